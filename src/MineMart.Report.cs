/*
 * Fills the report grid of whichever report tab is selected, using the web service's report rows
 * for this client, and prints a row when it is clicked. Bindreport runs on every tab change of
 * tabControl4. It picks the grid, the empty label and the report type together, so those three
 * always match. The four cell-click handlers share Printreportrow, each passing its own grid and
 * the title printed with the record.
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
    public partial class MineMart : Form
    {
        #region Report (J12)
        /// <summary>
        /// Lists the stored records of the report tab that is open, newest first, or shows its
        /// "NO RECORD FOUND" label when there are none.
        /// </summary>
        private async void Bindreport()
        {
            // Rawanna is the fallback: any tab other than the three checked below fills the
            // Rawanna grid with Rawanna records.
            DataGridView dtgrdview = dtgridconfirmrawanna;
            Label lblempty = lblnorecord;
            string reporttype = "Rawanna";
            if (tabControl4.SelectedTab == ConfirmTPass)
            {
                dtgrdview = dtgridTpass;
                lblempty = lbltperrormsg;
                reporttype = "Transit Pass";
            }
            else if (tabControl4.SelectedTab == WeightSlip)
            {
                dtgrdview = dtgrdweightslip;
                lblempty = lblrptweightslip;
                reporttype = "Weigh Slip";
            }
            else if (tabControl4.SelectedTab == Invoice)
            {
                dtgrdview = dtgrdinvoice;
                lblempty = lblrptinvoice;
                reporttype = "Invoice";
            }
            try
            {
                JObject jsonResClientData = FunctionHelper.JsonResClientData();
                Dictionary<string, string> _queryString = new Dictionary<string, string>();
                _queryString.Add("ClientId", Convert.ToString(jsonResClientData["ClientId"].ToString().Trim()));
                _queryString.Add("ReportType", reporttype);
                DataTable dtreport = await WebApi.Postcommanapi(HttpService.Reportdetails, _queryString);
                // The service marks a usable answer with "200" in the first row's Records column.
                // A null table, no rows or any other code all count as nothing found, and the grid
                // is then unbound so rows from an earlier request don't stay on screen.
                bool found = dtreport != null && dtreport.Rows.Count > 0 && dtreport.Rows[0]["Records"].ToString() == "200";
                dtgrdview.DataSource = found ? dtreport : null;
                if (found)
                {
                    // Records only carries the status code, so it is hidden; the column exists
                    // only once a table is bound, which is why this waits for found.
                    dtgrdview.Columns["Records"].Visible = false;
                }
                dtgrdview.Visible = found;
                lblempty.Visible = !found;
            }
            catch (Exception ex)
            {
                // A failed request or a missing Records column is logged here and leaves the grid
                // and the label as they were.
                ErrorLog.Commanexceptionmsg(ex);
            }
        }

        private void tabControl4_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bindreport();
        }

        /// <summary>
        /// Prints the clicked row's record; a click on the header prints nothing.
        /// </summary>
        private static void Printreportrow(string title, DataGridView dtgrdview, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, and DataBoundItem is a DataRowView only when the
            // grid is bound to a DataTable, as Bindreport binds it.
            if (e.RowIndex >= 0 && dtgrdview.Rows[e.RowIndex].DataBoundItem is DataRowView rowview)
            {
                Comman.Printrecord(title, rowview.Row);
            }
        }

        private void dtgridconfirmrawanna_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Printreportrow("Rawanna", dtgridconfirmrawanna, e);
        }

        private void dtgridTpass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Printreportrow("Transit Pass", dtgridTpass, e);
        }

        private void dtgrdweightslip_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Printreportrow("Weigh Slip", dtgrdweightslip, e);
        }

        private void dtgrdinvoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Printreportrow("Invoice", dtgrdinvoice, e);
        }
        #endregion
    }
}
