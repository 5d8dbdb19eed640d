/*
 * Covers the Weigh Slip tab: filling the vehicle, weights and product, and the checks on Generate.
 * It also covers saving a slip with a WS/ ticket number into the weighslips table and the grid,
 * and the print preview whose document lines list the slip's fields. Fill and Generate are shared
 * steps. Generate returns the status text shown after the click, and only returns once that status
 * has been cleared, so the next step starts with an empty status bar.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SolbeRio.Helper;
using Xunit;

namespace SolbeRio.Tests
{
    /// <summary>
    /// J9 Weigh Slip: the slip's weights, its checks, "Save Record", and the shared print routine.
    /// </summary>
    public class WeighSlipTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        /// <summary>
        /// Logs in and opens the Weigh Slip tab. Without a printer Mono's preview says so in a
        /// message box: it is answered, and the page rendering then fails the test.
        /// </summary>
        private static MineMart Open()
        {
            MineMart main = Ui.Login();
            Ui.Get<TabControl>(main, "tabControl1").SelectedTab = Ui.Get<TabPage>(main, "tabPage4");
            Ui.Answer("OK");
            return main;
        }

        /// <summary>
        /// All stored slips. The cast fails if the endpoint returns anything other than an array.
        /// </summary>
        private static JArray Slips() => (JArray)Ui.Post("/Test/rows/", new { Table = "weighslips" });

        /// <summary>
        /// Weighs the vehicle on the display, types its tare and picks the product.
        /// </summary>
        private static void Fill(MineMart main, string vehicle, string display, string tare)
        {
            Ui.Get<RichTextBox>(main, "richTextBox1").Text = display;
            Ui.Get<TextBox>(main, "txtVehicleNows").Text = vehicle;
            // The vehicle is validated after the display is set, so the gross weight comes from
            // the display. The tare is validated on its own, which recomputes net.
            Ui.Raise(main, "txtVehicleNows", "Validated");
            Ui.Get<TextBox>(main, "txtwghttareweight").Text = tare;
            Ui.Raise(main, "txtwghttareweight", "Validated");
            // Index 1 is the first real product. Index 0 counts as no product chosen, as the
            // required-field test shows.
            Ui.Get<ComboBox>(main, "cmbmineralws").SelectedIndex = 1;
        }

        /// <summary>
        /// Clicks Generate and pumps until its status has been shown and cleared again.
        /// </summary>
        private static string Generate(MineMart main)
        {
            ToolStripStatusLabel status = Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1");
            Ui.Raise(main, "btnSaveWeightSlip", "Click");
            // The status is read once it is non-empty and returned only after it clears, so a late
            // clear cannot blank the next status check.
            Assert.True(Ui.PumpUntil(() => status.Text != ""));
            string text = status.Text;
            Assert.True(Ui.PumpUntil(() => status.Text == ""));
            return text;
        }

        private static Recorddocument Preview() => (Recorddocument)Ui.Open<PrintPreviewDialog>().Document;

        [Fact]
        public void Slip_is_saved_with_its_ticket_number_and_listed()
        {
            MineMart main = Open();
            int before = Slips().Count;
            Fill(main, "RJ06GA4521", "25.750", "9.250");
            Assert.Equal("25.750", Ui.Get<TextBox>(main, "txtwghtgross").Text);
            // Net is gross minus tare: 25.750 − 9.250 = 16.500.
            Assert.Equal("16.500", Ui.Get<TextBox>(main, "txtwghtnetweight").Text);
            Ui.Get<TextBox>(main, "txtdrivernamws").Text = "SURESH";
            // With print details off, no preview dialog may open.
            Ui.Get<CheckBox>(main, "chkprintdtl").Checked = false;

            string status = Generate(main);

            JArray slips = Slips();
            Assert.Equal(before + 1, slips.Count);
            JObject slip = (JObject)slips.Last;
            string ticket = Ui.Get<TextBox>(main, "txtticketnumber").Text;
            Assert.StartsWith("WS/", ticket);
            Assert.Equal(ticket, (string)slip["TicketNo"]);
            Assert.Contains(ticket, status);
            // Each stored field is compared, in order, with the value entered or computed.
            Assert.Equal(new[] { "RJ06GA4521", "Masonry Stone", "SURESH", "25.750", "9.250", "16.500" },
                new[] { "VehicleNo", "Product", "DriverName", "GrossWeight", "TareWeight", "NetWeight" }.Select(k => (string)slip[k]));
            // The new slip is listed in the grid's first row.
            Assert.Equal(ticket, Ui.Get<DataGridView>(main, "datagridweighslip").Rows[0].Cells["TicketNo"].Value);
            Assert.Equal("", Ui.Get<TextBox>(main, "txtVehicleNows").Text);
            Assert.Null(Ui.Open<PrintPreviewDialog>());
        }

        [Fact]
        public void Vehicle_fills_its_capacity_and_known_tare()
        {
            MineMart main = Open();
            // A display of 12 shows as 12.000 gross. The known vehicle brings capacity 10.000 and
            // tare 4.000, so net is 8.000, and the overload label shows because gross is above
            // capacity.
            Ui.Get<RichTextBox>(main, "richTextBox1").Text = "12";
            Ui.Get<TextBox>(main, "txtVehicleNows").Text = "RJ14KC1001";
            Ui.Raise(main, "txtVehicleNows", "Validated");
            Assert.Equal("12.000", Ui.Get<TextBox>(main, "txtwghtgross").Text);
            Assert.Equal("10.000", Ui.Get<TextBox>(main, "txtwgcapacity").Text);
            Assert.Equal("4.000", Ui.Get<TextBox>(main, "txtwghttareweight").Text);
            Assert.Equal("8.000", Ui.Get<TextBox>(main, "txtwghtnetweight").Text);
            Assert.True(Ui.Get<Label>(main, "lblerrormsgoverload").Visible);

            // An unknown vehicle resets capacity to 0.000 and hides the overload label.
            Ui.Get<TextBox>(main, "txtVehicleNows").Text = "RJ99ZZ0001";
            Ui.Raise(main, "txtVehicleNows", "Validated");
            Assert.Equal("0.000", Ui.Get<TextBox>(main, "txtwgcapacity").Text);
            Assert.False(Ui.Get<Label>(main, "lblerrormsgoverload").Visible);
        }

        [Fact]
        public void Vehicle_product_and_gross_are_required()
        {
            MineMart main = Open();
            int before = Slips().Count;
            Label message = Ui.Get<Label>(main, "lblerrormsg");
            ComboBox product = Ui.Get<ComboBox>(main, "cmbmineralws");
            // The checks run in the order vehicle, product, gross, and each stops the save with
            // its own message.
            Ui.Raise(main, "btnSaveWeightSlip", "Click");
            Assert.Equal("Please Enter Vehicle Number.", message.Text);

            Fill(main, "RJ06GA4521", "25.750", "9.250");
            product.SelectedIndex = 0;
            Ui.Raise(main, "btnSaveWeightSlip", "Click");
            Assert.Equal("Please Select Product.", message.Text);
            product.SelectedIndex = 1;
            // Choosing a product clears the message at once, without another click.
            Assert.Equal("", message.Text);

            // A display of 0 counts as no gross weight.
            Fill(main, "RJ06GA4521", "0", "9.250");
            Ui.Raise(main, "btnSaveWeightSlip", "Click");
            Assert.Equal("Please Enter Gross Weight.", message.Text);
            Assert.Equal(before, Slips().Count);
        }

        [Fact]
        public void Without_Save_Record_nothing_is_stored_and_the_tab_is_printed()
        {
            MineMart main = Open();
            int before = Slips().Count;
            Fill(main, "RJ06GA4521", "31.200", "9.500");
            // With Save Record off, Generate still reports success and prints, but no row is
            // stored and no ticket number is given.
            Ui.Get<CheckBox>(main, "chkissaved").Checked = false;

            Assert.Equal("Weigh Slip Generated Successfully.", Generate(main));

            Assert.Equal(before, Slips().Count);
            Assert.Equal("", Ui.Get<TextBox>(main, "txtticketnumber").Text);
            Assert.Contains("VehicleNo : RJ06GA4521", Preview().Lines);
            // 31.200 − 9.500 gives 21.700. With no ticket, the document has no TicketNo line.
            Assert.Contains("NetWeight : 21.700", Preview().Lines);
            Assert.DoesNotContain(Preview().Lines, l => l.StartsWith("TicketNo"));
        }

        [Fact]
        public void Print_pages_carry_the_slip_and_a_listed_slip_prints_again()
        {
            MineMart main = Open();
            Fill(main, "RJ01GB7788", "28.400", "10.200");
            Generate(main);
            string ticket = Ui.Get<TextBox>(main, "txtticketnumber").Text;

            Recorddocument document = Preview();
            // The first line is the title, and fields follow as Name : value lines. A single slip
            // has no Records line.
            Assert.Equal("Weigh Slip", document.Lines[0]);
            Assert.Contains("TicketNo : " + ticket, document.Lines);
            Assert.Contains("VehicleNo : RJ01GB7788", document.Lines);
            Assert.Contains("GrossWeight : 28.400", document.Lines);
            Assert.Contains("NetWeight : 18.200", document.Lines);
            Assert.DoesNotContain(document.Lines, l => l.StartsWith("Records"));
            // Printing through a PreviewPrintController renders the pages in memory, and at least
            // one page must come out.
            PreviewPrintController pages = new PreviewPrintController();
            document.PrintController = pages;
            document.Print();
            Assert.NotEmpty(pages.GetPreviewPageInfo());
            // The dialog is disposed, so the preview looked up next is the one the grid click
            // opens.
            Ui.Open<PrintPreviewDialog>().Dispose();

            // Clicking column 1 of the first row, which holds the newest slip, prints it again
            // with the same ticket.
            Ui.Raise(main, "datagridweighslip", "CellClick", new DataGridViewCellEventArgs(1, 0));
            Assert.Contains("TicketNo : " + ticket, Preview().Lines);
        }
    }
}
