/*
 * Static helpers for a WinForms client: checks of a client's expiry and menu permission against
 * web API endpoints, session logout, connectivity probes, resource lookups, combo box and grid
 * setup, and process-wide exception handlers. Session state is kept as JSON strings in application
 * settings (LoginSetting, ClientSetting, ErrormsgSetting, ExpirySetting, WeighBridgeSetting) and
 * read back through the JsonRes* methods. Most API helpers index those objects directly, so the
 * settings must already hold keys such as ClientId or UserSsoId before those helpers run. The
 * expiry and permission checks write a server message into ErrormsgSetting, which JsonResErrorData
 * can read afterwards. Several methods block on async WebApi calls with .Result, holding the
 * calling thread until the request finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ERawaana.Helper;
using SolbeRio.DGMS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SolbeRio.Helper
{
    /// <summary>
    /// Stateless: every method reads its inputs from arguments or from the persisted application
    /// settings.
    /// </summary>
    public static class FunctionHelper
    {
        /// <summary>
        /// Resolves to 1 when access continues, 2 when the server asks for an expiry message, and 0
        /// when there is no client id, no reply rows, or no days left. With Records "200" and
        /// Ismessageshow "N", Days "5" gives 1 and Days "0" gives 0. With Ismessageshow "Y" the
        /// result is 2. Any Records value other than "200" gives 1.
        /// </summary>
        public static async Task<int> Checkclientexpiry()
        {
            int Messageflag = 0;
            DataSet dt = new DataSet();
            JObject openobjset;
            Dictionary<string, string> _queryString = new Dictionary<string, string>();
            JObject clientobj = FunctionHelper.JsonResClientData();
            // Throws if ClientSetting lacks ClientId, because the indexer yields null. Throws
            // FormatException if ClientId is not numeric. A ClientId of 0 skips the API call.
            if (Convert.ToInt64(clientobj["ClientId"].ToString().Trim()) != 0)
            {
                _queryString.Add("ClientId", Convert.ToString(clientobj["ClientId"].ToString().Trim()));
                dt = await WebApi.Postgetclientexpiry("/Api/Zenrodor/getclientexpiry/", _queryString, true);
                // Only null is checked here, so a DataSet with no tables throws at Tables[0].
                if (dt != null && dt.Tables[0].Rows.Count > 0)
                {
                    if (dt.Tables[0].Rows[0]["Records"].ToString() == "200")
                    {
                        // Whenever Records is "200", the ShowMessage text is saved as {"Errormsg":
                        // ...} before the flag is chosen, so callers can show it for any outcome.
                        // A DBNull value becomes an empty string.
                        openobjset = new JObject { ["Errormsg"] = Convert.ToString(dt.Tables[0].Rows[0]["ShowMessage"].ToString() == null ? string.Empty : dt.Tables[0].Rows[0]["ShowMessage"].ToString()) };
                        Properties.Settings.Default["ErrormsgSetting"] = openobjset.ToString();
                        Properties.Settings.Default.Save();
                        if (dt.Tables[0].Rows[0]["Ismessageshow"].ToString() == "N")
                        {
                            // Convert.ToInt16 throws on non-numeric Days or on values outside the
                            // Int16 range.
                            if (Convert.ToInt16(dt.Tables[0].Rows[0]["Days"].ToString()) > 0)
                            {
                                Messageflag = 1;//expiry not yet over. 
                            }
                            else
                            {
                                Messageflag = 0;//link exprired.
                            }
                        }
                        else
                        {
                            Messageflag = 2;//account expiry message.
                        }
                        
                    }
                    else
                    {
                        Messageflag = 1;//expiry not yet over. 
                    }
                }
                else
                {
                    Messageflag = 0;//link exprired.

                }
            }
            else
            {
                Messageflag = 0;//link exprired.
            }
            return Messageflag;


        }
        /// <summary>
        /// Resolves to 1 only when the client id is non-zero, Records is "200" and FinalView is
        /// anything other than "Hide". Every other path gives 0. The server message is saved to
        /// ErrormsgSetting only in the "Hide" case, so after a 0 caused by a failed call that
        /// setting still holds an earlier message.
        /// </summary>
        public static async Task<int> Checkclientpermission(string MenuName)
        {
            int Messageflag = 0;
            DataSet dt;
            JObject openobjset;
            Dictionary<string, string> _queryString = new Dictionary<string, string>();
            JObject clientobj = FunctionHelper.JsonResClientData();
            if (Convert.ToInt64(clientobj["ClientId"].ToString().Trim()) != 0)
            {
                _queryString.Add("ClientId", Convert.ToString(clientobj["ClientId"].ToString().Trim()));
                _queryString.Add("MenuName", Convert.ToString(MenuName));
                dt = await WebApi.Postgetclientpermission("/Api/Zenrodor/getclientpermission/", _queryString, true);
                if (dt != null && dt.Tables[0].Rows.Count > 0)
                {
                    if (dt.Tables[0].Rows[0]["Records"].ToString() == "200")
                    {
                        if (dt.Tables[0].Rows[0]["FinalView"].ToString() == "Hide")
                        {
                            openobjset = new JObject { ["Errormsg"] = Convert.ToString(dt.Tables[0].Rows[0]["ShowMessage"].ToString() == null ? string.Empty : dt.Tables[0].Rows[0]["ShowMessage"].ToString()) };
                            Properties.Settings.Default["ErrormsgSetting"] = openobjset.ToString();
                            Properties.Settings.Default.Save();
                            Messageflag = 0;
                        }
                        else
                        {
                            Messageflag = 1;
                        }
                    }
                    else
                    {
                        Messageflag = 0;
                    }
                }
                else
                {
                    Messageflag = 0;

                }
            }
            else
            {
                Messageflag = 0;
            }
            return Messageflag;


        }
        /// <summary>
        /// Application.Run starts a message loop on the calling thread and does not return until
        /// Form1 closes.
        /// </summary>
        public static void StartMyForm()
        {
            Application.Run(new Form1());
        }

        [Obsolete]
        public static void StartMainForm()
        {
            // Same blocking message loop, for the MineMart form.
            Application.Run(new MineMart());
        }
        /// <summary>
        /// Ping the url to check for internet connection.
        /// </summary>
        /// <returns> Get the reply. </returns>
        public static string DoPingAsync()
        {
            using Ping PingRequest = new Ping();
            // Runs synchronously: one 32-byte echo with a one-second timeout.
            string host = "dmg.zenrodor.example";
            byte[] DefaultBuffer = new byte[32];
            int timeout = 1000;
            PingOptions options = new PingOptions();
            try
            {
                PingReply pingStatus = PingRequest.Send(host, timeout, DefaultBuffer, options);
                // Any non-success status, such as a timeout or an unreachable host, gives
                // "Disconnected". A PingException, for example when the host name cannot be
                // resolved, gives "Disconnected-Exception". Other exception types propagate to the
                // caller.
                if (pingStatus.Status == IPStatus.Success)
                {
                    return "Connected";
                }
                else
                {
                    return "Disconnected";
                }
            }
            catch (PingException)
            {
                return "Disconnected-Exception";
            }
        }

        /// <summary>
        /// Logout the application using expiry functionality
        /// </summary>
        public static void Finallogoutexpiry(long struserprofile, long strusercerdt)
        {
            // Needs LoginSetting to contain UserCredtentialId, otherwise the indexer returns null
            // and ToString throws before any request is sent.
            JObject openobjset = FunctionHelper.JsonResLoginData();
            DataTable dt = new DataTable();
            Dictionary<string, string> _queryString = new Dictionary<string, string>();
            _queryString = new Dictionary<string, string>();
            _queryString.Add("UserProfileid", Convert.ToString(struserprofile));
            _queryString.Add("UserCredid", Convert.ToString(openobjset["UserCredtentialId"].ToString().Trim()));
            // .Result blocks until the logout request completes. A failure surfaces as an
            // AggregateException, and the local settings below are then left untouched.
            dt = WebApi.Postcommanapi("/Api/Zenrodor/GetUserLogout/", _queryString).Result;
            // Both branches clear the same settings and reopen Form1, so the local session ends
            // whether or not the server returned rows.
            if (dt != null && dt.Rows.Count > 0)
            {
                Properties.Settings.Default.SettingsKey = string.Empty;
                Properties.Settings.Default.UserSSOID = string.Empty;
                Properties.Settings.Default.Password = string.Empty;
                Properties.Settings.Default.FirstName = string.Empty;
                // Reset restores every setting to its default, and Save persists that, so the JSON
                // session objects are cleared too.
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Save();
                // Sleeps the calling thread, which is usually the UI thread, for one second before
                // showing the login form.
                Thread.Sleep(1000);
                new Form1().Show();
            }
            else
            {
                Properties.Settings.Default.SettingsKey = string.Empty;
                Properties.Settings.Default.UserSSOID = string.Empty;
                Properties.Settings.Default.Password = string.Empty;
                Properties.Settings.Default.FirstName = string.Empty;
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.Save();
                Thread.Sleep(1000);
                new Form1().Show();
            }
        }
        /// <summary>
        /// Get the value of a key from the English or Hindi resource file.
        /// </summary>
        public static string GetResourceString(string ResourceName, string strKey)
        {
            string resourcepath = "";
            // Any ResourceName other than "ResEnglish" selects the Hindi file.
            if (ResourceName == "ResEnglish")
            {
                resourcepath = AppDomain.CurrentDomain.BaseDirectory + "\\\\Resource\\\\ResEnglish.resx";
            }
            else
            {
                resourcepath = AppDomain.CurrentDomain.BaseDirectory + "\\\\Resource\\\\ResHindi.resx";
            }
            // The .resx file is read each time it is called. Keys match case-insensitively, the
            // first match wins, and "" comes back when no key matches.
            foreach (DictionaryEntry entry in new ResXResourceReader(resourcepath))
            {
                if (entry.Key.ToString().ToLower() == strKey.ToLower())
                {
                    return entry.Value.ToString();
                }
            }
            return "";
        }
        /// <summary>
        /// Get the current financial year in the short form, e.g. 23-24.
        /// </summary>
        public static string GetCurrentFinancialYear()
        {
            int currentyear = DateTime.Today.Year;
            int previousyear = DateTime.Today.Year - 1;
            int nextyear = DateTime.Today.Year + 1;
            string prevyearstr = previousyear.ToString();
            string nextyearstr = nextyear.ToString();
            string curyearstr = currentyear.ToString();
            string financialyear = null;
            // Uses an April-to-March financial year. On 10 May 2024 the month is 5 > 3, giving
            // "24-25". On 1 Feb 2024 it gives "23-24".
            if (DateTime.Today.Month > 3)
            {
                financialyear = curyearstr.Substring(curyearstr.Length - 2) + "-" + nextyearstr.Substring(nextyearstr.Length - 2);
            }
            else
            {
                financialyear = prevyearstr.Substring(prevyearstr.Length - 2) + "-" + curyearstr.Substring(curyearstr.Length - 2);
            }
            return financialyear.Trim();
        }
        /// <summary>
        /// Check whether any of the client's main menus is switched off.
        /// </summary>
        public static string GetCheckIsactive(long ClientId, string Pgname)
        {
            // Returns the string "True" when at least one of the listed menus has "False" in
            // column index 4 of the first table, otherwise "False".
            string isactive = "False";
            Dictionary<string, string> _queryString = new Dictionary<string, string>();
            _queryString.Add("ClientId", Convert.ToString(ClientId));
            DataSet dsmenu = WebApi.Postgetclientmenudetails(HttpService.Clientmenu, _queryString).Result;
            string[] menunames = { "Confirm Rawanna", "Unconfirm Rawanna", "Transit Pass", "Unconfirm Transit Pass", "Weigh Slip", "Invoice", "Report_Rawanna", "Report_Transit Pass", "Report_Weigh Slip", "Report_Invoice" };
            foreach (string menuname in menunames)
            {
                // Every listed name must exist in the menu table; if one is absent, menurows[0]
                // throws IndexOutOfRangeException. Names are placed inside single quotes in the
                // filter expression.
                DataRow[] menurows = dsmenu.Tables[0].Select("MenuName = '" + menuname + "'");
                if (menurows[0].ItemArray[4].ToString() == "False")
                {
                    isactive = "True";
                }
            }
            return isactive;
        }
        /// <summary>
        /// Create the error log directory to access the path for creatting the error wrting in text file.
        /// </summary>
        public static void Createerrorlogdir()
        {
            // The error log directory is fixed at C:\Zenrodor\ErrorLog. CreateDirectory also
            // creates the parent folder when it is missing.
            string rootdrive = "C:\\Zenrodor\\";
            // GetFullPath normalises the combined path, and the existence check means
            // CreateDirectory runs only the first time.
            if (!Directory.Exists(Path.GetFullPath(Path.Combine(rootdrive, "ErrorLog"))))
            {
                Directory.CreateDirectory(Path.GetFullPath(Path.Combine(rootdrive, "ErrorLog")));
            }

        }

        /// <summary>
        /// Returns true at the first adapter that is up, is not loopback, and has no "virtual" in
        /// its name or description. This shows that a local link exists, not that the internet is
        /// reachable; DoPingAsync tests that.
        /// </summary>
        public static bool NetworkIsAvailable()
        {
            Console.WriteLine("NetworkIsAvailable");

            foreach (var nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                Console.WriteLine("NetworkIsAvailable");

                // Skipped adapters do not count even when they are up, so a machine with only
                // virtual adapters reports false.
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback ||
                    nic.Name.ToLower().Contains("virtual") ||
                    nic.Description.ToLower().Contains("virtual"))
                    continue;
                if (nic.OperationalStatus != OperationalStatus.Up)
                    continue;
                return true;
            }
            Console.WriteLine("NetworkIsAvailable");

            return false;
        }
        /// <summary>
        /// Builds a new list on each call. The Ids 0, 1 and 2 follow list order.
        /// </summary>
        public static List<Mineraluserfor> bindmineraluserfor()
        {
            return new List<Mineraluserfor>()
            {
                new Mineraluserfor{Id = 0,name = "Sell"},
                new Mineraluserfor{Id = 1,name = "Captive"},
                new Mineraluserfor{Id = 2,name = "Dealer"}
            };
        }
        /// <summary>
        /// An empty setting is replaced by the placeholder {"Data":""}, so callers that index other
        /// keys get null. JObject.Parse throws JsonReaderException on malformed text.
        /// </summary>
        public static JObject JsonResLoginData()
        {

            JObject openobjset = JObject.Parse(Properties.Settings.Default["LoginSetting"].ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(Properties.Settings.Default["LoginSetting"]));
            if (openobjset == null)
            {
                openobjset = new JObject();
            }
            return openobjset;
        }
        /// <summary>
        /// Same pattern as JsonResLoginData, for ClientSetting. Checkclientexpiry,
        /// Checkclientpermission and the API helpers read ClientId from this object.
        /// </summary>
        public static JObject JsonResClientData()
        {

            JObject openobjset = JObject.Parse(Properties.Settings.Default["ClientSetting"].ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(Properties.Settings.Default["ClientSetting"]));
            if (openobjset == null)
            {
                openobjset = new JObject();
            }
            return openobjset;
        }

        /// <summary>
        /// Reads the {"Errormsg": ...} object written by Checkclientexpiry or
        /// Checkclientpermission.
        /// </summary>
        public static JObject JsonResErrorData()
        {

            JObject openobjset = JObject.Parse(Properties.Settings.Default["ErrormsgSetting"].ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(Properties.Settings.Default["ErrormsgSetting"]));
            if (openobjset == null)
            {
                openobjset = new JObject();
            }
            return openobjset;
        }
        /// <summary>
        /// Same placeholder rule, for ExpirySetting.
        /// </summary>
        public static JObject JsonResExpiryData()
        {

            JObject openobjset = JObject.Parse(Properties.Settings.Default["ExpirySetting"].ToString().ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(Properties.Settings.Default["ExpirySetting"]));
            if (openobjset == null)
            {
                openobjset = new JObject();
            }
            return openobjset;
        }

        /// <summary>
        /// Same placeholder rule, for WeighBridgeSetting.
        /// </summary>
        public static JObject JsonResWeighBridgeData()
        {

            JObject openobjset = JObject.Parse(Properties.Settings.Default["WeighBridgeSetting"].ToString().ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(Properties.Settings.Default["WeighBridgeSetting"]));
            if (openobjset == null)
            {
                openobjset = new JObject();
            }
            return openobjset;
        }
        /// <summary>
        /// The type letter picks the setting: "W" weigh bridge, "E" expiry, "C" client, "L" login.
        /// Any other letter returns "".
        /// </summary>
        public static string JsonResDatavalue(string fstr, string type)
        {
            string Openstringvar = "";
            if (type == "W")
            {
                JObject OETOpenJSonObj = JObject.Parse(Properties.Settings.Default["WeighBridgeSetting"].ToString().ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(Properties.Settings.Default["WeighBridgeSetting"]));
                if (OETOpenJSonObj != null)
                {
                    // A key absent from the chosen object yields null, and ToString then throws
                    // NullReferenceException. This includes any key when the setting is empty and
                    // only the placeholder "Data" exists.
                    Openstringvar = Convert.ToString(OETOpenJSonObj[fstr].ToString().Trim());
                }
            }
            if (type == "E")
            {
                JObject OETOpenJSonObj = JObject.Parse(Properties.Settings.Default["ExpirySetting"].ToString().ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(Properties.Settings.Default["ExpirySetting"]));
                if (OETOpenJSonObj != null)
                {
                    Openstringvar = Convert.ToString(OETOpenJSonObj[fstr].ToString().Trim());
                }
            }
            if (type == "C")
            {
                JObject OETOpenJSonObj = JObject.Parse(Properties.Settings.Default["ClientSetting"].ToString().ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(Properties.Settings.Default["ClientSetting"]));
                if (OETOpenJSonObj != null)
                {
                    Openstringvar = Convert.ToString(OETOpenJSonObj[fstr].ToString().Trim());
                }
            }
            if (type == "L")
            {
                JObject OETOpenJSonObj = JObject.Parse(Properties.Settings.Default["LoginSetting"].ToString().ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(Properties.Settings.Default["LoginSetting"]));
                if (OETOpenJSonObj != null)
                {
                    Openstringvar = Convert.ToString(OETOpenJSonObj[fstr].ToString().Trim());
                }
            }
            return Openstringvar;

        }

        /// <summary>
        /// Binding the Combobox with "select" attribute used mainly within the main screen.
        /// </summary>
        public static DataTable bindEmptycombobox(ComboBox cmbId)
        {
            // Binds a one-row table whose only row is Id 0 with display text "Select". The string
            // "0" is converted to int by the column type. The bound table is returned, so rows the
            // caller adds later show through the binding.
            var dataTable = new DataTable();
            dataTable.Columns.Add("Id", typeof(int));
            dataTable.Columns.Add("Name", typeof(string));
            var dataRow = dataTable.NewRow();
            dataRow["Name"] = "Select";
            dataRow["Id"] = "0";
            dataTable.Rows.InsertAt(dataRow, 0);
            cmbId.DataSource = dataTable;
            cmbId.DisplayMember = "Name";
            cmbId.ValueMember = "Id";
            return dataTable;
        }
        /// <summary>
        /// Bind the datagrid view with specified colors allocated to datagrid view.
        /// </summary>
        public static void bindgridcolor(DataGridView dtgrdview)
        {
            // Grey rows alternate with beige rows. Selection highlights the whole row in light
            // blue with black text.
            dtgrdview.RowsDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#e3e3e3"); //sets the background color to #e3e3e3
            dtgrdview.AlternatingRowsDefaultCellStyle.BackColor = Color.Beige;
            dtgrdview.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dtgrdview.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
            dtgrdview.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#000000");
            dtgrdview.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dtgrdview.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Wrapped text, no cell borders and no column resizing keep the layout fixed.
            dtgrdview.AllowUserToResizeColumns = false;
        }
        /// <summary>
        /// Get the Vechicle capacity based on the vechicle No.
        /// </summary>
        /// <param name="Vechicleno">Pass the Vechicle no.</param>
        /// <returns>Get the Vechicle capacity with details.</returns>
        public static DataTable GetVechicleCapacity(string typepage, string Vechicleno, string grossweight)
        {
            // Needs UserSsoId and UserId in LoginSetting and ClientId in ClientSetting. A missing
            // key throws before the request is sent.
            JObject OETOpenJSonObj = JsonResLoginData();
            JObject openobjclient = JsonResClientData();
            DataTable dtmovehicle;
            Dictionary<string, string> _queryString = new Dictionary<string, string>();
            _queryString.Add("SsoId", Convert.ToString(OETOpenJSonObj["UserSsoId"].ToString().Trim()));
            // A blank UserId is sent as "0".
            _queryString.Add("UserId", Convert.ToString(OETOpenJSonObj["UserId"].ToString().Trim() == "" ? "0" : OETOpenJSonObj["UserId"].ToString().Trim()));
            _queryString.Add("CompanyId", Convert.ToString(openobjclient["ClientId"].ToString().Trim()));
            // The client id is sent under both CompanyId and ClientId.
            _queryString.Add("ClientId", Convert.ToString(openobjclient["ClientId"].ToString().Trim()));
            _queryString.Add("VehicleNo", Convert.ToString(Vechicleno));
            _queryString.Add("GrossWeight", Convert.ToString(grossweight));
            // .Result blocks on the request. If the call returns null, Rows.Count throws.
            dtmovehicle = WebApi.Postcommanapi(HttpService.Vechicledtl, _queryString).Result;
            int count = dtmovehicle.Rows.Count;
            return dtmovehicle;
        }
        public static DataTable Getdemosearch(string txtsearch)
        {
            DataTable dt;
            Dictionary<string, string> _queryString = new Dictionary<string, string>();
            _queryString.Add("rawannano", Convert.ToString(txtsearch));
            // Sends the search text as rawannano and blocks on the response. A null result throws
            // at Rows.Count.
            dt = WebApi.Postcommanapi(HttpService.Rawannadetailtest, _queryString).Result;
            int count = dt.Rows.Count;
            return dt;
        }
        public static bool ColumnEqual(Object A, Object B)
        {
            // Compares two values to see if they are equal. Also compares DBNULL.Value.
            // Note: If your DataTable contains object fields, then you must extend this
            // function to handle them in a meaningful way if you intend to group on them.
            if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value
                return true;
            // A is never DBNull past this point, but a plain null A would throw in Equals.
            if (A == DBNull.Value || B == DBNull.Value) //  only one is DBNull.Value
                return false;
            return (A.Equals(B));  // value type standard comparison
        }
        /// <summary>
        /// Select the distinct value in the table.
        /// </summary>
        /// <returns> Datatable with the distinct values of the columns.</returns>
        public static DataTable SelectDistinct(DataTable SourceTable, string FieldName)
        {

            //Create a datatable, which will contain the DISTINCT values
            DataTable dt = new DataTable(SourceTable.TableName);

            //Add the column, on which the DISTINCT operation should be
            //performed. Remember, DISTINCT operation will always be
            //performed on a single column only
            dt.Columns.Add(FieldName, SourceTable.Columns[FieldName].DataType);

            // LastValue holds the raw value of the last row kept. The comparison uses upper-case
            // strings, so DBNull compares as "".
            object LastValue = null;

            //Loop through all the DataRows in Select() function
            foreach (DataRow dr in
                 SourceTable.Select("", FieldName))
            {
                // Example: sorted "abc", "ABC", "xyz" adds "ABC", skips the second, then adds
                // "XYZ". Output values are always upper-cased strings, converted to the source
                // column's type on insert.
                if (LastValue == null ||
                    !(ColumnEqual(LastValue.ToString().ToUpper(), dr[FieldName].ToString().ToUpper())))
                {
                    LastValue = dr[FieldName];
                    //Add a new row with the latest FieldName
                    dt.Rows.Add(new object[] { LastValue.ToString().ToUpper() });
                }
            }

            return dt;
        }

        /// <summary>
        /// Global catch for windows/c# super exception for windowsform app.
        /// </summary>
        public static void CurrentDomainOnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // The cast assumes ExceptionObject is an Exception; any other object makes the cast
            // throw into the catch below.
            try
            {
                MessageBox.Show(String.Format("Sorry, something went wrong.\r\n{0}\r\n{1}\r\nPlease contact support.", ((Exception)e.ExceptionObject).Message, ((Exception)e.ExceptionObject).StackTrace), "Unexpected error");
            }
            catch (Exception ex)
            {
                // Removing before adding leaves each handler subscribed once, even if it was
                // already attached.
                AppDomain.CurrentDomain.UnhandledException -= CurrentDomainOnUnhandledException;
                AppDomain.CurrentDomain.UnhandledException += CurrentDomainOnUnhandledException;
                Application.ThreadException -= ApplicationThreadException;
                Application.ThreadException += ApplicationThreadException;
                ErrorLog.Commanexceptionmsg(ex);
                // Application.Run blocks until the new Form1 closes, so the message box below
                // appears only after that.
                Application.Run(new Form1());
                MessageBox.Show("an error occurred while processing this request. please try again later", "Zenrodor");
            }
        }
        /// <summary>
        /// Cancel all http request pending and running.
        /// </summary>
        public static async void CancelAllRequest()
        {
            // Cancels every pending request on the shared WebApi.client, affecting all callers
            // that share it. Exceptions are swallowed, and with no await the body runs
            // synchronously.
            HttpClient httpClient = WebApi.client;
            try
            {
                httpClient.CancelPendingRequests();
            }
            catch { }
        }
        /// <summary>
        /// Handles exceptions raised on the UI thread. The fallback opens Form1 without a blocking
        /// loop, unlike CurrentDomainOnUnhandledException.
        /// </summary>
        public static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            try
            {
                MessageBox.Show(String.Format("Sorry, something went wrong.\r\n{0}\r\n{1}\r\nPlease contact support.", e.Exception.Message, e.Exception.StackTrace), "Unexpected error");
            }
            catch (Exception ex)
            {
                ErrorLog.Commanexceptionmsg(ex);
                new Form1().Show();
                MessageBox.Show("an error occurred while processing this request. please try again later", "Zenrodor");
            }
        }
        /// <summary>
        /// async void: callers cannot await the post or see its errors. Any exception, including
        /// from XML conversion, is logged and Form1 is shown.
        /// </summary>
        public static async void Dmgpostresponsedata(string posturl, string accesskey, string postdata, string responsedata, string postdatetime)
        {
            try
            {
                Dictionary<string, string> _queryString = new Dictionary<string, string>();
                JObject openobjclient = JsonResClientData();
                // Both payloads must be JSON objects; otherwise ConvertJsonToXml throws and the
                // catch takes over.
                string postdatastr = FunctionHelper.ConvertJsonToXml(postdata);
                string responsedatastr = FunctionHelper.ConvertJsonToXml(responsedata);
                // Nothing is posted when ClientSetting has no ClientId, for example the
                // {"Data":""} placeholder.
                if (openobjclient.ContainsKey("ClientId"))
                {
                    _queryString.Add("ClientId", Convert.ToString(openobjclient["ClientId"].ToString().Trim()));
                    // SsoId is read from the client setting (type "C"), not from LoginSetting.
                    _queryString.Add("SsoId", Convert.ToString(FunctionHelper.JsonResDatavalue("SsoId", "C")));
                    _queryString.Add("posturl", posturl);
                    _queryString.Add("accesskey", accesskey);
                    _queryString.Add("postdatas", postdatastr);
                    _queryString.Add("responsedatas", responsedatastr);

                    await WebApi.Postdmgpostresponsedata("/Api/Zenrodor/getdmgpostresponsedata/", _queryString);

                }
            }
            catch (Exception ex)
            {
                ErrorLog.Commanexceptionmsg(ex);
                new Form1().Show();
            }
        }
        /// <summary>
        /// Input must be a single JSON object; arrays or invalid text throw in JObject.Parse.
        /// Example: {"a":1} becomes &lt;Root&gt;&lt;a&gt;1&lt;/a&gt;&lt;/Root&gt;.
        /// </summary>
        public static string ConvertJsonToXml(string jsonString)
        {
            //convert to xNode
            var xNode = JsonConvert.DeserializeXNode(JObject.Parse(jsonString).ToString(), "Root");
            return xNode.ToString();
        }
    }
}
