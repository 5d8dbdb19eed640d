/*
 * Builds, stores and prints weigh slips. Bindweighslip sets the date, the product list and the
 * grid of stored slips. Validating the vehicle number reads the gross from the weight display and
 * fetches capacity and tare, and Weighslipnet derives the net, which a tare edit recomputes.
 * btnSaveWeightSlip_Click checks the entries, then either posts the slip to the service, which
 * returns a ticket number, or builds a one-row table locally. It then prints the slip when asked,
 * clears the tab and, for a stored slip, refreshes the grid and the dashboard; clicking a grid row
 * prints that slip again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SolbeRio.DGMS;
using SolbeRio.Helper;
using SolbeRio.LORVETOR;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Weigh Slip (J9)
        /// <summary>
        /// Fills the Weigh Slip tab's date, products and slips at load.
        /// </summary>
        private void Bindweighslip()
        {
            txtwsdate.Value = DateTime.Today;
            // A null product answer becomes an empty table, leaving just the Select entry;
            // products keep their Id as the value.
            Bindselectlist(cmbmineralws, Getclientrows(HttpService.Productlist, new Dictionary<string, string>()) ?? new DataTable(), "Name", "Id");
            Bindweighsliplist();
        }

        /// <summary>
        /// Lists the client's stored slips, newest first.
        /// </summary>
        private void Bindweighsliplist()
        {
            datagridweighslip.DataSource = Getclientrows(HttpService.Weighsliplist, new Dictionary<string, string>());
            // The check is needed because a failed or empty answer may bind a table without that
            // column.
            if (datagridweighslip.Columns.Contains("Records"))
            {
                datagridweighslip.Columns["Records"].Visible = false;
            }
        }

        /// <summary>
        /// Gross from the weight display, and the vehicle's capacity and known tare.
        /// </summary>
        private void txtVehicleNows_Validated(object sender, EventArgs e)
        {
            txtwghtgross.Text = string.Format("{0:0.000}", Convert.ToDouble(richTextBox1.Text.Trim() == "" ? "0" : richTextBox1.Text.Trim()));
            if (txtVehicleNows.Text.Trim() != "")
            {
                // Capacity and the warning are reset before the lookup, so a vehicle without a
                // record shows 0.000 and no warning.
                txtwgcapacity.Text = "0.000";
                lblerrormsgoverload.Visible = false;
                // "4" is this page's index, as the dashboard passes "3".
                DataTable dtvehicle = FunctionHelper.GetVechicleCapacity("4", txtVehicleNows.Text.Trim(), txtwghtgross.Text);
                if (dtvehicle != null && dtvehicle.Rows.Count > 0)
                {
                    // Each value is applied only when its column exists and isn't blank. Otherwise
                    // the box keeps what it had, so a typed tare survives a vehicle with no stored
                    // tare.
                    if (dtvehicle.Columns.Contains("Capacity") && dtvehicle.Rows[0]["Capacity"].ToString() != "")
                    {
                        txtwgcapacity.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["Capacity"].ToString()));
                    }
                    if (dtvehicle.Columns.Contains("TareWeight") && dtvehicle.Rows[0]["TareWeight"].ToString() != "")
                    {
                        txtwghttareweight.Text = string.Format("{0:0.000}", Convert.ToDouble(dtvehicle.Rows[0]["TareWeight"].ToString()));
                    }
                    // A NotAllow result shows the overload warning; saving is still possible,
                    // since btnSaveWeightSlip_Click does not check it.
                    if (dtvehicle.Rows[0]["Result"].ToString() == "NotAllow")
                    {
                        lblerrormsgoverload.Visible = true;
                        lblerrormsgoverload.Text = "Your vehicle GVW is more then capacity.Please Check";
                    }
                }
            }
            // Net is recomputed on every validation, whether or not a vehicle was found.
            Weighslipnet();
        }

        private void txtVehicleNows_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowLetterOrDigit(e, false);
        }

        private void txtVehicleNows_Leave(object sender, EventArgs e)
        {
        }

        private void txtVehicleNows_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtwghttareweight_Validated(object sender, EventArgs e)
        {
            Weighslipnet();
        }

        /// <summary>
        /// Net = gross - tare, once both are known.
        /// </summary>
        private void Weighslipnet()
        {
            // Both boxes must parse, so a blank tare gives a blank net rather than a net equal to
            // the gross. Example: a gross of 25.000 and a tare of 8.500 give 16.500, while a gross
            // of 25.000 with an empty tare gives an empty net.
            if (double.TryParse(txtwghtgross.Text, out double gross) && double.TryParse(txtwghttareweight.Text, out double tare))
            {
                txtwghtnetweight.Text = string.Format("{0:0.000}", gross - tare);
            }
            else
            {
                txtwghtnetweight.Text = string.Empty;
            }
        }

        private void txtwghttareweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void txtwghtgross_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void txtwghtnetweight_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void txtdrivemobilenows_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDigits(e);
        }

        /// <summary>
        /// Checks vehicle, product and gross; stores the slip when "Save Record" is checked (the
        /// service issues its ticket number), prints it when "Print Details" is checked, then
        /// clears the tab and refreshes the slips and the dashboard.
        /// </summary>
        private async void btnSaveWeightSlip_Click(object sender, EventArgs e)
        {
            try
            {
                // The label is shown up front, so each failed check only needs to set its text; it
                // is emptied once all checks pass.
                lblerrormsg.Visible = true;
                if (txtVehicleNows.Text.Trim() == "")
                {
                    lblerrormsg.Text = "Please Enter Vehicle Number.";
                    return;
                }
                if (cmbmineralws.Text.Trim() == "" || cmbmineralws.Text == "Select")
                {
                    lblerrormsg.Text = "Please Select Product.";
                    return;
                }
                // Only the gross must be positive; net and tare are sent as they stand, blank
                // included.
                if (!double.TryParse(txtwghtgross.Text, out double gross) || gross <= 0)
                {
                    lblerrormsg.Text = "Please Enter Gross Weight.";
                    return;
                }
                lblerrormsg.Text = string.Empty;
                btnSaveWeightSlip.Text = "Loading......";
                btnSaveWeightSlip.Enabled = false;
                Dictionary<string, string> dataweighslip = new Dictionary<string, string>();
                // Slipdate joins the picked day with the current time of day, as dd-MM-yyyy
                // HH:mm:ss.
                dataweighslip.Add("Slipdate", txtwsdate.Value.ToString("dd-MM-yyyy") + DateTime.Now.ToString(" HH:mm:ss"));
                dataweighslip.Add("VehicleNo", txtVehicleNows.Text.Trim());
                dataweighslip.Add("Product", cmbmineralws.Text.Trim());
                dataweighslip.Add("DriverName", txtdrivernamws.Text.Trim());
                dataweighslip.Add("DriverMobileNo", txtdrivemobilenows.Text.Trim());
                dataweighslip.Add("Transporter", txttranspoter.Text.Trim());
                dataweighslip.Add("GrossWeight", txtwghtgross.Text);
                dataweighslip.Add("TareWeight", txtwghttareweight.Text.Trim());
                dataweighslip.Add("NetWeight", txtwghtnetweight.Text);
                dataweighslip.Add("Remarks", txtremarkweightslip.Text.Trim());
                dataweighslip.Add("ClientId", FunctionHelper.JsonResDatavalue("ClientId", "C"));
                DataTable dtweighslip = new DataTable();
                if (chkissaved.Checked)
                {
                    // Only a checked Save Record posts the slip; the service's row then carries
                    // Records and TicketNo.
                    dtweighslip = await WebApi.Postcommanapi(HttpService.Saveweighslip, dataweighslip);
                }
                else
                {
                    // Not stored: the slip is printed from the tab's values, with no ticket number.
                    foreach (string key in dataweighslip.Keys)
                    {
                        dtweighslip.Columns.Add(key);
                    }
                    // Keys and Values enumerate in the same order, so each value lands under its
                    // own key's column.
                    dtweighslip.Rows.Add(new List<string>(dataweighslip.Values).ToArray());
                }
                // The button is restored before the result is checked, so an error message leaves
                // it usable.
                btnSaveWeightSlip.Text = "Generate";
                btnSaveWeightSlip.Enabled = true;
                // Records is checked only for a stored slip, since the local table has no such
                // column; with Save Record unchecked this path never reports an error.
                if (dtweighslip == null || dtweighslip.Rows.Count == 0 || (chkissaved.Checked && dtweighslip.Rows[0]["Records"].ToString() != "200"))
                {
                    Showstatus("An Error, Data Could Not Be Saved, Please Try Again.");
                }
                else
                {
                    if (chkprintdtl.Checked)
                    {
                        // A stored slip prints the service's row, ticket number included; an
                        // unsaved slip prints the local row, which has none.
                        Comman.Printrecord("Weigh Slip", dtweighslip.Rows[0]);
                    }
                    // Clearing comes before the ticket number is shown, because Clearweighslip
                    // empties txtticketnumber; in the other order the number would be wiped.
                    Clearweighslip();
                    if (chkissaved.Checked)
                    {
                        txtticketnumber.Text = dtweighslip.Rows[0]["TicketNo"].ToString();
                        Showstatus("Weigh Slip Saved Successfully. Ticket Number : " + txtticketnumber.Text);
                        Bindweighsliplist();
                        Binddashboard();
                    }
                    else
                    {
                        Showstatus("Weigh Slip Generated Successfully.");
                    }
                }
            }
            catch (Exception ex)
            {
                btnSaveWeightSlip.Text = "Generate";
                btnSaveWeightSlip.Enabled = true;
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
        }

        /// <summary>
        /// Puts the tab's fields back to their designer values.
        /// </summary>
        private void Clearweighslip()
        {
            txtticketnumber.Text = string.Empty;
            txtVehicleNows.Text = string.Empty;
            txtdrivernamws.Text = string.Empty;
            txtdrivemobilenows.Text = string.Empty;
            txttranspoter.Text = string.Empty;
            txtremarkweightslip.Text = string.Empty;
            txtwghttareweight.Text = string.Empty;
            txtwghtgross.Text = string.Empty;
            txtwghtnetweight.Text = string.Empty;
            txtwgcapacity.Text = "0.000";
            lblerrormsgoverload.Visible = false;
            // Index 0 is the Select entry. An empty list gets -1, since setting 0 on an empty
            // combo would throw.
            cmbmineralws.SelectedIndex = cmbmineralws.Items.Count > 0 ? 0 : -1;
            txtwsdate.Value = DateTime.Today;
        }

        /// <summary>
        /// Prints the clicked slip again.
        /// </summary>
        private void datagridweighslip_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header, so a header click prints nothing.
            if (e.RowIndex >= 0 && datagridweighslip.Rows[e.RowIndex].DataBoundItem is DataRowView slip)
            {
                Comman.Printrecord("Weigh Slip", slip.Row);
            }
        }

        private void cmbmineralws_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any earlier validation message is cleared once another product is picked.
            lblerrormsg.Text = string.Empty;
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
