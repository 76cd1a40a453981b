/*
 * Edits one KENDARAAN row whose owner comes from CARDS. The owner's noindex is kept in
 * txtPemilik.Tag and its name is shown in the read-only text. IsiData fills both, btnPemilik_Click
 * replaces both, and SqlSimpan saves only the Tag as idpemilik. Only the plate number is required
 * before saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding, editing or deleting one vehicle (KENDARAAN) with its owner from CARDS.
    /// </summary>
    public class frmDataKendaraan : frmDataMasterDialog
    {
        private TextBox txtNopol;
        private TextBox txtPemilik;
        private Button btnPemilik;
        private TextBox txtTipe;
        private TextBox txtWarna;
        private TextBox txtKM;

        public frmDataKendaraan() : base("KENDARAAN")
        {
            InitializeComponent();
        }

        public void HapusDataKendaraan(string id)
        {
            // Unlike the group and location dialogs, no reference-count query is passed for
            // vehicles.
            HapusData("nopol", id, null);
        }

        protected override void IsiData(DataRow row)
        {
            txtNopol.Text = row["nopol"].ToString();
            // Tag keeps the id that is saved, and the looked-up name below is only for display.
            txtPemilik.Tag = row["idpemilik"].ToString();
            txtPemilik.Text = FirebirdAccess.MyLookup("nama", "CARDS", "noindex", row["idpemilik"].ToString());
            txtTipe.Text = row["tipe"].ToString();
            txtWarna.Text = row["warna"].ToString();
            txtKM.Text = row["km_terakhir"].ToString();
        }

        protected override bool CekSebelumSimpan()
        {
            return Diisi(txtNopol, "Nopol Tidak Boleh Kosong");
        }

        protected override string SqlSimpan()
        {
            return SqlParam.Format("update or insert into KENDARAAN (noindex, nopol, idpemilik, tipe, warna, km_terakhir) values ({0}, {1}, {2}, {3}, {4}, {5}) matching (noindex)",
                _id, txtNopol.Text, MyConvert.ToStr(txtPemilik.Tag), txtTipe.Text, txtWarna.Text, MyConvert.ToDouble(txtKM.Text));
        }

        /// <summary>
        /// The owner is picked from the customer list; its noindex is kept in the Tag.
        /// </summary>
        private void btnPemilik_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(0);
            frm.DataPopUp.ShowDialog();
            // Only an OK result changes the owner. On cancel, Tag and text keep their earlier
            // values.
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // resultKey is static on frmDataPopUp and is read only after the popup has closed.
                txtPemilik.Tag = frmDataPopUp.resultKey;
                txtPemilik.Text = FirebirdAccess.MyLookup("nama", "CARDS", "noindex", MyConvert.ToStr(frmDataPopUp.resultKey));
            }
        }

        /// <summary>
        /// The owner box is set read-only and the "..." button is added by hand beside it, so the
        /// owner can only change through the picker.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNopol = new System.Windows.Forms.TextBox();
            this.txtPemilik = new System.Windows.Forms.TextBox();
            this.txtTipe = new System.Windows.Forms.TextBox();
            this.txtWarna = new System.Windows.Forms.TextBox();
            this.txtKM = new System.Windows.Forms.TextBox();
            this.btnPemilik = new System.Windows.Forms.Button();
            this.SuspendLayout();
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
            SusunDialog("Data Kendaraan", 242);
        }
    }
}
