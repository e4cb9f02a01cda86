/*
 * Response for the built-subcomponents query. Subcomponents has no setter, so only the constructor
 * fills it, and its parameter names match the properties.
 */
using ProductionDashboard.API.HMI.Core.Models;

namespace ProductionDashboard.API.HMI.Models {
	public class GetBuiltSubcomponentsResult {
		public GetBuiltSubcomponentsResult(List<string> subcomponents, string projectId) {
			Subcomponents = subcomponents;
			ProjectId = projectId;
		}

		public List<string> Subcomponents { get; }
		public string ProjectId { get; set; }
	}
}
