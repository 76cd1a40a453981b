/*
 * Builds the sales item grid and prepares the form for several transaction kinds, chosen by the
 * integer _KelompokTrans. RunPenjualan stores the kind, the edit flag and the journal id, reads
 * one INI flag, and removes three tabs. It then adjusts the captions and panels for that kind,
 * calls SetDataGrid and finally Show. SetDataGrid rebuilds every grid column and sets its
 * visibility from the edition, the setup flags, _KelompokTrans and Fitur.UseExDate, applied in
 * that order. The Shown handler then either fills defaults for a new entry or loads saved data,
 * adds a Window menu entry, and may re-add the accounting tab. Picking a customer loads its
 * credit, discount and licence fields into form fields, while cbTunai_CheckedChanged switches
 * between the cash and credit layouts and accounts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Odbc;
using System.IO;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// Rebuilds dgvItemPenjualan from scratch, so every earlier column setting is discarded.
        /// The steps must stay in order: columns are added, then given formats, alignment,
        /// read-only flags and visibility, and then widths. Each later visibility block can
        /// override an earlier one. The last word on BATCHNO and EXDATE visibility belongs to the
        /// Fitur.UseExDate block near the end, not to the per-kind switch.
        /// </summary>
        private void SetDataGrid()
        {
            dgvItemPenjualan.Columns.Clear();
            // chkRacik is an image column rather than a checkbox column. The CalendarColumn gives
            // EXDATE a date-picker editor, and its name is set before it is added at its place in
            // the column order.
            var chkRacik = new DataGridViewImageColumn();
            var exDate = new MDataGridView.CalendarColumn();

            exDate.Name = "EXDATE";
            exDate.HeaderText = "Expire Date";

            // Columns appear in the order they are added. The visible item fields come first, and
            // the ID, percent and flag columns at the end hold per-row data that is hidden further
            // down.
            dgvItemPenjualan.Columns.Add("NOINDEX", "NOINDEX");
            dgvItemPenjualan.Columns.Add("KODEBARANG", "Kode Barang");
            dgvItemPenjualan.Columns.Add("NAMABARANG", "Nama Barang");
            dgvItemPenjualan.Columns.Add("QTYORDER", "Order");
            dgvItemPenjualan.Columns.Add("QTY", "Jumlah");
            dgvItemPenjualan.Columns.Add("SATUAN", "Satuan");
            dgvItemPenjualan.Columns.Add("STOCK", "Stok");
            // The image column is added before it gets its name. The next line then finds it
            // through that name, so naming it has to happen before the header text is set.
            dgvItemPenjualan.Columns.Add(chkRacik);
            chkRacik.Name = "ISRACIKCHECKED";
            dgvItemPenjualan.Columns["ISRACIKCHECKED"].HeaderText = "Racik ?";
            dgvItemPenjualan.Columns.Add("HARGA", "Harga");
            dgvItemPenjualan.Columns.Add("TUSLAH", "Tuslah");
            dgvItemPenjualan.Columns.Add("EMBALASE", "Embalase");
            dgvItemPenjualan.Columns.Add("MARKUP", "Markup");
            dgvItemPenjualan.Columns.Add("DISKON", "Disc. (%)");
            // The currency symbol is read once, when the grid is built. A later change to
            // Variables.DefaultCurrencySymbol only shows in this header after SetDataGrid runs
            // again.
            dgvItemPenjualan.Columns.Add("DISKON_CURRENCY", "Disc. (" + Variables.DefaultCurrencySymbol + ")");
            dgvItemPenjualan.Columns.Add("PAJAK", "Pajak");
            dgvItemPenjualan.Columns.Add("SERVICE", "Service");
            dgvItemPenjualan.Columns.Add("GUDANG", "Gudang");
            dgvItemPenjualan.Columns.Add("KETERANGAN", "Keterangan");
            dgvItemPenjualan.Columns.Add("BATCHNO", "Batch NO");
            dgvItemPenjualan.Columns.Add(exDate);
            dgvItemPenjualan.Columns.Add("TOTAL", "Total");
            dgvItemPenjualan.Columns.Add("IDBARANG", "IDBARANG");
            dgvItemPenjualan.Columns.Add("IDSATUAN", "IDSATUAN");
            dgvItemPenjualan.Columns.Add("IDPAJAK", "IDPAJAK");
            dgvItemPenjualan.Columns.Add("PERSENPAJAK", "PERSENPAJAK");
            dgvItemPenjualan.Columns.Add("IDSERVICE", "IDSERVICE");
            dgvItemPenjualan.Columns.Add("PERSENSERVICE", "PERSENSERVICE");
            dgvItemPenjualan.Columns.Add("METODEHPP", "METODEHPP");
            dgvItemPenjualan.Columns.Add("IDGUDANG", "IDGUDANG");
            dgvItemPenjualan.Columns.Add("IDCURRENCY", "IDCURRENCY");
            dgvItemPenjualan.Columns.Add("QTYSATUANPENGALI", "QTYPENGALI");
            dgvItemPenjualan.Columns.Add("IDSATUANPENGALI", "IDSATUANPENGALI");
            dgvItemPenjualan.Columns.Add("ISRACIK", "ISRACIK");
            dgvItemPenjualan.Columns.Add("KODESCAN", "KODESCAN");
            dgvItemPenjualan.Columns.Add("HPP1", "HPP1");
            dgvItemPenjualan.Columns.Add("ISSERIAL", "ISSERIAL");
            dgvItemPenjualan.Columns.Add("IDKELOMPOK", "IDKELOMPOK");
            dgvItemPenjualan.Columns.Add("ITEMBONUS", "ITEMBONUS");            
            dgvItemPenjualan.Columns.Add("ISNONPOIN", "ISNONPOIN");
            dgvItemPenjualan.Columns.Add("ISJASA", "ISJASA");
            dgvItemPenjualan.Columns.Add("ISEXDATE", "ISEXDATE");
            dgvItemPenjualan.Columns.Add("ISRAKITAN", "ISRAKITAN");
            dgvItemPenjualan.Columns.Add("IDKATEGORI", "IDKATEGORI");
            dgvItemPenjualan.Columns.Add("STOCKED", "STOCKED");
            dgvItemPenjualan.Columns.Add("HARGA_ECER", "HARGA_ECER");
            
            // All money and quantity columns, including QTYORDER, QTY and STOCK, use the same
            // format string from MyFunction.FormatCurr, so they display with matching decimals.
            dgvItemPenjualan.Columns["QTYORDER"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["QTY"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["HARGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["DISKON"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["DISKON_CURRENCY"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["TUSLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["EMBALASE"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["MARKUP"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["STOCK"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            // Both the header and the cells of each numeric column are right-aligned, so the
            // headers line up over the figures below them.
            dgvItemPenjualan.Columns["QTYORDER"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["QTYORDER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["QTY"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["HARGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["HARGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["DISKON"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["DISKON"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["DISKON_CURRENCY"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["DISKON_CURRENCY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["TUSLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["TUSLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["EMBALASE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["EMBALASE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["MARKUP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["MARKUP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["STOCK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPenjualan.Columns["STOCK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // These columns can't be edited by the user. Code fills them, as with the computed
            // TOTAL and the looked-up name, unit, tax, service, warehouse and stock.
            dgvItemPenjualan.Columns["KODEBARANG"].ReadOnly = true;
            dgvItemPenjualan.Columns["NAMABARANG"].ReadOnly = true;
            dgvItemPenjualan.Columns["TOTAL"].ReadOnly = true;
            dgvItemPenjualan.Columns["ISRACIKCHECKED"].ReadOnly = true;
            dgvItemPenjualan.Columns["PAJAK"].ReadOnly = true;
            dgvItemPenjualan.Columns["SERVICE"].ReadOnly = true;
            dgvItemPenjualan.Columns["SATUAN"].ReadOnly = true;
            dgvItemPenjualan.Columns["GUDANG"].ReadOnly = true;
            dgvItemPenjualan.Columns["STOCK"].ReadOnly = true;

            // HARGA stays editable only for users holding the Penjualan_RubahHargaJual right. For
            // everyone else the price is locked.
            if (!UserAkses.Penjualan_RubahHargaJual)
            {
                dgvItemPenjualan.Columns["HARGA"].ReadOnly = true;
            }

            dgvItemPenjualan.Columns["ISRACIKCHECKED"].Visible = true;

            // These columns are hidden carriers of row data such as IDs, percentages and flags.
            // They stay in the grid so code can still read and write their cells.
            dgvItemPenjualan.Columns["NOINDEX"].Visible = false;
            dgvItemPenjualan.Columns["IDBARANG"].Visible = false;
            dgvItemPenjualan.Columns["IDSATUAN"].Visible = false;
            dgvItemPenjualan.Columns["IDPAJAK"].Visible = false;
            dgvItemPenjualan.Columns["IDSERVICE"].Visible = false;
            dgvItemPenjualan.Columns["IDGUDANG"].Visible = false;
            dgvItemPenjualan.Columns["IDCURRENCY"].Visible = false;
            dgvItemPenjualan.Columns["IDSATUANPENGALI"].Visible = false;
            dgvItemPenjualan.Columns["ISRACIK"].Visible = false;
            dgvItemPenjualan.Columns["KODESCAN"].Visible = false;
            dgvItemPenjualan.Columns["HPP1"].Visible = false;
            dgvItemPenjualan.Columns["ISSERIAL"].Visible = false;
            dgvItemPenjualan.Columns["IDKELOMPOK"].Visible = false;
            dgvItemPenjualan.Columns["ITEMBONUS"].Visible = false;
            dgvItemPenjualan.Columns["PERSENPAJAK"].Visible = false;
            dgvItemPenjualan.Columns["PERSENSERVICE"].Visible = false;
            dgvItemPenjualan.Columns["ISNONPOIN"].Visible = false;            
            dgvItemPenjualan.Columns["ISJASA"].Visible = false;      
            dgvItemPenjualan.Columns["ISEXDATE"].Visible = false;
            dgvItemPenjualan.Columns["ISRAKITAN"].Visible = false;
            dgvItemPenjualan.Columns["IDKATEGORI"].Visible = false;
            dgvItemPenjualan.Columns["STOCKED"].Visible = false;
            dgvItemPenjualan.Columns["HARGA_ECER"].Visible = false;
            dgvItemPenjualan.Columns["METODEHPP"].Visible = false;

            // The edition decides whether the racik, tuslah, embalase and markup columns show:
            // APOTEK shows them and RETAIL hides them. Any other edition value leaves them as set
            // above, which means ISRACIKCHECKED stays visible and the other three keep their
            // default visibility.
            switch (MFitur._POSEdition)
            {
                case "APOTEK":
                    dgvItemPenjualan.Columns["ISRACIKCHECKED"].Visible = true;
                    dgvItemPenjualan.Columns["TUSLAH"].Visible = true;
                    dgvItemPenjualan.Columns["EMBALASE"].Visible = true;
                    dgvItemPenjualan.Columns["MARKUP"].Visible = true;
                    break;
                case "RETAIL":
                    dgvItemPenjualan.Columns["ISRACIKCHECKED"].Visible = false;
                    dgvItemPenjualan.Columns["TUSLAH"].Visible = false;
                    dgvItemPenjualan.Columns["EMBALASE"].Visible = false;
                    dgvItemPenjualan.Columns["MARKUP"].Visible = false;
                    break;
            }
            // Both discount columns are hidden first, and then at most one is shown. When
            // Penjualan_TampilkanDiskon is on, a Penjualan_DiskonDalam of 0 shows the percent
            // column DISKON. Any other value, for example 1, shows the amount column
            // DISKON_CURRENCY. When the flag is off, neither column appears.
            dgvItemPenjualan.Columns["DISKON_CURRENCY"].Visible = false;
            dgvItemPenjualan.Columns["DISKON"].Visible = false;
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                    dgvItemPenjualan.Columns["DISKON"].Visible = true;
                else
                    dgvItemPenjualan.Columns["DISKON_CURRENCY"].Visible = true;

            // Each of these setup flags sets its column's visibility both ways, so the result does
            // not depend on the earlier defaults.
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanStock"))
                dgvItemPenjualan.Columns["STOCK"].Visible = true;
            else
                dgvItemPenjualan.Columns["STOCK"].Visible = false;

            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanGudang"))
                dgvItemPenjualan.Columns["GUDANG"].Visible = true;
            else
                dgvItemPenjualan.Columns["GUDANG"].Visible = false;

            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanKeterangan"))
                dgvItemPenjualan.Columns["KETERANGAN"].Visible = true;
            else
                dgvItemPenjualan.Columns["KETERANGAN"].Visible = false;

            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanPajak"))
                dgvItemPenjualan.Columns["PAJAK"].Visible = true;
            else
                dgvItemPenjualan.Columns["PAJAK"].Visible = false;

            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanService"))
                dgvItemPenjualan.Columns["SERVICE"].Visible = true;
            else
                dgvItemPenjualan.Columns["SERVICE"].Visible = false;

            // Decides per transaction kind which quantity column the user types into, and whether
            // batch number and expiry date can be edited.
            switch (_KelompokTrans) //FAKTUR PENJUALAN
            {
                // Kind 2 enters the quantity in QTY. QTYORDER is only shown for reference, when
                // Penjualan_TampilkanOrder is on, and can't be edited, and batch number and expiry
                // are locked.
                case 2:
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanOrder"))
                        dgvItemPenjualan.Columns["QTYORDER"].Visible = true;
                    else
                        dgvItemPenjualan.Columns["QTYORDER"].Visible = false;

                    dgvItemPenjualan.Columns["QTYORDER"].ReadOnly = true;
                    dgvItemPenjualan.Columns["QTY"].ReadOnly = false;
                    dgvItemPenjualan.Columns["QTY"].Visible = true;
                    dgvItemPenjualan.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvItemPenjualan.Columns["BATCHNO"].ReadOnly = true;
                    dgvItemPenjualan.Columns["EXDATE"].ReadOnly = true;
                    break;
                // Kind 21 relabels the two quantity columns. QTYORDER becomes the read-only sold
                // quantity and QTY becomes the editable returned quantity. Batch number and expiry
                // date are unlocked so they can be entered for the returned goods.
                case 21://faktur retur penjualan
                    dgvItemPenjualan.Columns["QTYORDER"].Visible = true;
                    dgvItemPenjualan.Columns["QTYORDER"].ReadOnly = true;
                    dgvItemPenjualan.Columns["QTYORDER"].Visible = true;
                    dgvItemPenjualan.Columns["QTYORDER"].HeaderText = "Qty Jual";
                    dgvItemPenjualan.Columns["QTY"].ReadOnly = false;
                    dgvItemPenjualan.Columns["QTY"].Visible = true;
                    dgvItemPenjualan.Columns["QTY"].HeaderText = "Qty Retur";
                    dgvItemPenjualan.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvItemPenjualan.Columns["BATCHNO"].ReadOnly = false;
                    dgvItemPenjualan.Columns["EXDATE"].ReadOnly = false;
                    break;
                // Kinds 22, 25 and 26 enter quantities in QTYORDER and hide QTY. BATCHNO and
                // EXDATE are made visible here, but the Fitur.UseExDate block below replaces that
                // visibility.
                case 22://ORDER PENJUALAN
                case 25://RE-ORDER PENJUALAN
                case 26://PENOLAKAN PESANAN 
                    dgvItemPenjualan.Columns["QTYORDER"].ReadOnly = false;
                    dgvItemPenjualan.Columns["QTYORDER"].Visible = true;
                    dgvItemPenjualan.Columns["QTY"].ReadOnly = true;
                    dgvItemPenjualan.Columns["QTY"].Visible = false;
                    dgvItemPenjualan.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvItemPenjualan.Columns["BATCHNO"].ReadOnly = true;
                    dgvItemPenjualan.Columns["EXDATE"].ReadOnly = true;
                    dgvItemPenjualan.Columns["BATCHNO"].Visible = true;
                    dgvItemPenjualan.Columns["EXDATE"].Visible = true;
                    break;
                // Kinds 23 and 24 keep the column setup from the steps above unchanged.
                case 23://RETUR PEMBERIANRANGSUM
                    break;
                case 24://RETUR PEMBRIIANPOINTT
                    break;
            }


            // This block runs after the per-kind switch, so the feature flag alone decides whether
            // BATCHNO and EXDATE are visible, whatever the switch set.
            if (Fitur.UseExDate)
            {
                dgvItemPenjualan.Columns["BATCHNO"].Visible = true;
                dgvItemPenjualan.Columns["EXDATE"].Visible = true;
            }
            else
            {
                dgvItemPenjualan.Columns["BATCHNO"].Visible = false;
                dgvItemPenjualan.Columns["EXDATE"].Visible = false;
            }

            // FillWeight values are relative shares used when the grid fills its width. NAMABARANG
            // at 150 gets twice the width of a 75 column such as QTY, and columns given no weight
            // keep the default of 100.
            dgvItemPenjualan.Columns["ISRACIKCHECKED"].FillWeight = 50;
            dgvItemPenjualan.Columns["KODEBARANG"].FillWeight = 100;
            dgvItemPenjualan.Columns["NAMABARANG"].FillWeight = 150;
            dgvItemPenjualan.Columns["QTYORDER"].FillWeight = 75;
            dgvItemPenjualan.Columns["QTY"].FillWeight = 75;
            dgvItemPenjualan.Columns["SATUAN"].FillWeight = 75;
            dgvItemPenjualan.Columns["STOCK"].FillWeight = 75;
            dgvItemPenjualan.Columns["HARGA"].FillWeight = 100;
            dgvItemPenjualan.Columns["DISKON"].FillWeight = 75;
            dgvItemPenjualan.Columns["DISKON_CURRENCY"].FillWeight = 75;
            dgvItemPenjualan.Columns["PAJAK"].FillWeight = 75;
            dgvItemPenjualan.Columns["SERVICE"].FillWeight = 75;
            dgvItemPenjualan.Columns["GUDANG"].FillWeight = 100;
            dgvItemPenjualan.Columns["KETERANGAN"].FillWeight = 150;
            dgvItemPenjualan.Columns["TOTAL"].FillWeight = 100;
        }

        /// <summary>
        /// Runs when the form is first shown, for example by the Show call at the end of
        /// RunPenjualan. By then _KelompokTrans is set and the item grid is already built. The
        /// default warehouse is put into txtGudang, with its ID in Tag and its name in Text.
        /// </summary>
        private void frmPenjualan_Load(object sender, EventArgs e)
        {
            SetLayout(this);
            SetComponent();
            setFitur();
            CekFitur();
            tabControl1.SelectedTab = tpItemPenjualan;
            txtGudang.Tag = Variables.DefaultGudang;
            txtGudang.Text = Variables.DefaultGudangName;
            // When Variables.DebugTime is set, the helper grids for serials, expiry dates and
            // racikan items are made visible for inspection.
            if (Variables.DebugTime)
            {
                dgvSerial.Visible = true;
                dgvExpireDate.Visible = true;
                dgvItemRacikan.Visible = true;
                dgvItemRacikanED.Visible = true;
            }

            // The tuslah calculation field and its label are shown only when HitungTuslah.dll is
            // present in the application folder.
            if (File.Exists(Variables.appPath + "\\HitungTuslah.dll"))
            {
                txtHitungTuslah.Visible = true;
                lbHitungTuslah.Visible = true;
            }
            Debug.DebugTime("frmPenjualan_Load End");
        }
        /// <summary>
        /// Click handler for the Window menu entry created in frmPenjualan_Shown. It looks for an
        /// open frmPenjualan through MyFunction.AssignedForm and activates it. If none is found, it
        /// opens a new maximised MDI child of the main form and stores it in the shared
        /// frm.Penjualan slot.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {

            frm.Penjualan = null;
            if ((frm.Penjualan = (frmPenjualan)MyFunction.AssignedForm(typeof(frmPenjualan))) == null)
            {
                frm.Penjualan = new frmPenjualan();
                frm.Penjualan.MdiParent = frm.MainForm;
                frm.Penjualan.WindowState = FormWindowState.Maximized;
                frm.Penjualan.Show();
            }
            else
            {
                frm.Penjualan.Activate();
            }
        }
        /// <summary>
        /// Entry point for opening the form for a given transaction kind. The fields are stored
        /// first because SetDataGrid and the Load and Shown handlers read _KelompokTrans, _isEdited
        /// and _idGenjur. Show is called last so that those handlers see the final setup.
        /// </summary>
        public void RunPenjualan(int KelompokTrans, bool isEdit, string GenJurID)
        {
            _isEdited = isEdit;
            _idGenjur = GenJurID;
            _KelompokTrans = KelompokTrans;
            IniFile MyIni = new IniFile(Variables.appPath + "\\SetupApp.ini");
            // Only the exact value "1" in the PENJUALAN section turns isHargaJualIncTaxService on.
            // A missing key or any other value leaves it false.
            if (MyIni.IniReadValue("PENJUALAN", "Penjualan_HargaJualIncTaxService") == "1")
                isHargaJualIncTaxService = true;
            else
                isHargaJualIncTaxService = false;

            // These three tabs are removed on every run. tpAkuntansi can be added back at the end
            // by frmPenjualan_Shown for kinds that use accounting.
            tabControl1.TabPages.Remove(tpBiayaPenjualan);
            tabControl1.TabPages.Remove(tpAkuntansi);
            tabControl1.TabPages.Remove(tpUangMukaPenjualan);

            // Sets the caption, the sale type index and the layout for each kind. Kinds 22, 25 and
            // 26 share one layout: cbOrderClose takes cbTunai's position, and the hidden pnlSO
            // gives up its row to the panels below.
            switch (_KelompokTrans) //ORDER PENJUALAN
            {
                case 22:

                    cbTipePenjualan.SelectedIndex = 0;
                    Text = "Order Penjualan";
                    lbJudul.Text = Text;
                    cbOrderClose.Visible = true;
                    cbTunai.Visible = false;
                    lbTotalPenjualan.Text = "Total Order :";
                    cbOrderClose.Location = cbTunai.Location;
                    pnlSO.Visible = false;
                    // The order of these two lines matters. pnlKet takes pnlGudang's old top
                    // before pnlGudang moves up into pnlSO's place. For example, with pnlSO.Top at
                    // 10 and pnlGudang.Top at 40, pnlKet ends at 40 and pnlGudang at 10.
                    pnlKet.Top = pnlGudang.Top;
                    pnlGudang.Top = pnlSO.Top;

                    break;
                case 25://RE-ORDER PENJUALAN
                    cbTipePenjualan.SelectedIndex = 0;
                    Text = "Re-Order Penjualan";
                    lbJudul.Text = Text;
                    cbOrderClose.Visible = true;
                    cbTunai.Visible = false;
                    lbTotalPenjualan.Text = "Total Order :";
                    cbOrderClose.Location = cbTunai.Location;
                    pnlSO.Visible = false;
                    pnlKet.Top = pnlGudang.Top;
                    pnlGudang.Top = pnlSO.Top;
                    break;
                case 26: //PENOLAKAN PESANAN
                    cbTipePenjualan.SelectedIndex = 0;
                    Text = "Penolakan Pesanan";
                    lbJudul.Text = Text;
                    cbOrderClose.Visible = true;
                    cbTunai.Visible = false;
                    lbTotalPenjualan.Text = "Total Penolakan :";
                    cbOrderClose.Location = cbTunai.Location;
                    pnlSO.Visible = false;
                    pnlKet.Top = pnlGudang.Top;
                    pnlGudang.Top = pnlSO.Top;
                    break;
                // Kind 2 selects sale type index 1 and shows both the cash/credit choice and the
                // SO panel. Kind 21 uses index 2 and relabels the SO field as the document being
                // returned against.
                case 2://FAKTUR PENJUALAN
                    cbTipePenjualan.SelectedIndex = 1;
                    Text = "Faktur Penjualan";
                    lbJudul.Text = Text;
                    cbOrderClose.Visible = false;
                    cbTunai.Visible = true;
                    pnlSO.Visible = true;
                    Text = "Faktur Penjualan";
                    break;
                case 21://FAKTUR RETUR PENJUALAN
                    cbTipePenjualan.SelectedIndex = 2;
                    Text = "Retur Penjualan";
                    lbJudul.Text = Text;
                    cbOrderClose.Visible = false;
                    cbTunai.Visible = true;
                    pnlSO.Visible = true;
                    lbNomorSO.Text = "Retur Atas :";
                    Text = "Retur Penjualan";
                    break;
                // Kinds 23 and 24 keep the designer's caption and layout. They still get the tab
                // removal above and the grid setup below.
                case 23://RETUR PEMBERIANRANGSUM
                    break;
                case 24://RETUR PEMBRIIANPOINTT
                    break;
            }
            // The grid is built here, after _KelompokTrans is known and before the form is shown.
            SetDataGrid();
            Show();
        }

        /// <summary>
        /// Opens the account lookup and writes the chosen account into txtAkunPenjualan. The next
        /// three handlers do the same for the other-cost, discount and down-payment account boxes.
        /// </summary>
        private void btnAkunPembelian_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunPenjualan);

        }

        private void btnAkunBiayaLain_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunBiayaLain);
        }

        private void btnAkunDiskon_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunDiskon);
        }

        private void btnAkunUangMuka_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunUangMuka);
        }

        /// <summary>
        /// Closing the form raises frmPenjualan_FormClosing, which removes this form's Window menu
        /// entry.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows this form's caption in the main form's info label each time the form becomes
        /// active.
        /// </summary>
        private void frmPenjualan_Activated(object sender, EventArgs e)
        {
            frm.MainForm.lbInfo.Text = Text;
        }

        /// <summary>
        /// Disposes the Window menu entry created in frmPenjualan_Shown. That detaches it from the
        /// main form's Window menu.
        /// </summary>
        private void frmPenjualan_FormClosing(object sender, FormClosingEventArgs e)
        {
            menuItem.Dispose();
        }
        private void cbTunai_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //Orderan penjualan tdk pernah kredit
                if (_KelompokTrans == KelTrans.OrderPenjualan) return;

                //Retur dilanggan tidak pernah mengandung uang
                if (_KelompokTrans == KelTrans.ReturPenjualan)
                {
                    txtUangMuka.Enabled = false;
                }
                // Index 0 is cash: the credit panel is hidden and the down-payment box is
                // disabled. Any other index is credit: the panel shows, the total label reads as
                // receivable balance, and the down-payment box is enabled.
                if (cbTunai.SelectedIndex == 0)
                {
                    pnlKredit.Visible = false;
                    lbTotalPenjualan.Text = "Total Penjualan :";
                    txtUangMuka.Enabled = false;
                    // While _isLoadDataEdit is true, the sales account box keeps its current value
                    // instead of being switched to the cash sales or receivable account.
                    if (!_isLoadDataEdit)
                    {
                        txtAkunPenjualan.Tag = AkunPenting.AkunPenjualanTunai;
                        txtAkunPenjualan.Text = AkunPenting.AkunPenjualanTunai + " - " + AkunPenting.NamaAkunPenjualanTunai;
                    }
                }
                else
                {
                    pnlKredit.Visible = true;
                    lbTotalPenjualan.Text = "Saldo Piutang :";
                    txtUangMuka.Enabled = true;
                    if (!_isLoadDataEdit)
                    {
                        txtAkunPenjualan.Tag = AkunPenting.AkunPiutangUsaha;
                        txtAkunPenjualan.Text = AkunPenting.AkunPiutangUsaha + " - " + AkunPenting.NamaAkunPiutangUsaha; ;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the customer picker as a modal dialog and, only on OK, loads the chosen customer.
        /// The customer key goes into txtPelanggan.Tag before the query runs. If no row matches,
        /// the name and credit fields keep their earlier values.
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataCards(Data_Master.CardsMode.Pelanggan);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                string TOP = "";

                txtPelanggan.Tag = Data_Master.frmDataPopUp.resultKey;

                // The LEFT JOIN keeps a customer whose GOLONGAN has no match; its DISCOUNT then
                // comes back empty. Single quotes in the key are doubled
                // so it stays one SQL string literal.
                string query = "select c.nama, c.golongan, c.gol2, c.idsalesman, c.BATASKREDIT, " +
                    " c.ID_TERMOFPAYMENT, c.AKTIFKANLIMITASIKREDIT, c.CEKHUTANGPIUTANGJATUHTEMPO, " +
                    " c.APOTEK_CEKMASABERLAKU, c.APOTEK_SIA_BERLAKU, c.APOTEK_SIPA_BERLAKU, " +
                    " gol.DISCOUNT " +
                    " from cards c LEFT JOIN GOLONGAN GOL ON C.GOLONGAN = GOL.NOINDEX where c.noindex = '" + MyConvert.ToStr(Data_Master.frmDataPopUp.resultKey).Replace("'", "''") + "'";

                // The lookup filters on the customer's noindex. The loop body is what fills the
                // term, credit limit, receivable-check, licence-date, group and salesman fields.
                System.Data.DataTable dt = FirebirdAccess.GetDataTable(query);
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    TOP = MyConvert.ToStr(r["ID_TERMOFPAYMENT"]);
                    isAktifkanBatasKredit = MyConvert.ToInt32(r["AKTIFKANLIMITASIKREDIT"]);
                    BatasKreditPelanggan = MyConvert.ToDouble(r["BATASKREDIT"]);
                    isCekPiutang = MyConvert.ToInt32(r["CEKHUTANGPIUTANGJATUHTEMPO"]);
                    isApotekCekMasaBerlaku = MyConvert.ToInt32(r["APOTEK_CEKMASABERLAKU"]);
                    dtApotekSIABerlaku = MyConvert.toDate(r["APOTEK_SIA_BERLAKU"]);
                    dtApotekSIPABerlaku = MyConvert.toDate(r["APOTEK_SIPA_BERLAKU"]);
                    // A customer with a term of payment switches the sale to credit (index 1) and
                    // selects that term. An empty term switches it to cash (index 0).
                    if (!TOP.Equals(""))
                    {
                        cbTunai.SelectedIndex = 1;
                        cbTOP.SelectedValue = TOP;
                    }
                    else
                    {
                        cbTunai.SelectedIndex = 0;
                    }
                    txtPelanggan.Text = r["nama"].ToString();
                    golPelanggan = r["golongan"].ToString();
                    golPelanggan2 = r["gol2"].ToString();
                    discGol = MyConvert.ToDouble(r["DISCOUNT"]);
                    cbSalesman.SelectedValue = r["idsalesman"];
                    // The outstanding receivable is only queried when the credit limit is active
                    // (flag 1). It is the sum of TOTAL minus CICILAN over the customer's
                    // hutangpiutang rows with ISHUTANG = 0. For example, rows of 500 with 200 paid
                    // and 300 with 0 paid give 600.
                    if (isAktifkanBatasKredit == 1)
                    {
                        string qTtlPiutang = "select SUM(TOTAL-CICILAN) AS SALDO from hutangpiutang HP INNER JOIN GENJUR G ON HP.masterjurnal = G.noindex WHERE IDCARDS = '" + MyConvert.ToStr(Data_Master.frmDataPopUp.resultKey).Replace("'", "''") + "' AND ISHUTANG = 0";
                        totalPiutangPelanggan = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(qTtlPiutang, "saldo"));
                    }
                }
                // Applies only to new entries. For returns and orders, changing the customer drops
                // the linked SO number and resets to cash.
                if (!_isEdited)
                {
                    //jika di trans SO atau Retur maka saat pemilihan member akan mereset tanpa SO
                    if (_KelompokTrans == KelTrans.ReturPenjualan || _KelompokTrans == KelTrans.OrderPenjualan)
                    {
                        txtNomorSO.Tag = null;
                        txtNomorSO.Text = "";
                        cbTunai.SelectedIndex = 0;
                        // Item, expiry and serial rows are cleared before HitungTotal, so the
                        // recalculated totals reflect an empty grid.
                        dgvItemPenjualan.Rows.Clear();
                        dgvExpireDate.Rows.Clear();                        
                        dgvSerial.Rows.Clear();
                        HitungTotal();
                    }                   
                }
            }
        }

        /// <summary>
        /// Runs after RunPenjualan and Load, so the transaction kind, the grid and the caption are
        /// all in place. The Window menu entry is only created here, after the data has loaded.
        /// </summary>
        private void frmPenjualan_Shown(object sender, EventArgs e)
        {
            try
            {
                Debug.DebugTime("frmPenjualan_Shown Start");
                // Turns off header-click sorting for the columns this loop covers, so item rows
                // keep their entry order.
                for (int i = 0; i < dgvItemPenjualan.ColumnCount - 1; i++)
                    dgvItemPenjualan.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                // _isLoadDataEdit is true only while SetDefaultValue runs. cbTunai_CheckedChanged
                // checks this flag to leave the sales account box untouched during that time.
                if (!_isEdited)
                {
                    _isLoadDataEdit = true;
                    SetDefaultValue();
                    _isLoadDataEdit = false;
                }
                else
                {
                    // Edit mode loads the supporting data first and then the saved transaction,
                    // instead of filling defaults.
                    LoadDataPembantu();
                    LoadDataPenjualan();
                }
                // The menu entry is named after the form and captioned with the Text set by
                // RunPenjualan. Its click handler reopens or activates the form, and FormClosing
                // disposes it.
                menuItem = new ToolStripMenuItem();
                menuItem.Name = this.Name;
                menuItem.Text = Text;
                frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
                menuItem.Click += new EventHandler(menuItem_Click);

                // The accounting tab removed in RunPenjualan is appended as the last tab. This
                // happens only for sales and sales returns, and only when Fitur.UseAccounting is
                // on.
                if ((_KelompokTrans == KelTrans.Penjualan || _KelompokTrans == KelTrans.ReturPenjualan) && Fitur.UseAccounting)
                    tabControl1.TabPages.Insert(tabControl1.TabPages.Count, tpAkuntansi);

                Debug.DebugTime("frmPenjualan_Shown End");
                // Focus goes to the scan box so the user can start entering items at once.
                txtItemScan.Focus();

            }
            catch (Exception ex)
            {
                // Any exception is shown as a message box. The steps after the one that failed are
                // skipped, for example the menu entry and the accounting tab.
                MessageBox.Show(ex.Message);
            }
        }

        private void gENJURBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {

        }

        private void pENJUALANBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {

        }

        private void pENJUALANDETAILBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {

        }
    }
}
