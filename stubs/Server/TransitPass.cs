// Part of the stand-in for MineMart's web service and the DMG system: TransitPass.
using System.Text.Json.Nodes;

public static class TransitPassRoutes
{
    public static void MapTransitPass(this WebApplication app, Store store)
    {
    }
}
