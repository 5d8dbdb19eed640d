// Part of the stand-in for MineMart's web service and the DMG system: Invoice.
using System.Text.Json.Nodes;

public static class InvoiceRoutes
{
    public static void MapInvoice(this WebApplication app, Store store)
    {
    }
}
