extern alias hmi;

using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using ProductionDashboard.API;
using ProductionDashboard.API.Models;
using Refit;

namespace Tests;

public class ClientRulesTests
{
    public enum Shade
    {
        /// <summary>
        /// The formatter sends the EnumMember value where there is one and the member name
        /// otherwise.
        /// </summary>
        [EnumMember(Value = "light-grey")]
        LightGrey,
        Dark
    }

    /// <summary>
    /// Only supplies parameter info: the first parameter carries a Query format, the second none.
    /// </summary>
    private static void Sample([Query(Format = "0.00")] double formatted, string plain)
    {
    }

    private static readonly ParameterInfo[] Parameters = typeof(ClientRulesTests)
        .GetMethod(nameof(Sample), BindingFlags.NonPublic | BindingFlags.Static)!.GetParameters();

    /// <summary>
    /// The dashboard client and the HMI client each hold their own formatter under the same name.
    /// </summary>
    public static TheoryData<IUrlParameterFormatter> Formatters => new()
    {
        new UrlParameterFormatter(),
        new hmi::ProductionDashboard.API.UrlParameterFormatter(),
    };

    [Theory]
    [MemberData(nameof(Formatters))]
    public void FormatsUrlParameters(IUrlParameterFormatter formatter)
    {
        ParameterInfo plain = Parameters[1];

        Assert.Equal("light-grey", formatter.Format(Shade.LightGrey, plain, typeof(Shade)));
        Assert.Equal("Dark", formatter.Format(Shade.Dark, plain, typeof(Shade)));
        // 02:00 at +05:00 is 21:00 on 3 March in UTC, yet the result is 4 March: the date is taken
        // in the value's own offset.
        Assert.Equal("20260304", formatter.Format(new DateTimeOffset(2026, 3, 4, 2, 0, 0, TimeSpan.FromHours(5)), plain, typeof(DateTimeOffset)));
        // 23:30 UTC stays on 4 March, so a UTC DateTime is not moved to local time.
        Assert.Equal("20260304", formatter.Format(new DateTime(2026, 3, 4, 23, 30, 0, DateTimeKind.Utc), plain, typeof(DateTime)));
        // The Query format "0.00" turns 3.5 into 3.50; without it the plain text 3.5 is sent.
        Assert.Equal("3.50", formatter.Format(3.5, Parameters[0], typeof(double)));
        Assert.Equal("3.5", formatter.Format(3.5, plain, typeof(double)));
        // A null value gives null, but a null parameter info throws.
        Assert.Null(formatter.Format(null!, Parameters[0], typeof(double)));
        Assert.Throws<ArgumentNullException>(() => formatter.Format(3.5, null!, typeof(double)));
    }

    [Theory]
    [MemberData(nameof(Formatters))]
    public void SendsALocalDateAsItsOwnDayInAnyZoneAndCalendar(IUrlParameterFormatter formatter)
    {
        string? zone = Environment.GetEnvironmentVariable("TZ");
        CultureInfo culture = CultureInfo.CurrentCulture;
        // In Tokyo, local midnight on 4 March is 15:00 on 3 March in UTC, and th-TH uses the Thai
        // Buddhist calendar, where 2026 is 2569; the expected 20260304 shows neither is applied.
        Environment.SetEnvironmentVariable("TZ", "Asia/Tokyo");
        // ClearCachedData makes TimeZoneInfo.Local read TZ again; the finally block restores both
        // settings.
        TimeZoneInfo.ClearCachedData();
        CultureInfo.CurrentCulture = new CultureInfo("th-TH");
        try
        {
            Assert.Equal("20260304", formatter.Format(new DateTime(2026, 3, 4, 0, 0, 0, DateTimeKind.Local), Parameters[1], typeof(DateTime)));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
            Environment.SetEnvironmentVariable("TZ", zone);
            TimeZoneInfo.ClearCachedData();
        }
    }

    [Fact]
    public void MeasuresTheTimeBetweenTwoMoments()
    {
        DateTime start = new(2026, 3, 4, 8, 0, 0);

        // The result is the second moment minus the first, so it may be negative; null on either
        // side gives null.
        Assert.Equal(TimeSpan.FromMinutes(90), ProdashAPIExtensions.TimeBetween(start, start.AddMinutes(90)));
        Assert.Equal(TimeSpan.FromMinutes(-90), ProdashAPIExtensions.TimeBetween(start.AddMinutes(90), start));
        Assert.Null(ProdashAPIExtensions.TimeBetween(start, null));
        Assert.Null(ProdashAPIExtensions.TimeBetween(null, start));
    }

    [Theory]
    [InlineData("W-01", "House", "PR1", false)]
    [InlineData("", "House", "PR1", true)]
    [InlineData("W-01", null, "PR1", true)]
    [InlineData("W-01", "House", "", true)]
    public void ASnapshotItemNeedsAllThreeIdentifiers(string? item, string? project, string? projectId, bool invalid)
    {
        // An empty or null value in any of the three makes the item invalid.
        Assert.Equal(invalid, new SnapshotValueItem { ItemName = item!, ProjectName = project!, ProjectId = projectId! }.IsInvalid());
    }
}
