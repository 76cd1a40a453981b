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
    // The transaction forms of BriviVan (sale, purchase, cash receipt, POS till), opened as the front page
    // opens them and saved through their own code, against the service stand-in and test database that
    // scripts/test starts.
    public class TransactionTests
    {
        // A new Service with a discount percent with decimals and a service time typed with decimals, where the number
        // setting writes a comma for them: the service is saved with that percent and the whole days shown. The
        // forwarding dates entered before going to another tab and back are saved as entered. A technician and a part
        // picked by a double-click on the grids' new rows, the part 1,5 times, are saved once each.
        [Fact]
        public void NewServiceIsSavedWithItsFractionalFiguresAndForwardingDatesUnderACommaCulture()
        {
            LogIn();
            Barang();
            Sql("insert into service_status (noindex, kodestatus, namastatus) values ('SS" + Run + "', 'SS" + Run + "', 'Diterima'); " +
                "insert into cards (noindex, kode, nama, tipe, isaktif) values ('SC" + Run + "', 'SC" + Run + "', 'Pelanggan Service', 0, 1); " +
                "insert into cards (noindex, kode, nama, tipe, isaktif) values ('ST" + Run + "', 'ST" + Run + "', 'Teknisi Service', 2, 1);");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            var koma = Koma();
            WhenOpen<BriviVan.Data_Master.frmService>(f =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = koma;
                Get<TextBox>(f, "txtKodeCust").Tag = "SC" + Run;
                Get<TextBox>(f, "txtKodeBarang").Tag = "B" + Run;
                Get<TextBox>(f, "txtNoSeri").Text = "SV" + Run;
                Get<ComboBox>(f, "cbServiceStatus").SelectedValue = "SS" + Run;
                Get<TextBox>(f, "txtDiskonPersen").Text = "2,5";
                Get<NumericUpDown>(f, "txtWaktuService").Text = "2,5";
                Get<CheckBox>(f, "cbAlihkanService").Checked = true;
                Get<TextBox>(f, "txtKodePengalihan").Tag = "S" + Run;
                TabControl tab = Get<TabControl>(f, "tabControl1");
                tab.SelectedTab = Get<TabPage>(f, "tpPengalihan");
                Get<DateTimePicker>(f, "dtTanggalKirim").Value = new DateTime(2024, 3, 5);
                Get<NumericUpDown>(f, "txtEstimasiPengalihan").Text = "1,5";
                tab.SelectedIndex = 0;
                tab.SelectedTab = Get<TabPage>(f, "tpPengalihan");
                tab.SelectedTab = Get<TabPage>(f, "tpSparePart");
                // Both clicks of the double-click land on the new row's code cell.
                DataGridView teknisi = Get<DataGridView>(f, "dgvTeknisi");
                int baris = teknisi.NewRowIndex;
                teknisi.CurrentCell = teknisi["KODE", baris];
                teknisi.CurrentCell = teknisi["KODE", baris];
                WhenOpen<BriviVan.Data_Master.frmDataPopUp>(p => { BriviVan.Data_Master.frmDataPopUp.resultKey = "ST" + Run; p.DialogResult = DialogResult.OK; });
                Call(f, "DoubleClickTeknisi");
                DataGridView barang = Get<DataGridView>(f, "dgvBarangJasa");
                baris = barang.NewRowIndex;
                barang.CurrentCell = barang["KODEBARANG", baris];
                barang.CurrentCell = barang["KODEBARANG", baris];
                WhenOpen<BriviVan.Data_Master.frmPopUpPersediaan>(p => { BriviVan.Data_Master.frmPopUpPersediaan.noindex = "B" + Run; p.DialogResult = DialogResult.OK; });
                Call(f, "DoubleClickBarangJasa");
                barang["JUMLAH", baris].Value = 1.5;
                try { Call(f, "btnSimpan_Click", f, EventArgs.Empty); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                f.Close();
            });
            using (var service = new BriviVan.Data_Master.frmService())
                service.Run(false, "-1");

            DataTable t = Query("select diskon_persen, waktuservice, tglkirim from service where noseri = 'SV" + Run + "'");
            Assert.True(t.Rows.Count == 1, string.Join(" | ", Messages));
            Assert.Equal(2.5, Convert.ToDouble(t.Rows[0]["DISKON_PERSEN"]), 6);
            Assert.Equal(3, Convert.ToInt32(t.Rows[0]["WAKTUSERVICE"]));
            Assert.Equal(new DateTime(2024, 3, 5), Convert.ToDateTime(t.Rows[0]["TGLKIRIM"]).Date);
            DataTable d = Query("select t.idteknisi, p.idbarang, p.jumlah from service s join service_teknisi t on t.idservice = s.noindex " +
                "join service_sparepart p on p.idservice = s.noindex where s.noseri = 'SV" + Run + "'");
            Assert.Equal(1, d.Rows.Count);
            Assert.Equal("ST" + Run, d.Rows[0]["IDTEKNISI"]);
            Assert.Equal("B" + Run, d.Rows[0]["IDBARANG"]);
            Assert.Equal(1.5, Convert.ToDouble(d.Rows[0]["JUMLAH"]), 6);
        }

        // A service with a part taxed 10%, forwarded to a supplier and with no warranty, opened for edit: an extra cost
        // typed before the part's quantity is changed stays in the saved total with the part's tax, and the forwarding
        // and the empty warranty are saved as they were.
        [Fact]
        public void EditedServiceKeepsItsExtraCostTaxForwardingAndEmptyWarranty()
        {
            LogIn();
            Barang();
            Sql("insert into service_status (noindex, kodestatus, namastatus) values ('SE" + Run + "', 'SE" + Run + "', 'Dikerjakan'); " +
                "insert into service (noindex, no_service, idbarang, idcust, noseri, tglservice, waktuservice, isgunakangaransi, isalihkanservice, isselesai, " +
                "statusservice, total_service, total_biayalain, total_pajak, diskon_persen, diskon_nominal, akunservice, idsupplier, tglkirim, tglterima, estimasipengalihan) " +
                "values ('SE" + Run + "', 'SE" + Run + "', 'B" + Run + "', 'C" + Run + "', 'SE" + Run + "', '2024-03-01', 3, 0, 1, 0, 'SE" + Run + "', 1100, 0, 100, 0, 0, " +
                "'401-0001-01', 'S" + Run + "', '2024-03-05', '2024-03-09', '4'); " +
                "insert into service_sparepart (idbarang, jumlah, idsatuan, idpajak, harga, idsatuanpengali, qtysatuanpengali, idservice) values ('B" + Run + "', 1, 'U" + Run + "', " +
                "'P" + Run + "', 1000, 'U" + Run + "', 1, 'SE" + Run + "');");
            WhenOpen<BriviVan.Data_Master.frmService>(f =>
            {
                Get<TextBox>(f, "txtBiayaLain").Text = "100";
                Get<DataGridView>(f, "dgvBarangJasa")["JUMLAH", 0].Value = 2;
                Call(f, "btnSimpan_Click", f, EventArgs.Empty);
                f.Close();
            });
            using (var service = new BriviVan.Data_Master.frmService())
                service.Run(true, "SE" + Run);

            DataRow s = Query("select total_service, no_garansi, idsupplier, tglkirim from service where noindex = 'SE" + Run + "'").Rows[0];
            Assert.True(2300 == Convert.ToDouble(s["TOTAL_SERVICE"]), s["TOTAL_SERVICE"] + " " + string.Join(" | ", Messages));
            Assert.Equal(DBNull.Value, s["NO_GARANSI"]);
            Assert.Equal("S" + Run, s["IDSUPPLIER"]);
            Assert.Equal(new DateTime(2024, 3, 5), Convert.ToDateTime(s["TGLKIRIM"]).Date);
        }

        static readonly string Run = (DateTime.Now.Ticks % 1000000).ToString();
        internal static readonly List<string> Messages = new List<string>();
        internal static Timer watch;

        internal static void LogIn()
        {
            // The program's files (themes, settings) lie beside the tests, as beside Program.exe.
            Variables.appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            Variables.AppThemes = Variables.appPath + @"\Themes\Default";
            string url = Environment.GetEnvironmentVariable("BRAVIVIA_SERVICEURL") ?? "http://127.0.0.1:5080";
            MyDB.tenant = Environment.GetEnvironmentVariable("BRAVIVIA_TENANT") ?? "DEMO";
            MyDB.ServiceUrl = url;
            MyDB.UrlLogin = url + "/api/login";
            string login = ServiceFunction.login("admin", "admin");
            Assert.True(login.Contains("token"), login + " " + MyDB.UrlLogin + " " + MyDB.tenant);
            MyDB.token = (string)JObject.Parse(login)["data"]["token"];
            MyFunction.BukaTabelConfig();
            Messages.Clear();
            if (frm.MainForm == null || frm.MainForm.IsDisposed) frm.MainForm = new MainForm();
            // AnswerYes stops the watch; a new login starts it again.
            if (watch != null) { watch.Start(); return; }
            // A message box a form opens is closed and kept, so a failing test can't hang the run.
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

        internal static object Call(object form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, args);
        }

        internal static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // The number setting the program's setup offers with a comma for decimals and a point for thousands.
        internal static System.Globalization.CultureInfo Koma()
        {
            var koma = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
            koma.NumberFormat.NumberDecimalSeparator = ",";
            koma.NumberFormat.NumberGroupSeparator = ".";
            return koma;
        }

        // A customer, a supplier, a payment term, a 5% service and an item of the seeded group UMUM with its accounts
        // and stock 10 in the seeded warehouse, price 1000, 10% tax on sales.
        static bool adaBarang;

        static string Barang()
        {
            if (adaBarang) return "BRG" + Run;
            adaBarang = true;
            Sql("insert into uom (noindex, kode, nama) values ('U" + Run + "', 'PCS', 'Pieces'); " +
                "insert into pajak (noindex, kodepajak, pajak, akunjual, akunbeli) values ('P" + Run + "', 'PPN', 10, '201-0004-01', '201-0004-01'); " +
                "insert into h_service (noindex, kode, nama, persenservice, akunservice) values ('V" + Run + "', 'SVC', 'Service', 5, '401-0006-01'); " +
                "insert into termofpaymen (noindex, termofpayment, duedays) values ('" + Run + "', 'Tunai', 0); " +
                "insert into cards (noindex, kode, nama, tipe, isaktif) values ('C" + Run + "', 'PLG" + Run + "', 'Pelanggan Uji', 0, 1); " +
                "insert into cards (noindex, kode, nama, tipe, isaktif) values ('S" + Run + "', 'SUP" + Run + "', 'Pemasok Uji', 1, 1); " +
                "insert into inventory (noindex, kode, nama, satuan, gudang, deptid, hargajual, hargabeli, pajakpenjualan, isactive, ispersediaan, kelompok, " +
                "akunpersediaan, akunpendapatan, akunhpp, akunpembelian) values ('B" + Run + "', 'BRG" + Run + "', 'Barang Uji', 'U" + Run + "', '1', 1, 1000, 600, 'P" + Run + "', 1, 1, '1', " +
                "'101-0005-01', '401-0001-01', '501-0001-01', '501-0001-01'); " +
                "insert into stockpergudang (noindex, gudang, kodebarang, stock) values ('B" + Run + "', '1', 'B" + Run + "', 10);");
            return "BRG" + Run;
        }

        // Answers the first open form of type T (a modal dialog the form opens) once, on the message loop.
        internal static void WhenOpen<T>(Action<T> answer) where T : Form
        {
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Dispose();
                answer(f);
            };
            t.Start();
        }

        // The POS's Simpan with its cash payment dialog answered: the amount paid, no receipt printed.
        static void BayarTunai(frmPOSRetail pos, string bayar)
        {
            WhenOpen<frmPOS_Bayar>(f =>
            {
                Get<CheckBox>(f, "cbCetakStruk").Checked = false;
                Get<TextBox>(f, "txtBayar").Text = bayar;
                Get<Button>(f, "btnSimpan").PerformClick();
                if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
            });
            Call(pos, "btnSimpan_Click", pos, EventArgs.Empty);
        }

        // A line as the scan puts it in: 2 x 1000 of the test item, 10% tax.
        static void Baris(DataGridView grid)
        {
            int i = grid.Rows.Add();
            var cells = new Dictionary<string, object> {
                ["NOINDEX"] = FirebirdAccess.GetTableNoindex("PENJUALAN_DETAIL"), ["IDBARANG"] = "B" + Run, ["KODEBARANG"] = "BRG" + Run,
                ["NAMABARANG"] = "Barang Uji", ["KODESCAN"] = "BRG" + Run, ["QTYORDER"] = 0, ["QTY"] = 2, ["SATUAN"] = "PCS", ["IDSATUAN"] = "U" + Run,
                ["IDSATUANPENGALI"] = "U" + Run, ["QTYSATUANPENGALI"] = 1, ["HARGA"] = 1000, ["HARGA_ECER"] = 1000, ["DISKON"] = 0, ["DISKON_CURRENCY"] = 0,
                ["TUSLAH"] = 0, ["EMBALASE"] = 0, ["MARKUP"] = 0, ["IDPAJAK"] = "P" + Run, ["PERSENPAJAK"] = 10, ["IDSERVICE"] = "", ["PERSENSERVICE"] = 0,
                ["IDGUDANG"] = "1", ["GUDANG"] = "UTAMA", ["ISRACIK"] = 0, ["ISNONPOIN"] = 0, ["ISJASA"] = 0, ["ISSERIAL"] = 0, ["ISEXDATE"] = 0, ["ISRAKITAN"] = 0,
                ["BATCHNO"] = "", ["KETERANGAN"] = "" };
            foreach (var c in cells)
                if (grid.Columns.Contains(c.Key)) grid.Rows[i].Cells[c.Key].Value = c.Value;
        }

        [Fact]
        public void PosSaleIsSavedThroughThePaymentDialog()
        {
            LogIn();
            Barang();
            frmPOSRetail pos = frm.POSRetail = new frmPOSRetail();
            try
            {
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                // The till starts each sale on the Pelanggan Umum that Setup Program > Penjualan names (the seeded card).
                Assert.Equal("1 Pelanggan Umum", MyConvert.ToStr(Get<Control>(pos, "txtPelanggan").Tag) + " " + Get<Control>(pos, "txtPelanggan").Text);
                Get<Control>(pos, "txtPelanggan").Tag = "C" + Run;
                DataGridView grid = Get<DataGridView>(pos, "dgvItemPenjualan");
                Baris(grid);
                Call(pos, "HitungTotalBaris", 0);
                Call(pos, "HitungTotal");
                // Line 2 x 1000, tax 10% on top of the prices.
                Assert.Equal(2000, Convert.ToDouble(grid.Rows[0].Cells["TOTAL"].Value));
                Assert.Equal(2000, Get<double>(pos, "TotalSubPenjualan"));
                Assert.Equal(200, Get<double>(pos, "TotalPajak"));
                Assert.Equal(2200, MyConvert.ToDouble(Get<Label>(pos, "txtTotalPenjualan").Text));
                string idGenjur = pos._idGenjur;

                // Save: the cash payment dialog takes 5000 and saves the sale.
                BayarTunai(pos, "5000");

                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                DataTable penjualan = Query("select p.total_penjualan, p.pos_jumlahbayar, p.istunai, p.total_pajak from penjualan p where p.nojurnal = '" + idGenjur + "'");
                Assert.Equal(1, penjualan.Rows.Count);
                Assert.Equal(2200, Convert.ToDouble(penjualan.Rows[0]["TOTAL_PENJUALAN"]));
                Assert.Equal(200, Convert.ToDouble(penjualan.Rows[0]["TOTAL_PAJAK"]));
                Assert.Equal(5000, Convert.ToDouble(penjualan.Rows[0]["POS_JUMLAHBAYAR"]));
                Assert.Equal(1, Query("select noindex from penjualan_detail where indexpenjualan = (select noindex from penjualan where nojurnal = '" + idGenjur + "')").Rows.Count);
                // The till is cleared for the next sale.
                Assert.Equal(0, grid.Rows.Count);
            }
            finally
            {
                pos.Dispose();
            }
        }
    
        // A sales invoice (or order, kind 22) of one line (2 x 1000, 10% tax, 5% service if asked) saved through the
        // form as the front page opens it.
        static string Faktur(int kelTrans = 2, bool service = false, bool kredit = false)
        {
            frmPenjualan jual = frm.Penjualan = new frmPenjualan();
            try
            {
                jual.RunPenjualan(kelTrans, false, "-1");
                if (kredit) Get<ComboBox>(jual, "cbTunai").SelectedIndex = 1;
                // As the customer picker leaves it: name shown, key in Tag.
                Get<Control>(jual, "txtPelanggan").Text = "Pelanggan Uji";
                Get<Control>(jual, "txtPelanggan").Tag = "C" + Run;
                DataGridView grid = Get<DataGridView>(jual, "dgvItemPenjualan");
                Baris(grid);
                if (service)
                {
                    grid.Rows[0].Cells["IDSERVICE"].Value = "V" + Run;
                    grid.Rows[0].Cells["PERSENSERVICE"].Value = 5d;
                    grid.Rows[0].Cells["QTYORDER"].Value = 2d;
                }
                Call(jual, "HitungTotalBaris", 0);
                string idGenjur = Get<string>(jual, "_idGenjur");

                Call(jual, "btnSimpan_Click", jual, EventArgs.Empty);
                return idGenjur;
            }
            finally
            {
                jual.Dispose();
            }
        }

        // A new sales document of kind kelTrans (2 from an order, 21 a return) with the lines of document idSumber,
        // loaded as the pick list of its Nomor button gives them.
        static frmPenjualan Dari(int kelTrans, string idSumber)
        {
            frmPenjualan jual = frm.Penjualan = new frmPenjualan();
            jual.RunPenjualan(kelTrans, false, "-1");
            Get<Control>(jual, "txtPelanggan").Text = "Pelanggan Uji";
            Get<Control>(jual, "txtPelanggan").Tag = "C" + Run;
            Pilih(idSumber);
            Call(jual, "btnNomorSO_Click", jual, EventArgs.Empty);
            return jual;
        }

        // The pick list a Nomor button opens answers with document key.
        static void Pilih(string key)
        {
            WhenOpen<BriviVan.Data_Master.frmDataPopUp>(p => { BriviVan.Data_Master.frmDataPopUp.resultKey = key; p.DialogResult = DialogResult.OK; });
        }

        // The journal of a sale, return or purchase balances, and its header account (receivable, payable or cash)
        // takes the document's total: debit for a sale, credit (negative) for a return or a purchase.
        static void Seimbang(string idGenjur, double total)
        {
            DataRow j = Query("select sum(j.debit) as d, sum(j.kredit) as k, sum(iif(j.acc_code = h.akun, j.debit - j.kredit, 0)) as a from jurnal j, " +
                "(select akunpenjualan as akun from penjualan where nojurnal = '" + idGenjur + "' union all select akunpembelian from pembelian where nojurnal = '" + idGenjur + "') h " +
                "where j.genjurid = '" + idGenjur + "'").Rows[0];
            Assert.Equal(Convert.ToDouble(j["D"]), Convert.ToDouble(j["K"]), 6);
            Assert.Equal(total, Convert.ToDouble(j["A"]), 6);
        }

        [Fact]
        public void SalesInvoiceIsSavedThroughItsForm()
        {
            LogIn();
            Barang();
            string idGenjur = Faktur();

            // The form only asks whether to start a new invoice.
            Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Transaksi telah disimpan."), string.Join(" | ", Messages));
            DataTable penjualan = Query("select total_penjualan, total_pajak, istunai from penjualan where nojurnal = '" + idGenjur + "'");
            Assert.Equal(1, penjualan.Rows.Count);
            Assert.Equal(2200, Convert.ToDouble(penjualan.Rows[0]["TOTAL_PENJUALAN"]));
            Assert.Equal(200, Convert.ToDouble(penjualan.Rows[0]["TOTAL_PAJAK"]));
        }

        // A box of 12 scanned by its barcode for a customer whose group prices at the selling price plus 10%: the
        // line is priced for the 12 pieces the box holds, and the box is refused once that group may not buy it.
        [Fact]
        public void ScannedBoxIsPricedAndLimitedByTheCustomersGroup()
        {
            LogIn();
            Barang();
            Sql("insert into golongan (noindex, kode_gol, nama_gol, deptid, hargajualberdasar, hargajual) values ('GB" + Run + "', 'GB" + Run + "', 'Grosir', 1, 3, 10); " +
                "insert into cards (noindex, kode, nama, tipe, golongan, isaktif) values ('KB" + Run + "', 'GRS" + Run + "', 'Pelanggan Grosir', 0, 'GB" + Run + "', 1); " +
                "insert into uom (noindex, kode, nama) values ('XB" + Run + "', 'BOX', 'Box'); " +
                "insert into uom_multi (noindex, idbarang, idsatuan, barcode, idsatuanpengali, qtysatuanpengali) values ('XB" + Run + "', 'B" + Run + "', 'XB" + Run + "', 'BOX" + Run + "', 'U" + Run + "', 12);");
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                jual.RunPenjualan(2, false, "-1");
                WhenOpen<BriviVan.Data_Master.frmDataPopUp>(p => { BriviVan.Data_Master.frmDataPopUp.resultKey = "KB" + Run; p.DialogResult = DialogResult.OK; });
                Call(jual, "btnSupplier_Click", jual, EventArgs.Empty);
                Get<TextBox>(jual, "txtItemScan").Text = "BOX" + Run;
                Call(jual, "txtItemScan_KeyDown", jual, new KeyEventArgs(Keys.Enter));
                Call(jual, "txtQTY_KeyDown", jual, new KeyEventArgs(Keys.Enter));
                Assert.Equal(13200, Convert.ToDouble(Get<DataGridView>(jual, "dgvItemPenjualan")["HARGA", 0].Value), 6);

                // Once the customer's group may not buy the item's group, the box's barcode is refused as well.
                Sql("insert into golongan_limit_invg (noindex, idgolongan, idinventory_group, izinkan) values ('LB" + Run + "', 'GB" + Run + "', '1', 0);");
                MyFunction.BukaTabelConfig();
                Get<TextBox>(jual, "txtItemScan").Text = "BOX" + Run;
                Call(jual, "txtItemScan_KeyDown", jual, new KeyEventArgs(Keys.Enter));
                Call(jual, "txtQTY_KeyDown", jual, new KeyEventArgs(Keys.Enter));
                Assert.Equal(1, Convert.ToDouble(Get<DataGridView>(jual, "dgvItemPenjualan")["QTY", 0].Value));
                Assert.Contains(Messages, m => m.Contains("tidak di izinkan"));
            }
        }

        // An item priced at its master price plus the percentage of its quantity tier: 3 pieces fall in the first of
        // its two tiers and take that tier's 10%.
        [Fact]
        public void QuantityInTheFirstOfTwoTiersTakesThatTiersMarkup()
        {
            LogIn();
            Barang();
            Sql("insert into inventory (noindex, kode, nama, satuan, gudang, deptid, hargajual, hargamaster, ishargajualpersen, hargajualberdasar, isactive, ispersediaan, kelompok) " +
                "values ('T" + Run + "', 'BRGT" + Run + "', 'Barang Tingkat', 'U" + Run + "', '1', 1, 1000, 1000, 1, 3, 1, 1, '1'); " +
                "insert into hargajual (noindex, kodebarang, golongan, satuan, dari, hingga, persenhargajual, qtysatuanpengali) values ('T1" + Run + "', 'T" + Run + "', '-1', 'U" + Run + "', '1', '5', 10, 1); " +
                "insert into hargajual (noindex, kodebarang, golongan, satuan, dari, hingga, persenhargajual, qtysatuanpengali) values ('T2" + Run + "', 'T" + Run + "', '-1', 'U" + Run + "', '6', '10', 20, 1);");
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                jual.RunPenjualan(2, false, "-1");
                Assert.Equal(1100, jual.GetHargaJual("T" + Run, "-1", "", "U" + Run, 3, false), 6);
            }
        }

        // A customer picked for the invoice whose record names no customer group still shows as the customer.
        [Fact]
        public void CustomerWithoutAGroupIsPickedForTheInvoice()
        {
            LogIn();
            Sql("insert into cards (noindex, kode, nama, tipe, isaktif) values ('N" + Run + "', 'PLN" + Run + "', 'Pelanggan Lepas', 0, 1); " +
                "update cards set golongan = null where noindex = 'N" + Run + "';");
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                jual.RunPenjualan(2, false, "-1");
                WhenOpen<BriviVan.Data_Master.frmDataPopUp>(p => { BriviVan.Data_Master.frmDataPopUp.resultKey = "N" + Run; p.DialogResult = DialogResult.OK; });
                Call(jual, "btnSupplier_Click", jual, EventArgs.Empty);
                Assert.Equal("Pelanggan Lepas", Get<Control>(jual, "txtPelanggan").Text);
            }
        }
    
        [Fact]
        public void PurchaseInvoiceIsSavedThroughItsForm()
        {
            LogIn();
            Barang();
            string idGenjur = Pembelian();

            Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Transaksi telah disimpan."), string.Join(" | ", Messages));
            DataTable pembelian = Query("select total_pembelian, total_pajak, idsupplier from pembelian where nojurnal = '" + idGenjur + "'");
            Assert.Equal(1, pembelian.Rows.Count);
            Assert.Equal("S" + Run, pembelian.Rows[0]["IDSUPPLIER"].ToString());
            Assert.Equal(2200, Convert.ToDouble(pembelian.Rows[0]["TOTAL_PEMBELIAN"]));
            // The taxed line's journal balances and owes the total with its tax, as posted by Bravivia and again by
            // BriviVan's Posting Jurnal Transaksi.
            Seimbang(idGenjur, -2200);
            Sql("update jurnal set genjurid = null, acc_code = null, debit = null, kredit = null where genjurid = '" + idGenjur + "'");
            Accounting.PostingJurnalKhususPembelian(idGenjur);
            Seimbang(idGenjur, -2200);
        }

        // The purchase invoice's item filter opens on the invoice's supplier, and OK keeps it.
        [Fact]
        public void PurchaseItemFilterKeepsTheInvoicesSupplier()
        {
            LogIn();
            Barang();
            Sql("update or insert into cards (noindex, kode, nama, tipe, isaktif) values ('SA', 'SUPA', 'A Pemasok Pertama', 1, 1) matching (noindex);");
            using (frmPembelian beli = frm.Pembelian = new frmPembelian())
            {
                beli.RunPembelian(3, false, "-1");
                Get<Control>(beli, "txtSupplier").Tag = "S" + Run;
                WhenOpen<BriviVan.Data_Filter.frmFilterPersediaan>(f => { Call(f, "btnSimpan_Click", f, EventArgs.Empty); f.DialogResult = DialogResult.OK; });
                Call(beli, "btnFilterBarang_Click", beli, EventArgs.Empty);
                Assert.Equal("S" + Run, BriviVan.Data_Filter.frmFilterPersediaan.IDSupplier);
            }
        }

        // A purchase invoice of one line (2 x 1000, 10% tax) saved through the form as the front page opens it; given
        // serials, a line of the serial item with them.
        static string Pembelian(bool kredit = false, params string[] serial)
        {
            using (frmPembelian beli = frm.Pembelian = new frmPembelian())
            {
                beli.RunPembelian(3, false, "-1");
                if (kredit) Get<ComboBox>(beli, "cbTunai").SelectedIndex = 1;
                Get<Control>(beli, "txtSupplier").Text = "Pemasok Uji";
                Get<Control>(beli, "txtSupplier").Tag = "S" + Run;
                DataGridView grid = Get<DataGridView>(beli, "dgvItemPembelian");
                Baris(grid);
                grid.Rows[0].Cells["QTYORDER"].Value = 2d;
                string idGenjur = Get<string>(beli, "_idGenjur");
                if (serial.Length > 0) Serial(beli, idGenjur, serial);

                Call(beli, "btnSimpan_Click", beli, EventArgs.Empty);
                return idGenjur;
            }
        }

        // Retur Pembelian of one of the two units bought: the returned tax is credited, so the journal balances and
        // the supplier gives back the return's total, as Bravivia posts it and BriviVan's Posting Jurnal Transaksi again.
        [Fact]
        public void PurchaseReturnWithTaxPostsABalancedJournal()
        {
            LogIn();
            Barang();
            string idFaktur = Pembelian();
            using (frmPembelian retur = frm.Pembelian = new frmPembelian())
            {
                retur.RunPembelian(31, false, "-1");
                Get<Control>(retur, "txtSupplier").Text = "Pemasok Uji";
                Get<Control>(retur, "txtSupplier").Tag = "S" + Run;
                Pilih(idFaktur);
                Call(retur, "btnNomorPO_Click", retur, EventArgs.Empty);
                Get<DataGridView>(retur, "dgvItemPembelian").Rows[0].Cells["QTY"].Value = 1d;
                string idGenjur = Get<string>(retur, "_idGenjur");
                Messages.Clear();
                Call(retur, "btnSimpan_Click", retur, EventArgs.Empty);
                Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Transaksi telah disimpan."), string.Join(" | ", Messages));
                Assert.Equal(1100, Convert.ToDouble(Query("select total_pembelian from pembelian where nojurnal = '" + idGenjur + "'").Rows[0][0]));
                Seimbang(idGenjur, 1100);
                Sql("update jurnal set genjurid = null, acc_code = null, debit = null, kredit = null where genjurid = '" + idGenjur + "'");
                Accounting.PostingJurnalKhususReturPembelian(idGenjur);
                Seimbang(idGenjur, 1100);
            }
        }

        // A credit return is an instalment of the invoice it returns: the invoice's balance, as the payment dialogs sum
        // it, and its SISA drop by the return; deleting the return as the front page does gives it back.
        [Fact]
        public void CreditPurchaseReturnLowersItsInvoiceBalanceUntilDeleted()
        {
            LogIn();
            Barang();
            string idFaktur = Pembelian(true), idGenjur;
            using (frmPembelian retur = frm.Pembelian = new frmPembelian())
            {
                retur.RunPembelian(31, false, "-1");
                Get<ComboBox>(retur, "cbTunai").SelectedIndex = 1;
                Get<Control>(retur, "txtSupplier").Text = "Pemasok Uji";
                Get<Control>(retur, "txtSupplier").Tag = "S" + Run;
                Pilih(idFaktur);
                Call(retur, "btnNomorPO_Click", retur, EventArgs.Empty);
                Get<DataGridView>(retur, "dgvItemPembelian").Rows[0].Cells["QTY"].Value = 1d;
                idGenjur = Get<string>(retur, "_idGenjur");
                Call(retur, "btnSimpan_Click", retur, EventArgs.Empty);
            }
            Assert.Equal("1100 1100", Sisa(idFaktur));
            using (MasterDataTests.AnswerYes()) JualBeli.HapusPembelian(31, idGenjur);
            watch.Start();
            Assert.Equal("2200 2200", Sisa(idFaktur));
        }

        // An invoice's balance as the payment dialogs sum its rows, and the SISA of its own row.
        static string Sisa(string idFaktur)
        {
            DataRow r = Query("select sum(total - cicilan) as s, sum(iif(indexjurnal = masterjurnal, sisa, 0)) as t from hutangpiutang where masterjurnal = '" + idFaktur + "'").Rows[0];
            return Convert.ToDouble(r["S"]) + " " + Convert.ToDouble(r["T"]);
        }

        // Pembayaran Hutang of a supplier with a credit invoice: its history lists that invoice with its balance.
        [Fact]
        public void SupplierPaymentListsTheSuppliersCreditInvoices()
        {
            LogIn();
            Barang();
            string idFaktur = Pembelian(true);
            var noref = new List<string>();
            WhenOpen<frmBayarHutangPiutang>(f =>
            {
                foreach (DataGridViewRow r in Get<DataGridView>(f, "dgvHistoryTransaksi").Rows) noref.Add(r.Cells["NOREF"].Value + " " + r.Cells["SISA_HUTANG"].Value);
                f.Close();
            });
            using (frmBayarHutangPiutang bayar = new frmBayarHutangPiutang())
                bayar.RunPembayaran(false, "S" + Run, "-1", true);

            Assert.Contains(FirebirdAccess.MyLookup("noref", "genjur", "noindex", idFaktur) + " 2200", noref);
        }

        // Pembayaran Hutang of 500 on a credit invoice of 1000.5, under a comma-decimal culture: the cash account is
        // credited and the payable debited; the payment opened again to edit saves 500 more under its own reference.
        [Fact]
        public void SupplierPaymentIsPostedUnderACommaCultureAndKeepsItsReferenceWhenEdited()
        {
            LogIn();
            Sql("insert into cards (noindex, kode, nama, tipe, isaktif) values ('SB" + Run + "', 'SB" + Run + "', 'Pemasok Bayar', 1, 1); " +
                "insert into genjur (noindex, keltrans, deptid, tanggal, noref, isposted) values ('FB" + Run + "', 3, 1, current_date, 'FB" + Run + "', 1); " +
                "insert into pembelian (noindex, nojurnal, akunpembelian, istunai) values ('FB" + Run + "', 'FB" + Run + "', '201-0001-01', 0); " +
                "insert into hutangpiutang (noindex, idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) values ('FB" + Run + "', 'SB" + Run + "', 1, 'FB" + Run + "', 'FB" + Run + "', 1000.5, 0, 1000.5);");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = Koma();
            string idBayar = "-1";
            try
            {
                foreach (string ket in new[] { "Bayar " + Run, "Ubah " + Run })
                {
                    WhenOpen<frmBayarHutangPiutang>(f =>
                    {
                        Get<TextBox>(f, "txtTotalNilai").Text = "500";
                        Get<TextBox>(f, "txtKeterangan").Text = ket;
                        Call(f, "btnSimpan_Click", f, EventArgs.Empty);
                        f.Close();
                    });
                    using (frmBayarHutangPiutang bayar = new frmBayarHutangPiutang())
                        bayar.RunPembayaran(idBayar != "-1", "SB" + Run, idBayar, true);
                    idBayar = FirebirdAccess.MyLookup("noindex", "genjur", "keterangan", "Bayar " + Run);
                }
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            Assert.Equal(500, Convert.ToDouble(Query("select sum(j.kredit - j.debit) from jurnal j join kaskeluar k on k.nojurnal = j.genjurid and k.akunkeluardari = j.acc_code where j.genjurid = '" + idBayar + "'").Rows[0][0]));
            Assert.Equal(500, Convert.ToDouble(Query("select sum(debit - kredit) from jurnal where acc_code = '201-0001-01' and genjurid = '" + idBayar + "'").Rows[0][0]));
            Assert.Equal(0.5, Convert.ToDouble(Query("select sisa from hutangpiutang where indexjurnal = 'FB" + Run + "'").Rows[0][0]), 6);
            Assert.Equal(FirebirdAccess.MyLookup("noref", "genjur", "noindex", idBayar), FirebirdAccess.MyLookup("noref", "genjur", "keterangan", "Ubah " + Run));
        }

        [Fact]
        public void CashReceiptIsSavedThroughItsForm()
        {
            LogIn();
            Barang();
            frmKasMasuk kas = frm.KasMasuk = new frmKasMasuk();
            try
            {
                kas.RunKasMasuk(false, "-1");
                Get<Control>(kas, "txtTerimaDari").Text = "Pelanggan Uji";
                Get<Control>(kas, "txtTerimaDari").Tag = "C" + Run;
                DataGridView grid = Get<DataGridView>(kas, "dgvItemKasMasuk");
                int i = grid.Rows.Add();
                grid.Rows[i].Cells["ACC_CODE"].Value = "401-0001-01";
                grid.Rows[i].Cells["ACC_NAME"].Value = "Penjualan";
                grid.Rows[i].Cells["KETERANGAN"].Value = "Uji";
                grid.Rows[i].Cells["NILAI"].Value = 750000d;
                string idGenjur = Get<string>(kas, "_idGenjur");

                Call(kas, "button1_Click", kas, EventArgs.Empty);

                Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Transaksi telah disimpan."), string.Join(" | ", Messages));
                DataTable kasmasuk = Query("select jumlah, terimadari from kasmasuk where nojurnal = '" + idGenjur + "'");
                Assert.Equal(1, kasmasuk.Rows.Count);
                Assert.Equal(750000, Convert.ToDouble(kasmasuk.Rows[0]["JUMLAH"]));
            }
            finally
            {
                kas.Dispose();
            }
        }
    
        [Fact]
        public void PosScanOfAnItemCodeAddsItsLineWithItsPrice()
        {
            LogIn();
            string kode = Barang();
            BriviVan.Program.PilihEdisi();
            frmPOSRetail pos = frm.POSRetail = new frmPOSRetail();
            try
            {
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                Get<Control>(pos, "txtPelanggan").Tag = "C" + Run;
                // Enter in the scan box looks the item up (Persediaan.CariPersediaan), Enter in the quantity box adds it.
                pos.txtItemScan.Text = kode;
                Call(pos, "txtItemScan_KeyDown", pos, new KeyEventArgs(Keys.Return));
                Call(pos, "txtQTY_KeyDown", pos, new KeyEventArgs(Keys.Return));
                DataGridView grid = Get<DataGridView>(pos, "dgvItemPenjualan");
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("B" + Run, grid.Rows[0].Cells["IDBARANG"].Value.ToString());
                Assert.Equal(1000, MyConvert.ToDouble(grid.Rows[0].Cells["HARGA"].Value));
            }
            finally
            {
                pos.Dispose();
            }
        }

        // An item of a group the customer's group may not buy is refused when scanned by its unit barcode as by its code.
        [Fact]
        public void PosScanOfAUnitBarcodeRefusesAnItemTheCustomersGroupMayNotBuy()
        {
            LogIn();
            Barang();
            BriviVan.Program.PilihEdisi();
            Sql("update or insert into uom_multi (noindex, idbarang, idsatuan, barcode, idsatuanpengali, qtysatuanpengali) values ('M" + Run + "', 'B" + Run + "', 'U" + Run + "', 'BC" + Run + "', 'U" + Run + "', 1) matching (noindex);");
            DataTable limit = PublicTableAdapter.dtGolonganLimitInvg;
            frmPOSRetail pos = frm.POSRetail = new frmPOSRetail();
            try
            {
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                Get<Control>(pos, "txtPelanggan").Tag = "C" + Run;
                // The customer's group may not buy the item's group (the seeded UMUM, 1).
                PublicTableAdapter.dtGolonganLimitInvg = new DataTable();
                foreach (string c in new[] { "IDGOLONGAN", "IDINVENTORY_GROUP", "IZINKAN" }) PublicTableAdapter.dtGolonganLimitInvg.Columns.Add(c);
                PublicTableAdapter.dtGolonganLimitInvg.Rows.Add(Get<string>(pos, "golPelanggan"), "1", "0");
                pos.txtItemScan.Text = "BC" + Run;
                Call(pos, "txtItemScan_KeyDown", pos, new KeyEventArgs(Keys.Return));
                Call(pos, "txtQTY_KeyDown", pos, new KeyEventArgs(Keys.Return));
                Assert.Equal(0, Get<DataGridView>(pos, "dgvItemPenjualan").Rows.Count);
                Assert.Contains(Messages, m => m.Contains("tidak di izinkan"));
            }
            finally
            {
                pos.Dispose();
                PublicTableAdapter.dtGolonganLimitInvg = limit;
            }
        }

        [Fact]
        public void PosTotalTakesTheDiscountOffAndTaxOnTopOrInsideThePrices()
        {
            LogIn();
            Barang();
            frmPOSRetail pos = frm.POSRetail = new frmPOSRetail();
            try
            {
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                DataGridView grid = Get<DataGridView>(pos, "dgvItemPenjualan");
                Baris(grid);
                Call(pos, "HitungTotalBaris", 0);
                Get<TextBox>(pos, "txtDiskonNominal").Text = "100";

                // Prices without tax: 2000 + 10% tax - 100 discount.
                Call(pos, "HitungTotal");
                Assert.Equal(200, Get<double>(pos, "TotalPajak"), 6);
                Assert.Equal(2100, MyConvert.ToDouble(Get<Label>(pos, "txtTotalPenjualan").Text));

                // Prices with the tax inside (Penjualan_HargaJualIncTaxService): the tax is taken out of 2000.
                typeof(frmPOSRetail).GetField("isHargaJualIncTaxService", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pos, true);
                Call(pos, "HitungTotal");
                Assert.Equal(2000 - 2000 / 1.1, Get<double>(pos, "TotalPajak"), 6);
                Assert.Equal(1900, MyConvert.ToDouble(Get<Label>(pos, "txtTotalPenjualan").Text));
                // An other cost is added to it as to a total with the tax on top.
                Get<TextBox>(pos, "txtBiayaLain").Text = "50";
                Call(pos, "HitungTotal");
                Assert.Equal(1950, MyConvert.ToDouble(Get<Label>(pos, "txtTotalPenjualan").Text));
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void PosScanBoxTakesAShiftedKeyAfterAScanLeftItsPlaceholder()
        {
            LogIn();
            frmPOSRetail pos = frm.POSRetail = new frmPOSRetail();
            try
            {
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                pos.txtItemScan.Text = Get<string>(pos, "defaulStr");
                pos.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(0xA0, 0x6D, 0x87);
                // Shift as a scanner sends it for an upper-case code: the placeholder gives way to the typed code.
                Call(pos, "txtItemScan_KeyDown", pos, new KeyEventArgs(Keys.B | Keys.Shift));
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                Assert.Equal("", pos.txtItemScan.Text);
            }
            finally
            {
                pos.Dispose();
            }
        }

        [Fact]
        public void PosSaleIsPaidInCashAndByCard()
        {
            LogIn();
            Barang();
            string idGenjur = PosTunaiDanKartu(DateTime.Today);
            DataTable bayarDengan = Query("select idpos_bayardengan, jumlah from penjualan_multi_bayar where nojurnal = '" + idGenjur + "' order by jumlah");
            Assert.Equal(2, bayarDengan.Rows.Count);
            Assert.Equal(1000, Convert.ToDouble(bayarDengan.Rows[0]["JUMLAH"]));
            Assert.Equal(1200, Convert.ToDouble(bayarDengan.Rows[1]["JUMLAH"]));
            Assert.Equal(1200, Convert.ToDouble(Query("select sum(debit) as d from jurnal where genjurid = '" + idGenjur + "' and acc_code = '101-0002-01'").Rows[0]["D"]));
        }

        // The same sale dated in last month, the period then open: its card payment is booked in that month, not today's.
        [Fact]
        public void PosSaleOfLastMonthPaidByCardIsBookedInItsMonth()
        {
            LogIn();
            Barang();
            DateTime tanggal = DateTime.Today.AddMonths(-1);
            int bulan = varAcc.PeriodeBulanAcc, tahun = varAcc.PeriodeTahunAcc;
            varAcc.PeriodeBulanAcc = tanggal.Month; varAcc.PeriodeTahunAcc = tanggal.Year;
            string idGenjur;
            try { idGenjur = PosTunaiDanKartu(tanggal); }
            finally { varAcc.PeriodeBulanAcc = bulan; varAcc.PeriodeTahunAcc = tahun; }
            DataTable kartu = Query("select tahun, bulan, tahunbulan from jurnal where genjurid = '" + idGenjur + "' and acc_code = '101-0002-01'");
            Assert.Equal(1, kartu.Rows.Count);
            Assert.Equal(tanggal.Year * 100 + tanggal.Month, Convert.ToInt32(kartu.Rows[0]["TAHUN"]) * 100 + Convert.ToInt32(kartu.Rows[0]["BULAN"]));
            Assert.Equal(Accounting.GetTahunBulan(tanggal.Year, tanggal.Month), Convert.ToInt32(kartu.Rows[0]["TAHUNBULAN"]));
        }

        // A POS sale of the test item on the given date, saved without a message: 2200, 1000 in cash and the rest by
        // card (Kartu Uji, on Bank 101-0002-01).
        static string PosTunaiDanKartu(DateTime tanggal)
        {
            Sql("update or insert into pos_bayardengan (noindex, nama, charge, iscard, akunpembayaran) values ('9" + Run + "', 'Kartu Uji', 0, 1, '101-0002-01') matching (noindex);");
            PublicTableAdapter.dtMultiPayment = Query("select noindex, nama, charge, akunpembayaran from pos_bayardengan pb where noindex = 1 or iscard = 1");
            frmPOSRetail pos = frm.POSRetail = new frmPOSRetail();
            try
            {
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                Get<Control>(pos, "txtPelanggan").Tag = "C" + Run;
                Get<DateTimePicker>(pos, "dtTanggalTrans").Value = tanggal;
                Baris(Get<DataGridView>(pos, "dgvItemPenjualan"));
                Call(pos, "HitungTotalBaris", 0);
                Call(pos, "HitungTotal");
                string idGenjur = pos._idGenjur;
                WhenOpen<frmPOS_Bayar>(bayar =>
                {
                    Get<CheckBox>(bayar, "cbCetakStruk").Checked = false;
                    Get<CheckBox>(bayar, "cbMultiPayment").Checked = true;
                    foreach (DataGridViewRow row in Get<DataGridView>(bayar, "dgvMultiPayment").Rows)
                        row.Cells["JUMLAH"].Value = row.Cells["NOINDEX"].Value.ToString() == "1" ? 1000 : 1200;
                    Call(bayar, "dgvMultiPayment_CellEndEdit", bayar, null);
                    Get<Button>(bayar, "btnSimpan").PerformClick();
                    if (bayar.DialogResult != DialogResult.OK) bayar.DialogResult = DialogResult.Cancel;
                });
                Call(pos, "btnSimpan_Click", pos, EventArgs.Empty);
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                return idGenjur;
            }
            finally
            {
                pos.Dispose();
            }
        }

        // A saved POS sale opened again as Data Penjualan's edit opens it: its line comes back with its tax and service
        // rates, so the till shows the same total, and saving it again keeps both and the journal balances.
        [Fact]
        public void PosSaleOpenedForEditKeepsItsTaxAndService()
        {
            LogIn();
            Barang();
            string idGenjur;
            using (frmPOSRetail pos = frm.POSRetail = new frmPOSRetail())
            {
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                Get<Control>(pos, "txtPelanggan").Tag = "C" + Run;
                DataGridView grid = Get<DataGridView>(pos, "dgvItemPenjualan");
                Baris(grid);
                grid.Rows[0].Cells["IDSERVICE"].Value = "V" + Run;
                grid.Rows[0].Cells["PERSENSERVICE"].Value = 5d;
                Call(pos, "HitungTotalBaris", 0);
                idGenjur = pos._idGenjur;
                BayarTunai(pos, "5000");
            }
            using (frmPOSRetail edit = frm.POSRetail = new frmPOSRetail())
            {
                edit.RunMPOS(2, true, idGenjur);
                Assert.Equal(2300, MyConvert.ToDouble(Get<Label>(edit, "txtTotalPenjualan").Text));
                BayarTunai(edit, "5000");
            }
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            Assert.Equal(2300, Convert.ToDouble(Query("select total_penjualan from penjualan where nojurnal = '" + idGenjur + "'").Rows[0][0]));
            Seimbang(idGenjur, 2300);
        }

        [Fact]
        public void CustomerPaymentTotalsItsInvoiceRowsAndLeavesTheNewRowEmpty()
        {
            LogIn();
            frmKasMasuk kas = frm.KasMasuk = new frmKasMasuk();
            try
            {
                kas.RunPembayaranPiutang(false, "-1", "-1");
                DataGridView grid = Get<DataGridView>(kas, "dgvPembayaranPiutang");
                int i = grid.Rows.Add();
                grid.Rows[i].Cells["BAYAR"].Value = 25000d;
                // The grid's new row stays empty: under Mono a value written there raises this total again without end.
                Call(kas, "hitungtotalpembayaranpiutang");
                Assert.Equal(25000, Convert.ToDouble(Get<TextBox>(kas, "txtTotalNilai").Tag));
                Assert.Equal(0, MyConvert.ToDouble(grid.Rows[i].Cells["DISKON"].Value));
                Assert.Null(grid.Rows[grid.NewRowIndex].Cells["BAYAR"].Value);
            }
            finally
            {
                kas.Dispose();
            }
        }

        // Pembayaran Piutang of two credit invoices, the first paid with a discount, stored as the form's own save
        // stores it (the discount an instalment row of its own), opened for edit: each line shows its own invoice.
        [Fact]
        public void CustomerPaymentWithADiscountOpensEachLineOnItsOwnInvoice()
        {
            LogIn();
            Barang();
            string a = Faktur(kredit: true), b = Faktur(kredit: true), id = "KM" + Run, hp = "insert into hutangpiutang (ishutang, indexjurnal, idcards, total, sisa, masterjurnal, cicilan) values (0, '" + id + "', 'C" + Run + "', 0, 0, ";
            Sql("insert into genjur (noindex, keltrans, deptid, tanggal, noref) values ('" + id + "', " + KelTrans.PembayaranPiutang + ", 1, current_date, '" + id + "'); " +
                "insert into kasmasuk (noindex, nojurnal, terimadari, jumlah, akunpenerima, isgiro) values ('" + id + "', '" + id + "', 'C" + Run + "', 1500, '101-0001-01', 0); " +
                "insert into kasmasuk_detail (indexkasmasuk, kodeakun, jumlah, diskon, akundiskon) values ('" + id + "', '101-0003-01', 1000, 100, '401-0001-01'); " +
                "insert into kasmasuk_detail (indexkasmasuk, kodeakun, jumlah, diskon) values ('" + id + "', '101-0003-01', 500, 0); " +
                hp + "'" + b + "', 1000); " + hp + "'" + b + "', 100); " + hp + "'" + a + "', 500);");
            Messages.Clear();
            frmKasMasuk kas = frm.KasMasuk = new frmKasMasuk();
            try
            {
                kas.RunPembayaranPiutang(true, "C" + Run, id);
                DataGridView grid = Get<DataGridView>(kas, "dgvPembayaranPiutang");
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                Assert.Equal(b + " 1000", grid.Rows[0].Cells["NOINDEX"].Value + " " + grid.Rows[0].Cells["BAYAR"].Value);
                Assert.Equal(a + " 500", grid.Rows[1].Cells["NOINDEX"].Value + " " + grid.Rows[1].Cells["BAYAR"].Value);
            }
            finally
            {
                kas.Dispose();
            }
        }

        [Fact]
        public void OtherTransactionFormsOpenAsTheFrontPageOpensThem()
        {
            LogIn();
            Barang();
            var opened = new List<string>();
            using (frmKasKeluar keluar = frm.KasKeluar = new frmKasKeluar())
            {
                keluar.RunKasKeluar(false, "-1");
                opened.Add(keluar.Text);
            }
            using (frmPenyesuaianPersediaan penyesuaian = frm.PenyesuaianPersediaan = new frmPenyesuaianPersediaan())
            {
                penyesuaian.RunPenyesuaianPersediaan(5, false, "-1");
                opened.Add(penyesuaian.Text);
            }
            // A dialog: Run shows it until it is closed.
            WhenOpen<frmTransferKas>(f => { opened.Add(f.Text); f.Close(); });
            using (frmTransferKas transfer = frm.TransferKas = new frmTransferKas())
                transfer.Run(false, "-1");

            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            Assert.Equal(3, opened.Count);
        }

        // Transfer Kas of an amount with decimals where the number setting writes a comma for them: the transfer and its
        // journal keep the amount.
        [Fact]
        public void CashTransferWithDecimalsIsSavedUnderACommaCulture()
        {
            LogIn();
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            var koma = Koma();
            string idGenjur = null;
            WhenOpen<frmTransferKas>(f =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = koma;
                Get<Control>(f, "txtDari").Tag = "101-0001-01";
                Get<Control>(f, "txtTujuan").Tag = "101-0002-01";
                Get<Control>(f, "txtJumlah").Text = "1500,5";
                idGenjur = Get<string>(f, "_idGenjur");
                try { Call(f, "btnSimpan_Click", f, EventArgs.Empty); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                f.Close();
            });
            using (frmTransferKas transfer = frm.TransferKas = new frmTransferKas())
                transfer.Run(false, "-1");

            DataTable t = Query("select jumlah from transferkas where nojurnal = '" + idGenjur + "'");
            Assert.True(t.Rows.Count == 1, string.Join(" | ", Messages));
            Assert.Equal(1500.5, Convert.ToDouble(t.Rows[0]["JUMLAH"]), 6);
            Assert.Equal(1500.5, Convert.ToDouble(Query("select sum(debit) from jurnal where genjurid = '" + idGenjur + "'").Rows[0][0]), 6);
        }

        #region Penjualan page settings and Garansi

        // Setting Diskon Per Kelompok Barang: a discount typed with decimals is taken into the row that picking a group set up.
        [Fact]
        public void DiscountPerItemGroupTakesATypedDecimal()
        {
            LogIn();
            Sql("insert into uom (noindex, kode, nama) values ('UK" + Run + "', 'UK', 'UK'); " +
                "insert into inventory_group (noindex, kode, nama, satuan) values ('K" + Run + "', 'K" + Run + "', 'Kelompok Uji', 'UK" + Run + "'); " +
                "insert into golongan (noindex, kode_gol, nama_gol, tipe) values ('G" + Run + "', 'G" + Run + "', 'Gol Uji', 0);");
            using (var f = new BriviVan.Data_Master.frmDiscPerKelompok())
            {
                f.Show();
                var grid = Get<DataGridView>(f, "dgvDiscPerKelompok");
                int i = grid.Rows.Add();
                grid["GOLONGAN", i].Value = "G" + Run;
                grid.CurrentCell = grid["NAMAKELOMPOK", i];
                WhenOpen<BriviVan.Data_Master.frmDataPopUp>(p => { BriviVan.Data_Master.frmDataPopUp.resultKey = "K" + Run; p.DialogResult = DialogResult.OK; });
                Call(f, "DoubleClickItemDiskon");
                grid.CurrentCell = grid["PERSENDISCJUAL", i];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "2.5";
                Assert.True(grid.EndEdit(), string.Join(" | ", Messages));
                Assert.Equal(2.5, MyConvert.ToDouble(grid["PERSENDISCJUAL", i].Value));
            }
        }

        // Garansi add from the front page: the saved warranty keeps its number, so the next one gets the following number.
        [Fact]
        public void GaransiIsSavedAndTheNextTakesTheFollowingNumber()
        {
            LogIn();
            string saved = null, next = null;
            WhenOpen<BriviVan.Data_Master.frmGaransi>(g =>
            {
                Get<TextBox>(g, "txtNoJurnal").Tag = "J" + Run;
                Get<TextBox>(g, "txtKodeBarang").Tag = "B" + Run;
                Get<TextBox>(g, "txtNoSeri").Text = "SN" + Run;
                saved = Get<TextBox>(g, "txtKodeGaransi").Text;
                Call(g, "btnSimpan_Click", null, EventArgs.Empty);
            });
            new BriviVan.Data_Master.frmGaransi().Run(false, "-1");
            WhenOpen<BriviVan.Data_Master.frmGaransi>(g => { next = Get<TextBox>(g, "txtKodeGaransi").Text; g.Close(); });
            new BriviVan.Data_Master.frmGaransi().Run(false, "-1");

            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            Assert.Equal(saved, Query("select nogaransi from garansi where noseri = 'SN" + Run + "'").Rows[0][0]);
            Assert.NotEqual(saved, next);
        }

        // Edit of a saved sales invoice: its lines come back with their tax and service rates, so both stay in the
        // total it saves and its journal balances.
        [Fact]
        public void SalesInvoiceOpenedForEditKeepsItsTaxAndService()
        {
            LogIn();
            Barang();
            string idGenjur = Faktur(2, true);
            using (frmPenjualan edit = frm.Penjualan = new frmPenjualan())
            {
                edit.RunPenjualan(2, true, idGenjur);
                Get<DataGridView>(edit, "dgvItemPenjualan").Rows[0].Cells["QTY"].Value = 3d;
                Call(edit, "HitungTotalBaris", 0);
                Call(edit, "HitungTotal");
                Assert.Equal(300, Get<double>(edit, "TotalPajak"));
                Assert.Equal(150, Get<double>(edit, "TotalService"));
                Messages.Clear();
                Call(edit, "btnSimpan_Click", edit, EventArgs.Empty);
            }
            // An edit closes the form when saved, without asking.
            Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            Assert.Equal(3450, Convert.ToDouble(Query("select total_penjualan from penjualan where nojurnal = '" + idGenjur + "'").Rows[0][0]));
            Seimbang(idGenjur, 3450);
        }

        // With the stock check before saving on, an edit adds back what this invoice sold in its own unit, not in the
        // unit of an older sale of the item (a box of 12), so the stock plus 20 pieces is refused.
        [Fact]
        public void SalesInvoiceEditAddsBackItsOwnQuantityToTheStockCheck()
        {
            LogIn();
            Barang();
            Sql("insert into inventory (noindex, kode, nama, satuan, gudang, deptid, hargajual, hargabeli, isactive, ispersediaan, kelompok, akunpersediaan, akunpendapatan, akunhpp, akunpembelian) " +
                "values ('E" + Run + "', 'BRGE" + Run + "', 'Barang Edit', 'U" + Run + "', '1', 1, 1000, 600, 1, 1, '1', '101-0005-01', '401-0001-01', '501-0001-01', '501-0001-01'); " +
                "insert into stockpergudang (noindex, gudang, kodebarang, stock) values ('E" + Run + "', '1', 'E" + Run + "', 10); " +
                "insert into penjualan_detail (noindex, indexpenjualan, kodebarang, gudang, qty, idsatuanpengali, qtysatuanpengali) values ('ED" + Run + "', 'EP" + Run + "', 'E" + Run + "', '1', 1, 'U" + Run + "', 12);");
            string idGenjur;
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                jual.RunPenjualan(2, false, "-1");
                Get<Control>(jual, "txtPelanggan").Text = "Pelanggan Uji";
                Get<Control>(jual, "txtPelanggan").Tag = "C" + Run;
                DataGridView grid = Get<DataGridView>(jual, "dgvItemPenjualan");
                Baris(grid);
                grid.Rows[0].Cells["IDBARANG"].Value = "E" + Run;
                grid.Rows[0].Cells["KODEBARANG"].Value = "BRGE" + Run;
                Call(jual, "HitungTotalBaris", 0);
                idGenjur = Get<string>(jual, "_idGenjur");
                Call(jual, "btnSimpan_Click", jual, EventArgs.Empty);
            }
            Sql("update or insert into setupprogram (keterangan, boolvalue) values ('Persediaan_CekStockSebelumSimpan', 1) matching (keterangan);");
            PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
            try
            {
                using (frmPenjualan edit = frm.Penjualan = new frmPenjualan())
                {
                    edit.RunPenjualan(2, true, idGenjur);
                    DataGridView grid = Get<DataGridView>(edit, "dgvItemPenjualan");
                    grid.Rows[0].Cells["QTY"].Value = 20d + MyConvert.ToDouble(grid.Rows[0].Cells["STOCK"].Value);
                    Messages.Clear();
                    Assert.False((bool)Call(edit, "CekSebelumSimpan"));
                    Assert.Contains(Messages, m => m.Contains("tidak mencukupi"));
                }
            }
            finally
            {
                Sql("update setupprogram set boolvalue = 0 where keterangan = 'Persediaan_CekStockSebelumSimpan';");
                PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
            }
        }

        // Faktur from a sales order: the order's lines come with their service rate, so the invoice's total and
        // journal hold the service the posting credits.
        [Fact]
        public void SalesInvoiceFromAnOrderKeepsItsService()
        {
            LogIn();
            Barang();
            string idOrder = Faktur(22, true);
            using (frmPenjualan jual = Dari(2, idOrder))
            {
                Call(jual, "HitungTotal");
                Assert.Equal(100, Get<double>(jual, "TotalService"));
                string idGenjur = Get<string>(jual, "_idGenjur");
                Messages.Clear();
                Call(jual, "btnSimpan_Click", jual, EventArgs.Empty);
                Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Transaksi telah disimpan."), string.Join(" | ", Messages));
                Seimbang(idGenjur, 2300);
            }
        }

        // Transaksi > Posting Transaksi > Reposting Faktur Penjualan rebuilds the invoice's journal in BriviVan: the line's
        // service is credited again, so the rebuilt journal still balances, and each account holds what the save posted.
        [Fact]
        public void RepostingASalesInvoiceKeepsItsService()
        {
            LogIn();
            Barang();
            string idGenjur = Faktur(2, true);
            Seimbang(idGenjur, 2300);
            Func<string> jurnal2 = () => string.Join(" | ", Query("select acc_code, debit, kredit from jurnal2 where genjurid = '" + idGenjur + "' order by acc_code")
                .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
            string saved = jurnal2();
            RepostingFakturPenjualan();
            Assert.Equal(100, Convert.ToDouble(Query("select sum(kredit) from jurnal where genjurid = '" + idGenjur + "' and acc_code = '401-0006-01'").Rows[0][0]));
            Seimbang(idGenjur, 2300);
            Assert.Equal(saved, jurnal2());
        }

        // Transaksi > Posting Transaksi > Reposting Faktur Penjualan for this month, as the filter opens; the question
        // whether to re-post is answered Yes.
        static void RepostingFakturPenjualan()
        {
            WhenOpen<BriviVan.Data_Filter.frmFilterPenjualan>(f => { Call(f, "btnSimpan_Click", f, EventArgs.Empty); f.DialogResult = DialogResult.OK; });
            watch.Stop();
            var yes = new Timer { Interval = 50 };
            yes.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    if (((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Contains("Re-Posting")) f.DialogResult = DialogResult.Yes;
                    else f.Close();
            };
            yes.Start();
            try { Call(frm.MainForm, "repostingFakturPenjualanToolStripMenuItem_Click", frm.MainForm, EventArgs.Empty); }
            finally { yes.Dispose(); watch.Start(); }
        }

        // Reposting an invoice whose prices hold the tax (2 x 1000 with 10% inside): the tax is taken out of the
        // revenue, so the rebuilt journal still balances on the invoice's total of 2000.
        [Fact]
        public void RepostingATaxInclusiveInvoiceTakesTheTaxOutOfTheRevenue()
        {
            LogIn();
            Barang();
            string idGenjur = Faktur();
            Sql("update penjualan set ishargajualinctax = 1, total_penjualan = 2000 where nojurnal = '" + idGenjur + "'");
            RepostingFakturPenjualan();
            Seimbang(idGenjur, 2000);
        }

        // Retur Penjualan of one of the two units sold: the returned tax is debited, so the journal balances and
        // the receivable is credited with the return's total, as Bravivia posts it and BriviVan's Posting Jurnal Transaksi again.
        [Fact]
        public void SalesReturnWithTaxPostsABalancedJournal()
        {
            LogIn();
            Barang();
            string idFaktur = Faktur();
            using (frmPenjualan retur = Dari(21, idFaktur))
            {
                Get<DataGridView>(retur, "dgvItemPenjualan").Rows[0].Cells["QTY"].Value = 1d;
                Call(retur, "HitungTotalBaris", 0);
                string idGenjur = Get<string>(retur, "_idGenjur");
                Messages.Clear();
                Call(retur, "btnSimpan_Click", retur, EventArgs.Empty);
                Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Transaksi telah disimpan."), string.Join(" | ", Messages));
                Assert.Equal(1100, Convert.ToDouble(Query("select total_penjualan from penjualan where nojurnal = '" + idGenjur + "'").Rows[0][0]));
                Seimbang(idGenjur, -1100);
                Sql("update jurnal set genjurid = null, acc_code = null, debit = null, kredit = null where genjurid = '" + idGenjur + "'");
                Accounting.PostingJurnalKhususReturPenjualan(idGenjur);
                Seimbang(idGenjur, -1100);
            }
        }

        // A credit sales return lowers its invoice's balance (Penerimaan Piutang's sum and SISA); deleting it gives it back.
        [Fact]
        public void CreditSalesReturnLowersItsInvoiceBalanceUntilDeleted()
        {
            LogIn();
            Barang();
            string idFaktur = Faktur(kredit: true), idGenjur;
            using (frmPenjualan retur = Dari(21, idFaktur))
            {
                Get<DataGridView>(retur, "dgvItemPenjualan").Rows[0].Cells["QTY"].Value = 1d;
                Call(retur, "HitungTotalBaris", 0);
                idGenjur = Get<string>(retur, "_idGenjur");
                Call(retur, "btnSimpan_Click", retur, EventArgs.Empty);
            }
            Assert.Equal("1100 1100", Sisa(idFaktur));
            using (MasterDataTests.AnswerYes()) JualBeli.HapusPenjualan(21, idGenjur);
            watch.Start();
            Assert.Equal("2200 2200", Sisa(idFaktur));
        }

        // A sale's journal books the cost its stock move carries (2 x the item's cost 600) as HPP debit and Persediaan
        // credit, still balanced; saved again as an edit of 3 units, it holds the new cost once. A return of one unit puts
        // its cost back (Persediaan debit, HPP credit); deleted, none of its journal stays.
        [Fact]
        public void SaleAndReturnBookTheCostOfTheirStockMoves()
        {
            LogIn();
            Barang();
            string idFaktur = Faktur(kredit: true), idGenjur;
            Assert.Equal("1200 1200 1200 2", Hpp(idFaktur));
            Seimbang(idFaktur, 2200);
            using (frmPenjualan edit = frm.Penjualan = new frmPenjualan())
            {
                edit.RunPenjualan(2, true, idFaktur);
                Get<DataGridView>(edit, "dgvItemPenjualan").Rows[0].Cells["QTY"].Value = 3d;
                Call(edit, "HitungTotalBaris", 0);
                Call(edit, "btnSimpan_Click", edit, EventArgs.Empty);
            }
            Assert.Equal("1800 1800 1800 2", Hpp(idFaktur));
            Seimbang(idFaktur, 3300);
            using (frmPenjualan retur = Dari(21, idFaktur))
            {
                Get<DataGridView>(retur, "dgvItemPenjualan").Rows[0].Cells["QTY"].Value = 1d;
                Call(retur, "HitungTotalBaris", 0);
                idGenjur = Get<string>(retur, "_idGenjur");
                Call(retur, "btnSimpan_Click", retur, EventArgs.Empty);
            }
            Assert.Equal("-600 -600 -600 2", Hpp(idGenjur));
            Seimbang(idGenjur, -1100);
            using (MasterDataTests.AnswerYes()) JualBeli.HapusPenjualan(21, idGenjur);
            watch.Start();
            Assert.Equal(0, Query("select genjurid from jurnal where genjurid = '" + idGenjur + "' union all select genjurid from jurnal2 where genjurid = '" + idGenjur + "'").Rows.Count);
        }

        // A sale's or return's cost as its stock moves carry it, then as its journal books it: the test item's HPP debit,
        // its Persediaan credit (negative for a return) and the number of lines on the two accounts.
        static string Hpp(string idGenjur)
        {
            DataRow r = Query("select (select sum(hargapokok * (keluar - masuk)) from mutasipersediaan where nojurnal = '" + idGenjur + "') as m, " +
                "sum(iif(acc_code = '501-0001-01', debit - kredit, 0)) as h, sum(iif(acc_code = '101-0005-01', kredit - debit, 0)) as p, " +
                "count(iif(acc_code in ('501-0001-01', '101-0005-01'), 1, null)) as n from jurnal where genjurid = '" + idGenjur + "'").Rows[0];
            return Convert.ToDouble(r["M"]) + " " + Convert.ToDouble(r["H"]) + " " + Convert.ToDouble(r["P"]) + " " + r["N"];
        }

        // Faktur Penjualan and Pembelian, a second invoice in the same form: the reset for it leaves the shown term as the term chosen.
        [Fact]
        public void SecondCreditInvoiceKeepsTheTermItsComboShows()
        {
            LogIn();
            Barang();
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                jual.RunPenjualan(2, false, "-1");
                // The first invoice on credit shows the terms; saving it resets the form for the next.
                Get<ComboBox>(jual, "cbTunai").SelectedIndex = 1;
                Call(jual, "SetDefaultValue");
                Get<Control>(jual, "txtPelanggan").Text = "Pelanggan Uji";
                Get<Control>(jual, "txtPelanggan").Tag = "C" + Run;
                Get<ComboBox>(jual, "cbTunai").SelectedIndex = 1;
                Baris(Get<DataGridView>(jual, "dgvItemPenjualan"));
                Call(jual, "HitungTotalBaris", 0);
                Assert.True((bool)Call(jual, "CekSebelumSimpan"), string.Join(" | ", Messages));
            }
            using (frmPembelian beli = frm.Pembelian = new frmPembelian())
            {
                beli.RunPembelian(3, false, "-1");
                Get<ComboBox>(beli, "cbTunai").SelectedIndex = 1;
                Call(beli, "SetDefaultValue");
                Get<ComboBox>(beli, "cbTunai").SelectedIndex = 1;
                // The purchase saves the term the combo gives without a check of its own.
                Assert.NotEqual("", MyConvert.ToStr(Get<ComboBox>(beli, "cbTOP").SelectedValue));
            }
        }

        // A copy of the test item that tracks serials, with stock 10 in the seeded warehouse.
        static void BarangSerial()
        {
            Barang();
            if (Query("select noindex from inventory where noindex = 'BS" + Run + "'").Rows.Count > 0) return;
            Sql("insert into inventory (noindex, kode, nama, satuan, gudang, deptid, hargajual, hargabeli, pajakpenjualan, isactive, ispersediaan, isserial, kelompok, " +
                "akunpersediaan, akunpendapatan, akunhpp, akunpembelian) values ('BS" + Run + "', 'BRGS" + Run + "', 'Barang Serial', 'U" + Run + "', '1', 1, 1000, 600, 'P" + Run + "', 1, 1, 1, '1', " +
                "'101-0005-01', '401-0001-01', '501-0001-01', '501-0001-01'); " +
                "insert into stockpergudang (noindex, gudang, kodebarang, stock) values ('BS" + Run + "', '1', 'BS" + Run + "', 10);");
        }

        // The form's first line made a line of the serial item, one unit per serial, the serials entered as its serial dialog enters them.
        static void Serial(Form f, string idGenjur, params string[] serial)
        {
            DataGridView grid = Get<DataGridView>(f, f is frmPenjualan ? "dgvItemPenjualan" : "dgvItemPembelian"), sn = Get<DataGridView>(f, "dgvSerial");
            grid.Rows[0].Cells["IDBARANG"].Value = "BS" + Run;
            grid.Rows[0].Cells["KODEBARANG"].Value = "BRGS" + Run;
            grid.Rows[0].Cells["QTY"].Value = (double)serial.Length;
            foreach (string s in serial)
            {
                int i = sn.Rows.Add();
                sn.Rows[i].Cells["IDBARANG"].Value = "BS" + Run;
                sn.Rows[i].Cells["SERIAL"].Value = s;
                sn.Rows[i].Cells["NOJURNAL"].Value = idGenjur;
            }
        }

        // The serials of the serial item the sale forms' serial dialog offers in the seeded warehouse.
        static List<string> Ditawarkan()
        {
            using (var f = new BriviVan.Data_Master.frmSerialKeluar())
            {
                f.RunSerialKeluar(new List<string>(), "BS" + Run, 1, "1");
                return Get<DataGridView>(f, "dgvSerial").Rows.Cast<DataGridViewRow>().Select(r => MyConvert.ToStr(r.Cells["SERIAL"].Value)).ToList();
            }
        }

        // Faktur Pembelian of two units with their serials takes both into stock, where the serial dialog offers them, and
        // starts the next purchase without them; a second purchase of one of them is refused; a Retur Pembelian of one takes
        // it out again.
        [Fact]
        public void PurchasedSerialsAreOfferedAndASecondPurchaseOfOneIsRefused()
        {
            LogIn();
            BriviVan.Program.PilihEdisi();
            BarangSerial();
            string a = "SA" + Run, b = "SB" + Run, idFaktur;
            using (frmPembelian beli = frm.Pembelian = new frmPembelian())
            {
                beli.RunPembelian(3, false, "-1");
                Get<Control>(beli, "txtSupplier").Text = "Pemasok Uji";
                Get<Control>(beli, "txtSupplier").Tag = "S" + Run;
                Baris(Get<DataGridView>(beli, "dgvItemPembelian"));
                Get<DataGridView>(beli, "dgvItemPembelian").Rows[0].Cells["QTYORDER"].Value = 2d;
                idFaktur = Get<string>(beli, "_idGenjur");
                Serial(beli, idFaktur, a, b);
                // Saved, and Yes to a new one: the form starts the next purchase without these serials.
                using (MasterDataTests.AnswerYes())
                    Call(beli, "btnSimpan_Click", beli, EventArgs.Empty);
                watch?.Start();
                Assert.Equal(0, Get<DataGridView>(beli, "dgvSerial").Rows.Count);
            }
            Assert.Equal(new[] { a, b }, Ditawarkan().Intersect(new[] { a, b }));
            Assert.Equal(2, Query("select serial from history_serial where nojurnalin = '" + idFaktur + "'").Rows.Count);

            Messages.Clear();
            string kedua = Pembelian(false, a, "SC" + Run);
            Assert.True(Messages.Count == 1 && Messages[0].Contains("Telah Ada di Database"), string.Join(" | ", Messages));
            Assert.Equal(0, Query("select noindex from pembelian where nojurnal = '" + kedua + "'").Rows.Count);

            using (frmPembelian retur = frm.Pembelian = new frmPembelian())
            {
                retur.RunPembelian(31, false, "-1");
                Get<Control>(retur, "txtSupplier").Text = "Pemasok Uji";
                Get<Control>(retur, "txtSupplier").Tag = "S" + Run;
                Pilih(idFaktur);
                Call(retur, "btnNomorPO_Click", retur, EventArgs.Empty);
                Serial(retur, Get<string>(retur, "_idGenjur"), a);
                Messages.Clear();
                Call(retur, "btnSimpan_Click", retur, EventArgs.Empty);
                Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Transaksi telah disimpan."), string.Join(" | ", Messages));
            }
            Assert.Equal(new[] { b }, Ditawarkan().Intersect(new[] { a, b }));
        }

        // A serial unit bought for cash is returned by scanning it into a Retur Pembelian: the line's serial dialog offers
        // it, and the return saved with it, its warehouse's stock checked, takes it out.
        [Fact]
        public void ScannedPurchaseReturnOffersTheSerialBought()
        {
            string a = "SR" + Run;
            using (frmPembelian retur = ReturPembelianScan(a, "SS" + Run))
            {
                var ditawarkan = new List<string>();
                WhenOpen<BriviVan.Data_Master.frmSerialKeluar>(f =>
                {
                    foreach (DataGridViewRow r in Get<DataGridView>(f, "dgvSerial").Rows) ditawarkan.Add(MyConvert.ToStr(r.Cells["SERIAL"].Value));
                    foreach (DataGridViewRow r in Get<DataGridView>(f, "dgvSerial").Rows) r.Cells["PILIH"].Value = MyConvert.ToStr(r.Cells["SERIAL"].Value) == a;
                    f.Simpan();
                    if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
                });
                Call(retur, "masukkanNoSeriToolStripMenuItem_Click", retur, EventArgs.Empty);
                Assert.Contains(a, ditawarkan);
                string idGenjur = Get<string>(retur, "_idGenjur");
                Messages.Clear();
                // Saved with Setup Program's Cek Stock Sebelum Simpan on, which checks the line's warehouse stock first.
                Sql("update or insert into setupprogram (keterangan, boolvalue) values ('Persediaan_CekStockSebelumSimpan', 1) matching (keterangan);");
                PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
                try { Call(retur, "btnSimpan_Click", retur, EventArgs.Empty); }
                finally
                {
                    Sql("update setupprogram set boolvalue = 0 where keterangan = 'Persediaan_CekStockSebelumSimpan';");
                    PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
                }
                Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Transaksi telah disimpan."), string.Join(" | ", Messages));
                Assert.Equal(idGenjur, Query("select nojurnalout from serial_masuk where serial_masuk = '" + a + "'").Rows[0][0].ToString());
            }
        }

        // Retur Pembelian, its warehouse's stock checked, of a service line and then of more units than the warehouse
        // holds: the save is refused for the item line.
        [Fact]
        public void PurchaseReturnChecksTheStockOfTheLinesAfterAServiceLine()
        {
            LogIn();
            Barang();
            Sql("insert into inventory (noindex, kode, nama, satuan, isactive, isjasa, kelompok) values ('J" + Run + "', 'JS" + Run + "', 'Jasa Uji', 'U" + Run + "', 1, 1, '1');");
            using (frmPembelian retur = frm.Pembelian = new frmPembelian())
            {
                retur.RunPembelian(31, false, "-1");
                Get<Control>(retur, "txtSupplier").Text = "Pemasok Uji";
                Get<Control>(retur, "txtSupplier").Tag = "S" + Run;
                DataGridView grid = Get<DataGridView>(retur, "dgvItemPembelian");
                Baris(grid);
                grid.Rows[0].Cells["IDBARANG"].Value = "J" + Run;
                grid.Rows[0].Cells["KODEBARANG"].Value = "JS" + Run;
                Baris(grid);
                grid.Rows[1].Cells["QTY"].Value = 500d;
                string idGenjur = Get<string>(retur, "_idGenjur");
                Messages.Clear();
                Sql("update or insert into setupprogram (keterangan, boolvalue) values ('Persediaan_CekStockSebelumSimpan', 1) matching (keterangan);");
                PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
                try { Call(retur, "btnSimpan_Click", retur, EventArgs.Empty); }
                finally
                {
                    Sql("update setupprogram set boolvalue = 0 where keterangan = 'Persediaan_CekStockSebelumSimpan';");
                    PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
                }
                Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Stock Barang 'BRG" + Run), string.Join(" | ", Messages));
                Assert.Equal(0, Query("select noindex from pembelian where nojurnal = '" + idGenjur + "'").Rows.Count);
            }
        }

        // Serials a and b bought for cash, then a Retur Pembelian with the serial item scanned into its line.
        frmPembelian ReturPembelianScan(string a, string b)
        {
            LogIn();
            BriviVan.Program.PilihEdisi();
            BarangSerial();
            Pembelian(false, a, b);
            frmPembelian retur = frm.Pembelian = new frmPembelian();
            retur.RunPembelian(31, false, "-1");
            Get<Control>(retur, "txtSupplier").Text = "Pemasok Uji";
            Get<Control>(retur, "txtSupplier").Tag = "S" + Run;
            Get<Control>(retur, "txtItemScan").Text = "BRGS" + Run;
            Call(retur, "txtItemScan_KeyDown", retur, new KeyEventArgs(Keys.Return));
            Call(retur, "txtQTY_KeyDown", retur, new KeyEventArgs(Keys.Return));
            return retur;
        }

        // Simpan of a scanned Retur Pembelian line with no serial, the grid's current cell on its new row, is refused and
        // opens that line's serial dialog, which offers the serial bought.
        [Fact]
        public void PurchaseReturnRefusedForItsSerialOpensTheLinesSerialDialog()
        {
            string a = "SX" + Run;
            using (frmPembelian retur = ReturPembelianScan(a, "SY" + Run))
            {
                DataGridView grid = Get<DataGridView>(retur, "dgvItemPembelian");
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["KODEBARANG"];
                var ditawarkan = new List<string>();
                WhenOpen<BriviVan.Data_Master.frmSerialKeluar>(f =>
                {
                    foreach (DataGridViewRow r in Get<DataGridView>(f, "dgvSerial").Rows) ditawarkan.Add(MyConvert.ToStr(r.Cells["SERIAL"].Value));
                    f.DialogResult = DialogResult.Cancel;
                });
                Messages.Clear();
                Call(retur, "btnSimpan_Click", retur, EventArgs.Empty);
                Assert.Contains(a, ditawarkan);
                Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Jumlah QTY dengan Serial Barang"), string.Join(" | ", Messages));
            }
        }

        // Faktur Penjualan of a unit with its serial sells it, and with Yes to a new one starts the next sale without it.
        [Fact]
        public void SalesInvoiceSellsItsSerialAndStartsTheNextWithoutIt()
        {
            LogIn();
            BarangSerial();
            string a = "SJ" + Run;
            Sql("insert into serial_masuk (nojurnalin, kodebarang, serial_masuk, gudang, isterjual, nojurnalout, indexitemout) values ('X" + Run + "', 'BS" + Run + "', '" + a + "', '1', 0, '-1', '-1');");
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                jual.RunPenjualan(2, false, "-1");
                Get<Control>(jual, "txtPelanggan").Text = "Pelanggan Uji";
                Get<Control>(jual, "txtPelanggan").Tag = "C" + Run;
                Baris(Get<DataGridView>(jual, "dgvItemPenjualan"));
                string idGenjur = Get<string>(jual, "_idGenjur");
                Serial(jual, idGenjur, a);
                Call(jual, "HitungTotalBaris", 0);
                using (MasterDataTests.AnswerYes())
                    Call(jual, "btnSimpan_Click", jual, EventArgs.Empty);
                watch?.Start();
                Assert.Equal(idGenjur, Query("select nojurnalout from serial_masuk where serial_masuk = '" + a + "'").Rows[0][0].ToString());
                Assert.Equal(0, Get<DataGridView>(jual, "dgvSerial").Rows.Count);
            }
        }

        // A POS sale of a scanned unit, its serial picked in the line's serial dialog, sells that serial: the dialog no longer
        // offers it, and the next sale starts without it.
        [Fact]
        public void PosSaleTakesItsSerialOutOfStock()
        {
            LogIn();
            BriviVan.Program.PilihEdisi();
            BarangSerial();
            string a = "SP" + Run;
            Sql("insert into serial_masuk (nojurnalin, kodebarang, serial_masuk, gudang, isterjual, nojurnalout, indexitemout) values ('X" + Run + "', 'BS" + Run + "', '" + a + "', '1', 0, '-1', '-1');");
            frmPOSRetail pos = frm.POSRetail = new frmPOSRetail();
            try
            {
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                Get<Control>(pos, "txtPelanggan").Tag = "C" + Run;
                pos.txtItemScan.Text = "BRGS" + Run;
                Call(pos, "txtItemScan_KeyDown", pos, new KeyEventArgs(Keys.Return));
                Call(pos, "txtQTY_KeyDown", pos, new KeyEventArgs(Keys.Return));
                WhenOpen<BriviVan.Data_Master.frmSerialKeluar>(f =>
                {
                    foreach (DataGridViewRow r in Get<DataGridView>(f, "dgvSerial").Rows) r.Cells["PILIH"].Value = MyConvert.ToStr(r.Cells["SERIAL"].Value) == a;
                    f.Simpan();
                    if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
                });
                Call(pos, "masukkanNoSeriToolStripMenuItem_Click", pos, EventArgs.Empty);
                string idGenjur = pos._idGenjur;
                BayarTunai(pos, "500000");

                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                Assert.Equal(idGenjur, Query("select nojurnalout from serial_masuk where serial_masuk = '" + a + "'").Rows[0][0].ToString());
                Assert.DoesNotContain(a, Ditawarkan());
                // The till starts the next sale without it.
                Assert.Equal(0, Get<DataGridView>(pos, "dgvSerial").Rows.Count);
            }
            finally
            {
                pos.Dispose();
            }
        }

        // POS, scan on Enter (Setup App's Scan Barcode Buat Baru): a negative quantity from a cashier without the return
        // right is let through by the login of a user who has it (AC42 = 1), and refused for one who hasn't.
        [Fact]
        public void PosNegativeScanTakesTheReturnRightOfTheUserNamedInTheLogin()
        {
            LogIn();
            string kode = Barang();
            BriviVan.Program.PilihEdisi();
            Sql("insert into users (noindex, nama, username, userpwd, apipwd, jabatan, ac42) values ('SV" + Run + "', 'Supervisor', 'sv" + Run + "', '" + Crypto.EncryptString("pw") + "', 'pw', '1', 1); " +
                "insert into users (noindex, nama, username, userpwd, apipwd, jabatan, ac42) values ('KS" + Run + "', 'Kasir', 'ks" + Run + "', '" + Crypto.EncryptString("pw") + "', 'pw', '1', 0);");
            var ini = new IniFile(Variables.appPath + "\\SetupApp.ini");
            string scan = ini.IniReadValue("POS", "POS_ScanBarcodeBuatBaru");
            bool retur = UserAkses.Penjualan_ReturPenjualan, input = UserAkses.Penjualan_ReturInput;
            frmPOSRetail pos = frm.POSRetail = new frmPOSRetail();
            try
            {
                ini.IniWriteValue("POS", "POS_ScanBarcodeBuatBaru", "1");
                UserAkses.Penjualan_ReturPenjualan = false;
                UserAkses.Penjualan_ReturInput = false;
                pos.RunMPOS(POSMethod.DariDataFront, false, "-1");
                Get<Control>(pos, "txtPelanggan").Tag = "C" + Run;
                DataGridView grid = Get<DataGridView>(pos, "dgvItemPenjualan");
                foreach (string user in new[] { "sv", "ks" })
                {
                    pos.txtItemScan.Text = kode;
                    Get<TextBox>(pos, "txtQTY").Text = "-1";
                    WhenOpen<BriviVan.Data_Master.frmInputPassword>(f => { f.txtNama.Text = user + Run; f.txtPassword.Text = "pw"; f.DialogResult = DialogResult.OK; });
                    Call(pos, "txtItemScan_KeyDown", pos, new KeyEventArgs(Keys.Return));
                }
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(-1, MyConvert.ToDouble(grid.Rows[0].Cells["QTY"].Value));
                Assert.True(Messages.Count == 1 && Messages[0].StartsWith("Anda Tidak Berhak Melakukan Penjualan Minus."), string.Join(" | ", Messages));
            }
            finally
            {
                pos.Dispose();
                ini.IniWriteValue("POS", "POS_ScanBarcodeBuatBaru", scan);
                UserAkses.Penjualan_ReturPenjualan = retur;
                UserAkses.Penjualan_ReturInput = input;
            }
        }

        // Faktur Penjualan: a line's note with an inch mark typed as two quotes is saved as typed.
        [Fact]
        public void SalesInvoiceLineNoteKeepsItsQuotes()
        {
            LogIn();
            Barang();
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                jual.RunPenjualan(2, false, "-1");
                Get<Control>(jual, "txtPelanggan").Text = "Pelanggan Uji";
                Get<Control>(jual, "txtPelanggan").Tag = "C" + Run;
                DataGridView grid = Get<DataGridView>(jual, "dgvItemPenjualan");
                Baris(grid);
                grid.Rows[0].Cells["KETERANGAN"].Value = "Pipa 1/2'' panjang";
                Call(jual, "HitungTotalBaris", 0);
                string idGenjur = Get<string>(jual, "_idGenjur");
                Call(jual, "btnSimpan_Click", jual, EventArgs.Empty);
                Assert.Equal("Pipa 1/2'' panjang", Query("select keterangan from penjualan_detail where indexpenjualan = (select noindex from penjualan where nojurnal = '" + idGenjur + "')").Rows[0][0].ToString());
            }
        }

        // Retur Penjualan: the batches confirmed for a line keep the line's index, by which the line's batch menu finds them
        // again (it read a missing index and stopped with a message) and by which a second line of the same item keeps
        // its own batches beside them.
        [Fact]
        public void SalesReturnBatchesConfirmedForALineKeepItsIndex()
        {
            LogIn();
            Barang();
            using (frmPenjualan retur = frm.Penjualan = new frmPenjualan())
            {
                retur.RunPenjualan(21, false, "-1");
                DataGridView grid = Get<DataGridView>(retur, "dgvItemPenjualan");
                Baris(grid);
                grid.CurrentCell = grid.Rows[0].Cells["KODEBARANG"];
                WhenOpen<BriviVan.Data_Master.frmExDateIN>(f =>
                {
                    int r = f.dgvExDateMasuk.Rows.Add();
                    f.dgvExDateMasuk["BATCHNO", r].Value = "BT" + Run;
                    f.dgvExDateMasuk["EXDATE", r].Value = DateTime.Today.AddYears(1);
                    f.dgvExDateMasuk["JUMLAH", r].Value = 2d;
                    f.DialogResult = DialogResult.OK;
                });
                Call(retur, "miMasukkanExpireDate_Click", retur, EventArgs.Empty);
                DataGridView batch = Get<DataGridView>(retur, "dgvExpireDate");
                Assert.Equal(1, batch.Rows.Count);
                Assert.Equal(grid.Rows[0].Cells["NOINDEX"].Value, batch.Rows[0].Cells["ITEMINDEXEXDATE"].Value);
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                // Opened again, the dialog shows the line's confirmed batch.
                object dibawa = null;
                WhenOpen<BriviVan.Data_Master.frmExDateIN>(f => { dibawa = f.dgvExDateMasuk["BATCHNO", 0].Value; f.DialogResult = DialogResult.Cancel; });
                Call(retur, "miMasukkanExpireDate_Click", retur, EventArgs.Empty);
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                Assert.Equal("BT" + Run, dibawa);
                // The same item on a second line: its confirmed batches leave the first line's.
                Baris(grid);
                grid.CurrentCell = grid.Rows[1].Cells["KODEBARANG"];
                WhenOpen<BriviVan.Data_Master.frmExDateIN>(f =>
                {
                    int r = f.dgvExDateMasuk.Rows.Add();
                    f.dgvExDateMasuk["BATCHNO", r].Value = "BT2";
                    f.dgvExDateMasuk["EXDATE", r].Value = DateTime.Today.AddYears(1);
                    f.dgvExDateMasuk["JUMLAH", r].Value = 2d;
                    f.DialogResult = DialogResult.OK;
                });
                Call(retur, "miMasukkanExpireDate_Click", retur, EventArgs.Empty);
                Assert.Equal("BT" + Run + " BT2", string.Join(" ", batch.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BATCHNO"].Value)));
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
            }
        }

        #endregion

        // Retur Penjualan's own posting of an expiry-tracked item on two lines: each line brings its own batches back in
        // once, and a batch row of no quantity brings none.
        [Fact]
        public void SalesReturnPostingBringsEachLinesBatchesBackOnce()
        {
            LogIn();
            Barang();
            Sql("insert into inventory (noindex, kode, nama, satuan, gudang, deptid, hargajual, hargabeli, isactive, ispersediaan, isexdate, kelompok, akunpersediaan, akunpendapatan, akunhpp, akunpembelian) " +
                "values ('X" + Run + "', 'BRGX" + Run + "', 'Barang ED', 'U" + Run + "', '1', 1, 1000, 600, 1, 1, 1, '1', '101-0005-01', '401-0001-01', '501-0001-01', '501-0001-01');");
            bool useExDate = MFitur._UseExDate;
            MFitur._UseExDate = true;
            string idGenjur = "";
            try
            {
                using (frmPenjualan retur = frm.Penjualan = new frmPenjualan())
                {
                    retur.RunPenjualan(21, false, "-1");
                    idGenjur = Get<string>(retur, "_idGenjur");
                    DataGridView grid = Get<DataGridView>(retur, "dgvItemPenjualan"), batch = Get<DataGridView>(retur, "dgvExpireDate");
                    Baris(grid);
                    Baris(grid);
                    grid.Rows[1].Cells["QTY"].Value = 1d;
                    foreach (var b in new[] { new object[] { 0, "BA", 2d }, new object[] { 1, "BB", 1d }, new object[] { 1, "BC", 0d } })
                    {
                        int r = batch.Rows.Add();
                        batch.Rows[r].Cells["ITEMINDEXEXDATE"].Value = grid.Rows[(int)b[0]].Cells["NOINDEX"].Value;
                        batch.Rows[r].Cells["IDBARANGEXDATE"].Value = "X" + Run;
                        batch.Rows[r].Cells["BATCHNO"].Value = b[1];
                        batch.Rows[r].Cells["EXDATE"].Value = DateTime.Today.AddYears(1);
                        batch.Rows[r].Cells["QTYKELUAR"].Value = b[2];
                    }
                    for (int i = 0; i < 2; i++) grid.Rows[i].Cells["IDBARANG"].Value = "X" + Run;
                    Assert.True((bool)Call(retur, "PostingPenjualan", 21));
                }
                Assert.True(Messages.Count == 0, string.Join(" | ", Messages));
                Assert.Equal("BA 2 | BB 1", string.Join(" | ", Query("select batchno, masuk from expiredate where nojurnal = '" + idGenjur + "' order by batchno")
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1]))));
            }
            finally
            {
                MFitur._UseExDate = useExDate;
                Sql("delete from jurnal where genjurid = '" + idGenjur + "'; delete from mutasipersediaan where nojurnal = '" + idGenjur + "';");
            }
        }

        // Faktur Penjualan whose selling prices hold the tax (Penjualan_HargaJualIncTaxService): the invoice is stored as
        // tax-inclusive, as Reposting Faktur Penjualan reads it.
        [Fact]
        public void TaxInclusiveSalesInvoiceIsStoredAsTaxInclusive()
        {
            LogIn();
            Barang();
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                jual.RunPenjualan(2, false, "-1");
                typeof(frmPenjualan).GetField("isHargaJualIncTaxService", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(jual, true);
                Get<Control>(jual, "txtPelanggan").Text = "Pelanggan Uji";
                Get<Control>(jual, "txtPelanggan").Tag = "C" + Run;
                Baris(Get<DataGridView>(jual, "dgvItemPenjualan"));
                Call(jual, "HitungTotalBaris", 0);
                string idGenjur = Get<string>(jual, "_idGenjur");
                Call(jual, "btnSimpan_Click", jual, EventArgs.Empty);
                DataRow p = Query("select total_penjualan, ishargajualinctax from penjualan where nojurnal = '" + idGenjur + "'").Rows[0];
                Assert.Equal("2000 1", Convert.ToDouble(p[0]) + " " + p[1]);
            }
        }

        // Order Penjualan split by category with order rejection on: the out-of-stock line of the category goes to the
        // rejection record (kind 26), whose total is that line's 1 x 1000, not the 2 x 1000 of the line in stock.
        [Fact]
        public void OrderRejectionRecordTotalsItsOwnOutOfStockLines()
        {
            LogIn();
            Barang();
            Sql("insert into inventory_group2 (noindex, kode, nama) values ('K" + Run + "', 'K" + Run + "', 'Kategori" + Run + "'); " +
                "update or insert into setupprogram (keterangan, boolvalue) values ('Penjualan_SplitFakturBerdasarKategori', 1) matching (keterangan); " +
                "update or insert into setupprogram (keterangan, boolvalue) values ('Penjualan_PenolakanOrder', 1) matching (keterangan);");
            PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
            try
            {
                using (frmPenjualan order = frm.Penjualan = new frmPenjualan())
                {
                    order.RunPenjualan(22, false, "-1");
                    Get<Control>(order, "txtPelanggan").Text = "Pelanggan Uji";
                    Get<Control>(order, "txtPelanggan").Tag = "C" + Run;
                    DataGridView grid = Get<DataGridView>(order, "dgvItemPenjualan");
                    Baris(grid);
                    Baris(grid);
                    for (int i = 0; i < 2; i++)
                    {
                        grid.Rows[i].Cells["IDKATEGORI"].Value = "K" + Run;
                        grid.Rows[i].Cells["STOCK"].Value = i == 0 ? 10d : 0d;
                        grid.Rows[i].Cells["QTYORDER"].Value = 2d - i;
                        grid.Rows[i].Cells["TOTAL"].Value = (2d - i) * 1000;
                    }
                    Call(order, "btnSimpan_Click", order, EventArgs.Empty);
                }
                Assert.Equal(1000, Convert.ToDouble(Query("select p.total_penjualan from penjualan p join genjur g on g.noindex = p.nojurnal " +
                    "where g.keltrans = 26 and g.keterangan like '%Kategori" + Run + "'").Rows[0][0]));
            }
            finally
            {
                Sql("update setupprogram set boolvalue = 0 where keterangan in ('Penjualan_SplitFakturBerdasarKategori', 'Penjualan_PenolakanOrder');");
                PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
            }
        }

        // Faktur Penjualan split by category, lines of 2000 and 1000 at 10% tax, with an other cost of 300 and a discount
        // of 150 on the sale: each invoice takes its own tax and its part of the cost and discount (200 + 100, 100 + 50),
        // so the invoices count each once, total 3000 + 300 + 300 - 150 and post balanced journals.
        [Fact]
        public void SplitInvoicesCountTheSalesTaxOtherCostAndDiscountOnce()
        {
            LogIn();
            Barang();
            Sql("insert into inventory_group2 (noindex, kode, nama) values ('KA" + Run + "', 'KA" + Run + "', 'KatA" + Run + "'); " +
                "insert into inventory_group2 (noindex, kode, nama) values ('KB" + Run + "', 'KB" + Run + "', 'KatB" + Run + "'); " +
                "update or insert into setupprogram (keterangan, boolvalue) values ('Penjualan_SplitFakturBerdasarKategori', 1) matching (keterangan);");
            PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
            try
            {
                using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
                {
                    jual.RunPenjualan(2, false, "-1");
                    Get<Control>(jual, "txtPelanggan").Text = "Pelanggan Uji";
                    Get<Control>(jual, "txtPelanggan").Tag = "C" + Run;
                    DataGridView grid = Get<DataGridView>(jual, "dgvItemPenjualan");
                    Baris(grid);
                    Baris(grid);
                    grid.Rows[0].Cells["IDKATEGORI"].Value = "KA" + Run;
                    grid.Rows[1].Cells["IDKATEGORI"].Value = "KB" + Run;
                    grid.Rows[1].Cells["QTY"].Value = 1d;
                    Call(jual, "HitungTotalBaris", 0);
                    Call(jual, "HitungTotalBaris", 1);
                    Get<Control>(jual, "txtBiayaLain").Text = "300";
                    Get<Control>(jual, "txtDiskonNominal").Text = "150";
                    Call(jual, "btnSimpan_Click", jual, EventArgs.Empty);
                }
                DataTable t = Query("select p.nojurnal, p.total_biaya, p.diskon_nominal, p.total_penjualan from penjualan p join genjur g on g.noindex = p.nojurnal " +
                    "where g.keterangan like '%Kat_" + Run + "' order by g.keterangan");
                Assert.True(t.Rows.Count == 2, string.Join(" | ", Messages));
                Assert.Equal("200 100 2300 | 100 50 1150", string.Join(" | ", t.Rows.Cast<DataRow>().Select(r =>
                    Convert.ToDouble(r["TOTAL_BIAYA"]) + " " + Convert.ToDouble(r["DISKON_NOMINAL"]) + " " + Convert.ToDouble(r["TOTAL_PENJUALAN"]))));
                foreach (DataRow r in t.Rows) Seimbang(r["NOJURNAL"].ToString(), Convert.ToDouble(r["TOTAL_PENJUALAN"]));
            }
            finally
            {
                Sql("update setupprogram set boolvalue = 0 where keterangan = 'Penjualan_SplitFakturBerdasarKategori';");
                PublicTableAdapter.dtSetupProgram = Query("select * from setupprogram");
            }
        }

        // Faktur Penjualan with an account line not yet priced above an item line: the total still holds the item line
        // (2 x 1000 and 10% tax), not nothing.
        [Fact]
        public void SalesTotalCountsTheLinesAfterAnAccountLineWithoutATotal()
        {
            LogIn();
            Barang();
            using (frmPenjualan jual = frm.Penjualan = new frmPenjualan())
            {
                jual.RunPenjualan(2, false, "-1");
                DataGridView grid = Get<DataGridView>(jual, "dgvItemPenjualan");
                int a = grid.Rows.Add();
                grid.Rows[a].Cells["IDBARANG"].Value = "401-0001-01";
                grid.Rows[a].Cells["NAMABARANG"].Value = "Pendapatan";
                Baris(grid);
                Call(jual, "HitungTotalBaris", 1);
                Call(jual, "HitungTotal");
                Assert.Equal(2000, Get<double>(jual, "TotalSubPenjualan"));
                Assert.Equal(2200, MyConvert.ToDouble(Get<Control>(jual, "txtTotalPenjualan").Text));
            }
        }
    }
}
