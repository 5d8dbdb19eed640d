namespace SolbeRio.LORVETOR
{
    /// <summary>
    /// Values shared between the forms and the web service calls.
    /// </summary>
    public static class WebAPIModelResponse
    {
        /// <summary>
        /// Id of the lease (or dealer) of the pass being worked on.
        /// </summary>
        public static string leaseID = "";

        /// <summary>
        /// Path of the web service that stores error logs.
        /// </summary>
        public static string ManageErrorLog = "/Api/Zenrodor/ManageErrorLog/";
    }
}
