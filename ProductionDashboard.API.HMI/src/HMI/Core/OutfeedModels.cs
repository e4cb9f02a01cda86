namespace ProductionDashboard.API.HMI.Core {
	public class OutfeedStatusModel {
		public string PanelId { get; set; }
		public bool SignedOff { get; set; }
	}

	public class OutfeedSignoffModel {
		public string PanelId { get; set; }
		public string UserId { get; set; }
		public DateTime Timestamp { get; set; }
	}

	/// <summary>
	/// Sent in the query by its name, as period=Week in the tests.
	/// </summary>
	public enum HistoricPanelTimePeriod { Day, Week, Month }
}
