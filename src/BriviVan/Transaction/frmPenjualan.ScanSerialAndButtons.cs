/*
 * Handles the item-entry side of the sales form: pricing a line, computing a row total, looking up
 * stock items from the scan box, assigning serial numbers, and the side buttons that pick master
 * data. A code typed into the scan box is sent to Persediaan.CariPersediaan. Its JSON reply either
 * lists candidates for a popup or gives item detail, which is merged into the form's cached tables
 * dtPenjualanInv, dtPenjualanUomMulti, dtPenjualanHargaJual and dtPenjualanHargaJualByTanggal
 * before focus moves to the quantity box. Prices depend on Fitur.UseMultiHargaJual and
 * MFitur._POSEdition; for the APOTEK edition they also depend on cbGunakanResep, so toggling it
 * changes the flag passed to later price lookups. Serial numbers are kept in dgvSerial, keyed by
 * IDBARANG and separate from dgvItemPenjualan, so deleting an item row also removes its serials.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {

        #region "Funct"

        #region "Hitung"
        /// <summary>
        /// Chooses a unit price from up to three sources. When Fitur.UseMultiHargaJual is on it
        /// uses the multi-price lookup, falls back to hjual when that lookup returns 0, and uses
        /// hjual alone when multi-pricing is off. The lookup unit is idSatuan for a code or serial
        /// entry and idSatuanBarcode for a barcode entry. Quantity is read from txtQTY, not from a
        /// parameter. If none of the three entry flags is set the result stays 0, and any exception
        /// also yields 0.
        /// </summary>
        double GetHargaJualRacikan(string idProduct, string idSatuan, bool UseKodeBarang, bool UseSerial, bool UseBarcode, string idSatuanBarcode, double qtySatuanBarcode, double hjual)
        {

            double hargaJual = 0;
            // Mirrors the recipe checkbox and is passed as the last argument of the six-argument
            // GetHargaJual overload.
            bool UsePakai = false;
            try
            {

                if (Fitur.UseMultiHargaJual)
                {
                    switch (MFitur._POSEdition)
                    {
                        case "RETAIL":
                            // A code or serial entry takes precedence over a barcode entry when
                            // several flags are set.
                            if (UseKodeBarang || UseSerial)
                            {
                                hargaJual = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuan, MyConvert.ToDouble(txtQTY.Text));
                            }
                            else if (UseBarcode)
                                hargaJual = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuanBarcode, MyConvert.ToDouble(txtQTY.Text));

                            //jika harga satuan tidak ada, maka gunakan harga global
                            if (hargaJual == 0)
                            {
                                if (UseKodeBarang || UseSerial)
                                {
                                    hargaJual = hjual;
                                }
                                else if (UseBarcode)
                                {
                                    // The barcode fallback scales the base price by the barcode
                                    // unit's content: hjual 5000 with qtySatuanBarcode 12 gives
                                    // 60000, while a code or serial entry keeps 5000.
                                    hargaJual = hjual * qtySatuanBarcode;
                                }
                            }
                            break;
                        // Uses the same selection as RETAIL but adds the recipe flag. An edition
                        // value other than RETAIL or APOTEK leaves the price at 0 here, even when
                        // hjual is nonzero.
                        case "APOTEK":
                            if (cbGunakanResep.Checked)
                            {
                                UsePakai = true;
                                if (UseKodeBarang || UseSerial)
                                {
                                    hargaJual = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuan, MyConvert.ToDouble(txtQTY.Text), UsePakai);
                                }
                                else if (UseBarcode)
                                    hargaJual = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuanBarcode, MyConvert.ToDouble(txtQTY.Text), UsePakai);

                            }
                            else
                            {
                                UsePakai = false;
                                if (UseKodeBarang || UseSerial)
                                {
                                    hargaJual = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuan, MyConvert.ToDouble(txtQTY.Text), UsePakai);
                                }
                                else if (UseBarcode)
                                    hargaJual = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuanBarcode, MyConvert.ToDouble(txtQTY.Text), UsePakai);

                            }

                            //jika harga satuan tidak ada, maka gunakan harga global
                            if (hargaJual == 0)
                            {
                                if (UseKodeBarang || UseSerial)
                                {
                                    hargaJual = hjual;
                                }
                                else if (UseBarcode)
                                {
                                    hargaJual = hjual * qtySatuanBarcode;
                                }
                            }
                            break;


                    }

                }
                else
                {
                    // Without multi-pricing no lookup is made, and the same code/serial versus
                    // barcode rule applies to hjual.
                    if (UseKodeBarang || UseSerial)
                    {
                        hargaJual = hjual;
                    }
                    else if (UseBarcode)
                    {
                        hargaJual = hjual * qtySatuanBarcode;
                    }
                }
            }
            catch (Exception)
            {
                hargaJual = 0;
            }

            return hargaJual;


        }

        //Ambil HargaJual berdasarkan golongan pelanggan
        double GetHargaJual(string idProduct, string idSatuan, double qty)
        {
            // Forwards to the longer GetHargaJual overload with the form's golPelanggan and
            // golPelanggan2. The APOTEK edition also passes the recipe checkbox state. Unlike
            // GetHargaJualRacikan there is no hjual fallback, and an edition other than RETAIL or
            // APOTEK returns 0.
            double hargaJual = 0;
            switch (MFitur._POSEdition)
            {
                case "RETAIL":
                    hargaJual = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuan, qty);
                    break;
                case "APOTEK":
                    if (cbGunakanResep.Checked)
                        hargaJual = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuan, qty, true);
                    else
                        hargaJual = GetHargaJual(idProduct, golPelanggan, golPelanggan2, idSatuan, qty, false);
                    break;
            }
            return hargaJual;

        }

        /// <summary>
        /// Recomputes TOTAL for one row of dgvItemPenjualan from its TUSLAH, MARKUP, EMBALASE, QTY,
        /// HARGA and discount cells. Only sales and sales-return transactions are computed; other
        /// kinds leave TOTAL untouched. An out-of-range index or an unconvertible value shows the
        /// exception message instead of throwing.
        /// </summary>
        void HitungTotalBaris(int baris)
        {
            try
            {
                if (_KelompokTrans == KelTrans.Penjualan || _KelompokTrans == KelTrans.ReturPenjualan)
                {
                    double tuslah = 0;
                    double markup = 0;
                    double embalase = 0;
                    double qty = 0;
                    double harga = 0;
                    double disc = 0;
                    double discCurr = 0;

                    // Each cell is read only when non-null, so an empty cell counts as 0 and a
                    // freshly added row still gets a total.
                    if (dgvItemPenjualan.Rows[baris].Cells["TUSLAH"].Value != null)
                        tuslah = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["TUSLAH"].Value.ToString());

                    if (dgvItemPenjualan.Rows[baris].Cells["MARKUP"].Value != null)
                        markup = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["MARKUP"].Value.ToString());

                    if (dgvItemPenjualan.Rows[baris].Cells["EMBALASE"].Value != null)
                        embalase = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["EMBALASE"].Value.ToString());

                    if (dgvItemPenjualan.Rows[baris].Cells["QTY"].Value != null)
                        qty = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["QTY"].Value.ToString());

                    if (dgvItemPenjualan.Rows[baris].Cells["HARGA"].Value != null)
                        harga = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["HARGA"].Value.ToString());

                    if (dgvItemPenjualan.Rows[baris].Cells["DISKON"].Value != null)
                        disc = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["DISKON"].Value.ToString());

                    if (dgvItemPenjualan.Rows[baris].Cells["DISKON_CURRENCY"].Value != null)
                        discCurr = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["DISKON_CURRENCY"].Value.ToString());

                    // When discounts are not shown, the stored discount cells are ignored and
                    // TOTAL is the fees plus qty times price.
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)//persen
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)//perbaris
                                dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = (tuslah + markup + embalase + (qty * harga) - ((disc / 100) * (qty * harga)));
                            else
                                dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = (tuslah + markup + embalase + (qty * harga) - ((disc / 100) * (qty * harga)));
                        }
                        else//nominal
                        {
                            // With Penjualan_DiskonPer 0, DISKON_CURRENCY is an amount per unit
                            // and is multiplied by qty; otherwise it is subtracted once for the
                            // row. Example: qty 2, harga 10000, DISKON_CURRENCY 1000 gives 18000
                            // per unit or 19000 once.
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)//perbaris
                                dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = (tuslah + markup + embalase + (qty * harga) - (discCurr * qty));
                            else
                                dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = (tuslah + markup + embalase + (qty * harga) - (discCurr));
                        }
                    else
                        dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = (tuslah + markup + embalase + (qty * harga));

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        #endregion

        #region ItemPenjualan (Scan)

        /// <summary>
        /// Drives the scan box. Arrow keys hand focus to the item grid, and Enter or F2 look items
        /// up in the warehouse held in txtGudang.Tag. The first ordinary key clears the placeholder
        /// text defaulStr so typing starts from an empty box. Early returns end the handler once
        /// focus has moved to txtQTY or a message has been shown.
        /// </summary>
        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            ColorConverter colorConverter = new ColorConverter();
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                dgvItemPenjualan.Focus();
                // Resets to the placeholder so a half-typed code is not left behind when focus
                // goes to the grid.
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Back && txtItemScan.Text == defaulStr)
            {
                txtItemScan.Text = defaulStr;
            }
            else
            {
                // Enter on the placeholder means nothing was typed, so no lookup is made.
                if (e.KeyCode == Keys.Return && txtItemScan.Text == defaulStr)
                {
                    return;
                }

                // F2 browses stock with an empty search term and expects a list reply (tipe
                // "daftar"). The popup opens only when that list has rows.
                if (e.KeyCode == Keys.F2)
                {
                    string rPersediaan = Persediaan.CariPersediaan(MyConvert.ToStr(txtGudang.Tag), "");
                    JObject joPersediaan = JObject.Parse(rPersediaan);
                    string tipePersediaan = joPersediaan["data"]["tipe"].ToString();
                    switch (tipePersediaan)
                    {
                        case "daftar":
                            DataTable dtPersediaan = mjson.toDataTable(joPersediaan["data"]["item"].ToString());
                            frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
                            frm.PopUpPersediaan.RunDataPersediaan(MyConvert.ToStr(txtGudang.Tag), dtPersediaan);

                            if (frm.PopUpPersediaan.dataGridView1.Rows.Count > 0)
                            {

                                frm.PopUpPersediaan.ShowDialog();
                                if (frm.PopUpPersediaan.DialogResult == System.Windows.Forms.DialogResult.OK)
                                {

                                    // The popup exposes its choice through the static fields
                                    // gudang and kode. The chosen code is written back to the scan
                                    // box and searched again to get its detail.
                                    noindexGudangPersediaan = Data_Master.frmPopUpPersediaan.gudang;
                                    txtItemScan.Text = Data_Master.frmPopUpPersediaan.kode;
                                    string rPersediaan2 = Persediaan.CariPersediaan(MyConvert.ToStr(txtGudang.Tag), txtItemScan.Text);

                                    JObject joPersediaan2 = JObject.Parse(rPersediaan2);
                                    string tipePersediaan2 = joPersediaan2["data"]["tipe"].ToString();
                                    switch (tipePersediaan2)
                                    {
                                        // A detail reply carries four arrays: item detail, units,
                                        // multi-prices and dated prices. Each is appended to the
                                        // matching form-level cache, passed by ref, so later price
                                        // and unit lookups can find this item.
                                        case "rincian":
                                            DataTable dtPersediaanInv = mjson.toDataTable(joPersediaan2["data"]["item"]["detail_barang"].ToString());
                                            DataTable dtPersediaanUom = mjson.toDataTable(joPersediaan2["data"]["item"]["multi_satuan"].ToString());
                                            DataTable dtPersediaanHJ = mjson.toDataTable(joPersediaan2["data"]["item"]["multi_harga"].ToString());
                                            DataTable dtPersediaanHJTgl = mjson.toDataTable(joPersediaan2["data"]["item"]["harga_tanggal"].ToString());

                                            addDataTableRow(dtPersediaanInv, ref dtPenjualanInv);
                                            addDataTableRow(dtPersediaanUom, ref dtPenjualanUomMulti);
                                            addDataTableRow(dtPersediaanHJ, ref dtPenjualanHargaJual);
                                            addDataTableRow(dtPersediaanHJTgl, ref dtPenjualanHargaJualByTanggal);

                                            break;
                                    }

                                    // Focus moves to quantity and the handler ends, so the
                                    // placeholder-clearing step below does not run.
                                    txtQTY.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // A cancelled popup falls out of the switch, and the remaining checks
                            // in this handler still run.
                            break;
                    }





                }
                // Enter with a typed code searches that code, and the reply type decides the next
                // step. "daftar" lists matches for the user to choose from, "rincian" is an exact
                // item, and anything else is treated as not found.
                if (e.KeyCode == Keys.Return && txtItemScan.Text != defaulStr)
                {

                    string rPersediaan = Persediaan.CariPersediaan(MyConvert.ToStr(txtGudang.Tag), txtItemScan.Text);
                    JObject joPersediaan = JObject.Parse(rPersediaan);
                    // An error reply (status 1) carries no tipe, only its message.
                    if (MyConvert.ToInt32(joPersediaan["status"]) == 1)
                    {
                        MessageBox.Show(MyConvert.ToStr(joPersediaan["message"]), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    string tipePersediaan = joPersediaan["data"]["tipe"].ToString();

                    switch (tipePersediaan)
                    {
                        // Several matches follow the same popup-and-search-again sequence as F2,
                        // but the popup is shown here without checking for rows. Cancelling leaves
                        // the typed code in the box.
                        case "daftar":
                            DataTable dtPersediaan = mjson.toDataTable(joPersediaan["data"]["item"].ToString());
                            frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
                            frm.PopUpPersediaan.RunDataPersediaan(MyConvert.ToStr(txtGudang.Tag), dtPersediaan);
                            frm.PopUpPersediaan.ShowDialog();
                            if (frm.PopUpPersediaan.DialogResult == System.Windows.Forms.DialogResult.OK)
                            {

                                noindexGudangPersediaan = Data_Master.frmPopUpPersediaan.gudang;
                                txtItemScan.Text = Data_Master.frmPopUpPersediaan.kode;

                                string rPersediaan2 = Persediaan.CariPersediaan(MyConvert.ToStr(txtGudang.Tag), txtItemScan.Text);

                                JObject joPersediaan2 = JObject.Parse(rPersediaan2);
                                string tipePersediaan2 = joPersediaan2["data"]["tipe"].ToString();
                                switch (tipePersediaan2)
                                {
                                    case "rincian":
                                        DataTable dtPersediaanInv2 = mjson.toDataTable(joPersediaan2["data"]["item"]["detail_barang"].ToString());
                                        DataTable dtPersediaanUom2 = mjson.toDataTable(joPersediaan2["data"]["item"]["multi_satuan"].ToString());
                                        DataTable dtPersediaanHJ2 = mjson.toDataTable(joPersediaan2["data"]["item"]["multi_harga"].ToString());
                                        DataTable dtPersediaanHJTgl2 = mjson.toDataTable(joPersediaan2["data"]["item"]["harga_tanggal"].ToString());

                                        addDataTableRow(dtPersediaanInv2, ref dtPenjualanInv);
                                        addDataTableRow(dtPersediaanUom2, ref dtPenjualanUomMulti);
                                        addDataTableRow(dtPersediaanHJ2, ref dtPenjualanHargaJual);
                                        addDataTableRow(dtPersediaanHJTgl2, ref dtPenjualanHargaJualByTanggal);

                                        break;
                                }

                                txtQTY.Focus();
                                return;
                            }
                            break;
                        // An exact match skips the popup and merges its four arrays straight into
                        // the caches.
                        case "rincian":
                            DataTable dtPersediaanInv = mjson.toDataTable(joPersediaan["data"]["item"]["detail_barang"].ToString());
                            DataTable dtPersediaanUom = mjson.toDataTable(joPersediaan["data"]["item"]["multi_satuan"].ToString());
                            DataTable dtPersediaanHJ = mjson.toDataTable(joPersediaan["data"]["item"]["multi_harga"].ToString());
                            DataTable dtPersediaanHJTgl = mjson.toDataTable(joPersediaan["data"]["item"]["harga_tanggal"].ToString());

                            addDataTableRow(dtPersediaanInv, ref dtPenjualanInv);
                            addDataTableRow(dtPersediaanUom, ref dtPenjualanUomMulti);
                            addDataTableRow(dtPersediaanHJ, ref dtPenjualanHargaJual);
                            addDataTableRow(dtPersediaanHJTgl, ref dtPenjualanHargaJualByTanggal);

                            txtQTY.Focus();
                            break;
                        default:
                            MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                    }


                }

                if (e.KeyCode == Keys.Down)
                {
                    dgvItemPenjualan.Focus();
                }

                if (e.KeyCode == Keys.Up)
                {
                    dgvItemPenjualan.Focus();
                }

                // The first key typed over the placeholder clears it and switches to the typing
                // color. F2 to F12 are excluded so these keys do not wipe the hint.
                if (txtItemScan.Text == defaulStr)
                {
                    if (PressKarakterKhusus(e)) return;
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }


        /// <summary>
        /// Returns true for F2 through F12; F1 and all other keys return false.
        /// </summary>
        private bool PressKarakterKhusus(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2
                || e.KeyCode == Keys.F3
                || e.KeyCode == Keys.F4
                || e.KeyCode == Keys.F5
                || e.KeyCode == Keys.F6
                || e.KeyCode == Keys.F7
                || e.KeyCode == Keys.F8
                || e.KeyCode == Keys.F9
                || e.KeyCode == Keys.F10
                 || e.KeyCode == Keys.F11
                || e.KeyCode == Keys.F12)
                return true;
            return false;
        }
        /// <summary>
        /// Leaving an empty scan box puts the placeholder back in the placeholder color, so an
        /// empty box shows the hint again.
        /// </summary>
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            if (txtItemScan.Text == "")
            {
                ColorConverter colorConverter = new ColorConverter();
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// Keeps the placeholder state consistent. Text and ForeColor together tell the placeholder
        /// apart from typed text that happens to equal defaulStr.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            ColorConverter colorConverter = new ColorConverter();
            // Clearing typed text restores the placeholder. Text is set first, which re-enters
            // this handler with defaulStr while the color is still WindowText, so nothing else
            // changes there; then the color is switched.
            if (txtItemScan.Text == "" && txtItemScan.ForeColor == SystemColors.WindowText)
            {
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
            }
            else
            {
                // Placeholder text in the placeholder color is cleared for typing. The nested call
                // sees empty text in the placeholder color, which only sets WindowText, so the box
                // stays empty.
                if (txtItemScan.Text == defaulStr && txtItemScan.ForeColor == (Color)colorConverter.ConvertFromString("#A06D87"))
                {
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }


                // Any text other than the placeholder is shown in the typing color.
                if (txtItemScan.Text != defaulStr)
                {
                    txtItemScan.ForeColor = SystemColors.WindowText;

                }
            }
        }

        #endregion

        #region Serial

        /// <summary>
        /// Sets which context-menu entries appear for the current item row just before the menu
        /// opens. The racikan entry needs both ISJASA and ISRAKITAN equal to "1". Any exception,
        /// such as no current row or an empty cell, is swallowed and leaves visibility as it was.
        /// </summary>
        private void cmsItemPenjualan_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (dgvItemPenjualan["ISJASA", dgvItemPenjualan.CurrentRow.Index].Value.ToString() == "1" && dgvItemPenjualan["ISRAKITAN", dgvItemPenjualan.CurrentRow.Index].Value.ToString() == "1")
                    masukkanItemRacikanToolStripMenuItem.Visible = true;
                else
                    masukkanItemRacikanToolStripMenuItem.Visible = false;

                // For orders, or while the biaya tab is selected, the serial entry's visibility is
                // not updated.
                if (_KelompokTrans == KelTrans.OrderPenjualan || tabControl1.SelectedTab == tpBiayaPenjualan)
                {
                    return;
                }
                if (MyConvert.ToInt32(dgvItemPenjualan["ISSERIAL", dgvItemPenjualan.CurrentRow.Index].Value) == 1)
                    masukkanNoSeriToolStripMenuItem.Visible = true;
                else
                    masukkanNoSeriToolStripMenuItem.Visible = false;
            }
            catch { }
        }
        /// <summary>
        /// Opens the serial dialog for the current item row and, on OK, replaces every dgvSerial
        /// row for that item with the dialog's result. The item id is looked up in the inventory
        /// table by the row's KODEBARANG. Returns open the incoming-serial dialog and sales open
        /// the outgoing one; other transaction kinds do nothing.
        /// </summary>
        private void masukkanNoSeriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (masukkanNoSeriToolStripMenuItem.Enabled == true)
            {
                List<string> listSerialInDGV = new List<string>();
                string idBarang = FirebirdAccess.MyLookup("noindex", "inventory", "kode", dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["KODEBARANG"].Value.ToString());
                double Qty = dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value == null ? 0 : MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);
                string noindexGudang = MyConvert.ToStr(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["IDGUDANG"].Value);

                // Serials already held in dgvSerial for this item are gathered and handed to the
                // dialog.
                for (int i = 0; i < dgvSerial.Rows.Count; i++)
                {
                    if (dgvSerial.Rows[i].Cells["IDBARANG"].Value.ToString() == idBarang)
                    {
                        listSerialInDGV.Add(dgvSerial.Rows[i].Cells["SERIAL"].Value.ToString());
                    }
                }

                if (_KelompokTrans == KelTrans.ReturPenjualan)
                {
                    frm.SerialMasuk = new Data_Master.frmSerialMasuk();
                    frm.SerialMasuk.RunSerialMasuk(listSerialInDGV, idBarang, MyConvert.ToInt32(Qty));
                    frm.SerialMasuk.ShowDialog();
                    if (frm.SerialMasuk.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // Rows are removed from the highest index down, so a removal does not
                        // shift rows not yet visited. A row that throws is skipped.
                        int j = dgvSerial.Rows.Count;
                        for (int i = j; i >= 0; i--)
                        {
                            try
                            {
                                if (dgvSerial.Rows[i].Cells["IDBARANG"].Value.ToString() == idBarang)
                                {
                                    dgvSerial.Rows.RemoveAt(i);
                                }
                            }
                            catch { }
                        }

                        // The result is read from a static list on the dialog class, and each
                        // serial is tagged with the current journal id _idGenjur.
                        for (int i = 0; i < Data_Master.frmSerialMasuk.SerialMasuk.Count; i++)
                        {
                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idBarang;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = Data_Master.frmSerialMasuk.SerialMasuk[i].ToString();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                        }
                    }

                }
                else if (_KelompokTrans == KelTrans.Penjualan)
                {
                    // The outgoing dialog also receives the row's IDGUDANG and is shown with this
                    // form as its owner.
                    frm.SerialKeluar = new Data_Master.frmSerialKeluar();
                    frm.SerialKeluar.RunSerialKeluar(listSerialInDGV, idBarang, MyConvert.ToInt32(Qty.ToString()), noindexGudang);
                    frm.SerialKeluar.ShowDialog(this);
                    if (frm.SerialKeluar.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        int j = dgvSerial.Rows.Count;
                        for (int i = j; i >= 0; i--)
                        {
                            try
                            {
                                if (dgvSerial.Rows[i].Cells["IDBARANG"].Value.ToString() == idBarang)
                                {
                                    dgvSerial.Rows.RemoveAt(i);
                                }
                            }
                            catch { }
                        }

                        for (int i = 0; i < Data_Master.frmSerialKeluar.SerialKeluar.Count; i++)
                        {
                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idBarang;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = Data_Master.frmSerialKeluar.SerialKeluar[i].ToString();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                        }
                    }
                }
            }
        }
        #endregion

        #region "Hitung"

        /// <summary>
        /// Derives the percentage from the nominal discount against subtotal plus other costs: 5000
        /// over 90000 + 10000 gives 5.
        /// </summary>
        private void txtDiskonNominal_Leave(object sender, EventArgs e)
        {
            txtDiskonPersen.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDiskonNominal.Text) / (TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text)) * 100);
        }

        /// <summary>
        /// The inverse of the nominal handler, on the same base: 5 percent of 90000 + 10000 gives
        /// 5000.
        /// </summary>
        private void txtDiskonPersen_Leave(object sender, EventArgs e)
        {
            txtDiskonNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDiskonPersen.Text) / 100 * (TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text)));
        }

        #endregion

        #region Tombol-Tombol Di samping Tabcontrol

        /// <summary>
        /// Deletes the current row of whichever tab is selected, after a Yes/No confirmation, then
        /// recomputes totals with HitungTotal. A missing current row falls back to row 0. Errors
        /// are shown as a message box.
        /// </summary>
        private void btnHapusBaris_Click(object sender, EventArgs e)
        {
            try
            {
                int baris = 0;
                try
                {
                    if (tabControl1.SelectedTab == tpItemPenjualan)
                        baris = dgvItemPenjualan.CurrentRow.Index;
                    else if (tabControl1.SelectedTab == tpBiayaPenjualan)
                        baris = dgvBiayaPenjualan.CurrentRow.Index;
                }
                catch { baris = 0; }

                if (tabControl1.SelectedTab == tpItemPenjualan)
                {
                    // An item grid with one row or fewer is left unchanged, and no total is
                    // recomputed.
                    if (dgvItemPenjualan.Rows.Count <= 1)
                        return;
                    if (MessageBox.Show("Apakah anda yakin menghapus baris '" + MyConvert.ToStr(dgvItemPenjualan.Rows[baris].Cells["KODEBARANG"].Value) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Serials with the row's IDBARANG are removed first, walking backward so
                        // indices stay valid.
                        int a = dgvSerial.Rows.Count - 1;
                        for (int i = a; i >= 0; i--)
                        {
                            if (dgvSerial.Rows[i].Cells["IDBARANG"].Value.ToString() == dgvItemPenjualan.Rows[baris].Cells["IDBARANG"].Value.ToString())
                                dgvSerial.Rows.RemoveAt(i);
                        }

                        // Racikan and detail data are cleared while baris still points at this
                        // row; removing the grid row first would shift the index.
                        if (MyConvert.ToInt32(dgvItemPenjualan.Rows[baris].Cells["ISRACIK"].Value) == 1)
                        {
                            HapusRacikan(baris);
                        }

                        HapusDetailBarang(baris);
                        dgvItemPenjualan.Rows.RemoveAt(baris);
                    }
                }
                else if (tabControl1.SelectedTab == tpBiayaPenjualan)
                {
                    // An empty biaya grid returns before any confirmation or recalculation.
                    if (dgvBiayaPenjualan.Rows.Count <= 0)
                        return;
                    if (MessageBox.Show("Apakah anda yakin menghapus baris '" + MyConvert.ToStr(dgvBiayaPenjualan.Rows[baris].Cells["KODE"].Value) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvBiayaPenjualan.Rows.RemoveAt(baris);
                    }
                }

                HitungTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the delivery-method popup. On OK the combo is refilled from shipvia, ordered by
        /// indextable, before the returned key is selected, so the key is matched against the fresh
        /// list.
        /// </summary>
        private void btnShipVia_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataPengantaranVia();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                DataTable dtShipVia = FirebirdAccess.GetDataTable("select noindex, nama from shipvia order by indextable");
                LoadShipVia(dtShipVia);
                cbShipVia.SelectedValue = Data_Master.frmDataPopUp.resultKey;

            }
        }

        /// <summary>
        /// Same pattern for terms of payment: the list is ordered by due days, and the returned key
        /// is selected as a string.
        /// </summary>
        private void btnTOP_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataTermOfPayment();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                DataTable dtTOP = FirebirdAccess.GetDataTable("select t.noindex, t.termofpayment, t.duedays from termofpaymen t order by t.duedays");
                LoadDataTop(dtTOP);
                cbTOP.SelectedValue = Data_Master.frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Shows the down-payment tab, appended after the other tabs, only when Fitur.UseUangMuka
        /// is on. It always hides the expiry-date menu entry.
        /// </summary>
        private void CekFitur()
        {
            if (Fitur.UseUangMuka)
            {
                tabControl1.TabPages.Insert(tabControl1.TabPages.Count, tpUangMukaPenjualan);
            }
            else
            {
                tabControl1.TabPages.Remove(tpUangMukaPenjualan);
            }

            miMasukkanExpireDate.Visible = false;
        }

        /// <summary>
        /// Picks a salesman from the card list with argument 2 and reloads cbSalesman with the same
        /// query before selecting the returned key.
        /// </summary>
        private void btnSalesman_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                LoadBagPenjualan(FirebirdAccess.GetDataTable(sqlDataPopUp.qryCards(2, "")));
                cbSalesman.SelectedValue = Data_Master.frmDataPopUp.resultKey;
            }
        }

        /// <summary>
        /// Enables the prescription number only while the recipe box is ticked. The price methods
        /// above read this checkbox for the APOTEK edition, so later lookups use the new state.
        /// </summary>
        private void cbGunakanResep_CheckedChanged(object sender, EventArgs e)
        {
            if (cbGunakanResep.Checked)
            {
                lbNoResep.Enabled = true;
                txtNoResep.Enabled = true;
                txtNoResep.Focus();
            }
            else
            {
                lbNoResep.Enabled = false;
                txtNoResep.Enabled = false;
            }
        }

        /// <summary>
        /// Picks a card with the same argument 2 as the salesman button. It then fills the name,
        /// keeps the key in Tag and loads the card's KOMISI as the percentage; focusing that box
        /// lets its Leave handler compute the nominal later.
        /// </summary>
        private void btnDokter_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtDokterNama.Text = FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", Data_Master.frmDataPopUp.resultKey);
                txtDokterNama.Tag = Data_Master.frmDataPopUp.resultKey;
                txtDokterKomisiPersen.Text = MyConvert.ToDouble(FirebirdAccess.MyLookup("KOMISI", "Cards", "noindex", Data_Master.frmDataPopUp.resultKey)).ToString();
                txtDokterKomisiPersen.Focus();
            }
        }

        /// <summary>
        /// Same flow for the room, reading the name and KOMISIPERSEN from APOTEK_RUANGAN.
        /// </summary>
        private void btnRuangan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataRuangan();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtRuanganNama.Text = FirebirdAccess.MyLookup("NAMA", "APOTEK_RUANGAN", "NOINDEX", Data_Master.frmDataPopUp.resultKey);
                txtRuanganNama.Tag = Data_Master.frmDataPopUp.resultKey;
                txtRuanganKomisiPersen.Text = MyConvert.ToDouble(FirebirdAccess.MyLookup("KOMISIPERSEN", "APOTEK_RUANGAN", "noindex", Data_Master.frmDataPopUp.resultKey)).ToString();
                txtRuanganKomisiPersen.Focus();
            }
        }

        /// <summary>
        /// The commission base is TotalSubPenjualan only, unlike the discount, which adds
        /// txtBiayaLain: 2.5 percent of 200000 gives 5000.
        /// </summary>
        private void txtDokterKomisiPersen_Leave(object sender, EventArgs e)
        {
            txtDokterKomisiNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDokterKomisiPersen.Text) / 100 * TotalSubPenjualan);
        }

        /// <summary>
        /// The inverse of the percentage handler: 5000 over 200000 gives 2.5.
        /// </summary>
        private void txtDokterKomisiNominal_Leave(object sender, EventArgs e)
        {
            txtDokterKomisiPersen.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDokterKomisiNominal.Text) / TotalSubPenjualan * 100);
        }

        /// <summary>
        /// The same percentage-to-nominal step for the room commission.
        /// </summary>
        private void txtRuanganKomisiPersen_Leave(object sender, EventArgs e)
        {
            txtRuanganKomisiNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtRuanganKomisiPersen.Text) / 100 * TotalSubPenjualan);
        }

        /// <summary>
        /// The same nominal-to-percentage step for the room commission.
        /// </summary>
        private void txtRuanganKomisiNominal_Leave(object sender, EventArgs e)
        {
            txtRuanganKomisiPersen.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtRuanganKomisiNominal.Text) / TotalSubPenjualan * 100);
        }

        #endregion

        #region Tabel-Tabel

        /// <summary>
        /// Gives the first row of each added block a blank image in ISRACIKCHECKED and sets ISRACIK
        /// to false; other rows in a multi-row add are not touched. The image is loaded from the
        /// application folder on every call, and any failure is ignored.
        /// </summary>
        private void dgvItemPenjualan_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                dgvItemPenjualan.Rows[e.RowIndex].Cells["ISRACIKCHECKED"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
                dgvItemPenjualan.Rows[e.RowIndex].Cells["ISRACIK"].Value = false;
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// Passes the tuslah account box to MyFunction.LookupAkun.
        /// </summary>
        private void btnAkunTuslah_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunTuslah);
        }

        /// <summary>
        /// Passes the embalase account box to the same account lookup.
        /// </summary>
        private void btnAkunEmbalase_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunEmbalase);
        }

        #endregion
    }
}
