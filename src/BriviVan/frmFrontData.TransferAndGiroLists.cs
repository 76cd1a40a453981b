/*
 * Loads the form's shared grid with lists of cash transfers, outgoing and incoming giro, sales
 * down payments and the purchase transaction groups. Each method runs the same sequence: it labels
 * the list through NamaGrid and, in most cases, the window title, then sets the buttons from
 * UserAkses rights, unbinds the grid and clears the shared ColumnFilter. It then runs a Firebird
 * query built by sqlFrontData and rebinds through bsGridFrontData on table "Table1", and finally
 * applies a row filter and lays out the visible columns. The grid binding, bsGridFrontData,
 * dsFrontData and ColumnFilter are form-wide state that every call overwrites, so whichever method
 * ran last decides what the grid shows. Exceptions are swallowed by empty catch blocks, so a
 * failure leaves the grid half-configured with no message.
 */
namespace BriviVan {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using MyComponents;
    using BriviVan.Components;
    using System.Data.SqlClient;
    using System.Drawing;


    public partial class frmFrontData : Form {

        /// <summary>
        /// Lists cash transfers for the accounting period held in varAcc. The month and year come
        /// from varAcc, not from the bulan and tahun arguments, and a department filter is applied
        /// when the user is limited to certain departments.
        /// </summary>
        internal void RunDaftarTransferKas(DataGridView dgv, int bulan, int tahun) {
            // Any exception, such as a missing column name returning null from dgv.Columns[...],
            // jumps to the empty catch and stops the remaining layout steps silently.
            try {
                // Removes the previous list's columns, including unbound ones such as the purchase
                // list's ISORDERCLOSE image column, so that only columns generated from the new
                // table remain.
                dgv.Columns.Clear();
                this.Text = "Daftar - Transaksi Transfer Kas";
                NamaGrid = "DaftarTransferKas";

                dgv.ContextMenuStrip = this.cmsDaftarPenjualan;

                // Edit and delete share one right, and the separator panel follows those two
                // buttons so that it never shows without them.
                if (UserAkses.Perbankan_KasKeluarEdit) {
                    this.imBtnEdit_KasBank.Visible = true;
                    this.imBtnHapus_KasBank.Visible = true;
                    this.pnlSeparator_KasBank.Visible = true;
                } else {
                    this.imBtnEdit_KasBank.Visible = false;
                    this.imBtnHapus_KasBank.Visible = false;
                    this.pnlSeparator_KasBank.Visible = false;
                }

                // Adding has its own right, separate from editing, so a user may be able to add
                // without being able to edit, or the reverse.
                if (UserAkses.Perbankan_KasKeluarInput) {
                    this.imBtnAdd_KasBank.Visible = true;
                } else {
                    this.imBtnAdd_KasBank.Visible = false;
                }

                // The grid is unbound before the binding source gets new data, so it is not
                // rebuilt from an intermediate state while the source changes.
                dgv.DataSource = null;

                // The filter is cleared before DataSource is replaced, because an old filter
                // naming a column that the new table lacks could throw when the new data is
                // attached.
                this.ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                // The range runs from day 1 to the day returned by GetTanggalAkhirBulan for the
                // same month. For example, a return of 31 gives the 1st through the 31st. Both
                // values carry a time of 00:00.
                DateTime Dari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime Hingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));

                // The query result is placed into dsFrontData by DataTableToDataSet, and the
                // binding source then reads the table named "Table1" from that set.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryTransferKas(Dari, Hingga)), this.dsFrontData);

                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                // LimitDept is inserted verbatim into the filter expression, so it must already be
                // a comma-separated list in DataView filter syntax. For example, "1,2" yields
                // DEPTID IN (1,2).
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "") ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                else ColumnFilter = "";

                bsGridFrontData.Filter = ColumnFilter;

