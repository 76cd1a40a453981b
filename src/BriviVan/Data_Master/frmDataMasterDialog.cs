using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// The add/edit dialog shared by the small master forms of one table row (frmDataKelompok2,
    /// frmDataLokasiPersediaan, frmDataKlasfikasiCards, frmService_Status, frmShipVia,
    /// frmDataKendaraan): Run loads the row with noindex id when editing and blocks until the dialog
    /// closes, Simpan writes it (a new noindex when adding) and closes, HapusData deletes a row.
    /// Each form adds its fields and says how a row is shown, checked and written.
    /// </summary>
    public abstract class frmDataMasterDialog : frmStandar
    {
        private readonly string tabel;
        protected string _id;
        protected bool _isEdited;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;

        protected frmDataMasterDialog(string tabel)
        {
            this.tabel = tabel;
        }

        protected abstract void IsiData(DataRow row);

        protected abstract bool CekSebelumSimpan();

        /// <summary>
        /// The update-or-insert statement of the row under _id.
        /// </summary>
        protected abstract string SqlSimpan();

        /// <summary>
        /// Deletes the row after asking; sqlDipakai (with {0} for the id, giving "jumlah") refuses
        /// a row still in use.
        /// </summary>
        protected void HapusData(string kolomNama, string id, string sqlDipakai)
        {
            string nama = FirebirdAccess.GetFieldResult(SqlParam.Format("select " + kolomNama + " from " + tabel + " where noindex = {0}", id), kolomNama);
            if (sqlDipakai != null && MyConvert.ToInt32(FirebirdAccess.GetFieldResult(SqlParam.Format(sqlDipakai, id), "jumlah")) > 0)
            {
                MessageBox.Show("Anda tidak dapat menghapus '" + nama + "' karena telah digunakan di data persediaan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show("Apakah anda yakin menghapus data '" + nama + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                FirebirdAccess.RunQuery(SqlParam.Format("delete from " + tabel + " where noindex = {0}", id));
        }

        /// <summary>
        /// Blocks until the dialog closes. With isEdited the row with noindex id is loaded first.
        /// </summary>
        public void Run(bool isEdited, string id)
        {
            _isEdited = isEdited;
            _id = id;
            if (isEdited)
            {
                DataTable table = FirebirdAccess.GetDataTable(SqlParam.Format("select * from " + tabel + " where noindex = {0}", id));
                foreach (DataRow row in table.Rows)
                    IsiData(row);
            }
            ShowDialog();
        }

        protected static bool Diisi(TextBox txt, string pesan)
        {
            if (txt.Text != "") return true;
            MessageBox.Show(pesan);
            txt.Focus();
            return false;
        }

        /// <summary>
        /// Writes the row (a new noindex when adding) and closes; returns false, leaving the form
        /// open, when the check or the query fails.
        /// </summary>
        internal bool Simpan()
        {
            if (!CekSebelumSimpan()) return false;
            if (!_isEdited) _id = FirebirdAccess.GetTableNoindex(tabel);
            if (!FirebirdAccess.RunSQLScript(SqlSimpan())) return false;
            Close();
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            Simpan();
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ends the form's InitializeComponent once its fields are added (after SuspendLayout):
        /// the header, the Batal/Simpan bar below the fields, the caption and the theme line.
        /// </summary>
        protected void SusunDialog(string judul, int tinggi)
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(416, 60);
            this.panel10001.Size = new System.Drawing.Size(376, 2);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 416);
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(416, tinggi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = GetType().Name;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = judul;
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
            lbInfoDataMaster.Text = "Masukkan " + judul;
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }
    }
}
