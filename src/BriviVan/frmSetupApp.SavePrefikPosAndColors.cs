/*
 * Moves settings the user edits on the setup form into three stores: the in-memory Prefik fields,
 * SQL text built by SetupProgram helpers and returned to the caller, and INI files written through
 * IniFile. On the color tabs each swatch panel is paired with a text box. Double-clicking a panel
 * opens the shared colorDialog1 and puts the string ColorToDec returns into the text box. Leaving
 * the text box parses "#" plus its text back into the panel's BackColor. For form-skin colors, the
 * panel's BackColorChanged handler then copies the color into SkinFormColorTable and repaints
 * frmPreview. The save buttons check that every text box on their tab yields six hex digits before
 * anything is written.
 */
using CSharpWin;
using System;
using System.Windows.Forms;
namespace BriviVan
{
    public partial class frmSetupApp : Form
    {
        /// <summary>
        /// Copies each prefix text box into the matching Prefik member with no checking, so an
        /// empty box gives an empty prefix. Nothing is persisted here. sqlSavePrefix builds the
        /// stored form from the same 21 text boxes, so a new prefix has to be added to both methods
        /// to stay in step.
        /// </summary>
        void SavePrefik()
        {
            Prefik.DataPelanggan = txtPrefikDataPelanggan.Text;
            Prefik.DataKaryawan = txtPrefikDataKaryawan.Text;
            Prefik.DataSupplier = txtPrefikDataSupplier.Text;
            Prefik.DataRekan = txtPrefikDataRekan.Text;
            Prefik.DataPersediaan = txtPrefikDataPersediaan.Text;
            Prefik.DataGudang = txtPrefikDataGudang.Text;
            Prefik.JurnalUmum = txtPrefikJurnalUmum.Text;
            Prefik.OrderPembelian = txtPrefikOrderPembelian.Text;
            Prefik.FakturPembelian = txtPrefikFakturPembelian.Text;
            Prefik.ReturPembelian = txtPrefikReturPembelian.Text;
            Prefik.PembHutang = txtPrefikPembayaranHutang.Text;
            Prefik.OrderPenjualan = txtPrefikOrderPenjualan.Text;
            Prefik.FakturPenjualan = txtPrefikFakturPenjualan.Text;
            Prefik.ReturPenjualan = txtPrefikReturPenjualan.Text;
            Prefik.PembPiutang = txtPrefikPembPiutang.Text;
            Prefik.PenyPersediaan = txtPrefikPenyPersediaan.Text;
            Prefik.StockOpname = txtPrefikStockOpname.Text;
            Prefik.PerakitanBarang = txtPrefikPerakitanBarang.Text;
            Prefik.TransferBarang = txtPrefikTransferBarang.Text;
            Prefik.KasKeluar = txtPrefikKasKeluar.Text;
            Prefik.KasMasuk = txtPrefikKasMasuk.Text;
        }
        /// <summary>
        /// Builds one SQL string from 21 fragments, one per prefix, and returns it without running
        /// it; the caller decides when to execute it. Each fragment pairs a text box value with a
        /// fixed label that acts as the row key. The labels are spelled out in full, for example
        /// "Pembayaran Hutang" for the value the Prefik member PembHutang holds, so they must not
        /// be shortened to the member names.
        /// </summary>
        string sqlSavePrefix()
        {
            // Starts empty so the method still returns a string, not null, if the concatenation is
            // later split into steps.
            string sSql = "";
            // The fragments are joined with no separator added here, so any statement terminator
            // between them must come from sqlSaveTablePrefik itself.
            sSql = SetupProgram.sqlSaveTablePrefik(txtPrefikDataPelanggan.Text, "Data Pelanggan") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikDataKaryawan.Text, "Data Karyawan") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikDataSupplier.Text, "Data Supplier") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikDataRekan.Text, "Data Rekan") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikDataPersediaan.Text, "Data Persediaan") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikDataGudang.Text, "Data Gudang") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikJurnalUmum.Text, "Jurnal Umum") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikOrderPembelian.Text, "Order Pembelian") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikFakturPembelian.Text, "Faktur Pembelian") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikReturPembelian.Text, "Retur Pembelian") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikPembayaranHutang.Text, "Pembayaran Hutang") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikOrderPenjualan.Text, "Order Penjualan") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikFakturPenjualan.Text, "Faktur Penjualan") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikReturPenjualan.Text, "Retur Penjualan") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikPembPiutang.Text, "Pembayaran Piutang") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikPenyPersediaan.Text, "Penyesuaian Persediaan") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikStockOpname.Text, "Stock Opname") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikPerakitanBarang.Text, "Perakitan Barang") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikTransferBarang.Text, "Transfer Barang") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikKasKeluar.Text, "Kas Keluar") +
                SetupProgram.sqlSaveTablePrefik(txtPrefikKasMasuk.Text, "Kas Masuk");
            return sSql;
        }
        /// <summary>
        /// Writes the device and printing options of the POS screen to the "POS" section of the
        /// setup INI file, with checkboxes stored as "1" or "0". Returns true only after every
        /// write and SaveUangKasir have finished. The first exception is shown in a message box and
        /// the method returns false; keys written before the failure are not undone here.
        /// </summary>
        private bool SavePOS()
        {
            try
            {
                if (cbPOS_OtomatisCetakStruk.Checked) iniSetupApp.IniWriteValue("POS", "POS_OtomatisCetakStruk", "1"); else iniSetupApp.IniWriteValue("POS", "POS_OtomatisCetakStruk", "0");
                if (cbPOS_ScanBarcodeBuatBaru.Checked) iniSetupApp.IniWriteValue("POS", "POS_ScanBarcodeBuatBaru", "1"); else iniSetupApp.IniWriteValue("POS", "POS_ScanBarcodeBuatBaru", "0");
                // The receipt file and printer name are written as typed; an empty box stores an
                // empty value.
                iniSetupApp.IniWriteValue("POS", "POS_FileStruk", txtPOS_FileStruk.Text);
                iniSetupApp.IniWriteValue("POS", "POS_Printer", txtPOS_Printer.Text);
                if (cbPOS_DotMatrixPrinter.Checked) iniSetupApp.IniWriteValue("POS", "POS_DotMatrixPrinter", "1"); else iniSetupApp.IniWriteValue("POS", "POS_DotMatrixPrinter", "0");
                if (cbPOS_ContinuousForm.Checked) iniSetupApp.IniWriteValue("POS", "POS_ContinuousForm", "1"); else iniSetupApp.IniWriteValue("POS", "POS_ContinuousForm", "0");
                if (cbPOS_AutoCutter.Checked) iniSetupApp.IniWriteValue("POS", "POS_AutoCutter", "1"); else iniSetupApp.IniWriteValue("POS", "POS_AutoCutter", "0");
                // The footer spacing comes from a numeric control, so its decimal Value is turned
                // into text with ToString before being written.
                iniSetupApp.IniWriteValue("POS", "POS_JarakFooter", txtPOS_JarakFooter.Value.ToString());

                // Port, display mode and first line are written only while the customer display is
                // enabled. When it is off, only the flag "0" is written and any port values
                // already in the file stay as they were, ready for when the option is switched
                // back on.
                if (cbPOS_UseCustomerDisplay.Checked)
                {
                    iniSetupApp.IniWriteValue("POS", "POS_UseCustomerDisplay", "1");
                    iniSetupApp.IniWriteValue("POS", "POS_PolePort", cmbPOS_PolePort.Text);
                    // Stores the position of the chosen entry, not its text, so reordering the
                    // items in cmbPOS_PoleTampilkan changes what saved values mean; with nothing
                    // selected the index is -1.
                    iniSetupApp.IniWriteValue("POS", "POS_PoleTampilkan", cmbPOS_PoleTampilkan.SelectedIndex.ToString());
                    iniSetupApp.IniWriteValue("POS", "POS_PoleLine1", txtPOS_PoleLine1.Text);
                }
                else iniSetupApp.IniWriteValue("POS", "POS_UseCustomerDisplay", "0");
                // Same pattern as the customer display: the port is saved only while the USB cash
                // drawer is enabled, otherwise only the "0" flag is written.
                if (cbPOS_UseCashDrawerUSB.Checked)
                {
                    iniSetupApp.IniWriteValue("POS", "POS_UseCashDrawerUSB", "1");
                    iniSetupApp.IniWriteValue("POS", "POS_CashDrawerPort", cmbPOS_CashDrawerPort.Text);
                }
                else iniSetupApp.IniWriteValue("POS", "POS_UseCashDrawerUSB", "0");
                // Called inside the try so a failure there also makes SavePOS return false; it
                // runs only after all POS keys above have been written.
                SaveUangKasir();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Builds SQL for the POS options kept in the setup-program table rather than the INI file,
        /// and returns it unexecuted. Each option is passed through the helper for its type (bool,
        /// currency, string or int) together with its key name.
        /// </summary>
        string sqlSavePOS()
        {
            string sSql = "";
            // When rounding is off, the amount is saved as 0 instead of the control's value, so a
            // stale amount is never stored. For example, unchecked with nmPOS_PembulatanPer at 500
            // gives POS_GunakanPembulatan false and POS_PembulatanPer 0.
            if (cbPOS_GunakanPembulatan.Checked)
            {
                // The decimal Value of the numeric control is cast to double because the currency
                // helper takes a double.
                sSql = sSql + SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_GunakanPembulatan.Checked, "POS_GunakanPembulatan") +
                     SetupProgram.sqlSaveCurrTableSetupProgram((double)nmPOS_PembulatanPer.Value, "POS_PembulatanPer");
            }
            else
            {
                sSql = sSql + SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_GunakanPembulatan.Checked, "POS_GunakanPembulatan") +
                    SetupProgram.sqlSaveCurrTableSetupProgram(0, "POS_PembulatanPer");
            }

            // Same rule as rounding: the pharmacy surcharge amount is kept only while the
            // surcharge is enabled, otherwise 0 is stored. For example, checked with
            // nmPOS_ApotekNominal1R at 1000 stores true and 1000.
            if (cbPOS_ApotekTambahkanTuslah.Checked)
            {
                sSql = sSql + SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_ApotekTambahkanTuslah.Checked, "POS_ApotekTambahkanTuslah") +
                     SetupProgram.sqlSaveCurrTableSetupProgram((double)nmPOS_ApotekNominal1R.Value, "POS_ApotekNominal1R");
            }
            else
            {
                sSql = sSql + SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_ApotekTambahkanTuslah.Checked, "POS_ApotekTambahkanTuslah") +
                    SetupProgram.sqlSaveCurrTableSetupProgram(0, "POS_ApotekNominal1R");
            }
            // The remaining options are saved every time, whatever the checkboxes above say. The
            // grid, panel and button sizes go from decimal Value to text and then through
            // MyConvert.ToInt32, so a value of 25 reaches the int helper as "25" and then 25.
            sSql = sSql + SetupProgram.sqlSaveStrTableSetupProgram(txtPOS_FooterStruk.Text, "POS_FooterStruk") +
                SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_BarcodeMenggunakanSerial.Checked, "POS_BarcodeMenggunakanSerial") +
                SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_BuatBarisBaru.Checked, "POS_BuatBarisBaru") +
                SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_TampilkanPiutangTotal.Checked, "POS_TampilkanPiutangTotal") +
                SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_HarusMenggunakanSalesman.Checked, "POS_HarusMenggunakanSalesman") +
                SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_HargaJualMinimum.Checked, "POS_HargaJualMinimum") +
                SetupProgram.sqlSaveBoolTableSetupProgram(cbPOS_TampilkanPanelInfoBarang.Checked, "POS_TampilkanPanelInfoBarang") +
                SetupProgram.sqlSaveIntTableSetupProgram(MyConvert.ToInt32(txtPOS_TinggiGridHeader.Value.ToString()), "POS_TinggiGridHeader") +
                SetupProgram.sqlSaveIntTableSetupProgram(MyConvert.ToInt32(txtPOS_TinggiGridItem.Value.ToString()), "POS_TinggiGridItem") +
                SetupProgram.sqlSaveIntTableSetupProgram(MyConvert.ToInt32(txtPOS_FontGridHeader.Value.ToString()), "POS_FontGridHeader") +
                SetupProgram.sqlSaveIntTableSetupProgram(MyConvert.ToInt32(txtPOS_FontGridItem.Value.ToString()), "POS_FontGridItem") +
                SetupProgram.sqlSaveIntTableSetupProgram(MyConvert.ToInt32(txtPOS_TinggiPanelBawah.Value.ToString()), "POS_TinggiPanelBawah") +
                SetupProgram.sqlSaveIntTableSetupProgram(MyConvert.ToInt32(txtPOS_TinggiTombol.Value.ToString()), "POS_TinggiTombol") +
                SetupProgram.sqlSaveIntTableSetupProgram(MyConvert.ToInt32(txtPOS_LebarTombol.Value.ToString()), "POS_LebarTombol") +
                SetupProgram.sqlSaveIntTableSetupProgram(MyConvert.ToInt32(txtPOS_FontTombol.Value.ToString()), "POS_FontTombol");
            return sSql;
        }
        /// <summary>
        /// Restyles the form each time tabPage3 becomes the selected tab, so that page shows the
        /// current theme; other tabs do nothing. SetThemesDesign runs before SetLayout(this), so
        /// the layout pass works on the newly set design.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage3)
            {
                SetThemesDesign();
                SetLayout(this);
            }
        }
        #region Tabpage Color
        /// <summary>
        /// Opens the shared color dialog for the main background swatch; Cancel leaves the text box
        /// unchanged.
        /// </summary>
        private void pnlMainColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the text is set here. In the shown code the swatch itself is recolored by
                // txtMainColor_Leave, when focus leaves the text box.
                txtMainColor.Text = ColorToDec(colorDialog1.Color);
            }
        }
        /// <summary>
        /// Redraws the swatch from the typed text. The text is kept without a leading "#", and one
        /// is added before parsing, so "1E90FF" is passed as "#1E90FF".
        /// </summary>
        private void txtMainColor_Leave(object sender, EventArgs e)
        {
            pnlMainColor.BackColor = MyFunction.HexStringToColor("#" + txtMainColor.Text);
        }
        /// <summary>
        /// Saves the general, grid and chart colors to Color.ini in the app theme folder, but only
        /// after every text box on pnlSettingColor passes the six-digit check. The first failing
        /// box gets a message and focus, and nothing at all is written.
        /// </summary>
        private void btnSaveThemes_Click(object sender, EventArgs e)
        {
            IniFile iniColor = new IniFile(Variables.AppThemes + "\\Color.ini");
            // Checks only the direct children of pnlSettingColor; text boxes inside nested
            // containers are not visited. The exact type comparison also skips controls derived
            // from TextBox.
            foreach (Control c in pnlSettingColor.Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    TextBox txt = (TextBox)c;
                    // What counts is the length of the extracted hex string, which must be exactly
                    // 6. The raw Text, not the extracted digits, is what gets written further
                    // down.
                    string hex = MyFunction.ExtractHexDigits(txt.Text);
                    if (hex.Length != 6)
                    {
                        MessageBox.Show(txt.Text + " Harus 6 digits.");
                        txt.Focus();
                        return;
                    }
                }
            }
            // Main form and panel colors go under the "Color" section, one key per text box.
            iniColor.IniWriteValue("Color", "BackgroundMainForm", txtMainColor.Text);
            iniColor.IniWriteValue("Color", "PanelGradasi1", txtGradasiPanel1.Text);
            iniColor.IniWriteValue("Color", "PanelGradasi2", txtGradasiPanel2.Text);
            iniColor.IniWriteValue("Color", "LabelColor", txtLabelColor.Text);
            iniColor.IniWriteValue("Color", "PanelHeader", txtPanelHeader.Text);
            iniColor.IniWriteValue("Color", "PanelContentFrontData", txtContentFrontData.Text);
            iniColor.IniWriteValue("Color", "ButtonFontColor", txtButtonColor.Text);

            // Grid colors go under the "DataGridView" section, including the odd-row (BarisGanjil)
            // and even-row (BarisGenap) backgrounds.
            iniColor.IniWriteValue("DataGridView", "HeaderColor", txtHeaderColor.Text);
            iniColor.IniWriteValue("DataGridView", "HeaderFontColor", txtHeaderFontColor.Text);
            iniColor.IniWriteValue("DataGridView", "BarisGanjil", txtBarisGanjil.Text);
            iniColor.IniWriteValue("DataGridView", "BarisGenap", txtBarisGenap.Text);
            iniColor.IniWriteValue("DataGridView", "GarisPemisahKolom", txtGarisPemisahKolom.Text);
            iniColor.IniWriteValue("DataGridView", "BackgroundColor", txtBackgroundColor.Text);
            iniColor.IniWriteValue("DataGridView", "GridFontColor", txtGridFontColor.Text);
            iniColor.IniWriteValue("DataGridView", "SelectionColor", txtSelectionColor.Text);
            iniColor.IniWriteValue("DataGridView", "SelectionFontColor", txtSelectionFontColor.Text);

            // Chart colors go under the "Chart" section.
            iniColor.IniWriteValue("Chart", "BackgroundGradasi1", txtBackgroundGradasi1.Text);
            iniColor.IniWriteValue("Chart", "BackgroundGradasi2", txtBackgroundGradasi2.Text);
            iniColor.IniWriteValue("Chart", "BorderColor", txtBorderColor.Text);
            iniColor.IniWriteValue("Chart", "AxisColor", txtAxisColor.Text);
            iniColor.IniWriteValue("Chart", "AxisTextColor", txtAxisTextColor.Text);
            iniColor.IniWriteValue("Chart", "ChartTitle", txtChartTitle.Text);
        }
        /// <summary>
        /// Rebuilds the preview whenever the sales page changes size, so it matches the new size.
        /// </summary>
        private void pgSales_Resize(object sender, EventArgs e)
        {
            SetPreviewDetail();
        }
        /// <summary>
        /// Same dialog pattern for the first gradient color; the swatch updates on
        /// txtGradasiPanel1_Leave.
        /// </summary>
        private void pnlGradasiPanel1_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtGradasiPanel1.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Parses "#" plus the text into the first gradient swatch.
        /// </summary>
        private void txtGradasiPanel1_Leave(object sender, EventArgs e)
        {
            pnlGradasiPanel1.BackColor = MyFunction.HexStringToColor("#" + txtGradasiPanel1.Text);
        }

        /// <summary>
        /// Same dialog pattern for the second gradient color.
        /// </summary>
        private void pnlGradasiPanel2_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtGradasiPanel2.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Parses "#" plus the text into the second gradient swatch.
        /// </summary>
        private void txtGradasiPanel2_Leave(object sender, EventArgs e)
        {
            pnlGradasiPanel2.BackColor = MyFunction.HexStringToColor("#" + txtGradasiPanel2.Text);
        }

        /// <summary>
        /// Label color swatch, refreshed from its text box when focus leaves it.
        /// </summary>
        private void txtLabelColor_Leave(object sender, EventArgs e)
        {
            pnlLabelColor.BackColor = MyFunction.HexStringToColor("#" + txtLabelColor.Text);
        }

        /// <summary>
        /// Dialog entry for the label color; the text box is updated only on OK.
        /// </summary>
        private void pnlLabelColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtLabelColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Dialog entry for the panel header color.
        /// </summary>
        private void pnlPanelHeader_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtPanelHeader.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Refreshes the panel header swatch from its hex text.
        /// </summary>
        private void txtPanelHeader_Leave(object sender, EventArgs e)
        {
            pnlPanelHeader.BackColor = MyFunction.HexStringToColor("#" + txtPanelHeader.Text);
        }

        /// <summary>
        /// Refreshes the front-data content swatch from its hex text.
        /// </summary>
        private void txtContentFrontData_Leave(object sender, EventArgs e)
        {
            pnlContentFrontData.BackColor = MyFunction.HexStringToColor("#" + txtContentFrontData.Text);
        }

        /// <summary>
        /// Dialog entry for the front-data content color.
        /// </summary>
        private void pnlContentFrontData_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtContentFrontData.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Grid header background swatch, saved as DataGridView HeaderColor.
        /// </summary>
        private void txtHeaderColor_Leave(object sender, EventArgs e)
        {
            pnlHeaderColor.BackColor = MyFunction.HexStringToColor("#" + txtHeaderColor.Text);
        }

        /// <summary>
        /// Dialog entry for the grid header background.
        /// </summary>
        private void pnlHeaderColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtHeaderColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Grid header font color swatch, saved as HeaderFontColor.
        /// </summary>
        private void txtHeaderFontColor_Leave(object sender, EventArgs e)
        {
            pnlHeaderFontColor.BackColor = MyFunction.HexStringToColor("#" + txtHeaderFontColor.Text);
        }

        /// <summary>
        /// Dialog entry for the grid header font color.
        /// </summary>
        private void pnlHeaderFontColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtHeaderFontColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Odd-row swatch, saved as BarisGanjil.
        /// </summary>
        private void txtBarisGanjil_Leave(object sender, EventArgs e)
        {
            pnlBarisGanjil.BackColor = MyFunction.HexStringToColor("#" + txtBarisGanjil.Text);
        }

        /// <summary>
        /// Dialog entry for the odd-row color.
        /// </summary>
        private void pnlBarisGanjil_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBarisGanjil.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Even-row swatch, saved as BarisGenap; its dialog handler is pnlBarisGenap_DoubleClick
        /// further down.
        /// </summary>
        private void txtBarisGenap_Leave(object sender, EventArgs e)
        {
            pnlBarisGenap.BackColor = MyFunction.HexStringToColor("#" + txtBarisGenap.Text);
        }

        /// <summary>
        /// Column separator line swatch, saved as GarisPemisahKolom.
        /// </summary>
        private void txtGarisPemisahKolom_Leave(object sender, EventArgs e)
        {
            pnlGarisPemisahKolom.BackColor = MyFunction.HexStringToColor("#" + txtGarisPemisahKolom.Text);
        }

        /// <summary>
        /// Dialog entry for the column separator color.
        /// </summary>
        private void pnlGarisPemisahKolom_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtGarisPemisahKolom.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Grid background swatch, saved as DataGridView BackgroundColor.
        /// </summary>
        private void txtBackgroundColor_Leave(object sender, EventArgs e)
        {
            pnlBackgroundColor.BackColor = MyFunction.HexStringToColor("#" + txtBackgroundColor.Text);
        }

        /// <summary>
        /// Dialog entry for the grid background.
        /// </summary>
        private void pnlBackgroundColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBackgroundColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Grid font color swatch.
        /// </summary>
        private void txtGridFontColor_Leave(object sender, EventArgs e)
        {
            pnlGridFontColor.BackColor = MyFunction.HexStringToColor("#" + txtGridFontColor.Text);
        }

        /// <summary>
        /// Dialog entry for the grid font color.
        /// </summary>
        private void pnlGridFontColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtGridFontColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Selected-row background swatch.
        /// </summary>
        private void txtSelectionColor_Leave(object sender, EventArgs e)
        {
            pnlSelectionColor.BackColor = MyFunction.HexStringToColor("#" + txtSelectionColor.Text);
        }

        /// <summary>
        /// Dialog entry for the selected-row background.
        /// </summary>
        private void pnlSelectionColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtSelectionColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Selected-row font color swatch.
        /// </summary>
        private void txtSelectionFontColor_Leave(object sender, EventArgs e)
        {
            pnlSelectionFontColor.BackColor = MyFunction.HexStringToColor("#" + txtSelectionFontColor.Text);
        }

        /// <summary>
        /// Dialog entry for the selected-row font color.
        /// </summary>
        private void pnlSelectionFontColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtSelectionFontColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Dialog entry for the even-row color; the text box refreshes the swatch on
        /// txtBarisGenap_Leave.
        /// </summary>
        private void pnlBarisGenap_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBarisGenap.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// First chart background gradient swatch, saved under "Chart".
        /// </summary>
        private void txtBackgroundGradasi1_Leave(object sender, EventArgs e)
        {
            pnlBackgroundGradasi1.BackColor = MyFunction.HexStringToColor("#" + txtBackgroundGradasi1.Text);
        }

        /// <summary>
        /// Dialog entry for the first chart gradient color.
        /// </summary>
        private void pnlBackgroundGradasi1_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBackgroundGradasi1.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Second chart background gradient swatch.
        /// </summary>
        private void txtBackgroundGradasi2_Leave(object sender, EventArgs e)
        {
            pnlBackgroundGradasi2.BackColor = MyFunction.HexStringToColor("#" + txtBackgroundGradasi2.Text);
        }

        /// <summary>
        /// Dialog entry for the second chart gradient color.
        /// </summary>
        private void pnlBackgroundGradasi2_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBackgroundGradasi2.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Chart border swatch.
        /// </summary>
        private void txtBorderColor_Leave(object sender, EventArgs e)
        {
            pnlBorderColor.BackColor = MyFunction.HexStringToColor("#" + txtBorderColor.Text);
        }

        /// <summary>
        /// Dialog entry for the chart border color.
        /// </summary>
        private void pnlBorderColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBorderColor.Text = ColorToDec(colorDialog1.Color);
            }
        }
        #endregion
        #region Preview 
        /// <summary>
        /// Saves the form-skin colors from Page_2 to the "FormSkin" section of Color.ini. It uses
        /// the same rule as btnSaveThemes_Click: every direct TextBox child must give six hex
        /// digits, or nothing is written and focus moves to the failing box.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            IniFile iniColor = new IniFile(Variables.AppThemes + "\\Color.ini");
            foreach (Control c in Page_2.Controls)
            {
                if (c.GetType() == typeof(System.Windows.Forms.TextBox))
                {
                    TextBox txt = (TextBox)c;
                    string hex = MyFunction.ExtractHexDigits(txt.Text);
                    if (hex.Length != 6)
                    {
                        MessageBox.Show(txt.Text + " Harus 6 digits.");
                        txt.Focus();
                        return;
                    }
                }
            }
            iniColor.IniWriteValue("FormSkin", "CaptionActive", txtCaptionActive.Text);
            iniColor.IniWriteValue("FormSkin", "CaptionDeactive", txtCaptionDeactive.Text);
            iniColor.IniWriteValue("FormSkin", "CaptionText", txtCaptionText.Text);
            iniColor.IniWriteValue("FormSkin", "Border", txtBorder.Text);
            iniColor.IniWriteValue("FormSkin", "InnerBorder", txtInnerBorder.Text);
            iniColor.IniWriteValue("FormSkin", "Background", txtBackground.Text);
            iniColor.IniWriteValue("FormSkin", "ControlBoxActive", txtControlBoxActive.Text);
            iniColor.IniWriteValue("FormSkin", "ControlBoxDeactive", txtControlBoxDeactive.Text);
            iniColor.IniWriteValue("FormSkin", "ControlBoxHover", txtControlBoxHover.Text);
            iniColor.IniWriteValue("FormSkin", "ControlBoxPressed", txtControlBoxPressed.Text);
            iniColor.IniWriteValue("FormSkin", "ControlCloseBoxHover", txtControlCloseBoxHover.Text);
            iniColor.IniWriteValue("FormSkin", "ControlCloseBoxPressed", txtControlCloseBoxPressed.Text);
            iniColor.IniWriteValue("FormSkin", "ControlBoxInnerBorder", txtControlBoxInnerBorder.Text);
            // Repaints this form after saving. The preview form is repainted by the
            // BackColorChanged handlers instead.
            Invalidate();
        }

        /// <summary>
        /// Parsing the text sets the swatch's BackColor, which raises
        /// pnlCaptionActive_BackColorChanged. So a typed color flows on to the shared skin table
        /// and the preview.
        /// </summary>
        private void txtCaptionActive_Leave(object sender, EventArgs e)
        {
            pnlCaptionActive.BackColor = MyFunction.HexStringToColor("#" + txtCaptionActive.Text);
        }

        /// <summary>
        /// Dialog entry for the active caption color. Only the text changes here; the preview
        /// updates once the text box is left.
        /// </summary>
        private void pnlCaptionActive_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtCaptionActive.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Last step of the chain from text box to swatch to skin table to preview. The color is
        /// stored in SkinFormColorTable, then frmPreview is invalidated so it repaints with the new
        /// caption color.
        /// </summary>
        private void pnlCaptionActive_BackColorChanged(object sender, EventArgs e)
        {
            // The value is shared through SkinFormColorTable, so it also affects anything else
            // drawn from that table, not just frmPreview.
            SkinFormColorTable._captionActive = pnlCaptionActive.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Starts the chain for the inactive caption color.
        /// </summary>
        private void txtCaptionDeactive_Leave(object sender, EventArgs e)
        {
            pnlCaptionDeactive.BackColor = MyFunction.HexStringToColor("#" + txtCaptionDeactive.Text);
        }

        /// <summary>
        /// Dialog entry for the inactive caption color.
        /// </summary>
        private void pnlCaptionDeactive_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtCaptionDeactive.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Pushes the inactive caption color into the skin table and repaints the preview.
        /// </summary>
        private void pnlCaptionDeactive_BackColorChanged(object sender, EventArgs e)
        {
            SkinFormColorTable._captionDeactive = pnlCaptionDeactive.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Starts the chain for the caption text color.
        /// </summary>
        private void txtCaptionText_Leave(object sender, EventArgs e)
        {
            pnlCaptionText.BackColor = MyFunction.HexStringToColor("#" + txtCaptionText.Text);
        }

        /// <summary>
        /// Dialog entry for the caption text color.
        /// </summary>
        private void pnlCaptionText_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtCaptionText.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Pushes the caption text color into the skin table and repaints the preview.
        /// </summary>
        private void pnlCaptionText_BackColorChanged(object sender, EventArgs e)
        {
            SkinFormColorTable._captionText = pnlCaptionText.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Starts the chain for the outer border color.
        /// </summary>
        private void txtBorder_Leave(object sender, EventArgs e)
        {
            pnlBorder.BackColor = MyFunction.HexStringToColor("#" + txtBorder.Text);
        }

        /// <summary>
        /// Dialog entry for the outer border color.
        /// </summary>
        private void pnlBorder_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBorder.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Pushes the border color into the skin table's _border field and repaints the preview.
        /// </summary>
        private void pnlBorder_BackColorChanged(object sender, EventArgs e)
        {
            SkinFormColorTable._border = pnlBorder.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Starts the chain for the inner border color.
        /// </summary>
        private void txtInnerBorder_Leave(object sender, EventArgs e)
        {
            pnlInnerBorder.BackColor = MyFunction.HexStringToColor("#" + txtInnerBorder.Text);
        }

        /// <summary>
        /// Dialog entry for the inner border color.
        /// </summary>
        private void pnlInnerBorder_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtInnerBorder.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Pushes the inner border color into the skin table and repaints the preview.
        /// </summary>
        private void pnlInnerBorder_BackColorChanged(object sender, EventArgs e)
        {
            SkinFormColorTable._innerBorder = pnlInnerBorder.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Starts the chain for the skin background. It is stored in the table's _back field.
        /// </summary>
        private void txtBackground_Leave(object sender, EventArgs e)
        {
            pnlBackground.BackColor = MyFunction.HexStringToColor("#" + txtBackground.Text);
        }

        /// <summary>
        /// Dialog entry for the skin background color.
        /// </summary>
        private void pnlBackground_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtBackground.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Pushes the background color into the skin table and repaints the preview.
        /// </summary>
        private void pnlBackground_BackColorChanged(object sender, EventArgs e)
        {
            SkinFormColorTable._back = pnlBackground.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Starts the chain for the control box in an active window.
        /// </summary>
        private void txtControlBoxActive_Leave(object sender, EventArgs e)
        {
            pnlControlBoxActive.BackColor = MyFunction.HexStringToColor("#" + txtControlBoxActive.Text);
        }

        /// <summary>
        /// Dialog entry for the active control box color.
        /// </summary>
        private void pnlControlBoxActive_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtControlBoxActive.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Pushes the active control box color into the skin table and repaints the preview.
        /// </summary>
        private void pnlControlBoxActive_BackColorChanged(object sender, EventArgs e)
        {
            SkinFormColorTable._controlBoxActive = pnlControlBoxActive.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Starts the chain for the control box in an inactive window.
        /// </summary>
        private void txtControlBoxDeactive_Leave(object sender, EventArgs e)
        {
            pnlControlBoxDeactive.BackColor = MyFunction.HexStringToColor("#" + txtControlBoxDeactive.Text);
        }

        /// <summary>
        /// Dialog entry for the inactive control box color.
        /// </summary>
        private void pnlControlBoxDeactive_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtControlBoxDeactive.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Pushes the inactive control box color into the skin table and repaints the preview.
        /// </summary>
        private void pnlControlBoxDeactive_BackColorChanged(object sender, EventArgs e)
        {
            SkinFormColorTable._controlBoxDeactive = pnlControlBoxDeactive.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Starts the chain for the control box hover color.
        /// </summary>
        private void txtControlBoxHover_Leave(object sender, EventArgs e)
        {
            pnlControlBoxHover.BackColor = MyFunction.HexStringToColor("#" + txtControlBoxHover.Text);
        }

        /// <summary>
        /// Dialog entry for the control box hover color.
        /// </summary>
        private void pnlControlBoxHover_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtControlBoxHover.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Pushes the hover color into the skin table and repaints the preview.
        /// </summary>
        private void pnlControlBoxHover_BackColorChanged(object sender, EventArgs e)
        {
            SkinFormColorTable._controlBoxHover = pnlControlBoxHover.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Starts the chain for the pressed control box color.
        /// </summary>
        private void txtControlBoxPressed_Leave(object sender, EventArgs e)
        {
            pnlControlBoxPressed.BackColor = MyFunction.HexStringToColor("#" + txtControlBoxPressed.Text);
        }

        /// <summary>
        /// Dialog entry for the pressed control box color.
        /// </summary>
        private void pnlControlBoxPressed_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtControlBoxPressed.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Pushes the pressed color into the skin table and repaints the preview.
        /// </summary>
        private void pnlControlBoxPressed_BackColorChanged(object sender, EventArgs e)
        {
            SkinFormColorTable._controlBoxPressed = pnlControlBoxPressed.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Refreshes the close-box hover swatch from its hex text.
        /// </summary>
        private void txtControlCloseBoxHover_Leave(object sender, EventArgs e)
        {
            pnlControlCloseBoxHover.BackColor = MyFunction.HexStringToColor("#" + txtControlCloseBoxHover.Text);
        }

        /// <summary>
        /// Dialog entry for the close-box hover color. Only the text box is set here, as with the
        /// other swatches.
        /// </summary>
        private void pnlControlCloseBoxHover_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtControlCloseBoxHover.Text = ColorToDec(colorDialog1.Color);
            }
        }
        #endregion
    }
}
