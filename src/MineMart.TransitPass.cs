using System;
using System.Windows.Forms;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Transit Pass (J7, J8)
        /// <summary>
        /// Fills the Transit Pass tabs' pick lists at load.
        /// </summary>
        private void Bindtransitpass()
        {
        }

        private void CTcmbdealername_Validated(object sender, EventArgs e)
        {
        }

        private void CTcmbdealername_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        private void CTcmblocation_SelectedIndexChanged(object sender, EventArgs e)
        {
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
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void CTcmbconsigneename_Validated(object sender, EventArgs e)
        {
        }

        private void CTcmbconsigneename_KeyPress(object sender, KeyPressEventArgs e)
        {
            AllowLetterOrDigit(e, true);
        }

        private void CTcmbconsigneeaddress_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void CTcmbconsigneeaddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            BlockTyping(e);
        }

        private void CTtxtVehicle_Validated(object sender, EventArgs e)
        {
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

        private void CTbtnSave_Click(object sender, EventArgs e)
        {
        }

        private void UCTbtnsearch_Click(object sender, EventArgs e)
        {
        }

        private void btnunconfirmtp_Click(object sender, EventArgs e)
        {
        }

        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
