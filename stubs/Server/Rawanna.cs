// Part of the stand-in for MineMart's web service and the DMG system: Rawanna.
using System.Globalization;
using System.Text.Json.Nodes;
using static DashboardRoutes;

public static class RawannaRoutes
{
    public static void MapRawanna(this WebApplication app, Store store)
    {
        // The client's leases, one row each.
        app.MapPost("/Api/Zenrodor/getleasedetails/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(store.Rows("leases").Where(l => Store.Text(l["ClientId"]) == q.V("ClientId")).DistinctBy(l => Store.Text(l["LeaseId"]))
                    .Select(l => (JsonNode)Store.Row(("LeaseId", Store.Text(l["LeaseId"])), ("MLNo", Store.Text(l["MLNo"])))).ToArray()));
        });

        // A lease's minerals with their balance, royalty schedule and rate.
        app.MapPost("/Api/Zenrodor/getleasemineral/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(store.Rows("leases").Where(l => Store.Text(l["LeaseId"]) == q.V("LeaseId")).Select(l => (JsonNode)Store.Copy(l)).ToArray()));
        });

        app.MapPost("/Api/Zenrodor/getconsigneedetails/", () =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(store.Rows("consignees").Select(c => Store.Text(c["ConsigneeName"])).Distinct()
                    .Select(name => (JsonNode)Store.Row(("ConsigneeName", name))).ToArray()));
        });

        // A consignee's addresses, each with its GSTIN and distance.
        app.MapPost("/Api/Zenrodor/getconsigneeaddress/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(store.Rows("consignees").Where(c => Store.Text(c["ConsigneeName"]).Equals(q.V("ConsigneeName").Trim(), StringComparison.OrdinalIgnoreCase))
                    .Select(c => (JsonNode)Store.Copy(c)).ToArray()));
        });

        // DMG: issues a confirmed rawanna against the lease's mineral balance, which the net weight lowers.
        app.MapPost("/Api/DMG/ConfirmRawanna/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var user = store.Find("operators", "SsoId", q.V("ssoId"));
                if (user == null || Store.Text(user["Password"]) != q.V("password"))
                    return Dmg("Failed", "Invalid SSO ID or Password.");
                var lease = store.Rows("leases").FirstOrDefault(l => Store.Text(l["LeaseId"]) == q.V("leaseId") && Store.Text(l["MineralName"]) == q.V("mineralName"));
                if (lease == null)
                    return Dmg("Failed", "Mineral " + q.V("mineralName") + " is not granted on this lease.");
                double net = Number(q.V("netWeight")), balance = Number(Store.Text(lease["Balance"]));
                if (net <= 0)
                    return Dmg("Failed", "Net weight must be more than zero.");
                if (net > balance)
                    return Dmg("Failed", "Insufficient balance: " + Tonnes(balance) + " Ton of " + q.V("mineralName") + " left on " + Store.Text(lease["MLNo"]) + ".");
                lease["Balance"] = Tonnes(balance - net);
                // Royalty at the lease's schedule rate; NMET 2% and DMFT 10% of it.
                double royalty = Math.Round(net * Number(Store.Text(lease["RoyaltyScheduleRate"])), 2);
                var pass = new JsonObject
                {
                    ["RawannaNo"] = "RWN" + DateTime.Now.ToString("yyMM") + (501 + store.Rows("dmgpasses").Count()).ToString("000000"),
                    ["Transactiontype"] = "briviLin", ["LeaseId"] = q.V("leaseId"), ["MLNo"] = Store.Text(lease["MLNo"]), ["MineralName"] = q.V("mineralName"),
                    ["Status"] = "Confirmed", ["Rawannadate"] = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"),
                    ["ConsigneeName"] = q.V("consigneeName"), ["ConsigneeAddress"] = q.V("consigneeAddress"),
                    ["TotalAmount"] = Amount(royalty), ["RoyaltyScheduleRate"] = Store.Text(lease["RoyaltyScheduleRate"]), ["NMET"] = Amount(royalty * 0.02), ["DMFT"] = Amount(royalty * 0.1),
                    ["VechicleRegistration"] = q.V("vehicleNo"), ["DriverName"] = q.V("driverName"), ["DriverMobileNo"] = q.V("driverMobileNo"),
                    ["Approxtime"] = q.V("approxTime"), ["TareWeight"] = q.V("tareWeight"), ["Weight"] = q.V("weight"),
                    ["FrontImage"] = q.V("frontImage"), ["RearImage"] = q.V("rearImage")
                };
                store.Add("dmgpasses", pass);
                var answer = new[] { "RawannaNo", "Rawannadate", "TotalAmount", "NMET", "DMFT" }.Select(k => (k, Store.Text(pass[k]))).ToArray();
                return Dmg("Success", "E-Rawanna " + Store.Text(pass["RawannaNo"]) + " issued.", answer);
            }
        });
    }

    private static string Tonnes(double value) => value.ToString("0.000", CultureInfo.InvariantCulture);

    private static string Amount(double value) => value.ToString("0.00", CultureInfo.InvariantCulture);
}
