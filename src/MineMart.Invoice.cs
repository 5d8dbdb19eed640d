/*
 * Runs the Invoice tab of MineMart. Bindinvoice must run first: it creates the line table and
 * loads the client's consignees and items. It then lists the stored passes and clears the tab.
 * Choosing a pass fills the pass, vehicle and consignee. The consignee fills the GSTIN and
 * addresses, and the GSTIN sets invoiceigst. Lines are checked against the item list and priced as
 * quantity × rate. Calculateinvoicetotal rebuilds every total and the tax summary from
 * dtinvoiceitem after each change. Submitting posts those totals and the lines as one text, prints
 * the answer row and resets the tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using SolbeRio.DGMS;
using SolbeRio.Helper;
using SolbeRio.LORVETOR;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Invoice (J11)
        /// <summary>
        /// One row per consignee address, so a name can appear in several rows; the combo box shows
        /// distinct names only.
        /// </summary>
        private DataTable dtinvoiceconsignee;
        /// <summary>
        /// The client's item list; ItemName, Rate, Unit and GSTRate are read from it.
        /// </summary>
        private DataTable dtinvoiceitemlist;
        /// <summary>
        /// The invoice lines, with all columns untyped. It is bound to datagridviewinvoice, so
        /// adding or removing rows here updates the grid.
        /// </summary>
        private DataTable dtinvoiceitem;
        /// <summary>
        /// Chooses IGST over the CGST/SGST pair in Calculateinvoicetotal.
        /// </summary>
        private bool invoiceigst;

        /// <summary>
        /// Fills the Invoice tab's pick lists at load.
        /// </summary>
        private void Bindinvoice()
        {
            try
            {
                // The untyped columns hold text, which Calculateinvoicetotal turns back into
                // decimals with Convert.ToDecimal.
                dtinvoiceitem = new DataTable();
                foreach (string column in new[] { "Item Name", "Quantity", "Unit", "Rate", "Amount", "GST Rate" })
                {
                    dtinvoiceitem.Columns.Add(column);
                }
                datagridviewinvoice.DataSource = dtinvoiceitem;
                Dictionary<string, string> _queryString = new Dictionary<string, string>();
                _queryString.Add("ClientId", FunctionHelper.JsonResDatavalue("ClientId", "C"));
                // .Result waits for the answer on the calling thread before the combo box is
                // bound.
                dtinvoiceconsignee = WebApi.Postcommanapi(HttpService.Invoiceconsignee, _queryString).Result;
                cmbconsigneeinov.DisplayMember = "ConsigneeName";
                cmbconsigneeinov.DataSource = FunctionHelper.SelectDistinct(dtinvoiceconsignee, "ConsigneeName");
                dtinvoiceitemlist = WebApi.Postcommanapi(HttpService.Invoiceitem, _queryString).Result;
                cmbinvItem.DisplayMember = "ItemName";
                cmbinvItem.DataSource = dtinvoiceitemlist;
                // Orders are listed before Clearinvoice, which then resets the choices and fetches
                // the invoice number.
                Bindinvoiceorder();
                Clearinvoice();
            }
            catch (Exception ex)
            {
                ErrorLog.Commanexceptionmsg(ex);
            }
        }

        /// <summary>
        /// Lists the client's stored passes in cmborderno; a list with an order chosen is kept.
        /// </summary>
        private void Bindinvoiceorder()
        {
            // Reloads only when no order is chosen, so a chosen order survives a rebind.
            if (cmborderno.SelectedIndex < 0)
            {
                Dictionary<string, string> _queryString = new Dictionary<string, string>();
                _queryString.Add("ClientId", FunctionHelper.JsonResDatavalue("ClientId", "C"));
                // Binding selects the first pass: it must not fill the invoice.
                cmborderno.SelectedIndexChanged -= cmborderno_SelectedIndexChanged;
                cmborderno.DisplayMember = "PassNo";
                cmborderno.DataSource = WebApi.Postcommanapi(HttpService.Invoiceorder, _queryString).Result;
                // Binding would leave the first pass chosen; -1 leaves none chosen before the
                // handler is attached again.
                cmborderno.SelectedIndex = -1;
                cmborderno.SelectedIndexChanged += cmborderno_SelectedIndexChanged;
            }
        }

        /// <summary>
        /// Shows the next number of the chosen kind, INV/yy-yy/n or CHL/yy-yy/n.
        /// </summary>
        private void Bindinvoicenumber()
        {
            label66.Text = rbtnchallan.Checked ? "Challan Number" : "Invoice Number";
            DataTable dt = WebApi.Postcommanapi(HttpService.Invoicenumber, Invoicenumberquery()).Result;
            // Only the first row's InvoiceNo is read.
            lblinvoiceno.Text = dt.Rows[0]["InvoiceNo"].ToString();
        }

        private Dictionary<string, string> Invoicenumberquery()
        {
            Dictionary<string, string> _queryString = new Dictionary<string, string>();
            _queryString.Add("ClientId", FunctionHelper.JsonResDatavalue("ClientId", "C"));
            // The prefix is "CHL/" or "INV/", then the current financial year, then "/". The
            // service adds the running number.
            _queryString.Add("Prefix", (rbtnchallan.Checked ? "CHL/" : "INV/") + FunctionHelper.GetCurrentFinancialYear() + "/");
            _queryString.Add("Invoicetype", rbtnchallan.Checked ? "Challan" : "Invoice");
            return _queryString;
        }

        private void cmborderno_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is a DataRowView only when a bound row is chosen; after -1 nothing is
            // filled.
            if (cmborderno.SelectedItem is DataRowView order)
            {
                txtbrivilinnumber.Text = order["PassNo"].ToString();
                txtvehiclenumber.Text = order["VechicleRegistration"].ToString();
                // Set twice: a consignee not in the list must leave none chosen (see Clearinvoice).
                int consigneeindex = cmbconsigneeinov.FindStringExact(order["ConsigneeName"].ToString());
                cmbconsigneeinov.SelectedIndex = cmbconsigneeinov.SelectedIndex = consigneeindex;
            }
        }

        /// <summary>
        /// Fills the chosen consignee's GSTIN and addresses.
        /// </summary>
        private void cmbconsigneeinov_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty name makes the loop below match nothing, which leaves the GSTIN and
            // destination empty.
            string consigneename = cmbconsigneeinov.SelectedItem is DataRowView chosen ? chosen["ConsigneeName"].ToString() : "";
            txtgistnumber.Text = string.Empty;
            cmbdestination.Items.Clear();
            cmbdestination.Text = string.Empty;
            foreach (DataRow consignee in dtinvoiceconsignee.Rows)
            {
                if (consigneename != "" && consignee["ConsigneeName"].ToString().ToUpper() == consigneename)
                {
                    txtgistnumber.Text = consignee["GSTIN"].ToString();
                    // Each matching row adds one address. When rows differ, the GSTIN of the last
                    // match wins.
                    cmbdestination.Items.Add(consignee["Address"].ToString());
                }
            }
            if (cmbdestination.Items.Count > 0)
            {
                // Preselects the first address so a destination is always set when one exists.
                cmbdestination.SelectedIndex = 0;
            }
        }

        private void cmbconsigneeinov_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        /// <summary>
        /// A consignee of another state (the GSTIN's first two digits) pays IGST, one of the
        /// client's own state CGST and SGST.
        /// </summary>
        private void txtgistnumber_TextChanged(object sender, EventArgs e)
        {
            string gstin = txtgistnumber.Text.Trim();
            string clientgstin = FunctionHelper.JsonResDatavalue("GSTIN", "C");
            // For example, a consignee GSTIN starting "27" against a client GSTIN starting "24"
            // sets IGST. A GSTIN shorter than 2 characters on either side means CGST/SGST. The
            // totals are recomputed at once because the tax split changes.
            invoiceigst = gstin.Length >= 2 && clientgstin.Length >= 2 && gstin.Substring(0, 2) != clientgstin.Substring(0, 2);
            Calculateinvoicetotal();
        }

        /// <summary>
        /// The item named in cmbinvItem, or null.
        /// </summary>
        private DataRow Findinvoiceitem()
        {
            foreach (DataRow item in dtinvoiceitemlist.Rows)
            {
                // Matches the whole typed text without regard to case; the first match wins.
                if (item["ItemName"].ToString().ToUpper() == cmbinvItem.Text.Trim().ToUpper())
                {
                    return item;
                }
            }
            return null;
        }

        private void cmbinvItem_Validated(object sender, EventArgs e)
        {
            DataRow item = Findinvoiceitem();
            // An unknown item clears rate and unit, so the amount below becomes empty.
            txtinvrate.Text = item == null ? string.Empty : item["Rate"].ToString();
            txtinvunit.Text = item == null ? string.Empty : item["Unit"].ToString();
            Calculateinvoiceamount();
        }

        private void cmbinvItem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Amount = quantity x rate, empty until both are given.
        /// </summary>
        private void Calculateinvoiceamount()
        {
            // A failed parse leaves 0, which keeps the amount empty. For example, quantity 12 and
            // rate 450.50 give 5406.00.
            decimal.TryParse(txtinvoqty.Text, out decimal quantity);
            decimal.TryParse(txtinvrate.Text, out decimal rate);
            txtinvoamount.Text = quantity > 0 && rate > 0 ? (quantity * rate).ToString("0.00") : string.Empty;
        }

        private void txtinvoqty_Validated(object sender, EventArgs e)
        {
            Calculateinvoiceamount();
        }

        private void txtinvrate_Validated(object sender, EventArgs e)
        {
            Calculateinvoiceamount();
        }

        /// <summary>
        /// An amount typed in sets the rate (amount / quantity), and the amount follows that rate.
        /// </summary>
        private void txtinvoamount_Validated(object sender, EventArgs e)
        {
            decimal.TryParse(txtinvoqty.Text, out decimal quantity);
            // For example, quantity 3 and amount 100 give a rate of 33.33. The recalculation below
            // then turns the amount into 99.99.
            if (quantity > 0 && decimal.TryParse(txtinvoamount.Text, out decimal amount))
            {
                txtinvrate.Text = Math.Round(amount / quantity, 2, MidpointRounding.AwayFromZero).ToString("0.00");
            }
            Calculateinvoiceamount();
        }

        private void txtinvoqty_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDigits(e);
        }

        private void txtinvrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void txtinvoamount_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowDecimal(sender, e);
        }

        private void txtvehiclenumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowLetterOrDigit(e, false);
        }

        private void btnadditem_Click(object sender, EventArgs e)
        {
            DataRow item = Findinvoiceitem();
            // Recomputes first, so values typed but not yet validated still count.
            Calculateinvoiceamount();
            if (item == null || txtinvoamount.Text == string.Empty)
            {
                Showstatus("Please Enter Item, Quantity and Rate.");
                return;
            }
            // Values go in column order. The rate is normalised to two places, and the GST rate
            // always comes from the item list, never from the form.
            dtinvoiceitem.Rows.Add(item["ItemName"], txtinvoqty.Text.Trim(), txtinvunit.Text, Convert.ToDecimal(txtinvrate.Text).ToString("0.00"), txtinvoamount.Text, item["GSTRate"]);
            // Assigned twice, as in Clearinvoice, so a bound list ends with no item chosen.
            cmbinvItem.SelectedIndex = cmbinvItem.SelectedIndex = -1;
            cmbinvItem.Text = txtinvoqty.Text = txtinvrate.Text = txtinvunit.Text = txtinvoamount.Text = string.Empty;
            Calculateinvoicetotal();
        }

        /// <summary>
        /// Recomputes the subtotal, the GST of each rate into datagridtaxsummary, the round off to
        /// the whole rupee and the total.
        /// </summary>
        private void Calculateinvoicetotal()
        {
            // Keyed and sorted by GST rate: lines of the same rate are pooled before tax is
            // rounded, and the summary lists rates in ascending order.
            SortedDictionary<decimal, decimal> taxable = new SortedDictionary<decimal, decimal>();
            decimal subtotal = 0, halftaxes = 0, igst = 0;
            foreach (DataRow item in dtinvoiceitem.Rows)
            {
                decimal gstrate = Convert.ToDecimal(item["GST Rate"]);
                taxable.TryGetValue(gstrate, out decimal amount);
                taxable[gstrate] = amount + Convert.ToDecimal(item["Amount"]);
                subtotal += Convert.ToDecimal(item["Amount"]);
            }
            DataTable dttaxsummary = new DataTable();
            foreach (string column in new[] { "GST Rate", "Taxable Amount", "CGST", "SGST", "IGST", "Total Tax" })
            {
                dttaxsummary.Columns.Add(column);
            }
            foreach (KeyValuePair<decimal, decimal> rate in taxable)
            {
                // For example, 1000.00 taxable at 18% gives CGST and SGST of 1000 × 18 / 200 =
                // 90.00 each. With IGST it gives 1000 × 18 / 100 = 180.00. Rounding is per rate,
                // not per line.
                decimal halftax = invoiceigst ? 0 : Math.Round(rate.Value * rate.Key / 200, 2, MidpointRounding.AwayFromZero);
                decimal fulltax = invoiceigst ? Math.Round(rate.Value * rate.Key / 100, 2, MidpointRounding.AwayFromZero) : 0;
                halftaxes += halftax;
                igst += fulltax;
                dttaxsummary.Rows.Add(rate.Key + "%", rate.Value.ToString("0.00"), halftax.ToString("0.00"), halftax.ToString("0.00"), fulltax.ToString("0.00"), (halftax * 2 + fulltax).ToString("0.00"));
            }
            // Example: a total of 1180.50 rounds to 1181.00 with a round off of 0.50, and 1180.49
            // rounds to 1180.00 with a round off of -0.49.
            decimal total = subtotal + halftaxes * 2 + igst;
            decimal finaltotal = Math.Round(total, 0, MidpointRounding.AwayFromZero);
            lblsubtotalamt.Text = subtotal.ToString("0.00");
            // CGST and SGST are always the same amount.
            lblcgst.Text = halftaxes.ToString("0.00");
            lblsgst.Text = halftaxes.ToString("0.00");
            lbligstamt.Text = igst.ToString("0.00");
            lblroundoffamt.Text = (finaltotal - total).ToString("0.00");
            lblfinaltotal.Text = finaltotal.ToString("0.00");
            // A new summary table is bound each time, replacing the old rows.
            datagridtaxsummary.DataSource = dttaxsummary;
        }

        private void datagridviewinvoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on any cell of a line removes that line at once.
            if (e.RowIndex >= 0 && e.RowIndex < datagridviewinvoice.Rows.Count)
            {
                // Removes the DataRow behind the clicked grid row rather than going by index, so
                // the grid and table stay in step.
                dtinvoiceitem.Rows.Remove(((DataRowView)datagridviewinvoice.Rows[e.RowIndex].DataBoundItem).Row);
                Calculateinvoicetotal();
            }
        }

        private void datagridviewinvoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void rbtnprint_CheckedChanged(object sender, EventArgs e)
        {
            // Only the radio button that becomes checked acts, so switching the kind fetches the
            // number once.
            if (rbtnprint.Checked)
            {
                Bindinvoicenumber();
            }
        }

        private void rbtnchallan_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnchallan.Checked)
            {
                Bindinvoicenumber();
            }
        }

        /// <summary>
        /// Stores the invoice (or challan) under the service's next number, prints it and clears
        /// the tab. A consignee and at least one line are needed.
        /// </summary>
        private async void btninvoicesubmit_Click(object sender, EventArgs e)
        {
            // Checks the shown text, not a selection.
            if (cmbconsigneeinov.Text.Trim() == "")
            {
                Showstatus("Please Select Consignee.");
                return;
            }
            if (dtinvoiceitem.Rows.Count == 0)
            {
                Showstatus("Please Add Item Details.");
                return;
            }
            btninvoicesubmit.Enabled = false;
            try
            {
                // The lines are sent as one "; "-joined text, each like "Item 10 Unit x 450.00 =
                // 4500.00 (GST 5%)".
                List<string> items = new List<string>();
                foreach (DataRow item in dtinvoiceitem.Rows)
                {
                    items.Add(item["Item Name"] + " " + item["Quantity"] + " " + item["Unit"] + " x " + item["Rate"] + " = " + item["Amount"] + " (GST " + item["GST Rate"] + "%)");
                }
                // Reuses the number query, so the save carries the same ClientId, Prefix and
                // Invoicetype. lblinvoiceno itself is not sent; the answer's InvoiceNo is what
                // gets printed and reported.
                Dictionary<string, string> _queryString = Invoicenumberquery();
                _queryString.Add("Invoicedate", txtinvoicedate.Text.Trim());
                _queryString.Add("ConsigneeName", cmbconsigneeinov.Text.Trim());
                _queryString.Add("GSTIN", txtgistnumber.Text.Trim());
                _queryString.Add("ConsigneeAddress", cmbdestination.Text.Trim());
                _queryString.Add("PassNo", txtbrivilinnumber.Text.Trim());
                _queryString.Add("VehicleNo", txtvehiclenumber.Text.Trim());
                _queryString.Add("Transporter", txtinvtransportor.Text.Trim());
                // Totals are sent as the labels show them. They stay current because
                // Calculateinvoicetotal runs after every line change and every GSTIN change.
                _queryString.Add("SubTotal", lblsubtotalamt.Text);
                _queryString.Add("CGST", lblcgst.Text);
                _queryString.Add("SGST", lblsgst.Text);
                _queryString.Add("IGST", lbligstamt.Text);
                _queryString.Add("RoundOff", lblroundoffamt.Text);
                _queryString.Add("TotalAmount", lblfinaltotal.Text);
                _queryString.Add("Items", string.Join("; ", items));
                DataTable dt = await WebApi.Postcommanapi(HttpService.Saveinvoice, _queryString);
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0]["Records"].ToString() == "200")
                {
                    // Prints from the returned row, with the kind taken from its Invoicetype.
                    Comman.Printrecord(dt.Rows[0]["Invoicetype"].ToString(), dt.Rows[0]);
                    // The tab is cleared first, then the dashboard is reloaded with the new
                    // invoice counted.
                    Clearinvoice();
                    Binddashboard();
                    Showstatus(dt.Rows[0]["Invoicetype"] + " " + dt.Rows[0]["InvoiceNo"] + " Generated Successfully.");
                }
                else
                {
                    Showstatus("An Error, Data Could Not Be Saved, Please Try Again.");
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Saveerrorlogexception(ex, "Error Log", SolbeRio.Properties.Settings.Default.UserSSOID, WebAPIModelResponse.ManageErrorLog);
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
            finally
            {
                btninvoicesubmit.Enabled = true;
            }
        }

        /// <summary>
        /// Puts the tab back to a new invoice: today's date, no order, consignee or line.
        /// </summary>
        private void Clearinvoice()
        {
            // A bound list that had a choice goes to its first item on the first -1, to none on the second.
            cmborderno.SelectedIndex = cmborderno.SelectedIndex = -1;
            cmbconsigneeinov.SelectedIndex = cmbconsigneeinov.SelectedIndex = -1;
            txtbrivilinnumber.Text = txtvehiclenumber.Text = txtinvtransportor.Text = string.Empty;
            // Today's date in dd-MM-yyyy form, which is also the form sent as Invoicedate.
            txtinvoicedate.Text = DateTime.Today.ToString("dd-MM-yyyy");
            cmbinvItem.SelectedIndex = cmbinvItem.SelectedIndex = -1;
            cmbinvItem.Text = txtinvoqty.Text = txtinvrate.Text = txtinvunit.Text = txtinvoamount.Text = string.Empty;
            // Emptying the table empties the bound grid, and the totals then come out as zero.
            dtinvoiceitem.Rows.Clear();
            Calculateinvoicetotal();
            // Fires rbtnprint's handler only when it was not already checked. The explicit call
            // below always refreshes the number, so it can run twice.
            rbtnprint.Checked = true;
            Bindinvoicenumber();
        }
        #endregion
    }
}
