/*
 * Refit interface for the hand-build station. It lists projects and their panels, completes
 * panels, records time, and raises or resolves flags.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using ProductionDashboard.API.HMI.Core.Models;
using Refit;
using ProductionDashboard.API.Core.Models;
using ProductionDashboard.API.HMI.Models;

namespace ProductionDashboard.API.HMI {
	public interface IHandBuildHttpApi {
		/// <summary>
		/// The project id follows /panels/ in the path directly, with no segment in between.
		/// </summary>
		[Get("/handbuild/panels/{projectId}")]
		Task<IApiResponse<List<PanelModel>>> GetHandBuilds(string projectId);

		[Get("/handbuild/projects")]
		Task<IApiResponse<List<SimpleProject>>> GetHandBuildProjects();

		[Post("/handbuild/complete")]
		Task<IApiResponse> CompleteHandBuild([Body] CompletePanelRequestModel data);

		[Post("/handbuild/flag/create")]
		Task<IApiResponse> FlagHandBuild([Body] FlagHandBuildPanelRequestModel data);

		/// <summary>
		/// This call uses the same model as FlagHandBuild, so the path alone tells the server to
		/// resolve the flag rather than create it.
		/// </summary>
		[Post("/handbuild/flag/resolve")]
		Task<IApiResponse> ResolveHandBuildFlag([Body] FlagHandBuildPanelRequestModel data);

		[Post("/handbuild/panel/addtime")]
		Task<IApiResponse> AddHandBuildTime([Body] AddTimeRequest data);
	}
}
