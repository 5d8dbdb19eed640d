using System;
using System.Windows.Forms;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Setting (J10)
        private void txtfronturl_Validated(object sender, EventArgs e)
        {
        }

        private void txtrearcameraurl_Validated(object sender, EventArgs e)
        {
        }

        private void btncameradtl_Click(object sender, EventArgs e)
        {
        }

        private void btnserialport_Click(object sender, EventArgs e)
        {
        }

        private void radioButton5_Validated(object sender, EventArgs e)
        {
        }

        private void radioButton6_Validated(object sender, EventArgs e)
        {
        }

        private void radioButton5_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void radioButton6_TabIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
