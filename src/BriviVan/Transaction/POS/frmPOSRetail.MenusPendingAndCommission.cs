/*
 * Runs the POS sale screen's context-menu entries, pending-sale handling, price refresh,
 * commission fields and assorted button handlers for this form. Serial numbers and expire-date
 * batches picked in modal dialogs are stored in the hidden grids dgvSerial and dgvExpireDate,
 * keyed by the item's IDBARANG and stamped with the current journal id _idGenjur. Customer group
 * fields (golPelanggan, golPelanggan2, discGol) are loaded by RefreshPOS and then used by
 * UpdateHarga to reprice every sales row before HitungTotal recomputes totals. A pending sale is
 * posted through MyFunction.PostingTransaksi and later reopened by reloading its genjur header and
 * rows into the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using FastReport;
using FastReport.Data;
using BriviVan.Data_Master;
using MyComponents;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        #region masukkanNoSeriToolStripMenuItem_Click(object sender, EventArgs e)
        /// <summary>
        /// Opens the serial-number dialog for the selected sales row and, on OK, replaces every
        /// dgvSerial row for that item with the serials the dialog returns. Does nothing when the
        /// row has no KODEBARANG.
        /// </summary>
        private void masukkanNoSeriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (masukkanNoSeriToolStripMenuItem.Enabled)
            {
                // Serials already recorded for this item, passed to the dialog so it can show or
                // keep them.
                List<string> SerialLama = new List<string>();
                if (dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["KODEBARANG"].Value == null || dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["KODEBARANG"].Value.ToString() == "")
                    return;

                string idbarang = dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["IDBARANG"].Value.ToString();
                double qty;
                // A null QTY cell is treated as 0, which then goes to the outgoing (Keluar) branch
                // below.
                if (dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value == null)
                    qty = 0;
                else
                    qty = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);

                string idgudang = MyConvert.ToStr(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["IDGUDANG"].Value);
                // Collects the existing serials by matching IDBARANG across all of dgvSerial, so
                // the same item on several rows shares one serial list.
                for (int i = 0; i < dgvSerial.Rows.Count; i++)
                {
                    if (dgvSerial.Rows[i].Cells["IDBARANG"].Value.ToString() == idbarang)
                    {
                        SerialLama.Add(dgvSerial.Rows[i].Cells["SERIAL"].Value.ToString());
                    }
                }

                //Masuk
                if (qty < 0)
                {
                    frm.SerialMasuk = new frmSerialMasuk();
                    frm.SerialMasuk.RunSerialMasuk(SerialLama, idbarang, MyConvert.ToInt32(qty));
                    frm.SerialMasuk.ShowDialog();

                    if (frm.SerialMasuk.DialogResult == DialogResult.OK)
                    {
                        // Walks backward so each RemoveAt only shifts rows already visited; the
                        // empty catch drops any row whose cell cannot be read.
                        int baris = dgvSerial.Rows.Count;
                        for (int i = baris; i >= 0; --i)
                        {
                            try
                            {
                                if (dgvSerial.Rows[i].Cells["IDBARANG"].Value.ToString() == idbarang)
                                {
                                    dgvSerial.Rows.RemoveAt(i);
                                }
                            }catch{}
                        }
                        // The accepted serials are read from the dialog's static SerialMasuk list,
                        // not from the instance, and each becomes one dgvSerial row tied to the
                        // current journal.
                        for (int i = 0; i < frmSerialMasuk.SerialMasuk.Count; i++)
                        {
                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idbarang;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = frmSerialMasuk.SerialMasuk[i].ToString();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                        }
                    }
                }
                //Keluar
                else
                {
                    // Outgoing serials also need the warehouse id, so the dialog can offer serials
                    // held in that IDGUDANG.
                    frm.SerialKeluar = new frmSerialKeluar();
                    frm.SerialKeluar.RunSerialKeluar(SerialLama, idbarang, MyConvert.ToInt32(qty), idgudang);
                    frm.SerialKeluar.ShowDialog(this);

                    if (frm.SerialKeluar.DialogResult == DialogResult.OK)
                    {
                        // Same backward removal as the incoming branch, clearing this item's old
                        // serials before the new set is added.
                        int baris = dgvSerial.Rows.Count;
                        for (int i = baris; i >= 0; --i)
                        {
                            try
                            {
                                if (dgvSerial.Rows[i].Cells["IDBARANG"].Value.ToString() == idbarang)
                                {
                                    dgvSerial.Rows.RemoveAt(i);
                                }
                            }
                            catch
                            {
                            }
                        }
                        // Rebuilds this item's serial rows from the static SerialKeluar list, one
                        // row per serial, stamped with _idGenjur.
                        for (int i = 0; i < frmSerialKeluar.SerialKeluar.Count; i++)
                        {
                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idbarang;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = frmSerialKeluar.SerialKeluar[i].ToString();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                        }
                    }
                }

                // Returns focus to the scan box so the cashier can keep scanning.
                txtItemScan.Focus();
            }
        }
        #endregion

        #region cmsItemPenjualan_Opening(object sender, CancelEventArgs e)
        /// <summary>
        /// Shows or hides the row context-menu entries from flags on the current sales row just
        /// before the menu opens; any exception, such as no current row, is swallowed and leaves
        /// the entries as already set.
        /// </summary>
        private void cmsItemPenjualan_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanDO)
                    masukkanNoSeriToolStripMenuItem.Visible = false;

                // The serial entry is shown only when the row's ISSERIAL flag is 1, and this check
                // sets visibility either way.
                if (MyConvert.ToInt32(dgvItemPenjualan["ISSERIAL", dgvItemPenjualan.CurrentRow.Index].Value) == 1)
                    masukkanNoSeriToolStripMenuItem.Visible = true;
                else
                    masukkanNoSeriToolStripMenuItem.Visible = false;

                //Expire Date
                miMasukkanExpireDate.Visible = false;

                // The mixed-item entry needs both ISJASA and ISRAKITAN equal to 1; either flag
                // alone hides it.
                if (MyConvert.ToInt32(dgvItemPenjualan["ISJASA", dgvItemPenjualan.CurrentRow.Index].Value)==1 && MyConvert.ToInt32(dgvItemPenjualan["ISRAKITAN", dgvItemPenjualan.CurrentRow.Index].Value) == 1)
                    masukkanItemRacikanToolStripMenuItem.Visible = true;
                else
                    masukkanItemRacikanToolStripMenuItem.Visible = false;
            }catch{}
        }
        #endregion

        #region SetDefaultValue()
        private void SetDefaultValue()
        {

        }
        #endregion

        /// <summary>
        /// Finishes layout once the form is shown, applies the optional grid font size, turns off
        /// column sorting and registers this window in the main form's Window menu.
        /// </summary>
        private void frmPOSRetail_Shown(object sender, EventArgs e)
        {
            txtItemScan.Focus();
            // When the doctor header panel is visible the item-count label is placed just to its
            // right.
            if (pnlDokterHeader.Visible)
                lbTotalItem.Left = pnlDokterHeader.Left + pnlDokterHeader.Width;

            // A POS_GridFontSize of 0 means no override, so the fonts keep their designer size.
            if (MyConvert.ToInt32(SetupProgram.GetIntValueSetupProgram("POS_GridFontSize").ToString()) != 0)
            {
                float FontSize = SetupProgram.GetIntValueSetupProgram("POS_GridFontSize");
                panel3.Font = new Font(panel3.Font.FontFamily, FontSize);
                pnlPOS.Font = new Font(pnlPOS.Font.FontFamily, FontSize);
                this.Refresh();
            }

            // Stops at ColumnCount-1, so the last column keeps its sort mode.
            for (int i = 0; i < dgvItemPenjualan.ColumnCount-1; i++)
                dgvItemPenjualan.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

            // The menu item is kept in the menuItem field so FormClosing can dispose it and remove
            // it from the Window menu.
            menuItem = new ToolStripMenuItem();
            menuItem.Name = this.Name;
            menuItem.Text = Text;
            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
            menuItem.Click += new EventHandler(menuItem_Click);
        }
        /// <summary>
        /// Brings up the POS window from the Window menu: reuses an open instance found by
        /// AssignedForm, or creates a new maximized MDI child of the main form.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            frm.POSRetail = null;
            if ((frm.POSRetail = (frmPOSRetail)MyFunction.AssignedForm(typeof(frmPOSRetail))) == null)
            {
                frm.POSRetail = new frmPOSRetail();
                frm.POSRetail.MdiParent = frm.MainForm;
                frm.POSRetail.WindowState = FormWindowState.Maximized;
                frm.POSRetail.Show();
            }
            else
            {
                frm.POSRetail.Activate();
            }
        }

        /// <summary>
        /// Disposes this form's Window-menu entry on close; any exception during close is ignored
        /// so closing is never blocked.
        /// </summary>
        private void frmPOSRetail_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!_isEdited)
                {
                    if (MFitur._POSEdition=="APOTEK")
                    {
                    }
                }
                menuItem.Dispose();
            }
            catch { };
        }

        #region SimpanGenJur
        private void GenjurInsert()
        {
            
        }
        private void GenjurUpdate()
        {
        }
        #endregion

        #region SimpanPenjualan
        private void PenjualanInsert()
        {
        }
        private void PenjualanUpdate()
        {
        }
        #endregion
        
        private void gENJURBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            
        }

        private void pENJUALANBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the term-of-payment picker; on OK the list is reloaded before the chosen key is
        /// selected, so a term added in the picker can be found in cbTOP.
        /// </summary>
        private void btnTOP_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataTermOfPayment();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                LoadDataTop();
                cbTOP.SelectedValue = frmDataPopUp.resultKey.ToString();
            }
        }

        private void pENJUALANDETAILBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {

        }

        /// <summary>
        /// Saves the current sale as pending after confirmation and the usual pre-save checks, then
        /// clears the screen on success or shows the server response on failure.
        /// </summary>
        private void btnPendingTransaksi_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Akan Melakukan Pending Transaksi ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (!CekSebelumSimpan())
                    return;

                // Parameters use the "name|'value'" form; the journal id is appended so the
                // pending record keeps this _idGenjur.
                List<string> parFinal = getdatastring();
                parFinal.Add("id|'" + _idGenjur + "'");
                if (MyFunction.PostingTransaksi("pendingpenjualan", parFinal, 0))
                {
                    LoadDefaultValue();
                }
                else
                {
                    MessageBox.Show(Variables.ResponseRest, "Gagal Simpan", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Lists pending sales and loads the chosen one into the screen, replacing whatever is in
        /// the grid.
        /// </summary>
        private void btnBukaDataPending_Click(object sender, EventArgs e)
        {
            // This local frm hides the form-registry field frm for the rest of the method.
            frmBukaDataPending frm = new frmBukaDataPending();

            //Jika Fungsi Query benar ke bawah
            if (frm.RunDataPending())
                frm.ShowDialog();
            else
                return;
            
            // Only a Yes result from the pending list continues; any other result leaves the
            // current sale untouched.
            if (frm.DialogResult == DialogResult.Yes)
            {
                if (MessageBox.Show("Apakah anda yakin akan tetap membuka data pending?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // A cashier without POS_VoidTransaksi must, when the grid already holds items,
                    // have a user with void rights enter a name and password before the open sale
                    // is discarded.
                    if (!UserAkses.POS_VoidTransaksi)
                    {
                        if (dgvItemPenjualan.Rows.Count > 0)
                        {
                            frmInputPassword passform = new frmInputPassword();
                            passform.RunPassowrd(false, false);
                            if (passform.ShowDialog() == DialogResult.OK)
                            {
                                // The typed password is encrypted with Crypto.EncryptString and
                                // compared to the stored USERPWD, with quotes doubled in both
                                // values.
                                DataTable dataCekVoid = FirebirdAccess.GetDataTable("select * from users where USERNAME='" + passform.txtNama.Text.Replace("'", "''") + "' and USERPWD='" + Crypto.EncryptString(passform.txtPassword.Text).Replace("'", "''") + "'");
                                if (dataCekVoid.Rows.Count > 0)
                                {
                                    // A user is found but VOIDTRANSAKSI is 0: the open sale stays
                                    // and the scan box is reset to its placeholder state.
                                    int StatusVoidTransaksi = MyConvert.ToInt32(MyFunction.FilterDataTableString(dataCekVoid, "USERNAME", passform.txtNama.Text, "VOIDTRANSAKSI"));
                                    if (StatusVoidTransaksi == 0)
                                    {
                                        ColorConverter ConvertC = new ColorConverter();
                                        MessageBox.Show("Anda Tidak Berhak Membuka Data Pending Karena Ada Transaksi yang belum di Selesaikan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        //**************************************
                                        //Kembalikan ke Kondisi semula
                                        txtQTY.Text = "1";
                                        txtItemScan.Text = defaulStr;
                                        txtItemScan.Focus();
                                        txtItemScan.ForeColor = (Color)ConvertC.ConvertFromString("#A06D87");
                                        //**************************************

                                        return;
                                    }
                                }
                                else
                                    return;
                            }
                            else
                                return;
                        }
                    }
                    //******************************
                    //Jika Yakin dengan pilihan Lanjutkan, baru di Clear seluruh Gridnya
                    LoadDefaultValue();
                    // Clears the grid and totals only after every check passed, so a refusal above
                    // leaves the current sale intact.
                    SetDefaultValue();
                }
                else
                    return;

                //Tampilkan Data Penjualan yang di Open
                isKeydown = true;
                // isKeydown is held true while the pending sale loads and reset at the end; the
                // pending journal id comes from the static GenjurID set by the list dialog.
                _idGenjur = frmBukaDataPending.GenjurID;
                string sql = "select g.noindex, g.keltrans, g.deptid, d.deptname, g.tanggal, g.noref, g.keterangan " +
                             "from genjur g left outer join department d on g.deptid = d.deptid " +
                             "where g.noindex = '" + MyConvert.ToStr(_idGenjur).Replace("'", "''") + "';";
                // Fills the header from the pending journal; the transaction date is set to now
                // rather than the stored date.
                DataTable dt = FirebirdAccess.GetDataTable(sql);
                foreach (DataRow r in dt.Rows)
                {
                    txtNoRef.Text = r["NOREF"].ToString();
                    dtTanggalTrans.Value = DateTime.Now;
                    txtKeterangan.Text = r["KETERANGAN"].ToString();
                    txtDept.Tag = r["DEPTID"];
                    txtDept.Text = r["DEPTNAME"].ToString();
                    // An empty reference falls back to defaultNoref for both the text and its
                    // highlight.
                    if (txtNoRef.Text == "")
                    {
                        txtNoRef.TextHighlight = defaultNoref;
                        txtNoRef.Text = defaultNoref;
                        txtNoRef.Refresh();
                    }

                }
                // Loads the rows, recomputes totals and marks the screen as holding a reopened
                // pending sale through _isDataPending.
                LoadDataPenjualan();
                HitungTotal();
                lbTotalText.Text = "TOTAL";
                _isDataPending = true;
                isKeydown = false;
            }
        }

        private void LoadDataPenjualanDetail(string IndexPenjualan)
        {
            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void frmPOSRetail_Activated(object sender, EventArgs e)
        {
        }

        #region UpdateHarga()
        /// <summary>
        /// Reprices every sales row for the current customer groups and recomputes row and grand
        /// totals.
        /// </summary>
        private void UpdateHarga()
        {
            for (int i = 0; i < dgvItemPenjualan.Rows.Count; i++)
            {
                double hargaJual = 0;

                // RETAIL and APOTEK call GetHargaJual; APOTEK also passes whether a prescription
                // is used; any other edition leaves the price at 0 and falls through to the
                // inventory price.
                switch (MFitur._POSEdition)
                {
                    case "RETAIL":
                        hargaJual = GetHargaJual(
                            dgvItemPenjualan["IDBARANG", i].Value.ToString(),
                            golPelanggan,
                            golPelanggan2,
                            dgvItemPenjualan["IDSATUAN", i].Value.ToString(),
                            MyConvert.ToDouble(dgvItemPenjualan["QTY", i].Value));
                        break;
                    case "APOTEK":
                        if (cbGunakanResep.Checked == true)
                        {
                            hargaJual = GetHargaJual(
                                dgvItemPenjualan["IDBARANG", i].Value.ToString(),
                                golPelanggan,
                                golPelanggan2,
                                dgvItemPenjualan["IDSATUAN", i].Value.ToString(),
                                MyConvert.ToDouble(dgvItemPenjualan["QTY", i].Value),
                                true);
                        }
                        else
                        {
                            hargaJual = GetHargaJual(
                                dgvItemPenjualan["IDBARANG", i].Value.ToString(),
                                golPelanggan,
                                golPelanggan2,
                                dgvItemPenjualan["IDSATUAN", i].Value.ToString(),
                                MyConvert.ToDouble(dgvItemPenjualan["QTY", i].Value),
                                false);
                        }
                        break;
                }

                //Harga Baru Tidak Ada, maka ambil dari inventory
                if (hargaJual == 0)
                {
                    hargaJual = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select HARGAJUAL from inventory where noindex = '"
                                    + dgvItemPenjualan["IDBARANG", i].Value.ToString().Replace("'", "''") + "'", "HARGAJUAL"));
                    if (discGol > 0)
                        hargaJual = hargaJual - (hargaJual * discGol / 100);
                }
                //***********

                dgvItemPenjualan["HARGA", i].Value = hargaJual;
                // Each row total is recomputed as soon as its price is set, then isKeydown is
                // cleared before the grand total.
                HitungTotalBaris(i);
            }
            isKeydown = false;
            HitungTotal();
        }
        #endregion
        /// <summary>
        /// Reloads the selected customer's group settings, refreshes helper data and reprices the
        /// whole sale, then tells the user it is done.
        /// </summary>
        private void RefreshPOS()
        {
            //***Update Golongan Pelanggan ***
            DataTable dtCards = FirebirdAccess.GetDataTable(
                "select golongan, gol2, GOL.discount, GOL.HARGAJUALBERDASAR from cards " +
                "INNER JOIN GOLONGAN GOL ON CARDS.GOLONGAN = GOL.NOINDEX " +
                "where CARDS.noindex = '" + MyConvert.ToStr(txtPelanggan.Tag).Replace("'", "''") + "'");

            // If several rows come back the last one wins; if none do, the previous group values
            // stay as they were.
            foreach (DataRow r in dtCards.Rows)
            {
                golPelanggan = r["GOLONGAN"].ToString();
                golPelanggan2 = MyConvert.ToStr(r["GOL2"]);
                discGol = MyConvert.ToDouble(r["DISCOUNT"]);
                golHargaBerdasar = MyConvert.ToInt32(r["HARGAJUALBERDASAR"]);
            }
            //********************************
            LoadDataPembantu();
            UpdateHarga();

            MessageBox.Show("Data Telah di Update.");
            txtItemScan.Focus();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            RefreshPOS();
        }

        #region Evt ToppanelText
        private void TimerTextHeader_Tick(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Updates the info panel for the clicked row; errors, such as no current cell, are
        /// ignored.
        /// </summary>
        private void dgvItemPenjualan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int rowindex = dgvItemPenjualan.CurrentCell.RowIndex;
                UpdatePanelInfo(rowindex);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gives the newly added row a blank mixed-item image and ISRACIK false, and updates the
        /// item count; a failure, such as a missing image file, is ignored.
        /// </summary>
        private void dgvItemPenjualan_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                dgvItemPenjualan.Rows[e.RowIndex].Cells["ISRACIKCHECKED"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
                dgvItemPenjualan.Rows[e.RowIndex].Cells["ISRACIK"].Value = false;
                lbTotalItem.Text = "Total Item = " + dgvItemPenjualan.Rows.Count.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Picks a doctor from cards type 2 and loads the name and default commission percent, then
        /// recomputes totals.
        /// </summary>
        private void btnDokter_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtDokterNama.Text = FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", frmDataPopUp.resultKey);
                txtDokterNama.Tag = frmDataPopUp.resultKey;
                txtDokterKomisiPersen.Text = MyConvert.ToDouble(FirebirdAccess.MyLookup("KOMISI", "Cards", "NOINDEX", frmDataPopUp.resultKey)).ToString();
                // Passing focus through the percent box and on to the scan box raises the percent
                // box's Leave handler, which fills the nominal from the new percent.
                txtDokterKomisiPersen.Focus();
                txtItemScan.Focus();
                
                isKeydown = false;
                HitungTotal();
            }
        }

        /// <summary>
        /// Picks a room from APOTEK_RUANGAN and loads its name and commission percent.
        /// </summary>
        private void btnRuangan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataRuangan();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtRuanganNama.Text = FirebirdAccess.MyLookup("NAMA", "APOTEK_RUANGAN", "NOINDEX", frmDataPopUp.resultKey);
                txtRuanganNama.Tag = frmDataPopUp.resultKey;
                txtRuanganKomisiPersen.Text = MyConvert.ToDouble(FirebirdAccess.MyLookup("KOMISIPERSEN", "APOTEK_RUANGAN", "NOINDEX", frmDataPopUp.resultKey)).ToString();
                // Same focus pass as for the doctor, so the room nominal is recomputed from the
                // loaded percent.
                txtRuanganKomisiPersen.Focus();
                txtItemScan.Focus();
            }
        }

        /// <summary>
        /// Converts the doctor commission percent to an amount of the subtotal; for example 5 of
        /// 200000 gives 10000.
        /// </summary>
        private void txtDokterKomisiPersen_Leave(object sender, EventArgs e)
        {
            txtDokterKomisiNominal.Text = MyFunction.FormatCurr((MyConvert.ToDouble(txtDokterKomisiPersen.Text)/100)*TotalSubPenjualan);
        }

        private void txtDokterKomisiPersen_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Converts the amount back to a percent, 10000 of 200000 giving 5; with a zero
        /// TotalSubPenjualan the double division gives infinity or NaN before formatting.
        /// </summary>
        private void txtDokterKomisiNominal_Leave(object sender, EventArgs e)
        {
            txtDokterKomisiPersen.Text = MyFunction.FormatCurr((MyConvert.ToDouble(txtDokterKomisiNominal.Text)/TotalSubPenjualan)*100);
        }

        /// <summary>
        /// Room commission percent to amount on the subtotal, the same formula as the doctor's.
        /// </summary>
        private void txtRuanganKomisiPersen_Leave(object sender, EventArgs e)
        {
            txtRuanganKomisiNominal.Text = MyFunction.FormatCurr((MyConvert.ToDouble(txtRuanganKomisiPersen.Text)/100)*TotalSubPenjualan);
        }

        /// <summary>
        /// Room commission amount back to a percent of TotalSubPenjualan.
        /// </summary>
        private void txtRuanganKomisiNominal_Leave(object sender, EventArgs e)
        {
            txtRuanganKomisiPersen.Text = MyFunction.FormatCurr((MyConvert.ToDouble(txtRuanganKomisiNominal.Text)/TotalSubPenjualan)*100);
        }

        /// <summary>
        /// Enables the prescription number and count fields only while the prescription box is
        /// checked; UpdateHarga also reads this box for APOTEK pricing.
        /// </summary>
        private void cbGunakanResep_CheckedChanged(object sender, EventArgs e)
        {
            if (cbGunakanResep.Checked)
            {
                lbNoResep.Enabled = true;
                txtNoResep.Enabled = true;
                txtJumlahR.Enabled = true;
                txtNoResep.Focus();
            }
            else
            {
                lbNoResep.Enabled = false;
                txtNoResep.Enabled = false;
                txtJumlahR.Enabled = false;
            }
        }

        private void btnSalesman_Click(object sender, EventArgs e)
        {
        }

        private void pnlBawah_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// Returns the customer's open balance, the sum of total less installments in
        /// hutangpiutang, and runs tmPiutangTotal only while that balance is positive.
        /// </summary>
        private double GetSaldoHutangPiutang(string idCards)
        {
            double saldo = 0;
            try
            {
                saldo = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(total-cicilan) as sisa from hutangpiutang where idcards='" + MyConvert.ToStr(idCards).Replace("'", "''") + "'", "SISA"));

                if (saldo > 0)
                {
                    tmPiutangTotal.Enabled = true;
                    tmPiutangTotal.Start();
                }
                else
                {
                    // A zero or negative balance stops the timer and sets the balance label back
                    // to black.
                    tmPiutangTotal.Enabled = false;
                    tmPiutangTotal.Stop();
                    lbSisaPiutang.ForeColor = Color.Black;
                }
            }
            catch
            {
                // On any query or conversion error the balance is 0 and the timer is left as it
                // was.
                saldo = 0;
            }

            return saldo;
        }

        private void pnlBawah_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Opens the other cash-in popup with the logged-in user's name, looked up by
        /// Variables.AppUserID.
        /// </summary>
        private void btnKasMasukLain_Click(object sender, EventArgs e)
        {
            string idkasir = FirebirdAccess.GetFieldResult("select nama as idkasir from users where noindex='" + Variables.AppUserID + "'", "idkasir");
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunKasMasukLain(idkasir);
            frm.DataPopUp.ShowDialog();
        }

        /// <summary>
        /// Same as cash-in, but opens the other cash-out popup.
        /// </summary>
        private void btnKasKeluarLain_Click(object sender, EventArgs e)
        {

            string idkasir = FirebirdAccess.GetFieldResult("select nama as idkasir from users where noindex='" + Variables.AppUserID + "'", "idkasir");
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunKasKeluarLain(idkasir);
            frm.DataPopUp.ShowDialog();

        }

        /// <summary>
        /// Any key typed in the grid sends focus back to the scan box so input continues there.
        /// </summary>
        private void dgvItemPenjualan_KeyPress(object sender, KeyPressEventArgs e)
        {
            txtItemScan.Focus();
        }

        private void dgvItemPenjualan_Leave(object sender, EventArgs e)
        {
            dgvItemPenjualan.ClearSelection();
        }

        /// <summary>
        /// Opens the expire-date allocation dialog for the current row and, on OK, replaces this
        /// item's dgvExpireDate rows with the allocated batches; only a cash sale (PenjualanTunai)
        /// gets past the check below.
        /// </summary>
        private void miMasukkanExpireDate_Click(object sender, EventArgs e)
        {
            if (miMasukkanExpireDate.Enabled)
            {
                List<string> ExDateLama = new List<string>();

                string norow = dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["NOINDEX"].Value.ToString();
                string idbarang = dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["IDBARANG"].Value.ToString();
                string idgudang = dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["IDGUDANG"].Value.ToString(); 
                double qty;
                if (dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value == null)
                    qty = 0;
                else
                    qty = MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);


                // Collects the existing expiry dates for this item.
                for (int i = 0; i < dgvExpireDate.Rows.Count; i++)
                {
                    if (dgvExpireDate.Rows[i].Cells["IDBARANGEXDATE"].Value.ToString() == idbarang)
                    {
                        ExDateLama.Add(dgvExpireDate.Rows[i].Cells["EXDATE"].Value.ToString());
                    }
                }

                if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai)
                {
                    frm.ExDateOut = new frmExDateOut();
                    // The edit flag tells the dialog whether this journal is being edited,
                    // together with the grid, journal, item, warehouse, quantity and row id.
                    if (_isEdited)
                        frm.ExDateOut.RunExDateKeluar(true, dgvExpireDate, _idGenjur, idbarang, idgudang, qty, norow);
                    else
                        frm.ExDateOut.RunExDateKeluar(false, dgvExpireDate, _idGenjur, idbarang, idgudang, qty, norow);

                    frm.ExDateOut.ShowDialog(this);

                    if (frm.ExDateOut.DialogResult == DialogResult.OK)
                    {
                        // Walks backward so removals do not shift rows still to be checked;
                        // unreadable rows are skipped by the empty catch.
                        int baris = dgvExpireDate.Rows.Count;
                        for (int i = baris; i >= 0; --i)
                        {
                            try
                            {
                                if (dgvExpireDate.Rows[i].Cells["IDBARANGEXDATE"].Value.ToString() == idbarang)
                                {
                                    dgvExpireDate.Rows.RemoveAt(i);
                                }
                            }
                            catch
                            {
                            }
                        }
                        for (int i = 0; i < frm.ExDateOut.dgvExDateKeluar.Rows.Count; i++)
                        {
                            // Batches with nothing allocated are skipped, so only quantities above
                            // 0 become rows.
                            if (MyConvert.ToDouble(frm.ExDateOut.dgvExDateKeluar["JUMLAHKELUAR", i].Value) == 0)
                                continue;

                            dgvExpireDate.Rows.Add();
                            dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = idbarang;
                            dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = frm.ExDateOut.dgvExDateKeluar["EXDATE", i].Value;
                            dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = frm.ExDateOut.dgvExDateKeluar["JUMLAHKELUAR", i].Value;
                            dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _idGenjur;

                            // BATCHNO and EXDATE on the sales row are overwritten on each kept
                            // batch, so the last one wins; with 3 units from one batch and 2 from
                            // the next, the row shows the second batch.
                            dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["BATCHNO"].Value = frm.ExDateOut.dgvExDateKeluar["BATCHNO", i].Value;
                            dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["EXDATE"].Value = frm.ExDateOut.dgvExDateKeluar["EXDATE", i].Value;
                        }
                    }
                }
            }
        }

        private void masukkanItemRacikan()
        {
        }

        /// <summary>
        /// Removes every mixed-item row whose ITEMRACIK_IDBARANGRACIK matches the given sales row's
        /// item, then does the same for the expire-date grid of mixed items.
        /// </summary>
        private void HapusRacikan(int rowIndex)
        {
            try
            {
                int bs = dgvItemRacikan.Rows.Count;
                int bs2 = 0;
                int ss = 0;
                // ss holds the grid index of original row i after earlier removals, i - bs2; for
                // rows A, B, A and item A: remove index 0, read B and move ss to 1, then remove
                // index 1, leaving B.
                for (int i = 0; i < bs; i++)
                {
                    string idbarang = dgvItemPenjualan["IDBARANG", rowIndex].Value.ToString();
                    string idbarangracikan = dgvItemRacikan.Rows[ss].Cells["ITEMRACIK_IDBARANGRACIK"].Value.ToString();
                    if (idbarang == idbarangracikan)
                    {
                        if (bs2 == 0)
                        {
                            ss = i;
                            dgvItemRacikan.Rows.RemoveAt(i);
                            bs2 += 1;
                        }
                        else if (bs2 == 1)
                        {
                            ss = i-1;
                            dgvItemRacikan.Rows.RemoveAt(i - 1);
                            bs2 += 1;
                        }
                        else if (bs2 == 2)
                        {
                            ss = i-2;
                            dgvItemRacikan.Rows.RemoveAt(i - 2);
                            bs2 += 1;
                        }
                        else if (bs2 == 3)
                        {
                            ss = i-3;
                            dgvItemRacikan.Rows.RemoveAt(i - 3);
                            bs2 += 1;
                        }
                        else if (bs2 == 4)
                        {
                            ss = i-4;
                            dgvItemRacikan.Rows.RemoveAt(i - 4);
                            bs2 += 1;
                        }
                        else if (bs2 == 5)
                        {
                            ss = i-5;
                            dgvItemRacikan.Rows.RemoveAt(i - 5);
                            bs2 += 1;
                        }
                        else if (bs2 == 6)
                        {
                            ss = i-6;
                            dgvItemRacikan.Rows.RemoveAt(i - 6);
                            bs2 += 1;
                        }
                        else if (bs2 == 7)
                        {
                            ss = i-7;
                            dgvItemRacikan.Rows.RemoveAt(i - 7);
                            bs2 += 1;
                        }
                        else if (bs2 == 8)
                        {
                            ss = i-8;
                            dgvItemRacikan.Rows.RemoveAt(i - 8);
                            bs2 += 1;
                        }
                        else if (bs2 == 9)
                        {
                            ss = i - 9;
                            dgvItemRacikan.Rows.RemoveAt(i - 9);
                            bs2 += 1;
                        }
                        else if (bs2 == 10)
                        {
                            ss = i - 10;
                            dgvItemRacikan.Rows.RemoveAt(i - 10);
                            bs2 += 1;
                        }
                    }
                    else
                    {
                        ss++;
                    }
                }


                // Same pass over dgvItemRacikanED, matching ITEMRACIKED_IDBARANGRACIKAN against
                // the IDBARANG of the grid's current row.
                int bsed = dgvItemRacikanED.Rows.Count;
                int bs2ed = 0;
                int ssed = 0;
                for (int i = 0; i < bsed; i++)
                {
                    string idbarang = dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString();
                    string idbarangracikanED = dgvItemRacikanED.Rows[ssed].Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value.ToString();
                    if (idbarang == idbarangracikanED)
                    {
                        if (bs2ed == 0)
                        {
                            ssed = i;
                            dgvItemRacikanED.Rows.RemoveAt(i);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 1)
                        {
                            ssed = i - 1;
                            dgvItemRacikanED.Rows.RemoveAt(i - 1);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 2)
                        {
                            ssed = i - 2;
                            dgvItemRacikanED.Rows.RemoveAt(i - 2);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 3)
                        {
                            ssed = i - 3;
                            dgvItemRacikanED.Rows.RemoveAt(i - 3);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 4)
                        {
                            ssed = i - 4;
                            dgvItemRacikanED.Rows.RemoveAt(i - 4);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 5)
                        {
                            ssed = i - 5;
                            dgvItemRacikanED.Rows.RemoveAt(i - 5);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 6)
                        {
                            ssed = i - 6;
                            dgvItemRacikanED.Rows.RemoveAt(i - 6);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 7)
                        {
                            ssed = i - 7;
                            dgvItemRacikanED.Rows.RemoveAt(i - 7);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 8)
                        {
                            ssed = i - 8;
                            dgvItemRacikanED.Rows.RemoveAt(i - 8);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 9)
                        {
                            ssed = i - 9;
                            dgvItemRacikanED.Rows.RemoveAt(i - 9);
                            bs2ed += 1;
                        }
                        else if (bs2ed == 10)
                        {
                            ssed = i - 10;
                            dgvItemRacikanED.Rows.RemoveAt(i - 10);
                            bs2ed += 1;
                        }
                    }
                    else
                    {
                        ssed++;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Picks the salesman from cards type 2, stores the name and key, and clears the scan box
        /// back to normal text for the next scan.
        /// </summary>
        private void btnSaleman_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtSalesman.Text = FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", frmDataPopUp.resultKey);
                txtSalesman.Tag = frmDataPopUp.resultKey;
                txtItemScan.ForeColor = SystemColors.WindowText;
                txtItemScan.Text = "";
                txtItemScan.Focus();
            }
        }

        private void UpdateDataDept()
        {
        }
    }
}
