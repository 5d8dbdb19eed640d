// Part of the stand-in for MineMart's web service and the DMG system: Setting.
using System.Text.Json.Nodes;

public static class SettingRoutes
{
    public static void MapSetting(this WebApplication app, Store store)
    {
    }
}
