// Stand-in for the small public print helpers ActivePrintPreviewDialog (a PrintPreviewDialog) and RichTextBoxPrintCtrl (a RichTextBox that prints its text page by page).
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BriviVan
{
    public class ActivePrintPreviewDialog : PrintPreviewDialog { }

    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>
        /// Draws the text from charFrom up to charTo that fits in the page margins and returns the
        /// index of the first character not printed.
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            if (charFrom >= charTo) return charTo;
            string text = Text.Substring(charFrom, charTo - charFrom);
            RectangleF area = e.MarginBounds;
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                e.Graphics.MeasureString(text, Font, area.Size, format, out int fitted, out int lines);
                e.Graphics.DrawString(text.Substring(0, fitted), Font, brush, area, format);
                return charFrom + System.Math.Max(1, fitted);
            }
        }
    }
}

namespace ObsaRix
{
    public class ActivePrintPreviewDialog : PrintPreviewDialog { }
}
