/*
 * Saves a stock adjustment or transfer entered on this form and drives editing of its item grid.
 * The save handler gathers the header fields and the rows of dgvPenyesuaian and dgvSerial. For
 * KelompokPersediaan 5, 51 and 53 it posts them as JSON to a web service; for 52 it unposts and
 * reinserts locally, keyed by the shared _GenJurID. Double-click or Enter on a grid cell opens a
 * lookup popup chosen by the cell's column and writes the chosen IDs, codes and cost prices back
 * into the current row. Change and formatting handlers keep TOTAL equal to JUMLAH times HARGA and
 * show numeric columns in the currency format, while KelompokPersediaan also decides which columns
 * may be picked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Newtonsoft.Json.Linq;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPenyesuaianPersediaan : Form
    {
        #region Control Event

        /// <summary>
        /// Runs the whole save. Validation and SaveVariable come before the loading dialog opens,
        /// then the case for KelompokPersediaan stores the data. Printing and the new-transaction
        /// prompt follow only if that case returned without error. A KelompokPersediaan outside 5,
        /// 51, 52 and 53 matches no case, so nothing is stored, yet the saved prompt still appears.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {            
            // Stops before anything is shown or sent when the pre-save checks fail.
            if (!CekSebelumSimpan()) return;
            SaveVariable();
            try
            {
                // The loading dialog is kept in the shared frm holder, so each exit path below
                // closes and disposes that same instance.
                frm.Loading2 = new Data_Master.frmLoading2();
                frm.Loading2.Show();
                if (frm.Loading2 != null)
                {
                    frm.Loading2.lbHeader.Text = "Simpan Transaksi";
                    frm.Loading2.lbDetail.Text = "Harap Tunggu, Sedang menyimpan Transaksi";
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();
                }

                string jurId, noRef, ket, userInput;
                int kelompokPersediaan, idDept;
                // In the edit path _GenJurID names the record being changed; after a successful
                // service call it is replaced with the key the server returns.
                jurId = _GenJurID;
                kelompokPersediaan = KelompokPersediaan;
                // Department and user are sent from the controls' Tag values, not from their
                // displayed text.
                idDept = MyConvert.ToInt32(txtDept.Tag);
                noRef = txtNoref.Text;
                // The placeholder text in txtNoref counts as no reference, so an empty string is
                // sent instead.
                if (txtNoref.Text == defaultNoref) noRef = "";
                ket = txtKeterangan.Text;
                userInput = MyConvert.ToStr(txtUserInput.Tag);

                //***********GENERATE TIME STYLE YYYY-MM-DD 
                string tanggal = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                // mjson.dgvToJsonFormat turns the grid rows into a DataTable, which Json.NET
                // writes as an array of row objects under the data key.
                DataTable dt_dg = mjson.dgvToJsonFormat(dgvPenyesuaian);

                // The body has three parts: d carries the header fields, data the item rows, and
                // serial one IDBARANG/SERIAL pair per dgvSerial row, each read through
                // MyConvert.ToStr. The tanggal built above is not zero-padded, so month 3 and day
                // 7 end in -3-7.
                var param = new { d = new
                            {
                                jurId = jurId,
                                kelompokPersediaan = kelompokPersediaan,
                                idDept = idDept,
                                noRef = noRef,
                                ket = ket,
                                userInput = userInput,
                                appUserId = Variables.AppUserID,
                                tanggal = tanggal},
                            data = dt_dg,
                            serial = dgvSerial.Rows.Cast<DataGridViewRow>().Select(r => new { IDBARANG = MyConvert.ToStr(r.Cells["IDBARANG"].Value), SERIAL = MyConvert.ToStr(r.Cells["SERIAL"].Value) })};
                // res stays null on the 52 path, which reads no service response.
                JObject res = null;

                // Kinds 5, 51 and 53 are stored through the web service; 52 is stored through the
                // local unpost-and-insert path.
                switch (KelompokPersediaan)
                {
                    case 5:
                    case 51:
                    case 53: // transfer
                        // isEdited picks the endpoint: insert for a new entry, edit for an
                        // existing one, with the same body for both.
                        if (!isEdited)
                        {
                            res = JObject.Parse(
                                ServiceFunction.callServicePost(
                                    Newtonsoft.Json.JsonConvert.SerializeObject(param), "penyesuaian_persediaan/insert"));
                        }
                        else
                        {
                            res = JObject.Parse(
                                ServiceFunction.callServicePost(Newtonsoft.Json.JsonConvert.SerializeObject(param),
                                    "penyesuaian_persediaan/edit"));
                        }

                        // Any status other than 0 is a failure. The loading dialog is closed, the
                        // server's message is shown and nothing after this point runs, so
                        // _GenJurID keeps its previous value.
                        if (MyConvert.ToInt32(res["status"]) != 0)
                        {
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.isClose = false;
                                frm.Loading2.Close();
                                frm.Loading2.Dispose();
                            }

                            MessageBox.Show(res["message"].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // On success the server's NOINDEX becomes the journal key used by the
                        // follow-up SQL and by printing.
                        _GenJurID = res["data"]["NOINDEX"].ToString();

                        if (isEdited)
                        {
                            // When a branch order is linked through txtNoPesananCabang.Tag, one
                            // Firebird script does two things. It stores that order's journal
                            // number on the saved jurnal_persediaan row and sets
                            // ISPESANAN_TRANSFER = 1 on the PEMBELIAN row with that NOJURNAL.
                            // Every value first passes through SqlText.
                            if (MyConvert.ToStr(txtNoPesananCabang.Tag) != "")
                            {
                                FirebirdAccess.RunSQLScript("update jurnal_persediaan set nojurnal_pesanan = '" +
                                                            SqlText(txtNoPesananCabang.Tag) + "' where genjurid = '" + SqlText(_GenJurID) +
                                                            "'; UPDATE PEMBELIAN set ISPESANAN_TRANSFER = 1 WHERE NOJURNAL = '" +
                                                            SqlText(MyConvert.ToStr(txtNoPesananCabang.Tag)) + "'; ");
                            }
                        }
                        else
                        {
                            // focusKey holds the same NOINDEX already copied into _GenJurID, so
                            // the edit and insert branches run the same script.
                            string focusKey = res["data"]["NOINDEX"].ToString();

                            if (MyConvert.ToStr(txtNoPesananCabang.Tag) != "")
                            {
                                FirebirdAccess.RunSQLScript("update jurnal_persediaan set nojurnal_pesanan = '" +
                                                            SqlText(txtNoPesananCabang.Tag) + "' where genjurid = '" + SqlText(focusKey) +
                                                            "'; UPDATE PEMBELIAN set ISPESANAN_TRANSFER = 1 WHERE NOJURNAL = '" +
                                                            SqlText(MyConvert.ToStr(txtNoPesananCabang.Tag)) + "'; ");
                            }
                        }
                        break;
                    case 52:
                        // An existing 52 entry is first unposted under its current key, so that
                        // InsertPenyesuaianPersediaan can write it again.
                        if (isEdited)
                        {
                            Persediaan.UnpostingPersediaan(_GenJurID, KelompokPersediaan);
                        }

                        // A false result closes the loading dialog and leaves before printing and
                        // the prompt; no message is shown here.
                        if (!InsertPenyesuaianPersediaan())
                        {
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.isClose = false;
                                frm.Loading2.Close();
                                frm.Loading2.Dispose();
                            }
                            return;
                        }
                        break;
                }

                // Reached after each successful case, and also when KelompokPersediaan matched no
                // case.
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the block, including a response that is not valid JSON or lacks
                // the expected keys, shows its message and ends the save before printing or the
                // prompt.
                MessageBox.Show(ex.Message);
                return;
            }

            if (cbCetakFaktur.Checked)
            {
                // Printing uses CetakPenyesuaianPersediaan for 5 and CetakTransferGudang for 53;
                // other kinds save without printing even when the box is checked.
                if(KelompokPersediaan == 5)
                    frm.FrontData.CetakPenyesuaianPersediaan(_GenJurID);
                else if (KelompokPersediaan == 53)
                    frm.FrontData.CetakTransferGudang(_GenJurID);
            }

            // Yes resets the form and keeps it open for a new entry. No closes the form: a new
            // entry is reset first, while an edited one is closed as it stands.
            if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Validate commits any pending edit before SetDefaultValue runs and the rows are
                // cleared.
                this.Validate();
                SetDefaultValue();
                dgvPenyesuaian.Rows.Clear();
                dgvPenyesuaian.Focus();
            }
            else
            {
                if (!isEdited)
                {
                    this.Validate();
                    SetDefaultValue();
                    dgvPenyesuaian.Rows.Clear();
                    dgvPenyesuaian.Focus();

                }
                Close();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. A null argument gives an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void jURNALPERSEDIAANBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        /// <summary>
        /// Handles a cell activation in dgvBiayaPerakitan. On KODE it opens the account list and
        /// fills the code plus its acc_name in NAMA. On RAKITANDARI it opens the assembly inventory
        /// list, stores the chosen NOINDEX in IDRAKITANDARI and shows the item KODE. Other columns
        /// do nothing, and a cancelled popup leaves the row unchanged.
        /// </summary>
        private void GridBiayaDoubleKlik()
        {
            if (dgvBiayaPerakitan.CurrentCell.OwningColumn.Name == "KODE")
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataAkun();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    dgvBiayaPerakitan.CurrentCell.Value = Data_Master.frmDataPopUp.resultKey;
                    dgvBiayaPerakitan["NAMA", dgvBiayaPerakitan.CurrentRow.Index].Value = FirebirdAccess.MyLookup("acc_name", "acc", "acc_code", Data_Master.frmDataPopUp.resultKey);
                }
            }

            if (dgvBiayaPerakitan.CurrentCell.OwningColumn.Name == "RAKITANDARI")
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataPersediaanRakitan();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    dgvBiayaPerakitan["IDRAKITANDARI", dgvBiayaPerakitan.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                    dgvBiayaPerakitan.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "INVENTORY", "NOINDEX", Data_Master.frmDataPopUp.resultKey);
                }
            }
        }

        /// <summary>
        /// Opens the lookup for the current cell's column in dgvPenyesuaian and writes the choice
        /// into the current row. The column checks are separate ifs, but none of them moves the
        /// current cell, so only the branch for that column runs. Cancelling any popup leaves the
        /// row untouched.
        /// </summary>
        private void GridPenyesuaianDoubleKlik()
        {
            #region PERSEDIAAN

            //1. Kode Barang
            if (dgvPenyesuaian.CurrentCell.OwningColumn.Name == "KODE")
            {
                // For 5 and 51, items cannot be picked from this popup; the message sends the user
                // to the textbox or F2 instead.
                if(KelompokPersediaan == 5 || KelompokPersediaan == 51) {
                    MessageBox.Show("Masukkan Kode Barang Dari TextBox atau Tekan [F2]");
                    return;
                }

                // With the transfer panel visible, both warehouses must be chosen first, because a
                // 53 row copies their Tags below.
                if (pnlTransferBarang.Visible)
                {
                    if (txtGudangAsal.Tag == null)
                    {
                        MessageBox.Show("Gudang Asal Belum Di Isi.");
                        txtGudangAsal.Focus();
                        return;
                    }
                    if (txtGudangTujuan.Tag == null)
                    {
                        MessageBox.Show("Gudang Tujuan Belum Di Isi.");
                        txtGudangTujuan.Focus();
                        return;
                    }
                }



                // The popup lists inventory for Variables.DefaultGudang and returns its choice
                // through the static noindex and gudang fields of frmPopUpPersediaan.
                frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
                frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang);
                frm.PopUpPersediaan.ShowDialog(this);
                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                {
                    // EndEdit commits the cell being edited before the row's cells are
                    // overwritten.
                    dgvPenyesuaian.EndEdit();
                    dgvPenyesuaian["IDBARANG", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmPopUpPersediaan.noindex;
                    dgvPenyesuaian["IDSATUAN", dgvPenyesuaian.CurrentRow.Index].Value = FirebirdAccess.MyLookup("satuan", "inventory", "noindex", Data_Master.frmPopUpPersediaan.noindex);
                    // A transfer (53) takes the source and target warehouse from the two
                    // textboxes; any other kind puts the popup's warehouse in both columns.
                    if (KelompokPersediaan == 53)
                    {
                        dgvPenyesuaian["IDGUDANG", dgvPenyesuaian.CurrentRow.Index].Value = txtGudangAsal.Tag.ToString();
                        dgvPenyesuaian["IDGUDANG2", dgvPenyesuaian.CurrentRow.Index].Value = txtGudangTujuan.Tag.ToString();
                    }
                    else
                    {
                        dgvPenyesuaian["IDGUDANG", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmPopUpPersediaan.gudang;
                        dgvPenyesuaian["IDGUDANG2", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmPopUpPersediaan.gudang;
                    }
                    // The display columns are looked up from IDs written just above, so those
                    // assignments must come first: SATUAN, GUDANG and GUDANG2 read IDSATUAN,
                    // IDGUDANG and IDGUDANG2 back from the row.
                    dgvPenyesuaian.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "INVENTORY", "NOINDEX", Data_Master.frmPopUpPersediaan.noindex);
                    dgvPenyesuaian["NAMA", dgvPenyesuaian.CurrentRow.Index].Value = FirebirdAccess.MyLookup("NAMA", "INVENTORY", "NOINDEX", Data_Master.frmPopUpPersediaan.noindex);
                    dgvPenyesuaian["SATUAN", dgvPenyesuaian.CurrentRow.Index].Value = FirebirdAccess.MyLookup("kode", "uom", "noindex", dgvPenyesuaian["IDSATUAN", dgvPenyesuaian.CurrentRow.Index].Value.ToString());
                    dgvPenyesuaian["GUDANG", dgvPenyesuaian.CurrentRow.Index].Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "noindex", dgvPenyesuaian["IDGUDANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString());
                    dgvPenyesuaian["GUDANG2", dgvPenyesuaian.CurrentRow.Index].Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "noindex", dgvPenyesuaian["IDGUDANG2", dgvPenyesuaian.CurrentRow.Index].Value.ToString());
                    // A picked item starts at quantity 0 with the base unit and a multiplier of 1.
                    // HARGA is the cost for a quantity of 1 in the warehouse whose id is found
                    // again from the GUDANG code.
                    dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value = 0;
                    
                    //***********GENERATE TIME STYLE YYYY-MM-DD 
                    string tanggal = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                    dgvPenyesuaian["HARGA", dgvPenyesuaian.CurrentRow.Index].Value = Persediaan.GetHargaPokok(Data_Master.frmPopUpPersediaan.noindex, FirebirdAccess.MyLookup("noindex", "gudang", "kodegudang", dgvPenyesuaian["GUDANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString()), 1, tanggal);
                    dgvPenyesuaian["QTYSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value = 1;
                    dgvPenyesuaian["IDSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value = dgvPenyesuaian["IDSATUAN", dgvPenyesuaian.CurrentRow.Index].Value;

                    // The serial-number and expiry menu items are shown only when the picked
                    // item's isserial or ISEXDATE flag is 1.
                    if (MyConvert.ToInt32(FirebirdAccess.MyLookup("isserial", "inventory", "noindex", Data_Master.frmPopUpPersediaan.noindex)) == 1)
                    {
                        masukkanNoSeriToolStripMenuItem.Visible = true;
                    }
                    else
                        masukkanNoSeriToolStripMenuItem.Visible = false;

                    if (MyConvert.ToInt32(FirebirdAccess.MyLookup("ISEXDATE", "inventory", "noindex", Data_Master.frmPopUpPersediaan.noindex)) == 1)
                    {
                        koreksiExpireDateToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        koreksiExpireDateToolStripMenuItem.Visible = false;
                    }
                }

            }

            //2. Satuan
            if (dgvPenyesuaian.CurrentCell.OwningColumn.Name == "SATUAN")
            {
                // Kind 51 keeps the unit already set; the unit popup is not offered.
                if (KelompokPersediaan == 51) return;
                
                string idBarang = dgvPenyesuaian["IDBARANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString();
                // The popup filter always admits the item's base unit; with multi-unit on it also
                // admits every other unit listed for the item in uom_multi.
                String idSatuanDasar = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex='" + SqlText(idBarang) + "'", "satuan");
                String filterSatuan = "";
                if (Fitur.UseMultiSatuan)
                {

                    DataTable dtMulti = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + SqlText(idBarang) + "'");
                    foreach (DataRow dr in dtMulti.Rows)
                    {
                        if (dr["idsatuan"].ToString() != idSatuanDasar)
                            filterSatuan = filterSatuan + " or noindex='" + SqlText(dr["idsatuan"].ToString()) + "'";
                    }
                    // Each non-base unit added a leading " or ", and Remove(0, 4) strips the first
                    // one. With extra units A and B the text " or noindex='A' or noindex='B'"
                    // becomes "noindex='A' or noindex='B' OR NOINDEX='base'". With no extra units
                    // the filter is the base unit alone.
                    if (filterSatuan != "")
                    {
                        filterSatuan = filterSatuan.Remove(0, 4);
                        filterSatuan = filterSatuan + " OR NOINDEX='" + SqlText(idSatuanDasar) + "'";
                    }
                    else filterSatuan = "NOINDEX='" + SqlText(idSatuanDasar) + "'";
                }
                else
                    filterSatuan = "NOINDEX='" + SqlText(idSatuanDasar) + "'";
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataSatuan(filterSatuan);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // A unit found in uom_multi takes its IDSATUANPENGALI and QTYSATUANPENGALI
                    // from that row. Any other chosen unit, including the base unit without a
                    // uom_multi row, is its own multiplier unit with quantity 1.
                    if (Fitur.UseMultiSatuan)
                    {
                        DataTable dtSatuan = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + SqlText(idBarang) + "' and idsatuan='" + SqlText(Data_Master.frmDataPopUp.resultKey) + "'");
                        if (dtSatuan.Rows.Count > 0)
                        {

                            // If several uom_multi rows match, each overwrites the same cells and
                            // the last one stays.
                            foreach (DataRow dr in dtSatuan.Rows)
                            {
                                dgvPenyesuaian["IDSATUAN", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                                dgvPenyesuaian.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", Data_Master.frmDataPopUp.resultKey);
                                dgvPenyesuaian["IDSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value = dr["IDSATUANPENGALI"].ToString();
                                dgvPenyesuaian["QTYSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value = MyConvert.ToDouble(dr["QTYSATUANPENGALI"].ToString());

                                //***********GENERATE TIME STYLE YYYY-MM-DD 
                                string tanggal = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                                // Cost is asked for the absolute base quantity, JUMLAH times the
                                // multiplier, and then scaled by the multiplier. With JUMLAH -2
                                // and multiplier 12, GetHargaPokok gets 24, and its result times
                                // 12 becomes HARGA.
                                double hargapokok = Persediaan.GetHargaPokok(dgvPenyesuaian["IDBARANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString(), dgvPenyesuaian["IDGUDANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString(), Math.Abs(MyConvert.ToDouble(dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value.ToString()) * MyConvert.ToDouble(dgvPenyesuaian["QTYSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value.ToString())), tanggal);
                                dgvPenyesuaian["HARGA", dgvPenyesuaian.CurrentRow.Index].Value = hargapokok * MyConvert.ToDouble(dr["QTYSATUANPENGALI"].ToString());
                            }
                        }
                        else
                        {
                            dgvPenyesuaian["IDSATUAN", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                            dgvPenyesuaian.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", Data_Master.frmDataPopUp.resultKey);
                            dgvPenyesuaian["IDSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                            dgvPenyesuaian["QTYSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value = 1;
                            //***********GENERATE TIME STYLE YYYY-MM-DD 
                            string tanggal = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                            // With a multiplier of 1, the GetHargaPokok result is used as HARGA
                            // unchanged.
                            double hargapokok = Persediaan.GetHargaPokok(dgvPenyesuaian["IDBARANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString(), dgvPenyesuaian["IDGUDANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString(), Math.Abs(MyConvert.ToDouble(dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value.ToString()) * MyConvert.ToDouble(dgvPenyesuaian["QTYSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value.ToString())), tanggal);
                            dgvPenyesuaian["HARGA", dgvPenyesuaian.CurrentRow.Index].Value = hargapokok;
                        }

                    }
                    else
                    {
                        dgvPenyesuaian["IDSATUAN", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                        dgvPenyesuaian.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", Data_Master.frmDataPopUp.resultKey);
                        dgvPenyesuaian["IDSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                        dgvPenyesuaian["QTYSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value = 1;
                        //***********GENERATE TIME STYLE YYYY-MM-DD 
                        string tanggal = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                        // Same pricing as the multi-unit case, with the multiplier fixed at 1.
                        double hargapokok = Persediaan.GetHargaPokok(dgvPenyesuaian["IDBARANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString(), dgvPenyesuaian["IDGUDANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString(), Math.Abs(MyConvert.ToDouble(dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value.ToString()) * MyConvert.ToDouble(dgvPenyesuaian["QTYSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value.ToString())), tanggal);
                        dgvPenyesuaian["HARGA", dgvPenyesuaian.CurrentRow.Index].Value = hargapokok;
                    }
                }
            }

            //3. Gudang
            if (dgvPenyesuaian.CurrentCell.OwningColumn.Name == "GUDANG")
            {
                // The row's warehouse can be changed only when Fitur.MultiGudang is on.
                if (!Fitur.MultiGudang) return;
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataGudang();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    dgvPenyesuaian["IDGUDANG", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                    dgvPenyesuaian.CurrentCell.Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", Data_Master.frmDataPopUp.resultKey);
                }
            }

            //4. Gudang
            if (dgvPenyesuaian.CurrentCell.OwningColumn.Name == "GUDANG2")
            {
                if (!Fitur.MultiGudang) return;
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataGudang();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    dgvPenyesuaian["IDGUDANG2", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                    dgvPenyesuaian.CurrentCell.Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", Data_Master.frmDataPopUp.resultKey);
                }
            }

            // Stores the chosen item's NOINDEX in IDRAKITANDARI and shows its KODE in the cell.
            if (dgvPenyesuaian.CurrentCell.OwningColumn.Name == "RAKITANDARI")
            {
                frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
                frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang);
                frm.PopUpPersediaan.ShowDialog(this);
                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                {
                    dgvPenyesuaian["IDRAKITANDARI", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmPopUpPersediaan.noindex;
                    dgvPenyesuaian.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "INVENTORY", "NOINDEX", Data_Master.frmPopUpPersediaan.noindex);
                }
            }

            //4. Akun
            if (dgvPenyesuaian.CurrentCell.OwningColumn.Name == "AKUN")
            {
                // The account key itself is shown in the cell as well as stored in IDAKUN; no name
                // lookup is made.
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataAkun();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    dgvPenyesuaian["IDAKUN", dgvPenyesuaian.CurrentRow.Index].Value = Data_Master.frmDataPopUp.resultKey;
                    dgvPenyesuaian.CurrentCell.Value = Data_Master.frmDataPopUp.resultKey;
                }
            }

            //5. Batchno Exdate
            if (dgvPenyesuaian.CurrentCell.OwningColumn.Name == "BATCHNO" || dgvPenyesuaian.CurrentCell.OwningColumn.Name == "EXDATE")
            {
                // Batch and expiry are picked only for outgoing rows, where JUMLAH is negative.
                // The list is limited to the row's item and warehouse.
                if (MyConvert.ToDouble(dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value) < 0)
                {
                    frm.DataPopUp = new Data_Master.frmDataPopUp();
                    frm.DataPopUp.RunDataExpireDate(dgvPenyesuaian["IDBARANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString(), dgvPenyesuaian["IDGUDANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString());
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        double stoke = Data_Master.frmDataPopUp.stoked;
                        string batc = Data_Master.frmDataPopUp.batchno;
                        DateTime expd = Data_Master.frmDataPopUp.ed;
                        // jum is the outgoing quantity as a positive number. If it exceeds the
                        // chosen batch's stock, e.g. JUMLAH -5 against stock 3, the user is warned
                        // and the method calls itself. The current cell is still BATCHNO or
                        // EXDATE, so the same popup reopens; cancelling it ends the chain without
                        // changing the row.
                        double jum = (-1) * MyConvert.ToDouble(dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value);

                        if (jum > stoke)
                        {
                            MessageBox.Show("Stok Batchno dan Expiredate kurang dari jumlah yg di keluarkan", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            GridPenyesuaianDoubleKlik();
                        }
                        else
                        {
                            // A batch with enough stock fills EXDATE, BATCHNO and STOCKED
                            // together.
                            dgvPenyesuaian["EXDATE", dgvPenyesuaian.CurrentRow.Index].Value = expd;
                            dgvPenyesuaian["BATCHNO", dgvPenyesuaian.CurrentRow.Index].Value = batc;
                            dgvPenyesuaian["STOCKED", dgvPenyesuaian.CurrentRow.Index].Value = stoke;
                        }
                    }
                }
            }

            #endregion

        }

        /// <summary>
        /// Double-click and Enter both lead to the same column-driven lookup.
        /// </summary>
        private void dgvPenyesuaian_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridPenyesuaianDoubleKlik();
        }

        private void dgvPenyesuaian_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GridPenyesuaianDoubleKlik();
                // SuppressKeyPress keeps Enter from also moving the grid to the next row.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Shows JUMLAH, HARGA and TOTAL on existing rows with MyFunction.FormatCurr(), leaving the
        /// new-row placeholder alone. A null value, or one that does not parse as a double, is
        /// displayed as 0 in that format. Only the display changes, not the cell value.
        /// </summary>
        private void dgvPenyesuaian_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The outer catch swallows errors such as one of the three columns being absent, and
            // the cell then keeps its default formatting.
            try
            {
                if (e.ColumnIndex == dgvPenyesuaian.Columns["JUMLAH"].Index && e.RowIndex != dgvPenyesuaian.NewRowIndex
                    || e.ColumnIndex == dgvPenyesuaian.Columns["HARGA"].Index && e.RowIndex != dgvPenyesuaian.NewRowIndex
                    || e.ColumnIndex == dgvPenyesuaian.Columns["TOTAL"].Index && e.RowIndex != dgvPenyesuaian.NewRowIndex
                    )
                {
                    try
                    {
                        double nilai = double.Parse(e.Value.ToString());
                        e.Value = nilai.ToString(MyFunction.FormatCurr());
                    }
                    catch
                    {
                        double nilai = 0;
                        e.Value = nilai.ToString(MyFunction.FormatCurr());
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the current row's derived values in step after an edit. It reads
        /// dgvPenyesuaian.CurrentRow rather than e.RowIndex. Any exception, such as a missing
        /// column or an empty ID cell, is swallowed, so the recalculation just stops.
        /// </summary>
        private void dgvPenyesuaian_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // For 51 the quantity is the physical count minus the program stock: STOCKFISIK 8
                // with STOCKPROGRAM 10 gives JUMLAH -2. Writing JUMLAH raises this handler again
                // for the JUMLAH column, which then prices the row below.
                if (KelompokPersediaan == 51)
                {
                    if (e.ColumnIndex == dgvPenyesuaian.Columns["STOCKFISIK"].Index)
                    {
                        double stfis = MyConvert.ToDouble(dgvPenyesuaian["STOCKFISIK", dgvPenyesuaian.CurrentRow.Index].Value);
                        double stpro = MyConvert.ToDouble(dgvPenyesuaian["STOCKPROGRAM", dgvPenyesuaian.CurrentRow.Index].Value);
                        double jum = MyConvert.ToDouble(dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value);
                        jum = stfis - stpro;
                        dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value = jum;
                    }
                }


                // An absent column leaves its index at -1, so the comparison below is not met by
                // any data column and that branch is skipped.
                int colJumlah = -1;
                if (dgvPenyesuaian.Columns["JUMLAH"] != null)
                {
                    colJumlah = dgvPenyesuaian.Columns["JUMLAH"].Index;
                }
                int colHarga = -1;
                if (dgvPenyesuaian.Columns["HARGA"] != null)
                {
                    colHarga = dgvPenyesuaian.Columns["HARGA"].Index;
                }

                if (e.ColumnIndex == colJumlah)
                {
                    // Only 5 and 51 recompute on a quantity change. A negative quantity reprices
                    // HARGA from GetHargaPokok for the absolute base quantity, e.g. JUMLAH -3 with
                    // multiplier 6 asks for 18, while a positive quantity keeps the typed HARGA.
                    // TOTAL is then JUMLAH times HARGA, so outgoing rows get a negative total.
                    if (KelompokPersediaan == 5 || KelompokPersediaan == 51)
                    {
                        object jumlahValue = dgvPenyesuaian.CurrentRow?.Cells["JUMLAH"]?.Value;
                        if (jumlahValue != null && jumlahValue != DBNull.Value)
                        {
                            double jumlah = MyConvert.ToDouble(jumlahValue);
                            if (jumlah < 0)
                            {
                                //***********GENERATE TIME STYLE YYYY-MM-DD 
                                string tanggal = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                                double hargapokok = Persediaan.GetHargaPokok(dgvPenyesuaian["IDBARANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString(), dgvPenyesuaian["IDGUDANG", dgvPenyesuaian.CurrentRow.Index].Value.ToString(), Math.Abs(MyConvert.ToDouble(dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value.ToString()) * MyConvert.ToDouble(dgvPenyesuaian["QTYSATUANPENGALI", dgvPenyesuaian.CurrentRow.Index].Value.ToString())), tanggal);
                                // Writing HARGA raises this handler again for the HARGA column,
                                // which recomputes TOTAL too.
                                dgvPenyesuaian["HARGA", dgvPenyesuaian.CurrentRow.Index].Value = hargapokok;
                            }
                            dgvPenyesuaian["TOTAL", dgvPenyesuaian.CurrentRow.Index].Value = MyConvert.ToDouble(dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value) *
                                                                                                MyConvert.ToDouble(dgvPenyesuaian["HARGA", dgvPenyesuaian.CurrentRow.Index].Value);
                        }
                    }
                }

                // Every kind recomputes TOTAL when HARGA changes, e.g. JUMLAH 4 and HARGA 2500
                // give 10000.
                if (e.ColumnIndex == colHarga)
                {
                    dgvPenyesuaian["TOTAL", dgvPenyesuaian.CurrentRow.Index].Value = MyConvert.ToDouble(dgvPenyesuaian["JUMLAH", dgvPenyesuaian.CurrentRow.Index].Value) *
                                                                                        MyConvert.ToDouble(dgvPenyesuaian["HARGA", dgvPenyesuaian.CurrentRow.Index].Value);
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Each activation shows this form's title in the main form's lbInfo label and puts focus
        /// in txtItemScan with the caret at the start.
        /// </summary>
        private void frmPenyesuaianPersediaan_Activated(object sender, EventArgs e)
        {
            frm.MainForm.lbInfo.Text = this.Text;
            txtItemScan.Focus();
            txtItemScan.SelectionStart = 0;
        }
        
        #endregion

        private void imBtnAkuntansi_Click(object sender, EventArgs e)
        {

        }

        private void imBtnUangMuka_Click(object sender, EventArgs e)
        {

        }
        
        private void imBtnBiaya_Click(object sender, EventArgs e)
        {

        }

        private void imBtnItem_Click(object sender, EventArgs e)
        {

        }

        private void imBtnBiaya_Click_1(object sender, EventArgs e)
        {
            // Switches MultiPanel1 to pgBiayaPerakitan and marks imBtnBiaya as the active button
            // with a white background, giving imBtnItem the colour from HexStringToColor.
            MultiPanel1.SelectedPage = pgBiayaPerakitan;
            imBtnItem.BackColor = MyFunction.HexStringToColor("#eeeeee");
            imBtnBiaya.BackColor = Color.White;
        }

        private void imBtnItem_Click_1(object sender, EventArgs e)
        {
            // Mirrors the handler above: shows pgItemPenyesuaian and swaps the two button colours.
            MultiPanel1.SelectedPage = pgItemPenyesuaian;
            imBtnItem.BackColor = Color.White;
            imBtnBiaya.BackColor = MyFunction.HexStringToColor("#eeeeee");
        }
    }
}
