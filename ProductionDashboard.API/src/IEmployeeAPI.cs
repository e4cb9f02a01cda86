/*
 * Refit contract for listing employees, optionally filtered by an employment flag, and for
 * creating one.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ProductionDashboard.API.Core.Models;
using Refit;

namespace ProductionDashboard.API
{
    public interface IEmployeeAPI
    {
        /// <summary>
        /// This overload sends no onlyEmployed value in the query.
        /// </summary>
        [Get("/api/employees")]
        Task<IApiResponse<ICollection<EmployeeModel>>> GetEmployees();

        [Get("/api/employees?onlyEmployed={onlyEmployed}")]
        Task<IApiResponse<ICollection<EmployeeModel>>> GetEmployees(bool onlyEmployed);

        [Post("/api/employees")]
        Task<IApiResponse> CreateEmployee(EmployeeModel employee);
    }
}
