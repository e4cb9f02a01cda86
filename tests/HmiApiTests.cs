/*
 * Checks the HMI HTTP client, which comes from the assembly behind the hmi alias, against a table
 * of expected requests. Register puts the client into the container with RecordingHandler as its
 * handler and a fixed base address. Each Calls row holds the HTTP method, the path and query the
 * call should produce, the expected request body (null for none), the answer text handed back, and
 * the call itself wrapped by Status, Json or Raw. The one theory passes every row unchanged to the
 * inherited Check helper, so covering another endpoint means adding another row.
 */
extern alias hmi;

using hmi::ProductionDashboard.API.HMI;
using hmi::ProductionDashboard.API.HMI.Core;
using hmi::ProductionDashboard.API.HMI.Models;
using Microsoft.Extensions.DependencyInjection;
using ProductionDashboard.API.Core.Models;

namespace Tests;

public class HmiApiTests : ClientTests<IHmiHttpApi>
{
    /// <summary>
    /// Shared timestamp with no offset. Every JSON body in the table expects it as
    /// 2026-03-04T10:00:00, with no zone suffix.
    /// </summary>
    private static readonly DateTime Time = new(2026, 3, 4, 10, 0, 0);
    /// <summary>
    /// Canned list answer reused by several rows. The panel-info row slices the outer brackets off
    /// with [1..^1], so that call is answered with the single panel object.
    /// </summary>
    private const string Panels = """[{"id":"P1","projectId":"PR1","name":"W-01","handBuild":false,"closedWall":true}]""";
    private const string Projects = """[{"id":"PR1","name":"House"}]""";
    private const string Layout = """{"tables":{"T1":"P1"}}""";
    private const string Panel = """{"panelId":"P1","tabletId":"T1","completionTime":"2026-03-04T10:00:00","notes":"Done"}""";
    private const string Flag = """{"panelId":"P1","tabletId":"T1","time":"2026-03-04T10:00:00","notes":"Gap"}""";
    /// <summary>
    /// Expected body for both add-time calls. TimeSpan.FromMinutes(90) is 1 h 30 min, so the
    /// duration is expected as the string 01:30:00 rather than as a number.
    /// </summary>
    private const string AddTime = """{"id":"P1","timeElapsed":"01:30:00"}""";

    /// <summary>
    /// The base address ends in /api, and every expected target also begins with /api, so the
    /// expected paths include the base address's own path segment.
    /// </summary>
    protected override void Register(IServiceCollection services) => services.AddProdashAPI<RecordingHandler>("http://hmi.test/api");

