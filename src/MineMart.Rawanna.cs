using System;
using System.Windows.Forms;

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
        }

        private void cmbmlno_Validated(object sender, EventArgs e)
        {
        }

        private void cmbmlno_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        private void cmbconsigneename_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmbconsigneename_Leave(object sender, EventArgs e)
        {
        }

        private void cmbconsigneename_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowLetterOrDigit(e, true);
        }

        private void cmbconsigneeaddress_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbmineraluserfor_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtVehicle_Validated(object sender, EventArgs e)
        {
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

        private void btnSave_Click(object sender, EventArgs e)
        {
        }

        private void tabPage7_Click(object sender, EventArgs e)
        {
        }

        private void btnsearch_Click(object sender, EventArgs e)
        {
        }

        private void btnunconfirmrawanna_Click(object sender, EventArgs e)
        {
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
