/*
 * Formats Refit path and query values. An enum becomes its EnumMember value if one is set,
 * otherwise its name. A DateTime or DateTimeOffset becomes a yyyyMMdd date with the time of day
 * dropped. Other values use invariant culture and any Format given on the Query attribute, and
 * null gives null.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace ProductionDashboard.API
{
	public class UrlParameterFormatter : Refit.IUrlParameterFormatter
	{
		public virtual string Format(object parameterValue, ICustomAttributeProvider attributeProvider, Type type)
		{
			if (attributeProvider == null)
			{
				throw new ArgumentNullException(nameof(attributeProvider));
			}
			// A Query Format of "F2" makes the pattern "{0:F2}", so 1.5 is sent as "1.50". With no
			// format, "{0}" is used.
			string format = attributeProvider.GetCustomAttributes(typeof(Refit.QueryAttribute), true).OfType<Refit.QueryAttribute>().FirstOrDefault()?.Format;
			EnumMemberAttribute enumAttribute = null;
			if (parameterValue != null)
			{
				Type parameterType = parameterValue.GetType();
				if (parameterType.IsEnum)
				{
					// Lookups are cached by enum type and then member name. An enum member without
					// EnumMember caches null, which makes the final line fall back to the member
					// name.
					enumAttribute = EnumMemberCache
						.GetOrAdd(parameterType, (t) => new ConcurrentDictionary<string, EnumMemberAttribute>())
						.GetOrAdd(parameterValue.ToString(),
							val => parameterType.GetMember(val).First().GetCustomAttribute<EnumMemberAttribute>()
						);
				}

				if (parameterType == typeof(DateTime?) || parameterType == typeof(DateTime) ||
					parameterType == typeof(DateTimeOffset?) || parameterType == typeof(DateTimeOffset))
				{
					if (parameterValue is DateTime val)
					{
						// The caller's own calendar day is sent, so local midnight at UTC+2 stays
						// that day.
						return val.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
					}
					else if (parameterValue is DateTimeOffset offset)
					{
						// The date is taken in the value's own offset, with no conversion to UTC.
						return offset.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
					}
				}
			}
			// The EnumMember value, when present, replaces the enum before formatting.
			return parameterValue != null ? string.Format(CultureInfo.InvariantCulture, string.IsNullOrWhiteSpace(format) ? "{0}" : "{0:" + format + "}", enumAttribute?.Value ?? parameterValue) : null;
		}

		/// <summary>
		/// One cache is shared by every formatter instance. Its concurrent dictionaries let several
		/// threads format values at once.
		/// </summary>
		static readonly ConcurrentDictionary<Type, ConcurrentDictionary<string, EnumMemberAttribute>> EnumMemberCache =
			new ConcurrentDictionary<Type, ConcurrentDictionary<string, EnumMemberAttribute>>();
	}
}
