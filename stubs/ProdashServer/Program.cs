// A stand-in for the production dashboard's server, which this repository does not hold. It keeps
// what it is sent in memory and answers every read with what was stored before; no answer is
// written into this code. Start: dotnet run --project stubs/ProdashServer -- --urls http://127.0.0.1:5080
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

WebApplicationBuilder builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.Services.AddSignalR();
WebApplication app = builder.Build();

// Content and its type, by the path (or path and query) it was stored under.
var store = new Dictionary<string, (byte[] Content, string ContentType)>();

JsonArray? ArrayAt(string key) =>
    store.TryGetValue(key, out var stored) && stored.ContentType.Contains("json") && JsonNode.Parse(stored.Content) is JsonArray array
        ? array
        : null;

int IndexOf(JsonArray array, string id)
{
    for (int i = 0; i < array.Count; i++)
    {
        if (array[i] is JsonObject element && element["id"]?.ToString() == id)
        {
            return i;
        }
    }

    return -1;
}

void Save(string key, JsonArray array) => store[key] = (Encoding.UTF8.GetBytes(array.ToJsonString()), "application/json");

// The hub's own requests are printed here; the others where their body is read.
app.Use(async (context, next) =>
{
    if (context.Request.Path.StartsWithSegments("/hubs"))
    {
        Console.WriteLine($"{context.Request.Method} {context.Request.Path}{context.Request.QueryString}");
    }

    await next();
});
app.MapHub<SubcomponentHub>("/hubs/subcomponent");

app.Map("/{**path}", async context =>
{
    HttpRequest request = context.Request;
    HttpResponse response = context.Response;
    string path = request.Path.Value!;
    string target = path + request.QueryString.Value;
    string parent = path[..path.LastIndexOf('/')];
    string id = path[(path.LastIndexOf('/') + 1)..];

    if (request.ContentType?.StartsWith("multipart/") == true)
    {
        IFormCollection form = await request.ReadFormAsync();
        IEnumerable<string> parts = form.Keys.Select(x => $"{x} ({Encoding.UTF8.GetByteCount(form[x].ToString())} bytes)")
            .Concat(form.Files.Select(x => $"{x.Name} {x.FileName} ({x.Length} bytes)"));
        Console.WriteLine($"{request.Method} {target} {string.Join(", ", parts)}");
        foreach (IFormFile file in form.Files)
        {
            using var bytes = new MemoryStream();
            await file.CopyToAsync(bytes);
            store[$"{path}/{file.FileName}"] = (bytes.ToArray(), file.ContentType);
        }

        await response.WriteAsJsonAsync(form.Files.Select(x => x.FileName));
        return;
    }

    using var body = new MemoryStream();
    await request.Body.CopyToAsync(body);
    byte[] content = body.ToArray();
    Console.WriteLine($"{request.Method} {target} {Encoding.UTF8.GetString(content).ReplaceLineEndings("\\n")}");

    // The list kept at the parent path, and where in it the element with the last segment as id stands.
    JsonArray? siblings = ArrayAt(parent);
    int index = siblings is null ? -1 : IndexOf(siblings, id);

    switch (request.Method)
    {
        case "GET":
            if (store.TryGetValue(target, out var stored) || store.TryGetValue(path, out stored))
            {
                response.ContentType = stored.ContentType;
                await response.Body.WriteAsync(stored.Content);
            }
            else if (index != -1)
            {
                response.ContentType = "application/json";
                await response.WriteAsync(siblings![index]!.ToJsonString());
            }
            else
            {
                response.StatusCode = StatusCodes.Status404NotFound;
            }

            break;
        case "POST" or "PUT" when content.Length == 0:
            break;
        case "POST":
        {
            JsonNode node = JsonNode.Parse(content)!;
            if (node is JsonObject item && item["id"] is null)
            {
                item["id"] = Guid.NewGuid().ToString("N");
            }

            JsonArray items = ArrayAt(path) ?? new JsonArray();
            items.Add(node);
            Save(path, items);
            if (path == "/subcomponent/built")
            {
                await context.RequestServices.GetRequiredService<IHubContext<SubcomponentHub>>().Clients.All.SendAsync(
                    node["completed"]!.GetValue<bool>() ? "subcomponent-completed" : "subcomponent-incompleted",
                    node["subcomponentUid"]!.GetValue<string>());
            }

            await response.WriteAsync(node["id"]?.ToString() ?? string.Empty);
            break;
        }
        case "PUT":
            if (index != -1)
            {
                siblings![index] = JsonNode.Parse(content);
                Save(parent, siblings);
            }
            else
            {
                store[target] = (content, request.ContentType ?? "application/octet-stream");
            }

            break;
        case "DELETE":
            if (index != -1)
            {
                siblings!.RemoveAt(index);
                Save(parent, siblings);
            }
            else if (!store.Remove(path))
            {
                response.StatusCode = StatusCodes.Status404NotFound;
            }

            break;
    }
});

app.Run();

class SubcomponentHub : Hub
{
}
