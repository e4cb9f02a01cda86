namespace ProductionDashboard.API.HMI.Models {
	public class TableLayoutModel {
		/// <summary>
		/// Table to panel id.
		/// </summary>
		public Dictionary<string, string> Tables { get; set; }
	}

	public class UpdateTableLayoutModel {
		public string Table { get; set; }
		public string PanelId { get; set; }
	}
}
