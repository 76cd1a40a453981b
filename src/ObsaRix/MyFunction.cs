/*
 * Shared helpers for the forms: Indonesian month names, theme images for search buttons, checking
 * a transaction date against the accounting period, parsing hex colours, currency formatting from
 * the Variables settings, and invoice printing through FastReport or a dot-matrix route.
 * GetNomorRef hands out journal numbers by reading and then advancing per-group counters in the
 * NOJURNAL and NOJURNAL2 tables through FirebirdAccess. InsertNoJurgal stores a one-time number
 * that the next GetNomorRef call for that group uses and then clears. SetHakAksesUser reads the
 * user named in Config.ini and loads that user's permission flags and warehouse and department
 * limits into UserAkses.
 */
using LPrinterTest;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MComponents;
using System.Data;
using System.Globalization;
using FirebirdSql.Data.FirebirdClient;
using System.IO;
using System.Drawing;
using System.Text.RegularExpressions;
using ObsaRix.Data_Master;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Data.OleDb;
using Telerik.WinControls.UI;
using Telerik.WinControls;
namespace ObsaRix
{
    class MyFunction
    {
        /// <summary>
        /// Maps a month number 1–12 to its Indonesian name, so 8 gives "Agustus"; any other value
        /// returns "".
        /// </summary>
        public static string GetNamaBulanPanjang(int Bulan)
        {
            string Result = "";
            switch (Bulan)
            {
                case 1: Result = "Januari"; break;
                case 2: Result = "Februari"; break;
                case 3: Result = "Maret"; break;
                case 4: Result = "April"; break;
                case 5: Result = "Mei"; break;
                case 6: Result = "Juni"; break;
                case 7: Result = "Juli"; break;
                case 8: Result = "Agustus"; break;
                case 9: Result = "September"; break;
                case 10: Result = "Oktober"; break;
                case 11: Result = "November"; break;
                case 12: Result = "Desember"; break;
            }
            return Result;
        }
        /// <summary>
        /// Clears the button's text, loads the three search images from the theme's DataPopup
        /// folder, and sizes the button to the normal image's width. A missing image file makes the
        /// Bitmap constructor throw.
        /// </summary>
        public static void SettingImageCari(BriviVan.Components.ButtonImg btn)
        {
            btn.Text = "";
            btn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\" + "search_normal.png");
            btn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\" + "search_hover.png");
            btn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\" + "search_down.png");
            btn.Width = btn.NormalImage.Width;
        }
        /// <summary>
        /// Returns the first open form whose type is exactly FormType, not a subclass, or null when
        /// none is open.
        /// </summary>
        public static Form AssignedForm(Type FormType)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == FormType) return f; 
            }
            return null;
        }
        /// <summary>
        /// Decides whether a transaction dated dt may be saved against the accounting period in
        /// varAcc, comparing the year-month keys from Accounting.GetTahunBulan. A later month needs
        /// the user to answer Yes, an earlier month is refused with an explanation, and the
        /// period's own month passes with no prompt.
        /// </summary>
        public static bool CekTanggalTransaksi(DateTime dt)
        {
            bool Result = false;
            int TahunBulanTransaksi = Accounting.GetTahunBulan(dt.Year, dt.Month);
            int TahunBulanAcc = Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);

            if (TahunBulanTransaksi > TahunBulanAcc)
            {
                if (MessageBox.Show("Tanggal Transaksi Setelah Periode Akuntansi.\n\rApakah Anda Ingin Melanjutkan Transaksi?"
                        , "Konfirmasi"
                        , System.Windows.Forms.MessageBoxButtons.YesNo
                        , System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes) Result = true;
                else Result = false;
            }
            else if (TahunBulanTransaksi < TahunBulanAcc)
            {
                System.Windows.Forms.MessageBox.Show("Tanggal Transaksi Sebelum Periode Akuntansi.\n\r" +
                                                     "Anda Tidak Dapat Memasukkan, Mengedit atau Menghapus Transksi Sebelum Periode Akuntansi.\n\r" +
                                                     "Untuk Dapat Memasukkan / Mengedit Transaksi, Silahkan Rubah Periode Akuntansi dari Akuntansi > Tools > Periode Akuntansi."
                                                , "Error"
                                                , System.Windows.Forms.MessageBoxButtons.OK
                                                , System.Windows.Forms.MessageBoxIcon.Error);
                Result = false;
            }
            else Result = true;
            return Result;
        }
        /// <summary>
        /// Keeps only the characters that match the hex-digit class, in their order, so "#1A2b3C"
        /// gives "1A2b3C". Because \d also matches non-ASCII digits, such characters pass here and
        /// then fail to parse in HexStringToColor.
        /// </summary>
        public static string ExtractHexDigits(string input)
        {
            Regex isHexDigit = new Regex("[abcdefABCDEF\\d]+", RegexOptions.Compiled);

            string newNumber = "";
            foreach (char c in input)
            {
                if (isHexDigit.IsMatch(c.ToString())) newNumber += c.ToString();
            }
            return newNumber;
        }
        /// <summary>
        /// Turns text such as "#FF8000" into an opaque colour by splitting the six hex digits into
        /// red FF=255, green 80=128 and blue 00=0. Input that does not yield exactly six digits, or
        /// fails to parse, returns Color.Empty.
        /// </summary>
        public static System.Drawing.Color HexStringToColor(string hexColor)
        {
            string hc = ExtractHexDigits(hexColor);
            if (hc.Length != 6) return System.Drawing.Color.Empty;
            
            string r = hc.Substring(0, 2);
            string g = hc.Substring(2, 2);
            string b = hc.Substring(4, 2);
            
            System.Drawing.Color color = System.Drawing.Color.Empty;
            try
            {
                int ri = Int32.Parse(r, System.Globalization.NumberStyles.HexNumber);
                int gi = Int32.Parse(g, System.Globalization.NumberStyles.HexNumber);
                int bi = Int32.Parse(b, System.Globalization.NumberStyles.HexNumber);
                color = System.Drawing.Color.FromArgb(ri, gi, bi);
            }
            catch
            {
                return System.Drawing.Color.Empty;
            }
            return color;
        }
        /// <summary>
        /// Writes NomorRef over the right end of mask. With mask "INV-0000" and 25, the first 8−2=6
        /// characters "INV-00" are kept and "25" is appended, giving "INV-0025". When the number is
        /// longer than the mask, Substring throws and the bare number is returned, so mask "000"
        /// with 12345 gives "12345".
        /// </summary>
        public static string GetNoJurnal(int NomorRef, string mask)
        {
            string strNomorBukti = "";
            try
            {
                strNomorBukti = mask.Substring(0, mask.Length - NomorRef.ToString().Length) +
                NomorRef.ToString();
            }
            catch
            {
                strNomorBukti = NomorRef.ToString();
            }
            return strNomorBukti;
        }
        /// <summary>
        /// Returns the next reference number for transaction group KelTrans from the first source
        /// that applies: a one-time value in NOJURNAL2, then the running counter in NOJURNAL, and
        /// otherwise a count taken from GENJUR, which also creates the NOJURNAL row. Each branch
        /// updates its table, so every call uses up a number.
        /// </summary>
        internal static int GetNomorRef(int KelTrans)
        {
            int NomorRef = 0;
            try
            {
                // A nonzero NOJURNAL2 value is used once and reset to 0, so the next call falls
                // through to the NOJURNAL counter.
                if (cekNoJurgal(KelTrans) != 0)
                {
                    NomorRef = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("Select NOJURNAL2 FROM NOJURNAL2 WHERE KELTRANS = " + KelTrans, "NOJURNAL2").ToString());
                    resetNoJurgal(KelTrans);
                }
                else if (CekNoJurnal(KelTrans) != 0)
                {
                    // The stored counter is the number handed out now, and UpdateNojurnal then
                    // raises it by one for the next call.
                    NomorRef = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("Select NOJURNAL FROM NOJURNAL WHERE KELTRANS = " + KelTrans, "NOJURNAL").ToString());
                    UpdateNojurnal(KelTrans);
                }
                else
                {
                    int intCount;
                    // When there is no counter, the highest GENJUR NOINDEX for the default
                    // department in this group is read; those keys have the form <dept>-<number>.
                    string eksis = FirebirdAccess.GetFieldResult("select max(noindex) from GENJUR where NOINDEX LIKE '" + Variables.DefaultDept + "-%' AND kelompok = " + KelTrans, "noindex");
                    if (eksis == null || eksis == "")
                        intCount = 0;
                    else
                    {
                        // Only the part after the first dash is used: if the lookup returns
                        // "01-17", split[1] is "17", so NomorRef becomes 18.
                        string[] split = eksis.Split('-');
                        intCount = MyConvert.ToInt32(split[1]);
                    }
                    NomorRef = intCount + 1;

                    string strSQL_NoRef = "select max(noindex) as noindex from NOJURNAL";
                    // The new NOJURNAL row's NOINDEX is one above the current maximum NOINDEX in
                    // that table.
                    int NumStringSQL_NoRef = MyConvert.ToInt32(FirebirdAccess.GetFieldResult(strSQL_NoRef, "noindex")) + 1;

                    // The row stores NomorRef + 1 because NomorRef itself is returned now; in the
                    // example above the row holds 19.
                    FirebirdAccess.RunQuery("INSERT INTO NOJURNAL(NOINDEX, KELTRANS,NOJURNAL) VALUES (" + NumStringSQL_NoRef + ", " + KelTrans + ", " + (NomorRef + 1) + ")");
                }

            }
            catch
            {
                throw;
            }
            return NomorRef;
        }
        /// <summary>
        /// Reads the group's one-time NOJURNAL2 value; a missing row or any failure counts as 0,
        /// which means no one-time number is set.
        /// </summary>
        private static int cekNoJurgal(int KelTrans)
        {
            int Result = 0;
            try
            {
                Result = MyConvert.ToInt32(FirebirdAccess.MyLookup("NOJURNAL2", "NOJURNAL2", "KELTRANS", KelTrans.ToString()));
            }
            catch
            {
                Result = 0;
            }
            return Result;
        }
        /// <summary>
        /// Returns ColumnResult from the first row where ColumnFilterName equals ColumnFilterValue,
        /// compared as a quoted string. No match, a bad column name or an invalid filter expression
        /// all give "".
        /// </summary>
        public static string FilterDataTableString(System.Data.DataTable dt, string ColumnFilterName, string ColumnFilterValue, string ColumnResult)
        {
            string ret = "";
            try
            {
                System.Data.DataRow[] rows = dt.Select(ColumnFilterName + " = '" + ColumnFilterValue + "'");
                ret = rows[0][ColumnResult ?? ""].ToString();
            }
            catch
            {
                ret = "";
            }
            return ret;
        }
        /// <summary>
        /// Formats a value with Variables.DecimalDigits decimals. With group separator ",", decimal
        /// separator "." and 2 digits, the pattern is "#,0.00", so 1234.5 gives "1,234.50" under a
        /// culture that uses those symbols.
        /// </summary>
        public static string FormatCurr(double str)
        {
            string Result = "";
            string TempKoma = "";
            for (int i = 0; i < Variables.DecimalDigits; i++) TempKoma += "0";
            Result = string.Format("{0:#" + Variables.GroupSeparator + "0" + Variables.DecimalSeparator + TempKoma + "}", str);
            if (Result == "") Result = "0";
            return Result;
        }
        /// <summary>
        /// Returns only the format pattern built from the same settings, such as "#,0.00", for
        /// callers that apply it themselves.
        /// </summary>
        public static string FormatCurr()
        {
            string Result = "";
            string TempKoma = "";
            for (int i = 0; i < Variables.DecimalDigits; i++) TempKoma += "0";
            Result = "#" + Variables.GroupSeparator + "0" + Variables.DecimalSeparator + TempKoma + "";
            return Result;
        }
        /// <summary>
        /// Works like FormatCurr(double), but uses JumlahKoma decimals in place of
        /// Variables.DecimalDigits.
        /// </summary>
        public static string FormatCurr(double str, int JumlahKoma)
        {
            string Result = "";
            string TempKoma = "";
            for (int i = 0; i < JumlahKoma; i++) TempKoma += "0";
            Result = string.Format("{0:#" + Variables.GroupSeparator + "0" + Variables.DecimalSeparator + TempKoma + "}", str);
            if (Result == "") Result = "0";
            return Result;
        }
        /// <summary>
        /// Sets the one-time number back to 0, so GetNomorRef stops using it.
        /// </summary>
        private static void resetNoJurgal(int KelTrans)
        {
            FirebirdAccess.RunQuery("UPDATE NOJURNAL2 SET NOJURNAL2=0 WHERE KELTRANS = " + KelTrans);
        }
        /// <summary>
        /// Stores the one-time number that the next GetNomorRef call for this group returns. If the
        /// lookup finds the group's NOJURNAL2 row, that row is updated; otherwise a row is inserted
        /// with NOINDEX one above the current maximum.
        /// </summary>
        public static void InsertNoJurgal(int KelTrnas, int NOJURNAL2)
        {
            if (FirebirdAccess.MyLookup("NOJURNAL2", "NOJURNAL2", "KELTRANS", KelTrnas.ToString()) != "")
            {
                FirebirdAccess.RunQuery("UPDATE NOJURNAL2 SET NOJURNAL2 = " + NOJURNAL2 + " WHERE KELTRANS = " + KelTrnas);
            }
            else
            {
                string strSQL_NoRef = "select max(noindex) as noindex from nojurnal2";
                int NumStringSQL_NoRef = MyConvert.ToInt32(FirebirdAccess.GetFieldResult(strSQL_NoRef, "noindex")) + 1;

                FirebirdAccess.RunQuery("INSERT INTO NOJURNAL2(NOINDEX,NOJURNAL2,KELTRANS) VALUES(" + NumStringSQL_NoRef + "," + NOJURNAL2 + "," + KelTrnas + ")");
            }
        }
        /// <summary>
        /// Reads the group's NOJURNAL counter and writes it back one higher, using two separate
        /// statements.
        /// </summary>
        public static void UpdateNojurnal(int KelTrans)
        {
            int NumStringNOJURNAL = MyConvert.ToInt32(FirebirdAccess.MyLookup("NOJURNAL", "NOJURNAL", "KELTRANS", KelTrans.ToString()).ToString());
            FirebirdAccess.RunQuery("UPDATE NOJURNAL SET NOJURNAL=" + (NumStringNOJURNAL + 1) + " WHERE KELTRANS = " + KelTrans);
        }
        /// <summary>
        /// Returns the group's NOJURNAL counter. No row or an unreadable value gives 0, which sends
        /// GetNomorRef to its GENJUR branch.
        /// </summary>
        private static int CekNoJurnal(int kelTrans)
        {
            int Result = 0;
            try
            {
                Result = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select nojurnal from nojurnal where KELTRANS =  " + kelTrans, "nojurnal").ToString());
            }
            catch
            {
                Result = 0;
            }
            return Result;
        }
        
        /// <summary>
        /// Shows the account picker. On OK the box displays "code - account name" and its Tag keeps
        /// the bare code; any other result leaves the box unchanged.
        /// </summary>
        public static void LookupAkun(System.Windows.Forms.TextBox txtBox)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataAkun();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtBox.Text = frmDataPopUp.resultKey.ToString() + " - " + FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", frmDataPopUp.resultKey.ToString());
                txtBox.Tag = frmDataPopUp.resultKey.ToString();
            }
        }
        /// <summary>
        /// Prints or previews the invoice report file NamaLaporan for journal NoJurnal, returning
        /// false after a message when the file is missing or printing fails. The
        /// Penjualan_DotMatrixPrinter ini value picks the route: any value other than 1 uses the
        /// FastReport viewer, and 1 goes through a Word export printed with Aspose.Words.
        /// </summary>
        public static bool CetakFaktur(string NoJurnal, string NamaLaporan)
        {
            try
            {
                LPrinterTest.LPrinter dotmatrix = new LPrinterTest.LPrinter();
                IniFile MyIni = new IniFile(Variables.appDataPath + "\\Bravivia Accounting\\iniSetupApp.ini");
                if (File.Exists(NamaLaporan) == false)
                {
                    MessageBox.Show(NamaLaporan + "\n\rTidak Ditemukan", "File Tidak di Temukan", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
                if (MyConvert.ToInt32(MyIni.IniReadValue("PENJUALAN", "Penjualan_DotMatrixPrinter")) != 1)
                {
                    frm.Reports = new frmReports();
                    frm.Reports.WindowState = FormWindowState.Maximized;
                    frm.Reports.report1.Load(NamaLaporan);
                    // The report templates read their data under the name dS_Reports1, and the
                    // NOJURNAL parameter selects which journal they print.
                    frm.Reports.report1.RegisterData(frm.Reports.dS_Laporan1, @"dS_Reports1");
                    frm.Reports.report1.SetParameterValue("NOJURNAL", NoJurnal);
                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
                    frm.Reports.report1.PrintSettings.ShowDialog = false;
                    frm.Reports.report1.Preview = frm.Reports.previewControl1;
                    // When POS_OtomatisCetakStruk is on, the report goes straight to the printer
                    // with no dialog; otherwise the report window opens for preview.
                    if (SetupProgram.GetBoolValueSetupProgram("POS_OtomatisCetakStruk") == true)
                    {
                        frm.Reports.report1.Print();
                    }
                    else
                    {
                        frm.Reports.Show();
                        frm.Reports.report1.Show();
                    }
                }
                else
                {
                    try
                    {
                        // The export file sits under the local application data folder, and any
                        // earlier file there is deleted before the export.
                        string mydocpath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                        frm.Reports = new frmReports();
                        frm.Reports.WindowState = FormWindowState.Maximized;
                        frm.Reports.report1.Load(NamaLaporan);
                        frm.Reports.report1.RegisterData(frm.Reports.dS_Laporan1, @"dS_Reports1");
                        frm.Reports.report1.SetParameterValue("NOJURNAL", NoJurnal);
                        frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                        frm.Reports.report1.PrintSettings.ShowDialog = true;
                        // Prepare renders the report pages in memory for the export below.
                        frm.Reports.report1.Prepare();
                        FastReport.Export.Text.TextExportPrinterType pt = new FastReport.Export.Text.TextExportPrinterType();
                        pt.Name = MyIni.IniReadValue("PENJUALAN", "Penjualan_Printer");
                        MemoryStream mStream = new MemoryStream();
                        FastReport.Export.OoXML.Word2007Export expt = new FastReport.Export.OoXML.Word2007Export();
                        expt.ShowProgress = false;
                        try
                        {
                            File.Delete(mydocpath + "\\Bravivia Accounting\\faktur.rtf");
                            // The prepared report is written to faktur.rtf with FastReport's Word
                            // 2007 exporter and then read back as an Aspose.Words document.
                            expt.Export(frm.Reports.report1, mydocpath + "\\Bravivia Accounting\\faktur.rtf");
                            VariableReport.ReportDoc = new Aspose.Words.Document(mydocpath + "\\Bravivia Accounting\\faktur.rtf");
                            // ReportCount is one less than the document's page count and becomes
                            // the print range, so a 3-page document prints pages 1 and 2.
                            VariableReport.ReportCount = VariableReport.ReportDoc.PageCount - 1;
                            PrinterSettings ps = new PrinterSettings();
                            ps.MinimumPage = 1;
                            ps.MaximumPage = VariableReport.ReportCount;
                            ps.FromPage = 1;
                            ps.ToPage = VariableReport.ReportCount;
                            ps.PrinterName = MyIni.IniReadValue("PENJUALAN", "Penjualan_Printer");
                            ps.PrintRange = PrintRange.SomePages;

                            // Before printing, each section gets its page size from
                            // VariableReport.ReportHeight and ReportWidth.
                            foreach (Aspose.Words.Section section in VariableReport.ReportDoc.Sections)
                            {
                                section.PageSetup.PageHeight = VariableReport.ReportHeight;
                                section.PageSetup.PageWidth = VariableReport.ReportWidth;
                            }
                            var printDocument = new Aspose.Words.Rendering.AsposeWordsPrintDocument(VariableReport.ReportDoc);
                            printDocument.PrinterSettings = ps;

                            if (SetupProgram.GetBoolValueSetupProgram("POS_OtomatisCetakStruk") == true)
                            {
                                printDocument.Print();
                                // After the direct print, the line printer opened as "Test Page"
                                // is sent POS_JarakFooter blank lines, with 7 used when that value
                                // is 0. If the printer cannot be opened, the method reports the
                                // invoice as unprintable and returns false, although the document
                                // was already sent to print.
                                if (dotmatrix.Open("Test Page") == false)
                                {
                                    System.Windows.Forms.MessageBox.Show("Faktur Tidak Dapat di Cetak");
                                    return false;
                                }
                                else
                                {
                                    int j = MyConvert.ToInt32(MyIni.IniReadValue("POS", "POS_JarakFooter"));
                                    if (j == 0) j = 7;
                                    for (int i = 0; i < j; i++)
                                    {
                                        dotmatrix.Print(Environment.NewLine);
                                    }
                                    dotmatrix.Close();
                                }
                            }
                            else
                            {
                                // Without automatic printing, the Aspose.Words document is shown
                                // in a maximised print preview owned by the home window.
                                var di = new ActivePrintPreviewDialog();
                                di.Document = printDocument;
                                di.ShowInTaskbar = false;
                                di.MinimizeBox = true;
                                di.PrintPreviewControl.Zoom = 1;
                                di.WindowState = FormWindowState.Maximized;
                                di.ShowDialog(frm.ObsaRixHome);
                            }
                        }
                        catch
                        {
                            throw;
                            
                        }
                        
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Works like CetakFaktur but returns nothing. The FastReport route opens the report window
        /// modally. The dot-matrix route exports RTF into the application data folder and hands the
        /// file to frmCetakFaktur. Errors on the dot-matrix route are shown in a message box; the
        /// FastReport route lets them propagate.
        /// </summary>
        public static void CetakFaktur2(string nojurnal, string namalaporan)
        {
            IniFile MyIni = new IniFile(Variables.appDataPath + "\\Bravivia Accounting\\iniSetupApp.ini");
            if (MyConvert.ToInt32(MyIni.IniReadValue("PENJUALAN", "Penjualan_DotMatrixPrinter")) != 1)
            {
                frm.Reports = new frmReports();
                frm.Reports.WindowState = FormWindowState.Maximized;
                frm.Reports.report1.Load(namalaporan);
                frm.Reports.report1.RegisterData(frm.Reports.dS_Laporan1, @"dS_Reports1");
                frm.Reports.report1.SetParameterValue("NOJURNAL", nojurnal);
                frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
                frm.Reports.report1.PrintSettings.ShowDialog = false;
                frm.Reports.report1.Preview = frm.Reports.previewControl1;
                frm.Reports.report1.Show();
                frm.Reports.ShowDialog();
            }
            else
            {
                try
                {
                    frm.Reports = new frmReports();
                    frm.Reports.WindowState = FormWindowState.Maximized;
                    frm.Reports.report1.Load(namalaporan);
                    frm.Reports.report1.RegisterData(frm.Reports.dS_Laporan1, @"dS_Reports1");
                    frm.Reports.report1.SetParameterValue("NOJURNAL", nojurnal);
                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                    frm.Reports.report1.PrintSettings.ShowDialog = true;
                    frm.Reports.report1.Prepare();
                    FastReport.Export.Text.TextExportPrinterType pt = new FastReport.Export.Text.TextExportPrinterType();
                    pt.Name = Printing.GetDefaultPrinter();
                    MemoryStream mStream = new MemoryStream();
                    FastReport.Export.RichText.RTFExport rtf = new FastReport.Export.RichText.RTFExport();
                    // With PageBreaks off, the report is written as one continuous RTF flow.
                    rtf.PageBreaks = false;
                    rtf.ShowProgress = false;
                    try
                    {
                        // If the old file cannot be deleted, the first word-processor process
                        // matched by name is killed, and the export then writes over the file.
                        File.Delete(Variables.appDataPath + "\\Bravivia Accounting\\faktur.rtf");
                    }
                    catch
                    {
                        Process[] prcessDisplay = System.Diagnostics.Process.GetProcessesByName("WINWORD");
                        foreach (Process p in prcessDisplay)
                        {
                            if (p.MainModule.ModuleName.ToUpper().Equals("WINWORD.EXE"))
                            {
                                p.Kill();
                                break;
                            }
                        }
                    }
                    rtf.Export(frm.Reports.report1, Variables.appDataPath + "\\Bravivia Accounting\\faktur.rtf");
                    var fcetak = new BriviVan.frmCetakFaktur();
                    fcetak.WindowState = FormWindowState.Maximized;
                    fcetak.CetakFaktur(Variables.appDataPath + "\\Bravivia Accounting\\faktur.rtf");
                    fcetak.ShowDialog();
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }
            }
        }
        /// <summary>
        /// Reads permission flag ColumnName from the first row of dt, where 0 means denied and any
        /// other number means granted. The table must contain a row, because an empty one makes
        /// r[0] throw.
        /// </summary>
        private static bool CekHakAkses(string ColumnName, System.Data.DataTable dt)
        {
            bool Result = false;
            System.Data.DataView v = dt.DefaultView;
            bool dist = false;
            // ToTable(false, ColumnName) copies just that one column and keeps duplicate rows.
            System.Data.DataTable d = v.ToTable(dist, ColumnName);
            System.Data.DataRow[] r = d.Select();
            if (MyConvert.ToInt32(r[0][ColumnName].ToString()) == 0)
                Result = false;
            else
                Result = true;
            return Result;
        }
        /// <summary>
        /// Loads the user id and name from Config.ini into Variables. When the USERS table has any
        /// rows, it sets every UserAkses flag from that user's AC columns; with an empty USERS
        /// table, UserAkses is left unchanged.
        /// </summary>
        public static void SetHakAksesUser()
        {
            IniFile MyIni = new IniFile(Variables.appPath + "\\Config.ini");
            Variables.AppUserID = MyIni.IniReadValue("APPLICATION", "APPUSERID");
            Variables.AppUserName = MyIni.IniReadValue("APPLICATION", "APPUSERNAME");

            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(noindex) as jumlah from users", "jumlah")) > 0)
            {
                // The user row is matched on USERNAME, and every CekHakAkses call below needs that
                // row to exist.
                System.Data.DataTable dtUsers = FirebirdAccess.GetDataTable("select * from USERS where USERNAME='" + (Variables.AppUserName ?? "").Replace("'", "''") + "'");
                //Setup Hak Akses
                UserAkses.DataMaster_SaldoAwalPersediaan = CekHakAkses("AC76", dtUsers);
                UserAkses.DataMaster_SaldoAwalHutang = CekHakAkses("AC77", dtUsers);
                UserAkses.DataMaster_SaldoAwalPiutang = CekHakAkses("AC78", dtUsers);
                
                UserAkses.DataMaster_Baru = CekHakAkses("AC5", dtUsers);
                
                UserAkses.DataMaster_LimitGudang = CekHakAkses("AC7", dtUsers);
                UserAkses.DataMaster_LimitDept = CekHakAkses("AC8", dtUsers);
                //mengaktifkan limit gudang user
                UserAkses.LimitGudang = "";
                System.Data.DataTable dtGudang = FirebirdAccess.GetDataTable("select IDGUDANG from LIMITGUDANG_USER WHERE IDUSER = '" + (Variables.AppUserID ?? "").Replace("'", "''") + "'");
                foreach (System.Data.DataRow row in dtGudang.Rows)
                {
                    // Warehouse ids are collected in quotes for an SQL IN list. Rows G1 and G2
                    // give ", 'G1', 'G2'", and removing the first two characters leaves "'G1',
                    // 'G2'".
                    UserAkses.LimitGudang += ", '" + row["IDGUDANG"].ToString() + "'";
                }
                if (UserAkses.LimitGudang != "")
                    UserAkses.LimitGudang = UserAkses.LimitGudang.Remove(0, 2);

                //mengaktifkan limit dept user
                UserAkses.LimitDept = "";
                System.Data.DataTable dtDept = FirebirdAccess.GetDataTable("select IDDEPT from LIMITDEPT_USER WHERE IDUSER = '" + (Variables.AppUserID ?? "").Replace("'", "''") + "'");
                foreach (System.Data.DataRow row in dtDept.Rows)
                {
                    // Department ids are joined without quotes, so rows 3 and 5 give "3, 5"; with
                    // no rows, LimitDept stays empty.
                    UserAkses.LimitDept += ", " + row["IDDEPT"].ToString() + "";
                }
                if (UserAkses.LimitDept != "")
                    UserAkses.LimitDept = UserAkses.LimitDept.Remove(0, 2);
                // Each flag from here on reads one AC column of the same user row.
                UserAkses.Sistem_SetupProgram = CekHakAkses("AC1", dtUsers);
                UserAkses.Sistem_BackupData = CekHakAkses("AC2", dtUsers);
                UserAkses.Sistem_SettingPengguna = CekHakAkses("AC3", dtUsers);
                UserAkses.Sistem_SQLScript = CekHakAkses("AC4", dtUsers);
                UserAkses.Penjualan_OrderInput = CekHakAkses("AC10", dtUsers);
                UserAkses.Penjualan_OrderEdit = CekHakAkses("AC11", dtUsers);
                UserAkses.Penjualan_FakturInput = CekHakAkses("AC13", dtUsers);
                UserAkses.Penjualan_FakturEdit = CekHakAkses("AC14", dtUsers);
                UserAkses.Penjualan_FakturTarikOrder = CekHakAkses("AC16", dtUsers);
                UserAkses.Penjualan_FakturKredit = CekHakAkses("AC17", dtUsers);
                UserAkses.Penjualan_ReturInput = CekHakAkses("AC18", dtUsers);
                UserAkses.Penjualan_ReturEdit = CekHakAkses("AC19", dtUsers);
                UserAkses.Penjualan_ReturKredit = CekHakAkses("AC21", dtUsers);
                UserAkses.Penjualan_PiutangInput = CekHakAkses("AC22", dtUsers);
                UserAkses.Penjualan_PiutangEdit = CekHakAkses("AC23", dtUsers);
                UserAkses.Penjualan_OrderPenjualan = CekHakAkses("AC40", dtUsers);
                UserAkses.Penjualan_FakturPenjualan = CekHakAkses("AC41", dtUsers);
                UserAkses.Penjualan_ReturPenjualan = CekHakAkses("AC42", dtUsers);
                UserAkses.Penjualan_PiutangUsaha = CekHakAkses("AC43", dtUsers);
                UserAkses.Penjualan_WriteOffPiutang = CekHakAkses("AC12", dtUsers);
                UserAkses.Penjualan_RubahHargaJual = CekHakAkses("AC6", dtUsers);

                UserAkses.Pembelian_OrderInput = CekHakAkses("AC25", dtUsers);
                UserAkses.Pembelian_OrderEdit = CekHakAkses("AC26", dtUsers);
                UserAkses.Pembelian_FakturInput = CekHakAkses("AC28", dtUsers);
                UserAkses.Pembelian_FakturEdit = CekHakAkses("AC29", dtUsers);
                UserAkses.Pembelian_FakturTarikOrder = CekHakAkses("AC31", dtUsers);
                UserAkses.Pembelian_FakturKredit = CekHakAkses("AC32", dtUsers);
                UserAkses.Pembelian_ReturInput = CekHakAkses("AC33", dtUsers);
                UserAkses.Pembelian_ReturEdit = CekHakAkses("AC34", dtUsers);               
                UserAkses.Pembelian_ReturKredit = CekHakAkses("AC36", dtUsers);
                UserAkses.Pembelian_HutangInput = CekHakAkses("AC37", dtUsers);
                UserAkses.Pembelian_HutangEdit = CekHakAkses("AC38", dtUsers);
                UserAkses.Pembelian_OrderPembelian = CekHakAkses("AC44", dtUsers);
                UserAkses.Pembelian_FakturPembelian = CekHakAkses("AC45", dtUsers);
                UserAkses.Pembelian_ReturPembelian = CekHakAkses("AC46", dtUsers);
                UserAkses.Pembelian_HutangUsaha = CekHakAkses("AC47", dtUsers);
                UserAkses.Pembelian_WriteOffHutang = CekHakAkses("AC20", dtUsers);
                
                UserAkses.Persediaan_TampilkanHargaPokok = CekHakAkses("AC50", dtUsers);
                UserAkses.Persediaan_StockOpname = CekHakAkses("AC51", dtUsers);
                UserAkses.Persediaan_Perakitan = CekHakAkses("AC52", dtUsers);
                UserAkses.Persediaan_PenyesuaianPersediaan = CekHakAkses("AC53", dtUsers);
                UserAkses.Persediaan_PenyesuaianEdit = CekHakAkses("AC54", dtUsers);
                UserAkses.Persediaan_PenyesuaianInput = CekHakAkses("AC55", dtUsers);
                UserAkses.Persediaan_TransferBarang = CekHakAkses("AC56", dtUsers);
                UserAkses.Persediaan_TransferBarangEdit = CekHakAkses("AC57", dtUsers);
                UserAkses.Persediaan_TransferBarangInput = CekHakAkses("AC58", dtUsers);
                UserAkses.Persediaan_RubahHargaJual = CekHakAkses("AC59", dtUsers);

                UserAkses.Perbankan_KasMasuk = CekHakAkses("AC60", dtUsers);
                UserAkses.Perbankan_KasMasukInput = CekHakAkses("AC61", dtUsers);
                UserAkses.Perbankan_KasMasukEdit = CekHakAkses("AC62", dtUsers);
                UserAkses.Perbankan_KasKeluar = CekHakAkses("AC63", dtUsers);
                UserAkses.Perbankan_KasKeluarInput = CekHakAkses("AC64", dtUsers);
                UserAkses.Perbankan_KasKeluarEdit = CekHakAkses("AC65", dtUsers);
                
                UserAkses.Akuntansi_JurnalUmum = CekHakAkses("AC66", dtUsers);
                UserAkses.Akuntansi_JurnalUmumInput = CekHakAkses("AC67", dtUsers);
                UserAkses.Akuntansi_JurnalUmumEdit = CekHakAkses("AC68", dtUsers);

                UserAkses.Akuntansi_BukuBesar = CekHakAkses("AC69", dtUsers);
                UserAkses.Akuntansi_SaldoAwalAkun = CekHakAkses("AC70", dtUsers);
                UserAkses.Akuntansi_AkunPenting = CekHakAkses("AC71", dtUsers);
                UserAkses.Akuntansi_TutupBuku = CekHakAkses("AC72", dtUsers);
                UserAkses.Akuntansi_HitungUlangSaldoAkun = CekHakAkses("AC73", dtUsers);
                UserAkses.Akuntansi_RePosting = CekHakAkses("AC74", dtUsers);
                UserAkses.Akuntansi_PeriodeAkuntansi = CekHakAkses("AC75", dtUsers);

                UserAkses.Laporan_Keuangan = CekHakAkses("AC80", dtUsers);
                UserAkses.Laporan_BukuBesar = CekHakAkses("AC81", dtUsers);
                UserAkses.Laporan_Pembelian = CekHakAkses("AC82", dtUsers);
                UserAkses.Laporan_Penjualan = CekHakAkses("AC83", dtUsers);
                UserAkses.Laporan_Persediaan = CekHakAkses("AC84", dtUsers);
            }
        }
    }
}
