/*
 * Menu handlers of the main window for journal posting, data export and import, master-data
 * pop-ups, a stock reset and test sales. The period posting handler walks purchases and then sales
 * of the company period. For every transaction that has no jurnal lines, it clears old lines,
 * routes it by keltrans to a special journal, and marks it posted. ResetStokBarang writes, per
 * warehouse, one stock-opname genjur whose lines and mutations bring each item's stock to zero.
 * The test handlers create and delete flagged sales through MyFunction.PostingTransaksi. The long
 * handlers share frm.Loading2: they create it, refresh its labels on every row and close it at the
 * end.
 */
using System;
using BriviVan.Data_Master;
using System.Windows.Forms;
using System.Data;
using MyComponents;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using BriviVan.Data_Master.Import;

namespace BriviVan
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void postingJurnalTransaksiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The prompt names the period from varAcc, while the queries below filter on
            // periodmonth and periodyear from the company table.
            if (MessageBox.Show("Apakah Anda Yakin Akan Melakukan Posting Jurnal Transaksi Periode '" + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc.ToString() + "'", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // present loading
                frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                // The loops below run on the calling thread, so the progress window is repainted
                // only by the explicit Refresh calls on each row.
                frm.Loading2.Show();

                // Takes purchases that have a journal and a total, dated in the company's current
                // month and year. The subquery counts the jurnal lines per genjur, and ordering by
                // that count puts transactions with no lines first.
                string sqlCek = "select g.tanggal, g.noref, g.keltrans, p.noindex, p.nojurnal, (select count(noindex) from jurnal where genjurid=p.nojurnal) as jurnal "
                    + " from pembelian p inner join genjur g on p.nojurnal=g.noindex "
                    + " where p.nojurnal is not null and p.total_pembelian is not null "
                    + "  and (extract(month from g.tanggal) = (select periodmonth from company) and extract(year from g.tanggal) = (select periodyear from company)) "
                    + " order by jurnal, tanggal";
                // Counts only the rebuilt transactions, so the header shows rebuilt-so-far against
                // all rows, skipped ones included.
                int jumJurnalPembelian = 0;
                DataTable dtJurnalPembelian = FirebirdAccess.GetDataTable(sqlCek);
                foreach (DataRow rJurnalPembelian in dtJurnalPembelian.Rows)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.lbHeader.Text = "Posting Pembelian " + jumJurnalPembelian.ToString() + " dari " + dtJurnalPembelian.Rows.Count.ToString() + " Transaksi";
                        frm.Loading2.lbDetail.Text = "Posting Transaksi '" + rJurnalPembelian["noref"].ToString() + "'";
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();
                    }

                    // A transaction that already has jurnal lines is left untouched. Only a count
                    // of 0 is rebuilt.
                    if (MyConvert.ToInt32(rJurnalPembelian["jurnal"].ToString()) > 0)
                    {
                        // do nothing
                    }
                    else
                    {
                        int _kelTrans = MyConvert.ToInt32(rJurnalPembelian["keltrans"].ToString());
                        string _idTransaksi = rJurnalPembelian["nojurnal"].ToString();

                        // Any jurnal or jurnal2 rows still tied to this genjur are emptied and
                        // detached, not deleted. This keeps the new posting from adding to
                        // leftover lines.
                        FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + _idTransaksi + "'");
                        FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + _idTransaksi + "'");

                        // keltrans 3 goes to PostingJurnalKhususPembelian and 31 to
                        // PostingJurnalKhususReturPembelian. For 32 or any other value no special
                        // journal is made, but PostingJurnal2 still runs.
                        switch (_kelTrans)
                        {
                            case 3:
                                Accounting.PostingJurnalKhususPembelian(_idTransaksi);
                                break;
                            case 31:
                                Accounting.PostingJurnalKhususReturPembelian(_idTransaksi);
                                break;
                            case 32:
                                break;

                        }
                        Accounting.PostingJurnal2(_idTransaksi);

                        // Marks the genjur posted only after its journals are written.
                        FirebirdAccess.RunQuery("update genjur set isposted=1 where noindex = '" + _idTransaksi + "'");
                        jumJurnalPembelian++;
                    }
                }

                // The same selection for sales, using total_penjualan and the same period filter
                // and ordering.
                sqlCek = "select g.tanggal, g.noref, g.keltrans, p.noindex, p.nojurnal, (select count(noindex) from jurnal where genjurid=p.nojurnal) as jurnal "
                    + " from Penjualan p inner join genjur g on p.nojurnal=g.noindex "
                    + " where p.nojurnal is not null and p.total_penjualan is not null "
                    + "  and (extract(month from g.tanggal) = (select periodmonth from company) and extract(year from g.tanggal) = (select periodyear from company)) "
                    + " order by jurnal, tanggal";
                int jumJurnalPenjualan = 0;
                DataTable dtJurnalPenjualan = FirebirdAccess.GetDataTable(sqlCek);
                foreach (DataRow rJurnalPenjualan in dtJurnalPenjualan.Rows)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.lbHeader.Text = "Posting Penjualan " + jumJurnalPenjualan.ToString() + " dari " + dtJurnalPenjualan.Rows.Count.ToString() + " Transaksi";
                        frm.Loading2.lbDetail.Text = "Posting Transaksi '" + rJurnalPenjualan["noref"].ToString() + "'";
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();
                    }

                    if (MyConvert.ToInt32(rJurnalPenjualan["jurnal"].ToString()) > 0)
                    {
                        // do nothing
                    }
                    else
                    {
                        int _kelTrans = MyConvert.ToInt32(rJurnalPenjualan["keltrans"].ToString());
                        string _idTransaksi = rJurnalPenjualan["nojurnal"].ToString();
                        FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + _idTransaksi + "'");
                        FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + _idTransaksi + "'");

                        // keltrans 2 goes to PostingJurnalKhususPenjualan and 21 to
                        // PostingJurnalKhususReturPenjualan. For 22 or any other value nothing is
                        // posted before the row is marked.
                        switch (_kelTrans)
                        {
                            case 2:
                                Accounting.PostingJurnalKhususPenjualan(_idTransaksi);
                                break;
                            case 21:
                                Accounting.PostingJurnalKhususReturPenjualan(_idTransaksi);
                                break;
                            case 22:
                                break;

                        }

                        FirebirdAccess.RunQuery("update genjur set isposted=1 where noindex = '" + _idTransaksi + "'");
                        jumJurnalPenjualan++;
                    }
                }

                // close loading
                if (frm.Loading2 != null)
                {
                    // Runs once, after both loops have finished.
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                MessageBox.Show("Jurnal Telah di Posting");
            }
        }

        private void exportDataKeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both menu items use frmExportImportJson. The flag passed to RunExportImport picks
            // export (true) or import (false).
            frm.ExportImportData = new Data_Master.frmExportImportJson();
            frm.ExportImportData.RunExportImport(true);
            frm.ExportImportData.ShowDialog(frm.MainForm);
        }

        private void importDataDariFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ExportImportData = new Data_Master.frmExportImportJson();
            frm.ExportImportData.RunExportImport(false);
            frm.ExportImportData.ShowDialog(frm.MainForm);
        }

        private void importLokasiPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportLokasiBarang = null;
            // AssignedForm is asked for an open frmImportLokasiBarang. Only when none is found is
            // a new maximized MDI child created and prepared with RunImportLokasi before Show.
            // Otherwise the open window is brought forward, so a second one is not opened.
            if ((frm.ImportLokasiBarang = ((Data_Master.Import.frmImportLokasiBarang)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportLokasiBarang)))) == null)
            {
                frm.ImportLokasiBarang = new Data_Master.Import.frmImportLokasiBarang();
                frm.ImportLokasiBarang.MdiParent = frm.MainForm;
                frm.ImportLokasiBarang.WindowState = FormWindowState.Maximized;
                frm.ImportLokasiBarang.RunImportLokasi();
                frm.ImportLokasiBarang.Show();
            }
            else
            {
                frm.ImportLokasiBarang.Activate();
            }
        }

        private void infoExportImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh info dialog is prepared and shown modally on every click.
            Data_Master.frmInfoExportImport _frmInfo = new Data_Master.frmInfoExportImport();
            _frmInfo.RunInfoExportImport();
            _frmInfo.ShowDialog(frm.MainForm);
        }

        private void exportGambarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void daftarUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each pop-up handler puts a new frmDataPopUp in frm.DataPopUp, chooses its list with
            // a Run method, and shows it modally over the main form.
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunMobileDataUser();
            frm.DataPopUp.ShowDialog(frm.MainForm);
        }

        private void dataGolonganToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dataGolonganPelangganToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            // The Pelanggan, Supplier and Karyawan items pass 0, 1 and 2 to RunDataGol.
            frm.DataPopUp.RunDataGol(0);
            frm.DataPopUp.ShowDialog(frm.MainForm);
        }

        private void dataGolonganSupplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataGol(1);
            frm.DataPopUp.ShowDialog(frm.MainForm);
        }

        private void dataGolonganKaryawanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataGol(2);
            frm.DataPopUp.ShowDialog(frm.MainForm);
        }

        private void limitasiKelompokPerGolonganToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunMobileLimitInvg();
            frm.DataPopUp.ShowDialog(frm.MainForm);
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            try
            {
            }
            catch { }
        }

        private void windowToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Brings every item's stock in every warehouse to zero by recording a stock opname. Each
        /// warehouse gets one genjur. Each item with nonzero stock there gets an opposite journal
        /// line and a mutation, and its warehouse stock, total stock and cost are then recomputed.
        /// </summary>
        private void ResetStokBarang()
        {
            // show loading
            frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
            frm.Loading2.Show();

            DataTable dtGudang = FirebirdAccess.GetDataTable("select noindex,namagudang from gudang");
            foreach (DataRow rowGD in dtGudang.Rows)
            {
                // The index, reference number and transaction number are drawn anew for each
                // warehouse from the current year and month, so each warehouse has its own opname
                // document.
                string _noIndexNewGenJur = FirebirdAccess.GetTableNoindex("GenJur");
                int _noRefStockOpname = MyFunction.GetNomorRef(KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month);
                string _noTransStockOpname = MyFunction.GetNomorTransaksi(KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month, _noRefStockOpname);
                // The month and day are not zero-padded, so the fifth day of March is written as
                // year-3-5.
                string _tglStockOpname = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();

                List<string> sqlGenJur = new System.Collections.Generic.List<string>();
                sqlGenJur.Add("insert into genjur(");
                sqlGenJur.Add("noindex, keltrans, deptid, tanggal, noref, isedited, userinput, isposted, ispending");
                sqlGenJur.Add(") VALUES (");
                // The genjur is inserted with isposted 1 while its lines are written. It is set
                // back to 0 after the last item of the warehouse.
                sqlGenJur.Add("'" + _noIndexNewGenJur + "', " + KelTrans.StockOpname.ToString() + ", " + Variables.DefaultDept.ToString() + ", '" + _tglStockOpname + "', '" + _noTransStockOpname + "', 'F', '" + Variables.AppUserID + "', 1, 0");
                sqlGenJur.Add(")");
                string _sqlScriptGenJur = "";
                foreach (string s in sqlGenJur)
                {
                    _sqlScriptGenJur += s;
                }
                FirebirdAccess.RunSQLScript(_sqlScriptGenJur);

                string _idgudang = rowGD["noindex"].ToString();
                // Takes only stockpergudang rows of this warehouse with stock != 0. The account is
                // read from the setupprogram row whose keterangan is
                // Persediaan_OpnameGunakanAkunLain, and the price comes from inv.hargabeli.
                string sqlGetBarang = "select inv.noindex as idbarang, inv.kode, inv.nama, inv.satuan as idsatuan, inv.metodehpp, s.gudang as idGudang, s.stock, (select sp.strvalue from setupprogram sp where sp.keterangan = 'Persediaan_OpnameGunakanAkunLain') as akunopname, inv.hargabeli as hpp "
                    + " from inventory inv "
                    + " inner join stockpergudang s on s.kodebarang = inv.noindex "
                    + " where s.gudang = '" + _idgudang + "' and s.stock != 0";
                int _numBarang = 1;
                DataTable dtBarang = FirebirdAccess.GetDataTable(sqlGetBarang);
                foreach (DataRow rowBarang in dtBarang.Rows)
                {
                    // kode, nama, metodehpp, idbarang, satuan, akunopname, stock, hpp
                    string _nama = rowBarang["nama"].ToString();
                    int _metodehpp = MyConvert.ToInt32(rowBarang["metodehpp"]);

                    frm.Loading2.lbHeader.Text = "Impor Stock Opname - " + _numBarang.ToString() + " dari " + dtBarang.Rows.Count.ToString() + "Gudang : " + rowGD["namagudang"].ToString();
                    frm.Loading2.lbDetail.Text = "Impor Stock Opname '" + _nama + "'";
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();

                    string _idbarang = rowBarang["idbarang"].ToString();
                    string _satuan = rowBarang["idsatuan"].ToString();
                    string _akunopname = rowBarang["akunopname"].ToString();
                    double _stock = MyConvert.ToDouble(rowBarang["stock"]);
                    double _hpp = MyConvert.ToDouble(rowBarang["hpp"]);

                    // The opposite of the current stock: a stock of 5 gives -5 and a stock of -2
                    // gives 2.
                    double _qtyassigned = -1 * _stock;
                    List<string> sqlBarang = new System.Collections.Generic.List<string>();
                    sqlBarang.Add("INSERT INTO JURNAL_PERSEDIAAN (");
                    sqlBarang.Add("GENJURID, KODEBARANG, JUMLAH, SATUAN, HARGA, AKUN, GUDANG, GUDANG2, IDSATUANPENGALI, QTYSATUANPENGALI ");
                    sqlBarang.Add(") VALUES (");
                    // JUMLAH is the negated stock and HARGA is the purchase price, both written
                    // with the invariant culture so the SQL gets a decimal point. Both warehouse
                    // columns hold the same warehouse, with a multiplier of 1.
                    sqlBarang.Add("'" + _noIndexNewGenJur + "', '" + _idbarang + "', " + (-1 * _stock).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + _satuan + "', " + _hpp.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + _akunopname + "', '" + _idgudang + "', '" + _idgudang + "', '" + _satuan + "', 1");
                    sqlBarang.Add(")");
                    string _sqlScriptBarang = "";
                    foreach (string s in sqlBarang)
                    {
                        _sqlScriptBarang += s;
                    }

                    FirebirdAccess.RunQuery(_sqlScriptBarang);

                    // A positive amount (the stock was negative) enters as masuk. Otherwise the
                    // absolute value leaves as keluar, with HargaJual set to hpp, and
                    // UpdateTerjualMutasiPersediaan then allots it by the item's metodehpp.
                    // Example: stock 5 writes keluar 5, and stock -2 writes masuk 2.
                    if (_qtyassigned > 0)
                    {
                        FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + _idbarang + "', '" + _idgudang + "', '" + _noIndexNewGenJur + "', " + Math.Abs(_qtyassigned).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, " + _hpp.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 0)");
                    }
                    else
                    {
                        FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + _idbarang + "', '" + _idgudang + "', '" + _noIndexNewGenJur + "', 0, " + Math.Abs(_qtyassigned).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + _hpp.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, " + _hpp.ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
                        Persediaan.UpdateTerjualMutasiPersediaan(_noIndexNewGenJur, _idbarang, _idgudang, Math.Abs(_qtyassigned), _metodehpp);
                    }

                    // Recomputes the warehouse stock as the sum of masuk minus the sum of keluar
                    // over mutations whose genjur has a keltrans. This now includes the opname row
                    // just written.
                    string sql = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock "
                    + "from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex "
                    + "where g.keltrans is not null "
                    + "and mut.kodebarang = '" + _idbarang + "' "
                    + "and mut.gudang = '" + _idgudang + "'";

                    Persediaan.UpdateStokPerGudang(_idbarang, _idgudang, MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "stock")));
                    // The total stock comes from GetStockPersediaan with "-1", and the cost from
                    // GetHargaPokok for this warehouse at the opname date.
                    Persediaan.UpdateInventory(_idbarang, Persediaan.GetStockPersediaan(_idbarang, "-1"), 0, Persediaan.GetHargaPokok(_idbarang, _idgudang, 1, _tglStockOpname));
                    _numBarang++;
                }

                FirebirdAccess.RunQuery("update genjur set isposted=0 where noindex = '" + _noIndexNewGenJur + "'");
            }

            // close loading
            if (frm.Loading2 != null)
            {
                frm.Loading2.isClose = false;
                frm.Loading2.Close();
                frm.Loading2.Dispose();
            }
        }

        private void resetStokSeluruhBarangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string msg = "Reset Stok Barang Akan Membuat Seluruh Stok Menjadi 0.\n\rApakah Anda Yakin Tetap Melanjutkan??";
            // Runs the reset only on Yes. The closing message appears after every warehouse has
            // been processed.
            if (MessageBox.Show(msg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                ResetStokBarang();
                MessageBox.Show("Reset Stok Barang Telah Selesai.");
            }
        }

        /// <summary>
        /// Builds the penjualan_detail part of a test sale. It takes the first jumBaris active
        /// items by name, each at quantity 1 and hargajual, in the default currency and warehouse.
        /// The text is the table name and "|", then key='value' pairs joined by "::", with each row
        /// ended by "--". The ref totals add price, tax and service: an item of 10000 with 10
        /// percent tax and 5 percent service adds 10000, 1000 and 500.
        /// </summary>
        private string getSqlPenjualanDetail(int jumBaris, string _idPenjualan, ref double totalPenjualan, ref double totalPajak, ref double totalService)
        {
            string _sqlFinal = "penjualan_detail|";
            // "first N skip 0" limits the rows in Firebird. The left joins keep items that have no
            // tax or service record.
            string sqlCek = "select first " + jumBaris.ToString() + " skip 0 inv.noindex, inv.kode, inv.satuan, inv.hargajual,"
                + " inv.pajakpenjualan, inv.idservice, p.pajak as persen_pajak, s.persenservice as persen_service "
                + " from inventory inv left outer join pajak p on inv.pajakpenjualan = p.noindex left outer join h_service s on inv.idservice = s.noindex where inv.isactive = 1 order by inv.nama";
            DataTable dtBarangJual = FirebirdAccess.GetDataTable(sqlCek);
            foreach (DataRow rw in dtBarangJual.Rows)
            {
                // Each detail row gets its own new noindex.
                string _noIndex = FirebirdAccess.GetTableNoindex("penjualan_detail");
                string _idpenj = _idPenjualan;
                string _idbarang = rw["noindex"].ToString();
                double _qtyorder = 1;
                double _qty = 1;
                double _harga1 = MyConvert.ToDouble(rw["hargajual"]);
                string _satuan = rw["satuan"].ToString();
                double _diskon = 0;
                double _diskoncurrency = 0;
                string _idpajak = rw["PAJAKPENJUALAN"].ToString();
                string _idservice = rw["idservice"].ToString();
                string _idcurr = Variables.DefaultCurrencyID;
                string _idgudang = Variables.DefaultGudang;
                string _idsatuanpengali = rw["satuan"].ToString();
                double _qtysatuanpengali = 1;
                string _keterangan = "";

                string _kodescan = rw["kode"].ToString();
                int _apotek_isracik = 0;
                string _batchno = "";
                // Holds the word null, which is then wrapped in quotes like every other value.
                string _exDate = "null";
                double _apotek_tuslah = 0;
                double _apotek_embalase = 0;
                double _apotek_biayaracik = 0;
                double _apotek_markup = 0;
                double persServ = MyConvert.ToDouble(rw["persen_service"]);
                double persPajak = MyConvert.ToDouble(rw["persen_pajak"]);
                _sqlFinal += "noindex='" + _noIndex + "'"
                    + "::indexpenjualan='" + _idpenj + "'"
                    + "::kodebarang='" + _idbarang + "'"
                    + "::qtyorder='" + _qtyorder + "'"
                    + "::qty='" + _qty + "'"
                    + "::harga1='" + _harga1 + "'"
                    + "::satuan='" + _satuan + "'"
                    + "::diskon='" + _diskon + "'"
                    + "::diskon_currency='" + _diskoncurrency + "'"
                    + "::idpajak='" + _idpajak + "'"
                    + "::currencyid='" + _idcurr + "'"
                    + "::gudang='" + _idgudang + "'"
                    + "::idsatuanpengali='" + _idsatuanpengali + "'"
                    + "::qtysatuanpengali='" + _qtysatuanpengali + "'"
                    + "::keterangan='" + _keterangan + "'"
                    + "::apotek_isracik='" + _apotek_isracik + "'"
                    + "::apotek_tuslah='" + _apotek_tuslah + "'"
                    + "::apotek_embalase='" + _apotek_embalase + "'"
                    + "::apotek_biayaracik='" + _apotek_biayaracik + "'"
                    + "::kodescan='" + _kodescan + "'"
                    + "::apotek_markup='" + _apotek_markup + "'"
                    + "::idservice='" + _idservice + "'"
                + "::batchno ='" + _batchno + "'"
                    + "::exdate='" + _exDate + "'"
                + "--";
                totalPenjualan += _harga1;
                // Tax and service are percentages of the unit price times quantity 1, with no
                // discount.
                totalPajak += (persPajak / 100) * _harga1;
                totalService += (persServ / 100) * _harga1;
            }

            return _sqlFinal;
        }

        private void fakturPenjualanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string msg = "Apakah Anda Akan Melakuan Testing Input Transaksi Faktur Penjualan?";
            if (MessageBox.Show(msg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                string _jumTransaksi = "0";
                // The count is typed into the ref string, and only a value above zero lets the
                // test continue.
                MyFunction.ShowInputDialog(ref _jumTransaksi, "Masukkan Jumlah Pengulangan Transaksi");
                if (MyConvert.ToInt32(_jumTransaksi) > 0)
                {
                    int jumTrans = MyConvert.ToInt32(_jumTransaksi);
                    string _jumBarang = "0";
                    MyFunction.ShowInputDialog(ref _jumBarang, "Masukkan Jumlah Barang Per Transaksi");
                    int jumBarang = MyConvert.ToInt32(_jumBarang);
                    // With no positive item count, no sale is created, but the closing block and
                    // the message below still run.
                    if (jumBarang > 0)
                    {
                        // run loading
                        frm.Loading2 = new frmLoading2();
                        frm.Loading2.Show();
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.lbHeader.Text = "Simpan Transaksi";
                            frm.Loading2.lbDetail.Text = "Harap Tunggu, Sedang Menyimpan Transaksi";
                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();
                        }

                        int _numLoop = 0;
                        while (_numLoop < jumTrans)
                        {
                            frm.Loading2.lbDetail.Text = "Pengulangan Transaksi ke-" + (_numLoop + 1).ToString() + ", Jumlah Barang " + jumBarang.ToString();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();

                            // A fresh reference number, genjur index and penjualan index are taken
                            // on every repetition, so each test sale is a separate transaction.
                            int _noRef = MyFunction.GetNomorRef(KelTrans.Penjualan, System.DateTime.Now.Year, System.DateTime.Now.Month);
                            string _idGen = FirebirdAccess.GetTableNoindex("GenJur");
                            string _idPenj = FirebirdAccess.GetTableNoindex("PENJUALAN");

                            double totPenj = 0;
                            double totTax = 0;
                            double totSer = 0;
                            string _sqlDetail = getSqlPenjualanDetail(jumBarang, _idPenj, ref totPenj, ref totTax, ref totSer);
                            string strTransaksi = MyFunction.GetNomorTransaksi(KelTrans.Penjualan, DateTime.Now.Year, DateTime.Now.Month, _noRef);

                            string _notePenj = "Test Faktur Penjualan " + Variables.AppUserName + " - " + (_numLoop + 1).ToString();
                            string _tglPenj = MyConvert.ToValDate(DateTime.Now);
                            string _tgtenjualan = MyConvert.ToValDate(DateTime.Now);
                            int _idepartment = Variables.DefaultDept;
                            string _useridinput = Variables.AppUserID;
                            string _useridedit = "";
                            string _isedited = "";

                            double _diskonPersen = 0;
                            double _diskonNominal = 0;
                            double _total_biaya = 0;

                            string _telppasien = "";
                            string _alamatpasien = "";
                            double _apotek_totaltuslah = 0;
                            double _apotek_totalembalase = 0;
                            string _akunpenjualan = AkunPenting.AkunPenjualanTunai;
                            string _akunbiaya = AkunPenting.AkunOngkosKirimPenjualan;
                            string _akundiskon = AkunPenting.AkunDiskonPenjualan;
                            string _akunuangmuka = AkunPenting.AkunUangMukaPenjualan;
                            int _tipePenj = 2;
                            string _top = "1-1";
                            string _nomorPO = "";
                            string _idcustomer = POSVar.IDPelanggan;
                            int _isTunai = 1;
                            string _idsalesman = "";
                            double _totPajak = totTax;
                            double _totServNom = totSer;
                            int _totItemPaid = 0;
                            double _totPembayaran = 0;
                            // Items plus tax plus service plus cost minus discount. Cost and
                            // discount are 0 here, so with the example item the total is 11500.
                            double totalBiaya = totPenj + totTax + totSer + _total_biaya - _diskonNominal;

                            string _apotek_akunkomisidokter = "";
                            int _apotek_isresep = 0;

                            List<string> sL = new System.Collections.Generic.List<string>();
                            // The genjur row is flagged istest 1. The delete handler selects rows
                            // by that flag.
                            sL.Add("genjur|noindex='" + _idGen + "'::keltrans='" + KelTrans.Penjualan.ToString() + "'::deptid='" + _idepartment.ToString() + "'::tanggal='" + _tglPenj + "'::noref='" + strTransaksi + "'::keterangan='" + _notePenj + "'::isedited='" + _isedited + "'::userinput='" + _useridinput + "'::useredit='" + _useridedit + "'::isposted='1'::istest='1'::ispending='0'");
                            // The sale is cash and unpending, for the POSVar customer and default
                            // warehouse, and its posting accounts are taken from AkunPenting.
                            sL.Add("penjualan|noindex='" + _idPenj + "'::nojurnal='" + _idGen + "'::idcustomer='" + _idcustomer + "'::istunai='" + _isTunai.ToString() + "'::orderclose='0'::tglpengantaran='" + _tgtenjualan + "'::shipvia='1-1'::gudang='" + Variables.DefaultGudang + "'::tipepenjualan='" + _tipePenj.ToString() + "'::top='" + _top + "'::nomorpo='" + _nomorPO + "'::total_penjualan='" + totalBiaya.ToString() + "'::total_biaya='" + _total_biaya.ToString() + "'::diskon_persen='" + _diskonPersen.ToString() + "'::diskon_nominal='" + _diskonNominal.ToString() + "'::total_pajak='" + _totPajak.ToString() + "'::akunpenjualan='" + _akunpenjualan + "'::akunbiaya='" + _akunbiaya + "'::akundiskon='" + _akundiskon + "'::akunuangmuka='" + _akunuangmuka + "'::idsalesman='" + _idsalesman + "'::diskon_dalam='" + SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") + "'::diskon_per='" + SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") + "'::apotek_totaltuslah='" + _apotek_totaltuslah.ToString() + "'::apotek_totalembalase='" + _apotek_totalembalase.ToString() + "'::apotek_akuntuslah='" + AkunPenting.AkunApotekTuslah + "'::apotek_akunembalase='" + AkunPenting.AkunApotekEmbalase + "'::apotek_akunkomisidokter='" + _apotek_akunkomisidokter + "'::apotek_isresep='" + _apotek_isresep.ToString() + "'::apotek_telppasien='" + _telppasien + "'::apotek_alamatpasien='" + _alamatpasien + "'::total_service='" + _totServNom + "'::isjasa='0'::pos_sisapiutang='" + POSVar.PosSisaPiutang + "'::pos_jumlahbayar='" + _totPembayaran.ToString() + "'::pos_bayardengan='" + _totItemPaid + "'::pos_bayarpiutang='" + POSVar.BayarPiutang + "'");
                            sL.Add(_sqlDetail);
                            // Genjur, penjualan and detail go to the service in a single
                            // simpanpenjualan call. A failure shows Variables.ResponseRest and the
                            // loop goes on to the next repetition.
                            if (!MyFunction.PostingTransaksi("simpanpenjualan", sL, 0))
                            {
                                MessageBox.Show(Variables.ResponseRest, "Gagal Simpan + " + strTransaksi + "-" + Variables.AppUserName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            _numLoop++;
                        }
                    }

                    // close loading
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }

                    // Transaksi Penjualan Selesai.  
                    MessageBox.Show("berhasil melakukan testing input transaksi");
                }
            }
        }

        private void deleteFakturPenjualanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string msg = "Apakah Anda Akan Menghapus Test Transaksi Faktur Penjualan?";
            if (MessageBox.Show(msg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // run loading
                frm.Loading2 = new frmLoading2();
                frm.Loading2.Show();

                // Picks the genjur rows with keltrans 2 and istest 1, which are the sales flagged
                // by the test handler.
                string sqlCek = "select g.noindex, g.noref from genjur g where g.keltrans = 2 and g.istest = 1";
                DataTable dtGen = FirebirdAccess.GetDataTable(sqlCek);
                foreach (DataRow rowGen in dtGen.Rows)
                {
                    string noIndex = rowGen["noindex"].ToString();
                    string noRef = rowGen["noref"].ToString();
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.lbHeader.Text = "Hapus Transaksi";
                        frm.Loading2.lbDetail.Text = "Harap Tunggu, Sedang Menghapus Transaksi '" + noRef + "'";
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();
                    }

                    // Each sale is deleted by its genjur index. A failure shows the service
                    // response and the loop continues.
                    if (!MyFunction.PostingTransaksi("deletepenjualan", noIndex, 0))
                    {
                        MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // close loading
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }

                // Transaksi Penjualan Selesai.  
                MessageBox.Show("berhasil menghapus testing input transaksi penjualan");
            }
        }

        private void updateEDDanBatchPenjualanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Mengupdate Ed dan Batch Seluruh Transaksi Penjualan ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // run loading
                    frm.Loading2 = new frmLoading2();
                    frm.Loading2.Show();
                    int urutan = 1;

                    // Covers every non-pending keltrans-2 genjur whose sale has a total, across
                    // all periods.
                    string sqlCek = "select g.noindex, g.noref from genjur g inner join penjualan p on p.nojurnal = g.noindex where g.keltrans = 2 and p.total_penjualan is not null and g.ispending = 0 ";
                    DataTable dtGen = FirebirdAccess.GetDataTable(sqlCek);
                    foreach (DataRow rowGen in dtGen.Rows)
                    {
                        string noIndex = rowGen["noindex"].ToString();
                        string noRef = rowGen["noref"].ToString();
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.lbHeader.Text = "Update Ed dan Batch Transaksi " + urutan.ToString() + " dari " + dtGen.Rows.Count.ToString();
                            frm.Loading2.lbDetail.Text = "Harap Tunggu, Sedang Mengupdate Transaksi '" + noRef + "'";
                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();
                        }

                        // On a failed update the progress window is closed, but the loop continues
                        // with the next sale.
                        if (!MyFunction.UpdateExDatePenjualan(noIndex))
                        {
                            // error
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.isClose = false;
                                frm.Loading2.Close();
                                frm.Loading2.Dispose();
                            }
                        }
                        urutan += 1;
                    }

                    // close loading
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show("Berhasil Mengupdate Ed dan Batch transaksi penjualan");
                }
                catch (Exception)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                }
            }
        }

        private void historyExpireDateDanBatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
    }
}
