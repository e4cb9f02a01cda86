namespace ProductionDashboard.API.Core.Models
{
	public enum Period { Day, Week, Month, Year }

	/// <summary>
	/// The wall kinds reported per period.
	/// </summary>
	public enum LimitTo { All, MachineBuild, HandBuild, ClosedWall, RobotCell }

	/// <summary>
	/// The file kinds a project imports.
	/// </summary>
	public enum DesignFileType { Ejb, Cdt, BuildList, Drawing, RoofPanelPdf, FloorPanelPdf, BundleLayout, Attachment }

	public enum DesignSoftwareType { Ejb, Cdt }

	public enum ProjectType { Wall, Roof, Floor }

	public enum PanelEventType { Started, Paused, Resumed }

	public enum PanelEventStation { HandBuild, ClosedWall, Outfeed }

	public enum WeatherIcon { Clear, Cloudy, Rain, Snow }
}
