/*
 * Saves a point-of-sale sale from the form's controls and the shared POSVar state, then optionally
 * prints its receipt. SimpanTransaksi works out the totals and accounts, then builds a list of
 * "target|field='value'::field='value'" strings for the journal header, the sale header, the line
 * items and the serial numbers. It hands that list to MyFunction.PostingTransaksi, as
 * "simpanpenjualan" for a new sale or "updatepenjualan" plus an "id|" entry for an edited one. For
 * a pending sale, a Firebird script first deletes the rows already stored under _idGenjur, and the
 * post happens only if that script succeeds. After a successful post it updates vehicle mileage
 * and customer points (each only when a given DLL file sits in the application folder), writes
 * payment-split rows and journal lines, and prints. EscapeSqlLiteral doubles single quotes in
 * every free-text value spliced into SQL or parameter text.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using FastReport.Utils;
using Newtonsoft.Json;
using Telerik.WinControls.UI;
using MyComponents;

#endregion

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling each single
        /// quote, so it's becomes it''s and the quote cannot end the literal early. A null input
        /// returns an empty string, so callers always get text to concatenate and never a null
        /// reference.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true once the sale has been posted, whether or not printing then succeeded. It
        /// returns false when posting fails, when the user declines a retry, when the pending
        /// cleanup script fails, when the receipt printer cannot be opened, when the follow-up
        /// journal posting fails, or when any exception escapes. isCetakStruk turns receipt
        /// printing on or off. dgvMultiPayment is read only when POSVar.isMultiPeyment is 1.
        /// </summary>
        public bool SimpanTransaksi(bool isCetakStruk, DataGridView dgvMultiPayment)
        {
            // Every exception not caught by the inner printing blocks ends up in the catch at the
            // bottom. That includes database helper errors and failed control conversions; the
            // catch shows the message and returns false.
            try
            {
                string noRef = txtNoRef.Text;
                // The reference box shows the defaultNoref placeholder when the user typed
                // nothing, and that placeholder is stored as an empty reference rather than as a
                // real number.
                if (noRef == defaultNoref) noRef = "";
                string keterangan = txtKeterangan.Text;
                // The transaction date comes from the date picker, while the delivery date below
                // always takes the current clock time. MyConvert.ToValDate produces both strings
                // in the same format, and they are spliced into the parameter strings unescaped.
                string tanggal = MyConvert.ToValDate(dtTanggalTrans.Value);
                const int kelTrans = 1;
                string tglPengiriman = MyConvert.ToValDate(DateTime.Now);
                string deptId = MyConvert.ToStr(txtDept.Tag);
                // The user who first entered the sale is kept on lbHeader.Tag. The editing user is
                // recorded only when _isEdited is set.
                string userInput = MyConvert.ToStr(lbHeader.Tag);
                string userEdit = "";
                // isedited is written as the letter T or F. userEdit stays empty for a new sale,
                // so a first save never records an editor.
                string isEdited = "F";
                if (_isEdited)
                {
                    isEdited = "T";
                    userEdit = Variables.AppUserID;
                }
                // Both discount settings are whole numbers read from the program setup each time a
                // sale is saved. They are stored unchanged in diskon_dalam and diskon_per on the
                // sale header.
                int discDalam = SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam");
                int discPer = SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer");
                // The payment amounts, card data, discounts, extra costs, points and voucher all
                // come from static POSVar fields, so these must be filled for the current sale
                // before this method runs. bayar and bayarInput both take _Bayar.
                double bayar = POSVar._Bayar;
                double bayarDengan = POSVar._BayarDengan;
                string nomorKartu = POSVar._NomorKartu;
                string pemilikKartu = POSVar._PemilikKartu;
                double discPersen = POSVar._DiskonPersen;
                double discNominal = POSVar._DiskonNominal;
                double bayarInput = POSVar._Bayar;
                double totalBiayaLain = POSVar._TotalBiayaLain;
                double nilaiPoinPenjualan = POSVar._NilaiPoinPenjualan;
                double nominalVoucher = POSVar._NominalVoucher;

                // akunKas becomes the sale's akunpenjualan. It starts as the chosen payment
                // account and is switched to the receivables account below for a non-cash sale.
                // akunUM keeps the payment account in every case.
                string akunKas = POSVar._AkunPembayaran;
                string akunOngkirJual = AkunPenting.AkunOngkosKirimPenjualan;
                string akunDiscJual = AkunPenting.AkunDiskonPenjualan;
                string akunUM = POSVar._AkunPembayaran;

                if (!cbTunai.Checked) akunKas = AkunPenting.AkunPiutangUsaha;

                if (Fitur.isHotelEdition)
                {
                    if (cbTunai.Checked)
                    {
                        if (POSVar._BayarDengan == 0)
                            akunKas = SetupProgram.GetStrValueSetupProgram("POS_AkunTunai");
                        else
                            akunKas = AkunPenting.AkunHotelKasCheckin;
                    }
                    else
                    {
                        akunKas = AkunPenting.AkunPiutangUsaha;
                    }
                }
                var akunCharge = POSVar._AkunCharge;
                var nilaiCharge = POSVar._NominalCharge;
                int tipeTrans = _KelompokTrans;
                // If no payment term is selected, SelectedValue is null and ToString throws. The
                // outer catch then shows the error and the save returns false before anything is
                // written.
                string TOP = cbTOP.SelectedValue.ToString();
                string idCustomer = MyConvert.ToStr(txtPelanggan.Tag);
                // istunai is stored as 1 for a cash sale and 0 for a credit sale, mirroring the
                // cbTunai check box.
                int isTunai = 1;
                if (!cbTunai.Checked) isTunai = 0;
                string idSalesman = MyConvert.ToStr(txtSalesman.Tag);
                double totPajak = TotalPajak;
                double totSvc = TotalService;
                string idRuang = POSVar._idRoom;
                double totTuslah = TotalTuslah;
                double totEmbal = TotalEmbalase;
                double grandTotal = 0;
                int isHargaJualIncTaxService = 0;
                // When selling prices already include tax and service, those two totals are not
                // added again. For example, with a subtotal of 100000, extra costs of 5000, tax of
                // 10000, service of 5000 and a discount of 2000, the inclusive mode gives 103000
                // and the exclusive mode gives 118000.
                if (this.isHargaJualIncTaxService)
                {
                    isHargaJualIncTaxService = 1;
                    grandTotal = TotalSubPenjualan + totalBiayaLain - discNominal;
                }
                else
                {
                    grandTotal = TotalSubPenjualan + totalBiayaLain + totPajak + totSvc - discNominal;
                }
                double nKomisiDokter = 0d;
                string akunKomisiDokter = "";

                // When the doctor panel is visible, the doctor's commission is added on top of the
                // grand total, so the stored total_penjualan includes it.
                if (pnlDokterHeader.Visible)
                {
                    double totPenj = MyConvert.ToDouble(grandTotal);
                    string idDokter = MyConvert.ToStr(txtDokterNama.Tag);
                    // The selected card's ISTAMBAHKANKOMISISALES flag decides whether the nominal
                    // commission is recomputed from the percentage. Any other value keeps whatever
                    // nominal the user typed.
                    var isTambahkanKecGrandTotal = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISTAMBAHKANKOMISISALES from cards where noindex='" + EscapeSqlLiteral(idDokter) + "'", "ISTAMBAHKANKOMISISALES"));

                    // The recomputed nominal is the percentage of TotalSubPenjualan, not of the
                    // grand total. For example, 5 percent of a 200000 subtotal gives 10000, which
                    // is written back to the box in currency format and parsed again on the next
                    // lines.
                    if (isTambahkanKecGrandTotal == 1)
                        txtDokterKomisiNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDokterKomisiPersen.Text) / 100 * TotalSubPenjualan);

                    // totPenj is the grand total from above, so with a 118000 total and a 10000
                    // commission the new grand total is 128000. The addition happens whether or
                    // not the flag recomputed the nominal.
                    grandTotal = totPenj + MyConvert.ToDouble(txtDokterKomisiNominal.Text);
                    nKomisiDokter = MyConvert.ToDouble(txtDokterKomisiNominal.Text);
                    // The account for the doctor's commission is read from the same card row and
                    // stored as apotek_akunkomisidokter on the sale header.
                    akunKomisiDokter = FirebirdAccess.GetFieldResult("select AKUNKOMISISALES from cards where noindex='" + EscapeSqlLiteral(MyConvert.ToStr(txtDokterNama.Tag)) + "'", "AKUNKOMISISALES");
                }

                int isResep = 0;
                if (cbGunakanResep.Checked) isResep = 1;
                // idkendaraan holds a ready SQL fragment: the bare word null when no vehicle is
                // chosen, otherwise the escaped id in quotes. It is spliced without surrounding
                // quotes below, so the database receives a real null rather than the text null.
                string idkendaraan = "null";
                if (MyConvert.ToStr(txtKendaraan.Tag) != "")
                {
                    idkendaraan = "'" + EscapeSqlLiteral(MyConvert.ToStr(txtKendaraan.Tag)) + "'";
                }

                // Each entry names a target before the bar and lists field='value' pairs separated
                // by double colons. Entries are added in the order journal header, sale header,
                // line items, serials, and for an edit a final id entry, and PostingTransaksi
                // receives them in that order.
                var controlParameter = new List<string>();
                // The journal header is written with isposted 1 and ispending 0. A sale saved here
                // therefore leaves the pending state even when it was loaded as pending.
                controlParameter.Add("genjur|noindex='" + _idGenjur + "'::keltrans='2'::deptid='" + EscapeSqlLiteral(deptId) + "'::tanggal='" + tanggal + "'::noref='" + EscapeSqlLiteral(noRef) + "'::keterangan='" + EscapeSqlLiteral(keterangan) + "'::isedited='" + isEdited + "'::userinput='" + EscapeSqlLiteral(userInput) + "'::useredit='" + EscapeSqlLiteral(userEdit) + "'::isposted='1'::ispending='0'");

                // nojurnal links the sale header to the journal header written above, both using
                // _idGenjur. Numbers are concatenated with the current culture's formatting.
                // idkendaraan, km_terakhir, ispos and ishargajualinctax are written without
                // quotes, unlike the other fields.
                controlParameter.Add("penjualan|noindex='" + _idPenjualan + "'::nojurnal='" + _idGenjur + "'::idcustomer='" + EscapeSqlLiteral(idCustomer) + "'::istunai='" + isTunai + "'::orderclose='0'::tglpengantaran='" +
                                     tglPengiriman + "'::shipvia='1-1'::gudang='" + Variables.DefaultGudang + "'::tipepenjualan='" + tipeTrans + "'::top='" + TOP + "'::total_penjualan='" + grandTotal +
                                     "'::total_biaya='" + totalBiayaLain + "'::diskon_persen='" + discPersen + "'::diskon_nominal='" + discNominal + "'::total_uangmuka='" + bayar +
                                     "'::total_pajak='" + totPajak + "'::akunpenjualan='" + akunKas + "'::akunbiaya='" + akunOngkirJual + "'::akundiskon='" + akunDiscJual +
                                     "'::akunuangmuka='" + akunUM + "'::idsalesman='" + EscapeSqlLiteral(idSalesman) + "'::diskon_dalam='" + discDalam + "'::diskon_per='" + discPer + "'::pos_jumlahbayar='" + bayar +
                                     "'::pos_bayardengan='" + bayarDengan + "'::pos_nomorkartu='" + EscapeSqlLiteral(nomorKartu) + "'::pos_pemilikkartu='" + EscapeSqlLiteral(pemilikKartu) + "'::apotek_totaltuslah='" +
                                     totTuslah + "'::apotek_totalembalase='" + totEmbal + "'::apotek_iddokter='" + EscapeSqlLiteral(MyConvert.ToStr(txtDokterNama.Tag)) + "'::apotek_dokterpersen='" +
                                     MyConvert.ToDouble(txtDokterKomisiPersen.Text) + "'::apotek_dokternominal='" + MyConvert.ToDouble(txtDokterKomisiNominal.Text) + "'::apotek_idruangan='" +
                                     EscapeSqlLiteral(MyConvert.ToStr(txtRuanganNama.Tag)) + "'::apotek_ruanganpersen='" + MyConvert.ToDouble(txtRuanganKomisiPersen.Text) + "'::apotek_ruangannominal='" +
                                     MyConvert.ToDouble(txtRuanganKomisiNominal.Text) + "'::apotek_akuntuslah='" + AkunPenting.AkunApotekTuslah + "'::apotek_akunembalase='" +
                                     AkunPenting.AkunApotekEmbalase + "'::apotek_akunkomisidokter='" + EscapeSqlLiteral(akunKomisiDokter) + "'::apotek_resepno='" + EscapeSqlLiteral(txtNoResep.Text) + "'::apotek_isresep='" + isResep +
                                     "'::apotek_norm='" + EscapeSqlLiteral(txtNoRM.Text) + "'::pos_nilaipoin='" + nilaiPoinPenjualan + "'::pos_nominalvoucher='" + nominalVoucher + "'::total_service='" + totSvc +
                                     "'::apotek_telppasien='" + EscapeSqlLiteral(txtTelpPasien.Text) + "'::apotek_alamatpasien='" + EscapeSqlLiteral(txtAlamatPasien.Text) + "'::isjasa='0'::idkendaraan=" + idkendaraan +
                                     "::km_terakhir=" + MyConvert.ToInt32(txtKilometer.Text) + "::pos_sisapiutang='" + POSVar.PosSisaPiutang + "'::pos_bayarpiutang='" + POSVar.BayarPiutang +
                                     "'::ismultipayment='" + POSVar.isMultiPeyment + "'::ispos=1::ishargajualinctax=" + isHargaJualIncTaxService);

                // The line-item entry comes ready-made from getSqlPenjualanDetail.
                controlParameter.Add(getSqlPenjualanDetail());
                string serial = "";
                // Every serial pair ends with a double dash, including the last one. An empty
                // serial grid therefore still adds the entry with nothing after the bar.
                foreach (DataGridViewRow r in dgvSerial.Rows)
                    serial += "kodebarang='" + EscapeSqlLiteral(MyConvert.ToStr(r.Cells["IDBARANG"].Value)) + "'::serial='" + EscapeSqlLiteral(MyConvert.ToStr(r.Cells["SERIAL"].Value)) + "'--";
                controlParameter.Add("serial_keluar|" + serial);

                // A pending sale already has rows in the database under _idGenjur, so they are
                // removed first and the sale is posted again under the same journal id.
                if (_isDataPending)
                {
                    // The order matters. Line items are deleted through a subquery on penjualan,
                    // which finds nothing once penjualan is gone. Serial rows tied to this journal
                    // have their columns nulled rather than deleted. The sale header and then the
                    // journal header are removed last.
                    string query = "delete from penjualan_detail where indexpenjualan = (select noindex from penjualan where nojurnal = '" + _idGenjur + "'); " +
                                   "Update Serial_Masuk set nojurnalin=null, indexitemin=null, kodebarang=null, serial_masuk=null, gudang=null, isterjual=null, nojurnalout=null, indexitemout=null " +
                                   "where nojurnalin='" + _idGenjur + "'; " +
                                   "Update History_Serial set kodebarang=null,serial=null,gudang=null,nojurnalin=null,indexitemin=null,nojurnalout=null,indexitemout=null,isterjual=null,isorder=null,isretur=null,ISTRANSFERGUDANG=null,gudangasal=null where nojurnalin='" + _idGenjur + "'; " +
                                   "delete from penjualan where nojurnal = '" + _idGenjur + "'; " +
                                   "delete from genjur where noindex = '" + _idGenjur + "'; ";
                    // Posting runs only if the whole cleanup script reports success. Otherwise the
                    // branch at the bottom shows an error and returns false without posting.
                    if (FirebirdAccess.RunSQLScript(query))
                    {
                        if (_isEdited)
                        {
                            // The id entry tells the update call which journal to replace. It is
                            // added only on the edit path, after the four standard entries.
                            controlParameter.Add("id|'" + _idGenjur + "'");
                            // On failure, a non-empty Variables.ResponseRest means the server
                            // answered with a message, and the method returns false without
                            // asking. An empty response offers a retry instead.
                            if (!MyFunction.PostingTransaksi("updatepenjualan", controlParameter, 0))
                            {
                                string msg = Variables.ResponseRest;
                                if (msg.Equals(""))
                                {
                                    msg = "Gagal Menyimpan Transaksi, Ulangi Proses Simpan Transaksi?";
                                    if (MessageBox.Show(msg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // A retry re-runs the whole method, re-reading every
                                        // control and POSVar value and rebuilding the parameter
                                        // list. Each further failure with an empty response asks
                                        // again, so every Yes adds one more nested call.
                                        return SimpanTransaksi(isCetakStruk, dgvMultiPayment);
                                    }

                                    else
                                    {
                                        msg = "Terjadi Kesalahan Saat Menyimpan Transaksi, Ulangi Transksi Anda.";
                                        MessageBox.Show(msg, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return false;
                                    }
                                }
                                else return false;
                            }
                            else
                            {
                                // The vehicle step runs only when UseKendaraan.dll exists in the
                                // application folder, and only writes when a vehicle is chosen. It
                                // sets the vehicle's last mileage and the sale header's vehicle
                                // and mileage, matched by nojurnal.
                                if (File.Exists(Variables.appPath + "\\UseKendaraan.dll"))
                                {
                                    idkendaraan = "null";
                                    if (MyConvert.ToStr(txtKendaraan.Tag) != "") idkendaraan = "'" + EscapeSqlLiteral(MyConvert.ToStr(txtKendaraan.Tag)) + "'";
                                    // The old mileage is read from the kilometre box's Tag, while
                                    // the value written to both tables comes from the box's text.
                                    var kmLama = MyConvert.ToInt32(txtKilometer.Tag);
                                    var kmTerakhir = MyConvert.ToInt32(txtKilometer.Text);
                                    if (MyConvert.ToStr(txtKendaraan.Tag) != "")
                                    {
                                        string sql = "update kendaraan set km_terakhir = " + kmTerakhir + " where noindex = '" + EscapeSqlLiteral(MyConvert.ToStr(txtKendaraan.Tag)) + "'; " +
                                                     "update penjualan set idkendaraan = " + idkendaraan + ", km_terakhir = " + kmTerakhir + " where nojurnal = '" + _idGenjur + "';";
                                        FirebirdAccess.RunSQLScript(sql);
                                    }
                                }
                                // The points step runs only when usepoinpenjualan.dll exists in
                                // the application folder. It updates the customer card found by
                                // idCustomer.
                                if (File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
                                {
                                    string idcards = idCustomer;

                                    // The check on nilaiPoin keeps the division from using a zero
                                    // divisor. When it is not positive, no points are written.
                                    if (nilaiPoin > 0)
                                    {
                                        // Points are the whole part of TotalBelanjaPoin divided by
                                        // nilaiPoin, so 125000 spent at 10000 per point gives 12.
                                        // That is added to jumlahPoinOld and written as an
                                        // absolute value, replacing what the card held.
                                        int totpoin = (int)(TotalBelanjaPoin / nilaiPoin);
                                        int totPoinAkhir = jumlahPoinOld + totpoin;
                                        FirebirdAccess.RunQuery("Update Cards set JUMLAHPOIN=" + totPoinAkhir + " where noindex = '" + EscapeSqlLiteral(idcards) + "'");
                                    }
                                }
                                // In multi-payment mode every grid row with a positive amount adds
                                // one payment-split row and a balancing pair of journal lines. The
                                // pair debits the row's account and credits POSVar._AkunPembayaran
                                // for the same amount.
                                if (POSVar.isMultiPeyment == 1)
                                {
                                    // The journal period uses the transaction date from the
                                    // picker, and the year and month are written alongside it.
                                    int tahunBulan = Accounting.GetTahunBulan(dtTanggalTrans.Value.Year, dtTanggalTrans.Value.Month);
                                    string sqlQuery = "";
                                    string sqlJurnal = "";
                                    string idGenjur = _idGenjur;
                                    for (int i = 0; i < dgvMultiPayment.Rows.Count; i++)
                                    {
                                        int idBayarDengan = MyConvert.ToInt32(dgvMultiPayment["NOINDEX", i].Value);
                                        string akunKasMulti = MyConvert.ToStr(dgvMultiPayment["AKUN_PEMBAYARAN", i].Value);
                                        double nilaiBayarDengan = MyConvert.ToDouble(dgvMultiPayment["JUMLAH", i].Value);
                                        // A row with no payment account falls back to the
                                        // cash-sales account, so its journal debit always has an
                                        // account code.
                                        if (akunKasMulti == "") akunKasMulti = AkunPenting.AkunPenjualanTunai;
                                        // Rows of zero or less are skipped. Rows of 50000, 30000
                                        // and 0 give two payment rows and four journal lines.
                                        if (nilaiBayarDengan > 0)
                                        {
                                            sqlQuery += "insert into PENJUALAN_MULTI_BAYAR(NOJURNAL, IDPOS_BAYARDENGAN, AKUN_BAYARDENGAN, JUMLAH) VALUES ( '" + idGenjur + "', " + idBayarDengan + ", '" + EscapeSqlLiteral(akunKasMulti) + "', " + nilaiBayarDengan + "); ";
                                            sqlJurnal += "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + idGenjur + "','" + EscapeSqlLiteral(akunKasMulti) + "', " + Variables.DefaultDept + ", " + nilaiBayarDengan + ", 0, " + dtTanggalTrans.Value.Year + ", " + dtTanggalTrans.Value.Month + ", " + tahunBulan + "); " +
                                                         "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + idGenjur + "','" + POSVar._AkunPembayaran + "', " + Variables.DefaultDept + ", 0, " + nilaiBayarDengan + ", " + dtTanggalTrans.Value.Year + ", " + dtTanggalTrans.Value.Month + ", " + tahunBulan + "); ";
                                        }
                                    }
                                    // The script and the follow-up posting run only if at least
                                    // one row was positive. Payment rows and journal lines go out
                                    // in one script, payment rows first.
                                    if (sqlQuery != "")
                                    {
                                        FirebirdAccess.RunSQLScript(sqlQuery + sqlJurnal);
                                        // postingjurnal2 takes the journal id rather than the
                                        // parameter list. If it fails, the server response is
                                        // shown and false is returned, although the sale itself
                                        // has already been posted.
                                        if (!MyFunction.PostingTransaksi("postingjurnal2", idGenjur, 0))
                                        {
                                            MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without multi-payment, a single payment-split row is written
                                    // for the whole grand total. It uses the payment method chosen
                                    // in cbBayarDengan and the cash-sales account, and no extra
                                    // journal lines are added here.
                                    int tahunBulan = Accounting.GetTahunBulan(DateTime.Now.Year, DateTime.Now.Month);
                                    string sqlQuery = "";
                                    string idGenjur = _idGenjur;
                                    int idBayarDengan = MyConvert.ToInt32(cbBayarDengan.SelectedValue);
                                    string akunKasMulti = AkunPenting.AkunPenjualanTunai;
                                    // The recorded amount is grandTotal, not the amount the
                                    // customer tendered in POSVar._Bayar.
                                    double nilaiBayarDengan = grandTotal;
                                    sqlQuery += "insert into PENJUALAN_MULTI_BAYAR(NOJURNAL, IDPOS_BAYARDENGAN, AKUN_BAYARDENGAN, JUMLAH) VALUES ( '" + idGenjur + "', " + idBayarDengan + ", '" + akunKasMulti + "', " + nilaiBayarDengan + "); ";

                                    FirebirdAccess.RunSQLScript(sqlQuery);
                                }
                                // Printing happens only after the sale and its follow-up rows are
                                // saved. Errors inside it are shown and the method still returns
                                // true, except when the receipt printer cannot be opened.
                                if (isCetakStruk)
                                {
                                    try
                                    {
                                        Debug.DebugTime("Cetak Struk Start");
                                        string filename = "";
                                        // A new report form is created as a maximized child of the
                                        // main form for each receipt. It is never shown and is
                                        // disposed in the finally block.
                                        frm.Reports = new ObsaRix.frmReports();
                                        frm.Reports.MdiParent = frm.MainForm;
                                        frm.Reports.WindowState = FormWindowState.Maximized;
                                        Debug.DebugTime("Cetak Struk - 1");
                                        // A cash sale uses the template named by POS_FileStruk, or
                                        // Struk Penjualan.frx when that setting is empty. A credit
                                        // sale always uses the credit template. All templates are
                                        // looked up under Laporan_json\POS in the application
                                        // folder.
                                        if (cbTunai.Checked)
                                        {
                                            if (iniSetupApp.IniReadValue("POS", "POS_FileStruk") == "")
                                                filename = Variables.appPath + "\\Laporan_json\\POS\\" + "Struk Penjualan.frx";
                                            else filename = Variables.appPath + "\\Laporan_json\\POS\\" + iniSetupApp.IniReadValue("POS", "POS_FileStruk");
                                        }
                                        else
                                        {
                                            filename = Variables.appPath + "\\Laporan_json\\POS\\" + "Struk Penjualan - Kredit.frx";
                                        }
                                        // The shared VariableReport fields receive this journal id
                                        // and template path before the template is loaded, so any
                                        // code reading them sees the current receipt.
                                        VariableReport.IDGenjurReport = _idGenjur;
                                        VariableReport.FileNameReport = filename;
                                        frm.Reports.report1.Load(filename);
                                        Debug.DebugTime("Cetak Struk - 2");
                                        Debug.DebugTime("Cetak Struk - 3");
                                        // The NOJURNAL report parameter restricts the receipt to
                                        // this sale's journal.
                                        frm.Reports.report1.SetParameterValue("NOJURNAL", _idGenjur);
                                        Debug.DebugTime("Cetak Struk - 4");
                                        // Turning off the progress window and the print dialog
                                        // lets the receipt go straight to the printer with no user
                                        // step.
                                        frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                                        frm.Reports.report1.PrintSettings.ShowDialog = false;
                                        Debug.DebugTime("Cetak Struk - 5");
                                        // Dot-matrix printing is chosen when POS_DotMatrixPrinter
                                        // is exactly 1. Continuous-form paper is then handled by
                                        // CetakFaktur with the journal id and template; otherwise
                                        // the receipt goes out as plain text.
                                        if (iniSetupApp.IniReadValue("POS", "POS_DotMatrixPrinter") == "1")
                                        {
                                            if (iniSetupApp.IniReadValue("POS", "POS_ContinuousForm") == "1")
                                            {
                                                CetakFaktur(_idGenjur, filename);
                                            }
                                            else
                                            {
                                                // The report is prepared first, then exported to
                                                // plain text with frame characters, no page breaks
                                                // and no empty lines. The printer name comes from
                                                // POS_Printer, and the scale comes from the
                                                // SCALA_CETAK section of a separate ini source.
                                                frm.Reports.report1.Prepare();
                                                var printerType = new FastReport.Export.Text.TextExportPrinterType();
                                                printerType.Name = iniSetupApp.IniReadValue("POS", "POS_Printer");
                                                var txtExport = new MemoryStream();
                                                var texto = new FastReport.Export.Text.TextExport();
                                                texto.PrinterTypes.Add(printerType);
                                                texto.PrinterType = 1;
                                                texto.PrinterName = iniSetupApp.IniReadValue("POS", "POS_Printer");
                                                texto.TextFrames = true;
                                                texto.PageBreaks = false;
                                                texto.ShowProgress = false;
                                                texto.EmptyLines = false;
                                                float ScaleX = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleX"));
                                                float ScaleY = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleY"));
                                                texto.ScaleX = ScaleX;
                                                texto.ScaleY = ScaleY;
                                                // PrintAfterExport is off because the exported file
                                                // is sent line by line through MyPrinter below.
                                                texto.PrintAfterExport = false;
                                                // The export always overwrites the same struk.txt
                                                // under appDataPath, and the reader below opens that
                                                // file.
                                                texto.Export(frm.Reports.report1, appDataPath + "\\Bravivia Accounting\\" + "\\struk.txt");
                                                try
                                                {
                                                    // If the printer does not open, the method returns
                                                    // false even though the sale was saved. The using
                                                    // block still disposes the reader on that return.
                                                    using (var file = new StreamReader(appDataPath + "\\Bravivia Accounting\\" + "\\struk.txt"))
                                                    {
                                                        if (MyPrinter.Open("Test Page") == false) //Wait for printing ready
                                                        {
                                                            MessageBox.Show("Struk Tidak Dapat di Cetak");
                                                            return false;
                                                        }
                                                        string line;
                                                        while ((line = file.ReadLine()) != null)
                                                        {
                                                            MyPrinter.Print(line + Environment.NewLine);
                                                        }
                                                        // POS_JarakFooter sets how many blank lines are fed
                                                        // after the receipt. A value of zero or less feeds
                                                        // none.
                                                        int jarak = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                                                        for (int i = 0; i < jarak; i++)
                                                        {
                                                            MyPrinter.Print(Environment.NewLine);
                                                        }
                                                        MyPrinter.Close();
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // A failure reading the text file or sending it to
                                                    // the printer shows two message boxes, and the save
                                                    // still returns true.
                                                    MessageBox.Show("The file could not be read:");
                                                    MessageBox.Show(ex.Message);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Without dot-matrix mode the report is printed
                                            // directly by the reporting engine. Blank footer lines
                                            // are then sent through MyPrinter and MyPrinter is
                                            // closed.
                                            frm.Reports.report1.Print();
                                            int jarak = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                                            for (int i = 0; i < jarak; i++)
                                            {
                                                MyPrinter.Print(Environment.NewLine);
                                            }
                                            MyPrinter.Close();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any other printing error is only shown, and the saved
                                        // sale is kept.
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {
                                        // The report form is always disposed, whether printing
                                        // succeeded, failed or returned early.
                                        frm.Reports.Dispose();
                                        Debug.DebugTime("Cetak Struk End");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This is the pending path for a sale that was not edited. It posts as
                            // a new sale with no id entry, after the cleanup above has removed the
                            // old rows.
                            if (!MyFunction.PostingTransaksi("simpanpenjualan", controlParameter, 0))
                            {
                                // A non-empty server message ends the save with false. Only an
                                // empty response leads to the retry question.
                                string msg = Variables.ResponseRest;
                                if (msg.Equals(""))
                                {
                                    msg = "Gagal Menyimpan Transaksi, Ulangi Proses Simpan Transaksi?";
                                    if (MessageBox.Show(msg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // Saying Yes runs the full save again from the start,
                                        // including the pending cleanup, because _isDataPending is
                                        // unchanged.
                                        return SimpanTransaksi(isCetakStruk, dgvMultiPayment);
                                    }
                                    else
                                    {
                                        msg = "Terjadi Kesalahan Saat Menyimpan Transaksi, Ulangi Transksi Anda.";
                                        MessageBox.Show(msg, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return false;
                                    }
                                }
                                else return false;
                            }
                            else
                            {
                                // The vehicle mileage update is the same as on the edit path, and
                                // it also runs only when UseKendaraan.dll is present.
                                if (File.Exists(Variables.appPath + "\\UseKendaraan.dll"))
                                {
                                    idkendaraan = "null";
                                    if (MyConvert.ToStr(txtKendaraan.Tag) != "") idkendaraan = "'" + EscapeSqlLiteral(MyConvert.ToStr(txtKendaraan.Tag)) + "'";
                                    var kmLama = MyConvert.ToInt32(txtKilometer.Tag);
                                    var kmTerakhir = MyConvert.ToInt32(txtKilometer.Text);
                                    if (MyConvert.ToStr(txtKendaraan.Tag) != "")
                                    {
                                        string sql = "update kendaraan set km_terakhir = " + kmTerakhir + " where noindex = '" + EscapeSqlLiteral(MyConvert.ToStr(txtKendaraan.Tag)) + "'; " +
                                                     "update penjualan set idkendaraan = " + idkendaraan + ", km_terakhir = " + kmTerakhir + " where nojurnal = '" + _idGenjur + "';";
                                        FirebirdAccess.RunSQLScript(sql);
                                    }
                                }
                                // Points are added once for this save. Each retry that succeeds
                                // writes the total computed from jumlahPoinOld again rather than
                                // adding on top of an earlier write.
                                if (File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
                                {
                                    string idcards = idCustomer;

                                    if (nilaiPoin > 0)
                                    {
                                        int totpoin = (int)(TotalBelanjaPoin / nilaiPoin);
                                        int totPoinAkhir = jumlahPoinOld + totpoin;
                                        FirebirdAccess.RunQuery("Update Cards set JUMLAHPOIN=" + totPoinAkhir + " where noindex = '" + EscapeSqlLiteral(idcards) + "'");
                                    }
                                }
                                // The payment split follows the same rules as the edit path: only
                                // positive rows, an empty account falls back to cash sales, and
                                // every row gives a debit and a credit journal line.
                                if (POSVar.isMultiPeyment == 1)
                                {
                                    int tahunBulan = Accounting.GetTahunBulan(dtTanggalTrans.Value.Year, dtTanggalTrans.Value.Month);
                                    string sqlQuery = "";
                                    string sqlJurnal = "";
                                    string idGenjur = _idGenjur;
                                    for (int i = 0; i < dgvMultiPayment.Rows.Count; i++)
                                    {
                                        int idBayarDengan = MyConvert.ToInt32(dgvMultiPayment["NOINDEX", i].Value);
                                        string akunKasMulti = MyConvert.ToStr(dgvMultiPayment["AKUN_PEMBAYARAN", i].Value);
                                        double nilaiBayarDengan = MyConvert.ToDouble(dgvMultiPayment["JUMLAH", i].Value);
                                        if (akunKasMulti == "") akunKasMulti = AkunPenting.AkunPenjualanTunai;
                                        if (nilaiBayarDengan > 0)
                                        {
                                            sqlQuery += "insert into PENJUALAN_MULTI_BAYAR(NOJURNAL, IDPOS_BAYARDENGAN, AKUN_BAYARDENGAN, JUMLAH) VALUES ( '" + idGenjur + "', " + idBayarDengan + ", '" + EscapeSqlLiteral(akunKasMulti) + "', " + nilaiBayarDengan + "); ";
                                            sqlJurnal += "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + idGenjur + "','" + EscapeSqlLiteral(akunKasMulti) + "', " + Variables.DefaultDept + ", " + nilaiBayarDengan + ", 0, " + dtTanggalTrans.Value.Year + ", " + dtTanggalTrans.Value.Month + ", " + tahunBulan + "); " +
                                                         "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + idGenjur + "','" + POSVar._AkunPembayaran + "', " + Variables.DefaultDept + ", 0, " + nilaiBayarDengan + ", " + dtTanggalTrans.Value.Year + ", " + dtTanggalTrans.Value.Month + ", " + tahunBulan + "); ";
                                        }
                                    }
                                    if (sqlQuery != "")
                                    {
                                        FirebirdAccess.RunSQLScript(sqlQuery + sqlJurnal);
                                        // A failure here returns false after the sale and its
                                        // payment rows are already stored.
                                        if (!MyFunction.PostingTransaksi("postingjurnal2", idGenjur, 0))
                                        {
                                            MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    // The single-payment period is taken from the current clock,
                                    // not from the transaction date picker.
                                    int tahunBulan = Accounting.GetTahunBulan(DateTime.Now.Year, DateTime.Now.Month);
                                    string sqlQuery = "";
                                    string idGenjur = _idGenjur;
                                    int idBayarDengan = MyConvert.ToInt32(cbBayarDengan.SelectedValue);
                                    string akunKasMulti = AkunPenting.AkunPenjualanTunai;
                                    double nilaiBayarDengan = grandTotal;
                                    sqlQuery += "insert into PENJUALAN_MULTI_BAYAR(NOJURNAL, IDPOS_BAYARDENGAN, AKUN_BAYARDENGAN, JUMLAH) VALUES ( '" + idGenjur + "', " + idBayarDengan + ", '" + akunKasMulti + "', " + nilaiBayarDengan + "); ";

                                    FirebirdAccess.RunSQLScript(sqlQuery);
                                }
                                // Receipt printing in this branch picks its template and printer
                                // the same way as the edit path, including the dot-matrix and
                                // footer settings.
                                if (isCetakStruk)
                                {
                                    try
                                    {
                                        Debug.DebugTime("Cetak Struk Start");
                                        string filename = "";
                                        frm.Reports = new ObsaRix.frmReports();
                                        frm.Reports.MdiParent = frm.MainForm;
                                        frm.Reports.WindowState = FormWindowState.Maximized;
                                        Debug.DebugTime("Cetak Struk - 1");
                                        if (cbTunai.Checked)
                                        {
                                            if (iniSetupApp.IniReadValue("POS", "POS_FileStruk") == "")
                                                filename = Variables.appPath + "\\Laporan_json\\POS\\" + "Struk Penjualan.frx";
                                            else filename = Variables.appPath + "\\Laporan_json\\POS\\" + iniSetupApp.IniReadValue("POS", "POS_FileStruk");
                                        }
                                        else
                                        {
                                            filename = Variables.appPath + "\\Laporan_json\\POS\\" + "Struk Penjualan - Kredit.frx";
                                        }
                                        VariableReport.IDGenjurReport = _idGenjur;
                                        VariableReport.FileNameReport = filename;
                                        frm.Reports.report1.Load(filename);
                                        Debug.DebugTime("Cetak Struk - 2");
                                        Debug.DebugTime("Cetak Struk - 3");
                                        frm.Reports.report1.SetParameterValue("NOJURNAL", _idGenjur);
                                        Debug.DebugTime("Cetak Struk - 4");
                                        frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                                        frm.Reports.report1.PrintSettings.ShowDialog = false;
                                        Debug.DebugTime("Cetak Struk - 5");
                                        if (iniSetupApp.IniReadValue("POS", "POS_DotMatrixPrinter") == "1")
                                        {
                                            if (iniSetupApp.IniReadValue("POS", "POS_ContinuousForm") == "1")
                                            {
                                                // Continuous-form printing on the pending paths goes
                                                // through this form's CetakFaktur.
                                                CetakFaktur(_idGenjur, filename);
                                            }
                                            else
                                            {
                                                frm.Reports.report1.Prepare();
                                                var printerType = new FastReport.Export.Text.TextExportPrinterType();
                                                printerType.Name = iniSetupApp.IniReadValue("POS", "POS_Printer");
                                                var txtExport = new MemoryStream();
                                                var texto = new FastReport.Export.Text.TextExport();
                                                texto.PrinterTypes.Add(printerType);
                                                texto.PrinterType = 1;
                                                texto.PrinterName = iniSetupApp.IniReadValue("POS", "POS_Printer");
                                                texto.TextFrames = true;
                                                texto.PageBreaks = false;
                                                texto.ShowProgress = false;
                                                texto.EmptyLines = false;
                                                float ScaleX = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleX"));
                                                float ScaleY = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleY"));
                                                texto.ScaleX = ScaleX;
                                                texto.ScaleY = ScaleY;
                                                texto.PrintAfterExport = false;
                                                // The text export writes the same struk.txt that
                                                // every receipt uses, replacing the previous
                                                // receipt's text.
                                                texto.Export(frm.Reports.report1, appDataPath + "\\Bravivia Accounting\\" + "\\struk.txt");
                                                try
                                                {
                                                    using (var file = new StreamReader(appDataPath + "\\Bravivia Accounting\\" + "\\struk.txt"))
                                                    {
                                                        if (MyPrinter.Open("Test Page") == false) //Wait for printing ready
                                                        {
                                                            MessageBox.Show("Struk Tidak Dapat di Cetak");
                                                            // Returning here skips the final VariableReport and
                                                            // receivables update after the method's branches.
                                                            return false;
                                                        }
                                                        string line;
                                                        while ((line = file.ReadLine()) != null)
                                                        {
                                                            MyPrinter.Print(line + Environment.NewLine);
                                                        }
                                                        int jarak = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                                                        for (int i = 0; i < jarak; i++)
                                                        {
                                                            MyPrinter.Print(Environment.NewLine);
                                                        }
                                                        MyPrinter.Close();
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    MessageBox.Show("The file could not be read:");
                                                    MessageBox.Show(ex.Message);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The reporting engine prints the receipt itself, and
                                            // MyPrinter only feeds the footer spacing.
                                            frm.Reports.report1.Print();
                                            int jarak = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                                            for (int i = 0; i < jarak; i++)
                                            {
                                                MyPrinter.Print(Environment.NewLine);
                                            }
                                            MyPrinter.Close();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                    finally
                                    {
                                        // Disposing in finally releases the hidden report form
                                        // even when an exception was shown above.
                                        frm.Reports.Dispose();
                                        Debug.DebugTime("Cetak Struk End");
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // The cleanup script failed, so nothing was posted and the old pending
                        // rows may be partly removed. The user is told to repeat the transaction.
                        MessageBox.Show("Terjadi Kesalahan Saat Menyimpan Transaksi, Ulangi Transksi Anda.", "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    // A sale that was not pending is posted directly, with no cleanup script
                    // first. An edited one is sent as an update keyed by _idGenjur.
                    if (_isEdited)
                    {
                        // The id entry is appended after the serial entry, so it is always the
                        // last item the update call receives.
                        controlParameter.Add("id|'" + _idGenjur + "'");
                        // updatepenjualan uses the same parameter list as a new save plus the id
                        // entry, and its failure handling matches the other paths.
                        if (!MyFunction.PostingTransaksi("updatepenjualan", controlParameter, 0))
                        {
                            string msg = Variables.ResponseRest;
                            if (msg.Equals(""))
                            {
                                msg = "Gagal Menyimpan Transaksi, Ulangi Proses Simpan Transaksi?";
                                if (MessageBox.Show(msg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // A retry re-enters the method with the same arguments.
                                    // Because nothing was deleted on this path, the retry starts
                                    // from the same database state.
                                    return SimpanTransaksi(isCetakStruk, dgvMultiPayment);
                                }

                                else
                                {
                                    msg = "Terjadi Kesalahan Saat Menyimpan Transaksi, Ulangi Transksi Anda.";
                                    MessageBox.Show(msg, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                            }
                            else return false;
                        }
                        else
                        {
                            // After a successful update the vehicle and mileage are written again
                            // by nojurnal, overwriting what the posted parameters set.
                            if (File.Exists(Variables.appPath + "\\UseKendaraan.dll"))
                            {
                                idkendaraan = "null";
                                if (MyConvert.ToStr(txtKendaraan.Tag) != "") idkendaraan = "'" + EscapeSqlLiteral(MyConvert.ToStr(txtKendaraan.Tag)) + "'";
                                var kmLama = MyConvert.ToInt32(txtKilometer.Tag);
                                var kmTerakhir = MyConvert.ToInt32(txtKilometer.Text);
                                if (MyConvert.ToStr(txtKendaraan.Tag) != "")
                                {
                                    string sql = "update kendaraan set km_terakhir = " + kmTerakhir + " where noindex = '" + EscapeSqlLiteral(MyConvert.ToStr(txtKendaraan.Tag)) + "'; " +
                                                 "update penjualan set idkendaraan = " + idkendaraan + ", km_terakhir = " + kmTerakhir + " where nojurnal = '" + _idGenjur + "';";
                                    FirebirdAccess.RunSQLScript(sql);
                                }
                            }
                            // Points for an edited sale are recomputed from jumlahPoinOld and
                            // TotalBelanjaPoin and stored as an absolute value on the customer
                            // card.
                            if (File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
                            {
                                string idcards = idCustomer;

                                if (nilaiPoin > 0)
                                {
                                    int totpoin = (int)(TotalBelanjaPoin / nilaiPoin);
                                    int totPoinAkhir = jumlahPoinOld + totpoin;
                                    FirebirdAccess.RunQuery("Update Cards set JUMLAHPOIN=" + totPoinAkhir + " where noindex = '" + EscapeSqlLiteral(idcards) + "'");
                                }
                            }
                            // The multi-payment rows for an edited sale are inserted without
                            // removing earlier payment rows for the same journal on this path.
                            if (POSVar.isMultiPeyment == 1)
                            {
                                // The journal period comes from the transaction date, while the
                                // single-payment branch below takes the current month.
                                int tahunBulan = Accounting.GetTahunBulan(dtTanggalTrans.Value.Year, dtTanggalTrans.Value.Month);
                                string sqlQuery = "";
                                string sqlJurnal = "";
                                string idGenjur = _idGenjur;
                                for (int i = 0; i < dgvMultiPayment.Rows.Count; i++)
                                {
                                    int idBayarDengan = MyConvert.ToInt32(dgvMultiPayment["NOINDEX", i].Value);
                                    string akunKasMulti = MyConvert.ToStr(dgvMultiPayment["AKUN_PEMBAYARAN", i].Value);
                                    double nilaiBayarDengan = MyConvert.ToDouble(dgvMultiPayment["JUMLAH", i].Value);
                                    if (akunKasMulti == "") akunKasMulti = AkunPenting.AkunPenjualanTunai;
                                    if (nilaiBayarDengan > 0)
                                    {
                                        sqlQuery += "insert into PENJUALAN_MULTI_BAYAR(NOJURNAL, IDPOS_BAYARDENGAN, AKUN_BAYARDENGAN, JUMLAH) VALUES ( '" + idGenjur + "', " + idBayarDengan + ", '" + EscapeSqlLiteral(akunKasMulti) + "', " + nilaiBayarDengan + "); ";
                                        sqlJurnal += "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + idGenjur + "','" + EscapeSqlLiteral(akunKasMulti) + "', " + Variables.DefaultDept + ", " + nilaiBayarDengan + ", 0, " + dtTanggalTrans.Value.Year + ", " + dtTanggalTrans.Value.Month + ", " + tahunBulan + "); " +
                                                     "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + idGenjur + "','" + POSVar._AkunPembayaran + "', " + Variables.DefaultDept + ", 0, " + nilaiBayarDengan + ", " + dtTanggalTrans.Value.Year + ", " + dtTanggalTrans.Value.Month + ", " + tahunBulan + "); ";
                                    }
                                }
                                // With no positive payment row, neither the script nor
                                // postingjurnal2 runs, and the method goes on to printing.
                                if (sqlQuery != "")
                                {
                                    FirebirdAccess.RunSQLScript(sqlQuery + sqlJurnal);
                                    if (!MyFunction.PostingTransaksi("postingjurnal2", idGenjur, 0))
                                    {
                                        MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // The single-payment row records grandTotal against the method
                                // chosen in cbBayarDengan.
                                int tahunBulan = Accounting.GetTahunBulan(DateTime.Now.Year, DateTime.Now.Month);
                                string sqlQuery = "";
                                string idGenjur = _idGenjur;
                                int idBayarDengan = MyConvert.ToInt32(cbBayarDengan.SelectedValue);
                                string akunKasMulti = AkunPenting.AkunPenjualanTunai;
                                double nilaiBayarDengan = grandTotal;
                                sqlQuery += "insert into PENJUALAN_MULTI_BAYAR(NOJURNAL, IDPOS_BAYARDENGAN, AKUN_BAYARDENGAN, JUMLAH) VALUES ( '" + idGenjur + "', " + idBayarDengan + ", '" + akunKasMulti + "', " + nilaiBayarDengan + "); ";

                                FirebirdAccess.RunSQLScript(sqlQuery);
                            }
                            // The edit path prints under the same rules as the pending paths,
                            // except for continuous forms.
                            if (isCetakStruk)
                            {
                                try
                                {
                                    Debug.DebugTime("Cetak Struk Start");
                                    string filename = "";
                                    frm.Reports = new ObsaRix.frmReports();
                                    frm.Reports.MdiParent = frm.MainForm;
                                    frm.Reports.WindowState = FormWindowState.Maximized;
                                    Debug.DebugTime("Cetak Struk - 1");
                                    if (cbTunai.Checked)
                                    {
                                        if (iniSetupApp.IniReadValue("POS", "POS_FileStruk") == "")
                                            filename = Variables.appPath + "\\Laporan_json\\POS\\" + "Struk Penjualan.frx";
                                        else filename = Variables.appPath + "\\Laporan_json\\POS\\" + iniSetupApp.IniReadValue("POS", "POS_FileStruk");
                                    }
                                    else
                                    {
                                        filename = Variables.appPath + "\\Laporan_json\\POS\\" + "Struk Penjualan - Kredit.frx";
                                    }
                                    VariableReport.IDGenjurReport = _idGenjur;
                                    VariableReport.FileNameReport = filename;
                                    frm.Reports.report1.Load(filename);
                                    Debug.DebugTime("Cetak Struk - 2");
                                    Debug.DebugTime("Cetak Struk - 3");
                                    frm.Reports.report1.SetParameterValue("NOJURNAL", _idGenjur);
                                    Debug.DebugTime("Cetak Struk - 4");
                                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                                    frm.Reports.report1.PrintSettings.ShowDialog = false;
                                    Debug.DebugTime("Cetak Struk - 5");
                                    if (iniSetupApp.IniReadValue("POS", "POS_DotMatrixPrinter") == "1")
                                    {
                                        if (iniSetupApp.IniReadValue("POS", "POS_ContinuousForm") == "1")
                                        {
                                            // On the non-pending paths, continuous-form receipts
                                            // are printed by frm.FrontData.CetakContinousForm with
                                            // the journal id, the template and true, instead of
                                            // this form's CetakFaktur.
                                            frm.FrontData.CetakContinousForm(_idGenjur, filename, true);
                                        }
                                        else
                                        {
                                            // The report must be prepared before the text export
                                            // can write its pages.
                                            frm.Reports.report1.Prepare();
                                            var printerType = new FastReport.Export.Text.TextExportPrinterType();
                                            printerType.Name = iniSetupApp.IniReadValue("POS", "POS_Printer");
                                            var txtExport = new MemoryStream();
                                            var texto = new FastReport.Export.Text.TextExport();
                                            texto.PrinterTypes.Add(printerType);
                                            texto.PrinterType = 1;
                                            texto.PrinterName = iniSetupApp.IniReadValue("POS", "POS_Printer");
                                            texto.TextFrames = true;
                                            texto.PageBreaks = false;
                                            texto.ShowProgress = false;
                                            texto.EmptyLines = false;
                                            float ScaleX = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleX"));
                                            float ScaleY = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleY"));
                                            texto.ScaleX = ScaleX;
                                            texto.ScaleY = ScaleY;
                                            texto.PrintAfterExport = false;
                                            // The export target is fixed under appDataPath, so the
                                            // reader below always opens the file just written.
                                            texto.Export(frm.Reports.report1, appDataPath + "\\Bravivia Accounting\\" + "\\struk.txt");
                                            try
                                            {
                                                using (var file = new StreamReader(appDataPath + "\\Bravivia Accounting\\" + "\\struk.txt"))
                                                {
                                                    // A printer that cannot be opened ends the save with
                                                    // false after showing a short message, and the
                                                    // footer spacing is not sent.
                                                    if (MyPrinter.Open("Test Page") == false) //Wait for printing ready
                                                    {
                                                        MessageBox.Show("Struk Tidak Dapat di Cetak");
                                                        return false;
                                                    }
                                                    string line;
                                                    while ((line = file.ReadLine()) != null)
                                                    {
                                                        MyPrinter.Print(line + Environment.NewLine);
                                                    }
                                                    // The footer line count is read from the POS section
                                                    // of the setup ini each time a receipt is printed.
                                                    int jarak = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                                                    for (int i = 0; i < jarak; i++)
                                                    {
                                                        MyPrinter.Print(Environment.NewLine);
                                                    }
                                                    MyPrinter.Close();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // Read or print errors here are only reported, and
                                                // control goes on to the finally and then to a true
                                                // result.
                                                MessageBox.Show("The file could not be read:");
                                                MessageBox.Show(ex.Message);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The non-dot-matrix path relies on the report's own print
                                        // settings, with the dialog already turned off above.
                                        frm.Reports.report1.Print();
                                        int jarak = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                                        for (int i = 0; i < jarak; i++)
                                        {
                                            MyPrinter.Print(Environment.NewLine);
                                        }
                                        MyPrinter.Close();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                finally
                                {
                                    // Disposal runs even when the printer-open failure returned
                                    // early from inside the try.
                                    frm.Reports.Dispose();
                                    Debug.DebugTime("Cetak Struk End");
                                }
                            }
                        }
                    }
                    else
                    {
                        // This is the usual path for a new sale: post it directly as
                        // simpanpenjualan with no cleanup and no id entry.
                        if (!MyFunction.PostingTransaksi("simpanpenjualan", controlParameter, 0))
                        {
                            // If the server answered with a message, false is returned without a
                            // retry prompt.
                            string msg = Variables.ResponseRest;
                            if (msg.Equals(""))
                            {
                                msg = "Gagal Menyimpan Transaksi, Ulangi Proses Simpan Transaksi?";
                                if (MessageBox.Show(msg, "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // A retry rebuilds the parameters from the current screen, so
                                    // any change the user made before answering Yes is included.
                                    return SimpanTransaksi(isCetakStruk, dgvMultiPayment);
                                }
                                else
                                {
                                    msg = "Terjadi Kesalahan Saat Menyimpan Transaksi, Ulangi Transksi Anda.";
                                    MessageBox.Show(msg, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                            }
                            else return false;
                        }
                        else
                        {
                            // Vehicle mileage is written only when the vehicle feature DLL is
                            // present and a vehicle is selected.
                            if (File.Exists(Variables.appPath + "\\UseKendaraan.dll"))
                            {
                                idkendaraan = "null";
                                if (MyConvert.ToStr(txtKendaraan.Tag) != "") idkendaraan = "'" + EscapeSqlLiteral(MyConvert.ToStr(txtKendaraan.Tag)) + "'";
                                var kmLama = MyConvert.ToInt32(txtKilometer.Tag);
                                var kmTerakhir = MyConvert.ToInt32(txtKilometer.Text);
                                if (MyConvert.ToStr(txtKendaraan.Tag) != "")
                                {
                                    string sql = "update kendaraan set km_terakhir = " + kmTerakhir + " where noindex = '" + EscapeSqlLiteral(MyConvert.ToStr(txtKendaraan.Tag)) + "'; " +
                                                 "update penjualan set idkendaraan = " + idkendaraan + ", km_terakhir = " + kmTerakhir + " where nojurnal = '" + _idGenjur + "';";
                                    FirebirdAccess.RunSQLScript(sql);
                                }
                            }
                            // Customer points are written only when the points feature DLL is
                            // present and nilaiPoin is positive.
                            if (File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
                            {
                                string idcards = idCustomer;

                                if (nilaiPoin > 0)
                                {
                                    // The cast drops the fractional part, so 99999 spent at 10000
                                    // per point earns 9 points.
                                    int totpoin = (int)(TotalBelanjaPoin / nilaiPoin);
                                    int totPoinAkhir = jumlahPoinOld + totpoin;
                                    FirebirdAccess.RunQuery("Update Cards set JUMLAHPOIN=" + totPoinAkhir + " where noindex = '" + EscapeSqlLiteral(idcards) + "'");
                                }
                            }
                            // With multi-payment on, each positive grid row becomes one payment
                            // row and two equal journal lines, debit on the row's account and
                            // credit on the payment account.
                            if (POSVar.isMultiPeyment == 1)
                            {
                                int tahunBulan = Accounting.GetTahunBulan(dtTanggalTrans.Value.Year, dtTanggalTrans.Value.Month);
                                string sqlQuery = "";
                                string sqlJurnal = "";
                                string idGenjur = _idGenjur;
                                for (int i = 0; i < dgvMultiPayment.Rows.Count; i++)
                                {
                                    int idBayarDengan = MyConvert.ToInt32(dgvMultiPayment["NOINDEX", i].Value);
                                    string akunKasMulti = MyConvert.ToStr(dgvMultiPayment["AKUN_PEMBAYARAN", i].Value);
                                    double nilaiBayarDengan = MyConvert.ToDouble(dgvMultiPayment["JUMLAH", i].Value);
                                    // Rows without an account use the cash-sales account, both in
                                    // the payment row and in the debit line.
                                    if (akunKasMulti == "") akunKasMulti = AkunPenting.AkunPenjualanTunai;
                                    if (nilaiBayarDengan > 0)
                                    {
                                        sqlQuery += "insert into PENJUALAN_MULTI_BAYAR(NOJURNAL, IDPOS_BAYARDENGAN, AKUN_BAYARDENGAN, JUMLAH) VALUES ( '" + idGenjur + "', " + idBayarDengan + ", '" + EscapeSqlLiteral(akunKasMulti) + "', " + nilaiBayarDengan + "); ";
                                        sqlJurnal += "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + idGenjur + "','" + EscapeSqlLiteral(akunKasMulti) + "', " + Variables.DefaultDept + ", " + nilaiBayarDengan + ", 0, " + dtTanggalTrans.Value.Year + ", " + dtTanggalTrans.Value.Month + ", " + tahunBulan + "); " +
                                                     "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + idGenjur + "','" + POSVar._AkunPembayaran + "', " + Variables.DefaultDept + ", 0, " + nilaiBayarDengan + ", " + dtTanggalTrans.Value.Year + ", " + dtTanggalTrans.Value.Month + ", " + tahunBulan + "); ";
                                    }
                                }
                                if (sqlQuery != "")
                                {
                                    // Payment rows and journal lines are sent together as one
                                    // script, then the journal is posted by id.
                                    FirebirdAccess.RunSQLScript(sqlQuery + sqlJurnal);
                                    // A posting failure shows the server response and returns
                                    // false, and no receipt is printed for this sale.
                                    if (!MyFunction.PostingTransaksi("postingjurnal2", idGenjur, 0))
                                    {
                                        MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // Only one payment row is written here, for the full grand total,
                                // under the cash-sales account.
                                int tahunBulan = Accounting.GetTahunBulan(DateTime.Now.Year, DateTime.Now.Month);
                                string sqlQuery = "";
                                string idGenjur = _idGenjur;
                                int idBayarDengan = MyConvert.ToInt32(cbBayarDengan.SelectedValue);
                                string akunKasMulti = AkunPenting.AkunPenjualanTunai;
                                double nilaiBayarDengan = grandTotal;
                                sqlQuery += "insert into PENJUALAN_MULTI_BAYAR(NOJURNAL, IDPOS_BAYARDENGAN, AKUN_BAYARDENGAN, JUMLAH) VALUES ( '" + idGenjur + "', " + idBayarDengan + ", '" + akunKasMulti + "', " + nilaiBayarDengan + "); ";

                                FirebirdAccess.RunSQLScript(sqlQuery);
                            }
                            // Printing is skipped entirely when isCetakStruk is false, and the
                            // method then goes straight to the final updates.
                            if (isCetakStruk)
                            {
                                try
                                {
                                    Debug.DebugTime("Cetak Struk Start");
                                    string filename = "";
                                    frm.Reports = new ObsaRix.frmReports();
                                    frm.Reports.MdiParent = frm.MainForm;
                                    frm.Reports.WindowState = FormWindowState.Maximized;
                                    Debug.DebugTime("Cetak Struk - 1");
                                    // The cash check box decides between the cash template from
                                    // the ini file, or its default, and the fixed credit template.
                                    if (cbTunai.Checked)
                                    {
                                        if (iniSetupApp.IniReadValue("POS", "POS_FileStruk") == "")
                                            filename = Variables.appPath + "\\Laporan_json\\POS\\" + "Struk Penjualan.frx";
                                        else filename = Variables.appPath + "\\Laporan_json\\POS\\" + iniSetupApp.IniReadValue("POS", "POS_FileStruk");
                                    }
                                    else
                                    {
                                        filename = Variables.appPath + "\\Laporan_json\\POS\\" + "Struk Penjualan - Kredit.frx";
                                    }
                                    VariableReport.IDGenjurReport = _idGenjur;
                                    VariableReport.FileNameReport = filename;
                                    frm.Reports.report1.Load(filename);
                                    Debug.DebugTime("Cetak Struk - 2");
                                    Debug.DebugTime("Cetak Struk - 3");
                                    // The journal id is passed to the report as NOJURNAL after the
                                    // template is loaded, since loading replaces the report
                                    // definition.
                                    frm.Reports.report1.SetParameterValue("NOJURNAL", _idGenjur);
                                    Debug.DebugTime("Cetak Struk - 4");
                                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                                    frm.Reports.report1.PrintSettings.ShowDialog = false;
                                    Debug.DebugTime("Cetak Struk - 5");
                                    if (iniSetupApp.IniReadValue("POS", "POS_DotMatrixPrinter") == "1")
                                    {
                                        if (iniSetupApp.IniReadValue("POS", "POS_ContinuousForm") == "1")
                                        {
                                            // Continuous-form printing here also uses
                                            // frm.FrontData.CetakContinousForm, the same as on the
                                            // non-pending edit path.
                                            frm.FrontData.CetakContinousForm(_idGenjur, filename, true);
                                        }
                                        else
                                        {
                                            // Dot-matrix receipts without continuous forms are
                                            // turned into text and sent line by line instead of
                                            // printed through a print driver.
                                            frm.Reports.report1.Prepare();
                                            var printerType = new FastReport.Export.Text.TextExportPrinterType();
                                            printerType.Name = iniSetupApp.IniReadValue("POS", "POS_Printer");
                                            var txtExport = new MemoryStream();
                                            var texto = new FastReport.Export.Text.TextExport();
                                            texto.PrinterTypes.Add(printerType);
                                            texto.PrinterType = 1;
                                            texto.PrinterName = iniSetupApp.IniReadValue("POS", "POS_Printer");
                                            texto.TextFrames = true;
                                            texto.PageBreaks = false;
                                            texto.ShowProgress = false;
                                            texto.EmptyLines = false;
                                            float ScaleX = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleX"));
                                            float ScaleY = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleY"));
                                            texto.ScaleX = ScaleX;
                                            texto.ScaleY = ScaleY;
                                            texto.PrintAfterExport = false;
                                            texto.Export(frm.Reports.report1, appDataPath + "\\Bravivia Accounting\\" + "\\struk.txt");
                                            try
                                            {
                                                using (var file = new StreamReader(appDataPath + "\\Bravivia Accounting\\" + "\\struk.txt"))
                                                {
                                                    // The whole method ends here with false when the
                                                    // printer will not open, even though the sale is
                                                    // already stored.
                                                    if (MyPrinter.Open("Test Page") == false) //Wait for printing ready
                                                    {
                                                        MessageBox.Show("Struk Tidak Dapat di Cetak");
                                                        return false;
                                                    }
                                                    string line;
                                                    while ((line = file.ReadLine()) != null)
                                                    {
                                                        MyPrinter.Print(line + Environment.NewLine);
                                                    }
                                                    int jarak = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                                                    for (int i = 0; i < jarak; i++)
                                                    {
                                                        MyPrinter.Print(Environment.NewLine);
                                                    }
                                                    MyPrinter.Close();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                MessageBox.Show("The file could not be read:");
                                                MessageBox.Show(ex.Message);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Graphic printing goes through the reporting engine,
                                        // followed by the configured number of blank footer lines.
                                        frm.Reports.report1.Print();
                                        int jarak = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                                        for (int i = 0; i < jarak; i++)
                                        {
                                            MyPrinter.Print(Environment.NewLine);
                                        }
                                        MyPrinter.Close();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }
                                finally
                                {
                                    // The report form is released after every print attempt so it
                                    // does not stay open as a hidden child window.
                                    frm.Reports.Dispose();
                                    Debug.DebugTime("Cetak Struk End");
                                }
                            }
                        }
                    }
                }
                // Every path that reaches this point has posted the sale. The journal id is set
                // again for later report use even when no receipt was printed.
                VariableReport.IDGenjurReport = _idGenjur;
                // When the receivables panel is shown, the remaining balance label is refreshed
                // for the selected customer from GetSaldoHutangPiutang and formatted with a second
                // argument of 0.
                if (pnlTotalPiutang.Visible) lbSisaPiutang.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(MyConvert.ToStr(txtPelanggan.Tag)), 0);
            }
            catch (Exception ex)
            {
                // Exceptions from any step outside the printing blocks are shown here. Steps that
                // ran before the exception, such as a completed post, stay in effect.
                MessageBox.Show(ex.Message);
                return false;
            }
            // True is returned after a successful post, even if printing reported an error through
            // its own message boxes.
            return true;
        }
    }
}
