/*
 * Drives the two Rawanna tabs of the main form and the pass-generation steps they share with the
 * Transit Pass tabs. On the Confirm tab the user picks a lease, mineral, consignee and vehicle.
 * Weights come from the weighbridge display and the vehicle lookup, and Save sends a new pass to
 * the DMG and then stores the returned pass through the web service. The Unconfirm tab looks up an
 * existing pass and generates it through senddmgunRawannadetails. Both flows share
 * WebAPIModelResponse.leaseID, dtvehicle and the image fields, so Captureimages must run before
 * Dmgrequest and Passrecord, which read those fields.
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
        #region Rawanna (J5, J6)
        /// <summary>
        /// Fills the Rawanna tabs' pick lists at load.
        /// </summary>
        private void Bindrawanna()
        {
            // An exception at any step stops the remaining steps. It is only logged, so the form
            // still opens with whatever lists were already filled.
            try
            {
                Bindleases();
                // Result blocks until the web call finishes. Items.Add appends without clearing,
                // so a second call would list every consignee twice; each item is plain text, not
                // a data row.
                foreach (DataRow row in WebApi.Postcommanapi(HttpService.Consigneedetails, new Dictionary<string, string>()).Result.Rows)
                {
                    cmbconsigneename.Items.Add(row["ConsigneeName"].ToString());
                }
                // Mineral and address stay empty until cmbmlno_Validated or cmbconsigneename_Leave
                // binds them.
                FunctionHelper.bindEmptycombobox(cmbmineral);
                FunctionHelper.bindEmptycombobox(cmbconsigneeaddress);
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }

        /// <summary>
        /// The client's leases after "Select".
        /// </summary>
        private void Bindleases()
        {
            // Shows MLNo and keeps LeaseId as the value, which cmbmlno_Validated reads through
            // SelectedValue.
            Bindselectlist(cmbmlno, Getclientrows(HttpService.Leasedetails, new Dictionary<string, string>()), "MLNo", "LeaseId");
        }

        /// <summary>
        /// The chosen lease's minerals, the first one's balance, royalty schedule and rate.
        /// </summary>
        private void cmbmlno_Validated(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the "Select" entry, so it clears the shared lease id. Dmgrequest and
                // Passrecord later read this id.
                WebAPIModelResponse.leaseID = cmbmlno.SelectedIndex > 0 ? Convert.ToString(cmbmlno.SelectedValue) : string.Empty;
                Dictionary<string, string> _queryString = new Dictionary<string, string>();
                // The request is sent even with an empty id. Any answer other than a first row
                // whose Records is "200" falls to the reset branch below.
                _queryString.Add("LeaseId", WebAPIModelResponse.leaseID);
                DataTable dt = WebApi.Postcommanapi(HttpService.Leasemineral, _queryString).Result;
                // The null and row-count tests come first, so an empty table never reaches the
                // Rows[0] index.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Records"].ToString() == "200")
                {
                    // Display and value are both MineralName, so the saved pass carries the name,
                    // not an id.
                    cmbmineral.DataSource = dt;
                    cmbmineral.DisplayMember = "MineralName";
                    cmbmineral.ValueMember = "MineralName";
                    // Balance, schedule and rate come from row 0 only, which is the first mineral
                    // in the list.
                    label9.Text = dt.Rows[0]["Balance"].ToString();
                    combroyalityschedule.Text = dt.Rows[0]["RoyaltySchedule"].ToString();
                    txtroyaltyschrate.Text = dt.Rows[0]["RoyaltyScheduleRate"].ToString();
                }
                else
                {
                    // These are the same defaults that Clearconfirmrawanna restores.
                    FunctionHelper.bindEmptycombobox(cmbmineral);
                    label9.Text = "0.00";
                    combroyalityschedule.Text = string.Empty;
                    txtroyaltyschrate.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }

        private void cmbmlno_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        private void cmbconsigneename_TextChanged(object sender, EventArgs e)
        {
            // Editing the name drops the GSTIN, addresses and distance of the previous consignee.
            // cmbconsigneename_Leave fills them again for a known name.
            txtconsigneegst.Text = string.Empty;
            FunctionHelper.bindEmptycombobox(cmbconsigneeaddress);
            // "0" matches the fallback in cmbconsigneeaddress_SelectedIndexChanged.
            txtconfirmdistance.Text = "0";
        }

        /// <summary>
        /// A known consignee's GSTIN and addresses.
        /// </summary>
        private void cmbconsigneename_Leave(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> _queryString = new Dictionary<string, string>();
                // The lookup uses the trimmed name. An unknown name leaves the fields as
                // TextChanged cleared them.
                _queryString.Add("ConsigneeName", cmbconsigneename.Text.Trim());
                DataTable dt = WebApi.Postcommanapi(HttpService.Consigneeaddress, _queryString).Result;
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Records"].ToString() == "200")
                {
                    // GSTIN is taken from the first row, while the address list is bound to all
                    // returned rows.
                    txtconsigneegst.Text = dt.Rows[0]["GSTIN"].ToString();
                    cmbconsigneeaddress.DataSource = dt;
                    cmbconsigneeaddress.DisplayMember = "Address";
                    cmbconsigneeaddress.ValueMember = "Address";
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }

        private void cmbconsigneename_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowLetterOrDigit(e, true);
        }

        private void cmbconsigneeaddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are DataRowView only when the list was bound by cmbconsigneename_Leave. After
            // bindEmptycombobox the cast yields null, and the Columns check covers a table with no
            // Distance column; both cases give "0".
            DataRowView address = cmbconsigneeaddress.SelectedItem as DataRowView;
            txtconfirmdistance.Text = address != null && address.Row.Table.Columns.Contains("Distance") ? address["Distance"].ToString() : "0";
        }

        /// <summary>
        /// Captive (Id 1) takes the client's own company as consignee; Sell and Dealer clear it.
        /// </summary>
        private void cmbmineraluserfor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting Text fires cmbconsigneename_TextChanged, which clears the GSTIN, address
            // list and distance for every choice.
            cmbconsigneename.Text = string.Empty;
            if (cmbmineraluserfor.SelectedIndex == 1)
            {
                JObject jsonResClientData = FunctionHelper.JsonResClientData();
                // This assignment fires TextChanged again and clears GSTIN and address, so the two
                // lines that set them must stay after it.
                cmbconsigneename.Text = Convert.ToString(jsonResClientData["CompanyName"]);
                txtconsigneegst.Text = Convert.ToString(jsonResClientData["GSTIN"]);
                // The address is set as text straight from the client data, not picked from a
                // bound list.
                cmbconsigneeaddress.Text = Convert.ToString(jsonResClientData["Address"]);
            }
        }

        /// <summary>
        /// The vehicle's capacity and tare, the gross weight from the weighbridge display, and the net.
        /// </summary>
        private void txtVehicle_Validated(object sender, EventArgs e)
        {
            try
            {
                // An empty vehicle number leaves the previous weights as they were.
                if (txtVehicle.Text.Trim() == "")
                {
                    return;
                }
                // An empty display counts as 0. Non-numeric text throws, and the catch only logs,
                // so the fields keep their old values.
                double gross = Convert.ToDouble(richTextBox1.Text.Trim() == "" ? "0" : richTextBox1.Text.Trim());
                // The gross weight is sent with three decimals, so 12.5 becomes "12.500". The
                // result goes into the shared dtvehicle, which Checkvehiclecapacity later
                // overwrites.
                dtvehicle = FunctionHelper.GetVechicleCapacity("1", txtVehicle.Text.Trim(), string.Format("{0:0.000}", gross));
                if (dtvehicle != null && dtvehicle.Rows.Count > 0)
                {
                    // An empty tare counts as 0, so the net then equals the gross.
                    double tare = Convert.ToDouble(dtvehicle.Rows[0]["TareWeight"].ToString() == "" ? "0" : dtvehicle.Rows[0]["TareWeight"].ToString());
                    rtxtCrawanna.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["Capacity"].ToString()));
                    txttareweight.Text = string.Format("{0:0.000}", tare);
                    txtgrossweight.Text = string.Format("{0:0.000}", gross);
                    // Example: gross 25.4 and tare 8.25 give a net of "17.150". A tare above the
                    // gross gives a negative net, which btnSave_Click rejects.
                    txtnetweight.Text = string.Format("{0:0.000}", gross - tare);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }

        private void txtVehicle_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowLetterOrDigit(e, false);
        }

        private void txttareweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void txtconfirmdistance_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void txtmobileno_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDigits(e);
        }

        private void txtapproxtime_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDigits(e);
        }

        /// <summary>
        /// Checks the required fields, the subscription and the vehicle's capacity, then has the DMG
        /// issue the rawanna against the mineral's balance and saves it to the web service.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order and the first failure gives the only message. With no
                // lease and no mineral, only the ML message appears. A combo still showing
                // "Select" counts as empty, and an empty net counts as 0, which fails the last
                // check.
                string message = cmbmlno.SelectedIndex <= 0 ? "Please Select ML Number."
                    : cmbmineral.Text.Trim() == "" || cmbmineral.Text == "Select" ? "Please Select Mineral."
                    : cmbconsigneename.Text.Trim() == "" ? "Please Enter Consignee Name."
                    : cmbconsigneeaddress.Text.Trim() == "" || cmbconsigneeaddress.Text == "Select" ? "Please Enter Consignee Address."
                    : txtVehicle.Text.Trim() == "" ? "Please Enter Vehicle Number."
                    : txtdrivername.Text.Trim() == "" ? "Please Enter Driver Name."
                    : txtmobileno.Text.Trim() == "" ? "Please Enter Driver Mobile Number."
                    : txtapproxtime.Text.Trim() == "" ? "Please Enter Approx Time."
                    : Convert.ToDouble(txtnetweight.Text.Trim() == "" ? "0" : txtnetweight.Text.Trim()) <= 0 ? "Net Mineral Weight must be more than Zero."
                    : string.Empty;
                // An empty message hides the label. Checkvehiclecapacity and Showmessage reuse
                // this label later.
                lblerromsgoverloadcrawanna.Visible = message != "";
                lblerromsgoverloadcrawanna.Text = message;
                // Thanks to short-circuiting, the subscription is checked only when every field
                // passes. Checksubscription shows its own dialogs before it returns false.
                if (message != "" || !await Checksubscription())
                {
                    // The finally block still runs on this return and sets the button to its
                    // normal state.
                    return;
                }
                // The button stays disabled across the awaits below, so a second click cannot
                // start another pass meanwhile.
                btnSave.Text = "Loading......";
                btnSave.Enabled = false;
                // This must come before Dmgrequest and Passrecord, which read the snapshots and
                // the screenshot it stores.
                Captureimages("crawanna");
                // The shared lease id is set again from the current selection, because
                // btnsearch_Click and tabControl2_SelectedIndexChanged also write it.
                WebAPIModelResponse.leaseID = Convert.ToString(cmbmlno.SelectedValue);
                // An empty pass number asks the DMG for a new pass. The keys added below differ
                // from Dmgrequest's seven, so Add never meets a duplicate.
                datacollection = Dmgrequest(string.Empty, txtgrossweight.Text.Trim());
                datacollection.Add("mineralName", cmbmineral.Text.Trim());
                datacollection.Add("consigneeName", cmbconsigneename.Text.Trim());
                datacollection.Add("consigneeAddress", cmbconsigneeaddress.Text.Trim());
                datacollection.Add("vehicleNo", txtVehicle.Text.Trim().ToUpper());
                datacollection.Add("driverName", txtdrivername.Text.Trim());
                datacollection.Add("driverMobileNo", txtmobileno.Text.Trim());
                datacollection.Add("approxTime", txtapproxtime.Text.Trim());
                datacollection.Add("tareWeight", txttareweight.Text.Trim());
                datacollection.Add("netWeight", txtnetweight.Text.Trim());
                // "briviLin" makes Passrecord store the lease under MLNoId and MLNo. RawannaNo,
                // Rawannadate, TotalAmount, NMET and DMFT are filled in from the DMG reply further
                // down.
                Dictionary<string, string> dataunrawanna = Passrecord("briviLin", cmbmlno.Text, new Dictionary<string, string>
                {
                    { "location", cmbconsigneeaddress.Text.Trim() },
                    { "MineralName", cmbmineral.Text.Trim() },
                    { "Rstatus", "Confirmed" },
                    { "ConsigneeName", cmbconsigneename.Text.Trim() },
                    { "ConsigneeAddress", cmbconsigneeaddress.Text.Trim() },
                    { "ConsigneeGSTIN", txtconsigneegst.Text.Trim() },
                    { "Distance", txtconfirmdistance.Text.Trim() },
                    { "MineralUsedFor", cmbmineraluserfor.Text },
                    { "RoyaltySchedule", combroyalityschedule.Text },
                    { "RoyaltyScheduleRate", txtroyaltyschrate.Text },
                    { "UsedInNH", usednh.Checked ? "Yes" : "No" },
                    { "VechicleRegistration", txtVehicle.Text.Trim().ToUpper() },
                    { "DriverName", txtdrivername.Text.Trim() },
                    { "DriverMobileNo", txtmobileno.Text.Trim() },
                    { "Approxtime", txtapproxtime.Text.Trim() },
                    { "TareWeight", txttareweight.Text },
                    { "GrossWeight", txtgrossweight.Text },
                    { "TotalWeight", txtnetweight.Text },
                    { "Comment", txtremark.Text.Trim() }
                });
                // The capacity check runs only after both records are built and before anything is
                // sent. On false, the finally block re-enables the button.
                if (!await Checkvehiclecapacity("1", txtVehicle.Text.Trim(), txtgrossweight.Text.Trim(), rtxtCrawanna, picoverload, lblerromsgoverloadcrawanna, "Rawanna"))
                {
                    return;
                }
                JObject dmgresponse = await Postdmg(HttpService.Dmgconfirmrawanna, datacollection);
                if (Convert.ToString(dmgresponse["Status"]) == "Success")
                {
                    // The indexer adds or replaces each key. A key missing from the reply comes
                    // back as null, which Convert.ToString turns into an empty string.
                    foreach (string key in new string[] { "RawannaNo", "Rawannadate", "TotalAmount", "NMET", "DMFT" })
                    {
                        dataunrawanna[key] = Convert.ToString(dmgresponse[key]);
                    }
                    await WebApi.Postcommanapi(HttpService.Saveunrawanna, dataunrawanna);
                    // Clearconfirmrawanna also empties the shared lease id, so the next pass must
                    // pick a lease again.
                    Clearconfirmrawanna();
                    Binddashboard();
                    Showstatus("E-Rawanna " + dataunrawanna["RawannaNo"] + " Generated Successfully.");
                }
                else
                {
                    // The fields are kept, so the user can correct them and press Generate again.
                    Showmessage(lblerromsgoverloadcrawanna, Convert.ToString(dmgresponse["Message"]));
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                // Any failure gets this generic status. The finally block restores the button on
                // every path, including the early returns.
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
            finally
            {
                btnSave.Text = "GENERATE";
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the Confirm Rawanna tab back to its designer values.
        /// </summary>
        private void Clearconfirmrawanna()
        {
            // Setting the index does not raise Validated, which is why the lease id, minerals and
            // balance are reset explicitly below.
            cmbmlno.SelectedIndex = 0;
            WebAPIModelResponse.leaseID = string.Empty;
            FunctionHelper.bindEmptycombobox(cmbmineral);
            label9.Text = "0.00";
            // Clearing the consignee name fires cmbconsigneename_TextChanged, which resets the
            // GSTIN, addresses and distance, so they are not listed here.
            cmbmineraluserfor.SelectedIndex = 0;
            cmbconsigneename.Text = string.Empty;
            foreach (TextBox textBox in new TextBox[] { combroyalityschedule, txtroyaltyschrate, txtVehicle, txtdrivername, txtmobileno, txtapproxtime, txtremark })
            {
                textBox.Text = string.Empty;
            }
            usednh.Checked = false;
            // Tare goes back to "0" while the other weights go back to "0.000".
            txttareweight.Text = "0";
            txtgrossweight.Text = "0.000";
            txtnetweight.Text = "0.000";
            rtxtCrawanna.Text = "0.000";
            // "label19" is the label's designer text, and the label is hidden again.
            lblerromsgoverloadcrawanna.Text = "label19";
            lblerromsgoverloadcrawanna.Visible = false;
            picoverload.Visible = false;
        }

        private void tabPage7_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Finds a pass by its number or vehicle number and fills the tab as the dashboard's search
        /// does, the gross weight from the weighbridge display.
        /// </summary>
        private void btnsearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means a failed search leaves no earlier pass behind.
                // btnunconfirmrawanna_Click refuses to run when the pass number box is empty.
                Clearunrawanna();
                // An empty search never calls the service. The null result then selects the prompt
                // message in the else branch.
                DataTable dt = txtsearch.Text.Trim() == "" ? null : FunctionHelper.Getdemosearch(txtsearch.Text.Trim());
                // Only a first row with Records "200" and type "briviLin" is shown. Any other type
                // is reported as "No Record Found."
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Records"].ToString() == "200" && dt.Rows[0]["Transactiontype"].ToString() == "briviLin")
                {
                    DataRow row = dt.Rows[0];
                    // The found pass's lease becomes the shared id, which Dmgrequest and
                    // Passrecord read when the pass is generated.
                    WebAPIModelResponse.leaseID = row["LeaseId"].ToString();
                    txtbriviLinNo.Text = row["RawannaNo"].ToString();
                    txtcmbmlno.Text = row["MLNo"].ToString();
                    txtcmbmineral.Text = row["MineralName"].ToString();
                    txtstatus.Text = row["Status"].ToString();
                    txtrawannadate.Text = row["Rawannadate"].ToString();
                    txtunrtransactiontype.Text = row["Transactiontype"].ToString();
                    txtcmbconsigneename.Text = row["ConsigneeName"].ToString();
                    txtcmbconsigneeaddress.Text = row["ConsigneeAddress"].ToString();
                    txtuncrapproxroyalty.Text = row["TotalAmount"].ToString();
                    txttxtroyaltyschrate.Text = row["RoyaltyScheduleRate"].ToString();
                    txtuncrdashapproxNMET.Text = row["NMET"].ToString();
                    txtvechilenumber.Text = row["VechicleRegistration"].ToString();
                    txtundrivername.Text = row["DriverName"].ToString();
                    txtdrivemobile.Text = row["DriverMobileNo"].ToString();
                    txtunapproxtime.Text = row["Approxtime"].ToString();
                    Showpassweights(row, txtuntareweight, txtunconfirmgross, txtunnetweight, rtxtunrawanna);
                    // Only a successful search enables the button here.
                    btnunconfirmrawanna.Enabled = true;
                }
                else
                {
                    Showstatus(txtsearch.Text.Trim() == "" ? "Please Enter E-Rawanna/Transit Pass Number or Vehicle Number." : "No Record Found.");
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
        }

        /// <summary>
        /// Generates the found pass as the dashboard's Generate does, through senddmgunRawannadetails.
        /// </summary>
        private async void btnunconfirmrawanna_Click(object sender, EventArgs e)
        {
            try
            {
                // The pass number box is filled only by a successful btnsearch_Click.
                if (txtbriviLinNo.Text.Trim() == "")
                {
                    Showstatus("Please Enter E-Rawanna/Transit Pass Number or Vehicle Number.");
                    return;
                }
                if (!await Checksubscription())
                {
                    return;
                }
                btnunconfirmrawanna.Text = "Loading......";
                btnunconfirmrawanna.Enabled = false;
                Captureimages("uncrawanna");
                // This sends the existing pass number and the confirmed gross weight instead of
                // the empty number used for a new pass.
                datacollection = Dmgrequest(txtbriviLinNo.Text.Trim(), txtunconfirmgross.Text);
                // The search accepts only "briviLin" rows, so the lease lands under MLNoId and
                // MLNo. The record's Comment repeats the pass status.
                Dictionary<string, string> dataunrawanna = Passrecord(txtunrtransactiontype.Text, txtcmbmlno.Text, new Dictionary<string, string>
                {
                    { "location", txtcmbconsigneeaddress.Text.Trim() },
                    { "MineralName", txtcmbmineral.Text.Trim() },
                    { "Rstatus", txtstatus.Text },
                    { "Rawannadate", txtrawannadate.Text },
                    { "ConsigneeName", txtcmbconsigneename.Text },
                    { "ConsigneeAddress", txtcmbconsigneeaddress.Text },
                    { "TotalAmount", txtuncrapproxroyalty.Text.Trim() },
                    { "RoyaltyScheduleRate", txttxtroyaltyschrate.Text.Trim() },
                    { "NMET", txtuncrdashapproxNMET.Text.Trim() },
                    { "VechicleRegistration", txtvechilenumber.Text.Trim() },
                    { "DriverName", txtundrivername.Text.Trim() },
                    { "DriverMobileNo", txtdrivemobile.Text.Trim() },
                    { "Approxtime", txtunapproxtime.Text },
                    { "TareWeight", txtuntareweight.Text },
                    { "GrossWeight", txtunconfirmgross.Text },
                    { "TotalWeight", txtunnetweight.Text },
                    { "Comment", txtstatus.Text }
                });
                // Type "3" is used here, where the Confirm tab uses "1". When the check passes,
                // senddmgunRawannadetails gets both records and a callback that clears the tab
                // only when the pass was generated.
                if (await Checkvehiclecapacity("3", txtvechilenumber.Text, txtunconfirmgross.Text.Trim(), rtxtunrawanna, picunrawanna, lbluncomfirmrawannamsg, "Rawanna"))
                {
                    senddmgunRawannadetails(datacollection, dataunrawanna, generated =>
                    {
                        if (generated)
                        {
                            Clearunrawanna();
                        }
                        btnunconfirmrawanna.Text = "GENERATE";
                        btnunconfirmrawanna.Enabled = true;
                    });
                    // The button stays disabled until the callback runs.
                    return;
                }
                // Over capacity the pass stays unsent until a new search.
                btnunconfirmrawanna.Text = "GENERATE";
                // picunrawanna is visible only for NotAllow, so other false results, such as a
                // failed lookup, re-enable the button for a retry.
                btnunconfirmrawanna.Enabled = !picunrawanna.Visible;
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                btnunconfirmrawanna.Text = "GENERATE";
                btnunconfirmrawanna.Enabled = true;
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
        }

        /// <summary>
        /// Puts the Unconfirm Rawanna tab's pass fields back to their designer values.
        /// </summary>
        private void Clearunrawanna()
        {
            // The list also covers boxes that btnsearch_Click never fills, such as the mineral-use
            // and GSTIN boxes.
            foreach (TextBox textBox in new TextBox[] { txtbriviLinNo, txtcmbmlno, txtcmbmineral, txtcmbmineraluserfor, txtcombroyalityschedule, txttxtroyaltyschrate, txtstatus, txtrawannadate, txtunrtransactiontype, txtcmbconsigneename, txtcmbconsigneeaddress, txtunconsigneegst, txtuncrapproxroyalty, txtuncrdashapproxNMET, txtvechilenumber, txtundrivername, txtdrivemobile, txtunapproxtime, txtremarks })
            {
                textBox.Text = string.Empty;
            }
            // Tare, gross and net go back to "0", while the capacity box goes back to "0.000".
            txtuntareweight.Text = "0";
            txtunconfirmgross.Text = "0";
            txtunnetweight.Text = "0";
            rtxtunrawanna.Text = "0.000";
            lbluncomfirmrawannamsg.Text = "label19";
            lbluncomfirmrawannamsg.Visible = false;
            picunrawanna.Visible = false;
        }

        /// <summary>
        /// Opening Confirm Rawanna brings its leases and the chosen one's balance up to date.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl2.SelectedTab == tabPage7)
                {
                    // The index is saved because Bindleases rebinds the list.
                    int lease = cmbmlno.SelectedIndex;
                    Bindleases();
                    // An index past the new list end, or -1, falls back to 0. Example: index 3
                    // with three items gives 0, because 3 < 3 is false.
                    cmbmlno.SelectedIndex = lease < cmbmlno.Items.Count ? Math.Max(lease, 0) : 0;
                    // Changing SelectedIndex does not raise Validated, so this is called directly
                    // to reload minerals and balance.
                    cmbmlno_Validated(sender, e);
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
            }
        }
        #endregion

        #region Pass generation shared by the Rawanna and Transit Pass tabs
        /// <summary>
        /// The subscription check of btndashgenerate_Click: true while it runs; otherwise the server's
        /// message (then the login form), or the expiry question (Yes: the plans, No: logout).
        /// </summary>
        private async Task<bool> Checksubscription()
        {
            // 1 means active, 2 shows the server's error message, and any other value is treated
            // as expired.
            int chkclientlogin = await FunctionHelper.Checkclientexpiry();
            if (chkclientlogin == 1)
            {
                return true;
            }
            if (chkclientlogin == 2)
            {
                if (MessageBox.Show(Convert.ToString(FunctionHelper.JsonResErrorData()["Errormsg"]).Trim(), "Server Down", MessageBoxButtons.OK) == DialogResult.OK)
                {
                    // The login form opens, but this form is not closed here.
                    new Form1().Show();
                }
            }
            else if (MessageBox.Show("This Account is expire Please Contact our Sales Team for Purchase Subscription Plan !!", "Expire", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                new SubscriptionPlan().Show();
            }
            else
            {
                Finallogout();
            }
            // Every result other than 1 returns false, so the caller stops before any image
            // capture or request.
            return false;
        }

        /// <summary>
        /// The weighbridge display's screenshot and both cameras' snapshots, as btndashgenerate_Click
        /// takes them; one stream (the same URL twice) gives one picture for both.
        /// </summary>
        private void Captureimages(string pagename)
        {
            JObject jsonWeighBridgeData = FunctionHelper.JsonResWeighBridgeData();
            // The screenshot of the weighbridge display goes to weighimage, which Passrecord sends
            // as FirstCameraImageurl.
            weighimage = Comman.Screenshotweigh(richTextBox1);
            rtsp1 = Convert.ToString(jsonWeighBridgeData["CameraRearUrl"]).Trim();
            rtsp2 = Convert.ToString(jsonWeighBridgeData["CameraFrontUrl"]).Trim();
            frontCameraImage = CaptureImage.GetBase64ImageVLC1(videoView1, cameraConfig, pagename);
            // The URLs are compared without regard to case. When they are equal, the first
            // snapshot is reused for the second, and the second stream is never read.
            rearCameraImage = rtsp1.ToLower() == rtsp2.ToLower() ? frontCameraImage : CaptureImage.GetBase64ImageVLC2(videoView2, cameraConfig, pagename);
        }

        /// <summary>
        /// The DMG request as btndashgenerate_Click builds it: the operator's credentials, the pass
        /// number, the gross weight, the lease and the camera snapshots.
        /// </summary>
        private Dictionary<string, string> Dmgrequest(string rawannano, string grossweight)
        {
            JObject jsonResData = FunctionHelper.JsonResLoginData();
            Dictionary<string, string> request = new Dictionary<string, string>();
            // The credentials come from the stored login JSON and are trimmed.
            request.Add("ssoId", Convert.ToString(jsonResData["UserSsoId"]).Trim());
            request.Add("password", Convert.ToString(jsonResData["UserSsoIdPassword"]).Trim());
            request.Add("rawannaNo", rawannano);
            request.Add("weight", grossweight);
            // An empty lease id is sent as it is here, whereas Passrecord turns it into "0".
            request.Add("leaseId", WebAPIModelResponse.leaseID);
            request.Add("frontImage", frontCameraImage);
            request.Add("rearImage", rearCameraImage);
            return request;
        }

        /// <summary>
        /// The pass record that the web service saves, as btndashgenerate_Click builds it: the operator
        /// and client, the lease (a "briviLin" pass) or the dealer, the pass's values and the weigh
        /// display's screenshot.
        /// </summary>
        private Dictionary<string, string> Passrecord(string transactiontype, string mlno, Dictionary<string, string> values)
        {
            JObject jsonResData = FunctionHelper.JsonResLoginData();
            JObject jsonResData1 = FunctionHelper.JsonResClientData();
            // Example: an empty id is stored as "0", and "17" stays "17".
            string leaseid = WebAPIModelResponse.leaseID == "" ? "0" : WebAPIModelResponse.leaseID;
            Dictionary<string, string> record = new Dictionary<string, string>();
            record.Add("SSOID", jsonResData["UserSsoId"].ToString().Trim());
            // Empty UserId and UserPofileId become "0". UserCredtentialId is copied untrimmed and
            // has no default.
            record.Add("UserId", jsonResData["UserId"].ToString().Trim() == "" ? "0" : jsonResData["UserId"].ToString().Trim());
            record.Add("UserCredid", jsonResData["UserCredtentialId"].ToString());
            record.Add("UserProfileid", jsonResData["UserPofileId"].ToString().Trim() == "" ? "0" : jsonResData["UserPofileId"].ToString().Trim());
            record.Add("WeightbridgeNo", jsonResData1["WeighBridgeNo"].ToString().Trim());
            // The Int64 round trip normalises the id, so "0042" becomes "42". A non-numeric id
            // throws to the caller's catch.
            record.Add("ClientId", Convert.ToInt64(jsonResData1["ClientId"].ToString()).ToString());
            // For "briviLin" with lease 17 and MLNo "ML-5", this gives MLNoId "17" and MLNo
            // "ML-5". Any other type stores the same two values as dealerId and dealerName.
            record.Add(transactiontype == "briviLin" ? "MLNoId" : "dealerId", leaseid);
            record.Add(transactiontype == "briviLin" ? "MLNo" : "dealerName", mlno.Trim());
            record.Add("Transactiontype", transactiontype);
            // The indexer lets caller values replace any base key above without throwing.
            foreach (KeyValuePair<string, string> value in values)
            {
                record[value.Key] = value.Value;
            }
            // These two keys use Add after the loop, so values must not contain
            // FirstCameraImageurl or TransportDetails, or Add throws.
            record.Add("FirstCameraImageurl", weighimage);
            record.Add("TransportDetails", "Road");
            return record;
        }

        /// <summary>
        /// The capacity rule of btndashgenerate_Click for a tab's fields: Allow sends at once, AllowZero
        /// and NotExist warn for three seconds first, NotAllow shows the overload picture and the
        /// message and sends nothing. True when the pass may be sent.
        /// </summary>
        private async Task<bool> Checkvehiclecapacity(string typepage, string vehicleno, string grossweight, RichTextBox capacity, PictureBox overload, Label errormsg, string passname)
        {
            // This overwrites the shared dtvehicle that txtVehicle_Validated filled.
            dtvehicle = FunctionHelper.GetVechicleCapacity(typepage, vehicleno, grossweight);
            // A null or empty table gives "", which ends in the generic error branch at the
            // bottom.
            string result = dtvehicle != null && dtvehicle.Rows.Count > 0 ? dtvehicle.Rows[0]["Result"].ToString() : string.Empty;
            // The overload picture is hidden for every other result, which clears an earlier
            // warning.
            overload.Visible = result == "NotAllow";
            // The label is shown but emptied, so an Allow result leaves it visible and blank.
            errormsg.Visible = true;
            errormsg.Text = string.Empty;
            if (result == "Allow" || result == "AllowZero" || result == "NotAllow")
            {
                // Capacity is read only for these three results, since NotExist carries no
                // capacity.
                capacity.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["Capacity"].ToString()));
            }
            if (result == "Allow")
            {
                return true;
            }
            if (result == "AllowZero" || result == "NotExist")
            {
                Showstatus(result == "AllowZero" ? "Your vehicle GVW is Zero.Please Add for avoid overLoading" : "Your vehicle GVW is not available..Please Add for avoid overloading");
                // The three-second wait is awaited, so the status message stays up while the UI
                // keeps running, and then the caller sends the pass.
                await Task.Delay(3000);
                return true;
            }
            // Any result other than the ones above, including "", gets the generic message, and
            // the pass is not sent.
            errormsg.Text = result == "NotAllow" ? "Your vehicle GVW is more then capacity not allow " + passname + ".Please Check" : "An Error, Data Could Not Be Saved, Please Try Again.";
            Showstatus(errormsg.Text);
            return false;
        }
        #endregion
    }
}
