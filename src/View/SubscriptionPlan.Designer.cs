namespace SolbeRio.View
{
    partial class SubscriptionPlan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblplan = new System.Windows.Forms.Label();
            this.lblmobile = new System.Windows.Forms.Label();
            this.lblemail = new System.Windows.Forms.Label();
            this.linkwebsite = new System.Windows.Forms.LinkLabel();
            this.btnclose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblplan
            //
            this.lblplan.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblplan.Location = new System.Drawing.Point(20, 15);
            this.lblplan.Name = "lblplan";
            this.lblplan.Size = new System.Drawing.Size(380, 45);
            this.lblplan.TabIndex = 0;
            this.lblplan.Text = "Your subscription has expired. To purchase a Subscription Plan, please contact our Sales Team:";
            //
            // lblmobile
            //
            this.lblmobile.AutoSize = true;
            this.lblmobile.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.lblmobile.Location = new System.Drawing.Point(20, 70);
            this.lblmobile.Name = "lblmobile";
            this.lblmobile.TabIndex = 1;
            this.lblmobile.Text = "Mobile No: 5550100100";
            //
            // lblemail
            //
            this.lblemail.AutoSize = true;
            this.lblemail.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.lblemail.Location = new System.Drawing.Point(20, 95);
            this.lblemail.Name = "lblemail";
            this.lblemail.TabIndex = 2;
            this.lblemail.Text = "Email ID: support@norsavan.example";
            //
            // linkwebsite
            //
            this.linkwebsite.AutoSize = true;
            this.linkwebsite.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.linkwebsite.Location = new System.Drawing.Point(20, 120);
            this.linkwebsite.Name = "linkwebsite";
            this.linkwebsite.TabIndex = 3;
            this.linkwebsite.TabStop = true;
            this.linkwebsite.Text = "https://www.norsavan.example/";
            this.linkwebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkwebsite_LinkClicked);
            //
            // btnclose
            //
            this.btnclose.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.btnclose.Location = new System.Drawing.Point(300, 150);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(90, 30);
            this.btnclose.TabIndex = 4;
            this.btnclose.Text = "Close";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            //
            // SubscriptionPlan
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.lblplan);
            this.Controls.Add(this.lblmobile);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.linkwebsite);
            this.Controls.Add(this.btnclose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SubscriptionPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Subscription Plan";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblplan;
        private System.Windows.Forms.Label lblmobile;
        private System.Windows.Forms.Label lblemail;
        private System.Windows.Forms.LinkLabel linkwebsite;
        private System.Windows.Forms.Button btnclose;
    }
}
