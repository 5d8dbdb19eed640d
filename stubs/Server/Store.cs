// Part of the stand-in for MineMart's web service and the mining department's (DMG) system.
using System.Text.Json.Nodes;

/// <summary>
/// The stand-in's data: seed.json loaded into memory, one table per array.
/// </summary>
public class Store
{
    public readonly object Gate = new();
    private readonly JsonObject data;

    public Store(string seedfile)
    {
        data = JsonNode.Parse(File.ReadAllText(seedfile))!.AsObject();
    }

    public IEnumerable<JsonObject> Rows(string table) =>
        (data[table] as JsonArray ?? new JsonArray()).OfType<JsonObject>();

    public JsonObject? Find(string table, string key, string value) =>
        Rows(table).FirstOrDefault(r => Text(r[key]) == value);

    public void Add(string table, JsonObject row)
    {
        if (data[table] is not JsonArray rows)
            data[table] = rows = new JsonArray();
        rows.Add(row);
    }

    public static string Text(JsonNode? node) => node?.ToString() ?? "";

    /// <summary>
    /// A row as the client reads it: every value a string, and Records "200".
    /// </summary>
    public static JsonObject Row(params (string Key, string Value)[] values)
    {
        var row = new JsonObject { ["Records"] = "200" };
        foreach (var (key, value) in values)
            row[key] = value;
        return row;
    }

    public static JsonObject Copy(JsonObject row, params (string Key, string Value)[] values)
    {
        var copy = row.DeepClone().AsObject();
        copy["Records"] = "200";
        foreach (var (key, value) in values)
            copy[key] = value;
        return copy;
    }
}

public static class RequestExtensions
{
    /// <summary>
    /// A request value, "" when it is missing.
    /// </summary>
    public static string V(this Dictionary<string, string?> query, string key) =>
        query.TryGetValue(key, out var value) ? value ?? "" : "";
}
