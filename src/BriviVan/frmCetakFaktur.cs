/*
 * Loads an RTF invoice file into rtbFaktur and prints it page by page.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Shows an exported invoice (RTF) and prints it page by page.
    /// </summary>
    public partial class frmCetakFaktur : Form
    {
        /// <summary>
        /// Character index where the next page starts. It is shared across PrintPage calls.
        /// </summary>
        private int checkPrint;

        public frmCetakFaktur()
        {
            InitializeComponent();
        }

        public void CetakFaktur(string FileFaktur)
        {
            rtbFaktur.LoadFile(FileFaktur);
        }

        private void btnCetak_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog() == DialogResult.OK)
                printDocument1.Print();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Reset for each print job, so a second print starts again from the first character.
            checkPrint = 0;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The returned index is where the following page begins.
            checkPrint = rtbFaktur.Print(checkPrint, rtbFaktur.TextLength, e);
            // Printing continues until that index reaches the end of the text.
            e.HasMorePages = checkPrint < rtbFaktur.TextLength;
        }
    }
}
