/*
 * Edits one row of SERVICE_STATUS through the frmDataMasterDialog base. IsiData copies an existing
 * row into the three boxes. CekSebelumSimpan requires a code and a name, and SqlSimpan builds the
 * save statement keyed on the inherited _id.
 */
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding or editing one service status (SERVICE_STATUS, read by service.statusservice).
    /// </summary>
    public class frmService_Status : frmDataMasterDialog
    {
        private TextBox txtKode;
        private TextBox txtNama;
        private TextBox txtKeterangan;

        public frmService_Status() : base("SERVICE_STATUS")
        {
            InitializeComponent();
        }

        protected override void IsiData(DataRow row)
        {
            txtKode.Text = row["kodestatus"].ToString();
            txtNama.Text = row["namastatus"].ToString();
            txtKeterangan.Text = row["keterangan"].ToString();
        }

        protected override bool CekSebelumSimpan()
        {
            // Because of &&, the name is checked only once the code is filled. Keterangan may stay
            // empty.
            return Diisi(txtKode, "Kode Status Tidak Boleh Kosong") && Diisi(txtNama, "Nama Status Tidak Boleh Kosong");
        }

        protected override string SqlSimpan()
        {
            // UPDATE OR INSERT ... MATCHING (noindex) updates the row whose noindex equals _id and
            // inserts one when none matches, so one statement serves both add and edit.
            return SqlParam.Format("update or insert into SERVICE_STATUS (noindex, kodestatus, namastatus, keterangan) values ({0}, {1}, {2}, {3}) matching (noindex)",
                _id, txtKode.Text, txtNama.Text, txtKeterangan.Text);
        }

        private void InitializeComponent()
        {
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            MasterLayout.AddField(this, "Kode :", this.txtKode, 70, 100);
            MasterLayout.AddField(this, "Status :", this.txtNama, 96, 259);
            MasterLayout.AddField(this, "Keterangan :", this.txtKeterangan, 122, 259);
            SusunDialog("Data Service Status", 190);
        }
    }
}
