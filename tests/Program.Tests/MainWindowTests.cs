using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BriviVan;
using FirebirdSql.Data.FirebirdClient;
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
                keluar = (s, e) =>
                {
                    if (frm.MenuUtama != null && frm.MenuUtama.Visible)
                    {
                        Application.Idle -= keluar;
                        ((Button)frm.MenuUtama.Controls["btnKeluar"]).PerformClick();
                    }
                };
                Application.Idle += keluar;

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
            string server = testDb.Substring(0, testDb.IndexOf(':'));
            string path = Path.GetDirectoryName(testDb.Substring(testDb.IndexOf(':') + 1)) + "/baru_" + Guid.NewGuid().ToString("N") + ".fdb";

            // The shipped schema lies beside the program, in db\.
            Variables.appPath = AppDomain.CurrentDomain.BaseDirectory;
            frmBuatDataBaru.BuatDatabase(server, path, "PT Contoh Baru", new DateTime(2024, 3, 15));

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
                        Assert.Equal(new object[] { 3, 2024, 3, 2024 }, new object[] { r.GetInt32(1), r.GetInt32(2), r.GetInt32(3), r.GetInt32(4) });
                    }
                    Assert.NotNull(new FbCommand("select count(*) from users", con).ExecuteScalar());
                }
            }
            finally
            {
                FbConnection.ClearAllPools();
                FbConnection.DropDatabase(cs);
            }
        }

        static int Accounting(string method, params object[] args)
        {
            return (int)typeof(MainForm).Assembly.GetType("BriviVan.Accounting").GetMethod(method).Invoke(null, args);
        }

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
    }
}
