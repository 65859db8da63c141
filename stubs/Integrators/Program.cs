// Stand-in for the e-document integrators' remote services (DRAVIDOR, EDM, MySoft, Bien and the
// DTP despatch service) for this project's runs and tests. One program on 127.0.0.1 answers the
// SOAP and REST calls the project makes, each under its own path prefix, computing every answer
// from what was sent before and from a small seed (seed.json: accounts, the taxpayer directory,
// received documents). It is not the integrators' software and knows nothing beyond the calls the
// project makes.
//
//   dotnet run --project stubs/Integrators -- [--port 18080] [--seed stubs/Integrators/seed.json]
using Integrators;

var port = 18080;
var seed = Path.Combine(AppContext.BaseDirectory, "seed.json");
for (int i = 0; i + 1 < args.Length; i += 2)
{
    if (args[i] == "--port") port = int.Parse(args[i + 1]);
    else if (args[i] == "--seed") seed = args[i + 1];
}

var builder = WebApplication.CreateBuilder();
builder.Logging.ClearProviders();
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
var app = builder.Build();
var store = Store.Load(seed);

foreach (var service in Service.All)
    service.Map(app, store);

app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"listening on 127.0.0.1:{port}"));
app.Run();
