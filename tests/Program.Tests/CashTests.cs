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
        static readonly string Run = (DateTime.Now.Ticks % 1000000).ToString();

        [Fact]
        public void ChequePaymentIsOwedOnTheChequeAccountAndRincianGiroOpensIt()
        {
            TransactionTests.LogIn();
            Assert.True(FirebirdAccess.RunSQLScript("insert into cards (noindex, kode, nama, tipe, isaktif) values ('G" + Run + "', 'GIRO" + Run + "', 'Penerima Giro', 1, 1);"));
            frmKasKeluar kas = frm.KasKeluar = new frmKasKeluar();
            string idGenjur;
            try
            {
                kas.RunKasKeluar(false, "-1");
                TransactionTests.Get<Control>(kas, "txtPenerima").Text = "Penerima Giro";
                TransactionTests.Get<Control>(kas, "txtPenerima").Tag = "G" + Run;
                TransactionTests.Get<CheckBox>(kas, "cbCekGiro").Checked = true;
                TransactionTests.Get<Control>(kas, "txtNoCekGiro").Text = "GK" + Run;
                TransactionTests.Get<DateTimePicker>(kas, "dtJatuhTempoCekGiro").Value = DateTime.Today.AddDays(7);
                DataGridView grid = TransactionTests.Get<DataGridView>(kas, "dgvItemKasKeluar");
                int i = grid.Rows.Add();
                grid.Rows[i].Cells["ACC_CODE"].Value = "601-0002-01";
                grid.Rows[i].Cells["NILAI"].Value = 25000d;
                idGenjur = TransactionTests.Get<string>(kas, "_idGenjur");

                TransactionTests.Call(kas, "button1_Click", kas, EventArgs.Empty);

                DataTable kredit = FirebirdAccess.GetDataTable("select acc_code, kredit from jurnal where kredit > 0 and genjurid = '" + idGenjur + "'");
                Assert.True(kredit.Rows.Count == 1, string.Join(" | ", TransactionTests.Messages));
                Assert.Equal(AkunPenting.AkunHutangGiro, kredit.Rows[0]["ACC_CODE"].ToString());
                Assert.Equal(25000, Convert.ToDouble(kredit.Rows[0]["KREDIT"]));
            }
            finally
            {
                kas.Dispose();
            }

            // The cheque list gives the payment's own key first; Rincian Giro opens the payment of its journal.
            using (frmFrontData page = FrontPageTests.Open())
            {
                DataGridView list = TransactionTests.Get<DataGridView>(page, "dgvKasBank2");
                page.RunDaftarGiroKeluar(list);
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["NOGIRO"].Value.ToString() == "GK" + Run).Cells["NOGIRO"];

                TransactionTests.Call(page, "toolStripMenuItem11_Click", page, EventArgs.Empty);

                using (frmKasKeluar rincian = frm.KasKeluar)
                    Assert.Equal(FirebirdAccess.MyLookup("noref", "genjur", "noindex", idGenjur), TransactionTests.Get<Control>(rincian, "txtNoRef").Text);
            }
        }

        // The account picker of the Kas Keluar lines: Enter on a search that leaves several accounts keeps them listed.
        [Fact]
        public void AccountPickerKeepsTheMatchesOfItsSearchOnEnter()
        {
            TransactionTests.LogIn();
            bool viaService = BraviviaEdition.BraviviaViaService;
            // The program reaches its data through the service (Program.PilihEdisi).
            BraviviaEdition.BraviviaViaService = true;
            try
            {
                using (frmDataPopUp picker = new frmDataPopUp())
                {
                    typeof(frmDataPopUp).GetMethod("RunDataAkun", BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null).Invoke(picker, null);
                    TransactionTests.Get<TextBox>(picker, "txtCari").Text = "Ongkos Kirim";
                    TransactionTests.Call(picker, "txtCari_KeyDown", picker, new KeyEventArgs(Keys.Enter));

                    DataGridView list = TransactionTests.Get<DataGridView>(picker, "dataGridView1");
                    Assert.True(list.Rows.Count > 1);
                    Assert.All(list.Rows.Cast<DataGridViewRow>(), r => Assert.Contains("Ongkos Kirim", r.Cells["ACC_NAME"].Value.ToString()));
                }
            }
            finally
            {
                BraviviaEdition.BraviviaViaService = viaService;
            }
        }
    }
}
