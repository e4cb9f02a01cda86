namespace ProductionDashboard.API.HMI.Core.Models {
	public class SimpleProject {
		public string Id { get; set; }
		public string Name { get; set; }
	}

	public class SubcomponentProjectModel {
		public string Id { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// Null until set; no empty list is created.
		/// </summary>
		public List<string> Subcomponents { get; set; }
	}
}
