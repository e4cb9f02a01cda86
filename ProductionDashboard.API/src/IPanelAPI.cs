/*
 * Refit contract for uploading a panel attachment as multipart form data and for deleting a panel.
 */
using System.Threading.Tasks;
using ProductionDashboard.API.Core.Models;
using Refit;

namespace ProductionDashboard.API;

public interface IPanelAPI
{
    [Put("/api/panel/{panelId}/attachment")]
    [Multipart]
    Task<IApiResponse> UploadPanelAttachment(string panelId, BasicDesignFileInfo fileInfo, StreamPart file);
    
    [Delete("/api/panel/{panelId}")]
    Task<IApiResponse> DeletePanel(string panelId);
}
