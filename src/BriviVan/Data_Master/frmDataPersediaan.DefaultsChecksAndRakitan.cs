/*
 * Fills the inventory item form from data tables and checks its fields before saving.
 * SetDefaultValue either seeds a new item from the default rows in PublicTableAdapter.dtInvNew and
 * then copies its group's settings through LoadKelompokPersediaan, or, when _isEdited is set,
 * copies the item's stored row into the controls and may download its picture.
 * SetDefaultMultiSatuan and SetDefaultMultiLokasi fill the unit and location grids for an edited
 * item, and LoadDataRakitan fetches an assembly header and its components in one service call and
 * passes the components to LoadDataItemRakitan. CekSebelumSimpan runs the field checks in a fixed
 * order, calling CekRakitanVariable when cbRakitan is ticked, and stops at the first failure. Ids
 * are kept in each control's Tag while its Text holds what the user sees, and _isEdited,
 * _idDataPersediaan and NoindexRakitan are shared across these methods.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmDataPersediaan : frmStandar
    {
        /// <summary>
        /// Adds one dgvMultiSatuan row per row of dt, but only while _isEdited is true; for a new
        /// item the grid is left alone. Rows[Index] is the row just added only if the grid starts
        /// empty, since Index counts from 0. Any exception, such as a missing column, is swallowed
        /// and leaves the rows copied so far in place.
        /// </summary>
        private void SetDefaultMultiSatuan(DataTable dt)
        {
            try
            {
                if (_isEdited)
                {
                    int Index = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        dgvMultiSatuan.Rows.Add();
                        dgvMultiSatuan.Rows[Index].Cells["IDBARANG"].Value = dr["IDBARANG"].ToString();
                        dgvMultiSatuan.Rows[Index].Cells["IDSATUAN"].Value = dr["IDSATUAN"].ToString();
                        // The unit code cells take the raw field value, while the id cells above
                        // get strings and the multiplier quantity below gets a double.
                        dgvMultiSatuan.Rows[Index].Cells["KODESATUAN"].Value = dr["kodeSatuan"];
                        dgvMultiSatuan.Rows[Index].Cells["BARCODE"].Value = dr["BARCODE"].ToString();
                        dgvMultiSatuan.Rows[Index].Cells["QTYSATUANPENGALI"].Value = MyConvert.ToDouble(dr["QTYSATUANPENGALI"]);
                        dgvMultiSatuan.Rows[Index].Cells["IDSATUANPENGALI"].Value = dr["IDSATUANPENGALI"].ToString();
                        dgvMultiSatuan.Rows[Index].Cells["KODESATUANPENGALI"].Value = dr["kodeSatuanPengali"];
                        Index += 1;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds one dgvLokasi row per row of dt, only for an edited item, with the same
        /// start-from-0 indexing and silent catch as SetDefaultMultiSatuan. IDLOKASI and IDGUDANG
        /// keep the raw field values rather than strings.
        /// </summary>
        private void SetDefaultMultiLokasi(DataTable dt)
        {
            try
            {
                if (_isEdited)
                {
                    int Index = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        dgvLokasi.Rows.Add();
                        dgvLokasi.Rows[Index].Cells["IDBARANG"].Value = dr["IDBARANG"].ToString();
                        dgvLokasi.Rows[Index].Cells["IDLOKASI"].Value = dr["IDLOKASI"];
                        dgvLokasi.Rows[Index].Cells["IDGUDANG"].Value = dr["IDGUDANG"];
                        dgvLokasi.Rows[Index].Cells["KODELOKASI"].Value = dr["KODELOKASI"].ToString();
                        dgvLokasi.Rows[Index].Cells["NAMALOKASI"].Value = dr["NAMALOKASI"].ToString();
                        dgvLokasi.Rows[Index].Cells["NAMAGUDANG"].Value = dr["NAMAGUDANG"].ToString();

                        Index += 1;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Marked async but awaits nothing, so the whole body, including the picture download, runs
        /// on the calling thread before the returned Task completes. Any exception outside the
        /// picture block is swallowed, leaving every control set before the failing line as it is.
        /// </summary>
        private async Task SetDefaultValue(DataTable dt)
        {
            try
            {
                if (!_isEdited)
                {
                    // A new item gets its id here, before it is saved; LoadDataRakitan looks up
                    // the assembly by this same field.
                    _idDataPersediaan = FirebirdAccess.GetTableNoindex("INVENTORY");
                    txtKurs.Tag = Variables.DefaultCurrencyID;
                    txtKurs.Text = Variables.DefaultCurrencyName;
                    cbIsActive.Checked = true;
                    btnSatuan1.Visible = true;
                    // Each default row overwrites the same five pairs of boxes, so with several
                    // rows the last one wins and with none the boxes keep their current values.
                    foreach (DataRow row in PublicTableAdapter.dtInvNew.Rows)
                    {
                        txtPajakPembelian.Tag = row["idpajak"];
                        txtPajakPembelian.Text = row["kodepajak"].ToString();
                        txtPajakPenjualan.Tag = row["idpajak"];
                        txtPajakPenjualan.Text = row["kodepajak"].ToString();
                        txtService.Tag = row["idservice"];
                        txtService.Text = row["kodeservice"].ToString();
                        txtKelompokPersediaan.Tag = row["idkelompok"];
                        txtKelompokPersediaan.Text = row["namakelompok"].ToString();
                        txtLokasi.Tag = row["idLokasi"];
                        txtLokasi.Text = row["namaLokasi"].ToString();
                    }

                    // Must run after the loop because it reads the group id just placed in
                    // txtKelompokPersediaan.Tag; it then sets the item kind, unit, warehouse,
                    // department, costing method and accounts from that group.
                    LoadKelompokPersediaan(MyConvert.ToStr(txtKelompokPersediaan.Tag));
                }
                else
                {
                    // The unit button is hidden when isSudahAdaMutasi is true and shown otherwise.
                    if (isSudahAdaMutasi) btnSatuan1.Visible = false; else btnSatuan1.Visible = true;
                    // dt is expected to hold the single row of the edited item; with more rows
                    // every control ends with the values of the last one.
                    foreach (DataRow row in dt.Rows)
                    {
                        NoindexRakitan = row["koderakitan"].ToString();
                        txtKodePersediaan.Text = row["kode"].ToString();
                        txtNamaPersediaan.Text = row["nama"].ToString();
                        txtKelompokPersediaan.Tag = row["kelompok"];
                        txtKelompokPersediaan.Text = row["namakelompok"].ToString();
                        txtKelompok2.Tag = row["kelompok2"];
                        txtKelompok2.Text = row["namakelompok2"].ToString();
                        txtSupplierUtama.Tag = row["supplierutama"];
                        txtSupplierUtama.Text = row["namasupplierutama"].ToString();
                        txtMerek.Tag = row["idmerek"];
                        txtMerek.Text = row["namamerek"].ToString();
                        txtSatuan.Tag = row["satuan"];
                        txtSatuan.Text = row["kodesatuan"].ToString();
                        txtGudang.Tag = row["gudang"];
                        txtGudang.Text = row["namagudang"].ToString();
                        txtKurs.Tag = row["matauang"];
                        txtKurs.Text = row["currencyname"].ToString();
                        txtDept.Tag = row["deptid"];
                        txtDept.Text = row["deptname"].ToString();
                        txtLokasi.Tag = row["idlokasi"];
                        txtLokasi.Text = row["namalokasi"].ToString();
                        txtKeterangan.Text = row["keterangan"].ToString();
                        txtSubSupplier.Tag = row["idsalesman_beli"];
                        txtSubSupplier.Text = row["nama_salesman_beli"].ToString();

                        txtInfo1.Text = row["infolain_1"].ToString();
                        txtInfo2.Text = row["infolain_2"].ToString();
                        txtInfo3.Text = row["infolain_3"].ToString();
                        txtInfo4.Text = row["infolain_4"].ToString();
                        txtInfo5.Text = row["infolain_5"].ToString();

                        // The stored number is used directly as the combo index, so a value
                        // outside the list throws, the outer catch swallows it, and every field
                        // below stays unfilled.
                        cbTipePersediaan.SelectedIndex = MyConvert.ToInt32(row["tipe_persediaan"]);
                        txtStockMinimum.Text = MyFunction.FormatCurr(MyConvert.ToDouble(row["stockminimum"]));
                        txtHargaBeli.Text = MyFunction.FormatCurr(MyConvert.ToDouble(row["hargabeli"]));
                        // The cost price is only shown in a label, unlike the editable price boxes
                        // around it.
                        lbInfoHargaPokok.Text = MyFunction.FormatCurr(MyConvert.ToDouble(row["hargapokok"]));
                        txtHargaJual.Text = MyFunction.FormatCurr(MyConvert.ToDouble(row["hargajual"]));
                        txtHargaMaster.Text = MyFunction.FormatCurr(MyConvert.ToDouble(row["hargamaster"]));
                        txtHargaPembelian.Text = MyFunction.FormatCurr(MyConvert.ToDouble(row["hargabelimaster"]));

                        if (MyConvert.ToInt32(row["isactive"]) == 1) cbIsActive.Checked = true; else cbIsActive.Checked = false;

                        // Account boxes show "code - name" in Text and keep the bare code in Tag;
                        // CekSebelumSimpan tests the Tag, so a loaded account passes even if its
                        // name came back empty.
                        if (MyConvert.ToInt32(row["ispersediaan"]) == 1)
                        {
                            rbPersediaan.Checked = true;
                            txtPersediaan.Text = row["akunpersediaan"].ToString() + " - " + row["namaakunpersediaan"].ToString();
                            txtPersediaan.Tag = row["akunpersediaan"];
                            txtPendapatan.Text = row["akunpendapatan"].ToString() + " - " + row["namaakunpendapatan"].ToString();
                            txtPendapatan.Tag = row["akunpendapatan"];
                            txtHargaPokok.Text = row["akunhpp"].ToString() + " - " + row["namaakunhpp"].ToString();
                            txtHargaPokok.Tag = row["akunhpp"];
                            txtAkunPembelian.Text = row["akunpembelian"].ToString() + " - " + row["namaakunpembelian"].ToString();
                            txtAkunPembelian.Tag = row["akunpembelian"];
                            txtReturPembelian.Text = row["akunreturpembelian"].ToString() + " - " + row["namaakunreturpembelian"].ToString();
                            txtReturPembelian.Tag = row["akunreturpembelian"];
                            txtReturPenjualan.Text = row["akunreturpenjualan"].ToString() + " - " + row["namaakunreturpenjualan"].ToString();
                            txtReturPenjualan.Tag = row["akunreturpenjualan"];
                        }

                        // For a service item the revenue account is set again with its code stored
                        // as a string, and the expense account comes from the akunbeban columns.
                        if (MyConvert.ToInt32(row["isjasa"]) == 1)
                        {
                            rbJasa.Checked = true;
                            txtPendapatan.Text = row["akunpendapatan"].ToString() + " - " + row["namaakunpendapatan"]?.ToString();
                            txtPendapatan.Tag = row["akunpendapatan"].ToString();
                            txtBeban.Text = row["akunbeban"].ToString() + " - " + row["namaakunbeban"].ToString();
                            txtBeban.Tag = row["akunbeban"];

                            rbPersediaan.Checked = true;
                            rbJasa.Checked = true;
                        }

                        if (MyConvert.ToInt32(row["israkitan"]) == 1)
                        {
                            cbRakitan.Checked = true;
                        }
                        else
                        {
                            cbRakitan.Checked = false;
                        }

                        if (MyConvert.ToInt32(row["isserial"]) == 1) cbSerial.Checked = true; else cbSerial.Checked = false;
                        if (MyConvert.ToInt32(row["isexdate"]) == 1) cbExDate.Checked = true; else cbExDate.Checked = false;
                        if (MyConvert.ToInt32(row["ishppsamadenganhargajual"]) == 1) cbisHPPSamaDenganHargaJual.Checked = true; else cbisHPPSamaDenganHargaJual.Checked = false;
                        // The price base is restored only when percentage pricing is on; index 0
                        // of cbHitungBerdasar counts as not chosen and is rejected on save.
                        if (MyConvert.ToInt32(row["ISHARGAJUALPERSEN"]) == 1)
                        {
                            cbHargaJualPersen.Checked = true;
                            int hargajualberdasar = MyConvert.ToInt32(row["HARGAJUALBERDASAR"]);
                            cbHitungBerdasar.SelectedIndex = hargajualberdasar;
                        }
                        else cbHargaJualPersen.Checked = false;

                        // The consignment account is filled only for consignment items; otherwise
                        // txtKonsinyasi keeps whatever it held.
                        if (MyConvert.ToInt32(row["iskonsinyasi"]) == 1)
                        {
                            cbKonsinyasi.Checked = true;
                            txtKonsinyasi.Text = row["akunkonsinyasi"].ToString() + " - " + row["namaakunkonsinyasi"].ToString();
                            txtKonsinyasi.Tag = row["akunkonsinyasi"].ToString();
                        }
                        else cbKonsinyasi.Checked = false;

                        // Tax and service boxes are set from the item row after the flags,
                        // overwriting whatever the flag branches left there.
                        txtPajakPenjualan.Text = row["kodepajakpenjualan"].ToString();
                        txtPajakPenjualan.Tag = row["pajakpenjualan"];
                        txtPajakPembelian.Text = row["kodepajakpembelian"].ToString();
                        txtPajakPembelian.Tag = row["pajakpembelian"];
                        txtService.Tag = row["idservice"];
                        txtService.Text = row["kodeservice"].ToString();
                        txtPersenHJ.Text = row["persen_hj"].ToString();

                        // 1, 2 and 3 pick FIFO, LIFO and Average; any other value leaves the
                        // costing radio buttons as they were.
                        switch (MyConvert.ToInt32(row["metodehpp"]))
                        {
                            case 1: rbFIFO.Checked = true; break;
                            case 2: rbLIFO.Checked = true; break;
                            case 3: rbAverage.Checked = true; break;
                        }
                    }
                    
                    // The picture has its own try so a failed download or an unreadable image
                    // leaves the picture box unchanged while keeping every field loaded above. It
                    // runs only when the setup flag Persediaan_TampilkanGambar is on.
                    try
                    {
                        if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanGambar"))
                        {
                            // ServicePointManager.SecurityProtocol is a process-wide setting, so
                            // this also applies to later connections made elsewhere in the
                            // program.
                            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                            // The URL is the service base, the download path and the item id; the
                            // tenant goes in the company-code header and the session token as a
                            // Bearer authorization header.
                            string url = MyDB.ServiceUrl + "/api/barang/download/" + _idDataPersediaan;

                            WebRequest request = WebRequest.Create(url);
                            request.Headers.Add("company-code", MyDB.tenant);
                            request.Headers.Add("Authorization", string.Format("Bearer {0}", MyDB.token));

                            // GetResponse blocks until the server answers and throws a
                            // WebException on an error status, which the catch below absorbs.
                            using (WebResponse response = request.GetResponse())
                            using (Stream stream = response.GetResponseStream())
                            {
                                // The image decoded from the stream is copied into a new Bitmap,
                                // which does not depend on the stream closed at the end of the
                                // using block, and then resized to the picture box's height and
                                // width.
                                PictureBox pb = new PictureBox();
                                pb.Image = Image.FromStream(stream);
                                Bitmap img = new Bitmap(pb.Image);
                                gAMBARPictureBox.Image = PlayWithImage.ImgResize(img, gAMBARPictureBox.Height, gAMBARPictureBox.Width);
                            }                            
                        }
                    }
                    catch (Exception) { }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks the assembly fields in order: a cost account when the assembly cost is above 0,
        /// an assembly quantity above 0, and a markup account when the markup percent is above 0.
        /// On the first failure it shows a message, switches to the tab page named after the
        /// control's parent, focuses the control and returns false. For example a cost of "0" with
        /// no account passes the first check, while a quantity of "0" fails the second.
        /// </summary>
        private bool CekRakitanVariable()
        {
            try
            {
                if (MyConvert.ToDouble(txtBiayaPerakitan.Text) > 0)
                {
                    if (MyConvert.ToStr(txtAkunBiayaPerakitan.Tag) == "")
                    {
                        MessageBox.Show("Akun Biaya Perakitan belum ditentukan.");
                        // The lookup uses the parent's Name, so it finds the right page only while
                        // the control sits directly on a tab page.
                        tabControl1.SelectedTab = tabControl1.TabPages[txtAkunBiayaPerakitan.Parent.Name];
                        txtAkunBiayaPerakitan.Focus();
                        return false;
                    }
                }
                if (MyConvert.ToDouble(txtJumlahRakit.Text) <= 0)
                {
                    MessageBox.Show("Jumlah Rakitan Tidak Boleh Sama atau Kurang dari Nol");
                    tabControl1.SelectedTab = tabControl1.TabPages[txtJumlahRakit.Parent.Name];
                    txtJumlahRakit.Focus();
                    return false;
                }
                if (nmMarkupPersen.Value > 0)
                {
                    // " - " is what LoadDataRakitan writes when both AKUNMARKUP and its name are
                    // empty: "" + " - " + "" gives " - ". A blank box also counts as no account
                    // chosen; any other text counts as an account chosen.
                    if (txtAkunMarkup.Text == " - " || txtAkunMarkup.Text.Trim() == "")
                    {
                        MessageBox.Show("Akun Markup belum ditentukan.");
                        tabControl1.SelectedTab = tabControl1.TabPages[txtAkunMarkup.Parent.Name];
                        txtAkunMarkup.Focus();
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception is shown and treated as a failed check, so saving stops.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Always returns true.
        /// </summary>
        private bool SaveVariable()
        {
            return true;
        }

        /// <summary>
        /// Runs the save checks in order: code, name, price base when percentage pricing is on,
        /// assembly fields when cbRakitan is ticked, and the account boxes when Fitur.UseAccounting
        /// is on and the item is a stock item. The first failure shows a message, focuses the box
        /// and returns false. Non-stock and service items skip the account checks.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            // Only an exactly empty string fails here; the text is not trimmed first.
            if (txtKodePersediaan.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKodePersediaan.Focus();
                return false;
            }
            else if (txtNamaPersediaan.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNamaPersediaan.Focus();
                return false;
            }
            else
            {
                if (cbHargaJualPersen.Checked)
                {
                    // Index 0 of cbHitungBerdasar counts as no base chosen.
                    if (cbHitungBerdasar.SelectedIndex == 0)
                    {
                        MessageBox.Show("Harga Jual Berdasar belum ditentukan.");
                        cbHitungBerdasar.Focus();
                        tabControl1.SelectedTab = tpHargaJual;
                        return false;
                    }
                }
                if (cbRakitan.Checked)
                {
                    if (!CekRakitanVariable()) return false;
                }
                if (Fitur.UseAccounting)
                {
                    // Each account is tested by its Tag rather than its Text, because the Text
                    // holds "code - name" and is " - " even when no account is set.
                    if (rbPersediaan.Checked)
                    {
                        if (MyConvert.ToStr(txtPersediaan.Tag) == "")
                        {
                            MessageBox.Show("Akun Persediaan Belum di Tentukan.");
                            tabControl1.SelectedTab = tpAkuntansi;
                            txtPersediaan.Focus();
                            return false;
                        }
                        if (MyConvert.ToStr(txtPendapatan.Tag) == "")
                        {
                            MessageBox.Show("Akun Pendapatan Belum di Tentukan.");
                            tabControl1.SelectedTab = tpAkuntansi;
                            txtPendapatan.Focus();
                            return false;
                        }
                        if (MyConvert.ToStr(txtPendapatan.Tag) == "")
                        {
                            MessageBox.Show("Akun Pendapatan Belum di Tentukan.");
                            tabControl1.SelectedTab = tpAkuntansi;
                            txtPendapatan.Focus();
                            return false;
                        }
                        if (MyConvert.ToStr(txtAkunPembelian.Tag) == "")
                        {
                            MessageBox.Show("Akun Pembelian Belum di Tentukan.");
                            tabControl1.SelectedTab = tpAkuntansi;
                            txtAkunPembelian.Focus();
                            return false;
                        }
                        if (MyConvert.ToStr(txtHargaPokok.Tag) == "")
                        {
                            MessageBox.Show("Akun Harga Pokok Belum di Tentukan.");
                            tabControl1.SelectedTab = tpAkuntansi;
                            txtHargaPokok.Focus();
                            return false;
                        }
                        if (MyConvert.ToStr(txtReturPembelian.Tag) == "")
                        {
                            MessageBox.Show("Akun Retur Pembelian Belum di Tentukan.");
                            tabControl1.SelectedTab = tpAkuntansi;
                            txtReturPembelian.Focus();
                            return false;
                        }
                        if (MyConvert.ToStr(txtReturPenjualan.Tag) == "")
                        {
                            MessageBox.Show("Akun Retur Penjualan Belum di Tentukan.");
                            tabControl1.SelectedTab = tpAkuntansi;
                            txtReturPenjualan.Focus();
                            return false;
                        }
                    }

                }
                return true;
            }
        }

        /// <summary>
        /// Copies the settings of the group whose NOINDEX equals idKelompok from
        /// PublicTableAdapter.dtInvg into the form. If no row matches, drs[0] throws, the catch
        /// swallows it and nothing is changed.
        /// </summary>
        private void LoadKelompokPersediaan(string idKelompok)
        {
            try
            {
                // Select runs on a copy of the shared group table.
                DataTable dtCopy = PublicTableAdapter.dtInvg.Copy();
                // idKelompok is placed inside quotes in the filter expression, so it is matched as
                // a string.
                DataRow[] drs = dtCopy.Select("NOINDEX = '" + idKelompok + "'");

                // These flags are only ever switched on here; a group value other than 1 leaves
                // the control as it is.
                if (MyConvert.ToInt32(drs[0]["ISPERSEDIAAN"]) == 1) rbPersediaan.Checked = true;
                if (MyConvert.ToInt32(drs[0]["ISNONPERSEDIAAN"]) == 1) rbNonPersediaan.Checked = true;
                if (MyConvert.ToInt32(drs[0]["ISJASA"]) == 1) rbJasa.Checked = true;
                if (MyConvert.ToInt32(drs[0]["ISRAKITAN"]) == 1) cbRakitan.Checked = true;
                if (MyConvert.ToInt32(drs[0]["ISKONSINYASI"]) == 1) cbKonsinyasi.Checked = true;
                // The unit is taken from the group only for a new item, so an edited item keeps
                // its own unit, while warehouse, department, costing method and accounts are
                // replaced on every call.
                if (!_isEdited)
                {
                    txtSatuan.Tag = drs[0]["satuan"];
                    txtSatuan.Text = drs[0]["kodesatuan"].ToString();
                }
                txtGudang.Tag = drs[0]["gudang"];
                txtGudang.Text = drs[0]["namagudang"].ToString();
                txtDept.Tag = drs[0]["deptid"];
                txtDept.Text = drs[0]["deptname"].ToString();
                switch (MyConvert.ToInt32(drs[0]["metodehpp"]))
                {
                    case 1: rbFIFO.Checked = true; break;
                    case 2: rbLIFO.Checked = true; break;
                    case 3: rbAverage.Checked = true; break;
                }
                if (MyConvert.ToInt32(drs[0]["ispersediaan"]) == 1)
                {
                    rbPersediaan.Checked = true;
                    txtPersediaan.Text = drs[0]["akunpersediaan"].ToString() + " - " + drs[0]["namaakunpersediaan"].ToString();
                    txtPersediaan.Tag = drs[0]["akunpersediaan"];
                    txtPendapatan.Text = drs[0]["akunpendapatan"].ToString() + " - " + drs[0]["namaakunpendapatan"].ToString();
                    txtPendapatan.Tag = drs[0]["akunpendapatan"];
                    txtHargaPokok.Text = drs[0]["akunhpp"].ToString() + " - " + drs[0]["namaakunhpp"].ToString();
                    txtHargaPokok.Tag = drs[0]["akunhpp"];
                    txtAkunPembelian.Text = drs[0]["akunpembelian"].ToString() + " - " + drs[0]["namaakunpembelian"].ToString();
                    txtAkunPembelian.Tag = drs[0]["akunpembelian"];
                    txtReturPembelian.Text = drs[0]["akunreturpembelian"].ToString() + " - " + drs[0]["namaakunreturpembelian"].ToString();
                    txtReturPembelian.Tag = drs[0]["akunreturpembelian"];
                    txtReturPenjualan.Text = drs[0]["akunreturpenjualan"].ToString() + " - " + drs[0]["namaakunreturpenjualan"].ToString();
                    txtReturPenjualan.Tag = drs[0]["akunreturpenjualan"];
                }
                // For a service group the revenue account is set with its code as a string, and
                // the expense box takes the group's akunhpp columns.
                if (MyConvert.ToInt32(drs[0]["isjasa"]) == 1)
                {
                    rbJasa.Checked = true;
                    txtPendapatan.Text = drs[0]["akunpendapatan"].ToString() + " - " + drs[0]["namaakunpendapatan"]?.ToString();
                    txtPendapatan.Tag = drs[0]["akunpendapatan"].ToString();
                    txtBeban.Text = drs[0]["akunhpp"].ToString() + " - " + drs[0]["namaakunhpp"].ToString();
                    txtBeban.Tag = drs[0]["akunhpp"];
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs only when cbRakitan is ticked. Two queries go to the "getmultiquery" service in one
        /// JSON object under the keys qryrakitan and qryitemrakitan, and each key under "data" in
        /// the reply becomes a DataTable. If the call fails, the message is shown and both tables
        /// stay empty, so no assembly fields are set and the component grid is rebuilt with no
        /// rows.
        /// </summary>
        private void LoadDataRakitan()
        {
            try
            {
                if (!cbRakitan.Checked) return;
                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();
                try
                {
                    // A null id becomes an empty string, and each single quote is doubled so the
                    // id stays inside the SQL string literal.
                    string idPersediaan = (_idDataPersediaan ?? "").Replace("'", "''");
                    // The header query finds the rakitan row named by the item's koderakitan; its
                    // left joins keep the row when an account code has no match, leaving the name
                    // null. The component query uses inner joins, so a component whose item or
                    // unit is not found is dropped.
                    var rest = new
                    {
                        qryrakitan = "select r.noindex, r.jumlahrakitan, r.biayarakitan, r.akunbiaya, accBiaya.acc_name as namaAkunBiaya, r.markuppersen, r.akunmarkup, accMarkup.acc_name as namaAkunMarkup, r.markupnominal " +
                    "from rakitan r " +
                    "left outer join acc accBiaya on r.akunbiaya = accBiaya.acc_code " +
                    "left outer join acc accMarkup on r.akunmarkup = accMarkup.acc_code " +
                    "where noindex = (select inv.koderakitan from inventory inv where inv.noindex = '" + idPersediaan + "'); ",
                        qryitemrakitan = "select itr.*, invd.kode as kode_barang, invd.nama as nama_barang, u.kode as kode_satuan from itemrakitan itr " +
                    "inner join rakitan r on itr.indexrakitan = r.noindex " +
                    "inner join inventory inv on inv.koderakitan = r.noindex " +
                    "inner join inventory invd on itr.kodebarang = invd.noindex " +
                    "inner join uom u on itr.satuan = u.noindex " +
                    "where inv.noindex = '" + idPersediaan + "'"
                    };
                    JObject jo = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(rest), "getmultiquery"));
                    dt = mjson.toDataTable((jo["data"]["qryrakitan"]).ToString());
                    dt2 = mjson.toDataTable((jo["data"]["qryitemrakitan"]).ToString());
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
                // One header row is expected; each row overwrites NoindexRakitan and the assembly
                // boxes, so the last row wins.
                foreach (DataRow row in dt.Rows)
                {
                    NoindexRakitan = row["NOINDEX"].ToString();
                    txtJumlahRakit.Text = row["JUMLAHRAKITAN"].ToString();
                    txtBiayaPerakitan.Text = row["BIAYARAKITAN"].ToString();
                    txtAkunBiayaPerakitan.Text = row["AKUNBIAYA"].ToString() + " - " + row["namaakunbiaya"].ToString();
                    txtAkunBiayaPerakitan.Tag = row["AKUNBIAYA"].ToString();
                    // A value outside the NumericUpDown's Minimum to Maximum range throws, which
                    // jumps to the outer catch and skips loading the components.
                    nmMarkupPersen.Value = MyConvert.ToInt32(row["MARKUPPERSEN"].ToString());
                    txtAkunMarkup.Text = row["AKUNMARKUP"].ToString() + " - " + row["namaAkunMarkup"].ToString();
                    txtAkunMarkup.Tag = row["AKUNMARKUP"].ToString();
                }
                LoadDataItemRakitan(dt2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("LoadDataRakitan" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds dgvItemRakitan from scratch on each call: five hidden id and quantity columns
        /// and four visible ones, then one grid row per row of dt. Runs only when cbRakitan is
        /// ticked, and any exception is swallowed, leaving the grid as far as it got.
        /// </summary>
        private void LoadDataItemRakitan(DataTable dt)
        {
            try
            {
                if (!cbRakitan.Checked) return;
                // Clearing the columns also empties the rows, so Rows[i] counting from 0 below
                // matches the row just added and repeated calls do not stack rows.
                dgvItemRakitan.Columns.Clear();
                dgvItemRakitan.DataSource = null;
                dgvItemRakitan.Columns.Add("IDBARANG", "IDBARANG");
                dgvItemRakitan.Columns.Add("IDSATUAN", "IDSATUAN");
                dgvItemRakitan.Columns.Add("IDRAKITAN", "IDRAKITAN");
                dgvItemRakitan.Columns.Add("IDSATUANPENGALI", "IDSATUANPENGALI");
                dgvItemRakitan.Columns.Add("QTYSATUANPENGALI", "QTYSATUANPENGALI");

                dgvItemRakitan.Columns.Add("KODEBARANG", "KODEBARANG");
                dgvItemRakitan.Columns.Add("NAMABARANG", "NAMABARANG");
                dgvItemRakitan.Columns.Add("SATUAN", "SATUAN");
                dgvItemRakitan.Columns.Add("JUMLAH", "JUMLAH");
                dgvItemRakitan.Columns["IDBARANG"].Visible = false;
                dgvItemRakitan.Columns["IDSATUAN"].Visible = false;
                dgvItemRakitan.Columns["IDRAKITAN"].Visible = false;
                dgvItemRakitan.Columns["IDSATUANPENGALI"].Visible = false;
                dgvItemRakitan.Columns["QTYSATUANPENGALI"].Visible = false;
                dgvItemRakitan.Columns["KODEBARANG"].HeaderText = "Kode Barang";
                dgvItemRakitan.Columns["NAMABARANG"].HeaderText = "Nama Barang";
                dgvItemRakitan.Columns["SATUAN"].HeaderText = "Satuan";
                dgvItemRakitan.Columns["JUMLAH"].HeaderText = "Jumlah";
                // The item is picked, not typed (see the unit of Multi Satuan).
                dgvItemRakitan.Columns["KODEBARANG"].ReadOnly = true;
                // With the grid set to fill its width, these weights share the space
                // 100:200:75:100, so the name column gets twice the width of the code column.
                dgvItemRakitan.Columns["KODEBARANG"].FillWeight = 100;
                dgvItemRakitan.Columns["NAMABARANG"].FillWeight = 200;
                dgvItemRakitan.Columns["SATUAN"].FillWeight = 75;
                dgvItemRakitan.Columns["JUMLAH"].FillWeight = 100;
                dgvItemRakitan.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvItemRakitan.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvItemRakitan.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                foreach (DataGridViewColumn col in dgvItemRakitan.Columns)
                {
                    // Sorting is turned off for every column, so the rows stay in the order they
                    // were added.
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                int i = 0;
                foreach (DataRow row in dt.Rows)
                {
                    dgvItemRakitan.Rows.Add();
                    // IDBARANG takes the component's inventory id from KODEBARANG, as the join to
                    // invd.noindex shows, while the visible KODEBARANG column takes the item's
                    // display code.
                    dgvItemRakitan.Rows[i].Cells["IDBARANG"].Value = row["KODEBARANG"].ToString();
                    dgvItemRakitan.Rows[i].Cells["IDSATUAN"].Value = row["SATUAN"].ToString();
                    dgvItemRakitan.Rows[i].Cells["IDRAKITAN"].Value = row["INDEXRAKITAN"].ToString();
                    dgvItemRakitan.Rows[i].Cells["IDSATUANPENGALI"].Value = row["IDSATUANPENGALI"].ToString();
                    dgvItemRakitan.Rows[i].Cells["QTYSATUANPENGALI"].Value = row["QTYSATUANPENGALI"].ToString();
                    dgvItemRakitan.Rows[i].Cells["KODEBARANG"].Value = row["kode_barang"].ToString();
                    dgvItemRakitan.Rows[i].Cells["NAMABARANG"].Value = row["nama_barang"].ToString();
                    dgvItemRakitan.Rows[i].Cells["SATUAN"].Value = row["kode_satuan"].ToString();
                    dgvItemRakitan.Rows[i].Cells["JUMLAH"].Value = row["JUMLAH"].ToString();
                    i += 1;
                }
            }
            catch
            {
            }
        }
    }
}
