using ProductionDashboard.API.Core.Models;

namespace ProductionDashboard.API.HMI.Models {
	/// <summary>
	/// No members are added; the type only tells roof panels from floor panels.
	/// </summary>
	public class RoofPanelModel : PanelModel { }

	public class FloorPanelModel : PanelModel { }
}
