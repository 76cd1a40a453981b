/*
 * Handles the setup form's theme colors, page navigation and option toggles, and its save routine.
 * Each theme color is a text box paired with a panel. The color dialog writes the text box,
 * leaving the text box parses it into the panel's BackColor, and for the window-button colors a
 * change of panel color is copied into the static CSharpWin.SkinFormColorTable and frmPreview is
 * repainted. Lookup buttons open frmDataPopUp and read its static resultKey, keeping the key in a
 * control's Tag and a readable name in its Text. Saving checks the stock page, runs one combined
 * SQL script and then the per-page saves. It then uploads the logo, reloads settings and accounts,
 * rebuilds the culture from the ini files and can log off to the main menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MyComponents;
using BriviVan.Data_Master;

namespace BriviVan
{
    public partial class frmSetupApp : System.Windows.Forms.Form
    {
    }
    partial class frmSetupApp
    {
        /// <summary>
        /// The panel color becomes the hover color of the close box in the shared skin table, and
        /// the Invalidate makes frmPreview repaint so the preview follows every change of this
        /// panel.
        /// </summary>
        private void pnlControlCloseBoxHover_BackColorChanged(object sender, EventArgs e)
        {
            //Warna tombol close box saat mouse hover
            CSharpWin.SkinFormColorTable._controlCloseBoxHover =
            pnlControlCloseBoxHover.BackColor;
            // Without this repaint the preview keeps the old color until something else
            // invalidates it.
            frmPreview.Invalidate();
        }

        /// <summary>
        /// A '#' is prepended before parsing, so the box is read as bare hex digits. Setting the
        /// panel color fires the panel's BackColorChanged handler, which updates the skin table.
        /// </summary>
        private void txtControlCloseBoxPressed_Leave(object sender, EventArgs e)
        {
            pnlControlCloseBoxPressed.BackColor = MyFunction.HexStringToColor("#" + txtControlCloseBoxPressed.Text);
        }

        /// <summary>
        /// The dialog result only rewrites the text box through ColorToDec. The panel changes
        /// later, when the text box's Leave handler parses that text.
        /// </summary>
        private void pnlControlCloseBoxPressed_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtControlCloseBoxPressed.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Stores the pressed color of the close box in the shared skin table, then repaints the
        /// preview.
        /// </summary>
        private void pnlControlCloseBoxPressed_BackColorChanged(object sender, EventArgs e)
        {
            CSharpWin.SkinFormColorTable._controlCloseBoxPressed = pnlControlCloseBoxPressed.BackColor;
            frmPreview.Invalidate();
       
            }

        /// <summary>
        /// Same parsing as the other color boxes: '#' plus the typed text, applied to the
        /// inner-border panel.
        /// </summary>
        private void txtControlBoxInnerBorder_Leave(object sender, EventArgs e)
        {
            pnlControlBoxInnerBorder.BackColor = MyFunction.HexStringToColor("#" + txtControlBoxInnerBorder.Text);
        }

        /// <summary>
        /// Writes only the text box; the panel follows once the box loses focus.
        /// </summary>
        private void pnlControlBoxInnerBorder_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtControlBoxInnerBorder.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Copies the inner border color of the control box into the skin table and repaints the
        /// preview.
        /// </summary>
        private void pnlControlBoxInnerBorder_BackColorChanged(object sender, EventArgs e)
        {

            CSharpWin.SkinFormColorTable._controlBoxInnerBorder = pnlControlBoxInnerBorder.BackColor;
            frmPreview.Invalidate();
        }

        /// <summary>
        /// Sets the button color panel from the typed hex text; in this file nothing links this
        /// panel to the skin table.
        /// </summary>
        private void txtButtonColor_Leave(object sender, EventArgs e)
        {
            pnlButtonColor.BackColor = MyFunction.HexStringToColor("#"+ txtButtonColor.Text);
        }

        /// <summary>
        /// Picks the button color into the text box; the panel updates on Leave.
        /// </summary>
        private void pnlButtonColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtButtonColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {

        }

        /// <summary>
        /// Picks the chart axis color into its text box; the panel is set when that box loses
        /// focus.
        /// </summary>
        private void pnlAxisColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtAxisColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Picks the color of the axis text into its text box, in the same two-step way.
        /// </summary>
        private void pnlAxisTextColor_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtAxisTextColor.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Applies the typed axis color to its panel.
        /// </summary>
        private void txtAxisColor_Leave(object sender, EventArgs e)
        {
            pnlAxisColor.BackColor = MyFunction.HexStringToColor("#" + txtAxisColor.Text);
        }

        /// <summary>
        /// Applies the typed color of the axis text to its panel.
        /// </summary>
        private void txtAxisTextColor_Leave(object sender, EventArgs e)
        {
            pnlAxisTextColor.BackColor = MyFunction.HexStringToColor("#" + txtAxisTextColor.Text);
        }

        /// <summary>
        /// Applies the typed chart title color to its panel.
        /// </summary>
        private void txtChartTitle_Leave(object sender, EventArgs e)
        {
            pnlChartTitle.BackColor = MyFunction.HexStringToColor("#" +txtChartTitle.Text);
        }

        /// <summary>
        /// Picks the chart title color into its text box; the panel updates on Leave.
        /// </summary>
        private void pnlChartTitle_DoubleClick(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtChartTitle.Text = ColorToDec(colorDialog1.Color);
            }
        }

        /// <summary>
        /// Switches multiPanel1 to the page for prefixes and transaction numbers.
        /// </summary>
        private void lbSetupPrefikdanNoTrans_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            multiPanel1.SelectedPage = pgPrefik;
        }

        private void btnResetThemes_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the process culture from Config.ini's REGIONAL section and SetupApp.ini's
        /// number format setting. Every missing REGIONAL key is first filled with a default and
        /// written back, so later reads and later runs find a value.
        /// </summary>
        private void UpdateCultureInfo()
        {
            IniFile iniConfig = new IniFile(Variables.appPath + "\\Config.ini");
            IniFile iniSysUmum = new IniFile(Variables.appPath + "\\SetupApp.ini");
            //NGECEK CONFIG.INI KALO KOSONG ISI DENGAN DEFAULT DAN SAVE
            //REGIONAL UTILITIES - FORMAT LANGUAGE
            string FormatRegional = iniConfig.IniReadValue("REGIONAL", "FORMAT");
            // An empty value means the key is absent, so en-US is used and stored.
            if (FormatRegional == "")
            {
                FormatRegional = "en-US";
                iniConfig.IniWriteValue("REGIONAL", "FORMAT", FormatRegional);
            }
            //REGIONAL UTILITIES - DATE SEPARATOR
            string DateSeparator = iniConfig.IniReadValue("REGIONAL", "DateSeparator");
            // Default date separator is "/", written to the file so the read-back further down
            // returns it.
            if (DateSeparator == "")
            {
                DateSeparator = "/";
                iniConfig.IniWriteValue("REGIONAL", "DateSeparator", "/");
                Variables.DateSeparator = "/";
            }
            //REGIONAL UTILITIES - LONG DATE PATTERN
            string LongDateFormat = iniConfig.IniReadValue("REGIONAL", "LongDateFormat");
            // Default long date pattern, day then full month name then four-digit year.
            if (LongDateFormat == "")
            {
                LongDateFormat = "dd MMMM yyyy";
                iniConfig.IniWriteValue("REGIONAL", "LongDateFormat", "dd MMMM yyyy");
                Variables.LongDateFormat = "dd MMMM yyyy";
            }
            //REGIONAL UTILITIES - SHORT DATE PATTERN
            string ShortDateFormat = iniConfig.IniReadValue("REGIONAL", "ShortDateFormat");
            // Default short date pattern, stored the same way.
            if (ShortDateFormat == "")
            {
                ShortDateFormat = "dd/MM/yyyy";
                iniConfig.IniWriteValue("REGIONAL", "ShortDateFormat", "dd/MM/yyyy");
                Variables.ShortDateFormat = "dd/MM/yyyy";
            }
            //REGIONAL UTILITIES - LONG TIME PATTERN
            string LongTimeFormat = iniConfig.IniReadValue("REGIONAL", "LongTimeFormat");
            // Default long time pattern on a 24-hour clock.
            if (LongTimeFormat == "")
            {
                LongTimeFormat = "HH:mm:ss";
                iniConfig.IniWriteValue("REGIONAL", "LongTimeFormat", "HH:mm:ss");
                Variables.LongTimeFormat = "HH:mm:ss";
            }
            //REGIONAL UTILITIES - SHORT TIME PATTERN
            string ShortTimeFormat = iniConfig.IniReadValue("REGIONAL", "ShortTimeFormat");
            // Default short time pattern without seconds.
            if (ShortTimeFormat == "")
            {
                ShortTimeFormat = "HH:mm";
                iniConfig.IniWriteValue("REGIONAL", "ShortTimeFormat", "HH:mm");
                Variables.ShortTimeFormat = "HH:mm";
            }
            //REGIONAL UTILITIES - MAX DECIMAL DIGIT
            string MaxDecimalDigits = iniConfig.IniReadValue("REGIONAL", "DecimalDigit");
            // Default number of decimal digits is 2, kept as a string here and converted again
            // when the culture is built.
            if (MaxDecimalDigits == "")
            {
                MaxDecimalDigits = "2";
                iniConfig.IniWriteValue("REGIONAL", "DecimalDigit", "2");
                Variables.DecimalDigits = 2;
            }
            // All values are read back from the file after the defaults are written, so stored and
            // defaulted values reach Variables by the same path.
            Variables.DateSeparator         = iniConfig.IniReadValue("REGIONAL", "DateSeparator");
            Variables.LongDateFormat        = iniConfig.IniReadValue("REGIONAL", "LongDateFormat");
            Variables.ShortDateFormat       = iniConfig.IniReadValue("REGIONAL", "ShortDateFormat");
            Variables.LongTimeFormat        = iniConfig.IniReadValue("REGIONAL", "LongTimeFormat");
            Variables.ShortTimeFormat       = iniConfig.IniReadValue("REGIONAL", "ShortTimeFormat");
            // The digit count goes through MyConvert.ToInt32 rather than int.Parse.
            Variables.DecimalDigits          = MyConvert.ToInt32(iniConfig.IniReadValue("REGIONAL", "DecimalDigit"));

            // Throws CultureNotFoundException if the stored FORMAT is not a known culture name.
            System.Globalization.CultureInfo myCustomCulture = new System.Globalization.CultureInfo(FormatRegional);
            // A new DateTimeFormatInfo starts from invariant settings, so once it replaces the
            // culture's DateTimeFormat, day and month names for patterns like MMMM come from those
            // invariant defaults rather than from FormatRegional.
            System.Globalization.DateTimeFormatInfo myCustomFormat = new System.Globalization.DateTimeFormatInfo();
            //set datetime format
            myCustomFormat.DateSeparator        = Variables.DateSeparator;
            myCustomFormat.LongDatePattern      = Variables.LongDateFormat;
            myCustomFormat.ShortDatePattern     = Variables.ShortDateFormat;
            myCustomFormat.LongTimePattern      = Variables.LongTimeFormat;
            myCustomFormat.ShortTimePattern     = Variables.ShortTimeFormat;
            //set culture datetime format
            myCustomCulture.DateTimeFormat      = myCustomFormat;
            //set Culture Number Format
            if (MyConvert.ToInt32(iniSysUmum.IniReadValue("SETUPUMUM", "Global_FormatingNumber")) == 0)
            {
                // Setting 0 gives a dot for decimals and a comma for grouping: with two digits,
                // 1234567.5 formats as 1,234,567.50 under en-US group sizes.
                myCustomCulture.NumberFormat.CurrencyDecimalSeparator   = ".";
                myCustomCulture.NumberFormat.CurrencyGroupSeparator     = ",";
                myCustomCulture.NumberFormat.NumberDecimalSeparator     = ".";
                myCustomCulture.NumberFormat.NumberGroupSeparator       = ",";
            }
            else if (MyConvert.ToInt32(iniSysUmum.IniReadValue("SETUPUMUM", "Global_FormatingNumber")) == 1)
            {
                // Setting 1 swaps the two: the same number formats as 1.234.567,50. Any other
                // value keeps the separators of the FormatRegional culture.
                myCustomCulture.NumberFormat.CurrencyDecimalSeparator   = ",";
                myCustomCulture.NumberFormat.CurrencyGroupSeparator     = ".";
                myCustomCulture.NumberFormat.NumberDecimalSeparator     = ",";
                myCustomCulture.NumberFormat.NumberGroupSeparator       = ".";
            }
            // Decimal digits used by the "N" format, from the file or the default of 2.
            myCustomCulture.NumberFormat.NumberDecimalDigits    = MyConvert.ToInt32(MaxDecimalDigits);
            // The culture is applied both to Application and to the current thread, for formatting
            // and for UI resources.
            System.Windows.Forms.Application.CurrentCulture     = myCustomCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture      = myCustomCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture    = myCustomCulture;
        }

        /// <summary>
        /// Save button. After a Yes, it checks the stock page, builds and runs one SQL script
        /// covering every setup page, and on success runs each page's own save. It then uploads a
        /// newly chosen logo, reloads program settings and key accounts, and reapplies the culture.
        /// Answering No closes the form without saving.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Simpan Perubahan ?","Konfirmasi",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The stock page is checked before anything is written, so a refused opname
                // account or serial length saves nothing.
                if (!this.SavePersediaan()) return;
                // Concatenating every page's SQL lets all pages go to the database in a single
                // RunSQLScript call.
                String sSQL =   this.sqlSaveInfoPerusahaan() +
                                this.sqlSavePrefix() +
                                this.sqlSaveSetupUmum() +
                                this.sqlSavePenjualan() +
                                this.sqlSavePembelian() +
                                this.sqlSavePersediaan() +
                                this.sqlSavePOS();
                // The per-page Save methods run only after the script reports success.
                if (FirebirdAccess.RunSQLScript(sSQL))
                {
                    this.SaveInfoPerusahaan();
                    this.SavePrefik();
                    this.SaveSetupUmum();
                    this.SavePenjualan();
                    this.SavePembelian();
                    this.SavePersediaan();
                    this.SavePOS();
                }

                //SAVE LOGO
                if (pbInfo_Logo.Tag != null)
                {
                    
                    // Any exception from the upload is caught here, so a failed upload still lets
                    // the remaining reload steps run.
                    try
                    {
                        // ServicePointManager.SecurityProtocol is process-wide, so this also sets
                        // TLS 1.2 for later connections made through it.
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

                        //send file
                        string url = MyDB.ServiceUrl + "/api/logo/upload";
                        // Tag holds the full path set by pbGambar_DoubleClick; it stays null until
                        // a logo file is picked, so no upload happens otherwise.
                        string file = MyConvert.ToStr(pbInfo_Logo.Tag);
                        /* Add Data to NameValueCollection object*/
                        System.Collections.Specialized.NameValueCollection ParamData =
                      new System.Collections.Specialized.NameValueCollection();
                        System.Collections.Specialized.NameValueCollection ParamFile =
                      new System.Collections.Specialized.NameValueCollection();


                        // The logo is tied to the tenant code held in MyDB.
                        ParamData.Add("company_code", MyDB.tenant);
                        
                        // The form field named file carries the local path handed to
                        // UploadService.
                        ParamFile.Add("file", @"" + file);

                        UploadService.sendHttpRequest(url,ParamData, ParamFile);
                    }
                    catch(Exception ex)
                    {

                        // The error text is shown, but saving continues.
                        MessageBox.Show(ex.Message);

                    }
                    
                    
                }


                // Reloading the setupprogram table and calling SetSetupProgram makes the settings
                // the program holds in memory reflect what was just saved.
                PublicTableAdapter.dtSetupProgram = FirebirdAccess.GetDataTable("select * from setupprogram");
                ServiceFunction.SetSetupProgram();
                // The department key comes from the Tag filled by btnSetupDeptDefault_Click.
                Variables.DefaultDept = MyConvert.ToInt32(txtSetupDeptDefault.Tag);
                // Reads the acc_config rows for the company currency and the default department,
                // each with its account name from acc, and passes them to
                // Accounting.SettingAkunPenting.
                var dtCheckAcount = FirebirdAccess.GetDataTable("select ac.*, (select acc.acc_name from acc where acc.acc_code = ac.acc_code)  as namaakun from acc_config ac where ac.currencyid =(select CURRENCYID from company) and ac.deptid=" + Variables.DefaultDept);
                Accounting.SettingAkunPenting(dtCheckAcount);
           
                
                // Runs after the database reload so culture settings from the ini files are
                // reapplied alongside the new setup.
                UpdateCultureInfo();
                
                // Yes closes this form and reopens the main menu, No just closes it.
                if (MessageBox.Show("Perubahan di lakukan setelah merestart applikasi.\n\rApakah anda ingin merestart applikasi ?","Question",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Close();
                    try
                    {
                        // isLogOff is true only while all windows are closed and the main menu is
                        // shown again; the finally block clears it even if either call throws.
                        Variables.isLogOff = true;
                        MyFunction.TutupSemuaWindows();
                        frm.MainForm.tampilkanManuUtama();
                    }
                    finally
                    {
                        Variables.isLogOff = false;
                    }
                }
                else
                    this.Close();
            }
            else
                this.Close();
        }

        /// <summary>
        /// With the number settings panel visible, the prefix panel takes half the width and the
        /// other gets the rest minus 9. For a width of 400 that gives 200 and 191, and for 401 it
        /// gives 200 and 192.
        /// </summary>
        private void panel29_Resize(object sender, EventArgs e)
        {
            if (pnlSettingNomorTransaksi.Visible)
            {
                pnlPrefikTransaksi.Width = panel29.Width / 2;
                pnlSettingNomorTransaksi.Width = panel29.Width - pnlPrefikTransaksi.Width-9;
            }
            else
            {
                // When the number settings panel is hidden, the prefix panel takes the full width.
                pnlPrefikTransaksi.Width = panel29.Width;
            }
        }

        private void btnSimpanPrefik_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches to the sales page.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            multiPanel1.SelectedPage = pgPenjualan;
        }

        /// <summary>
        /// Opens the card lookup, with 0 passed to RunDataCards. On OK the card's name goes into
        /// the text box and its key into Tag; the key, not the name, is what identifies the chosen
        /// customer.
        /// </summary>
        private void btnPelanggan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(0);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // The key is passed through SqlText so a quote in it cannot end the string
                // literal.
                txtPelangganUmum.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex='" + SqlText(frmDataPopUp.resultKey) + "'", "nama");
                txtPelangganUmum.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Switches to the purchase page.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            multiPanel1.SelectedPage = pgPembelian;
        }

        /// <summary>
        /// Switches to the stock page.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            multiPanel1.SelectedPage = pgPersediaan;
        }

        /// <summary>
        /// Shows the serial length box and its label only while serial length limiting is checked.
        /// </summary>
        private void cbPersediaan_BatasiPanjangSerial_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPersediaan_BatasiPanjangSerial.Checked == true)
            {
                txtPersediaan_PanjangSerial.Visible = true;
                lbPersediaan_PanjangSerial.Visible = true;
            }
            else
            {
                txtPersediaan_PanjangSerial.Visible = false;
                lbPersediaan_PanjangSerial.Visible = false;
            }
        }

        /// <summary>
        /// Shows the purchase discount options only while discounts are shown. Unchecking also
        /// resets both combos to their first entry, so hidden settings do not keep an earlier
        /// choice.
        /// </summary>
        private void cbPembelian_TampilkanDiskon_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPembelian_TampilkanDiskon.Checked == true)
            {
                lbPembelian_DiskonDalam.Visible = true;
                cbPembelian_DiskonDalam.Visible = true;
                lbPembelian_DiskonPer.Visible = true;
                cbPembelian_DiskonPer.Visible = true;

            }
            else
            {
                lbPembelian_DiskonDalam.Visible = false;
                cbPembelian_DiskonDalam.Visible = false;
                lbPembelian_DiskonPer.Visible = false;
                cbPembelian_DiskonPer.Visible = false;
                cbPembelian_DiskonDalam.SelectedIndex = 0;
                cbPembelian_DiskonPer.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same rule for the sales discount options, including the reset to index 0 when hidden.
        /// </summary>
        private void cbPenjualan_TampilkanDiskon_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPenjualan_TampilkanDiskon.Checked == true)
            {
                lbPenjualan_DiskonDalam.Visible = true;
                cbPenjualan_DiskonDalam.Visible = true;
                lbPenjualan_DiskonPer.Visible = true;
                cbPenjualan_DiskonPer.Visible = true;
            }
            else
            {
                lbPenjualan_DiskonDalam.Visible = false;
                cbPenjualan_DiskonDalam.Visible = false;
                lbPenjualan_DiskonPer.Visible = false;
                cbPenjualan_DiskonPer.Visible = false;
                cbPenjualan_DiskonDalam.SelectedIndex = 0;
                cbPenjualan_DiskonPer.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Switches to the POS page.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            multiPanel1.SelectedPage = pgPOS;
        }

        /// <summary>
        /// On OK the chosen printer name is handed to myPrinters.SetDefaultPrinter and then shown
        /// in the POS printer box.
        /// </summary>
        private void btnPOS_Printer_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDaftarPrinter();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                String s = frmDataPopUp.resultKey.ToString();
                myPrinters.SetDefaultPrinter(s);
                txtPOS_Printer.Text = s;
            }
        }

        /// <summary>
        /// Only SafeFileName, the name without its folder, is kept, so a receipt file picked
        /// outside the initial folder keeps just its name.
        /// </summary>
        private void btnPOS_FileStruk_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Select file";
            open.InitialDirectory = Variables.appPath + "\\Laporan_json\\POS\\";
            open.Filter = "File Struk Files(*.frx)|*.frx";
            open.FilterIndex = 1;
            open.RestoreDirectory = true;
            if (open.ShowDialog() == DialogResult.OK)
            {
                txtPOS_FileStruk.Text = open.SafeFileName;
            }
        }

        /// <summary>
        /// Doubles each single quote for a SQL string literal, so O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Acts only on the USERNAME column. EndEdit commits any pending cell edit before the user
        /// key goes into IDUSER of the current row and the looked-up username goes into the current
        /// cell.
        /// </summary>
        void DoubleClickJumlahUangKasir()
        {
            if (dgvPOS_JumlahUangKasir.CurrentCell.OwningColumn.Name == "USERNAME")
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataUsers();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    this.dgvPOS_JumlahUangKasir.EndEdit();
                    this.dgvPOS_JumlahUangKasir["IDUSER", dgvPOS_JumlahUangKasir.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    this.dgvPOS_JumlahUangKasir.CurrentCell.Value = FirebirdAccess.GetFieldResult("select username from users where noindex = '" + SqlText(frmDataPopUp.resultKey) + "'", "username");
                }
            }
        }

        /// <summary>
        /// Acts only on the KODE_GOL column. It writes the group code into the current cell and the
        /// group key into the IDGOL column of the same row.
        /// </summary>
        void doubleClickPoin()
        {
            if (dgvSetup_Poin.CurrentCell.OwningColumn.Name == "KODE_GOL")
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataGol(0);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    this.dgvSetup_Poin.EndEdit();
                    this.dgvSetup_Poin.CurrentCell.Value = FirebirdAccess.GetFieldResult("select kode_gol from GOLONGAN where noindex = '" + SqlText(frmDataPopUp.resultKey) + "'", "KODE_GOL");
                    this.dgvSetup_Poin["IDGOL", dgvSetup_Poin.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                }
            }
        }

        /// <summary>
        /// A double-click on the cashier cash grid opens the user lookup.
        /// </summary>
        private void dgvPOS_JumlahUangKasir_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClickJumlahUangKasir();
        }

        /// <summary>
        /// Enter does the same as a double-click, so the lookup can be reached from the keyboard.
        /// </summary>
        private void dgvPOS_JumlahUangKasir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                DoubleClickJumlahUangKasir();
        }

        /// <summary>
        /// Deletes the current row of the grid on the visible page: the cashier cash grid on the
        /// POS page or the points grid on the sales page. Other pages do nothing.
        /// </summary>
        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = 0;
            try
            {
                // Reading CurrentRow.Index fails when no row is current; the catch then falls back
                // to row 0.
                if (multiPanel1.SelectedPage == pgPOS)
                    i = dgvPOS_JumlahUangKasir.CurrentRow.Index;
                else if (multiPanel1.SelectedPage == pgPenjualan)
                    i = dgvSetup_Poin.CurrentRow.Index;
            }
            catch
            {
                i = 0;
            }

            if (multiPanel1.SelectedPage == pgPOS)
            {
                // A grid with one row or fewer is left alone.
                if (dgvPOS_JumlahUangKasir.Rows.Count <= 1)
                    return;

                // A row whose USERNAME is empty is not offered for deletion.
                if (dgvPOS_JumlahUangKasir.Rows[i].Cells["USERNAME"].Value == null) return;

                if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvPOS_JumlahUangKasir.Rows[i].Cells["USERNAME"].Value.ToString() + "' ??",
                    "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dgvPOS_JumlahUangKasir.Rows.RemoveAt(i);
                }
            }
            else if (multiPanel1.SelectedPage == pgPenjualan)
            {
                if (dgvSetup_Poin.Rows.Count <= 1)
                    return;

                // Same guard for the points grid, keyed on KODE_GOL.
                if (dgvSetup_Poin.Rows[i].Cells["KODE_GOL"].Value == null) return;

                if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvSetup_Poin.Rows[i].Cells["KODE_GOL"].Value.ToString() + "' ??",
                    "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dgvSetup_Poin.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Keeps only the invoice file name; the dialog starts in the sales invoice folder.
        /// </summary>
        private void btnPenjualan_FileFaktur_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Select file";
            open.InitialDirectory = Variables.appPath + "\\Faktur_json\\Penjualan\\";
            open.Filter = "File Faktur Files(*.frx)|*.frx";
            open.FilterIndex = 1;
            open.RestoreDirectory = true;
            if (open.ShowDialog() == DialogResult.OK)
            {
                txtPenjualan_FileFaktur.Text = open.SafeFileName;
            }
        }

        /// <summary>
        /// Same printer flow as the POS printer button, shown in the sales printer box.
        /// </summary>
        private void btnPenjualan_Printer_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDaftarPrinter();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                String s = frmDataPopUp.resultKey.ToString();
                myPrinters.SetDefaultPrinter(s);
                txtPenjualan_Printer.Text = s;
            }
        }

        /// <summary>
        /// The return form is picked from the same sales invoice folder, and again only the file
        /// name is kept.
        /// </summary>
        private void btnPenjualan_FileRetur_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Select file";
            open.InitialDirectory = Variables.appPath + "\\Faktur_json\\Penjualan\\";
            open.Filter = "File Faktur Files(*.frx)|*.frx";
            open.FilterIndex = 1;
            open.RestoreDirectory = true;
            if (open.ShowDialog() == DialogResult.OK)
            {
                txtPenjualan_FileRetur.Text = open.SafeFileName;
            }
        }

        /// <summary>
        /// Shows the account lookup for stock opname adjustments only when the other-account option
        /// is checked.
        /// </summary>
        private void rbPersediaan_OpnameGunakanAkunHPP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPersediaan_OpnameGunakanAkunLainnya.Checked == true)
            {
                lbAkunPenyOpname.Visible = true;
                txtPersediaan_OpnameGunakanAkunLain.Visible = true;
                btnAkunPenyOpname.Visible = true;
            }
            else
            {
                lbAkunPenyOpname.Visible = false;
                txtPersediaan_OpnameGunakanAkunLain.Visible = false;
                btnAkunPenyOpname.Visible = false;
                // Hiding the lookup resets Tag to "-1" and clears the text, so no earlier account
                // survives the switch back.
                txtPersediaan_OpnameGunakanAkunLain.Tag = "-1";
                txtPersediaan_OpnameGunakanAkunLain.Text = "";
            }
        }

        private void btnAkunPenyOpname_Click(object sender, EventArgs e)
        {
            // MyFunction.LookupAkun receives the text box and handles the account choice.
            MyFunction.LookupAkun(txtPersediaan_OpnameGunakanAkunLain);
        }

        /// <summary>
        /// Rebuilds both port lists every time the group box is entered, with "-- Pilih --" at
        /// index 0 followed by the serial ports found now. Clearing first keeps entries from
        /// doubling, but it also drops any current selection.
        /// </summary>
        private void groupBox4_Enter(object sender, EventArgs e)
        {
            cmbPOS_PolePort.Items.Clear();
            cmbPOS_PolePort.Items.Add("-- Pilih --");
            cmbPOS_CashDrawerPort.Items.Clear();
            cmbPOS_CashDrawerPort.Items.Add("-- Pilih --");
            foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
            {
                cmbPOS_PolePort.Items.Add(s);
                cmbPOS_CashDrawerPort.Items.Add(s);
            }
        }

        /// <summary>
        /// The customer display controls are enabled only while the display option is checked.
        /// </summary>
        private void cbPOS_UseCustomerDisplay_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPOS_UseCustomerDisplay.Checked == true)
            {
                btnPOS_PoleSetPosisi.Enabled = true;
                cmbPOS_PolePort.Enabled = true;
                cmbPOS_PoleTampilkan.Enabled = true;
                txtPOS_PoleLine1.Enabled = true;
            }
            else
            {
                btnPOS_PoleSetPosisi.Enabled = false;
                cmbPOS_PolePort.Enabled = false;
                cmbPOS_PoleTampilkan.Enabled = false;
                txtPOS_PoleLine1.Enabled = false;
            }
        }

        private void btnPOS_PoleSetPosisi_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the code or name choice for suppliers only while that option is checked.
        /// </summary>
        private void cbPersediaan_Supplier_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPersediaan_Supplier.Checked == true)
            {
                rbPersediaan_SupplierKode.Visible = true;
                rbPersediaan_SupplierNama.Visible = true;
            }
            else
            {
                rbPersediaan_SupplierKode.Visible = false;
                rbPersediaan_SupplierNama.Visible = false;
            }
        }

        /// <summary>
        /// Same rule for the supplier popup options.
        /// </summary>
        private void cbPersediaan_PopupSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPersediaan_PopupSupplier.Checked == true)
            {
                rbPersediaan_PopupSupplierKode.Visible = true;
                rbPersediaan_PopupSupplierNama.Visible = true;
            }
            else
            {
                rbPersediaan_PopupSupplierKode.Visible = false;
                rbPersediaan_PopupSupplierNama.Visible = false;
            }
        }

        /// <summary>
        /// The cash drawer port can be chosen only while the USB cash drawer option is checked.
        /// </summary>
        private void cbPOS_UseCashDrawerUSB_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPOS_UseCashDrawerUSB.Checked == true)
            {
                cmbPOS_CashDrawerPort.Enabled = true;
            }
            else
            {
                cmbPOS_CashDrawerPort.Enabled = false;
            }
        }

        /// <summary>
        /// After two confirmations, sets every customer's JUMLAHPOIN to 0; the update has no WHERE
        /// clause.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Reset Poin Penjualan Berfungsi Untuk Mereset Seluruh Poin Pelanggan.\n\rLanjutkan??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (MessageBox.Show("Perubahan tidak dapat dilakukan setelah melakukan Reset Poin.\n\rApakah Anda Yakin Akan Tetap Melakukan Reset Poin???", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FirebirdAccess.RunQuery("Update Cards Set JUMLAHPOIN = 0;");
                    MessageBox.Show("Reset Poin Selesai.\n\rSeluruh Poin Pelanggan Telah di Reset.");
                }
            }
        }

        /// <summary>
        /// Switches to the general setup page.
        /// </summary>
        private void lbSetupUmum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            multiPanel1.SelectedPage = pgSetupUmum;
        }

        /// <summary>
        /// The warehouse key goes into Tag, and its name is looked up from GUDANG by NOINDEX for
        /// display.
        /// </summary>
        private void btnSetupGudangDefault_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtSetupGudangDefault.Tag = frmDataPopUp.resultKey;
                txtSetupGudangDefault.Text = FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", MyConvert.ToStr(txtSetupGudangDefault.Tag));                
            }
        }

        /// <summary>
        /// The department key goes into Tag; button4_Click later reads that Tag as
        /// Variables.DefaultDept.
        /// </summary>
        private void btnSetupDeptDefault_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtSetupDeptDefault.Tag = frmDataPopUp.resultKey;
                txtSetupDeptDefault.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", frmDataPopUp.resultKey);
            }
        }

        /// <summary>
        /// The rounding amount and its label are shown only while rounding is checked.
        /// </summary>
        private void cbPOS_GunakanPembulatan_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPOS_GunakanPembulatan.Checked == true)
            {
                lbPembulatan.Visible = true;
                nmPOS_PembulatanPer.Visible = true;
            }
            else
            {
                lbPembulatan.Visible = false;
                nmPOS_PembulatanPer.Visible = false;
            }
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A double-click on the points grid opens the group lookup.
        /// </summary>
        private void dgvSetup_Poin_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            doubleClickPoin();
        }

        /// <summary>
        /// Enter on the points grid does the same as a double-click.
        /// </summary>
        private void dgvSetup_Poin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                doubleClickPoin();
        }

        /// <summary>
        /// The daily, monthly and yearly numbering choices are visible only while numbering is
        /// turned on.
        /// </summary>
        private void cbGlobal_AktifkanPenomoran_CheckedChanged(object sender, EventArgs e)
        {
            if (cbGlobal_AktifkanPenomoran.Checked == true)
            {
                rbGlobal_PenomoranHarian.Visible = true;
                rbGlobal_PenomoranBulanan.Visible = true;
                rbGlobal_PenomoranTahunan.Visible = true;
            }
            else
            {
                rbGlobal_PenomoranHarian.Visible = false;
                rbGlobal_PenomoranBulanan.Visible = false;
                rbGlobal_PenomoranTahunan.Visible = false;
            }
        }

        /// <summary>
        /// The amount field and its label are shown only while that option is checked.
        /// </summary>
        private void cbPOS_ApotekTambahkanTuslah_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPOS_ApotekTambahkanTuslah.Checked == true)
            {
                lbApotekNominal1R.Visible = true;
                nmPOS_ApotekNominal1R.Visible = true;
            }
            else
            {
                lbApotekNominal1R.Visible = false;
                nmPOS_ApotekNominal1R.Visible = false;
            }
        }

        /// <summary>
        /// The two order sub-options are visible only while order control is checked.
        /// </summary>
        private void cbPenjualan_ControlPenarikanOrder_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPenjualan_ControlPenarikanOrder.Checked == true)
            {
                cbPenjualan_ReOrderPenjualan.Visible = true;
                cbPenjualan_PenolakanOrder.Visible = true;
            }
            else
            {
                cbPenjualan_ReOrderPenjualan.Visible = false;
                cbPenjualan_PenolakanOrder.Visible = false;
            }
        }

        /// <summary>
        /// Switches to the company info page.
        /// </summary>
        private void lbInfoPerusahaan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            multiPanel1.SelectedPage = pgInfoPerusahaan;
        }

        /// <summary>
        /// Clearing ImageLocation makes the box show the resized image set here. The full path goes
        /// into Tag, where the save button looks for a logo to upload.
        /// </summary>
        private void pbGambar_DoubleClick(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Open File";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pbInfo_Logo.ImageLocation = null;
                Bitmap b = new Bitmap(openFileDialog1.FileName);

                pbInfo_Logo.Tag = openFileDialog1.FileName;
                pbInfo_Logo.Image = PlayWithImage.ImgResize(b,pbInfo_Logo.Height, pbInfo_Logo.Width);
            }
        }

        private void txtInfo_Nama_Leave(object sender, EventArgs e)
        {

        }

    }
}
