/*
 * Collects the static helpers of an accounting and sales desktop client: SQL text building,
 * document and journal numbering, loading user rights and startup configuration, and a set of
 * WinForms and system utilities. Data reaches the database in two ways: direct statements through
 * FirebirdAccess, and batches of named queries posted to a service endpoint whose JSON reply is
 * split back into DataTables. Results are kept in shared static holders such as Variables, Prefik,
 * UserAkses and PublicTableAdapter, which later calls read. BukaData fixes the startup order:
 * login, then BukaTabelConfig, then SetHakAksesUser, then server time and schema scripts.
 * Numbering takes two steps: GetNomorRef reserves a counter value and GetNomorTransaksi formats it
 * with a prefix loaded at startup.
 */
using System;
using System.Windows.Forms;
using BriviVan.Transaction;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Threading.Tasks;
using System.Net;
using System.Net.Http;
using System.Data;
using System.Text;
using System.Drawing;
using System.Management;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using CsvHelper;
using FastReport;
using System.Globalization;
using RestSharp;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace BriviVan
{
    class MyFunction
    {
        /// <summary>
        /// Set only by the instance constructor; every other member of the class is static and
        /// works through shared static holders rather than an instance.
        /// </summary>
        private MainForm _mainForm;

        /// <summary>
        /// Binds the Win32 SetSystemTime call, which takes a UTC time and returns false on failure;
        /// SetLastError lets Marshal.GetLastWin32Error report the reason after a false result.
        /// BukaData passes it the server time after ToUniversalTime.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetSystemTime", SetLastError = true)]
        static public extern bool Win32SetSystemTime(ref SYSTEMTIME sysTime);

        /// <summary>
        /// Mirrors the Win32 SYSTEMTIME record: eight 16-bit fields in exactly this order with
        /// sequential layout, so reordering, adding or retyping a field would make the native call
        /// read the wrong values.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            /// <summary>
            /// BukaData never fills this field, so it stays zero, as does wMilliseconds.
            /// </summary>
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. it's
        /// becomes it''s. A null value becomes an empty string, so the SQL gets '' rather than a
        /// null literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return "";

            return value.Replace("'", "''");
        }

        /// <summary>
        /// Downloads an item thumbnail from the REST service with a plain GET that carries the
        /// tenant and bearer headers. Any failure (network, HTTP error status, a body that is not
        /// an image) falls into the catch and yields the Image of a freshly created PictureBox,
        /// which is null, so callers must handle a null result.
        /// </summary>
        public static Image getImageThumb(string idBarang)
        {
            PictureBox picturebox1 = new PictureBox();

            try
            {
                // This changes the process-wide ServicePointManager setting, so every later
                // WebRequest-based call in the process also negotiates only TLS 1.2.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // The id is appended to the path without encoding, so it must already be a valid
                // path segment.
                string url = MyDB.ServiceUrl + "/api/barang/download/thumbnail/" + idBarang;

                WebRequest request = WebRequest.Create(url);
                // Same tenant and bearer header pair that the PostingTransaksi overloads send;
                // both values are read from MyDB at call time.
                request.Headers.Add("company-code", MyDB.tenant);
                request.Headers.Add("Authorization", string.Format("Bearer {0}", MyDB.token));

                // GetResponse throws WebException for non-success HTTP statuses, which the catch
                // turns into the null result; the using blocks close response and stream whether
                // FromStream returns or throws.
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    return Image.FromStream(stream);
                }
            }
            catch
            {
                return picturebox1.Image;
            }
        }

        /// <summary>
        /// Sends the FTP MDTM command, which asks the server for a file's modification time without
        /// downloading it; FtpWebResponse exposes the parsed value as LastModified. The value is
        /// cached in a GlobalVar field before being returned, and any WebException propagates to
        /// the caller.
        /// </summary>
        private static async Task<DateTime> GetLastModifiedTimeAsync(string ftpUri, string username, string password)
        {
            var request = (FtpWebRequest)WebRequest.Create(ftpUri);
            request.Method = "MDTM";
            request.Credentials = new NetworkCredential(username, password);

            using (var response = await request.GetResponseAsync())
            {
                GlobalVar.LastModifiedBraviviaFTP = ((FtpWebResponse)response).LastModified;
                return GlobalVar.LastModifiedBraviviaFTP;
            }
        }

        /// <summary>
        /// Reads server, user and password from the FTP section of Config.ini in the application
        /// folder, asks for the modification time of one fixed file on that server, and returns it.
        /// A WebException (unreachable host, refused login, missing file) yields a fixed fallback
        /// value instead, while other exception types still propagate through the returned task.
        /// </summary>
        public async static Task<DateTime> GetLastModifiedBraviviaFtp()
        {
            // Baca Config.ini untuk mendapatkan setting FTP Server
            var ini = new IniFile(Variables.appPath + @"\Config.ini");
            string ftpServer = ini.IniReadValue("FTP", "SERVER");
            string ftpUsername = ini.IniReadValue("FTP", "USER");
            string ftpPassword = ini.IniReadValue("FTP", "PASSWORD");
            string ftpFilePath = "/TelveZa.exe"; // Path ke file dalam server FTP

            // The SERVER value is placed between the scheme and the fixed path unchanged, so it
            // may carry a host:port pair.
            string ftpUri = "ftp://" + ftpServer + ftpFilePath;

            try
            {

                DateTime lastModified = await GetLastModifiedTimeAsync(ftpUri, ftpUsername, ftpPassword);

                Console.WriteLine($"Last modified time: {lastModified}");

                return lastModified;
            }
            catch (WebException)
            {
                // Returned only for WebException; the cached GlobalVar field keeps its earlier
                // value, because only a successful call writes it.
                return new DateTime(2000, 1, 1);
            }
        }

        /// <summary>
        /// FindSystemTimeZoneById throws TimeZoneNotFoundException for an unknown id. ConvertTime
        /// reads the input by its Kind: Utc values convert from UTC, while Local and Unspecified
        /// values convert from the machine's local zone.
        /// </summary>
        public static DateTime ConvertToTimeZone(DateTime dateTime, string timeZoneId)
        {
            TimeZoneInfo targetTimeZone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
            return TimeZoneInfo.ConvertTime(dateTime, targetTimeZone);
        }

        /// <summary>
        /// Returns true when the text parses as any JSON value, not only an object or array, so
        /// "42" or "true" also pass. Only JsonReaderException is caught and written to trace
        /// listeners, so other exception types still propagate.
        /// </summary>
        public static Boolean ValidateJSON(string s)
        {
            try
            {
                JToken.Parse(s);
                return true;
            }
            catch (JsonReaderException ex)
            {
                System.Diagnostics.Trace.WriteLine(ex);
                return false;
            }
        }

        /// <summary>
        /// Scans rows in order and returns FieldResult of the first row whose FieldCari text equals
        /// Cari exactly (ordinal, case-sensitive). With no match FirstOrDefault yields null, not
        /// ""; a missing column or null table lands in the catch and yields "". Example: searching
        /// noindex "7" returns the text of FieldResult from the first row whose noindex cell prints
        /// as 7.
        /// </summary>
        public static String CariDataTable(DataTable dt, String FieldCari, String Cari, String FieldResult)
        {
            string result = "";

            try
            {
                // Each cell is compared through ToString, so a numeric cell 7 matches "7" but not
                // "07", and DBNull cells print as "".
                result = (from dr in dt.Rows.Cast<DataRow>()
                          where dr[FieldCari].ToString() ==
                            Cari
                          select dr[FieldResult].ToString()).FirstOrDefault();
            }
            catch
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// Replaces every single quote with a backtick rather than escaping it, e.g. it's becomes
        /// it`s, so the stored text differs from the input. A null argument throws at the Length
        /// read.
        /// </summary>
        public static string KoreksiTandaPetikString(string str)
        {
            string strKalimat = str;
            string result = "";

            for (int i = 0; i < strKalimat.Length; i++)
            {
                // cek Karakter
                if (strKalimat[i].ToString() != "'")
                    result += strKalimat[i].ToString();
                else result += "`";
            }


            return result;
        }

        /// <summary>
        /// Brings the sales detail lines of one journal into line with their expiredate records.
        /// The query groups by detail line and expiredate row, so each result row pairs one detail
        /// line with one expiredate row and their quantities. A pair whose expiredate quantity is
        /// positive and differs from the sold quantity gets its detail line split; any other pair
        /// only has batch number and expiry date copied over when they differ. All statements are
        /// gathered into one script run at the end, and true is returned whenever nothing throws.
        /// </summary>
        public static bool UpdateExDatePenjualan(string idgenjur)
        {
            bool isSampled = true;
            // Grouping also by exd.noindex keeps one output row per detail/expiredate pair, so a
            // detail line with two expiredate rows appears twice, with the same qty_jual and each
            // row's own qty_exdate.
            String strSQL = "select pd.kodebarang, pd.noindex as indexpenjualandetail, sum(pd.qty) as qty_jual, sum(exd.keluar) as qty_exdate, pd.batchno, pd.exdate, exd.noindex as noindex_ed, exd.batchno as batchno_ed, exd.exdate as exdate_ed from genjur g inner join penjualan p on p.nojurnal = g.noindex inner join penjualan_detail pd on pd.indexpenjualan = p.noindex inner join expiredate exd on exd.indexdetail = pd.noindex and exd.nojurnal = g.noindex where g.noindex = '" + EscapeSql(idgenjur) + "' group by pd.kodebarang, pd.gudang, pd.noindex, pd.batchno, pd.exdate, exd.noindex, exd.batchno, exd.exdate ";
            string sql = "";

            DataTable dt = FirebirdAccess.GetDataTable(strSQL);

            // jika 1 penjualan detail, langsung update
            // jika 1 penjualan detail memiliki lebih dari 1 exdate, inputkan penjualan detail dengan data dari exdate
            foreach (DataRow dr in dt.Rows)
            {
                string indexpenjualandetail = dr["indexpenjualandetail"].ToString();
                string noindex_ed = dr["noindex_ed"].ToString();

                // Worked split: a detail line of 10 units with expiredate rows of 6 and 4 yields
                // rows (10, 6) and (10, 4); both differ and are positive, so new lines of 6 and 4
                // are inserted, each expiredate row is pointed at its new line, and the old line
                // is deleted (the second delete matches nothing and removes no rows).
                double qty_jual = MyConvert.ToDouble(dr["qty_jual"]);
                double qty_exdate = MyConvert.ToDouble(dr["qty_exdate"]);

                string batchno = dr["batchno"].ToString();
                DateTime exdate = MyConvert.toDate(dr["exdate"]);
                // Built without zero padding, e.g. month 3 and day 5 end as -3-5. The expiredate
                // side below uses the same form, so the later string comparison stays consistent,
                // and this text is what gets written to the exdate column.
                string eD = exdate.Year.ToString() + "-" + exdate.Month.ToString() + "-" + exdate.Day.ToString();

                string batchno_ed = dr["batchno_ed"].ToString();
                DateTime exdate_ed = MyConvert.toDate(dr["exdate_ed"]);
                string eD_ed = exdate_ed.Year.ToString() + "-" + exdate_ed.Month.ToString() + "-" + exdate_ed.Day.ToString();

                // Jika QTY Jual dengan QTY Exdate berbeda dan qty exdate tidak sama dengan 0
                if ((qty_jual != qty_exdate) && (qty_exdate > 0))
                {
                    // Ambil data detail penjualan
                    string strCari = $@"select pd.* from penjualan_detail pd where pd.noindex = '{EscapeSql(indexpenjualandetail)}'; ";
                    // One lookup per pair that needs splitting; noindex names a single detail
                    // line, so the loop below works on that one row.
                    DataTable dtPenjualanDetail = FirebirdAccess.GetDataTable(strCari);

                    // Each copy gets a fresh key from GetTableNoindex and keeps the original's
                    // price, unit, discount, tax, currency, warehouse, multiplier, cost and
                    // service, while qtyorder and qty both take the expiredate quantity and batch
                    // and expiry come from the expiredate row.
                    foreach (DataRow dtPenjualanDetail_row in dtPenjualanDetail.Rows)
                    {
                        // Tambahkan data detail penjualan berdasarkan dt exdate
                        string indexpenjualandetail_null = FirebirdAccess.GetTableNoindex("PENJUALAN_DETAIL");
                        string indexpenjualandetail_indexpenjualan = dtPenjualanDetail_row["indexpenjualan"].ToString();
                        string indexpenjualandetail_Kodebarang = dtPenjualanDetail_row["kodebarang"].ToString();
                        double indexpenjualandetail_QtyOrder = qty_exdate;
                        double indexpenjualandetail_Qty = qty_exdate;
                        double indexpenjualandetail_Harga1 = MyConvert.ToDouble(dtPenjualanDetail_row["harga1"]);
                        string indexpenjualandetail_Satuan = dtPenjualanDetail_row["satuan"].ToString();
                        double indexpenjualandetail_Diskon = MyConvert.ToDouble(dtPenjualanDetail_row["diskon"]);
                        double indexpenjualandetail_Diskon_currency = MyConvert.ToDouble(dtPenjualanDetail_row["diskon_currency"]);
                        string indexpenjualandetail_Idpajak = dtPenjualanDetail_row["idpajak"].ToString();
                        string indexpenjualandetail_CurrencyID = dtPenjualanDetail_row["currencyid"].ToString();
                        string indexpenjualandetail_gudang = dtPenjualanDetail_row["gudang"].ToString();
                        string indexpenjualandetail_Idsatuanpengali = dtPenjualanDetail_row["idsatuanpengali"].ToString();
                        double indexpenjualandetail_Qtysatuanpengali = MyConvert.ToDouble(dtPenjualanDetail_row["qtysatuanpengali"]);
                        double indexpenjualandetail_Hpp1 = MyConvert.ToDouble(dtPenjualanDetail_row["hpp1"]);
                        string indexpenjualandetail_Service = dtPenjualanDetail_row["idservice"].ToString();

                        // Three statements per split in a fixed order: insert the replacement
                        // line, move the expiredate row onto its key, then delete the old line, so
                        // inside the script the expiredate row never refers to a deleted detail.
                        // Text values pass through EscapeSql; numbers are written with ToString.
                        sql += $@"insert into penjualan_detail(noindex, indexpenjualan, kodebarang, qtyorder, qty, harga1, satuan, diskon, diskon_currency, idpajak, currencyid, gudang, idsatuanpengali, qtysatuanpengali, hpp1, idservice, batchno, exdate ) values ( '" + EscapeSql(indexpenjualandetail_null) + "', '" + EscapeSql(indexpenjualandetail_indexpenjualan) + "', '" + EscapeSql(indexpenjualandetail_Kodebarang) + "', " + indexpenjualandetail_QtyOrder.ToString() + ", " + indexpenjualandetail_Qty.ToString() + ", " + indexpenjualandetail_Harga1.ToString() + ", '" + EscapeSql(indexpenjualandetail_Satuan) + "', " + indexpenjualandetail_Diskon.ToString() + ", " + indexpenjualandetail_Diskon_currency.ToString() + ", '" + EscapeSql(indexpenjualandetail_Idpajak) + "', '" + EscapeSql(indexpenjualandetail_CurrencyID) + "', '" + EscapeSql(indexpenjualandetail_gudang) + "', '" + EscapeSql(indexpenjualandetail_Idsatuanpengali) + "', " + indexpenjualandetail_Qtysatuanpengali.ToString() + ", " + indexpenjualandetail_Hpp1.ToString() + ", '" + EscapeSql(indexpenjualandetail_Service) + "', '" + EscapeSql(batchno_ed) + "', '" + EscapeSql(eD_ed) + "' ); update expiredate set indexdetail = '" + EscapeSql(indexpenjualandetail_null) + "' where noindex = '" + EscapeSql(noindex_ed) + "'; delete from penjualan_detail where noindex = '" + EscapeSql(indexpenjualandetail) + "'; ";

                    }
                }
                else
                {
                    // Update BatchNO dan EXDATE di detail penjualan
                    if (!eD.Equals(eD_ed) || !batchno.Equals(batchno_ed))
                        sql += $@"update penjualan_detail set batchno = '" + EscapeSql(batchno_ed) + "', exdate = '" + EscapeSql(eD_ed) + "' where noindex = '" + EscapeSql(indexpenjualandetail) + "'; ";
                }
            }

            // When every pair already matches, the script stays empty and no database call is
            // made.
            if (!sql.Equals(""))
                FirebirdAccess.RunSQLScript(sql);

            return isSampled;


        }


        /// <summary>
        /// Builds a small modal dialog with one text box and OK/Cancel buttons. The box starts with
        /// the caller's value, and its final text is copied back into input whichever way the
        /// dialog closes, so callers must check the returned DialogResult before trusting the text.
        /// </summary>
        public static DialogResult ShowInputDialog(ref string input, String header)
        {
            System.Drawing.Size size = new System.Drawing.Size(200, 70);
            Form inputBox = new Form();

            inputBox.FormBorderStyle = FormBorderStyle.FixedDialog;
            inputBox.ClientSize = size;
            inputBox.Text = header;
            // Width grows with the caption so the title fits: a 20-character header gives 20 * 5 +
            // 150 = 250 pixels and a text box 220 wide; height comes from the 70-pixel client
            // height set above.
            inputBox.Width = inputBox.Text.Length * 5 + 150;
            inputBox.StartPosition = FormStartPosition.CenterScreen;

            TextBox textBox = new TextBox();
            textBox.Size = new System.Drawing.Size(inputBox.Width - 30, 23);
            textBox.Location = new System.Drawing.Point(5, 5);
            textBox.Text = input;
            inputBox.Controls.Add(textBox);

            // Confirmation button OK
            Button okButton = new Button();
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.Text = "&OK";
            // Buttons are placed from the final width: at 250 the OK button starts at 250 - 180 =
            // 70 and Cancel at 70 + 75 + 5 = 150, both at y = 39 below the text box.
            okButton.Location = new System.Drawing.Point(inputBox.Width - 100 - 80, 39);
            inputBox.Controls.Add(okButton);

            // Confirmation button Cancel
            Button cancelButton = new Button();
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.Text = "&Cancel";
            cancelButton.Location = new System.Drawing.Point(okButton.Left + okButton.Width + 5, 39);
            inputBox.Controls.Add(cancelButton);

            inputBox.MaximizeBox = false;
            inputBox.MinimizeBox = false;
            // AcceptButton and CancelButton let Enter and Escape close the dialog through each
            // button's DialogResult.
            inputBox.AcceptButton = okButton;
            inputBox.CancelButton = cancelButton;

            // Shown modally with the main form as owner, so the call blocks until a button, Enter,
            // Escape or the close box ends it.
            DialogResult result = inputBox.ShowDialog(frm.MainForm);
            // Read after ShowDialog returns; the hidden form's text box still holds what was
            // typed.
            input = textBox.Text;
            return result;
        }

        /// <summary>
        /// Produces year-month-day with month and day zero-padded by GetNoJurnal's mask, e.g. month
        /// 3 and day 5 give -03-05; the year is written as it is.
        /// </summary>
        public static String getTanggal(DateTime dt)
        {
            String strTanggal = dt.Year.ToString() + "-" + GetNoJurnal(dt.Month, "00") + "-" + GetNoJurnal(dt.Day, "00");
            return strTanggal;
        }

        /// <summary>
        /// Turns an empty string into the bare SQL keyword null and wraps any other value in single
        /// quotes without escaping. A null string is not equal to "", so it comes out as '' (an
        /// empty literal); an argument typed as string binds to this overload rather than the
        /// object one.
        /// </summary>
        public static String QuoteString(String str)
        {
            string newStr = "";
            if (str == "")
            {
                newStr = "null";
            }
            else
                newStr = "'" + str + "'";

            return newStr;
        }

        /// <summary>
        /// Object version: null and values whose ToString is empty both give the bare keyword null;
        /// anything else is quoted through ToString without escaping.
        /// </summary>
        public static String QuoteString(Object str)
        {
            string newStr = "";
            if (str == null)
                return "null";
            else if (str.ToString() == "")
                return "null";
            else
                return "'" + str.ToString() + "'";
        }

        /// <summary>
        /// Posts one transaction to the service path /api/postingtransaksi/ plus the action name,
        /// with tenant and bearer headers. Each param entry is "field|value", and recognised fields
        /// fill the ids sent in the JSON body. A reply whose status is 1 shows its message, stores
        /// it in Variables.ResponseRest and returns false; any exception, such as a malformed
        /// entry, an unreachable service or a non-JSON reply, returns false with no message; any
        /// other reply returns true.
        /// </summary>
        public static bool PostingTransaksi(string jenistransaksi, List<string> param, int timeout)
        {
            bool isOK = false;

            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // The action name becomes the last path segment, e.g. updatepenjualan posts to the
                // updatepenjualan endpoint.
                var ServiceRest = new RestClient(MyDB.ServiceUrl + "/api/postingtransaksi/" + jenistransaksi);
                ServiceRest.AddDefaultHeader("company-code", MyDB.tenant);
                ServiceRest.AddDefaultHeader("Authorization", string.Format("Bearer {0}", MyDB.token));

                var request = new RestRequest();
                string genjurid = "";
                string penjualanid = "";
                string transaksidetailid = "";
                string serialid = "";
                string idedit = "";

                switch (jenistransaksi)
                {
                    // Penjualan ------------------------
                    case "simpanpenjualan":
                        bool _isedited = false;
                        foreach (string k in param)
                        {
                            // Split keeps only the first two parts as field and value:
                            // "penjualan|P1|x" gives value P1, and an entry with no '|' throws at
                            // v[1], which ends the whole call through the outer catch with false.
                            // A field listed twice keeps its last value.
                            string[] v = k.Split('|');
                            string field = v[0].ToString();
                            string value = v[1].ToString();

                            if (field.Equals("genjur"))
                                genjurid = value;

                            if (field.Equals("penjualan"))
                                penjualanid = value;

                            if (field.Equals("penjualan_detail"))
                                transaksidetailid = value;

                            if (field.Equals("serial_keluar"))
                                serialid = value;

                            // MyConvert.toBool reads the value text; this field is looked for only
                            // in the simpanpenjualan action.
                            if (field.Equals("isedited"))
                                _isedited = MyConvert.toBool(v[1]);
                        }

                        // Anonymous type property names become the JSON keys (genjurid,
                        // penjualanid, transaksidetailid, serialid, isedited, version), so
                        // renaming these locals changes what the service receives.
                        var data = new { genjurid, penjualanid, transaksidetailid, serialid, isedited = _isedited, version = BraviviaEdition.BraviviaReleaseVersion };

                        request.Method = Method.POST;
                        request.AddHeader("Accept", "application/json");
                        request.Parameters.Clear();
                        request.AddJsonBody(data);
                        break;
                    // Both actions share one body shape: the id field is sent as idedit, and no
                    // isedited or version key is included.
                    case "updatepenjualan":
                    case "pendingpenjualan":
                        foreach (string k in param)
                        {
                            string[] v = k.Split('|');
                            string field = v[0].ToString();
                            string value = v[1].ToString();

                            if (field.Equals("genjur"))
                                genjurid = value;

                            if (field.Equals("penjualan"))
                                penjualanid = value;

                            if (field.Equals("penjualan_detail"))
                                transaksidetailid = value;

                            if (field.Equals("serial_keluar"))
                                serialid = value;

                            if (field.Equals("id"))
                                idedit = value;
                        }

                        var data2 = new { genjurid, penjualanid, transaksidetailid, serialid, idedit };

                        request.Method = Method.POST;
                        request.AddHeader("Accept", "application/json");
                        request.Parameters.Clear();
                        request.AddJsonBody(data2);
                        break;
                    // Any other action name sends a request with no body and RestRequest's default
                    // method.
                    default:
                        break;
                }

                // execute the request
                IRestResponse response = ServiceRest.Execute(request);
                var content = response.Content;

                // JObject.Parse throws on empty or non-object content, such as the empty Content
                // of a failed connection, and the catch turns that into false. Only a status of
                // exactly 1 counts as an error reply.
                var jsonData = JObject.Parse(content);

                // Jika Statusnya Error tampilkan pesan error tersebut
                if (MyConvert.ToInt32(jsonData["status"]) == 1)
                {
                    MessageBox.Show(jsonData["message"].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Kept in a shared variable so the caller can show or log the message after
                    // the false return.
                    Variables.ResponseRest = jsonData["message"].ToString();
                    return false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch
            {
                isOK = false;
            }

            return isOK;
        }

        /// <summary>
        /// Single-id variant that posts a body holding only genjurid to the same endpoint family. A
        /// status of 1 shows the reply message and returns false but, unlike the list overload,
        /// leaves Variables.ResponseRest untouched; exceptions return false silently.
        /// </summary>
        public static bool PostingTransaksi(string jenistransaksi, string genjurid, int timeout)
        {
            bool isOK = false;

            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var ServiceRest = new RestClient(MyDB.ServiceUrl + "/api/postingtransaksi/" + jenistransaksi);
                ServiceRest.AddDefaultHeader("company-code", MyDB.tenant);
                ServiceRest.AddDefaultHeader("Authorization", string.Format("Bearer {0}", MyDB.token));

                var request = new RestRequest();

                var data = new { genjurid };

                request.Method = Method.POST;
                request.AddHeader("Accept", "application/json");
                request.Parameters.Clear();
                request.AddJsonBody(data);

                // execute the request
                IRestResponse response = ServiceRest.Execute(request);
                var content = response.Content;

                var jsonData = JObject.Parse(content);

                // Same status convention as the list overload: exactly 1 is an error, anything
                // else is success.
                if (MyConvert.ToInt32(jsonData["status"]) == 1)
                {
                    MessageBox.Show(jsonData["message"].ToString());
                    isOK = false;
                }
                else
                {
                    isOK = true;
                }
            }
            catch
            {
                isOK = false;
            }

            return isOK;
        }

        /// <summary>
        /// Sends one text message over a new TCP connection to the smart-posting address on port
        /// 4051 and closes it; the socket is held in the shared SocketVar.senderSock. An address
        /// that does not parse shows a message and returns before any socket exists; every other
        /// failure is only logged through Debug.DebugTime.
        /// </summary>
        public static void SendUsingSocket(string msgToServer)
        {

            try
            {
                Debug.DebugTime($@"SendUsingSocket 0");

                try
                {
                    // Parse throws FormatException for malformed text, the only case here that
                    // shows a message to the user.
                    IPAddress.Parse(MyDB.IPSmartPosting);
                }
                catch (Exception)
                {
                    MessageBox.Show($@"Wrong Ip Address");
                    return;
                }

                Debug.DebugTime($@"SendUsingSocket 1");

                // Demands code-access permission for outgoing TCP to any host and port; a refusal
                // throws SecurityException, which the catch below logs.
                SocketPermission permission = new SocketPermission(NetworkAccess.Connect, TransportType.Tcp, "", SocketPermission.AllPorts);
                Debug.DebugTime($@"SendUsingSocket 2");
                permission.Demand();

                // The parsed address's family selects IPv4 or IPv6 for the socket, so either
                // address form works.
                SocketVar.senderSock = new Socket(IPAddress.Parse(MyDB.IPSmartPosting).AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                Debug.DebugTime($@"SendUsingSocket 3");

                SocketVar.senderSock.NoDelay = false;  // Using the Nagle algorithm
                Debug.DebugTime($@"SendUsingSocket 4");

                // The port is fixed in code; only the address comes from MyDB.
                IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse(MyDB.IPSmartPosting), 4051);

                SocketExtensions.Connect(SocketVar.senderSock, ipEndPoint, 100);

                Debug.DebugTime($@"SendUsingSocket 5");

                String strSend2 = msgToServer;

                // Convert the string data to byte data using Unicode encoding.
                byte[] byteData = Encoding.Unicode.GetBytes(strSend2);

                // Encoding.Unicode is UTF-16 little-endian and GetBytes adds no byte-order mark,
                // so each character becomes two bytes, e.g. "AB" becomes 41 00 42 00; the receiver
                // has to decode the same way.
                int byteSent = SocketVar.senderSock.Send(byteData);

                Debug.DebugTime($@"SendUsingSocket 6");

                // Closed right after Send; nothing is read back on this connection.
                SocketVar.senderSock.Close();
            }
            // Manage of Socket's Exceptions 
            catch (Exception ex)
            {
                Debug.DebugTime($@"SendUsingSocket Error : {ex.Message}");
            }
            finally
            {
                // Runs after success and failure alike; closing again after the Close in the try
                // does no harm because Close disposes and disposal can repeat. The
                // null-conditional skips the call when no socket was ever stored.
                SocketVar.senderSock?.Close();
            }
        }

        /// <summary>
        /// Null gives the bare keyword null; any other value, including an empty string, is quoted
        /// through ToString, so "" becomes '' here but null in QuoteString(object). No escaping is
        /// applied.
        /// </summary>
        public static String iField(Object str)
        {
            string newStr = "null";
            if (str != null)
                newStr = "'" + str.ToString() + "'";

            return newStr;
        }

        public static void LoadImagefromDBToPictureBox(string sql, string NamaTable, string FieldGambar, PictureBox pbGambar)
        {
        }

        public static void SaveImageToDBFromPictureBox(PictureBox pbGambar, string NamaTable, string FieldGambar, string ColumnCari, string ColumnValue)
        {
        }

        /// <summary>
        /// Stores the form reference for the instance; none of the static helpers go through an
        /// instance.
        /// </summary>
        public MyFunction(MainForm mainForm)
        {
            _mainForm = mainForm;
        }

        /// <summary>
        /// Returns a comma-separated list of department ids. A user with the department limit flag
        /// and a non-empty LimitDept gets that list, built in SetHakAksesUser. Otherwise a
        /// department whose ISSUBDEPT is 0 yields the ids of departments whose SUBDEPT points at
        /// it, without its own id, and a department flagged as sub yields its own id followed by
        /// its SUBDEPT value.
        /// </summary>
        public static String GetDeptID(int deptid)
        {
            String result = "";
            if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                return UserAkses.LimitDept;

            // The id is an int, so it enters the SQL text as bare digits.
            int isSubDept = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISSUBDEPT from department where deptid=" + deptid, "ISSUBDEPT"));
            if (isSubDept == 0)
            {
                DataTable dt = FirebirdAccess.GetDataTable("select * from department where SUBDEPT=" + deptid.ToString() + "");
                foreach (DataRow dr in dt.Rows)
                {
                    result += ", " + dr["deptid"].ToString();
                }

                // Example: department 1 with children 3 and 5 builds ", 3, 5", and Remove strips
                // the leading ", " to give "3, 5"; with no children the result stays "".
                if (result != "")
                    result = result.Remove(0, 2);
            }
            else
            {
                // Example: department 4 whose subdept is 1 gives "4, 1".
                result = deptid.ToString() + ", " + FirebirdAccess.GetFieldResult("select subdept from department where deptid = '" + deptid.ToString() + "'", "subdept");
            }

            return result;
        }
        /// <summary>
        /// Loads the normal, hover and pressed search icons from the theme folder and sizes the
        /// button to the normal icon's width; a missing or unreadable file throws from the Bitmap
        /// constructor and propagates.
        /// </summary>
        public static void SettingImageCari(BriviVan.Components.ButtonImg btn)
        {
            btn.Text = "";
            btn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
            btn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
            btn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
            btn.Width = btn.NormalImage.Width;
        }
        /// <summary>
        /// Does nothing when no loading form exists. Refresh repaints each control at once instead
        /// of waiting for the message loop, so the new text shows even while the calling code keeps
        /// the UI thread busy.
        /// </summary>
        public static void UpdateFormLoading(String lbDetailText)
        {
            if (frm.Loading != null)
            {
                frm.Loading.lbDetail.Text = lbDetailText;
                frm.Loading.lbDetail.Refresh();
                frm.Loading.lbHeader.Refresh();
                frm.Loading.imloading.Refresh();
            }
        }
        /// <summary>
        /// Picks the default warehouse: the Setting_GudangDefault key of SetupApp.ini when
        /// non-empty, with its name looked up through DataMaster; otherwise the first warehouse
        /// DataMaster reports, id and name read in two separate calls.
        /// </summary>
        public static void SettingDefaultGudang()
        {
            var ini = new IniFile(Variables.appPath + @"\SetupApp.ini");
            string IDGudang = ini.IniReadValue("SETUPUMUM", "Setting_GudangDefault");
            if (IDGudang != "")
            {
                Variables.DefaultGudang = ini.IniReadValue("SETUPUMUM", "Setting_GudangDefault");
                Variables.DefaultGudangName = DataMaster.GetNamaGudang(Variables.DefaultGudang);
            }
            else
            {
                Variables.DefaultGudang = DataMaster.GetFirstIDGudang();
                Variables.DefaultGudangName = DataMaster.GetFirstNamaGudang();
            }
        }
        /// <summary>
        /// Clears isClose, then closes and disposes the loading form; the frm.Loading reference
        /// itself stays set.
        /// </summary>
        public static void TutupFormLoading()
        {
            if (frm.Loading != null)
            {
                frm.Loading.isClose = false;
                frm.Loading.Close();
                frm.Loading.Dispose();
            }
        }
        /// <summary>
        /// Kills the first running process whose name starts with the given text and returns true,
        /// or returns false when none matches. StartsWith is case-sensitive and prefix-based, so
        /// "app" also matches a process named "application", and only one process is killed per
        /// call even when several match.
        /// </summary>
        public static bool FindAndKillProcess(string name)
        {

            //here we're going to get a list of all running processes on
            //the computer
            foreach (Process clsProcess in Process.GetProcesses())
            {
                if (clsProcess.ProcessName.StartsWith(name))
                {
                    //if the process is found to be running then we
                    //return a true
                    clsProcess.Kill();
                    return true;
                }
            }
            //otherwise we return a false
            return false;
        }
        /// <summary>
        /// Reads one rights column from the first row of the user table: 0 means denied and any
        /// other integer allowed, so "1" or "2" give true. An empty table throws at dr[0] and an
        /// unknown column throws in ToTable; neither is caught here, so the exception reaches
        /// SetHakAksesUser's caller.
        /// </summary>
        private static bool CekHakAkses(string ColumnName, DataTable dt)
        {
            bool _isPerbolehkan = false;
            // ToTable(false, column) copies only that column from the rows visible in the default
            // view, so any row filter set on the view applies too.
            DataTable dtCek = dt.DefaultView.ToTable(false, ColumnName);
            DataRow[] dr = dtCek.Select();
            //Periksa value 0 atau 1
            if (MyConvert.ToInt32(dr[0][ColumnName].ToString()) == 0)
                _isPerbolehkan = false;
            else _isPerbolehkan = true;

            return _isPerbolehkan;
        }
        /// <summary>
        /// Loads the logged-in user's rights. Four queries (user count, the user row by name,
        /// warehouse limits and department limits by user id) go to the service in one
        /// getmultiquery call, and each named result comes back under data and is turned into a
        /// DataTable. Each UserAkses flag set here is read from an AC column, or VOIDTRANSAKSI, of
        /// the user row, the two limit lists are rebuilt, and ServiceFunction.SetHakAksesUser runs
        /// afterwards in every case.
        /// </summary>
        public static void SetHakAksesUser()
        {
            String strCek = "select count(noindex) as jumlah from users";
            // Name and id come from Variables set during login and are escaped before insertion;
            // these queries run on the service side, not through FirebirdAccess.
            String strUser = "select * from USERS where USERNAME='" + EscapeSql(Variables.AppUserName) + "'";
            String strGudang = "select IDGUDANG from LIMITGUDANG_USER WHERE IDUSER = '" + EscapeSql(Variables.AppUserID) + "'";
            String strDept = "select IDDEPT from LIMITDEPT_USER WHERE IDUSER = '" + EscapeSql(Variables.AppUserID) + "'";

            // Query String JSON
            var paramtoko = new {
                qrycekuser = strCek,
                qryuser = strUser,
                qrylimitgudang = strGudang,
                qrylimitdept = strDept
            };


            // The anonymous object's property names are the query keys; the reply echoes them
            // under data, so a renamed property must be renamed in the lookups below as well.
            var jcollectiveData = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(paramtoko), "getmultiquery"));

            DataTable dtCekUser = mjson.toDataTable(jcollectiveData["data"]["qrycekuser"].ToString());
            DataTable dtUser = mjson.toDataTable(jcollectiveData["data"]["qryuser"].ToString());
            DataTable dtGudangUser = mjson.toDataTable(jcollectiveData["data"]["qrylimitgudang"].ToString());
            DataTable dtDeptUser = mjson.toDataTable(jcollectiveData["data"]["qrylimitdept"].ToString());

            int RowCount = dtCekUser.Rows.Count;

            if (RowCount > 0)
            {
                //DataMaster
                UserAkses.DataMaster_SaldoAwalPersediaan = CekHakAkses("AC76", dtUser);
                UserAkses.DataMaster_SaldoAwalHutang = CekHakAkses("AC77", dtUser);
                UserAkses.DataMaster_SaldoAwalPiutang = CekHakAkses("AC78", dtUser);

                //Sistem
                UserAkses.DataMaster_Baru = CekHakAkses("AC5", dtUser);
                UserAkses.DataMaster_LimitGudang = CekHakAkses("AC7", dtUser);
                UserAkses.DataMaster_LimitDept = CekHakAkses("AC8", dtUser);

                // Warehouse ids are quoted: rows G1 and G2 build ", 'G1', 'G2'", and Remove then
                // strips the leading ", " to give "'G1', 'G2'", a list of text values.
                UserAkses.LimitGudang = "";
                foreach (DataRow dr in dtGudangUser.Rows)
                {
                    UserAkses.LimitGudang = UserAkses.LimitGudang + ", '" + dr["IDGUDANG"].ToString() + "'";
                }
                if (UserAkses.LimitGudang != "")
                    UserAkses.LimitGudang = UserAkses.LimitGudang.Remove(0, 2);
                // Department ids stay unquoted, e.g. "3, 5"; GetDeptID hands this list back as it
                // is when the department limit flag is set.
                UserAkses.LimitDept = "";
                foreach (DataRow dr in dtDeptUser.Rows)
                {
                    UserAkses.LimitDept = UserAkses.LimitDept + ", " + dr["IDDEPT"].ToString();
                }
                if (UserAkses.LimitDept != "")
                    UserAkses.LimitDept = UserAkses.LimitDept.Remove(0, 2);

                //Sistem
                UserAkses.Sistem_SetupProgram = CekHakAkses("AC1", dtUser);
                UserAkses.Sistem_BackupData = CekHakAkses("AC2", dtUser);
                UserAkses.Sistem_SettingPengguna = CekHakAkses("AC3", dtUser);
                UserAkses.Sistem_SQLScript = CekHakAkses("AC4", dtUser);

                //Penjualan
                UserAkses.Penjualan_OrderInput = CekHakAkses("AC10", dtUser);
                UserAkses.Penjualan_OrderEdit = CekHakAkses("AC11", dtUser);
                UserAkses.Penjualan_FakturInput = CekHakAkses("AC13", dtUser);
                UserAkses.Penjualan_FakturEdit = CekHakAkses("AC14", dtUser);
                UserAkses.Penjualan_FakturTarikOrder = CekHakAkses("AC16", dtUser);
                UserAkses.Penjualan_FakturKredit = CekHakAkses("AC17", dtUser);
                UserAkses.Penjualan_ReturInput = CekHakAkses("AC18", dtUser);
                UserAkses.Penjualan_ReturEdit = CekHakAkses("AC19", dtUser);
                UserAkses.Penjualan_ReturKredit = CekHakAkses("AC21", dtUser);
                UserAkses.Penjualan_PiutangInput = CekHakAkses("AC22", dtUser);
                UserAkses.Penjualan_PiutangEdit = CekHakAkses("AC23", dtUser);
                UserAkses.Penjualan_OrderPenjualan = CekHakAkses("AC40", dtUser);
                UserAkses.Penjualan_FakturPenjualan = CekHakAkses("AC41", dtUser);
                UserAkses.Penjualan_ReturPenjualan = CekHakAkses("AC42", dtUser);
                UserAkses.Penjualan_PiutangUsaha = CekHakAkses("AC43", dtUser);
                UserAkses.Penjualan_WriteOffPiutang = CekHakAkses("AC12", dtUser);
                UserAkses.Penjualan_RubahHargaJual = CekHakAkses("AC6", dtUser);
                // The one flag read from a named column rather than an AC-numbered one.
                UserAkses.POS_VoidTransaksi = CekHakAkses("VOIDTRANSAKSI", dtUser);

                //Pembelian
                UserAkses.Pembelian_OrderInput = CekHakAkses("AC25", dtUser);
                UserAkses.Pembelian_OrderEdit = CekHakAkses("AC26", dtUser);
                UserAkses.Pembelian_FakturInput = CekHakAkses("AC28", dtUser);
                UserAkses.Pembelian_FakturEdit = CekHakAkses("AC29", dtUser);
                UserAkses.Pembelian_FakturTarikOrder = CekHakAkses("AC31", dtUser);
                UserAkses.Pembelian_FakturKredit = CekHakAkses("AC32", dtUser);
                UserAkses.Pembelian_ReturInput = CekHakAkses("AC33", dtUser);
                UserAkses.Pembelian_ReturEdit = CekHakAkses("AC34", dtUser);
                UserAkses.Pembelian_ReturKredit = CekHakAkses("AC36", dtUser);
                UserAkses.Pembelian_HutangInput = CekHakAkses("AC37", dtUser);
                UserAkses.Pembelian_HutangEdit = CekHakAkses("AC38", dtUser);
                UserAkses.Pembelian_OrderPembelian = CekHakAkses("AC44", dtUser);
                UserAkses.Pembelian_FakturPembelian = CekHakAkses("AC45", dtUser);
                UserAkses.Pembelian_ReturPembelian = CekHakAkses("AC46", dtUser);
                UserAkses.Pembelian_HutangUsaha = CekHakAkses("AC47", dtUser);
                UserAkses.Pembelian_WriteOffHutang = CekHakAkses("AC20", dtUser);

                //Persediaan
                UserAkses.Persediaan_TampilkanHargaPokok = CekHakAkses("AC50", dtUser);
                UserAkses.Persediaan_StockOpname = CekHakAkses("AC51", dtUser);
                UserAkses.Persediaan_Perakitan = CekHakAkses("AC52", dtUser);
                UserAkses.Persediaan_PenyesuaianPersediaan = CekHakAkses("AC53", dtUser);
                UserAkses.Persediaan_PenyesuaianEdit = CekHakAkses("AC54", dtUser);
                UserAkses.Persediaan_PenyesuaianInput = CekHakAkses("AC55", dtUser);
                UserAkses.Persediaan_TransferBarang = CekHakAkses("AC56", dtUser);
                UserAkses.Persediaan_TransferBarangEdit = CekHakAkses("AC57", dtUser);
                UserAkses.Persediaan_TransferBarangInput = CekHakAkses("AC58", dtUser);
                UserAkses.Persediaan_RubahHargaJual = CekHakAkses("AC59", dtUser);

                //Perbankan
                UserAkses.Perbankan_KasMasuk = CekHakAkses("AC60", dtUser);
                UserAkses.Perbankan_KasMasukInput = CekHakAkses("AC61", dtUser);
                UserAkses.Perbankan_KasMasukEdit = CekHakAkses("AC62", dtUser);
                UserAkses.Perbankan_KasKeluar = CekHakAkses("AC63", dtUser);
                UserAkses.Perbankan_KasKeluarInput = CekHakAkses("AC64", dtUser);
                UserAkses.Perbankan_KasKeluarEdit = CekHakAkses("AC65", dtUser);

                //Akuntansi
                UserAkses.Akuntansi_JurnalUmum = CekHakAkses("AC66", dtUser);
                UserAkses.Akuntansi_JurnalUmumInput = CekHakAkses("AC67", dtUser);
                UserAkses.Akuntansi_JurnalUmumEdit = CekHakAkses("AC68", dtUser);
                UserAkses.Akuntansi_BukuBesar = CekHakAkses("AC69", dtUser);
                UserAkses.Akuntansi_SaldoAwalAkun = CekHakAkses("AC70", dtUser);
                UserAkses.Akuntansi_AkunPenting = CekHakAkses("AC71", dtUser);
                UserAkses.Akuntansi_TutupBuku = CekHakAkses("AC72", dtUser);
                UserAkses.Akuntansi_HitungUlangSaldoAkun = CekHakAkses("AC73", dtUser);
                UserAkses.Akuntansi_RePosting = CekHakAkses("AC74", dtUser);
                UserAkses.Akuntansi_PeriodeAkuntansi = CekHakAkses("AC75", dtUser);

                //Laporan
                UserAkses.Laporan_Keuangan = CekHakAkses("AC80", dtUser);
                UserAkses.Laporan_BukuBesar = CekHakAkses("AC81", dtUser);
                UserAkses.Laporan_Pembelian = CekHakAkses("AC82", dtUser);
                UserAkses.Laporan_Penjualan = CekHakAkses("AC83", dtUser);
                UserAkses.Laporan_Persediaan = CekHakAkses("AC84", dtUser);
            }

            // Called after the block whether or not the count query returned rows.
            ServiceFunction.SetHakAksesUser();
        }

        /// <summary>
        /// 0 selects en-US formatting (dot decimal, comma grouping) and 1 selects id-ID (comma
        /// decimal, dot grouping); any other value changes nothing. The chosen NumberFormatInfo
        /// feeds the FormatCurr overloads that take a number.
        /// </summary>
        public static void UpdateFormat(int FormatNumber)
        {
            if (FormatNumber == 0)
            {
                Variables.DecimalSeparator = ".";
                Variables.GroupSeparator = ",";
                nfi = (new System.Globalization.CultureInfo("en-US")).NumberFormat;
            }
            else if (FormatNumber == 1)
            {
                Variables.DecimalSeparator = ",";
                Variables.GroupSeparator = ".";
                nfi = (new System.Globalization.CultureInfo("id-ID")).NumberFormat;
            }
        }

        /// <summary>
        /// Null until UpdateFormat runs with 0 or 1; double.ToString with a null provider falls
        /// back to the current culture.
        /// </summary>
        private static System.Globalization.NumberFormatInfo nfi;

        /// <summary>
        /// Returns the format string itself, e.g. N2, for code that takes a format rather than a
        /// value.
        /// </summary>
        public static String FormatCurr()
        {
            return "N" + Variables.DecimalDigits;
        }
        /// <summary>
        /// Uses Variables.DecimalDigits decimals: 1234.5 with 2 digits gives 1,234.50 under en-US
        /// and 1.234,50 under id-ID.
        /// </summary>
        public static String FormatCurr(double str)
        {
            return str.ToString("N" + Variables.DecimalDigits, nfi);
        }

        /// <summary>
        /// Same as above with an explicit decimal count, e.g. 1234.56 with 1 gives 1,234.6 under
        /// en-US.
        /// </summary>
        public static String FormatCurr(double str, Int32 JumlahKoma)
        {
            return str.ToString("N" + JumlahKoma, nfi);
        }

        public static String GetFormatCurr()
        {
            return "N" + Variables.DecimalDigits;
        }

        /// <summary>
        /// Reads the NOJURNAL2 value stored for one type, year, month and department; any failure
        /// counts as 0. The value is both returned and written to hasil.
        /// </summary>
        private static Int32 cekNoJurgal(Int32 KelTrans, Int32 tahun, Int32 bulan, Int32 deptid, out Int32 hasil)
        {
            Int32 result = 0;
            try
            {
                result = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select NOJURNAL2 from NOJURNAL2 where KELTRANS = '" + KelTrans + "' and tahun = " + tahun + " and bulan = " + bulan + " and deptid = " + deptid + " ", "NOJURNAL2"));
            }
            catch
            {
                result = 0;
            }

            hasil = result;
            return result;
        }

        /// <summary>
        /// Sets that NOJURNAL2 value back to 0, so GetNomorRef hands a reserved number out only
        /// once.
        /// </summary>
        private static void resetNoJurgal(Int32 KelTrans, Int32 tahun, Int32 bulan, Int32 deptid)
        {
            String strSQL = "UPDATE NOJURNAL2 SET NOJURNAL2=0 WHERE KELTRANS = " + KelTrans + " and tahun = " + tahun + " and bulan = " + bulan + " and deptid = " + deptid + "";
            FirebirdAccess.RunQuery(strSQL);
        }

        /// <summary>
        /// Stores a NOJURNAL2 value with UPDATE OR INSERT ... MATCHING, so an existing row with the
        /// same four keys is overwritten and a missing one is created. Types 5001 to 5005 are
        /// stored under one fixed year and month, the same pair GetNomorRef substitutes, so their
        /// values are kept per department rather than per period.
        /// </summary>
        public static void InsertNoJurgal(Int32 KelTrnas, Int32 NOJURNAL2, Int32 tahun, Int32 bulan, Int32 deptid)
        {
            String strSQL = "";
            switch (KelTrnas)
            {
                case 5001:
                case 5002:
                case 5003:
                case 5004:
                case 5005:
                    tahun = 2000;
                    bulan = 12;
                    // Same statement shape as the default branch; only the year and month differ.
                    strSQL = "UPDATE OR INSERT INTO NOJURNAL2(NOJURNAL2,KELTRANS," + "tahun, bulan, deptid) VALUES(" + NOJURNAL2 + "," + KelTrnas + ", 2000, 12, " + deptid + ") MATCHING (KELTRANS, TAHUN, BULAN, DEPTID); ";
                    break;
                default:
                    strSQL = "UPDATE OR INSERT INTO NOJURNAL2(NOJURNAL2,KELTRANS," + "tahun, bulan, deptid) VALUES(" + NOJURNAL2 + "," + KelTrnas + ", " + tahun + ", " + bulan + ", " + deptid + ") MATCHING (KELTRANS, TAHUN, BULAN, DEPTID); ";
                    break;
            }

            FirebirdAccess.RunSQLScript(strSQL);
        }

        /// <summary>
        /// Reads the current NOJURNAL value and writes it back plus one, e.g. 7 becomes 8; the read
        /// and the write are separate statements.
        /// </summary>
        public static void UpdateNojurnal(Int32 KelTrans, Int32 tahun, Int32 bulan, Int32 deptid)
        {
            int hasil = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select NOJURNAL from NOJURNAL where KELTRANS = " + KelTrans + " and tahun = " + tahun + " and bulan = " + bulan + " and deptid = " + deptid + "", "nojurnal"));
            String strSQL = "UPDATE NOJURNAL SET NOJURNAL=" + (hasil + 1) + " WHERE KELTRANS = " + KelTrans + " and tahun = " + tahun + " and bulan = " + bulan + " and deptid = " + deptid + "";
            FirebirdAccess.RunQuery(strSQL);
        }

        /// <summary>
        /// Same read as cekNoJurgal but on the NOJURNAL table; errors give 0.
        /// </summary>
        private static Int32 CekNoJurnal(Int32 kelTrans, Int32 tahun, Int32 bulan, Int32 deptid, out Int32 hasil)
        {
            Int32 result = 0;
            try
            {
                result = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select nojurnal from nojurnal where KELTRANS =  " + kelTrans + "  and tahun = " + tahun + " and bulan = " + bulan + " and deptid = " + deptid + "", "nojurnal"));
            }
            catch
            {
                result = 0;
            }

            hasil = result;
            return result;
        }

        /// <summary>
        /// Left-pads by keeping the start of the mask: 7 with "0000" gives "000" + "7" = "0007".
        /// When the number is longer than the mask, Substring gets a negative length and throws, so
        /// 12345 with "0000" returns "12345" unchanged. Mask characters are kept as they are, so
        /// "AB00" with 7 gives "AB07".
        /// </summary>
        public static String GetNoJurnal(int NomorRef, String mask)
        {
            String strNojurnal = "";

            try
            {
                // With the two-character mask used by getTanggal, 3 gives "0" + "3" = "03" and 12
                // gives "" + "12".
                strNojurnal = mask.Substring(0, mask.Length - NomorRef.ToString().Length) + NomorRef.ToString();
            }
            catch
            {
                strNojurnal = NomorRef.ToString();
            }

            return strNojurnal;
        }

        /// <summary>
        /// Same padding for long values, e.g. 42 with "00000" gives "00042".
        /// </summary>
        public static String GetNoJurnal(long NomorRef, String mask)
        {
            String strNojurnal = "";

            try
            {
                strNojurnal = mask.Substring(0, mask.Length - NomorRef.ToString().Length) + NomorRef.ToString();
            }
            catch
            {
                strNojurnal = NomorRef.ToString();
            }

            return strNojurnal;
        }

        /// <summary>
        /// Unlike the numeric overloads, this inserts mask before every fourth character after the
        /// first, e.g. "ABCDEFGHIJ" with "-" gives "ABCD-EFGH-IJ". A null NomorRef throws at the
        /// Length read, which sits outside the try.
        /// </summary>
        public static String GetNoJurnal(string NomorRef, String mask)
        {
            String strNojurnal = "";
            int jumlah = NomorRef.Length;

            try
            {
                // i > 0 keeps the mask from being placed before the first character; i % 4 == 0
                // places it at positions 4, 8, 12 and onward.
                for (int i = 0; i < NomorRef.Length; i++)
                {
                    if (i % 4 == 0 && i > 0)
                        strNojurnal += mask;

                    strNojurnal += NomorRef[i].ToString();
                }
            }
            catch
            {
                strNojurnal = NomorRef.ToString();
            }

            return strNojurnal;
        }

        /// <summary>
        /// Returns the next sequence number for a transaction type and period in the default
        /// department. A non-zero NOJURNAL2 value wins and is reset to 0 so it is used once.
        /// Otherwise a non-zero NOJURNAL counter is returned and then incremented. When both are
        /// zero or missing, 1 is returned and a NOJURNAL row holding 2 is inserted. Example: with
        /// empty tables calls return 1, 2, 3; if NOJURNAL2 then holds 15, the next call returns 15
        /// and the one after resumes from the NOJURNAL counter.
        /// </summary>
        internal static Int32 GetNomorRef(Int32 KelTrans, Int32 tahun, Int32 bulan)
        {
            int hasil = 0;

            try
            {
                int tahun2 = 0, bulan2 = 0, deptid;
                deptid = Variables.DefaultDept;

                // Master-data types 5001 to 5005 use the same fixed year and month as
                // InsertNoJurgal, so their numbers run on whatever date is passed.
                switch (KelTrans)
                {
                    case 5001:
                    case 5002:
                    case 5003:
                    case 5004:
                    case 5005:
                        tahun = 2000;
                        bulan = 12;
                        break;
                }

                tahun2 = 0;
                bulan2 = 0;
                // tahun2 and bulan2 only receive the out copies of the values checked here.
                int tottgl = cekNoJurgal(KelTrans, tahun, bulan, deptid, out tahun2);

                // A value placed in NOJURNAL2 takes precedence over the running counter.
                if (tottgl != 0)
                {
                    hasil = tottgl;
                    resetNoJurgal(KelTrans, tahun, bulan, deptid);
                }
                else
                {
                    bulan2 = 0;
                    // Reached only when NOJURNAL2 holds 0 or has no row for these keys.
                    int totJurnal = CekNoJurnal(KelTrans, tahun, bulan, deptid, out bulan2);
                    if (totJurnal != 0)
                    {
                        hasil = totJurnal;
                        UpdateNojurnal(KelTrans, tahun, bulan, deptid);
                    }
                    else
                    {
                        hasil = 1;
                        // Stores 2 as the next number because 1 is being returned now; the row
                        // uses Variables.DefaultDept, as the lookups above do.
                        FirebirdAccess.RunQuery("INSERT INTO NOJURNAL(KELTRANS,NOJURNAL," + "tahun, bulan, deptid) VALUES (" + KelTrans + ", " + (hasil + 1) + ", " + tahun + ", " + bulan + ", " + Variables.DefaultDept + ")");
                    }
                }
            }
            catch
            {
                // Rethrows unchanged, keeping the stack trace, so any database error reaches the
                // caller.
                throw;
            }
            return hasil;
        }

        /// <summary>
        /// Formats a document number from a type code, year, month and sequence. Transaction types
        /// give prefix + 2-digit department + "-" + 2-digit year + 2-digit month + "-" + 4-digit
        /// sequence, e.g. department 1, month 3 and sequence 42 give the prefix then 01-yy03-0042.
        /// Master-data types 5001 to 5005 give prefix + 5-digit sequence, and any other code gives
        /// "". Prefixes are the Prefik values filled by BukaTabelConfig.
        /// </summary>
        public static String GetNomorTransaksi(int Keltrans, int tahun, int bulan, int noUrut)
        {
            string result = "";
            // Takes the third and fourth characters of the year text, the last two digits of a
            // four-digit year; a year with fewer than four characters throws.
            string tahun2 = tahun.ToString()[2].ToString() + tahun.ToString()[3].ToString();

            string Prefix = "";
            switch (Keltrans)
            {
                case 1: // Jurnal Umum
                    Prefix = Prefik.JurnalUmum;
                    // Padding goes through GetNoJurnal, so a sequence above 9999 is written in
                    // full and the number simply grows longer.
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 2: // Faktur Penjualan
                    Prefix = Prefik.FakturPenjualan;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 21: // Retur Penjualan
                    Prefix = Prefik.ReturPenjualan;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 22: // Order Penjualan
                    Prefix = Prefik.OrderPenjualan;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 23: // Penjualan Garansi
                    Prefix = Prefik.Garansi;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 24: // Penjualan Service
                    Prefix = Prefik.Service;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 25: // ReOrder Penjualan
                    Prefix = Prefik.ReOrderPenjualan;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 26: // Penolakan Pesanan
                    Prefix = Prefik.PenolakanPesanan;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 3: // Faktur Pembelian
                    Prefix = Prefik.FakturPembelian;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 31: // Retur Pembelian
                    Prefix = Prefik.ReturPembelian;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;

                case 32: // Order Pembelian
                    Prefix = Prefik.OrderPembelian;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 33: // Penerimaan Barang
                    Prefix = Prefik.PenerimaanBarang;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 34: // Order Supplier
                    Prefix = Prefik.OrderSupplier;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;

                case 4: // Kas Masuk
                    Prefix = Prefik.KasMasuk;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 41: // Kas Keluar
                    Prefix = Prefik.KasKeluar;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 42: // Pembayaran Hutang
                    Prefix = Prefik.PembHutang;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 43: // Pembayaran Piutang
                    Prefix = Prefik.PembPiutang;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 44: // Transfer Kas
                    Prefix = Prefik.TransferKas;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;

                case 5: // Penyesuaian Persediaan
                    Prefix = Prefik.PenyPersediaan;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 51: // Stock Opname
                    Prefix = Prefik.StockOpname;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 52: // Perakitan Barang
                    Prefix = Prefik.PerakitanBarang;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 53: // Transfer Barang
                    Prefix = Prefik.TransferBarang;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;

                case 8: // Tutup Buku Bulan
                    Prefix = Prefik.TutupBukuBulan;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 81: // Tutup Buku Tahun
                    Prefix = Prefik.TutupBukuTahun;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 9: // Saldo Awal Akun
                    Prefix = Prefik.SaldoAwalAkun;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 91: // Saldo Awal Persediaan
                    Prefix = Prefik.SaldoAwalPersediaan;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 92: // Saldo Awal Hutang
                    Prefix = Prefik.SaldoAwalHutang;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 93: // Saldo Awal Piutang
                    Prefix = Prefik.SaldoAwalPiutang;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;

                case 100: // Check in Hotel
                    Prefix = Prefik.HotelCheckin;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;
                case 101: // Deposit Checkin
                    Prefix = Prefik.HotelDepositCheckin;
                    result = Prefix + GetNoJurnal(Variables.DefaultDept, "00") + "-" + tahun2 + GetNoJurnal(bulan, "00") + "-" + GetNoJurnal(noUrut, "0000");
                    break;

                case 5001: // Data Persediaan
                    Prefix = Prefik.DataPersediaan;
                    // Five-digit padding with no department or period, matching the period-free
                    // counters GetNomorRef keeps for these types.
                    result = Prefix + GetNoJurnal(noUrut, "00000");
                    break;
                case 5002: // Data Pelanggan
                    Prefix = Prefik.DataPelanggan;
                    result = Prefix + GetNoJurnal(noUrut, "00000");
                    break;
                case 5003: // Data Supplier
                    Prefix = Prefik.DataSupplier;
                    result = Prefix + GetNoJurnal(noUrut, "00000");
                    break;
                case 5004: // Data Karyawan
                    Prefix = Prefik.DataKaryawan;
                    result = Prefix + GetNoJurnal(noUrut, "00000");
                    break;
                case 5005: // Data Rekan
                    Prefix = Prefik.DataRekan;
                    result = Prefix + GetNoJurnal(noUrut, "00000");
                    break;
                // An unknown type code gives an empty string rather than an exception.
                default:
                    result = "";
                    break;
            }

            return result;

        }

        /// <summary>
        /// Asks the posting service for transaction numbers, posting type, year, month and
        /// department as form parameters, and turns the data array of the JSON reply into a
        /// DataTable. Any failure leaves the empty, column-less table created at the start and is
        /// not reported.
        /// </summary>
        public static DataTable GetNomorTransaksiService(int idkeltrans, int tahun, int bulan, int iddept)
        {
            DataTable dt = new DataTable();

            try
            {

                String ipAddressdb = MyDB.IPSmartPosting;
                // The base address is plain HTTP built from MyDB.IPSmartPosting and
                // MyDB.JavaServicePort; the endpoint name is added by the request below.
                String Service = "http://" + ipAddressdb + ":" + MyDB.JavaServicePort.ToString() + "/";

                var client = new RestClient(Service);
                var requestExecute = new RestRequest("getnomortransaksi", Method.POST);
                requestExecute.AddParameter("idkeltrans", idkeltrans);
                requestExecute.AddParameter("tahun", tahun);
                requestExecute.AddParameter("bulan", bulan);
                requestExecute.AddParameter("iddept", iddept);

                // execute the request
                IRestResponse response = client.Execute(requestExecute);
                var content = response.Content;

                var jsonData = JObject.Parse(content.ToString());
                // Json.NET's DataTable converter builds the columns from the properties of the
                // array's objects.
                dt = (DataTable)JsonConvert.DeserializeObject(jsonData["data"].ToString(), (typeof(DataTable)));
            }
            catch (Exception)
            {
            }


            return dt;

        }

        /// <summary>
        /// Shows the account picker modally; on OK the text box shows "code - name", with the name
        /// looked up in ACC by code, and its Tag holds the bare code so callers can read it without
        /// parsing the text. Cancel leaves both unchanged.
        /// </summary>
        public static void LookupAkun(TextBox txtBox)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataAkun();
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // resultKey is read through the popup class rather than the instance just shown.
                txtBox.Text = BriviVan.Data_Master.frmDataPopUp.resultKey.ToString() + " - " + FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", BriviVan.Data_Master.frmDataPopUp.resultKey.ToString());
                txtBox.Tag = BriviVan.Data_Master.frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Same flow with the picker narrowed through RunDataAkun(deptid).
        /// </summary>
        public static void LookupAkun(TextBox txtBox, int deptid)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataAkun(deptid);
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtBox.Text = BriviVan.Data_Master.frmDataPopUp.resultKey.ToString() + " - " + FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", BriviVan.Data_Master.frmDataPopUp.resultKey.ToString());
                txtBox.Tag = BriviVan.Data_Master.frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Same flow with the cash and bank account list.
        /// </summary>
        public static void lookupAkunKasBank(TextBox txtBox)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataKasBank();
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtBox.Text = BriviVan.Data_Master.frmDataPopUp.resultKey.ToString() + " - " + FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", BriviVan.Data_Master.frmDataPopUp.resultKey.ToString());
                txtBox.Tag = BriviVan.Data_Master.frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Same left-padding as GetNoJurnal(int, string), e.g. 5 with "000" gives "005".
        /// </summary>
        public static String FormatNoJurnal(int NomorRef, String mask)
        {
            String strNojurnal = "";

            try
            {
                strNojurnal = mask.Substring(0, mask.Length - NomorRef.ToString().Length) + NomorRef.ToString();
            }
            catch
            {
                strNojurnal = NomorRef.ToString();
            }

            return strNojurnal;
        }

        /// <summary>
        /// Filters with DataTable.Select on ColumnFilterName = 'value' and returns ColumnResult of
        /// the first match as text. No match, an unknown column, or a value containing a single
        /// quote (which breaks the filter expression) all end in the catch and return "". Example:
        /// ("KODE", "A1", "NAMA") returns NAMA of the first row whose KODE is A1.
        /// </summary>
        public static String FilterDataTableString(DataTable dt, String ColumnFilterName, String ColumnFilterValue, String ColumnResult)
        {
            String result = "";

            try
            {
                DataRow[] dr = dt.Select(ColumnFilterName + " = '" + ColumnFilterValue + "'");
                result = dr[0][ColumnResult ?? ""].ToString();
            }
            catch
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// Same lookup as FilterDataTableString, with the result column passed before the filter
        /// column and value.
        /// </summary>
        public static String GetRowFromDT(DataTable dt, String ColumnResult, String ColumnFilter, String StringFilter)
        {
            String result = "";

            try
            {
                DataRow[] dr = dt.Select(ColumnFilter + " = '" + StringFilter + "'");
                result = dr[0][ColumnResult ?? ""].ToString();
            }
            catch
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// Returns the cell as an object, for example a byte array or DBNull, but "" on failure, so
        /// callers must check the type before treating it as image data.
        /// </summary>
        public static object GetGambarFromDT(DataTable dt, String ColumnResult, String ColumnFilter, String StringFilter)
        {
            object result;

            try
            {
                DataRow[] dr = dt.Select(ColumnFilter + " = '" + StringFilter + "'");
                result = dr[0][ColumnResult ?? ""];
            }
            catch
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// Looks up PREFIK in the first row whose NAMA equals the given name; "" when missing.
        /// </summary>
        private static String GetPrefix(DataTable dt, String Prefix)
        {
            String result = "";

            try
            {
                DataRow[] dr = dt.Select("NAMA = '" + Prefix + "'");
                result = dr[0]["PREFIK"].ToString();
            }
            catch
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// Looks up Simbol_Trans in the first KELTRANS row whose kelompok_trans equals the name; ""
        /// when missing.
        /// </summary>
        private static String GetSimbolTrans(DataTable dt, String TransName)
        {
            String result = "";

            try
            {
                DataRow[] dr = dt.Select("kelompok_trans = '" + TransName + "'");
                result = dr[0]["Simbol_Trans"].ToString();
            }
            catch
            {
                result = "";
            }

            return result;
        }

        /// <summary>
        /// Loads startup configuration in one round trip: fifteen named queries go to the service's
        /// getmultiquery endpoint, each result becomes a DataTable, and shared state is filled from
        /// them: PublicTableAdapter tables, the walk-in customer, the expiry-date issue method,
        /// company periods, default department, currency, default warehouse, document prefixes,
        /// regional formats and important accounts. It returns false only when the company query
        /// has no rows; after any exception it closes the loading form, shows the message, returns
        /// to the main menu and still returns true.
        /// </summary>
        public static Boolean BukaTabelConfig()
        {
            Debug.DebugTime($@"BukaTabelConfig Start");

            try
            {
                // SetupApp.ini in the application folder supplies the walk-in customer id, default
                // department and default warehouse; the department value is converted to an
                // integer before it enters SQL, while the customer id is placed inside quotes as
                // text.
                var ini = new IniFile(Variables.appPath + @"\SetupApp.ini");

                // Table SetupProgram
                String strSetupApplication = "Select * from SetupProgram";

                // Pelanggan Umum
                String strPelangganUmum = $@"select * from cards where noindex = '" + ini.IniReadValue("PENJUALAN", "Penjualan_PelangganUmum") + "'";

                //Department
                String strDepartment = "SELECT * FROM DEPARTMENT WHERE DEPTID= " + MyConvert.ToInt32(ini.IniReadValue("SETUPUMUM", "Setting_DeptDefault"));

                // Company
                String strCompany = $@"Select C.*, D.DEPTNAME from COMPANY C INNER JOIN DEPARTMENT D ON C.DEFAULTDEPT = D.DEPTID ";

                // Currency
                String strCurrency = "select * from Currency where noindex = (select CURRENCYID from company) ";

                // Gudang
                String strGudang = "select * from gudang";

                // Table Prefix
                String strPrefiks = "Select * from PREFIK";

                // Table KELTRANS
                String strKelTrans = "select * from KELTRANS";

                //MultiPayment
                String strMultiPayment = $@"select noindex, nama, charge, akunpembayaran from pos_bayardengan pb where noindex = 1 or iscard = 1";

                //Init Data
                String strInitData = $@"select " +
    "(SELECT FIRST 1 SKIP 0 NOINDEX FROM PAJAK WHERE KODEPAJAK IS NOT NULL ORDER BY INDEXTABLE) as idpajak, " +
    "(SELECT FIRST 1 SKIP 0 kodepajak FROM PAJAK WHERE KODEPAJAK IS NOT NULL ORDER BY INDEXTABLE) as kodepajak, " +
    "(SELECT FIRST 1 SKIP 0 NOINDEX FROM H_SERVICE WHERE KODE IS NOT NULL ORDER BY INDEXTABLE) as idservice, " +
    "(SELECT FIRST 1 SKIP 0 kode FROM H_SERVICE WHERE KODE IS NOT NULL ORDER BY INDEXTABLE) as kodeservice, " +
    "(SELECT FIRST 1 SKIP 0 NOINDEX FROM INVENTORY_GROUP WHERE KODE IS NOT NULL ORDER BY INDEXTABLE) as idKelompok, " +
    "(SELECT FIRST 1 SKIP 0 nama FROM INVENTORY_GROUP WHERE KODE IS NOT NULL ORDER BY INDEXTABLE) as namaKelompok, " +
    "(SELECT FIRST 1 SKIP 0 NOINDEX FROM inv_location ORDER BY INDEXTABLE) as idLokasi, " +
    "(SELECT FIRST 1 SKIP 0 namalokasi FROM inv_location ORDER BY INDEXTABLE) as namaLokasi " +
    "from rdb$database ";

                // Status Informasi Persediaan
                String strInformasiPersediaan = $@"select invg.*, uom.kode as kodesatuan, g.namagudang, d.deptname, accPersediaan.acc_name as namaakunpersediaan, accPendapatan.acc_name as namaakunpendapatan, accHPP.acc_name as namaakunhpp, accPembelian.acc_name as namaakunpembelian, accReturPembelian.acc_name as namaakunreturpembelian, accReturPenjualan.acc_name as namaakunreturpenjualan, accBeban.acc_name as namaakunbeban, accBeban.acc_name as namaakunkonsinyasi from inventory_group invg inner join uom on invg.satuan = uom.noindex inner join gudang g on invg.gudang = g.noindex inner join department d on invg.deptid = d.deptid left outer join acc accPersediaan on invg.akunPersediaan = accPersediaan.acc_code left outer join acc accPendapatan on invg.akunpendapatan = accPendapatan.acc_code left outer join acc accHPP on invg.akunhpp = accHPP.acc_code left outer join acc accPembelian on invg.akunpembelian = accPembelian.acc_code left outer join acc accReturPembelian on invg.akunreturpembelian = accReturPembelian.acc_code left outer join acc accReturPenjualan on invg.akunreturpenjualan = accReturPenjualan.acc_code left outer join acc accBeban on invg.akunbeban = accBeban.acc_code left outer join acc accKonsi on invg.akunkonsinyasi = accKonsi.acc_code ";

                // Table Pajak
                String strPajak = $@"select p.noindex, p.indextable, p.kodepajak, p.namapajak, p.pajak as nilaipajak, p.akunjual, accJual.acc_name as namaakunjual, p.akunbeli, accBeli.acc_name as namaakunbeli from pajak p inner join acc accJual on p.akunjual = accJual.acc_code inner join acc accBeli on p.akunbeli = accBeli.acc_code ";

                // Table Golongan
                String strGolongan = $@"select * from golongan ";

                // Table Golongan Limit Inventory Group
                String strGolonganLimitInvg = $@"select linvg.noindex, linvg.indextable, linvg.idgolongan, g.kode_gol as kode_golongan, g.nama_gol as nama_golongan, linvg.idinventory_group, invg.kode, invg.nama, linvg.izinkan from GOLONGAN_LIMIT_INVG linvg inner join golongan g on linvg.idgolongan = g.noindex inner join inventory_group invg on linvg.idinventory_group = invg.noindex ";

                // Akun Penting
                String strAktenPenting = $@"select ac.*, (select acc.acc_name from acc where acc.acc_code = ac.acc_code)  as namaakun from acc_config ac where ac.currencyid =(select CURRENCYID from company) and ac.deptid=" + MyConvert.ToInt32(ini.IniReadValue("SETUPUMUM", "Setting_DeptDefault"));

                // Each property name is the key under which the reply returns that query's rows,
                // so these names must match the lookups below.
                var paramtoko = new {
                    qrysetupprogram = strSetupApplication,
                    qrypelanggan = strPelangganUmum,
                    qrydept = strDepartment,
                    qrycompany = strCompany,
                    qrycurrency = strCurrency,
                    qrygudang = strGudang,
                    qryprefix = strPrefiks,
                    qrykeltrans = strKelTrans,
                    qrymultipayment = strMultiPayment,
                    qryinvnew = strInitData,
                    qryinvg = strInformasiPersediaan,
                    qrypajak = strPajak,
                    qrygolongan = strGolongan,
                    qrygolonganlimitinvg = strGolonganLimitInvg,
                    qryakunpenting = strAktenPenting
                };

                // A single service call; if it fails or the reply lacks one of the keys, the
                // exception goes to the catch at the end.
                var jcollectiveData = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(paramtoko), "getmultiquery"));

                DataTable dt = mjson.toDataTable(jcollectiveData["data"]["qrysetupprogram"].ToString());
                DataTable dt3 = mjson.toDataTable(jcollectiveData["data"]["qrypelanggan"].ToString());
                DataTable dt4 = mjson.toDataTable(jcollectiveData["data"]["qrydept"].ToString());
                DataTable dt5 = mjson.toDataTable(jcollectiveData["data"]["qrycompany"].ToString());

                DataTable dt6 = mjson.toDataTable(jcollectiveData["data"]["qrycurrency"].ToString());
                DataTable dt7 = mjson.toDataTable(jcollectiveData["data"]["qrygudang"].ToString());
                DataTable dt8 = mjson.toDataTable(jcollectiveData["data"]["qryprefix"].ToString());

                DataTable dtKel = mjson.toDataTable(jcollectiveData["data"]["qrykeltrans"].ToString());
                DataTable dtMultiPayment = mjson.toDataTable(jcollectiveData["data"]["qrymultipayment"].ToString());

                // qryinvnew selects from rdb$database, Firebird's one-row system table, so it
                // returns one row holding the first tax, service, item group and location by
                // INDEXTABLE.
                DataTable dtInvNew = mjson.toDataTable(jcollectiveData["data"]["qryinvnew"].ToString());
                DataTable dtInvg = mjson.toDataTable(jcollectiveData["data"]["qryinvg"].ToString());

                DataTable dtPajak = mjson.toDataTable(jcollectiveData["data"]["qrypajak"].ToString());
                DataTable dtGolongan = mjson.toDataTable(jcollectiveData["data"]["qrygolongan"].ToString());
                DataTable dtGolonganLimitInvg = mjson.toDataTable(jcollectiveData["data"]["qrygolonganlimitinvg"].ToString());

                DataTable dtAktenPenting = mjson.toDataTable(jcollectiveData["data"]["qryakunpenting"].ToString());


                // Update LoadingForm jika Form ada
                if (frm.Loading != null)
                {
                    frm.Loading.lbDetail.Text = "Konfigurasi Data SetupProgram";
                    frm.Loading.lbDetail.Refresh();
                    frm.Loading.lbHeader.Refresh();
                    frm.Loading.imloading.Refresh();
                }

                Debug.DebugTime($@"Buka Data SetupProgram - Start");

                DataTable dtSetupProgram = dt;

                PublicTableAdapter.dtSetupProgram = dtSetupProgram;
                // CaseSensitive = false makes Select filters and lookups on this table compare
                // text without regard to case.
                PublicTableAdapter.dtSetupProgram.CaseSensitive = false;

                POSVar.IDPelanggan = ini.IniReadValue("PENJUALAN", "Penjualan_PelangganUmum");
                // CariDataTable returns null when no customer row matches, so NamaPelanggan can
                // end up null.
                POSVar.NamaPelanggan = CariDataTable(dt3, "noindex", POSVar.IDPelanggan, "nama");


                // The three rows set MetodeKeluarED to 1, 2 or 3 when their BOOLVALUE is 1; if
                // several are set, the last one read wins, and if none is, the earlier value
                // stays.
                foreach (DataRow dr in dtSetupProgram.Rows)
                {
                    // An error on one row shows a message and moves on to the next row instead of
                    // stopping the load.
                    try
                    {
                        switch (dr["KETERANGAN"].ToString())
                        {
                            case "Persediaan_EdMenggunakanFIFO":
                                if (MyConvert.ToInt32(dr["BOOLVALUE"]) == 1)
                                    Variables.MetodeKeluarED = 1;
                                break;
                            case "Persediaan_EdMenggunakanFEFO":
                                if (MyConvert.ToInt32(dr["BOOLVALUE"]) == 1)
                                    Variables.MetodeKeluarED = 2;
                                break;
                            case "Persediaan_EdMenggunakanManual":
                                if (MyConvert.ToInt32(dr["BOOLVALUE"]) == 1)
                                    Variables.MetodeKeluarED = 3;
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($@"BukaTabelConfig{Environment.NewLine}{ex.Message}");
                    }
                }

                Debug.DebugTime($@"Buka Data SetupProgram - Start");

                // Update LoadingForm jika Form ada
                if (frm.Loading != null)
                {
                    frm.Loading.lbDetail.Text = "Konfigurasi Data Company";
                    frm.Loading.lbDetail.Refresh();
                    frm.Loading.lbHeader.Refresh();
                    frm.Loading.imloading.Refresh();
                }

                Debug.DebugTime($@"Buka Data Company - Start");

                // The ini value first, with its DEPTNAME from the department query; a value of 0
                // is replaced further down by the company's DEFAULTDEPT.
                Variables.DefaultDept = MyConvert.ToInt32(ini.IniReadValue("SETUPUMUM", "Setting_DeptDefault"));
                Variables.DefaultDeptName = CariDataTable(dt4, "deptid", Variables.DefaultDept.ToString(), "DEPTNAME");

                // Leaves before currency, warehouse and prefixes are set, and without closing the
                // loading form.
                if (dt5.Rows.Count == 0)
                    return false;

                // Several company rows would each overwrite the same variables, so the last row
                // wins.
                foreach (DataRow dr in dt5.Rows)
                {
                    Variables.CompanyID = MyConvert.ToInt32(dr["ID"]);
                    varAcc.PeriodeAkhirBulan = MyConvert.ToInt32(dr["PERIODENDOFMONTH"]);
                    varAcc.PeriodeBulanAcc = MyConvert.ToInt32(dr["PERIODMONTH"]);
                    varAcc.PeriodeBulanAwal = MyConvert.ToInt32(dr["CREATEDATAMONTH"]);
                    varAcc.PeriodeTahunAcc = MyConvert.ToInt32(dr["PERIODYEAR"]);
                    varAcc.PeriodeTahunAwal = MyConvert.ToInt32(dr["CREATEDATAYEAR"]);
                    if (Variables.DefaultDept == 0)
                    {
                        Variables.DefaultDept = MyConvert.ToInt32(dr["DEFAULTDEPT"]);
                        Variables.DefaultDeptName = dr["DEPTNAME"].ToString();
                    }
                    // DefaultCurrencyID comes from the company row, and the currency query selects
                    // by the same company column.
                    Variables.DefaultCurrencyID = dr["CURRENCYID"].ToString();
                }

                PublicTableAdapter.dtCompany = dt5;
                Debug.DebugTime($@"Buka Data Company - End");

                // Update LoadingForm jika Form ada
                if (frm.Loading != null)
                {
                    frm.Loading.lbDetail.Text = "Konfigurasi Data Currency";
                    frm.Loading.lbDetail.Refresh();
                    frm.Loading.lbHeader.Refresh();
                    frm.Loading.imloading.Refresh();
                }

                Debug.DebugTime($@"Buka Data Currency - Start");
                // With no currency row the earlier code, name and symbol stay.
                foreach (DataRow dr in dt6.Rows)
                {
                    Variables.DefaultCurrencyCode = dr["CURRENCYCODE"].ToString();
                    Variables.DefaultCurrencyName = dr["CURRENCYNAME"].ToString();
                    Variables.DefaultCurrencySymbol = dr["CURRENCYSYMBOL"].ToString();
                }
                Debug.DebugTime($@"Buka Data Currency - End");

                // Update LoadingForm jika Form ada
                if (frm.Loading != null)
                {
                    frm.Loading.lbDetail.Text = "Konfigurasi Data Gudang";
                    frm.Loading.lbDetail.Refresh();
                    frm.Loading.lbHeader.Refresh();
                    frm.Loading.imloading.Refresh();
                }

                Debug.DebugTime($@"Buka Data Gudang- Start");
                //Simpan Tabel Gudang
                PublicTableAdapter.dtGudang = dt7;
                PublicTableAdapter.dtGudang.CaseSensitive = false;

                var IDGudangIni = ini.IniReadValue("SETUPUMUM", "Setting_GudangDefault");
                var deptid = MyConvert.ToInt32(ini.IniReadValue("SETUPUMUM", "Setting_DeptDefault"));

                // A warehouse id from the ini is used even when it is not in the table, and its
                // name then comes back null from CariDataTable. Otherwise the first warehouse row
                // supplies id and name, and an empty table leaves both unchanged.
                if (IDGudangIni != "")
                {
                    Variables.DefaultGudang = ini.IniReadValue("SETUPUMUM", "Setting_GudangDefault");
                    Variables.DefaultGudangName = CariDataTable(dt7, "noindex", Variables.DefaultGudang, "namagudang");
                }
                else
                {
                    foreach (DataRow dr in dt7.Rows)
                    {
                        Variables.DefaultGudang = dr["noindex"].ToString();
                        Variables.DefaultGudangName = dr["namagudang"].ToString();
                        // break keeps only the first warehouse row.
                        break;
                    }
                }

                // Sets the default department once more from the ini value; 0 falls back to the
                // first company row, which exists because of the row-count check above.
                if (deptid != 0)
                    Variables.DefaultDept = deptid;
                else
                    Variables.DefaultDept = MyConvert.ToInt32(dt5.Rows[0]["DEFAULTDEPT"]);

                Debug.DebugTime($@"Buka Data Gudang - End");

                // Update LoadingForm jika Form ada
                if (frm.Loading != null)
                {
                    frm.Loading.lbDetail.Text = "Konfigurasi Data Prefix";
                    frm.Loading.lbDetail.Refresh();
                    frm.Loading.lbHeader.Refresh();
                    frm.Loading.imloading.Refresh();
                }

                Debug.DebugTime($@"Buka Data Prefik- Start");
                // Prefixes are taken first from the PREFIK table by their display name.
                if (dt8.Rows.Count > 0)
                {
                    Prefik.DataPelanggan = GetPrefix(dt8, "Data Pelanggan");
                    Prefik.DataKaryawan = GetPrefix(dt8, "Data Karyawan");
                    Prefik.DataSupplier = GetPrefix(dt8, "Data Supplier");
                    Prefik.DataRekan = GetPrefix(dt8, "Data Supplier");
                    Prefik.DataPersediaan = GetPrefix(dt8, "Data Persediaan");
                    Prefik.DataGudang = GetPrefix(dt8, "Data Gudang");
                    Prefik.JurnalUmum = GetPrefix(dt8, "Jurnal Umum");
                    Prefik.OrderPembelian = GetPrefix(dt8, "Order Pembelian");
                    Prefik.FakturPembelian = GetPrefix(dt8, "Faktur Pembelian");
                    Prefik.ReturPembelian = GetPrefix(dt8, "Retur Pembelian");
                    Prefik.PenerimaanBarang = GetPrefix(dt8, "Penerimaan Barang");
                    Prefik.OrderSupplier = GetPrefix(dt8, "Order Supplier");
                    Prefik.PembHutang = GetPrefix(dt8, "Pembayaran Hutang");
                    Prefik.OrderPenjualan = GetPrefix(dt8, "Order Penjualan");
                    Prefik.FakturPenjualan = GetPrefix(dt8, "Faktur Penjualan");
                    Prefik.ReturPenjualan = GetPrefix(dt8, "Retur Penjualan");
                    Prefik.PembPiutang = GetPrefix(dt8, "Pembayaran Piutang");
                    Prefik.KasKeluar = GetPrefix(dt8, "Kas Keluar");
                    Prefik.KasMasuk = GetPrefix(dt8, "Kas Masuk");
                    Prefik.PenyPersediaan = GetPrefix(dt8, "Penyesuaian Persediaan");
                    Prefik.StockOpname = GetPrefix(dt8, "Stock Opname");
                    Prefik.PerakitanBarang = GetPrefix(dt8, "Perakitan Barang");
                    Prefik.TransferBarang = GetPrefix(dt8, "Transfer Barang");
                    Prefik.TransferKas = GetPrefix(dt8, "TransferKas");
                }

                // Mengambil Kode Prefix dari Tabel Simbol_Trans
                if (Prefik.JurnalUmum == "") Prefik.JurnalUmum = GetSimbolTrans(dtKel, "Jurnal Umum");
                // Each prefix still empty falls back to Simbol_Trans of the KELTRANS row with a
                // given kelompok_trans; those names differ from the PREFIK ones, e.g. the sales
                // invoice prefix uses "Penjualan" here but "Faktur Penjualan" above. Prefixes with
                // no PREFIK lookup, such as Garansi or the hotel ones, come only from this table.
                if (Prefik.OrderPembelian == "") Prefik.OrderPembelian = GetSimbolTrans(dtKel, "Order Pembelian");
                if (Prefik.FakturPembelian == "") Prefik.FakturPembelian = GetSimbolTrans(dtKel, "Pembelian");
                if (Prefik.ReturPembelian == "") Prefik.ReturPembelian = GetSimbolTrans(dtKel, "Retur Pembelian");
                if (Prefik.PenerimaanBarang == "") Prefik.PenerimaanBarang = GetSimbolTrans(dtKel, "Penerimaan Barang");
                if (Prefik.OrderSupplier == "") Prefik.OrderSupplier = GetSimbolTrans(dtKel, "Order Supplier");
                if (Prefik.PembHutang == "") Prefik.PembHutang = GetSimbolTrans(dtKel, "Pembayaran Hutang");
                if (Prefik.OrderPenjualan == "") Prefik.OrderPenjualan = GetSimbolTrans(dtKel, "Order Penjualan");
                if (Prefik.FakturPenjualan == "") Prefik.FakturPenjualan = GetSimbolTrans(dtKel, "Penjualan");
                if (Prefik.ReturPenjualan == "") Prefik.ReturPenjualan = GetSimbolTrans(dtKel, "Retur Penjualan");
                if (Prefik.PembPiutang == "") Prefik.PembPiutang = GetSimbolTrans(dtKel, "Pembayaran Piutang");
                if (Prefik.PenyPersediaan == "") Prefik.PenyPersediaan = GetSimbolTrans(dtKel, "PenyesuaianPersediaan");
                if (Prefik.StockOpname == "") Prefik.StockOpname = GetSimbolTrans(dtKel, "StockOpname");
                if (Prefik.PerakitanBarang == "") Prefik.PerakitanBarang = GetSimbolTrans(dtKel, "PerakitanPersediaan");
                if (Prefik.TransferBarang == "") Prefik.TransferBarang = GetSimbolTrans(dtKel, "TransferPersediaan");
                if (Prefik.KasKeluar == "") Prefik.KasKeluar = GetSimbolTrans(dtKel, "Kas Keluar");
                if (Prefik.KasMasuk == "") Prefik.KasMasuk = GetSimbolTrans(dtKel, "Kas Masuk");
                if (Prefik.TransferKas == "") Prefik.TransferKas = GetSimbolTrans(dtKel, "Transfer Kas");
                if (Prefik.Garansi == "") Prefik.Garansi = GetSimbolTrans(dtKel, "Garansi");
                if (Prefik.Service == "") Prefik.Service = GetSimbolTrans(dtKel, "Service");
                if (Prefik.ReOrderPenjualan == "") Prefik.ReOrderPenjualan = GetSimbolTrans(dtKel, "ReOrder Penjualan");
                if (Prefik.PenolakanPesanan == "") Prefik.PenolakanPesanan = GetSimbolTrans(dtKel, "Penolakan Pesanan");
                if (Prefik.TutupBukuBulan == "") Prefik.TutupBukuBulan = GetSimbolTrans(dtKel, "Tutup Buku Bulan");
                if (Prefik.TutupBukuTahun == "") Prefik.TutupBukuTahun = GetSimbolTrans(dtKel, "Tutup Buku Tahun");
                if (Prefik.SaldoAwalAkun == "") Prefik.SaldoAwalAkun = GetSimbolTrans(dtKel, "Saldo Awal Akun");
                if (Prefik.SaldoAwalHutang == "") Prefik.SaldoAwalHutang = GetSimbolTrans(dtKel, "Saldo Awal Hutang");
                if (Prefik.SaldoAwalPiutang == "") Prefik.SaldoAwalPiutang = GetSimbolTrans(dtKel, "Saldo Awal Piutang");
                if (Prefik.SaldoAwalPersediaan == "") Prefik.SaldoAwalPersediaan = GetSimbolTrans(dtKel, "Saldo Awal Persediaan");
                if (Prefik.HotelCheckin == "") Prefik.HotelCheckin = GetSimbolTrans(dtKel, "Hotel Checkin");
                if (Prefik.HotelDepositCheckin == "") Prefik.HotelDepositCheckin = GetSimbolTrans(dtKel, "Deposit Checkin");

                // Data Master
                if (Prefik.DataPelanggan == "") Prefik.DataPelanggan = GetPrefix(dt8, "Data Pelanggan");
                if (Prefik.DataKaryawan == "") Prefik.DataKaryawan = GetPrefix(dt8, "Data Karyawan");
                if (Prefik.DataSupplier == "") Prefik.DataSupplier = GetPrefix(dt8, "Data Supplier");
                if (Prefik.DataRekan == "") Prefik.DataRekan = GetPrefix(dt8, "Data Supplier");
                if (Prefik.DataPersediaan == "") Prefik.DataPersediaan = GetPrefix(dt8, "Data Persediaan");

                Debug.DebugTime($@"Buka Data Prefik - End");


                // The remaining tables are stored as returned, for later use through
                // PublicTableAdapter.
                PublicTableAdapter.dtMultiPayment = dtMultiPayment;

                PublicTableAdapter.dtInvNew = dtInvNew;
                PublicTableAdapter.dtInvg = dtInvg;

                PublicTableAdapter.dtPajak = dtPajak;
                PublicTableAdapter.dtGolongan = dtGolongan;
                PublicTableAdapter.dtGolonganLimitInvg = dtGolonganLimitInvg;

                // Update LoadingForm jika Form ada
                if (frm.Loading != null)
                {
                    frm.Loading.lbDetail.Text = "Konfigurasi Variable Regional";
                    frm.Loading.lbDetail.Refresh();
                    frm.Loading.lbHeader.Refresh();
                    frm.Loading.imloading.Refresh();
                }

                Debug.DebugTime($@"Set Variable Regional - Start");

                // SetupPrograme dari Regional Thread
                Variables.DateSeparator = System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator;
                // Date patterns come from the current culture and number settings from the current
                // UI culture; these assignments replace any separators set earlier by
                // UpdateFormat, while the NumberFormatInfo used by FormatCurr is left as it is.
                Variables.LongDateFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.LongDatePattern;
                Variables.ShortDateFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
                Variables.LongTimeFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.LongTimePattern;
                Variables.ShortTimeFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortTimePattern;
                Variables.DecimalSeparator = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
                Variables.GroupSeparator = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberGroupSeparator;
                // DecimalDigits sets the N format used by FormatCurr and GetFormatCurr.
                Variables.DecimalDigits = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalDigits;

                Debug.DebugTime($@"Set Variable Regional - End");
                // Last step, using the important-account rows for the default department and the
                // company currency.
                Accounting.SettingAkunPenting(dtAktenPenting);

                Debug.DebugTime($@"BukaTabelConfig End");
            }
            catch (Exception ex)
            {
                // Tutup LoadingForm
                if (frm.Loading != null)
                {
                    // Same close sequence as TutupFormLoading.
                    frm.Loading.isClose = false;
                    frm.Loading.Close();
                    frm.Loading.Dispose();
                }

                MessageBox.Show(ex.Message);
                // Returns the user to the main menu view after the error message.
                frm.MainForm.tampilkanManuUtama();
            }


            // Reached after the catch as well, so true alone does not show that the load finished.
            return true;
        }

        /// <summary>
        /// Appends a numbered connection entry to LastData.ini: the JumlahData count is read and
        /// raised by one, and the section named LastData plus the new count receives company name,
        /// database or service location, smart-posting address, service URL and a timestamp.
        /// Example: count 3 becomes 4 and the values go to section LastData4. Earlier sections are
        /// not touched, so opening the same data again adds another entry.
        /// </summary>
        public static void RekamLastData()
        {
            int JumlahData = 0;
            String aplicationData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var iniLast = new IniFile(Variables.appPath + @"\LastData.ini");
            try
            {
                // A missing or unreadable count is treated as 0, so the first entry becomes
                // LastData1.
                JumlahData = MyConvert.ToInt32(iniLast.IniReadValue("LastData", "JumlahData"));
            }
            catch
            {
                JumlahData = 0;
            }

            iniLast.IniWriteValue("LastData", "JumlahData", (JumlahData + 1).ToString());
            // The company name is read directly through FirebirdAccess from the COMPANY row with
            // ID 1.
            iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "CompanyName", MyConvert.ToStr(FirebirdAccess.MyLookup("COMPANYNAME", "COMPANY", "ID", "1")));

            if (BraviviaEdition.BraviviaViaService)
            {
                // In service mode PathDB is read from the SERVICE section of LastData.ini itself,
                // and ServerDB is left empty.
                iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "PathDB", iniLast.IniReadValue("SERVICE", "SERVICEURL"));
                iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "ServerDB", "");
                iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "GunakanService", "1");
            }
            else
            {
                iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "PathDB", MyDB.DBPath);
                iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "ServerDB", MyDB.DBServer);
                iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "GunakanService", "0");
            }

            // Stored as yyyy-MM-dd HH:mm:ss in local time.
            iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "LastModified", string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now));
            iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "IPSmartPosting", MyDB.IPSmartPosting);
            iniLast.IniWriteValue("LastData" + (JumlahData + 1).ToString(), "SERVICEURL", MyDB.ServiceUrl);
           
        }

        /// <summary>
        /// Reads the whole file and runs it as one script through FirebirdAccess, returning its
        /// result; a read failure shows the message and returns false.
        /// </summary>
        public static Boolean RunScript(string sqlPath)
        {
            Boolean result = false;
            try
            {
                String sqlScript = File.ReadAllText(sqlPath);

                if (FirebirdAccess.RunSQLScript(sqlScript))
                    result = true;
                else
                    result = false;
            }
            catch (Exception ex)
            {
                result = false;
                MessageBox.Show(ex.Message);
            }

            return result;

        }

        /// <summary>
        /// Opens a company data set after login. It clears the current user, shows the password
        /// dialog and returns to the main menu on cancel or when no token was obtained; it then
        /// loads configuration, user rights and service settings, sets the machine clock from the
        /// database server, runs pending schema scripts and closes the loading form. It awaits
        /// nothing, so every step runs synchronously on the calling UI thread.
        /// </summary>
        public async static void BukaData()
        {
            try
            {
                // Cleared before the dialog so no earlier user's identity remains if this login
                // does not complete.
                Variables.AppUserID = "";
                Variables.AppUserName = "";

                // DoEvents and Refresh let pending paint messages run so the main form redraws
                // before the modal dialog opens.
                Application.DoEvents();

                frm.MainForm.Refresh();

                Data_Master.frmInputPassword frmpwd = new Data_Master.frmInputPassword();

                try
                {
                    frmpwd.RunPassowrd(false, true);
                    if (frmpwd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // An OK result is not enough on its own: an empty MyDB.token means the
                        // login was rejected.
                        if (MyDB.token == "")
                        {
                            MessageBox.Show("Username atau password salah.\n\rProgram akan kembali ke Menu Utama.");
                            frm.MainForm.tampilkanManuUtama();
                            return;
                        }
                    }
                    else
                    {
                        frm.MainForm.tampilkanManuUtama();
                        return;
                    }
                }
                finally
                {
                    // The finally disposes the dialog on every path, including the early returns.
                    frmpwd.Close();
                    frmpwd.Dispose();
                }

                Application.DoEvents();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                frm.MainForm.tampilkanManuUtama();
            }


            Debug.DebugTime($@"Buka Data Start");

            // Buka Table SetupProgram, Company, Prefix, Pajak, Golongan Inventori, Limit Golongan Inventori
            BukaTabelConfig();

            // Mendapatkan Hak Akses User Login
            Debug.DebugTime($@"SetHakAksesUser Start");
            SetHakAksesUser();
            Debug.DebugTime($@"SetHakAksesUser End");

            Debug.DebugTime($@"LoadHakAksesUser Start");
            frm.MainForm.LoadHakAksesUser();
            Debug.DebugTime($@"LoadHakAksesUser End");

            // These service settings load after the rights and the main form's rights display.
            ServiceFunction.SetGlobalVar();
            ServiceFunction.SetSetupProgram();

            // Ambil tanggal server dan versi database
            String strTanggalServer = "select cast('now' as date) ||' '|| cast('now' as time) as tanggal from rdb$database";
            // Reads every version row; only the MYDB row is used below.
            String strVersi = $@"select * from versi";

            // Query String JSON
            var paramCekServer = new {
                qrytanggal = strTanggalServer,
                qryversi = strVersi
            };

            // Server date/time and schema version come back in one call; the 'now' casts give the
            // server's date and time joined by a space.
            var jTableConfig = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(paramCekServer), "getmultiquery"));
            DataTable dtTanggal = mjson.toDataTable(jTableConfig["data"]["qrytanggal"].ToString());
            DataTable dtVersi = mjson.toDataTable(jTableConfig["data"]["qryversi"].ToString());

            Debug.DebugTime($@"Cek Tanggal Server Start");

            // Converted with ToUniversalTime because SetSystemTime takes UTC; Rows[0] throws if
            // the date query returned no row.
            Variables.dtTanggalServer = MyConvert.ToDate(dtTanggal.Rows[0]["tanggal"]).ToUniversalTime();
            // The clock is set only when the converted value differs from this fixed DateTime.
            if (Variables.dtTanggalServer != new DateTime(1899, 12, 31))
            {
                // Milliseconds and day of week stay zero, and the bool returned by the native call
                // is not read.
                SYSTEMTIME st;
                st = new SYSTEMTIME();
                st.wYear = (ushort)Variables.dtTanggalServer.Year;
                st.wMonth = (ushort)Variables.dtTanggalServer.Month;
                st.wDay = (ushort)Variables.dtTanggalServer.Day;
                st.wHour = (ushort)Variables.dtTanggalServer.Hour;
                st.wMinute = (ushort)Variables.dtTanggalServer.Minute;
                st.wSecond = (ushort)Variables.dtTanggalServer.Second;

                Win32SetSystemTime(ref st);
            }

            Debug.DebugTime($@"Cek Tanggal Server End");

            try
            {
                // Update atau tambahkan script untuk database
                if (dtVersi.Rows.Count > 0)
                {
                    // Only the row named MYDB drives updates; its VERSI_RELEASE is the number
                    // scripts are compared against.
                    foreach (DataRow dr in dtVersi.Rows)
                    {
                        int versiMayor = 0;
                        int versiMinor = 0;
                        int versiRelease = 0;
                        int versiRevisi = 0;

                        if (dr["NAMA"].ToString() == "MYDB")
                        {
                            versiMayor = MyConvert.ToInt32(dr["VERSI_MAYOR"].ToString());
                            versiMinor = MyConvert.ToInt32(dr["VERSI_MINOR"].ToString());
                            versiRelease = MyConvert.ToInt32(dr["VERSI_RELEASE"].ToString());
                            versiRevisi = MyConvert.ToInt32(dr["VERSI_REVISI"].ToString());

                            if (frm.Loading != null)
                            {
                                frm.Loading.lbHeader.Text = "Silahkan Tunggu";
                                frm.Loading.lbDetail.Text = "Silahkan Tunggu...";
                                frm.Loading.lbDetail.Refresh();
                                frm.Loading.lbHeader.Refresh();
                                frm.Loading.imloading.Refresh();
                            }

                            // Jalankan script SQL yang lebih baru dari versi database
                            String[] filePaths = Directory.GetFiles(Variables.appPath + @"\SQL");
                            // Each file in the SQL folder whose name without extension, read as an
                            // integer, is greater than the stored release is run, and after a
                            // successful run the stored release becomes that number. Example:
                            // release 120 with files 118, 121 and 122 runs 121 and 122 and leaves
                            // 122 stored. The comparison always uses the value read before the
                            // loop.
                            foreach (string FileSQL in filePaths)
                            {
                                if (MyConvert.ToInt32(Path.GetFileNameWithoutExtension(FileSQL)) > versiRelease)
                                {
                                    if (frm.Loading != null)
                                    {
                                        frm.Loading.lbHeader.Text = "Sedang Mengupdate Database";
                                        frm.Loading.lbDetail.Text = "Update SQL '" + Path.GetFileName(FileSQL) + "'";
                                        frm.Loading.lbDetail.Refresh();
                                        frm.Loading.lbHeader.Refresh();
                                        frm.Loading.imloading.Refresh();
                                    }

                                    // The version row changes only when RunProcScript reports
                                    // success, so a failed file leaves the stored release at its
                                    // previous value unless a later file succeeds.
                                    if (FirebirdAccess.RunProcScript(File.ReadAllText(FileSQL)))
                                        FirebirdAccess.RunQuery("update versi set VERSI_RELEASE=" + Path.GetFileNameWithoutExtension(FileSQL) + " where NAMA='" + dr["NAMA"].ToString() + "'");
                                }
                            }
                        }
                    }
                }
                else
                {
                    // An empty version table shows a message and returns to the main menu, then
                    // execution continues to the loading-form close below.
                    MessageBox.Show("Versi Database Tidak ditemukan.");
                    frm.MainForm.tampilkanManuUtama();
                }
            }
            catch
            {

            }

            // Closes the loading form at the end whether or not updates ran, including after the
            // swallowed exceptions above.
            if (frm.Loading != null)
            {
                frm.Loading.isClose = false;
                frm.Loading.Close();
                frm.Loading.Dispose();
            }
        }

        public static void BukaDataTable()
        {
        }


        /// <summary>
        /// Returns the first open form whose runtime type equals FormType exactly; derived types do
        /// not match, and null means none is open.
        /// </summary>
        public static System.Windows.Forms.Form AssignedForm(Type FormType)
        {
            foreach (Form OpenForm in Application.OpenForms)
            {
                if (OpenForm.GetType() == FormType)
                    return OpenForm;
            }

            return null;
        }

        public static void TutupSemuaWindows()
        {
            // Data Pelanggan (Khusus Service, POS, Hotel Service)
            frmFrontData frDataPelanggan = null;
            // Closes the customer front-data form first, then the shared list of windows.
            if ((frDataPelanggan = (frmFrontData)AssignedForm(typeof(frmFrontData))) != null)
            {
                frDataPelanggan.Close();
            }

            TutupSemuaWindowTerbuka();
        }

        /// <summary>
        /// Each check stores the found instance, or null, into the matching frm field before
        /// closing it, so after this call those fields hold closed forms or null. A form whose
        /// FormClosing handler cancels the close stays open.
        /// </summary>
        public static void TutupSemuaWindowTerbuka()
        {
            // Tutup Form Terbuka
            frm.SetupApp = null;
            if ((frm.SetupApp = (frmSetupApp)AssignedForm(typeof(frmSetupApp))) != null)
            {
                frm.SetupApp.Close();
            }
            if ((frm.SQLScript = (frmSQLScript)AssignedForm(typeof(frmSQLScript))) != null)
            {
                frm.SQLScript.Close();
            }
            if ((frm.Reports = (ObsaRix.frmReports)AssignedForm(typeof(ObsaRix.frmReports))) != null)
            {
                frm.Reports.Close();
            }
            if ((frm.SaldoAwalPersediaan = (Data_Master.frmSaldoAwalPersediaan)AssignedForm(typeof(Data_Master.frmSaldoAwalPersediaan))) != null)
            {
                frm.SaldoAwalPersediaan.Close();
            }
            if ((frm.DaftarSaldoAwalHutangPiutang = (Data_Master.frmDaftarSaldoAwalHutangPiutang)AssignedForm(typeof(Data_Master.frmDaftarSaldoAwalHutangPiutang))) != null)
            {
                frm.DaftarSaldoAwalHutangPiutang.Close();
            }
            if ((frm.SaldoAwalAkun = (frmSaldoAwal)AssignedForm(typeof(frmSaldoAwal))) != null)
            {
                frm.SaldoAwalAkun.Close();
            }
            if ((frm.DaftarSaldoAwalPersediaan = (Data_Master.frmDaftarSaldoAwalPersediaan)AssignedForm(typeof(Data_Master.frmDaftarSaldoAwalPersediaan))) != null)
            {
                frm.DaftarSaldoAwalPersediaan.Close();
            }
            if ((frm.GeneralLedger = (frmGeneralLedger)AssignedForm(typeof(frmGeneralLedger))) != null)
            {
                frm.GeneralLedger.Close();
            }
            if ((frm.KasMasuk = (Transaction.frmKasMasuk)AssignedForm(typeof(Transaction.frmKasMasuk))) != null)
            {
                frm.KasMasuk.Close();
            }
            if ((frm.KasKeluar = (Transaction.frmKasKeluar)AssignedForm(typeof(Transaction.frmKasKeluar))) != null)
            {
                frm.KasKeluar.Close();
            }
            if ((frm.Pembelian = (Transaction.frmPembelian)AssignedForm(typeof(Transaction.frmPembelian))) != null)
            {
                frm.Pembelian.Close();
            }
            if ((frm.Penjualan = (Transaction.frmPenjualan)AssignedForm(typeof(Transaction.frmPenjualan))) != null)
            {
                frm.Penjualan.Close();
            }
            if ((frm.PenyesuaianPersediaan = (Transaction.frmPenyesuaianPersediaan)AssignedForm(typeof(Transaction.frmPenyesuaianPersediaan))) != null)
            {
                frm.PenyesuaianPersediaan.Close();
            }
            if ((frm.HakAkses = (Data_Master.frmTemplateHakAkses)AssignedForm(typeof(Data_Master.frmTemplateHakAkses))) != null)
            {
                frm.HakAkses.Close();
            }
            if ((frm.DaftarSaldoAwalHutangPiutang = (Data_Master.frmDaftarSaldoAwalHutangPiutang)AssignedForm(typeof(Data_Master.frmDaftarSaldoAwalHutangPiutang))) != null)
            {
                frm.DaftarSaldoAwalHutangPiutang.Close();
            }
            if ((frm.SaldoAwalPersediaan = (Data_Master.frmSaldoAwalPersediaan)AssignedForm(typeof(Data_Master.frmSaldoAwalPersediaan))) != null)
            {
                frm.SaldoAwalPersediaan.Close();
            }

            if ((frm.DetailHutangPiutang = (frmDetailHutangPiutang)AssignedForm(typeof(frmDetailHutangPiutang))) != null)
            {
                frm.DetailHutangPiutang.Close();
            }
        }

        /// <summary>
        /// Returns true when no open form has the same runtime type as frm, false when one does;
        /// assigning to the parameter does not change the caller's variable, and a null argument
        /// throws at GetType.
        /// </summary>
        public static bool FormAssigned(Form frm)
        {
            if ((frm = MyFunction.AssignedForm(frm.GetType())) == null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Registers a COM library by running regsvr32 silently (/s), hidden, and waits for it to
        /// finish; the exit code is not read, and only a failure to start the process shows a
        /// message.
        /// </summary>
        public static void Registar_Dlls(string filePath)
        {
            try
            {
                // The quotes keep a path containing spaces together as one argument.
                string cmd = "/s \"" + filePath + "\"";

                Process p = new Process();

                //Ready to start the process
                p.StartInfo.FileName = "regsvr32.exe";
                p.StartInfo.Arguments = cmd;

                // UseShellExecute must be false for CreateNoWindow and output redirection to take
                // effect.
                p.StartInfo.UseShellExecute = false;

                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardOutput = true;

                //Just start the process
                p.Start();

                //wait till the process exits
                p.WaitForExit();

                //close the process            
                p.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Keeps only hex-digit characters, testing each character on its own, e.g. "#1A2b3C" gives
        /// "1A2b3C". In .NET \d matches any Unicode decimal digit, so non-ASCII digits pass here
        /// and are rejected later by Int32.Parse in HexStringToColor.
        /// </summary>
        public static string ExtractHexDigits(string input)
        {
            // remove any characters that are not hex digits (like #)
            Regex isHexDigit
               = new Regex("[abcdefABCDEF\\d]+", RegexOptions.Compiled);
            string newnum = "";
            foreach (char c in input)
            {
                if (isHexDigit.IsMatch(c.ToString()))
                    newnum += c.ToString();
            }
            return newnum;
        }

        /// <summary>
        /// Accepts exactly six hex digits after filtering; "#FFF" leaves three and gives
        /// Color.Empty. For "1A2B3C" the pairs parse to 26, 43 and 60 as red, green and blue; a
        /// parse failure also gives Color.Empty.
        /// </summary>
        public static System.Drawing.Color HexStringToColor(string hexColor)
        {
            string hc = ExtractHexDigits(hexColor);
            // Length is checked after filtering, so separators and # are ignored: "12-34-56" still
            // yields six digits.
            if (hc.Length != 6)
            {
                return Color.Empty;
            }
            string r = hc.Substring(0, 2);
            string g = hc.Substring(2, 2);
            string b = hc.Substring(4, 2);
            Color color = Color.Empty;
            try
            {
                int ri = Int32.Parse(r, System.Globalization.NumberStyles.HexNumber);
                int gi = Int32.Parse(g, System.Globalization.NumberStyles.HexNumber);
                int bi = Int32.Parse(b, System.Globalization.NumberStyles.HexNumber);
                // FromArgb with three arguments makes the color fully opaque (alpha 255).
                color = Color.FromArgb(ri, gi, bi);
            }
            catch
            {
                return Color.Empty;
            }
            return color;
        }
        /// <summary>
        /// Compares the transaction's year-month with the accounting period through
        /// Accounting.GetTahunBulan. A later month asks for confirmation and returns the answer, an
        /// earlier month shows an error and returns false, and the same month returns true with no
        /// prompt.
        /// </summary>
        public static Boolean CekTanggalTransaksi(DateTime dt)
        {
            Boolean hasil = false;
            int tahun1 = Accounting.GetTahunBulan(dt.Year, dt.Month);
            int tahun2 = Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);
            if (tahun1 > tahun2)
            {

                // The question blocks until answered; Yes lets a transaction dated after the
                // period go ahead.
                if (MessageBox.Show("Tanggal Transaksi Setelah Periode Akuntansi.\n\rApakah Anda Ingin Melanjutkan Transaksi?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    hasil = true;
                else
                    hasil = false;
            }
            else if (tahun1 < tahun2)
            {
                MessageBox.Show("Tanggal Transaksi Sebelum Periode Akuntansi.\n\rAnda Tidak Dapat Memasukkan, Mengedit atau Menghapus Transksi Sebelum Periode Akuntansi.\n\rUntuk Dapat Memasukkan / Mengedit Transaksi, Silahkan Rubah Periode Akuntansi dari Akuntansi > Tools > Periode Akuntansi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                hasil = false;
            }
            else
                hasil = true;

            return hasil;
        }

        /// <summary>
        /// Reads a CSV file into a DataTable through CsvHelper: CsvDataReader exposes the records
        /// as a data reader and DataTable.Load builds the columns from it. Any error shows a
        /// message box and returns the table as it stands, possibly empty.
        /// </summary>
        public static DataTable CsvToDataTable(string CSVLocation)
        {

            DataTable Result = new DataTable();

            try
            {
                using (StreamReader Reader = new StreamReader(CSVLocation))
                {
                    // The reader uses the current culture; false is the leaveOpen argument, and
                    // the enclosing using blocks dispose data reader, parser and stream in reverse
                    // order.
                    using (CsvReader csvReader = new CsvReader(Reader, System.Globalization.CultureInfo.CurrentCulture, false))
                    {
                        using (CsvDataReader csvDataReader = new CsvDataReader(csvReader))
                        {
                            Result.Load(csvDataReader);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The table is returned even after an error, so callers cannot tell a failed read
                // from an empty file by the return value alone.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Result;
        }
    }
}
