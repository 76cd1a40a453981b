using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ObsaRix
{
    /// <summary>
    /// Shows an invoice exported to RTF (MyFunction.CetakFaktur2, dot-matrix mode) and prints it
    /// page by page on the printer chosen in the print dialog.
    /// </summary>
    public class frmCetakFaktur : Form
    {
        private BriviVan.RichTextBoxPrintCtrl rtf;
        private Button btnCetak;
        private PrintDocument printDocument1;
        private int checkPrint = 0;

        public frmCetakFaktur()
        {
            InitializeComponent();
        }

        public void CetakFaktur(string fileName)
        {
            rtf.LoadFile(fileName);
        }

        private void btnCetak_Click(object sender, EventArgs e)
        {
            PrintDialog dlg = new PrintDialog();
            dlg.Document = printDocument1;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                checkPrint = 0;
                printDocument1.Print();
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            checkPrint = rtf.Print(checkPrint, rtf.TextLength, e);
            e.HasMorePages = checkPrint < rtf.TextLength;
        }

        private void InitializeComponent()
        {
            this.rtf = new BriviVan.RichTextBoxPrintCtrl();
            this.btnCetak = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // rtf
            // 
            this.rtf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtf.Name = "rtf";
            this.rtf.ReadOnly = true;
            // 
            // btnCetak
            // 
            this.btnCetak.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCetak.Name = "btnCetak";
            this.btnCetak.Text = "Cetak";
            this.btnCetak.Click += new System.EventHandler(this.btnCetak_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // frmCetakFaktur
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.rtf);
            this.Controls.Add(this.btnCetak);
            this.Name = "frmCetakFaktur";
            this.Text = "Cetak Faktur";
            this.ResumeLayout(false);
        }
    }
}
