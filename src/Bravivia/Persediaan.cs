/*
 * Reverses and rebuilds inventory bookkeeping kept in database tables. Every read and write is an
 * SQL string sent through FirebirdAccess, and the database is the only state these static methods
 * share. On the posting side, UpdateMutasiPersediaan writes one movement row per journal, item and
 * warehouse. UpdateTerjualMutasiPersediaan then spends open lots into PENJUALAN_DETAIL_RINCIAN,
 * and GetHargaPokok prices stock from those lots. The unposting methods blank every row tied to a
 * journal id by setting its columns to null, give consumed quantities back to the source rows, and
 * rebuild STOCKPERGUDANG and the inventory row from what is left. Per-warehouse stock is
 * recomputed as sum(masuk) minus sum(keluar) over mutasipersediaan, so movements must be changed
 * before the totals are refreshed.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using BriviVan;
namespace Bravivia
{
    /// <summary>
    /// Has only static methods and no fields, so every result is read from the database at the time
    /// of the call.
    /// </summary>
    class Persediaan
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a single-quoted SQL literal:
        /// O'Neil becomes O''Neil. A null value comes back as null. Every string concatenated into
        /// a query in this class goes through here.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Undoes the stock-movement and sales-allocation effects of one journal without touching
        /// serials, expiry dates or JURNAL_PERSEDIAAN. Rows are blanked by nulling their columns
        /// instead of being deleted. The journal's own mutasipersediaan rows are cleared first.
        /// Each allocation is then returned to its source lot, totals for opening-balance items
        /// (Kelompok 91) are rebuilt, and the journal's ledger lines are blanked last.
        /// </summary>
        public static void ResetMutasiPersediaan(string Nojurnal, int Kelompok)
        {
            // Month and year of the journal date are read in two separate queries against genjur,
            // keyed by noindex.
            int bulan = Bravivia.MyConvert.ToInt32(Bravivia.FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + Esc(Nojurnal) + "'", "bulan"));
            int thn = Bravivia.MyConvert.ToInt32(Bravivia.FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + Esc(Nojurnal) + "'", "tahun"));
            int thnbln = Accounting.GetTahunBulan(thn, bulan);

            //kembalikan nilai yang berkaitan dengan nojurnal beserta dalam mutasipersediaan
            FirebirdAccess.RunQuery("Update mutasipersediaan set kodebarang = null, gudang = null, nojurnal=null, masuk=null, keluar=null, terjual=null, hargapokok = null where nojurnal = '" + Esc(Nojurnal) + "'");

            // The kodebarang-not-null filter skips detail rows that an earlier reset already
            // blanked. Running the reset twice on one journal therefore does not subtract the same
            // quantity from a lot twice.
            string query = "select * from penjualan_detail_rincian where kodebarang is not null and nojurnal = '" + Esc(Nojurnal) + "'";
            DataTable tb = FirebirdAccess.GetDataTable(query);
            // The DataTable is a snapshot taken before the loop. dr still holds indexmutasi and
            // jumlah after the row itself is blanked on the next line, and the restore step relies
            // on those values.
            foreach (DataRow dr in tb.Rows)
            {
                FirebirdAccess.RunQuery("update penjualan_detail_rincian set NOJURNAL = null, kodebarang=null, gudang=null, indexmutasi=null, jumlah=null, hargapokok=null where noindex='" + Esc(dr["noindex"].ToString()) + "'");
                // Reads the current terjual of the lot this detail row consumed, found by the
                // lot's noindex.
                double terjual = Bravivia.MyConvert.ToDouble(FirebirdAccess.MyLookup("terjual", "mutasipersediaan", "noindex", dr["indexmutasi"].ToString()));
                // Gives the quantity back to the lot. With terjual 10 and jumlah 4, the lot's
                // terjual becomes 6, so the lot is open again for 4 units. The number is formatted
                // with the invariant culture so the SQL always gets a '.' decimal point.
                FirebirdAccess.RunQuery("update mutasipersediaan set terjual=" + (terjual - Bravivia.MyConvert.ToDouble(dr["jumlah"].ToString())).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + Esc(dr["indexmutasi"].ToString()) + "'");
            }

            // Only Kelompok 91 journals carry SALDOAWAL_PERSEDIAAN rows whose per-warehouse and
            // inventory totals are refreshed here.
            if (Kelompok == 91)
            {
                DataTable tbSaldoAwalPersediaan = FirebirdAccess.GetDataTable("Select * from SALDOAWAL_PERSEDIAAN where genjurid = '" + Esc(Nojurnal) + "'");
                foreach (DataRow dr in tbSaldoAwalPersediaan.Rows)
                {
                    // Recomputed after the journal's movements were nulled above. Those rows no
                    // longer match the kodebarang filter, and SQL SUM ignores nulls anyway, so
                    // they drop out of the stock.
                    string q = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + Esc(dr["IDBARANG"].ToString()) + "' and gudang = '" + Esc(dr["IDGUDANG"].ToString()) + "'";
                    double masuk = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult(q, "stock"));
                    Persediaan.UpdateStokPerGudang(dr["IDBARANG"].ToString(), dr["IDGUDANG"].ToString(), masuk);
                    double hrgBeliSA = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + Esc(dr["IDBARANG"].ToString()) + "'", "HargaBeli"));
                    // The inventory row gets the item's stock over all warehouses ("-1" means no
                    // warehouse filter) and the unit cost of one item. That cost is taken from the
                    // warehouse stored in the item's own inventory.gudang column.
                    Persediaan.UpdateInventory(dr["IDBARANG"].ToString(), Persediaan.GetStockPersediaan(dr["IDBARANG"].ToString(), "-1"), hrgBeliSA, Persediaan.GetHargaPokok(dr["IDBARANG"].ToString(), FirebirdAccess.MyLookup("gudang", "inventory", "noindex", dr["IDBARANG"].ToString()), 1));
                    break;
                }
            }

            // The general ledger lines of the journal, in jurnal and then jurnal2, are blanked as
            // the final step.
            FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + Esc(Nojurnal) + "'");
            FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + Esc(Nojurnal) + "'");
        }
        /// <summary>
        /// Full unposting of an inventory journal. It starts with the same movement and
        /// sales-allocation reversal as ResetMutasiPersediaan. Then, for each JURNAL_PERSEDIAAN
        /// line, it rebuilds warehouse and inventory totals and restores serial-number and
        /// expiry-date rows according to Kelompok. Finally it blanks the journal's
        /// JURNAL_PERSEDIAAN, BIAYARAKITAN, jurnal and jurnal2 rows. JURNAL_PERSEDIAAN is blanked
        /// only after the loop, because the loop reads kodebarang, GUDANG, GUDANG2 and JUMLAH from
        /// it.
        /// </summary>
        public static void UnpostingPersediaan(string Nojurnal, int Kelompok)
        {            
            // Month and year of the journal date are read from genjur, the same way as in
            // ResetMutasiPersediaan.
            int bulan = Bravivia.MyConvert.ToInt32(Bravivia.FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + Esc(Nojurnal) + "'", "bulan"));
            int thn = Bravivia.MyConvert.ToInt32(Bravivia.FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + Esc(Nojurnal) + "'", "tahun"));
            int thnbln = Accounting.GetTahunBulan(thn, bulan);

            //kembalikan nilai yang berkaitan dengan nojurnal beserta dalam mutasipersediaan
            //dan history serial
            FirebirdAccess.RunQuery("Update mutasipersediaan set kodebarang = null, gudang = null, nojurnal=null, masuk=null, keluar=null, terjual=null, hargapokok = null where nojurnal = '" + Esc(Nojurnal) + "'");

            // Rows already blanked have a null kodebarang, so a second unposting of the same
            // journal finds nothing to give back.
            string query = "select * from penjualan_detail_rincian where kodebarang is not null and nojurnal = '" + Esc(Nojurnal) + "'";
            DataTable tb = FirebirdAccess.GetDataTable(query);
            // dr comes from the table read before the loop, so its indexmutasi and jumlah are
            // still usable after the row is blanked in the database.
            foreach (DataRow dr in tb.Rows)
            {
                FirebirdAccess.RunQuery("update penjualan_detail_rincian set NOJURNAL = null, kodebarang=null, gudang=null, indexmutasi=null, jumlah=null, hargapokok=null where noindex='" + Esc(dr["noindex"].ToString()) + "'");
                // Reads the consumed lot's terjual, then writes it back minus this row's jumlah.
                // For example, terjual 8 and jumlah 3 become 5.
                double terjual = Bravivia.MyConvert.ToDouble(FirebirdAccess.MyLookup("terjual", "mutasipersediaan", "noindex", dr["indexmutasi"].ToString()));
                FirebirdAccess.RunQuery("update mutasipersediaan set terjual=" + (terjual - Bravivia.MyConvert.ToDouble(dr["jumlah"].ToString())).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + Esc(dr["indexmutasi"].ToString()) + "'");
            }

            // Kelompok 91 journals rebuild stock for the items listed in SALDOAWAL_PERSEDIAAN
            // under this journal.
            if (Kelompok == 91)
            {
                DataTable tbSaldoAwalPersediaan = FirebirdAccess.GetDataTable("Select * from SALDOAWAL_PERSEDIAAN where genjurid = '" + Esc(Nojurnal) + "'");
                foreach(DataRow dr in tbSaldoAwalPersediaan.Rows)
                {
                    // The sum runs after this journal's movements were nulled, so it gives the
                    // warehouse stock without them.
                    string q = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + Esc(dr["IDBARANG"].ToString()) + "' and gudang = '" + Esc(dr["IDGUDANG"].ToString()) + "'";
                    double masuk = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult(q, "stock"));
                    Persediaan.UpdateStokPerGudang(dr["IDBARANG"].ToString(), dr["IDGUDANG"].ToString(), masuk);
                    double hrgBeliSA = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + Esc(dr["IDBARANG"].ToString()) + "'", "HargaBeli"));
                    // Inventory receives total stock across warehouses and the one-unit cost from
                    // the item's default warehouse.
                    Persediaan.UpdateInventory(dr["IDBARANG"].ToString(), Persediaan.GetStockPersediaan(dr["IDBARANG"].ToString(), "-1"), hrgBeliSA, Persediaan.GetHargaPokok(dr["IDBARANG"].ToString(), FirebirdAccess.MyLookup("gudang", "inventory", "noindex", dr["IDBARANG"].ToString()), 1));
                    break;
                }
            }




            // Each line of the journal is handled by the switch below. Kelompok values other than
            // 5, 51, 52 and 53 leave serials, expiry dates and totals for these lines untouched.
            DataTable tbJurnalPersediaan = FirebirdAccess.GetDataTable("Select * from JURNAL_PERSEDIAAN where genjurid = '" + Esc(Nojurnal) + "'");
            foreach (DataRow dr in tbJurnalPersediaan.Rows)
            {
                // Kelompok comes from the caller and is the same for every line, so every row
                // takes the same case.
                switch(Kelompok)
                {
                    // Cases 5, 51 and 52 share one body, which recomputes a single warehouse,
                    // GUDANG.
                    case 5: //pembelian persediaan
                    case 51: //pelepasan persediaan
                    case 52: //perubahan persediaan
                        {
                            // The stock for the line's item in GUDANG is recomputed after this
                            // journal's movements were nulled, so their quantities are no longer
                            // counted.
                            string q = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + Esc(dr["kodebarang"].ToString()) + "' and gudang = '" + Esc(dr["GUDANG"].ToString()) + "'";
                            double masuk = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult(q, "stock"));
                            Persediaan.UpdateStokPerGudang(dr["kodebarang"].ToString(), dr["GUDANG"].ToString(), masuk);
                            double hrgBeli = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + Esc(dr["KODEBARANG"].ToString()) + "'", "HargaBeli"));
                            // The inventory row is refreshed with the all-warehouse stock and the
                            // unit cost, in that order of arguments to UpdateInventory.
                            Persediaan.UpdateInventory(dr["kodebarang"].ToString(), Persediaan.GetStockPersediaan(dr["kodebarang"].ToString(), "-1"), hrgBeli,  Persediaan.GetHargaPokok(dr["kodebarang"].ToString(), FirebirdAccess.MyLookup("gudang","inventory","noindex",dr["kodebarang"].ToString()), 1));

                            // The sign of the line's JUMLAH picks the branch. If it is positive,
                            // serial and expiry rows whose nojurnalin is this journal are blanked.
                            // If it is zero or negative, serial rows whose nojurnalout is this
                            // journal are handed back: nojurnalout and indexitemout become '-1'
                            // and isterjual becomes 0.
                            if (Bravivia.MyConvert.ToInt32(dr["JUMLAH"].ToString()) > 0)
                            {
                                // The serial updates are keyed by journal only, not by the line's
                                // item. The first line processed changes all matching rows, and
                                // later lines find none left.
                                FirebirdAccess.RunQuery("Update Serial_Masuk set nojurnalin=null, indexitemin=null, kodebarang=null, serial_masuk=null, gudang=null, isterjual=null, nojurnalout=null, indexitemout=null where nojurnalin='" + Esc(Nojurnal) + "'");
                                FirebirdAccess.RunQuery("Update History_Serial set kodebarang=null,serial=null,gudang=null,nojurnalin=null,indexitemin=null,nojurnalout=null,indexitemout=null,isterjual=null,isorder=null,isretur=null,ISTRANSFERGUDANG=null,gudangasal=null where nojurnalin='" + Esc(Nojurnal) + "'");
                                // Lists this journal's expiry rows that are still filled in. They
                                // are blanked right after this loop, so only the first
                                // JURNAL_PERSEDIAAN line restores terjual; later lines match no
                                // rows.
                                string queryED = "select * from ExpireDate where kodebarang is not null and nojurnal = '" + Esc(Nojurnal) + "'";
                                DataTable tbED = FirebirdAccess.GetDataTable(queryED);
                                // Each expiry row points through indexmutasi to the source expiry
                                // row it drew from. Its keluar is subtracted from that source's
                                // terjual. For example, terjual 5 and keluar 2 become 3.
                                foreach (DataRow drED in tbED.Rows)
                                {
                                    double terjual_ED = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.MyLookup("terjual", "expiredate", "noindex", drED["indexmutasi"].ToString()));
                                    FirebirdAccess.RunQuery("update expiredate set terjual=" + (terjual_ED - Bravivia.MyConvert.ToDouble(drED["keluar"].ToString())).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + Esc(drED["indexmutasi"].ToString()) + "'");
                                }
                                // Blanking comes after the restore loop, because the loop needs
                                // indexmutasi and keluar from these rows.
                                FirebirdAccess.RunQuery("update expiredate set kodebarang=null, gudang=null, nojurnal=null, masuk=null, keluar=null, terjual=null, exdate=null, indexmutasi=null where nojurnal = '" + Esc(Nojurnal) + "'");
                            }
                            else
                            {
                                // Serial rows sold by this journal become available again. The
                                // History_Serial update also clears isretur.
                                FirebirdAccess.RunQuery("Update Serial_Masuk set isterjual=0, nojurnalout='-1', indexitemout='-1' where nojurnalout='" + Esc(Nojurnal) + "'");
                                FirebirdAccess.RunQuery("Update History_Serial set nojurnalout='-1',indexitemout='-1',isterjual=0, isretur=0 where nojurnalout='" + Esc(Nojurnal) + "'");

                                FirebirdAccess.RunQuery("Update Serial_Masuk set isterjual=0, nojurnalout='-1', indexitemout='-1' where nojurnalout='" + Esc(Nojurnal) + "'");
                                FirebirdAccess.RunQuery("Update History_Serial set nojurnalout='-1',indexitemout='-1',isterjual=0 where nojurnalout='" + Esc(Nojurnal) + "'");
                                // Same restore as in the positive branch: each expiry row gives
                                // its keluar back to the source row named by indexmutasi, and the
                                // journal's expiry rows are then blanked.
                                string queryED = "select * from ExpireDate where kodebarang is not null and nojurnal = '" + Esc(Nojurnal) + "'";
                                DataTable tbED = FirebirdAccess.GetDataTable(queryED);
                                foreach (DataRow drED in tbED.Rows)
                                {
                                    // Here the source's terjual is read with a direct query
                                    // instead of MyLookup, from the same expiredate row.
                                    double terjual_ED = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult("select terjual from expiredate where noindex = '" + Esc(drED["indexmutasi"].ToString()) + "'", "terjual"));

                                    FirebirdAccess.RunQuery("update expiredate set terjual=" + (terjual_ED - Bravivia.MyConvert.ToDouble(drED["keluar"].ToString())).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + Esc(drED["indexmutasi"].ToString()) + "'");
                                }
                                FirebirdAccess.RunQuery("update expiredate set kodebarang=null, gudang=null, nojurnal=null, masuk=null, keluar=null, terjual=null, exdate=null, indexmutasi=null where nojurnal = '" + Esc(Nojurnal) + "'");
                            }
                            break;
                        }
                    // A warehouse move touches two warehouses, GUDANG and GUDANG2. Both are
                    // recomputed, because the journal's movement rows for each were nulled.
                    case 53: //perpindahan persediaan
                        {
                            string q = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + Esc(dr["kodebarang"].ToString()) + "' and gudang = '" + Esc(dr["GUDANG"].ToString()) + "'";
                            double masuk = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult(q, "stock"));
                            Persediaan.UpdateStokPerGudang(dr["kodebarang"].ToString(), dr["GUDANG"].ToString(), masuk);
                            string q2 = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + Esc(dr["kodebarang"].ToString()) + "' and gudang = '" + Esc(dr["GUDANG2"].ToString()) + "'";
                            double masuk2 = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult(q2, "stock"));
                            Persediaan.UpdateStokPerGudang(dr["kodebarang"].ToString(), dr["GUDANG2"].ToString(), masuk2);
                            // Total stock across warehouses is the same whichever of the two
                            // warehouses is counted, and the unit cost still comes from the item's
                            // default warehouse.
                            double hrgBeli = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + Esc(dr["KODEBARANG"].ToString()) + "'", "HargaBeli"));
                            Persediaan.UpdateInventory(dr["kodebarang"].ToString(), Persediaan.GetStockPersediaan(dr["kodebarang"].ToString(), "-1"), hrgBeli, Persediaan.GetHargaPokok(dr["kodebarang"].ToString(), FirebirdAccess.MyLookup("gudang", "inventory", "noindex", dr["kodebarang"].ToString()), 1));
                            


                            // GUDANG is where serials moved from and GUDANG2 is where they went.
                            // The update below moves History_Serial rows that this journal moved
                            // into GUDANG2 back to GUDANG and clears the transfer mark.
                            string gudang1 = dr["GUDANG"].ToString();
                            string gudang2 = dr["GUDANG2"].ToString();
                            FirebirdAccess.RunQuery("Update History_Serial set gudang='" + Esc(gudang1) + "', ISTRANSFERGUDANG=0, NOJURNALTRANSFER=null where kodebarang='" + Esc(dr["kodebarang"].ToString()) + "' and gudang='" + Esc(gudang2) + "' and nojurnaltransfer='" + Esc(Nojurnal) + "'");


                            // Only expiry rows with a nonzero keluar, the outgoing side of the
                            // move, give quantity back to their source rows.
                            string queryED = "select * from ExpireDate where kodebarang is not null and nojurnal = '" + Esc(Nojurnal) + "' and keluar <> 0";
                            DataTable tbED = FirebirdAccess.GetDataTable(queryED);
                            foreach (DataRow drED in tbED.Rows)
                            {
                                double terjual_ED = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.MyLookup("terjual", "expiredate", "noindex", drED["indexmutasi"].ToString()));
                                FirebirdAccess.RunQuery("update expiredate set terjual=" + (terjual_ED - Bravivia.MyConvert.ToDouble(drED["keluar"].ToString())).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + Esc(drED["indexmutasi"].ToString()) + "'");
                            }
                            // Both sides of the move are then blanked, including the incoming
                            // expiry rows the restore loop skipped.
                            FirebirdAccess.RunQuery("update expiredate set kodebarang=null, gudang=null, nojurnal=null, masuk=null, keluar=null, terjual=null, exdate=null, indexmutasi=null where nojurnal = '" + Esc(Nojurnal) + "'");

                            
                            break;
                        }
                }
            }



            //deleting ke tabel Jurnal_Persediaan 
            string strJurnalPersediaan = "Update Jurnal_Persediaan Set genjurid = null, kodebarang = null, jumlah = null, satuan = null, harga=null, akun=null, gudang=null, gudang2=null, rakitandari = null where genjurid='" + Esc(Nojurnal) + "'";
            // Runs after the loop, which still needed the line values.
            FirebirdAccess.RunQuery(strJurnalPersediaan);

            // Assembly cost rows tied to the journal are blanked as well.
            string strBiayaRakitan = "Update BIAYARAKITAN Set genjurid = null, akunbiaya = null, kodebarang = null, jumlah = null where genjurid='" + Esc(Nojurnal) + "'";
            FirebirdAccess.RunQuery(strBiayaRakitan);

            //finish
            FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + Esc(Nojurnal) + "'");
            // The journal's lines in jurnal2 are blanked last, after jurnal.
            FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + Esc(Nojurnal) + "'");
        }
        /// <summary>
        /// Converts jumlah, given in unit satuanID, into the item's base unit. The item is looked
        /// up by its KODE column. Each UOM_KONVERSI row for that unit is checked, and a row whose
        /// satuanpengali equals the base unit (ignoring case) sets the result to jumlah times
        /// pengali; if several match, the last one wins. Example: 3 of a unit with pengali 12 gives
        /// 36. If conversion rows exist but none names the base unit, the result is 0. If the unit
        /// has no conversion rows at all, jumlah comes back unchanged.
        /// </summary>
        public static double GetJumlahSatuanDasar(string kodebarang, string satuanID, double jumlah)
        {
            double jumlahdasar = 0;
            // The base unit is the satuan column of the inventory row whose KODE equals
            // kodebarang.
            string satuandasar = FirebirdAccess.GetFieldResult("select satuan from inventory where KODE = '" + Esc(kodebarang) + "'", "satuan");
            

            // The subquery turns the unit code into the UOM noindex that UOM_KONVERSI.satuanjumlah
            // holds.
            DataTable tbUomKonversi = FirebirdAccess.GetDataTable("select * from UOM_KONVERSI where satuanjumlah = (SELECT NOINDEX FROM UOM WHERE KODE = '" + Esc(satuanID) + "') ");
            if (tbUomKonversi.Rows.Count > 0)
            {
                foreach (DataRow dr in tbUomKonversi.Rows)
                {
                    // The comparison is case-insensitive. For example, "pcs" matches a base unit
                    // stored as "PCS".
                    if (dr["satuanpengali"].ToString().ToUpper() == satuandasar.ToUpper())
                    {
                        jumlahdasar = jumlah * Bravivia.MyConvert.ToDouble(dr["pengali"].ToString());
                    }
                }
            }
            else
                jumlahdasar = jumlah;

            return jumlahdasar;
        }
        /// <summary>
        /// Returns the price of one base unit, given a price in unit IDSatuan. uom_multi supplies
        /// the unit this unit is defined in (IDSATUANPENGALI) and how many of them it holds
        /// (QTYSATUANPENGALI). When a conversion applies, Harga is divided by qtyPengali, or by
        /// QTYSATUANPENGALI when qtyPengali is -1. Example: Harga 120000 for a box of 12 with
        /// qtyPengali -1 gives 10000. A qtyPengali of 0 is treated as 1, so the price is passed
        /// through undivided.
        /// </summary>
        public static double GetHargaSatuanDasar(string IDBarang, string IDSatuan, double Harga, double qtyPengali)//qtyPengali untuk DPP/QTY | untuk dapat harga satuan dasar jika -1
        {
            double hargaSatuanDasar = 0;
            string IDSatuanAsal = IDSatuan;
            double qtyPengaliDasar = 1;
            if (qtyPengali == 0)
                qtyPengali = 1;

            // If several uom_multi rows match, the values from the last one are kept.
            DataTable dt = Bravivia.FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + Esc(IDBarang) + "' and idsatuan='" + Esc(IDSatuan) + "'");
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    IDSatuanAsal = dr["IDSATUANPENGALI"].ToString();
                    qtyPengaliDasar = Bravivia.MyConvert.ToInt32(dr["QTYSATUANPENGALI"].ToString());
                }
            }
            else //harga satuan beli mengikuti harga satuan dasar
            {
                IDSatuanAsal = IDSatuan;
                qtyPengaliDasar = 1;
            }

            // The price stays as given when the unit is its own multiplier unit or has no
            // uom_multi row.
            if (IDSatuan == IDSatuanAsal)
            {
                hargaSatuanDasar = Harga;
            }
            else
            {
                // The -1 marker selects the quantity stored in uom_multi. Any other value is used
                // as the divisor directly, so the caller can pass a quantity such as a DPP/QTY
                // ratio.
                if (qtyPengali == -1)
                    hargaSatuanDasar = Harga / qtyPengaliDasar;
                else
                    hargaSatuanDasar = Harga / qtyPengali;
            }

            return hargaSatuanDasar;
        }
        /// <summary>
        /// Returns the cost of one unit when Jumlah units of an item leave a warehouse. If the
        /// setup flag Persediaan_HPPdariHargaBeli is on, the inventory purchase price is used.
        /// Otherwise the item's METODEHPP selects the method: 1 spends open lots oldest first, 2
        /// newest first, and 3 averages over posted movements. Items whose ISJASA is 1 and whose
        /// cost came out 0 return 0. When the flag is off, any other 0 result falls back to the
        /// inventory hargabeli, or to 1 if that is 0 too.
        /// </summary>
        public static double GetHargaPokok(string Kodebarang, string gudang, double Jumlah)
        {
            double hpp = 0;
            double sisa = Jumlah;
            // With the flag on and a purchase price of 0, the method returns 0 whether or not the
            // item is a service. The ISJASA check only makes that return early.
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
            {
                hpp = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult("select hargabeli from inventory where noindex ='" + Esc(Kodebarang) + "'", "hargabeli"));
                if (hpp == 0)
                {
                    if (Bravivia.MyConvert.ToInt32(Bravivia.FirebirdAccess.GetFieldResult("SELECT ISJASA FROM INVENTORY WHERE NOINDEX='" + Esc(Kodebarang) + "'", "ISJASA")) == 1)
                    {
                        hpp = 0;
                        return hpp;
                    }
                }
                    
            }
            else
            {
                // METODEHPP is read from the item's inventory row. A value other than 1, 2 or 3
                // leaves hpp at 0, which leads to the fallback below.
                switch (Bravivia.MyConvert.ToInt32(Bravivia.FirebirdAccess.MyLookup("METODEHPP", "INVENTORY", "NOINDEX", Kodebarang)))
                {                    
                    case 1: //first in first out                        
                        // Open lots are rows whose masuk differs from terjual. Their unsold
                        // quantity is returned as SISA, and they are read in INDEXTABLE order,
                        // oldest first.
                        string s = "select mutasipersediaan.*, (MASUK - TERJUAL) AS SISA from mutasipersediaan where kodebarang = '" + Esc(Kodebarang) + "' and gudang = '" + Esc(gudang) + "' and masuk <> terjual ORDER BY INDEXTABLE ASC";
                        DataTable tb = FirebirdAccess.GetDataTable(s);
                        foreach (DataRow dr in tb.Rows)
                        {
                            // Units are taken from each lot until Jumlah is covered. Example:
                            // Jumlah 5, with lots of 3 at 100 and 4 at 120, gives 3*100 + 2*120 =
                            // 540.
                            if (sisa > 0)
                            {
                                if (sisa > Bravivia.MyConvert.ToDouble(dr["sisa"].ToString()))
                                    hpp += Bravivia.MyConvert.ToDouble(dr["sisa"].ToString()) * Bravivia.MyConvert.ToDouble(dr["hargapokok"].ToString());
                                else
                                    hpp += sisa * Bravivia.MyConvert.ToDouble(dr["hargapokok"].ToString());

                                // sisa can go negative on the last lot used. The next pass then
                                // sees sisa <= 0 and stops.
                                sisa -= Bravivia.MyConvert.ToDouble(dr["SISA"].ToString());
                            }
                            else
                            {
                                break;
                            }
                        }

                        // The total is divided by the requested quantity, not by the quantity
                        // found. In the example, 540 / 5 = 108. If the lots hold only 2 units at
                        // 100, the result is 200 / 5 = 40.
                        hpp = hpp / Jumlah;
                        break;
                    case 2://last in first out
                        // Same walk as case 1, with lots read newest first (INDEXTABLE DESC).
                        s = "select mutasipersediaan.*, (MASUK - TERJUAL) AS SISA from mutasipersediaan where kodebarang = '" + Esc(Kodebarang) + "' and gudang = '" + Esc(gudang) + "' and masuk <> terjual ORDER BY INDEXTABLE DESC";
                        DataTable tb2 = FirebirdAccess.GetDataTable(s);
                        foreach (DataRow dr in tb2.Rows)
                        {
                            if (sisa > 0)
                            {
                                if (sisa > Bravivia.MyConvert.ToDouble(dr["sisa"].ToString()))
                                    hpp += Bravivia.MyConvert.ToDouble(dr["sisa"].ToString()) * Bravivia.MyConvert.ToDouble(dr["hargapokok"].ToString());
                                else
                                    hpp += sisa * Bravivia.MyConvert.ToDouble(dr["hargapokok"].ToString());

                                sisa -= Bravivia.MyConvert.ToDouble(dr["SISA"].ToString());
                            }
                            else
                            {
                                break;
                            }
                        }
                        hpp = hpp / Jumlah;
                        break;
                    case 3://average
                        //HPP = ((harga beli barang yang ada di gudang + total harga beli barang yg masuk) / (stok barang yg ada di gudang + total qty barang yg masuk))
                        string S3 = "select (sum((masuk * hargapokok) - (keluar * hargapokok))) as totalharga, sum(masuk - keluar) as stok from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.isposted = 1 and mut.kodebarang = '" + Esc(Kodebarang) + "' and mut.gudang = '" + Esc(gudang) + "'";
                        DataTable tb3 = FirebirdAccess.GetDataTable(S3);
                        foreach (DataRow dr in tb3.Rows)
                        {
                            double totalharga = Bravivia.MyConvert.ToDouble(dr["totalharga"]);
                            double stok = Bravivia.MyConvert.ToDouble(dr["stok"]);

                            if (stok == 0)
                                hpp = 0;
                            else
                                hpp = totalharga / stok;
                        }
                        break;

                }

                // A 0 result at this point can come from no open lots, zero-priced lots, zero
                // average stock or an unknown METODEHPP.
                if (hpp == 0)
                {
                    // -- Jika HPP masih 0 juga, dan barang adalah jasa, maka HPP 0 karena HPP adalah hanya yang masuk ke persediaan
                    if (Bravivia.MyConvert.ToInt32(Bravivia.FirebirdAccess.GetFieldResult("SELECT ISJASA FROM INVENTORY WHERE NOINDEX='" + Esc(Kodebarang) + "'", "ISJASA")) == 1)
                    {
                        hpp = 0;
                        return hpp;
                    }
                    // The fallback is the item's purchase price. If that is 0 too, 1 is returned,
                    // so only service items get a cost of 0 here.
                    double hrgbeliSATUANBESAR = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult("select hargabeli from inventory where noindex='" + Esc(Kodebarang) + "'", "hargabeli"));
                    if (hrgbeliSATUANBESAR == 0)
                        hrgbeliSATUANBESAR = 1;
                    hpp = hrgbeliSATUANBESAR;
                }

            }

            
            return hpp;
        }
        /// <summary>
        /// Does the same costing as the three-argument overload, but the caller supplies the method
        /// and purchase price, so the inventory row is not read. With the setup flag on, HargaBeli
        /// is returned at once. Average costing with zero stock also returns HargaBeli. There is no
        /// ISJASA check or fallback, so an unknown MetodeHPP, or lots that yield nothing, return 0.
        /// </summary>
        public static double GetHargaPokok(string IDBarang, string IDGudang, double Jumlah, int MetodeHPP, double HargaBeli)
        {
            double hpp = 0;
            double sisa = Jumlah;
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
            {
                hpp = HargaBeli;
                return hpp;
            }
            else
            {
                switch (MetodeHPP)
                {
                    case 1: //first in first out                        
                        // Open lots in this item and warehouse are read oldest first. Each
                        // supplies the smaller of its unsold SISA and the quantity still needed,
                        // priced at its hargapokok.
                        string s = "select mutasipersediaan.*, (MASUK - TERJUAL) AS SISA from mutasipersediaan where kodebarang = '" + Esc(IDBarang) + "' and gudang = '" + Esc(IDGudang) + "' and masuk <> terjual ORDER BY INDEXTABLE ASC";
                        DataTable tb = FirebirdAccess.GetDataTable(s);
                        foreach (DataRow dr in tb.Rows)
                        {
                            if (sisa > 0)
                            {
                                if (sisa > Bravivia.MyConvert.ToDouble(dr["sisa"].ToString()))
                                    hpp += Bravivia.MyConvert.ToDouble(dr["sisa"].ToString()) * Bravivia.MyConvert.ToDouble(dr["hargapokok"].ToString());
                                else
                                    hpp += sisa * Bravivia.MyConvert.ToDouble(dr["hargapokok"].ToString());

                                sisa -= Bravivia.MyConvert.ToDouble(dr["SISA"].ToString());
                            }
                            else
                            {
                                break;
                            }
                        }
                        // The sum of lot costs is averaged over the requested Jumlah, as in the
                        // other overload.
                        hpp = hpp / Jumlah;
                        break;
                    case 2://last in first out
                        // Same as case 1, with the newest lots spent first.
                        s = "select mutasipersediaan.*, (MASUK - TERJUAL) AS SISA from mutasipersediaan where kodebarang = '" + Esc(IDBarang) + "' and gudang = '" + Esc(IDGudang) + "' and masuk <> terjual ORDER BY INDEXTABLE DESC";
                        DataTable tb2 = FirebirdAccess.GetDataTable(s);
                        foreach (DataRow dr in tb2.Rows)
                        {
                            if (sisa > 0)
                            {
                                if (sisa > Bravivia.MyConvert.ToDouble(dr["sisa"].ToString()))
                                    hpp += Bravivia.MyConvert.ToDouble(dr["sisa"].ToString()) * Bravivia.MyConvert.ToDouble(dr["hargapokok"].ToString());
                                else
                                    hpp += sisa * Bravivia.MyConvert.ToDouble(dr["hargapokok"].ToString());

                                sisa -= Bravivia.MyConvert.ToDouble(dr["SISA"].ToString());
                            }
                            else
                            {
                                break;
                            }
                        }
                        hpp = hpp / Jumlah;
                        break;
                    case 3://average
                        //HPP = ((harga beli barang yang ada di gudang + total harga beli barang yg masuk) / (stok barang yg ada di gudang + total qty barang yg masuk))
                        string S3 = "select (sum((masuk * hargapokok) - (keluar * hargapokok))) as totalharga, sum(masuk - keluar) as stok from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.isposted = 1 and mut.kodebarang = '" + Esc(IDBarang) + "' and mut.gudang = '" + Esc(IDGudang) + "'";
                        DataTable tb3 = FirebirdAccess.GetDataTable(S3);
                        foreach (DataRow dr in tb3.Rows)
                        {
                            double totalharga = Bravivia.MyConvert.ToDouble(dr["totalharga"]);
                            double stok = Bravivia.MyConvert.ToDouble(dr["stok"]);

                            // Stock that nets to 0 costs at the supplied purchase price instead of
                            // 0.
                            if (stok == 0)
                                hpp = HargaBeli;
                            else
                                hpp = totalharga / stok;
                        }
                        break;

                }


            }

            
            return hpp;
        }
        /// <summary>
        /// Returns net stock, sum(masuk) minus sum(keluar), for one warehouse, or for all
        /// warehouses when Gudang is "-1".
        /// </summary>
        public static double GetStockPersediaan(string Kodebarang, string Gudang)
        {
            double StokAkhir = 0;
           
            if (Gudang != "-1")
            {
                string sql = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + Esc(Kodebarang) + "' and gudang = '" + Esc(Gudang) + "'";
                StokAkhir = Bravivia.MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "stock"));
            }
            else
            {
                string sql = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + Esc(Kodebarang) + "'";
                StokAkhir = Bravivia.MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "stock"));
            }

            return StokAkhir;
        }
        /// <summary>
        /// Inserts or overwrites the single movement row for a (nojurnal, kodebarang, gudang)
        /// triple. A second call for the same triple replaces masuk, keluar, hargapokok, terjual
        /// and hargajual instead of adding to them. A count query decides between INSERT and
        /// UPDATE. Numbers are formatted with the invariant culture.
        /// </summary>
        public static void UpdateMutasiPersediaan(string GenJurID, string KodeBarang, string Gudang, double Masuk, double Keluar, double hargapokok, double terjual, double HargaJual)
        {
            if (Bravivia.MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from mutasipersediaan where nojurnal = '" + Esc(GenJurID) + "' and kodebarang = '" + Esc(KodeBarang) + "' and gudang = '" + Esc(Gudang) + "'", "jumlah")) == 0)
                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + Esc(KodeBarang) + "', '" + Esc(Gudang) + "', '" + Esc(GenJurID) + "', " + Masuk.ToString(CultureInfo.InvariantCulture) + ", " + Keluar.ToString(CultureInfo.InvariantCulture) + ", " + hargapokok.ToString(CultureInfo.InvariantCulture) + ", " + terjual.ToString(CultureInfo.InvariantCulture) + ", " + HargaJual.ToString(CultureInfo.InvariantCulture) + ")");
            else
                FirebirdAccess.RunQuery("Update mutasipersediaan Set Masuk = " + Masuk.ToString(CultureInfo.InvariantCulture) + ", Keluar = " + Keluar.ToString(CultureInfo.InvariantCulture) + ", hargapokok = " + hargapokok.ToString(CultureInfo.InvariantCulture) + ", terjual = " + terjual.ToString(CultureInfo.InvariantCulture) + ", hargajual = " + HargaJual.ToString(CultureInfo.InvariantCulture) + " WHERE nojurnal = '" + Esc(GenJurID) + "' and kodebarang = '" + Esc(KodeBarang) + "' and gudang = '" + Esc(Gudang) + "'");
        }
        /// <summary>
        /// Spends Keluar units of an item in one warehouse against its open lots. It uses the
        /// item's METODEHPP order: newest first for 2, oldest first otherwise. Each lot touched
        /// gets its terjual raised, and a PENJUALAN_DETAIL_RINCIAN row records which lot
        /// (indexmutasi), how many and at what cost. That detail row is what ResetMutasiPersediaan
        /// and UnpostingPersediaan later give back. All statements are collected first and run as
        /// one script at the end.
        /// </summary>
        public static void UpdateTerjualMutasiPersediaan(string GenJurID, string IDBarang, string IDGudang, double Keluar)
        {
            /*
             charfield masuk = keluar
             ifmasuk = jumlah nilai keluar
             ifkeluar = jumlah terjual
             opdae menjadi
             if (nilai keluar) > (jlhnilai keluar - jumlah terjual)
             charfield masuk = keluar (boro)
            */

            bool SudahKeluarInsert = false;
            // Ifmasuk holds the current lot's masuk and Ifkeluar its terjual. The lowercase
            // ifmasuk, set on the next line, is the quantity still left to allocate.
            double Ifmasuk;
            double Ifkeluar;
            // Starts at the full quantity to allocate. Each lot lowers it by the lot's unsold
            // amount.
            double ifmasuk = Keluar;
            double TotalInsert = 0;
            double NoWhile = 0;
            double TotalKeluar = Keluar;

            // Collects the update and insert statements for RunSQLScript, so nothing is written
            // while the lots are still being worked through.
            System.Text.StringBuilder _sql = new System.Text.StringBuilder();

            // Only lots with unsold units and a nonzero masuk are read.
            string query3 = "select noindex, masuk, terjual, hargapokok from mutasipersediaan where masuk <> terjual and masuk <> 0 and kodebarang = '" + Esc(IDBarang) + "' and gudang = '" + Esc(IDGudang) + "' ORDER BY INDEXTABLE " + (Bravivia.MyConvert.ToInt32(Bravivia.FirebirdAccess.MyLookup("METODEHPP", "INVENTORY", "NOINDEX", IDBarang)) == 2 ? "DESC" : "ASC");
            DataTable tb3 = FirebirdAccess.GetDataTable(query3);
            if (tb3.Rows.Count > 0)
            {

                foreach (DataRow dr in tb3.Rows)
                {
                    Ifmasuk = Bravivia.MyConvert.ToDouble(dr["masuk"].ToString());
                    Ifkeluar = Bravivia.MyConvert.ToDouble(dr["terjual"].ToString());
                    // Subtracts the lot's unsold amount (masuk - terjual) from the quantity left.
                    // Example: Keluar 7 and lot A with masuk 5 and terjual 2 leave 7 - 3 = 4.
                    ifmasuk -= (Ifmasuk - Ifkeluar);

                    // A result of 0 or more means this lot is used up. Its terjual becomes masuk,
                    // and the detail row takes its whole unsold amount. In the example, A gets
                    // terjual 5 and a detail row of 3.
                    if (ifmasuk >= 0)
                    {
                        _sql.Append("update mutasipersediaan set terjual = " + Ifmasuk.ToString(CultureInfo.InvariantCulture) + " where noindex = '" + Esc(dr["noindex"].ToString()) + "'; ");
                        _sql.Append("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + Esc(GenJurID) + "', '" + Esc(IDBarang) + "','" + Esc(IDGudang) + "','" + Esc(dr["noindex"].ToString()) + "'," + (Ifmasuk - Ifkeluar).ToString(CultureInfo.InvariantCulture) + "," + Esc(Convert.ToString(dr["hargapokok"], CultureInfo.InvariantCulture)) + " ); ");
                        SudahKeluarInsert = true;

                    }
                    else
                    {

                        // A negative result means this lot covers what is left. Its terjual is
                        // raised by the remaining quantity: in the example, lot B with masuk 10
                        // and terjual 0 reaches ifmasuk 4 - 10 = -6, so terjual becomes 10 - 6 =
                        // 4.
                        _sql.Append("update mutasipersediaan set terjual = " + (Ifmasuk + ifmasuk).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + Esc(dr["noindex"].ToString()) + "'; ");

                        // Both branches record the remaining quantity. After a full lot, Ifmasuk +
                        // ifmasuk - Ifkeluar works out to that remainder, 4 for B. When this is
                        // the first lot, the remainder is still Keluar.
                        if (SudahKeluarInsert)
                            _sql.Append("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + Esc(GenJurID) + "', '" + Esc(IDBarang) + "','" + Esc(IDGudang) + "','" + Esc(dr["noindex"].ToString()) + "'," + (Ifmasuk + ifmasuk - Ifkeluar).ToString(CultureInfo.InvariantCulture) + "," + Esc(Convert.ToString(dr["hargapokok"], CultureInfo.InvariantCulture)) + " ); ");
                        else
                            _sql.Append("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + Esc(GenJurID) + "', '" + Esc(IDBarang) + "','" + Esc(IDGudang) + "','" + Esc(dr["noindex"].ToString()) + "'," + Keluar.ToString(CultureInfo.InvariantCulture) + "," + Esc(Convert.ToString(dr["hargapokok"], CultureInfo.InvariantCulture)) + " ); ");

                        // Allocation is finished once a lot only partly covered the quantity.
                        break;
                    }

                }
            }
            else
            {
                // With no open lots, the detail row points to this journal's own movement row for
                // the item and warehouse whose keluar equals Keluar. The full Keluar is recorded,
                // and no lot's terjual changes.
                string query2 = "select noindex, masuk, terjual, hargapokok from mutasipersediaan where kodebarang = '" + Esc(IDBarang) + "' and gudang = '" + Esc(IDGudang) + "' and nojurnal = '" + Esc(GenJurID) + "' and keluar = '" + Keluar.ToString(CultureInfo.InvariantCulture) + "'";
                DataTable tb2 = FirebirdAccess.GetDataTable(query2);
                foreach (DataRow dr in tb2.Rows)
                {
                    _sql.Append("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + Esc(GenJurID) + "', '" + Esc(IDBarang) + "','" + Esc(IDGudang) + "','" + Esc(dr["noindex"].ToString()) + "'," + Keluar.ToString(CultureInfo.InvariantCulture) + "," + Esc(Convert.ToString(dr["hargapokok"], CultureInfo.InvariantCulture)) + " ); ");
                }

            }

            // The script runs only when at least one statement was collected.
            if (_sql.ToString() != "")
            {
                FirebirdAccess.RunSQLScript(_sql.ToString());
            }
        }

        /// <summary>
        /// Sets, rather than adds to, the stock of one item in one warehouse. Firebird's UPDATE OR
        /// INSERT ... MATCHING (kodebarang,gudang) keeps a single row per pair, inserting it on
        /// first use. Every caller in this class passes a freshly computed movement sum.
        /// </summary>
        public static void UpdateStokPerGudang(string KodeBarang, string Gudang, double Stock)
        {            
            FirebirdAccess.RunQuery("UPDATE OR Insert Into STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + Esc(KodeBarang) + "', '" + Esc(Gudang) + "', " + Stock.ToString(CultureInfo.InvariantCulture) + ") MATCHING (kodebarang,gudang); ");
        }

        /// <summary>
        /// Writes qtyonhand and hargapokok to the item's inventory row, found by noindex.
        /// </summary>
        public static void UpdateInventory(string KodeBarang, double qtyonhand, double hargabeli, double hargapokok)
        {
            FirebirdAccess.RunQuery("update inventory set qtyonhand = " + qtyonhand.ToString(CultureInfo.InvariantCulture) + ", hargapokok = " + hargapokok.ToString(CultureInfo.InvariantCulture) + " where noindex = '" + Esc(KodeBarang) + "'");
        }

        /// <summary>
        /// Rebuilds STOCKPERGUDANG for every active item across every warehouse from the movement
        /// table, while a loading form shows progress. Each item and warehouse pair is written,
        /// including pairs with no movements. The form is stored in frm.Loading2 and closed and
        /// disposed at the end.
        /// </summary>
        public static void HitungUlangSaldoPersediaan()
        {
            frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
            frm.Loading2.Show();

            // Only items with IsActive = 1 are rebuilt. Inactive items keep their old
            // per-warehouse rows.
            DataTable tbBarang = Bravivia.FirebirdAccess.GetDataTable("Select * from Inventory Where IsActive = 1");
            foreach(DataRow dr in tbBarang.Rows)
            {
                //update waitingform
                if (frm.Loading2 != null)
                {
                    // The labels are refreshed explicitly because the loop runs synchronously on
                    // the calling thread. Without Refresh, the form would not repaint until the
                    // whole loop finished.
                    frm.Loading2.lbHeader.Text = "Silahkan Tunggu...";
                    frm.Loading2.lbDetail.Text = "Hitung Ulang Saldo - '" + dr["nama"].ToString() +"'";
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();
                }

                // The warehouse list is queried again for each item.
                DataTable tbGudang = Bravivia.FirebirdAccess.GetDataTable("select * from gudang");
                foreach(DataRow dr2 in tbGudang.Rows)
                {
                    //Stokpergudang dirombak semua berdasarkan transaksi mutasi persediaan
                    string q = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + Esc(dr["noindex"].ToString()) + "' and gudang = '" + Esc(dr2["noindex"].ToString()) + "'";
                    // The sum covers every movement row of the pair, posted or not.
                    double masuk = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult(q, "stock"));
                    Persediaan.UpdateStokPerGudang(dr["noindex"].ToString(), dr2["noindex"].ToString(), masuk);
                }
           
            }

            // Runs only when the form is still set, in which case it is closed and then disposed.
            if (frm.Loading2 != null)
            {
                frm.Loading2.isClose = false;
                frm.Loading2.Close();
                frm.Loading2.Dispose();
            }
        }

        /// <summary>
        /// Same per-warehouse rebuild as HitungUlangSaldoPersediaan, limited to one item found by
        /// noindex, with no progress form and no IsActive filter. If no inventory row matches,
        /// nothing is written.
        /// </summary>
        public static void HitungUlangSaldoPersediaanX(string IDBarang)
        {
            

            //Stokpergudang dirombak semua berdasarkan transaksi mutasi persediaan
            DataTable tbBarang = Bravivia.FirebirdAccess.GetDataTable("Select * from Inventory Where noindex='" + Esc(IDBarang) + "'");
            foreach (DataRow dr in tbBarang.Rows)
            {

                // Every warehouse gets a STOCKPERGUDANG row for the item, even one where it never
                // moved.
                DataTable tbGudang = Bravivia.FirebirdAccess.GetDataTable("select * from gudang");
                foreach (DataRow dr2 in tbGudang.Rows)
                {
                    string q = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + Esc(dr["noindex"].ToString()) + "' and gudang = '" + Esc(dr2["noindex"].ToString()) + "'";
                    // Net stock of the item in this warehouse. UpdateStokPerGudang then stores it
                    // as an absolute value.
                    double masuk = Bravivia.MyConvert.ToDouble(Bravivia.FirebirdAccess.GetFieldResult(q, "stock"));
                    Persediaan.UpdateStokPerGudang(dr["noindex"].ToString(), dr2["noindex"].ToString(), masuk);
                }
            }           
        }
    }
}
