// Part of the stand-in for MineMart's web service and the DMG system: Dashboard.
using System.Text.Json.Nodes;

public static class DashboardRoutes
{
    public static void MapDashboard(this WebApplication app, Store store)
    {
    }
}
