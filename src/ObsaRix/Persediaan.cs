/*
 * Inventory helpers for quantities, unit prices and cost of goods sold, reading and writing
 * through FirebirdAccess. Each value is built into the SQL text, and the string values go through
 * SqlText first. GetHargaPokok prices a quantity from the mutasipersediaan lots using the item's
 * METODEHPP. UpdateTerjualMutasiPersediaan uses the same lot order to record a sale against those
 * lots. The other helpers recompute stock per warehouse and total stock and write them to
 * STOCKPERGUDANG and INVENTORY.
 */
using System;
using System.Linq;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
namespace ObsaRix
{
    class Persediaan
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        internal static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a price for satuanID into a price per base unit. When the unit is the item's
        /// IDSATUANPENGALI the price is kept as it is. Otherwise it is divided by qtyPengali, or by
        /// the stored QTYSATUANPENGALI when qtyPengali is -1. Example: a price of 120 with a stored
        /// factor of 12 gives 10.
        /// </summary>
        public static double GetHargaSatuanDasar(string kodebarang, string satuanID, double harga, double qtyPengali)
        {
            double w = 0;

            string satuanPengali = FirebirdAccess.GetFieldResult("SELECT IDSATUANPENGALI from inventory where noindex = '" + SqlText(kodebarang) + "'", "IDSATUANPENGALI");
            double qtySatuanPengali = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("SELECT QTYSATUANPENGALI from inventory where noindex = '" + SqlText(kodebarang) + "'", "QTYSATUANPENGALI"));

            if (satuanID == satuanPengali)
            {
                w = harga;
            }
            else
            {
                if (qtyPengali == -1)
                    w = harga / qtySatuanPengali;
                else
                    w = harga / qtyPengali;

            }



