/*
 * Handles the lookups and input on the stock adjustment form: warehouse and account pickers, the
 * assembly cost grid, the item grid's context menu for serial numbers, row deletion, and the item
 * scan box. A scan goes to Persediaan.CariPersediaan, which returns JSON. A "daftar" reply opens a
 * picker and the chosen code is searched again. A "rincian" reply loads dtPenyesuaianInv and
 * dtPenyesuaianUomMulti. For KelompokPersediaan 51, the opname quantity dialog then fills
 * stockselisih, stockprogram and stockfisik and calls MasukkanBarisBaru. Serial numbers live in
 * dgvSerial, keyed by IDBARANG and tagged with _GenJurID. The scan box shows the placeholder
 * defaulStr in a separate colour, and TextChanged and Leave keep that colour in step with the
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using Newtonsoft.Json.Linq;
using BriviVan.Properties;
using BriviVan.Data_Master;
using BriviVan.Components;

namespace BriviVan.Transaction
{
    public partial class frmPenyesuaianPersediaan : Form
    {
        #region Button
        /// <summary>
        /// Does nothing unless the multi-warehouse feature is on. The key of the chosen warehouse
        /// goes in Tag and its KODEGUDANG goes in Text. Tag is only written on OK, so a cancelled
        /// picker keeps the earlier choice; txtItemScan_KeyDown reads this Tag as the search
        /// warehouse for KelompokPersediaan 53.
        /// </summary>
        private void btnGudangAsal_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang) return;

            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog(this);
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtGudangAsal.Tag = frmDataPopUp.resultKey;
                txtGudangAsal.Text = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey);
            }
        }

        /// <summary>
        /// Same flow as the source warehouse button, but it fills the destination box, keeping the
        /// warehouse key in Tag and the KODEGUDANG in Text.
        /// </summary>
        private void btnGudangTujuan_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang) return;

            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog(this);
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtGudangTujuan.Tag = frmDataPopUp.resultKey;
                txtGudangTujuan.Text = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey);
            }
        }

        /// <summary>
        /// Recomputes the assembly totals from the current grids on demand through
        /// HitungTotalPerakitan.
        /// </summary>
        private void btnUpdateHargaRakitan_Click(object sender, EventArgs e)
        {
            HitungTotalPerakitan();
        }
        #endregion
        #region barang-jasa
        private void dgvBiayaPerakitan_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridBiayaDoubleKlik();
        }

        /// <summary>
        /// Shows column 3 in the currency format from MyFunction.FormatCurr, for example a stored
        /// "1500" is parsed to 1500 and formatted. The uncommitted new row is skipped so it stays
        /// blank. A null or non-numeric value throws during parsing and is displayed as a formatted
        /// 0 instead.
        /// </summary>
        private void dgvBiayaPerakitan_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3 && e.RowIndex != dgvBiayaPerakitan.NewRowIndex)
            {
                try
                {
                    e.Value = double.Parse(e.Value.ToString()).ToString(MyFunction.FormatCurr());
                }
                catch
                {
                    double total = 0.00;
                    e.Value = total.ToString(MyFunction.FormatCurr());
                }
            }
        }

        private void dgvBiayaPerakitan_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Lets the keyboard do what a double-click does on the cost grid.
        /// </summary>
        private void dgvBiayaPerakitan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GridBiayaDoubleKlik();
            }
        }

        #endregion
        #region Barang-Jasa
        /// <summary>
        /// Menu items are set up each time the menu opens, based on the current row's IDBARANG. The
        /// serial entry is shown only when the inventory ISSERIAL flag is 1, and expire date
        /// correction only when ISEXDATE is 1. Any exception, such as having no current row, is
        /// swallowed, so the items keep whatever visibility they had before.
        /// </summary>
        private void cmsItemPembelian_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (!UserAkses.Persediaan_RubahHargaJual) rubahHargaJualToolStripMenuItem.Visible = false;

                if (MyConvert.ToInt32(FirebirdAccess.MyLookup("isserial", "inventory", "noindex", MyConvert.ToStr(dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["IDBARANG"].Value))) == 1)
                {
                    masukkanNoSeriToolStripMenuItem.Visible = true;
                }
                else masukkanNoSeriToolStripMenuItem.Visible = false;

                if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISEXDATE", "inventory", "noindex", MyConvert.ToStr(dgvPenyesuaian["IDBARANG", dgvPenyesuaian.CurrentRow.Index].Value))) == 1)
                {
                    koreksiExpireDateToolStripMenuItem.Visible = true;
                }
                else
                {
                    koreksiExpireDateToolStripMenuItem.Visible = false;
                }
            }
            catch { }
            

        }

        /// <summary>
        /// The current row's JUMLAH sign and KelompokPersediaan pick the dialog. For example,
        /// JUMLAH 3 with a group other than 53 opens frmSerialMasuk for 3 serials. JUMLAH -2 opens
        /// frmSerialKeluar for 2 serials, limited to the row's IDGUDANG. Group 53 always uses
        /// frmSerialKeluar, even with JUMLAH 0. Any other zero quantity only shows a warning.
        /// </summary>
        private void masukkanNoSeriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (masukkanNoSeriToolStripMenuItem.Enabled)
            {
                var serial = new List<string>();
                var idbarang = dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["IDBARANG"].Value.ToString();
                int qty;


                // An empty JUMLAH cell counts as 0, so outside group 53 it leads to the
                // zero-quantity warning.
                if (dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["JUMLAH"].Value == null) qty = 0;
                else qty = MyConvert.ToInt32(dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["JUMLAH"].Value.ToString());
                var gudang = dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["IDGUDANG"].Value.ToString();
                // Serials already recorded for this item are gathered and passed to the dialog as
                // the current selection.
                for (var i = 0; i < dgvSerial.Rows.Count; i++)
                {
                    if (dgvSerial.Rows[i].Cells["IDBARANG"].Value.ToString() == idbarang)
                    {
                        serial.Add(dgvSerial.Rows[i].Cells["SERIAL"].Value.ToString());
                    }
                }
                if (qty > 0 && KelompokPersediaan != 53)
                {
                    qty = Math.Abs(qty);
                    frm.SerialMasuk = new frmSerialMasuk();
                    frm.SerialMasuk.RunSerialMasuk(serial, idbarang, qty);
                    frm.SerialMasuk.ShowDialog();
                    if (frm.SerialMasuk.DialogResult == DialogResult.OK)
                    {
                        // On OK the item's old serial rows are replaced, not merged. The walk runs
                        // backwards so RemoveAt does not shift rows that have not been checked
                        // yet, and an error on any one row is swallowed.
                        int zx = dgvSerial.Rows.Count;
                        for (int ve = zx; ve >= 0; ve--)
                        {
                            try
                            {
                                if (dgvSerial.Rows[ve].Cells["IDBARANG"].Value.ToString() == idbarang)
                                {
                                    dgvSerial.Rows.RemoveAt(ve);
                                }
                            }
                            catch { }
                        }
                        // The dialog returns its result in the static frmSerialMasuk.SerialMasuk
                        // list. Each serial becomes a dgvSerial row tagged with the item id and
                        // _GenJurID.
                        for (int j = 0; j < frmSerialMasuk.SerialMasuk.Count; j++)
                        {
                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idbarang;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = frmSerialMasuk.SerialMasuk[j].ToString();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _GenJurID;
                        }
                    }
                }
                else if (qty < 0 || KelompokPersediaan == 53)
                {
                    qty = Math.Abs(qty);
                    frm.SerialKeluar = new frmSerialKeluar();
                    frm.SerialKeluar.RunSerialKeluar(serial, idbarang, qty,gudang);
                    frm.SerialKeluar.ShowDialog(this);
                    if (frm.SerialKeluar.DialogResult == DialogResult.OK)
                    {
                        // Same replace-then-add step as the incoming branch, using the static
                        // frmSerialKeluar.SerialKeluar list.
                        int yz = dgvSerial.Rows.Count;
                        for (int ve = yz; ve >= 0; ve--)
                        {
                            try
                            {
                                if (dgvSerial.Rows[ve].Cells["IDBARANG"].Value.ToString() == idbarang)
                                {
                                    dgvSerial.Rows.RemoveAt(ve);
                                }
                            }
                            catch { }
                        }
                        for (int j = 0; j < frmSerialKeluar.SerialKeluar.Count; j++)
                        {
                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idbarang;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = frmSerialKeluar.SerialKeluar[j].ToString();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _GenJurID;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Jumlah Tidak Boleh 0.\n\rPeriksa Kembali Transaksi Anda.", "Warning", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            return;
        }

        #endregion
        #region hapus

        /// <summary>
        /// The target grid follows the selected page, and the index falls back to 0 when there is
        /// no current row. A row with a KODE asks for confirmation first, while a row without one
        /// is removed at once.
        /// </summary>
        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int idx = 0;
            if (MultiPanel1.SelectedPage == pgItemPenyesuaian)
            {
                idx = dgvPenyesuaian.CurrentRow?.Index ?? 0;
            }
            else if (MultiPanel1.SelectedPage == pgBiayaPerakitan)
            {
                idx = dgvBiayaPerakitan.CurrentRow?.Index ?? 0;
            }

            if (MultiPanel1.SelectedPage == pgItemPenyesuaian)
            {
                try
                {
                    // Errors here are swallowed. Unlike the cost branch below, there is no
                    // IsNewRow check, so trying to remove the uncommitted new row throws and is
                    // silently ignored.
                    if (dgvPenyesuaian.Rows.Count <= 0) return;
                    if (dgvPenyesuaian.Rows[idx].Cells["KODE"].Value != null)
                    {
                        if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvPenyesuaian.Rows[idx].Cells["KODE"].Value.ToString() +
                                            "' ??", "Konfirmasi",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dgvPenyesuaian.Rows.RemoveAt(idx);
                        }
                    }
                    else dgvPenyesuaian.Rows.RemoveAt(idx);

                }
                catch { }
            }
            else if (MultiPanel1.SelectedPage == pgBiayaPerakitan)
            {
                if (dgvBiayaPerakitan.Rows.Count <= 0) return;
                // The uncommitted new row cannot be removed from a DataGridView, so it is skipped
                // before RemoveAt.
                if (dgvBiayaPerakitan.Rows[idx].IsNewRow) return;
                if (dgvBiayaPerakitan.Rows[idx].Cells["KODE"].Value != null)
                {
                    if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvBiayaPerakitan.Rows[idx].Cells["KODE"].Value.ToString() + "' ??", "Konfirmasi",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvBiayaPerakitan.Rows.RemoveAt(idx);
                    }
                }
                else dgvBiayaPerakitan.Rows.RemoveAt(idx);
            }
        }
        #endregion

        /// <summary>
        /// Unlike the other warehouse buttons, this one shows NAMAGUDANG in the text box. Tag keeps
        /// the key as a string, which txtItemScan_KeyDown later uses as the opname warehouse for
        /// stock lookups.
        /// </summary>
        private void btnGudangOpname_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang) return;

            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtGudangOpname.Text = FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey.ToString());
                txtGudangOpname.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        private void btnAkunPenyOpname_Click(object sender, EventArgs e)
        {
            // Opens the account lookup; MyFunction.LookupAkun writes its result into
            // txtAkunPenyOpname.
            MyFunction.LookupAkun(txtAkunPenyOpname);
        }

        /// <summary>
        /// Only rbGunakanAkunLain.Checked is tested, so this handler works for either radio button.
        /// When the other-account fields are hidden, Tag is reset to "-1" and the text is cleared,
        /// so an account picked earlier is not used later.
        /// </summary>
        private void rbGunakanAkunHPP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGunakanAkunLain.Checked)
            {
                lbAkunPenyOpname.Visible = true;
                txtAkunPenyOpname.Visible = true;
                btnAkunPenyOpname.Visible = true;
            }
            else
            {
                lbAkunPenyOpname.Visible = false;
                txtAkunPenyOpname.Visible = false;
                btnAkunPenyOpname.Visible = false;
                txtAkunPenyOpname.Tag = "-1";
                txtAkunPenyOpname.Text = "";
            }
        }

        private void txtItemScan_Click(object sender, EventArgs e)
        {
            // With the placeholder showing, the caret is put at the start so typing begins there.
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.SelectionStart = 0;
            }
        }

        private void txtItemScan_Enter(object sender, EventArgs e)
        {
            txtItemScan.SelectionStart = 0;
        }

        /// <summary>
        /// Up or Down hands focus to the item grid. Enter with real text runs the stock search, and
        /// Backspace on the placeholder keeps it.
        /// </summary>
        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            ColorConverter col = new ColorConverter();

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                dgvPenyesuaian.Focus();
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Back && txtItemScan.Text == defaulStr)
            {
                txtItemScan.Text = defaulStr;
            }
            else
            {
                if (e.KeyCode == Keys.Enter && txtItemScan.Text != defaulStr)
                {
                    string kodeGudangPopup = "";

                    // The search warehouse depends on the group: 5 uses the default warehouse, 51
                    // the opname warehouse, and 53 the source warehouse. Group 52, or any other
                    // value, searches with an empty warehouse code.
                    switch (KelompokPersediaan)
                    {
                        case 5:
                            kodeGudangPopup = Variables.DefaultGudang;
                            break;
                        case 51:
                            kodeGudangPopup = MyConvert.ToStr(txtGudangOpname.Tag);
                            break;
                        case 52:
                            break;
                        case 53:
                            kodeGudangPopup = MyConvert.ToStr(txtGudangAsal.Tag);
                            break;
                    }


                    // For group 5 an adjustment account must be chosen before any item is
                    // searched.
                    if (KelompokPersediaan == 5){
                        if (txtAkunPenyesuaian.Tag == null || MyConvert.ToStr(txtAkunPenyesuaian.Tag) == "")
                        {
                            MessageBox.Show("Akun Penyesuaian Belum di Tentukan.", "Warning", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                            txtAkunPenyesuaian.Focus();
                            return;
                        }
                    }
                    
                    string kodeGudang = "";
                    if (txtGudangAsal.Tag == null)
                        kodeGudang = "";
                    else kodeGudang = txtGudangAsal.Tag.ToString();

                    if (txtItemScan.Text == "")
                    {
                        MessageBox.Show("Kode Barang / Barcode Belum di Tentukan.", "Error", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        txtItemScan.Focus();
                        txtItemScan.SelectionStart = 0;
                        return;
                    }

                    // The reply is JSON. A status of 1 means failure, and the message field is
                    // shown to the user.
                    var hasil = Persediaan.CariPersediaan(kodeGudangPopup, txtItemScan.Text);
                    var jHasil = JObject.Parse(hasil);
                    var status_ = MyConvert.ToInt32(jHasil["status"]);
                    if (status_ == 1)
                    {
                        var error_message = MyConvert.ToStr(jHasil["message"]);
                        MessageBox.Show(error_message,
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    }
                    // "daftar" means several matches: a picker is built, and if it has no rows the
                    // search ends with a warning. Otherwise the switch breaks and the picker is
                    // shown below. "rincian" is a single match and returns inside its case. Any
                    // other type counts as not found.
                    var tipe = jHasil["data"]["tipe"].ToString();
                    switch (tipe)
                    {
                        case "daftar":
                            var dtPopUpStock = mjson.toDataTable(jHasil["data"]["item"].ToString());
                            frm.PopUpPersediaan = new frmPopUpPersediaan();
                            frm.PopUpPersediaan.RunDataPersediaan(kodeGudangPopup, dtPopUpStock);
                            if (frm.PopUpPersediaan.dataGridView1.Rows.Count <= 0)
                            {
                                MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            break;
                        case "rincian":
                            // These two tables hold the found item's detail and its unit list for
                            // the code that builds the new row.
                            dtPenyesuaianInv = mjson.toDataTable(jHasil["data"]["item"]["detail_barang"].ToString());
                            dtPenyesuaianUomMulti = mjson.toDataTable(jHasil["data"]["item"]["multi_satuan"].ToString());
                            if (KelompokPersediaan == 51){
                                    // Only the first detail row's NOINDEX is used. Its recorded
                                    // stock in the opname warehouse and the current txtQTY value
                                    // seed the opname dialog.
                                    string noindexItem = MyConvert.ToStr(dtPenyesuaianInv.Rows[0]["NOINDEX"]);
                                    frmInputJumlahOpname InOp = new frmInputJumlahOpname();
                                    InOp.RunMasukkanJumlahOpname(Persediaan.GetStockPersediaan(noindexItem, MyConvert.ToStr(txtGudangOpname.Tag)) ,MyConvert.ToDouble(txtQTY.Text));
                                    InOp.ShowDialog(this);

                                    // On Yes, the dialog's static results are copied into the form
                                    // fields, the difference becomes the quantity, and
                                    // MasukkanBarisBaru adds the row. On any other result the
                                    // three fields are zeroed so old figures are not reused.
                                    if (InOp.DialogResult == DialogResult.Yes)
                                    {
                                        stockselisih = frmInputJumlahOpname.Selisih;
                                        stockprogram = frmInputJumlahOpname.StockProgram;
                                        stockfisik = frmInputJumlahOpname.StockFisik;
                                        txtQTY.Text = frmInputJumlahOpname.Selisih.ToString();
                                        MasukkanBarisBaru();
                                    }
                                    else
                                    {
                                        stockselisih = 0;
                                        stockprogram = 0;
                                        stockfisik = 0;
                                    }
                            }
                            else
                            {
                                // For groups other than 51 the row is not added here; focus moves
                                // to the quantity box for the user to enter it.
                                txtQTY.Focus();
                            }
                            return;
                        default:
                            MessageBox.Show("Barang tidak ditemukan !!", 
                                            "Warning", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                            txtItemScan.Focus();
                            return;

                    }
                    // After a pick, the chosen code is written into the scan box and searched
                    // again to load the detail tables. Only a "rincian" reply refreshes them, so
                    // any other reply leaves the previous tables in place.
                    frm.PopUpPersediaan.ShowDialog();
                    if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                    {
                        
                        txtItemScan.Text = frmPopUpPersediaan.kode;

                        var hSelect = Persediaan.CariPersediaan(kodeGudangPopup, txtItemScan.Text);
                        var jhSelect = JObject.Parse(hSelect);
                        var status_h = MyConvert.ToInt32(jhSelect["status"]);
                        if (status_h == 1)
                        {
                            var error_message = MyConvert.ToStr(jhSelect["message"]);
                            MessageBox.Show(error_message,
                                "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return;
                        }
                        var tipe_h = jhSelect["data"]["tipe"].ToString();
                        switch (tipe_h)
                        {
                            case "rincian":
                                dtPenyesuaianInv = mjson.toDataTable(jhSelect["data"]["item"]["detail_barang"].ToString());
                                dtPenyesuaianUomMulti = mjson.toDataTable(jhSelect["data"]["item"]["multi_satuan"].ToString());
                                break;
                        }

                        if (KelompokPersediaan == 51){
                            frmInputJumlahOpname InOp = new frmInputJumlahOpname();
                            // The item key comes from the picker's static noindex rather than from
                            // the detail table.
                            InOp.RunMasukkanJumlahOpname(Persediaan.GetStockPersediaan(frmPopUpPersediaan.noindex, MyConvert.ToStr(txtGudangOpname.Tag)), MyConvert.ToDouble(txtQTY.Text));
                            InOp.ShowDialog(this);

                            if (InOp.DialogResult == DialogResult.Yes)
                            {
                                stockselisih = frmInputJumlahOpname.Selisih;
                                stockprogram = frmInputJumlahOpname.StockProgram;
                                stockfisik = frmInputJumlahOpname.StockFisik;
                                txtQTY.Text = frmInputJumlahOpname.Selisih.ToString();
                                MasukkanBarisBaru();
                            }
                            else
                            {
                                stockselisih = 0;
                                stockprogram = 0;
                                stockfisik = 0;
                            }
                        }
                        else txtQTY.Focus();
                    }
                }
                if (e.KeyCode == Keys.Down)
                {
                    dgvPenyesuaian.Focus();
                }
                if (e.KeyCode == Keys.Up)
                {
                    dgvPenyesuaian.Focus();
                }
            }
        }

        /// <summary>
        /// An empty box gets the placeholder back in the placeholder colour.
        /// </summary>
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            if (txtItemScan.Text == "")
            {
                ColorConverter col = new ColorConverter();
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)col.ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// Keeps text and colour paired. Empty text in the normal colour becomes the placeholder.
        /// The placeholder in the placeholder colour, seen when a change arrives, is cleared to
        /// empty in the normal colour. Any other text is shown in the normal colour.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            ColorConverter col = new ColorConverter();
            if (txtItemScan.Text == "" && txtItemScan.ForeColor == SystemColors.WindowText)
            {
                // Text is set before the colour on purpose. The nested TextChanged raised here
                // still sees the normal colour, so it does not clear the placeholder straight
                // away.
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)col.ConvertFromString("#A06D87");
            }
            else
            {
                if (txtItemScan.Text == defaulStr && txtItemScan.ForeColor == (Color)col.ConvertFromString("#A06D87"))
                {
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
                if (txtItemScan.Text != defaulStr)
                {
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }

    }
}
