/*
 * Handlers on the front data form for its context menus, link labels and dashboard grids, which
 * route the user to other forms, lists and database actions. Most menu handlers follow the same
 * path: find the selected row of a grid (row 0 when there is no current row), take the record key
 * from its first cell, then open a popup or run SQL built from that key. Feature flags in Fitur,
 * program setup values and marker files in the application folder decide which items appear and
 * which branch runs. Several handlers read and write form-wide state (frm.* form references,
 * NamaGrid, TipePenjualan, TipePembelian, TipeKasBank, isTransaction) that other parts of the form
 * use.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using MyComponents;
using BriviVan.Components;
using Telerik.WinControls.UI;

namespace BriviVan {
    public partial class frmFrontData : Form {

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. ab'c
        /// becomes ab''c. A null input comes back as null, and string concatenation then adds
        /// nothing to the query.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs on the UI thread when the minimum-stock background load ends and binds its
        /// DataTable result to the dashboard grid. A cancelled run leaves the grid as it was. Any
        /// exception during binding or column setup is caught here and not passed on.
        /// </summary>
        private void bgHomeStockMinimum_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled)
                {
                    DataTable dt;
                    dt = e.Result as DataTable;
                    // The table is wrapped into the dsHomeStockMinimum data set, and the binding
                    // source then points at its "Table1" member.
                    bsHomeStockMinimun.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsHomeStockMinimum);
                    bsHomeStockMinimun.DataMember = "Table1";

                    dgvHomeStokMinimum.DataSource = null;
                    dgvHomeStokMinimum.Columns.Clear();
                    dgvHomeStokMinimum.DataSource = bsHomeStockMinimun;

                    // Every column is hidden first, so only the five columns made visible below
                    // are shown, whatever else the query returns.
                    for (int i = 0; i < dgvHomeStokMinimum.Columns.Count; i++)
                    {
                        dgvHomeStokMinimum.Columns[i].Visible = false;
                    }

                    // The grid itself is hidden when the result is empty, so the dashboard shows
                    // no empty table.
                    if (bsHomeStockMinimun.Count > 0)
                        dgvHomeStokMinimum.Visible = true;
                    else dgvHomeStokMinimum.Visible = false;

                    // Leaving before the named-column lookups matters: with no rows there is
                    // nothing to format.
                    if (dgvHomeStokMinimum.Rows.Count == 0) return;

                    dgvHomeStokMinimum.Columns["KODE"].Visible = true;
                    dgvHomeStokMinimum.Columns["NAMA"].Visible = true;
                    dgvHomeStokMinimum.Columns["SATUAN"].Visible = true;
                    dgvHomeStokMinimum.Columns["STOCK"].Visible = true;
                    dgvHomeStokMinimum.Columns["STOCKMINIMUM"].Visible = true;

                    dgvHomeStokMinimum.Columns["KODE"].HeaderText = "Kode";
                    dgvHomeStokMinimum.Columns["NAMA"].HeaderText = "Nama";
                    dgvHomeStokMinimum.Columns["SATUAN"].HeaderText = "Satuan";
                    dgvHomeStokMinimum.Columns["STOCK"].HeaderText = "Stok";
                    dgvHomeStokMinimum.Columns["STOCKMINIMUM"].HeaderText = "Stok Minimum";

                    dgvHomeStokMinimum.Columns["KODE"].FillWeight = 100;
                    dgvHomeStokMinimum.Columns["NAMA"].FillWeight = 150;
                    dgvHomeStokMinimum.Columns["SATUAN"].FillWeight = 100;
                    dgvHomeStokMinimum.Columns["STOCK"].FillWeight = 100;
                    dgvHomeStokMinimum.Columns["STOCKMINIMUM"].FillWeight = 100;

                    // Setting the value type to double lets the numeric format string below apply
                    // to the stock values.
                    dgvHomeStokMinimum.Columns["STOCK"].ValueType = typeof(double);
                    dgvHomeStokMinimum.Columns["STOCKMINIMUM"].ValueType = typeof(double);

                    dgvHomeStokMinimum.Columns["STOCK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeStokMinimum.Columns["STOCK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeStokMinimum.Columns["STOCK"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                    dgvHomeStokMinimum.Columns["STOCKMINIMUM"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeStokMinimum.Columns["STOCKMINIMUM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeStokMinimum.Columns["STOCKMINIMUM"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                }
            }
            catch
            {

            }
        }

        private void dgvHomeHutangUsaha_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancelling the event and turning off ThrowException keeps a bad cell value from
            // raising an exception out of the grid. The same two settings are used for each
            // dashboard grid below.
            e.Cancel = true;
            e.ThrowException = false;
        }

        private void dgvHomePiutangUsaha_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            e.ThrowException = false;
        }

        private void dgvHomeSaldoKasBank_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            e.ThrowException = false;
        }

        private void dgvHomeGiroMasuk_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            e.ThrowException = false;
        }

        private void dgvHomeGiroKeluar_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            e.ThrowException = false;
        }

        private void dgvHomeStokMinimum_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
            e.ThrowException = false;
        }

        private void lvLaporan_Keuangan_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Opens the account change dialog modally, owned by the main window.
        /// </summary>
        private void lbRubahAkun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Data_Master.frmRubahAkun f = new Data_Master.frmRubahAkun();
            f.ShowDialog(frm.MainForm);
        }

        /// <summary>
        /// Each of these menu items only presses the matching toolbar button when that button is
        /// visible, so the menu offers no action the toolbar hides.
        /// </summary>
        private void baruToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (imBtnAdd_Persediaan.Visible)
                imBtnAdd_Persediaan.PerformClick();
        }

        private void editToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (imBtnEdit_Persediaan.Visible)
                imBtnEdit_Persediaan.PerformClick();
        }

        private void hapusToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (imBtnHapus_Persediaan.Visible)
                imBtnHapus_Persediaan.PerformClick();
        }

        /// <summary>
        /// Shows a modal popup listing the selected item's stock per warehouse. It does nothing
        /// unless multi-warehouse is on or when the inventory grid is empty.
        /// </summary>
        private void stockPerGudangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang) return;
            int row = 0;
            try
            {
                // CurrentRow is null when the grid has no selection, and the index then falls back
                // to 0 (the first row).
                row = dgvInventory2.CurrentRow?.Index ?? 0;
            }
            catch
            {
                row = 0;
            }

            // The empty check runs after the index is read, so Rows[row] is only reached when at
            // least one row exists.
            if (dgvInventory2.Rows.Count <= 0) return;

            // The first cell of the inventory grid holds the item key passed to the popup.
            string idBarang = dgvInventory2.Rows[row].Cells[0].Value.ToString();

            // A new popup is created on each call and kept in frm.DataPopUp. Its data is loaded
            // before ShowDialog.
            frm.DataPopUp = new Data_Master.frmDataPopUp();

            frm.DataPopUp.RunDaftarStockPerGudang(idBarang);
            frm.DataPopUp.ShowDialog(this);
        }

        /// <summary>
        /// With expiry dates on, opens the stock correction form as a single maximized MDI child of
        /// the main window; otherwise the expiry correction form opens as a modal dialog.
        /// </summary>
        private void imOpnameEd_Click(object sender, EventArgs e)
        {
            if (Fitur.UseExDate)
            {
                // Drawing of the main window is frozen while the child form is created or
                // activated. The LockWindowUpdate(IntPtr.Zero) call below releases it and must
                // stay paired with this one.
                LockWindowUpdate(frm.MainForm.Handle);
                frm.KoreksiPersediaan = null;
                // MyFunction.AssignedForm is asked for a form of this type. A null result leads to
                // a new instance, and any other result is activated, so the form is not opened
                // twice.
                if ((frm.KoreksiPersediaan = (BriviVan.Data_Master.frmKoreksiPersediaan)MyFunction.AssignedForm(typeof(BriviVan.Data_Master.frmKoreksiPersediaan))) == null)
                {
                    frm.KoreksiPersediaan = new BriviVan.Data_Master.frmKoreksiPersediaan();
                    frm.KoreksiPersediaan.MdiParent = frm.MainForm;
                    frm.KoreksiPersediaan.WindowState = FormWindowState.Maximized;
                    frm.KoreksiPersediaan.Show();
                }
                else
                {
                    frm.KoreksiPersediaan.Activate();
                }
                this.Refresh();
                LockWindowUpdate(IntPtr.Zero);
            }
            else
            {
                BriviVan.Data_Master.frmKoreksiED f = new BriviVan.Data_Master.frmKoreksiED();
                f.ShowDialog(frm.MainForm);
            }
        }

        /// <summary>
        /// Opens the discount-per-group form with the same single-instance MDI pattern as the stock
        /// correction form: freeze drawing, reuse or create a maximized child, then release the
        /// lock.
        /// </summary>
        private void linkLabel25_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LockWindowUpdate(frm.MainForm.Handle);
            frm.DiscPerKelompok = null;
            if ((frm.DiscPerKelompok = (BriviVan.Data_Master.frmDiscPerKelompok)MyFunction.AssignedForm(typeof(BriviVan.Data_Master.frmDiscPerKelompok))) == null)
            {
                frm.DiscPerKelompok = new BriviVan.Data_Master.frmDiscPerKelompok();
                frm.DiscPerKelompok.MdiParent = frm.MainForm;
                frm.DiscPerKelompok.WindowState = FormWindowState.Maximized;
                frm.DiscPerKelompok.Show();
            }
            else
            {
                frm.DiscPerKelompok.Activate();
            }
            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Stores the clicked row index in indexAkun for other handlers to use. Nothing is stored
        /// when the accounting grid has no rows.
        /// </summary>
        private void dgvAkuntansi2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int row = dgvAkuntansi2.CurrentRow?.Index ?? 0;
            if (dgvAkuntansi2.RowCount <= 0) return;
            indexAkun = row;
        }

        /// <summary>
        /// Recalculates the stock balance of the selected inventory item through
        /// Persediaan.HitungUlangSaldoPersediaan. It needs multi-warehouse to be on and at least
        /// one row in the grid.
        /// </summary>
        private void hitungUlangStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang) return;
            int row = 0;
            try
            {
                row = dgvInventory2.CurrentRow?.Index ?? 0;
            }
            catch
            {
                row = 0;
            }

            if (dgvInventory2.Rows.Count <= 0) return;

            string idBarang = dgvInventory2.Rows[row].Cells[0].Value.ToString();
            Persediaan.HitungUlangSaldoPersediaan(idBarang);
        }

        private void frmFrontData_Shown(object sender, EventArgs e)
        {
            // Scrolls the home detail panel back to the top once the form is first shown.
            pnlDetailHome.VerticalScroll.Value = 0;
        }
        private void cmsDataCardsBaru_Click(object sender, EventArgs e)
        {

        }

        private void cmsDataCardsEdit_Click(object sender, EventArgs e)
        {

        }

        private void cmsDataCardsHapus_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reset of a customer's points is only offered when the usepoinpenjualan.dll file exists
        /// in the application folder, which acts as the loyalty-points switch.
        /// </summary>
        private void resetPoinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (File.Exists(Variables.appPath + @"\usepoinpenjualan.dll"))
            {
                // The selected sales-grid row gives the customer key (first cell) and the name
                // shown in the messages.
                int row = dgvSales2.CurrentRow?.Index ?? 0;
                if (dgvSales2.Rows.Count <= 0) return;

                string idcust = dgvSales2.Rows[row].Cells[0].Value.ToString();
                string nmcust = dgvSales2.Rows[row].Cells["nama"].Value.ToString();
                // The current point balance is read first so the user sees what will be lost
                // before confirming.
                int jmlpoin = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select jumlahpoin from cards where noindex = '" + SqlEscape(idcust) + "'", "jumlahpoin"));
                string msg = "Jumlah Poin " + nmcust + " : " + jmlpoin.ToString() + "\n\rApakah anda yakin mereset poin menjadi 0 ??";
                if (MessageBox.Show(msg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The success message appears only when RunSQLScript reports success. A failed
                    // update shows nothing here.
                    if (FirebirdAccess.RunSQLScript("update cards set jumlahpoin = 0 where noindex = '" + SqlEscape(idcust) + "'"))
                        MessageBox.Show("Poin " + nmcust + " Berhasil di Reset.");
                }
            }
        }

        /// <summary>
        /// Recomputes a customer's points from their sales since a chosen start date, shows the
        /// result and asks again before writing it to the cards table.
        /// </summary>
        private void hitungUlangPoinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int row = dgvSales2.CurrentRow?.Index ?? 0;
            if (dgvSales2.Rows.Count <= 0) return;

            string idcust = dgvSales2.Rows[row].Cells[0].Value.ToString();
            string nmcust = dgvSales2.Rows[row].Cells["nama"].Value.ToString();
            int jmlpoin = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select jumlahpoin from cards where noindex = '" + SqlEscape(idcust) + "'", "jumlahpoin"));
            string msg = "Jumlah Poin " + nmcust + " : " + jmlpoin.ToString() + "\n\rApakah anda yakin menghitung ulang poin " + nmcust + "??";
            if (MessageBox.Show(msg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The date filter dialog supplies the start date through its static tglDari field.
                // Cancelling it ends the recount.
                frm.FilterTanggal = new Data_Master.Data_Filter.frmFilterTanggal();
                frm.FilterTanggal.ShowDialog();
                if (frm.FilterTanggal.DialogResult == DialogResult.OK)
                {
                    // POIN_PENJUALAN is the sales amount worth one point, looked up through the
                    // customer's group in CARDS. A zero or missing value skips the recount,
                    // leaving the total at 0.
                    double hitungpoin = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("SELECT POIN_PENJUALAN FROM POS_SETTINGPOIN WHERE IDGOL=(SELECT GOLONGAN FROM CARDS WHERE NOINDEX = '" + SqlEscape(idcust) + "')", "POIN_PENJUALAN"));
                    int hasilpoin = 0;
                    if (hitungpoin > 0)
                    {
                        DateTime dtd = Data_Master.Data_Filter.frmFilterTanggal.tglDari.Date;
                        // The date is written as year-month-day joined by hyphens, with no zero
                        // padding on month or day.
                        string dateaja = dtd.Year.ToString() + '-' + dtd.Month + '-' + dtd.Day;
                        // Only rows with keltrans 2 and ispending 0 count toward points, matched
                        // to this customer on journal date on or after the chosen start date.
                        DataTable dtt = FirebirdAccess.GetDataTable("select p.total_penjualan from penjualan p inner join genjur g on p.nojurnal = g.noindex where g.keltrans = 2 and g.ispending = 0 and idcustomer = '" + SqlEscape(idcust) + "' and g.tanggal >= '" + dateaja + "'");
                        foreach (DataRow dr in dtt.Rows)
                        {
                            double tempjmlpenjualan = MyConvert.ToDouble(dr["total_penjualan"]);
                            // Points are truncated per sale, so fractions do not carry over. With
                            // 50000 per point, a 120000 sale gives 2 points, while two 30000 sales
                            // give 0 + 0 = 0, not 1.
                            int tempjmlpoin = (int)(tempjmlpenjualan / hitungpoin);
                            hasilpoin = hasilpoin + tempjmlpoin;
                        }
                    }
                    // A total of 0 ends the method without writing, so the recount never lowers
                    // points to zero. Resetting is a separate menu item.
                    if (hasilpoin > 0)
                    {
                        if (MessageBox.Show("Jumlah Poin Setelah Hitung Ulang = " + hasilpoin.ToString() + Environment.NewLine + "Lanjutkan Proses Hitung Poin?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (FirebirdAccess.RunQuery("Update Cards set JUMLAHPOIN=" + hasilpoin.ToString() + " where noindex = '" + SqlEscape(idcust) + "'"))
                            {
                                MessageBox.Show("Poin " + nmcust + " Berhasil di Hitung Ulang.\n\rPoin " + nmcust + " : " + hasilpoin.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time the inventory context menu opens, so the serial and batch items follow
        /// the current feature flags.
        /// </summary>
        private void cmsPersediaan_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (Fitur.MenggunakanSerial) daftarNoSeriToolStripMenuItem.Visible = true;
                else daftarNoSeriToolStripMenuItem.Visible = false;

                if (Fitur.UseExDate) daftarBatchExdateToolStripMenuItem.Visible = true;
                else daftarBatchExdateToolStripMenuItem.Visible = false;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Shows the serial numbers of the selected inventory item in a new modal popup. It needs
        /// serial tracking to be on and a non-empty grid.
        /// </summary>
        private void daftarNoSeriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Fitur.MenggunakanSerial) return;
            int row = 0;
            try
            {
                row = dgvInventory2.CurrentRow?.Index ?? 0;
            }
            catch
            {
                row = 0;
            }

            if (dgvInventory2.Rows.Count <= 0) return;

            string idBarang = dgvInventory2.Rows[row].Cells[0].Value.ToString();

            frm.DataPopUp = new Data_Master.frmDataPopUp();

            frm.DataPopUp.RunDaftarSerialBarang(idBarang);
            frm.DataPopUp.ShowDialog(this);
        }

        /// <summary>
        /// Switches the sales page to its list view and loads the list for the current accounting
        /// period.
        /// </summary>
        private void imButtonRO_Click(object sender, EventArgs e)
        {
            isTransaction = true;

            // The re-order setting is checked before the order-refusal setting. When neither is
            // on, TipePenjualan keeps whatever value it already had.
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_ReOrderPenjualan"))
                TipePenjualan = KelTrans.ReOrderPenjualan;
            else
                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_PenolakanOrder"))
                TipePenjualan = KelTrans.PenolakanOrder;

            multiPanelSales.SelectedPage = pgSales_Daftar2;
            RunDaftarPenjualan(TipePenjualan, dgvSales2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            this.Text = lbTrans_DaftarDanGrafikPembelian.SetText;
        }

        /// <summary>
        /// Shows the cash and bank list filtered to sales down payments for the current accounting
        /// period. TipeKasBank is set before loading so later handlers see this list type.
        /// </summary>
        private void linkLabel11_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            isTransaction = true;

            TipeKasBank = 48;
            multiPanel_KasBank.SelectedPage = pgKasBank_Daftar2;
            RunDaftarUangMukaPenjualan(dgvKasBank2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);

            lbTrans_DaftarDanGrafikKasBank.SetText = "Daftar - Uang Muka Penjualan";
            this.Text = lbTrans_DaftarDanGrafikKasBank.Text;
        }

        /// <summary>
        /// NamaGrid names the list currently shown and picks which grid supplies the journal key
        /// (first cell of the selected row). Every branch returns early when its grid is empty.
        /// Only the DaftarStockOpname branch goes on to rebuild journal entries.
        /// </summary>
        private void repostingJurnalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string genjurid = "";
            int row = 0;
            switch (NamaGrid)
            {
                case "DaftarOrderPembelian":
                case "DaftarPembelian":
                case "DaftarReturPembelian":
                    row = dgvPurchase2.CurrentRow?.Index ?? 0;
                    if (dgvPurchase2.Rows.Count <= 0) return;
                    genjurid = dgvPurchase2.Rows[row].Cells[0].Value.ToString();
                    break;
                case "DaftarHutangUsahaPerSupplier":
                    row = dgvPurchase_RincianHutang.CurrentRow?.Index ?? 0;
                    if (dgvPurchase_RincianHutang.Rows.Count <= 0) return;
                    genjurid = dgvPurchase_RincianHutang.Rows[row].Cells[0].Value.ToString();
                    break;
                case "DaftarPembayaranHutangUsahaPerSupplier":
                    try
                    {
                        row = dgvPurchase_DetailPembayaranHutang.CurrentRow?.Index ?? 0;
                    }
                    catch
                    {
                        row = 0;
                    }
                    if (dgvPurchase_DetailPembayaranHutang.Rows.Count <= 0) return;
                    genjurid = dgvPurchase_DetailPembayaranHutang.Rows[row].Cells[0].Value.ToString();
                    break;
                case "DaftarOrderPenjualan":
                case "DaftarPenjualan":
                case "DaftarReturPenjualan":
                case "DaftarReOrderPenjualan":
                case "DaftarPenolakanOrder":
                    try
                    {
                        row = dgvSales2.CurrentRow?.Index ?? 0;
                    }
                    catch
                    {
                        row = 0;
                    }
                    if (dgvSales2.Rows.Count <= 0) return;
                    genjurid = dgvSales2.Rows[row].Cells[0].Value.ToString();
                    break;
                case "DaftarPiutangUsahaPerCustomer":
                    try
                    {
                        row = dgvSales_RincianPiutang.CurrentRow?.Index ?? 0;
                    }
                    catch
                    {
                        row = 0;
                    }
                    if (dgvSales_RincianPiutang.Rows.Count <= 0) return;
                    genjurid = dgvSales_RincianPiutang.Rows[row].Cells[0].Value.ToString();
                    break;
                case "DaftarPembayaranPiutangUsahaPerCustomer":
                    try
                    {
                        row = dgvSales_DetailPembayaranPiutang.CurrentRow?.Index ?? 0;
                    }
                    catch
                    {
                        row = 0;
                    }
                    if (dgvSales_DetailPembayaranPiutang.Rows.Count <= 0) return;
                    genjurid = dgvSales_DetailPembayaranPiutang.Rows[row].Cells[0].Value.ToString();
                    break;
                case "DaftarPenyesuaianPersediaan":
                case "DaftarTransferBarang":
                case "DaftarStockOpname":
                    try
                    {
                        row = dgvInventory2.CurrentRow?.Index ?? 0;
                    }
                    catch
                    {
                        row = 0;
                    }
                    if (dgvInventory2.Rows.Count <= 0) return;
                    genjurid = dgvInventory2.Rows[row].Cells[0].Value.ToString();
                    if (NamaGrid == "DaftarStockOpname")
                    {
                        string no_ref = "";
                        int iddept = -1;
                        DateTime tanggal;
                        int tahun = 0;
                        int bulan = 0;
                        int tahunbulan = 0;
                        // Journal header fields feed the new entries and the confirmation text. If
                        // several rows come back the last one wins. With none, no_ref stays empty,
                        // iddept stays -1 and the period values stay 0.
                        DataTable dtGenjur = FirebirdAccess.GetDataTable("select * from genjur where noindex = '" + SqlEscape(genjurid) + "'");
                        foreach (DataRow dr in dtGenjur.Rows)
                        {
                            no_ref = dr["noref"].ToString();
                            iddept = MyConvert.ToInt32(dr["deptid"]);
                            tanggal = MyConvert.toDate(dr["tanggal"]);
                            tahun = tanggal.Year;
                            bulan = tanggal.Month;
                            tahunbulan = Accounting.GetTahunBulan(tahun, bulan);
                        }
                        if (MessageBox.Show("Apakah Anda Yakin melakukan Reposting jurnal transaksi " + no_ref + "??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            string strInsertJurnal = "";
                            // Each stock journal line is joined to its item to get the item's
                            // inventory account. The line's own akun column is the adjustment
                            // account.
                            string sql_p = "select jp.*, inv.AKUNPERSEDIAAN from jurnal_persediaan jp inner join inventory inv on jp.kodebarang = inv.noindex where genjurid = '" + SqlEscape(genjurid) + "'";
                            DataTable dtjp = FirebirdAccess.GetDataTable(sql_p);
                            foreach (DataRow dr in dtjp.Rows)
                            {
                                string akunpers = dr["AKUNPERSEDIAAN"].ToString();
                                string akunpenyesuaian = dr["akun"].ToString();
                                double jumlahsatuan = MyConvert.ToDouble(dr["jumlah"]);
                                double qtysatuanpengali = MyConvert.ToDouble(dr["qtysatuanpengali"]);
                                double harga = MyConvert.ToDouble(dr["harga"]);
                                // Lines with zero quantity add nothing, since they would post a 0
                                // amount.
                                if (jumlahsatuan == 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    // The amount is always |jumlah × harga| and the sign picks the
                                    // side. For quantity 3 at price 2500, 7500 is debited to the
                                    // inventory account and credited to the adjustment account.
                                    // For quantity -2 at price 1000, 2000 is credited to inventory
                                    // and debited to adjustment.
                                    if (jumlahsatuan > 0)
                                    {
                                        // Amounts are formatted with the invariant culture so the
                                        // decimal separator is always a dot in the SQL text,
                                        // whatever the machine's regional settings.
                                        strInsertJurnal = strInsertJurnal + "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                            "values ('" + SqlEscape(genjurid) + "','" + SqlEscape(akunpers) + "', " + iddept.ToString() + ", " + (Math.Abs(jumlahsatuan * harga)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); " +
                                            "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                            "values ('" + SqlEscape(genjurid) + "','" + SqlEscape(akunpenyesuaian) + "', " + iddept.ToString() + ", 0, " + (Math.Abs(jumlahsatuan * harga)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                                    }
                                    else
                                    {
                                        strInsertJurnal = strInsertJurnal + "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                            "values ('" + SqlEscape(genjurid) + "','" + SqlEscape(akunpers) + "', " + iddept.ToString() + ", 0, " + (Math.Abs(jumlahsatuan * harga)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); " +
                                            "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                            "values ('" + SqlEscape(genjurid) + "','" + SqlEscape(akunpenyesuaian) + "', " + iddept.ToString() + ", " + (Math.Abs(jumlahsatuan * harga)).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, " + tahun.ToString() + ", " + bulan.ToString() + ", " + tahunbulan.ToString() + "); ";
                                    }
                                }
                            }

                            // When every line was skipped, nothing runs and the existing journal
                            // is left as is.
                            if (strInsertJurnal != "")
                            {
                                try
                                {
                                    // The unposting SQL is placed before the new inserts in one
                                    // script, so the old entries are removed before the rebuilt
                                    // ones are added. PostingJurnal2 only runs when that script
                                    // reports success.
                                    if (FirebirdAccess.RunSQLScript(Accounting.sqlUnpostingJurnal(genjurid) + strInsertJurnal))
                                    {
                                        Accounting.PostingJurnal2(genjurid);
                                        MessageBox.Show("Reposting Jurnal " + no_ref + " telah selesai.");
                                    }
                                    else MessageBox.Show("Reposting Jurnal " + no_ref + " gagal.");
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                            }
                        }
                    }
                    break;
                case "DaftarTransferKas":
                case "DaftarKasKeluar":
                case "DaftarKasMasuk":
                    try
                    {
                        row = dgvKasBank2.CurrentRow?.Index ?? 0;
                    }
                    catch
                    {
                        row = 0;
                    }
                    if (dgvKasBank2.Rows.Count <= 0) return;
                    genjurid = dgvKasBank2.Rows[row].Cells[0].Value.ToString();
                    break;
                case "DaftarJurnalUmum":
                    try
                    {
                        row = dgvAkuntansi2.CurrentRow?.Index ?? 0;
                    }
                    catch
                    {
                        row = 0;
                    }
                    if (dgvAkuntansi2.Rows.Count <= 0) return;
                    genjurid = dgvAkuntansi2.Rows[row].Cells[0].Value.ToString();
                    break;
            }
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches the purchase page to the goods-receipt list for the current accounting period
        /// and sets the window title from the list label.
        /// </summary>
        private void imButtonPenerimaan_Click(object sender, EventArgs e)
        {
            this.isTransaction = true;
            this.TipePembelian = KelTrans.PenerimaanBarang;

            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            RunDaftarPembelian(TipePembelian, dgvPurchase2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            this.Text = lbTrans_DaftarDanGrafikPembelian.SetText;
        }

        /// <summary>
        /// Shows the batches and expiry dates of the selected item for the default warehouse in a
        /// new modal popup. It needs expiry tracking to be on and a non-empty grid.
        /// </summary>
        private void daftarBatchExdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Fitur.UseExDate) return;
            int row = 0;
            try
            {
                row = dgvInventory2.CurrentRow?.Index ?? 0;
            }
            catch
            {
                row = 0;
            }

            if (dgvInventory2.Rows.Count <= 0) return;

            string idBarang = dgvInventory2.Rows[row].Cells[0].Value.ToString();

            frm.DataPopUp = new Data_Master.frmDataPopUp();

            frm.DataPopUp.RunDataExpireDate(idBarang, Variables.DefaultGudang);
            frm.DataPopUp.ShowDialog(this);
        }

        /// <summary>
        /// Switches the purchase page to the supplier-order list for the current accounting period,
        /// the same way the goods-receipt button does.
        /// </summary>
        private void imButtonOrderSuplier_Click(object sender, EventArgs e)
        {
            this.isTransaction = true;
            this.TipePembelian = KelTrans.OrderSupplier;

            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            RunDaftarPembelian(TipePembelian, dgvPurchase2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            this.Text = lbTrans_DaftarDanGrafikPembelian.SetText;
        }

        /// <summary>
        /// The report design item is hidden whenever the UseFitDate.dll file exists in the
        /// application folder, and shown otherwise. This is checked each time the menu opens.
        /// </summary>
        private void cmsReport_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (File.Exists(Variables.appPath + @"\UseFitDate.dll"))
            {
                designToolStripMenuItem.Visible = false;
            }
            else
            {
                designToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Unposting is handled only for the sales lists. For any other NamaGrid value the switch
        /// matches nothing and the handler does nothing.
        /// </summary>
        private void unPostingTransaksiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string genjurid = "";
            int row = 0;
            switch (NamaGrid)
            {
                case "DaftarOrderPenjualan":
                case "DaftarPenjualan":
                case "DaftarReturPenjualan":
                case "DaftarReOrderPenjualan":
                case "DaftarPenolakanOrder":
                    try
                    {
                        row = dgvSales2.CurrentRow?.Index ?? 0;
                    }
                    catch
                    {
                        row = 0;
                    }
                    if (dgvSales2.Rows.Count <= 0) return;
                    genjurid = dgvSales2.Rows[row].Cells[0].Value.ToString();

                    string no_ref = "";
                    int iddept = -1;
                    DateTime tanggal;
                    int tahun = 0;
                    int bulan = 0;
                    int tahunbulan = 0;
                    // The journal header is read here for the reference number shown in the
                    // confirmation and result messages.
                    DataTable dtGenjur = FirebirdAccess.GetDataTable("select * from genjur where noindex = '" + SqlEscape(genjurid) + "'");
                    foreach (DataRow dr in dtGenjur.Rows)
                    {
                        no_ref = dr["noref"].ToString();
                        iddept = MyConvert.ToInt32(dr["deptid"]);
                        tanggal = MyConvert.toDate(dr["tanggal"]);
                        tahun = tanggal.Year;
                        bulan = tanggal.Month;
                        tahunbulan = Accounting.GetTahunBulan(tahun, bulan);
                    }

                    if (MessageBox.Show("Apakah Anda Yakin melakukan Unposting transaksi " + no_ref + "??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The unposting itself is done by MyFunction.PostingTransaksi. When it
                        // fails, the text left in Variables.ResponseRest is shown as the error.
                        if (!MyFunction.PostingTransaksi("unpostingpenjualan", genjurid, 0))
                        {
                            MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        else MessageBox.Show("Unposting transaksi " + no_ref + " telah selesai.");
                    }

                    break;
            }
        }

        /// <summary>
        /// Disposes the designer-created components container when disposing, then lets the base
        /// form release the rest.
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
