/*
 * Validates a purchase-type transaction before it is saved and builds the item grid that this
 * validation reads. CekSebelumSimpan starts with the header fields (supplier, accounts, date). It
 * then runs database checks on payments and stock mutations and loops over the item rows of
 * dgvItemPembelian, stopping at the first failure. SetDataGrid must run before that loop can work,
 * because every cell lookup uses the column names it creates. SetDataGrid also shows or hides
 * columns by the transaction group in _KelompokTrans and by program setup flags. The remaining
 * handlers keep the form as a single MDI child, and EscapeSql doubles quotes in values pasted into
 * SQL text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using BriviVan;
using FastReport;
using BriviVan.Components;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        /// <summary>
        /// Returns true only when every check passes. Each failure shows its own message, often
        /// moves focus or selects the offending cell, and returns false at once, so no later check
        /// runs. The checks read _KelompokTrans, _isEdited, _idGenjur, the dgvSerial grid and
        /// several database tables. Some checks ask the user a Yes/No question, so the result can
        /// depend on the answer.
        /// </summary>
        bool CekSebelumSimpan()
        {
            // Only an empty string counts as missing here; text made of spaces passes this check.
            if (txtSupplier.Text == "")
            {
                MessageBox.Show("Supplier Belum Di Isi.");
                txtSupplier.Focus();
                return false;
            }
            // One grid row is treated as the blank entry row, and the item loop below also stops
            // at Count - 1. A count of 0 or 1 therefore means there are no items to save.
            if (dgvItemPembelian.Rows.Count <= 1)
            {
                MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // These three account checks run only for purchases and purchase returns. Each account
            // id lives in the text box's Tag, so a box showing a name but holding no Tag still
            // fails. The tab page holding the box is selected by its parent's name before Focus,
            // so the box is on screen when it takes focus.
            if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
            {
                if (MyConvert.ToStr(txtAkunPembelian.Tag) == "")
                {
                    MessageBox.Show("Akun Pembelian belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = (TabPage)tabControl1.TabPages[txtAkunPembelian.Parent.Name];
                    txtAkunPembelian.Focus();
                    return false;
                }
                if (MyConvert.ToStr(txtAkunBiayaLain.Tag) == "")
                {
                    MessageBox.Show("Akun Biaya Lain belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = (TabPage)tabControl1.TabPages[txtAkunBiayaLain.Parent.Name];
                    txtAkunBiayaLain.Focus();
                    return false;
                }
                if (MyConvert.ToStr(txtAkunDiskon.Tag) == "")
                {
                    MessageBox.Show("Akun Diskon/Potongan Pembelian belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = (TabPage)tabControl1.TabPages[txtAkunDiskon.Parent.Name];
                    txtAkunDiskon.Focus();
                    return false;
                }
            }

            // MyFunction.CekTanggalTransaksi decides whether the transaction date is allowed; this
            // method adds no message of its own when it fails.
            if (!MyFunction.CekTanggalTransaksi(dtTanggalTrans.Value)) return false;

            string sql = "";
            DataTable dt;
            // For the second payment option, the debt row is looked up with _idGenjur as both
            // indexjurnal and masterjurnal. If no row exists, the loop has nothing to compare and
            // the check passes.
            if (cbTunai.SelectedIndex == 1)
            {
                sql = "select total, sisa from hutangpiutang where indexjurnal = '" + EscapeSql(_idGenjur) + "' and masterjurnal = '" + EscapeSql(_idGenjur) + "'";
                dt = FirebirdAccess.GetDataTable(sql);
                foreach (DataRow row in dt.Rows)
                {
                    // Differing total and sisa mean part has already been paid. For example, total
                    // 1,000,000 with sisa 400,000 refuses the edit until that payment is deleted.
                    if (MyConvert.ToDouble(row["total"].ToString()) != MyConvert.ToDouble(row["sisa"].ToString()))
                    {
                        MessageBox.Show("Telah ada Pembayaran atas Transaksi ini.\n\rUntuk mengedit transaksi '" + txtNoRef.Text + "', Silahkan hapus dulu pembayaran atas transaksi ini.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }

            DataTable dtStok;
            // This runs when an existing transaction is edited and setup does not allow editing
            // without mutation checks. Each stock-mutation row of this journal is then inspected.
            if (_isEdited)
            {
                if (!SetupProgram.GetBoolValueSetupProgram("Pembelian_EditFakturTanpaMutasi"))
                {
                    dtStok = FirebirdAccess.GetDataTable("Select * from MUTASIPERSEDIAAN where NOJURNAL = '" + EscapeSql(_idGenjur) + "'");
                    foreach (DataRow row in dtStok.Rows)
                    {
                        // Only incoming rows (masuk > 0) are checked. One that has already been
                        // consumed (terjual > 0) blocks the save, and the message shows the item
                        // name looked up from inventory by the row's KODEBARANG value.
                        if (MyConvert.ToDouble(row["masuk"].ToString()) > 0)
                        {
                            if (MyConvert.ToDouble(row["terjual"].ToString()) > 0)
                            {
                                MessageBox.Show("Barang '" + FirebirdAccess.MyLookup("nama", "inventory", "noindex", row["KODEBARANG"].ToString()) + "' telah digunakan oleh transaksi lain.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
            }

            // A return on the second payment option must name the transaction it returns, whose id
            // is kept in txtNomorPO.Tag rather than in the text.
            if (_KelompokTrans == KelTrans.ReturPembelian)
            {
                if (cbTunai.SelectedIndex == 1)
                {
                    if (MyConvert.ToStr(txtNomorPO.Tag) == "")
                    {
                        MessageBox.Show("Retur Atas Transkasi Belum ditentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtNomorPO.Focus();
                        return false;
                    }
                }
            }

            // Rows with no IDBARANG are skipped, so a row without an item never fails any check
            // below.
            for (int i = 0; i < dgvItemPembelian.Rows.Count - 1; i++)
            {
                if (dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value == null || dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value.ToString() == "")
                    continue;
                // Codes 3 and 31 ask about a zero HARGA on every row. Code 32 asks only while the
                // HARGA column is visible, and SetDataGrid hides that column for orders when
                // OrderPembelian_TampilkanHarga is off. Any answer other than Yes selects the
                // HARGA cell and stops; Yes moves on to the rest of that row's checks.
                switch (_KelompokTrans)
                {
                    case 3: //pembelian barang
                    case 31:
                        if (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) == 0)
                        {
                            if (MessageBox.Show("Harga Untuk Barang '" + dgvItemPembelian.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' sama dengan Nol.\n\rApakah Anda Akan Melanjutkan Transaksi.", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            {
                                dgvItemPembelian.Rows[i].Cells["HARGA"].Selected = true;
                                return false;
                            }
                        }
                        break;
                    case 32: //order pembelian barang
                        if (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) == 0 && dgvItemPembelian.Columns["HARGA"].Visible)
                        {
                            if (MessageBox.Show("Harga Untuk Barang '" + dgvItemPembelian.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' sama dengan Nol.\n\rApakah Anda Akan Melanjutkan Transaksi.", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            {
                                dgvItemPembelian.Rows[i].Cells["HARGA"].Selected = true;
                                return false;
                            }
                        }
                        break;
                }


                // Expiry checks run only with MFitur._UseExDate on and only for returns and
                // purchases.
                if (MFitur._UseExDate)
                {
                    if (_KelompokTrans == KelTrans.ReturPembelian)
                    {
                        string noIndex = dgvItemPembelian.Rows[i].Cells["NOINDEX"].Value.ToString();
                        string idBarang = dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value.ToString();
                        string idGudang = dgvItemPembelian.Rows[i].Cells["IDGUDANG"].Value.ToString();
                        int isExDate = MyConvert.ToInt32(dgvItemPembelian.Rows[i].Cells["ISEXDATE"].Value);
                        double qty = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value);
                        double stocked = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["STOCKED"].Value);
                        // For a return of an expiry-tracked item (ISEXDATE 1), QTY may not exceed
                        // STOCKED. For example, QTY 5 against STOCKED 3 fails and selects the
                        // BATCHNO cell.
                        if (isExDate == 1)
                        {
                            if (qty > stocked)
                            {
                                MessageBox.Show("Barang '" + dgvItemPembelian.Rows[i].Cells["NAMABARANG"].Value.ToString() +
                                    "' Jumlah yang dikeluarkan LEBIH BESAR dari Jumlah Expire Date Tersedia.\n\rPeriksa Kembali Qty dan Expire Date.");
                                dgvItemPembelian.Rows[i].Cells["BATCHNO"].Selected = true;
                                return false;
                            }
                        }
                    }
                    else if (_KelompokTrans == KelTrans.Pembelian)
                    {
                        // For a purchase of an expiry-tracked item, EXDATE must hold a real date.
                        // Both dates are compared as short date strings, and 31 Dec 1899 or the
                        // string 01/01/0001 count as empty.
                        if (MyConvert.ToInt32(dgvItemPembelian.Rows[i].Cells["ISEXDATE"].Value) == 1)
                        {
                            DateTime emptyDate = new DateTime(1899, 12, 31);
                            if (MyConvert.toDate(dgvItemPembelian.Rows[i].Cells["EXDATE"].Value).ToShortDateString() == emptyDate.ToShortDateString() ||
                                MyConvert.toDate(dgvItemPembelian.Rows[i].Cells["EXDATE"].Value).ToShortDateString() == "01/01/0001")
                            {
                                MessageBox.Show("Barang '" + dgvItemPembelian.Rows[i].Cells["NAMABARANG"].Value.ToString() +
                                    "' Expire Date Kosong.\n\rPeriksa Kembali Qty dan Expire Date.");
                                dgvItemPembelian.Rows[i].Cells["BATCHNO"].Selected = true;
                                return false;
                            }
                        }
                    }
                }

                // Every item row needs a unit id in the hidden IDSATUAN column. The visible SATUAN
                // cell is selected so the user sees which row lacks it.
                if (dgvItemPembelian.Rows[i].Cells["IDSATUAN"].Value == null || dgvItemPembelian.Rows[i].Cells["IDSATUAN"].Value.ToString() == "")
                {
                    dgvItemPembelian.Rows[i].Cells["SATUAN"].Selected = true;
                    MessageBox.Show("Satuan '" + dgvItemPembelian.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' Kosong.\n\rPeriksa Kembali Detail Transaksi.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // With Persediaan_CekStockSebelumSimpan on, only returns are checked against stock
                // here; other groups pass straight through.
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_CekStockSebelumSimpan"))
                {
                    //jika return.
                    if (_KelompokTrans == KelTrans.ReturPembelian)
                    {
                        double qty = 0;
                        // The item id is looked up from INVENTORY by KODEBARANG rather than taken
                        // from IDBARANG.
                        string idBarang = FirebirdAccess.MyLookup("NOINDEX", "INVENTORY", "KODE", dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value.ToString());
                        string idGudang = dgvItemPembelian.Rows[i].Cells["IDGUDANG"].Value.ToString();
                        // Service items (isjasa 1) end this row's iteration here, so no later
                        // check, including the serial checks, runs for them.
                        if (MyConvert.ToInt32(FirebirdAccess.MyLookup("isjasa", "inventory", "noindex", idBarang)) == 1)
                        {
                            continue;
                        }
                        string kodeBarang = dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value.ToString();
                        // Quantities are converted to base units by multiplying by
                        // QTYSATUANPENGALI. Codes 3 and 31 use QTY and code 32 uses QTYORDER. Any
                        // other code leaves qty at 0, which never exceeds stock.
                        switch (_KelompokTrans)
                        {
                            case 3://beli barang
                            case 31://Retur 
                                qty = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYSATUANPENGALI"].Value);
                                break;
                            case 32://order pembelian
                                qty = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYSATUANPENGALI"].Value);
                                break;
                        }

                        // qtyMinusDetail is what this journal already saved for the same item and
                        // warehouse, in base units. stokMinus is the warehouse stock times the
                        // item's multiplier from inventory.
                        double qtyMinusDetail = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select qty from pembelian_Detail where INDEXPEMBELIAN = (select noindex from PEMBELIAN where nojurnal='" + EscapeSql(_idGenjur) + "') and kodebarang='" + EscapeSql(idBarang) + "' and gudang='" + EscapeSql(idGudang) + "'", "qty")) *
                        MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select QTYSATUANPENGALI from pembelian_Detail where INDEXPEMBELIAN = (select noindex from PEMBELIAN where nojurnal='" + EscapeSql(_idGenjur) + "') and kodebarang='" + EscapeSql(idBarang) + "' and gudang='" + EscapeSql(idGudang) + "'", "QTYSATUANPENGALI"));
                        double stokMinus = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select Stock From STOCKPERGUDANG where kodebarang= '" + EscapeSql(idBarang) + "' and gudang = '" + EscapeSql(idGudang) + "'", "Stock"))
                        * MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select QTYSATUANPENGALI from inventory where noindex='" + EscapeSql(idBarang) + "'", "QTYSATUANPENGALI"));
                        // An edit may use the stock plus the quantity this journal saved before.
                        // Example with multiplier 12: entering 3 gives 36, stock 2 gives 24 and
                        // saved 1 gives 12. The edit passes because 36 > 36 is false, while a new
                        // return fails because 36 > 24.
                        if (_isEdited)
                        {
                            if (qty > (stokMinus + qtyMinusDetail))
                            {
                                MessageBox.Show("Stock Barang '" + dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' di gudang '" + dgvItemPembelian.Rows[i].Cells["GUDANG"].Value.ToString() + "' tidak mencukupi.\n\rPeriksa Kembali Transaksi Anda.");
                                dgvItemPembelian.Rows[i].Selected = true;
                                return false;
                            }
                        }
                        else
                        {
                            if (qty > stokMinus)
                            {
                                MessageBox.Show("Stock Barang '" + dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' di gudang '" + dgvItemPembelian.Rows[i].Cells["GUDANG"].Value.ToString() + "' tidak mencukupi.\n\rPeriksa Kembali Transaksi Anda.");
                                dgvItemPembelian.Rows[i].Selected = true;
                                return false;
                            }
                        }
                    }
                }
                // Any exception raised in the serial checks, such as ToString on an empty cell
                // value, is shown as its message and fails the validation.
                try
                {
                    // Serial checks run when the serial feature is on and are skipped for purchase
                    // orders. The continue ends the row, which is the last step of the loop
                    // anyway.
                    if (MFitur._MenggunakanSerial)
                    {
                        if (_KelompokTrans == KelTrans.OrderPembelian) continue;
                        string idBarang = dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value.ToString();
                        string idGudang = dgvItemPembelian.Rows[i].Cells["IDGUDANG"].Value.ToString();
                        int qty = MyConvert.ToInt32(dgvItemPembelian.Rows[i].Cells["QTY"].Value);

                        // For an item flagged isserial, every dgvSerial row with the same IDBARANG
                        // is counted, whatever its warehouse. The count must equal QTY read as a
                        // whole number.
                        if (MyConvert.ToInt32(FirebirdAccess.MyLookup("isserial", "inventory", "noindex", idBarang)) == 1)
                        {
                            int jumlahSerial = 0;
                            for (int j = 0; j < dgvSerial.Rows.Count; j++)
                            {
                                if (dgvSerial.Rows[j].Cells["IDBARANG"].Value.ToString() == idBarang)
                                {
                                    jumlahSerial += 1;
                                    // Database checks on each serial apply only to purchases. On
                                    // an edit, a serial from this journal that is already sold
                                    // (isterjual 1) blocks the save.
                                    if (_KelompokTrans == KelTrans.Pembelian)
                                    {
                                        if (_isEdited)
                                        {
                                            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as JUMLAH from serial_MASUK where kodebarang='" + EscapeSql(idBarang) + "' and gudang='" + EscapeSql(idGudang) + "' and serial_MASUK='" + EscapeSql(dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString()) + "' and nojurnalin in ('" + EscapeSql(dgvSerial.Rows[j].Cells["NOJURNAL"].Value.ToString()) + "') and isterjual=1", "Jumlah")) > 0)
                                            {
                                                MessageBox.Show("Serial '" + dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString() + "' untuk Barang '" + dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' Telah digunakan oleh transaksi lain.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                                return false;
                                            }
                                        }
                                        // In every purchase, an unsold serial of the same item and
                                        // warehouse recorded by a different journal counts as a
                                        // duplicate. A serial saved earlier by this same journal
                                        // is excluded by the NOT in filter.
                                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as JUMLAH from serial_MASUK where kodebarang='" + EscapeSql(idBarang) + "' and gudang='" + EscapeSql(idGudang) + "' and serial_MASUK='" + EscapeSql(dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString()) + "' and nojurnalin NOT in ('" + EscapeSql(dgvSerial.Rows[j].Cells["NOJURNAL"].Value.ToString()) + "') and isterjual=0", "Jumlah")) > 0)
                                        {
                                            MessageBox.Show("Serial '" + dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString() + "' untuk Barang '" + dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' Telah Ada di Database.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                            return false;
                                        }
                                        // On an edit, a serial from this journal found in
                                        // history_serial with istransfergudang 1 has moved
                                        // warehouses and blocks the save.
                                        if (_isEdited)
                                        {
                                            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from history_serial where kodebarang='" + EscapeSql(idBarang) + "' and serial='" + EscapeSql(dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString()) + "' and  nojurnalin in ('" + EscapeSql(dgvSerial.Rows[j].Cells["NOJURNAL"].Value.ToString()) + "') and istransfergudang=1", "jumlah")) > 0)
                                            {
                                                MessageBox.Show("Serial '" + dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString() + "' untuk Barang '" + dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' Telah di Transfer ke Gudang Lain.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }

                            // On a mismatch the serial-entry menu item is made visible and the
                            // current cell moves to this row's KODEBARANG. PerformClick then runs
                            // the menu item's Click handler with the failing row as the current
                            // row.
                            if (qty != jumlahSerial)
                            {
                                MessageBox.Show("Jumlah QTY dengan Serial Barang '" + dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' Berbeda.\n\rPeriksa Kembali Qty dan Serial.");
                                masukkanNoSeriToolStripMenuItem.Visible = true;
                                dgvItemPembelian.CurrentCell = dgvItemPembelian.Rows[i].Cells["KODEBARANG"];
                                masukkanNoSeriToolStripMenuItem.PerformClick();
                                return false;
                            }
                        }
                    }
                }

                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
            // Reaching here means every item row passed all checks that applied to it.
            return true;
        }

        /// <summary>
        /// Rebuilds dgvItemPembelian from scratch; removing every column also removes the rows, so
        /// this must run before rows are loaded. The names given here are the keys the validation
        /// above looks up, so renaming one breaks those lookups. The hidden columns carry each
        /// row's ids and flags.
        /// </summary>
        private void SetDataGrid()
        {
            dgvItemPembelian.Columns.Clear();
            // EXDATE is a calendar column from MDataGridView. It is built as an object because it
            // cannot be added by name and header text like the rest.
            MDataGridView.CalendarColumn exDate = new MDataGridView.CalendarColumn();
            exDate.Name = "EXDATE";
            exDate.HeaderText = "Expire Date";

            dgvItemPembelian.Columns.Add("NOINDEX", "NOINDEX");
            dgvItemPembelian.Columns.Add("KODEBARANG", "Kode Barang");
            dgvItemPembelian.Columns.Add("NAMABARANG", "Nama Barang");

            dgvItemPembelian.Columns.Add("QTYORDER", "Order");
            dgvItemPembelian.Columns.Add("QTY", "Jumlah");
            dgvItemPembelian.Columns.Add("STOCK", "Stok");
            dgvItemPembelian.Columns.Add("SATUAN", "Satuan");

            dgvItemPembelian.Columns.Add("HARGA", "Harga Beli");
            dgvItemPembelian.Columns.Add("HARGAJUAL", "Harga Jual");
            dgvItemPembelian.Columns.Add("DISKON", "Diskon (%)");
            dgvItemPembelian.Columns.Add("DISKON_CURRENCY", "Disc. (" + Variables.DefaultCurrencySymbol + ")");
            dgvItemPembelian.Columns.Add("PAJAK", "Pajak");
            dgvItemPembelian.Columns.Add("GUDANG", "Gudang");
            dgvItemPembelian.Columns.Add("KETERANGAN", "Keterangan");
            dgvItemPembelian.Columns.Add("BATCHNO", "Batch NO");
            dgvItemPembelian.Columns.Add(exDate);
            dgvItemPembelian.Columns.Add("TOTAL", "Total");

            dgvItemPembelian.Columns.Add("IDBARANG", "IDBARANG");

            dgvItemPembelian.Columns.Add("IDSATUAN", "IDSATUAN");
            dgvItemPembelian.Columns.Add("IDPAJAK", "IDPAJAK");
            dgvItemPembelian.Columns.Add("PERSENPAJAK", "PERSENPAJAK");

            dgvItemPembelian.Columns.Add("IDGUDANG", "IDGUDANG");
            dgvItemPembelian.Columns.Add("IDCURRENCY", "IDCURRENCY");

            dgvItemPembelian.Columns.Add("IDSATUANPENGALI", "IDSATUANPENGALI");
            // The header reads QTYPENGALI, but all lookups use the name QTYSATUANPENGALI.
            dgvItemPembelian.Columns.Add("QTYSATUANPENGALI", "QTYPENGALI");
            dgvItemPembelian.Columns.Add("KODESCAN", "KODESCAN");
            dgvItemPembelian.Columns.Add("ISEXDATE", "ISEXDATE");
            dgvItemPembelian.Columns.Add("IDKATEGORI", "IDKATEGORI");
            dgvItemPembelian.Columns.Add("STOCKED", "STOCKED");
            dgvItemPembelian.Columns.Add("METODEHPP", "METODEHPP");

            // Price, discount and total columns share the format string from
            // MyFunction.FormatCurr; quantity columns keep the default format.
            dgvItemPembelian.Columns["HARGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPembelian.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPembelian.Columns["DISKON"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPembelian.Columns["DISKON_CURRENCY"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemPembelian.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgvItemPembelian.Columns["QTYORDER"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["QTYORDER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["QTY"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["STOCK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["STOCK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["HARGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["HARGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["DISKON"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["DISKON"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["DISKON_CURRENCY"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["DISKON_CURRENCY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemPembelian.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Users cannot type into these columns, so their values must come from code.
            dgvItemPembelian.Columns["KODEBARANG"].ReadOnly = true;
            dgvItemPembelian.Columns["NAMABARANG"].ReadOnly = true;
            dgvItemPembelian.Columns["PAJAK"].ReadOnly = true;
            dgvItemPembelian.Columns["SATUAN"].ReadOnly = true;
            dgvItemPembelian.Columns["GUDANG"].ReadOnly = true;
            dgvItemPembelian.Columns["TOTAL"].ReadOnly = true;
            dgvItemPembelian.Columns["HARGAJUAL"].ReadOnly = true;
            dgvItemPembelian.Columns["STOCK"].ReadOnly = true;

            // The last assignment to Visible wins, so the order of the blocks below matters. For
            // example, DISKON is hidden here, can be shown by the discount setup, and is set again
            // for orders by OrderPembelian_TampilkanDiskon.
            dgvItemPembelian.Columns["NOINDEX"].Visible = false;
            dgvItemPembelian.Columns["IDBARANG"].Visible = false;
            dgvItemPembelian.Columns["IDSATUAN"].Visible = false;
            dgvItemPembelian.Columns["IDPAJAK"].Visible = false;
            dgvItemPembelian.Columns["PERSENPAJAK"].Visible = false;
            dgvItemPembelian.Columns["IDGUDANG"].Visible = false;
            dgvItemPembelian.Columns["IDCURRENCY"].Visible = false;
            dgvItemPembelian.Columns["IDSATUANPENGALI"].Visible = false;
            dgvItemPembelian.Columns["KODESCAN"].Visible = false;
            dgvItemPembelian.Columns["ISEXDATE"].Visible = false;
            dgvItemPembelian.Columns["IDKATEGORI"].Visible = false;
            dgvItemPembelian.Columns["STOCKED"].Visible = false;
            dgvItemPembelian.Columns["METODEHPP"].Visible = false;
            dgvItemPembelian.Columns["HARGAJUAL"].Visible = false;
            dgvItemPembelian.Columns["DISKON_CURRENCY"].Visible = false;
            dgvItemPembelian.Columns["DISKON"].Visible = false;

            // BATCHNO and EXDATE follow Fitur.UseExDate together.
            if (Fitur.UseExDate)
            {
                dgvItemPembelian.Columns["BATCHNO"].Visible = true;
                dgvItemPembelian.Columns["EXDATE"].Visible = true;
            }
            else
            {
                dgvItemPembelian.Columns["BATCHNO"].Visible = false;
                dgvItemPembelian.Columns["EXDATE"].Visible = false;
            }

            // The else belongs to the inner if. With discounts shown, setting 0 shows the percent
            // column and any other value shows the currency column. With discounts off, both stay
            // hidden from the step above.
            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                    dgvItemPembelian.Columns["DISKON"].Visible = true;
                else
                    dgvItemPembelian.Columns["DISKON_CURRENCY"].Visible = true;

            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanStock"))
                dgvItemPembelian.Columns["STOCK"].Visible = true;
            else
                dgvItemPembelian.Columns["STOCK"].Visible = false;

            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanGudang"))
                dgvItemPembelian.Columns["GUDANG"].Visible = true;
            else
                dgvItemPembelian.Columns["GUDANG"].Visible = false;

            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanKeterangan"))
                dgvItemPembelian.Columns["KETERANGAN"].Visible = true;
            else
                dgvItemPembelian.Columns["KETERANGAN"].Visible = false;

            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanPajak"))
                dgvItemPembelian.Columns["PAJAK"].Visible = true;
            else
                dgvItemPembelian.Columns["PAJAK"].Visible = false;

            // Layout for each transaction group. Code 3 makes QTY the editable quantity and keeps
            // QTYORDER read-only, shown only if setup asks. Code 31 relabels them as bought and
            // returned quantity and locks BATCHNO and EXDATE. Codes 32 and 34 make QTYORDER
            // editable, hide QTY, and follow the order setup for discount, price and total. Code
            // 33 and any other code keep the settings above, which leaves QTYSATUANPENGALI
            // visible.
            switch(_KelompokTrans)
            { 
                case 3:

                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanHargaJual"))
                        dgvItemPembelian.Columns["HARGAJUAL"].Visible = true;
                    else
                        dgvItemPembelian.Columns["HARGAJUAL"].Visible = false;

                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanOrder"))
                        dgvItemPembelian.Columns["QTYORDER"].Visible = true;
                    else
                        dgvItemPembelian.Columns["QTYORDER"].Visible = false;

                    dgvItemPembelian.Columns["QTYORDER"].ReadOnly = true;
                    dgvItemPembelian.Columns["QTY"].ReadOnly = false;
                    dgvItemPembelian.Columns["QTY"].Visible = true;
                    dgvItemPembelian.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvItemPembelian.Columns["BATCHNO"].ReadOnly = false;
                    dgvItemPembelian.Columns["EXDATE"].ReadOnly = false;
                break;

                case 31:

                    dgvItemPembelian.Columns["QTYORDER"].Visible = true;
                    dgvItemPembelian.Columns["QTYORDER"].ReadOnly = true;
                    dgvItemPembelian.Columns["QTYORDER"].HeaderText = "Qty Beli";
                    dgvItemPembelian.Columns["QTY"].Visible = true;
                    dgvItemPembelian.Columns["QTY"].ReadOnly = false;
                    dgvItemPembelian.Columns["QTY"].HeaderText = "Qty Retur";
                    dgvItemPembelian.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvItemPembelian.Columns["BATCHNO"].ReadOnly = true;
                    dgvItemPembelian.Columns["EXDATE"].ReadOnly = true;
                    break;

                case 32:
                case 34:

                    dgvItemPembelian.Columns["QTYORDER"].ReadOnly = false;
                    dgvItemPembelian.Columns["QTYORDER"].Visible = true;
                    dgvItemPembelian.Columns["QTY"].ReadOnly = true;
                    dgvItemPembelian.Columns["QTY"].Visible = false;
                    dgvItemPembelian.Columns["QTYSATUANPENGALI"].Visible = false;
                    dgvItemPembelian.Columns["BATCHNO"].ReadOnly = false;
                    dgvItemPembelian.Columns["EXDATE"].ReadOnly = false;

                    if (SetupProgram.GetBoolValueSetupProgram("OrderPembelian_TampilkanDiskon"))
                        dgvItemPembelian.Columns["DISKON"].Visible = true;
                    else
                        dgvItemPembelian.Columns["DISKON"].Visible = false;

                    if (SetupProgram.GetBoolValueSetupProgram("OrderPembelian_TampilkanHarga"))
                        dgvItemPembelian.Columns["HARGA"].Visible = true;
                    else
                        dgvItemPembelian.Columns["HARGA"].Visible = false;

                    if (SetupProgram.GetBoolValueSetupProgram("OrderPembelian_TampilkanTotal"))
                        dgvItemPembelian.Columns["TOTAL"].Visible = true;
                    else
                        dgvItemPembelian.Columns["TOTAL"].Visible = false;
                    break;
                case 33:
                    break;
            }

            // FillWeight sets relative widths when columns are sized in Fill mode. NAMABARANG and
            // KETERANGAN at 150 get twice the share of a 75-weight column.
            dgvItemPembelian.Columns["KODEBARANG"].FillWeight = 100;
            dgvItemPembelian.Columns["NAMABARANG"].FillWeight = 150;
            dgvItemPembelian.Columns["QTYORDER"].FillWeight = 75;
            dgvItemPembelian.Columns["QTY"].FillWeight = 75;
            dgvItemPembelian.Columns["STOCK"].FillWeight = 75;
            dgvItemPembelian.Columns["SATUAN"].FillWeight = 75;
            dgvItemPembelian.Columns["HARGA"].FillWeight = 100;
            dgvItemPembelian.Columns["HARGAJUAL"].FillWeight = 100;
            dgvItemPembelian.Columns["DISKON"].FillWeight = 75;
            dgvItemPembelian.Columns["DISKON_CURRENCY"].FillWeight = 75;
            dgvItemPembelian.Columns["PAJAK"].FillWeight = 75;
            dgvItemPembelian.Columns["GUDANG"].FillWeight = 100;
            dgvItemPembelian.Columns["KETERANGAN"].FillWeight = 150;
            dgvItemPembelian.Columns["TOTAL"].FillWeight = 100;
        }
        /// <summary>
        /// Closes the form.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Copies this form's title into the main form's info label each time it becomes active, so
        /// the label matches whichever child was activated last.
        /// </summary>
        private void frmPembelian_Activated(object sender, EventArgs e)
        {
            frm.MainForm.lbInfo.Text = this.Text;
        }
        /// <summary>
        /// SetLayout, SetComponent and CekFitur run in this order before the item tab is selected,
        /// and the side panel is fixed at 265 pixels. With Variables.DebugTime on, dgvSerial and
        /// dgvExpireDate are made visible so their contents can be inspected. The validation reads
        /// dgvSerial whether it is visible or not.
        /// </summary>
        private void frmPembelian_Load(object sender, EventArgs e)
        {
            SetLayout(this);
            SetComponent();
            CekFitur();

            panel2.Width = 265;

            Debug.DebugTime("frmPembelian_Load Start");
            tabControl1.SelectedTab = tpItem;
            if (Variables.DebugTime)
            {
                dgvSerial.Visible = true;
                dgvExpireDate.Visible = true;
            }

            Debug.DebugTime("frmPembelian_Load End");
        }
        /// <summary>
        /// Keeps one purchase window. frm.Pembelian is cleared and then assigned inside the
        /// condition from MyFunction.AssignedForm. If that gives null, a new maximized MDI child of
        /// the main form is created and shown; otherwise the existing one is activated.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            frm.Pembelian = null;
            if ((frm.Pembelian = (frmPembelian)MyFunction.AssignedForm(typeof(frmPembelian))) == null)
            {
                frm.Pembelian = new frmPembelian();
                frm.Pembelian.MdiParent = frm.MainForm;
                frm.Pembelian.WindowState = FormWindowState.Maximized;
                frm.Pembelian.Show();
            }
            else
                frm.Pembelian.Activate();
        }

        /// <summary>
        /// Doubles each single quote so a value fits inside a quoted SQL literal; for example, A'B
        /// becomes A''B. Null stays null, and string concatenation then turns it into an empty
        /// literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
