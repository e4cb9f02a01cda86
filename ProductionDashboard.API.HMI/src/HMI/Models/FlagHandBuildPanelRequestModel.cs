/*
 * Body shared by the hand-build flag create and resolve posts.
 */
namespace ProductionDashboard.API.HMI.Models {
	public class FlagHandBuildPanelRequestModel {
		public string PanelId { get; set; }
		public string TabletId { get; set; }
		public DateTime Time { get; set; }
		public string Notes { get; set; }
	}
}
