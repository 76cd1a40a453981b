/*
 * A modal filter dialog asking which payable or receivable invoices to show. The answer is kept in
 * a static index shared by every instance. The combo box opens on the last saved choice, and only
 * the Ok click writes it back; Batal keeps the saved value.
 */
using System;
using System.Windows.Forms;
using BriviVan.Data_Master;

namespace BriviVan.Data_Filter
{
    /// <summary>
    /// Filter of the payable/receivable lists of the front page: which invoices to show. On OK the
    /// choice is kept in the static TampilkanHutPi: 0 all, 1 paid off (Sisa_Hutang = 0), 2 with a
    /// balance left.
    /// </summary>
    public class frmFilterHutangPiutang : frmStandar
    {
        public static int TampilkanHutPi = 0;

        private ComboBox cbTampilkan;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmFilterHutangPiutang()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            // The item order Semua, Lunas, Belum Lunas matches the codes 0, 1, 2, so the index is
            // stored directly.
            cbTampilkan.SelectedIndex = TampilkanHutPi;
        }

        /// <summary>
        /// Titles the dialog: KelHutPi 1 (and 11) payables, 2 (and 21) receivables.
        /// </summary>
        public void RunFilterHutangPiutang(int kelHutPi)
        {
            // Any code other than 1 or 11 is titled as receivables, e.g. 2, 21 and 5 all give
            // Piutang Usaha.
            string jenis = (kelHutPi == 1 || kelHutPi == 11) ? "Hutang Usaha" : "Piutang Usaha";
            Text = "Filter " + jenis;
            lbInfoDataMaster.Text = "Filter " + jenis;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Runs before the OK DialogResult closes the dialog.
            TampilkanHutPi = cbTampilkan.SelectedIndex;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbTampilkan = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(336, 60);
            this.panel10001.Size = new System.Drawing.Size(296, 2);
            this.cbTampilkan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTampilkan.Items.AddRange(new object[] { "Semua", "Lunas", "Belum Lunas" });
            MasterLayout.AddField(this, "Tampilkan :", this.cbTampilkan, 70, 150);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 336);
            this.btnSimpan.Text = "&Ok";
            this.btnSimpan.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(336, 138);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmFilterHutangPiutang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter Hutang Piutang";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
