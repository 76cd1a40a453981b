/*
 * Deletes and unposts sales and purchase journal entries in a Firebird database, each identified
 * by its genjur noindex. The two delete methods read the entry header, check the date and refuse
 * when the entry's stock has been consumed or it has payments. They ask for confirmation and then
 * pass the deletion to PostingTransaksi or to the pembelian/delete service. UnpostingJualBeli
 * works on the tables directly. It blanks the entry's stock movements, returns sold quantities to
 * their source rows, recomputes per-warehouse stock and item cost, restores the master payable
 * balance and finally runs the journal unposting script. Reset_PO gives each purchase line's
 * ordered quantity back to the item's supplier-order total and removes its TBLORDER row.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Holds only static methods and no state, so each call reads everything it needs from the
    /// database by journal number.
    /// </summary>
    class JualBeli
    {
        #region Hapus Penjualan
        /// <summary>
        /// Every refusal shows a message box and returns before any data changes. The actual
        /// deletion happens only for keltrans 2, 21, 22, 25 and 26. Any other keltrans passes the
        /// checks and the confirmation but deletes nothing.
        /// </summary>
        public static void HapusPenjualan(int KelompokTrans, string GenjurID)
        {
            System.DateTime TGLDATE = new System.DateTime();
            int BULAN               = 0; // Untuk Cek Akses Tegal
            int TAHUN               =0;
            int posDEPT             = -1;
            int TahunBulan          =0;
            string NOREF            ="";
            int KTrans              =-1;
            // noindex should match one row, and if several match, the last row's values win. With
            // no match the defaults stay: KTrans is -1 and TGLDATE is DateTime's default value,
            // which then goes to CekTanggalTransaksi.
            DataTable dtm           = FirebirdAccess.GetDataTable("select tanggal, extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid, noref, keltrans from genjur where noindex='" + GenjurID + "'");
            foreach (DataRow dr in dtm.Rows)
            {
                TGLDATE     = MyConvert.toDate(dr["tanggal"]);
                BULAN       = MyConvert.ToInt32(dr["bulan"]);
                TAHUN       = MyConvert.ToInt32(dr["tahun"]);
                posDEPT     = MyConvert.ToInt32(dr["deptid"]);
                NOREF       = dr["noref"].ToString();
                KTrans      = MyConvert.ToInt32(dr["keltrans"]);
            }
            TahunBulan = Accounting.GetTahunBulan(TAHUN, BULAN);

            // Entries with keltrans 22 skip the date-access check entirely, so they can be deleted
            // whatever CekTanggalTransaksi would say about their date.
            if (KTrans != 22)
            {
                // cek Status Jurnal dan Akses Entry Tanggal terkait
                if (!MyFunction.CekTanggalTransaksi(TGLDATE))
                {
                    return;
                }
            }

            //Cek Apakah Sudah Digunakan Untuk Transaksi Lain
            DataTable dt = FirebirdAccess.GetDataTable("Select MUT.MASUK, MUT.TERJUAL, G.NOREF from MUTASIPERSEDIAAN MUT INNER JOIN GENJUR G ON MUT.NOJURNAL = G.NOINDEX where MUT.NOJURNAL = '" + GenjurID + "'");
            // Only movements that brought stock in (masuk above zero) are checked. Any terjual
            // above zero on such a row means another transaction has taken some of that stock, and
            // deletion is refused. Example: masuk 10 with terjual 3 blocks; masuk 10 with terjual
            // 0 passes.
            foreach (DataRow dr in dt.Rows)
            {
                if (MyConvert.ToDouble(dr["masuk"].ToString()) > 0)
                {
                    if (MyConvert.ToDouble(dr["terjual"].ToString()) > 0)
                    {
                        MessageBox.Show("Anda tidak dapat menghapus transaksi '" + dr["noref"].ToString() + "' karena barang telah digunakan oleh transaksi lain.", "Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                        return;
                    }
                }
            }

            // Both sums run over every hutangpiutang row whose master is this entry, so they match
            // only while the summed cicilan is zero. Example: total 500000 and cicilan 100000 give
            // sisa 400000, which differs from total and blocks deletion.
            string q = "select SUM(TOTAL) AS TOTAL, SUM(TOTAL-CICILAN) AS SISA  from hutangpiutang where masterjurnal = '" + GenjurID + "'";
            DataTable ct = FirebirdAccess.GetDataTable(q);
            foreach (DataRow dr in ct.Rows)
            {
                if (MyConvert.ToDouble(dr["total"]) != MyConvert.ToDouble(dr["sisa"]))
                {
                    MessageBox.Show("Telah ada Pembayaran atas Transaksi ini.\n\rUntuk menghapus transaksi '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", GenjurID) + "', Silahkan hapus dulu pembayaran atas transaksi ini.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Only a Yes answer continues; any other answer leaves the data unchanged.
            if (MessageBox.Show("Apakah anda yakin menghapus Transaksi '" + NOREF + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // All case groups make the same call. When it reports failure, the text in
                    // Variables.ResponseRest is shown as the reason.
                    switch (KTrans)
                    {
                        case 2:// J U A L
                            if (!MyFunction.PostingTransaksi("deletepenjualan", GenjurID, 0))
                            {
                                MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            break;
                        case 21: // JUAL POSPOINTBLANK
                        case 22:
                            if (!MyFunction.PostingTransaksi("deletepenjualan", GenjurID, 0))
                            {
                                MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            break;
                        case 25:// JUAL POINTBLANK
                        case 26:
                            if (!MyFunction.PostingTransaksi("deletepenjualan", GenjurID, 0))
                            {
                                MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the delete call is shown as its message only, and the
                    // method then returns normally.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
        #region Hapus Pembelian
        /// <summary>
        /// Runs the same checks in the same order as HapusPenjualan, but the date check applies to
        /// every entry and a setup option can switch off the stock-use check. The deletion goes to
        /// the pembelian/delete service as JSON.
        /// </summary>
        public static void HapusPembelian(int KelompokTrans, string GenjurID)
        {
            System.DateTime TGLDATE = new System.DateTime();
            int BULAN               = 0; // Untuk Cek Akses Tegal
            int TAHUN               =0;
            int posDEPT             = -1;
            int TahunBulan          =0;
            string NOREF            ="";
            DataTable dt            = FirebirdAccess.GetDataTable("select tanggal, extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid, noref from genjur where noindex='" + GenjurID + "'");
            foreach (DataRow dr in dt.Rows)
            {
                BULAN   = MyConvert.ToInt32(dr["bulan"].ToString());
                TAHUN   = MyConvert.ToInt32(dr["tahun"].ToString());
                posDEPT = MyConvert.ToInt32(dr["deptid"].ToString());
                NOREF   = dr["noref"].ToString();
                TGLDATE = MyConvert.ToDate(dr["tanggal"]);
            }
            TahunBulan = Accounting.GetTahunBulan(TAHUN, BULAN);
            if (!MyFunction.CekTanggalTransaksi(TGLDATE))
            {
                return;
            }
            // When the Pembelian_EditFakturTanpaMutasi setting is on, the consumed-stock check is
            // skipped and the method goes straight to the payment check, even if the purchased
            // stock has been sold.
            if (!SetupProgram.GetBoolValueSetupProgram("Pembelian_EditFakturTanpaMutasi"))
            {
                DataTable CekKetersediaanBarang = FirebirdAccess.GetDataTable("Select * from MUTASIPERSEDIAAN where NOJURNAL = '" + GenjurID + "'");
                foreach (DataRow dr in CekKetersediaanBarang.Rows)
                {
                    if (MyConvert.ToDouble(dr["masuk"].ToString()) > 0)
                    {
                        if (MyConvert.ToDouble(dr["terjual"].ToString()) > 0)
                        {
                            MessageBox.Show("Anda tidak dapat menghapus transaksi '" + NOREF + "' karena barang telah digunakan oleh transaksi lain.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }
            }

            // Only the hutangpiutang row that is both this entry and its own master is read, and
            // its total is compared with the stored sisa column. Example: total 750000 with sisa
            // 750000 allows deletion; sisa 500000 means a payment exists.
            string q = "select total, sisa from hutangpiutang where indexjurnal = '" + GenjurID + "' and masterjurnal = '" + GenjurID + "'";
            DataTable ct = FirebirdAccess.GetDataTable(q);
            foreach (DataRow dr in ct.Rows)
            {
                if (MyConvert.ToDouble(dr["total"].ToString()) != MyConvert.ToDouble(dr["sisa"].ToString()))
                {
                    MessageBox.Show("Telah ada Pembayaran atas Transaksi ini.\n\rUntuk menghapus transaksi '" + NOREF + "', Silahkan hapus dulu pembayaran atas transaksi ini.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            if (MessageBox.Show("Apakah anda yakin menghapus Transaksi '" + NOREF + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Json.NET turns the anonymous object into a single idjurnal property holding
                // GenjurID.
                var DataObj=new{
                    idjurnal=GenjurID
                };
                string JsonData=Newtonsoft.Json.JsonConvert.SerializeObject(DataObj);
                string res=ServiceFunction.callServicePost(JsonData,"pembelian/delete");
                Newtonsoft.Json.Linq.JObject hasil=Newtonsoft.Json.Linq.JObject.Parse(res);
                // A status of 0 counts as success and shows nothing. Any other value shows the
                // service's message field as an error.
                if(MyConvert.ToInt32(hasil["status"])!=0){
                    MessageBox.Show(hasil["message"].ToString(),"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                }
            }
        }
        #endregion

        #region Unposting Jual/ Beli
        /// <summary>
        /// Runs with no confirmation and no date check. Rows are mostly set to null instead of
        /// deleted; only expiredate rows are removed. The caller chooses the purchase or sale
        /// branch through isPembelian.
        /// </summary>
        public static void UnpostingJualBeli(string Nojurnal, bool isPembelian)
        {
            Debug.DebugTime("UnpostingPembelian - 0");
            int BULAN  = 0;
            int TAHUN  = 0;
            int posDEPT = -1;
            int TahunBulan = 0;
            int KODETRANS = -1;
            string NOJURNAL = "";
            string QUERIDM;
            DataTable dtm = FirebirdAccess.GetDataTable("select tanggal, extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid, keltrans from genjur where noindex='" + Nojurnal + "'");
            foreach (DataRow dr in dtm.Rows)
            {
                BULAN = MyConvert.ToInt32(dr["bulan"].ToString());
                TAHUN = MyConvert.ToInt32(dr["tahun"].ToString());
                posDEPT = MyConvert.ToInt32(dr["deptid"].ToString());
                KODETRANS = MyConvert.ToInt32(dr["keltrans"].ToString());
                // NOJURNAL holds the entry's date as year-month-day text without zero padding,
                // such as YYYY-3-7. It is passed below as the cost date to GetHargaPokok.
                NOJURNAL = MyConvert.toDate(dr["tanggal"]).Year.ToString() + "-" + MyConvert.toDate(dr["tanggal"]).Month.ToString() + "-" + MyConvert.toDate(dr["tanggal"]).Day.ToString();
            }
            TahunBulan = Accounting.GetTahunBulan(TAHUN, BULAN);

            // untuk membroskan mutasipersediaan bersangkutan tentang penjualan barang ini..
            FirebirdAccess.RunQuery("Update mutasipersediaan set kodebarang = null, gudang = null, nojurnal=null, masuk=null, keluar=null, terjual=null, hargapokok = null where nojurnal = '" + Nojurnal + "'; ");
            QUERIDM = "select * from penjualan_detail_rincian where kodebarang is not null and nojurnal = '" + Nojurnal + "'";
            DataTable dtR = FirebirdAccess.GetDataTable(QUERIDM);
            // dr comes from the table read above, so its indexmutasi and jumlah are still
            // available after the detail row itself is blanked. Each jumlah is subtracted from the
            // terjual of the movement it drew from. Example: terjual 8 and jumlah 3 leave 5.
            foreach (DataRow dr in dtR.Rows)
            {
                // reset detail is penjualan
                FirebirdAccess.RunQuery("update penjualan_detail_rincian set NOJURNAL = null, kodebarang=null, gudang=null, indexmutasi=null, jumlah=null, hargapokok=null where noindex='" + dr["noindex"].ToString() + "'; ");
                //update mutasipersediaan
                double TERJUAL = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select terjual from mutasipersediaan where noindex='" + dr["indexmutasi"].ToString() + "'", "terjual"));
                // InvariantCulture keeps a dot as the decimal separator in the SQL number,
                // whatever the machine locale is.
                FirebirdAccess.RunQuery("update mutasipersediaan set terjual=" + ((TERJUAL - MyConvert.ToDouble(dr["jumlah"].ToString()))).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + dr["indexmutasi"].ToString() + "'; ");
            }
            if (isPembelian)
            {
                // untuk update QTYONHAND dan Qty Masuk
                DataTable x = FirebirdAccess.GetDataTable("Select pd.* from pembelian_detail pd inner join pembelian p on pd.indexpembelian=p.noindex where pd.kodebarang is not null and p.nojurnal = '" + Nojurnal + "'");
                foreach (DataRow dr in x.Rows)
                {
                    // Warehouse stock is masuk minus keluar over the movements still linked to a
                    // genjur row with a keltrans. Example: masuk 50 and keluar 20 give 30. UPDATE
                    // OR INSERT ... MATCHING creates the STOCKPERGUDANG row if the kodebarang and
                    // gudang pair has none.
                    string r = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + dr["kodebarang"].ToString() + "' and mut.gudang = '" + dr["GUDANG"].ToString() + "'";
                    double STOCK = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(r, "stock"));
                    string q = "UPDATE OR INSERT INTO STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + dr["kodebarang"].ToString() + "', '" + dr["GUDANG"].ToString() + "', " + (STOCK).ToString() + ") MATCHING (kodebarang, gudang); ";
                    FirebirdAccess.RunQuery(q);

                    // Untuk memperbaiki KURS.
                    double myHARGABELI = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + dr["KODEBARANG"].ToString() + "'", "HargaBeli"));

                    // hargabeli is written back with the value just read from the same inventory
                    // row. qtyonhand comes from GetStockPersediaan with gudang "-1", and
                    // hargapokok comes from GetHargaPokok as of the entry's date.
                    FirebirdAccess.RunQuery("update inventory set qtyonhand = " + (Persediaan.GetStockPersediaan(dr["kodebarang"].ToString(), "-1")).ToString() + ", hargabeli = " + myHARGABELI.ToString() + ", hargapokok = " + Persediaan.GetHargaPokok(dr["kodebarang"].ToString(), dr["gudang"].ToString(), 1, NOJURNAL) + " where noindex = '" + dr["kodebarang"].ToString() + "'; ");
                }
                // For keltrans 31 only, each expiredate row of this entry lowers terjual on the
                // row it points to by its keluar. All of the entry's expiredate rows are then
                // deleted.
                if (KODETRANS == 31)
                {
                    // untuk menghapus expire date dari pembelian yang bersangkutan.
                    string q = "select * from ExpireDate where kodebarang is not null and nojurnal = '" + Nojurnal + "'";
                    DataTable result = FirebirdAccess.GetDataTable(q);
                    foreach (DataRow dr in result.Rows)
                    {
                        double TERJUAL = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select terjual from expiredate where noindex = '" + dr["indexmutasi"].ToString() + "'", "terjual"));
                        // The subtraction uses values read before the delete below, which removes
                        // the rows that hold keluar and indexmutasi.
                        FirebirdAccess.RunQuery("update expiredate set terjual=" + ((TERJUAL - MyConvert.ToDouble(dr["keluar"].ToString()))).ToString(CultureInfo.InvariantCulture) + " where noindex = '" + dr["indexmutasi"].ToString() + "'");
                    }

                    FirebirdAccess.RunQuery("delete from expiredate where nojurnal = '" + Nojurnal + "'");
                }
            }
            else
            {
                // untuk update QTYONHAND dan Qty Masuk
                DataTable x = FirebirdAccess.GetDataTable("Select pd.* from penjualan_detail pd inner join penjualan p on pd.indexpenjualan=p.noindex where pd.kodebarang is not null and p.nojurnal = '" + Nojurnal + "'");
                foreach (DataRow dr in x.Rows)
                {
                    string r = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + dr["kodebarang"].ToString() + "' and mut.gudang = '" + dr["GUDANG"].ToString() + "'";
                    double STOCK = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(r, "stock"));
                    string q = "UPDATE OR INSERT INTO STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + dr["kodebarang"].ToString() + "', '" + dr["GUDANG"].ToString() + "', " + (STOCK).ToString() + ") MATCHING (kodebarang, gudang); ";
                    FirebirdAccess.RunQuery(q);

                    // Untuk memperbaiki KURS.
                    double myHARGABELI = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + dr["KODEBARANG"].ToString() + "'", "HargaBeli"));

                    FirebirdAccess.RunQuery("update inventory set qtyonhand = " + (Persediaan.GetStockPersediaan(dr["kodebarang"].ToString(), "-1")).ToString() + ", hargabeli = " + myHARGABELI.ToString() + ", hargapokok = " + Persediaan.GetHargaPokok(dr["kodebarang"].ToString(), dr["gudang"].ToString(), 1, NOJURNAL) + " where noindex = '" + dr["kodebarang"].ToString() + "'; ");

                    // This delete sits inside the detail loop, so it runs once for each detail
                    // row, and after the first run there is nothing left to delete. With no detail
                    // rows it does not run.
                    if (KODETRANS == 21)
                    {
                        // untuk menghapus expire date dari penjualan yang bersangkutan.
                        FirebirdAccess.RunSQLScript("delete from expiredate where nojurnal = '" + Nojurnal + "'; ");
                    }
                }
            }

            Debug.DebugTime("UnpostingPembelian - 1");
            //BERTEMU KEMBALI DENGAN DATA LAMA AGAR BISA DIOTAK ATIK LAGI...
            string master_jurnal    = FirebirdAccess.GetFieldResult("select masterjurnal from hutangpiutang where indexjurnal='" + Nojurnal + "'", "masterjurnal");
            double Sisa_Hutang      = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select SISA from HUTANGPIUTANG where INDEXJURNAL='" + master_jurnal + "'", "sisa"));
            double Cicilan_Hutang   = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select CICILAN from HUTANGPIUTANG where INDEXJURNAL='" + Nojurnal + "'", "cicilan"));
            // The row is blanked only after its masterjurnal and cicilan have been read, because
            // once indexjurnal is null the row can no longer be found. When masterjurnal equals
            // Nojurnal, the SISA update that follows matches nothing, since this same row was just
            // blanked.
            FirebirdAccess.RunQuery("update hutangpiutang set idcards = null, ishutang=null, indexjurnal=null, masterjurnal=null, total=null, cicilan = null, sisa = null where indexjurnal = '" + Nojurnal + "'; ");
            FirebirdAccess.RunQuery("update hutangpiutang set SISA = " + (Sisa_Hutang + Cicilan_Hutang).ToString(CultureInfo.InvariantCulture) + " where indexjurnal = '" + master_jurnal + "'; ");

            // FOR HOTEL

            if (Fitur.isHotelEdition)
            {
                // Hotel edition applies the same restore to h_hutangpiutang, where IDCHECKIN is
                // blanked instead of idcards.
                string master_jurnal_HOTEL = FirebirdAccess.GetFieldResult("select masterjurnal from h_hutangpiutang where indexjurnal='" + Nojurnal + "'", "masterjurnal");
                double Sisa_Hutang_HOTEL = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select SISA from h_HUTANGPIUTANG where INDEXJURNAL='" + master_jurnal_HOTEL + "'","SISA"));
                double Cicilan_Hutang_HOTEL = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select CICILAN from h_HUTANGPIUTANG where INDEXJURNAL='" + Nojurnal + "'","CICILAN"));
                FirebirdAccess.RunQuery("update h_HUTANGPIUTANG set IDCHECKIN=null, ishutang=null, indexjurnal=null, masterjurnal=null, total=null, cicilan = null, sisa = null where indexjurnal = '" + Nojurnal + "'; ");
                FirebirdAccess.RunQuery("update h_HUTANGPIUTANG set SISA = " + (Sisa_Hutang_HOTEL + Cicilan_Hutang_HOTEL).ToString(CultureInfo.InvariantCulture) + " where indexjurnal = '" + master_jurnal_HOTEL + "'; ");
            }

            // Untuk menghapus Jurnal Bersangkutan.
            FirebirdAccess.RunSQLScript(Accounting.sqlUnpostingJurnal(Nojurnal));
        }
        #endregion

        public static void HapusMutasiPersediaan(string Nojurnal)
        {

        }

        /// <summary>
        /// Example: QTYORDER 10, an ONORDER of 4 in TBLORDER and a current ONORDER_SUPPLIER of 20
        /// give 26. If ONORDER equals QTYORDER (10), the full 10 is added and gives 30.
        /// </summary>
        public static void Reset_PO(string NomorJurnal)
        {
            // The subquery uses "=", so at most one pembelian row may carry this nojurnal. If more
            // match, Firebird rejects the multi-row singleton select.
            DataTable APO = FirebirdAccess.GetDataTable("Select * from pembelian_detail where kodebarang is not null and indexpembelian = (select noindex from pembelian where nojurnal = '" + NomorJurnal + "')");
            foreach (DataRow dr in APO.Rows)
            {
                // ini untuk menghapus Stock PRE ORDER Inventory
                string kodebarang = dr["KODEBARANG"].ToString();
                double QTY_ONORDERSUPP = MyConvert.ToDouble(FirebirdAccess.MyLookup("ONORDER_SUPPLIER", "INVENTORY", "noindex", kodebarang));
                
                double QTYONORDER_TABLEORDER = MyConvert.ToDouble(FirebirdAccess.MyLookup("ONORDER", "TBLORDER", "NOINDEX_TRANSDETAIL", dr["noindex"].ToString()));
                if(QTYONORDER_TABLEORDER == MyConvert.ToDouble(dr["QTYORDER"].ToString()))
                {
                    FirebirdAccess.RunQuery("Update Inventory Set ONORDER_SUPPLIER= " + (QTY_ONORDERSUPP + MyConvert.ToDouble(dr["QTYORDER"].ToString())).ToString() + " where noindex = '" + kodebarang + "'");
                }else{
                    FirebirdAccess.RunQuery("Update Inventory Set ONORDER_SUPPLIER= " + (QTY_ONORDERSUPP + (MyConvert.ToDouble(dr["QTYORDER"].ToString()) - QTYONORDER_TABLEORDER)).ToString() + " where noindex = '" + kodebarang + "'");
                }

                // The TBLORDER row is deleted only after its ONORDER has been used in the
                // inventory update above.
                FirebirdAccess.HapusDataTable("TBLORDER", "NOINDEX_TRANSDETAIL", dr["NOINDEX"].ToString());
            }
        }

        public static void Reset_SO(string indextrans)
        {
        }

    }
}
