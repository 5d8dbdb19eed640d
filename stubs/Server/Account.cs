// Part of the stand-in for MineMart's web service: login, logout, subscription and logs.
using System.Text.Json.Nodes;

public static class AccountRoutes
{
    private static readonly string[] Menus = { "Confirm Rawanna", "Unconfirm Rawanna", "Transit Pass", "Unconfirm Transit Pass", "Weigh Slip", "Invoice", "Report_Rawanna", "Report_Transit Pass", "Report_Weigh Slip", "Report_Invoice" };

    public static void MapAccount(this WebApplication app, Store store)
    {
        // Only the seeded operator signs in; the answer joins his client and its weighbridge.
        app.MapPost("/Api/Zenrodor/GetUserLogin/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var user = store.Find("operators", "SsoId", q.V("SsoId"));
                if (user == null || Store.Text(user["Password"]) != q.V("Password"))
                    return Results.Json(new JsonArray(new JsonObject { ["Records"] = "401", ["Message"] = "Invalid SSO ID or Password." }));
                var client = store.Find("clients", "ClientId", Store.Text(user["ClientId"]))!;
                var row = Store.Copy(client, ("Days", Days(client)));
                foreach (var key in new[] { "UserId", "UserCredtentialId", "UserPofileId", "FirstName" })
                    row[key] = Store.Text(user[key]);
                foreach (var key in new[] { "CameraFrontUrl", "CameraRearUrl" })
                    row[key] = CameraUrl(Store.Text(client[key]));
                row.Remove("Paid");
                row.Remove("Message");
                row.Remove("Menus");
                return Results.Json(new JsonArray(row));
            }
        });

        app.MapPost("/Api/Zenrodor/GetUserLogout/", (Dictionary<string, string?> q) =>
            Results.Json(new JsonArray(Store.Row(("UserCredid", q.V("UserCredid"))))));

        // Billing: unpaid (Days 0) until a test's own call sets the client paid or sets its message.
        app.MapPost("/Api/Zenrodor/getclientexpiry/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var client = store.Find("clients", "ClientId", q.V("ClientId"));
                var rows = new JsonArray();
                if (client != null)
                {
                    var message = Store.Text(client["Message"]);
                    rows.Add(Store.Row(("Days", Days(client)), ("Ismessageshow", message == "" ? "N" : "Y"), ("ShowMessage", message)));
                }
                return Results.Json(new JsonObject { ["Table"] = rows });
            }
        });

        // Nothing is permitted until a test's own call names the client's menus.
        app.MapPost("/Api/Zenrodor/getclientpermission/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var client = store.Find("clients", "ClientId", q.V("ClientId"));
                var rows = new JsonArray();
                if (client != null)
                    rows.Add(Store.Row(("FinalView", Permitted(client, q.V("MenuName")) ? "Show" : "Hide"), ("ShowMessage", q.V("MenuName") + " is not part of your Subscription Plan.")));
                return Results.Json(new JsonObject { ["Table"] = rows });
            }
        });

        app.MapPost("/Api/Zenrodor/getclientmenudetails/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var client = store.Find("clients", "ClientId", q.V("ClientId"));
                var rows = new JsonArray();
                for (int i = 0; client != null && i < Menus.Length; i++)
                    rows.Add(new JsonObject { ["MenuId"] = (i + 1).ToString(), ["MenuName"] = Menus[i], ["ClientId"] = q.V("ClientId"), ["Records"] = "200", ["IsActive"] = Permitted(client, Menus[i]) ? "True" : "False" });
                return Results.Json(new JsonObject { ["Table"] = rows });
            }
        });

        app.MapPost("/Api/Zenrodor/getdmgpostresponsedata/", (Dictionary<string, string?> q) => Log(store, "dmglogs", q));
        app.MapPost("/Api/Zenrodor/ManageErrorLog/", (Dictionary<string, string?> q) => Log(store, "errorlogs", q));

        // Test only: sets a client's Paid, Message and Menus (comma separated).
        app.MapPost("/Test/setclient/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var client = store.Find("clients", "ClientId", q.V("ClientId"));
                if (client == null)
                    return Results.NotFound();
                foreach (var key in new[] { "Paid", "Message", "Menus" })
                    if (q.ContainsKey(key))
                        client[key] = q.V(key);
                return Results.Json(new JsonArray(Store.Row()));
            }
        });

        // Test only: the rows of a table, to check what was stored.
        app.MapPost("/Test/rows/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(store.Rows(q.V("Table")).Select(r => (JsonNode)r.DeepClone()).ToArray()));
        });
    }

    private static string Days(JsonObject client) => Store.Text(client["Paid"]) == "true" ? "30" : "0";

    private static bool Permitted(JsonObject client, string menu) =>
        Store.Text(client["Menus"]).Split(',', StringSplitOptions.TrimEntries).Contains(menu);

    /// <summary>
    /// A camera file of this folder as an absolute file:// URI; other URLs stay as they are.
    /// </summary>
    public static string CameraUrl(string url) =>
        url == "" || url.Contains("://") ? url : new Uri(Path.Combine(AppContext.BaseDirectory, url)).AbsoluteUri;

    private static IResult Log(Store store, string table, Dictionary<string, string?> q)
    {
        lock (store.Gate)
        {
            var row = new JsonObject();
            foreach (var (key, value) in q)
                row[key] = value ?? "";
            store.Add(table, row);
            return Results.Json(new JsonArray(Store.Row()));
        }
    }
}
