/*
 * Handles item lines for an inventory adjustment form, where KelompokPersediaan selects among the
 * kinds handled here: 5, 51, 52 and 53. F2 picks an item from a popup and fetches its JSON detail
 * through Persediaan.CariPersediaan into dtPenyesuaianInv and dtPenyesuaianUomMulti. For
 * stock-count kind 51 it also collects counted stock into the stockprogram, stockfisik and
 * stockselisih fields, and MasukkanBarisPesananCabang turns those tables and fields into rows of
 * dgvPenyesuaian, recording serials in dgvSerial. Expiry dates of a grid row are kept in
 * dgvExpireDate through incoming or outgoing dialogs. Cost (HARGA) comes from the purchase price
 * or Persediaan.GetHargaPokok, and for kind 5 the cost of outgoing lines is recomputed when the
 * date changes or the HPP button is pressed.
 */
namespace BriviVan.Transaction
{
    using BriviVan;
    using BriviVan.Components;
    using BriviVan.Data_Master;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmPenyesuaianPersediaan : Form
    {
        /// <summary>
        /// Adds adjustment rows to dgvPenyesuaian from dtPenyesuaianInv, one grid row per table
        /// row, using dtPenyesuaianUomMulti for alternate units and the scan text for serial
        /// lookups. It returns early, leaving the input as it is, when a required account or
        /// warehouse is missing, when the item must first be picked from a popup, or when a scanned
        /// serial is a repeat or is merged into an existing row.
        /// </summary>
        private void MasukkanBarisPesananCabang()
        {
            ColorConverter colorConverter = new ColorConverter();
            string noindexBarang = "";
            string idBarangBarcode = "";
            int pengali = 1;
            string idBarang = "";
            string idBarangSerial = "";
            bool isKodeBarang = false;
            bool isMultiSatuan = false;
            bool isSerial = false;
            // Built without zero padding, so 5 March 2024 gives "2024-3-5". This string is the
            // date passed to every GetHargaPokok call in this method.
            string InDate = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
            // Kind 5 can't book without an adjustment account, because that account is written
            // into each new row's AKUN cell further down.
            if (KelompokPersediaan == 5)
            {
                if (txtAkunPenyesuaian.Tag == null || MyConvert.ToStr(txtAkunPenyesuaian.Tag) == "")
                {
                    MessageBox.Show("Akun Penyesuaian Belum di Tentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtAkunPenyesuaian.Focus();
                    return;
                }
            }
            // Warehouse used for the serial lookup and for the first cost calculation. It falls
            // back to the default warehouse when no source warehouse has been chosen.
            string kodeGudang = txtGudangAsal.Tag != null ? txtGudangAsal.Tag.ToString() : Variables.DefaultGudang;
            if (txtItemScan.Text == "")
            {
                MessageBox.Show("Kode Barang / Barcode Belum di Tentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtItemScan.Focus();
                txtItemScan.SelectionStart = 0;
            }
            else
            {
                // Per-item values copied out of the current inventory row. They are reassigned on
                // each loop pass, so every grid row is written from the values of its own pass.
                double hargaPokok = 0.0;
                string IDSATUAN1 = "";
                string IDSATUANPENGALI1 = "";
                double QTYSATUANPENGALI1 = 1.0;
                string NOINDEX1 = "";
                string KODE1 = "";
                string NAMA = "";
                double HARGA_JUAL1 = 0.0;
                double HARGA_BELI = 0.0;
                double HARGA_POKOK = 0.0;
                string IDSATUAN2 = "";
                string KODE_SATUAN = "";
                int ISSERIAL1 = 0;
                string IDPAJAKPEMBELIAN = "";
                string KODE_PAJAK_PEMBELIAN = "";
                string IDSERVICE = "";
                string KODE_SERVICE = "";
                double STOK = 0.0;
                string IDKELOMPOK = "";
                string NAMA_KELOMPOK = "";
                double PERSEN_PAJAK_BELI = 0.0;
                double PERSEN_SERVICE = 0.0;
                int ISNONPOIN = 0;
                int ISEXDATE = 0;
                int ISJASA = 0;
                string IDKELOMPOK2 = "";
                int HPP = 0;
                string AKUN_PERSEDIAAN = "";
                string NAMA_AKUN_PERSEDIAAN = "";
                string AKUN_HPP = "";
                string NAMA_AKUN_HPP = "";
                double QTY = 0.0;
                double QTY_READ = 0.0;
                string IDSATUANPENGALI2 = "";
                double QTYSATUANPENGALI2 = 0.0;
                // Each row of dtPenyesuaianInv, filled by the F2 handler from the "detail_barang"
                // JSON, becomes its own grid row. With an empty table no row is added and only the
                // input reset after the loop runs.
                foreach (DataRow row1 in dtPenyesuaianInv.Rows)
                {
                    _isLoadDataEdit = true;
                    // Looks for the alternate-unit entry whose BARCODE equals this item's
                    // KODE_SATUAN and whose IDBARANG equals its NOINDEX. The first match wins and
                    // sets isMultiSatuan and the IDSATUAN1 unit.
                    foreach (DataRow row2 in dtPenyesuaianUomMulti.Rows)
                    {
                        string barcode = row2["BARCODE"].ToString();
                        string idBarangSatuan = row2["IDBARANG"].ToString();
                        if (row1["KODE_SATUAN"].ToString() == barcode && row1["NOINDEX"].ToString() == idBarangSatuan)
                        {
                            isMultiSatuan = true;
                            IDSATUAN1 = row2["IDSATUAN"].ToString();
                            IDSATUANPENGALI1 = row2["KODE_SATUAN"].ToString();
                            IDSATUANPENGALI2 = row2["IDSATUANPENGALI"].ToString();
                            QTYSATUANPENGALI1 = MyConvert.ToDouble(row2["QTYSATUANPENGALI"]);
                            break;
                        }
                    }
                    NOINDEX1 = row1["NOINDEX"].ToString();
                    KODE1 = row1["kode"].ToString();
                    NAMA = row1["nama"].ToString();
                    HARGA_JUAL1 = MyConvert.ToDouble(row1["HARGA_JUAL"]);
                    HARGA_BELI = MyConvert.ToDouble(row1["HARGA_BELI"]);
                    HARGA_POKOK = MyConvert.ToDouble(row1["HARGA_POKOK"]);
                    IDSATUAN2 = row1["IDSATUAN"].ToString();
                    KODE_SATUAN = row1["KODE_SATUAN"].ToString();
                    ISSERIAL1 = MyConvert.ToInt32(row1["ISSERIAL"]);
                    IDPAJAKPEMBELIAN = row1["IDPAJAKPEMBELIAN"].ToString();
                    KODE_PAJAK_PEMBELIAN = row1["KODE_PAJAK_PEMBELIAN"].ToString();
                    IDSERVICE = row1["IDSERVICE"].ToString();
                    KODE_SERVICE = row1["KODE_SERVICE"].ToString();
                    STOK = MyConvert.ToDouble(row1["STOK"]);
                    IDKELOMPOK = row1["IDKELOMPOK"].ToString();
                    NAMA_KELOMPOK = row1["NAMA_KELOMPOK"].ToString();
                    PERSEN_PAJAK_BELI = MyConvert.ToDouble(row1["PERSEN_PAJAK_BELI"]);
                    PERSEN_SERVICE = MyConvert.ToDouble(row1["PERSEN_SERVICE"]);
                    ISNONPOIN = MyConvert.ToInt32(row1["ISNONPOIN"]);
                    ISEXDATE = MyConvert.ToInt32(row1["ISEXDATE"]);
                    ISJASA = MyConvert.ToInt32(row1["ISJASA"]);
                    IDKELOMPOK2 = MyConvert.ToStr(row1["IDKELOMPOK2"]);
                    HPP = MyConvert.ToInt32(row1["METODEHPP"]);
                    AKUN_PERSEDIAAN = MyConvert.ToStr(row1["AKUN_PERSEDIAAN"]);
                    NAMA_AKUN_PERSEDIAAN = MyConvert.ToStr(row1["NAMA_AKUN_PERSEDIAAN"]);
                    AKUN_HPP = MyConvert.ToStr(row1["AKUN_HPP"]);
                    NAMA_AKUN_HPP = MyConvert.ToStr(row1["NAMA_AKUN_HPP"]);
                    QTY = MyConvert.ToDouble(row1["JUMLAH"]);
                    // QTY_READ is the stock on hand (STOK). It decides below whether the row
                    // starts with a zero quantity.
                    QTY_READ = MyConvert.ToDouble(row1["STOK"]);
                    IDSATUANPENGALI2 = MyConvert.ToStr(row1["IDSATUANPENGALI"]);
                    QTYSATUANPENGALI2 = MyConvert.ToDouble(row1["QTYSATUANPENGALI"]);
                    noindexBarang = NOINDEX1;
                    // Only serial-tracked items (ISSERIAL 1) look up the scanned text as an unsold
                    // serial in kodeGudang. Single quotes are doubled before the text goes into
                    // the SQL.
                    idBarangSerial = ISSERIAL1 != 1 ? "" : FirebirdAccess.GetFieldResult("select kodebarang from serial_masuk where serial_masuk='" + txtItemScan.Text.Replace("'", "''") + "' and isterjual=0 and gudang = '" + kodeGudang.Replace("'", "''") + "'", "kodebarang");
                    // With no item key at all, the scan text is used as a search term for a
                    // filtered popup over the default warehouse. A picked item's code is put back
                    // into txtItemScan and focus moves to the quantity box. No grid row is added
                    // in this pass, and the "not found" branch ends the method as well.
                    if (noindexBarang == "" && idBarangBarcode == "" && idBarangSerial == "")
                    {
                        string DefaultGudang = Variables.DefaultGudang;
                        frm.PopUpPersediaan = new frmPopUpPersediaan();
                        frm.PopUpPersediaan.RunDataPersediaan(DefaultGudang, MyConvert.ToStr(txtItemScan.Text), true);
                        if (frm.PopUpPersediaan.dataGridView1.Rows.Count > 0)
                        {
                            frm.PopUpPersediaan.ShowDialog();
                            if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                            {
                                txtItemScan.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", frmPopUpPersediaan.noindex.ToString());
                                txtQTY.Focus();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    else
                    {
                        // Key priority is item index first, then barcode, then serial. The flag
                        // set here decides which unit ID the row receives.
                        if (noindexBarang != "")
                        {
                            idBarang = noindexBarang;
                            isKodeBarang = true;
                        }
                        else if (idBarangBarcode != "")
                        {
                            idBarang = idBarangBarcode;
                            isMultiSatuan = true;
                        }
                        else if (idBarangSerial != "")
                        {
                            idBarang = idBarangSerial;
                            isSerial = true;
                        }
                        // A serial may appear only once in dgvSerial. A repeat opens the serial
                        // entry menu instead of adding anything.
                        if (isSerial)
                        {
                            for (int index = 0; index < dgvSerial.Rows.Count; ++index)
                            {
                                if (dgvSerial.Rows[index].Cells["IDBARANG"].Value.ToString() == idBarang && dgvSerial.Rows[index].Cells["SERIAL"].Value.ToString() == txtItemScan.Text)
                                {
                                    MessageBox.Show("Serial Yang Anda Masukkan Telah di Gunakan.\n\rPeriksa Kembali Serial Yang Anda Masukkan.");
                                    masukkanNoSeriToolStripMenuItem.Enabled = true;
                                    masukkanNoSeriToolStripMenuItem.PerformClick();
                                    return;
                                }
                            }
                            // If the item is already in the grid (the last, empty entry row is
                            // skipped), the scanned serial is attached to that row. JUMLAH grows
                            // by txtQTY, so 2 plus 1 gives 3. The method then resets the input and
                            // ends, so any remaining inventory rows are not processed.
                            for (int index = 0; index < dgvPenyesuaian.Rows.Count - 1; ++index)
                            {
                                if (dgvPenyesuaian.Rows[index].Cells["IDBARANG"].Value.ToString() == idBarang)
                                {
                                    double jumlah = MyConvert.ToDouble(dgvPenyesuaian.Rows[index].Cells["JUMLAH"].Value.ToString());
                                    dgvPenyesuaian.Rows[index].Cells["JUMLAH"].Value = jumlah + MyConvert.ToDouble(txtQTY.Text);
                                    dgvSerial.Rows.Add();
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idBarang;
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _GenJurID;
                                    txtQTY.Text = "1";
                                    txtItemScan.Text = defaulStr;
                                    txtItemScan.Focus();
                                    txtItemScan.SelectionStart = 0;
                                    txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
                                    return;
                                }
                            }
                        }
                        // Cost comes from the purchase price when the Persediaan_HPPdariHargaBeli
                        // setting is on. Otherwise it is calculated for the quantity in txtQTY at
                        // kodeGudang on the entry date.
                        if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                            hargaPokok = HARGA_BELI;
                        else
                        {
                            double qty = MyConvert.ToDouble(txtQTY.Text);
                            hargaPokok = Persediaan.GetHargaPokok(NOINDEX1, kodeGudang, qty, InDate);
                        }
                        // Stock-count rows need a count warehouse. They also need an explicit
                        // account when the "other account" option is chosen instead of the item's
                        // HPP account.
                        if (KelompokPersediaan == 51)
                        {
                            if (txtGudangOpname.Tag == null || MyConvert.ToStr(txtGudangOpname.Tag) == "")
                            {
                                MessageBox.Show("Gudang Opname Harus Ditentukan.");
                                txtGudangOpname.Focus();
                                return;
                            }
                            if (rbGunakanAkunLain.Checked && (txtAkunPenyOpname.Tag == null || MyConvert.ToStr(txtAkunPenyOpname.Tag) == ""))
                            {
                                MessageBox.Show("Akun Atas Opname Harus Ditentukan.");
                                txtAkunPenyOpname.Focus();
                                return;
                            }
                        }
                        // After Add, the row just created sits at RowCount - 2 because the grid's
                        // empty entry row stays last; every cell write below uses that index.
                        // NOINDEX takes its value from FirebirdAccess.GetTableNoindex for
                        // JURNAL_PERSEDIAAN.
                        dgvPenyesuaian.Rows.Add();
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["NOINDEX"].Value = FirebirdAccess.GetTableNoindex("JURNAL_PERSEDIAAN");
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDBARANG"].Value = idBarang;
                        // Item-index and serial entries use the item's base unit IDSATUAN2. Only a
                        // barcode-based entry uses the alternate unit IDSATUAN1 and scales the
                        // cost by pengali.
                        if (isKodeBarang | isSerial)
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDSATUAN"].Value = IDSATUAN2;
                        else if (isMultiSatuan)
                        {
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDSATUAN"].Value = IDSATUAN1;
                            hargaPokok *= pengali;
                        }
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["KODE"].Value = KODE1;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["NAMA"].Value = NAMA;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["STOK"].Value = QTY_READ;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["SATUAN"].Value = KODE_SATUAN;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value = hargaPokok;
                        // Items with no stock on hand start at quantity 0; otherwise the row takes
                        // JUMLAH from the fetched data. Kind 51 replaces this value with the
                        // counted difference in the switch.
                        if (QTY_READ <= 0.0)
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["JUMLAH"].Value = 0;
                        else
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["JUMLAH"].Value = QTY;
                        // Kinds 5 and 52 book both sides in the default warehouse, 51 in the
                        // count warehouse, and 53 moves stock from the source to the destination
                        // warehouse.
                        switch (KelompokPersediaan)
                        {
                            case 5:
                            case 52:
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG"].Value = Variables.DefaultGudang;
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG"].Value = Variables.DefaultGudangName;
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG2"].Value = Variables.DefaultGudang;
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG2"].Value = Variables.DefaultGudangName;
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["AKUN"].Value = txtAkunPenyesuaian.Tag;
                                // When the first cost came out 0, it is recalculated for idBarang
                                // in the default warehouse and written straight into HARGA. The
                                // local hargaPokok stays 0.
                                if (hargaPokok == 0.0)
                                {
                                    double qty = MyConvert.ToDouble(txtQTY.Text);
                                    dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value = Persediaan.GetHargaPokok(idBarang, Variables.DefaultGudang, qty, InDate);
                                    break;
                                }
                                break;
                            case 51:
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG"].Value = MyConvert.ToStr(txtGudangOpname.Tag);
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG"].Value = txtGudangOpname.Text;
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG2"].Value = MyConvert.ToStr(txtGudangOpname.Tag);
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG2"].Value = txtGudangOpname.Text;
                                // The account is the item's HPP account or the one typed for the
                                // count. If neither radio button is checked, IDAKUN and AKUN both
                                // stay unset.
                                if (rbGunakanAkunHPP.Checked)
                                    dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDAKUN"].Value = AKUN_HPP;
                                else if (rbGunakanAkunLain.Checked)
                                    dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDAKUN"].Value = MyConvert.ToStr(txtAkunPenyOpname.Tag);
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["AKUN"].Value = dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDAKUN"].Value;
                                // Count values come from the fields set by the F2 handler's count
                                // dialog. JUMLAH becomes stockselisih whatever the stock on hand
                                // was.
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["STOCKPROGRAM"].Value = stockprogram;
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["STOCKFISIK"].Value = stockfisik;
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["JUMLAH"].Value = stockselisih;
                                if (hargaPokok == 0.0)
                                {
                                    double qty = MyConvert.ToDouble(txtQTY.Text);
                                    // Fallback cost for a count is calculated in the count
                                    // warehouse.
                                    dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value = Persediaan.GetHargaPokok(idBarang, MyConvert.ToStr(txtGudangOpname.Tag), qty, InDate);
                                    break;
                                }
                                break;
                            case 53:
                                // Transfers take the source and destination from their text boxes,
                                // and the fallback cost is calculated at the source warehouse.
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG"].Value = MyConvert.ToStr(txtGudangAsal.Tag);
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG2"].Value = MyConvert.ToStr(txtGudangTujuan.Tag);
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG"].Value = txtGudangAsal.Text;
                                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG2"].Value = txtGudangTujuan.Text;
                                if (hargaPokok == 0.0)
                                {
                                    double qty = MyConvert.ToDouble(txtQTY.Text);
                                    dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value = Persediaan.GetHargaPokok(idBarang, MyConvert.ToStr(txtGudangAsal.Tag), qty, InDate);
                                    break;
                                }
                                break;
                        }
                        // The unit-multiplier cells are filled from the inventory row's
                        // IDSATUANPENGALI and QTYSATUANPENGALI, which were reassigned after the
                        // alternate-unit match.
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDSATUANPENGALI"].Value = IDSATUANPENGALI2;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = QTYSATUANPENGALI2;
                        // TOTAL reads JUMLAH and HARGA back from the cells, so it reflects the
                        // switch's overrides. A count difference of -3 with a fallback cost of
                        // 2500 gives -7500.
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["JUMLAH"].Value.ToString()) * MyConvert.ToDouble(dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value.ToString());
                        // A newly added serial item gets its first serial recorded under the
                        // current journal ID _GenJurID.
                        if (isSerial)
                        {
                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idBarang;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _GenJurID;
                        }
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["ISSERIAL"].Value = ISSERIAL1;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["ISEXDATE"].Value = ISEXDATE;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["ISJASA"].Value = ISJASA;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["AKUNPERSEDIAAN"].Value = AKUN_PERSEDIAAN;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["METODEHPP"].Value = HPP;
                        // Scrolls so the newest rows stay in view.
                        dgvPenyesuaian.PerformLayout();
                        dgvPenyesuaian.FirstDisplayedScrollingRowIndex = dgvPenyesuaian.Rows.Count - 1;
                    }
                }
                // Resets the input for the next scan: quantity goes back to 1 and the scan box
                // goes back to defaulStr in the muted colour. The key handlers clear that text on
                // the next keystroke.
                txtQTY.Text = "1";
                txtItemScan.Text = defaulStr;
                txtItemScan.Focus();
                txtItemScan.SelectionStart = 0;
                txtItemScan.ForeColor = (Color)new ColorConverter().ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// Enter in the quantity box adds a line through MasukkanBarisBaru only when the scan box
        /// holds something other than defaulStr. Any key then clears a remaining defaulStr so the
        /// scan box is ready for typing.
        /// </summary>
        private void txtQTY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtItemScan.Text != defaulStr)
                MasukkanBarisBaru();

            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.Text = "";
                txtItemScan.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// F2 opens the item picker for the warehouse that fits the adjustment kind. Kinds 5 and 52
        /// use the default warehouse and also set the form title. Kind 51 uses the count warehouse
        /// and kind 53 the source warehouse, and each of these must be chosen first. F3 only moves
        /// focus to the quantity box.
        /// </summary>
        private void frmPenyesuaianPersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                string kodeGudang = Variables.DefaultGudang;
                txtItemScan.Focus();
                txtItemScan.SelectionStart = 0;
                switch (KelompokPersediaan)
                {
                    case 5:
                        lbJudul.Text = "Penyesuaian Persediaan";
                        Text = lbJudul.Text;
                        break;
                    case 51:
                        if (txtGudangOpname.Tag == null || MyConvert.ToStr(txtGudangOpname.Tag) == "")
                        {
                            MessageBox.Show("Gudang Opname Belum Ditentukan");
                            txtGudangOpname.Focus();
                            return;
                        }
                        kodeGudang = txtGudangOpname.Tag.ToString();
                        break;
                    case 52:
                        lbJudul.Text = "Perakitan Persediaan";
                        Text = lbJudul.Text;
                        break;
                    case 53:
                        if (txtGudangAsal.Tag == null || MyConvert.ToStr(txtGudangAsal.Tag) == "")
                        {
                            MessageBox.Show("Gudang Asal Belum Ditentukan");
                            txtGudangAsal.Focus();
                            return;
                        }
                        kodeGudang = txtGudangAsal.Tag.ToString();
                        break;
                }
                frm.PopUpPersediaan = new frmPopUpPersediaan();
                frm.PopUpPersediaan.RunDataPersediaan(kodeGudang);
                frm.PopUpPersediaan.ShowDialog();
                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                {
                    txtItemScan.Text = frmPopUpPersediaan.kode;
                    // The item detail arrives as JSON. Status 1 carries an error message and stops
                    // here, leaving the tables from the previous pick in place.
                    string data = Persediaan.CariPersediaan(kodeGudang, frmPopUpPersediaan.kode);
                    var dataitem = JObject.Parse(data);
                    int status = MyConvert.ToInt32(dataitem["status"]);
                    if (status == 1)
                    {
                        var message = MyConvert.ToStr(dataitem["message"]);
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Only the "rincian" type reloads dtPenyesuaianInv and dtPenyesuaianUomMulti
                    // from detail_barang and multi_satuan. Any other type keeps the tables already
                    // loaded.
                    var tipedata = dataitem["data"]["tipe"].ToString();
                    switch (tipedata)
                    {
                        case "rincian":
                            dtPenyesuaianInv = mjson.toDataTable(dataitem["data"]["item"]["detail_barang"].ToString());
                            dtPenyesuaianUomMulti = mjson.toDataTable(dataitem["data"]["item"]["multi_satuan"].ToString());
                            break;
                    }

                    // For a stock count, the count dialog gets the picked item's program stock in
                    // the count warehouse and the current quantity. On Yes, its difference,
                    // program stock and physical stock are stored for the row builder, the
                    // quantity box shows the difference and the line is entered at once. Any other
                    // result zeroes the three values, so an earlier count is not carried into the
                    // next row.
                    if (KelompokPersediaan == 51)
                    {
                        frmInputJumlahOpname frmInputJumlahOpname = new frmInputJumlahOpname();
                        frmInputJumlahOpname.RunMasukkanJumlahOpname(Persediaan.GetStockPersediaan(frmPopUpPersediaan.noindex, MyConvert.ToStr(txtGudangOpname.Tag)), MyConvert.ToDouble(txtQTY.Text));
                        frmInputJumlahOpname.ShowDialog(this);
                        if (frmInputJumlahOpname.DialogResult == DialogResult.Yes)
                        {
                            stockselisih = frmInputJumlahOpname.Selisih;
                            stockprogram = frmInputJumlahOpname.StockProgram;
                            stockfisik = frmInputJumlahOpname.StockFisik;
                            txtQTY.Text = frmInputJumlahOpname.Selisih.ToString();
                            MasukkanBarisBaru();
                        }
                        else
                        {
                            stockselisih = 0.0;
                            stockprogram = 0.0;
                            stockfisik = 0.0;
                        }
                    }
                    else
                        txtQTY.Focus();
                }
            }
            if (e.KeyCode == Keys.F3)
                txtQTY.Focus();
        }

        /// <summary>
        /// Edits the expiry dates of the current grid row in dgvExpireDate. Positive quantities
        /// outside transfers record incoming dates; negative quantities and every transfer (kind
        /// 53) pick outgoing dates; zero is rejected. For example, JUMLAH -4 in kind 5 opens the
        /// outgoing dialog for 4 units.
        /// </summary>
        private void masukkanExpireDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<string> values = new List<string>();
            string aNoindex = dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["NOINDEX"].Value.ToString();
            string idbarang = dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["IDBARANG"].Value.ToString();
            string idgudang = dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["IDGUDANG"].Value.ToString();
            // A null JUMLAH counts as 0, which leads to the zero-quantity warning unless the kind
            // is 53.
            double jumlah = dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["JUMLAH"].Value != null ? MyConvert.ToDouble(dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["JUMLAH"].Value.ToString()) : 0.0;
            for (int index = 0; index < dgvExpireDate.Rows.Count; ++index)
            {
                if (dgvExpireDate.Rows[index].Cells["IDBARANGEXDATE"].Value.ToString() == idbarang)
                    values.Add(dgvExpireDate.Rows[index].Cells["EXDATE"].Value.ToString());
            }
            if (jumlah > 0.0 && KelompokPersediaan != 53)
            {
                frm.ExDateIN = new frmExDateIN();
                frm.ExDateIN.RunExDateMasuk(dgvExpireDate, idbarang, Math.Abs(jumlah), aNoindex);
                frm.ExDateIN.ShowDialog(this);
                if (frm.ExDateIN.DialogResult == DialogResult.OK)
                {
                    // Clears this item's existing expiry rows before the dialog's rows are copied
                    // in. The walk runs backwards so RemoveAt never shifts a row that has not been
                    // visited yet. Any lookup that throws, such as an out-of-range index or an
                    // empty cell, is caught and the walk goes on.
                    int rowCount = dgvExpireDate.Rows.Count;
                    int indexHapus = rowCount;
                    while (indexHapus >= 0)
                    {
                        try
                        {
                            if (dgvExpireDate.Rows[indexHapus].Cells["IDBARANGEXDATE"].Value.ToString() == idbarang)
                                dgvExpireDate.Rows.RemoveAt(indexHapus);
                        }
                        catch
                        {
                        }
                        indexHapus += -1;
                    }
                    // The incoming grid's last row is left out as its empty entry row. Each date's
                    // JUMLAH is stored as QTYKELUAR under the current journal ID.
                    for (int indexBaris = 0; indexBaris < frm.ExDateIN.dgvExDateMasuk.Rows.Count - 1; ++indexBaris)
                    {
                        dgvExpireDate.Rows.Add();
                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = idbarang;
                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = frm.ExDateIN.dgvExDateMasuk["EXDATE", indexBaris].Value;
                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = frm.ExDateIN.dgvExDateMasuk["JUMLAH", indexBaris].Value;
                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _GenJurID;
                    }
                }
            }
            else if (jumlah < 0.0 || KelompokPersediaan == 53)
            {
                frm.ExDateOut = new frmExDateOut();
                // Both calls pass the same arguments; only the first one, the isEdited state,
                // differs.
                if (isEdited)
                    frm.ExDateOut.RunExDateKeluar(true, dgvExpireDate, _GenJurID, idbarang, idgudang, Math.Abs(jumlah), aNoindex);
                else
                    frm.ExDateOut.RunExDateKeluar(false, dgvExpireDate, _GenJurID, idbarang, idgudang, Math.Abs(jumlah), aNoindex);
                frm.ExDateOut.ShowDialog(this);
                if (frm.ExDateOut.DialogResult == DialogResult.OK)
                {
                    // Same backwards clearing of this item's expiry rows as in the incoming
                    // branch.
                    int rowCount = dgvExpireDate.Rows.Count;
                    int indexHapus = rowCount;
                    while (indexHapus >= 0)
                    {
                        try
                        {
                            if (dgvExpireDate.Rows[indexHapus].Cells["IDBARANGEXDATE"].Value.ToString() == idbarang)
                                dgvExpireDate.Rows.RemoveAt(indexHapus);
                        }
                        catch
                        {
                        }
                        indexHapus += -1;
                    }
                    // Every row of the outgoing grid is read, but only dates with a non-zero
                    // JUMLAHKELUAR are kept.
                    for (int indexBaris = 0; indexBaris < frm.ExDateOut.dgvExDateKeluar.Rows.Count; ++indexBaris)
                    {
                        if (MyConvert.ToDouble(frm.ExDateOut.dgvExDateKeluar["JUMLAHKELUAR", indexBaris].Value.ToString()) != 0.0)
                        {
                            dgvExpireDate.Rows.Add();
                            dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = idbarang;
                            dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = frm.ExDateOut.dgvExDateKeluar["EXDATE", indexBaris].Value;
                            dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = frm.ExDateOut.dgvExDateKeluar["JUMLAHKELUAR", indexBaris].Value;
                            dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _GenJurID;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("Jumlah Tidak Boleh 0.\n\rPeriksa Kembali Transaksi Anda.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Clears defaulStr on the first keystroke and restores the normal text colour.
        /// </summary>
        private void txtItemScan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.Text = "";
                txtItemScan.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Opens the selling-price form for the current row's item and unit multiplier. It falls
        /// back to row 0 when no row is current. It does nothing when the grid is empty or the row
        /// has no KODE, such as the empty entry row.
        /// </summary>
        private void rubahHargaJualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string KodeBarang = "";
            double QtySatuan = 1.0;
            int index = dgvPenyesuaian.CurrentRow != null ? dgvPenyesuaian.CurrentRow.Index : 0;
            if (dgvPenyesuaian.Rows.Count <= 0 || dgvPenyesuaian.Rows[index].Cells["KODE"].Value == null)
                return;
            KodeBarang = dgvPenyesuaian.Rows[index].Cells["IDBARANG"].Value.ToString();
            QtySatuan = MyConvert.ToDouble(dgvPenyesuaian.Rows[index].Cells["QTYSATUANPENGALI"].Value.ToString());
            frm.RubahHargaJual = new frmRubahHargaJual();
            frm.RubahHargaJual.RunRubahHargaJual(KodeBarang, QtySatuan, 0.0, 0.0);
        }

        /// <summary>
        /// The completion message appears only when UpdateHPP actually ran, which happens only for
        /// kind 5.
        /// </summary>
        private void btnUpdateHPP_Click(object sender, EventArgs e)
        {
            if (!UpdateHPP())
                return;
            MessageBox.Show("Proses Hitung HPP Selesai.");
        }

        private void dtTgl_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the date field in kind 5 with at least one line besides the entry row shows an
        /// OK-only notice. Because the notice has only OK, the recalculation follows whenever it is
        /// shown.
        /// </summary>
        private void dtTgl_Leave(object sender, EventArgs e)
        {
            if (KelompokPersediaan != 5 || dgvPenyesuaian.Rows.Count <= 1 || MessageBox.Show("Perubahan Tanggal Bisa Menyebabkan Perubahan Nilai HPP.\n\rHPP Akan di Hitung Ulang.", "Konfirmasi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) != DialogResult.OK)
                return;
            UpdateHPP();
        }

        /// <summary>
        /// In kind 5, recomputes the cost of each outgoing line (negative JUMLAH) at the default
        /// warehouse, for quantity 1, on the form's date. Incoming lines keep their cost. Returns
        /// true only for kind 5; for any other kind it returns false without touching the grid.
        /// </summary>
        private bool UpdateHPP()
        {
            bool dihitung = false;
            if (KelompokPersediaan == 5)
            {
                for (int index = 0; index < dgvPenyesuaian.Rows.Count - 1; ++index)
                {
                    if (MyConvert.ToDouble(dgvPenyesuaian.Rows[index].Cells["JUMLAH"].Value) < 0.0)
                    {
                        string IDBARANG = dgvPenyesuaian.Rows[index].Cells["IDBARANG"].Value.ToString();
                        // Month and day go through MyFunction.GetNoJurnal with "00", unlike the
                        // unpadded date built in MasukkanBarisPesananCabang.
                        string InDate = dtTgl.Value.Year.ToString() + "-" + MyFunction.GetNoJurnal(dtTgl.Value.Month, "00") + "-" + MyFunction.GetNoJurnal(dtTgl.Value.Day, "00");
                        dgvPenyesuaian.Rows[index].Cells["HARGA"].Value = Persediaan.GetHargaPokok(IDBARANG, Variables.DefaultGudang, 1.0, InDate);
                    }
                }
                dihitung = true;
            }
            return dihitung;
        }
    }
}
