/*
 * Adds the scanned code and quantity as a line of the sales grid. tambahBaris checks the quantity
 * and the code, then asks a permitted user to confirm a negative quantity. It looks the code up as
 * an item code and then as a unit barcode, and checks the customer group. It either adds to a
 * matching row or prices a new row: first by edition, then by the group's markup rule. When expiry
 * dates are tracked, the new line is split across batches. Row totals are recomputed before
 * HitungTotal, and the scan box and quantity are reset for the next scan.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// Every path that adds or merges a line ends by setting the quantity back to 1 and
        /// focusing the scan box. The merge path restores the placeholder text defaulStr and its
        /// colour, while the new-row path leaves the box empty.
        /// </summary>
        private void tambahBaris()
        {
            // Used here only to turn the placeholder's hex colour back into a Color when the scan
            // box is reset.
            ColorConverter cc = new ColorConverter();
            string idUOM = "";
            string idBarang = "";
            // Multiplier of a unit barcode (QTYSATUANPENGALI). It stays 1 for a plain item code,
            // so formulas that multiply by it leave the price unchanged. Example: a box of 12 sets
            // it to 12, turning a unit price of 1,000 into 12,000.
            double persenHarga = 1;
            string idSatuan = "";
            string idSatuanJual = "";
            bool IsUom = false;
            bool IsItem = false;
            bool IsUomMulti = false;
            // hargaTier is the price that goes into the new row's HARGA. hargaDasar keeps the
            // item's own sale price for HARGA_ECER, even when hargaTier is changed.
            double hargaTier = 0.0;
            double hargaDasar = 0.0;

            // A zero quantity is refused before any lookup. Negative quantities go on to the
            // permission check below.
            if (MyConvert.ToDouble(txtQTY.Text) == 0)
            {
                MessageBox.Show("QTY Tidak Boleh Sama Dengan 0.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQTY.Focus();
            }
            else if (txtItemScan.Text == "" || txtItemScan.Text == defaulStr)
            {
                MessageBox.Show("Kode Barang / Barcode Belum di Tentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtItemScan.Focus();
            }
            else
            {
                // A user without UserAkses.Penjualan_ReturPenjualan can enter a negative quantity
                // only after someone types valid credentials in the password dialog.
                if (!UserAkses.Penjualan_ReturPenjualan)
                {
                    if (MyConvert.ToDouble(txtQTY.Text) < 0)
                    {
                        Data_Master.frmInputPassword frm = new Data_Master.frmInputPassword();
                        frm.RunPassowrd(false, false);
                        // Closing the dialog with anything but OK abandons the scan and leaves the
                        // input as it is.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The typed password is encrypted with Crypto.EncryptString and
                            // compared with USERPWD, so stored passwords must be in that same
                            // form. A count above 0 means the name and password pair exists.
                            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(noindex) as Jumlah from users where USERNAME='" + frm.txtNama.Text.Replace("'", "''") + "' and USERPWD='" + Crypto.EncryptString(frm.txtPassword.Text) + "'", "jumlah")) > 0)
                            {
                                int IsBerhakPenjualanMinus;
                                // AC42 is read for the user who typed the credentials, not for the
                                // logged-in user. Only the value 1 allows the negative line.
                                IsBerhakPenjualanMinus = IsBerhakPenjualanMinus = MyConvert.ToInt32(FirebirdAccess.MyLookup("AC42", "users", "username", frm.txtNama.Text));

                                if (IsBerhakPenjualanMinus != 1)
                                {
                                    MessageBox.Show("Anda Tidak Berhak Melakukan Penjualan Minus.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // This refusal resets the input to its idle state. The
                                    // wrong-password refusal below returns without touching it.
                                    txtQTY.Text = "1";
                                    txtItemScan.Text = defaulStr;
                                    txtItemScan.Focus();
                                    txtItemScan.ForeColor = (Color)cc.ConvertFromString("#A06D87");
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Anda Tidak Berhak Melakukan Penjualan Minus.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                            return;
                    }
                }

                // Attributes of the matched item. They stay empty or zero when nothing matches,
                // and the empty idBarang is what the not-found check tests.
                string kodeBarang = "", namaBarang = "", idKelompok = "", namaKelompok = "", idKelompok2 = "", namaKelompok2 = "", idPajak = "", kodePajak = "", idGudang = "", namaGudang = "";
                string idSatuan2 = "", idService = "", kodeService = "";
                int isNonPoin = 0, isJasa = 0, isRakitan = 0, isExDate = 0, isSerial = 0;
                double stok = 0, hargaBeli = 0, hargaPokok = 0, hargaDefault = 0, persenPajak = 0, persenService = 0;
                // First lookup: the scanned text must equal the item code KODE exactly. A case
                // difference, extra spaces or a null code does not match.
                foreach (DataRow row in dtPenjualanInv.Rows)
                {
                    if (row["KODE"].Equals(txtItemScan.Text))
                    {
                        idBarang = row["NOINDEX"].ToString();
                        kodeBarang = row["KODE"].ToString();
                        namaBarang = row["NAMA"].ToString();
                        idKelompok = row["IDKELOMPOK"].ToString();
                        namaKelompok = row["NAMA_KELOMPOK"].ToString();
                        idKelompok2 = row["IDKELOMPOK2"].ToString();
                        namaKelompok2 = row["NAMA_KELOMPOK2"].ToString();
                        idSatuan = row["IDSATUAN"].ToString();
                        // idSatuanJual holds the unit code text that is shown in the SATUAN
                        // column.
                        idSatuanJual = row["KODE_SATUAN"].ToString();
                        idPajak = row["IDPAJAKPENJUALAN"].ToString();
                        kodePajak = row["KODE_PAJAK_PENJUALAN"].ToString();
                        persenPajak = MyConvert.ToDouble(row["PERSEN_PAJAK_JUAL"]);
                        idService = row["IDSERVICE"].ToString();
                        kodeService = row["KODE_SERVICE"].ToString();
                        persenService = MyConvert.ToDouble(row["PERSEN_SERVICE"]);
                        isNonPoin = MyConvert.ToInt32(row["ISNONPOIN"]);
                        isJasa = MyConvert.ToInt32(row["ISJASA"]);
                        isRakitan = MyConvert.ToInt32(row["ISRAKITAN"]);
                        isExDate = MyConvert.ToInt32(row["ISEXDATE"]);
                        // The warehouse comes from the form's current selection, not from the item
                        // row.
                        idGudang = MyConvert.ToStr(txtGudang.Tag);
                        namaGudang = txtGudang.Text;
                        // For a plain item code, the base unit is the item's own unit.
                        idSatuan2 = idSatuan;
                        stok = MyConvert.ToDouble(row["STOK"]);
                        isSerial = MyConvert.ToInt32(row["ISSERIAL"]);
                        // The columns and the variable names differ here. hargaDefault takes
                        // harga_beli, hargaBeli takes harga_pokok, and hargaPokok takes
                        // harga_jual, which is the fallback sale price used below.
                        hargaDefault = MyConvert.ToDouble(row["harga_beli"]);
                        hargaBeli = MyConvert.ToDouble(row["harga_pokok"]);
                        hargaPokok = MyConvert.ToDouble(row["harga_jual"]);
                        hargaDasar = hargaPokok;
                        // The first matching row wins.
                        IsItem = true;
                        break;
                    }
                }
                // Second lookup, only when no item code matched: a barcode of another unit. It
                // names the item, the unit sold, the base unit and how many base units one sold
                // unit holds.
                if (!IsItem)
                {
                    foreach (DataRow row in dtPenjualanUomMulti.Rows)
                    {
                        if (row["BARCODE"].Equals(txtItemScan.Text))
                        {
                            idBarang = row["IDBARANG"].ToString();
                            IsUomMulti = true;
                            // idUOM is the unit being sold, and idSatuan2 is the base unit it is
                            // counted in.
                            idUOM = row["IDSATUAN"].ToString();
                            idSatuanJual = row["KODE_SATUAN"].ToString();
                            idSatuan2 = row["IDSATUANPENGALI"].ToString();
                            persenHarga = MyConvert.ToDouble(row["QTYSATUANPENGALI"]);
                            // The item's own details come from the inventory table by NOINDEX; if
                            // several rows match, the last one's values stay. If the item is
                            // missing from dtPenjualanInv, idBarang is still set but the name,
                            // prices and stock stay empty.
                            DataTable dtUOMFilter = dtPenjualanInv.Copy();
                            DataRow[] drUOMF = dtUOMFilter.Select("NOINDEX = '" + idBarang + "'");
                            foreach (DataRow row1 in drUOMF)
                            {
                                kodeBarang = row1["KODE"].ToString();
                                namaBarang = row1["NAMA"].ToString();
                                idKelompok = row1["IDKELOMPOK"].ToString();
                                namaKelompok = row1["NAMA_KELOMPOK"].ToString();
                                idKelompok2 = row1["IDKELOMPOK2"].ToString();
                                namaKelompok2 = row1["NAMA_KELOMPOK2"].ToString();
                                idPajak = row1["IDPAJAKPENJUALAN"].ToString();
                                kodePajak = row1["KODE_PAJAK_PENJUALAN"].ToString();
                                persenPajak = MyConvert.ToDouble(row1["PERSEN_PAJAK_JUAL"]);
                                idService = row1["IDSERVICE"].ToString();
                                kodeService = row1["KODE_SERVICE"].ToString();
                                persenService = MyConvert.ToDouble(row1["PERSEN_SERVICE"]);
                                isNonPoin = MyConvert.ToInt32(row1["ISNONPOIN"]);
                                isJasa = MyConvert.ToInt32(row1["ISJASA"]);
                                isRakitan = MyConvert.ToInt32(row1["ISRAKITAN"]);
                                isExDate = MyConvert.ToInt32(row1["ISEXDATE"]);
                                idGudang = MyConvert.ToStr(txtGudang.Tag);
                                namaGudang = txtGudang.Text;
                                stok = MyConvert.ToDouble(row1["STOK"]);
                                isSerial = MyConvert.ToInt32(row1["ISSERIAL"]);
                                hargaDefault = MyConvert.ToDouble(row1["harga_beli"]);
                                hargaBeli = MyConvert.ToDouble(row1["harga_pokok"]);
                                hargaPokok = MyConvert.ToDouble(row1["harga_jual"]);
                                hargaDasar = hargaPokok;
                            }

                            // Only the first matching barcode is used.
                            break;
                        }
                    }
                }
                // The customer group check runs before the not-found check, so an unknown code
                // reaches it with an empty group and name. A false result ends the method with the
                // input left as it is.
                if (!TransPenjualan.DiizinkanGolongan(golPelanggan, idKelompok, namaBarang)) return;

                // An empty idBarang means neither lookup matched.
                if (idBarang.Equals(""))
                {
                    MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtItemScan.Focus();
                }
                else
                {
                    // Unless the setup asks for a new row per scan, a repeat scan adds to the
                    // existing row. The match needs both the item and the exact scanned text, so a
                    // unit barcode and the plain item code stay on separate rows.
                    if (!SetupProgram.GetBoolValueSetupProgram("POS_BuatBarisBaru"))
                    {
                        // Count - 1 skips the grid's trailing new-row placeholder. The same
                        // placeholder is why new lines below are written at RowCount - 2.
                        for (int i = 0; i < dgvItemPenjualan.Rows.Count - 1; i++)
                        {
                            if ((MyConvert.ToStr(dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value) == idBarang)
                                && (MyConvert.ToStr(dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value) == txtItemScan.Text))
                            {
                                // Only sales and sales returns merge. For other transaction groups
                                // the loop finds nothing to do and a new row is added instead.
                                if (_KelompokTrans == KelTrans.Penjualan || _KelompokTrans == KelTrans.ReturPenjualan)
                                {
                                    double Qty = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                                    // Example: a row of 2 plus a scan of 3 becomes 5. The price is
                                    // then read again for 5, so a quantity tier can change the
                                    // unit price.
                                    dgvItemPenjualan.Rows[i].Cells["QTY"].Value = Qty + MyConvert.ToDouble(txtQTY.Text);
                                    double newhargaJual;
                                    // A plain item uses the unit already on the row. A unit
                                    // barcode uses its own unit, which is the same because
                                    // KODESCAN matched.
                                    if (IsItem || IsUom)
                                        newhargaJual = GetHargaJual(idBarang, golPelanggan, golPelanggan2, dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString(), MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                    else if (IsUomMulti)
                                        newhargaJual = GetHargaJual(idBarang, golPelanggan, golPelanggan2, idUOM, MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                    else
                                        newhargaJual = GetHargaJual(idBarang, golPelanggan, golPelanggan2, dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString(), MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));

                                    // A zero result is treated as "no tier price" and keeps the
                                    // row's current price. No fallback price or group discount is
                                    // applied on this path.
                                    if (newhargaJual == 0)
                                        newhargaJual = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value);

                                    dgvItemPenjualan.Rows[i].Cells["HARGA"].Value = newhargaJual;
                                    // The row total must be updated before HitungTotal, which adds
                                    // up the rows.
                                    HitungTotalBaris(i);
                                    if (IsUom)
                                    {
                                        dgvSerial.Rows.Add();
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idBarang;
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                                    }
                                    HitungTotal();
                                    txtQTY.Text = "1";
                                    txtItemScan.Text = defaulStr;
                                    txtItemScan.Focus();
                                    txtItemScan.ForeColor = (Color)cc.ConvertFromString("#A06D87");
                                    // Returning here skips the new-row path entirely.
                                    return;
                                }
                            }

                        }
                    }
                    // The starting price depends on the edition. Any other edition leaves
                    // hargaTier at 0 unless the group rule below sets it.
                    switch (MFitur._POSEdition)
                    {
                        case "RETAIL":
                        case "BENGKEL":
                            // GetHargaJual gets the base unit for a plain code and the barcode's
                            // unit for a unit barcode. It also gets the quantity, so tier prices
                            // can apply.
                            if (IsItem || IsUom)
                                hargaTier = GetHargaJual(idBarang, golPelanggan, golPelanggan2, idSatuan, MyConvert.ToDouble(txtQTY.Text));
                            else if (IsUomMulti)
                                hargaTier = GetHargaJual(idBarang, golPelanggan, golPelanggan2, idUOM, MyConvert.ToDouble(txtQTY.Text));

                            // When no tier price exists, the item's sale price is used, times the
                            // multiplier for a unit barcode, less the group discount. Example:
                            // 10,000 for a box of 12 with discGol 5 gives 120,000 - 6,000 =
                            // 114,000.
                            if (hargaTier == 0)
                            {
                                if (IsItem || IsUom)
                                    hargaTier = hargaPokok;
                                else if (IsUomMulti)
                                    hargaTier = hargaPokok * persenHarga;

                                // The group discount is taken only from the fallback price, never
                                // from a tier price.
                                if (discGol > 0)
                                    hargaTier = hargaTier - ((hargaTier * discGol) / 100);
                            }
                            break;
                        case "APOTEK":
                            // The pharmacy edition passes the prescription checkbox to
                            // GetHargaJual as its extra flag. Its fallback is the same as
                            // retail's.
                            if (cbGunakanResep.Checked)
                            {
                                if (IsItem || IsUom)
                                    hargaTier = GetHargaJual(idBarang, golPelanggan, golPelanggan2, idSatuan, MyConvert.ToDouble(txtQTY.Text), true);
                                else if (IsUomMulti)
                                    hargaTier = GetHargaJual(idBarang, golPelanggan, golPelanggan2, idUOM, MyConvert.ToDouble(txtQTY.Text), true);
                            }
                            else
                            {
                                if (IsItem || IsUom)
                                    hargaTier = GetHargaJual(idBarang, golPelanggan, golPelanggan2, idSatuan, MyConvert.ToDouble(txtQTY.Text), false);
                                else if (IsUomMulti)
                                    hargaTier = GetHargaJual(idBarang, golPelanggan, golPelanggan2, idUOM, MyConvert.ToDouble(txtQTY.Text), false);
                            }
                            if (hargaTier == 0)
                            {
                                if (IsItem || IsUom)
                                    hargaTier = hargaPokok;
                                else if (IsUomMulti)
                                    hargaTier = hargaPokok * persenHarga;

                                if (discGol > 0)
                                    hargaTier = hargaTier - ((hargaTier * discGol) / 100);
                            }
                            break;
                        default:
                            break;
                    }

                    double hpp;
                    // The cost stored in HPP1 is harga_beli when the setup says cost comes from
                    // the purchase price, otherwise harga_pokok.
                    if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                        hpp = hargaDefault;
                    else
                        hpp = hargaBeli;

                    // Reads the customer group's row together with the item's three inventory
                    // prices. When no group row matches, hargaTier keeps the price chosen above.
                    DataTable dtHarga = FirebirdAccess.GetDataTable("select G.*, (select hargapokok from inventory where noindex='" + idBarang + "') AS GHARGAPOKOK, (select hargabeli from inventory where noindex='" + idBarang + "') AS GHARGABELI, (select HARGAJUAL from inventory where noindex='" + idBarang + "') AS GHARGAJUAL  from golongan G where noindex='" + golPelanggan + "'");
                    foreach (DataRow row in dtHarga.Rows)
                    {
                        double discount = 0.0;
                        double hargajual = 0.0;
                        double hargajualresep = 0.0;
                        int hargajualBerdasar = 0;
                        double ghpp = MyConvert.ToDouble(row["GHARGAPOKOK"]);
                        double ghb = MyConvert.ToDouble(row["GHARGABELI"]);
                        double ghj = MyConvert.ToDouble(row["GHARGAJUAL"]);
                        discount = MyConvert.ToDouble(row["discount"].ToString());
                        hargajual = MyConvert.ToDouble(row["HARGAJUAL"].ToString());
                        hargajualresep = MyConvert.ToDouble(row["HARGAJUALRESEP"].ToString());
                        hargajualBerdasar = MyConvert.ToInt32(row["HARGAJUALBERDASAR"].ToString());
                        // A group rule replaces any earlier price. Base 1 is HARGAPOKOK, 2 is
                        // HARGABELI and 3 is HARGAJUAL from inventory; the base is raised by the
                        // group's HARGAJUAL percent and multiplied by persenHarga. Example: base
                        // 8,000 with 25 gives 10,000, or 120,000 for a box of 12. Any other value
                        // keeps the earlier price.
                        if (hargajualBerdasar == 1)
                        {
                            double hpp1 = ghpp;
                            hargaTier = (hpp1 + ((hpp1 * hargajual) / 100)) * persenHarga;
                        }
                        else if (hargajualBerdasar == 2)
                        {
                            double hbl = ghb;
                            hargaTier = (hbl + ((hbl * hargajual) / 100)) * persenHarga;
                        }
                        else if (hargajualBerdasar == 3)
                        {
                            double hj = ghj;
                            hargaTier = (hj + ((hj * hargajual) / 100)) * persenHarga;
                        }
                    }

                    // Rows.Add inserts before the new-row placeholder, so the line just added sits
                    // at RowCount - 2. Every write below depends on that.
                    dgvItemPenjualan.Rows.Add();
                    // A new PENJUALAN_DETAIL key is taken from the database for each line,
                    // including each batch split below.
                    string IDDetailPotong = FirebirdAccess.GetTableNoindex("PENJUALAN_DETAIL");
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["NOINDEX"].Value = IDDetailPotong;
                    Debug.DebugTime("pos 11.2");
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["ISSERIAL"].Value = isSerial;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["KODESCAN"].Value = txtItemScan.Text;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDBARANG"].Value = idBarang;
                    Debug.DebugTime("pos 11.3");
                    // IDSATUAN is the unit sold, IDSATUANPENGALI the base unit, and
                    // QTYSATUANPENGALI the number of base units in one sold unit. A plain code
                    // sells in its base unit with factor 1.
                    if (IsItem || IsUom)
                    {
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUAN"].Value = idSatuan;

                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUANPENGALI"].Value = idSatuan2; // power to Item(base Uom)
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = 1;
                    }
                    else if (IsUomMulti)
                    {
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUAN"].Value = idUOM;

                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUANPENGALI"].Value = idSatuan2; // power to Item(base Uom)
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = persenHarga;
                    }
                    else
                    {
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUAN"].Value = idSatuan;

                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUANPENGALI"].Value = idSatuan2; // power to Item(base Uom)
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = 1;
                    }
                    Debug.DebugTime("pos 11.4");
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDPAJAK"].Value = idPajak;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSERVICE"].Value = idService;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDGUDANG"].Value = idGudang;
                    Debug.DebugTime("pos 11.5");
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["KODEBARANG"].Value = kodeBarang;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["NAMABARANG"].Value = namaBarang;
                    // QTYORDER and QTY both start at the scanned quantity; batch splitting may
                    // change one of them.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYORDER"].Value = MyConvert.ToDouble(txtQTY.Text);
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value = MyConvert.ToDouble(txtQTY.Text);
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["SATUAN"].Value = idSatuanJual;
                    // STOCK shows the item's stock as held in the loaded inventory table, not a
                    // fresh database read.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["STOCK"].Value = stok;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA"].Value = hargaTier;
                    // Surcharges and discounts start at zero on a new line.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TUSLAH"].Value = 0;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EMBALASE"].Value = 0;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["DISKON"].Value = 0;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["DISKON_CURRENCY"].Value = 0;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["PAJAK"].Value = kodePajak;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["SERVICE"].Value = kodeService;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["GUDANG"].Value = namaGudang;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDKELOMPOK"].Value = idKelompok;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["PERSENPAJAK"].Value = persenPajak;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["PERSENSERVICE"].Value = persenService;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["ISNONPOIN"].Value = isNonPoin;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["ISJASA"].Value = isJasa;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HPP1"].Value = hpp;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["ISEXDATE"].Value = isExDate;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["ISRAKITAN"].Value = isRakitan;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDKATEGORI"].Value = idKelompok2;
                    // HARGA_ECER keeps the item's own sale price beside HARGA. The two differ when
                    // a tier price, a discount or a group rule was applied.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA_ECER"].Value = hargaDasar;
                    // With expiry tracking on, a sale or a sales order takes its quantity from
                    // stock batches in the order the batch query returns, one row per batch.
                    if (Fitur.UseExDate)
                    {
                        if (_KelompokTrans == KelTrans.Penjualan || _KelompokTrans == KelTrans.OrderPenjualan)
                        {
                            // _qty is the amount still to be placed, starting at the scanned
                            // quantity.
                            double _qty = MyConvert.ToDouble(txtQTY.Text);
                            string sqlre = "";
                            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanFEFO"))
                            {
                                sqlre = @"select batchno, exdate, sum(masuk-keluar) as stok from expiredate ed where ed.nojurnal is not null and kodebarang = '" + idBarang + "' and gudang = '" + MyConvert.ToStr(txtGudang.Tag) + "' group by exdate, batchno having sum(masuk-keluar) > 0 ";
                            }
                            else if (SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanFIFO"))
                            {
                                sqlre = @"select distinct ed.batchno, ed.exdate, (select sum(masuk-keluar) from expiredate ex where batchno = ed.batchno and exdate = ed.exdate and   kodebarang = ed.kodebarang " +
                        @" and gudang = ed.gudang) as stok from expiredate ed where ed.nojurnal is not null and ed.kodebarang = '" + idBarang + "' and ed.gudang = '" + MyConvert.ToStr(txtGudang.Tag) + "' group by indextable, ed.batchno, ed.exdate,ed.kodebarang, ed.gudang having (select sum(masuk-keluar) " +
                        "from expiredate ex where batchno = ed.batchno and exdate = ed.exdate and   kodebarang = ed.kodebarang " +
                        " and gudang = ed.gudang) > 0 ";
                            }

                            // The batch query returns BATCHNO, EXDATE and STOCK for the item in
                            // the selected warehouse, ordered by Variables.MetodeKeluarED.
                            sqlre = sqlDataPopUp.qryDaftarExpired(idBarang, MyConvert.ToStr(txtGudang.Tag), Variables.MetodeKeluarED);

                            if (sqlre != "")
                            {
                                bool pemenuhan = false;
                                // nmrUrut is the 1-based number of the current batch, and dta is
                                // the number of batches. The last batch is never split further. If
                                // the query returns no rows, the line keeps the scanned quantity
                                // and no batch.
                                int nmrUrut = 1;
                                DataTable dtEx = FirebirdAccess.GetDataTable(sqlre);
                                int dta = dtEx.Rows.Count;
                                foreach (DataRow row in dtEx.Rows)
                                {

                                    double _stokExPK = MyConvert.ToDouble(row["STOCK"]);
                                    string _batchNoPK = row["BATCHNO"].ToString();
                                    DateTime _exDatePK = MyConvert.toDate(row["EXDATE"]);

                                    // Each batch first writes its date, number and stock onto the
                                    // current last row, before that row's quantity is decided.
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EXDATE"].Value = _exDatePK;
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["BATCHNO"].Value = _batchNoPK;
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["STOCKED"].Value = _stokExPK;

                                    // pemenuhan is true when the remaining quantity is more than
                                    // this batch holds.
                                    if (_qty > _stokExPK)
                                        pemenuhan = true;
                                    else
                                        pemenuhan = false;

                                    // Split step: the current row is capped at the batch's stock,
                                    // the rest carries on, and a copy of the line is added for the
                                    // next batch. Example: 10 wanted from batches of 4, 5 and 20
                                    // gives rows of 4, then 5, then 1 from the third batch.
                                    if (pemenuhan == true && nmrUrut != dta)
                                    {
                                        pemenuhan = true;
                                        // _qty now holds what is still to be placed.
                                        _qty = _qty - _stokExPK;
                                        if (_KelompokTrans == KelTrans.Penjualan)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value = _stokExPK;
                                        }
                                        else if (_KelompokTrans == KelTrans.OrderPenjualan)
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYORDER"].Value = _stokExPK;

                                        // The capped row's total is updated now, before the new
                                        // row moves RowCount - 2 onto the copy.
                                        HitungTotalBaris(dgvItemPenjualan.RowCount - 2);

                                        //pembuatan baris baru
                                        dgvItemPenjualan.Rows.Add();
                                        // The copy repeats the line's fields under a new key.
                                        // MARKUP is set to 0 because the TOTAL formulas below read
                                        // it.
                                        string IDD = FirebirdAccess.GetTableNoindex("PENJUALAN_DETAIL");
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["NOINDEX"].Value = IDD;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["ISSERIAL"].Value = isSerial;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDBARANG"].Value = idBarang;
                                        if (IsItem || IsUom)
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUAN"].Value = idSatuan;
                                        else if (IsUomMulti)
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUAN"].Value = idUOM;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDPAJAK"].Value = idPajak;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSERVICE"].Value = idService;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDGUDANG"].Value = idGudang;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["KODEBARANG"].Value = kodeBarang;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["NAMABARANG"].Value = namaBarang;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["SATUAN"].Value = idSatuanJual;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["STOCK"].Value = stok;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA"].Value = hargaTier;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYORDER"].Value = MyConvert.ToDouble(txtQTY.Text);
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value = MyConvert.ToDouble(txtQTY.Text);
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TUSLAH"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EMBALASE"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["MARKUP"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["DISKON"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["DISKON_CURRENCY"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["PAJAK"].Value = kodePajak;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["SERVICE"].Value = kodeService;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["GUDANG"].Value = namaGudang;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["KODESCAN"].Value = txtItemScan.Text;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HPP1"].Value = hpp;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDKELOMPOK"].Value = idKelompok;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["PERSENPAJAK"].Value = persenPajak;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["PERSENSERVICE"].Value = persenService;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["ISNONPOIN"].Value = isNonPoin;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["ISEXDATE"].Value = isExDate;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDKATEGORI"].Value = idKelompok2;
                                        if (IsItem || IsUom)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUANPENGALI"].Value = idSatuan; // power to Item(base Uom)
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = 1;
                                        }
                                        else if (IsUomMulti)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUANPENGALI"].Value = idSatuan2; // power to Item(base Uom)
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = persenHarga;
                                        }
                                        else
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["IDSATUANPENGALI"].Value = idSatuan; // power to Item(base Uom)
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = 1;
                                        }
                                        // TOTAL is TUSLAH + MARKUP + EMBALASE + QTY × HARGA, less
                                        // a discount. With Penjualan_DiskonDalam 0 the discount is
                                        // DISKON percent of QTY × HARGA. Otherwise it is
                                        // DISKON_CURRENCY, taken per unit when Penjualan_DiskonPer
                                        // is 0 and once per line when it is not. On this fresh
                                        // copy every extra is 0, so the result is QTY × HARGA for
                                        // the full scanned quantity.
                                        if (_KelompokTrans == KelTrans.Penjualan || _KelompokTrans == KelTrans.ReturPenjualan)
                                        {
                                            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                            {
                                                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                                {
                                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA"].Value) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA"].Value)))));
                                                    else
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EMBALASE"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA"].Value) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA"].Value))));
                                                }
                                                else
                                                {
                                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EMBALASE"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA"].Value) - (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value)));
                                                    else
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EMBALASE"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA"].Value) - MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["DISKON_CURRENCY"].Value));
                                                }
                                            }
                                            else
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["HARGA"].Value)));
                                        }

                                        // The copy's quantity and batch fields are set from the
                                        // current batch. The next pass writes the next batch's
                                        // date, number and stock onto this row before deciding its
                                        // quantity.
                                        if (_KelompokTrans == KelTrans.Penjualan)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value = _stokExPK;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EXDATE"].Value = _exDatePK;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["BATCHNO"].Value = _batchNoPK;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["STOCKED"].Value = _stokExPK;
                                        }
                                        else if (_KelompokTrans == KelTrans.OrderPenjualan)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYORDER"].Value = _stokExPK;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EXDATE"].Value = _exDatePK;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["BATCHNO"].Value = _batchNoPK;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["STOCKED"].Value = _stokExPK;
                                        }

                                        // Recomputed because the quantity was just replaced after
                                        // TOTAL was filled.
                                        HitungTotalBaris(dgvItemPenjualan.RowCount - 2);
                                        // Moves to the next batch so the last one can be
                                        // recognised.
                                        nmrUrut = nmrUrut + 1;
                                    }
                                    else
                                    {
                                        // If the remaining quantity is more than this batch's
                                        // stock, the row takes the batch's stock; otherwise it
                                        // takes the remaining quantity.
                                        if (pemenuhan == true)
                                        {
                                            if (_KelompokTrans == KelTrans.Penjualan)
                                            {
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value = _stokExPK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EXDATE"].Value = _exDatePK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["BATCHNO"].Value = _batchNoPK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["STOCKED"].Value = _stokExPK;
                                            }
                                            else if (_KelompokTrans == KelTrans.OrderPenjualan)
                                            {
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYORDER"].Value = _stokExPK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EXDATE"].Value = _exDatePK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["BATCHNO"].Value = _batchNoPK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["STOCKED"].Value = _stokExPK;
                                            }

                                        }
                                        else
                                        {
                                            if (_KelompokTrans == KelTrans.Penjualan)
                                            {
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTY"].Value = _qty;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EXDATE"].Value = _exDatePK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["BATCHNO"].Value = _batchNoPK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["STOCKED"].Value = _stokExPK;
                                            }
                                            else if (_KelompokTrans == KelTrans.OrderPenjualan)
                                            {
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["QTYORDER"].Value = _qty;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["EXDATE"].Value = _exDatePK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["BATCHNO"].Value = _batchNoPK;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 2].Cells["STOCKED"].Value = _stokExPK;
                                            }

                                        }

                                        // The final row's total is updated and the loop stops, so
                                        // later batches are not read.
                                        HitungTotalBaris(dgvItemPenjualan.RowCount - 2);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    Debug.DebugTime("pos 11.6");
                    // Also covers a line added without batch splitting, which has had no total
                    // computed yet.
                    HitungTotalBaris(dgvItemPenjualan.RowCount - 2);
                    Debug.DebugTime("pos 12");
                    if (IsUom)
                    {
                        dgvSerial.Rows.Add();
                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idBarang;
                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                    }
                    // The grand total comes after all row totals. The grid then scrolls to its end
                    // so the new line is visible.
                    HitungTotal();
                    dgvItemPenjualan.PerformLayout();
                    dgvItemPenjualan.FirstDisplayedScrollingRowIndex = dgvItemPenjualan.Rows.Count - 1;

                    txtQTY.Text = "1";
                    // Unlike the merge path, the scan box is left empty instead of showing the
                    // placeholder text and colour.
                    txtItemScan.Text = "";
                    txtItemScan.Focus();

                }
            }
        }
    }
}
