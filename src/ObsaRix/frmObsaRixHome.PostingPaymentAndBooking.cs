/*
 * Posts service orders (SPK) into stock and accounting, and runs the front-desk screens for
 * bookings, check-ins, guest receivables and checkouts. PostingSPK reads the spare parts of an SPK
 * journal and checks warehouse stock for each one. It then writes stock movements, warehouse stock
 * and balanced journal lines, records a payable on non-cash orders, and marks the journal posted.
 * The button and menu handlers share dgvPurchase2, its current row, NamaGrid, isTransaction and
 * the pages of multiPanelPembelian. A list button must fill dgvPurchase2 first, because the row
 * actions read its cells by column name, such as NOINDEX, NOJURNAL and KODEBOOKING.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using MComponents;
using MyComponents;
using FirebirdSql.Data.FirebirdClient;
using CYRELIO.Data;
using ObsaRix.Transaction;

namespace ObsaRix
{
    public partial class frmObsaRixHome : Form
    {
        #region Post & Unpost SPK

        /// <summary>
        /// Returns true only after every spare-part row is processed and all posting steps have
        /// run; returns false on a stock shortage or on any exception, after showing a message.
        /// </summary>
        private bool PostingSPK(string GenjurID)
        {
            try
            {
                //variabel tanggal
                int tahunJurnal, bulanJurnal;
                // The journal's month and year are read from genjur.tanggal in two queries; every
                // journal line below stores them along with the combined tahunBulan key.
                bulanJurnal = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + GenjurID + "'", "bulan"));
                tahunJurnal = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + GenjurID + "'", "tahun"));
                int tahunBulan = Accounting.GetTahunBulan(tahunJurnal, bulanJurnal);

                //PIUTANG SPARE PART UNTUK PERUSAHAAN SENDIRI                
                DataTable SPK =
                FirebirdAccess.GetDataTable("select * from BNK_SPK_DETAILSPAREPART where IDSPK=(select noindex from BNK_SPK where nojurnal='" + GenjurID + "')");

                // Each spare-part row of the SPK linked to this journal goes through the same
                // steps: stock check, stock movement, warehouse stock upsert, inventory update,
                // then a credit and debit pair.
                foreach (DataRow row in SPK.Rows)
                {
                    string BarangID = row["IDBARANG"].ToString();
                    // The warehouse comes from the item's inventory record, not from the SPK row,
                    // so every stock query and write for this row uses that one warehouse.
                    string GudangID = FirebirdAccess.MyLookup("gudang", "inventory", "noindex", row["IDBARANG"].ToString());
                    double qtyJurnal = 0;

                    //if is Jasa, lewatkan 
                    if (MyConvert.ToInt32(FirebirdAccess.MyLookup("isjasa", "inventory", "noindex", BarangID)) == 1)
                    {
                        // Service items hold no stock, so they get no movement, stock update or
                        // cost journal.
                        continue;
                    }
                    // Converts to base units: QTY 2 with QTYSATUANPENGALI 12 gives qtyJurnal 24.
                    qtyJurnal = MyConvert.ToDouble(row["QTY"].ToString()) * MyConvert.ToDouble(row["QTYSATUANPENGALI"].ToString());

                    //------------------------------
                    //CEK STOCK BARANG DI PENJUALAN DETAIL
                    //------------------------------
                    double difSPK =
                    MyConvert.ToDouble(FirebirdAccess.GetFieldResult
                    ("select qty from penjualan_Detail where INDEXPENJUALAN = (select noindex from penjualan where nojurnal='" +
                     GenjurID + "') and  kodebarang='" + BarangID + "' and gudang='" + GudangID + "'", "qty"));

                    double qtyPenjualanDetail = difSPK * MyConvert.ToDouble
                    (FirebirdAccess.GetFieldResult("select QTYSATUANPENGALI from penjualan_Detail where kodebarang='" + BarangID + "' and gudang='" +
                    GudangID + "'", "QTYSATUANPENGALI"));

                    // Warehouse stock is multiplied by the item's own QTYSATUANPENGALI from
                    // inventory, so it can be compared with qtyJurnal.
                    double StockPergudang =
                    MyConvert.ToDouble
                    (FirebirdAccess.GetFieldResult
                    ("Select Stock From STOCKPERGUDANG where kodebarang= '" + BarangID + "' and gudang = '" + GudangID + "'",
                    "Stock")) * MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select QTYSATUANPENGALI from inventory where noindex='" + BarangID + "'", "QTYSATUANPENGALI"));

                    // With 20 in stock and qtyJurnal 24, posting stops here and genjur is not
                    // marked posted.
                    if (qtyJurnal > StockPergudang)
                    {
                        MessageBox.Show("Stock Barang '" + FirebirdAccess.MyLookup("nama", "inventory", "noindex", BarangID)
                                + "' di gudang '" + FirebirdAccess.MyLookup("namagudang", "gudang", "noindex", GudangID)
                                + "' tidak mencukupi.\n\rPosting Tidak Dapat Dilanjutkan.", "Error", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        return false;
                    }

                    //------------------------------
                    //CEK HPP MUTASI PERSEDIAAN
                    //------------------------------
                    if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISJASA", "INVENTORY", "NOINDEX", BarangID)) == 1) continue;
                    double qtyPersediaan = MyConvert.ToDouble(row["QTY"].ToString()) * MyConvert.ToDouble(row["QTYSATUANPENGALI"].ToString());
                    // Gets the base-unit selling price from the row's unit, price and multiplier;
                    // it is stored as HargaJual on the movement row.
                    double hargaSatuanDasar = Persediaan.GetHargaSatuanDasar(BarangID, row["SATUAN"].ToString(), MyConvert.ToDouble(row["HARGA"].ToString()), MyConvert.ToDouble(row["QTYSATUANPENGALI"].ToString()));
                    // hargaPokok is used below as a per-unit cost: it is multiplied by
                    // qtyPersediaan for the journal amounts.
                    double hargaPokok = Persediaan.GetHargaPokok(BarangID, GudangID, qtyPersediaan);

                    //------------------------------
                    //MUTASI PERSEDIAAN INSERT
                    //------------------------------
                    int tableID = FirebirdAccess.GetTableIDProc("MUTASIPERSEDIAAN");
                    // The key joins the default department and the new table ID with a dash;
                    // department "01" and ID 57 give "01-57".
                    string noindexAfiliasi = Variables.DefaultDept + "-" + tableID.ToString();
                    // The movement is written as an outflow only (masuk 0, keluar qtyPersediaan).
                    // Invariant culture keeps a decimal point in the numeric SQL literals whatever
                    // the machine's locale.
                    FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex,indextable,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" +
                    noindexAfiliasi + "'," + tableID + ", '" + BarangID + "', '" + GudangID + "', '" + GenjurID + "', " +
                    0 + ", " + qtyPersediaan.ToString(CultureInfo.InvariantCulture) + ", " + hargaPokok.ToString(CultureInfo.InvariantCulture) + ", " + 0 + ", " + hargaSatuanDasar.ToString(CultureInfo.InvariantCulture) + ")");

                    //Update Terjual Mutasi Persediaan
                    Persediaan.UpdateTerjualMutasiPersediaan(GenjurID, BarangID, GudangID, qtyPersediaan);

                    //------------------------------
                    //UPDATE SALDO AWAL PERSEDIAAN
                    //Insert ATAU UPDATE STOCKPERGUDANG
                    //------------------------------                    
                    string sqlstring = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" +
                    BarangID + "' and gudang = '" + GudangID + "'";
                    // Stock is recalculated from the whole movement history, including the row
                    // just inserted: masuk totalling 100 and keluar totalling 24 give 76.
                    double d1barang = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlstring, "stock"));

                    // The STOCKPERGUDANG ID is fetched before it is known whether an insert or an
                    // update follows.
                    int currentID = FirebirdAccess.GetTableIDProc("STOCKPERGUDANG");
                    string noindex = Variables.DefaultDept + "-" + currentID.ToString();

                    //cek apa barangnya udah ada di stockpergudang
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from STOCKPERGUDANG where kodebarang = '"
                            + BarangID + "' and gudang = '" + GudangID + "'", "jumlah")) == 0)
                    {
                        //insert barang baru first stock
                        FirebirdAccess.RunQuery("Insert Into STOCKPERGUDANG(noindex,indextable,kodebarang,gudang,stock) VALUES('" +
                                        noindex + "'," + currentID + ", '" + BarangID + "', '" + GudangID + "', " + d1barang + ")");
                    }
                    else
                    {
                        //update barang yang udah ada di persediaan
                        FirebirdAccess.RunQuery("Update STOCKPERGUDANG Set Stock = " + d1barang + " where kodebarang = '"
                            + BarangID + "' and gudang = '" + GudangID + "'");
                    }

                    //Update Stock Di Master Inventory
                    Persediaan.UpdateInventory(BarangID, Persediaan.GetStockPersediaan(BarangID, "-1"), 0,
                                        Persediaan.GetHargaPokok(BarangID, GudangID, 1));

                    //------------------------------
                    //JURNAL INSERT, UPDATE
                    //------------------------------                    
                    string accReceivable = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", BarangID);
                    // accReceivable holds the item's AKUNPERSEDIAAN account and accIncome its
                    // AKUNHPP account.
                    string accIncome = FirebirdAccess.MyLookup("AKUNHPP", "INVENTORY", "NOINDEX", BarangID);

                    //KREDIT
                    string strSQL =
                    "Insert Into Jurnal(genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenjurID + "','" +
                        accReceivable + "', 0, " + Math.Abs(hargaPokok * qtyPersediaan) + ", " +
                        tahunJurnal + ", " + bulanJurnal + ", " + tahunBulan + ")";
                    // The inventory account is credited with the absolute cost: hargaPokok 5000
                    // times 24 units gives 120000.
                    FirebirdAccess.RunQuery(strSQL);

                    //DEBIT
                    string strSQL2 =
                        "Insert Into Jurnal(genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenjurID + "','" +
                        accIncome + "', " + Math.Abs(hargaPokok * qtyPersediaan) + ", 0, " +
                        tahunJurnal + ", " + bulanJurnal + ", " + tahunBulan + ")";
                    // The cost account is debited with the same amount as the credit above, so the
                    // two lines for each item balance.
                    FirebirdAccess.RunQuery(strSQL2);
                }

                //HUTANG AFFILIASI SAAT PENJUALAN KE RENTAL
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select istunai from bnk_spk where nojurnal='" + GenjurID + "'", "istunai")) == 0)
                {
                    // Only non-cash SPKs (istunai 0) reach this block, and it records the whole
                    // SPK total as a payable.
                    double total_spk = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select total_spk from bnk_spk where nojurnal='" + GenjurID + "'", "total_spk"));
                    int tableHutangID = FirebirdAccess.GetTableIDProc("HUTANGPIUTANG");
                    string noindexHutang = Variables.DefaultDept + "-" + tableHutangID.ToString();

                    // The payable is recorded against the owner of the vehicle on the SPK.
                    string idcards = FirebirdAccess.GetFieldResult("select PEMILIK from BNK_KENDARAAN where noindex=(select IDKENDARAAN from BNK_SPK where nojurnal='" + GenjurID + "')", "PEMILIK");

                    //cek apa datanya udah ada di hutangpiutang
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from HUTANGPIUTANG where INDEXJURNAL = '" + GenjurID + "' AND MASTERJURNAL = '" + GenjurID + "'", "jumlah")) == 0)
                    {
                        //insert new data
                        FirebirdAccess.RunQuery("Insert Into HUTANGPIUTANG(noindex,indextable,idcards,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) VALUES('" +
                                        noindexHutang + "'," + tableHutangID + ", '" + idcards + "', " + 1 + ", '" + GenjurID + "', '" + GenjurID + "', " + total_spk + ", " + 0 + ", " + total_spk + ")");
                    }
                    else
                    {
                        //update data yang udah ada di hutangpiutang
                        FirebirdAccess.RunQuery("Update HUTANGPIUTANG Set idcards ='" + idcards + "', total = " + total_spk + ", cicilan = 0, sisa = " + total_spk + " where indexjurnal='" + GenjurID + "' and masterjurnal='" + GenjurID + "' ");
                    }

                }



                // The special SPK journal, jurnal2 and the balance sheet for the journal's month
                // run after all item lines exist. isposted is set last, so any earlier return or
                // exception leaves the journal marked unposted.
                Accounting.PostingJurnalKhususSPK(GenjurID);
                Accounting.PostingJurnal2(GenjurID);
                Accounting.PostingNeraca(tahunJurnal, bulanJurnal);
                FirebirdAccess.RunQuery("update genjur set isposted=1 where noindex = '" + GenjurID + "'");
                return true;
            }
            catch (Exception e)
            {
                // Any exception is shown as a message only and reported as false.
                MessageBox.Show(e.Message);
                return false;
            }
        }


        /// <summary>
        /// Reversal is done by Bengkel.UnpostingSPK; afterwards the journal's isposted flag is
        /// cleared.
        /// </summary>
        private void UnPostingSPK(string GenjurID)
        {
            Bengkel.UnpostingSPK(7, GenjurID);

            FirebirdAccess.RunQuery("update genjur set isposted=0 where noindex = '" + GenjurID + "'");
        }

        #endregion

        private void postingSPKToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

        private void unpostingSPKToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the booking list into dgvPurchase2. It shows the Cancel Booking menu item, which
        /// works on this list, and hides Checkout.
        /// </summary>
        private void imBtnBooking_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            RunDataBooking(dgvPurchase2);
            CancelBookingToolStripMenuItem.Visible = true;
            CheckoutToolStripMenuItem.Visible = false;
            lbTrans_DaftarDanGrafik.Text = "Daftar - Booking";
            // The window title is set from the label's SetText property.
            Text = lbTrans_DaftarDanGrafik.SetText;

        }

        /// <summary>
        /// Shows the check-in list with neither the cancel nor the checkout menu item visible.
        /// </summary>
        private void imBtnCheckin_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            RunDataCheckin(dgvPurchase2);
            lbTrans_DaftarDanGrafik.Text = "Daftar Transaksi - Check IN";
            CancelBookingToolStripMenuItem.Visible = false;
            CheckoutToolStripMenuItem.Visible = false;
            Text = lbTrans_DaftarDanGrafik.SetText;
        }

        /// <summary>
        /// Opens the journal view for the selected row of the check-in list or the guest
        /// receivables detail list.
        /// </summary>
        private void imBtnJurnal_Purchase_Click(object sender, EventArgs e)
        {
            int selectedIndexRow = 0;
            try
            {
                selectedIndexRow = dgvPurchase2.CurrentRow.Index;
            }
            catch
            {
                // With no current row, CurrentRow is null and reading Index throws, so the first
                // row is used.
                selectedIndexRow = 0;
            }


            // An empty grid does nothing, so the cell reads below always have a row.
            if (dgvPurchase2.RowCount > 0)
            {
                string gID = dgvPurchase2.Rows[selectedIndexRow].Cells["NOJURNAL"].Value.ToString();

                // Window redraw is held while the page and grid change, and released after the
                // switch whichever case runs.
                LockWindowUpdate(this.Handle);
                if (isTransaction)
                {
                    // Only these two lists have a journal view, and each builds its title from
                    // different columns; with any other NamaGrid the click changes nothing.
                    switch (NamaGrid)
                    {
                        case "DaftarCheckin":
                            lbTrans_DaftarDanGrafik.SetText = "Jurnal Transaksi '" + dgvPurchase2.Rows[selectedIndexRow].Cells["KODEBOOKING"].Value.ToString() + "-" +
                                dgvPurchase2.Rows[selectedIndexRow].Cells["NAMATAMU"].Value.ToString() + "'";
                            multiPanelPembelian.SelectedPage = pgPurchase_LihatJurnal;
                            pnlCekHargaBeliBarang.Visible = false;
                            LihatJurnal(dgvPurchase_LihatJurnal, gID);
                            break;
                        case "DaftarPiutangTamuRincian":
                            lbTrans_DaftarDanGrafik.SetText = "Jurnal Transaksi '" + dgvPurchase2.Rows[selectedIndexRow].Cells["KELOMPOK"].Value.ToString() + "-" +
                                dgvPurchase2.Rows[selectedIndexRow].Cells["NOREF"].Value.ToString() + "'";
                            multiPanelPembelian.SelectedPage = pgPurchase_LihatJurnal;
                            pnlCekHargaBeliBarang.Visible = false;
                            LihatJurnal(dgvPurchase_LihatJurnal, gID);
                            break;
                    }
                }
                LockWindowUpdate(IntPtr.Zero);
            }
        }

        private void buttonImg1_Click(object sender, EventArgs e)
        {
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
        }

        /// <summary>
        /// Lists check-ins whose remaining balance is zero, filtered by "Sisa = 0", and enables the
        /// Checkout menu item.
        /// </summary>
        private void imBtnCheckOut_Click(object sender, EventArgs e)
        {
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            RunDaftarCheckout(dgvPurchase2, "Sisa = 0");
            lbTrans_DaftarDanGrafik.Text = "Daftar - Check OUT";
            CancelBookingToolStripMenuItem.Visible = false;
            CheckoutToolStripMenuItem.Visible = true;
            Text = lbTrans_DaftarDanGrafik.SetText;
        }

        private void imbtnTutup_RicianHutang_Click(object sender, EventArgs e)
        {
            // Closes the payment detail by re-running the guest receivables button, which reloads
            // the main list.
            imBtnPembayaran.PerformClick();
        }

        /// <summary>
        /// Shows the payment detail of the selected receivable, looked up by its NOINDEX.
        /// </summary>
        private void btnRincianPembelian_Click(object sender, EventArgs e)
        {
            int selectedIndexRow1 = 0;
            try
            {
                selectedIndexRow1 = dgvPurchase2.CurrentRow.Index;
            }
            catch
            {
                selectedIndexRow1 = 0;
            }
            if (dgvPurchase2.RowCount > 0)
            {
                isTransaction = true;
                multiPanelPembelian.SelectedPage = pgPurchase_RincianHutang;
                RunDaftarPembayaranRincian(dgvPurchase_RincianHutang,
                    dgvPurchase2.Rows[selectedIndexRow1].Cells["NOINDEX"].Value.ToString());
            }
        }

        /// <summary>
        /// Opens the payment dialog for the selected receivable with its NOINDEX and MASTERJURNAL.
        /// It is modal, so the detail is reloaded only after the dialog closes.
        /// </summary>
        private void imBtnPembayaranHutang_Click(object sender, EventArgs e)
        {
            int selectedIndexRow1 = 0;
            try
            {
                selectedIndexRow1 = dgvPurchase2.CurrentRow.Index;
            }
            catch
            {
                selectedIndexRow1 = 0;
            }
            if (dgvPurchase2.RowCount > 0)
            {
                Transaction.frmPembayaranCheckOut win = new Transaction.frmPembayaranCheckOut();
                win.Run(dgvPurchase2.Rows[selectedIndexRow1].Cells["NOINDEX"].Value.ToString(),
                    dgvPurchase2.Rows[selectedIndexRow1].Cells["MASTERJURNAL"].Value.ToString());
                win.ShowDialog(this);

                multiPanelPembelian.SelectedPage = pgPurchase_RincianHutang;
                RunDaftarPembayaranRincian(dgvPurchase_RincianHutang,
                    dgvPurchase2.Rows[selectedIndexRow1].Cells["NOINDEX"].Value.ToString());

                LockWindowUpdate(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Like the handler above, but it passes NOJURNAL and returns to the main list afterwards.
        /// </summary>
        private void imBtnPembayaranHutangUsaha_Click(object sender, EventArgs e)
        {
            int selectedIndexRow1 = 0;
            try
            {
                selectedIndexRow1 = dgvPurchase2.CurrentRow.Index;
            }
            catch
            {
                selectedIndexRow1 = 0;
            }
            if (dgvPurchase2.RowCount > 0)
            {
                Transaction.frmPembayaranCheckOut win = new Transaction.frmPembayaranCheckOut();
                win.Run(dgvPurchase2.Rows[selectedIndexRow1].Cells["NOINDEX"].Value.ToString(),
                dgvPurchase2.Rows[selectedIndexRow1].Cells["NOJURNAL"].Value.ToString());
                win.ShowDialog(this);

                multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
                // Reloads rows that still have a balance or are not yet checked out.
                RunDaftarPembayaran(dgvPurchase2, "(Sisa <> 0) or ISCHECKOUT = 0");
            }
        }

        /// <summary>
        /// Deletes a payment transaction after confirmation. Rows are not deleted: their linked
        /// columns are set to null, and the remaining balances are then recalculated.
        /// </summary>
        private void imBtnDeleteHutang_Click(object sender, EventArgs e)
        {
            int selectedIndexRow1 = 0;
            try
            {
                selectedIndexRow1 = dgvPurchase2.CurrentRow.Index;
            }
            catch
            {
                selectedIndexRow1 = 0;
            }

            if (dgvPurchase2.RowCount > 0)
            {
                string gID = dgvPurchase2.Rows[selectedIndexRow1].Cells["NOJURNAL"].Value.ToString();
                // The query joins to keltrans for the transaction group name used in the
                // confirmation text, and matches one genjur by its key.
                DataTable p = FirebirdAccess.GetDataTable("select genjur.*, kel.KELOMPOK_TRANS from genjur, keltrans kel where genjur.KELTRANS=kel.noindex and genjur.noindex='" + gID + "'");
                foreach (DataRow row in p.Rows)
                {
                    int KELTRANS = MyConvert.ToInt32(row["KELTRANS"].ToString());

                    if (MessageBox.Show("Apakah Anda Yakin Menghapus Transaksi '" + row["KELOMPOK_TRANS"].ToString() + "-" + row["NOREF"].ToString() + "' ", "Konfirmasi",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Only KELTRANS 43 has a deletion path; for any other value, confirming
                        // changes nothing.
                        switch (KELTRANS)
                        {
                            case 43:

                                #region Lunas Hutang_Piutang

                                DataTable dt = FirebirdAccess.GetDataTable("SELECT * FROM H_HUTANGPIUTANG where indexjurnal ='" + gID + "'");

                                foreach (DataRow rowhutang in dt.Rows)
                                {

                                    #region Genjur

                                    List<string> myList = new List<string>();
                                    // The receivable, journal header, both journal tables and
                                    // cash-receipt rows for this journal are blanked. Each
                                    // statement ends in a semicolon, so they can be joined and run
                                    // as one script.
                                    myList.Add("update h_hutangpiutang set IDCHECKIN=null, ishutang=null, indexjurnal=null," +
                                    "masterjurnal=null, total=null, cicilan=null, sisa=null where indexjurnal='" + rowhutang["indexjurnal"].ToString() + "';");
                                    myList.Add("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null, lastupdate=null where noindex='" + rowhutang["indexjurnal"].ToString() + "';");
                                    myList.Add("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + rowhutang["indexjurnal"].ToString() + "';");
                                    myList.Add("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + rowhutang["indexjurnal"].ToString() + "';");
                                    myList.Add("update kasmasuk set nojurnal=null, IDCHECKIN=null, jumlah=null where nojurnal='" + rowhutang["indexjurnal"].ToString() + "';");

                                    string sqlstring3 = "";
                                    foreach (string sq in myList)
                                    {
                                        sqlstring3 = sqlstring3 + sq;
                                    }
                                    FirebirdAccess.RunSQLScript(sqlstring3);

                                    List<string> myList1 = new List<string>();
                                    // These pieces form one statement without semicolons. It sets
                                    // sisa on every master row, where indexjurnal equals
                                    // masterjurnal, to the sum of total minus the sum of cicilan
                                    // over its group.
                                    myList1.Add("update h_hutangpiutang hp set hp.sisa = (select (sum(total) - sum(cicilan)) from h_hutangpiutang ");
                                    myList1.Add("where masterjurnal is not null and hp.masterjurnal=masterjurnal ");
                                    // Rows blanked above now have a null masterjurnal, so they
                                    // drop out of the group sums.
                                    myList1.Add("group by masterjurnal) ");
                                    myList1.Add("where hp.indexjurnal=hp.masterjurnal");

                                    string sqlstring4 = "";
                                    foreach (string sq in myList1)
                                    {
                                        sqlstring4 = sqlstring4 + sq;
                                    }
                                    FirebirdAccess.RunQuery(sqlstring4);

                                    #endregion

                                }

                                // Reloads the detail so the deleted payment disappears and the new
                                // balances show.
                                RunDaftarPembayaranRincian(dgvPurchase_RincianHutang, dgvPurchase2.Rows[selectedIndexRow1].Cells["NOINDEX"].Value.ToString());
                                #endregion
                                break;

                            default:
                                break;
                        }

                    }
                }
            }
        }

        private void imBtnPembayaran_Click(object sender, EventArgs e)
        {
            lbTrans_DaftarDanGrafik.Text = "Daftar - Piutang Tamu";
            CancelBookingToolStripMenuItem.Visible = false;
            CheckoutToolStripMenuItem.Visible = false;
            Text = lbTrans_DaftarDanGrafik.SetText;

            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            // The filter keeps rows with an unpaid balance or not yet checked out.
            RunDaftarPembayaran(dgvPurchase2, "(Sisa <> 0) or ISCHECKOUT = 0");
        }

        /// <summary>
        /// Lays out the flow diagram of buttons, labels and connecting lines whenever the panel is
        /// resized.
        /// </summary>
        private void alphaGradientPanel6_Resize(object sender, EventArgs e)
        {

            // The panel height is split into thirds: a height of 300 with a 20-pixel label gives h
            // 80. A 48-pixel button then sits at top 32, and the second row starts at 160.
            int h = alphaGradientPanel6.Height / 3 - lbBooking.Height;
            imBtnBooking.Left = 20;
            imBtnCheckin.Left = (alphaGradientPanel6.Width - imBtnCheckin.Width) / 2;
            // The payment button lines up under the check-in button. The checkout button keeps its
            // designer Left and only takes its Top from here.
            imBtnPembayaran.Left = imBtnCheckin.Left;
            imBtnBooking.Top = h - imBtnBooking.Height;
            imBtnCheckin.Top = imBtnBooking.Top;
            imBtnPembayaran.Top = h * 2;
            imBtnCheckOut.Top = imBtnPembayaran.Top;

            //-------------------------
            //label tombol
            //-------------------------
            lbBooking.Top = imBtnBooking.Top + imBtnBooking.Height;
            // Each label is centred on its button by shifting it left by half of the width
            // difference.
            lbBooking.Left = imBtnBooking.Left - (lbBooking.Width - imBtnBooking.Width) / 2;
            lbCheckIn.Top = imBtnCheckin.Top + imBtnCheckin.Height;
            lbCheckIn.Left = imBtnCheckin.Left - (lbBooking.Width - imBtnCheckin.Width) / 2;
            lbPembayaran.Top = imBtnPembayaran.Top + imBtnPembayaran.Height;
            lbPembayaran.Left = imBtnPembayaran.Left - (lbPembayaran.Width - imBtnPembayaran.Width) / 2;
            lbCheckOut.Top = imBtnCheckOut.Top + imBtnCheckOut.Width;
            lbCheckOut.Left = imBtnCheckOut.Left - (lbCheckOut.Width - imBtnCheckOut.Width) / 2;

            //--------------------------------------
            //garis horisontal
            //--------------------------------------
            linePO_PC.Top = imBtnBooking.Top + imBtnBooking.Height / 2;
            linePO_PC.Left = imBtnBooking.Left + imBtnBooking.Width + 2;
            linePO_PC.Width = imBtnCheckin.Left - imBtnBooking.Left - imBtnBooking.Width;

            //-----------------------------------------
            //garis vertikal
            //-------------------------------------------
            lineSI_CP.Top = lbBooking.Height + imBtnCheckin.Top + imBtnCheckin.Height + 2;
            lineSI_CP.Left = imBtnCheckin.Left + (imBtnCheckin.Width / 2);
            lineSI_CP.Height = imBtnPembayaran.Top - imBtnCheckin.Top - imBtnPembayaran.Height - lbBooking.Height;

            // A second horizontal connector starts at the right edge of the payment button, at its
            // mid-height.
            lineVP_VR.Top = imBtnPembayaran.Top + imBtnPembayaran.Height / 2;
            lineVP_VR.Left = imBtnPembayaran.Left + imBtnPembayaran.Width + 2;
            lineVP_VR.Width = imBtnCheckOut.Left - imBtnPembayaran.Left - imBtnCheckOut.Width;

        }

        /// <summary>
        /// Checks out the selected guest, only from the checkout list.
        /// </summary>
        void CheckoutToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (NamaGrid == "DaftarCheckout")
            {
                int selectedIndexRow1 = 0;
                try
                {
                    selectedIndexRow1 = dgvPurchase2.CurrentRow.Index;
                }
                catch
                {
                    selectedIndexRow1 = 0;
                }

                if (dgvPurchase2.Rows.Count > 0)
                {
                    string checkinname = dgvPurchase2.Rows[selectedIndexRow1].Cells["KODEBOOKING"].Value.ToString() + " - " + dgvPurchase2.Rows[selectedIndexRow1].Cells["NAMATAMU"].Value.ToString();

                    // The checkout flag is read from H_CHECKIN, not from the grid, so the check
                    // uses the stored state.
                    int isCheckout = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISCHECKOUT from H_CHECKIN where noindex='" + dgvPurchase2.Rows[selectedIndexRow1].Cells["NOINDEX"].Value.ToString() + "'", "ISCHECKOUT"));

                    if (isCheckout == 1)
                    {
                        MessageBox.Show("'" + checkinname + "' sudah Checkout.");
                    }
                    else
                    {
                        // Cells that do not hold a DateTime fall back to now.
                        DateTime checkin = DateTime.Now;
                        if (dgvPurchase2.Rows[selectedIndexRow1].Cells["CHECKIN"].Value is DateTime)
                            checkin = (DateTime)dgvPurchase2.Rows[selectedIndexRow1].Cells["CHECKIN"].Value;

                        DateTime checkout = DateTime.Now;
                        if (dgvPurchase2.Rows[selectedIndexRow1].Cells["CHECKOUT"].Value is DateTime)
                            checkout = (DateTime)dgvPurchase2.Rows[selectedIndexRow1].Cells["CHECKOUT"].Value;

                        // Checkout is blocked only when the planned date is after both check-in
                        // and today. Checking in on the 10th with checkout planned for the 12th is
                        // blocked on the 11th. A same-day stay is never blocked.
                        if (checkout.Date > checkin.Date)
                        {
                            if (checkout.Date > DateTime.Now.Date)
                            {
                                MessageBox.Show("Tanggal Checkout Lebih Besar Dari Hari Ini.\n\rPeriksa Kembali Tanggal Checkout di Daftar Checkin.");
                                return;
                            }
                        }

                        if (MessageBox.Show("Apakah anda yakin '" + checkinname + "' akan di Checkout??", "Konfirmasi",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            List<string> myList = new List<string>();
                            string strIndexHCheckin = dgvPurchase2.Rows[selectedIndexRow1].Cells["NOINDEX"].Value.ToString();
                            // The check-in is marked checked out with the database time, and every
                            // room in its detail rows gets ROOMSTATUS 1. All of this runs as one
                            // script.
                            myList.Add("update H_CHECKIN set ISCHECKOUT=1, TGLCHECKOUT=current_timestamp where noindex='" + strIndexHCheckin + "';");

                            //dapetin ID H_CheckinDetail
                            DataTable dtd = FirebirdAccess.GetDataTable("select * from H_CHECKIN_DETAIL where IDCHECKIN=(select noindex from H_CHECKIN where noindex='" + strIndexHCheckin + "')");
                            foreach (DataRow r in dtd.Rows)
                            {
                                myList.Add("update H_ROOMDATA set ROOMSTATUS=1 where noindex='" + r["IDROOM"].ToString() + "';");
                            }

                            string sqlstring = "";
                            foreach (string s in myList)
                            {
                                sqlstring = sqlstring + s;
                            }
                            if (sqlstring != "")
                            {
                                FirebirdAccess.RunSQLScript(sqlstring);
                            }

                            // Reloads the checkout list so the new state shows.
                            imBtnCheckOut.PerformClick();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Puts the checkout-status image back after each sort so each icon stays with its row.
        /// </summary>
        private void dgvPurchase2_Sorted(object sender, EventArgs e)
        {
            switch (NamaGrid)
            {
                case "DaftarCheckout":

                    // Assumes bsDaftar[j] is the row shown at grid index j; a new Bitmap is loaded
                    // from the application's image folder for each row.
                    for (int j = 0; j < bsDaftar.Count; j++)
                    {
                        if ((bsDaftar[j] as DataRowView)["ISCHECKOUT"].ToString() == "1") dgvPurchase2.Rows[j].Cells["ISGUESCHECKOUT"].Value = new Bitmap(Variables.appPath + @"\image\checklist.png");
                        else dgvPurchase2.Rows[j].Cells["ISGUESCHECKOUT"].Value = new Bitmap(Variables.appPath + @"\image\blank.png");
                    }

                    break;
            }
        }

        /// <summary>
        /// Cancels the selected booking unless it is already cancelled or already used by a
        /// transaction.
        /// </summary>
        private void CancelBookingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int selectedIndexRow1 = 0;
            try
            {
                selectedIndexRow1 = dgvPurchase2.CurrentRow.Index;
            }
            catch
            {
                selectedIndexRow1 = 0;
            }

            if (dgvPurchase2.Rows.Count > 0)
            {
                // This list uses KODE and NAMA columns, unlike the KODEBOOKING and NAMATAMU
                // columns of the check-in lists.
                string checkinname = dgvPurchase2.Rows[selectedIndexRow1].Cells["KODE"].Value.ToString() + " - " + dgvPurchase2.Rows[selectedIndexRow1].Cells["NAMA"].Value.ToString();

                int isCheckout = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select IDBOOKINGSTATUS from H_BOOKING where noindex='" + dgvPurchase2.Rows[selectedIndexRow1].Cells["NOINDEX"].Value.ToString() + "'", "IDBOOKINGSTATUS"));

                if (isCheckout == 3)
                {
                    // status 3 = cancel booking
                    MessageBox.Show("'" + checkinname + "' sudah di Cancel.");
                }
                else if (isCheckout == 2)
                {
                    MessageBox.Show("Anda tidak dapat mengcancel '" + checkinname + "' karena sudah di gunakan oleh transaksi.");
                }
                else
                {
                    if (MessageBox.Show("Apakah anda yakin '" + checkinname + "' akan di Cancel??", "Konfirmasi",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        FirebirdAccess.RunQuery("update H_BOOKING set IDBOOKINGSTATUS=3 where noindex='" + dgvPurchase2.Rows[selectedIndexRow1].Cells["NOINDEX"].Value.ToString() + "'");
                    }

                    // The booking list is reloaded even when the user answers No.
                    imBtnBooking.PerformClick();
                }
            }
        }

        private void dgvReservationChart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        private void dgvReservationChart_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the selection so clicking a cell leaves nothing highlighted.
            dgvReservationChart.ClearSelection();
        }

        private void lbDepositAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the add-deposit dialog modally, owned by frm.ObsaRixHome, then reloads the
            // receivables list so the deposit shows.
            frmTambahDeposit win = new frmTambahDeposit(); win.ShowDialog(frm.ObsaRixHome);
            imBtnPembayaran.PerformClick();
        }

        #region Dispose

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
