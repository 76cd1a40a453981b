/*
 * Prints a posted sales invoice and turns item grid rows into the detail text for the
 * penjualan_detail table. CetakFakturX shows a FastReport preview on screen, or, for dot-matrix
 * setups, exports the report to a document and prints it through an Aspose.Words preview.
 * CetakFaktur chooses between a layout file the user picks and the standard sales print. The
 * getSqlPenjualanDetail overloads emit field='value' pairs joined by '::' and closed by '--',
 * reserving a fresh penjualan_detail key per record. They also add point-eligible totals to
 * TotalBelanjaPoin.
 */
using LPrinterTest;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using MyComponents;
using System.IO;
using CsvHelper;
using FastReport;
using System.Management;
using RestSharp;
using CsvHelper.Configuration;
using Aspose.Words;
using System.Drawing.Printing;
using Aspose.Words.Rendering;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// The POS_DotMatrixPrinter value in SetupApp.ini picks the path: anything other than 1
        /// gives an on-screen FastReport preview, and 1 gives the exported-document route.
        /// </summary>
        private void CetakFakturX(string nojurnal, string namalaporan)
        {
            IniFile setupApp = new IniFile(Variables.appPath + "\\SetupApp.ini");
            if (MyConvert.ToInt32(setupApp.IniReadValue("POS", "POS_DotMatrixPrinter")) != 1)
            {
	            frm.Reports = new ObsaRix.frmReports();
				frm.Reports.WindowState = FormWindowState.Maximized;
	            // The report template path comes from namalaporan, and NOJURNAL is the only
	            // parameter this method sets.
	            frm.Reports.report1.Load(namalaporan);
				frm.Reports.report1.SetParameterValue("NOJURNAL", nojurnal);
				frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
				frm.Reports.report1.PrintSettings.ShowDialog = false;
				// Assigning Preview makes Show render into the form's preview control; ShowDialog
				// then blocks until the user closes the form.
				frm.Reports.report1.Preview = frm.Reports.previewControl1;
				frm.Reports.report1.Show();
				frm.Reports.ShowDialog();
            }
            else
            {
	            try
	            {
		            frm.Reports = new ObsaRix.frmReports();
		            frm.Reports.MdiParent = frm.MainForm;
		            frm.Reports.WindowState = FormWindowState.Maximized;
		            frm.Reports.report1.Load(namalaporan);
		            frm.Reports.report1.SetParameterValue("NOJURNAL", nojurnal);
		            frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
		            frm.Reports.report1.PrintSettings.ShowDialog = true;
		            // Prepare builds the report pages without showing them, so they can be
		            // exported below.
		            frm.Reports.report1.Prepare();
		            FastReport.Export.Text.TextExportPrinterType pt = new FastReport.Export.Text.TextExportPrinterType();
		            pt.Name = Printing.GetDefaultPrinter();
		            MemoryStream stream = new MemoryStream();
		            FastReport.Export.OoXML.Word2007Export word2007Export = new FastReport.Export.OoXML.Word2007Export();
		            word2007Export.ShowProgress = false;
		            try
		            {
			            // The previous file is removed first, and File.Delete does not throw when
			            // the file is absent. The fresh export is then reopened with Aspose.Words.
			            File.Delete(appDataPath + "\\Bravivia Accounting\\faktur.rtf");
			            word2007Export.Export(frm.Reports.report1, appDataPath + "\\Bravivia Accounting\\faktur.rtf");
			            VariableReport.ReportDoc = new Aspose.Words.Document(appDataPath + "\\Bravivia Accounting\\faktur.rtf");
			            // ReportCount is one less than the document's page count, and it becomes
			            // the upper page bound in the printer settings.
			            VariableReport.ReportCount = VariableReport.ReportDoc.PageCount - 1;
			            // Each section gets the page height and width held in VariableReport, so
			            // the printout uses that size rather than the template's.
			            foreach (Aspose.Words.Section Section in VariableReport.ReportDoc.Sections)
			            {
				            Section.PageSetup.PageHeight = VariableReport.ReportHeight;
				            Section.PageSetup.PageWidth = VariableReport.ReportWidth;
			            }
			            PrintDialog pd = new PrintDialog();
			            pd.AllowSomePages = true;
			            pd.PrinterSettings.MinimumPage = 1;
			            pd.PrinterSettings.MaximumPage = VariableReport.ReportCount;
			            pd.PrinterSettings.FromPage = 1;
			            pd.PrinterSettings.ToPage = VariableReport.ReportCount;
			            // AsposeWordsPrintDocument adapts the Aspose document to a .NET
			            // PrintDocument that the preview dialog can show.
			            AsposeWordsPrintDocument Printdoc = new AsposeWordsPrintDocument(VariableReport.ReportDoc);
			            ActivePrintPreviewDialog printPreviewDialog = new ActivePrintPreviewDialog();
			            printPreviewDialog.Document = Printdoc;
			            printPreviewDialog.ShowInTaskbar = false;
			            printPreviewDialog.MinimizeBox = true;
			            // A zoom of 1.0 means 100 percent.
			            printPreviewDialog.PrintPreviewControl.Zoom = 100.0 / 100.0;
			            printPreviewDialog.WindowState = FormWindowState.Maximized;
			            // The loading form is closed before the modal preview opens, and also in
			            // the catch below, so it goes away both when this block succeeds and when
			            // it throws.
			            if (frm.Loading2 != null)
			            {
				            frm.Loading2.isClose = false;
				            frm.Loading2.Close();
				            frm.Loading2.Dispose();
			            }
			            printPreviewDialog.ShowDialog(frm.MainForm);
		            }
		            catch
		            {
			            if (frm.Loading2 != null)
			            {
				            frm.Loading2.isClose = false;
				            frm.Loading2.Close();
				            frm.Loading2.Dispose();
			            }
		            }
	            }
	            catch
	            {
	            }
            }
        }

        /// <summary>
        /// With CetakFakturPilihFile = 1 in the setup ini, the user picks a layout through
        /// frmDaftarCetak, and printing happens only on OK, using the static
        /// frmDaftarCetak.filename. Otherwise the standard FrontData.CetakPenjualan print runs.
        /// </summary>
        private void CetakFaktur(string nojurnal)
        {
            if (iniSetupApp.IniReadValue("SETUPUMUM", "CetakFakturPilihFile") == "1")
            {
                string idPerson = MyConvert.ToStr(txtPelanggan.Tag);
                frm.DaftarCetak = new frmDaftarCetak();
                frm.DaftarCetak.RunDaftarCetak("Penjualan", nojurnal, idPerson);
                frm.DaftarCetak.ShowDialog();
                if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                {
                    frm.FrontData.CetakFaktur(nojurnal, idPerson, frmDaftarCetak.filename);
                }
            }
            else
            {
                frm.FrontData.CetakPenjualan(nojurnal);
            }
        }

        private void GenjurInsert()
        {
        }
        private void GenjurUpdate()
        {
        }

        private void PenjualanInsert()
        {

        }

        private void PenjualanUpdate()
        {
        }

        /// <summary>
        /// Builds one text block for all grid rows except the last: the prefix 'penjualan_detail|'
        /// followed by one record per kept row, each ending in '--'.
        /// </summary>
        private string getSqlPenjualanDetail()
        {
			string hasil = "penjualan_detail|";
            for (int i = 0; i < dgvItemPenjualan.Rows.Count - 1; i++)
            {
                // Rows are filtered by _KelompokTrans: 2 and 21 drop rows whose QTY is 0, 22 drops
                // rows whose QTYORDER is 0, and any other value keeps every row.
                switch (_KelompokTrans)
                {
                    case 2:
                        if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) == 0) continue;
                        break;
                    case 21:
                        if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value) == 0) continue;
                        break;
                    case 22:
                        if (MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value) == 0) continue;
                        break;
                }
                // A key is requested only for rows that pass the filter, so skipped rows use none;
                // each call reserves new keys again.
                string noindex = FirebirdAccess.GetTableNoindex("penjualan_detail");
                string IDPENJUALAN = _idPenjualan;
                string KODEBARANG = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
                double QTYORDER = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value);
                double QTY = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
                double HARGA1 = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value);
                string SATUAN = dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString();
                double DISKON = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value);
                double DISKON_CURRENCY = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value);
                string IDPAJAK = dgvItemPenjualan.Rows[i].Cells["IDPAJAK"].Value.ToString();
                string IDSERVICE = dgvItemPenjualan.Rows[i].Cells["IDSERVICE"].Value.ToString();
                string CURRENCYID = Variables.DefaultCurrencyID;
                string GUDANG = dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value.ToString();
                // Unit fallbacks: an empty IDSATUANPENGALI takes the row's IDSATUAN, and a
                // multiplier of 0 becomes 1, so a row with no conversion is stored as 1:1. The
                // indexed overloads below do not apply these fallbacks.
                string IDSATUANPENGALI = MyConvert.ToStr(dgvItemPenjualan.Rows[i].Cells["IDSATUANPENGALI"].Value);
                if (IDSATUANPENGALI == "") IDSATUANPENGALI = SATUAN;
                double QTYSATUANPENGALI = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value);
                if (QTYSATUANPENGALI == 0) QTYSATUANPENGALI = 1;
                string KETERANGAN;
                // Null free-text cells become empty strings; other values go through EscapeSql
                // before being placed between quotes.
                if (dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value == null) KETERANGAN = "";
                else KETERANGAN = EscapeSql(dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value.ToString());
                string KODESCAN;
                if (dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value == null) KODESCAN = "";
                else KODESCAN = EscapeSql(dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value.ToString());
                int APOTEK_ISRACIK;
                if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value) == 1) APOTEK_ISRACIK = 1;
                else APOTEK_ISRACIK = 0;
                string BATCHNO;
                if (dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value == null) BATCHNO = "";
                else BATCHNO = EscapeSql(dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value.ToString());
                string EXDATE;
                // A missing expiry date becomes the word null, which the record builder still
                // wraps in quotes, giving exdate='null'.
                if (dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value == null) EXDATE = "null";
                else EXDATE = MyConvert.ToValDate(MyConvert.toDate(dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value));
                double TUSLAH = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value);
                double EMBALASE = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value);
                // apotek_biayaracik is filled from the ISRACIK cell, the same cell that sets
                // apotek_isracik.
                double APOTEK_BIAYARACIK = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value);
                double APOTEK_MARKUP = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value);
                double PERSENPAJAK = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["PERSENPAJAK"].Value);
                double PERSENSERVICE = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["PERSENSERVICE"].Value);
                double TOTAL = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value);
                // Record layout, e.g. noindex='K1'::indexpenjualan='P1'::kodebarang='B1' and so on
                // through ::total=8500::idgenjur='G1'::idpenjualan='P1'--. Numbers use ToString()
                // in the current culture, and persenpajak, persenservice and total are written
                // without quotes.
                hasil += "noindex='" + noindex + "'::indexpenjualan='" + IDPENJUALAN + "'"
                    + "::kodebarang='" + KODEBARANG + "'"
                    + "::qtyorder='" + QTYORDER.ToString() + "'"
                    + "::qty='" + QTY.ToString() + "'"
                    + "::harga1='" + HARGA1.ToString() + "'"
                    + "::satuan='" + SATUAN + "'"
                    + "::diskon='" + DISKON.ToString() + "'"
                    + "::diskon_currency='" + DISKON_CURRENCY.ToString() + "'"
                    + "::idpajak='" + IDPAJAK + "'"
                    + "::currencyid='" + CURRENCYID + "'"
                    + "::gudang='" + GUDANG + "'"
                    + "::idsatuanpengali='" + IDSATUANPENGALI + "'"
                    + "::qtysatuanpengali='" + QTYSATUANPENGALI.ToString() + "'"
                    + "::keterangan='" + KETERANGAN + "'"
                    + "::apotek_isracik='" + APOTEK_ISRACIK.ToString() + "'"
                    + "::apotek_tuslah='" + TUSLAH.ToString() + "'"
                    + "::apotek_embalase='" + EMBALASE.ToString() + "'"
                    + "::apotek_biayaracik='" + APOTEK_BIAYARACIK.ToString() + "'"
                    + "::kodescan='" + KODESCAN + "'"
                    + "::apotek_markup='" + APOTEK_MARKUP.ToString() + "'"
                    + "::idservice='" + IDSERVICE + "'"
                    + "::batchno='" + BATCHNO + "'"
                    + "::exdate='" + EXDATE + "'"
                    + "::persenpajak=" + PERSENPAJAK.ToString()
                    + "::persenservice=" + PERSENSERVICE.ToString()
                    + "::total=" + TOTAL.ToString()
                    + "::idgenjur='" + _idGenjur + "'"
                    + "::idpenjualan='" + IDPENJUALAN + "'"
                    + "--";

                // When usepoinpenjualan.dll exists in the application folder, the totals of rows
                // with ISNONPOIN 0 are added to TotalBelanjaPoin. This method never resets that
                // field, so repeated calls add the same rows again.
                if (File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
                {
                   int isnonpoin = MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISNONPOIN"].Value);
                   if (isnonpoin == 0)   TotalBelanjaPoin += MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value);
                }
            }
	        return hasil;
        }

        /// <summary>
        /// Single-row version with no quantity filter, no 'penjualan_detail|' prefix and no unit
        /// fallbacks. It returns one record ending in '--' for row i, which must be a valid grid
        /// index.
        /// </summary>
        private string getSqlPenjualanDetail(int i)
        {
	        string hasil = "";
	            string noindex = FirebirdAccess.GetTableNoindex("penjualan_detail");
	            string IDPENJUALAN = _idPenjualan;
	            string KODEBARANG = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
	            double QTYORDER = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value);
	            double QTY = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
	            double HARGA1 = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value);
	            string SATUAN = dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString();
	            double DISKON = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value);
	            double DISKON_CURRENCY = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value);
	            string IDPAJAK = dgvItemPenjualan.Rows[i].Cells["IDPAJAK"].Value.ToString();
	            string IDSERVICE = dgvItemPenjualan.Rows[i].Cells["IDSERVICE"].Value.ToString();
	            string CURRENCYID = Variables.DefaultCurrencyID;
	            string GUDANG = dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value.ToString();
	            // Value.ToString() throws here when the cell is null, where the all-rows version
	            // uses MyConvert.ToStr.
	            string IDSATUANPENGALI = dgvItemPenjualan.Rows[i].Cells["IDSATUANPENGALI"].Value.ToString();
	            double QTYSATUANPENGALI = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value);
	            string KETERANGAN;
                if (dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value == null) KETERANGAN = "";
	            else KETERANGAN = EscapeSql(dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value.ToString());
	            string KODESCAN;
	            if (dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value == null) KODESCAN = "";
	            else KODESCAN = EscapeSql(dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value.ToString());
	            int APOTEK_ISRACIK;
	            if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value) == 1) APOTEK_ISRACIK = 1;
	            else APOTEK_ISRACIK = 0;
	            string BATCHNO;
	            if (dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value == null) BATCHNO = "";
	            else BATCHNO = EscapeSql(dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value.ToString());
	            string EXDATE;
	            if (dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value == null) EXDATE = "null";
	            else EXDATE = MyConvert.ToValDate(MyConvert.toDate(dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value));
	            double TUSLAH = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value);
	            double EMBALASE = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value);
	            double APOTEK_BIAYARACIK = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value);
	            double APOTEK_MARKUP = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value);
	            double PERSENPAJAK = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["PERSENPAJAK"].Value);
	            double PERSENSERVICE = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["PERSENSERVICE"].Value);
	            double TOTAL = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value);
	            hasil += "noindex='" + noindex + "'::indexpenjualan='" + IDPENJUALAN + "'"
	                     + "::kodebarang='" + KODEBARANG + "'"
	                     + "::qtyorder='" + QTYORDER.ToString() + "'"
	                     + "::qty='" + QTY.ToString() + "'"
	                     + "::harga1='" + HARGA1.ToString() + "'"
	                     + "::satuan='" + SATUAN + "'"
	                     + "::diskon='" + DISKON.ToString() + "'"
	                     + "::diskon_currency='" + DISKON_CURRENCY.ToString() + "'"
	                     + "::idpajak='" + IDPAJAK + "'"
	                     + "::currencyid='" + CURRENCYID + "'"
	                     + "::gudang='" + GUDANG + "'"
	                     + "::idsatuanpengali='" + IDSATUANPENGALI + "'"
	                     + "::qtysatuanpengali='" + QTYSATUANPENGALI.ToString() + "'"
	                     + "::keterangan='" + KETERANGAN + "'"
	                     + "::apotek_isracik='" + APOTEK_ISRACIK.ToString() + "'"
	                     + "::apotek_tuslah='" + TUSLAH.ToString() + "'"
	                     + "::apotek_embalase='" + EMBALASE.ToString() + "'"
	                     + "::apotek_biayaracik='" + APOTEK_BIAYARACIK.ToString() + "'"
	                     + "::kodescan='" + KODESCAN + "'"
	                     + "::apotek_markup='" + APOTEK_MARKUP.ToString() + "'"
	                     + "::idservice='" + IDSERVICE + "'"
	                     + "::batchno='" + BATCHNO + "'"
	                     + "::exdate='" + EXDATE + "'"
	                     + "::persenpajak=" + PERSENPAJAK.ToString()
	                     + "::persenservice=" + PERSENSERVICE.ToString()
	                     + "::total=" + TOTAL.ToString()
	                     + "::idgenjur='" + _idGenjur + "'"
	                     + "::idpenjualan='" + IDPENJUALAN + "'"
	                     + "--";

	            // Same point accumulation as the all-rows version, for this row only.
	            if (File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
	            {
		            int isnonpoin = MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISNONPOIN"].Value);
                    if (isnonpoin == 0) TotalBelanjaPoin += MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value);
	            }
                return hasil;
        }

        /// <summary>
        /// Same as the single-row version, but writes the given idPenjualan into both
        /// indexpenjualan and idpenjualan instead of the form's _idPenjualan; idgenjur still comes
        /// from _idGenjur.
        /// </summary>
        private string getSqlPenjualanDetail(int i, string idPenjualan)
        {
	        string hasil = "";
	        string noindex = FirebirdAccess.GetTableNoindex("penjualan_detail");
	        string IDPENJUALAN = idPenjualan;
	        string KODEBARANG = dgvItemPenjualan.Rows[i].Cells["IDBARANG"].Value.ToString();
	        double QTYORDER = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYORDER"].Value);
	        double QTY = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTY"].Value);
	        double HARGA1 = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["HARGA"].Value);
	        string SATUAN = dgvItemPenjualan.Rows[i].Cells["IDSATUAN"].Value.ToString();
	        double DISKON = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON"].Value);
	        double DISKON_CURRENCY = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["DISKON_CURRENCY"].Value);
	        string IDPAJAK = dgvItemPenjualan.Rows[i].Cells["IDPAJAK"].Value.ToString();
	        string IDSERVICE = dgvItemPenjualan.Rows[i].Cells["IDSERVICE"].Value.ToString();
	        string CURRENCYID = Variables.DefaultCurrencyID;
	        string GUDANG = dgvItemPenjualan.Rows[i].Cells["IDGUDANG"].Value.ToString();
	        string IDSATUANPENGALI = dgvItemPenjualan.Rows[i].Cells["IDSATUANPENGALI"].Value.ToString();
	        // A QTYSATUANPENGALI of 0 is written as 0 here, with no fallback to 1.
	        double QTYSATUANPENGALI = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["QTYSATUANPENGALI"].Value);
	        string KETERANGAN;
	        if (dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value == null) KETERANGAN = "";
	        else KETERANGAN = EscapeSql(dgvItemPenjualan.Rows[i].Cells["KETERANGAN"].Value.ToString());
	        string KODESCAN;
	        if (dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value == null) KODESCAN = "";
	        else KODESCAN = EscapeSql(dgvItemPenjualan.Rows[i].Cells["KODESCAN"].Value.ToString());
	        int APOTEK_ISRACIK;
	        if (MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value) == 1) APOTEK_ISRACIK = 1;
	        else APOTEK_ISRACIK = 0;
	        string BATCHNO;
	        if (dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value == null) BATCHNO = "";
	        else BATCHNO = EscapeSql(dgvItemPenjualan.Rows[i].Cells["BATCHNO"].Value.ToString());
	        string EXDATE;
	        if (dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value == null) EXDATE = "null";
	        else EXDATE = MyConvert.ToValDate(MyConvert.toDate(dgvItemPenjualan.Rows[i].Cells["EXDATE"].Value));
	        double TUSLAH = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TUSLAH"].Value);
	        double EMBALASE = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["EMBALASE"].Value);
	        double APOTEK_BIAYARACIK = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["ISRACIK"].Value);
	        double APOTEK_MARKUP = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["MARKUP"].Value);
	        double PERSENPAJAK = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["PERSENPAJAK"].Value);
	        double PERSENSERVICE = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["PERSENSERVICE"].Value);
	        double TOTAL = MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value);
	        hasil += "noindex='" + noindex + "'::indexpenjualan='" + IDPENJUALAN + "'"
	                 + "::kodebarang='" + KODEBARANG + "'"
	                 + "::qtyorder='" + QTYORDER.ToString() + "'"
	                 + "::qty='" + QTY.ToString() + "'"
	                 + "::harga1='" + HARGA1.ToString() + "'"
	                 + "::satuan='" + SATUAN + "'"
	                 + "::diskon='" + DISKON.ToString() + "'"
	                 + "::diskon_currency='" + DISKON_CURRENCY.ToString() + "'"
	                 + "::idpajak='" + IDPAJAK + "'"
	                 + "::currencyid='" + CURRENCYID + "'"
	                 + "::gudang='" + GUDANG + "'"
	                 + "::idsatuanpengali='" + IDSATUANPENGALI + "'"
	                 + "::qtysatuanpengali='" + QTYSATUANPENGALI.ToString() + "'"
	                 + "::keterangan='" + KETERANGAN + "'"
	                 + "::apotek_isracik='" + APOTEK_ISRACIK.ToString() + "'"
	                 + "::apotek_tuslah='" + TUSLAH.ToString() + "'"
	                 + "::apotek_embalase='" + EMBALASE.ToString() + "'"
	                 + "::apotek_biayaracik='" + APOTEK_BIAYARACIK.ToString() + "'"
	                 + "::kodescan='" + KODESCAN + "'"
	                 + "::apotek_markup='" + APOTEK_MARKUP.ToString() + "'"
	                 + "::idservice='" + IDSERVICE + "'"
	                 + "::batchno='" + BATCHNO + "'"
	                 + "::exdate='" + EXDATE + "'"
	                 + "::persenpajak=" + PERSENPAJAK.ToString()
	                 + "::persenservice=" + PERSENSERVICE.ToString()
	                 + "::total=" + TOTAL.ToString()
	                 + "::idgenjur='" + _idGenjur + "'"
	                 + "::idpenjualan='" + IDPENJUALAN + "'"
	                 + "--";

	        // Adds to TotalBelanjaPoin as the other overloads do, so building the same row through
	        // more than one overload counts it more than once.
	        if (File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
	        {
		        int isnonpoin = MyConvert.ToInt32(dgvItemPenjualan.Rows[i].Cells["ISNONPOIN"].Value);
                if (isnonpoin == 0) TotalBelanjaPoin += MyConvert.ToDouble(dgvItemPenjualan.Rows[i].Cells["TOTAL"].Value);
	        }
                return hasil;
        }
	}
}
