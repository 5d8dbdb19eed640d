/*
 * These tests cover the Rawanna tab's two pages. Confirm Rawanna on tabPage7 builds a new pass
 * from a lease, consignee, vehicle and the displayed weight, and the DMG refuses it when the lease
 * balance is short. Unconfirm Rawanna on tabPage8 searches an existing pass and generates it as
 * the dashboard does. Results are read back from the leases, passes, dmgpasses and dmglogs tables.
 * An unchanged dmglogs count shows that no request reached the DMG. Tests expecting a pass to go
 * through call SetClient with paid set to true, and the one without it expects the subscription
 * plans instead.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using SolbeRio.LORVETOR;
using SolbeRio.View;
using Xunit;
using static SolbeRio.Tests.Ui;

namespace SolbeRio.Tests
{
    /// <summary>
    /// J5 and J6: Confirm Rawanna issues a pass against the lease's balance; Unconfirm Rawanna
    /// generates a found pass as the dashboard does; the tab's entry rules.
    /// </summary>
    public class RawannaTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        /// <summary>
        /// Reads a whole table by name, so each call reflects the service's current rows.
        /// </summary>
        private static JArray Rows(string table) => (JArray)Ui.Post("/Test/rows/", new { Table = table });

        private static double Balance(string leaseid) =>
            double.Parse((string)Rows("leases").First(l => (string)l["LeaseId"] == leaseid)["Balance"], CultureInfo.InvariantCulture);

        /// <summary>
        /// Opens a page of the Rawanna tab.
        /// </summary>
        private static void Open(MineMart main, string page)
        {
            // The outer Rawanna page is selected before the inner page, as a user would. Changing
            // the selected page raises the tab controls' change events, which reload the page's
            // figures.
            Ui.Get<TabControl>(main, "tabControl1").SelectedTab = Ui.Get<TabPage>(main, "tabPage2");
            Ui.Get<TabControl>(main, "tabControl2").SelectedTab = Ui.Get<TabPage>(main, page);
        }

        /// <summary>
        /// Fills Confirm Rawanna as a user does: the lease, a known consignee, the vehicle on the
        /// weighbridge and the driver.
        /// </summary>
        private static void Fill(MineMart main, int lease, string vehicle, string weight)
        {
            Open(main, "tabPage7");
            Ui.Get<ComboBox>(main, "cmbmlno").SelectedIndex = lease;
            // Setting SelectedIndex or Text raises neither Validated nor Leave, so they are raised
            // by hand. Their handlers fill the mineral, balance and rate from the lease, and the
            // GSTIN, address and distance from the consignee.
            Ui.Raise(main, "cmbmlno", "Validated");
            Ui.Get<ComboBox>(main, "cmbconsigneename").Text = "Jain Builders";
            Ui.Raise(main, "cmbconsigneename", "Leave");
            // The gross is put on the display before the vehicle is validated. The checks after
            // Fill show the vehicle's tare, gross and net already filled.
            Ui.Get<RichTextBox>(main, "richTextBox1").Text = weight;
            Ui.Get<TextBox>(main, "txtVehicle").Text = vehicle;
            Ui.Raise(main, "txtVehicle", "Validated");
            Ui.Get<TextBox>(main, "txtdrivername").Text = "Suresh";
            Ui.Get<TextBox>(main, "txtmobileno").Text = "9812345670";
            Ui.Get<TextBox>(main, "txtapproxtime").Text = "4";
        }

        [Fact]
        public void Confirm_rawanna_is_issued_against_the_balance_saved_and_counted()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            double balance = Balance("1");
            int count = int.Parse(Text(main, "lblcrawanncoun"));
            Fill(main, 1, "RJ06GA4521", "30.250");
            // Index 1 of the lease combo is lease id 1, as the leaseID check shows.
            Assert.Equal("1", WebAPIModelResponse.leaseID);
            Assert.Equal("Masonry Stone", Text(main, "cmbmineral"));
            Assert.Equal(balance.ToString("0.000", CultureInfo.InvariantCulture), Text(main, "label9"));
            Assert.Equal("300.00", Text(main, "txtroyaltyschrate"));
            Assert.Equal("08AAEFJ4521M1Z3", Text(main, "txtconsigneegst"));
            Assert.Equal("Station Road, Ajmer, Rajasthan", Text(main, "cmbconsigneeaddress"));
            Assert.Equal("135", Text(main, "txtconfirmdistance"));
            Ui.Get<ComboBox>(main, "cmbconsigneeaddress").SelectedIndex = 1;
            // Choosing the consignee's second address changes the distance from 135 to 80, so the
            // distance follows the address, not the consignee.
            Assert.Equal("80", Text(main, "txtconfirmdistance"));
            Assert.Equal("40.000", Text(main, "rtxtCrawanna"));
            Assert.Equal("9.500", Text(main, "txttareweight"));
            Assert.Equal("30.250", Text(main, "txtgrossweight"));
            // 30.250 gross less the 9.500 tare gives 20.750, within the 40.000 capacity.
            Assert.Equal("20.750", Text(main, "txtnetweight"));

            Ui.Raise(main, "btnSave", "Click");
            Assert.True(Ui.PumpUntil(() => Status(main).Contains("Generated Successfully.")));
            // The last passes row is the new pass. Its number is issued by the service, so the
            // expected status is built from it.
            JToken saved = Rows("passes").Last();
            Assert.Equal("E-Rawanna " + saved["PassNo"] + " Generated Successfully.", Status(main));
            Assert.Equal("Rawanna", (string)saved["Kind"]);
            Assert.Equal("ML-45/2019", (string)saved["MLNo"]);
            // The saved address is the second one chosen above, not the consignee's first.
            Assert.Equal("Industrial Area, Beawar, Rajasthan", (string)saved["ConsigneeAddress"]);
            Assert.Equal("20.750", (string)saved["TotalWeight"]);
            Assert.Equal("Confirmed", (string)Rows("dmgpasses").First(p => (string)p["RawannaNo"] == (string)saved["PassNo"])["Status"]);
            // The lease balance falls by the net weight, not the gross, compared to three
            // decimals.
            Assert.Equal(balance - 20.75, Balance("1"), 3);
            Assert.Equal(count + 1, int.Parse(Text(main, "lblcrawanncoun")));
            // After saving, the form is reset: the lease combo returns to index 0 and the vehicle
            // is cleared.
            Assert.Equal(0, Ui.Get<ComboBox>(main, "cmbmlno").SelectedIndex);
            Assert.Equal("", Text(main, "txtVehicle"));

            // Opening the tab again shows the chosen lease's balance as it now stands.
            Ui.Get<ComboBox>(main, "cmbmlno").SelectedIndex = 1;
            Open(main, "tabPage8");
            Open(main, "tabPage7");
            // The lease chosen before leaving stays selected, and its balance label shows the
            // reduced figure.
            Assert.Equal(1, Ui.Get<ComboBox>(main, "cmbmlno").SelectedIndex);
            Assert.Equal(Balance("1").ToString("0.000", CultureInfo.InvariantCulture), Text(main, "label9"));
        }

        [Fact]
        public void Unconfirm_rawanna_generates_the_found_pass_through_the_DMG()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            Open(main, "tabPage8");
            // The display weight is set before searching because the found pass takes its gross
            // from it: 25.000 less the 10.200 tare gives 14.800 net.
            Ui.Get<RichTextBox>(main, "richTextBox1").Text = "25.000";
            Ui.Get<TextBox>(main, "txtsearch").Text = "TP2612000301";
            Ui.Raise(main, "btnsearch", "Click");
            // This number is not found on this page, and the pass fields stay empty.
            Assert.Equal("No Record Found.", Status(main));
            Assert.Equal("", Text(main, "txtcmbmlno"));
            Ui.Get<TextBox>(main, "txtsearch").Text = "RWN2612000204";
            Ui.Raise(main, "btnsearch", "Click");
            Assert.Equal("RWN2612000204", Text(main, "txtbriviLinNo"));
            Assert.Equal("ML-45/2019", Text(main, "txtcmbmlno"));
            Assert.Equal("RJ01GB7788", Text(main, "txtvechilenumber"));
            Assert.Equal("Jain Builders", Text(main, "txtcmbconsigneename"));
            Assert.Equal("10.200", Text(main, "txtuntareweight"));
            Assert.Equal("25.000", Text(main, "txtunconfirmgross"));
            Assert.Equal("14.800", Text(main, "txtunnetweight"));
            // A capacity of 0.000 draws the zero-GVW warning on Generate, which then still sends
            // the pass.
            Assert.Equal("0.000", Text(main, "rtxtunrawanna"));

            Ui.Raise(main, "btnunconfirmrawanna", "Click");
            Assert.True(Ui.PumpUntil(() => Status(main) == "Your vehicle GVW is Zero.Please Add for avoid overLoading"));
            Assert.True(Ui.PumpUntil(() => Status(main) == "E-Rawanna/Transit Pass RWN2612000204 Generated Successfully."));
            JToken pass = Rows("dmgpasses").First(p => (string)p["RawannaNo"] == "RWN2612000204");
            Assert.Equal("Confirmed", (string)pass["Status"]);
            // The DMG keeps the gross 25.000, while the application saves the net 14.800.
            Assert.Equal("25.000", (string)pass["Weight"]);
            JToken saved = Rows("passes").Last();
            Assert.Equal("RWN2612000204", (string)saved["PassNo"]);
            Assert.Equal("14.800", (string)saved["TotalWeight"]);
            Assert.Equal("", Text(main, "txtbriviLinNo"));
            // After success the pass fields are cleared and the button is enabled again for the
            // next search.
            Assert.True(Ui.Get<Button>(main, "btnunconfirmrawanna").Enabled);
        }

        [Fact]
        public void Confirm_rawanna_short_of_balance_is_refused_by_the_DMG()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            int count = Rows("passes").Count;
            // Lease index 2 has a balance of 20.000, which the net from a 35.000 gross exceeds.
            Fill(main, 2, "RJ06GA4521", "35.000");
            // A dashboard search of another lease's pass leaves the chosen lease the one sent.
            Ui.Get<TextBox>(main, "txtdashsearch").Text = "RWN2612000201";
            Ui.Raise(main, "btndashsearch", "Click");
            Ui.Raise(main, "btnSave", "Click");
            Assert.True(Ui.PumpUntil(() => Text(main, "lblerromsgoverloadcrawanna").StartsWith("Insufficient balance")));
            // The refusal leaves the balance at 20.000 and saves no pass. The lease combo still
            // shows the lease chosen in Fill.
            Assert.Equal(20.0, Balance("2"), 3);
            Assert.Equal(count, Rows("passes").Count);
            Assert.Equal("ML-112/2021", Text(main, "cmbmlno"));
        }

        [Fact]
        public void Confirm_rawanna_with_a_required_field_missing_asks_for_it_and_sends_nothing()
        {
            MineMart main = Ui.Login();
            // dmglogs is counted first, so an unchanged count after Save shows no request went
            // out.
            int logs = Rows("dmglogs").Count;
            Fill(main, 1, "RJ06GA4521", "30.000");
            // Clearing the driver name after Fill makes it the only missing field, so its message
            // is the one shown.
            Ui.Get<TextBox>(main, "txtdrivername").Text = "";
            Ui.Raise(main, "btnSave", "Click");
            Assert.Equal("Please Enter Driver Name.", Text(main, "lblerromsgoverloadcrawanna"));
            Ui.Pump(500);
            Assert.Equal(logs, Rows("dmglogs").Count);
        }

        [Fact]
        public void Confirm_rawanna_over_capacity_shows_the_overload_picture_and_sends_nothing()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            int logs = Rows("dmglogs").Count;
            // This vehicle's capacity of 10.000 is below the 15.000 gross, so Save stops locally
            // and shows the overload picture.
            Fill(main, 1, "RJ14KC1001", "15.000");
            Ui.Raise(main, "btnSave", "Click");
            Assert.True(Ui.PumpUntil(() => Ui.Get<PictureBox>(main, "picoverload").Visible));
            Assert.Equal("Your vehicle GVW is more then capacity not allow Rawanna.Please Check", Text(main, "lblerromsgoverloadcrawanna"));
            Assert.Equal("10.000", Text(main, "rtxtCrawanna"));
            Ui.Pump(500);
            Assert.Equal(logs, Rows("dmglogs").Count);
        }

        [Fact]
        public void Generate_on_an_expired_subscription_offers_the_plans_and_sends_nothing()
        {
            // No paid client is set here, so Generate offers the subscription plans and the
            // dmglogs count stays the same.
            MineMart main = Ui.Login();
            int logs = Rows("dmglogs").Count;
            Open(main, "tabPage8");
            Ui.Get<TextBox>(main, "txtsearch").Text = "RWN2612000204";
            Ui.Raise(main, "btnsearch", "Click");
            Ui.Answer("Yes");
            Ui.Raise(main, "btnunconfirmrawanna", "Click");
            Assert.True(Ui.PumpUntil(() => Ui.Open<SubscriptionPlan>() != null));
            Assert.Equal(logs, Rows("dmglogs").Count);
        }

        [Fact]
        public void Captive_takes_the_company_as_consignee_and_Sell_clears_it()
        {
            MineMart main = Ui.Login();
            Open(main, "tabPage7");
            ComboBox usedfor = Ui.Get<ComboBox>(main, "cmbmineraluserfor");
            // Index 1 of the used-for list fills the client's own company as consignee with its
            // GSTIN and address. Index 0 empties those fields again.
            usedfor.SelectedIndex = 1;
            Assert.Equal("Shree Minerals Pvt Ltd", Text(main, "cmbconsigneename"));
            Assert.Equal("08AAACS1234F1Z5", Text(main, "txtconsigneegst"));
            Assert.Equal("Plot 12, Mining Area, Bhilwara, Rajasthan", Text(main, "cmbconsigneeaddress"));
            usedfor.SelectedIndex = 0;
            Assert.Equal("", Text(main, "cmbconsigneename"));
            Assert.Equal("", Text(main, "txtconsigneegst"));
        }

        [Fact]
        public void Confirm_rawanna_entry_rules()
        {
            MineMart main = Ui.Login();
            // The lease combo refuses typed letters but lets backspace through. The consignee name
            // takes spaces but not hyphens, and the vehicle number refuses spaces.
            Assert.True(Ui.Refused(main, "cmbmlno", 'A'));
            Assert.False(Ui.Refused(main, "cmbmlno", '\b'));
            Assert.False(Ui.Refused(main, "cmbconsigneename", ' '));
            Assert.True(Ui.Refused(main, "cmbconsigneename", '-'));
            Assert.False(Ui.Refused(main, "txtVehicle", 'R'));
            Assert.True(Ui.Refused(main, "txtVehicle", ' '));
            // Mobile number and approximate time take digits only.
            Assert.False(Ui.Refused(main, "txtmobileno", '9'));
            Assert.True(Ui.Refused(main, "txtmobileno", '.'));
            Assert.False(Ui.Refused(main, "txtapproxtime", '4'));
            Assert.True(Ui.Refused(main, "txtapproxtime", 'h'));
            // Tare and distance take one decimal point: it is allowed after 12 and refused once
            // 12.5 already has one. Letters are refused too.
            foreach (string control in new[] { "txttareweight", "txtconfirmdistance" })
            {
                Ui.Get<TextBox>(main, control).Text = "12";
                Assert.False(Ui.Refused(main, control, '.'));
                Assert.True(Ui.Refused(main, control, 'a'));
                Ui.Get<TextBox>(main, control).Text = "12.5";
                Assert.True(Ui.Refused(main, control, '.'));
            }
        }
    }
}
