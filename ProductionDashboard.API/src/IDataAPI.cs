/*
 * Refit contract for the dashboard's reporting data: time-bucketed chart series keyed by string
 * labels, per-day panel reports, panel details, line and TV status, file downloads and two panel
 * flag setters. Each method maps to one endpoint; Refit fills {name} placeholders from same-named
 * parameters and appends any parameter absent from the template to the query string. Most calls
 * return IApiResponse, so HTTP failures come back as status and error data instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ProductionDashboard.API.Core.Models;
using ProductionDashboard.API.Models;
using Refit;

namespace ProductionDashboard.API
{
    public interface IDataAPI
    {
        [Get("/api/data/timepermode?period={period}&endDate={endDate}")]
        Task<IApiResponse<ICollection<XYDataItem<string, TimeSpan>>>> GetTimePerMode(Period period, DateTimeOffset endDate);

        /// <summary>
        /// day is not in the template, so Refit adds it as a separate query parameter next to
        /// onlyValid.
        /// </summary>
        [Get("/api/data/wallreport?onlyValid={onlyValid}")]
        Task<IApiResponse<ICollection<PanelModel>>> GetWallReport(DateTimeOffset? day, bool onlyValid);

        [Get("/api/data/outfeedreport")]
        Task<IApiResponse<ICollection<PanelModel>>> GetOutfeedReport(DateTimeOffset? day);

        [Get("/api/data/closedwallreport")]
        Task<IApiResponse<ICollection<PanelModel>>> GetClosedWallReport(DateTimeOffset? day);

        [Get("/api/data/wallsper?period={period}&endDate={endDate}")]
        Task<IApiResponse<ICollection<XYDataItem<string, double>>>> GetWallLengthPer(Period period, DateTimeOffset endDate);

        [Get("/api/data/closedwallsper?period={period}&endDate={endDate}")]
        Task<IApiResponse<ICollection<XYDataItem<string, double>>>> GetClosedWallLengthPer(Period period, DateTimeOffset endDate);

        [Get("/api/data/handbuildwallsper?period={period}&endDate={endDate}")]
        Task<IApiResponse<ICollection<XYDataItem<string, double>>>> GetHandBuildWallLengthPer(Period period, DateTimeOffset endDate);

        [Get("/api/data/machinebuildwallsper?period={period}&endDate={endDate}")]
        Task<IApiResponse<ICollection<XYDataItem<string, double>>>> GetMachineBuildWallLengthPer(Period period, DateTimeOffset endDate);

        [Get("/api/data/robotcellwallsper?period={period}&endDate={endDate}")]
        Task<IApiResponse<ICollection<XYDataItem<string, double>>>> GetRobotCellWallLengthPer(Period period, DateTimeOffset endDate);

        /// <summary>
        /// This overload sends no periods value; the next one adds it to the query.
        /// </summary>
        [Get("/api/data/panelsproducedper?period={period}&endDate={endDate}&limitTo={limitTo}")]
        Task<IApiResponse<ICollection<XYDataItem<string, int>>>> GetPanelsProducedPer(Period period, DateTimeOffset endDate, LimitTo limitTo);

        [Get("/api/data/panelsproducedper?period={period}&endDate={endDate}&limitTo={limitTo}&periods={periods}")]
        Task<IApiResponse<ICollection<XYDataItem<string, int>>>> GetPanelsProducedPer(Period period, DateTimeOffset endDate, LimitTo limitTo, int periods);

        [Get("/api/data/robotcellunsuccessfulper?period={period}&endDate={endDate}")]
        Task<IApiResponse<ICollection<XYDataItem<string, int>>>> GetRobotCellUnsuccessfulPer(Period period, DateTimeOffset endDate);

        [Get("/api/data/robotcellunsuccessfulper?period={period}&endDate={endDate}&periods={periods}")]
        Task<IApiResponse<ICollection<XYDataItem<string, int>>>> GetRobotCellUnsuccessfulPer(Period period, DateTimeOffset endDate, int periods);

        [Get("/api/data/panelinfo/{panelId}")]
        Task<IApiResponse<PanelModel>> GetPanelInfo(string panelId);

        /// <summary>
        /// date is appended as a query parameter because the template has no placeholder for it.
        /// </summary>
        [Get("/api/data/calculationwarnings")]
        Task<IApiResponse<ICollection<WallCalculationWarningModel>>> GetCalculationWarnings(DateTimeOffset? date);

        [Get("/api/data/linestatus")]
        Task<IApiResponse<LineStatusModel>> GetLineStatus();

        [Get("/api/data/averagetimeinfm")]
        Task<IApiResponse<int>> GetAverageTimeInFM();

        [Get("/api/data/averagetimeinrbc")]
        Task<IApiResponse<int>> GetAverageTimeInRBC();

        /// <summary>
        /// The endDate argument is sent under the query key startDate, and this overload takes it
        /// as a preformatted string rather than a DateTimeOffset.
        /// </summary>
        [Get("/api/data/averagetimeinrbc?startDate={endDate}&period={period}")]
        Task<IApiResponse<int>> GetAverageTimeInRBC(string endDate, Period period);

        [Get("/api/data/tvinfo")]
        Task<IApiResponse<TVInfoModel>> GetTVInfo();

        /// <summary>
        /// projectId is not in the template, so it travels in the query string.
        /// </summary>
        [Get("/api/data/tvprojectbreakdown")]
        Task<IApiResponse<TVProjectBreakdownModel>> GetTVProjectBreakdown(string projectId);

        [Get("/api/data/currenttemperature")]
        Task<IApiResponse<TemperatureResult>> GetCurrentTemperature();

        /// <summary>
        /// Returns the raw response without deserializing, so the caller reads the file content,
        /// checks the status and disposes the message.
        /// </summary>
        [Get("/api/data/cdtfile/{panelid}")]
        Task<HttpResponseMessage> GetCdtFile(string panelId);

        [Get("/api/data/drawingfile/{panelid}")]
        Task<HttpResponseMessage> GetDrawingFile(string panelid);

        /// <summary>
        /// [Query] puts handBuild in the query string, so this POST carries no body.
        /// </summary>
        [Post("/api/data/sethandbuild/{panelId}")]
        Task<IApiResponse> SetAsHandBuild(string panelId, [Query] bool handBuild);

        /// <summary>
        /// Same pattern as SetAsHandBuild, with the closedWall flag.
        /// </summary>
        [Post("/api/data/setclosedwall/{panelId}")]
        Task<IApiResponse> SetAsClosedWall(string panelId, [Query] bool closedWall);
    }
}
