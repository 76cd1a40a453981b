/*
 * Handles the save-and-pay step of the retail point-of-sale form and the small handlers around it.
 * A save click runs CekSebelumSimpan, which checks header fields and then each grid row and stops
 * at the first rule that fails. It then checks the customer's credit limit and opens a cash or
 * credit payment dialog. Once paid, it may fire the receipt printer's cutter and reset the form.
 * btnPenerima_Click fills bataskredit, the group fields and the cash/credit choice that the save
 * path reads later. Closing the form or deleting a row asks for another user's credentials when
 * the current user lacks the void right.
 */
using LPrinterTest;
using System;
using System.Windows.Forms;
using MyComponents;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using FastReport;
using BriviVan.Data_Master;
using BriviVan.Components;
using BriviVan.Transaction.POS;


namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        #region Events...

        /// <summary>
        /// Runs the whole save flow. jumlahExecute is a re-entry guard: it is bumped on every
        /// trigger and the payment step runs only when it becomes exactly 1, so a repeat while the
        /// first is still in progress is ignored. The credit-limit block and each payment cancel
        /// put it back to 0 so the cashier can retry.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            Debug.DebugTime("Simpan Start");
            // A validation failure returns here without touching jumlahExecute; the checks
            // themselves show the message and move focus.
            if (!CekSebelumSimpan()) return;
            isKeydown = false;
            // Recomputed here, before txtTotalPenjualan is read by the credit check and passed to
            // the payment dialog.
            HitungTotal();

            #region CEK Batas Kredit(maksimal Credit Limit)

            // The limit applies only to non-cash sales of customers whose limit is above zero, so
            // a limit of 0 means no check. The outstanding balance comes from the on-screen label
            // when the receivables panel is shown, otherwise from GetSaldoHutangPiutang. Example:
            // limit 5,000,000, balance 4,200,000 and invoice 900,000 give 5,100,000, which is over
            // the limit and blocks the save; a sum exactly equal to the limit passes.
            if (bataskredit > 0 && cbTunai.Checked == false)
            {
                double sisapiutang = 0;
                double totalfaktur = MyConvert.ToDouble(txtTotalPenjualan.Text);
                if (pnlTotalPiutang.Visible)
                    sisapiutang = MyConvert.ToDouble(lbSisaPiutang.Text);
                else sisapiutang = GetSaldoHutangPiutang(MyConvert.ToStr(txtPelanggan.Tag));
                if (sisapiutang + totalfaktur > bataskredit)
                {
                    // Looked up only to name the customer in the warning; doubling the quotes
                    // keeps the key inside the SQL literal.
                    string namapelanggan = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + MyConvert.ToStr(txtPelanggan.Tag).Replace("'", "''") + "'", "NAMA");
                    System.Windows.Forms.MessageBox.Show("Transaksi '" + namapelanggan + "' Melewati Batas Kredit (" + bataskredit.ToString("N0") + ").",
                        "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    jumlahExecute = 0;
                    return;
                }
            }

            #endregion

            jumlahExecute += 1;
            // Only the first pending trigger gets through. This method does not clear the counter
            // on the success path, so the next save proceeds only if the counter is back at 0 by
            // then.
            if (jumlahExecute == 1)
            {

                // The hotel-edition branch and the else branch hold the same steps, so an edit to
                // one side needs the same edit on the other to keep both editions alike.
                if (Fitur.isHotelEdition)
                {
                    // Cash sales go to frmPOS_Bayar and credit sales to frmPOS_BayarKredit. Both
                    // receive the customer key from txtPelanggan.Tag, then the subtotal, grand
                    // total, tax and service figures in that order.
                    if (cbTunai.Checked)
                    {
                        frmPOS_Bayar frm = new frmPOS_Bayar();
                        frm.RunPembayaran(MyConvert.ToStr(txtPelanggan.Tag), TotalSubPenjualan,
                                          MyConvert.ToDouble(txtTotalPenjualan.Text), TotalPajak, TotalService);
                        frm.ShowDialog();
                        // Cancelling the payment leaves the sale on screen untouched and re-arms
                        // the guard so save can be pressed again.
                        if (frm.DialogResult == DialogResult.Cancel)
                        {   
                            jumlahExecute = 0;
                            return;
                        }

                        // Cutting happens only when receipt printing is on and the POS_AutoCutter
                        // ini setting is exactly "1".
                        if (POSVar._isCetakStruk)
                        {
                            //PENCETAKAN AUTO CUTTER
                            if (iniSetupApp.IniReadValue("POS", "POS_AutoCutter") == "1")
                            {
                                #region AutoCut
                                // Characters 27 and 29 are ASCII ESC and GS. They build the
                                // ESC/POS sequence ESC @ (initialise) followed by GS V 1 (cut).
                                // This is sent as a raw string to the printer named by the
                                // POS_Printer setting.
                                string esc = Convert.ToString((char)27);
                                string gs = Convert.ToString((char)29);
                                string indent = "";
                                indent = esc + "@";
                                indent = indent + gs + "V" + (char)1;
                                PrintDialog pd = new PrintDialog();
                                pd.PrinterSettings = new PrinterSettings();
                                Printing.SendStringToPrinter(iniSetupApp.IniReadValue("POS", "POS_Printer"), indent);
                                #endregion AutoCut
                            }
                        }

                        // After a completed payment, Validate runs validation on the last edited
                        // control. The defaults are then reloaded and applied, _isDataPending is
                        // cleared to mark nothing as unsaved, and the dialog is released.
                        this.Validate();
                        LoadDefaultValue();
                        SetDefaultValue();
                        _isDataPending = false;
                        Refresh();
                        frm.Dispose();
                        frm.Close();

                    }
                    else
                    {
                        // Credit path: the same sequence as the cash branch; only the dialog type
                        // differs.
                        frmPOS_BayarKredit frm = new frmPOS_BayarKredit();
                        frm.RunPembayaran(MyConvert.ToStr(txtPelanggan.Tag), TotalSubPenjualan,
                            MyConvert.ToDouble(txtTotalPenjualan.Text), TotalPajak, TotalService);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.Cancel)
                        {
                            jumlahExecute = 0;
                            return;
                        }

                        if (POSVar._isCetakStruk)
                        {
                            //PENCETAKAN AUTO CUTTER
                            if (iniSetupApp.IniReadValue("POS", "POS_AutoCutter") == "1")
                            {
                                #region AutoCut
                                string esc = Convert.ToString((char)27);
                                string gs = Convert.ToString((char)29);
                                string indent = "";
                                indent = esc + "@";
                                indent = indent + gs + "V" + (char)1;
                                PrintDialog pd = new PrintDialog();
                                pd.PrinterSettings = new PrinterSettings();
                                Printing.SendStringToPrinter(iniSetupApp.IniReadValue("POS", "POS_Printer"), indent);
                                #endregion AutoCut
                            }
                        }

                        this.Validate();
                        LoadDefaultValue();
                        SetDefaultValue();
                        _isDataPending = false;
                        Refresh();
                        frm.Dispose();
                        frm.Close();
                    }
                }
                else
                {
                    // Non-hotel cash path, step for step the same as the hotel cash path above.
                    if (cbTunai.Checked)
                    {
                        frmPOS_Bayar frm = new frmPOS_Bayar();
                        frm.RunPembayaran(MyConvert.ToStr(txtPelanggan.Tag), TotalSubPenjualan,
                            MyConvert.ToDouble(txtTotalPenjualan.Text), TotalPajak, TotalService);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.Cancel)
                        {   
                            jumlahExecute = 0;
                            return;
                        }

                        if (POSVar._isCetakStruk)
                        {
                            //PENCETAKAN AUTO CUTTER
                            if (iniSetupApp.IniReadValue("POS", "POS_AutoCutter") == "1")
                            {
                                #region AutoCut
                                string esc = Convert.ToString((char)27);
                                string gs = Convert.ToString((char)29);
                                string indent = "";
                                indent = esc + "@";
                                indent = indent + gs + "V" + (char)1;
                                PrintDialog pd = new PrintDialog();
                                pd.PrinterSettings = new PrinterSettings();
                                Printing.SendStringToPrinter(iniSetupApp.IniReadValue("POS", "POS_Printer"), indent);
                                #endregion AutoCut
                            }
                        }

                        this.Validate();
                        LoadDefaultValue();
                        SetDefaultValue();
                        _isDataPending = false;
                        Refresh();
                        frm.Dispose();
                        frm.Close();
                    }
                    else
                    {
                        frmPOS_BayarKredit frm = new frmPOS_BayarKredit();
                        frm.RunPembayaran(MyConvert.ToStr(txtPelanggan.Tag), TotalSubPenjualan,
                            MyConvert.ToDouble(txtTotalPenjualan.Text), TotalPajak, TotalService);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.Cancel)
                        {
                            jumlahExecute = 0;
                            return;
                        }

                        if (POSVar._isCetakStruk)
                        {
                            //PENCETAKAN AUTO CUTTER
                            if (iniSetupApp.IniReadValue("POS", "POS_AutoCutter") == "1")
                            {
                                #region AutoCut
                                // Same cutter sequence as the other copies; all four have to
                                // change together if the command changes.
                                string esc = Convert.ToString((char)27);
                                string gs = Convert.ToString((char)29);
                                string indent = "";
                                indent = esc + "@";
                                indent = indent + gs + "V" + (char)1;
                                PrintDialog pd = new PrintDialog();
                                pd.PrinterSettings = new PrinterSettings();
                                Printing.SendStringToPrinter(iniSetupApp.IniReadValue("POS", "POS_Printer"), indent);
                                #endregion AutoCut
                            }
                        }

                        this.Validate();
                        LoadDefaultValue();
                        SetDefaultValue();
                        _isDataPending = false;
                        Refresh();
                        frm.Dispose();
                        frm.Close();
                    }
                }
            }
        }//SELESAI SIMPAN CLICK
        
        /// <summary>
        /// Always returns true and does nothing else.
        /// </summary>
        private bool SaveVariable()
        {
            return true;
        }

        /// <summary>
        /// Runs the pre-save rules in a fixed order and returns false at the first one that fails,
        /// after showing a message and usually moving focus or selection to the offending field or
        /// cell. Header rules come first: customer, prescription, empty grid, salesman, odometer
        /// and transaction date. Then each grid row is checked for zero quantity or price, stock,
        /// serials, batch expiry and minimum price. Any exception is shown and also counts as a
        /// failure.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            try
            {
                Debug.DebugTime("Start Cek Sebelum Simpan");

                #region CEK PELANGGAN
                // A customer counts as chosen only through txtPelanggan.Tag, which
                // btnPenerima_Click sets; text in the box alone does not pass.
                if (txtPelanggan.Tag == null)
                {
                    System.Windows.Forms.MessageBox.Show("Pelanggan Belum Di Isi.");
                    txtPelanggan.Focus();
                    return false;
                }
                #endregion CEK PELANGGAN

                #region CEK APOTEK
                // Applies only in the APOTEK edition with a prescription ticked. The doctor is
                // checked before the prescription number, and a missing doctor opens the doctor
                // picker rather than just focusing a box.
                if (MFitur._POSEdition == "APOTEK")
                {
                    if (cbGunakanResep.Checked)
                    {
                        if (txtDokterNama.Text == "")
                        {
                            MessageBox.Show("Dokter Tidak Boleh Kosong, Karena Menggunakan No. Resep");
                            btnDokter.PerformClick();
                            return false;
                        }
                        if (txtNoResep.Text == "")
                        {
                            MessageBox.Show("No.Resep Tidak Boleh Kosong.");
                            txtNoResep.Focus();
                            return false;
                        }
                    }
                }
                #endregion CEK APOTEK


                if (dgvItemPenjualan.Rows.Count < 1)
                {
                    System.Windows.Forms.MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.",
                        "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }

                #region CEK SALESMAN

                // When a salesman is mandatory and none is set, the user may pick one from the
                // card picker (RunDataCards(2)). A pick fills txtSalesman and its Tag and the
                // checks carry on; declining or cancelling the picker fails the save.
                if (SetupProgram.GetBoolValueSetupProgram("POS_HarusMenggunakanSalesman"))
                {
                    if (txtSalesman.Text == "")
                    {
                        if (MessageBox.Show("Salesman Belum di Tentukan.\n\rMasukkan Salesman?", "Question",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
                            frm.DataPopUp.RunDataCards(2);
                            frm.DataPopUp.ShowDialog();
                            if (frm.DataPopUp.DialogResult == DialogResult.OK)
                            {
                                ColorConverter conv = new ColorConverter();
                                txtSalesman.Text = FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX",
                                    Data_Master.frmDataPopUp.resultKey);
                                txtSalesman.Tag = Data_Master.frmDataPopUp.resultKey;
                                txtItemScan.ForeColor = SystemColors.WindowText;
                                txtItemScan.Text = "";
                                txtItemScan.Focus();
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                }

                #endregion CEK SALESMAN

                #region CEK KENDARAAN
                // The odometer rule is switched on by the presence of UseKendaraan.dll in the
                // application folder. It applies only when a vehicle is selected and the previous
                // reading kept in txtKilometer.Tag is above 0. Example: a previous reading of
                // 15,200 with 15,150 typed fails; a reading equal to the previous one passes.
                if (File.Exists(Variables.appPath + @"\UseKendaraan.dll"))
                {
                    string idKendaraan = MyConvert.ToStr(txtKendaraan.Tag);
                    int kilometerOLD = MyConvert.ToInt32(txtKilometer.Tag);
                    int kilometerNEW = MyConvert.ToInt32(txtKilometer.Text);

                    if (idKendaraan != "")
                    {
                        if (kilometerOLD > 0)
                        {
                            if (kilometerOLD > kilometerNEW)
                            {
                                System.Windows.Forms.MessageBox.Show("Kilometer Belum di Tentukan ato lebih kecil dari Kilometer sebelumya.\n\rPeriksa Kembali Transaksi Anda.",
                                    "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                txtKilometer.Focus();
                                return false;
                            }
                        }
                    }
                }
                #endregion CEK KENDARAAN


                // No message is shown here when the date check fails.
                if (!MyFunction.CekTanggalTransaksi(dtTanggalTrans.Value))
                    return false;


                // Each row is checked in full before the next one, and the first failing row stops
                // the loop, so later rows are not reported.
                for (int i = 0; i < dgvItemPenjualan.Rows.Count; i++)
                {
                    Debug.DebugTime("Start Cek Baris Double");
                    Debug.DebugTime("End Cek Baris Double");

                    Debug.DebugTime("Start Cek Harga/Jumlah 0");
                    #region CEK BARIS HARGA/JUMLAH 0
                    // The quantity column that matters depends on the transaction group. Cash
                    // sales and returns use QTY, goods requests (PenjualanDO) use QTYORDER, and
                    // any other group skips this block. A zero quantity is a hard stop, while a
                    // zero price only asks for confirmation and continues on Yes.
                    switch (_KelompokTrans)
                    {
                        case (int)eKelompokTransaksi.PenjualanTunai: // Penjualan Cash
                        case (int)eKelompokTransaksi.PenjualanRetur: //Penjualan Credit    
                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) == 0)
                            {
                                System.Windows.Forms.MessageBox.Show("Jumlah Untuk Barang '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' tidak boleh sama dengan Nol.\n\rPeriksa Kembali Detail Transaksi.",
                                    "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                dgvItemPenjualan.Rows[i].Cells["QTY"].Selected = true;
                                return false;
                            }
                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value) == 0)
                            {
                                if (System.Windows.Forms.MessageBox.Show("Harga Untuk Barang '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' sama dengan Nol.\n\rApakah Anda Akan Melanjutkan Transaksi.",
                                    "Konfirmasi", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    dgvItemPenjualan.Rows[i].Cells["HARGA"].Selected = true;
                                    return false;
                                }
                            }
                            break;
                        case (int)eKelompokTransaksi.PenjualanDO: // Permintaan Barang
                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) == 0)
                            {
                                System.Windows.Forms.MessageBox.Show("Jumlah Order Untuk Barang '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' tidak boleh sama dengan Nol.\n\rPeriksa Kembali Detail Transaksi.",
                                    "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Selected = true;
                                return false;
                            }
                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value) == 0)
                            {
                                if (System.Windows.Forms.MessageBox.Show("Harga Untuk Barang '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' sama dengan Nol.\n\rApakah Anda Akan Melanjutkan Transaksi.",
                                    "Konfirmasi", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    dgvItemPenjualan.Rows[i].Cells["HARGA"].Selected = true;
                                    return false;
                                }
                            }
                            break;
                    }
                    #endregion CEK BARIS HARGA/JUMLAH 0
                    Debug.DebugTime("End Cek Harga/Jumlah 0");

                    Debug.DebugTime("Start Cek Stock Per Gudang");
                    #region CEK Stock Per Gudang
                    // Stock is checked in base units: the row quantity times its unit multiplier,
                    // against the stock of that item in the row's warehouse. Service rows (ISJASA
                    // not 0) are skipped. Example: 3 boxes with multiplier 12 need 36 units, so a
                    // warehouse holding 30 fails. Each row is compared on its own, without adding
                    // other rows of the same item.
                    if (SetupProgram.GetBoolValueSetupProgram("Persediaan_CekStockSebelumSimpan"))
                    {
                        if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISJASA"].Value) == 0)
                        {
                            double qty = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                            double stokQtyPengali = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value);
                            double stocked = Persediaan.GetStockPersediaan(
                                MyConvert.ToStr(dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value),
                                MyConvert.ToStr(dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value));
                            if (qty * stokQtyPengali > stocked)
                            {
                                MessageBox.Show(
                                    "Stok Barang '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() +
                                    "' Tidak Mencukupi.\n\rPeriksa Kembali Transaksi Anda.", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                    #endregion CEK Stock Per Gudang
                    Debug.DebugTime("End Cek Stock Per Gudang");

                    Debug.DebugTime("Start Cek Serial");
                    #region CEK SERIAL
                    try
                    {
                        if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanDO)
                        {
                            // Goods requests carry no serials, so this row skips the serial check.
                        }
                        else if (MFitur._MenggunakanSerial)
                        {
                            // For serial-tracked items, the count of dgvSerial rows with the same
                            // IDBARANG must equal the absolute row quantity, so a return with QTY
                            // -2 needs exactly 2 serials. Serials are matched by item, not by grid
                            // row, so two rows of the same item count the same serials.
                            if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISSERIAL"].Value) == 1)
                            {
                                string IDBarang = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
                                double QTY = Math.Abs(MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                int jmlQTYSerial = 0;
                                for (int j = 0; j < dgvSerial.Rows.Count; j++)
                                {
                                    if (dgvSerial.Rows[j].Cells["IDBARANG"].Value.ToString() == IDBarang)
                                    {
                                        jmlQTYSerial++;

                                        // For returns, each serial is also looked up in
                                        // serial_MASUK. When editing, a serial recorded under this
                                        // row's journal number that is already flagged sold
                                        // belongs to another transaction. In every case, a serial
                                        // held unsold under a different journal number already
                                        // exists. Either match fails the save.
                                        if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanRetur)
                                        {
                                            if (_isEdited && MyConvert.ToInt32(FirebirdAccess.GetFieldResult(
                                                "select count(*) as JUMLAH from serial_MASUK where kodebarang='" +
                                                IDBarang.Replace("'", "''") + "' and serial_MASUK='" +
                                                dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString().Replace("'", "''") +
                                                "' and nojurnalin in ('" +
                                                dgvSerial.Rows[j].Cells["NOJURNAL"].Value.ToString().Replace("'", "''") +
                                                "') and isterjual=1", "Jumlah")) > 0)
                                            {
                                                MessageBox.Show("Serial '" +
                                                                dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString() +
                                                                "' untuk Barang '" +
                                                                dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() +
                                                                "' Telah digunakan oleh transaksi lain.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                                return false;

                                            }
                                            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(
                                                "select count(*) as JUMLAH from serial_MASUK where kodebarang='" +
                                                IDBarang.Replace("'", "''") + "' and serial_MASUK='" +
                                                dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString().Replace("'", "''") +
                                                "' and nojurnalin not in ('" +
                                                dgvSerial.Rows[j].Cells["NOJURNAL"].Value.ToString().Replace("'", "''") +
                                                "') and isterjual=0", "Jumlah")) > 0)
                                            {
                                                MessageBox.Show("Serial '" +
                                                                dgvSerial.Rows[j].Cells["SERIAL"].Value.ToString() +
                                                                "' untuk Barang '" +
                                                                dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() +
                                                                "' Telah Ada di Database.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                                return false;
                                            }
                                        }
                                    }
                                }
                                // On a mismatch, this row's item cell is made current first so
                                // that the serial entry menu, made visible and triggered here,
                                // acts on this row. A fractional quantity can never equal the
                                // whole-number count.
                                if (QTY != jmlQTYSerial)
                                {
                                    MessageBox.Show("Jumlah QTY dengan Serial Barang '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' Berbeda.\n\rPeriksa Kembali Qty dan Serial.");
                                    masukkanNoSeriToolStripMenuItem.Visible = true;
                                    dgvItemPenjualan.CurrentCell = dgvItemPenjualan.Rows[i].Cells["NAMABARANG"];
                                    masukkanNoSeriToolStripMenuItem.PerformClick();
                                    return false;
                                }



                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Errors in the serial block are reported and fail the save here, ending
                        // the row loop without reaching the outer handler.
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                    #endregion CEK SERIAL
                    Debug.DebugTime("End Cek Serial");

                    Debug.DebugTime("Start Cek ExpireDate");
                    #region CEK ExpireDate
                    // Batch/expiry checking needs both the expiry-date feature and the
                    // Persediaan_CekEdBatch setting, and applies only to rows with ISEXDATE = 1.
                    // The row quantity is compared with the STOCKED cell, which the message
                    // presents as the amount available for the batch and expiry date; equal
                    // amounts pass.
                    if (MFitur._UseExDate)
                    {
                        if (SetupProgram.GetBoolValueSetupProgram("Persediaan_CekEdBatch"))
                        {

                            string NOINDEX = dgvItemPenjualan.Rows[i].Cells["NOINDEX"].Value.ToString();
                            string IDBarang = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
                            string IDGudang = dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value.ToString();
                            int ceked = MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISEXDATE"].Value);
                            double qtyTransaksi = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                            double QTYGudang = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["STOCKED"].Value);

                            if (ceked == 1)
                            {
                                if (qtyTransaksi > QTYGudang)
                                {
                                    MessageBox.Show("Barang '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() +
                                                    "'\n\rJumlah yang dikeluarkan LEBIH BESAR dari Jumlah Batch dan Expire Date Tersedia.\n\rJumlah Batch dan Expire Date Tersedia : " +
                                                    QTYGudang.ToString());
                                    dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Selected = true;
                                    return false;
                                }

                            }
                        }
                    }


                    #endregion CEK ExpireDate
                    Debug.DebugTime("End Cek ExpireDate");


                    // Minimum price rule: the row price divided by its unit multiplier gives a
                    // per-base-unit price, which must not fall below HPP1, shown in the message as
                    // the last purchase price. Example: 60,000 for a box of 12 is 5,000 per unit,
                    // which fails against an HPP1 of 5,200.
                    if (SetupProgram.GetBoolValueSetupProgram("POS_HargaJualMinimum"))
                    {
                        double cHPPTerakhir = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HPP1"].Value);
                        double cHargaJual = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value) /
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value);
                        if (cHargaJual < cHPPTerakhir)
                        {
                            MessageBox.Show("Item '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' Harga Jual Lebih Kecil dari Harga Beli Terakhir",
                                "Cek Harga Jual", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            dgvItemPenjualan.Rows[i].Cells["HARGAJUAL"].Selected = true;
                            return false;
                        }
                    }

                }
                Debug.DebugTime("Start Cek Barang Telah Digunakan");

                Debug.DebugTime("End Cek Sebelum Simpan");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        #endregion Events...

        /// <summary>
        /// The payment panel shows for any entry after the first; the first entry, or no selection
        /// (-1), hides it.
        /// </summary>
        private void cbBayarDengan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBayarDengan.SelectedIndex > 0)
                pnlPembayaran.Visible = true;
            else pnlPembayaran.Visible = false;
        }

        /// <summary>
        /// Closing needs confirmation; declining returns focus to the scan box. A user without the
        /// void right may still close an empty sale. With items on the grid, another user's name
        /// and password are required, and only a user whose VOIDTRANSAKSI is not 0 lets the close
        /// go ahead.
        /// </summary>
        private void btnTutup_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("Apakah Anda Akan Menutup Point Of Sales ??", "Konfirmasi", MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!UserAkses.POS_VoidTransaksi)
                {
                    if (dgvItemPenjualan.Rows.Count > 0)
                    {
                        frmInputPassword frm = new frmInputPassword();
                        frm.RunPassowrd(false, false);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The typed password is passed through Crypto.EncryptString and
                            // compared with USERPWD, so a login matches only if the stored value
                            // is in that same form. No matching user, or a cancelled dialog, ends
                            // the handler without a message.
                            DataTable dt = FirebirdAccess.GetDataTable("select * from users where USERNAME='" +
                                frm.txtNama.Text.Replace("'", "''") + "' and USERPWD='" + Crypto.EncryptString(frm.txtPassword.Text) + "'");
                            if (dt.Rows.Count > 0)
                            {
                                // VOIDTRANSAKSI is read from the row whose USERNAME equals the
                                // typed name.
                                int voidTransaksi = MyConvert.ToInt32(MyFunction.FilterDataTableString(dt, "USERNAME", frm.txtNama.Text, "VOIDTRANSAKSI"));
                                if (voidTransaksi == 0)
                                {
                                    ColorConverter conv = new ColorConverter();
                                    MessageBox.Show("Anda Tidak Berhak Menutup Transaksi Sebelum Proses di Selesaikan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    // On refusal, the quantity goes back to 1 and the scan box
                                    // returns to defaulStr in the #A06D87 colour, with focus,
                                    // ready for the next scan.
                                    txtQTY.Text = "1";
                                    txtItemScan.Text = defaulStr;
                                    txtItemScan.Focus();
                                    txtItemScan.ForeColor = (Color)conv.ConvertFromString("#A06D87");
                                    return;
                                }
                            }
                            else
                                return;
                        }
                        else
                            return;
                    }
                }

                // In the POS edition, the main menu is shown again after this form closes.
                if (MFitur._isPOSEdition)
                {
                    Close();
                    frm.MainForm.tampilkanManuUtama();
                }
                Close();
            }
            else
            {
                txtItemScan.Focus();
            }

        }

        /// <summary>
        /// Shows the change due or the amount still owed as the payment is typed; an empty box
        /// counts as 0. Example: a 150,000 total paid with 200,000 gives -50,000, shown as KEMBALI
        /// 50000. Paid with 100,000, it shows KURANG 50000. An exact payment shows KEMBALI 0.
        /// </summary>
        private void txtBayar_TextChanged(object sender, EventArgs e)
        {
            double Cash;
            if (txtBayar.Text == "")
                Cash = 0;
            else Cash = MyConvert.ToDouble(txtBayar.Text);

            double totAkhir = MyConvert.ToDouble(txtTotalPenjualan.Text) - Cash;

            if (totAkhir <= 0)
            {
                lbTotalText.Text = "KEMBALI";
                // Writing lbTotal.Text raises lbTotal_TextChanged, which reformats the number for
                // display.
                lbTotal.Text = Math.Abs(totAkhir).ToString();
            }
            else
            {
                lbTotalText.Text = "KURANG";
                lbTotal.Text = (MyConvert.ToDouble(txtTotalPenjualan.Text) - Cash).ToString();
            }

        }

        private void txtTotalPenjualan_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }

        private void lbTotal_TextChanged(object sender, EventArgs e)
        {
            // Reformats with no decimals. Setting Text here raises this handler again with the
            // formatted string. It comes to rest once reformatting gives back the same text,
            // because an unchanged Text raises no further event.
            lbTotal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(lbTotal.Text), 0);
        }

        private void txtBiayaLain_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the discount-percent box.
            if (e.KeyCode == Keys.Return)
                txtDiskonPersen.Focus();
        }

        private void txtBiayaLain_Leave(object sender, EventArgs e)
        {
            // Works from the sender, so any text box wired to it is handled. An empty box becomes
            // 0, and the value is rewritten in currency format on leaving.
            TextBox txtBox = (TextBox)sender;
            double nilai;
            if (txtBox.Text == "")
                nilai = 0;
            else nilai = MyConvert.ToDouble(txtBox.Text);
            txtBox.Text = MyFunction.FormatCurr(nilai);
        }

        /// <summary>
        /// Opens the card picker (RunDataCards(0)) and, on OK, loads the chosen customer. The Tag
        /// is set before the lookup. If the query finds no row or throws, the key changes but the
        /// name, group, discount, points and credit limit keep their previous values. Any exception
        /// is swallowed.
        /// </summary>
        private void btnPenerima_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataCards(0);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                try
                {
                    string termofPayment = "";
       
                    txtPelanggan.Tag = Data_Master.frmDataPopUp.resultKey;
                    // One query brings the name, the price group with its discount and price
                    // basis, the current points and the credit limit. It also brings the
                    // points-per-sale setting of the customer's group and the term of payment. The
                    // key is quote-doubled in both places it appears.
                    DataTable dt = FirebirdAccess.GetDataTable("select nama, golongan, gol2, GOL.DISCOUNT, gol.hargajualberdasar, jumlahpoin, BATASKREDIT, (SELECT POIN_PENJUALAN FROM POS_SETTINGPOIN WHERE IDGOL=(select golongan from cards where noindex = '" + MyConvert.ToStr(Data_Master.frmDataPopUp.resultKey).Replace("'", "''") + "')) as poin_penjualan, ID_TERMOFPAYMENT, tp.termofpayment as jatuh_tempo from cards LEFT JOIN GOLONGAN GOL ON CARDS.GOLONGAN = GOL.NOINDEX left outer join termofpaymen tp on ID_TERMOFPAYMENT = tp.noindex where CARDS.noindex = '" + MyConvert.ToStr(Data_Master.frmDataPopUp.resultKey).Replace("'", "''") + "'");
                    foreach (DataRow dr in dt.Rows)
                    {
                        txtPelanggan.Text = dr["NAMA"].ToString();
                        golPelanggan = dr["GOLONGAN"].ToString();
                        golPelanggan2 = MyConvert.ToStr(dr["GOL2"]);
                        discGol = MyConvert.ToDouble(dr["DISCOUNT"]);
                        nilaiPoin = MyConvert.ToDouble(dr["POIN_PENJUALAN"]);
                        // bataskredit is the limit btnSimpan_Click checks before payment; 0
                        // disables that check.
                        bataskredit = MyConvert.ToDouble(dr["BATASKREDIT"]);
                        jumlahPoinOld = MyConvert.ToInt32(dr["JUMLAHPOIN"]);
                        golHargaBerdasar = MyConvert.ToInt32(dr["HARGAJUALBERDASAR"]);

                        // A customer with a term of payment switches the sale to credit and
                        // selects that term; without one, the sale becomes cash. This choice
                        // decides, at save time, whether the credit-limit check and the credit
                        // payment dialog apply.
                        termofPayment = MyConvert.ToStr(dr["ID_TERMOFPAYMENT"]);
                        if (!termofPayment.Equals(""))
                        {
                            cbTunai.Checked = false;
                            cbTOP.SelectedValue = termofPayment;
                        }
                        else
                        {
                            cbTunai.Checked = true;
                        }
                    }
                    // The outstanding balance label is refreshed only when its panel is shown. In
                    // that case btnSimpan_Click reads this label instead of querying again.
                    if (pnlTotalPiutang.Visible)
                        lbSisaPiutang.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(MyConvert.ToStr(txtPelanggan.Tag)), 0);
                    
                    txtItemScan.Focus();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Deletes one sale line with its serials and related detail. The row is the current row
        /// when the grid has focus, otherwise the last row. Math.Max keeps the index at 0 for an
        /// empty grid, and the count check below then skips everything. The void-right rule from
        /// closing applies: without the right, another user's credentials with VOIDTRANSAKSI not 0
        /// are needed. Exceptions are swallowed.
        /// </summary>
        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int row;
                if (dgvItemPenjualan.Focused)
                {
                    DataGridViewRow dr = dgvItemPenjualan.CurrentRow;
                    if (dr == null)
                    {
                        row = Math.Max(0, dgvItemPenjualan.Rows.Count - 1);
                    }
                    else
                        row = dr.Index;
                }
                else row = Math.Max(0, dgvItemPenjualan.Rows.Count - 1);

                int i = row;
                if (dgvItemPenjualan.Rows.Count > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (!UserAkses.POS_VoidTransaksi)
                        {
                            frmInputPassword frm = new frmInputPassword();
                            frm.RunPassowrd(false, false);
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                DataTable dt = FirebirdAccess.GetDataTable("select * from users where USERNAME='" +
                                    frm.txtNama.Text.Replace("'", "''") + "' and USERPWD='" + Crypto.EncryptString(frm.txtPassword.Text) + "'");
                                if (dt.Rows.Count > 0)
                                {
                                    int voidTransaksi = MyConvert.ToInt32(MyFunction.FilterDataTableString(dt, "USERNAME", frm.txtNama.Text, "VOIDTRANSAKSI"));
                                    if (voidTransaksi == 0)
                                    {
                                        ColorConverter conv = new ColorConverter();
                                        MessageBox.Show("Anda Tidak Berhak Melakukan Hapus Baris Transaksi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        txtQTY.Text = "1";
                                        txtItemScan.Text = defaulStr;
                                        txtItemScan.Focus();
                                        txtItemScan.ForeColor = (Color)conv.ConvertFromString("#A06D87");
                                        return;
                                    }
                                }
                                else
                                    return;
                            }
                            else
                                return;
                        }


                        // Serials are removed from the end backwards, so each removal leaves the
                        // indices still to visit unchanged. Every serial of the same item is
                        // removed, including ones entered for another row of that item.
                        int j = dgvSerial.Rows.Count - 1;
                        for (int k = j; k >= 0; k--)
                        {
                            if (dgvSerial.Rows[k].Cells["IDBARANG"].Value.ToString() == dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString())
                                dgvSerial.Rows.RemoveAt(k);
                        }

                        // HapusRacikan and HapusDetailBarang receive the row index, so both run
                        // while the row is still at that position, before it is removed from the
                        // grid.
                        if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value) == 1)
                        {
                            HapusRacikan(i);
                        }
                        HapusDetailBarang(i);
                        dgvItemPenjualan.Rows.RemoveAt(i);
                        // isKeydown is cleared and the totals are recomputed once the row is gone,
                        // the same pair of steps the save path runs before reading totals.
                        isKeydown = false;
                        HitungTotal();
                        txtItemScan.Focus();
                    }
                }
            }
            catch
            {
            }
        }
    }

}
