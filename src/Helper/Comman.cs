using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace SolbeRio.Helper
{
    /// <summary>
    /// Shared pieces of the main window: the weigh display picture and the print routine.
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

        /// <summary>
        /// The one print routine: the record's fields, a "name : value" line each under the title,
        /// on pages shown in a print preview.
        /// </summary>
        public static PrintPreviewDialog Printrecord(string title, DataRow row)
        {
            Recorddocument document = new Recorddocument();
            document.DocumentName = title;
            document.Lines.Add(title);
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.ColumnName != "Records")
                {
                    document.Lines.Add(column.ColumnName + " : " + Convert.ToString(row[column]));
                }
            }
            PrintPreviewDialog preview = new PrintPreviewDialog();
            preview.Document = document;
            preview.Text = title;
            preview.Show();
            return preview;
        }
    }

    /// <summary>
    /// A printed record: its lines, as many pages as they fill.
    /// </summary>
    public class Recorddocument : PrintDocument
    {
        public List<string> Lines = new List<string>();
        private int nextline;

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            nextline = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            using (Font font = new Font("Calibri", 11f))
            using (Font titlefont = new Font("Calibri", 14f, FontStyle.Bold))
            {
                float y = e.MarginBounds.Top;
                while (nextline < Lines.Count)
                {
                    // Each line wraps inside the margins; one that no longer fits starts the next page.
                    Font linefont = nextline == 0 ? titlefont : font;
                    float height = e.Graphics.MeasureString(Lines[nextline], linefont, e.MarginBounds.Width).Height;
                    if (y + height > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
                    {
                        break;
                    }
                    e.Graphics.DrawString(Lines[nextline], linefont, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, height));
                    y += height + linefont.GetHeight(e.Graphics) * 0.3f;
                    nextline++;
                }
            }
            e.HasMorePages = nextline < Lines.Count;
        }
    }
}
