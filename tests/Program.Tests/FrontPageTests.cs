/*
 * Drives the front page against a live test database, covering its page switches, panel toggles,
 * filter dialog, report list and journal actions, and checks the grids and private fields it reads
 * back by reflection. Open builds the main window and the page, starts a timer that records and
 * closes message boxes, and pumps the message loop once. Most tests then seed rows through Sql,
 * switch pages, and wait in Pump until the expected value appears. Seeded keys and codes carry the
 * Run suffix so this run's rows can be told apart from older ones. Messages is static and shared
 * by every test in the class, and is emptied by Open and ChangePage.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriviVan;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Program.Tests
{
    // The front page (frmFrontData), opened after the login as MainForm.RunForm opens it; its pages
    // are filled through the service stand-in that scripts/test starts on the test database.
    public class FrontPageTests
    {
        /// <summary>
        /// The last six digits of the tick count when the class loads, appended to every seeded key
        /// and code. For example, ticks ending in 123456 give "123456" and a code "MIN123456". The
        /// result has fewer digits when the remainder is small, because it ranges from 0 to 999999.
        /// </summary>
        static readonly string Run = (DateTime.Now.Ticks % 1000000).ToString();
        /// <summary>
        /// Texts of the message boxes the watch timer closed. An Assert.Empty on it only covers
        /// what happened since the last Clear, in Open or ChangePage.
        /// </summary>
        static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Returns a shown front page that is also stored in the static frm.FrontData slot.
        /// Disposing the page also disposes the timer and the MainForm, so a caller needs only a
        /// using on the page.
        /// </summary>
        internal static frmFrontData Open()
        {
            // A message box the page opens is closed and kept, so a failing test can't hang the run.
            var watch = new Timer { Interval = 200 };
            // Every 200 ms, collects the open forms whose type name contains MessageBox, records
            // their text and closes them. The list is copied with ToList first because closing a
            // form changes Application.OpenForms while it is being enumerated.
            watch.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Reads the private msgbox_text field when the form's type has one. GetField
                    // returns null otherwise, the ?. passes that null on, and ?? falls back to the
                    // window title.
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) ?? f.Text);
                    f.Close();
                }
            };
            // A Windows Forms timer only ticks while messages are pumped, so boxes raised by the
            // constructor or by Show are caught during the Pump below.
            watch.Start();
            // Cleared here so that texts left by an earlier test's page don't fail this test's
            // message checks.
            Messages.Clear();
            // The settings and theme files lie beside the program (the test host runs elsewhere).
            MainWindowTests.Connect();
            MainForm main = new MainForm();
            // The page is also assigned to frm.FrontData, so code that reaches the front page
            // through that static slot gets this instance.
            frmFrontData page = frm.FrontData = new frmFrontData();
            page.Disposed += (s, e) => { watch.Dispose(); main.Dispose(); };
            // The pointer is kept off the page: Mono's tooltip reads the pointer position when it enters an image
            // button and can loop for good in XQueryPointer when the test host's thread shows the window.
            Cursor.Position = Point.Empty;
            // Manual placement at (40, 40) puts the window away from the origin, where the pointer
            // was just parked.
            page.StartPosition = FormStartPosition.Manual;
            page.Location = new Point(40, 40);
            page.Show();
            // done always returns false, so this pumps for the full second and lets Load and the
            // first paint finish before the caller touches the controls.
            Pump(() => false, 1);
            return page;
        }

        // Runs the message loop (the home page's workers finish on it) until done() or the time is up.
        static void Pump(Func<bool> done, int seconds = 20)
        {
            // done is checked before each pass, so a condition that is already true returns
            // without pumping. When the time runs out it just returns, and the caller's own
            // assertion reports the failure. The 20 ms sleep stops the loop from spinning.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Reads a designer field of the page by name, since those fields are not public. A wrong
        /// name makes GetField return null, and the call then throws NullReferenceException.
        /// </summary>
        static T Get<T>(frmFrontData page, string field)
        {
            return (T)typeof(frmFrontData).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(page);
        }

        static void Sql(string script)
        {
            // Runs the whole seeding script and fails the test at once if it reports failure, so
            // later checks never run against missing rows.
            Assert.True(FirebirdAccess.RunSQLScript(script));
        }

        static List<string> Column(DataGridView grid, string column)
        {
            // Returns one trimmed string per row of the column. Convert.ToString turns null or
            // DBNull cells into an empty string, so blank cells never throw. Trimming makes padded
            // values equal to the seeded codes.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value).Trim()).ToList();
        }

        /// <summary>
        /// Switches the page and waits up to 5 seconds for expected to show in the grid. It then
        /// checks that no message box appeared before it checks the value, so an error dialog is
        /// reported instead of a bare missing row.
        /// </summary>
        static void ChangePage(frmFrontData page, int index, DataGridView grid, string column, string expected)
        {
            Messages.Clear();
            page.ChangePage(index);
            Pump(() => Column(grid, column).Contains(expected), 5);
            Assert.Empty(Messages);
            Assert.Contains(expected, Column(grid, column));
        }

        [Fact]
        public void HomeShowsTheCashBalancesAndTheItemsUnderTheirMinimum()
        {
            using (frmFrontData page = Open())
            {
                // Seeds a unit, an active stock item with a minimum of 10, and 2 of that item in
                // warehouse 1. Since 2 is under 10, the item must appear in the minimum-stock
                // panel.
                Sql("insert into uom (noindex, kode, nama) values ('U" + Run + "', 'PCS', 'Pieces'); " +
                    "insert into inventory (noindex, kode, nama, satuan, stockminimum, isactive, ispersediaan) values ('H" + Run + "', 'MIN" + Run + "', 'Barang Minimum', 'U" + Run + "', 10, 1, 1); " +
                    "insert into stockpergudang (noindex, gudang, kodebarang, stock) values ('H" + Run + "', '1', 'H" + Run + "', 2);");
                DataGridView kasBank = Get<DataGridView>(page, "dgvHomeSaldoKasBank");
                DataGridView stokMinimum = Get<DataGridView>(page, "dgvHomeStokMinimum");

                page.ChangePage(0);
                // Waits for both panels, because they fill separately: the seeded item in the
                // minimum list, and at least one cash/bank row.
                Pump(() => Column(stokMinimum, "KODE").Contains("MIN" + Run) && kasBank.Rows.Count > 0);

                // This test seeds no account, so 101-0001-01 has to come from the rows the test
                // database already holds.
                Assert.Contains("101-0001-01", Column(kasBank, "ACC_CODE"));
                Assert.Contains("MIN" + Run, Column(stokMinimum, "KODE"));
                // Only the columns the panel names are shown.
                Assert.Equal(new[] { "KODE", "NAMA", "SATUAN", "STOCK", "STOCKMINIMUM" },
                    stokMinimum.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray());
            }
        }

        [Fact]
        public void HomePanelHeaderButtonCollapsesAndExpandsItsPanel()
        {
            using (frmFrontData page = Open())
            {
                // buttonImg4 is the toggle on the second home panel's header. The first click
                // hides the content and shrinks the panel to its header's height. The second click
                // shows the content again and restores a height of 275.
                page.ChangePage(0);
                Control home2 = Get<Control>(page, "pnlHome2");
                Control content2 = Get<Control>(page, "pnlHomeContent2");
                BriviVan.Components.ButtonImg toggle = Get<BriviVan.Components.ButtonImg>(page, "buttonImg4");

                toggle.PerformClick();
                Assert.False(content2.Visible);
                Assert.Equal(Get<Control>(page, "pnlHomeHeader2").Height, home2.Height);

                toggle.PerformClick();
                Assert.True(content2.Visible);
                Assert.Equal(275, home2.Height);
            }
        }

        [Fact]
        public void SalesAndPurchasePagesListTheCustomersAndSuppliers()
        {
            using (frmFrontData page = Open())
            {
                // Seeds one group, one card of tipe 0 and one card of tipe 1. The sales list must
                // hold the tipe 0 card and not the tipe 1 card. The purchase list is only checked
                // for holding the tipe 1 card.
                Sql("insert into golongan (noindex, kode_gol, nama_gol, deptid) values ('G" + Run + "', 'UMUM', 'Umum', 1); " +
                    "insert into cards (noindex, kode, nama, tipe, golongan, isaktif, deptid) values ('C" + Run + "', 'PEL" + Run + "', 'Pelanggan', 0, 'G" + Run + "', 1, 1); " +
                    "insert into cards (noindex, kode, nama, tipe, golongan, isaktif, deptid) values ('S" + Run + "', 'SUP" + Run + "', 'Supplier', 1, 'G" + Run + "', 1, 1);");

                ChangePage(page, 1, Get<DataGridView>(page, "dgvSales2"), "KODE", "PEL" + Run);
                Assert.DoesNotContain("SUP" + Run, Column(Get<DataGridView>(page, "dgvSales2"), "KODE"));
                ChangePage(page, 2, Get<DataGridView>(page, "dgvPurchase2"), "KODE", "SUP" + Run);
            }
        }

        // The sales page's filter offers the customers only.
        [Fact]
        public void SalesFilterOffersTheCustomersOnly()
        {
            using (frmFrontData page = Open())
            {
                Sql("insert into cards (noindex, kode, nama, tipe, isaktif) values ('FC" + Run + "', 'FPL" + Run + "', 'Pelanggan F" + Run + "', 0, 1); " +
                    "insert into cards (noindex, kode, nama, tipe, isaktif) values ('FS" + Run + "', 'FSP" + Run + "', 'Pemasok F" + Run + "', 1, 1);");
                List<string> nama = null;
                // The lambda reads the names bound to the filter dialog's private card combo and
                // sets Cancel, so the dialog closes without filtering. nama stays null if it never
                // runs, and the Contains check below then fails.
                TransactionTests.WhenOpen<BriviVan.Data_Filter.frmFilterPenjualan>(f =>
                {
                    var cards = (ComboBox)f.GetType().GetField("cbCards", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // The combo is bound to a BindingSource over DataRowViews, and the NAMA value
                    // of each one is collected.
                    nama = ((BindingSource)cards.DataSource).Cast<System.Data.DataRowView>().Select(r => r["NAMA"].ToString()).ToList();
                    f.DialogResult = DialogResult.Cancel;
                });
                page.FilterPenjualan(2, Get<DataGridView>(page, "dgvSales2"));
                Assert.Contains("Pelanggan F" + Run, nama);
                Assert.DoesNotContain("Pemasok F" + Run, nama);
            }
        }

        [Fact]
        public void InventoryPageListsTheActiveItems()
        {
            using (frmFrontData page = Open())
            {
                // Seeds a unit, a group and one active stock item that uses both. Page 3 must then
                // list the item's code.
                Sql("insert into uom (noindex, kode, nama) values ('V" + Run + "', 'BOX', 'Box'); " +
                    "insert into inventory_group (noindex, kode, nama) values ('K" + Run + "', 'UMUM', 'Umum'); " +
                    "insert into inventory (noindex, kode, nama, satuan, kelompok, isactive, ispersediaan) values ('I" + Run + "', 'INV" + Run + "', 'Barang Persediaan', 'V" + Run + "', 'K" + Run + "', 1, 1);");

                ChangePage(page, 3, Get<DataGridView>(page, "dgvInventory2"), "KODE", "INV" + Run);
            }
        }

        // A user whose master data is limited to department 1 is not shown the items of department 2.
        [Fact]
        public void InventoryPageOfAUserLimitedToADepartmentLeavesOutTheOtherDepartmentsItems()
        {
            using (frmFrontData page = Open())
            {
                // The two items differ only in deptid, 1 and 2, so department filtering alone
                // decides which of them is listed.
                Sql("insert into uom (noindex, kode, nama) values ('W" + Run + "', 'BOX', 'Box'); " +
                    "insert into inventory_group (noindex, kode, nama) values ('L" + Run + "', 'UMUM', 'Umum'); " +
                    "insert into inventory (noindex, kode, nama, satuan, kelompok, isactive, ispersediaan, deptid) values ('D1" + Run + "', 'DPA" + Run + "', 'Barang Dept 1', 'W" + Run + "', 'L" + Run + "', 1, 1, 1); " +
                    "insert into inventory (noindex, kode, nama, satuan, kelompok, isactive, ispersediaan, deptid) values ('D2" + Run + "', 'DPB" + Run + "', 'Barang Dept 2', 'W" + Run + "', 'L" + Run + "', 1, 1, 2);");
                // These are static user settings that every later test sees. The finally block
                // turns the limit off and empties the department, whether or not the checks pass.
                UserAkses.DataMaster_LimitDept = true;
                UserAkses.LimitDept = "1";
                try
                {
                    ChangePage(page, 3, Get<DataGridView>(page, "dgvInventory2"), "KODE", "DPA" + Run);
                    Assert.DoesNotContain("DPB" + Run, Column(Get<DataGridView>(page, "dgvInventory2"), "KODE"));
                }
                finally { UserAkses.DataMaster_LimitDept = false; UserAkses.LimitDept = ""; }
            }
        }

        [Fact]
        public void KasBankPageListsTheCashAndBankAccounts()
        {
            using (frmFrontData page = Open())
            {
                // The cash and bank page must list 101-0001-01 and leave out 201-0001-01. Both
                // accounts come from the test database, not from this test.
                ChangePage(page, 4, Get<DataGridView>(page, "dgvKasBank2"), "ACC_CODE", "101-0001-01");
                Assert.DoesNotContain("201-0001-01", Column(Get<DataGridView>(page, "dgvKasBank2"), "ACC_CODE"));
            }
        }

        [Fact]
        public void AkuntansiPageListsEachAccountUnderItsClass()
        {
            using (frmFrontData page = Open())
            {
                // Seeds a parent account of class 6 at level 1 and its child at level 2. The
                // child's code is the parent's code plus "1", and parentaccount links the two.
                Sql("insert into acc (acc_code, acc_name, acc_class, acc_level, isparent, isactive, deptid, currencyid) values ('6-" + Run + "', 'Biaya Induk', 6, 1, 1, 1, 1, '1'); " +
                    "insert into acc (acc_code, acc_name, acc_class, acc_level, isparent, isactive, deptid, currencyid, parentaccount) values ('6-" + Run + "1', 'Biaya Anak', 6, 2, 0, 1, 1, '1', '6-" + Run + "');");

                ChangePage(page, 5, Get<DataGridView>(page, "dgvAkuntansi2"), "ACC_CODE", "6-" + Run + "1");
                List<string> codes = Column(Get<DataGridView>(page, "dgvAkuntansi2"), "ACC_CODE");
                // The class heading (6, Biaya) comes before its accounts.
                Assert.True(codes.IndexOf("6") < codes.IndexOf("6-" + Run + "1"));
            }
        }

        /// <summary>
        /// The unit list is reloaded into the inventory grid after the row it had selected was
        /// deleted, while the sales page is the current page.
        /// </summary>
        [Fact]
        public void ListReloadedWithoutItsLastChosenRowIsShownWhileAnotherPageStillShowsTheSharedList()
        {
            using (frmFrontData page = Open())
            {
                // The unit gives the list a row to delete. The customer gives page 1 something to
                // wait for.
                Sql("insert into uom (noindex, kode, nama) values ('L" + Run + "', 'LSN', 'Lusin'); " +
                    "insert into cards (noindex, kode, nama, tipe, isaktif, deptid) values ('L" + Run + "', 'LST" + Run + "', 'Pelanggan', 0, 1, 1);");
                DataGridView satuan = Get<DataGridView>(page, "dgvInventory2");
                // The sales page is made current first, so the unit list loads while another page
                // is showing.
                ChangePage(page, 1, Get<DataGridView>(page, "dgvSales2"), "KODE", "LST" + Run);
                page.RunDataSatuan(satuan);
                int count = satuan.Rows.Count;
                // Makes the last row current, then deletes that unit from the database, so the
                // reload below has to cope with its chosen row being gone. Cells[0] is taken as
                // the unit's noindex.
                satuan.CurrentCell = satuan.Rows[count - 1].Cells["KODE"];
                Sql("delete from uom where noindex = '" + satuan.Rows[count - 1].Cells[0].Value + "';");

                page.RunDataSatuan(satuan);

                Assert.Empty(Messages);
                // One row fewer and no message box mean the reload dropped the deleted unit
                // without an error.
                Assert.Equal(count - 1, satuan.Rows.Count);
            }
        }

        [Fact]
        public void ReportPageListsTheReportsAndOpensTheChosenOneInThePreview()
        {
            using (frmFrontData page = Open())
            {
                page.ChangePage(6);
                ListView keuangan = Get<ListView>(page, "lvLaporan_Keuangan");
                ListViewItem neraca = keuangan.Items.Cast<ListViewItem>().Single(i => i.Text == "Neraca");

                neraca.Selected = true;
                // Calls the private double-click handler directly, with the financial report list
                // as sender and Neraca selected, instead of simulating the mouse.
                typeof(frmFrontData).GetMethod("lvDetailLaporan_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { keuangan, EventArgs.Empty });

                Assert.Empty(Messages);
                // The preview form must be placed inside pnlDetailLaporan and hold a report file
                // ending in Neraca.frx. Backslashes become slashes so the check holds for either
                // path style.
                Assert.Same(Get<Control>(page, "pnlDetailLaporan"), frm.Reports.Parent);
                Assert.EndsWith("Neraca.frx", frm.Reports.report1.FileName.Replace('\\', '/'));
                // The preview in frm.Reports is disposed here on its own, in addition to the page.
                frm.Reports.Dispose();
            }
        }

        // Lihat Jurnal: an account with both a debit and a credit in the journal is listed once, with its net.
        [Fact]
        public void JournalViewListsAnAccountWithADebitAndACreditOnce()
        {
            using (frmFrontData page = Open())
            {
                string id = "LJ" + Run;
                // Three lines: 500 debit and 200 credit on 101-0001-01, and 300 credit on
                // 501-0001-01. The view must merge the first two into one row with a debit of 500
                // - 200 = 300.
                Sql("insert into jurnal2 (genjurid, acc_code, deptid, debit, kredit) values ('" + id + "', '101-0001-01', 1, 500, 0); " +
                    "insert into jurnal2 (genjurid, acc_code, deptid, debit, kredit) values ('" + id + "', '101-0001-01', 1, 0, 200); " +
                    "insert into jurnal2 (genjurid, acc_code, deptid, debit, kredit) values ('" + id + "', '501-0001-01', 1, 0, 300);");
                DataGridView grid = Get<DataGridView>(page, "dgvAkuntansi_LihatJurnal");

                page.LihatJurnal(grid, id);

                // The codes are sorted before comparing because the row order is not part of the
                // check.
                Assert.Equal(new[] { "101-0001-01", "501-0001-01" }, Column(grid, "acc_code").OrderBy(c => c));
                Assert.Equal(300, Convert.ToDouble(grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["acc_code"].Value).Trim() == "101-0001-01").Cells["debit"].Value));
            }
        }

        // Reposting Jurnal of a posted stock count whose amount has decimals, where the number setting writes a comma
        // for them: the journal is unposted and written again with the amount.
        [Fact]
        public void StockCountJournalWithDecimalsIsRepostedUnderACommaCulture()
        {
            // The page is not shown, so no watch but AnswerYes answers its confirmation.
            MainWindowTests.Connect();
            using (MainForm main = new MainForm())
            using (frmFrontData page = frm.FrontData = new frmFrontData())
            {
                string id = "RP" + Run;
                // Seeds a posted header, an item, a stock journal line of 3 × 2500.5 = 7501.5, and
                // a current-month jurnal2 line for that amount. The repost must write 7501.5 on
                // each side of jurnal.
                Sql("insert into genjur (noindex, keltrans, deptid, tanggal, noref, isposted) values ('" + id + "', 51, 1, current_date, '" + id + "', 1); " +
                    "insert into inventory (noindex, kode, nama, satuan, gudang, deptid, isactive, ispersediaan, akunpersediaan, akunhpp) values ('" + id + "', '" + id + "', 'Barang Opname', '1', '1', 1, 1, 1, '101-0005-01', '501-0001-01'); " +
                    "insert into jurnal_persediaan (noindex, genjurid, kodebarang, gudang, akun, jumlah, qtysatuanpengali, harga) values ('" + id + "', '" + id + "', '" + id + "', '1', '501-0001-01', 3, 1, 2500.5); " +
                    "insert into jurnal2 (genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + id + "', '101-0005-01', 1, 7501.5, 0, " + DateTime.Today.Year + ", " + DateTime.Today.Month + ", " + Accounting.GetTahunBulan(DateTime.Today.Year, DateTime.Today.Month) + ");");
                DataGridView grid = Get<DataGridView>(page, "dgvInventory2");
                // The grid is rebuilt by hand with a single NOINDEX column that holds the header's
                // key, so the handler finds the row to repost without a list being loaded.
                grid.DataSource = null;
                grid.Columns.Clear();
                grid.Columns.Add("NOINDEX", "NOINDEX");
                grid.Rows.Add(id);
                // Sets the private NamaGrid to DaftarStockOpname, the kind of list this test
                // reposts from, before the handler reads it.
                typeof(frmFrontData).GetField("NamaGrid", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, "DaftarStockOpname");
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                var koma = TransactionTests.Koma();

                using (MasterDataTests.AnswerYes())
                {
                    // TransactionTests.Koma()'s culture is only in force for the handler call. The
                    // finally puts the old culture back, so a failing repost cannot leave later
                    // tests formatting numbers with it.
                    System.Threading.Thread.CurrentThread.CurrentCulture = koma;
                    try { typeof(frmFrontData).GetMethod("repostingJurnalToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { page, EventArgs.Empty }); }
                    finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                }
                TransactionTests.watch?.Start();

                // Sums both sides of the rewritten lines. 7501.5 on each side means the .5
                // survived being formatted under that culture.
                System.Data.DataTable jurnal = FirebirdAccess.GetDataTable("select sum(debit) as debit, sum(kredit) as kredit from jurnal where genjurid = '" + id + "'");
                Assert.Equal(7501.5, Convert.ToDouble(jurnal.Rows[0]["debit"]));
                Assert.Equal(7501.5, Convert.ToDouble(jurnal.Rows[0]["kredit"]));
            }
        }
    }
}
