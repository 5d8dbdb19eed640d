// Part of the stand-in for MineMart's web service and the DMG system: vehicle capacity, pass search,
// the DMG's confirmation of an unconfirmed pass, the save of a generated pass, and the dashboard.
using System.Globalization;
using System.Text.Json.Nodes;

public static class DashboardRoutes
{
    public static void MapDashboard(this WebApplication app, Store store)
    {
        // Capacity rule: unknown vehicle NotExist, capacity 0 AllowZero, over capacity NotAllow, else Allow.
        app.MapPost("/Api/Zenrodor/getvehicledetails/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var vehicle = store.Find("vehicles", "VehicleNo", q.V("VehicleNo").Trim().ToUpperInvariant());
                if (vehicle == null)
                    return Results.Json(new JsonArray(Store.Row(("Result", "NotExist"), ("Capacity", "0"), ("TareWeight", ""))));
                double capacity = Number(Store.Text(vehicle["Capacity"]));
                string result = capacity == 0 ? "AllowZero" : Number(q.V("GrossWeight")) > capacity ? "NotAllow" : "Allow";
                return Results.Json(new JsonArray(Store.Copy(vehicle, ("Result", result))));
            }
        });

        // A DMG pass by its number, or the latest unconfirmed one of a vehicle, with the vehicle's capacity.
        app.MapPost("/Api/Zenrodor/getrawannadetails/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                string search = q.V("rawannano").Trim().ToUpperInvariant();
                var pass = store.Find("dmgpasses", "RawannaNo", search)
                    ?? store.Rows("dmgpasses").LastOrDefault(p => Store.Text(p["VechicleRegistration"]) == search && Store.Text(p["Status"]) == "Unconfirmed");
                if (pass == null)
                    return Results.Json(new JsonArray());
                var vehicle = store.Find("vehicles", "VehicleNo", Store.Text(pass["VechicleRegistration"]));
                return Results.Json(new JsonArray(Store.Copy(pass, ("Capacity", vehicle == null ? "0" : Store.Text(vehicle["Capacity"])))));
            }
        });

        // DMG: confirms an unconfirmed pass with its weight and the camera images.
        app.MapPost("/Api/DMG/ConfirmUnRawanna/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var user = store.Find("operators", "SsoId", q.V("ssoId"));
                if (user == null || Store.Text(user["Password"]) != q.V("password"))
                    return Dmg("Failed", "Invalid SSO ID or Password.");
                var pass = store.Find("dmgpasses", "RawannaNo", q.V("rawannaNo"));
                if (pass == null)
                    return Dmg("Failed", "E-Rawanna/Transit Pass " + q.V("rawannaNo") + " does not exist.");
                if (Store.Text(pass["Status"]) != "Unconfirmed")
                    return Dmg("Failed", "E-Rawanna/Transit Pass " + q.V("rawannaNo") + " is already confirmed.");
                pass["Status"] = "Confirmed";
                pass["Weight"] = q.V("weight");
                pass["FrontImage"] = q.V("frontImage");
                pass["RearImage"] = q.V("rearImage");
                return Dmg("Success", "E-Rawanna/Transit Pass " + q.V("rawannaNo") + " confirmed.", ("RawannaNo", q.V("rawannaNo")));
            }
        });

        // Stores a generated pass as the weighbridge's record: a lease's pass is a Rawanna, a dealer's a Transit Pass.
        app.MapPost("/Api/Zenrodor/saveunrawanna/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var row = new JsonObject();
                foreach (var (key, value) in q)
                    row[key] = value ?? "";
                row["Kind"] = q.ContainsKey("MLNo") ? "Rawanna" : "Transit Pass";
                row["PassNo"] = q.V("RawannaNo");
                row["Passdate"] = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
                if (!q.ContainsKey("MLNo"))
                    row["MLNo"] = q.V("dealerName");
                store.Add("passes", row);
                return Results.Json(new JsonArray(Store.Row(("PassNo", q.V("RawannaNo")))));
            }
        });

        app.MapPost("/Api/Zenrodor/getdashboarddetails/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var passes = store.Rows("passes").Where(p => Store.Text(p["ClientId"]) == q.V("ClientId")).ToList();
                var rawannas = passes.Where(p => Store.Text(p["Kind"]) == "Rawanna").ToList();
                var transitpasses = passes.Where(p => Store.Text(p["Kind"]) == "Transit Pass").ToList();
                var slips = store.Rows("weighslips").Where(p => Store.Text(p["ClientId"]) == q.V("ClientId")).ToList();
                var invoices = store.Rows("invoices").Where(p => Store.Text(p["ClientId"]) == q.V("ClientId")).ToList();
                return Results.Json(new JsonArray(Store.Row(
                    ("RawannaCount", rawannas.Count.ToString()), ("RawannaTon", Sum(rawannas, "TotalWeight", "0.000")),
                    ("TransitPassCount", transitpasses.Count.ToString()), ("TransitPassTon", Sum(transitpasses, "TotalWeight", "0.000")),
                    ("InvoiceCount", invoices.Count.ToString()), ("InvoiceAmount", Sum(invoices, "TotalAmount", "0.00")),
                    ("WeighSlipCount", slips.Count.ToString()), ("WeighSlipTon", Sum(slips, "NetWeight", "0.000")))));
            }
        });

        // The latest passes first.
        app.MapPost("/Api/Zenrodor/getdashboardorder/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var rows = store.Rows("passes").Where(p => Store.Text(p["ClientId"]) == q.V("ClientId")).Reverse().Take(10)
                    .Select(p => (JsonNode)Store.Row(("Pass Number", Store.Text(p["PassNo"])), ("Type", Store.Text(p["Kind"])), ("Vehicle", Store.Text(p["VechicleRegistration"])),
                        ("Mineral", Store.Text(p["MineralName"])), ("Net Weight", Store.Text(p["TotalWeight"])), ("Date", Store.Text(p["Passdate"]))));
                return Results.Json(new JsonArray(rows.ToArray()));
            }
        });
    }

    public static double Number(string text) =>
        double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) ? value : 0;

    private static string Sum(IEnumerable<JsonObject> rows, string key, string format) =>
        rows.Sum(r => Number(Store.Text(r[key]))).ToString(format, CultureInfo.InvariantCulture);

    /// <summary>
    /// The DMG's answer: a JSON object with Status, Message and more values.
    /// </summary>
    public static IResult Dmg(string status, string message, params (string Key, string Value)[] values)
    {
        var answer = new JsonObject { ["Status"] = status, ["Message"] = message };
        foreach (var (key, value) in values)
            answer[key] = value;
        return Results.Json(answer);
    }
}
