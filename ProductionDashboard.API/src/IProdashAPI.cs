using ProductionDashboard.API.Models;
using Refit;
using System.Net.Http;
using ProductionDashboard.API.Core.Models;

namespace ProductionDashboard.API
{
    /* Refit works a little differently. Underneath the covers Refit uses the RestService 
     * class with the auto-generated interface. Internally RestService generates a client 
     * for the interface using the type specified. You can design your endpoints one at a time, 
     * or create an entire IProdashAPI class with all the endpoints.
     * http://reactiveui.github.io/refit/
     */
    public interface IProdashAPI : IWeatherAPI, IEmployeeAPI, IDataAPI, IAuthAPI, ICameraAPI, IProjectAPI, IExportAPI, IPanelAPI, IScheduleAPI
    {
    }
}
