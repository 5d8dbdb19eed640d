using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using LibVLCSharp.Shared;
using LibVLCSharp.WinForms;
using Newtonsoft.Json.Linq;
using SolbeRio.DGMS;
using SolbeRio.Helper;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Setting (J10)
        private LibVLC libVLC;
        private SerialPort serialPort;
        private string weighbuffer = "";

        /// <summary>
        /// Plays the front and rear camera URLs of WeighBridgeSetting in videoView1 and videoView2.
        /// </summary>
        private void Startcamera()
        {
            cameraConfig = FunctionHelper.JsonResWeighBridgeData();
            Playcamera(videoView1, Convert.ToString(cameraConfig["CameraFrontUrl"]));
            Playcamera(videoView2, Convert.ToString(cameraConfig["CameraRearUrl"]));
        }

        private void Playcamera(VideoView videoView, string url)
        {
            videoView.MediaPlayer?.Stop();
            if (url.Trim() == "")
            {
                return;
            }
            if (libVLC == null)
            {
                Core.Initialize();
                libVLC = new LibVLC();
            }
            if (videoView.MediaPlayer == null)
            {
                videoView.MediaPlayer = new MediaPlayer(libVLC);
            }
            // A still image (a camera URL of a picture file) stays on screen instead of ending.
            using (Media media = new Media(libVLC, new Uri(url.Trim()), ":image-duration=-1"))
            {
                videoView.MediaPlayer.Play(media);
            }
        }

        /// <summary>
        /// Shows the saved camera and serial settings and opens the saved weighbridge port at load.
        /// </summary>
        private void Bindsetting()
        {
            JObject setting = FunctionHelper.JsonResWeighBridgeData();
            cmbportname.Items.AddRange(SerialPort.GetPortNames());
            txtfronturl.Text = Convert.ToString(setting["CameraFrontUrl"]);
            txtrearcameraurl.Text = Convert.ToString(setting["CameraRearUrl"]);
            cmbportname.Text = Convert.ToString(setting["PortName"]);
            combbaudrate.Text = Convert.ToString(setting["BaudRate"]);
            cmbparity.Text = Convert.ToString(setting["Parity"]);
            cmbdatabits.Text = Convert.ToString(setting["DataBits"]);
            cmbstopbits.Text = Convert.ToString(setting["StopBits"]);
            cmbisreversed.Text = Convert.ToString(setting["IsReversed"]);
            if (cmbportname.Text != "")
            {
                try
                {
                    Openport(cmbportname.Text, combbaudrate.Text, cmbparity.Text, cmbdatabits.Text, cmbstopbits.Text);
                }
                catch (Exception ex)
                {
                    Showstatus("Port " + cmbportname.Text + " Could Not Be Opened: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the weighbridge port with these settings and reads its frames; throws why it cannot.
        /// </summary>
        private void Openport(string portname, string baudrate, string parity, string databits, string stopbits)
        {
            SerialPort port = new SerialPort(portname, Convert.ToInt32(baudrate), (Parity)Enum.Parse(typeof(Parity), parity), Convert.ToInt32(databits), (StopBits)Enum.Parse(typeof(StopBits), stopbits));
            port.DataReceived += serialPort_DataReceived;
            Closeport();
            port.Open();
            serialPort = port;
        }

        /// <summary>
        /// Closes the weighbridge port.
        /// </summary>
        private void Closeport()
        {
            serialPort?.Close();
            serialPort = null;
        }

        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            string data = ((SerialPort)sender).ReadExisting();
            BeginInvoke((MethodInvoker)(() => Readweighframe(data)));
        }

        /// <summary>
        /// Shows the indicator's weight in richTextBox1 in tonnes. The indicator sends kilograms in
        /// frames: a frame is the text before ETX, CR or LF (text that comes in pieces waits for it);
        /// with Is Reversed "Yes" its characters are reversed first; its first signed number is the
        /// weight, so STX, "+001234", "ST,GS,+1234.5kg" all read.
        /// </summary>
        internal void Readweighframe(string data)
        {
            weighbuffer += data;
            int end;
            while ((end = weighbuffer.IndexOfAny(new[] { '\x03', '\r', '\n' })) >= 0)
            {
                string frame = weighbuffer.Substring(0, end);
                weighbuffer = weighbuffer.Substring(end + 1);
                if (Convert.ToString(FunctionHelper.JsonResWeighBridgeData()["IsReversed"]) == "Yes")
                {
                    frame = new string(frame.Reverse().ToArray());
                }
                Match weight = Regex.Match(frame, @"[-+]?\d+(\.\d+)?");
                if (weight.Success)
                {
                    richTextBox1.Text = (decimal.Parse(weight.Value, CultureInfo.InvariantCulture) / 1000).ToString("0.000");
                }
            }
        }

        /// <summary>
        /// Stores the values on the web service and, once it accepts them, in WeighBridgeSetting.
        /// </summary>
        private async Task<bool> Saveweighbridgesetting(Dictionary<string, string> values)
        {
            Dictionary<string, string> _queryString = new Dictionary<string, string>(values);
            _queryString.Add("ClientId", FunctionHelper.JsonResDatavalue("ClientId", "C"));
            DataTable dt = await WebApi.Postcommanapi(HttpService.Weighbridgesetting, _queryString);
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0]["Records"].ToString() != "200")
            {
                return false;
            }
            JObject setting = FunctionHelper.JsonResWeighBridgeData();
            foreach (KeyValuePair<string, string> value in values)
            {
                setting[value.Key] = value.Value;
            }
            Properties.Settings.Default.WeighBridgeSetting = setting.ToString();
            Properties.Settings.Default.Save();
            cameraConfig = setting;
            return true;
        }

        /// <summary>
        /// True for an absolute URI; else the message.
        /// </summary>
        private bool Validcameraurl(TextBox textBox)
        {
            if (Uri.TryCreate(textBox.Text.Trim(), UriKind.Absolute, out Uri _))
            {
                return true;
            }
            Showstatus("Please Enter Valid Camera URL.");
            return false;
        }

        /// <summary>
        /// The main tab captions from the language's resource file.
        /// </summary>
        private void Setlanguage(string resourcename)
        {
            foreach (TabPage page in tabControl1.TabPages)
            {
                page.Text = FunctionHelper.GetResourceString(resourcename, page.Name);
            }
        }

        /// <summary>
        /// Stops both camera players and lets them go.
        /// </summary>
        private void Stopcamera()
        {
            foreach (VideoView videoView in new VideoView[] { videoView1, videoView2 })
            {
                MediaPlayer mediaPlayer = videoView.MediaPlayer;
                videoView.MediaPlayer = null;
                mediaPlayer?.Stop();
                mediaPlayer?.Dispose();
            }
            libVLC?.Dispose();
            libVLC = null;
        }

        private void txtfronturl_Validated(object sender, EventArgs e)
        {
            Validcameraurl(txtfronturl);
        }

        private void txtrearcameraurl_Validated(object sender, EventArgs e)
        {
            Validcameraurl(txtrearcameraurl);
        }

        /// <summary>
        /// Plays both camera URLs and saves them.
        /// </summary>
        private async void btncameradtl_Click(object sender, EventArgs e)
        {
            if (!Validcameraurl(txtfronturl) || !Validcameraurl(txtrearcameraurl))
            {
                return;
            }
            try
            {
                Playcamera(videoView1, txtfronturl.Text.Trim());
                Playcamera(videoView2, txtrearcameraurl.Text.Trim());
                bool saved = await Saveweighbridgesetting(new Dictionary<string, string> { { "CameraFrontUrl", txtfronturl.Text.Trim() }, { "CameraRearUrl", txtrearcameraurl.Text.Trim() } });
                Showstatus(saved ? "Camera Setting Saved Successfully." : "An Error, Data Could Not Be Saved, Please Try Again.");
            }
            catch (Exception ex)
            {
                ErrorLog.Commanexceptionmsg(ex);
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
        }

        /// <summary>
        /// Opens the chosen port and keeps reading it, then saves its settings; a port that cannot
        /// be opened says why and nothing is saved.
        /// </summary>
        private async void btnserialport_Click(object sender, EventArgs e)
        {
            try
            {
                Openport(cmbportname.Text.Trim(), combbaudrate.Text, cmbparity.Text, cmbdatabits.Text, cmbstopbits.Text);
            }
            catch (Exception ex)
            {
                Showstatus("Port " + cmbportname.Text.Trim() + " Could Not Be Opened: " + ex.Message);
                return;
            }
            try
            {
                bool saved = await Saveweighbridgesetting(new Dictionary<string, string> { { "PortName", cmbportname.Text.Trim() }, { "BaudRate", combbaudrate.Text }, { "Parity", cmbparity.Text }, { "DataBits", cmbdatabits.Text }, { "StopBits", cmbstopbits.Text }, { "IsReversed", cmbisreversed.Text } });
                Showstatus(saved ? "Weighbridge Setting Saved Successfully." : "An Error, Data Could Not Be Saved, Please Try Again.");
            }
            catch (Exception ex)
            {
                ErrorLog.Commanexceptionmsg(ex);
                Showstatus("An Error Occurred While Processing This Request, Please Try Again.");
            }
        }

        private void radioButton5_Validated(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                Setlanguage("ResHindi");
            }
        }

        private void radioButton6_Validated(object sender, EventArgs e)
        {
            if (radioButton6.Checked)
            {
                Setlanguage("ResEnglish");
            }
        }

        private void radioButton5_TabIndexChanged(object sender, EventArgs e)
        {
        }

        private void radioButton6_TabIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
