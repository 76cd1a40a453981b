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
        static readonly string Run = "K" + (DateTime.Now.Ticks % 1000000);

        static double Number(string sql) => Convert.ToDouble(FirebirdAccess.GetDataTable(sql).Rows[0][0]);

        // Two parts with 10 each in the seeded warehouse (posted, at 1000 and 2000) and a product without stock,
        // all costed on the average. The start's edition reaches the cost through the service, as the program does.
        static string Barang(string kode) => Run + kode;

        static void Stok(string s)
        {
            TransactionTests.LogIn();
            BriviVan.Program.PilihEdisi();
            string script = "insert into genjur (noindex, keltrans, deptid, tanggal, isposted) values ('G" + Run + s + "', 5, 1, current_date, 1); ";
            foreach (var b in new[] { "A:1000:10", "B:2000:10", "P:0:0" })
            {
                string[] p = b.Split(':');
                script += "insert into inventory (noindex, kode, nama, satuan, gudang, deptid, isactive, ispersediaan, metodehpp, hargabeli, akunpersediaan, akunhpp) values ('" +
                    Barang(s + p[0]) + "', '" + Barang(s + p[0]) + "', 'Barang " + p[0] + "', '1', '1', 1, 1, 1, 3, 1, '101-0005-01', '501-0001-01'); ";
                if (p[2] == "0") continue;
                script += "insert into mutasipersediaan (noindex, kodebarang, gudang, nojurnal, masuk, keluar, hargapokok, terjual) values ('M" + Barang(s + p[0]) + "', '" +
                    Barang(s + p[0]) + "', '1', 'G" + Run + s + "', " + p[2] + ", 0, " + p[1] + ", 0); " +
                    "insert into stockpergudang (noindex, gudang, kodebarang, stock) values ('S" + Barang(s + p[0]) + "', '1', '" + Barang(s + p[0]) + "', " + p[2] + "); ";
            }
            Assert.True(FirebirdAccess.RunSQLScript(script));
        }

        // File > Import CSV > Saldo Awal Persediaan: two rows are saved (the insert gives no NOINDEX), listed in
        // Saldo Awal Persediaan, and their value is the opening balance of the items' inventory account.
        [Fact]
        public void ImportedOpeningStockIsSavedListedAndValuesTheInventoryAccount()
        {
            TransactionTests.LogIn();
            string akun = "T" + Run;
            string script = "insert into acc (acc_code, acc_name, acc_class, isparent) values ('" + akun + "', 'Persediaan Impor', 1, 0); ";
            foreach (string b in new[] { "SA1", "SA2" })
                script += "insert into inventory (noindex, kode, nama, satuan, gudang, deptid, isactive, ispersediaan, akunpersediaan) values ('" +
                    Barang(b) + "', '" + Barang(b) + "', 'Barang " + b + "', '1', '1', 1, 1, 1, '" + akun + "'); ";
            Assert.True(FirebirdAccess.RunSQLScript(script));
            var import = new BriviVan.Data_Master.Import.frmImportSaldoAwalPersediaan();
            import.RunImportSaldoAwalPersediaan();
            DataGridView grid = TransactionTests.Get<DataGridView>(import, "dgv");
            grid.Rows.Add(Barang("SA1"), "Barang SA1", "PCS", "UTAMA", "1000", "1500", "4");
            grid.Rows.Add(Barang("SA2"), "Barang SA2", "PCS", "UTAMA", "2000", "2500", "3");
            using (MasterDataTests.AnswerYes())
                TransactionTests.Call(import, "btnSimpan_Click", import, EventArgs.Empty);
            TransactionTests.watch?.Start();

            Assert.Equal(2.0, Number("select count(noindex) from saldoawal_persediaan where idbarang starting with '" + Run + "SA'"));
            Assert.Equal(10000.0, Number("select saldoawal from acc where acc_code = '" + akun + "'"));
            // The list of the seeded warehouse, as Data > Saldo Awal > Saldo Awal Persediaan loads it.
            var kode = FirebirdAccess.GetDataTable(sqlSaldoAwal.qryDaftarSaldoAwalPersediaan("1")).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["KODE"]));
            Assert.Contains(Barang("SA1"), kode);
            Assert.Contains(Barang("SA2"), kode);
        }

        [Fact]
        public void PerakitanTakesThePartsOutOfTheWarehouseAndPutsTheProductInAtTheirCost()
        {
            Stok("R");
            var rakit = frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan();
            try
            {
                rakit.LoadPenyesuaianAtasPerakitan(null, Variables.DefaultGudang);
                rakit.Show();
                DataGridView grid = TransactionTests.Get<DataGridView>(rakit, "dgvPenyesuaian");
                foreach (var baris in new[] { "P:1", "A:-2", "B:-1" })
                {
                    TransactionTests.Get<TextBox>(rakit, "txtItemScan").Text = Barang("R" + baris.Split(':')[0]);
                    TransactionTests.Call(rakit, "txtItemScan_KeyDown", rakit, new KeyEventArgs(Keys.Enter));
                    TransactionTests.Get<TextBox>(rakit, "txtQTY").Text = baris.Split(':')[1];
                    TransactionTests.Call(rakit, "txtQTY_KeyDown", rakit, new KeyEventArgs(Keys.Return));
                }
                for (int i = 0; i < 3; i++)
                {
                    Assert.Equal(Variables.DefaultGudang, grid.Rows[i].Cells["IDGUDANG"].Value);
                    grid.Rows[i].Cells["IDRAKITANDARI"].Value = Barang("RP");
                }
                rakit.HitungTotalPerakitan();

                TransactionTests.Call(rakit, "button1_Click", rakit, EventArgs.Empty);

                Assert.Equal(new[] { 8.0, 9.0, 1.0 }, new[] { "A", "B", "P" }.Select(b => Number("select stock from stockpergudang where kodebarang = '" + Barang("R" + b) + "' and gudang = '1'")));
                Assert.Equal(4000, Number("select hargapokok from inventory where noindex = '" + Barang("RP") + "'"));
            }
            finally
            {
                rakit.Dispose();
            }
        }

        [Fact]
        public void UpdateHppOnTheHppAccountRevaluesTheStockIntoTheAverageCost()
        {
            Stok("H");
            using (var hpp = new frmUpdateHPP())
            {
                hpp.Show();
                TransactionTests.Get<TextBox>(hpp, "txtKodeBarang").Tag = Barang("HA");
                TransactionTests.Get<TextBox>(hpp, "txtHPPLama").Text = "1000";
                TransactionTests.Get<TextBox>(hpp, "txtHPPBaru").Text = "1200";
                TransactionTests.Get<RadioButton>(hpp, "rbGunakanAkunHPP").Checked = true;

                TransactionTests.Call(hpp, "UpdateHPP");

                Assert.Equal(1200, Number("select hargapokok from inventory where noindex = '" + Barang("HA") + "'"));
                Assert.Equal(2000, Number("select sum(kredit - debit) from jurnal where acc_code = '501-0001-01' and genjurid in " +
                    "(select genjurid from jurnal_persediaan where kodebarang = '" + Barang("HA") + "')"));
            }
        }

        [Fact]
        public void OrderSupplierLinesArePricedOnTheOrderedQuantity()
        {
            TransactionTests.LogIn();
            frmPembelian order = frm.Pembelian = new frmPembelian();
            try
            {
                order.RunPembelian(34, false, "-1");
                DataGridView grid = TransactionTests.Get<DataGridView>(order, "dgvItemPembelian");
                int i = grid.Rows.Add();
                grid.CurrentCell = grid.Rows[i].Cells["KODEBARANG"];
                grid.Rows[i].Cells["HARGA"].Value = 2500;
                grid.Rows[i].Cells["QTYORDER"].Value = 4;

                Assert.Equal(10000, Convert.ToDouble(grid.Rows[i].Cells["TOTAL"].Value));
            }
            finally
            {
                order.Dispose();
            }
        }
    }
}
