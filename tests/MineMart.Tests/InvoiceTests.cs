/*
 * These tests drive the Invoice tab. Picking an order or a consignee fills the header, Addline
 * enters item lines as a user tabs through them, and the six total labels are compared as
 * formatted strings. A consignee in the client's state gets the GST split into CGST and SGST
 * halves, while one in another state gets it all as IGST. The total is rounded to the rupee, with
 * the difference shown as round-off. Submitting stores a row read back from the invoices table,
 * opens a print preview, clears the form and takes the next number; challans are numbered in their
 * own series.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SolbeRio.Helper;
using Xunit;
using static SolbeRio.Tests.Ui;

namespace SolbeRio.Tests
{
    /// <summary>
    /// J11 Invoice: the order and consignee fill the invoice, lines add up with GST by the
    /// consignee's state and round off, Generate stores, numbers and prints it; J16 the tab's keys.
    /// </summary>
    public class InvoiceTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        /// <summary>
        /// Reads the whole invoices table on each call, so counts taken before and after a submit
        /// show whether a row was stored.
        /// </summary>
        private static JArray Invoices() => (JArray)Ui.Post("/Test/rows/", new { Table = "invoices" });

        private static void Pick(MineMart main, string combo, string text)
        {
            ComboBox box = Ui.Get<ComboBox>(main, combo);
            // FindStringExact gives -1 for text that is not listed, and a SelectedIndex of -1
            // clears the selection rather than throwing. A misspelt name therefore shows up only
            // in later assertions.
            box.SelectedIndex = box.FindStringExact(text);
        }

        /// <summary>
        /// Enters an item and its quantity as a user tabs through them, then presses Add.
        /// </summary>
        private static void Addline(MineMart main, string item, string quantity)
        {
            Ui.Get<ComboBox>(main, "cmbinvItem").Text = item;
            // Validated is raised by hand because setting Text does not raise it. The item's
            // handler fills the rate and unit, and the quantity's handler computes the amount.
            Ui.Raise(main, "cmbinvItem", "Validated");
            Ui.Get<TextBox>(main, "txtinvoqty").Text = quantity;
            Ui.Raise(main, "txtinvoqty", "Validated");
            Ui.Raise(main, "btnadditem", "Click");
        }

        private static string[] Totals(MineMart main) =>
            new[] { "lblsubtotalamt", "lblcgst", "lblsgst", "lbligstamt", "lblroundoffamt", "lblfinaltotal" }.Select(l => Text(main, l)).ToArray();

        [Fact]
        public void Invoice_of_two_lines_from_an_order_is_stored_with_its_number_and_totals_and_printed()
        {
            MineMart main = Ui.Login();
            Pick(main, "cmborderno", "RWN2612000101");
            Assert.Equal("JAIN BUILDERS", Text(main, "cmbconsigneeinov"));
            Assert.Equal("RWN2612000101", Text(main, "txtbrivilinnumber"));
            Assert.Equal("RJ06GA4521", Text(main, "txtvehiclenumber"));
            Assert.Equal("08AAGFJ4521K1Z3", Text(main, "txtgistnumber"));
            Assert.Equal(2, Ui.Get<ComboBox>(main, "cmbdestination").Items.Count);

            Addline(main, "Masonry Stone", "10");
            Addline(main, "Marble Slab", "3");
            // Worked through: Masonry Stone gives 10 × 300 = 3000 at 5%, and Marble Slab gives 3 ×
            // 1245.50 = 3736.50 at 18%. The subtotal is 6736.50. Tax is 150 + 672.57, halved into
            // 75 + 336.29 = 411.29 each. The total is 7559.08, rounded off by -0.08 to 7559.00.
            Assert.Equal(new[] { "6736.50", "411.29", "411.29", "0.00", "-0.08", "7559.00" }, Totals(main));
            // The tax summary has one row per distinct GST rate, so two lines at 5% and 18% give
            // two rows.
            Assert.Equal(2, Ui.Get<DataGridView>(main, "datagridtaxsummary").Rows.Count);

            string number = Text(main, "lblinvoiceno");
            // The invoice number carries the current financial year between INV/ and its serial.
            Assert.StartsWith("INV/" + FunctionHelper.GetCurrentFinancialYear() + "/", number);
            int before = Invoices().Count;
            Ui.Answer("OK");
            Ui.Raise(main, "btninvoicesubmit", "Click");
            // The stored row is read only once the count has grown, so Last is the new invoice.
            Assert.True(Ui.PumpUntil(() => Invoices().Count == before + 1));
            JToken stored = Invoices().Last;
            Assert.Equal(number, (string)stored["InvoiceNo"]);
            Assert.Equal("Invoice", (string)stored["Invoicetype"]);
            Assert.Equal("RWN2612000101", (string)stored["PassNo"]);
            Assert.Equal("7559.00", (string)stored["TotalAmount"]);
            Assert.Equal("411.29", (string)stored["CGST"]);
            // Each line is stored in the Items text as item, quantity, unit, rate, amount and GST
            // rate.
            Assert.Contains("Marble Slab 3 MT x 1245.50 = 3736.50 (GST 18%)", (string)stored["Items"]);

            Assert.True(Ui.PumpUntil(() => Ui.Open<PrintPreviewDialog>() != null));
            Recorddocument document = (Recorddocument)Ui.Open<PrintPreviewDialog>().Document;
            Assert.Contains("InvoiceNo : " + number, document.Lines);
            // The long Items line wraps: nothing is drawn right of the margin.
            PreviewPrintController pages = new PreviewPrintController();
            // A PreviewPrintController renders the pages to images instead of a printer, so the
            // first page can be inspected pixel by pixel.
            document.PrintController = pages;
            document.Print();
            Bitmap page = (Bitmap)pages.GetPreviewPageInfo()[0].Image;
            // right is the page's right margin in pixels. Any dark, non-transparent pixel beyond
            // it means a line ran past the margin instead of wrapping.
            int right = document.DefaultPageSettings.PaperSize.Width - document.DefaultPageSettings.Margins.Right;
            Assert.DoesNotContain(Enumerable.Range(right + 1, page.Width - right - 1), x => Enumerable.Range(0, page.Height).Any(y => page.GetPixel(x, y).A > 0 && page.GetPixel(x, y).R < 128));
            Assert.Equal(0, Ui.Get<DataGridView>(main, "datagridviewinvoice").Rows.Count);
            Assert.Equal("", Text(main, "cmbconsigneeinov"));
            Assert.Equal("0.00", Text(main, "lblfinaltotal"));
            // After printing, the form is reset and a fresh number is shown, so the next invoice
            // cannot reuse this one.
            Assert.NotEqual(number, Text(main, "lblinvoiceno"));
            Assert.StartsWith("Invoice " + number, Status(main));
        }

        [Fact]
        public void Consignee_of_the_client_state_pays_CGST_and_SGST_and_of_another_state_IGST()
        {
            MineMart main = Ui.Login();
            Pick(main, "cmbconsigneeinov", "Patel Infra Projects");
            Addline(main, "Masonry Stone", "10");
            // A consignee of another state: 5% of 3000 is 150, all of it IGST.
            Assert.Equal(new[] { "3000.00", "0.00", "0.00", "150.00", "0.00", "3150.00" }, Totals(main));
            // Switching to a consignee in the client's state recomputes the same 150 as 75 CGST
            // plus 75 SGST without re-adding the line.
            Pick(main, "cmbconsigneeinov", "Jain Builders");
            Assert.Equal(new[] { "3000.00", "75.00", "75.00", "0.00", "0.00", "3150.00" }, Totals(main));
        }

        [Fact]
        public void A_clicked_line_is_removed_and_the_totals_follow()
        {
            MineMart main = Ui.Login();
            Pick(main, "cmbconsigneeinov", "Gupta Marbles");
            Addline(main, "Masonry Stone", "10");
            Addline(main, "Marble Slab", "3");
            // Clicking any cell of row 0 removes that line.
            Ui.Raise(main, "datagridviewinvoice", "CellClick", new DataGridViewCellEventArgs(0, 0));
            DataGridView lines = Ui.Get<DataGridView>(main, "datagridviewinvoice");
            Assert.Equal("Marble Slab", lines.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            // Only Marble Slab remains: 18% of 3736.50 is 672.57, split as 336.29 each. 3736.50 +
            // 672.58 = 4409.08, rounded off to 4409.00.
            Assert.Equal(new[] { "3736.50", "336.29", "336.29", "0.00", "-0.08", "4409.00" }, Totals(main));
            Assert.Single(Ui.Get<DataGridView>(main, "datagridtaxsummary").Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void Amount_typed_sets_the_rate_and_the_total_is_rounded_to_the_rupee()
        {
            MineMart main = Ui.Login();
            Pick(main, "cmbconsigneeinov", "Jain Builders");
            Ui.Get<ComboBox>(main, "cmbinvItem").Text = "Masonry Stone";
            Ui.Raise(main, "cmbinvItem", "Validated");
            Assert.Equal("300.00", Text(main, "txtinvrate"));
            Assert.Equal("MT", Text(main, "txtinvunit"));
            Ui.Get<TextBox>(main, "txtinvoqty").Text = "3";
            Ui.Get<TextBox>(main, "txtinvoamount").Text = "100";
            Ui.Raise(main, "txtinvoamount", "Validated");
            // A typed amount sets the rate to amount / quantity: 100 / 3 = 33.33. The amount is
            // then rewritten as 3 × 33.33 = 99.99 so the line stays consistent.
            Assert.Equal("33.33", Text(main, "txtinvrate"));
            Assert.Equal("99.99", Text(main, "txtinvoamount"));
            Ui.Raise(main, "btnadditem", "Click");
            // 5% of 99.99 is 4.9995, shown as 2.50 CGST and 2.50 SGST. 99.99 + 5.00 = 104.99,
            // rounded up by 0.01 to 105.00.
            Assert.Equal(new[] { "99.99", "2.50", "2.50", "0.00", "0.01", "105.00" }, Totals(main));
        }

        [Fact]
        public void Generate_refuses_a_missing_consignee_and_an_empty_line_list()
        {
            MineMart main = Ui.Login();
            int before = Invoices().Count;
            Addline(main, "Masonry Stone", "1");
            Ui.Raise(main, "btninvoicesubmit", "Click");
            // The line was added with no consignee, so the consignee check is the one that fires
            // first.
            Assert.Equal("Please Select Consignee.", Status(main));

            // Removing the only line and then picking a consignee leaves the empty line list as
            // the only failing check.
            Ui.Raise(main, "datagridviewinvoice", "CellClick", new DataGridViewCellEventArgs(0, 0));
            Pick(main, "cmbconsigneeinov", "Jain Builders");
            Ui.Raise(main, "btninvoicesubmit", "Click");
            Assert.Equal("Please Add Item Details.", Status(main));
            Ui.Pump(300);
            Assert.Equal(before, Invoices().Count);
        }

        [Fact]
        public void Challan_is_numbered_apart_from_invoices()
        {
            MineMart main = Ui.Login();
            Ui.Get<RadioButton>(main, "rbtnchallan").Checked = true;
            // Choosing Challan relabels the number and switches it to the CHL/ series.
            Assert.Equal("Challan Number", Text(main, "label66"));
            Assert.StartsWith("CHL/" + FunctionHelper.GetCurrentFinancialYear() + "/", Text(main, "lblinvoiceno"));
        }

        [Fact]
        public void Invoice_entry_rules()
        {
            MineMart main = Ui.Login();
            // Quantity takes digits but no decimal point. Rate and amount take one point, and a
            // second is refused once the text already holds one.
            Assert.False(Ui.Refused(main, "txtinvoqty", '7'));
            Assert.True(Ui.Refused(main, "txtinvoqty", '.'));
            Ui.Get<TextBox>(main, "txtinvrate").Text = "12";
            Assert.False(Ui.Refused(main, "txtinvrate", '.'));
            Ui.Get<TextBox>(main, "txtinvoamount").Text = "1.5";
            Assert.True(Ui.Refused(main, "txtinvoamount", '.'));
            Assert.True(Ui.Refused(main, "txtinvoamount", 'a'));
            // The vehicle number refuses spaces. The consignee combo refuses typed letters but
            // lets backspace through.
            Assert.False(Ui.Refused(main, "txtvehiclenumber", 'R'));
            Assert.True(Ui.Refused(main, "txtvehiclenumber", ' '));
            Assert.True(Ui.Refused(main, "cmbconsigneeinov", 'J'));
            Assert.False(Ui.Refused(main, "cmbconsigneeinov", '\b'));
        }
    }
}
