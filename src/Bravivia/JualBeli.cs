/*
 * Undoes a posted sale or purchase, identified by its journal number, by clearing the rows that
 * posting filled in and recomputing the figures derived from them. It also resets supplier order
 * quantities for a purchase. UnpostingPembelian empties rows by setting their columns to null
 * rather than deleting them. The order of steps matters: the journal's stock movement rows are
 * cleared before stock is recomputed, so the sums leave them out, and each value needed for a
 * correction is read before the row holding it is cleared.
 */
using System.Linq;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;


namespace Bravivia
{
    class JualBeli
    {
        /// <summary>
        /// The flag picks which detail table is walked: pembelian_detail when true,
        /// penjualan_detail when false. The journal number is escaped once for the string-built
        /// queries.
        /// </summary>
        public static void UnpostingPembelian(string Nojurnal, bool isPembelian)
        {
            string safeNojurnal = MyFunction.EscapeSql(Nojurnal);

            int bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + safeNojurnal + "'", "bulan"));
            int tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + safeNojurnal + "'", "tahun"));
            // The month and year of the GENJUR row's date are combined through
            // Accounting.GetTahunBulan into a period value.
            int periode = Accounting.GetTahunBulan(tahun, bulan);
                        
            //kembalikan mutasipersediaan
            FirebirdAccess.RunQuery("Update mutasipersediaan set kodebarang = null, gudang = null, nojurnal=null, masuk=null, keluar=null, terjual=null, hargapokok = null where nojurnal = '" + safeNojurnal + "'");

            //kembalikan penjualan detail
            string QPenjud = "select * from penjualan_detail_rincian where kodebarang is not null and nojurnal = '" + safeNojurnal + "'";
            // The rincian rows are fetched into memory first, so their indexmutasi and jumlah stay
            // readable after the loop nulls the same rows in the database.
            DataTable Tpdr = FirebirdAccess.GetDataTable(QPenjud);

            foreach (DataRow pdr in Tpdr.Rows)
            {
                FirebirdAccess.RunQuery("update penjualan_detail_rincian set NOJURNAL = null, kodebarang=null, gudang=null, indexmutasi=null, jumlah=null, hargapokok=null where noindex='" + MyFunction.EscapeSql(pdr["noindex"].ToString()) + "'");

                //kembalikan terjual di mutasi persediaan
                double mterjual = MyConvert.ToDouble(FirebirdAccess.MyLookup("terjual", "mutasipersediaan", "noindex", pdr["indexmutasi"].ToString()));
                // Takes this line's quantity back off the sold count of the movement row it drew
                // from; for example, terjual 10 and jumlah 3 leave 7. Invariant culture keeps a
                // dot as the decimal mark in the SQL text.
                FirebirdAccess.RunQuery("update mutasipersediaan set terjual=" + (mterjual - MyConvert.ToDouble(pdr["jumlah"].ToString())).ToString(System.Globalization.CultureInfo.InvariantCulture) + " where noindex = '" + MyFunction.EscapeSql(pdr["indexmutasi"].ToString()) + "'");
            }

            //kembalikan akun dan stok persediaan
            if (isPembelian)
            {
                // The subselect ties the detail lines to this journal through the pembelian
                // header's noindex.
                DataTable dta1 = FirebirdAccess.GetDataTable("Select * from pembelian_detail where kodebarang is not null and indexpembelian = (select noindex from pembelian where nojurnal = '" + safeNojurnal + "')");

                foreach (DataRow rTemp in dta1.Rows)
                {
                    // Stock per item and warehouse is re-summed from mutasipersediaan. This
                    // journal's movement rows had kodebarang and gudang nulled above, so they no
                    // longer match and drop out of the total.
                    string qryPersedSil4 = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + MyFunction.EscapeSql(rTemp["kodebarang"].ToString())
                                        + "' and gudang = '" + MyFunction.EscapeSql(rTemp["GUDANG"].ToString()) + "'";
                    double StockSpNama = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(qryPersedSil4, "stock"));

                    //update stock per gudang
                    Persediaan.UpdateStokPerGudang(rTemp["kodebarang"].ToString(), rTemp["GUDANG"].ToString(), StockSpNama);

                    double hargaBeli = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + MyFunction.EscapeSql(rTemp["KODEBARANG"].ToString()) + "'", "HargaBeli"));

                    // The item's inventory row is then refreshed with its stock and cost as
                    // computed by Persediaan. The cost lookup uses the inventory's own warehouse,
                    // and the purchase price is the one read above.
                    Persediaan.UpdateInventory(rTemp["kodebarang"].ToString(), Persediaan.GetStockPersediaan(rTemp["kodebarang"].ToString(), "-1"), hargaBeli, Persediaan.GetHargaPokok(rTemp["kodebarang"].ToString(), FirebirdAccess.MyLookup("gudang", "inventory", "noindex", rTemp["kodebarang"].ToString()), 1));
                }
            }
            else
            {
                DataTable dta1 = FirebirdAccess.GetDataTable("Select * from penjualan_detail where kodebarang is not null and indexpenjualan = (select noindex from penjualan where nojurnal = '" + safeNojurnal + "')");

                foreach (DataRow rTemp in dta1.Rows)
                {

                    // A line flagged as a compound item has its ingredients' stock recomputed in
                    // the sale line's warehouse before the compound rows are cleared. This order
                    // is needed because the ingredient query finds them through
                    // APOTEK_RACIKAN.nojurnal, which is nulled afterwards.
                    if (MyConvert.ToInt32(rTemp["APOTEK_ISRACIK"].ToString()) == 1)
                    {
                        //cari racikan kembalian stock nya ya
                        DataTable dt = FirebirdAccess.GetDataTable("select * from apotek_racikandetail where idracikan in(select noindex from apotek_racikan where nojurnal='" + safeNojurnal + "' and idbarang='" + MyFunction.EscapeSql(rTemp["KODEBARANG"].ToString()) + "')");
                        foreach (DataRow rw in dt.Rows)
                        {
                            string qryPersedSil4Racik = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + MyFunction.EscapeSql(rw["idbarang"].ToString())
                                        + "' and gudang = '" + MyFunction.EscapeSql(rTemp["GUDANG"].ToString()) + "'";
                            double StockSpNamaRacik = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(qryPersedSil4Racik, "stock"));

                            //update stock per gudang
                            Persediaan.UpdateStokPerGudang(rw["idbarang"].ToString(), rTemp["GUDANG"].ToString(), StockSpNamaRacik);

                            double hargaBeliRacik = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + MyFunction.EscapeSql(rw["idbarang"].ToString()) + "'", "HargaBeli"));

                            Persediaan.UpdateInventory(rw["idbarang"].ToString(), Persediaan.GetStockPersediaan(rw["idbarang"].ToString(), "-1"), hargaBeliRacik, Persediaan.GetHargaPokok(rw["idbarang"].ToString(), FirebirdAccess.MyLookup("gudang", "inventory", "noindex", rw["idbarang"].ToString()), 1));

                        }

                        //kembaliin stok
                        string qracik = FirebirdAccess.MyLookup("noindex", "APOTEK_RACIKAN", "nojurnal || '|' || idbarang", Nojurnal + "|" + rTemp["KODEBARANG"].ToString());

                        // The compound header is found by the concatenated key
                        // "nojurnal|idbarang"; for journal J1 and item B7 the lookup value is
                        // "J1|B7". Detail rows are cleared by that header index before the header
                        // itself is cleared.
                        string QracikD = "UPDATE APOTEK_RACIKANDETAIL SET IDRACIKAN=NULL, IDBARANG=NULL, IDSATUAN=NULL, JUMLAH=NULL, HARGA=NULL, IDSATUANPENGALI=NULL, QTYSATUANPENGALI=NULL where IDRACIKAN = '" + MyFunction.EscapeSql(qracik) + "'";
                        FirebirdAccess.RunQuery(QracikD);

                        string QracikM = "Update APOTEK_RACIKAN set NOJURNAL=null, idbarang=null where NOINDEX = '" + MyFunction.EscapeSql(qracik) + "'";
                        FirebirdAccess.RunQuery(QracikM);

                    }

                    // After any ingredients, the sold item's own stock and inventory figures are
                    // recomputed the same way as for purchase lines.
                    string qryPersedSil4 = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + MyFunction.EscapeSql(rTemp["kodebarang"].ToString())
                                        + "' and gudang = '" + MyFunction.EscapeSql(rTemp["GUDANG"].ToString()) + "'";
                    double StockSpNama = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(qryPersedSil4, "stock"));

                    //update stock per gudang
                    Persediaan.UpdateStokPerGudang(rTemp["kodebarang"].ToString(), rTemp["GUDANG"].ToString(), StockSpNama);

                    double hargaBeli = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + MyFunction.EscapeSql(rTemp["KODEBARANG"].ToString()) + "'", "HargaBeli"));

                    Persediaan.UpdateInventory(rTemp["kodebarang"].ToString(), Persediaan.GetStockPersediaan(rTemp["kodebarang"].ToString(), "-1"), hargaBeli, Persediaan.GetHargaPokok(rTemp["kodebarang"].ToString(), FirebirdAccess.MyLookup("gudang", "inventory", "noindex", rTemp["kodebarang"].ToString()), 1));
                }
            }



            //kembalikan hutang piutang
            string HPID = FirebirdAccess.MyLookup("masterjurnal", "hutangpiutang", "indexjurnal", Nojurnal);
            // HPID is the masterjurnal of the debt or receivable row posted by this journal. So
            // sisaHP is the outstanding balance of that master entry, and cicilan is the
            // instalment this journal paid.
            double sisaHP = MyConvert.ToDouble(FirebirdAccess.MyLookup("SISA", "HUTANGPIUTANG", "INDEXJURNAL", HPID));
            double cicilan = MyConvert.ToDouble(FirebirdAccess.MyLookup("CICILAN", "HUTANGPIUTANG", "INDEXJURNAL", Nojurnal));

            // Both lookups above must run before this update, because it nulls the cicilan and
            // indexjurnal they read.
            FirebirdAccess.RunQuery("update hutangpiutang set idcards = null, ishutang=null, indexjurnal=null, masterjurnal=null, total=null, cicilan = null, sisa = null where indexjurnal = '" + safeNojurnal + "'");
            // The instalment is added back to the master balance; for example, SISA 400 and
            // CICILAN 100 give 500.
            FirebirdAccess.RunQuery("update hutangpiutang set SISA = " + (sisaHP + cicilan).ToString(System.Globalization.CultureInfo.InvariantCulture) + " where indexjurnal = '" + MyFunction.EscapeSql(HPID) + "'");


            //kembalikan jurnal

            FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + safeNojurnal + "'");
            // The ledger lines in jurnal and jurnal2 are detached from the journal last, after the
            // stock, sale and balance figures have been restored.
            FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + safeNojurnal + "'");
        }

        public static void HapusMutasiPersediaan(string Nojurnal)
        {

        }

        /// <summary>
        /// For each purchase line of the journal, raises the item's ONORDER_SUPPLIER and then
        /// deletes the line's TBLORDER row.
        /// </summary>
        public static void Reset_PO(string NomorJurnal)
        {
            //reset barang yang onorder di po

            DataTable dta1 = FirebirdAccess.GetDataTable("Select * from pembelian_detail where kodebarang is not null and indexpembelian = (select noindex from pembelian where nojurnal = '" + MyFunction.EscapeSql(NomorJurnal) + "')");

            foreach (DataRow rTemp in dta1.Rows)
            {
                string IDbrg = rTemp["KODEBARANG"].ToString();
                double Onord = MyConvert.ToDouble(FirebirdAccess.MyLookup("ONORDER_SUPPLIER", "INVENTORY", "noindex", IDbrg));
                double BarangOrder = MyConvert.ToDouble(FirebirdAccess.MyLookup("ONORDER", "TBLORDER", "NOINDEX_TRANSDETAIL", rTemp["noindex"].ToString()));

                // When TBLORDER's ONORDER equals the line's QTYORDER, the full order quantity is
                // added back. Otherwise only the difference is added, so QTYORDER 10 with ONORDER
                // 4 adds 6.
                if (BarangOrder == MyConvert.ToDouble(rTemp["QTYORDER"].ToString()))
                    FirebirdAccess.RunQuery("Update Inventory Set ONORDER_SUPPLIER= " + (Onord + MyConvert.ToDouble(rTemp["QTYORDER"].ToString())) + " where noindex = '" + MyFunction.EscapeSql(IDbrg) + "'");
                else
                    FirebirdAccess.RunQuery("Update Inventory Set ONORDER_SUPPLIER= " + (Onord + (MyConvert.ToDouble(rTemp["QTYORDER"].ToString()) - BarangOrder)) + " where noindex = '" + MyFunction.EscapeSql(IDbrg) + "'");

                // The delete comes after the ONORDER lookup, which reads the same row.
                string Tbln8 = "Delete From TBLORDER Where NOINDEX_TRANSDETAIL = '" + MyFunction.EscapeSql(rTemp["NOINDEX"].ToString()) + "'";
                FirebirdAccess.RunQuery(Tbln8);

            }
        }

        public static void Reset_SO(string indextrans)
        {
        }
    }
}
