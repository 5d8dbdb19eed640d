// Part of the stand-in for MineMart's web service and the DMG system: TransitPass.
using System.Globalization;
using System.Text.Json.Nodes;

/// <summary>
/// Maps POST routes that filter the in-memory dealers and tpconsignees tables by client, dealer and
/// location and return the distinct values of the asked columns. The GenerateTransitPass route
/// holds the store's Gate for its whole body. It checks the operator's SsoId and Password, finds
/// the stock row for the dealer, location and mineral, and takes the requested TotalWeight off that
/// row. It then numbers the pass by counting earlier dmgpasses with the same month prefix, and adds
/// the pass as Confirmed.
/// </summary>
public static class TransitPassRoutes
{
    public static void MapTransitPass(this WebApplication app, Store store)
    {
        // The client's dealers, their locations, and the stock of each mineral at a location.
        app.MapPost("/Api/Zenrodor/getdealerdetails/", (Dictionary<string, string?> q) =>
            List(store, "dealers", r => Store.Text(r["ClientId"]) == q.V("ClientId"), "DealerId", "DealerName"));

        app.MapPost("/Api/Zenrodor/getdealerlocation/", (Dictionary<string, string?> q) =>
            List(store, "dealers", r => Store.Text(r["DealerId"]) == q.V("DealerId"), "Location"));

        app.MapPost("/Api/Zenrodor/getdealerstock/", (Dictionary<string, string?> q) =>
            List(store, "dealers", r => Store.Text(r["DealerId"]) == q.V("DealerId") && Store.Text(r["Location"]) == q.V("Location"), "MineralName", "Stock"));

        app.MapPost("/Api/Zenrodor/gettpconsignee/", (Dictionary<string, string?> q) =>
            List(store, "tpconsignees", r => Store.Text(r["ClientId"]) == q.V("ClientId"), "Name", "GSTIN", "Address", "Distance"));

        // DMG: issues a dealer's transit pass against the stock of the mineral at that location.
        app.MapPost("/Api/DMG/GenerateTransitPass/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var user = store.Find("operators", "SsoId", q.V("ssoId"));
                if (user == null || Store.Text(user["Password"]) != q.V("password"))
                    return DashboardRoutes.Dmg("Failed", "Invalid SSO ID or Password.");
                var stock = store.Rows("dealers").FirstOrDefault(r => Store.Text(r["DealerId"]) == q.V("dealerId")
                    && Store.Text(r["Location"]) == q.V("location") && Store.Text(r["MineralName"]) == q.V("MineralName"));
                if (stock == null)
                    return DashboardRoutes.Dmg("Failed", "The dealer holds no stock of " + q.V("MineralName") + " at " + q.V("location") + ".");
                double balance = DashboardRoutes.Number(Store.Text(stock["Stock"]));
                double weight = DashboardRoutes.Number(q.V("TotalWeight"));
                if (weight <= 0 || weight > balance)
                    return DashboardRoutes.Dmg("Failed", "Insufficient stock: the balance is " + Store.Text(stock["Stock"]) + " ton.");
                stock["Stock"] = (balance - weight).ToString("0.000", CultureInfo.InvariantCulture);
                string prefix = "TP" + DateTime.Now.ToString("yyMM") + "0006";
                string number = prefix + (store.Rows("dmgpasses").Count(p => Store.Text(p["RawannaNo"]).StartsWith(prefix)) + 1).ToString("00");
                string amount = (weight * DashboardRoutes.Number(Store.Text(stock["Rate"]))).ToString("0.00", CultureInfo.InvariantCulture);
                var pass = new JsonObject { ["RawannaNo"] = number, ["Transactiontype"] = "Dealer", ["LeaseId"] = q.V("dealerId"), ["MLNo"] = q.V("dealerName"),
                    ["MineralName"] = q.V("MineralName"), ["Status"] = "Confirmed", ["Rawannadate"] = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"),
                    ["TotalAmount"] = amount, ["RoyaltyScheduleRate"] = Store.Text(stock["Rate"]), ["Weight"] = q.V("GrossWeight") };
                foreach (var key in new[] { "ConsigneeName", "ConsigneeAddress", "VechicleRegistration", "DriverName", "DriverMobileNo", "Approxtime", "TareWeight" })
                    pass[key] = q.V(key);
                store.Add("dmgpasses", pass);
                return DashboardRoutes.Dmg("Success", "Transit Pass " + number + " issued.", ("RawannaNo", number), ("TotalAmount", amount));
            }
        });
    }

    /// <summary>
    /// The distinct values of the named columns of the rows that match.
    /// </summary>
    private static IResult List(Store store, string table, Func<JsonObject, bool> match, params string[] columns)
    {
        lock (store.Gate)
        {
            var rows = store.Rows(table).Where(match).Select(r => Store.Row(columns.Select(c => (c, Store.Text(r[c]))).ToArray()))
                .DistinctBy(r => r.ToJsonString());
            return Results.Json(new JsonArray(rows.ToArray()));
        }
    }
}
