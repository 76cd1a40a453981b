/*
 * Fills the shared front-data grid with several lists: warehouse transfers, the stock opname
 * sheet, assembled items per warehouse, a journal's account lines and purchase prices per
 * supplier. It also handles the buttons and links that switch the sales, purchase and accounting
 * pages. Most list loaders follow one order: clear the BindingSource filter and the grid binding,
 * load a query result into dsFrontData, and bind its member Table1 through bsGridFrontData. They
 * then optionally narrow it with a filter, hide every generated column, and reveal, label, weight
 * and format the chosen ones. The click handlers set isTransaction and the transaction type
 * fields, which the Add and Edit handlers later read to choose between transaction editors and
 * master-data editors.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using Telerik.WinControls;

using RestSharp;

using FastReport;
using FastReport.Data;
using FastReport.Utils;


namespace BriviVan
{
    partial class frmFrontData
    {
        /// <summary>
        /// Shows stock transfers between warehouses dated dtDari to dtHingga as a read-only list.
        /// Filter is an optional BindingSource filter expression that is combined with the user's
        /// department limit; pass an empty string for none. Any exception is swallowed by the empty
        /// catch, so a missing column ends setup with the grid only partly configured.
        /// </summary>
        internal void RunDaftarTransferBarang(DataGridView dgv, string Filter, DateTime dtDari, DateTime dtHingga)
        {
            try
            {
                // Whole-row selection and read-only mode; RunStockOpname and
                // RunDaftarBarangRakitan switch these to row-header selection and an editable
                // grid.
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.ReadOnly = true;
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                dgv.Columns.Clear();
                this.Text = "Daftar - Transfer Barang Antar Gudang";
                NamaGrid = "DaftarTransferBarang";

                pnlStockOpname.Visible = false;
                pnlStockOpnameTop.Visible = false;
                pnlEditButtonPersediaan.Visible = true;

                // The Add button follows the transfer input right, while Edit, Delete and their
                // separator follow the transfer edit right as one group.
                if (UserAkses.Persediaan_TransferBarangInput)
                { imBtnAdd_Persediaan.Visible = true; }
                else
                { imBtnAdd_Persediaan.Visible = false; }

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

                // Resets the search box to empty text in the normal window color and puts the
                // cursor in it for a new search.
                txtCariPersediaan.ForeColor = System.Drawing.SystemColors.WindowText;
                txtCariPersediaan.Text = "";
                txtCariPersediaan.SelectionStart = 0;
                txtCariPersediaan.Focus();

                dgv.DataSource = null;

                // The filter is cleared before rebinding so an expression from the previous list
                // is not applied to the newly bound table.
                ColumnFilter = "";
                this.bsGridFrontData.Filter = ColumnFilter;

                // The query result is copied into dsFrontData and bound through member Table1; the
                // grid generates its columns from that table.
                this.bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarTransferBarang(dtDari, dtHingga)), dsFrontData);
                this.bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = this.bsGridFrontData;

                // In service mode an empty result returns here, before the filter and column
                // setup, so the generated columns stay as they came.
                if (MizanEdition.MizanViaService) { if (dgv.Rows.Count == 0) { return; } }

                // The department limit is appended with AND. Example: Filter "NOREF LIKE 'TB%'"
                // and LimitDept "1,3" give "NOREF LIKE 'TB%' AND DEPTID IN (1,3)"; with an empty
                // Filter only "DEPTID IN (1,3)" remains. LimitDept is inserted as written, so it
                // must already be a valid list for IN.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                {
                    if (Filter != "") { ColumnFilter = Filter + " AND DEPTID IN (" + UserAkses.LimitDept + ")"; }
                    else { ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")"; }
                }
                else
                { ColumnFilter = Filter; }

                this.bsGridFrontData.Filter = ColumnFilter;

                #region Setting Columns

                // Every generated column is hidden first so only the five named below appear.
                // These names must exist in the query result, or the column indexer throws and the
                // catch ends setup.
                for (int row = 0; row < dgv.Columns.Count; row++)
                {
                    dgv.Columns[row].Visible = false;
                }

                #region *Show Columns*
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["NAMAGUDANG"].Visible = true;
                dgv.Columns["NAMAGUDANG2"].Visible = true;
                #endregion

                #region *Set Header Columns*
                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["NAMAGUDANG"].HeaderText = "Gudang Asal";
                dgv.Columns["NAMAGUDANG2"].HeaderText = "Gudang Tujuan";
                #endregion

                #region *Set Width Column*

                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                // When the grid sizes columns in fill mode, KETERANGAN gets twice the width of
                // each other column.
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["NAMAGUDANG"].FillWeight = 100;
                dgv.Columns["NAMAGUDANG2"].FillWeight = 100;

                #endregion

                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Loads the stock count (opname) sheet for warehouse Gudang, a value matched against
        /// GUDANG.NOINDEX, with an editable physical-stock column. A loading form is shown first
        /// and closed at the end. The opname panels and account options are revealed and the
        /// edit-button panel is hidden.
        /// </summary>
        internal void RunStockOpname(DataGridView dgv, string Gudang)
        {
            try
            {
                #region formLoading
                // A new loading form is created and shown on each call. Its labels are refreshed
                // at once so the text paints before the query runs on the same thread.
                frm.Loading2 = new Data_Master.frmLoading2();
                frm.Loading2.Show();
                if (frm.Loading2 != null)
                {
                    frm.Loading2.lbHeader.Text = "Load Data Stock Opanme";
                    frm.Loading2.lbDetail.Text = "Load Data Stock Opanme";
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();
                }
                #endregion

                // RunOpname stays true while the grid is built and the cells are seeded. It is set
                // false again both on the empty-service exit and at the normal end.
                RunOpname = true;

                // Row-header selection leaves single cells selectable, so STOCKFISIK can be typed
                // into.
                dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                dgv.ReadOnly = false;
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                dgv.Columns.Clear();
                // The window title shows the warehouse code looked up from GUDANG by NOINDEX =
                // Gudang; the text box below gets the warehouse name instead.
                this.Text = "Daftar Persediaan Per Gudang - '" + FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", Gudang) + "'";
                NamaGrid = "DaftarStockOpname";

                pnlStockOpname.Visible = true;
                pnlStockOpnameTop.Visible = true;
                pnlEditButtonPersediaan.Visible = false;

                // The other-account label, box and button are shown only when the 'use other
                // account' radio button is checked.
                lbAkunPenyOpname.Visible = rbGunakanAkunLain.Checked;
                txtAkunPenyOpname.Visible = rbGunakanAkunLain.Checked;
                btnAkunPenyOpname.Visible = rbGunakanAkunLain.Checked;

                rbGunakanAkunHPP.Visible = true;
                rbGunakanAkunLain.Visible = true;

                btnOpnameStockFisik.Visible = true;
                btnOpnameStockTercatat.Visible = true;
                pnlEditButtonPersediaan.Visible = false;
                btnProsesOpname.Text = "&Proses Opname";

                txtGudangOpname.Text = FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", Gudang);
                txtGudangOpname.Tag = Gudang;

                dgv.DataSource = null;

                ColumnFilter = "";
                this.bsGridFrontData.Filter = ColumnFilter;

                // The query covers the current accounting period, from the 1st of
                // PeriodeBulanAcc/PeriodeTahunAcc to the last day that GetTanggalAkhirBulan gives
                // for that month.
                DateTime DateFrom = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime DateTo = new System.DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, BriviVan.Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));

                this.bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarStockOpname(DateFrom, DateTo)), dsFrontData);
                this.bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = this.bsGridFrontData;

                // In service mode an empty result must also reset RunOpname and close the loading
                // form here, because the return skips the cleanup at the end.
                if (MizanEdition.MizanViaService) { if (dgv.Rows.Count == 0) { RunOpname = false; if (frm.Loading2 != null) { frm.Loading2.isClose = false; frm.Loading2.Close(); frm.Loading2.Dispose(); } return; } }

                // Unlike the transfer list there is no caller filter here; only the department
                // limit is applied, if one is set.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                { ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")"; }
                else
                { ColumnFilter = ""; }

                this.bsGridFrontData.Filter = ColumnFilter;

                #region Setting Columns

                for (int row = 0; row < dgv.Columns.Count; row++)
                {
                    dgv.Columns[row].Visible = false;
                }

                #region *Show Columns*
                // KODE is shown only when the program setup flag asks for item codes. BARCODE
                // stays hidden but still gets a header below.
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanKode")) dgv.Columns["KODE"].Visible = true;
                dgv.Columns["BARCODE"].Visible = false;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["SATUAN"].Visible = true;
                dgv.Columns["QTYONHAND"].Visible = true;

                dgv.Columns["STOCKFISIK"].Visible = true;
                dgv.Columns["SELISIH"].Visible = true;
                #endregion

                #region *Set Header Columns*
                dgv.Columns["KODE"].HeaderText = "Kode Barang";
                dgv.Columns["BARCODE"].HeaderText = "Barcode";
                dgv.Columns["NAMA"].HeaderText = "Nama Barang";
                dgv.Columns["SATUAN"].HeaderText = "Satuan";
                dgv.Columns["QTYONHAND"].HeaderText = "Stock Program";

                dgv.Columns["STOCKFISIK"].HeaderText = "Stock Fisik";
                dgv.Columns["SELISIH"].HeaderText = "Selisih";
                #endregion

                #region *Set Width Column*

                dgv.Columns["KODE"].FillWeight = 100;
                dgv.Columns["NAMA"].FillWeight = 150;
                dgv.Columns["SATUAN"].FillWeight = 100;
                dgv.Columns["QTYONHAND"].FillWeight = 100;

                dgv.Columns["STOCKFISIK"].FillWeight = 100;
                dgv.Columns["SELISIH"].FillWeight = 100;
                #endregion

                #region *Format Angka (Numeric)

                // Numeric columns use the program's currency format string from FormatCurr and are
                // right-aligned in both the header and the cells.
                dgv.Columns["QTYONHAND"].DefaultCellStyle.Format = BriviVan.MyFunction.FormatCurr();
                dgv.Columns["QTYONHAND"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["QTYONHAND"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgv.Columns["QTYONHAND"].DefaultCellStyle.Format = BriviVan.MyFunction.FormatCurr();
                dgv.Columns["STOCKFISIK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["STOCKFISIK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgv.Columns["SELISIH"].DefaultCellStyle.Format = BriviVan.MyFunction.FormatCurr();
                dgv.Columns["SELISIH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SELISIH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                #endregion

                #region*Set Column ReadOnly

                // The grid itself was made editable above, so the columns are locked one by one,
                // leaving only STOCKFISIK open for input.
                dgv.Columns["KODE"].ReadOnly = true;
                dgv.Columns["NAMA"].ReadOnly = true;
                dgv.Columns["SATUAN"].ReadOnly = true;
                dgv.Columns["QTYONHAND"].ReadOnly = true;
                dgv.Columns["SELISIH"].ReadOnly = true;
                dgv.Columns["STOCKFISIK"].ReadOnly = false;

                #endregion

                // Seeds each row's physical stock with the recorded stock and its difference with
                // 0, so an untouched row means no adjustment. The loop walks bsGridFrontData by
                // index and writes the grid row at the same index, relying on the bound grid
                // showing the BindingSource's rows in the same order.
                for (int row = 0; row < bsGridFrontData.Count; row++)
                {
                    dgv.Rows[row].Cells["STOCKFISIK"].Value = (bsGridFrontData[row] as DataRowView)["QTYONHAND"];
                    dgv.Rows[row].Cells["SELISIH"].Value = 0;
                }

                RunOpname = false;

                #region formLoading
                // isClose is set false before Close. The same three steps appear in the
                // empty-service exit above.
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                #endregion

                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Builds an unbound, editable grid from the stock-of-assembled-items query for warehouse
        /// Gudang, where the user enters in JUMLAH how many of each item to make. It reuses the
        /// opname panels but hides the account choices and opname buttons.
        /// </summary>
        internal void RunDaftarBarangRakitan(DataGridView dgv, string Gudang)
        {
            try
            {
                dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                dgv.ReadOnly = false;
                this.Text = "Daftar Persediaan Per Gudang - '" + FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", Gudang) + "'";
                NamaGrid = "DaftarBarangRakitan";

                pnlStockOpname.Visible = true;
                pnlStockOpnameTop.Visible = true;
                pnlEditButtonPersediaan.Visible = false;

                lbAkunPenyOpname.Visible = false;
                txtAkunPenyOpname.Visible = false;
                btnAkunPenyOpname.Visible = false;

                rbGunakanAkunHPP.Visible = false;
                rbGunakanAkunPersediaan.Visible = false;
                rbGunakanAkunLain.Visible = false;

                btnOpnameStockFisik.Visible = false;
                btnOpnameStockTercatat.Visible = false;
                // The process button is relabelled 'Proses Perakitan'; RunStockOpname sets it back
                // to 'Proses Opname'.
                btnProsesOpname.Text = "&Proses Perakitan";

                txtGudangOpname.Text = FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", Gudang);
                txtGudangOpname.Tag = Gudang;

                // The grid stays unbound and its columns are added by hand. bsGridFrontData is
                // loaded below only as a row source and is never set as the grid's DataSource.
                dgv.DataSource = null;

                ColumnFilter = "";
                this.bsGridFrontData.Filter = ColumnFilter;
                dgv.Columns.Clear();
                // IDBARANG, IDSATUAN and KODERAKITAN are hidden but carry the item, unit and
                // assembly keys of each row.
                dgv.Columns.Add("IDBARANG", "IDBARANG");
                dgv.Columns.Add("IDSATUAN", "IDSATUAN");
                dgv.Columns.Add("KODERAKITAN", "KODERAKITAN");
                dgv.Columns.Add("KODE", "Kode Barang");
                dgv.Columns.Add("NAMA", "Nama Barang");
                dgv.Columns.Add("SATUAN", "Satuan");
                dgv.Columns.Add("QTYONHAND", "Stok Tersedia");
                dgv.Columns.Add("JUMLAH", "Jumlah dibuat");
                dgv.Columns["IDBARANG"].Visible = false;
                dgv.Columns["IDSATUAN"].Visible = false;
                dgv.Columns["KODERAKITAN"].Visible = false;
                dgv.Columns["QTYONHAND"].DefaultCellStyle.Format = BriviVan.MyFunction.FormatCurr();
                dgv.Columns["QTYONHAND"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["QTYONHAND"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = BriviVan.MyFunction.FormatCurr();
                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["KODE"].ReadOnly = true;
                dgv.Columns["NAMA"].ReadOnly = true;
                dgv.Columns["SATUAN"].ReadOnly = true;
                dgv.Columns["QTYONHAND"].ReadOnly = true;
                dgv.Columns["JUMLAH"].ReadOnly = false;
                // The query reads the warehouse from txtGudangOpname.Tag, so Tag must be set, as
                // it is above, before this call.
                this.bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryStockRakitanPerGudang(txtGudangOpname.Tag.ToStr())), dsFrontData);
                this.bsGridFrontData.DataMember = "Table1";
                ColumnFilter = "";
                this.bsGridFrontData.Filter = ColumnFilter;
                for (int row = 0; row < bsGridFrontData.Count; row++)
                {
                    // Each stock row's noindex is looked up in INVENTORY joined to UOM for item
                    // code, name and unit code. Single quotes are doubled, so a value like A'B
                    // stays inside the SQL literal.
                    string sqlBarangRakitan = "select inv.noindex as idbarang, inv.kode as kodebarang, inv.nama as namabarang, inv.satuan as idsatuan, inv.koderakitan, u.kode as kodesatuan from inventory inv inner join uom u on inv.satuan = u.noindex where inv.noindex = '" + (bsGridFrontData[row] as DataRowView)["noindex"].ToString().Replace("'", "''") + "'";
                    DataTable dtbRakitan = FirebirdAccess.GetDataTable(sqlBarangRakitan);

                    foreach (DataRow drRakitan in dtbRakitan.Rows)
                    {
                        // Cells are addressed by row, the stock row's index, which matches the row
                        // just appended when each lookup returns one item. QTYONHAND takes the
                        // stock row's STOCK value as text.
                        dgv.Rows.Add();
                        dgv.Rows[row].Cells["IDBARANG"].Value = drRakitan["idbarang"];
                        dgv.Rows[row].Cells["IDSATUAN"].Value = drRakitan["idsatuan"];
                        dgv.Rows[row].Cells["KODERAKITAN"].Value = drRakitan["KODERAKITAN"];
                        dgv.Rows[row].Cells["KODE"].Value = drRakitan["kodebarang"];
                        dgv.Rows[row].Cells["NAMA"].Value = drRakitan["namabarang"];
                        dgv.Rows[row].Cells["SATUAN"].Value = drRakitan["kodesatuan"];
                        dgv.Rows[row].Cells["QTYONHAND"].Value = (bsGridFrontData[row] as DataRowView)["STOCK"].ToString();
                        dgv.Rows[row].Cells["JUMLAH"].Value = 0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the accounts and net debit or credit of journal GenjurID in a read-only, unbound
        /// grid. Its columns acc_code, acc_name, debit and kredit are the names
        /// HitungTotalSaldo_BukuBesar sums.
        /// </summary>
        internal void LihatJurnal(DataGridView dgv, string GenjurID)
        {
            try
            {
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.ReadOnly = true;

                dgv.DataSource = null;
                // Columns are cleared after unbinding, and any leftover rows are cleared before
                // the four columns are added.
                dgv.Columns.Clear();
                if (dgv.Rows.Count>0) dgv.Rows.Clear();
                dgv.Columns.Add("acc_code", "Kode Akun");
                dgv.Columns.Add("acc_name", "Nama Akun");
                dgv.Columns.Add("debit", "Debit");
                dgv.Columns.Add("kredit", "Kredit");

                #region *Set Width Column*
                dgv.Columns["acc_code"].FillWeight = 100;
                dgv.Columns["acc_name"].FillWeight = 150;
                dgv.Columns["debit"].FillWeight = 100;
                dgv.Columns["kredit"].FillWeight = 100;
                #endregion

                #region *Format Angka (Numeric)
                dgv.Columns["debit"].DefaultCellStyle.Format = BriviVan.MyFunction.FormatCurr();
                dgv.Columns["debit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgv.Columns["kredit"].DefaultCellStyle.Format = BriviVan.MyFunction.FormatCurr();
                dgv.Columns["kredit"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["kredit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                #endregion

                // A null GenjurID becomes an empty string, and single quotes are doubled so the id
                // stays one SQL literal.
                string safeGenjurID = (GenjurID ?? "").Replace("'", "''");
                // Accounts whose debit and credit totals cancel out are dropped by the HAVING
                // clauses. The first branch takes accounts with debit, the second accounts with
                // credit and no debit. Examples: debit 500 only gives Debit 500, Kredit 0. Credit 200 only
                // gives Debit 0, Kredit 200. Debit 500 with credit 200 gives the net, Debit 300,
                // Kredit 0. Debit 200 with credit 500 gives Debit -300, Kredit 0.
                string sqlJurnalDt = "" +
                    "SELECT JURNAL2.ACC_CODE, ACC.ACC_NAME, " +
                    "IIF(SUM(JURNAL2.KREDIT) != 0, iif(sum(jurnal2.debit)=0, sum(jurnal2.debit), SUM(JURNAL2.DEBIT-JURNAL2.KREDIT)), SUM(JURNAL2.DEBIT)) AS DEBIT, " +
                    "iif(sum(jurnal2.debit) != 0, 0, sum(jurnal2.kredit)) AS KREDIT " +
                    "FROM JURNAL2 " +
                    "INNER JOIN ACC ON JURNAL2.ACC_CODE = ACC.ACC_CODE " +
                    "WHERE " +
                    "GENJURID='" + safeGenjurID + "' " +
                    "GROUP BY JURNAL2.ACC_CODE, ACC.ACC_NAME " +
                    "HAVING ABS((SUM(JURNAL2.DEBIT) - SUM(JURNAL2.KREDIT))) > 0  AND ABS(SUM(JURNAL2.DEBIT)) > 0 " +
                    "UNION ALL " +
                    "SELECT JURNAL2.ACC_CODE, ACC.ACC_NAME, " +
                    "IIF(SUM(JURNAL2.KREDIT) != 0, iif(sum(jurnal2.debit)=0, sum(jurnal2.debit), SUM(JURNAL2.DEBIT-JURNAL2.KREDIT)), SUM(JURNAL2.DEBIT)) AS DEBIT, " +
                    "iif(sum(jurnal2.debit) != 0, 0, sum(jurnal2.kredit)) AS KREDIT " +
                    "FROM JURNAL2 " +
                    "INNER JOIN ACC ON JURNAL2.ACC_CODE = ACC.ACC_CODE " +
                    "WHERE " +
                    "GENJURID='" + safeGenjurID + "' " +
                    "GROUP BY JURNAL2.ACC_CODE, ACC.ACC_NAME " +
                    "HAVING ABS((SUM(JURNAL2.DEBIT) - SUM(JURNAL2.KREDIT))) > 0 AND ABS(SUM(JURNAL2.KREDIT)) > 0 AND ABS(SUM(JURNAL2.DEBIT)) = 0 " +
                    "";
                DataTable dtJurnalDt = FirebirdAccess.GetDataTable(sqlJurnalDt);

                // The grid starts empty, so the counter always equals the index of the row that
                // Rows.Add just appended.
                int rowIndex = 0;
                foreach (DataRow row in dtJurnalDt.Rows)
                {
                    dgv.Rows.Add();
                    dgv.Rows[rowIndex].Cells["acc_code"].Value = row["acc_code"];
                    dgv.Rows[rowIndex].Cells["acc_name"].Value = row["acc_name"];
                    dgv.Rows[rowIndex].Cells["debit"].Value = row["debit"];
                    dgv.Rows[rowIndex].Cells["kredit"].Value = row["kredit"];
                    rowIndex++;
                }
            }
            catch { }
        }

        /// <summary>
        /// Totals the debit and kredit columns of dgv and shows the opening balance, the movement
        /// (debit minus credit) and the closing balance for account KodeAkun. Example: opening
        /// 1,000 with debits 500 and credits 200 gives movement 300 and closing 1,300.
        /// </summary>
        private void HitungTotalSaldo_BukuBesar(string KodeAkun, DataGridView dgv)
        {
            double totalDebit2 = 0;
            double totalKredit2 = 0;

            try
            {
                for (int i = 0; i < dgv.RowCount; i++)
                {
                    // Empty cells are written back as 0 before summing, so the grid itself is
                    // changed.
                    if (dgv.Rows[i].Cells["debit"].Value == null) dgv.Rows[i].Cells["debit"].Value = 0;
                    if (dgv.Rows[i].Cells["kredit"].Value == null) dgv.Rows[i].Cells["kredit"].Value = 0;

                    totalDebit2 = totalDebit2 + dgv.Rows[i].Cells["debit"].Value.ToString().ToDouble();
                    totalKredit2 = totalKredit2 + dgv.Rows[i].Cells["kredit"].Value.ToString().ToDouble();
                }
            }
            catch
            {
                // Any failure while summing, such as a missing debit or kredit column, discards
                // the partial sums and shows a movement of 0.
                totalDebit2 = 0;
                totalKredit2 = 0;
            }

            lbSaldoAwal.Text = string.Format("{0:" + BriviVan.MyFunction.FormatCurr() + "}", Accounting.GetSaldoAwalAkun(KodeAkun));
            lbSaldoAkun.Text = string.Format("{0:" + BriviVan.MyFunction.FormatCurr() + "}", (totalDebit2 - totalKredit2));
            lbSaldoAkhir.Text = string.Format("{0:" + BriviVan.MyFunction.FormatCurr() + "}", (lbSaldoAwal.Text.ToDouble() + (totalDebit2 - totalKredit2)));
        }

        /// <summary>
        /// Lists purchases of item KodeBarang with date, reference, supplier, quantity received and
        /// cost price. No department limit and no caller filter are applied, and there is no early
        /// return on an empty result.
        /// </summary>
        internal void RunCekHargaBeli(DataGridView dgv, string KodeBarang)
        {
            try
            {
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.ReadOnly = true;
                dgv.Columns.Clear();
                this.Text = "Daftar - Harga Beli Barang Per Supplier";
                NamaGrid = "DaftarHargaBeli";

                dgv.DataSource = null;

                ColumnFilter = "";
                this.bsGridFrontData.Filter = ColumnFilter;

                this.bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryCekHargaBeli(KodeBarang)), dsFrontData);
                this.bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = this.bsGridFrontData;

                #region Setting Columns

                for (int row = 0; row < dgv.Columns.Count; row++)
                {
                    dgv.Columns[row].Visible = false;
                }

                #region *Show Columns*
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["SUPPLIER"].Visible = true;
                dgv.Columns["NAMABARANG"].Visible = true;
                dgv.Columns["MASUK"].Visible = true;
                dgv.Columns["HARGAPOKOK"].Visible = true;
                #endregion

                #region *Set Header Columns*
                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["SUPPLIER"].HeaderText = "Supplier";
                dgv.Columns["NAMABARANG"].HeaderText = "Nama Barang";
                dgv.Columns["MASUK"].HeaderText = "Jumlah";
                dgv.Columns["HARGAPOKOK"].HeaderText = "Harga Beli";
                #endregion

                #region *Set Width Column*
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["SUPPLIER"].FillWeight = 150;
                dgv.Columns["NAMABARANG"].FillWeight = 200;
                dgv.Columns["MASUK"].FillWeight = 75;
                dgv.Columns["HARGAPOKOK"].FillWeight = 100;
                #endregion

                #region *Format Angka (Numeric)

                dgv.Columns["HARGAPOKOK"].DefaultCellStyle.Format = BriviVan.MyFunction.FormatCurr();
                dgv.Columns["HARGAPOKOK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["HARGAPOKOK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // MASUK, a quantity, uses the same currency format string as HARGAPOKOK.
                dgv.Columns["MASUK"].DefaultCellStyle.Format = BriviVan.MyFunction.FormatCurr();
                dgv.Columns["MASUK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["MASUK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                #endregion

                #endregion
            }
            catch { }
        }

        #region void Private
        #region Page Penjualan
        /// <summary>
        /// LockWindowUpdate stops the main window from redrawing while the editor opens, and
        /// IntPtr.Zero unlocks it after the refresh. isTransaction chooses between the sales editor
        /// of type TipePenjualan and the master-data editor.
        /// </summary>
        private void btnAdd_pgSales2_Click(object sender, EventArgs e)
        {
            LockWindowUpdate(frm.MainForm.Handle);

            if (isTransaction)
                AddNewPenjualan(TipePenjualan, dgvSales2);
            else
                AddNewDataMaster(dgvSales2);

            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Uses the same lock, routing and unlock as the Add handler, but edits the selected row.
        /// </summary>
        private void btnEdit_pgSales2_Click(object sender, EventArgs e)
        {
            LockWindowUpdate(frm.MainForm.Handle);

            if (isTransaction)
                EditPenjualan(TipePenjualan, dgvSales2);
            else
                EditDataMaster(dgvSales2);

            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// A double-click on any cell, header cells included, takes the same edit path as the Edit
        /// button.
        /// </summary>
        private void dgvSales2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            LockWindowUpdate(frm.MainForm.Handle);

            if (isTransaction)
                EditPenjualan(TipePenjualan, dgvSales2);
            else
                EditDataMaster(dgvSales2);

            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }
        #endregion Page Transaksi Penjualan

        #region Page Pembelian
        /// <summary>
        /// Opens the purchase invoice list for the current accounting month and year. isTransaction
        /// and TipePembelian, set here, send the later Add click to AddNewPurchase.
        /// </summary>
        private void imButtonPC_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            TipePembelian = KelTrans.Pembelian;
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            RunDaftarPembelian(TipePembelian, dgvPurchase2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            // The window caption is taken from the purchase page label's SetText.
            this.Text = lbTrans_DaftarDanGrafikPembelian.SetText;
        }

        /// <summary>
        /// Switches the purchase grid to master-data cards, showing only active records (ISAKTIF =
        /// 1) with the name search cleared. isTransaction false makes Add and Edit open the
        /// master-data editor.
        /// </summary>
        private void linkLabel14_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            isTransaction = false;
            pnlEditHutangUsaha.Visible = false;
            pnlEditButtonPembelian.Visible = true;

            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            this.CariNama = "";
            this.ColumnFilter = "ISAKTIF = 1";
            RunDataCards(2, dgvPurchase2);
            this.lbTrans_DaftarDanGrafikPembelian.SetText = this.linkLabel14.Text;
        }

        /// <summary>
        /// Returns to the first purchase page and resets its heading text.
        /// </summary>
        private void toolStripButton42_Click(object sender, EventArgs e)
        {
            this.multiPanelPembelian.SelectedPage = this.pgPurchase_Daftar1;
            this.lbTrans_DaftarDanGrafikPembelian.SetText = "Daftar Nama Supplier";
        }
        #endregion Page Transaksi Pembelian

        #region imButton Penjualan

        /// <summary>
        /// Opens the sales invoice list for the current accounting period. As in imButtonPC_Click,
        /// the caption comes from the purchase page label.
        /// </summary>
        private void imButtonSI_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            TipePenjualan = KelTrans.Penjualan;
            multiPanelSales.SelectedPage = pgSales_Daftar2;
            RunDaftarPenjualan(TipePenjualan, dgvSales2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            this.Text = lbTrans_DaftarDanGrafikPembelian.SetText;
        }

        /// <summary>
        /// Same as imButtonSI_Click but with KelTrans.ReturPenjualan, which the Add and Edit
        /// handlers then pass on.
        /// </summary>
        private void imButtonSR_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            TipePenjualan = KelTrans.ReturPenjualan;
            multiPanelSales.SelectedPage = pgSales_Daftar2;
            RunDaftarPenjualan(TipePenjualan, dgvSales2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            this.Text = lbTrans_DaftarDanGrafikPembelian.SetText;
        }

        /// <summary>
        /// Lists records with Sisa_Hutang &lt;&gt; 0 on the sales grid; it differs from
        /// imButtonVP_Click only in the grid and in passing 0 instead of 1. isTransaction is not
        /// changed here, so Add and Edit keep the routing of the list opened before.
        /// </summary>
        private void imButtonRC_Click(object sender, EventArgs e)
        {
            multiPanelSales.SelectedPage = pgSales_Daftar2;
            RunDaftarHutang(dgvSales2, 0, "Sisa_Hutang <> 0");
        }

        private void imButtonCR_Click(object sender, EventArgs e)
        {
        }
        #endregion imButton Penjualan

        #region imButton Pembelian

        /// <summary>
        /// Purchase order list for the current accounting period, routed through the purchase
        /// transaction path.
        /// </summary>
        private void imButtonPO_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            TipePembelian = KelTrans.OrderPembelian;
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            RunDaftarPembelian(TipePembelian, dgvPurchase2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            this.Text = lbTrans_DaftarDanGrafikPembelian.SetText;
        }

        /// <summary>
        /// Purchase return list. The type set here is the one that btnAdd_Purchase2_Click passes to
        /// AddNewPurchase.
        /// </summary>
        private void imButtonPR_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            TipePembelian = KelTrans.ReturPembelian;
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            RunDaftarPembelian(TipePembelian, dgvPurchase2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            this.Text = lbTrans_DaftarDanGrafikPembelian.SetText;

        }

        /// <summary>
        /// Lists outstanding balances on the purchase grid, with argument 1 and filter Sisa_Hutang
        /// &lt;&gt; 0.
        /// </summary>
        private void imButtonVP_Click(object sender, EventArgs e)
        {
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            RunDaftarHutang(dgvPurchase2, 1, "Sisa_Hutang <> 0");
        }

        #endregion imButton Pembelian

        #region Link Label 
        /// <summary>
        /// Lists active cards on the sales page under the heading 'Daftar - Karyawan'. It hides the
        /// receivable and service-transfer panels, shows the edit buttons and sets isTransaction
        /// false so Add and Edit use the master-data editors.
        /// </summary>
        private void linkLabel15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            isTransaction = false;
            pnlEditPiutangUsaha.Visible = false;
            pnlEditButtonPenjualan.Visible = true;
            pnlPengalihanService.Visible = false;

            multiPanelSales.SelectedPage = pgSales_Daftar2;
            this.CariNama = "";
            this.ColumnFilter = "ISAKTIF = 1";
            RunDataCards(2, dgvSales2);
            this.lbTrans_DaftarDanGrafikSales.SetText = "Daftar - Karyawan";
        }

        #endregion

        #endregion

        #region Page Purchase
        /// <summary>
        /// Unlike the sales Add button, this handler does not lock window drawing. It sends the
        /// click by isTransaction to AddNewPurchase with TipePembelian or to the master-data
        /// editor.
        /// </summary>
        private void btnAdd_Purchase2_Click(object sender, EventArgs e)
        {
            if (isTransaction)
                AddNewPurchase(TipePembelian, dgvPurchase2);
            else
                AddNewDataMaster(dgvPurchase2);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
        #endregion Page Purchase

        #region Page Akuntansi

        /// <summary>
        /// Shows the chart of accounts as master data. The ledger info panel is hidden, and
        /// isTransaction false makes Add and Edit use the master-data editors.
        /// </summary>
        private void imButtonAkun_Click(object sender, EventArgs e)
        {
            isTransaction = false;
            pnlInfoBukuBesar_Akuntansi2.Visible = false;

            multiPanel_Akuntansi.SelectedPage = pgAkuntansi_Daftar2;
            RunDataAkun(dgvAkuntansi2);
            this.lbTrans_DaftarDanGrafikAkuntansi.SetText = "Daftar - Akun";
        }

        private void btnUpdate_Akuntansi2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads front-data grid 5, then returns to the first accounting page and resets its
        /// heading.
        /// </summary>
        private void btnTutup_Akuntansi2_Click(object sender, EventArgs e)
        {
            FrontDataFunction.LoadDataGrid(5);
            multiPanel_Akuntansi.SelectedPage = pgAkuntansi_Daftar1;
            this.lbTrans_DaftarDanGrafikAkuntansi.SetText = "Daftar - Akun";
        }

        /// <summary>
        /// In transaction mode Add always creates a general journal (KelTrans.JurnalUmum);
        /// otherwise it opens a master-data record.
        /// </summary>
        private void btnAdd_Akuntansi2_Click(object sender, EventArgs e)
        {
            if (isTransaction)
                AddNewAkuntansi(KelTrans.JurnalUmum, dgvAkuntansi2);
            else
                AddNewDataMaster(dgvAkuntansi2);
        }

        private void btnEdit_Akuntansi2_Click(object sender, EventArgs e)
        {
            if (isTransaction)
                EditAkuntansi(KelTrans.JurnalUmum, dgvAkuntansi2);
            else
                EditDataMaster(dgvAkuntansi2);
        }

        private void pnlAkuntansi_Layout(object sender, LayoutEventArgs e)
        {
            // Centers the accounts button vertically in its panel. Example: a panel 100 high and a
            // button 40 high give Top 30, with integer division dropping any half pixel.
            this.imButtonAkun.Top = (this.pnlAkuntansi.Height - this.imButtonAkun.Height) / 2;
            imButtonAkun.Top = imButtonAkun.Top;
        }

        /// <summary>
        /// Opens the general journal list for the current accounting month and year and sets
        /// isTransaction true, so the Add and Edit buttons use the journal editors.
        /// </summary>
        private void imButtonJurnalUmum_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            pnlInfoBukuBesar_Akuntansi2.Visible = false;

            multiPanel_Akuntansi.SelectedPage = pgAkuntansi_Daftar2;
            RunDaftarJurnalUmum(dgvAkuntansi2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            this.lbTrans_DaftarDanGrafikAkuntansi.SetText = "Daftar - Transaksi Jurnal Umum";
        }
        #endregion Akuntanan        
    }
}
