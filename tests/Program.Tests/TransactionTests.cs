using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriviVan;
using BriviVan.Transaction;
using BriviVan.Transaction.POS;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Program.Tests
{
    // The transaction forms of 001 (sale, purchase, cash receipt, POS till), opened as the front page
    // opens them and saved through their own code, against the service stand-in and test database that
    // scripts/test starts.
    public class TransactionTests
    {
        static readonly string Run = (DateTime.Now.Ticks % 1000000).ToString();
        static readonly List<string> Messages = new List<string>();
        static Timer watch;

        static void LogIn()
        {
            // The program's files (themes, settings) lie beside the tests, as beside Program.exe.
            Variables.appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            Variables.AppThemes = Variables.appPath + @"\Themes\Default";
            string url = Environment.GetEnvironmentVariable("BRAVIVIA_SERVICEURL") ?? "http://127.0.0.1:5080";
            MyDB.tenant = Environment.GetEnvironmentVariable("BRAVIVIA_TENANT") ?? "DEMO";
            MyDB.ServiceUrl = url;
            MyDB.UrlLogin = url + "/api/login";
            MyDB.token = (string)JObject.Parse(ServiceFunction.login("admin", "admin"))["data"]["token"];
            MyFunction.BukaTabelConfig();
            if (frm.MainForm == null) frm.MainForm = new MainForm();
            if (watch != null) return;
            // A message box a form opens is closed and kept, so a failing job can't hang the run.
            watch = new Timer { Interval = 200 };
            watch.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) ?? f.Text);
                    f.Close();
                }
            };
            watch.Start();
        }

        static void Sql(string script)
        {
            Assert.True(FirebirdAccess.RunSQLScript(script));
        }

        static DataTable Query(string sql)
        {
            return FirebirdAccess.GetDataTable(sql);
        }

        static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // A customer and an item with stock 10 in the seeded warehouse, price 1000, 10% tax on sales.
        static string Barang()
        {
            Sql("insert into uom (noindex, kode, nama) values ('U" + Run + "', 'PCS', 'Pieces'); " +
                "insert into pajak (noindex, kodepajak, pajak) values ('P" + Run + "', 'PPN', 10); " +
                "insert into cards (noindex, kode, nama, tipe, isaktif) values ('C" + Run + "', 'PLG" + Run + "', 'Pelanggan Uji', 0, 1); " +
                "insert into inventory (noindex, kode, nama, satuan, gudang, deptid, hargajual, hargabeli, pajakpenjualan, isactive, ispersediaan) " +
                "values ('B" + Run + "', 'BRG" + Run + "', 'Barang Uji', 'U" + Run + "', '1', 1, 1000, 600, 'P" + Run + "', 1, 1); " +
                "insert into stockpergudang (noindex, gudang, kodebarang, stock) values ('B" + Run + "', '1', 'B" + Run + "', 10);");
            return "BRG" + Run;
        }

        [Fact]
        public void PosSaleIsSavedThroughThePaymentDialog()
        {
            LogIn();
            string kode = Barang();
            frmPOSRetail pos = frm.POSRetail = new frmPOSRetail();
            try
            {
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                Get<Control>(pos, "txtPelanggan").Tag = "C" + Run;
                pos.txtItemScan.Text = kode;
                Call(pos, "txtItemScan_KeyDown", pos.txtItemScan, new KeyEventArgs(Keys.Return));
                DataGridView grid = Get<DataGridView>(pos, "dgvItemPenjualan");
                Assert.Equal(1, grid.Rows.Count);
                string idGenjur = pos._idGenjur;

                frmPOS_Bayar bayar = new frmPOS_Bayar();
                bayar.RunPembayaran("C" + Run, 1000, 1100, 100, 0);
                Get<TextBox>(bayar, "txtBayar").Text = "2000";
                Get<CheckBox>(bayar, "cbCetakStruk").Checked = false;
                Call(bayar, "btnSimpan_Click", bayar, EventArgs.Empty);

                Assert.Empty(Messages);
                Assert.Equal(DialogResult.OK, bayar.DialogResult);
                DataTable penjualan = Query("select p.total_penjualan, p.pos_jumlahbayar, p.istunai, g.keltrans from penjualan p inner join genjur g on g.noindex = p.nojurnal where p.nojurnal = '" + idGenjur + "'");
                Assert.Equal(1, penjualan.Rows.Count);
                Assert.Equal(1100, Convert.ToDouble(penjualan.Rows[0]["TOTAL_PENJUALAN"]));
                Assert.Equal(2000, Convert.ToDouble(penjualan.Rows[0]["POS_JUMLAHBAYAR"]));
            }
            finally
            {
                pos.Dispose();
            }
        }
    }
}
