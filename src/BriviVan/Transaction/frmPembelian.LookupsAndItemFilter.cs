/*
 * Handles the purchase form's pop-up lookups, selling-price editing, discount-column switching and
 * bulk loading of items into the item grid. Each picker dialog is shown modally, and its result is
 * read afterwards from static fields such as frmDataPopUp.resultKey or the frmFilterPersediaan
 * filter values. The chosen key goes into a control's Tag and the readable text into its Text, and
 * later queries read those Tags. Item data comes back as JSON, either from
 * Persediaan.CariPersediaan or from the "getmultiquery" service. It is parsed into dtPembelianInv
 * and dtPembelianUomMulti before buatBarisBaru(0) runs. Discount changes rewrite each row's TOTAL
 * and then call HitungTotal for the form totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can be placed between quotes in a concatenated
        /// SQL string, e.g. O'Neil becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Opens the change-selling-price dialog for the current row of whichever tab is active,
        /// the item grid or the cost grid. If the user confirms on the item tab, it reloads that
        /// row's prices from the inventory table.
        /// </summary>
        private void SettingHargaJual()
        {
            string idbarang = "";
            string idsatuanpengali = "";
            double qtysatuanpengali = 1;
            double harga = 0;
            double hargajual = 0;
            // Row 0 is the fallback when the grid has no current row, so the first row is used in
            // that case.
            int selectedRow = 0;
            try
            {
                if (tabControl1.SelectedTab == tpItem)
                {
                    if (dgvItemPembelian.CurrentRow != null)
                        selectedRow = dgvItemPembelian.CurrentRow.Index;
                }
                else if (tabControl1.SelectedTab == tpBiaya)
                {
                    if (dgvBiayaPembelian.CurrentRow != null)
                        selectedRow = dgvBiayaPembelian.CurrentRow.Index;
                }
            }
            catch
            {
                // Any failure while reading the current row also falls back to the first row
                // rather than stopping the price edit.
                selectedRow = 0;
            }

            if (tabControl1.SelectedTab == tpItem)
            {
                // An empty grid, or a row with no item code, ends the method before any dialog
                // opens.
                if (dgvItemPembelian.Rows.Count <= 0)
                    return;
                if (dgvItemPembelian.Rows[selectedRow].Cells["KODEBARANG"].Value == null)
                    return;

                idbarang = dgvItemPembelian.Rows[selectedRow].Cells["IDBARANG"].Value.ToString();
                idsatuanpengali = dgvItemPembelian.Rows[selectedRow].Cells["IDSATUANPENGALI"].Value.ToString();
                // The unit multiplier, price and selling price are read only on the item tab. On
                // the cost tab they keep their defaults of 1, 0 and 0 when passed to the dialog.
                qtysatuanpengali = MyConvert.ToDouble(dgvItemPembelian.Rows[selectedRow].Cells["QTYSATUANPENGALI"].Value);
                harga = MyConvert.ToDouble(dgvItemPembelian.Rows[selectedRow].Cells["HARGA"].Value);
                hargajual = MyConvert.ToDouble(dgvItemPembelian.Rows[selectedRow].Cells["HARGAJUAL"].Value);
            }
            else if (tabControl1.SelectedTab == tpBiaya)
            {
                if (dgvBiayaPembelian.Rows.Count <= 0)
                    return;
                if (dgvBiayaPembelian.Rows[selectedRow].Cells["KODE"].Value == null)
                    return;

                // For a cost row only the item key is taken, so the dialog gets quantity
                // multiplier 1 and zero prices.
                idbarang = dgvBiayaPembelian.Rows[selectedRow].Cells["IDBARANG"].Value.ToString();
            }

            // A fresh dialog instance is stored on frm each time, and its DialogResult is read
            // after RunRubahHargaJual returns.
            frm.RubahHargaJual = new Data_Master.frmRubahHargaJual();
            frm.RubahHargaJual.RunRubahHargaJual(idbarang, qtysatuanpengali,
                harga,
                hargajual);
            // Only a Yes result on the item tab causes the grid prices to be reloaded.
            if (frm.RubahHargaJual.DialogResult == System.Windows.Forms.DialogResult.Yes && tabControl1.SelectedTab == tpItem)
            {
                // Reads the saved prices back from inventory by item key. Each returned row writes
                // into the same grid row, so the last one wins if there are several.
                System.Data.DataTable dtTemp = FirebirdAccess.GetDataTable("select hargajual, hargabeli from inventory where noindex = '" + EscapeSqlLiteral(idbarang) + "'");
                foreach (System.Data.DataRow rowTemp in dtTemp.Rows)
                {
                    dgvItemPembelian.Rows[selectedRow].Cells["HARGAJUAL"].Value = MyConvert.ToDouble(rowTemp["HARGAJUAL"]);
                    // Purchase price is copied only when the row's unit multiplier is exactly 1.
                    // Rows entered in another unit keep their own HARGA, and only HARGAJUAL is
                    // refreshed.
                    if (qtysatuanpengali == 1)
                        dgvItemPembelian.Rows[selectedRow].Cells["HARGA"].Value = MyConvert.ToDouble(rowTemp["HARGABELI"]);
                }
            }
        }

        private void settingHargaJualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingHargaJual();
        }


        #region dgvItemPembelian

        private void dgvItemPembelian_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvItemPembelian_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvItemPembelian_ColumnStateChanged(object sender, DataGridViewColumnStateChangedEventArgs e)
        {
        }

        private void dgvItemPembelian_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
        }

        private void dgvItemPembelian_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }


        private void dgvItemPembelian_CurrentCellChanged(object sender, EventArgs e)
        {
        }


        private void dgvItemPembelian_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvItemPembelian_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void dgvItemPembelian_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
        }



        #endregion


        /// <summary>
        /// Entering the percent-discount box recomputes the form totals first, so the figures shown
        /// are current before the user edits.
        /// </summary>
        private void txtDiskonPersen_Enter(object sender, EventArgs e)
        {
            HitungTotal();
        }

        private void btnGudang_Click(object sender, EventArgs e)
        {
            // The warehouse picker does nothing unless the multi-warehouse feature is on.
            if (!Fitur.MultiGudang)
                return;

            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog(this);

            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The warehouse key goes into Tag and its code, looked up from GUDANG by NOINDEX,
                // into Text. Later queries and CariPersediaan calls read txtGudang.Tag.
                txtGudang.Tag = Data_Master.frmDataPopUp.resultKey;
                txtGudang.Text = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", Data_Master.frmDataPopUp.resultKey);

                // Copies the chosen warehouse into every row except the last one, because the loop
                // stops at Rows.Count - 1.
                for (int i = 0; i < dgvItemPembelian.Rows.Count - 1; i++)
                {
                    dgvItemPembelian["IDGUDANG", i].Value = txtGudang.Tag.ToString();
                    dgvItemPembelian["GUDANG", i].Value = txtGudang.Text;
                }
            }
        }

        private void UpdateDataDept()
        {
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            // Unlike the warehouse picker, this dialog has no feature guard and is shown without
            // an owner window.
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The department name is looked up from DEPARTMENT by deptid for display, and the
                // raw key is kept in Tag.
                txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "deptid", Data_Master.frmDataPopUp.resultKey);
                txtDept.Tag = Data_Master.frmDataPopUp.resultKey;

                UpdateDataDept();
            }
        }

        /// <summary>
        /// Switches between percent and amount discount columns and recomputes every row's TOTAL
        /// with the matching formula, then refreshes form totals. All of this happens only when the
        /// Pembelian_TampilkanDiskon setup flag is on. Any exception is swallowed, so a failure
        /// part way can leave some rows recomputed and others not.
        /// </summary>
        private void cbDiskonDalam_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                {
                    // Checked shows the percent column DISKON, unchecked shows the amount column
                    // DISKON_CURRENCY. Exactly one of them is visible afterwards.
                    if (cbDiskonDalam.Checked)
                    {
                        dgvItemPembelian.Columns["DISKON"].Visible = true;

                        dgvItemPembelian.Columns["DISKON_CURRENCY"].Visible = false;
                    }
                    else
                    {
                        dgvItemPembelian.Columns["DISKON"].Visible = false;

                        dgvItemPembelian.Columns["DISKON_CURRENCY"].Visible = true;
                    }

                    // Stops at Rows.Count - 1, so the last grid row is not recomputed.
                    for (int i = 0; i < dgvItemPembelian.Rows.Count - 1; i++)
                    {

                        // With multi-discount on, the formula is chosen by the
                        // Pembelian_DiskonDalam setup value, not by the checkbox. In
                        // single-discount mode below, the checkbox decides.
                        if (MFitur._UseMultiDiskon)
                        {
                            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                {
                                    // Percent mode with three discounts: each percentage is taken
                                    // from the gross QTY*HARGA and the results are summed, not
                                    // compounded. Example: QTY 2, HARGA 100, DISKON 10, DISKON2 5,
                                    // DISKON3 0 gives 200 - (20 + 10 + 0) = 170.
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)
                                            - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", i].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)) +
                                            (MyConvert.ToDouble(dgvItemPembelian["DISKON2", i].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)) +
                                            (MyConvert.ToDouble(dgvItemPembelian["DISKON3", i].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)));
                                    else
                                        dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)
                                            - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", i].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)) +
                                            (MyConvert.ToDouble(dgvItemPembelian["DISKON2", i].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)) +
                                            (MyConvert.ToDouble(dgvItemPembelian["DISKON3", i].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)));
                                }
                                else
                                {
                                    // Amount mode with Pembelian_DiskonPer 0 treats each of the
                                    // three amounts as per unit and multiplies by QTY. Example:
                                    // QTY 2, HARGA 100, amounts 5, 3, 0 gives 200 - (10 + 6 + 0) =
                                    // 184. Otherwise only DISKON_CURRENCY is subtracted, once per
                                    // row: 200 - 5 = 195.
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)
                                            - ((MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value)) +
                                            (MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY2", i].Value) * MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value)) +
                                            (MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY3", i].Value) * MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value)));
                                    else
                                        dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)
                                            - (MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", i].Value));
                                }
                            else
                                dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value);
                        }
                        else
                        {
                            // Single-discount mode uses only DISKON or DISKON_CURRENCY and ignores
                            // the second and third discount columns.
                            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                if (cbDiskonDalam.Checked)
                                {
                                    // Percent of the gross line amount. Example: QTY 2, HARGA 100,
                                    // DISKON 10 gives 200 - 20 = 180.
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)
                                            - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", i].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)));
                                    else
                                        dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)
                                            - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", i].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)));
                                }
                                else
                                {
                                    // With Pembelian_DiskonPer 0 the amount is per unit, so QTY 2,
                                    // HARGA 100, DISKON_CURRENCY 5 gives 190. Otherwise it is a
                                    // per-row amount, giving 195.
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)
                                            - (MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value));
                                    else
                                        dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value)
                                            - (MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", i].Value));
                                }
                            else
                                dgvItemPembelian["TOTAL", i].Value = MyConvert.ToDouble(dgvItemPembelian["QTY", i].Value) * MyConvert.ToDouble(dgvItemPembelian["HARGA", i].Value);
                        }
                    }

                    // Row totals must be rewritten before HitungTotal so the form totals use the
                    // new discount basis.
                    HitungTotal();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Index 0 sets the grid up for inventory items and index 1 for accounts. Any other index
        /// leaves the columns as they are.
        /// </summary>
        private void cbTipe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTipe.SelectedIndex == 0)
            {
                dgvItemPembelian.Columns["KODEBARANG"].HeaderText = "Kode Barang";
                dgvItemPembelian.Columns["NAMABARANG"].HeaderText = "Nama Barang";

                dgvItemPembelian.Columns["SATUAN"].Visible = true;
                // Batch and expiry columns follow the UseExDate feature flag in item mode.
                if (Fitur.UseExDate)
                {
                    dgvItemPembelian.Columns["BATCHNO"].Visible = true;
                    dgvItemPembelian.Columns["EXDATE"].Visible = true;
                }
                else
                {
                    dgvItemPembelian.Columns["BATCHNO"].Visible = false;
                    dgvItemPembelian.Columns["EXDATE"].Visible = false;
                }

                // The selling-price column is shown only if the Pembelian_TampilkanHargaJual setup
                // flag is set.
                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanHargaJual"))
                    dgvItemPembelian.Columns["HARGAJUAL"].Visible = true;
                else
                    dgvItemPembelian.Columns["HARGAJUAL"].Visible = false;
            }
            else if (cbTipe.SelectedIndex == 1)
            {
                // Account mode relabels the code and name columns and hides unit, batch, expiry
                // and selling-price columns whatever the setup flags say.
                dgvItemPembelian.Columns["KODEBARANG"].HeaderText = "Kode Akun";
                dgvItemPembelian.Columns["NAMABARANG"].HeaderText = "Nama Akun";

                dgvItemPembelian.Columns["SATUAN"].Visible = false;
                dgvItemPembelian.Columns["BATCHNO"].Visible = false;
                dgvItemPembelian.Columns["EXDATE"].Visible = false;
                dgvItemPembelian.Columns["HARGAJUAL"].Visible = false;
            }
        }

        /// <summary>
        /// Opens the transaction history for the supplier key in txtSupplier.Tag. Errors are
        /// swallowed, so a failure shows nothing.
        /// </summary>
        private void lbHistorySupplier_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frm.HistoryTransaksi = null;

                // If MyFunction.AssignedForm returns an open history form, it is brought forward
                // rather than rerun. In that case it keeps whatever supplier it was opened with.
                if ((frm.HistoryTransaksi = (frmHistoriTransaksi)MyFunction.AssignedForm(typeof(frmHistoriTransaksi))) == null)
                {
                    frm.HistoryTransaksi = new frmHistoriTransaksi();
                    frm.HistoryTransaksi.MdiParent = frm.MainForm;
                    frm.HistoryTransaksi.WindowState = FormWindowState.Maximized;
                    frm.HistoryTransaksi.RunHistoryTransaksi(MyConvert.ToStr(txtSupplier.Tag));
                }
                else
                {
                    frm.HistoryTransaksi.Activate();
                }
            }
            catch { }
        }

        /// <summary>
        /// Asks the filter dialog for criteria, builds a WHERE clause over INVENTORY, and for every
        /// matching item runs the same CariPersediaan lookup used for a scanned code. Matches are
        /// added to the grid until a lookup needs the user or fails.
        /// </summary>
        private void btnFilterBarang_Click(object sender, EventArgs e)
        {
            // A supplier key is required before the filter dialog opens, and the dialog is given
            // that supplier.
            if (MyConvert.ToStr(txtSupplier.Tag) == "")
            {
                MessageBox.Show("Supplier Belum Di Isi.");
                txtSupplier.Focus();
                return;
            }


            frm.FilterPersediaan = new Data_Filter.frmFilterPersediaan();
            // txtGudang.Tag must already hold a warehouse key here, since ToString is called on it
            // directly.
            frm.FilterPersediaan.runFilterPersediaan(txtSupplier.Tag.ToString(), txtGudang.Tag.ToString());
            frm.FilterPersediaan.ShowDialog();

            if (frm.FilterPersediaan.DialogResult == DialogResult.OK)
            {

                // Every criterion below appends a fragment that starts with " AND ". A value of
                // -1, or 0 for the status and type choices, adds nothing.
                filterPersediaan = "";

                if (Data_Filter.frmFilterPersediaan.IDKelompok == "-1")
                {
                    filterPersediaan = filterPersediaan + "";
                }
                else
                {
                    filterPersediaan = filterPersediaan + " AND INVENTORY.KELOMPOK = '" + EscapeSqlLiteral(Data_Filter.frmFilterPersediaan.IDKelompok) + "'";
                }

                if (Data_Filter.frmFilterPersediaan.IDGudang == "-1")
                {
                    // With no warehouse chosen, Variables.DefaultGudang is refreshed from
                    // SetupApp.ini. This has to happen before the StokLimit check below, which
                    // reads DefaultGudang. With a warehouse chosen, DefaultGudang keeps its
                    // earlier value.
                    var UnitConfig = new IniFile(Variables.appPath + "\\SetupApp.ini");
                    filterPersediaan = filterPersediaan;
                    Variables.DefaultGudang = UnitConfig.IniReadValue("SETUPUMUM", "Setting_GudangDefault");
                }
                else
                {
                    filterPersediaan = filterPersediaan + " AND STOCKPERGUDANG.GUDANG = '" + EscapeSqlLiteral(Data_Filter.frmFilterPersediaan.IDGudang) + "'";
                }

                if (Data_Filter.frmFilterPersediaan.IDSupplier != "-1")
                {
                    filterPersediaan = filterPersediaan + " AND INVENTORY.SUPPLIERUTAMA = '" + EscapeSqlLiteral(Data_Filter.frmFilterPersediaan.IDSupplier) + "' ";
                }

                if (Data_Filter.frmFilterPersediaan.IDMerek != "-1")
                {
                    filterPersediaan = filterPersediaan + " AND INVENTORY.IDMEREK = '" + EscapeSqlLiteral(Data_Filter.frmFilterPersediaan.IDMerek) + "' ";
                }

                // Low-stock filter: keeps items whose minimum stock (null counted as 0) is at
                // least the summed stock in the default warehouse.
                if (Data_Filter.frmFilterPersediaan.StokLimit == 1)
                {
                    filterPersediaan = filterPersediaan + " AND COALESCE(INVENTORY.STOCKMINIMUM, 0) >= (SELECT SUM(STOCK) FROM STOCKPERGUDANG" +
                                                                        " WHERE KODEBARANG = INVENTORY.NOINDEX AND GUDANG = '" + EscapeSqlLiteral(Variables.DefaultGudang) + "') ";
                }

                if (Data_Filter.frmFilterPersediaan.IDLokasi == "-1")
                {
                    filterPersediaan = filterPersediaan + "";
                }
                else
                {
                    filterPersediaan = filterPersediaan + " AND INVENTORY.LOCATION = '" + EscapeSqlLiteral(Data_Filter.frmFilterPersediaan.IDLokasi) + "'";
                }

                // isAktive 1 limits to active items, 2 to inactive ones, and 0 applies no status
                // filter.
                if (Data_Filter.frmFilterPersediaan.isAktive == 0)
                {
                    filterPersediaan = filterPersediaan + "";
                }
                else if (Data_Filter.frmFilterPersediaan.isAktive == 1)
                {
                    filterPersediaan = filterPersediaan + " AND INVENTORY.ISACTIVE = 1";
                }
                else if (Data_Filter.frmFilterPersediaan.isAktive == 2)
                {
                    filterPersediaan = filterPersediaan + " AND INVENTORY.ISACTIVE = 0";
                }

                // Tipe 1 limits to stock items, 2 to service items, and 0 applies no type filter.
                if (Data_Filter.frmFilterPersediaan.Tipe == 0)
                {
                    filterPersediaan = filterPersediaan + "";
                }
                else if (Data_Filter.frmFilterPersediaan.Tipe == 1)
                {
                    filterPersediaan = filterPersediaan + " AND INVENTORY.ISPERSEDIAAN = 1";
                }
                else if (Data_Filter.frmFilterPersediaan.Tipe == 2)
                {
                    filterPersediaan = filterPersediaan + " AND INVENTORY.ISJASA = 1";
                }

                // Removes the leading " AND " (5 characters) so the string can follow WHERE.
                // Example: " AND INVENTORY.KELOMPOK = 'K1' AND INVENTORY.ISACTIVE = 1" becomes
                // "INVENTORY.KELOMPOK = 'K1' AND INVENTORY.ISACTIVE = 1".
                if (filterPersediaan != "")
                    filterPersediaan = filterPersediaan.Remove(0, 5);

                // When no criterion was chosen no query runs at all, rather than loading the whole
                // inventory.
                if (filterPersediaan != "")
                {
                    try
                    {
                        // The LEFT OUTER JOIN gives one row per stock record. DISTINCT keeps an
                        // item stocked in several warehouses to a single row.
                        String sql = @"SELECT DISTINCT INVENTORY.NOINDEX, INVENTORY.KODE, INVENTORY.NAMA from inventory LEFT OUTER JOIN STOCKPERGUDANG ON STOCKPERGUDANG.KODEBARANG = INVENTORY.NOINDEX" +
                                        " WHERE " + filterPersediaan +
                                        " ORDER BY INVENTORY.NAMA ";

                        // Any error from here to the end of the loop is swallowed, so items
                        // already added stay in the grid and the rest are skipped silently.
                        System.Data.DataTable dtTemp = FirebirdAccess.GetDataTable(sql);

                        foreach (System.Data.DataRow row in dtTemp.Rows)
                        {
                            // Each match is pushed through txtItemScan and txtQTY as if typed,
                            // with quantity reset to 0, so the shared lookup and row-building path
                            // can be reused.
                            txtItemScan.Text = row["kode"].ToString();
                            txtQTY.Text = "0";

                            // The reply is JSON with status, message and data; data.tipe tells
                            // whether data.item is a list of candidates or one item's details.
                            string myRet = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), txtItemScan.Text);
                            JObject json = JObject.Parse(myRet);

                            int statusCode = MyConvert.ToInt32(json["status"]);
                            // Status 1 shows the service message and returns, so the remaining
                            // filtered items are not processed.
                            if (statusCode == 1)
                            {
                                string pesanErrorNya = MyConvert.ToStr(json["message"]);
                                MessageBox.Show(pesanErrorNya, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            string tipeNya = json["data"]["tipe"].ToString();
                            switch (tipeNya)
                            {
                                // A list reply means the code matched several entries, and the
                                // user picks one in a pop-up loaded with that list.
                                case "daftar":
                                    var dtTempData = mjson.toDataTable(json["data"]["item"].ToString());
                                    frm.PopUpPersediaan = new BriviVan.Data_Master.frmPopUpPersediaan();
                                    frm.PopUpPersediaan.RunDataPersediaan(txtGudang.Tag.ToString(), dtTempData);
                                    // An empty pick list warns and returns, ending the whole loop.
                                    if (frm.PopUpPersediaan.dataGridView1.Rows.Count <= 0)
                                    {
                                        MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        return;
                                    }

                                    frm.PopUpPersediaan.ShowDialog();
                                    // After a pick, the chosen warehouse is stored in
                                    // noindexGudangPersediaan and the chosen code is looked up
                                    // again for its details. The method then returns, so
                                    // buatBarisBaru is not called for this pick and later items
                                    // are not processed.
                                    if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                                    {
                                        noindexGudangPersediaan = Data_Master.frmPopUpPersediaan.gudang;
                                        txtItemScan.Text = Data_Master.frmPopUpPersediaan.kode;

                                        string myRetPop = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), txtItemScan.Text);
                                        JObject jsonPop = JObject.Parse(myRetPop);

                                        int statusCodePop = MyConvert.ToInt32(jsonPop["status"]);
                                        if (statusCodePop == 1)
                                        {
                                            string pesanErrorNyaPop = MyConvert.ToStr(jsonPop["message"]);
                                            MessageBox.Show(pesanErrorNyaPop, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        else
                                        {
                                            string tipeNyaPop = jsonPop["data"]["tipe"].ToString();
                                            switch (tipeNyaPop)
                                            {
                                                case "rincian":

                                                    dtPembelianInv = mjson.toDataTable(jsonPop["data"]["item"]["detail_barang"].ToString());
                                                    dtPembelianUomMulti = mjson.toDataTable(jsonPop["data"]["item"]["multi_satuan"].ToString());

                                                    break;
                                            }
                                        }

                                        txtQTY.Focus();
                                        return;
                                    }
                                    // Cancelling the pick list falls through to buatBarisBaru(0)
                                    // with whatever dtPembelianInv and dtPembelianUomMulti held
                                    // before, and the loop continues.
                                    break;

                                // A detail reply fills the item table from detail_barang and the
                                // unit table from multi_satuan, then goes on to add the row and
                                // continue with the next item.
                                case "rincian":

                                    dtPembelianInv = mjson.toDataTable(json["data"]["item"]["detail_barang"].ToString());
                                    dtPembelianUomMulti = mjson.toDataTable(json["data"]["item"]["multi_satuan"].ToString());

                                    txtQTY.Focus();
                                    break;

                                // Any other reply type offers to create the item. Every path from
                                // here returns, so the loop stops.
                                default:

                                    if (MessageBox.Show("Barang tidak ditemukan !!" + "\n\r" + "Buat Barang Baru??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        frm.DataPersediaan = new BriviVan.Data_Master.frmDataPersediaan();
                                        // The new-item form is opened with "-1", and only a Yes
                                        // result triggers a fresh lookup of the same code.
                                        frm.DataPersediaan.Run(false, "-1");

                                        if (frm.DataPersediaan.DialogResult == DialogResult.Yes)
                                        {
                                            string myRetNew = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), txtItemScan.Text);
                                            JObject jsonNew = JObject.Parse(myRetNew);

                                            int statusCodeNew = MyConvert.ToInt32(jsonNew["status"]);
                                            if (statusCodeNew == 1)
                                            {
                                                string pesanErrorNyaNew = MyConvert.ToStr(jsonNew["message"]);
                                                MessageBox.Show(pesanErrorNyaNew, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                            else
                                            {
                                                string tipeNyaNew = jsonNew["data"]["tipe"].ToString();
                                                switch (tipeNyaNew)
                                                {
                                                    case "rincian":

                                                        dtPembelianInv = mjson.toDataTable(jsonNew["data"]["item"]["detail_barang"].ToString());
                                                        dtPembelianUomMulti = mjson.toDataTable(jsonNew["data"]["item"]["multi_satuan"].ToString());

                                                        break;
                                                }
                                            }

                                            txtQTY.Focus();
                                            return;
                                        }

                                        return;
                                    }

                                    return;
                            }

                            // Reached only from the detail case or a cancelled pick list, after
                            // the two item tables are loaded for this item.
                            buatBarisBaru(0);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Picks a sub-supplier limited to the current supplier, shows its name, and can replace
        /// the grid contents with every active item for that supplier and sub-supplier pair.
        /// </summary>
        private void btnSubSupplier_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataSalesmanBeli(MyConvert.ToStr(txtSupplier.Tag));
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtSubSupplier.Tag = Data_Master.frmDataPopUp.resultKey;
                // The display name is read from salesman_beli by the chosen key, and the key stays
                // in Tag for the queries below.
                txtSubSupplier.Text = FirebirdAccess.GetFieldResult("select nama from salesman_beli where noindex = '" + EscapeSqlLiteral(Data_Master.frmDataPopUp.resultKey) + "'", "nama");

                // The sub-supplier name overwrites any note already typed in txtKeterangan.
                txtKeterangan.Text = txtSubSupplier.Text;

                // Without the load-per-supplier option, only the selection is recorded and the
                // grid is left alone.
                if (!ckLoadBarangPerSupplier.Checked)
                    return;

                try
                {
                    // The grid is cleared before the service call, so a failed call leaves it
                    // empty.
                    dgvItemPembelian.Rows.Clear();
                    // Two queries are sent together, keyed sqlinv and sqluommulti, and the reply
                    // carries each result under the same key. The inner joins on group, unit,
                    // warehouse, department and stock in the warehouse from txtGudang.Tag drop any
                    // item missing one of those records. The unit query is not limited to active
                    // items.
                    var lookUp2 = new { sqlinv = "select inv.noindex, inv.kode, inv.nama, inv.kelompok as idkelompok, invg.nama as nama_kelompok, invg.isnonpoin, inv.kelompok2 as idkelompok2, invg2.nama as nama_kelompok2, inv.koderakitan as idrakitan, inv.supplierutama as idsuplierutama, coalesce(suput.nama, '') as nama_suplier_utama, inv.idsalesman_beli, coalesce(sb.nama, '') as nama_salesman_beli, " +
                           "inv.idmerek, coalesce(invb.nama, '') as nama_merek, inv.satuan as idsatuan, uom.kode as kode_satuan, inv.gudang AS IDGUDANG, coalesce(g.kodegudang, '') as kode_gudang, coalesce(g.namagudang, '') as nama_gudang, " +
                           "inv.location as idlokasi, coalesce(invlok.namalokasi, '') as nama_lokasi, inv.matauang as idmatauang, coalesce(curr.currencyname, '') as nama_mata_uang, inv.deptid as iddept, coalesce(d.deptname, '') as nama_dept, spg.stock as stok, " +
                           "inv.stockminimum as stok_minimum, inv.isactive, inv.ispersediaan, inv.isjasa, inv.israkitan, inv.isserial, inv.iskonsinyasi, " +
                           "inv.akunpersediaan as akun_persediaan, accPersediaan.acc_name as nama_akun_persediaan, inv.akunpendapatan as akun_pendapatan, accPendapatan.acc_name as nama_akun_pendapatan, inv.akunhpp as akun_hpp, " +
                           "accHPP.acc_name as nama_akun_hpp, inv.akunpembelian as akun_pembelian, accPembelian.acc_name as nama_akun_pembelian, inv.akunreturpembelian as akun_retur_pembelian, " +
                           "accReturPembelian.acc_name as nama_akun_retur_pembelian, inv.akunreturpenjualan as akun_retur_penjualan, accReturPenjualan.acc_name as nama_akun_retur_penjualan, inv.akunbeban as akun_beban, " +
                           "accBeban.acc_name as nama_akun_beban, inv.akunkonsinyasi as akun_konsinyasi, accKonsi.acc_name as nama_akun_konsinyasi, inv.pajakpenjualan as idpajakpenjualan, pajakjual.kodepajak as kode_pajak_penjualan, " +
                           "pajakjual.pajak as persen_pajak_jual, inv.pajakpembelian as idpajakpembelian, pajakbeli.kodepajak as kode_pajak_pembelian, pajakbeli.pajak as persen_pajak_beli, inv.idservice, h_service.kode as kode_service, " +
                           "h_service.persenservice as persen_service, inv.isexdate, inv.persen_hj, inv.metodehpp, inv.ISHARGAJUALPERSEN, inv.HARGAJUALBERDASAR as harga_jual_berdasar, inv.hargabeli as harga_beli, inv.hargapokok as harga_pokok, " +
                           "inv.hargajual as harga_jual, inv.hargamaster as harga_master, inv.hargabelimaster as harga_beli_master, inv.ishppsamadenganhargajual, inv.infolain_1, inv.infolain_2, inv.infolain_3, inv.infolain_4, inv.infolain_5, " +
                           "coalesce(inv.keterangan, '') as keterangan, coalesce(ISIMAGEEXISTS, 0) as ISIMAGEEXISTS from inventory inv " +
                           "inner join inventory_group invg on inv.kelompok = invg.noindex " +
                           "left outer join inventory_group2 invg2 on inv.kelompok2 = invg2.noindex " +
                           "left outer join cards suput on inv.supplierutama = suput.noindex " +
                           "left outer join invbrand invb on inv.idmerek = invb.noindex " +
                           "inner join uom on inv.satuan = uom.noindex " +
                           "left outer join inv_location invl on inv.location = invl.noindex " +
                           "inner join gudang g on inv.gudang = g.noindex " +
                           "left outer join currency curr on inv.matauang = curr.noindex " +
                           "inner join department d on inv.deptid = d.deptid " +
                           "left outer join inv_location invlok on inv.location = invlok.noindex " +
                           "left outer join acc accPersediaan on inv.akunPersediaan = accPersediaan.acc_code " +
                           "left outer join acc accPendapatan on inv.akunpendapatan = accPendapatan.acc_code " +
                           "left outer join acc accHPP on inv.akunhpp = accHPP.acc_code " +
                           "left outer join acc accPembelian on inv.akunpembelian = accPembelian.acc_code " +
                           "left outer join acc accReturPembelian on inv.akunreturpembelian = accReturPembelian.acc_code " +
                           "left outer join acc accReturPenjualan on inv.akunreturpenjualan = accReturPenjualan.acc_code " +
                           "left outer join acc accBeban on inv.akunbeban = accBeban.acc_code " +
                           "left outer join acc accKonsi on inv.akunkonsinyasi = accKonsi.acc_code " +
                           "left outer join pajak pajakjual on inv.pajakpenjualan = pajakjual.noindex " +
                           "left outer join pajak pajakbeli on inv.pajakpembelian = pajakbeli.noindex " +
                            "inner join STOCKPERGUDANG spg on spg.gudang = '" + EscapeSqlLiteral(MyConvert.ToStr(txtGudang.Tag)) + "' and spg.KODEBARANG = inv.noindex " +
                            "left outer join h_service on inv.idservice = h_service.noindex " +
                            "left outer join salesman_beli sb on inv.idsalesman_beli = sb.noindex " +
                            "where inv.SUPPLIERUTAMA = '" + EscapeSqlLiteral(MyConvert.ToStr(txtSupplier.Tag)) + "' and inv.IDSALESMAN_BELI = '" + EscapeSqlLiteral(MyConvert.ToStr(txtSubSupplier.Tag)) + "' AND INV.ISACTIVE = 1 ORDER BY INV.NAMA; ",
                            sqluommulti = "select um.noindex, um.idbarang, um.idsatuan, uSatuan.kode as kode_satuan, um.barcode, um.idsatuanpengali, uPengali.kode as kode_satuan_Pengali, um.qtysatuanpengali from uom_multi um " +
                            "inner join uom uSatuan on um.idsatuan = usatuan.noindex " +
                            "inner join uom uPengali on um.idsatuanpengali = uPengali.noindex " +
                            "inner join inventory inv on um.idbarang = inv.noindex " +
                            "where inv.SUPPLIERUTAMA = '" + EscapeSqlLiteral(MyConvert.ToStr(txtSupplier.Tag)) + "' and inv.IDSALESMAN_BELI = '" + EscapeSqlLiteral(MyConvert.ToStr(txtSubSupplier.Tag)) + "'; " };

                    // The anonymous object is serialized to JSON and posted to the getmultiquery
                    // endpoint. The reply's data node holds one serialized result per query key.
                    JObject myRet = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(lookUp2), "getmultiquery"));

                    // Both tables are replaced together so buatBarisBaru(0) sees item rows and
                    // their unit rows from the same request.
                    dtPembelianInv = mjson.toDataTable(myRet["data"]["sqlinv"].ToString());
                    dtPembelianUomMulti = mjson.toDataTable(myRet["data"]["sqluommulti"].ToString());

                    buatBarisBaru(0);
                }
                catch (Exception ex)
                {
                    // Errors here are reported to the user, unlike the swallowed errors in the
                    // filter loop.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void frmPembelian_SizeChanged(object sender, EventArgs e)
        {
        }
    }
}
