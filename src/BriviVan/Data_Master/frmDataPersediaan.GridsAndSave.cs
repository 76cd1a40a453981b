/*
 * Edits one inventory item: it lays out the unbound price, unit and location grids, handles the
 * pickers, and sends the whole item to a web service on save. Each picker writes a readable name
 * or code into a text box's Text and keeps the record key in its Tag. btnSimpan_Click later reads
 * every key from those Tags and every number from the Text values. Popups are shared through
 * frm.DataPopUp, and the chosen key comes back in the static frmDataPopUp.resultKey. The grid
 * layout methods must run before btnSatuan_Click or the save read cells, because both address
 * columns by the names created there.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using BriviVan.Data_Master;
using System.ComponentModel;
using System.Data;
using Newtonsoft.Json;
using System.Drawing;
using System.Net;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace BriviVan.Data_Master
{
    public partial class frmDataPersediaan : frmStandar
    {
        /// <summary>
        /// Rebuilds the price grid as unbound columns named so that btnSatuan_Click and the save
        /// can address cells by name. Clearing the columns and the DataSource first drops any
        /// earlier layout or binding, so a second call starts over. Only group, from, to, unit,
        /// price and nominal are shown, plus the prescription price in the APOTEK edition. The
        /// percent columns get headers and formats here but stay hidden.
        /// </summary>
        void LoadDataHargaJual()
        {
            try
            {
                dgvHargaJual.Columns.Clear();
                dgvHargaJual.DataSource = null;
                dgvHargaJual.Columns.Add("IDGOLONGAN", "IDGOLONGAN");
                dgvHargaJual.Columns.Add("KODE_GOL", "KODE_GOL");
                dgvHargaJual.Columns.Add("DARI", "DARI");
                dgvHargaJual.Columns.Add("HINGGA", "HINGGA");
                dgvHargaJual.Columns.Add("IDSATUAN", "IDSATUAN");
                dgvHargaJual.Columns.Add("KODESATUAN", "KODESATUAN");
                dgvHargaJual.Columns.Add("HARGAJUAL", "HARGAJUAL");
                dgvHargaJual.Columns.Add("KODEBARANG", "KODEBARANG");
                dgvHargaJual.Columns.Add("IDSATUANPENGALI", "IDSATUANPENGALI");
                dgvHargaJual.Columns.Add("QTYSATUANPENGALI", "QTYSATUANPENGALI");
                dgvHargaJual.Columns.Add("HARGAJUALRESEP", "HARGAJUALRESEP");
                dgvHargaJual.Columns.Add("LASTUPDATE", "LASTUPDATE");
                dgvHargaJual.Columns.Add("PERSENHARGAJUAL", "PERSENHARGAJUAL");
                dgvHargaJual.Columns.Add("PERSENHARGAJUALRESEP", "PERSENHARGAJUALRESEP");
                dgvHargaJual.Columns.Add("NOMINALHARGAJUAL", "NOMINAL");

                // Every column is hidden first and only the listed ones are shown again, so a
                // newly added column stays out of view unless it is named below.
                for (int i = 0; i < dgvHargaJual.Columns.Count; i++)
                {
                    dgvHargaJual.Columns[i].Visible = false;
                }

                dgvHargaJual.Columns["KODE_GOL"].Visible = true;
                dgvHargaJual.Columns["DARI"].Visible = true;
                dgvHargaJual.Columns["HINGGA"].Visible = true;
                dgvHargaJual.Columns["KODESATUAN"].Visible = true;
                dgvHargaJual.Columns["HARGAJUAL"].Visible = true;
                dgvHargaJual.Columns["NOMINALHARGAJUAL"].Visible = true;
                // Group, unit and nominal can't be edited in place, so typing is left to from, to,
                // price and, when shown, the prescription price.
                dgvHargaJual.Columns["KODE_GOL"].ReadOnly = true;
                dgvHargaJual.Columns["KODESATUAN"].ReadOnly = true;
                dgvHargaJual.Columns["NOMINALHARGAJUAL"].ReadOnly = true;
                // _POSEdition must equal "APOTEK" exactly; any other value leaves the prescription
                // price column hidden.
                if (MFitur._POSEdition == "APOTEK")
                {
                    dgvHargaJual.Columns["HARGAJUALRESEP"].Visible = true;
                }
                dgvHargaJual.Columns["KODE_GOL"].HeaderText = "Gol.";
                dgvHargaJual.Columns["DARI"].HeaderText = "Dari";
                dgvHargaJual.Columns["HINGGA"].HeaderText = "Hingga";
                dgvHargaJual.Columns["KODESATUAN"].HeaderText = "Satuan";
                dgvHargaJual.Columns["HARGAJUAL"].HeaderText = "Harga Jual";
                dgvHargaJual.Columns["HARGAJUALRESEP"].HeaderText = "Harga Resep";
                dgvHargaJual.Columns["PERSENHARGAJUAL"].HeaderText = "Harga Jual (%)";
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].HeaderText = "Harga Resep (%)";
                // NOMINALHARGAJUAL also gets the caption "Harga Jual", so two visible columns
                // share that header.
                dgvHargaJual.Columns["NOMINALHARGAJUAL"].HeaderText = "Harga Jual";
                dgvHargaJual.Columns["KODE_GOL"].FillWeight = 100;
                dgvHargaJual.Columns["DARI"].FillWeight = 70;
                dgvHargaJual.Columns["HINGGA"].FillWeight = 70;
                dgvHargaJual.Columns["KODESATUAN"].FillWeight = 70;
                dgvHargaJual.Columns["HARGAJUAL"].FillWeight = 100;
                dgvHargaJual.Columns["HARGAJUALRESEP"].FillWeight = 100;
                dgvHargaJual.Columns["PERSENHARGAJUAL"].FillWeight = 100;
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].FillWeight = 100;
                dgvHargaJual.Columns["NOMINALHARGAJUAL"].FillWeight = 100;
                // The quantity range, the prices and the percent columns all get the same currency
                // format and right alignment.
                dgvHargaJual.Columns["DARI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["DARI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["DARI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["HINGGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HINGGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HINGGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["HARGAJUALRESEP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HARGAJUALRESEP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HARGAJUALRESEP"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["PERSENHARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["PERSENHARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["PERSENHARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["NOMINALHARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["NOMINALHARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["NOMINALHARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                // Sorting is turned off on every column, so clicking a header never reorders the
                // rows the user entered.
                foreach (DataGridViewColumn o in dgvHargaJual.Columns)
                {
                    o.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch { }
        }
        /// <summary>
        /// Lays out the unit grid. Each row ties a unit (IDSATUAN/KODESATUAN) to a barcode and to a
        /// quantity expressed in a multiplier unit (IDSATUANPENGALI/KODESATUANPENGALI). The id
        /// columns stay hidden and hold the keys that btnSatuan_Click compares. Only the unit code,
        /// barcode, quantity per unit and multiplier code are shown.
        /// </summary>
        void LoadDataMultiSatuan()
        {
            try
            {
                dgvMultiSatuan.Columns.Clear();
                dgvMultiSatuan.DataSource = null;
                dgvMultiSatuan.Columns.Add("IDBARANG", "IDBARANG");
                dgvMultiSatuan.Columns.Add("IDSATUAN", "IDSATUAN");
                dgvMultiSatuan.Columns.Add("KODESATUAN", "Satuan");
                dgvMultiSatuan.Columns.Add("BARCODE", "Kode / Barcode");
                dgvMultiSatuan.Columns.Add("QTYSATUANPENGALI", "Isi Per Satuan");
                dgvMultiSatuan.Columns.Add("IDSATUANPENGALI", "IDSATUANPENGALI");
                dgvMultiSatuan.Columns.Add("KODESATUANPENGALI", "Satuan Pengali");
                dgvMultiSatuan.Columns.Add("LASTUPDATE", "LASTUPDATE");
                for (int i = 0; i < dgvMultiSatuan.Columns.Count; i++)
                {
                    dgvMultiSatuan.Columns[i].Visible = false;
                }
                dgvMultiSatuan.Columns["KODESATUAN"].Visible = true;
                dgvMultiSatuan.Columns["BARCODE"].Visible = true;
                dgvMultiSatuan.Columns["QTYSATUANPENGALI"].Visible = true;
                dgvMultiSatuan.Columns["KODESATUANPENGALI"].Visible = true;
                // The multiplier unit code is display only; its key sits in the hidden
                // IDSATUANPENGALI column.
                dgvMultiSatuan.Columns["KODESATUANPENGALI"].ReadOnly = true;
                // The unit is picked, not typed: under Mono a click that starts an edit on the new row commits it empty.
                dgvMultiSatuan.Columns["KODESATUAN"].ReadOnly = true;
                dgvMultiSatuan.Columns["KODESATUAN"].FillWeight = 100;
                dgvMultiSatuan.Columns["BARCODE"].FillWeight = 125;
                dgvMultiSatuan.Columns["QTYSATUANPENGALI"].FillWeight = 75;
                dgvMultiSatuan.Columns["KODESATUANPENGALI"].FillWeight = 100;
                dgvMultiSatuan.Columns["QTYSATUANPENGALI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvMultiSatuan.Columns["QTYSATUANPENGALI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Quantity per unit shares the currency format and right alignment used for
                // prices.
                dgvMultiSatuan.Columns["QTYSATUANPENGALI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                foreach (DataGridViewColumn o in dgvMultiSatuan.Columns)
                {
                    o.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch { }

        }
        /// <summary>
        /// Lays out the location grid with three visible, read-only columns: location code,
        /// location name and warehouse name. The IDBARANG, IDLOKASI and IDGUDANG keys stay hidden.
        /// Because every shown column is read-only, rows change only through code that fills the
        /// grid.
        /// </summary>
        void LoadDataMultiLokasi()
        {
            try
            {
                dgvLokasi.Columns.Clear();
                dgvLokasi.DataSource = null;
                dgvLokasi.Columns.Add("IDBARANG", "IDBARANG");
                dgvLokasi.Columns.Add("IDLOKASI", "IDLOKASI");
                dgvLokasi.Columns.Add("IDGUDANG", "IDGUDANG");
                dgvLokasi.Columns.Add("KODELOKASI", "Kode Lokasi");
                dgvLokasi.Columns.Add("NAMALOKASI", "Nama Lokasi");
                dgvLokasi.Columns.Add("NAMAGUDANG", "Gudang");
                for (int i = 0; i < dgvLokasi.Columns.Count; i++)
                {
                    dgvLokasi.Columns[i].Visible = false;
                }
                dgvLokasi.Columns["KODELOKASI"].Visible = true;
                dgvLokasi.Columns["NAMALOKASI"].Visible = true;
                dgvLokasi.Columns["NAMAGUDANG"].Visible = true;
                dgvLokasi.Columns["KODELOKASI"].ReadOnly = true;
                dgvLokasi.Columns["NAMALOKASI"].ReadOnly = true;
                dgvLokasi.Columns["NAMAGUDANG"].ReadOnly = true;
                dgvLokasi.Columns["KODELOKASI"].FillWeight = 75;
                dgvLokasi.Columns["NAMALOKASI"].FillWeight = 100;
                dgvLokasi.Columns["NAMAGUDANG"].FillWeight = 100;
                foreach (DataGridViewColumn o in dgvLokasi.Columns)
                {
                    o.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

            }
            catch { }

        }
        /// <summary>
        /// The assembly page is removed first, so the Insert below never adds it twice when the box
        /// is checked again. Checking puts the page at position 1, just after the first tab, and
        /// reloads it with LoadDataRakitan. Unchecking leaves it removed.
        /// </summary>
        private void cbRakitan_CheckedChanged(object sender, EventArgs e)
        {
            tabControl1.TabPages.Remove(tpRakitan);
            try
            {
                if (cbRakitan.Checked)
                {
                    tabControl1.TabPages.Insert(1, tpRakitan);
                    LoadDataRakitan();
                }
                else
                {
                    tabControl1.TabPages.Remove(tpRakitan);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lets the user choose an image file. The path is stored in Tag, which btnSimpan_Click
        /// later reads to upload the file, while the box shows a copy resized to its own height and
        /// width. Cancelling the dialog leaves both Tag and the image unchanged.
        /// </summary>
        private void gAMBARPictureBox_DoubleClick(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Open File";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Bitmap newImage = new Bitmap(openFileDialog1.FileName);
                gAMBARPictureBox.Tag = openFileDialog1.FileName;
                gAMBARPictureBox.Image = PlayWithImage.ImgResize(newImage, gAMBARPictureBox.Height, gAMBARPictureBox.Width);
            }
        }
        /// <summary>
        /// Closes the modal form with Cancel, without saving anything.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// With the inventory type chosen, the inventory, cost-of-goods, purchase-return,
        /// sales-return and purchase account fields are shown and the expense account is hidden.
        /// For any other type the reverse holds. Because this handler runs whenever rbPersediaan
        /// changes state, choosing either non-stock or service lands in the else branch.
        /// </summary>
        private void rbPersediaan_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPersediaan.Checked)
            {
                lbPersediaan.Visible = true;
                txtPersediaan.Visible = true;
                btnPersediaan.Visible = true;
                lbHargaPokok.Visible = true;
                txtHargaPokok.Visible = true;
                btnHargaPokok.Visible = true;
                lbBeban.Visible = false;
                txtBeban.Visible = false;
                btnBeban.Visible = false;
                lbReturPembelian.Visible = true;
                txtReturPembelian.Visible = true;
                btnReturPembelian.Visible = true;
                lbReturPenjualan.Visible = true;
                txtReturPenjualan.Visible = true;
                btnReturPenjualan.Visible = true;
                lbPembelian.Visible = true;
                txtAkunPembelian.Visible = true;
                btnAkunPembelian.Visible = true;
            }
            else
            {
                lbPersediaan.Visible = false;
                txtPersediaan.Visible = false;
                btnPersediaan.Visible = false;
                lbHargaPokok.Visible = false;
                txtHargaPokok.Visible = false;
                btnHargaPokok.Visible = false;
                lbBeban.Visible = true;
                txtBeban.Visible = true;
                btnBeban.Visible = true;
                lbReturPembelian.Visible = false;
                txtReturPembelian.Visible = false;
                btnReturPembelian.Visible = false;
                lbReturPenjualan.Visible = false;
                txtReturPenjualan.Visible = false;
                btnReturPenjualan.Visible = false;
                lbPembelian.Visible = false;
                txtAkunPembelian.Visible = false;
                btnAkunPembelian.Visible = false;
            }
        }

        /// <summary>
        /// For a service item, the expense account label, box and button move onto the spot of the
        /// cost-of-goods controls, which rbPersediaan_CheckedChanged hides for non-inventory types.
        /// The controls are not moved back when another type is chosen.
        /// </summary>
        private void rbJasa_CheckedChanged(object sender, EventArgs e)
        {
            if (rbJasa.Checked)
            {
                txtBeban.Location = txtHargaPokok.Location;
                lbBeban.Location = lbHargaPokok.Location;
                btnBeban.Location = btnHargaPokok.Location;
            }
        }

        /// <summary>
        /// The consignment account label, box and button are visible only while the consignment box
        /// is checked.
        /// </summary>
        private void cbKonsinyasi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbKonsinyasi.Checked)
            {
                lbKonsinyasi.Visible = true;
                txtKonsinyasi.Visible = true;
                btnKonsinyasi.Visible = true;
            }
            else
            {
                lbKonsinyasi.Visible = false;
                txtKonsinyasi.Visible = false;
                btnKonsinyasi.Visible = false;
            }
        }

        /// <summary>
        /// Changing the base unit also rewrites every grid row that pointed at the old one. The old
        /// key is read from txtSatuan.Tag before the picker opens. For example, with old key A and
        /// new key B, a unit row (A, multiplier A) becomes (B, multiplier B), and both codes are
        /// set to the new unit's KODE. In the price grid the unit and multiplier keys are swapped
        /// the same way, and the unit code is updated.
        /// </summary>
        private void btnSatuan_Click(object sender, EventArgs e)
        {
            string sIDSatuanLama = MyConvert.ToStr(txtSatuan.Tag);
            // The picker is kept in the shared frm.DataPopUp, and its choice is read from the
            // static frmDataPopUp.resultKey after the modal dialog closes.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataSatuan("");
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                string strResultKode = "";
                string strResultNama = "";
                // Doubling single quotes lets the key sit inside the quoted SQL literal. If
                // several rows match, the last row's KODE and NAMA win; if none match, both stay
                // empty.
                DataTable dtBarang = FirebirdAccess.GetDataTable("select * from uom where noindex = '" + MyConvert.ToStr(frmDataPopUp.resultKey).Replace("'", "''") + "'");
                foreach (DataRow dr in dtBarang.Rows)
                {
                    strResultKode = dr["KODE"].ToString();
                    strResultNama = dr["NAMA"].ToString();
                }
                txtSatuan.Text = strResultNama;
                txtSatuan.Tag = frmDataPopUp.resultKey;
                var sIDSatuanBaru = frmDataPopUp.resultKey;
                // The loop stops one short of Rows.Count, leaving out the last row, which in a
                // grid that lets users add rows is the blank new-row entry.
                for (int x = 0; x < dgvMultiSatuan.Rows.Count - 1; x++)
                {
                    if (dgvMultiSatuan["IDSATUAN", x].Value.ToString() == sIDSatuanLama)
                    {
                        dgvMultiSatuan["IDSATUAN", x].Value = sIDSatuanBaru;
                        dgvMultiSatuan["KODESATUAN", x].Value = strResultKode;
                    }
                    if (dgvMultiSatuan["IDSATUANPENGALI", x].Value.ToString() == sIDSatuanLama)
                    {
                        dgvMultiSatuan["IDSATUANPENGALI", x].Value = sIDSatuanBaru;
                        dgvMultiSatuan["KODESATUANPENGALI", x].Value = strResultKode;
                    }
                }
                //hargajual
                for (int y = 0; y < dgvHargaJual.Rows.Count - 1; y++)
                {
                    if (dgvHargaJual["IDSATUAN", y].Value.ToString() == sIDSatuanLama)
                    {
                        dgvHargaJual["IDSATUAN", y].Value = sIDSatuanBaru;
                        dgvHargaJual["KODESATUAN", y].Value = strResultKode;
                    }
                    // The price grid has no column for the multiplier unit's code, so only its key
                    // is replaced here.
                    if (dgvHargaJual["IDSATUANPENGALI", y].Value.ToString() == sIDSatuanLama)
                    {
                        dgvHargaJual["IDSATUANPENGALI", y].Value = frmDataPopUp.resultKey;
                    }
                }
            }
        }

        /// <summary>
        /// Picking a warehouse works only when the multi-warehouse feature is on; otherwise the
        /// click does nothing. The chosen key goes into Tag, and the shown name is read from GUDANG
        /// by that key.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang) return;
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtGudang.Text = FirebirdAccess.GetFieldResult("select NAMAGUDANG from GUDANG where NOINDEX = '" + MyConvert.ToStr(frmDataPopUp.resultKey).Replace("'", "''") + "'", "NAMAGUDANG");
                txtGudang.Tag = frmDataPopUp.resultKey;
            }
        }

        /// <summary>
        /// Each account button passes its text box to MyFunction.LookupAkun. The save later reads
        /// that account's key from the box's Tag.
        /// </summary>
        private void btnPersediaan_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtPersediaan);
        }

        private void btnPenjualan_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtPendapatan);
        }

        private void btnHargaPokok_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtHargaPokok);
        }

        private void btnKonsinyasi_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtKonsinyasi);
        }

        private void btnReturPembelian_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtReturPembelian);
        }

        private void btnReturPenjualan_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtReturPenjualan);
        }

        /// <summary>
        /// The chosen group's name from INVENTORY_GROUP is shown and its key kept in Tag.
        /// LoadKelompokPersediaan is then called with the key. Any exception from the picker or the
        /// lookup is dropped with no message.
        /// </summary>
        private void btnKelompokPersediaan_Click(object sender, EventArgs e)
        {
            try
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataKelompokPersediaan();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    txtKelompokPersediaan.Text = FirebirdAccess.MyLookup("NAMA", "INVENTORY_GROUP", "NOINDEX", frmDataPopUp.resultKey.ToString());
                    txtKelompokPersediaan.Tag = frmDataPopUp.resultKey.ToString();
                    LoadKelompokPersediaan(frmDataPopUp.resultKey);
                }
            }
            catch { }
        }

        /// <summary>
        /// Picks the assembly cost account; its Tag is sent in the assembly header on save.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunBiayaPerakitan);
        }

        private void iNVENTORYBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        /// <summary>
        /// Runs CekSebelumSimpan and stops if it returns false, then calls SaveVariable. Every form
        /// value is copied into a local: keys from control Tags, numbers through MyConvert. The
        /// four grids are converted to DataTables and everything is packed into one tuple. That
        /// tuple is posted as JSON to insertfull for a new item, or to editfull when _isEdited is
        /// set. On success, other clients are notified, the picture is uploaded if enabled, and the
        /// form closes with DialogResult.Yes.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;
            SaveVariable();
            try
            {
                //simpan ke database
                string nInding = _idDataPersediaan;
                string kode = txtKodePersediaan.Text;
                // A code still equal to defaultKode is sent as an empty string.
                if (txtKodePersediaan.Text == defaultKode) kode = "";
                string nama = txtNamaPersediaan.Text;
                string kelPersediaan = MyConvert.ToStr(txtKelompokPersediaan.Tag);
                string kel2 = MyConvert.ToStr(txtKelompok2.Tag);
                string satuan = MyConvert.ToStr(txtSatuan.Tag);
                string gudang = MyConvert.ToStr(txtGudang.Tag);
                string dept = MyConvert.ToStr(txtDept.Tag);
                string ket = MyConvert.ToStr(txtKeterangan.Text);
                // Valuation is 1 for FIFO, 2 for LIFO and 3 for average, and stays 0 when none of
                // those is checked.
                var valuation = 0;
                if (rbFIFO.Checked) valuation = 1;
                else if (rbLIFO.Checked) valuation = 2;
                else if (rbAverage.Checked) valuation = 3;
                // Each radio button or check box yields its own 0 or 1, so persediaan, nonStok and
                // jasa go out as separate fields.
                var persediaan = 0;
                if (rbPersediaan.Checked) persediaan = 1;
                var nonStok = 0;
                if (rbNonPersediaan.Checked) nonStok = 1;
                var jasa = 0;
                if (rbJasa.Checked) jasa = 1;
                var rakitan = 0;
                if (cbRakitan.Checked) rakitan = 1;
                var konsinyasi = 0;
                if (cbKonsinyasi.Checked) konsinyasi = 1;
                // Selected indexes 0 to 3 pass through unchanged; any other index, including -1
                // for no selection, gives 0.
                var jenishitungberdasar = 0;
                if (cbHitungBerdasar.SelectedIndex == 0) jenishitungberdasar = 0;
                else if (cbHitungBerdasar.SelectedIndex == 1) jenishitungberdasar = 1;
                else if (cbHitungBerdasar.SelectedIndex == 2) jenishitungberdasar = 2;
                else if (cbHitungBerdasar.SelectedIndex == 3) jenishitungberdasar = 3;
                var serial = 0;
                if (cbSerial.Checked) serial = 1;
                var persediaanakun = MyConvert.ToStr(txtPersediaan.Tag);
                var pendapatan = MyConvert.ToStr(txtPendapatan.Tag);
                var hargapokok = MyConvert.ToStr(txtHargaPokok.Tag);
                var konsinyasiakun = MyConvert.ToStr(txtKonsinyasi.Tag);
                var beban = MyConvert.ToStr(txtBeban.Tag);
                var noindexpajakpembelian = MyConvert.ToStr(txtPajakPembelian.Tag);
                var returpembelian = MyConvert.ToStr(txtReturPembelian.Tag);
                var returpenjualan = MyConvert.ToStr(txtReturPenjualan.Tag);
                var stokMin = MyConvert.ToDouble(txtStockMinimum.Text);
                var hargaBeliDouble = MyConvert.ToDouble(txtHargaBeli.Text);
                var hargaPembelianDouble = MyConvert.ToDouble(txtHargaPembelian.Text);
                var hargaPembelianBelumPajak = MyConvert.ToDouble(lbHargaPokok.Text);
                var hargajual = MyConvert.ToDouble(txtHargaJual.Text);
                var noindexpajakpenjualan = MyConvert.ToStr(txtPajakPenjualan.Tag);
                var rakitanGuid = MyConvert.ToStr(NoindexRakitan);
                var kurs = MyConvert.ToStr(txtKurs.Tag);
                var isactive = 0;
                if (cbIsActive.Checked) isactive = 1;
                var merek = MyConvert.ToStr(txtMerek.Tag);
                var supplier1 = MyConvert.ToStr(txtSupplierUtama.Tag);
                var supplier2 = MyConvert.ToStr(txtSubSupplier.Tag);
                var isexpdate = 0;
                if (cbExDate.Checked) isexpdate = 1;
                var hargaMaster = MyConvert.ToDouble(txtHargaMaster.Text);
                var ishargajualpersen = MyConvert.ToInt32(cbHargaJualPersen.Checked);
                var noindexlokasi = MyConvert.ToStr(txtLokasi.Tag);
                var ishargajualdariitemrakitan = 0;
                if (cbHargaJualDariItemRakitan.Checked) ishargajualdariitemrakitan = 1;
                var ishppsamadengannilaijual = 0;
                if (cbisHPPSamaDenganHargaJual.Checked) ishppsamadengannilaijual = 1;
                var noindexservice = MyConvert.ToStr(txtService.Tag);
                var persennilaijual = MyConvert.ToDouble(txtPersenHJ.Text);
                var akunPembelian = MyConvert.ToStr(txtAkunPembelian.Tag);
                var info1 = MyConvert.ToStr(txtInfo1.Text);
                var info2 = MyConvert.ToStr(txtInfo2.Text);
                var info3 = MyConvert.ToStr(txtInfo3.Text);
                var info4 = MyConvert.ToStr(txtInfo4.Text);
                var info5 = MyConvert.ToStr(txtInfo5.Text);
                var tipePersediaan = MyConvert.ToInt32(cbTipePersediaan.SelectedIndex);
                // The RAKITAN table key opens the assembly header. It is followed by the quantity
                // to assemble, assembly cost, cost account, markup percent and markup account.
                string rakitanTable = FirebirdAccess.GetTableNoindex("RAKITAN");
                // Each grid becomes a DataTable through mjson.dgvToJsonFormat, which Json.NET
                // writes as an array of row objects.
                DataTable dtItemRakitan = mjson.dgvToJsonFormat(dgvItemRakitan);
                DataTable dtMultiHarga = mjson.dgvToJsonFormat(dgvHargaJual);
                DataTable dtMultiSatuan = mjson.dgvToJsonFormat(dgvMultiSatuan);
                DataTable dtMultiLokasi = mjson.dgvToJsonFormat(dgvLokasi);
                #region json
                // Json.NET writes each Tuple as Item1..Item6, so the service reads the outer items
                // by position: the item fields (by their names), the assembly header, then the
                // assembly, price, unit and location rows.
                var newMasterBarang = Tuple.Create
                (
                    
                    new {
                                    
                            nInding, kode, nama, kelPersediaan, kel2, satuan, gudang, dept, ket,

                            //  9
                            valuation, persediaan, nonStok, jasa, rakitan, konsinyasi, serial,
                            //  7

                            persediaanakun, pendapatan, hargapokok, konsinyasiakun, beban, returpembelian, returpenjualan, akunPembelian,
                            //  8

                            stokMin, hargaBeliDouble, hargaPembelianBelumPajak, hargajual, hargaMaster, hargaPembelianDouble,
                            //  6

                            noindexpajakpenjualan, noindexpajakpembelian, rakitanGuid, kurs, isactive, merek, supplier1, supplier2, isexpdate, ishargajualpersen,
                            //  10

                            noindexlokasi, jenishitungberdasar, ishargajualdariitemrakitan, ishppsamadengannilaijual, noindexservice, persennilaijual, info1, info2, info3, info4, info5, tipePersediaan                            

                    },
                    //Tuple 1
                    
                    new Tuple<string, double, double, dynamic, decimal, dynamic>(

                        rakitanTable, MyConvert.ToDouble(txtJumlahRakit.Text), MyConvert.ToDouble(txtBiayaPerakitan.Text), txtAkunBiayaPerakitan.Tag, nmMarkupPersen.Value, txtAkunMarkup.Tag
                        ),

                    //tuple 2
                    dtItemRakitan,

                    //tuple 3

                    dtMultiHarga,

                    //tuple 4

                    dtMultiSatuan,

                    //tuple 5

                    dtMultiLokasi
                );
                #endregion
                #region service call
                try
                {
                    // A reply whose status is 1 counts as a failure: its message is shown and the
                    // form stays open with nothing else done. An exception from the call or from
                    // parsing the reply is shown the same way.
                    JObject respon = null;
                    if (!_isEdited)
                    {
                        respon = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(newMasterBarang), "barang/insertfull"));
                    }
                    else
                    {
                        respon = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(newMasterBarang), "barang/editfull"));
                    }
                    if (MyConvert.ToInt32(respon["status"]) == 1)
                    {
                        MessageBox.Show(respon["message"].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Other clients are notified only after the service has accepted the save.
                    ServiceFunction.PushWebSocket();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion
                // The picture is uploaded only when the Persediaan_TampilkanGambar setting is on
                // and the picture box holds a path in its Tag.
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanGambar"))
                {
                    if (gAMBARPictureBox.Tag != null)
                    {
                        try
                        {
                            // TLS 1.2 is set on the process-wide ServicePointManager before the
                            // upload request is sent.
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                            var url = MyDB.ServiceUrl + "/api/barang/upload";
                            var filepath = MyConvert.ToStr(gAMBARPictureBox.Tag);
                            NameValueCollection param = new NameValueCollection();
                            NameValueCollection file = new NameValueCollection();
                            // The item id goes in the field idbarang, and the file path is passed
                            // under the name file.
                            param.Add("idbarang", _idDataPersediaan);
                            file.Add("file", filepath);
                            UploadService.sendHttpRequest(url, param, file);
                        }
                        catch (Exception ee)
                        {
                            MessageBox.Show(ee.Message);
                        }
                    }
                }
                // DialogResult.Yes tells the caller that the item was saved.
                DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// When the form first appears, focus goes to the name box and sorting is turned off on
        /// every column of the price and assembly grids.
        /// </summary>
        private void frmDataPersediaan_Shown(object sender, EventArgs e)
        {
            txtNamaPersediaan.Focus();
            for (int i = 0; i < dgvHargaJual.ColumnCount; i++)
                dgvHargaJual.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            for (int j = 0; j < dgvItemRakitan.ColumnCount; j++)
                dgvItemRakitan.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
            Debug.DebugTime("form Shown end");
        }

        /// <summary>
        /// Both tax pickers use the same popup. The box shows the tax's KODEPAJAK, and Tag keeps
        /// its NOINDEX for the save.
        /// </summary>
        private void btnPajakPenjualan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataPajak();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtPajakPenjualan.Text = FirebirdAccess.MyLookup("KODEPAJAK", "PAJAK", "NOINDEX", frmDataPopUp.resultKey.ToString());
                txtPajakPenjualan.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Same lookup as the sales tax; this key goes out as noindexpajakpembelian.
        /// </summary>
        private void btnPajakPembelian_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataPajak();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtPajakPembelian.Text = FirebirdAccess.MyLookup("KODEPAJAK", "PAJAK", "NOINDEX", frmDataPopUp.resultKey.ToString());
                txtPajakPembelian.Tag = frmDataPopUp.resultKey.ToString();
            }
        }
    }
}
