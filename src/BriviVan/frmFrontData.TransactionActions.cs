/*
 * Opens, deletes, refreshes and filters transactions (sales, stock adjustments and transfers, cash
 * in/out and transfers, general journal) from the front-data grid, and loads the stock and contact
 * lists into that grid. Edit and delete actions read the selected row's first cell as the record
 * key. Editors are shared through `frm` fields and reused via `MyFunction.AssignedForm`, so an
 * already open editor is brought forward rather than reloaded. `EditAkuntansi` and
 * `HapusAkuntansi` depend on `NamaGrid`, which the list-loading methods set. Screen updates are
 * suspended with `LockWindowUpdate` while editors open, and released afterwards.
 */
using BriviVan.Components;
using BriviVan.Data_Filter;
using BriviVan.Transaction;
using BriviVan.Transaction.POS;

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        #region --Penjualan--

        #region -Event-

        /// <summary>
        /// Opens the selected sales row for editing, choosing the back-office sales editor or the
        /// retail POS window from the row's `ISPOS` and `IDKELTRANS` values.
        /// </summary>
        internal void EditPenjualan(int SalesType, DataGridView dgv)
        {
            // The index is taken before the empty-grid check. A grid with no current row falls
            // back to row 0, and the return below stops any cell access when the grid has no rows.
            int indexrow = dgv.CurrentRow?.Index ?? 0;
            if (dgv.RowCount <= 0) return;

            // The grid's data must include `IDKELTRANS` and `ISPOS` columns. Both values go
            // through `MyConvert.ToInt32` before the branch below compares them.
            int fKEL = MyConvert.ToInt32(dgv.Rows[indexrow].Cells["IDKELTRANS"].Value);
            int isPos = MyConvert.ToInt32(dgv.Rows[indexrow].Cells["ISPOS"].Value);

            // `ISPOS` of 0 marks a non-POS sale, which is edited in the MDI sales editor whatever
            // its transaction group is.
            if (isPos == 0)
            {
                // Suspends drawing of the main window so the new maximized MDI child appears
                // without flicker. The matching `LockWindowUpdate(IntPtr.Zero)` below restores
                // drawing.
                LockWindowUpdate(frm.MainForm.Handle);
                frm.Penjualan = null;
                // `AssignedForm` returns an open `frmPenjualan` or null. Only on null is a new
                // editor built and loaded with the selected record. An open editor is just
                // activated and keeps whatever record it already holds.
                if ((frm.Penjualan = (frmPenjualan)MyFunction.AssignedForm(typeof(frmPenjualan))) == null)
                {
                    frm.Penjualan = new frmPenjualan();
                    frm.Penjualan.MdiParent = frm.MainForm;
                    frm.Penjualan.WindowState = FormWindowState.Maximized;
                    // `true` selects edit mode, and the first cell supplies the record key passed
                    // to `RunPenjualan`.
                    frm.Penjualan.RunPenjualan(fKEL, true, dgv.Rows[indexrow].Cells[0].Value.ToString());
                }
                else
                {
                    frm.Penjualan.Activate();
                }
                Refresh();
                LockWindowUpdate(IntPtr.Zero);
            }
            else if (isPos == 1 && fKEL == 2) // Kelompok Transaksi = 2 -> Type Penjualan
            {
                // Reached only when `ISPOS` is 1 and the transaction group is 2. The POS window is
                // a top-level form without `MdiParent`, so no window-update lock is taken here.
                frm.POSRetail = null;
                if ((frm.POSRetail = (frmPOSRetail)MyFunction.AssignedForm(typeof(frmPOSRetail))) == null)
                {
                    frm.POSRetail = new frmPOSRetail();
                    frm.POSRetail.WindowState = FormWindowState.Maximized;
                    frm.POSRetail.ShowInTaskbar = false;
                    // Group 2 is passed as a literal rather than `fKEL`, together with edit mode
                    // and the row's key.
                    frm.POSRetail.RunMPOS(2, true, dgv.Rows[indexrow].Cells[0].Value.ToString());
                    frm.POSRetail.Show();
                }
                else
                {
                    frm.POSRetail.Activate();
                }
            }
            else
            {
                // Any other combination ends here, for example `ISPOS` 1 with group 3, or an
                // `ISPOS` value of 2.
                MessageBox.Show("GAGAL EDIT", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Deletes the selected sale through `JualBeli` and reloads the sales list for the current
        /// accounting month and year.
        /// </summary>
        internal void HapusPenjualan(int SalesType, DataGridView dgv)
        {
            int indexrow = dgv.CurrentRow?.Index ?? 0;
            if (dgv.RowCount <= 0) return;

            // The first cell is the key for the deletion. The reload afterwards drops the deleted
            // row from the grid.
            JualBeli.HapusPenjualan(SalesType, dgv.Rows[indexrow].Cells[0].Value.ToString());
            RunDaftarPenjualan(SalesType, dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
        }

        /// <summary>
        /// Reloads the sales list for the accounting period held in `varAcc`, discarding any filter
        /// applied earlier.
        /// </summary>
        internal void UpdatePenjualan(int SalesType, DataGridView dgv)
        {
            RunDaftarPenjualan(SalesType, dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
        }

        /// <summary>
        /// Asks for a customer and a date range, then reloads the sales list with that condition.
        /// </summary>
        internal void FilterPenjualan(int SalesType, DataGridView dgv)
        {
            frm.FilterPenjualan = new frmFilterPenjualan();
            frm.FilterPenjualan.RunFilterPenjualan(SalesType);
            // The dialog is modal. After it closes, the chosen customer and dates are read from
            // static members of `frmFilterPenjualan`, not from the dialog instance.
            frm.FilterPenjualan.ShowDialog();

            if (frm.FilterPenjualan.DialogResult == DialogResult.OK)
            {
                string CariFilter = "";

                // An ID of "-1" means no customer restriction, so the condition stays empty.
                if (frmFilterPenjualan.IDCards == "-1")
                {
                    CariFilter = CariFilter + "";
                }
                else
                {
                    // Single quotes are doubled for SQL. `O'Neil` becomes `'O''Neil'`, giving `"
                    // AND IDCUSTOMER = 'O''Neil'"`. A null ID becomes an empty string.
                    CariFilter = CariFilter + " AND IDCUSTOMER = '" + (frmFilterPenjualan.IDCards ?? "").Replace("'", "''") + "'";
                }

                // `.Date` drops the time of day, so the range is passed as whole days.
                DateTime tglDari = frmFilterPenjualan.tglDari.Date;
                DateTime tglHingga = frmFilterPenjualan.tglHingga.Date;

                // Each condition starts with `" AND "`, which is five characters. Removing them
                // turns `" AND IDCUSTOMER = 'C01'"` into `"IDCUSTOMER = 'C01'"`, and the empty
                // case is skipped.
                if (CariFilter != "") CariFilter = CariFilter.Remove(0, 5);
                RunDaftarPenjualan(SalesType, dgv, CariFilter, tglDari, tglHingga);
            }
        }

        #endregion

        #endregion

        #region --Pembelian--

        #region -Event- 

        #endregion

        #endregion

        #region --Persediaan--

        #region -Event-

        /// <summary>
        /// Opens the stock adjustment editor for a new record of the given transaction type, or
        /// activates an editor that is already open.
        /// </summary>
        internal void AddNewPersediaan(int PersediaanType, DataGridView dgv)
        {
            try
            {
                LockWindowUpdate(frm.MainForm.Handle);
                frm.PenyesuaianPersediaan = null;
                if ((frm.PenyesuaianPersediaan = (frmPenyesuaianPersediaan)MyFunction.AssignedForm(typeof(frmPenyesuaianPersediaan))) == null)
                {
                    frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan();
                    frm.PenyesuaianPersediaan.MdiParent = frm.MainForm;
                    frm.PenyesuaianPersediaan.WindowState = FormWindowState.Maximized;
                    // `false` with key "-1" starts a new record rather than loading an existing
                    // one.
                    frm.PenyesuaianPersediaan.RunPenyesuaianPersediaan(PersediaanType, false, "-1");
                    frm.PenyesuaianPersediaan.Show();
                }
                else
                {
                    frm.PenyesuaianPersediaan.Activate();
                }
                frm.MainForm.Refresh();
                LockWindowUpdate(IntPtr.Zero);
            }
            catch (Exception ex)
            {
                // The lock is released here too, so an exception does not leave the main window
                // undrawn.
                LockWindowUpdate(IntPtr.Zero);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the selected stock record for editing in the stock adjustment editor, or activates
        /// the editor if it is already open.
        /// </summary>
        internal void EditPersediaan(int PersediaanType, DataGridView dgv)
        {
            int indexrow = dgv.CurrentRow?.Index ?? 0;
            if (dgv.RowCount <= 0) return;

            LockWindowUpdate(frm.MainForm.Handle);
            frm.PenyesuaianPersediaan = null;
            if ((frm.PenyesuaianPersediaan = (frmPenyesuaianPersediaan)MyFunction.AssignedForm(typeof(frmPenyesuaianPersediaan))) == null)
            {
                // The transaction group is looked up in `genjur` by the row's key, not taken from
                // `PersediaanType`. The stored record therefore decides the editor's mode. The
                // lookup happens only when a new editor is created.
                int KEL = MyConvert.ToInt32(FirebirdAccess.MyLookup("keltrans", "genjur", "noindex", dgv.Rows[indexrow].Cells[0].Value.ToString()));
                frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan();
                frm.PenyesuaianPersediaan.MdiParent = frm.MainForm;
                frm.PenyesuaianPersediaan.WindowState = FormWindowState.Maximized;
                frm.PenyesuaianPersediaan.RunPenyesuaianPersediaan(KEL, true, dgv.Rows[indexrow].Cells[0].Value.ToString());
                frm.PenyesuaianPersediaan.Show();
            }
            else
            {
                frm.PenyesuaianPersediaan.Activate();
            }
            frm.MainForm.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Deletes the selected stock record and reloads the matching list.
        /// </summary>
        internal void HapusPersediaan(int PersediaanType, DataGridView dgv)
        {
            int indexrow = dgv.CurrentRow?.Index ?? 0;
            if (dgv.RowCount <= 0) return;

            // A fresh editor instance carries out the deletion without being shown. It replaces
            // whatever `frm.PenyesuaianPersediaan` referred to before.
            frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan();
            frm.PenyesuaianPersediaan.HapusPenyesuaianPersediaan(PersediaanType, dgv.Rows[indexrow].Cells[0].Value.ToString());

            // Transfers have their own list; every other stock type reloads the adjustment list
            // filtered by type.
            if (PersediaanType == KelTrans.TransferBarang) //Transfer Barang
                RunDaftarTransferBarang(dgv);
            else
                RunDaftarPenyesuaianPersediaan(dgv, PersediaanType);
        }

        /// <summary>
        /// Reloads the transfer list or the adjustment list, with the same split by type used after
        /// a delete.
        /// </summary>
        internal void UpdatePersediaan(int PersediaanType, DataGridView dgv)
        {
            if (PersediaanType == KelTrans.TransferBarang) //Transfer Barang
                RunDaftarTransferBarang(dgv);
            else
                RunDaftarPenyesuaianPersediaan(dgv, PersediaanType);
        }

        /// <summary>
        /// Shows the stock filter dialog and, on OK, reloads the list for the chosen date range.
        /// </summary>
        internal void FilterPersediaan(int PersediaanType, DataGridView dgv)
        {
            frm.FilterTransaksiPersediaan = new frmFilterTransaksiPersediaan();
            frm.FilterTransaksiPersediaan.RunFilterPersediaan(PersediaanType);
            frm.FilterTransaksiPersediaan.ShowDialog();

            if (frm.FilterTransaksiPersediaan.DialogResult == DialogResult.OK)
            {
                string CariFilter = "";
                DateTime tglDari = frmFilterTransaksiPersediaan.tglDari.Date;
                DateTime tglHingga = frmFilterTransaksiPersediaan.tglHingga.Date;

                // `CariFilter` is never filled in this method, so this step does nothing and only
                // the dates narrow the list.
                if (CariFilter != "") CariFilter = CariFilter.Remove(0, 5);
                if (PersediaanType == KelTrans.TransferBarang) //Transfer Barang
                    RunDaftarTransferBarang(dgv, CariFilter, tglDari, tglHingga);
                else
                    RunDaftarPenyesuaianPersediaan(dgv, PersediaanType, CariFilter, tglDari, tglHingga);
            }
        }

        #endregion

        #endregion

        #region --Kas & Bank--

        #region -Event-

        /// <summary>
        /// Creates a new cash transaction. This method uses codes 1 (cash in), 2 (cash out) and 3
        /// (transfer), while edit, delete and filter use 4, 41 and 44. Any other code only locks,
        /// refreshes and unlocks the window.
        /// </summary>
        internal void AddNewKasBank(int KelompokTrans, DataGridView dgv)
        {
            LockWindowUpdate(frm.MainForm.Handle);
            switch (KelompokTrans)
            {
                case 1: //Kas Masuk
                    frm.KasMasuk = null;
                    if ((frm.KasMasuk = (frmKasMasuk)MyFunction.AssignedForm(typeof(frmKasMasuk))) == null)
                    {
                        frm.KasMasuk = new frmKasMasuk();
                        frm.KasMasuk.MdiParent = frm.MainForm;
                        frm.KasMasuk.WindowState = FormWindowState.Maximized;
                        // `false` with "-1" opens an empty cash-in entry.
                        frm.KasMasuk.RunKasMasuk(false, "-1");
                        frm.KasMasuk.Show();
                    }
                    else
                    {
                        frm.KasMasuk.Activate();
                    }
                    break;
                case 2: //Kas Keluar
                    frm.KasKeluar = null;
                    if ((frm.KasKeluar = (frmKasKeluar)MyFunction.AssignedForm(typeof(frmKasKeluar))) == null)
                    {
                        frm.KasKeluar = new frmKasKeluar();
                        frm.KasKeluar.MdiParent = frm.MainForm;
                        frm.KasKeluar.WindowState = FormWindowState.Maximized;
                        frm.KasKeluar.RunKasKeluar(false, "-1");
                        frm.KasKeluar.Show();
                    }
                    else
                    {
                        frm.KasKeluar.Activate();
                    }
                    break;
                case 3: //Transfer Kas
                    frm.TransferKas = null;
                    // The transfer form is not an MDI child and is not passed to `AssignedForm`.
                    // The transfer list is reloaded as soon as `Run` returns.
                    frm.TransferKas = new frmTransferKas();
                    frm.TransferKas.Run(false, "-1");
                    RunDaftarTransferKas(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
            }

            frm.MainForm.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Opens the selected cash record for editing, switching on codes 4 (cash in), 41 (cash
        /// out) and 44 (transfer).
        /// </summary>
        internal void EditKasBank(int KasBankType, DataGridView dgv)
        {
            int indexrow = dgv.CurrentRow?.Index ?? 0;
            if (dgv.RowCount <= 0) return;

            LockWindowUpdate(frm.MainForm.Handle);
            switch (KasBankType)
            {
                case 4: //Kas Masuk
                    frm.KasMasuk = null;
                    if ((frm.KasMasuk = (frmKasMasuk)MyFunction.AssignedForm(typeof(frmKasMasuk))) == null)
                    {
                        frm.KasMasuk = new frmKasMasuk();
                        frm.KasMasuk.MdiParent = frm.MainForm;
                        frm.KasMasuk.WindowState = FormWindowState.Maximized;
                        // Cash in and cash out receive their key from `IdJurnal` applied to the
                        // selected row. Transfers below use the first cell directly.
                        frm.KasMasuk.RunKasMasuk(true, IdJurnal(dgv.Rows[indexrow]));
                        frm.KasMasuk.Show();
                    }
                    else
                    {
                        frm.KasMasuk.Activate();
                    }
                    break;
                case 41: //Kas Keluar
                    frm.KasKeluar = null;
                    if ((frm.KasKeluar = (frmKasKeluar)MyFunction.AssignedForm(typeof(frmKasKeluar))) == null)
                    {
                        frm.KasKeluar = new frmKasKeluar();
                        frm.KasKeluar.MdiParent = frm.MainForm;
                        frm.KasKeluar.WindowState = FormWindowState.Maximized;
                        frm.KasKeluar.RunKasKeluar(true, IdJurnal(dgv.Rows[indexrow]));
                        frm.KasKeluar.Show();
                    }
                    else
                    {
                        frm.KasKeluar.Activate();
                    }
                    break;
                case 44: //Transfer Kas
                    frm.TransferKas = null;
                    frm.TransferKas = new frmTransferKas();
                    // Edit mode with the row's first cell as the key. The list reload follows
                    // right after `Run`.
                    frm.TransferKas.Run(true, dgv.Rows[indexrow].Cells[0].Value.ToString());
                    RunDaftarTransferKas(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
            }

            frm.MainForm.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Deletes the selected cash record and reloads its list. Unknown codes delete nothing and
        /// leave the grid as it is.
        /// </summary>
        internal void HapusKasBank(int KasBankType, DataGridView dgv)
        {
            int indexrow = dgv.CurrentRow?.Index ?? 0;
            if (dgv.RowCount <= 0) return;

            switch (KasBankType)
            {
                case 4: //Kas Masuk
                    // The cash-in form is created only to perform the deletion, and is not shown.
                    frm.KasMasuk = new frmKasMasuk();
                    frm.KasMasuk.HapusKasMasuk(dgv.Rows[indexrow].Cells[0].Value.ToString());
                    RunDaftarKasMasuk(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
                case 41: //Kas Keluar
                    frm.KasKeluar = new frmKasKeluar();
                    frm.KasKeluar.HapusKasKeluar(dgv.Rows[indexrow].Cells[0].Value.ToString());
                    RunDaftarKasKeluar(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
                case 44: //Transfer Kas
                    frm.TransferKas = null;
                    frm.TransferKas = new frmTransferKas();
                    frm.TransferKas.HapusTransferKas(dgv.Rows[indexrow].Cells[0].Value.ToString());
                    RunDaftarTransferKas(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
                // Code 48 (sales down payment) is deleted through the cash-in form, but the
                // down-payment list is the one reloaded.
                case 48: //Uang Muka Penjualan
                    frm.KasMasuk = new frmKasMasuk();
                    frm.KasMasuk.HapusKasMasuk(dgv.Rows[indexrow].Cells[0].Value.ToString());
                    RunDaftarUangMukaPenjualan(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
            }
        }

        /// <summary>
        /// Reloads the current cash list for the accounting period.
        /// </summary>
        internal void UpdateKasBank(int KasBankType, DataGridView dgv)
        {
            // The switch reads the form's `TipeKasBank` field, not the `KasBankType` argument, so
            // that field decides which list is reloaded.
            switch (TipeKasBank)
            {
                case 4: //Kas Masuk
                    RunDaftarKasMasuk(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
                case 41: //Kas Keluar
                    RunDaftarKasKeluar(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
                case 44: //Transfer Kas
                    RunDaftarTransferKas(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
            }
        }

        /// <summary>
        /// Filters the cash lists with the sales filter dialog. The chosen contact is matched
        /// against `TERIMADARI` instead of a customer column.
        /// </summary>
        internal void FilterKasBank(int KasBankType, DataGridView dgv)
        {
            frm.FilterPenjualan = new frmFilterPenjualan();
            frm.FilterPenjualan.RunFilterPenjualan(KasBankType);
            frm.FilterPenjualan.ShowDialog();

            if (frm.FilterPenjualan.DialogResult == DialogResult.OK)
            {
                string CariFilter = "";

                if (frmFilterPenjualan.IDCards == "-1")
                {
                    CariFilter = CariFilter + "";
                }
                else
                {
                    // The quoting and the leading `" AND "` follow the same scheme as the sales
                    // filter. For example, ID `K7` ends as `"TERIMADARI = 'K7'"` after the removal
                    // below.
                    CariFilter = CariFilter + " AND TERIMADARI = '" + (frmFilterPenjualan.IDCards ?? "").Replace("'", "''") + "'";
                }

                DateTime tglDari = frmFilterPenjualan.tglDari.Date;
                DateTime tglHingga = frmFilterPenjualan.tglHingga.Date;

                if (CariFilter != "") CariFilter = CariFilter.Remove(0, 5);
                // Only codes 4, 41 and 44 reload. Code 48 and any other code leave the grid
                // unchanged after the dialog.
                switch (KasBankType)
                {
                    case 4: //Kas Masuk
                        RunDaftarKasMasuk(dgv, CariFilter, tglDari, tglHingga);
                        break;
                    case 41: //Kas Keluar
                        RunDaftarKasKeluar(dgv, CariFilter, tglDari, tglHingga);
                        break;
                    case 44: //Transfer Kas
                        RunDaftarTransferKas(dgv, CariFilter, tglDari, tglHingga);
                        break;
                }
            }
        }

        #endregion

        #endregion

        #region --Akuntansi--

        #region -Event-

        /// <summary>
        /// Opens a new general journal entry for code 1. The window lock is taken inside that case,
        /// so other codes do nothing at all.
        /// </summary>
        internal void AddNewAkuntansi(int KelompokTrans, DataGridView dgv)
        {
            switch (KelompokTrans)
            {
                case 1: //Jurnal Umum
                    LockWindowUpdate(frm.MainForm.Handle);
                    frm.GeneralLedger = null;
                    if ((frm.GeneralLedger = (frmGeneralLedger)MyFunction.AssignedForm(typeof(frmGeneralLedger))) == null)
                    {
                        frm.GeneralLedger = new frmGeneralLedger();
                        frm.GeneralLedger.MdiParent = frm.MainForm;
                        frm.GeneralLedger.WindowState = FormWindowState.Maximized;
                        // `false` with "-1" starts an empty journal entry.
                        frm.GeneralLedger.JurnalUmum(false, "-1");
                        frm.GeneralLedger.Show();
                    }
                    else
                    {
                        frm.GeneralLedger.Activate();
                    }
                    frm.MainForm.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
            }
        }

        /// <summary>
        /// Edits the selected accounting row. The branch comes from `NamaGrid`, the list currently
        /// loaded, not from `KelompokTrans`.
        /// </summary>
        internal void EditAkuntansi(int KelompokTrans, DataGridView dgv)
        {
            int indexrow = dgv.CurrentRow?.Index ?? 0;
            if (dgv.RowCount <= 0) return;

            switch(NamaGrid)
            {
                case "DaftarJurnalUmum":
                    LockWindowUpdate(frm.MainForm.Handle);
                    frm.GeneralLedger = null;
                    if ((frm.GeneralLedger = (frmGeneralLedger)MyFunction.AssignedForm(typeof(frmGeneralLedger))) == null)
                    {
                        frm.GeneralLedger = new frmGeneralLedger();
                        frm.GeneralLedger.MdiParent = frm.MainForm;
                        frm.GeneralLedger.WindowState = FormWindowState.Maximized;
                        // The journal's key is the first cell of the selected row.
                        frm.GeneralLedger.JurnalUmum(true, dgv.Rows[indexrow].Cells[0].Value.ToString());
                        frm.GeneralLedger.Show();
                    }
                    else
                    {
                        frm.GeneralLedger.Activate();
                    }
                    frm.MainForm.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                // Rows of the ledger-by-account list have no edit action, so nothing happens for
                // them.
                case "DaftarBukuBesarAkun":
                    break;
            }
        }

        /// <summary>
        /// Deletes the selected general journal entry when the journal list is loaded, then reloads
        /// it for the accounting period. The ledger list has no delete action.
        /// </summary>
        internal void HapusAkuntansi(int KelompokTrans, DataGridView dgv)
        {
            int indexrow = dgv.CurrentRow?.Index ?? 0;
            if (dgv.RowCount <= 0) return;

            switch (NamaGrid)
            {
                case "DaftarJurnalUmum":
                    // A new ledger form is made only to run the deletion, and replaces the shared
                    // `frm.GeneralLedger` reference.
                    frm.GeneralLedger = new frmGeneralLedger();
                    frm.GeneralLedger.HapusJurnalUmum(dgv.Rows[indexrow].Cells[0].Value.ToString());
                    RunDaftarJurnalUmum(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
                case "DaftarBukuBesarAkun":
                    break;
            }
        }

        /// <summary>
        /// Reloads the general journal list for code 1. Other codes do nothing.
        /// </summary>
        internal void UpdateAkuntansi(int KelompokTrans, DataGridView dgv)
        {
            switch (KelompokTrans)
            {
                case 1: //Jurnal Umum
                    RunDaftarJurnalUmum(dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
                    break;
            }
        }

        /// <summary>
        /// Reuses the stock filter dialog to pick a date range for the journal list.
        /// </summary>
        internal void FilterAkuntansi(int KelompokTrans, DataGridView dgv)
        {
            frm.FilterTransaksiPersediaan = new frmFilterTransaksiPersediaan();
            frm.FilterTransaksiPersediaan.RunFilterPersediaan(KelompokTrans);
            frm.FilterTransaksiPersediaan.ShowDialog();

            if (frm.FilterTransaksiPersediaan.DialogResult == DialogResult.OK)
            {
                string CariFilter = "";
                DateTime tglDari = frmFilterTransaksiPersediaan.tglDari.Date;
                DateTime tglHingga = frmFilterTransaksiPersediaan.tglHingga.Date;

                // `CariFilter` stays empty, so only the dates restrict the journal list.
                if (CariFilter != "") CariFilter = CariFilter.Remove(0, 5);
                switch (KelompokTrans)
                {
                    case 1: //Jurnal Umum
                        RunDaftarJurnalUmum(dgv, CariFilter, tglDari, tglHingga);
                        break;
                }
            }
        }

        #endregion

        #endregion

        #region --Aplikasi--

        #region -Event-

        /// <summary>
        /// Loads the stock list into the grid. It sets button visibility from the user's
        /// master-data permission, resets the grid and state, then triggers the search.
        /// </summary>
        internal void RunDataPersediaan(DataGridView dgv, int isActive)
        {
            try
            {
                // `Debug.DebugTime` marks timing checkpoints 0, 1 and 2 around the setup steps.
                Debug.DebugTime("RunDataPersediaan 0");
                #region --Button Visible--

                // Button visibility changes only while the inventory page is selected. On other
                // pages these buttons keep their previous state.
                if (UserAkses.DataMaster_Baru) //Kalau yang punya izin Tambah Data Master
                {
                    if (multiPanel1.SelectedPage == pgInventori)
                    {
                        imBtnAdd_Persediaan.Visible = true; //Button Tambah Persediaan
                        imBtnEdit_Persediaan.Visible = true; //Button Edit Persediaan
                        imBtnHapus_Persediaan.Visible = true; //Button Hapus Persediaan
                        pnlSeparator_Persediaan.Visible = true;
                    }
                }
                else //Kalau yang gak punya izin
                {
                    if (multiPanel1.SelectedPage == pgInventori)
                    {
                        imBtnAdd_Persediaan.Visible = false; //Button Tambah Persediaan
                        imBtnEdit_Persediaan.Visible = false; //Button Edit Persediaan
                        imBtnHapus_Persediaan.Visible = false; //Button Hapus Persediaan
                        pnlSeparator_Persediaan.Visible = false;
                    }
                }

                #endregion

                pnlButtom.Visible = true;
                // Clearing the columns removes those of the previous list before
                // `SetDataGridPersediaan` builds the stock layout.
                dgv.Columns.Clear();
                Text = "Daftar Persediaan";
                // `EditAkuntansi` and `HapusAkuntansi` branch on `NamaGrid`. With this value,
                // neither of them takes any action.
                NamaGrid = "DaftarDataPersediaan";
                dgv.ContextMenuStrip = cmsPersediaan; //Context Menu Strip Persediaan
                // Clears the per-column filter, so the search below starts unfiltered.
                ColumnFilter = ""; //Mengosongkan ColumnFilter yang filter per coulumn di Datagridview
                Debug.DebugTime("RunDataPersediaan 1");
                SetDataGridPersediaan(dgv);
                Debug.DebugTime("RunDataPersediaan 2");
                // The data itself is loaded by the search button's click handler, which runs after
                // the grid is set up.
                btnCariPersediaan.PerformClick();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads a contact list (customers, suppliers, employees or others) into the grid and shows
        /// four of its columns. Any error is reported with the method name as a prefix.
        /// </summary>
        internal void RunDataCards(int typeCard, DataGridView dgv)
        {
            try
            {
                #region --Button Visible--

                // Button visibility follows the user's master-data permission, applied only to
                // whichever of the sales or purchase pages is selected.
                if (UserAkses.DataMaster_Baru) //Kalau yang punya izin Tambah Data Master
                {
                    if (multiPanel1.SelectedPage == pgSales)
                    {
                        imBtnAdd_Sales.Visible = true; //Button Tambah Sales
                        imBtnEdit_Sales.Visible = true; //Button Edit Sales
                        imBtnHapus_Sales.Visible = true; //Button Hapus Sales
                        pnlSeparator_Sales.Visible = true;
                    }

                    if (multiPanel1.SelectedPage == pgPurchase)
                    {
                        imBtnAdd_Purchase.Visible = true; //Button Tambah Purchase
                        imBtnEdit_Purchase.Visible = true; //Button Edit Purchase
                        imBtnDelete_Purchase.Visible = true; //Button Hapus Purchase
                        pnlSeparator_Purchase.Visible = true;
                    }
                }
                else //Kalau yang gak punya izin
                {
                    if (multiPanel1.SelectedPage == pgSales)
                    {
                        imBtnAdd_Sales.Visible = false; //Button Tambah Sales
                        imBtnEdit_Sales.Visible = false; //Button Edit Sales
                        imBtnHapus_Sales.Visible = false; //Button Hapus Sales
                        pnlSeparator_Sales.Visible = false;
                    }

                    if (multiPanel1.SelectedPage == pgPurchase)
                    {
                        imBtnAdd_Purchase.Visible = false; //Button Tambah Purchase
                        imBtnEdit_Purchase.Visible = false; //Button Edit Purchase
                        imBtnDelete_Purchase.Visible = false; //Button Hapus Purchase
                        pnlSeparator_Purchase.Visible = false;
                    }
                }

                #endregion

                // The contacts context menu replaces the grid's menu, and the old columns are
                // cleared before rebinding.
                dgv.ContextMenuStrip = cmsDataCards; //Context Menu Strip Data Cards
                dgv.Columns.Clear();

                // An unknown `typeCard` leaves the title, `NamaGrid` and the points menu item
                // unchanged, but the query below still runs with that value.
                switch (typeCard)
                {
                    case 0: //Pelanggan
                        Text = "Daftar Pelanggan";
                        NamaGrid = "DaftarPelanggan";
                        // The points menu appears for customers only when `usepoinpenjualan.dll`
                        // exists in the application folder.
                        if (System.IO.File.Exists(Variables.appPath + "\\usepoinpenjualan.dll")) //Menu Poin hanya tampil kalau ada usepoinpenjualan.dll
                            cmsDataCardsPoin.Visible = true;
                        else
                            cmsDataCardsPoin.Visible = false;
                        break;
                    case 1: //Supplier
                        Text = "Daftar Supplier";
                        NamaGrid = "DaftarSupplier";
                        cmsDataCardsPoin.Visible = false;
                        break;
                    case 2: //Karyawan
                        Text = "Daftar Karyawan";
                        NamaGrid = "DaftarKaryawan";
                        cmsDataCardsPoin.Visible = false;
                        break;
                    case 3: //Lainnya
                        Text = "Daftar Rekan Usaha / Lainnya";
                        NamaGrid = "DaftarLainnya";
                        cmsDataCardsPoin.Visible = false;
                        break;
                }

                // Detaching the grid and clearing the binding source filter before rebinding keeps
                // an earlier filter from applying to the new table.
                dgv.DataSource = null;
                bsGridFrontData.Filter = "";
                // The query is built from the card type, the per-column filter and the `CariNama`
                // search text. Its table is placed in `dsFrontData`, and `Table1` is then chosen
                // as the data member.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDataNama(typeCard, ColumnFilter, CariNama)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";

                dgv.DataSource = bsGridFrontData;
                // All generated columns are hidden first. Only the four named below are shown
                // again.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }
                // With no generated columns, the method stops before looking up named columns.
                if (dgv.Columns.Count == 0) return;

                // The query result must contain `KODE`, `NAMA`, `KODE_GOL` and `NAMA_KLASIFIKASI`.
                // A missing column makes the lookup return null, which throws and ends in the
                // catch below.
                dgv.Columns["KODE"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["KODE_GOL"].Visible = true;
                dgv.Columns["NAMA_KLASIFIKASI"].Visible = true;

                dgv.Columns["KODE"].HeaderText = "Kode";
                dgv.Columns["NAMA"].HeaderText = "Nama";
                dgv.Columns["KODE_GOL"].HeaderText = "Golongan";
                dgv.Columns["NAMA_KLASIFIKASI"].HeaderText = "Klasifikasi";

                // In fill mode, the weights 100, 200, 100 and 150 divide the width in proportion,
                // so the name column gets 200 of 550 parts, about 36%.
                dgv.Columns["KODE"].FillWeight = 100;
                dgv.Columns["NAMA"].FillWeight = 200;
                dgv.Columns["KODE_GOL"].FillWeight = 100;
                dgv.Columns["NAMA_KLASIFIKASI"].FillWeight = 150;
            }
            catch (Exception ex)
            {
                MessageBox.Show("RunDataCards\n\r" + ex.Message);
            }
        }

        #endregion

        #endregion
    }
}
