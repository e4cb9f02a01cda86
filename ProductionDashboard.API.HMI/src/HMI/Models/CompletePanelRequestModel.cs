/*
 * Body for the hand-build complete post, with completion time and notes.
 */
namespace ProductionDashboard.API.HMI.Models {
	public class CompletePanelRequestModel {
		public string PanelId { get; set; }
		public string TabletId { get; set; }
		public DateTime CompletionTime { get; set; }
		public string Notes { get; set; }
	}
}
