/*
 * A base dialog for picking a from/to date range, titled by the subclass through its constructor.
 * The pickers are public and btnSimpan is protected, so each subclass can read the range in its
 * own click handler.
 */
using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Data_Filter
{
    /// <summary>
    /// The Dari/Hingga date dialog shared by frmFilterTanggal and frmFilterTransaksiPersediaan: it
    /// opens on the accounting period month and Ok/Batal close it with their DialogResult; each
    /// filter keeps the range in its own statics from its btnSimpan click.
    /// </summary>
    public class frmFilterPeriode : frmStandar
    {
        public DateTimePicker dtDari;
        public DateTimePicker dtHingga;
        private Panel panel4;
        private Button btnBatal;
        /// <summary>
        /// Protected so subclasses can attach the Click handler that stores the chosen range.
        /// </summary>
        protected Button btnSimpan;

        protected frmFilterPeriode(string judul)
        {
            InitializeComponent(judul);
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        /// <summary>
        /// The range opens on the accounting period month, from day 1 to its last day.
        /// </summary>
        private void frmFilterPeriode_Load(object sender, EventArgs e)
        {
            // Day 1 of the period month, e.g. period 3 of 2024 opens on 1 March 2024.
            dtDari.Value = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
            dtHingga.Value = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
        }

        private void InitializeComponent(string judul)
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
            this.btnSimpan.Text = "&Ok";
            this.btnSimpan.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Load += new System.EventHandler(this.frmFilterPeriode_Load);
            this.ClientSize = new System.Drawing.Size(336, 164);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = GetType().Name;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = judul;
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
