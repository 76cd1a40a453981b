/*
 * Loads the receivable and payable lists, their instalment rows, inventory adjustment and stock
 * opname lists, and warehouse transfers into a DataGridView. Every method follows one pattern:
 * clear the grid's columns, set the form title and NamaGrid, fetch a table through FirebirdAccess
 * from the SQL that sqlFrontData builds, wrap it in a DataSet and bind it through a BindingSource,
 * then set the row filter and show only a fixed set of named columns. Five of the six methods
 * share bsGridFrontData and dsFrontData, so each call replaces whatever list the previous one
 * showed. Only the instalment list uses bsCicilanPembayaranHutang and dsFrontDataRincian. Button
 * and panel visibility follows UserAkses rights, and some lists drop rows outside the user's
 * department or warehouse limit.
 */
using BriviVan.Components;
using MyComponents;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Fills dgv with the receivable (Kelompok 0) or payable (Kelompok 1) summary, showing
        /// NAMA, DEPTNAME and the three amount columns. Filter is handed to the query builder and
        /// is also reapplied to the loaded rows, joined by AND with the group's TIPE filter. Any
        /// exception is shown in a message box and is not rethrown.
        /// </summary>
        internal void RunDaftarHutang(DataGridView dgv, int Kelompok, string Filter)
        {
            try
            {
                // Drops the columns of whatever list the grid showed before, so the columns built
                // from the new table carry none of the old headers, visibility or formatting.
                dgv.Columns.Clear();
                // Only 0 and 1 are handled. Any other value changes no title, NamaGrid, buttons or
                // ColumnFilter, so the previous ColumnFilter is reused below.
                switch (Kelompok)
                {
                    case 0:
                        Text = "Daftar - Piutang Usaha";
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarPiutangUsaha";
                        // The summary is not a transaction list, so a double-click on it opens no editor.
                        isTransaction = false;
                        // Base row filter for the receivable group. It is later wrapped in
                        // parentheses and joined with Filter. TIPE 3 rows appear in both groups,
                        // because the payable case also admits them.
                        ColumnFilter = "TIPE=0 OR TIPE=2 OR TIPE=3";
                        // Restores normal text colour, empties the search box and puts the caret
                        // and focus in it, so the user's next typing starts a fresh search on this
                        // list.
                        textBox3.ForeColor = SystemColors.WindowText;
                        textBox3.Text = "";
                        textBox3.SelectionStart = 0;
                        textBox3.Focus();
                        dgv.ContextMenuStrip = null;
                        // Shows the receivable action panel and hides the sales edit panel and the
                        // service panel, so only receivable actions are offered.
                        pnlEditPiutangUsaha.Visible = true;
                        pnlEditButtonPenjualan.Visible = false;
                        pnlPengalihanService.Visible = false;
                        // Each pair of buttons follows a single UserAkses right, so a user without
                        // that right sees neither entry point.
                        if (UserAkses.Penjualan_PiutangInput)
                        {
                            imBtnPembayaranPiutang.Visible = true;
                            imBtnPembayaranPiutangUsaha.Visible = true;
                        }
                        else
                        {
                            imBtnPembayaranPiutang.Visible = false;
                            imBtnPembayaranPiutangUsaha.Visible = false;
                        }
                        if (UserAkses.Penjualan_PiutangEdit)
                        {
                            imBtnEditPembayaranPiutang.Visible = true;
                            imBtnHapusPembayaranPiutang.Visible = true;
                        }
                        else
                        {
                            imBtnEditPembayaranPiutang.Visible = false;
                            imBtnHapusPembayaranPiutang.Visible = false;
                        }
                        // The detail button needs only one of the two edit rights, faktur or
                        // retur.
                        if (UserAkses.Penjualan_FakturEdit || UserAkses.Penjualan_ReturEdit) imbtnRincianPiutang.Visible = true;
                        else imbtnRincianPiutang.Visible = false;
                        // The write-off button and its separator panel are toggled together, so no
                        // lone separator is left when the button is hidden.
                        if (UserAkses.Penjualan_WriteOffPiutang)
                        {
                            imbtnWriteOffPiutang.Visible = true;
                            pnlSeparatorWriteOffPiutang.Visible = true;
                        }
                        else
                        {
                            imbtnWriteOffPiutang.Visible = false;
                            pnlSeparatorWriteOffPiutang.Visible = false;
                        }
                        break;
                    // Mirrors case 0 for payables, using the purchase-side controls and the
                    // Pembelian rights.
                    case 1:
                        Text = "Daftar - Hutang Usaha";
                        lbTrans_DaftarDanGrafikPembelian.SetText = Text;
                        NamaGrid = "DaftarHutangUsaha";
                        isTransaction = false;
                        // The payable group admits only TIPE 1 and TIPE 3.
                        ColumnFilter = "TIPE=1 OR TIPE=3";
                        txtCariHutang.ForeColor = SystemColors.WindowText;
                        txtCariHutang.Text = "";
                        txtCariHutang.SelectionStart = 0;
                        txtCariHutang.Focus();
                        pnlEditHutangUsaha.Visible = true;
                        pnlEditButtonPembelian.Visible = false;
                        if (UserAkses.Pembelian_HutangInput)
                        {
                            imBtnPembayaranHutang.Visible = true;
                            imBtnPembayaranHutangUsaha.Visible = true;
                        }
                        else
                        {
                            imBtnPembayaranHutang.Visible = false;
                            imBtnPembayaranHutangUsaha.Visible = false;
                        }
                        if (UserAkses.Pembelian_HutangEdit)
                        {
                            imbtnEditPembayaranHutang.Visible = true;
                            imbtnHapusPembayaranHutang.Visible = true;
                        }
                        else
                        {
                            imbtnEditPembayaranHutang.Visible = false;
                            imbtnHapusPembayaranHutang.Visible = false;
                        }
                        if (UserAkses.Pembelian_FakturEdit || UserAkses.Pembelian_ReturEdit) imbtnRincianHutang.Visible = true;
                        else imbtnRincianHutang.Visible = false;
                        if (UserAkses.Pembelian_WriteOffHutang)
                        {
                            imbtnWriteOffHutang.Visible = true;
                            pnlSeparatorWriteOffHutang.Visible = true;
                        }
                        else
                        {
                            imbtnWriteOffHutang.Visible = false;
                            pnlSeparatorWriteOffHutang.Visible = false;
                        }
                        break;
                }
                // Unbinds the grid before the shared binding source is reset, so the grid is not
                // bound while the source's filter and data change.
                dgv.DataSource = null;
                // Clears the previous list's filter before the new table arrives. An old
                // expression that names columns the new table lacks could fail when applied to it.
                bsGridFrontData.Filter = "";
                // Runs the SQL built from Kelompok and Filter, copies the result into dsFrontData
                // and makes that DataSet the source. The grid then reads the member named Table1
                // from it.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarHutangPiutang(Kelompok, Filter)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                // In the service edition an empty result ends the call here. No row filter is set,
                // ColumnFilter keeps only the group's TIPE expression, and the grid keeps whatever
                // columns binding produced, unhidden and unformatted.
                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                // The parentheses keep the group filter intact. Filter "NAMA LIKE 'A%'" with
                // Kelompok 1 gives "(NAMA LIKE 'A%') AND (TIPE=1 OR TIPE=3)". Without them, AND
                // would bind to TIPE=1 alone and let every TIPE 3 row through. An empty Filter
                // leaves the group filter unchanged.
                if (Filter != "") ColumnFilter = "(" + Filter + ") AND (" + ColumnFilter + ")";
                // The expression is applied to the rows already loaded in the binding source, not
                // in the database.
                bsGridFrontData.Filter = ColumnFilter;

                // Hides every column the query returned, so only the five named below appear. Each
                // of them must exist in the result, or the layout stops with an exception that the
                // catch reports.
                for (int x = 0; x < dgv.Columns.Count; x++)
                {
                    dgv.Columns[x].Visible = false;
                }
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["DEPTNAME"].Visible = true;
                dgv.Columns["TOTAL_HUTANG"].Visible = true;
                dgv.Columns["TOTAL_CICILAN"].Visible = true;
                dgv.Columns["SISA_HUTANG"].Visible = true;
                dgv.Columns["NAMA"].HeaderText = "Nama";
                dgv.Columns["DEPTNAME"].HeaderText = "Dept.";
                dgv.Columns["TOTAL_HUTANG"].HeaderText = "Total";
                dgv.Columns["TOTAL_CICILAN"].HeaderText = "Terbayar";
                dgv.Columns["SISA_HUTANG"].HeaderText = "Sisa";
                // Fill weights are relative. When the grid sizes columns by fill, NAMA gets 150 of
                // 550 parts, about 27% of the width, and each other visible column about 18%.
                dgv.Columns["NAMA"].FillWeight = 150;
                dgv.Columns["DEPTNAME"].FillWeight = 100;
                dgv.Columns["TOTAL_HUTANG"].FillWeight = 100;
                dgv.Columns["TOTAL_CICILAN"].FillWeight = 100;
                dgv.Columns["SISA_HUTANG"].FillWeight = 100;
                // The amount columns are right-aligned in both header and cells and use the
                // currency format string from MyFunction.FormatCurr.
                dgv.Columns["TOTAL_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgv.Columns["TOTAL_CICILAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_CICILAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_CICILAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgv.Columns["SISA_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SISA_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SISA_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch (Exception ex)
            {
                // A failed query or a missing column is only reported to the user. The grid may be
                // left partly set up, for example with its columns cleared.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists the documents of one card in the receivable (Kelompok 0) or payable (Kelompok 1)
        /// group, with date, due date, reference and three amount columns. IDCards, DeptID and
        /// Kelompok all go to the query, and no department limit is applied to the rows afterwards.
        /// </summary>
        internal void RunDaftarHutang(DataGridView dgv, string IDCards, int DeptID, int Kelompok)
        {
            try
            {
                dgv.Columns.Clear();
                // Puts the shared list context menu on the grid for this view.
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                switch (Kelompok)
                {
                    case 0:
                        // The title ends with the Nama value that MyLookup finds for IDCards in
                        // Cards by Noindex, and the title is then copied to the sales label.
                        Text = "Daftar Piutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", IDCards);
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarPiutangUsahaPerCustomer";
                        txtCariRincianPiutang.ForeColor = SystemColors.WindowText;
                        txtCariRincianPiutang.Text = "";
                        txtCariRincianPiutang.SelectionStart = 0;
                        txtCariRincianPiutang.Focus();
                        break;
                    case 1:
                        Text = "Daftar Hutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", IDCards);
                        lbTrans_DaftarDanGrafikPembelian.SetText = Text;
                        NamaGrid = "DaftarHutangUsahaPerSupplier";
                        txtRincianHutang.ForeColor = SystemColors.WindowText;
                        txtRincianHutang.Text = "";
                        txtRincianHutang.SelectionStart = 0;
                        txtRincianHutang.Focus();
                        break;
                }
                dgv.DataSource = null;
                // Empties the filter before the new table is assigned, for the same reason as in
                // the summary view.
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // The third query argument is passed as -1. The result goes into dsFrontData and
                // replaces whatever table the shared binding source held.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryHutangUsahaPerSupplier(IDCards, DeptID, -1, Kelompok)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                // The filter is already empty at this point, so an early return on an empty result
                // in the service edition only skips the column layout.
                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                // The documents are not narrowed further on the client. This reassignment just
                // leaves the filter empty once the rows are loaded.
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                // TANGGAL, JATUHTEMPO, NOREF and the three amount columns must all be in the
                // result. Every other column stays hidden.
                for (int x = 0; x < dgv.Columns.Count; x++)
                {
                    dgv.Columns[x].Visible = false;
                }
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["JATUHTEMPO"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["TOTAL_HUTANG"].Visible = true;
                dgv.Columns["TOTAL_CICILAN"].Visible = true;
                dgv.Columns["SISA_HUTANG"].Visible = true;
                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["JATUHTEMPO"].HeaderText = "Jatuh Tempo";
                dgv.Columns["NOREF"].HeaderText = "No.Ref";
                dgv.Columns["TOTAL_HUTANG"].HeaderText = "Total";
                dgv.Columns["TOTAL_CICILAN"].HeaderText = "Terbayar";
                dgv.Columns["SISA_HUTANG"].HeaderText = "Sisa";
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 150;
                dgv.Columns["TOTAL_HUTANG"].FillWeight = 100;
                dgv.Columns["TOTAL_CICILAN"].FillWeight = 100;
                dgv.Columns["SISA_HUTANG"].FillWeight = 100;

                // Same alignment and currency format as the summary list, so amounts read alike in
                // both views.
                dgv.Columns["TOTAL_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgv.Columns["TOTAL_CICILAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_CICILAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_CICILAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgv.Columns["SISA_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SISA_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SISA_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Lists the instalment rows that the query returns for IDCards and NoJurnal. Kelompok only
        /// chooses the title, the label and NamaGrid; the query itself receives only IDCards and
        /// NoJurnal.
        /// </summary>
        internal void RunDaftarHutang(DataGridView dgv, string IDCards, string NoJurnal, int Kelompok)
        {
            try
            {
                dgv.Columns.Clear();
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                switch (Kelompok)
                {
                    case 0:
                        // The title ends with the noref value that MyLookup finds for NoJurnal in
                        // genjur by Noindex.
                        Text = "Daftar Pembayaran Piutang Usaha - " + FirebirdAccess.MyLookup("noref", "genjur", "Noindex", NoJurnal);
                        lbTrans_CicilanPembayaranPiutang.SetText = Text;
                        NamaGrid = "DaftarPembayaranPiutangUsahaPerCustomer";
                        break;
                    case 1:
                        Text = "Daftar Pembayaran Hutang Usaha - " + FirebirdAccess.MyLookup("noref", "genjur", "Noindex", NoJurnal);
                        lbTrans_CicilanPembayaranHutang.SetText = Text;
                        NamaGrid = "DaftarPembayaranHutangUsahaPerSupplier";
                        break;
                }
                // This list has its own binding source and writes into dsFrontDataRincian, so the
                // list bound to bsGridFrontData keeps its data and filter while this one loads.
                dgv.DataSource = null;
                ColumnFilter = "";
                bsCicilanPembayaranHutang.Filter = ColumnFilter;
                bsCicilanPembayaranHutang.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryCicilanHutangPerSupplier(IDCards, NoJurnal)), dsFrontDataRincian);
                bsCicilanPembayaranHutang.DataMember = "Table1";
                dgv.DataSource = bsCicilanPembayaranHutang;

                // In the service edition an empty result returns before the department limit and
                // the column layout.
                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                // With a department limit on the user, only rows whose DEPTID is in LimitDept
                // remain; LimitDept "2,5" gives "DEPTID IN (2,5)". If the limit flag is on but
                // LimitDept is empty, no rows are excluded.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "") ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                else ColumnFilter = "";
                bsCicilanPembayaranHutang.Filter = ColumnFilter;

                // Only TANGGAL, NOREF and TOTAL_CICILAN are shown, and all three must exist in the
                // result.
                for (int x = 0; x < dgv.Columns.Count; x++)
                {
                    dgv.Columns[x].Visible = false;
                }
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["TOTAL_CICILAN"].Visible = true;
                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No.Ref";
                dgv.Columns["TOTAL_CICILAN"].HeaderText = "Jumlah Bayar";
                // Weights of 150, 150 and 200 out of 500 give the amount column 40% of the width
                // when the grid fills.
                dgv.Columns["TANGGAL"].FillWeight = 150;
                dgv.Columns["NOREF"].FillWeight = 150;
                dgv.Columns["TOTAL_CICILAN"].FillWeight = 200;
                dgv.Columns["TOTAL_CICILAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_CICILAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_CICILAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }

        /// <summary>
        /// Lists inventory adjustments (Kelompok 5) or stock opname transactions (Kelompok 51) for
        /// the current accounting month. It then sets up the shared inventory buttons and applies
        /// the user's department limit.
        /// </summary>
        internal void RunDaftarPenyesuaianPersediaan(DataGridView dgv, int Kelompok)
        {
            try
            {
                // Sets whole-row, read-only selection before loading. The receivable and payable
                // loaders above leave these grid settings as they find them.
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.ReadOnly = true;
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                dgv.Columns.Clear();

                // The range covers the whole accounting month in varAcc, from day 1 to the day
                // GetTanggalAkhirBulan returns. If that day does not exist in the month, the
                // DateTime constructor throws and the catch ends the call silently.
                DateTime dtDari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
                // Only 5 and 51 load rows. The two cases differ only in title, NamaGrid and query,
                // and neither one updates a sales or purchase label.
                switch (Kelompok)
                {
                    case 5:
                        Text = "Daftar - Transaksi Penyesuaian Persediaan";
                        NamaGrid = "DaftarPenyesuaianPersediaan";
                        dgv.DataSource = null;
                        ColumnFilter = "";
                        bsGridFrontData.Filter = ColumnFilter;
                        bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryPenyesuaianPersediaan(dtDari, dtHingga)), dsFrontData);
                        bsGridFrontData.DataMember = "Table1";
                        dgv.DataSource = bsGridFrontData;

                        // In the service edition an empty result returns here. That skips the
                        // department filter and also the panel, button, search-box and column
                        // setup after the switch.
                        if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                        // Same department limit rule as the instalment list: with the flag on and
                        // LimitDept non-empty, only listed DEPTID values stay.
                        if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "") ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                        else ColumnFilter = "";
                        bsGridFrontData.Filter = ColumnFilter;
                        break;
                    case 51:
                        Text = "Daftar - Transaksi Stock Opname";
                        NamaGrid = "DaftarStockOpname";
                        dgv.DataSource = null;
                        ColumnFilter = "";
                        bsGridFrontData.Filter = ColumnFilter;
                        bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarStockOpname(dtDari, dtHingga)), dsFrontData);
                        bsGridFrontData.DataMember = "Table1";
                        dgv.DataSource = bsGridFrontData;

                        if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                        if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "") ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                        else ColumnFilter = "";
                        bsGridFrontData.Filter = ColumnFilter;
                        break;
                }
                // Hides the stock opname panels and shows the shared inventory button panel. This
                // runs after the load, so an early return or an error above leaves the previous
                // panels in place.
                pnlStockOpname.Visible = false;
                pnlStockOpnameTop.Visible = false;
                pnlEditButtonPersediaan.Visible = true;
                // Both the adjustment list and the stock opname list use the Penyesuaian rights.
                // Add follows the input right, while edit, delete and their separator follow the
                // edit right.
                if (UserAkses.Persediaan_PenyesuaianInput)
                {
                    imBtnAdd_Persediaan.Visible = true;
                }
                else
                {
                    imBtnAdd_Persediaan.Visible = false;
                }
                if (UserAkses.Persediaan_PenyesuaianEdit)
                {
                    imBtnEdit_Persediaan.Visible = true;
                    imBtnHapus_Persediaan.Visible = true;
                    pnlSeparator_Persediaan.Visible = true;
                }
                else
                {
                    imBtnEdit_Persediaan.Visible = false;
                    imBtnHapus_Persediaan.Visible = false;
                    pnlSeparator_Persediaan.Visible = false;
                }
                // Resets the inventory search box and focuses it, as the other lists do with their
                // own boxes.
                txtCariPersediaan.ForeColor = SystemColors.WindowText;
                txtCariPersediaan.Text = "";
                txtCariPersediaan.SelectionStart = 0;
                txtCariPersediaan.Focus();

                // TANGGAL, NOREF, KETERANGAN, DEPTNAME, NAMAGUDANG and TOTAL1 must all exist in
                // both queries' results, or the silent catch stops the layout.
                for (int x = 0; x < dgv.Columns.Count; x++) { dgv.Columns[x].Visible = false; }
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["DEPTNAME"].Visible = true;
                dgv.Columns["NAMAGUDANG"].Visible = true;
                dgv.Columns["TOTAL1"].Visible = true;
                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["DEPTNAME"].HeaderText = "Dept.";
                dgv.Columns["NAMAGUDANG"].HeaderText = "Gudang";
                dgv.Columns["TOTAL1"].HeaderText = "Total";
                // KETERANGAN gets 200 of 700 parts, about 29% of a filled width, and each of the
                // other five visible columns about 14%.
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["DEPTNAME"].FillWeight = 100;
                dgv.Columns["NAMAGUDANG"].FillWeight = 100;
                dgv.Columns["TOTAL1"].FillWeight = 100;
                dgv.Columns["TOTAL1"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL1"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }

        /// <summary>
        /// The same two lists as the overload above, but for a caller-chosen dtDari to dtHingga
        /// range, with Filter applied to the loaded rows. Filter is not passed to either query.
        /// </summary>
        internal void RunDaftarPenyesuaianPersediaan(DataGridView dgv, int Kelompok,
            string Filter, DateTime dtDari, DateTime dtHingga)
        {
            try
            {
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.ReadOnly = true;
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                dgv.Columns.Clear();
                switch (Kelompok)
                {
                    case 5:
                        Text = "Daftar - Transaksi Penyesuaian Persediaan";
                        NamaGrid = "DaftarPenyesuaianPersediaan";
                        dgv.DataSource = null;
                        ColumnFilter = "";
                        bsGridFrontData.Filter = ColumnFilter;
                        bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryPenyesuaianPersediaan(dtDari, dtHingga)), dsFrontData);
                        bsGridFrontData.DataMember = "Table1";
                        dgv.DataSource = bsGridFrontData;

                        // An empty result in the service edition returns before Filter is used.
                        // The caller's Filter is then neither stored in ColumnFilter nor applied.
                        if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                        if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                        {
                            // Filter and the department limit are joined with AND. Filter "NOREF
                            // LIKE '%01%'" with LimitDept "2,3" gives "NOREF LIKE '%01%' AND
                            // DEPTID IN (2,3)". Without a limit, Filter is used as it is, and an
                            // empty Filter shows all rows.
                            if (Filter != "") ColumnFilter = Filter + " AND DEPTID IN (" + UserAkses.LimitDept + ")";
                            else ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                        }
                        else ColumnFilter = Filter;
                        bsGridFrontData.Filter = ColumnFilter;
                        break;
                    // The stock opname branch repeats the same steps with its own title, NamaGrid
                    // and query.
                    case 51:
                        Text = "Daftar - Transaksi Stock Opname";
                        NamaGrid = "DaftarStockOpname";
                        dgv.DataSource = null;
                        ColumnFilter = "";
                        bsGridFrontData.Filter = ColumnFilter;
                        bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarStockOpname(dtDari, dtHingga)), dsFrontData);
                        bsGridFrontData.DataMember = "Table1";
                        dgv.DataSource = bsGridFrontData;

                        if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                        if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                        {
                            if (Filter != "") ColumnFilter = Filter + " AND DEPTID IN (" + UserAkses.LimitDept + ")";
                            else ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                        }
                        else ColumnFilter = Filter;
                        bsGridFrontData.Filter = ColumnFilter;
                        break;
                }
                // The panel and button setup matches the period-based overload, and the same early
                // return skips it.
                pnlStockOpname.Visible = false;
                pnlStockOpnameTop.Visible = false;
                pnlEditButtonPersediaan.Visible = true;
                if (UserAkses.Persediaan_PenyesuaianInput)
                {
                    imBtnAdd_Persediaan.Visible = true;
                }
                else
                {
                    imBtnAdd_Persediaan.Visible = false;
                }

                if (UserAkses.Persediaan_PenyesuaianEdit)
                {
                    imBtnEdit_Persediaan.Visible = true;
                    imBtnHapus_Persediaan.Visible = true;
                    pnlSeparator_Persediaan.Visible = true;
                }
                else
                {
                    imBtnEdit_Persediaan.Visible = false;
                    imBtnHapus_Persediaan.Visible = false;
                    pnlSeparator_Persediaan.Visible = false;
                }
                txtCariPersediaan.ForeColor = SystemColors.WindowText;
                txtCariPersediaan.Text = "";
                txtCariPersediaan.SelectionStart = 0;
                txtCariPersediaan.Focus();

                for (int x = 0; x < dgv.Columns.Count; x++) { dgv.Columns[x].Visible = false; }
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["DEPTNAME"].Visible = true;
                dgv.Columns["NAMAGUDANG"].Visible = true;
                dgv.Columns["TOTAL1"].Visible = true;
                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["DEPTNAME"].HeaderText = "Dept.";
                dgv.Columns["NAMAGUDANG"].HeaderText = "Gudang";
                dgv.Columns["TOTAL1"].HeaderText = "Total";
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["DEPTNAME"].FillWeight = 100;
                dgv.Columns["NAMAGUDANG"].FillWeight = 100;
                dgv.Columns["TOTAL1"].FillWeight = 100;
                dgv.Columns["TOTAL1"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL1"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }

        /// <summary>
        /// Lists transfers between warehouses for the current accounting month, showing the source
        /// and destination warehouse names. Its buttons follow the transfer rights rather than the
        /// adjustment rights.
        /// </summary>
        internal void RunDaftarTransferBarang(DataGridView dgv)
        {
            try
            {
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.ReadOnly = true;
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                dgv.Columns.Clear();
                Text = "Daftar - Transfer Barang Antar Gudang";
                NamaGrid = "DaftarTransferBarang";
                // Here the panels and buttons are set before the data load, so an empty result in
                // the service edition or a failed query still leaves the inventory buttons
                // configured.
                pnlStockOpname.Visible = false;
                pnlStockOpnameTop.Visible = false;
                pnlEditButtonPersediaan.Visible = true;
                if (UserAkses.Persediaan_TransferBarangInput)
                {
                    imBtnAdd_Persediaan.Visible = true;
                }
                else
                {
                    imBtnAdd_Persediaan.Visible = false;
                }
                if (UserAkses.Persediaan_TransferBarangEdit)
                {
                    imBtnEdit_Persediaan.Visible = true;
                    imBtnHapus_Persediaan.Visible = true;
                    pnlSeparator_Persediaan.Visible = true;
                }
                else
                {
                    imBtnEdit_Persediaan.Visible = false;
                    imBtnHapus_Persediaan.Visible = false;
                    pnlSeparator_Persediaan.Visible = false;
                }
                txtCariPersediaan.ForeColor = SystemColors.WindowText;
                txtCariPersediaan.Text = "";
                txtCariPersediaan.SelectionStart = 0;
                txtCariPersediaan.Focus();

                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // Same whole-month range from varAcc as the period-based adjustment list.
                DateTime dtDari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarTransferBarang(dtDari, dtHingga)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                // Only a warehouse limit applies here, not a department limit. A row stays if
                // either GUDANG or GUDANG2 is in LimitGudang; with LimitGudang "3", a row with
                // GUDANG 3 and GUDANG2 7 and a row with GUDANG 7 and GUDANG2 3 both stay.
                if (UserAkses.DataMaster_LimitGudang && UserAkses.LimitGudang != "") ColumnFilter = "GUDANG IN (" + UserAkses.LimitGudang + ") OR GUDANG2 IN (" + UserAkses.LimitGudang + ") ";
                else ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                // Transfers show no amount column. NAMAGUDANG and NAMAGUDANG2 carry the source and
                // destination names.
                for (int x = 0; x < dgv.Columns.Count; x++) { dgv.Columns[x].Visible = false; }
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["NAMAGUDANG"].Visible = true;
                dgv.Columns["NAMAGUDANG2"].Visible = true;
                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["NAMAGUDANG"].HeaderText = "Gudang Asal";
                dgv.Columns["NAMAGUDANG2"].HeaderText = "Gudang Tujuan";
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["NAMAGUDANG"].FillWeight = 100;
                dgv.Columns["NAMAGUDANG2"].FillWeight = 100;
            }
            catch { }
        }
    }
}
