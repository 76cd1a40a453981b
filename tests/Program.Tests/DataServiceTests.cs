/*
 * Runs the program's data calls against the service: it logs in through ServiceFunction.login,
 * writes with RunSQLScript or direct service posts, and reads back with GetDataTable and
 * GetFieldResult. Every call goes through Within, so a call stuck behind a message box fails after
 * 60 seconds instead of hanging. The tests share the static MyDB settings (tenant, ServiceUrl,
 * token) and the varAcc period, so they hold Gate and put back any period they change. Barang,
 * Beli and BiayaUmum build items, purchases and journals as the forms send them, and Saldo reads
 * balances from NERACA.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using BriviVan;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Program.Tests
{
    // BriviVan reaches its data only through the service (MyDB.ServiceUrl + "/api/..."), here the stand-in that
    // scripts/test starts on the fresh test database (seeded user admin / admin, tenant DEMO).
    public class DataServiceTests
    {
        /// <summary>
        /// Held by the tests for their whole body, so two of them never change the shared MyDB
        /// settings or the company period at the same time.
        /// </summary>
        static readonly object Gate = new object();

        /// <summary>
        /// Read on every use: BRAVIVIA_SERVICEURL when set, otherwise the local service on port
        /// 5080.
        /// </summary>
        static string Url => Environment.GetEnvironmentVariable("BRAVIVIA_SERVICEURL") ?? "http://127.0.0.1:5080";

        // The program's calls show a message box on failure; a wait that long means one is open.
        static T Within<T>(Func<T> call)
        {
            // Runs on a pool thread so the test can stop waiting; task.Result rethrows any
            // exception from the call wrapped in an AggregateException.
            var task = Task.Run(call);
            Assert.True(task.Wait(TimeSpan.FromSeconds(60)), "no answer (a message box is open?)");
            return task.Result;
        }

        static JObject Login(string user, string password, string tenant = null)
        {
            // Tenant order: the argument, then BRAVIVIA_TENANT, then DEMO; the service URL and
            // login URL are set before the call, so later calls reach the same service.
            MyDB.tenant = tenant ?? Environment.GetEnvironmentVariable("BRAVIVIA_TENANT") ?? "DEMO";
            MyDB.ServiceUrl = Url;
            MyDB.UrlLogin = Url + "/api/login";
            // Returns the parsed reply; the tests read status 0 as accepted and 1 as refused, with
            // the token under data.token.
            return JObject.Parse(Within(() => ServiceFunction.login(user, password)));
        }

        static void LogIn()
        {
            var reply = Login("admin", "admin");
            // The token is kept in MyDB.token, where the program's later calls take it from.
            MyDB.token = (string)reply["data"]["token"];
        }

        [Fact]
        public void LoginAcceptsTheSeededUserAndRefusesAWrongPassword()
        {
            lock (Gate)
            {
                var ok = Login("admin", "admin");
                Assert.Equal(0, (int)ok["status"]);
                Assert.False(string.IsNullOrEmpty((string)ok["data"]["token"]));

                var wrong = Login("admin", "salah");
                Assert.Equal(1, (int)wrong["status"]);
                // A refused login may send data as something other than an object; either way no
                // token may come back.
                Assert.Null(wrong["data"]?.Type == JTokenType.Object ? wrong["data"]["token"] : null);
            }
        }

        [Fact]
        public void ScriptWrittenThroughExecIsReadBackThroughGetData()
        {
            lock (Gate)
            {
                LogIn();
                // kode is "T" plus at most five digits of the clock ticks.
                string kode = "T" + DateTime.Now.Ticks % 100000;
                // The name holds '+', ';' and '%' to check that they survive the script and the
                // lookup unchanged, the ';' sitting inside a quoted literal.
                Assert.True(Within(() => FirebirdAccess.RunSQLScript(
                    "insert into gudang (kodegudang, namagudang, deptid) values ('" + kode + "', 'Gudang + Tes; 100%', 1); " +
                    "update gudang set penanggungjawab = 'Budi' where kodegudang = '" + kode + "';")));

                DataTable dt = Within(() => FirebirdAccess.GetDataTable("select kodegudang, namagudang, penanggungjawab, deptid from gudang where kodegudang = '" + kode + "'"));
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("Gudang + Tes; 100%", dt.Rows[0]["NAMAGUDANG"].ToString());
                Assert.Equal("Budi", dt.Rows[0]["PENANGGUNGJAWAB"].ToString());
                Assert.Equal("Gudang + Tes; 100%", Within(() => FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "KODEGUDANG", kode)));

                // A query that finds nothing still gives the table its columns, for the forms that bind it.
                DataTable kosong = Within(() => FirebirdAccess.GetDataTable(sqlDataMaster.qryBonusPenjualan()));
                // Besides having no rows, the empty result must still carry QTYBONUS among its
                // columns.
                Assert.Equal(0, kosong.Rows.Count);
                Assert.Contains("QTYBONUS", kosong.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void AnUnknownTokenGetsNoData()
        {
            lock (Gate)
            {
                MyDB.ServiceUrl = Url;
                // With a token the service does not know, the read comes back as an empty string;
                // after a real login it gives the seeded company name.
                MyDB.token = "tidak-sah";
                Assert.Equal("", Within(() => FirebirdAccess.GetFieldResult("select companyname from company", "COMPANYNAME")));
                LogIn();
                Assert.Equal("PT DEMO BRAVIVIA", Within(() => FirebirdAccess.GetFieldResult("select companyname from company", "COMPANYNAME")));
            }
        }

        // MyFunction.BukaData asks the service to load the company's settings and the user's rights.
        [Fact]
        public void TheServiceLoadsTheCompanySettingsForTheLoggedInUser()
        {
            lock (Gate)
            {
                LogIn();
                // Each of the three loaders must report true for the logged-in admin.
                Assert.True(Within(() => ServiceFunction.SetGlobalVar()));
                Assert.True(Within(() => ServiceFunction.SetSetupProgram()));
                Assert.True(Within(() => ServiceFunction.SetHakAksesUser()));
            }
        }

        [Fact]
        public void PostingJurnal2PostsTheJournalIntoTheLedger()
        {
            lock (Gate)
            {
                LogIn();
                string id = "T-" + DateTime.Now.Ticks;
                DateTime now = DateTime.Now;
                // The month key used by NERACA: year times 100 plus month.
                int tahunbulan = now.Year * 100 + now.Month;
                // An unposted journal of 150000, debiting 101-0001-01 and crediting 301-0001-01 in
                // the current month, built with Accounting.sqlJurnal.
                Assert.True(Within(() => FirebirdAccess.RunSQLScript(
                    "insert into genjur (noindex, keltrans, deptid, tanggal, noref, keterangan, isposted, ispending) values ('" + id + "', 1, 1, current_date, 'JU-TES', 'tes', 0, 0); " +
                    Accounting.sqlJurnal(id, "101-0001-01", 1, 150000, 0, now.Year, now.Month) +
                    Accounting.sqlJurnal(id, "301-0001-01", 1, 0, 150000, now.Year, now.Month))));
                // The Kas balance before posting, so the check holds whatever the month already
                // carried.
                double kasSebelum = Kas(tahunbulan);

                Assert.True(Within(() => MyFunction.PostingTransaksi("postingjurnal2", id, 0)));

                // Ordered by account code, so row 0 is the Kas debit and row 1 the credit on
                // 301-0001-01.
                DataTable jurnal2 = Within(() => FirebirdAccess.GetDataTable("select acc_code, debit, kredit from jurnal2 where genjurid = '" + id + "' order by acc_code"));
                Assert.Equal(2, jurnal2.Rows.Count);
                Assert.Equal(150000, Convert.ToDouble(jurnal2.Rows[0]["DEBIT"]));
                Assert.Equal(150000, Convert.ToDouble(jurnal2.Rows[1]["KREDIT"]));
                // Posting must raise Kas's month balance by exactly the journal's 150000 and mark
                // the journal posted.
                Assert.Equal(kasSebelum + 150000, Kas(tahunbulan));
                Assert.Equal("1", Within(() => FirebirdAccess.GetFieldResult("select isposted from genjur where noindex = '" + id + "'", "ISPOSTED")));
            }
        }

        // The seed's chart of accounts has the header accounts the pickers join on, and the department and
        // unit lists the forms read come back filled.
        [Fact]
        public void TheSeededCompanyFillsTheAccountDepartmentAndUnitLists()
        {
            lock (Gate)
            {
                LogIn();
                Assert.True(Within(() => FirebirdAccess.GetDataTable(sqlDataPopUp.qryAkun(""))).Rows.Count > 0);
                // The first department row must be PUSAT, and the account and unit queries must
                // return rows.
                Assert.Equal("PUSAT", Within(() => FirebirdAccess.GetDataTable(sqlDataPopUp.qryDepartment())).Rows[0]["SUBDEPT"].ToString());
                Assert.True(Within(() => FirebirdAccess.GetDataTable(sqlDataPopUp.qryUOM())).Rows.Count > 0);
            }
        }

        // A user written the way Data Pengguna writes it logs in with its password, and not with another.
        [Fact]
        public void AUserAddedByTheClientLogsInWithItsOwnPassword()
        {
            lock (Gate)
            {
                LogIn();
                string user = "u" + DateTime.Now.Ticks % 100000;
                // userpwd is stored through Crypto.EncryptString and apipwd in plain text; "update
                // or insert ... matching (username)" overwrites a user of the same name left by an
                // earlier run.
                Assert.True(Within(() => FirebirdAccess.RunSQLScript("update or insert into users (noindex, nama, username, userpwd, jabatan, apipwd) values ('" + user + "', 'Uji', '" + user +
                    "', '" + Crypto.EncryptString("rahasia") + "', '1', 'rahasia') matching (username);")));
                // The right password must give status 0 and another user's password status 1.
                Assert.Equal(0, (int)Login(user, "rahasia")["status"]);
                Assert.Equal(1, (int)Login(user, "admin")["status"]);
            }
        }

        // A journal sent without a number gets the next one of its kind in the client's layout.
        [Fact]
        public void AJournalSavedWithoutANumberGetsTheNextOne()
        {
            lock (Gate)
            {
                LogIn();
                string[] noref = new string[2];
                for (int i = 0; i < 2; i++)
                {
                    // Two journals sent without a number, each read back for the noref the service
                    // gave it.
                    string id = BiayaUmum(DateTime.Today);
                    noref[i] = Within(() => FirebirdAccess.GetFieldResult("select noref from genjur where noindex = '" + id + "'", "NOREF"));
                }
                // The number is "JU01-", the journal's year and month as yyMM, a dash, then a
                // counter; those first 10 characters (5 + 4 + 1) are skipped, so a counter of 7 on
                // the first journal requires 8 on the second.
                Assert.StartsWith("JU01-" + DateTime.Today.ToString("yyMM") + "-", noref[0]);
                Assert.Equal(int.Parse(noref[0].Substring(10)) + 1, int.Parse(noref[1].Substring(10)));
            }
        }

        // Month-end close leaves the month's result on Laba Rugi Tahun Berjalan and carries it forward; the next
        // month's ledger opens on the closed month's closing balance, Saldo Awal Akun of the month before included.
        [Fact]
        public void MonthEndCloseMovesProfitAndLossToTheCurrentYearEarnings()
        {
            lock (Gate)
            {
                LogIn();
                // The company's own period is read from the database and varAcc's period kept,
                // both put back in finally since the close moves them.
                var c = Within(() => FirebirdAccess.GetDataTable("select periodmonth, periodyear from company")).Rows[0];
                int bulan = Convert.ToInt32(c["PERIODMONTH"]), tahun = Convert.ToInt32(c["PERIODYEAR"]), bulanAcc = varAcc.PeriodeBulanAcc, tahunAcc = varAcc.PeriodeTahunAcc;
                // lama is the company month as year*100+month, baru the month after and sebelum
                // the month before, each wrapping the year: month 12 of year T gives baru (T+1)01,
                // month 1 gives sebelum (T-1)12.
                int lama = tahun * 100 + bulan, baru = bulan == 12 ? (tahun + 1) * 100 + 1 : lama + 1, sebelum = bulan == 1 ? (tahun - 1) * 100 + 12 : lama - 1;
                // A 1000 expense journal on the first of the company month, so the month has an
                // expense to close.
                BiayaUmum(new DateTime(tahun, bulan, 1));
                // Only the rows this close writes are counted: other jobs recount this account on the client (HitungUlangSaldoAkun).
                Within(() => FirebirdAccess.RunSQLScript("delete from neraca where acc_code = '301-0003-01' and tahunbulan in (" + sebelum + ", " + lama + ", " + baru + ");"));
                // An opening balance of 1000000 debit on Kas in the month before, so the carried
                // balance includes an opening amount.
                Within(() => { Accounting.PostingSaldoAwalNeraca("101-0001-01", 1000000, 0, sebelum / 100, sebelum % 100); return true; });
                try
                {
                    // varAcc is set to the company month so GetSaldoAwalAkun reads that month's
                    // opening; that opening plus the month's movement is the closing balance
                    // expected in the next month.
                    varAcc.PeriodeBulanAcc = bulan; varAcc.PeriodeTahunAcc = tahun;
                    double kas = Within(() => Accounting.GetSaldoAwalAkun("101-0001-01")) + Saldo("acc_code = '101-0001-01'", "debit - kredit", lama);
                    Assert.True(Within(() => ServiceFunction.TutupBukuBulanan()));
                    // After the close, varAcc moves to the next month, whose opening Kas must
                    // equal the closed month's closing to two decimals.
                    varAcc.PeriodeBulanAcc = baru % 100; varAcc.PeriodeTahunAcc = baru / 100;
                    Assert.Equal(kas, Within(() => Accounting.GetSaldoAwalAkun("101-0001-01")), 2);
                    double lr = Saldo("acc_code = '301-0003-01'", "debit - kredit", lama);
                    // Expenses are account classes 5, 6 and 7 and income classes 4 and 8, each
                    // summed as debit minus credit for the closed month.
                    double biaya = Saldo("acc_code in (select acc_code from acc where acc_class in (5, 6, 7))", "debit - kredit", lama), pendapatan = Saldo("acc_code in (select acc_code from acc where acc_class in (4, 8))", "debit - kredit", lama);
                    Assert.NotEqual(0, biaya);
                    // The result left on 301-0003-01 must equal the size of the expenses minus the
                    // size of the income, and the same amount must appear as the next month's
                    // opening in debita minus kredita.
                    Assert.Equal(Math.Abs(biaya) - Math.Abs(pendapatan), lr, 2);
                    Assert.Equal(lr, Saldo("acc_code = '301-0003-01'", "debita - kredita", baru), 2);
                    // December's close carries no expense into January, as the year-end close carries none.
                    if (bulan == 12) Assert.Equal(0, Saldo("acc_code = '601-0002-01'", "debita - kredita", baru));
                }
                finally
                {
                    // The close moved the company period, so it is written back along with
                    // varAcc's period.
                    Within(() => FirebirdAccess.RunSQLScript("update company set periodmonth = " + bulan + ", periodyear = " + tahun + ";"));
                    varAcc.PeriodeBulanAcc = bulanAcc; varAcc.PeriodeTahunAcc = tahunAcc;
                }
            }
        }

        // Tutup Buku Tahun carries an account's balance of each department into the new year on its own row.
        [Fact]
        public void YearEndCloseCarriesTheBalanceOfEachDepartmentForward()
        {
            lock (Gate)
            {
                TransactionTests.LogIn();
                int bulan = varAcc.PeriodeBulanAcc, tahun = varAcc.PeriodeTahunAcc;
                // baru is the month after the current one, moved a year on: month 12 of T gives
                // (T+1)01, month 5 gives (T+1)06.
                int lama = tahun * 100 + bulan, baru = (tahun + 1) * 100 + (bulan == 12 ? 1 : bulan + 1);
                string akun = "1T34-" + DateTime.Now.Ticks % 1000000;
                // One new account with two NERACA rows in the current month: 1000 debit in
                // department 1 and 500 in department 2.
                Assert.True(Within(() => FirebirdAccess.RunSQLScript(
                    "insert into neraca (acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + akun + "', 1, 1000, 0, " + tahun + ", " + bulan + ", " + lama + "); " +
                    "insert into neraca (acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + akun + "', 2, 500, 0, " + tahun + ", " + bulan + ", " + lama + ");")));
                // The TransactionTests watch is stopped while this test's own timer answers the
                // dialogs, and started again in finally.
                TransactionTests.watch.Stop();
                var yes = new System.Windows.Forms.Timer { Interval = 50 };
                yes.Tick += (s, e) =>
                {
                    // Every 50 ms, open forms whose type name contains MessageBox are answered:
                    // those titled Konfirmasi with Yes, any other closed.
                    foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        if (f.Text == "Konfirmasi") f.DialogResult = System.Windows.Forms.DialogResult.Yes;
                        else f.Close();
                };
                yes.Start();
                try { Accounting.TutupBukuTahun(); }
                finally
                {
                    yes.Dispose(); TransactionTests.watch.Start();
                    // The year-end close moved the period, so the company and varAcc are put back
                    // to the month read at the start.
                    Within(() => FirebirdAccess.RunSQLScript("update company set periodmonth = " + bulan + ", periodyear = " + tahun + ";"));
                    varAcc.PeriodeBulanAcc = bulan; varAcc.PeriodeTahunAcc = tahun;
                }
                // Each department must get its own row in the new period: 1000 in department 1 and
                // 500 in department 2, not one row of 1500.
                Assert.Equal(1000, Saldo("acc_code = '" + akun + "' and deptid = 1", "debita", baru));
                Assert.Equal(500, Saldo("acc_code = '" + akun + "' and deptid = 2", "debita", baru));
            }
        }

        // Saldo Awal Akun writes the month before the first period with only DEBITA/KREDITA; the ledger's
        // opening balance of the first period (Buku Besar Akun) adds all four amounts of that month.
        [Fact]
        public void AnOpeningBalanceOfSaldoAwalAkunIsTheLedgerOpeningOfTheFirstPeriod()
        {
            LogIn();
            string akun = "T22-" + DateTime.Now.Ticks % 1000000;
            int bulan = varAcc.PeriodeBulanAcc, tahun = varAcc.PeriodeTahunAcc;
            // Period 1/2030 makes the balance written for 2029/12 the month before the first
            // period.
            varAcc.PeriodeBulanAcc = 1; varAcc.PeriodeTahunAcc = 2030;
            try
            {
                Within(() => { Accounting.PostingSaldoAwalNeraca(akun, 2500, 0, 2029, 12); return true; });
                // GetSaldoAwalAkun must return the 2500 written with only DEBITA/KREDITA.
                Assert.Equal(2500, Within(() => Accounting.GetSaldoAwalAkun(akun)));
            }
            finally { varAcc.PeriodeBulanAcc = bulan; varAcc.PeriodeTahunAcc = tahun; }
        }

        // A Personal customer saved with the code box left empty gets the next customer code and stays Personal.
        [Fact]
        public void ACustomerSavedWithoutACodeGetsOneAndStaysPersonal()
        {
            lock (Gate)
            {
                LogIn();
                // A fresh card key from the service; the card is then sent to datanama/insert with
                // an empty kode, type 0 and isindividual "T".
                string id = Within(() => FirebirdAccess.GetTableNoindex("CARDS"));
                JObject reply = JObject.Parse(Within(() => ServiceFunction.callServicePost(JsonConvert.SerializeObject(new
                {
                    cards = new { noindex = id, kode = "", nama = "Budi", tipe = 0, kurs = "1", golongan = "-1", deptid = 1, isaktif = 1, isindividual = "T" },
                    cards_location = new { alamat1 = "Jl. Uji" }
                }), "datanama/insert")));
                Assert.Equal(0, (int)reply["status"]);
                DataTable card = Within(() => FirebirdAccess.GetDataTable(sqlFrontData.qryDataNama(0, "CARDS.NOINDEX = '" + id + "'", "")));
                // The service must have given a code starting with PLG and kept isindividual at
                // "T".
                Assert.StartsWith("PLG", card.Rows[0]["KODE"].ToString());
                Assert.Equal("T", Within(() => FirebirdAccess.GetFieldResult("select isindividual from cards where noindex = '" + id + "'", "ISINDIVIDUAL")));
            }
        }

        // A company made by File > Buat Data Baru, saved as <code>.fdb beside the demo database, is opened by its code.
        [Fact]
        public void ACompanyMadeByBuatDataBaruIsOpenedByItsCode()
        {
            lock (Gate)
            {
                string testDb = Environment.GetEnvironmentVariable("BRAVIVIA_DB") ?? "127.0.0.1:/var/lib/firebird/3.0/data/bravivia_test_ci.fdb";
                // BRAVIVIA_DB is "server:path", split at its first colon. From
                // "host:/data/demo.fdb", server is "host", kode is "BARUDEMO" and the new database
                // is "/data/BARUDEMO.fdb" beside the demo one.
                string server = testDb.Substring(0, testDb.IndexOf(':')), kode = "BARU" + System.IO.Path.GetFileNameWithoutExtension(testDb).ToUpperInvariant();
                string path = System.IO.Path.GetDirectoryName(testDb.Substring(testDb.IndexOf(':') + 1)) + "/" + kode + ".fdb";
                string appPath = Variables.appPath;
                // The drop fails when there is no such database; that failure is ignored so the
                // creation below still runs.
                try
                {
                    // The company of an earlier run goes first (the service of that run has ended).
                    FirebirdSql.Data.FirebirdClient.FbConnection.DropDatabase(new FirebirdSql.Data.FirebirdClient.FbConnectionStringBuilder
                    {
                        DataSource = server, Database = path, UserID = MyDB.DBUSER, Password = MyDB.DBPASSWORD
                    }.ToString());
                }
                catch (Exception)
                {
                }
                try
                {
                    // appPath points at the test's base directory only while BuatDatabase runs,
                    // and is restored in finally.
                    Variables.appPath = AppDomain.CurrentDomain.BaseDirectory;
                    frmBuatDataBaru.BuatDatabase(server, path, "PT BARU", DateTime.Today);
                }
                finally
                {
                    Variables.appPath = appPath;
                }
                // Logging in with the new code as tenant must succeed, and with an unknown code
                // beside it must be refused.
                Assert.Equal(0, (int)Login("admin", "admin", kode)["status"]);
                Assert.Equal(1, (int)Login("admin", "admin", kode + "X")["status"]);
            }
        }

        // A sale of an item without an income account: the posting code's message is the reply's error, and the
        // sale is not kept.
        [Fact]
        public void ASaleThePostingCodeRefusesComesBackAsAnErrorAndIsNotKept()
        {
            lock (Gate)
            {
                LogIn();
                string id = "T-" + DateTime.Now.Ticks, barang = "B" + DateTime.Now.Ticks % 100000;
                // The item has stock and cost accounts but no akunpendapatan, which the sale's
                // posting needs.
                Assert.True(Within(() => FirebirdAccess.RunSQLScript("insert into inventory (noindex, kode, nama, satuan, gudang, isactive, ispersediaan, hargajual, akunpersediaan, akunhpp) " +
                    "values ('" + barang + "', '" + barang + "', 'Tanpa Akun', '1', '1', 1, 1, 5000, '101-0005-01', '501-0001-01');")));
                // Each table's fields are sent as name='value' pairs joined with "::", the way the
                // sale form sends them.
                JObject reply = JObject.Parse(Within(() => ServiceFunction.callServicePost(JsonConvert.SerializeObject(new
                {
                    genjurid = "noindex='" + id + "'::keltrans='2'::deptid='1'::tanggal='" + DateTime.Today.ToString("yyyy-MM-dd") + "'::noref='PJ-T'::isedited='F'::userinput='1'::isposted='1'::ispending='0'",
                    penjualanid = "noindex='" + id + "P'::nojurnal='" + id + "'::istunai='1'::total_penjualan='5000'::gudang='1'",
                    transaksidetailid = "noindex='" + id + "D'::indexpenjualan='" + id + "P'::kodebarang='" + barang + "'::gudang='1'::qty='1'::harga='5000'::jumlah='5000'"
                }), "postingtransaksi/simpanpenjualan")));
                Assert.Equal(1, (int)reply["status"]);
                Assert.Contains("Akun Pendapatan", (string)reply["message"]);
                // A refused sale must leave no journal header and no stock movement behind.
                Assert.Equal("0", Within(() => FirebirdAccess.GetFieldResult("select count(*) as jumlah from genjur where noindex = '" + id + "'", "JUMLAH")));
                Assert.Equal("0", Within(() => FirebirdAccess.GetFieldResult("select count(*) as jumlah from mutasipersediaan where nojurnal = '" + id + "'", "JUMLAH")));
            }
        }

        // A return loads the invoice's lines with their keys; the invoice keeps its lines and the return gets its own,
        // stock and payable follow both.
        [Fact]
        public void APurchaseReturnGetsLinesOfItsOwnAndTheInvoiceKeepsItsLines()
        {
            lock (Gate)
            {
                LogIn();
                string barang = Barang(""), faktur = "T-" + DateTime.Now.Ticks, retur = faktur + "R", baris = faktur + "D";
                // The purchase (3) of 5 and the return (31) of 2 share the line key baris; the
                // return names the invoice through nomorpo.
                Assert.Equal(0, (int)Beli(faktur, 3, barang, new { NOINDEX = baris, QTY = 5 })["status"]);
                Assert.Equal(0, (int)Beli(retur, 31, barang, new { NOINDEX = baris, QTY = 2 }, faktur)["status"]);
                Assert.Equal("5", Within(() => FirebirdAccess.GetFieldResult("select sum(d.qty) as qty from pembelian_detail d join pembelian p on d.indexpembelian = p.noindex where p.nojurnal = '" + faktur + "'", "QTY")));
                Assert.Equal("2", Within(() => FirebirdAccess.GetFieldResult("select sum(d.qty) as qty from pembelian_detail d join pembelian p on d.indexpembelian = p.noindex where p.nojurnal = '" + retur + "'", "QTY")));
                // Stock is 5 bought minus 2 returned = 3, and the open payable is 5000 on the
                // invoice less 2000 on the return = 3000.
                Assert.Equal("3", Within(() => FirebirdAccess.GetFieldResult("select sum(stock) as stok from stockpergudang where kodebarang = '" + barang + "'", "STOK")));
                Assert.Equal("3000", Within(() => FirebirdAccess.GetFieldResult("select sum(sisa) as sisa from hutangpiutang where masterjurnal in ('" + faktur + "', '" + retur + "')", "SISA")));
            }
        }

        // A recount of the account balances on the client (per department) and a later journal through the service
        // leave Kas with one NERACA row for the month, holding the journals' sum.
        [Fact]
        public void KasKeepsOneBalanceRowAfterARecountAndALaterJournal()
        {
            lock (Gate)
            {
                LogIn();
                // The config tables are loaded on the client before the client-side recount.
                Within(() => MyFunction.BukaTabelConfig());
                int tahunbulan = DateTime.Today.Year * 100 + DateTime.Today.Month;
                BiayaUmum(DateTime.Today);
                // A recount on the client between two journals sent through the service.
                Within(() => { Accounting.HitungUlangSaldoAkun(DateTime.Today.Year, DateTime.Today.Month); return true; });
                BiayaUmum(DateTime.Today);
                // Kas must keep a single NERACA row for the month.
                Assert.Equal("1", Within(() => FirebirdAccess.GetFieldResult("select count(*) as jumlah from neraca where acc_code = '101-0001-01' and tahunbulan = " + tahunbulan, "JUMLAH")));
                // Since the other accounts' NERACA sum appears on both sides, this holds only when
                // Kas's NERACA balance equals its JURNAL2 sum for the month; Double turns an empty
                // sum into 0.
                Assert.Equal(Saldo("1 = 1", "debit - kredit", tahunbulan), Double(Within(() => FirebirdAccess.GetFieldResult(
                    "select sum(debit - kredit) as saldo from jurnal2 where acc_code = '101-0001-01' and tahunbulan = " + tahunbulan, "SALDO"))) + Saldo("acc_code <> '101-0001-01'", "debit - kredit", tahunbulan), 2);
            }
        }

        // A general journal deleted takes its expense back out of Laba Rugi Tahun Berjalan.
        [Fact]
        public void ADeletedJournalMovesTheCurrentYearEarningsBack()
        {
            lock (Gate)
            {
                LogIn();
                int tahunbulan = DateTime.Today.Year * 100 + DateTime.Today.Month;
                // A first journal makes sure the month has a balance row before lr is read.
                BiayaUmum(DateTime.Today);
                double lr = Saldo("acc_code = '301-0003-01'", "debit - kredit", tahunbulan);
                string id = BiayaUmum(DateTime.Today);
                // Each BiayaUmum adds 1000 of expense to 301-0003-01; deleting that journal must
                // take it back to lr.
                Assert.Equal(lr + 1000, Saldo("acc_code = '301-0003-01'", "debit - kredit", tahunbulan), 2);
                Within(() => ServiceFunction.callServicePost(JsonConvert.SerializeObject(new { noindex = id }), "jurnalumum/delete"));
                Assert.Equal(lr, Saldo("acc_code = '301-0003-01'", "debit - kredit", tahunbulan), 2);
            }
        }

        // Two batches bought in; a sale of 6 taken FIFO out of them (4 + 2) for its one line, which Update ED dan Batch
        // Penjualan splits into a line per batch; deleting the sale gives the batches their quantity back.
        [Fact]
        public void ASaleOfAnExpiryTrackedItemTakesItsBatchesOutForUpdateEdDanBatch()
        {
            lock (Gate)
            {
                LogIn();
                string barang = Barang("E"), faktur = "T-" + DateTime.Now.Ticks, jual = faktur + "J";
                // Two purchases of 4, batch B1 expiring before B2.
                Assert.Equal(0, (int)Beli(faktur, 3, barang, new { NOINDEX = faktur + "D", QTY = 4, ISEXDATE = 1, EXDATE = "2027-06-30", BATCHNO = "B1" })["status"]);
                Assert.Equal(0, (int)Beli(faktur + "2", 3, barang, new { NOINDEX = faktur + "D2", QTY = 4, ISEXDATE = 1, EXDATE = "2027-12-31", BATCHNO = "B2" })["status"]);
                // FIFO by expiry is switched on only for the sale, and off again in finally.
                Within(() => FirebirdAccess.RunSQLScript("update or insert into setupprogram (keterangan, boolvalue) values ('Persediaan_EdMenggunakanFIFO', 1) matching (keterangan);"));
                try
                {
                    // Each list entry is "table|fields", a row's fields ending in "--"; the sale's
                    // one line of 6 names batch B1, and serial_keluar is left empty.
                    Assert.True(Within(() => MyFunction.PostingTransaksi("simpanpenjualan", new System.Collections.Generic.List<string>
                    {
                        "genjur|noindex='" + jual + "'::keltrans='2'::deptid='1'::tanggal='" + DateTime.Today.ToString("yyyy-MM-dd") + "'::noref=''::isedited='F'::userinput='1'::isposted='1'::ispending='0'",
                        "penjualan|noindex='" + jual + "P'::nojurnal='" + jual + "'::istunai='1'::total_penjualan='120000'::gudang='1'",
                        "penjualan_detail|noindex='" + jual + "D'::indexpenjualan='" + jual + "P'::kodebarang='" + barang + "'::gudang='1'::qty='6'::harga1='20000'::batchno='B1'::exdate='2027-06-30'--",
                        "serial_keluar|"
                    }, 0)));
                }
                finally { Within(() => FirebirdAccess.RunSQLScript("update setupprogram set boolvalue = 0 where keterangan = 'Persediaan_EdMenggunakanFIFO';")); }
                // UpdateExDatePenjualan must split the line into a line per batch: FIFO takes all
                // 4 of B1 first, then the remaining 2 from B2, joined here as "B1:4 B2:2".
                Assert.True(Within(() => MyFunction.UpdateExDatePenjualan(jual)));
                const string Baris = "select d.batchno, d.qty from penjualan_detail d join expiredate e on e.indexdetail = d.noindex and e.nojurnal = '{0}' where d.indexpenjualan = '{0}P' order by d.batchno";
                DataTable rows = Within(() => FirebirdAccess.GetDataTable(string.Format(Baris, jual)));
                Assert.Equal("B1:4 B2:2", string.Join(" ", rows.Rows.Cast<DataRow>().Select(r => r["BATCHNO"] + ":" + Convert.ToDouble(r["QTY"]))));
                // Deleting the sale must bring every batch's sold quantity (terjual) back to 0.
                Within(() => MyFunction.PostingTransaksi("deletepenjualan", jual, 0));
                Assert.Equal("0", Within(() => FirebirdAccess.GetFieldResult("select sum(terjual) as t from expiredate where kodebarang = '" + barang + "'", "T")));
            }
        }

        // Two serials taken in by a Penyesuaian; one sold is in Garansi's list for that sale, the other stays in stock.
        [Fact]
        public void AdjustmentSerialsAreWrittenWhereGaransiAndTheSerialListsReadThem()
        {
            lock (Gate)
            {
                LogIn();
                string barang = Barang("S"), masuk = "T-" + DateTime.Now.Ticks, jual = masuk + "J";
                // An inventory adjustment (kelompokPersediaan 5) taking in two units, with serials
                // SN1 and SN2.
                Assert.Equal(0, (int)JObject.Parse(Within(() => ServiceFunction.callServicePost(JsonConvert.SerializeObject(new
                {
                    d = new { jurId = masuk, kelompokPersediaan = 5, idDept = 1, noRef = "", ket = "tes", userInput = "1", appUserId = "1", tanggal = DateTime.Today.ToString("yyyy-M-d") },
                    data = new[] { new { IDBARANG = barang, JUMLAH = 2, IDSATUAN = "1", HARGA = 1000, AKUN = "501-0001-01", IDGUDANG = "1", QTYSATUANPENGALI = 1, ISSERIAL = 1 } },
                    serial = new[] { new { IDBARANG = barang, SERIAL = "SN1" }, new { IDBARANG = barang, SERIAL = "SN2" } }
                }), "penyesuaian_persediaan/insert")))["status"]);
                // A sale of one unit that names SN2 in its serial_keluar entry.
                Assert.True(Within(() => MyFunction.PostingTransaksi("simpanpenjualan", new System.Collections.Generic.List<string>
                {
                    "genjur|noindex='" + jual + "'::keltrans='2'::deptid='1'::tanggal='" + DateTime.Today.ToString("yyyy-MM-dd") + "'::noref=''::isedited='F'::userinput='1'::isposted='1'::ispending='0'",
                    "penjualan|noindex='" + jual + "P'::nojurnal='" + jual + "'::istunai='1'::total_penjualan='20000'::gudang='1'",
                    "penjualan_detail|noindex='" + jual + "D'::indexpenjualan='" + jual + "P'::kodebarang='" + barang + "'::gudang='1'::qty='1'::harga='20000'::jumlah='20000'",
                    "serial_keluar|kodebarang='" + barang + "'::serial='SN2'--"
                }, 0)));
                Assert.Equal("SN2", Within(() => FirebirdAccess.GetFieldResult(sqlDataPopUp.qryDaftarSerialKeluarPerTransaksi(jual, barang), "SERIAL")));
                // The row still marked nojurnalout '-1' must be SN1, the unit not sold.
                Assert.Equal("SN1", Within(() => FirebirdAccess.GetFieldResult("select serial from history_serial where nojurnalout = '-1' and kodebarang = '" + barang + "'", "SERIAL")));
            }
        }

        // A dated price (Setting Hari Diskon) comes with its quantity range under the names the sale forms read.
        [Fact]
        public void ADatedPriceComesWithItsQuantityRange()
        {
            lock (Gate)
            {
                LogIn();
                string barang = Barang("H");
                // A price of 18000 valid today for quantities 1 to 10.
                Within(() => FirebirdAccess.RunSQLScript("insert into hargajualbytanggal (noindex, kodebarang, golongan, satuan, qtydari, qtyhingga, tgldari, tglhingga, hargajual) values ('" +
                    barang + "', '" + barang + "', '1', '1', 1, 10, current_date, current_date, 18000);"));
                JObject reply = JObject.Parse(Within(() => Persediaan.CariPersediaan("1", barang)));
                // The range must come back as DARI 1 and HINGGA 10 on the first dated price of the
                // item.
                JToken harga = reply["data"]["item"]["harga_tanggal"][0];
                Assert.Equal(1, MyConvert.ToDouble(harga["DARI"]));
                Assert.Equal(10, MyConvert.ToDouble(harga["HINGGA"]));
            }
        }

        // An item with its accounts (supplier 'S' + code is made with it).
        static string Barang(string jenis)
        {
            // Code is "B", the jenis letter, then up to seven digits of the ticks; the supplier
            // card gets "S" in front of it, which Beli uses as IDSUPPLIER.
            string kode = "B" + jenis + DateTime.Now.Ticks % 10000000;
            // Flagged both serial and expiry tracked, selling at 20000 and buying at 1000, with
            // stock, cost, purchase-return and income accounts.
            Assert.True(Within(() => FirebirdAccess.RunSQLScript("insert into cards (noindex, kode, nama, tipe, isaktif) values ('S" + kode + "', 'S" + kode + "', 'Pemasok', 1, 1); " +
                "insert into inventory (noindex, kode, nama, satuan, gudang, deptid, isactive, ispersediaan, isserial, isexdate, hargajual, hargabeli, akunpersediaan, akunhpp, akunreturpembelian, akunpendapatan) " +
                "values ('" + kode + "', '" + kode + "', 'Barang', '1', '1', 1, 1, 1, 1, 1, 20000, 1000, '101-0005-01', '501-0001-01', '101-0005-01', '401-0001-01');")));
            return kode;
        }

        // A credit purchase (3) or return (31) of one line at 1000, as frmPembelian sends it.
        static JObject Beli(string id, int kelompok, string barang, object baris, string nomorpo = null)
        {
            // The caller's fields (NOINDEX, QTY, and the batch fields where given) are merged with
            // the fixed ones for unit, warehouse, price and multiplier.
            var detail = JObject.FromObject(baris);
            detail.Merge(JObject.FromObject(new { IDBARANG = barang, IDSATUAN = "1", IDGUDANG = "1", HARGA = 1000, QTYSATUANPENGALI = 1, IDSATUANPENGALI = "1" }));
            // TOTAL is 1000 times the line's QTY, so a line of 5 gives 5000; POSTING 1 asks the
            // service to post it as well.
            return JObject.Parse(Within(() => ServiceFunction.callServicePost(JsonConvert.SerializeObject(new
            {
                header = new { NOINDEX = id, KELOMPOKTRANS = kelompok, IDDEPT = 1, NOREF = "", KETERANGAN = "tes", USERINPUT = "1", USERID = "1", TANGGAL = DateTime.Today.ToString("yyyy-M-d"), POSTING = 1 },
                pembelian = new { IDSUPPLIER = "S" + barang, TUNAI = 0, GUDANG = "1", KELOMPOKTRANS = kelompok, TOTAL = 1000 * (double)detail["QTY"], NOMORPO = nomorpo },
                detail = new[] { detail }
            }), "pembelian/insertfull")));
        }

        static double Double(string s) => s == "" ? 0 : double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);

        // A general journal of 1000 from Kas to Biaya Umum, sent as frmGeneralLedger sends it (no number).
        static string BiayaUmum(DateTime tanggal)
        {
            // The journal key comes from the clock ticks, and NOREF is left empty so the service
            // gives the number.
            string id = "T-" + DateTime.Now.Ticks;
            Within(() => ServiceFunction.callServicePost(JsonConvert.SerializeObject(new
            {
                jurnalheader = new { NO_GENJURID = id, KELTRANS = 1, DEPTID = 1, TANGGAL = tanggal.ToString("yyyy-MM-dd"), NOREF = "", KETERANGAN = "tes", USERINPUT = "1" },
                jurnaldetail = new[] { new { ACC_CODE = "601-0002-01", DEBIT = 1000, KREDIT = 0 }, new { ACC_CODE = "101-0001-01", DEBIT = 0, KREDIT = 1000 } }
            }), "jurnalumum/insertfull"));
            return id;
        }

        /// <summary>
        /// Sums the rumus expression over NERACA rows matching the akun condition in that month; a
        /// sum over no rows reads as empty and gives 0, e.g. Saldo("acc_code = '301-0003-01'",
        /// "debit - kredit", lama).
        /// </summary>
        static double Saldo(string akun, string rumus, int tahunbulan)
        {
            string saldo = Within(() => FirebirdAccess.GetFieldResult(
                "select sum(" + rumus + ") as saldo from neraca where " + akun + " and tahunbulan = " + tahunbulan, "SALDO"));
            return saldo == "" ? 0 : double.Parse(saldo, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Kas's debit minus credit for the month.
        /// </summary>
        static double Kas(int tahunbulan) => Saldo("acc_code = '101-0001-01'", "debit - kredit", tahunbulan);
    }
}
