/*
 * Rebuilds the accounting journal and stock movements for a posted sales journal number,
 * recalculates how outgoing stock quantities are matched against earlier incoming stock, and keeps
 * the main window's online status bar current. repostingpenjualan deletes the derived rows for one
 * journal number, reads its header and detail rows, and builds journal SQL through
 * Accounting.sqlJurnal and stock SQL for mutasipersediaan, then posts through
 * MyFunction.PostingTransaksi. The recalculation handler resets the terjual counts for each
 * warehouse and item, reallocates every outgoing row across incoming rows in date order, and can
 * call repostingpenjualan for sales inside a chosen date range. A timer polls connectivity and
 * redraws the status bar through updateStatusBar. All SQL is built by string concatenation, with
 * text values passed through SqlStr.
 */
using BriviVan.Data_Master;
using BriviVan.Data_Master.Data_Filter;
using System;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Threading;

namespace BriviVan
{
    public partial class MainForm : Form
    {
        #region repostingpenjualan
        /// <summary>
        /// Reposts one journal number: the deletes and unposting must succeed before anything is
        /// rebuilt, then each header row adds journal lines and each non-service detail adds a
        /// stock movement. thn and bln, taken from the transaction date, are passed to every
        /// sqlJurnal call. On a missing revenue or inventory account, or on a failed posting call,
        /// it shows a message and returns.
        /// </summary>
        private void repostingpenjualan(string idGenjur, DateTime dttgltrans, int deptid)
        {
            string strsql = "";
            string strsqljurnal = "";
            string strsqlhpp = "";
            int thn = dttgltrans.Year;
            int bln = dttgltrans.Month;
            // Date text built from the year plus the month and day formatted by
            // MyFunction.GetNoJurnal with "00"; it is only used as the cost date passed to
            // Persediaan.GetHargaPokok.
            string tanggal = dttgltrans.Year.ToString() + "-" + MyFunction.GetNoJurnal(dttgltrans.Month, "00") + "-" + MyFunction.GetNoJurnal(dttgltrans.Day, "00");


            // Removes the detail-allocation rows, the stock movements and the posted journal for
            // this journal number first, so rebuilding does not add a second copy next to the old
            // entries.
            strsql = "delete from penjualan_detail_rincian where nojurnal = '" + SqlStr(idGenjur) + "'; " +
                     "delete from mutasipersediaan where nojurnal = '" + SqlStr(idGenjur) + "'; " +
                     Accounting.sqlUnpostingJurnal(idGenjur);

            // Nothing is rebuilt unless the whole delete and unpost script reports success; on
            // failure the method ends silently.
            if (FirebirdAccess.RunSQLScript(strsql))
            {

                // Header rows are matched by journal number; the loop body treats each row as one
                // sale with its own charges and details.
                DataTable dt = FirebirdAccess.GetDataTable("select * from penjualan where nojurnal = '" + SqlStr(idGenjur) + "'");

                foreach (DataRow row in dt.Rows)
                {
                    string indexpenjualan = row["noindex"].ToString();
                    int isdiskonfaktur = MyConvert.ToInt32(row["DISKON_DALAM"]);
                    double penjualan = MyConvert.ToDouble(row["total_penjualan"]);
                    string akunpenjualan = MyConvert.ToStr(row["akunpenjualan"]);
                    double biaya = MyConvert.ToDouble(row["total_biaya"]);
                    string akunbiaya = MyConvert.ToStr(row["akunbiaya"]);
                    double diskon = MyConvert.ToDouble(row["diskon_nominal"]);
                    string akundiskon = MyConvert.ToStr(row["akundiskon"]);
                    double tuslah = MyConvert.ToDouble(row["apotek_totaltuslah"]);
                    string akuntuslah = MyConvert.ToStr(row["apotek_akuntuslah"]);
                    double embalase = MyConvert.ToDouble(row["apotek_totalembalase"]);
                    string akunembalase = MyConvert.ToStr(row["apotek_akunembalase"]);
                    double nilaikomisidokter = MyConvert.ToDouble(row["apotek_dokternominal"]);
                    string akunkomisidokter = MyConvert.ToStr(row["apotek_akunkomisidokter"]);
                    double nilaikomisiruangan = MyConvert.ToDouble(row["apotek_ruangannominal"]);
                    string akunkomisiruangan = MyConvert.ToStr(row["apotek_akunkomisiruangan"]);
                    int ishargajualincludepajak = MyConvert.ToInt32(row["ISHARGAJUALINCTAX"]);

                    // Each header charge is written only when positive, so zero or negative costs,
                    // discounts, fees and commissions add no journal line. The discount goes in
                    // the fourth sqlJurnal argument and the other charges in the fifth.
                    if (biaya > 0)
                    {
                        strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akunbiaya, deptid, 0, biaya, thn, bln);
                    }

                    if (diskon > 0)
                    {
                        strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akundiskon, deptid, diskon, 0, thn, bln);
                    }
                    if (tuslah > 0)
                    {
                        strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akuntuslah, deptid, 0, tuslah, thn, bln);
                    }

