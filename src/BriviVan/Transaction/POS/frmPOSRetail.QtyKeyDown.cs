/*
 * Handles the Enter key in the quantity box of the POS sale form and turns the code in txtItemScan
 * into a line in dgvItemPenjualan. It first checks the quantity and the code. A negative quantity
 * from a user without the return permission needs another user's credentials. The code is then
 * resolved against the item table dtPOSInv, or else against the unit-barcode table dtPOSUomMulti.
 * The result either adds to a matching grid row or appends a new row carrying price, unit, tax,
 * service, cost and group data. For expiry-tracked items the new quantity is split across stock
 * batches. Every successful path recomputes row and grand totals with HitungTotalBaris and
 * HitungTotal, sets txtQTY back to 1 and puts the placeholder text defaulStr back into
 * txtItemScan.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MyComponents;
using FastReport;
using System.Management;
using BriviVan.Data_Master;

using Timer = System.Windows.Forms.Timer;
using MenuSystem = System.Windows.Forms;
namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {



        #region init text item
        /// <summary>
        /// Runs on every key pressed in txtQTY. Only Enter with a real code in txtItemScan does the
        /// lookup-and-add work. Any key that reaches the else-if branch while the placeholder shows
        /// clears the placeholder instead. The method reads form state kept elsewhere: the cached
        /// tables dtPOSInv and dtPOSUomMulti, golPelanggan, golPelanggan2, discGol, _KelompokTrans,
        /// _idGenjur and UserAkses.
        /// </summary>
        private void txtQTY_KeyDown(object sender, KeyEventArgs e)
        {
            // Any exception in the whole flow is caught at the bottom and shown as a message. Grid
            // rows already appended or filled before the exception stay as they are.
            try
            {
                // Used only to turn the hex colour string back into a Color when txtItemScan is
                // reset to its placeholder look.
                ColorConverter cnv = new ColorConverter();

                // The defaulStr comparison keeps Enter from acting on the placeholder text. Enter
                // pressed while the placeholder shows falls to the else-if branch at the end of
                // the method.
                if (e.KeyCode == Keys.Return && txtItemScan.Text != defaulStr)
                {
                    // SuppressKeyPress stops the Enter key from also reaching the text box as a
                    // character. isKeydown is set true here and set false again only on the two
                    // successful paths, just before HitungTotal.
                    e.SuppressKeyPress = true;
                    isKeydown = true;
                    string satuanId = "";
                    // QtyUOM defaults to 1 for items scanned by their own code. A unit-barcode
                    // match replaces it with that unit's multiplier.
                    double QtyUOM = 1;
                    string satuanScanId = "";
                    string satuanNama = "";
                    // isInv marks a match in dtPOSInv and isUOM a match in dtPOSUomMulti. These
                    // flags decide later which unit id is priced and stored, and whether the list
                    // price is multiplied by QtyUOM.
                    bool isInv = false;
                    bool isUOM = false;
                    bool isInvS = false;
                    // A quantity that converts to 0 is rejected before any lookup. The focus stays
                    // in txtQTY so the cashier can retype it.
                    if (MyConvert.ToDouble(txtQTY.Text) == 0)
                    {
                        MessageBox.Show("QTY Tidak Boleh Sama Dengan 0.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtQTY.Focus();
                        return;
                    }
                    // Within this branch the text is already known not to be defaulStr, so this
                    // check rejects only an empty scan box.
                    if (txtItemScan.Text == "" || txtItemScan.Text == defaulStr)
                    {
                        MessageBox.Show("Kode Barang / Barcode Belum di Tentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtItemScan.Focus();
                        return;
                    }
                    // A negative quantity from a user whose UserAkses lacks
                    // Penjualan_ReturPenjualan needs a second login. The entered name and password
                    // must match a row in users, and that user's AC42 value must be 1. A user who
                    // has the permission skips this block entirely.
                    if (!UserAkses.Penjualan_ReturPenjualan)
                        if (MyConvert.ToDouble(txtQTY.Text) < 0)
                        {
                            frmInputPassword passw = new frmInputPassword();
                            // The password form is run with both flags false before it is shown
                            // modally. Its txtNama and txtPassword fields are read only after it
                            // returns OK.
                            passw.RunPassowrd(false, false);
                            if (passw.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The typed password goes through Crypto.EncryptString and is
                                // compared with USERPWD. Single quotes in the name and in the
                                // encrypted text are doubled before they are put into the SQL
                                // string. A count above zero means the pair exists.
                                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(noindex) as Jumlah from users where USERNAME='" + passw.txtNama.Text.Replace("'", "''") + "' and USERPWD='" + Crypto.EncryptString(passw.txtPassword.Text).Replace("'", "''") + "'", "jumlah")) > 0)
                                {
                                    // AC42 is read for the entered user name. A value of 1 falls
                                    // through the empty branch and the sale continues with the
                                    // negative quantity.
                                    int accPass2 = MyConvert.ToInt32(FirebirdAccess.MyLookup("AC42", "users", "username", passw.txtNama.Text));
                                    if (accPass2 == 1)
                                    {

                                    }
                                    else
                                    {
                                        // A valid login without AC42 = 1 cancels the entry. Both
                                        // inputs are reset as after a successful add, except that
                                        // totals are not recomputed.
                                        MessageBox.Show("Anda Tidak Berhak Melakukan Penjualan Minus.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        txtQTY.Text = "1";
                                        txtItemScan.Text = defaulStr;
                                        txtItemScan.Focus();
                                        txtItemScan.ForeColor = (Color)cnv.ConvertFromString("#A06D87");
                                        return;
                                    }
                                }
                                else
                                {
                                    // Wrong credentials keep the entered code and quantity so the
                                    // cashier can retry from the quantity box.
                                    MessageBox.Show("Nama Pengguna atau Password Salah.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    txtQTY.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                // Closing the password form with anything other than OK aborts
                                // silently and leaves both text boxes unchanged.
                                return;
                            }
                        }

                    // These locals collect the item's data from whichever lookup matches. If
                    // neither table matches, inventId stays empty and the not-found check below
                    // stops the method.
                    string inventId = "";
                    string kodeInvent = "";
                    string namaInvent = "";
                    string klpInvent = "";
                    string klpNameInvent = "";
                    string klpInvent2 = "";
                    string klpNameInvent2 = "";
                    double hargaJual = 0;
                    double hargaPokok = 0, hargaBeli = 0;
                    string pajak = "";
                    string satuanId3 = "";
                    string serviceId = "";
                    string gudang = "";
                    string gudangNama = "";
                    double stock = 0;
                    int isSerial = 0;
                    int isNonPoin = 0, isJasa = 0, isRakitan = 0, isExDate = 0;
                    double persenPajak = 0, persenService = 0;
                    string kodePajak = "";
                    string kodeService = "";
                    double hargaJual2 = 0;
                    // The scanned text is compared with each item's KODE, and the first exact
                    // match wins because of the break. Every value the grid row needs is copied
                    // from that cached row, so no database read is needed for an item scanned by
                    // its own code.
                    foreach (DataRow dr in dtPOSInv.Rows)
                    {
                        if (dr["KODE"].Equals(txtItemScan.Text))
                        {
                            inventId = dr["NOINDEX"].ToString();
                            kodeInvent = dr["KODE"].ToString();
                            namaInvent = dr["NAMA"].ToString();
                            klpInvent = dr["IDKELOMPOK"].ToString();
                            klpNameInvent = dr["NAMA_KELOMPOK"].ToString();
                            klpInvent2 = dr["IDKELOMPOK2"].ToString();
                            klpNameInvent2 = dr["NAMA_KELOMPOK2"].ToString();
                            satuanId = dr["IDSATUAN"].ToString();
                            satuanNama = dr["KODE_SATUAN"].ToString();
                            pajak = dr["IDPAJAKPENJUALAN"].ToString();
                            kodePajak = dr["KODE_PAJAK_PENJUALAN"].ToString();
                            persenPajak = MyConvert.ToDouble(dr["PERSEN_PAJAK_JUAL"]);
                            serviceId = dr["IDSERVICE"].ToString();
                            kodeService = dr["KODE_SERVICE"].ToString();
                            persenService = MyConvert.ToDouble(dr["PERSEN_SERVICE"]);
                            isNonPoin = MyConvert.ToInt32(dr["ISNONPOIN"]);
                            isJasa = MyConvert.ToInt32(dr["ISJASA"]);
                            isRakitan = MyConvert.ToInt32(dr["ISRAKITAN"]);
                            isExDate = MyConvert.ToInt32(dr["ISEXDATE"]);
                            // The warehouse always comes from Variables.DefaultGudang, not from
                            // the item row. The same holds in the unit-barcode path.
                            gudang = Variables.DefaultGudang;
                            gudangNama = Variables.DefaultGudangName;
                            // satuanId3 keeps the item's base unit. It is the unit priced and
                            // stored for item-code scans. In the unit-barcode path it stays empty.
                            satuanId3 = satuanId;
                            stock = MyConvert.ToDouble(dr["STOK"]);
                            isSerial = MyConvert.ToInt32(dr["ISSERIAL"]);
                            hargaBeli = MyConvert.ToDouble(dr["harga_beli"]);
                            hargaPokok = MyConvert.ToDouble(dr["harga_pokok"]);
                            hargaJual = MyConvert.ToDouble(dr["harga_jual"]);
                            // hargaJual2 keeps the cached list price. It is the fallback when
                            // GetHargaJual returns 0, and it is written to HARGA_ECER on the new
                            // row.
                            hargaJual2 = hargaJual;
                            isInv = true;
                            break;
                        }
                    }
                    // Unit barcodes are searched only when no item code matched. If the same text
                    // is both an item code and a unit barcode, the item code wins.
                    if (!isInv)
                    {
                        foreach (DataRow dr in dtPOSUomMulti.Rows)
                        {
                            if (dr["BARCODE"].Equals(txtItemScan.Text))
                            {
                                // IDBARANG on the barcode row points to NOINDEX in dtPOSInv.
                                // Setting inventId here makes the later checks treat the scan as
                                // found, even if the item row turns out to be missing.
                                inventId = dr["IDBARANG"].ToString();                                
                                isUOM = true;

                                satuanId = dr["IDSATUAN"].ToString();
                                satuanNama = dr["KODE_SATUAN"].ToString();
                                // IDSATUAN is the scanned unit, and IDSATUANPENGALI with
                                // QTYSATUANPENGALI gives the unit it is measured in and the
                                // multiplier. For example, a barcode whose QTYSATUANPENGALI is 12
                                // makes QtyUOM 12. That multiplier later scales the fallback price
                                // and is stored on the grid row.
                                satuanScanId = dr["IDSATUANPENGALI"].ToString();
                                QtyUOM = MyConvert.ToDouble(dr["QTYSATUANPENGALI"]);

                                // The item table is copied and filtered by NOINDEX compared as a
                                // quoted string. If several rows match, the last one's values
                                // remain. If none match, the item fields keep their empty defaults
                                // while inventId stays set.
                                DataTable dtInvScan = dtPOSInv.Copy();
                                DataRow[] fr = dtInvScan.Select("NOINDEX = '" + inventId + "'");


                                foreach (DataRow dr2 in fr)
                                {
                                    kodeInvent = dr2["KODE"].ToString();
                                    namaInvent = dr2["NAMA"].ToString();
                                    klpInvent = dr2["IDKELOMPOK"].ToString();
                                    klpNameInvent = dr2["NAMA_KELOMPOK"].ToString();
                                    klpInvent2 = dr2["IDKELOMPOK2"].ToString();
                                    klpNameInvent2 = dr2["NAMA_KELOMPOK2"].ToString();
                                    pajak = dr2["IDPAJAKPENJUALAN"].ToString();
                                    kodePajak = dr2["KODE_PAJAK_PENJUALAN"].ToString();
                                    persenPajak = MyConvert.ToDouble(dr2["PERSEN_PAJAK_JUAL"]);
                                    serviceId = dr2["IDSERVICE"].ToString();
                                    kodeService = dr2["KODE_SERVICE"].ToString();
                                    persenService = MyConvert.ToDouble(dr2["PERSEN_SERVICE"]);
                                    isNonPoin = MyConvert.ToInt32(dr2["ISNONPOIN"]);
                                    isJasa = MyConvert.ToInt32(dr2["ISJASA"]);
                                    isRakitan = MyConvert.ToInt32(dr2["ISRAKITAN"]);
                                    isExDate = MyConvert.ToInt32(dr2["ISEXDATE"]);
                                    gudang = Variables.DefaultGudang;
                                    gudangNama = Variables.DefaultGudangName;
                                    stock = MyConvert.ToDouble(dr2["STOK"]);
                                    isSerial = MyConvert.ToInt32(dr2["ISSERIAL"]);
                                    hargaBeli = MyConvert.ToDouble(dr2["harga_beli"]);
                                    hargaPokok = MyConvert.ToDouble(dr2["harga_pokok"]);
                                    hargaJual = MyConvert.ToDouble(dr2["harga_jual"]);
                                    hargaJual2 = hargaJual;
                                }
                                // Only the first matching barcode row is used.
                                break;
                            }
                        }
                    }

                    // Blocks an item whose group is listed for this customer group with IZINKAN 0.
                    if (!TransPenjualan.DiizinkanGolongan(golPelanggan, klpInvent, namaInvent)) return;

                    // An empty inventId means neither table matched the scanned text. The code is
                    // left in the box so it can be corrected.
                    if (inventId.Equals(""))
                    {
                        #region jika ITEM tidak DI TEMUKAN
                        MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtItemScan.Focus();
                        return;
                        #endregion
                    }

                    // With POS_BuatBarisBaru off, a repeat scan can merge into an existing row. A
                    // row matches only when both its IDBARANG and its KODESCAN equal this scan.
                    // The same item scanned through a different barcode therefore still gets its
                    // own row.
                    if (!SetupProgram.GetBoolValueSetupProgram("POS_BuatBarisBaru"))
                    {
                        for (int i = 0; i < dgvItemPenjualan.Rows.Count; i++)
                        {
                            if (dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString() == inventId && dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value.ToString() == txtItemScan.Text)
                            {
                                // Merging happens only for cash sales (PenjualanTunai) and returns
                                // (PenjualanRetur). For any other transaction kind the loop goes
                                // on and a new row is added below.
                                if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai || _KelompokTrans == (int)eKelompokTransaksi.PenjualanRetur)
                                {
                                    double harga = 0;
                                    double qtyAwal = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                                    // The new quantity is the row's quantity plus the entered one,
                                    // and the price is asked for again at that combined quantity.
                                    // For example, a row holding 2 and an entry of 3 becomes 5,
                                    // and GetHargaJual is called with 5. A unit-barcode scan
                                    // prices the barcode's unit. Otherwise the row's stored
                                    // IDSATUAN is priced.
                                    dgvItemPenjualan.Rows[i].Cells["QTY"].Value = qtyAwal + MyConvert.ToDouble(txtQTY.Text);
                                    if (isInv || isInvS)
                                        harga = GetHargaJual(inventId, golPelanggan, golPelanggan2, dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString(), MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                    else if (isUOM)
                                        harga = GetHargaJual(inventId, golPelanggan, golPelanggan2, satuanId, MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                    else
                                        harga = GetHargaJual(inventId, golPelanggan, golPelanggan2, dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString(), MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));

                                    // When GetHargaJual returns 0, the row keeps its current
                                    // HARGA. Unlike the add path below, discGol is not applied
                                    // here.
                                    if (harga == 0)
                                        harga = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value);

                                    dgvItemPenjualan.Rows[i].Cells["HARGA"].Value = harga;
                                    // The row total is recomputed before the grand total, so
                                    // HitungTotal sees the merged quantity and price. The method
                                    // then returns without appending a row.
                                    HitungTotalBaris(i);
                                    if (isInvS)
                                    {
                                        dgvSerial.Rows.Add();
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = inventId;
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                                    }
                                    isKeydown = false;
                                    HitungTotal();
                                    txtQTY.Text = ("1");
                                    txtItemScan.Text = defaulStr;
                                    txtItemScan.Focus();
                                    txtItemScan.ForeColor = (Color)cnv.ConvertFromString("#A06D87");
                                    return;
                                }
                            }
                        }
                    }

                    // The total caption is set back to its default text before a new row is added.
                    lbTotalText.Text = "TOTAL";
                    // The price depends on the POS edition. RETAIL and BENGKEL share one path.
                    // APOTEK passes whether cbGunakanResep is checked as an extra argument to
                    // GetHargaJual. Any other edition adds the row with a price of 0.
                    switch (MFitur._POSEdition)
                    {
                        case "RETAIL":
                        case "BENGKEL":
                            // Item-code scans are priced in the base unit satuanId3 and
                            // unit-barcode scans in the scanned unit satuanId, both at the entered
                            // quantity.
                            if (isInv || isInvS)
                                hargaJual = GetHargaJual(inventId, golPelanggan, golPelanggan2, satuanId3, MyConvert.ToDouble(txtQTY.Text));
                            else if (isUOM)
                                hargaJual = GetHargaJual(inventId, golPelanggan, golPelanggan2, satuanId, MyConvert.ToDouble(txtQTY.Text));

                            // The fallback is used only when GetHargaJual returns 0. It takes the
                            // cached list price, multiplied by QtyUOM for a unit barcode, then
                            // subtracts discGol percent. For example, a list price of 10000, a
                            // multiplier of 12 and discGol of 5 give 120000 − 6000 = 114000.
                            if (hargaJual == 0)
                            {
                                if (isInv || isInvS)
                                    hargaJual = hargaJual2;
                                else if (isUOM)
                                    hargaJual = hargaJual2 * QtyUOM;

                                // discGol is applied only to this fallback price. A nonzero result
                                // from GetHargaJual is used as returned.
                                if (discGol > 0)
                                    hargaJual = hargaJual - ((hargaJual * (discGol)) / 100);
                            }
                            break;
                        case "APOTEK":
                            if (cbGunakanResep.Checked == true)
                            {
                                // The two inner branches differ only in the last argument, true
                                // when cbGunakanResep is checked and false otherwise.
                                if (isInv || isInvS)
                                    hargaJual = GetHargaJual(inventId, golPelanggan, golPelanggan2, satuanId3, MyConvert.ToDouble(txtQTY.Text), true);

                                else if (isUOM)
                                    hargaJual = GetHargaJual(inventId, golPelanggan, golPelanggan2, satuanId, MyConvert.ToDouble(txtQTY.Text), true);
                            }
                            else
                            {
                                if (isInv || isInvS)
                                    hargaJual = GetHargaJual(inventId, golPelanggan, golPelanggan2, satuanId3, MyConvert.ToDouble(txtQTY.Text), false);

                                else if (isUOM)
                                    hargaJual = GetHargaJual(inventId, golPelanggan, golPelanggan2, satuanId, MyConvert.ToDouble(txtQTY.Text), false);
                            }
                            // The APOTEK fallback is the same as the retail one: list price, times
                            // QtyUOM for unit barcodes, less discGol percent.
                            if (hargaJual == 0)
                            {
                                if (isInv || isInvS)
                                    hargaJual = hargaJual2;
                                else if (isUOM)
                                    hargaJual = hargaJual2 * QtyUOM;

                                if (discGol > 0)
                                    hargaJual = hargaJual - ((hargaJual * (discGol)) / 100);
                            }
                            break;
                        default:
                            // Editions other than RETAIL, BENGKEL and APOTEK get no price lookup
                            // and no fallback.
                            hargaJual = 0;
                            break;
                    }

                    //                    Cek Kondisi Harga Pokok
                    if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                        hargaPokok = hargaBeli;


                    // From here on, each write targets RowCount − 1, which is the row just
                    // appended.
                    dgvItemPenjualan.Rows.Add();
                    // A NOINDEX value is fetched from the database for every grid row created.
                    // This includes each extra row the expiry split adds.
                    string nogen10 = FirebirdAccess.GetTableNoindex("PENJUALAN_DETAIL");
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["NOINDEX"].Value = nogen10;
                    Debug.DebugTime("pos 11.2");
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISSERIAL"].Value = isSerial;

                    // KODESCAN keeps the exact text scanned. The merge check above compares
                    // against it, together with IDBARANG.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["KODESCAN"].Value = txtItemScan.Text;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDBARANG"].Value = inventId;

                    Debug.DebugTime("pos 11.3");

                    // For item-code scans, both unit columns hold the base unit and the multiplier
                    // is 1. For unit-barcode scans, IDSATUAN is the scanned unit, IDSATUANPENGALI
                    // the unit from the barcode row, and QTYSATUANPENGALI the multiplier QtyUOM.
                    if (isInv || isInvS)
                    {
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = satuanId;
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = satuanId3;
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = 1;
                    }
                    else if (isUOM)
                    {
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = satuanId;
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = satuanScanId;
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = QtyUOM;
                    }
                    else
                    {
                        // This branch writes satuanId3 and satuanScanId with a multiplier of 1. It
                        // is reached only when neither lookup flag is set.
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = satuanId3;
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = satuanScanId;
                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = 1;
                    }
                    Debug.DebugTime("pos 11.4");
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDPAJAK"].Value = pajak;


                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSERVICE"].Value = serviceId;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDGUDANG"].Value = gudang;
                    Debug.DebugTime("pos 11.5");
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["KODEBARANG"].Value = kodeInvent;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["NAMABARANG"].Value = namaInvent;
                    // QTYORDER and QTY both start at the entered quantity. The expiry split below
                    // may lower one of them per batch.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = MyConvert.ToDouble(txtQTY.Text);
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = MyConvert.ToDouble(txtQTY.Text);
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["SATUAN"].Value = satuanNama;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCK"].Value = stock;
                    // HARGA holds the price chosen above. HARGA_ECER keeps the cached list price
                    // without the unit multiplier or discGol, and the discount, TUSLAH and
                    // EMBALASE columns start at 0.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value = hargaJual;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value = 0;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value = 0;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON"].Value = 0;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON_CURRENCY"].Value = 0;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PAJAK"].Value = kodePajak;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["SERVICE"].Value = kodeService;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["GUDANG"].Value = gudangNama;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDKELOMPOK"].Value = klpInvent;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PERSENPAJAK"].Value = persenPajak;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PERSENSERVICE"].Value = persenService;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISNONPOIN"].Value = isNonPoin;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISJASA"].Value = isJasa;
                    // HPP1 is harga_pokok unless Persediaan_HPPdariHargaBeli is on. In that case
                    // the harga_beli value has already replaced it.
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HPP1"].Value = hargaPokok;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISEXDATE"].Value = isExDate;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISRAKITAN"].Value = isRakitan;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDKATEGORI"].Value = klpInvent2;
                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA_ECER"].Value = hargaJual2;

                    //PAJAK(apotek), TUSLAH dan JASA BAGIAN 1 (1RESEP : 1ITEM)
                    if (cbGunakanResep.Checked == true)
                    {
                        // With cbGunakanResep checked, TUSLAH on the new row is the
                        // POS_ApotekNominal1R setting times the number in txtJumlahR. For example,
                        // 2000 × 3 gives 6000. Rows filled by the merge path are not changed here.
                        double dblJS = MyConvert.ToDouble(SetupProgram.GetCurrValueSetupProgram("POS_ApotekNominal1R"));
                        int dblJN = MyConvert.ToInt32(txtJumlahR.Text);

                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value = (dblJS * dblJN);
                    }

                    // The info panel is refreshed for the new row only while it is visible.
                    if (pnlInfoBarang.Visible == true)
                    {
                        UpdatePanelInfo(dgvItemPenjualan.RowCount - 1);
                    }

                    // The batch split runs only when Fitur.UseExDate is on and the item has
                    // ISEXDATE = 1. It also applies only to cash sales (PenjualanTunai) and
                    // delivery orders (PenjualanDO).
                    if (Fitur.UseExDate && isExDate == 1)
                    {
                        if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai || _KelompokTrans == (int)eKelompokTransaksi.PenjualanDO)
                        {
                            double QtyExd = MyConvert.ToDouble(txtQTY.Text);
                            string sql1 = "";
                            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanFEFO"))
                            {
                                sql1 = "select batchno, exdate, sum(masuk-keluar) as stok from expiredate ed where ed.nojurnal is not null and kodebarang = '" + inventId + "' and gudang = '" + Variables.DefaultGudang + "' group by exdate, batchno having sum(masuk-keluar) > 0 ";
                            }
                            else if (SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanFIFO"))
                            {
                                sql1 = "select distinct ed.batchno, ed.exdate, (select sum(masuk-keluar) from expiredate ex where batchno = ed.batchno and exdate = ed.exdate and   kodebarang = ed.kodebarang  and gudang = ed.gudang) as stok from expiredate ed where ed.nojurnal is not null and ed.kodebarang = '" + inventId + "' and ed.gudang = '" + Variables.DefaultGudang + "' group by indextable, ed.batchno, ed.exdate,ed.kodebarang, ed.gudang having (select sum(masuk-keluar) from expiredate ex where batchno = ed.batchno and exdate = ed.exdate and   kodebarang = ed.kodebarang  and gudang = ed.gudang) > 0 ";
                            }
                            // The batch list is built by qryDaftarExpired from the item, the
                            // default warehouse and Variables.MetodeKeluarED, and rows are used in
                            // the order the query returns them. An empty query string skips the
                            // split and leaves one row holding the entered quantity.
                            sql1 = sqlDataPopUp.qryDaftarExpired(inventId, Variables.DefaultGudang, Variables.MetodeKeluarED);
                            if (sql1 != "")
                            {

                                // QtyExd is the quantity still to place and u is the 1-based
                                // position of the current batch. Because u is compared with the
                                // row count, the last batch never starts another grid row. If the
                                // query returns no rows, the loop does nothing and the row keeps
                                // its quantity with no batch set.
                                bool nextAdd = false;
                                int u = 1;
                                DataTable dt = FirebirdAccess.GetDataTable(sql1);
                                int maxrowDt = dt.Rows.Count;
                                foreach (DataRow dr in dt.Rows)
                                {
                                    // Each batch's EXDATE, BATCHNO and STOCK go onto the current
                                    // last grid row first. A row added during the previous batch
                                    // is therefore overwritten with this batch's data.
                                    double stoc = MyConvert.ToDouble(dr["STOCK"]);
                                    string batnoc = dr["BATCHNO"].ToString();
                                    DateTime exdc = MyConvert.toDate(dr["EXDATE"]);
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = exdc;
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = batnoc;
                                    dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stoc;

                                    // nextAdd is true when the remaining quantity is more than
                                    // this batch holds.
                                    if (QtyExd > stoc)
                                        nextAdd = true;
                                    else
                                        nextAdd = false;
                                    // A batch that is too small, and is not the last, is used up
                                    // completely. The current row's QTY for a cash sale, or
                                    // QTYORDER for a delivery order, is set to the batch stock,
                                    // that amount is subtracted from QtyExd, and a new row is
                                    // started for the rest.
                                    if (nextAdd && u != maxrowDt)
                                    {

                                        nextAdd = true;

                                        QtyExd = QtyExd - stoc;

                                        if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = stoc;
                                        }
                                        else if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanDO)
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = stoc;
                                        HitungTotalBaris(dgvItemPenjualan.RowCount - 1);
                                        // The extra row copies the item data written for the main
                                        // row and also sets MARKUP to 0. Its quantity starts at
                                        // the full entered amount.
                                        dgvItemPenjualan.Rows.Add();
                                        string nogen11 = FirebirdAccess.GetTableNoindex("PENJUALAN_DETAIL");
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["NOINDEX"].Value = nogen11;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISSERIAL"].Value = isSerial;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDBARANG"].Value = inventId;
                                        if (isInv || isInvS)

                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = satuanId3;
                                        else if (isUOM)
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUAN"].Value = satuanId;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDPAJAK"].Value = pajak;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSERVICE"].Value = serviceId;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDGUDANG"].Value = gudang;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["KODEBARANG"].Value = kodeInvent;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["NAMABARANG"].Value = namaInvent;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["SATUAN"].Value = satuanNama;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCK"].Value = stock;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value = hargaJual;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = MyConvert.ToDouble(txtQTY.Text);
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = MyConvert.ToDouble(txtQTY.Text);
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON_CURRENCY"].Value = 0;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PAJAK"].Value = kodePajak;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["SERVICE"].Value = kodeService;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["GUDANG"].Value = gudangNama;

                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["KODESCAN"].Value = txtItemScan.Text;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HPP1"].Value = hargaPokok;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDKELOMPOK"].Value = klpInvent;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PERSENPAJAK"].Value = persenPajak;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["PERSENSERVICE"].Value = persenService;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISNONPOIN"].Value = isNonPoin;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["ISEXDATE"].Value = isExDate;
                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDKATEGORI"].Value = klpInvent2;

                                        if (isInv || isInvS)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = satuanId3;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = 1;
                                        }
                                        else if (isUOM)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = satuanScanId;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = QtyUOM;
                                        }
                                        else
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["IDSATUANPENGALI"].Value = satuanId3;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYSATUANPENGALI"].Value = 1;
                                        }

                                        // DISKON and DISKON_CURRENCY were just set to 0, so each
                                        // formula here reduces to TUSLAH + MARKUP + EMBALASE + QTY
                                        // × HARGA. With Penjualan_DiskonDalam 0, DISKON is a
                                        // percentage of QTY × HARGA. Otherwise DISKON_CURRENCY is
                                        // multiplied by QTY when Penjualan_DiskonPer is 0, and
                                        // subtracted once when it is not.
                                        if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai || _KelompokTrans == (int)eKelompokTransaksi.PenjualanRetur)
                                        {
                                            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                                {
                                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * MyConvert.ToDouble((dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)) - MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON"].Value) / 100 * ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)))));
                                                    else
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * MyConvert.ToDouble((dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)) - MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON"].Value) / 100 * ((MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value))));
                                                }
                                                else
                                                {
                                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * MyConvert.ToDouble((dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)) - MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value));
                                                    else
                                                        dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * MyConvert.ToDouble((dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)) - MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["DISKON_CURRENCY"].Value));
                                                }
                                            else
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TOTAL"].Value = (MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EMBALASE"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value) * MyConvert.ToDouble((dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["HARGA"].Value)));
                                        }
                                        // The new row briefly gets the current batch's quantity,
                                        // date and batch number, and is totalled. On the next pass
                                        // these values are replaced by the next batch's.
                                        if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = stoc;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = exdc;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = batnoc;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stoc;
                                        }
                                        else if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanDO)
                                        {
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = stoc;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = exdc;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = batnoc;
                                            dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stoc;
                                        }
                                        HitungTotalBaris(dgvItemPenjualan.RowCount - 1);
                                        u++;
                                    }
                                    else
                                    {
                                        // This else branch handles the last batch, or a batch with
                                        // enough stock. If the last batch is still too small, its
                                        // row gets only that batch's stock, so the row quantities
                                        // can add up to less than the entered quantity.
                                        if (nextAdd)
                                        {
                                            if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai)
                                            {
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = stoc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = exdc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = batnoc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stoc;
                                            }
                                            else if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanDO)
                                            {
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = stoc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = exdc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = batnoc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stoc;
                                            }
                                        }
                                        else
                                        {
                                            // When the batch has enough stock, the row gets the
                                            // remaining quantity. Example: entering 10 against
                                            // batches of 4, 3 and 8 gives rows of 4, 3 and 3.
                                            if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai)
                                            {
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTY"].Value = QtyExd;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = exdc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = batnoc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stoc;
                                            }
                                            else if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanDO)
                                            {
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["QTYORDER"].Value = QtyExd;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["EXDATE"].Value = exdc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["BATCHNO"].Value = batnoc;
                                                dgvItemPenjualan.Rows[dgvItemPenjualan.RowCount - 1].Cells["STOCKED"].Value = stoc;
                                            }
                                        }
                                        HitungTotalBaris(dgvItemPenjualan.RowCount - 1);
                                        // The split ends after the row that takes the final
                                        // quantity, so later batches are not read.
                                        break;
                                    }
                                }
                            }

                        }
                    }
                    Debug.DebugTime("pos 11.6");
                    // The last row is totalled again whether or not a split happened. This covers
                    // the path where no batch was processed.
                    HitungTotalBaris(dgvItemPenjualan.RowCount - 1);
                    Debug.DebugTime("pos 12");
                    // For a serial item, the scanned text is recorded in dgvSerial against the
                    // item and the current _idGenjur, as in the merge path.
                    if (isInvS == true)
                    {
                        dgvSerial.Rows.Add();
                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = inventId;
                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                    }
                    isKeydown = false;
                    HitungTotal();
                    // After layout, the grid is scrolled so the newest row is the first one shown.
                    dgvItemPenjualan.PerformLayout();
                    dgvItemPenjualan.FirstDisplayedScrollingRowIndex = dgvItemPenjualan.Rows.Count - 1;
                    txtQTY.Text = ("1");
                    // The scan box gets back its placeholder text and colour, and the focus, ready
                    // for the next code.
                    txtItemScan.Text = defaulStr;
                    txtItemScan.Focus();
                    txtItemScan.ForeColor = (Color)cnv.ConvertFromString("#A06D87");
                    return;
                }
                else if (txtItemScan.Text == defaulStr)
                {
                    if (PressKarakterKhusus(e)) return;
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The text boxes are not reset and isKeydown
                // stays as it was.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion




    }
}
