/*
 * Body for both the hand-build and closed-wall add-time posts.
 */
namespace ProductionDashboard.API.HMI.Models {
	public class AddTimeRequest {
		public string Id { get; set; }
		public TimeSpan TimeElapsed { get; set; }
	}
}
