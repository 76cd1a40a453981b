/*
 * Builds the data strings that describe a retail POS sale for saving. There are three of them: a
 * journal header (genjur), a sales header (penjualan) and one string holding every grid row as a
 * sales detail record (penjualan_detail). Each string is the table name, a pipe, then
 * field='value' pairs joined by "::". getdatastring reads form controls, POSVar payment state and
 * account settings, chooses the sales account and computes total_penjualan. It then appends the
 * output of getSqlPenjualanDetail last. User-typed text goes through EscapeSqlLiteral before it is
 * placed between single quotes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using FastReport;
using BriviVan.Components;
using System.Linq;
using System.Drawing.Printing;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        #region GENERATE SQL
        /// <summary>
        /// Appends one record per grid row to a single string. Two rows give
        /// "penjualan_detail|noindex='..'...--noindex='..'...--", so each record ends with "--" and
        /// no separator exists other than that terminator.
        /// </summary>
        string getSqlPenjualanDetail()
        {
            // The field is reset on every call, so building the strings again does not count
            // points twice.
            TotalBelanjaPoin = 0;
            string datastring = "penjualan_detail|";
            for (int i = 0; i < dgvItemPenjualan.Rows.Count; i++)
            {
                // This cell and the other cells read with Value.ToString() must hold a value in
                // every row, because a null Value throws here. Only KETERANGAN, KODESCAN, BATCHNO
                // and EXDATE are null-checked below.
                string noindex = dgvItemPenjualan.Rows[i].Cells["NOINDEX"].Value.ToString();
                // Every detail row takes the header id from _idPenjualan and writes it twice, as
                // indexpenjualan and as idpenjualan.
                string idmaster = this._idPenjualan;
                string kodebarang = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
                double qtyrev = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value);
                double qty = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                double harga1 = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value);
                string satuan = dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString();
                double diskon = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value);
                double diskon_currency = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value);
                string idpajak = dgvItemPenjualan.Rows[i].Cells["IDPAJAK"].Value.ToString();
                string idservice = dgvItemPenjualan.Rows[i].Cells["IDSERVICE"].Value.ToString();
                // The currency always comes from the application default and is never read per
                // row.
                string idcurrency = Variables.DefaultCurrencyID;
                string gudang = dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value.ToString();
                string idsatuanpengali = dgvItemPenjualan.Rows[i].Cells["IDSATUANPENGALI"].Value.ToString();
                double qtysatuanpengali = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value);
                string keterangan = "";
                double harga_ecer = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA_ECER"].Value);
                // Free text is escaped because it is embedded between single quotes in the record.
                if (dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value == null) keterangan = ""; else keterangan = EscapeSqlLiteral(dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value.ToString());
                string kodescan = "";
                if (dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value == null) kodescan = ""; else kodescan = EscapeSqlLiteral(dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value.ToString());
                int apotek_isracik = 0;
                // The flag becomes 1 only when ISRACIK converts to exactly 1; any other value,
                // such as 2, gives 0.
                if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value) == 1) apotek_isracik = 1;

                string batchno = "";
                if (dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value == null) batchno = ""; else batchno = EscapeSqlLiteral(dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value.ToString());

                // "--" is also the terminator appended after each record below.
                if (batchno.Equals("--")) batchno = "-";

                string exdate = "";
                // An empty expiry date becomes the word null; any other value goes through toDate
                // and then ToValDate.
                if (dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value == null) exdate = "null"; else exdate = MyConvert.ToValDate(MyConvert.toDate(dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value));

                double tuslah = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value);
                double embalase = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value);
                double biayaracik = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value);

                double markup = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value);

                double persenpajak = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["PERSENPAJAK"].Value);
                double persenservice = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["PERSENSERVICE"].Value);
                double total = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value);

                // persenpajak, persenservice, harga_ecer and total are written without quotes, and
                // every other field is quoted. idgenjur comes from _idGenjur, so every detail row
                // points at the same journal as the genjur header. Numbers are written with
                // double.ToString(), which follows the current culture's decimal separator.
                datastring = datastring + "noindex='" + noindex + "'::indexpenjualan='" + idmaster + "'::kodebarang='" + kodebarang + "'::qtyorder='" + qtyrev.ToString() + "'::qty='" + qty.ToString() + "'::harga1='" + harga1.ToString() + "'::satuan='" + satuan + "'::diskon='" + diskon.ToString() + "'::diskon_currency='" + diskon_currency.ToString() + "'::idpajak='" + idpajak + "'::currencyid='" + idcurrency + "'::gudang='" + gudang + "'::idsatuanpengali='" + idsatuanpengali + "'::qtysatuanpengali='" + qtysatuanpengali.ToString() + "'::keterangan='" + keterangan + "'::apotek_isracik='" + apotek_isracik.ToString() + "'::apotek_tuslah='" + tuslah.ToString() + "'::apotek_embalase='" + embalase.ToString() + "'::apotek_biayaracik='" + biayaracik.ToString() + "'::kodescan='" + kodescan + "'::apotek_markup='" + markup.ToString() + "'::idservice='" + idservice + "'::batchno='" + batchno + "'::exdate='" + exdate + "'::persenpajak=" + persenpajak.ToString() + "::persenservice=" + persenservice.ToString() + "::harga_ecer=" + harga_ecer.ToString() + "::total=" + total.ToString() + "::idgenjur='" + _idGenjur + "'::idpenjualan='" + idmaster + "'--";

                // Points are counted only when usepoinpenjualan.dll exists in appPath. With rows
                // of TOTAL 10000 (ISNONPOIN 0) and 5000 (ISNONPOIN 1), TotalBelanjaPoin ends at
                // 10000.
                if (System.IO.File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
                {
                    int isnonpoin = MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISNONPOIN"].Value);
                    if (isnonpoin == 0)
                        TotalBelanjaPoin += MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value);
                }

            }
            return datastring;
        }

        #endregion

        #region DATASTRING SQL

        /// <summary>
        /// Returns exactly three strings in a fixed order: the journal header, the sales header,
        /// then all detail rows.
        /// </summary>
        public List<string> getdatastring()
        {
            string noref = EscapeSqlLiteral(txtNoRef.Text);
            // When the reference box still shows the default placeholder text, an empty reference
            // is saved instead.
            if (txtNoRef.Text == this.defaultNoref) noref = "";
            string keterangan = EscapeSqlLiteral(txtKeterangan.Text);
            string tanggal = MyConvert.ToValDate(dtTanggalTrans.Value);
            int posted = 1;
            // The delivery date is always the current moment, not the transaction date picked in
            // dtTanggalTrans.
            string tglpengantaran = MyConvert.ToValDate(System.DateTime.Now);
            string deptid = MyConvert.ToStr(txtDept.Tag);
            double uangmuka = POSVar._Bayar;
            double uangmukakartu = POSVar._BayarDengan;
            string nomorkartu = EscapeSqlLiteral(POSVar._NomorKartu);
            string pemiliknamakartu = EscapeSqlLiteral(POSVar._PemilikKartu);

            double diskonpersen = POSVar._DiskonPersen;
            double diskonnominal = POSVar._DiskonNominal;
            double Bayar = POSVar._Bayar;

            double totalBiayaLain = POSVar._TotalBiayaLain;
            double nilaiPoinPenjualan = POSVar._NilaiPoinPenjualan;

            double _NominalVoucher = POSVar._NominalVoucher;

            string AkunPenjualan = POSVar._AkunPembayaran;
            string AkunBiaya = AkunPenting.AkunOngkosKirimPenjualan;
            string AkunDiskon = AkunPenting.AkunDiskonPenjualan;
            string AkunUangMuka = POSVar._AkunPembayaran;

            // Cash sales post to the payment account chosen in POSVar, and credit sales post to
            // receivables. In the hotel edition, a cash sale with _BayarDengan 0 uses the
            // POS_AkunTunai setup account, a cash sale paid by card uses AkunHotelKasCheckin, and
            // credit still uses receivables.
            if (!cbTunai.Checked) AkunPenjualan = AkunPenting.AkunPiutangUsaha;
            if (Fitur.isHotelEdition)
            {
                if (cbTunai.Checked)
                {
                    if (POSVar._BayarDengan == 0) AkunPenjualan = SetupProgram.GetStrValueSetupProgram("POS_AkunTunai");
                    else
                        AkunPenjualan = AkunPenting.AkunHotelKasCheckin;
                }
                else
                {
                    AkunPenjualan = AkunPenting.AkunPiutangUsaha;
                }
            }

            string AkunCharge = POSVar._AkunCharge;
            double NominalCharge = POSVar._NominalCharge;

            double ke = _KelompokTrans;
            // cbTOP must have a selected value, because a null SelectedValue throws here.
            string top = cbTOP.SelectedValue.ToString();
            string idcustomer = MyConvert.ToStr(txtPelanggan.Tag);
            int istunai = 1;
            if (!cbTunai.Checked)
                istunai = 0;
            string idsalesman = MyConvert.ToStr(txtSalesman.Tag);

            double total_pajak = this.TotalPajak;
            double total_service = this.TotalService;
            string idroom = POSVar._idRoom;
            double total_Tuslah = this.TotalTuslah;
            double total_Embalase = this.TotalEmbalase;

            double total_penjualan = 0;

            int ishargajualincludePPNService = 0;
            // Take subtotal 100000, other costs 5000, tax 10000, service 5000 and discount 2000.
            // When prices already include tax and service, the total is 103000. Otherwise tax and
            // service are added on top, giving 118000.
            if (isHargaJualIncTaxService)
            {
                ishargajualincludePPNService = 1;
                total_penjualan = TotalSubPenjualan + totalBiayaLain - diskonnominal;
            }
            else
            {
                total_penjualan = TotalSubPenjualan + totalBiayaLain + TotalPajak + TotalService - diskonnominal;
            }


            double apotek_dokternominal = 0;
            string akunkomisidokter = "";

            // When the doctor card has ISTAMBAHKANKOMISISALES = 1, the commission nominal is
            // recomputed from the percent box and TotalSubPenjualan and written back into the
            // textbox. For example, 5 percent of 100000 gives 5000. Whatever nominal the textbox
            // then holds is added to the sale total, even when it was not recomputed.
            if (pnlDokterHeader.Visible)
            {
                double ttlpenjualan = MyConvert.ToDouble(total_penjualan);

                string iddokter = MyConvert.ToStr(txtDokterNama.Tag);
                string istambahkan = FirebirdAccess.GetFieldResult("select ISTAMBAHKANKOMISISALES from cards where noindex='" + EscapeSqlLiteral(iddokter) + "'", "ISTAMBAHKANKOMISISALES");
                if (MyConvert.ToInt32(istambahkan) == 1)
                    txtDokterKomisiNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDokterKomisiPersen.Text) / 100 * TotalSubPenjualan);
                total_penjualan = ttlpenjualan + MyConvert.ToDouble(txtDokterKomisiNominal.Text);
                apotek_dokternominal = MyConvert.ToDouble(txtDokterKomisiNominal.Text);

                // The doctor's commission account is looked up only while the doctor panel is
                // visible; otherwise it is saved empty.
                akunkomisidokter = FirebirdAccess.GetFieldResult("select AKUNKOMISISALES from cards where noindex='" + EscapeSqlLiteral(MyConvert.ToStr(txtDokterNama.Tag)) + "'", "AKUNKOMISISALES");
            }

            // The value is written without surrounding quotes below, so it must be either the bare
            // word null or an id that already carries its own quotes.
            string idkendaraan = "null";
            if (MyConvert.ToStr(txtKendaraan.Tag) != "")
            {
                idkendaraan = "'" + MyConvert.ToStr(txtKendaraan.Tag) + "'";
            }

            int isresep = 0;
            if (cbGunakanResep.Checked)
                isresep = 1;

            List<string> datastr = new List<string>();

            // The journal header is fixed as keltrans 2, posted and not pending, and it is stamped
            // with the current application user.
            datastr.Add("genjur|noindex='" + this._idGenjur + "'::keltrans='2'::deptid='" + deptid + "'::tanggal='" + tanggal + "'::noref='" + noref + "'::keterangan='" + keterangan + "'::isedited='F'::userinput='" + Variables.AppUserID + "'::isposted='" + posted + "'::ispending='0'");
            // The sales header links to the journal through nojurnal. Both total_uangmuka and
            // pos_jumlahbayar carry POSVar._Bayar, and ispos is always 1. The doctor and room
            // commission fields are read again from their textboxes, so they include any nominal
            // written back in the doctor step above. km_terakhir goes through ToInt32 and is
            // written without quotes.
            datastr.Add("penjualan|noindex='" + this._idPenjualan + "'::nojurnal='" + this._idGenjur + "'::idcustomer='" + idcustomer + "'::istunai='" + istunai + "'::orderclose='" + 0 + "'::tglpengantaran='" + tglpengantaran + "'::shipvia='1-1'::gudang='" + Variables.DefaultGudang + "'::tipepenjualan='" + ke + "'::top='" + top + "'::total_penjualan='" + total_penjualan.ToString() + "'::total_biaya='" + totalBiayaLain.ToString() + "'::diskon_persen='" + diskonpersen.ToString() + "'::diskon_nominal='" + diskonnominal.ToString() + "'::total_uangmuka='" + uangmuka.ToString() + "'::total_pajak='" + total_pajak.ToString() + "'::akunpenjualan='" + AkunPenjualan + "'::akunbiaya='" + AkunBiaya + "'::akundiskon='" + AkunDiskon + "'::akunuangmuka='" + AkunUangMuka + "'::idsalesman='" + idsalesman + "'::diskon_dalam='" + SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam").ToString() + "'::diskon_per='" + SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer").ToString() + "'" +
                "::pos_jumlahbayar='" + uangmuka.ToString() + "'::pos_bayardengan='" + uangmukakartu.ToString() + "'::pos_nomorkartu='" + nomorkartu + "'::pos_pemilikkartu='" + pemiliknamakartu + "'::apotek_totaltuslah='" + total_Tuslah.ToString() + "'::apotek_totalembalase='" + total_Embalase.ToString() + "'" +
                "::apotek_iddokter='" + MyConvert.ToStr(txtDokterNama.Tag) + "'::apotek_dokterpersen='" + MyConvert.ToDouble(txtDokterKomisiPersen.Text).ToString() + "'::apotek_dokternominal='" + MyConvert.ToDouble(txtDokterKomisiNominal.Text).ToString() + "'::apotek_idruangan='" + MyConvert.ToStr(txtRuanganNama.Tag) + "'::apotek_ruanganpersen='" + MyConvert.ToDouble(txtRuanganKomisiPersen.Text).ToString() + "'::apotek_ruangannominal='" + MyConvert.ToDouble(txtRuanganKomisiNominal.Text).ToString() + "'" +
                "::apotek_akuntuslah='" + AkunPenting.AkunApotekTuslah + "'::apotek_akunembalase='" + AkunPenting.AkunApotekEmbalase + "'::apotek_akunkomisidokter='" + akunkomisidokter + "'::apotek_resepno='" + EscapeSqlLiteral(txtNoResep.Text) + "'" +
                "::apotek_isresep='" + isresep.ToString() + "'::apotek_norm='" + EscapeSqlLiteral(txtNoRM.Text) + "'::pos_nilaipoin='" + nilaiPoinPenjualan.ToString() + "'::pos_nominalvoucher='" + _NominalVoucher.ToString() + "'::total_service='" + total_service.ToString() + "'::apotek_telppasien='" + EscapeSqlLiteral(txtTelpPasien.Text) + "'::apotek_alamatpasien='" + EscapeSqlLiteral(txtAlamatPasien.Text) + "'::isjasa='0'::idkendaraan=" + idkendaraan + "::km_terakhir=" + MyConvert.ToInt32(txtKilometer.Text) + "::pos_sisapiutang='" + POSVar.PosSisaPiutang + "'::pos_bayarpiutang='" + POSVar.BayarPiutang + "'::ismultipayment='" + POSVar.isMultiPeyment + "'::ispos=" + 1 + "::ishargajualinctax=" + ishargajualincludePPNService + "");
            // The detail string is added last. Building it also refreshes TotalBelanjaPoin, so
            // that value is current only after this call.
            datastr.Add(getSqlPenjualanDetail());


            return datastr;
        }
        #endregion
    }
}
