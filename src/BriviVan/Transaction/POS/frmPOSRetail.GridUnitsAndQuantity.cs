/*
 * Builds the sale-line grid of the point-of-sale form and handles the unit and quantity edits made
 * on its rows. SetDataGrid rebuilds every column and then shows, hides or locks each one according
 * to program settings, the edition string and the transaction group. A unit price comes from
 * GetHargaJual using the customer group values; when that gives zero, the price falls back to a
 * base price times a unit conversion quantity, less discGol percent. RunSatuan and MasukkanJumlah
 * open modal dialogs, copy the chosen values into the row's hidden columns, recompute that row and
 * then the grand total, and reset isKeydown. HapusDetailBarang drops the rows cached for one item
 * from four in-memory tables and resets the info panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BriviVan.Data_Master;
using BriviVan.Components;
using System.Collections.Generic;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        #region DATAGRID & HEADER CONFIG

        /// <summary>
        /// Builds the grid in a fixed order: add the columns, set number formats and alignment, set
        /// read-only flags, then set visibility. Each later step finds its column by the Name given
        /// at Add, so these names must match the names the other methods read, such as IDBARANG,
        /// IDSATUAN, QTYSATUANPENGALI and ISJASA.
        /// </summary>
        private void SetDataGrid()
        {
            // Clearing first lets this method run again to rebuild the grid, instead of adding a
            // second copy of every column.
            dgvItemPenjualan.Columns.Clear();
            // The image column is created as an object and named only after it is added, which is
            // why its header is set through a lookup on the same line as the Name assignment.
            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();

            // The expiry column is a custom calendar column type. It gets the Name EXDATE before
            // it is added, so the later lookups by EXDATE find it.
            MDataGridView.CalendarColumn expirationColumn = new MDataGridView.CalendarColumn();
            expirationColumn.Name = "EXDATE";
            expirationColumn.HeaderText = "Expire Date";

            // Add columns to control
            dgvItemPenjualan.Columns.Add("NOINDEX", "NOINDEX");
            // Columns added by name and header text appear in the order added, so the visible
            // order on screen follows this list.
            dgvItemPenjualan.Columns.Add("KODEBARANG", "Kode Barang");
            dgvItemPenjualan.Columns.Add("NAMABARANG", "Nama Barang");
            dgvItemPenjualan.Columns.Add("QTYORDER", "Order");
            dgvItemPenjualan.Columns.Add("QTY", "Jumlah");
            dgvItemPenjualan.Columns.Add("SATUAN", "Satuan[F8]");
            dgvItemPenjualan.Columns.Add("STOCK", "Stok");
            // The image column takes its position here, between STOCK and HARGA, even though its
            // Name is assigned on the next line.
            dgvItemPenjualan.Columns.Add(imageColumn);
            imageColumn.Name = "ISRACIKCHECKED"; dgvItemPenjualan.Columns["ISRACIKCHECKED"].HeaderText = "Racik ?";
            dgvItemPenjualan.Columns.Add("HARGA", "Harga");
            dgvItemPenjualan.Columns.Add("TUSLAH", "Tuslah");
            dgvItemPenjualan.Columns.Add("EMBALASE", "Embalase");
            dgvItemPenjualan.Columns.Add("MARKUP", "Markup");
            dgvItemPenjualan.Columns.Add("DISKON", "Disc. (%)");
            // The currency symbol is read into the header only when the grid is built, so a later
            // change of symbol shows only after this method runs again.
            dgvItemPenjualan.Columns.Add("DISKON_CURRENCY", "Disc. ("+Variables.DefaultCurrencySymbol+")");
            dgvItemPenjualan.Columns.Add("PAJAK", "Pajak");
            dgvItemPenjualan.Columns.Add("SERVICE", "Service");
            dgvItemPenjualan.Columns.Add("GUDANG", "Gudang");
            dgvItemPenjualan.Columns.Add("KETERANGAN", "Keterangan");
            dgvItemPenjualan.Columns.Add("BATCHNO", "Batch NO");
            // EXDATE comes right after BATCHNO, so the two batch columns sit side by side when
            // they are shown.
            dgvItemPenjualan.Columns.Add(expirationColumn);
            dgvItemPenjualan.Columns.Add("TOTAL", "Total");
            // From IDBARANG onward the columns hold keys, flags and conversion data for each line.
            // Most are hidden below, and the unit, quantity and delete methods read them by name.
            dgvItemPenjualan.Columns.Add("IDBARANG", "IDBARANG");
            dgvItemPenjualan.Columns.Add("IDSATUAN", "IDSATUAN");
            dgvItemPenjualan.Columns.Add("IDPAJAK", "IDPAJAK");
            dgvItemPenjualan.Columns.Add("IDSERVICE", "IDSERVICE");
            dgvItemPenjualan.Columns.Add("IDGUDANG", "IDGUDANG");
            dgvItemPenjualan.Columns.Add("IDCURRENCY", "IDCURRENCY");
            dgvItemPenjualan.Columns.Add("QTYSATUANPENGALI", "QTYPENGALI");
            dgvItemPenjualan.Columns.Add("IDSATUANPENGALI", "IDSATUANPENGALI");
            dgvItemPenjualan.Columns.Add("ISRACIK", "ISRACIK");
            dgvItemPenjualan.Columns.Add("KODESCAN", "KODESCAN");
            dgvItemPenjualan.Columns.Add("ISSERIAL", "ISSERIAL");
            dgvItemPenjualan.Columns.Add("IDKELOMPOK", "IDKELOMPOK");
            dgvItemPenjualan.Columns.Add("ITEMBONUS", "ITEMBONUS");
            dgvItemPenjualan.Columns.Add("PERSENPAJAK", "PERSENPAJAK");
            dgvItemPenjualan.Columns.Add("PERSENSERVICE", "PERSENSERVICE");
            dgvItemPenjualan.Columns.Add("ISNONPOIN", "ISNONPOIN");
            dgvItemPenjualan.Columns.Add("ISJASA", "ISJASA");
            dgvItemPenjualan.Columns.Add("HPP1", "HPP1");
            dgvItemPenjualan.Columns.Add("ISEXDATE", "ISEXDATE");
            dgvItemPenjualan.Columns.Add("ISRAKITAN", "ISRAKITAN");
            dgvItemPenjualan.Columns.Add("IDKATEGORI", "IDKATEGORI");
            dgvItemPenjualan.Columns.Add("STOCKED", "STOCKED");
            dgvItemPenjualan.Columns.Add("HARGA_ECER", "HARGA_ECER");

            // Setup column format
            dgvItemPenjualan.Columns["QTYORDER"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            // Quantity and stock columns use the same numeric format string as the money columns,
            // so all of them display the same way.
            dgvItemPenjualan.Columns["QTY"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["HARGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["DISKON"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["DISKON_CURRENCY"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["TUSLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["EMBALASE"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["MARKUP"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPenjualan.Columns["STOCK"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            // Setup Header Alignment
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

            // Read Only Property
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanKode"))
                dgvItemPenjualan.Columns["KODEBARANG"].Visible = true;
            else dgvItemPenjualan.Columns["KODEBARANG"].Visible = false;

            // Almost every visible column is locked here. QTY and QTYORDER are unlocked only for
            // specific transaction groups in the switch on _KelompokTrans, and grid edits
            // otherwise go through the unit and quantity dialogs.
            dgvItemPenjualan.Columns["KODEBARANG"].ReadOnly = true;
            dgvItemPenjualan.Columns["NAMABARANG"].ReadOnly = true;
            dgvItemPenjualan.Columns["SATUAN"].ReadOnly = true;
            dgvItemPenjualan.Columns["TOTAL"].ReadOnly = true;
            dgvItemPenjualan.Columns["ISRACIKCHECKED"].ReadOnly = true;
            dgvItemPenjualan.Columns["PAJAK"].ReadOnly = true;
            dgvItemPenjualan.Columns["SERVICE"].ReadOnly = true;
            dgvItemPenjualan.Columns["GUDANG"].ReadOnly = true;
            dgvItemPenjualan.Columns["STOCK"].ReadOnly = true;
            dgvItemPenjualan.Columns["QTY"].ReadOnly = true;
            dgvItemPenjualan.Columns["QTYORDER"].ReadOnly = true;
            dgvItemPenjualan.Columns["HARGA"].ReadOnly = true;
            dgvItemPenjualan.Columns["DISKON"].ReadOnly = true;
            dgvItemPenjualan.Columns["DISKON_CURRENCY"].ReadOnly = true;
            dgvItemPenjualan.Columns["BATCHNO"].ReadOnly = true;
            dgvItemPenjualan.Columns["EXDATE"].ReadOnly = true;

            if (!UserAkses.Penjualan_RubahHargaJual)
            {
                dgvItemPenjualan.Columns["HARGA"].ReadOnly = true;
            }

            // Setup Visible
            dgvItemPenjualan.Columns["NOINDEX"].Visible = false;
            // ISRACIKCHECKED starts visible. The edition switch that follows may hide it again.
            dgvItemPenjualan.Columns["ISRACIKCHECKED"].Visible = true;
            dgvItemPenjualan.Columns["IDBARANG"].Visible = false;
            dgvItemPenjualan.Columns["IDSATUAN"].Visible = false;
            dgvItemPenjualan.Columns["IDPAJAK"].Visible = false;
            dgvItemPenjualan.Columns["IDSERVICE"].Visible = false;
            dgvItemPenjualan.Columns["IDGUDANG"].Visible = false;
            dgvItemPenjualan.Columns["IDCURRENCY"].Visible = false;
            dgvItemPenjualan.Columns["IDSATUANPENGALI"].Visible = false;
            dgvItemPenjualan.Columns["ISRACIK"].Visible = false;
            dgvItemPenjualan.Columns["KODESCAN"].Visible = false;
            dgvItemPenjualan.Columns["ISSERIAL"].Visible = false;
            dgvItemPenjualan.Columns["IDKELOMPOK"].Visible = false;
            dgvItemPenjualan.Columns["ITEMBONUS"].Visible = false;
            dgvItemPenjualan.Columns["PERSENPAJAK"].Visible = false;
            dgvItemPenjualan.Columns["PERSENSERVICE"].Visible = false;
            dgvItemPenjualan.Columns["ISNONPOIN"].Visible = false;
            dgvItemPenjualan.Columns["ISJASA"].Visible = false;
            dgvItemPenjualan.Columns["HPP1"].Visible = false;
            dgvItemPenjualan.Columns["ISEXDATE"].Visible = false;
            dgvItemPenjualan.Columns["ISRAKITAN"].Visible = false;
            dgvItemPenjualan.Columns["IDKATEGORI"].Visible = false;
            dgvItemPenjualan.Columns["STOCKED"].Visible = false;
            dgvItemPenjualan.Columns["HARGA_ECER"].Visible = false;

            // Only the strings APOTEK and RETAIL are handled. With any other edition value the
            // racik image column stays visible, and TUSLAH, EMBALASE and MARKUP keep the default
            // visibility of a newly added column.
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

            // BATCHNO and EXDATE are shown or hidden together, following one feature flag.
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

            // Both discount columns are hidden first so that at most one of them is shown. For
            // example, with TampilkanDiskon on and DiskonDalam 0, only the percent column shows;
            // with any other DiskonDalam value, only the currency column shows; with
            // TampilkanDiskon off, neither shows.
            dgvItemPenjualan.Columns["DISKON_CURRENCY"].Visible = false;
            dgvItemPenjualan.Columns["DISKON"].Visible = false;
            // The else belongs to the inner if, so when the show-discount setting is false nothing
            // further happens and both columns stay hidden.
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                    dgvItemPenjualan.Columns["DISKON"].Visible = true;
                else
                    dgvItemPenjualan.Columns["DISKON_CURRENCY"].Visible = true;
            // Stock, warehouse, note, tax and service columns each follow their own boolean
            // setting, one to one.
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanStock")) dgvItemPenjualan.Columns["STOCK"].Visible = true;
            else dgvItemPenjualan.Columns["STOCK"].Visible = false;
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanGudang")) dgvItemPenjualan.Columns["GUDANG"].Visible = true;
            else dgvItemPenjualan.Columns["GUDANG"].Visible = false;
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanKeterangan")) dgvItemPenjualan.Columns["KETERANGAN"].Visible = true;
            else dgvItemPenjualan.Columns["KETERANGAN"].Visible = false;
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanPajak")) dgvItemPenjualan.Columns["PAJAK"].Visible = true;
            else dgvItemPenjualan.Columns["PAJAK"].Visible = false;
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanService")) dgvItemPenjualan.Columns["SERVICE"].Visible = true;
            else dgvItemPenjualan.Columns["SERVICE"].Visible = false;

            // The transaction group decides which quantity column the user sees and edits. Groups
            // other than these three keep QTY and QTYORDER read-only, with the visibility set
            // earlier.
            switch (_KelompokTrans)
            {
                // For a cash sale QTY stays read-only, so quantity changes go through
                // MasukkanJumlah. QTYORDER shows only when the matching setting is on.
                case (int)eKelompokTransaksi.PenjualanTunai:
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanOrder")) dgvItemPenjualan.Columns["QTYORDER"].Visible = true;
                    else dgvItemPenjualan.Columns["QTYORDER"].Visible = false;
                    dgvItemPenjualan.Columns["QTY"].Visible = true;
                    dgvItemPenjualan.Columns["QTYSATUANPENGALI"].Visible = false;
                    break;
                // In a return, QTY is the only quantity column that can be edited in the grid, and
                // its header is renamed to show it holds the returned amount.
                case (int)eKelompokTransaksi.PenjualanRetur:
                    dgvItemPenjualan.Columns["QTYORDER"].Visible = false;
                    dgvItemPenjualan.Columns["QTY"].ReadOnly = false;
                    dgvItemPenjualan.Columns["QTY"].Visible = true;
                    dgvItemPenjualan.Columns["QTY"].HeaderText = "Jumlah Retur";
                    dgvItemPenjualan.Columns["QTYSATUANPENGALI"].Visible = false;
                    break;
                // For a delivery order the user enters QTYORDER directly, and QTY is both hidden
                // and locked.
                case (int)eKelompokTransaksi.PenjualanDO:
                    dgvItemPenjualan.Columns["QTYORDER"].ReadOnly = false;
                    dgvItemPenjualan.Columns["QTYORDER"].Visible = true;
                    dgvItemPenjualan.Columns["QTY"].ReadOnly = true;
                    dgvItemPenjualan.Columns["QTY"].Visible = false;
                    dgvItemPenjualan.Columns["QTYSATUANPENGALI"].Visible = false;
                    break;
            }

            // atur Fillweight kolom2
            dgvItemPenjualan.Columns["ISRACIKCHECKED"].FillWeight = 50;
            dgvItemPenjualan.Columns["KODEBARANG"].FillWeight = 100;
            dgvItemPenjualan.Columns["NAMABARANG"].FillWeight = 150;
            dgvItemPenjualan.Columns["QTYORDER"].FillWeight = 75;
            dgvItemPenjualan.Columns["QTY"].FillWeight = 50;
            dgvItemPenjualan.Columns["SATUAN"].FillWeight = 60;
            dgvItemPenjualan.Columns["STOCK"].FillWeight = 50;
            dgvItemPenjualan.Columns["HARGA"].FillWeight = 100;
            dgvItemPenjualan.Columns["DISKON"].FillWeight = 75;
            dgvItemPenjualan.Columns["DISKON_CURRENCY"].FillWeight = 75;
            dgvItemPenjualan.Columns["PAJAK"].FillWeight = 50;
            dgvItemPenjualan.Columns["SERVICE"].FillWeight = 50;
            dgvItemPenjualan.Columns["GUDANG"].FillWeight = 100;
            dgvItemPenjualan.Columns["KETERANGAN"].FillWeight = 150;
            dgvItemPenjualan.Columns["TOTAL"].FillWeight = 100;
        }

        #endregion

        #region EVENT TEXTBOX ITEMSCAN

        /// <summary>
        /// A click moves the caret to the start only while the box still holds defaulStr. Any other
        /// text keeps the caret where the click put it.
        /// </summary>
        private void txtItemScan_Click(object sender, EventArgs e)
        {
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.SelectionStart = 0;
            }
        }

        /// <summary>
        /// On entering the scan box the caret always goes to the start, and the grid selection is
        /// cleared so no row stays highlighted while scanning.
        /// </summary>
        private void txtItemScan_Enter(object sender, EventArgs e)
        {
            txtItemScan.SelectionStart = 0;
            dgvItemPenjualan.ClearSelection();
        }
        #endregion

        #region HITUNG PRICE & STOCK

        /// <summary>
        /// Returns a unit price for an item. Entry by code or serial uses idSatuan, and entry by
        /// barcode uses idSatuanBarcode. The quantity is parsed from txtQTY rather than passed in,
        /// and hjual is the fallback base price. For example, with a barcode, hjual 5000,
        /// qtySatuanBarcode 12 and discGol 10, the fallback gives 60000 − 6000 = 54000.
        /// </summary>
        private double GetHargaJualRacikan(string idProduct, string idSatuan, bool UseKodeBarang,bool UseSerial, bool UseBarcode, string idSatuanBarcode, double qtySatuanBarcode, double hjual)
        {
            double result = 0;

            try
            {
                // With multi-price on, the price depends on the edition and the customer groups.
                // With it off, the price is read straight from the inventory table and discGol is
                // not applied.
                if (Fitur.UseMultiHargaJual)
                {
                    switch (MFitur._POSEdition)
                    {
                        case "RETAIL":
                            // Code or serial entry is checked before barcode entry, so if both
                            // flags are set the idSatuan price is used. If no flag is set, result
                            // stays 0 and the fallback below also leaves it at 0.
                            if (UseKodeBarang || UseSerial)//jika input barang tidak menggunakan barcode
                            {
                                result = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuan, MyConvert.ToDouble(txtQTY.Text));
                            }
                            else if (UseBarcode)//jika input barang menggunakan barcode
                            {
                                result = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuanBarcode, MyConvert.ToDouble(txtQTY.Text));
                            }
                            //jika harga by satuan qty sesuai stg penjualan bernilai 0, maka harga akan ikut hargasatuan terkecil dg qty disesuaikan dg konversi satuanya
                            if (result == 0)
                            {
                                if (UseKodeBarang || UseSerial) result = hjual;
                                else if (UseBarcode) result = (hjual * qtySatuanBarcode);
                                // The group discount is taken off only on the fallback price,
                                // never on a price that GetHargaJual returned.
                                if (discGol > 0) result -= result * discGol / 100;
                            }
                            break;
                        case "APOTEK":
                            // The pharmacy edition passes the prescription checkbox state as an
                            // extra argument, so prescription and non-prescription sales can price
                            // differently.
                            bool Resep = cbGunakanResep.Checked;
                            if (UseKodeBarang || UseSerial)
                            {
                                result = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuan, MyConvert.ToDouble(txtQTY.Text), Resep);
                            }
                            else if (UseBarcode)
                            {
                                result = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuanBarcode, MyConvert.ToDouble(txtQTY.Text), Resep);
                            }
                            //jika harga by satuan qty sesuai stg penjualan bernilai 0, maka harga akan ikut hargasatuan terkecil dg qty disesuaikan dg konversi satuanya
                            if (result == 0)
                            {
                                if (UseKodeBarang || UseSerial) result = hjual;
                                else if (UseBarcode) result = (hjual * qtySatuanBarcode);
                                if (discGol > 0) result -= result * discGol / 100;
                            }
                            break;
                    }
                }
                else
                {
                    // Single quotes are doubled before the id is put inside the SQL string
                    // literal, and a null id becomes an empty string.
                    string safeIdProduct = (idProduct ?? "").Replace("'", "''");
                    // Both branches run the same query. Barcode entry multiplies the stored price
                    // by the barcode unit's conversion quantity.
                    if (UseKodeBarang || UseSerial) result = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargajual from inventory where noindex='" + safeIdProduct + "'", "hargajual"));
                    else if (UseBarcode) result = (MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargajual from inventory where noindex='" + safeIdProduct + "'", "hargajual")) * qtySatuanBarcode);
                }
            }
            catch (Exception)
            {
                // Any exception, such as a failed parse or a failed query, yields 0, which is the
                // same value the caller sees when no price was found. An edition other than RETAIL
                // or APOTEK under multi-price also returns 0.
                result = 0;
            }

            return result;
        }

        #endregion

        #region KEYDOWN - VISI & SATUAN
        /// <summary>
        /// Shows the unit picker for one item and, when the user confirms with OK, writes the
        /// chosen unit into the row, reprices the row and recomputes it. The chosen unit id is read
        /// from frmDataPopUp.resultKey after the dialog closes.
        /// </summary>
        private void RunSatuan(int _rowindex, string IDBarang, string _idCust, bool _isResep)
        {
            double Harga = 0.00;
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataMultiSatuan(dtPOSInv, dtPOSUomMulti, IDBarang);
            frm.DataPopUp.ShowDialog(this);
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Lookups run on copies of the cached tables. IDBarang must be present in
                // dtPOSInv, because result[0] supplies the base unit and base price on the
                // fallback paths.
                DataTable tbInventory = dtPOSInv.Copy();
                DataRow[] result = tbInventory.Select("NOINDEX = '" + IDBarang + "'");
                // With multi-unit on but dtPOSUomMulti empty, no unit column is written, yet the
                // price is still recomputed for resultKey below.
                if (Fitur.UseMultiSatuan)
                {
                    if (dtPOSUomMulti.Rows.Count > 0)
                    {
                        DataTable tbSatuanPengali = dtPOSUomMulti.Copy();
                        // Looks for the conversion row that matches both this item and the chosen
                        // unit.
                        DataRow[] satuanRows = tbSatuanPengali.Select("IDBARANG = '" + IDBarang + "' and IDSATUAN = '" + frmDataPopUp.resultKey + "'");
                        if (satuanRows.Length > 0)
                        {
                            // If several rows match, each one overwrites the same cells, so the
                            // last matching row wins.
                            foreach (DataRow row1 in satuanRows)
                            {
                                dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUANPENGALI"].Value = row1["IDSATUANPENGALI"].ToString();
                                dgvItemPenjualan.Rows[_rowindex].Cells["QTYSATUANPENGALI"].Value = MyConvert.ToDouble(row1["QTYSATUANPENGALI"].ToString());
                                dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUAN"].Value = row1["IDSATUAN"].ToString();
                                dgvItemPenjualan.Rows[_rowindex].Cells["SATUAN"].Value = row1["KODE_SATUAN"].ToString();
                            }
                        }
                        else
                        {
                            // When the chosen unit has no conversion row, the row keeps the item's
                            // base unit from inventory, stores the chosen key as IDSATUANPENGALI
                            // and sets a multiplier of 1.
                            dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUAN"].Value = result[0]["IDSATUAN"].ToString();
                            dgvItemPenjualan.Rows[_rowindex].Cells["SATUAN"].Value = result[0]["KODE_SATUAN"].ToString();
                            dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUANPENGALI"].Value = frmDataPopUp.resultKey;
                            dgvItemPenjualan.Rows[_rowindex].Cells["QTYSATUANPENGALI"].Value = 1;
                        }
                    }
                }
                else
                {
                    dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUAN"].Value = result[0]["IDSATUAN"].ToString();
                    dgvItemPenjualan.Rows[_rowindex].Cells["SATUAN"].Value = result[0]["KODE_SATUAN"].ToString();
                    dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUANPENGALI"].Value = frmDataPopUp.resultKey;
                    dgvItemPenjualan.Rows[_rowindex].Cells["QTYSATUANPENGALI"].Value = 1;
                }
                // The absolute value is used so that a negative quantity, as on a return line, is
                // priced the same way as a positive one.
                double qtyB = MyConvert.ToDouble(dgvItemPenjualan.Rows[_rowindex].Cells["QTY"].Value);
                // harga
                switch (MFitur._POSEdition)
                {
                    case "RETAIL":
                        Harga = GetHargaJual(IDBarang, golPelanggan, golPelanggan2, frmDataPopUp.resultKey, Math.Abs(qtyB));
                        break;
                    case "APOTEK":
                        if (_isResep)
                        {
                            // In the pharmacy edition the _isResep argument, not the checkbox,
                            // selects the prescription price.
                            Harga = GetHargaJual(IDBarang, golPelanggan, golPelanggan2, frmDataPopUp.resultKey, Math.Abs(qtyB), true);
                        }
                        else
                        {
                            Harga = GetHargaJual(IDBarang, golPelanggan, golPelanggan2, frmDataPopUp.resultKey, Math.Abs(qtyB), false);
                        }
                        break;
                }
                // Fallback when no unit price exists: the inventory HARGA_JUAL times the row's
                // multiplier, less discGol percent. For example, 2500 × 12 = 30000, and with
                // discGol 5 that becomes 28500.
                if (Harga==0)
                {
                    Harga = MyConvert.ToDouble(result[0]["HARGA_JUAL"]) * MyConvert.ToDouble(dgvItemPenjualan.Rows[_rowindex].Cells["QTYSATUANPENGALI"].Value);
                    if (discGol > 0) Harga -= Harga * discGol / 100;
                }
                dgvItemPenjualan.Rows[_rowindex].Cells["HARGA"].Value = Harga;


                // The row total is recomputed before the grand total below, so the grand total
                // includes the new price.
                HitungTotalBaris(_rowindex);
            }

            // isKeydown is reset and the grand total recomputed even when the picker was
            // cancelled.
            isKeydown = false;
            HitungTotal();

            // set Focus to txtItemScan
            txtItemScan.Focus();
        }

        /// <summary>
        /// Opens the quantity dialog for one grid line. If the grid has focus, the line is its
        /// current row, or the last row when there is none. Otherwise the line is the last row. At
        /// least one row must exist, because the chosen index is never below 0.
        /// </summary>
        private void MasukkanJumlah()
        {

            string IDBARANG = "";
            double HARGASATUAN = 0.00;
            double QTY = 1;
            string IDSATUAN = "";
            string IDSATUANPENGALI = "";
            double QTYSATUANPENGALI = 0;
            string KODEBARANG = "";
            string SATUAN = "";
            bool israkitan = false;
            int _currentRowindex;
            int IsJasa = 0;
            if (dgvItemPenjualan.Focused == true)
            {
                DataGridViewRow currentRow = dgvItemPenjualan.CurrentRow;
                if (currentRow == null)
                    _currentRowindex = Math.Max(0, dgvItemPenjualan.Rows.Count - 1);
                else
                    _currentRowindex = currentRow.Index;
            }
            else
            {
                _currentRowindex = Math.Max(0, dgvItemPenjualan.Rows.Count - 1);
            }
            int rowindex = _currentRowindex;
            // KODEBARANG, SATUAN, IDBARANG, IDSATUAN and IDSATUANPENGALI are read with ToString on
            // the cell value, so those cells must be non-null. The numeric cells go through
            // MyConvert instead.
            KODEBARANG = dgvItemPenjualan.Rows[rowindex].Cells["KODEBARANG"].Value.ToString();
            SATUAN = dgvItemPenjualan.Rows[rowindex].Cells["SATUAN"].Value.ToString();
            IDBARANG = dgvItemPenjualan.Rows[rowindex].Cells["IDBARANG"].Value.ToString();
            HARGASATUAN = MyConvert.ToDouble(dgvItemPenjualan.Rows[rowindex].Cells["HARGA"].Value);
            QTY = MyConvert.ToDouble(dgvItemPenjualan.Rows[rowindex].Cells["QTY"].Value);
            IDSATUAN = dgvItemPenjualan.Rows[rowindex].Cells["IDSATUAN"].Value.ToString();
            IDSATUANPENGALI = dgvItemPenjualan.Rows[rowindex].Cells["IDSATUANPENGALI"].Value.ToString();
            IsJasa = MyConvert.ToInt32(dgvItemPenjualan.Rows[rowindex].Cells["ISJASA"].Value);
            QTYSATUANPENGALI = MyConvert.ToDouble(dgvItemPenjualan.Rows[rowindex].Cells["QTYSATUANPENGALI"].Value);
            // Only the pharmacy edition passes this flag on to the dialog. The other editions
            // always pass false.
            if (cbGunakanResep.Checked) israkitan = true;


            frmMasukkanJumlah formmasukan = new frmMasukkanJumlah();
            if (MFitur._POSEdition == "APOTEK")
                formmasukan.RunMasukkanJumlah(dtPOSInv, dtPOSUomMulti, IDBARANG, KODEBARANG, IsJasa, IDSATUAN, SATUAN, golPelanggan, golPelanggan2, HARGASATUAN, QTY, IDSATUANPENGALI, QTYSATUANPENGALI ,MyConvert.ToStr(txtPelanggan.Tag),israkitan);
            else
                formmasukan.RunMasukkanJumlah(dtPOSInv, dtPOSUomMulti, IDBARANG, KODEBARANG, IsJasa, IDSATUAN, SATUAN, golPelanggan, golPelanggan2,
                    HARGASATUAN, QTY, IDSATUANPENGALI, 
                    QTYSATUANPENGALI, MyConvert.ToStr(txtPelanggan.Tag),false);
            // Only DialogResult.Yes counts as confirmed. The new values are read from static
            // members of frmMasukkanJumlah, not from the form instance.
            if (formmasukan.DialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                
                // Quantity, unit, price, both discount forms and the conversion pair are all
                // written back together, so they stay consistent with one another.
                dgvItemPenjualan.Rows[rowindex].Cells["QTY"].Value = frmMasukkanJumlah.Jumlah;
                dgvItemPenjualan.Rows[rowindex].Cells["IDSATUAN"].Value = frmMasukkanJumlah.idSatuan;
                dgvItemPenjualan.Rows[rowindex].Cells["SATUAN"].Value = frmMasukkanJumlah.Satuan;
                dgvItemPenjualan.Rows[rowindex].Cells["HARGA"].Value = frmMasukkanJumlah.HargaSatuan;
                dgvItemPenjualan.Rows[rowindex].Cells["DISKON"].Value = frmMasukkanJumlah.DiskonPersen;
                dgvItemPenjualan.Rows[rowindex].Cells["DISKON_CURRENCY"].Value = frmMasukkanJumlah.DiskonNominal;
                dgvItemPenjualan.Rows[rowindex].Cells["IDSATUANPENGALI"].Value = frmMasukkanJumlah.idSatuanPengali;
                dgvItemPenjualan.Rows[rowindex].Cells["QTYSATUANPENGALI"].Value = frmMasukkanJumlah.qtySatuanPengali;

                // The row is recomputed before the grand total. Only the confirmed path returns
                // focus to the scan box.
                HitungTotalBaris(rowindex);
                isKeydown = false;
                HitungTotal();
                // set Focus to txtItemScan
                txtItemScan.Focus();
            }
            else
            {
                // On cancel the row is left as it was, but isKeydown is still reset and the grand
                // total recalculated.
                isKeydown = false;
                HitungTotal();
            }
        }

        /// <summary>
        /// Drops every cached row for the item on grid line rowindex from the inventory, unit,
        /// price and dated-price tables, then resets the info panel. The grid row must still exist
        /// when this runs, because the item id is read from it.
        /// </summary>
        private void HapusDetailBarang(int rowindex)
        {
            //hapus detail barang berdasarkan index
            List<DataRow> HapusBarang = new List<DataRow>();
            // Matching rows are collected first and removed in a second loop, because removing
            // rows from a DataRowCollection while a foreach runs over it throws.
            foreach (DataRow row1 in dtPOSInv.Rows)
            {
                // Equals compares the stored object with a string, so a row matches only when its
                // column holds a string with exactly the same text.
                if (row1["NOINDEX"].Equals(dgvItemPenjualan.Rows[rowindex].Cells["IDBARANG"].Value.ToString()))
                    HapusBarang.Add(row1);
            }
            // Removing each row has been insert in the earlier.
            foreach (DataRow row in HapusBarang)
            {
                dtPOSInv.Rows.Remove(row);
            }

            // Unit conversion rows are removed the same way, matched on IDBARANG.
            List<DataRow> HapusDetailBarang = new List<DataRow>();
            foreach (DataRow row2 in dtPOSUomMulti.Rows)
            {
                if (row2["IDBARANG"].Equals(dgvItemPenjualan.Rows[rowindex].Cells["IDBARANG"].Value.ToString()))
                    HapusDetailBarang.Add(row2);
            }
            // Removing each row has been insert in the earlier.
            foreach (DataRow row in HapusDetailBarang)
            {
                dtPOSUomMulti.Rows.Remove(row);
            }

            // Price rows, and in the next block dated price rows, are removed with the same
            // collect-then-remove pattern.
            List<DataRow> HapusHargaJualBarang = new List<DataRow>();
            foreach (DataRow row4 in dtPOSHargaJual.Rows)
            {
                if (row4["IDBARANG"].Equals(dgvItemPenjualan.Rows[rowindex].Cells["IDBARANG"].Value.ToString()))
                    HapusHargaJualBarang.Add(row4);
            }
            foreach (DataRow row in HapusHargaJualBarang)
            {
                dtPOSHargaJual.Rows.Remove(row);
            }

            List<DataRow> HapusHargaJualBarangByTanggal = new List<DataRow>();
            foreach (DataRow row5 in dtPOSHargaJualByTanggal.Rows)
            {
                if (row5["IDBARANG"].Equals(dgvItemPenjualan.Rows[rowindex].Cells["IDBARANG"].Value.ToString()))
                    HapusHargaJualBarangByTanggal.Add(row5);
            }
            foreach (DataRow row in HapusHargaJualBarangByTanggal)
            {
                dtPOSHargaJualByTanggal.Rows.Remove(row);
            }

            // Clears the picture and the price grid, and puts the default texts back in the three
            // info boxes. Both Text and TextHighlight are set, and each box is refreshed at once.
            pbInfoGambar.Image = null;
            txtInfoHarga.TextHighlight = defaultinfoHarga;
            txtInfoHarga.Text = defaultinfoHarga;
            txtInfoHarga.Refresh();
            txtInfoKode.TextHighlight = defaultInfoKode;
            txtInfoKode.Text = defaultInfoKode;
            txtInfoKode.Refresh();
            txtInfoNama.TextHighlight = defaultInfoNama;
            txtInfoNama.Text = defaultInfoNama;
            txtInfoNama.Refresh();
            dgvInfoHarga.Rows.Clear();
        }
        #endregion
    }
}
