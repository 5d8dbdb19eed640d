// Part of the stand-in for MineMart's web service and the DMG system: WeighSlip.
using System.Text.Json.Nodes;

public static class WeighSlipRoutes
{
    public static void MapWeighSlip(this WebApplication app, Store store)
    {
    }
}
