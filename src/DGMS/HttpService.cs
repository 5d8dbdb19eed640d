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
    }
}
