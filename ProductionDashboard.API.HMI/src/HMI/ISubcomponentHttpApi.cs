/*
 * Refit interface for subcomponent tracking. It marks subcomponents built, reads the built list
 * for a project, and lists subcomponent projects.
 */
using ProductionDashboard.API.HMI.Models;
using System.Threading.Tasks;
using Refit;
using System.Collections.Generic;
using ProductionDashboard.API.HMI.Core.Models;

namespace ProductionDashboard.API.HMI
{
	public interface ISubcomponentHttpApi
	{
		/// <summary>
		/// This posts to the same path that GetBuiltSubcomponentsForProject reads, so only the HTTP
		/// verb tells the two apart.
		/// </summary>
		[Post("/subcomponent/built")]
		Task<IApiResponse> SetSubcomponentBuilt([AliasAs("model")][Body] MarkSubcomponentAsBuiltModel model);

		[Get("/subcomponent/built")]
		Task<IApiResponse<GetBuiltSubcomponentsResult>> GetBuiltSubcomponentsForProject([Query]string projectId);

		[Get("/subcomponent/projects")]
		Task<IApiResponse<List<SubcomponentProjectModel>>> GetSubcomponentProjects();

		[Get("/subcomponent/project/{projectId}")]
		Task<IApiResponse<SubcomponentProjectModel>> GetSubcomponentProject(string projectId);
	}
}
