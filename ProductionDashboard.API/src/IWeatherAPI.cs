/*
 * Refit contract with one GET that returns the current weather conditions.
 */
using System.Threading.Tasks;
using ProductionDashboard.API.Models;
using Refit;

namespace ProductionDashboard.API
{
    public interface IWeatherAPI
    {
        [Get("/api/weather/current")]
        Task<IApiResponse<WeatherConditions>> GetCurrentConditions();
    }
}
