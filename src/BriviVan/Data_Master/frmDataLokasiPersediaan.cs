/*
 * Edits one INV_LOCATION row through the shared master dialog base, using the same fill, validate
 * and save steps as the other small master dialogs. Its delete passes HapusData a query that
 * counts every use of the location in two tables.
 */
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding, editing or deleting one storage location (INV_LOCATION), used by inventory.location and INVLOCATION_DETAIL.
    /// </summary>
    public class frmDataLokasiPersediaan : frmDataMasterDialog
    {
        private TextBox txtKodeLokasi;
        private TextBox txtNamaLokasi;

        public frmDataLokasiPersediaan() : base("INV_LOCATION")
        {
            InitializeComponent();
        }

        public void HapusDataLokasiPersediaan(string id)
        {
            // The two subcounts are added in one row taken from rdb$database, Firebird's one-row
            // system table. For example, 2 items located here plus 1 INVLOCATION_DETAIL row give
            // jumlah 3.
            HapusData("namalokasi", id, "select (select count(*) from INVENTORY where location = {0}) + (select count(*) from INVLOCATION_DETAIL where idlokasi = {0}) as jumlah from rdb$database");
        }

        protected override void IsiData(DataRow row)
        {
            txtKodeLokasi.Text = row["kodelokasi"].ToString();
            txtNamaLokasi.Text = row["namalokasi"].ToString();
        }

        protected override bool CekSebelumSimpan()
        {
            // Code is checked before name. Because && short-circuits, only the first empty field
            // is reported.
            return Diisi(txtKodeLokasi, "Kode Lokasi Tidak Boleh Kosong") && Diisi(txtNamaLokasi, "Nama Lokasi Tidak Boleh Kosong");
        }

        protected override string SqlSimpan()
        {
            return SqlParam.Format("update or insert into INV_LOCATION (noindex, kodelokasi, namalokasi) values ({0}, {1}, {2}) matching (noindex)",
                _id, txtKodeLokasi.Text, txtNamaLokasi.Text);
        }

        private void InitializeComponent()
        {
            this.txtKodeLokasi = new System.Windows.Forms.TextBox();
            this.txtNamaLokasi = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            MasterLayout.AddField(this, "Kode :", this.txtKodeLokasi, 70, 100);
            MasterLayout.AddField(this, "Nama :", this.txtNamaLokasi, 96, 259);
            SusunDialog("Data Lokasi Persediaan", 164);
        }
    }
}
