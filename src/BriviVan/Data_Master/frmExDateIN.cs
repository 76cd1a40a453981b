using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Entry of the batches and expiry dates of an incoming item line (the counterpart of
    /// frmExDateOut). The caller reads the rows of dgvExDateMasuk (BATCHNO, EXDATE, JUMLAH) after
    /// OK, leaving out the new-row line.
    /// </summary>
    public class frmExDateIN : frmGridDialog
    {
        private double _jumlahDiperlukan;
        public DataGridView dgvExDateMasuk;

        public frmExDateIN()
        {
            InitializeComponent();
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
                if (MyConvert.ToStr(dgvExDate["IDBARANGEXDATE", i].Value) != idBarang) continue;
                if (dgvExDate.Columns.Contains("ITEMINDEXEXDATE") && MyConvert.ToStr(dgvExDate["ITEMINDEXEXDATE", i].Value) != itemIndex) continue;
                int r = dgvExDateMasuk.Rows.Add();
                if (dgvExDate.Columns.Contains("BATCHNO")) dgvExDateMasuk["BATCHNO", r].Value = dgvExDate["BATCHNO", i].Value;
                dgvExDateMasuk["EXDATE", r].Value = dgvExDate["EXDATE", i].Value;
                dgvExDateMasuk["JUMLAH", r].Value = dgvExDate["QTYKELUAR", i].Value;
            }
        }

        /// <summary>
        /// OK needs an expiry date on every row and the quantities adding up to the line's.
        /// </summary>
        internal override bool Simpan()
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

        private void InitializeComponent()
        {
            this.dgvExDateMasuk = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDateMasuk)).BeginInit();
            this.SuspendLayout();
            MDataGridView.CalendarColumn exdate = new MDataGridView.CalendarColumn();
            exdate.Name = "EXDATE";
            exdate.HeaderText = "Expire Date";
            this.dgvExDateMasuk.Columns.Add("BATCHNO", "Batch No");
            this.dgvExDateMasuk.Columns.Add(exdate);
            this.dgvExDateMasuk.Columns.Add("JUMLAH", "Jumlah");
            this.dgvExDateMasuk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            SusunDialog(this.dgvExDateMasuk, "Expire Date Masuk", 456, true, true);
        }
    }
}
