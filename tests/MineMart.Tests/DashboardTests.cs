/*
 * These tests drive the main window's dashboard. Each test logs in, puts a weighbridge frame and a
 * search through it, then presses Generate or clicks the grid and tiles, and checks the filled
 * boxes, status line and button state. Effects on the service are read back from the /Test/rows/
 * endpoint by table name: dmgpasses holds the passes on the DMG side and passes holds what the
 * application saved. Counts and tile values are taken before an action, so each assertion checks
 * that action's change rather than a total left by earlier tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LibVLCSharp.WinForms;
using Newtonsoft.Json.Linq;
using SolbeRio.DGMS;
using SolbeRio.Helper;
using SolbeRio.LORVETOR;
using Xunit;
using static SolbeRio.Tests.Ui;

namespace SolbeRio.Tests
{
    /// <summary>
    /// J4: the dashboard's search, Generate with cameras and the capacity rule, tiles and recent orders.
    /// </summary>
    public class DashboardTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        private static void Search(MineMart main, string search, string weight)
        {
            // The indicator's frame in kilograms, as the serial port hands it on.
            main.Readweighframe("\u0002+" + (decimal.Parse(weight, System.Globalization.CultureInfo.InvariantCulture) * 1000).ToString("000000") + "\u0003");
            Ui.Get<TextBox>(main, "txtdashsearch").Text = search;
            Ui.Raise(main, "btndashsearch", "Click");
        }

        private static JObject DmgPass(string number) =>
            (JObject)Ui.Post("/Test/rows/", new { Table = "dmgpasses" }).First(p => (string)p["RawannaNo"] == number);

        [Fact]
        public void Search_fills_the_pass_with_gross_from_the_display_and_net_and_capacity()
        {
            MineMart main = Ui.Login();
            Search(main, "RWN2612000201", "30.250");
            Assert.Equal("RWN2612000201", Text(main, "txtdashrawannano"));
            Assert.Equal("ML-45/2019", Text(main, "txtdashmlnumber"));
            Assert.Equal("RJ06GA4521", Text(main, "txtdashvehicleno"));
            Assert.Equal("Jain Builders", Text(main, "txtdashname"));
            Assert.Equal("9.500", Text(main, "txtdashtareweight"));
            Assert.Equal("30.250", Text(main, "txtdashgrossweight"));
            // Net is gross less the stored tare: 30.250 - 9.500 = 20.750.
            Assert.Equal("20.750", Text(main, "txtdashnetweight"));
            // The vehicle's capacity of 40.000 is above the 30.250 gross, so Generate is left
            // enabled.
            Assert.Equal("40.000", Text(main, "rtxtchdashcapacity"));
            // The search leaves the pass's lease in the static WebAPIModelResponse.leaseID. Being
            // static, that value outlives this window.
            Assert.Equal("1", WebAPIModelResponse.leaseID);
            Assert.True(Ui.Get<Button>(main, "btndashgenerate").Enabled);
        }

        [Fact]
        public void Search_by_vehicle_finds_its_unconfirmed_pass_and_an_unknown_number_says_so()
        {
            MineMart main = Ui.Login();
            // A vehicle number instead of a pass number finds that vehicle's unconfirmed pass,
            // here a Dealer transit pass.
            Search(main, "RJ14KC1001", "5");
            Assert.Equal("TP2612000302", Text(main, "txtdashrawannano"));
            Assert.Equal("Dealer", Text(main, "txtdashtransactiontype"));

            // An unknown number clears the pass fields to empty text and a zero tare rather than
            // leaving the previous pass on screen.
            Search(main, "RWN0000000000", "5");
            Assert.Equal("No Record Found.", Status(main));
            Assert.Equal("", Text(main, "txtdashrawannano"));
            Assert.Equal("0.000", Text(main, "txtdashtareweight"));

            // An empty search box is refused with its own message.
            Search(main, "", "5");
            Assert.Equal("Please Enter E-Rawanna/Transit Pass Number or Vehicle Number.", Status(main));
        }

        [Fact]
        public void Generate_confirms_the_pass_with_its_pictures_saves_it_and_counts_it()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            VideoView front = Ui.Get<VideoView>(main, "videoView1");
            // Generate is pressed only once the front camera's player reports playing, because the
            // stored pass must carry non-empty front and rear images.
            Assert.True(Ui.PumpUntil(() => front.MediaPlayer != null && front.MediaPlayer.IsPlaying));
            Ui.Pump(1500);
            // The rawanna count tile is read first so it can be compared with one more after
            // Generate.
            int count = int.Parse(Text(main, "lblcrawanncoun"));
            Search(main, "RWN2612000201", "30.250");
            Ui.Raise(main, "btndashgenerate", "Click");
            Assert.True(Ui.PumpUntil(() => Status(main).Contains("RWN2612000201")));
            Assert.Equal("E-Rawanna/Transit Pass RWN2612000201 Generated Successfully.", Status(main));

            JObject pass = DmgPass("RWN2612000201");
            Assert.Equal("Confirmed", (string)pass["Status"]);
            Assert.Equal("30.250", (string)pass["Weight"]);
            Assert.NotEqual("", (string)pass["FrontImage"]);
            Assert.NotEqual("", (string)pass["RearImage"]);
            // The front and rear images must differ, so each is taken from its own camera.
            Assert.NotEqual((string)pass["FrontImage"], (string)pass["RearImage"]);
            // The application's own record keeps the net 20.750, while the DMG pass above keeps
            // the gross 30.250.
            JToken saved = Ui.Post("/Test/rows/", new { Table = "passes" }).Last();
            Assert.Equal("RWN2612000201", (string)saved["PassNo"]);
            Assert.Equal("20.750", (string)saved["TotalWeight"]);
            Assert.NotEqual("", (string)saved["FirstCameraImageurl"]);

            Assert.Equal(count + 1, int.Parse(Text(main, "lblcrawanncoun")));
            DataGridView orders = Ui.Get<DataGridView>(main, "datadashboardorder");
            // The new pass tops the recent orders grid. After success, the search fields are
            // cleared and the button caption is back to Generate.
            Assert.Equal("RWN2612000201", orders.Rows[0].Cells["Pass Number"].Value);
            Assert.Equal("", Text(main, "txtdashrawannano"));
            Assert.Equal("Generate", Text(main, "btndashgenerate"));
        }

        [Fact]
        public void Generate_over_capacity_sends_nothing_and_shows_the_overload_picture()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            Search(main, "RWN2612000202", "15.000");
            Ui.Raise(main, "btndashgenerate", "Click");
            // The vehicle's capacity of 10.000 is below the 15.000 gross, so Generate stops
            // locally, shows the overload picture and disables the button.
            Assert.True(Ui.PumpUntil(() => Ui.Get<PictureBox>(main, "picdashoverload").Visible));
            Assert.Equal("Your vehicle GVW is more then capacity not allow Rawanna.Please Check", Text(main, "lbldasherrormsg"));
            Assert.Equal("10.000", Text(main, "rtxtchdashcapacity"));
            Assert.False(Ui.Get<Button>(main, "btndashgenerate").Enabled);
            Assert.True(Ui.PumpUntil(() => Status(main) == ""));
            // The DMG still holds the pass as Unconfirmed, so no confirm request went out.
            Assert.Equal("Unconfirmed", (string)DmgPass("RWN2612000202")["Status"]);
        }

        [Fact]
        public void Generate_for_an_unknown_vehicle_warns_then_sends()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            Search(main, "RWN2612000203", "12.000");
            Ui.Raise(main, "btndashgenerate", "Click");
            // A vehicle with no capacity on record only draws a warning, and the pass is still
            // generated.
            Assert.True(Ui.PumpUntil(() => Status(main) == "Your vehicle GVW is not available..Please Add for avoid overloading"));
            Assert.True(Ui.PumpUntil(() => Status(main).Contains("Generated Successfully.")));
            Assert.Equal("Confirmed", (string)DmgPass("RWN2612000203")["Status"]);
        }

        [Fact]
        public void Generate_shows_the_DMG_refusal_of_a_confirmed_pass()
        {
            Ui.SetClient(paid: true);
            MineMart main = Ui.Login();
            // The passes count is taken first, so an unchanged count shows the refusal of an
            // already confirmed pass saved nothing locally.
            int count = Ui.Post("/Test/rows/", new { Table = "passes" }).Count();
            Search(main, "RWN2612000101", "20.000");
            Ui.Raise(main, "btndashgenerate", "Click");
            Assert.True(Ui.PumpUntil(() => Text(main, "lbldasherrormsg").Contains("already confirmed")));
            Assert.Equal(count, Ui.Post("/Test/rows/", new { Table = "passes" }).Count());
            Assert.Equal("Generate", Text(main, "btndashgenerate"));
        }

        [Fact]
        public void Generate_that_sends_nothing_or_fails_gives_the_button_back_and_offers_the_login_form()
        {
            Ui.SetClient(paid: true);
            // The URL is kept so the finally block can restore it. Otherwise later tests in the
            // run would keep the unreachable address.
            string url = Properties.Settings.Default.WebApiUrl;
            try
            {
                MineMart main = Ui.Login();
                int count = Ui.Post("/Test/rows/", new { Table = "passes" }).Count();
                Search(main, "RWN2612000203", "12.000");
                // With the weighbridge setting emptied, Generate ends with the save error, the
                // button comes back enabled with its caption, and no pass is stored.
                Properties.Settings.Default.WeighBridgeSetting = "";
                Ui.Raise(main, "btndashgenerate", "Click");
                Assert.True(Ui.PumpUntil(() => Status(main) == "An Error, Data Could Not Be Saved, Please Try Again."));
                Assert.Equal("Generate", Text(main, "btndashgenerate"));
                Assert.True(Ui.Get<Button>(main, "btndashgenerate").Enabled);
                Assert.Equal(count, Ui.Post("/Test/rows/", new { Table = "passes" }).Count());

                // The service out of reach: the error is shown and the login form offered.
                Properties.Settings.Default["WebApiUrl"] = "http://127.0.0.1:1/";
                Ui.Answer("OK");
                Ui.CloseLoginLater();
                Ui.Raise(main, "btndashgenerate", "Click");
                Assert.True(Ui.PumpUntil(() => Status(main) == "An Error Occurred While Processing This Request, Please Try Again."));
                Assert.NotNull(Ui.Open<Form1>());
                Assert.Equal("Generate", Text(main, "btndashgenerate"));

                // A DMG answer that is not a JSON object cannot be logged: the login form is offered.
                Ui.Open<Form1>().Hide();
                // Called directly, with no window action, so only the handling of the DMG answer
                // is exercised.
                FunctionHelper.Dmgpostresponsedata(HttpService.Dmgconfirmunrawanna, "", "{}", "Service Unavailable", "");
                Assert.NotNull(Ui.Open<Form1>());
            }
            finally
            {
                Properties.Settings.Default["WebApiUrl"] = url;
            }
        }

        [Fact]
        public void Recent_order_click_searches_it_and_tiles_open_their_tabs()
        {
            MineMart main = Ui.Login();
            DataGridView orders = Ui.Get<DataGridView>(main, "datadashboardorder");
            Assert.True(orders.Rows.Count > 0);
            string number = (string)orders.Rows[0].Cells["Pass Number"].Value;
            // Clicking the first cell of the first order puts that order's pass number in the
            // dashboard search box.
            Ui.Raise(orders, "CellClick", new DataGridViewCellEventArgs(0, 0));
            Assert.Equal(number, Text(main, "txtdashrawannano"));

            TabControl tabs = Ui.Get<TabControl>(main, "tabControl1");
            // Each tile selects its page in the outer tab control and the matching inner page: the
            // rawanna tile opens tabPage8 within tabPage2.
            Ui.Raise(main, "btndashboardcrawanna", "Click");
            Assert.Same(Ui.Get<TabPage>(main, "tabPage8"), Ui.Get<TabControl>(main, "tabControl2").SelectedTab);
            Assert.Same(Ui.Get<TabPage>(main, "tabPage2"), tabs.SelectedTab);
            Ui.Raise(main, "btndashboardtpass", "Click");
            Assert.Same(Ui.Get<TabPage>(main, "tabPage10"), Ui.Get<TabControl>(main, "tabControl3").SelectedTab);
            Ui.Raise(main, "btndashboardweighslip", "Click");
            Assert.Same(Ui.Get<TabPage>(main, "tabPage4"), tabs.SelectedTab);
        }
    }
}
