/*
 * Holds the relative request paths, grouped by screen, that the forms hand to WebApi. Paths under
 * /Api/Zenrodor/ go through WebApi.Postcommanapi, which returns a DataTable whose first row
 * carries a Records column; "200" there means success. Paths under /Api/DMG/ go to the DMG system.
 * Dmgconfirmunrawanna is sent through MineMart's Postdmg, which calls WebApi.Postdmgapi and parses
 * the raw answer as JSON. Every path ends with a slash.
 */
namespace SolbeRio.DGMS
{
    /// <summary>
    /// Paths of the web service and the DMG system.
    /// </summary>
    public static class HttpService
    {
        #region Web service
        /// <summary>
        /// Form1 posts SsoId and Password here; a "200" answer row also carries the user, client,
        /// weighbridge and expiry columns that get stored in settings.
        /// </summary>
        public const string Login = "/Api/Zenrodor/GetUserLogin/";
        public const string Clientmenu = "/Api/Zenrodor/getclientmenudetails/";
        public const string Vechicledtl = "/Api/Zenrodor/getvehicledetails/";
        public const string Rawannadetailtest = "/Api/Zenrodor/getrawannadetails/";
        #endregion

        #region Dashboard (J4)
        /// <summary>
        /// Posted only after the DMG has confirmed, with the DMG's RawannaNo added to the request.
        /// </summary>
        public const string Saveunrawanna = "/Api/Zenrodor/saveunrawanna/";
        public const string Dashboarddetails = "/Api/Zenrodor/getdashboarddetails/";
        public const string Dashboardorder = "/Api/Zenrodor/getdashboardorder/";
        /// <summary>
        /// The JSON answer is read for Status ("Success"), RawannaNo and Message.
        /// </summary>
        public const string Dmgconfirmunrawanna = "/Api/DMG/ConfirmUnRawanna/";
        #endregion

        #region Rawanna (J5, J6)
        public const string Leasedetails = "/Api/Zenrodor/getleasedetails/";
        public const string Leasemineral = "/Api/Zenrodor/getleasemineral/";
        public const string Consigneedetails = "/Api/Zenrodor/getconsigneedetails/";
        public const string Consigneeaddress = "/Api/Zenrodor/getconsigneeaddress/";
        public const string Dmgconfirmrawanna = "/Api/DMG/ConfirmRawanna/";
        #endregion

        #region Transit Pass (J7, J8)
        public const string Dealerdtl = "/Api/Zenrodor/getdealerdetails/";
        public const string Dealerlocation = "/Api/Zenrodor/getdealerlocation/";
        public const string Dealerstock = "/Api/Zenrodor/getdealerstock/";
        public const string Tpconsignee = "/Api/Zenrodor/gettpconsignee/";
        public const string Dmgtransitpass = "/Api/DMG/GenerateTransitPass/";
        #endregion

        #region Weigh Slip (J9)
        public const string Productlist = "/Api/Zenrodor/getproductlist/";
        public const string Saveweighslip = "/Api/Zenrodor/saveweighslip/";
        public const string Weighsliplist = "/Api/Zenrodor/getweighsliplist/";
        #endregion

        #region Setting (J10)
        public const string Weighbridgesetting = "/Api/Zenrodor/saveweighbridgesetting/";
        #endregion

        #region Invoice (J11)
        /// <summary>
        /// Answer rows need PassNo, VechicleRegistration and ConsigneeName for the Invoice tab's
        /// order list.
        /// </summary>
        public const string Invoiceorder = "/Api/Zenrodor/getinvoiceorder/";
        public const string Invoiceconsignee = "/Api/Zenrodor/getinvoiceconsignee/";
        public const string Invoiceitem = "/Api/Zenrodor/getinvoiceitem/";
        /// <summary>
        /// Takes ClientId, Prefix and Invoicetype and returns the next number in the InvoiceNo
        /// column.
        /// </summary>
        public const string Invoicenumber = "/Api/Zenrodor/getinvoicenumber/";
        /// <summary>
        /// The answer row gives Invoicetype and InvoiceNo, which are used for printing and for the
        /// status text.
        /// </summary>
        public const string Saveinvoice = "/Api/Zenrodor/saveinvoice/";
        #endregion

        #region Report (J12)
        public const string Reportdetails = "/Api/Zenrodor/getreportdetails/";
        #endregion
    }
}
