using System;
using System.IO;
using LibVLCSharp.WinForms;
using Newtonsoft.Json.Linq;

namespace SolbeRio.Helper
{
    /// <summary>
    /// Takes the camera snapshots sent with a pass.
    /// </summary>
    public static class CaptureImage
    {
        /// <summary>
        /// Snapshot of the front camera as base64 PNG, "" when it shows nothing.
        /// </summary>
        public static string GetBase64ImageVLC1(VideoView videoView, JObject cameraConfig, string pagename)
        {
            return Snapshot(videoView, cameraConfig, "CameraFrontUrl", pagename + "_front.png");
        }

        /// <summary>
        /// Snapshot of the rear camera as base64 PNG, "" when it shows nothing.
        /// </summary>
        public static string GetBase64ImageVLC2(VideoView videoView, JObject cameraConfig, string pagename)
        {
            return Snapshot(videoView, cameraConfig, "CameraRearUrl", pagename + "_rear.png");
        }

        private static string Snapshot(VideoView videoView, JObject cameraConfig, string urlkey, string filename)
        {
            if (cameraConfig == null || Convert.ToString(cameraConfig[urlkey]) == "" || videoView.MediaPlayer == null)
            {
                return "";
            }
            string file = Path.Combine(Path.GetTempPath(), filename);
            if (File.Exists(file))
            {
                File.Delete(file);
            }
            if (!videoView.MediaPlayer.TakeSnapshot(0, file, 0, 0) || !File.Exists(file))
            {
                return "";
            }
            return Convert.ToBase64String(File.ReadAllBytes(file));
        }
    }
}
