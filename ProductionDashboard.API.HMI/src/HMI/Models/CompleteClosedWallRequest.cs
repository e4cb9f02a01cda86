/*
 * Request bodies for the closed-wall panel posts. Both types share one base with panel, user,
 * tablet, timestamp and notes, and CompleteClosedWallRequest adds nothing to it.
 */
using System.Text.Json.Serialization;

namespace ProductionDashboard.API.HMI.Models {
	public class BaseClosedWallPanelRequest {
		public string PanelId { get; set; }
		public string UserId { get; set; }
		public string TabletId { get; set; }
		public DateTime Timestamp { get; set; }
		public string Notes { get; set; }
	}

	public class CompleteClosedWallRequest : BaseClosedWallPanelRequest { }
	public class AddClosedWallPanelEventRequestModel : BaseClosedWallPanelRequest {
		/// <summary>
		/// The converters make System.Text.Json write these enums as numbers instead of names.
		/// </summary>
		[JsonConverter(typeof(JsonNumberEnumConverter<API.Core.Models.PanelEventType>))]
		public API.Core.Models.PanelEventType EventType { get; set; }
		[JsonConverter(typeof(JsonNumberEnumConverter<API.Core.Models.PanelEventStation>))]
		public API.Core.Models.PanelEventStation EventStation { get; set; }
	}
}
