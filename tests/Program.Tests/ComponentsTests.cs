/*
 * Builds the shared controls on bare forms and checks how they behave: a button handing its
 * DialogResult to its form, a multi-page panel showing one page, the menus the chosen edition
 * shows, a message box released by its closed owner, and the Indonesian words for amounts.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BriviVan;
using BriviVan.Components;
using MyComponents;
using Xunit;

namespace Program.Tests
{
    // The shared components the forms are built from, and the amount-in-words of the vouchers.
    public class ComponentsTests
    {
        [Fact]
        public void ButtonImgHandsItsDialogResultToItsForm()
        {
            using (Form form = new Form())
            {
                // Only ok carries a DialogResult; plain has none, so clicking it must leave the
                // form's result at None.
                ButtonImg ok = new ButtonImg { DialogResult = DialogResult.OK };
                ButtonImg plain = new ButtonImg();
                form.Controls.Add(ok);
                form.Controls.Add(plain);
                int clicks = 0;
                plain.Click += (s, e) => clicks++;

                // A click without a DialogResult still raises Click once and leaves the form's
                // result unset.
                plain.PerformClick();
                Assert.Equal(1, clicks);
                Assert.Equal(DialogResult.None, form.DialogResult);

                ok.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void MultiPanelShowsOnlyTheSelectedPage()
        {
            // The first page added becomes SelectedPage and the second stays hidden; selecting the
            // second hides the first.
            MultiPanel panel = new MultiPanel();
            MultiPanelPage page1 = new MultiPanelPage();
            MultiPanelPage page2 = new MultiPanelPage();
            panel.Controls.Add(page1);
            panel.Controls.Add(page2);
            Assert.Same(page1, panel.SelectedPage);
            Assert.False(page2.Visible);

            panel.SelectedPage = page2;
            Assert.False(page1.Visible);
        }

        // The edition the start chooses shows the unit and selling-price items of the main window.
        [Fact]
        public void TheStartsEditionShowsTheUnitAndSellingPriceMenus()
        {
            BriviVan.Program.PilihEdisi();
            using (MainForm main = frm.MainForm = new MainForm())
            {
                // CekFitur is private; invoking it applies the chosen edition to the menus, and
                // each of the three items must then be Available, its name serving as the failure
                // text.
                typeof(MainForm).GetMethod("CekFitur", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                foreach (string item in new[] { "dataSatuanToolStripMenuItem", "importHargaJualToolStripMenuItem", "updateHargaJualToolStripMenuItem" })
                    Assert.True(((ToolStripItem)typeof(MainForm).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Available, item);
            }
            Assert.Equal("RETAIL", MFitur._POSEdition);
        }

        // A message box takes the dialog it is shown over as its Owner and is never disposed; left
        // owned by a closed dialog, the two were finalized together and the program died.
        [Fact]
        public void AClosedDialogLetsGoOfTheMessageBoxShownOverIt()
        {
            using (frmStandar dialog = new frmStandar())
            {
                int dimiliki = -1;
                dialog.Shown += (s, e) =>
                {
                    // Once the message box is up, the timer closes every form the dialog owns
                    // after 100 ms, so MessageBox.Show returns and the rest of the handler runs.
                    Timer tutup = new Timer { Interval = 100 };
                    tutup.Tick += (a, b) => { tutup.Stop(); foreach (Form f in dialog.OwnedForms) f.Close(); };
                    tutup.Start();
                    MessageBox.Show("Kode Tidak Boleh Kosong");
                    // Taken while the dialog is still open, so the message box must be counted as
                    // owned; after the dialog closes, its owned list must be empty.
                    dimiliki = dialog.OwnedForms.Length;
                    dialog.Close();
                };
                dialog.ShowDialog();
                Assert.Equal(1, dimiliki);
                Assert.Empty(dialog.OwnedForms);
            }
        }

        /// <summary>
        /// Every result ends with a space; decimals follow "Koma" and negatives begin with "Minus",
        /// so 125000.5 reads as one hundred twenty-five thousand, then "Koma Lima".
        /// </summary>
        [Theory]
        [InlineData(0, "Nol ")]
        [InlineData(11, "Sebelas ")]
        [InlineData(15, "Lima Belas ")]
        [InlineData(100, "Seratus ")]
        [InlineData(1500, "Seribu Lima Ratus ")]
        [InlineData(2024, "Dua Ribu Dua Puluh Empat ")]
        [InlineData(1000000, "Satu Juta ")]
        [InlineData(125000.5, "Seratus Dua Puluh Lima Ribu Koma Lima ")]
        [InlineData(-7, "Minus Tujuh ")]
        public void TerbilangWritesTheAmountInIndonesianWords(double nilai, string kata)
        {
            Assert.Equal(kata, NumberToIndonesia.TerbilangIndonesia(nilai));
        }
    }
}
