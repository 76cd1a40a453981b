/*
 * Code behind the front-data form's inventory count, transfer and assembly lists, its report
 * browser and its home dashboard panels. Reports are listed from an INI catalogue in the Laporan
 * folder, or in Laporan_json for the service edition; a tenant-specific ListReport file is used in
 * place of the shared one when it exists. Each catalogue value becomes a list item whose caption
 * also names the report's .jpg sample and its .frx file in the category subfolder. PreviewReport
 * hands those files to one shared report form held in frm.Reports. The inventory-adjustment,
 * cash-in and cash-out handlers also reuse a single form instance kept in frm, and they freeze
 * main-window painting with LockWindowUpdate until the form is loaded. The home panels collapse to
 * their header or expand to 275 pixels, and each toggle then resizes its column.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using FastReport;
using Telerik.WinControls.UI;
using System.Net.Http;
using BriviVan.Transaction;

namespace BriviVan
{
	public partial class frmFrontData : System.Windows.Forms.Form
	{
        /// <summary>
        /// Sets every row's physical count to zero and recomputes the difference, so each row's
        /// SELISIH ends up as minus its QTYONHAND; for example, an on-hand quantity of 12 gives
        /// -12.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvInventory2.Rows.Count; i++)
            {
                dgvInventory2.Rows[i].Cells["STOCKFISIK"].Value = 0;
                dgvInventory2["SELISIH", i].Value = MyConvert.ToDouble(dgvInventory2["STOCKFISIK", i].Value.ToString()) - MyConvert.ToDouble(dgvInventory2["QTYONHAND", i].Value.ToString());
            }

        }

        /// <summary>
        /// Copies each row's system quantity into its physical count, so every difference becomes
        /// zero; for example, on-hand 12 gives a physical count of 12 and SELISIH 0.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvInventory2.Rows.Count; i++)
            {
                dgvInventory2.Rows[i].Cells["STOCKFISIK"].Value = dgvInventory2.Rows[i].Cells["QTYONHAND"].Value;
                dgvInventory2["SELISIH", i].Value = MyConvert.ToDouble(dgvInventory2["STOCKFISIK", i].Value.ToString()) - MyConvert.ToDouble(dgvInventory2["QTYONHAND", i].Value.ToString());
            }
        }        

        /// <summary>
        /// Opens the inventory adjustment form filled from the rows in dgvInventory2 and the
        /// warehouse held in txtGudangOpname.Tag. The account argument is "-1" or "-2" for the
        /// first two radio buttons, or the Tag of the looked-up account for the third.
        /// </summary>
        private void btnProsesOpname_Click(object sender, EventArgs e)
        {
            // With the "other account" option chosen, a Tag still equal to "-1" is treated as an
            // account that has not been filled in, as the message says, and the handler stops
            // before opening anything.
            if (this.rbGunakanAkunLain.Checked && this.txtAkunPenyOpname.Tag == (object)"-1")
            {
                MessageBox.Show("Akun Penyesuaian Atas Opname Belum Di Isi.");
                this.txtAkunPenyOpname.Focus();
                return;
            }

            try
            {
                // Main-window painting stays frozen while the child form is created and loaded,
                // and every path must unlock it again with IntPtr.Zero, which is why the catch
                // block repeats the call.
                LockWindowUpdate(frm.MainForm.Handle);
                // The reference is cleared and AssignedForm is asked for an open instance. Only
                // when none comes back is a new form created and loaded, so an adjustment form
                // that is already open is just activated and keeps its earlier content.
                frm.PenyesuaianPersediaan = null;
                if ((frm.PenyesuaianPersediaan = (frmPenyesuaianPersediaan)MyFunction.AssignedForm(typeof(frmPenyesuaianPersediaan))) == null)
                {
                    frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan();
                    frm.PenyesuaianPersediaan.MdiParent = frm.MainForm;
                    frm.PenyesuaianPersediaan.WindowState = FormWindowState.Maximized;

                    // NamaGrid tells which list dgvInventory2 currently holds; for any other value
                    // the new form is shown without rows being loaded.
                    if (NamaGrid == "DaftarStockOpname")
                    {
                        if(this.rbGunakanAkunHPP.Checked)
                            frm.PenyesuaianPersediaan.LoadPenyesuaianAtasOpname(this.dgvInventory2, MyConvert.ToStr(txtGudangOpname.Tag),"-1");
                        else if(this.rbGunakanAkunPersediaan.Checked)
                            frm.PenyesuaianPersediaan.LoadPenyesuaianAtasOpname(this.dgvInventory2, MyConvert.ToStr(txtGudangOpname.Tag), "-2");
                        else if (this.rbGunakanAkunLain.Checked)
                            frm.PenyesuaianPersediaan.LoadPenyesuaianAtasOpname(this.dgvInventory2, MyConvert.ToStr(txtGudangOpname.Tag), MyConvert.ToStr(txtAkunPenyOpname.Tag));
                    }
                    else if (NamaGrid == "DaftarBarangRakitan")
                    {
                        // Assembly adjustments take only the grid and the warehouse, so the
                        // account radio buttons play no part here.
                        frm.PenyesuaianPersediaan.LoadPenyesuaianAtasPerakitan(this.dgvInventory2, MyConvert.ToStr(txtGudangOpname.Tag));
                    }
                    frm.PenyesuaianPersediaan.Show();
                }
                else
                {
                    frm.PenyesuaianPersediaan.Activate();
                }

                // The main form is repainted while still locked, and then the lock is released.
                frm.MainForm.Refresh();
                LockWindowUpdate(IntPtr.Zero);
            }
            catch (Exception ex)
            {
                // Releasing the lock on failure as well keeps an exception from leaving the main
                // window unpainted before the message appears.
                LockWindowUpdate(IntPtr.Zero);
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The lookup fills txtAkunPenyOpname, whose Tag is both what btnProsesOpname checks and
        /// the account it passes on.
        /// </summary>
        private void btnAkunPenyOpname_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunPenyOpname);
        }

        /// <summary>
        /// Puts the inventory page into transaction mode for warehouse transfers, hides the bottom
        /// panel and lists the transfers in dgvInventory2.
        /// </summary>
        private void imbtnTransferBarang_Click(System.Object sender, System.EventArgs e)
		{
            IniFile myIni = new IniFile(Variables.AppThemes + "\\Configure.ini");
            this.isTransaction = true;
            this.TipePersediaan = KelTrans.TransferBarang;
            this.pnlButtom.Visible = false;
            // The edit panel's height comes from the PanelEditHeight key of the FrontData section
            // in the theme folder's Configure.ini.
            this.panel13.Height = MyConvert.ToInt32(myIni.IniReadValue("FrontData", "PanelEditHeight"));
            this.multiPanel_Inventory.SelectedPage = this.pgInventory_Daftar2; 
            this.RunDaftarTransferBarang(this.dgvInventory2);
            this.lbTrans_DaftarDanGrafikPersediaan.Text = "Daftar - Transfer Barang Antar Gudang";
		}
        /// <summary>
        /// Works like the transfer handler for assembled goods, but leaves panel13's height as it
        /// is and lists only the default warehouse.
        /// </summary>
        private void imBtnPerakitan_Click(System.Object sender, System.EventArgs e)
        {
     
            this.isTransaction = true;
            this.TipePersediaan = KelTrans.PerakitanBarang;
            this.pnlButtom.Visible = false;
            this.multiPanel_Inventory.SelectedPage = this.pgInventory_Daftar2;
            this.RunDaftarBarangRakitan(this.dgvInventory2,Variables.DefaultGudang);
            // The caption shows the warehouse's NAMAGUDANG, found in GUDANG by matching NOINDEX to
            // the default warehouse.
            this.lbTrans_DaftarDanGrafikPersediaan.Text = "Daftar Barang Rakitan Per Gudang - '" + FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", Variables.DefaultGudang) + "'";

        }

        #region Report


        /// <summary>
        /// Rebuilds the six report lists from the catalogue. Two readers open the same file:
        /// IniFile2 lists the sections and keys, and IniFile reads each key's value, which becomes
        /// the item caption.
        /// </summary>
        public void LoadReportList()
        {
            // Panel visibility follows the user's rights, and the general-ledger panel also needs
            // the accounting feature; the Lainnya panel has no such check here.
            pnlLaporanKeuangan.Visible = UserAkses.Laporan_Keuangan;
            pnlLaporanBukuBesar.Visible = UserAkses.Laporan_BukuBesar && Fitur.UseAccounting;
            pnlLaporanPembelian.Visible = UserAkses.Laporan_Pembelian;
            pnlLaporanPenjualan.Visible = UserAkses.Laporan_Penjualan;
            pnlLaporanPersediaan.Visible = UserAkses.Laporan_Persediaan;

            // Clearing first lets the method be called again without the same items appearing
            // twice.
            this.lvLaporan_Keuangan.Items.Clear();
            this.lvLaporan_BukuBesar.Items.Clear();
            this.lvLaporan_Penjualan.Items.Clear();
            this.lvLaporan_Pembelian.Items.Clear();
            this.lvLaporan_Persediaan.Items.Clear();
            this.lvLaporan_Lainnya.Items.Clear();

            // Every method in this file that builds a report path makes this same folder choice,
            // so catalogue, images and .frx files always come from the same folder.
            string LaporanFolder = "Laporan";
            if (BraviviaEdition.BraviviaViaService) LaporanFolder = "Laporan_json";

            IniFile2 myIni2;
            // A catalogue named ListReport_ plus the tenant name takes priority over the shared
            // ListReport.ini; the same test is repeated for the second reader so both read one
            // file.
            if (File.Exists(Variables.appPath + "\\" + LaporanFolder + "\\ListReport_" + MyDB.tenant + ".ini"))
                myIni2 = new IniFile2(Variables.appPath + "\\" + LaporanFolder + "\\ListReport_" + MyDB.tenant + ".ini");
            else
                myIni2 = new IniFile2(Variables.appPath + "\\" + LaporanFolder + "\\ListReport.ini");

            IniFile myIni;
            if (File.Exists(Variables.appPath + "\\" + LaporanFolder + "\\ListReport_" + MyDB.tenant + ".ini"))
                myIni = new IniFile(Variables.appPath + "\\" + LaporanFolder + "\\ListReport_" + MyDB.tenant + ".ini");
            else
                myIni = new IniFile(Variables.appPath + "\\" + LaporanFolder + "\\ListReport.ini");

            List<string> CategoryName;
            CategoryName = myIni2.GetCategories();
            // Any exception while reading is swallowed, which leaves the lists filled only up to
            // the failing point and the panel heights unchanged.
            try
            {
                for (int i = 0; i < CategoryName.Count; i++)
                {                    
                    string cat = CategoryName[i];
                    
                    // Sections are matched by their exact name, and sections with any other name
                    // are skipped.
                    switch (cat)
                    {
                        case "Keuangan":
                            List<string> strkeys_keu = myIni2.GetKeys("Keuangan");		
                            for (int a = 0; a < strkeys_keu.Count;++a)
                                lvLaporan_Keuangan.Items.Add(myIni.IniReadValue(cat, strkeys_keu[a].ToString()));
                            break;
                        case "Buku Besar":
                            List<string> strkeys_buk = myIni2.GetKeys("Buku Besar");		
                            for (int a = 0; a < strkeys_buk.Count;++a)
                                lvLaporan_BukuBesar.Items.Add(myIni.IniReadValue(cat, strkeys_buk[a].ToString()));
                            break;
                        case "Penjualan":
                            List<string> strkeys_pjl = myIni2.GetKeys("Penjualan");		
                            for (int a = 0; a < strkeys_pjl.Count;++a)
                                lvLaporan_Penjualan.Items.Add(myIni.IniReadValue(cat, strkeys_pjl[a].ToString()));
                            break;
                        case "Pembelian":
                            List<string> strkeys_pmb = myIni2.GetKeys("Pembelian");		
                            for (int a = 0; a < strkeys_pmb.Count;++a)
                                lvLaporan_Pembelian.Items.Add(myIni.IniReadValue(cat, strkeys_pmb[a].ToString()));
                            break;
                        case "Persediaan":
                            List<string> strkeys_prs = myIni2.GetKeys("Persediaan");		
                            for (int a = 0; a < strkeys_prs.Count;++a)
                                lvLaporan_Persediaan.Items.Add(myIni.IniReadValue(cat, strkeys_prs[a].ToString()));
                            break;
                        case "Lainnya":
                            List<string> strkeys_lain = myIni2.GetKeys("Lainnya");		
                            for (int a = 0; a < strkeys_lain.Count;++a)
                                lvLaporan_Lainnya.Items.Add(myIni.IniReadValue(cat, strkeys_lain[a].ToString()));
                            break;
                    }
                }

                // Each panel's height is 8 plus the header height plus 15 pixels per item, with
                // one extra row; for example, a 30-pixel header and 4 items give 8 + 30 + 75 =
                // 113.
                lvLaporan_Keuangan.Parent.Height = 8 + pnlTopReport.Height + ((lvLaporan_Keuangan.Items.Count + 1) * 15);
                lvLaporan_BukuBesar.Parent.Height = 8 + pnlTopReport.Height + ((lvLaporan_BukuBesar.Items.Count + 1) * 15);
                lvLaporan_Penjualan.Parent.Height = 8 + pnlTopReport.Height + ((lvLaporan_Penjualan.Items.Count + 1) * 15);
                lvLaporan_Pembelian.Parent.Height = 8 + pnlTopReport.Height + ((lvLaporan_Pembelian.Items.Count + 1) * 15);
                lvLaporan_Persediaan.Parent.Height = 8 + pnlTopReport.Height + ((lvLaporan_Persediaan.Items.Count + 1) * 15);
                lvLaporan_Lainnya.Parent.Height = 8 + pnlTopReport.Height + ((lvLaporan_Lainnya.Items.Count + 1) * 15);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the sample picture of the selected report. It returns at once when nothing is
        /// selected, and with several items selected the last one's picture stays.
        /// </summary>
        private void LoadImageReport(ListView lv, string category)
        {
            if (lv.SelectedItems.Count == 0)
                return;

            string LaporanFolder = "Laporan";
            if (BraviviaEdition.BraviviaViaService) LaporanFolder = "Laporan_json";

            foreach (System.Windows.Forms.ListViewItem currentItem in lv.SelectedItems)
            {
                // ChangeExtension swaps anything after the caption's last dot, so a caption
                // "Stok.lama" in category X resolves to ...\Laporan\X\Stok.jpg.
                string filePath = Path.ChangeExtension(Variables.appPath + "\\" + LaporanFolder + "\\" + category + "\\" + currentItem.Text, ".jpg");
                try
                {
                    System.Drawing.Bitmap btml = new System.Drawing.Bitmap(filePath);
                    // The last argument is half the gap between the box width and the bitmap
                    // width; for example, a 400-wide box and a 300-wide bitmap give 50.
                    pbSampleReport.Image = PlayWithImage.ImgResize(btml, pbSampleReport.Height, pbSampleReport.Width, 0, (pbSampleReport.Width - btml.Width) / 2);

                }
                catch
                {
                    // A missing or unreadable image clears the picture box, so no earlier report's
                    // sample is left on screen.
                    pbSampleReport.Image = null;
                }
            }
        }

        /// <summary>
        /// Loads an .frx file into the shared report form. When that form does not exist yet, it is
        /// created and either previews the report inside pnlDetailLaporan or opens the designer.
        /// When it already exists, the report is always added as a new preview tab, whatever
        /// isDesign says.
        /// </summary>
        private void PreviewReport(ListView lv, string reportlocation, bool isDesign)
        {
            if (lv.SelectedItems.Count == 0)
                return;

            // A missing file only produces a message with the full path, and no form is created.
            if (File.Exists(reportlocation))
            {

                frm.Reports = null;
                if ((frm.Reports = (ObsaRix.frmReports)MyFunction.AssignedForm(typeof(ObsaRix.frmReports))) == null)
                {
                    frm.Reports = new ObsaRix.frmReports();
                    // No MdiParent here: the form is placed in pnlDetailLaporan below (Windows drops the MDI
                    // parent when it is, Mono's MDI manager fails on it).
                    frm.Reports.WindowState = FormWindowState.Maximized;
                    frm.Reports.report1.Load(reportlocation);
                    if (!isDesign)
                    {
                        // The progress window and the print dialog are switched on before
                        // rendering.
                        frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
                        frm.Reports.report1.PrintSettings.ShowDialog = true;
                        // Pointing Preview at the form's own previewControl1 before Show makes
                        // FastReport draw into that control and not open a separate preview
                        // window.
                        frm.Reports.report1.Preview = frm.Reports.previewControl1;
                        frm.Reports.report1.Show();
                        frm.Reports.Text = lv.SelectedItems[0].Text;

                        // Mono refuses a top-level form as a child control, so TopLevel goes first.
                        frm.Reports.TopLevel = false;
                        frm.Reports.Parent = this.pnlDetailLaporan;
                        frm.Reports.FormBorderStyle = FormBorderStyle.None;
                        frm.Reports.Dock = DockStyle.Fill;
                        frm.Reports.Show();
                    }
                    else
                    {
                        // In design mode the report is opened in the FastReport designer and the
                        // report form itself is not shown or attached to the panel.
                        frm.Reports.report1.Design();
                    }
                }
                else
                {
                    // The loop keeps only the last piece after a backslash, which is the file
                    // name; for example, ...\Penjualan\Harian.frx gives a tab named "Harian".
                    string tabname = "";
                    string[] locs = reportlocation.Split('\\');
                    foreach (string loc in locs)
                    {
                        tabname = loc;
                    }

                    // A separate Report with its own PreviewControl is prepared, and AddTab then
                    // places it beside the reports already open in the shared preview.
                    FastReport.Report myreport = new Report();
                    myreport.Load(reportlocation);
                    myreport.Preview = new FastReport.Preview.PreviewControl();
                    myreport.Show();

                    frm.Reports.previewControl1.AddTab(myreport, Path.GetFileNameWithoutExtension(tabname));
                    frm.Reports.Text = lv.SelectedItems.ToString();
                    frm.Reports.Activate();
                }
            }
            else
            {
                MessageBox.Show("Laporan '" + reportlocation + "' tidak ditemukan");
            }
        }

        private void lvDetailLaporan_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Searches every catalogue section for a key whose value equals the given caption and
        /// returns that key's name, not the section name. When several keys match, the last one
        /// found wins, and when none matches it returns an empty string. It picks the catalogue
        /// file the same way LoadReportList does.
        /// </summary>
        private string GetCategoryFromIniValue(string iniValue)
        {
            string strOut = "";

            string LaporanFolder = "Laporan";
            if (BraviviaEdition.BraviviaViaService) LaporanFolder = "Laporan_json";

            IniFile2 myIni2;
            if (File.Exists(Variables.appPath + "\\" + LaporanFolder + "\\ListReport_" + MyDB.tenant + ".ini"))
                myIni2 = new IniFile2(Variables.appPath + "\\" + LaporanFolder + "\\ListReport_" + MyDB.tenant + ".ini");
            else
                myIni2 = new IniFile2(Variables.appPath + "\\" + LaporanFolder + "\\ListReport.ini");
            IniFile myIni;
            if (File.Exists(Variables.appPath + "\\" + LaporanFolder + "\\ListReport_" + MyDB.tenant + ".ini"))
                myIni = new IniFile(Variables.appPath + "\\" + LaporanFolder + "\\ListReport_" + MyDB.tenant + ".ini");
            else
                myIni = new IniFile(Variables.appPath + "\\" + LaporanFolder + "\\ListReport.ini");
            List<string> CategoryName;
            CategoryName = myIni2.GetCategories();
            for (int i = 0; i < CategoryName.Count; i++)
            {
                string cat = CategoryName[i];
                List<string> strkeys_keu = myIni2.GetKeys(cat);
                for (int j = 0; j < strkeys_keu.Count; ++j)
                {
                    if (myIni.IniReadValue(cat, strkeys_keu[j].ToString()) == iniValue)
                    {
                        strOut = strkeys_keu[j].ToString();
                    }
                }
            }

            return strOut;
        }

        /// <summary>
        /// Opens a preview for each selected item. The list's Tag holds the category subfolder, so
        /// the path is appPath\Laporan\&lt;Tag&gt;\&lt;caption&gt;.frx, and one handler serves all
        /// six lists.
        /// </summary>
        private void lvDetailLaporan_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string LaporanFolder = "Laporan";
                if (BraviviaEdition.BraviviaViaService) LaporanFolder = "Laporan_json";

                // The sender is cast to ListView, so this handler must be attached only to list
                // views.
                ListView lvDetailLaporan = (ListView)sender;
                foreach (System.Windows.Forms.ListViewItem currentItem in lvDetailLaporan.SelectedItems)
                {
                    string filePath = Path.ChangeExtension(Variables.appPath + "\\" + LaporanFolder + "\\" + MyConvert.ToStr(lvDetailLaporan.Tag) + "\\" + currentItem.Text, ".frx");
                    PreviewReport(lvDetailLaporan, filePath, false);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the selected reports in the designer. The context menu's SourceControl tells which
        /// of the lists the menu was opened on, so one menu works for all of them.
        /// </summary>
        private void designToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem itemmenu = (ToolStripMenuItem)sender;
                ContextMenuStrip owner = (ContextMenuStrip)itemmenu.Owner;

                string LaporanFolder = "Laporan";
                if (BraviviaEdition.BraviviaViaService) LaporanFolder = "Laporan_json";

                ListView lvDetailLaporan = (ListView)owner.SourceControl;
                foreach (System.Windows.Forms.ListViewItem currentItem in lvDetailLaporan.SelectedItems)
                {
                    string filePath = Path.ChangeExtension(Variables.appPath + "\\" + LaporanFolder + "\\" + MyConvert.ToStr(lvDetailLaporan.Tag) + "\\" + currentItem.Text, ".frx");
                    PreviewReport(lvDetailLaporan, filePath, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// In transaction mode this edits the cash/bank transaction of the current TipeKasBank;
        /// otherwise it edits the master record selected in dgvKasBank2.
        /// </summary>
        private void btnEdit_KasBank_Click(object sender, EventArgs e)
        {
            if (isTransaction)
                EditKasBank(this.TipeKasBank, this.dgvKasBank2);
            else
                EditDataMaster(this.dgvKasBank2);
        }

        /// <summary>
        /// Opens the selected receivable payment for editing. The payment's journal group is looked
        /// up in genjur by its noindex; group 21 goes to EditPenjualan with the payment grid, and
        /// any other group opens the cash-in form.
        /// </summary>
        private void imBtnEditPembayaranPiutang_Click(object sender, EventArgs e)
        {
            int selectedRowsLengths = dgvSales_DetailPembayaranPiutang.CurrentRow == null ? 0 : dgvSales_DetailPembayaranPiutang.CurrentRow.Index;
            if (dgvSales_DetailPembayaranPiutang.RowCount > 0)
            {
                // Both the receivable list and the payment list must have rows, or the user is
                // told there is nothing to pay.
                if (dgvSales_RincianPiutang.Rows.Count == 0 || dgvSales_DetailPembayaranPiutang.Rows.Count == 0)
                {
                    MessageBox.Show("Tidak ada piutang yang akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    string IDCARDS, noindex;
                    // When a grid has no current row, row 0 is used.
                    int selectSalesRowIndex = dgvSales_RincianPiutang.CurrentRow == null ? 0 : dgvSales_RincianPiutang.CurrentRow.Index;
                    int selectsalespaydetailindex = dgvSales_DetailPembayaranPiutang.CurrentRow == null ? 0 : dgvSales_DetailPembayaranPiutang.CurrentRow.Index;
                    // The null-conditional chain yields an empty string when the cell or its value
                    // is null.
                    IDCARDS = dgvSales_RincianPiutang.Rows[selectSalesRowIndex].Cells["IDCARDS"]?.Value?.ToString() ?? "";
                    noindex = dgvSales_DetailPembayaranPiutang.Rows[selectsalespaydetailindex].Cells["noindex"]?.Value?.ToString() ?? "";
                    int IDKELTRANS = MyConvert.ToInt32(FirebirdAccess.MyLookup("Keltrans", "genjur", "noindex", noindex));
                    if (IDKELTRANS == 21)
                    {
                        EditPenjualan(IDKELTRANS, this.dgvSales_DetailPembayaranPiutang);
                        return;
                    }
                    LockWindowUpdate(frm.MainForm.Handle);
                    frm.KasMasuk = null;
                    if ((frm.KasMasuk = (frmKasMasuk)MyFunction.AssignedForm(typeof(frmKasMasuk))) == null)
                    {
                        frm.KasMasuk = new frmKasMasuk();
                        frm.KasMasuk.MdiParent = frm.MainForm;
                        frm.KasMasuk.WindowState = FormWindowState.Maximized;
                        // The payment is loaded only into a newly created cash-in form; an open
                        // one is just activated and keeps whatever it was showing.
                        frm.KasMasuk.RunPembayaranPiutang(true, IDCARDS, noindex);
                        frm.KasMasuk.Show();
                    }
                    else
                    {
                        frm.KasMasuk.Activate();
                    }
                    frm.MainForm.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Opens the selected payable payment for editing, the counterpart of the receivable
        /// handler. Journal group 31 goes to EditPurchase, and any other group opens the cash-out
        /// form.
        /// </summary>
        private void imbtnEditPembayaranHutang_Click(object sender, EventArgs e)
        {
            int selectedRowsLengths = dgvPurchase_DetailPembayaranHutang.CurrentRow == null ? 0 : dgvPurchase_DetailPembayaranHutang.CurrentRow.Index;
            if (dgvPurchase_DetailPembayaranHutang.RowCount > 0)
            {
                string IDCARDS, noindex;
                // The payable list must have rows; the customer and the payment key are read only
                // after that check.
                if (dgvPurchase_RincianHutang.Rows.Count > 0)
                {
                    IDCARDS = dgvPurchase_RincianHutang.Rows[dgvPurchase_RincianHutang.CurrentRow == null ? 0 : dgvPurchase_RincianHutang.CurrentRow.Index].Cells["IDCARDS"].Value.ToString();
                    noindex = dgvPurchase_DetailPembayaranHutang.Rows[dgvPurchase_DetailPembayaranHutang.CurrentRow == null ? 0 : dgvPurchase_DetailPembayaranHutang.CurrentRow.Index].Cells["noindex"].Value.ToString();
                }
                else
                {
                    MessageBox.Show("Tidak ada hutang yang akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int IDKELTRANS = MyConvert.ToInt32(FirebirdAccess.MyLookup("Keltrans", "genjur", "noindex", noindex));
                if (IDKELTRANS == 31)
                {
                    EditPurchase(IDKELTRANS, this.dgvPurchase_DetailPembayaranHutang);
                    return;
                }
                LockWindowUpdate(frm.MainForm.Handle);
                frm.KasKeluar = null;
                if ((frm.KasKeluar = (frmKasKeluar)MyFunction.AssignedForm(typeof(frmKasKeluar))) == null)
                {
                    frm.KasKeluar = new frmKasKeluar();
                    frm.KasKeluar.MdiParent = frm.MainForm;
                    frm.KasKeluar.WindowState = FormWindowState.Maximized;
                    // As with receivables, the payment is loaded only when the cash-out form is
                    // newly created.
                    frm.KasKeluar.RunPembayaranHutang(true, IDCARDS, noindex);
                    frm.KasKeluar.Show();
                }
                else
                {
                    frm.KasKeluar.Activate();
                }
                frm.MainForm.Refresh();
                LockWindowUpdate(IntPtr.Zero);
            }

        }

        private void pbSampleReport_Resize(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the right-hand column placed just after the left-hand column each time the home
        /// panel lays out.
        /// </summary>
        private void pnlDetailHome_Layout(object sender, LayoutEventArgs e)
        {
            pnlHomeKanan.Left = pnlHomeKiri.Left + pnlHomeKiri.Width;
        }

        private void panelShadowImage20_Load(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Toggles home panel 1 between header-only height and a fixed 275 pixels, then recomputes
        /// the left column's height. Panels 1, 3 and 5 sit in the left column, and panels 2, 4 and
        /// 6 sit in the right.
        /// </summary>
        private void buttonImg2_Click(object sender, EventArgs e)
        {
            if (pnlHomeContent1.Visible)
            {
                pnlHomeContent1.Visible = false;
                pnlHome1.Height = pnlHomeHeader1.Height;

            }
            else
            {
                pnlHomeContent1.Visible = true;
                pnlHome1.Height = 275;
            }

            // The column is resized only after the panel's new height is set, so
            // GetTinggiPanelKiri sees the new value.
            pnlHomeKiri.Height = GetTinggiPanelKiri();
        }

        /// <summary>
        /// Same toggle for home panel 3, in the left column.
        /// </summary>
        private void buttonImg2_Click_1(object sender, EventArgs e)
        {
            if (pnlHomeContent3.Visible)
            {
                pnlHomeContent3.Visible = false;
                pnlHome3.Height = pnlHomeHeader3.Height;

            }
            else
            {
                pnlHomeContent3.Visible = true;
                pnlHome3.Height = 275;
            }
            pnlHomeKiri.Height = GetTinggiPanelKiri();
        }

        /// <summary>
        /// Same toggle for home panel 2, which resizes the right column.
        /// </summary>
        private void buttonImg4_Click(object sender, EventArgs e)
        {
            if (pnlHomeContent2.Visible)
            {
                pnlHomeContent2.Visible = false;
                pnlHome2.Height = pnlHomeHeader2.Height;

            }
            else
            {
                pnlHomeContent2.Visible = true;
                pnlHome2.Height = 275;
            }
            pnlHomeKanan.Height = GetTinggiPanelKanan();
        }

        /// <summary>
        /// Same toggle for home panel 4, in the right column.
        /// </summary>
        private void buttonImg7_Click(object sender, EventArgs e)
        {
            if (pnlHomeContent4.Visible)
            {
                pnlHomeContent4.Visible = false;
                pnlHome4.Height = pnlHomeHeader4.Height;

            }
            else
            {
                pnlHomeContent4.Visible = true;
                pnlHome4.Height = 275;
            }
            pnlHomeKanan.Height = GetTinggiPanelKanan();
        }

        /// <summary>
        /// Same toggle for home panel 5, in the left column.
        /// </summary>
        private void buttonImg15_Click(object sender, EventArgs e)
        {
            if (pnlHomeContent5.Visible)
            {
                pnlHomeContent5.Visible = false;
                pnlHome5.Height = pnlHomeHeader5.Height;

            }
            else
            {
                pnlHomeContent5.Visible = true;
                pnlHome5.Height = 275;
            }
            pnlHomeKiri.Height = GetTinggiPanelKiri();
        }

        /// <summary>
        /// Same toggle for home panel 6, in the right column.
        /// </summary>
        private void buttonImg18_Click(object sender, EventArgs e)
        {
            if (pnlHomeContent6.Visible)
            {
                pnlHomeContent6.Visible = false;
                pnlHome6.Height = pnlHomeHeader6.Height;

            }
            else
            {
                pnlHomeContent6.Visible = true;
                pnlHome6.Height = 275;
            }
            pnlHomeKanan.Height = GetTinggiPanelKanan();
        }

        /// <summary>
        /// Centres the "no data" label in its panel as half the leftover space on each axis; for
        /// example, a 275-high panel and a 15-high label give a Top of 130.
        /// </summary>
        private void pnlHomeContent2_Layout(object sender, LayoutEventArgs e)
        {
            lbNoDataHome2.Top = (lbNoDataHome2.Parent.Height - lbNoDataHome2.Height) / 2;
            lbNoDataHome2.Left = (lbNoDataHome2.Parent.Width - lbNoDataHome2.Width) / 2;
        }

        /// <summary>
        /// Same centring for panel 3's label.
        /// </summary>
        private void pnlHomeContent3_Layout(object sender, LayoutEventArgs e)
        {
            lbNoDataHome3.Top = (lbNoDataHome3.Parent.Height - lbNoDataHome3.Height) / 2;
            lbNoDataHome3.Left = (lbNoDataHome3.Parent.Width - lbNoDataHome3.Width) / 2;
        }

        /// <summary>
        /// Same centring for panel 4's label.
        /// </summary>
        private void pnlHomeContent4_Layout(object sender, LayoutEventArgs e)
        {
            lbNoDataHome4.Top = (lbNoDataHome4.Parent.Height - lbNoDataHome4.Height) / 2;
            lbNoDataHome4.Left = (lbNoDataHome4.Parent.Width - lbNoDataHome4.Width) / 2;
        }

        /// <summary>
        /// Same centring for panel 5's label.
        /// </summary>
        private void pnlHomeContent5_Layout(object sender, LayoutEventArgs e)
        {
            lbNoDataHome5.Top = (lbNoDataHome5.Parent.Height - lbNoDataHome5.Height) / 2;
            lbNoDataHome5.Left = (lbNoDataHome5.Parent.Width - lbNoDataHome5.Width) / 2;
        }

        /// <summary>
        /// Same centring for panel 6's label.
        /// </summary>
        private void pnlHomeContent6_Layout(object sender, LayoutEventArgs e)
        {
            lbNoDataHome6.Top = (lbNoDataHome6.Parent.Height - lbNoDataHome6.Height) / 2;
            lbNoDataHome6.Left = (lbNoDataHome6.Parent.Width - lbNoDataHome6.Width) / 2;
        }

        /// <summary>
        /// Same centring for panel 1's label.
        /// </summary>
        private void pnlHomeContent1_Layout(object sender, LayoutEventArgs e)
        {
            lbNoDataHome1.Top = (lbNoDataHome1.Parent.Height - lbNoDataHome1.Height) / 2;
            lbNoDataHome1.Left = (lbNoDataHome1.Parent.Width - lbNoDataHome1.Width) / 2;
        }

        /// <summary>
        /// Works as an accordion over the six report panels. Page 0 to 5 picks Keuangan, Buku
        /// Besar, Penjualan, Pembelian, Persediaan or Lainnya; that panel gets the list-size height
        /// used in LoadReportList and the other five shrink to the header height. Any other number
        /// changes nothing.
        /// </summary>
        private void loadPageReport(int Page)
        {
            switch (Page)
            {
                case 0:
                    pnlLaporanKeuangan.Height = 8 + pnlTopReport.Height + ((lvLaporan_Keuangan.Items.Count + 1) * 15);
                    pnlLaporanBukuBesar.Height = pnlTopReport.Height;
                    pnlLaporanPenjualan.Height = pnlTopReport.Height;
                    pnlLaporanPembelian.Height = pnlTopReport.Height;
                    pnlLaporanPersediaan.Height = pnlTopReport.Height;
                    pnlLaporanLainnya.Height = pnlTopReport.Height;
                    break;
                case 1:
                    pnlLaporanBukuBesar.Height = 8 + pnlTopReport.Height + ((lvLaporan_BukuBesar.Items.Count + 1) * 15);
                    pnlLaporanKeuangan.Height = pnlTopReport.Height;
                    pnlLaporanPenjualan.Height = pnlTopReport.Height;
                    pnlLaporanPembelian.Height = pnlTopReport.Height;
                    pnlLaporanPersediaan.Height = pnlTopReport.Height;
                    pnlLaporanLainnya.Height = pnlTopReport.Height;
                    break;
                case 2:
                    pnlLaporanPenjualan.Height = 8 + pnlTopReport.Height + ((lvLaporan_Penjualan.Items.Count + 1) * 15);
                    pnlLaporanKeuangan.Height = pnlTopReport.Height;
                    pnlLaporanBukuBesar.Height = pnlTopReport.Height;
                    pnlLaporanPembelian.Height = pnlTopReport.Height;
                    pnlLaporanPersediaan.Height = pnlTopReport.Height;
                    pnlLaporanLainnya.Height = pnlTopReport.Height;
                    break;
                case 3:
                    pnlLaporanPembelian.Height = 8 + pnlTopReport.Height + ((lvLaporan_Pembelian.Items.Count + 1) * 15);
                    pnlLaporanKeuangan.Height = pnlTopReport.Height;
                    pnlLaporanBukuBesar.Height = pnlTopReport.Height;
                    pnlLaporanPenjualan.Height = pnlTopReport.Height;
                    pnlLaporanPersediaan.Height = pnlTopReport.Height;
                    pnlLaporanLainnya.Height = pnlTopReport.Height;
                    break;
                case 4:
                    pnlLaporanPersediaan.Height = 8 + pnlTopReport.Height + ((lvLaporan_Persediaan.Items.Count + 1) * 15);
                    pnlLaporanKeuangan.Height = pnlTopReport.Height;
                    pnlLaporanBukuBesar.Height = pnlTopReport.Height;
                    pnlLaporanPenjualan.Height = pnlTopReport.Height;
                    pnlLaporanPembelian.Height = pnlTopReport.Height;
                    pnlLaporanLainnya.Height = pnlTopReport.Height;
                    break;
                case 5:
                    pnlLaporanLainnya.Height = 8 + pnlTopReport.Height + ((lvLaporan_Lainnya.Items.Count + 1) * 15);
                    pnlLaporanKeuangan.Height = pnlTopReport.Height;
                    pnlLaporanBukuBesar.Height = pnlTopReport.Height;
                    pnlLaporanPenjualan.Height = pnlTopReport.Height;
                    pnlLaporanPembelian.Height = pnlTopReport.Height;
                    pnlLaporanPersediaan.Height = pnlTopReport.Height;
                    break;
            }

        }

        /// <summary>
        /// Each of these six buttons opens one report page, numbered in the order of
        /// loadPageReport.
        /// </summary>
        private void buttonImg19_Click(object sender, EventArgs e)
        {
            loadPageReport(0);
        }

        private void buttonImg20_Click(object sender, EventArgs e)
        {
            loadPageReport(1);
        }

        private void buttonImg21_Click(object sender, EventArgs e)
        {
            loadPageReport(2);
        }

        private void buttonImg22_Click(object sender, EventArgs e)
        {
            loadPageReport(3);
        }

        private void buttonImg29_Click(object sender, EventArgs e)
        {
            loadPageReport(4);
        }

        private void buttonImg58_Click(object sender, EventArgs e)
        {
            loadPageReport(5);
        }

        /// <summary>
        /// Opens the report designer. A new report form is made an MDI child of the main form,
        /// unlike the embedded preview; an existing one opens the designer on whatever report1
        /// currently holds.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            frm.Reports = null;
            if ((frm.Reports = (ObsaRix.frmReports)MyFunction.AssignedForm(typeof(ObsaRix.frmReports))) == null)
            {
                frm.Reports = new ObsaRix.frmReports();
                frm.Reports.MdiParent = frm.MainForm;
                frm.Reports.WindowState = FormWindowState.Maximized;
                frm.Reports.report1.Preview = frm.Reports.previewControl1;
                frm.Reports.report1.Design();
                frm.Reports.Show();
            }
            else
            {
                FastReport.Report report1 = frm.Reports.report1;
                report1.Preview = frm.Reports.previewControl1;
                report1.Design();
                frm.Reports.Activate();
            }
        }

        /// <summary>
        /// Previews the selected reports from the context menu, building the same path as a
        /// double-click on the list.
        /// </summary>
        private void previewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem itemmenu = (ToolStripMenuItem)sender;
                ContextMenuStrip owner = (ContextMenuStrip)itemmenu.Owner;

                string LaporanFolder = "Laporan";
                if (BraviviaEdition.BraviviaViaService) LaporanFolder = "Laporan_json";

                ListView lvDetailLaporan = (ListView)owner.SourceControl;
                foreach (System.Windows.Forms.ListViewItem currentItem in lvDetailLaporan.SelectedItems)
                {
                    string filePath = Path.ChangeExtension(Variables.appPath + "\\" + LaporanFolder + "\\" + MyConvert.ToStr(lvDetailLaporan.Tag) + "\\" + currentItem.Text, ".frx");
                    PreviewReport(lvDetailLaporan, filePath, false);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Searches dgvSales2 for the text typed in textBox1; while the box still shows the
        /// defaulStr placeholder, it searches with an empty string.
        /// </summary>
        private void btnCari_Click(object sender, EventArgs e)
        {
            if (dgvSales2.Rows.Count < 0) return;

            if (textBox1.Text == defaulStr)
                this.CariDataGrid(this.dgvSales2, "");
            else
                this.CariDataGrid(this.dgvSales2, textBox1.Text);
        }
        
	}
}
