using System;
using System.Diagnostics;
using System.Windows.Forms;
using SolbeRio.Helper;

namespace SolbeRio.View
{
    /// <summary>
    /// Tells how to buy a subscription plan: the sales team's contacts. No purchase is made here.
    /// </summary>
    public partial class SubscriptionPlan : Form
    {
        public SubscriptionPlan()
        {
            InitializeComponent();
        }

        private void linkwebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkwebsite.LinkVisited = true;
            try
            {
                Process.Start(linkwebsite.Text);
            }
            catch (Exception ex)
            {
                ErrorLog.Commanexceptionmsg(ex);
            }
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
