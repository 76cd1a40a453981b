/*
 * Table adapters for the two vehicle tables of DSDATAMASTER: each passes its select SQL to
 * FbTableAdapter and loads rows through FillTable. Only the vehicle adapter overrides InitAdapter
 * to register update commands for its nine columns and exposes Update; the brand adapter has no
 * Update.
 */
namespace ObsaRix.Data_Source.DSDATAMASTERTableAdapters
{
    /// <summary>All vehicles (frmKendaraan finds its row by NOINDEX); Update writes them back.</summary>
    public class BNK_KENDARAANTableAdapter : FbTableAdapter
    {
        /// <summary>
        /// Rows come back ordered by NOPOL, so a filled table lists vehicles in plate order.
        /// </summary>
        public BNK_KENDARAANTableAdapter() : base(
            "SELECT NOINDEX, INDEXTABLE, NOPOL, TYPE, IDMEREK, WARNA, DEALER, PEMILIK, KILOMETER FROM BNK_KENDARAAN ORDER BY NOPOL") { }

        protected override void InitAdapter()
        {
            base.InitAdapter();
            this.InitUpdateCommands("BNK_KENDARAAN", "NOINDEX", "INDEXTABLE", "NOPOL", "TYPE", "IDMEREK", "WARNA", "DEALER", "PEMILIK", "KILOMETER");
        }

        public virtual int Fill(DSDATAMASTER.BNK_KENDARAANDataTable dataTable) { return this.FillTable(dataTable); }

        public virtual int Update(DSDATAMASTER.BNK_KENDARAANDataTable dataTable) { return this.Adapter.Update(dataTable); }
    }

    public class BNK_MEREKKENDARAANTableAdapter : FbTableAdapter
    {
        /// <summary>
        /// Brands come back sorted by MEREK.
        /// </summary>
        public BNK_MEREKKENDARAANTableAdapter() : base("SELECT NOINDEX, MEREK FROM BNK_MEREKKENDARAAN ORDER BY MEREK") { }

        public virtual int Fill(DSDATAMASTER.BNK_MEREKKENDARAANDataTable dataTable) { return this.FillTable(dataTable); }
    }
}
