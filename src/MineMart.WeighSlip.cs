using System;
using System.Windows.Forms;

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
        }

        private void txtVehicleNows_Validated(object sender, EventArgs e)
        {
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

        private void btnSaveWeightSlip_Click(object sender, EventArgs e)
        {
        }

        private void datagridweighslip_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void cmbmineralws_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
