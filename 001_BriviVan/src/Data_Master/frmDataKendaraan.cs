using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding, editing or deleting one vehicle (KENDARAAN) with its owner from CARDS.
    /// </summary>
    public class frmDataKendaraan : frmStandar
    {
        private string _id;
        private bool _isEdited;
        private TextBox txtNopol;
        private TextBox txtPemilik;
        private Button btnPemilik;
        private TextBox txtTipe;
        private TextBox txtWarna;
        private TextBox txtKM;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmDataKendaraan()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Masukkan Data Kendaraan";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        public void HapusDataKendaraan(string id)
        {
            string nama = FirebirdAccess.GetFieldResult(SqlParam.Format("select nopol from KENDARAAN where noindex = {0}", id), "nopol");
            if (MessageBox.Show("Apakah anda yakin menghapus data '" + nama + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                FirebirdAccess.RunQuery(SqlParam.Format("delete from KENDARAAN where noindex = {0}", id));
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
                DataTable table = FirebirdAccess.GetDataTable(SqlParam.Format("select * from KENDARAAN where noindex = {0}", id));
                foreach (DataRow row in table.Rows)
                {
                    txtNopol.Text = row["nopol"].ToString();
                    txtPemilik.Tag = row["idpemilik"].ToString();
                    txtPemilik.Text = FirebirdAccess.MyLookup("nama", "CARDS", "noindex", row["idpemilik"].ToString());
                    txtTipe.Text = row["tipe"].ToString();
                    txtWarna.Text = row["warna"].ToString();
                    txtKM.Text = row["km_terakhir"].ToString();
                }
            }
            ShowDialog();
        }

        private bool CekSebelumSimpan()
        {
            if (txtNopol.Text == "")
            {
                MessageBox.Show("Nopol Tidak Boleh Kosong");
                txtNopol.Focus();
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
            if (!_isEdited) _id = FirebirdAccess.GetTableNoindex("KENDARAAN");
            if (!FirebirdAccess.RunSQLScript(SqlParam.Format(
                "update or insert into KENDARAAN (noindex, nopol, idpemilik, tipe, warna, km_terakhir) values ({0}, {1}, {2}, {3}, {4}, {5}) matching (noindex)",
                _id, txtNopol.Text, MyConvert.ToStr(txtPemilik.Tag), txtTipe.Text, txtWarna.Text, MyConvert.ToDouble(txtKM.Text)))) return false;
            Close();
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            Simpan();
        }

        /// <summary>
        /// The owner is picked from the customer list; its noindex is kept in the Tag.
        /// </summary>
        private void btnPemilik_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(0);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtPemilik.Tag = frmDataPopUp.resultKey;
                txtPemilik.Text = FirebirdAccess.MyLookup("nama", "CARDS", "noindex", MyConvert.ToStr(frmDataPopUp.resultKey));
            }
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
            this.txtNopol = new System.Windows.Forms.TextBox();
            this.txtPemilik = new System.Windows.Forms.TextBox();
            this.txtTipe = new System.Windows.Forms.TextBox();
            this.txtWarna = new System.Windows.Forms.TextBox();
            this.txtKM = new System.Windows.Forms.TextBox();
            this.btnPemilik = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(416, 60);
            this.panel10001.Size = new System.Drawing.Size(376, 2);
            MasterLayout.AddField(this, "Nopol :", this.txtNopol, 70, 150);
            MasterLayout.AddField(this, "Pemilik :", this.txtPemilik, 96, 230);
            MasterLayout.AddField(this, "Tipe :", this.txtTipe, 122, 259);
            MasterLayout.AddField(this, "Warna :", this.txtWarna, 148, 259);
            MasterLayout.AddField(this, "KM Terakhir :", this.txtKM, 174, 100);
            this.txtPemilik.ReadOnly = true;
            this.btnPemilik.Location = new System.Drawing.Point(364, 95);
            this.btnPemilik.Size = new System.Drawing.Size(25, 22);
            this.btnPemilik.Text = "...";
            this.btnPemilik.Click += new System.EventHandler(this.btnPemilik_Click);
            this.Controls.Add(this.btnPemilik);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 416);
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(416, 242);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDataKendaraan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Kendaraan";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
