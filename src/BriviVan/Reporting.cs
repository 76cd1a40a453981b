/*
 * Static helpers for report code. They cover five jobs. First, fetching report data from a web
 * service or a given string and saving it as JSON files under C:\json. Second, flattening SQL text
 * stored inside JSON. Third, showing an embedded report preview. Fourth, reading company,
 * accounting-period and account-balance values. Fifth, opening picker dialogs. The class keeps no
 * state of its own: every method reads or writes shared globals such as MyDB, Variables, varAcc,
 * frm and PublicTableAdapter.dtCompany, and the balance methods query the database through
 * FirebirdAccess. The file-writing methods follow the same steps: ensure the folder, delete any
 * old file, write the new text, then return that text.
 */
using System;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using RestSharp;
using System.Net;
using System.Text.RegularExpressions;
using CsvHelper;
using Telerik.WinControls;

namespace BriviVan
{
    public static class Reporting
    {
        /// <summary>
        /// Only writes when MyFunction.ValidateJSON accepts jsonStr; otherwise no file is touched
        /// and "" is returned. jsonName goes straight into the path, so "stok" becomes
        /// C:\json\stok.json.
        /// </summary>
        public static string LoadJsonDefault(string jsonName, string jsonStr)
        {
            var st = "";
            if (MyFunction.ValidateJSON(jsonStr) == true)
            {
                var localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                if (!Directory.Exists(@"C:\json"))

                {
                    Directory.CreateDirectory(@"C:\json");
                }
                // Any earlier file with the same name is removed so the new text replaces it
                // completely.
                if (File.Exists(@"C:\json\" + jsonName + ".json"))
                {
                    File.Delete(@"C:\json\" + jsonName + ".json");
                }
                using (StreamWriter sw = File.CreateText(@"C:\json\" + jsonName + ".json"))
                {
                    // WriteLine adds a line break after the JSON, so the file ends with a newline
                    // while the returned string does not.
                    sw.WriteLine(jsonStr.ToString()); //Write JSON object
                    st = (jsonStr.ToString());
                }
            }

            return st;
        }

        /// <summary>
        /// JObject.Parse requires a JSON object at the top level, and any other input throws. The
        /// path "..sql" is a recursive descent, so every property named sql at any depth is
        /// visited, not just top-level ones.
        /// </summary>
        public static string CleanJsonSqlString(string jsonString)
        {
            JObject parsedJson = JObject.Parse(jsonString);
            foreach (JToken token in parsedJson.SelectTokens("..sql"))
            {
                JValue val = token as JValue;
                // Only string values are rewritten; a sql property holding a number, object or
                // null is left as is.
                if (val != null && val.Type == JTokenType.String)
                {
                    string originalvalue = val.Value.ToString();
                    // Runs of CR, LF and tab become one space, and the next regex squeezes any
                    // remaining whitespace runs. For example "select *\r\n\tfrom acc   where x "
                    // ends up as "select * from acc where x".
                    string tmpStr = Regex.Replace(originalvalue, @"[\r\n\t]+", " ");
                    tmpStr = Regex.Replace(tmpStr, @"\s+", " ");
                    tmpStr = tmpStr.Trim();
                    val.Value = tmpStr;

                }
            }

            // Formatting.None returns the whole document on a single line with no indentation.
            return parsedJson.ToString(Newtonsoft.Json.Formatting.None);
        }
        /// <summary>
        /// Posts body to MyDB.ServiceUrl + "/api/getquery" with the tenant and bearer token as
        /// headers. It saves and returns the text of the response's "data" property. Any failure
        /// along the way, including a network error, non-JSON content or a missing "data" property,
        /// shows the message and returns "[]". In that case the file is not written.
        /// </summary>
        public static string RunJsonReport(string jsonName, string body)
        {
            var st = "";
            try
            {
                // This setting is process-wide, so it also governs every later connection made
                // through ServicePointManager.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var client = new RestClient(MyDB.ServiceUrl + "/api/getquery");
                var request = new RestRequest();
                client.AddDefaultHeader("company-code", MyDB.tenant);
                client.AddDefaultHeader("Authorization", string.Format("Bearer {0}", MyDB.token));
                request.Method = Method.POST;
                request.AddHeader("Accept", "application/json");
                // Clearing first leaves the JSON body as the only parameter on the request.
                request.Parameters.Clear();
                // For a RequestBody parameter the name slot carries the content type, so the body
                // is sent as application/json.
                request.AddParameter("application/json", body, ParameterType.RequestBody);

                // Execute does not throw on an HTTP error status. An error page or empty content
                // fails at JObject.Parse instead and ends up in the catch.
                IRestResponse response = client.Execute(request);
                var content = response.Content; // raw content as string

                JObject o = JObject.Parse(content);
                // If "data" is absent, o["data"] is null and ToString throws, which the catch
                // turns into "[]".
                string rep = o["data"].ToString();

                var localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                if (!Directory.Exists(@"C:\json"))

                {
                    Directory.CreateDirectory(@"C:\json");
                }
                if (File.Exists(@"C:\json\" + jsonName + ".json"))
                {
                    File.Delete(@"C:\json\" + jsonName + ".json");
                }
                using (StreamWriter sw = File.CreateText(@"C:\json\" + jsonName + ".json"))
                {

                    sw.WriteLine(rep.ToString()); //Write JSON object
                    st = (rep.ToString());
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // "[]" lets callers treat a failed call as an empty list rather than checking for
                // an error.
                st = "[]";
            }
            return st;
        }

        /// <summary>
        /// Each call builds a new report form and stores it in frm.Reports. It loads
        /// HistoryBatchED.frx from the Laporan_json\Laporan Klik folder under Variables.appPath and
        /// passes the item id, batch number and expiry date as parameters. It then shows the form
        /// inside frm.FrontData.pnlDetailLaporan as a borderless child that fills the panel. The
        /// return value is "" whether or not it succeeds.
        /// </summary>
        public static string HistoryBatchED(string idBarang, string BatchNo, DateTime ExDate)
        {
            try
            {
                frm.Reports = new ObsaRix.frmReports();
                frm.Reports.MdiParent = frm.MainForm;
                frm.Reports.WindowState = FormWindowState.Maximized;
                frm.Reports.report1.Load(Variables.appPath + "\\Laporan_json\\Laporan Klik\\HistoryBatchED.frx");
                frm.Reports.report1.SetParameterValue("IDBARANG", idBarang);
                frm.Reports.report1.SetParameterValue("BATCH", BatchNo);
                frm.Reports.report1.SetParameterValue("EXDATE", ExDate);
                // The preview control is assigned before report1.Show() so that the show call has
                // its target control set.
                frm.Reports.report1.Preview = frm.Reports.previewControl1;
                frm.Reports.report1.Show();
                frm.Reports.Text = "History Batch dan Expire Date";
                // The form is re-parented into the panel and made non-top-level and borderless, so
                // it appears as part of the main screen rather than as a separate window.
                frm.Reports.Parent = frm.FrontData.pnlDetailLaporan;
                frm.Reports.TopLevel = false;
                frm.Reports.FormBorderStyle = FormBorderStyle.None;
                frm.Reports.Dock = DockStyle.Fill;
                frm.Reports.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("HistoryBatchED" + Environment.NewLine + ex.Message);
            }
            return "";
        }

        public static string CompanyGetUserLogin()
        {
            return Variables.AppUserID;
        }

        /// <summary>
        /// Like the other Company getters below, this reads one column from
        /// PublicTableAdapter.dtCompany in the row whose ID equals Variables.CompanyID converted to
        /// a string.
        /// </summary>
        public static string CompanyName()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "COMPANYNAME", "ID", Variables.CompanyID.ToString());
        }

        public static string CompanyAlamat()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "ALAMAT1", "ID", Variables.CompanyID.ToString());
        }

        public static string CompanyTelp()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "TELP", "ID", Variables.CompanyID.ToString());
        }

        public static string CompanyFax()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "FAX", "ID", Variables.CompanyID.ToString());
        }

        public static string CompanyNoIzin()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "NOIZIN", "ID", Variables.CompanyID.ToString());
        }

        public static string CompanyPJawabNama()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "PJAWAB_NAMA", "ID", Variables.CompanyID.ToString());
        }

