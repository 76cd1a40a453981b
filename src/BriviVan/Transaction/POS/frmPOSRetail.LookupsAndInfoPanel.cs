/*
 * Partial of the retail point-of-sale form that handles lookups and the item info panel. Picker
 * dialogs fill the header fields (department, vehicle and its owner) and move the cashier onward,
 * Enter keys chain focus through the prescription fields toward the item scan box, and timers
 * flash the receivable label and show whether the app is online. Editing an item from the sale
 * grid reloads that item into the in-memory tables dtPOSInv, dtPOSUomMulti, dtPOSHargaJual and
 * dtPOSHargaJualByTanggal and then re-prices the row. UpdatePanelInfo reads those same tables,
 * plus the customer group in golPelanggan, to show an item's picture, base price and price tiers.
 */
using BriviVan.Components;
using BriviVan.Data_Master;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Media;

namespace BriviVan.Transaction.POS
{
    //Form Header POS
    public partial class frmPOSRetail : Form
    {
        /// <summary>
        /// Runs only when the multi-department feature is on. The chosen key comes from the static
        /// frmDataPopUp.resultKey, and the department name is looked up from DEPARTMENT by DEPTID.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            if (Fitur.MultiDept)
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataDeptartemen();
                frm.DataPopUp.ShowDialog();

