/*
 * Runs the two Transit Pass flows. Confirm Transit Pass builds a new pass in cascade: dealers and
 * consignees load first, a dealer loads its locations, a location its minerals and stock, a
 * consignee name its GSTIN and addresses, an address its distance, and the vehicle its capacity
 * and weights; CTbtnSave_Click sends it to the DMG and saves it. Unconfirm Transit Pass looks up
 * an existing pass, fills fields through the Unconfirmtpfields mapping and hands it to
 * senddmgunRawannadetails. Both flows rebuild the shared datacollection field before posting, and
 * each Clear method restores its tab.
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
using SolbeRio.View;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Transit Pass (J7, J8)
        /// <summary>
        /// Holds all consignee rows fetched by Bindtransitpass, each with a name, GSTIN, address
        /// and distance. CTcmbconsigneename_Validated filters this table outside any try, so it
        /// must be loaded before that handler runs.
        /// </summary>
        private DataTable dttpconsignee;

        /// <summary>
        /// Fills the Transit Pass tabs' pick lists at load: the dealers and the consignees, the
        /// lists that hang on them empty.
        /// </summary>
        private void Bindtransitpass()
        {
            try
            {
                // Dealers keep their DealerId as the value, which the location and stock requests
                // send back as DealerId.
                Bindselectlist(CTcmbdealername, Getclientrows(HttpService.Dealerdtl, new Dictionary<string, string>()), "DealerName", "DealerId");
                // Locations depend on the dealer, so the list starts empty until
                // CTcmbdealername_Validated fills it.
                FunctionHelper.bindEmptycombobox(CTcmblocation);
                dttpconsignee = Getclientrows(HttpService.Tpconsignee, new Dictionary<string, string>());
                // ToTable(true, "Name") keeps distinct names, so a consignee with three addresses
                // is listed once; the ids are positions.
                Bindselectlist(CTcmbconsigneename, dttpconsignee.DefaultView.ToTable(true, "Name"), "Name", null);
                CTtxtconsigneegst.Text = string.Empty;
                // Unbinding empties the address list; it is bound again only when a consignee name
                // is validated.
                CTcmbconsigneeaddress.DataSource = null;
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }

        /// <summary>
        /// Posts the client's id with the values to the web service and returns the answer's rows.
        /// </summary>
        private static DataTable Getclientrows(string path, Dictionary<string, string> _queryString)
        {
            // Add throws on a duplicate key, so callers must not put ClientId in the dictionary
            // themselves. The caller's dictionary is changed in place.
            _queryString.Add("ClientId", FunctionHelper.JsonResDatavalue("ClientId", "C"));
            // .Result blocks the calling thread until the post finishes, so every caller waits on
            // the service synchronously. A failed task surfaces as an AggregateException in the
            // caller's catch.
            return WebApi.Postcommanapi(path, _queryString).Result;
        }

        /// <summary>
        /// Lists "Select" and then the column's values; each Id is the idcolumn's value, or the
        /// position when there is none.
        /// </summary>
        private static void Bindselectlist(ComboBox combo, DataTable rows, string column, string idcolumn)
        {
            // The helper's table is the combo's data source, so rows added here appear in the
            // list; each row is the id, then the text, in that column order.
            DataTable dt = FunctionHelper.bindEmptycombobox(combo);
            foreach (DataRow row in rows.Rows)
            {
                // With no idcolumn, the id is the row count before the add. If the helper's table
                // already holds the Select row, the first value gets 1, the second gets 2, and so
                // on.
                dt.Rows.Add(idcolumn == null ? dt.Rows.Count : row[idcolumn], row[column]);
            }
        }

        private void CTcmbdealername_Validated(object sender, EventArgs e)
        {
            try
            {
                // Validated fires when focus leaves the dealer box, so locations are reloaded only
                // then. They get position ids because only their text is sent on.
                Bindselectlist(CTcmblocation, Getclientrows(HttpService.Dealerlocation, new Dictionary<string, string> { { "DealerId", Convert.ToString(CTcmbdealername.SelectedValue) } }), "Location", null);
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }

        private void CTcmbdealername_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        /// <summary>
        /// Lists the minerals the dealer holds at the location; the balance follows the chosen one.
        /// </summary>
        private void CTcmblocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing first is required: adding a second Text binding to the same control
                // throws, and this handler runs on every location change.
                CTtxtmineralstockbalace.DataBindings.Clear();
                // The balance shows 0.00 until a mineral list with stock is bound.
                CTtxtmineralstockbalace.Text = "0.00";
                // Index 0 is the Select entry, so picking it skips the request and takes the
                // empty-list path below.
                DataTable minerals = CTcmblocation.SelectedIndex > 0 ? Getclientrows(HttpService.Dealerstock, new Dictionary<string, string> { { "DealerId", Convert.ToString(CTcmbdealername.SelectedValue) }, { "Location", CTcmblocation.Text } }) : new DataTable();
                if (minerals.Rows.Count == 0)
                {
                    FunctionHelper.bindEmptycombobox(CTcmbmineral);
                    return;
                }
                CTcmbmineral.DataSource = minerals;
                CTcmbmineral.DisplayMember = "MineralName";
                CTcmbmineral.ValueMember = "MineralName";
                // The stock box and the mineral combo share the minerals table in the same binding
                // context, so they share one position and the balance changes as another mineral
                // is picked.
                CTtxtmineralstockbalace.DataBindings.Add("Text", minerals, "Stock");
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }

        private void CTcmblocation_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        private void CTcmbmineral_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox2 and checkBox3 exclude each other: checking one unchecks the other.
            // Unchecking leaves both clear, which CTbtnSave_Click rejects.
            if (checkBox2.Checked)
            {
                checkBox3.Checked = false;
            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox3.Checked)
            {
                checkBox2.Checked = false;
            }
        }

        /// <summary>
        /// A known consignee's GSTIN and addresses.
        /// </summary>
        private void CTcmbconsigneename_Validated(object sender, EventArgs e)
        {
            // Clone copies only the columns, so addresses starts empty with the same schema as
            // dttpconsignee.
            DataTable addresses = dttpconsignee.Clone();
            foreach (DataRow row in dttpconsignee.Rows)
            {
                // Names are compared exactly, case included, against the trimmed text. A new name
                // that matches nothing leaves an empty address list and an empty GSTIN.
                if (row["Name"].ToString() == CTcmbconsigneename.Text.Trim())
                {
                    addresses.ImportRow(row);
                }
            }
            // The GSTIN is taken from the first matching row only.
            CTtxtconsigneegst.Text = addresses.Rows.Count > 0 ? addresses.Rows[0]["GSTIN"].ToString() : string.Empty;
            CTcmbconsigneeaddress.DataSource = addresses;
            CTcmbconsigneeaddress.DisplayMember = "Address";
            CTcmbconsigneeaddress.ValueMember = "Address";
        }

        private void CTcmbconsigneename_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowLetterOrDigit(e, true);
        }

        private void CTcmbconsigneeaddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selected row, as after the address list is unbound, the distance falls back
            // to "0".
            CTtxtapproxdistance.Text = CTcmbconsigneeaddress.SelectedItem is DataRowView address ? address["Distance"].ToString() : "0";
        }

        private void CTcmbconsigneeaddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        /// <summary>
        /// The vehicle's capacity and known tare, the gross weight from the weighbridge display,
        /// and the net weight.
        /// </summary>
        private void CTtxtVehicle_Validated(object sender, EventArgs e)
        {
            try
            {
                double gross = Convert.ToDouble(richTextBox1.Text.Trim() == "" ? "0" : richTextBox1.Text.Trim());
                // The "3" is the same page value the dashboard passes; the gross is sent as
                // default double text, unformatted.
                DataTable dtvehicle = FunctionHelper.GetVechicleCapacity("3", CTtxtVehicle.Text.Trim(), gross.ToString());
                if (dtvehicle != null && dtvehicle.Rows.Count > 0)
                {
                    rtxtctranistpass.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["Capacity"].ToString()));
                    // A blank stored tare reads as 0. When no vehicle record comes back, whatever
                    // tare is already in the box is kept.
                    CTtxttareweight.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["TareWeight"].ToString() == "" ? "0" : dtvehicle.Rows[0]["TareWeight"].ToString()));
                }
                // A tare box that doesn't parse leaves tare at 0, so net equals gross. Example: a
                // gross of 42.5 and a tare of 12.25 show as 42.500 and a net of 30.250.
                double.TryParse(CTtxttareweight.Text, out double tare);
                CTtxtgrossweight.Text = string.Format("{0:0.000}", gross);
                CTtxtnetweight.Text = string.Format("{0:0.000}", gross - tare);
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }

        private void CTtxtVehicle_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowLetterOrDigit(e, false);
        }

        private void CTtxttareweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void CTtxtgrossweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void CTtxtnetweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void CTtxtapproxdistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void CTtxtmobileno_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDigits(e);
        }

        private void CTtxtapproxtime_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDigits(e);
        }

        /// <summary>
        /// Generate: checks the subscription, the required fields and the vehicle's capacity, has
        /// the DMG issue the transit pass against the dealer's stock, then saves and logs it.
        /// </summary>
        private async void CTbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Every check returns before the button is disabled, except the capacity check.
                // The finally block restores the button on every path, early returns included.
                if (!await Checksubscription())
                {
                    return;
                }
                // Fields are checked in this order and only the first failing one is reported. A
                // combo still on its Select entry fails like an empty one.
                foreach (KeyValuePair<Control, string> field in new Dictionary<Control, string> { { CTcmbdealername, "Dealer Name" }, { CTcmblocation, "Location" }, { CTcmbmineral, "Mineral" }, { CTcmbconsigneename, "Consignee Name" }, { CTcmbconsigneeaddress, "Consignee Address" }, { CTtxtVehicle, "Vehicle Number" }, { CTtxtdrivername, "Driver Name" }, { CTtxtmobileno, "Driver Mobile Number" }, { CTtxtapproxtime, "Approx Time" } })
                {
                    if (field.Key.Text.Trim() == "" || field.Key.Text == "Select")
                    {
                        Showmessage(lblctpmsg, "Please Enter " + field.Value + ".");
                        return;
                    }
                }
                if (!checkBox2.Checked && !checkBox3.Checked)
                {
                    Showmessage(lblctpmsg, "Please Select Mineral Used For.");
                    return;
                }
                // Net is the box's text, normally computed when the vehicle was validated. A
                // blank, non-numeric, zero or negative net stops here, as when tare exceeds gross.
                if (!double.TryParse(CTtxtnetweight.Text, out double net) || net <= 0)
                {
                    Showmessage(lblctpmsg, "Please Enter Net Mineral Weight More Than Zero.");
                    return;
                }
                CTbtnSave.Text = "Loading......";
                CTbtnSave.Enabled = false;
                // Checkvehiclecapacity shows its own message, so a false result just returns; the
                // finally block re-enables the button.
                if (!await Checkvehiclecapacity("3", CTtxtVehicle.Text.Trim(), CTtxtgrossweight.Text.Trim(), rtxtctranistpass, pictpconfirm, lblctpmsg, "Transit Pass"))
                {
                    return;
                }
                // These keys become both the DMG request fields and the saved record.
                // MineralUsedFor takes the text of whichever of the two boxes is checked.
                Dictionary<string, string> passdata = new Dictionary<string, string> { { "dealerId", Convert.ToString(CTcmbdealername.SelectedValue) }, { "dealerName", CTcmbdealername.Text }, { "location", CTcmblocation.Text }, { "MineralName", CTcmbmineral.Text }, { "MineralUsedFor", checkBox2.Checked ? checkBox2.Text.Trim() : checkBox3.Text }, { "UseInNH", tpusenh.Checked ? "Y" : "N" }, { "ConsigneeName", CTcmbconsigneename.Text.Trim() }, { "GSTIN", CTtxtconsigneegst.Text }, { "ConsigneeAddress", CTcmbconsigneeaddress.Text }, { "Distance", CTtxtapproxdistance.Text }, { "VechicleRegistration", CTtxtVehicle.Text.Trim() }, { "DriverName", CTtxtdrivername.Text.Trim() }, { "DriverMobileNo", CTtxtmobileno.Text.Trim() }, { "Approxtime", CTtxtapproxtime.Text.Trim() }, { "TareWeight", CTtxttareweight.Text }, { "GrossWeight", CTtxtgrossweight.Text }, { "TotalWeight", CTtxtnetweight.Text }, { "Comment", CTtxtremark.Text.Trim() } };
                Captureimages("ctransitpass");
                // datacollection is form state shared with the unconfirm flow. It is rebuilt here
                // from Dmgrequest each time, so no values from an earlier pass remain.
                datacollection = Dmgrequest(string.Empty, CTtxtgrossweight.Text.Trim());
                foreach (KeyValuePair<string, string> value in passdata)
                {
                    // The indexer overwrites any key Dmgrequest already set, so the tab's values
                    // win over the base request.
                    datacollection[value.Key] = value.Value;
                }
                JObject dmgresponse = await Postdmg(HttpService.Dmgtransitpass, datacollection);
                // Only the exact "Success" status counts. Anything else shows the DMG's Message,
                // and nothing is saved or cleared.
                if (Convert.ToString(dmgresponse["Status"]) == "Success")
                {
                    string passno = Convert.ToString(dmgresponse["RawannaNo"]);
                    // The DMG's RawannaNo is the pass number. It and the amount are added only
                    // after success, so the saved record carries them and the DMG request does
                    // not.
                    passdata.Add("RawannaNo", passno);
                    passdata.Add("TotalAmount", Convert.ToString(dmgresponse["TotalAmount"]));
                    passdata.Add("Rstatus", "Confirmed");
                    // The save is awaited, then the tab is cleared and the dashboard refreshed;
                    // the table it returns is not read.
                    await WebApi.Postcommanapi(HttpService.Saveunrawanna, Passrecord("Dealer", CTcmbdealername.Text, passdata));
                    Cleartransitpass();
                    Binddashboard();
                    Showmessage(lblctpmsg, "Transit Pass " + passno + " Generated Successfully.");
                }
                else
                {
                    Showmessage(lblctpmsg, Convert.ToString(dmgresponse["Message"]));
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
            finally
            {
                CTbtnSave.Text = "Generate";
                CTbtnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the Confirm Transit Pass fields back to their designer values and its lists up to date.
        /// </summary>
        private void Cleartransitpass()
        {
            // Bindtransitpass refetches the lists from the service, which also empties the GSTIN
            // and the address list.
            Bindtransitpass();
            foreach (TextBox textBox in new TextBox[] { CTtxtVehicle, CTtxtdrivername, CTtxtmobileno, CTtxtapproxtime, CTtxtremark, CTtxtgrossweight })
            {
                textBox.Text = string.Empty;
            }
            CTtxttareweight.Text = "0";
            CTtxtnetweight.Text = "0.000";
            rtxtctranistpass.Text = "0.000";
            // Checking checkBox3 also unchecks checkBox2 through its handler, restoring the
            // default use.
            checkBox3.Checked = true;
            tpusenh.Checked = false;
            pictpconfirm.Visible = false;
        }

        /// <summary>
        /// Finds a transit pass by its number or vehicle number and fills the tab, the gross weight
        /// from the weighbridge display.
        /// </summary>
        private void UCTbtnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means an empty search or a miss never leaves the previous pass on
                // screen.
                Clearunconfirmtp();
                if (UCTtxtsearch.Text.Trim() == "")
                {
                    Showstatus("Please Enter E-Rawanna/Transit Pass Number or Vehicle Number.");
                    return;
                }
                DataTable dt = FunctionHelper.Getdemosearch(UCTtxtsearch.Text.Trim());
                // A missing table, no rows, a code other than "200" in Records, or the one
                // excluded Transactiontype are all shown as no record.
                if (dt == null || dt.Rows.Count == 0 || dt.Rows[0]["Records"].ToString() != "200" || dt.Rows[0]["Transactiontype"].ToString() == "briviLin")
                {
                    Showstatus("No Record Found.");
                    return;
                }
                DataRow row = dt.Rows[0];
                // The pass's LeaseId is stored in the static WebAPIModelResponse.leaseID, where
                // code outside this method can read it.
                WebAPIModelResponse.leaseID = row["LeaseId"].ToString();
                foreach (KeyValuePair<TextBox, string> field in Unconfirmtpfields())
                {
                    // Every column named in Unconfirmtpfields must be in the row. A missing one
                    // throws and is logged, leaving the fields before it filled and the rest
                    // empty.
                    field.Key.Text = row[field.Value].ToString();
                }
                // Showpassweights gets the same weight boxes and rtxtuntransitpass that the
                // capacity check receives when the pass is generated.
                Showpassweights(row, UCTtxttareweight, UCTtxtgrossweight, UCTtxtnetweight, rtxtuntransitpass);
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
        }

        /// <summary>
        /// The Unconfirm Transit Pass fields and the pass values they show.
        /// </summary>
        private Dictionary<TextBox, string> Unconfirmtpfields()
        {
            // One mapping serves both filling in UCTbtnsearch_Click and clearing in
            // Clearunconfirmtp, so a field added here is filled and cleared alike. All keys are
            // TextBoxes, the cmb ones included.
            return new Dictionary<TextBox, string> { { UCTtxtbriviLinNo, "RawannaNo" }, { UCTcmbdealername, "MLNo" }, { UCTtxtstatus1, "Status" }, { UCTtxtrawannadate, "Rawannadate" }, { UCTcmbmineral, "MineralName" }, { UCTtxtapproxRoyalty, "TotalAmount" }, { UCTtxtroyaltyschrate, "RoyaltyScheduleRate" }, { UCTtxtuncrdashapproxNMET, "NMET" }, { UCTcmbconsigneename, "ConsigneeName" }, { UCTcmbconsigneeaddress, "ConsigneeAddress" }, { UCTtxttransactiontype, "Transactiontype" }, { UCTtxtvechilenumber, "VechicleRegistration" }, { UCTtxtdrivername, "DriverName" }, { UCTtxtdrivemobile, "DriverMobileNo" }, { UCTtxtapproxtime, "Approxtime" } };
        }

        /// <summary>
        /// Generate: with the weigh screenshot and the camera snapshots, the found pass goes to the
        /// DMG and the web service through the dashboard's senddmgunRawannadetails.
        /// </summary>
        private async void btnunconfirmtp_Click(object sender, EventArgs e)
        {
            try
            {
                if (!await Checksubscription())
                {
                    return;
                }
                // An empty pass number means no search has filled the tab.
                if (UCTtxtbriviLinNo.Text == "")
                {
                    Showstatus("Please Enter E-Rawanna/Transit Pass Number or Vehicle Number.");
                    return;
                }
                btnunconfirmtp.Text = "Loading......";
                btnunconfirmtp.Enabled = false;
                // The capacity check reads the gross filled by the search. On failure the button
                // is restored here, since no finally block does it.
                if (!await Checkvehiclecapacity("3", UCTtxtvechilenumber.Text, UCTtxtgrossweight.Text, rtxtuntransitpass, picuntp, lblunconfirmoverloadmsg, "Transit Pass"))
                {
                    btnunconfirmtp.Text = "Generate";
                    btnunconfirmtp.Enabled = true;
                    return;
                }
                Captureimages("unconfirmtp");
                datacollection = Dmgrequest(UCTtxtbriviLinNo.Text, UCTtxtgrossweight.Text);
                // The transaction type and the MLNo shown in UCTcmbdealername identify the record.
                // Location is sent as the consignee address, and Comment as the status text.
                Dictionary<string, string> dataunrawanna = Passrecord(UCTtxttransactiontype.Text, UCTcmbdealername.Text, new Dictionary<string, string> { { "location", UCTcmbconsigneeaddress.Text }, { "MineralName", UCTcmbmineral.Text }, { "Rstatus", UCTtxtstatus1.Text }, { "Rawannadate", UCTtxtrawannadate.Text }, { "ConsigneeName", UCTcmbconsigneename.Text }, { "ConsigneeAddress", UCTcmbconsigneeaddress.Text }, { "TotalAmount", UCTtxtapproxRoyalty.Text }, { "RoyaltyScheduleRate", UCTtxtroyaltyschrate.Text }, { "NMET", UCTtxtuncrdashapproxNMET.Text }, { "VechicleRegistration", UCTtxtvechilenumber.Text }, { "DriverName", UCTtxtdrivername.Text }, { "DriverMobileNo", UCTtxtdrivemobile.Text }, { "Approxtime", UCTtxtapproxtime.Text }, { "TareWeight", UCTtxttareweight.Text }, { "GrossWeight", UCTtxtgrossweight.Text }, { "TotalWeight", UCTtxtnetweight.Text }, { "Comment", UCTtxtstatus1.Text } });
                // The button is restored in the callback, because the outcome is reported only
                // through it. The tab is cleared only when generated is true, so a failure keeps
                // the pass on screen for another try.
                senddmgunRawannadetails(datacollection, dataunrawanna, generated =>
                {
                    if (generated)
                    {
                        Clearunconfirmtp();
                    }
                    btnunconfirmtp.Text = "Generate";
                    btnunconfirmtp.Enabled = true;
                });
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                btnunconfirmtp.Text = "Generate";
                btnunconfirmtp.Enabled = true;
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
        }

        /// <summary>
        /// Puts the Unconfirm Transit Pass fields back to their designer values.
        /// </summary>
        private void Clearunconfirmtp()
        {
            foreach (TextBox textBox in Unconfirmtpfields().Keys)
            {
                textBox.Text = string.Empty;
            }
            // These designer values differ in format: tare and capacity show three decimals, while
            // gross and net show a bare 0.
            UCTtxttareweight.Text = "0.000";
            UCTtxtgrossweight.Text = "0";
            UCTtxtnetweight.Text = "0";
            rtxtuntransitpass.Text = "0.000";
            picuntp.Visible = false;
            lblunconfirmoverloadmsg.Visible = false;
        }

        /// <summary>
        /// Opening Confirm Transit Pass brings its lists up to date.
        /// </summary>
        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // tabPage9 is the Confirm Transit Pass page, so its dealer and consignee lists are
            // refetched each time it is opened.
            if (tabControl3.SelectedTab == tabPage9)
            {
                Bindtransitpass();
            }
        }
        #endregion
    }
}
