using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Entry of the batches and expiry dates of an incoming item line (the counterpart of
    /// frmExDateOut). The caller reads the rows of dgvExDateMasuk (BATCHNO, EXDATE, JUMLAH) after
    /// OK, leaving out the new-row line.
    /// </summary>
    public class frmExDateIN : frmStandar
    {
        private double _jumlahDiperlukan;
        public DataGridView dgvExDateMasuk;
        private Label lbJumlah;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmExDateIN()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvExDateMasuk);
            dgvExDateMasuk.ReadOnly = false;
            dgvExDateMasuk.AllowUserToAddRows = true;
        }

        /// <summary>
        /// Opens with the rows the caller's grid dgvExDate already holds for this item line.
        /// </summary>
        public void RunExDateMasuk(DataGridView dgvExDate, string idBarang, double jumlah, string itemIndex)
        {
            _jumlahDiperlukan = jumlah;
            lbInfoDataMaster.Text = "Daftar ED dan Batch - " + FirebirdAccess.MyLookup("nama", "inventory", "noindex", idBarang);
            lbJumlah.Text = "Jumlah Diperlukan : " + MyFunction.FormatCurr(jumlah);
            dgvExDateMasuk.Rows.Clear();
            for (int i = 0; i < dgvExDate.Rows.Count; i++)
            {
                if (MyConvert.ToStr(dgvExDate["idbarangExDate", i].Value) != idBarang) continue;
                if (dgvExDate.Columns.Contains("itemindexexdate") && MyConvert.ToStr(dgvExDate["itemindexexdate", i].Value) != itemIndex) continue;
                int r = dgvExDateMasuk.Rows.Add();
                if (dgvExDate.Columns.Contains("BATCHNO")) dgvExDateMasuk["BATCHNO", r].Value = dgvExDate["BATCHNO", i].Value;
                dgvExDateMasuk["EXDATE", r].Value = dgvExDate["EXDATE", i].Value;
                dgvExDateMasuk["JUMLAH", r].Value = dgvExDate["QTYKELUAR", i].Value;
            }
        }

        /// <summary>
        /// OK needs an expiry date on every row and the quantities adding up to the line's.
        /// </summary>
        internal bool Simpan()
        {
            double total = 0;
            for (int i = 0; i < dgvExDateMasuk.Rows.Count - 1; i++)
            {
                if (dgvExDateMasuk["EXDATE", i].Value == null || MyConvert.ToStr(dgvExDateMasuk["EXDATE", i].Value) == "")
                {
                    MessageBox.Show("Expire Date Tidak Boleh Kosong.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                total += MyConvert.ToDouble(dgvExDateMasuk["JUMLAH", i].Value);
            }
            if (total != _jumlahDiperlukan)
            {
                MessageBox.Show("Terdapat Selisih Jumlah Expire Date Yang di Perlukan dengan Jumlah Expire Date yang di Masukkan.\n\rPeriksa kembali Expire Date yang anda masukkan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            DialogResult = DialogResult.OK;
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            dgvExDateMasuk.EndEdit();
            Simpan();
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvExDateMasuk = new System.Windows.Forms.DataGridView();
            this.lbJumlah = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDateMasuk)).BeginInit();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(456, 60);
            this.panel10001.Size = new System.Drawing.Size(416, 2);
            this.lbJumlah.AutoSize = true;
            this.lbJumlah.Location = new System.Drawing.Point(10, 66);
            MDataGridView.CalendarColumn exdate = new MDataGridView.CalendarColumn();
            exdate.Name = "EXDATE";
            exdate.HeaderText = "Expire Date";
            this.dgvExDateMasuk.Columns.Add("BATCHNO", "Batch No");
            this.dgvExDateMasuk.Columns.Add(exdate);
            this.dgvExDateMasuk.Columns.Add("JUMLAH", "Jumlah");
            this.dgvExDateMasuk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExDateMasuk.Location = new System.Drawing.Point(10, 86);
            this.dgvExDateMasuk.Size = new System.Drawing.Size(436, 250);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 456);
            this.btnSimpan.Text = "&Ok";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(456, 382);
            this.Controls.Add(this.lbJumlah);
            this.Controls.Add(this.dgvExDateMasuk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmExDateIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Expire Date Masuk";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDateMasuk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
