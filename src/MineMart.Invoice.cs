using System;
using System.Windows.Forms;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Invoice (J11)
        /// <summary>
        /// Fills the Invoice tab's pick lists at load.
        /// </summary>
        private void Bindinvoice()
        {
        }

        private void cmborderno_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbconsigneeinov_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbconsigneeinov_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        private void txtgistnumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmbinvItem_Validated(object sender, EventArgs e)
        {
        }

        private void cmbinvItem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtinvoqty_Validated(object sender, EventArgs e)
        {
        }

        private void txtinvrate_Validated(object sender, EventArgs e)
        {
        }

        private void txtinvoamount_Validated(object sender, EventArgs e)
        {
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
        }

        private void datagridviewinvoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void datagridviewinvoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void rbtnprint_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbtnchallan_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btninvoicesubmit_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
