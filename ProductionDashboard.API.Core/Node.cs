namespace ProductionDashboard.API.Core
{
	/// <summary>
	/// The line's stations.
	/// </summary>
	public enum Node { FM, BT6, RBC, BT8 }
}
