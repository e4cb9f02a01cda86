/*
 * Configures a Refit HTTP client for the production dashboard API and defines the data shapes it
 * exchanges. AddProdashAPI registers the client in dependency injection with a
 * UrlParameterFormatter, so URL parameter values Refit builds pass through Format. There, enums
 * become their EnumMember value and DateTime or DateTimeOffset values are cut to yyyyMMdd. Other
 * values are formatted with the Query attribute's Format under the invariant culture. The model
 * classes hold properties or fields, with a few helpers for JSON output, validity checks and time
 * differences.
 */
using ProductionDashboard.APIRefitInternalGenerated;
using ProductionDashboard.API.Core.Models;
using Refit;
using System;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using ProductionDashboard.API.Models;
using System.Diagnostics.CodeAnalysis;
using ProductionDashboard.API.Core;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;

namespace ProductionDashboard.APIRefitInternalGenerated
{
	/// <summary>
	/// A marker attribute with no behaviour of its own: it only carries the two public flags, and
	/// it is hidden from editor completion and from coverage.
	/// </summary>
	[ExcludeFromCodeCoverage]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate)]
	internal sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}
}

namespace ProductionDashboard.API
{
	using Microsoft.Extensions.DependencyInjection;
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Globalization;
	using System.Linq;
	using System.Net.Http;
	using System.Net.NetworkInformation;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Security.Cryptography.X509Certificates;
	using System.Text.Json;
	using global::Refit;

	/// <summary>
	/// Turns each parameter value into the text Refit places in the URL; a null value yields null
	/// rather than an empty string.
	/// </summary>
	public class UrlParameterFormatter : IUrlParameterFormatter
	{
		/// <summary>
		/// Static, so the lookups are shared by every formatter instance and thread: the outer key
		/// is the enum type, the inner key is the member name from ToString, and the value is that
		/// member's EnumMember attribute or null.
		/// </summary>
		private static readonly ConcurrentDictionary<Type, ConcurrentDictionary<string, EnumMemberAttribute>> EnumMemberCache =
			new ConcurrentDictionary<Type, ConcurrentDictionary<string, EnumMemberAttribute>>();

		public virtual string? Format(object parameterValue, ICustomAttributeProvider attributeProvider, Type type)
		{
			if (attributeProvider == null)
				throw new ArgumentNullException(nameof(attributeProvider));

			// Only the first Query attribute counts, and inherited attributes are included; a
			// missing attribute leaves format null, which later means plain "{0}".
			var format = attributeProvider
				.GetCustomAttributes(typeof(QueryAttribute), true)
				.OfType<QueryAttribute>()
				.FirstOrDefault()?.Format;

			EnumMemberAttribute enumMemberAttribute = null;

			if (parameterValue != null)
			{
				var parameterType = parameterValue.GetType();

				// handle enums
				if (parameterType.IsEnum)
				{
					// The reflection lookup runs once per enum type and member name; later calls
					// for the same value are served from the cache.
					var typeCache = EnumMemberCache.GetOrAdd(parameterType, t => new ConcurrentDictionary<string, EnumMemberAttribute>());

					// A member without an EnumMember attribute caches null, so the enum value
					// itself is formatted further down.
					enumMemberAttribute = typeCache.GetOrAdd(parameterValue.ToString(),
						val => parameterType.GetMember(val).First()
							.GetCustomAttribute<EnumMemberAttribute>());
				}

				// handle nullable date/time
				if (parameterType == typeof(DateTime?) || parameterType == typeof(DateTime) ||
					parameterType == typeof(DateTimeOffset?) || parameterType == typeof(DateTimeOffset))
				{
					if (parameterValue is DateTime dtParam)
					{
						// Only the caller's own date part is sent, e.g. 14:30 on the 5th of a month
						// becomes "yyyyMMdd" digits with no time. Any Query Format is ignored for dates.
						return dtParam.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
					}

					if (parameterValue is DateTimeOffset dtoParam)
					{
						return dtoParam.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
					}
				}
			}

			// A Query Format is spliced into a composite format string, e.g. format "0.00" gives
			// "{0:0.00}", turning 3.14159 into "3.14". The invariant culture keeps the decimal
			// point as '.' whatever the machine's locale. An EnumMember Value takes the place of
			// the enum only when it is not null.
			return parameterValue != null
				? string.Format(CultureInfo.InvariantCulture,
					string.IsNullOrWhiteSpace(format) ? "{0}" : $"{{0:{format}}}", enumMemberAttribute?.Value ?? parameterValue)
				: null;
		}
	}

