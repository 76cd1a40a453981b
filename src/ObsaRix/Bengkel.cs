/*
 * Undoes the posting of a workshop job journal (SPK) so it can be edited or posted again. Each
 * table the journal touched is rolled back in turn: the vehicle's wash count, stock movements,
 * sold-lot details, spare-part stock and inventory cost, the payable/receivable balance, and the
 * two journal tables with their Neraca totals. Rows are cleared by setting their columns to null
 * rather than deleted. Every step finds its rows by GenjurID, so a row must be read before the
 * step that clears it.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace ObsaRix
{
    class Bengkel
    {
        /// <summary>
        /// Keltrans chooses the extra rollback for the transaction type, and GenjurID is the genjur
        /// noindex that every lookup below filters on.
        /// </summary>
        public static void UnpostingSPK(int Keltrans, string GenjurID)
        {
            string IDKendaraan;
            int JumlahCuci;
            string GenjurIDSql = Persediaan.SqlText(GenjurID);

            switch (Keltrans)
            {
                // Type 7 has no extra rollback of its own and goes straight to the shared steps.
                case 7:
                    break;
                case 71:
                    IDKendaraan = FirebirdAccess.GetFieldResult("select IDKENDARAAN from bnk_spk where nojurnal ='" + GenjurIDSql + "'", "idkendaraan");
                    // For type 71 the SPK's vehicle loses one wash; a count that is already zero
                    // is left alone, so it never goes below zero.
                    JumlahCuci = MyConvert.ToInt32(FirebirdAccess.MyLookup("jumlahcuci", "BNK_KENDARAAN", "noindex", IDKendaraan));
                    if (JumlahCuci > 0)
                    {
                        FirebirdAccess.RunQuery("Update bnk_kendaraan set jumlahcuci=" + (JumlahCuci - 1) + " where noindex='" + Persediaan.SqlText(IDKendaraan) + "'");
                    }
                    break;
            }

            // The journal date's period picks which Neraca rows are adjusted further down.
            int jbulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + GenjurIDSql + "'", "bulan"));
            int jtahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + GenjurIDSql + "'", "tahun"));
            // The journal's year and month become the single period key used to match Neraca rows.
            int TahunBulan = Accounting.GetTahunBulan(jtahun, jbulan);

            // Movement rows written by this journal are emptied in place, so they drop out of
            // later SUM(masuk)/SUM(keluar) queries.
            FirebirdAccess.RunQuery("Update mutasipersediaan set kodebarang = null, gudang = null, nojurnal=null, masuk=null, keluar=null, terjual=null, hargapokok = null where nojurnal = '" + GenjurIDSql + "'");
            //Put back the cost of good sold
            string SQL = "select * from penjualan_detail_rincian where kodebarang is not null and nojurnal = '" + GenjurIDSql + "'";
            DataTable dt = FirebirdAccess.GetDataTable(SQL);
            foreach (DataRow dr in dt.Rows)
            {
                // The row is cleared in the database but dr still holds the values loaded before,
                // so indexmutasi and jumlah are still there for the next two lines.
                FirebirdAccess.RunQuery("update penjualan_detail_rincian set NOJURNAL = null, kodebarang=null, gudang=null, indexmutasi=null, jumlah=null, hargapokok=null where noindex='" + Persediaan.SqlText(dr["noindex"].ToString()) + "'");
                double jumlahterjual = MyConvert.ToDouble(FirebirdAccess.MyLookup("terjual", "mutasipersediaan", "noindex", dr["indexmutasi"].ToString()));
                // Example: a lot with TERJUAL 7 that gave 3 units to this journal goes back to
                // TERJUAL 4.
                FirebirdAccess.RunQuery("update mutasipersediaan set terjual=" + (jumlahterjual - MyConvert.ToDouble(dr["jumlah"].ToString()))+ " where noindex = '" + Persediaan.SqlText(dr["indexmutasi"].ToString()) + "'");
            }


            // Spare parts on the SPK tied to this journal have their warehouse stock and inventory
            // figures recomputed from the movements left over.
            DataTable dtspare = FirebirdAccess.GetDataTable("Select * from BNK_SPK_DETAILSPAREPART where idbarang is not null and idspk = (select noindex from bnk_spk where nojurnal = '" + GenjurIDSql + "')");
            foreach (DataRow dr in dtspare.Rows)
            {
                string Tanya = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" +
                    Persediaan.SqlText(dr["idbarang"].ToString()) + "' and gudang = '" + Persediaan.SqlText(dr["idgudang"].ToString()) + "'";
                // SQL SUM skips the nulls written above, so this total leaves out the journal's
                // own movements.
                double qty = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(Tanya, "stock"));
                Persediaan.UpdateStokPerGudang(dr["idbarang"].ToString(), dr["idgudang"].ToString(), qty);

                double hargasatuandasar = Persediaan.GetHargaSatuanDasar(dr["idbarang"].ToString(), dr["SATUAN"].ToString(),
                        MyConvert.ToDouble(dr["HARGA"].ToString()), -1); //-1 karena tidak ada konversi qty
                // Stock on hand is counted over all warehouses ("-1"), and the cost price is taken
                // for a quantity of 1 in this part's warehouse.
                Persediaan.UpdateInventory(dr["idbarang"].ToString(), Persediaan.GetStockPersediaan(dr["idbarang"].ToString(), "-1"),
                 hargasatuandasar, Persediaan.GetHargaPokok(dr["idbarang"].ToString(), dr["idgudang"].ToString(), 1));


            }

            // These three reads must come before the clearing update below, which nulls
            // MASTERJURNAL and CICILAN on this journal's row.
            string NoindexHP = FirebirdAccess.MyLookup("masterjurnal", "hutangpiutang", "indexjurnal", GenjurID);
            double sisa = MyConvert.ToDouble(FirebirdAccess.MyLookup("SISA", "HUTANGPIUTANG", "INDEXJURNAL", NoindexHP));
            double cicilan = MyConvert.ToDouble(FirebirdAccess.MyLookup("CICILAN", "HUTANGPIUTANG", "INDEXJURNAL", GenjurID));


            FirebirdAccess.RunQuery("update hutangpiutang set idcards = null, ishutang=null, indexjurnal=null, masterjurnal=null, " +
                 "total=null, cicilan = null, sisa = null where indexjurnal = '" + GenjurIDSql + "'");
            // The payment is given back to the master row: sisa 300 and cicilan 200 leave the
            // master with SISA 500.
            FirebirdAccess.RunQuery("update hutangpiutang set SISA = " + (sisa + cicilan) + " where indexjurnal = '" + Persediaan.SqlText(NoindexHP) + "'");

            FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + GenjurIDSql + "'");

            // The jurnal2 rows are loaded before the update at the end of the method clears them,
            // since that clear removes the genjurid they are found by.
            DataTable dtacc = FirebirdAccess.GetDataTable("select * from jurnal2 where genjurid='" + GenjurIDSql + "'");
            // For each account in this journal, its debit and kredit are taken off the period's Neraca.
            foreach (DataRow rw in dtacc.Rows)
            {
                // Benerin Neraca & LR

                FirebirdAccess.RunQuery("Update Neraca set Debit=Debit-" + MyConvert.ToDouble(rw["debit"].ToString()) + ", kredit=kredit-" + MyConvert.ToDouble(rw["kredit"].ToString()) + " where acc_code = '" + Persediaan.SqlText(rw["acc_code"].ToString()) + "' and tahunbulan = " + TahunBulan + "");
            }
            FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + GenjurIDSql + "'");

        }
    }
}
