/*
 * Prepares and validates the sales transaction form before it is saved. SetDefaultValue resets the
 * header: it fills journal and sale defaults, then the ledger accounts, then customer, combo and
 * vehicle fields, and clears the item and serial grids last. CekSebelumSimpan runs ordered checks,
 * each of which shows a message, usually focuses or selects the offending control and returns
 * false on the first failure. The header and account checks come first, then database checks on
 * credit, overdue receivables, licences, consumed stock and existing payments, then per-row checks
 * on price, batch, unit, stock and serial counts. Many controls keep an id in Tag and a display
 * string in Text, and validation reads the Tag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BriviVan;
using BriviVan.Transaction;
using BriviVan.Components;
using System.Data;
using BriviVan.Transaction.POS;
namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// Resets the journal header fields to today, the default department and the logged-in
        /// user, and takes new index values for the journal and the sale.
        /// </summary>
        void loaddefaultgenjur()
        {
            dtTanggalTrans.Value = DateTime.Now;
            // _idGenjur is used later by CekSebelumSimpan to look up stock movements, payments and
            // saved detail rows for this journal, so it must be set before validation runs.
            _idGenjur = FirebirdAccess.GetTableNoindex("GenJur");
            _idPenjualan = FirebirdAccess.GetTableNoindex("PENJUALAN");
            txtKeterangan.Text = "";

            // Tag holds the id and Text holds the readable name. Code that needs the value reads
            // the Tag, not the Text.
            txtDept.Tag = Variables.DefaultDept;
            txtDept.Text = Variables.DefaultDeptName;
            txtKeterangan.Text = "";
            dtTanggalTrans.Value = DateTime.Now;
            txtUserInput.Tag = Variables.AppUserID;
            txtUserInput.Text = Variables.AppUserName;
        }
        /// <summary>
        /// Turns off the optional credit-limit, overdue-receivable and licence checks and fills
        /// every posting account with its configured default.
        /// </summary>
        void LoadDefaultPenjualan()
        {
            // These flags and amounts control the optional blocks in CekSebelumSimpan. Each check
            // stays off until its flag is set to 1 after the defaults are loaded.
            isAktifkanBatasKredit = 0;
            isCekPiutang = 0;
            isApotekCekMasaBerlaku = 0;
            totalPiutangPelanggan = 0;
            BatasKreditPelanggan = 0;
            // Each account Tag gets the account code that CekSebelumSimpan checks for emptiness.
            // The Text shows the code and its name, for example "code - name".
            txtAkunPenjualan.Tag = AkunPenting.AkunPenjualanTunai;
            txtAkunPenjualan.Text = $"{AkunPenting.AkunPenjualanTunai} - {AkunPenting.NamaAkunPenjualanTunai}";
            txtAkunBiayaLain.Tag = AkunPenting.AkunOngkosKirimPenjualan;
            txtAkunBiayaLain.Text = $"{AkunPenting.AkunOngkosKirimPenjualan} - {AkunPenting.NamaAkunOngkosKirimPenjualan}";
            txtAkunDiskon.Tag = AkunPenting.AkunDiskonPenjualan;
            txtAkunDiskon.Text = $"{AkunPenting.AkunDiskonPenjualan} - {AkunPenting.NamaAkunDiskonPenjualan}";

            txtAkunUangMuka.Tag = AkunPenting.AkunUangMukaPenjualan;
            txtAkunUangMuka.Text = $"{AkunPenting.AkunUangMukaPenjualan} - {AkunPenting.NamaAkunUangMukaPenjualan}";
            txtAkunTuslah.Tag = AkunPenting.AkunApotekTuslah;
            txtAkunTuslah.Text = $"{AkunPenting.AkunApotekTuslah} - {AkunPenting.NamaAkunApotekTuslah}";
            txtAkunEmbalase.Tag = AkunPenting.AkunApotekEmbalase;
            txtAkunEmbalase.Text = $"{AkunPenting.AkunApotekEmbalase} - {AkunPenting.NamaAkunApotekEmbalase}";
        }

        /// <summary>
        /// Doubles every single quote so the value can be placed inside a quoted SQL literal, for
        /// example O'Neil becomes O''Neil. A null value becomes an empty string instead of
        /// throwing.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Brings the whole form back to a blank sale for the default customer. It loads the header
        /// defaults first, then clears the grids.
        /// </summary>
        void SetDefaultValue()
        {
            // loaddefaultgenjur runs before LoadDefaultPenjualan, so the journal and sale indexes
            // are set before the accounts and helper data are loaded.
            loaddefaultgenjur();
            LoadDefaultPenjualan();
            LoadDataPembantu();
            // The customer comes from the POS-wide variables, not from an empty value. As a
            // result, the customer-required check in CekSebelumSimpan passes right after a reset
            // when a POS customer name is set.
            txtPelanggan.Tag = POSVar.IDPelanggan;
            txtPelanggan.Text = POSVar.NamaPelanggan;
            // The salesman is cleared both through SelectedItem and through SelectedIndex -1, so
            // the combo ends with no selection.
            cbSalesman.SelectedItem = null;
            txtNomorSO.Tag = null;
            txtNomorSO.Text = "";

            // Index 0 is the starting choice for type and payment. CekSebelumSimpan handles
            // cbTunai index 1 as credit, and it runs the per-row checks only when cbTipe is at
            // index 0.
            cbTipe.SelectedIndex = 0;
            cbSalesman.SelectedIndex = -1;
            cbTunai.SelectedIndex = 0;

            txtKendaraan.Tag = null;
            txtKendaraan.Text = "";
            txtKilometer.Tag = null;
            txtKilometer.Text = "";
            
            // Items are cleared last, after every header field has its default, and their serials with them.
            dgvItemPenjualan.Rows.Clear();
            dgvSerial.Rows.Clear();
        }
        /// <summary>
        /// Returns true only when every check passes. Checks run in a fixed order and stop at the
        /// first failure. Some steps ask Yes/No questions, so the user can also cancel the save.
        /// </summary>
        bool CekSebelumSimpan()
        {
            Debug.DebugTime("Start Cek Sebelum Simpan");
            if (txtPelanggan.Text == "")
            {
                MessageBox.Show("Pelanggan Belum Di Isi.");
                txtPelanggan.Focus(); return false;
            }
            // The grid needs at least two rows, because the item loop below never treats the final
            // grid row as an item. One row means no items.
            if (dgvItemPenjualan.Rows.Count > 1)
            {
            }
            else
            {
                MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Credit sales need a term of payment. A down payment above zero must not exceed the
            // sale total, and the user must confirm it.
            if (cbTunai.SelectedIndex == 1)
            {
                if (MyConvert.ToStr(cbTOP.SelectedValue).Equals(""))
                {
                    MessageBox.Show("Tempo Pembayaran Belum di Tentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbTOP.Focus();
                    return false;
                }
                // For example, with a total of 1,000,000, a down payment of 1,200,000 is rejected.
                // A down payment of 300,000 shows a Yes/No question with the amount to two
                // decimals, and any answer but Yes stops the save.
                if(MyConvert.ToDouble(txtUangMuka.Text) > 0)
                {
                    if (MyConvert.ToDouble(txtUangMuka.Text) > MyConvert.ToDouble(txtTotalPenjualan.Text))
                    {
                        MessageBox.Show("Uang Muka lebih Besar dari Saldo Piutang.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtUangMuka.Focus();
                        return false;
                    }
                    else
                    {
                        string msg = "Apakah Anda Yakin Melakukan Transaksi Kredit dengan Uang Muka " + MyConvert.ToDouble(txtUangMuka.Text).ToString("N2") + "??";
                        if(MessageBox.Show(msg,"Konfirmasi",MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        {
                            txtUangMuka.Focus();
                            return false;
                        }
                    }
                }

            }
            // Each account check switches to the tab named after the text box's parent before
            // focusing it. This only works while the text box sits directly on a tab page whose
            // Name is its key in TabPages.
            if (MyConvert.ToStr(txtAkunPenjualan.Tag) == "")
            {
                MessageBox.Show("Akun Penjualan belum ditentukan.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabControl1.TabPages[txtAkunPenjualan.Parent.Name];
                txtAkunPenjualan.Focus();
                return false;
            }
            if (MyConvert.ToStr(txtAkunBiayaLain.Tag) == "")
            {
                MessageBox.Show("Akun Biaya Lain belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabControl1.TabPages[txtAkunBiayaLain.Parent.Name];
                txtAkunBiayaLain.Focus();
                return false;
            }
            if (MyConvert.ToStr(txtAkunDiskon.Tag) == "")
            {
                MessageBox.Show("Akun Diskon/Potongan Penjualan belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabControl1.TabPages[txtAkunDiskon.Parent.Name];
                txtAkunDiskon.Focus();
                return false;
            }
            if (MyConvert.ToStr(txtAkunUangMuka.Tag) == "")
            {
                MessageBox.Show("Akun Uang Muka Penjualan belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tabControl1.TabPages[txtAkunUangMuka.Parent.Name];
                txtAkunUangMuka.Focus();
                return false;
            }
            // The tuslah and embalase accounts and the prescription fields are required only when
            // the POS edition is APOTEK.
            if (MFitur._POSEdition == "APOTEK")
            {
                if (MyConvert.ToStr(txtAkunTuslah.Tag) == "")
                {
                    MessageBox.Show("Akun Tuslah belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = tabControl1.TabPages[txtAkunUangMuka.Parent.Name];
                    txtAkunTuslah.Focus();
                    return false;
                }
                if (MyConvert.ToStr(txtAkunEmbalase.Tag) == "")
                {
                    MessageBox.Show("Akun Embalase belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = tabControl1.TabPages[txtAkunUangMuka.Parent.Name];
                    txtAkunEmbalase.Focus();
                    return false;
                }
                // When a prescription is used, both the doctor name and the prescription number
                // must be filled.
                if (cbGunakanResep.Checked)
                {
                    if (txtDokterNama.Text == "")
                    {
                        MessageBox.Show("Dokter Tidak Boleh Kosong, Karena Menggunakan No. Resep");
                        txtDokterNama.Focus();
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

            // The transaction date rule comes from MyFunction.CekTanggalTransaksi and is skipped
            // for sales orders. A false result stops the save without a message from this method.
            if (_KelompokTrans != KelTrans.OrderPenjualan)
            {
                if (!MyFunction.CekTanggalTransaksi(dtTanggalTrans.Value))
                {
                    return false;
                }

            }

            // A credit return must name the transaction it returns against, which is held in
            // txtNomorSO.Tag.
            if (_KelompokTrans == KelTrans.ReturPenjualan)
            {
                if (cbTunai.SelectedIndex == 1)
                {
                    if (MyConvert.ToStr(txtNomorSO.Tag).Equals(""))
                    {
                        MessageBox.Show("Retur Atas Transkasi Belum ditentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtNomorSO.Focus();
                        return false;
                    }
                }
            }

            // Adds the current total to the customer's outstanding receivable and compares the sum
            // to the credit limit. For example, with a limit of 10,000,000, a receivable of
            // 9,000,000 and a sale of 2,000,000, the sum is 11,000,000, so the save is blocked.
            if (isAktifkanBatasKredit == 1)
            {
                if(cbTunai.SelectedIndex == 1)
                {
                    double totalpdgksi = MyConvert.ToDouble(txtTotalPenjualan.Text) + totalPiutangPelanggan;
                    if(totalpdgksi > BatasKreditPelanggan)
                    {
                        string pesan = txtPelanggan.Text + " Memiliki Batas Kredit " + BatasKreditPelanggan.ToString("N0") + Environment.NewLine +
                            "Total Piutang + Transaksi ini = " + totalpdgksi.ToString("N0") + " " + Environment.NewLine +
                            "Untuk Melanjutkan Silahkan Rubah Batas Kredit " + txtPelanggan.Text + ".";
                        MessageBox.Show(pesan, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            // Lists the customer's receivables that are past due and not fully paid, with a grand
            // total, and lets the user choose whether to continue.
            if (isCekPiutang == 1)
            {
                double totalPdgkJtTmp = 0;
                string pdgkJtTmp = "";
                // The due date is the journal date plus the term's due days. A row appears only
                // when that date has passed, the entry is a receivable (ishutang = 0) and its
                // summed total differs from its summed installments. Sisa_Hutang is the unpaid
                // remainder.
                string cekHtg = "SELECT genjur.Noref, iif(p.istunai=0, dateadd(top.duedays day to genjur.tanggal), genjur.tanggal) as jatuhtempo, " +
                "SUM(hutangpiutang.Total - hutangpiutang.cicilan) AS Sisa_Hutang FROM hutangpiutang inner join genjur on " +
                "hutangpiutang.masterjurnal = genjur.noindex inner join department d on genjur.deptid = d.deptid " +
                "INNER JOIN PENJUALAN P ON P.nojurnal = GENJUR.noindex LEFT OUTER JOIN termofpaymen TOP ON P.TOP = TOP.noindex " +
                "WHERE ishutang = 0 and(hutangpiutang.masterjurnal = genjur.noindex) " +
                "AND(hutangpiutang.idcards = '" + EscapeSql(txtPelanggan.Tag.ToString()) + "') and " +
                "dateadd(top.duedays day to genjur.tanggal) <= current_date " +
                "GROUP BY genjur.Tanggal, genjur.noindex, genjur.deptid, d.deptname, genjur.Noref, genjur.keterangan, " +
                "p.istunai, TOP.duedays, hutangpiutang.idcards " +
                "having cast(sum(total) as double) <> cast(sum(cicilan) as double)";

                DataTable dtHutTempo = FirebirdAccess.GetDataTable(cekHtg);

                // Each overdue journal adds one line with its reference, due date and remaining
                // balance to the message, and its balance to the total.
                foreach (DataRow r in dtHutTempo.Rows)
                {
                    pdgkJtTmp += r["noref"].ToString() + ", Jatuh Tempo : " + MyConvert.toDate(r["jatuhtempo"]).ToString("dd-MM-yyyy") + ", Saldo : " + MyConvert.ToDouble(r["sisa_hutang"]).ToString("N0") + Environment.NewLine;
                    totalPdgkJtTmp += MyConvert.ToDouble(r["sisa_hutang"]);
                }
                // An empty list means nothing is overdue, so no question is asked. Answering No
                // cancels the save.
                if(!pdgkJtTmp.Equals(""))
                {
                    if (MessageBox.Show("Terdapat Transaksi Sudah Jatuh Tempo\n\r" + pdgkJtTmp + Environment.NewLine + "Total Piutang Jatuh Tempo : " + totalPdgkJtTmp.ToString("N0") + Environment.NewLine + "Lanjutkan Simpan Transaksi ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    {
                        return false;
                    }
                }
                
            }
            // When licence checking is on, a save after either the SIA or the SIPA valid-until
            // date is blocked. The comparison uses dates only, so the last valid day itself still
            // passes.
            if(isApotekCekMasaBerlaku == 1)
            {
                if(DateTime.Now.Date > dtApotekSIABerlaku.Date)
                {
                    MessageBox.Show("Masa Berlaku SIA Telah Berakhir " + dtApotekSIABerlaku.ToString("dd-MM-yyyy") + ".\n\rUntuk Melanjutkan Transaksi Silahkan Update Masa Berlaku SIA.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (DateTime.Now.Date > dtApotekSIPABerlaku.Date)
                {
                    MessageBox.Show("Masa Berlaku SIPA Telah Berakhir " + dtApotekSIPABerlaku.ToString("dd-MM-yyyy") + ".\n\rUntuk Melanjutkan Transaksi Silahkan Update Masa Berlaku SIPA.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            Debug.DebugTime("Start Cek Barang Telah Digunakan");
            // If any stock movement under this journal has both received and sold quantities,
            // goods brought in by it were already consumed by another transaction, and the save is
            // refused. The message shows the journal's reference.
            DataTable dtMutasi = FirebirdAccess.GetDataTable("Select * from MUTASIPERSEDIAAN where NOJURNAL = '" + _idGenjur + "'");
            foreach (DataRow rs in dtMutasi.Rows)
            {
                if (MyConvert.ToDouble(rs["masuk"].ToString()) > 0)
                {
                    if (MyConvert.ToDouble(rs["terjual"].ToString()) > 0)
                    {
                        MessageBox.Show("Barang '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", _idGenjur) + "' telah digunakan oleh transaksi lain.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            Debug.DebugTime("End Cek Barang Telah Digunakan");

            Debug.DebugTime("Start Cek Ada Pembayaran");
            // When editing, the receivable row that belongs to this journal must still have its
            // full total outstanding. Any difference between total and sisa means a payment
            // exists, and the save is refused.
            if (_isEdited)
            {
                string sql = "select total, sisa from hutangpiutang where indexjurnal = '" + _idGenjur + "' and masterjurnal = '" + _idGenjur + "'";
                DataTable dtHutangPiutang = FirebirdAccess.GetDataTable(sql);
                foreach (DataRow row in dtHutangPiutang.Rows)
                {
                    if (MyConvert.ToDouble(row["total"].ToString()) != MyConvert.ToDouble(row["sisa"].ToString()))
                    {
                        MessageBox.Show("Telah ada Pembayaran atas Transaksi ini.\n\rUntuk mengedit transaksi '" + txtNoRef.Text + "', Silahkan hapus dulu pembayaran atas transaksi ini.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            Debug.DebugTime("End Cek Ada Pembayaran");

            // The per-row checks start here. The condition i < Count - 1 leaves out the last grid
            // row. Each row must pass all of its checks before the next row is examined.
            int i = 0;

            while (i < dgvItemPenjualan.Rows.Count - 1)
            {
                // Rows without an item id are passed over without any check.
                if (dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value == null ||
                dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString() == "")
                {

                }
                else
                {
                    Debug.DebugTime("Start Cek Baris Double");
                    Debug.DebugTime("End Cek Baris Double");

                    Debug.DebugTime("Start Cek Harga/Jumlah 0");
                    // For transaction groups 2 and 22, a zero price needs confirmation. Answering
                    // No selects the price cell and stops the save. Other groups accept a zero
                    // price silently.
                    switch (_KelompokTrans)
                    {
                        case 2:
                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value) == 0)
                            {
                                if (MessageBox.Show("Harga Untuk Barang '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' sama dengan Nol.\n\rApakah Anda Akan Melanjutkan Transaksi.", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {

                                }
                                else
                                {
                                    dgvItemPenjualan.Rows[i].Cells["HARGA"].Selected = true;
                                    return false;
                                }
                            }
                            break;
                        case 22:
                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value) == 0)
                            {
                                if (MessageBox.Show("Harga Untuk Barang '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' sama dengan Nol.\n\rApakah Anda Akan Melanjutkan Transaksi.", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {

                                }
                                else
                                {
                                    dgvItemPenjualan.Rows[i].Cells["HARGA"].Selected = true;
                                    return false;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    Debug.DebugTime("End Cek Harga/Jumlah 0");

                    // The batch, expiry, unit, stock and serial checks below run only when the
                    // type combo is at index 0.
                    if (cbTipe.SelectedIndex == 0)
                    {
                        if (_KelompokTrans == KelTrans.Penjualan)
                        {
                            if (MFitur._UseExDate)
                            {
                                // When expiry tracking and the batch-check setting are both on, a
                                // sale of an expiry-tracked item cannot take more than the batch
                                // quantity. QTY is compared directly with STOCKED, without a unit
                                // multiplier.
                                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_CekEdBatch"))
                                {
                                    string cekdetailkeluarid = dgvItemPenjualan.Rows[i].Cells["NOINDEX"].Value.ToString();
                                    string cekidbarang = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
                                    string cekidgudang = dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value.ToString();
                                    int cekisexdate = MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISEXDATE"].Value);
                                    double cekqty = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                                    double cekstocked = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["STOCKED"].Value);
                                    if (cekisexdate == 1)
                                    {
                                        if (cekqty > cekstocked)
                                        {
                                            MessageBox.Show("Barang '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() + "'\n\rJumlah yang dikeluarkan LEBIH BESAR dari Jumlah Batch dan Expire Date Tersedia.\n\rJumlah Batch dan Expire Date Tersedia : " + cekstocked.ToString());
                                            dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Selected = true;
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                        // Returned expiry-tracked items need a real expiry date.
                        if (_KelompokTrans == KelTrans.ReturPenjualan)
                        {
                            if (MFitur._UseExDate)
                            {
                                int cekisexdate = MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISEXDATE"].Value);
                                if (cekisexdate == 1)
                                    if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISEXDATE"].Value) == 1)
                                    {
                                        // The EXDATE value is compared to 1899-12-31 and to
                                        // "01/01/0001" as short date strings. Whether the second
                                        // comparison matches depends on the current culture's
                                        // short date format.
                                        DateTime tanggalKosong = new DateTime(1899, 12, 31);
                                        if (MyConvert.toDate(dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value).ToShortDateString() == tanggalKosong.ToShortDateString() ||
                                            MyConvert.toDate(dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value).ToShortDateString() == "01/01/0001")
                                        {
                                            MessageBox.Show("Barang '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() + "' Expire Date Kosong.\n\rPeriksa Kembali Qty dan Expire Date.");
                                            dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Selected = true;
                                            return false;
                                        }
                                    }
                            }
                        }
                        // Every item row needs a unit id. The unit cell is selected before the
                        // message so the user can see which row failed.
                        if (dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value == null ||
                            dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString() == "")
                        {
                            dgvItemPenjualan.Rows[i].Cells["SATUAN"].Selected = true;
                            MessageBox.Show("Satuan '" + dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value.ToString() +
                                "' Kosong.\n\rPeriksa Kembali Detail Transaksi.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }

                        Debug.DebugTime("Start Cek Stock Per Gudang");
                        // The stock check runs only when the setting is on and only for sales. The
                        // required quantity in base units is the grid quantity times
                        // QTYSATUANPENGALI.
                        if (SetupProgram.GetBoolValueSetupProgram("Persediaan_CekStockSebelumSimpan"))
                        {
                            if (_KelompokTrans == KelTrans.Penjualan)
                            {
                                string cekidbarang = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
                                string cekidgudang = dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value.ToString();
                                double cekstockpake = 0;
                                // Service items (ISJASA = 1) have no stock, so they go to the else
                                // branch. That branch also skips the serial check for the row.
                                if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISJASA"].Value) != 1)
                                {
                                    var cekidbarangkode = dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString();
                                    // Groups 2 and 21 use QTY and group 22 uses QTYORDER. For any
                                    // other group, the required amount stays 0 and the check
                                    // cannot fail.
                                    switch (_KelompokTrans)
                                    {
                                        case 2:
                                            cekstockpake = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value.ToString());
                                            break;
                                        case 21:
                                            cekstockpake = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value.ToString());
                                            break;
                                        case 22:
                                            cekstockpake = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value.ToString());
                                            break;
                                        default:
                                            break;
                                    }
                                    double cekstock = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["STOCK"].Value);
                                    // When editing, the quantity this sale already holds is added
                                    // back to the available stock. For example, with a STOCK of 5
                                    // and a saved quantity of 3 at a multiplier of 1, a row
                                    // needing 7 passes because 7 is not above 8, while a row
                                    // needing 9 fails.
                                    if (_isEdited)
                                    {
                                        double cekstockends = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(qty) as qty from penjualan_Detail where INDEXPENJUALAN = (select noindex from penjualan where nojurnal='" + _idGenjur + "') and  kodebarang='" + EscapeSql(cekidbarang) + "' and gudang='" + EscapeSql(cekidgudang) + "'", "qty")) *
                                            MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select QTYSATUANPENGALI from penjualan_Detail where INDEXPENJUALAN = (select noindex from penjualan where nojurnal='" + _idGenjur + "') and kodebarang='" + EscapeSql(cekidbarang) + "' and gudang='" + EscapeSql(cekidgudang) + "'", "QTYSATUANPENGALI"));
                                        if (cekstockpake > (cekstock + cekstockends))
                                        {
                                            MessageBox.Show("Stock Barang '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' di gudang '" + dgvItemPenjualan.Rows[i].Cells["GUDANG"].Value.ToString() + "' tidak mencukupi.\n\rPeriksa Kembali Transaksi Anda.");
                                            dgvItemPenjualan.Rows[i].Selected = true;
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        if (cekstockpake > cekstock)
                                        {
                                            MessageBox.Show("Stock Barang '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' di gudang '" + dgvItemPenjualan.Rows[i].Cells["GUDANG"].Value.ToString() + "' tidak mencukupi.\n\rPeriksa Kembali Transaksi Anda.");
                                            dgvItemPenjualan.Rows[i].Selected = true;
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    // The counter is advanced here because continue jumps past the
                                    // increment at the bottom of the loop. Without it the same row
                                    // would be checked forever.
                                    i++;
                                    continue;
                                }
                            }
                        }
                        Debug.DebugTime("End Cek Stock Per Gudang");

                        Debug.DebugTime("Start Cek Serial");
                        try
                        {
                            // For every group except sales orders, a serial-tracked item needs one
                            // serial row per unit. Serials are matched to the item by IDBARANG
                            // only, not by warehouse.
                            if (_KelompokTrans != KelTrans.OrderPenjualan)
                            {
                                var cekidbarang = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
                                var cekidgudang = dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value.ToString();
                                int cekqty = MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                                if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISSERIAL"].Value) == 1)
                                {
                                    int cekqtyserial = 0;
                                    // All serial rows are scanned for each item row, and the
                                    // matching ones are counted.
                                    for (int n = 0; n < dgvSerial.Rows.Count; n++)
                                    {
                                        if (dgvSerial.Rows[n].Cells["IDBARANG"].Value.ToString() == cekidbarang)
                                        {
                                            cekqtyserial += 1;
                                            // For returns, each matching serial is also checked
                                            // against stock records, and the first failure stops
                                            // the save.
                                            if (_KelompokTrans == KelTrans.ReturPenjualan)
                                            {
                                                if (_isEdited)
                                                {
                                                    // When editing, a serial already marked sold under
                                                    // its own journal counts as used by another
                                                    // transaction.
                                                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as JUMLAH from serial_MASUK where kodebarang='" + EscapeSql(cekidbarang) + "' and gudang = '" + EscapeSql(cekidgudang) + "' and serial_MASUK='" + EscapeSql(dgvSerial.Rows[n].Cells["SERIAL"].Value.ToString()) + "' and nojurnalin in ('" + EscapeSql(dgvSerial.Rows[n].Cells["NOJURNAL"].Value.ToString()) + "') and isterjual=1", "Jumlah")) > 0)
                                                    {
                                                        MessageBox.Show("Serial '" + dgvSerial.Rows[n].Cells["SERIAL"].Value.ToString() + "' untuk Barang '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' Telah digunakan oleh transaksi lain.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                                        return false;
                                                    }
                                                }
                                                // A serial that is still unsold under a different
                                                // journal is already in the database, so returning
                                                // it again would create a duplicate.
                                                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as JUMLAH from serial_MASUK where kodebarang='" + EscapeSql(cekidbarang) + "' and gudang='" + EscapeSql(cekidgudang) + "' and serial_MASUK='" + EscapeSql(dgvSerial.Rows[n].Cells["SERIAL"].Value.ToString()) + "' and nojurnalin not in ('" + EscapeSql(dgvSerial.Rows[n].Cells["NOJURNAL"].Value.ToString()) + "') and isterjual=0", "Jumlah")) > 0)
                                                {
                                                    MessageBox.Show("Serial '" + dgvSerial.Rows[n].Cells["SERIAL"].Value.ToString() + "' untuk Barang '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' Telah Ada di Database.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                                    return false;
                                                }
                                                if (_isEdited)
                                                {
                                                    // When editing, a serial recorded as moved by a
                                                    // warehouse transfer under its journal can no longer
                                                    // be returned.
                                                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from history_serial where kodebarang='" + EscapeSql(cekidbarang) + "' and serial='" + EscapeSql(dgvSerial.Rows[n].Cells["SERIAL"].Value.ToString()) + "' and  nojurnalin in ('" + EscapeSql(dgvSerial.Rows[n].Cells["NOJURNAL"].Value.ToString()) + "') and istransfergudang=1", "jumlah")) > 0)
                                                    {
                                                        MessageBox.Show("Serial '" + dgvSerial.Rows[n].Cells["SERIAL"].Value.ToString() + "' untuk Barang '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' Telah di Transfer ke Gudang Lain.\n\rPeriksa Kembali Serial Yang Anda Masukkan");
                                                        return false;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // If the integer quantity differs from the count of serials,
                                    // the serial entry menu is made visible and opened for this
                                    // row. For example, a quantity of 3 with 2 serials opens it.
                                    if (cekqty != cekqtyserial)
                                    {
                                        MessageBox.Show("Jumlah QTY dengan Serial Barang '" + dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value.ToString() + "' Berbeda.\n\rPeriksa Kembali Qty dan Serial.");
                                        masukkanNoSeriToolStripMenuItem.Visible = true;
                                        dgvItemPenjualan.CurrentCell = dgvItemPenjualan.Rows[i].Cells["KODEBARANG"];
                                        masukkanNoSeriToolStripMenuItem.PerformClick();
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // Sales orders skip serial counting. The counter is advanced here
                                // because continue jumps past the increment at the bottom of the
                                // loop.
                                i++;
                                continue;
                            }
                        }
                        catch (Exception EX)
                        {
                            MessageBox.Show(EX.Message);
                            return false;
                        }
                        Debug.DebugTime("End Cek Serial");

                    }
                }

                i++;
            }
            Debug.DebugTime("End Cek Sebelum Simpan");
            // This point is reached only when no check returned false and the user accepted every
            // confirmation.
            return true;

        }
    }
}
