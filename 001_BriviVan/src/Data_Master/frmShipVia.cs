using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding or editing one delivery method (SHIPVIA), opened from the "Pengantaran Via" list of frmDataPopUp.
    /// </summary>
    public class frmShipVia : frmStandar
    {
        private string _id;
        private bool _isEdited;
        private TextBox txtKode;
        private TextBox txtNama;
        private TextBox txtPJawab;
        private TextBox txtAlamat;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmShipVia()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Masukkan Data Pengantaran Via";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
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
                DataTable table = FirebirdAccess.GetDataTable(SqlParam.Format("select * from SHIPVIA where noindex = {0}", id));
                foreach (DataRow row in table.Rows)
                {
                    txtKode.Text = row["kode"].ToString();
                    txtNama.Text = row["nama"].ToString();
                    txtPJawab.Text = row["pjawab"].ToString();
                    txtAlamat.Text = row["alamat"].ToString();
                }
            }
            ShowDialog();
        }

        private bool CekSebelumSimpan()
        {
            if (txtKode.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKode.Focus();
                return false;
            }
            if (txtNama.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNama.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the row (a new noindex when adding) and closes; returns false, leaving the form
        /// open, when the check or the query fails.
        /// </summary>
        internal bool Simpan()
        {
            if (!CekSebelumSimpan()) return false;
            if (!_isEdited) _id = FirebirdAccess.GetTableNoindex("SHIPVIA");
            if (!FirebirdAccess.RunSQLScript(SqlParam.Format(
                "update or insert into SHIPVIA (noindex, kode, nama, pjawab, alamat) values ({0}, {1}, {2}, {3}, {4}) matching (noindex)",
                _id, txtKode.Text, txtNama.Text, txtPJawab.Text, txtAlamat.Text))) return false;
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtPJawab = new System.Windows.Forms.TextBox();
            this.txtAlamat = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(416, 60);
            this.panel10001.Size = new System.Drawing.Size(376, 2);
            MasterLayout.AddField(this, "Kode :", this.txtKode, 70, 100);
            MasterLayout.AddField(this, "Nama :", this.txtNama, 96, 259);
            MasterLayout.AddField(this, "Penanggung Jawab :", this.txtPJawab, 122, 259);
            MasterLayout.AddField(this, "Alamat :", this.txtAlamat, 148, 259);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 416);
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(416, 216);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmShipVia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Pengantaran Via";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
