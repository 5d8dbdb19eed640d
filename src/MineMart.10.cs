/*
 * Sets layout, fonts, captions and event handlers for invoice fields, report tabs, help page,
 * status strip and camera panel.
 */
using System.Data.Common;
using System.Windows.Forms;

using Nancy;
using Nancy.Json;
using Nancy.Json.Converters;
namespace SolbeRio
{
    public partial class MineMart : Form
    {

        /// <summary>
        /// Only sets properties on existing control fields, so those controls must already be
        /// constructed before this runs.
        /// </summary>
        [STAThread]
        [Obsolete]
        private void InitializeComponentPart10()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MineMart));
            this.cmbconsigneeinov.Font = new System.Drawing.Font("Calibri", 9F);
            this.cmbconsigneeinov.FormattingEnabled = true;
            this.cmbconsigneeinov.Location = new System.Drawing.Point(297, 31);
            this.cmbconsigneeinov.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbconsigneeinov.Name = "cmbconsigneeinov";
            this.cmbconsigneeinov.Size = new System.Drawing.Size(281, 22);
            this.cmbconsigneeinov.TabIndex = 802;
            this.cmbconsigneeinov.SelectedIndexChanged += new System.EventHandler(this.cmbconsigneeinov_SelectedIndexChanged);
            this.cmbconsigneeinov.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbconsigneeinov_KeyPress);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label58.Location = new System.Drawing.Point(590, 0);
            this.label58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(39, 15);
            this.label58.TabIndex = 139;
            this.label58.Text = "GSTIN";
            // 
            // txtgistnumber
            // 
            this.txtgistnumber.AcceptsTab = true;
            this.txtgistnumber.Enabled = false;
            this.txtgistnumber.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtgistnumber.Location = new System.Drawing.Point(590, 31);
            this.txtgistnumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtgistnumber.Name = "txtgistnumber";
            this.txtgistnumber.ReadOnly = true;
            this.txtgistnumber.Size = new System.Drawing.Size(275, 22);
            this.txtgistnumber.TabIndex = 118;
            this.txtgistnumber.TextChanged += new System.EventHandler(this.txtgistnumber_TextChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label59.Location = new System.Drawing.Point(297, 0);
            this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(63, 15);
            this.label59.TabIndex = 138;
            this.label59.Text = "Consignee";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label62.Location = new System.Drawing.Point(4, 0);
            this.label62.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(182, 15);
            this.label62.TabIndex = 135;
            this.label62.Text = "E Rawanna/Transit Pass Number";
            // 
            // tableLayoutPanel90
            // 
            this.tableLayoutPanel90.ColumnCount = 3;
            this.tableLayoutPanel90.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel90.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel90.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel90.Controls.Add(this.lblinvoiceno, 2, 1);
            this.tableLayoutPanel90.Controls.Add(this.label66, 2, 0);
            this.tableLayoutPanel90.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel90.Controls.Add(this.txtinvoicedate, 1, 1);
            this.tableLayoutPanel90.Controls.Add(this.label64, 1, 0);
            this.tableLayoutPanel90.Controls.Add(this.cmborderno, 0, 1);
            this.tableLayoutPanel90.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel90.Name = "tableLayoutPanel90";
            this.tableLayoutPanel90.RowCount = 2;
            this.tableLayoutPanel90.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel90.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel90.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel90.TabIndex = 15066;
            // 
            // lblinvoiceno
            // 
            this.lblinvoiceno.AutoSize = true;
            this.lblinvoiceno.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblinvoiceno.Location = new System.Drawing.Point(589, 28);
            this.lblinvoiceno.Name = "lblinvoiceno";
            this.lblinvoiceno.Size = new System.Drawing.Size(74, 19);
            this.lblinvoiceno.TabIndex = 247;
            this.lblinvoiceno.Text = "Invoiceno";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label66.Location = new System.Drawing.Point(590, 0);
            this.label66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(94, 15);
            this.label66.TabIndex = 126;
            this.label66.Text = "Invoice Number";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(4, 0);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 15);
            this.label24.TabIndex = 253;
            this.label24.Text = "Order No";
            // 
            // txtinvoicedate
            // 
            this.txtinvoicedate.AcceptsTab = true;
            this.txtinvoicedate.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtinvoicedate.Location = new System.Drawing.Point(297, 31);
            this.txtinvoicedate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtinvoicedate.Name = "txtinvoicedate";
            this.txtinvoicedate.Size = new System.Drawing.Size(281, 22);
            this.txtinvoicedate.TabIndex = 250;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Enabled = false;
            this.label64.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label64.Location = new System.Drawing.Point(297, 0);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(74, 15);
            this.label64.TabIndex = 129;
            this.label64.Text = "Invoice Date";
            // 
            // cmborderno
            // 
            this.cmborderno.Font = new System.Drawing.Font("Calibri", 9F);
            this.cmborderno.FormattingEnabled = true;
            this.cmborderno.Location = new System.Drawing.Point(4, 31);
            this.cmborderno.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmborderno.Name = "cmborderno";
            this.cmborderno.Size = new System.Drawing.Size(285, 22);
            this.cmborderno.TabIndex = 800;
            this.cmborderno.SelectedIndexChanged += new System.EventHandler(this.cmborderno_SelectedIndexChanged);
            // 
            // tableLayoutPanel84
            // 
            this.tableLayoutPanel84.ColumnCount = 1;
            this.tableLayoutPanel84.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel84.Controls.Add(this.label57, 0, 0);
            this.tableLayoutPanel84.Location = new System.Drawing.Point(5, 185);
            this.tableLayoutPanel84.Name = "tableLayoutPanel84";
            this.tableLayoutPanel84.RowCount = 1;
            this.tableLayoutPanel84.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel84.Size = new System.Drawing.Size(880, 23);
            this.tableLayoutPanel84.TabIndex = 15069;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.label57.ForeColor = System.Drawing.Color.Teal;
            this.label57.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label57.Location = new System.Drawing.Point(3, 0);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(90, 18);
            this.label57.TabIndex = 140;
            this.label57.Text = "Iteam Details";
            // 
            // lblsubtotalamt
            // 
            this.lblsubtotalamt.AutoSize = true;
            this.lblsubtotalamt.Location = new System.Drawing.Point(900, 317);
            this.lblsubtotalamt.Name = "lblsubtotalamt";
            this.lblsubtotalamt.Size = new System.Drawing.Size(31, 15);
            this.lblsubtotalamt.TabIndex = 134;
            this.lblsubtotalamt.Text = "0.00";
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = System.Drawing.Color.White;
            this.tabPage13.Controls.Add(this.tabControl4);
            this.tabPage13.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Bold);
            this.tabPage13.ForeColor = System.Drawing.Color.Teal;
            this.tabPage13.ImageKey = "reports.png";
            this.tabPage13.Location = new System.Drawing.Point(4, 44);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(900, 612);
            this.tabPage13.TabIndex = 8;
            this.tabPage13.Text = "Report";
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.ConfirmRawanna);
            this.tabControl4.Controls.Add(this.ConfirmTPass);
            this.tabControl4.Controls.Add(this.WeightSlip);
            this.tabControl4.Controls.Add(this.Invoice);
            this.tabControl4.Location = new System.Drawing.Point(3, 6);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(888, 603);
            this.tabControl4.TabIndex = 228;
            this.tabControl4.SelectedIndexChanged += new System.EventHandler(this.tabControl4_SelectedIndexChanged);
            // 
            // ConfirmRawanna
            // 
            this.ConfirmRawanna.BackColor = System.Drawing.Color.White;
            this.ConfirmRawanna.Controls.Add(this.lblnorecord);
            this.ConfirmRawanna.Controls.Add(this.dtgridconfirmrawanna);
            this.ConfirmRawanna.Location = new System.Drawing.Point(4, 24);
            this.ConfirmRawanna.Name = "ConfirmRawanna";
            this.ConfirmRawanna.Padding = new System.Windows.Forms.Padding(3);
            this.ConfirmRawanna.Size = new System.Drawing.Size(880, 575);
            this.ConfirmRawanna.TabIndex = 0;
            this.ConfirmRawanna.Text = "Rawanna";
            // 
            // lblnorecord
            // 
            this.lblnorecord.AutoSize = true;
            this.lblnorecord.Font = new System.Drawing.Font("Segoe UI", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblnorecord.ForeColor = System.Drawing.Color.Red;
            this.lblnorecord.Location = new System.Drawing.Point(6, 5);
            this.lblnorecord.Name = "lblnorecord";
            this.lblnorecord.Size = new System.Drawing.Size(152, 20);
            this.lblnorecord.TabIndex = 154;
            this.lblnorecord.Text = "NO RECORD FOUND";
            this.lblnorecord.Visible = false;
            // 
            // dtgridconfirmrawanna
            // 
            this.dtgridconfirmrawanna.AllowUserToAddRows = false;
            this.dtgridconfirmrawanna.AllowUserToResizeColumns = false;
            this.dtgridconfirmrawanna.AllowUserToResizeRows = false;
            this.dtgridconfirmrawanna.BackgroundColor = System.Drawing.Color.White;
            this.dtgridconfirmrawanna.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgridconfirmrawanna.Location = new System.Drawing.Point(0, 28);
            this.dtgridconfirmrawanna.Name = "dtgridconfirmrawanna";
            this.dtgridconfirmrawanna.RowHeadersVisible = false;
            this.dtgridconfirmrawanna.RowTemplate.Height = 25;
            this.dtgridconfirmrawanna.Size = new System.Drawing.Size(866, 535);
            this.dtgridconfirmrawanna.TabIndex = 0;
            this.dtgridconfirmrawanna.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgridconfirmrawanna_CellClick);
            // 
            // ConfirmTPass
            // 
            this.ConfirmTPass.BackColor = System.Drawing.Color.White;
            this.ConfirmTPass.Controls.Add(this.lbltperrormsg);
            this.ConfirmTPass.Controls.Add(this.dtgridTpass);
            this.ConfirmTPass.Location = new System.Drawing.Point(4, 24);
            this.ConfirmTPass.Name = "ConfirmTPass";
            this.ConfirmTPass.Size = new System.Drawing.Size(880, 575);
            this.ConfirmTPass.TabIndex = 2;
            this.ConfirmTPass.Text = "Transit Pass";
            // 
            // lbltperrormsg
            // 
            this.lbltperrormsg.AutoSize = true;
            this.lbltperrormsg.Font = new System.Drawing.Font("Segoe UI", 10.75F, System.Drawing.FontStyle.Bold);
            this.lbltperrormsg.ForeColor = System.Drawing.Color.Red;
            this.lbltperrormsg.Location = new System.Drawing.Point(12, 7);
            this.lbltperrormsg.Name = "lbltperrormsg";
            this.lbltperrormsg.Size = new System.Drawing.Size(152, 20);
            this.lbltperrormsg.TabIndex = 157;
            this.lbltperrormsg.Text = "NO RECORD FOUND";
            this.lbltperrormsg.Visible = false;
            // 
            // dtgridTpass
            // 
            this.dtgridTpass.AllowUserToAddRows = false;
            this.dtgridTpass.AllowUserToResizeColumns = false;
            this.dtgridTpass.AllowUserToResizeRows = false;
            this.dtgridTpass.BackgroundColor = System.Drawing.Color.White;
            this.dtgridTpass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgridTpass.Location = new System.Drawing.Point(0, 30);
            this.dtgridTpass.Name = "dtgridTpass";
            this.dtgridTpass.RowHeadersVisible = false;
            this.dtgridTpass.RowTemplate.Height = 25;
            this.dtgridTpass.Size = new System.Drawing.Size(866, 533);
            this.dtgridTpass.TabIndex = 0;
            this.dtgridTpass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgridTpass_CellClick);
            // 
            // WeightSlip
            // 
            this.WeightSlip.BackColor = System.Drawing.Color.White;
            this.WeightSlip.Controls.Add(this.lblrptweightslip);
            this.WeightSlip.Controls.Add(this.dtgrdweightslip);
            this.WeightSlip.Location = new System.Drawing.Point(4, 24);
            this.WeightSlip.Name = "WeightSlip";
            this.WeightSlip.Size = new System.Drawing.Size(880, 575);
            this.WeightSlip.TabIndex = 4;
            this.WeightSlip.Text = "Weight Slip";
            // 
            // lblrptweightslip
            // 
            this.lblrptweightslip.AutoSize = true;
            this.lblrptweightslip.Font = new System.Drawing.Font("Segoe UI", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblrptweightslip.ForeColor = System.Drawing.Color.Red;
            this.lblrptweightslip.Location = new System.Drawing.Point(3, 6);
            this.lblrptweightslip.Name = "lblrptweightslip";
            this.lblrptweightslip.Size = new System.Drawing.Size(152, 20);
            this.lblrptweightslip.TabIndex = 158;
            this.lblrptweightslip.Text = "NO RECORD FOUND";
            this.lblrptweightslip.Visible = false;
            // 
            // dtgrdweightslip
            // 
            this.dtgrdweightslip.AllowUserToAddRows = false;
            this.dtgrdweightslip.AllowUserToResizeColumns = false;
            this.dtgrdweightslip.AllowUserToResizeRows = false;
            this.dtgrdweightslip.BackgroundColor = System.Drawing.Color.White;
            this.dtgrdweightslip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdweightslip.Location = new System.Drawing.Point(3, 32);
            this.dtgrdweightslip.Name = "dtgrdweightslip";
            this.dtgrdweightslip.RowHeadersVisible = false;
            this.dtgrdweightslip.RowTemplate.Height = 25;
            this.dtgrdweightslip.Size = new System.Drawing.Size(866, 505);
            this.dtgrdweightslip.TabIndex = 154;
            this.dtgrdweightslip.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdweightslip_CellClick);
            // 
            // Invoice
            // 
            this.Invoice.BackColor = System.Drawing.Color.White;
            this.Invoice.Controls.Add(this.lblrptinvoice);
            this.Invoice.Controls.Add(this.dtgrdinvoice);
            this.Invoice.Location = new System.Drawing.Point(4, 24);
            this.Invoice.Name = "Invoice";
            this.Invoice.Size = new System.Drawing.Size(880, 575);
            this.Invoice.TabIndex = 5;
            this.Invoice.Text = "Invoice";
            // 
            // lblrptinvoice
            // 
            this.lblrptinvoice.AutoSize = true;
            this.lblrptinvoice.Font = new System.Drawing.Font("Segoe UI", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblrptinvoice.ForeColor = System.Drawing.Color.Red;
            this.lblrptinvoice.Location = new System.Drawing.Point(3, 7);
            this.lblrptinvoice.Name = "lblrptinvoice";
            this.lblrptinvoice.Size = new System.Drawing.Size(152, 20);
            this.lblrptinvoice.TabIndex = 159;
            this.lblrptinvoice.Text = "NO RECORD FOUND";
            this.lblrptinvoice.Visible = false;
            // 
            // dtgrdinvoice
            // 
            this.dtgrdinvoice.AllowUserToAddRows = false;
            this.dtgrdinvoice.AllowUserToResizeColumns = false;
            this.dtgrdinvoice.AllowUserToResizeRows = false;
            this.dtgrdinvoice.BackgroundColor = System.Drawing.Color.White;
            this.dtgrdinvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgrdinvoice.Location = new System.Drawing.Point(3, 31);
            this.dtgrdinvoice.Name = "dtgrdinvoice";
            this.dtgrdinvoice.RowHeadersVisible = false;
            this.dtgrdinvoice.RowTemplate.Height = 25;
            this.dtgrdinvoice.Size = new System.Drawing.Size(866, 505);
            this.dtgrdinvoice.TabIndex = 158;
            this.dtgrdinvoice.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgrdinvoice_CellClick);
            // 
            // tabPage14
            // 
            this.tabPage14.BackColor = System.Drawing.Color.White;
            this.tabPage14.Controls.Add(this.pnlexprydays);
            this.tabPage14.Controls.Add(this.tableLayoutPanel1);
            this.tabPage14.Controls.Add(this.pictureBox29);
            this.tabPage14.Controls.Add(this.lblcontactinfo);
            this.tabPage14.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Bold);
            this.tabPage14.ForeColor = System.Drawing.Color.Teal;
            this.tabPage14.ImageKey = "help.png";
            this.tabPage14.Location = new System.Drawing.Point(4, 44);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Size = new System.Drawing.Size(900, 612);
            this.tabPage14.TabIndex = 9;
            this.tabPage14.Text = "Help";
            // 
            // pnlexprydays
            // 
            this.pnlexprydays.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.pnlexprydays.Controls.Add(this.lblrmdays);
            this.pnlexprydays.Controls.Add(this.lblremaindays);
            this.pnlexprydays.Location = new System.Drawing.Point(637, 577);
            this.pnlexprydays.Name = "pnlexprydays";
            this.pnlexprydays.Size = new System.Drawing.Size(260, 32);
            this.pnlexprydays.TabIndex = 248;
            // 
            // lblrmdays
            // 
            this.lblrmdays.AutoSize = true;
            this.lblrmdays.Font = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
            this.lblrmdays.ForeColor = System.Drawing.Color.White;
            this.lblrmdays.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblrmdays.Location = new System.Drawing.Point(6, 4);
            this.lblrmdays.Name = "lblrmdays";
            this.lblrmdays.Size = new System.Drawing.Size(146, 21);
            this.lblrmdays.TabIndex = 25;
            this.lblrmdays.Text = "Trial Remain Days";
            this.lblrmdays.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblremaindays
            // 
            this.lblremaindays.AutoSize = true;
            this.lblremaindays.Font = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
            this.lblremaindays.ForeColor = System.Drawing.Color.White;
            this.lblremaindays.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblremaindays.Location = new System.Drawing.Point(169, 4);
            this.lblremaindays.Name = "lblremaindays";
            this.lblremaindays.Size = new System.Drawing.Size(83, 21);
            this.lblremaindays.TabIndex = 24;
            this.lblremaindays.Text = "Sometext";
            this.lblremaindays.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.linkLabel1, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label10, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label11, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label13, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(278, 61);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.50495F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.49505F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(497, 252);
            this.tableLayoutPanel1.TabIndex = 247;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(27, 40);
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.Location = new System.Drawing.Point(251, 189);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(179, 20);
            this.linkLabel1.TabIndex = 248;
            this.linkLabel1.Text = "https://www.norsavan.example/";
            this.linkLabel1.UseCompatibleTextRendering = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.Teal;
            this.label10.Location = new System.Drawing.Point(251, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 15);
            this.label10.TabIndex = 239;
            this.label10.Text = "5550100100";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Teal;
            this.label8.Location = new System.Drawing.Point(3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 15);
            this.label8.TabIndex = 237;
            this.label8.Text = "Mobile No";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Teal;
            this.label12.Location = new System.Drawing.Point(3, 50);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 15);
            this.label12.TabIndex = 239;
            this.label12.Text = "Email ID";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label17.ForeColor = System.Drawing.Color.Teal;
            this.label17.Location = new System.Drawing.Point(3, 189);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 15);
            this.label17.TabIndex = 244;
            this.label17.Text = "Website";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.Teal;
            this.label11.Location = new System.Drawing.Point(251, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(155, 15);
            this.label11.TabIndex = 240;
            this.label11.Text = "support@norsavan.example";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.Teal;
            this.label15.Location = new System.Drawing.Point(251, 140);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(215, 15);
            this.label15.TabIndex = 243;
            this.label15.Text = "Sample Colony, Sample City – 000000, INDIA";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.Teal;
            this.label14.Location = new System.Drawing.Point(3, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 15);
            this.label14.TabIndex = 241;
            this.label14.Text = "Address";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.Teal;
            this.label13.Location = new System.Drawing.Point(251, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(243, 15);
            this.label13.TabIndex = 242;
            this.label13.Text = "1st Floor, Example Tower, Sample Square,";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox29
            // 
            this.pictureBox29.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox29.Image")));
            this.pictureBox29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox29.Location = new System.Drawing.Point(27, 61);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(239, 252);
            this.pictureBox29.TabIndex = 246;
            this.pictureBox29.TabStop = false;
            // 
            // lblcontactinfo
            // 
            this.lblcontactinfo.AutoSize = true;
            this.lblcontactinfo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.lblcontactinfo.ForeColor = System.Drawing.Color.Teal;
            this.lblcontactinfo.Location = new System.Drawing.Point(254, 10);
            this.lblcontactinfo.Name = "lblcontactinfo";
            this.lblcontactinfo.Size = new System.Drawing.Size(104, 21);
            this.lblcontactinfo.TabIndex = 8;
            this.lblcontactinfo.Text = "Contact Info";
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.Color.White;
            this.tabPage11.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Bold);
            this.tabPage11.ForeColor = System.Drawing.Color.Teal;
            this.tabPage11.ImageKey = "logout.png";
            this.tabPage11.Location = new System.Drawing.Point(4, 44);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(900, 612);
            this.tabPage11.TabIndex = 6;
            this.tabPage11.Text = "Logout";
            // 
            // lblloginusername
            // 
            this.lblloginusername.AutoSize = true;
            this.lblloginusername.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblloginusername.ForeColor = System.Drawing.Color.Teal;
            this.lblloginusername.Location = new System.Drawing.Point(944, 63);
            this.lblloginusername.Name = "lblloginusername";
            this.lblloginusername.Size = new System.Drawing.Size(96, 15);
            this.lblloginusername.TabIndex = 3;
            this.lblloginusername.Text = "LoginUserName";
            // 
            // lblwelcome
            // 
            this.lblwelcome.AutoSize = true;
            this.lblwelcome.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblwelcome.ForeColor = System.Drawing.Color.Teal;
            this.lblwelcome.Location = new System.Drawing.Point(925, 37);
            this.lblwelcome.Name = "lblwelcome";
            this.lblwelcome.Size = new System.Drawing.Size(60, 15);
            this.lblwelcome.TabIndex = 5;
            this.lblwelcome.Text = "Welcome";
            // 
            // lbltimer
            // 
            this.lbltimer.AutoSize = true;
            this.lbltimer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbltimer.ForeColor = System.Drawing.Color.Teal;
            this.lbltimer.Location = new System.Drawing.Point(1087, 13);
            this.lbltimer.Name = "lbltimer";
            this.lbltimer.Size = new System.Drawing.Size(55, 15);
            this.lbltimer.TabIndex = 4;
            this.lbltimer.Text = "00:00:00";
            // 
            // lblssoid
            // 
            this.lblssoid.AutoSize = true;
            this.lblssoid.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lblssoid.ForeColor = System.Drawing.Color.Teal;
            this.lblssoid.Location = new System.Drawing.Point(1019, 37);
            this.lblssoid.Name = "lblssoid";
            this.lblssoid.Size = new System.Drawing.Size(38, 15);
            this.lblssoid.TabIndex = 7;
            this.lblssoid.Text = "Sooid";
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbldate.ForeColor = System.Drawing.Color.Teal;
            this.lbldate.Location = new System.Drawing.Point(961, 13);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(55, 15);
            this.lbldate.TabIndex = 9;
            this.lbldate.Text = "00:00:00";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Location = new System.Drawing.Point(993, 665);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(111, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripStatusLabel1,
            lblversion});
            this.statusStrip1.Location = new System.Drawing.Point(0, 662);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 24);
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(930, 19);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblversion
            // 
            this.lblversion.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblversion.ForeColor = System.Drawing.Color.Red;
            this.lblversion.Name = "lblversion";
            this.lblversion.Size = new System.Drawing.Size(109, 19);
            this.lblversion.Text = "tooltripversion";
            this.lblversion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblConRcamera);
            this.panel1.Controls.Add(this.lblConfcamera1);
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Controls.Add(this.videoView2);
            this.panel1.Controls.Add(this.videoView1);
            this.panel1.Location = new System.Drawing.Point(918, 88);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 542);
            this.panel1.TabIndex = 12;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lblConRcamera
            // 
            this.lblConRcamera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConRcamera.AutoSize = true;
            this.lblConRcamera.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblConRcamera.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblConRcamera.Location = new System.Drawing.Point(8, 324);
            this.lblConRcamera.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConRcamera.Name = "lblConRcamera";
            this.lblConRcamera.Size = new System.Drawing.Size(93, 19);
            this.lblConRcamera.TabIndex = 170;
            this.lblConRcamera.Text = "Side Camera";
            // 
            // lblConfcamera1
            // 
            this.lblConfcamera1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConfcamera1.AutoSize = true;
            this.lblConfcamera1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.lblConfcamera1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblConfcamera1.Location = new System.Drawing.Point(8, 104);
            this.lblConfcamera1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblConfcamera1.Name = "lblConfcamera1";
            this.lblConfcamera1.Size = new System.Drawing.Size(101, 19);
            this.lblConfcamera1.TabIndex = 169;
            this.lblConfcamera1.Text = "Front Camera";
            // 
            // richTextBox1
            // 
            this.richTextBox1.AutoWordSelection = true;
            this.richTextBox1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.richTextBox1.Cursor = System.Windows.Forms.Cursors.No;
            this.richTextBox1.Font = new System.Drawing.Font("Verdana", 39.75F, System.Drawing.FontStyle.Bold);
            this.richTextBox1.ForeColor = System.Drawing.Color.Red;
            this.richTextBox1.Location = new System.Drawing.Point(8, 15);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(23);
            this.richTextBox1.Multiline = false;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.richTextBox1.Size = new System.Drawing.Size(246, 85);
            this.richTextBox1.TabIndex = 168;
            this.richTextBox1.TabStop = false;
            this.richTextBox1.Text = "0";
            // 
            // videoView2
            // 
            this.videoView2.BackColor = System.Drawing.Color.Black;
            this.videoView2.Location = new System.Drawing.Point(6, 343);
            this.videoView2.MediaPlayer = null;
            this.videoView2.Name = "videoView2";
            this.videoView2.Size = new System.Drawing.Size(246, 195);
            this.videoView2.TabIndex = 172;
            this.videoView2.Text = "videoView2";
            // 
            // videoView1
            // 
            this.videoView1.BackColor = System.Drawing.Color.Black;
            this.videoView1.Location = new System.Drawing.Point(8, 125);
            this.videoView1.MediaPlayer = null;
            this.videoView1.Name = "videoView1";
            this.videoView1.Size = new System.Drawing.Size(246, 195);
            this.videoView1.TabIndex = 171;
            this.videoView1.Text = "videoView1";
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = global::SolbeRio.Properties.Resources.Cal;
            this.pictureBox25.Location = new System.Drawing.Point(925, 9);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(30, 19);
            this.pictureBox25.TabIndex = 15013;
            this.pictureBox25.TabStop = false;
            // 
            // pictureBox26
            // 
            this.pictureBox26.Image = global::SolbeRio.Properties.Resources.tt;
            this.pictureBox26.Location = new System.Drawing.Point(1063, 9);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(30, 19);
            this.pictureBox26.TabIndex = 15014;
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.Image = global::SolbeRio.Properties.Resources.User;
            this.pictureBox27.Location = new System.Drawing.Point(998, 35);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(30, 19);
            this.pictureBox27.TabIndex = 15015;
            this.pictureBox27.TabStop = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.Image = global::SolbeRio.Properties.Resources.email;
            this.pictureBox28.Location = new System.Drawing.Point(925, 62);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(30, 19);
            this.pictureBox28.TabIndex = 15016;
            this.pictureBox28.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(4, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 54);
            this.label1.TabIndex = 106;
            this.label1.Text = "ML Number";
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.comboBox1.ForeColor = System.Drawing.Color.Black;
            this.comboBox1.Location = new System.Drawing.Point(4, 57);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(58, 22);
            this.comboBox1.TabIndex = 115;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(4, 0);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 54);
            this.label3.TabIndex = 143;
            this.label3.Text = "Royalty Schedule";
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Font = new System.Drawing.Font("Calibri", 9F);
            this.textBox3.ForeColor = System.Drawing.Color.Black;
            this.textBox3.Location = new System.Drawing.Point(4, 57);
            this.textBox3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBox3.Name = "textBox3";
            this.textBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox3.Size = new System.Drawing.Size(58, 22);
            this.textBox3.TabIndex = 0;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.Controls.Add(this.comboBox2, 2, 0);
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new System.Drawing.Font("Calibri", 9F);
            this.comboBox2.ForeColor = System.Drawing.Color.Black;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(136, 3);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(60, 22);
            this.comboBox2.TabIndex = 117;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(69, 3);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(60, 23);
            this.comboBox3.TabIndex = 116;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel13.Controls.Add(this.textBox1, 1, 0);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
        }
    }
}