                // The key is stored in the Tag and the name in Text, and both are set before
                // UpdateDataDept runs.
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", frmDataPopUp.resultKey);
                    txtDept.Tag = frmDataPopUp.resultKey;
                    UpdateDataDept();
                }
            }
        }

        private void masukkanItemRacikanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            masukkanItemRacikan();
        }

        private void tmPiutangTotal_Tick(object sender, EventArgs e)
        {
            // Each tick resets the interval to 300 ms and toggles the colour, so the
            // remaining-receivable label blinks red and black for as long as the timer is enabled.
            tmPiutangTotal.Interval = 300;
            if (lbSisaPiutang.ForeColor == Color.Red)
                lbSisaPiutang.ForeColor = Color.Black;
            else
                lbSisaPiutang.ForeColor = Color.Red;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the receivable payment form for the customer id held in txtPelanggan.Tag, then
            // re-reads the balance so the label shows what is still owed.
            var frmBayarHutangPiutang = new frmBayarHutangPiutang();
            frmBayarHutangPiutang.RunPembayaran(false, MyConvert.ToStr(txtPelanggan.Tag), "-1", false);
            lbSisaPiutang.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(MyConvert.ToStr(txtPelanggan.Tag)), 0);
            txtItemScan.Focus();
        }

        private void txtNoResep_KeyDown(object sender, KeyEventArgs e)
        {           
            // Pressing Enter walks the cashier through the fields in order: prescription number,
            // then medical record number, phone, address, and finally the item scan box.
            if (e.KeyCode == Keys.Return)
                txtNoRM.Focus();
        }

        private void txtNoRM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtTelpPasien.Focus();
        }

        private void txtTelpPasien_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtAlamatPasien.Focus();
        }

        private void editDataBarangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs the master-data permission. The target row is the current row when the grid
            // has focus, and otherwise the last row. For example, with 5 rows and the grid not
            // focused, baris is 4. With an empty grid Math.Max keeps baris at 0, and the RowCount
            // check below stops any row access.
            if (UserAkses.DataMaster_Baru)
            {
                int baris = dgvItemPenjualan.Focused ? (dgvItemPenjualan.CurrentRow?.Index ?? Math.Max(0, dgvItemPenjualan.Rows.Count - 1)) : Math.Max(0, dgvItemPenjualan.Rows.Count - 1);

                if (dgvItemPenjualan.RowCount > 0)
                {
                    frm.DataPersediaan = new frmDataPersediaan();
                    frm.DataPersediaan.Run(true, dgvItemPenjualan.Rows[baris].Cells["IDBARANG"].Value.ToString());
                    // Only a Yes result from the item editor refreshes the row. Any other result
                    // leaves the row and the cached tables untouched.
                    if (frm.DataPersediaan.DialogResult == DialogResult.Yes)
                    {
                        HapusDetailBarang(baris);

                        // Fetches the item again by its code from the default warehouse. The reply
                        // is JSON, and data.tipe decides how it is read.
                        string hasil = Persediaan.CariPersediaan(Variables.DefaultGudang, dgvItemPenjualan.Rows[baris].Cells["KODEBARANG"].Value.ToString());
                        JObject data = JObject.Parse(hasil);
                        string tipe = data["data"]["tipe"].ToString();
                        switch (tipe)
                        {
                            // Only the "rincian" shape is loaded. Its four arrays are turned into
                            // tables and appended to the matching POS cache tables. Any other tipe
                            // appends nothing, but the row is still re-priced below.
                            case "rincian":
                                string jsonbarang = data["data"]["item"]["detail_barang"].ToString();
                                string jsonsatuan = data["data"]["item"]["multi_satuan"].ToString();
                                string jsonharga = data["data"]["item"]["multi_harga"].ToString();
                                string jsonharga_tanggal = data["data"]["item"]["harga_tanggal"].ToString();
                                DataTable dtBarang = mjson.toDataTable(jsonbarang);
                                DataTable dtSatuan = mjson.toDataTable(jsonsatuan);
                                DataTable dtHarga = mjson.toDataTable(jsonharga);
                                DataTable dtHargaTanggal = mjson.toDataTable(jsonharga_tanggal);

                                addDataTableRow(dtBarang, ref dtPOSInv);
                                addDataTableRow(dtSatuan, ref dtPOSUomMulti);
                                addDataTableRow(dtHarga, ref dtPOSHargaJual);
                                addDataTableRow(dtHargaTanggal, ref dtPOSHargaJualByTanggal);
                                break;
                        }

                        // The row is re-priced after the reload, using the item id, both customer
                        // groups, the row's unit and quantity. The row total is recomputed before
                        // the grand total.
                        dgvItemPenjualan.Rows[baris].Cells["HARGA"].Value = GetHargaJual(dgvItemPenjualan.Rows[baris].Cells["IDBARANG"].Value.ToString(), golPelanggan, golPelanggan2, dgvItemPenjualan.Rows[baris].Cells["IDSATUAN"].Value.ToString(), MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["QTY"].Value));
                        HitungTotalBaris(baris);
                        HitungTotal();
                    }
                }
            }
        }


        private void lbHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                var frmHistoryPelanggan = new frmHistoryPelanggan();
                frmHistoryPelanggan.RunHistoryPelanggan(MyConvert.ToStr(txtPelanggan.Tag));
                frmHistoryPelanggan.ShowDialog();
                txtItemScan.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces every apostrophe in the note with a backtick when the field loses focus. For
        /// example, "it's" becomes "it`s". All other characters are kept in order.
        /// </summary>
        private void txtKeterangan_Leave(object sender, EventArgs e)
        {
            string isi = txtKeterangan.Text;
            string hasil = "";
            for (int i = 0; i < isi.Length; i++)
            {
                if (isi[i].ToString() != "'")
                    hasil += isi[i].ToString();
                else
                    hasil += "`";
            }
            txtKeterangan.Text = hasil;

        }

        private void btnKendaraan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataKendaraan("");
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // Doubles any single quote so the key fits inside the quoted literal of the query.
                // A null key becomes an empty string.
                string kunci = (frmDataPopUp.resultKey ?? "").Replace("'", "''");
                // Loads the vehicle together with its owner card, the owner's customer group
                // (discount and price basis) and the owner's payment term through left joins, so a
                // vehicle with no owner still returns a row.
                DataTable dtKendaraan = FirebirdAccess.GetDataTable("select k.*, c.nama, c.golongan, c.gol2, gol.discount, GOL.HARGAJUALBERDASAR, c.ID_TERMOFPAYMENT, tp.termofpayment as jatuh_tempo from kendaraan k left outer join cards c on k.idpemilik = c.noindex left outer join golongan gol on c.golongan = gol.noindex left outer join termofpaymen tp on c.ID_TERMOFPAYMENT = tp.noindex where k.noindex = '" + kunci + "'");
                foreach (DataRow row in dtKendaraan.Rows)
                {

                    string termofpayment = "";
                    // Customer fields, pricing group and discount are overwritten only when the
                    // vehicle has an owner id. Otherwise the customer already on the form stays as
                    // it was.
                    if (MyConvert.ToStr(row["idpemilik"]) != "")
                    {
                        txtPelanggan.Tag = row["idpemilik"];
                        txtPelanggan.Text = row["NAMA"].ToString();
                        golPelanggan = row["GOLONGAN"].ToString();
                        golPelanggan2 = MyConvert.ToStr(row["GOL2"]);
                        discGol = MyConvert.ToDouble(row["DISCOUNT"]);
                        golHargaBerdasar = MyConvert.ToInt32(row["HARGAJUALBERDASAR"]);
                        // The outstanding balance is re-queried only when the receivable panel is
                        // visible.
                        if (pnlTotalPiutang.Visible)
                            lbSisaPiutang.Text = MyFunction.FormatCurr(GetSaldoHutangPiutang(MyConvert.ToStr(txtPelanggan.Tag)), 0);
                    }
                    
                    termofpayment = MyConvert.ToStr(row["ID_TERMOFPAYMENT"]);
                    // A payment-term id switches the sale to credit and selects that term. Without
                    // one the sale is set to cash. This runs whether or not an owner was found.
                    if (!termofpayment.Equals(""))
                    {
                        cbTunai.Checked = false;
                        cbTOP.SelectedValue = termofpayment;
                    }
                    else
                    {
                        cbTunai.Checked = true;

                    }
                    // The note is set to the plate number and vehicle type, which replaces any
                    // note already typed.
                    txtKeterangan.Text = row["NOPOL"].ToString() + " - " + row["tipe"].ToString();

                    txtKendaraan.Tag = frmDataPopUp.resultKey;
                    txtKendaraan.Text = row["NOPOL"].ToString() + " - " + row["km_terakhir"].ToString();
                    // The Tag keeps the last recorded odometer value as an integer, while Text
                    // shows it beside the plate. Focus then moves to the kilometre field so the
                    // new reading can be entered.
                    txtKilometer.Tag = MyConvert.ToInt32(row["km_terakhir"]);
                    txtKilometer.Focus();
                }
            }
        }

        private void txtKilometer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtItemScan.Focus();
        }

        private void lbHistoryKendaraan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                var frmHistoryKendaraan = new frmHistoryKendaraan();
                frmHistoryKendaraan.RunHistoryKendaraan(MyConvert.ToStr(txtKendaraan.Tag));
                frmHistoryKendaraan.ShowDialog();
                txtItemScan.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtAlamatPasien_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtItemScan.Focus();
        }

        private void stokPerGudangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs only with the multi-warehouse feature on. The row is chosen in the same way as
            // in the item editor: the current row when the grid has focus, otherwise the last row.
            if (Fitur.MultiGudang)
            {
                int baris = dgvItemPenjualan.Focused ? (dgvItemPenjualan.CurrentRow?.Index ?? Math.Max(0, dgvItemPenjualan.Rows.Count - 1)) : Math.Max(0, dgvItemPenjualan.Rows.Count - 1);

                if (dgvItemPenjualan.Rows.Count > 0)
                {
                    string barang = dgvItemPenjualan.Rows[baris].Cells["IDBARANG"].Value.ToString();
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDaftarStockPerGudang(barang);
                    frm.DataPopUp.ShowDialog(this);
                }
            }
        }

        private void tmStatusOnline_Tick(object sender, EventArgs e)
        {
            // While online, the header colour is read from the theme's Color.ini on every tick and
            // shown with the user name. While offline it turns red and adds an "Offline" suffix.
            if (Variables.isOnline)
            {
                IniFile myIni = new IniFile(Variables.AppThemes + @"\Color.ini");
                lbHeader.ForeColor = MyFunction.HexStringToColor("#" + myIni.IniReadValue("POS", "LabelKembaliColor"));
                lbHeader.Text = Variables.AppUserName;
            }
            else
            {
                lbHeader.ForeColor = Color.Red;
                lbHeader.Text = Variables.AppUserName + " - Offline";
            }
        }

        private void jumlahF8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends F8 as a keystroke to the focused control, so this menu entry does whatever the
            // F8 shortcut does. The Insert entry below works the same way.
            SendKeys.Send("{F8}");
        }

        private void jumlahInsertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{INSERT}");
        }

        // FUNCTION PANNEL INFO
        void UpdatePanelInfo(int index)
        {
            // Does nothing unless the info panel is shown. Any exception inside is swallowed, so
            // the panel can be left partly filled.
            if (pnlInfoBarang.Visible)
            {
                try
                {
                    string noindex = dgvItemPenjualan.Rows[index].Cells["IDBARANG"].Value.ToString();
                    pbInfoGambar.Image = PlayWithImage.ImgResize(MyFunction.getImageThumb(noindex), pbInfoGambar.Height, pbInfoGambar.Width);
                    txtInfoKode.Text = dgvItemPenjualan.Rows[index].Cells["KODEBARANG"].Value.ToString();
                    txtInfoNama.Text = dgvItemPenjualan.Rows[index].Cells["NAMABARANG"].Value.ToString();

                    // Looks up the item in a copy of dtPOSInv and reads the price and unit by
                    // column position. If no row matches, row[0] throws and the catch ends the
                    // update.
                    DataTable dt = dtPOSInv.Copy();
                    DataRow[] row = dt.Select("NOINDEX = '" + noindex + "'");
                    double hargaJual = MyConvert.ToDouble(row[0][66]);
                    string satuan = row[0][16].ToString();
                    txtInfoHarga.Text = MyFunction.FormatCurr(hargaJual, 0) + " / " + satuan; 

                    // The price grid is cleared first, so it lists only the tiers of the item
                    // being shown. The date-bound tiers come first, then the quantity tiers.
                    dgvInfoHarga.Rows.Clear();
                    // UOM BY DARI
                    if (dtPOSHargaJualByTanggal.Rows.Count > 0)
                    {
                        // Keeps rows for this item and the customer's primary group only, and
                        // shows a row only when the transaction date lies within TGL_DARI and
                        // TGL_HINGGA, with both ends included.
                        DataTable dtHargaBY = dtPOSHargaJualByTanggal.Copy();
                        DataRow[] rowUomBY = dtHargaBY.Select("IDBARANG = '" + noindex + "' and IDGOLONGAN = '" + golPelanggan + "' ");
                        foreach (DataRow rowPOS in rowUomBY)
                        {
                            string strGol = "";
                            string strSatuan = "";
                            if (dtTanggalTrans.Value.Date >= MyConvert.toDate(rowPOS["TGL_DARI"]) && dtTanggalTrans.Value.Date <= MyConvert.toDate(rowPOS["TGL_HINGGA"]))
                            {
                                // Fetches the group name and unit code with one single-row query
                                // against rdb$database. Any single quotes in the ids are doubled
                                // first.
                                string sql = "select (select NAMA_GOL from golongan where noindex = '" + rowPOS["IDGOLONGAN"].ToString().Replace("'", "''") + "') as gol,  (select kode from uom where noindex = '" + rowPOS["IDSATUAN"].ToString().Replace("'", "''") + "') as satuan from rdb$database ";
                                DataTable gol_satuan = FirebirdAccess.GetDataTable(sql);
                                foreach (DataRow rowGS in gol_satuan.Rows)
                                {
                                    strGol = rowGS["GOL"].ToString();
                                    strSatuan = rowGS["SATUAN"].ToString();
                                }
                                int intDari = MyConvert.ToInt32(rowPOS["DARI"]);
                                int intHingga = MyConvert.ToInt32(rowPOS["HINGGA"]);
                                Double dblHargaJual = MyConvert.ToDouble(rowPOS["HARGA_JUAL"]);
                                dgvInfoHarga.Rows.Add();
                                dgvInfoHarga.Rows[dgvInfoHarga.Rows.Count - 1].Cells["dgvHargaGol"].Value = strGol;
                                // The range reads as from, to and unit. For example, DARI 1,
                                // HINGGA 10 and unit PCS give "1 - 10 PCS".
                                dgvInfoHarga.Rows[dgvInfoHarga.Rows.Count - 1].Cells["dgvHargaRange"].Value = intDari.ToString() + " - " + intHingga.ToString() + " " + strSatuan;
                                dgvInfoHarga.Rows[dgvInfoHarga.Rows.Count - 1].Cells["dgvHargaJual"].Value = MyFunction.FormatCurr(dblHargaJual, 0);
                            }
                        }
                    }

                    //UOM BETWEEN
                    if (dtPOSHargaJual.Rows.Count > 0)
                    {
                        DataTable dtHarga = dtPOSHargaJual.Copy();
                        // Quantity tiers for the same item and group are listed in ascending order
                        // of QTYSATUANPENGALI. Group and unit codes are read straight from the
                        // cached row, so no extra query is needed.
                        DataRow[] rowHarga = dtHarga.Select("IDBARANG = '" + noindex + "' and IDGOLONGAN = '" + golPelanggan + "' ", "QTYSATUANPENGALI ASC");
                        if (rowHarga.Length > 0)
                        {
                            foreach (DataRow rowH in rowHarga)
                            {
                                string strGol = rowH["KODE_GOL"].ToString();
                                string strSatuan = rowH["KODE_SATUAN"].ToString();
                                int intDari = MyConvert.ToInt32(rowH["DARI"]);
                                int intHingga = MyConvert.ToInt32(rowH["HINGGA"]);
                                Double dblHargaJual = MyConvert.ToDouble(rowH["HARGA_JUAL"]);
                                dgvInfoHarga.Rows.Add();
                                dgvInfoHarga.Rows[dgvInfoHarga.Rows.Count - 1].Cells["dgvHargaGol"].Value = strGol;
                                dgvInfoHarga.Rows[dgvInfoHarga.Rows.Count - 1].Cells["dgvHargaRange"].Value = intDari.ToString() + " - " + intHingga.ToString() + " " + strSatuan;
                                dgvInfoHarga.Rows[dgvInfoHarga.Rows.Count - 1].Cells["dgvHargaJual"].Value = MyFunction.FormatCurr(dblHargaJual, 0);
                            }
                        }
                    }                    
                }
                catch { }
            }
        }

        /// <summary>
        /// Disposes the designer-created components container when the form is disposed explicitly,
        /// and then lets the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
