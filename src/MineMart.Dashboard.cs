/*
 * Runs the Dashboard tab of MineMart. A search by pass or vehicle number fills read-only fields
 * from the first "200" row. Those fields include the weights, with the gross taken live from the
 * weighbridge display richTextBox1. senddmgunRawannadetails first confirms a pass with the DMG and
 * only then saves it to the web service. After that it clears the fields and calls Binddashboard,
 * which refreshes the count tiles and the recent-order grid. Clicking a row in that grid searches
 * its pass again, and the tile buttons only switch tabs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SolbeRio.DGMS;
using SolbeRio.Helper;
using SolbeRio.LORVETOR;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Dashboard (J4)
        /// <summary>
        /// Finds a pass by its number or vehicle number and fills the dashboard's fields, the gross
        /// weight from the weighbridge display.
        /// </summary>
        private void btndashsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty search also clears the previous pass, so no stale fields stay on
                // screen.
                if (txtdashsearch.Text.Trim() == "")
                {
                    FinalClearAllData();
                    Showstatus("Please Enter E-Rawanna/Transit Pass Number or Vehicle Number.");
                    return;
                }
                DataTable dt = FunctionHelper.Getdemosearch(txtdashsearch.Text.Trim());
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Records"].ToString() == "200")
                {
                    DataRow row = dt.Rows[0];
                    // Keeps the pass's lease id in the static WebAPIModelResponse.leaseID, where
                    // it outlives this handler.
                    WebAPIModelResponse.leaseID = row["LeaseId"].ToString();
                    txtdashrawannano.Text = row["RawannaNo"].ToString();
                    txtdashmlnumber.Text = row["MLNo"].ToString();
                    txtdashmineralname.Text = row["MineralName"].ToString();
                    txtdashstatus.Text = row["Status"].ToString();
                    txtdashdate.Text = row["Rawannadate"].ToString();
                    txtdashtransactiontype.Text = row["Transactiontype"].ToString();
                    txtdashname.Text = row["ConsigneeName"].ToString();
                    txtdashaddress.Text = row["ConsigneeAddress"].ToString();
                    txtdashapproxTotalAmount.Text = row["TotalAmount"].ToString();
                    txtdashapproxroyalty.Text = row["RoyaltyScheduleRate"].ToString();
                    txtdashapproxNMET.Text = row["NMET"].ToString();
                    txtdashapproxDMFT.Text = row["DMFT"].ToString();
                    txtdashvehicleno.Text = row["VechicleRegistration"].ToString();
                    txtdashdrivername.Text = row["DriverName"].ToString();
                    txtdashdrivermobile.Text = row["DriverMobileNo"].ToString();
                    txtdashapproxtime.Text = row["Approxtime"].ToString();
                    // A non-numeric display value or an empty Capacity throws a format error,
                    // which the catch below reports.
                    Showpassweights(row, txtdashtareweight, txtdashgrossweight, txtdashnetweight, rtxtchdashcapacity);
                    picdashoverload.Visible = false;
                    lbldasherrormsg.Text = string.Empty;
                    // A found pass makes Generate available again with its normal text.
                    btndashgenerate.Text = "Generate";
                    btndashgenerate.Enabled = true;
                }
                else
                {
                    FinalClearAllData();
                    Showstatus("No Record Found.");
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
        }

        /// <summary>
        /// The found pass's tare and capacity, the gross weight from the weighbridge display, and the net.
        /// </summary>
        private void Showpassweights(DataRow row, TextBox tareweight, TextBox grossweight, TextBox netweight, RichTextBox capacity)
        {
            // An empty TareWeight counts as 0. Parsing uses the current culture.
            double tare = Convert.ToDouble(row["TareWeight"].ToString() == "" ? "0" : row["TareWeight"].ToString());
            // The gross is read from the weighbridge display once, at search time. Later readings
            // do not change the shown weights until the next search.
            double gross = Convert.ToDouble(richTextBox1.Text.Trim() == "" ? "0" : richTextBox1.Text.Trim());
            tareweight.Text = string.Format("{0:0.000}", tare);
            grossweight.Text = string.Format("{0:0.000}", gross);
            // For example, tare 10.5 and display "35.25" give 10.500, 35.250 and 24.750. An empty
            // display gives gross 0 and a negative net.
            netweight.Text = string.Format("{0:0.000}", gross - tare);
            capacity.Text = string.Format("{0:0.000}", Convert.ToDouble(row["Capacity"].ToString()));
        }

        /// <summary>
        /// Sends the pass to the DMG and, once confirmed, saves it to the web service. sent, when given,
        /// is told at the end whether the pass was generated.
        /// </summary>
        private async void senddmgunRawannadetails(Dictionary<string, string> datacollection, Dictionary<string, string> dataunrawanna, Action<bool> sent = null)
        {
            // Becomes true only after both the DMG confirmation and the save have been awaited.
            bool generated = false;
            try
            {
                JObject dmgresponse = await Postdmg(HttpService.Dmgconfirmunrawanna, datacollection);
                // Only the exact text "Success" counts. A missing Status token gives an empty
                // string and goes to the message branch.
                if (Convert.ToString(dmgresponse["Status"]) == "Success")
                {
                    string rawannano = Convert.ToString(dmgresponse["RawannaNo"]);
                    // The number the DMG assigns is written into the caller's dictionary before
                    // the save is sent.
                    dataunrawanna["RawannaNo"] = rawannano;
                    await WebApi.Postcommanapi(HttpService.Saveunrawanna, dataunrawanna);
                    // Clearing comes before rebinding, so the tiles and grid are reloaded with the
                    // new pass included.
                    FinalClearAllData();
                    Binddashboard();
                    Showstatus("E-Rawanna/Transit Pass " + rawannano + " Generated Successfully.");
                    generated = true;
                }
                else
                {
                    Showmessage(lbldasherrormsg, Convert.ToString(dmgresponse["Message"]));
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
            finally
            {
                // The button is restored on every path before sent is called. A callback therefore
                // finds Generate already enabled.
                btndashgenerate.Text = "Generate";
                btndashgenerate.Enabled = true;
                sent?.Invoke(generated);
            }
        }

        /// <summary>
        /// Posts the request to the DMG, logs the request with the DMG's answer, and returns the answer.
        /// </summary>
        private static async Task<JObject> Postdmg(string path, Dictionary<string, string> request)
        {
            // The raw answer is logged with the request as JSON and a dd-MM-yyyy HH:mm:ss time
            // before it is parsed, so an unparsable answer is still logged. Text that is not a
            // JSON object makes JObject.Parse throw into the caller's catch.
            string response = await WebApi.Postdmgapi(path, request);
            FunctionHelper.Dmgpostresponsedata(path, string.Empty, JsonConvert.SerializeObject(request), response, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
            return JObject.Parse(response);
        }

        /// <summary>
        /// Puts the dashboard's pass fields back to their designer values.
        /// </summary>
        private void FinalClearAllData()
        {
            foreach (TextBox textBox in new TextBox[] { txtdashrawannano, txtdashmlnumber, txtdashmineralname, txtdashstatus, txtdashdate, txtdashtransactiontype, txtdashname, txtdashaddress, txtdashapproxTotalAmount, txtdashapproxroyalty, txtdashapproxNMET, txtdashapproxDMFT, txtdashvehicleno, txtdashdrivername, txtdashdrivermobile, txtdashapproxtime })
            {
                textBox.Text = string.Empty;
            }
            // Weights go back to "0.000", the same format Showpassweights writes.
            txtdashtareweight.Text = "0.000";
            txtdashgrossweight.Text = "0.000";
            txtdashnetweight.Text = "0.000";
            rtxtchdashcapacity.Text = "0.000";
            lbldasherrormsg.Text = "label19";
            lbldasherrormsg.Visible = false;
            picdashoverload.Visible = false;
        }

        /// <summary>
        /// Fills the tiles and the recent-order grid from the stored passes, slips and invoices.
        /// </summary>
        private void Binddashboard()
        {
            try
            {
                // The tiles change only on a "200" answer; any other answer leaves their earlier
                // values.
                DataTable dt = Getclientrows(HttpService.Dashboarddetails, new Dictionary<string, string>());
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Records"].ToString() == "200")
                {
                    lblcrawanncoun.Text = dt.Rows[0]["RawannaCount"].ToString();
                    lblcramount.Text = dt.Rows[0]["RawannaTon"].ToString();
                    lbltpcount.Text = dt.Rows[0]["TransitPassCount"].ToString();
                    lbltpamount.Text = dt.Rows[0]["TransitPassTon"].ToString();
                    lblinvocount.Text = dt.Rows[0]["InvoiceCount"].ToString();
                    lblinvamount.Text = dt.Rows[0]["InvoiceAmount"].ToString();
                    lblweightslipcont.Text = dt.Rows[0]["WeighSlipCount"].ToString();
                    lblweightslipamount.Text = dt.Rows[0]["WeighSlipTon"].ToString();
                }
                // The grid is bound to the second query whatever the first returned. Its Records
                // column, when present, is hidden.
                datadashboardorder.DataSource = Getclientrows(HttpService.Dashboardorder, new Dictionary<string, string>());
                if (datadashboardorder.Columns.Contains("Records"))
                {
                    datadashboardorder.Columns["Records"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Only logged, with no status shown, so a failed refresh does not replace the
                // success message of the caller.
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }

        /// <summary>
        /// Searches the clicked row's pass.
        /// </summary>
        private void datadashboardorder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row come with RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                // The row's Pass Number goes into the search box, and the search handler then does
                // the lookup itself.
                txtdashsearch.Text = datadashboardorder.Rows[e.RowIndex].Cells["Pass Number"].Value.ToString();
                btndashsearch_Click(sender, e);
            }
        }

        private void btndashboardcrawanna_Click(object sender, EventArgs e)
        {
            // Each tile button only switches tabs and loads nothing.
            tabControl1.SelectedTab = tabPage2;
            tabControl2.SelectedTab = tabPage8;
        }

        private void btndashboardtpass_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage3;
            tabControl3.SelectedTab = tabPage10;
        }

        private void btndashboardweighslip_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage4;
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {
        }
        #endregion
    }
}
