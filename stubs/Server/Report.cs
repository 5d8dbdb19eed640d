// Part of the stand-in for MineMart's web service and the DMG system: Report.
using System.Text.Json.Nodes;

public static class ReportRoutes
{
    public static void MapReport(this WebApplication app, Store store)
    {
        // The client's stored records of one report, newest (last stored) first, without images.
        app.MapPost("/Api/Zenrodor/getreportdetails/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var type = q.V("ReportType");
                var rows = type switch
                {
                    "Rawanna" or "Transit Pass" => store.Rows("passes").Where(r => Store.Text(r["Kind"]) == type),
                    "Weigh Slip" => store.Rows("weighslips"),
                    "Invoice" => store.Rows("invoices"),
                    _ => Enumerable.Empty<JsonObject>()
                };
                var answer = new JsonArray();
                foreach (var row in rows.Where(r => Store.Text(r["ClientId"]) == q.V("ClientId")).Reverse())
                {
                    var copy = Store.Copy(row);
                    foreach (var key in copy.Select(p => p.Key).Where(k => k.Contains("Image", StringComparison.OrdinalIgnoreCase)).ToList())
                        copy.Remove(key);
                    answer.Add(copy);
                }
                return Results.Json(answer);
            }
        });
    }
}
