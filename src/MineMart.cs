/*
 * Main working window after login. On load it fills the header and Setting fields from the stored
 * settings and client JSON, colours the grids, binds the pick list and each tab's data, and starts
 * the camera views. Tab changes drive logout, the report and the invoice orders. The dashboard
 * Generate handler checks the subscription, captures a weighbridge screenshot and camera frames,
 * and builds two dictionaries. It then looks up the vehicle's capacity, and the Result column
 * decides whether both dictionaries go to senddmgunRawannadetails. Stopcamera and Closeport run on
 * close, logout and dispose, and status messages clear themselves after three seconds.
 */
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS8604 // Possible null reference argument.
#pragma warning disable CS8600 // Converting null literal or possible null value to non-nullable type.
#pragma warning disable CS8622 // Nullability of reference types in type of parameter doesn't match the target delegate (possibly because of nullability attributes).
#pragma warning disable CS8602 // Dereference of a possibly null reference.
#pragma warning disable CS8601 // Possible null reference assignment.
using System;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using SolbeRio.LORVETOR;
using SolbeRio.Helper;
using SolbeRio.View;
using Newtonsoft.Json.Linq;
using System.Text.Encodings.Web;
using System.Collections.Generic;
using LibVLCSharp.Shared;
using LibVLCSharp.WinForms;
using System.Net.WebSockets;
using System.ComponentModel.Design.Serialization;
using System.IO.Ports;
using System.Text.Json;
using System.Net.Http.Json;
using Nancy.Json;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;


namespace SolbeRio
{   
    public partial class MineMart : Form
    {
        #region Form state
        private DataTable dtucrawanna;
        /// <summary>
        /// Holds the capacity lookup made on each Generate click. The "Result" column of row 0
        /// picks the branch, and "Capacity" fills the capacity box.
        /// </summary>
        private DataTable dtvehicle;
        /// <summary>
        /// Rebuilt on every Generate click with ssoId, password, rawannaNo, weight, leaseId,
        /// frontImage and rearImage. It is passed with the rawanna fields to
        /// senddmgunRawannadetails.
        /// </summary>
        private Dictionary<string, string> datacollection;
        /// <summary>
        /// Screenshot string taken from richTextBox1 at Generate time and sent as
        /// FirstCameraImageurl.
        /// </summary>
        private string weighimage;
        /// <summary>
        /// rtsp1 is read from CameraRearUrl and rtsp2 from CameraFrontUrl. They are compared
        /// case-insensitively to decide whether one capture serves both images.
        /// </summary>
        private string rtsp1;
        private string rtsp2;
        /// <summary>
        /// Frame strings returned by the capture helpers for the current Generate click. Both are
        /// reset to empty before each capture.
        /// </summary>
        private string frontCameraImage;
        private string rearCameraImage;
        /// <summary>
        /// Passed unchanged to both capture helpers.
        /// </summary>
        private JObject cameraConfig;
        #endregion

        #region Constructor
        public MineMart()
        {
            // Creates the designer controls, so it must run before any control is touched.
            InitializeComponent();
        }
        #endregion

        #region Load and Close
        /// <summary>
        /// Fills the header, the grids' colours, the pick lists, the Setting tab and the days left.
        /// </summary>
        private void MineMart_Load(object sender, EventArgs e)
        {
            // Read once here and used for the company, address, email, mobile and weighbridge
            // fields below.
            JObject jsonResClientData = FunctionHelper.JsonResClientData();
            lblloginusername.Text = SolbeRio.Properties.Settings.Default.FirstName;
            lblssoid.Text = SolbeRio.Properties.Settings.Default.UserSSOID;
            lbldate.Text = DateTime.Today.ToString("dd-MM-yyyy");
            lbltimer.Text = DateTime.Now.ToString("HH:mm:ss");
            lblversion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            toolStripStatusLabel1.Text = string.Empty;
            // Applies the same colour helper to all eight grids on the form.
            foreach (DataGridView dtgrdview in new DataGridView[] { datadashboardorder, datagridweighslip, datagridviewinvoice, datagridtaxsummary, dtgridconfirmrawanna, dtgridTpass, dtgrdweightslip, dtgrdinvoice })
            {
                FunctionHelper.bindgridcolor(dtgrdview);
            }
            // The list items expose "name" and "Id" columns. The combo shows name, and
            // SelectedValue returns Id.
            cmbmineraluserfor.DataSource = FunctionHelper.bindmineraluserfor();
            cmbmineraluserfor.DisplayMember = "name";
            cmbmineraluserfor.ValueMember = "Id";
            txtcompanyname.Text = Convert.ToString(jsonResClientData["CompanyName"]);
            txtaddress.Text = Convert.ToString(jsonResClientData["Address"]);
            txtemailaddress.Text = Convert.ToString(jsonResClientData["EmailId"]);
            txtmobile.Text = Convert.ToString(jsonResClientData["MobileNo"]);
            txtbridgenumber.Text = Convert.ToString(jsonResClientData["WeighBridgeNo"]);
            // Days left comes from the expiry JSON's "Days" value, shown as text.
            lblremaindays.Text = Convert.ToString(FunctionHelper.JsonResExpiryData()["Days"]);
            // Each tab's data is bound in turn; the cameras start only after all of it.
            Bindrawanna();
            Bindtransitpass();
            Bindweighslip();
            Bindinvoice();
            Bindsetting();
            Binddashboard();
            Startcamera();
        }