        public static string CompanyPJawabAlamat()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "PJAWAB_ALAMAT", "ID", Variables.CompanyID.ToString());
        }

        public static string CompanyPJawabJabatan()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "PJAWAB_JABATAN", "ID", Variables.CompanyID.ToString());
        }

        public static string CompanyLainSTRA()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "LAIN_STRA", "ID", Variables.CompanyID.ToString());
        }

        public static string CompanyLainSIKA()
        {
            return MyFunction.GetRowFromDT(PublicTableAdapter.dtCompany, "LAIN_SIKA", "ID", Variables.CompanyID.ToString());
        }

        /// <summary>
        /// Returns object rather than string because it goes through MyFunction.GetGambarFromDT on
        /// the logo column.
        /// </summary>
        public static object CompanyLogo()
        {
            return MyFunction.GetGambarFromDT(PublicTableAdapter.dtCompany, "logo", "ID", Variables.CompanyID.ToString());
        }

        /// <summary>
        /// Result is the long month name followed by the year. When isTampilkanTanggalAkhir is
        /// true, the day from Accounting.GetTanggalAkhirBulan is put in front. Note that helper
        /// takes month first, then year.
        /// </summary>
        public static string PeriodeAkuntansi(int tahun, int bulan, bool isTampilkanTanggalAkhir)
        {
            string Result = "";

            Result = Accounting.GetNamaBulanPanjang(bulan) + " " + tahun.ToString();
            if ((isTampilkanTanggalAkhir))
                Result = Accounting.GetTanggalAkhirBulan(bulan, tahun).ToString() + " " + Result;

            return Result;
        }
        public static string GetTanggalIndo(DateTime dt)
        {
            // The day is formatted with the "00" mask through MyFunction.GetNoJurnal, followed by
            // the long month name and the year.
            return MyFunction.GetNoJurnal(dt.Day, "00") + " " + Accounting.GetNamaBulanPanjang(dt.Month) + " " + dt.Year.ToString();
        }

        public static int GetTahunBulan(int tahun, int bulan)
        {
            return Accounting.GetTahunBulan(tahun, bulan);
        }
        /// <summary>
        /// This getter and the next one expose the active accounting year and month held in varAcc.
        /// </summary>
        public static int GetPeriodeTahunAcc()
        {
            return varAcc.PeriodeTahunAcc;
        }
        public static int GetPeriodeBulanAcc()
        {
            return varAcc.PeriodeBulanAcc;
        }

        /// <summary>
        /// Looks up Acc_Code in ACC_CONFIG where Keterangan matches AkunPenting.KetLRTahunBerjalan
        /// for the given deptid.
        /// </summary>
        public static string GetAkunLRTahunBerjalan(int deptid)
        {
            string Result = FirebirdAccess.GetFieldResult(
                "select Acc_Code From ACC_CONFIG where Keterangan = '" + AkunPenting.KetLRTahunBerjalan + "' and deptid = " + deptid.ToString()
            , "Acc_Code");
            // When nothing is configured, a warning is shown and "" is returned, so callers must
            // check for an empty string before using the code.
            if (Result == "")
            {
                MessageBox.Show("Akun Ikhisar Laba Rugi Belum Di Tentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }
            else
                return Result;
        }

        /// <summary>
        /// First day of the active varAcc period; the DateTime constructor throws if varAcc holds
        /// an invalid month.
        /// </summary>
        public static DateTime GetPeriodeAcc_Tanggal1()
        {
            DateTime varDt =
               new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
            return varDt;
        }

        /// <summary>
        /// Last day of the active period, with the day number supplied by
        /// Accounting.GetTanggalAkhirBulan.
        /// </summary>
        public static DateTime GetPeriodeAcc_Tanggal2()
        {
            DateTime varDt =
               new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
            return varDt;
        }

        /// <summary>
        /// In the opening period (varAcc.PeriodeBulanAwal and PeriodeTahunAwal), the balance comes
        /// from acc.saldoawal. In any other month it is the sum of (debit + debita) - (kredit +
        /// kredita) in neraca for the preceding period's tahunbulan key.
        /// </summary>
        public static double GetSaldoAwalAkun(string kodeakun, int tahun, int bulan)
        {
            double Result = 0;


            if (bulan == varAcc.PeriodeBulanAwal && tahun == varAcc.PeriodeTahunAwal)
            {
                // The account code passes through SetupProgram.SqlText before being placed inside
                // the quoted SQL literal.
                string sql = "select saldoawal from acc where acc_code='" + SetupProgram.SqlText(kodeakun) + "'";
                Result = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "saldoawal"));
            }
            else
            {

                // The preceding period's key is built from Accounting.GetPeriodeTahunSebelumnya
                // and GetPeriodeBulanSebelumnya, so a month-one request looks back across the year
                // boundary according to those helpers.
                int TahunBulanSebelumnya =
                Accounting.GetTahunBulan(Accounting.GetPeriodeTahunSebelumnya(
                    bulan, tahun), Accounting.GetPeriodeBulanSebelumnya(bulan));

                string sql = @"select sum((debit + debita) - (kredit + kredita)) as SaldoAwal from neraca " +
                             "where acc_code = '" + SetupProgram.SqlText(kodeakun) + "' " +
                             "and tahunbulan = " + TahunBulanSebelumnya.ToString();

                Result = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "SaldoAwal"));
            }

            return Result;
        }



        /// <summary>
        /// Starts from the same opening balance as the three-argument overload. It then adds
        /// journal movements from the requested month that fall before day tgl.
        /// </summary>
        public static double GetSaldoAwalAkun(string kodeakun, int tahun, int bulan, int tgl)
        {
            double Result = 0;

            if (bulan == varAcc.PeriodeBulanAwal && tahun == varAcc.PeriodeTahunAwal)
            {
                string sql = "select saldoawal from acc where acc_code='" + SetupProgram.SqlText(kodeakun) + "'";
                Result = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "saldoawal"));
            }
            else
            {

                int TahunBulanSebelumnya =
                Accounting.GetTahunBulan(Accounting.GetPeriodeTahunSebelumnya(
                    bulan, tahun), Accounting.GetPeriodeBulanSebelumnya(bulan));

                string sql = @"select sum((debit + debita) - (kredit + kredita)) as SaldoAwal from neraca " +
                             "where acc_code = '" + SetupProgram.SqlText(kodeakun) + "' " +
                             "and tahunbulan = " + TahunBulanSebelumnya.ToString();
                Result = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "SaldoAwal"));
            }

            // Movements are jurnal2 lines joined to their genjur header, limited to the month's
            // tahunbulan and to header days strictly below tgl. With tgl = 10, days 1 to 9 count;
            // with tgl = 1, no day qualifies. This sum uses only debit - kredit, without the
            // debita and kredita columns.
            string sqlMutasi = "select sum(j.debit - j.kredit) as Mutasi from jurnal2 j inner join genjur g on g.noindex = j.genjurid " +
                         "where j.acc_code = '" + SetupProgram.SqlText(kodeakun) + "' " +
                         "and j.tahunbulan = " + Accounting.GetTahunBulan(tahun, bulan).ToString() + " and extract(day from g.tanggal) < " + tgl.ToString();
            Result += MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlMutasi, "Mutasi"));

            return Result;
        }

        /// <summary>
        /// Balance of one account for exactly one tahunbulan key, with no carry-forward from
        /// earlier periods.
        /// </summary>
        public static double GetSaldoAkun(string KodeAkun, int tahunbulan)
        {
            double Result = 0;
            string sql = @"select sum((debit + debita) - (kredit + kredita)) as SALDO from neraca " +
                                 "where acc_code = '" + SetupProgram.SqlText(KodeAkun) + "' " +
                                 "and tahunbulan = " + tahunbulan.ToString();
            Result = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "SALDO"));
            return Result;
        }

        /// <summary>
        /// Sums neraca only over accounts whose PARENTACCOUNT equals the given code. The parent
        /// account itself and any deeper descendants are not included.
        /// </summary>
        public static double GetSaldoSubAkun(string KodeSubAkun, int tahunbulan)
        {
            double Result = 0;
            string sql = @"select sum((debit + debita) - (kredit + kredita)) as SALDO from neraca " +
                                "where acc_code in (select acc_code from acc where PARENTACCOUNT = '" + SetupProgram.SqlText(KodeSubAkun) + "') " +
                                "and tahunbulan = " + tahunbulan.ToString();
            Result = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql, "SALDO"));
            return Result;
        }

        public static string FooterStrukPenjualan()
        {
            // Reads the receipt footer text from the setup entry POS_FooterStruk.
            return SetupProgram.GetStrValueSetupProgram("POS_FooterStruk");
        }



        /// <summary>
        /// This method and the wrappers after it pass straight through to FirebirdAccess and
        /// MyConvert, exposing them under this class.
        /// </summary>
        public static string MyLookup(string FieldName, string TableName, string FieldSearch, string FiledSearchValue)
        {
            return FirebirdAccess.MyLookup(FieldName, TableName, FieldSearch, FiledSearchValue);
        }

        public static string GetFieldResult(string sql, string FieldResult)
        {
            return FirebirdAccess.GetFieldResult(sql, FieldResult);
        }

        public static double ToDouble(string doubleValue)
        {
            return MyConvert.ToDouble(doubleValue);
        }

        public static int ToInt32(string intValue)
        {
            return MyConvert.ToInt32(intValue);
        }

        public static DateTime ToDate(string dateValue)
        {
            return MyConvert.ToDate(dateValue);
        }

        public static string ToTerbilang(double value)
        {
            // The value is formatted with MyFunction.FormatCurr and parsed back before conversion
            // to words. As a result, the words follow the amount as FormatCurr renders it rather
            // than the raw double.
            return NumberToIndonesia.TerbilangIndonesia(MyConvert.ToDouble(MyFunction.FormatCurr(value)));
        }

        public static string GetNoJurnal(int intValue, string mask)
        {
            return MyFunction.GetNoJurnal(intValue, mask);
        }

        /// <summary>
        /// Matching ignores case because both sides are upper-cased. Five names are known, and each
        /// opens a modal picker. The result is the picker's static key field when the dialog ends
        /// with OK, and "" on cancel. An unknown name shows a message and also returns "".
        /// </summary>
        public static string RunFormDaftar(string DaftarName)
        {
            string Result = "";
            if (DaftarName.ToUpper() == "DaftarPersediaan".ToUpper())
            {
                frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
                frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang);
                frm.PopUpPersediaan.ShowDialog();
                // The chosen key is read from a static field on the form class, not from the
                // dialog instance.
                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                    Result = Data_Master.frmPopUpPersediaan.noindex;
            }

            else if (DaftarName.ToUpper() == "DaftarPelanggan".ToUpper())
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                // The card pickers differ only in the number passed to RunDataCards: 0 for
                // DaftarPelanggan, 1 for DaftarSupplier and 2 for DaftarKaryawan.
                frm.DataPopUp.RunDataCards(0);
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    Result = Data_Master.frmDataPopUp.resultKey;
            }
            else if (DaftarName.ToUpper() == "DaftarSupplier".ToUpper())
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataCards(1);
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    Result = Data_Master.frmDataPopUp.resultKey;
            }
            else if (DaftarName.ToUpper() == "DaftarKaryawan".ToUpper())
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataCards(2);
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    Result = Data_Master.frmDataPopUp.resultKey;
            }
            else if (DaftarName.ToUpper() == "DaftarAkun".ToUpper())
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataAkun();
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    Result = Data_Master.frmDataPopUp.resultKey;
            }
            else
                MessageBox.Show("'" + DaftarName + "' Tidak Terdaftar.");

            return Result;
        }

        public static DataTable GetDataTable(string Sql)
        {
            return (FirebirdAccess.GetDataTable(Sql));
        }

        public static double GetHargaJual(string idProduk, string Golongan, string Golongan2, string satuan, double Jumlah)
        {
            // Pricing is left entirely to TransPenjualan.GetHargaJual, with the same arguments
            // passed in order.
            return TransPenjualan.GetHargaJual(idProduk, Golongan, Golongan2, satuan, Jumlah);
        }
    }
}
