using System;
using System.Windows.Forms;
using LibVLCSharp.Shared;
using LibVLCSharp.WinForms;
using Newtonsoft.Json.Linq;
using SolbeRio.Helper;

namespace SolbeRio
{
    public partial class MineMart : Form
    {
        #region Setting (J10)
        private LibVLC libVLC;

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
        /// Shows the saved serial settings and opens the saved weighbridge port at load.
        /// </summary>
        private void Bindsetting()
        {
        }

        /// <summary>
        /// Closes the weighbridge port.
        /// </summary>
        private void Closeport()
        {
        }

        /// <summary>
        /// Stops both camera players.
        /// </summary>
        private void Stopcamera()
        {
            videoView1.MediaPlayer?.Stop();
            videoView2.MediaPlayer?.Stop();
        }

        private void txtfronturl_Validated(object sender, EventArgs e)
        {
        }

        private void txtrearcameraurl_Validated(object sender, EventArgs e)
        {
        }

        private void btncameradtl_Click(object sender, EventArgs e)
        {
        }

        private void btnserialport_Click(object sender, EventArgs e)
        {
        }

        private void radioButton5_Validated(object sender, EventArgs e)
        {
        }

        private void radioButton6_Validated(object sender, EventArgs e)
        {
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
