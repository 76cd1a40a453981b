/*
 * Saves the sales form through MyFunction.PostingTransaksi and handles the inventory search used
 * to add items to it. The save handler reads header fields, totals and grid rows into entries of
 * the form "table|field='value'::field='value'", collects them in a list and posts them under
 * "simpanpenjualan", or "updatepenjualan" when editing. A setting can split a new sale into one
 * invoice per inventory category, each with its own journal and sales ids and a pro-rated share of
 * other cost and discount. For order sales, another setting adds a rejection transaction for
 * out-of-stock rows. The loading form in frm.Loading2 is closed on every exit path, and follow-up
 * queries run directly on the database after posting.
 */
using BriviVan.Components;
using BriviVan.Data_Master;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// Runs the whole save synchronously on the UI thread. The order is: validate, build the
        /// values, post, then run direct queries for order close and vehicle data, then ask whether
        /// to start a new transaction. Every error path closes frm.Loading2 before showing a
        /// message and returning. An exception anywhere in the try block ends in the catch below
        /// with the message shown.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Clears the main form's debug box so it only holds output from this save.
            frm.MainForm.txtDebug.Text = "";
            // HitungTotal runs before CekSebelumSimpan. When the check returns false, the method
            // returns before the loading form is shown and nothing is posted.
            HitungTotal();

            if (CekSebelumSimpan() == false) return;

            string noref;
            try
            {
                // Refresh forces each label and the image to paint at once, because the save that
                // follows blocks the UI thread and would otherwise leave the new form blank.
                frm.Loading2 = new frmLoading2();
                frm.Loading2.Show();
                if (frm.Loading2 != null)
                {
                    frm.Loading2.lbHeader.Text = "Simpan Transaksi";
                    frm.Loading2.lbDetail.Text = "Harap Tunggu, Sedang Menyimpan Transaksi";
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();
                }
                // When the reference box still holds defaultNoref, an empty reference is stored
                // instead of that text.
                noref = txtNoRef.Text;
                if (txtNoRef.Text == defaultNoref) noref = "";
                // Single quotes are doubled because every value is placed inside single quotes in
                // the query entries. The same applies to each Replace("'", "''") below.
                noref = noref.Replace("'", "''");
                string keterangan = txtKeterangan.Text.Replace("'", "''");
                string
                    dt = MyConvert.ToValDate(dtTanggalTrans.Value),
                    dtkirim = MyConvert.ToValDate(DateTime.Now);

                // usereidt stays "F" for a new sale and becomes "T" in edit mode. userpost stays
                // empty unless editing.
                string
                    username = MyConvert.ToStr(txtDept.Tag),
                    userinput = "",
                    userpost = "",
                    usereidt = "F";

                if (txtUserInput.Tag != null) userinput = MyConvert.ToStr(txtUserInput.Tag);

                double
                    jumlah_bayar = 0;

                int bayarDengan = 0;
                string telppasien = "";
                string alamatpasien = "";
                int istunai = 1;

                // Index 1 of cbTunai maps to istunai 0. Any other index, including -1 with nothing
                // selected, keeps 1.
                if (cbTunai.SelectedIndex == 1) istunai = 0;

                #region Edited
                // In edit mode the patient phone, address and payment fields are taken from the
                // stored sales row of this journal, because the form does not hold them. With
                // several rows the last one wins. With none, the empty and zero defaults above
                // stay.
                if (_isEdited == true)
                {
                    userpost = Variables.AppUserID;
                    usereidt = "T";
                    DataTable dt2 = FirebirdAccess.GetDataTable("select * from penjualan where nojurnal = '" + MyConvert.ToStr(_idGenjur).Replace("'", "''") + "'");
                    foreach (DataRow dr in dt2.Rows)
                    {
                        telppasien = dr["apotek_telppasien"].ToString().Replace("'", "''");
                        alamatpasien = dr["apotek_alamatpasien"].ToString().Replace("'", "''");
                        jumlah_bayar = MyConvert.ToDouble(dr["pos_jumlahbayar"]);
                        bayarDengan = MyConvert.ToInt32(dr["pos_bayardengan"]);
                    }
                }
                #endregion
                // A sales id is only fetched when none is set, so an edited sale keeps its
                // existing id.
                if (this._idPenjualan == null) this._idPenjualan = FirebirdAccess.GetTableNoindex("PENJUALAN");

                double
                    diskon_persen = MyConvert.ToDouble(txtDiskonPersen.Text),
                    diskon_nominal = MyConvert.ToDouble(txtDiskonNominal.Text),
                    total_biaya = MyConvert.ToDouble(txtBiayaLain.Text);

                string
                    akunpenjualan = MyConvert.ToStr(txtAkunPenjualan.Tag),
                    akunbiaya = MyConvert.ToStr(txtAkunBiayaLain.Tag),
                    akundiskon = MyConvert.ToStr(txtAkunDiskon.Tag),
                    akunuangmuka = MyConvert.ToStr(txtAkunUangMuka.Tag),

                    idkeltrans = MyConvert.ToStr(_KelompokTrans),
                    top = MyConvert.ToStr(cbTOP.SelectedValue),

                    idpo = "",
                    idpelanggan = MyConvert.ToStr(txtPelanggan.Tag),
                    tunai = MyConvert.ToStr(istunai),

                    orderclose = "0",
                    salesman = MyConvert.ToStr(cbSalesman.SelectedValue),

                    total_ppn = MyConvert.ToStr(TotalPajak),
                    total_service = MyConvert.ToStr(TotalService),
                    total_uangmuka = MyConvert.ToStr(MyConvert.ToDouble(txtUangMuka.Text)),

                    totalTuslah = MyConvert.ToStr(TotalTuslah),
                    totalEmbalase = MyConvert.ToStr(TotalEmbalase);

                if (txtNomorSO.Tag != null) idpo = MyConvert.ToStr(txtNomorSO.Tag);
                if (cbOrderClose.Checked) orderclose = "1";

                double
                    totalPenjualanValue = 0;

                int
                    ishargajualinctax = 0;

                // Example: subtotal 100000, other cost 5000, discount 10000 and tax 10000. With
                // prices including tax and service the total is 95000. Otherwise tax and service
                // are added on top, giving 105000.
                if (isHargaJualIncTaxService)
                {
                    ishargajualinctax = 1;
                    totalPenjualanValue = TotalSubPenjualan + total_biaya - diskon_nominal;
                }
                else
                {
                    ishargajualinctax = 0;
                    totalPenjualanValue = TotalSubPenjualan + total_biaya + TotalPajak + TotalService - diskon_nominal;
                }

                // QuoteString supplies the quotes for shipvia, which is why it appears without
                // quotes in the entries below.
                string
                    shipvia = MyFunction.QuoteString(MyConvert.ToStr(cbShipVia.SelectedValue)),
                    totalPenjualan = MyConvert.ToStr(totalPenjualanValue);

                var akunkomisidokter = "";

                // With the doctor panel shown, the doctor commission is added to the sale total.
                // The commission account is read from the doctor's card.
                if (pnlDokterHeader.Visible == true)
                {
                    double prevtotalPenjualanValue = MyConvert.ToDouble(totalPenjualanValue);
                    var iddokter = MyConvert.ToStr(txtDokterNama.Tag);
                    var dokterTambahSales = MyConvert.ToInt32(FirebirdAccess.GetFieldResult($"select ISTAMBAHKANKOMISISALES from cards where noindex='{iddokter.Replace("'", "''")}'", "ISTAMBAHKANKOMISISALES"));
                    // If the doctor card has ISTAMBAHKANKOMISISALES = 1, the nominal field is
                    // overwritten with percent / 100 × subtotal; for example, 5 and 200000 give
                    // 10000. Otherwise the nominal typed in the form is used as is.
                    if (dokterTambahSales == 1) txtDokterKomisiNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDokterKomisiPersen.Text) / 100 * TotalSubPenjualan);
                    totalPenjualanValue = prevtotalPenjualanValue + MyConvert.ToDouble(txtDokterKomisiNominal.Text);
                    totalPenjualan = MyConvert.ToStr(totalPenjualanValue);
                    akunkomisidokter = FirebirdAccess.GetFieldResult("select AKUNKOMISISALES from cards where noindex='" + MyConvert.ToStr(txtDokterNama.Tag).Replace("'", "''") + "'", "AKUNKOMISISALES");
                }

                int
                    isresep = 0;

                if (cbGunakanResep.Checked) isresep = 1;

                string
                    noresep = txtNoResep.Text.Replace("'", "''"),
                    norm = txtNoRM.Text.Replace("'", "''");

                // q holds the entries for one posting. q_sales holds the entries for the rejection
                // transaction in the split path.
                List<string> q = new List<string>();
                List<string> q_sales = new List<string>();

                // idkendaraan is either the unquoted literal null or a quoted id, because the
                // entries insert it without quotes.
                var idkendaraan = "null";
                if (txtKendaraan.Tag != null)
                {
                    if (MyConvert.ToStr(txtKendaraan.Tag) != "")
                    {
                        idkendaraan = "'" + MyConvert.ToStr(txtKendaraan.Tag) + "'";
                    }
                }

                // Split invoicing only applies to new sales. Edited sales always take the
                // single-posting path below.
                if (_isEdited == false && SetupProgram.GetBoolValueSetupProgram("Penjualan_SplitFakturBerdasarKategori") == true)
                {
                    var outIDKategori = "";
                    // The subtotal of the whole sale, which the header's other cost and discount were entered on.
                    var subTotalSemua = TotalSubPenjualan;
                    // One pass per row of INVENTORY_GROUP2. Each pass collects the grid rows of
                    // that category and posts them as a separate invoice if there are any.
                    DataTable dtK = FirebirdAccess.GetDataTable("select * from INVENTORY_GROUP2");
                    foreach (DataRow drK in dtK.Rows)
                    {
                        // These totals are form fields, so resetting them here changes them for
                        // the rest of the form. TotalSubPenjualan, tax and service are refilled from
                        // this category's rows. Tuslah, embalase and markup stay zero for every
                        // split invoice.
                        TotalSubPenjualan = 0;
                        TotalPajak = 0;
                        TotalService = 0;
                        TotalTuslah = 0;
                        TotalEmbalase = 0;
                        TotalMarkup = 0;

                        var txtSql = "";
                        // The last grid row is left out of the loop, as are rows with no item id.
                        for (var i = 0; i < dgvItemPenjualan.Rows.Count - 1; ++i)
                        {
                            if (dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value != null)
                            {
                                if (dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString() != "")
                                {
                                    // For kelompok 2 and 21 a row with QTY 0 is skipped; for 22 a
                                    // row with QTYORDER 0 is skipped. Other kelompok values skip
                                    // no rows here.
                                    switch (_KelompokTrans)
                                    {
                                        case 2:
                                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) == 0) continue;
                                            break;
                                        case 21:
                                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) == 0) continue;
                                            break;
                                        case 22:
                                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) == 0) continue;
                                            break;
                                    }

                                    // With Penjualan_PenolakanOrder on, rows without stock are
                                    // kept off the invoice. For order sales they go into the
                                    // rejection transaction further down.
                                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_PenolakanOrder") == true)
                                    {
                                        if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["STOCK"].Value) <= 0) continue;
                                    }

                                    outIDKategori = MyConvert.ToStr(dgvItemPenjualan.Rows[i].Cells["IDKATEGORI"].Value);
                                    // A row with no category aborts the whole save. Invoices
                                    // already posted for earlier categories in this loop are not
                                    // undone here.
                                    if (outIDKategori.Equals(""))
                                    {

                                        if (frm.Loading2 != null)
                                        {
                                            frm.Loading2.isClose = false;
                                            frm.Loading2.Close();
                                            frm.Loading2.Dispose();
                                        }

                                        var fetNama = MyConvert.ToStr(dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value);
                                        MessageBox.Show($"Item {fetNama} belum di Tentukan Kategori Kelompoknya.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }

                                    // Only rows whose category matches the current
                                    // INVENTORY_GROUP2 row are added to this invoice and to its
                                    // totals.
                                    if (drK["noindex"].ToString().Equals(outIDKategori))
                                    {
                                        txtSql += getSqlPenjualanDetail(i);
                                        // The indexer takes column name then row index, so this
                                        // reads the TOTAL cell of row i.
                                        TotalSubPenjualan += MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value);
                                        TambahPajakDanService(i);
                                    }
                                }
                            }
                        }

                        // Each invoice takes the part of the header's other cost and discount that its subtotal is
                        // of the sale's, so they are counted once across the invoices and the discount percent
                        // each invoice carries stays that of its own subtotal and cost.
                        if (subTotalSemua != 0)
                        {
                            // Example: other cost 10000, whole subtotal 200000, category subtotal
                            // 50000 gives 10000 × 50000 / 200000 = 2500. When the whole subtotal
                            // is 0, the values from the previous pass, or from the header, stay.
                            total_biaya = MyConvert.ToDouble(txtBiayaLain.Text) * TotalSubPenjualan / subTotalSemua;
                            diskon_nominal = MyConvert.ToDouble(txtDiskonNominal.Text) * TotalSubPenjualan / subTotalSemua;
                        }
                        // Same formula as for the single invoice, applied to this category's
                        // subtotal, tax, service and pro-rated cost and discount.
                        if (isHargaJualIncTaxService) totalPenjualanValue = TotalSubPenjualan + total_biaya - diskon_nominal;
                        else totalPenjualanValue = TotalSubPenjualan + TotalPajak + TotalService + total_biaya - diskon_nominal;
                        totalPenjualan = MyConvert.ToStr(totalPenjualanValue);
                        // total_ppn and total_service were built once from the whole sale, so they
                        // are rebuilt from this category's totals.
                        total_ppn = MyConvert.ToStr(TotalPajak);
                        total_service = MyConvert.ToStr(TotalService);
                        var noreftemp = txtNoRef.Text;
                        if (txtNoRef.Text == defaultNoref) noreftemp = "";
                        var keterangantemp = txtKeterangan.Text;
                        // The category name is added to the description only when the sale is not
                        // based on a sales order.
                        if (idpo == "")
                        {
                            keterangantemp = txtKeterangan.Text + " " + drK["nama"].ToString();
                        }
                        noreftemp = noreftemp.Replace("'", "''");
                        keterangantemp = keterangantemp.Replace("'", "''");

                        // q is reused for each category, so it is cleared before this invoice's
                        // entries are added.
                        q.Clear();
                        q.Add($"genjur|noindex='{_idGenjur}'::keltrans='{_KelompokTrans}'::deptid='{username}'::tanggal='{dt}'::noref='{noreftemp}'::keterangan='{keterangantemp}'::isedited='{usereidt}'::userinput='{userinput}'::useredit='{userpost}'::isposted='1'::ispending='0'");
                        q.Add($"penjualan|noindex='{_idPenjualan}'::nojurnal='{_idGenjur}'::idcustomer='{idpelanggan}'::istunai='{tunai}'::orderclose={orderclose}::tglpengantaran='{dtkirim}'::shipvia={shipvia}::gudang='{MyConvert.ToStr(txtGudang.Tag)}'::tipepenjualan='{idkeltrans}'::top='{top}'::nomorpo='{idpo}'::total_penjualan='{totalPenjualan}'::total_biaya='{total_biaya}'::diskon_persen='{diskon_persen}'::diskon_nominal='{diskon_nominal}'::total_pajak='{total_ppn}'::total_uangmuka={total_uangmuka}::akunpenjualan='{akunpenjualan}'::akunbiaya='{akunbiaya}'::akundiskon='{akundiskon}'::akunuangmuka='{akunuangmuka}'::idsalesman='{salesman}'::diskon_dalam='{SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam")}'::diskon_per='{SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer")}'::apotek_totaltuslah='{totalTuslah}'::apotek_totalembalase='{totalEmbalase}'::apotek_iddokter='{txtDokterNama.Tag}'::apotek_dokterpersen='{MyConvert.ToDouble(txtDokterKomisiPersen.Text)}'::apotek_dokternominal='{MyConvert.ToDouble(txtDokterKomisiNominal.Text)}'::apotek_idruangan='{txtRuanganNama.Tag}'::apotek_ruanganpersen='{MyConvert.ToDouble(txtRuanganKomisiPersen.Text)}'::apotek_ruangannominal='{MyConvert.ToDouble(txtRuanganKomisiNominal.Text)}'::apotek_akuntuslah='{AkunPenting.AkunApotekTuslah}'::apotek_akunembalase='{AkunPenting.AkunApotekEmbalase}'::apotek_akunkomisidokter='{akunkomisidokter}'::apotek_resepno='{noresep}'::apotek_isresep='{isresep}'::apotek_norm='{norm}'::apotek_telppasien='{telppasien}'::apotek_alamatpasien='{alamatpasien}'::total_service='{total_service}'::isjasa='{0}'::idkendaraan={idkendaraan}::km_terakhir={MyConvert.ToInt32(txtKilometer.Text)}::pos_sisapiutang='{POSVar.PosSisaPiutang}'::pos_jumlahbayar='{jumlah_bayar}'::pos_bayardengan='{bayarDengan}'::pos_bayarpiutang='{POSVar.BayarPiutang}'::ispos=0::ishargajualinctax={ishargajualinctax}");

                        // A category with no matching rows posts nothing and keeps the current ids
                        // for the next category.
                        if (txtSql.Equals("") == false)
                        {
                            q.Add($"penjualan_detail|" + txtSql);
                            // A false result means the posting failed. The reason is shown from
                            // Variables.ResponseRest.
                            if (!MyFunction.PostingTransaksi("simpanpenjualan", q, 0))
                            {
                                if (frm.Loading2 != null)
                                {
                                    frm.Loading2.isClose = false;
                                    frm.Loading2.Close();
                                    frm.Loading2.Dispose();
                                }
                                MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }



                            // The loading form is closed after the first successful invoice. Later
                            // passes still check frm.Loading2 for null before closing it.
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.isClose = false;
                                frm.Loading2.Close();
                                frm.Loading2.Dispose();
                            }
                                

                            // The invoice is printed with the journal id just posted, before that
                            // id is replaced below.
                            if (cbCetakFaktur.Checked == true)
                            {
                                CetakFaktur(_idGenjur);
                            }

                            // Fresh ids give the next category's invoice its own journal and sales
                            // keys. After the loop, _idGenjur holds the last id fetched, and the
                            // order close and vehicle steps further down use that value.
                            _idGenjur = FirebirdAccess.GetTableNoindex("GenJur");
                            _idPenjualan = FirebirdAccess.GetTableNoindex("PENJUALAN");
                        }

                        if (SetupProgram.GetBoolValueSetupProgram("Penjualan_PenolakanOrder") == true)
                        {
                            // The rejection transaction is only built for order sales. It uses
                            // transaction group 26, with its own reference number and journal and
                            // sales ids.
                            if (_KelompokTrans == KelTrans.OrderPenjualan)
                            {
                                var noref2 = MyFunction.GetNomorRef(26, dtTanggalTrans.Value.Year, dtTanggalTrans.Value.Month);
                                var _idGenjur2 = FirebirdAccess.GetTableNoindex("GenJur");
                                var _idPenjualan2 = FirebirdAccess.GetTableNoindex("PENJUALAN");
                                var noref26 = MyFunction.GetNomorTransaksi(26, dtTanggalTrans.Value.Year, dtTanggalTrans.Value.Month, noref2);
                                var keterangan2 = (txtKeterangan.Text + " Penolakan Pesanan Stok Kosong " + drK["nama"].ToString()).Replace("'", "''");

                                q_sales.Clear();
                                q_sales.Add($"genjur|noindex='{_idGenjur2}'::keltrans='{26}'::deptid='{username}'::tanggal='{dt}'::noref='{noref26}'::keterangan='{keterangan2}'::isedited='{usereidt}'::userinput='{userinput}'::useredit='{userpost}'::isposted='1'::ispending='0'");

                                // Collects this category's rows that have no stock. This is the
                                // opposite of the filter at the invoice loop, so each qualifying
                                // row lands on either the invoice or the rejection.
                                var txtSql2 = "";
                                var totalTolak = 0.0;
                                for (var i = 0; i < dgvItemPenjualan.Rows.Count - 1; ++i)
                                {
                                    if (dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value != null)
                                    {
                                        if (dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString() != "")
                                        {
                                            switch (_KelompokTrans)
                                            {
                                                case 2:
                                                    if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) == 0) continue;
                                                    break;
                                                case 21:
                                                    if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) == 0) continue;
                                                    break;
                                                case 22:
                                                    if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) == 0) continue;
                                                    break;
                                            }

                                            // Rows with stock above 0 were already invoiced above,
                                            // so only rows with stock of 0 or less remain here.
                                            if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["STOCK"].Value) > 0) continue;

                                            outIDKategori = MyConvert.ToStr(dgvItemPenjualan.Rows[i].Cells["IDKATEGORI"].Value);
                                            if (outIDKategori.Equals(""))
                                            {

                                                if (frm.Loading2 != null)
                                                {
                                                    frm.Loading2.isClose = false;
                                                    frm.Loading2.Close();
                                                    frm.Loading2.Dispose();
                                                }

                                                var fetNama = MyConvert.ToStr(dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value);
                                                MessageBox.Show($"Item {fetNama} belum di Tentukan Kategori Kelompoknya.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }

                                            if (drK["noindex"].ToString().Equals(outIDKategori))
                                            {
                                                // Detail entries are written against _idPenjualan2,
                                                // so they belong to the rejection sale, not the
                                                // invoice.
                                                txtSql2 += getSqlPenjualanDetail(i, _idPenjualan2);
                                                totalTolak += MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value);
                                            }
                                        }
                                    }
                                }

                                // The rejection sale is stored with order close 1 and the total of
                                // the rejected rows. Its cost, discount, tax and service fields
                                // reuse this category's invoice values.
                                q_sales.Add($"penjualan|noindex='{_idPenjualan2}'::nojurnal='{_idGenjur2}'::idcustomer='{idpelanggan}'::istunai='{tunai}'::orderclose=1::tglpengantaran='{dtkirim}'::shipvia={shipvia}::gudang='{MyConvert.ToStr(txtGudang.Tag)}'::tipepenjualan='{idkeltrans}'::top='{top}'::nomorpo='{idpo}'::total_penjualan='{totalTolak}'::total_biaya='{total_biaya}'::diskon_persen='{diskon_persen}'::diskon_nominal='{diskon_nominal}'::total_pajak='{total_ppn}'::total_uangmuka={total_uangmuka}::akunpenjualan='{akunpenjualan}'::akunbiaya='{akunbiaya}'::akundiskon='{akundiskon}'::akunuangmuka='{akunuangmuka}'::idsalesman='{salesman}'::diskon_dalam='{SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam")}'::diskon_per='{SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer")}'::apotek_totaltuslah='{totalTuslah}'::apotek_totalembalase='{totalEmbalase}'::apotek_iddokter='{txtDokterNama.Tag}'::apotek_dokterpersen='{MyConvert.ToDouble(txtDokterKomisiPersen.Text)}'::apotek_dokternominal='{MyConvert.ToDouble(txtDokterKomisiNominal.Text)}'::apotek_idruangan='{txtRuanganNama.Tag}'::apotek_ruanganpersen='{MyConvert.ToDouble(txtRuanganKomisiPersen.Text)}'::apotek_ruangannominal='{MyConvert.ToDouble(txtRuanganKomisiNominal.Text)}'::apotek_akuntuslah='{AkunPenting.AkunApotekTuslah}'::apotek_akunembalase='{AkunPenting.AkunApotekEmbalase}'::apotek_akunkomisidokter='{akunkomisidokter}'::apotek_resepno='{noresep}'::apotek_isresep='{isresep}'::apotek_norm='{norm}'::apotek_telppasien='{telppasien}'::apotek_alamatpasien='{alamatpasien}'::total_service='{total_service}'::isjasa='{0}'::pos_sisapiutang='{POSVar.PosSisaPiutang}'::pos_jumlahbayar='{jumlah_bayar}'::pos_bayardengan='{bayarDengan}'::pos_bayarpiutang='{POSVar.BayarPiutang}'::ispos=0::ishargajualinctax={ishargajualinctax}");
                                // When this category has no rejected rows, no rejection is posted.
                                if (txtSql2.Equals("") == false)
                                {
                                    q_sales.Add($"penjualan_detail|" + txtSql2);

                                    if (!MyFunction.PostingTransaksi("simpanpenjualan", q_sales, 0))
                                    {
                                        if (frm.Loading2 != null)
                                        {
                                            frm.Loading2.isClose = false;
                                            frm.Loading2.Close();
                                            frm.Loading2.Dispose();
                                        }
                                        MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }

                                    noref2 = MyFunction.GetNomorRef(26, dtTanggalTrans.Value.Year, dtTanggalTrans.Value.Month);
                                    _idGenjur2 = FirebirdAccess.GetTableNoindex("GenJur");
                                    _idPenjualan2 = FirebirdAccess.GetTableNoindex("PENJUALAN");
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Single posting path: one journal, one sales header and all detail rows,
                    // using the whole-sale totals computed above.
                    q.Add($"genjur|noindex='{_idGenjur}'::keltrans='{_KelompokTrans}'::deptid='{username}'::tanggal='{dt}'::noref='{noref}'::keterangan='{keterangan}'::isedited='{usereidt}'::userinput='{userinput}'::useredit='{userpost}'::isposted='1'::ispending='0'");
                    q.Add($"penjualan|noindex='{_idPenjualan}'::nojurnal='{_idGenjur}'::idcustomer='{idpelanggan}'::istunai='{tunai}'::orderclose={orderclose}::tglpengantaran='{dtkirim}'::shipvia={shipvia}::gudang='{MyConvert.ToStr(txtGudang.Tag)}'::tipepenjualan='{idkeltrans}'::top='{top}'::nomorpo='{idpo}'::total_penjualan='{totalPenjualan}'::total_biaya='{total_biaya}'::diskon_persen='{diskon_persen}'::diskon_nominal='{diskon_nominal}'::total_pajak='{total_ppn}'::total_uangmuka={total_uangmuka}::akunpenjualan='{akunpenjualan}'::akunbiaya='{akunbiaya}'::akundiskon='{akundiskon}'::akunuangmuka='{akunuangmuka}'::idsalesman='{salesman}'::diskon_dalam='{SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam")}'::diskon_per='{SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer")}'::apotek_totaltuslah='{totalTuslah}'::apotek_totalembalase='{totalEmbalase}'::apotek_iddokter='{txtDokterNama.Tag}'::apotek_dokterpersen='{MyConvert.ToDouble(txtDokterKomisiPersen.Text)}'::apotek_dokternominal='{MyConvert.ToDouble(txtDokterKomisiNominal.Text)}'::apotek_idruangan='{txtRuanganNama.Tag}'::apotek_ruanganpersen='{MyConvert.ToDouble(txtRuanganKomisiPersen.Text)}'::apotek_ruangannominal='{MyConvert.ToDouble(txtRuanganKomisiNominal.Text)}'::apotek_akuntuslah='{AkunPenting.AkunApotekTuslah}'::apotek_akunembalase='{AkunPenting.AkunApotekEmbalase}'::apotek_akunkomisidokter='{akunkomisidokter}'::apotek_resepno='{noresep}'::apotek_isresep='{isresep}'::apotek_norm='{norm}'::apotek_telppasien='{telppasien}'::apotek_alamatpasien='{alamatpasien}'::total_service='{total_service}'::isjasa='{0}'::idkendaraan={idkendaraan}::km_terakhir={MyConvert.ToInt32(txtKilometer.Text)}::pos_sisapiutang='{POSVar.PosSisaPiutang}'::pos_jumlahbayar='{jumlah_bayar}'::pos_bayardengan='{bayarDengan}'::ispos=0::pos_bayarpiutang='{POSVar.BayarPiutang}'::ishargajualinctax={ishargajualinctax}");
                    // Called without a row index, this builds the detail entry from the grid as a
                    // whole.
                    q.Add(getSqlPenjualanDetail());
                    // Each serial row becomes "kodebarang='…'::serial='…'" followed by "--". The
                    // entry is added even when the serial grid is empty.
                    string serial = "";
                    foreach (DataGridViewRow r in dgvSerial.Rows)
                        serial += "kodebarang='" + EscapeSql(MyConvert.ToStr(r.Cells["IDBARANG"].Value)) + "'::serial='" + EscapeSql(MyConvert.ToStr(r.Cells["SERIAL"].Value)) + "'--";
                    q.Add("serial_keluar|" + serial);

                    // For an edit, an id entry with the existing journal id is appended and the
                    // list is posted as "updatepenjualan". A new sale is posted as
                    // "simpanpenjualan".
                    if (_isEdited == true)
                    {
                        q.Add($"id|'{_idGenjur}'");
                        if (!MyFunction.PostingTransaksi("updatepenjualan", q, 0))
                        {
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.isClose = false;
                                frm.Loading2.Close();
                                frm.Loading2.Dispose();
                            }
                            MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        if (!MyFunction.PostingTransaksi("simpanpenjualan", q, 0))
                        {
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.isClose = false;
                                frm.Loading2.Close();
                                frm.Loading2.Dispose();
                            }
                            MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }

                    if (cbCetakFaktur.Checked == true)
                    {
                        CetakFaktur(this._idGenjur);
                    }
                }
                #region Posting

                #region edited
                // After an edit the journal is marked edited by the current user and the form
                // closes. The order close, vehicle and new-transaction steps are skipped for
                // edits.
                if (_isEdited == true)
                {
                    FirebirdAccess.RunQuery("Update genjur set ISEDITED ='T', USEREDIT='" + MyConvert.ToStr(Variables.AppUserID).Replace("'", "''") + "' where noindex='" + MyConvert.ToStr(this._idGenjur).Replace("'", "''") + "'");
                    this.Close();
                    return;
                }
                #endregion

                #region Orderclose
                // When the sale came from a sales order and Penjualan_SetOrderSelesai is on, that
                // order's sales row is marked closed by its journal id.
                if (txtNomorSO.Tag != null)
                {
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_SetOrderSelesai")) FirebirdAccess.RunQuery("Update Penjualan set ORDERCLOSE = 1 where NOJURNAL='" + MyConvert.ToStr(txtNomorSO.Tag).Replace("'", "''") + "'");
                }
                #endregion

                #region Kendaraan
                // The vehicle step only runs when UseKendaraan.dll exists in the application
                // folder.
                if (File.Exists(Variables.appPath + "\\" + "UseKendaraan.dll") == true)
                {
                    idkendaraan = "null";
                    if (MyConvert.ToStr(txtKendaraan.Tag) != "") idkendaraan = "'" + MyConvert.ToStr(txtKendaraan.Tag).Replace("'", "''") + "'";

                    int opendometeraftr = MyConvert.ToInt32(txtKilometer.Text);

                    // Both statements run in one script: the vehicle's last odometer, and the
                    // vehicle id and odometer on the sales row of _idGenjur.
                    if (MyConvert.ToStr(txtKendaraan.Tag) != "")
                    {
                        string sql = "update kendaraan set km_terakhir = " + opendometeraftr + " where noindex = '" + MyConvert.ToStr(txtKendaraan.Tag).Replace("'", "''") + "'; " +
                                    "update penjualan set idkendaraan = " + idkendaraan + ", km_terakhir = " + opendometeraftr + " where nojurnal = '" + MyConvert.ToStr(this._idGenjur).Replace("'", "''") + "';";

                        FirebirdAccess.RunSQLScript(sql);
                    }
                }
                #endregion

                // Yes resets the form and clears the grid so a new transaction can be entered. No
                // closes the form.
                if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SetDefaultValue();
                    dgvItemPenjualan.Rows.Clear();
                }
                else
                {
                    // After a split save the grid is cleared without SetDefaultValue, since the
                    // form is closing anyway.
                    if (_isEdited == false && SetupProgram.GetBoolValueSetupProgram("Penjualan_SplitFakturBerdasarKategori") == true)
                    {
                        dgvItemPenjualan.Rows.Clear();
                        this.Close();
                    }
                    else
                    {
                        SetDefaultValue();
                        dgvItemPenjualan.Rows.Clear();
                        this.Close();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception in the save closes the loading form and shows only the exception
                // message. Postings made before the exception stay.
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Searches the current warehouse with an empty code, which returns a list under data.tipe
        /// "daftar". The list is shown in frmPopUpPersediaan. After a pick, it searches again with
        /// the chosen code and expects a "rincian" answer whose item details, multi units, multi
        /// prices and dated prices are appended to the form's four tables. Any other tipe value is
        /// ignored.
        /// </summary>
        private void btnItemScan_Click(object sender, EventArgs e)
        {
            var ds = Persediaan.CariPersediaan(MyConvert.ToStr(txtGudang.Tag), "");
            JObject jo = JObject.Parse(ds);
            var tipe = jo["data"]["tipe"].ToString();
            switch (tipe)
            {
                case "daftar":
                    DataTable dt = mjson.toDataTable(jo["data"]["item"].ToString());

                    frm.PopUpPersediaan = new frmPopUpPersediaan();
                    frm.PopUpPersediaan.RunDataPersediaan(MyConvert.ToStr(txtGudang.Tag), dt);
                    // RunDataPersediaan fills the popup grid before it is shown, so an empty
                    // result can be reported without opening the dialog.
                    if (frm.PopUpPersediaan.dataGridView1.Rows.Count <= 0)
                    {
                        MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    frm.PopUpPersediaan.ShowDialog();
                    if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                    {
                        // The chosen warehouse and code are read from static fields of
                        // frmPopUpPersediaan, not from the instance.
                        noindexGudangPersediaan = frmPopUpPersediaan.gudang;
                        txtItemScan.Text = frmPopUpPersediaan.kode;
                        var ds2 = Persediaan.CariPersediaan(MyConvert.ToStr(txtGudang.Tag), txtItemScan.Text);
                        JObject jo2 = JObject.Parse(ds2);
                        int status = MyConvert.ToInt32(jo2["status"]);
                        // A status of 1 in the second answer is an error; its message is shown and
                        // nothing is added.
                        if (status == 1)
                        {
                            var message = MyConvert.ToStr(jo2["message"]);
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        else
                        {
                            var tipe2 = MyConvert.ToStr(jo2["data"]["tipe"]);
                            switch (tipe2)
                            {
                                case "rincian":
                                    DataTable dt2 = mjson.toDataTable(jo2["data"]["item"]["detail_barang"].ToString());
                                    DataTable dt3 = mjson.toDataTable(jo2["data"]["item"]["multi_satuan"].ToString());
                                    DataTable dt4 = mjson.toDataTable(jo2["data"]["item"]["multi_harga"].ToString());
                                    DataTable dt5 = mjson.toDataTable(jo2["data"]["item"]["harga_tanggal"].ToString());

                                    // Each table is passed by ref, so addDataTableRow can append
                                    // to or replace the form's table.
                                    addDataTableRow(dt2, ref dtPenjualanInv);
                                    addDataTableRow(dt3, ref dtPenjualanUomMulti);
                                    addDataTableRow(dt4, ref dtPenjualanHargaJual);
                                    addDataTableRow(dt5, ref dtPenjualanHargaJualByTanggal);
                                    break;
                            }
                            // Focus moves to the quantity box once the item data is loaded.
                            txtQTY.Focus();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// When the box still shows the placeholder defaulStr, a click puts the caret at the start.
        /// </summary>
        private void txtItemScan_Click(object sender, EventArgs e)
        {
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.SelectionStart = 0;
            }
        }

        /// <summary>
        /// Entering the box always puts the caret at the start, whatever its text.
        /// </summary>
        private void txtItemScan_Enter(object sender, EventArgs e)
        {
            txtItemScan.SelectionStart = 0;
        }
    }
}
