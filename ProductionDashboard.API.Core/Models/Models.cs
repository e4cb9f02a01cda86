namespace ProductionDashboard.API.Core.Models
{
	/// <summary>
	/// The HMI client derives its roof and floor panel types from this class without adding
	/// members.
	/// </summary>
	public class PanelModel
	{
		public string Id { get; set; }
		public string ProjectId { get; set; }
		public string Name { get; set; }
		public bool HandBuild { get; set; }
		public bool ClosedWall { get; set; }
	}

	public class ProjectModel
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Notes { get; set; }
		public DesignSoftwareType DesignSoftware { get; set; }
		public ProjectType ProjectType { get; set; }
	}

	public class ProjectOverviewResult
	{
		/// <summary>
		/// Null until set; no empty list is created.
		/// </summary>
		public List<ProjectModel> Projects { get; set; }
	}

	public class EmployeeModel
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public bool Employed { get; set; }
	}

	public class LineStatusModel
	{
		public string Status { get; set; }
		public DateTime Time { get; set; }
	}

	/// <summary>
	/// Attachments are named by name and type.
	/// </summary>
	public class BasicDesignFileInfo
	{
		public string Name { get; set; }
		public DesignFileType Type { get; set; }
	}

	public class ProjectScheduleItemModel
	{
		public string Id { get; set; }
		public string ProjectId { get; set; }
		/// <summary>
		/// Start and End keep their UTC offset, unlike the DateTime fields of the other models.
		/// </summary>
		public DateTimeOffset Start { get; set; }
		public DateTimeOffset End { get; set; }
	}

	public class TVProjectBreakdownModel
	{
		public string ProjectId { get; set; }
		public int WallsProduced { get; set; }
		public double FeetProduced { get; set; }
	}
}
