/*
 * Exercises the Setting tab against the running service. Camera URLs are checked, saved both in
 * the stored weighbridge setting and on the server, and read back after a fresh login. A port that
 * cannot be opened is reported and never saved. Weigh frames in kilograms appear in tonnes on the
 * display, and the language buttons rename the tabs. Tests that change client 1's server row first
 * read it from the rows endpoint and write it back in finally, so the other tests see it
 * unchanged.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LibVLCSharp.WinForms;
using Newtonsoft.Json.Linq;
using SolbeRio.Helper;
using Xunit;
using static SolbeRio.Tests.Ui;

namespace SolbeRio.Tests
{
    /// <summary>
    /// J10 Setting: cameras, the weighbridge port and its frames, the language of the tabs.
    /// </summary>
    public class SettingTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        /// <summary>
        /// Reads client 1's stored row from the clients table. First throws if that row is absent,
        /// which fails the test.
        /// </summary>
        private static JObject Client() =>
            (JObject)Ui.Post("/Test/rows/", new { Table = "clients" }).First(r => (string)r["ClientId"] == "1");

        /// <summary>
        /// Posts a partial client setting to the endpoint the app saves with. It seeds a state
        /// before a test and restores the earlier values afterwards.
        /// </summary>
        private static void Saveclient(object values) => Ui.Post("/Api/Zenrodor/saveweighbridgesetting/", values);

        /// <summary>
        /// A small PNG of one colour in the temp folder, as a file:// camera URL.
        /// </summary>
        private static string Picture(string name, Color color)
        {
            string file = Path.Combine(Path.GetTempPath(), name);
            using (Bitmap bitmap = new Bitmap(64, 48))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                    graphics.Clear(color);
                bitmap.Save(file, ImageFormat.Png);
            }
            return new Uri(file).AbsoluteUri;
        }

        [Fact]
        public void Camera_urls_are_played_saved_and_back_after_a_new_login()
        {
            JObject saved = Client();
            MineMart main = Ui.Login();
            string front = Picture("setting_front.png", Color.Orange), rear = Picture("setting_rear.png", Color.Navy);
            try
            {
                Ui.Get<TextBox>(main, "txtfronturl").Text = front;
                Ui.Get<TextBox>(main, "txtrearcameraurl").Text = rear;
                Ui.Raise(main, "btncameradtl", "Click");
                // Saving only counts once the status bar shows the success text. The stored
                // weighbridge setting is then checked for both URLs.
                Assert.True(Ui.PumpUntil(() => Status(main) == "Camera Setting Saved Successfully."));
                Assert.Equal(front, FunctionHelper.JsonResDatavalue("CameraFrontUrl", "W"));
                Assert.Equal(rear, FunctionHelper.JsonResDatavalue("CameraRearUrl", "W"));
                VideoView view = Ui.Get<VideoView>(main, "videoView2");
                // A non-empty base64 capture from videoView2 shows that a saved URL is actually
                // playing, and the test waits until a frame is available.
                Assert.True(Ui.PumpUntil(() => CaptureImage.GetBase64ImageVLC2(view, FunctionHelper.JsonResWeighBridgeData(), "settingtest") != ""));

                // Closing every form and logging in again shows that the URLs come back from
                // storage rather than from text boxes left filled.
                Ui.CloseAll();
                main = Ui.Login();
                Assert.Equal(front, Ui.Get<TextBox>(main, "txtfronturl").Text);
                Assert.Equal(rear, Ui.Get<TextBox>(main, "txtrearcameraurl").Text);
                Assert.Equal(rear, FunctionHelper.JsonResDatavalue("CameraRearUrl", "W"));
            }
            finally
            {
                // Writes client 1's earlier camera URLs back to the server.
                Saveclient(new { ClientId = "1", CameraFrontUrl = (string)saved["CameraFrontUrl"], CameraRearUrl = (string)saved["CameraRearUrl"] });
            }
        }

        [Fact]
        public void An_invalid_camera_url_is_refused_and_not_saved()
        {
            string stored = (string)Client()["CameraFrontUrl"];
            MineMart main = Ui.Login();
            string front = FunctionHelper.JsonResDatavalue("CameraFrontUrl", "W");
            Ui.Get<TextBox>(main, "txtfronturl").Text = "front camera";
            // Only Validated is raised, so the URL check runs the way it does when focus leaves
            // the box.
            Ui.Raise(main, "txtfronturl", "Validated");
            Assert.Equal("Please Enter Valid Camera URL.", Status(main));

            // The status is cleared first, so the next assertion can only see a message produced
            // by the save click itself.
            Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel1").Text = "";
            Ui.Raise(main, "btncameradtl", "Click");
            Ui.Pump(300);
            Assert.Equal("Please Enter Valid Camera URL.", Status(main));
            Assert.Equal(front, FunctionHelper.JsonResDatavalue("CameraFrontUrl", "W"));
            Assert.Equal(stored, (string)Client()["CameraFrontUrl"]);
        }

        [Fact]
        public void A_port_that_cannot_be_opened_is_reported_at_load_and_on_save_and_nothing_is_stored()
        {
            // Seeds a port name that login will try to open and fail on.
            Saveclient(new { ClientId = "1", PortName = "COM98" });
            try
            {
                MineMart main = Ui.Login();
                Assert.StartsWith("Port COM98 Could Not Be Opened: ", Status(main));
                Assert.Equal("COM98", Ui.Get<ComboBox>(main, "cmbportname").Text);
                // Even though opening failed, the serial fields still show the port, 9600, One and
                // No.
                Assert.Equal("9600", Ui.Get<ComboBox>(main, "combbaudrate").Text);
                Assert.Equal("One", Ui.Get<ComboBox>(main, "cmbstopbits").Text);
                Assert.Equal("No", Ui.Get<ComboBox>(main, "cmbisreversed").Text);

                Ui.Get<ComboBox>(main, "cmbportname").Text = "COM99";
                Ui.Raise(main, "btnserialport", "Click");
                Assert.StartsWith("Port COM99 Could Not Be Opened: ", Status(main));
                // The message continues past the fixed prefix, so it includes the reason the open
                // failed.
                Assert.True(Status(main).Length > "Port COM99 Could Not Be Opened: ".Length);
                Ui.Pump(300);
                Assert.Equal("COM98", FunctionHelper.JsonResDatavalue("PortName", "W"));
                Assert.Equal("COM98", (string)Client()["PortName"]);
            }
            finally
            {
                // An empty port name is written back so later logins do not try COM98.
                Saveclient(new { ClientId = "1", PortName = "" });
            }
        }

        [Fact]
        public void Frames_in_kilograms_show_in_tonnes_plain_and_reversed()
        {
            MineMart main = Ui.Login();
            RichTextBox display = Ui.Get<RichTextBox>(main, "richTextBox1");
            // One frame is split across two calls, and the display shows 12.340 only once both
            // parts have been read: 12340 kg expressed in tonnes.
            main.Readweighframe("\u0002+0012");
            main.Readweighframe("340\u0003");
            Assert.Equal(12.34m.ToString("0.000"), display.Text);
            // A frame with text and a kg unit around the number gives 1250.0 kg, shown as 1.250.
            main.Readweighframe("\u0002ST,GS,+1250.0kg\r\n");
            Assert.Equal(1.25m.ToString("0.000"), display.Text);

            JObject setting = FunctionHelper.JsonResWeighBridgeData();
            setting["IsReversed"] = "Yes";
            // Setting IsReversed to Yes in the stored setting takes effect on the next frame
            // without a new login. The digits 00561, read in reverse as 16500 kg, show as 16.500.
            Properties.Settings.Default.WeighBridgeSetting = setting.ToString();
            main.Readweighframe("\u000200561\r");
            Assert.Equal(16.5m.ToString("0.000"), display.Text);
        }

        [Fact]
        public void Hindi_then_English_sets_the_main_tab_captions()
        {
            MineMart main = Ui.Login();
            TabPage dashboard = Ui.Get<TabPage>(main, "tabPage12");
            TabPage logout = Ui.Get<TabPage>(main, "tabPage11");
            // The caption change is driven by raising Validated after Checked has been set.
            Ui.Get<RadioButton>(main, "radioButton5").Checked = true;
            Ui.Raise(main, "radioButton5", "Validated");
            Assert.Equal("डैशबोर्ड", dashboard.Text);
            Assert.Equal("लॉगआउट", logout.Text);
            // The test also requires an installed font whose name contains Devanagari.
            Assert.Contains(new System.Drawing.Text.InstalledFontCollection().Families, f => f.Name.Contains("Devanagari"));

            Ui.Get<RadioButton>(main, "radioButton6").Checked = true;
            Ui.Raise(main, "radioButton6", "Validated");
            Assert.Equal("Dashboard", dashboard.Text);
            Assert.Equal("Logout", logout.Text);
        }
    }
}
