/*
 * Body for the subcomponent built post. Completed records either state, built or not built. The
 * empty constructor allows deserialization, and the other constructor sets all four fields.
 */
namespace ProductionDashboard.API.HMI.Models {
	public class MarkSubcomponentAsBuiltModel {
		public MarkSubcomponentAsBuiltModel() { }
		public MarkSubcomponentAsBuiltModel(string panelId, string subcomponentUid, bool completed, DateTime timestamp) {
			PanelId = panelId;
			SubcomponentUid = subcomponentUid;
			Completed = completed;
			Timestamp = timestamp;
		}

		public string PanelId { get; set; }
		public string SubcomponentUid { get; set; }
		public bool Completed { get; set; }
		public DateTime Timestamp { get; set; }
	}
}
