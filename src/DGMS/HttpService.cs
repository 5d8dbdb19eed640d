namespace SolbeRio.DGMS
{
    /// <summary>
    /// Paths of the web service and the DMG system.
    /// </summary>
    public static class HttpService
    {
        #region Web service
        public const string Login = "/Api/Zenrodor/GetUserLogin/";
        public const string Clientmenu = "/Api/Zenrodor/getclientmenudetails/";
        public const string Vechicledtl = "/Api/Zenrodor/getvehicledetails/";
        public const string Rawannadetailtest = "/Api/Zenrodor/getrawannadetails/";
        #endregion

        #region Dashboard (J4)
        #endregion

        #region Rawanna (J5, J6)
        #endregion

        #region Transit Pass (J7, J8)
        #endregion

        #region Weigh Slip (J9)
        #endregion

        #region Setting (J10)
        #endregion

        #region Invoice (J11)
        public const string Invoiceorder = "/Api/Zenrodor/getinvoiceorder/";
        public const string Invoiceconsignee = "/Api/Zenrodor/getinvoiceconsignee/";
        public const string Invoiceitem = "/Api/Zenrodor/getinvoiceitem/";
        public const string Invoicenumber = "/Api/Zenrodor/getinvoicenumber/";
        public const string Saveinvoice = "/Api/Zenrodor/saveinvoice/";
        #endregion

        #region Report (J12)
        #endregion
    }
}
