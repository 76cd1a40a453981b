/*
 * Moves dashboard data from DataTable fields of the form onto its charts and grids through
 * BackgroundWorker event pairs. Each DoWork handler shown checks for a pending cancellation and
 * otherwise passes one table reference out as the result; it loads nothing itself. The matching
 * RunWorkerCompleted handler reads that result and either binds it to a Telerik chart, rebuilding
 * the series with scaled labels, or wraps it in a DataSet behind a BindingSource for a
 * DataGridView. Each grid hides every column, then shows and formats a fixed set by column name.
 * Visibility depends on the row count and, for most panels, a UserAkses permission flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Telerik.Charting;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        #region --- Laba/Rugi        
        /// <summary>
        /// Builds the profit/loss area chart from the table in e.Result. It binds the table so
        /// Telerik generates a series, copies those items into a styled series with rescaled
        /// labels, and then leaves only that series on the chart. Any exception is caught, so a
        /// failure leaves the chart in whatever state it had reached.
        /// </summary>
        private void bgHomeLabaRugi_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // RunWorkerCompletedEventArgs.Result throws when the run was cancelled, so
                // Cancelled has to be checked before the result is read.
                if (!e.Cancelled)
                {
                    // The as-cast gives null if the worker returned something other than a
                    // DataTable.
                    DataTable dt = e.Result as DataTable;
                    // The field is set before any chart work, so it changes even if a later step
                    // throws.
                    GrafikLabaRugiPeriode = 1;
                    // The chart is shown only when the table has at least one row and the user has
                    // the financial report permission. Both conditions must hold; an empty table
                    // hides it even for permitted users.
                    ChartHomeLabaRugi.Visible = dt.Rows.Count > 0 && UserAkses.Laporan_Keuangan;
                    // Removes the series left from an earlier run before new data is bound.
                    ChartHomeLabaRugi.Series.Clear();
                    // This series is styled by hand here and later replaces the one that DataBind
                    // generates. The generated series does not keep this solid light blue fill.
                    ChartSeries series1 = new ChartSeries();
                    series1.Type = ChartSeriesType.Area;
                    series1.Appearance.FillStyle.MainColor = Color.LightSkyBlue;
                    series1.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
                    // Series that DataBind creates use the chart's DefaultType, so setting it to
                    // Area keeps the generated series the same type as series1.
                    ChartHomeLabaRugi.DefaultType = ChartSeriesType.Area;

                    // The same LABARUGI column feeds both the labels and the Y values, and Tanggal
                    // feeds the X values. The table must contain both column names.
                    ChartHomeLabaRugi.DataManager.DataSource = dt;
                    ChartHomeLabaRugi.DataManager.LabelsColumn = "LABARUGI";
                    ChartHomeLabaRugi.DataManager.ValuesYColumns = new string[] { "LABARUGI" };
                    ChartHomeLabaRugi.DataManager.ValuesXColumn = "Tanggal";

                    ChartHomeLabaRugi.PlotArea.XAxis.AxisLabel.Visible = true;
                    ChartHomeLabaRugi.PlotArea.XAxis.AxisLabel.TextBlock.Text = "Tanggal";
                    ChartHomeLabaRugi.PlotArea.YAxis.AxisLabel.Visible = true;
                    ChartHomeLabaRugi.PlotArea.YAxis.AxisLabel.TextBlock.Text = "Laba / Rugi";
                    // Fixes the X axis range at 1 to 8 in steps of 1, independent of how many rows
                    // the table has.
                    ChartHomeLabaRugi.PlotArea.XAxis.AddRange(1, 8, 1);
                    // DataBind builds Series[0] from the DataManager settings. The loop below
                    // reads its items, so binding must happen before the copy.
                    ChartHomeLabaRugi.DataBind();
                    ChartHomeLabaRugi.Update();
                    // If binding produced no series, series1 stays empty and the chart ends with
                    // an empty styled series.
                    if (ChartHomeLabaRugi.Series.Count > 0)
                    {
                        for (int i = 0; i < ChartHomeLabaRugi.Series[0].Items.Count; i++)
                        {
                            // Each generated item is added to series1 at the same index i, so
                            // series1.Items[i] on the next line refers to the item just added.
                            series1.AddItem(ChartHomeLabaRugi.Series[0].Items[i]);
                            // Labels show the Y value divided by 1000, formatted by
                            // MyFunction.FormatCurr with 2 as its second argument. For example, a
                            // LABARUGI of 2,500,000 gives the value 2500 to the formatter. Only
                            // the label is scaled; the plotted Y value is not.
                            series1.Items[i].Label.TextBlock.Text = MyFunction.FormatCurr(ChartHomeLabaRugi.Series[0].Items[i].YValue / 1000, 2);
                        }
                    }
                    // The generated series is removed so only the restyled copy stays on the
                    // chart. Without this, both would be drawn.
                    ChartHomeLabaRugi.Series.Clear();
                    ChartHomeLabaRugi.Series.Add(series1);
                    ChartHomeLabaRugi.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region --- Grafik Penjualan Periode        
        /// <summary>
        /// Runs on the worker thread and only hands the dtHomePenjualanPeriode field to the
        /// completion handler. The table must already hold its data when the worker starts.
        /// </summary>
        private void bgHomePenjualanPeriode_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                // When cancellation has been requested, e.Cancel makes the completion handler see
                // Cancelled as true and skip the rebuild.
                if (worker.CancellationPending)
                {
                    bgHomePenjualanPeriode.CancelAsync();
                    e.Cancel = true;
                }
                else
                {
                    // The reference to the form field is passed as the result, so the completion
                    // handler works on the same table object the form holds.
                    e.Result = dtHomePenjualanPeriode;
                }
            }
            catch { }
        }
        /// <summary>
        /// Builds the sales line chart in the same way as the profit/loss chart. It binds
        /// TOTAL_PENJUALAN against Tanggal, copies the generated items into a new line series, and
        /// labels each point with its value divided by 1000.
        /// </summary>
        private void bgHomePenjualanPeriode_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled)
                {
                    // A cancelled run never reaches this line, so e.Result is read only after the
                    // check above.
                    DataTable dt = e.Result as DataTable;
                    GrafikPenjualanPeriode = 1;
                    IniFile INI = new IniFile(Variables.AppThemes + "\\Color.ini");
                    // The chart is shown only when there is at least one row and the user holds
                    // the sales report permission.
                    ChartPenjualan1Periode.Visible = dt.Rows.Count > 0 && UserAkses.Laporan_Penjualan;
                    ChartPenjualan1Periode.Series.Clear();
                    // series2 gets no explicit colour, unlike the profit/loss series. Only its
                    // type is set here.
                    ChartSeries series2 = new ChartSeries();
                    series2.Type = ChartSeriesType.Line;
                    ChartPenjualan1Periode.DefaultType = ChartSeriesType.Line;

                    ChartPenjualan1Periode.DataManager.DataSource = dt;
                    ChartPenjualan1Periode.DataManager.LabelsColumn = "TOTAL_PENJUALAN";
                    ChartPenjualan1Periode.DataManager.ValuesYColumns = new string[] { "TOTAL_PENJUALAN" };
                    ChartPenjualan1Periode.DataManager.ValuesXColumn = "Tanggal";

                    ChartPenjualan1Periode.PlotArea.XAxis.AxisLabel.Visible = true;
                    ChartPenjualan1Periode.PlotArea.XAxis.AxisLabel.TextBlock.Text = "Tanggal";
                    ChartPenjualan1Periode.PlotArea.YAxis.AxisLabel.Visible = true;
                    ChartPenjualan1Periode.PlotArea.YAxis.AxisLabel.TextBlock.Text = "Total Penjualan";
                    ChartPenjualan1Periode.PlotArea.XAxis.AddRange(1, 8, 1);
                    ChartPenjualan1Periode.DataBind();
                    ChartPenjualan1Periode.Update();
                    // The copy loop runs only when DataBind generated a series. Otherwise the
                    // chart ends with an empty series2.
                    if (ChartPenjualan1Periode.Series.Count > 0)
                    {
                        for (int i = 0; i < ChartPenjualan1Periode.Series[0].Items.Count; i++)
                        {
                            series2.AddItem(ChartPenjualan1Periode.Series[0].Items[i]);
                            // Example: a TOTAL_PENJUALAN of 750,000 gives the value 750 to
                            // FormatCurr with 2 as its second argument.
                            series2.Items[i].Label.TextBlock.Text = MyFunction.FormatCurr(ChartPenjualan1Periode.Series[0].Items[i].YValue / 1000, 2);
                        }
                    }
                    // Swapping in series2 after the copy means the chart draws the line series
                    // once, with the custom labels.
                    ChartPenjualan1Periode.Series.Clear();
                    ChartPenjualan1Periode.Series.Add(series2);
                    ChartPenjualan1Periode.Refresh();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region --- Hutang Usaha 
        /// <summary>
        /// Passes the dtHomeHutang field to the completion handler unless a cancellation is
        /// pending.
        /// </summary>
        private void bgHomeHutang_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker.CancellationPending)
                {
                    bgHomeHutang.CancelAsync();
                    e.Cancel = true;
                }
                else
                {
                    // The table is not copied or queried here. The completion handler receives the
                    // same instance the form holds.
                    e.Result = dtHomeHutang;
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows payables per name in dgvHomeHutangUsaha. It wraps the table into dsHomeHutang and
        /// rebinds the grid so its columns are regenerated. It then hides every column and shows
        /// four named ones with headers, widths and currency formatting.
        /// </summary>
        private void bgHomeHutang_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled)
                {
                    DataTable dt = e.Result as DataTable;
                    // The BindingSource is bound to a DataSet returned by
                    // FirebirdAccess.DataTableToDataSet with dsHomeHutang. DataMember then selects
                    // the table named Table1 inside it, so the grid follows that member.
                    bsHomeHutang.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsHomeHutang);
                    bsHomeHutang.DataMember = "Table1";

                    // Clearing DataSource and Columns before rebinding removes columns generated
                    // by an earlier run. The grid then regenerates them from the current table, so
                    // stale or duplicate columns do not remain.
                    dgvHomeHutangUsaha.DataSource = null;
                    dgvHomeHutangUsaha.Columns.Clear();
                    dgvHomeHutangUsaha.DataSource = bsHomeHutang;
                    for (int i = 0; i < dgvHomeHutangUsaha.Columns.Count; i++)
                    {
                        dgvHomeHutangUsaha.Columns[i].Visible = false;
                    }
                    // The grid is visible only when the BindingSource has rows and the user has
                    // the payables permission.
                    if (bsHomeHutang.Count > 0 && UserAkses.Pembelian_HutangUsaha) dgvHomeHutangUsaha.Visible = true;
                    else dgvHomeHutangUsaha.Visible = false;

                    // With no rows, the formatting steps are skipped and every column stays
                    // hidden. If a named column is missing from the table, the indexer throws and
                    // the catch ends the handler at that point.
                    if (dgvHomeHutangUsaha.Rows.Count == 0) return;
                    dgvHomeHutangUsaha.Columns["NAMA"].Visible = true;
                    dgvHomeHutangUsaha.Columns["TOTAL_HUTANG"].Visible = true;
                    dgvHomeHutangUsaha.Columns["TOTAL_CICILAN"].Visible = true;
                    dgvHomeHutangUsaha.Columns["SISA_HUTANG"].Visible = true;

                    dgvHomeHutangUsaha.Columns["NAMA"].HeaderText = "Nama";
                    dgvHomeHutangUsaha.Columns["TOTAL_HUTANG"].HeaderText = "Total";
                    dgvHomeHutangUsaha.Columns["TOTAL_CICILAN"].HeaderText = "Terbayar";
                    dgvHomeHutangUsaha.Columns["SISA_HUTANG"].HeaderText = "Sisa";

                    dgvHomeHutangUsaha.Columns["NAMA"].FillWeight = 150;
                    dgvHomeHutangUsaha.Columns["TOTAL_HUTANG"].FillWeight = 100;
                    dgvHomeHutangUsaha.Columns["TOTAL_CICILAN"].FillWeight = 100;
                    dgvHomeHutangUsaha.Columns["SISA_HUTANG"].FillWeight = 100;

                    // Marking the amount columns as double lets the numeric format string from
                    // MyFunction.FormatCurr apply to their cell values.
                    dgvHomeHutangUsaha.Columns["TOTAL_HUTANG"].ValueType = typeof(double);
                    dgvHomeHutangUsaha.Columns["TOTAL_CICILAN"].ValueType = typeof(double);
                    dgvHomeHutangUsaha.Columns["SISA_HUTANG"].ValueType = typeof(double);

                    dgvHomeHutangUsaha.Columns["TOTAL_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeHutangUsaha.Columns["TOTAL_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // FormatCurr with no arguments supplies the format string for this column. The
                    // same call formats the other two amount columns below.
                    dgvHomeHutangUsaha.Columns["TOTAL_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                    dgvHomeHutangUsaha.Columns["TOTAL_CICILAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeHutangUsaha.Columns["TOTAL_CICILAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeHutangUsaha.Columns["TOTAL_CICILAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                    dgvHomeHutangUsaha.Columns["SISA_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeHutangUsaha.Columns["SISA_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeHutangUsaha.Columns["SISA_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                }
            }
            catch { }
        }
        #endregion
        #region --- Piutang Usaha 
        /// <summary>
        /// Passes the dtHomePiutang field to the completion handler unless a cancellation is
        /// pending.
        /// </summary>
        private void bgHomePiutang_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker.CancellationPending)
                {
                    bgHomePiutang.CancelAsync();
                    e.Cancel = true;
                }
                else
                {
                    // Hands over the table instance held by the form. The completion handler then
                    // wraps it into dsHomePiutang.
                    e.Result = dtHomePiutang;
                }
            }
            catch { }
        }
        /// <summary>
        /// Fills dgvHomePiutangUsaha the same way as the payables grid. It looks up the same column
        /// names: NAMA, TOTAL_HUTANG, TOTAL_CICILAN and SISA_HUTANG. The receivables table
        /// therefore has to expose those names too.
        /// </summary>
        private void bgHomePiutang_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled)
                {
                    DataTable dt = e.Result as DataTable;
                    // The DataSet built from dsHomePiutang is exposed through the BindingSource,
                    // and the member Table1 is the table the grid shows.
                    bsHomePiutang.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsHomePiutang);
                    bsHomePiutang.DataMember = "Table1";

                    dgvHomePiutangUsaha.DataSource = null;
                    dgvHomePiutangUsaha.Columns.Clear();
                    dgvHomePiutangUsaha.DataSource = bsHomePiutang;
                    for (int i = 0; i < dgvHomePiutangUsaha.Columns.Count; i++)
                    {
                        dgvHomePiutangUsaha.Columns[i].Visible = false;
                    }

                    // The grid needs at least one row and the receivables permission to be shown.
                    if (bsHomePiutang.Count > 0 && UserAkses.Penjualan_PiutangUsaha) dgvHomePiutangUsaha.Visible = true;
                    else dgvHomePiutangUsaha.Visible = false;

                    // An empty result stops here, so no column lookups or formatting run for an
                    // empty grid.
                    if (dgvHomePiutangUsaha.Rows.Count == 0) return;
                    // Only these four columns are made visible again. Any other column from the
                    // table stays hidden from the loop above.
                    dgvHomePiutangUsaha.Columns["NAMA"].Visible = true;
                    dgvHomePiutangUsaha.Columns["TOTAL_HUTANG"].Visible = true;
                    dgvHomePiutangUsaha.Columns["TOTAL_CICILAN"].Visible = true;
                    dgvHomePiutangUsaha.Columns["SISA_HUTANG"].Visible = true;

                    dgvHomePiutangUsaha.Columns["NAMA"].HeaderText = "Nama";
                    dgvHomePiutangUsaha.Columns["TOTAL_HUTANG"].HeaderText = "Total";
                    dgvHomePiutangUsaha.Columns["TOTAL_CICILAN"].HeaderText = "Terbayar";
                    dgvHomePiutangUsaha.Columns["SISA_HUTANG"].HeaderText = "Sisa";

                    dgvHomePiutangUsaha.Columns["NAMA"].FillWeight = 150;
                    dgvHomePiutangUsaha.Columns["TOTAL_HUTANG"].FillWeight = 100;
                    dgvHomePiutangUsaha.Columns["TOTAL_CICILAN"].FillWeight = 100;
                    dgvHomePiutangUsaha.Columns["SISA_HUTANG"].FillWeight = 100;

                    dgvHomePiutangUsaha.Columns["TOTAL_HUTANG"].ValueType = typeof(double);
                    dgvHomePiutangUsaha.Columns["TOTAL_CICILAN"].ValueType = typeof(double);
                    dgvHomePiutangUsaha.Columns["SISA_HUTANG"].ValueType = typeof(double);

                    dgvHomePiutangUsaha.Columns["TOTAL_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomePiutangUsaha.Columns["TOTAL_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomePiutangUsaha.Columns["TOTAL_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                    dgvHomePiutangUsaha.Columns["TOTAL_CICILAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomePiutangUsaha.Columns["TOTAL_CICILAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomePiutangUsaha.Columns["TOTAL_CICILAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                    dgvHomePiutangUsaha.Columns["SISA_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomePiutangUsaha.Columns["SISA_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomePiutangUsaha.Columns["SISA_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                }
            }
            catch { }
        }
        #endregion
        #region --- Balance Kas Bank
        /// <summary>
        /// Passes the dtHomeKasBank field to the completion handler unless a cancellation is
        /// pending.
        /// </summary>
        private void bgHomeKasBank_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker.CancellationPending)
                {
                    bgHomeKasBank.CancelAsync();
                    e.Cancel = true;
                }
                else
                {
                    e.Result = dtHomeKasBank;
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows cash and bank balances in dgvHomeSaldoKasBank, showing account code, name,
        /// currency and balance. Unlike the debt grids, it also turns off sorting on every column
        /// and formats only SALDO as a number.
        /// </summary>
        private void bgHomeKasBank_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled)
                {
                    DataTable dt = e.Result as DataTable;
                    bsHomeKasBank.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsHomeKasBank);
                    bsHomeKasBank.DataMember = "Table1";

                    dgvHomeSaldoKasBank.DataSource = null;
                    dgvHomeSaldoKasBank.Columns.Clear();
                    dgvHomeSaldoKasBank.DataSource = bsHomeKasBank;
                    for (int i = 0; i < dgvHomeSaldoKasBank.Columns.Count; i++)
                    {
                        dgvHomeSaldoKasBank.Columns[i].Visible = false;
                    }
                    // The balances grid is gated by the important-accounts permission and needs at
                    // least one row.
                    if (bsHomeKasBank.Count > 0 && UserAkses.Akuntansi_AkunPenting) dgvHomeSaldoKasBank.Visible = true;
                    else dgvHomeSaldoKasBank.Visible = false;

                    if (dgvHomeSaldoKasBank.Rows.Count == 0) return;
                    dgvHomeSaldoKasBank.Columns["ACC_CODE"].Visible = true;
                    dgvHomeSaldoKasBank.Columns["ACC_NAME"].Visible = true;
                    dgvHomeSaldoKasBank.Columns["MATAUANG"].Visible = true;
                    dgvHomeSaldoKasBank.Columns["SALDO"].Visible = true;

                    dgvHomeSaldoKasBank.Columns["ACC_CODE"].HeaderText = "Kode";
                    dgvHomeSaldoKasBank.Columns["ACC_NAME"].HeaderText = "Nama";
                    dgvHomeSaldoKasBank.Columns["MATAUANG"].HeaderText = "Mata Uang";
                    dgvHomeSaldoKasBank.Columns["SALDO"].HeaderText = "Saldo";

                    // FillWeight sets relative widths. Here name and currency each get twice the
                    // share of code and balance: 200 against 100.
                    dgvHomeSaldoKasBank.Columns["ACC_CODE"].FillWeight = 100;
                    dgvHomeSaldoKasBank.Columns["ACC_NAME"].FillWeight = 200;
                    dgvHomeSaldoKasBank.Columns["MATAUANG"].FillWeight = 200;
                    dgvHomeSaldoKasBank.Columns["SALDO"].FillWeight = 100;
                    // Every column, hidden or not, is set to NotSortable, so clicking a header
                    // does not reorder the rows from the table's order.
                    for (int j = 0; j < dgvHomeSaldoKasBank.ColumnCount; j++) dgvHomeSaldoKasBank.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;

                    dgvHomeSaldoKasBank.Columns["SALDO"].ValueType = typeof(double);

                    dgvHomeSaldoKasBank.Columns["SALDO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeSaldoKasBank.Columns["SALDO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeSaldoKasBank.Columns["SALDO"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                }
            }
            catch { }
        }
        #endregion
        #region --- Giro Masuk                
        /// <summary>
        /// Passes the dtHomeGiroMasuk field to the completion handler unless a cancellation is
        /// pending.
        /// </summary>
        private void bgHomeGiroMasuk_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker.CancellationPending)
                {
                    bgHomeGiroMasuk.CancelAsync();
                    e.Cancel = true;
                }
                else
                {
                    e.Result = dtHomeGiroMasuk;
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows incoming giro records in dgvHomeGiroMasuk. It displays five columns, due date,
        /// giro number, sender, receiving account and amount, and formats only JUMLAH as currency.
        /// </summary>
        private void bgHomeGiroMasuk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled)
                {
                    DataTable dt = e.Result as DataTable;
                    bsHomeGiroMasuk.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsHomeGiroMasuk);
                    bsHomeGiroMasuk.DataMember = "Table1";

                    dgvHomeGiroMasuk.DataSource = null;
                    dgvHomeGiroMasuk.Columns.Clear();
                    dgvHomeGiroMasuk.DataSource = bsHomeGiroMasuk;
                    for (int i = 0; i < dgvHomeGiroMasuk.Columns.Count; i++)
                    {
                        dgvHomeGiroMasuk.Columns[i].Visible = false;
                    }
                    // No permission flag is checked for this grid. It is shown whenever the
                    // BindingSource has at least one row.
                    if (bsHomeGiroMasuk.Count > 0) dgvHomeGiroMasuk.Visible = true;
                    else dgvHomeGiroMasuk.Visible = false;

                    // The grid is already hidden and all columns are hidden when there are no
                    // rows, so returning here leaves nothing shown.
                    if (dgvHomeGiroMasuk.Rows.Count == 0) return;
                    dgvHomeGiroMasuk.Columns["TGLGIROJTHTEMPO"].Visible = true;
                    dgvHomeGiroMasuk.Columns["NOGIRO"].Visible = true;
                    dgvHomeGiroMasuk.Columns["NAMAPENERIMA"].Visible = true;
                    dgvHomeGiroMasuk.Columns["NAMAAKUNPENERIMA"].Visible = true;
                    dgvHomeGiroMasuk.Columns["JUMLAH"].Visible = true;

                    dgvHomeGiroMasuk.Columns["TGLGIROJTHTEMPO"].HeaderText = "Jatuh Tempo";
                    dgvHomeGiroMasuk.Columns["NOGIRO"].HeaderText = "No. Giro";
                    dgvHomeGiroMasuk.Columns["NAMAPENERIMA"].HeaderText = "Terima Dari";
                    dgvHomeGiroMasuk.Columns["NAMAAKUNPENERIMA"].HeaderText = "Akun Penerima";
                    dgvHomeGiroMasuk.Columns["JUMLAH"].HeaderText = "Jumlah";

                    dgvHomeGiroMasuk.Columns["TGLGIROJTHTEMPO"].FillWeight = 125;
                    dgvHomeGiroMasuk.Columns["NOGIRO"].FillWeight = 100;
                    dgvHomeGiroMasuk.Columns["NAMAPENERIMA"].FillWeight = 125;
                    dgvHomeGiroMasuk.Columns["NAMAAKUNPENERIMA"].FillWeight = 125;
                    dgvHomeGiroMasuk.Columns["JUMLAH"].FillWeight = 100;

                    dgvHomeGiroMasuk.Columns["JUMLAH"].ValueType = typeof(double);

                    dgvHomeGiroMasuk.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeGiroMasuk.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeGiroMasuk.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                }
            }
            catch { }
        }
        #endregion

        #region --- Giro Keluar                
        /// <summary>
        /// Passes the dtHomeGiroKeluar field to the completion handler unless a cancellation is
        /// pending.
        /// </summary>
        private void bgHomeGiroKeluar_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker.CancellationPending)
                {
                    bgHomeGiroKeluar.CancelAsync();
                    e.Cancel = true;
                }
                else
                {
                    e.Result = dtHomeGiroKeluar;
                }
            }
            catch { }
        }
        /// <summary>
        /// Shows outgoing giro records in dgvHomeGiroKeluar. It uses the same column names as the
        /// incoming giro grid, but different headers for the payee and the paying account.
        /// </summary>
        private void bgHomeGiroKeluar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (!e.Cancelled)
                {
                    DataTable dt = e.Result as DataTable;
                    bsHomeGiroKeluar.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsHomeGiroKeluar);
                    bsHomeGiroKeluar.DataMember = "Table1";

                    dgvHomeGiroKeluar.DataSource = null;
                    dgvHomeGiroKeluar.Columns.Clear();
                    dgvHomeGiroKeluar.DataSource = bsHomeGiroKeluar;
                    for (int i = 0; i < dgvHomeGiroKeluar.Columns.Count; i++)
                    {
                        dgvHomeGiroKeluar.Columns[i].Visible = false;
                    }
                    // Like the incoming giro grid, visibility depends only on the row count and
                    // not on any UserAkses flag.
                    if (bsHomeGiroKeluar.Count > 0) dgvHomeGiroKeluar.Visible = true;
                    else dgvHomeGiroKeluar.Visible = false;

                    if (dgvHomeGiroKeluar.Rows.Count == 0) return;
                    dgvHomeGiroKeluar.Columns["TGLGIROJTHTEMPO"].Visible = true;
                    dgvHomeGiroKeluar.Columns["NOGIRO"].Visible = true;
                    dgvHomeGiroKeluar.Columns["NAMAPENERIMA"].Visible = true;
                    dgvHomeGiroKeluar.Columns["NAMAAKUNPENERIMA"].Visible = true;
                    dgvHomeGiroKeluar.Columns["JUMLAH"].Visible = true;

                    dgvHomeGiroKeluar.Columns["TGLGIROJTHTEMPO"].HeaderText = "Jatuh Tempo";
                    dgvHomeGiroKeluar.Columns["NOGIRO"].HeaderText = "No. Giro";
                    // The same NAMAPENERIMA column is labelled Penerima here and Terima Dari in
                    // the incoming giro grid.
                    dgvHomeGiroKeluar.Columns["NAMAPENERIMA"].HeaderText = "Penerima";
                    dgvHomeGiroKeluar.Columns["NAMAAKUNPENERIMA"].HeaderText = "Akun Keluar";
                    dgvHomeGiroKeluar.Columns["JUMLAH"].HeaderText = "Jumlah";

                    dgvHomeGiroKeluar.Columns["TGLGIROJTHTEMPO"].FillWeight = 125;
                    dgvHomeGiroKeluar.Columns["NOGIRO"].FillWeight = 100;
                    dgvHomeGiroKeluar.Columns["NAMAPENERIMA"].FillWeight = 125;
                    dgvHomeGiroKeluar.Columns["NAMAAKUNPENERIMA"].FillWeight = 125;
                    dgvHomeGiroKeluar.Columns["JUMLAH"].FillWeight = 100;

                    dgvHomeGiroKeluar.Columns["JUMLAH"].ValueType = typeof(double);

                    dgvHomeGiroKeluar.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeGiroKeluar.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvHomeGiroKeluar.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                }
            }
            catch { }
        }
        #endregion

        #region --- Stock Minimum                
        /// <summary>
        /// Passes the dtHomeStokMinimum field as the worker result unless a cancellation is
        /// pending, following the same pattern as the other DoWork handlers.
        /// </summary>
        private void bgHomeStockMinimum_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                if (worker.CancellationPending)
                {
                    bgHomeStockMinimum.CancelAsync();
                    e.Cancel = true;
                }
                else
                {
                    // The result is the form's table reference; nothing is read or filtered on
                    // this thread.
                    e.Result = dtHomeStokMinimum;
                }
            }
            catch { }
        }
        #endregion
    }
}