	static public class ProdashAPIExtensions
	{
		// For registering with IServiceCollection
		static public IHttpClientBuilder AddProdashAPI(this IServiceCollection services, string apiAddressPoint = "https://dashboard.example/api")
		{
			// Each call builds its own formatter and settings, so that formatter applies only to
			// this client registration.
			RefitSettings refitSettings = new RefitSettings() { UrlParameterFormatter = new UrlParameterFormatter() };

			// The Uri is built when a client is created, not at registration, so a malformed
			// address fails on first use of the client.
			return services
				.AddRefitClient<IProdashAPI>(refitSettings)
				.ConfigureHttpClient(c => { c.BaseAddress = new Uri(apiAddressPoint); });
		}

		static public IHttpClientBuilder AddProdashAPI<T>(this IServiceCollection services, string apiAddressPoint = "https://dashboard.example/api")
			where T : DelegatingHandler
		{
			// AddHttpMessageHandler resolves T from the container, so T must be registered;
			// transient gives each handler pipeline its own instance.
			services.AddTransient<T>();
			return services.AddProdashAPI(apiAddressPoint)
				.AddHttpMessageHandler<T>();
		}
	
		/// <summary>
		/// Returns null if either time is missing; otherwise time2 minus time1, e.g. 08:00 and
		/// 09:30 give +01:30, and a negative span when time2 is earlier. DateTime subtraction
		/// ignores the Kind of the two values.
		/// </summary>
		static public TimeSpan? TimeBetween(DateTime? time1, DateTime? time2)
		{
			if (!time1.HasValue || !time2.HasValue) return null;

			return time2 - time1;
		}
	}
}


namespace ProductionDashboard.API.Models
{
	using System;
	using System.Collections.Generic;
	using System.Text.Json.Serialization;
	using System.Linq;
	using System.Text.Json;
	using ProductionDashboard.API.Core.Models;

	public class ApiResult<T>
	{
		public bool ErrorOccurred { get; set; }
		public string Error { get; set; }
		public T Content { get; set; }
	}

	public class CurrentSnapshot
	{
		public string Id { get; set; }
		public SnapshotValueItem CurrentFM = new();
		public SnapshotValueItem CurrentBT6 = new();
		public SnapshotValueItem CurrentRBC = new();
		public SnapshotValueItem CurrentBT8 = new();
		public SnapshotValueItem LastFM = new();
		public SnapshotValueItem LastBT6 = new();
		public SnapshotValueItem LastRBC = new();
		public SnapshotValueItem LastBT8 = new();

		public override string ToString()
		{
			// The eight snapshot members are public fields, which System.Text.Json skips by
			// default; without IncludeFields only Id would be written.
			return System.Text.Json.JsonSerializer.Serialize(this, new JsonSerializerOptions { IncludeFields = true });
		}
	}

	public class SnapshotValueItem
	{
		public string ItemName { get; set; }
		public string ProjectName { get; set; }
		public string ProjectId { get; set; }

		/// <summary>
		/// True when any of the three strings is null or empty; a string of spaces still counts as
		/// present.
		/// </summary>
		public bool IsInvalid()
		{
			return String.IsNullOrEmpty(ItemName) || String.IsNullOrEmpty(ProjectName) || String.IsNullOrEmpty(ProjectId);
		}

		public override string ToString()
		{
			return System.Text.Json.JsonSerializer.Serialize(this);
		}
	}

	public class TemperatureModel
	{
		public double Temperature { get; set; }
		public double Humidity { get; set; }
		public DateTime Time { get; set; }
	}

