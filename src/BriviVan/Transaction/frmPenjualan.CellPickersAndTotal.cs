/*
 * Handles the sales-entry grid: double-clicking or pressing Enter on a cell opens the picker for
 * that cell's column and writes the chosen values back into the current row. The picker dialogs
 * return their choice through static fields on the popup classes, such as
 * frmPopUpPersediaan.noindex and frmDataPopUp.resultKey, which are read right after ShowDialog
 * returns OK. When an item is picked, its JSON lookup result is added to the form-level
 * DataTables, and most of the row's other cells are filled by single-value database queries built
 * from SqlValue-escaped strings. HitungTotal then sums the rows into the form's Total* fields and
 * the summary text boxes, with TambahPajakDanService adding each row's tax and service.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FastReport;
using Newtonsoft.Json.Linq;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// Returns "" for null and doubles each single quote, so that a value placed between quotes
        /// in the SQL strings below stays one literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Acts on the current cell according to its column name. Each column check is a separate
        /// if, but a cell belongs to only one column, so at most one branch does real work per
        /// call. Any exception in a branch is caught at the end and shown as a message box.
        /// </summary>
        private void DoubleClickItemPenjualan()
        {
            try
            {
                // A customer must be chosen before any cell action, because the price lookup
                // further down uses the customer groups golPelanggan and golPelanggan2.
                if (MyConvert.ToStr(txtPelanggan.Tag) == "")
                {
                    MessageBox.Show("Pelanggan Belum Di Isi.");
                    txtPelanggan.Focus();
                    return;

                }

                
               
                // Double-clicking the code cell either picks a stock item (first choice of cbTipe)
                // or picks an account for the row.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "KODEBARANG")
                {
                    if (cbTipe.SelectedIndex == 0)
                    {
                        // With expiry-date tracking on, items may only be added through the scan
                        // text box, so the picker is not opened at all.
                        if (Fitur.UseExDate)
                        {
                            MessageBox.Show("Tambah Item Dari TextBox " + defaulStr + ".");
                            txtItemScan.Focus();
                            return;
                        }
                        
                        // The picker is filtered by the warehouse in txtGudang.Tag. On OK, the
                        // chosen item's key is left in the static frmPopUpPersediaan.noindex and
                        // its warehouse in frmPopUpPersediaan.gudang, and every lookup below reads
                        // them.
                        frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
                        frm.PopUpPersediaan.RunDataPersediaan(MyConvert.ToStr(txtGudang.Tag));
                        frm.PopUpPersediaan.ShowDialog();
                        if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                        {
                            dgvItemPenjualan.EndEdit();


                            // Fetches the item's detail as JSON, keyed by warehouse and the item's
                            // KODE, which is found from the picked noindex.
                            var jsonStr = Persediaan.CariPersediaan(MyConvert.ToStr(txtGudang.Tag), FirebirdAccess.MyLookup("KODE", "inventory", "noindex", Data_Master.frmPopUpPersediaan.noindex));
                            

                            JObject j = JObject.Parse(jsonStr);

                            var tipeHasil = j["data"]["tipe"].ToString();

                            // Only a "rincian" result adds rows to the form's tables. Any other
                            // value of data.tipe leaves them unchanged, and the grid row is still
                            // filled below.
                            switch (tipeHasil)
                            {
                                case "rincian":
                                    DataTable dtItemPenjualan = mjson.toDataTable(j["data"]["item"]["detail_barang"].ToString());
                                    DataTable dtUomMulti = mjson.toDataTable(j["data"]["item"]["multi_satuan"].ToString());
                                    DataTable dtHargaJualMulti = mjson.toDataTable(j["data"]["item"]["multi_harga"].ToString());
                                    DataTable dtHargaJualTanggal = mjson.toDataTable(j["data"]["item"]["harga_tanggal"].ToString());

                                    // addDataTableRow takes each target table by ref and adds the
                                    // fetched rows, unit conversions, price tiers and dated prices
                                    // to the tables kept for the whole sale.
                                    addDataTableRow(dtItemPenjualan, ref dtPenjualanInv);
                                    addDataTableRow(dtUomMulti, ref dtPenjualanUomMulti);
                                    addDataTableRow(dtHargaJualMulti, ref dtPenjualanHargaJual);
                                    addDataTableRow(dtHargaJualTanggal, ref dtPenjualanHargaJualByTanggal);
                                    break;
                            }
                            #region 3 clear
                            // The code cell shows the inventory KODE, while IDBARANG holds the
                            // noindex key that the later queries use.
                            dgvItemPenjualan.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "inventory", "noindex", Data_Master.frmPopUpPersediaan.noindex);

                            dgvItemPenjualan["NAMABARANG", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.MyLookup("nama", "inventory", "noindex", Data_Master.frmPopUpPersediaan.noindex);

                            // Each pick gets a new PENJUALAN_DETAIL key, even when an item is
                            // re-picked on a row that already had one.
                            dgvItemPenjualan["NOINDEX", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetTableNoindex("PENJUALAN_DETAIL");

                            dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value = Data_Master.frmPopUpPersediaan.noindex;
                            

                            // Base selling price from inventory. The multi-price block below may
                            // replace it for the RETAIL and APOTEK editions.
                            dgvItemPenjualan["HARGA", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("select HARGAJUAL from inventory where noindex = '" + SqlValue(Data_Master.frmPopUpPersediaan.noindex) + "'", "HARGAJUAL");

                            // These defaults apply only when a cell is still null, so re-picking
                            // the item on a row keeps any surcharge, packaging or markup already
                            // typed in.
                            if (dgvItemPenjualan["TUSLAH", dgvItemPenjualan.CurrentRow.Index].Value == null)
                                dgvItemPenjualan["TUSLAH", dgvItemPenjualan.CurrentRow.Index].Value = 0;

                            if (dgvItemPenjualan["EMBALASE", dgvItemPenjualan.CurrentRow.Index].Value == null)
                                dgvItemPenjualan["EMBALASE", dgvItemPenjualan.CurrentRow.Index].Value = 0;

                            if (dgvItemPenjualan["MARKUP", dgvItemPenjualan.CurrentRow.Index].Value == null)
                                dgvItemPenjualan["MARKUP", dgvItemPenjualan.CurrentRow.Index].Value = 0;

                            // The unit, stock, tax, service, warehouse and category cells are each
                            // filled by their own query, matched by the picked item key and, for
                            // stock, also by the header warehouse.
                            dgvItemPenjualan["SATUAN", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("Select kode from uom where noindex = (select satuan from inventory where noindex = '" + SqlValue(Data_Master.frmPopUpPersediaan.noindex) + "')", "kode");
                            dgvItemPenjualan["STOCK", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("Select STOCK from STOCKPERGUDANG where KODEBARANG = '" + SqlValue(Data_Master.frmPopUpPersediaan.noindex) + "' AND GUDANG='" + SqlValue(MyConvert.ToStr(txtGudang.Tag)) + "'", "STOCK");
                            dgvItemPenjualan["IDSATUAN", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex = '" + SqlValue(Data_Master.frmPopUpPersediaan.noindex) + "'", "satuan");
                            dgvItemPenjualan["PAJAK", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("Select kodepajak from pajak where noindex = (select pajakpenjualan from inventory where noindex = '" + SqlValue(Data_Master.frmPopUpPersediaan.noindex) + "')", "kodepajak");
                            dgvItemPenjualan["IDPAJAK", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("select pajakpenjualan from inventory where noindex = '" + SqlValue(Data_Master.frmPopUpPersediaan.noindex) + "'", "pajakpenjualan");
                            dgvItemPenjualan["SERVICE", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("Select KODE from H_SERVICE where noindex = (select IDSERVICE from inventory where noindex = '" + SqlValue(Data_Master.frmPopUpPersediaan.noindex) + "')", "KODE");
                            dgvItemPenjualan["IDSERVICE", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("select IDSERVICE from inventory where noindex = '" + SqlValue(Data_Master.frmPopUpPersediaan.noindex) + "'", "IDSERVICE");
                            dgvItemPenjualan["IDGUDANG", dgvItemPenjualan.CurrentRow.Index].Value = Data_Master.frmPopUpPersediaan.gudang;
                            dgvItemPenjualan["GUDANG", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("Select KODEGUDANG from GUDANG where noindex = '" + SqlValue(Data_Master.frmPopUpPersediaan.gudang) + "'", "KODEGUDANG");

                            // Reads IDBARANG back from the row, which works only because it was
                            // set above from the same picked key.
                            dgvItemPenjualan["ISEXDATE", dgvItemPenjualan.CurrentRow.Index].Value =
                                FirebirdAccess.GetFieldResult(
                                "Select ISEXDATE from INVENTORY where noindex = '" +
                                SqlValue(dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString()) + "'",
                                "ISEXDATE");

                            dgvItemPenjualan["IDKATEGORI", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("Select KELOMPOK2 from INVENTORY_GROUP where noindex = (SELECT KELOMPOK FROM INVENTORY WHERE NOINDEX = '" + SqlValue(Data_Master.frmPopUpPersediaan.noindex) + "')", "KELOMPOK2");

                            // QTY must be set before the price lookup below, which calls ToString
                            // on the QTY cell and would throw on a null value. On a first pick the
                            // tier lookup therefore sees a quantity of 0.
                            if (dgvItemPenjualan["QTY", dgvItemPenjualan.CurrentRow.Index].Value == null)
                                dgvItemPenjualan["QTY", dgvItemPenjualan.CurrentRow.Index].Value = 0;

                            if (dgvItemPenjualan["DISKON", dgvItemPenjualan.CurrentRow.Index].Value == null)
                                dgvItemPenjualan["DISKON", dgvItemPenjualan.CurrentRow.Index].Value = 0;

                            if (dgvItemPenjualan["DISKON_CURRENCY", dgvItemPenjualan.CurrentRow.Index].Value == null)
                                dgvItemPenjualan["DISKON_CURRENCY", dgvItemPenjualan.CurrentRow.Index].Value = 0;

                            if (dgvItemPenjualan["QTYORDER", dgvItemPenjualan.CurrentRow.Index].Value == null)
                                dgvItemPenjualan["QTYORDER", dgvItemPenjualan.CurrentRow.Index].Value = 0;


                            // With multiple selling prices on, the price depends on item, customer
                            // groups, unit and quantity. Editions other than RETAIL and APOTEK
                            // keep the base price set above.
                            if (Fitur.UseMultiHargaJual)
                            {
                                double _CI_hargaCustom = 0;

                                switch (MFitur._POSEdition)
                                {
                                    case "RETAIL":
                                        _CI_hargaCustom = GetHargaJual(
                                                                dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString(),
                                                                golPelanggan,
                                                                golPelanggan2,
                                                                dgvItemPenjualan["IDSATUAN", dgvItemPenjualan.CurrentRow.Index].Value.ToString(),
                                                                MyConvert.ToDouble(dgvItemPenjualan["QTY", dgvItemPenjualan.CurrentRow.Index].Value.ToString())
                                                        );

                                        if (_CI_hargaCustom == 0)
                                        {
                                            _CI_hargaCustom = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select HARGAJUAL from inventory where noindex = '" + SqlValue(dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString()) + "'", "HARGAJUAL"));
                                        }

                                        dgvItemPenjualan["HARGA", dgvItemPenjualan.CurrentRow.Index].Value = _CI_hargaCustom;
                                        break;
                                    case "APOTEK":
                                        // The pharmacy edition also passes whether a prescription
                                        // is used, so GetHargaJual can choose a prescription
                                        // price.
                                        bool _gunakanResep = cbGunakanResep.Checked;


                                        _CI_hargaCustom = GetHargaJual(
                                                                 dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString(),
                                                                golPelanggan,
                                                                golPelanggan2,
                                                                dgvItemPenjualan["IDSATUAN", dgvItemPenjualan.CurrentRow.Index].Value.ToString(),
                                                                MyConvert.ToDouble(dgvItemPenjualan["QTY", dgvItemPenjualan.CurrentRow.Index].Value.ToString()),
                                                         _gunakanResep
                                                         );
                                        if (_CI_hargaCustom == 0)
                                            _CI_hargaCustom = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select HARGAJUAL from inventory where noindex = '" + SqlValue(dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString()) + "'", "HARGAJUAL"));

                                        dgvItemPenjualan["HARGA", dgvItemPenjualan.CurrentRow.Index].Value = _CI_hargaCustom;
                                        break;
                                }
                            }


                            // The row's cost (HPP1) comes from the purchase price or the cost
                            // price, depending on the Persediaan_HPPdariHargaBeli program setting.
                            double modalorder = 0;
                            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                                modalorder=MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargabeli from inventory where noindex='" + SqlValue(dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString()) + "'", "hargabeli"));
                            else
                                modalorder=MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargapokok from inventory where noindex='" + SqlValue(dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString()) + "'", "hargapokok"));

                            dgvItemPenjualan["HPP1", dgvItemPenjualan.CurrentRow.Index].Value = modalorder;
                            // The multiplying unit starts as the item's base unit with a factor of
                            // 1, so one entered unit is one base unit until another unit is picked
                            // in the SATUAN cell.
                            dgvItemPenjualan["IDSATUANPENGALI", dgvItemPenjualan.CurrentRow.Index].Value = dgvItemPenjualan["IDSATUAN", dgvItemPenjualan.CurrentRow.Index].Value.ToString();
                            dgvItemPenjualan["QTYSATUANPENGALI", dgvItemPenjualan.CurrentRow.Index].Value = 1;



                            // The serial-number menu entry is shown only when the picked item has
                            // isserial set to 1.
                            if (MyConvert.ToInt32(FirebirdAccess.MyLookup("isserial", "inventory", "noindex", Data_Master.frmPopUpPersediaan.noindex)) == 1)
                            {
                                masukkanNoSeriToolStripMenuItem.Visible = true;
                            }
                            else
                            {
                                masukkanNoSeriToolStripMenuItem.Visible = false;
                            }

                            // The compound-item menu entry needs both ISJASA and ISRAKITAN equal
                            // to "1" for the item in this row.
                            if (FirebirdAccess.MyLookup("ISJASA", "INVENTORY", "NOINDEX", dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString()) == "1" && FirebirdAccess.MyLookup("ISRAKITAN", "INVENTORY", "NOINDEX", dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString()) == "1")
                            {

                                masukkanItemRacikanToolStripMenuItem.Visible = true;
                            }
                            else
                            {
                                masukkanItemRacikanToolStripMenuItem.Visible = false;
                            }

                            #endregion
                        }
                    }
                    else
                    {

                        #region 1 Tampilkan Daftar Ke Acc
                        // In account mode the row takes the account code as both its code cell and
                        // IDBARANG, and the account name as its item name. No price or tax is
                        // filled.
                        frm.DataPopUp = new Data_Master.frmDataPopUp();
                        frm.DataPopUp.RunDataAkun();
                        frm.DataPopUp.ShowDialog(this);
                        if (frm.DataPopUp.DialogResult == DialogResult.OK)
                        {
                            dgvItemPenjualan.CurrentCell.Value = Data_Master.frmDataPopUp.resultKey;
                            dgvItemPenjualan["NAMABARANG", dgvItemPenjualan.CurrentRow.Index].Value = FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", Data_Master.frmDataPopUp.resultKey);
                            dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                        }
                        #endregion
                    }
                }
                // Clicking the compound-check cell opens the compound item entry for the current
                // row.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "ISRACIKCHECKED")
                {
                   
                    masukkanItemRacikan();
                }

                // Opens the unit picker for the row's item. If the grid has no rows, nothing
                // happens, and if the current row cannot be read, row 0 is used.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "SATUAN")
                {
                    int _currIndex = 0;
                    try
                    {
                        if (dgvItemPenjualan.Rows.Count < 1)
                            return;
                        _currIndex = dgvItemPenjualan.CurrentRow.Index;
                    }
                    catch
                    {
                        _currIndex = 0;
                    }

                    // The prescription flag is passed on so that the unit choice can use
                    // prescription pricing.
                    bool _gunakanResep = false;
                    if (cbGunakanResep.Checked)
                        _gunakanResep = true;
                    RunSatuan(_currIndex, dgvItemPenjualan.Rows[_currIndex].Cells["IDBARANG"].Value.ToString(),_gunakanResep);
                }

                // Picking a tax code copies the code, its key and its percentage into the row,
                // then recalculates the totals, which read PERSENPAJAK per row.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "PAJAK")
                {
                    frm.DataPopUp = new Data_Master.frmDataPopUp();
                    frm.DataPopUp.RunDataPajak();
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        double nilaiPajakPersen = 0;
                        // The tax is looked up by the chosen key. If several rows came back, the
                        // last one would be the one kept. If none came back, the row is left
                        // unchanged, but the totals are still recalculated.
                        DataTable dt = FirebirdAccess.GetDataTable("select * from pajak where noindex = '" + SqlValue(Data_Master.frmDataPopUp.resultKey) + "'");
                        foreach (DataRow dr in dt.Rows)
                        {
                            dgvItemPenjualan["IDPAJAK", dgvItemPenjualan.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                            dgvItemPenjualan["PAJAK", dgvItemPenjualan.CurrentRow.Index].Value = dr["KODEPAJAK"].ToString();
                            dgvItemPenjualan["PERSENPAJAK", dgvItemPenjualan.CurrentRow.Index].Value = MyConvert.ToDouble(dr["PAJAK"]);
                            nilaiPajakPersen = MyConvert.ToDouble(dr["PAJAK"]);
                        }

                        HitungTotal();
                    }
                }

                // The service column only shows a message. No picker opens and the row is left as
                // it is.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "SERVICE")
                {
                    MessageBox.Show("Service Belum di Update");
                }

                // The warehouse can be changed per row only when multi-warehouse mode is on. The
                // cell shows KODEGUDANG and IDGUDANG holds the key.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "GUDANG")
                {
                    if (!Fitur.MultiGudang)
                        return;
                    #region 1 Tampilkan Daftar Gudang
                    frm.DataPopUp = new Data_Master.frmDataPopUp();
                    frm.DataPopUp.RunDataGudang();
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        dgvItemPenjualan.CurrentCell.Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", Data_Master.frmDataPopUp.resultKey);
                        dgvItemPenjualan["IDGUDANG", dgvItemPenjualan.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                    }
                    #endregion
                }

                // Batch number and expiry date are picked together from the stock of this row's
                // item in this row's warehouse. For sales returns this step is skipped.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "BATCHNO"
                    || dgvItemPenjualan.CurrentCell.OwningColumn.Name == "EXDATE"
                  )
                {
                    if (_KelompokTrans == KelTrans.ReturPenjualan)
                        return;
                    #region 1 Tampilkan Daftar Expire Date
                    frm.DataPopUp = new Data_Master.frmDataPopUp();
                    frm.DataPopUp.RunDataExpireDate(dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString(), dgvItemPenjualan["IDGUDANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString());
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        double stoked = Data_Master.frmDataPopUp.stoked;
                        string batchno = Data_Master.frmDataPopUp.batchno;
                        DateTime ed = Data_Master.frmDataPopUp.ed;

                        // The chosen batch must hold at least the row quantity. For example, a QTY
                        // of 10 against a batch stock of 6 fails this check.
                        if (MyConvert.ToInt32(dgvItemPenjualan["QTY", dgvItemPenjualan.CurrentRow.Index].Value) > stoked)
                        {
                            MessageBox.Show("Stok Batchno dan Expiredate kurang dari jumlah yg di keluarkan", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // After the message, the method calls itself. The current cell is
                            // still the batch or expiry cell, so the picker opens again until a
                            // batch with enough stock is chosen or the dialog is cancelled.
                            DoubleClickItemPenjualan();
                        }
                        else
                        {
                            dgvItemPenjualan["EXDATE", dgvItemPenjualan.CurrentRow.Index].Value = ed;
                            dgvItemPenjualan["BATCHNO", dgvItemPenjualan.CurrentRow.Index].Value = batchno;
                            dgvItemPenjualan["STOCKED", dgvItemPenjualan.CurrentRow.Index].Value = stoked;
                        }

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the grid. Enter does the same as a double-click and Delete
        /// removes the row through the menu item.
        /// </summary>
        private void dgvItemPenjualan_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress stops the grid's own handling of Enter, which would otherwise move
            // the current cell down a row before or after the picker runs.
            if (e.KeyCode == Keys.Return)
            {
                DoubleClickItemPenjualan();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Using PerformClick keeps the row removal in the menu item's handler.
                hapusBarisToolStripMenuItem.PerformClick();
                e.SuppressKeyPress = true;
            }
            else
            {
                // Pressing Up on the first row, or F2 on any row, moves focus back to the scan box
                // so the next item can be scanned.
                if (e.KeyCode == Keys.Up && dgvItemPenjualan.CurrentRow.Index == 0)
                {
                    txtItemScan.Focus();
                }

                if (e.KeyCode == Keys.F2)
                {
                    txtItemScan.Focus();
                }
            }
        }

        /// <summary>
        /// Shows the value as currency text in the QTYORDER, QTY, HARGA, DISKON, DISKON_CURRENCY,
        /// TOTAL, TUSLAH, MARKUP and EMBALASE columns. Other columns are left as they are.
        /// </summary>
        private void dgvItemPenjualan_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Read through the negation, the test is true when the column is one of the eight
                // listed columns, or is EMBALASE.
                if (!(e.ColumnIndex != dgvItemPenjualan.Columns["QTYORDER"].Index && e.ColumnIndex != dgvItemPenjualan.Columns["QTY"].Index && e.ColumnIndex != dgvItemPenjualan.Columns["HARGA"].Index &&
                    e.ColumnIndex != dgvItemPenjualan.Columns["DISKON"].Index && e.ColumnIndex != dgvItemPenjualan.Columns["DISKON_CURRENCY"].Index && e.ColumnIndex != dgvItemPenjualan.Columns["TOTAL"].Index &&
                    e.ColumnIndex != dgvItemPenjualan.Columns["TUSLAH"].Index && e.ColumnIndex != dgvItemPenjualan.Columns["MARKUP"].Index) || e.ColumnIndex == dgvItemPenjualan.Columns["EMBALASE"].Index
              )

                {
                    try
                    {
                        // The currency pattern comes from MyFunction.FormatCurr(). If the value
                        // cannot be converted, the inner catch leaves it unformatted, and the
                        // outer catch does the same for any other exception.
                        e.Value = MyConvert.ToDouble(e.Value).ToString(MyFunction.FormatCurr());

                    }
                    catch
                    {
                    }
                }



            }
            catch
            {
            }
        }
        #region Hitung Total

        /// <summary>
        /// Adds the tax and service of grid row i to TotalPajak and TotalService, for HitungTotal
        /// and for each invoice of a sale split by category.
        /// </summary>
        private void TambahPajakDanService(int i)
        {
            // Each percentage and the row TOTAL are read from the grid cells, so a blank cell
            // counts as 0 through MyConvert.
            double nilaiPajakPersen = MyConvert.ToDouble(dgvItemPenjualan["PERSENPAJAK", i].Value);
            double nilaiServicePersen = MyConvert.ToDouble(dgvItemPenjualan["PERSENSERVICE", i].Value);
            double total = MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value);

            // When selling prices already include tax and service, each share is taken back out of
            // TOTAL. For example, 110 at 10% tax gives 110 − 110/1.1 = 10. Tax and service are
            // each worked out from the full TOTAL: 115 with 10% tax and 5% service gives about
            // 10.45 and 5.48.
            if (isHargaJualIncTaxService)
            {
                TotalPajak += total - (total / ((100 + nilaiPajakPersen) / 100));
                TotalService += total - (total / ((100 + nilaiServicePersen) / 100));
            }
            else
            {
                // When prices exclude tax and service, these are added on top of TOTAL, e.g. 100
                // at 10% gives 10.
                TotalPajak += MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value) * (nilaiPajakPersen / 100);
                TotalService += MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value) * (nilaiServicePersen / 100);
            }
        }

        /// <summary>
        /// Recomputes all totals from the grid rows and writes them to the summary text boxes. It
        /// is called, for example, after the tax of a row is changed.
        /// </summary>
        private void HitungTotal()
        {
            Debug.DebugTime("HitungTotal START");

            
            try
            {
                // Every run resets the six fields before summing, so totals always come from the
                // current grid and never build up across calls.
                TotalSubPenjualan = 0;
                TotalPajak = 0;
                TotalService = 0;
                TotalTuslah = 0;
                TotalEmbalase = 0;
                TotalMarkup = 0;

                // The loop stops before the last grid row, so that row is never part of the
                // totals.
                for (int i = 0; i < dgvItemPenjualan.Rows.Count - 1; i++)
                {
                    string _CI_idpajak = MyConvert.ToStr(dgvItemPenjualan["IDPAJAK", i].Value);
                    string _CI_idservice = MyConvert.ToStr(dgvItemPenjualan["IDSERVICE", i].Value);

                    
                    TotalSubPenjualan += MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value);

                    TambahPajakDanService(i);


                    // Surcharge and packaging are added as they stand per row, while markup is per
                    // unit. For example, a markup of 500 with a quantity of 3 adds 1500. Sales
                    // orders multiply by QTYORDER and other transactions by QTY.
                    if (_KelompokTrans == KelTrans.OrderPenjualan)
                    {
                        TotalTuslah += MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", i].Value);
                        TotalEmbalase += MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", i].Value);
                        TotalMarkup += MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", i].Value) * MyConvert.ToDouble(dgvItemPenjualan["MARKUP", i].Value);
                    }
                    else
                    {
                        TotalTuslah += MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", i].Value);
                        TotalEmbalase += MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", i].Value);
                        TotalMarkup += MyConvert.ToDouble(dgvItemPenjualan["QTY", i].Value) * MyConvert.ToDouble(dgvItemPenjualan["MARKUP", i].Value);
                    }
                }


                // The markup total is summed above, but none of these fields shows it, and it is
                // not part of the grand total.
                txtSubTotal.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalSubPenjualan));
                txtTotalPajak.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalPajak));
                txtTotalService.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalService));
                txtTotalTuslah.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalTuslah));
                txtTotalEmbalase.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalEmbalase));

                // Grand total = subtotal + other costs + doctor commission − discount, plus tax
                // and service only when prices exclude them. For example, 100000 + 2000 + 0 − 7000
                // + 10000 tax + 5000 service = 110000.
                if (isHargaJualIncTaxService)
                    txtTotalPenjualan.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                else
                    txtTotalPenjualan.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) + Convert.ToDouble(TotalPajak) + Convert.ToDouble(TotalService) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
            }
            catch
            {
                // A failing row lands here partway through the loop. The fields then show the
                // sums of the rows before it, not zeros. A row without TOTAL counts as zero above
                // and does not fail.
                txtSubTotal.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalSubPenjualan));
                txtTotalPajak.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalPajak));
                txtTotalService.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalService));
                txtTotalTuslah.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalTuslah));
                txtTotalEmbalase.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalEmbalase));

                if (isHargaJualIncTaxService)
                    txtTotalPenjualan.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                else
                    txtTotalPenjualan.Text = MyFunction.FormatCurr(Convert.ToDouble(TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) + Convert.ToDouble(TotalPajak) + Convert.ToDouble(TotalService) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));

            }
            Debug.DebugTime("HitungTotal END");
        }

        #endregion
    }
}
