/*
 * Checks the dashboard HTTP client against a table of expected requests, in the same shape as the
 * HMI client's table. Register adds the client with RecordingHandler and a base address with no
 * path. Each Calls row lists the HTTP method, the expected path and query, the expected body or
 * null, the answer text handed back, and the call wrapped by Status, Json or Raw. The single
 * theory passes each row straight to the inherited Check helper, so a changed route or query
 * format shows up as a failing row.
 */
using Microsoft.Extensions.DependencyInjection;
using ProductionDashboard.API;
using ProductionDashboard.API.Core.Models;
using ProductionDashboard.API.Models;

namespace Tests;

public class ProdashApiTests : ClientTests<IProdashAPI>
{
    /// <summary>
    /// Fixed day with zero offset. Every date parameter built from it is expected as yyyyMMdd: Day
    /// gives 20260304, and Day.AddDays(1) gives 20260305 in the schedule row.
    /// </summary>
    private static readonly DateTimeOffset Day = new(2026, 3, 4, 10, 0, 0, TimeSpan.Zero);
    /// <summary>
    /// Unlike the HMI table's copy, this one has handBuild true and closedWall false. The
    /// panel-info row strips its brackets with [1..^1], so that call is answered with one object.
    /// </summary>
    private const string Panels = """[{"id":"P1","projectId":"PR1","name":"W-01","handBuild":true,"closedWall":false}]""";
    /// <summary>
    /// Series carries a decimal y and Counts an integer y, matching the length endpoints and the
    /// count endpoints respectively.
    /// </summary>
    private const string Series = """[{"x":"Mon","y":12.5}]""";
    private const string Counts = """[{"x":"Mon","y":3}]""";
    /// <summary>
    /// Answer for the import calls, each of which returns a list of file names.
    /// </summary>
    private const string Files = """["a.txt"]""";
    /// <summary>
    /// Schedule item JSON with +00:00 offsets. It is the expected body when creating or editing an
    /// item, and, wrapped in brackets, the answer to the schedule query.
    /// </summary>
    private const string Item = """{"id":"S1","projectId":"PR1","start":"2026-03-04T10:00:00+00:00","end":"2026-03-05T10:00:00+00:00"}""";

    /// <summary>
    /// The base address has no path, unlike the HMI client's, so the /api prefix in each expected
    /// target must come from the client's own routes.
    /// </summary>
    protected override void Register(IServiceCollection services) => services.AddProdashAPI<RecordingHandler>("http://dashboard.test");

