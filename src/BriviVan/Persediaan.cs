/*
 * Keeps item stock and unit cost in the database. Movements are rows of mutasipersediaan, and each
 * sale's draw on earlier incoming rows is tracked by their terjual column and
 * PENJUALAN_DETAIL_RINCIAN links, with EXPIREDATE doing the same for dated batches. Unit cost
 * comes from a REST service or is computed locally from the open rows by FIFO, LIFO or average.
 * Unposting walks those links backwards, restoring terjual before nulling rows, then recomputes
 * per-warehouse stock and inventory totals. State lives only in the database and in static
 * settings such as MyDB's url, tenant and token.
 */
using System;
using System.Linq;
using MyComponents;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Net;

namespace BriviVan
{
    /// <summary>
    /// Holds only static methods and no fields of its own, so every call works straight against the
    /// database, the service and shared static settings, and callers can use it without creating or
    /// owning an instance.
    /// </summary>
    class Persediaan
    {
        /// <summary>
        /// Item search for the sales side: sends a GET with the warehouse id and search text and
        /// hands back the raw JSON body unparsed, so the caller must read the response shape
        /// itself. The empty string is the only failure signal the caller gets back.
        /// </summary>
        public static string CariPersediaan(string gudang, string cari)
        {

            // This setting is process-wide, so every later connection in the application also uses
            // TLS 1.2, not just this request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            string strResult;

            // The same url is echoed in the error box, so a wrong MyDB.ServiceUrl shows up there
            // directly.
            string url = MyDB.ServiceUrl + "/api/barang/caribarangjual";
            try
            {
                var client = new RestClient(url);
                // The client is new for every call, so these default headers do not pile up across
                // calls; company-code selects the tenant and the bearer token authorises the
                // request.
                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                var request = new RestRequest();
                request.Method = RestSharp.Method.GET;
                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();

                // On a GET request RestSharp sends these parameters in the query string, so
                // idgudang and cari arrive as URL query values.
                request.AddParameter("idgudang", gudang);
                request.AddParameter("cari", cari);


                // RestSharp's Execute does not throw on an HTTP error status, so an error body
                // from the server is returned below just like a normal result.
                var response = client.Execute(request);


                var x = response.Content;

                strResult = x.ToString();

            }
            catch (Exception ex)
            {
                // An empty string is the failure value, and the user has already been shown the
                // exception text and url by the message box below.
                strResult = "";
                MessageBox.Show("CariPersediaan " + Environment.NewLine + ex.Message + Environment.NewLine + url);
            }

            return strResult;
        }

        /// <summary>
        /// Same request shape as CariPersediaan but against the purchase-side search endpoint; its
        /// error box still carries the CariPersediaan caption.
        /// </summary>
        public static string CariBarang(string gudang, string cari)
        {

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            string strResult;

            string url = MyDB.ServiceUrl + "/api/barang/caribarangbeli";
            try
            {
                var client = new RestClient(url);
                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                var request = new RestRequest();
                request.Method = RestSharp.Method.GET;
                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();

                request.AddParameter("idgudang", gudang);
                request.AddParameter("cari", cari);

                var response = client.Execute(request);


                var x = response.Content;

                strResult = x.ToString();

            }
            catch (Exception ex)
            {
                strResult = "";
                MessageBox.Show("CariPersediaan " + Environment.NewLine + ex.Message + Environment.NewLine + url);
            }

            return strResult;
        }

        /// <summary>
        /// Fetches the item lines behind one journal by its idgenjur and returns the raw JSON body,
        /// or an empty string after showing an error box.
        /// </summary>
        public static string RincianBarangPenjualan(string idgenjur)
        {

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            string strResult;

            string url = MyDB.ServiceUrl + "/api/barang/rincianbarangpenjualan";
            try
            {
                var client = new RestClient(url);
                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                var request = new RestRequest();
                request.Method = RestSharp.Method.GET;
                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();

                request.AddParameter("idgenjur", idgenjur);


                var response = client.Execute(request);


                var x = response.Content;

                strResult = x.ToString();

            }
            catch (Exception ex)
            {
                strResult = "";
                MessageBox.Show("CariPersediaan " + Environment.NewLine + ex.Message + Environment.NewLine + url);
            }

            return strResult;
        }




