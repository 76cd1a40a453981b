/*
 * Computes and shows the sale totals, handles the item grid's mouse, key and cell events, and
 * works out a unit selling price for the point-of-sale form. HitungTotal rebuilds the form-level
 * totals (TotalSubPenjualan, TotalPajak and the rest) from every grid row, writes them to the text
 * boxes and sends a total line to a serial customer display. Grid edits and pop-ups change row
 * values and then call HitungTotal, which returns early while isKeydown is set. GetHargaJual reads
 * the cached tables dtPOSHargaJualByTanggal, dtPOSInv, dtPOSUomMulti and dtPOSHargaJual.
 * ControlKeyDown's F2 item lookup appends to those same tables, so an item must be loaded this way
 * before it can be priced.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using MyComponents;
using FastReport;
using BriviVan.Data_Master;
using Newtonsoft.Json.Linq;
using RestSharp;
using Telerik.WinControls.UI;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Brien becomes O''Brien. Convert.ToString turns a null object into an empty string, so
        /// null gives ''.
        /// </summary>
        private static string EscapeSqlLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns true for F2, F3, F4, F5, F8, F10, F11, F12, Left and Right, and false for every
        /// other key, F1, F6, F7 and Escape included, even though ControlKeyDown handles those.
        /// </summary>
        private bool PressKarakterKhusus(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.F3 || e.KeyCode == Keys.F4 || e.KeyCode == Keys.F5 ||
                e.KeyCode == Keys.F8 || e.KeyCode == Keys.F10 || e.KeyCode == Keys.F11 || e.KeyCode == Keys.F12)
                return true;
            else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Rebuilds every total from the grid rows on each call, so it is safe to run again after
        /// any row edit. It also refreshes the item and quantity label, the doctor commission and
        /// the customer display.
        /// </summary>
        private void HitungTotal()
        {
            try
            {
                // Callers set isKeydown during bulk or key-driven row changes, and the totals then
                // stay as they were until the flag is cleared and this runs again.
                if (isKeydown) return;

                // These are form-level fields that dgvItemPenjualan_CellValueChanged also adds to,
                // so they are reset here before the loop sums them again.
                TotalSubPenjualan = 0;
                TotalPajak = 0;
                TotalService = 0;
                TotalTuslah = 0;
                TotalEmbalase = 0;
                TotalMarkup = 0;

                double QTY = 0;

                for (int i = 0; i < dgvItemPenjualan.Rows.Count; i++)
                {
                    // IDPAJAK and IDSERVICE are read through Value.ToString(), so a row with a
                    // null in either cell throws and control jumps to the catch block with the
                    // sums taken so far.
                    string idpajak = dgvItemPenjualan["IDPAJAK", i].Value.ToString();
                    string idservice = dgvItemPenjualan["IDSERVICE", i].Value.ToString();

                    QTY += MyConvert.ToDouble(dgvItemPenjualan["QTY", i].Value);
                    TotalSubPenjualan += MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value);

                    double persenPajak = MyConvert.ToDouble(dgvItemPenjualan["PERSENPAJAK", i].Value);
                    double persenService = MyConvert.ToDouble(dgvItemPenjualan["PERSENSERVICE", i].Value);
                    double totalitem = MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value);

                    // With inclusive prices the tax is taken back out of the row total: a TOTAL of
                    // 110 at 10% gives 110 - 110 / 1.1 = 10. With exclusive prices it is added on
                    // top: 100 at 10% gives 10. Service uses the same formula with its own
                    // percentage.
                    if (isHargaJualIncTaxService)
                    {
                        TotalPajak += totalitem - totalitem / ((100 + persenPajak) / 100);
                        TotalService += totalitem - totalitem / ((100 + persenService) / 100);
                    }
                    else
                    {
                        TotalPajak += MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value) * (persenPajak / 100);
                        TotalService += MyConvert.ToDouble(dgvItemPenjualan["TOTAL", i].Value) * (persenService / 100);
                    }
                    TotalTuslah += MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", i].Value);
                    TotalEmbalase += MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", i].Value);
                    // The markup is per unit, so it is multiplied by the row quantity: 3 units at
                    // 500 give 1,500. This method only accumulates TotalMarkup and does not
                    // display it.
                    TotalMarkup += MyConvert.ToDouble(dgvItemPenjualan["QTY", i].Value) * MyConvert.ToDouble(dgvItemPenjualan["MARKUP", i].Value);
                }

                lbTotalItem.Text = "Total Item = " + dgvItemPenjualan.Rows.Count.ToString() + ", Total Qty = " + QTY.ToString();
                txtSubTotal.Text = MyFunction.FormatCurr(TotalSubPenjualan);
                txtTotalPajak.Text = MyFunction.FormatCurr(TotalPajak);
                txtTotalService.Text = MyFunction.FormatCurr(TotalService);
                txtTotalTuslah.Text = MyFunction.FormatCurr(TotalTuslah);
                txtTotalEmbalase.Text = MyFunction.FormatCurr(TotalEmbalase);

                // With inclusive prices, tax and service already sit inside TOTAL, so only the
                // other cost and the discount are applied: 220 + 5 - 20 = 205. With exclusive
                // prices: subtotal 200 + other cost 5 + tax 20 + service 10 - discount 15 = 220.
                if (isHargaJualIncTaxService)
                    txtTotalPenjualan.Text = MyFunction.FormatCurr((TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                else
                    txtTotalPenjualan.Text = MyFunction.FormatCurr((TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService - MyConvert.ToDouble(txtDiskonNominal.Text));


                // When the doctor panel is shown, the commission amount is added to the grand
                // total. For a card whose ISTAMBAHKANKOMISISALES is 1 the amount is first
                // recomputed as a percentage of the subtotal: 5% of 200 = 10, so a total of 205
                // becomes 215. For other cards the amount already in the box is used.
                if (pnlDokterHeader.Visible)
                {
                    double totalpenjualan = MyConvert.ToDouble(txtTotalPenjualan.Text);
                    string codeSales = MyConvert.ToStr(txtDokterNama.Tag);
                    // The card key comes from the Tag of the doctor name box and goes into the
                    // query through EscapeSqlLiteral.
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISTAMBAHKANKOMISISALES from cards where noindex='" + EscapeSqlLiteral(codeSales) + "'", "ISTAMBAHKANKOMISISALES")) == 1)
                        txtDokterKomisiNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDokterKomisiPersen.Text) / 100 * TotalSubPenjualan);
                    txtTotalPenjualan.Text = MyFunction.FormatCurr(totalpenjualan + MyConvert.ToDouble(txtDokterKomisiNominal.Text));
                }

                // lbTotal mirrors the final total, doctor commission included, and the customer
                // display's second line reads it in mode 0.
                lbTotal.Text = txtTotalPenjualan.Text;

                // Builds two 20-character lines for the pole display. Line one is the
                // POS_PoleLine1 text padded on the right, and line two is right-aligned by padding
                // on the left. A total of "12,500" (6 characters) gets 14 leading spaces, and text
                // of 20 or more characters gets no padding at all.
                if (UseCustomerDisplay)
                {
                    //Atas
                    string line1 = "";
                    string lineAtas = iniSetupApp.IniReadValue("POS", "POS_PoleLine1");

                    //Bawah
                    string line2 = "";
                    string lineBawah = iniSetupApp.IniReadValue("POS", "POS_PoleTampilkan");
                    // The POS_PoleTampilkan setting picks the second line: 0 shows the sale total
                    // and 1 to 3 show fixed caption text. Any other value is shown as the raw
                    // setting text.
                    if (MyConvert.ToInt32(lineBawah) == 0) lineBawah = lbTotal.Text;
                    else if (MyConvert.ToInt32(lineBawah) == 1) lineBawah = "Jumlah x Harga";
                    else if (MyConvert.ToInt32(lineBawah) == 2) lineBawah = "Kode Barang";
                    else if (MyConvert.ToInt32(lineBawah) == 3) lineBawah = "Nama Barang";

                    int Angka1 = lineAtas.Length;
                    for (int x = 0; x < (20 - Angka1); x++) line1 = line1 + " ";
                    line1 = lineAtas + line1;

                    int Angka2 = lineBawah.Length;
                    for (int x = 0; x < (20 - Angka2); x++) line2 = line2 + " ";
                    line2 = line2 + lineBawah;

                    UpdatePoleDisplay(line1, line2);

                }
            }
            catch
            {
                // Fallback when a row or lookup throws: the boxes show whatever was summed before
                // the failure. The item count label, lbTotal and the customer display are not
                // updated on this path.
                txtSubTotal.Text = MyFunction.FormatCurr(TotalSubPenjualan);
                txtTotalPajak.Text = MyFunction.FormatCurr(TotalPajak);
                txtTotalService.Text = MyFunction.FormatCurr(TotalService);
                txtTotalTuslah.Text = MyFunction.FormatCurr(TotalTuslah);
                txtTotalEmbalase.Text = MyFunction.FormatCurr(TotalEmbalase);

                if (isHargaJualIncTaxService)
                    txtTotalPenjualan.Text = MyFunction.FormatCurr((TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                else
                    txtTotalPenjualan.Text = MyFunction.FormatCurr((TotalSubPenjualan) + TotalPajak + TotalService + MyConvert.ToDouble(txtBiayaLain.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));

                if (pnlDokterHeader.Visible)
                {
                    double totalpenjualan = MyConvert.ToDouble(txtTotalPenjualan.Text);
                    string codeSales = MyConvert.ToStr(txtDokterNama.Tag);
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISTAMBAHKANKOMISISALES from cards where noindex='" + EscapeSqlLiteral(codeSales) + "'", "ISTAMBAHKANKOMISISALES")) == 1)
                        txtDokterKomisiNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtDokterKomisiPersen.Text) / 100 * TotalSubPenjualan);
                    txtTotalPenjualan.Text = MyFunction.FormatCurr(totalpenjualan + MyConvert.ToDouble(txtDokterKomisiNominal.Text));
                }
            }
        }

        /// <summary>
        /// Does nothing unless UseCustomerDisplay is set. Otherwise it opens the port from
        /// CustomerDisplay.CustDisp on every call, writes line one with a newline and line two
        /// without one, then closes the port. Any port error is swallowed, so the sale goes on
        /// without a working display.
        /// </summary>
        public void UpdatePoleDisplay(string line1, string line2)
        {
            if (!UseCustomerDisplay) return;
            try
            {
                System.IO.Ports.SerialPort sp = CustomerDisplay.CustDisp();
                sp.Open();
                sp.WriteLine(line1);
                sp.Write(line2);
                sp.Close();
            }
            catch { }
        }

        /// <summary>
        /// When the scan box is left empty, the placeholder text defaulStr is put back in the hint
        /// colour, so the box is never left blank and uncoloured.
        /// </summary>
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            if (txtItemScan.Text == "")
            {
                ColorConverter colorConverter = new ColorConverter();
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// Shows the placeholder when the user clears the box while it is in normal text colour.
        /// Setting Text here raises this handler again, but the box then holds defaulStr, so
        /// neither branch runs and the recursion stops. Any other real text switches the colour
        /// back to WindowText.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            ColorConverter colorConverter = new ColorConverter();
            if (txtItemScan.Text == "" && txtItemScan.ForeColor == SystemColors.WindowText)
            {
                txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
                txtItemScan.Text = defaulStr;
            }
            else if (txtItemScan.Text != defaulStr)
            {
                txtItemScan.ForeColor = SystemColors.WindowText;
            }
        }

        //Fungsi dan Procedure
        private void dgvItemPenjualan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridDoubleKlik();
        }

        /// <summary>
        /// Acts on the column of the current cell: ISRACIKCHECKED, PAJAK, GUDANG, BATCHNO and
        /// EXDATE each open their own picker. Any exception, such as the lack of a current cell, is
        /// swallowed.
        /// </summary>
        private void GridDoubleKlik()
        {
            try
            {

                //Jika kolom klik Racik
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "ISRACIKCHECKED")
                {
                    masukkanItemRacikan();
                }


                // After a tax is picked, every matching pajak row writes its id, code and
                // percentage into the current row. Totals are then recomputed, because PERSENPAJAK
                // feeds HitungTotal.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "PAJAK")
                {
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataPajak();
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        DataTable dtb = FirebirdAccess.GetDataTable("select * from pajak where noindex = '" + EscapeSqlLiteral(frmDataPopUp.resultKey) + "'");
                        foreach (DataRow dr in dtb.Rows)
                        {
                            dgvItemPenjualan["IDPAJAK", dgvItemPenjualan.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvItemPenjualan["PAJAK", dgvItemPenjualan.CurrentRow.Index].Value = dr["KODEPAJAK"].ToString();
                            dgvItemPenjualan["PERSENPAJAK", dgvItemPenjualan.CurrentRow.Index].Value = MyConvert.ToDouble(dr["PAJAK"]);
                        }
                        HitungTotal();
                    }
                }

                // The warehouse picker is used only when the multi-warehouse feature is on.
                // Otherwise the method returns here and no later column check runs.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "GUDANG")
                {
                    //Cek Aktif Multigudang
                    if (!Fitur.MultiGudang) return;
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataGudang();
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        // The grid shows the warehouse code looked up from the chosen NOINDEX,
                        // while IDGUDANG keeps the key that the batch picker below filters on.
                        dgvItemPenjualan.CurrentCell.Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey);
                        dgvItemPenjualan["IDGUDANG", dgvItemPenjualan.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    }
                }

                // Batch and expiry can't be picked on sales returns. For other sales the picker
                // lists the batches for this row's item and warehouse.
                if (dgvItemPenjualan.CurrentCell.OwningColumn.Name == "BATCHNO" || dgvItemPenjualan.CurrentCell.OwningColumn.Name == "EXDATE")
                {
                    if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanRetur) return;
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataExpireDate(dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString(), dgvItemPenjualan["IDGUDANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString());
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        double stoked = frmDataPopUp.stoked;
                        string batchno = frmDataPopUp.batchno;
                        DateTime ed = frmDataPopUp.ed;

                        // The chosen batch must hold at least the row quantity: a quantity of 5
                        // against 3 in stock shows the error and calls this method again. The
                        // current cell is still in the batch or expiry column, so the picker
                        // reopens until a batch with enough stock is chosen or the dialog is
                        // cancelled.
                        if ((MyConvert.ToInt32(dgvItemPenjualan["QTY", dgvItemPenjualan.CurrentRow.Index].Value)) > stoked)
                        {
                            MessageBox.Show("Stok Batchno dan Expiredate kurang dari jumlah yg di keluarkan", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            GridDoubleKlik();
                        }
                        else
                        {
                            // Stores the chosen expiry, batch and its stock on the row. STOCKED
                            // keeps the batch's available quantity, not the quantity sold.
                            dgvItemPenjualan["EXDATE", dgvItemPenjualan.CurrentRow.Index].Value = ed;
                            dgvItemPenjualan["BATCHNO", dgvItemPenjualan.CurrentRow.Index].Value = batchno;
                            dgvItemPenjualan["STOCKED", dgvItemPenjualan.CurrentRow.Index].Value = stoked;
                        }
                    }
                }
            }
            catch { }
        }

        private void frmPOSRetail_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the quantity, price, discount, total, tuslah, markup and embalase columns in the
        /// currency format from MyFunction.FormatCurr(). Values that fail to convert keep their raw
        /// display.
        /// </summary>
        private void dgvItemPenjualan_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvItemPenjualan.Columns["QTYORDER"].Index ||
                    e.ColumnIndex == dgvItemPenjualan.Columns["QTY"].Index ||
                    e.ColumnIndex == dgvItemPenjualan.Columns["HARGA"].Index ||
                    e.ColumnIndex == dgvItemPenjualan.Columns["DISKON"].Index ||
                    e.ColumnIndex == dgvItemPenjualan.Columns["DISKON_CURRENCY"].Index ||
                    e.ColumnIndex == dgvItemPenjualan.Columns["TOTAL"].Index ||
                    e.ColumnIndex == dgvItemPenjualan.Columns["TUSLAH"].Index ||
                    e.ColumnIndex == dgvItemPenjualan.Columns["MARKUP"].Index ||
                    e.ColumnIndex == dgvItemPenjualan.Columns["EMBALASE"].Index)
            {
                try
                {
                    // Only the displayed value changes here. The cell's stored value stays numeric
                    // for HitungTotal and the other readers.
                    e.Value = MyConvert.ToDouble(e.Value).ToString(MyFunction.FormatCurr());
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Responds only to edits of the TUSLAH or EMBALASE columns. It recomputes the row with
        /// HitungTotalBaris and then the whole sale. Edits made while isKeydown is set are ignored.
        /// </summary>
        private void dgvItemPenjualan_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isKeydown) return;

                // A column that is missing from the grid gets index -1, which no real edit event
                // has, so that column's branch never runs.
                int colTuslah = -1;
                if (dgvItemPenjualan.Columns["TUSLAH"] != null)
                {
                    colTuslah = dgvItemPenjualan.Columns["TUSLAH"].Index;
                }
                int colEmbalase = -1;
                if (dgvItemPenjualan.Columns["EMBALASE"] != null)
                {
                    colEmbalase = dgvItemPenjualan.Columns["EMBALASE"].Index;
                }

                if (e.ColumnIndex == colTuslah || e.ColumnIndex == colEmbalase)
                {
                    // An edit on a row with no KODEBARANG means the row holds no item, so the row
                    // is dropped and the cursor goes back to the scan box.
                    if (dgvItemPenjualan["KODEBARANG", e.RowIndex].Value == null)
                    {
                        dgvItemPenjualan.Rows.RemoveAt(e.RowIndex);
                        txtItemScan.Focus();
                        return;
                    }

                    HitungTotalBaris(e.RowIndex);
                    if (e.ColumnIndex == dgvItemPenjualan.Columns["TUSLAH"].Index)
                    {
                        // Adds the current row's new tuslah value to the running total and shows
                        // it at once. HitungTotal below then rebuilds every total from the grid,
                        // and its figures are the ones that remain.
                        TotalTuslah += MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", dgvItemPenjualan.CurrentRow.Index].Value);
                        txtTotalTuslah.Text = MyFunction.FormatCurr(TotalTuslah);

                        if (isHargaJualIncTaxService)
                            txtTotalPenjualan.Text = MyFunction.FormatCurr((TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                        else
                            txtTotalPenjualan.Text = MyFunction.FormatCurr((TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService - MyConvert.ToDouble(txtDiskonNominal.Text));
                    }

                    if (e.ColumnIndex == dgvItemPenjualan.Columns["EMBALASE"].Index)
                    {
                        TotalEmbalase += MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", dgvItemPenjualan.CurrentRow.Index].Value);
                        txtTotalEmbalase.Text = MyFunction.FormatCurr(TotalEmbalase);

                        if (isHargaJualIncTaxService)
                            txtTotalPenjualan.Text = MyFunction.FormatCurr((TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                        else
                            txtTotalPenjualan.Text = MyFunction.FormatCurr((TotalSubPenjualan) + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService - MyConvert.ToDouble(txtDiskonNominal.Text));
                    }

                    // Clearing the flag lets HitungTotal run instead of returning at its first
                    // check.
                    isKeydown = false;
                    HitungTotal();
                }
            }
            catch { }
        }

        /// <summary>
        /// Form-wide shortcut handler. The first chain handles Ctrl+D, F5, F6, F7 and F1, and the
        /// second chain handles F2, F4, F3, F10, F11, F12 and Escape. F7 and F1 return only when
        /// the vehicle panel is visible. Otherwise they fall through to the second chain, where no
        /// branch matches them.
        /// </summary>
        private void ControlKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.D)
            {

                // Ctrl+D sends each line of drawercode.txt in the application folder to MyPrinter
                // inside one Open and Close job. If the file is missing nothing is sent, and read
                // or print errors are ignored.
                if (File.Exists(Variables.appPath + "\\drawercode.txt"))
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(Variables.appPath + "\\drawercode.txt"))
                        {
                            string line;
                            MyPrinter.Open("Test Page");
                            while ((line = sr.ReadLine()) != null)
                            {
                                MyPrinter.Print(line + Environment.NewLine);
                            }

                            MyPrinter.Close();
                        }
                    }
                    catch (Exception) { }
                }
            }

            if (e.KeyCode == Keys.F5)                                   //REFRESH
            {
                RefreshPOS();
            }
            else if (e.KeyCode == Keys.F6)                              //SALESMAN
            {
                btnSaleman.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)                              //KENDARAAN
            {
                if (pnlKendaraan.Visible)
                {
                    btnKendaraan.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F1)                              //KILOMETER
            {
                if (pnlKendaraan.Visible)
                {
                    txtKilometer.Focus();
                    return;
                }
            }
            if (e.KeyCode == Keys.F2)                                   //ITEM
            {
                // Focus returns true when the scan box takes focus, so F2 normally just moves the
                // cursor there. The stock pop-up opens only when the box can't be focused.
                if (txtItemScan.Focus()) return;
                string gudangPersediaan = Variables.DefaultGudang;
                frm.PopUpPersediaan = new frmPopUpPersediaan();
                frm.PopUpPersediaan.RunDataPersediaan(gudangPersediaan);
                frm.PopUpPersediaan.ShowDialog();

                if (frm.PopUpPersediaan.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    noindexGudangPersediaan = frmPopUpPersediaan.gudang;
                    txtItemScan.Text = frmPopUpPersediaan.kode;

                    // Fetches the chosen item as JSON. For the "rincian" type, its detail, unit,
                    // price-tier and dated-price arrays are appended to the form's cached tables.
                    // GetHargaJual needs those rows to price this item, and its dtPOSInv lookup
                    // fails for an item that has none.
                    string dataPersediaan = Persediaan.CariPersediaan(Variables.DefaultGudang, txtItemScan.Text);
                    JObject dsPersediaan = JObject.Parse(dataPersediaan);
                    string tipeScan = dsPersediaan["data"]["tipe"].ToString();

                    switch (tipeScan)
                    {
                        case "rincian":
                            //Data inv
                            DataTable dtbInv = mjson.toDataTable(dsPersediaan["data"]["item"]["detail_barang"].ToString());
                            DataTable dtbUomMulti = mjson.toDataTable(dsPersediaan["data"]["item"]["multi_satuan"].ToString());
                            DataTable dtbHargaJual = mjson.toDataTable(dsPersediaan["data"]["item"]["multi_harga"].ToString());
                            DataTable dtbHargaJualTanggal = mjson.toDataTable(dsPersediaan["data"]["item"]["harga_tanggal"].ToString());

                            addDataTableRow(dtbInv, ref dtPOSInv);
                            addDataTableRow(dtbUomMulti, ref dtPOSUomMulti);
                            addDataTableRow(dtbHargaJual, ref dtPOSHargaJual);
                            addDataTableRow(dtbHargaJualTanggal, ref dtPOSHargaJualByTanggal);
                            break;
                    }

                    txtQTY.Focus();
                    // When POS_ScanBarcodeBuatBaru is "1", an Enter keypress is sent to the
                    // quantity box so the item is entered without a further key.
                    if(iniSetupApp.IniReadValue("POS","POS_ScanBarcodeBuatBaru") == "1")
                    {
                        SendKeys.Send("{ENTER}");
                    }
                }
            }
            else if (e.KeyCode == Keys.F4)                              //PELANGGAN
            {
                btnPelanggan.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)                              //Jumlah
            {
                txtQTY.Focus();
            }
            else if (e.KeyCode == Keys.F10)                             //Pending
            {
                btnPendingTransaksi.PerformClick();
            }
            else if (e.KeyCode == Keys.F11)                             //Data Pending
            {
                btnBukaDataPending.PerformClick();
            }
            else if (e.KeyCode == Keys.F12)                             //Batal
            {
                btnBatal.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)                          //Tutup
            {
                btnTutup.PerformClick();
            }
        }

        /// <summary>
        /// Handles keys on the item grid. Return, F2 and Up on the first row all send the cursor
        /// back to the scan box, Delete runs the delete-row menu item, F8 opens the unit picker and
        /// Insert asks for a quantity.
        /// </summary>
        private void dgvItemPenjualan_KeyDown(object sender, KeyEventArgs e)
        {
            // The target row is the current row when the grid has focus and a current row exists.
            // Otherwise it is the last row, or 0 when the grid is empty, so F8 can act without a
            // selection.
            int currRow = dgvItemPenjualan.Focused ? (dgvItemPenjualan.CurrentRow == null ? Math.Max(0, dgvItemPenjualan.Rows.Count - 1) : dgvItemPenjualan.CurrentRow.Index) : Math.Max(0, dgvItemPenjualan.Rows.Count - 1);

            if (e.KeyCode == Keys.Return)
            {
                dgvItemPenjualan.ClearSelection();
                txtItemScan.Focus();
                // Suppressing the keypress stops Return from also moving the grid down a row.
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.Delete)
            {
                hapusBarisToolStripMenuItem.PerformClick();
            }

            if (e.KeyCode == Keys.Up)
            {
                if (dgvItemPenjualan.CurrentRow.Index == 0)
                {
                    dgvItemPenjualan.ClearSelection();
                    txtItemScan.Focus();
                }
            }

            // KeyDown fires before the grid moves, so the info panel is filled for the row the
            // cursor is about to reach. Down on row 2 shows row 3, and nothing changes at the
            // first or last row.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                try
                {
                    int currcell = dgvItemPenjualan.CurrentCell.RowIndex;
                    if (e.KeyCode == Keys.Down)
                    {
                        if (currcell < dgvItemPenjualan.RowCount - 1)
                        {
                            UpdatePanelInfo(currcell + 1);
                        }
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        if (currcell > 0)
                        {
                            UpdatePanelInfo(currcell - 1);
                        }
                    }

                }
                catch
                {
                }

            }

            if (e.KeyCode == Keys.F2)
            {
                dgvItemPenjualan.ClearSelection();
                txtItemScan.Focus();
            }
            else if (e.KeyCode == Keys.F8)
            {
                bool isresep = false;
                if (cbGunakanResep.Checked) isresep = true;
                // The unit picker gets the target row, its item id, the customer key from the
                // customer box's Tag and whether recipe mode is ticked.
                RunSatuan(currRow, dgvItemPenjualan.Rows[currRow].Cells["IDBARANG"].Value.ToString(), MyConvert.ToStr(txtPelanggan.Tag), isresep);
            }
            else if (e.KeyCode == Keys.Insert)
            {
                MasukkanJumlah();
            }
        }

        private void panel1_Resize(object sender, EventArgs e)
        {
            // Keeps the standby panel aligned to the right edge of the top panel when the form is
            // resized.
            pnlStandby.Left = pnlTOP.Width - pnlStandby.Width;
        }

        /// <summary>
        /// For the PenjualanDO group the toggle is ignored. Otherwise cash hides the credit panel
        /// and labels the total as a sale total, and credit shows the panel and labels the total as
        /// a receivable balance.
        /// </summary>
        private void cbTunai_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanDO)   //Return Penjualan
                {
                    return;
                }

                if (cbTunai.Checked)
                {
                    pnlKredit.Visible = false;
                    lbTotalPenjualan.Text = "Total Penjualan :";
                }
                else
                {
                    pnlKredit.Visible = true;
                    lbTotalPenjualan.Text = "Saldo Piutang :";
                }
            }
            catch { }
        }

        /// <summary>
        /// Finds a unit price for an item, customer group, unit and quantity. Dated tiers are
        /// checked first. Then cost-based pricing applies when golHargaBerdasar is 2. Otherwise
        /// percentage markup tiers, then fixed tiers for Golongan or Golongan2, and finally the
        /// item's master price times the unit multiplier. Every tier range is inclusive at both
        /// ends, and the first listed row that matches wins.
        /// </summary>
        public double GetHargaJual(string idProduk, string Golongan, string Golongan2, string satuan, double Jumlah)
        {
            double HargaJualGol = 0;
            DateTime tglSekarang = DateTime.Now;
            double diskon = 0;

            //Cari berdasar tanggal
            if (dtPOSHargaJualByTanggal.Rows.Count > 0)
            {
                DataTable dt2 = dtPOSHargaJualByTanggal.Copy();
                DataRow[] dr2 = dt2.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan + "' and IDSATUAN = '" + satuan + "'");

                foreach (DataRow dr in dr2)
                {
                    if (tglSekarang.Date >= MyConvert.toDate(dr["TGL_DARI"]) && tglSekarang.Date <= MyConvert.toDate(dr["TGL_HINGGA"]))
                    {
                        if (Jumlah >= MyConvert.ToDouble(dr["DARI"]) && Jumlah <= MyConvert.ToDouble(dr["HINGGA"]))
                        {
                            HargaJualGol = MyConvert.ToDouble(dr["HARGA_JUAL"]);
                            return HargaJualGol;
                        }
                        else
                        {
                            HargaJualGol = 0;
                        }
                    }
                }
            }

            DataTable dt1 = dtPOSInv.Copy();
            // The item must have a row in dtPOSInv, which ControlKeyDown's F2 lookup fills.
            // Without one dr1[0] throws.
            DataRow[] dr1 = dt1.Select("NOINDEX = '" + idProduk + "'");
            int hjprosen = MyConvert.ToInt32(dr1[0]["ISHARGAJUALPERSEN"]);

            // Cost-based pricing: the purchase price times the multiplier of the requested unit. A
            // price of 2,000 in a box unit with multiplier 12 gives 24,000. An unknown unit, or an
            // empty multi-unit table, falls back to the plain purchase price.
            if (golHargaBerdasar == 2)
            {
                double hargabeli = MyConvert.ToDouble(dr1[0]["HARGA_BELI"]);
                if (dtPOSUomMulti.Rows.Count > 0)
                {
                    DataTable dt3 = dtPOSUomMulti.Copy();
                    DataRow[] dr3 = dt3.Select("IDBARANG = '" + idProduk + "'");

                    if (dr3.Length > 0)
                    {
                        foreach (DataRow dr in dr3)
                        {
                            if (satuan == dr["IDSATUAN"].ToString())
                                HargaJualGol = hargabeli * MyConvert.ToDouble(dr["QTYSATUANPENGALI"]);
                        }
                    }
                    else HargaJualGol = hargabeli;
                }
                if (HargaJualGol == 0) HargaJualGol = hargabeli;

                return HargaJualGol;
            }
            else
            {
                // For items with ISHARGAJUALPERSEN set, the price is a base plus a tier
                // percentage, scaled by the tier's unit multiplier. With a base of 10,000, 20% and
                // a multiplier of 12 the price is 12,000 × 12 = 144,000.
                if (hjprosen > 0)
                {
                    if (dtPOSHargaJual.Rows.Count > 0)
                    {
                        int hjpberdasar = MyConvert.ToInt32(dr1[0]["HARGA_JUAL_BERDASAR"]);
                        double persenJual = 0;
                        double Pengali = 1;

                        DataTable dt3 = dtPOSHargaJual.Copy();
                        DataRow[] dr3 = dt3.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan + "' and IDSATUAN = '" + satuan + "'");

                        foreach (DataRow dr in dr3)
                        {
                            if (Jumlah >= MyConvert.ToDouble(dr["DARI"]) && Jumlah <= MyConvert.ToDouble(dr["HINGGA"]))
                            {
                                persenJual = MyConvert.ToDouble(dr["PERSEN_HARGA_JUAL"]);
                                Pengali = MyConvert.ToDouble(dr["QTYSATUANPENGALI"]);
                                break;
                            }
                            else
                                persenJual = 0;
                        }
                        if (persenJual > 0)
                        {
                            // HARGA_JUAL_BERDASAR chooses the base: 1 is HARGA_POKOK, 2 is
                            // HARGA_BELI and 3 is HARGA_MASTER. Any other value leaves the price
                            // at 0, and the fixed-tier and master-price steps below are used.
                            if (hjpberdasar == 1)
                            {
                                double Hargapokok = MyConvert.ToDouble(dr1[0]["HARGA_POKOK"]);
                                HargaJualGol = (Hargapokok + ((Hargapokok * persenJual) / 100)) * Pengali;
                            }
                            else if (hjpberdasar == 2)
                            {
                                double hargabeli = MyConvert.ToDouble(dr1[0]["HARGA_BELI"]);
                                HargaJualGol = (hargabeli + ((hargabeli * persenJual) / 100)) * Pengali;
                            }
                            else if (hjpberdasar == 3)
                            {
                                double hargamaster = MyConvert.ToDouble(dr1[0]["HARGA_MASTER"]);
                                HargaJualGol = (hargamaster + ((hargamaster * persenJual) / 100)) * Pengali;
                            }

                            // Rounds positive prices up to the next multiple of POS_PembulatanPer.
                            // With a step of 500, 12,300 leaves 300, so 200 is added to give
                            // 12,500, while 12,500 leaves 0 and is not changed. Negative prices go
                            // further below zero: -12,300 leaves -300 in C#, so 200 is subtracted
                            // to give -12,500.
                            if (SetupProgram.GetBoolValueSetupProgram("POS_GunakanPembulatan"))
                            {
                                double pembulatan = SetupProgram.GetCurrValueSetupProgram("POS_PembulatanPer");
                                double kurang = 0;
                                kurang = (HargaJualGol) % (pembulatan);
                                if (HargaJualGol > 0)
                                {
                                    if ((pembulatan - kurang) < pembulatan)
                                    {
                                        HargaJualGol += (pembulatan - kurang);
                                    }
                                }
                                else
                                {
                                    if ((pembulatan + kurang) < pembulatan)
                                    {
                                        HargaJualGol += (-1) * (pembulatan + kurang);
                                    }
                                }
                            }

                            if (HargaJualGol != 0)
                            {
                                if (diskon > 0) HargaJualGol = HargaJualGol - (HargaJualGol * diskon / 100);
                                return HargaJualGol;
                            }
                        }
                    }
                }

                // Fixed tiers are looked up for Golongan first. Golongan2 is tried only when
                // Golongan has no rows at all for this item and unit, so a Golongan tier whose
                // quantity range misses does not lead to Golongan2.
                if (dtPOSHargaJual.Rows.Count > 0) //harga jual
                {
                    DataTable dt3 = dtPOSHargaJual.Copy();
                    DataRow[] dr3 = dt3.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan + "' and IDSATUAN = '" + satuan + "'");

                    if (dr3.Length != 0)
                    {
                        foreach (DataRow dr in dr3)
                        {
                            if (Jumlah >= MyConvert.ToDouble(dr["DARI"]) && Jumlah <= MyConvert.ToDouble(dr["HINGGA"]))
                            {
                                HargaJualGol = MyConvert.ToDouble(dr["HARGA_JUAL"]);
                                if (diskon > 0) HargaJualGol = HargaJualGol - (HargaJualGol * diskon / 100);
                                return HargaJualGol;
                            }
                            HargaJualGol = 0;
                        }
                    }
                    else
                    {
                        DataRow[] dr4 = dt3.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan2 + "' and IDSATUAN = '" + satuan + "'");
                        if (dr4.Length != 0)
                        {
                            foreach (DataRow dr in dr4)
                            {
                                if (Jumlah >= MyConvert.ToDouble(dr["DARI"]) && Jumlah <= MyConvert.ToDouble(dr["HINGGA"]))
                                {
                                    HargaJualGol = MyConvert.ToDouble(dr["HARGA_JUAL"]);
                                    if (diskon > 0) HargaJualGol = HargaJualGol - (HargaJualGol * diskon / 100);
                                    return HargaJualGol;
                                }
                                HargaJualGol = 0;
                            }
                        }
                    }
                }

                // Last resort: the item's master HARGA_JUAL. When multi-unit is on it is
                // multiplied by the requested unit's multiplier, for example 1,500 × 10 = 15,000.
                // An unknown unit or a zero result falls back to the master price itself.
                if (HargaJualGol == 0)  //jika di harga jual kosong
                {
                    double hargajual = MyConvert.ToDouble(dr1[0]["HARGA_JUAL"]);

                    if (Fitur.UseMultiSatuan)
                    {
                        if (dtPOSUomMulti.Rows.Count > 0)
                        {
                            DataTable dt3 = dtPOSUomMulti.Copy();
                            DataRow[] dr3 = dt3.Select("IDBARANG = '" + idProduk + "'");

                            if (dr3.Length != 0)
                            {
                                foreach (DataRow dr in dr3)
                                {
                                    if (satuan == dr["IDSATUAN"].ToString())
                                        HargaJualGol = hargajual * MyConvert.ToDouble(dr["QTYSATUANPENGALI"]);
                                }
                            }
                            else HargaJualGol = hargajual;
                        }
                    }
                    else
                        HargaJualGol = hargajual;

                    if (HargaJualGol == 0)
                        HargaJualGol = hargajual;
                }
                if (diskon > 0) HargaJualGol = HargaJualGol - (HargaJualGol * diskon / 100);
                return HargaJualGol;
            }
        }
    }
}
