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
        public const string Saveunrawanna = "/Api/Zenrodor/saveunrawanna/";
        public const string Dashboarddetails = "/Api/Zenrodor/getdashboarddetails/";
        public const string Dashboardorder = "/Api/Zenrodor/getdashboardorder/";
        public const string Dmgconfirmunrawanna = "/Api/DMG/ConfirmUnRawanna/";
        #endregion

        #region Rawanna (J5, J6)
        #endregion

        #region Transit Pass (J7, J8)
        public const string Dealerdtl = "/Api/Zenrodor/getdealerdetails/";
        public const string Dealerlocation = "/Api/Zenrodor/getdealerlocation/";
        public const string Dealerstock = "/Api/Zenrodor/getdealerstock/";
        public const string Tpconsignee = "/Api/Zenrodor/gettpconsignee/";
        public const string Dmgtransitpass = "/Api/DMG/GenerateTransitPass/";
        #endregion

        #region Weigh Slip (J9)
        #endregion

        #region Setting (J10)
        #endregion

        #region Invoice (J11)
        #endregion

        #region Report (J12)
        #endregion
    }
}
