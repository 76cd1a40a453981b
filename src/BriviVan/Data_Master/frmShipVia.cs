/*
 * Edits one delivery method row in SHIPVIA through the frmDataMasterDialog base. IsiData fills the
 * four boxes from a row. CekSebelumSimpan requires the code and the name, and SqlSimpan writes all
 * four fields keyed on the inherited _id.
 */
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding or editing one delivery method (SHIPVIA), opened from the "Pengantaran Via" list of frmDataPopUp.
    /// </summary>
    public class frmShipVia : frmDataMasterDialog
    {
        private TextBox txtKode;
        private TextBox txtNama;
        private TextBox txtPJawab;
        private TextBox txtAlamat;

        public frmShipVia() : base("SHIPVIA")
        {
            InitializeComponent();
        }

        protected override void IsiData(DataRow row)
        {
            txtKode.Text = row["kode"].ToString();
            txtNama.Text = row["nama"].ToString();
            txtPJawab.Text = row["pjawab"].ToString();
            txtAlamat.Text = row["alamat"].ToString();
        }

        protected override bool CekSebelumSimpan()
        {
            // The name is checked only when the code passes. Pjawab and alamat may be left empty.
            return Diisi(txtKode, "Kode Tidak Boleh Kosong") && Diisi(txtNama, "Nama Tidak Boleh Kosong");
        }

        protected override string SqlSimpan()
        {
            // MATCHING (noindex) makes this an update when _id already exists and an insert
            // otherwise, with the four text values passed as parameters.
            return SqlParam.Format("update or insert into SHIPVIA (noindex, kode, nama, pjawab, alamat) values ({0}, {1}, {2}, {3}, {4}) matching (noindex)",
                _id, txtKode.Text, txtNama.Text, txtPJawab.Text, txtAlamat.Text);
        }

        private void InitializeComponent()
        {
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtPJawab = new System.Windows.Forms.TextBox();
            this.txtAlamat = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            MasterLayout.AddField(this, "Kode :", this.txtKode, 70, 100);
            MasterLayout.AddField(this, "Nama :", this.txtNama, 96, 259);
            MasterLayout.AddField(this, "Penanggung Jawab :", this.txtPJawab, 122, 259);
            MasterLayout.AddField(this, "Alamat :", this.txtAlamat, 148, 259);
            SusunDialog("Data Pengantaran Via", 216);
        }
    }
}
