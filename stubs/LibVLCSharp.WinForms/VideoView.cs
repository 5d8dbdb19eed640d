// Stand-in for the VideoView control of the package LibVLCSharp.WinForms, which no registry here serves.
// It hands its window to the real LibVLCSharp MediaPlayer, which draws the video into it.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LibVLCSharp.Shared;

namespace LibVLCSharp.WinForms
{
    public class VideoView : Control, ISupportInitialize
    {
        private MediaPlayer _mediaPlayer;

        /// <summary>
        /// The player that draws into this control.
        /// </summary>
        public MediaPlayer MediaPlayer
        {
            get { return _mediaPlayer; }
            set
            {
                _mediaPlayer = value;
                if (_mediaPlayer != null && IsHandleCreated)
                    Attach();
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_mediaPlayer != null)
                Attach();
        }

        private void Attach()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                _mediaPlayer.XWindow = (uint)Handle;
            else
                _mediaPlayer.Hwnd = Handle;
        }
    }
}
