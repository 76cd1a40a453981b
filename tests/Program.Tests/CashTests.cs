/*
 * Integration tests that drive the cash-out and cheque forms the way a user would. Each test logs
 * in, seeds cards, journals and debts with direct SQL keyed by a per-run suffix, and fills the
 * form's private fields and grid through the TransactionTests reflection helpers. It then calls
 * the save handler and reads the database back to check what was written. Each form is also stored
 * in the static frm holder before use, because other code finds the open payment form there.
 * TransactionTests.Messages collects the messages the forms raised and serves as failure text in
 * the asserts.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriviVan;
using BriviVan.Data_Master;
using BriviVan.Transaction;
using Xunit;

namespace Program.Tests
{
    // The Perbankan page's cash jobs, saved through their own forms against the service stand-in and test
    // database that scripts/test starts (logged in as the transaction tests log in).
    public class CashTests
    {
        /// <summary>
        /// The last six digits of the clock ticks, appended to every key the tests insert so that
        /// repeated runs against the same database do not collide. The value is shared by the whole
        /// class, so each test adds its own prefix letters (G, HS, DS, KS, NS, GM) to keep its rows
        /// apart.
        /// </summary>
        static readonly string Run = (DateTime.Now.Ticks % 1000000).ToString();

        [Fact]
        public void ChequePaymentIsOwedOnTheChequeAccountAndRincianGiroOpensIt()
        {
            TransactionTests.LogIn();
            // Seeds a tipe 1 card to serve as the payee; its noindex is the value the payee box's
            // Tag holds below.
            Assert.True(FirebirdAccess.RunSQLScript("insert into cards (noindex, kode, nama, tipe, isaktif) values ('G" + Run + "', 'GIRO" + Run + "', 'Penerima Giro', 1, 1);"));
            // Assigned to frm.KasKeluar as well as the local, so code that looks up the open
            // payment form through frm finds this one.
            frmKasKeluar kas = frm.KasKeluar = new frmKasKeluar();
            string idGenjur;
            try
            {
                // false with "-1" opens a new entry, whereas the edit tests pass true and a saved
                // journal key.
                kas.RunKasKeluar(false, "-1");
                TransactionTests.Get<Control>(kas, "txtPenerima").Text = "Penerima Giro";
                TransactionTests.Get<Control>(kas, "txtPenerima").Tag = "G" + Run;
                // Ticking the cheque box together with a cheque number and a due date makes this a
                // cheque payment, so the credit asserted below lands on the cheque payable
                // account.
                TransactionTests.Get<CheckBox>(kas, "cbCekGiro").Checked = true;
                TransactionTests.Get<Control>(kas, "txtNoCekGiro").Text = "GK" + Run;
                TransactionTests.Get<DateTimePicker>(kas, "dtJatuhTempoCekGiro").Value = DateTime.Today.AddDays(7);
                DataGridView grid = TransactionTests.Get<DataGridView>(kas, "dgvItemKasKeluar");
                int i = grid.Rows.Add();
                grid.Rows[i].Cells["ACC_CODE"].Value = "601-0002-01";
                grid.Rows[i].Cells["NILAI"].Value = 25000d;
                // The journal key is read before saving because the save writes under it and the
                // queries below look it up.
                idGenjur = TransactionTests.Get<string>(kas, "_idGenjur");

                // Calling the private click handler runs the save without showing the form.
                TransactionTests.Call(kas, "button1_Click", kas, EventArgs.Empty);

                DataTable kredit = FirebirdAccess.GetDataTable("select acc_code, kredit from jurnal where kredit > 0 and genjurid = '" + idGenjur + "'");
                // Exactly one credit line is expected: 25000 on AkunHutangGiro.
                Assert.True(kredit.Rows.Count == 1, string.Join(" | ", TransactionTests.Messages));
                Assert.Equal(AkunPenting.AkunHutangGiro, kredit.Rows[0]["ACC_CODE"].ToString());
                Assert.Equal(25000, Convert.ToDouble(kredit.Rows[0]["KREDIT"]));
            }
            finally
            {
                // Disposed in finally so that a failed assert still closes the form.
                kas.Dispose();
            }

            // The cheque list gives the payment's own key first; Rincian Giro opens the payment of its journal.
            using (frmFrontData page = FrontPageTests.Open())
            {
                DataGridView list = TransactionTests.Get<DataGridView>(page, "dgvKasBank2");
                page.RunDaftarGiroKeluar(list);
                // Selects the row carrying this run's cheque number; First throws if the saved
                // payment is missing from the list.
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["NOGIRO"].Value.ToString() == "GK" + Run).Cells["NOGIRO"];

                // The handler is expected to open a payment form into frm.KasKeluar, which the
                // next line takes and disposes.
                TransactionTests.Call(page, "toolStripMenuItem11_Click", page, EventArgs.Empty);

                // The opened form's reference must equal the noref of the saved genjur row, looked
                // up by its noindex.
                using (frmKasKeluar rincian = frm.KasKeluar)
                    Assert.Equal(FirebirdAccess.MyLookup("noref", "genjur", "noindex", idGenjur), TransactionTests.Get<Control>(rincian, "txtNoRef").Text);
            }
        }

        // A supplier with a credit purchase of 1000 open for each invoice index given.
        static void Pemasok(string sup, params string[] faktur)
        {
            // Inserts the supplier card, then for each invoice a posted genjur of keltrans 3, a
            // pembelian row and a debt row with total 1000, cicilan 0 and sisa 1000. Both
            // indexjurnal and masterjurnal of the debt row point to the invoice itself.
            string script = "insert into cards (noindex, kode, nama, tipe, isaktif) values ('" + sup + "', '" + sup + "', 'Pemasok " + sup + "', 1, 1); ";
            foreach (string f in faktur)
                script += "insert into genjur (noindex, keltrans, deptid, tanggal, noref, isposted) values ('" + f + "', 3, 1, current_date, '" + f + "', 1); " +
                    "insert into pembelian (noindex, nojurnal, akunpembelian) values ('" + f + "', '" + f + "', '201-0001-01'); " +
                    "insert into hutangpiutang (idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) values ('" + sup + "', 1, '" + f + "', '" + f + "', 1000, 0, 1000); ";
            // The whole script is sent in one call, and the assert fails the test if the call
            // reports failure.
            Assert.True(FirebirdAccess.RunSQLScript(script));
        }

        // Pembayaran Hutang of two invoices, the first with a discount, opened for edit: each line comes back with its
        // own invoice.
        [Fact]
        public void DebtPaymentOpenedForEditKeepsEachLineOnItsOwnInvoice()
        {
            TransactionTests.LogIn();
            string sup = "HS" + Run, a = "HA" + Run, b = "HB" + Run;
            Pemasok(sup, a, b);
            string idGenjur;
            using (frmKasKeluar kas = frm.KasKeluar = new frmKasKeluar())
            {
                kas.RunPembayaranHutang(false, sup, "-1");
                DataGridView grid = TransactionTests.Get<DataGridView>(kas, "dgvPembayaranHutang");
                foreach (string f in new[] { a, b })
                {
                    int i = grid.Rows.Add();
                    grid.Rows[i].Cells["NOINDEX"].Value = f;
                    grid.Rows[i].Cells["NOREF"].Value = f;
                    grid.Rows[i].Cells["TOTAL_HUTANG"].Value = 1000d;
                    grid.Rows[i].Cells["SISA_HUTANG"].Value = 1000d;
                    // Invoice a pays 600 with a 100 discount on 501-0002-01; invoice b pays 500
                    // with no discount and a blank discount account.
                    grid.Rows[i].Cells["BAYAR"].Value = f == a ? 600d : 500d;
                    grid.Rows[i].Cells["DISKON"].Value = f == a ? 100d : 0d;
                    grid.Rows[i].Cells["AKUNDISKON"].Value = f == a ? "501-0002-01" : "";
                }
                idGenjur = TransactionTests.Get<string>(kas, "_idGenjur");
                TransactionTests.Call(kas, "button1_Click", kas, EventArgs.Empty);
            }
            // After the save, three debt rows indexed to the payment journal are expected.
            Assert.True(FirebirdAccess.GetDataTable("select noindex from hutangpiutang where indexjurnal = '" + idGenjur + "'").Rows.Count == 3, string.Join(" | ", TransactionTests.Messages));

            using (frmKasKeluar edit = frm.KasKeluar = new frmKasKeluar())
            {
                // true with the saved key reloads the payment for editing.
                edit.RunPembayaranHutang(true, sup, idGenjur);
                DataGridView grid = TransactionTests.Get<DataGridView>(edit, "dgvPembayaranHutang");
                // Lines must come back in entry order, and b's 500 must stay on b rather than
                // shift onto a.
                Assert.Equal(a, grid.Rows[0].Cells["NOINDEX"].Value);
                Assert.Equal(b, grid.Rows[1].Cells["NOINDEX"].Value);
                Assert.Equal(500d, grid.Rows[1].Cells["BAYAR"].Value);
            }
        }

        // Pembayaran Hutang with a discount, opened for edit and saved again unchanged: the invoice keeps what was left.
        [Fact]
        public void DebtPaymentWithADiscountSavedAgainLeavesTheInvoiceBalance()
        {
            TransactionTests.LogIn();
            string sup = "DS" + Run, a = "DA" + Run;
            Pemasok(sup, a);
            string idGenjur;
            using (frmKasKeluar kas = frm.KasKeluar = new frmKasKeluar())
            {
                kas.RunPembayaranHutang(false, sup, "-1");
                DataGridView grid = TransactionTests.Get<DataGridView>(kas, "dgvPembayaranHutang");
                // Values follow the grid's column order; the expected balance below shows that 600
                // is the payment and 100 the discount.
                grid.Rows.Add(a, "", 1000d, 1000d, 100d, 600d, "501-0002-01", a);
                idGenjur = TransactionTests.Get<string>(kas, "_idGenjur");
                TransactionTests.Call(kas, "button1_Click", kas, EventArgs.Empty);
            }
            using (frmKasKeluar edit = frm.KasKeluar = new frmKasKeluar())
            {
                edit.RunPembayaranHutang(true, sup, idGenjur);
                // Saved again unchanged; the edit must replace the first save's effect on the
                // debt, or the balance would drop a second time.
                TransactionTests.Call(edit, "button1_Click", edit, EventArgs.Empty);
            }

            // Reads the invoice's own debt row, the one whose indexjurnal and masterjurnal are
            // both the invoice.
            string sisa = FirebirdAccess.GetFieldResult("select sisa from hutangpiutang where indexjurnal = '" + a + "' and masterjurnal = '" + a + "'", "sisa");
            // 1000 less 600 paid less 100 discount leaves 300.
            Assert.True(MyConvert.ToDouble(sisa) == 300, sisa + " " + string.Join(" | ", TransactionTests.Messages));
        }

        // Pembayaran Hutang of an amount with decimals where the number setting writes a comma for them: the payment
        // and the invoice's balance keep the amount.
        [Fact]
        public void DebtPaymentWithDecimalsIsSavedUnderACommaCulture()
        {
            TransactionTests.LogIn();
            string sup = "KS" + Run, a = "KA" + Run;
            Pemasok(sup, a);
            // Kept so the thread culture can be restored after the save.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            var koma = TransactionTests.Koma();
            string idGenjur;
            using (frmKasKeluar kas = frm.KasKeluar = new frmKasKeluar())
            {
                kas.RunPembayaranHutang(false, sup, "-1");
                TransactionTests.Get<DataGridView>(kas, "dgvPembayaranHutang").Rows.Add(a, "", 1000d, 1000d, 0d, 500.5, "", a);
                idGenjur = TransactionTests.Get<string>(kas, "_idGenjur");
                // The comma culture applies only around the save; the grid is filled and the
                // database read under the original culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = koma;
                try { TransactionTests.Call(kas, "button1_Click", kas, EventArgs.Empty); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            }

            // Joins the payment's kaskeluar row with the invoice's debt row, so exactly one row is
            // expected.
            DataTable t = FirebirdAccess.GetDataTable("select k.jumlah, h.sisa from kaskeluar k, hutangpiutang h where k.nojurnal = '" + idGenjur + "' and h.indexjurnal = '" + a + "' and h.masterjurnal = '" + a + "'");
            Assert.True(t.Rows.Count == 1, string.Join(" | ", TransactionTests.Messages));
            // Compared to six decimals: the payment keeps 500.5 and the balance is 1000 − 500.5 =
            // 499.5.
            Assert.Equal(500.5, Convert.ToDouble(t.Rows[0]["JUMLAH"]), 6);
            Assert.Equal(499.5, Convert.ToDouble(t.Rows[0]["SISA"]), 6);
        }

        // Pembayaran Hutang with an amount typed on a line whose invoice was not picked: the save is refused and nothing
        // is written.
        [Fact]
        public void DebtPaymentWithALineWithoutItsInvoiceIsRefused()
        {
            TransactionTests.LogIn();
            string sup = "NS" + Run, a = "NA" + Run;
            Pemasok(sup, a);
            string idGenjur;
            using (frmKasKeluar kas = frm.KasKeluar = new frmKasKeluar())
            {
                kas.RunPembayaranHutang(false, sup, "-1");
                DataGridView grid = TransactionTests.Get<DataGridView>(kas, "dgvPembayaranHutang");
                grid.Rows.Add(a, "", 1000d, 1000d, 0d, 500d, "", a);
                // Adds an empty row and sets only its BAYAR to 300, leaving that line's invoice
                // blank.
                grid.Rows[grid.Rows.Add()].Cells["BAYAR"].Value = 300d;
                idGenjur = TransactionTests.Get<string>(kas, "_idGenjur");
                TransactionTests.Call(kas, "button1_Click", kas, EventArgs.Empty);
            }

            // The refusal is detected by the message text the form raised.
            Assert.Contains(TransactionTests.Messages, m => m.Contains("No.Ref Hutang Belum di Isi."));
            // No genjur row under the reserved key shows that the valid first line was not written
            // either.
            Assert.Empty(FirebirdAccess.GetDataTable("select noindex from genjur where noindex = '" + idGenjur + "'").Rows);
        }

        // The account picker of the Kas Keluar lines: Enter on a search that leaves several accounts keeps them listed.
        [Fact]
        public void AccountPickerKeepsTheMatchesOfItsSearchOnEnter()
        {
            TransactionTests.LogIn();
            // The flag is static, so its value is kept here and put back in finally for the other
            // tests.
            bool viaService = BraviviaEdition.BraviviaViaService;
            // The program reaches its data through the service (Program.PilihEdisi).
            BraviviaEdition.BraviviaViaService = true;
            try
            {
                using (frmDataPopUp picker = new frmDataPopUp())
                {
                    // RunDataAkun is private; the empty type array picks its overload that takes
                    // no parameters.
                    typeof(frmDataPopUp).GetMethod("RunDataAkun", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(picker, null);
                    TransactionTests.Get<TextBox>(picker, "txtCari").Text = "Ongkos Kirim";
                    // Enter is simulated by calling the key handler directly.
                    TransactionTests.Call(picker, "txtCari_KeyDown", picker, new KeyEventArgs(Keys.Enter));

                    DataGridView list = TransactionTests.Get<DataGridView>(picker, "dataGridView1");
                    Assert.True(list.Rows.Count > 1);
                    // Every listed row must contain the search text in its account name.
                    Assert.All(list.Rows.Cast<DataGridViewRow>(), r => Assert.Contains("Ongkos Kirim", r.Cells["ACC_NAME"].Value.ToString()));
                }
            }
            finally
            {
                BraviviaEdition.BraviviaViaService = viaService;
            }
        }

        // Cairkan on the incoming cheque list: the balance sheet of the receipt's month is counted again, so the
        // receipt's income is held there once.
        [Fact]
        public void CashedIncomingChequeKeepsTheReceiptOnceInTheBalanceSheet()
        {
            TransactionTests.LogIn();
            string id = "GM" + Run, akun = "4G" + Run;
            // Year, month and the tahunbulan value, joined as the last three values of the jurnal
            // inserts.
            string periode = DateTime.Today.Year + ", " + DateTime.Today.Month + ", " + Accounting.GetTahunBulan(DateTime.Today.Year, DateTime.Today.Month);
            // Seeds an income account, a posted receipt journal, an uncashed cheque receipt
            // (isgiro 1, isgirocair 0) due today, a 1000 debit on the cheque receivable account
            // and a 1000 credit on the new income account.
            Assert.True(FirebirdAccess.RunSQLScript(
                "insert into acc (acc_code, acc_name, acc_class, acc_level, isparent, isactive, deptid) values ('" + akun + "', 'Pendapatan Giro', 4, 2, 0, 1, 1); " +
                "insert into genjur (noindex, keltrans, deptid, tanggal, noref, isposted) values ('" + id + "', 4, 1, current_date, '" + id + "', 1); " +
                "insert into kasmasuk (noindex, nojurnal, jumlah, akunpenerima, isgiro, isgirocair, nogiro, tglgirojthtempo) values ('" + id + "', '" + id + "', 1000, '101-0001-01', 1, 0, '" + id + "', current_date); " +
                "insert into jurnal (genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + id + "', '" + AkunPenting.AkunPiutangGiro + "', 1, 1000, 0, " + periode + "); " +
                "insert into jurnal (genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + id + "', '" + akun + "', 1, 0, 1000, " + periode + ");"));
            // Posting before cashing puts the 1000 credit in the balance sheet once already.
            Assert.True(Accounting.PostingJurnal2(id));

            // The page is not shown, so no watch but AnswerYes answers its confirmation.
            using (MainForm main = new MainForm())
            using (frmFrontData page = frm.FrontData = new frmFrontData())
            {
                DataGridView list = TransactionTests.Get<DataGridView>(page, "dgvKasBank2");
                // The list is built by hand with just these four columns and one row for the
                // seeded cheque, instead of being filled from the database.
                list.Columns.Clear();
                foreach (string kolom in new[] { "NOINDEX", "NOJURNAL", "NOGIRO", "TGLGIROJTHTEMPO" }) list.Columns.Add(kolom, kolom);
                list.Rows.Add(id, id, id, DateTime.Today);
                // NamaGrid is set so the handler treats the list as the incoming cheque list.
                typeof(frmFrontData).GetField("NamaGrid", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, "DaftarGiroMasuk");

                using (MasterDataTests.AnswerYes()) TransactionTests.Call(page, "toolStripMenuItem12_Click", page, EventArgs.Empty);
                TransactionTests.watch?.Start();
            }

            // The sum of kredit in neraca for the account and month must still be 1000; counting
            // the month again must not add a second 1000.
            Assert.Equal(1000, Convert.ToDouble(FirebirdAccess.GetFieldResult("select sum(kredit) as kredit from neraca where acc_code = '" + akun + "' and tahunbulan = " + Accounting.GetTahunBulan(DateTime.Today.Year, DateTime.Today.Month), "kredit")));
        }
    }
}
