namespace BriviVan
{
    partial class frmCetakFaktur
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlTombol = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCetak = new System.Windows.Forms.Button();
            this.rtbFaktur = new BriviVan.RichTextBoxPrintCtrl();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pnlTombol.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTombol
            // 
            this.pnlTombol.Controls.Add(this.btnCetak);
            this.pnlTombol.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTombol.Name = "pnlTombol";
            this.pnlTombol.Size = new System.Drawing.Size(800, 36);
            // 
            // btnCetak
            // 
            this.btnCetak.Name = "btnCetak";
            this.btnCetak.Size = new System.Drawing.Size(100, 28);
            this.btnCetak.TabIndex = 0;
            this.btnCetak.Text = "Cetak";
            this.btnCetak.Click += new System.EventHandler(this.btnCetak_Click);
            // 
            // rtbFaktur
            // 
            this.rtbFaktur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbFaktur.Name = "rtbFaktur";
            this.rtbFaktur.ReadOnly = true;
            this.rtbFaktur.TabIndex = 1;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            // 
            // frmCetakFaktur
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.rtbFaktur);
            this.Controls.Add(this.pnlTombol);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "frmCetakFaktur";
            this.Text = "Cetak Faktur";
            this.pnlTombol.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlTombol;
        private System.Windows.Forms.Button btnCetak;
        private BriviVan.RichTextBoxPrintCtrl rtbFaktur;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
