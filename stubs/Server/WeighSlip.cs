// Part of the stand-in for MineMart's web service and the DMG system: WeighSlip.
using System.Text.Json.Nodes;

public static class WeighSlipRoutes
{
    private static readonly string[] Fields = { "Slipdate", "VehicleNo", "Product", "DriverName", "DriverMobileNo", "Transporter", "GrossWeight", "TareWeight", "NetWeight", "Remarks", "ClientId" };

    public static void MapWeighSlip(this WebApplication app, Store store)
    {
        // The client's products.
        app.MapPost("/Api/Zenrodor/getproductlist/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(store.Rows("products").Where(r => Store.Text(r["ClientId"]) == q.V("ClientId"))
                    .Select(r => (JsonNode)Store.Row(("Id", Store.Text(r["Id"])), ("Name", Store.Text(r["Name"])))).ToArray()));
        });

        // Stores the slip under the next ticket number and answers the stored slip.
        app.MapPost("/Api/Zenrodor/saveweighslip/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var slip = new JsonObject { ["TicketNo"] = "WS/" + (store.Rows("weighslips").Count() + 1) };
                foreach (var key in Fields)
                    slip[key] = q.V(key);
                store.Add("weighslips", slip);
                return Results.Json(new JsonArray(Store.Copy(slip)));
            }
        });

        // The client's slips, newest first.
        app.MapPost("/Api/Zenrodor/getweighsliplist/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(store.Rows("weighslips").Where(r => Store.Text(r["ClientId"]) == q.V("ClientId"))
                    .Reverse().Select(r => (JsonNode)Store.Copy(r)).ToArray()));
        });
    }
}