        private void MineMart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit ends the whole application, including forms such as Form1 opened
            // from this form, after the camera and port are released.
            Stopcamera();
            Closeport();
            Application.Exit();
        }
        #endregion

        #region Logout and Help
        /// <summary>
        /// The Logout tab asks first; Yes logs out and hides this form, No goes back to the Dashboard.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // tabPage11 is the Logout tab, so selecting it asks for confirmation at once.
            if (tabControl1.SelectedTab == tabPage11)
            {
                if (MessageBox.Show("Do you want to Logout?", "Logout", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Finallogout();
                }
                else
                {
                    // Setting SelectedTab raises this event again with tabPage12. That tab matches
                    // no branch, so the prompt does not repeat.
                    tabControl1.SelectedTab = tabPage12;
                }
            }
            else if (tabControl1.SelectedTab == tabPage13)
            {
                // The report is rebound each time its tab is selected, so it reflects data
                // generated since the last visit.
                Bindreport();
            }
            else if (tabControl1.SelectedTab == tabPage6)
            {
                Bindinvoiceorder();
            }
        }

        /// <summary>
        /// Logs the user out and hides this form; the login form opens again.
        /// </summary>
        private void Finallogout()
        {
            JObject jsonResLoginData = FunctionHelper.JsonResLoginData();
            // A blank profile id is sent as 0 so Convert.ToInt64 gets a number; the credential id
            // is parsed as it stands.
            FunctionHelper.Finallogoutexpiry(Convert.ToInt64(jsonResLoginData["UserPofileId"].ToString().Trim() == "" ? "0" : jsonResLoginData["UserPofileId"].ToString().Trim()), Convert.ToInt64(jsonResLoginData["UserCredtentialId"].ToString().Trim()));
            Stopcamera();
            Closeport();
            // Hide rather than Close, so FormClosed, which exits the application, does not run on
            // logout.
            this.Hide();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel1.LinkVisited = true;
            try
            {
                // Opens the link label's own text; any exception is written to the error log
                // instead of reaching the user.
                System.Diagnostics.Process.Start(linkLabel1.Text);
            }
            catch (Exception ex)
            {
                ErrorLog.Commanexceptionmsg(ex);
            }
        }

        private void tabControl1_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion

        #region Status
        /// <summary>
        /// Shows the message in the status bar and clears it after three seconds.
        /// </summary>
        private async void Showstatus(string message)
        {
            // async void, so callers do not wait. The message shows at once and the clearing
            // happens after the delay.
            toolStripStatusLabel1.Text = message;
            await Task.Delay(3000);
            // The text is cleared only if it is still this message. If "A" is shown at 0 s and "B"
            // at 1 s, A's check at 3 s sees B and leaves it, and B's check at 4 s clears it.
            if (!IsDisposed && toolStripStatusLabel1.Text == message)
            {
                toolStripStatusLabel1.Text = string.Empty;
            }
        }

        /// <summary>
        /// Shows the message in the tab's label and in the status bar.
        /// </summary>
        private void Showmessage(Label label, string message)
        {
            // The label is made visible first, in case the tab hid it.
            label.Visible = true;
            label.Text = message;
            Showstatus(message);
        }
        #endregion

