/*
 * Copies a chosen sales order (for a sale) or an earlier sale (for a sales return) for the
 * selected customer into this form, so the new transaction starts from that document's header and
 * lines. The click handler checks that a customer is set, opens a lookup popup, and takes the
 * chosen journal key from the static frmDataPopUp.resultKey. From that key it queries Firebird for
 * the header, the item lines, the compound components and their batch and expiry rows, building
 * each SQL string with SqlLiteral. It fills the form's controls, the golPelanggan fields and four
 * grids, then calls HitungTotal once the rows are in place.
 */
using BriviVan.Components;
using BriviVan.Data_Master;
using MyComponents;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each quote, so
        /// "a'b" becomes "a''b"; a null value becomes an empty string. Every query in this file
        /// wraps its concatenated values with it.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void btnNomorSO_Click(object sender, EventArgs e)
        {
            // The customer id lives in txtPelanggan.Tag; an empty tag means no customer is chosen
            // yet, so the user is told and focus moves to that box.
            if (MyConvert.ToStr(txtPelanggan.Tag) == "")
            {
                MessageBox.Show("Pelanggan Belum Di Isi.");
                txtPelanggan.Focus();
            }
            else
            {
                // A new popup is created on every click and stored in frm.DataPopUp, which the
                // rest of the handler reads its result from.
                frm.DataPopUp = new frmDataPopUp();

                #region Button Click
                // For a sale the popup lists the customer's sales orders; for a return it lists
                // the customer's sales. Any other transaction group runs neither list, but the
                // dialog is still shown.
                if (_KelompokTrans == KelTrans.Penjualan)
                    frm.DataPopUp.RunDaftarOrderPenjualan(MyConvert.ToStr(txtPelanggan.Tag));
                else
                {
                    if (_KelompokTrans == KelTrans.ReturPenjualan)
                        frm.DataPopUp.RunDaftarPenjualan(MyConvert.ToStr(txtPelanggan.Tag));
                }

                frm.DataPopUp.ShowDialog();

                // Only an OK result loads anything; cancelling leaves the form as it was.
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // resultKey is the chosen GENJUR NOINDEX. The NOREF looked up here is shown to
                    // the user, while the key goes into the Tag that the header query filters on.
                    // The racikan and expiry queries further down read resultKey directly.
                    txtNomorSO.Text = FirebirdAccess.MyLookup("NOREF", "GENJUR", "NOINDEX", frmDataPopUp.resultKey);
                    txtNomorSO.Tag = frmDataPopUp.resultKey;

                    // For a return, the presence of ReturTanpaLoadData.dll in the application
                    // folder acts as a switch. When it is there, only the reference number and key
                    // are set and nothing else is loaded.
                    if (_KelompokTrans == KelTrans.ReturPenjualan)
                    {
                        if (File.Exists(Variables.appPath + "\\ReturTanpaLoadData.dll"))
                        {
                            return;
                        }
                    }

                    // The reload runs only for sales and returns, so other transaction groups stop
                    // after the reference number is set.
                    if (_KelompokTrans == KelTrans.Penjualan || _KelompokTrans == KelTrans.ReturPenjualan)
                    {
                        // Remark and department are reset to defaults here and then overwritten
                        // from the loaded header row. The transaction date is set to now and is
                        // not taken from the source document.
                        txtKeterangan.Text = "";
                        txtDept.Tag = Variables.DefaultDept;
                        txtDept.Text = Variables.DefaultDeptName;
                        dtTanggalTrans.Value = DateTime.Now;

                        // All detail grids are emptied first. The item-row counter below starts at
                        // 0 and indexes dgvItemPenjualan directly, which only matches Rows.Add
                        // when that grid starts empty.
                        if (dgvSerial.Rows.Count > 0) dgvSerial.Rows.Clear();
                        if (dgvExpireDate.Rows.Count > 0) dgvExpireDate.Rows.Clear();
                        if (dgvItemRacikan.Rows.Count > 0) dgvItemRacikan.Rows.Clear();
                        if (dgvItemRacikanED.Rows.Count > 0) dgvItemRacikanED.Rows.Clear();

                        dgvItemPenjualan.Rows.Clear();
                        // Loads the header by its journal key. The inner joins on genjur,
                        // department and cards mean a sale missing any of those returns no row,
                        // and then nothing but the cleared form and the total recalculation
                        // happens. The nopol column concatenates plate and last kilometre; under
                        // SQL concatenation rules a NULL part makes the whole value NULL.
                        string strmasukup = "select g.noindex, g.keltrans as idkeltrans, g.deptid as iddept, d.deptname as namadept, g.tanggal, g.noref, g.keterangan, g.userinput, u.username as userinputname, p.noindex as idpenjualan, p.idcustomer as idpelanggan, c.nama as namapelanggan, c.golongan, c.gol2, p.istunai, p.orderclose, p.tglpengantaran, p.shipvia as idpengantaran, s.nama as namapengantaran, p.gudang as idgudang, gdg.namagudang, p.tipepenjualan, p.top as idtop, top.duedays as hariTop, top.termofpayment as namaTop, p.total_penjualan, p.total_biaya, p.diskon_persen, p.diskon_nominal, p.total_uangmuka, p.total_pajak, p.akunpenjualan, accPenjualan.acc_name as namaakunpenjualan, p.akunbiaya, accBiaya.acc_name as namaakunbiaya, p.akundiskon, accDiskon.acc_name as namaakundiskon, p.akunuangmuka, accuangmuka.acc_name as namaakunuangmuka, p.akunpajak, accPajak.acc_name as namaakunpajak, p.nomorpo as idPO, gpO.noref as norefPO, p.idsalesman, csales.nama as namasalesman, p.diskon_dalam, p.diskon_per, p.pos_jumlahbayar, p.pos_bayardengan, p.pos_nomorkartu, p.pos_pemilikkartu, p.apotek_totaltuslah, p.apotek_totalembalase, p.apotek_totalracik, p.apotek_iddokter, cdokter.nama as apotek_namadokter, p.apotek_dokterpersen, p.apotek_dokternominal, p.apotek_idruangan, ar.nama as apotek_namaruangan, p.apotek_ruanganpersen, p.apotek_ruangannominal, p.apotek_akuntuslah, acctuslah.acc_name as apotek_namaakuntuslah, p.apotek_akunembalase, accembalase.acc_name as apotek_namaakunembalase, p.apotek_akunkomisidokter, p.apotek_akunkomisiruangan, p.apotek_resepno, p.apotek_isresep, p.apotek_norm, p.apotek_markup, p.apotek_akunmarkup, p.apotek_telppasien, p.apotek_alamatpasien, p.isjasa, p.pos_nominalvoucher, p.persen_charge, p.akun_charge as akuncharge, accCharge.acc_name as namaakuncharge, p.total_service, p.akunservice, accService.acc_name as namaakunservice, p.idkendaraan, kd.nopol || ' - ' || kd.km_terakhir as nopol, kd.km_terakhir, p.km_terakhir as kilometer "
                        + "from penjualan p "
                        + "inner join genjur g on p.nojurnal = g.noindex "
                        + "inner join department d on g.deptid = d.deptid "
                        + "left outer join users u on g.userinput = u.noindex "
                        + "inner join cards c on p.idcustomer = c.noindex "
                        + "left outer join shipvia s on p.shipvia = s.noindex "
                        + "left outer join gudang gdg on p.gudang = gdg.noindex "
                        + "left outer join termofpaymen top on p.top = top.noindex "
                        + "left outer join acc accPenjualan on p.akunpenjualan = accPenjualan.acc_code "
                        + "left outer join acc accBiaya on p.akunbiaya = accBiaya.acc_code "
                        + "left outer join acc accDiskon on p.akundiskon = accDiskon.acc_code "
                        + "left outer join acc accUangMuka on p.akunuangmuka = accUangMuka.acc_code "
                        + "left outer join acc accPajak on p.akunpajak = accPajak.acc_code "
                        + "left outer join genjur gPO on p.nomorpo = gPO.noindex "
                        + "left outer join cards csales on p.idsalesman = csales.noindex "
                        + "left outer join cards cdokter on p.apotek_iddokter = cdokter.noindex "
                        + "left outer join apotek_ruangan ar on p.apotek_idruangan = ar.noindex "
                        + "left outer join acc accTuslah on p.apotek_akuntuslah = accTuslah.acc_code "
                        + "left outer join acc accEmbalase on p.apotek_akunembalase = accEmbalase.acc_code "
                        + "left outer join acc accCharge on p.akun_charge = accCharge.acc_code "
                        + "left outer join acc accService on p.akunservice = accService.acc_code "
                        + "left outer join kendaraan kd on p.idkendaraan = kd.noindex"
                        + " where g.noindex = '" + SqlLiteral(MyConvert.ToStr(txtNomorSO.Tag)) + "';";

                        DataTable dtMasuk = FirebirdAccess.GetDataTable(strmasukup);
                        // Each returned header row is applied in turn, so with more than one row
                        // the last row's header values remain. Item rows from every header are
                        // appended to the grid.
                        foreach (DataRow drMasuk in dtMasuk.Rows)
                        {
                            // Defaults are loaded before the row's values so the assignments below
                            // override them. When the payment type is not cash (index 0, see the
                            // istunai mapping below), the sales account is first set to accounts
                            // receivable. The akunpenjualan assignment further down then replaces
                            // it with the stored account.
                            LoadDefaultPenjualan();
                            if (cbTunai.SelectedIndex != 0)
                            {
                                txtAkunPenjualan.Tag = AkunPenting.AkunPiutangUsaha;
                                txtAkunPenjualan.Text = AkunPenting.AkunPiutangUsaha + " - " + AkunPenting.NamaAkunPiutangUsaha;
                            }

                            txtPelanggan.Tag = drMasuk["idpelanggan"];
                            txtPelanggan.Text = drMasuk["namapelanggan"].ToString();
                            // golPelanggan and golPelanggan2 hold the customer's groups as
                            // form-level state for code outside this handler.
                            golPelanggan = MyConvert.ToStr(drMasuk["golongan"]);
                            golPelanggan2 = MyConvert.ToStr(drMasuk["gol2"]);
                            txtKeterangan.Text = drMasuk["keterangan"].ToString();
                            txtDept.Tag = drMasuk["iddept"];
                            txtDept.Text = drMasuk["namadept"].ToString();
                            txtGudang.Tag = drMasuk["idgudang"];
                            txtGudang.Text = drMasuk["namagudang"].ToString();
                            // isjasa is used directly as the index of cbTipe, so its stored value
                            // must be a valid index of that combo.
                            cbTipe.SelectedIndex = MyConvert.ToInt32(drMasuk["isjasa"]);

                            // istunai 1 maps to index 0 (cash); every other value, including null,
                            // maps to index 1.
                            if (MyConvert.ToInt32(drMasuk["istunai"]) == 1) cbTunai.SelectedIndex = 0;
                            else cbTunai.SelectedIndex = 1;

                            dtTanggalPengantaran.Value = MyConvert.toDate(drMasuk["tglpengantaran"]);
                            // These combos are selected by their value; each stored id is matched
                            // against the combo's value member.
                            cbSalesman.SelectedValue = drMasuk["idsalesman"];
                            cbShipVia.SelectedValue = drMasuk["idpengantaran"];
                            cbTOP.SelectedValue = drMasuk["idtop"];
                            txtUserInput.Tag = drMasuk["userinput"];
                            txtUserInput.Text = drMasuk["userinputname"].ToString();
                            txtNoRM.Text = drMasuk["apotek_norm"].ToString();
                            txtNoResep.Text = drMasuk["apotek_resepno"].ToString();
                            txtDokterNama.Tag = drMasuk["apotek_iddokter"];
                            txtDokterNama.Text = drMasuk["apotek_namadokter"].ToString();
                            txtDokterKomisiPersen.Text = MyConvert.ToDouble(drMasuk["apotek_dokterpersen"]).ToString();
                            txtDokterKomisiNominal.Text = MyConvert.ToDouble(drMasuk["apotek_dokternominal"]).ToString();
                            txtRuanganNama.Tag = drMasuk["apotek_idruangan"];
                            txtRuanganNama.Text = drMasuk["apotek_namaruangan"].ToString();
                            txtRuanganKomisiPersen.Text = MyConvert.ToDouble(drMasuk["apotek_ruanganpersen"]).ToString();
                            txtRuanganKomisiNominal.Text = MyConvert.ToDouble(drMasuk["apotek_ruangannominal"]).ToString();
                            txtTotalTuslah.Text = MyConvert.ToDouble(drMasuk["apotek_totaltuslah"]).ToString();
                            txtTotalEmbalase.Text = MyConvert.ToDouble(drMasuk["apotek_totalembalase"]).ToString();
                            txtUangMuka.Text = MyConvert.ToDouble(drMasuk["total_uangmuka"]).ToString();
                            txtBiayaLain.Text = MyConvert.ToDouble(drMasuk["total_biaya"]).ToString();
                            txtDiskonPersen.Text = MyConvert.ToDouble(drMasuk["diskon_persen"]).ToString();
                            txtDiskonNominal.Text = MyConvert.ToDouble(drMasuk["diskon_nominal"]).ToString();
                            txtAkunBiayaLain.Tag = drMasuk["akunbiaya"];
                            // Account boxes keep the code in Tag and show "code - name". A missing
                            // name from the left join reads as empty, because DBNull.ToString
                            // returns an empty string.
                            txtAkunBiayaLain.Text = drMasuk["akunbiaya"].ToString() + " - " + drMasuk["namaakunbiaya"].ToString();
                            txtAkunDiskon.Tag = drMasuk["akundiskon"];
                            txtAkunDiskon.Text = drMasuk["akundiskon"].ToString() + " - " + drMasuk["namaakundiskon"].ToString();
                            txtAkunEmbalase.Tag = drMasuk["apotek_akunembalase"];
                            txtAkunEmbalase.Text = drMasuk["apotek_akunembalase"].ToString() + " - " + drMasuk["apotek_namaakunembalase"].ToString();
                            txtAkunPenjualan.Tag = drMasuk["akunpenjualan"];
                            txtAkunPenjualan.Text = drMasuk["akunpenjualan"].ToString() + " - " + drMasuk["namaakunpenjualan"].ToString();
                            txtAkunTuslah.Tag = drMasuk["apotek_akuntuslah"];
                            txtAkunTuslah.Text = drMasuk["apotek_akuntuslah"].ToString() + " - " + drMasuk["apotek_namaakuntuslah"].ToString();
                            txtAkunUangMuka.Tag = drMasuk["akunuangmuka"];
                            txtAkunUangMuka.Text = drMasuk["akunuangmuka"].ToString() + " - " + drMasuk["namaakunuangmuka"].ToString();

                            if (MyConvert.ToInt32(drMasuk["apotek_isresep"]) == 1) cbGunakanResep.Checked = true;
                            else cbGunakanResep.Checked = false;

                            if (MyConvert.ToInt32(drMasuk["orderclose"]) == 1) cbOrderClose.Checked = true;
                            else cbOrderClose.Checked = false;

                            txtKendaraan.Tag = drMasuk["idkendaraan"];
                            txtKendaraan.Text = drMasuk["nopol"].ToString();
                            // The kilometre box keeps the vehicle's last recorded kilometre in Tag
                            // and shows the kilometre saved on the source document as text.
                            txtKilometer.Tag = drMasuk["km_terakhir"];
                            txtKilometer.Text = drMasuk["kilometer"].ToString();

                            // Loads the source document's lines. stok takes the first
                            // stockpergudang row for the line's item and warehouse. stoked sums
                            // masuk minus keluar in expiredate for the same item, warehouse, batch
                            // and expiry date, giving the remaining quantity of that batch. For
                            // example, 10 in and 4 out gives 6.
                            string strperkiraan = "select pd.noindex, pd.kodebarang as idbarang, inv.kode as kodebarang, inv.nama as namabarang, inv.isexdate, pd.qtyorder, pd.qty, pd.harga1, pd.satuan as idsatuan, uom.kode as kodesatuan, pd.diskon, pd.diskon_currency, pd.idpajak, p.kodepajak, p.pajak as nilaipajak, pd.gudang as idgudang, g.kodegudang, g.namagudang, pd.idsatuanpengali, pd.qtysatuanpengali, pd.keterangan, pd.apotek_isracik, pd.apotek_isresep, pd.apotek_tuslah, pd.apotek_embalase, pd.apotek_biayaracik, pd.apotek_markup, pd.exdate, pd.batchno, pd.kodescan, pd.hpp1, pd.idservice, s.kode as kodeservice, pd.persenservice, pd.kodeakun, acc.acc_name as namaakun, (select first 1 stock from stockpergudang where gudang = pd.gudang and kodebarang = pd.kodebarang) as stok, (select sum(ed.masuk - ed.keluar) from expiredate ed where ed.kodebarang = pd.kodebarang and ed.gudang = pd.gudang and ed.batchno = pd.batchno and ed.exdate = pd.exdate) as stoked, invg.kelompok2 as IDKATEGORI "
                            + "from penjualan_detail pd "
                            + "left outer join inventory inv on pd.kodebarang = inv.noindex "
                            + "left outer join uom on pd.satuan = uom.noindex "
                            + "left outer join pajak p on pd.idpajak = p.noindex "
                            + "left outer join gudang g on pd.gudang = g.noindex "
                            + "left outer join h_service s on pd.idservice = s.noindex "
                            + "left outer join acc on pd.kodeakun = acc.acc_code "
                            + "left outer join inventory_group invg on inv.kelompok = invg.noindex "
                            + "where pd.indexpenjualan = '" + SqlLiteral(drMasuk["idpenjualan"].ToString()) + "'";

                            DataTable dtPerkiraan = FirebirdAccess.GetDataTable(strperkiraan);
                            // no starts at -1 and is incremented before use, so the first added
                            // row is index 0, matching the row Rows.Add creates in the emptied
                            // grid.
                            int no = -1;
                            foreach (DataRow dr in dtPerkiraan.Rows)
                            {
                                no = no + 1;
                                dgvItemPenjualan.Rows.Add();
                                // NOINDEX takes a value from GetTableNoindex for penjualan_detail
                                // instead of the source line's pd.noindex, so the copied lines are
                                // not tied to the source line keys.
                                dgvItemPenjualan.Rows[no].Cells["NOINDEX"].Value = FirebirdAccess.GetTableNoindex("penjualan_detail");
                                dgvItemPenjualan.Rows[no].Cells["IDBARANG"].Value = dr["idbarang"];
                                dgvItemPenjualan.Rows[no].Cells["IDSATUAN"].Value = dr["idsatuan"];
                                dgvItemPenjualan.Rows[no].Cells["IDPAJAK"].Value = dr["idpajak"];
                                dgvItemPenjualan.Rows[no].Cells["IDSERVICE"].Value = dr["idservice"];
                                dgvItemPenjualan.Rows[no].Cells["IDGUDANG"].Value = dr["idgudang"];
                                dgvItemPenjualan.Rows[no].Cells["IDSATUANPENGALI"].Value = dr["idsatuanpengali"];
                                dgvItemPenjualan.Rows[no].Cells["KODEBARANG"].Value = dr["kodebarang"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["NAMABARANG"].Value = dr["namabarang"].ToString();

                                // For a sale, the ordered quantity fills both QTYORDER and QTY and
                                // the service percent is copied. For a return, QTYORDER shows the
                                // quantity actually sold, QTY starts at 0, and PERSENSERVICE is
                                // not set.
                                if (_KelompokTrans == KelTrans.Penjualan)
                                {
                                    dgvItemPenjualan.Rows[no].Cells["QTYORDER"].Value = dr["qtyorder"].ToString();
                                    dgvItemPenjualan.Rows[no].Cells["QTY"].Value = dr["qtyorder"].ToString();
                                    dgvItemPenjualan.Rows[no].Cells["PERSENSERVICE"].Value = MyConvert.ToDouble(dr["persenservice"]);
                                }
                                else
                                {
                                    dgvItemPenjualan.Rows[no].Cells["QTYORDER"].Value = dr["qty"].ToString();
                                    dgvItemPenjualan.Rows[no].Cells["QTY"].Value = 0;
                                }

                                dgvItemPenjualan.Rows[no].Cells["ISEXDATE"].Value = dr["ISEXDATE"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["IDKATEGORI"].Value = MyConvert.ToStr(dr["IDKATEGORI"]);
                                dgvItemPenjualan.Rows[no].Cells["SATUAN"].Value = dr["kodesatuan"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["STOCK"].Value = dr["stok"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["HARGA"].Value = dr["harga1"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["DISKON"].Value = dr["diskon"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["DISKON_CURRENCY"].Value = dr["diskon_currency"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["PAJAK"].Value = dr["kodepajak"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["PERSENPAJAK"].Value = MyConvert.ToDouble(dr["nilaipajak"]);
                                dgvItemPenjualan.Rows[no].Cells["SERVICE"].Value = dr["kodeservice"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["GUDANG"].Value = dr["namagudang"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["QTYSATUANPENGALI"].Value = dr["qtysatuanpengali"];
                                dgvItemPenjualan.Rows[no].Cells["KETERANGAN"].Value = dr["KETERANGAN"];
                                dgvItemPenjualan.Rows[no].Cells["ISRACIK"].Value = MyConvert.ToInt32(dr["APOTEK_ISRACIK"].ToString());
                                dgvItemPenjualan.Rows[no].Cells["TUSLAH"].Value = MyConvert.ToDouble(dr["APOTEK_TUSLAH"].ToString());
                                dgvItemPenjualan.Rows[no].Cells["EMBALASE"].Value = MyConvert.ToDouble(dr["APOTEK_EMBALASE"].ToString());
                                dgvItemPenjualan.Rows[no].Cells["MARKUP"].Value = MyConvert.ToDouble(dr["APOTEK_MARKUP"].ToString());
                                dgvItemPenjualan.Rows[no].Cells["HPP1"].Value = dr["HPP1"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["EXDATE"].Value = dr["EXDATE"];
                                dgvItemPenjualan.Rows[no].Cells["BATCHNO"].Value = dr["BATCHNO"].ToString();
                                dgvItemPenjualan.Rows[no].Cells["STOCKED"].Value = MyConvert.ToDouble(dr["stoked"]);

                                // ISRACIK holds an integer, and Convert.ToBoolean treats any
                                // non-zero value as true. For those rows a checkmark bitmap is
                                // read from the image folder, one per row.
                                if (Convert.ToBoolean(dgvItemPenjualan.Rows[no].Cells["ISRACIK"].Value))
                                    dgvItemPenjualan.Rows[no].Cells["ISRACIKCHECKED"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");

                                // Fetches the component lines of any compound in the chosen
                                // journal whose idbarang equals this line's KODEBARANG cell value.
                                // Each component row is added to dgvItemRacikan linked back by
                                // that same code in ITEMRACIK_IDBARANGRACIK.
                                DataTable dtPerkiraan2 = FirebirdAccess.GetDataTable("select * from apotek_racikandetail where idracikan in (select noindex from apotek_racikan where nojurnal = '" + SqlLiteral(frmDataPopUp.resultKey) + "' and idbarang ='" + SqlLiteral(dr["KODEBARANG"].ToString()) + "')");
                                foreach (DataRow dr2 in dtPerkiraan2.Rows)
                                {
                                    // Component rows are appended to the end of their grid, so
                                    // each is addressed as the last row, Rows.Count - 1.
                                    dgvItemRacikan.Rows.Add();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANGRACIK"].Value = dr["KODEBARANG"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDBARANG"].Value = dr2["IDBARANG"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUAN"].Value = dr2["IDSATUAN"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_JUMLAH"].Value = MyConvert.ToDouble(dr2["JUMLAH"].ToString());
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_HARGA"].Value = MyConvert.ToDouble(dr2["HARGA"].ToString());
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_IDSATUANPENGALI"].Value = dr2["IDSATUANPENGALI"].ToString();
                                    dgvItemRacikan.Rows[dgvItemRacikan.Rows.Count - 1].Cells["ITEMRACIK_QTYSATUANPENGALI"].Value = dr2["QTYSATUANPENGALI"].ToString();

                                    // For each component, the batch and expiry rows booked in the
                                    // chosen journal for that component item are loaded. The if
                                    // below repeats the query's item filter on each returned row
                                    // before adding it to dgvItemRacikanED.
                                    DataTable dtPerkiraan3 = FirebirdAccess.GetDataTable("select * from expiredate where kodebarang='" + SqlLiteral(dr2["IDBARANG"].ToString()) + "' and nojurnal= '" + SqlLiteral(frmDataPopUp.resultKey) + "'");
                                    foreach (DataRow dr3 in dtPerkiraan3.Rows)
                                    {
                                        if (dr3["kodebarang"].ToString() == dr2["IDBARANG"].ToString())
                                        {
                                            dgvItemRacikanED.Rows.Add();
                                            // ITEMRACIKED_IDBARANGRACIKAN links the batch row to
                                            // the parent compound line by its code, the same link
                                            // used for the component rows.
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value = dr["KODEBARANG"].ToString();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_IDBARANG"].Value = dr3["KODEBARANG"].ToString();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_BATCHNO"].Value = dr3["BATCHNO"].ToString();
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_EXDATE"].Value = MyConvert.ToDate(dr3["EXDATE"]);
                                            // KELUAR is the quantity that left stock for this
                                            // batch in the chosen journal. It is copied as the
                                            // row's outgoing quantity.
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_QTYKELUAR"].Value = MyConvert.ToDouble(dr3["KELUAR"].ToString());
                                            dgvItemRacikanED.Rows[dgvItemRacikanED.Rows.Count - 1].Cells["ITEMRACIKED_NOJURNAL"].Value = dr3["NOJURNAL"].ToString();
                                        }
                                    }
                                }
                            }
                        }

                        // Totals are recalculated once, after every header and line value is in
                        // place. This also runs when the header query returned no row.
                        HitungTotal();
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Totals are recalculated each time the other-costs field gains focus, so the figures
        /// reflect grid edits made before entering it.
        /// </summary>
        private void txtBiayaLain_Enter(object sender, EventArgs e)
        {
            HitungTotal();
        }
    }
}