            return w;


        }
        /// <summary>
        /// Cost per unit for taking Jumlah units of an item from one warehouse, chosen by
        /// INVENTORY.METODEHPP. Methods 1 and 2 price lots oldest first and newest first. Method 3
        /// is a weighted average. Any other value returns 0.
        /// </summary>
        public static double GetHargaPokok(string Kodebarang, string gudang, double Jumlah)
        {

            double HargaRata = 0;
            int jenishpp = MyConvert.ToInt32(FirebirdAccess.MyLookup("METODEHPP", "INVENTORY", "NOINDEX", Kodebarang));
            switch (jenishpp)
            {
                case 1:

                    double JumlahPerludiAmbil = Jumlah;
                    string tanyaSisa = "select mutasipersediaan.*, (MASUK - TERJUAL) AS SISA from mutasipersediaan" +
                         " where kodebarang = '" + SqlText(Kodebarang) + "' and gudang = '" + SqlText(gudang) + "' ORDER BY INDEXTABLE ASC";
                    DataTable dtambilsisa = FirebirdAccess.GetDataTable(tanyaSisa);
                    foreach (DataRow rw in dtambilsisa.Rows)
                    {
                        // Each lot gives min(need, SISA) units at its HARGAPOKOK. Need can go to
                        // zero or below after a lot, and the next pass then stops. Example: Jumlah
                        // 5 with lots of 3 at 10 and 4 at 12 gives 30 + 24 = 54, so 54 / 5 = 10.8.
                        if (JumlahPerludiAmbil > 0)
                        {
                            if (JumlahPerludiAmbil > MyConvert.ToDouble(rw["sisa"].ToString()))
                                HargaRata += (MyConvert.ToDouble(rw["sisa"].ToString()) * MyConvert.ToDouble(rw["hargapokok"].ToString()));
                            else
                                HargaRata += (JumlahPerludiAmbil * MyConvert.ToDouble(rw["hargapokok"].ToString()));
                            JumlahPerludiAmbil -= MyConvert.ToDouble(rw["SISA"].ToString());
                        }
                        else
                        {
                            break;
                        }
                    }
                    HargaRata = HargaRata / Jumlah;

                    break;
                // Same walk as method 1, but over lots in reverse INDEXTABLE order.
                case 2:
                    JumlahPerludiAmbil = Jumlah;
                    tanyaSisa = "select mutasipersediaan.*, (MASUK - TERJUAL) AS SISA from mutasipersediaan" +
                         " where kodebarang = '" + SqlText(Kodebarang) + "' and gudang = '" + SqlText(gudang) + "' ORDER BY INDEXTABLE DESC";
                    dtambilsisa = FirebirdAccess.GetDataTable(tanyaSisa);
                    foreach (DataRow rw in dtambilsisa.Rows)
                    {
                        if (JumlahPerludiAmbil > 0)
                        {
                            if (JumlahPerludiAmbil > MyConvert.ToDouble(rw["sisa"].ToString()))
                                HargaRata += (MyConvert.ToDouble(rw["sisa"].ToString()) * MyConvert.ToDouble(rw["hargapokok"].ToString()));
                            else
                                HargaRata += (JumlahPerludiAmbil * MyConvert.ToDouble(rw["hargapokok"].ToString()));
                            JumlahPerludiAmbil -= MyConvert.ToDouble(rw["SISA"].ToString());
                        }
                        else
                        {
                            break;
                        }
                    }
                    HargaRata = HargaRata / Jumlah;
                    break;
                // Weighted average of (MASUK - KELUAR) * HARGAPOKOK over MASUK - KELUAR. Example:
                // 2 units at 10 and 3 at 15 give 65 / 5 = 13. With no positive quantity the result
                // stays 0.
                case 3:
                    double hargatotal = 0;
                    double qtytotal = 0;
                    string cekrata = "SELECT SUM((MASUK - keluar) * HARGAPOKOK) AS SALDO, SUM(MASUK - keluar) AS JUMLAH FROM mutasipersediaan " +
                    "WHERE (KODEBARANG = '" + SqlText(Kodebarang) + "') AND (GUDANG = '" + SqlText(gudang) + "')";

                    DataTable dtcekrata = FirebirdAccess.GetDataTable(cekrata);
                    foreach (DataRow rw in dtcekrata.Rows)
                    {
                        hargatotal += MyConvert.ToDouble(rw["SALDO"].ToString());
                        qtytotal += MyConvert.ToDouble(rw["JUMLAH"].ToString());
                    }
                    if (qtytotal > 0)
                        HargaRata = hargatotal / qtytotal;
                    break;
            }


            return HargaRata;
        }
        /// <summary>
        /// Spreads Keluar over incoming rows with unsold stock, oldest first (newest first for
        /// METODEHPP 2), as GetHargaPokok costs them. It raises TERJUAL and writes a
        /// PENJUALAN_DETAIL_RINCIAN row per lot, tied to GenJurID and the lot's noindex.
        /// </summary>
        public static void UpdateTerjualMutasiPersediaan(string GenJurID, string KodeBarang, string Gudang, double Keluar)
        {
            bool PakaiRincian = false;
            double MasukLu = 0;
            double TerJualLu = 0;
            // Sisa starts at the quantity still to place and drops by each lot's free amount. A
            // negative value means the current lot holds more than is needed.
            double Sisa = Keluar;
            double SisaTampil = 0;
            double MasukBaru = 0;

            double Terjualbaru = Keluar;
            string SQLMasuk = "select * from mutasipersediaan where masuk <> terjual and masuk <> 0 and kodebarang = '" + SqlText(KodeBarang) +
                    "' and gudang = '" + SqlText(Gudang) + "' ORDER BY INDEXTABLE " + (MyConvert.ToInt32(FirebirdAccess.MyLookup("METODEHPP", "INVENTORY", "NOINDEX", KodeBarang)) == 2 ? "DESC" : "ASC");
            DataTable dtMasuk = FirebirdAccess.GetDataTable(SQLMasuk);
            foreach (DataRow dr in dtMasuk.Rows)
            {
                // Each pass reserves a new table ID and builds the noindex from it and the default
                // department.
                int Indexpenjualanrincian = FirebirdAccess.GetTableIDProc("PENJUALAN_DETAIL_RINCIAN");
                string NoindexRincian = Variables.DefaultDept + "-" + Indexpenjualanrincian;
                MasukLu = MyConvert.ToDouble(dr["masuk"].ToString());
                TerJualLu = MyConvert.ToDouble(dr["terjual"].ToString());

                Sisa -= (MasukLu - TerJualLu);

                // The lot is used up: TERJUAL is set to MASUK and the whole free amount is logged.
                // Example: Keluar 5 on a lot with 10 in and 7 sold leaves Sisa 2 and logs 3.
                if (Sisa >= 0)
                {
                    FirebirdAccess.RunQuery("update mutasipersediaan set terjual = " + MasukLu.ToString() + " where noindex = '" + SqlText(dr["noindex"].ToString()) + "'");

                    FirebirdAccess.RunQuery("insert into PENJUALAN_DETAIL_RINCIAN(noindex,indextable,nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" +
                        SqlText(NoindexRincian) + "', " + Indexpenjualanrincian + " , '" + SqlText(GenJurID) + "', '" + SqlText(KodeBarang) + "','" +
                        SqlText(Gudang) + "','" + SqlText(dr["noindex"].ToString()) + "'," + (MasukLu - TerJualLu) + "," + Convert.ToString(dr["hargapokok"], CultureInfo.InvariantCulture) + " )");

                    PakaiRincian = true;
                    if (Sisa == 0)
                        break;
                }
                else
                {
                    // MasukLu + Sisa is the old TERJUAL plus what was still needed. Continuing the
                    // example, a next lot of 8 in and 0 sold gives Sisa -6, so TERJUAL becomes 2
                    // and 2 is logged.
                    FirebirdAccess.RunQuery("update mutasipersediaan set terjual = " + (MasukLu + Sisa) + " where noindex = '" + SqlText(dr["noindex"].ToString()) + "'");
                    if (PakaiRincian)
                    {
                        FirebirdAccess.RunQuery("insert into PENJUALAN_DETAIL_RINCIAN(noindex,indextable,nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" +
                            SqlText(NoindexRincian) + "', " + Indexpenjualanrincian + ", '" + SqlText(GenJurID) + "', '" + SqlText(KodeBarang) + "','" +
                            SqlText(Gudang) + "','" + SqlText(dr["noindex"].ToString()) + "'," + (MasukLu + Sisa - TerJualLu) + "," + Convert.ToString(dr["hargapokok"], CultureInfo.InvariantCulture) + " )");
                    }
                    else
                    {
                        // The first lot covers the whole sale, so the logged amount is Keluar
                        // itself.
                        FirebirdAccess.RunQuery("insert into PENJUALAN_DETAIL_RINCIAN(noindex,indextable,nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" +
                            SqlText(NoindexRincian) + "', " + Indexpenjualanrincian + ", '" + SqlText(GenJurID) + "', '" + SqlText(KodeBarang) + "','" +
                            SqlText(Gudang) + "','" + SqlText(dr["noindex"].ToString()) + "'," + Keluar + "," + Convert.ToString(dr["hargapokok"], CultureInfo.InvariantCulture) + " )");
                    }
                    break;

                }
            }
        }
        /// <summary>
        /// Writes the given stock figure for an item and warehouse, inserting the row when none
        /// exists and overwriting it otherwise. A table ID is reserved first even when the update
        /// path runs.
        /// </summary>
        public static void UpdateStokPerGudang(string KodeBarang, string Gudang, double Stock)
        {

            int IndexTableStockPerGudang = FirebirdAccess.GetTableIDProc("STOCKPERGUDANG");
            string NoindexStockPerGudang = Variables.DefaultDept + "-" + IndexTableStockPerGudang;
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from STOCKPERGUDANG where kodebarang = '" +
                SqlText(KodeBarang) + "' and gudang = '" + SqlText(Gudang) + "'", "jumlah")) == 0)
            {

                FirebirdAccess.RunQuery("Insert Into STOCKPERGUDANG(noindex,indextable,kodebarang,gudang,stock) VALUES('" +
                    SqlText(NoindexStockPerGudang) + "'," + IndexTableStockPerGudang + ", '" + SqlText(KodeBarang) + "', '" + SqlText(Gudang) + "', " + Stock + ")");



            }
            else
            {

                FirebirdAccess.RunQuery("Update STOCKPERGUDANG Set Stock = " + Stock + " where kodebarang = '" +
                    SqlText(KodeBarang) + "' and gudang = '" + SqlText(Gudang) + "'");
            }
        }
        /// <summary>
        /// A purchase price of 0 means keep the price already in INVENTORY. The numbers are written
        /// with InvariantCulture so the SQL always gets '.' as the decimal separator.
        /// </summary>
        public static void UpdateInventory(string KodeBarang, double qtyonhand, double hargabeli, double hargapokok)
        {
            if (hargabeli == 0)
                hargabeli = MyConvert.ToDouble(FirebirdAccess.MyLookup("hargabeli", "inventory", "noindex", KodeBarang));
            FirebirdAccess.RunQuery("update inventory set qtyonhand = " +
                        qtyonhand.ToString(CultureInfo.InvariantCulture) + ", hargabeli = " + hargabeli.ToString(CultureInfo.InvariantCulture) + ", hargapokok = " + hargapokok.ToString(CultureInfo.InvariantCulture) + " where noindex = '" + SqlText(KodeBarang) + "'");
        }
        /// <summary>
        /// Stock as SUM(masuk) - SUM(keluar). A warehouse of "-1" means all warehouses of the item.
        /// </summary>
        public static double GetStockPersediaan(string Kodebarang, string Gudang)
        {
            double TotalQty = 0;

            string Tanya;
            if (Gudang != "-1")
            {

                Tanya = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + SqlText(Kodebarang) +
                    "' and gudang = '" + SqlText(Gudang) + "'";
                TotalQty = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(Tanya, "stock"));
            }
            else
            {
                Tanya = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + SqlText(Kodebarang) + "'";
                TotalQty = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(Tanya, "stock"));
            }
            return TotalQty;
        }
    }
}
