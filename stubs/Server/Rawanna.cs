// Part of the stand-in for MineMart's web service and the DMG system: Rawanna.
using System.Text.Json.Nodes;

public static class RawannaRoutes
{
    public static void MapRawanna(this WebApplication app, Store store)
    {
    }
}
