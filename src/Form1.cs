/*
 * Logs the user in and starts the main window. The click handler refuses empty fields and posts
 * the trimmed SSO ID and password to the Login path. It accepts only a first row whose Records is
 * "200". Pick then splits that row into four JSON texts: login, client, weighbridge and expiry.
 * These are saved in application settings together with plain copies of the SSO ID, password and
 * first name. The form then hides and shows MineMart. Closing this form ends the whole
 * application.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SolbeRio.DGMS;
using SolbeRio.Helper;

namespace SolbeRio
{
    /// <summary>
    /// The login form.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exits the application when this form closes. The success path calls Hide, which does not
        /// raise FormClosed, so MineMart keeps running.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        #region Login Click
        /// <summary>
        /// Checks the SSO ID and password with the web service. On success it stores the login,
        /// client, weighbridge and expiry details and opens the main window.
        /// </summary>
        private async void btnlogin_Click(object sender, EventArgs e)
        {
            // Input of only spaces counts as empty. The trimmed values are what get sent and
            // stored.
            if (txtssoid.Text.Trim() == "" || txtpassword.Text.Trim() == "")
            {
                lblmessage.Text = "Please Enter SSO ID and Password.";
                return;
            }
            // Stays disabled across the await, so neither a second click nor Enter (this is the
            // AcceptButton) can send a second login. The finally block turns it back on in every
            // case.
            btnlogin.Enabled = false;
            lblmessage.Text = string.Empty;
            try
            {
                Dictionary<string, string> _queryString = new Dictionary<string, string>();
                _queryString.Add("SsoId", txtssoid.Text.Trim());
                _queryString.Add("Password", txtpassword.Text.Trim());
                DataTable dt = await WebApi.Postcommanapi(HttpService.Login, _queryString);
                // Any other answer, including a null table or no rows, shows the invalid-login
                // message.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Records"].ToString() == "200")
                {
                    DataRow row = dt.Rows[0];
                    // Reading a column that is absent from the answer throws, and the catch below
                    // reports it.
                    JObject login = Pick(row, "UserId", "UserCredtentialId", "UserPofileId");
                    login["UserSsoId"] = txtssoid.Text.Trim();
                    login["UserSsoIdPassword"] = txtpassword.Text.Trim();
                    Properties.Settings.Default.LoginSetting = login.ToString();
                    Properties.Settings.Default.ClientSetting = Pick(row, "ClientId", "SsoId", "WeighBridgeNo", "CompanyName", "Address", "EmailId", "MobileNo", "GSTIN").ToString();
                    Properties.Settings.Default.WeighBridgeSetting = Pick(row, "CameraFrontUrl", "CameraRearUrl", "PortName", "BaudRate", "Parity", "DataBits", "StopBits", "IsReversed").ToString();
                    Properties.Settings.Default.ExpirySetting = Pick(row, "Days").ToString();
                    Properties.Settings.Default.UserSSOID = txtssoid.Text.Trim();
                    Properties.Settings.Default.Password = txtpassword.Text.Trim();
                    Properties.Settings.Default.FirstName = row["FirstName"].ToString();
                    Properties.Settings.Default.Save();
                    // Hide rather than Close, because closing would run Form1_FormClosed and exit.
                    this.Hide();
                    new MineMart().Show();
                }
                else
                {
                    lblmessage.Text = "Invalid SSO ID or Password.";
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Commanexceptionmsg(ex);
                lblmessage.Text = "An Error Occurred While Processing This Request, Please Try Again.";
            }
            finally
            {
                btnlogin.Enabled = true;
            }
        }

        /// <summary>
        /// The named columns of the login answer as a JSON object.
        /// </summary>
        private static JObject Pick(DataRow row, params string[] names)
        {
            // Convert.ToString turns DBNull into an empty string, and every value is stored as a
            // JSON string. For example, Pick(row, "Days") with Days 30 gives {"Days": "30"}.
            JObject obj = new JObject();
            foreach (string name in names)
            {
                obj[name] = Convert.ToString(row[name]);
            }
            return obj;
        }
        #endregion
    }
}
