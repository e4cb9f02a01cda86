// Runs both dashboard clients against a server (such as stubs/ProdashServer).
// Usage: DashboardClient <address>
extern alias hmi;

using hmi::ProductionDashboard.API.HMI;
using hmi::ProductionDashboard.API.HMI.Models;
using Microsoft.Extensions.DependencyInjection;
using ProductionDashboard.API;
using ProductionDashboard.API.Core.Models;

string address = args[0];
var services = new ServiceCollection();
ProdashAPIExtensions.AddProdashAPI(services, address);
ProdashHMIApiExtensions.AddProdashAPI(services, address);
ServiceProvider provider = services.BuildServiceProvider();
var dashboard = provider.GetRequiredService<IProdashAPI>();
var hmiApi = provider.GetRequiredService<IHmiHttpApi>();

await using var realtime = new RealtimeSubcomponentClient(address + "/hubs/subcomponent");
var completed = new TaskCompletionSource<string>();
var incompleted = new TaskCompletionSource<string>();
// TrySetResult keeps only the first notice of each kind; later ones are ignored instead of
// throwing.
realtime.SubcomponentCompleted += (_, uid) => completed.TrySetResult(uid);
realtime.SubcomponentIncompleted += (_, uid) => incompleted.TrySetResult(uid);
// Handlers are attached and the connection opened before any subcomponent is marked, so those
// notices cannot arrive unheard.
await realtime.Connect();

foreach (string name in new[] { "Ann", "Ben" })
{
    Console.WriteLine($"Created employee {name}: {(await dashboard.CreateEmployee(new EmployeeModel { Name = name, Employed = true })).StatusCode}");
}

var employees = await dashboard.GetEmployees();
Console.WriteLine($"Employees: {string.Join(", ", employees.Content!.Select(x => $"{x.Name} ({x.Id})"))}");

await hmiApi.SetSubcomponentBuilt(new MarkSubcomponentAsBuiltModel("P1", "SC1", true, DateTime.UtcNow));
// WaitAsync throws TimeoutException if no notice arrives within ten seconds.
Console.WriteLine($"Notice: subcomponent {await completed.Task.WaitAsync(TimeSpan.FromSeconds(10))} completed");
await hmiApi.SetSubcomponentBuilt(new MarkSubcomponentAsBuiltModel("P1", "SC1", false, DateTime.UtcNow));
Console.WriteLine($"Notice: subcomponent {await incompleted.Task.WaitAsync(TimeSpan.FromSeconds(10))} incompleted");

// An id that was never stored shows how a failed call is reported: its status code and error
// message.
var missing = await dashboard.GetPanelInfo("never-stored");
Console.WriteLine($"Panel never-stored: {(int?)missing.StatusCode} {missing.StatusCode}, error: {missing.Error?.Message}");
