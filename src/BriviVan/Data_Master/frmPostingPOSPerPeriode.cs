/*
 * Posts the journals of the POS sales dated within a chosen range, one sale at a time.
 * btnSimpan_Click asks for confirmation, passes the two picker values to Posting and reports how
 * many were posted. Posting reads the matching genjur rows in date order and sends each noindex to
 * MyFunction.PostingTransaksi with "postingjurnal2". The header label and the line panel that the
 * constructor fills come from the frmStandar base.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Transaksi > POS > Posting Transaksi Per Periode: posts the journal of every POS sale
    /// (penjualan.ispos = 1, not pending) dated in the chosen range through the service's
    /// postingtransaksi/postingjurnal2, as frmPOSRetail does for a single sale.
    /// </summary>
    public class frmPostingPOSPerPeriode : frmStandar
    {
        private DateTimePicker dtDari;
        private DateTimePicker dtHingga;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmPostingPOSPerPeriode()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Posting Transaksi POS Per Periode";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        /// <summary>
        /// Returns how many sales were posted; stops at the first one the service refuses.
        /// </summary>
        internal int Posting(DateTime dari, DateTime hingga)
        {
            // The upper bound is the last second of the "hingga" day. For a picker at 14:30, Date
            // gives 00:00 of that day, and adding one day then subtracting one second gives
            // 23:59:59, so every sale on that day is included whatever time the picker holds.
            // dari.Date drops the time in the same way.
            DataTable dt = FirebirdAccess.GetDataTable(SqlParam.Format(
                "select g.noindex, g.noref from penjualan p inner join genjur g on p.nojurnal = g.noindex " +
                "where p.ispos = 1 and g.ispending = 0 and g.tanggal between {0} and {1} order by g.tanggal",
                dari.Date, hingga.Date.AddDays(1).AddSeconds(-1)));
            int jumlah = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // The loop stops at the first sale the service refuses, so the count covers only
                // the rows before it in date order and later rows stay unposted. The query does
                // not exclude rows already posted, so a rerun sends those rows again.
                if (!MyFunction.PostingTransaksi("postingjurnal2", dr["noindex"].ToString(), 0)) break;
                jumlah++;
            }
            // An empty range returns 0.
            return jumlah;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Anything but Yes leaves without posting.
            if (MessageBox.Show("Apakah Anda Yakin Akan Melakukan Posting Transaksi POS Periode " + dtDari.Value.ToShortDateString() + " - " + dtHingga.Value.ToShortDateString() + " ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Cursor = Cursors.WaitCursor;
            int jumlah = Posting(dtDari.Value, dtHingga.Value);
            Cursor = Cursors.Default;
            MessageBox.Show(jumlah.ToString() + " Transaksi Telah di Posting.");
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dtDari = new System.Windows.Forms.DateTimePicker();
            this.dtHingga = new System.Windows.Forms.DateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(336, 60);
            this.panel10001.Size = new System.Drawing.Size(296, 2);
            this.dtDari.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtHingga.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            MasterLayout.AddField(this, "Dari Tanggal :", this.dtDari, 70, 120);
            MasterLayout.AddField(this, "Hingga Tanggal :", this.dtHingga, 96, 120);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 336);
            this.btnSimpan.Text = "&Proses";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(336, 164);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPostingPOSPerPeriode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Posting Transaksi Per Periode";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
