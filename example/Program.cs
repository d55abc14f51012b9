// The caller's side: register the log clients and CAP, add two order-track entries over HTTP,
// list them back, publish a third on the CAP bus and read it back from the log service.
using CapBroker;
using DotNetCore.CAP;
using JALNOREL.Log.Client;
using JALNOREL.Log.Client.Clients;
using JALNOREL.Log.Contract.PostDto;
using JALNOREL.Log.Contract.SearchDto;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

var builder = Host.CreateApplicationBuilder(new HostApplicationBuilderSettings { Args = args, ContentRootPath = AppContext.BaseDirectory });
var config = builder.Configuration;
builder.Services.AddLogClient(config);
builder.Services.AddCap(x =>
{
    x.UsePostgreSql(config.GetConnectionString("Cap"));
    x.UseLogServerBroker(config["ProjectSetting:LogAPIURL"], config["ProjectSetting:APIAuthKey"]);
});

using var host = builder.Build();
await host.StartAsync();
// CAP starts in the background, and its dispatcher a moment after IsStarted turns true: wait for
// both, so that the message below is sent at once rather than on CAP's later retry.
var cap = host.Services.GetRequiredService<IBootstrapper>();
for (var wait = 0; wait < 100 && !cap.IsStarted; wait++)
{
    await Task.Delay(100);
}
await Task.Delay(1000);
using var scope = host.Services.CreateScope();
var orderTrack = scope.ServiceProvider.GetRequiredService<OrderTrackClient>();
var orderInfoId = Random.Shared.Next(1, int.MaxValue);

foreach (var content in new[] { "Order placed", "Order shipped" })
{
    var added = orderTrack.Add(new OrderTrackAddPostDto { OrderInfoId = orderInfoId, OPUser = "example", Content = content, AddTime = DateTime.Now });
    Console.WriteLine($"Added over HTTP: id {added.Id}, status {added.OperationStatus}");
}
var search = new OrderTrackSearchDto { OrderInfoId = orderInfoId, Page = 1, Size = 10 };
foreach (var track in orderTrack.GetList(search).Content)
{
    Console.WriteLine($"Listed: {track.Content} by {track.OPUser}");
}

OrderTrackClient.Add(scope.ServiceProvider.GetRequiredService<ICapPublisher>(),
    new OrderTrackAddPostDto { OrderInfoId = orderInfoId, OPUser = "example", Content = "Order delivered (sent on the CAP bus)", AddTime = DateTime.Now });
var fromBus = "nothing yet";
for (var attempt = 0; attempt < 50 && fromBus == "nothing yet"; attempt++)
{
    await Task.Delay(200);
    var tracks = orderTrack.GetList(search).Content;
    fromBus = tracks.Count > 2 ? tracks[^1].Content : fromBus;
}
Console.WriteLine($"Read back from the bus: {fromBus}");
await host.StopAsync();
