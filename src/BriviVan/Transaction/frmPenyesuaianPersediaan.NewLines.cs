/*
 * Turns a scanned item code, unit barcode or serial number into a new adjustment row on
 * dgvPenyesuaian, priced at cost and given warehouses and accounts by the form's
 * KelompokPersediaan kind. MasukkanBarisBaru takes the item's details from the shared
 * dtPenyesuaianInv and dtPenyesuaianUomMulti tables instead of searching them by code, so a caller
 * must load those tables for the scanned item first. A serial of an item already on the grid is
 * merged into that item's row and logged in dgvSerial. For kind 52, MasukkanItemRakitan sends each
 * component of a newly added product back through MasukkanBarisBaru with a negative quantity.
 * While it does so, the _barisRakitan field links those rows to the product and stops them from
 * being expanded in turn.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BriviVan.Components;
using BriviVan.Data_Master;
using Newtonsoft.Json.Linq;

namespace BriviVan.Transaction
{
    public partial class frmPenyesuaianPersediaan : Form
    {
        /// <summary>
        /// Checks the header fields and then does one of three things: opens a lookup popup, merges
        /// a serial into an existing row, or appends a filled row. After a row is added, the scan
        /// and quantity boxes are reset for the next entry.
        /// </summary>
        private void MasukkanBarisBaru()
        {
            ColorConverter converter = new ColorConverter();
            String data = "";
            String data2 = "";
            String data3 = "";
            // Multiplier of a matched unit barcode; it stays 1 when the scan is the item's own
            // code, so the price and QTYSATUANPENGALI are left unscaled.
            double dataSatuan = 1;

            // Record what the scan matched: the item itself, one of its unit barcodes, or a serial
            // number. They later choose the unit, the price scaling and the serial handling.
            bool dataKode = false, data2Kode = false, data3Kode = false;
            // Date for the cost lookup, built without zero padding, so a single-digit month or day
            // is written with one digit.
            string date2 = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();

            // Kind 5 cannot go on without an adjustment account, because that account is written
            // into the row it adds.
            switch (KelompokPersediaan)
            {
                case 5:
                    if (txtAkunPenyesuaian.Tag == null || MyConvert.ToStr(txtAkunPenyesuaian.Tag) == "")
                    { 
                        MessageBox.Show("Akun Penyesuaian Belum di Tentukan.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        txtAkunPenyesuaian.Focus();
                        return;
                    }
                    break;
            }


            string GUD = "";

            // An unset source warehouse falls back to the default warehouse; GUD is used by the
            // serial query and the first cost lookup.
            if (txtGudangAsal.Tag == null)
                GUD = Variables.DefaultGudang;
            else
                GUD = txtGudangAsal.Tag.ToString();

            // An empty scan box stops here, before any lookup.
            if (txtItemScan.Text == "")
            {
                MessageBox.Show("Kode Barang / Barcode Belum di Tentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtItemScan.Focus();
                txtItemScan.SelectionStart = 0;
                return;
            }


            string IDSATUAN = "", KODE_SATUAN = "";
            string IDSATUANPENGALI = ""; double QTYSATUANPENGALI = 1;
            // The first multi-unit row whose barcode equals the scan wins; its unit and multiplier
            // are kept for pricing the larger unit.
            foreach (DataRow dr in dtPenyesuaianUomMulti.Rows)
            {
                string BARCODE = dr["BARCODE"].ToString();


                if (txtItemScan.Text == BARCODE)
                {
                    data2Kode = true;
                    IDSATUAN = dr["IDSATUAN"].ToString();
                    KODE_SATUAN = dr["KODE_SATUAN"].ToString();
                    IDSATUANPENGALI = dr["IDSATUANPENGALI"].ToString();
                    QTYSATUANPENGALI = MyConvert.ToDouble(dr["QTYSATUANPENGALI"]);
                    dataSatuan = QTYSATUANPENGALI;
                    break;
                }
            }

            string NOINDEX = "", KODE_BARANG = "", NAMA_BARANG = "";
            double HARGA_JUAL = 0, HARGA_BELI = 0, HARGA_POKOK = 0;
            string IDSATUAN2 = "", KODE_SATUAN2 = "";
            int ISSERIAL = 0;
            string IDPAJAKPEMBELIAN = "", KODE_PAJAK_PEMBELIAN = "";
            string IDSERVICE = "", KODE_SERVICE = "";
            double STOK = 0;
            string IDKELOMPOK = "", NAMA_KELOMPOK = "", IDSATUAN1 = "";
            double PERSEN_PAJAK_BELI = 0, PERSEN_SERVICE = 0;
            int ISNONPOIN = 0, ISEXDATE = 0, ISJASA = 0;
            string IDKELOMPOK2 = ""; int METODEHPP = 0;
            string AKUN_PERSEDIAAN = "", NAMA_AKUN_PERSEDIAAN = "";
            string AKUN_HPP = "", NAMA_AKUN_HPP = "";
            // No row is compared with the scan text here. Each row overwrites the values, so the
            // last row of dtPenyesuaianInv supplies the item, and an empty table leaves NOINDEX
            // empty. _isLoadDataEdit is set true only when the table has rows.
            foreach (DataRow dr in dtPenyesuaianInv.Rows)
            {
                _isLoadDataEdit = true;
                NOINDEX = dr["NOINDEX"].ToString();
                KODE_BARANG = dr["kode"].ToString();
                NAMA_BARANG = dr["nama"].ToString();
                HARGA_JUAL = MyConvert.ToDouble(dr["HARGA_JUAL"]);
                HARGA_BELI = MyConvert.ToDouble(dr["HARGA_BELI"]);
                HARGA_POKOK = MyConvert.ToDouble(dr["HARGA_POKOK"]);
                IDSATUAN2 = dr["IDSATUAN"].ToString();
                KODE_SATUAN2 = dr["KODE_SATUAN"].ToString();
                ISSERIAL = MyConvert.ToInt32(dr["ISSERIAL"]);
                IDPAJAKPEMBELIAN = dr["IDPAJAKPEMBELIAN"].ToString();
                KODE_PAJAK_PEMBELIAN = dr["KODE_PAJAK_PEMBELIAN"].ToString();
                IDSERVICE = dr["IDSERVICE"].ToString();
                KODE_SERVICE = dr["KODE_SERVICE"].ToString();
                STOK = MyConvert.ToDouble(dr["STOK"]);
                IDKELOMPOK = dr["IDKELOMPOK"].ToString();
                NAMA_KELOMPOK = dr["NAMA_KELOMPOK"].ToString();
                IDSATUAN1 = dr["IDSATUAN"].ToString();
                PERSEN_PAJAK_BELI = MyConvert.ToDouble(dr["PERSEN_PAJAK_BELI"]);
                PERSEN_SERVICE = MyConvert.ToDouble(dr["PERSEN_SERVICE"]);
                ISNONPOIN = MyConvert.ToInt32(dr["ISNONPOIN"]);
                ISEXDATE = MyConvert.ToInt32(dr["ISEXDATE"]);
                ISJASA = MyConvert.ToInt32(dr["ISJASA"]);
                IDKELOMPOK2 = MyConvert.ToStr(dr["IDKELOMPOK2"]);
                METODEHPP = MyConvert.ToInt32(dr["METODEHPP"]);
                AKUN_PERSEDIAAN = MyConvert.ToStr(dr["AKUN_PERSEDIAAN"]);
                NAMA_AKUN_PERSEDIAAN = MyConvert.ToStr(dr["NAMA_AKUN_PERSEDIAAN"]);
                AKUN_HPP = MyConvert.ToStr(dr["AKUN_HPP"]);
                NAMA_AKUN_HPP = MyConvert.ToStr(dr["NAMA_AKUN_HPP"]);

            }


            // data holds the item's NOINDEX; it becomes IDBARANG and is the key compared with
            // existing grid and serial rows.
            data = NOINDEX;

            // For serial-tracked items the scan is also tried as an unsold serial number in
            // warehouse GUD, with quotes doubled before they go into the SQL text.
            if (ISSERIAL == 1)
                data3 = FirebirdAccess.GetFieldResult("select kodebarang from serial_masuk where serial_masuk='" + txtItemScan.Text.Replace("'", "''") + "' and isterjual=0 and gudang = '" + (GUD ?? "").Replace("'", "''") + "'", "kodebarang");
            else
                data3 = "";

            // Nothing matched, so the scan becomes a search term in the default warehouse's item
            // popup. Choosing an item only puts its code back into txtItemScan; a later call adds
            // the row. If the popup finds nothing the method returns and the box keeps its text,
            // while a cancelled popup falls through to the reset at the end.
            if (data == "" && data2 == "" && data3 == "")
            {
                string gudangx = Variables.DefaultGudang;
                frm.PopUpPersediaan = new frmPopUpPersediaan();
                frm.PopUpPersediaan.RunDataPersediaan(gudangx, txtItemScan.Text, true);
                if (frm.PopUpPersediaan.dataGridView1.Rows.Count > 0)
                {
                    frm.PopUpPersediaan.ShowDialog();
                    if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                    {
                        txtItemScan.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", frmPopUpPersediaan.noindex.ToString());
                        txtQTY.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            else
            {
                // The inventory match takes precedence; a unit barcode or serial scan of that
                // item still counts as such.
                if (data != "")
                {
                    // When the scan also matched a unit barcode, dataKode stays false, so that
                    // barcode's unit and multiplier are used further down.
                    data = data; dataKode = !data2Kode; data3Kode = data3 != "";
                }
                else if (data2 != "")
                {
                    data = data2; data2Kode = true;
                }
                else
                {
                    if (data3 != "")
                    {
                        data = data3; data3Kode = true;
                    }
                }

                // A serial already listed for the same item is refused, and the serial entry menu
                // is opened instead.
                if (data3Kode)
                {
                    for (int i = 0; i < dgvSerial.Rows.Count; i++)
                    {
                        if (dgvSerial.Rows[i].Cells["IDBARANG"].Value.ToString() == data)
                        {
                            if (dgvSerial.Rows[i].Cells["SERIAL"].Value.ToString() == txtItemScan.Text)
                            {
                                MessageBox.Show("Serial Yang Anda Masukkan Telah di Gunakan.\n\rPeriksa Kembali Serial Yang Anda Masukkan.");
                                masukkanNoSeriToolStripMenuItem.Enabled = true;
                                masukkanNoSeriToolStripMenuItem.PerformClick();
                                return;
                            }
                        }
                    }

                    // Count - 1 skips the grid's new-row placeholder. A serial of an item already
                    // on the grid adds the typed quantity to that row's JUMLAH and appends the
                    // serial, rather than creating a second row.
                    for (int i = 0; i < dgvPenyesuaian.Rows.Count - 1; i++)
                    {
                        if (dgvPenyesuaian.Rows[i].Cells["IDBARANG"].Value.ToString() == data)
                        {
                            double intjumlah = MyConvert.ToDouble(dgvPenyesuaian.Rows[i].Cells["JUMLAH"].Value.ToString());
                            dgvPenyesuaian.Rows[i].Cells["JUMLAH"].Value = intjumlah + MyConvert.ToDouble(txtQTY.Text);

                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = data;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _GenJurID;
                            txtQTY.Text = "1";
                            txtItemScan.Text = defaulStr;
                            txtItemScan.Focus();
                            txtItemScan.SelectionStart = 0;
                            txtItemScan.ForeColor = (Color)converter.ConvertFromString("#A06D87");
                            return;
                        }
                    }
                }

                // Unit cost comes from the purchase price when the setup option is on. Otherwise
                // it is the cost of the typed quantity from warehouse GUD at the form date.
                double HargaSatuanBFIFO = 0;

                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli"))
                {
                    HargaSatuanBFIFO = HARGA_BELI;
                }
                else
                { 
                    HargaSatuanBFIFO = Persediaan.GetHargaPokok(NOINDEX, GUD, MyConvert.ToDouble(txtQTY.Text), date2);
                }

                // The kind 51 checks run after the cost lookup but before any row is added, so a
                // failed check leaves the grid unchanged.
                if (KelompokPersediaan == 51)
                {
                    if (txtGudangOpname.Tag == null || MyConvert.ToStr(txtGudangOpname.Tag) == "")
                    {
                        MessageBox.Show("Gudang Opname Harus Ditentukan.");
                        txtGudangOpname.Focus();
                        return;
                    }

                    if (rbGunakanAkunLain.Checked)
                    {
                        if (txtAkunPenyOpname.Tag == null || MyConvert.ToStr(txtAkunPenyOpname.Tag) == "")
                        {
                            MessageBox.Show("Akun Atas Opname Harus Ditentukan.");
                            txtAkunPenyOpname.Focus();
                            return;
                        }
                    } 
                }

                // With the new-row placeholder kept last, the row just added is read at RowCount -
                // 2 from here on.
                this.dgvPenyesuaian.Rows.Add();
                // Each row gets a fresh key from JURNAL_PERSEDIAAN.
                this.dgvPenyesuaian.Rows[this.dgvPenyesuaian.RowCount - 2].Cells["NOINDEX"].Value = FirebirdAccess.GetTableNoindex("JURNAL_PERSEDIAAN");
                 this.dgvPenyesuaian.Rows[this.dgvPenyesuaian.RowCount - 2].Cells["IDBARANG"].Value = data;


                // Code and serial scans use the item's own unit. A unit barcode uses its own unit
                // and scales the cost by its multiplier: a unit of 12 at a base cost of 1500 is
                // priced at 18000.
                if (dataKode || data3Kode) {
                    this.dgvPenyesuaian.Rows[this.dgvPenyesuaian.RowCount - 2].Cells["IDSATUAN"].Value = IDSATUAN2;
                } else if (data2Kode) {
                    this.dgvPenyesuaian.Rows[this.dgvPenyesuaian.RowCount - 2].Cells["IDSATUAN"].Value = IDSATUAN;
                    HargaSatuanBFIFO = HargaSatuanBFIFO * dataSatuan;
                }
                 this.dgvPenyesuaian.Rows[this.dgvPenyesuaian.RowCount - 2].Cells["KODE"].Value = KODE_BARANG;
                 this.dgvPenyesuaian.Rows[this.dgvPenyesuaian.RowCount - 2].Cells["NAMA"].Value = NAMA_BARANG;
                 this.dgvPenyesuaian.Rows[this.dgvPenyesuaian.RowCount - 2].Cells["JUMLAH"].Value = MyConvert.ToDouble(txtQTY.Text);
                 this.dgvPenyesuaian.Rows[this.dgvPenyesuaian.RowCount - 2].Cells["SATUAN"].Value = (dataKode || data3Kode) ? KODE_SATUAN2 : KODE_SATUAN;
                this.dgvPenyesuaian.Rows[this.dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value = HargaSatuanBFIFO;

                switch (KelompokPersediaan)
                {
                    case 52:
                    case 5:
                        // Kinds 5 and 52 post both sides of the line to the default warehouse.
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG"].Value = Variables.DefaultGudang;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG"].Value = Variables.DefaultGudangName;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG2"].Value = Variables.DefaultGudang;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG2"].Value = Variables.DefaultGudangName;
                        // Kind 52 also takes its account from txtAkunPenyesuaian.Tag, but only
                        // kind 5 is made to set it by the check at the start.
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["AKUN"].Value = txtAkunPenyesuaian.Tag;
                        // A zero cost is looked up again by item in the default warehouse.
                        if (HargaSatuanBFIFO == 0)
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value = Persediaan.GetHargaPokok(data, Variables.DefaultGudang, MyConvert.ToDouble(txtQTY.Text), date2);
                        // A Perakitan line names the product it goes into; a scanned product names itself.
                        if (KelompokPersediaan == 52)
                        {
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDRAKITANDARI"].Value = _barisRakitan == null ? data : _barisRakitan.Cells["IDBARANG"].Value;
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["RAKITANDARI"].Value = _barisRakitan == null ? KODE_BARANG : _barisRakitan.Cells["KODE"].Value;
                        }
                        break;
                    // Stock opname: both sides use the opname warehouse, and the account is either
                    // the item's HPP account or the chosen other account. JUMLAH is replaced by
                    // stockselisih, so the typed quantity does not become the row quantity.
                    case 51:
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG"].Value = MyConvert.ToStr(txtGudangOpname.Tag);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG"].Value = txtGudangOpname.Text;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG2"].Value = MyConvert.ToStr(txtGudangOpname.Tag);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG2"].Value = txtGudangOpname.Text;
                        if (rbGunakanAkunHPP.Checked)
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDAKUN"].Value = AKUN_HPP;
                        else if (rbGunakanAkunLain.Checked)
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDAKUN"].Value = MyConvert.ToStr(txtAkunPenyOpname.Tag);

                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["AKUN"].Value = dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDAKUN"].Value;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["STOCKPROGRAM"].Value = stockprogram;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["STOCKFISIK"].Value = stockfisik;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["JUMLAH"].Value = stockselisih;
                        if (HargaSatuanBFIFO == 0)
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value = Persediaan.GetHargaPokok(data, MyConvert.ToStr(txtGudangOpname.Tag), MyConvert.ToDouble(txtQTY.Text), date2);

                        break;
                    // Kind 53 takes IDGUDANG from the source box and IDGUDANG2 from the
                    // destination box; a zero cost is looked up again in the source warehouse.
                    case 53: 
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG"].Value = MyConvert.ToStr(txtGudangAsal.Tag);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDGUDANG2"].Value = MyConvert.ToStr(txtGudangTujuan.Tag);
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG"].Value = txtGudangAsal.Text;
                        dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["GUDANG2"].Value = txtGudangTujuan.Text;
                        if (HargaSatuanBFIFO == 0)
                            dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value = Persediaan.GetHargaPokok(data, MyConvert.ToStr(txtGudangAsal.Tag), MyConvert.ToDouble(txtQTY.Text), date2);
                        break;

                    // Other kinds leave the warehouse and account cells unset.
                    default:
                        break;
                }
                

                // IDSATUANPENGALI always equals the row's IDSATUAN; only a unit-barcode scan
                // carries a multiplier other than 1.
                if (dataKode || data3Kode)
                {
                    this.dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDSATUANPENGALI"].Value = dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDSATUAN"].Value;
                    this.dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = 1;
                }else if (data2Kode)
                {
                    this.dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDSATUANPENGALI"].Value = dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDSATUAN"].Value;
                    this.dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = dataSatuan;
                }else
                {
                    this.dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDSATUANPENGALI"].Value = dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["IDSATUAN"].Value;
                    this.dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = 1;

                }

                // TOTAL is JUMLAH times HARGA as set above: 3 at 18000 gives 54000. For kind 51,
                // JUMLAH is the stock difference.
                this.dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["JUMLAH"].Value.ToString()) * MyConvert.ToDouble(dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["HARGA"].Value.ToString());

                // A serial scan that created a new row also records the serial under the current
                // journal id.
                if (data3Kode)
                {
                    dgvSerial.Rows.Add();
                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = data;
                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = txtItemScan.Text;
                    dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _GenJurID;
                }

                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["ISSERIAL"].Value = ISSERIAL;
                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["ISEXDATE"].Value = ISEXDATE;
                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["ISJASA"].Value = ISJASA;
                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["AKUNPERSEDIAAN"].Value = AKUN_PERSEDIAAN;
                dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2].Cells["METODEHPP"].Value = METODEHPP;

                this.dgvPenyesuaian.PerformLayout();
                // Scrolls so that the end of the grid, where the new row is, stays in view.
                this.dgvPenyesuaian.FirstDisplayedScrollingRowIndex = dgvPenyesuaian.Rows.Count - 1;
                // Only a product scanned directly has its components inserted; rows added during
                // the expansion have _barisRakitan set, which keeps the expansion one level deep.
                if (KelompokPersediaan == 52 && _barisRakitan == null)
                    MasukkanItemRakitan(dgvPenyesuaian.Rows[dgvPenyesuaian.RowCount - 2]);
            }

            // Reached after a row is added, or after the popup closes without a choice; the scan
            // box returns to defaulStr and its colour.
            txtQTY.Text = "1";
            txtItemScan.Text = defaulStr;
            txtItemScan.Focus();
            txtItemScan.SelectionStart = 0;
            txtItemScan.ForeColor = (Color)converter.ConvertFromString("#A06D87");
        }

        /// <summary>
        /// The product row whose components are being inserted. It is non-null only while
        /// MasukkanItemRakitan runs, and MasukkanBarisBaru reads it to fill IDRAKITANDARI and to
        /// skip nested expansion.
        /// </summary>
        private DataGridViewRow _barisRakitan;

        /// <summary>
        /// Perakitan: the parts set for the product in Data Persediaan are listed under its line, each
        /// taken out for the quantity made, and the product is priced from them.
        /// </summary>
        private void MasukkanItemRakitan(DataGridViewRow produk)
        {
            // Component quantities are per product, multiplied by each part's unit multiplier,
            // with a null or zero multiplier counted as 1: 2 at multiplier 0 gives 2.
            DataTable dt = FirebirdAccess.GetDataTable(SqlParam.Format("select inv.kode, itr.jumlah * coalesce(nullif(itr.qtysatuanpengali, 0), 1) as jumlah from itemrakitan itr " +
                "inner join inventory inv on inv.noindex = itr.kodebarang where itr.indexrakitan = (select koderakitan from inventory where noindex = {0})", produk.Cells["IDBARANG"].Value));
            double dibuat = MyConvert.ToDouble(produk.Cells["JUMLAH"].Value);
            // Set before the loop so every component row points back to the product.
            _barisRakitan = produk;
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each part's details are fetched as JSON, and parts whose result is not of
                    // type rincian are skipped.
                    JObject hasil = JObject.Parse(Persediaan.CariPersediaan("", dr["kode"].ToString()));
                    if (MyConvert.ToStr(hasil["data"]?["tipe"]) != "rincian") continue;
                    // Replaces the shared tables MasukkanBarisBaru reads, because it takes the
                    // item from them rather than searching by code. Afterwards they still hold the
                    // last part's data.
                    dtPenyesuaianInv = mjson.toDataTable(hasil["data"]["item"]["detail_barang"].ToString());
                    dtPenyesuaianUomMulti = mjson.toDataTable(hasil["data"]["item"]["multi_satuan"].ToString());
                    txtItemScan.Text = dr["kode"].ToString();
                    // Parts are taken out, so the quantity is negative: 2 per product with 5 made
                    // gives -10.
                    txtQTY.Text = (-MyConvert.ToDouble(dr["jumlah"]) * dibuat).ToString();
                    // Each call ends by resetting the scan and quantity boxes, and the next pass
                    // sets them again.
                    MasukkanBarisBaru();
                }
            }
            finally
            {
                // Cleared in finally, so a failure on one part does not leave later scans linked
                // to this product.
                _barisRakitan = null;
            }
            // Totals are worked out only when the product had parts.
            if (dt.Rows.Count > 0) HitungTotalPerakitan();
        }

    }
}
