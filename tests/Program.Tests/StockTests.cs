/*
 * Runs the stock features through their forms' own handlers and checks the rows they leave in
 * Firebird with SQL. The forms' handlers are invoked by name through TransactionTests.Call, and
 * their controls are reached with TransactionTests.Get. Every seeded key starts with Run plus the
 * test's own letter, so repeated runs against the same database do not meet each other's rows.
 * Most tests first call Stok, which logs in, picks the edition and seeds three items.
 * Confirmations are answered through MasterDataTests.AnswerYes. Tests that switch the thread
 * culture or a company account put it back in a finally block.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BriviVan;
using BriviVan.Data_Master;
using BriviVan.Transaction;
using Xunit;

namespace Program.Tests
{
    // Perakitan, Update HPP and Order Supplier, run through their forms' own methods as the front page opens them.
    public class StockTests
    {
        /// <summary>
        /// Run is "K" plus the last six digits of the clock's tick count, taken once per test
        /// process because it is static readonly; ticks ending in 0123456 give "K123456".
        /// </summary>
        static readonly string Run = "K" + (DateTime.Now.Ticks % 1000000);

        /// <summary>
        /// Number converts the first column of the first row to double. A query with no rows fails
        /// at Rows[0], and a null result such as a sum over no rows cannot be converted, so each
        /// query here must return a value.
        /// </summary>
        static double Number(string sql) => Convert.ToDouble(FirebirdAccess.GetDataTable(sql).Rows[0][0]);

        // Two parts with 10 each in the seeded warehouse (posted, at 1000 and 2000) and a product without stock,
        // all costed on the average. The start's edition reaches the cost through the service, as the program does.
        static string Barang(string kode) => Run + kode;

        /// <summary>
        /// Stok builds its seed as one script. The letter s keeps each test's items apart:
        /// Stok("R") makes items Run+"RA", Run+"RB" and Run+"RP", and one journal "G"+Run+"R" that
        /// every stock-in movement refers to.
        /// </summary>
        static void Stok(string s)
        {
            // The login comes before PilihEdisi, and both come before any insert, so the seed is
            // written through the session the forms use.
            TransactionTests.LogIn();
            BriviVan.Program.PilihEdisi();
            // The journal is posted and dated today; it is the one posted stock-in the comment
            // above speaks of.
            string script = "insert into genjur (noindex, keltrans, deptid, tanggal, isposted) values ('G" + Run + s + "', 5, 1, current_date, 1); ";
            // Each entry is code suffix, price and quantity: A comes in as 10 at 1000, B as 10 at
            // 2000, and P gets no stock.
            foreach (var b in new[] { "A:1000:10", "B:2000:10", "P:0:0" })
            {
                string[] p = b.Split(':');
                // Every item's noindex equals its kode, so queries on kodebarang can use
                // Barang(...) directly. Method 3 is the average costing the comment above names,
                // and the inventory and HPP accounts are 101-0005-01 and 501-0001-01.
                script += "insert into inventory (noindex, kode, nama, satuan, gudang, deptid, isactive, ispersediaan, metodehpp, hargabeli, akunpersediaan, akunhpp) values ('" +
                    Barang(s + p[0]) + "', '" + Barang(s + p[0]) + "', 'Barang " + p[0] + "', '1', '1', 1, 1, 1, 3, 1, '101-0005-01', '501-0001-01'); ";
                // P has quantity "0", so it gets only its inventory row, with no movement and no
                // warehouse stock row.
                if (p[2] == "0") continue;
                // Each stocked item gets a stock-in movement "M"+code into warehouse '1' at its
                // price, with nothing out or sold. It also gets a stockpergudang row "S"+code with
                // the same quantity, so the warehouse count matches the movements.
                script += "insert into mutasipersediaan (noindex, kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual) values ('M" + Barang(s + p[0]) + "', '" +
                    Barang(s + p[0]) + "', '1', 'G" + Run + s + "', " + p[2] + ", 0, " + p[1] + ", 0); " +
                    "insert into stockpergudang (noindex, gudang, kodebarang, stock) values ('S" + Barang(s + p[0]) + "', '1', '" + Barang(s + p[0]) + "', " + p[2] + "); ";
            }
            // The whole seed must succeed; if RunSQLScript reports false, the test stops before
            // any form opens.
            Assert.True(FirebirdAccess.RunSQLScript(script));
        }

        // File > Import CSV > Saldo Awal Persediaan: two rows are saved (the insert gives no NOINDEX), listed in
        // Saldo Awal Persediaan, and their value is the opening balance of the items' inventory account.
        [Fact]
        public void ImportedOpeningStockIsSavedListedAndValuesTheInventoryAccount()
        {
            TransactionTests.LogIn();
            // The account is a leaf of class 1, and only the two imported items name it as their
            // inventory account, so its saldoawal can come only from this import.
            string akun = "T" + Run;
            string script = "insert into acc (acc_code, acc_name, acc_class, isparent) values ('" + akun + "', 'Persediaan Impor', 1, 0); ";
            foreach (string b in new[] { "SA1", "SA2" })
                script += "insert into inventory (noindex, kode, nama, satuan, gudang, deptid, isactive, ispersediaan, akunpersediaan) values ('" +
                    Barang(b) + "', '" + Barang(b) + "', 'Barang " + b + "', '1', '1', 1, 1, 1, '" + akun + "'); ";
            // These items get no stock and no costing method here; the import is what gives them
            // their opening stock.
            Assert.True(FirebirdAccess.RunSQLScript(script));
            var import = new BriviVan.Data_Master.Import.frmImportSaldoAwalPersediaan();
            import.RunImportSaldoAwalPersediaan();
            // The grid columns are code, name, unit, warehouse, cost, a second price and quantity.
            // The cost times quantity gives 1000 × 4 + 2000 × 3 = 10000, the balance asserted
            // below.
            DataGridView grid = TransactionTests.Get<DataGridView>(import, "dgv");
            grid.Rows.Add(Barang("SA1"), "Barang SA1", "PCS", "UTAMA", "1000", "1500", "4");
            grid.Rows.Add(Barang("SA2"), "Barang SA2", "PCS", "UTAMA", "2000", "2500", "3");
            // The save runs inside AnswerYes so its confirmation is answered yes; the using ends
            // that once the click returns.
            using (MasterDataTests.AnswerYes())
                TransactionTests.Call(import, "btnSimpan_Click", import, EventArgs.Empty);
            // TransactionTests.watch is started again after the save when it is set, and is
            // skipped when it is null.
            TransactionTests.watch?.Start();

            // count(noindex) skips nulls, so a result of 2 shows that both saved rows were given a
            // NOINDEX. "starting with" is Firebird's prefix match on this run's SA items.
            Assert.Equal(2.0, Number("select count(noindex) from saldoawal_persediaan where idbarang starting with '" + Run + "SA'"));
            Assert.Equal(10000.0, Number("select saldoawal from acc where acc_code = '" + akun + "'"));
            // The list of the seeded warehouse, as Data > Saldo Awal > Saldo Awal Persediaan loads it.
            var kode = FirebirdAccess.GetDataTable(sqlSaldoAwal.qryDaftarSaldoAwalPersediaan("1")).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["KODE"]));
            Assert.Contains(Barang("SA1"), kode);
            Assert.Contains(Barang("SA2"), kode);
            // Their journals are Saldo Awal Persediaan entries on the last day of the first period, not of today.
            DateTime akhir = new DateTime(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), 1).AddMonths(1).AddDays(-1);
            // The date is compared as yyyy-MM-dd text, and only journals tied to this run's two
            // saldoawal rows are counted.
            Assert.Equal(2.0, Number("select count(*) from genjur g join saldoawal_persediaan s on s.genjurid = g.noindex where s.idbarang starting with '" + Run +
                "SA' and g.keltrans = 91 and g.tanggal = '" + akhir.ToString("yyyy-MM-dd") + "'"));
        }

        // The imported opening stock counts in the average cost with what moves after it: 4 at 1000 imported and
        // 6 bought at 2000 (posted) cost 1600 each.
        [Fact]
        public void ImportedOpeningStockCountsInTheAverageCost()
        {
            // Stok("O") leaves OP with no stock, so its only stock before the purchase is the
            // imported 4 at 1000.
            Stok("O");
            var import = new BriviVan.Data_Master.Import.frmImportSaldoAwalPersediaan();
            import.RunImportSaldoAwalPersediaan();
            // A single row is imported: 4 units of OP at cost 1000.
            TransactionTests.Get<DataGridView>(import, "dgv").Rows.Add(Barang("OP"), "Barang P", "PCS", "UTAMA", "1000", "1500", "4");
            using (MasterDataTests.AnswerYes())
                TransactionTests.Call(import, "btnSimpan_Click", import, EventArgs.Empty);
            TransactionTests.watch?.Start();
            // The later stock-in of 6 at 2000 uses the noindex "M"+OP, which Stok left free
            // because P has no movement. It refers to the posted journal Stok made.
            Assert.True(FirebirdAccess.RunSQLScript("insert into mutasipersediaan (noindex, kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual) values ('M" +
                Barang("OP") + "', '" + Barang("OP") + "', '1', 'G" + Run + "O', 6, 0, 2000, 0); "));

            // The cost of one unit in warehouse "1" as of today is (4 × 1000 + 6 × 2000) / 10 =
            // 16000 / 10 = 1600.
            Assert.Equal(1600, Persediaan.GetHargaPokok(Barang("OP"), "1", 1, DateTime.Now.ToString("yyyy-M-d")));
        }

        // Transaksi > Import Stock Opname, layout with expiry date: a count of 15 for a part with 10 in the warehouse
        // leaves 15 in the warehouse and in its batch.
        [Fact]
        public void ImportedOpnameWithExpiryDateLeavesTheCountedStock()
        {
            // EA starts with 10 in the warehouse and no batch rows.
            Stok("E");
            var import = new BriviVan.Transaction.Import.frmImportStockOpname();
            import.RunImportStockOpname();
            // Index 1 picks the layout with an expiry date. Its rows carry code, name, unit,
            // count, warehouse, batch and expiry as dd/MM/yyyy.
            TransactionTests.Get<ComboBox>(import, "cbFormatImport").SelectedIndex = 1;
            // The counted quantity is 15, against the 10 EA already has in the warehouse.
            TransactionTests.Get<DataGridView>(import, "dgv").Rows.Add(Barang("EA"), "Barang A", "PCS", "15", "UTAMA", "B" + Run, "31/12/2030");
            using (MasterDataTests.AnswerYes())
                TransactionTests.Call(import, "btnSimpan_Click", import, EventArgs.Empty);
            TransactionTests.watch?.Start();

            // The warehouse holds the counted 15, not 10 + 15, so the count replaces the stock.
            Assert.Equal(15.0, Number("select stock from stockpergudang where gudang = '1' and kodebarang = '" + Barang("EA") + "'"));
            // All 15 land in the new batch "B"+Run, since EA had no batches before the import.
            Assert.Equal(15.0, Number("select sum(masuk) from expiredate where batchno = 'B" + Run + "'"));
        }

        /// <summary>
        /// The recipe builds one RP from 2 RA and 1 RB. Building 2 takes 4 RA (10 to 6) and 2 RB
        /// (10 to 8) and puts 2 RP in. The cost is 2 × 1000 + 1 × 2000 = 4000 each, 8000 in all.
        /// </summary>
        [Fact]
        public void PerakitanTakesThePartsOutOfTheWarehouseAndPutsTheProductInAtTheirCost()
        {
            Stok("R");
            // RP is marked as assembled under recipe "RK"+Run, whose lines need 2 RA and 1 RB per
            // unit, each with unit multiplier 1.
            Assert.True(FirebirdAccess.RunSQLScript("update inventory set israkitan = 1, koderakitan = 'RK" + Run + "' where noindex = '" + Barang("RP") + "'; " +
                "insert into itemrakitan (indexrakitan, kodebarang, jumlah, qtysatuanpengali) values ('RK" + Run + "', '" + Barang("RA") + "', 2, 1); " +
                "insert into itemrakitan (indexrakitan, kodebarang, jumlah, qtysatuanpengali) values ('RK" + Run + "', '" + Barang("RB") + "', 1, 1);"));
            // The form is also stored in frm.PenyesuaianPersediaan, where the front page keeps it
            // when it opens the form.
            var rakit = frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan();
            try
            {
                // The form opens in assembly mode with no existing entry (null) for the default
                // warehouse.
                rakit.LoadPenyesuaianAtasPerakitan(null, Variables.DefaultGudang);
                rakit.Show();
                // Scanning RP's code with Enter picks the product; the quantity of 2 with Return
                // then adds the line.
                TransactionTests.Get<TextBox>(rakit, "txtItemScan").Text = Barang("RP");
                TransactionTests.Call(rakit, "txtItemScan_KeyDown", rakit, new KeyEventArgs(Keys.Enter));
                TransactionTests.Get<TextBox>(rakit, "txtQTY").Text = "2";
                TransactionTests.Call(rakit, "txtQTY_KeyDown", rakit, new KeyEventArgs(Keys.Return));
                // The assembly price is updated before button1_Click saves, so the saved cost
                // comes from the parts.
                TransactionTests.Call(rakit, "btnUpdateHargaRakitan_Click", rakit, EventArgs.Empty);

                TransactionTests.Call(rakit, "button1_Click", rakit, EventArgs.Empty);

                // The expected stock is 10 − 2 × 2 = 6 for A, 10 − 2 × 1 = 8 for B, and 0 + 2 = 2
                // for P.
                Assert.Equal(new[] { 6.0, 8.0, 2.0 }, new[] { "A", "B", "P" }.Select(b => Number("select stock from stockpergudang where kodebarang = '" + Barang("R" + b) + "' and gudang = '1'")));
                // The product's cost is 2 × 1000 + 1 × 2000 = 4000.
                Assert.Equal(4000, Number("select hargapokok from inventory where noindex = '" + Barang("RP") + "'"));
                // The subquery text selects the journals that have an inventory line for RP; the
                // next two queries reuse it.
                string genjur = "(select genjurid from jurnal_persediaan where kodebarang = '" + Barang("RP") + "')";
                // Exactly one of those journals carries a non-empty noref.
                Assert.Equal(1, Number("select count(*) from genjur where noindex in " + genjur + " and noref <> ''"));
                // The journals balance at 8000 on each side, which is 2 units at 4000.
                Assert.Equal(new[] { 8000.0, 8000.0 }, new[] { "debit", "kredit" }.Select(k => Number("select sum(" + k + ") from jurnal where genjurid in " + genjur)));
            }
            finally
            {
                rakit.Dispose();
            }
        }

        // Perakitan with a cost of 1000.5 where the number setting writes a comma for decimals: the product goes in at
        // the parts' cost and the assembly cost, 4500.25 each, and the journal keeps the amounts.
        [Fact]
        public void PerakitanWithAFractionalCostIsSavedUnderACommaCulture()
        {
            Stok("K");
            Assert.True(FirebirdAccess.RunSQLScript("update inventory set israkitan = 1, koderakitan = 'RK" + Run + "K' where noindex = '" + Barang("KP") + "'; " +
                "insert into itemrakitan (indexrakitan, kodebarang, jumlah, qtysatuanpengali) values ('RK" + Run + "K', '" + Barang("KA") + "', 2, 1); " +
                "insert into itemrakitan (indexrakitan, kodebarang, jumlah, qtysatuanpengali) values ('RK" + Run + "K', '" + Barang("KB") + "', 1, 1);"));
            // The current culture is kept here and restored after the save.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            var rakit = frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan();
            try
            {
                rakit.LoadPenyesuaianAtasPerakitan(null, Variables.DefaultGudang);
                rakit.Show();
                TransactionTests.Get<TextBox>(rakit, "txtItemScan").Text = Barang("KP");
                TransactionTests.Call(rakit, "txtItemScan_KeyDown", rakit, new KeyEventArgs(Keys.Enter));
                TransactionTests.Get<TextBox>(rakit, "txtQTY").Text = "2";
                TransactionTests.Call(rakit, "txtQTY_KeyDown", rakit, new KeyEventArgs(Keys.Return));
                // A cost row is added: account 601-0002-01, a description, the product code, the
                // amount 1000.5 and the product code again.
                TransactionTests.Get<DataGridView>(rakit, "dgvBiayaPerakitan").Rows.Add("601-0002-01", "Biaya", Barang("KP"), 1000.5, Barang("KP"));
                // The price update runs under the original culture. Only the save below runs under
                // the comma culture.
                TransactionTests.Call(rakit, "btnUpdateHargaRakitan_Click", rakit, EventArgs.Empty);
                // Koma supplies the culture that writes a comma for decimals.
                System.Threading.Thread.CurrentThread.CurrentCulture = TransactionTests.Koma();
                // The finally block restores the culture even if the save throws, so later tests
                // run under the usual one.
                try { TransactionTests.Call(rakit, "button1_Click", rakit, EventArgs.Empty); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

                // The failure message joins TransactionTests.Messages with " | ", so a failed save
                // shows what the form reported.
                Assert.True(Number("select count(*) from stockpergudang where stock = 2 and gudang = '1' and kodebarang = '" + Barang("KP") + "'") == 1, string.Join(" | ", TransactionTests.Messages));
                // The cost per unit is (2 × 4000 + 1000.5) / 2 = 9000.5 / 2 = 4500.25, compared to
                // 6 decimal places.
                Assert.Equal(4500.25, Number("select hargapokok from inventory where noindex = '" + Barang("KP") + "'"), 6);
                string genjur = "(select genjurid from jurnal_persediaan where kodebarang = '" + Barang("KP") + "')";
                // Both sides total 9000.5: the 8000 of parts plus the 1000.5 assembly cost, with
                // the fraction kept.
                Assert.Equal(new[] { 9000.5, 9000.5 }, new[] { "debit", "kredit" }.Select(k => Number("select sum(" + k + ") from jurnal where genjurid in " + genjur)));
                // The assembly cost row keeps 1000.5 rather than a value rounded or misread under
                // the comma culture.
                Assert.Equal(1000.5, Number("select jumlah from biayarakitan where genjurid in " + genjur), 6);
            }
            finally
            {
                rakit.Dispose();
            }
        }

        // Penyesuaian Persediaan: scanning the barcode of an item's second unit (a box of 12) adds the line in that unit.
        [Fact]
        public void PenyesuaianTakesTheUnitOfAScannedUnitBarcode()
        {
            Stok("U");
            // UA gets a second unit '2' with barcode "BC"+Run, worth 12 base units each. In this
            // database unit '2' shows as BOX.
            Assert.True(FirebirdAccess.RunSQLScript("insert into uom_multi (noindex, idbarang, idsatuan, idsatuanpengali, barcode, qtysatuanpengali) values ('U" + Run + "', '" +
                Barang("UA") + "', '2', '2', 'BC" + Run + "', 12);"));
            using (var penyesuaian = frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan())
            {
                penyesuaian.RunPenyesuaianPersediaan(5, false, "-1");
                // The adjustment account is given through the text box's Tag as 501-0001-01, not
                // through its Text.
                TransactionTests.Get<TextBox>(penyesuaian, "txtAkunPenyesuaian").Tag = "501-0001-01";
                // The unit's barcode is scanned, not the item's code.
                TransactionTests.Get<TextBox>(penyesuaian, "txtItemScan").Text = "BC" + Run;
                TransactionTests.Call(penyesuaian, "txtItemScan_KeyDown", penyesuaian, new KeyEventArgs(Keys.Enter));
                // Return on the quantity box, with its text left as it is, adds the scanned line.
                TransactionTests.Call(penyesuaian, "txtQTY_KeyDown", penyesuaian, new KeyEventArgs(Keys.Return));

                DataGridViewRow baris = TransactionTests.Get<DataGridView>(penyesuaian, "dgvPenyesuaian").Rows[0];
                // Both cells are compared as strings, so the type of the stored cell values does
                // not matter.
                Assert.Equal(new[] { "BOX", "12" }, new[] { baris.Cells["SATUAN"].Value, baris.Cells["QTYSATUANPENGALI"].Value }.Select(Convert.ToString));
            }
        }

        // Koreksi Persediaan: an item typed after a batch-tracked one is corrected in its own unit, and the other
        // item's batches are not filed under it.
        [Fact]
        public void KoreksiPersediaanOfAnItemTypedAfterABatchItemKeepsItsUnitAndNoBatches()
        {
            Stok("Q");
            // QA becomes batch-tracked with one batch B1 of 10; QB stays without batches.
            Assert.True(FirebirdAccess.RunSQLScript("update inventory set isexdate = 1 where noindex = '" + Barang("QA") + "'; " +
                "insert into expiredate (noindex, batchno, kodebarang, gudang, nojurnal, masuk, keluar, terjual, exdate) values ('E" + Run + "', 'B1', '" +
                Barang("QA") + "', '1', 'G" + Run + "Q', 10, 0, 0, current_date);"));
            using (var koreksi = new frmKoreksiPersediaan())
            {
                koreksi.Show();
                // QA is typed first and QB second, so QB is the item on the form when it is saved.
                foreach (string b in new[] { "QA", "QB" })
                {
                    TransactionTests.Get<TextBox>(koreksi, "txtKode").Text = Barang(b);
                    TransactionTests.Call(koreksi, "txtKode_KeyDown", koreksi, new KeyEventArgs(Keys.Return));
                }
                // The physical count of 8 applies to QB, whose stock is 10.
                TransactionTests.Get<TextBox>(koreksi, "txtStockFisik").Text = "8";
                TransactionTests.Call(koreksi, "btnSimpan_Click", koreksi, EventArgs.Empty);
            }
            // QB's inventory journal is in unit "1", the base unit Stok gave it.
            Assert.Equal("1", FirebirdAccess.GetFieldResult("select satuan from jurnal_persediaan where kodebarang = '" + Barang("QB") + "'", "satuan"));
            // None of QA's batches end up filed under QB's code.
            Assert.Equal(0, Number("select count(*) from expiredate where kodebarang = '" + Barang("QB") + "'"));
        }

        // Koreksi Stok (expiry and stock correction): a count of 16 for a first-in-first-out item with 10 in at 1000
        // and then 10 at 2000 takes the 4 out of the first 10, so the next 10 cost 6 at 1000 and 4 at 2000.
        [Fact]
        public void KoreksiStokShortfallIsTakenOutOfTheFirstStockIn()
        {
            Stok("F");
            // FA switches to method 1 and gets a second stock-in "N"+FA of 10 at 2000. Its
            // warehouse stock is raised to 20 to match.
            Assert.True(FirebirdAccess.RunSQLScript("update inventory set metodehpp = 1 where noindex = '" + Barang("FA") + "'; " +
                "insert into mutasipersediaan (noindex, kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual) values ('N" + Barang("FA") + "', '" +
                Barang("FA") + "', '1', 'G" + Run + "F', 10, 0, 2000, 0); update stockpergudang set stock = 20 where kodebarang = '" + Barang("FA") + "';"));
            using (var koreksi = new frmKoreksiED())
            {
                koreksi.Show();
                TransactionTests.Get<TextBox>(koreksi, "txtKode").Text = Barang("FA");
                TransactionTests.Call(koreksi, "txtKode_KeyDown", koreksi, new KeyEventArgs(Keys.Enter));
                // A count of 16 against 20 takes 4 out.
                TransactionTests.Get<TextBox>(koreksi, "txtStockFisik").Text = "16";
                TransactionTests.Call(koreksi, "btnSimpan_Click", koreksi, EventArgs.Empty);
            }
            // The first stock-in "M"+FA records the 4 as taken from it.
            Assert.Equal(4, Number("select terjual from mutasipersediaan where noindex = 'M" + Barang("FA") + "'"));
            // The next 10 cost 6 × 1000 + 4 × 2000 = 14000, which is 1400 each.
            Assert.Equal(1400, Persediaan.GetHargaPokok(Barang("FA"), "1", 10, DateTime.Now.ToString("yyyy-M-d")));
            // Deleting the correction gives the first stock-in its 4 back.
            using (MasterDataTests.AnswerYes())
                new frmPenyesuaianPersediaan().HapusPenyesuaianPersediaan(KelTrans.StockOpname,
                    FirebirdAccess.GetFieldResult("select nojurnal from mutasipersediaan where keluar = 4 and kodebarang = '" + Barang("FA") + "'", "nojurnal"));
            // After the deletion, the first stock-in has sold nothing again. The journal was found
            // as the one of FA's movement with 4 out.
            Assert.Equal(0, Number("select terjual from mutasipersediaan where noindex = 'M" + Barang("FA") + "'"));
        }

        // Koreksi Stok of a batch-tracked item: a batch row whose quantity is left empty counts as none, and the
        // count of 12 is saved in the warehouse and in the batches.
        [Fact]
        public void KoreksiStokWithABatchRowLeftWithoutQuantityIsSaved()
        {
            Stok("D");
            // DA becomes batch-tracked but has no batch rows yet.
            Assert.True(FirebirdAccess.RunSQLScript("update inventory set isexdate = 1 where noindex = '" + Barang("DA") + "';"));
            using (var koreksi = new frmKoreksiED())
            {
                koreksi.Show();
                TransactionTests.Get<TextBox>(koreksi, "txtKode").Text = Barang("DA");
                TransactionTests.Call(koreksi, "txtKode_KeyDown", koreksi, new KeyEventArgs(Keys.Enter));
                // dgvExDate is reached directly. The first batch has 12 and a one-year expiry; the
                // second has no quantity at all.
                koreksi.dgvExDate.Rows.Add("B1" + Run, DateTime.Today.AddYears(1), 12.0);
                koreksi.dgvExDate.Rows.Add("B2" + Run, DateTime.Today.AddYears(1), null);
                TransactionTests.Get<TextBox>(koreksi, "txtStockFisik").Text = "12";
                TransactionTests.Call(koreksi, "btnSimpan_Click", koreksi, EventArgs.Empty);
            }
            // The warehouse holds the counted 12.
            Assert.Equal(12.0, Number("select stock from stockpergudang where gudang = '1' and kodebarang = '" + Barang("DA") + "'"));
            // The batches net to 12, so the row without a quantity added nothing.
            Assert.Equal(12.0, Number("select sum(masuk - keluar) from expiredate where kodebarang = '" + Barang("DA") + "'"));
        }

        // Koreksi Stok of an item typed after a batch-tracked one, its code also on an older, inactive item row: a
        // count of 8 is saved for it, and the other item's batches are not filed under it.
        [Fact]
        public void KoreksiStokOfAnItemTypedAfterABatchItemIsSavedWithoutItsBatches()
        {
            Stok("W");
            // WA gets batch B1 of 10. A second, inactive inventory row "O"+WB shares WB's kode.
            Assert.True(FirebirdAccess.RunSQLScript("update inventory set isexdate = 1 where noindex = '" + Barang("WA") + "'; " +
                "insert into expiredate (noindex, batchno, kodebarang, gudang, nojurnal, masuk, keluar, terjual, exdate) values ('EW" + Run + "', 'B1', '" +
                Barang("WA") + "', '1', 'G" + Run + "W', 10, 0, 0, current_date); " +
                "insert into inventory (noindex, kode, nama, satuan, gudang, deptid, isactive) values ('O" + Barang("WB") + "', '" + Barang("WB") + "', 'Lama', '1', '1', 1, 0);"));
            // The item picker that a failed lookup opens is closed, so the test goes on instead of waiting on it.
            using (var picker = new Timer { Interval = 100 })
            using (var koreksi = new frmKoreksiED())
            {
                // Each 100 ms tick closes the first open item picker, if any. A modal dialog keeps
                // the message loop running, so the WinForms timer still fires while the picker is
                // up.
                picker.Tick += (s, e) => Application.OpenForms.OfType<frmPopUpPersediaan>().FirstOrDefault()?.Close();
                picker.Start();
                koreksi.Show();
                // WB is typed after the batch-tracked WA.
                foreach (string b in new[] { "WA", "WB" })
                {
                    TransactionTests.Get<TextBox>(koreksi, "txtKode").Text = Barang(b);
                    TransactionTests.Call(koreksi, "txtKode_KeyDown", koreksi, new KeyEventArgs(Keys.Enter));
                }
                TransactionTests.Get<TextBox>(koreksi, "txtStockFisik").Text = "8";
                TransactionTests.Call(koreksi, "btnSimpan_Click", koreksi, EventArgs.Empty);
            }
            // The count of 8 is saved under the active row's noindex, which equals Barang("WB");
            // the inactive row's noindex starts with "O".
            Assert.Equal(8.0, Number("select stock from stockpergudang where gudang = '1' and kodebarang = '" + Barang("WB") + "'"));
            // None of WA's batches are filed under WB.
            Assert.Equal(0, Number("select count(*) from expiredate where kodebarang = '" + Barang("WB") + "'"));
        }

        // Koreksi Stok under a comma-decimal culture: a count of 14 for an item with 13 at an average cost with
        // decimals (10 at 1000 and 3 at 2000) puts the one more in at that cost.
        [Fact]
        public void KoreksiStokAtAFractionalCostIsSavedUnderACommaCulture()
        {
            Stok("L");
            // LA gets a second stock-in of 3 at 2000, and its warehouse stock becomes 13. The
            // average is (10 × 1000 + 3 × 2000) / 13 = 16000 / 13, about 1230.77.
            Assert.True(FirebirdAccess.RunSQLScript("insert into mutasipersediaan (noindex, kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual) values ('N" +
                Barang("LA") + "', '" + Barang("LA") + "', '1', 'G" + Run + "L', 3, 0, 2000, 0); update stockpergudang set stock = 13 where kodebarang = '" + Barang("LA") + "';"));
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // id-ID uses a comma for decimals. It is set before the form is made, so the whole
            // load and save run under it.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("id-ID");
            try
            {
                using (var koreksi = new frmKoreksiED())
                {
                    koreksi.Show();
                    TransactionTests.Get<TextBox>(koreksi, "txtKode").Text = Barang("LA");
                    TransactionTests.Call(koreksi, "txtKode_KeyDown", koreksi, new KeyEventArgs(Keys.Enter));
                    // A count of 14 against 13 puts one unit in.
                    TransactionTests.Get<TextBox>(koreksi, "txtStockFisik").Text = "14";
                    TransactionTests.Call(koreksi, "btnSimpan_Click", koreksi, EventArgs.Empty);
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            Assert.Equal(14.0, Number("select stock from stockpergudang where gudang = '1' and kodebarang = '" + Barang("LA") + "'"));
            // The new movement of 1 carries 16000 / 13 to 6 decimal places, so the fraction is
            // kept under the comma culture.
            Assert.Equal(16000.0 / 13, Number("select hargapokok from mutasipersediaan where masuk = 1 and kodebarang = '" + Barang("LA") + "'"), 6);
        }

        // Koreksi Batch & Expired Date under a comma-decimal culture: batches of 7.5 and 2.5 counted as 5.5 and 4.5
        // are stored with those quantities.
        [Fact]
        public void KoreksiExpireDateOfFractionalBatchesIsSavedUnderACommaCulture()
        {
            Stok("X");
            // The two batches of XA, 7.5 and 2.5, add up to the 10 it has in the warehouse.
            Assert.True(FirebirdAccess.RunSQLScript("update inventory set isexdate = 1 where noindex = '" + Barang("XA") + "'; " +
                "insert into expiredate (noindex, batchno, kodebarang, gudang, nojurnal, masuk, keluar, terjual, exdate) values ('E1" + Run + "', 'B1', '" +
                Barang("XA") + "', '1', 'G" + Run + "X', 7.5, 0, 0, current_date); " +
                "insert into expiredate (noindex, batchno, kodebarang, gudang, nojurnal, masuk, keluar, terjual, exdate) values ('E2" + Run + "', 'B2', '" +
                Barang("XA") + "', '1', 'G" + Run + "X', 2.5, 0, 0, current_date);"));
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("id-ID");
            try
            {
                using (var koreksi = new frmKoreksiExpireDate())
                {
                    // XA is loaded in warehouse "1". The test takes row 0 as B1 and row 1 as B2,
                    // the order the assertion expects.
                    koreksi.RunKoreksiExpireDate(Barang("XA"), "1");
                    koreksi.Show();
                    // The counts are set as doubles; 5.5 + 4.5 keeps the total at 10.
                    koreksi.dgvExDate["STOKFISIK", 0].Value = 5.5;
                    koreksi.dgvExDate["STOKFISIK", 1].Value = 4.5;
                    TransactionTests.Call(koreksi, "btnSimpan_Click", koreksi, EventArgs.Empty);
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            // Each batch's net in minus out equals its count.
            Assert.Equal(new[] { 5.5, 4.5 }, new[] { "B1", "B2" }.Select(b => Number("select sum(masuk - keluar) from expiredate where batchno = '" + b + "' and kodebarang = '" + Barang("XA") + "'")));
        }

        // Koreksi Batch & Expired Date with a batch number longer than the database holds: the save fails, and the
        // form stays open instead of closing as if the batches were saved.
        [Fact]
        public void KoreksiExpireDateWhoseSaveFailsStaysOpen()
        {
            Stok("Y");
            Assert.True(FirebirdAccess.RunSQLScript("update inventory set isexdate = 1 where noindex = '" + Barang("YA") + "'; " +
                "insert into expiredate (noindex, batchno, kodebarang, gudang, nojurnal, masuk, keluar, terjual, exdate) values ('EY" + Run + "', 'B1', '" +
                Barang("YA") + "', '1', 'G" + Run + "Y', 10, 0, 0, current_date);"));
            using (var koreksi = new frmKoreksiExpireDate())
            {
                koreksi.RunKoreksiExpireDate(Barang("YA"), "1");
                koreksi.Show();
                // The batch number is 61 characters long, which per the comment above is more than
                // the column holds.
                koreksi.dgvExDate["BATCHNO", 0].Value = new string('B', 61);
                TransactionTests.Call(koreksi, "btnSimpan_Click", koreksi, EventArgs.Empty);

                // Visibility is checked inside the using, before Dispose closes the form.
                Assert.True(koreksi.Visible);
            }
        }

        // Data Persediaan: a second unit and a price for it, picked into the new rows of Multi Satuan and Multi Harga Jual,
        // are saved with the item (and its warehouse stock row), the item opens again with them and sells at that price.
        [Fact]
        public void ItemWithASecondUnitAndItsPriceIsSavedAndOpensAgainWithThem()
        {
            TransactionTests.LogIn();
            // pilih selects cell (kolom, baris) of the named grid. It arranges for the next
            // frmDataPopUp to return kunci with OK, then calls the handler named klik. The popup
            // handler is registered before the call because the popup opens during it.
            Action<Form, string, string, int, string, string> pilih = (f, grid, kolom, baris, klik, kunci) =>
            {
                DataGridView dgv = TransactionTests.Get<DataGridView>(f, grid);
                dgv.CurrentCell = dgv[kolom, baris];
                TransactionTests.WhenOpen<frmDataPopUp>(p => { frmDataPopUp.resultKey = kunci; p.DialogResult = DialogResult.OK; });
                TransactionTests.Call(f, klik);
            };
            var baru = new frmDataPersediaan();
            // The steps run from Shown, while the form is open during Run. The code after Run then
            // reads what the save wrote.
            baru.Shown += (s, e) =>
            {
                TransactionTests.Get<TextBox>(baru, "txtNamaPersediaan").Text = "Barang M" + Run;
                // Row 0 of Multi Satuan gets unit "2", worth 12 base units.
                pilih(baru, "dgvMultiSatuan", "KODESATUAN", 0, "DoubleClikMultiSatuan", "2");
                TransactionTests.Get<DataGridView>(baru, "dgvMultiSatuan")["QTYSATUANPENGALI", 0].Value = 12.0;
                // Both price rows get group "-1". Row 1 then gets unit "2" at 11000.
                pilih(baru, "dgvHargaJual", "KODE_GOL", 0, "DoubleClickHargaJual", "-1");
                pilih(baru, "dgvHargaJual", "KODE_GOL", 1, "DoubleClickHargaJual", "-1");
                pilih(baru, "dgvHargaJual", "KODESATUAN", 1, "DoubleClickHargaJual", "2");
                TransactionTests.Get<DataGridView>(baru, "dgvHargaJual")["HARGAJUAL", 1].Value = 11000.0;
                // The save is called with a null sender.
                TransactionTests.Call(baru, "btnSimpan_Click", null, EventArgs.Empty);
            };
            baru.Run(false, "-1");
            // The new item's noindex is found by its name, which is unique to this run.
            string id = FirebirdAccess.GetFieldResult("select noindex from inventory where nama = 'Barang M" + Run + "'", "noindex");
            Assert.Equal(12, Number("select qtysatuanpengali from uom_multi where idbarang = '" + id + "' and idsatuan = '2'"));
            Assert.Equal(11000, Number("select hargajual from hargajual where kodebarang = '" + id + "' and golongan = '-1' and satuan = '2' and qtysatuanpengali = 12"));
            // Each warehouse gets one stockpergudang row with zero stock for the item.
            Assert.Equal(Number("select count(*) from gudang"), Number("select count(*) from stockpergudang where kodebarang = '" + id + "' and stock = 0"));

            var edit = new frmDataPersediaan();
            string[] dibuka = null;
            edit.Shown += (s, e) =>
            {
                // The unit of the first Multi Satuan row and of the second price row are read as
                // shown, and the form is closed so Run returns.
                dibuka = new[] { TransactionTests.Get<DataGridView>(edit, "dgvMultiSatuan")["KODESATUAN", 0].Value, TransactionTests.Get<DataGridView>(edit, "dgvHargaJual")["KODESATUAN", 1].Value }.Select(Convert.ToString).ToArray();
                edit.Close();
            };
            edit.Run(true, id);
            Assert.Equal(new[] { "BOX", "BOX" }, dibuka);

            // A sale of the item in the second unit takes that unit's price.
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                // A sale form is opened the way the front page opens it, through frm.Penjualan.
                jual.RunPenjualan(2, false, "-1");
                // The item is scanned by its kode, looked up from its noindex.
                TransactionTests.Get<TextBox>(jual, "txtItemScan").Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", id);
                TransactionTests.Call(jual, "txtItemScan_KeyDown", jual, new KeyEventArgs(Keys.Enter));
                // The price for group "-1", unit "2" and quantity 1 is the 11000 saved above.
                Assert.Equal(11000, jual.GetHargaJual(id, "-1", "", "2", 1));
            }
        }

        /// <summary>
        /// HA has 10 at 1000 and its cost is raised to 1200. The revaluation of 10 × 200 = 2000
        /// goes to the HPP account, 501-0001-01.
        /// </summary>
        [Fact]
        public void UpdateHppOnTheHppAccountRevaluesTheStockIntoTheAverageCost()
        {
            Stok("H");
            using (var hpp = new frmUpdateHPP())
            {
                hpp.Show();
                // The item is passed as its noindex in the text box's Tag.
                TransactionTests.Get<TextBox>(hpp, "txtKodeBarang").Tag = Barang("HA");
                TransactionTests.Get<TextBox>(hpp, "txtHPPLama").Text = "1000";
                TransactionTests.Get<TextBox>(hpp, "txtHPPBaru").Text = "1200";
                TransactionTests.Get<RadioButton>(hpp, "rbGunakanAkunHPP").Checked = true;

                // UpdateHPP is called directly rather than through the save button.
                TransactionTests.Call(hpp, "UpdateHPP");

                Assert.Equal(1200, Number("select hargapokok from inventory where noindex = '" + Barang("HA") + "'"));
                // The account's net credit over HA's inventory journals is 10 × (1200 − 1000) =
                // 2000.
                Assert.Equal(2000, Number("select sum(kredit - debit) from jurnal where acc_code = '501-0001-01' and genjurid in " +
                    "(select genjurid from jurnal_persediaan where kodebarang = '" + Barang("HA") + "')"));
            }
        }

        // Update HPP in a company whose current-year profit account is not set: the posting fails, and the form
        // stays open instead of closing as if the update were saved.
        [Fact]
        public void UpdateHppWhosePostingFailsStaysOpen()
        {
            Stok("J");
            // The current-year profit account is kept, then blanked so the posting fails.
            string akunLR = AkunPenting.AkunLRTahunBerjalan;
            AkunPenting.AkunLRTahunBerjalan = "";
            try
            {
                using (var hpp = new frmUpdateHPP())
                {
                    hpp.Show();
                    TransactionTests.Get<TextBox>(hpp, "txtKodeBarang").Tag = Barang("JA");
                    TransactionTests.Get<TextBox>(hpp, "txtHPPLama").Text = "1000";
                    TransactionTests.Get<TextBox>(hpp, "txtHPPBaru").Text = "1200";
                    TransactionTests.Get<RadioButton>(hpp, "rbGunakanAkunHPP").Checked = true;

                    using (MasterDataTests.AnswerYes())
                        TransactionTests.Call(hpp, "btnSimpan_Click", hpp, EventArgs.Empty);
                    TransactionTests.watch?.Start();

                    // The form is still visible after the failed save.
                    Assert.True(hpp.Visible);
                }
            }
            finally
            {
                // The account is restored so later tests post normally.
                AkunPenting.AkunLRTahunBerjalan = akunLR;
            }
        }

        // History Kendaraan (the POS's vehicle history): the lookup button lists the vehicles, and the one picked
        // there shows its own sales under its plate.
        [Fact]
        public void VehicleHistoryLookupShowsTheSalesOfThePickedVehicle()
        {
            TransactionTests.LogIn();
            string k = "V" + Run;
            // The seed holds two vehicles, 1 (Truk) and 2 (Pickup), an owner, an item, and a
            // posted sale journal with noref "NR"+k. A sale on vehicle 2 has one line of the item.
            Assert.True(FirebirdAccess.RunSQLScript("insert into kendaraan (noindex, nopol, tipe) values ('" + k + "1', 'B1" + Run + "', 'Truk'); " +
                "insert into kendaraan (noindex, nopol, tipe) values ('" + k + "2', 'B2" + Run + "', 'Pickup'); " +
                "insert into cards (noindex, kode, nama, tipe, isaktif) values ('" + k + "C', '" + k + "C', 'Pemilik', 0, 1); " +
                "insert into inventory (noindex, kode, nama, satuan, isactive) values ('" + k + "B', '" + k + "B', 'Oli', '1', 1); " +
                "insert into genjur (noindex, keltrans, deptid, tanggal, noref, isposted) values ('" + k + "G', 2, 1, current_date, 'NR" + k + "', 1); " +
                "insert into penjualan (noindex, nojurnal, idcustomer, idkendaraan) values ('" + k + "P', '" + k + "G', '" + k + "C', '" + k + "2'); " +
                "insert into penjualan_detail (noindex, indexpenjualan, kodebarang, qty, harga1, diskon_currency) values ('" + k + "D', '" + k + "P', '" + k + "B', 1, 50000, 0);"));
            using (var history = new frmHistoryKendaraan())
            {
                // The history opens on vehicle 1, which has no sales.
                history.RunHistoryKendaraan(k + "1");
                history.Show();
                // The popup returns vehicle 2 only if its first column lists it. Otherwise it
                // cancels, so the assertions below fail instead of picking an unlisted key.
                TransactionTests.WhenOpen<frmDataPopUp>(p =>
                {
                    bool listed = TransactionTests.Get<DataGridView>(p, "dataGridView1").Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells[0].Value) == k + "2");
                    frmDataPopUp.resultKey = k + "2";
                    p.DialogResult = listed ? DialogResult.OK : DialogResult.Cancel;
                });
                TransactionTests.Call(history, "btnItemScan_Click", history, EventArgs.Empty);

                // The label shows vehicle 2's plate and type joined by "-".
                Assert.Equal("Daftar History Kendaraan B2" + Run + "-Pickup", history.lbInfoDataMaster.Text);
                // Exactly the one sale of vehicle 2 is listed, by its noref.
                Assert.Equal(new[] { "NR" + k }, TransactionTests.Get<DataGridView>(history, "dgvSales2").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["NOREF"].Value)));
            }
        }

        [Fact]
        public void OrderSupplierLinesArePricedOnTheOrderedQuantity()
        {
            TransactionTests.LogIn();
            frmPembelian order = frm.Pembelian = new frmPembelian();
            try
            {
                // The purchase form opens as the Order Supplier named in the test; frm.Pembelian
                // holds it as the front page would.
                order.RunPembelian(34, false, "-1");
                DataGridView grid = TransactionTests.Get<DataGridView>(order, "dgvItemPembelian");
                int i = grid.Rows.Add();
                // The current cell is set in the new row, so the value changes below are edits of
                // that row.
                grid.CurrentCell = grid.Rows[i].Cells["KODEBARANG"];
                grid.Rows[i].Cells["HARGA"].Value = 2500;
                // A price of 2500 and an ordered quantity of 4 give 2500 × 4 = 10000 in TOTAL.
                grid.Rows[i].Cells["QTYORDER"].Value = 4;

                Assert.Equal(10000, Convert.ToDouble(grid.Rows[i].Cells["TOTAL"].Value));
            }
            finally
            {
                // The form is disposed in finally even when the assertion fails.
                order.Dispose();
            }
        }
    }
}
