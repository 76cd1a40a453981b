/*
 * Edits one CARDS_KLASIFIKASI row through the shared master dialog base. It fills code and name
 * from a loaded row, requires both before saving and builds an update-or-insert keyed on _id.
 * Unlike its sibling dialogs, it offers no delete method.
 */
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding or editing one classification of names (CARDS_KLASIFIKASI, read by cards.klasifikasi).
    /// </summary>
    public class frmDataKlasfikasiCards : frmDataMasterDialog
    {
        private TextBox txtKode;
        private TextBox txtNama;

        public frmDataKlasfikasiCards() : base("CARDS_KLASIFIKASI")
        {
            InitializeComponent();
        }

        protected override void IsiData(DataRow row)
        {
            txtKode.Text = row["kode"].ToString();
            txtNama.Text = row["nama"].ToString();
        }

        protected override bool CekSebelumSimpan()
        {
            // An empty code is reported first. The name is checked only after the code passes.
            return Diisi(txtKode, "Kode Klasifikasi Tidak Boleh Kosong") && Diisi(txtNama, "Nama Klasifikasi Tidak Boleh Kosong");
        }

        protected override string SqlSimpan()
        {
            return SqlParam.Format("update or insert into CARDS_KLASIFIKASI (noindex, kode, nama) values ({0}, {1}, {2}) matching (noindex)",
                _id, txtKode.Text, txtNama.Text);
        }

        private void InitializeComponent()
        {
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            MasterLayout.AddField(this, "Kode :", this.txtKode, 70, 100);
            MasterLayout.AddField(this, "Nama :", this.txtNama, 96, 259);
            SusunDialog("Data Klasifikasi", 164);
        }
    }
}
