// Part of the stand-in for MineMart's web service and the DMG system: Invoice.
using System.Text.Json.Nodes;

public static class InvoiceRoutes
{
    public static void MapInvoice(this WebApplication app, Store store)
    {
        // The client's stored passes, the orders an invoice is raised for (no images).
        app.MapPost("/Api/Zenrodor/getinvoiceorder/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(store.Rows("passes").Where(r => Store.Text(r["ClientId"]) == q.V("ClientId"))
                    .Select(r => (JsonNode)Store.Row(("PassNo", Store.Text(r["PassNo"])), ("Kind", Store.Text(r["Kind"])), ("ConsigneeName", Store.Text(r["ConsigneeName"])), ("VechicleRegistration", Store.Text(r["VechicleRegistration"])))).ToArray()));
        });

        app.MapPost("/Api/Zenrodor/getinvoiceconsignee/", (Dictionary<string, string?> q) => All(store, "invoiceconsignees"));
        app.MapPost("/Api/Zenrodor/getinvoiceitem/", (Dictionary<string, string?> q) => All(store, "items"));

        // The next number after the client's invoices that start with the prefix (INV/<yy-yy>/).
        app.MapPost("/Api/Zenrodor/getinvoicenumber/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
                return Results.Json(new JsonArray(Store.Row(("InvoiceNo", Next(store, q)))));
        });

        // Stores the invoice under the next number and answers it as stored.
        app.MapPost("/Api/Zenrodor/saveinvoice/", (Dictionary<string, string?> q) =>
        {
            lock (store.Gate)
            {
                var row = new JsonObject { ["InvoiceNo"] = Next(store, q) };
                foreach (var (key, value) in q)
                    if (key != "Prefix")
                        row[key] = value ?? "";
                store.Add("invoices", row);
                return Results.Json(new JsonArray(Store.Copy(row)));
            }
        });
    }

    private static IResult All(Store store, string table)
    {
        lock (store.Gate)
            return Results.Json(new JsonArray(store.Rows(table).Select(r => (JsonNode)Store.Copy(r)).ToArray()));
    }

    private static string Next(Store store, Dictionary<string, string?> q) =>
        q.V("Prefix") + (store.Rows("invoices").Count(r => Store.Text(r["ClientId"]) == q.V("ClientId") && Store.Text(r["InvoiceNo"]).StartsWith(q.V("Prefix"))) + 1);
}
