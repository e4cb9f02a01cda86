/*
 * Refit contract for project management: fetching one project or the overview, creating projects
 * from an uploaded file or an empty request, setting design software, type and notes, and
 * importing design files. Uploads use [Multipart], so each parameter not bound to the route or
 * query, including BasicDesignFileInfo objects, becomes its own form part beside the StreamPart
 * file. Many imports return a list of strings.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ProductionDashboard.API.Core.Models;
using ProductionDashboard.API.Models;
using Refit;

namespace ProductionDashboard.API;

public interface IProjectAPI
{
    [Get("/api/projects/{projectId}")]
    Task<IApiResponse<ProjectModel>> GetProject(string projectId);
    /// <summary>
    /// Sends no includeArchived value; the next overload adds it to the query.
    /// </summary>
    [Get("/api/projects")]
    Task<IApiResponse<ProjectOverviewResult>> GetProjectOverview();
    [Get("/api/projects?includeArchived={includeArchived}")]
    Task<IApiResponse<ProjectOverviewResult>> GetProjectOverview(bool includeArchived);
    [Post("/api/projects")]
    [Multipart]
    Task<IApiResponse<string>> CreateProjectFromEjb(StreamPart file);
    [Post("/api/projects/empty")]
    Task<IApiResponse<string>> CreateEmptyProject(NewEmptyProjectRequest model);
    [Put("/api/projects/{projectId}/designsoftware")]
    Task<IApiResponse> UpdateDesignSoftware(string projectId, DesignSoftwareType type);
    [Put("/api/projects/{projectId}/projecttype")]
    Task<IApiResponse> UpdateProjectType(string projectId, ProjectType type);
    [Put("/api/projects/{projectId}/ejb")]
    [Multipart]
    Task<IApiResponse> ImportEjbFile(string projectId, StreamPart file);
    [Put("/api/projects/{projectId}/cdt")]
    [Multipart]
    Task<IApiResponse> ImportCdtProject(string projectId, StreamPart file);
    [Put("/api/projects/{projectId}/buildlist")]
    [Multipart]
    Task<IApiResponse<List<string>>> ImportBuildList(string projectId, StreamPart file);
    [Put("/api/projects/{projectId}/bulkdrawing")]
    [Multipart]
    Task<IApiResponse<List<string>>> ImportBulkDrawingFile(string projectId, StreamPart file);
    /// <summary>
    /// bulk goes in the query string, while fileInfo and file are sent as separate multipart parts.
    /// </summary>
    [Put("/api/projects/{projectId}/attachment?bulk={bulk}")]
    [Multipart]
    Task<IApiResponse<List<string>>> ImportAttachment(string projectId, BasicDesignFileInfo fileInfo, bool bulk, StreamPart file);
    [Put("/api/projects/{projectId}/roofpanelpdf")]
    [Multipart]
    Task<IApiResponse<List<string>>> ImportRoofPanelPdf(string projectId, BasicDesignFileInfo fileInfo, StreamPart file);
    [Put("/api/projects/{projectId}/floorpanelpdf")]
    [Multipart]
    Task<IApiResponse<List<string>>> ImportFloorPanelPdf(string projectId, BasicDesignFileInfo fileInfo, StreamPart file);
    
    /// <summary>
    /// bundleId fills a second route segment after projectId.
    /// </summary>
    [Put("/api/projects/{projectId}/bundle/{bundleId}")]
    [Multipart]
    Task<IApiResponse<List<string>>> ImportBundleLayoutFile(string projectId, string bundleId, StreamPart file);
    /// <summary>
    /// [Body] sends notes as the request body rather than as a query parameter.
    /// </summary>
    [Put("/api/projects/{projectId}/notes")]
    Task<IApiResponse> UpdateProjectNotes(string projectId, [Body] string notes);
    [Put("/api/projects/rename")]
    Task<IApiResponse> RenameAttachment(RenameAttachmentModel model);
    [Put("/api/projects/delete")]
    Task<IApiResponse> DeleteAttachment(DeleteAttachmentModel model);
    /// <summary>
    /// Unlike the other imports, this one uses POST.
    /// </summary>
    [Post("/api/projects/{projectId}/bulkbulid")]
    [Multipart]
    Task<IApiResponse<List<string>>> ImportBulkBuildLayout(string projectId, StreamPart file);
}
