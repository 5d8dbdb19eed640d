using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Dashboard (J4)
        private void btndashsearch_Click(object sender, EventArgs e)
        {
        }

        private void datadashboardorder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btndashboardcrawanna_Click(object sender, EventArgs e)
        {
        }

        private void btndashboardtpass_Click(object sender, EventArgs e)
        {
        }

        private void btndashboardweighslip_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Sends the pass to the DMG and, once confirmed, saves it to the web service.
        /// </summary>
        private async void senddmgunRawannadetails(Dictionary<string, string> datacollection, Dictionary<string, string> dataunrawanna)
        {
        }

        /// <summary>
        /// Fills the tiles and the recent-order grid from the stored passes, slips and invoices.
        /// </summary>
        private void Binddashboard()
        {
        }

        /// <summary>
        /// Puts the dashboard's pass fields back to their designer values.
        /// </summary>
        private void FinalClearAllData()
        {
        }
        #endregion
    }
}