                    if (embalase > 0)
                    {
                        strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akunembalase, deptid, 0, embalase, thn, bln);
                    }

                    if (nilaikomisidokter > 0)
                    {
                        strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akunkomisidokter, deptid, 0, nilaikomisidokter, thn, bln);
                    }

                    if (nilaikomisiruangan > 0)
                    {
                        strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akunkomisiruangan, deptid, 0, nilaikomisiruangan, thn, bln);
                    }

                    // The line for akunpenjualan is always written, even when total_penjualan is
                    // zero, with the amount in the fourth argument.
                    strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akunpenjualan, deptid, penjualan, 0, thn, bln);

                    double totalpajak = 0;
                    double totalservice = 0;
                    // Detail rows are linked through indexpenjualan, which holds the header's
                    // noindex value.
                    DataTable dtdetail = FirebirdAccess.GetDataTable("select * from penjualan_detail where indexpenjualan = '" + SqlStr(indexpenjualan) + "'");
                    foreach (DataRow rowdetail in dtdetail.Rows)
                    {
                        string kodeinv = MyConvert.ToStr(rowdetail["KODEBARANG"]);
                        string idpajak = MyConvert.ToStr(rowdetail["IDPAJAK"]);
                        double diskonpersen_detail = MyConvert.ToDouble(rowdetail["DISKON"]);
                        double diskon_detail = MyConvert.ToDouble(rowdetail["DISKON_CURRENCY"]);
                        string gudang = MyConvert.ToStr(rowdetail["GUDANG"]);
                        double PPN = MyConvert.ToDouble(rowdetail["PERSENPAJAK"]);
                        double PPNService = MyConvert.ToDouble(rowdetail["PERSENSERVICE"]);
                        double total_detail = MyConvert.ToDouble(rowdetail["TOTAL"]);

                        // Two tax formulas: with tax-inclusive prices the tax is pulled out of the
                        // total, e.g. total 110 at 10% gives 110 - 110/1.1 = 10; otherwise it is
                        // added on top, e.g. total 100 at 10% gives 10. Service charge uses the
                        // same two formulas with PERSENSERVICE.
                        if (ishargajualincludepajak == 1)
                        {
                            totalpajak = totalpajak + (total_detail - (total_detail / ((100 + PPN) / 100)));
                            totalservice = totalservice + (total_detail - (total_detail / ((100 + PPNService) / 100)));
                        }
                        else
                        {
                            totalpajak = totalpajak + (total_detail * (PPN / 100));
                            totalservice = totalservice + (total_detail * (PPNService / 100));
                        }

                        double jumlah_detail = MyConvert.ToDouble(rowdetail["QTY"]);
                        double harga_detail = MyConvert.ToDouble(rowdetail["HARGA1"]);
                        double qtysatuanpengali = MyConvert.ToDouble(rowdetail["QTYSATUANPENGALI"]);
                        // Converts the sold unit to the base unit: 2 boxes with multiplier 12 give
                        // qtyx 24, and a box price of 120 gives hargaxx 10 per base unit. A
                        // multiplier of 0 makes qtyx 0 and, being double division, makes hargaxx
                        // infinite or NaN rather than throwing.
                        double qtyx = jumlah_detail * qtysatuanpengali;
                        double hargaxx = harga_detail / qtysatuanpengali;

                        double nilai_pajak = 0;
                        string akun_pajak = "";

                        // The tax rate and tax account come from the pajak table by the detail's
                        // IDPAJAK; if several rows match, the last one read wins, and with none
                        // the rate stays 0, so no tax line is written.
                        string strsqlpajak = "select pajak as nilai_pajak, akunjual as akun_pajak_jual from pajak where noindex = '" + SqlStr(idpajak) + "'";
                        DataTable dtpajak = FirebirdAccess.GetDataTable(strsqlpajak);
                        foreach (DataRow rowpajak in dtpajak.Rows)
                        {
                            nilai_pajak = MyConvert.ToDouble(rowpajak["nilai_pajak"]);
                            akun_pajak = MyConvert.ToStr(rowpajak["akun_pajak_jual"]);
                        }

                        string kodepersediaan = "";
                        string namapersediaan = "";
                        double hargabeli_inv = 0;
                        string akun_persediaan = "";
                        string akun_hpp = "";
                        string akunpendapatan = "";
                        string akunpengirimanjual = "";
                        int metodehpp = -1;
                        int isjasa = 0;
                        int israkitan = 0;
                        string koderakitan = "";
                        int isambilharganol = 0;
                        int isexdate = 0;

                        // Item settings are read from inventory by the detail's KODEBARANG value;
                        // with no match the accounts stay empty and isjasa stays 0, so the
                        // revenue-account check below stops the posting.
                        string strsqlitem = "select inv.kode, inv.nama, inv.akunpersediaan, inv.akunpendapatan, inv.akunhpp, inv.akunkonsinyasi, inv.akunbeban, inv.akunreturpenjualan, inv.akunpengirimanjual, inv.metodehpp, inv.isjasa, " +
                                            "inv.ishppsamadenganhargajual, inv.isexdate, inv.hargabeli, inv.israkitan, inv.koderakitan from inventory inv where inv.noindex = '" + SqlStr(kodeinv) + "'; ";

                        DataTable dtitem = FirebirdAccess.GetDataTable(strsqlitem);
                        foreach (DataRow rowitem in dtitem.Rows)
                        {
                            kodepersediaan = MyConvert.ToStr(rowitem["kode"]);
                            namapersediaan = MyConvert.ToStr(rowitem["nama"]);
                            hargabeli_inv = MyConvert.ToDouble(rowitem["hargabeli"]);
                            akun_persediaan = MyConvert.ToStr(rowitem["akunpersediaan"]);
                            akun_hpp = MyConvert.ToStr(rowitem["akunhpp"]);
                            akunpendapatan = MyConvert.ToStr(rowitem["akunpendapatan"]);
                            akunpengirimanjual = MyConvert.ToStr(rowitem["akunpengirimanjual"]);
                            metodehpp = MyConvert.ToInt32(rowitem["metodehpp"]);
                            isjasa = MyConvert.ToInt32(rowitem["isjasa"]);
                            israkitan = MyConvert.ToInt32(rowitem["israkitan"]);
                            koderakitan = MyConvert.ToStr(rowitem["KODERAKITAN"]);
                            isambilharganol = MyConvert.ToInt32(rowitem["ishppsamadenganhargajual"]);
                            isexdate = MyConvert.ToInt32(rowitem["isexdate"]);
                        }

                        double penjualan_dpp = 0;

                        // The header's DISKON_DALAM picks the discount form: 0 uses the detail
                        // percentage, e.g. 3 × (50 − 10% of 50) = 135; any other value uses the
                        // per-unit amount DISKON_CURRENCY, e.g. 3 × (50 − 4) = 138.
                        if (isdiskonfaktur == 0)
                        {
                            penjualan_dpp = jumlah_detail * (harga_detail - ((diskonpersen_detail / 100) * harga_detail));
                        }
                        else
                        {
                            penjualan_dpp = jumlah_detail * (harga_detail - (diskon_detail));
                        }

                        double hpp = 0;
                        // Tax is charged on the discounted amount at the pajak table rate, e.g.
                        // 135 at 10% gives 13.5 in the fifth argument of the tax account line.
                        double nilaipajak = penjualan_dpp * (nilai_pajak / 100);

                        if (nilaipajak > 0)
                        {
                            strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akun_pajak, deptid, 0, nilaipajak, thn, bln);
                        }

                        // Each detail needs an item revenue account; the discounted amount goes in
                        // its fifth argument.
                        if (!string.IsNullOrEmpty(akunpendapatan))
                        {
                            strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akunpendapatan, deptid, 0, penjualan_dpp, thn, bln);
                        }
                        else
                        {
                            // The loading window is closed before the message so the modal error
                            // box is not left behind it.
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.isClose = false;
                                frm.Loading2.Close();
                                frm.Loading2.Dispose();

                            }

                            string pesan = "Akun Pendapatan '" + kodepersediaan + "-" + namapersediaan + "' Kosong.||" + "Setting dulu Akun Pendapatan atas persediaan tersebut kemudian simpan ulang.";
                            MessageBox.Show(pesan, "Gagal Posting", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Only items with isjasa 0 get a cost entry and a stock movement; service
                        // items stop after the revenue line.
                        if (isjasa == 0)
                        {
                            double hppperunit;
                            //Hitung diskon dari hpp sesuai dengan persentase diskon
                            double diskonHPP = 0;
                            // The cost discount mirrors the sale discount choice above, taken per
                            // sold unit before converting to base units.
                            if (isdiskonfaktur == 0)
                            {
                                diskonHPP = (diskonpersen_detail / 100) * harga_detail;
                            }
                            else
                            {
                                diskonHPP = diskon_detail;
                            }

                            //divide
                            diskonHPP = (diskonHPP / qtysatuanpengali);

                            //Current HPP
                            double curhpp = hargaxx - diskonHPP;

                            // The unit cost starts as the item's hargabeli and is replaced by
                            // Persediaan.GetHargaPokok for this item, warehouse, quantity and date
                            // when the Persediaan_HPPdariHargaBeli setting is off.
                            hppperunit = hargabeli_inv;

                            if (!SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                            {
                                hppperunit = Persediaan.GetHargaPokok(kodeinv, gudang, qtyx, tanggal);

                            }

                            // Total cost, e.g. 24 base units at 9 each gives 216, written to the
                            // inventory account in the fifth argument and to the cost account in
                            // the fourth.
                            hpp = qtyx * hppperunit;


                            if (!akun_persediaan.Equals(""))
                            {
                                strsqljurnal = strsqljurnal + Accounting.sqlJurnal(idGenjur, akun_persediaan, deptid, 0, hpp, thn, bln) +
                                               Accounting.sqlJurnal(idGenjur, akun_hpp, deptid, hpp, 0, thn, bln);
                            }
                            else
                            {
                                string pesan = "Akun Persediaan '" + kodepersediaan + "-" + namapersediaan + "' belum di tentukan.";
                                MessageBox.Show(pesan, "Gagal Posting", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            
                            // A new noindex is fetched for the stock movement row before the
                            // branch below.
                            string idmutasibarang = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                            // With Persediaan_HPPdariHargaBeli on, the movement SQL is only
                            // appended to strsqlhpp and runs later together with the journal
                            // lines; with it off, each movement runs at once.
                            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                            {
                                // A positive base quantity writes an outgoing row at the unit cost
                                // and lowers warehouse stock and qtyonhand; zero or negative
                                // quantities write an incoming row of the absolute quantity at
                                // curhpp and add it back.
                                if (qtyx > 0)
                                {
                                    if (idmutasibarang.Equals(""))
                                    {
                                        idmutasibarang = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                                    }

                                    strsqlhpp = strsqlhpp + "Insert Into mutasipersediaan(noindex, kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual, hargajual) values " +
                                                "('" + SqlStr(idmutasibarang) + "', '" + SqlStr(kodeinv) + "', '" + SqlStr(gudang) + "', '" + SqlStr(idGenjur) + "', 0 , " + qtyx + ", " + hppperunit + ", 0, " + curhpp + ");" +
                                                " execute procedure upsert_stokpergudang('" + SqlStr(kodeinv) + "', '" + SqlStr(gudang) + "', " + -(qtyx) + "); update inventory set qtyonhand = (qtyonhand - " + qtyx + ") where noindex = '" + SqlStr(kodeinv) + "'; ";
                                }
                                else
                                {
                                    if (idmutasibarang.Equals(""))
                                    {
                                        idmutasibarang = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                                    }

                                    strsqlhpp = strsqlhpp + "Insert Into mutasipersediaan(noindex, kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual, hargajual) values " +
                                                "('" + SqlStr(idmutasibarang) + "', '" + SqlStr(kodeinv) + "', '" + SqlStr(gudang) + "', '" + SqlStr(idGenjur) + "', " + Math.Abs(qtyx) + ", 0, " + curhpp + ", 0, " + curhpp + ");" +
                                                " execute procedure upsert_stokpergudang('" + SqlStr(kodeinv) + "', '" + SqlStr(gudang) + "', " + Math.Abs(qtyx) + "); update inventory set qtyonhand = (" + Math.Abs(qtyx) + " + qtyonhand) where noindex = '" + SqlStr(kodeinv) + "'; ";

                                }
                            }
                            else
                            {
                                // In the immediate path an outgoing row is followed by
                                // Persediaan.UpdateTerjualMutasiPersediaan with the metodehpp
                                // value, so the sold quantity is matched to stock as soon as the
                                // row exists.
                                if (qtyx > 0)
                                {
                                    strsqlhpp = "Insert Into mutasipersediaan(noindex, kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual, hargajual) values " +
                                                "('" + SqlStr(idmutasibarang) + "', '" + SqlStr(kodeinv) + "', '" + SqlStr(gudang) + "', '" + SqlStr(idGenjur) + "', 0 , " + qtyx + ", " + hppperunit + ", 0, " + curhpp + ");" +
                                                " execute procedure upsert_stokpergudang('" + SqlStr(kodeinv) + "', '" + SqlStr(gudang) + "', " + -(qtyx) + "); update inventory set qtyonhand = (qtyonhand - " + qtyx + ") where noindex = '" + SqlStr(kodeinv) + "'; ";

                                    //run
                                    FirebirdAccess.RunSQLScript(strsqlhpp);

                                    //update terjual
                                    Persediaan.UpdateTerjualMutasiPersediaan(idGenjur, kodeinv, gudang, qtyx, metodehpp);
                                }
                                else
                                {
                                    strsqlhpp = "Insert Into mutasipersediaan(kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual, hargajual) values " +
                                                "('" + SqlStr(kodeinv) + "', '" + SqlStr(gudang) + "', '" + SqlStr(idGenjur) + "', " + Math.Abs(qtyx) + ", 0, " + curhpp + ", 0, " + curhpp + ");" +
                                                " execute procedure upsert_stokpergudang('" + SqlStr(kodeinv) + "', '" + SqlStr(gudang) + "', " + Math.Abs(qtyx) + "); update inventory set qtyonhand = (" + Math.Abs(qtyx) + " + qtyonhand) where noindex = '" + SqlStr(kodeinv) + "'; ";

                                    //run
                                    FirebirdAccess.RunSQLScript(strsqlhpp);
                                }

                            }


                        }

                    }

                    // Runs once per header row after its details: the stock SQL goes first and the
                    // journal after, as one script when the setting is on, or the journal alone
                    // when movements were already run.
                    if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                    {
                        FirebirdAccess.RunSQLScript(strsqlhpp + strsqljurnal);
                    }
                    else
                    {
                        FirebirdAccess.RunSQLScript(strsqljurnal);
                    }
                    // Posting goes through MyFunction.PostingTransaksi with "postingjurnal2"; on
                    // failure the text in Variables.ResponseRest is shown and any remaining header
                    // rows are skipped.
                    if (!MyFunction.PostingTransaksi("postingjurnal2", idGenjur, 0))
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }

                        MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Asks for confirmation, then takes an item from the filter dialog; idInv "-1" means every
        /// active item, and an empty value or a dialog result other than Yes stops with a message.
        /// </summary>
        private void hitungUlangTerjualMutasiPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Melakukan Hitung Ulang Terjual Mutasi Persediaan ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string _idinv = "";
                frmFilterDataPersediaan frmDtFltDtPersediaan = new frmFilterDataPersediaan();
                frmDtFltDtPersediaan.ShowDialog();
                if (frmDtFltDtPersediaan.DialogResult == DialogResult.Yes)
                {
                    _idinv = frmFilterDataPersediaan.idInv;
                }
                else _idinv = "";

                if (_idinv == "")
                {
                    MessageBox.Show("Barang Belum di Tentukan.");
                }
                else
                {
                    // The loading window is created here and closed in the finally block below,
                    // also when an exception ends the loop.
                    frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                    frm.Loading2.Show();
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.lbHeader.Text = "Hitung Ulang Terjual Mutasi Persediaan";
                        frm.Loading2.lbDetail.Text = "Harap Tunggu...";
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();
                    }
                    // Movement and allocation rows without an item code or journal number are
                    // removed first, because the loops below only reach rows matched by item and
                    // warehouse.
                    FirebirdAccess.RunSQLScript("delete from penjualan_detail_rincian where kodebarang is null or nojurnal is null; delete from mutasipersediaan where kodebarang is null or nojurnal is null;");

                    bool selesai = false;
                    try
                    {
                        // The work runs for each warehouse and, inside it, for each selected item,
                        // so the counter j restarts for every warehouse.
                        DataTable dtgudang = FirebirdAccess.GetDataTable("select * from gudang");
                        foreach (DataRow rowgudang in dtgudang.Rows)
                        {
                            int j = 0;
                            string _idgudang = rowgudang["noindex"].ToString();
                            string strsqlinv = "";

                            if (_idinv == "-1")
                                strsqlinv = "select noindex, nama from inventory where isactive = 1";
                            else
                                strsqlinv = "select noindex, nama from inventory where isactive = 1 and noindex = '" + SqlStr(_idinv) + "'";
                            DataTable dtinv = FirebirdAccess.GetDataTable(strsqlinv);
                            foreach (DataRow rowinv in dtinv.Rows)
                            {
                                j = j + 1;
                                string _idinventory = rowinv["noindex"].ToString();
                                string _namainv = rowinv["nama"].ToString();
                                if (frm.Loading2 != null)
                                {
                                    frm.Loading2.lbHeader.Text = "Hitung Ulang Mutasi Persediaan " + j.ToString() + " dari " + dtinv.Rows.Count.ToString() + " ";
                                    frm.Loading2.lbDetail.Text = "Hitung Ulang Terjual Mutasi Persediaan " + _namainv + "";

                                    frm.Loading2.lbHeader.Refresh();
                                    frm.Loading2.lbDetail.Refresh();
                                    frm.Loading2.imloading.Refresh();
                                }

                                // Before reallocating, this item's allocation rows in this
                                // warehouse are deleted and every terjual is set to 0, so the
                                // counts are rebuilt from nothing.
                                string strsrun = "delete from penjualan_detail_rincian where kodebarang = '" + SqlStr(_idinventory) + "' and gudang = '" + SqlStr(_idgudang) + "'; " +
                                                 "update mutasipersediaan set terjual = 0 where kodebarang = '" + SqlStr(_idinventory) + "' and gudang = '" + SqlStr(_idgudang) + "'; ";

                                FirebirdAccess.RunSQLScript(strsrun);

                                // Outgoing rows are read in the order of the journal date, then
                                // larger incoming quantity, then indextable, and only rows whose
                                // journal has a keltrans value.
                                string strsql = "select g.noindex as idgenjur, g.noref, g.keltrans, g.tanggal, g.deptid, mut.*, (mut.masuk - mut.terjual) as sisa from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + SqlStr(_idinventory) + "' and mut.gudang = '" + SqlStr(_idgudang) + "' and mut.keluar <> 0 order by g.tanggal asc, mut.masuk desc, mut.indextable asc ";
                                DataTable dt = FirebirdAccess.GetDataTable(strsql);
                                foreach (DataRow row in dt.Rows)
                                {
                                    // nojurnal equals g.noindex through the join, so it names the
                                    // same journal as the idgenjur column.
                                    string _idGenjur = row["nojurnal"].ToString();
                                    string _noref = row["noref"].ToString();
                                    DateTime _dttgltrans = MyConvert.toDate(row["tanggal"]);
                                    int _idDepo = MyConvert.ToInt32(row["deptid"]);
                                    double _qty_keluar = MyConvert.ToDouble(row["keluar"]);
                                    int _keltrans = MyConvert.ToInt32(row["KELTRANS"]);

                                    if (_qty_keluar != 0)
                                    {
                                        double _sisa = 0;
                                        // The still-open incoming rows are queried again for every
                                        // outgoing row, so each allocation sees the terjual values
                                        // written by the previous ones.
                                        string strsqlunsold = "select mut.*, (mut.masuk - mut.terjual) as sisa from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + SqlStr(_idinventory) + "' and mut.gudang = '" + SqlStr(_idgudang) + "' and mut.masuk <> 0 and mut.masuk <> mut.terjual order by g.tanggal asc, mut.masuk desc, mut.indextable asc ";
                                        DataTable dtunsold = FirebirdAccess.GetDataTable(strsqlunsold);

                                        foreach (DataRow rowunsold in dtunsold.Rows)
                                        {
                                            string strsrun2 = "";

                                            string _idmutasibarang = rowunsold["noindex"].ToString();
                                            double _qty_masuk = MyConvert.ToDouble(rowunsold["masuk"]);
                                            double _qty_terjual = MyConvert.ToDouble(rowunsold["terjual"]);
                                            double _hargapokok = MyConvert.ToDouble(rowunsold["hargapokok"]);

                                            // Allocation runs in incoming-row order: with 7 out
                                            // and open rows of 5 and 10, the first gives sisa 5 −
                                            // 0 − 7 = −2, so 5 is taken and 2 remains; the second
                                            // gives 10 − 0 − 2 = 8, so 2 is taken and the loop
                                            // stops. Each step also writes an allocation row with
                                            // that row's hargapokok.
                                            _sisa = _qty_masuk - _qty_terjual - (_qty_keluar);
                                            // A sisa of zero or more means this incoming row
                                            // covers all that remains, so the row is updated, the
                                            // allocation is recorded and the search stops.
                                            if (_sisa >= 0)
                                            {
                                                strsrun2 = "update mutasipersediaan set terjual = terjual + " + _qty_keluar + " where noindex = '" + SqlStr(_idmutasibarang) + "'; insert into penjualan_detail_rincian(nojurnal, kodebarang, gudang, indexmutasi, jumlah, hargapokok) values ('" + SqlStr(_idGenjur) + "', '" + SqlStr(_idinventory) + "', '" + SqlStr(_idgudang) + "', '" + SqlStr(_idmutasibarang) + "', " + _qty_keluar + ", " + _hargapokok + "); ";
                                                FirebirdAccess.RunSQLScript(strsrun2);
                                                break;
                                            }
                                            else if (_sisa < 0)
                                            {
                                                double _qty_terjual2 = _qty_masuk - _qty_terjual;
                                                strsrun2 = "update mutasipersediaan set terjual = terjual + " + _qty_terjual2 + " where noindex = '" + SqlStr(_idmutasibarang) + "'; insert into penjualan_detail_rincian(nojurnal, kodebarang, gudang, indexmutasi, jumlah, hargapokok) values ('" + SqlStr(_idGenjur) + "', '" + SqlStr(_idinventory) + "', '" + SqlStr(_idgudang) + "', '" + SqlStr(_idmutasibarang) + "', " + _qty_terjual2 + ", " + _hargapokok + "); ";

                                                FirebirdAccess.RunSQLScript(strsrun2);

                                                // Only the open part of this row is consumed and the
                                                // rest moves on to the next incoming row; if the
                                                // rows run out first, the remainder is left
                                                // unallocated.
                                                _qty_keluar = _qty_keluar - _qty_terjual2;
                                            }
                                        }
                                    }

                                    // When the filter dialog asked for reposting, a sales
                                    // transaction dated within its from–to range is reposted right
                                    // after its allocation, with the journal's date and deptid.
                                    if (frmFilterDataPersediaan.isReposting == true)
                                    {
                                        DateTime _tgldari = frmFilterDataPersediaan.tglDari;
                                        DateTime _tglhingga = frmFilterDataPersediaan.tglHingga;
                                        if (_dttgltrans >= _tgldari && _dttgltrans <= _tglhingga)
                                        {
                                            if (_keltrans == KelTrans.Penjualan)
                                            {
                                                if (frm.Loading2 != null)
                                                {
                                                    frm.Loading2.lbHeader.Text = "Reposting Transaksi Penjualan";
                                                    frm.Loading2.lbDetail.Text = "Reposting  Transaksi " + _noref;

                                                    frm.Loading2.lbHeader.Refresh();
                                                    frm.Loading2.lbDetail.Refresh();
                                                    frm.Loading2.imloading.Refresh();
                                                }
                                                repostingpenjualan(_idGenjur, _dttgltrans, _idDepo);
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        // selesai is set only when every loop finishes, so the finally block shows
                        // the completion message only on success.
                        selesai = true;
                    }
                    catch (Exception ex)
                    {
                        // Any exception ends the whole run and shows its message.
                        MessageBox.Show(ex.Message, "Gagal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();

                        }
                        if (selesai)
                            MessageBox.Show("Proses Hitung Ulang Terjual Mutasi Persediaan Telah Selesai.");
                    }

                }

            }
        }

        private void braviviaUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts BraviviaUpdate.exe from the application folder and hands the process to
            // MasukkanJendela.
            MasukkanJendela(Process.Start(Variables.appPath + "\\BraviviaUpdate.exe"));
        }

        private void salesmanPembelianToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region DataPelanggan
            // Opens a new modal popup listing purchase salesmen, with an empty filter.
            frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataSalesmanBeli("");
            frm.DataPopUp.ShowDialog();
            #endregion
        }

        private void salesmanPenjualanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region DataPelanggan
            // Opens a new modal popup listing sales salesmen, with an empty filter.
            frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataSalesmanJual("");
            frm.DataPopUp.ShowDialog();
            #endregion
        }


        /// <summary>
        /// The async tick can fire again while the network check is awaited, so _checking skips
        /// ticks until the current one ends in its finally block.
        /// </summary>
        private async void timer1_Tick(object sender, EventArgs e)
        {
            if (_checking) return;
            _checking = true;
            try
            {
                // Pakai cek cepat dulu
                Variables.isOnline = await NetCheck.HasInternetAsync(2_000); // 2s timeout

                // Atur interval berdasar status:
                timer1.Interval = Variables.isOnline ? 10_000 : 2_000;

                // The check waits up to 2 seconds; the poll then runs every 10 seconds while
                // online and every 2 seconds while offline, and the status bar is redrawn on every
                // tick.
                updateStatusBar();

                // Log saat berubah
                if (Variables.isOnline != _lastOnline)
                {
                    // Only changes in state are logged, by comparing with _lastOnline, which then
                    // takes the new state.
                    Console.WriteLine($"Status berubah: {(Variables.isOnline ? "ONLINE" : "OFFLINE")}, interval={timer1.Interval} ms");
                    _lastOnline = Variables.isOnline;
                }
            }
            finally { _checking = false; }
        }
        /// <summary>
        /// Rebuilds all three panels on each call, in the order online state, user name, then
        /// tenant with the accounting period; the period panel takes the remaining width.
        /// </summary>
        public void updateStatusBar()
        {
            try
            {
                StatusBarPanel spaneDepo = new StatusBarPanel();
                if (Variables.isOnline)
                {
                    spaneDepo.Text = "Online";
                    spaneDepo.Alignment = HorizontalAlignment.Center;
                    spaneDepo.AutoSize = StatusBarPanelAutoSize.Contents;
                }
                else
                {
                    spaneDepo.Text = "Offline";
                    spaneDepo.Alignment = HorizontalAlignment.Center;
                    spaneDepo.AutoSize = StatusBarPanelAutoSize.Contents;
                }
                StatusBarPanel steOwner = new StatusBarPanel();
                // PeriodeBulanAcc is one-based, so month 1 reads index 0 of BulanPanjang.
                steOwner.Text = " Connected to " + MyDB.tenant + " - " + BriviVan.NamaBulan.BulanPanjang[varAcc.PeriodeBulanAcc - 1] + " " + varAcc.PeriodeTahunAcc.ToString();
                steOwner.AutoSize = StatusBarPanelAutoSize.Spring;

                StatusBarPanel kredType = new StatusBarPanel();
                kredType.Text = "User : " + Variables.AppUserName;
                kredType.AutoSize = StatusBarPanelAutoSize.Contents;
                kredType.Alignment = HorizontalAlignment.Left;

                // Any exception in this block is discarded, so a failed redraw never stops the
                // timer.
                frm.MainForm.statusBar.Panels.Clear();
                frm.MainForm.statusBar.Panels.Add(spaneDepo);
                frm.MainForm.statusBar.Panels.Add(kredType);
                frm.MainForm.statusBar.Panels.Add(steOwner);
            }
            catch
            {

            }

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal, e.g. a'b becomes
        /// a''b; null stays null and joins into the SQL as empty text.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Releases the components container when disposing from managed code, then lets the base
        /// form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
