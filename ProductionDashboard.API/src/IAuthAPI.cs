/*
 * Declares one Refit GET endpoint that tests authentication and returns a string.
 */
using System.Threading.Tasks;
using Refit;

namespace ProductionDashboard.API
{
    public interface IAuthAPI
    {
        [Get("/api/auth/test")]
        Task<IApiResponse<string>> TestAuthentication();
    }
}
