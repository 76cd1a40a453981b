/*
 * Event handlers for the front-data screen: the accounting, cash/bank and inventory buttons, the
 * purchase-side hutang pages, the sales-side piutang pages, and the resize handlers that lay out
 * the home-panel buttons. The hutang and piutang flows run in three steps: a list grid
 * (dgvPurchase2 or dgvSales2), a per-card invoice grid filled by RunDaftarHutang, and a payments
 * grid that reloads whenever the invoice row changes. Paying opens either the simple payment form
 * or a cash-in or cash-out MDI child, depending on a setup flag. Deleting a payment goes through
 * MyFunction.PostingTransaksi, then recomputes the remaining balance in hutangpiutang with SQL and
 * reloads the invoice grid. Shared fields such as isTransaction, NamaGrid, TipeKasBank and
 * TipePersediaan carry state between the list buttons and the Add and Edit buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using MyComponents;
using Telerik.WinControls.UI;
using BriviVan.Transaction;

using FastReport;
using FastReport.Preview;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Linq;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        #region Event Akuntansi
        /// <summary>
        /// Asks the user for an account in a modal popup, then loads that account's buku besar for
        /// the current accounting period into dgvAkuntansi2. Nothing changes on the page if the
        /// popup is not closed with OK.
        /// </summary>
        private void imButtonBukuBesar_Click(object sender, EventArgs e)
        {
            // The Add and Edit handlers in this class read isTransaction to pick the transaction
            // path over the data-master path.
            isTransaction = true;
            // A new popup is created on each click and kept in frm.DataPopUp. The chosen key is
            // read afterwards from the static frmDataPopUp.resultKey, not from the instance.
            frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataAkun();
            frm.DataPopUp.ShowDialog(this);

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                multiPanel_Akuntansi.SelectedPage = pgAkuntansi_Daftar2;
                // Month and year come from varAcc, so the ledger always follows the active
                // accounting period rather than a date picked here.
                RunBukuBesarAkun(dgvAkuntansi2, BriviVan.Data_Master.frmDataPopUp.resultKey, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                pnlInfoBukuBesar_Akuntansi2.Visible = true;
            }
        }

        /// <summary>
        /// Goes back to the plain account list. Clearing isTransaction makes later Add and Edit
        /// clicks work on master data instead of transactions.
        /// </summary>
        private void linkLabel13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            isTransaction = false;
            pnlInfoBukuBesar_Akuntansi2.Visible = false;
            multiPanel_Akuntansi.SelectedPage = pgAkuntansi_Daftar2;
            RunDataAkun(dgvAkuntansi2);

            lbTrans_DaftarDanGrafikAkuntansi.SetText = "Daftar - Akun";
        }

        /// <summary>
        /// The setup form opens only when the user has the Akuntansi_AkunPenting right; otherwise a
        /// message is shown and nothing opens.
        /// </summary>
        private void linkLabel10_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!UserAkses.Akuntansi_AkunPenting)
            {
                MessageBox.Show("Anda tidak punya akses untuk membuat, mengedit, atau menghapus data master.");
                return;
            }

            // Within this method, the local frm hides the class-level frm used by the other
            // handlers.
            var frm = new frmSetupAkunPenting();
            frm.ShowInTaskbar = false;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog(this);
        }
        /// <summary>
        /// Draws the connector line from the Jurnal Umum button to the Buku Besar button at the
        /// first button's vertical midpoint. Example: JU Left 10 and Width 50 with BB Left 100
        /// gives line Left 60 and Width 40.
        /// </summary>
        private void alphaGradientPanel16_Resize(object sender, EventArgs e)
        {
            LineJU_BB.Top = imButtonJurnalUmum.Top + imButtonJurnalUmum.Height / 2;
            LineJU_BB.Left = imButtonJurnalUmum.Left + imButtonJurnalUmum.Width;
            LineJU_BB.Width = imButtonBukuBesar.Left - (imButtonJurnalUmum.Left + imButtonJurnalUmum.Width);
        }

        private void btnCari_Akuntansi2_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Event KasBank
        /// <summary>
        /// Switches the cash/bank page to the kas-masuk list for the current period and remembers
        /// the type in TipeKasBank.
        /// </summary>
        private void imButtonKasMasuk_Click(object sender, EventArgs e)
        {
            isTransaction = true;

            TipeKasBank = KelTrans.KasMasuk;
            multiPanel_KasBank.SelectedPage = pgKasBank_Daftar2;
            RunDaftarKasMasuk(dgvKasBank2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);

            lbTrans_DaftarDanGrafikKasBank.SetText = "Daftar - Transaksi Kas Masuk";
            // The window caption is copied from the header label, so both show the same list
            // title.
            this.Text = lbTrans_DaftarDanGrafikKasBank.Text;
        }

        /// <summary>
        /// In transaction mode the kind of entry comes from NamaGrid: the three cash lists map to
        /// 1, 2 and 3, and any other NamaGrid value does nothing. Outside transaction mode the grid
        /// row is handled as master data.
        /// </summary>
        private void btnAdd_KasBank_Click(object sender, EventArgs e)
        {
            if (isTransaction == true)
            {
                switch (NamaGrid)
                {
                    case "DaftarKasMasuk": AddNewKasBank(1, dgvKasBank2); break;
                    case "DaftarKasKeluar": AddNewKasBank(2, dgvKasBank2); break;
                    case "DaftarTransferKas": AddNewKasBank(3, dgvKasBank2); break;
                }
            }
            else
                AddNewDataMaster(dgvKasBank2);
        }

        private void imButtonKasKeluar_Click(object sender, EventArgs e)
        {
            isTransaction = true;

            TipeKasBank = KelTrans.KasKeluar;
            multiPanel_KasBank.SelectedPage = pgKasBank_Daftar2;
            RunDaftarKasKeluar(dgvKasBank2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);

            lbTrans_DaftarDanGrafikKasBank.SetText = "Daftar - Transaksi Kas Keluar";
            this.Text = lbTrans_DaftarDanGrafikKasBank.Text;
        }

        #endregion
        #region Event Sales (Penjualan)

        private void alphaGradientPanel6_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// The same button edits either a purchase transaction of type TipePembelian or a
        /// master-data row, depending on isTransaction.
        /// </summary>
        private void btnEdit_Purchase2_Click(object sender, EventArgs e)
        {
            if (isTransaction == true)
                EditPurchase(TipePembelian, dgvPurchase2);
            else
                EditDataMaster(dgvPurchase2);
        }

        /// <summary>
        /// Sorting the grid loses the per-row ISORDERCLOSE images, so they are reassigned here for
        /// the order list only. ORDERCLOSE "1" gets the checklist image and any other value gets
        /// the blank one.
        /// </summary>
        private void dgvPurchase2_Sorted(object sender, EventArgs e)
        {
            try
            {
                if (NamaGrid == "DaftarOrderPembelian")
                {
                    for (int i = 0; i < dgvPurchase2.RowCount; i++)
                    {
                        // The binding source is indexed by grid row position, so this relies on
                        // bsGridFrontData[i] and grid row i being the same record after the sort.
                        // Any exception, such as a missing image file, is swallowed and stops the
                        // loop.
                        if ((bsGridFrontData[i] as DataRowView)["ORDERCLOSE"].ToString() == "1")
                            dgvPurchase2.Rows[i].Cells["ISORDERCLOSE"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
                        else
                            dgvPurchase2.Rows[i].Cells["ISORDERCLOSE"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Leaves the invoice detail page. The purchase list is reloaded with the filter
        /// Sisa_Hutang &lt;&gt; 0, so it shows only entries that still have a balance.
        /// </summary>
        private void imbtnTutup_RincianHutang_Click(object sender, EventArgs e)
        {
            RunDaftarHutang(dgvPurchase2, 1, "Sisa_Hutang <> 0");
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
        }

        /// <summary>
        /// Opens the per-card invoice page for the selected purchase list row, then fills the
        /// payments grid for the first selected invoice.
        /// </summary>
        private void btnRincianPembelian_Click(object sender, EventArgs e)
        {
            // LockWindowUpdate stops the main window from repainting while the page and grids are
            // rebuilt. The IntPtr.Zero call at the end releases the lock.
            LockWindowUpdate(frm.MainForm.Handle);

            isTransaction = true;
            multiPanelPembelian.SelectedPage = pgPurchase_RincianHutang;

            if (dgvPurchase2.Rows.Count > 0)
            {
                try
                {
                    // The key is the first cell of the current row (row 0 when there is no current
                    // row), along with that row's deptid. The purchase-side calls in this file
                    // pass 1 as the last argument.
                    RunDaftarHutang(dgvPurchase_RincianHutang, dgvPurchase2.Rows[dgvPurchase2.CurrentRow?.Index ?? 0].Cells[0].Value.ToString(), MyConvert.ToInt32(dgvPurchase2.Rows[dgvPurchase2.CurrentRow?.Index ?? 0].Cells["deptid"].Value), 1);
                    LoadCicilanPembayaranHutang();
                }
                catch
                {
                    // If reading the current row throws, the first row is tried instead.
                    RunDaftarHutang(dgvPurchase_RincianHutang, dgvPurchase2.Rows[0].Cells[0].Value.ToString(), MyConvert.ToInt32(dgvPurchase2.Rows[0].Cells["deptid"].Value), 1);
                    LoadCicilanPembayaranHutang();
                }
            }
            else
            {
                // With an empty list the detail grid is still loaded, using the key "-1" and the
                // default department, so the page never keeps stale rows.
                RunDaftarHutang(dgvPurchase_RincianHutang, "-1", Variables.DefaultDept, 1);
                LoadCicilanPembayaranHutang();
            }

            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Finds which hutang to pay from whichever purchase page is showing, then opens the
        /// payment screen for it. An empty grid shows a message and stops.
        /// </summary>
        private void imBtnPembayaranHutang_Click(object sender, EventArgs e)
        {
            string nojurnal = "";

            if (multiPanelPembelian.SelectedPage == pgPurchase_Daftar2)
            {
                if (dgvPurchase2.Rows.Count > 0)
                {
                    try
                    {
                        // On the list page the key is the first cell of the selected row.
                        nojurnal = dgvPurchase2.Rows[dgvPurchase2.CurrentRow?.Index ?? 0].Cells[0].Value.ToString();
                    }
                    catch
                    {
                        nojurnal = dgvPurchase2.Rows[0].Cells[0].Value.ToString();
                    }
                }
                else
                {
                    MessageBox.Show("Tidak Ada Hutang Yang Akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // On the detail page the key is the IDCARDS cell of the selected invoice instead. If
            // neither page is showing, nojurnal stays empty and is passed on as is.
            if (multiPanelPembelian.SelectedPage == pgPurchase_RincianHutang)
            {
                if (dgvPurchase_RincianHutang.Rows.Count > 0)
                {
                    try
                    {
                        nojurnal = dgvPurchase_RincianHutang.Rows[dgvPurchase_RincianHutang.CurrentRow?.Index ?? 0].Cells["IDCARDS"].Value.ToString();
                    }
                    catch
                    {
                        nojurnal = dgvPurchase_RincianHutang.Rows[0].Cells["IDCARDS"].Value.ToString();
                    }
                }
                else
                {
                    MessageBox.Show("Tidak Ada Hutang Yang Akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // When the setup flag Penjualan_PembHutangPiutangSimple is set, the lightweight
            // frmBayarHutangPiutang is used. Its last argument is true here, while the piutang
            // handler passes false.
            var isSimple = SetupProgram.GetBoolValueSetupProgram("Penjualan_PembHutangPiutangSimple");
            if (isSimple)
            {
                var fbp = new BriviVan.Transaction.frmBayarHutangPiutang();
                fbp.RunPembayaran(false, nojurnal, "-1", true);
            }
            else
            {
                LockWindowUpdate(frm.MainForm.Handle);

                frm.KasKeluar = null;
                // AssignedForm's result is stored in frm.KasKeluar and tested for null in one
                // step. Only a newly created form gets RunPembayaranHutang; an existing one is
                // just activated, so it keeps whatever it was showing and ignores this nojurnal.
                if ((frm.KasKeluar = (BriviVan.Transaction.frmKasKeluar)MyFunction.AssignedForm(typeof(BriviVan.Transaction.frmKasKeluar))) == null)
                {
                    frm.KasKeluar = new BriviVan.Transaction.frmKasKeluar();
                    frm.KasKeluar.MdiParent = frm.MainForm;
                    frm.KasKeluar.WindowState = FormWindowState.Maximized;
                    frm.KasKeluar.RunPembayaranHutang(false, nojurnal, "-1");
                    frm.KasKeluar.Show();
                }
                else
                {
                    frm.KasKeluar.Activate();
                }

                frm.MainForm.Refresh();
                LockWindowUpdate(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Fills the hutang payments grid for the selected invoice, keyed by its idcards and
        /// noindex cells. If the current row fails, it falls back to row 0, and a second failure is
        /// swallowed so the grid keeps its old rows. With no invoices it loads "-1", "-1".
        /// </summary>
        private void LoadCicilanPembayaranHutang()
        {
            if (dgvPurchase_RincianHutang.Rows.Count > 0)
            {
                try
                {
                    RunDaftarHutang(dgvPurchase_DetailPembayaranHutang,
                        dgvPurchase_RincianHutang.Rows[dgvPurchase_RincianHutang.CurrentRow?.Index ?? 0].Cells["idcards"].Value.ToString(),
                        dgvPurchase_RincianHutang.Rows[dgvPurchase_RincianHutang.CurrentRow?.Index ?? 0].Cells["noindex"].Value.ToString(), 1);
                }
                catch
                {
                    try
                    {
                        RunDaftarHutang(dgvPurchase_DetailPembayaranHutang, dgvPurchase_RincianHutang.Rows[0].Cells["IDCARDS"].Value.ToString(), dgvPurchase_RincianHutang.Rows[0].Cells["noindex"].Value.ToString(), 1);
                    }
                    catch { }
                }
            }
            else
                RunDaftarHutang(dgvPurchase_DetailPembayaranHutang, "-1", "-1", 1);
        }

        /// <summary>
        /// Piutang counterpart of LoadCicilanPembayaranHutang. It reads cells with null-conditional
        /// access instead of try/catch and passes 0 as the last argument, as the other sales-side
        /// calls do.
        /// </summary>
        private void LoadCicilanPembayaranPiutang()
        {
            // Falls back to the first row, and to "-1" for each key when the grid is empty, so
            // this never reads from a null row.
            // While the invoice list is reloaded its columns are cleared first; the payments load once it has them again.
            if (!dgvSales_RincianPiutang.Columns.Contains("IDCARDS")) return;
            var row = dgvSales_RincianPiutang.CurrentRow ?? (dgvSales_RincianPiutang.Rows.Count > 0 ? dgvSales_RincianPiutang.Rows[0] : null);
            RunDaftarHutang(dgvSales_DetailPembayaranPiutang, MyConvert.ToStr(row?.Cells["IDCARDS"]?.Value ?? "-1"), MyConvert.ToStr(row?.Cells["NOINDEX"]?.Value ?? "-1"), 0);
        }

        private void dgvPurchase_RincianHutang_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the selected hutang payment. A purchase return is unposted in place; any other
        /// entry is deleted through the posting service, and the invoice balances are recomputed
        /// afterwards. Nothing happens when the payments grid is empty.
        /// </summary>
        private void imbtnHapusPembayaranHutang_Click(object sender, EventArgs e)
        {
            DialogResult res;
            string noreferensi = "";
            string nojurnal = "";
            if (dgvPurchase_DetailPembayaranHutang.Rows.Count > 0)
            {
                try
                {
                    // noref is used only in the confirmation text; noindex is the journal key used
                    // for the lookup and the updates.
                    noreferensi = dgvPurchase_DetailPembayaranHutang.Rows[dgvPurchase_DetailPembayaranHutang.CurrentRow?.Index ?? 0].Cells["noref"].Value.ToString();
                    nojurnal = dgvPurchase_DetailPembayaranHutang.Rows[dgvPurchase_DetailPembayaranHutang.CurrentRow?.Index ?? 0].Cells["noindex"].Value.ToString();
                }
                catch
                {
                    noreferensi = dgvPurchase_DetailPembayaranHutang.Rows[0].Cells["noref"].Value.ToString();
                    nojurnal = dgvPurchase_DetailPembayaranHutang.Rows[0].Cells["noindex"].Value.ToString();
                }
            }
            else
                return;

            // Doubles every single quote so the value can sit inside the quoted SQL literals below
            // without ending them early.
            string safeNojurnal = nojurnal.Replace("'", "''");

            // The entry's Keltrans in genjur decides whether it is handled as a purchase return or
            // as an ordinary payment.
            int keltrans = MyConvert.ToInt32(FirebirdAccess.MyLookup("Keltrans", "genjur", "noindex", nojurnal));
            if (keltrans == KelTrans.ReturPembelian)
            {
                res = MessageBox.Show("Apakah Anda Yakin Menghapus Retur Pembelian Atas Transaksi '" + noreferensi + "' ??",
                                            "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    // After unposting, the return's rows are not deleted: their key and content
                    // columns in pembelian_detail, pembelian and genjur are set to null.
                    JualBeli.UnpostingJualBeli(nojurnal, true);
                    // This statement finds the detail rows through pembelian.nojurnal, so it must
                    // run before the next one nulls that column; in the reverse order the subquery
                    // would match nothing.
                    FirebirdAccess.RunQuery("Update pembelian_detail Set INDEXPEMBELIAN=null, KODEBARANG=null, QTYORDER=null, QTY=null, SATUAN=null, IDPAJAK=null, CURRENCYID=null, GUDANG=null where INDEXPEMBELIAN= (select noindex from pembelian where nojurnal='" + safeNojurnal + "')");
                    FirebirdAccess.RunQuery("Update pembelian Set NOJURNAL=null, IDSUPPLIER=null, ISTUNAI=null, AKUNPEMBELIAN=null, AKUNBIAYA=null, AKUNDISKON=null, AKUNUANGMUKA=null, AKUNPAJAK=null, NOMORPO=null where NOJURNAL='" + safeNojurnal + "'");
                    FirebirdAccess.RunQuery("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null where noindex='" + safeNojurnal + "'");
                }
                // The payments grid is reloaded whether the user answered Yes or No.
                LoadCicilanPembayaranHutang();
            }
            else
            {
                res = MessageBox.Show("Apakah Anda Yakin Menghapus Pembayaran Hutang '" + noreferensi + "' ??",
                                            "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    // A false result stops the handler and shows the text left in
                    // Variables.ResponseRest; no balance update runs then.
                    if (!MyFunction.PostingTransaksi("deletepembayaranhutang", nojurnal, 0))
                    {
                        MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The invoices' paid and remaining amounts change too, so both lists reload.
                    imbtnUpdateHutangBySupplier_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Opens the selected invoice from the detail grid in the purchase editor of type
        /// TipePembelian.
        /// </summary>
        private void imbtnRincianHutang_Click(object sender, EventArgs e)
        {
            EditPurchase(TipePembelian, dgvPurchase_RincianHutang);
        }

        /// <summary>
        /// Reloads the payments only while one of the two per-supplier hutang lists is active, so
        /// cell moves under other lists do not query payments.
        /// </summary>
        private void dgvPurchase_RincianHutang_CurrentCellChanged(object sender, EventArgs e)
        {
            if (NamaGrid == "DaftarPembayaranHutangUsahaPerSupplier" || NamaGrid == "DaftarHutangUsahaPerSupplier")
                LoadCicilanPembayaranHutang();
        }

        /// <summary>
        /// Recomputes the remaining balance of every hutang/piutang master row, then reloads the
        /// invoice grid for the same card and department. The last argument 1 keeps it on the
        /// purchase side.
        /// </summary>
        private void imbtnUpdateHutangBySupplier_Click(object sender, EventArgs e)
        {
            string Result;
            System.Collections.Generic.List<string> SQLSyntax = new System.Collections.Generic.List<string>();

            // Only rows whose indexjurnal equals masterjurnal are updated, and each gets the sum
            // of total - cicilan over all rows sharing its masterjurnal. Example: rows of one
            // master with (total, cicilan) of (1000, 0), (0, 300) and (0, 200) give sisa 1000 -
            // 300 - 200 = 500.
            SQLSyntax.Add("update hutangpiutang hutpi set hutpi.sisa=(select sum(hp.total-hp.cicilan) from hutangpiutang hp where hp.masterjurnal=hutpi.masterjurnal) ");
            SQLSyntax.Add("where hutpi.indexjurnal=hutpi.masterjurnal; ");

            Result = "";
            // The two fragments form one UPDATE statement. The trailing space on the first keeps
            // the words apart when they are joined.
            foreach (string SQL in SQLSyntax)
            {
                Result = Result + SQL;
            }

            FirebirdAccess.RunQuery(Result);

            if (dgvPurchase_RincianHutang.Rows.Count > 0)
            {
                try
                {
                    // The reload uses the selected invoice's idcards and deptid, falling back to
                    // row 0. A second failure is swallowed, and an empty grid reloads with "-1"
                    // and the default department.
                    RunDaftarHutang(dgvPurchase_RincianHutang, dgvPurchase_RincianHutang.Rows[dgvPurchase_RincianHutang.CurrentRow?.Index ?? 0].Cells["idcards"].Value.ToString(), MyConvert.ToInt32(dgvPurchase_RincianHutang.Rows[dgvPurchase_RincianHutang.CurrentRow?.Index ?? 0].Cells["deptid"].Value), 1);
                }
                catch
                {
                    try
                    {
                        RunDaftarHutang(dgvPurchase_RincianHutang, dgvPurchase_RincianHutang.Rows[0].Cells["IDCARDS"].Value.ToString(), MyConvert.ToInt32(dgvPurchase_RincianHutang.Rows[0].Cells["deptid"].Value), 1);
                    }
                    catch { }
                }
            }
            else
                RunDaftarHutang(dgvPurchase_RincianHutang, "-1", Variables.DefaultDept, 1);
        }

        /// <summary>
        /// Piutang counterpart of imBtnPembayaranHutang_Click: finds the key from the sales list or
        /// the invoice detail page and opens the receipt screen.
        /// </summary>
        private void imBtnPembayaranPiutangUsaha_Click(object sender, EventArgs e)
        {
            string nojurnal = "";

            if (multiPanelSales.SelectedPage == pgSales_Daftar2)
            {
                if (dgvSales2.Rows.Count <= 0)
                {
                    MessageBox.Show("Tidak ada piutang yang akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Rows.Count was checked above, so Rows[0] exists when there is no current row. A
                // missing cell value leaves nojurnal empty instead of throwing.
                var row = dgvSales2.CurrentRow ?? dgvSales2.Rows[0];
                nojurnal = row?.Cells[0]?.Value?.ToString() ?? "";
            }

            if (multiPanelSales.SelectedPage == pgSales_RincianPiutang)
            {
                if (dgvSales_RincianPiutang.Rows.Count <= 0)
                {
                    MessageBox.Show("Tidak ada piutang yang akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                var row = dgvSales_RincianPiutang.CurrentRow ?? dgvSales_RincianPiutang.Rows[0];
                nojurnal = row?.Cells["IDCARDS"]?.Value?.ToString() ?? "";
            }

            // The simple form gets false as its last argument here, against true on the hutang
            // side.
            var isSimple = SetupProgram.GetBoolValueSetupProgram("Penjualan_PembHutangPiutangSimple");
            if (isSimple)
            {
                var fbp = new BriviVan.Transaction.frmBayarHutangPiutang();
                fbp.RunPembayaran(false, nojurnal, "-1", false);
            }
            else
            {
                LockWindowUpdate(frm.MainForm.Handle);

                frm.KasMasuk = null;
                // As on the hutang side, an already open frmKasMasuk is only activated, and
                // RunPembayaranPiutang runs only on a new instance.
                if ((frm.KasMasuk = (BriviVan.Transaction.frmKasMasuk)MyFunction.AssignedForm(typeof(BriviVan.Transaction.frmKasMasuk))) == null)
                {
                    frm.KasMasuk = new BriviVan.Transaction.frmKasMasuk();
                    frm.KasMasuk.MdiParent = frm.MainForm;
                    frm.KasMasuk.WindowState = FormWindowState.Maximized;
                    frm.KasMasuk.RunPembayaranPiutang(false, nojurnal, "-1");
                    frm.KasMasuk.Show();
                }
                else
                {
                    frm.KasMasuk.Activate();
                }

                frm.MainForm.Refresh();

                LockWindowUpdate(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Opens the per-card piutang invoice page for the selected sales row, then loads its
        /// payments.
        /// </summary>
        private void btnRincianPenjualan_Click(object sender, EventArgs e)
        {
            LockWindowUpdate(frm.MainForm.Handle);

            isTransaction = true;
            multiPanelSales.SelectedPage = pgSales_RincianPiutang;

            if (dgvSales2.Rows.Count > 0)
            {
                var idx = dgvSales2.CurrentRow?.Index ?? 0;
                // The first cell holds the key; a null value becomes "-1". The deptid cell goes
                // through MyConvert.ToInt32.
                var nojurnal = dgvSales2.Rows[idx].Cells[0]?.Value?.ToString() ?? "-1";
                var deptid = MyConvert.ToInt32(dgvSales2.Rows[idx].Cells["deptid"]?.Value);
                RunDaftarHutang(dgvSales_RincianPiutang, nojurnal, deptid, 0);
            }
            else
            {
                RunDaftarHutang(dgvSales_RincianPiutang, "-1", Variables.DefaultDept, 1);
            }
            // Called on both branches. LoadCicilanPembayaranPiutang returns early while the
            // invoice grid lacks an IDCARDS column.
            LoadCicilanPembayaranPiutang();

            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Payments reload on cell moves only under the two per-customer piutang lists.
        /// </summary>
        private void dgvSales_RincianPiutang_CurrentCellChanged(object sender, EventArgs e)
        {
            if (NamaGrid == "DaftarPembayaranPiutangUsahaPerCustomer" || NamaGrid == "DaftarPiutangUsahaPerCustomer")
                LoadCicilanPembayaranPiutang();
        }

        /// <summary>
        /// Deletes the selected piutang payment. A sales return is unposted in place; any other
        /// entry is deleted through the posting service, after which the multi-payment rows and
        /// down payment of its master sale are reset and balances recomputed.
        /// </summary>
        private void imBtnHapusPembayaranPiutang_Click(object sender, EventArgs e)
        {
            DialogResult res;
            string noreferensi = "";
            string nojurnal = "";
            if (dgvSales_DetailPembayaranPiutang.Rows.Count > 0)
            {
                noreferensi = dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow?.Index ?? 0].Cells["noref"].Value.ToString();
                nojurnal = dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow?.Index ?? 0].Cells["noindex"].Value.ToString();
            }
            else
                return;
            // The payment's tanggal must pass MyFunction.CekTanggalTransaksi; if it does not, the
            // handler stops without asking.
            var tanggal = MyConvert.toDate(dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow?.Index ?? 0].Cells["tanggal"].Value);
            if (!MyFunction.CekTanggalTransaksi(tanggal))
            {
                return;
            }

            string safeNojurnal = nojurnal.Replace("'", "''");

            int keltrans = MyConvert.ToInt32(FirebirdAccess.MyLookup("Keltrans", "genjur", "noindex", nojurnal));
            if (keltrans == KelTrans.ReturPenjualan)
            {
                res = MessageBox.Show("Apakah Anda Yakin Menghapus Retur Penjualan Atas Transaksi '" + noreferensi + "' ??",
                                            "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    // The false argument selects the sales side of UnpostingJualBeli, against true
                    // in the purchase-return path.
                    JualBeli.UnpostingJualBeli(nojurnal, false);
                    // As on the purchase side, the detail rows are found through
                    // penjualan.nojurnal, so this must run before Penjualan's NOJURNAL is nulled.
                    FirebirdAccess.RunQuery("Update penjualan_detail Set INDEXPENJUALAN=null, KODEBARANG=null, QTYORDER=null, QTY=null, SATUAN=null, IDPAJAK=null, CURRENCYID=null, GUDANG=null where INDEXPENJUALAN= (select noindex from penjualan where nojurnal='" + safeNojurnal + "')");
                    FirebirdAccess.RunQuery("Update Penjualan Set NOJURNAL=null, IDCUSTOMER=null, ISTUNAI=null, AKUNPENJUALAN=null, AKUNBIAYA=null, AKUNDISKON=null, AKUNUANGMUKA=null, AKUNPAJAK=null, NOMORPO=null where NOJURNAL='" + safeNojurnal + "'");

                    FirebirdAccess.RunQuery("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null where noindex='" + safeNojurnal + "'");
                }
                LoadCicilanPembayaranPiutang();
            }
            else
            {


                res = MessageBox.Show("Apakah Anda Yakin Menghapus Pembayaran Piutang '" + noreferensi + "' ??",
                                            "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (res == DialogResult.Yes)
                {
                    // The master journal is read before the delete call, so the follow-up
                    // statements have its key regardless of what that call changes.
                    string masterjurnal = FirebirdAccess.GetFieldResult("select masterjurnal from hutangpiutang where indexjurnal = '" + safeNojurnal + "'", "masterjurnal");

                    if (!MyFunction.PostingTransaksi("deletepembayaranpiutang", nojurnal, 0))
                    {
                        MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // A null lookup result becomes an empty string before quotes are doubled.
                    string safeMasterjurnal = (masterjurnal ?? "").Replace("'", "''");
                    // Three statements sent as one script: drop the master's PENJUALAN_MULTI_BAYAR
                    // rows that have IDPOS_BAYARDENGAN, set the remaining rows' jumlah to the
                    // master's hutangpiutang total, and reset total_uangmuka on the sale to 0.
                    string strsql = "delete from PENJUALAN_MULTI_BAYAR where nojurnal = '" + safeMasterjurnal + "' and IDPOS_BAYARDENGAN is not null;" +
                                    " update PENJUALAN_MULTI_BAYAR set jumlah = (select total from hutangpiutang where indexjurnal = '" + safeMasterjurnal + "') where nojurnal = '" + safeMasterjurnal + "';" +
                                    " update PENJUALAN SET total_uangmuka = 0 WHERE nojurnal = '" + safeMasterjurnal + "'; ";
                    FirebirdAccess.RunSQLScript(strsql);
                    imBtnUpdatePiutang_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Same balance recalculation as imbtnUpdateHutangBySupplier_Click, then reloads the
        /// piutang invoice grid with 0 as the last argument. There is no try/catch around the row
        /// read here.
        /// </summary>
        private void imBtnUpdatePiutang_Click(object sender, EventArgs e)
        {
            string Result;
            System.Collections.Generic.List<string> SQLSyntax = new System.Collections.Generic.List<string>();

            SQLSyntax.Add("update hutangpiutang hutpi set hutpi.sisa=(select sum(hp.total-hp.cicilan) from hutangpiutang hp where hp.masterjurnal=hutpi.masterjurnal) ");
            SQLSyntax.Add("where hutpi.indexjurnal=hutpi.masterjurnal; ");

            Result = "";
            foreach (string SQL in SQLSyntax)
            {
                Result = Result + SQL;
            }

            FirebirdAccess.RunQuery(Result);

            if (dgvSales_RincianPiutang.Rows.Count > 0)
                RunDaftarHutang(dgvSales_RincianPiutang, MyConvert.ToStr(dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow?.Index ?? 0].Cells["idcards"].Value), MyConvert.ToInt32(dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow?.Index ?? 0].Cells["deptid"].Value), 0);
            else
                RunDaftarHutang(dgvSales_RincianPiutang, "-1", Variables.DefaultDept, 0);
        }

        /// <summary>
        /// Leaves the piutang detail page and reloads the sales list with type 0, showing only rows
        /// where Sisa_Hutang &lt;&gt; 0.
        /// </summary>
        private void imbtnTutup_RicianPiutang_Click(object sender, EventArgs e)
        {
            RunDaftarHutang(dgvSales2, 0, "Sisa_Hutang <> 0");
            multiPanelSales.SelectedPage = pgSales_Daftar2;
        }
        #endregion

        #region Home
        /// <summary>
        /// Splits the home panel into two equal columns, each 10 pixels under half. Example: width
        /// 810 gives 395 for both.
        /// </summary>
        private void pnlDetailHome_Resize(object sender, EventArgs e)
        {
            pnlHomeKiri.Width = (pnlDetailHome.Width / 2) - 10;
            pnlHomeKanan.Width = (pnlHomeKiri.Width);
        }

        /// <summary>
        /// Lays out the inventory buttons: opname, penyesuaian and perakitan share one top row,
        /// transfer sits below penyesuaian, each label is centered under its button, and connector
        /// lines join them. imBtnPerakitan.Left is not set here.
        /// </summary>
        private void alphaGradientPanel5_Resize(object sender, EventArgs e)
        {
            // Despite its name, halfWidth is a third of the panel height minus the label height.
            // Example: height 300 and lbOpname height 20 give 80, so a 48-high opname button gets
            // Top 32 and transfer gets Top 160.
            int halfWidth = (alphaGradientPanel5.Height / 3) - lbOpname.Height;

            imStockOpname.Left = 20;

            imPenyesuaianPersediaan.Left = (alphaGradientPanel5.Width - imPenyesuaianPersediaan.Width) / 2;

            imbtnTransferBarang.Left = imPenyesuaianPersediaan.Left;

            imStockOpname.Top = halfWidth - imStockOpname.Height;
            imPenyesuaianPersediaan.Top = imStockOpname.Top;
            imBtnPerakitan.Top = imStockOpname.Top;
            imbtnTransferBarang.Top = (halfWidth * 2);

            lbOpname.Top = imStockOpname.Top + imStockOpname.Height;
            // Centers a label under its button. Example: button Left 100 and Width 64 with a
            // 100-wide label gives label Left 82.
            lbOpname.Left = imStockOpname.Left - (lbOpname.Width - imStockOpname.Width) / 2;

            lbPenyesuaian.Top = imPenyesuaianPersediaan.Top + imPenyesuaianPersediaan.Height;
            lbPenyesuaian.Left = imPenyesuaianPersediaan.Left - (lbPenyesuaian.Width - imPenyesuaianPersediaan.Width) / 2;

            lbPerakitan.Top = imBtnPerakitan.Top + imBtnPerakitan.Width;
            lbPerakitan.Left = imBtnPerakitan.Left - (lbPerakitan.Width - imBtnPerakitan.Width) / 2;

            lbTransfer.Top = imbtnTransferBarang.Top + imbtnTransferBarang.Height;
            lbTransfer.Left = imbtnTransferBarang.Left - (lbTransfer.Width - imbtnTransferBarang.Width) / 2;

            Line_OpnamePenyesuaian.Top = imStockOpname.Top + (imStockOpname.Height / 2);
            Line_OpnamePenyesuaian.Left = imStockOpname.Left + imStockOpname.Width + 2;
            Line_OpnamePenyesuaian.Width = imPenyesuaianPersediaan.Left - imStockOpname.Left - imStockOpname.Width;

            Line_PenyesuaianPerakitan.Top = imPenyesuaianPersediaan.Top + (imPenyesuaianPersediaan.Height / 2);
            Line_PenyesuaianPerakitan.Left = imPenyesuaianPersediaan.Left + imPenyesuaianPersediaan.Width + 2;
            Line_PenyesuaianPerakitan.Width = imBtnPerakitan.Left - imPenyesuaianPersediaan.Left - imBtnPerakitan.Width;

            // The vertical line starts just below the penyesuaian label and runs down toward the
            // transfer button.
            Line_PenyesuaianTransfer.Top = lbPenyesuaian.Height + imPenyesuaianPersediaan.Top + imPenyesuaianPersediaan.Height + 2;
            Line_PenyesuaianTransfer.Left = imPenyesuaianPersediaan.Left + (imPenyesuaianPersediaan.Width / 2);
            Line_PenyesuaianTransfer.Height = imbtnTransferBarang.Top - imPenyesuaianPersediaan.Top - imbtnTransferBarang.Height - lbPenyesuaian.Height;
        }
        #endregion

        /// <summary>
        /// Shows the penyesuaian persediaan list. The edit panel height comes from the
        /// FrontData/PanelEditHeight entry of Configure.ini in the theme folder.
        /// </summary>
        private void imPenyesuaianPersediaan_Click(object sender, EventArgs e)
        {
            IniFile ini = new IniFile(Variables.AppThemes + "\\Configure.ini");
            isTransaction = true;

            TipePersediaan = KelTrans.PenyesuaianPersediaan;
            pnlButtom.Visible = false;

            panel13.Height = MyConvert.ToInt32(ini.IniReadValue("FrontData", "PanelEditHeight"));
            multiPanel_Inventory.SelectedPage = pgInventory_Daftar2;
            // The list type is passed as the literal 5, while the stock-opname handler passes
            // TipePersediaan.
            RunDaftarPenyesuaianPersediaan(dgvInventory2, 5);
            lbTrans_DaftarDanGrafikPersediaan.Text = "Daftar - Transaksi Penyesuaian Persediaan";
        }

        /// <summary>
        /// In transaction mode the new entry uses the type last set by the inventory buttons in
        /// TipePersediaan.
        /// </summary>
        private void imBtnAdd_Persediaan_Click(object sender, EventArgs e)
        {
            if (isTransaction == true)
                AddNewPersediaan(TipePersediaan, dgvInventory2);
            else
                AddNewDataMaster(dgvInventory2);
        }

        private void imBtnEdit_Persediaan_Click(object sender, EventArgs e)
        {
            if (isTransaction == true)
                EditPersediaan(TipePersediaan, dgvInventory2);
            else
                EditDataMaster(dgvInventory2);
        }

        /// <summary>
        /// Same setup as imPenyesuaianPersediaan_Click, for stock opname.
        /// </summary>
        private void imStockOpname_Click(object sender, EventArgs e)
        {
            IniFile ini = new IniFile(Variables.AppThemes + "\\Configure.ini");

            isTransaction = true;
            TipePersediaan = KelTrans.StockOpname;


            pnlButtom.Visible = false;

            panel13.Height = MyConvert.ToInt32(ini.IniReadValue("FrontData", "PanelEditHeight"));
            multiPanel_Inventory.SelectedPage = pgInventory_Daftar2;
            RunDaftarPenyesuaianPersediaan(dgvInventory2, TipePersediaan);

            lbTrans_DaftarDanGrafikPersediaan.Text = "Daftar - Transaksi Stock Opname";
        }

        /// <summary>
        /// Lets the user pick a gudang, and does nothing unless Fitur.MultiGudang is on. The name
        /// goes into txtGudangOpname.Text and the key into its Tag.
        /// </summary>
        private void btnGudangOpname_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang)
                return;

            frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            // Unlike the account popup, this dialog is shown without an owner.
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtGudangOpname.Text = FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", BriviVan.Data_Master.frmDataPopUp.resultKey.ToString());
                txtGudangOpname.Tag = BriviVan.Data_Master.frmDataPopUp.resultKey.ToString();

                // Only the stock-opname and barang-rakitan lists reload for the chosen gudang;
                // under other lists the pick only updates the text box.
                if (NamaGrid == "DaftarStockOpname")
                {
                    RunStockOpname(dgvInventory2, MyConvert.ToStr(txtGudangOpname.Tag));
                    lbTrans_DaftarDanGrafikPersediaan.Text = "Daftar Persediaan Per Gudang - '" + txtGudangOpname.Text + "'";
                }
                else if (NamaGrid == "DaftarBarangRakitan")
                    RunDaftarBarangRakitan(dgvInventory2, MyConvert.ToStr(txtGudangOpname.Tag));
            }
        }
        #region Event Inventory
        private void dgvInventory2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvInventory2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        #endregion
    }
}