    /// <summary>
    /// The rows pin down several rules. Optional arguments leave their parameter out entirely when
    /// null or not given: GetWallReport(null, false) sends only onlyValid=False, and periods
    /// appears only when 6 or 3 is passed. Booleans appear as True and False, and enums go into
    /// queries by name (Week, ClosedWall, Cdt, Roof). In JSON bodies the same kinds of enum are
    /// expected in camel case, such as cdt, floor and attachment. A null Id is still written out as
    /// id:null.
    /// </summary>
    public static TheoryData<string, string, string?, string, Func<IProdashAPI, Task<string>>> Calls => new()
    {
        { "GET", "/api/auth/test", null, "ok", Json(x => x.TestAuthentication()) },
        { "GET", "/api/weather/current", null, """{"localObservationTime":"2026-03-04T10:00:00","refreshTime":"2026-03-04T10:05:00","hasPrecipitation":true,"precipitationType":"Rain","weatherText":"Showers","weatherIcon":"rain","temperature":4.5,"feltTemperature":2,"windChill":1}""", Json(x => x.GetCurrentConditions()) },
        { "GET", "/api/employees", null, """[{"id":"E1","name":"Ann","employed":true}]""", Json(x => x.GetEmployees()) },
        { "GET", "/api/employees?onlyEmployed=False", null, "[]", Json(x => x.GetEmployees(false)) },
        { "POST", "/api/employees", """{"id":null,"name":"Ann","employed":true}""", "", Status(x => x.CreateEmployee(new EmployeeModel { Name = "Ann", Employed = true })) },
        { "GET", "/api/data/timepermode?period=Week&endDate=20260304", null, """[{"x":"Auto","y":"01:30:00"}]""", Json(x => x.GetTimePerMode(Period.Week, Day)) },
        { "GET", "/api/data/wallreport?onlyValid=True&day=20260304", null, Panels, Json(x => x.GetWallReport(Day, true)) },
        { "GET", "/api/data/wallreport?onlyValid=False", null, Panels, Json(x => x.GetWallReport(null, false)) },
        { "GET", "/api/data/outfeedreport?day=20260304", null, Panels, Json(x => x.GetOutfeedReport(Day)) },
        { "GET", "/api/data/outfeedreport", null, Panels, Json(x => x.GetOutfeedReport(null)) },
        { "GET", "/api/data/closedwallreport?day=20260304", null, Panels, Json(x => x.GetClosedWallReport(Day)) },
        { "GET", "/api/data/closedwallreport", null, Panels, Json(x => x.GetClosedWallReport(null)) },
        { "GET", "/api/data/wallsper?period=Day&endDate=20260304", null, Series, Json(x => x.GetWallLengthPer(Period.Day, Day)) },
        { "GET", "/api/data/closedwallsper?period=Month&endDate=20260304", null, Series, Json(x => x.GetClosedWallLengthPer(Period.Month, Day)) },
        { "GET", "/api/data/handbuildwallsper?period=Year&endDate=20260304", null, Series, Json(x => x.GetHandBuildWallLengthPer(Period.Year, Day)) },
        { "GET", "/api/data/machinebuildwallsper?period=Week&endDate=20260304", null, Series, Json(x => x.GetMachineBuildWallLengthPer(Period.Week, Day)) },
        { "GET", "/api/data/robotcellwallsper?period=Day&endDate=20260304", null, Series, Json(x => x.GetRobotCellWallLengthPer(Period.Day, Day)) },
        { "GET", "/api/data/panelsproducedper?period=Day&endDate=20260304&limitTo=ClosedWall", null, Counts, Json(x => x.GetPanelsProducedPer(Period.Day, Day, LimitTo.ClosedWall)) },
        { "GET", "/api/data/panelsproducedper?period=Week&endDate=20260304&limitTo=All&periods=6", null, Counts, Json(x => x.GetPanelsProducedPer(Period.Week, Day, LimitTo.All, 6)) },
        { "GET", "/api/data/robotcellunsuccessfulper?period=Day&endDate=20260304", null, Counts, Json(x => x.GetRobotCellUnsuccessfulPer(Period.Day, Day)) },
        { "GET", "/api/data/robotcellunsuccessfulper?period=Day&endDate=20260304&periods=3", null, Counts, Json(x => x.GetRobotCellUnsuccessfulPer(Period.Day, Day, 3)) },
        { "GET", "/api/data/panelinfo/P1", null, Panels[1..^1], Json(x => x.GetPanelInfo("P1")) },
        { "GET", "/api/data/calculationwarnings?date=20260304", null, """[{"id":1,"timestamp":"2026-03-04T10:00:00","associatedWallID":null,"message":"Short stud"}]""", Json(x => x.GetCalculationWarnings(Day)) },
        { "GET", "/api/data/linestatus", null, """{"status":"Running","time":"2026-03-04T10:00:00"}""", Json(x => x.GetLineStatus()) },
        { "GET", "/api/data/averagetimeinfm", null, "42", Json(x => x.GetAverageTimeInFM()) },
        { "GET", "/api/data/averagetimeinrbc", null, "43", Json(x => x.GetAverageTimeInRBC()) },
        { "GET", "/api/data/averagetimeinrbc?startDate=2026-03-04&period=Month", null, "44", Json(x => x.GetAverageTimeInRBC("2026-03-04", Period.Month)) },
        { "GET", "/api/data/tvinfo", null, """{"time":"2026-03-04T10:00:00","wallsProduced":9,"feetProduced":120.5,"machineProduced":80,"machinePanelsProduced":6,"handProduced":20,"handPanelsProduced":2,"closedWallProduced":20.5,"closedWallsProduced":1}""", Json(x => x.GetTVInfo()) },
        { "GET", "/api/data/tvprojectbreakdown?projectId=PR1", null, """{"projectId":"PR1","wallsProduced":9,"feetProduced":120.5}""", Json(x => x.GetTVProjectBreakdown("PR1")) },
        { "GET", "/api/data/currenttemperature", null, """{"start":"2026-03-04T00:00:00","end":"2026-03-04T10:00:00","readings":[{"temperature":19.5,"humidity":40,"time":"2026-03-04T09:00:00"}]}""", Json(x => x.GetCurrentTemperature()) },
        { "GET", "/api/data/cdtfile/P1", null, "VERSION:1;", Raw(x => x.GetCdtFile("P1")) },
        { "GET", "/api/data/drawingfile/P1", null, "%PDF", Raw(x => x.GetDrawingFile("P1")) },
        { "POST", "/api/data/sethandbuild/P1?handBuild=True", null, "", Status(x => x.SetAsHandBuild("P1", true)) },
        { "POST", "/api/data/setclosedwall/P1?closedWall=False", null, "", Status(x => x.SetAsClosedWall("P1", false)) },
        { "GET", "/api/image/all?camera=cam1", null, """["1.jpg","2.jpg"]""", Json(x => x.GetImageList("cam1")) },
        { "GET", "/api/image?Project=PR1&Item=I1", null, "jpeg", Raw(x => x.GetPicture(new ProjectItemModel("PR1", "I1"))) },
        { "GET", "/api/image/panel/P1?fileName=a.jpg", null, "jpeg", Raw(x => x.GetPanelPhoto("P1", "a.jpg")) },
        { "POST", "/api/image/panel/P1?user=u1", "name=file; filename=a.txt|photo", "", Status(x => x.AddPhotoToPanel("P1", "u1", File("photo"))) },
        { "GET", "/api/projects/PR1", null, """{"id":"PR1","name":"House","notes":"","designSoftware":"cdt","projectType":"roof"}""", Json(x => x.GetProject("PR1")) },
        { "GET", "/api/projects", null, """{"projects":[]}""", Json(x => x.GetProjectOverview()) },
        { "GET", "/api/projects?includeArchived=True", null, """{"projects":[{"id":"PR1","name":"House","notes":null,"designSoftware":"ejb","projectType":"wall"}]}""", Json(x => x.GetProjectOverview(true)) },
        { "POST", "/api/projects", "name=file; filename=a.txt|ejb", "PR2", Json(x => x.CreateProjectFromEjb(File("ejb"))) },
        { "POST", "/api/projects/empty", """{"projectName":"House","designSoftware":"cdt","projectType":"floor"}""", "PR3", Json(x => x.CreateEmptyProject(new NewEmptyProjectRequest { ProjectName = "House", DesignSoftware = DesignSoftwareType.Cdt, ProjectType = ProjectType.Floor })) },
        { "PUT", "/api/projects/PR1/designsoftware?type=Cdt", null, "", Status(x => x.UpdateDesignSoftware("PR1", DesignSoftwareType.Cdt)) },
        { "PUT", "/api/projects/PR1/projecttype?type=Roof", null, "", Status(x => x.UpdateProjectType("PR1", ProjectType.Roof)) },
        { "PUT", "/api/projects/PR1/ejb", "filename=a.txt|ejb", "", Status(x => x.ImportEjbFile("PR1", File("ejb"))) },
        { "PUT", "/api/projects/PR1/cdt", "filename=a.txt|cdt", "", Status(x => x.ImportCdtProject("PR1", File("cdt"))) },
        { "PUT", "/api/projects/PR1/buildlist", "filename=a.txt|list", Files, Json(x => x.ImportBuildList("PR1", File("list"))) },
        { "PUT", "/api/projects/PR1/bulkdrawing", "filename=a.txt|pdf", Files, Json(x => x.ImportBulkDrawingFile("PR1", File("pdf"))) },
        { "PUT", "/api/projects/PR1/attachment?bulk=True", """name=fileInfo|{"name":"a.txt","type":"attachment"}|filename=a.txt|note""", Files, Json(x => x.ImportAttachment("PR1", new BasicDesignFileInfo { Name = "a.txt", Type = DesignFileType.Attachment }, true, File("note"))) },
        { "PUT", "/api/projects/PR1/roofpanelpdf", """{"name":"a.txt","type":"roofPanelPdf"}|filename=a.txt|roof""", Files, Json(x => x.ImportRoofPanelPdf("PR1", new BasicDesignFileInfo { Name = "a.txt", Type = DesignFileType.RoofPanelPdf }, File("roof"))) },
        { "PUT", "/api/projects/PR1/floorpanelpdf", """{"name":"a.txt","type":"floorPanelPdf"}|filename=a.txt|floor""", Files, Json(x => x.ImportFloorPanelPdf("PR1", new BasicDesignFileInfo { Name = "a.txt", Type = DesignFileType.FloorPanelPdf }, File("floor"))) },
        { "PUT", "/api/projects/PR1/bundle/B1", "filename=a.txt|layout", Files, Json(x => x.ImportBundleLayoutFile("PR1", "B1", File("layout"))) },
        { "POST", "/api/projects/PR1/bulkbulid", "filename=a.txt|build", Files, Json(x => x.ImportBulkBuildLayout("PR1", File("build"))) },
        { "PUT", "/api/projects/PR1/notes", "Check the roof", "", Status(x => x.UpdateProjectNotes("PR1", "Check the roof")) },
        { "PUT", "/api/projects/rename", """{"itemId":"PR1","oldName":"a.txt","newName":"b.txt"}""", "", Status(x => x.RenameAttachment(new RenameAttachmentModel { ItemId = "PR1", OldName = "a.txt", NewName = "b.txt" })) },
        { "PUT", "/api/projects/delete", """{"itemId":"PR1","attachmentName":"a.txt"}""", "", Status(x => x.DeleteAttachment(new DeleteAttachmentModel { ItemId = "PR1", AttachmentName = "a.txt" })) },
        { "GET", "/api/export/DailyProductionReport?date=20260304&filter=True", null, "xlsx", Raw(x => x.GetExportedDailyProductionReport(Day, true)) },
        { "GET", "/api/export/WeeklyProductionReport?date=20260304&filter=False", null, "xlsx", Raw(x => x.GetExportedWeeklyProductionReport(Day, false)) },
        { "GET", "/api/export/ClosedWallDailyProductionReport?date=20260304", null, "xlsx", Raw(x => x.GetExportedClosedWallDailyProductionReport(Day)) },
        { "GET", "/api/export/ClosedWallWeeklyProductionReport?date=20260304", null, "xlsx", Raw(x => x.GetExportedClosedWallWeeklyProductionReport(Day)) },
        { "PUT", "/api/panel/P1/attachment", """name=fileInfo|{"name":"a.txt","type":"drawing"}|filename=a.txt|plan""", "", Status(x => x.UploadPanelAttachment("P1", new BasicDesignFileInfo { Name = "a.txt", Type = DesignFileType.Drawing }, File("plan"))) },
        { "DELETE", "/api/panel/P1", null, "", Status(x => x.DeletePanel("P1")) },
        { "GET", "/api/schedule?start=20260304&end=20260305", null, "[" + Item + "]", Json(x => x.GetSchedule(Day, Day.AddDays(1))) },
        { "POST", "/api/schedule", Item, "S1", Json(x => x.CreateScheduleItem(new ProjectScheduleItemModel { Id = "S1", ProjectId = "PR1", Start = Day, End = Day.AddDays(1) })) },
        { "PUT", "/api/schedule/S1", Item, "", Status(x => x.EditScheduledProjectItem("S1", new ProjectScheduleItemModel { Id = "S1", ProjectId = "PR1", Start = Day, End = Day.AddDays(1) })) },
        { "DELETE", "/api/schedule/S1", null, "", Status(x => x.CancelScheduledItem("S1")) },
    };

    /// <summary>
    /// Runs once per row. Some rows need care before changing a route. GetAverageTimeInRBC takes
    /// its start date as a string, expected verbatim as 2026-03-04 rather than in the yyyyMMdd form
    /// used elsewhere. GetPicture's ProjectItemModel is expected as the query keys Project and
    /// Item. UpdateProjectNotes expects the raw text as its body, with no JSON quotes. File uploads
    /// expect pipe-separated multipart fragments, and in the attachment rows the fileInfo JSON is
    /// listed before the file.
    /// </summary>
    [Theory]
    [MemberData(nameof(Calls))]
    public Task SendsEachCallAndDecodesItsAnswer(string method, string target, string? body, string answer, Func<IProdashAPI, Task<string>> call) =>
        Check(method, target, body, answer, call);
}
