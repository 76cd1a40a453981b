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
    // 001 reaches its data only through the service (MyDB.ServiceUrl + "/api/..."), here the stand-in that
    // scripts/test starts on the fresh test database (seeded user admin / admin, tenant DEMO).
    public class DataServiceTests
    {
        static readonly object Gate = new object();

        static string Url => Environment.GetEnvironmentVariable("BRAVIVIA_SERVICEURL") ?? "http://127.0.0.1:5080";

        // The program's calls show a message box on failure; a wait that long means one is open.
        static T Within<T>(Func<T> call)
        {
            var task = Task.Run(call);
            Assert.True(task.Wait(TimeSpan.FromSeconds(60)), "no answer (a message box is open?)");
            return task.Result;
        }

        static JObject Login(string user, string password, string tenant = null)
        {
            MyDB.tenant = tenant ?? Environment.GetEnvironmentVariable("BRAVIVIA_TENANT") ?? "DEMO";
            MyDB.ServiceUrl = Url;
            MyDB.UrlLogin = Url + "/api/login";
            return JObject.Parse(Within(() => ServiceFunction.login(user, password)));
        }

        static void LogIn()
        {
            var reply = Login("admin", "admin");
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
                Assert.Null(wrong["data"]?.Type == JTokenType.Object ? wrong["data"]["token"] : null);
            }
        }

        [Fact]
        public void ScriptWrittenThroughExecIsReadBackThroughGetData()
        {
            lock (Gate)
            {
                LogIn();
                string kode = "T" + DateTime.Now.Ticks % 100000;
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
                int tahunbulan = now.Year * 100 + now.Month;
                Assert.True(Within(() => FirebirdAccess.RunSQLScript(
                    "insert into genjur (noindex, keltrans, deptid, tanggal, noref, keterangan, isposted, ispending) values ('" + id + "', 1, 1, current_date, 'JU-TES', 'tes', 0, 0); " +
                    Accounting.sqlJurnal(id, "101-0001-01", 1, 150000, 0, now.Year, now.Month) +
                    Accounting.sqlJurnal(id, "301-0001-01", 1, 0, 150000, now.Year, now.Month))));
                double kasSebelum = Kas(tahunbulan);

                Assert.True(Within(() => MyFunction.PostingTransaksi("postingjurnal2", id, 0)));

                DataTable jurnal2 = Within(() => FirebirdAccess.GetDataTable("select acc_code, debit, kredit from jurnal2 where genjurid = '" + id + "' order by acc_code"));
                Assert.Equal(2, jurnal2.Rows.Count);
                Assert.Equal(150000, Convert.ToDouble(jurnal2.Rows[0]["DEBIT"]));
                Assert.Equal(150000, Convert.ToDouble(jurnal2.Rows[1]["KREDIT"]));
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
                Assert.True(Within(() => FirebirdAccess.RunSQLScript("update or insert into users (noindex, nama, username, userpwd, jabatan, apipwd) values ('" + user + "', 'Uji', '" + user +
                    "', '" + Crypto.EncryptString("rahasia") + "', '1', 'rahasia') matching (username);")));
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
                    string id = BiayaUmum(DateTime.Today);
                    noref[i] = Within(() => FirebirdAccess.GetFieldResult("select noref from genjur where noindex = '" + id + "'", "NOREF"));
                }
                Assert.StartsWith("JU01-" + DateTime.Today.ToString("yyMM") + "-", noref[0]);
                Assert.Equal(int.Parse(noref[0].Substring(10)) + 1, int.Parse(noref[1].Substring(10)));
            }
        }

        // Month-end close leaves the month's result on Laba Rugi Tahun Berjalan and carries it forward.
        [Fact]
        public void MonthEndCloseMovesProfitAndLossToTheCurrentYearEarnings()
        {
            lock (Gate)
            {
                LogIn();
                var c = Within(() => FirebirdAccess.GetDataTable("select periodmonth, periodyear from company")).Rows[0];
                int bulan = Convert.ToInt32(c["PERIODMONTH"]), tahun = Convert.ToInt32(c["PERIODYEAR"]);
                int lama = tahun * 100 + bulan, baru = bulan == 12 ? (tahun + 1) * 100 + 1 : lama + 1;
                BiayaUmum(new DateTime(tahun, bulan, 1));
                // Only the rows this close writes are counted: other jobs recount this account on the client (HitungUlangSaldoAkun).
                Within(() => FirebirdAccess.RunSQLScript("delete from neraca where acc_code = '301-0003-01' and tahunbulan in (" + lama + ", " + baru + ");"));
                try
                {
                    Assert.True(Within(() => ServiceFunction.TutupBukuBulanan()));
                    double lr = Saldo("acc_code = '301-0003-01'", "debit - kredit", lama);
                    double biaya = Saldo("acc_code in (select acc_code from acc where acc_class in (5, 6, 7))", "debit - kredit", lama), pendapatan = Saldo("acc_code in (select acc_code from acc where acc_class in (4, 8))", "debit - kredit", lama);
                    Assert.NotEqual(0, biaya);
                    Assert.Equal(Math.Abs(biaya) - Math.Abs(pendapatan), lr, 2);
                    Assert.Equal(lr, Saldo("acc_code = '301-0003-01'", "debita - kredita", baru), 2);
                }
                finally
                {
                    Within(() => FirebirdAccess.RunSQLScript("update company set periodmonth = " + bulan + ", periodyear = " + tahun + ";"));
                }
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
            varAcc.PeriodeBulanAcc = 1; varAcc.PeriodeTahunAcc = 2030;
            try
            {
                Within(() => { Accounting.PostingSaldoAwalNeraca(akun, 2500, 0, 2029, 12); return true; });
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
                string id = Within(() => FirebirdAccess.GetTableNoindex("CARDS"));
                JObject reply = JObject.Parse(Within(() => ServiceFunction.callServicePost(JsonConvert.SerializeObject(new
                {
                    cards = new { noindex = id, kode = "", nama = "Budi", tipe = 0, kurs = "1", golongan = "-1", deptid = 1, isaktif = 1, isindividual = "T" },
                    cards_location = new { alamat1 = "Jl. Uji" }
                }), "datanama/insert")));
                Assert.Equal(0, (int)reply["status"]);
                DataTable card = Within(() => FirebirdAccess.GetDataTable(sqlFrontData.qryDataNama(0, "CARDS.NOINDEX = '" + id + "'", "")));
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
                string server = testDb.Substring(0, testDb.IndexOf(':')), kode = "BARU" + System.IO.Path.GetFileNameWithoutExtension(testDb).ToUpperInvariant();
                string path = System.IO.Path.GetDirectoryName(testDb.Substring(testDb.IndexOf(':') + 1)) + "/" + kode + ".fdb";
                string appPath = Variables.appPath;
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
                    Variables.appPath = AppDomain.CurrentDomain.BaseDirectory;
                    frmBuatDataBaru.BuatDatabase(server, path, "PT BARU", DateTime.Today);
                }
                finally
                {
                    Variables.appPath = appPath;
                }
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
                Assert.True(Within(() => FirebirdAccess.RunSQLScript("insert into inventory (noindex, kode, nama, satuan, gudang, isactive, ispersediaan, hargajual, akunpersediaan, akunhpp) " +
                    "values ('" + barang + "', '" + barang + "', 'Tanpa Akun', '1', '1', 1, 1, 5000, '101-0005-01', '501-0001-01');")));
                JObject reply = JObject.Parse(Within(() => ServiceFunction.callServicePost(JsonConvert.SerializeObject(new
                {
                    genjurid = "noindex='" + id + "'::keltrans='2'::deptid='1'::tanggal='" + DateTime.Today.ToString("yyyy-MM-dd") + "'::noref='PJ-T'::isedited='F'::userinput='1'::isposted='1'::ispending='0'",
                    penjualanid = "noindex='" + id + "P'::nojurnal='" + id + "'::istunai='1'::total_penjualan='5000'::gudang='1'",
                    transaksidetailid = "noindex='" + id + "D'::indexpenjualan='" + id + "P'::kodebarang='" + barang + "'::gudang='1'::qty='1'::harga='5000'::jumlah='5000'"
                }), "postingtransaksi/simpanpenjualan")));
                Assert.Equal(1, (int)reply["status"]);
                Assert.Contains("Akun Pendapatan", (string)reply["message"]);
                Assert.Equal("0", Within(() => FirebirdAccess.GetFieldResult("select count(*) as jumlah from genjur where noindex = '" + id + "'", "JUMLAH")));
                Assert.Equal("0", Within(() => FirebirdAccess.GetFieldResult("select count(*) as jumlah from mutasipersediaan where nojurnal = '" + id + "'", "JUMLAH")));
            }
        }

        // A general journal of 1000 from Kas to Biaya Umum, sent as frmGeneralLedger sends it (no number).
        static string BiayaUmum(DateTime tanggal)
        {
            string id = "T-" + DateTime.Now.Ticks;
            Within(() => ServiceFunction.callServicePost(JsonConvert.SerializeObject(new
            {
                jurnalheader = new { NO_GENJURID = id, KELTRANS = 1, DEPTID = 1, TANGGAL = tanggal.ToString("yyyy-MM-dd"), NOREF = "", KETERANGAN = "tes", USERINPUT = "1" },
                jurnaldetail = new[] { new { ACC_CODE = "601-0002-01", DEBIT = 1000, KREDIT = 0 }, new { ACC_CODE = "101-0001-01", DEBIT = 0, KREDIT = 1000 } }
            }), "jurnalumum/insertfull"));
            return id;
        }

        static double Saldo(string akun, string rumus, int tahunbulan)
        {
            string saldo = Within(() => FirebirdAccess.GetFieldResult(
                "select sum(" + rumus + ") as saldo from neraca where " + akun + " and tahunbulan = " + tahunbulan, "SALDO"));
            return saldo == "" ? 0 : double.Parse(saldo, System.Globalization.CultureInfo.InvariantCulture);
        }

        static double Kas(int tahunbulan)
        {
            string saldo = Within(() => FirebirdAccess.GetFieldResult(
                "select sum(debit - kredit) as saldo from neraca where acc_code = '101-0001-01' and tahunbulan = " + tahunbulan, "SALDO"));
            return saldo == "" ? 0 : double.Parse(saldo, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
