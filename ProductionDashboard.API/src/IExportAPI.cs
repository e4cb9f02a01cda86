/*
 * Refit contract for downloading exported production reports for a given date as raw HTTP
 * responses.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Refit;

namespace ProductionDashboard.API
{
    public interface IExportAPI
    {
        /// <summary>
        /// The response is returned undeserialized; callers read the file from its content and
        /// dispose it.
        /// </summary>
        [Get("/api/export/DailyProductionReport?date={date}&filter={filter}")]
        Task<HttpResponseMessage> GetExportedDailyProductionReport(DateTimeOffset date, bool filter);

        [Get("/api/export/WeeklyProductionReport?date={date}&filter={filter}")]
        Task<HttpResponseMessage> GetExportedWeeklyProductionReport(DateTimeOffset date, bool filter);

        /// <summary>
        /// Closed-wall exports take no filter flag.
        /// </summary>
        [Get("/api/export/ClosedWallDailyProductionReport?date={date}")]
        Task<HttpResponseMessage> GetExportedClosedWallDailyProductionReport(DateTimeOffset date);

        [Get("/api/export/ClosedWallWeeklyProductionReport?date={date}")]
        Task<HttpResponseMessage> GetExportedClosedWallWeeklyProductionReport(DateTimeOffset date);
    }
}
