/*
 * Sets the layout, look and event wiring of the form's dashboard and Rawanna tab controls. The
 * dashboard gets a search button and label, three green action buttons, four beige summary panels
 * pairing a count with an amount, and a recent-order grid. A nested tab control then holds a
 * confirmation page of table layouts for consignee address, distance, vehicle and driver details,
 * remarks, and a Generate button beside hidden overload indicators.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Http.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Management;
using System.Text.Json;

using Nancy;
using Nancy.Json;

using System.Net.NetworkInformation;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using Nancy.Extensions;

using System.Net.Http;
using static System.Windows.Forms.Design.AxImporter;
using Nancy.Helpers;
using SolbeRio.DGMS;
using System.ServiceProcess;
using System.Text.Json.Nodes;
using LibVLCSharp.WinForms;
using LibVLCSharp.Shared;
using System.Runtime.Caching;
using System.Security.Principal;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Utilities.Encoders;
using System.Security.Cryptography;
using System.Net.Mail;
using Org.BouncyCastle.Utilities;
using Microsoft.VisualBasic.Logging;

using Org.BouncyCastle.Crypto.Operators;
using System.Net.Sockets;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.Caching;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Security.Policy;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Resources.ResXFileRef;

using System.DirectoryServices.AccountManagement;
using System.Windows.Forms.VisualStyles;
using Microsoft.VisualBasic;
using System.Configuration.Internal;
using System.Data.OleDb;
using System.Collections.Concurrent;
using System.Windows.Forms.VisualStyles;
using Microsoft.VisualBasic.ApplicationServices;
using LibVLCSharp.Shared.Helpers;
using System.Reflection.Metadata.Ecma335;
using System.Windows.Controls.Primitives;
using System.Drawing;
namespace SolbeRio
{
    public partial class MineMart : Form
    {
        /// <summary>
        /// Every control field must already be constructed before this runs, since each line only
        /// sets properties on it. The two images read through GetObject are looked up by name in
        /// the form's resources.
        /// </summary>
        [STAThread]
        [Obsolete]
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MineMart));
            btndashsearch.Name = "btndashsearch";
            btndashsearch.Size = new System.Drawing.Size(101, 30);
            btndashsearch.TabIndex = 2124;
            btndashsearch.Text = "Search";
            btndashsearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btndashsearch.UseVisualStyleBackColor = false;
            btndashsearch.Click += new System.EventHandler(this.btndashsearch_Click);
            // 
            // lbldashsearch
            // 
            lbldashsearch.AutoSize = true;
            lbldashsearch.Font = new System.Drawing.Font("Calibri", 10.75F, System.Drawing.FontStyle.Bold);
            lbldashsearch.ForeColor = System.Drawing.Color.Black;
            lbldashsearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            lbldashsearch.Location = new System.Drawing.Point(195, 0);
            lbldashsearch.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lbldashsearch.Name = "lbldashsearch";
            lbldashsearch.Size = new System.Drawing.Size(49, 18);
            lbldashsearch.TabIndex = 2125;
            lbldashsearch.Text = "Search";
            lblOrderList.AutoSize = true;
            lblOrderList.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold);
            lblOrderList.ForeColor = Color.Teal;
            lblOrderList.Location = new Point(28, 310);
            lblOrderList.Name = "lblOrderList";
            lblOrderList.Size = new Size(114, 17);
            lblOrderList.TabIndex = 20;
            lblOrderList.Text = "Recent Order List";
            pictureBox1.Image = Properties.Resources.od;
            pictureBox1.Location = new Point(8, 309);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(27, 26);
            pictureBox1.TabIndex = 130;
            pictureBox1.TabStop = false;
            // 
            // btndashboardweighslip
            // 
            btndashboardweighslip.BackColor = Color.MediumSeaGreen;
            btndashboardweighslip.Cursor = Cursors.Hand;
            btndashboardweighslip.FlatAppearance.MouseOverBackColor = Color.LimeGreen;
            btndashboardweighslip.FlatStyle = FlatStyle.Flat;
            btndashboardweighslip.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            btndashboardweighslip.ForeColor = Color.White;
            btndashboardweighslip.Image = (Image)resources.GetObject("btndashboardweighslip.Image");
            btndashboardweighslip.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btndashboardweighslip.ImeMode = ImeMode.NoControl;
            btndashboardweighslip.Location = new Point(458, 87);
            btndashboardweighslip.Margin = new Padding(4, 3, 4, 3);
            btndashboardweighslip.Name = "btndashboardweighslip";
            btndashboardweighslip.Size = new Size(175, 49);
            btndashboardweighslip.TabIndex = 129;
            btndashboardweighslip.Tag = "126";
            btndashboardweighslip.Text = "Weigh Slip";
            btndashboardweighslip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btndashboardweighslip.TextImageRelation = TextImageRelation.TextBeforeImage;
            btndashboardweighslip.UseVisualStyleBackColor = false;
            btndashboardweighslip.Click += new EventHandler(btndashboardweighslip_Click);
            // 
            // btndashboardtpass
            // 
            btndashboardtpass.BackColor = Color.MediumSeaGreen;
            btndashboardtpass.Cursor = Cursors.Hand;
            btndashboardtpass.FlatAppearance.MouseOverBackColor = Color.LimeGreen;
            btndashboardtpass.FlatStyle = FlatStyle.Flat;
            btndashboardtpass.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            btndashboardtpass.ForeColor = Color.White;
            btndashboardtpass.Image = (Image)resources.GetObject("btndashboardtpass.Image");
            btndashboardtpass.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btndashboardtpass.ImeMode = ImeMode.NoControl;
            btndashboardtpass.Location = new Point(251, 87);
            btndashboardtpass.Margin = new Padding(4, 3, 4, 3);
            btndashboardtpass.Name = "btndashboardtpass";
            btndashboardtpass.Size = new Size(175, 49);
            btndashboardtpass.TabIndex = 128;
            btndashboardtpass.Tag = "126";
            btndashboardtpass.Text = "Unconfirm Transit Pass";
            btndashboardtpass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btndashboardtpass.TextImageRelation = TextImageRelation.TextBeforeImage;
            btndashboardtpass.UseVisualStyleBackColor = false;
            btndashboardtpass.Click += new EventHandler(btndashboardtpass_Click);
            // 
            // btndashboardcrawanna
            // 
            btndashboardcrawanna.BackColor = Color.MediumSeaGreen;
            btndashboardcrawanna.Cursor = Cursors.Hand;
            btndashboardcrawanna.FlatAppearance.MouseOverBackColor = Color.LimeGreen;
            btndashboardcrawanna.FlatStyle = FlatStyle.Flat;
            btndashboardcrawanna.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            btndashboardcrawanna.ForeColor = Color.White;
            btndashboardcrawanna.Image = Properties.Resources.rawanna_Icon;
            btndashboardcrawanna.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btndashboardcrawanna.ImeMode = ImeMode.NoControl;
            btndashboardcrawanna.Location = new Point(41, 87);
            btndashboardcrawanna.Margin = new Padding(4, 3, 4, 3);
            btndashboardcrawanna.Name = "btndashboardcrawanna";
            btndashboardcrawanna.Size = new Size(175, 49);
            btndashboardcrawanna.TabIndex = 127;
            btndashboardcrawanna.Tag = "126";
            btndashboardcrawanna.Text = "Unconfirm Rawanna";
            btndashboardcrawanna.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btndashboardcrawanna.TextImageRelation = TextImageRelation.TextBeforeImage;
            btndashboardcrawanna.UseVisualStyleBackColor = false;
            btndashboardcrawanna.Click += new EventHandler(btndashboardcrawanna_Click);
            // 
            // panel8
            // 
            panel8.BackColor = Color.Beige;
            panel8.Controls.Add(lbldshwston);
            panel8.Controls.Add(label29);
            panel8.Controls.Add(lblweightslipamount);
            panel8.Controls.Add(lbldashboardwslip);
            panel8.Controls.Add(lblweightslipcont);
            panel8.Location = new Point(672, 13);
            panel8.Name = "panel8";
            panel8.Size = new Size(154, 67);
            panel8.TabIndex = 25;
            panel8.Paint += new PaintEventHandler(panel8_Paint);
            // 
            // lbldshwston
            // 
            lbldshwston.AutoSize = true;
            lbldshwston.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            lbldshwston.ForeColor = Color.Teal;
            lbldshwston.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lbldshwston.Location = new Point(107, 37);
            lbldshwston.Name = "lbldshwston";
            lbldshwston.Size = new Size(40, 13);
            lbldshwston.TabIndex = 34;
            lbldshwston.Text = "M.Ton";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            label29.ForeColor = Color.Teal;
            label29.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            label29.Location = new Point(7, 37);
            label29.Name = "label29";
            label29.Size = new Size(18, 13);
            label29.TabIndex = 33;
            label29.Text = "of";
            // 
            // lblweightslipamount
            // 
            lblweightslipamount.AutoSize = true;
            lblweightslipamount.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            lblweightslipamount.ForeColor = Color.DarkRed;
            lblweightslipamount.Location = new Point(28, 36);
            lblweightslipamount.Name = "lblweightslipamount";
            lblweightslipamount.Size = new Size(77, 17);
            lblweightslipamount.TabIndex = 23;
            lblweightslipamount.Text = "lblramount";
            // 
            // lbldashboardwslip
            // 
            lbldashboardwslip.AutoSize = true;
            lbldashboardwslip.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            lbldashboardwslip.ForeColor = Color.Teal;
            lbldashboardwslip.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lbldashboardwslip.Location = new Point(86, 10);
            lbldashboardwslip.Name = "lbldashboardwslip";
            lbldashboardwslip.Size = new Size(63, 13);
            lbldashboardwslip.TabIndex = 32;
            lbldashboardwslip.Text = "Weigh Slip";
            // 
            // lblweightslipcont
            // 
            lblweightslipcont.AutoSize = true;
            lblweightslipcont.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            lblweightslipcont.ForeColor = Color.DarkRed;
            lblweightslipcont.Location = new Point(17, 9);
            lblweightslipcont.Name = "lblweightslipcont";
            lblweightslipcont.Size = new Size(64, 17);
            lblweightslipcont.TabIndex = 22;
            lblweightslipcont.Text = "lblrcount";
            // 
            // panel6
            // 
            panel6.BackColor = Color.Beige;
            panel6.Controls.Add(label27);
            panel6.Controls.Add(lblinvamount);
            panel6.Controls.Add(lbldashboardinvoice);
            panel6.Controls.Add(lblinvocount);
            panel6.Location = new Point(456, 13);
            panel6.Name = "panel6";
            panel6.Size = new Size(154, 67);
            panel6.TabIndex = 25;
            panel6.Paint += new PaintEventHandler(panel6_Paint);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            label27.ForeColor = Color.Teal;
            label27.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            label27.Location = new Point(10, 38);
            label27.Name = "label27";
            label27.Size = new Size(18, 13);
            label27.TabIndex = 31;
            label27.Text = "of";
            // 
            // lblinvamount
            // 
            lblinvamount.AutoSize = true;
            lblinvamount.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            lblinvamount.ForeColor = Color.DarkRed;
            lblinvamount.Location = new Point(46, 36);
            lblinvamount.Name = "lblinvamount";
            lblinvamount.Size = new Size(77, 17);
            lblinvamount.TabIndex = 23;
            lblinvamount.Text = "lblramount";
            // 
            // lbldashboardinvoice
            // 
            lbldashboardinvoice.AutoSize = true;
            lbldashboardinvoice.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            lbldashboardinvoice.ForeColor = Color.Teal;
            lbldashboardinvoice.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lbldashboardinvoice.Location = new Point(100, 14);
            lbldashboardinvoice.Name = "lbldashboardinvoice";
            lbldashboardinvoice.Size = new Size(44, 13);
            lbldashboardinvoice.TabIndex = 30;
            lbldashboardinvoice.Text = "Invoice";
            // 
            // lblinvocount
            // 
            lblinvocount.AutoSize = true;
            lblinvocount.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            lblinvocount.ForeColor = Color.DarkRed;
            lblinvocount.Location = new Point(6, 13);
            lblinvocount.Name = "lblinvocount";
            lblinvocount.Size = new Size(64, 17);
            lblinvocount.TabIndex = 22;
            lblinvocount.Text = "lblrcount";
            // 
            // panel4
            // 
            panel4.BackColor = Color.Beige;
            panel4.Controls.Add(lbldshtpton);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(lbldahboardtpass);
            panel4.Controls.Add(lbltpcount);
            panel4.Controls.Add(lbltpamount);
            panel4.Location = new Point(251, 13);
            panel4.Name = "panel4";
            panel4.Size = new Size(154, 67);
            panel4.TabIndex = 25;
            panel4.Paint += new PaintEventHandler(panel4_Paint);
            // 
            // lbldshtpton
            // 
            lbldshtpton.AutoSize = true;
            lbldshtpton.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            lbldshtpton.ForeColor = Color.Teal;
            lbldshtpton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lbldshtpton.Location = new Point(107, 42);
            lbldshtpton.Name = "lbldshtpton";
            lbldshtpton.Size = new Size(40, 13);
            lbldshtpton.TabIndex = 35;
            lbldshtpton.Text = "M.Ton";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            label7.ForeColor = Color.Teal;
            label7.Location = new Point(4, 41);
            label7.Name = "label7";
            label7.Size = new Size(21, 17);
            label7.TabIndex = 29;
            label7.Text = "of";
            // 
            // lbldahboardtpass
            // 
            lbldahboardtpass.AutoSize = true;
            lbldahboardtpass.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            lbldahboardtpass.ForeColor = Color.Teal;
            lbldahboardtpass.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lbldahboardtpass.Location = new Point(68, 19);
            lbldahboardtpass.Name = "lbldahboardtpass";
            lbldahboardtpass.Size = new Size(67, 13);
            lbldahboardtpass.TabIndex = 28;
            lbldahboardtpass.Text = "Transit Pass";
            // 
            // lbltpcount
            // 
            lbltpcount.AutoSize = true;
            lbltpcount.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            lbltpcount.ForeColor = Color.DarkRed;
            lbltpcount.Location = new Point(4, 16);
            lbltpcount.Name = "lbltpcount";
            lbltpcount.Size = new Size(64, 17);
            lbltpcount.TabIndex = 22;
            lbltpcount.Text = "lbltcount";
            // 
            // lbltpamount
            // 
            lbltpamount.AutoSize = true;
            lbltpamount.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            lbltpamount.ForeColor = Color.DarkRed;
            lbltpamount.Location = new Point(32, 41);
            lbltpamount.Name = "lbltpamount";
            lbltpamount.Size = new Size(77, 17);
            lbltpamount.TabIndex = 23;
            lbltpamount.Text = "lblramount";
            // 
            // panel2
            // 
            panel2.BackColor = Color.Beige;
            panel2.Controls.Add(lbldshmton);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(lbldahboardrawanna);
            panel2.Controls.Add(lblcramount);
            panel2.Controls.Add(lblcrawanncoun);
            panel2.Controls.Add(label2);
            panel2.Location = new Point(42, 13);
            panel2.Name = "panel2";
            panel2.Size = new Size(154, 67);
            panel2.TabIndex = 21;
            panel2.Paint += new PaintEventHandler(panel2_Paint);
            // 
            // lbldshmton
            // 
            lbldshmton.AutoSize = true;
            lbldshmton.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            lbldshmton.ForeColor = Color.Teal;
            lbldshmton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lbldshmton.Location = new Point(108, 44);
            lbldshmton.Name = "lbldshmton";
            lbldshmton.Size = new Size(40, 13);
            lbldshmton.TabIndex = 36;
            lbldshmton.Text = "M.Ton";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            label6.ForeColor = Color.Teal;
            label6.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            label6.Location = new Point(5, 45);
            label6.Name = "label6";
            label6.Size = new Size(18, 13);
            label6.TabIndex = 27;
            label6.Text = "of";
            // 
            // lbldahboardrawanna
            // 
            lbldahboardrawanna.AutoSize = true;
            lbldahboardrawanna.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
            lbldahboardrawanna.ForeColor = Color.Teal;
            lbldahboardrawanna.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            lbldahboardrawanna.Location = new Point(83, 16);
            lbldahboardrawanna.Name = "lbldahboardrawanna";
            lbldahboardrawanna.Size = new Size(55, 13);
            lbldahboardrawanna.TabIndex = 26;
            lbldahboardrawanna.Text = "Rawanna";
            // 
            // lblcramount
            // 
            lblcramount.AutoSize = true;
            lblcramount.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            lblcramount.ForeColor = Color.DarkRed;
            lblcramount.Location = new Point(32, 43);
            lblcramount.Name = "lblcramount";
            lblcramount.Size = new Size(77, 17);
            lblcramount.TabIndex = 23;
            lblcramount.Text = "lblramount";
            // 
            // lblcrawanncoun
            // 
            lblcrawanncoun.AutoSize = true;
            lblcrawanncoun.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            lblcrawanncoun.ForeColor = Color.DarkRed;
            lblcrawanncoun.Location = new Point(5, 15);
            lblcrawanncoun.Name = "lblcrawanncoun";
            lblcrawanncoun.Size = new Size(64, 17);
            lblcrawanncoun.TabIndex = 22;
            lblcrawanncoun.Text = "lblrcount";
            // 
            // label2
            // 
            label2.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Location = new Point(169, 17);
            label2.Name = "label2";
            label2.Size = new Size(151, 3);
            label2.TabIndex = 25;
            datadashboardorder.AllowUserToAddRows = false;
            datadashboardorder.AllowUserToResizeColumns = false;
            datadashboardorder.AllowUserToResizeRows = false;
            datadashboardorder.BackgroundColor = Color.White;
            datadashboardorder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            datadashboardorder.Location = new Point(10, 341);
            datadashboardorder.Name = "datadashboardorder";
            datadashboardorder.RowHeadersVisible = false;
            datadashboardorder.RowTemplate.Height = 25;
            datadashboardorder.Size = new Size(882, 241);
            datadashboardorder.TabIndex = 1;
            datadashboardorder.CellClick += new DataGridViewCellEventHandler(datadashboardorder_CellClick);
            //
            //tabPage2
            //
            tabPage2.BackColor = System.Drawing.Color.White;
            tabPage2.Controls.Add(this.tabControl2);
            tabPage2.Font = new System.Drawing.Font("Segoe UI", 8.75f, FontStyle.Bold);
            tabPage2.ForeColor = System.Drawing.Color.Teal;
            tabPage2.ImageKey = "rawanna (1).png";
            tabPage2.Location = new System.Drawing.Point(4, 44);
            tabPage2.Margin = new System.Windows.Forms.Padding(0);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new System.Drawing.Size(900, 612);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Rawanna";
            //
            //tabControl2
            //
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage8);
            this.tabControl2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.tabControl2.ImageList = this.imageList1;
            this.tabControl2.Location = new System.Drawing.Point(3, 8);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(894, 601);
            this.tabControl2.TabIndex = 0;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            this.tabPage7.AutoScroll = true;
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.tableLayoutPanel10);
            this.tabPage7.Controls.Add(this.tableLayoutPanel16);
            this.tabPage7.Controls.Add(this.tableLayoutPanel8);
            this.tabPage7.Controls.Add(this.tableLayoutPanel7);
            this.tabPage7.Controls.Add(this.tableLayoutPanel6);
            this.tabPage7.Controls.Add(this.tableLayoutPanel4);
            this.tabPage7.Controls.Add(this.tableLayoutPanel2);
            this.tabPage7.Controls.Add(this.tableLayoutPanel160);
            this.tabPage7.Controls.Add(this.tableLayoutPanel159);
            this.tabPage7.Controls.Add(this.tableLayoutPanel157);
            this.tabPage7.Controls.Add(this.tableLayoutPanel156);
            this.tabPage7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPage7.ImageKey = "truck.png";
            this.tabPage7.Location = new System.Drawing.Point(4, 27);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(886, 570);
            this.tabPage7.TabIndex = 0;
            this.tabPage7.Text = "Confirm Rawanna";
            this.tabPage7.Click += new System.EventHandler(this.tabPage7_Click);
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.95455F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.75F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.18182F));
            this.tableLayoutPanel10.Controls.Add(this.lblerromsgoverloadcrawanna, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.btnSave, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.picoverload, 1, 0);
            this.tableLayoutPanel10.Location = new System.Drawing.Point(5, 513);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel10.TabIndex = 2228;
            this.tableLayoutPanel10.TabStop = true;
            //
            // lblerromsgoverloadcrawanna
            // 
            this.lblerromsgoverloadcrawanna.AutoSize = true;
            this.lblerromsgoverloadcrawanna.ForeColor = System.Drawing.Color.Red;
            this.lblerromsgoverloadcrawanna.Location = new System.Drawing.Point(3, 0);
            this.lblerromsgoverloadcrawanna.Name = "lblerromsgoverloadcrawanna";
            this.lblerromsgoverloadcrawanna.Size = new System.Drawing.Size(52, 17);
            this.lblerromsgoverloadcrawanna.TabIndex = 0;
            this.lblerromsgoverloadcrawanna.Text = "label19";
            this.lblerromsgoverloadcrawanna.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LimeGreen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Calibri", 10.75F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Image = global::SolbeRio.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(723, 3);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(139, 31);
            this.btnSave.TabIndex = 1116;
            this.btnSave.Tag = "127";
            this.btnSave.Text = "GENERATE";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // picoverload
            // 
            this.picoverload.Image = SolbeRio.Properties.Resources.overloadimg1;
            this.picoverload.Location = new System.Drawing.Point(601, 3);
            this.picoverload.Name = "picoverload";
            this.picoverload.Size = new System.Drawing.Size(93, 31);
            this.picoverload.TabIndex = 15014;
            this.picoverload.TabStop = false;
            this.picoverload.Visible = false;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 1;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel16.Controls.Add(this.txtremark, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.lblremark, 0, 0);
            this.tableLayoutPanel16.Location = new System.Drawing.Point(5, 453);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel16.TabIndex = 2227;
            this.tableLayoutPanel16.TabStop = true;
            // 
            // txtremark
            // 
            this.txtremark.CharacterCasing = CharacterCasing.Upper;
            this.txtremark.Font = new System.Drawing.Font("Calibri", 9F, FontStyle.Bold);
            this.txtremark.ForeColor = Color.Black;
            this.txtremark.Location = new System.Drawing.Point(4, 31);
            this.txtremark.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(729, 22);
            this.txtremark.TabIndex = 1115;
            this.txtremark.Tag = "126";
            // 
            // lblremark
            // 
            this.lblremark.AutoSize = true;
            this.lblremark.Font = new System.Drawing.Font("Calibri", 10.75F, FontStyle.Bold);
            this.lblremark.ImeMode = ImeMode.NoControl;
            this.lblremark.Location = new System.Drawing.Point(4, 0);
            this.lblremark.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblremark.Name = "lblremark";
            this.lblremark.Size = new System.Drawing.Size(61, 18);
            this.lblremark.TabIndex = 146;
            this.lblremark.Text = "Remarks";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel8.Controls.Add(this.lblcweightdtl, 0, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(5, 365);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(880, 23);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // lblcweightdtl
            // 
            this.lblcweightdtl.AutoSize = true;
            this.lblcweightdtl.Font = new System.Drawing.Font("Calibri", 11.25F, FontStyle.Bold);
            this.lblcweightdtl.ForeColor = System.Drawing.Color.Teal;
            this.lblcweightdtl.ImeMode = ImeMode.NoControl;
            this.lblcweightdtl.Location = new System.Drawing.Point(3, 0);
            this.lblcweightdtl.Name = "lblcweightdtl";
            this.lblcweightdtl.Size = new System.Drawing.Size(99, 18);
            this.lblcweightdtl.TabIndex = 151;
            this.lblcweightdtl.Text = "Weight Details";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.Controls.Add(this.lbltdtl, 0, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(5, 282);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(880, 23);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // lbltdtl
            // 
            this.lbltdtl.AutoSize = true;
            this.lbltdtl.Font = new System.Drawing.Font("Calibri", 11.25F, FontStyle.Bold);
            this.lbltdtl.ForeColor = System.Drawing.Color.Teal;
            this.lbltdtl.ImeMode = ImeMode.NoControl;
            this.lbltdtl.Location = new System.Drawing.Point(3, 0);
            this.lbltdtl.Name = "lbltdtl";
            this.lbltdtl.Size = new System.Drawing.Size(112, 18);
            this.lbltdtl.TabIndex = 150;
            this.lbltdtl.Text = "Transport Details";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel6.Controls.Add(this.cmbconsigneeaddress, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblAddress, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblcrawannadistace, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtconfirmdistance, 1, 1);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(5, 218);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel6.TabIndex = 2224;
            this.tableLayoutPanel6.TabStop = true;
            // 
            // cmbconsigneeaddress
            // 
            this.cmbconsigneeaddress.FormattingEnabled = true;
            this.cmbconsigneeaddress.Location = new System.Drawing.Point(3, 31);
            this.cmbconsigneeaddress.Name = "cmbconsigneeaddress";
            this.cmbconsigneeaddress.Size = new System.Drawing.Size(434, 25);
            this.cmbconsigneeaddress.TabIndex = 1110;
            this.cmbconsigneeaddress.SelectedIndexChanged += new System.EventHandler(this.cmbconsigneeaddress_SelectedIndexChanged);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Font = new System.Drawing.Font("Calibri", 10.75F, FontStyle.Bold);
            this.lblAddress.ImeMode = ImeMode.NoControl;
            this.lblAddress.Location = new System.Drawing.Point(4, 0);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(58, 18);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Address";
            // 
            // lblcrawannadistace
            // 
            this.lblcrawannadistace.AutoSize = true;
            this.lblcrawannadistace.Font = new System.Drawing.Font("Calibri", 10.75F, FontStyle.Bold);
            this.lblcrawannadistace.ImeMode = ImeMode.NoControl;
            this.lblcrawannadistace.Location = new System.Drawing.Point(444, 0);
            this.lblcrawannadistace.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblcrawannadistace.Name = "lblcrawannadistace";
            this.lblcrawannadistace.Size = new System.Drawing.Size(109, 18);
            this.lblcrawannadistace.TabIndex = 188;
            this.lblcrawannadistace.Text = "Approx Distance";
            // 
            // txtconfirmdistance
            // 
            this.txtconfirmdistance.Enabled = false;
            this.txtconfirmdistance.Font = new System.Drawing.Font("Calibri", 9F, FontStyle.Bold);
            this.txtconfirmdistance.ForeColor = System.Drawing.Color.Black;
            this.txtconfirmdistance.Location = new System.Drawing.Point(444, 31);
            this.txtconfirmdistance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtconfirmdistance.MaxLength = 5;
            this.txtconfirmdistance.Name = "txtconfirmdistance";
            this.txtconfirmdistance.Size = new System.Drawing.Size(229, 22);
            this.txtconfirmdistance.TabIndex = 1117;
            this.txtconfirmdistance.Tag = "0";
            this.txtconfirmdistance.Text = "0";
            this.txtconfirmdistance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtconfirmdistance_KeyPress);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Controls.Add(this.txtVehicle, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtapproxtime, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblapproxtime, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lbldrivermobile, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtdrivername, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lbldrivename, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtmobileno, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblvechicle, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(5, 309);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(880, 57);
            this.tableLayoutPanel4.TabIndex = 2225;
            this.tableLayoutPanel4.TabStop = true;
            // 
            // txtVehicle
            // 
            this.txtVehicle.CharacterCasing = CharacterCasing.Upper;
            this.txtVehicle.Font = new System.Drawing.Font("Calibri", 9F, FontStyle.Bold);
            this.txtVehicle.ForeColor = Color.Black;
            this.txtVehicle.Location = new System.Drawing.Point(4, 31);
            this.txtVehicle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtVehicle.MaxLength = 12;
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.Size = new System.Drawing.Size(212, 22);
            this.txtVehicle.TabIndex = 1111;
            this.txtVehicle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVehicle_KeyPress);
            this.txtVehicle.Validated += new System.EventHandler(this.txtVehicle_Validated);
            // 
            // txtapproxtime
            // 
            this.txtapproxtime.Font = new System.Drawing.Font("Calibri", 9F, FontStyle.Bold);
            this.txtapproxtime.ForeColor = Color.Black;
            this.txtapproxtime.Location = new System.Drawing.Point(664, 31);
            this.txtapproxtime.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtapproxtime.MaxLength = 2;
            this.txtapproxtime.Name = "txtapproxtime";
            this.txtapproxtime.Size = new System.Drawing.Size(212, 22);
            this.txtapproxtime.TabIndex = 1114;
            this.txtapproxtime.Tag = "0";
            this.txtapproxtime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtapproxtime_KeyPress);
            // 
            // lblapproxtime
            // 
            this.lblapproxtime.AutoSize = true;
            this.lblapproxtime.Font = new System.Drawing.Font("Calibri", 10.75F, FontStyle.Bold);
            this.lblapproxtime.ImeMode = ImeMode.NoControl;
            this.lblapproxtime.Location = new System.Drawing.Point(664, 0);
            this.lblapproxtime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblapproxtime.Name = "lblapproxtime";
            this.lblapproxtime.Size = new System.Drawing.Size(151, 18);
            this.lblapproxtime.TabIndex = 122;
            this.lblapproxtime.Text = "Approx Time (In Hours)";
            // 
            // lbldrivermobile
            // 
            this.lbldrivermobile.AutoSize = true;
            this.lbldrivermobile.Font = new System.Drawing.Font("Calibri", 10.75F, FontStyle.Bold);
            this.lbldrivermobile.ImeMode = ImeMode.NoControl;
            this.lbldrivermobile.Location = new System.Drawing.Point(444, 0);
            this.lbldrivermobile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbldrivermobile.Name = "lbldrivermobile";
            this.lbldrivermobile.Size = new System.Drawing.Size(56, 18);
            this.lbldrivermobile.TabIndex = 127;
            this.lbldrivermobile.Text = " Mobile";
            // 
            // txtdrivername
            // 
            this.txtdrivername.AcceptsTab = true;
            this.txtdrivername.CharacterCasing = CharacterCasing.Upper;
            this.txtdrivername.Font = new System.Drawing.Font("Calibri", 9F, FontStyle.Bold);
            this.txtdrivername.ForeColor = Color.Black;
            this.txtdrivername.Location = new System.Drawing.Point(224, 31);
            this.txtdrivername.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtdrivername.MaxLength = 100;
            this.txtdrivername.Name = "txtdrivername";
            this.txtdrivername.Size = new System.Drawing.Size(212, 22);
            this.txtdrivername.TabIndex = 1112;
            //
            // lbldrivername
            //
            this.lbldrivename.AccessibleRole = AccessibleRole.Grip;
            this.lbldrivename.AutoSize = true;
            this.lbldrivename.Font = new System.Drawing.Font("Calibri", 10.75F, FontStyle.Bold);
            this.lbldrivename.ImeMode = ImeMode.NoControl;
            this.lbldrivename.Location = new System.Drawing.Point(224, 0);
            this.lbldrivename.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbldrivename.Name = "lbldrivename";
            this.lbldrivename.Size = new System.Drawing.Size(45, 18);
            this.lbldrivename.TabIndex = 131;
            this.lbldrivename.Text = "Name";
            // 
            // txtmobileno
            // 
            this.txtmobileno.CharacterCasing = CharacterCasing.Upper;
            this.txtmobileno.Font = new System.Drawing.Font("Calibri", 9F, FontStyle.Bold);
            this.txtmobileno.ForeColor = Color.Black;
            this.txtmobileno.Location = new System.Drawing.Point(444, 31);
            this.txtmobileno.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtmobileno.MaxLength = 10;
            this.txtmobileno.Name = "txtmobileno";
            this.txtmobileno.Size = new System.Drawing.Size(212, 22);
            this.txtmobileno.TabIndex = 1113;
            this.txtmobileno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmobileno_KeyPress);
            // 
            // lblvechicle
            // 
            this.lblvechicle.AutoSize = true;
            this.lblvechicle.Font = new System.Drawing.Font("Calibri", 10.75F, FontStyle.Bold);
            this.lblvechicle.ImeMode = ImeMode.NoControl;
            this.lblvechicle.Location = new System.Drawing.Point(4, 0);
            this.lblvechicle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblvechicle.Name = "lblvechicle";
            this.lblvechicle.Size = new System.Drawing.Size(108, 18);
            this.lblvechicle.TabIndex = 117;
            this.lblvechicle.Text = "Vehicle Number";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.lblcondigndtl, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 130);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(880, 23);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblcondigndtl
            // 
            this.lblcondigndtl.AutoSize = true;
            this.lblcondigndtl.Font = new System.Drawing.Font("Calibri", 11.25F, FontStyle.Bold);
            this.lblcondigndtl.ForeColor = System.Drawing.Color.Teal;
            this.lblcondigndtl.ImeMode = ImeMode.NoControl;
            this.lblcondigndtl.Location = new System.Drawing.Point(3, 0);
            this.lblcondigndtl.Name = "lblcondigndtl";
            this.lblcondigndtl.Size = new System.Drawing.Size(119, 18);
            this.lblcondigndtl.TabIndex = 192;
            this.lblcondigndtl.Text = "Consignee Details";
            // 
            // tableLayoutPanel160
            // 
            this.tableLayoutPanel160.ColumnCount = 4;
            this.tableLayoutPanel160.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel160.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel160.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        }
    }
}
