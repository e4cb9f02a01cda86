/*
 * Starts a real ASP.NET Core host with an empty SignalR hub and connects
 * RealtimeSubcomponentClient to it. The server then pushes one completed and one incompleted
 * notice through the hub context, and each must arrive through the matching client event within
 * ten seconds.
 */
extern alias hmi;

using hmi::ProductionDashboard.API.HMI;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;

namespace Tests;

public class RealtimeSubcomponentClientTests
{
    public class SubcomponentHub : Hub
    {
    }

    [Fact]
    public async Task RaisesTheHubsSubcomponentNoticesAsEvents()
    {
        WebApplicationBuilder builder = WebApplication.CreateBuilder();
        // Port 0 lets the operating system pick a free port. The bound address is read from
        // app.Urls only after StartAsync.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        builder.Services.AddSignalR();
        await using WebApplication app = builder.Build();
        app.MapHub<SubcomponentHub>("/hubs/subcomponent");
        await app.StartAsync();

        await using var client = new RealtimeSubcomponentClient(app.Urls.Single() + "/hubs/subcomponent");
        var completed = new TaskCompletionSource<string>();
        var incompleted = new TaskCompletionSource<string>();
        // Handlers are attached and Connect awaited before the sends, because SignalR delivers to
        // connected clients only. TrySetResult ignores any repeated notice.
        client.SubcomponentCompleted += (_, uid) => completed.TrySetResult(uid);
        client.SubcomponentIncompleted += (_, uid) => incompleted.TrySetResult(uid);
        await client.Connect();

        IHubClients hub = app.Services.GetRequiredService<IHubContext<SubcomponentHub>>().Clients;
        await hub.All.SendAsync("subcomponent-completed", "SC1");
        await hub.All.SendAsync("subcomponent-incompleted", "SC2");

        Assert.Equal("SC1", await completed.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.Equal("SC2", await incompleted.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        await app.StopAsync();
    }
}
