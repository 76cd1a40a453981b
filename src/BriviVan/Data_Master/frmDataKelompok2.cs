/*
 * Edits one INVENTORY_GROUP2 row through the shared master dialog base. IsiData copies kode and
 * nama from a loaded row into the two boxes, CekSebelumSimpan requires both, and SqlSimpan builds
 * an update-or-insert keyed on _id. HapusDataSubKelompok hands the delete to HapusData together
 * with a query that counts the items still using the sub-group.
 */
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding, editing or deleting one inventory sub-group (INVENTORY_GROUP2), the second grouping of items (inventory.kelompok2).
    /// </summary>
    public class frmDataKelompok2 : frmDataMasterDialog
    {
        private TextBox txtKode;
        private TextBox txtNama;

        public frmDataKelompok2() : base("INVENTORY_GROUP2")
        {
            InitializeComponent();
        }

        public void HapusDataSubKelompok(string id)
        {
            // The count query looks for INVENTORY rows whose kelompok2 equals the id given for
            // {0}, so sub-groups still in use by items are counted.
            HapusData("nama", id, "select count(*) as jumlah from INVENTORY where kelompok2 = {0}");
        }

        protected override void IsiData(DataRow row)
        {
            txtKode.Text = row["kode"].ToString();
            txtNama.Text = row["nama"].ToString();
        }

        protected override bool CekSebelumSimpan()
        {
            // Because && short-circuits, an empty code stops the check before the name is looked
            // at, so only one message appears.
            return Diisi(txtKode, "Kode Sub Kelompok Tidak Boleh Kosong") && Diisi(txtNama, "Nama Sub Kelompok Tidak Boleh Kosong");
        }

        protected override string SqlSimpan()
        {
            // With matching (noindex), Firebird updates the row holding _id, or inserts one if
            // there is none.
            return SqlParam.Format("update or insert into INVENTORY_GROUP2 (noindex, kode, nama) values ({0}, {1}, {2}) matching (noindex)",
                _id, txtKode.Text, txtNama.Text);
        }

        private void InitializeComponent()
        {
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            MasterLayout.AddField(this, "Kode :", this.txtKode, 70, 100);
            MasterLayout.AddField(this, "Nama :", this.txtNama, 96, 259);
            SusunDialog("Data Sub Kelompok Persediaan", 164);
        }
    }
}
