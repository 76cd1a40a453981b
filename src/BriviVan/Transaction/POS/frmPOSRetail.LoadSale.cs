/*
 * Loads a saved record identified by _idGenjur into the POS form so it can be shown or edited
 * again. LoadDataPenjualan first reads one header row from penjualan joined with genjur, cards,
 * accounts and lookup tables, and fills the header controls. It then reads that record's
 * penjualan_detail rows into dgvItemPenjualan and works out each row's TOTAL from the Penjualan_*
 * setup values. Depending on _KelompokTrans and the Fitur flags, it also fills dgvSerial,
 * dgvExpireDate, dgvItemRacikan and dgvItemRacikanED. Finally it appends the item, unit and price
 * data returned by Persediaan.RincianBarangPenjualan to the form's dtPOS* tables. Any exception
 * stops the load and is shown in a MessageBox.
 */
using MyComponents;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        /// <summary>
        /// Reads the form fields _idGenjur, _isEdited and _KelompokTrans, so they must be set
        /// before this runs. Rows are written by position, and the code assumes dgvItemPenjualan is
        /// empty on entry. If it is not, Rows[i] points at an older row rather than the one just
        /// added. The other grids are only appended to, so rows left from an earlier load stay in
        /// place.
        /// </summary>
        private void LoadDataPenjualan()
        {
            try
            {
                // isKeydown stays true while the controls and grid cells are filled. It is set
                // back to false only after the last detail row of a header row, just before
                // HitungTotal. If an exception escapes before that point, the catch block shows
                // the message and the flag is left true.
                isKeydown = true;
                // Single quotes in _idGenjur are doubled so the value fits inside the quoted
                // literal, and concatenating with "" turns a null into an empty string. The inner
                // joins on genjur, department and cards mean no row comes back unless all three
                // match. Every other join is a left outer join, so its name columns may be null.
                // In Firebird, nopol is built with ||, so it is null when either kd.nopol or
                // kd.km_terakhir is null. The sale's own p.km_terakhir is aliased as kilometer to
                // keep it apart from the vehicle's column.
                string SQL = string.Format(@"select g.noindex, g.keltrans as idkeltrans, g.deptid as iddept, d.deptname as namadept, g.tanggal, g.noref, g.keterangan, 
g.userinput, u.username as userinputname, p.noindex as idpenjualan, p.idcustomer as idpelanggan, c.nama as namapelanggan, c.golongan, c.gol2, gol.hargajualberdasar, c.bataskredit, p.istunai, 
p.orderclose, p.tglpengantaran, p.shipvia as idpengantaran, s.nama as namapengantaran, p.gudang as idgudang, gdg.namagudang, p.tipepenjualan, p.top as idtop, top.duedays as hariTop, 
top.termofpayment as namaTop, p.total_penjualan, p.total_biaya, p.diskon_persen, p.diskon_nominal, p.total_uangmuka, p.total_pajak, p.akunpenjualan, accPenjualan.acc_name as namaakunpenjualan, 
p.akunbiaya, accBiaya.acc_name as namaakunbiaya, p.akundiskon, accDiskon.acc_name as namaakundiskon, p.akunuangmuka, accuangmuka.acc_name as namaakunuangmuka, p.akunpajak, accPajak.acc_name as namaakunpajak, 
p.nomorpo as idPO, gpO.noref as norefPO, p.idsalesman, csales.nama as namasalesman, p.diskon_dalam, p.diskon_per, p.pos_jumlahbayar, p.pos_bayardengan, p.pos_nomorkartu, 
p.pos_pemilikkartu, p.apotek_totaltuslah, p.apotek_totalembalase, p.apotek_totalracik, p.apotek_iddokter, cdokter.nama as apotek_namadokter, p.apotek_dokterpersen, p.apotek_dokternominal, 
p.apotek_idruangan, ar.nama as apotek_namaruangan, p.apotek_ruanganpersen, p.apotek_ruangannominal, p.apotek_akuntuslah, acctuslah.acc_name as apotek_namaakuntuslah, p.apotek_akunembalase, 
accembalase.acc_name as apotek_namaakunembalase, p.apotek_akunkomisidokter, p.apotek_akunkomisiruangan, p.apotek_resepno, p.apotek_isresep, p.apotek_norm, p.apotek_markup, p.apotek_akunmarkup, 
p.apotek_telppasien, p.apotek_alamatpasien, p.isjasa, p.pos_nominalvoucher, p.persen_charge, p.akun_charge as akuncharge, accCharge.acc_name as namaakuncharge, 
p.total_service, p.akunservice, accService.acc_name as namaakunservice, p.idkendaraan, kd.nopol || ' - ' || kd.km_terakhir as nopol, kd.km_terakhir, p.km_terakhir as kilometer 
from penjualan p 
inner join genjur g on p.nojurnal = g.noindex 
inner join department d on g.deptid = d.deptid 
left outer join users u on g.userinput = u.noindex 
inner join cards c on p.idcustomer = c.noindex 
left outer join shipvia s on p.shipvia = s.noindex 
left outer join gudang gdg on p.gudang = gdg.noindex 
left outer join termofpaymen top on p.top = top.noindex  
left outer join acc accPenjualan on p.akunpenjualan = accPenjualan.acc_code 
left outer join acc accBiaya on p.akunbiaya = accBiaya.acc_code  
left outer join acc accDiskon on p.akundiskon = accDiskon.acc_code  
left outer join acc accUangMuka on p.akunuangmuka = accUangMuka.acc_code 
left outer join acc accPajak on p.akunpajak = accPajak.acc_code 
left outer join genjur gPO on p.nomorpo = gPO.noindex 
left outer join cards csales on p.idsalesman = csales.noindex 
left outer join cards cdokter on p.apotek_iddokter = cdokter.noindex 
left outer join apotek_ruangan ar on p.apotek_idruangan = ar.noindex 
left outer join acc accTuslah on p.apotek_akuntuslah = accTuslah.acc_code  
left outer join acc accEmbalase on p.apotek_akunembalase = accEmbalase.acc_code  
left outer join acc accCharge on p.akun_charge = accCharge.acc_code  
left outer join acc accService on p.akunservice = accService.acc_code 
left outer join kendaraan kd on p.idkendaraan = kd.noindex
LEFT OUTER JOIN GOLONGAN GOL ON C.GOLONGAN = GOL.NOINDEX
where g.noindex = '{0}';", (_idGenjur + "").Replace("'", "''"));

                // The loop body runs once for each returned header row. If the query finds
                // nothing, no control or grid is touched, HitungTotal is not called, and execution
                // goes straight to the inventory JSON step below.
                DataTable DT = FirebirdAccess.GetDataTable(SQL);
                foreach (DataRow DR in DT.Rows)
                {
                    // The pattern used for lookup fields here is that Tag holds the raw key from
                    // the row and Text holds the joined display name. Code that saves the form can
                    // then read the id from Tag without searching by name.
                    txtPelanggan.Tag = DR["IDPELANGGAN"];
                    txtPelanggan.Text = DR["NAMAPELANGGAN"].ToString();
                    // golongan and gol2 are copied as strings from the customer card.
                    // hargajualberdasar comes from the GOLONGAN row joined on c.golongan, so it is
                    // null (and is passed through MyConvert.ToInt32) when the customer has no
                    // matching golongan.
                    golPelanggan = DR["golongan"].ToString();
                    golPelanggan2 = DR["gol2"].ToString();
                    golHargaBerdasar = MyConvert.ToInt32(DR["HARGAJUALBERDASAR"]);
                    // bataskredit is kept in a form field rather than a control. It is taken from
                    // the customer's cards row at load time, not recalculated.
                    bataskredit = MyConvert.ToDouble(DR["BATASKREDIT"]);
                    txtNoRef.Text = DR["NOREF"].ToString();
                    // An empty stored noref is replaced by defaultNoref. Both TextHighlight and
                    // Text are set to that value, and Refresh repaints the box straight away. A
                    // non-empty stored noref is left exactly as read.
                    if(txtNoRef.Text == "")
                    {
                        txtNoRef.TextHighlight = defaultNoref;
                        txtNoRef.Text = defaultNoref;
                        txtNoRef.Refresh();
                    }
                    // When _isEdited is true, the stored genjur date is shown. Otherwise the date
                    // picker gets the current date and time, so the stored TANGGAL is ignored.
                    if (_isEdited) dtTanggalTrans.Value = MyConvert.toDate(DR["TANGGAL"]);
                    else dtTanggalTrans.Value = System.DateTime.Now;
                    txtKeterangan.Text = DR["KETERANGAN"].ToString();
                    txtDept.Tag = DR["IDDEPT"];
                    txtDept.Text = DR["NAMADEPT"].ToString();
                    txtNoResep.Text = DR["APOTEK_RESEPNO"].ToString();
                    // Only an ISTUNAI value that converts to 1 checks cbTunai; every other value
                    // leaves it unchecked.
                    if (MyConvert.ToInt32(DR["ISTUNAI"]) == 1) cbTunai.Checked = true;
                    else cbTunai.Checked = false;
                    txtSalesman.Tag = DR["IDSALESMAN"];
                    txtSalesman.Text = DR["NAMASALESMAN"].ToString();
                    // Setting SelectedValue selects the cbTOP entry whose value equals IDTOP. This
                    // depends on the combo's data source already being bound before the load.
                    cbTOP.SelectedValue = DR["IDTOP"];
                    txtDokterNama.Tag = DR["APOTEK_IDDOKTER"];
                    txtDokterNama.Text = DR["APOTEK_NAMADOKTER"].ToString();
                    txtDokterKomisiPersen.Text = MyConvert.ToDouble(DR["APOTEK_DOKTERPERSEN"]).ToString();
                    txtDokterKomisiNominal.Text = MyConvert.ToDouble(DR["APOTEK_DOKTERNOMINAL"]).ToString();
                    txtRuanganNama.Tag = DR["APOTEK_IDRUANGAN"];
                    txtRuanganNama.Text = DR["APOTEK_NAMARUANGAN"].ToString();
                    txtRuanganKomisiPersen.Text = MyConvert.ToDouble(DR["APOTEK_RUANGANPERSEN"]).ToString();
                    txtRuanganKomisiNominal.Text = MyConvert.ToDouble(DR["APOTEK_RUANGANNOMINAL"]).ToString();
                    txtTotalTuslah.Text = MyConvert.ToDouble(DR["APOTEK_TOTALTUSLAH"]).ToString();
                    txtTotalEmbalase.Text = MyConvert.ToDouble(DR["APOTEK_TOTALEMBALASE"]).ToString();
                    txtBiayaLain.Text = MyConvert.ToDouble(DR["TOTAL_BIAYA"]).ToString();
                    // txtKendaraan shows the combined nopol text, for example "AB 1234 - 15000"
                    // when nopol is "AB 1234" and km_terakhir is 15000, while its Tag holds
                    // idkendaraan.
                    txtKendaraan.Tag = DR["idkendaraan"];
                    txtKendaraan.Text = DR["nopol"].ToString();
                    // Tag and Text here come from different sources. Tag holds the vehicle's
                    // km_terakhir from kendaraan, while Text holds the kilometer recorded on this
                    // sale (p.km_terakhir).
                    txtKilometer.Tag = DR["km_terakhir"];
                    txtKilometer.Text = DR["kilometer"].ToString();
                    // As with cbTunai, cbGunakanResep is checked only when APOTEK_ISRESEP converts
                    // to 1.
                    if (MyConvert.ToInt32(DR["APOTEK_ISRESEP"]) == 1) cbGunakanResep.Checked = true;
                    else cbGunakanResep.Checked = false;
                    DataTable DT2;
                    string SQL2;

                    // Detail rows are selected by the header's idpenjualan (p.noindex), not by the
                    // genjur index. The stoked subquery sums masuk minus keluar in expiredate for
                    // the same item, gudang, batchno and exdate. The stok subquery takes one
                    // stockpergudang row for the item and gudang. inv.hargajual is returned as
                    // harga_item so it can serve as a fallback for harga_ecer. In this query the
                    // alias p names the pajak table, not penjualan.
                    SQL2 = String.Format(@"select 
pd.noindex, pd.kodebarang as idbarang, inv.kode as kodebarang, inv.nama as namabarang, inv.hargajual as harga_item, pd.harga_ecer, pd.qtyorder, pd.qty, 
pd.harga1, pd.satuan as idsatuan, uom.kode as kodesatuan, pd.diskon, pd.diskon_currency, pd.idpajak, p.kodepajak, p.pajak as nilaipajak, pd.gudang as idgudang, g.kodegudang, 
g.namagudang, pd.idsatuanpengali, pd.qtysatuanpengali, pd.keterangan, pd.apotek_isracik, pd.apotek_isresep, pd.apotek_tuslah, pd.apotek_embalase, pd.apotek_biayaracik, 
pd.apotek_markup, pd.exdate, pd.batchno, (select sum(ed.masuk-ed.keluar) from expiredate ed where ed.kodebarang = pd.kodebarang and ed.gudang = pd.gudang and 
ed.batchno = pd.batchno and ed.exdate = pd.exdate) as stoked, pd.kodescan, pd.hpp1, pd.idservice, s.kode as kodeservice, pd.kodeakun, acc.acc_name as namaakun, 
(select first 1 stock from stockpergudang where gudang = pd.gudang and kodebarang = pd.kodebarang) as stok, inv.isexdate, invg.kelompok2 as idkategori, inv.isjasa, inv.tipe_persediaan as tipe, 
inv.tgl_inv as tanggal from penjualan_detail pd 
inner join inventory inv on pd.kodebarang = inv.noindex 
left outer join uom on pd.satuan = uom.noindex 
left outer join pajak p on pd.idpajak = p.noindex 
left outer join gudang g on pd.gudang = g.noindex 
left outer join h_service s on pd.idservice = s.noindex 
left outer join acc on pd.kodeakun = acc.acc_code 
left outer join inventory_group invg on inv.kelompok = invg.noindex 
where pd.indexpenjualan = '{0}'", DR["idpenjualan"].ToString().Replace("'", "''"));
                    // i is the index of the grid row being filled. It is raised by one at the end
                    // of each branch, so it always equals the number of detail rows added so far
                    // for this header.
                    int i = 0;
                    DT2 = FirebirdAccess.GetDataTable(SQL2);
                    foreach (DataRow DR2 in DT2.Rows)
                    {                        
                        // The choice between the two branches uses the header's ISJASA (DR), not
                        // the detail row's. So every detail row of one record is handled the same
                        // way, while the row's own ISJASA is still copied into its cell.
                        if (MyConvert.ToInt32(DR["ISJASA"]) == 1)
                        { 
                            dgvItemPenjualan.Rows.Add();
                            // In this branch the row's identity comes from the account, not the
                            // inventory item. KODEAKUN fills both IDBARANG and KODEBARANG, and
                            // NAMAAKUN fills NAMABARANG. Gudang, satuan, stock, tuslah, embalase
                            // and markup cells are not written for these rows.
                            dgvItemPenjualan.Rows[i].Cells["NOINDEX"].Value = DR2["NOINDEX"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value = DR2["KODEAKUN"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDPAJAK"].Value = DR2["IDPAJAK"];
                            dgvItemPenjualan.Rows[i].Cells["IDSERVICE"].Value = DR2["IDSERVICE"];
                            dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value = DR2["KODEAKUN"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value = DR2["KODESCAN"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value = DR2["NAMAAKUN"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["HARGA"].Value = DR2["HARGA1"];
                            dgvItemPenjualan.Rows[i].Cells["QTY"].Value = DR2["QTY"];
                            dgvItemPenjualan.Rows[i].Cells["ISJASA"].Value = MyConvert.ToInt32(DR2["ISJASA"]);
                            dgvItemPenjualan.Rows[i].Cells["DISKON"].Value = DR2["DISKON"];
                            dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value = DR2["DISKON_CURRENCY"];
                            dgvItemPenjualan.Rows[i].Cells["PAJAK"].Value = DR2["KODEPAJAK"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["SERVICE"].Value = DR2["KODESERVICE"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value = DR2["KETERANGAN"];
                            // A zero harga_ecer falls back to the inventory price. For example,
                            // HARGA_ECER 0 with HARGA_ITEM 12500 shows 12500, while HARGA_ECER
                            // 11000 shows 11000.
                            if (MyConvert.ToDouble(DR2["HARGA_ECER"]) == 0) dgvItemPenjualan.Rows[i].Cells["HARGA_ECER"].Value = MyConvert.ToDouble(DR2["HARGA_ITEM"]);
                            else dgvItemPenjualan.Rows[i].Cells["HARGA_ECER"].Value = MyConvert.ToDouble(DR2["HARGA_ECER"]);
                            // In this branch only PenjualanTunai gets a TOTAL. For any other
                            // _KelompokTrans, rows loaded here keep an empty TOTAL cell.
                            if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai)
                            {
                                // When Penjualan_TampilkanDiskon is off, discounts are not taken
                                // off TOTAL at all. TOTAL becomes TUSLAH + MARKUP + EMBALASE + QTY
                                // × HARGA, using the else branch at the end of this block.
                                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                {
                                    // When Penjualan_DiskonDalam is 0, DISKON is a percentage of
                                    // QTY × HARGA, and both Penjualan_DiskonPer branches below
                                    // compute the same expression. Example: QTY 3, HARGA 10000,
                                    // DISKON 10 and zero extras give 30000 − 0.10 × 30000 = 27000.
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                        else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                    }
                                    else
                                    {
                                        // When Penjualan_DiskonDalam is not 0, DISKON_CURRENCY is
                                        // an amount rather than a percentage. With
                                        // Penjualan_DiskonPer 0 it is charged per unit: QTY 3,
                                        // HARGA 10000, DISKON_CURRENCY 500 gives 30000 − 1500 =
                                        // 28500. Otherwise it is taken once for the row, giving
                                        // 29500.
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                        else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value));
                                    }
                                }
                                else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                    (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value));
                            }



                            // The index advances only after all cells of the row are written, so
                            // every Rows[i] above refers to the row added at the top of this
                            // branch.
                            i = i + 1;
                        }
                        else {
                            // Goods branch: the row is filled from the inventory item and its
                            // joined unit, tax, gudang, service and category data. For some
                            // _KelompokTrans values, related serial, batch and racikan rows are
                            // also loaded into the side grids.
                            dgvItemPenjualan.Rows.Add();
                            dgvItemPenjualan.Rows[i].Cells["NOINDEX"].Value = DR2["NOINDEX"].ToString();
                            // Key columns are stored as strings through ToString. A null key from
                            // a left join therefore ends up as an empty string rather than DBNull.
                            dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value = DR2["IDBARANG"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDPAJAK"].Value = DR2["IDPAJAK"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDSERVICE"].Value = DR2["IDSERVICE"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value = DR2["IDGUDANG"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value = DR2["IDSATUAN"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value = DR2["KODESCAN"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value = DR2["KODEBARANG"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value = DR2["NAMABARANG"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["SATUAN"].Value = DR2["KODESATUAN"];
                            dgvItemPenjualan.Rows[i].Cells["STOCK"].Value = MyConvert.ToDouble(DR2["STOK"]);
                            dgvItemPenjualan.Rows[i].Cells["HARGA"].Value = MyConvert.ToDouble(DR2["HARGA1"]);
                            dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value = MyConvert.ToDouble(DR2["QTYORDER"]);
                            dgvItemPenjualan.Rows[i].Cells["QTY"].Value = MyConvert.ToDouble(DR2["QTY"]);
                            dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value = MyConvert.ToDouble(DR2["APOTEK_TUSLAH"]);
                            dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value = MyConvert.ToDouble(DR2["APOTEK_EMBALASE"]);
                            dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value = MyConvert.ToDouble(DR2["APOTEK_MARKUP"]);
                            dgvItemPenjualan.Rows[i].Cells["DISKON"].Value = MyConvert.ToDouble(DR2["DISKON"]);
                            dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value = MyConvert.ToDouble(DR2["DISKON_CURRENCY"].ToString());
                            dgvItemPenjualan.Rows[i].Cells["PAJAK"].Value = DR2["KODEPAJAK"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["SERVICE"].Value = DR2["KODESERVICE"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["PERSENPAJAK"].Value = MyConvert.ToDouble(DR2["NILAIPAJAK"]);
                            // PERSENSERVICE is not part of the detail query. MyLookup reads
                            // persenservice from h_service by the row's IDSERVICE, which issues
                            // one more database call for each goods row.
                            dgvItemPenjualan.Rows[i].Cells["PERSENSERVICE"].Value = MyConvert.ToDouble(FirebirdAccess.MyLookup("persenservice", "h_service", "noindex", DR2["IDSERVICE"].ToString()));
                            dgvItemPenjualan.Rows[i].Cells["ISJASA"].Value = MyConvert.ToInt32(DR2["ISJASA"]);
                            dgvItemPenjualan.Rows[i].Cells["GUDANG"].Value = DR2["KODEGUDANG"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDSATUANPENGALI"].Value = DR2["IDSATUANPENGALI"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value = MyConvert.ToDouble(DR2["QTYSATUANPENGALI"]);
                            dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value = DR2["KETERANGAN"].ToString();
                            // ISRACIK holds the text of APOTEK_ISRACIK. The following statement
                            // parses it back with MyConvert.ToInt32, and only a result of 1 puts a
                            // new checklist.png Bitmap in ISRACIKCHECKED. If that file cannot be
                            // opened, the Bitmap constructor throws and the whole load ends in the
                            // catch block.
                            dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value = DR2["APOTEK_ISRACIK"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["HPP1"].Value = MyConvert.ToDouble(DR2["HPP1"]);
                            dgvItemPenjualan.Rows[i].Cells["ISEXDATE"].Value = MyConvert.ToInt32(DR2["ISEXDATE"]);
                            dgvItemPenjualan.Rows[i].Cells["IDKATEGORI"].Value = MyConvert.ToStr(DR2["IDKATEGORI"]);
                            dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value = DR2["BATCHNO"].ToString();
                            // Both BATCHNO and EXDATE come from the detail row itself, and they
                            // are the same pair the stoked subquery used to pick batch rows in
                            // expiredate.
                            dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value = MyConvert.toDate(DR2["EXDATE"]);
                            dgvItemPenjualan.Rows[i].Cells["STOCKED"].Value = MyConvert.ToDouble(DR2["QTY"]) + MyConvert.ToDouble(DR2["STOKED"]);
                            //tampilkan gambar checklist di datagrid
                            if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value) == 1) dgvItemPenjualan.Rows[i].Cells["ISRACIKCHECKED"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
                            // Same fallback as in the jasa branch: a zero harga_ecer is replaced
                            // by the inventory hargajual.
                            if (MyConvert.ToDouble(DR2["HARGA_ECER"]) == 0) dgvItemPenjualan.Rows[i].Cells["HARGA_ECER"].Value = MyConvert.ToDouble(DR2["HARGA_ITEM"]);
                            else dgvItemPenjualan.Rows[i].Cells["HARGA_ECER"].Value = MyConvert.ToDouble(DR2["HARGA_ECER"]);
                            // The cash branch computes TOTAL from the cells just written and then
                            // loads side-grid data under the Fitur switches. Return and DO rows
                            // are handled by the two separate ifs after this block.
                            if(_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai)
                            {
                                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                    {
                                        // Same formula as in the jasa branch: with
                                        // Penjualan_DiskonDalam 0, both sides of the
                                        // Penjualan_DiskonPer test subtract DISKON percent of QTY
                                        // × HARGA. TUSLAH, MARKUP and EMBALASE are added in before
                                        // the discount, but the percentage is applied only to QTY
                                        // × HARGA. For example, TUSLAH 2000, QTY 2, HARGA 5000,
                                        // DISKON 10 gives 12000 − 1000 = 11000.
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                        else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                    }
                                    else {
                                        // Currency discount as amount. With Penjualan_DiskonPer 0
                                        // it is multiplied by QTY (QTY 2, DISKON_CURRENCY 300
                                        // subtracts 600); otherwise 300 is subtracted once.
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                        else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value));
                                    }
                                }                                
                                else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                    (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value));

                                // For a cash record, serial rows are those in serial_MASUK for
                                // this item whose NOJURNALOUT equals the header's genjur index.
                                // Each is added to dgvSerial and linked back by ITEMINDEX, the
                                // detail NOINDEX. An item that appears on several detail rows
                                // matches the same serials for each of those rows.
                                if (Fitur.MenggunakanSerial)
                                {
                                    DataTable DT3 = FirebirdAccess.GetDataTable("Select * from serial_MASUK where kodebarang='" + DR2["IDBARANG"].ToString().Replace("'", "''") +
                                    "' and NOJURNALOUT='" + DR["NOINDEX"].ToString().Replace("'", "''") + "'");
                                    foreach (DataRow DR3 in DT3.Rows)
                                    {
                                        // Every side grid is filled the same way: Rows.Add appends
                                        // a row, and Rows.Count − 1 addresses it. Unlike
                                        // dgvItemPenjualan, this works whatever rows the grid
                                        // already holds.
                                        dgvSerial.Rows.Add();
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = DR2["IDBARANG"].ToString();
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = DR3["Serial_Masuk"];
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["ITEMINDEX"].Value = DR2["NOINDEX"].ToString();
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                                    }
                                }
                                // With Fitur.UseExDate set, batch rows are filtered by item,
                                // journal and INDEXDETAIL. Each detail row therefore gets only the
                                // expiredate rows booked against it, even when the same item
                                // appears on several lines.
                                if (Fitur.UseExDate)
                                {
                                    DataTable DT_ED = FirebirdAccess.GetDataTable("select * from expiredate where kodebarang = '" + DR2["IDBARANG"].ToString().Replace("'", "''") + "' and NOJURNAL='" + DR["NOINDEX"].ToString().Replace("'", "''") + "' AND INDEXDETAIL = '" + DR2["NOINDEX"].ToString().Replace("'", "''") + "'");
                                    foreach (DataRow DR_ED in DT_ED.Rows)
                                    {
                                        dgvExpireDate.Rows.Add();
                                        // INDEXEXDATE keeps the expiredate INDEXMUTASI key, and
                                        // QTYKELUAR takes the KELUAR column, the quantity this
                                        // record moved out of that batch.
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["INDEXEXDATE"].Value = DR_ED["INDEXMUTASI"];
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = DR2["IDBARANG"].ToString();
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["BATCHNO"].Value = DR_ED["BATCHNO"];
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = DR_ED["EXDATE"];
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = DR_ED["KELUAR"];
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["ITEMINDEXEXDATE"].Value = DR2["NOINDEX"].ToString();
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _idGenjur;
                                    }
                                }
                                // The racikan component data is loaded only when both
                                // Fitur.UseExDate is set and Fitur.POSEdition is exactly the
                                // string "APOTEK". Both values are read for each detail row.
                                if(Fitur.UseExDate && Fitur.POSEdition == "APOTEK")
                                {
                                    // Components come from apotek_racikandetail rows whose
                                    // idracikan belongs to an apotek_racikan row with this journal
                                    // and this detail's item. A detail row that is not a racikan
                                    // simply matches nothing. Each component is tied to its parent
                                    // through ITEMRACIK_IDBARANGRACIK.
                                    DataTable DT_RACIKANDETAIL = FirebirdAccess.GetDataTable("select * from apotek_racikandetail where idracikan in (select noindex from apotek_racikan where nojurnal = '" + DR["NOINDEX"].ToString().Replace("'", "''") + "' and idbarang ='" + DR2["IDBARANG"].ToString().Replace("'", "''") + "')");
                                    foreach (DataRow DR_RD in DT_RACIKANDETAIL.Rows)
                                    {
                                        dgvItemRacikan.Rows.Add();
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANGRACIK"].Value = DR2["IDBARANG"].ToString();
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANG"].Value = DR_RD["IDBARANG"].ToString();
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUAN"].Value = DR_RD["IDSATUAN"].ToString();
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_JUMLAH"].Value = MyConvert.ToDouble(DR_RD["JUMLAH"].ToString());
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_HARGA"].Value = MyConvert.ToDouble(DR_RD["HARGA"].ToString());
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUANPENGALI"].Value = DR_RD["IDSATUANPENGALI"].ToString();
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_QTYSATUANPENGALI"].Value = DR_RD["QTYSATUANPENGALI"].ToString();
                                        // This loads the batch rows for each component by item and
                                        // journal only, without an INDEXDETAIL filter. Every
                                        // expiredate row of that journal for the component item is
                                        // returned, once for each component row that names it.
                                        DataTable DT_DTL_ED = FirebirdAccess.GetDataTable("select * from expiredate where kodebarang='" + DR_RD["IDBARANG"].ToString().Replace("'", "''") + "' and nojurnal= '" + DR["NOINDEX"].ToString().Replace("'", "''") + "'");
                                        foreach (DataRow DR_DETAIL_ED in DT_DTL_ED.Rows)
                                        {
                                            // This repeats the query's kodebarang filter as a
                                            // string comparison of the two ToString values. Only
                                            // rows that pass are copied into dgvItemRacikanED,
                                            // keyed to both the parent item and the component
                                            // item.
                                            if (DR_DETAIL_ED["KODEBARANG"].ToString() == DR_RD["IDBARANG"].ToString())
                                            {
                                                dgvItemRacikanED.Rows.Add();
                                                // ITEMRACIKED_IDBARANGRACIKAN stores the parent
                                                // detail item, so the batch row can be matched to
                                                // its racikan. ITEMRACIKED_NOJURNAL takes the
                                                // journal from the expiredate row, not from
                                                // _idGenjur.
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value = DR2["IDBARANG"].ToString();
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANG"].Value = DR_DETAIL_ED["KODEBARANG"].ToString();
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_BATCHNO"].Value = DR_DETAIL_ED["BATCHNO"].ToString();
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_EXDATE"].Value = MyConvert.ToDate(DR_DETAIL_ED["EXDATE"]);
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_QTYKELUAR"].Value = MyConvert.ToDouble(DR_DETAIL_ED["KELUAR"].ToString());
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_NOJURNAL"].Value = DR_DETAIL_ED["NOJURNAL"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // In the return branch, TOTAL uses the same setting tree and QTY-based
                            // formulas as the cash branch. The serial and expiredate lookups that
                            // follow run without checking the Fitur flags.
                            if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanRetur)
                            {
                                // The same Penjualan_TampilkanDiskon, Penjualan_DiskonDalam and
                                // Penjualan_DiskonPer choices apply here as in the cash branch, so
                                // a change to one discount rule has to be made in each
                                // _KelompokTrans block.
                                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                        else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                    }
                                    else
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value));
                                        else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value));
                                    }
                                }
                                else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                    (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value));
                                //cek dan mengambil data serial

                                DataTable DT3 = FirebirdAccess.GetDataTable("Select * from serial_MASUK where kodebarang='" + DR2["IDBARANG"].ToString().Replace("'", "''") +
                                    "' and NOJURNALIN='" + DR["NOINDEX"].ToString().Replace("'", "''") + "'");
                                // Return serials are matched on NOJURNALIN rather than
                                // NOJURNALOUT, meaning serial_MASUK rows whose inbound journal is
                                // this record. They are linked to the detail row through
                                // ITEMINDEX, just like cash serials.
                                foreach (DataRow DR3 in DT3.Rows)
                                {
                                    dgvSerial.Rows.Add();
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = DR2["IDBARANG"].ToString();
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = DR3["SERIAL_MASUK"];
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["ITEMINDEX"].Value = DR2["NOINDEX"].ToString();
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                                }

                                
                                // Return batches are matched by item and journal only. Without
                                // INDEXDETAIL in the filter, two detail rows for the same item
                                // each receive every batch row of that item in this journal.
                                DataTable DT_ED = FirebirdAccess.GetDataTable("select * from expiredate where kodebarang = '" + DR2["IDBARANG"].ToString().Replace("'", "''") + "' and NOJURNAL='" + DR["NOINDEX"].ToString().Replace("'", "''") + "'");
                                foreach (DataRow DR_ED in DT_ED.Rows)
                                {
                                    dgvExpireDate.Rows.Add();
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = DR2["IDBARANG"].ToString();
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["BATCHNO"].Value = DR_ED["BATCHNO"];
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = DR_ED["EXDATE"];
                                    // Here QTYKELUAR is filled from the MASUK column, the inflow
                                    // recorded by the return journal. INDEXEXDATE is not set for
                                    // these rows.
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = DR_ED["MASUK"];
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["ITEMINDEXEXDATE"].Value = DR2["NOINDEX"].ToString();
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _idGenjur;
                                }
                            }
                            // DO rows price on QTYORDER instead of QTY in every TOTAL formula. For
                            // example, QTYORDER 4, QTY 0, HARGA 2500 with no discount gives TOTAL
                            // 10000.
                            if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanDO)
                            {
                                // The discount settings are read per detail row through
                                // SetupProgram, in the same nesting as the cash and return
                                // branches, but with QTYORDER wherever those use QTY.
                                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                        else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                    }
                                    else
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value));
                                        else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                            MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) -
                                            (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value));
                                    }
                                }
                                else dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value =
                                    (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) +
                                    MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value));





                                // For DO records, racikan components and their batch rows are
                                // loaded without checking Fitur.UseExDate or Fitur.POSEdition.
                                // Serial and top-level expiredate rows are not loaded here.
                                DataTable DT_RACIKANDETAIL = FirebirdAccess.GetDataTable("select * from apotek_racikandetail where idracikan in (select noindex from apotek_racikan where nojurnal = '" + DR["NOINDEX"].ToString().Replace("'", "''") + "' and idbarang ='" + DR2["IDBARANG"].ToString().Replace("'", "''") + "')");
                                foreach (DataRow DR_RD in DT_RACIKANDETAIL.Rows)
                                {
                                    dgvItemRacikan.Rows.Add();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANGRACIK"].Value = DR2["IDBARANG"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANG"].Value = DR_RD["IDBARANG"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUAN"].Value = DR_RD["IDSATUAN"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_JUMLAH"].Value = MyConvert.ToDouble(DR_RD["JUMLAH"].ToString());
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_HARGA"].Value = MyConvert.ToDouble(DR_RD["HARGA"].ToString());
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUANPENGALI"].Value = DR_RD["IDSATUANPENGALI"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_QTYSATUANPENGALI"].Value = DR_RD["QTYSATUANPENGALI"].ToString();
                                    DataTable DT_DTL_ED = FirebirdAccess.GetDataTable("select * from expiredate where kodebarang='" + DR_RD["IDBARANG"].ToString().Replace("'", "''") + "' and nojurnal= '" + DR["NOINDEX"].ToString().Replace("'", "''") + "'");
                                    foreach (DataRow DR_DETAIL_ED in DT_DTL_ED.Rows)
                                    {
                                        // The component batch rows are filtered in the same way as
                                        // in the cash branch, except that ITEMRACIKED_EXDATE is
                                        // converted with MyConvert.toDate rather than
                                        // MyConvert.ToDate.
                                        if(DR_DETAIL_ED["KODEBARANG"].ToString() == DR_RD["IDBARANG"].ToString())
                                        {
                                            dgvItemRacikanED.Rows.Add();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value = DR2["IDBARANG"].ToString();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANG"].Value = DR_DETAIL_ED["KODEBARANG"].ToString();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_BATCHNO"].Value = DR_DETAIL_ED["BATCHNO"].ToString();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_EXDATE"].Value = MyConvert.toDate(DR_DETAIL_ED["EXDATE"]);
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_QTYKELUAR"].Value = MyConvert.ToDouble(DR_DETAIL_ED["KELUAR"].ToString());
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_NOJURNAL"].Value = DR_DETAIL_ED["NOJURNAL"].ToString();
                                        }
                                    }
                                }
                            }
                            
                            
                            // Reached once per goods detail row, whichever _KelompokTrans branch
                            // ran (or none), so grid row positions stay in step with the detail
                            // rows.
                            i = i + 1;
                        }
                        
                    }
                    // HitungTotal is called once per header row, after all of that header's detail
                    // rows and TOTAL cells are in place and isKeydown has been cleared.
                    isKeydown = false;
                    HitungTotal();
                }
                string stockResult;
                // This runs after the header loop even when no header row was found.
                // Persediaan.RincianBarangPenjualan is given the same _idGenjur and returns a JSON
                // string.
                stockResult = Persediaan.RincianBarangPenjualan(_idGenjur);
                // JObject.Parse throws on text that is not a JSON object. A missing "data" object
                // or a missing key under it yields null from the indexer, and calling ToString on
                // that throws. Either case goes to the catch block before any of the four tables
                // is appended.
                JObject jsonData = JObject.Parse(stockResult);
                DataTable dataDetailBarang, dataMultiSatuan, dataMultiHarga, dataHargaTanggal;
                // Each key under data is turned back into its own DataTable with
                // mjson.toDataTable, in the order detail_barang, multi_satuan, multi_harga,
                // harga_tanggal.
                dataDetailBarang = mjson.toDataTable(jsonData["data"]["detail_barang"].ToString());
                dataMultiSatuan = mjson.toDataTable(jsonData["data"]["multi_satuan"].ToString());
                dataMultiHarga = mjson.toDataTable(jsonData["data"]["multi_harga"].ToString());
                dataHargaTanggal = mjson.toDataTable(jsonData["data"]["harga_tanggal"].ToString());
                // addDataTableRow receives the form tables by ref and is given the new rows for
                // dtPOSInv, dtPOSUomMulti, dtPOSHargaJual and dtPOSHargaJualByTanggal. Every JSON
                // table is parsed before the first append, so a parse failure leaves all four form
                // tables untouched.
                addDataTableRow(dataDetailBarang, ref dtPOSInv);
                addDataTableRow(dataMultiSatuan, ref dtPOSUomMulti);
                addDataTableRow(dataMultiHarga, ref dtPOSHargaJual);
                addDataTableRow(dataHargaTanggal, ref dtPOSHargaJualByTanggal);


            }
            catch (Exception ex)
            {
                // Any exception from the queries, grid writes, image loading or JSON handling ends
                // the load at that point and shows only ex.Message. Controls and grid rows already
                // filled stay as they are.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
