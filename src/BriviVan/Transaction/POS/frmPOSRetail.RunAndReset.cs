/*
 * Handles voiding or resetting the retail POS sale form and loading it for a new or existing sale.
 * btnBatal_Click asks for confirmation and, when the user lacks void rights and the grid has
 * lines, requires a second login with void rights. It then deletes the stored rows for the current
 * journal id if they are pending, and clears the screen back to a fresh sale. RunMPOS is the entry
 * point: it reads settings, builds the grid, loads the default customer group and default values,
 * and in edit mode loads the saved journal header and its sale lines. LoadDefaultValue takes new
 * GENJUR and PENJUALAN indexes, zeroes the static POSVar payment state, shows or hides optional
 * panels, and writes the customer display. The methods share _idGenjur, _isDataPending, the
 * golPelanggan fields and POSVar.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Data.OleDb;
using FastReport;
using BriviVan.Data_Master;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        private void btnBatal_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Akan Membatalkan Transaksi Ini ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The permission check only applies while the grid has lines; with an empty grid a
                // user without void rights goes straight on to the reset.
                if (!UserAkses.POS_VoidTransaksi)
                {
                    if (dgvItemPenjualan.Rows.Count > 0)
                    {
                        frmInputPassword frm = new frmInputPassword();
                        frm.RunPassowrd(false, false);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Checks the typed name and the encrypted form of the typed password
                            // against the users table, with quotes doubled. If no row matches, the
                            // method returns silently and nothing is reset.
                            DataTable dt = FirebirdAccess.GetDataTable("select * from users where USERNAME='" + frm.txtNama.Text.Replace("'", "''") + "' and USERPWD='" + Crypto.EncryptString(frm.txtPassword.Text).Replace("'", "''") + "'");
                            if (dt.Rows.Count > 0)
                            {
                                // Reads the VOIDTRANSAKSI column of the row whose USERNAME matches
                                // the typed name; 0 means the login that was given may not void.
                                int value = MyConvert.ToInt32(MyFunction.FilterDataTableString(dt, "USERNAME", frm.txtNama.Text, "VOIDTRANSAKSI"));
                                if (value == 0)
                                {
                                    // The converter turns the hex string into a Color, which
                                    // restores the scan box's text colour after the error.
                                    ColorConverter converter = new ColorConverter();

                                    // Create new message box
                                    MessageBox.Show("Anda Tidak Berhak Melakukan Pembatalan Transaksi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    txtQTY.Text = "1";
                                    txtItemScan.Text = defaulStr;
                                    txtItemScan.Focus();
                                    txtItemScan.ForeColor = (Color)converter.ConvertFromString("#A06D87");

                                    return;
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        else return;
                    }
                }
                // While _isDataPending is true, rows for _idGenjur are already stored. Detail
                // lines are deleted first because their subquery finds the header's NOINDEX by
                // NOJURNAL; deleting the header first would leave that subquery empty and the
                // detail rows in place. Serial rows tied to the journal are then blanked.
                if (_isDataPending)
                {
                    string idGenjurSql = SqlText(_idGenjur);
                    string query = "delete from penjualan_detail where indexpenjualan = (SELECT NOINDEX FROM PENJUALAN WHERE NOJURNAL = '" + idGenjurSql + "');" +
                        "delete from penjualan where nojurnal = '" + idGenjurSql + "'; " +
                        // Serial Update
                        "Update Serial_Masuk set nojurnalin=null, indexitemin=null, kodebarang=null, serial_masuk=null, gudang=null, isterjual=null, nojurnalout=null, indexitemout=null where nojurnalin='" + idGenjurSql + "'; Update History_Serial set kodebarang=null,serial=null,gudang=null,nojurnalin=null,indexitemin=null,nojurnalout=null,indexitemout=null,isterjual=null,isorder=null,isretur=null,ISTRANSFERGUDANG=null,gudangasal=null where nojurnalin='" + idGenjurSql + "'; ";
                    FirebirdAccess.RunSQLScript(query);
                    // LoadDefaultValue, called below, sets _isDataPending back to false, so the
                    // value set here does not last past this method.
                    _isDataPending = true;
                }
                else
                {
                    _isDataPending = false;
                }
                dtTanggalTrans.Value = DateTime.Now;
                txtKeterangan.Text = "Penjualan POS";
                txtDept.Tag = Variables.DefaultDept;
                txtDept.Text = Variables.DefaultDeptName;
                dtTanggalTrans.Value = DateTime.Now;
                // Must follow the delete: LoadDefaultValue replaces _idGenjur and _idPenjualan
                // with fresh indexes, and the delete query above needs the old journal id.
                LoadDefaultValue();
                // These cached tables are emptied before LoadDataTop runs, so nothing from the
                // cancelled sale stays in them.
                dtPOSInv.Clear();
                dtPOSUomMulti.Clear();
                dtPOSHargaJual.Clear();
                dtPOSHargaJualByTanggal.Clear();
                LoadDataTop();
                txtPelanggan.Tag = POSVar.IDPelanggan;
                txtPelanggan.Text = POSVar.NamaPelanggan;
                // The balance is only refreshed while the balance panel is on screen, and it uses
                // the customer id just put back into txtPelanggan.Tag.
                if (pnlTotalPiutang.Visible)
                    lbSisaPiutang.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(MyConvert.ToStr(txtPelanggan.Tag)), 0);

                // Unlike loadDefaultGolongan, this query also reads HARGAJUALBERDASAR. The INNER
                // JOIN returns no row for a customer without a matching group; the fields then
                // keep the defaults that LoadDefaultValue set. If several rows come back, the last
                // one wins.
                DataTable dt1 = FirebirdAccess.GetDataTable("select CARDS.golongan, CARDS.gol2, GOL.discount, gol.hargajualberdasar from cards INNER JOIN GOLONGAN GOL ON CARDS.GOLONGAN = GOL.NOINDEX where CARDS.noindex = '" + SqlText(POSVar.IDPelanggan) + "'");
                foreach (DataRow dr in dt1.Rows)
                {
                    golPelanggan = dr["GOLONGAN"].ToString();
                    golPelanggan2 = MyConvert.ToStr(dr["GOL2"]);
                    discGol = MyConvert.ToDouble(dr["DISCOUNT"]);
                    golHargaBerdasar = MyConvert.ToInt32(dr["HARGAJUALBERDASAR"]);
                }
                dgvItemPenjualan.Rows.Clear();
                lbTotalItem.Text = "Total Item = " + dgvItemPenjualan.Rows.Count.ToString();
                txtTotalPenjualan.Text = "0";
                txtBiayaLain.Text = MyFunction.FormatCurr(0);
                txtDiskonPersen.Text = MyFunction.FormatCurr(0);
                txtDiskonNominal.Text = MyFunction.FormatCurr(0);
                lbTotal.Text = MyFunction.FormatCurr(0);
                txtSubTotal.Text = MyFunction.FormatCurr(0);
                txtBayar.Text = MyFunction.FormatCurr(0);
                txtTotalPajak.Text = MyFunction.FormatCurr(0);
                lbTotalText.Text = "TOTAL";
                cbBayarDengan.SelectedIndex = 0;
                cbTunai.Checked = true;
                txtItemScan.Focus();
                jumlahExecute = 0;
                txtKendaraan.Tag = null;
                txtKendaraan.Text = "";
                txtKilometer.Tag = null;
                txtKilometer.Text = "";
                dgvItemPenjualan.Rows.Clear();
                dgvExpireDate.Rows.Clear();
                dgvItemRacikan.Rows.Clear();
                dgvItemRacikanED.Rows.Clear();
                dgvSerial.Rows.Clear();
                pbInfoGambar.Image = null;
                dgvInfoHarga.Rows.Clear();
                txtInfoHarga.TextHighlight = defaultinfoHarga;
                txtInfoHarga.Text = defaultinfoHarga;
                txtInfoHarga.Refresh();
                txtInfoKode.TextHighlight = defaultInfoKode;
                txtInfoKode.Text = defaultInfoKode;
                txtInfoKode.Refresh();
                txtInfoNama.TextHighlight = defaultInfoNama;
                txtInfoNama.Text = defaultInfoNama;
                txtInfoNama.Refresh();
            }
        }

        /// <summary>
        /// Turns any value into a string and doubles each single quote so it can sit inside a
        /// quoted SQL literal; for example "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string SqlText(object value)
        {
            return MyConvert.ToStr(value).Replace("'", "''");
        }

        /// <summary>
        /// Fills the *Def group fields for the default customer. LoadDefaultValue copies them into
        /// the working fields, so this must run first, as RunMPOS does. HARGAJUALBERDASAR is not
        /// read here, which is why LoadDefaultValue sets golHargaBerdasar to 0.
        /// </summary>
        private void loadDefaultGolongan()
        {
            DataTable dt1 = FirebirdAccess.GetDataTable("select CARDS.golongan, CARDS.gol2, GOL.discount from cards INNER JOIN GOLONGAN GOL ON CARDS.GOLONGAN = GOL.NOINDEX where CARDS.noindex = '" + SqlText(POSVar.IDPelanggan) + "'");
            foreach (DataRow dr in dt1.Rows)
            {
                golPelangganDef = dr["GOLONGAN"].ToString();
                golPelanggan2Def = MyConvert.ToStr(dr["GOL2"]);
                discGolDef = MyConvert.ToDouble(dr["DISCOUNT"]);
            }
        }

        /// <summary>
        /// Any exception is only shown in a message box, and this.Show() still runs after it, so
        /// the form can open half loaded.
        /// </summary>
        public void RunMPOS(int KelompokTrans, bool isEdit, string GenJurID)
        {
            try
            {
                Debug.DebugTime("RunMPOS Start");
                _isEdited = isEdit;
                _KelompokTrans = KelompokTrans;
                IniFile ini = new IniFile(Variables.appPath + "\\SetupApp.ini");
                // Only the exact text "1" enables the tax-and-service-inclusive price mode; any
                // other value, including a missing key, disables it.
                if (ini.IniReadValue("PENJUALAN", "Penjualan_HargaJualIncTaxService") == "1")
                    isHargaJualIncTaxService = true;
                else
                    isHargaJualIncTaxService = false;
                Debug.DebugTime("SetDataGrid Start");
                SetDataGrid();
                Debug.DebugTime("SetDataGrid End");
                Debug.DebugTime("LoadDefaultValue Start");
                LoadDataTop();
                loadDefaultGolongan();
                LoadDefaultValue();
                Debug.DebugTime("LoadDefaultValue End");
                // Edit mode runs after LoadDefaultValue, so the freshly taken _idGenjur is
                // replaced here by the id of the saved journal; _idPenjualan keeps the new index.
                if (_isEdited)
                {
                    _idGenjur = GenJurID;
                    // isKeydown stays true while the saved data loads and goes back to false at
                    // the end of this block.
                    isKeydown = true;
                    string query = "select g.noindex, g.keltrans, g.deptid, d.deptname, g.tanggal, g.noref, g.keterangan, g.userinput from genjur g left outer join department d on g.deptid = d.deptid where g.noindex = '" + SqlText(_idGenjur) + "';";
                    DataTable dt = FirebirdAccess.GetDataTable(query);
                    foreach (DataRow dr in dt.Rows)
                    {
                        txtNoRef.Text = dr["NOREF"].ToString();
                        dtTanggalTrans.Value = MyConvert.ToDate(dr["TANGGAL"]);
                        txtKeterangan.Text = dr["KETERANGAN"].ToString();
                        txtDept.Tag = dr["DEPTID"];
                        txtDept.Text = dr["DEPTNAME"].ToString();
                        lbHeader.Tag = dr["USERINPUT"].ToString();
                        // An empty saved reference is shown as the placeholder text rather than
                        // left blank.
                        if (txtNoRef.Text == "")
                        {
                            txtNoRef.TextHighlight = defaultNoref;
                            txtNoRef.Text = defaultNoref;
                            txtNoRef.Refresh();
                        }
                    }
                    LoadDataPenjualan();
                    HitungTotal();
                    lbTotalText.Text = "TOTAL";
                    // The delete branch in btnBatal_Click only runs while this flag is true, so
                    // cancelling right after loading a saved sale skips it.
                    _isDataPending = false;
                    isKeydown = false;
                }
                // The setting controls the balance panel and its timer together: when on, the
                // balance is shown at once and the timer is started; when off, both are hidden or
                // stopped.
                if (SetupProgram.GetBoolValueSetupProgram("POS_TampilkanPiutangTotal"))
                {
                    lbSisaPiutang.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(MyConvert.ToStr(txtPelanggan.Tag)), 0);
                    pnlTotalPiutang.Visible = true;
                    tmPiutangTotal.Enabled = true;
                    tmPiutangTotal.Start();
                }
                else
                {
                    pnlTotalPiutang.Visible = false;
                    tmPiutangTotal.Enabled = false;
                    tmPiutangTotal.Stop();
                }
                pnlInfoBarang.Visible = SetupProgram.GetBoolValueSetupProgram("POS_TampilkanPanelInfoBarang");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            this.Show();
            Debug.DebugTime("RunMPOS End");
        }

        /// <summary>
        /// Takes fresh ids from FirebirdAccess.GetTableNoindex for GENJUR and PENJUALAN, and resets
        /// the header fields to a new sale owned by the current user.
        /// </summary>
        private void loaddefaultgenjur()
        {
            dtTanggalTrans.Value = DateTime.Now;
            _idGenjur = FirebirdAccess.GetTableNoindex("GENJUR");
            _idPenjualan = FirebirdAccess.GetTableNoindex("PENJUALAN");
            txtKeterangan.Text = "Penjualan POS";
            txtDept.Tag = Variables.DefaultDept;
            txtDept.Text = Variables.DefaultDeptName;
            dtTanggalTrans.Value = DateTime.Now;
            lbHeader.Tag = Variables.AppUserID;
            txtNoRef.Text = defaultNoref;
        }

        /// <summary>
        /// Puts the form and POSVar into the state of a new empty sale. It is called on open and
        /// after each cancel, and it always ends with _isDataPending false and jumlahExecute 0.
        /// </summary>
        private void LoadDefaultValue()
        {
            loaddefaultgenjur();
            txtPelanggan.Tag = POSVar.IDPelanggan;
            txtPelanggan.Text = POSVar.NamaPelanggan;
            // POSVar fields are static and shared, so payment values from the previous sale are
            // zeroed here, before a new payment starts.
            POSVar.isMultiPeyment = 0;
            POSVar._TotalPenjualan = 0;
            POSVar._TotalBiayaLain = 0;
            POSVar._DiskonPersen = 0;
            POSVar._DiskonNominal = 0;
            POSVar._Bayar = 0;
            POSVar._BayarDengan = 0;
            POSVar._NomorKartu = "";
            POSVar._PemilikKartu = "";
            POSVar._Kembalian = 0;
            POSVar._ChargePersen = 0;
            POSVar._NominalCharge = 0;
            POSVar._AkunCharge = "";
            POSVar._isCetakStruk = false;
            POSVar._NilaiPoinPenjualan = 0;
            POSVar._NominalVoucher = 0;
            POSVar._AkunPembayaran = "";
            POSVar.BayarPiutang = 0;
            POSVar.PosSisaPiutang = 0;
            POSVar.PosBayarPiutang = 0;
            // The vehicle and kilometre panels depend only on whether the marker file exists in
            // the application folder; their values are cleared only when the panels are shown.
            if (File.Exists(Variables.appPath + "\\UseKendaraan.dll"))
            {
                pnlKendaraan.Visible = true;
                pnlKilometer.Visible = true;
                lbHistoryKendaraan.Visible = true;
                txtKendaraan.Tag = null;
                txtKendaraan.Text = "";
                txtKilometer.Tag = null;
                txtKilometer.Text = "";
            }
            else
            {
                pnlKendaraan.Visible = false;
                pnlKilometer.Visible = false;
                lbHistoryKendaraan.Visible = false;
            }
            if (pnlTotalPiutang.Visible)
                lbSisaPiutang.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(MyConvert.ToStr(txtPelanggan.Tag)), 0);
            // The working group values come from the defaults loaded by loadDefaultGolongan. The
            // price-basis field has no default and is set to 0.
            golPelanggan = golPelangganDef;
            golPelanggan2 = golPelanggan2Def;
            golHargaBerdasar = 0;
            discGol = discGolDef;
            _isDataPending = false;
            dgvItemPenjualan.Rows.Clear();
            dgvSerial.Rows.Clear();
            lbTotalItem.Text = "Total Item = " + dgvItemPenjualan.Rows.Count.ToString();
            txtTotalPenjualan.Text = "0";
            txtBiayaLain.Text = MyFunction.FormatCurr(0);
            txtDiskonPersen.Text = MyFunction.FormatCurr(0);
            txtDiskonNominal.Text = MyFunction.FormatCurr(0);
            lbTotal.Text = MyFunction.FormatCurr(0);
            txtSubTotal.Text = MyFunction.FormatCurr(0);
            txtBayar.Text = MyFunction.FormatCurr(0);
            txtTotalPajak.Text = MyFunction.FormatCurr(0);
            lbTotalText.Text = "TOTAL";
            cbBayarDengan.SelectedIndex = 0;
            cbTunai.Checked = true;
            txtSalesman.Tag = null;
            txtSalesman.Text = "";
            // Prescription fields are reset only in the APOTEK edition, and a marker file decides
            // whether prescription use starts checked.
            if (MFitur._POSEdition == "APOTEK")
            {
                if (File.Exists(Variables.appPath + "\\isresep.dll"))
                    cbGunakanResep.Checked = true;
                else
                    cbGunakanResep.Checked = false;
                txtJumlahR.Text = "";
                txtNoResep.Text = "";
                txtNoRM.Text = "";
                txtTelpPasien.Text = "";
                txtAlamatPasien.Text = "";
                txtDokterNama.Text = "";
                txtDokterNama.Tag = null;
                txtDokterKomisiPersen.Text = "";
                txtDokterKomisiNominal.Text = "";
                txtRuanganNama.Text = "";
                txtRuanganNama.Tag = "";
                txtRuanganKomisiPersen.Text = "";
                txtRuanganKomisiNominal.Text = "";
            }
            txtItemScan.Focus();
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
            if (UseCustomerDisplay)
            {
                string padLine1 = "";
                string poleLine1 = iniSetupApp.IniReadValue("POS", "POS_PoleLine1");
                string line2 = "";
                string poleTampil = iniSetupApp.IniReadValue("POS", "POS_PoleTampilkan");
                int tampilMode = MyConvert.ToInt32(poleTampil);
                if (tampilMode == 0)
                    poleTampil = lbTotal.Text;
                else if (tampilMode == 1)
                    poleTampil = "Jumlah x Harga";
                else if (tampilMode == 2)
                    poleTampil = "Kode Barang";
                else if (tampilMode == 3)
                    poleTampil = "Nama Barang";

                int panjangLine1 = poleLine1.Length;
                for (int i = 0; i < 20 - panjangLine1; i++)
                    padLine1 += " ";
                padLine1 = poleLine1 + padLine1;

                int panjangLine2 = poleTampil.Length;
                for (int i = 0; i < 20 - panjangLine2; i++)
                    line2 += " ";
                line2 += poleTampil;

                UpdatePoleDisplay(padLine1, line2);
            }
            jumlahExecute = 0;
        }

        private void LoadDataPembantu()
        {
        }
    }
}
