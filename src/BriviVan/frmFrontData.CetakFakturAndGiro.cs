/*
 * Prints a journal's invoice report in one of two ways, chosen from settings in iniSetupApp: a
 * FastReport preview window, or on the dot-matrix path an export to Word that Aspose.Words renders
 * in a print preview. The other methods are event handlers of the same form. They switch pages of
 * the multi-panel views, fill grids with lists, page through inventory results, step the sales and
 * profit charts through four day ranges of the accounting month, and open or reuse MDI child
 * forms. Cashing a cheque adds a general-journal row, reposts the original journal's lines and
 * recomputes account balances, then flags the receipt or payment as cashed. The handlers share
 * form state: NamaGrid, TipeKasBank, isTransaction, the inventory page counters and the chart
 * period counters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BriviVan.Data_Master;
using MyComponents;
using RestSharp;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using FastReport.Export.Text;
using CsvHelper;
using CsvHelper.Configuration;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        #region 01. CETAK FAKTUR - Cetak Dokumen
        /// <summary>
        /// Shows the report file NamaLaporan for journal GenjurID, with the form's data set
        /// registered and the journal passed as NOJURNAL. Returns false when the file is missing or
        /// any step throws (the message is shown first), otherwise true.
        /// </summary>
        public bool CetakFaktur(string GenjurID, string NamaLaporan)
        {
            try
            {
                // Checks the report file before anything is built, so a bad path gives a warning
                // instead of a FastReport load exception.
                if (!File.Exists(NamaLaporan))
                {
                    MessageBox.Show(NamaLaporan + "\n\rTidak Ditemukan", "File Tidak di Temukan", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }

                // Any setting value other than 1 takes the preview route. The dot-matrix route is
                // used only when the converted value equals 1.
                if (!MyConvert.ToInt32(iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_DotMatrixPrinter")).Equals(1))
                {
                    frm.Reports = new ObsaRix.frmReports();
                    frm.Reports.WindowState = FormWindowState.Maximized;
                    frm.Reports.report1.Load(NamaLaporan);
                    // Registers dsFrontData so the report's data sources can bind to the tables
                    // this form has already loaded.
                    frm.Reports.report1.RegisterData(dsFrontData);
                    frm.Reports.report1.SetParameterValue("NOJURNAL", GenjurID);
                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
                    // Turning off the print dialog means printing from the preview goes straight
                    // to the printer without asking for settings.
                    frm.Reports.report1.PrintSettings.ShowDialog = false;
                    // Attaches the report to the preview control inside frmReports, so Show
                    // renders there and not in a separate FastReport window. ShowDialog then
                    // blocks until the user closes it.
                    frm.Reports.report1.Preview = frm.Reports.previewControl1;
                    frm.Reports.report1.Show();
                    frm.Reports.ShowDialog();
                }
                else
                {
                    // On the dot-matrix route, continuous-form printing is delegated when the POS
                    // setting is exactly "1". Otherwise the same preview as above is used.
                    if (iniSetupApp.IniReadValue("POS", "POS_ContinuousForm") == "1")
                    {
                        // The third argument is passed as false. The return value of this overload
                        // stays true after this call unless it throws.
                        CetakContinousForm(GenjurID, NamaLaporan, false);
                    }
                    else
                    {
                        frm.Reports = new ObsaRix.frmReports();
                        frm.Reports.WindowState = FormWindowState.Maximized;
                        frm.Reports.report1.Load(NamaLaporan);
                        frm.Reports.report1.RegisterData(dsFrontData);

                        frm.Reports.report1.SetParameterValue("NOJURNAL", GenjurID);
                        frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
                        frm.Reports.report1.PrintSettings.ShowDialog = false;
                        frm.Reports.report1.Preview = frm.Reports.previewControl1;
                        frm.Reports.report1.Show();

                        frm.Reports.ShowDialog();
                        return true;
                    }
                }

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Overload that also passes a card identifier as the IDCARDS report parameter. On the
        /// dot-matrix route, unless continuous forms are set, it prepares the report, exports it to
        /// a fixed .docx under the local application data folder and previews that document through
        /// Aspose.Words. Errors from that route are rethrown to the outer catch, which shows the
        /// message and returns false.
        /// </summary>
        public bool CetakFaktur(string GenjurID, string idCards, string NamaLaporan)
        {
            try
            {
                if (!File.Exists(NamaLaporan))
                {
                    MessageBox.Show(NamaLaporan + "\n\rTidak Ditemukan", "File Tidak di Temukan", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return false;
                }

                if (!MyConvert.ToInt32(iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_DotMatrixPrinter")).Equals(1))
                {
                    // No data set is registered on this route, so the report gets only the
                    // NOJURNAL and IDCARDS parameters from here.
                    frm.Reports = new ObsaRix.frmReports();
                    frm.Reports.WindowState = FormWindowState.Maximized;
                    frm.Reports.report1.Load(NamaLaporan);
                    frm.Reports.report1.SetParameterValue("NOJURNAL", GenjurID);
                    frm.Reports.report1.SetParameterValue("IDCARDS", idCards);
                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
                    frm.Reports.report1.PrintSettings.ShowDialog = false;
                    frm.Reports.report1.Preview = frm.Reports.previewControl1;
                    frm.Reports.report1.Show();
                    frm.Reports.ShowDialog();

                }
                else
                {
                    if (iniSetupApp.IniReadValue("POS", "POS_ContinuousForm") == "1")
                    {
                        // Only the journal and report path are passed. The IDCARDS value is not
                        // forwarded on this route.
                        CetakContinousForm(GenjurID, NamaLaporan, false);
                    }
                    else
                    {
                        var localAppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);

                        frm.Reports = new ObsaRix.frmReports();
                        // The report form is made an MDI child of the main window here, unlike the
                        // other preview routes, which show it as a modal form.
                        frm.Reports.MdiParent = frm.MainForm;
                        frm.Reports.WindowState = FormWindowState.Maximized;
                        frm.Reports.report1.Load(NamaLaporan);
                        frm.Reports.report1.SetParameterValue("NOJURNAL", GenjurID);
                        frm.Reports.report1.SetParameterValue("IDCARDS", idCards);
                        frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                        frm.Reports.report1.PrintSettings.ShowDialog = true;
                        // Prepare builds the report pages in memory without showing them, which
                        // the Word export below needs.
                        frm.Reports.report1.Prepare();

                        TextExportPrinterType txtType = new TextExportPrinterType();
                        txtType.Name = @iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_Printer");

                        MemoryStream stream = new MemoryStream();
                        FastReport.Export.OoXML.Word2007Export export = new FastReport.Export.OoXML.Word2007Export();
                        export.ShowProgress = false;

                        try
                        {
                            // A progress window is shown while the export and document load run,
                            // since both can take noticeable time.
                            frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                            frm.Loading2.Show();
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.lbHeader.Text = "Prepare Report";
                                frm.Loading2.lbDetail.Text = "Export Laporan Ke Dot Matrix";
                                frm.Loading2.lbHeader.Refresh();
                                frm.Loading2.lbDetail.Refresh();
                                frm.Loading2.imloading.Refresh();
                            }

                            // Removes the previous export before writing a new one. File.Delete
                            // does nothing when the file is absent, but it throws if the folder
                            // itself does not exist.
                            File.Delete(localAppPath + "\\Bravivia Accounting\\Laporan.docx");

                            FastReport.Export.OoXML.Word2007Export export1 = new FastReport.Export.OoXML.Word2007Export();
                            // Writes the prepared pages as a Word document at the same fixed path
                            // that Aspose.Words reads back on the next line.
                            export1.Export(frm.Reports.report1, localAppPath + "\\Bravivia Accounting\\Laporan.docx");

                            VariableReport.ReportDoc = new Aspose.Words.Document(localAppPath + "\\Bravivia Accounting\\Laporan.docx");
                            // Stores the page count minus one as the last printable page. For
                            // example, a 3-page document gives a page range of 1 to 2 below.
                            VariableReport.ReportCount = VariableReport.ReportDoc.PageCount - 1;

                            // Forces every section to the page size held in VariableReport, so the
                            // rendered pages match the configured paper for the printer.
                            foreach (Aspose.Words.Section section in VariableReport.ReportDoc.Sections)
                            {
                                section.PageSetup.PageHeight = VariableReport.ReportHeight;
                                section.PageSetup.PageWidth = VariableReport.ReportWidth;
                            }

                            System.Windows.Forms.PrintDialog myPrint = new PrintDialog();

                            myPrint.AllowSomePages = true;

                            myPrint.PrinterSettings.MinimumPage = 1;
                            myPrint.PrinterSettings.MaximumPage = VariableReport.ReportCount;
                            myPrint.PrinterSettings.FromPage = 1;
                            myPrint.PrinterSettings.ToPage = VariableReport.ReportCount;

                            // Wraps the loaded document as a standard PrintDocument, so the
                            // WinForms preview dialog can render and print it.
                            Aspose.Words.Rendering.AsposeWordsPrintDocument asposeDoc = new Aspose.Words.Rendering.AsposeWordsPrintDocument(VariableReport.ReportDoc);

                            ActivePrintPreviewDialog prevDialog = new ActivePrintPreviewDialog();
                            prevDialog.Document = asposeDoc;
                            prevDialog.ShowInTaskbar = false;
                            prevDialog.MinimizeBox = true;
                            prevDialog.PrintPreviewControl.Zoom = 1;
                            prevDialog.WindowState = System.Windows.Forms.FormWindowState.Maximized;

                            // The progress window is closed before the modal preview opens.
                            // Otherwise it would stay on screen for the whole time the preview is
                            // open. isClose is cleared first, as in the catch below.
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.isClose = false;
                                frm.Loading2.Close();
                                frm.Loading2.Dispose();
                            }
                            prevDialog.ShowDialog(frm.MainForm);
                        }
                        catch
                        {
                            if (frm.Loading2 != null)
                            {
                                frm.Loading2.isClose = false;
                                frm.Loading2.Close();
                                frm.Loading2.Dispose();
                            }
                            throw;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Shows the alternative adjustment-account picker only while this option is checked.
        /// </summary>
        private void rbGunakanAkunLain_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGunakanAkunLain.Checked)
            {
                lbAkunPenyOpname.Visible = true;
                txtAkunPenyOpname.Visible = true;
                btnAkunPenyOpname.Visible = true;
            }
            else
            {
                lbAkunPenyOpname.Visible = false;
                txtAkunPenyOpname.Visible = false;
                btnAkunPenyOpname.Visible = false;

                // When the option is unchecked, the chosen account is reset to "-1" with empty
                // text, so a hidden selection does not carry over.
                txtAkunPenyOpname.Tag = "-1";
                txtAkunPenyOpname.Text = "";
            }
        }

        private void frmFrontData_KeyDown(object sender, KeyEventArgs e)
        {
            // Lets the Insert key trigger the point-of-sale button as if it were clicked.
            if (e.KeyCode == Keys.Insert) imButton_PointOfSales.PerformClick();
        }

        /// <summary>
        /// Moves the sales chart to the next of four day ranges, stopping at the fourth. Ranges are
        /// 1–8, 9–16, 17–24 and 25 to the last day of the accounting month. For example, in a
        /// 30-day month range 4 is 25–30.
        /// </summary>
        private void imTglNext_Click(object sender, EventArgs e)
        {
            // The counter is advanced before the switch reads it, so the case used is the new
            // range. At 4 the click does nothing.
            if (GrafikPenjualanPeriode < 4) GrafikPenjualanPeriode++;
            else return;

            int AwalTgl = 1;
            int AkhirTgl = 8;

            switch (GrafikPenjualanPeriode)
            {
                case 1:
                    AwalTgl = 1;
                    AkhirTgl = 8;
                    break;

                case 2:
                    AwalTgl = 9;
                    AkhirTgl = 16;
                    break;

                case 3:
                    AwalTgl = 17;
                    AkhirTgl = 24;
                    break;

                case 4:
                    AwalTgl = 25;
                    // Uses the real month length from the accounting period, so the last range
                    // covers 28 to 31 days depending on the month.
                    AkhirTgl = DateTime.DaysInMonth(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);
                    break;
            }

            // Narrows the chart's X axis to the chosen days with a step of 1. Refresh and Update
            // then repaint it at once.
            ChartPenjualan1Periode.PlotArea.XAxis.AddRange(AwalTgl, AkhirTgl, 1);
            ChartPenjualan1Periode.Refresh();
            ChartPenjualan1Periode.Update();
        }

        /// <summary>
        /// Mirror of imTglNext_Click: steps the sales chart back one day range, and does nothing
        /// when already at range 1.
        /// </summary>
        private void imTglBack_Click(object sender, EventArgs e)
        {
            if (GrafikPenjualanPeriode > 1) GrafikPenjualanPeriode--;
            else return;

            int AwalTgl = 1;
            int AkhirTgl = 8;

            switch (GrafikPenjualanPeriode)
            {
                case 1:
                    AwalTgl = 1;
                    AkhirTgl = 8;
                    break;

                case 2:
                    AwalTgl = 9;
                    AkhirTgl = 16;
                    break;

                case 3:
                    AwalTgl = 17;
                    AkhirTgl = 24;
                    break;

                case 4:
                    AwalTgl = 25;
                    AkhirTgl = DateTime.DaysInMonth(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);
                    break;
            }

            ChartPenjualan1Periode.PlotArea.XAxis.AddRange(AwalTgl, AkhirTgl, 1);
            ChartPenjualan1Periode.Refresh();
            ChartPenjualan1Periode.Update();
        }

        /// <summary>
        /// Opens the serial history form as a maximized MDI child, or brings an existing instance
        /// forward. LockWindowUpdate freezes drawing of the main window until the unlock call, so
        /// the switch does not flicker.
        /// </summary>
        private void linkLabel19_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LockWindowUpdate(frm.MainForm.Handle);
            frm.HistorySerial = null;
            // AssignedForm is asked for an open form of this type. Only when it returns null is a
            // new instance created, so at most one instance is opened from here.
            if ((frm.HistorySerial = (Data_Master.frmHistorySerial)MyFunction.AssignedForm(typeof(Data_Master.frmHistorySerial))) == null)
            {
                frm.HistorySerial = new Data_Master.frmHistorySerial();
                frm.HistorySerial.MdiParent = frm.MainForm;
                frm.HistorySerial.WindowState = FormWindowState.Maximized;
                frm.HistorySerial.Show();
            }
            else
            {
                frm.HistorySerial.Activate();
            }
            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Shows the purchase price-check view. The edit panel height is read from Configure.ini in
        /// the themes folder, the journal page is selected and the price history is loaded for the
        /// item last picked.
        /// </summary>
        private void linkLabel20_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LockWindowUpdate(frm.MainForm.Handle);
            IniFile ini = new IniFile(Variables.AppThemes + @"\Configure.ini");
            panel69.Height = MyConvert.ToInt32(ini.IniReadValue("FrontData", "PanelEditHeight"));
            multiPanelPembelian.SelectedPage = pgPurchase_LihatJurnal;
            pnlCekHargaBeliBarang.Visible = true;

            // The item's key is kept in the text box's Tag. "-1" is passed when no item has been
            // picked yet.
            if (txtCekHarga_KodeBarang.Tag != null)
                RunCekHargaBeli(dgvPurchase_LihatJurnal, MyConvert.ToStr(txtCekHarga_KodeBarang.Tag));
            else
                RunCekHargaBeli(dgvPurchase_LihatJurnal, "-1");

            lbTrans_DaftarDanGrafikPembelian.SetText = linkLabel20.Text;

            frm.MainForm.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Lets the user pick an inventory item from the default warehouse and shows its purchase
        /// price history.
        /// </summary>
        private void btnCekHarga_KodeBarang_Click(object sender, EventArgs e)
        {
            string gudangid = Variables.DefaultGudang;

            frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
            frm.PopUpPersediaan.RunDataPersediaan(gudangid);
            frm.PopUpPersediaan.ShowDialog();

            // The popup exposes its choice through static members, which are read only after the
            // user confirms with OK.
            if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
            {
                txtCekHarga_KodeBarang.Text = Data_Master.frmPopUpPersediaan.kode;
                // Stores the picked key in Tag, so linkLabel20_LinkClicked can reload the same
                // item's history later.
                txtCekHarga_KodeBarang.Tag = Data_Master.frmPopUpPersediaan.noindex;
                RunCekHargaBeli(dgvPurchase_LihatJurnal, Data_Master.frmPopUpPersediaan.noindex);
            }
        }

        /// <summary>
        /// Collapses the incoming-cheque box to its header height or expands it to a fixed 275. The
        /// left column is then resized, since its height depends on the boxes inside it.
        /// </summary>
        private void buttonImg41_Click(object sender, EventArgs e)
        {
            if (pnlHomeContentGiroMasuk.Visible == true)
            {
                pnlHomeContentGiroMasuk.Visible = false;
                pnlHomeGiroMasuk.Height = pnlHomeHeaderGiroMasuk.Height;
            }
            else
            {
                pnlHomeContentGiroMasuk.Visible = true;
                pnlHomeGiroMasuk.Height = 275;
            }

            pnlHomeKiri.Height = GetTinggiPanelKiri();
        }

        /// <summary>
        /// Same collapse and expand toggle for the outgoing-cheque box. The right column's height
        /// is recalculated afterwards.
        /// </summary>
        private void buttonImg56_Click(object sender, EventArgs e)
        {
            if (pnlHomeContentGiroKeluar.Visible == true)
            {
                pnlHomeContentGiroKeluar.Visible = false;
                pnlHomeGiroKeluar.Height = pnlHomeHeaderGiroKeluar.Height;
            }
            else
            {
                pnlHomeContentGiroKeluar.Visible = true;
                pnlHomeGiroKeluar.Height = 275;
            }

            pnlHomeKanan.Height = GetTinggiPanelKanan();
        }

        private void pnlHomeContentGiroMasuk_Layout(object sender, LayoutEventArgs e)
        {
            // Centres the no-data label in its parent. For example, a parent 300 high and a label
            // 20 high give a Top of 140.
            lbNoDataHomeGiroMasuk.Top = (lbNoDataHomeGiroMasuk.Parent.Height - lbNoDataHomeGiroMasuk.Height) / 2;
            lbNoDataHomeGiroMasuk.Left = (lbNoDataHomeGiroMasuk.Parent.Width - lbNoDataHomeGiroMasuk.Width) / 2;
        }

        private void pnlHomeContentGiroKeluar_Layout(object sender, LayoutEventArgs e)
        {
            lbNoDataHomeGiroKeluar.Top = (lbNoDataHomeGiroKeluar.Parent.Height - lbNoDataHomeGiroKeluar.Height) / 2;
            lbNoDataHomeGiroKeluar.Left = (lbNoDataHomeGiroKeluar.Parent.Width - lbNoDataHomeGiroKeluar.Width) / 2;
        }

        /// <summary>
        /// Lists outgoing cheques in dgvKasBank2 and copies the header text into the window
        /// caption. isTransaction is cleared and TipeKasBank is set to the outgoing-cheque code,
        /// which other handlers read.
        /// </summary>
        private void linkLabel22_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            isTransaction = false;
            TipeKasBank = 411; // Giro Keluar

            multiPanel_KasBank.SelectedPage = pgKasBank_Daftar2;
            RunDaftarGiroKeluar(dgvKasBank2);

            lbTrans_DaftarDanGrafikKasBank.SetText = "Daftar - Transaksi Giro Keluar";
            Text = lbTrans_DaftarDanGrafikKasBank.Text;
        }

        /// <summary>
        /// Lists incoming cheques in the shared cash grid, with the incoming-cheque code in
        /// TipeKasBank.
        /// </summary>
        private void linkLabel21_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            isTransaction = false;
            TipeKasBank = 412; // Giro Masuk

            multiPanel_KasBank.SelectedPage = pgKasBank_Daftar2;
            RunDaftarGiroMasuk(dgvKasBank2);

            lbTrans_DaftarDanGrafikKasBank.SetText = "Daftar - Transaksi Giro Masuk";
            Text = lbTrans_DaftarDanGrafikKasBank.Text;
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // NamaGrid holds the list currently in dgvKasBank2. Incoming cheques are edited as
            // cash receipts, outgoing ones as cash payments. Any other list does nothing here.
            if (NamaGrid == "DaftarGiroMasuk") EditKasBank(KelTrans.KasMasuk, dgvKasBank2);
            else if (NamaGrid == "DaftarGiroKeluar") EditKasBank(KelTrans.KasKeluar, dgvKasBank2);
        }

        /// <summary>
        /// Cashes the cheque in the selected row after the user confirms. A new general-journal row
        /// is inserted for today, the original journal's lines are deleted and reposted through the
        /// cashing posting, balances are recomputed from the original journal's month, and the
        /// cheque is flagged as cashed.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // Falls back to row 0 when no row is current. The empty-grid check comes after this,
            // so an empty grid still returns before any row is read.
            int cRow = (dgvKasBank2.CurrentRow != null) ? dgvKasBank2.CurrentRow.Index : 0;
            if (dgvKasBank2.RowCount <= 0) return;

            string idJurnal = IdJurnal(dgvKasBank2.Rows[cRow]);
            string idKasKeluar = dgvKasBank2.Rows[cRow].Cells["NOINDEX"].Value.ToString();
            string noGiro = dgvKasBank2.Rows[cRow].Cells["NOGIRO"].Value.ToString();
            DateTime tglGiro = MyConvert.ToDate(dgvKasBank2.Rows[cRow].Cells["TGLGIROJTHTEMPO"].Value);

            if (MessageBox.Show("Anda Yakin Akan Mencairkan Giro '" + noGiro + "'??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // The reference number is generated for the year and month of the cheque's due
                // date, not for today's date, which is used as the new row's posting date.
                int tahun = tglGiro.Year;
                int bulan = tglGiro.Month;

                int noref = MyFunction.GetNomorRef(KelTrans.JurnalUmum, tahun, bulan);
                string id = FirebirdAccess.GetTableNoindex("GenJur");
                string noref1 = MyFunction.GetNomorTransaksi(KelTrans.JurnalUmum, tahun, bulan, noref);

                int akhirBulan1 = DateTime.DaysInMonth(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());
                DateTime TglTrans1 = new DateTime(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), akhirBulan1);
                DateTime TglTrans1a = DateTime.Now;

                // Single quotes are doubled so these values stay inside the SQL string literals
                // they are concatenated into.
                string idJurnalSql = idJurnal.Replace("'", "''");
                string norefLama = Convert.ToString(FirebirdAccess.MyLookup("noref", "genjur", "noindex", idJurnal)).Replace("'", "''");
                string userSql = Convert.ToString(Variables.AppUserID).Replace("'", "''");

                // The date is written as year-month-day without zero padding, and the description
                // names the original journal's reference number.
                string sql = "Insert Into Genjur (noindex, keltrans, deptid, tanggal, noref, keterangan, USERINPUT) values('" + id + "', " + KelTrans.JurnalUmum.ToString() + ", " + Variables.DefaultDept.ToString() + ", '" + TglTrans1a.Year.ToString() + "-" + TglTrans1a.Month.ToString() + "-" + TglTrans1a.Day.ToString() + "', '" + noref1 + "', 'Penyesuaian Atas Pencairan Giro Trans No. " + norefLama + "', '" + userSql + "')";
                FirebirdAccess.RunQuery(sql);

                // Balances are recomputed from the year and month of the original journal's date,
                // read back from Genjur.
                int TahunNeraca = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + idJurnalSql + "'", "tahun"));
                int BulanNeraca = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + idJurnalSql + "'", "bulan"));

                switch (NamaGrid)
                {
                    case "DaftarGiroMasuk":
                        //pencairan giro
                        Accounting.PostingJurnalKhususPenerimaanKasPencairanGiro(idJurnal);
                        // The original journal's Jurnal2 lines are deleted after the cashing
                        // posting and before PostingJurnal2 rebuilds them from the journal.
                        FirebirdAccess.HapusDataTable("Jurnal2", "genjurid", idJurnal);
                        Accounting.PostingJurnal2(idJurnal);
                        Accounting.HitungUlangSaldoAkun(TahunNeraca, BulanNeraca);

                        FirebirdAccess.RunQuery("Update KasMasuk set ISGIROCAIR = 1 where NOJURNAL='" + idJurnalSql + "'");

                        MessageBox.Show("Giro '" + noGiro + "' Telah di Cairkan");
                        RunDaftarGiroMasuk(dgvKasBank2);
                        break;

                    case "DaftarGiroKeluar":
                        // For outgoing cheques the cashing posting is given the payment's own key,
                        // while the incoming case passes the journal key.
                        Accounting.PostingJurnalKhususPengeluaranKasPencairanGiro(idKasKeluar);
                        FirebirdAccess.HapusDataTable("Jurnal2", "genjurid", idJurnal);
                        Accounting.PostingJurnal2(idJurnal);
                        Accounting.HitungUlangSaldoAkun(TahunNeraca, BulanNeraca);

                        // Outgoing cheques are matched on the payment's own key (noindex) here, while
                        // incoming ones above are matched on NOJURNAL.
                        FirebirdAccess.RunQuery("Update KasKeluar set ISGIROCAIR = 1 where noindex='" + idKasKeluar.Replace("'", "''") + "'");

                        MessageBox.Show("Giro '" + noGiro + "' Telah di Cairkan");
                        RunDaftarGiroKeluar(dgvKasBank2);
                        break;
                }

            }
        }

        // The journal of a cash list's row: the cheque lists give the receipt's or payment's own key
        // first and the journal as NOJURNAL, the other cash lists give the journal first.
        internal static string IdJurnal(DataGridViewRow row)
        {
            DataGridViewColumnCollection kolom = row.DataGridView.Columns;
            return row.Cells[kolom.Contains("NOJURNAL") ? kolom["NOJURNAL"].Index : 0].Value.ToString();
        }

        /// <summary>
        /// Shows the general-journal lines behind the selected cash row. The header shows the
        /// journal's reference number, looked up from Genjur.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            int cRow = (dgvKasBank2.CurrentRow != null) ? dgvKasBank2.CurrentRow.Index : 0;
            if (dgvKasBank2.RowCount <= 0) return;

            string idJurnal = IdJurnal(dgvKasBank2.Rows[cRow]);

            LockWindowUpdate(frm.MainForm.Handle);
            lbTrans_DaftarDanGrafikKasBank.SetText = "Jurnal Transaksi '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", idJurnal) + "'";
            multiPanel_KasBank.SelectedPage = pgKasBank_LihatJurnal;
            LihatJurnal(dgvKasBank_LihatJurnal, idJurnal);

            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Opens the cost-price update form modally over this form.
        /// </summary>
        private void lbUpdateHPP_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frm.UpdateHPP = new Data_Master.frmUpdateHPP();
            frm.UpdateHPP.ShowDialog(this);
        }

        /// <summary>
        /// Lists cash transfers for the current accounting month and year. Here isTransaction is
        /// set to true and TipeKasBank to the transfer code.
        /// </summary>
        private void imButtonTransferKas_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            TipeKasBank = KelTrans.TransferKas; // transfer kas
            multiPanel_KasBank.SelectedPage = pgKasBank_Daftar2;
            RunDaftarTransferKas(dgvKasBank2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            lbTrans_DaftarDanGrafikKasBank.SetText = "Daftar - Transaksi Transfer Kas";
            Text = lbTrans_DaftarDanGrafikKasBank.Text;
        }

        /// <summary>
        /// Opens or reuses the discount-day form as an MDI child, following the same lock, reuse
        /// and unlock pattern as linkLabel19_LinkClicked.
        /// </summary>
        private void linkLabel24_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LockWindowUpdate(frm.MainForm.Handle);
            frm.HariDiskon = null;
            if ((frm.HariDiskon = (Data_Master.frmHariDiskon)MyFunction.AssignedForm(typeof(Data_Master.frmHariDiskon))) == null)
            {
                frm.HariDiskon = new Data_Master.frmHariDiskon();
                frm.HariDiskon.MdiParent = frm.MainForm;
                frm.HariDiskon.WindowState = FormWindowState.Maximized;
                frm.HariDiskon.Show();
            }
            else
            {
                frm.HariDiskon.Activate();
            }

            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Opens or reuses the sales bonus form as an MDI child, in the same way.
        /// </summary>
        private void linkLabel23_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LockWindowUpdate(frm.MainForm.Handle);
            frm.BonusPenjualan = null;
            if ((frm.BonusPenjualan = (Data_Master.frmBonusPenjualan)MyFunction.AssignedForm(typeof(Data_Master.frmBonusPenjualan))) == null)
            {
                frm.BonusPenjualan = new Data_Master.frmBonusPenjualan();
                frm.BonusPenjualan.MdiParent = frm.MainForm;
                frm.BonusPenjualan.WindowState = FormWindowState.Maximized;
                frm.BonusPenjualan.Show();
            }
            else
            {
                frm.BonusPenjualan.Activate();
            }

            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);

        }

        /// <summary>
        /// Redraws the status images after the sales grid is sorted, reading each row's flag from
        /// bsGridFrontData at the same index. Service lists show ISSELESAI, order lists show
        /// ORDERCLOSE. A value of "1" shows the checklist image, anything else the blank image. Any
        /// exception is ignored.
        /// </summary>
        private void dgvSales2_Sorted(object sender, EventArgs e)
        {
            try
            {
                if (NamaGrid == "DaftarService")
                {
                    for (int i = 0; i < dgvSales2.RowCount; i++)
                    {
                        if ((bsGridFrontData[i] as DataRowView)["ISSELESAI"].ToString() == "1")
                            dgvSales2.Rows[i].Cells["ISSERVICESELESAI"].Value = new Bitmap(Variables.appPath + @"\image\checklist.png");
                        else
                            dgvSales2.Rows[i].Cells["ISSERVICESELESAI"].Value = new Bitmap(Variables.appPath + @"\image\blank.png");

                    }
                }


                if (NamaGrid == "DaftarOrderPenjualan")
                {
                    for (int i = 0; i < dgvSales2.RowCount; i++)
                    {
                        if ((bsGridFrontData[i] as DataRowView)["ORDERCLOSE"].ToString() == "1")
                            dgvSales2.Rows[i].Cells["ISORDERCLOSE"].Value = new Bitmap(Variables.appPath + @"\image\checklist.png");
                        else
                            dgvSales2.Rows[i].Cells["ISORDERCLOSE"].Value = new Bitmap(Variables.appPath + @"\image\blank.png");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the open receivables list, then recalculates outstanding balances in the database.
        /// </summary>
        private void btnUpdatePiutangUsaha_Click(object sender, EventArgs e)
        {
            multiPanelSales.SelectedPage = pgSales_Daftar2;
            RunDaftarHutang(dgvSales2, 0, "Sisa_Hutang <> 0");

            List<string> query = new List<string>();
            // On each master row (indexjurnal equal to masterjurnal), sisa becomes the sum of
            // total minus cicilan over all rows sharing that masterjurnal. For example, rows
            // 100/40 and 50/0 give 110.
            query.Add("update hutangpiutang hutpi set hutpi.sisa=(select sum(hp.total-hp.cicilan) from hutangpiutang hp where hp.masterjurnal=hutpi.masterjurnal) ");
            query.Add("where hutpi.indexjurnal=hutpi.masterjurnal; ");

            // The query parts are joined without a separator into a single statement, so each part
            // has to end with its own trailing space or semicolon.
            string sql = "";
            foreach (string _query in query)
            {
                sql += _query;
            }

            FirebirdAccess.RunQuery(sql);
        }

        /// <summary>
        /// Resets to page 1 and reruns the search, which reloads the first page.
        /// </summary>
        private void tsInvMoveFirst_Click(object sender, EventArgs e)
        {
            HalamanDaftarInv = 1;
            btnCariPersediaan.PerformClick();
        }

        /// <summary>
        /// Steps back one page. When the counter reaches 0, the full search is rerun. Otherwise the
        /// page number times 50 is passed to CariData.Persediaan; for example, page 3 passes 150.
        /// </summary>
        private void tsInvMovePrev_Click(object sender, EventArgs e)
        {
            HalamanDaftarInv--;
            if (HalamanDaftarInv == 0)
            {
                btnCariPersediaan.PerformClick();
            }
            else
            {
                dgvInventory2.Rows.Clear();
                DataTable dtInv = CariData.Persediaan(Variables.DefaultGudang, (HalamanDaftarInv * 50), txtCariPersediaan.Text, ColumnFilter);
                InsertDataGridPersediaan(dgvInventory2, dtInv);

                tsInvMoveLast.Enabled = true;
                tsInvMoveNext.Enabled = true;
                tsInvMoveFirst.Enabled = true;
                tsInvMovePrev.Enabled = true;

                tsInvTextBox.Text = HalamanDaftarInv.ToString();
            }
        }

        /// <summary>
        /// Steps forward one page. From the last page on, it hands over to the move-last handler,
        /// which clamps the counter and disables the forward buttons.
        /// </summary>
        private void tsInvMoveNext_Click(object sender, EventArgs e)
        {
            HalamanDaftarInv++;
            if (HalamanDaftarInv >= HalamanDaftarInvLast)
            {
                tsInvMoveLast.PerformClick();
            }
            else
            {
                dgvInventory2.Rows.Clear();
                DataTable dtInv = CariData.Persediaan(Variables.DefaultGudang, (HalamanDaftarInv * 50), txtCariPersediaan.Text, ColumnFilter);
                InsertDataGridPersediaan(dgvInventory2, dtInv);

                tsInvMoveLast.Enabled = true;
                tsInvMoveNext.Enabled = true;
                tsInvMoveFirst.Enabled = true;
                tsInvMovePrev.Enabled = true;

                tsInvTextBox.Text = HalamanDaftarInv.ToString();

            }
        }

        /// <summary>
        /// Loads the last page, sets the counter to it and disables Next and Last, since there is
        /// no later page. First and Prev stay enabled.
        /// </summary>
        private void tsInvMoveLast_Click(object sender, EventArgs e)
        {
            dgvInventory2.Rows.Clear();
            DataTable dtPurInvoice = CariData.Persediaan(Variables.DefaultGudang, (HalamanDaftarInvLast * 50), txtCariPersediaan.Text, ColumnFilter);
            InsertDataGridPersediaan(dgvInventory2, dtPurInvoice);
            HalamanDaftarInv = HalamanDaftarInvLast;

            tsInvMoveLast.Enabled = false;
            tsInvMoveNext.Enabled = false;
            tsInvMoveFirst.Enabled = true;
            tsInvMovePrev.Enabled = true;

            tsInvTextBox.Text = HalamanDaftarInvLast.ToString();
        }

        /// <summary>
        /// When checked, loads every matching item in one list and disables the paging toolbar.
        /// When unchecked, the update button reloads the normal paged view.
        /// </summary>
        private void cbSemuaInv_CheckedChanged(object sender, EventArgs e)
        {
            if (cbSemuaInv.Checked)
            {
                tsInventory.Enabled = false;
                dgvInventory2.Rows.Clear();
                DataTable dtInv = CariData.PersediaanAll("-1", txtCariPersediaan.Text, ColumnFilter);
                InsertDataGridPersediaan(dgvInventory2, dtInv);
            }
            else
            {
                imBtnUpdate_Persediaan.PerformClick();
            }

            // Shows the row count with group separators ("N0"); for example, 1234 shows as 1,234
            // in cultures that use a comma.
            lbJumlahRow.Text = "Count : " + dgvInventory2.RowCount.ToString("N0");
        }

        private void btnFilterPiutangUsaha_Click(object sender, EventArgs e)
        {
            // The argument 2 selects the receivables filter; the payables button below passes 1.
            FilterHutangPiutang(2);
        }

        private void btnFilterHutangUsaha_Click(object sender, EventArgs e)
        {
            FilterHutangPiutang(1);
        }

        private void btnUpdateHutang_Click(object sender, EventArgs e)
        {
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            // Shows the payables with a non-zero remaining balance in the purchase list page. The
            // list type is 1, where the receivables button passes 0.
            RunDaftarHutang(dgvPurchase2, 1, "Sisa_Hutang <> 0");
        }

        /// <summary>
        /// Steps the profit-and-loss chart back one day range. It uses the same four ranges as the
        /// sales chart but its own counter, GrafikLabaRugiPeriode.
        /// </summary>
        private void imLRBack_Click(object sender, EventArgs e)
        {
            if (GrafikLabaRugiPeriode > 1) GrafikLabaRugiPeriode--;
            else return;

            int AwalTgl = 1;
            int AkhirTgl = 8;

            switch (GrafikLabaRugiPeriode)
            {
                case 1:
                    AwalTgl = 1;
                    AkhirTgl = 8;
                    break;

                case 2:
                    AwalTgl = 9;
                    AkhirTgl = 16;
                    break;

                case 3:
                    AwalTgl = 17;
                    AkhirTgl = 24;
                    break;

                case 4:
                    AwalTgl = 25;
                    AkhirTgl = DateTime.DaysInMonth(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);
                    break;
            }

            ChartHomeLabaRugi.PlotArea.XAxis.AddRange(AwalTgl, AkhirTgl, 1);
            ChartHomeLabaRugi.Refresh();
            ChartHomeLabaRugi.Update();
        }

        /// <summary>
        /// Steps the profit-and-loss chart forward one day range, stopping at range 4, which ends
        /// on the last day of the accounting month.
        /// </summary>
        private void imLRNext_Click(object sender, EventArgs e)
        {
            if (GrafikLabaRugiPeriode < 4) GrafikLabaRugiPeriode++;
            else return;

            int AwalTgl = 1;
            int AkhirTgl = 8;

            switch (GrafikLabaRugiPeriode)
            {
                case 1:
                    AwalTgl = 1;
                    AkhirTgl = 8;
                    break;

                case 2:
                    AwalTgl = 9;
                    AkhirTgl = 16;
                    break;

                case 3:
                    AwalTgl = 17;
                    AkhirTgl = 24;
                    break;

                case 4:
                    AwalTgl = 25;
                    AkhirTgl = DateTime.DaysInMonth(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);
                    break;
            }

            ChartHomeLabaRugi.PlotArea.XAxis.AddRange(AwalTgl, AkhirTgl, 1);
            ChartHomeLabaRugi.Refresh();
            ChartHomeLabaRugi.Update();
        }

        /// <summary>
        /// Runs on the worker thread and hands dtHomeLabaRugi to RunWorkerCompleted through
        /// e.Result. If cancellation is pending, e.Cancel is set and no result is given. Exceptions
        /// are swallowed, leaving e.Result null.
        /// </summary>
        private void bgHomeLabaRugi_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;

                if (worker.CancellationPending == true)
                {
                    bgHomeLabaRugi.CancelAsync();
                    e.Cancel = true;
                }
                else
                {
                    e.Result = dtHomeLabaRugi;
                }
            }
            catch { }          
        }
    }
}