	public class TemperatureResult
	{
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public List<TemperatureModel> Readings { get; set; } = new();
	}

	// type for deleting attachments on a project item
	public class DeleteAttachmentModel
	{
		public string ItemId { get; set; }
		public string AttachmentName { get; set; }
	}

	public class GetBuiltSubcomponentsResult
	{
		/// <summary>
		/// Get-only and set once in the constructor, which stores the caller's list reference, so
		/// later changes to that list show through here.
		/// </summary>
		public List<string> Subcomponents { get; }
		public string ProjectId { get; set; }

		public GetBuiltSubcomponentsResult(List<string> subcomponents, string projectId)
		{
			Subcomponents = subcomponents;
			ProjectId = projectId;
		}
	}

	public class MarkSubcomponentAsBuiltModel
	{
		/// <summary>
		/// Allows an empty instance filled in through the setters, alongside the constructor that
		/// sets all four values.
		/// </summary>
		public MarkSubcomponentAsBuiltModel()
		{
		}

		public MarkSubcomponentAsBuiltModel(string panelId, string subcomponentUid, bool completed, DateTime timestamp)
		{
			this.PanelId = panelId;
			this.SubcomponentUid = subcomponentUid;
			this.Completed = completed;
			this.Timestamp = timestamp;
		}

		public string PanelId { get; set; }
		public string SubcomponentUid { get; set; }
		public bool Completed { get; set; }
		public DateTime Timestamp { get; set; }
	}

	public class NewEmptyProjectRequest
	{
		public string ProjectName { get; set; }
		public DesignSoftwareType DesignSoftware { get; set; }
		public ProjectType ProjectType { get; set; }
	}

	public class OpcUaDataEventModel
	{
		public string Id { get; set; }
		public string NodeId { get; set; }
		public string Value { get; set; }
		public DateTime SourceTimestamp { get; set; }
		public DateTime ServerTimestamp { get; set; }
		public bool Processed { get; set; }
		public string Description { get; set; }
		public string TriggerCondition { get; set; }
		public Node Category { get; set; }
	}

	public class ProjectItemModel
	{
		public string Project { get; set; }
		public string Item { get; set; }

		public ProjectItemModel(string project, string item)
		{
			this.Project = project;
			this.Item = item;
		}
	}

	public class RenameAttachmentModel
	{
		public string ItemId { get; set; }
		public string OldName { get; set; }
		public string NewName { get; set; }
	}

	public class TVInfoModel
	{
		public DateTime Time { get; set; }

		public int WallsProduced { get; set; }
		public double FeetProduced { get; set; }
		public double MachineProduced { get; set; }
		public int MachinePanelsProduced { get; set; }
		public double HandProduced { get; set; }
		public int HandPanelsProduced { get; set; }
		public double ClosedWallProduced { get; set; }
		public int ClosedWallsProduced { get; set; }
	}

	public class WallCalculationWarningModel
	{
		public WallCalculationWarningModel() { }

		public int ID { get; set; }
		public DateTime Timestamp { get; set; }
		public int? AssociatedWallID { get; set; }
		public string Message { get; set; }
	}

	public class WeatherConditions
	{
		public DateTime LocalObservationTime { get; set; }
		public DateTime RefreshTime { get; set; }
		public bool HasPrecipitation { get; set; }
		public string PrecipitationType { get; set; }
		public string WeatherText { get; set; }
		public WeatherIcon WeatherIcon { get; set; }
		public double Temperature { get; set; }
		public double FeltTemperature { get; set; }
		public double WindChill { get; set; }
	}

	public class XYDataItem<T1, T2>
	{
		public T1 X { get; set; }
		public T2 Y { get; set; }
		/// <summary>
		/// Both values start as their type defaults, e.g. 0 for numbers and null for reference
		/// types.
		/// </summary>
		public XYDataItem()
		{
			X = default;
			Y = default;
		}
		public XYDataItem(T1 x, T2 y)
		{
			this.X = x;
			this.Y = y;
		}
	}
}
