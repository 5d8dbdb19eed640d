/*
 * Sets layout, fonts and event handlers for the mineral, transport, weight and transit-pass
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolbeRio
{
    public partial class MineMart : Form
    {


        /// <summary>
        /// Every control field used here must already be created, or this throws.
        /// </summary>
        [STAThread]
        [Obsolete]
        private void InitializeComponentPart5()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MineMart));
            this.txttxtroyaltyschrate.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txttxtroyaltyschrate.Location = new System.Drawing.Point(664, 31);
            this.txttxtroyaltyschrate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txttxtroyaltyschrate.Name = "txttxtroyaltyschrate";
            this.txttxtroyaltyschrate.ReadOnly = true;
            this.txttxtroyaltyschrate.Size = new System.Drawing.Size(212, 23);
            this.txttxtroyaltyschrate.TabIndex = 2132;
            this.txttxtroyaltyschrate.TabStop = false;
            //
            // lblunroyalityrate
            //
            this.lblunroyalityrate.AutoSize = true;
            this.lblunroyalityrate.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunroyalityrate.ForeColor = System.Drawing.Color.Black;
            this.lblunroyalityrate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunroyalityrate.Location = new System.Drawing.Point(664, 0);
            this.lblunroyalityrate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunroyalityrate.Name = "lblunroyalityrate";
            this.lblunroyalityrate.Size = new System.Drawing.Size(149, 18);
            this.lblunroyalityrate.TabIndex = 145;
            this.lblunroyalityrate.Text = "Royality Schedule Rate";
            //
            // txtcmbmineraluserfor
            //
            this.txtcmbmineraluserfor.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtcmbmineraluserfor.Location = new System.Drawing.Point(224, 31);
            this.txtcmbmineraluserfor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtcmbmineraluserfor.Name = "txtcmbmineraluserfor";
            this.txtcmbmineraluserfor.ReadOnly = true;
            this.txtcmbmineraluserfor.Size = new System.Drawing.Size(212, 23);
            this.txtcmbmineraluserfor.TabIndex = 2130;
            this.txtcmbmineraluserfor.TabStop = false;
            //
            // txtcombroyalityschedule
            //
            this.txtcombroyalityschedule.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtcombroyalityschedule.Location = new System.Drawing.Point(444, 31);
            this.txtcombroyalityschedule.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtcombroyalityschedule.Name = "txtcombroyalityschedule";
            this.txtcombroyalityschedule.ReadOnly = true;
            this.txtcombroyalityschedule.Size = new System.Drawing.Size(212, 23);
            this.txtcombroyalityschedule.TabIndex = 2131;
            this.txtcombroyalityschedule.TabStop = false;
            //
            // lblunroyalitysch
            //
            this.lblunroyalitysch.AutoSize = true;
            this.lblunroyalitysch.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunroyalitysch.ForeColor = System.Drawing.Color.Black;
            this.lblunroyalitysch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunroyalitysch.Location = new System.Drawing.Point(444, 0);
            this.lblunroyalitysch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunroyalitysch.Name = "lblunroyalitysch";
            this.lblunroyalitysch.Size = new System.Drawing.Size(118, 18);
            this.lblunroyalitysch.TabIndex = 142;
            this.lblunroyalitysch.Text = "Royality Schedule";
            //
            // lblunmineralusefor
            //
            this.lblunmineralusefor.AutoSize = true;
            this.lblunmineralusefor.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunmineralusefor.ForeColor = System.Drawing.Color.Black;
            this.lblunmineralusefor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunmineralusefor.Location = new System.Drawing.Point(224, 0);
            this.lblunmineralusefor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunmineralusefor.Name = "lblunmineralusefor";
            this.lblunmineralusefor.Size = new System.Drawing.Size(115, 18);
            this.lblunmineralusefor.TabIndex = 140;
            this.lblunmineralusefor.Text = "Mineral Used For";
            //
            // txtcmbmineral
            //
            this.txtcmbmineral.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtcmbmineral.Location = new System.Drawing.Point(4, 31);
            this.txtcmbmineral.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtcmbmineral.Name = "txtcmbmineral";
            this.txtcmbmineral.ReadOnly = true;
            this.txtcmbmineral.Size = new System.Drawing.Size(212, 23);
            this.txtcmbmineral.TabIndex = 2129;
            this.txtcmbmineral.TabStop = false;
            //
            // lblunmineralname
            //
            this.lblunmineralname.AutoSize = true;
            this.lblunmineralname.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunmineralname.ForeColor = System.Drawing.Color.Black;
            this.lblunmineralname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunmineralname.Location = new System.Drawing.Point(4, 0);
            this.lblunmineralname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunmineralname.Name = "lblunmineralname";
            this.lblunmineralname.Size = new System.Drawing.Size(97, 18);
            this.lblunmineralname.TabIndex = 139;
            this.lblunmineralname.Text = "Mineral Name";
            //
            // tableLayoutPanel17
            //
            this.tableLayoutPanel17.ColumnCount = 4;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel17.Controls.Add(this.txtuncrapproxroyalty, 3, 0);
            this.tableLayoutPanel17.Controls.Add(this.txtunrtransactiontype, 3, 1);
            this.tableLayoutPanel17.Controls.Add(this.txtdrivemobile, 2, 1);
            this.tableLayoutPanel17.Controls.Add(this.txtundrivername, 1, 1);
            this.tableLayoutPanel17.Controls.Add(this.txtvechilenumber, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.lblundrivermobile, 2, 0);
            this.tableLayoutPanel17.Controls.Add(this.label26, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.lblundrivename, 1, 0);
            this.tableLayoutPanel17.Location = new System.Drawing.Point(6, 302);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel17.TabIndex = 2146;
            //
            // txtuncrapproxroyalty
            //
            this.txtuncrapproxroyalty.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtuncrapproxroyalty.Location = new System.Drawing.Point(664, 3);
            this.txtuncrapproxroyalty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtuncrapproxroyalty.Name = "txtuncrapproxroyalty";
            this.txtuncrapproxroyalty.ReadOnly = true;
            this.txtuncrapproxroyalty.Size = new System.Drawing.Size(210, 23);
            this.txtuncrapproxroyalty.TabIndex = 15016;
            this.txtuncrapproxroyalty.TabStop = false;
            this.txtuncrapproxroyalty.Visible = false;
            //
            // txtunrtransactiontype
            //
            this.txtunrtransactiontype.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtunrtransactiontype.Location = new System.Drawing.Point(664, 31);
            this.txtunrtransactiontype.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtunrtransactiontype.Name = "txtunrtransactiontype";
            this.txtunrtransactiontype.ReadOnly = true;
            this.txtunrtransactiontype.Size = new System.Drawing.Size(210, 23);
            this.txtunrtransactiontype.TabIndex = 2142;
            this.txtunrtransactiontype.TabStop = false;
            this.txtunrtransactiontype.Visible = false;
            //
            // txtdrivemobile
            //
            this.txtdrivemobile.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtdrivemobile.Location = new System.Drawing.Point(444, 31);
            this.txtdrivemobile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtdrivemobile.Name = "txtdrivemobile";
            this.txtdrivemobile.ReadOnly = true;
            this.txtdrivemobile.Size = new System.Drawing.Size(210, 23);
            this.txtdrivemobile.TabIndex = 2135;
            this.txtdrivemobile.TabStop = false;
            //
            // txtundrivername
            //
            this.txtundrivername.Font = new System.Drawing.Font("Calibri", 9.55F, System.Drawing.FontStyle.Bold);
            this.txtundrivername.Location = new System.Drawing.Point(224, 31);
            this.txtundrivername.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtundrivername.Name = "txtundrivername";
            this.txtundrivername.ReadOnly = true;
            this.txtundrivername.Size = new System.Drawing.Size(212, 23);
            this.txtundrivername.TabIndex = 2134;
            this.txtundrivername.TabStop = false;
            //
            // txtvechilenumber
            //
            this.txtvechilenumber.Font = new System.Drawing.Font("Calibri", 9.55F, System.Drawing.FontStyle.Bold);
            this.txtvechilenumber.Location = new System.Drawing.Point(4, 31);
            this.txtvechilenumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtvechilenumber.Name = "txtvechilenumber";
            this.txtvechilenumber.ReadOnly = true;
            this.txtvechilenumber.Size = new System.Drawing.Size(212, 23);
            this.txtvechilenumber.TabIndex = 2133;
            this.txtvechilenumber.TabStop = false;
            //
            // lblundrivermobile
            //
            this.lblundrivermobile.AutoSize = true;
            this.lblundrivermobile.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblundrivermobile.ForeColor = System.Drawing.Color.Black;
            this.lblundrivermobile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblundrivermobile.Location = new System.Drawing.Point(444, 0);
            this.lblundrivermobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblundrivermobile.Name = "lblundrivermobile";
            this.lblundrivermobile.Size = new System.Drawing.Size(53, 18);
            this.lblundrivermobile.TabIndex = 155;
            this.lblundrivermobile.Text = "Mobile";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(4, 0);
            this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(108, 18);
            this.label26.TabIndex = 157;
            this.label26.Text = "Vehicle Number";
            //
            // lblundrivename
            //
            this.lblundrivename.AutoSize = true;
            this.lblundrivename.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblundrivename.ForeColor = System.Drawing.Color.Black;
            this.lblundrivename.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblundrivename.Location = new System.Drawing.Point(224, 0);
            this.lblundrivename.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblundrivename.Name = "lblundrivename";
            this.lblundrivename.Size = new System.Drawing.Size(45, 18);
            this.lblundrivename.TabIndex = 158;
            this.lblundrivename.Text = "Name";
            //
            // tableLayoutPanel12
            //
            this.tableLayoutPanel12.ColumnCount = 4;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel12.Controls.Add(this.rtxtunrawanna, 3, 1);
            this.tableLayoutPanel12.Controls.Add(this.txtuntareweight, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.txtunconfirmgross, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.txtunnetweight, 2, 1);
            this.tableLayoutPanel12.Controls.Add(this.lblunnetweight, 2, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblunrawannacapcaity, 3, 0);
            this.tableLayoutPanel12.Controls.Add(this.lbluntareweight, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.lblungrossweight, 1, 0);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(5, 391);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel12.TabIndex = 2144;
            //
            // rtxtunrawanna
            //
            this.rtxtunrawanna.AutoWordSelection = true;
            this.rtxtunrawanna.BackColor = System.Drawing.Color.White;
            this.rtxtunrawanna.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtunrawanna.Cursor = System.Windows.Forms.Cursors.No;
            this.rtxtunrawanna.Enabled = false;
            this.rtxtunrawanna.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.rtxtunrawanna.ForeColor = System.Drawing.Color.Red;
            this.rtxtunrawanna.Location = new System.Drawing.Point(665, 33);
            this.rtxtunrawanna.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.rtxtunrawanna.Multiline = false;
            this.rtxtunrawanna.Name = "rtxtunrawanna";
            this.rtxtunrawanna.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtxtunrawanna.Size = new System.Drawing.Size(212, 22);
            this.rtxtunrawanna.TabIndex = 2136;
            this.rtxtunrawanna.TabStop = false;
            this.rtxtunrawanna.Text = "0.000";
            //
            // txtuntareweight
            //
            this.txtuntareweight.Font = new System.Drawing.Font("Calibri", 9.25F);
            this.txtuntareweight.Location = new System.Drawing.Point(4, 31);
            this.txtuntareweight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtuntareweight.Name = "txtuntareweight";
            this.txtuntareweight.ReadOnly = true;
            this.txtuntareweight.Size = new System.Drawing.Size(212, 23);
            this.txtuntareweight.TabIndex = 2137;
            this.txtuntareweight.TabStop = false;
            this.txtuntareweight.Text = "0";
            //
            // txtunconfirmgross
            //
            this.txtunconfirmgross.Font = new System.Drawing.Font("Calibri", 9.25F);
            this.txtunconfirmgross.Location = new System.Drawing.Point(224, 31);
            this.txtunconfirmgross.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtunconfirmgross.Name = "txtunconfirmgross";
            this.txtunconfirmgross.ReadOnly = true;
            this.txtunconfirmgross.Size = new System.Drawing.Size(212, 23);
            this.txtunconfirmgross.TabIndex = 2138;
            this.txtunconfirmgross.TabStop = false;
            this.txtunconfirmgross.Text = "0";
            //
            // txtunnetweight
            //
            this.txtunnetweight.Font = new System.Drawing.Font("Calibri", 9.25F);
            this.txtunnetweight.Location = new System.Drawing.Point(444, 31);
            this.txtunnetweight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtunnetweight.Name = "txtunnetweight";
            this.txtunnetweight.ReadOnly = true;
            this.txtunnetweight.Size = new System.Drawing.Size(212, 23);
            this.txtunnetweight.TabIndex = 2139;
            this.txtunnetweight.TabStop = false;
            this.txtunnetweight.Text = "0";
            //
            // lblunnetweight
            //
            this.lblunnetweight.AutoSize = true;
            this.lblunnetweight.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunnetweight.ForeColor = System.Drawing.Color.Black;
            this.lblunnetweight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunnetweight.Location = new System.Drawing.Point(444, 0);
            this.lblunnetweight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunnetweight.Name = "lblunnetweight";
            this.lblunnetweight.Size = new System.Drawing.Size(181, 18);
            this.lblunnetweight.TabIndex = 169;
            this.lblunnetweight.Text = "Net Mineral Weight (In Ton)";
            //
            // lblunrawannacapcaity
            //
            this.lblunrawannacapcaity.AutoSize = true;
            this.lblunrawannacapcaity.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunrawannacapcaity.ForeColor = System.Drawing.Color.Black;
            this.lblunrawannacapcaity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunrawannacapcaity.Location = new System.Drawing.Point(664, 0);
            this.lblunrawannacapcaity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunrawannacapcaity.Name = "lblunrawannacapcaity";
            this.lblunrawannacapcaity.Size = new System.Drawing.Size(110, 18);
            this.lblunrawannacapcaity.TabIndex = 183;
            this.lblunrawannacapcaity.Text = "Capacity (In Ton)";
            //
            // lbluntareweight
            //
            this.lbluntareweight.AutoSize = true;
            this.lbluntareweight.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lbluntareweight.ForeColor = System.Drawing.Color.Black;
            this.lbluntareweight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluntareweight.Location = new System.Drawing.Point(4, 0);
            this.lbluntareweight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluntareweight.Name = "lbluntareweight";
            this.lbluntareweight.Size = new System.Drawing.Size(132, 18);
            this.lbluntareweight.TabIndex = 167;
            this.lbluntareweight.Text = "Tare Weight (In Ton)";
            //
            // lblungrossweight
            //
            this.lblungrossweight.AutoSize = true;
            this.lblungrossweight.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblungrossweight.ForeColor = System.Drawing.Color.Black;
            this.lblungrossweight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblungrossweight.Location = new System.Drawing.Point(224, 0);
            this.lblungrossweight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblungrossweight.Name = "lblungrossweight";
            this.lblungrossweight.Size = new System.Drawing.Size(190, 18);
            this.lblungrossweight.TabIndex = 171;
            this.lblungrossweight.Text = "Gross Vehicle Weight (In Ton)";
            //
            // tableLayoutPanel11
            //
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel11.Controls.Add(this.lblunapproxtime, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.txtcmbconsigneename, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.txtcmbconsigneeaddress, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.txtunapproxtime, 3, 1);
            this.tableLayoutPanel11.Controls.Add(this.txtunconsigneegst, 2, 1);
            this.tableLayoutPanel11.Controls.Add(this.lblunconsigneegst, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblunconsigneename, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.lblunaddress, 1, 0);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(5, 213);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel11.TabIndex = 2143;
            //
            // lblunapproxtime
            //
            this.lblunapproxtime.AutoSize = true;
            this.lblunapproxtime.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunapproxtime.ForeColor = System.Drawing.Color.Black;
            this.lblunapproxtime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunapproxtime.Location = new System.Drawing.Point(664, 0);
            this.lblunapproxtime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunapproxtime.Name = "lblunapproxtime";
            this.lblunapproxtime.Size = new System.Drawing.Size(87, 18);
            this.lblunapproxtime.TabIndex = 174;
            this.lblunapproxtime.Text = "Approx Time";
            //
            // txtcmbconsigneename
            //
            this.txtcmbconsigneename.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtcmbconsigneename.Location = new System.Drawing.Point(4, 31);
            this.txtcmbconsigneename.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtcmbconsigneename.Name = "txtcmbconsigneename";
            this.txtcmbconsigneename.ReadOnly = true;
            this.txtcmbconsigneename.Size = new System.Drawing.Size(212, 23);
            this.txtcmbconsigneename.TabIndex = 2133;
            this.txtcmbconsigneename.TabStop = false;
            //
            // txtcmbconsigneeaddress
            //
            this.txtcmbconsigneeaddress.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtcmbconsigneeaddress.Location = new System.Drawing.Point(224, 31);
            this.txtcmbconsigneeaddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtcmbconsigneeaddress.Name = "txtcmbconsigneeaddress";
            this.txtcmbconsigneeaddress.ReadOnly = true;
            this.txtcmbconsigneeaddress.Size = new System.Drawing.Size(212, 23);
            this.txtcmbconsigneeaddress.TabIndex = 2131;
            this.txtcmbconsigneeaddress.TabStop = false;
            //
            // txtunapproxtime
            //
            this.txtunapproxtime.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtunapproxtime.Location = new System.Drawing.Point(664, 31);
            this.txtunapproxtime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtunapproxtime.Name = "txtunapproxtime";
            this.txtunapproxtime.ReadOnly = true;
            this.txtunapproxtime.Size = new System.Drawing.Size(212, 23);
            this.txtunapproxtime.TabIndex = 2136;
            this.txtunapproxtime.TabStop = false;
            //
            // txtunconsigneegst
            //
            this.txtunconsigneegst.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold);
            this.txtunconsigneegst.Location = new System.Drawing.Point(444, 31);
            this.txtunconsigneegst.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtunconsigneegst.Name = "txtunconsigneegst";
            this.txtunconsigneegst.ReadOnly = true;
            this.txtunconsigneegst.Size = new System.Drawing.Size(212, 23);
            this.txtunconsigneegst.TabIndex = 2132;
            this.txtunconsigneegst.TabStop = false;
            //
            // lblunconsigneegst
            //
            this.lblunconsigneegst.AutoSize = true;
            this.lblunconsigneegst.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunconsigneegst.ForeColor = System.Drawing.Color.Black;
            this.lblunconsigneegst.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunconsigneegst.Location = new System.Drawing.Point(444, 0);
            this.lblunconsigneegst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunconsigneegst.Name = "lblunconsigneegst";
            this.lblunconsigneegst.Size = new System.Drawing.Size(46, 18);
            this.lblunconsigneegst.TabIndex = 147;
            this.lblunconsigneegst.Text = "GSTIN";
            //
            // lblunconsigneename
            //
            this.lblunconsigneename.AutoSize = true;
            this.lblunconsigneename.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunconsigneename.ForeColor = System.Drawing.Color.Black;
            this.lblunconsigneename.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunconsigneename.Location = new System.Drawing.Point(4, 0);
            this.lblunconsigneename.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunconsigneename.Name = "lblunconsigneename";
            this.lblunconsigneename.Size = new System.Drawing.Size(45, 18);
            this.lblunconsigneename.TabIndex = 149;
            this.lblunconsigneename.Text = "Name";
            //
            // lblunaddress
            //
            this.lblunaddress.AutoSize = true;
            this.lblunaddress.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblunaddress.ForeColor = System.Drawing.Color.Black;
            this.lblunaddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblunaddress.Location = new System.Drawing.Point(224, 0);
            this.lblunaddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblunaddress.Name = "lblunaddress";
            this.lblunaddress.Size = new System.Drawing.Size(58, 18);
            this.lblunaddress.TabIndex = 150;
            this.lblunaddress.Text = "Address";
            //
            // imageList1
            //
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "dashboard.png");
            this.imageList1.Images.SetKeyName(1, "help.png");
            this.imageList1.Images.SetKeyName(2, "invoice.png");
            this.imageList1.Images.SetKeyName(3, "logout.png");
            this.imageList1.Images.SetKeyName(4, "settings.png");
            this.imageList1.Images.SetKeyName(5, "tpass.png");
            this.imageList1.Images.SetKeyName(6, "rawanna (1).png");
            this.imageList1.Images.SetKeyName(7, "wslip.png");
            this.imageList1.Images.SetKeyName(8, "reports.png");
            this.imageList1.Images.SetKeyName(9, "cancel.png");
            this.imageList1.Images.SetKeyName(10, "truck.png");
            //
            // tabPage3
            //
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.tabControl3);
            this.tabPage3.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Bold);
            this.tabPage3.ForeColor = System.Drawing.Color.Teal;
            this.tabPage3.ImageKey = "tpass.png";
            this.tabPage3.Location = new System.Drawing.Point(4, 44);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(900, 612);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Transit Pass";
            //
            // tabControl3
            //
            this.tabControl3.Controls.Add(this.tabPage9);
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.tabControl3.ImageList = this.imageList1;
            this.tabControl3.Location = new System.Drawing.Point(3, 8);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(894, 601);
            this.tabControl3.TabIndex = 0;
            this.tabControl3.SelectedIndexChanged += new System.EventHandler(this.tabControl3_SelectedIndexChanged);
            //
            // tabPage9
            //
            this.tabPage9.BackColor = System.Drawing.Color.White;
            this.tabPage9.Controls.Add(this.tableLayoutPanel39);
            this.tabPage9.Controls.Add(this.tableLayoutPanel40);
            this.tabPage9.Controls.Add(this.tableLayoutPanel37);
            this.tabPage9.Controls.Add(this.tableLayoutPanel36);
            this.tabPage9.Controls.Add(this.tableLayoutPanel35);
            this.tabPage9.Controls.Add(this.tableLayoutPanel34);
            this.tabPage9.Controls.Add(this.tableLayoutPanel33);
            this.tabPage9.Controls.Add(this.tableLayoutPanel31);
            this.tabPage9.Controls.Add(this.tableLayoutPanel30);
            this.tabPage9.Controls.Add(this.tableLayoutPanel28);
            this.tabPage9.Controls.Add(this.tableLayoutPanel14);
            this.tabPage9.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.tabPage9.ImageKey = "truck.png";
            this.tabPage9.Location = new System.Drawing.Point(4, 27);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(886, 570);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "Confirm Transit Pass";
            //
            // tableLayoutPanel39
            //
            this.tableLayoutPanel39.ColumnCount = 1;
            this.tableLayoutPanel39.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel39.Controls.Add(this.CTtxtremark, 0, 1);
            this.tableLayoutPanel39.Controls.Add(this.lblctremarks, 0, 0);
            this.tableLayoutPanel39.Location = new System.Drawing.Point(5, 456);
            this.tableLayoutPanel39.Name = "tableLayoutPanel39";
            this.tableLayoutPanel39.RowCount = 2;
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel39.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel39.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel39.TabIndex = 15037;
            //
            // CTtxtremark
            //
            this.CTtxtremark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CTtxtremark.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.CTtxtremark.Location = new System.Drawing.Point(4, 31);
            this.CTtxtremark.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CTtxtremark.Name = "CTtxtremark";
            this.CTtxtremark.Size = new System.Drawing.Size(652, 22);
            this.CTtxtremark.TabIndex = 344;
            this.CTtxtremark.Tag = "";
            //
            // lblctremarks
            //
            this.lblctremarks.AutoSize = true;
            this.lblctremarks.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblctremarks.ForeColor = System.Drawing.Color.Black;
            this.lblctremarks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblctremarks.Location = new System.Drawing.Point(4, 0);
            this.lblctremarks.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblctremarks.Name = "lblctremarks";
            this.lblctremarks.Size = new System.Drawing.Size(61, 18);
            this.lblctremarks.TabIndex = 0;
            this.lblctremarks.Text = "Remarks";
            //
            // tableLayoutPanel40
            //
            this.tableLayoutPanel40.ColumnCount = 3;
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 68.56461F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.717693F));
            this.tableLayoutPanel40.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.717693F));
            this.tableLayoutPanel40.Controls.Add(this.pictpconfirm, 0, 0);
            this.tableLayoutPanel40.Controls.Add(this.lblctpmsg, 0, 0);
            this.tableLayoutPanel40.Controls.Add(this.CTbtnSave, 2, 0);
            this.tableLayoutPanel40.Location = new System.Drawing.Point(5, 517);
            this.tableLayoutPanel40.Name = "tableLayoutPanel40";
            this.tableLayoutPanel40.RowCount = 1;
            this.tableLayoutPanel40.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel40.Size = new System.Drawing.Size(880, 46);
            this.tableLayoutPanel40.TabIndex = 15038;
            //
            // pictpconfirm
            //
            this.pictpconfirm.Image = global::SolbeRio.Properties.Resources.overloadimg1;
            this.pictpconfirm.Location = new System.Drawing.Point(606, 3);
            this.pictpconfirm.Name = "pictpconfirm";
            this.pictpconfirm.Size = new System.Drawing.Size(93, 31);
            this.pictpconfirm.TabIndex = 15016;
            this.pictpconfirm.TabStop = false;
            this.pictpconfirm.Visible = false;
            //
            // lblctpmsg
            //
            this.lblctpmsg.AutoSize = true;
            this.lblctpmsg.ForeColor = System.Drawing.Color.Red;
            this.lblctpmsg.Location = new System.Drawing.Point(3, 0);
            this.lblctpmsg.Name = "lblctpmsg";
            this.lblctpmsg.Size = new System.Drawing.Size(53, 18);
            this.lblctpmsg.TabIndex = 0;
            this.lblctpmsg.Text = "label19";
            this.lblctpmsg.Visible = false;
            //
            // CTbtnSave
            //
            this.CTbtnSave.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.CTbtnSave.FlatAppearance.BorderSize = 0;
            this.CTbtnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LimeGreen;
            this.CTbtnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CTbtnSave.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.CTbtnSave.ForeColor = System.Drawing.Color.White;
            this.CTbtnSave.Image = global::SolbeRio.Properties.Resources.save;
            this.CTbtnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CTbtnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CTbtnSave.Location = new System.Drawing.Point(745, 3);
            this.CTbtnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CTbtnSave.Name = "CTbtnSave";
            this.CTbtnSave.Size = new System.Drawing.Size(131, 31);
            this.CTbtnSave.TabIndex = 345;
            this.CTbtnSave.Tag = "";
            this.CTbtnSave.Text = "Generate";
            this.CTbtnSave.UseVisualStyleBackColor = false;
            this.CTbtnSave.Click += new System.EventHandler(this.CTbtnSave_Click);
            //
            // tableLayoutPanel37
            //
            this.tableLayoutPanel37.ColumnCount = 1;
            this.tableLayoutPanel37.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel37.Controls.Add(this.lblctweightdtl, 0, 0);
            this.tableLayoutPanel37.Location = new System.Drawing.Point(5, 365);
            this.tableLayoutPanel37.Name = "tableLayoutPanel37";
            this.tableLayoutPanel37.RowCount = 1;
            this.tableLayoutPanel37.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel37.Size = new System.Drawing.Size(880, 23);
            this.tableLayoutPanel37.TabIndex = 15034;
            //
            // lblctweightdtl
            //
            this.lblctweightdtl.AutoSize = true;
            this.lblctweightdtl.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblctweightdtl.ForeColor = System.Drawing.Color.Teal;
            this.lblctweightdtl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblctweightdtl.Location = new System.Drawing.Point(3, 0);
            this.lblctweightdtl.Name = "lblctweightdtl";
            this.lblctweightdtl.Size = new System.Drawing.Size(99, 18);
            this.lblctweightdtl.TabIndex = 0;
            this.lblctweightdtl.Text = "Weight Details";
            //
            // tableLayoutPanel36
            //
            this.tableLayoutPanel36.ColumnCount = 1;
            this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel36.Controls.Add(this.lblcttrasportdtl, 0, 0);
            this.tableLayoutPanel36.Location = new System.Drawing.Point(5, 276);
            this.tableLayoutPanel36.Name = "tableLayoutPanel36";
            this.tableLayoutPanel36.RowCount = 1;
            this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel36.Size = new System.Drawing.Size(880, 23);
            this.tableLayoutPanel36.TabIndex = 15033;
            //
            // lblcttrasportdtl
            //
            this.lblcttrasportdtl.AutoSize = true;
            this.lblcttrasportdtl.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblcttrasportdtl.ForeColor = System.Drawing.Color.Teal;
            this.lblcttrasportdtl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblcttrasportdtl.Location = new System.Drawing.Point(3, 0);
            this.lblcttrasportdtl.Name = "lblcttrasportdtl";
            this.lblcttrasportdtl.Size = new System.Drawing.Size(112, 18);
            this.lblcttrasportdtl.TabIndex = 0;
            this.lblcttrasportdtl.Text = "Transport Details";
            //
            // tableLayoutPanel35
            //
            this.tableLayoutPanel35.ColumnCount = 1;
            this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel35.Controls.Add(this.lblctconsdt, 0, 0);
            this.tableLayoutPanel35.Location = new System.Drawing.Point(5, 125);
            this.tableLayoutPanel35.Name = "tableLayoutPanel35";
            this.tableLayoutPanel35.RowCount = 1;
            this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel35.Size = new System.Drawing.Size(880, 23);
            this.tableLayoutPanel35.TabIndex = 15032;
            //
            // lblctconsdt
            //
            this.lblctconsdt.AutoSize = true;
            this.lblctconsdt.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblctconsdt.ForeColor = System.Drawing.Color.Teal;
            this.lblctconsdt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblctconsdt.Location = new System.Drawing.Point(3, 0);
            this.lblctconsdt.Name = "lblctconsdt";
            this.lblctconsdt.Size = new System.Drawing.Size(119, 18);
            this.lblctconsdt.TabIndex = 0;
            this.lblctconsdt.Text = "Consignee Details";
            //
            // tableLayoutPanel34
            //
            this.tableLayoutPanel34.ColumnCount = 4;
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel34.Controls.Add(this.CTcmbmineral, 2, 1);
            this.tableLayoutPanel34.Controls.Add(this.lblctmineralstocket, 3, 0);
            this.tableLayoutPanel34.Controls.Add(this.lblctmineral, 2, 0);
            this.tableLayoutPanel34.Controls.Add(this.CTtxtmineralstockbalace, 3, 1);
            this.tableLayoutPanel34.Controls.Add(this.CTcmblocation, 1, 1);
            this.tableLayoutPanel34.Controls.Add(this.CTcmbdealername, 0, 1);
            this.tableLayoutPanel34.Controls.Add(this.lblctlocation, 1, 0);
            this.tableLayoutPanel34.Controls.Add(this.lblctdealername, 0, 0);
            this.tableLayoutPanel34.Location = new System.Drawing.Point(5, 3);
            this.tableLayoutPanel34.Name = "tableLayoutPanel34";
            this.tableLayoutPanel34.RowCount = 2;
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel34.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel34.TabIndex = 15031;
            this.tableLayoutPanel34.TabStop = true;
            //
            // CTcmbmineral
            //
            this.CTcmbmineral.Font = new System.Drawing.Font("Calibri", 9F);
            this.CTcmbmineral.FormattingEnabled = true;
            this.CTcmbmineral.Location = new System.Drawing.Point(444, 31);
            this.CTcmbmineral.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CTcmbmineral.Name = "CTcmbmineral";
            this.CTcmbmineral.Size = new System.Drawing.Size(212, 22);
            this.CTcmbmineral.TabIndex = 335;
            this.CTcmbmineral.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CTcmbmineral_KeyPress);
            //
            // lblctmineralstocket
            //
            this.lblctmineralstocket.AutoSize = true;
            this.lblctmineralstocket.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblctmineralstocket.ForeColor = System.Drawing.Color.Black;
            this.lblctmineralstocket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblctmineralstocket.Location = new System.Drawing.Point(664, 0);
            this.lblctmineralstocket.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblctmineralstocket.Name = "lblctmineralstocket";
            this.lblctmineralstocket.Size = new System.Drawing.Size(98, 18);
            this.lblctmineralstocket.TabIndex = 0;
            this.lblctmineralstocket.Text = " Balance Stock ";
            //
            // lblctmineral
            //
            this.lblctmineral.AutoSize = true;
            this.lblctmineral.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblctmineral.ForeColor = System.Drawing.Color.Black;
            this.lblctmineral.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblctmineral.Location = new System.Drawing.Point(444, 0);
            this.lblctmineral.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblctmineral.Name = "lblctmineral";
            this.lblctmineral.Size = new System.Drawing.Size(57, 18);
            this.lblctmineral.TabIndex = 0;
            this.lblctmineral.Text = "Mineral";
            //
            // CTtxtmineralstockbalace
            //
            this.CTtxtmineralstockbalace.Enabled = false;
            this.CTtxtmineralstockbalace.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CTtxtmineralstockbalace.ForeColor = System.Drawing.Color.Red;
            this.CTtxtmineralstockbalace.Location = new System.Drawing.Point(663, 31);
            this.CTtxtmineralstockbalace.Name = "CTtxtmineralstockbalace";
            this.CTtxtmineralstockbalace.ReadOnly = true;
            this.CTtxtmineralstockbalace.Size = new System.Drawing.Size(214, 23);
            this.CTtxtmineralstockbalace.TabIndex = 101;
            this.CTtxtmineralstockbalace.Text = "0.00";
            //
            // CTcmblocation
            //
            this.CTcmblocation.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CTcmblocation.FormattingEnabled = true;
            this.CTcmblocation.Location = new System.Drawing.Point(224, 31);
            this.CTcmblocation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.CTcmblocation.Name = "CTcmblocation";
            this.CTcmblocation.Size = new System.Drawing.Size(212, 23);
            this.CTcmblocation.TabIndex = 334;
            this.CTcmblocation.SelectedIndexChanged += new System.EventHandler(this.CTcmblocation_SelectedIndexChanged);
            this.CTcmblocation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CTcmblocation_KeyPress);
            //
            // CTcmbdealername
            //
            this.CTcmbdealername.Location = new System.Drawing.Point(3, 31);
            this.CTcmbdealername.Name = "CTcmbdealername";
            this.CTcmbdealername.Size = new System.Drawing.Size(214, 26);
            this.CTcmbdealername.TabIndex = 333;
            this.CTcmbdealername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CTcmbdealername_KeyPress);
            this.CTcmbdealername.Validated += new System.EventHandler(this.CTcmbdealername_Validated);
            //
            // lblctlocation
            //
            this.lblctlocation.AutoSize = true;
            this.lblctlocation.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblctlocation.ForeColor = System.Drawing.Color.Black;
            this.lblctlocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblctlocation.Location = new System.Drawing.Point(224, 0);
            this.lblctlocation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblctlocation.Name = "lblctlocation";
            this.lblctlocation.Size = new System.Drawing.Size(60, 18);
            this.lblctlocation.TabIndex = 0;
            this.lblctlocation.Text = "Location";
            //
            // lblctdealername
            //
            this.lblctdealername.AutoSize = true;
            this.lblctdealername.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            this.lblctdealername.ForeColor = System.Drawing.Color.Black;
            this.lblctdealername.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblctdealername.Location = new System.Drawing.Point(4, 0);
            this.lblctdealername.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblctdealername.Name = "lblctdealername";
            this.lblctdealername.Size = new System.Drawing.Size(89, 18);
            this.lblctdealername.TabIndex = 0;
            this.lblctdealername.Text = "Dealer Name";
            //
            // tableLayoutPanel33
            //
            this.tableLayoutPanel33.ColumnCount = 4;
            this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        }
    }
}
