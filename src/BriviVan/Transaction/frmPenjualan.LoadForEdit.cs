/*
 * Loads one stored sale back into the form. A header query fills text boxes and combos, and then a
 * detail query fills one item-grid row per saved line. For each line, three setup values and the
 * transaction group decide how TOTAL is computed. The transaction group also decides whether
 * serials, expiry batches and compound ingredients are read from their own tables into side grids.
 * Those side rows point back to their item row through the detail line's noindex or the item id.
 * The serial, expiry and compound queries reuse the header's journal noindex. _isLoadDataEdit is
 * held true during the fill, and HitungTotal runs once the lines are in place.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MyComponents;
using FastReport;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        #region SubRutine
        /// <summary>
        /// Reloads the sale posted under journal _idGenjur into the header, footer and item grids.
        /// It also fills the serial, expiry, compound and compound-expiry grids, then recalculates
        /// the totals. All work happens inside the loop over header rows. If no header row is
        /// returned, no control is touched and no total is recalculated.
        /// </summary>
        private void LoadDataPenjualan()
        {
            // Everything from the first query to HitungTotal runs inside this try. A failure at
            // any step therefore stops every step after it, including the final recalculation.
            try
            {
                // This flag stays true while controls and grid cells are filled. It is set back to
                // false only after every detail line is loaded.
                _isLoadDataEdit = true;
                // The journal, department and customer are inner joins. A sale missing any of them
                // returns no row and loads nothing. Everything else is a left join, so a missing
                // account, warehouse, salesman, doctor, room or vehicle comes back as null. Single
                // quotes in the id are doubled so the value stays inside the SQL string literal.
                string q = @"select g.noindex, g.keltrans as idkeltrans, g.deptid as iddept,
d.deptname as namadept, g.tanggal, g.noref, g.keterangan, g.userinput, u.username as userinputname, p.noindex as idpenjualan,
p.idcustomer as idpelanggan, c.nama as namapelanggan, c.golongan, c.gol2, p.istunai, p.orderclose, p.tglpengantaran, p.shipvia as idpengantaran, s.nama as namapengantaran,
p.gudang as idgudang, gdg.namagudang, p.tipepenjualan, p.top as idtop, top.duedays as hariTop, top.termofpayment as namaTop,
p.total_penjualan, p.total_biaya, p.diskon_persen, p.diskon_nominal, p.total_uangmuka, p.total_pajak, p.akunpenjualan, 
accPenjualan.acc_name as namaakunpenjualan, p.akunbiaya, accBiaya.acc_name as namaakunbiaya, p.akundiskon, 
accDiskon.acc_name as namaakundiskon, p.akunuangmuka, accuangmuka.acc_name as namaakunuangmuka, p.akunpajak, 
accPajak.acc_name as namaakunpajak, p.nomorpo as idPO, gpO.noref as norefPO, p.idsalesman, csales.nama as namasalesman, p.diskon_dalam, p.diskon_per, p.pos_jumlahbayar, p.pos_bayardengan, 
p.pos_nomorkartu, p.pos_pemilikkartu, p.apotek_totaltuslah, p.apotek_totalembalase, p.apotek_totalracik, p.apotek_iddokter, cdokter.nama as apotek_namadokter, 
p.apotek_dokterpersen, p.apotek_dokternominal, p.apotek_idruangan, ar.nama as apotek_namaruangan, p.apotek_ruanganpersen,
p.apotek_ruangannominal, p.apotek_akuntuslah, acctuslah.acc_name as apotek_namaakuntuslah, p.apotek_akunembalase,
accembalase.acc_name as apotek_namaakunembalase, p.apotek_akunkomisidokter, p.apotek_akunkomisiruangan,
p.apotek_resepno, p.apotek_isresep, p.apotek_norm, p.apotek_markup, p.apotek_akunmarkup, p.apotek_telppasien, 
p.apotek_alamatpasien, p.isjasa, p.pos_nominalvoucher, p.persen_charge, p.akun_charge as akuncharge, accCharge.acc_name as namaakuncharge,
p.total_service, p.akunservice, accService.acc_name as namaakunservice, p.idkendaraan, kd.nopol || ' - ' || kd.km_terakhir as nopol, kd.km_terakhir, p.km_terakhir as kilometer  from penjualan p 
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
where g.noindex = '" + MyConvert.ToStr(_idGenjur).Replace("'", "''") + "';"; 

                // If the journal id matches no sale, the table is empty and the loop body never
                // runs.
                DataTable dt = FirebirdAccess.GetDataTable(q);

                // Each header row returned repeats the whole fill. The header and footer controls
                // end up holding the values of the last row processed.
                foreach (DataRow dr in dt.Rows)
                {
                    #region HEADER
                    // Lookup boxes follow one pattern: Tag keeps the raw id object from the row
                    // and Text shows the name. The same pairing is used below for department, SO,
                    // warehouse, user, doctor, room and vehicle.
                    txtPelanggan.Tag = dr["idpelanggan"];
                    // DBNull.ToString returns an empty string, so a null name column shows as a
                    // blank box instead of throwing.
                    txtPelanggan.Text = dr["namapelanggan"].ToString();
                    // The two customer group values are kept in form fields rather than shown in a
                    // control. They go through MyConvert.ToStr, not ToString.
                    golPelanggan = MyConvert.ToStr(dr["golongan"]);
                    golPelanggan2 = MyConvert.ToStr(dr["gol2"]);
                    // The reference number is shown exactly as stored on the journal.
                    txtNoRef.Text = dr["noref"].ToString();
                    // DateTimePicker rejects a value outside its MinDate and MaxDate range with
                    // ArgumentOutOfRangeException. The catch below turns that into a message, and
                    // the load stops at this point.
                    dtTanggalTrans.Value = MyConvert.toDate(dr["tanggal"]);
                    txtKeterangan.Text = dr["keterangan"].ToString();
                    // The department comes through an inner join, so any row that reaches this
                    // loop has a department id that matches a department row.
                    txtDept.Tag = dr["iddept"];
                    txtDept.Text = dr["namadept"].ToString();

                    // Tag is set even when the sale has no SO, so it carries whatever the left
                    // join returned for nomorpo. The check below then reads it as text.
                    txtNomorSO.Tag = dr["idPO"];
                    // The SO reference is written only when an SO id exists. Otherwise the text
                    // box keeps whatever it held before.
                    if (MyConvert.ToStr(txtNomorSO.Tag) != "")
                        txtNomorSO.Text = dr["norefPO"].ToString();
                    // This is the header warehouse. Each detail line carries its own warehouse in
                    // IDGUDANG and GUDANG, which are filled from the detail query.
                    txtGudang.Tag = dr["idgudang"];
                    txtGudang.Text = dr["namagudang"].ToString();
                    // The stored isjasa value is used directly as the combo index, so 0 selects
                    // the first entry and 1 the second. A value outside the item range makes
                    // ComboBox throw ArgumentOutOfRangeException, which ends up in the catch
                    // below.
                    cbTipe.SelectedIndex = MyConvert.ToInt32(dr["isjasa"]);
                    // Only istunai equal to 1 selects the first entry. Any other stored value
                    // selects the second.
                    if (MyConvert.ToInt32(dr["istunai"]) == 1)
                        cbTunai.SelectedIndex = 0;
                    else
                        cbTunai.SelectedIndex = 1;

                    // The delivery date goes through the same conversion and the same picker range
                    // rule as the transaction date.
                    dtTanggalPengantaran.Value = MyConvert.toDate(dr["tglpengantaran"]);
                    // SelectedValue is matched against the combo's bound values. The salesman,
                    // ship-via and payment-term combos need their lists in place before this runs
                    // for these ids to select anything.
                    cbSalesman.SelectedValue = dr["idsalesman"];
                    cbShipVia.SelectedValue = dr["idpengantaran"];
                    // Only the term id is pushed into the combo. The displayed term text comes
                    // from the combo's own list.
                    cbTOP.SelectedValue = dr["idtop"];
                    #endregion

                    #region FOOTER
                    // The user shown is the one recorded as userinput on the journal, not whoever
                    // is editing now.
                    txtUserInput.Tag = dr["userinput"];
                    txtUserInput.Text = dr["userinputname"].ToString();
                    // The pharmacy fields are filled whatever the edition. Each one receives
                    // whatever its column holds for this sale.
                    txtNoRM.Text = dr["apotek_norm"].ToString();
                    txtNoResep.Text = dr["apotek_resepno"].ToString();
                    // The doctor follows the Tag and Text pattern. Its name comes from a second
                    // join to cards, separate from the customer and salesman joins.
                    txtDokterNama.Tag = dr["apotek_iddokter"];
                    txtDokterNama.Text = dr["apotek_namadokter"].ToString();
                    txtDokterKomisiPersen.Text = MyConvert.ToDouble(dr["apotek_dokterpersen"]).ToString();
                    txtDokterKomisiNominal.Text = MyConvert.ToDouble(dr["apotek_dokternominal"]).ToString();
                    // The room id and name come from apotek_ruangan through a left join. A sale
                    // with no room shows an empty name.
                    txtRuanganNama.Tag = dr["apotek_idruangan"];
                    txtRuanganNama.Text = dr["apotek_namaruangan"].ToString();
                    // The room commission gets the same percent-and-nominal pair as the doctor
                    // commission above.
                    txtRuanganKomisiPersen.Text = MyConvert.ToDouble(dr["apotek_ruanganpersen"]).ToString();
                    txtRuanganKomisiNominal.Text = MyConvert.ToDouble(dr["apotek_ruangannominal"]).ToString();

                    // Tuslah and embalase totals are written here as stored on the header, before
                    // any line is added to the item grid.
                    txtTotalTuslah.Text = MyConvert.ToDouble(dr["apotek_totaltuslah"]).ToString();
                    txtTotalEmbalase.Text = MyConvert.ToDouble(dr["apotek_totalembalase"]).ToString();
                    // The down payment is written here in every case. In the order groups below,
                    // the same box can also be disabled afterwards.
                    txtUangMuka.Text = MyConvert.ToDouble(dr["total_uangmuka"]).ToString();
                    txtBiayaLain.Text = MyConvert.ToDouble(dr["total_biaya"]).ToString();
                    // Both the discount percent and the discount nominal are restored. Neither is
                    // derived from the other at this point.
                    txtDiskonPersen.Text = MyConvert.ToDouble(dr["diskon_persen"]).ToString();
                    txtDiskonNominal.Text = MyConvert.ToDouble(dr["diskon_nominal"]).ToString();
                    // The other-cost account keeps its bare code in Tag.
                    txtAkunBiayaLain.Tag = dr["akunbiaya"];
                    // Account boxes keep the code in Tag and show "code - name". When no account
                    // is stored the text is " - ".
                    txtAkunBiayaLain.Text = dr["akunbiaya"].ToString() + " - " + dr["namaakunbiaya"].ToString();
                    txtAkunDiskon.Tag = dr["akundiskon"];
                    txtAkunDiskon.Text = dr["akundiskon"].ToString() + " - " + dr["namaakundiskon"].ToString();
                    txtAkunEmbalase.Tag = dr["apotek_akunembalase"];
                    txtAkunEmbalase.Text = dr["apotek_akunembalase"].ToString() + " - " + dr["apotek_namaakunembalase"].ToString();
                    // When the code is present but the acc row is missing, the name from the left
                    // join is null. The text then reads as the code followed by " - " with nothing
                    // after it.
                    txtAkunPenjualan.Tag = dr["akunpenjualan"];
                    txtAkunPenjualan.Text = dr["akunpenjualan"].ToString() + " - " + dr["namaakunpenjualan"].ToString();
                    // The tuslah and embalase accounts use the same code and name pairing, joined
                    // through their own acc aliases.
                    txtAkunTuslah.Tag = dr["apotek_akuntuslah"];
                    txtAkunTuslah.Text = dr["apotek_akuntuslah"].ToString() + " - " + dr["apotek_namaakuntuslah"].ToString();
                    txtAkunUangMuka.Tag = dr["akunuangmuka"];
                    txtAkunUangMuka.Text = dr["akunuangmuka"].ToString() + " - " + dr["namaakunuangmuka"].ToString();
                    // Only the value 1 checks the prescription box. Any other stored value clears
                    // it.
                    if (MyConvert.ToInt32(dr["apotek_isresep"]) == 1)
                        cbGunakanResep.Checked = true;
                    else
                        cbGunakanResep.Checked = false;

                    // Only the value 1 marks the order as closed.
                    if (MyConvert.ToInt32(dr["orderclose"]) == 1)
                        cbOrderClose.Checked = true;
                    else
                        cbOrderClose.Checked = false;

                    // The vehicle id goes into Tag even when no vehicle is linked, in which case
                    // it holds the null from the left join.
                    txtKendaraan.Tag = dr["idkendaraan"];
                    // The query builds nopol as "plate - last km". In Firebird, if either part is
                    // null the whole concatenation is null, and the box shows an empty string.
                    txtKendaraan.Text = dr["nopol"].ToString();
                    // Tag holds the vehicle's current last kilometer. Text holds the kilometer
                    // saved on this sale, so the two can differ.
                    txtKilometer.Tag = dr["km_terakhir"];
                    txtKilometer.Text = dr["kilometer"].ToString();
                    #endregion

                    #region DETAIL
                    // Here p is the tax table, not the sales header of the outer query. stoked is
                    // the remaining balance of the same item, warehouse, batch and expiry date.
                    // stok is one row from stockpergudang for the line's warehouse.
                    string qDetail = @"select pd.noindex, pd.kodebarang as idbarang, 
inv.kode as kodebarang, inv.nama as namabarang, pd.qtyorder, pd.qty, pd.harga1,
pd.satuan as idsatuan, uom.kode as kodesatuan, pd.diskon, pd.diskon_currency, pd.idpajak, p.kodepajak,
p.pajak as nilaipajak, pd.gudang as idgudang, g.kodegudang, g.namagudang,
pd.idsatuanpengali, pd.qtysatuanpengali, pd.keterangan, 
pd.apotek_isracik, pd.apotek_isresep, pd.apotek_tuslah, pd.apotek_embalase, pd.apotek_biayaracik, pd.apotek_markup,
pd.exdate, pd.batchno,
(select sum(ed.masuk-ed.keluar) from expiredate ed where ed.kodebarang = pd.kodebarang and ed.gudang = pd.gudang
and ed.batchno = pd.batchno and ed.exdate = pd.exdate) as stoked, pd.kodescan, pd.hpp1,
pd.idservice, s.kode as kodeservice, pd.persenservice, pd.kodeakun, acc.acc_name as namaakun,
(select first 1 stock from stockpergudang where gudang = pd.gudang and kodebarang = pd.kodebarang) as stok,
inv.isexdate, invg.kelompok2 as idkategori
from penjualan_detail pd
left outer join inventory inv on pd.kodebarang = inv.noindex
left outer join uom on pd.satuan = uom.noindex
left outer join pajak p on pd.idpajak = p.noindex
left outer join gudang g on pd.gudang = g.noindex
left outer join h_service s on pd.idservice = s.noindex
left outer join acc on pd.kodeakun = acc.acc_code
left outer join inventory_group invg on inv.kelompok = invg.noindex
where pd.indexpenjualan = '"+ dr["idpenjualan"].ToString().Replace("'", "''") +"'";
                    // i is the grid index of the row just added, and it advances only when a row
                    // is added. Rows[i] points at that new row only while the grid's row count
                    // equals i before each Add, so the grid must hold no other rows when this loop
                    // starts.
                    int i = 0;
                    // One detail query runs per header row. It is keyed on the sale's own noindex
                    // (idpenjualan), not on the journal id.
                    DataTable dtDetail = FirebirdAccess.GetDataTable(qDetail);

                    // InsertTemplateItem receives the full detail table before any line is written
                    // to the item grid.
                    InsertTemplateItem(dtDetail);
                    #region if didalam foreach semua pilihan
                    // Each detail row becomes at most one item-grid row. Its serial, expiry and
                    // compound rows go into separate grids.
                    foreach (DataRow drDetail in dtDetail.Rows)
                    {
                        // isjasa is read from the header row, so every detail line of the sale
                        // takes the same branch. Service lines are keyed by ledger account: both
                        // IDBARANG and KODEBARANG receive kodeakun.
                        if (MyConvert.ToInt32(dr["isjasa"]) == 1)
                        {
                            // A line that reaches continue adds nothing to any grid.
                            if (drDetail["kodeakun"] == null)
                                continue;

                            // A service line is added only after the kodeakun check. Lines that
                            // are skipped do not advance i.
                            dgvItemPenjualan.Rows.Add();
                            // NOINDEX keeps the penjualan_detail key of this line.
                            dgvItemPenjualan.Rows[i].Cells["NOINDEX"].Value = drDetail["NOINDEX"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value = drDetail["kodeakun"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDPAJAK"].Value = drDetail["IDPAJAK"];
                            dgvItemPenjualan.Rows[i].Cells["IDSERVICE"].Value = drDetail["IDSERVICE"];
                            dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value = drDetail["kodeakun"].ToString();
                            // The name shown is the ledger account name from the acc join, not an
                            // inventory name.
                            dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value = drDetail["namaakun"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["HARGA"].Value = drDetail["HARGA1"];
                            dgvItemPenjualan.Rows[i].Cells["QTY"].Value = drDetail["QTY"];
                            dgvItemPenjualan.Rows[i].Cells["DISKON"].Value = drDetail["DISKON"];
                            dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value = drDetail["DISKON_CURRENCY"];
                            // PAJAK holds the tax code and PERSENPAJAK the rate from the pajak
                            // join. The rate is converted to double even in this branch.
                            dgvItemPenjualan.Rows[i].Cells["PAJAK"].Value = drDetail["kodepajak"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["PERSENPAJAK"].Value = MyConvert.ToDouble(drDetail["nilaipajak"]);
                            // SERVICE shows the code from h_service. PERSENSERVICE is not written
                            // for service lines, only for goods lines.
                            dgvItemPenjualan.Rows[i].Cells["SERVICE"].Value = drDetail["kodeservice"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value = drDetail["KETERANGAN"];
                            // KODESCAN is copied raw in both branches.
                            dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value = drDetail["KODESCAN"];

                            // In the service branch TOTAL is computed only for transaction group
                            // 2. Other groups leave it unset. TUSLAH, MARKUP and EMBALASE are not
                            // written in this branch, so the total uses whatever those cells
                            // already hold.
                            if (_KelompokTrans == KelTrans.Penjualan)
                            {
                                // Three setup values pick one of five expressions.
                                // Penjualan_TampilkanDiskon turns discounts on.
                                // Penjualan_DiskonDalam chooses percent when 0 and nominal
                                // otherwise. Penjualan_DiskonPer then chooses whether a nominal
                                // discount counts per unit or once per line. With discounts off,
                                // qty 3 at 10000 gives 30000 plus tuslah, markup and embalase. The
                                // settings are read again for every line.
                                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                    {
                                        // With a percent discount both DiskonPer branches give the
                                        // same result. For example, qty 3 at 10000 with 10
                                        // percent: 30000 - 3000 = 27000, plus tuslah, markup and
                                        // embalase.
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                        else
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                    }
                                    else
                                    {
                                        // With a nominal discount and DiskonPer 0, DISKON_CURRENCY
                                        // is a per-unit amount. For example, 500 x 3 = 1500, so
                                        // 30000 - 1500 = 28500 plus the extra charges.
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value)) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value)));
                                        else
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value)));
                                    }
                                else
                                    dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value));
                            }
                            // i moves on for every service row added, whether or not a TOTAL was
                            // written.
                            i++;
                        }
                        else
                        {
                            // Goods lines are keyed by inventory id. The same idbarang value is
                            // reused below as kodebarang in the serial, expiry and compound
                            // queries.
                            if (drDetail["idbarang"] == null)
                                continue;

                            // Every goods column is written before any total is computed. TUSLAH,
                            // MARKUP and EMBALASE therefore come from this detail row, unlike in
                            // the service branch.
                            dgvItemPenjualan.Rows.Add();
                            dgvItemPenjualan.Rows[i].Cells["NOINDEX"].Value = drDetail["noindex"].ToString();
                            // IDBARANG keeps the inventory noindex, while KODEBARANG holds the
                            // inventory code shown to the user.
                            dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value = drDetail["idbarang"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDPAJAK"].Value = drDetail["idpajak"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["IDSERVICE"].Value = drDetail["idservice"].ToString();
                            // IDGUDANG and GUDANG carry the line's own warehouse id and code.
                            // STOCK and the STOCKED subquery below are both looked up for this
                            // warehouse.
                            dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value = drDetail["idgudang"].ToString();
                            // IDSATUAN holds the unit id and SATUAN the unit code from the uom
                            // join.
                            dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value = drDetail["idsatuan"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["KODEBARANG"].Value = drDetail["kodebarang"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["NAMABARANG"].Value = drDetail["namabarang"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["SATUAN"].Value = drDetail["kodesatuan"];
                            // STOCK comes from the first stockpergudang row for the line's
                            // warehouse and item.
                            dgvItemPenjualan.Rows[i].Cells["STOCK"].Value = MyConvert.ToDouble(drDetail["stok"]);
                            // Price, order quantity and quantity are converted to double here. The
                            // TOTAL formulas below read these cells back as numbers.
                            dgvItemPenjualan.Rows[i].Cells["HARGA"].Value = MyConvert.ToDouble(drDetail["harga1"]);
                            // QTYORDER feeds the totals of the order groups, while QTY feeds the
                            // totals of groups 2 and 21.
                            dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value = MyConvert.ToDouble(drDetail["qtyorder"]);
                            dgvItemPenjualan.Rows[i].Cells["QTY"].Value = MyConvert.ToDouble(drDetail["qty"].ToString());
                            // The three pharmacy charges are added to TOTAL as flat amounts, not
                            // multiplied by quantity. For example, tuslah 2000 on qty 3 at 10000
                            // adds 2000, which gives 32000 before any discount.
                            dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value = MyConvert.ToDouble(drDetail["apotek_tuslah"]);
                            dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value = MyConvert.ToDouble(drDetail["apotek_embalase"]);
                            dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value = MyConvert.ToDouble(drDetail["apotek_markup"]);
                            // DISKON holds the percent and DISKON_CURRENCY the nominal amount.
                            // Penjualan_DiskonDalam decides which of the two TOTAL uses.
                            dgvItemPenjualan.Rows[i].Cells["DISKON"].Value = MyConvert.ToDouble(drDetail["diskon"]);
                            dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value = MyConvert.ToDouble(drDetail["diskon_currency"].ToString());
                            dgvItemPenjualan.Rows[i].Cells["PAJAK"].Value = drDetail["kodepajak"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["PERSENPAJAK"].Value = MyConvert.ToDouble(drDetail["nilaipajak"]);
                            dgvItemPenjualan.Rows[i].Cells["SERVICE"].Value = drDetail["kodeservice"].ToString();
                            // PERSENSERVICE is loaded only on goods lines. It does not enter any
                            // TOTAL formula in this method.
                            dgvItemPenjualan.Rows[i].Cells["PERSENSERVICE"].Value = MyConvert.ToDouble(drDetail["persenservice"]);
                            dgvItemPenjualan.Rows[i].Cells["GUDANG"].Value = drDetail["kodegudang"].ToString();
                            // IDSATUANPENGALI and QTYSATUANPENGALI carry the multiplier unit and
                            // its quantity as stored. Nothing here scales QTY by them.
                            dgvItemPenjualan.Rows[i].Cells["IDSATUANPENGALI"].Value = drDetail["idsatuanpengali"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value = MyConvert.ToDouble(drDetail["qtysatuanpengali"]);
                            dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value = drDetail["keterangan"].ToString();
                            // ISRACIK is written as text and read back below with ToInt32, so a
                            // stored 1 marks the line as compounded.
                            dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value = drDetail["apotek_isracik"].ToString();
                            // HPP1 is restored as saved on the detail row.
                            dgvItemPenjualan.Rows[i].Cells["HPP1"].Value = MyConvert.ToDouble(drDetail["hpp1"]);
                            dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value = drDetail["KODESCAN"];
                            // ISEXDATE comes from the inventory row, not from the sale line, so it
                            // reflects the item's current setting.
                            dgvItemPenjualan.Rows[i].Cells["ISEXDATE"].Value = MyConvert.ToInt32(drDetail["ISEXDATE"]);
                            // IDKATEGORI is the kelompok2 value of the item's group, reached
                            // through inventory_group.
                            dgvItemPenjualan.Rows[i].Cells["IDKATEGORI"].Value = MyConvert.ToStr(drDetail["IDKATEGORI"]);

                            // BATCHNO and EXDATE are the single batch saved on the line itself.
                            // The expiry grid below can hold several batch rows for the same line.
                            dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value = drDetail["BATCHNO"].ToString();
                            dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value = MyConvert.toDate(drDetail["EXDATE"]);
                            // STOCKED adds this line's own qty back onto the batch balance from
                            // the subquery. For example, qty 5 with a remaining balance of 20
                            // gives 25, so the amount this line already took counts as available
                            // while it is edited.
                            dgvItemPenjualan.Rows[i].Cells["STOCKED"].Value = MyConvert.ToDouble(drDetail["qty"]) + MyConvert.ToDouble(drDetail["stoked"]);
                            // new Bitmap throws when the image file cannot be opened, and the
                            // catch then ends the load. A separate bitmap is created for every
                            // compounded line.
                            if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value) == 1)
                                dgvItemPenjualan.Rows[i].Cells["ISRACIKCHECKED"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");

                            // In transaction group 2 serials are matched on NOJURNALOUT. Expiry
                            // batches are matched on this journal and detail line, and their
                            // KELUAR quantity is shown.
                            if (_KelompokTrans == KelTrans.Penjualan)
                            {
                                // TOTAL is written before the side grids are filled. It uses the
                                // same five setup-driven expressions as the service branch.
                                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                    {
                                        // With a percent discount, qty 2 at 15000 and DISKON 5
                                        // gives 30000 - 1500 = 28500 in both DiskonPer branches.
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                        else
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                    }
                                    else
                                    {
                                        // With DiskonPer other than 0, the nominal discount is
                                        // taken once per line. For example, qty 3 at 10000 with
                                        // DISKON_CURRENCY 500 gives 30000 - 500 = 29500, plus
                                        // tuslah, markup and embalase.
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value)) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value)));
                                        else
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value)));
                                    }
                                else
                                    dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value));

                                // In this group serials are looked up only when the serial feature
                                // is on. Otherwise dgvSerial gets nothing for the line.
                                if (Fitur.MenggunakanSerial)
                                {
                                    // Serials are matched by item and this sale's journal. Each
                                    // serial row is linked back to this detail line through
                                    // itemindex.
                                    var mserial = FirebirdAccess.GetDataTable("Select * from serial_MASUK where kodebarang='" + drDetail["idbarang"].ToString().Replace("'", "''") + "' and NOJURNALOUT='" + dr["noindex"].ToString().Replace("'", "''") + "'");
                                    // One serial grid row is added for each matching serial.
                                    foreach (DataRow drserial in mserial.Rows)
                                    {
                                        dgvSerial.Rows.Add();
                                        // IDBARANG and ITEMINDEX let a serial row be found again
                                        // by item and by detail line.
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = drDetail["idbarang"].ToString();
                                        // SERIAL takes the Serial_Masuk column of the matched row.
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = drserial["Serial_Masuk"];
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["ITEMINDEX"].Value = drDetail["noindex"].ToString();
                                        // _idGenjur is the same value the header query matched on
                                        // g.noindex, so this equals dr["noindex"].
                                        dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                                    }
                                }
                                // Expiry batches for the line load only with the expiry-date
                                // feature on. The compound block below also depends on this flag.
                                if (Fitur.UseExDate)
                                {

                                    // Filtering on INDEXDETAIL ties each batch row to this detail
                                    // line. Without it, two lines of the same item would each pick
                                    // up the other's batches.
                                    var expdate = FirebirdAccess.GetDataTable("select * from expiredate where kodebarang = '" + drDetail["idbarang"].ToString().Replace("'", "''") + "' and NOJURNAL='" + dr["noindex"].ToString().Replace("'", "''") + "' AND INDEXDETAIL = '" + drDetail["noindex"].ToString().Replace("'", "''") + "'");
                                    // One expiry grid row is added for each stored batch movement
                                    // of this detail line.
                                    foreach (DataRow drexpdate in expdate.Rows)
                                    {
                                        
                                        dgvExpireDate.Rows.Add();
                                        // INDEXEXDATE is filled only in this branch. Rows loaded
                                        // for transaction group 21 leave it empty.
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["INDEXEXDATE"].Value = drexpdate["INDEXMUTASI"];
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = drDetail["idbarang"].ToString();
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["BATCHNO"].Value = drexpdate["BATCHNO"];
                                        // EXDATE is copied raw here, while the compound batch grid
                                        // converts its date first.
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = drexpdate["EXDATE"];
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = drexpdate["KELUAR"];
                                        // ITEMINDEXEXDATE holds the detail noindex, which matches
                                        // the NOINDEX cell of the item row.
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["ITEMINDEXEXDATE"].Value = drDetail["noindex"].ToString();
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _idGenjur;
                                    }
                                }
                                // The edition check is an exact, case-sensitive comparison with
                                // "APOTEK".
                                if (Fitur.UseExDate && Fitur.POSEdition == "APOTEK")
                                {
                                    // Compound headers are matched by journal and compounded item,
                                    // not by detail line. If the same item is on two lines, both
                                    // lines receive the ingredients of every matching compound.
                                    var mRacik = FirebirdAccess.GetDataTable("select * from apotek_racikandetail where idracikan in (select noindex from apotek_racikan where nojurnal = '" + dr["noindex"].ToString().Replace("'", "''") + "' and idbarang ='" + drDetail["idbarang"].ToString().Replace("'", "''") + "')");
                                    // Each ingredient row becomes one row in dgvItemRacikan, and
                                    // its batches follow in dgvItemRacikanED.
                                    foreach (DataRow drracik in mRacik.Rows)
                                    {
                                        dgvItemRacikan.Rows.Add();
                                        // ITEMRACIK_IDBARANGRACIK holds the compounded item from
                                        // the sale line and ITEMRACIK_IDBARANG the ingredient.
                                        // Ingredients are therefore grouped by item id, not by
                                        // detail line.
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANGRACIK"].Value = drDetail["idbarang"].ToString();
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANG"].Value = drracik["IDBARANG"].ToString();
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUAN"].Value = drracik["IDSATUAN"].ToString();
                                        // JUMLAH and HARGA are converted to double, while
                                        // IDSATUANPENGALI and QTYSATUANPENGALI are kept as text.
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_JUMLAH"].Value = MyConvert.ToDouble(drracik["JUMLAH"].ToString());
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_HARGA"].Value = MyConvert.ToDouble(drracik["HARGA"].ToString());
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUANPENGALI"].Value = drracik["IDSATUANPENGALI"].ToString();
                                        dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_QTYSATUANPENGALI"].Value = drracik["QTYSATUANPENGALI"].ToString();

                                        // Batch rows for an ingredient are matched by item and
                                        // journal only. An ingredient used in several compounds of
                                        // this sale gets all of its batch rows under each
                                        // compound.
                                        var mRacikED = FirebirdAccess.GetDataTable("select * from expiredate where kodebarang='" + drracik["IDBARANG"].ToString().Replace("'", "''") + "' and nojurnal= '" + dr["noindex"].ToString().Replace("'", "''") + "'");
                                        // This query runs once for every ingredient of every
                                        // compound line. For example, 3 compound lines with 4
                                        // ingredients each make 12 batch queries, on top of the 3
                                        // compound queries.
                                        foreach (DataRow drracikED in mRacikED.Rows)
                                        {
                                            // The query already filters on this item. This check
                                            // compares the two ids again as strings before a row
                                            // is added.
                                            if (drracikED["kodebarang"].ToString() == drracik["IDBARANG"].ToString())
                                            {
                                                dgvItemRacikanED.Rows.Add();
                                                // ITEMRACIKED_IDBARANGRACIKAN ties the batch row to
                                                // the compounded item, and ITEMRACIKED_IDBARANG ties
                                                // it to the ingredient.
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value = drDetail["idbarang"].ToString();
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANG"].Value = drracikED["KODEBARANG"].ToString();
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_BATCHNO"].Value = drracikED["BATCHNO"].ToString();
                                                // EXDATE is converted to a date here, while the
                                                // line-level expiry grid keeps the raw column value.
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_EXDATE"].Value = MyConvert.ToDate(drracikED["EXDATE"]);
                                                // QTYKELUAR takes the batch row's KELUAR quantity,
                                                // converted through its text form.
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_QTYKELUAR"].Value = MyConvert.ToDouble(drracikED["KELUAR"].ToString());
                                                // NOJURNAL comes from the batch row itself, whereas
                                                // the serial and expiry grids use _idGenjur.
                                                dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_NOJURNAL"].Value = drracikED["NOJURNAL"].ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // This is a separate if, not else-if, but 2 and 21 cannot both match.
                            // In this group serials are matched on NOJURNALIN, not NOJURNALOUT.
                            // Serials and expiry batches load regardless of
                            // Fitur.MenggunakanSerial and Fitur.UseExDate.
                            if (_KelompokTrans == KelTrans.ReturPenjualan)
                            {
                                // TOTAL uses the same five expressions as group 2 and is written
                                // before serials and batches load.
                                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                        else
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                    }
                                    else
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value)) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value)));
                                        else
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value)));
                                    }
                                else
                                    dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value));

                                // No feature flag guards this lookup, so the serial table is
                                // queried for every goods line of this group.
                                var mserial = FirebirdAccess.GetDataTable("Select * from serial_MASUK where kodebarang='"+ drDetail["idbarang"].ToString().Replace("'", "''") +"' and NOJURNALIN='" + dr["noindex"].ToString().Replace("'", "''") + "'");
                                foreach (DataRow drserial in mserial.Rows)
                                {
                                    // Each matched serial is added with the same four cells as in
                                    // group 2.
                                    dgvSerial.Rows.Add();
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = drDetail["idbarang"].ToString();
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = drserial["Serial_Masuk"];
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["ITEMINDEX"].Value = drDetail["noindex"].ToString();
                                    // NOJURNAL gets _idGenjur, which equals the header's journal
                                    // noindex.
                                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                                }

                                // This query has no INDEXDETAIL filter. If the same item appears
                                // on two lines, each of those lines gets every batch row of that
                                // item in this journal.
                                var expdate = FirebirdAccess.GetDataTable("select * from expiredate where kodebarang = '" + drDetail["idbarang"].ToString().Replace("'", "''") + "' and NOJURNAL='" + dr["noindex"].ToString().Replace("'", "''") + "'");
                                // One expiry grid row is added for each batch row found.
                                // INDEXEXDATE is not written here.
                                foreach (DataRow drexpdate in expdate.Rows)
                                {
                                    dgvExpireDate.Rows.Add();
                                    // IDBARANGEXDATE, BATCHNO and EXDATE fill the same columns as
                                    // in group 2.
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = drDetail["idbarang"].ToString();
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["BATCHNO"].Value = drexpdate["BATCHNO"];
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = drexpdate["EXDATE"];
                                    // In this group the batch's MASUK quantity goes into the
                                    // QTYKELUAR column. Group 2 uses KELUAR for the same column.
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = drexpdate["MASUK"];
                                    // ITEMINDEXEXDATE still gets this line's noindex, even though
                                    // the query itself is not filtered by detail line.
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["ITEMINDEXEXDATE"].Value = drDetail["noindex"].ToString();
                                    // NOJURNALEXDATE gets _idGenjur, as in group 2.
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _idGenjur;
                                }
                            }

                            // For these transaction groups the line total is built on QTYORDER
                            // instead of QTY. The discount terms use QTYORDER as well. This branch
                            // loads compound ingredients without checking Fitur.UseExDate or
                            // POSEdition. It loads no serials and no expiry batches for the line
                            // itself.
                            if (_KelompokTrans == KelTrans.OrderPenjualan || _KelompokTrans == KelTrans.ReOrderPenjualan || _KelompokTrans == KelTrans.PenolakanOrder)
                            {
                                // _isEdited is read here but not changed by this method.
                                if (_isEdited)
                                {
                                    // The down-payment box is disabled for edited sales in these
                                    // groups. Nothing in this method enables it again.
                                    txtUangMuka.Enabled = false;
                                }

                                // The discount choice is the same as in the other groups, but
                                // every quantity term below reads QTYORDER. For example, QTYORDER
                                // 4 at 10000 with 10 percent gives 40000 - 4000 = 36000, whatever
                                // QTY holds.
                                if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                        else
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)));
                                    }
                                    else
                                    {
                                        // With a per-unit nominal discount, QTYORDER 4 and
                                        // DISKON_CURRENCY 500 take off 2000.
                                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value)) * (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value)));
                                        else
                                            dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value)) - ((MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value)));
                                    }
                                else
                                    dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value) + MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value) + (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value));

                                // Compound ingredients are matched by journal and item, exactly as
                                // in group 2.
                                var mRacik = FirebirdAccess.GetDataTable("select * from apotek_racikandetail where idracikan in (select noindex from apotek_racikan where nojurnal = '" + dr["noindex"].ToString().Replace("'", "''") + "' and idbarang ='" + drDetail["idbarang"].ToString().Replace("'", "''") + "')");
                                // Each ingredient adds one row with the same seven cells as in the
                                // group 2 block.
                                foreach (DataRow drracik in mRacik.Rows)
                                {
                                    dgvItemRacikan.Rows.Add();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANGRACIK"].Value = drDetail["idbarang"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANG"].Value = drracik["IDBARANG"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUAN"].Value = drracik["IDSATUAN"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_JUMLAH"].Value = MyConvert.ToDouble(drracik["JUMLAH"].ToString());
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_HARGA"].Value = MyConvert.ToDouble(drracik["HARGA"].ToString());
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUANPENGALI"].Value = drracik["IDSATUANPENGALI"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_QTYSATUANPENGALI"].Value = drracik["QTYSATUANPENGALI"].ToString();

                                    // Batch rows for each ingredient are matched by item and
                                    // journal only. Like the group 2 version, this runs once per
                                    // ingredient.
                                    var mRacikED = FirebirdAccess.GetDataTable("select * from expiredate where kodebarang='" + drracik["IDBARANG"].ToString().Replace("'", "''") + "' and nojurnal= '" + dr["noindex"].ToString().Replace("'", "''") + "'");
                                    foreach (DataRow drracikED in mRacikED.Rows)
                                    {
                                        // The same string comparison of item ids as in group 2
                                        // guards each batch row.
                                        if (drracikED["kodebarang"].ToString() == drracik["IDBARANG"].ToString())
                                        {
                                            dgvItemRacikanED.Rows.Add();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value = drDetail["idbarang"].ToString();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANG"].Value = drracikED["KODEBARANG"].ToString();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_BATCHNO"].Value = drracikED["BATCHNO"].ToString();
                                            // The batch date is converted before it is stored.
                                            // QTYKELUAR takes the KELUAR quantity, as in group 2.
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_EXDATE"].Value = MyConvert.toDate(drracikED["EXDATE"]);
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_QTYKELUAR"].Value = MyConvert.ToDouble(drracikED["KELUAR"].ToString());
                                            // NOJURNAL again comes from the batch row rather than
                                            // from _idGenjur.
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_NOJURNAL"].Value = drracikED["NOJURNAL"].ToString();
                                        }
                                    }
                                }
                            }
                            // i advances for every goods row, even when _KelompokTrans matches
                            // none of the branches above. Such a row stays in the grid without a
                            // TOTAL.
                            i++;
                        }
                    }
                    #endregion
                    #endregion

                    // The flag is cleared before HitungTotal so the recalculation runs as a normal
                    // change rather than as part of the load. Since this sits inside the header
                    // loop, HitungTotal runs once per header row returned.
                    _isLoadDataEdit = false;
                    // HitungTotal runs after every line of this header row is in the grid and
                    // after the flag is cleared, so it works on the fully loaded rows.
                    HitungTotal();
                }
            }
            catch (Exception ex)
            {
                // Any failure only shows its message. Controls and grids already filled stay
                // partly loaded.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