        /// <summary>
        /// Reverses the stock effects of one posted journal. Rows are not deleted: their key
        /// columns are set to null, which removes them from every later stock and cost query, since
        /// those queries filter on kodebarang, gudang or nojurnal. The order matters: terjual on
        /// earlier incoming rows is restored from the saved links before those links are cleared,
        /// stock is recomputed only after this journal's movements are nulled, and
        /// JURNAL_PERSEDIAAN is cleared last because the per-item loop reads it. Kelompok picks
        /// which extra tables are unwound.
        /// </summary>
        public static void UnpostingPersediaan(string Nojurnal, int Kelompok)
        {
            // Only Tanggal is read later, as the cut-off date for the cost lookups; the other
            // values start from these defaults when the journal is not found.
            int Bulan = 0, Tahun = 0, TahunBulan = -1, DepartemenID = 0, KelTrans = -1;
            string Tanggal = "";
            //Cari periode yang aktif di genjur
            DataTable myTable = FirebirdAccess.GetDataTable("select tanggal, extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid, keltrans from genjur where noindex='" + Nojurnal + "'");
            // When several genjur rows match, the last one wins; when none match, Tanggal stays
            // empty and is passed to GetHargaPokok that way.
            foreach (DataRow rs in myTable.Rows)
            {
                Bulan = MyConvert.ToInt32(rs["bulan"].ToString());
                Tahun = MyConvert.ToInt32(rs["tahun"].ToString());
                TahunBulan = Accounting.GetTahunBulan(Tahun, Bulan);
                DepartemenID = MyConvert.ToInt32(rs["deptid"].ToString());
                KelTrans = MyConvert.ToInt32(rs["keltrans"].ToString());
                // Built as year-month-day without zero padding, so the fifth of March comes out as
                // year-3-5; this string feeds the date comparisons in the cost queries.
                Tanggal = MyConvert.toDate(rs["tanggal"]).Year.ToString() + "-" + MyConvert.toDate(rs["tanggal"]).Month.ToString() + "-" + MyConvert.toDate(rs["tanggal"]).Day.ToString();
            }

            //Update Mutasi Persediaan
            FirebirdAccess.RunQuery("Update mutasipersediaan set kodebarang = null, gudang = null, nojurnal=null, masuk=null, keluar=null, terjual=null, hargapokok = null where nojurnal = '" + Nojurnal + "'");

            // Each rincian row says how much of which incoming movement (indexmutasi) this journal
            // consumed. The rows are loaded into memory first, so their values survive the update
            // that nulls them in the loop below.
            string sql = "select * from penjualan_detail_rincian where kodebarang is not null and nojurnal = '" + Nojurnal + "'";
            DataTable dt = FirebirdAccess.GetDataTable(sql);
            foreach (DataRow rs in dt.Rows)
            {
                // The row is cleared in the database first, but rs still holds the loaded copy, so
                // indexmutasi and jumlah are still readable for the two statements that follow.
                FirebirdAccess.RunQuery("update penjualan_detail_rincian set NOJURNAL = null, kodebarang=null, gudang=null, indexmutasi=null, jumlah=null, hargapokok=null where noindex='" + rs["noindex"].ToString() + "'");
                // Reads the current terjual of the incoming movement this rincian row points to.
                double trjl = MyConvert.ToDouble(FirebirdAccess.MyLookup("terjual", "mutasipersediaan", "noindex", rs["indexmutasi"].ToString()));
                // Gives back what this journal took: an incoming row with terjual 10 that this
                // journal drew 4 from goes back to 6.
                FirebirdAccess.RunQuery("update mutasipersediaan set terjual=" + (trjl - MyConvert.ToDouble(rs["jumlah"].ToString())) + " where noindex = '" + rs["indexmutasi"].ToString() + "'");
            }

            // For Kelompok 91 the rows of SALDOAWAL_PERSEDIAAN tied to this journal drive the
            // recomputation instead of a per-line walk.
            if (Kelompok == 91)
            {

                // Selected by genjurid, so only the opening-balance rows of this journal are read.
                DataTable dtsa = FirebirdAccess.GetDataTable("Select * from SALDOAWAL_PERSEDIAAN where genjurid = '" + Nojurnal + "'");
                foreach (DataRow rs in dtsa.Rows)
                {
                    // Stock is the sum of masuk minus the sum of keluar over movements whose
                    // journal has a keltrans. This journal's movements were already nulled above,
                    // so they no longer match and drop out of the total.
                    string sqlsa = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + rs["IDBARANG"].ToString() + "' and mut.gudang = '" + rs["IDGUDANG"].ToString() + "'";
                    double qty = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlsa, "stock"));
                    // Writes the recomputed figure as the absolute stock for this item and
                    // warehouse.
                    UpdateStokPerGudang(rs["IDBARANG"].ToString(), rs["IDGUDANG"].ToString(), qty);
                    double hrgbli = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + rs["IDBARANG"].ToString() + "'", "HargaBeli"));
                    // Refreshes the inventory row with total stock over all warehouses ("-1"), the
                    // stored purchase price, and the cost of one unit from the item's own default
                    // warehouse as of the journal date.
                    UpdateInventory(rs["IDBARANG"].ToString(), GetStockPersediaan(rs["IDBARANG"].ToString(), "-1"), hrgbli, GetHargaPokok(rs["IDBARANG"].ToString(), FirebirdAccess.MyLookup("gudang", "inventory", "noindex", rs["IDBARANG"].ToString()), 1, Tanggal));
                    // The break leaves after the first row, so only one opening-balance row per
                    // journal is processed.
                    break;
                }
            }


            // These journal lines still carry item, warehouse, quantity and price; they are nulled
            // only after this loop finishes.
            DataTable dt2 = FirebirdAccess.GetDataTable("Select * from JURNAL_PERSEDIAAN where genjurid = '" + Nojurnal + "'");

            foreach (DataRow rs in dt2.Rows)
            {
                // Kelompok values other than those listed below fall through with no per-line
                // work, leaving only the clearing steps after the loop.
                switch (Kelompok)// Kelompok
                {
                    case 5:
                    case 51:
                    case 52:
                        #region STMJ && STBM
                        //Update stock per gudang
                        string sql3 = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + rs["kodebarang"].ToString() + "' and mut.gudang = '" + rs["GUDANG"].ToString() + "'";
                        // Same stock formula as above, for the line's own warehouse, now without
                        // this journal's movements.
                        double qty2 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql3, "stock"));
                        UpdateStokPerGudang(rs["kodebarang"].ToString(), rs["GUDANG"].ToString(), qty2);

                        // The sign of jumlah tells the direction: positive lines brought stock in,
                        // negative lines took it out.
                        double jml = MyConvert.ToDouble(rs["jumlah"]);
                        // qtysatuanpengali converts a line price into a base-unit price.
                        double pengali = MyConvert.ToDouble(rs["qtysatuanpengali"]);
                        double hargapokok = 0;
                        double hargabeli = 0;

                        // For an incoming line both prices come from the line itself: HARGA 12000
                        // with pengali 12 gives 1000 per base unit. For an outgoing line the cost
                        // is recomputed from the remaining stock, and GetHargaPokok takes the
                        // absolute quantity, so the negative jml/pengali is fine.
                        if (jml > 0)
                        {
                            hargapokok = MyConvert.ToDouble(rs["HARGA"]) / pengali;
                            hargabeli = hargapokok;
                        }
                        else
                        {
                            hargapokok = GetHargaPokok(rs["kodebarang"].ToString(), rs["gudang"].ToString(), jml / pengali, Tanggal);
                            hargabeli = MyConvert.ToDouble(rs["HARGA"]) / pengali;
                        }

                        // Inventory gets total stock over all warehouses plus the prices chosen
                        // above.
                        UpdateInventory(rs["kodebarang"].ToString(), GetStockPersediaan(rs["kodebarang"].ToString(), "-1"), hargabeli, hargapokok);

                        // Incoming lines wipe the serial and expiry rows this journal created.
                        // Outgoing lines instead put sold serials back to unsold and give the
                        // expiry quantities back to their batches.
                        if (MyConvert.ToInt32(rs["JUMLAH"].ToString()) > 0)
                        {
                            // These serials entered stock with this journal, so their rows are
                            // emptied rather than marked.
                            FirebirdAccess.RunQuery("Update Serial_Masuk set nojurnalin=null, indexitemin=null, kodebarang=null, serial_masuk=null, gudang=null, isterjual=null, nojurnalout=null, indexitemout=null where nojurnalin='" + Nojurnal + "'");
                            FirebirdAccess.RunQuery("Update History_Serial set kodebarang=null,serial=null,gudang=null,nojurnalin=null,indexitemin=null,nojurnalout=null,indexitemout=null,isterjual=null,isorder=null,isretur=null,ISTRANSFERGUDANG=null,gudangasal=null where nojurnalin='" + Nojurnal + "'");

                            //update expiredate saat unposting
                            string sql5 = "select * from ExpireDate where kodebarang is not null and nojurnal = '" + Nojurnal + "'";
                            DataTable tbl = FirebirdAccess.GetDataTable(sql5);
                            // Each expiry row of this journal points through indexmutasi to the
                            // batch it drew from; its keluar is subtracted from that batch's
                            // terjual.
                            foreach (DataRow rs1 in tbl.Rows)
                            {
                                double trjl = MyConvert.ToDouble(FirebirdAccess.MyLookup("terjual", "expiredate", "noindex", rs1["indexmutasi"].ToString()));
                                FirebirdAccess.RunQuery("update expiredate set terjual=" + MyConvert.ToDouble((trjl - MyConvert.ToDouble(rs1["keluar"].ToString())).ToString()) + " where noindex = '" + rs1["indexmutasi"].ToString() + "'");
                            }

                            // Runs after the terjual loop, because the loop needs indexmutasi and
                            // keluar, which this statement nulls.
                            FirebirdAccess.RunQuery("update expiredate set kodebarang=null, gudang=null, nojurnal=null, masuk=null, keluar=null, terjual=null, exdate=null, indexmutasi=null, batchno=null where nojurnal = '" + Nojurnal + "'");
                        }
                        else
                        {
                            // Serials sold by this journal become available again; '-1' in
                            // nojurnalout and indexitemout marks them as having no outgoing
                            // journal.
                            FirebirdAccess.RunQuery("Update Serial_Masuk set isterjual=0, nojurnalout='-1', indexitemout='-1' where nojurnalout='" + Nojurnal + "'");
                            // Besides marking the serial unsold, history rows also have their
                            // isretur flag reset.
                            FirebirdAccess.RunQuery("Update History_Serial set nojurnalout='-1',indexitemout='-1',isterjual=0, isretur=0 where nojurnalout='" + Nojurnal + "'");

                            FirebirdAccess.RunQuery("Update Serial_Masuk set isterjual=0, nojurnalout='-1', indexitemout='-1' where nojurnalout='" + Nojurnal + "'");
                            FirebirdAccess.RunQuery("Update History_Serial set nojurnalout='-1',indexitemout='-1',isterjual=0 where nojurnalout='" + Nojurnal + "'");

                            //update expiredate saat unposting
                            string sql5 = "select * from ExpireDate where kodebarang is not null and nojurnal = '" + Nojurnal + "'";
                            DataTable tbl = FirebirdAccess.GetDataTable(sql5);
                            foreach (DataRow rs1 in tbl.Rows)
                            {
                                // Reads the batch's terjual with a direct select, then subtracts
                                // what this journal took, as in the incoming branch.
                                double trjl = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select terjual from expiredate where noindex = '" + rs1["indexmutasi"].ToString() + "'", "terjual"));
                                FirebirdAccess.RunQuery("update expiredate set terjual=" + MyConvert.ToDouble((trjl - MyConvert.ToDouble(rs1["keluar"].ToString())).ToString()) + " where noindex = '" + rs1["indexmutasi"].ToString() + "'");
                            }

                            // Clearing comes after the restore loop, since the loop reads the
                            // indexmutasi and keluar values this statement removes.
                            FirebirdAccess.RunQuery("update expiredate set kodebarang=null, gudang=null, nojurnal=null, masuk=null, keluar=null, terjual=null, exdate=null, indexmutasi=null, batchno=null where nojurnal = '" + Nojurnal + "'");



                        }
                        break;
                    #endregion
                    // A transfer line touches two warehouses: GUDANG is the source and GUDANG2 the
                    // destination, and both stock figures are recomputed.
                    case 53:
                        #region STMG

                        //Update stock per gudang
                        sql3 = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + rs["kodebarang"].ToString() + "' and mut.gudang = '" + rs["GUDANG"].ToString() + "'";
                        // Source warehouse stock without this journal's movements.
                        double qty3 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql3, "stock"));
                        UpdateStokPerGudang(rs["kodebarang"].ToString(), rs["GUDANG"].ToString(), qty3);

                        sql3 = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + rs["kodebarang"].ToString() + "' and mut.gudang = '" + rs["GUDANG2"].ToString() + "'";
                        // Destination warehouse stock, computed the same way.
                        double qty4 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql3, "stock"));
                        UpdateStokPerGudang(rs["kodebarang"].ToString(), rs["GUDANG2"].ToString(), qty4);

                        // Inventory keeps its stored purchase price; its cost is that of one unit
                        // in the item's default warehouse as of the journal date.
                        double hrgbli2 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select HargaBeli From Inventory Where Noindex='" + rs["KODEBARANG"].ToString() + "'", "HargaBeli"));
                        UpdateInventory(rs["kodebarang"].ToString(), GetStockPersediaan(rs["kodebarang"].ToString(), "-1"), hrgbli2, GetHargaPokok(rs["kodebarang"].ToString(), FirebirdAccess.MyLookup("gudang", "inventory", "noindex", rs["kodebarang"].ToString()), 1, Tanggal));

                        //Kembalikan kembali Gudang Asal pada serial masuk
                        string GudAsal = rs["GUDANG"].ToString(), GudTujuan = rs["GUDANG2"].ToString();
                        // Serials moved by this transfer are put back into the source warehouse
                        // and unmarked as transferred.
                        FirebirdAccess.RunQuery("Update History_Serial set gudang='" + GudAsal + "', ISTRANSFERGUDANG=0, NOJURNALTRANSFER=null where kodebarang='" + rs["kodebarang"].ToString() + "' and gudang='" + GudTujuan + "' and nojurnaltransfer='" + Nojurnal + "'");

                        //update expiredate
                        string sql4 = "select * from ExpireDate where kodebarang is not null and nojurnal = '" + Nojurnal + "' and keluar <> 0";
                        // Only rows with nonzero keluar took quantity from a batch, so only those
                        // give terjual back; rows with keluar 0 are simply cleared below.
                        DataTable dt4 = FirebirdAccess.GetDataTable(sql4);
                        foreach (DataRow rs1 in dt4.Rows)
                        {
                            double trjl = MyConvert.ToDouble(FirebirdAccess.MyLookup("terjual", "expiredate", "noindex", rs1["indexmutasi"].ToString()));
                            FirebirdAccess.RunQuery("update expiredate set terjual=" + MyConvert.ToDouble((trjl - MyConvert.ToDouble(rs1["keluar"].ToString())).ToString()) + " where noindex = '" + rs1["indexmutasi"].ToString() + "'");
                        }

                        // Clears every expiry row of this journal, both the outgoing and the
                        // incoming side of the transfer.
                        FirebirdAccess.RunQuery("update expiredate set kodebarang=null, gudang=null, nojurnal=null, masuk=null, keluar=null, terjual=null, exdate=null, indexmutasi=null, batchno=null where nojurnal = '" + Nojurnal + "'");

                        break;
                        #endregion
                }
            }


            // Runs after the Kelompok loop because that loop reads these same rows.
            string sql1 = "Update Jurnal_Persediaan Set genjurid = null, kodebarang = null, jumlah = null, satuan = null, harga=null, akun=null, gudang=null, gudang2=null, rakitandari = null where genjurid='" + Nojurnal + "'";
            FirebirdAccess.RunQuery(sql1);

            // Assembly cost lines of this journal are cleared the same way.
            string sql2 = "Update BIAYARAKITAN Set genjurid = null, akunbiaya = null, kodebarang = null, jumlah = null where genjurid='" + Nojurnal + "'";
            FirebirdAccess.RunQuery(sql2);

            // Finally hands the journal to the accounting module's own unposting script, after all
            // stock tables are unwound.
            FirebirdAccess.RunSQLScript(Accounting.sqlUnpostingJurnal(Nojurnal));
        }

        /// <summary>
        /// Converts a quantity in unit satuanID into the item's base unit through UOM_KONVERSI: 3
        /// of a unit whose pengali is 12 gives 36. With no conversion rows the quantity comes back
        /// unchanged; if rows exist but none names the item's unit, the result is 0. When several
        /// rows match, the last one wins.
        /// </summary>
        public static double GetJumlahSatuanDasar(string kodebarang, string satuanID, double jumlah)
        {
            double Result = 0;

            // The item is found by KODE here, not by noindex.
            string stnInvt = FirebirdAccess.GetFieldResult("select satuan from inventory where KODE = '" + kodebarang + "'", "satuan");

            DataTable dtKonversi = FirebirdAccess.GetDataTable("select * from UOM_KONVERSI where satuanjumlah = (SELECT NOINDEX FROM UOM WHERE KODE = '" + satuanID + "') ");
            if (dtKonversi.Rows.Count > 0)
            {
                foreach (DataRow rsKonv in dtKonversi.Rows)
                {
                    // The match ignores case, so a conversion row naming "pcs" matches an item
                    // unit of "PCS".
                    if (rsKonv["satuanpengali"].ToString().ToUpper() == stnInvt.ToUpper())
                    {
                        Result = jumlah * MyConvert.ToDouble(rsKonv["pengali"].ToString());
                    }
                }
            }
            else
                Result = jumlah;

            return Result;

        }
        /// <summary>
        /// Turns a price per unit IDSatuan into a price per base unit. qtyPengali 0 is treated as
        /// 1, and -1 means use the factor stored in uom_multi. Example: Harga 24000 with a stored
        /// factor 12 and qtyPengali -1 gives 2000; the same price with qtyPengali 6 gives 4000.
        /// When multi-unit is off or no uom_multi row exists, the base unit equals IDSatuan and the
        /// price is returned unchanged.
        /// </summary>
        public static double GetHargaSatuanDasar(string IDBarang, string IDSatuan, double Harga, double qtyPengali)
        {
            double Result = 0;
            string IDsatuanDasar = IDSatuan;
            double qtypengali = 1;

            // Guards the division below against a zero factor from the caller.
            if (qtyPengali == 0) qtyPengali = 1;

            if (Fitur.UseMultiSatuan)
            {
                DataTable myTableps = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + IDBarang + "' and idsatuan='" + IDSatuan + "'");
                if (myTableps.Rows.Count > 0)
                {
                    // With several uom_multi rows for the same pair, the last row's base unit and
                    // factor win.
                    foreach (DataRow rsps in myTableps.Rows)
                    {
                        // jika ada pengali
                        IDsatuanDasar = rsps["IDSATUANPENGALI"].ToString();
                        // The stored factor is read as an integer.
                        qtypengali = MyConvert.ToInt32(rsps["QTYSATUANPENGALI"].ToString());

                    }
                }
                else
                {
                    // jika tidak ada data pengali

                    IDsatuanDasar = IDSatuan;
                    qtypengali = 1;
                }
            }
            else
            {
                // jika tidak ada multi satuan

                IDsatuanDasar = IDSatuan;
                qtypengali = 1;
            }

            
            // jika satuan sama dengan satuan dasar
            if (IDSatuan == IDsatuanDasar)
            {
                // Same unit, so no conversion is applied, whatever qtyPengali says.
                Result = Harga;
            }
            else
            {
                // -1 selects the stored factor; any other value is taken as the caller's own
                // factor.
                if (qtyPengali  == -1)
                    Result = Harga / qtypengali;
                else
                    Result = Harga / qtyPengali;
            }
                      
         
            return Result;

        }
        /// <summary>
        /// Returns the cost of one unit for issuing qty of an item from a warehouse as of tgltrans.
        /// In service mode the server computes it. Otherwise services cost 0, a setup flag can
        /// force the purchase price, and the item's metodehpp picks FIFO (1), LIFO (2) or average
        /// (3) over the movement rows. A zero result falls back to the purchase price, and when
        /// that is also zero the user is asked for a value in a modal dialog.
        /// </summary>
        public static double GetHargaPokok(string Kodebarang, string gudang, double qty, string tgltrans)
        {
            double Result = 0;
            int JasaID = 0, Metode = 0;
            double HargaBeli = 0;
            // The sign is dropped, so outgoing quantities can be passed as negatives; qty2 keeps
            // the full quantity as the divisor for the per-unit result.
            qty = Math.Abs(qty);
            double qty2 = qty;
            if (BraviviaEdition.BraviviaViaService)
            {
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                // Service path: the server gets item, warehouse, quantity and date and answers
                // with JSON holding status, message and data.hpp.
                string url = MyDB.ServiceUrl + "/api/barang/gethpp";
                try
                {
                    var client = new RestClient(url);
                    client.AddDefaultHeader("company-code", MyDB.tenant);
                    client.AddDefaultHeader("Authorization", $"Bearer {MyDB.token}");

                    var request = new RestRequest();
                    request.Method = RestSharp.Method.GET;
                    request.AddHeader("Accept", "application/json");
                    request.Parameters.Clear();


                    request.AddParameter("idbarang", Kodebarang);
                    request.AddParameter("idgudang", gudang);
                    request.AddParameter("qty", qty2);
                    request.AddParameter("tanggal", tgltrans);


                    var response = client.Execute(request);


                    var x = response.Content;
                    // Any body that is not JSON makes Parse throw, which lands in the catch below.
                    JObject o = JObject.Parse(x);
                    // A nonzero status means the server refused; its message becomes the exception
                    // text shown to the user.
                    if (MyConvert.ToInt32(o["status"]) != 0)
                    {
                        throw new Exception(o["message"].ToString());
                    }

                    // The server's hpp is taken as the unit cost as it stands; nothing local is
                    // applied to it.
                    Result = MyConvert.ToDouble(((JValue)o["data"]["hpp"]).Value);
                }
                catch (Exception ex)
                {
                    // The item's code and name are looked up only for the message; Result stays 0,
                    // so in service mode a failure returns 0 with no local fallback.
                    string kode = "";
                    string nama = "";
                    DataTable myTable1 = FirebirdAccess.GetDataTable("select kode, nama from inventory where noindex = '" + Kodebarang + "'");
                    foreach (DataRow rs1 in myTable1.Rows)
                    {
                        kode = rs1["KODE"].ToString();
                        nama = rs1["NAMA"].ToString();
                    }
                    MessageBox.Show("Cek HPP Barang " + kode + " - " + nama + Environment.NewLine + ex.Message + Environment.NewLine + url);
                }



            }
            else
            {
                // Local path: purchase price, service flag and costing method come from the item's
                // inventory row.
                string sql = "select noindex, hargabeli, isjasa, metodehpp from inventory inv where noindex = '" + Kodebarang + "';";

                DataTable myTable = FirebirdAccess.GetDataTable(sql);
                // If the item is missing, the defaults stay 0, so no method case matches and the
                // purchase-price fallback at the end decides the result.
                foreach (DataRow rs in myTable.Rows)
                {
                    HargaBeli = MyConvert.ToDouble(rs["hargabeli"]);
                    Metode = MyConvert.ToInt32(rs["metodehpp"]);
                    JasaID = MyConvert.ToInt32(rs["isjasa"]);
                }
                // Services carry no stock, so their cost is 0 and no movement rows are read.
                if (JasaID == 1)
                {
                    Result = 0;
                    return Result;
                }
                // With this setup flag on, the stored purchase price is the cost and the methods
                // below are skipped.
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                {
                    Result = HargaBeli;
                    return Result;
                }



                double qtystok = 0;


                switch (Metode)
                {
                    // FIFO reads rows with stock left (SISA = masuk - terjual) up to the date,
                    // oldest first. Example: layers of 5 at 100 and 10 at 120 with qty 8 give
                    // 5*100 = 500 with 3 left, then 3*120 = 360, a total of 860, and 860/8 = 107.5
                    // per unit.
                    case 1:
                        //FIFO
                        string sql1 = "select mut.*, (mut.MASUK - mut.terjual) AS SISA from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.tanggal <= '" + tgltrans + "' and g.keltrans is not null and mut.masuk <> mut.terjual and mut.kodebarang = '" + Kodebarang + "' and mut.gudang = '" + gudang + "' ORDER BY g.tanggal asc, mut.INDEXTABLE ASC";
                        DataTable myTable1 = FirebirdAccess.GetDataTable(sql1);
                        

                        foreach (DataRow rs in myTable1.Rows)
                        {                            
                            qtystok = MyConvert.ToDouble(rs["sisa"]);
                            double hppmutasi = MyConvert.ToDouble(rs["hargapokok"]);

                            // qty is reduced only in the branch that uses a whole layer; the
                            // branch that finishes the quantity breaks out right away.
                            if (qty > 0)
                            {
                                if (qty > qtystok)
                                {
                                    Result = Result + (qtystok * hppmutasi);
                                    qty = qty - qtystok;
                                    qtystok = qtystok - qty;
                                }
                                else
                                {
                                    Result = Result + (qty * hppmutasi);
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        // No open layers (or only zero-cost ones): fall back to the newest
                        // movement cost up to the date, then to the purchase price, both
                        // multiplied by qty2 so that the division below gives a unit cost.
                        if (Result == 0)
                        {
                            string sql2 = "select first 1 mut.hargapokok from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.tanggal <= '" + tgltrans + "' and g.keltrans is not null and mut.kodebarang = '" + Kodebarang + "' and mut.gudang = '" + gudang + "' ORDER BY g.tanggal desc, mut.INDEXTABLE desc";
                            DataTable myTable4 = FirebirdAccess.GetDataTable(sql2);
                            foreach (DataRow rs in myTable4.Rows)
                            {
                                Result = MyConvert.ToDouble(rs["hargapokok"]) * qty2;
                            }

                            if (Result == 0)
                                Result = HargaBeli * qty2;
                        }
                        // Turns the total into a per-unit cost; the methods below return unit
                        // costs the same way.
                        Result = Result / qty2;
                        break;
                    // LIFO reads the same open rows newest first. Example: newest 4 at 130, then
                    // 10 at 120, with qty 6: 4*130 = 520 and qty drops to 2, then 2*120 = 240, a
                    // total of 760; qty goes negative and the next row breaks the loop, giving
                    // 760/6 ≈ 126.67. Unlike FIFO there is no last-cost fallback; a zero total
                    // goes to the purchase-price fallback below.
                    case 2:
                        //LIFO
                        sql1 = "select mut.*, (mut.MASUK - mut.terjual) AS SISA from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.tanggal <= '" + tgltrans + "' and g.keltrans is not null and mut.masuk <> mut.terjual and mut.kodebarang = '" + Kodebarang + "' and mut.gudang = '" + gudang + "' ORDER BY g.tanggal desc, mut.INDEXTABLE DESC";
                        DataTable myTable2 = FirebirdAccess.GetDataTable(sql1);
                        foreach (DataRow rs2 in myTable2.Rows)
                        {
                            qtystok = MyConvert.ToDouble(rs2["sisa"]);
                            double hppmutasi = MyConvert.ToDouble(rs2["hargapokok"]);

                            if (qty > 0)
                            {
                                if (qty > qtystok)
                                {
                                    Result = Result + (qtystok * hppmutasi);
                                }
                                else
                                {
                                    Result = Result + (qty * hppmutasi);
                                }
                                // Subtracting the whole layer even in the final branch is what
                                // drives qty to zero or below, so the next row hits the break.
                                qty = qty - qtystok;
                            }
                            else
                            {
                                break;
                            }
                        }
                        Result = Result / qty2;
                        break;
                    // Average is one aggregate row over movements not fully used up: the value
                    // (masuk - keluar) * hargapokok divided by the net quantity. Rows of 10 at 100
                    // and 5 at 130 with no keluar give 1650 / 15 = 110.
                    case 3:
                        //Average
                        double subTot = 0, subQty = 0;
                        sql1 = "SELECT (sum((masuk * hargapokok) - (keluar * hargapokok))) AS SALDO, SUM(mut.MASUK - mut.keluar) AS JUMLAH FROM mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex WHERE g.tanggal <= '" + tgltrans + "' and g.keltrans is not null and masuk <> terjual and mut.KODEBARANG = '" + Kodebarang + "' and mut.GUDANG = '" + gudang + "'";
                        DataTable myTable3 = FirebirdAccess.GetDataTable(sql1);
                        foreach (DataRow rs3 in myTable3.Rows)
                        {
                            double Subtotalnya = MyConvert.ToDouble(rs3["saldo"]);
                            double SubQtynya = MyConvert.ToDouble(rs3["jumlah"]);
                            subTot = subTot + Subtotalnya;
                            subQty = subQty + SubQtynya;
                        }
                        // With zero or negative net quantity, Result stays 0 and the fallback
                        // below applies.
                        if (subQty > 0)
                            Result = subTot / subQty;
                        break;
                }
                // Also reached for any metodehpp value other than 1 to 3.
                if (Result == 0)
                {
                    if (HargaBeli == 0)
                    {
                        // Blocks on a modal dialog over the main form until the user enters a
                        // cost; the value is read back from the form's static HPP.
                        BriviVan.Data_Master.frmInputHargaPokok f = new Data_Master.frmInputHargaPokok();
                        f.InputHPP(Kodebarang);
                        f.ShowDialog(frm.MainForm);
                        HargaBeli = BriviVan.Data_Master.frmInputHargaPokok.HPP;
                    }
                    Result = HargaBeli;
                }
            }

            return Result;
        }
        public static void GetHargaPokok(string Kodebarang, string gudang, ref double Masuk, ref double Keluar, ref double HPP)
        { }
        /// <summary>
        /// Current stock of an item: the sum of masuk minus the sum of keluar over movements whose
        /// journal has a keltrans. Gudang "-1" sums all warehouses: masuk 20 and keluar 7 give 13.
        /// </summary>
        public static double GetStockPersediaan(string Kodebarang, string Gudang)
        {
            double Result = 0;
            if (Gudang != "-1")
            {
                string sql = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + Kodebarang + "' and mut.gudang = '" + Gudang + "'";
                Result = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "stock"));

            }
            else
            {
                string sql = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan  mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + Kodebarang + "'";
                Result = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "stock"));
            }
            return Result;
        }
        /// <summary>
        /// Writes one movement row for a journal, item and warehouse: it inserts when none exists
        /// yet and otherwise updates. Numbers are formatted with the invariant culture, so the SQL
        /// always gets a dot as the decimal separator whatever the Windows locale.
        /// </summary>
        public static void UpdateMutasiPersediaan(string GenJurID, string KodeBarang, string Gudang, double Masuk, double Keluar, double hargapokok, double terjual, double HargaJual)
        {
            // The new key is fetched before the existence check, so it is requested even when the
            // update path is taken.
            string noindex = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from mutasipersediaan where nojurnal = '" + GenJurID + "' and kodebarang = '" + KodeBarang + "' and gudang = '" + Gudang + "'", "jumlah")) == 0)
                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex, kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + noindex + "', '" + KodeBarang + "', '" + Gudang + "', '" + GenJurID + "', " + Masuk.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + Keluar.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + hargapokok.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + terjual.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + HargaJual.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
            else
                FirebirdAccess.RunQuery("Update mutasipersediaan Set Masuk = " + Masuk.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", Keluar = " + Keluar.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", hargapokok = " + hargapokok.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", terjual = " + terjual.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", hargajual = " + HargaJual.ToString(System.Globalization.CultureInfo.InvariantCulture) + " WHERE nojurnal = '" + GenJurID + "'");
        }
        /// <summary>
        /// Marks incoming rows as used by an outgoing quantity and writes a rincian link per row
        /// used, in whatever order the query returns rows. Example: Keluar 7 over open rows (masuk
        /// 5, terjual 0) and (masuk 10, terjual 2): the first fills to 5 with a link of 5 and
        /// leaves 2; the second gets terjual 10-6 = 4 with a link of 2. Any quantity beyond the
        /// open stock is left unrecorded.
        /// </summary>
        public static void UpdateTerjualMutasiPersediaanX(string GenJurID, string KodeBarang, string Gudang, double Keluar)
        {
            // update terjual stock per barang dan gudang. metode FIFO.
            bool NotFirst = false;
            double JumlahTemp = 0, TerjualTemp = 0, JumlahKeluar = Keluar;
            double TempStock = 0, TempTerjual = 0, SisaKeluar = Keluar;

            string sql = "select mut.* from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.masuk <> mut.terjual and mut.masuk <> 0 and mut.kodebarang = '" + KodeBarang + "' and mut.gudang = '" + Gudang + "'";
            DataTable dt = FirebirdAccess.GetDataTable(sql);

            foreach (DataRow rs in dt.Rows)
            {
                JumlahTemp = MyConvert.ToDouble(rs["masuk"].ToString());
                TerjualTemp = MyConvert.ToDouble(rs["terjual"].ToString());
                SisaKeluar = SisaKeluar - (JumlahTemp - TerjualTemp);

                // A remainder of zero or more means this row is used up completely; a negative one
                // means it covers the rest of the quantity.
                if (SisaKeluar >= 0)
                {
                    FirebirdAccess.RunQuery("update mutasipersediaan set terjual = " + JumlahTemp.ToString() + " where noindex = '" + rs["noindex"].ToString() + "'");
                    FirebirdAccess.RunQuery("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + GenJurID + "', '" + KodeBarang + "','" + Gudang + "','" + rs["noindex"].ToString() + "'," + (JumlahTemp - TerjualTemp).ToString() + "," + rs["hargapokok"].ToString() + " )");
                    NotFirst = true;
                    if (SisaKeluar == 0)
                        break;
                }
                else
                {
                    // Adding the negative remainder to masuk sets terjual to the old terjual plus
                    // whatever was still needed.
                    FirebirdAccess.RunQuery("update mutasipersediaan set terjual = " + (JumlahTemp + SisaKeluar).ToString() + " where noindex = '" + rs["noindex"].ToString() + "'");
                    if (NotFirst)
                    {
                        FirebirdAccess.RunQuery("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + GenJurID + "', '" + KodeBarang + "','" + Gudang + "','" + rs["noindex"].ToString() + "'," + (JumlahTemp + SisaKeluar - TerjualTemp).ToString() + "," + rs["hargapokok"].ToString() + " )");
                    }
                    else
                    {
                        // When the very first row covers everything, the link quantity is simply
                        // the whole Keluar.
                        FirebirdAccess.RunQuery("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + GenJurID + "', '" + KodeBarang + "','" + Gudang + "','" + rs["noindex"].ToString() + "'," + Keluar.ToString() + "," + rs["hargapokok"].ToString() + " )");

                    }
                    break;
                }

            }
        }
        /// <summary>
        /// Same consumption walk as the X version, but the row order follows the costing method: 1
        /// oldest first, 2 newest first, 3 unordered. Each update and insert runs at once, and
        /// numbers use the invariant culture.
        /// </summary>
        public static void UpdateTerjualMutasiPersediaan(string GenJurID, string KodeBarang, string Gudang, double Keluar, int MetodeHpp)
        {
            // update terjual stock per barang dan gudang. metode FIFO.
            bool NotFirst = false;
            double JumlahTemp = 0, TerjualTemp = 0, JumlahKeluar = Keluar;
            double TempStock = 0, TempTerjual = 0, SisaKeluar = Keluar;
            string sql = "";
            // A MetodeHpp outside 1 to 3 leaves sql empty.
            switch (MetodeHpp)
            {
                case 1:
                    sql = "select mut.* from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.masuk <> mut.terjual and mut.masuk <> 0 and mut.kodebarang = '" + KodeBarang + "' and mut.gudang = '" + Gudang + "' ORDER BY g.tanggal asc, mut.INDEXTABLE ASC";
                    break;
                case 2:
                    sql = "select mut.* from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.masuk <> mut.terjual and mut.masuk <> 0 and mut.kodebarang = '" + KodeBarang + "' and mut.gudang = '" + Gudang + "' ORDER BY g.tanggal desc, mut.INDEXTABLE DESC";
                    break;
                case 3:
                    sql = "SELECT MUT.* FROM mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex WHERE g.keltrans is not null and mut.masuk <> mut.terjual and mut.masuk <> 0 and mut.KODEBARANG = '" + KodeBarang + "' AND mut.GUDANG = '" + Gudang + "'";
                    break;
            }
            DataTable dt = FirebirdAccess.GetDataTable(sql);

            foreach (DataRow rs in dt.Rows)
            {
                JumlahTemp = MyConvert.ToDouble(rs["masuk"].ToString());
                TerjualTemp = MyConvert.ToDouble(rs["terjual"].ToString());
                SisaKeluar = SisaKeluar - (JumlahTemp - TerjualTemp);

                if (SisaKeluar >= 0)
                {
                    FirebirdAccess.RunQuery("update mutasipersediaan set terjual = " + JumlahTemp.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where noindex = '" + rs["noindex"].ToString() + "'");
                    FirebirdAccess.RunQuery("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + GenJurID + "', '" + KodeBarang + "','" + Gudang + "','" + rs["noindex"].ToString() + "'," + (JumlahTemp - TerjualTemp).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + MyConvert.ToDouble(rs["hargapokok"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " )");
                    NotFirst = true;
                    if (SisaKeluar == 0)
                        break;
                }
                else
                {
                    FirebirdAccess.RunQuery("update mutasipersediaan set terjual = " + (JumlahTemp + SisaKeluar).ToString(System.Globalization.CultureInfo.InvariantCulture) + " where noindex = '" + rs["noindex"].ToString() + "'");
                    if (NotFirst)
                    {
                        FirebirdAccess.RunQuery("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + GenJurID + "', '" + KodeBarang + "','" + Gudang + "','" + rs["noindex"].ToString() + "'," + (JumlahTemp + SisaKeluar - TerjualTemp).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + MyConvert.ToDouble(rs["hargapokok"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " )");
                    }
                    else
                    {
                        FirebirdAccess.RunQuery("insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok) values ('" + GenJurID + "', '" + KodeBarang + "','" + Gudang + "','" + rs["noindex"].ToString() + "'," + Keluar.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + MyConvert.ToDouble(rs["hargapokok"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " )");

                    }
                    break;
                }

            }
        }
        /// <summary>
        /// Same walk as the overload above, but each rincian link also records IndexMutasiKeluar,
        /// the outgoing movement it belongs to. The statements are gathered into one script and run
        /// together at the end.
        /// </summary>
        public static void UpdateTerjualMutasiPersediaan(string GenJurID, string KodeBarang, string Gudang, double Keluar, int MetodeHpp, string IndexMutasiKeluar)
        {
            // update terjual stock per barang dan gudang. metode FIFO.
            bool NotFirst = false;
            double JumlahTemp = 0, TerjualTemp = 0, JumlahKeluar = Keluar;
            double TempStock = 0, TempTerjual = 0, SisaKeluar = Keluar;
            string sql = "";
            string strsql = "";
            switch (MetodeHpp)
            {
                case 1:
                    sql = "select mut.* from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.masuk <> mut.terjual and mut.masuk <> 0 and mut.kodebarang = '" + KodeBarang + "' and mut.gudang = '" + Gudang + "' ORDER BY g.tanggal asc, mut.INDEXTABLE ASC";
                    break;
                case 2:
                    sql = "select mut.* from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.masuk <> mut.terjual and mut.masuk <> 0 and mut.kodebarang = '" + KodeBarang + "' and mut.gudang = '" + Gudang + "' ORDER BY g.tanggal desc, mut.INDEXTABLE DESC";
                    break;
                case 3:
                    sql = "SELECT MUT.* FROM mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex WHERE g.keltrans is not null and mut.masuk <> mut.terjual and mut.masuk <> 0 and mut.KODEBARANG = '" + KodeBarang + "' AND mut.GUDANG = '" + Gudang + "'";
                    break;
            }
            DataTable dt = FirebirdAccess.GetDataTable(sql);

            foreach (DataRow rs in dt.Rows)
            {
                JumlahTemp = MyConvert.ToDouble(rs["masuk"].ToString());
                TerjualTemp = MyConvert.ToDouble(rs["terjual"].ToString());
                SisaKeluar = SisaKeluar - (JumlahTemp - TerjualTemp);

                if (SisaKeluar >= 0)
                {
                    // Both statements for a used-up row are appended as one pair, each ending in a
                    // semicolon so the script runner can split them.
                    strsql += "update mutasipersediaan set terjual = " + JumlahTemp.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where noindex = '" + rs["noindex"].ToString() + "'; "
                        + "insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok,indexmutasikeluar) values ('" + GenJurID + "', '" + KodeBarang + "','" + Gudang + "','" + rs["noindex"].ToString() + "'," + (JumlahTemp - TerjualTemp).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + MyConvert.ToDouble(rs["hargapokok"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + IndexMutasiKeluar + "'); ";

                    NotFirst = true;
                    if (SisaKeluar == 0)
                        break;
                }
                else
                {
                    strsql += "update mutasipersediaan set terjual = " + (JumlahTemp + SisaKeluar).ToString(System.Globalization.CultureInfo.InvariantCulture) + " where noindex = '" + rs["noindex"].ToString() + "'; ";
                    if (NotFirst)
                    {
                        strsql += "insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok, indexmutasikeluar) values ('" + GenJurID + "', '" + KodeBarang + "','" + Gudang + "','" + rs["noindex"].ToString() + "'," + (JumlahTemp + SisaKeluar - TerjualTemp).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + MyConvert.ToDouble(rs["hargapokok"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + IndexMutasiKeluar + "'); ";
                    }
                    else
                    {
                        strsql += "insert into PENJUALAN_DETAIL_RINCIAN(nojurnal,kodebarang,gudang,indexmutasi,jumlah,hargapokok, indexmutasikeluar) values ('" + GenJurID + "', '" + KodeBarang + "','" + Gudang + "','" + rs["noindex"].ToString() + "'," + Keluar.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + MyConvert.ToDouble(rs["hargapokok"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + IndexMutasiKeluar + "'); ";

                    }
                    break;
                }

            }
            // Nothing is sent when no open row was found.
            if (strsql != "") FirebirdAccess.RunSQLScript(strsql);
        }
        /// <summary>
        /// Stores an absolute stock figure, not an increment: Firebird's UPDATE OR INSERT ...
        /// MATCHING overwrites the row for the item and warehouse pair, or creates it when missing.
        /// Callers pass a freshly computed total.
        /// </summary>
        public static void UpdateStokPerGudang(string KodeBarang, string Gudang, double Stock)
        {
            string sql = "UPDATE OR INSERT INTO STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + KodeBarang + "', '" + Gudang + "', " + Stock.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") MATCHING (kodebarang, gudang); ";
            FirebirdAccess.RunQuery(sql);
        }
        /// <summary>
        /// Overwrites quantity on hand and both prices on the inventory row. A hargabeli of 0 means
        /// keep the stored purchase price, which is read back and written again; hargapokok is
        /// written as given, even when 0.
        /// </summary>
        public static void UpdateInventory(string KodeBarang, double qtyonhand, double hargabeli, double hargapokok)
        {
            if (hargabeli == 0) hargabeli = MyConvert.ToDouble(FirebirdAccess.MyLookup("hargabeli", "inventory", "noindex", KodeBarang));
            FirebirdAccess.RunQuery("update inventory set qtyonhand = " + qtyonhand.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", hargabeli = " + hargabeli.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", hargapokok = " + hargapokok.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where noindex = '" + KodeBarang + "'");
        }
        /// <summary>
        /// Recalculates stock for every active item by queueing the stored procedure
        /// UPDATE_STOCKPERGUDANG once per item and warehouse, and reports progress on a loading
        /// form. The queue is flushed whenever the counter reaches 200: the first script carries
        /// 201 items, later ones 200, each item times the warehouse count.
        /// </summary>
        public static void HitungUlangSaldoPersediaan()
        {
            int qloop = 1;
            int qnilaj = 0;
            frm.Loading2 = new Data_Master.frmLoading2();
            frm.Loading2.Show();

            string strsql = "";
            DataTable dtInv = FirebirdAccess.GetDataTable("Select noindex, kode, nama, isjasa from Inventory Where IsActive = 1");
            foreach (DataRow rsInv in dtInv.Rows)
            {
                // The progress labels are refreshed explicitly, since the loop runs on the UI
                // thread and the form would not repaint on its own.
                if (frm.Loading2 != null)
                {
                    frm.Loading2.lbHeader.Text = "Menghitung Stock Persediaan " + qloop.ToString() + " dari " + dtInv.Rows.Count.ToString();
                    frm.Loading2.lbDetail.Text = "Hitung Ulang Stock - '" + rsInv["nama"].ToString() + "'";
                    frm.Loading2.lbHeader.Refresh(); frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();
                }

                // With more than one warehouse every warehouse is recomputed; otherwise only
                // Variables.DefaultGudang is.
                if (PublicTableAdapter.dtGudang.Rows.Count > 1)
                {
                    foreach (DataRow rsg in PublicTableAdapter.dtGudang.Rows)
                    {
                        // Services only produce a console line here; they still get the procedure
                        // call like any other item.
                        if (rsInv["isjasa"].ToString() == "1")
                        {
                            Console.WriteLine("jasa");
                        }
                        strsql += "EXECUTE PROCEDURE UPDATE_STOCKPERGUDANG('" + rsInv["NOINDEX"].ToString() + "', '" + rsg["NOINDEX"].ToString() + "');";
                    }
                }
                else
                {
                    strsql += "EXECUTE PROCEDURE UPDATE_STOCKPERGUDANG('" + rsInv["NOINDEX"].ToString() + "', '" + Variables.DefaultGudang + "');";
                }

                // The check comes before the increment, so a flush happens on the item where the
                // counter already reads 200.
                if (qnilaj == 200)
                {
                    FirebirdAccess.RunSQLScript(strsql);
                    strsql = "";
                    qnilaj = 0;
                }
                qnilaj = qnilaj + 1;
                qloop = qloop + 1;
            }
            // Sends whatever is left after the last full batch.
            if (strsql != "") FirebirdAccess.RunSQLScript(strsql);
            if (frm.Loading2 != null)
            {
                frm.Loading2.isClose = false;
                frm.Loading2.Close();
                frm.Loading2.Dispose();
            }
        }

        /// <summary>
        /// Single-item version: one script with a procedure call per warehouse, or one call for the
        /// default warehouse.
        /// </summary>
        public static void HitungUlangSaldoPersediaan(string IDBarang)
        {
            string strsql = "";

            if (PublicTableAdapter.dtGudang.Rows.Count > 1)
            {
                foreach (DataRow rsg in PublicTableAdapter.dtGudang.Rows)
                {
                    strsql += "EXECUTE PROCEDURE UPDATE_STOCKPERGUDANG('" + IDBarang + "', '" + rsg["noindex"].ToString() + "');";
                }
            }
            else
            {
                strsql = "EXECUTE PROCEDURE UPDATE_STOCKPERGUDANG('" + IDBarang + "', '" + Variables.DefaultGudang + "');";
            }

            FirebirdAccess.RunSQLScript(strsql);
        }

        /// <summary>
        /// Takes a quantity out of dated batches, in the order given by the expiry query and
        /// Variables.MetodeKeluarED. Each batch used gets an EXPIREDATE row with the amount taken,
        /// linked through INDEXMUTASI, and its terjual is raised. Example: need 12 from batches of
        /// 5 and 10: the first gives 5, leaving 7, and the second gives 7 and stops. Whatever the
        /// batches cannot cover becomes one more row.
        /// </summary>
        public static void KeluarkanEDMetodeFifo(double _PDQty, string _PDKodebarang, string _PDGUDANG, string GenjurID)
        {
            double qtyFifo = _PDQty;

            DataTable dtfifo = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(_PDKodebarang,
                _PDGUDANG, Variables.MetodeKeluarED));
            foreach (DataRow rsfifo in dtfifo.Rows)
            {
                string Indexmutasi = rsfifo["noindex"].ToString();
                double qtyfifo = MyConvert.ToDouble(rsfifo["stock"].ToString());
                // terjual is read fresh from the table rather than from the query row, so the
                // update below adds to the current figure.
                double qtyterjual = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select terjual from expiredate where noindex='" + Indexmutasi + "'", "terjual"));

                // Needing more than the batch holds uses it up completely; needing exactly its
                // stock goes to the else branch, which also ends the walk.
                if (qtyFifo > qtyfifo)
                {
                    DateTime TglED = MyConvert.ToDate(rsfifo["EXDATE"]);
                    double dKeluarED = MyConvert.ToDouble(rsfifo["stock"].ToString());
                    string ED1_noindex = FirebirdAccess.GetTableNoindex("EXPIREDATE");
                    FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values('" + ED1_noindex + "', '" + _PDKodebarang + "', '" + _PDGUDANG + "', '" + GenjurID + "' , 0, " + dKeluarED.ToString() + " , 0, '" + TglED.Year.ToString() + "-" + TglED.Month.ToString() + "-" + TglED.Day.ToString() + "', '" + Indexmutasi + "')");
                    // Raises the batch's terjual by the whole stock just taken.
                    FirebirdAccess.RunQuery("update EXPIREDATE set terjual = " + (dKeluarED + qtyterjual).ToString() + " where noindex = '" + Indexmutasi + "'");
                    qtyFifo = qtyFifo - qtyfifo;
                }
                else
                {

                    DateTime TglED = MyConvert.ToDate(rsfifo["EXDATE"]);
                    // The rest of the need fits in this batch, so it takes exactly that and the
                    // walk stops.
                    double dKeluarED = qtyFifo;

                    FirebirdAccess.RunQuery("insert into EXPIREDATE (KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values('" + _PDKodebarang + "', '" + _PDGUDANG + "', '" + GenjurID + "', 0, " + dKeluarED.ToString() + " , 0, '" + TglED.Year.ToString() + "-" + TglED.Month.ToString() + "-" + TglED.Day.ToString() + "', '" + Indexmutasi + "')");
                    FirebirdAccess.RunQuery("update EXPIREDATE set terjual = " + (dKeluarED + qtyterjual).ToString() + " where noindex = '" + Indexmutasi + "'");
                    qtyFifo = 0;
                    break;
                }
            }


            // Positive only when the batches ran out before the quantity was covered.
            if (qtyFifo > 0)
            {
                double dKeluarED = qtyFifo;
                string ED1_noindex = FirebirdAccess.GetTableNoindex("EXPIREDATE");
                // The leftover row points INDEXMUTASI at its own new key and carries a fixed
                // literal expiry date, since no batch supplied one.
                FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values('" + ED1_noindex + "', '" + _PDKodebarang + "', '" + _PDGUDANG + "', '" + GenjurID + "', 0, " + dKeluarED.ToString() + " , 0, '01/01/1899', '" + ED1_noindex + "')");
            }
        }

    }
}
