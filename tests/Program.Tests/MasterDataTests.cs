/*
 * Xunit tests that drive the application's master-data, filter and picker forms against a live
 * database reached through a service URL, then read back with SQL the rows the forms wrote. The
 * static constructor points the shared settings (paths, service URL, tenant) at the test
 * environment and logs in once, storing the token in MyDB.token before any test body runs. Most
 * tests build a form and register an action with WhenShown that fills controls found by reflection
 * and clicks a button once the modal dialog is shown. Table keys carry the per-run suffix U. A
 * timer made per test closes message boxes; tests that need confirmations answered stop it and use
 * AnswerYes, then restart TransactionTests.watch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriviVan;
using BriviVan.Data_Filter;
using BriviVan.Data_Master;
using BriviVan.Data_Master.Import;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Program.Tests
{
    // The master-data forms of BriviVan (Data_Master, Data_Filter) on the test database, through the
    // service stand-in that scripts/test starts (BRAVIVIA_SERVICEURL, BRAVIVIA_TENANT).
    public class MasterDataTests : IDisposable
    {
        // A message box a form opens is closed, so a failing test can't hang the run.
        readonly Timer watch = new Timer { Interval = 200 };

        /// <summary>
        /// xUnit builds a new instance for every test method, so each test gets its own closing
        /// timer, and Dispose stops it after the test.
        /// </summary>
        public MasterDataTests()
        {
            // This is a System.Windows.Forms.Timer, so Tick runs on the UI thread and only while a
            // message loop is pumping, for example inside ShowDialog or inside a message box's own
            // modal loop.
            watch.Tick += (s, e) =>
            {
                // ToList copies the matching forms first, because closing a form removes it from
                // Application.OpenForms while it is being enumerated; forms are matched by a type
                // name containing "MessageBox".
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    f.Close();
            };
            // Started in the constructor so it covers the whole test, including message boxes
            // raised while a dialog is loading.
            watch.Start();
        }

        /// <summary>
        /// Disposing the timer stops its ticks, so a finished test's closer can't act during the
        /// next test.
        /// </summary>
        public void Dispose() => watch.Dispose();

        /// <summary>
        /// Runs once before the class is first used; if anything here throws, the type initializer
        /// fails and every test in the class fails with it.
        /// </summary>
        static MasterDataTests()
        {
            // Trimming the trailing separator keeps the themes path built on the next line from
            // getting a doubled backslash.
            Variables.appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
            Variables.AppThemes = Variables.appPath + @"\Themes\Default";
            // Both settings fall back to a local address and the DEMO tenant when the environment
            // variables are unset.
            MyDB.ServiceUrl = Environment.GetEnvironmentVariable("BRAVIVIA_SERVICEURL") ?? "http://127.0.0.1:5080";
            MyDB.tenant = Environment.GetEnvironmentVariable("BRAVIVIA_TENANT") ?? "DEMO";
            // Derived from ServiceUrl, so it must come after ServiceUrl is assigned.
            MyDB.UrlLogin = MyDB.ServiceUrl + "/api/login";
            // The login reply is parsed as JSON and the token is taken from data.token; a reply
            // that is not JSON, or has no data object, throws here.
            MyDB.token = (string)JObject.Parse(ServiceFunction.login("admin", "admin"))["data"]["token"];
        }

        // Keys of the rows a test writes, fresh on every run.
        static readonly string U = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Finds a field by name on the form's own type or any base type, public or not, so tests
        /// can reach designer controls that are private.
        /// </summary>
        static T Get<T>(object form, string name)
        {
            // GetField with these flags does not return private fields declared on a base class,
            // so the loop climbs BaseType until some type declares the name; if none does, t ends
            // as null and the next call throws.
            Type t = form.GetType();
            while (t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance) == null) t = t.BaseType;
            // The cast to T throws InvalidCastException when the field holds another kind of
            // object than the test asked for.
            return (T)t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Assigning Text raises TextChanged when the value differs, so any handler runs once with
        /// the whole value, not once per typed character.
        /// </summary>
        static void Set(object form, string name, string text) => Get<Control>(form, name).Text = text;

        /// <summary>
        /// Button.PerformClick raises Click only when the button can be selected, so a hidden or
        /// disabled button is skipped silently.
        /// </summary>
        static void Click(object form, string name) => Get<Button>(form, name).PerformClick();

        // Run(...) of the master dialogs shows the dialog itself; the test acts once it is shown.
        static void WhenShown(Form form, Action act) => form.Shown += (s, e) => { act(); if (form.Visible) form.Close(); };

        /// <summary>
        /// A failing setup script fails the test here, not at a later, less clear assertion; each
        /// script may hold several statements separated by semicolons.
        /// </summary>
        static void Sql(string script) => Assert.True(FirebirdAccess.RunSQLScript(script));

        /// <summary>
        /// Returns the named column of the query as a string, so the tests compare numbers as text,
        /// such as "15000", or convert them first.
        /// </summary>
        static string Field(string sql, string column) => FirebirdAccess.GetFieldResult(sql, column);

        /// <summary>
        /// Creates a courier, then reopens it for edit and finds it in the picker list; the
        /// apostrophe in the name checks that quoting survives both saving and loading.
        /// </summary>
        [Fact]
        public void ShipViaIsSavedAndLoadedBackForEdit()
        {
            frmShipVia baru = new frmShipVia();
            WhenShown(baru, () => { Set(baru, "txtKode", U); Set(baru, "txtNama", "Kurir O'Neil"); Click(baru, "btnSimpan"); });
            baru.Run(false, "-1");
            // The new row's id is found by its code U and then used both to read the name back and
            // to open the edit form.
            string id = Field("select noindex from shipvia where kode = '" + U + "'", "noindex");
            Assert.Equal("Kurir O'Neil", Field("select nama from shipvia where noindex = '" + id + "'", "nama"));

            frmShipVia edit = new frmShipVia();
            string nama = null;
            // The name is captured inside Shown, while the edit form still holds the loaded
            // record, because the dialog is closed right after.
            WhenShown(edit, () => nama = Get<TextBox>(edit, "txtNama").Text);
            edit.Run(true, id);
            Assert.Equal("Kurir O'Neil", nama);

            // The "Pengantaran Via" list of frmDataPopUp, whose Baru/Edit open this form, lists it.
            frmDataPopUp daftar = new frmDataPopUp();
            // The list is filled without showing the picker, so its grid can be read at once.
            daftar.RunDataPengantaranVia();
            // The KODE cell is cast to string, so the test expects text values in that column.
            Assert.Contains(U, Get<DataGridView>(daftar, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["KODE"].Value));
        }

        [Fact]
        public void DataNamaFromTheCompleteFormIsSavedThroughTheService()
        {
            // frmDataCardsComplete is frmDataCards under the name chosen by Global_FormDataNama = 1.
            frmDataCardsComplete f = new frmDataCardsComplete();
            // No code is typed, so the saved card is found by its unique name in the query below.
            WhenShown(f, () => { Set(f, "txtNama", "Pelanggan " + U); Set(f, "txtAlamat1", "Jl. Merdeka 1"); Click(f, "btnSimpan"); });
            f.Run(0, false, "-1");
            string id = Field("select noindex from cards where nama = 'Pelanggan " + U + "'", "noindex");
            // An empty result would mean no card with that name was written.
            Assert.NotEqual("", id);
            Assert.Equal("0", Field("select tipe from cards where noindex = '" + id + "'", "tipe"));
            // The address is expected in cards_location, linked to the card by cardsid, not in the
            // cards row itself.
            Assert.Equal("Jl. Merdeka 1", Field("select alamat from cards_location where cardsid = '" + id + "'", "alamat"));
        }

        [Fact]
        public void KendaraanKeepsItsOwnerAndMileage()
        {
            frmDataKendaraan f = new frmDataKendaraan();
            WhenShown(f, () =>
            {
                Set(f, "txtNopol", U);
                // The owner is set through the Tag of the owner box, not its Text, and the
                // assertion below expects exactly that Tag value stored as idpemilik.
                Get<TextBox>(f, "txtPemilik").Tag = "1-CUST";
                Set(f, "txtKM", "15000");
                Click(f, "btnSimpan");
            });
            // This form is opened for new with an empty id, where the other new forms in this file
            // get "-1".
            f.Run(false, "");
            Assert.Equal("1-CUST", Field("select idpemilik from kendaraan where nopol = '" + U + "'", "idpemilik"));
            // Mileage comes back as the text "15000", the same string typed into txtKM.
            Assert.Equal("15000", Field("select km_terakhir from kendaraan where nopol = '" + U + "'", "km_terakhir"));
        }

        [Fact]
        public void LokasiPersediaanIsSaved()
        {
            frmDataLokasiPersediaan f = new frmDataLokasiPersediaan();
            // Saves a new stock location with code U and name "Rak A".
            WhenShown(f, () => { Set(f, "txtKodeLokasi", U); Set(f, "txtNamaLokasi", "Rak A"); Click(f, "btnSimpan"); });
            f.Run(false, "-1");
            Assert.Equal("Rak A", Field("select namalokasi from inv_location where kodelokasi = '" + U + "'", "namalokasi"));
            frmDataPopUp daftar = new frmDataPopUp();
            // A fresh picker lists the locations, and the new code is expected in its KODELOKASI
            // column.
            daftar.RunDataLokasiPersediaan();
            Assert.Contains(U, Get<DataGridView>(daftar, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["KODELOKASI"].Value));
        }

        // Data Project, Edit: a project with a status and no person in charge is saved with both as stored; a new one
        // with no status, with none.
        [Fact]
        public void ProjectEditedKeepsItsStatusAndNoPersonInCharge()
        {
            // Firebird's update or insert ... matching (noindex) makes sure status '7' exists
            // whatever earlier runs left; the job is then stored with that status and no person in
            // charge.
            Sql("update or insert into job_status (noindex, status) values ('7', 7) matching (noindex); " +
                "insert into job_desc (noindex, kode, nama, deptid, status, isselesai) values ('J" + U + "', 'J" + U + "', 'Proyek Lama', 1, 7, 0);");
            frmProject f = new frmProject();
            WhenShown(f, () => { Set(f, "txtNama", "Proyek Baru"); Click(f, "btnSimpan"); });
            // Edits the stored job by its noindex after only the name was changed in the form.
            f.Run(true, "J" + U);
            // Concatenating name and status checks both in one query: "Proyek Baru 7" means the
            // new name was saved and status 7 was kept.
            Assert.Equal("Proyek Baru 7", Field("select nama || ' ' || status as x from job_desc where noindex = 'J" + U + "'", "x"));
            // Counting rows whose penanggungjawab is null expects 1, so the edit must not fill in
            // a person in charge.
            Assert.Equal("1", Field("select count(*) as jumlah from job_desc where noindex = 'J" + U + "' and penanggungjawab is null", "jumlah"));
            // A new project with no status chosen is saved with none.
            frmProject baru = new frmProject();
            // SelectedIndex = -1 clears the status combo before saving, so the new job should be
            // stored with a null status.
            WhenShown(baru, () => { Set(baru, "txtKode", "P" + U); Set(baru, "txtNama", "Proyek Baru"); Get<ComboBox>(baru, "cbStatus").SelectedIndex = -1; Click(baru, "btnSimpan"); });
            baru.Run(false, "-1");
            Assert.Equal("1", Field("select count(*) as jumlah from job_desc where kode = 'P" + U + "' and status is null", "jumlah"));
        }

        // Data Service on a machine whose culture writes a decimal comma: a fractional percentage is saved.
        [Fact]
        public void ServiceWithAFractionalPercentIsSavedUnderACommaCulture()
        {
            // The thread culture is saved and restored in finally, so later tests on this thread
            // are not left in id-ID even when Run throws.
            System.Globalization.CultureInfo was = System.Threading.Thread.CurrentThread.CurrentCulture;
            // id-ID writes decimals with a comma, so "2,5" typed below means two and a half under
            // this culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("id-ID");
            try
            {
                frmDataService f = new frmDataService();
                WhenShown(f, () =>
                {
                    Set(f, "txtKode", "S" + U);
                    Set(f, "txtNama", "Service " + U);
                    // The service percentage is typed as "2,5", in the culture's own format.
                    Set(f, "txtService", "2,5");
                    // The account code goes into Tag while the box shows "code - name", the pair
                    // the test expects the form to read.
                    Get<TextBox>(f, "txtAkunService").Tag = "101-0001-01";
                    Set(f, "txtAkunService", "101-0001-01 - Kas");
                    Click(f, "btnSimpan");
                });
                f.Run(false, "-1");
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = was; }
            // Parsed with the invariant culture, so the stored value reads as 2.5 whatever the
            // machine's own culture; the culture was already restored before this line.
            Assert.Equal(2.5, Convert.ToDouble(Field("select persenservice from h_service where kode = 'S" + U + "'", "persenservice"), System.Globalization.CultureInfo.InvariantCulture));
        }

        // Kelompok Persediaan, Edit: a group with no location opens with its own code and name.
        [Fact]
        public void KelompokPersediaanWithoutALocationOpensWithItsData()
        {
            // The group is given no location field value beyond those listed, the case the test
            // name describes.
            Sql("insert into inventory_group (noindex, kode, nama, satuan, gudang, deptid, metodehpp, ispersediaan) values ('G" + U + "', 'G" + U + "', 'Kelompok " + U + "', '1', '1', 1, 3, 1);");
            frmDataKelompokPersediaan f = new frmDataKelompokPersediaan();
            string shown = null;
            // Code and name are joined with a space so one comparison checks both fields as
            // loaded.
            WhenShown(f, () => shown = Get<TextBox>(f, "txtKode").Text + " " + Get<TextBox>(f, "txtNama").Text);
            f.Run(true, "G" + U);
            // The row is deleted before the assertion, so a failed comparison still leaves no test
            // group behind.
            Sql("delete from inventory_group where noindex = 'G" + U + "';");
            Assert.Equal("G" + U + " Kelompok " + U, shown);
        }

        // A tax of 2,5 typed under Setup Program's decimal-comma number format is saved as 2.5.
        [Fact]
        public void PajakWithADecimalIsSavedUnderTheDecimalCommaFormat()
        {
            // Same save and restore of the thread culture as in the service test, here with the
            // culture TransactionTests.Koma returns.
            var budaya = System.Threading.Thread.CurrentThread.CurrentCulture;
            var koma = TransactionTests.Koma();
            System.Threading.Thread.CurrentThread.CurrentCulture = koma;
            try
            {
                frmDataPajak f = new frmDataPajak();
                // The tax rate "2,5" is typed in decimal-comma form and saved with btnSimpan.
                WhenShown(f, () => { Set(f, "txtKode", U); Set(f, "txtNama", "PPN " + U); Set(f, "txtPajak", "2,5"); Click(f, "btnSimpan"); });
                f.Run(false, "-1");
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = budaya; }
            Assert.Equal(2.5, MyConvert.ToDouble(Field("select pajak from pajak where kodepajak = '" + U + "'", "pajak")));
        }

        [Fact]
        public void SerialMasukHandsBackOneSerialPerUnit()
        {
            frmSerialMasuk f = new frmSerialMasuk();
            // Starts with one serial already known, "SN-1", for a quantity of 2; the list is given
            // before the dialog is shown.
            f.RunSerialMasuk(new List<string> { "SN-1" }, "-", 2);
            // The second serial is added in Shown, which brings the grid to two serials, one per
            // unit, before saving.
            WhenShown(f, () => { Get<DataGridView>(f, "dgvSerial").Rows.Add("SN-2"); Click(f, "btnSimpan"); });
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            // SerialMasuk is a static member, read after the dialog closes; the expected list is
            // the starting serial plus the one added.
            Assert.Equal(new List<string> { "SN-1", "SN-2" }, frmSerialMasuk.SerialMasuk);
        }

        [Fact]
        public void SerialMasukRefusesACountOtherThanTheQuantity()
        {
            frmSerialMasuk f = new frmSerialMasuk();
            // Only one serial for a quantity of 2, so the count and the quantity differ.
            f.RunSerialMasuk(new List<string> { "SN-1" }, "-", 2);
            // saved starts as true so that, if Shown never ran, the assertion below fails instead
            // of passing.
            bool saved = true;
            WhenShown(f, () => saved = f.Simpan());
            f.ShowDialog();
            Assert.False(saved);
        }

        [Fact]
        public void SerialKeluarOffersTheUnsoldSerialsOfTheWarehouse()
        {
            // Three serials of item BRG-SK: A1 unsold in warehouse U, A2 sold (isterjual 1) in U,
            // and A3 unsold in another warehouse G2.
            Sql("insert into serial_masuk (kodebarang, serial_masuk, gudang, isterjual) values ('BRG-SK', 'A1', '" + U + "', 0);" +
                " insert into serial_masuk (kodebarang, serial_masuk, gudang, isterjual) values ('BRG-SK', 'A2', '" + U + "', 1);" +
                " insert into serial_masuk (kodebarang, serial_masuk, gudang, isterjual) values ('BRG-SK', 'A3', 'G2', 0);");
            frmSerialKeluar f = new frmSerialKeluar();
            // Asks for one unit of BRG-SK from warehouse U, so only A1 matches both the warehouse
            // and the unsold flag.
            f.RunSerialKeluar(new List<string>(), "BRG-SK", 1, U);
            DataGridView dgv = Get<DataGridView>(f, "dgvSerial");
            // The grid is filled before the dialog is shown, so the single offered row can be
            // counted here.
            Assert.Equal(1, dgv.Rows.Count);
            // Ticking PILIH on the only row picks A1 before saving.
            WhenShown(f, () => { dgv.Rows[0].Cells["PILIH"].Value = true; Click(f, "btnSimpan"); });
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            // SerialKeluar is static and holds the picked serials after the dialog has closed.
            Assert.Equal(new List<string> { "A1" }, frmSerialKeluar.SerialKeluar);
        }

        [Fact]
        public void ExDateMasukOpensWithTheLineBatchesAndAcceptsTheirTotal()
        {
            // A hand-made caller grid with the column names RunExDateMasuk is given; two lines, L1
            // with 3 and L2 with 5 units.
            DataGridView caller = new DataGridView();
            foreach (string c in new[] { "IDBARANGEXDATE", "ITEMINDEXEXDATE", "BATCHNO", "EXDATE", "QTYKELUAR" })
                caller.Columns.Add(c, c);
            caller.Rows.Add("BRG", "L1", "B-01", new DateTime(2030, 1, 31), 3.0);
            caller.Rows.Add("BRG", "L2", "B-02", new DateTime(2030, 2, 28), 5.0);
            frmExDateIN f = new frmExDateIN();
            // Opens the batch dialog for item BRG, quantity 3, line L1.
            f.RunExDateMasuk(caller, "BRG", 3, "L1");
            Assert.Equal(2, f.dgvExDateMasuk.Rows.Count);
            // The first row of the form's grid is expected to hold batch B-01.
            Assert.Equal("B-01", f.dgvExDateMasuk["BATCHNO", 0].Value);
            WhenShown(f, () => Click(f, "btnSimpan"));
            // Saving with the loaded rows is expected to close the dialog with OK.
            Assert.Equal(DialogResult.OK, f.ShowDialog());
        }

        // Editing a sale: the batch already issued on the line (caller row as the sale loads it) is shown again.
        [Fact]
        public void ExDateKeluarOpensWithTheQuantityAlreadyIssuedOnTheLine()
        {
            // A stock batch B-01 of item X+U in warehouse 1 with 10 in and nothing out.
            Sql("insert into expiredate (noindex, kodebarang, gudang, nojurnal, masuk, keluar, exdate, batchno) values ('X" + U + "', 'X" + U + "', '1', 'J" + U + "', 10, 0, '2030-01-31', 'B-01');");
            // AllowUserToAddRows is off so the caller grid holds only the one data row.
            DataGridView caller = new DataGridView { AllowUserToAddRows = false };
            foreach (string c in new[] { "INDEXEXDATE", "IDBARANGEXDATE", "ITEMINDEXEXDATE", "BATCHNO", "EXDATE", "QTYKELUAR" })
                caller.Columns.Add(c, c);
            // The caller row says 4 units of batch B-01 were already issued on line L1.
            caller.Rows.Add("M" + U, "X" + U, "L1", "B-01", new DateTime(2030, 1, 31), 4.0);
            frmExDateOut f = new frmExDateOut();
            // Opened for an existing sale (first argument true) for 4 units of X+U from warehouse
            // 1 on line L1.
            f.RunExDateKeluar(true, caller, "S" + U, "X" + U, "1", 4, "L1");
            Assert.Equal(4.0, MyConvert.ToDouble(f.dgvExDateKeluar["JUMLAHKELUAR", 0].Value));
            // Worked from the setup values: the batch shows 10 in and 0 out, and the line already
            // issued 4, so the expected available amount is 10 + 4 = 14.
            Assert.Equal(14.0, MyConvert.ToDouble(f.dgvExDateKeluar["JUMLAHTERSEDIA", 0].Value));
        }

        [Fact]
        public void FilterHutangPiutangKeepsTheChoice()
        {
            frmFilterHutangPiutang f = new frmFilterHutangPiutang();
            // The filter dialog is prepared with 1 before it is shown.
            f.RunFilterHutangPiutang(1);
            // Picks the third entry of the show-combo and saves.
            WhenShown(f, () => { Get<ComboBox>(f, "cbTampilkan").SelectedIndex = 2; Click(f, "btnSimpan"); });
            Assert.Equal(DialogResult.OK, f.ShowDialog());
            // TampilkanHutPi is static, so the choice is still readable after the dialog closes.
            Assert.Equal(2, frmFilterHutangPiutang.TampilkanHutPi);
        }

        [Fact]
        public void CekSatuanPengaliWritesTheItemMultiplierIntoTheLines()
        {
            // The item's BOX unit holds 12 PCS, while the stored sale line carries the outdated
            // multiplier 10.
            Sql("insert into uom_multi (noindex, idbarang, idsatuan, idsatuanpengali, qtysatuanpengali) values ('C" + U + "', 'C" + U + "', 'BOX', 'PCS', 12);" +
                " insert into inventory (noindex, kode, nama, satuan, isactive) values ('C" + U + "', 'C" + U + "', 'Barang CS', 'PCS', 1);" +
                " insert into penjualan_detail (noindex, kodebarang, satuan, idsatuanpengali, qtysatuanpengali, qty) values ('C" + U + "', 'C" + U + "', 'BOX', 'PCS', 10, 1);");
            frmCekSatuanPengaliTransaksi f = new frmCekSatuanPengaliTransaksi();
            // Loads the check form without showing it.
            f.RunCekSatuanPengaliTransaksi();
            // At least one line must be updated; the shared test database may hold other lines
            // that get updated too.
            Assert.True(f.UpdateSatuanPengali() >= 1);
            // The sale line now carries the item's multiplier 12.
            Assert.Equal("12", Field("select qtysatuanpengali from penjualan_detail where noindex = 'C" + U + "'", "qtysatuanpengali"));
            // After the update the form's grid is expected to list nothing left to correct.
            Assert.Equal(0, Get<DataGridView>(f, "dgv").Rows.Count);
        }

        [Fact]
        public void ImportKonversiSatuanWritesKnownItemsAndListsUnknownOnes()
        {
            // One known item U and two units, D+U (noindex U) and P+U (noindex P+U).
            Sql("insert into inventory (noindex, kode, nama, isactive) values ('" + U + "', '" + U + "', 'Barang KS', 1);" +
                " insert into uom (noindex, kode, nama) values ('" + U + "', 'D" + U + "', 'Dus'); insert into uom (noindex, kode, nama) values ('P" + U + "', 'P" + U + "', 'Pcs');");
            frmImportKonversiSatuan f = new frmImportKonversiSatuan();
            f.RunImportKonversiSatuan();
            DataGridView dgv = Get<DataGridView>(f, "dgv");
            // A row for the known item, naming its unit by the code D+U.
            dgv.Rows.Add(U, "D" + U, "899100", "24", "P" + U);
            // A row for the unknown item X+U, which should not be written.
            dgv.Rows.Add("X" + U, "D" + U, "", "24", "P" + U);
            string error = f.Import();
            // The returned error text is expected to name the unknown item in single quotes.
            Assert.Contains("'X" + U + "'", error);
            // The unit was typed as the code D+U but is looked up here as idsatuan U, its noindex,
            // so the import is expected to store the unit's noindex.
            Assert.Equal("24", Field("select qtysatuanpengali from uom_multi where idbarang = '" + U + "' and idsatuan = '" + U + "'", "qtysatuanpengali"));
        }

        [Fact]
        public void ExportedMasterDataIsImportedBack()
        {
            // A second-level item group and an item with 5 on hand and cost 1000 are written
            // before the export.
            Sql("insert into inventory_group2 (noindex, kode, nama) values ('" + U + "', 'EX', 'Export');" +
                " insert into inventory (noindex, kode, nama, qtyonhand, hargapokok) values ('E" + U + "', 'E" + U + "', 'Barang E', 5, 1000);");
            // The export file is named by U in the temp folder, so parallel runs don't share it.
            string file = Path.Combine(Path.GetTempPath(), U + ".json");
            frmExportImportJson.Export(file);
            // After the export the group is removed and the item's quantity, cost and name are
            // changed.
            Sql("delete from inventory_group2 where noindex = '" + U + "'; update inventory set qtyonhand = 4, hargapokok = 900, nama = 'Lain' where noindex = 'E" + U + "';");
            // Import returns a count expected to be above zero.
            Assert.True(frmExportImportJson.Import(file) > 0);
            Assert.Equal("Export", Field("select nama from inventory_group2 where noindex = '" + U + "'", "nama"));
            // Expected "Barang E 4 900": the name comes back from the file while the quantity and
            // cost keep the changed values 4 and 900; casting to integer prints 4, not a decimal
            // form.
            Assert.Equal("Barang E 4 900", Field("select nama || ' ' || cast(qtyonhand as integer) || ' ' || cast(hargapokok as integer) as x from inventory where noindex = 'E" + U + "'", "x"));
            File.Delete(file);
        }

        [Fact]
        public void BarcodeOfAnItemBecomesItsMultiUnitRow()
        {
            // An item with base unit PCS and a barcode, with no multi-unit row written by the
            // test.
            Sql("insert into inventory (noindex, kode, nama, satuan, barcode, isactive) values ('B" + U + "', 'B" + U + "', 'Barang B', 'PCS', '8990" + U + "', 1);");
            // UpdateBarcode is called without showing the form and is expected to touch at least
            // one row.
            Assert.True(new frmConvertReport().UpdateBarcode() >= 1);
            // The item's barcode is expected on its uom_multi row for the base unit PCS.
            Assert.Equal("8990" + U, Field("select barcode from uom_multi where idbarang = 'B" + U + "' and idsatuan = 'PCS'", "barcode"));
        }

        [Fact]
        public void VoucherRowsAreWrittenAndRemovedRowsDeleted()
        {
            frmPOSDataVoucher f = new frmPOSDataVoucher();
            // A voucher row is added straight to the grid of a form that was never shown.
            Get<DataGridView>(f, "dgvVoucher").Rows.Add("V" + U, 50000.0, false);
            Assert.True(f.Simpan());
            // The value 50000.0 is expected back as the text "50000".
            Assert.Equal("50000", Field("select nilaivoucher from voucher_master where kodevoucher = 'V" + U + "'", "nilaivoucher"));

            // A second form is expected to load the stored vouchers, including the one just saved.
            frmPOSDataVoucher g = new frmPOSDataVoucher();
            DataGridView dgv = Get<DataGridView>(g, "dgvVoucher");
            // ToList copies the rows first, because removing rows while enumerating the live
            // collection would break the loop.
            foreach (DataGridViewRow row in dgv.Rows.Cast<DataGridViewRow>().ToList())
                if (!row.IsNewRow && (string)row.Cells["KODEVOUCHER"].Value == "V" + U) dgv.Rows.Remove(row);
            Assert.True(g.Simpan());
            // Saving after the removal is expected to delete the voucher, so no row is found.
            Assert.Equal("", Field("select kodevoucher from voucher_master where kodevoucher = 'V" + U + "'", "kodevoucher"));
        }

        [Fact]
        public void ImportSupplierSetsTheMainSupplierOfTheItem()
        {
            // An item S+U and a supplier card SUP+U (tipe 1) for the import row below.
            Sql("insert into inventory (noindex, kode, nama, isactive) values ('S" + U + "', 'S" + U + "', 'Barang S', 1);" +
                " insert into cards (noindex, kode, nama, tipe, isaktif) values ('SUP" + U + "', 'SUP" + U + "', 'Supplier', 1, 1);");
            frmImportDataProdukPerSupplier f = new frmImportDataProdukPerSupplier();
            f.RunImportDataProdukPerSupplier();
            // The import row pairs the item code with the supplier code.
            Get<DataGridView>(f, "dgv").Rows.Add("S" + U, "SUP" + U);
            // An empty string from Import means no row was refused.
            Assert.Equal("", f.Import());
            Assert.Equal("SUP" + U, Field("select supplierutama from inventory where noindex = 'S" + U + "'", "supplierutama"));
        }

        [Fact]
        public void GolonganListKeepsItsCodeNameAndNoteColumnsOnceShown()
        {
            // A price group with code, name and note, in department 1.
            Sql("insert into golongan (noindex, kode_gol, nama_gol, tipe, keterangan, deptid) values ('G" + U + "', 'G" + U + "', 'Grosir', '0', 'Harga grosir', 1);");
            frmDataPopUp daftar = new frmDataPopUp();
            // The list is loaded before showing; the visible columns are read once the dialog is
            // shown.
            daftar.RunDataGol(0);
            DataGridView grid = Get<DataGridView>(daftar, "dataGridView1");
            string[] shown = null;
            // Columns enumerate in index order, not display order, so the expected array also
            // checks the order of the three columns.
            WhenShown(daftar, () => shown = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray());
            daftar.ShowDialog();
            Assert.Equal(new[] { "KODE_GOL", "NAMA_GOL", "KETERANGAN" }, shown);
        }

        // The confirmations a job asks are answered Yes, and no other watch closes them first; dispose it to stop.
        internal static Timer AnswerYes()
        {
            // Stops the closer of TransactionTests, if any, so that timer can't close a
            // confirmation before it is answered; callers stop their own watch too.
            TransactionTests.watch?.Stop();
            // Ticks every 50 ms, faster than the 200 ms closer.
            Timer yes = new Timer { Interval = 50 };
            yes.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Only a button whose text contains "Yes" is pressed; a box without one is
                    // closed instead.
                    Button ya = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Contains("Yes"));
                    if (ya != null) ya.PerformClick(); else f.Close();
                }
            };
            yes.Start();
            // The caller owns the timer and must dispose it, then restart TransactionTests.watch.
            return yes;
        }

        // Data > Data Department, Edit: the parent chosen in the combo (a DEPTID) is saved back, so the
        // department stays in the list, which shows only departments with a parent.
        [Fact]
        public void ADepartmentEditedTwiceKeepsItsParentAndStaysInTheList()
        {
            // Two rounds, so the second edit opens the record as the first save left it; a parent
            // lost in the first save would show after the second.
            for (int i = 0; i < 2; i++)
            {
                frmDataDept edit = new frmDataDept();
                WhenShown(edit, () => Click(edit, "btnSimpan"));
                // Opens department 1 for edit and saves it unchanged.
                edit.Run(true, 1);
            }
            // The department's parent, subdept, is expected to still be 1.
            Assert.Equal("1", Field("select subdept from department where deptid = 1", "subdept"));
            frmDataPopUp daftar = new frmDataPopUp();
            daftar.RunDataDeptartemen();
            // Convert.ToString reads the first cell whether it holds a number, text or null.
            Assert.Contains("1", Get<DataGridView>(daftar, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)));
        }

        // A user limited to some warehouses but to no department: the department list opened after the
        // warehouse list in the same picker shows the departments, not the warehouse limit.
        [Fact]
        public void DepartmentListAfterALimitedWarehouseListShowsTheDepartments()
        {
            // The limit settings are static; finally turns them off again, so other tests see no
            // warehouse limit.
            UserAkses.DataMaster_LimitGudang = true; UserAkses.LimitGudang = "'1'";
            try
            {
                frmDataPopUp daftar = new frmDataPopUp();
                // The warehouse list is loaded first into the same picker, so the department list
                // below follows it.
                daftar.RunDataGudang();
                daftar.RunDataDeptartemen();
                // The department list is expected to show department 1 in its DEPTID column.
                Assert.Contains("1", Get<DataGridView>(daftar, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["DEPTID"].Value)));
            }
            finally { UserAkses.DataMaster_LimitGudang = false; UserAkses.LimitGudang = ""; }
        }

        // The same for a user limited to some departments but to no warehouse: the warehouse list after the
        // department list shows the warehouses.
        [Fact]
        public void WarehouseListAfterALimitedDepartmentListShowsTheWarehouses()
        {
            // Same pattern with a department limit; finally clears it afterwards.
            UserAkses.DataMaster_LimitDept = true; UserAkses.LimitDept = "1";
            try
            {
                frmDataPopUp daftar = new frmDataPopUp();
                daftar.RunDataDeptartemen();
                daftar.RunDataGudang();
                // The warehouse list loaded second is expected to contain the warehouse coded
                // UTAMA.
                Assert.Contains("UTAMA", Get<DataGridView>(daftar, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["KODEGUDANG"].Value)));
            }
            finally { UserAkses.DataMaster_LimitDept = false; UserAkses.LimitDept = ""; }
        }

        // The printer list of Setup's printer buttons, loaded in a picker that showed a data list before, lists the
        // installed printers.
        [Fact]
        public void PrinterListAfterADataListShowsThePrinters()
        {
            frmDataPopUp daftar = new frmDataPopUp();
            // A data list is loaded first, so its columns are on the grid before the printer list
            // is loaded.
            daftar.RunDataDeptartemen();
            daftar.RunDaftarPrinter();
            DataGridView grid = Get<DataGridView>(daftar, "dataGridView1");
            // Only the one PRINTER column is expected, with none of the department columns left
            // over.
            Assert.Equal(new[] { "PRINTER" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name).ToArray());
            // The new-row entry is not counted, so the rows must match the installed printers one
            // for one.
            Assert.Equal(System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        // Typing in the search box of a list that came back empty shows no error.
        [Fact]
        public void TypingInTheSearchOfAnEmptyListShowsNoError()
        {
            frmDataPopUp daftar = new frmDataPopUp();
            // The item code X+U has no serials, so the list comes back empty.
            daftar.RunDaftarSerialBarang("X" + U);
            int errors = 0;
            // Both closers are stopped so only the counter below sees the message boxes it counts.
            watch.Stop();
            TransactionTests.watch?.Stop();
            // The counter ticks inside any message box's modal loop, counting and closing it; it
            // is disposed when the using block ends.
            using (Timer count = new Timer { Interval = 50 })
            {
                count.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    { errors++; f.Close(); }
                };
                count.Start();
                // Setting Text runs the search at once, so any error box opens and is counted
                // before Set returns.
                Set(daftar, "txtCari", "a");
            }
            // Only TransactionTests' closer is restarted; this instance's watch stays stopped
            // until the test ends.
            TransactionTests.watch?.Start();
            Assert.Equal(0, errors);
        }

        [Fact]
        public void GolonganDeletedFromItsListIsGoneAndOneInUseStays()
        {
            // Group D+U is unused; group P+U is the golongan of a customer card, so it is in use.
            Sql("insert into golongan (noindex, kode_gol, nama_gol, tipe, deptid) values ('D" + U + "', 'D" + U + "', 'Hapus', '0', 1); " +
                "insert into golongan (noindex, kode_gol, nama_gol, tipe, deptid) values ('P" + U + "', 'P" + U + "', 'Dipakai', '0', 1); " +
                "insert into cards (noindex, kode, nama, tipe, golongan, isaktif, deptid) values ('P" + U + "', 'P" + U + "', 'Pelanggan', 0, 'P" + U + "', 1, 1);");
            // The per-test closer is stopped so AnswerYes alone handles the delete confirmations.
            watch.Stop();
            Timer yes = AnswerYes();
            frmDataPopUp daftar = new frmDataPopUp();
            daftar.RunDataGol(0);
            DataGridView grid = Get<DataGridView>(daftar, "dataGridView1");
            // The private delete handler is called by reflection with a null sender, as a click
            // would call it.
            Action hapus = () => typeof(frmDataPopUp).GetMethod("btnHapus_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(daftar, new object[] { null, EventArgs.Empty });
            WhenShown(daftar, () =>
            {
                foreach (string kode in new[] { "D" + U, "P" + U })
                {
                    // Single throws unless exactly one row holds the code; the row is looked up
                    // again on each pass, since the grid may change after the first delete.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["KODE_GOL"].Value) == kode).Cells["KODE_GOL"];
                    hapus();
                }
            });
            daftar.ShowDialog();
            yes.Dispose();
            TransactionTests.watch?.Start();
            // The unused group is gone, so no row is found.
            Assert.Equal("", Field("select kode_gol from golongan where noindex = 'D" + U + "'", "kode_gol"));
            // The group in use stays with its code.
            Assert.Equal("P" + U, Field("select kode_gol from golongan where noindex = 'P" + U + "'", "kode_gol"));
        }

        [Fact]
        public void DataAkunSavedFromEditClosesWithOkSoTheListIsReloaded()
        {
            // An account 1-U, not a parent, under the parent account 101-0000-01.
            Sql("insert into acc (acc_code, acc_name, acc_class, acc_level, isparent, isactive, deptid, currencyid, parentaccount) values ('1-" + U + "', 'Kas Lama', 1, 2, 0, 1, 1, '1', '101-0000-01');");
            frmDataAkun f = new frmDataAkun();
            WhenShown(f, () => { Set(f, "txtNamaAkun", "Kas Baru"); Click(f, "btnSimpan"); });
            f.Run(true, "1-" + U);
            // DialogResult is read after Run returns; OK is what the test name says lets the list
            // reload.
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Equal("Kas Baru", Field("select acc_name from acc where acc_code = '1-" + U + "'", "acc_name"));
        }

        // Data Akun, Baru: a code another account already has is refused, and that account keeps its name.
        [Fact]
        public void DataAkunNewWithTheCodeOfAnotherAccountLeavesThatAccount()
        {
            // An existing account 1-D+U; the new account below is given the same code.
            Sql("insert into acc (acc_code, acc_name, acc_class, acc_level, isparent, isactive, deptid, currencyid, parentaccount) values ('1-D" + U + "', 'Kas Dipakai', 1, 2, 0, 1, 1, '1', '101-0000-01');");
            frmDataAkun f = new frmDataAkun();
            WhenShown(f, () => { Set(f, "txtKodeAkun", "1-D" + U); Set(f, "txtNamaAkun", "Kas Lain"); Click(f, "btnSimpan"); });
            // Opened for new, so the duplicate code should be refused on save.
            f.Run(false, "-1");
            // The first account must keep its name, not take "Kas Lain".
            Assert.Equal("Kas Dipakai", Field("select acc_name from acc where acc_code = '1-D" + U + "'", "acc_name"));
        }

        // Data Akun, Edit: a changed code whose save fails (a name too long for the column) keeps the
        // account under its old code.
        [Fact]
        public void DataAkunWithAChangedCodeWhoseSaveFailsIsKeptUnderItsOldCode()
        {
            // The account starts under code 1-R+U with name "Kas Tetap".
            Sql("insert into acc (acc_code, acc_name, acc_class, acc_level, isparent, isactive, deptid, currencyid, parentaccount) values ('1-R" + U + "', 'Kas Tetap', 1, 2, 0, 1, 1, '1', '101-0000-01');");
            watch.Stop();
            Timer yes = AnswerYes();
            frmDataAkun f = new frmDataAkun();
            // The code is changed to 1-N+U and the name is set to 151 characters, which the
            // comment above says is too long for the column, so the save fails.
            WhenShown(f, () => { Set(f, "txtKodeAkun", "1-N" + U); Set(f, "txtNamaAkun", new string('K', 151)); Click(f, "btnSimpan"); });
            f.Run(true, "1-R" + U);
            yes.Dispose();
            TransactionTests.watch?.Start();
            // The account is expected under its old code with its old name.
            Assert.Equal("Kas Tetap", Field("select acc_name from acc where acc_code = '1-R" + U + "'", "acc_name"));
        }

        // A group account with one sub account is refused on delete, even when the user confirms.
        [Fact]
        public void DataAkunGroupWithOneSubAccountIsNotDeleted()
        {
            string kolom = "insert into acc (acc_code, acc_name, acc_class, acc_level, isparent, isactive, deptid, currencyid, parentaccount) values ";
            // A parent account 1-H+U (isparent 1, level 3) and its one sub account 1-S+U, which
            // names 1-H+U as parent.
            Sql(kolom + "('1-H" + U + "', 'Grup H', 1, 3, 1, 1, 1, '1', '101-0000-01'); " + kolom + "('1-S" + U + "', 'Sub S', 1, 4, 0, 1, 1, '1', '1-H" + U + "');");
            watch.Stop();
            Timer yes = AnswerYes();
            // Deleting through HapusDataAkun without showing the form; AnswerYes confirms any
            // question it asks.
            bool hapus = new frmDataAkun().HapusDataAkun("1-H" + U);
            yes.Dispose();
            TransactionTests.watch?.Start();
            Assert.False(hapus);
            // The parent still has its name, so it was not deleted.
            Assert.Equal("Grup H", Field("select acc_name from acc where acc_code = '1-H" + U + "'", "acc_name"));
        }

        // Saldo Awal Akun shows ACC.SALDOAWAL, as the opening-balance imports and "Buat Saldo Awal Akun Otomatis" write
        // it, on the account's own side; Simpan makes the grid the ledger's opening of the first period and ACC.SALDOAWAL.
        [Fact]
        public void SaldoAwalAkunShowsTheOpeningBalanceOnTheAccountsSideAndSavesItAsTheLedgerOpening()
        {
            string kolom = "insert into acc (acc_code, acc_name, acc_class, acc_level, isparent, isactive, deptid, currencyid, saldoawal) values ";
            // An asset account with 2000, a liability with 500 and an equity account with a null
            // opening balance.
            Sql(kolom + "('1-SA" + U + "', 'Persediaan Awal', 1, 2, 0, 1, 1, '1', 2000); " + kolom + "('2-SA" + U + "', 'Hutang Awal', 2, 2, 0, 1, 1, '1', 500); " +
                kolom + "('3-SA" + U + "', 'Modal Awal', 3, 2, 0, 1, 1, '1', null);");
            // The four period settings are saved and restored in finally, so other tests keep
            // their periods.
            int[] periode = { varAcc.PeriodeBulanAwal, varAcc.PeriodeTahunAwal, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc };
            // Start and accounting period are both set to January 2031.
            varAcc.PeriodeBulanAwal = varAcc.PeriodeBulanAcc = 1; varAcc.PeriodeTahunAwal = varAcc.PeriodeTahunAcc = 2031;
            try
            {
                // using disposes the form afterwards; Show is non-modal, so the grid loads without
                // blocking the test.
                using (frmSaldoAwal f = new frmSaldoAwal())
                {
                    f.Show();
                    DataGridView grid = Get<DataGridView>(f, "dgvSaldoAwal");
                    // Reads the debit or credit cell of an account by its class prefix, for
                    // example sel("2", "KREDIT") for 2-SA+U.
                    Func<string, string, double> sel = (akun, sisi) => MyConvert.ToDouble(grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ACC_CODE"].Value == akun + "-SA" + U).Cells[sisi].Value);
                    // The asset's 2000 is expected on the debit side and the liability's 500 on
                    // the credit side, each with 0 opposite.
                    Assert.Equal(new[] { 2000.0, 0, 0, 500 }, new[] { sel("1", "DEBIT"), sel("1", "KREDIT"), sel("2", "DEBIT"), sel("2", "KREDIT") });
                    // A credit of 1500 is typed for the equity account, which had no opening
                    // balance.
                    grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ACC_CODE"].Value == "3-SA" + U).Cells["KREDIT"].Value = 1500.0;
                    Click(f, "btnSimpan");
                }
                // Expected ledger openings: 2000 for the debit account and -500 and -1500 for the
                // two credit ones, so credits come back negative.
                Assert.Equal(new[] { 2000.0, -500, -1500 }, new[] { "1", "2", "3" }.Select(a => Accounting.GetSaldoAwalAkun(a + "-SA" + U)));
                // The equity account's saldoawal is expected stored as 1500, positive, even though
                // entered as a credit.
                Assert.Equal(1500, MyConvert.ToDouble(Field("select saldoawal from acc where acc_code = '3-SA" + U + "'", "saldoawal")));
            }
            finally
            {
                varAcc.PeriodeBulanAwal = periode[0]; varAcc.PeriodeTahunAwal = periode[1]; varAcc.PeriodeBulanAcc = periode[2]; varAcc.PeriodeTahunAcc = periode[3];
            }
        }

        // Koreksi Jurnal of a ticked entry of a group it does not repost (Jurnal Umum) leaves its lines.
        [Fact]
        public void KoreksiJurnalKeepsTheLinesOfAJurnalUmum()
        {
            // A general-journal entry with keltrans 1 and one debit line of 500 in both jurnal and
            // jurnal2.
            Sql("insert into genjur (noindex, keltrans, deptid, tanggal, noref) values ('K" + U + "', 1, 1, current_date, 'K" + U + "'); " +
                "insert into jurnal (noindex, genjurid, acc_code, debit, kredit, deptid) values ('K" + U + "', 'K" + U + "', '101-0001-01', 500, 0, 1); " +
                "insert into jurnal2 (indexjurnal, genjurid, acc_code, debit, kredit, deptid) values ('K" + U + "', 'K" + U + "', '101-0001-01', 500, 0, 1);");
            frmKoreksiJurnal f = new frmKoreksiJurnal();
            DataGridView dgv = Get<DataGridView>(f, "dataGridView1");
            // The private SetDataGrid is called so the grid has its columns before a row is added.
            typeof(frmKoreksiJurnal).GetMethod("SetDataGrid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { dgv });
            // The entry is added as a row for correction, labelled Jurnal Umum with the amount
            // 500.
            dgv.Rows.Add("K" + U, 1, 1, "", "K" + U, "Jurnal Umum", 500.0);
            // Unchecking the recalculation box keeps account balances out of this run.
            Get<CheckBox>(f, "ckHitungUlangSaldoAkun").Checked = false;
            watch.Stop();
            Timer yes = AnswerYes();
            // The private button handler is called by reflection; AnswerYes answers its
            // confirmations.
            typeof(frmKoreksiJurnal).GetMethod("btnKoreksiJurnal_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            yes.Dispose();
            TransactionTests.watch?.Start();
            // Both lines are read before the cleanup below, which deletes them.
            string jurnal = Field("select genjurid from jurnal where noindex = 'K" + U + "'", "genjurid");
            string jurnal2 = Field("select acc_code from jurnal2 where indexjurnal = 'K" + U + "'", "acc_code");
            // The unbalanced entry would show in other jobs' checks, so it is removed again.
            Sql("delete from jurnal where noindex = 'K" + U + "'; delete from jurnal2 where indexjurnal = 'K" + U + "'; delete from genjur where noindex = 'K" + U + "';");
            // The journal line is still linked to its entry.
            Assert.Equal("K" + U, jurnal);
            // The line of jurnal2 is still there with its account.
            Assert.Equal("101-0001-01", jurnal2);
        }

        // Template Hak Akses: saving one level keeps the warehouse limits stored for another level.
        [Fact]
        public void TemplateHakAksesSavedKeepsTheLimitsOfAnotherLevel()
        {
            // Level T+U is made, and a warehouse limit stored for another level, Q+U.
            Sql("insert into users_position (noindex, nama) values ('T" + U + "', 'Level " + U + "'); " +
                "insert into limitgudang_position (noindex, iduserposition, idgudang) values ('L" + U + "', 'Q" + U + "', '1');");
            frmTemplateHakAkses f = new frmTemplateHakAkses();
            WhenShown(f, () =>
            {
                // Selects level T+U in the combo before saving.
                Get<ComboBox>(f, "cbLevelAkses").SelectedValue = "T" + U;
                // Type.EmptyTypes picks the parameterless overload of SaveTemplateHakAkses.
                typeof(frmTemplateHakAkses).GetMethod("SaveTemplateHakAkses", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(f, null);
            });
            f.ShowDialog();
            // The limit must still belong to Q+U after saving T+U.
            Assert.Equal("Q" + U, Field("select iduserposition from limitgudang_position where noindex = 'L" + U + "'", "iduserposition"));
        }

        // Setting Pengguna, Edit: a changed username is saved on the same user, with no second user made.
        [Fact]
        public void UserEditedWithANewUsernameStaysOneUser()
        {
            // A cashier card E+U and a user U+U linked to it by nama, with username u+U.
            Sql("insert into cards (noindex, kode, nama, tipe, isaktif, deptid) values ('E" + U + "', 'E" + U + "', 'Kasir " + U + "', 2, 1, 1); " +
                "insert into users (noindex, nama, username, userpwd, apipwd, jabatan) values ('U" + U + "', 'E" + U + "', 'u" + U + "', 'PyO/ktEXi8s=', 'admin', '1');");
            frmInputPengguna f = new frmInputPengguna();
            // The user is loaded for edit before the dialog is shown.
            f.InputDataPengguna(true, "U" + U);
            WhenShown(f, () => { Set(f, "txtUserName", "v" + U); Click(f, "btnSimpan"); });
            f.ShowDialog();
            // The new username is on the same user row.
            Assert.Equal("v" + U, Field("select username from users where noindex = 'U" + U + "'", "username"));
            // Only one user is linked to the card, so no second user was made.
            Assert.Equal("1", Field("select count(*) as jumlah from users where nama = 'E" + U + "'", "jumlah"));
        }

        // Diskon Per Kelompok: Hapus Baris on the empty new-row entry leaves the grid as it is.
        [Fact]
        public void DiscPerKelompokDeleteRowOnTheEmptyNewRowLeavesTheGrid()
        {
            frmDiscPerKelompok f = new frmDiscPerKelompok();
            DataGridView grid = Get<DataGridView>(f, "dgvDiscPerKelompok");
            Exception error = null;
            // before and after start different, so the assertion below fails if Shown never ran.
            int before = -1, after = -2;
            WhenShown(f, () =>
            {
                before = grid.Rows.Count;
                // Moves the current cell to the empty new-row entry before pressing Hapus Baris.
                grid.CurrentCell = grid["KODE_GOL", grid.NewRowIndex];
                // An exception inside Shown is caught here so the test can assert on it instead of
                // it escaping from ShowDialog.
                try { Click(f, "button1"); } catch (Exception ex) { error = ex; }
                after = grid.Rows.Count;
            });
            f.ShowDialog();
            Assert.Null(error);
            Assert.Equal(before, after);
        }

        [Fact]
        public void SettingHariDiskonWithStoredRowsAddsNoRowWhenTheNewRowIsEntered()
        {
            // A unit H+U (code PCS), a price group, an item using that unit and one dated price
            // row for the group, item and unit.
            Sql("insert into uom (noindex, kode, nama) values ('H" + U + "', 'PCS', 'Pieces'); " +
                "insert into golongan (noindex, kode_gol, nama_gol, deptid) values ('H" + U + "', 'H" + U + "', 'Harian', 1); " +
                "insert into inventory (noindex, kode, nama, satuan, isactive) values ('H" + U + "', 'H" + U + "', 'Barang Harian', 'H" + U + "', 1); " +
                "insert into hargajualbytanggal (golongan, kodebarang, satuan, tgldari, tglhingga, hargajual) values ('H" + U + "', 'H" + U + "', 'H" + U + "', '2026-12-01', '2026-12-31', 1000);");
            frmHariDiskon f = new frmHariDiskon();
            DataGridView grid = Get<DataGridView>(f, "dgvHariDiskon");
            int before = 0, after = 0;
            WhenShown(f, () =>
            {
                before = grid.Rows.Count;
                // Entering the new-row entry; the row count is read straight after.
                grid.CurrentCell = grid["KODE_GOL", grid.NewRowIndex];
                after = grid.Rows.Count;
            });
            f.ShowDialog();
            // The stored row is expected to be listed in the grid.
            Assert.Contains("H" + U, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["KODE_GOL"].Value)));
            // Entering the new-row entry must add no row.
            Assert.Equal(before, after);
        }

        // Setting Hari Diskon where the number setting writes a comma for decimals: a price with decimals is saved.
        [Fact]
        public void SettingHariDiskonSavesAPriceWithDecimalsUnderACommaCulture()
        {
            // Same setup as the test above, with a multiplier unit and quantity 1 on the dated
            // price row.
            Sql("insert into uom (noindex, kode, nama) values ('R" + U + "', 'PCS', 'Pieces'); " +
                "insert into golongan (noindex, kode_gol, nama_gol, deptid) values ('R" + U + "', 'R" + U + "', 'Harian', 1); " +
                "insert into inventory (noindex, kode, nama, satuan, isactive) values ('R" + U + "', 'R" + U + "', 'Barang Harian', 'R" + U + "', 1); " +
                "insert into hargajualbytanggal (golongan, kodebarang, satuan, tgldari, tglhingga, hargajual, idsatuanpengali, qtysatuanpengali) values ('R" + U + "', 'R" + U + "', 'R" + U + "', '2026-12-01', '2026-12-31', 1000, 'R" + U + "', 1);");
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The decimal-comma culture is fetched here but set only around the save below.
            var koma = TransactionTests.Koma();
            frmHariDiskon f = new frmHariDiskon();
            DataGridView grid = Get<DataGridView>(f, "dgvHariDiskon");
            watch.Stop();
            Timer yes = AnswerYes();
            WhenShown(f, () =>
            {
                // The price is set as the double 1500.5 under the normal culture, before
                // switching.
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["KODE_GOL"].Value) == "R" + U).Cells["HARGAJUAL"].Value = 1500.5;
                // Only the save runs under the comma culture; finally restores it even when the
                // save throws.
                System.Threading.Thread.CurrentThread.CurrentCulture = koma;
                try { Click(f, "btnSimpan"); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            });
            f.ShowDialog();
            yes.Dispose();
            TransactionTests.watch?.Start();
            // The stored price is expected to read as 1500.5, not a rounded or shifted value.
            Assert.Equal(1500.5, MyConvert.ToDouble(Field("select hargajual from hargajualbytanggal where kodebarang = 'R" + U + "'", "hargajual")));
        }
    }
}
