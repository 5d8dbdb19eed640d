// Stand-in for MineMart's web service and the mining department's (DMG) system, which cannot be
// had here. It serves only the paths the client calls, computes every answer from seed.json's data
// held in memory, and answers as the client expects: JSON rows whose values are strings, with
// Records "200". Start: dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080
using System.Text.Json.Nodes;

var app = WebApplication.CreateBuilder(args).Build();
var store = new Store(Path.Combine(AppContext.BaseDirectory, "seed.json"));
app.MapAccount(store);
app.MapDashboard(store);
app.MapRawanna(store);
app.MapTransitPass(store);
app.MapWeighSlip(store);
app.MapSetting(store);
app.MapInvoice(store);
app.MapReport(store);
app.Run();