                int x;
                // Every column the query returned is hidden first, so only the columns named below
                // appear, whatever extra fields the query selects.
                for (x = 0; x < dgv.Columns.Count; x++) {
                    dgv.Columns[x].Visible = false;
                }

                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["NAMADARI"].Visible = true;
                dgv.Columns["NAMATUJUAN"].Visible = true;
                dgv.Columns["JUMLAH"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["NAMADARI"].HeaderText = "Dari";
                dgv.Columns["NAMATUJUAN"].HeaderText = "Tujuan";
                dgv.Columns["JUMLAH"].HeaderText = "Jumlah";

                // These weights only take effect for columns using Fill sizing. Across the six
                // visible columns they total 700, giving KETERANGAN 200/700 of the width and each
                // of the others 100/700.
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["NAMADARI"].FillWeight = 100;
                dgv.Columns["NAMATUJUAN"].FillWeight = 100;
                dgv.Columns["JUMLAH"].FillWeight = 100;

                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Right alignment and the shared currency format from MyFunction.FormatCurr keep
                // amounts lined up under the header.
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();


            } catch {
            }
        }
        /// <summary>
        /// Same list as the period overload, but it uses a caller-supplied date range and an extra
        /// filter expression instead of the varAcc period.
        /// </summary>
        internal void RunDaftarTransferKas(DataGridView dgv, string Filter, DateTime dtDari, DateTime dtHingga) {
            try {
                dgv.Columns.Clear();
                this.Text = "Daftar - Transaksi Transfer Kas";
                NamaGrid = "DaftarTransferKas";

                dgv.ContextMenuStrip = this.cmsDaftarPenjualan;

                if (UserAkses.Perbankan_KasKeluarEdit) {
                    this.imBtnEdit_KasBank.Visible = true;
                    this.imBtnHapus_KasBank.Visible = true;
                    this.pnlSeparator_KasBank.Visible = true;
                } else {
                    this.imBtnEdit_KasBank.Visible = false;
                    this.imBtnHapus_KasBank.Visible = false;
                    this.pnlSeparator_KasBank.Visible = false;
                }

                if (UserAkses.Perbankan_KasKeluarInput) {
                    this.imBtnAdd_KasBank.Visible = true;
                } else {
                    this.imBtnAdd_KasBank.Visible = false;
                }

                dgv.DataSource = null;

                // The caller's Filter is not applied yet. It is combined with the department limit
                // after the data is bound.
                this.ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;



                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryTransferKas(dtDari, dtHingga)), this.dsFrontData);

                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                // When both filters are present they are joined with AND. For example, Filter
                // "JUMLAH > 0" with LimitDept "3" gives "JUMLAH > 0 AND DEPTID IN (3)". An empty
                // Filter with no department limit clears the filter.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "") {
                    if (Filter != "")
                        ColumnFilter = Filter + " AND DEPTID IN (" + UserAkses.LimitDept + ")";
                    else
                        ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                } else
                    ColumnFilter = Filter;


                bsGridFrontData.Filter = ColumnFilter;

                int x;
                for (x = 0; x < dgv.Columns.Count; x++) {
                    dgv.Columns[x].Visible = false;
                }

                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["NAMADARI"].Visible = true;
                dgv.Columns["NAMATUJUAN"].Visible = true;
                dgv.Columns["JUMLAH"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns["NAMADARI"].HeaderText = "Dari";
                dgv.Columns["NAMATUJUAN"].HeaderText = "Tujuan";
                dgv.Columns["JUMLAH"].HeaderText = "Jumlah";

                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["NAMADARI"].FillWeight = 100;
                dgv.Columns["NAMATUJUAN"].FillWeight = 100;
                dgv.Columns["JUMLAH"].FillWeight = 100;

                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();


            } catch {
            }
        }

        /// <summary>
        /// Lists outgoing giro. The query takes no date range, no department filter is applied, and
        /// the add, edit and delete buttons are always hidden regardless of user rights.
        /// </summary>
        internal void RunDaftarGiroKeluar(DataGridView dgv) {
            try {
                this.Text = "Daftar - Transaksi Giro Keluar";
                NamaGrid = "DaftarGiroKeluar";
                dgv.ContextMenuStrip = this.cmsDaftarGiro;

                // Giro lists are read-only here, so all kas/bank action buttons and the separator
                // are hidden unconditionally.
                this.imBtnEdit_KasBank.Visible = false;
                this.imBtnHapus_KasBank.Visible = false;
                this.pnlSeparator_KasBank.Visible = false;
                this.imBtnAdd_KasBank.Visible = false;

                dgv.Columns.Clear();
                dgv.DataSource = null;

                this.ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryGiroKeluar()), this.dsFrontData);

                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                // The filter is cleared again after binding. Unlike the transfer lists, giro rows
                // are never restricted by department.
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                int x;
                for (x = 0; x < dgv.Columns.Count; x++) {
                    dgv.Columns[x].Visible = false;
                }

                dgv.Columns["TGLGIROJTHTEMPO"].Visible = true;
                dgv.Columns["NOGIRO"].Visible = true;
                dgv.Columns["NAMAPENERIMA"].Visible = true;
                dgv.Columns["NAMAAKUNPENERIMA"].Visible = true;
                dgv.Columns["JUMLAH"].Visible = true;

                // The recipient columns are labelled for money going out. RunDaftarGiroMasuk
                // reuses the same column names with incoming labels.
                dgv.Columns["TGLGIROJTHTEMPO"].HeaderText = "Jatuh Tempo";
                dgv.Columns["NOGIRO"].HeaderText = "No. Giro";
                dgv.Columns["NAMAPENERIMA"].HeaderText = "Penerima";
                dgv.Columns["NAMAAKUNPENERIMA"].HeaderText = "Akun Keluar";
                dgv.Columns["JUMLAH"].HeaderText = "Jumlah";

                dgv.Columns["TGLGIROJTHTEMPO"].FillWeight = 125;
                dgv.Columns["NOGIRO"].FillWeight = 100;
                dgv.Columns["NAMAPENERIMA"].FillWeight = 125;
                dgv.Columns["NAMAAKUNPENERIMA"].FillWeight = 125;
                dgv.Columns["JUMLAH"].FillWeight = 100;

                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            } catch {
            }
        }

        /// <summary>
        /// Lists incoming giro with the same query shape, layout and button rules as the outgoing
        /// list. Only the title, NamaGrid, query and two header texts differ.
        /// </summary>
        internal void RunDaftarGiroMasuk(DataGridView dgv) {
            try {
                this.Text = "Daftar - Transaksi Giro Masuk";
                NamaGrid = "DaftarGiroMasuk";
                dgv.ContextMenuStrip = this.cmsDaftarGiro;

                this.imBtnEdit_KasBank.Visible = false;
                this.imBtnHapus_KasBank.Visible = false;
                this.pnlSeparator_KasBank.Visible = false;
                this.imBtnAdd_KasBank.Visible = false;

                dgv.Columns.Clear();
                dgv.DataSource = null;

                this.ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryGiroMasuk()), this.dsFrontData);

                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                int x;
                for (x = 0; x < dgv.Columns.Count; x++) {
                    dgv.Columns[x].Visible = false;
                }

                dgv.Columns["TGLGIROJTHTEMPO"].Visible = true;
                dgv.Columns["NOGIRO"].Visible = true;
                dgv.Columns["NAMAPENERIMA"].Visible = true;
                dgv.Columns["NAMAAKUNPENERIMA"].Visible = true;
                dgv.Columns["JUMLAH"].Visible = true;

                dgv.Columns["TGLGIROJTHTEMPO"].HeaderText = "Jatuh Tempo";
                dgv.Columns["NOGIRO"].HeaderText = "No. Giro";
                // The NAMAPENERIMA and NAMAAKUNPENERIMA fields are relabelled as the payer and the
                // receiving account, because here the money comes in.
                dgv.Columns["NAMAPENERIMA"].HeaderText = "Terima Dari";
                dgv.Columns["NAMAAKUNPENERIMA"].HeaderText = "Akun Penerima";
                dgv.Columns["JUMLAH"].HeaderText = "Jumlah";

                dgv.Columns["TGLGIROJTHTEMPO"].FillWeight = 125;
                dgv.Columns["NOGIRO"].FillWeight = 100;
                dgv.Columns["NAMAPENERIMA"].FillWeight = 125;
                dgv.Columns["NAMAAKUNPENERIMA"].FillWeight = 125;
                dgv.Columns["JUMLAH"].FillWeight = 100;

                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            } catch {
            }
        }

        /// <summary>
        /// Lists sales down payments for the varAcc period. It does not set the window title or the
        /// context menu, so those keep whatever the previous list set.
        /// </summary>
        internal void RunDaftarUangMukaPenjualan(DataGridView dgv, int bulan, int tahun) {
            try {

                dgv.Columns.Clear();
                NamaGrid = "DaftarUangMukaPenjualan";


                // Only delete is offered, and it is shown without checking any UserAkses right,
                // while add and edit stay hidden.
                this.imBtnAdd_KasBank.Visible = false;
                this.imBtnEdit_KasBank.Visible = false;
                this.imBtnHapus_KasBank.Visible = true;
                this.pnlSeparator_KasBank.Visible = true;



                // The search box is reset to normal text colour and emptied, and it receives focus
                // so the user can type a search straight away.
                this.txtCariKasBank.ForeColor = SystemColors.WindowText;
                this.txtCariKasBank.Text = "";
                this.txtCariKasBank.SelectionStart = 0;
                this.txtCariKasBank.Focus();

                dgv.DataSource = null;

                this.ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                // The period is derived from varAcc in the same way as the transfer list, from day
                // 1 to the day returned by GetTanggalAkhirBulan.
                DateTime Dari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime Hingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));

                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryUangMukaPenjualan(Dari, Hingga)), this.dsFrontData);

                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "") ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                else ColumnFilter = "";

                bsGridFrontData.Filter = ColumnFilter;

                int x;
                for (x = 0; x < dgv.Columns.Count; x++) {
                    dgv.Columns[x].Visible = false;
                }

                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["TERIMADARI"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["JUMLAH"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["TERIMADARI"].HeaderText = "Terima Dari";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                // JUMLAH is shown as "Total" here, unlike the "Jumlah" header used in the transfer
                // and giro lists.
                dgv.Columns["JUMLAH"].HeaderText = "Total";

                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["TERIMADARI"].FillWeight = 150;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["JUMLAH"].FillWeight = 100;

                dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            } catch {
            }
        }

        /// <summary>
        /// Lists one purchase transaction group chosen by KelTrans: 3 purchases, 31 purchase
        /// returns, 32 purchase orders, 33 goods receipts and 34 supplier orders. The title,
        /// NamaGrid and rights differ per group, while the query, period and most of the layout are
        /// shared.
        /// </summary>
        internal void RunDaftarPembelian(int KelTrans, DataGridView dgv, int bulan, int tahun) {
            try {
                dgv.Columns.Clear();

                // A KelTrans value outside these five matches no branch, so the title, label and
                // buttons keep their previous state, but the query below still runs with that
                // value.
                if (KelTrans == 3) {
                    this.Text = "Daftar - Transaksi Pembelian";
                    // The purchase-section label mirrors the window title, so it changes together
                    // with the selected group.
                    this.lbTrans_DaftarDanGrafikPembelian.SetText = this.Text;
                    NamaGrid = "DaftarPembelian";
                    dgv.ContextMenuStrip = this.cmsDaftarPenjualan;

                    if (UserAkses.Pembelian_FakturEdit) {
                        this.imBtnEdit_Purchase.Visible = true;
                        this.imBtnDelete_Purchase.Visible = true;
                        this.pnlSeparator_Purchase.Visible = true;
                    } else {
                        this.imBtnEdit_Purchase.Visible = false;
                        this.imBtnDelete_Purchase.Visible = false;
                        this.pnlSeparator_Purchase.Visible = false;
                    }

                    if (UserAkses.Pembelian_FakturInput) {
                        this.imBtnAdd_Purchase.Visible = true;
                    } else {
                        this.imBtnAdd_Purchase.Visible = false;
                    }

                } else if (KelTrans == 31) {

                    this.Text = "Daftar - Transaksi Retur Pembelian";
                    this.lbTrans_DaftarDanGrafikPembelian.SetText = this.Text;
                    NamaGrid = "DaftarReturPembelian";
                    dgv.ContextMenuStrip = this.cmsDaftarPenjualan;

                    if (UserAkses.Pembelian_ReturEdit) {
                        this.imBtnEdit_Purchase.Visible = true;
                        this.imBtnDelete_Purchase.Visible = true;
                        this.pnlSeparator_Purchase.Visible = true;
                    } else {
                        this.imBtnEdit_Purchase.Visible = false;
                        this.imBtnDelete_Purchase.Visible = false;
                        this.pnlSeparator_Purchase.Visible = false;
                    }

                    if (UserAkses.Pembelian_ReturInput) {
                        this.imBtnAdd_Purchase.Visible = true;
                    } else {
                        this.imBtnAdd_Purchase.Visible = false;
                    }
                } else if (KelTrans == 32) {

                    this.Text = "Daftar - Transaksi Order Pembelian";
                    this.lbTrans_DaftarDanGrafikPembelian.SetText = this.Text;
                    NamaGrid = "DaftarOrderPembelian";
                    dgv.ContextMenuStrip = this.cmsDaftarPenjualan;

                    if (UserAkses.Pembelian_OrderEdit) {
                        this.imBtnEdit_Purchase.Visible = true;
                        this.imBtnDelete_Purchase.Visible = true;
                        this.pnlSeparator_Purchase.Visible = true;
                    } else {
                        this.imBtnEdit_Purchase.Visible = false;
                        this.imBtnDelete_Purchase.Visible = false;
                        this.pnlSeparator_Purchase.Visible = false;
                    }

                    if (UserAkses.Pembelian_OrderInput) {
                        this.imBtnAdd_Purchase.Visible = true;
                    } else {
                        this.imBtnAdd_Purchase.Visible = false;
                    }
                } else if (KelTrans == 33) {

                    this.Text = "Daftar - Transaksi Penerimaan Barang";
                    this.lbTrans_DaftarDanGrafikPembelian.SetText = this.Text;
                    NamaGrid = "DaftarPenerimaanBarang";
                    dgv.ContextMenuStrip = this.cmsDaftarPenjualan;

                    // Goods receipts reuse the purchase invoice rights rather than having their
                    // own.
                    if (UserAkses.Pembelian_FakturEdit) {
                        this.imBtnEdit_Purchase.Visible = true;
                        this.imBtnDelete_Purchase.Visible = true;
                        this.pnlSeparator_Purchase.Visible = true;
                    } else {
                        this.imBtnEdit_Purchase.Visible = false;
                        this.imBtnDelete_Purchase.Visible = false;
                        this.pnlSeparator_Purchase.Visible = false;
                    }

                    if (UserAkses.Pembelian_FakturInput) {
                        this.imBtnAdd_Purchase.Visible = true;
                    } else {
                        this.imBtnAdd_Purchase.Visible = false;
                    }
                } else if (KelTrans == 34) {

                    this.Text = "Daftar - Order Supplier";
                    this.lbTrans_DaftarDanGrafikPembelian.SetText = this.Text;
                    NamaGrid = "DaftarOrderSupplier";
                    dgv.ContextMenuStrip = this.cmsDaftarPenjualan;

                    // Supplier orders reuse the purchase order rights, just as group 32 does.
                    if (UserAkses.Pembelian_OrderEdit) {
                        this.imBtnEdit_Purchase.Visible = true;
                        this.imBtnDelete_Purchase.Visible = true;
                        this.pnlSeparator_Purchase.Visible = true;
                    } else {
                        this.imBtnEdit_Purchase.Visible = false;
                        this.imBtnDelete_Purchase.Visible = false;
                        this.pnlSeparator_Purchase.Visible = false;
                    }

                    if (UserAkses.Pembelian_OrderInput) {
                        this.imBtnAdd_Purchase.Visible = true;
                    } else {
                        this.imBtnAdd_Purchase.Visible = false;
                    }

                }


                // The accounts-payable edit panel is hidden and the purchase button panel is
                // shown, so the purchase buttons configured above are the ones visible.
                this.pnlEditHutangUsaha.Visible = false;
                this.pnlEditButtonPembelian.Visible = true;

                this.txtCariPembelian.ForeColor = SystemColors.WindowText;
                this.txtCariPembelian.Text = "";
                this.txtCariPembelian.SelectionStart = 0;
                this.txtCariPembelian.Focus();

                dgv.DataSource = null;

                this.ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                DateTime Dari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime Hingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));

                // KelTrans is passed into the query, so the same period range returns only rows of
                // the selected group.
                bsGridFrontData.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarPembelian(KelTrans, Dari, Hingga)), this.dsFrontData);


                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                if (BraviviaEdition.BraviviaViaService) if (dgv.Rows.Count == 0) return;

                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "") ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
                else ColumnFilter = "";

                bsGridFrontData.Filter = ColumnFilter;

                int x;
                for (x = 0; x < dgv.Columns.Count; x++) {
                    dgv.Columns[x].Visible = false;
                }

                // The image column is added after the hide-all loop, so that loop does not hide
                // it. It is unbound, so its cells are filled in code below rather than from the
                // query.
                DataGridViewImageColumn gridIcon = new DataGridViewImageColumn();
                dgv.Columns.Add(gridIcon);
                gridIcon.Name = "ISORDERCLOSE";

                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["DEPTNAME"].Visible = true;
                dgv.Columns["NAMASUPPLIER"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns["TOTAL_PEMBELIAN"].Visible = true;
                dgv.Columns["ISPOSTING"].Visible = true;

                // Orders (32 and 34) show a completion icon in place of the posting column. The
                // other groups show posting and hide the icon column.
                if (KelTrans == 32 || KelTrans == 34) {

                    dgv.Columns["ISORDERCLOSE"].Visible = true;
                    dgv.Columns["ISPOSTING"].Visible = false;
                } else {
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

                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["DEPTNAME"].FillWeight = 100;
                dgv.Columns["NAMASUPPLIER"].FillWeight = 150;
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns["TOTAL_PEMBELIAN"].FillWeight = 100;
                dgv.Columns["ISPOSTING"].FillWeight = 50;
                dgv.Columns["ISORDERCLOSE"].FillWeight = 50; //* kolom gambar ini kalo terlalu kecil malah jadi ga muncul icon-nya

                // Icons are filled in only for order groups, because other groups keep the column
                // hidden.
                if (KelTrans == 32 || KelTrans == 34) {
                    for (int i = 0; i < dgv.RowCount; i++) {
                        // Grid row i is matched to item i of the binding source, which reflects
                        // the department filter just applied. ToString() lets a numeric 1 or a
                        // string "1" mark the row as closed, while DBNull becomes "" and gets the
                        // blank image.
                        if ((bsGridFrontData[i] as DataRowView)["ORDERCLOSE"].ToString() == "1") {
                            // A new Bitmap is loaded from the application image folder for every
                            // row. If the file is missing, the load throws, and the empty catch
                            // ends the remaining layout.
                            dgv.Rows[i].Cells["ISORDERCLOSE"].Value = new System.Drawing.Bitmap(Variables.appPath + "\\image\\checklist.png");
                        } else {
                            dgv.Rows[i].Cells["ISORDERCLOSE"].Value = new System.Drawing.Bitmap(Variables.appPath + "\\image\\blank.png");
                        }
                    }
                }

                // Purchase totals use the same right alignment and currency format as the amounts
                // in the other lists.
                dgv.Columns["TOTAL_PEMBELIAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                // Both status columns are centred so the small icon and the posting value sit in
                // the middle of their 50-weight columns.
                dgv.Columns["ISORDERCLOSE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["ISORDERCLOSE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgv.Columns["ISPOSTING"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["ISPOSTING"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            } catch {
            }
        }



    }
}
