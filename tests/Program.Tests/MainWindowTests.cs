/*
 * Covers the main window and the accounting rules behind it: the start menu, creating and listing
 * a company database, resetting generators, entering and periodically saving general journals,
 * setup screens, opening balances, taking sales from stock lots, posting, deleting journals, and
 * period arithmetic. Connect sets the program's static paths and service settings and logs in for
 * a token. Most tests call it, or TransactionTests.LogIn, before building MainForm, because the
 * forms read that static state. Tests seed rows with update-or-insert or with keys suffixed by
 * ticks, call private members by reflection, and read results back with FirebirdAccess queries.
 * Culture, ini files and static settings that a test changes are put back in finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriviVan;
using FirebirdSql.Data.FirebirdClient;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Program.Tests
{
    // The main window's start (the start menu's choice drives tampilkanManuUtama), File > Buat Data
    // Baru, and the accounting period rules the ledger, opening-balance and period jobs rest on.
    public class MainWindowTests
    {
        [Fact]
        public void KeluarOnTheStartMenuMarksTheMainWindowForClosing()
        {
            using (MainForm main = new MainForm())
            {
                EventHandler keluar = null;
                // Runs on each idle pass until the start menu is visible. It unhooks itself before
                // clicking, so Keluar is pressed once.
                keluar = (s, e) =>
                {
                    if (frm.MenuUtama != null && frm.MenuUtama.Visible)
                    {
                        Application.Idle -= keluar;
                        ((Button)frm.MenuUtama.Controls["btnKeluar"]).PerformClick();
                    }
                };
                Application.Idle += keluar;

                // The checks below expect this call to have returned after the idle handler's
                // click closed the menu, leaving Cancel as its result and the window's private
                // isClosing set.
                main.tampilkanManuUtama();

                Assert.Equal(DialogResult.Cancel, frm.MenuUtama.DialogResult);
                Assert.True((bool)typeof(MainForm).GetField("isClosing", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main));
            }
        }

        [Fact]
        public void BuatDataBaruCreatesTheCompanyDatabaseFromTheShippedSchema()
        {
            // BRAVIVIA_DB is "server:path" of the test database that scripts/test creates.
            string testDb = Environment.GetEnvironmentVariable("BRAVIVIA_DB");
            // Only the first colon splits the variable, so a drive letter stays in the path. For
            // example, "host:/data/test.fdb" gives server "host" and a new file "/data/baru_" plus
            // 32 hex digits plus ".fdb", created beside the test database. The Guid makes the file
            // name unique on each run.
            string server = testDb.Substring(0, testDb.IndexOf(':'));
            string path = Path.GetDirectoryName(testDb.Substring(testDb.IndexOf(':') + 1)) + "/baru_" + Guid.NewGuid().ToString("N") + ".fdb";

            // The shipped schema lies beside the program, in db\.
            Variables.appPath = AppDomain.CurrentDomain.BaseDirectory;
            // Creates the company "PT Contoh Baru" dated 15 March 2024. The check below expects
            // both the period and the creation month to be 3 and 2024.
            frmBuatDataBaru.BuatDatabase(server, path, "PT Contoh Baru", new DateTime(2024, 3, 15));

            // The new file is opened directly with the Firebird client, so the checks read what
            // was written and not the program's cached state.
            string cs = new FbConnectionStringBuilder { DataSource = server, Database = path, UserID = "MYDB", Password = "DB_PASSWORD_PLACEHOLDER" }.ToString();
            try
            {
                using (FbConnection con = new FbConnection(cs))
                {
                    con.Open();
                    using (FbDataReader r = new FbCommand("select COMPANYNAME, PERIODMONTH, PERIODYEAR, CREATEDATAMONTH, CREATEDATAYEAR from company", con).ExecuteReader())
                    {
                        Assert.True(r.Read());
                        Assert.Equal("PT Contoh Baru", r.GetString(0));
                        // Boxed ints are compared as one array, so a single failure shows all four
                        // fields.
                        Assert.Equal(new object[] { 3, 2024, 3, 2024 }, new object[] { r.GetInt32(1), r.GetInt32(2), r.GetInt32(3), r.GetInt32(4) });
                    }
                    // ExecuteScalar throws if the users table was not created, and the count
                    // itself is never null, so this passes once the table exists.
                    Assert.NotNull(new FbCommand("select count(*) from users", con).ExecuteScalar());
                }
            }
            finally
            {
                // Pools are cleared before the drop, because a pooled connection still open on the
                // file would make the drop fail.
                FbConnection.ClearAllPools();
                FbConnection.DropDatabase(cs);
            }
        }

        // OK on Buat Data Baru logs in to the new company and lists it in Buka Data (LastData.ini) under its name,
        // with its database and code; the settings files beside the program are put back afterwards.
        [Fact]
        public void BuatDataBaruListsTheNewCompanyUnderItsNameAfterTheLogin()
        {
            TransactionTests.LogIn();
            string testDb = Environment.GetEnvironmentVariable("BRAVIVIA_DB");
            // kode is LIST plus the test database's file name in upper case. For example,
            // /data/test.fdb gives LISTTEST and the file /data/LISTTEST.fdb.
            string server = testDb.Substring(0, testDb.IndexOf(':')), kode = "LIST" + Path.GetFileNameWithoutExtension(testDb).ToUpperInvariant();
            string path = Path.GetDirectoryName(testDb.Substring(testDb.IndexOf(':') + 1)) + "/" + kode + ".fdb";
            try
            {
                // The company of an earlier run goes first (the service of that run has ended).
                FbConnection.DropDatabase(new FbConnectionStringBuilder { DataSource = server, Database = path, UserID = "MYDB", Password = "DB_PASSWORD_PLACEHOLDER" }.ToString());
            }
            catch (Exception)
            {
            }
            // Keeps both ini files, the static server and path, and the service flags that the
            // dialog's OK changes, so the finally block can put them back.
            string config = Variables.appPath + "/Config.ini", lastData = Variables.appPath + "/LastData.ini";
            string[] saved = { File.ReadAllText(config), File.ReadAllText(lastData), MyDB.DBServer, MyDB.DBPath };
            bool[] mode = { MyDB.GunakanService, BraviviaEdition.BraviviaViaService };
            // On each idle pass, fills the first visible password form with admin/admin and
            // presses OK, which answers the login that OK on the dialog raises. It returns right
            // after clicking, because the click can change OpenForms during the foreach.
            EventHandler login = (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is BriviVan.Data_Master.frmInputPassword pwd && pwd.Visible)
                    {
                        pwd.txtNama.Text = "admin";
                        pwd.txtPassword.Text = "admin";
                        Field<Button>(pwd, "btnOk").PerformClick();
                        return;
                    }
            };
            try
            {
                // Writes the current service and login URLs into Config.ini, so the new company's
                // login goes to the same service the other tests use.
                new IniFile(config).IniWriteValue("SERVICE", "SERVICEURL", MyDB.ServiceUrl);
                new IniFile(config).IniWriteValue("SERVICE", "URLLOGIN", MyDB.UrlLogin);
                using (frmBuatDataBaru baru = new frmBuatDataBaru())
                {
                    Field<TextBox>(baru, "txtNamaPerusahaan").Text = "PT Daftar Baru";
                    Field<TextBox>(baru, "txtCompanyCode").Text = kode;
                    Field<TextBox>(baru, "txtServerName").Text = server;
                    Field<TextBox>(baru, "txtDBPath").Text = path;
                    Application.Idle += login;
                    // The private OK handler is called directly. The login it starts is answered
                    // by the idle handler added just before.
                    TransactionTests.Call(baru, "btnOK_Click", baru, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, baru.DialogResult);
                }
                IniFile last = new IniFile(lastData);
                // The newest entry's section is LastData plus JumlahData. For example, JumlahData
                // 4 gives section LastData4.
                string section = "LastData" + last.IniReadValue("LastData", "JumlahData");
                Assert.Equal("PT Daftar Baru", last.IniReadValue(section, "CompanyName"));
                // Server and path are joined with ':' so that one check covers both against the
                // values typed in.
                Assert.Equal(server + ":" + path, last.IniReadValue(section, "ServerDB") + ":" + last.IniReadValue(section, "PathDB"));
                Assert.Equal(kode, last.IniReadValue(section, "company-code"));
                // Buka Data opens each listed company by its own code, not by the one opened last.
                using (frmBukaData buka = new frmBukaData())
                {
                    TransactionTests.Call(buka, "loadGrid");
                    DataGridView list = Field<DataGridView>(buka, "dataGridView1");
                    // Loads the list, then loads the server settings of the demo company's row.
                    // Its code must be DEMO and not the code of the company just created.
                    TransactionTests.Call(buka, "LoadDataServer", list.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["Company"].Value == "PT DEMO BRAVIVIA").Index);
                    Assert.Equal("DEMO", Field<TextBox>(buka, "txtCompanyCode").Text);
                }
            }
            finally
            {
                // The idle handler is removed first so it cannot answer any later login.
                Application.Idle -= login;
                File.WriteAllText(config, saved[0]);
                File.WriteAllText(lastData, saved[1]);
                MyDB.DBServer = saved[2];
                MyDB.DBPath = saved[3];
                MyDB.GunakanService = mode[0];
                BraviviaEdition.BraviviaViaService = mode[1];
                // Logs in again so the tests that follow run against the test company and not the
                // one created here.
                TransactionTests.LogIn();
            }
        }

        // Logged in to the test company through the service stand-in that scripts/test starts.
        internal static void Connect()
        {
            // The base directory's trailing separator is trimmed, so the appPath + "/Config.ini"
            // paths built elsewhere get a single separator.
            Variables.appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            Variables.AppThemes = Variables.appPath + @"\Themes\Default";
            // These defaults apply only when the environment does not set the service URL or the
            // tenant.
            string url = Environment.GetEnvironmentVariable("BRAVIVIA_SERVICEURL") ?? "http://127.0.0.1:5080";
            MyDB.tenant = Environment.GetEnvironmentVariable("BRAVIVIA_TENANT") ?? "DEMO";
            MyDB.ServiceUrl = url;
            MyDB.UrlLogin = url + "/api/login";
            // The login reply is JSON, and data.token is kept in MyDB.token for later service
            // calls. A reply without data makes the indexer return null, and the next lookup
            // throws here.
            MyDB.token = (string)JObject.Parse(ServiceFunction.login("admin", "admin"))["data"]["token"];
            MyFunction.BukaTabelConfig();
        }

        /// <summary>
        /// Reads a named instance field, public or not, from any form. A wrong name throws, because
        /// GetField returns null.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ResetIndexTableMovesTheJournalGeneratorsPastTheHighestKeys()
        {
            Connect();
            using (MainForm main = new MainForm())
                main.ResetIndexTableAll();

            // Past every key as a number ('9' is no maximum when '22' is there), so the next account setting saves.
            int max = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select max(noindex) as jumlah from acc_config", "jumlah"));
            // gen_id with a step of 0 reads the generator without advancing it. The generator must
            // sit exactly one past the highest key, and the next line checks that no key is above
            // that value.
            Assert.Equal(max + 1, MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select gen_id(GEN_ACC_CONFIG_ID1, 0) as nilai from rdb$database", "nilai")));
            Assert.Equal("0", FirebirdAccess.GetFieldResult("select count(*) as n from acc_config where noindex > " + max, "n"));
        }

        [Fact]
        public void JurnalUmumTotalsFollowTheChangedCellAndAnAmountClearsTheOtherSide()
        {
            Connect();
            using (MainForm main = new MainForm())
            using (frmGeneralLedger jurnal = new frmGeneralLedger())
            {
                // The form is prepared and shown so that the grid's cell events fire when values
                // are set below.
                jurnal.JurnalUmum(false, "-1");
                jurnal.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(jurnal, "dgvJurnal");
                grid.Rows.Add();
                grid.Rows.Add();

                // Row 0 gets 100 debit and then 40 credit, and row 1 gets 60 credit. Setting the
                // credit clears row 0's debit, so the totals come to 0 debit and 40 + 60 = 100
                // credit.
                grid.Rows[0].Cells["DEBIT"].Value = 100.0;
                grid.Rows[0].Cells["KREDIT"].Value = 40.0;
                grid.Rows[1].Cells["KREDIT"].Value = 60.0;

                Assert.Equal(0.0, MyConvert.ToDouble(grid.Rows[0].Cells["DEBIT"].Value));
                Assert.Equal(0.0, Field<double>(jurnal, "TotalDebit"));
                Assert.Equal(100.0, Field<double>(jurnal, "TotalKredit"));
            }
        }

        [Fact]
        public void SetupProgramShowsTheStoredChoiceOfEachCombo()
        {
            Connect();
            // Stores 2 for Global_PopupPelangganBy, matching on keterangan so reruns update the
            // same row. The cached setup table is reloaded afterwards because the form reads that
            // table and not the database.
            Assert.True(FirebirdAccess.RunSQLScript("update or insert into setupprogram (noindex, keterangan, intvalue) values ('MW-POPUP', 'Global_PopupPelangganBy', 2) matching (keterangan);"));
            PublicTableAdapter.dtSetupProgram = FirebirdAccess.GetDataTable("select * from setupprogram");
            using (MainForm main = new MainForm())
            using (frmSetupApp setup = new frmSetupApp())
            {
                typeof(frmSetupApp).GetMethod("LoadSetupUmum", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(setup, null);

                Assert.Equal(2, Field<ComboBox>(setup, "cbGlobal_PopupPelangganBy").SelectedIndex);
                // The FormDataNama combo is expected at index 0.
                Assert.Equal(0, Field<ComboBox>(setup, "cbGlobal_FormDataNama").SelectedIndex);
            }
        }

        [Fact]
        public void SaldoAwalPersediaanListsTheStockOfTheWarehouse()
        {
            Connect();
            using (MainForm main = new MainForm())
            using (BriviVan.Data_Master.frmDaftarSaldoAwalPersediaan daftar = new BriviVan.Data_Master.frmDaftarSaldoAwalPersediaan())
            {
                // Loads warehouse 1. The checks cover the layout: KODE is visible and NAMA has a
                // fill weight of 150.
                daftar.runSaldoAwal(1);

                DataGridView grid = Field<DataGridView>(daftar, "dgvSaldoAwalPersediaan");
                Assert.True(grid.Columns["KODE"].Visible);
                Assert.Equal(150, grid.Columns["NAMA"].FillWeight);
            }
        }

        [Fact]
        public void SaldoAwalHutangShowsTheEntriesOfTheChosenSupplier()
        {
            Connect();
            // Seeds a supplier, a journal header and a payables opening balance of 1500 that links
            // them. Update or insert keeps reruns from adding duplicates.
            Assert.True(FirebirdAccess.RunSQLScript(
                "update or insert into cards (noindex, kode, nama) values ('MW-SUP', 'MWSUP', 'Pemasok Saldo Awal') matching (noindex); " +
                "update or insert into genjur (noindex, noref, keltrans, tanggal) values ('MW-SAH', 'MW-SAH-1', 92, '2024-01-01') matching (noindex); " +
                "update or insert into saldoawal_hutang (noindex, genjurid, idsupplier, matauang, total_hutang) values ('MW-SAH', 'MW-SAH', 'MW-SUP', '1', 1500) matching (noindex);"));
            using (MainForm main = new MainForm())
            using (BriviVan.Data_Master.frmDaftarSaldoAwalHutangPiutang daftar = new BriviVan.Data_Master.frmDaftarSaldoAwalHutangPiutang())
            {
                daftar.RunSaldoAwal(0);
                daftar.Show();
                Application.DoEvents();
                DataGridView list = Field<DataGridView>(daftar, "dgvSaldoAwal");
                DataGridView rincian = Field<DataGridView>(daftar, "dgvRincianSaldoAwal");
                // Makes the seeded supplier's row current by its hidden IDSUPPLIER. The detail
                // grid is then expected to show that supplier's entry, with its reference, amount
                // and header key.
                foreach (DataGridViewRow row in list.Rows)
                    if (MyConvert.ToStr(row.Cells["IDSUPPLIER"].Value) == "MW-SUP")
                        list.CurrentCell = row.Cells["KODE"];

                Assert.Equal("MWSUP", list.CurrentRow.Cells["KODE"].Value);
                Assert.False(list.Columns["IDSUPPLIER"].Visible);
                Assert.Equal("MW-SAH-1", rincian.Rows[0].Cells["NOREF"].Value);
                Assert.Equal(1500.0, MyConvert.ToDouble(rincian.Rows[0].Cells["TOTAL_RINCIAN"].Value));
                Assert.Equal("MW-SAH", rincian.Rows[0].Cells["GENJURID"].Value);
            }
        }

        [Fact]
        public void ASaleTakesItsQuantityFromTheOpenLotAndRecordsWhatItGave()
        {
            Connect();
            // Seeds a lot of 10 received with 2 already sold, and removes earlier detail rows for
            // MW-JUAL, so the rows checked below come only from this sale.
            Assert.True(FirebirdAccess.RunSQLScript(
                "update or insert into genjur (noindex, noref, keltrans, tanggal) values ('MW-LOT', 'MW-LOT', 3, '2024-01-01') matching (noindex); " +
                "update or insert into mutasipersediaan (noindex, kodebarang, gudang, nojurnal, masuk, keluar, terjual, hargapokok) values ('MW-LOT', 'MW-BRG', 'MW-GDG', 'MW-LOT', 10, 0, 2, 1000) matching (noindex); " +
                "delete from penjualan_detail_rincian where nojurnal = 'MW-JUAL';"));

            // A sale of 3 from the lot: sold becomes 2 + 3 = 5, and the detail row records the 3
            // taken.
            Persediaan.UpdateTerjualMutasiPersediaan("MW-JUAL", "MW-BRG", "MW-GDG", 3, 3);

            Assert.Equal(5.0, MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select terjual from mutasipersediaan where noindex = 'MW-LOT'", "terjual")));
            Assert.Equal(3.0, MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select jumlah from penjualan_detail_rincian where nojurnal = 'MW-JUAL'", "jumlah")));
        }

        // Posting a stock adjustment with BriviVan's own posting (Koreksi Jurnal's reposting) whose line has no account journals
        // the line on neither side, not on an account left empty.
        [Fact]
        public void AStockAdjustmentLineWithoutAccountWritesNoLineWithoutAccount()
        {
            Connect();
            // The tick suffix gives the header a key that is new on each run, so plain inserts
            // don't clash.
            string id = "MW-A" + DateTime.Now.Ticks % 1000000;
            Assert.True(FirebirdAccess.RunSQLScript(
                "update or insert into inventory (noindex, kode, nama, akunpersediaan, isactive, isjasa) values ('MW-INV', 'MWINV', 'Barang Penyesuaian', '101-0005-01', 1, 0) matching (noindex); " +
                "insert into genjur (noindex, keltrans, deptid, tanggal, noref) values ('" + id + "', 5, 1, current_date, '" + id + "'); " +
                "insert into jurnal_persediaan (noindex, genjurid, kodebarang, jumlah, harga, akun, gudang) values ('" + id + "', '" + id + "', 'MW-INV', 2, 3000, null, '1');"));

            BriviVan.Accounting.PostingJurnalKhususPersediaan(id);

            // coalesce counts both null and empty account codes as missing, and the count of those
            // lines must be 0.
            Assert.Equal("0", FirebirdAccess.GetFieldResult("select count(*) as n from jurnal where genjurid = '" + id + "' and coalesce(acc_code, '') = ''", "n"));
        }

        // Deleting a journal with a fractional line under a comma-decimal culture takes the line off NERACA. It is dated
        // after the period (the question is answered Yes), so the profit and loss posted again is of a month of its own.
        [Fact]
        public void HapusJurnalUmumTakesAFractionalLineOffNeracaUnderACommaCulture()
        {
            Connect();
            string id = "MW-H" + DateTime.Now.Ticks % 1000000;
            // A header dated 15 January 2032 with a debit line of 0.5, and a NERACA row of 1000.5
            // for the same account and month.
            Assert.True(FirebirdAccess.RunSQLScript(
                "insert into genjur (noindex, keltrans, deptid, tanggal, noref) values ('" + id + "', 1, 1, '2032-01-15', '" + id + "'); " +
                "insert into jurnal2 (genjurid, acc_code, deptid, debit, kredit, debita, kredita, tahun, bulan, tahunbulan) values ('" + id + "', '" + id + "', 1, 0.5, 0, 0, 0, 2032, 1, 203201); " +
                "insert into neraca (acc_code, deptid, tahun, bulan, tahunbulan, debit, kredit, debita, kredita) values ('" + id + "', 1, 2032, 1, 203201, 1000.5, 0, 0, 0);"));
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // id-ID writes decimals with a comma, so any number turned into SQL text under it
            // shows whether the amount is formatted for the database.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("id-ID");
            try
            {
                // AnswerYes answers the confirmation while the private HapusJurnalUmum runs on the
                // main window.
                using (MainForm main = new MainForm())
                using (MasterDataTests.AnswerYes())
                    typeof(MainForm).GetMethod("HapusJurnalUmum", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { id });
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            // 1000.5 - 0.5 = 1000: the whole half must come off NERACA.
            Assert.Equal(1000.0, MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select debit from neraca where acc_code = '" + id + "'", "debit")));
        }

        // The opening balance of an account on a day of the month adds the month's entries before that day.
        [Fact]
        public void SaldoAwalAkunOnADayCountsTheMonthsEntriesBeforeThatDay()
        {
            Connect();
            string akun = "MW-S" + DateTime.Now.Ticks % 1000000;
            // Seeds a May 2031 balance of 1000 and two June 2031 entries: 300 on the 5th and 50 on
            // the 20th.
            Assert.True(FirebirdAccess.RunSQLScript(
                "insert into neraca (acc_code, deptid, tahun, bulan, tahunbulan, debit, kredit, debita, kredita) values ('" + akun + "', 1, 2031, 5, 203105, 1000, 0, 0, 0); " +
                "insert into genjur (noindex, keltrans, deptid, tanggal, noref) values ('" + akun + "-1', 1, 1, '2031-06-05', '" + akun + "-1'); " +
                "insert into genjur (noindex, keltrans, deptid, tanggal, noref) values ('" + akun + "-2', 1, 1, '2031-06-20', '" + akun + "-2'); " +
                "insert into jurnal2 (genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + akun + "-1', '" + akun + "', 1, 300, 0, 2031, 6, 203106); " +
                "insert into jurnal2 (genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + akun + "-2', '" + akun + "', 1, 50, 0, 2031, 6, 203106);"));

            // For 10 June 2031: 1000 + 300 = 1300. The entry of the 20th falls after that day and
            // is left out.
            Assert.Equal(1300.0, Reporting.GetSaldoAwalAkun(akun, 2031, 6, 10));
        }

        // Import > Saldo Awal Piutang Usaha while the payables import is open shows the receivables import.
        [Fact]
        public void SaldoAwalPiutangImportChosenWhileThePayablesImportIsOpenImportsReceivables()
        {
            TransactionTests.LogIn();
            try
            {
                // The payables import is open (the main window stays hidden here, so it is shown on its own).
                frm.ImportSaldoAwalHutang = new BriviVan.Data_Master.Import.frmImportSaldoAwalHutang();
                // RunImportHutangPiutang(true) sets the form up for payables. The menu click below
                // must switch that same open form to receivables.
                frm.ImportSaldoAwalHutang.RunImportHutangPiutang(true);
                frm.ImportSaldoAwalHutang.Show();
                // The private menu handler is called on the main window with a null sender.
                TransactionTests.Call(frm.MainForm, "saldoAwalPiutangUsahaToolStripMenuItem1_Click", null, EventArgs.Empty);

                Assert.False(Field<bool>(frm.ImportSaldoAwalHutang, "_isHutang"));
                Assert.Equal("Jumlah Piutang", Field<DataGridView>(frm.ImportSaldoAwalHutang, "dataGridView1").Columns["JUMLAH"].HeaderText);
            }
            finally { frm.ImportSaldoAwalHutang?.Dispose(); }
        }

        // A service sales return with a taxed line debits the output tax back, where the service sale credited it.
        [Fact]
        public void AServiceSalesReturnDebitsTheOutputTaxOfItsLine()
        {
            Connect();
            string id = "MW-R" + DateTime.Now.Ticks % 1000000;
            // Seeds a return header, a sales row of 1100, and one service line of 1 × 1000 with
            // tax id "1".
            Assert.True(FirebirdAccess.RunSQLScript(
                "insert into genjur (noindex, keltrans, deptid, tanggal, noref) values ('" + id + "', 21, 1, current_date, '" + id + "'); " +
                "insert into penjualan (noindex, nojurnal, akunpenjualan, total_penjualan) values ('" + id + "', '" + id + "', '101-0001-01', 1100); " +
                "insert into penjualan_detail (noindex, indexpenjualan, kodebarang, kodeakun, qty, harga1, idpajak) values ('" + id + "', '" + id + "', 'MW-JASA', '401-0001-01', 1, 1000, '1');"));

            BriviVan.Accounting.PostingJurnalKhususReturPenjualanJasa(id);

            // Debit minus credit on 201-0004-01 must come to 100. A credit there would make the
            // result negative.
            Assert.Equal(100.0, MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit) - sum(kredit) as saldo from jurnal where genjurid = '" + id + "' and acc_code = '201-0004-01'", "saldo")));
        }

        static int Accounting(string method, params object[] args)
        {
            // Looks up the Accounting type by name in the program's assembly and calls its public
            // static method. The cast expects an int result.
            return (int)typeof(MainForm).Assembly.GetType("BriviVan.Accounting").GetMethod(method).Invoke(null, args);
        }

        /// <summary>
        /// Each row gives the month and year, then the month and year before, then the month and
        /// year after. For example, 12 and 2013 give 11/2013 before and 1/2014 after, and 1 and
        /// 2024 give 12/2023 before.
        /// </summary>
        [Theory]
        [InlineData(1, 2024, 12, 2023, 2, 2024)]
        [InlineData(8, 2013, 7, 2013, 9, 2013)]
        [InlineData(12, 2013, 11, 2013, 1, 2014)]
        public void PeriodsBeforeAndAfterWrapAroundTheYear(int bulan, int tahun, int bulanSebelum, int tahunSebelum, int bulanBerikut, int tahunBerikut)
        {
            Assert.Equal(bulanSebelum, Accounting("GetPeriodeBulanSebelumnya", bulan));
            Assert.Equal(tahunSebelum, Accounting("GetPeriodeTahunSebelumnya", bulan, tahun));
            Assert.Equal(bulanBerikut, Accounting("GetPeriodeBulanSelanjutnya", bulan));
            Assert.Equal(tahunBerikut, Accounting("GetPeriodeTahunSelanjutnya", bulan, tahun));
            // The neraca key of a month: 2024 and 3 give 202403.
            Assert.Equal(tahun * 100 + bulan, Accounting("GetTahunBulan", tahun, bulan));
        }

        // Buka Data: a click on the list's header or an arrow key while no company is listed does nothing.
        [Fact]
        public void BukaDataTakesAClickOnTheHeaderOfAnEmptyList()
        {
            Connect();
            using (frmBukaData buka = new frmBukaData())
            {
                DataGridView list = Field<DataGridView>(buka, "dataGridView1");
                // Empties the list, then sends a header click (row -1) and a Down key. There are
                // no assertions, so the test passes if neither handler throws.
                list.Rows.Clear();
                TransactionTests.Call(buka, "dataGridView1_CellClick", list, new DataGridViewCellEventArgs(0, -1));
                TransactionTests.Call(buka, "dataGridView1_KeyUp", list, new KeyEventArgs(Keys.Down));
            }
        }

        // Simpan Periodik takes a balanced journal whose lines add up a hair apart as doubles (0.1 + 0.2 against 0.3).
        [Fact]
        public void JurnalUmumPeriodikOfFractionalAmountsIsSaved()
        {
            TransactionTests.LogIn();
            string id;
            using (frmGeneralLedger jurnal = new frmGeneralLedger())
            {
                jurnal.JurnalUmum(false, "-1");
                jurnal.Show();
                Application.DoEvents();
                DataGridView grid = Field<DataGridView>(jurnal, "dgvJurnal");
                string[] akun = { "601-0002-01", "601-0002-01", "101-0001-01" };
                // Rows 0 and 1 get debits of 0.1 and 0.2, and row 2 gets a credit of 0.3. As
                // doubles, 0.1 + 0.2 is 0.30000000000000004, so an exact comparison would call
                // this journal unbalanced.
                for (int i = 0; i < 3; i++)
                {
                    grid.Rows.Add();
                    grid.Rows[i].Cells["ACC_CODE"].Value = akun[i];
                    grid.Rows[i].Cells[i < 2 ? "DEBIT" : "KREDIT"].Value = new[] { 0.1, 0.2, 0.3 }[i];
                }
                // The header key is read before the save so its lines can be counted and deleted
                // afterwards.
                id = Field<string>(jurnal, "_idGenjur");
                TransactionTests.Call(jurnal, "btnSimpanPeriodik_Click", null, EventArgs.Empty);
            }
            string baris = FirebirdAccess.GetFieldResult("select count(*) as n from jurnal where genjurid = '" + id + "'", "n");
            // The rows are deleted before the count is asserted, so they are removed even when the
            // assertion fails.
            Assert.True(FirebirdAccess.RunSQLScript("delete from jurnal where genjurid = '" + id + "'; delete from genjur where noindex = '" + id + "';"));
            Assert.Equal("3", baris);
        }

        // Simpan Periodik of an edited journal dated before the accounting period stops whole: its lines are not written again.
        [Fact]
        public void JurnalUmumPeriodikEditedBeforeThePeriodKeepsItsLines()
        {
            TransactionTests.LogIn();
            string id = "MW-P" + DateTime.Now.Ticks % 1000000;
            // A header dated 15 January 2000 with two balanced lines of 500, written straight into
            // jurnal.
            Assert.True(FirebirdAccess.RunSQLScript(
                "insert into genjur (noindex, keltrans, deptid, tanggal, noref) values ('" + id + "', 1, 1, '2000-01-15', '" + id + "'); " +
                "insert into jurnal (noindex, genjurid, acc_code, debit, kredit, deptid) values ('" + id + "-1', '" + id + "', '601-0002-01', 500, 0, 1); " +
                "insert into jurnal (noindex, genjurid, acc_code, debit, kredit, deptid) values ('" + id + "-2', '" + id + "', '101-0001-01', 0, 500, 1);"));
            using (frmGeneralLedger jurnal = new frmGeneralLedger())
            {
                // Loads the seeded journal for editing and shows it before pressing Simpan
                // Periodik.
                jurnal.JurnalUmum(true, id);
                jurnal.Show();
                Application.DoEvents();
                TransactionTests.Call(jurnal, "btnSimpanPeriodik_Click", null, EventArgs.Empty);
            }
            Assert.Equal("2", FirebirdAccess.GetFieldResult("select count(*) as n from jurnal where genjurid = '" + id + "'", "n"));
        }

        // Setup Akun Penting: a department without a pharmacy account shows none, not the one of the department shown before.
        [Fact]
        public void SetupAkunPentingShowsNoPharmacyAccountOfTheDepartmentShownBefore()
        {
            Connect();
            // Sets a pharmacy account for department 97 only. Matching on keterangan, currency and
            // department keeps reruns to one row.
            Assert.True(FirebirdAccess.RunSQLScript("update or insert into acc_config (keterangan, acc_code, deptid, currencyid) values ('" + AkunPenting.KetApotekTuslah + "', '601-0002-01', 97, '1') matching (keterangan, currencyid, deptid);"));
            using (MainForm main = new MainForm())
            using (frmSetupAkunPenting setup = new frmSetupAkunPenting())
            {
                // Loading department 97 puts the account into the field's Tag. Loading 98, which
                // has no such account, must then leave the text empty.
                TransactionTests.Call(setup, "LoadAkunPenting", 97, "IDR");
                Assert.Equal("601-0002-01", Field<TextBox>(setup, "txtApotekTuslah").Tag);
                TransactionTests.Call(setup, "LoadAkunPenting", 98, "IDR");
                Assert.Equal("", Field<TextBox>(setup, "txtApotekTuslah").Text);
            }
        }

        [Fact]
        public void ASaleThatUsesUpALotExactlyWritesNoRowForTheNextLot()
        {
            Connect();
            // Two lots of 10 with 3 sold from each, so 7 remain in the first lot.
            Assert.True(FirebirdAccess.RunSQLScript(
                "update or insert into genjur (noindex, noref, keltrans, tanggal) values ('MW-LOT2', 'MW-LOT2', 3, '2024-01-01') matching (noindex); " +
                "update or insert into mutasipersediaan (noindex, kodebarang, gudang, nojurnal, masuk, keluar, terjual, hargapokok) values ('MW-LOT2A', 'MW-BRG2', 'MW-GDG', 'MW-LOT2', 10, 0, 3, 1000) matching (noindex); " +
                "update or insert into mutasipersediaan (noindex, kodebarang, gudang, nojurnal, masuk, keluar, terjual, hargapokok) values ('MW-LOT2B', 'MW-BRG2', 'MW-GDG', 'MW-LOT2', 10, 0, 3, 1000) matching (noindex); " +
                "delete from penjualan_detail_rincian where nojurnal = 'MW-JUAL2';"));

            // A sale of 7 uses up the first lot's remaining 7 exactly. Only one detail row may
            // result, and none may be written for the second lot.
            Persediaan.UpdateTerjualMutasiPersediaan("MW-JUAL2", "MW-BRG2", "MW-GDG", 7, 1);

            Assert.Equal(1.0, MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select count(*) as n from penjualan_detail_rincian where nojurnal = 'MW-JUAL2'", "n")));
        }
    }
}
