/*
 * Tests the posting server's window, frmHome, against a company database that CompanyDb builds
 * once for the class and that Connect opens before each test. Each test seeds transactions with
 * SQL and runs the sweep, either by sending a message to port 4051 or by calling the private
 * PostingTransaksi through reflection. It then reads the journal, ledger, stock and receivable
 * tables back to check the amounts. Several things are shared across the run and are put back when
 * they change: ObsaRix.MyDB.ConStr, Bravivia.frm.Home, Config.ini and the thread culture.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Bravivia;
using FirebirdSql.Data.FirebirdClient;
using RalbeLix;
using Xunit;

namespace Program.Tests
{
    // RalbeLix, the posting server: Connect opens the database named by MyDB.ConStr and listens
    // on IPSMARTPOSTING:4051; every message there runs PostingTransaksi, which posts the unposted
    // transactions of the accounting month (journal, ledger, stock, receivables).
    // Bravivia reads ObsaRix.MyDB, as the hotel tests do: one collection keeps them apart. The sweep posts
    // everything pending, so it runs on a company database of its own, made by frmBuatDataBaru.
    [Collection("ObsaRix.MyDB")]
    public class PostingServerTests : IClassFixture<PostingServerTests.CompanyDb>
    {
        /// <summary>
        /// Set by the socket test. Being static, it outlives that test's window and test-class
        /// instance.
        /// </summary>
        static Socket Listener;

        /// <summary>
        /// An xUnit class fixture: it is built before the first test of the class and disposed
        /// after the last. It creates a fresh company database next to the shared test database.
        /// </summary>
        public class CompanyDb : IDisposable
        {
            /// <summary>
            /// The connection string of the class's own database. Connect copies it into
            /// ObsaRix.MyDB.ConStr.
            /// </summary>
            public readonly string ConStr;
            /// <summary>
            /// The connection string of the shared test database. Dispose puts it back so later
            /// classes in the collection read that database again.
            /// </summary>
            readonly string shared;

            public CompanyDb()
            {
                // BRAVIVIA_DB is "server:path" of the test database that scripts/test creates.
                string testDb = Environment.GetEnvironmentVariable("BRAVIVIA_DB");
                // The string is split at the first colon, so "localhost:C:\db\test.fdb" gives
                // server "localhost" and path "C:\db\test.fdb". If BRAVIVIA_DB is unset, testDb is
                // null and the fixture fails here with a NullReferenceException.
                string server = testDb.Substring(0, testDb.IndexOf(':')), path = testDb.Substring(testDb.IndexOf(':') + 1);
                // For example, "C:\db\test.fdb" becomes "C:\db\test_posting.fdb". Replace changes
                // every ".fdb" in the path, not only the last one.
                string own = path.Replace(".fdb", "_posting.fdb");
                // The string frmHome.button1_Click builds from Config.ini [DATABASE] SERVER/PATH.
                string cs = "provider=FirebirdClient;Database={0};Data Source={1};User ID=" + ObsaRix.MyDB.DBUSER + ";Password=" + ObsaRix.MyDB.DBPASSWORD + ";Persist Security Info=True;Port=3050;";
                // {0} takes the database path and {1} the server.
                ConStr = string.Format(cs, own, server);
                shared = string.Format(cs, path, server);
                // Left by the last run (BukaData keeps its connection open, so it can't be dropped at the end).
                if (File.Exists(own)) FbConnection.DropDatabase(ConStr.Replace("provider=FirebirdClient;", ""));
                // The options test later builds its Config.ini path from this value.
                BriviVan.Variables.appPath = AppDomain.CurrentDomain.BaseDirectory;
                // The company gets today's date. Every seeded row uses current_date, and the
                // ledger checks use today's year and month.
                BriviVan.frmBuatDataBaru.BuatDatabase(server, own, "PT Posting", DateTime.Today);
            }

            /// <summary>
            /// Only the connection string is restored. The company database stays in place until
            /// the next run drops it.
            /// </summary>
            public void Dispose() { ObsaRix.MyDB.ConStr = shared; }
        }

        readonly CompanyDb db;
        public PostingServerTests(CompanyDb db) { this.db = db; }

        /// <summary>
        /// Invokes a non-public instance method of frmHome by name. A wrong name makes GetMethod
        /// return null, which fails with a NullReferenceException. An exception thrown inside the
        /// method arrives wrapped in a TargetInvocationException.
        /// </summary>
        static object Call(frmHome home, string method, params object[] args)
        {
            return typeof(frmHome).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(home, args);
        }

        /// <summary>
        /// Reads a private instance field. If the field's type doesn't match T, the cast throws
        /// InvalidCastException.
        /// </summary>
        static T Field<T>(frmHome home, string name)
        {
            return (T)typeof(frmHome).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(home);
        }

        // Connect's own steps (open the data, read the company's period), with the window handed over.
        frmHome Connect()
        {
            // This must be set before BukaData, which opens the database named by ConStr.
            // Otherwise the test would work on the shared database.
            ObsaRix.MyDB.ConStr = db.ConStr;
            frmHome home = new frmHome();
            Bravivia.frm.Home = home;
            // If the database or its config table fails to open, the test stops here, before any
            // rows are seeded.
            Assert.True(MyFunction.BukaData());
            Assert.True(MyFunction.BukaTabelConfig());
            return home;
        }

        static string Value(string sql, string field) { return FirebirdAccess.GetFieldResult(sql, field); }

        /// <summary>
        /// Seeds one sale of 3 × INV1 at 5000, which is 15000, for an item bought at 3000, all
        /// under journal type 2. The id serves as the journal, sale and detail key. With pos true
        /// the sale is on credit to 101-0003-01 and is listed in temp_postinglist with isposting 0.
        /// With pos false it is cash to 101-0001-01 and has no list row. The inventory upsert
        /// matches on noindex, so repeated calls keep a single INV1, and its result isn't asserted.
        /// </summary>
        static void Sale(string id, bool pos)
        {
            FirebirdAccess.RunQuery("update or insert into inventory (noindex, kode, nama, akunpendapatan, akunpersediaan, akunhpp, isactive, isjasa, hargabeli, hargajual) " +
                "values ('INV1', 'BRG1', 'Barang Satu', '401-0001-01', '101-0005-01', '501-0001-01', 1, 0, 3000, 5000) matching (noindex)");
            Assert.True(FirebirdAccess.RunQuery("insert into genjur (noindex, deptid, ispending, isposted, keltrans, noref, tanggal) values ('" + id + "', 1, 0, 0, 2, '" + id + "', current_date)"));
            Assert.True(FirebirdAccess.RunQuery("insert into penjualan (noindex, nojurnal, akunpenjualan, total_penjualan, istunai, gudang, diskon_nominal, total_biaya, idcustomer) " +
                "values ('" + id + "', '" + id + "', '" + (pos ? "101-0003-01" : "101-0001-01") + "', 15000, " + (pos ? 0 : 1) + ", '1', 0, 0, 'C1')"));
            Assert.True(FirebirdAccess.RunQuery("insert into penjualan_detail (noindex, indexpenjualan, kodebarang, qty, harga1, qtysatuanpengali, gudang, diskon, diskon_currency, apotek_isracik) " +
                "values ('" + id + "', '" + id + "', 'INV1', 3, 5000, 1, '1', 0, 0, '0')"));
            if (pos) Assert.True(FirebirdAccess.RunQuery("insert into temp_postinglist (nojurnal, keltrans, isposting) values ('" + id + "', 2, 0)"));
        }

        /// <summary>
        /// Checks debit and credit sums separately, so the journal must both balance and equal the
        /// expected total.
        /// </summary>
        static void AssertBalanced(string id, double total)
        {
            Assert.Equal(total, MyConvert.ToDouble(Value("select sum(debit) as d from jurnal where genjurid = '" + id + "'", "d")));
            Assert.Equal(total, MyConvert.ToDouble(Value("select sum(kredit) as k from jurnal where genjurid = '" + id + "'", "k")));
        }

        [Fact]
        public void AMessageOnPort4051PostsThePendingSaleIntoJournalAndLedger()
        {
            using (frmHome home = Connect())
            {
                // A per-test prefix plus 10 hex digits of a GUID keeps the rows of each test apart
                // in the one class database.
                string id = "T-" + Guid.NewGuid().ToString("N").Substring(0, 10);
                Sale(id, false);
                // Connect: the IP comes from the shipped Config.ini, then the listener starts.
                Call(home, "LoadConfig");
                Assert.Equal("127.0.0.1", home.Controls.Find("txtIPSmartPosting", true)[0].Text);
                // The private isConnect flag is set by reflection rather than through Connect's
                // button.
                typeof(frmHome).GetField("isConnect", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(home, true);
                // Reading Handle creates the window handle. Marshalling work onto the window's
                // thread needs one.
                IntPtr handle = home.Handle;
                Call(home, "socketconnect");
                // The listener stays open to the end of the run: closing it ends its pending accept with an
                // error that the window reports in a message box.
                Listener = Field<Socket>(home, "sListener");
                // "<Client Quit>" ends the window's receive loop, so no callback is left behind.
                byte[] message = Encoding.Unicode.GetBytes("Posting<Client Quit>");
                // Encoding.Unicode is UTF-16 little-endian. The client is disposed as soon as the
                // bytes are written.
                using (TcpClient client = new TcpClient("127.0.0.1", 4051))
                    client.GetStream().Write(message, 0, message.Length);
                // ReceiveCallback hands the sweep to the window's thread.
                DateTime until = DateTime.Now.AddSeconds(60);
                // Polls for up to 60 seconds. The test thread created the form, so DoEvents lets
                // the sweep handed to the window's thread run on this thread between checks.
                while (Value("select isposted from genjur where noindex = '" + id + "'", "isposted") != "1" && DateTime.Now < until)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }

                // If the loop timed out, this is where the test fails.
                Assert.Equal("1", Value("select isposted from genjur where noindex = '" + id + "'", "isposted"));
                AssertBalanced(id, 15000);
                // The whole 15000 is credited to INV1's revenue account, akunpendapatan.
                Assert.Equal(15000d, MyConvert.ToDouble(Value("select kredit from jurnal where genjurid = '" + id + "' and acc_code = '401-0001-01'", "kredit")));
                // The ledger period key for today's month, which is the month the sale was dated
                // in.
                int tahunbulan = Accounting.GetTahunBulan(DateTime.Today.Year, DateTime.Today.Month);
                // The check uses >= because NERACA holds the account's total for the month, and
                // other tests in this class post sales to the same account.
                Assert.True(MyConvert.ToDouble(Value("select kredit from neraca where acc_code = '401-0001-01' and tahunbulan = " + tahunbulan, "kredit")) >= 15000);
                // The window's public failure flag must still be false after the sweep.
                Assert.False(home.isFail);
            }
        }

        [Fact]
        public void PosSaleMovesStockBooksCostAndReceivableAndUnpostingTakesItBack()
        {
            using (frmHome home = Connect())
            {
                string id = "P-" + Guid.NewGuid().ToString("N").Substring(0, 10);
                Sale(id, true);
                // Runs the sweep directly on the test thread, with no socket.
                Call(home, "PostingTransaksi", "Ready Posting");

                Assert.Equal("1", Value("select isposted from genjur where noindex = '" + id + "'", "isposted"));
                // The list row flips from 0 to 1 once the sale is posted.
                Assert.Equal("1", Value("select isposting from temp_postinglist where nojurnal = '" + id + "'", "isposting"));
                // All three units leave stock under the sale's journal.
                Assert.Equal(3d, MyConvert.ToDouble(Value("select keluar from mutasipersediaan where nojurnal = '" + id + "'", "keluar")));
                // The sale is on credit (istunai 0), so the full 15000 stays open as a receivable.
                Assert.Equal(15000d, MyConvert.ToDouble(Value("select sisa from hutangpiutang where indexjurnal = '" + id + "'", "sisa")));
                // Sale 15000 on the receivable, and its cost (3 x 3000) out of stock into HPP.
                AssertBalanced(id, 24000);
                // Cost of sales is 3 × 3000 hargabeli = 9000. Each side of the journal is 15000 +
                // 9000 = 24000.
                Assert.Equal(9000d, MyConvert.ToDouble(Value("select debit from jurnal where genjurid = '" + id + "' and acc_code = '501-0001-01'", "debit")));

                // Unposting Transaksi reverses each sale with JualBeli.UnpostingPembelian.
                JualBeli.UnpostingPembelian(id, false);
                // After unposting, the journal lines, stock movement and receivable of the sale
                // are all gone.
                Assert.Equal("0", Value("select count(*) as n from jurnal where genjurid = '" + id + "'", "n"));
                Assert.Equal("0", Value("select count(*) as n from mutasipersediaan where nojurnal = '" + id + "'", "n"));
                Assert.Equal("0", Value("select count(*) as n from hutangpiutang where indexjurnal = '" + id + "'", "n"));
            }
        }

        // A purchase of 1.5 at 1000.5 posted where the number setting writes a comma for decimals: the sweep journals its
        // 1500.75 on both sides and the ledger takes it.
        [Fact]
        public void APurchaseWithDecimalsIsPostedUnderACommaCulture()
        {
            using (frmHome home = Connect())
            {
                string id = "B-" + Guid.NewGuid().ToString("N").Substring(0, 10);
                // The script seeds a cash purchase under journal type 3 of 1.5 × 1000.5 = 1500.75,
                // with the total credited to 201-0001-01.
                Assert.True(FirebirdAccess.RunSQLScript("update or insert into inventory (noindex, kode, nama, akunpendapatan, akunpersediaan, akunhpp, isactive, isjasa, hargabeli, hargajual) " +
                    "values ('INV1', 'BRG1', 'Barang Satu', '401-0001-01', '101-0005-01', '501-0001-01', 1, 0, 3000, 5000) matching (noindex); " +
                    "insert into genjur (noindex, deptid, ispending, isposted, keltrans, noref, tanggal) values ('" + id + "', 1, 0, 0, 3, '" + id + "', current_date); " +
                    "insert into pembelian (noindex, nojurnal, akunpembelian, total_pembelian, istunai, gudang, diskon_nominal, total_biaya, idsupplier) values ('" + id + "', '" + id + "', '201-0001-01', 1500.75, 1, '1', 0, 0, 'S1'); " +
                    "insert into pembelian_detail (noindex, indexpembelian, kodebarang, qty, harga1, qtysatuanpengali, gudang, diskon, diskon_currency) values ('" + id + "', '" + id + "', 'INV1', 1.5, 1000.5, 1, '1', 0, 0); "));
                // The culture is saved so the finally block can restore it for later tests on this
                // thread.
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = TransactionTests.Koma();
                // The comma culture is in force only for the sweep itself, and the finally block
                // restores it even if the sweep throws.
                try { using (MasterDataTests.AnswerYes()) Call(home, "PostingTransaksi", "Ready Posting"); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

                AssertBalanced(id, 1500.75);
                // The purchase's account is credited the exact 1500.75 in jurnal2.
                Assert.Equal(1500.75, MyConvert.ToDouble(Value("select kredit from jurnal2 where genjurid = '" + id + "' and acc_code = '201-0001-01'", "kredit")));
                string bulan = " where acc_code = '201-0001-01' and tahunbulan = " + Accounting.GetTahunBulan(DateTime.Today.Year, DateTime.Today.Month);
                // The two sums are compared as strings. They match only if every posting of this
                // account this month reached both jurnal2 and NERACA.
                Assert.Equal(Value("select sum(kredit) as k from jurnal2" + bulan, "k"), Value("select sum(kredit) as k from neraca" + bulan, "k"));
            }
        }

        // The second case has a 10% room discount, which comes off the rate before tax and service.
        [Theory]
        [InlineData(0, 230000, 20000)]
        [InlineData(10, 207000, 18000)]
        public void HotelCheckinIsPostedWithRoomTaxAndServiceIntoJournalAndLedger(double diskon, double total, double pajak)
        {
            using (frmHome home = Connect())
            {
                string id = "C-" + Guid.NewGuid().ToString("N").Substring(0, 10);
                // Upserts the tax PJ1 (10% to 2-1300), the service SV1 (5% to 4-3000) and room RM1
                // (rate to 4-1000), so reruns reuse the same rows.
                FirebirdAccess.RunQuery("update or insert into pajak (noindex, kodepajak, pajak, akunjual) values ('PJ1', 'PB1', 10, '2-1300') matching (noindex)");
                FirebirdAccess.RunQuery("update or insert into h_service (noindex, kode, persenservice, akunservice) values ('SV1', 'SVC', 5, '4-3000') matching (noindex)");
                FirebirdAccess.RunQuery("update or insert into h_roomdata (noindex, kode, akuntarif, akunextrabed, roomstatus) values ('RM1', '101', '4-1000', '4-1000', 0) matching (noindex)");
                // What frmCheckIn saves for one room, two nights at 100000: 200000 + 10% tax + 5% service.
                Assert.True(FirebirdAccess.RunQuery("insert into genjur (noindex, deptid, ispending, isposted, keltrans, noref, tanggal) values ('" + id + "', 1, 0, 0, 100, '" + id + "', current_date)"));
                // The check-in is journal type 100, and the given total is the amount that 1-1100
                // must be debited.
                Assert.True(FirebirdAccess.RunQuery("insert into h_checkin (noindex, genjurid, akuncheckin, total_checkin, total_biaya, diskon_nominal, deposit) values ('" + id + "', '" + id + "', '1-1100', " + total + ", 0, 0, 0)"));
                // The discount goes in as a percentage in diskon, with diskon_nominal left at 0.
                Assert.True(FirebirdAccess.RunQuery("insert into h_checkin_detail (noindex, idcheckin, idroom, totalday, totalextrabed, harga, harga_extrabed, diskon, diskon_nominal, idpajak, idservice, deposit) " +
                    "values ('" + id + "', '" + id + "', 'RM1', 2, 0, 100000, 0, " + diskon + ", 0, 'PJ1', 'SV1', 0)"));
                Call(home, "PostingTransaksi", "Ready Posting");

                Assert.Equal("1", Value("select isposted from genjur where noindex = '" + id + "'", "isposted"));
                AssertBalanced(id, total);
                // The tax account is credited 20000 without the discount and 18000 with it.
                Assert.Equal(pajak, MyConvert.ToDouble(Value("select kredit from jurnal where genjurid = '" + id + "' and acc_code = '2-1300'", "kredit")));
                // The check-in account is debited the whole total in jurnal2.
                Assert.Equal(total, MyConvert.ToDouble(Value("select debit from jurnal2 where genjurid = '" + id + "' and acc_code = '1-1100'", "debit")));
                // It reaches NERACA too, which the balance sheet and profit and loss read: the month's balance is the journal's.
                string bulan = " where acc_code = '2-1300' and tahunbulan = " + Accounting.GetTahunBulan(DateTime.Today.Year, DateTime.Today.Month);
                Assert.Equal(Value("select sum(kredit) as k from jurnal" + bulan, "k"), Value("select sum(kredit) as k from neraca" + bulan, "k"));
            }
        }

        // A stock adjustment line without an account is journaled on neither side, not on an account left empty.
        [Fact]
        public void AStockAdjustmentLineWithoutAccountWritesNoLineWithoutAccount()
        {
            using (frmHome home = Connect())
            {
                string id = "A-" + Guid.NewGuid().ToString("N").Substring(0, 10);
                FirebirdAccess.RunQuery("update or insert into inventory (noindex, kode, nama, akunpendapatan, akunpersediaan, akunhpp, isactive, isjasa, hargabeli, hargajual) " +
                    "values ('INV1', 'BRG1', 'Barang Satu', '401-0001-01', '101-0005-01', '501-0001-01', 1, 0, 3000, 5000) matching (noindex)");
                Assert.True(FirebirdAccess.RunQuery("insert into genjur (noindex, deptid, ispending, isposted, keltrans, noref, tanggal) values ('" + id + "', 1, 0, 0, 5, '" + id + "', current_date)"));
                // The adjustment line of 2 × 3000 has a null account, under journal type 5.
                Assert.True(FirebirdAccess.RunQuery("insert into jurnal_persediaan (noindex, genjurid, kodebarang, jumlah, harga, akun, gudang) values ('" + id + "', '" + id + "', 'INV1', 2, 3000, null, '1')"));
                // The special stock journal is posted on its own, without the sweep.
                Accounting.PostingJurnalKhususPersediaan(id);

                // coalesce counts lines whose account is either null or empty.
                Assert.Equal("0", Value("select count(*) as n from jurnal where genjurid = '" + id + "' and coalesce(acc_code, '') = ''", "n"));
                // Both sums must be 0: no line carries the 6000 to one side only.
                AssertBalanced(id, 0);
            }
        }

        [Fact]
        public void OptionsTickedAreSavedToConfigIniAndReadBackOnStart()
        {
            // The path comes from appPath, which the fixture has set before any test of the class
            // runs. The current values are saved for the finally block.
            BriviVan.IniFile ini = new BriviVan.IniFile(BriviVan.Variables.appPath + "\\Config.ini");
            string oldAuto = ini.IniReadValue("SMARTPOSTING", "AUTOCONNECT"), oldNeraca = ini.IniReadValue("SMARTPOSTING", "POSTINGNERACA");
            try
            {
                // No database is opened. The asserts that follow require the ticks to be written
                // to Config.ini by the time this window is disposed.
                using (frmHome home = new frmHome())
                {
                    ((CheckBox)home.Controls.Find("cbAutoConnect", true)[0]).Checked = true;
                    ((CheckBox)home.Controls.Find("cbPostingNeraca", true)[0]).Checked = false;
                }
                Assert.Equal("1", ini.IniReadValue("SMARTPOSTING", "AUTOCONNECT"));
                Assert.Equal("0", ini.IniReadValue("SMARTPOSTING", "POSTINGNERACA"));

                // A second window reads the file back the way it does on start.
                using (frmHome home = new frmHome())
                {
                    Call(home, "LoadConfig");
                    Assert.True(((CheckBox)home.Controls.Find("cbAutoConnect", true)[0]).Checked);
                    Assert.False(((CheckBox)home.Controls.Find("cbPostingNeraca", true)[0]).Checked);
                }
            }
            finally
            {
                // Restores the saved values even when an assert above fails.
                ini.IniWriteValue("SMARTPOSTING", "AUTOCONNECT", oldAuto);
                ini.IniWriteValue("SMARTPOSTING", "POSTINGNERACA", oldNeraca);
            }
        }

        [Fact]
        public void PosSaleOfAServiceIsJournaledWithItsRevenue()
        {
            using (frmHome home = Connect())
            {
                string id = "J-" + Guid.NewGuid().ToString("N").Substring(0, 10);
                // The sale starts as a POS sale of INV1, then its detail line is switched to the
                // service item JS1 (isjasa 1, bought at 0).
                Sale(id, true);
                FirebirdAccess.RunQuery("update or insert into inventory (noindex, kode, nama, akunpendapatan, akunpersediaan, akunhpp, isactive, isjasa, hargabeli, hargajual) " +
                    "values ('JS1', 'JASA1', 'Jasa Satu', '401-0001-01', '101-0005-01', '501-0001-01', 1, 1, 0, 5000) matching (noindex)");
                FirebirdAccess.RunQuery("update penjualan_detail set kodebarang = 'JS1' where noindex = '" + id + "'");
                Call(home, "PostingTransaksi", "Ready Posting");

                Assert.Equal("1", Value("select isposted from genjur where noindex = '" + id + "'", "isposted"));
                // Both sides sum to the 15000 sale alone, against 24000 for the goods sale, so no
                // cost amount is journaled for the service.
                AssertBalanced(id, 15000);
            }
        }

        [Fact]
        public void ASaleOfAFractionTakesItFromTheOpenLotUnderACommaCulture()
        {
            using (frmHome home = Connect())
            {
                string id = "K-" + Guid.NewGuid().ToString("N").Substring(0, 10);
                // An open lot: 10 units in, none out, none sold, at cost 1000. Its item code and
                // journal are both the id.
                Assert.True(FirebirdAccess.RunQuery("insert into mutasipersediaan (kodebarang, gudang, nojurnal, masuk, keluar, terjual, hargapokok) values ('" + id + "', '1', '" + id + "', 10, 0, 0, 1000)"));
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // id-ID writes a comma for the decimal separator.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("id-ID");
                // Sells 2.5 units against the open lot while the comma culture is in force.
                try { using (MasterDataTests.AnswerYes()) Persediaan.UpdateTerjualMutasiPersediaan("J" + id, id, "1", 2.5); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

                // The lot's sold quantity must read back as exactly 2.5.
                Assert.Equal(2.5, MyConvert.ToDouble(Value("select terjual from mutasipersediaan where nojurnal = '" + id + "'", "terjual")));
            }
        }

        [Fact]
        public void UnpostingASaleOfTwoCompoundItemsGivesEachItsPartsStockBack()
        {
            using (frmHome home = Connect())
            {
                // The script string gathers the seed statements for both compound items so they
                // run in one call.
                string id = "R-" + Guid.NewGuid().ToString("N").Substring(0, 10), script = "";
                Sale(id, true);
                // Two compound items, each made of 2 of its own part, which has 10 in stock.
                foreach (string r in new[] { "A", "B" })
                    script += "insert into mutasipersediaan (kodebarang, gudang, nojurnal, masuk, keluar, terjual, hargapokok) values ('" + id + "P" + r + "', '1', 'S" + id + "', 10, 0, 0, 100); " +
                        "insert into inventory (noindex, kode, nama, akunpendapatan, akunpersediaan, akunhpp, isactive, isjasa, hargabeli, hargajual) values ('" + id + r + "', '" + id + r + "', 'Racikan " + r + "', '401-0001-01', '101-0005-01', '501-0001-01', 1, 0, 0, 5000); " +
                        "insert into penjualan_detail (noindex, indexpenjualan, kodebarang, qty, harga1, qtysatuanpengali, gudang, diskon, diskon_currency, apotek_isracik) values ('" + id + r + "', '" + id + "', '" + id + r + "', 1, 5000, 1, '1', 0, 0, '1'); " +
                        "insert into apotek_racikan (noindex, idbarang, nojurnal) values ('" + id + r + "', '" + id + r + "', '" + id + "'); " +
                        "insert into apotek_racikandetail (idracikan, idbarang, jumlah, qtysatuanpengali, harga) values ('" + id + r + "', '" + id + "P" + r + "', 2, 1, 0); ";
                Assert.True(FirebirdAccess.RunSQLScript(script));
                Call(home, "PostingTransaksi", "Ready Posting");
                // Part B falls from 10 to 8, which is 2 parts for the one compound item sold.
                Assert.Equal(8d, MyConvert.ToDouble(Value("select stock from stockpergudang where kodebarang = '" + id + "PB' and gudang = '1'", "stock")));

                // Unposting the sale returns the parts' stock.
                JualBeli.UnpostingPembelian(id, false);
                // Both parts are checked, so each compound item must return its own 2 parts,
                // bringing A and B back to 10.
                Assert.Equal(10d, MyConvert.ToDouble(Value("select stock from stockpergudang where kodebarang = '" + id + "PA' and gudang = '1'", "stock")));
                Assert.Equal(10d, MyConvert.ToDouble(Value("select stock from stockpergudang where kodebarang = '" + id + "PB' and gudang = '1'", "stock")));
            }
        }
    }
}
