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
        private DataTable dttpconsignee;

        /// <summary>
        /// Fills the Transit Pass tabs' pick lists at load: the dealers and the consignees, the
        /// lists that hang on them empty.
        /// </summary>
        private void Bindtransitpass()
        {
            try
            {
                Bindtplist(CTcmbdealername, Gettransitpassrows(HttpService.Dealerdtl, new Dictionary<string, string>()), "DealerName", "DealerId");
                FunctionHelper.bindEmptycombobox(CTcmblocation);
                dttpconsignee = Gettransitpassrows(HttpService.Tpconsignee, new Dictionary<string, string>());
                Bindtplist(CTcmbconsigneename, dttpconsignee.DefaultView.ToTable(true, "Name"), "Name", null);
                CTtxtconsigneegst.Text = string.Empty;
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
        private static DataTable Gettransitpassrows(string path, Dictionary<string, string> _queryString)
        {
            _queryString.Add("ClientId", FunctionHelper.JsonResDatavalue("ClientId", "C"));
            return WebApi.Postcommanapi(path, _queryString).Result;
        }

        /// <summary>
        /// Lists "Select" and then the column's values; each Id is the idcolumn's value, or the
        /// position when there is none.
        /// </summary>
        private static void Bindtplist(ComboBox combo, DataTable rows, string column, string idcolumn)
        {
            DataTable dt = FunctionHelper.bindEmptycombobox(combo);
            foreach (DataRow row in rows.Rows)
            {
                dt.Rows.Add(idcolumn == null ? dt.Rows.Count : row[idcolumn], row[column]);
            }
        }

        private void CTcmbdealername_Validated(object sender, EventArgs e)
        {
            try
            {
                Bindtplist(CTcmblocation, Gettransitpassrows(HttpService.Dealerlocation, new Dictionary<string, string> { { "DealerId", Convert.ToString(CTcmbdealername.SelectedValue) } }), "Location", null);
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
                CTtxtmineralstockbalace.DataBindings.Clear();
                CTtxtmineralstockbalace.Text = "0.00";
                DataTable minerals = CTcmblocation.SelectedIndex > 0 ? Gettransitpassrows(HttpService.Dealerstock, new Dictionary<string, string> { { "DealerId", Convert.ToString(CTcmbdealername.SelectedValue) }, { "Location", CTcmblocation.Text } }) : new DataTable();
                if (minerals.Rows.Count == 0)
                {
                    FunctionHelper.bindEmptycombobox(CTcmbmineral);
                    return;
                }
                CTcmbmineral.DataSource = minerals;
                CTcmbmineral.DisplayMember = "MineralName";
                CTcmbmineral.ValueMember = "MineralName";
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
            DataTable addresses = dttpconsignee.Clone();
            foreach (DataRow row in dttpconsignee.Rows)
            {
                if (row["Name"].ToString() == CTcmbconsigneename.Text.Trim())
                {
                    addresses.ImportRow(row);
                }
            }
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
                DataTable dtvehicle = FunctionHelper.GetVechicleCapacity("3", CTtxtVehicle.Text.Trim(), gross.ToString());
                if (dtvehicle != null && dtvehicle.Rows.Count > 0)
                {
                    rtxtctranistpass.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["Capacity"].ToString()));
                    if (dtvehicle.Rows[0]["TareWeight"].ToString() != "")
                    {
                        CTtxttareweight.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["TareWeight"].ToString()));
                    }
                }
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
                if (!await Checktpsubscription())
                {
                    return;
                }
                foreach (KeyValuePair<Control, string> field in new Dictionary<Control, string> { { CTcmbdealername, "Dealer Name" }, { CTcmblocation, "Location" }, { CTcmbmineral, "Mineral" }, { CTcmbconsigneename, "Consignee Name" }, { CTcmbconsigneeaddress, "Consignee Address" }, { CTtxtVehicle, "Vehicle Number" }, { CTtxtdrivername, "Driver Name" }, { CTtxtmobileno, "Driver Mobile Number" }, { CTtxtapproxtime, "Approx Time" } })
                {
                    if (field.Key.Text.Trim() == "" || field.Key.Text == "Select")
                    {
                        Showtpmessage(lblctpmsg, "Please Enter " + field.Value + ".");
                        return;
                    }
                }
                if (!checkBox2.Checked && !checkBox3.Checked)
                {
                    Showtpmessage(lblctpmsg, "Please Select Mineral Used For.");
                    return;
                }
                if (!double.TryParse(CTtxtnetweight.Text, out double net) || net <= 0)
                {
                    Showtpmessage(lblctpmsg, "Please Enter Net Mineral Weight More Than Zero.");
                    return;
                }
                if (!await Checktpcapacity(CTtxtVehicle.Text.Trim(), CTtxtgrossweight.Text.Trim(), rtxtctranistpass, pictpconfirm, lblctpmsg))
                {
                    return;
                }
                CTbtnSave.Text = "Loading......";
                CTbtnSave.Enabled = false;
                JObject jsonResData = FunctionHelper.JsonResLoginData();
                Dictionary<string, string> passdata = new Dictionary<string, string> { { "dealerId", Convert.ToString(CTcmbdealername.SelectedValue) }, { "dealerName", CTcmbdealername.Text }, { "location", CTcmblocation.Text }, { "MineralName", CTcmbmineral.Text }, { "MineralUsedFor", checkBox2.Checked ? checkBox2.Text.Trim() : checkBox3.Text }, { "UseInNH", tpusenh.Checked ? "Y" : "N" }, { "ConsigneeName", CTcmbconsigneename.Text.Trim() }, { "GSTIN", CTtxtconsigneegst.Text }, { "ConsigneeAddress", CTcmbconsigneeaddress.Text }, { "Distance", CTtxtapproxdistance.Text }, { "VechicleRegistration", CTtxtVehicle.Text.Trim() }, { "DriverName", CTtxtdrivername.Text.Trim() }, { "DriverMobileNo", CTtxtmobileno.Text.Trim() }, { "Approxtime", CTtxtapproxtime.Text.Trim() }, { "TareWeight", CTtxttareweight.Text }, { "GrossWeight", CTtxtgrossweight.Text }, { "TotalWeight", CTtxtnetweight.Text }, { "Comment", CTtxtremark.Text.Trim() } };
                Dictionary<string, string> datacollection = new Dictionary<string, string>(passdata) { { "ssoId", jsonResData["UserSsoId"].ToString().Trim() }, { "password", jsonResData["UserSsoIdPassword"].ToString().Trim() } };
                string response = await WebApi.Postdmgapi(HttpService.Dmgtransitpass, datacollection);
                FunctionHelper.Dmgpostresponsedata(HttpService.Dmgtransitpass, string.Empty, JsonConvert.SerializeObject(datacollection), response, DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
                JObject dmgresponse = JObject.Parse(response);
                if (Convert.ToString(dmgresponse["Status"]) == "Success")
                {
                    string passno = Convert.ToString(dmgresponse["RawannaNo"]);
                    passdata.Add("RawannaNo", passno);
                    passdata.Add("TotalAmount", Convert.ToString(dmgresponse["TotalAmount"]));
                    passdata.Add("Transactiontype", "Dealer");
                    passdata.Add("Rstatus", "Confirmed");
                    passdata.Add("TransportDetails", "Road");
                    await WebApi.Postcommanapi(HttpService.Saveunrawanna, Tpsavedata(passdata));
                    Cleartransitpass();
                    Binddashboard();
                    Showtpmessage(lblctpmsg, "Transit Pass " + passno + " Generated Successfully.");
                }
                else
                {
                    Showtpmessage(lblctpmsg, Convert.ToString(dmgresponse["Message"]));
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
        /// Shows the message in the tab's label and in the status.
        /// </summary>
        private void Showtpmessage(Label label, string message)
        {
            label.Visible = true;
            label.Text = message;
            Showstatus(message);
        }

        /// <summary>
        /// The subscription check of the dashboard's Generate: true while it is valid; else the
        /// server's message, or the expiry question (Yes shows the plans, No logs out).
        /// </summary>
        private async Task<bool> Checktpsubscription()
        {
            int chkclientlogin = await FunctionHelper.Checkclientexpiry();
            if (chkclientlogin == 2)
            {
                if (MessageBox.Show(Convert.ToString(FunctionHelper.JsonResErrorData()["Errormsg"]), "Server Down", MessageBoxButtons.OK) == DialogResult.OK)
                {
                    new Form1().Show();
                }
            }
            else if (chkclientlogin != 1)
            {
                if (MessageBox.Show("This Account is expire Please Contact our Sales Team for Purchase Subscription Plan !!", "Expire", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    new SubscriptionPlan().Show();
                }
                else
                {
                    Finallogout();
                }
            }
            return chkclientlogin == 1;
        }

        /// <summary>
        /// The capacity rule of the dashboard's Generate: true to send. Over capacity shows the
        /// overload picture and the message and sends nothing; an unknown or zero capacity warns
        /// for three seconds first.
        /// </summary>
        private async Task<bool> Checktpcapacity(string vehicleno, string grossweight, RichTextBox capacity, PictureBox overload, Label message)
        {
            DataTable dtvehicle = FunctionHelper.GetVechicleCapacity("3", vehicleno, grossweight);
            string result = dtvehicle != null && dtvehicle.Rows.Count > 0 ? dtvehicle.Rows[0]["Result"].ToString() : string.Empty;
            overload.Visible = result == "NotAllow";
            message.Visible = false;
            if (result == "Allow" || result == "AllowZero" || result == "NotAllow")
            {
                capacity.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["Capacity"].ToString()));
            }
            if (result == "NotAllow")
            {
                Showtpmessage(message, "Your vehicle GVW is more then capacity not allow Transit Pass.Please Check");
            }
            else if (result == "AllowZero" || result == "NotExist")
            {
                Showstatus(result == "AllowZero" ? "Your vehicle GVW is Zero.Please Add for avoid overLoading" : "Your vehicle GVW is not available..Please Add for avoid overloading");
                await Task.Delay(3000);
            }
            else if (result != "Allow")
            {
                Showstatus("An Error, Data Could Not Be Saved, Please Try Again.");
            }
            return result == "Allow" || result == "AllowZero" || result == "NotExist";
        }

        /// <summary>
        /// The pass's values with the operator's and the weighbridge's, as the web service saves them.
        /// </summary>
        private static Dictionary<string, string> Tpsavedata(Dictionary<string, string> dataunrawanna)
        {
            JObject jsonResData = FunctionHelper.JsonResLoginData();
            JObject jsonResData1 = FunctionHelper.JsonResClientData();
            dataunrawanna.Add("SSOID", jsonResData["UserSsoId"].ToString().Trim());
            dataunrawanna.Add("UserId", jsonResData["UserId"].ToString().Trim() == "" ? "0" : jsonResData["UserId"].ToString().Trim());
            dataunrawanna.Add("UserCredid", jsonResData["UserCredtentialId"].ToString());
            dataunrawanna.Add("UserProfileid", jsonResData["UserPofileId"].ToString().Trim() == "" ? "0" : jsonResData["UserPofileId"].ToString().Trim());
            dataunrawanna.Add("WeightbridgeNo", jsonResData1["WeighBridgeNo"].ToString().Trim());
            dataunrawanna.Add("ClientId", Convert.ToInt64(jsonResData1["ClientId"].ToString()).ToString());
            return dataunrawanna;
        }

        /// <summary>
        /// Puts the Confirm Transit Pass fields back to their designer values and its lists up to date.
        /// </summary>
        private void Cleartransitpass()
        {
            Bindtransitpass();
            foreach (TextBox textBox in new TextBox[] { CTtxtVehicle, CTtxtdrivername, CTtxtmobileno, CTtxtapproxtime, CTtxtremark, CTtxtgrossweight })
            {
                textBox.Text = string.Empty;
            }
            CTtxttareweight.Text = "0";
            CTtxtnetweight.Text = "0.000";
            rtxtctranistpass.Text = "0.000";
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
                Clearunconfirmtp();
                if (UCTtxtsearch.Text.Trim() == "")
                {
                    Showstatus("Please Enter E-Rawanna/Transit Pass Number or Vehicle Number.");
                    return;
                }
                DataTable dt = FunctionHelper.Getdemosearch(UCTtxtsearch.Text.Trim());
                if (dt == null || dt.Rows.Count == 0 || dt.Rows[0]["Records"].ToString() != "200" || dt.Rows[0]["Transactiontype"].ToString() == "briviLin")
                {
                    Showstatus("No Record Found.");
                    return;
                }
                DataRow row = dt.Rows[0];
                WebAPIModelResponse.leaseID = row["LeaseId"].ToString();
                foreach (KeyValuePair<TextBox, string> field in Unconfirmtpfields())
                {
                    field.Key.Text = row[field.Value].ToString();
                }
                double tare = Convert.ToDouble(row["TareWeight"].ToString() == "" ? "0" : row["TareWeight"].ToString());
                double gross = Convert.ToDouble(richTextBox1.Text.Trim() == "" ? "0" : richTextBox1.Text.Trim());
                UCTtxttareweight.Text = string.Format("{0:0.000}", tare);
                UCTtxtgrossweight.Text = string.Format("{0:0.000}", gross);
                UCTtxtnetweight.Text = string.Format("{0:0.000}", gross - tare);
                rtxtuntransitpass.Text = string.Format("{0:0.000}", Convert.ToDouble(row["Capacity"].ToString()));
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
                if (!await Checktpsubscription())
                {
                    return;
                }
                if (UCTtxtbriviLinNo.Text == "")
                {
                    Showstatus("Please Enter E-Rawanna/Transit Pass Number or Vehicle Number.");
                    return;
                }
                if (!await Checktpcapacity(UCTtxtvechilenumber.Text, UCTtxtgrossweight.Text, rtxtuntransitpass, picuntp, lblunconfirmoverloadmsg))
                {
                    return;
                }
                JObject jsonResData = FunctionHelper.JsonResLoginData();
                JObject jsonWeighBridgeData = FunctionHelper.JsonResWeighBridgeData();
                string front = CaptureImage.GetBase64ImageVLC1(videoView1, cameraConfig, "unconfirmtp");
                string rear = Convert.ToString(jsonWeighBridgeData["CameraRearUrl"]).Trim().ToLower() == Convert.ToString(jsonWeighBridgeData["CameraFrontUrl"]).Trim().ToLower() ? front : CaptureImage.GetBase64ImageVLC2(videoView2, cameraConfig, "unconfirmtp");
                Dictionary<string, string> dataunrawanna = Tpsavedata(new Dictionary<string, string> { { "dealerId", WebAPIModelResponse.leaseID == "" ? "0" : WebAPIModelResponse.leaseID }, { "dealerName", UCTcmbdealername.Text }, { "location", UCTcmbconsigneeaddress.Text }, { "MineralName", UCTcmbmineral.Text }, { "Rstatus", UCTtxtstatus1.Text }, { "Rawannadate", UCTtxtrawannadate.Text }, { "ConsigneeName", UCTcmbconsigneename.Text }, { "ConsigneeAddress", UCTcmbconsigneeaddress.Text }, { "Transactiontype", UCTtxttransactiontype.Text }, { "TotalAmount", UCTtxtapproxRoyalty.Text }, { "RoyaltyScheduleRate", UCTtxtroyaltyschrate.Text }, { "NMET", UCTtxtuncrdashapproxNMET.Text }, { "VechicleRegistration", UCTtxtvechilenumber.Text }, { "DriverName", UCTtxtdrivername.Text }, { "DriverMobileNo", UCTtxtdrivemobile.Text }, { "Approxtime", UCTtxtapproxtime.Text }, { "TareWeight", UCTtxttareweight.Text }, { "GrossWeight", UCTtxtgrossweight.Text }, { "TotalWeight", UCTtxtnetweight.Text }, { "FirstCameraImageurl", Comman.Screenshotweigh(richTextBox1) }, { "TransportDetails", "Road" }, { "Comment", UCTtxtstatus1.Text } });
                Dictionary<string, string> datacollection = new Dictionary<string, string> { { "ssoId", jsonResData["UserSsoId"].ToString().Trim() }, { "password", jsonResData["UserSsoIdPassword"].ToString().Trim() }, { "rawannaNo", UCTtxtbriviLinNo.Text }, { "weight", UCTtxtgrossweight.Text }, { "leaseId", WebAPIModelResponse.leaseID }, { "frontImage", front }, { "rearImage", rear } };
                senddmgunRawannadetails(datacollection, dataunrawanna);
                Clearunconfirmtp();
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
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
            if (tabControl3.SelectedTab == tabPage9)
            {
                Bindtransitpass();
            }
        }
        #endregion
    }
}
