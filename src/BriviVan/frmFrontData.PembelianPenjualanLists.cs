/*
 * Fills a shared grid with purchase or sales transaction lists, with one setup routine per list
 * family. Each routine picks the caption, grid name and button visibility from the transaction
 * group code and the user's rights. It then loads rows from a Firebird query into dsFrontData
 * through bsGridFrontData, applies a row filter, hides every generated column, and shows, titles,
 * weights and aligns a fixed set. All three share the form fields Text, NamaGrid, ColumnFilter,
 * bsGridFrontData and dsFrontData, so whichever routine ran last owns the grid. Their steps keep
 * one order: clear the filter, set the data source, bind the grid, filter, then lay out columns
 * and fill the image column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyComponents;
using RestSharp;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Shows the purchase-side list for group KelTrans (3, 31, 32, 33 or 34) between dtDari and
        /// dtHingga, narrowed by the caller's row filter expression Filter. Any other KelTrans
        /// matches no case, so the caption, NamaGrid, context menu and button visibility keep
        /// whatever an earlier call set, while the data still loads and the columns are still laid
        /// out.
        /// </summary>
        internal void RunDaftarPembelian(int KelTrans, DataGridView dgv, string Filter, DateTime dtDari, DateTime dtHingga)
        {
            // Every exception, such as a missing column name or a missing image file, is swallowed
            // by the empty catch below. Setup then stops at the failing step, leaves the grid
            // partly configured and shows no message.
            try
            {

                // Starts from an empty column set, so after binding the grid holds only columns
                // generated from the new table plus the one image column added later.
                dgv.Columns.Clear();

                switch (KelTrans)
                {
                    // Each case sets the form caption, copies it into the panel label, records the
                    // grid name in NamaGrid and attaches the shared list context menu. Edit rights
                    // show or hide edit, delete and their separator together, and input rights
                    // show or hide the add button alone.
                    case 3:
                        Text = "Daftar - Transaksi Pembelian";
                        lbTrans_DaftarDanGrafikPembelian.SetText = Text;
                        NamaGrid = "DaftarPembelian";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;
                        if (UserAkses.Pembelian_FakturEdit) { imBtnEdit_Purchase.Visible = true; imBtnDelete_Purchase.Visible = true; pnlSeparator_Purchase.Visible = true; }
                        else { imBtnEdit_Purchase.Visible = false; imBtnDelete_Purchase.Visible = false; pnlSeparator_Purchase.Visible = false; }


                        if (UserAkses.Pembelian_FakturInput) { imBtnAdd_Purchase.Visible = true; }
                        else { imBtnAdd_Purchase.Visible = false; }

                        break;
                    case 31:
                        Text = "Daftar - Transaksi Retur Pembelian";
                        lbTrans_DaftarDanGrafikPembelian.SetText = Text;
                        NamaGrid = "DaftarReturPembelian";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;

                        if (UserAkses.Pembelian_ReturEdit) { imBtnEdit_Purchase.Visible = true; imBtnDelete_Purchase.Visible = true; pnlSeparator_Purchase.Visible = true; }
                        else { imBtnEdit_Purchase.Visible = false; imBtnDelete_Purchase.Visible = false; pnlSeparator_Purchase.Visible = false; }


                        if (UserAkses.Pembelian_ReturInput) { imBtnAdd_Purchase.Visible = true; }
                        else { imBtnAdd_Purchase.Visible = false; }
                        break;

                    case 32:
                        Text = "Daftar - Transaksi Order Pembelian";
                        lbTrans_DaftarDanGrafikPembelian.SetText = Text;
                        NamaGrid = "DaftarOrderPembelian";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;

                        if (UserAkses.Pembelian_OrderEdit) { imBtnEdit_Purchase.Visible = true; imBtnDelete_Purchase.Visible = true; pnlSeparator_Purchase.Visible = true; }
                        else { imBtnEdit_Purchase.Visible = false; imBtnDelete_Purchase.Visible = false; pnlSeparator_Purchase.Visible = false; }


                        if (UserAkses.Pembelian_OrderInput) { imBtnAdd_Purchase.Visible = true; }
                        else { imBtnAdd_Purchase.Visible = false; }
                        break;
                    // Goods receipt uses the invoice edit and input rights, not separate receipt
                    // rights.
                    case 33:
                        Text = "Daftar - Transaksi Penerimaan Barang";
                        lbTrans_DaftarDanGrafikPembelian.SetText = Text;
                        NamaGrid = "DaftarPenerimaanBarang";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;
						
						if (UserAkses.Pembelian_FakturEdit) { imBtnEdit_Purchase.Visible = true; imBtnDelete_Purchase.Visible = true; pnlSeparator_Purchase.Visible = true; }
                        else { imBtnEdit_Purchase.Visible = false; imBtnDelete_Purchase.Visible = false; pnlSeparator_Purchase.Visible = false; }


                        if (UserAkses.Pembelian_FakturInput) { imBtnAdd_Purchase.Visible = true; }
                        else { imBtnAdd_Purchase.Visible = false; }
                        break;
                    // Supplier orders use the order edit and input rights and store the same
                    // NamaGrid value as group 33.
                    case 34:
                        Text = "Daftar - Order Supplier";
                        lbTrans_DaftarDanGrafikPembelian.SetText = Text;
                        NamaGrid = "DaftarPenerimaanBarang";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;
						
                        if (UserAkses.Pembelian_OrderEdit) { imBtnEdit_Purchase.Visible = true; imBtnDelete_Purchase.Visible = true; pnlSeparator_Purchase.Visible = true; }
                        else { imBtnEdit_Purchase.Visible = false; imBtnDelete_Purchase.Visible = false; pnlSeparator_Purchase.Visible = false; }


                        if (UserAkses.Pembelian_OrderInput) { imBtnAdd_Purchase.Visible = true; }
                        else { imBtnAdd_Purchase.Visible = false; }
                        break;
                }

                // Switches the purchase panel from the payables editing buttons to the transaction
                // editing buttons.
                pnlEditHutangUsaha.Visible = false;
                pnlEditButtonPembelian.Visible = true;

                // Resets the search box to normal text colour and an empty value and gives it
                // focus, so typing right after the list opens goes into the search.
                txtCariPembelian.ForeColor = SystemColors.WindowText;
                txtCariPembelian.Text = "";
                txtCariPembelian.SelectionStart = 0;
                txtCariPembelian.Focus();

                // The grid is unbound while the binding source's filter, data source and member
                // are replaced, then rebound once they are set.
                dgv.DataSource = null;

                

                // The old filter is cleared before the new data source is set, so an expression
                // written for the previous list is not applied to the new table. ColumnFilter is
                // rebuilt further down once data is in place.
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // Runs the query built by sqlFrontData.qryDaftarPembelian for this group and date
                // range, loads the result into dsFrontData and hands the returned data set to the
                // binding source.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarPembelian(KelTrans, dtDari, dtHingga)), dsFrontData);



                // Points the binding source at the table named Table1 inside the data set, which
                // is where the grid expects the query rows to be.
                bsGridFrontData.DataMember = "Table1";


                // Binding generates one grid column per table column, and the named column lookups
                // below depend on those generated names.
                dgv.DataSource = bsGridFrontData;



                // In the service edition an empty result ends setup here, before the filter and
                // column layout, so the grid keeps its raw generated columns and NamaGrid and the
                // buttons are already set.
                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                // When the user is limited to departments and a list is set, the department clause
                // is added to the caller's filter with AND. For example, Filter "KETERANGAN LIKE
                // '%x%'" with LimitDept "1,2" gives "KETERANGAN LIKE '%x%' AND DEPTID IN (1,2)",
                // while an empty Filter gives just "DEPTID IN (1,2)". Otherwise Filter is used as
                // it is, and an empty one shows all loaded rows.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                {
                    if (Filter != "")
                        ColumnFilter = Filter + " AND DEPTID IN ("+ UserAkses.LimitDept +")";
                    else ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")"; ;
                }
                else ColumnFilter = Filter;

                

                bsGridFrontData.Filter = ColumnFilter;
                
                // Hides every generated column so that only the ones named below appear.
                for (int cy = 0; cy < dgv.Columns.Count; cy++)
                {
                    dgv.Columns[cy].Visible = false;
                }
                // Adds the unbound image column after the hide loop, so that loop does not touch
                // it. Its visibility is set explicitly below, and its cells are filled per row
                // only for order lists.
                DataGridViewImageColumn imgcolB = new DataGridViewImageColumn();
                dgv.Columns.Add(imgcolB);
                imgcolB.Name = "ISORDERCLOSE";


                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["DEPTNAME"].Visible = true;
                dgv.Columns["NAMASUPPLIER"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["TOTAL_PEMBELIAN"].Visible = true;
                dgv.Columns["ISPOSTING"].Visible = true;

                // Order lists (32 and 34) show the closed marker in place of the posting flag.
                // Every other group shows posting and hides the marker.
                if (KelTrans == 32 || KelTrans == 34)
                {
                    dgv.Columns["ISORDERCLOSE"].Visible = true;
                    dgv.Columns["ISPOSTING"].Visible = false;
                }
                else
                {
                    dgv.Columns["ISORDERCLOSE"].Visible = false;
                    dgv.Columns["ISPOSTING"].Visible = true;
                }

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["DEPTNAME"].HeaderText = "Dept.";
                dgv.Columns["NAMASUPPLIER"].HeaderText = "Nama Supplier";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["TOTAL_PEMBELIAN"].HeaderText = "Total";
                dgv.Columns["ISPOSTING"].HeaderText = "Posting";
                dgv.Columns["ISORDERCLOSE"].HeaderText = "Selesai";

                // FillWeight values are relative. When the grid sizes columns in fill mode,
                // KETERANGAN at 200 is twice as wide as a 100 column and four times as wide as the
                // 50 flag columns.
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["DEPTNAME"].FillWeight = 100;
                dgv.Columns["NAMASUPPLIER"].FillWeight = 150;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["TOTAL_PEMBELIAN"].FillWeight = 100;
                dgv.Columns["ISPOSTING"].FillWeight = 50;
                dgv.Columns["ISORDERCLOSE"].FillWeight = 50;

                // For each grid row, reads ORDERCLOSE from the binding source item at the same
                // index; that index matches the grid row because the grid is bound to the already
                // filtered bsGridFrontData. A value of "1" shows checklist.png, and any other
                // value, including an empty one, shows blank.png. Both load from the image folder
                // under Variables.appPath as a new Bitmap for each row.
                if (KelTrans == 32 || KelTrans == 34)
                {
                    for(int cy=0;cy<dgv.RowCount;cy++)
                    {
                        if( (bsGridFrontData[cy] as DataRowView)["ORDERCLOSE"].ToString() == "1")
                            dgv.Rows[cy].Cells["ISORDERCLOSE"].Value = new System.Drawing.Bitmap(Variables.appPath + "\\image\\checklist.png");
                        else
                            dgv.Rows[cy].Cells["ISORDERCLOSE"].Value = new System.Drawing.Bitmap(Variables.appPath + "\\image\\blank.png");
                    }
                }
                            


                // Totals are right aligned, in both header and cells, and use the number format
                // string returned by MyFunction.FormatCurr.
                dgv.Columns["TOTAL_PEMBELIAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                // The two flag columns are centred so that their markers sit in the middle of the
                // narrow 50-weight cells.
                dgv.Columns["ISORDERCLOSE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["ISORDERCLOSE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgv.Columns["ISPOSTING"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["ISPOSTING"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            catch { }


        }



        /// <summary>
        /// Shows the sales-side list for group KelTrans over the current accounting period month,
        /// read from varAcc, and filters rows only by the user's department limit. Groups 23 and 24
        /// have empty cases, so they keep the previous caption and buttons and end with no context
        /// menu. Errors are shown in a message box rather than swallowed.
        /// </summary>
        internal void RunDaftarPenjualan(int KelTrans, DataGridView dgv, int bulan, int tahun)
        {
            try
            {
				
                // Numbered checkpoints passed to Debug.DebugTime mark progress through the setup.
                Debug.DebugTime("0");

                // The menu is removed before the switch, so any group without a case body ends
                // with no list context menu.
                dgv.ContextMenuStrip = null;
                dgv.Columns.Clear();

                // As in the purchase routine, each case sets caption, label, NamaGrid and context
                // menu, and edit rights drive edit, delete and separator together.
                switch (KelTrans)
                {
                    case 2:
                        Text = "Daftar - Transaksi Penjualan";
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarPenjualan";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;
                        if (UserAkses.Penjualan_FakturEdit) { imBtnEdit_Sales.Visible = true; imBtnHapus_Sales.Visible = true; pnlSeparator_Sales.Visible = true; }
                        else { imBtnEdit_Sales.Visible = false; imBtnHapus_Sales.Visible = false; pnlSeparator_Sales.Visible = false; }


                        if (UserAkses.Penjualan_FakturInput) { imBtnAdd_Sales.Visible = true; }
                        else { imBtnAdd_Sales.Visible = false; }
                        break;
                    case 21:
                        Text = "Daftar - Transaksi Retur Penjualan";
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarReturPenjualan";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;

                        if (UserAkses.Penjualan_ReturEdit) { imBtnEdit_Sales.Visible = true; imBtnHapus_Sales.Visible = true; pnlSeparator_Sales.Visible = true; }
                        else { imBtnEdit_Sales.Visible = false; imBtnHapus_Sales.Visible = false; pnlSeparator_Sales.Visible = false; }


                        if (UserAkses.Penjualan_ReturInput) { imBtnAdd_Sales.Visible = true; }
                        else { imBtnAdd_Sales.Visible = false; }
                        break;

                    case 22:
                        Text = "Daftar - Transaksi Order Penjualan";
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarOrderPenjualan";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;

                        if (UserAkses.Penjualan_OrderEdit) { imBtnEdit_Sales.Visible = true; imBtnHapus_Sales.Visible = true; pnlSeparator_Sales.Visible = true; }
                        else { imBtnEdit_Sales.Visible = false; imBtnHapus_Sales.Visible = false; pnlSeparator_Sales.Visible = false; }


                        if (UserAkses.Penjualan_OrderInput) { imBtnAdd_Sales.Visible = true; }
                        else { imBtnAdd_Sales.Visible = false; }
                        break;

                    case 25:
                        Text = "Daftar - Transaksi Re-Order Penjualan";
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarReOrderPenjualan";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;
                        // Re-order lists never show the add button, whatever the input rights;
                        // only the edit rights apply.
                        imBtnAdd_Sales.Visible = false;
                        if (UserAkses.Penjualan_OrderEdit) { imBtnEdit_Sales.Visible = true; imBtnHapus_Sales.Visible = true; pnlSeparator_Sales.Visible = true; }
                        else { imBtnEdit_Sales.Visible = false; imBtnHapus_Sales.Visible = false; pnlSeparator_Sales.Visible = false; }
                        break;

                    case 26:
                        Text = "Daftar - Transaksi Penolakan Order";
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarPenolakanOrder";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;
                        // Order rejection lists likewise hide the add button and follow only the
                        // order edit rights.
                        imBtnAdd_Sales.Visible = false;
                        if (UserAkses.Penjualan_OrderEdit) { imBtnEdit_Sales.Visible = true; imBtnHapus_Sales.Visible = true; pnlSeparator_Sales.Visible = true; }
                        else { imBtnEdit_Sales.Visible = false; imBtnHapus_Sales.Visible = false; pnlSeparator_Sales.Visible = false; }
                        break;

                    // Groups 23 and 24 change no caption, grid name, menu or buttons, but still
                    // load data and lay out columns below.
                    case 23: 
                        break;
                    case 24: 
                        break;

                }
                Debug.DebugTime("1");

                // Resets the sales search box to normal text colour and an empty value and focuses
                // it.
                textBox1.ForeColor = SystemColors.WindowText;
                textBox1.Text = "";
                textBox1.SelectionStart = 0;
                textBox1.Focus();

                // Hides the receivables editing and service transfer panels and shows the sales
                // transaction buttons.
                pnlEditPiutangUsaha.Visible = false;
                pnlEditButtonPenjualan.Visible = true;
                pnlPengalihanService.Visible = false;

                dgv.DataSource = null;

                

                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // The range runs from day 1 of the accounting period month to the day that
                // Accounting.GetTanggalAkhirBulan returns for that month and year, so a change of
                // period in varAcc changes which month is listed.
                DateTime dtDari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc,varAcc.PeriodeTahunAcc));

                // Passes false as the last query argument, where the date-range overload passes
                // true.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarPenjualan(KelTrans, dtDari, dtHingga, false)), dsFrontData);
                
                bsGridFrontData.DataMember = "Table1";

                
                dgv.DataSource = bsGridFrontData;

                

                // In the service edition an empty result ends setup before the department filter
                // and column layout.
                if (BraviviaEdition.BraviviaViaService)  if (dgv.Rows.Count == 0) return;
                

                // Only the department limit filters this list; for example, LimitDept "1,2" gives
                // "DEPTID IN (1,2)". With no limit the filter is empty and all loaded rows show.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                else ColumnFilter = "";

                bsGridFrontData.Filter = ColumnFilter;

                Debug.DebugTime("3");

                // Hides every generated column before the listed ones are shown again.
                for (int cx = 0; cx < dgv.Columns.Count; cx++)
                {
                    dgv.Columns[cx].Visible = false;
                }

                Debug.DebugTime("4");

                // The image column is added after the hide loop so it keeps its own visibility,
                // which is set just below.
                DataGridViewImageColumn imgcolB = new DataGridViewImageColumn();
                dgv.Columns.Add(imgcolB);
                imgcolB.Name = "ISORDERCLOSE";


                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["DEPTNAME"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["NAMACUSTOMER"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["TOTAL_PENJUALAN"].Visible = true;

                // Groups 22, 25 and 26 are order-type lists and show the closed marker in place of
                // the posting flag.
                if (KelTrans == 22 || KelTrans == 25 || KelTrans == 26)
                {

                    dgv.Columns["ISORDERCLOSE"].Visible = true;
                    dgv.Columns["ISPOSTING"].Visible = false;
                }
                else
                {
                    dgv.Columns["ISORDERCLOSE"].Visible = false;
                    dgv.Columns["ISPOSTING"].Visible = true;
                }

                


                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["DEPTNAME"].HeaderText = "Dept.";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["NAMACUSTOMER"].HeaderText = "Nama Pelanggan";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["TOTAL_PENJUALAN"].HeaderText = "Total";
                dgv.Columns["ISORDERCLOSE"].HeaderText = "Selesai";
                dgv.Columns["ISPOSTING"].HeaderText = "Posting";

                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["DEPTNAME"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["NAMACUSTOMER"].FillWeight = 150;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["TOTAL_PENJUALAN"].FillWeight = 100;
                dgv.Columns["ISORDERCLOSE"].FillWeight = 50;
                dgv.Columns["ISPOSTING"].FillWeight = 50;

                Debug.DebugTime("5");

                // Fills each order row's marker from the matching binding source item's ORDERCLOSE
                // value: "1" gives checklist.png, and anything else gives blank.png.
                if (KelTrans == 22 || KelTrans == 25 || KelTrans == 26)
                {
                    for (int cy = 0; cy < dgv.RowCount; cy++)
                    {
                        if ((bsGridFrontData[cy] as DataRowView)["ORDERCLOSE"].ToString() == "1")
                            dgv.Rows[cy].Cells["ISORDERCLOSE"].Value = new System.Drawing.Bitmap(Variables.appPath + "\\image\\checklist.png");
                        else
                            dgv.Rows[cy].Cells["ISORDERCLOSE"].Value = new System.Drawing.Bitmap(Variables.appPath + "\\image\\blank.png");
                    }
                }
                // Totals are right aligned and formatted with the string from
                // MyFunction.FormatCurr.
                dgv.Columns["TOTAL_PENJUALAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgv.Columns["ISORDERCLOSE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["ISORDERCLOSE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgv.Columns["ISPOSTING"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["ISPOSTING"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                Debug.DebugTime("6");

            }
            catch (Exception ez)
            {
                // Only this routine reports failures, in a message box with the exception text;
                // the grid stays as far as setup got.
                MessageBox.Show(ez.Message); 
            }


        }

        /// <summary>
        /// Sales list for groups 2, 21 and 22 over the caller's date range, with the caller's
        /// filter combined with the department limit. Any other group, including 25 and 26, matches
        /// no case, so it ends with no context menu and unchanged caption and buttons. Errors are
        /// swallowed silently.
        /// </summary>
        internal void RunDaftarPenjualan(int KelTrans, DataGridView dgv, string Filter, DateTime dtDari, DateTime dtHingga)
        {
            try
            {
                Debug.DebugTime("0");

                // Removing the menu first means a group outside the switch shows the list with no
                // context menu.
                dgv.ContextMenuStrip = null;
                dgv.Columns.Clear();

                switch (KelTrans)
                {
                    case 2:
                        Text = "Daftar - Transaksi Penjualan";
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarPenjualan";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;
                        if (UserAkses.Penjualan_FakturEdit) { imBtnEdit_Sales.Visible = true; imBtnHapus_Sales.Visible = true; pnlSeparator_Sales.Visible = true; }
                        else { imBtnEdit_Sales.Visible = false; imBtnHapus_Sales.Visible = false; pnlSeparator_Sales.Visible = false; }


                        if (UserAkses.Penjualan_FakturInput) { imBtnAdd_Sales.Visible = true; }
                        else { imBtnAdd_Sales.Visible = false; }
                        break;
                    case 21:
                        Text = "Daftar - Transaksi Retur Penjualan";
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarReturPenjualan";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;

                        if (UserAkses.Penjualan_ReturEdit) { imBtnEdit_Sales.Visible = true; imBtnHapus_Sales.Visible = true; pnlSeparator_Sales.Visible = true; }
                        else { imBtnEdit_Sales.Visible = false; imBtnHapus_Sales.Visible = false; pnlSeparator_Sales.Visible = false; }


                        if (UserAkses.Penjualan_ReturInput) { imBtnAdd_Sales.Visible = true; }
                        else { imBtnAdd_Sales.Visible = false; }
                        break;

                    case 22:
                        Text = "Daftar - Transaksi Order Penjualan";
                        lbTrans_DaftarDanGrafikSales.SetText = Text;
                        NamaGrid = "DaftarOrderPenjualan";
                        dgv.ContextMenuStrip = cmsDaftarPenjualan;

                        if (UserAkses.Penjualan_OrderEdit) { imBtnEdit_Sales.Visible = true; imBtnHapus_Sales.Visible = true; pnlSeparator_Sales.Visible = true; }
                        else { imBtnEdit_Sales.Visible = false; imBtnHapus_Sales.Visible = false; pnlSeparator_Sales.Visible = false; }


                        if (UserAkses.Penjualan_OrderInput) { imBtnAdd_Sales.Visible = true; }
                        else { imBtnAdd_Sales.Visible = false; }
                        break;
                }
                Debug.DebugTime("1");

                textBox1.ForeColor = SystemColors.WindowText;
                textBox1.Text = "";
                textBox1.SelectionStart = 0;
                textBox1.Focus();

                pnlEditPiutangUsaha.Visible = false;
                pnlEditButtonPenjualan.Visible = true;
                pnlPengalihanService.Visible = false;

                dgv.DataSource = null;

                

                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // Passes the caller's dates and true as the last query argument, where the
                // accounting-period overload passes false.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarPenjualan(KelTrans, dtDari, dtHingga, true)), dsFrontData);              
                
                bsGridFrontData.DataMember = "Table1";

                
                dgv.DataSource = bsGridFrontData;

                

                // In the service edition an empty result returns before any filter or column
                // layout.
                if (BraviviaEdition.BraviviaViaService)  if (dgv.Rows.Count == 0) return;

                // Builds the filter as in the purchase routine: the caller's Filter, with " AND
                // DEPTID IN (...)" appended when the user is department-limited. An empty Filter
                // with a limit gives only the department clause, and with no limit Filter is used
                // unchanged.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                {
                    if (Filter != "")
                        ColumnFilter = Filter + " AND DEPTID IN (" + UserAkses.LimitDept + ")";
                    else ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")"; ;
                }
                else ColumnFilter = Filter;



                bsGridFrontData.Filter = ColumnFilter;

                Debug.DebugTime("3");

                // Hides all generated columns so that only the list below appears.
                for (int cx = 0; cx < dgv.Columns.Count; cx++)
                {
                    dgv.Columns[cx].Visible = false;
                }
                
                Debug.DebugTime("4");

                DataGridViewImageColumn imgcolB = new DataGridViewImageColumn();
                dgv.Columns.Add(imgcolB);
                imgcolB.Name = "ISORDERCLOSE";


                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["DEPTNAME"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["NAMACUSTOMER"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["TOTAL_PENJUALAN"].Visible = true;

                // Here only group 22 shows the closed marker; groups 2 and 21 show the posting
                // flag.
                if (KelTrans == 22)
                {
                    dgv.Columns["ISORDERCLOSE"].Visible = true;
                    dgv.Columns["ISPOSTING"].Visible = false;
                }
                else
                {
                    dgv.Columns["ISORDERCLOSE"].Visible = false;
                    dgv.Columns["ISPOSTING"].Visible = true;
                }

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                // The department header here reads "Dept", without the trailing dot used by the
                // other two routines.
                dgv.Columns["DEPTNAME"].HeaderText = "Dept";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["NAMACUSTOMER"].HeaderText = "Nama Pelanggan";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["TOTAL_PENJUALAN"].HeaderText = "Total";
                dgv.Columns["ISORDERCLOSE"].HeaderText = "Selesai";
                dgv.Columns["ISPOSTING"].HeaderText = "Posting";

                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["DEPTNAME"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["NAMACUSTOMER"].FillWeight = 150;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["TOTAL_PENJUALAN"].FillWeight = 100;
                dgv.Columns["ISORDERCLOSE"].FillWeight = 50;
                dgv.Columns["ISPOSTING"].FillWeight = 50;

                Debug.DebugTime("5");

                // For order lists, each row's marker comes from ORDERCLOSE of the binding source
                // item at the same index: "1" gives checklist.png and anything else gives
                // blank.png.
                if (KelTrans == 22)
                {
                    for (int cy = 0; cy < dgv.RowCount; cy++)
                    {
                        if ((bsGridFrontData[cy] as DataRowView)["ORDERCLOSE"].ToString() == "1")
                            dgv.Rows[cy].Cells["ISORDERCLOSE"].Value = new System.Drawing.Bitmap(Variables.appPath + "\\image\\checklist.png");
                        else
                            dgv.Rows[cy].Cells["ISORDERCLOSE"].Value = new System.Drawing.Bitmap(Variables.appPath + "\\image\\blank.png");
                    }
                }
                dgv.Columns["TOTAL_PENJUALAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgv.Columns["ISORDERCLOSE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["ISORDERCLOSE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgv.Columns["ISPOSTING"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["ISPOSTING"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                Debug.DebugTime("6");

            }
            catch { }


        }
    }
}
