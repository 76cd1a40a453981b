namespace ObsaRix.Data_Source
{
    /// <summary>
    /// The master-data pick lists of frmDataPopUp and frmDataPopUp2. The first column of each list
    /// is the key handed back as resultKey.
    /// </summary>
    public partial class DSDataPopUp : global::System.Data.DataSet
    {
        public DSDataPopUp()
        {
            this.DataSetName = "DSDataPopUp";
            base.Tables.Add(this.DAFTARAKUN = new DAFTARAKUNDataTable());
            base.Tables.Add(this.PAJAK = new PAJAKDataTable());
            base.Tables.Add(this.DAFTARKENDARAAN = new DAFTARKENDARAANDataTable());
            base.Tables.Add(this.DAFTARPELANGGAN = new DAFTARPELANGGANDataTable());
            base.Tables.Add(this.DaftarPersediaan = new DaftarPersediaanDataTable());
        }

        public DAFTARAKUNDataTable DAFTARAKUN { get; private set; }
        public PAJAKDataTable PAJAK { get; private set; }
        public DAFTARKENDARAANDataTable DAFTARKENDARAAN { get; private set; }
        public DAFTARPELANGGANDataTable DAFTARPELANGGAN { get; private set; }
        public DaftarPersediaanDataTable DaftarPersediaan { get; private set; }

        public partial class DAFTARAKUNDataTable : global::System.Data.DataTable
        {
            public DAFTARAKUNDataTable() : base("DAFTARAKUN")
            {
                this.Columns.Add("ACC_CODE", typeof(string));
                this.Columns.Add("ACC_NAME", typeof(string));
                this.Columns.Add("SUBACC", typeof(string));
            }
        }

        public partial class PAJAKDataTable : global::System.Data.DataTable
        {
            public PAJAKDataTable() : base("PAJAK")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODEPAJAK", typeof(string));
                this.Columns.Add("NAMAPAJAK", typeof(string));
                this.Columns.Add("PAJAK", typeof(double));
            }
        }

        public partial class DAFTARKENDARAANDataTable : global::System.Data.DataTable
        {
            public DAFTARKENDARAANDataTable() : base("DAFTARKENDARAAN")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("NOPOL", typeof(string));
                this.Columns.Add("TYPE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("ALAMAT", typeof(string));
                this.Columns.Add("TELP1_1", typeof(string));
            }
        }

        public partial class DAFTARPELANGGANDataTable : global::System.Data.DataTable
        {
            public DAFTARPELANGGANDataTable() : base("DAFTARPELANGGAN")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("ALAMAT", typeof(string));
                this.Columns.Add("TELP1_1", typeof(string));
                this.Columns.Add("TIPE", typeof(int));
            }
        }

        public partial class DaftarPersediaanDataTable : global::System.Data.DataTable
        {
            public DaftarPersediaanDataTable() : base("DaftarPersediaan")
            {
                this.Columns.Add("NOINDEX", typeof(string));
                this.Columns.Add("KODE", typeof(string));
                this.Columns.Add("NAMA", typeof(string));
                this.Columns.Add("KODESATUAN", typeof(string));
                this.Columns.Add("KELOMPOK", typeof(string));
                this.Columns.Add("HARGAJUAL", typeof(double));
                this.Columns.Add("STOCK", typeof(double));
                this.Columns.Add("ISJASA", typeof(int));
            }
        }
    }
}

namespace ObsaRix.Data_Source.DSDataPopUpTableAdapters
{
    /// <summary>Posting accounts (not parents), with the name of the account above them.</summary>
    public class DAFTARAKUNTableAdapter : FbTableAdapter
    {
        public DAFTARAKUNTableAdapter() : base(
            "SELECT A.ACC_CODE, A.ACC_NAME, P.ACC_NAME AS SUBACC FROM ACC A " +
            "LEFT JOIN ACC P ON A.PARENTACCOUNT = P.ACC_CODE WHERE A.ISPARENT = 0 ORDER BY A.ACC_CODE") { }

        public virtual int Fill(DSDataPopUp.DAFTARAKUNDataTable dataTable) { return this.FillTable(dataTable); }
    }

    public class PAJAKTableAdapter : FbTableAdapter
    {
        public PAJAKTableAdapter() : base("SELECT NOINDEX, KODEPAJAK, NAMAPAJAK, PAJAK FROM PAJAK ORDER BY KODEPAJAK") { }

        public virtual int Fill(DSDataPopUp.PAJAKDataTable dataTable) { return this.FillTable(dataTable); }
    }

    /// <summary>Vehicles with their owner's name and first address.</summary>
    public class DAFTARKENDARAANTableAdapter : FbTableAdapter
    {
        public DAFTARKENDARAANTableAdapter() : base(
            "SELECT K.NOINDEX, K.NOPOL, K.TYPE, C.NAMA, L.ALAMAT, L.TELP1_1 FROM BNK_KENDARAAN K " +
            "LEFT JOIN CARDS C ON K.PEMILIK = C.NOINDEX LEFT JOIN CARDS_LOCATION L ON L.CARDSID = C.NOINDEX AND L.LOKASI = 1 ORDER BY K.NOPOL") { }

        public virtual int Fill(DSDataPopUp.DAFTARKENDARAANDataTable dataTable) { return this.FillTable(dataTable); }
    }

    /// <summary>Active cards of every type (the pop-up filters on TIPE), with their first address.</summary>
    public class DAFTARPELANGGANTableAdapter : FbTableAdapter
    {
        public DAFTARPELANGGANTableAdapter() : base(
            "SELECT C.NOINDEX, C.KODE, C.NAMA, L.ALAMAT, L.TELP1_1, C.TIPE FROM CARDS C " +
            "LEFT JOIN CARDS_LOCATION L ON L.CARDSID = C.NOINDEX AND L.LOKASI = 1 WHERE C.ISACTIVE = 'T' ORDER BY C.KODE") { }

        public virtual int Fill(DSDataPopUp.DAFTARPELANGGANDataTable dataTable) { return this.FillTable(dataTable); }
    }

    /// <summary>Active items with unit, group, selling price and the stock of all warehouses.</summary>
    public class DaftarPersediaanTableAdapter : FbTableAdapter
    {
        public DaftarPersediaanTableAdapter() : base(
            "SELECT INV.NOINDEX, INV.KODE, INV.NAMA, UOM.KODE AS KODESATUAN, INVG.NAMA AS KELOMPOK, INV.HARGAJUAL, " +
            "(SELECT SUM(S.STOCK) FROM STOCKPERGUDANG S WHERE S.KODEBARANG = INV.NOINDEX) AS STOCK, INV.ISJASA " +
            "FROM INVENTORY INV LEFT JOIN UOM ON INV.SATUAN = UOM.NOINDEX LEFT JOIN INVENTORY_GROUP INVG ON INV.KELOMPOK = INVG.NOINDEX " +
            "WHERE INV.ISACTIVE = 1 ORDER BY INV.KODE") { }

        public virtual int Fill(DSDataPopUp.DaftarPersediaanDataTable dataTable) { return this.FillTable(dataTable); }
    }
}
