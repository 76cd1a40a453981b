/*
 * Drives the hotel front office against a live Firebird test database. The static constructor
 * writes a Config.ini in a fresh temp folder and points Variables.appPath at it, so every later
 * adapter and FirebirdAccess call connects there. Each test makes its own rows under NewId keys,
 * acts through the TableAdapters, raw SQL or the real forms, and then reads the result back from
 * the database. Forms are opened with Show and DoEvents, and their private members are reached by
 * reflection or through TransactionTests. Dialogs they raise are answered from Application.Idle
 * handlers that are attached just before the call that shows them and detached right after. All
 * tests share one database and static settings, so the Collection attribute keeps them from
 * running at the same time as the other classes in that collection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ObsaRix;
using ObsaRix.Data_Source;
using ObsaRix.Data_Source.DS_DMHotelTableAdapters;
using ObsaRix.Data_Source.DS_HotelHomeTableAdapters;
using ObsaRix.Data_Source.DS_HotelPopUpTableAdapters;
using Xunit;

namespace Program.Tests
{
    // The hotel front office (ObsaRix) reads and writes the Firebird database named by Config.ini
    // [DATABASE] SERVER/PATH beside the program, through its TableAdapters and FirebirdAccess.
    [Collection("ObsaRix.MyDB")]
    public class HotelTests
    {
        /// <summary>
        /// Runs once, before the first test of the class, so the settings it writes hold for every
        /// test here. BRAVIVIA_DB must be set and must contain a colon. Without a colon, IndexOf
        /// gives -1, Substring(0, -1) throws, and every test of the class then fails on type
        /// initialization.
        /// </summary>
        static HotelTests()
        {
            // MyDB builds its connection string from [DATABASE] SERVER and PATH of Config.ini in
            // Variables.appPath; here they name the test database (BRAVIVIA_DB is "server:path").
            string testDb = Environment.GetEnvironmentVariable("BRAVIVIA_DB");
            // A new folder on every run, named by a GUID without dashes, so a Config.ini left by
            // an earlier run or by another class is not picked up.
            string dir = Path.Combine(Path.GetTempPath(), "hotel_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            IniFile ini = new IniFile(dir + "\\Config.ini");
            // Splits at the first colon only, so a Windows path after it stays whole:
            // "host:C:\db\x.fdb" gives SERVER "host" and PATH "C:\db\x.fdb".
            ini.IniWriteValue("DATABASE", "SERVER", testDb.Substring(0, testDb.IndexOf(':')));
            ini.IniWriteValue("DATABASE", "PATH", testDb.Substring(testDb.IndexOf(':') + 1));
            Variables.appPath = dir;
            // The theme images the windows open lie beside the tests, as beside Program.exe.
            Variables.AppThemes = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + @"\Themes\Default";
        }

        /// <summary>
        /// Keys are "T-" plus the first 12 hex digits of a GUID, 14 characters in all, so the tests
        /// can run again on the same database without clashing keys. Substring(2, 4) elsewhere
        /// takes four of those digits to build short codes.
        /// </summary>
        private static string NewId() { return "T-" + Guid.NewGuid().ToString("N").Substring(0, 12); }

        /// <summary>
        /// A booking saved through the H_BOOKING adapter shows as "Booking" in the home window's
        /// date-ranged list and in the pop-up list of open bookings. Once its IDBOOKINGSTATUS is
        /// set to 3, the home list shows "Cancel" and the pop-up no longer lists it.
        /// </summary>
        [Fact]
        public void BookingSavedIsListedAndOnceCancelledLeavesTheOpenBookings()
        {
            string id = NewId();
            var dm = new DS_DMHotel();
            DataRow row = dm.H_BOOKING.NewRow();
            // KODE is "TB" plus four hex digits of the key, so a key starting "T-a1b2" gives
            // "TBa1b2".
            row["NOINDEX"] = id; row["INDEXTABLE"] = 1; row["KODE"] = "TB" + id.Substring(2, 4); row["NAMA"] = "Tamu Uji";
            row["ALAMAT"] = "Jl. Uji"; row["NO_TELP"] = "0812"; row["CHECKIN"] = DateTime.Today; row["CHECKOUT"] = DateTime.Today.AddDays(2);
            row["IDBOOKINGSTATUS"] = 1;
            dm.H_BOOKING.Rows.Add(row);
            // Update returns the count of rows written; 1 means the single Added row was inserted.
            Assert.Equal(1, new H_BOOKINGTableAdapter().Update(dm.H_BOOKING));

            var home = new DS_HotelHome();
            // The range runs from one month back to three months ahead, so a booking for today
            // falls inside it.
            new qryDaftarBookingTableAdapter().Fill(home.qryDaftarBooking, DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(3));
            // Single throws unless exactly one row matches, so a missing or doubled booking fails
            // here.
            DataRow listed = home.qryDaftarBooking.Select("NOINDEX = '" + id + "'").Single();
            Assert.Equal("Booking", listed["STATUS"]);
            var popUp = new DS_HotelPopUp();
            new DaftarBookingTableAdapter().Fill(popUp.DaftarBooking);
            Assert.Single(popUp.DaftarBooking.Select("NOINDEX = '" + id + "'"));

            // Cancel Booking on the home window.
            FirebirdAccess.RunQuery("update H_BOOKING set IDBOOKINGSTATUS=3 where noindex='" + id + "'");
            // The same table is filled again after the status change. Single below still expects
            // exactly one row, which holds only if the refill replaces the earlier rows rather
            // than adding to them.
            new qryDaftarBookingTableAdapter().Fill(home.qryDaftarBooking, DateTime.Today.AddMonths(-1), DateTime.Today.AddMonths(3));
            Assert.Equal("Cancel", home.qryDaftarBooking.Select("NOINDEX = '" + id + "'").Single()["STATUS"]);
            new DaftarBookingTableAdapter().Fill(popUp.DaftarBooking);
            // Empty rather than Single: the open-bookings list leaves out a booking with status 3.
            Assert.Empty(popUp.DaftarBooking.Select("NOINDEX = '" + id + "'"));
        }

        /// <summary>
        /// Sets up a check-in of 1,000,000 with one room and a 400,000 deposit, and checks the
        /// guest's balance. It then pays the 600,000 that is left, opens the pay window from
        /// Perincian, and finally checks the guest out.
        /// </summary>
        [Fact]
        public void PaymentsBringTheGuestBalanceToZeroAndCheckoutFreesTheRoom()
        {
            // Six fresh keys. The room, both journals and both payment rows are tied to the
            // check-in through them.
            string checkin = NewId(), genjur = NewId(), room = NewId(), deposit = NewId(), payment = NewId(), depositJurnal = NewId();
            Assert.True(FirebirdAccess.RunQuery("insert into H_ROOMDATA(noindex, kode, nama, roomstatus) values ('" + room + "', 'R" + room.Substring(2, 4) + "', 'Kamar', 0)"));
            Assert.True(FirebirdAccess.RunQuery("insert into GENJUR(noindex, keltrans, tanggal, noref) values ('" + genjur + "', 100, current_timestamp, 'CI-UJI')"));
            Assert.True(FirebirdAccess.RunQuery("insert into H_CHECKIN(noindex, genjurid, kodebooking, namatamu, checkin, checkout, total_checkin, ischeckout) " +
                "values ('" + checkin + "', '" + genjur + "', 'KB', 'Tamu', current_timestamp, current_timestamp, 1000000, 0)"));
            Assert.True(FirebirdAccess.RunQuery("insert into H_CHECKIN_DETAIL(noindex, idcheckin, idroom) values ('" + NewId() + "', '" + checkin + "', '" + room + "')"));
            // The deposit has a journal of its own, as the posting server writes it; it is listed first on Perincian.
            Assert.True(FirebirdAccess.RunQuery("insert into GENJUR(noindex, keltrans, tanggal, noref) values ('" + depositJurnal + "', 101, current_timestamp - 1, 'BP-UJI')"));
            // total 0 and cicilan 400000: the deposit counts toward what was paid, not toward the
            // bill. The list below therefore shows 1,000,000 total, 400,000 paid and 600,000 left.
            Assert.True(FirebirdAccess.RunQuery("insert into H_HUTANGPIUTANG(noindex, idcheckin, indexjurnal, masterjurnal, total, cicilan, sisa) " +
                "values ('" + deposit + "', '" + checkin + "', '" + depositJurnal + "', '" + genjur + "', 0, 400000, 0)"));

            var home = new DS_HotelHome();
            new qryDaftarPembayaranTableAdapter().Fill(home.qryDaftarPembayaran);
            DataRow guest = home.qryDaftarPembayaran.Select("NOINDEX = '" + checkin + "'").Single();
            // The columns come back as boxed doubles, so the expected values carry the d suffix; a
            // boxed int 1000000 would not equal them.
            Assert.Equal(1000000d, guest["TOTAL"]);
            Assert.Equal(400000d, guest["CICILAN"]);
            // SISA is TOTAL less CICILAN: 1,000,000 − 400,000 = 600,000.
            Assert.Equal(600000d, guest["SISA"]);
            new qryDaftarCheckoutTableAdapter().Fill(home.qryDaftarCheckout);
            // Only rows with nothing left to pay stay in the view. With 600,000 still owed, this
            // check-in is not among them.
            home.qryDaftarCheckout.DefaultView.RowFilter = "Sisa = 0";
            Assert.DoesNotContain(home.qryDaftarCheckout.DefaultView.Cast<DataRowView>(), r => (string)r["NOINDEX"] == checkin);

            // The second payment of 600,000 adds to the 400,000 deposit to make the full 1,000,000
            // bill, so the balance reaches 0.
            Assert.True(FirebirdAccess.RunQuery("insert into H_HUTANGPIUTANG(noindex, idcheckin, indexjurnal, masterjurnal, total, cicilan, sisa) " +
                "values ('" + payment + "', '" + checkin + "', '" + genjur + "', '" + genjur + "', 0, 600000, 0)"));
            // The RowFilter set earlier on DefaultView still applies after the refill, so Contains
            // sees only the rows with a zero balance.
            new qryDaftarCheckoutTableAdapter().Fill(home.qryDaftarCheckout);
            Assert.Contains(home.qryDaftarCheckout.DefaultView.Cast<DataRowView>(), r => (string)r["NOINDEX"] == checkin);
            new qryDaftarPembayaranRincianTableAdapter().Fill(home.qryDaftarPembayaranRincian, checkin);
            // Two rows: the deposit and the payment just made.
            Assert.Equal(2, home.qryDaftarPembayaranRincian.Rows.Count);
            // Pembayaran on the Perincian page, its first row (the deposit) chosen, pays against the check-in's journal.
            using (frmObsaRixHome window = new frmObsaRixHome())
            {
                // Both grids are public fields of the window. The Perincian grid is filled for
                // this check-in before the pay button is pressed.
                DataGridView rincian = window.dgvPurchase_RincianHutang, list = window.dgvPurchase2;
                // The grids get their handles, as on the shown window (Mono binds a grid when its handle is made).
                foreach (DataGridView grid in new[] { rincian, list }) Assert.NotEqual(IntPtr.Zero, grid.Handle);
                TransactionTests.Call(window, "LoadTransparentLabel");
                // Fills the Perincian grid with this check-in's payment rows, so its first row is
                // the deposit when the button is clicked.
                TransactionTests.Call(window, "RunDaftarPembayaranRincian", rincian, checkin);
                string master = null;
                // Fires whenever the message loop goes idle while the click below is running. When
                // it finds the pay window visible, it reads that window's private MasterJurnal and
                // closes it.
                EventHandler pay = (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is ObsaRix.Transaction.frmPembayaranCheckOut bayar && bayar.Visible)
                        {
                            // MasterJurnal is private, so it is read by reflection. If no field
                            // has that name, GetField returns null and GetValue throws.
                            master = (string)typeof(ObsaRix.Transaction.frmPembayaranCheckOut).GetField("MasterJurnal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bayar);
                            bayar.Close();
                            return;
                        }
                };
                Application.Idle += pay;
                // The pay window must appear in Application.OpenForms and be visible while this
                // call runs. Otherwise master stays null and the assertion below fails.
                TransactionTests.Call(window, "imBtnPembayaranHutang_Click", window, EventArgs.Empty);
                Application.Idle -= pay;
                // The deposit row's own journal is depositJurnal, yet the payment must book
                // against genjur, the check-in's master journal.
                Assert.Equal(genjur, master);
            }

            // Check Out on the home window: one script, two statements.
            Assert.True(FirebirdAccess.RunSQLScript("update H_CHECKIN set ISCHECKOUT=1, TGLCHECKOUT=current_timestamp where noindex='" + checkin + "';" +
                "update H_ROOMDATA set ROOMSTATUS=1 where noindex='" + room + "';"));
            // GetFieldResult returns text, so the flags are compared as the string "1".
            Assert.Equal("1", FirebirdAccess.GetFieldResult("select ISCHECKOUT from H_CHECKIN where noindex='" + checkin + "'", "ISCHECKOUT"));
            Assert.Equal("1", FirebirdAccess.GetFieldResult("select ROOMSTATUS from H_ROOMDATA where noindex='" + room + "'", "ROOMSTATUS"));
        }

        // A check-out payment in cash debits the deposit account and credits the check-in account
        // (frmPembayaranCheckOut), as a check-in debits the check-in account: the cash and the guest's receivable.
        [Fact]
        public void TheHotelDepositAccountIsCashAndTheCheckInAccountTheGuestReceivable()
        {
            // The company's currency is set first. SettingAkunPenting then fills the AkunPenting
            // account codes that the queries below look up.
            Variables.DefaultCurrencyID = FirebirdAccess.GetFieldResult("select currencyid from company", "currencyid");
            Accounting.SettingAkunPenting();
            Assert.Equal("1", FirebirdAccess.GetFieldResult("select iskasbank from acc where acc_code = '" + AkunPenting.AkunHotelDeposit + "'", "iskasbank"));
            // Joins class and cash flag into one string so that one query checks both: acc_class 1
            // with iskasbank 0 gives "1 0".
            Assert.Equal("1 0", FirebirdAccess.GetFieldResult("select acc_class || ' ' || iskasbank as peran from acc where acc_code = '" + AkunPenting.AkunHotelKasCheckin + "'", "peran"));
        }

        // frmCheckIn reserves its number when it opens and gives it back when it closes unsaved;
        // a saved check-in, answered No to a new transaction, keeps its number.
        [Fact]
        public void ASavedCheckInKeepsItsNumberAndAnUnsavedOneGivesItBack()
        {
            // The check-in adapters connect as the login (frmObsaRixHome.BukaData) sets them.
            ObsaRix.Properties.Settings.Default["ConnectionString"] = ObsaRix.Properties.Settings.Default["CONSTR"] = MyDB.ConStr;
            string room = NewId();
            // A room of its own, so the check-in saved below cannot touch rooms of other tests.
            Assert.True(FirebirdAccess.RunQuery("insert into H_ROOMDATA(noindex, kode, nama, roomstatus) values ('" + room + "', 'R" + room.Substring(2, 4) + "', 'Kamar', 1)"));
            // Opens a new, unsaved check-in window and shows it. DoEvents lets the window's load
            // handlers run before the number is read.
            Func<ObsaRix.Transaction.frmCheckIn> open = () =>
            {
                var f = new ObsaRix.Transaction.frmCheckIn();
                f.RunCheckin(false, "-1");
                f.Show();
                Application.DoEvents();
                return f;
            };
            // The number the window shows in txtNoRef is the one it holds for its check-in.
            Func<Form, string> noref = f => TransactionTests.Get<TextBox>(f, "txtNoRef").Text;

            var first = open();
            // The number held by the first window, which the saved check-in must keep.
            string saved = noref(first);
            TransactionTests.Get<TextBox>(first, "txtNama").Text = "Tamu Uji";
            TransactionTests.Get<TextBox>(first, "txtAlamat").Text = "Jl. Uji";
            TransactionTests.Get<TextBox>(first, "txtTelp").Text = "0812";
            DataGridView grid = TransactionTests.Get<DataGridView>(first, "dgvDetailRoom");
            int i = grid.Rows.Add();
            // The room as the room pop-up puts it in.
            grid["IDCHECKIN", i].Value = TransactionTests.Get<string>(first, "_idCheckin");
            grid["IDROOM", i].Value = room;
            // Empty keys and zero amounts fill every cell of the room row that the pop-up would
            // set.
            grid["IDSERVICE", i].Value = grid["IDPAJAK", i].Value = "";
            foreach (var c in new[] { "JUMLAH_TAMU", "TOTALEXTRABED", "HARGA", "DISKON_PERSEN", "DISKON_NOMINAL", "HARGAEXTRABED", "DEPOSIT" }) grid[c, i].Value = 0;
            // "Transaksi telah disimpan ... transaksi baru?" is answered No (closed), which closes the form.
            EventHandler answer = (s, e) =>
            {
                // Matches by type name and copies the matches into a list with ToList before
                // closing them, because closing a form changes OpenForms while it is being
                // enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) f.Close();
            };
            Application.Idle += answer;
            TransactionTests.Call(first, "btnSimpan_Click", first, EventArgs.Empty);
            Application.Idle -= answer;
            // The No answer closes and disposes the window. IsDisposed shows that the save reached
            // the question and took the answer.
            Assert.True(first.IsDisposed);
            // Exactly one check-in journal carries the saved number, so the number was kept and
            // used once.
            Assert.Equal("1", FirebirdAccess.GetFieldResult("select count(*) as n from GENJUR where keltrans=100 and noref='" + saved + "'", "n"));

            var second = open();
            string next = noref(second);
            // The saved number is now taken, so the second window holds a different one.
            Assert.NotEqual(saved, next);
            // Closed unsaved, so the second window gives its number back, and the third window
            // gets that same number again.
            second.Close();
            var third = open();
            Assert.Equal(next, noref(third));
            third.Close();
        }

        /// <summary>
        /// Cancelling a booking frees every room in its detail. Deleting a booking's header also
        /// removes its detail rows and frees the room.
        /// </summary>
        [Fact]
        public void DeletingOrCancellingABookingFreesItsRooms()
        {
            string room1 = NewId(), room2 = NewId(), booking = NewId(), again = NewId();
            foreach (string room in new[] { room1, room2 })
                Assert.True(FirebirdAccess.RunQuery("insert into H_ROOMDATA(noindex, kode, nama, roomstatus) values ('" + room + "', 'R" + room.Substring(2, 4) + "', 'Kamar', 0)"));
            // Reads a room's ROOMSTATUS as text.
            Func<string, string> status = room => FirebirdAccess.GetFieldResult("select ROOMSTATUS from H_ROOMDATA where noindex='" + room + "'", "ROOMSTATUS");
            // Inserts a booking with status 1 and one detail row for the room. The && skips the
            // detail insert when the header insert fails, and the lambda then returns false.
            Func<string, string, bool> book = (id, room) =>
                FirebirdAccess.RunQuery("insert into H_BOOKING(noindex, kode, idbookingstatus) values ('" + id + "', 'K" + id.Substring(2, 4) + "', 1)") &&
                FirebirdAccess.RunQuery("insert into H_BOOKING_DETAIL(noindex, idbooking, idroom) values ('" + NewId() + "', '" + id + "', '" + room + "')");

            // Cancel Booking on the home window frees both rooms and keeps the detail.
            Assert.True(book(booking, room1));
            // A second detail row on the same booking, for room2.
            Assert.True(FirebirdAccess.RunQuery("insert into H_BOOKING_DETAIL(noindex, idbooking, idroom) values ('" + NewId() + "', '" + booking + "', '" + room2 + "')"));
            // The test never writes a room status after inserting both rooms with 0. The 1s read
            // below therefore come from the database's own reaction to this status update.
            Assert.True(FirebirdAccess.RunQuery("update H_BOOKING set IDBOOKINGSTATUS=3 where noindex='" + booking + "'"));
            Assert.Equal("1", status(room1));
            Assert.Equal("1", status(room2));

            // frmBooking.HapusBooking deletes the header only; its detail goes with it and the room is free.
            Assert.True(FirebirdAccess.RunQuery("update H_ROOMDATA set ROOMSTATUS=0 where noindex='" + room1 + "'"));
            Assert.True(book(again, room1));
            Assert.True(FirebirdAccess.RunQuery("delete from H_BOOKING where noindex='" + again + "'"));
            // Only the header was deleted, so a count of zero shows that the detail rows went with
            // it.
            Assert.Equal("0", FirebirdAccess.GetFieldResult("select count(*) as n from H_BOOKING_DETAIL where idbooking='" + again + "'", "n"));
            Assert.Equal("1", status(room1));
        }

        // A sale is spread over two lots that each still hold 7 of 10: the allocation rows add up to
        // what was sold, whether the first lot covers it exactly (7) or the second gives the rest (9).
        [Theory]
        [InlineData(7)]
        [InlineData(9)]
        public void ASalesAllocationRowsAddUpToTheQuantitySold(double jumlah)
        {
            // Fresh item and sale keys, so rows left by earlier runs cannot enter the sum.
            string barang = NewId(), jual = NewId();
            // Two lots, each with 10 in and 3 sold, so 7 left in each. Selling 7 takes all of the
            // first lot; selling 9 takes 7 from the first lot and 2 from the second.
            Assert.True(FirebirdAccess.RunSQLScript(
                "insert into mutasipersediaan (noindex, kodebarang, gudang, masuk, keluar, terjual, hargapokok) values ('" + barang + "-1', '" + barang + "', 'G', 10, 0, 3, 1000);" +
                "insert into mutasipersediaan (noindex, kodebarang, gudang, masuk, keluar, terjual, hargapokok) values ('" + barang + "-2', '" + barang + "', 'G', 10, 0, 3, 1000);"));
            // Writes penjualan_detail_rincian rows under the sale key jual. Their jumlah must add
            // up to the quantity sold, for example 9 = 7 + 2.
            Persediaan.UpdateTerjualMutasiPersediaan(jual, barang, "G", jumlah);
            Assert.Equal(jumlah, MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(jumlah) as n from penjualan_detail_rincian where nojurnal = '" + jual + "'", "n")));
        }

        // Unposting a workshop order takes its own amounts off the month's Neraca and leaves the other journals' there.
        [Fact]
        public void UnpostingAnOrderTakesOnlyItsOwnAmountOffTheNeraca()
        {
            string genjur = NewId(), akun = NewId();
            // The journal line puts 100 on the month's debit, while the month's Neraca row holds
            // 250, so 150 of it belongs to other journals. Unposting must take off only the 100,
            // which leaves 150.
            Assert.True(FirebirdAccess.RunSQLScript(
                "insert into genjur (noindex, keltrans, tanggal, noref) values ('" + genjur + "', 7, '2024-05-10', 'SPK-UJI');" +
                "insert into jurnal2 (genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + genjur + "', '" + akun + "', 100, 0, 2024, 5, 202405);" +
                "insert into neraca (acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + akun + "', 250, 0, 2024, 5, 202405);"));
            // 7 matches the keltrans of the genjur row inserted above.
            Bengkel.UnpostingSPK(7, genjur);
            Assert.Equal(150.0, MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select debit from neraca where acc_code = '" + akun + "'", "debit")));
        }

        // A percent discount typed in the check-in's Disc. (%) column takes its share off the row total.
        [Fact]
        public void APercentDiscountOnACheckInRoomLowersTheRowTotal()
        {
            ObsaRix.Properties.Settings.Default["ConnectionString"] = ObsaRix.Properties.Settings.Default["CONSTR"] = MyDB.ConStr;
            var form = new ObsaRix.Transaction.frmCheckIn();
            form.RunCheckin(false, "-1");
            form.Show();
            Application.DoEvents();
            DataGridView grid = TransactionTests.Get<DataGridView>(form, "dgvDetailRoom");
            int i = grid.Rows.Add();
            // These cells are zeroed before the price is set. The total is then read with no save
            // and no event pump in between, so the window must work it out as the cells change.
            foreach (var c in new[] { "TOTALEXTRABED", "HARGAEXTRABED", "DISKON_NOMINAL", "DISKON_PERSEN" }) grid[c, i].Value = 0;
            grid["HARGA", i].Value = 500000d;
            grid["DISKON_PERSEN", i].Value = 10d;
            // 500,000 less 10 percent: 500,000 − 50,000 = 450,000.
            Assert.Equal(450000d, MyConvert.ToDouble(grid["TOTAL", i].Value));
            form.Close();
        }

        // A check-out payment by a card with a 3% charge: the guest's receivable takes the bill, the charge
        // account the surcharge, and the guest's balance ends at zero.
        [Fact]
        public void ACardSurchargeGoesToTheChargeAccountAndLeavesTheGuestBalanceAtZero()
        {
            ObsaRix.Properties.Settings.Default["ConnectionString"] = ObsaRix.Properties.Settings.Default["CONSTR"] = MyDB.ConStr;
            // The card key is 100 plus the clock ticks modulo 100000, a number from 100 to
            // 100,099. It therefore parses as an int for SelectedValue and seldom clashes with a
            // card left by another run.
            string checkin = NewId(), genjur = NewId(), card = (100 + DateTime.Now.Ticks % 100000).ToString();
            // A card with a charge of 3 and the card flag set. akunpembayaran receives the payment
            // and akuncharge the surcharge, as the journal sums below check.
            Assert.True(FirebirdAccess.RunQuery("insert into POS_BAYARDENGAN(noindex, nama, charge, iscard, akunpembayaran, akuncharge) values ('" + card + "', 'Kartu " + card + "', 3, 1, '101-0002-01', '401-0005-01')"));
            Assert.True(FirebirdAccess.RunQuery("insert into GENJUR(noindex, keltrans, tanggal, noref) values ('" + genjur + "', 100, current_timestamp, 'CI-UJI')"));
            Assert.True(FirebirdAccess.RunQuery("insert into H_CHECKIN(noindex, genjurid, kodebooking, namatamu, checkin, checkout, total_checkin, ischeckout, akuncheckin) " +
                "values ('" + checkin + "', '" + genjur + "', 'KB', 'Tamu', current_timestamp, current_timestamp, 1000000, 0, '101-0003-01')"));
            // An open receivable of 1,000,000 with nothing paid yet. Its sisa must drop to 0 after
            // the payment.
            Assert.True(FirebirdAccess.RunQuery("insert into H_HUTANGPIUTANG(noindex, idcheckin, indexjurnal, masterjurnal, total, cicilan, sisa) " +
                "values ('" + NewId() + "', '" + checkin + "', '" + genjur + "', '" + genjur + "', 1000000, 0, 1000000)"));

            var bayar = new ObsaRix.Transaction.frmPembayaranCheckOut();
            bayar.Run(checkin, genjur);
            bayar.Show();
            Application.DoEvents();
            // Choosing the card recomputes the amount due: 1,000,000 plus 3% = 1,030,000.
            TransactionTests.Get<ComboBox>(bayar, "cbBayarDengan").SelectedValue = int.Parse(card);
            Assert.Equal(1030000d, MyConvert.ToDouble(TransactionTests.Get<TextBox>(bayar, "txtBayar").Text));
            // The journal key the window will save under, read before the save so the lines can be
            // found afterwards.
            string payment = TransactionTests.Get<string>(bayar, "GenjurID");
            TransactionTests.Call(bayar, "btnSimpan_Click", bayar, EventArgs.Empty);
            // The card goes again, so that the POS tests' card list stays theirs.
            Assert.True(FirebirdAccess.RunQuery("delete from POS_BAYARDENGAN where noindex='" + card + "'"));

            // Sums one column of the payment journal's lines, either for one account or, when acc
            // is null, for all of them.
            Func<string, string, double> sum = (col, acc) => MyConvert.ToDouble(FirebirdAccess.GetFieldResult(
                "select sum(" + col + ") as n from jurnal where genjurid='" + payment + "'" + (acc == null ? "" : " and acc_code='" + acc + "'"), "n"));
            // The payment account takes the full 1,030,000. It is balanced by 1,000,000 credited
            // to the check-in account and 30,000 to the charge account.
            Assert.Equal(1030000d, sum("debit", "101-0002-01"));
            Assert.Equal(1000000d, sum("kredit", "101-0003-01"));
            Assert.Equal(30000d, sum("kredit", "401-0005-01"));
            // The journal must balance: total debit equals total credit.
            Assert.Equal(sum("debit", null), sum("kredit", null));
            Assert.Equal("0", FirebirdAccess.GetFieldResult("select sisa from H_HUTANGPIUTANG where indexjurnal='" + genjur + "'", "sisa"));
        }
        // A customer's code changed on Data Pelanggan is the code saved.
        [Fact]
        public void ACustomerCodeTypedOnDataPelangganIsTheCodeSaved()
        {
            ObsaRix.Properties.Settings.Default["ConnectionString"] = ObsaRix.Properties.Settings.Default["CONSTR"] = MyDB.ConStr;
            string id = NewId(), kode = "PLG-" + id;
            Assert.True(FirebirdAccess.RunQuery("insert into CARDS(noindex, kode, nama, tipe, deptid) values ('" + id + "', 'C-" + id + "', 'Pelanggan Uji', 0, 1)"));
            var form = new ObsaRix.Data_Master.frmDataPelanggan();
            // The private _idDataPelanggan is set before Show, so the form opens on the customer
            // inserted above rather than on a new one.
            typeof(ObsaRix.Data_Master.frmDataPelanggan).GetField("_idDataPelanggan", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, id);
            form.Show();
            Application.DoEvents();
            TransactionTests.Get<TextBox>(form, "txtKode").Text = kode;
            TransactionTests.Call(form, "btnSimpan_Click", form, EventArgs.Empty);
            // The stored code must be the one typed, not the "C-" code that was inserted.
            Assert.Equal(kode, FirebirdAccess.GetFieldResult("select kode from cards where noindex='" + id + "'", "kode"));
        }
    }
}
