/*
 * Turns a scanned code and a quantity into an item row in the purchase grid, with unit, price,
 * tax, warehouse and a line total from the discount settings, or merges it into a matching row.
 * Lookup popups fill the shipping, payment-term and purchasing-card combos from a key the popup
 * leaves on frmDataPopUp. A delete button removes the current row of whichever tab is showing.
 * buatBarisBaru reads dtPembelianInv and dtPembelianUomMulti as they stand, so they must hold the
 * lookup for the current scan when it runs. Expiry and batch entries sit in a separate grid,
 * linked to item rows by item ID and the detail NOINDEX that each new row receives.
 */
using BriviVan.Data_Master;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        /// <summary>
        /// Deletes the selected row of the item grid or the cost grid, depending on the active tab,
        /// after a yes/no prompt that quotes the row's code.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Index of the row to delete. It stays 0 when the grid has no current row, so the
            // first row is then the one offered for deletion.
            int cari = 0;

            #region hapus item Pembelian
            try
            {
                if (tabControl1.SelectedTab == tpItem)
                {
                    if (dgvItemPembelian.CurrentRow != null) cari = dgvItemPembelian.CurrentRow.Index;
                }
                else if (tabControl1.SelectedTab == tpBiaya)
                {
                    if (dgvBiayaPembelian.CurrentRow != null) cari = dgvBiayaPembelian.CurrentRow.Index;
                }
            }
            catch
            {
                // Any failure while reading the current row falls back to the first row.
                cari = 0;
            }

            try
            {
                if (tabControl1.SelectedTab == tpItem)
                {
                    // An empty grid leaves nothing to delete.
                    if (!(dgvItemPembelian.Rows.Count > 0)) return;

                    // A row with no item code, such as a blank row, is not offered for deletion.
                    if (dgvItemPembelian.Rows[cari].Cells["KODEBARANG"].Value == null) return;
                    if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvItemPembelian.Rows[cari].Cells["KODEBARANG"].Value.ToString() + "' ??", "Konfirmasi",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Only the grid row is removed. Entries in dgvExpireDate keyed to this row
                        // are left where they are.
                        dgvItemPembelian.Rows.RemoveAt(cari);
                    }

                }
                else if (tabControl1.SelectedTab == tpBiaya)
                {
                    if (!(dgvBiayaPembelian.Rows.Count > 0)) return;

                    // Same guard for the cost grid, keyed on its KODE column.
                    if (dgvBiayaPembelian.Rows[cari].Cells["KODE"].Value == null) return;
                    if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvBiayaPembelian.Rows[cari].Cells["KODE"].Value.ToString() + "' ??", "Konfirmasi",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvBiayaPembelian.Rows.RemoveAt(cari);
                    }

                }

            }
            catch
            {
            }
            #endregion hapus item Pembelian
        }

        /// <summary>
        /// Opens the shipping-method lookup. On OK, the static resultKey left by frmDataPopUp is
        /// selected in cbShipVia as a string. Cancelling leaves the combo unchanged.
        /// </summary>
        private void btnShipVia_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataPengantaranVia();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                cbShipVia.SelectedValue = frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Opens the term-of-payment lookup. On OK, the combo list is reloaded from termofpaymen,
        /// ordered by due days, before the returned key is selected, so the list reflects the table
        /// as it is after the popup closes.
        /// </summary>
        private void buttonImg2_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataTermOfPayment();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                LoadDataTop(FirebirdAccess.GetDataTable("select t.noindex, t.termofpayment, t.duedays from termofpaymen t order by t.duedays"));
                cbTOP.SelectedValue = frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Adds or removes the down-payment tab, label and textbox according to Fitur.UseUangMuka.
        /// </summary>
        private void CekFitur()
        {
            if (Fitur.UseUangMuka == true)
            {
                // Inserting at TabPages.Count appends the tab as the last page.
                tabControl1.TabPages.Insert(tabControl1.TabPages.Count, tpUangMuka);
                lbUangMuka.Visible = true;
                txtUangMuka.Visible = true;
            }
            else
            {
                tabControl1.TabPages.Remove(tpUangMuka);
                lbUangMuka.Visible = false;
                txtUangMuka.Visible = false;
            }

            // The expiry menu item is hidden whichever branch ran.
            miMasukkanExDate.Visible = false;
        }

        /// <summary>
        /// Opens the card lookup. The same argument 2 goes to the popup and to qryCards, and the
        /// combo list is reloaded before the returned key is selected.
        /// </summary>
        private void btnBagPembelian_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                LoadBagPembelian(FirebirdAccess.GetDataTable(sqlDataPopUp.qryCards(2, "")));
                cbBagPembelian.SelectedValue = frmDataPopUp.resultKey;
            }
        }

        /// <summary>
        /// Empty handler: a supplier selection change does nothing here.
        /// </summary>
        private void txtSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds item rows from dtPembelianInv for the text in txtItemScan, using jum as the
        /// quantity. An empty lookup table shows a not-found warning and refocuses the scan box.
        /// Otherwise each lookup row either raises the quantity of a matching grid row or appends a
        /// new one. The scan and quantity boxes are then reset for the next entry.
        /// </summary>
        private void buatBarisBaru(double jum)
        {
            ColorConverter converter = new ColorConverter();
            if (dtPembelianInv.Rows.Count == 0)
            {
                MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtItemScan.Focus();
            }
            else
            {
                // Unit-multiplier lookup: if the scanned text equals a BARCODE in
                // dtPembelianUomMulti, that row's unit and multiplier replace the item's base
                // unit. Only the first match is used.
                bool isSatuanPengali = false;

                string SatuanPengaliIDSATUAN = "", SatuanPengaliKODE_SATUAN = "", SatuanPengaliIDSATUANPENGALI = "";

                // Defaults to 1, so a scan with no multiplier barcode leaves the price unscaled.
                double qtySatuanPengali = 1;

                foreach (DataRow dr1 in dtPembelianUomMulti.Rows)
                {
                    string barcodeUomMulti = dr1["BARCODE"].ToString();
                    if (txtItemScan.Text == barcodeUomMulti)
                    {
                        isSatuanPengali = true;
                        SatuanPengaliIDSATUAN = dr1["IDSATUAN"].ToString();
                        SatuanPengaliKODE_SATUAN = dr1["KODE_SATUAN"].ToString();
                        SatuanPengaliIDSATUANPENGALI = dr1["IDSATUANPENGALI"].ToString();
                        qtySatuanPengali = MyConvert.ToDouble(dr1["QTYSATUANPENGALI"]);
                        break;
                    }
                }

                string KODE = "", KET = "", namaSatuan = "";
                double MODAL = 0, MODAL_MASTER = 0, MARKUP = 0;
                string kodeSatuan = "", satuan = "";
                int serial = 0;

                string IDPAJAK = "";                
                string KODEPAJAK = "";

                string IDSERVICE = "";                
                string KODESERVICE = "";

                // The warehouse comes from the form's warehouse box, not from the item data. Its
                // Tag holds the ID and its Text the name.
                string IDGUDANG = MyConvert.ToStr(txtGudang.Tag);
                string GUDANG = txtGudang.Text;

                double STOK = 0;

                string kelompokID = "", kelompokNama = "", IDKELOMPOK2 = "";
                string Satuan = "";
                double PERSENPAJAK = 0;
                double PERSENSERVICE = 0;

                int iisNonPoin = 0;
                int iisExDate = 0;
                int METODEHPP = 0;

                foreach (DataRow dr1 in dtPembelianInv.Rows)
                {
                    // Raised while cells are written and lowered once the row is finished or
                    // merged. Other code in the class reads this flag.
                    _isLoadDataEdit = true;
                    KODE = dr1["NOINDEX"].ToString();
                    KET = dr1["kode"].ToString();
                    namaSatuan = dr1["nama"].ToString();
                    MARKUP = MyConvert.ToDouble(dr1["HARGA_JUAL"]);

                    // The purchase price is HARGA_BELI_MASTER when it is nonzero, otherwise
                    // HARGA_BELI. For example, a master price of 0 and a HARGA_BELI of 4500 give
                    // MODAL 4500.
                    MODAL = MyConvert.ToDouble(dr1["HARGA_BELI_MASTER"]) == 0 ? MyConvert.ToDouble(dr1["HARGA_BELI"]) : MyConvert.ToDouble(dr1["HARGA_BELI_MASTER"]);
                    MODAL_MASTER = MyConvert.ToDouble(dr1["HARGA_POKOK"]);

                    kodeSatuan = dr1["IDSATUAN"].ToString();
                    satuan = dr1["KODE_SATUAN"].ToString();
                    serial = MyConvert.ToInt32(dr1["ISSERIAL"]);

                    IDPAJAK = dr1["IDPAJAKPEMBELIAN"].ToString();                    
                    KODEPAJAK = dr1["KODE_PAJAK_PEMBELIAN"].ToString();

                    IDSERVICE = dr1["IDSERVICE"].ToString();                    
                    KODESERVICE = dr1["KODE_SERVICE"].ToString();

                    IDGUDANG = MyConvert.ToStr(txtGudang.Tag);
                    GUDANG = txtGudang.Text;

                    STOK = MyConvert.ToDouble(dr1["STOK"]);
                                        
                    kelompokID = dr1["IDKELOMPOK"].ToString();
                    kelompokNama = dr1["NAMA_KELOMPOK"].ToString();                    
                    Satuan = dr1["IDSATUAN"].ToString();                    
                    PERSENPAJAK = MyConvert.ToDouble(dr1["PERSEN_PAJAK_BELI"]);
                    PERSENSERVICE = MyConvert.ToDouble(dr1["PERSEN_SERVICE"]);
                    iisNonPoin = MyConvert.ToInt32(dr1["ISNONPOIN"]);
                    iisExDate = MyConvert.ToInt32(dr1["ISEXDATE"]);
                    IDKELOMPOK2 = MyConvert.ToStr(dr1["IDKELOMPOK2"]);
                    METODEHPP = MyConvert.ToInt32(dr1["METODEHPP"]);

                    // When POS_BuatBarisBaru is off, a scan that matches an existing row on both
                    // IDBARANG and KODESCAN adds to that row instead of creating one. The loop
                    // stops one short of the row count, leaving out the grid's last row.
                    if (!SetupProgram.GetBoolValueSetupProgram("POS_BuatBarisBaru"))
                    {
                        for (int i = 0; i < dgvItemPembelian.Rows.Count - 1; i++)
                        {
                            if (dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value.ToString() == KODE &&
                                dgvItemPembelian.Rows[i].Cells["KODESCAN"].Value.ToString() == txtItemScan.Text)
                            {
                                // Merging only happens for purchases and purchase returns. For
                                // order kinds a match is passed over and a new row is appended
                                // further down.
                                if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
                                {
                                    // The typed quantity is added to the row's current QTY, e.g. 2
                                    // already there plus 3 typed gives 5, and TOTAL is rebuilt
                                    // from the new QTY.
                                    double QTY = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value);
                                    dgvItemPembelian.Rows[i].Cells["QTY"].Value = QTY + MyConvert.ToDouble(txtQTY.Text);
                                    // The elses pair as follows. With discounts shown and
                                    // DiskonDalam 0, the discount is a percentage. With discounts
                                    // shown and DiskonDalam nonzero, it is a currency amount. With
                                    // discounts hidden, the total is plain QTY times HARGA. In
                                    // percentage mode both DiskonPer settings use one formula: QTY
                                    // 3, HARGA 10000 and DISKON 10 give 30000 - 3000 = 27000.
                                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) 
                                                - ((MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value)));
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) 
                                                - ((MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value)));
                                    } else
                                    {
                                        // For a currency discount, DiskonPer 0 applies
                                        // DISKON_CURRENCY per unit, otherwise once for the line.
                                        // With QTY 3, HARGA 10000 and DISKON_CURRENCY 500 that
                                        // gives 30000 - 1500 = 28500 or 30000 - 500 = 29500.
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) 
                                                - (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value));
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) 
                                                - MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value);
                                    }
                                    else dgvItemPembelian.Rows[i].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value);
                                    _isLoadDataEdit = false;

                                    // A merge always recalculates the document total, unlike a new
                                    // row, where this depends on a setting.
                                    HitungTotal();

                                    txtQTY.Text = "1";
                                    txtItemScan.Text = defaulStr;
                                    txtItemScan.Focus();
                                    txtItemScan.ForeColor = (Color)converter.ConvertFromString("#A06D87");
                                    // Returning here ends the whole method, so later rows of
                                    // dtPembelianInv are not processed after a merge.
                                    return;
                                }
                            }
                        }
                    }

                    // The new row lands just above the grid's last row, which the code treats as
                    // the blank entry row, so the new row is addressed as RowCount - 2 throughout.
                    dgvItemPembelian.Rows.Add();
                    
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["IDBARANG"].Value = KODE;
                    // For a multiplier barcode, the unit fields come from the multiplier row and
                    // the price is scaled. For example, MODAL 2000 with QTYSATUANPENGALI 12 gives
                    // HARGA 24000.
                    if (isSatuanPengali)
                    {
                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["IDSATUAN"].Value = SatuanPengaliIDSATUAN;
                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["SATUAN"].Value = SatuanPengaliKODE_SATUAN;
                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["IDSATUANPENGALI"].Value = SatuanPengaliIDSATUANPENGALI;
                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = qtySatuanPengali;

                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value = MODAL * qtySatuanPengali;
                    }
                    else
                    {
                        // For a base unit, the unit is its own multiplier unit with a factor of 1.
                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["IDSATUAN"].Value = kodeSatuan;
                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["SATUAN"].Value = satuan;
                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["IDSATUANPENGALI"].Value = kodeSatuan;
                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYSATUANPENGALI"].Value = 1;
                        dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value = MODAL;
                    }

                    // Each new row gets a fresh PEMBELIAN_DETAIL index from the database. The
                    // expiry grid later links its entries to the row through this value.
                    _NoindexPembelianDetail = FirebirdAccess.GetTableNoindex("PEMBELIAN_DETAIL");
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["NOINDEX"].Value = _NoindexPembelianDetail;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["IDPAJAK"].Value = IDPAJAK;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["PERSENPAJAK"].Value = PERSENPAJAK;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["IDGUDANG"].Value = IDGUDANG;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["KODEBARANG"].Value = KET;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["NAMABARANG"].Value = namaSatuan;
                    // QTYORDER and QTY both start at the scanned quantity. Which of the two drives
                    // TOTAL depends on the transaction kind below.
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value = jum;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTY"].Value = jum;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["STOCK"].Value = STOK;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGAJUAL"].Value = MARKUP;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON"].Value = 0;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON_CURRENCY"].Value = 0;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["PAJAK"].Value = KODEPAJAK;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["GUDANG"].Value = GUDANG;
                    // KODESCAN keeps the exact scanned text, which the merge check compares
                    // against on later scans.
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["KODESCAN"].Value = txtItemScan.Text;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["ISEXDATE"].Value = iisExDate;

                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["IDKATEGORI"].Value = IDKELOMPOK2;
                    dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["METODEHPP"].Value = METODEHPP;

                    // Purchase and purchase-return totals use QTY, with the same discount
                    // branching and numbers as in the merge path.
                    if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
                    {
                        if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)
                                    - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)));
                            else
                                dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)
                                    - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)));
                        } else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)
                                    - (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTY"].Value));
                            else
                                dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)
                                    - MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON_CURRENCY"].Value);
                        }
                        else dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value);
                    }
                    // Order kinds use QTYORDER in the same formulas. Any other transaction kind
                    // leaves TOTAL unset here.
                    if (_KelompokTrans == KelTrans.OrderPembelian || _KelompokTrans == KelTrans.OrderSupplier)
                    {
                        if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)
                                    - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)));
                            else
                                dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)
                                    - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)));
                        } else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)
                                    - (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value));
                            else
                                dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value)
                                    - MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["DISKON_CURRENCY"].Value);
                        } else dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.RowCount - 2].Cells["HARGA"].Value);
                    }

                    _isLoadDataEdit = false;

                    // Document totals are recalculated only when
                    // Pembelian_HitungTotalBuatBarisBaru is on.
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_HitungTotalBuatBarisBaru")) HitungTotal();
                    dgvItemPembelian.PerformLayout();
                    // Scrolls so the bottom of the grid, with the new row, is in view.
                    dgvItemPembelian.FirstDisplayedScrollingRowIndex = dgvItemPembelian.Rows.Count - 1;
                }

                // Resets the quantity to 1 and puts the placeholder text defaulStr back in the
                // scan box in its muted colour.
                txtQTY.Text = "1";
                txtItemScan.Text = defaulStr;
                txtItemScan.Focus();
                txtItemScan.ForeColor = (Color)converter.ConvertFromString("#A06D87");
            }
        }

       
        /// <summary>
        /// Enter with real scan text adds the item at the typed quantity. Any other key, while the
        /// scan box still shows the placeholder, clears it and restores the normal text colour.
        /// Every exception raised here, including from buatBarisBaru, is swallowed without a
        /// message.
        /// </summary>
        private void txtQTY_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                ColorConverter converter = new ColorConverter();
                if (e.KeyCode == Keys.Return && txtItemScan.Text != defaulStr)
                {
                    buatBarisBaru(MyConvert.ToDouble(txtQTY.Text));

                }
                else
                {
                    if (txtItemScan.Text == defaulStr)
                    {
                        txtItemScan.Text = "";
                        txtItemScan.ForeColor = SystemColors.WindowText;
                    }
                }
            }
            catch
            {

            }
        }
                
        /// <summary>
        /// Empty handler: the item grid supplies no default values for new rows here.
        /// </summary>
        private void dgvItemPembelian_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {

        }

        /// <summary>
        /// Opens the expiry and batch dialog for the current item row: frmExDateIN for a purchase,
        /// frmExDateOut for a purchase return. On OK, the expiry grid's entries for the item are
        /// replaced by the dialog's rows, each tagged with the row's NOINDEX and the journal ID
        /// _idGenjur. Other transaction kinds do nothing. Errors are shown in a message box.
        /// </summary>
        private void miMasukkanExDate_Click(object sender, EventArgs e)
        {
            if (miMasukkanExDate.Enabled)
            {
                try
                {
                    List<string> viewExDates = new List<string>();
                    // Item ID, warehouse, detail NOINDEX and quantity of the current row. These
                    // are passed to the dialog and key the expiry entries.
                    string bOrderNoindex = dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["IDBARANG"].Value.ToString();                    
                    string gudang = dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["IDGUDANG"].Value.ToString();
                    string itemIndex = dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["NOINDEX"].Value.ToString();
                    double QTY = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value);

                    // Collects the dates already stored for this item row, matching on both item
                    // ID and detail index.
                    for (int i = 0; i < dgvExpireDate.Rows.Count; i++)
                    {
                        if (dgvExpireDate.Rows[i].Cells["IDBARANGEXDATE"].Value.ToString() == bOrderNoindex)
                        {
                            if (dgvExpireDate.Rows[i].Cells["ITEMINDEXEXDATE"].Value.ToString() == itemIndex)
                                viewExDates.Add(dgvExpireDate.Rows[i].Cells["EXDATE"].Value.ToString());
                        }
                    }

                    if (_KelompokTrans == KelTrans.Pembelian)
                    {
                        frm.ExDateIN = new frmExDateIN();
                        
                        // The dialog receives the expiry grid itself along with the item ID, row
                        // quantity and detail index.
                        frm.ExDateIN.RunExDateMasuk(dgvExpireDate, bOrderNoindex, QTY, itemIndex);
                        frm.ExDateIN.ShowDialog(this);
                        if (frm.ExDateIN.DialogResult == DialogResult.OK)
                        {
                            int jumlahBaris = dgvExpireDate.Rows.Count;
                            // Removal walks indexes from the row count down to 0, so deleting a
                            // row never shifts rows still to be checked. Any index whose access
                            // throws is skipped by the empty catch. Every entry with this item ID
                            // is removed, whatever its detail index.
                            for (int i = jumlahBaris; i >= 0; i--)
                            {
                                try
                                {
                                    if (dgvExpireDate.Rows[i].Cells["IDBARANGEXDATE"].Value.ToString() == bOrderNoindex)
                                    {
                                        dgvExpireDate.Rows.RemoveAt(i);
                                    }
                                }
                                catch
                                {

                                }
                            }
                            // The dialog grid's last row is left out, as with the item grid. Each
                            // copied entry also overwrites BATCHNO and EXDATE on the item row, so
                            // the row ends up with the last entry's values.
                            for (int i = 0; i < frm.ExDateIN.dgvExDateMasuk.Rows.Count - 1; i++)
                            {
                                dgvExpireDate.Rows.Add();
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["ITEMINDEXEXDATE"].Value = dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["NOINDEX"].Value;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = bOrderNoindex;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["BATCHNO"].Value = frm.ExDateIN.dgvExDateMasuk["BATCHNO", i].Value;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = frm.ExDateIN.dgvExDateMasuk["EXDATE", i].Value;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = frm.ExDateIN.dgvExDateMasuk["JUMLAH", i].Value;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _idGenjur;

                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["BATCHNO"].Value = frm.ExDateIN.dgvExDateMasuk["BATCHNO", i].Value;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["EXDATE"].Value = frm.ExDateIN.dgvExDateMasuk["EXDATE", i].Value;
                            }
                        }
                    }
                    else if (_KelompokTrans == KelTrans.ReturPembelian)
                    {
                        frm.ExDateOut = new frmExDateOut();

                        // _isEdited is passed as the first argument; the journal ID and warehouse
                        // also go to the dialog.
                        if (_isEdited)
                            frm.ExDateOut.RunExDateKeluar(true, dgvExpireDate, _idGenjur, bOrderNoindex, gudang, QTY, itemIndex);
                        else
                            frm.ExDateOut.RunExDateKeluar(false, dgvExpireDate, _idGenjur, bOrderNoindex, gudang, QTY, itemIndex);
                        frm.ExDateOut.ShowDialog(this);
                        if (frm.ExDateOut.DialogResult == DialogResult.OK)
                        {
                            // Same descending removal as in the purchase branch, again matching on
                            // item ID only.
                            int jumlahBaris = dgvExpireDate.Rows.Count;
                            for (int i = jumlahBaris; i >= 0; i--)
                            {
                                try
                                {
                                    if (dgvExpireDate.Rows[i].Cells["IDBARANGEXDATE"].Value.ToString() == bOrderNoindex)
                                    {
                                        dgvExpireDate.Rows.RemoveAt(i);
                                    }
                                }
                                catch
                                {

                                }
                            }
                            // Every dialog row is read here, with none left out at the end. Rows
                            // whose JUMLAHKELUAR is 0 are skipped, so only batches with a quantity
                            // taken out are stored.
                            for (int i = 0; i < frm.ExDateOut.dgvExDateKeluar.Rows.Count; i++)
                            {
                                if (MyConvert.ToDouble(frm.ExDateOut.dgvExDateKeluar["JUMLAHKELUAR", i].Value) == 0) continue;

                                dgvExpireDate.Rows.Add();
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["ITEMINDEXEXDATE"].Value = dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["NOINDEX"].Value;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = bOrderNoindex;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["BATCHNO"].Value = frm.ExDateOut.dgvExDateKeluar["BATCHNO", i].Value;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = frm.ExDateOut.dgvExDateKeluar["EXDATE", i].Value;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = frm.ExDateOut.dgvExDateKeluar["JUMLAHKELUAR", i].Value;
                                dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _idGenjur;

                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["BATCHNO"].Value = frm.ExDateOut.dgvExDateKeluar["BATCHNO", i].Value;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["EXDATE"].Value = frm.ExDateOut.dgvExDateKeluar["EXDATE", i].Value;
                            }
                        }
                    }
                    
                }
                catch(Exception ex)
                {
                    // Any failure, such as having no current row, ends the action with the
                    // exception text shown.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Empty handler: key presses in the item grid do nothing here.
        /// </summary>
        private void dgvItemPembelian_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Empty handler: leaving the item grid does nothing here.
        /// </summary>
        private void dgvItemPembelian_Leave(object sender, EventArgs e)
        {
        }
    }
}
