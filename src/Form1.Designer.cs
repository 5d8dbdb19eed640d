namespace SolbeRio
{
    partial class Form1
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
            this.lbllogin = new System.Windows.Forms.Label();
            this.lblssoid = new System.Windows.Forms.Label();
            this.txtssoid = new System.Windows.Forms.TextBox();
            this.lblpassword = new System.Windows.Forms.Label();
            this.txtpassword = new System.Windows.Forms.TextBox();
            this.btnlogin = new System.Windows.Forms.Button();
            this.lblmessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lbllogin
            //
            this.lbllogin.AutoSize = true;
            this.lbllogin.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbllogin.ForeColor = System.Drawing.Color.Black;
            this.lbllogin.Location = new System.Drawing.Point(30, 20);
            this.lbllogin.Name = "lbllogin";
            this.lbllogin.Size = new System.Drawing.Size(120, 23);
            this.lbllogin.TabIndex = 0;
            this.lbllogin.Text = "MineMart Login";
            //
            // lblssoid
            //
            this.lblssoid.AutoSize = true;
            this.lblssoid.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblssoid.Location = new System.Drawing.Point(30, 65);
            this.lblssoid.Name = "lblssoid";
            this.lblssoid.Size = new System.Drawing.Size(50, 18);
            this.lblssoid.TabIndex = 1;
            this.lblssoid.Text = "SSO ID";
            //
            // txtssoid
            //
            this.txtssoid.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.txtssoid.Location = new System.Drawing.Point(130, 62);
            this.txtssoid.Name = "txtssoid";
            this.txtssoid.Size = new System.Drawing.Size(200, 25);
            this.txtssoid.TabIndex = 2;
            //
            // lblpassword
            //
            this.lblpassword.AutoSize = true;
            this.lblpassword.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblpassword.Location = new System.Drawing.Point(30, 105);
            this.lblpassword.Name = "lblpassword";
            this.lblpassword.Size = new System.Drawing.Size(70, 18);
            this.lblpassword.TabIndex = 3;
            this.lblpassword.Text = "Password";
            //
            // txtpassword
            //
            this.txtpassword.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.txtpassword.Location = new System.Drawing.Point(130, 102);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.PasswordChar = '*';
            this.txtpassword.Size = new System.Drawing.Size(200, 25);
            this.txtpassword.TabIndex = 4;
            //
            // btnlogin
            //
            this.btnlogin.BackColor = System.Drawing.Color.SteelBlue;
            this.btnlogin.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.btnlogin.ForeColor = System.Drawing.Color.White;
            this.btnlogin.Location = new System.Drawing.Point(130, 145);
            this.btnlogin.Name = "btnlogin";
            this.btnlogin.Size = new System.Drawing.Size(100, 30);
            this.btnlogin.TabIndex = 5;
            this.btnlogin.Text = "Login";
            this.btnlogin.UseVisualStyleBackColor = false;
            this.btnlogin.Click += new System.EventHandler(this.btnlogin_Click);
            //
            // lblmessage
            //
            this.lblmessage.AutoSize = true;
            this.lblmessage.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblmessage.ForeColor = System.Drawing.Color.Red;
            this.lblmessage.Location = new System.Drawing.Point(30, 190);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(0, 16);
            this.lblmessage.TabIndex = 6;
            //
            // Form1
            //
            this.AcceptButton = this.btnlogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(380, 230);
            this.Controls.Add(this.lbllogin);
            this.Controls.Add(this.lblssoid);
            this.Controls.Add(this.txtssoid);
            this.Controls.Add(this.lblpassword);
            this.Controls.Add(this.txtpassword);
            this.Controls.Add(this.btnlogin);
            this.Controls.Add(this.lblmessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MineMart";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbllogin;
        private System.Windows.Forms.Label lblssoid;
        private System.Windows.Forms.TextBox txtssoid;
        private System.Windows.Forms.Label lblpassword;
        private System.Windows.Forms.TextBox txtpassword;
        private System.Windows.Forms.Button btnlogin;
        private System.Windows.Forms.Label lblmessage;
    }
}