        #region Entry rules
        /// <summary>
        /// Digits and one decimal point.
        /// </summary>
        private static void AllowDecimal(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace pass. Digits pass, and '.' passes only while the text
            // has no '.'. With "12.5" in the box, a second '.' is rejected.
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !((Control)sender).Text.Contains("."));
        }

        /// <summary>
        /// Digits only.
        /// </summary>
        private static void AllowDigits(KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// Letters and digits, and a space where allowspace is set.
        /// </summary>
        private static void AllowLetterOrDigit(KeyPressEventArgs e, bool allowspace)
        {
            // Space is rejected unless allowspace is true; other punctuation is always rejected.
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsLetterOrDigit(e.KeyChar) && !(allowspace && e.KeyChar == ' ');
        }

        /// <summary>
        /// No typing: the value is picked from the list.
        /// </summary>
        private static void BlockTyping(KeyPressEventArgs e)
        {
            // Only control keys get through, so the value can be cleared but not typed.
            e.Handled = !char.IsControl(e.KeyChar);
        }
        #endregion

        #region  Dispose Method
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The camera and port are stopped only when disposing and when the designer's
            // component container exists; base disposal always runs.
            if (disposing && (components != null))
            {
                Stopcamera();
                Closeport();
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region UncrawannaDashboard Click
        /// <summary>
        /// Generates a rawanna from the dashboard. The subscription state picks the path, and on
        /// the normal path the camera frames and the form's fields are sent only if the
        /// vehicle-capacity check allows it.
        /// </summary>
        private async void btndashgenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // 1 means the subscription is active, 2 shows the server-down message, and any
                // other value is treated as expired.
                int chkclientlogin = await FunctionHelper.Checkclientexpiry();
                if (chkclientlogin == 1)
                {
                    if (txtdashsearch.Text != "" && txtdashsearch.Text != null)
                    {
                        JObject jsonResData = FunctionHelper.JsonResLoginData();
                        JObject jsonResData1 = FunctionHelper.JsonResClientData();
                        JObject jsonWeighBridgeData = FunctionHelper.JsonResWeighBridgeData();
                        // Fresh tables and dictionaries on every click, so no field from an
                        // earlier Generate is sent again.
                        dtucrawanna = new DataTable();
                        datacollection = new Dictionary<string, string>();
                        Dictionary<string, string> dataunrawanna = new Dictionary<string, string>();
                        // The button is disabled while working. The empty-search, unknown-Result,
                        // missing-settings and exception paths re-enable it.
                        btndashgenerate.Text = "Loading......";
                        btndashgenerate.Enabled = false;
                        // Work goes ahead only when weighbridge settings exist and carry no "Data"
                        // key.
                        if (jsonWeighBridgeData != null && !jsonWeighBridgeData.ContainsKey("Data"))
                        {
                            weighimage = string.Empty;
                            // The weighbridge screenshot is taken before the camera frames, so all
                            // three images belong to this click.
                            weighimage = Comman.Screenshotweigh(richTextBox1);
                            rtsp1 = jsonWeighBridgeData["CameraRearUrl"].ToString().Trim();
                            rtsp2 = jsonWeighBridgeData["CameraFrontUrl"].ToString().Trim();
                            frontCameraImage = string.Empty;
                            rearCameraImage = string.Empty;
                            // If both URLs are equal ignoring case, one frame from videoView1 is
                            // used for both images, so the same stream is not grabbed twice.
                            if (rtsp1.ToString().ToLower() == rtsp2.ToString().ToLower())
                            {
                                frontCameraImage = CaptureImage.GetBase64ImageVLC1(videoView1, cameraConfig, "uncrawanna");
                                rearCameraImage = frontCameraImage;
                            }
                            else
                            {
                                frontCameraImage = CaptureImage.GetBase64ImageVLC1(videoView1, cameraConfig, "uncrawanna");
                                rearCameraImage = CaptureImage.GetBase64ImageVLC2(videoView2, cameraConfig,"uncrawanna");
                            }
                            dataunrawanna.Add("SSOID", jsonResData["UserSsoId"].ToString().Trim());
                            // Blank user and profile ids are sent as "0".
                            dataunrawanna.Add("UserId", Convert.ToString(jsonResData["UserId"].ToString().Trim() == "" ? "0" : jsonResData["UserId"].ToString().Trim()).ToString());
                            dataunrawanna.Add("UserCredid", Convert.ToString(jsonResData["UserCredtentialId"].ToString()).ToString());
                            dataunrawanna.Add("UserProfileid", Convert.ToString(jsonResData["UserPofileId"].ToString().Trim() == "" ? "0" : jsonResData["UserPofileId"].ToString().Trim()).ToString());
                            dataunrawanna.Add("WeightbridgeNo", Convert.ToString(jsonResData1["WeighBridgeNo"].ToString().Trim()));
                            // ClientId is parsed as Int64 and turned back into text. A non-numeric
                            // value throws and ends in the catch block below.
                            dataunrawanna.Add("ClientId", Convert.ToInt64(jsonResData1["ClientId"].ToString()).ToString().Trim());
                            // Only the exact text "briviLin" sends the lease fields as
                            // MLNoId/MLNo. Every other transaction type sends the same values
                            // under dealerId/dealerName.
                            if (txtdashtransactiontype.Text == "briviLin")
                            {
                                // An empty leaseID is sent as "0" here, while datacollection's
                                // leaseId below keeps it as it is.
                                dataunrawanna.Add("MLNoId", Convert.ToString(WebAPIModelResponse.leaseID == "" ? "0" : WebAPIModelResponse.leaseID));
                                dataunrawanna.Add("MLNo", txtdashmlnumber.Text.ToString().Trim());
                            }
                            else
                            {
                                dataunrawanna.Add("dealerId", Convert.ToString(WebAPIModelResponse.leaseID == "" ? "0" : WebAPIModelResponse.leaseID));
                                dataunrawanna.Add("dealerName", txtdashmlnumber.Text.ToString().Trim());
                            }
                            // location and ConsigneeAddress both come from the same address box.
                            dataunrawanna.Add("location", txtdashaddress.Text.ToString().Trim());
                            dataunrawanna.Add("MineralName", txtdashmineralname.Text.ToString().Trim());
                            // Rstatus and Comment both carry the status box text.
                            dataunrawanna.Add("Rstatus", txtdashstatus.Text);
                            dataunrawanna.Add("Rawannadate", txtdashdate.Text);
                            dataunrawanna.Add("ConsigneeName", txtdashname.Text);
                            dataunrawanna.Add("ConsigneeAddress", txtdashaddress.Text);
                            dataunrawanna.Add("Transactiontype", txtdashtransactiontype.Text);
                            dataunrawanna.Add("TotalAmount", txtdashapproxTotalAmount.Text.Trim());
                            dataunrawanna.Add("RoyaltyScheduleRate", txtdashapproxroyalty.Text.Trim());
                            dataunrawanna.Add("NMET", txtdashapproxNMET.Text.Trim());
                            dataunrawanna.Add("DMFT", txtdashapproxDMFT.Text.Trim());
                            dataunrawanna.Add("VechicleRegistration", txtdashvehicleno.Text.Trim());
                            dataunrawanna.Add("DriverName", txtdashdrivername.Text.Trim());
                            dataunrawanna.Add("DriverMobileNo", txtdashdrivermobile.Text.Trim());
                            dataunrawanna.Add("Approxtime", txtdashapproxtime.Text);
                            // The tare, gross and net weight boxes map to TareWeight, GrossWeight
                            // and TotalWeight; the net box feeds TotalWeight.
                            dataunrawanna.Add("TareWeight", Convert.ToString(txtdashtareweight.Text));
                            dataunrawanna.Add("GrossWeight", Convert.ToString(txtdashgrossweight.Text));
                            dataunrawanna.Add("TotalWeight", Convert.ToString(txtdashnetweight.Text));
                            dataunrawanna.Add("FirstCameraImageurl", weighimage);
                            // TransportDetails is always "Road" from this screen.
                            dataunrawanna.Add("TransportDetails", "Road");
                            dataunrawanna.Add("Comment", txtdashstatus.Text);
                            
                            // Login data is read again before the second dictionary is filled.
                            jsonResData = FunctionHelper.JsonResLoginData();
                            datacollection.Add("ssoId", Convert.ToString(jsonResData["UserSsoId"].ToString().Trim()));
                            datacollection.Add("password", Convert.ToString(jsonResData["UserSsoIdPassword"].ToString().Trim()));
                            datacollection.Add("rawannaNo", Convert.ToString(txtdashrawannano.Text.Trim()));
                            // weight in this dictionary is the gross weight, the same value used
                            // for the capacity lookup.
                            datacollection.Add("weight", Convert.ToString(txtdashgrossweight.Text));
                            datacollection.Add("leaseId", WebAPIModelResponse.leaseID);
                            
                            datacollection.Add("frontImage", frontCameraImage);
                            datacollection.Add("rearImage", rearCameraImage);

                            dtvehicle = new DataTable();
                            // Looks up capacity for the vehicle number and gross weight; the first
                            // argument is the fixed text "3".
                            dtvehicle = FunctionHelper.GetVechicleCapacity("3", Convert.ToString(txtdashvehicleno.Text).ToString(), Convert.ToString(txtdashgrossweight.Text.Trim()).ToString());
                            if (dtvehicle != null && dtvehicle.Rows.Count > 0)
                            {
                                // "Allow": capacity is shown with three decimals, so "12.5"
                                // becomes "12.500". Both dictionaries are then sent at once.
                                if (dtvehicle.Rows[0]["Result"].ToString() == "Allow")
                                {
                                    picdashoverload.Visible = false;
                                    btndashgenerate.Text = "Loading.....";
                                    btndashgenerate.Enabled = false;
                                    lbldasherrormsg.Visible = true;
                                    lbldasherrormsg.Text = string.Empty;
                                    rtxtchdashcapacity.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["Capacity"].ToString()));
                                    senddmgunRawannadetails(datacollection, dataunrawanna);
                                    return;
                                }
                                else if (dtvehicle.Rows[0]["Result"].ToString() == "AllowZero")
                                {
                                    picdashoverload.Visible = false;
                                    btndashgenerate.Text = "Loading.....";
                                    btndashgenerate.Enabled = false;
                                    rtxtchdashcapacity.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["Capacity"].ToString()));
                                    lbldasherrormsg.Visible = true;
                                    lbldasherrormsg.Text = string.Empty;
                                    // Worker-thread pattern used below as well: sleep three
                                    // seconds off the UI thread, then clear the status bar through
                                    // Invoke.
                                    toolStripStatusLabel1.Text = "Your vehicle GVW is Zero.Please Add for avoid overLoading";
                                    await Task.Run(() =>
                                    {
                                        Thread.Sleep(3000);
                                        // Invoke needs a window handle, so one is created if
                                        // missing before the clearing is marshalled to the UI
                                        // thread.
                                        if (!IsHandleCreated)
                                            CreateControl();
                                        Invoke((MethodInvoker)(() =>
                                        {
                                            toolStripStatusLabel1.Text = string.Empty;
                                        }));
                                    });
                                    senddmgunRawannadetails(datacollection, dataunrawanna);
                                    return;
                                }
                                else if (dtvehicle.Rows[0]["Result"].ToString() == "NotExist")
                                {
                                    picdashoverload.Visible = false;
                                    btndashgenerate.Text = "Loading.....";
                                    btndashgenerate.Enabled = false;
                                    lbldasherrormsg.Visible = true;
                                    lbldasherrormsg.Text = string.Empty;
                                    toolStripStatusLabel1.Text = "Your vehicle GVW is not available..Please Add for avoid overloading";
                                    await Task.Run(() =>
                                    {
                                        Thread.Sleep(3000);
                                        if (!IsHandleCreated)
                                            CreateControl();
                                        Invoke((MethodInvoker)(() =>
                                        {
                                            toolStripStatusLabel1.Text = string.Empty;
                                        }));
                                    });
                                    senddmgunRawannadetails(datacollection, dataunrawanna);
                                    return;
                                }
                                else if (dtvehicle.Rows[0]["Result"].ToString() == "NotAllow")
                                {
                                    picdashoverload.Visible = true;
                                    lbldasherrormsg.Visible = true;
                                    rtxtchdashcapacity.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["Capacity"].ToString()));
                                    btndashgenerate.Text = "Generate";
                                    btndashgenerate.Enabled = false;
                                    lbldasherrormsg.Text = "Your vehicle GVW is more then capacity not allow Rawanna.Please Check";
                                    toolStripStatusLabel1.Text = "Your vehicle GVW is more then capacity not allow Rawanna.Please Check";
                                    await Task.Run(() =>
                                    {
                                        Thread.Sleep(3000);
                                        if (!IsHandleCreated)
                                            CreateControl();
                                        Invoke((MethodInvoker)(() =>
                                        {
                                            toolStripStatusLabel1.Text = string.Empty;
                                        }));
                                    });
                                    return;
                                }
                                else
                                {
                                    btndashgenerate.Text = "Generate";
                                    btndashgenerate.Enabled = true;
                                    FinalClearAllData();
                                    toolStripStatusLabel1.Text = "An Error, Data Could Not Be Saved, Please Try Again.";
                                    await Task.Run(() =>
                                    {
                                        Thread.Sleep(3000);
                                        if (!IsHandleCreated)
                                            CreateControl();
                                        Invoke((MethodInvoker)(() =>
                                        {
                                            toolStripStatusLabel1.Text = string.Empty;
                                        }));
                                    });
                                    return;
                                }
                            }
                        }
                        // Nothing was sent: no weighbridge settings or no capacity answer.
                        btndashgenerate.Text = "Generate";
                        btndashgenerate.Enabled = true;
                        Showstatus("An Error, Data Could Not Be Saved, Please Try Again.");
                    }
                    else
                    {
                        // Empty search box: the form is cleared and a prompt to enter a pass or
                        // vehicle number is shown.
                        btndashgenerate.Text = "Generate";
                        btndashgenerate.Enabled = true;
                        FinalClearAllData();
                        toolStripStatusLabel1.Text = "Please Enter E-Rawanna/Transit Pass Number or Vehicle Number.";
                        await Task.Run(() =>
                        {
                            Thread.Sleep(3000);
                            if (!IsHandleCreated)
                                CreateControl();
                            Invoke((MethodInvoker)(() =>
                            {
                                toolStripStatusLabel1.Text = string.Empty;
                            }));
                        });
                        return;
                    }
                }
                else if (chkclientlogin == 2)
                {
                    // A blank ErrormsgSetting becomes an object with only "Data", so "Errormsg" is
                    // missing and the box shows empty text.
                    JObject jsonData = JObject.Parse(SolbeRio.Properties.Settings.Default["ErrormsgSetting"].ToString() == "" ? "{ \"Data\":\"\"}" : Convert.ToString(SolbeRio.Properties.Settings.Default["ErrormsgSetting"]));
                    // An OK-only box always returns OK, so the login form opens whenever this
                    // message is shown.
                    if (jsonData != null && MessageBox.Show(Convert.ToString(jsonData["Errormsg"]).Trim(), "Server Down", MessageBoxButtons.OK) == DialogResult.OK)
                    {
                        new Form1().Show();
                        return;
                    }                 
                }
                else
                {
                    // Yes opens the subscription plans; No logs the user out and hides this form.
                    var result1 = MessageBox.Show("This Account is expire Please Contact our Sales Team for Purchase Subscription Plan !!", "Expire", MessageBoxButtons.YesNo);
                    if (result1 == DialogResult.Yes)
                    {
                        new SubscriptionPlan().Show();
                        return;
                    }
                    else
                    {
                        Finallogout();
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception and its inner exception, and opens the login form
                // again.
                MessageBox.Show(ex.ToString());
                new Form1().Show();
                MessageBox.Show(ex.InnerException?.ToString());
                // Removing each handler before adding it keeps exactly one subscription to the
                // global exception events, however often this catch runs.
                AppDomain.CurrentDomain.UnhandledException -= FunctionHelper.CurrentDomainOnUnhandledException;
                AppDomain.CurrentDomain.UnhandledException += FunctionHelper.CurrentDomainOnUnhandledException;
                Application.ThreadException -= new ThreadExceptionEventHandler(FunctionHelper.ApplicationThreadException);
                Application.ThreadException += new ThreadExceptionEventHandler(FunctionHelper.ApplicationThreadException);
                btndashgenerate.Text = "Generate";
                btndashgenerate.Enabled = true;
                FinalClearAllData();
                // Logged with the signed-in SSO id through the error-log service.
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                toolStripStatusLabel1.Text = "An Error Occurred While Processing This Request, Please Try Again.";
                await Task.Run(() =>
                {
                    Thread.Sleep(3000);
                    if (!IsHandleCreated)
                        CreateControl();
                    Invoke((MethodInvoker)(() =>
                    {
                        toolStripStatusLabel1.Text = string.Empty;
                    }));
                });
                return;
            }
            finally
            {
                // Runs on every exit path, including all the returns above.
                ResumeLayout();
            }
        }
        #endregion
    }
}
