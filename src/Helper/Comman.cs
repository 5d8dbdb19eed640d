using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SolbeRio.Helper
{
    /// <summary>
    /// Shared pieces of the main window: the weigh display picture.
    /// </summary>
    public static class Comman
    {
        /// <summary>
        /// Draws the weight display into a PNG and returns it as base64.
        /// </summary>
        public static string Screenshotweigh(RichTextBox richTextBox)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(richTextBox.Width, 1), Math.Max(richTextBox.Height, 1)))
            using (MemoryStream stream = new MemoryStream())
            {
                richTextBox.DrawToBitmap(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                bitmap.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
