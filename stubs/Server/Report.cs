// Part of the stand-in for MineMart's web service and the DMG system: Report.
using System.Text.Json.Nodes;

public static class ReportRoutes
{
    public static void MapReport(this WebApplication app, Store store)
    {
    }
}
