/*
 * Routes each key pressed in the item scan box to one action on the sales grid dgvItemPenjualan.
 * Arrow keys move focus to the grid, Delete calls HapusBaris, F8 and Insert edit the unit or
 * quantity of a grid row, and Enter on the placeholder or on an empty box saves the sale through
 * btnSimpan. Enter on typed text and F2 query Persediaan.CariPersediaan, parse its JSON reply and
 * append the returned tables to the cached dtPOSInv, dtPOSUomMulti, dtPOSHargaJual and
 * dtPOSHargaJualByTanggal. With POS_ScanBarcodeBuatBaru set to 1, a found item is then merged into
 * a matching line or added as a new priced line. That new line may be split by expiry batch before
 * HitungTotalBaris and HitungTotal run. The defaulStr placeholder and the isKeydown flag are
 * shared with the rest of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyComponents;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BriviVan.Properties;
using System.Data.SqlClient;
using BriviVan.Data_Master;
using System.Security.Cryptography;
using Aspose.Words;
using System.Xml.Serialization;
using BriviVan.Transaction;
using FastReport;
using System.Net.Http;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        /// <summary>
        /// Runs on every KeyDown of txtItemScan. The if/else chain is tested in order, so earlier
        /// branches win. Up, Down and Delete are checked before any Enter branch. Enter on the
        /// placeholder or on an empty box is caught before the scan branch, so the scan branch only
        /// ever sees non-empty text that is not the placeholder. Branches that do not return fall
        /// through to the placeholder block at the end of the try.
        /// </summary>
        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            // All database, JSON and dialog calls sit in one try block, so an exception stops the
            // handler where it happens. Grid rows or cached table rows added before the failure
            // stay in place, because nothing here removes them again.
            try
            {
                // Used only to turn the hex string of the placeholder text color back into a Color
                // whenever the scan box is reset to defaulStr.
                ColorConverter cc = new ColorConverter();

                // Up and Down hand focus to the grid and put the placeholder back in the scan box.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {
                    dgvItemPenjualan.Focus();
                    // Resetting to defaulStr puts the box back into placeholder state. The block
                    // at the end of this handler recognises that state, so the next letter or
                    // digit typed clears it.
                    txtItemScan.Text = defaulStr;
                    return;
                }
               else if (e.KeyCode == Keys.Delete)
                {
                    // The key is suppressed so the text box does not also delete a character.
                    HapusBaris();

                    e.SuppressKeyPress = true;
                    return;
                }
                else if (e.KeyCode == Keys.F8)
                {
                    // The edited row is the grid's current row when the grid has focus. Otherwise
                    // it is the last row. Math.Max keeps the index at 0 when the grid has no rows.
                    int i = dgvItemPenjualan.Focused ? (dgvItemPenjualan.CurrentRow == null ? Math.Max(0, dgvItemPenjualan.Rows.Count - 1) : dgvItemPenjualan.CurrentRow.Index) : Math.Max(0, dgvItemPenjualan.Rows.Count - 1);

                    // The F8 path passes the prescription check box for every edition. The Insert
                    // path below passes it only for APOTEK.
                    bool pakair;
                    pakair = cbGunakanResep.Checked ? true : false;
                    // The customer id is kept in txtPelanggan.Tag and turned into a string by
                    // MyConvert.ToStr. With an empty grid the index is 0, Rows[0] does not exist,
                    // and the exception is shown by the catch block.
                    RunSatuan(i, dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString(), MyConvert.ToStr(txtPelanggan.Tag), pakair);
                    return;
                }
                else if (e.KeyCode == Keys.Insert)
                {
                    // Every one of these defaults is replaced from the grid row before the dialog
                    // opens. They only give each variable a definite value.
                    string idBarang = "";
                    double harga = 0;
                    double qty = 1;
                    string uom = "";
                    string kode = "";
                    string satuan = "";
                    string satuanPengali = "";
                    int isJasa = 0;
                    double qtyPengali = 0;

                    // Same row choice as F8: the focused grid's current row, otherwise the last
                    // row.
                    int i = dgvItemPenjualan.Focused ? (dgvItemPenjualan.CurrentRow == null ? Math.Max(0, dgvItemPenjualan.Rows.Count - 1) : dgvItemPenjualan.CurrentRow.Index) : Math.Max(0, dgvItemPenjualan.Rows.Count - 1);
                    // Cells read with Value.ToString throw on a null cell, while the MyConvert
                    // calls below receive the raw cell value. An exception in any of these reads
                    // reaches the catch block before the dialog is created.
                    kode = dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString();
                    satuan = dgvItemPenjualan.Rows[i].Cells["SATUAN"].Value.ToString();
                    idBarang = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
                    harga = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value);
                    qty = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                    uom = dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString();
                    satuanPengali = dgvItemPenjualan.Rows[i].Cells["IDSATUANPENGALI"].Value.ToString();
                    isJasa = MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISJASA"].Value);
                    qtyPengali = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value);
                    // The dialog receives the cached item and unit tables dtPOSInv and
                    // dtPOSUomMulti, both customer groups, and the row's current unit, price and
                    // quantities. Its outcome is read back from frm1.DialogResult after
                    // RunMasukkanJumlah returns.
                    frmMasukkanJumlah frm1 = new frmMasukkanJumlah();
                    // Only the APOTEK edition passes the prescription check box. Every other
                    // edition passes false.
                    if (MFitur._POSEdition == "APOTEK")
                        frm1.RunMasukkanJumlah(dtPOSInv, dtPOSUomMulti, idBarang, kode, isJasa, uom, satuan, golPelanggan, golPelanggan2, harga, qty, satuanPengali, qtyPengali,MyConvert.ToStr(txtPelanggan.Tag),cbGunakanResep.Checked);
                    else
                        frm1.RunMasukkanJumlah(dtPOSInv, dtPOSUomMulti, idBarang, kode, isJasa, uom, satuan, golPelanggan, golPelanggan2, harga, qty, satuanPengali, qtyPengali, MyConvert.ToStr(txtPelanggan.Tag),false);

                    // Only a Yes result copies the dialog's values back. They are read from static
                    // members of frmMasukkanJumlah.
                    if (frm1.DialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Quantity, unit and unit price are replaced together from the dialog's
                        // values, so the row's price matches the unit chosen there.
                        dgvItemPenjualan.Rows[i].Cells["QTY"].Value = frmMasukkanJumlah.Jumlah;
                        dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value = frmMasukkanJumlah.idSatuan;
                        dgvItemPenjualan.Rows[i].Cells["SATUAN"].Value = frmMasukkanJumlah.Satuan;
                        dgvItemPenjualan.Rows[i].Cells["HARGA"].Value = frmMasukkanJumlah.HargaSatuan;

                        // Both discount forms are overwritten, the percent in DISKON and the
                        // nominal in DISKON_CURRENCY, so an earlier discount on the row does not
                        // survive the edit.
                        dgvItemPenjualan.Rows[i].Cells["DISKON"].Value = frmMasukkanJumlah.DiskonPersen;
                        dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value = frmMasukkanJumlah.DiskonNominal;

                        dgvItemPenjualan.Rows[i].Cells["IDSATUANPENGALI"].Value = frmMasukkanJumlah.idSatuanPengali;
                        dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value = frmMasukkanJumlah.qtySatuanPengali;
                        // The row total is recalculated before the grand total so the grand total
                        // uses the new values.
                        HitungTotalBaris(i);

                        // Cleared before HitungTotal, the same order the scan paths use.
                        isKeydown = false;
                        HitungTotal();
                        // After Yes the handler returns with focus in the scan box. Any other
                        // result skips this block and leaves the row unchanged. Control then
                        // reaches the placeholder block, where the Insert key code converts to a
                        // character that is not a letter or digit. On the placeholder the key
                        // press is therefore suppressed, unless PressKarakterKhusus handles it
                        // first.
                        txtItemScan.Focus();
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Back && txtItemScan.Text == defaulStr)
                {
                    // Backspace on the placeholder returns here, before the placeholder block, so
                    // it is never treated as the first key of a new code.
                    txtItemScan.Text = defaulStr;
                    return;
                }
                else if (e.KeyCode == Keys.Return && txtItemScan.Text == defaulStr)
                {
                    // Enter on the placeholder or on an empty box saves the sale instead of
                    // scanning.
                    btnSimpan.PerformClick();
                    // PerformClick raises the save button's Click on this thread. The handler
                    // returns straight after, so nothing else happens to the scan box here.
                    return;
                }
                else if (e.KeyCode == Keys.Return && txtItemScan.Text == "")
                {
                    btnSimpan.PerformClick();
                    return;
                }
                else if (e.KeyCode == Keys.F2)
                {
                    // Searching with an empty key asks for the item list. Only the "daftar" answer
                    // is handled. Any other answer falls out of the switch.
                    string json = Persediaan.CariPersediaan(Variables.DefaultGudang, "");
                    // Parse throws on a reply that is not JSON. A reply without a data object
                    // makes the indexer on the next line throw, because r["data"] is then null.
                    // Both cases end in the catch block.
                    JObject r = JObject.Parse(json);
                    string tipe = (r["data"]["tipe"]).ToString();

                    switch (tipe)
                    {
                        case "daftar":
                            // For daftar, data.item holds the list of candidates.
                            // mjson.toDataTable turns its JSON text into the table handed to the
                            // pop-up.
                            DataTable dtDaftar = mjson.toDataTable((r["data"]["item"]).ToString());
                            // A new pop-up is created on each F2 and kept in frm.PopUpPersediaan.
                            // It receives the default warehouse and dtDaftar before the row count
                            // of its grid is checked.
                            frm.PopUpPersediaan = new frmPopUpPersediaan();
                            frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang, dtDaftar);
                            // An empty pop-up grid shows the not-found warning instead of an empty
                            // dialog.
                            if (frm.PopUpPersediaan.dataGridView1.Rows.Count > 0)
                            {
                                frm.PopUpPersediaan.ShowDialog();
                                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                                {
                                    // The choice is read from the static members gudang and kode
                                    // of frmPopUpPersediaan, not from the instance held in
                                    // frm.PopUpPersediaan.
                                    noindexGudangPersediaan = frmPopUpPersediaan.gudang;
                                    // Writing the chosen code into the scan box takes it out of
                                    // placeholder state. That code is also the search key for the
                                    // second lookup.
                                    txtItemScan.Text = frmPopUpPersediaan.kode;

                                    // The pick list returns only a code, so the item is looked up
                                    // again by that code to get its full details.
                                    string json2 = Persediaan.CariPersediaan(Variables.DefaultGudang, txtItemScan.Text);
                                    JObject r2 = JObject.Parse(json2);
                                    string tipe2 = (r2["data"]["tipe"]).ToString();

                                    switch (tipe2)
                                    {
                                        case "rincian":

                                            // The rincian reply carries four JSON sections under
                                            // data.item, and each becomes its own table.
                                            DataTable dt = mjson.toDataTable((r2["data"]["item"]["detail_barang"]).ToString());
                                            DataTable dtMultiSatuan = mjson.toDataTable((r2["data"]["item"]["multi_satuan"]).ToString());
                                            DataTable dtMultiHArga = mjson.toDataTable((r2["data"]["item"]["multi_harga"]).ToString());
                                            DataTable dtHargaDate = mjson.toDataTable((r2["data"]["item"]["harga_tanggal"]).ToString());

                                            // The looked-up item is added to the cached POS
                                            // tables. The quantity dialog on Insert reads dtPOSInv
                                            // and dtPOSUomMulti from them.
                                            addDataTableRow(dt, ref dtPOSInv);
                                            addDataTableRow(dtMultiSatuan, ref dtPOSUomMulti);
                                            addDataTableRow(dtMultiHArga, ref dtPOSHargaJual);
                                            addDataTableRow(dtHargaDate, ref dtPOSHargaJualByTanggal);
                                            break;
                                    }

                                    // Focus moves to the quantity box whether or not the second
                                    // lookup answered rincian. Any other answer simply caches
                                    // nothing.
                                    txtQTY.Focus();
                                    // SendKeys sends Enter to whichever control has focus, which
                                    // is txtQTY after the line above.
                                    if (iniSetupApp.IniReadValue("POS", "POS_ScanBarcodeBuatBaru") == "1")
                                    {
                                        System.Windows.Forms.SendKeys.Send("{ENTER}");
                                    }
                                    // A pick always ends the handler here, whatever the second
                                    // lookup returned.
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            // A cancelled pop-up leaves the switch through this break and reaches
                            // the placeholder block. F2's key code converts to 'q', a letter. So
                            // if the box still shows the placeholder, it is cleared, unless
                            // PressKarakterKhusus handles the key first.
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return && txtItemScan.Text != defaulStr)
                {
                    // The Enter is spent here, before any message box below can receive it.
                    e.SuppressKeyPress = true;
                    // The setting is read from the POS section of the INI file on each Enter. Only
                    // the exact text 1 adds or merges a line. Any other value, an empty one
                    // included, takes the lookup-only branch further down.
                    if (iniSetupApp.IniReadValue("POS", "POS_ScanBarcodeBuatBaru") == "1")
                    {
                        // isKeydown is set here. The paths that add or change lines clear it
                        // before HitungTotal. The early returns between here and there leave it
                        // set.
                        isKeydown = true;
                        // IDUOM, UOM and qtyPengali are filled through ref by
                        // isItemScanBarcodeMulti when the scanned text is a unit barcode.
                        // qtyPengali starts at 1, the base unit's factor.
                        string IDUOM = "";
                        string UOM = "";
                        double qtyPengali = 1;
                        // These flags decide which unit, price lookup and unit factor the new or
                        // merged line uses. isMultuBarang stands for the base unit and isMultuQTY
                        // for a unit barcode.
                        Boolean isMultuBarang = false;
                        Boolean isMultuSerial = false;
                        Boolean isMultuQTY = false;
                        // harga stays 0 unless the edition switch below sets it. hargaPok later
                        // receives the cost chosen by Persediaan_HPPdariHargaBeli.
                        double harga = 0;
                        double hargaPok = 0;

                        // A quantity of 0 is rejected before any lookup.
                        if (MyConvert.ToDouble(txtQTY.Text) == 0)
                        {
                            // A quantity of 0 stops here with the scan text kept, and focus moves
                            // to the quantity box so it can be corrected.
                            MessageBox.Show("QTY Tidak Boleh Sama Dengan 0.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            txtQTY.Focus();
                            return;
                        }
                        else if (txtItemScan.Text == "")
                        {
                            MessageBox.Show("Kode Barang / Barcode Belum di Tentukan.", "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            txtItemScan.Focus();
                            return;
                        }
                        // A negative quantity, meaning a return, from a user without
                        // Penjualan_ReturPenjualan needs a username and password that match a row
                        // in users. The password is compared after Crypto.EncryptString, and
                        // quotes are doubled so they stay inside the SQL literals. Cancelling the
                        // dialog ends the handler without a message.
                        if (!UserAkses.Penjualan_ReturPenjualan)
                        {
                            // Only a negative quantity needs the login. Zero was rejected above,
                            // and positive quantities pass without it.
                            if (MyConvert.ToDouble(txtQTY.Text) < 0)
                            {
                                // RunPassowrd is called with both flags false before the dialog is
                                // shown. Only an OK result goes on to the user check.
                                frmInputPassword frminputpassword = new frmInputPassword();
                                frminputpassword.RunPassowrd(false, false);
                                if (frminputpassword.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // The count query returns the column jumlah, and any count
                                    // above 0 counts as a match. The return right is then looked
                                    // up for the name typed in the dialog, not through UserAkses.
                                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(
                                        "select count(noindex) as Jumlah from users where USERNAME='" +
                                        frminputpassword.txtNama.Text.Replace("'", "''") + "' and USERPWD='" +
                                        Crypto.EncryptString(frminputpassword.txtPassword.Text).Replace("'", "''") + "'"
                                        , "jumlah")) > 0)
                                    {
                                        // After a matching login, the return is still refused
                                        // unless the user named in the dialog has the return right (AC42 = 1).
                                        if (MyConvert.ToInt32(FirebirdAccess.MyLookup("AC42", "users", "username", frminputpassword.txtNama.Text)) != 1)
                                        {
                                            MessageBox.Show("Anda Tidak Berhak Melakukan Penjualan Minus.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                            // A refused return resets the quantity to 1 and puts
                                            // the placeholder and its color back in the scan box,
                                            // so the scan has to be repeated.
                                            txtQTY.Text = "1";
                                            txtItemScan.Text = defaulStr;
                                            txtItemScan.Focus();
                                            txtItemScan.ForeColor = (Color)cc.ConvertFromString("#A06D87");
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("Nama User atau Password Salah.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        txtQTY.Text = "1";
                                        txtItemScan.Text = defaulStr;
                                        txtItemScan.Focus();
                                        txtItemScan.ForeColor = (Color)cc.ConvertFromString("#A06D87");
                                        return;
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }

                        // The lookup answers with data.tipe. "daftar" carries a list in data.item.
                        // "rincian" carries detail_barang, multi_satuan, multi_harga and
                        // harga_tanggal. Anything else is treated as not found.
                        string json = Persediaan.CariPersediaan(Variables.DefaultGudang, txtItemScan.Text);
                        JObject r = JObject.Parse(json);
                        string tipe = (r["data"]["tipe"]).ToString();

                        switch (tipe)
                        {
                            case "daftar":

                                // The same pick-and-lookup flow as the F2 branch. It runs here
                                // when the lookup for the scanned text answers with a list instead
                                // of one item.
                                DataTable dtDaftar = mjson.toDataTable((r["data"]["item"]).ToString());
                                frm.PopUpPersediaan = new frmPopUpPersediaan();
                                frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang, dtDaftar);


                                // An empty list shows the not-found warning and ends the handler.
                                if (frm.PopUpPersediaan.dataGridView1.Rows.Count > 0)
                                {
                                    frm.PopUpPersediaan.ShowDialog();
                                    if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                                    {
                                        noindexGudangPersediaan = frmPopUpPersediaan.gudang;
                                        // The scan box now holds the picked code, which is the key
                                        // for the lookup below.
                                        txtItemScan.Text = frmPopUpPersediaan.kode;

                                        string json2 = Persediaan.CariPersediaan(Variables.DefaultGudang, txtItemScan.Text);
                                        JObject r2 = JObject.Parse(json2);
                                        string tipe2 = (r2["data"]["tipe"]).ToString();

                                        switch (tipe2)
                                        {
                                            case "rincian":

                                                DataTable dt = mjson.toDataTable((r2["data"]["item"]["detail_barang"]).ToString());
                                                DataTable dtMultiSatuan2 = mjson.toDataTable((r2["data"]["item"]["multi_satuan"]).ToString());
                                                DataTable dtMultiHArga2 = mjson.toDataTable((r2["data"]["item"]["multi_harga"]).ToString());
                                                DataTable dtHargaDate2 = mjson.toDataTable((r2["data"]["item"]["harga_tanggal"]).ToString());

                                                addDataTableRow(dt, ref dtPOSInv);
                                                addDataTableRow(dtMultiSatuan2, ref dtPOSUomMulti);
                                                addDataTableRow(dtMultiHArga2, ref dtPOSHargaJual);
                                                addDataTableRow(dtHargaDate2, ref dtPOSHargaJualByTanggal);
                                                break;
                                        }

                                        // The Enter sent below goes to txtQTY, which has focus by
                                        // then. It is handled by that control, not by this
                                        // handler, so this pass adds no grid line.
                                        txtQTY.Focus();
                                        if (iniSetupApp.IniReadValue("POS", "POS_ScanBarcodeBuatBaru") == "1")
                                        {
                                            System.Windows.Forms.SendKeys.Send("{ENTER}");
                                        }
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }

                                // A cancelled pick leaves the switch here with the typed text
                                // still in the box and isKeydown still true.
                                break;
                            // A single-item answer. Its four tables are cached first, then a grid
                            // line is merged or added from detail_barang.
                            case "rincian":
                                DataTable dtrincian = mjson.toDataTable((r["data"]["item"]["detail_barang"]).ToString());
                                DataTable dtMultiSatuan = mjson.toDataTable((r["data"]["item"]["multi_satuan"]).ToString());
                                DataTable dtMultiHArga = mjson.toDataTable((r["data"]["item"]["multi_harga"]).ToString());
                                DataTable dtHargaDate = mjson.toDataTable((r["data"]["item"]["harga_tanggal"]).ToString());

                                addDataTableRow(dtrincian, ref dtPOSInv);
                                addDataTableRow(dtMultiSatuan, ref dtPOSUomMulti);
                                addDataTableRow(dtMultiHArga, ref dtPOSHargaJual);
                                addDataTableRow(dtHargaDate, ref dtPOSHargaJualByTanggal);

                                // satuanGudang takes IDSATUAN from the item row and becomes the
                                // IDSATUANPENGALI of the new line.
                                string satuanGudang = "";

                                string noindex = "";
                                string kode = "";
                                string nama = "";
                                string IDKELOMPOK = "";
                                string KELOMPOK = "";
                                string IDKELOMPOK2 = "";
                                string KELOMPOK2 = "";
                                string IDSATUAN = "";
                                string SATUAN = "";
                                string IDPAJAKPENJUALAN = "";
                                string CODEPAJAKPENJUALAN = "";
                                double persenPajakJual = 0;
                                string IDSERVICE = "";
                                string CODESERVICE = "";
                                double persenService = 0;
                                int nonpointrewrad = 0;
                                int ISJASA = 0;
                                int ISBAHAN = 0;
                                int ISEXDATE = 0;
                                string GUDANG = "";
                                string GUDANGNAME = "";
                                double STOCK = 0;
                                int ISSERIAL = 0;
                                double Harga_Beli = 0;
                                double Harga_Pokok = 0;
                                double Harga_Jual = 0;
                                // hargaEceran keeps Harga_Jual from before any unit conversion,
                                // for the HARGA_ECER cell.
                                double hargaEceran = 0;

                                // If detail_barang has several rows, the values of the last row
                                // win. If it has none, every field stays at its default above.
                                foreach (DataRow row in dtrincian.Rows)
                                {
                                    // Each column named here must exist in detail_barang. A
                                    // missing one throws and ends in the catch block before any
                                    // grid row is touched, although the tables above are already
                                    // cached.
                                    noindex = row["NOINDEX"].ToString();
                                    kode = row["KODE"].ToString();
                                    nama = row["NAMA"].ToString();
                                    IDKELOMPOK = row["IDKELOMPOK"].ToString();
                                    KELOMPOK = row["NAMA_KELOMPOK"].ToString();
                                    IDKELOMPOK2 = row["IDKELOMPOK2"].ToString();
                                    KELOMPOK2 = row["NAMA_KELOMPOK2"].ToString();

                                    IDSATUAN = row["IDSATUAN"].ToString();
                                    SATUAN = row["KODE_SATUAN"].ToString();
                                    IDPAJAKPENJUALAN = row["IDPAJAKPENJUALAN"].ToString();
                                    CODEPAJAKPENJUALAN = row["KODE_PAJAK_PENJUALAN"].ToString();
                                    persenPajakJual = MyConvert.ToDouble(row["PERSEN_PAJAK_JUAL"]);
                                    IDSERVICE = row["IDSERVICE"].ToString();
                                    CODESERVICE = row["KODE_SERVICE"].ToString();
                                    persenService = MyConvert.ToDouble(row["PERSEN_SERVICE"]);
                                    nonpointrewrad = MyConvert.ToInt32(row["ISNONPOIN"]);
                                    ISJASA = MyConvert.ToInt32(row["ISJASA"]);
                                    ISBAHAN = MyConvert.ToInt32(row["ISRAKITAN"]);
                                    ISEXDATE = MyConvert.ToInt32(row["ISEXDATE"]);

                                    // The warehouse comes from Variables.DefaultGudang, not from
                                    // the reply and not from noindexGudangPersediaan.
                                    GUDANG = Variables.DefaultGudang;
                                    GUDANGNAME = Variables.DefaultGudangName;
                                    satuanGudang = IDSATUAN;
                                    // STOK is the stock figure written to the line's STOCK cell.
                                    STOCK = MyConvert.ToDouble(row["STOK"]);
                                    ISSERIAL = MyConvert.ToInt32(row["ISSERIAL"]);
                                    Harga_Beli = MyConvert.ToDouble(row["harga_beli"]);
                                    Harga_Pokok = MyConvert.ToDouble(row["harga_pokok"]);
                                    Harga_Jual = MyConvert.ToDouble(row["harga_jual"]);
                                    hargaEceran = Harga_Jual;

                                    #region CEK ADA DI MULTI ITEM / TIDAK
                                    // Scanning the item code itself selects the base unit. Any
                                    // other text is tried as a unit barcode, which fills IDUOM,
                                    // UOM and qtyPengali, the number of base units in that unit.
                                    // The scanned unit's code then replaces the displayed SATUAN.
                                    if ((txtItemScan.Text.Trim()).Equals(kode.Trim()))
                                    {
                                        isMultuBarang = true;
                                    }
                                    else
                                    {
                                        // This check uses the item's NOINDEX and the untrimmed
                                        // scan text, while the code comparison above trims both
                                        // sides.
                                        if (isItemScanBarcodeMulti(noindex, txtItemScan.Text, ref IDUOM, ref UOM, ref qtyPengali))
                                        {
                                            isMultuQTY = true;
                                            SATUAN = UOM;
                                        }
                                        else
                                        {
                                            // Text that is neither the code nor a unit barcode
                                            // uses the base unit.
                                            isMultuBarang = true;
                                        }
                                    }
                                    #endregion
                                }

                                #region management limit golongan
                                // A false result ends the handler with the scan text and quantity
                                // left as typed, after the item tables were already cached.
                                if (!TransPenjualan.DiizinkanGolongan(golPelanggan, IDKELOMPOK, nama)) return;
                                #endregion

                                // When POS_BuatBarisBaru is on, every scan adds a new line and no
                                // merge is attempted.
                                if (!SetupProgram.GetBoolValueSetupProgram("POS_BuatBarisBaru"))
                                {
                                    /************** SAMAKAN DATA **********/
                                    for (int i = 0; i < dgvItemPenjualan.Rows.Count; i++)
                                    {
                                        // A scan is merged into an existing line only when both
                                        // the item id and the scanned text match. The same item
                                        // scanned under a different barcode, and so a different
                                        // unit, gets its own line. The merge applies only to the
                                        // Penjualan and POS groups. Otherwise the code falls
                                        // through and adds a new line.
                                        if ((dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString() == noindex) && (dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value.ToString() == txtItemScan.Text))
                                        {
                                            // For any other transaction group a matching line is
                                            // not merged. The loop moves on to the next row, and a
                                            // new line is added after the loop.
                                            if (_KelompokTrans == ModTransaksi._Penjualan || _KelompokTrans == ModTransaksi._POS)
                                            {
                                                // QTY is read from the cell, so the merge adds to
                                                // the line's current quantity even if it was changed
                                                // with Insert.
                                                double qtyawal = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                                                // The typed quantity is added to the existing line's
                                                // quantity. A negative quantity, allowed after the
                                                // return check above, reduces it.
                                                dgvItemPenjualan.Rows[i].Cells["QTY"].Value = qtyawal + MyConvert.ToDouble(txtQTY.Text);

                                                // hargaJual starts at 0 so that a lookup returning 0
                                                // can be caught below.
                                                double hargaJual = 0;

                                                // The price is looked up again with the merged
                                                // quantity because GetHargaJual takes the quantity
                                                // as an input.
                                                if (isMultuBarang || isMultuSerial)
                                                    hargaJual = GetHargaJual(noindex, golPelanggan,golPelanggan2,dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString(), MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                                else if (isMultuQTY)
                                                    hargaJual = GetHargaJual(noindex, golPelanggan, golPelanggan2, IDUOM, MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                                else
                                                    hargaJual = GetHargaJual(noindex, golPelanggan, golPelanggan2, dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString(), MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value)); 

                                            

                                                // A lookup result of 0 keeps the price the line
                                                // already had.
                                                if (hargaJual == 0)
                                                    hargaJual = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value);

                                                // The new price replaces the old one for the whole
                                                // merged quantity, not only for the added units.
                                                dgvItemPenjualan.Rows[i].Cells["HARGA"].Value = hargaJual;

                                                // HitungTotalBaris runs only after QTY and HARGA are
                                                // both written.
                                                HitungTotalBaris(i);
                                                // A serial row, when added, carries the scan text as
                                                // the serial and _idGenjur as the journal number,
                                                // and follows the line total update.
                                                if (isMultuSerial)
                                                {
                                                    dgvSerial.Rows.Add();
                                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = noindex;
                                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                                                }

                                                isKeydown = false;
                                                HitungTotal();

                                                // Reset after a merge: quantity back to 1, the
                                                // placeholder text and color back in the scan box,
                                                // and focus back on the scan box.
                                                txtQTY.Text = "1";
                                                txtItemScan.Text = defaulStr;
                                                txtItemScan.Focus();
                                                txtItemScan.ForeColor = (Color)cc.ConvertFromString("#A06D87");
                                                // The first matching line ends the handler, so later
                                                // duplicates in the grid are never touched.
                                                return;
                                            }
                                        }
                                    }
                                }

                                // The total caption is set to TOTAL before the new line is added.
                                lbTotalText.Text = "TOTAL";

                                #region harga
                                // An edition other than RETAIL, BENGKEL or APOTEK leaves harga at
                                // 0.
                                switch (MFitur._POSEdition)
                                {
                                    // RETAIL and BENGKEL share one block. GetHargaJual gets the
                                    // typed quantity alone, because this path adds a new line
                                    // instead of merging.
                                    case "RETAIL":
                                    case "BENGKEL":
                                        {
                                            if (isMultuBarang || isMultuSerial)
                                            { 
                                                harga = GetHargaJual(noindex, golPelanggan, golPelanggan2, IDSATUAN, MyConvert.ToDouble(txtQTY.Text));
                                            }
                                            else if (isMultuQTY)
                                                harga = GetHargaJual(noindex, golPelanggan, golPelanggan2, IDUOM, MyConvert.ToDouble(txtQTY.Text));



                                            // A lookup result of 0 falls back to the item's stored
                                            // selling price. The group discount is applied only on
                                            // this fallback path. Example: Harga_Jual 2500 for a
                                            // unit of 12 gives 30000, and discGol 5 then gives
                                            // 30000 − 1500 = 28500.
                                            if (harga == 0)
                                            {

                                                if (isMultuBarang || isMultuSerial)
                                                    harga = Harga_Jual;
                                                else if (isMultuQTY)
                                                    harga = Harga_Jual * qtyPengali;

                                                // discGol is a percentage. A value of 0 or less
                                                // leaves the fallback price unchanged.
                                                if (discGol > 0)
                                                    harga -= (harga * discGol / 100);
                                            }
                                            break;
                                        }
                                    case "APOTEK":
                                        {
                                            // The APOTEK edition passes the prescription check box
                                            // to GetHargaJual as an extra argument. Everything
                                            // else matches the RETAIL path.
                                            if (cbGunakanResep.Checked)
                                            {
                                                if (isMultuBarang || isMultuSerial)
                                                    harga = GetHargaJual(noindex, golPelanggan, golPelanggan2, IDSATUAN, MyConvert.ToDouble(txtQTY.Text), true);
                                                else if (isMultuQTY)
                                                    harga = GetHargaJual(noindex, golPelanggan, golPelanggan2, IDUOM, MyConvert.ToDouble(txtQTY.Text), true);
                                            }
                                            else
                                            {
                                                if (isMultuBarang || isMultuSerial)
                                                    harga = GetHargaJual(noindex, golPelanggan, golPelanggan2, IDSATUAN, MyConvert.ToDouble(txtQTY.Text), false);
                                                else if (isMultuQTY)
                                                    harga = GetHargaJual(noindex, golPelanggan, golPelanggan2, IDUOM, MyConvert.ToDouble(txtQTY.Text), false);
                                            }

                                            // Same fallback and group discount as RETAIL when the
                                            // prescription-aware lookup returns 0.
                                            if (harga == 0)
                                            {

                                                if (isMultuBarang || isMultuSerial)
                                                    harga = Harga_Jual;
                                                else if (isMultuQTY)
                                                    harga = Harga_Jual * qtyPengali;

                                                if (discGol > 0)
                                                    harga -= (harga * discGol / 100);
                                            }
                                            break;
                                        }
                                }
                                #endregion

                                #region harga pokok
                                // Persediaan_HPPdariHargaBeli makes the line cost the purchase
                                // price instead of the stored cost price.
                                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                                    hargaPok = Harga_Beli;
                                else
                                    hargaPok = Harga_Pokok;

                                #endregion

                                // Every cell write below targets RowCount − 1, so the row just
                                // added must stay the last row until the line is complete.
                                dgvItemPenjualan.Rows.Add();
                                // The row index comes from the database before any cell is filled.
                                // Each added row uses one index.
                                string NOINDEX = FirebirdAccess.GetTableNoindex("PENJUALAN_DETAIL");
                                // NOINDEX is the detail row's own index. IDBARANG below is the
                                // item's NOINDEX from detail_barang.
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["NOINDEX"].Value = NOINDEX;
                                Debug.DebugTime("pos 11.2");
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISSERIAL"].Value = ISSERIAL;
                                // KODESCAN keeps the raw scan text. The merge loop above compares
                                // it with the next scan, so the same barcode merges and a
                                // different barcode of the same item does not.
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["KODESCAN"].Value = txtItemScan.Text;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDBARANG"].Value = noindex;
                                Debug.DebugTime("pos 11.3");
                                // Unit cells follow the flags: the base unit with factor 1, or the
                                // barcode unit IDUOM with factor qtyPengali. Example: a box
                                // barcode worth 12 base units writes IDSATUAN = IDUOM and
                                // QTYSATUANPENGALI = 12.
                                if (isMultuBarang || isMultuSerial)
                                {
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = IDSATUAN;
                                    // IDSATUANPENGALI always holds the base unit, because
                                    // satuanGudang was copied from IDSATUAN. QTYSATUANPENGALI is 1
                                    // for the base unit and qtyPengali for a barcode unit.
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = satuanGudang;
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = 1;
                                }
                                else if (isMultuQTY)
                                {
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = IDUOM;
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = satuanGudang;
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = qtyPengali;
                                }
                                else
                                {
                                    // Reached when neither flag is set. That happens only when
                                    // detail_barang had no rows, because each loop pass sets one
                                    // of the two flags.
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = IDSATUAN;
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = satuanGudang;
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = 1;
                                }
                                Debug.DebugTime("pos 11.4");
                                // Tax and service are stored here as ids, and further down as
                                // codes and percentages.
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDPAJAK"].Value = IDPAJAKPENJUALAN;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSERVICE"].Value = IDSERVICE;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDGUDANG"].Value = GUDANG;
                                Debug.DebugTime("pos 11.5");
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["KODEBARANG"].Value = kode;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["NAMABARANG"].Value = nama;
                                // QTYORDER and QTY both start at the typed quantity. The batch
                                // split may lower one of them.
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = MyConvert.ToDouble(txtQTY.Text);
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = MyConvert.ToDouble(txtQTY.Text);
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["SATUAN"].Value = SATUAN;
                                // STOCK is the stock figure from the lookup at the time of the
                                // scan.
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCK"].Value = STOCK;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value = harga;
                                // TUSLAH and EMBALASE start at 0. TUSLAH is overwritten below when
                                // the prescription box is ticked.
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value = 0;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value = 0;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON"].Value = 0;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON_CURRENCY"].Value = 0;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PAJAK"].Value = CODEPAJAKPENJUALAN;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["SERVICE"].Value = CODESERVICE;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["GUDANG"].Value = GUDANGNAME;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDKELOMPOK"].Value = IDKELOMPOK;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PERSENPAJAK"].Value = persenPajakJual;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PERSENSERVICE"].Value = persenService;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISNONPOIN"].Value = nonpointrewrad;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISJASA"].Value = ISJASA;
                                // HPP1 holds the cost chosen by Persediaan_HPPdariHargaBeli above.
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HPP1"].Value = hargaPok;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISEXDATE"].Value = ISEXDATE;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISRAKITAN"].Value = ISBAHAN;
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDKATEGORI"].Value = IDKELOMPOK2;
                                // HARGA_ECER keeps the base unit's stored selling price, whatever
                                // unit was scanned.
                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA_ECER"].Value = hargaEceran;

                                // Prescription tuslah is the nominal per R times the R count.
                                // Example: 500 × 3 = 1500.
                                if (cbGunakanResep.Checked)
                                {
                                    // POS_ApotekNominal1R is read from program setup as a currency
                                    // value, and jml1R is the R count typed in txtJumlahR.
                                    double nom1R = MyConvert.ToDouble(SetupProgram.GetCurrValueSetupProgram("POS_ApotekNominal1R"));
                                    int jml1R = MyConvert.ToInt32(txtJumlahR.Text);
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value = nom1R * jml1R;
                                }

                                #region INFO BARANG

                                // The item info panel is refreshed for the new row only while it
                                // is shown.
                                if (pnlInfoBarang.Visible)
                                {
                                    // UpdatePanelInfo receives the index of the row just added.
                                    UpdatePanelInfo(dgvItemPenjualan.RowCount - 1);
                                }
                                #endregion
                                // Batch splitting depends on Fitur.UseExDate and on the
                                // transaction group. POS lines keep one row with the full
                                // quantity.
                                if (Fitur.UseExDate)
                                {
                                    // Lines are split by expiry batch only for the Penjualan and
                                    // Invoice transaction groups, not for POS. Penjualan writes
                                    // the batch quantity into QTY and Invoice writes it into
                                    // QTYORDER.
                                    if (_KelompokTrans == ModTransaksi._Penjualan || _KelompokTrans == ModTransaksi._Invoice)
                                    {
                                        #region ED
                                        // qtyOriginal starts at the typed quantity and shrinks by
                                        // each batch used, so it always holds what is still
                                        // unplaced.
                                        double qtyOriginal = MyConvert.ToDouble(txtQTY.Text);
                                        string sql = "";
                                        if (SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanFEFO"))
                                        {
                                            sql = "select batchno, exdate, sum(masuk-keluar) as stok " +
                                                          "from expiredate ed where ed.nojurnal is not null and kodebarang = '" + noindex + "' and gudang = '" + Variables.DefaultGudang + "' " +
                                                          "group by exdate, batchno " +
                                                          "having sum(masuk-keluar) > 0 ";
                                        }
                                        else if (SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanFIFO"))
                                        {
                                            sql = "select distinct ed.batchno, ed.exdate, (select sum(masuk-keluar) from expiredate ex where batchno = ed.batchno " +
                                                         "and exdate = ed.exdate and   kodebarang = ed.kodebarang  and gudang = ed.gudang) as stok " +
                                                         "from expiredate ed where ed.nojurnal is not null and ed.kodebarang = '" + noindex + "' and ed.gudang = '" + Variables.DefaultGudang + "' " +
                                                         "group by indextable, ed.batchno, ed.exdate,ed.kodebarang, ed.gudang " +
                                                         "having (select sum(masuk-keluar) from expiredate ex where batchno = ed.batchno " +
                                                         "and exdate = ed.exdate and   kodebarang = ed.kodebarang  and gudang = ed.gudang) > 0 ";
                                        }

                                        // The batch query depends on Variables.MetodeKeluarED. An
                                        // empty string skips the split and leaves a single line
                                        // with the full quantity.
                                        sql = sqlDataPopUp.qryDaftarExpired(noindex, Variables.DefaultGudang, Variables.MetodeKeluarED); 
                                        if (sql!="")
                                        {
                                            // IsOverQty tells whether the remainder exceeds the
                                            // current batch. i counts batches from 1, so i < cnt
                                            // means another batch follows.
                                            bool IsOverQty = false;
                                            int i = 1;
                                            DataTable dt = FirebirdAccess.GetDataTable(sql);
                                            // cnt is fixed before the loop so the last batch can
                                            // be recognised.
                                            int cnt = dt.Rows.Count;
                                            // The rows are taken in the order the query returns
                                            // them, so that order decides which batch is used up
                                            // first. If there are no rows, the line keeps the full
                                            // typed quantity and gets no batch data.
                                            foreach (DataRow row in dt.Rows)
                                            {
                                                // The query result must have STOCK, BATCHNO and
                                                // EXDATE columns.
                                                double stocked = MyConvert.ToDouble(row["STOCK"]);
                                                string BatchNo = row["BATCHNO"].ToString();
                                                DateTime ExDate = MyConvert.toDate(row["EXDATE"]);
                                                // Batch data is always written to the last row. For
                                                // every batch after the first, that is the row
                                                // appended in the previous pass, and its interim
                                                // values are replaced here.
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = ExDate;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = BatchNo;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stocked;

                                                // After the first pass the comparison uses the
                                                // remainder, not the typed total.
                                                if (qtyOriginal > stocked)
                                                    IsOverQty = true;
                                                else
                                                    IsOverQty = false;

                                                // A batch is split off only when the remainder
                                                // exceeds it and another batch follows. Example: 10
                                                // against batches of 4, 3 and 5 gives rows of 4 and
                                                // 3 in two passes. The third pass then puts the
                                                // remaining 3 on a third row.
                                                if (IsOverQty && (i < cnt))
                                                {
                                                    IsOverQty = true;
                                                    // qtyOriginal now holds what is still left to place
                                                    // on the following batches.
                                                    qtyOriginal = qtyOriginal - stocked;

                                                    // Penjualan caps QTY and Invoice caps QTYORDER at
                                                    // this batch's stock. Any other group writes
                                                    // neither.
                                                    if (_KelompokTrans == ModTransaksi._Penjualan)
                                                    {
                                                        // This row is reduced to exactly this batch's stock
                                                        // before its total is recalculated and a new row is
                                                        // appended for the rest.
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = stocked;
                                                    }
                                                    else if (_KelompokTrans == ModTransaksi._Invoice)
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = stocked;

                                                    // The current row's total is settled with the capped
                                                    // quantity before the next row is appended.
                                                    HitungTotalBaris(dgvItemPenjualan.RowCount - 1);
                                                    // The new row gets the same item fields as the first
                                                    // row, apart from the batch fields written below.
                                                    dgvItemPenjualan.Rows.Add();
                                                    // Every split row needs its own PENJUALAN_DETAIL
                                                    // index, fetched when the row is created.
                                                    string idnya = FirebirdAccess.GetTableNoindex("PENJUALAN_DETAIL");
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["NOINDEX"].Value = idnya;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISSERIAL"].Value = ISSERIAL;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDBARANG"].Value = noindex;
                                                    if (isMultuBarang || isMultuSerial)
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = IDSATUAN;
                                                    else if (isMultuQTY)
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = IDUOM;

                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDPAJAK"].Value = IDPAJAKPENJUALAN;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSERVICE"].Value = IDSERVICE;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDGUDANG"].Value = GUDANG;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["KODEBARANG"].Value = kode;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["NAMABARANG"].Value = nama;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["SATUAN"].Value = SATUAN;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCK"].Value = STOCK;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value = harga;
                                                    // Both quantities first hold the typed total. The
                                                    // group check below replaces QTY or QTYORDER with
                                                    // this batch's stock, and the next pass overwrites
                                                    // it again with the next batch's figure.
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = MyConvert.ToDouble(txtQTY.Text);
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = MyConvert.ToDouble(txtQTY.Text);
                                                    // Tuslah from the prescription setting is put only
                                                    // on the first row of a split. Split rows always
                                                    // carry 0.
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value = 0;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value = 0;
                                                    // The split row sets MARKUP to 0 along with the
                                                    // discount cells, so the inline TOTAL below reduces
                                                    // to QTY × HARGA.
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value = 0;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON"].Value = 0;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON_CURRENCY"].Value = 0;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PAJAK"].Value = CODEPAJAKPENJUALAN;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["SERVICE"].Value = CODESERVICE;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["GUDANG"].Value = GUDANGNAME;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["KODESCAN"].Value = txtItemScan.Text;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HPP1"].Value = hargaPok;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDKELOMPOK"].Value = IDKELOMPOK;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PERSENPAJAK"].Value = persenPajakJual;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PERSENSERVICE"].Value = persenService;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISNONPOIN"].Value = nonpointrewrad;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISEXDATE"].Value = ISEXDATE;
                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDKATEGORI"].Value = IDKELOMPOK2;

                                                    // Same unit rules as the first row, except that
                                                    // IDSATUANPENGALI is written straight from IDSATUAN.
                                                    if (isMultuBarang || isMultuSerial)
                                                    {
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = IDSATUAN;
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = 1;
                                                    }
                                                    else if (isMultuQTY)
                                                    {
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = IDSATUAN;
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = qtyPengali;
                                                    }
                                                    else
                                                    {
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = IDSATUAN;
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = 1;
                                                    }

                                                    // This TOTAL is worked out inline while QTY still
                                                    // holds the typed total, before QTY is replaced with
                                                    // the batch stock below. HitungTotalBaris then runs
                                                    // on the row after that change.
                                                    if (_KelompokTrans == ModTransaksi._Penjualan || _KelompokTrans == ModTransaksi._POS)
                                                    {

                                                        // With Penjualan_TampilkanDiskon off, no discount
                                                        // term is used. Penjualan_DiskonDalam 0 takes the
                                                        // percent in DISKON, any other value the nominal in
                                                        // DISKON_CURRENCY. All those cells were just set to
                                                        // 0, so each branch gives QTY × HARGA here, for
                                                        // example 10 × 1500 = 15000.
                                                        if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                                            {
                                                                if(SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value)) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON"].Value) / 100) * ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value)) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value))))));
                                                                else
                                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value))))));
                                                            }
                                                            else
                                                            {
                                                                // With Penjualan_DiskonPer 0 the nominal discount
                                                                // applies per unit, so 50 × 3 = 150 is taken off.
                                                                // Otherwise it is taken off the line once.
                                                                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON_CURRENCY"].Value)) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value)))));
                                                                else
                                                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON_CURRENCY"].Value)))));
                                                            }
                                                        else
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value))));
                                                    }
                                                    // The row gets this batch's stock and batch data. If
                                                    // another batch follows, the next pass replaces
                                                    // them.
                                                    if (_KelompokTrans == ModTransaksi._Penjualan)
                                                    {
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = stocked;
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = ExDate;
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = BatchNo;
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stocked;
                                                    }
                                                    else if (_KelompokTrans == ModTransaksi._Invoice)
                                                
                                                {
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = stocked;
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = ExDate;
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = BatchNo;
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stocked;
                                                    }

                                                    HitungTotalBaris(dgvItemPenjualan.RowCount - 1);
                                                    // i moves to the next batch, and the loop continues
                                                    // with the remainder in qtyOriginal.
                                                    i++;
                                                    continue;
                                                }
                                                else
                                                {
                                                    // This is the last batch and it is still short.
                                                    // Example with quantity 10 and batches of 4 and 3:
                                                    // the rows get 4 and 3, and the remaining 3 goes on
                                                    // no row. The line quantity is capped at the stock
                                                    // the query reports.
                                                    if (IsOverQty)
                                                    {
                                                        // With no batch left, the row is capped at this
                                                        // batch's stock, so the part above total stock is
                                                        // dropped from the line.
                                                        if (_KelompokTrans == ModTransaksi._Penjualan)
                                                        {
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = stocked;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = ExDate;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = BatchNo;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stocked;
                                                        }
                                                        else if (_KelompokTrans == ModTransaksi._Invoice)
                                                         {
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = stocked;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = ExDate;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = BatchNo;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stocked;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // The remainder fits this batch, so the row takes
                                                        // the remainder itself.
                                                        if (_KelompokTrans == ModTransaksi._Penjualan)
                                                        {
                                                            // Example: 5 against a single batch of 8 needs no
                                                            // split and writes QTY 5 with that batch's number
                                                            // and date.
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = qtyOriginal;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = ExDate;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = BatchNo;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stocked;
                                                        }
                                                        else if (_KelompokTrans == ModTransaksi._Invoice)
                                                        {
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = qtyOriginal;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = ExDate;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = BatchNo;
                                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stocked;
                                                        }
                                                    }

                                                    // break leaves the batch loop once this row is
                                                    // settled, even when more batches remain after one
                                                    // that could hold the remainder.
                                                    HitungTotalBaris(dgvItemPenjualan.RowCount - 1);
                                                    break;
                                                }
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                Debug.DebugTime("pos 11.6");
                                // The last row's total is recalculated again after the batch loop,
                                // whether or not a split happened.
                                HitungTotalBaris(dgvItemPenjualan.RowCount - 1);
                                Debug.DebugTime("pos 12");
                                // dgvSerial gets a row only when isMultuSerial is set. The row
                                // links the item, the scan text and _idGenjur.
                                if (isMultuSerial)
                                {
                                    dgvSerial.Rows.Add();
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = noindex;
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                                }

                                // isKeydown is cleared just before HitungTotal, as on the merge
                                // path.
                                isKeydown = false;

                                HitungTotal();

                                // The grid is laid out before scrolling so that the row just added
                                // can be brought into view.
                                dgvItemPenjualan.PerformLayout();
                                // Setting the first displayed row to the last index scrolls the
                                // grid to the line just added.
                                dgvItemPenjualan.FirstDisplayedScrollingRowIndex = dgvItemPenjualan.Rows.Count - 1;

                                // The same reset as after a merge, ready for the next scan.
                                txtQTY.Text = "1";
                                txtItemScan.Text = defaulStr;
                                txtItemScan.Focus();
                                txtItemScan.ForeColor = (Color)cc.ConvertFromString("#A06D87");
                                break;
                            // error and any other tipe show the not-found warning with the scan
                            // text kept in the box.
                            case "error":
                            default:
                                MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                        }
                    }
                    else
                    {

                        // When POS_ScanBarcodeBuatBaru is off, Enter only looks the item up and
                        // caches it, then moves focus to the quantity box. No line is added here.
                        string json = Persediaan.CariPersediaan(Variables.DefaultGudang, txtItemScan.Text);
                        JObject r = JObject.Parse(json);
                        string tipe = (r["data"]["tipe"]).ToString();
                        switch (tipe)
                        {
                            case "daftar":
                                DataTable dtDaftar = mjson.toDataTable((r["data"]["item"]).ToString());
                                frm.PopUpPersediaan = new frmPopUpPersediaan();
                                frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang, dtDaftar);
                                // This pop-up is shown without first checking its row count,
                                // unlike the two other list branches.
                                frm.PopUpPersediaan.ShowDialog();

                                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                                {
                                    noindexGudangPersediaan = frmPopUpPersediaan.gudang;
                                    txtItemScan.Text = frmPopUpPersediaan.kode;

                                    string json2 = Persediaan.CariPersediaan(Variables.DefaultGudang, txtItemScan.Text);
                                    JObject r2 = JObject.Parse(json2);
                                    string tipe2 = (r2["data"]["tipe"]).ToString();

                                    switch (tipe2)
                                    {
                                        case "rincian":
                                            DataTable dtrincian = mjson.toDataTable((r2["data"]["item"]["detail_barang"]).ToString());
                                            DataTable dtMultiSatuan2 = mjson.toDataTable((r2["data"]["item"]["multi_satuan"]).ToString());
                                            DataTable dtMultiHArga2 = mjson.toDataTable((r2["data"]["item"]["multi_harga"]).ToString());
                                            DataTable dtHargaDate2 = mjson.toDataTable((r2["data"]["item"]["harga_tanggal"]).ToString());

                                            addDataTableRow(dtrincian, ref dtPOSInv);
                                            addDataTableRow(dtMultiSatuan2, ref dtPOSUomMulti);
                                            addDataTableRow(dtMultiHArga2, ref dtPOSHargaJual);
                                            addDataTableRow(dtHargaDate2, ref dtPOSHargaJualByTanggal);
                                            break;
                                    }

                                    // A pick ends here with focus in txtQTY. No grid line is added
                                    // in this branch.
                                    txtQTY.Focus();
                                    return;
                                }
                                // A cancelled pick leaves the scan text in the box. The
                                // placeholder block then does nothing, because the box no longer
                                // shows the placeholder.
                                break;
                            case "rincian":
                                DataTable dt = mjson.toDataTable((r["data"]["item"]["detail_barang"]).ToString());
                                DataTable dtMultiSatuan = mjson.toDataTable((r["data"]["item"]["multi_satuan"]).ToString());
                                DataTable dtMultiHArga = mjson.toDataTable((r["data"]["item"]["multi_harga"]).ToString());
                                DataTable dtHargaDate = mjson.toDataTable((r["data"]["item"]["harga_tanggal"]).ToString());

                                addDataTableRow(dt, ref dtPOSInv);
                                addDataTableRow(dtMultiSatuan, ref dtPOSUomMulti);
                                addDataTableRow(dtMultiHArga, ref dtPOSHargaJual);
                                addDataTableRow(dtHargaDate, ref dtPOSHargaJualByTanggal);

                                // Only the cache is filled and focus moves to txtQTY. The scan
                                // text stays in the box.
                                txtQTY.Focus();
                                break;
                            case "error":
                            default:

                                MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    dgvItemPenjualan.Focus();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvItemPenjualan.Focus();
                }

                // When the box still shows the placeholder, the first usable key clears it. This
                // block also runs after a completed scan has reset the text, and keys that return
                // earlier never reach it.
                if (txtItemScan.Text == defaulStr)
                {
                    // PressKarakterKhusus sees the key first. When it returns true, the handler
                    // ends with the placeholder still in the box.
                    if (PressKarakterKhusus(e))
                        return;

                    // The key code is read, not the typed character (Mono's KeyValue also carries
                    // Shift, past the char range). NumPad1–9 are 97–105 and read as 'a'–'i', which
                    // pass IsLetterOrDigit. NumPad0 is 96, read as '`', so it needs the explicit exception.
                    if (!char.IsLetterOrDigit(Convert.ToChar((int)e.KeyCode)))
                    {
                        if (e.KeyData != Keys.NumPad0)
                        {
                            // Other non-alphanumeric keys, including the Enter that just finished
                            // a scan, are swallowed unless PressKarakterKhusus has already handled
                            // them.
                            e.SuppressKeyPress = true;
                            return;
                        }
                    }
                    // The box is cleared during KeyDown and the key press is not suppressed. The
                    // pressed character therefore becomes the first character of the new code,
                    // shown in the normal window text color.
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
            catch (Exception ex)
            {
                // Every failure in the handler ends here, including missing JSON fields and grid
                // cells that are null. The message names the handler and the exception text.
                MessageBox.Show("txtItemScan_KeyDown" + Environment.NewLine + ex.Message);
            }

        }
    }
}
