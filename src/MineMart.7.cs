/*
 * Places read-only detail grids and weigh-slip entry, save and print controls on the form, wiring
 * their event handlers.
 */
using SolbeRio.DGMS;
using Newtonsoft.Json;
using static System.Windows.Forms.LinkLabel;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        [STAThread]
        [System.Obsolete]
        private void InitializeComponentPart7()
        {
            this.lbldealarname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbldealarname.Location = new System.Drawing.Point(4, 0);
            this.lbldealarname.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbldealarname.Name = "lbldealarname";
            this.lbldealarname.Size = new System.Drawing.Size(89, 18);
            this.lbldealarname.TabIndex = 155;
            this.lbldealarname.Text = "Dealer Name";
            // 
            // tableLayoutPanel51
            // 
            this.tableLayoutPanel51.ColumnCount = 4;
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel51.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel51.Controls.Add(this.lbluctapporxdtl, 3, 0);
            this.tableLayoutPanel51.Controls.Add(this.UCTtxtapproxRoyalty, 3, 1);
            this.tableLayoutPanel51.Controls.Add(this.lbluctlocation, 2, 0);
            this.tableLayoutPanel51.Controls.Add(this.UCTcmbmineraluserfor, 1, 1);
            this.tableLayoutPanel51.Controls.Add(this.UCTtxtLocation, 2, 1);
            this.tableLayoutPanel51.Controls.Add(this.lbluctmineralusefor, 1, 0);
            this.tableLayoutPanel51.Controls.Add(this.lbluctmineral, 0, 0);
            this.tableLayoutPanel51.Controls.Add(this.UCTcmbmineral, 0, 1);
            this.tableLayoutPanel51.Location = new System.Drawing.Point(5, 128);
            this.tableLayoutPanel51.Name = "tableLayoutPanel51";
            this.tableLayoutPanel51.RowCount = 2;
            this.tableLayoutPanel51.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel51.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel51.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel51.TabIndex = 15038;
            // 
            // lbluctapporxdtl
            // 
            this.lbluctapporxdtl.AutoSize = true;
            this.lbluctapporxdtl.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctapporxdtl.ForeColor = System.Drawing.Color.Black;
            this.lbluctapporxdtl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctapporxdtl.Location = new System.Drawing.Point(663, 0);
            this.lbluctapporxdtl.Name = "lbluctapporxdtl";
            this.lbluctapporxdtl.Size = new System.Drawing.Size(102, 18);
            this.lbluctapporxdtl.TabIndex = 162;
            this.lbluctapporxdtl.Text = "Approx Royalty";
            // 
            // UCTtxtapproxRoyalty
            // 
            this.UCTtxtapproxRoyalty.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtapproxRoyalty.HideSelection = false;
            this.UCTtxtapproxRoyalty.Location = new System.Drawing.Point(663, 31);
            this.UCTtxtapproxRoyalty.Name = "UCTtxtapproxRoyalty";
            this.UCTtxtapproxRoyalty.ReadOnly = true;
            this.UCTtxtapproxRoyalty.Size = new System.Drawing.Size(214, 23);
            this.UCTtxtapproxRoyalty.TabIndex = 163;
            this.UCTtxtapproxRoyalty.TabStop = false;
            // 
            // lbluctlocation
            // 
            this.lbluctlocation.AutoSize = true;
            this.lbluctlocation.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctlocation.ForeColor = System.Drawing.Color.Black;
            this.lbluctlocation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctlocation.Location = new System.Drawing.Point(444, 0);
            this.lbluctlocation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctlocation.Name = "lbluctlocation";
            this.lbluctlocation.Size = new System.Drawing.Size(60, 18);
            this.lbluctlocation.TabIndex = 157;
            this.lbluctlocation.Text = "Location";
            // 
            // UCTcmbmineraluserfor
            // 
            this.UCTcmbmineraluserfor.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTcmbmineraluserfor.HideSelection = false;
            this.UCTcmbmineraluserfor.Location = new System.Drawing.Point(224, 31);
            this.UCTcmbmineraluserfor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTcmbmineraluserfor.Name = "UCTcmbmineraluserfor";
            this.UCTcmbmineraluserfor.ReadOnly = true;
            this.UCTcmbmineraluserfor.Size = new System.Drawing.Size(212, 23);
            this.UCTcmbmineraluserfor.TabIndex = 156;
            this.UCTcmbmineraluserfor.TabStop = false;
            // 
            // UCTtxtLocation
            // 
            this.UCTtxtLocation.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtLocation.HideSelection = false;
            this.UCTtxtLocation.Location = new System.Drawing.Point(444, 31);
            this.UCTtxtLocation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtLocation.Name = "UCTtxtLocation";
            this.UCTtxtLocation.ReadOnly = true;
            this.UCTtxtLocation.Size = new System.Drawing.Size(212, 23);
            this.UCTtxtLocation.TabIndex = 158;
            this.UCTtxtLocation.TabStop = false;
            // 
            // lbluctmineralusefor
            // 
            this.lbluctmineralusefor.AutoSize = true;
            this.lbluctmineralusefor.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctmineralusefor.ForeColor = System.Drawing.Color.Black;
            this.lbluctmineralusefor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctmineralusefor.Location = new System.Drawing.Point(224, 0);
            this.lbluctmineralusefor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctmineralusefor.Name = "lbluctmineralusefor";
            this.lbluctmineralusefor.Size = new System.Drawing.Size(115, 18);
            this.lbluctmineralusefor.TabIndex = 154;
            this.lbluctmineralusefor.Text = "Mineral Used For";
            // 
            // lbluctmineral
            // 
            this.lbluctmineral.AutoSize = true;
            this.lbluctmineral.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctmineral.ForeColor = System.Drawing.Color.Black;
            this.lbluctmineral.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctmineral.Location = new System.Drawing.Point(4, 0);
            this.lbluctmineral.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctmineral.Name = "lbluctmineral";
            this.lbluctmineral.Size = new System.Drawing.Size(57, 18);
            this.lbluctmineral.TabIndex = 151;
            this.lbluctmineral.Text = "Mineral";
            // 
            // UCTcmbmineral
            // 
            this.UCTcmbmineral.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTcmbmineral.HideSelection = false;
            this.UCTcmbmineral.Location = new System.Drawing.Point(4, 31);
            this.UCTcmbmineral.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTcmbmineral.Name = "UCTcmbmineral";
            this.UCTcmbmineral.ReadOnly = true;
            this.UCTcmbmineral.Size = new System.Drawing.Size(212, 23);
            this.UCTcmbmineral.TabIndex = 153;
            this.UCTcmbmineral.TabStop = false;
            // 
            // tableLayoutPanel50
            // 
            this.tableLayoutPanel50.ColumnCount = 4;
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel50.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel50.Controls.Add(this.UCTcmbconsigneename, 0, 1);
            this.tableLayoutPanel50.Controls.Add(this.UCTtxttransactiontype, 3, 1);
            this.tableLayoutPanel50.Controls.Add(this.UCTcmbconsigneeaddress, 1, 1);
            this.tableLayoutPanel50.Controls.Add(this.lblucttrasporttype, 3, 0);
            this.tableLayoutPanel50.Controls.Add(this.UCTtxtconsigneegst, 2, 1);
            this.tableLayoutPanel50.Controls.Add(this.lbluctconsgst, 2, 0);
            this.tableLayoutPanel50.Controls.Add(this.lbluctaddress, 1, 0);
            this.tableLayoutPanel50.Controls.Add(this.lbluctconsinme, 0, 0);
            this.tableLayoutPanel50.Location = new System.Drawing.Point(5, 218);
            this.tableLayoutPanel50.Name = "tableLayoutPanel50";
            this.tableLayoutPanel50.RowCount = 2;
            this.tableLayoutPanel50.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel50.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel50.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel50.TabIndex = 15037;
            // 
            // UCTcmbconsigneename
            // 
            this.UCTcmbconsigneename.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTcmbconsigneename.HideSelection = false;
            this.UCTcmbconsigneename.Location = new System.Drawing.Point(4, 31);
            this.UCTcmbconsigneename.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTcmbconsigneename.Name = "UCTcmbconsigneename";
            this.UCTcmbconsigneename.ReadOnly = true;
            this.UCTcmbconsigneename.Size = new System.Drawing.Size(212, 23);
            this.UCTcmbconsigneename.TabIndex = 170;
            this.UCTcmbconsigneename.TabStop = false;
            // 
            // UCTtxttransactiontype
            // 
            this.UCTtxttransactiontype.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxttransactiontype.HideSelection = false;
            this.UCTtxttransactiontype.Location = new System.Drawing.Point(664, 31);
            this.UCTtxttransactiontype.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxttransactiontype.Name = "UCTtxttransactiontype";
            this.UCTtxttransactiontype.ReadOnly = true;
            this.UCTtxttransactiontype.Size = new System.Drawing.Size(212, 23);
            this.UCTtxttransactiontype.TabIndex = 164;
            this.UCTtxttransactiontype.TabStop = false;
            // 
            // UCTcmbconsigneeaddress
            // 
            this.UCTcmbconsigneeaddress.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTcmbconsigneeaddress.HideSelection = false;
            this.UCTcmbconsigneeaddress.Location = new System.Drawing.Point(224, 31);
            this.UCTcmbconsigneeaddress.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTcmbconsigneeaddress.Name = "UCTcmbconsigneeaddress";
            this.UCTcmbconsigneeaddress.ReadOnly = true;
            this.UCTcmbconsigneeaddress.Size = new System.Drawing.Size(212, 23);
            this.UCTcmbconsigneeaddress.TabIndex = 171;
            this.UCTcmbconsigneeaddress.TabStop = false;
            // 
            // lblucttrasporttype
            // 
            this.lblucttrasporttype.AutoSize = true;
            this.lblucttrasporttype.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblucttrasporttype.ForeColor = System.Drawing.Color.Black;
            this.lblucttrasporttype.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblucttrasporttype.Location = new System.Drawing.Point(664, 0);
            this.lblucttrasporttype.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblucttrasporttype.Name = "lblucttrasporttype";
            this.lblucttrasporttype.Size = new System.Drawing.Size(111, 18);
            this.lblucttrasporttype.TabIndex = 165;
            this.lblucttrasporttype.Text = "Transaction Type";
            // 
            // UCTtxtconsigneegst
            // 
            this.UCTtxtconsigneegst.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtconsigneegst.HideSelection = false;
            this.UCTtxtconsigneegst.Location = new System.Drawing.Point(444, 31);
            this.UCTtxtconsigneegst.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtconsigneegst.Name = "UCTtxtconsigneegst";
            this.UCTtxtconsigneegst.ReadOnly = true;
            this.UCTtxtconsigneegst.Size = new System.Drawing.Size(212, 23);
            this.UCTtxtconsigneegst.TabIndex = 167;
            this.UCTtxtconsigneegst.TabStop = false;
            // 
            // lbluctconsgst
            // 
            this.lbluctconsgst.AutoSize = true;
            this.lbluctconsgst.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctconsgst.ForeColor = System.Drawing.Color.Black;
            this.lbluctconsgst.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctconsgst.Location = new System.Drawing.Point(444, 0);
            this.lbluctconsgst.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctconsgst.Name = "lbluctconsgst";
            this.lbluctconsgst.Size = new System.Drawing.Size(46, 18);
            this.lbluctconsgst.TabIndex = 166;
            this.lbluctconsgst.Text = "GSTIN";
            // 
            // lbluctaddress
            // 
            this.lbluctaddress.AutoSize = true;
            this.lbluctaddress.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctaddress.ForeColor = System.Drawing.Color.Black;
            this.lbluctaddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctaddress.Location = new System.Drawing.Point(224, 0);
            this.lbluctaddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctaddress.Name = "lbluctaddress";
            this.lbluctaddress.Size = new System.Drawing.Size(58, 18);
            this.lbluctaddress.TabIndex = 169;
            this.lbluctaddress.Text = "Address";
            // 
            // lbluctconsinme
            // 
            this.lbluctconsinme.AutoSize = true;
            this.lbluctconsinme.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctconsinme.ForeColor = System.Drawing.Color.Black;
            this.lbluctconsinme.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctconsinme.Location = new System.Drawing.Point(4, 0);
            this.lbluctconsinme.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctconsinme.Name = "lbluctconsinme";
            this.lbluctconsinme.Size = new System.Drawing.Size(45, 18);
            this.lbluctconsinme.TabIndex = 168;
            this.lbluctconsinme.Text = "Name";
            // 
            // tableLayoutPanel47
            // 
            this.tableLayoutPanel47.ColumnCount = 4;
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel47.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel47.Controls.Add(this.UCTtxtapproxtime, 3, 1);
            this.tableLayoutPanel47.Controls.Add(this.UCTtxtdrivemobile, 2, 1);
            this.tableLayoutPanel47.Controls.Add(this.UCTtxtvechilenumber, 0, 1);
            this.tableLayoutPanel47.Controls.Add(this.UCTtxtdrivername, 1, 1);
            this.tableLayoutPanel47.Controls.Add(this.lbluctapproxtime, 3, 0);
            this.tableLayoutPanel47.Controls.Add(this.lbluctdrivermble, 2, 0);
            this.tableLayoutPanel47.Controls.Add(this.lbluctdrivername, 1, 0);
            this.tableLayoutPanel47.Controls.Add(this.lbluctvehicleno, 0, 0);
            this.tableLayoutPanel47.Location = new System.Drawing.Point(5, 307);
            this.tableLayoutPanel47.Name = "tableLayoutPanel47";
            this.tableLayoutPanel47.RowCount = 2;
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel47.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel47.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel47.TabIndex = 15036;
            // 
            // UCTtxtapproxtime
            // 
            this.UCTtxtapproxtime.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtapproxtime.HideSelection = false;
            this.UCTtxtapproxtime.Location = new System.Drawing.Point(664, 31);
            this.UCTtxtapproxtime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtapproxtime.Name = "UCTtxtapproxtime";
            this.UCTtxtapproxtime.ReadOnly = true;
            this.UCTtxtapproxtime.Size = new System.Drawing.Size(212, 23);
            this.UCTtxtapproxtime.TabIndex = 176;
            this.UCTtxtapproxtime.TabStop = false;
            // 
            // UCTtxtdrivemobile
            // 
            this.UCTtxtdrivemobile.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtdrivemobile.HideSelection = false;
            this.UCTtxtdrivemobile.Location = new System.Drawing.Point(444, 31);
            this.UCTtxtdrivemobile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtdrivemobile.Name = "UCTtxtdrivemobile";
            this.UCTtxtdrivemobile.ReadOnly = true;
            this.UCTtxtdrivemobile.Size = new System.Drawing.Size(212, 23);
            this.UCTtxtdrivemobile.TabIndex = 180;
            this.UCTtxtdrivemobile.TabStop = false;
            // 
            // UCTtxtvechilenumber
            // 
            this.UCTtxtvechilenumber.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtvechilenumber.HideSelection = false;
            this.UCTtxtvechilenumber.Location = new System.Drawing.Point(4, 31);
            this.UCTtxtvechilenumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtvechilenumber.Name = "UCTtxtvechilenumber";
            this.UCTtxtvechilenumber.ReadOnly = true;
            this.UCTtxtvechilenumber.Size = new System.Drawing.Size(212, 23);
            this.UCTtxtvechilenumber.TabIndex = 185;
            this.UCTtxtvechilenumber.TabStop = false;
            // 
            // UCTtxtdrivername
            // 
            this.UCTtxtdrivername.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtdrivername.HideSelection = false;
            this.UCTtxtdrivername.Location = new System.Drawing.Point(224, 31);
            this.UCTtxtdrivername.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtdrivername.Name = "UCTtxtdrivername";
            this.UCTtxtdrivername.ReadOnly = true;
            this.UCTtxtdrivername.Size = new System.Drawing.Size(212, 23);
            this.UCTtxtdrivername.TabIndex = 187;
            this.UCTtxtdrivername.TabStop = false;
            // 
            // lbluctapproxtime
            // 
            this.lbluctapproxtime.AutoSize = true;
            this.lbluctapproxtime.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctapproxtime.ForeColor = System.Drawing.Color.Black;
            this.lbluctapproxtime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctapproxtime.Location = new System.Drawing.Point(664, 0);
            this.lbluctapproxtime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctapproxtime.Name = "lbluctapproxtime";
            this.lbluctapproxtime.Size = new System.Drawing.Size(151, 18);
            this.lbluctapproxtime.TabIndex = 175;
            this.lbluctapproxtime.Text = "Approx Time (In Hours)";
            // 
            // lbluctdrivermble
            // 
            this.lbluctdrivermble.AutoSize = true;
            this.lbluctdrivermble.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctdrivermble.ForeColor = System.Drawing.Color.Black;
            this.lbluctdrivermble.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctdrivermble.Location = new System.Drawing.Point(444, 0);
            this.lbluctdrivermble.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctdrivermble.Name = "lbluctdrivermble";
            this.lbluctdrivermble.Size = new System.Drawing.Size(53, 18);
            this.lbluctdrivermble.TabIndex = 178;
            this.lbluctdrivermble.Text = "Mobile";
            // 
            // lbluctdrivername
            // 
            this.lbluctdrivername.AutoSize = true;
            this.lbluctdrivername.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctdrivername.ForeColor = System.Drawing.Color.Black;
            this.lbluctdrivername.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctdrivername.Location = new System.Drawing.Point(224, 0);
            this.lbluctdrivername.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctdrivername.Name = "lbluctdrivername";
            this.lbluctdrivername.Size = new System.Drawing.Size(45, 18);
            this.lbluctdrivername.TabIndex = 184;
            this.lbluctdrivername.Text = "Name";
            // 
            // lbluctvehicleno
            // 
            this.lbluctvehicleno.AutoSize = true;
            this.lbluctvehicleno.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctvehicleno.ForeColor = System.Drawing.Color.Black;
            this.lbluctvehicleno.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctvehicleno.Location = new System.Drawing.Point(4, 0);
            this.lbluctvehicleno.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctvehicleno.Name = "lbluctvehicleno";
            this.lbluctvehicleno.Size = new System.Drawing.Size(108, 18);
            this.lbluctvehicleno.TabIndex = 182;
            this.lbluctvehicleno.Text = "Vehicle Number";
            // 
            // tableLayoutPanel43
            // 
            this.tableLayoutPanel43.ColumnCount = 4;
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel43.Controls.Add(this.lbluntpcapacity, 3, 0);
            this.tableLayoutPanel43.Controls.Add(this.UCTtxtnetweight, 2, 1);
            this.tableLayoutPanel43.Controls.Add(this.UCTtxtgrossweight, 1, 1);
            this.tableLayoutPanel43.Controls.Add(this.UCTtxttareweight, 0, 1);
            this.tableLayoutPanel43.Controls.Add(this.lbluctnetwght, 2, 0);
            this.tableLayoutPanel43.Controls.Add(this.lbluctgrosswght, 1, 0);
            this.tableLayoutPanel43.Controls.Add(this.lbltarewght, 0, 0);
            this.tableLayoutPanel43.Controls.Add(this.rtxtuntransitpass, 3, 1);
            this.tableLayoutPanel43.Location = new System.Drawing.Point(5, 397);
            this.tableLayoutPanel43.Name = "tableLayoutPanel43";
            this.tableLayoutPanel43.RowCount = 2;
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel43.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel43.TabIndex = 15034;
            // 
            // lbluntpcapacity
            // 
            this.lbluntpcapacity.AutoSize = true;
            this.lbluntpcapacity.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluntpcapacity.ForeColor = System.Drawing.Color.Black;
            this.lbluntpcapacity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluntpcapacity.Location = new System.Drawing.Point(664, 0);
            this.lbluntpcapacity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluntpcapacity.Name = "lbluntpcapacity";
            this.lbluntpcapacity.Size = new System.Drawing.Size(110, 18);
            this.lbluntpcapacity.TabIndex = 205;
            this.lbluntpcapacity.Text = "Capacity (In Ton)";
            // 
            // UCTtxtnetweight
            // 
            this.UCTtxtnetweight.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtnetweight.HideSelection = false;
            this.UCTtxtnetweight.Location = new System.Drawing.Point(444, 31);
            this.UCTtxtnetweight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtnetweight.Name = "UCTtxtnetweight";
            this.UCTtxtnetweight.ReadOnly = true;
            this.UCTtxtnetweight.Size = new System.Drawing.Size(212, 23);
            this.UCTtxtnetweight.TabIndex = 199;
            this.UCTtxtnetweight.TabStop = false;
            this.UCTtxtnetweight.Text = "0";
            // 
            // UCTtxtgrossweight
            // 
            this.UCTtxtgrossweight.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtgrossweight.HideSelection = false;
            this.UCTtxtgrossweight.Location = new System.Drawing.Point(224, 31);
            this.UCTtxtgrossweight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtgrossweight.Name = "UCTtxtgrossweight";
            this.UCTtxtgrossweight.ReadOnly = true;
            this.UCTtxtgrossweight.Size = new System.Drawing.Size(212, 23);
            this.UCTtxtgrossweight.TabIndex = 201;
            this.UCTtxtgrossweight.TabStop = false;
            this.UCTtxtgrossweight.Text = "0";
            // 
            // UCTtxttareweight
            // 
            this.UCTtxttareweight.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxttareweight.HideSelection = false;
            this.UCTtxttareweight.Location = new System.Drawing.Point(4, 31);
            this.UCTtxttareweight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxttareweight.Name = "UCTtxttareweight";
            this.UCTtxttareweight.ReadOnly = true;
            this.UCTtxttareweight.Size = new System.Drawing.Size(212, 23);
            this.UCTtxttareweight.TabIndex = 197;
            this.UCTtxttareweight.TabStop = false;
            this.UCTtxttareweight.Text = "0.000";
            // 
            // lbluctnetwght
            // 
            this.lbluctnetwght.AutoSize = true;
            this.lbluctnetwght.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctnetwght.ForeColor = System.Drawing.Color.Black;
            this.lbluctnetwght.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctnetwght.Location = new System.Drawing.Point(444, 0);
            this.lbluctnetwght.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctnetwght.Name = "lbluctnetwght";
            this.lbluctnetwght.Size = new System.Drawing.Size(181, 18);
            this.lbluctnetwght.TabIndex = 198;
            this.lbluctnetwght.Text = "Net Mineral Weight (In Ton)";
            // 
            // lbluctgrosswght
            // 
            this.lbluctgrosswght.AutoSize = true;
            this.lbluctgrosswght.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbluctgrosswght.ForeColor = System.Drawing.Color.Black;
            this.lbluctgrosswght.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbluctgrosswght.Location = new System.Drawing.Point(224, 0);
            this.lbluctgrosswght.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbluctgrosswght.Name = "lbluctgrosswght";
            this.lbluctgrosswght.Size = new System.Drawing.Size(190, 18);
            this.lbluctgrosswght.TabIndex = 200;
            this.lbluctgrosswght.Text = "Gross Vehicle Weight (In Ton)";
            // 
            // lbltarewght
            // 
            this.lbltarewght.AutoSize = true;
            this.lbltarewght.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbltarewght.ForeColor = System.Drawing.Color.Black;
            this.lbltarewght.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbltarewght.Location = new System.Drawing.Point(4, 0);
            this.lbltarewght.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbltarewght.Name = "lbltarewght";
            this.lbltarewght.Size = new System.Drawing.Size(132, 18);
            this.lbltarewght.TabIndex = 196;
            this.lbltarewght.Text = "Tare Weight (In Ton)";
            // 
            // rtxtuntransitpass
            // 
            this.rtxtuntransitpass.AutoWordSelection = true;
            this.rtxtuntransitpass.BackColor = System.Drawing.Color.White;
            this.rtxtuntransitpass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtuntransitpass.Cursor = System.Windows.Forms.Cursors.No;
            this.rtxtuntransitpass.Enabled = false;
            this.rtxtuntransitpass.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rtxtuntransitpass.ForeColor = System.Drawing.Color.Red;
            this.rtxtuntransitpass.Location = new System.Drawing.Point(665, 33);
            this.rtxtuntransitpass.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.rtxtuntransitpass.Multiline = false;
            this.rtxtuntransitpass.Name = "rtxtuntransitpass";
            this.rtxtuntransitpass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtxtuntransitpass.Size = new System.Drawing.Size(212, 22);
            this.rtxtuntransitpass.TabIndex = 2138;
            this.rtxtuntransitpass.TabStop = false;
            this.rtxtuntransitpass.Text = "0.000";
            // 
            // tableLayoutPanel29
            // 
            this.tableLayoutPanel29.ColumnCount = 4;
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.905184F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.63131F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.49495F));
            this.tableLayoutPanel29.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel29.Controls.Add(this.UCTtxtuncrapproxroyalty, 0, 0);
            this.tableLayoutPanel29.Controls.Add(this.UCTtxtcombroyalityschedule, 0, 1);
            this.tableLayoutPanel29.Controls.Add(this.UCTtxtsearch, 1, 1);
            this.tableLayoutPanel29.Controls.Add(this.UCTbtnsearch, 2, 1);
            this.tableLayoutPanel29.Controls.Add(this.UCTtxtroyaltyschrate, 3, 0);
            this.tableLayoutPanel29.Location = new System.Drawing.Point(5, 7);
            this.tableLayoutPanel29.Name = "tableLayoutPanel29";
            this.tableLayoutPanel29.RowCount = 2;
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.07547F));
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67.92453F));
            this.tableLayoutPanel29.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel29.Size = new System.Drawing.Size(883, 53);
            this.tableLayoutPanel29.TabIndex = 15033;
            // 
            // UCTtxtuncrapproxroyalty
            // 
            this.UCTtxtuncrapproxroyalty.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtuncrapproxroyalty.HideSelection = false;
            this.UCTtxtuncrapproxroyalty.Location = new System.Drawing.Point(4, 3);
            this.UCTtxtuncrapproxroyalty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtuncrapproxroyalty.Name = "UCTtxtuncrapproxroyalty";
            this.UCTtxtuncrapproxroyalty.ReadOnly = true;
            this.UCTtxtuncrapproxroyalty.Size = new System.Drawing.Size(186, 23);
            this.UCTtxtuncrapproxroyalty.TabIndex = 15069;
            this.UCTtxtuncrapproxroyalty.TabStop = false;
            this.UCTtxtuncrapproxroyalty.Visible = false;
            // 
            // UCTtxtcombroyalityschedule
            // 
            this.UCTtxtcombroyalityschedule.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtcombroyalityschedule.HideSelection = false;
            this.UCTtxtcombroyalityschedule.Location = new System.Drawing.Point(4, 19);
            this.UCTtxtcombroyalityschedule.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtcombroyalityschedule.Name = "UCTtxtcombroyalityschedule";
            this.UCTtxtcombroyalityschedule.ReadOnly = true;
            this.UCTtxtcombroyalityschedule.Size = new System.Drawing.Size(186, 23);
            this.UCTtxtcombroyalityschedule.TabIndex = 209;
            this.UCTtxtcombroyalityschedule.TabStop = false;
            this.UCTtxtcombroyalityschedule.Visible = false;
            // 
            // UCTtxtsearch
            // 
            this.UCTtxtsearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.UCTtxtsearch.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtsearch.Location = new System.Drawing.Point(201, 19);
            this.UCTtxtsearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtsearch.Name = "UCTtxtsearch";
            this.UCTtxtsearch.Size = new System.Drawing.Size(370, 25);
            this.UCTtxtsearch.TabIndex = 149;
            // 
            // UCTbtnsearch
            // 
            this.UCTbtnsearch.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.UCTbtnsearch.FlatAppearance.BorderSize = 0;
            this.UCTbtnsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UCTbtnsearch.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.UCTbtnsearch.ForeColor = System.Drawing.Color.White;
            this.UCTbtnsearch.Image = global::SolbeRio.Properties.Resources.sarch;
            this.UCTbtnsearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.UCTbtnsearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UCTbtnsearch.Location = new System.Drawing.Point(602, 19);
            this.UCTbtnsearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTbtnsearch.Name = "UCTbtnsearch";
            this.UCTbtnsearch.Size = new System.Drawing.Size(116, 27);
            this.UCTbtnsearch.TabIndex = 150;
            this.UCTbtnsearch.Text = "Search";
            this.UCTbtnsearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UCTbtnsearch.UseVisualStyleBackColor = false;
            this.UCTbtnsearch.Click += new System.EventHandler(this.UCTbtnsearch_Click);
            // 
            // UCTtxtroyaltyschrate
            // 
            this.UCTtxtroyaltyschrate.Font = new System.Drawing.Font("Calibri", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.UCTtxtroyaltyschrate.HideSelection = false;
            this.UCTtxtroyaltyschrate.Location = new System.Drawing.Point(796, 3);
            this.UCTtxtroyaltyschrate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UCTtxtroyaltyschrate.Name = "UCTtxtroyaltyschrate";
            this.UCTtxtroyaltyschrate.ReadOnly = true;
            this.UCTtxtroyaltyschrate.Size = new System.Drawing.Size(83, 23);
            this.UCTtxtroyaltyschrate.TabIndex = 15070;
            this.UCTtxtroyaltyschrate.TabStop = false;
            this.UCTtxtroyaltyschrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UCTtxtroyaltyschrate.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.tableLayoutPanel67);
            this.tabPage4.Controls.Add(this.tableLayoutPanel66);
            this.tabPage4.Controls.Add(this.tableLayoutPanel65);
            this.tabPage4.Controls.Add(this.tableLayoutPanel64);
            this.tabPage4.Controls.Add(this.tableLayoutPanel63);
            this.tabPage4.Controls.Add(this.tableLayoutPanel61);
            this.tabPage4.Controls.Add(this.tableLayoutPanel60);
            this.tabPage4.Controls.Add(this.tableLayoutPanel59);
            this.tabPage4.Controls.Add(this.datagridweighslip);
            this.tabPage4.Font = new System.Drawing.Font("Segoe UI", 8.75F, System.Drawing.FontStyle.Bold);
            this.tabPage4.ForeColor = System.Drawing.Color.Teal;
            this.tabPage4.ImageKey = "wslip.png";
            this.tabPage4.Location = new System.Drawing.Point(4, 44);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(900, 612);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Weigh Slip";
            this.tabPage4.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // tableLayoutPanel67
            // 
            this.tableLayoutPanel67.ColumnCount = 1;
            this.tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel67.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel67.Controls.Add(this.txtremarkweightslip, 0, 1);
            this.tableLayoutPanel67.Controls.Add(this.lblwsremarks, 0, 0);
            this.tableLayoutPanel67.Location = new System.Drawing.Point(5, 291);
            this.tableLayoutPanel67.Name = "tableLayoutPanel67";
            this.tableLayoutPanel67.RowCount = 2;
            this.tableLayoutPanel67.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel67.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel67.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel67.TabIndex = 15068;
            this.tableLayoutPanel67.TabStop = true;
            // 
            // txtremarkweightslip
            // 
            this.txtremarkweightslip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtremarkweightslip.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.txtremarkweightslip.Location = new System.Drawing.Point(4, 31);
            this.txtremarkweightslip.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtremarkweightslip.Name = "txtremarkweightslip";
            this.txtremarkweightslip.Size = new System.Drawing.Size(435, 22);
            this.txtremarkweightslip.TabIndex = 12;
            // 
            // lblwsremarks
            // 
            this.lblwsremarks.AutoSize = true;
            this.lblwsremarks.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblwsremarks.ForeColor = System.Drawing.Color.Black;
            this.lblwsremarks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblwsremarks.Location = new System.Drawing.Point(4, 0);
            this.lblwsremarks.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblwsremarks.Name = "lblwsremarks";
            this.lblwsremarks.Size = new System.Drawing.Size(61, 18);
            this.lblwsremarks.TabIndex = 126;
            this.lblwsremarks.Text = "Remarks";
            // 
            // tableLayoutPanel66
            // 
            this.tableLayoutPanel66.ColumnCount = 4;
            this.tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.886364F));
            this.tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.659091F));
            this.tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.136364F));
            this.tableLayoutPanel66.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.09091F));
            this.tableLayoutPanel66.Controls.Add(this.btnSaveWeightSlip, 3, 1);
            this.tableLayoutPanel66.Controls.Add(this.chkissaved, 2, 1);
            this.tableLayoutPanel66.Controls.Add(this.chkprintdtl, 1, 1);
            this.tableLayoutPanel66.Controls.Add(this.lblerrormsgoverload, 0, 0);
            this.tableLayoutPanel66.Location = new System.Drawing.Point(5, 350);
            this.tableLayoutPanel66.Name = "tableLayoutPanel66";
            this.tableLayoutPanel66.RowCount = 2;
            this.tableLayoutPanel66.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.10526F));
            this.tableLayoutPanel66.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.89474F));
            this.tableLayoutPanel66.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel66.TabIndex = 15067;
            // 
            // btnSaveWeightSlip
            // 
            this.btnSaveWeightSlip.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnSaveWeightSlip.FlatAppearance.BorderSize = 0;
            this.btnSaveWeightSlip.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LimeGreen;
            this.btnSaveWeightSlip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveWeightSlip.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.btnSaveWeightSlip.ForeColor = System.Drawing.Color.White;
            this.btnSaveWeightSlip.Image = global::SolbeRio.Properties.Resources.save;
            this.btnSaveWeightSlip.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveWeightSlip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveWeightSlip.Location = new System.Drawing.Point(713, 27);
            this.btnSaveWeightSlip.Name = "btnSaveWeightSlip";
            this.btnSaveWeightSlip.Size = new System.Drawing.Size(139, 27);
            this.btnSaveWeightSlip.TabIndex = 13;
            this.btnSaveWeightSlip.Text = "Generate";
            this.btnSaveWeightSlip.UseVisualStyleBackColor = false;
            this.btnSaveWeightSlip.Click += new System.EventHandler(this.btnSaveWeightSlip_Click);
            // 
            // chkissaved
            // 
            this.chkissaved.AutoSize = true;
            this.chkissaved.Checked = true;
            this.chkissaved.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkissaved.Font = new System.Drawing.Font("Calibri", 11.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.chkissaved.ForeColor = System.Drawing.Color.Black;
            this.chkissaved.Location = new System.Drawing.Point(571, 27);
            this.chkissaved.Name = "chkissaved";
            this.chkissaved.Size = new System.Drawing.Size(112, 23);
            this.chkissaved.TabIndex = 15;
            this.chkissaved.Text = "Save Record";
            this.chkissaved.UseVisualStyleBackColor = true;
            // 
            // chkprintdtl
            // 
            this.chkprintdtl.AutoSize = true;
            this.chkprintdtl.Checked = true;
            this.chkprintdtl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkprintdtl.Font = new System.Drawing.Font("Calibri", 11.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.chkprintdtl.ForeColor = System.Drawing.Color.Black;
            this.chkprintdtl.Location = new System.Drawing.Point(442, 27);
            this.chkprintdtl.Name = "chkprintdtl";
            this.chkprintdtl.Size = new System.Drawing.Size(112, 23);
            this.chkprintdtl.TabIndex = 148;
            this.chkprintdtl.Text = "Print Details";
            this.chkprintdtl.UseVisualStyleBackColor = true;
            // 
            // lblerrormsgoverload
            // 
            this.lblerrormsgoverload.AutoSize = true;
            this.lblerrormsgoverload.ForeColor = System.Drawing.Color.Red;
            this.lblerrormsgoverload.Location = new System.Drawing.Point(3, 0);
            this.lblerrormsgoverload.Name = "lblerrormsgoverload";
            this.lblerrormsgoverload.Size = new System.Drawing.Size(47, 15);
            this.lblerrormsgoverload.TabIndex = 152;
            this.lblerrormsgoverload.Text = "label19";
            this.lblerrormsgoverload.Visible = false;
            // 
            // tableLayoutPanel65
            // 
            this.tableLayoutPanel65.ColumnCount = 4;
            this.tableLayoutPanel65.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel65.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel65.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel65.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel65.Controls.Add(this.txtwghttareweight, 0, 1);
            this.tableLayoutPanel65.Controls.Add(this.txtwghtgross, 1, 1);
            this.tableLayoutPanel65.Controls.Add(this.txtwghtnetweight, 2, 1);
            this.tableLayoutPanel65.Controls.Add(this.txtwgcapacity, 3, 1);
            this.tableLayoutPanel65.Controls.Add(this.lblwscapacity, 3, 0);
            this.tableLayoutPanel65.Controls.Add(this.lblwsnetweight, 2, 0);
            this.tableLayoutPanel65.Controls.Add(this.lblwstareweight, 0, 0);
            this.tableLayoutPanel65.Controls.Add(this.lblwsgrossweight, 1, 0);
            this.tableLayoutPanel65.Location = new System.Drawing.Point(5, 229);
            this.tableLayoutPanel65.Name = "tableLayoutPanel65";
            this.tableLayoutPanel65.RowCount = 2;
            this.tableLayoutPanel65.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.10526F));
            this.tableLayoutPanel65.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.89474F));
            this.tableLayoutPanel65.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel65.TabIndex = 15066;
            // 
            // txtwghttareweight
            // 
            this.txtwghttareweight.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtwghttareweight.Location = new System.Drawing.Point(4, 27);
            this.txtwghttareweight.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtwghttareweight.MaxLength = 15;
            this.txtwghttareweight.Name = "txtwghttareweight";
            this.txtwghttareweight.Size = new System.Drawing.Size(212, 22);
            this.txtwghttareweight.TabIndex = 11;
            this.txtwghttareweight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtwghttareweight_KeyPress);
            this.txtwghttareweight.Validated += new System.EventHandler(this.txtwghttareweight_Validated);
            // 
            // txtwghtgross
            // 
            this.txtwghtgross.Enabled = false;
            this.txtwghtgross.Font = new System.Drawing.Font("Calibri", 9F);
            this.txtwghtgross.Location = new System.Drawing.Point(224, 27);
            this.txtwghtgross.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtwghtgross.Name = "txtwghtgross";
            this.txtwghtgross.Size = new System.Drawing.Size(212, 22);
            this.txtwghtgross.TabIndex = 11;
        }
    }
}
