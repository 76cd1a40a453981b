/*
 * Sets up the purchase form for one transaction type (order, invoice or return) and fills it when
 * it first shows. RunPembelian stores the type, edit flag and journal ID in fields, hides tabs,
 * adjusts controls for that type, builds the grid and shows the form. frmPembelian_Shown then
 * reads those fields: a new document gets default values or rows built from a minimum-stock grid,
 * and an edit loads saved data. RunOrderDariStockMinimum must set its fields before RunPembelian
 * shows the form, because the Shown handler reads them. The Shown handler also adds a Window menu
 * entry, which FormClosing disposes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using BriviVan;
using BriviVan.Components;
using BriviVan.Data_Master;
using Microsoft.Win32;
using RestSharp;
using Newtonsoft.Json;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        /// <summary>
        /// Entry point for an order built from a minimum-stock list: it stores the caller's grid
        /// and supplier ID, then opens a new document of type 32 with journal ID "-1". Rows are
        /// read from the grid later, in the Shown handler, so the grid must stay alive until then.
        /// </summary>
        public void RunOrderDariStockMinimum(DataGridView dgv, string SupplierID)
        {
            // The try covers only this setup; the later row loading runs in frmPembelian_Shown,
            // outside this handler.
            try
            {
                dgvOrderStockMinim = dgv;
                _isRunOrderFromStockMinimum = true;
                _IDSupplierOrderStockMinim = SupplierID;
                RunPembelian(32, false, "-1");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// KelompokTrans selects the layout in the switch below and is read again by the Shown and
        /// payment handlers. isEdit decides whether Shown loads saved data or starts a new
        /// document.
        /// </summary>
        public void RunPembelian(int KelompokTrans, bool isEdit, string GenJurID)
        {
            _isEdited = isEdit;
            _idGenjur = GenJurID;
            _KelompokTrans = KelompokTrans;


            // All four tabs are removed first; only the accounting tab is added back, in
            // frmPembelian_Shown, and only for the types checked there.
            tabControl1.TabPages.Remove(tpDetail);
            tabControl1.TabPages.Remove(tpBiaya);
            tabControl1.TabPages.Remove(tpAkuntansi);
            tabControl1.TabPages.Remove(tpUangMuka);

            ckAmbilDariPesananOutlet.Visible = false;

            switch (_KelompokTrans)
            {
                // Both order types share this layout; the checks inside tell them apart by
                // KelTrans.OrderPembelian and KelTrans.OrderSupplier and set only the title and
                // outlet option differently.
                case 32:
                case 34:
                    cbTipePembelian.SelectedIndex = 0;
                    if (_KelompokTrans == KelTrans.OrderPembelian)
                    {
                        this.Text = "Order Pembelian";
                        ckAmbilDariPesananOutlet.Checked = false;
                    }
                    else if (_KelompokTrans == KelTrans.OrderSupplier)
                        Text = "Order Supplier";

                    lbJudul.Text = this.Text;

                    // The order-close box takes the cash/credit selector's place, because orders
                    // have no payment mode.
                    cbOrderClose.Visible = true;
                    cbTunai.Visible = false;
                    lbTotalPembelian.Text = "Total Order :";
                    cbOrderClose.Location = cbTunai.Location;

                    // Order of steps matters: pnlKet takes pnlGudang's old top before pnlGudang
                    // moves up into the hidden pnlPO's slot, so the two panels close the gap.
                    pnlPO.Visible = false;
                    pnlKet.Top = pnlGudang.Top;
                    pnlGudang.Top = pnlPO.Top;

                    ckAmbilDariPesananOutlet.Top = pnlKet.Top + 30;

                    ckLoadBarangPerSupplier.Visible = true;
                    txtCariBarangPerSupplier.Visible = false;

                    // The mere presence of this file in the application folder switches
                    // per-supplier item loading on by default; without the file the box stays as
                    // it is.
                    if (File.Exists(Variables.appPath + "\\UseFilterBarangPerSuplier.dll"))
                    {
                        ckLoadBarangPerSupplier.Checked = true;
                    }

                    if (_KelompokTrans == KelTrans.OrderSupplier)
                        ckAmbilDariPesananOutlet.Visible = true;

                    break;
                // Invoice layout: payment mode and the PO panel are shown and supplier filtering
                // is hidden.
                case 3:
                    cbTipePembelian.SelectedIndex = 1;
                    Text = "Faktur Pembelian";
                    lbJudul.Text = Text;

                    cbOrderClose.Visible = false;
                    cbTunai.Visible = true;

                    pnlPO.Visible = true;

                    ckLoadBarangPerSupplier.Visible = false;
                    txtCariBarangPerSupplier.Visible = false;

                    // The discount box appears only when the Pembelian_TampilkanDiskon setting is
                    // on; it is checked when Pembelian_DiskonDalam is 0 and cleared for any other
                    // value.
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                    {
                        cbDiskonDalam.Visible = true;
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                            cbDiskonDalam.Checked = true;
                        else
                            cbDiskonDalam.Checked = false;
                    }
                    this.Text = "Faktur Pembelian";
                    break;
                // Return layout matches the invoice one, but the PO label is relabelled for the
                // document being returned.
                case 31:
                    cbTipePembelian.SelectedIndex = 2;
                    Text = "Retur Pembelian";
                    lbJudul.Text = Text;

                    cbOrderClose.Visible = false;
                    cbTunai.Visible = true;

                    pnlPO.Visible = true;

                    ckLoadBarangPerSupplier.Visible = false;
                    txtCariBarangPerSupplier.Visible = false;

                    lbNomorPO.Text = "Retur Atas : ";
                    this.Text = "Retur Pembelian";

                    break;
                // Type 33 keeps the designer layout; the grid is still set up and the form shown
                // below.
                case 33:
                    break;
            }

            // The grid is configured before Show so that the Shown handler can add rows to it.
            SetDataGrid();
            this.Show();
        }


        /// <summary>
        /// menuItem is created only in frmPembelian_Shown; any exception from disposing it, such as
        /// when it was never created, is swallowed so closing goes on.
        /// </summary>
        private void frmPembelian_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                menuItem.Dispose();
            }
            catch { }

        }
        /// <summary>
        /// Switches between cash (index 0) and credit: credit shows pnlKredit and relabels the
        /// total as an amount owed. The purchase account is rewritten only while _isLoadDataEdit is
        /// false, so an account loaded from a saved document or set during defaults is kept. Order
        /// documents of type OrderPembelian are left unchanged.
        /// </summary>
        private void cbTunai_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                if (_KelompokTrans == KelTrans.OrderPembelian)
                    return;

                if (cbTunai.SelectedIndex == 0)
                {
                    pnlKredit.Visible = false;
                    lbTotalPembelian.Text = "Total Pembelian :";
                    if (!_isLoadDataEdit)
                    {
                        txtAkunPembelian.Tag = AkunPenting.AkunPembelianTunai;
                        txtAkunPembelian.Text = AkunPenting.AkunPembelianTunai + " - " + AkunPenting.NamaAkunPembelianTunai;
                    }
                }
                else
                {
                    pnlKredit.Visible = true;
                    lbTotalPembelian.Text = "Saldo Terhutang :";
                    if (!_isLoadDataEdit)
                    {
                        txtAkunPembelian.Tag = AkunPenting.AkunHutangUsaha;
                        txtAkunPembelian.Text = AkunPenting.AkunHutangUsaha + " - " + AkunPenting.NamaAkunHutangUsaha;
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each quote, e.g.
        /// O'Brien becomes O''Brien. It returns null only when Convert.ToString yields null.
        /// </summary>
        private static string EscapeSql(object value)
        {
            string teks = Convert.ToString(value);
            if (teks == null)
                return null;
            return teks.Replace("'", "''");
        }

        /// <summary>
        /// Opens the card picker in mode 1; on OK the chosen key goes into the Tag and the card's
        /// name is looked up for display. Cancelling leaves the supplier unchanged.
        /// </summary>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(1);
            frm.DataPopUp.ShowDialog();


            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtSupplier.Tag = frmDataPopUp.resultKey;
                txtSupplier.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + EscapeSql(frmDataPopUp.resultKey) + "'", "nama");
            }
        }


        /// <summary>
        /// Builds item rows from the minimum-stock grid after resetting the form to defaults, then
        /// recalculates totals. Source rows with an order quantity of 0 are skipped.
        /// </summary>
        private void LoadItemOrderFromStockMinimum()
        {
            SetDefaultValue();

            txtSupplier.Tag = _IDSupplierOrderStockMinim;
            txtSupplier.Text = FirebirdAccess.GetFieldResult("select NAMA from CARDS where NOINDEX = '" + EscapeSql(_IDSupplierOrderStockMinim) + "'", "nama");


            // Each source row needs QTYORDER and NOINDEX cells; a null NOINDEX throws on ToString.
            for (int i = 0; i < dgvOrderStockMinim.Rows.Count; i++)
            {
                if (MyConvert.ToDouble(dgvOrderStockMinim["QTYORDER", i].Value) == 0)
                    continue;

                dgvItemPembelian.Rows.Add();

                string idbarang = "", idsatuan = "", idPajakPembelian = "", idsatuanpengali = ""; double qtypengali = 0; String kodebarang = "", namabarang = "";
                double qtyOrder = MyConvert.ToDouble(dgvOrderStockMinim["QTYORDER", i].Value); string satuan = ""; double harga = 0, hargajual = 0, hargamaster = 0, diskon = 0, diskoncurrency = 0; String kodepajak = ""; double persenpajak = 0;
                String gudang = txtGudang.Text;
                // Requires txtGudang.Tag to be set by SetDefaultValue; a null Tag throws here.
                // Every row gets the same warehouse.
                string gudangID = txtGudang.Tag.ToString();

                string itemID = dgvOrderStockMinim["NOINDEX", i].Value.ToString();
                // Only active items that have both a unit and a purchase tax record match. With no
                // match, the loop below does not run, and the row is still added with empty IDs
                // and zero prices.
                System.Data.DataTable dt = FirebirdAccess.GetDataTable("select inv.noindex, inv.kode, inv.nama, inv.satuan as idsatuan, uom.kode as kodesatuan, inv.PAJAKPEMBELIAN as idPajakPembelian, pj.kodePAJAK as kodePajak, pj.pajak as nilaiPajak, inv.hargabeli, inv.hargajual, inv.hargabelimaster from inventory inv inner join uom on inv.satuan = uom.noindex inner join pajak pj on inv.PAJAKPEMBELIAN = pj.noindex where inv.NOINDEX = '" + EscapeSql(itemID) + "' and inv.ISACTIVE = 1 ");
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    idbarang = r["NOINDEX"].ToString();
                    idsatuan = r["IDSATUAN"].ToString();
                    idPajakPembelian = r["idPajakPembelian"].ToString();

                    idsatuanpengali = idsatuan;
                    qtypengali = 0;

                    kodebarang = r["KODE"].ToString();
                    namabarang = r["NAMA"].ToString();

                    satuan = r["KODESATUAN"].ToString();

                    harga = MyConvert.ToDouble(r["HARGABELI"]);
                    hargajual = MyConvert.ToDouble(r["HARGAJUAL"]);
                    hargamaster = MyConvert.ToDouble(r["HARGABELIMASTER"]);

                    diskon = 0;
                    diskoncurrency = 0;
                    kodepajak = r["KODEPAJAK"].ToString();
                    persenpajak = MyConvert.ToDouble(r["NILAIPAJAK"]);
                }


                // Indexing at Count - 2 assumes the grid keeps its trailing new-entry row, so the
                // row just added sits just above it. Each row gets a fresh detail key from the
                // PEMBELIAN_DETAIL counter.
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["NOINDEX"].Value = FirebirdAccess.GetTableNoindex("PEMBELIAN_DETAIL");
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDBARANG"].Value = idbarang;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDSATUAN"].Value = idsatuan;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDPAJAK"].Value = idPajakPembelian;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDGUDANG"].Value = gudangID;

                // The conversion unit starts as the item's own unit with a factor of 0.
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDSATUANPENGALI"].Value = idsatuanpengali;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYSATUANPENGALI"].Value = qtypengali;

                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["KODEBARANG"].Value = kodebarang;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["NAMABARANG"].Value = namabarang;

                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value = qtyOrder;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["SATUAN"].Value = satuan;
                // The price cell takes the master purchase price (HARGABELIMASTER).
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value = hargamaster;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGAJUAL"].Value = hargajual;

                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON"].Value = 0;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON_CURRENCY"].Value = 0;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["PAJAK"].Value = kodepajak;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["PERSENPAJAK"].Value = persenpajak;
                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["GUDANG"].Value = gudang;


                // The line total depends on the discount settings. Percentage mode: qty × price
                // minus DISKON percent of that, e.g. 10 × 5000 = 50000, and DISKON 10 gives 45000.
                // Currency mode subtracts DISKON_CURRENCY per unit times qty when
                // Pembelian_DiskonPer is 0, and once per line otherwise. Because this path sets
                // both discounts to 0, each branch yields qty × price.
                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                {
                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value))));
                        else
                            dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value))));
                    }
                    else
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)) - (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value)));
                        else
                            dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)) - (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON_CURRENCY"].Value)));
                    }
                }
                else
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)));
            }
            // Runs once, after all rows are added, so the document totals cover every copied line.
            HitungTotal();

        }

        private void frmPembelian_Shown(object sender, EventArgs e)
        {
            Debug.DebugTime("frmPembelian_Shown Start");

            // Column sorting is turned off for every column except the last, which keeps the row
            // order fixed.
            for (int i = 0; i < dgvItemPembelian.ColumnCount - 1; i++)
            {
                dgvItemPembelian.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }


            if (!_isEdited)
            {
                // New documents start in cash mode.
                cbTunai.SelectedIndex = 0;

                if (_isRunOrderFromStockMinimum)
                {
                    LoadItemOrderFromStockMinimum();
                }
                else
                {
                    // The flag keeps the payment handler from overwriting the purchase account if
                    // it runs while defaults are applied; the minimum-stock path does not set it.
                    _isLoadDataEdit = true;
                    SetDefaultValue();
                    _isLoadDataEdit = false;
                }
            }
            else
            {
                // Edit mode loads the helper data before the document itself.
                LoadDataPembantu();
                LoadDataPembelian();
            }
            // The Window menu entry takes the form's name and the title set in RunPembelian;
            // clicking it calls menuItem_Click.
            menuItem = new ToolStripMenuItem();
            menuItem.Name = this.Name;
            menuItem.Text = this.Text;
            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);

            menuItem.Click += new EventHandler(menuItem_Click);

            // The accounting tab is added back at the end of the tab list only for purchase and
            // purchase-return documents, and only when the accounting feature is on.
            if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
            {
                if (Fitur.UseAccounting)
                {
                    tabControl1.TabPages.Insert(tabControl1.TabPages.Count, tpAkuntansi);
                }
            }
            Debug.DebugTime("frmPembelian_Shown End");

        }

        /// <summary>
        /// These handlers are empty, so adding through the three binding sources runs no extra
        /// logic.
        /// </summary>
        private void gENJURBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {

        }

        private void pEMBELIANBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {

        }

        private void pEMBELIANDETAILBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking any cell calls the shared item-edit routine, whichever row or column was
        /// clicked.
        /// </summary>
        private void dgvItemPembelian_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClickItemPembelian();
        }
    }
}
