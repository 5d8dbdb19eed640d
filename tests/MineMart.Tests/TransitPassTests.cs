/*
 * Drives the Confirm and Unconfirm Transit Pass tabs as a user would, and checks both the form and
 * the rows the service stores. Confirm picks a dealer, location, consignee and mineral and shows
 * stock, GST, distance and weights. On Generate it stores a confirmed pass, lowers the dealer's
 * stock by the net weight and raises the pass count. Unconfirm looks up an existing pass number
 * and generates it with the weight on the display. The other tests cover refusals: over capacity,
 * an unknown vehicle with short stock, a missing field, and the keys each box accepts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using static SolbeRio.Tests.Ui;

namespace SolbeRio.Tests
{
    /// <summary>
    /// J7, J8: Confirm Transit Pass against the dealer's stock, and Unconfirm Transit Pass.
    /// </summary>
    public class TransitPassTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        /// <summary>
        /// Returns the last stored row of the table whose key matches. Last throws if no row
        /// matches, which fails the test.
        /// </summary>
        private static JToken Last(string table, string key, string value) =>
            Ui.Post("/Test/rows/", new { Table = table }).Last(r => (string)r[key] == value);

        /// <summary>
        /// Reads the dealer stock for one location and mineral. The stored value is a string and is
        /// parsed as a double.
        /// </summary>
        private static double Stock(string location, string mineral) =>
            double.Parse((string)Ui.Post("/Test/rows/", new { Table = "dealers" }).First(r => (string)r["Location"] == location && (string)r["MineralName"] == mineral)["Stock"]);

        private static void Pick(MineMart main, string combo, string text, string validated = null)
        {
            ComboBox box = Ui.Get<ComboBox>(main, combo);
            // FindStringExact returns -1 when the text is absent, and assigning -1 clears the
            // selection rather than throwing.
            box.SelectedIndex = box.FindStringExact(text);
            // Validated is raised only where the caller names it, for combos whose handlers fill
            // dependent fields.
            if (validated != null)
                Ui.Raise(box, validated);
        }

        /// <summary>
        /// Fills Confirm Transit Pass as a user does, the gross weight on the display.
        /// </summary>
        private static void Fill(MineMart main, string location, string vehicle, string weight)
        {
            Ui.Get<TabControl>(main, "tabControl1").SelectedTab = Ui.Get<TabPage>(main, "tabPage3");
            // The display is set before the vehicle is validated, so the tab's gross weight comes
            // from it.
            Ui.Get<RichTextBox>(main, "richTextBox1").Text = weight;
            // Dealer and consignee are validated so their dependent lists and fields load. The
            // location is only selected.
            Pick(main, "CTcmbdealername", "Mewar Stone Traders", "Validated");
            Pick(main, "CTcmblocation", location);
            Pick(main, "CTcmbconsigneename", "Gupta Marbles", "Validated");
            Ui.Get<TextBox>(main, "CTtxtVehicle").Text = vehicle;
            Ui.Raise(main, "CTtxtVehicle", "Validated");
            Ui.Get<TextBox>(main, "CTtxtdrivername").Text = "Suresh";
            Ui.Get<TextBox>(main, "CTtxtmobileno").Text = "9812345670";
            Ui.Get<TextBox>(main, "CTtxtapproxtime").Text = "6";
        }

        [Fact]
        public void Confirm_issues_a_transit_pass_lowers_the_stock_and_counts_it()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            int count = int.Parse(Text(main, "lbltpcount"));
            double stock = Stock("Kishangarh Yard, Ajmer", "Marble");
            Fill(main, "Kishangarh Yard, Ajmer", "RJ06GA4521", "20.000");
            // The chosen dealer has three locations.
            Assert.Equal(3, Ui.Get<ComboBox>(main, "CTcmblocation").Items.Count);
            Pick(main, "CTcmbmineral", "Granite");
            // Granite is picked first to show that the stock balance follows the mineral chosen.
            Assert.Equal("45.000", Text(main, "CTtxtmineralstockbalace"));
            Pick(main, "CTcmbmineral", "Marble");
            Assert.Equal(stock.ToString("0.000"), Text(main, "CTtxtmineralstockbalace"));
            Assert.Equal("08AADFG3344H1Z1", Text(main, "CTtxtconsigneegst"));
            Pick(main, "CTcmbconsigneeaddress", "Sector 4, Udaipur, Rajasthan");
            // Picking the consignee address fills the approximate distance.
            Assert.Equal("262", Text(main, "CTtxtapproxdistance"));
            Assert.Equal("40.000", Text(main, "rtxtctranistpass"));
            Assert.Equal("9.500", Text(main, "CTtxttareweight"));
            // Net is gross minus tare: 20.000 − 9.500 = 10.500.
            Assert.Equal("10.500", Text(main, "CTtxtnetweight"));

            Ui.Raise(main, "CTbtnSave", "Click");
            Assert.True(Ui.PumpUntil(() => Text(main, "lblctpmsg").Contains("Generated Successfully.")));
            // The pass number is the third space-separated word of the message. It starts with TP
            // followed by the two-digit year and month.
            string number = Text(main, "lblctpmsg").Split(' ')[2];
            Assert.StartsWith("TP" + DateTime.Now.ToString("yyMM"), number);
            // Stock falls by exactly the net weight, 10.5, compared to three decimal places.
            Assert.Equal(stock - 10.5, Stock("Kishangarh Yard, Ajmer", "Marble"), 3);
            // The pass is stored twice. In dmgpasses it sits under RawannaNo as a Confirmed Dealer
            // pass. In passes it is a Transit Pass row with the dealer in MLNo and the net weight
            // as TotalWeight.
            JToken pass = Last("dmgpasses", "RawannaNo", number);
            Assert.Equal("Confirmed", (string)pass["Status"]);
            Assert.Equal("Dealer", (string)pass["Transactiontype"]);
            JToken saved = Last("passes", "PassNo", number);
            Assert.Equal("Transit Pass", (string)saved["Kind"]);
            Assert.Equal("Mewar Stone Traders", (string)saved["MLNo"]);
            Assert.Equal("Sector 4, Udaipur, Rajasthan", (string)saved["ConsigneeAddress"]);
            Assert.Equal("10.500", (string)saved["TotalWeight"]);
            Assert.Equal(count + 1, int.Parse(Text(main, "lbltpcount")));
            // After success the form is reset: the vehicle box is empty and the dealer combo is
            // back on Select.
            Assert.Equal("", Text(main, "CTtxtVehicle"));
            Assert.Equal("Select", Text(main, "CTcmbdealername"));
        }

        [Fact]
        public void Unconfirm_finds_a_dealers_pass_and_generates_it_from_its_tab()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            int count = int.Parse(Text(main, "lbltpcount"));
            Ui.Raise(main, "btndashboardtpass", "Click");
            Ui.Get<RichTextBox>(main, "richTextBox1").Text = "12.500";
            Ui.Get<TextBox>(main, "UCTtxtsearch").Text = "RWN2612000204";
            Ui.Raise(main, "UCTbtnsearch", "Click");
            // Searching RWN2612000204 on this tab finds nothing and reports No Record Found.
            Assert.Equal("No Record Found.", Status(main));
            Ui.Get<TextBox>(main, "UCTtxtsearch").Text = "TP2612000301";
            Ui.Raise(main, "UCTbtnsearch", "Click");
            Assert.Equal("Mewar Stone Traders", Text(main, "UCTcmbdealername"));
            Assert.Equal("Gupta Marbles", Text(main, "UCTcmbconsigneename"));
            Assert.Equal("9.500", Text(main, "UCTtxttareweight"));
            // Net is the 12.500 on the display minus the 9.500 tare, giving 3.000.
            Assert.Equal("3.000", Text(main, "UCTtxtnetweight"));
            Assert.Equal("40.000", Text(main, "rtxtuntransitpass"));

            Button generate = Ui.Get<Button>(main, "btnunconfirmtp");
            var states = new System.Collections.Generic.List<string>();
            // Each Enabled change is logged together with the button text. This shows Generate is
            // disabled as Loading...... while the request runs and is enabled again as Generate
            // afterwards.
            generate.EnabledChanged += (s, e) => states.Add(generate.Text + " " + generate.Enabled);
            Ui.Raise(generate, "Click");
            Assert.True(Ui.PumpUntil(() => Status(main).Contains("TP2612000301 Generated Successfully.")));
            Assert.Equal(new[] { "Loading...... False", "Generate True" }, states);
            JToken pass = Last("dmgpasses", "RawannaNo", "TP2612000301");
            Assert.Equal("Confirmed", (string)pass["Status"]);
            Assert.Equal("12.500", (string)pass["Weight"]);
            // The stored pass carries the display weight and a non-empty front image.
            Assert.NotEqual("", (string)pass["FrontImage"]);
            JToken saved = Last("passes", "PassNo", "TP2612000301");
            Assert.Equal("Transit Pass", (string)saved["Kind"]);
            Assert.Equal("3.000", (string)saved["TotalWeight"]);
            Assert.Equal(count + 1, int.Parse(Text(main, "lbltpcount")));
            // The Unconfirm form is cleared after success.
            Assert.Equal("", Text(main, "UCTtxtbriviLinNo"));
        }

        [Fact]
        public void Over_capacity_and_short_stock_send_nothing()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            // The stored pass count is taken first, to show that neither refusal adds a row.
            int passes = Ui.Post("/Test/rows/", new { Table = "passes" }).Count();
            Fill(main, "Kishangarh Yard, Ajmer", "RJ14KC1001", "20.000");
            Ui.Raise(main, "CTbtnSave", "Click");
            Assert.True(Ui.PumpUntil(() => Ui.Get<PictureBox>(main, "pictpconfirm").Visible));
            // RJ14KC1001 at 20.000 is refused: the picture box shows, with the capacity message.
            Assert.Equal("Your vehicle GVW is more then capacity not allow Transit Pass.Please Check", Text(main, "lblctpmsg"));

            // A vehicle the service does not know weighs with tare 0, and Generate waits disabled.
            double stock = Stock("Makrana Depot, Nagaur", "Marble");
            Fill(main, "Makrana Depot, Nagaur", "RJ27XY1234", "20.000");
            Assert.Equal("0.000", Text(main, "CTtxttareweight"));
            Assert.Equal("20.000", Text(main, "CTtxtnetweight"));
            Button generate = Ui.Get<Button>(main, "CTbtnSave");
            // Generate first warns that the GVW is unknown and stays disabled as Loading.......
            // The stock check then fails, the button is enabled again, and both stock and the pass
            // count stay unchanged.
            Ui.Raise(generate, "Click");
            Assert.True(Ui.PumpUntil(() => Status(main) == "Your vehicle GVW is not available..Please Add for avoid overloading"));
            Assert.Equal("Loading......", generate.Text);
            Assert.False(generate.Enabled);
            Assert.True(Ui.PumpUntil(() => Text(main, "lblctpmsg").StartsWith("Insufficient stock")));
            Assert.True(generate.Enabled);
            Assert.False(Ui.Get<PictureBox>(main, "pictpconfirm").Visible);
            Assert.Equal(stock, Stock("Makrana Depot, Nagaur", "Marble"));
            Assert.Equal(passes, Ui.Post("/Test/rows/", new { Table = "passes" }).Count());
            // Unlike after success, the vehicle stays filled after a refusal.
            Assert.Equal("RJ27XY1234", Text(main, "CTtxtVehicle"));
        }

        [Fact]
        public void A_required_field_missing_is_named_and_the_check_boxes_exclude_each_other()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            Fill(main, "Kishangarh Yard, Ajmer", "RJ06GA4521", "20.000");
            Ui.Get<TextBox>(main, "CTtxtdrivername").Text = "";
            Ui.Raise(main, "CTbtnSave", "Click");
            // The message names the empty required field.
            Assert.True(Ui.PumpUntil(() => Text(main, "lblctpmsg") == "Please Enter Driver Name."));

            // The two check boxes act as a pair: checking one unchecks the other. With both
            // cleared, Generate asks for Mineral Used For.
            CheckBox dealer = Ui.Get<CheckBox>(main, "checkBox2");
            CheckBox enduser = Ui.Get<CheckBox>(main, "checkBox3");
            dealer.Checked = true;
            Assert.False(enduser.Checked);
            enduser.Checked = true;
            Assert.False(dealer.Checked);
            enduser.Checked = false;
            Ui.Get<TextBox>(main, "CTtxtdrivername").Text = "Suresh";
            Ui.Raise(main, "CTbtnSave", "Click");
            Assert.True(Ui.PumpUntil(() => Text(main, "lblctpmsg") == "Please Select Mineral Used For."));
        }

        [Fact]
        public void Entry_rules_of_the_transit_pass_fields()
        {
            MineMart main = Ui.Login();
            // With 9.5 already in the tare box, a second '.' is refused. The empty gross box still
            // takes one, and the net box refuses letters.
            Ui.Get<TextBox>(main, "CTtxttareweight").Text = "9.5";
            Assert.True(Ui.Refused(main, "CTtxttareweight", '.'));
            Assert.False(Ui.Refused(main, "CTtxtgrossweight", '.'));
            Assert.True(Ui.Refused(main, "CTtxtnetweight", 'a'));
            Assert.False(Ui.Refused(main, "CTtxtapproxdistance", '7'));
            Assert.True(Ui.Refused(main, "CTtxtmobileno", '.'));
            Assert.True(Ui.Refused(main, "CTtxtapproxtime", 'x'));
            // Vehicle numbers refuse spaces but take letters. The consignee box takes spaces but
            // refuses '-'.
            Assert.True(Ui.Refused(main, "CTtxtVehicle", ' '));
            Assert.False(Ui.Refused(main, "CTtxtVehicle", 'k'));
            Assert.False(Ui.Refused(main, "CTcmbconsigneename", ' '));
            Assert.True(Ui.Refused(main, "CTcmbconsigneename", '-'));
            // The four selection combos refuse typed letters but let Backspace through.
            foreach (string combo in new[] { "CTcmbdealername", "CTcmblocation", "CTcmbmineral", "CTcmbconsigneeaddress" })
            {
                Assert.True(Ui.Refused(main, combo, 'a'));
                Assert.False(Ui.Refused(main, combo, '\b'));
            }
        }
    }
}
