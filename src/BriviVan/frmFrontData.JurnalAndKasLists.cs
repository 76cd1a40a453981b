/*
 * Fills the form's shared list grid with one of several lists: service orders, general journal
 * entries, one account's ledger, and cash-in or cash-out transactions. Each method runs the same
 * sequence: reset the grid, show or hide the add/edit/delete buttons by user permission, and load
 * the query result for a date range into dsFrontData through bsGridFrontData. It then applies a
 * row filter, optionally limited to the user's departments, and shows only chosen columns with
 * headers, widths and currency formats. The methods share bsGridFrontData, dsFrontData,
 * ColumnFilter and NamaGrid, so each call replaces whatever list was shown before. Each body sits
 * in a try with an empty catch, so any failure, such as a missing column name, silently leaves the
 * grid half configured.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using MyComponents;
using BriviVan.Components;
using Telerik.WinControls.UI;


namespace BriviVan
{
    public partial class frmFrontData : Form
    {

        /// <summary>
        /// Shows the service list for the current accounting month, with an unbound image column
        /// marking finished services. Unlike the other lists it also makes the grid read-only with
        /// full-row selection and clears and focuses textBox1. No department filter is applied.
        /// </summary>
        internal void RunDataService(DataGridView dgv)
        {
            try
            {
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.ReadOnly = true;
                dgv.ContextMenuStrip = cmsDaftarService;
                dgv.Columns.Clear();
                this.Text = "Daftar - Service";
                NamaGrid = "DaftarService";
                // DataMaster_Baru controls whether the edit and delete buttons and their separator
                // are shown.
                if (UserAkses.DataMaster_Baru)
                {
                    imBtnAdd_Sales.Visible = true;
                    imBtnEdit_Sales.Visible = true;
                    imBtnHapus_Sales.Visible = true;
                    pnlSeparator_Sales.Visible = true;
                }
                else
                {
                    imBtnAdd_Sales.Visible = true;
                    imBtnEdit_Sales.Visible = false;
                    imBtnHapus_Sales.Visible = false;
                    pnlSeparator_Sales.Visible = false;
                }
                // Resets the search text box to an empty value in the normal text colour and gives
                // it focus, so typing starts a fresh search on the new list.
                textBox1.ForeColor = SystemColors.WindowText;
                textBox1.Text = "";
                textBox1.SelectionStart = 0;
                textBox1.Focus();
                // The grid is unbound and the filter cleared before the new data is assigned, so a
                // filter left by a previous list is never applied to the new table, whose columns
                // may differ.
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // The range runs from day 1 to the day returned by Accounting.GetTanggalAkhirBulan
                // for the accounting period held in varAcc, not for any method argument. Both ends
                // fall at midnight.
                DateTime dtDari  = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
                // The query result is copied into dsFrontData, and the binding source then reads
                // its "Table1" table. The grid builds its columns from that table when it is
                // bound.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarService(dtDari, dtHingga)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;
                // Every generated column starts hidden, so helper fields such as ISSELESAI stay
                // out of view and only the columns named below appear.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                // The image column is unbound and added after binding. Its cells are filled row by
                // row in the loop at the end.
                DataGridViewImageColumn Colik = new DataGridViewImageColumn();
                dgv.Columns.Add(Colik);
                Colik.Name = "ISSERVICESELESAI";

                dgv.Columns["NO_SERVICE"].Visible = true;
                dgv.Columns["NAMABARANG"].Visible = true;
                dgv.Columns["NOSERI"].Visible = true;
                dgv.Columns["NAMACUST"].Visible = true;
                dgv.Columns["TGLSERVICE"].Visible = true;
                dgv.Columns["WAKTUSERVICE"].Visible = true;
                dgv.Columns["NAMASTATUS"].Visible = true;
                dgv.Columns["ISSERVICESELESAI"].Visible = true;

                dgv.Columns["NO_SERVICE"].HeaderText = "No. Service";
                dgv.Columns["NAMABARANG"].HeaderText = "Nama Barang";
                dgv.Columns["NOSERI"].HeaderText = "No. Seri";
                dgv.Columns["NAMACUST"].HeaderText = "Pelanggan";
                dgv.Columns["TGLSERVICE"].HeaderText = "Tgl. Servis";
                dgv.Columns["WAKTUSERVICE"].HeaderText = "Wkt Service";
                dgv.Columns["NAMASTATUS"].HeaderText = "Status Service";
                dgv.Columns["ISSERVICESELESAI"].HeaderText = "Selesai";

                // Under Fill sizing these weights set relative widths: NAMABARANG at 150 gets 1.5
                // times the width of NO_SERVICE at 100, and the Selesai column at 50 gets half.
                dgv.Columns["NO_SERVICE"].FillWeight = 100;
                dgv.Columns["NAMABARANG"].FillWeight = 150;
                dgv.Columns["NOSERI"].FillWeight = 100;
                dgv.Columns["NAMACUST"].FillWeight = 150;
                dgv.Columns["TGLSERVICE"].FillWeight = 75;
                dgv.Columns["WAKTUSERVICE"].FillWeight = 75;
                dgv.Columns["NAMASTATUS"].FillWeight = 150;
                dgv.Columns["ISSERVICESELESAI"].FillWeight = 50;

                // Index i addresses both the binding-source item and the grid row. They line up
                // only because the filter was cleared above and the grid has not been sorted. Each
                // TGLSERVICE value is read from the grid cell, parsed by MyConvert.ToDate, and
                // written back into the row as text in Variables.ShortDateFormat. For example,
                // with a format of "dd/MM/yyyy" the pattern becomes "{0:dd/MM/yyyy}".
                for (int i = 0; i < bsGridFrontData.Count; i++)
                {
                    (bsGridFrontData[i] as DataRowView)["TGLSERVICE"] = string.Format("{0:" + Variables.ShortDateFormat + "}", MyConvert.ToDate(dgv.Rows[i].Cells["TGLSERVICE"].Value.ToString()));
                    // Only the text "1" in ISSELESAI counts as finished. Any other value,
                    // including an empty one, gets the blank image. A new Bitmap is loaded from
                    // the image folder under Variables.appPath for every row, and a missing file
                    // ends the loop through the empty catch.
                    if ((bsGridFrontData[i] as DataRowView)["ISSELESAI"].ToString() == "1")
                        dgv.Rows[i].Cells["ISSERVICESELESAI"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
                    else
                        dgv.Rows[i].Cells["ISSERVICESELESAI"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows general journal entries for the current accounting month held in varAcc. The dates
        /// come from varAcc rather than from bulan and tahun. Rows may be limited to the user's
        /// departments.
        /// </summary>
        internal void RunDaftarJurnalUmum(DataGridView dgv, int bulan, int tahun)
        {
            try
            {
                dgv.Columns.Clear();
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                this.Text = "Daftar - Transaksi Jurnal Umum";
                NamaGrid = "DaftarJurnalUmum";
                // Edit and delete rights share one flag, Akuntansi_JurnalUmumEdit. The add button
                // follows a separate input right.
                if (UserAkses.Akuntansi_JurnalUmumEdit)
                {
                    imBtnEdit_Akun.Visible = true;
                    imBtnHapus_Akun.Visible = true;
                    pnlSeparator_Akun.Visible = true;
                }
                else
                {
                    imBtnEdit_Akun.Visible = false;
                    imBtnHapus_Akun.Visible = false;
                    pnlSeparator_Akun.Visible = false;
                }

                if (UserAkses.Akuntansi_JurnalUmumInput)
                {
                    imBtnAdd_Akun.Visible = true;
                }
                else
                {
                    imBtnAdd_Akun.Visible = false;
                }
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // Same month range as the service list: the first to the last day of the varAcc
                // period.
                DateTime dtDari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));

                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarJurnalUmum(dtDari,dtHingga)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";

                dgv.DataSource = bsGridFrontData;

                // With MizanViaService set and no rows, the method stops here. The grid keeps its
                // generated columns with default headers, and no department filter is set.
                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;

                // LimitDept is pasted into the expression as written, so it must already be a list
                // valid inside IN (...). For example, "1,3" gives "DEPTID IN (1,3)". An empty
                // LimitDept means no department restriction.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                else
                    ColumnFilter = "";

                bsGridFrontData.Filter = ColumnFilter;

                // DEPTID must be in the query result for the filter above to work, but it ends up
                // hidden with every other column not listed here.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["SALDO"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["SALDO"].HeaderText = "Nilai";

                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["SALDO"].FillWeight = 100;

                // SALDO is right-aligned in both header and cells and shown with the currency
                // format string from MyFunction.FormatCurr.
                dgv.Columns["SALDO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SALDO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SALDO"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }
        /// <summary>
        /// Variant of the journal list that takes an explicit date range and an extra row-filter
        /// expression. The filter is combined with the department limit instead of replacing it.
        /// </summary>
        internal void RunDaftarJurnalUmum(DataGridView dgv, string Filter, DateTime dtDari, DateTime dtHingga)
        {
            try
            {
                dgv.Columns.Clear();
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                this.Text = "Daftar - Transaksi Jurnal Umum";
                NamaGrid = "DaftarJurnalUmum";
                if (UserAkses.Akuntansi_JurnalUmumEdit)
                {
                    imBtnEdit_Akun.Visible = true;
                    imBtnHapus_Akun.Visible = true;
                    pnlSeparator_Akun.Visible = true;
                }
                else
                {
                    imBtnEdit_Akun.Visible = false;
                    imBtnHapus_Akun.Visible = false;
                    pnlSeparator_Akun.Visible = false;
                }

                if (UserAkses.Akuntansi_JurnalUmumInput)
                {
                    imBtnAdd_Akun.Visible = true;
                }
                else
                {
                    imBtnAdd_Akun.Visible = false;
                }
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                // The caller's dtDari and dtHingga go straight to the query. The accounting period
                // in varAcc is not used here.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarJurnalUmum(dtDari,dtHingga)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";

                dgv.DataSource = bsGridFrontData;

                // Same early stop as the period variant when running via the service with an empty
                // result.
                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;

                // Filter is joined as written, with AND in front of the department clause. For
                // example, Filter "NOREF LIKE 'JU%'" with LimitDept "2" gives "NOREF LIKE 'JU%'
                // AND DEPTID IN (2)". Any OR inside Filter combines with that clause by DataColumn
                // expression precedence. Without a department limit, Filter is used unchanged, and
                // an empty Filter shows all rows.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                {
                    if (Filter != "")
                        ColumnFilter = Filter + " AND DEPTID IN (" + UserAkses.LimitDept + ")";
                    else
                        ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                }
                else
                    ColumnFilter = Filter;

                // The filter is set after binding, so rows outside it stay in dsFrontData but are
                // hidden from the grid.
                bsGridFrontData.Filter = ColumnFilter;

                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["SALDO"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["SALDO"].HeaderText = "Nilai";

                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["SALDO"].FillWeight = 100;

                // Same right alignment and currency format for SALDO as the period variant.
                dgv.Columns["SALDO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SALDO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SALDO"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }
        /// <summary>
        /// Shows the ledger lines of one account for the current accounting month in varAcc, with
        /// debit and credit columns. It then calls HitungTotalSaldo_BukuBesar with the account code
        /// and the grid. That call also happens when the query returns no rows.
        /// </summary>
        internal void RunBukuBesarAkun(DataGridView dgv, string KodeAkun, int bulan, int tahun)
        {
            try
            {
                int varBulan = Accounting.GetTahunBulan(tahun, bulan);
                dgv.Columns.Clear();
                // The title shows the account name found by looking up ACC_CODE = KodeAkun in the
                // ACC table. The form caption is then copied from the label, so both always match.
                lbTrans_DaftarDanGrafikAkuntansi.SetText = "Buku Besar Akun - " + FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", KodeAkun.ToString());
                this.Text = lbTrans_DaftarDanGrafikAkuntansi.SetText;
                NamaGrid = "DaftarBukuBesarAkun";
                // Only the add button depends on permission here. The edit and delete buttons are
                // left as they were.
                if (UserAkses.Akuntansi_JurnalUmumInput)
                {
                    imBtnAdd_Akun.Visible = true;
                }
                else
                {
                    imBtnAdd_Akun.Visible = false;
                }
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // First and last day of the varAcc accounting month, used both in the query and
                // again in the row filter below.
                DateTime dtDari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));

                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryBukuBesarAkun(KodeAkun, dtDari, dtHingga)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";

                dgv.DataSource = bsGridFrontData;

                // With no rows, the totals are still computed before returning, so the total
                // display reflects an empty ledger. Column setup and filtering are skipped.
                if (dgv.Rows.Count == 0)
                {
                    HitungTotalSaldo_BukuBesar(KodeAkun,dgv);
                    return;
                }

                // The date bounds go into the expression through DateTime.ToString, so their text
                // follows the current culture. A LimitDept value such as "1,3" appends " AND
                // DEPTID IN (1,3)" to the date range.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    ColumnFilter = "TANGGAL >= '" + dtDari.ToString() + "' AND TANGGAL <= '" + dtHingga.ToString() + "' AND DEPTID IN (" + UserAkses.LimitDept + ")";
                else
                    ColumnFilter = "TANGGAL >= '" + dtDari.ToString() + "' AND TANGGAL <= '" + dtHingga.ToString() + "'";

                // The date filter is applied on top of the query's own date range, after binding.
                bsGridFrontData.Filter = ColumnFilter;

                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }
                // Debit and credit get separate columns instead of the single SALDO or JUMLAH
                // value used by the other lists.
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["DEBIT"].Visible = true;
                dgv.Columns["KREDIT"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["DEBIT"].HeaderText = "Debit";
                dgv.Columns["KREDIT"].HeaderText = "Kredit";

                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["DEBIT"].FillWeight = 100;
                dgv.Columns["KREDIT"].FillWeight = 100;

                dgv.Columns["DEBIT"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["DEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["DEBIT"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgv.Columns["KREDIT"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["KREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["KREDIT"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                // Totals are computed last, after the filter and column setup, so
                // HitungTotalSaldo_BukuBesar receives the grid in its final state.
                HitungTotalSaldo_BukuBesar(KodeAkun, dgv);
            }
            catch { }
        }
        /// <summary>
        /// Shows cash-in transactions for the current accounting month in varAcc. Rows may be
        /// limited to the user's departments. The KasBank button set is driven by the
        /// Perbankan_KasMasuk rights.
        /// </summary>
        internal void RunDaftarKasMasuk(DataGridView dgv, int bulan, int tahun)
        {

            try
            {
                dgv.Columns.Clear();
                this.Text = "Daftar - Transaksi Kas Masuk";
                NamaGrid = "DaftarKasMasuk";
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                // Edit and delete share Perbankan_KasMasukEdit. Add follows
                // Perbankan_KasMasukInput.
                if (UserAkses.Perbankan_KasMasukEdit)
                {
                    imBtnEdit_KasBank.Visible = true;
                    imBtnHapus_KasBank.Visible = true;
                    pnlSeparator_KasBank.Visible = true;
                }
                else
                {
                    imBtnEdit_KasBank.Visible = false;
                    imBtnHapus_KasBank.Visible = false;
                    pnlSeparator_KasBank.Visible = false;
                }

                if (UserAkses.Perbankan_KasMasukInput)
                {
                    imBtnAdd_KasBank.Visible = true;
                }
                else
                {
                    imBtnAdd_KasBank.Visible = false;
                }
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // Month range from varAcc, as in the journal list.
                DateTime dtDari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));

                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarKasMasuk(dtDari,dtHingga)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";

                dgv.DataSource = bsGridFrontData;

                // With MizanViaService set and an empty result, the method stops before filtering
                // and column setup.
                if(MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;

                // Same department-only filter as the journal list. An empty LimitDept leaves every
                // row visible.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                else
                    ColumnFilter = "";

                bsGridFrontData.Filter = ColumnFilter;


                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                // NAMA is the counterparty column. For cash in it is headed "Terima Dari", while
                // the cash-out lists reuse the same column under "Penerima".
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["JUMLAH"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["NAMA"].HeaderText = "Terima Dari";
                dgv.Columns["JUMLAH"].HeaderText = "Nilai";
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["NAMA"].FillWeight = 100;
                dgv.Columns["JUMLAH"].FillWeight = 100;

                // JUMLAH is right-aligned and shown in the currency format from
                // MyFunction.FormatCurr.
                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();


            }
            catch { }
        }

        /// <summary>
        /// Cash-in list for an explicit date range and an extra filter expression, combined with
        /// the department limit as in the journal variant.
        /// </summary>
        internal void RunDaftarKasMasuk(DataGridView dgv, string Filter, DateTime dtDari, DateTime dtHingga)
        {

            try
            {
                dgv.Columns.Clear();
                this.Text = "Daftar - Transaksi Kas Masuk";
                NamaGrid = "DaftarKasMasuk";
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                if (UserAkses.Perbankan_KasMasukEdit)
                {
                    imBtnEdit_KasBank.Visible = true;
                    imBtnHapus_KasBank.Visible = true;
                    pnlSeparator_KasBank.Visible = true;
                }
                else
                {
                    imBtnEdit_KasBank.Visible = false;
                    imBtnHapus_KasBank.Visible = false;
                    pnlSeparator_KasBank.Visible = false;
                }

                if (UserAkses.Perbankan_KasMasukInput)
                {
                    imBtnAdd_KasBank.Visible = true;
                }
                else
                {
                    imBtnAdd_KasBank.Visible = false;
                }
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                // The caller's range goes straight to the query. varAcc is not consulted.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarKasMasuk(dtDari,dtHingga)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";

                dgv.DataSource = bsGridFrontData;

                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;

                // For example, Filter "JUMLAH > 0" with LimitDept "4" gives "JUMLAH > 0 AND DEPTID
                // IN (4)". Without a department limit, Filter alone is used.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                {
                    if (Filter != "")
                        ColumnFilter = Filter + " AND DEPTID IN (" + UserAkses.LimitDept + ")";
                    else
                        ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                }
                else
                    ColumnFilter = Filter;
                
                // The filter takes effect on the bound view, hiding rows outside it without
                // reloading data.
                bsGridFrontData.Filter = ColumnFilter;


                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["JUMLAH"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["NAMA"].HeaderText = "Terima Dari";
                dgv.Columns["JUMLAH"].HeaderText = "Nilai";
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["NAMA"].FillWeight = 100;
                dgv.Columns["JUMLAH"].FillWeight = 100;

                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Same currency format and alignment as the period variant.
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();


            }
            catch { }
        }

        /// <summary>
        /// Shows cash-out transactions for the current accounting month in varAcc. Rows may be
        /// limited to the user's departments. The same KasBank buttons as cash in are used, but
        /// driven by the Perbankan_KasKeluar rights.
        /// </summary>
        internal void RunDaftarKasKeluar(DataGridView dgv, int bulan, int tahun)
        {
            try
            {
                dgv.Columns.Clear();
                this.Text = "Daftar - Transaksi Kas Keluar";
                NamaGrid = "DaftarKasKeluar";
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                // Edit and delete share Perbankan_KasKeluarEdit. Add follows
                // Perbankan_KasKeluarInput.
                if (UserAkses.Perbankan_KasKeluarEdit)
                {
                    imBtnEdit_KasBank.Visible = true;
                    imBtnHapus_KasBank.Visible = true;
                    pnlSeparator_KasBank.Visible = true;
                }
                else
                {
                    imBtnEdit_KasBank.Visible = false;
                    imBtnHapus_KasBank.Visible = false;
                    pnlSeparator_KasBank.Visible = false;
                }

                if (UserAkses.Perbankan_KasKeluarInput)
                {
                    imBtnAdd_KasBank.Visible = true;
                }
                else
                {
                    imBtnAdd_KasBank.Visible = false;
                }
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                DateTime dtDari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));

                // Month range from varAcc. Only the query differs from the cash-in list.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarKasKeluar(dtDari,dtHingga)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";

                dgv.DataSource = bsGridFrontData;

                // Empty result via the service ends the method before filtering and column setup.
                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;

                // Department-only filter, built the same way as for cash in.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                else
                    ColumnFilter = "";

                bsGridFrontData.Filter = ColumnFilter;


                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["JUMLAH"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                // The same NAMA column is headed "Penerima" here, as the recipient of the payment.
                dgv.Columns["NAMA"].HeaderText = "Penerima";
                dgv.Columns["JUMLAH"].HeaderText = "Nilai";
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["NAMA"].FillWeight = 100;
                dgv.Columns["JUMLAH"].FillWeight = 100;

                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // JUMLAH uses the shared currency format and right alignment.
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();


            }
            catch { }
        }
        /// <summary>
        /// Cash-out list for an explicit date range and an extra filter expression, combined with
        /// the department limit by AND as in the other range variants.
        /// </summary>
        internal void RunDaftarKasKeluar(DataGridView dgv, string Filter, DateTime dtDari, DateTime dtHingga)
        {
            try
            {
                dgv.Columns.Clear();
                this.Text = "Daftar - Transaksi Kas Keluar";
                NamaGrid = "DaftarKasKeluar";
                dgv.ContextMenuStrip = cmsDaftarPenjualan;
                if (UserAkses.Perbankan_KasKeluarEdit)
                {
                    imBtnEdit_KasBank.Visible = true;
                    imBtnHapus_KasBank.Visible = true;
                    pnlSeparator_KasBank.Visible = true;
                }
                else
                {
                    imBtnEdit_KasBank.Visible = false;
                    imBtnHapus_KasBank.Visible = false;
                    pnlSeparator_KasBank.Visible = false;
                }

                if (UserAkses.Perbankan_KasKeluarInput)
                {
                    imBtnAdd_KasBank.Visible = true;
                }
                else
                {
                    imBtnAdd_KasBank.Visible = false;
                }
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                // Uses the caller's dtDari and dtHingga for the query instead of the varAcc
                // period.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarKasKeluar(dtDari,dtHingga)), dsFrontData);
                bsGridFrontData.DataMember = "Table1";

                dgv.DataSource = bsGridFrontData;

                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;

                // An empty Filter with a department limit gives only "DEPTID IN (...)". A
                // non-empty one is prefixed to it with AND.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                {
                    if (Filter != "")
                        ColumnFilter = Filter + " AND DEPTID IN (" + UserAkses.LimitDept + ")";
                    else
                        ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                }
                else
                    ColumnFilter = Filter;

                // Applied after binding, so only the visible rows change.
                bsGridFrontData.Filter = ColumnFilter;


                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["JUMLAH"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                // Recipient heading, matching the period variant of the cash-out list.
                dgv.Columns["NAMA"].HeaderText = "Penerima";
                dgv.Columns["JUMLAH"].HeaderText = "Nilai";
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["NAMA"].FillWeight = 100;
                dgv.Columns["JUMLAH"].FillWeight = 100;

                // JUMLAH gets the currency format and right alignment, as in every cash list.
                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();


            }
            catch { }
        }
    }
}
