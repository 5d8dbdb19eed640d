using System;
using System.Windows.Forms;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Report (J12)
        /// <summary>
        /// Lists the stored records of the report tab that is open.
        /// </summary>
        private void Bindreport()
        {
        }

        private void tabControl4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dtgridconfirmrawanna_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dtgridTpass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dtgrdweightslip_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dtgrdinvoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
    }
}
