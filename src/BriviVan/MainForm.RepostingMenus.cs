/*
 * Rebuilds or removes the ledger and stock postings of sales invoices, and removes those of
 * inventory adjustments, for a date range picked in a filter dialog. Every handler follows the
 * same path: it shows the filter dialog, asks for confirmation, shows a non-modal progress form
 * held in frm.Loading2, then loops over the matching posted genjur rows on the UI thread. Each
 * journal is first cleared by deleting its penjualan_detail_rincian and mutasipersediaan rows and
 * running the SQL from Accounting.sqlUnpostingJurnal. Only the repost handler then rebuilds
 * journal lines and stock movements from the penjualan and penjualan_detail tables and calls
 * MyFunction.PostingTransaksi per sale. The last handler only opens another form.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace BriviVan
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reposts sales journals (keltrans 2, not pending) in the chosen range. For each journal
        /// it unposts, then for each sale row writes header journal lines, per-line tax, service,
        /// revenue and cost-of-goods lines and stock movements, runs the script and calls
        /// PostingTransaksi. It stops on the first line whose item lacks a revenue or inventory
        /// account, or on a failed PostingTransaksi. Journals handled before the stop stay
        /// reposted; the stopped journal has already been unposted.
        /// </summary>
        private void repostingFakturPenjualanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The range is read from static fields of frmFilterPenjualan after the dialog closes,
            // so they hold whatever the last OK set.
            frm.FilterPenjualan = new Data_Filter.frmFilterPenjualan(); frm.FilterPenjualan.RunFilterPenjualan(KelTrans.Penjualan); frm.FilterPenjualan.ShowDialog(); if (frm.FilterPenjualan.DialogResult == DialogResult.OK)
            {
                // Month and day are not zero-padded in Dari and hingga, so a single-digit month or
                // day appears as one digit in both the prompt and the genjur range query.
                DateTime frmTgl = Data_Filter.frmFilterPenjualan.tglDari.Date; DateTime @toTgl = Data_Filter.frmFilterPenjualan.tglHingga.Date; string Dari = frmTgl.Year.ToString() + "-" + (frmTgl.Month).ToString() + "-" + (frmTgl.Day).ToString(); string hingga = toTgl.Year.ToString() + "-" + (toTgl.Month).ToString() + "-" + (toTgl.Day).ToString(); if (MessageBox.Show("Apakah Anda Yakin Melakukan Re-Posting Faktur Penjualan '" + Dari + "' s/d '" + hingga + "'??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The progress form is shown non-modally, and the loop runs on the UI thread
                    // without yielding, so each label is refreshed by hand to repaint it.
                    frm.Loading2 = new Data_Master.frmLoading2(); frm.Loading2.Show(); if (frm.Loading2 != null)
                    {
                        frm.Loading2.lbHeader.Text = "RePosting Transaksi Penjualan"; frm.Loading2.lbDetail.Text = "Harap Tunggu..."; frm.Loading2.lbHeader.Refresh(); frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();
                    }
                    try
                    {
                        // Rows are ordered by date and then indextable, so journals are rebuilt in
                        // that order. This matters because the cost lookup further down receives
                        // each journal's own date and quantity.
                        int RecCount = 0; string sql = ""; string sqljurnal = ""; string sqlmutasiwriteoff = ""; DataTable dt = FirebirdAccess.GetDataTable("select * from genjur where keltrans = 2 and ispending = 0 and tanggal >= '" + Dari + "' and tanggal <= '" + hingga + "' order by tanggal asc, indextable asc "); foreach (DataRow dr in dt.Rows)
                        {
                            // tanggalnya, built with GetNoJurnal and a "00" pattern, is the date
                            // string passed to Persediaan.GetHargaPokok. It is not the range
                            // string used in the query.
                            RecCount = RecCount + 1; string NoIndex = dr["noindex"].ToString(); DateTime Tgl = MyConvert.toDate(dr["tanggal"]); int tahunpajak = Tgl.Year; int bulanpajak = Tgl.Month; int deptid = MyConvert.ToInt32(dr["deptid"]); string tanggalnya = Tgl.Year.ToString() + "-" + MyFunction.GetNoJurnal(Tgl.Month, "00") + "-" + MyFunction.GetNoJurnal(Tgl.Day, "00"); if (frm.Loading2 != null)
                            {
                                frm.Loading2.lbHeader.Text = "Reposting Transaksi Penjualan " + RecCount.ToString() + " dari " + dt.Rows.Count.ToString(); frm.Loading2.lbDetail.Text = "Reposting  Transaksi " + dr["noref"].ToString(); frm.Loading2.lbHeader.Refresh(); frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();
                            }
                            // The old detail breakdown, stock movements and journal entries are
                            // removed in one script before anything is rebuilt. If RunSQLScript
                            // returns false, the journal is skipped without a message and the loop
                            // moves on.
                            sql = "delete from penjualan_detail_rincian where nojurnal = '" + SqlText(NoIndex) + "'; " + "delete from mutasipersediaan where nojurnal = '" + SqlText(NoIndex) + "'; " + Accounting.sqlUnpostingJurnal(NoIndex); if (FirebirdAccess.RunSQLScript(sql))
                            {
                                // A journal can match several penjualan rows. Each row gets its
                                // own journal lines, stock movements and posting call, all under
                                // the same journal number NoIndex.
                                DataTable dtpenjualan = FirebirdAccess.GetDataTable("select * from penjualan where nojurnal = '" + SqlText(NoIndex) + "'"); foreach (DataRow dr2 in dtpenjualan.Rows)
                                {
                                    // Both buffers are cleared per sale because the previous
                                    // sale's script has already been run. Keeping them would post
                                    // its lines twice.
                                    sqljurnal = ""; sqlmutasiwriteoff = "";
                                    // DISKON_DALAM selects the discount kind for every detail line
                                    // of this sale, and ISHARGAJUALINCTAX says whether line prices
                                    // already include tax. Both are read once here and reused
                                    // inside the detail loop.
                                    string NoIndexTransaksi = dr2["noindex"].ToString(); int isDiskon = MyConvert.ToInt32(dr2["DISKON_DALAM"]); double TotalJual11 = MyConvert.ToDouble(dr2["total_penjualan"]); string akun11 = MyConvert.ToStr(dr2["akunpenjualan"]); double TotalService11 = MyConvert.ToDouble(dr2["total_biaya"]); string akun_service11 = MyConvert.ToStr(dr2["akunbiaya"]); double SubtotalDiskon11 = MyConvert.ToDouble(dr2["diskon_nominal"]); string akun_diskon11 = MyConvert.ToStr(dr2["akundiskon"]); double apotek_totaltuslah11 = MyConvert.ToDouble(dr2["apotek_totaltuslah"]); string apotek_akuntuslah11 = MyConvert.ToStr(dr2["apotek_akuntuslah"]); double apotek_totalembalase11 = MyConvert.ToDouble(dr2["apotek_totalembalase"]); string apotek_akunembalase11 = MyConvert.ToStr(dr2["apotek_akunembalase"]); double apotek_dokternominal11 = MyConvert.ToDouble(dr2["apotek_dokternominal"]); string apotek_akunkomisidokter11 = MyConvert.ToStr(dr2["apotek_akunkomisidokter"]); double apotek_ruangannominal11 = MyConvert.ToDouble(dr2["apotek_ruangannominal"]); string apotek_akunkomisiruangan11 = MyConvert.ToStr(dr2["apotek_akunkomisiruangan"]); int incpajak11 = MyConvert.ToInt32(dr2["ISHARGAJUALINCTAX"]); if (TotalService11 > 0)
                                    {
                                        // The fourth argument of sqlJurnal is the debit and the
                                        // fifth the credit, so the service charge is credited.
                                        // Amounts of zero or less write no line.
                                        sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, akun_service11, deptid, 0, TotalService11, tahunpajak, bulanpajak);
                                    }
                                    if (SubtotalDiskon11 > 0)
                                    {
                                        // The header discount is the only header amount posted as
                                        // a debit.
                                        sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, akun_diskon11, deptid, SubtotalDiskon11, 0, tahunpajak, bulanpajak);
                                    }
                                    if (apotek_totaltuslah11 > 0)
                                    {
                                        sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, apotek_akuntuslah11, deptid, 0, apotek_totaltuslah11, tahunpajak, bulanpajak);
                                    }
                                    if (apotek_totalembalase11 > 0)
                                    {
                                        sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, apotek_akunembalase11, deptid, 0, apotek_totalembalase11, tahunpajak, bulanpajak);
                                    }

                                    if (apotek_dokternominal11 > 0)
                                    {
                                        sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, apotek_akunkomisidokter11, deptid, 0, apotek_dokternominal11, tahunpajak, bulanpajak);
                                    }

                                    if (apotek_ruangannominal11 > 0)
                                    {
                                        sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, apotek_akunkomisiruangan11, deptid, 0, apotek_ruangannominal11, tahunpajak, bulanpajak);
                                    }

                                    // The sale's own account is debited with total_penjualan. The
                                    // credit side is then built line by line from the details
                                    // below.
                                    sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, akun11, deptid, TotalJual11, 0, tahunpajak, bulanpajak); double plusppn = 0, plusservice = 0; DataTable dtPenjualanDetail = FirebirdAccess.GetDataTable("select * from penjualan_detail where indexpenjualan = '" + SqlText(NoIndexTransaksi) + "'"); foreach (DataRow dr3 in dtPenjualanDetail.Rows)
                                    {
                                        string kodebarang = MyConvert.ToStr(dr3["KODEBARANG"]); string idpajak = MyConvert.ToStr(dr3["IDPAJAK"]); double diskon1 = MyConvert.ToDouble(dr3["DISKON"]); double diskon2 = MyConvert.ToDouble(dr3["DISKON_CURRENCY"]); string gudang = MyConvert.ToStr(dr3["GUDANG"]); double persenppn = MyConvert.ToDouble(dr3["PERSENPAJAK"]); double persenservice = MyConvert.ToDouble(dr3["PERSENSERVICE"]); double totalnya = MyConvert.ToDouble(dr3["TOTAL"]); if (incpajak11 == 1)
                                        {
                                            double totalppn = totalnya - totalnya / ((100 + persenppn) / 100); plusppn += totalppn; double totalservice = totalnya - totalnya / ((100 + persenservice) / 100); plusservice += totalservice;
                                        }
                                        else
                                        {
                                            double totalppn = totalnya * (persenppn / 100); plusppn += totalppn; double totalservice = totalnya * (persenservice / 100); plusservice += totalservice;
                                        }

                                        // Quantity and price are converted to the base unit.
                                        // Example: 2 boxes of 12 at 120 per box give QtyKonversi
                                        // 24 and HargaKonversi 10. If the tax id matches no row,
                                        // IsPPN stays 0 and AkunPajakJual stays empty; if it
                                        // matches several, the last row wins.
                                        Double QtyJual = MyConvert.ToDouble(dr3["QTY"]); Double HargaJual = MyConvert.ToDouble(dr3["HARGA1"]); Double Konversi = MyConvert.ToDouble(dr3["QTYSATUANPENGALI"]); Double QtyKonversi = QtyJual * Konversi; Double HargaKonversi = HargaJual / Konversi; Double IsPPN = 0; string AkunPajakJual = ""; DataTable dtPpn = FirebirdAccess.GetDataTable("select pajak as nilai_pajak, akunjual as akun_pajak_jual from pajak where noindex = '" + SqlText(idpajak) + "'"); foreach (DataRow dr2pajak in dtPpn.Rows)
                                        {
                                            IsPPN = MyConvert.ToDouble(dr2pajak["nilai_pajak"]); AkunPajakJual = MyConvert.ToStr(dr2pajak["akun_pajak_jual"]);
                                        }
                                        // These defaults stay in force when the item id matches no
                                        // inventory row. The empty revenue account then makes the
                                        // check below stop the run.
                                        string No = "", Nama = ""; double HargaBeli = 0; string akunPersediaan = ""; string akunJual = ""; string akunHPP = ""; string AkunPengirimanBarang = ""; int metodehpp = -1; int IsJasa = 0; int isRakitan = 0; string KodeRakitan = ""; int ishppsamadenganhargajual = 0; int isexdate = 0;
                                        string sqlInventory = "select inv.kode, inv.nama, inv.AKUNPERSEDIAAN, inv.AKUNPENDAPATAN, inv.AKUNHPP, inv.AKUNKONSINYASI, inv.AKUNBEBAN, inv.AKUNRETURPENJUALAN, inv.AKUNPENGIRIMANJUAL, inv.metodehpp, inv.isjasa, inv.ishppsamadenganhargajual, inv.isexdate, inv.hargabeli, inv.israkitan, inv.koderakitan from inventory inv where inv.noindex = '" + SqlText(kodebarang) + "'; ";
                                        DataTable dtInventory3 = FirebirdAccess.GetDataTable(sqlInventory); foreach (DataRow dr3x in dtInventory3.Rows)
                                        {
                                            No = MyConvert.ToStr(dr3x["kode"]); Nama = MyConvert.ToStr(dr3x["nama"]); HargaBeli = MyConvert.ToDouble(dr3x["hargabeli"]); akunPersediaan = MyConvert.ToStr(dr3x["AKUNPERSEDIAAN"]); akunHPP = MyConvert.ToStr(dr3x["AKUNHPP"]); akunJual = MyConvert.ToStr(dr3x["AKUNPENDAPATAN"]); AkunPengirimanBarang = MyConvert.ToStr(dr3x["AKUNPENGIRIMANJUAL"]); metodehpp = MyConvert.ToInt32(dr3x["metodehpp"]); IsJasa = MyConvert.ToInt32(dr3x["isjasa"]); isRakitan = MyConvert.ToInt32(dr3x["israkitan"]); KodeRakitan = MyConvert.ToStr(dr3x["KODERAKITAN"]); ishppsamadenganhargajual = MyConvert.ToInt32(dr3x["ishppsamadenganhargajual"]); isexdate = MyConvert.ToInt32(dr3x["isexdate"]);
                                        }

                                        // The line amount after discount depends on DISKON_DALAM.
                                        // With 0, DISKON is a percentage: 2 x 1000 at 10% gives
                                        // 1800. Otherwise DISKON_CURRENCY is a per-unit amount: 2
                                        // x (1000 - 50) gives 1900.
                                        double HargadiSistem = 0; if (isDiskon == 0)
                                        {
                                            HargadiSistem = QtyJual * (HargaJual - (diskon1 / 100.0d) * HargaJual);
                                        }
                                        else
                                        {
                                            HargadiSistem = QtyJual * (HargaJual - diskon2);
                                        }

                                        // With tax-inclusive prices the tax is taken out of the
                                        // amount: 1100 at 10% gives 1100 - 1000 = 100. Otherwise
                                        // it is added on top: 1000 at 10% gives 100. The tax is
                                        // credited only when positive.
                                        Double AmPPN = incpajak11 == 1 ? HargadiSistem - HargadiSistem / ((100 + IsPPN) / 100.0d) : HargadiSistem * (IsPPN / 100.0d); if (AmPPN > 0)
                                        {
                                            sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, AkunPajakJual, deptid, 0, AmPPN, tahunpajak, bulanpajak);
                                        }

                                        // The line's service is credited to its service account on the discounted
                                        // amount, as saving the invoice posts it: 2 x 1000 at 5% gives 100.
                                        if (persenservice > 0)
                                        {
                                            sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, FirebirdAccess.MyLookup("AKUNSERVICE", "H_SERVICE", "NOINDEX", MyConvert.ToStr(dr3["IDSERVICE"])), deptid, 0, HargadiSistem * (persenservice / 100.0d), tahunpajak, bulanpajak);
                                        }

                                        if ((akunJual != null && akunJual != ""))
                                        {
                                            // Revenue is credited net of tax only for
                                            // tax-inclusive prices. With 1100 inclusive at 10%,
                                            // 1000 is credited; with exclusive prices the whole
                                            // discounted amount is credited and the tax line above
                                            // comes on top.
                                            sqljurnal = sqljurnal + Accounting.sqlJurnal(NoIndex, akunJual, deptid, 0, HargadiSistem - (incpajak11 == 1 ? AmPPN : 0), tahunpajak, bulanpajak);
                                        }

                                        else
                                        {
                                            // When the item has no revenue account, the progress
                                            // form is closed and the handler returns. The finally
                                            // block still runs, so the completion message appears
                                            // after this error.
                                            string pesanAkunPendapatan = "Akun Pendapatan '" + No + "-" + Nama + "' Kosong.||Setting dulu Akun Pendapatan atas persediaan tersebut kemudian simpan ulang."; if (frm.Loading2 != null)
                                            {
                                                frm.Loading2.isClose = false; frm.Loading2.Close(); frm.Loading2.Dispose();
                                            }
                                            MessageBox.Show(pesanAkunPendapatan, "Gagal Posting", MessageBoxButtons.OK, MessageBoxIcon.Stop); return;
                                        }

                                        // Items flagged as services get no cost-of-goods lines and
                                        // no stock movement. Only their revenue and tax are
                                        // posted.
                                        if (IsJasa == 0)
                                        {
                                            // The per-unit discount is brought down to the base
                                            // unit and taken off HargaKonversi. Example: 10% of
                                            // 120 is 12, divided by a conversion of 12 gives 1, so
                                            // a base price of 10 becomes 9.
                                            Double disk_ = 0; if (isDiskon == 0)
                                            {
                                                disk_ = (diskon1 / 100.0d) * HargaJual;
                                            }
                                            else
                                            {
                                                disk_ = diskon2;
                                            }

                                            // By default the cost comes from the item's stored
                                            // purchase price. When the Persediaan_HPPdariHargaBeli
                                            // setting is off, Persediaan.GetHargaPokok supplies it
                                            // for this item, warehouse, base quantity and journal
                                            // date.
                                            disk_ = disk_ / Konversi; HargaKonversi = HargaKonversi - disk_; Double nilaipokokbeli = HargaBeli; if (!SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                                            {
                                                double hppdarisistem = Persediaan.GetHargaPokok(kodebarang, gudang, QtyKonversi, tanggalnya); nilaipokokbeli = Convert.ToDouble(hppdarisistem);
                                            }

                                            // Cost is base quantity times unit cost: 24 x 5 gives
                                            // 120, credited to inventory and debited to cost of
                                            // goods. A negative quantity turns both lines around
                                            // in sign.
                                            Double hpp = QtyKonversi * nilaipokokbeli; if (!akunPersediaan.Equals(""))
                                            {
                                                sqljurnal += Accounting.sqlJurnal(NoIndex, akunPersediaan, deptid, 0, hpp, tahunpajak, bulanpajak) + Accounting.sqlJurnal(NoIndex, akunHPP, deptid, hpp, 0, tahunpajak, bulanpajak);
                                            }

                                            else
                                            {
                                                // Unlike the revenue check, this path leaves closing
                                                // the progress form to the finally block before
                                                // returning.
                                                string pesanAkunPersediaan = "Akun Persediaan '" + No + "-" + Nama + "' belum di tentukan."; MessageBox.Show(pesanAkunPersediaan, "Gagal Posting", MessageBoxButtons.OK, MessageBoxIcon.Stop); return;
                                            }

                                            // With the purchase-price setting on, movements are
                                            // appended with += and run once per sale, together
                                            // with the journal, at the end of the sale.
                                            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                                            {
                                                if (QtyKonversi > 0)
                                                {
                                                    // A positive quantity is written as stock out
                                                    // (keluar) at the cost price. The per-warehouse and
                                                    // on-hand totals are both reduced by the base
                                                    // quantity.
                                                    sqlmutasiwriteoff += "Insert Into mutasipersediaan(kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual, hargajual) values ('" + SqlText(kodebarang) + "', '" + SqlText(gudang) + "', '" + SqlText(NoIndex) + "', 0 , " + QtyKonversi.ToString() + ", " + nilaipokokbeli.ToString() + ", 0, " + HargaKonversi.ToString() + ");  execute procedure upsert_stokpergudang('" + SqlText(kodebarang) + "', '" + SqlText(gudang) + "', " + ((-1.0d) * QtyKonversi).ToString() + "); update inventory set qtyonhand = (qtyonhand - " + QtyKonversi.ToString() + ") where noindex = '" + SqlText(kodebarang) + "'; ";
                                                }

                                                else
                                                {
                                                    // Zero or negative quantities take this branch and
                                                    // are written as stock in (masuk) at the absolute
                                                    // base quantity. HargaKonversi is used as the cost,
                                                    // and both totals are increased. A zero quantity
                                                    // writes a row of zeros.
                                                    sqlmutasiwriteoff += "Insert Into mutasipersediaan(kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual, hargajual) values ('" + SqlText(kodebarang) + "', '" + SqlText(gudang) + "', '" + SqlText(NoIndex) + "', " + Math.Abs(QtyKonversi).ToString() + ", 0, " + HargaKonversi.ToString() + ", 0, " + HargaKonversi.ToString() + ");  execute procedure upsert_stokpergudang('" + SqlText(kodebarang) + "', '" + SqlText(gudang) + "', " + Math.Abs(QtyKonversi).ToString() + "); update inventory set qtyonhand = (" + Math.Abs(QtyKonversi).ToString() + " + qtyonhand) where noindex = '" + SqlText(kodebarang) + "'; ";
                                                }
                                            }

                                            else
                                            {
                                                // With the setting off, each line's movement
                                                // replaces the buffer with = and runs at once. Later
                                                // lines can then see it when their cost is looked
                                                // up.
                                                if (QtyKonversi > 0)
                                                {
                                                    sqlmutasiwriteoff = "Insert Into mutasipersediaan(kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual, hargajual) values ('" + SqlText(kodebarang) + "', '" + SqlText(gudang) + "', '" + SqlText(NoIndex) + "', 0 , " + QtyKonversi.ToString() + ", " + nilaipokokbeli.ToString() + ", 0, " + HargaKonversi.ToString() + ");  execute procedure upsert_stokpergudang('" + SqlText(kodebarang) + "', '" + SqlText(gudang) + "', " + ((-1.0d) * QtyKonversi).ToString() + "); update inventory set qtyonhand = (qtyonhand - " + QtyKonversi.ToString() + ") where noindex = '" + SqlText(kodebarang) + "'; ";
                                                    // For outgoing stock, UpdateTerjualMutasiPersediaan
                                                    // is called right after the insert with the base
                                                    // quantity and the item's metodehpp. Incoming rows
                                                    // below do not make this call.
                                                    FirebirdAccess.RunSQLScript(sqlmutasiwriteoff); Persediaan.UpdateTerjualMutasiPersediaan(NoIndex, kodebarang, gudang, QtyKonversi, metodehpp);
                                                }

                                                else
                                                {
                                                    sqlmutasiwriteoff = "Insert Into mutasipersediaan(kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual, hargajual) values ('" + SqlText(kodebarang) + "', '" + SqlText(gudang) + "', '" + SqlText(NoIndex) + "', " + Math.Abs(QtyKonversi).ToString() + ", 0, " + HargaKonversi.ToString() + ", 0, " + HargaKonversi.ToString() + ");  execute procedure upsert_stokpergudang('" + SqlText(kodebarang) + "', '" + SqlText(gudang) + "', " + Math.Abs(QtyKonversi).ToString() + "); update inventory set qtyonhand = (" + Math.Abs(QtyKonversi).ToString() + " + qtyonhand) where noindex = '" + SqlText(kodebarang) + "'; "; FirebirdAccess.RunSQLScript(sqlmutasiwriteoff);
                                                }
                                            }
                                        }
                                    }
                                    // With the setting on, the buffered movements run before the
                                    // journal lines in one script. With it off, the movements have
                                    // already run line by line and only the journal is left.
                                    if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                                    {
                                        FirebirdAccess.RunSQLScript(sqlmutasiwriteoff + sqljurnal);
                                    }

                                    else
                                    {
                                        FirebirdAccess.RunSQLScript(sqljurnal);
                                    }

                                    // PostingTransaksi runs once per sale row, after that sale's
                                    // lines have been written. If it returns false, the handler
                                    // shows the text in Variables.ResponseRest and returns, so
                                    // later sales and journals are not reposted.
                                    if (!MyFunction.PostingTransaksi("postingjurnal2", NoIndex, 0))
                                    {
                                        if (frm.Loading2 != null)
                                        {
                                            frm.Loading2.isClose = false; frm.Loading2.Close(); frm.Loading2.Dispose();
                                        }

                                        MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Stop); return;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception ends the whole run. Journals already reposted stay as they
                        // are.
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                    finally
                    {
                        // The finally block closes the progress form and shows the completion
                        // message on every exit, including errors and early returns.
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false; frm.Loading2.Close(); frm.Loading2.Dispose();
                        }

                        MessageBox.Show("Reposting Transaksi Telah Selesai.");
                    }
                }
            }
        }
        /// <summary>
        /// Unposts sales journals in the range without rebuilding them. The same three deletions
        /// are run for each journal, and no new journal lines or stock rows are written.
        /// </summary>
        private void unpostingFakturPenjualanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.FilterPenjualan = new Data_Filter.frmFilterPenjualan(); frm.FilterPenjualan.RunFilterPenjualan(KelTrans.Penjualan); frm.FilterPenjualan.ShowDialog(); if (frm.FilterPenjualan.DialogResult == DialogResult.OK)
            {
                DateTime frmTgl = Data_Filter.frmFilterPenjualan.tglDari.Date; DateTime @toTgl = Data_Filter.frmFilterPenjualan.tglHingga.Date; string Dari = frmTgl.Year.ToString() + "-" + (frmTgl.Month).ToString() + "-" + (frmTgl.Day).ToString(); string hingga = toTgl.Year.ToString() + "-" + (toTgl.Month).ToString() + "-" + (toTgl.Day).ToString(); if (MessageBox.Show("Apakah Anda Yakin Mengunposting Transaksi Penjualan Dari '" + Dari + "' Hingga '" + hingga + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frm.Loading2 = new Data_Master.frmLoading2(); frm.Loading2.Show(); if (frm.Loading2 != null)
                    {
                        frm.Loading2.lbHeader.Text = "Unposting Transaksi Penjualan"; frm.Loading2.lbDetail.Text = "Harap Tunggu..."; frm.Loading2.lbHeader.Refresh(); frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();
                    }
                    try
                    {
                        // Unlike the repost query, this one has no ordering. Order does not matter
                        // here because each journal is only deleted.
                        int RecCount = 0; string sql = ""; DataTable dt = FirebirdAccess.GetDataTable("select * from genjur where keltrans = 2 and ispending = 0 and tanggal >= '" + Dari + "' and tanggal <= '" + hingga + "'"); foreach (DataRow dr in dt.Rows)
                        {
                            RecCount = RecCount + 1; string NoIndex = dr["noindex"].ToString(); DateTime Tgl = MyConvert.toDate(dr["tanggal"]); int tahunpajak = Tgl.Year; int bulanpajak = Tgl.Month; int deptid = MyConvert.ToInt32(dr["deptid"]); if (frm.Loading2 != null)
                            {
                                frm.Loading2.lbHeader.Text = "Unposting Transaksi Penjualan " + RecCount.ToString() + " dari " + dt.Rows.Count.ToString(); frm.Loading2.lbDetail.Text = "Unposting Transaksi " + dr["noref"].ToString(); frm.Loading2.lbHeader.Refresh(); frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();
                            }

                            // The result of RunSQLScript is not checked, so a journal whose script
                            // fails is passed over and the loop goes on.
                            sql = "delete from penjualan_detail_rincian where nojurnal = '" + SqlText(NoIndex) + "'; " + "delete from mutasipersediaan where nojurnal = '" + SqlText(NoIndex) + "'; " + Accounting.sqlUnpostingJurnal(NoIndex); FirebirdAccess.RunSQLScript(sql);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        // Returning here skips the completion message below. The finally block
                        // still closes the progress form first.
                        return;
                    }
                    finally
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false; frm.Loading2.Close(); frm.Loading2.Dispose();
                        }
                    }

                    MessageBox.Show("Unposting Transaksi Penjualan Telah Selesai.");
                }
            }
        }
        /// <summary>
        /// Unposts inventory adjustment journals (keltrans 5) in the range. It uses the same sales
        /// filter dialog and the same three deletions as the sales unposting.
        /// </summary>
        private void unpostingPenyesuaianPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.FilterPenjualan = new Data_Filter.frmFilterPenjualan(); frm.FilterPenjualan.RunFilterPenjualan(KelTrans.Penjualan); frm.FilterPenjualan.ShowDialog(); if (frm.FilterPenjualan.DialogResult == DialogResult.OK)
            {
                DateTime frmTgl = Data_Filter.frmFilterPenjualan.tglDari.Date; DateTime @toTgl = Data_Filter.frmFilterPenjualan.tglHingga.Date; string Dari = frmTgl.Year.ToString() + "-" + (frmTgl.Month).ToString() + "-" + (frmTgl.Day).ToString(); string hingga = toTgl.Year.ToString() + "-" + (toTgl.Month).ToString() + "-" + (toTgl.Day).ToString(); if (MessageBox.Show("Apakah Anda Yakin Mengunposting Transaksi Penyesuaian Persediaan Dari '" + Dari + "' Hingga '" + hingga + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frm.Loading2 = new Data_Master.frmLoading2(); frm.Loading2.Show(); if (frm.Loading2 != null)
                    {
                        frm.Loading2.lbHeader.Text = "Unposting Transaksi Penyesuaian Persediaan"; frm.Loading2.lbDetail.Text = "Harap Tunggu..."; frm.Loading2.lbHeader.Refresh(); frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();
                    }
                    try
                    {
                        int RecCount = 0; string sql = ""; DataTable dt = FirebirdAccess.GetDataTable("select * from genjur where keltrans = 5 and ispending = 0 and tanggal >= '" + Dari + "' and tanggal <= '" + hingga + "'"); foreach (DataRow dr in dt.Rows)
                        {
                            RecCount = RecCount + 1; string NoIndex = dr["noindex"].ToString(); DateTime Tgl = MyConvert.toDate(dr["tanggal"]); int tahunpajak = Tgl.Year; int bulanpajak = Tgl.Month; int deptid = MyConvert.ToInt32(dr["deptid"]); if (frm.Loading2 != null)
                            {
                                frm.Loading2.lbHeader.Text = "Unposting Transaksi Penyesuaian Persediaan " + RecCount.ToString() + " dari " + dt.Rows.Count.ToString(); frm.Loading2.lbDetail.Text = "Unposting Transaksi " + dr["noref"].ToString(); frm.Loading2.lbHeader.Refresh(); frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();
                            }

                            sql = "delete from penjualan_detail_rincian where nojurnal = '" + SqlText(NoIndex) + "'; " + "delete from mutasipersediaan where nojurnal = '" + SqlText(NoIndex) + "'; " + Accounting.sqlUnpostingJurnal(NoIndex); FirebirdAccess.RunSQLScript(sql);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        // As in the sales unposting, an exception ends the loop and skips the
                        // completion message.
                        return;
                    }
                    finally
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false; frm.Loading2.Close(); frm.Loading2.Dispose();
                        }
                    }

                    MessageBox.Show("Unposting Transaksi Penyesuaian Persediaan Telah Selesai.");
                }
            }
        }
        /// <summary>
        /// Opens the report and invoice update form modally. The local variable frm hides the class
        /// member frm that the other handlers use, but only inside this method.
        /// </summary>
        private void updateLaporanDanFakturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data_Master.frmUpdateLaporanFaktur frm = new Data_Master.frmUpdateLaporanFaktur(); frm.ShowDialog();
        }
    }
}
