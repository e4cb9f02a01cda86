/*
 * Refit contract for camera images and panel photos: listing image names per camera, downloading
 * raw image responses, and uploading a photo as multipart form data.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ProductionDashboard.API.Models;
using Refit;

namespace ProductionDashboard.API;

public interface ICameraAPI
{
    [Get("/api/image/all?camera={camera}")]
    Task<IApiResponse<ICollection<string>>> GetImageList(string camera);

    /// <summary>
    /// Refit flattens the project object's properties into the query string of this GET.
    /// </summary>
    [Get("/api/image")]
    Task<HttpResponseMessage> GetPicture(ProjectItemModel project);

    [Get("/api/image/panel/{panelId}")]
    Task<HttpResponseMessage> GetPanelPhoto(string panelId, string fileName);

    [Post("/api/image/panel/{panelId}?user={user}")]
    [Multipart]
    Task<IApiResponse> AddPhotoToPanel(string panelId, string user, StreamPart file);
}
