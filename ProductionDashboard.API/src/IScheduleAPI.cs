/*
 * Refit contract for schedule items: listing those between start and end, creating one, editing
 * one by id, and cancelling one via DELETE.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ProductionDashboard.API.Core.Models;
using Refit;

namespace ProductionDashboard.API;

public interface IScheduleAPI
{
    [Get("/api/schedule?start={start}&end={end}")]
    Task<IApiResponse<IEnumerable<ProjectScheduleItemModel>>> GetSchedule(DateTimeOffset start, DateTimeOffset end);
   
    [Delete("/api/schedule/{itemId}")]
    Task<IApiResponse> CancelScheduledItem(string itemId);
    
    /// <summary>
    /// [Body] sends the replacement values as the request body.
    /// </summary>
    [Put("/api/schedule/{itemId}")]
    Task<IApiResponse> EditScheduledProjectItem(string itemId, [Body] ProjectScheduleItemModel newValues);
    
    [Post("/api/schedule")]
    Task<IApiResponse<string>> CreateScheduleItem(ProjectScheduleItemModel values);
}
