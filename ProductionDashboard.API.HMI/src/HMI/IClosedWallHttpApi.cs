/*
 * Refit interface for the closed-wall station. Refit generates the client, which sends each call
 * to the path in its attribute: {projectId} and {panelId} come from the parameter of the same
 * name, and [Body] arguments are serialized as the request body. Each call returns an
 * IApiResponse, so the caller reads the status and content from the response.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ProductionDashboard.API.Core.Models;
using ProductionDashboard.API.HMI.Models;
using Refit;

namespace ProductionDashboard.API.HMI {
	public interface IClosedWallHttpApi {
		[Get("/closedwall/projects")]
		Task<IApiResponse<List<HMI.Core.Models.SimpleProject>>> GetClosedWallProjects();

		[Get("/closedwall/projects/{projectId}/panels")]
		Task<IApiResponse<List<PanelModel>>> GetClosedWallPanels(string projectId);

		[Post("/closedwall/panels/{panelId}/complete")]
		Task<IApiResponse> MarkClosedWallPanelComplete(string panelId, [Body] CompleteClosedWallRequest model);

		[Post("/closedwall/panels/{panelId}/events/add")]
		Task<IApiResponse> AddClosedWallPanelEvent(string panelId, [Body] AddClosedWallPanelEventRequestModel model);

		[Get("/closedwall/projects/{projectId}/roofpanels")]
		Task<IApiResponse<List<RoofPanelModel>>> GetRoofPanels(string projectId);

		[Get("/closedwall/projects/{projectId}/floorpanels")]
		Task<IApiResponse<List<FloorPanelModel>>> GetFloorPanels(string projectId);

		/// <summary>
		/// Unlike the other panel calls, the panel id goes in the AddTimeRequest body, not in the
		/// path.
		/// </summary>
		[Post("/closedwall/panel/addtime")]
		Task<IApiResponse> AddClosedWallTime([Body] AddTimeRequest data);

		/// <summary>
		/// The response carries the layout as it stands after the update.
		/// </summary>
		[Post("/closedwall/tables/layout/update")]
		Task<IApiResponse<TableLayoutModel>> UpdateTableLayout([Body] UpdateTableLayoutModel model);

		[Get("/closedwall/tables/layout")]
		Task<IApiResponse<TableLayoutModel>> GetTableLayout();

		/// <summary>
		/// This post sends no body.
		/// </summary>
		[Post("/closedwall/tables/layout/clear")]
		Task<IApiResponse> ClearTables();
	}
}
