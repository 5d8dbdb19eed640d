// Part of the stand-in for MineMart's web service and the DMG system: Setting.
using System.Text.Json.Nodes;

public static class SettingRoutes
{
    private static readonly string[] Weighbridge = { "CameraFrontUrl", "CameraRearUrl", "PortName", "BaudRate", "Parity", "DataBits", "StopBits", "IsReversed" };

    public static void MapSetting(this WebApplication app, Store store)
    {
        // Saves the camera or serial settings sent on the client's row; the next login returns them.
        app.MapPost("/Api/Zenrodor/saveweighbridgesetting/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var client = store.Find("clients", "ClientId", q.V("ClientId"));
                if (client == null)
                    return Results.Json(new JsonArray(new JsonObject { ["Records"] = "404", ["Message"] = "Client not found." }));
                foreach (var key in Weighbridge.Where(q.ContainsKey))
                    client[key] = q.V(key);
                return Results.Json(new JsonArray(Store.Row(("ClientId", q.V("ClientId")))));
            }
        });
    }
}
