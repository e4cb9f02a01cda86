/*
 * Refit interface for the outfeed. It reads status and historic panels, fetches a bundle layout
 * file, and signs off panels and bundles.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ProductionDashboard.API.Core.Models;
using ProductionDashboard.API.HMI;
using ProductionDashboard.API.HMI.Core;
using Refit;

namespace ProductionDashboard.API.HMI {
	public interface IOutfeedHttpApi {
		[Get("/outfeed/status")]
		Task<IApiResponse<OutfeedStatusModel>> GetOutfeedStatus();

		[Post("/outfeed/signoff")]
		Task<IApiResponse> SignOffOnOutfeedPanel([Body] OutfeedSignoffModel model);

		/// <summary>
		/// The period enum is written into the query by UrlParameterFormatter, using its EnumMember
		/// value if it has one.
		/// </summary>
		[Get("/outfeed/historic")]
		Task<IApiResponse<List<PanelModel>>> GetHistoricPanels([Query] HistoricPanelTimePeriod period);

		[Get("/outfeed/bundle/attachment/layout")]
		Task<HttpResponseMessage> GetBundleLayout([Query] string projectId, [Query] string bundleId);

		/// <summary>
		/// All three ids go in the query string, and no body is sent.
		/// </summary>
		[Post("/outfeed/bundle/signoff")]
		Task<IApiResponse> SignOffOnBundle([Query] string projectId, [Query] string bundleId, [Query] string userId);
	}
}
