/*
 * Joins the subcomponent, hand-build, closed-wall and outfeed interfaces into the single client
 * that AddProdashAPI registers, and adds panel, project, employee and line-status calls. The
 * attachment and photo calls return the raw HttpResponseMessage, so the caller reads the file
 * content from it. Enum query values such as DesignFileType go through UrlParameterFormatter.
 */
using ProductionDashboard.API.Core.Models;
using System.Net.Http;
using System.Threading.Tasks;
using Refit;
using System.Collections.Generic;

namespace ProductionDashboard.API.HMI
{
	public interface IHmiHttpApi : ISubcomponentHttpApi, IHandBuildHttpApi, IClosedWallHttpApi, IOutfeedHttpApi
	{
		[Get("/panel/{panelId}/attachment")]
		Task<HttpResponseMessage> GetPanelAttachment(string panelid, [Query] string name, [Query] DesignFileType type);

		[Get("/project/{projectId}/attachment")]
		Task<HttpResponseMessage> GetProjectAttachment(string projectId, [Query] string name, [Query] DesignFileType type);

		[Get("/panel/{panelId}/getphoto")]
		Task<HttpResponseMessage> GetPanelPhoto(string panelId, [Query] string fileName);

		[Get("/panel/{panelId}/info")]
		Task<IApiResponse<PanelModel>> GetPanelInfo(string panelId);

		/// <summary>
		/// The photo is sent as a multipart form with the fixed boundary shown, in a part named
		/// "file". The user goes in the query string.
		/// </summary>
		[Multipart("----MyGreatBoundary")]
		[Post("/panel/{panelId}/addphoto")]
		Task<IApiResponse> AddPhotoToPanel(string panelId, [Query] string user, [AliasAs("file")] StreamPart file);

		[Get("/project/info/{projectId}")]
		Task<IApiResponse<ProjectModel>> GetProject(string projectId);

		[Get("/employee/list")]
		Task<IApiResponse<ICollection<EmployeeModel>>> GetEmployees();

		/// <summary>
		/// onlyEmployed matches no path placeholder, so Refit sends it as a query parameter.
		/// </summary>
		[Get("/employee/list")]
		Task<IApiResponse<ICollection<EmployeeModel>>> GetEmployees(bool onlyEmployed);

		[Get("/status/current")]
		Task<IApiResponse<LineStatusModel>> GetLineStatus();
	}
}