    /// <summary>
    /// Row order is method, target, body, answer, call. Booleans follow .NET formatting:
    /// GetEmployees(true) expects onlyEmployed=True, while GetEmployees() with no argument expects
    /// no query at all. Enums differ by place: HistoricPanelTimePeriod.Week goes into the query by
    /// name, while the closed-wall event row expects Paused and Outfeed as the numbers 1 and 2 in
    /// JSON. Notes left unset are expected as an explicit notes:null rather than omitted.
    /// ClearTables expects no body, yet it is still a POST.
    /// </summary>
    public static TheoryData<string, string, string?, string, Func<IHmiHttpApi, Task<string>>> Calls => new()
    {
        { "POST", "/api/subcomponent/built", """{"panelId":"P1","subcomponentUid":"SC1","completed":true,"timestamp":"2026-03-04T10:00:00"}""", "", Status(x => x.SetSubcomponentBuilt(new("P1", "SC1", true, Time))) },
        { "POST", "/api/subcomponent/built", """{"panelId":"P1","subcomponentUid":"SC1","completed":false,"timestamp":"2026-03-04T10:00:00"}""", "", Status(x => x.SetSubcomponentBuilt(new("P1", "SC1", false, Time))) },
        { "GET", "/api/subcomponent/built?projectId=PR1", null, """{"subcomponents":["SC1"],"projectId":"PR1"}""", Json(x => x.GetBuiltSubcomponentsForProject("PR1")) },
        { "GET", "/api/subcomponent/projects", null, """[{"id":"PR1","name":"House","subcomponents":["SC1"]}]""", Json(x => x.GetSubcomponentProjects()) },
        { "GET", "/api/subcomponent/project/PR1", null, """{"id":"PR1","name":"House","subcomponents":[]}""", Json(x => x.GetSubcomponentProject("PR1")) },
        { "GET", "/api/handbuild/projects", null, Projects, Json(x => x.GetHandBuildProjects()) },
        { "GET", "/api/handbuild/panels/PR1", null, Panels, Json(x => x.GetHandBuilds("PR1")) },
        { "POST", "/api/handbuild/complete", Panel, "", Status(x => x.CompleteHandBuild(new() { PanelId = "P1", TabletId = "T1", CompletionTime = Time, Notes = "Done" })) },
        { "POST", "/api/handbuild/flag/create", Flag, "", Status(x => x.FlagHandBuild(new() { PanelId = "P1", TabletId = "T1", Time = Time, Notes = "Gap" })) },
        { "POST", "/api/handbuild/flag/resolve", Flag, "", Status(x => x.ResolveHandBuildFlag(new() { PanelId = "P1", TabletId = "T1", Time = Time, Notes = "Gap" })) },
        { "POST", "/api/handbuild/panel/addtime", AddTime, "", Status(x => x.AddHandBuildTime(new() { Id = "P1", TimeElapsed = TimeSpan.FromMinutes(90) })) },
        { "GET", "/api/closedwall/projects", null, Projects, Json(x => x.GetClosedWallProjects()) },
        { "GET", "/api/closedwall/projects/PR1/panels", null, Panels, Json(x => x.GetClosedWallPanels("PR1")) },
        { "POST", "/api/closedwall/panels/P1/complete", """{"panelId":"P1","userId":"U1","tabletId":"T1","timestamp":"2026-03-04T10:00:00","notes":null}""", "", Status(x => x.MarkClosedWallPanelComplete("P1", new() { PanelId = "P1", UserId = "U1", TabletId = "T1", Timestamp = Time })) },
        { "POST", "/api/closedwall/panels/P1/events/add", """{"eventType":1,"eventStation":2,"panelId":"P1","userId":"U1","tabletId":"T1","timestamp":"2026-03-04T10:00:00","notes":null}""", "", Status(x => x.AddClosedWallPanelEvent("P1", new() { PanelId = "P1", UserId = "U1", TabletId = "T1", Timestamp = Time, EventType = PanelEventType.Paused, EventStation = PanelEventStation.Outfeed })) },
        { "GET", "/api/closedwall/projects/PR1/roofpanels", null, Panels, Json(x => x.GetRoofPanels("PR1")) },
        { "GET", "/api/closedwall/projects/PR1/floorpanels", null, Panels, Json(x => x.GetFloorPanels("PR1")) },
        { "POST", "/api/closedwall/panel/addtime", AddTime, "", Status(x => x.AddClosedWallTime(new() { Id = "P1", TimeElapsed = TimeSpan.FromMinutes(90) })) },
        { "GET", "/api/closedwall/tables/layout", null, Layout, Json(x => x.GetTableLayout()) },
        { "POST", "/api/closedwall/tables/layout/update", """{"table":"T1","panelId":"P1"}""", Layout, Json(x => x.UpdateTableLayout(new() { Table = "T1", PanelId = "P1" })) },
        { "POST", "/api/closedwall/tables/layout/clear", null, "", Status(x => x.ClearTables()) },
        { "GET", "/api/outfeed/status", null, """{"panelId":"P1","signedOff":true}""", Json(x => x.GetOutfeedStatus()) },
        { "POST", "/api/outfeed/signoff", """{"panelId":"P1","userId":"U1","timestamp":"2026-03-04T10:00:00"}""", "", Status(x => x.SignOffOnOutfeedPanel(new() { PanelId = "P1", UserId = "U1", Timestamp = Time })) },
        { "GET", "/api/outfeed/historic?period=Week", null, Panels, Json(x => x.GetHistoricPanels(HistoricPanelTimePeriod.Week)) },
        { "GET", "/api/outfeed/bundle/attachment/layout?projectId=PR1&bundleId=B1", null, "%PDF", Raw(x => x.GetBundleLayout("PR1", "B1")) },
        { "POST", "/api/outfeed/bundle/signoff?projectId=PR1&bundleId=B1&userId=U1", null, "", Status(x => x.SignOffOnBundle("PR1", "B1", "U1")) },
        { "GET", "/api/panel/P1/attachment?name=a.txt&type=Drawing", null, "%PDF", Raw(x => x.GetPanelAttachment("P1", "a.txt", DesignFileType.Drawing)) },
        { "GET", "/api/project/PR1/attachment?name=b.txt&type=BundleLayout", null, "%PDF", Raw(x => x.GetProjectAttachment("PR1", "b.txt", DesignFileType.BundleLayout)) },
        { "GET", "/api/panel/P1/getphoto?fileName=a.jpg", null, "jpeg", Raw(x => x.GetPanelPhoto("P1", "a.jpg")) },
        { "POST", "/api/panel/P1/addphoto?user=U1", "------MyGreatBoundary|name=file; filename=a.txt|photo", "", Status(x => x.AddPhotoToPanel("P1", "U1", File("photo"))) },
        { "GET", "/api/panel/P1/info", null, Panels[1..^1], Json(x => x.GetPanelInfo("P1")) },
        { "GET", "/api/project/info/PR1", null, """{"id":"PR1","name":"House","notes":"Roof first","designSoftware":"ejb","projectType":"wall"}""", Json(x => x.GetProject("PR1")) },
        { "GET", "/api/employee/list", null, """[{"id":"E1","name":"Ann","employed":true}]""", Json(x => x.GetEmployees()) },
        { "GET", "/api/employee/list?onlyEmployed=True", null, "[]", Json(x => x.GetEmployees(true)) },
        { "GET", "/api/status/current", null, """{"status":"Stopped","time":"2026-03-04T10:00:00"}""", Json(x => x.GetLineStatus()) },
    };

    /// <summary>
    /// Runs once per Calls row, and xUnit reports each row with its own arguments, so the target in
    /// a failing row names the endpoint at fault.
    /// </summary>
    [Theory]
    [MemberData(nameof(Calls))]
    public Task SendsEachCallAndDecodesItsAnswer(string method, string target, string? body, string answer, Func<IHmiHttpApi, Task<string>> call) =>
        Check(method, target, body, answer, call);
}
