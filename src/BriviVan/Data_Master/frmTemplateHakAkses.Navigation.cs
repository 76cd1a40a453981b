/*
 * Runs a nine-page wizard form: the Next and Back handlers read the numeric Tag of the page shown
 * in multiPanel1 and switch to the neighbouring page, and the SetLocation helpers stack the
 * permission checkboxes into indented columns. Every page change follows the same steps. Window
 * drawing is locked, the selected page changes, and the step strip's label colour and panel image
 * move from the old step to the new one. Then the Next caption and the form title are set, the
 * form repaints and drawing is unlocked. The chain is linear, so it only holds together if
 * pgTingkatAkses carries Tag 1, pgDataMaster 2 and so on up to pgPlugin with 9. Leaving the first
 * page calls LoadTemplateHakAkses, and Next on the last page asks for confirmation before
 * SaveTemplateHakAkses runs and the form closes.
 */
using System;
using System.Windows.Forms;
using MyComponents;

namespace BriviVan.Data_Master
{
    public partial class frmTemplateHakAkses : Form
    {
        #region Fungsi-Fungsi

        /// <summary>
        /// Moves one page forward. The branch comes only from the converted Tag of the current
        /// page, and each case selects the page whose Tag must be one higher for the following
        /// click to reach the next case. A Tag outside 1 to 9 matches no case, and the click then
        /// does nothing.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // The conversion result alone picks the branch, so a page's Tag and its place in the
            // chain must agree; a page given a wrong Tag would jump to the wrong neighbour.
            switch (MyConvert.ToInt32(multiPanel1.SelectedPage.Tag))
            {
                // Leaving the first page is the only forward step that does more than switch
                // pages: the template is loaded here, inside the locked region, before
                // pgDataMaster is selected.
                case 1:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);

                    #region Settings

                    // Runs on every forward pass from the page tagged 1, including after the user
                    // has gone Back to it, because btnBack_Click never calls a load; if it throws,
                    // the page does not change.
                    LoadTemplateHakAkses();

                    #endregion

                    // Leaving the first page is what turns Back on again; only Back's case 2 turns
                    // it off.
                    btnBack.Enabled = true;
                    // The next click on Next lands in case 2 only if pgDataMaster's Tag is 2.
                    multiPanel1.SelectedPage = pgDataMaster;
                    // The step strip marks the current step with a Black label and the focus
                    // image, while the step being left returns to a White label and the normal
                    // image; every case swaps exactly one pair.
                    lbTrans_TingkatAkses.ForeColor = System.Drawing.Color.White;
                    lbTrans_DataMaster.ForeColor = System.Drawing.Color.Black;
                    // The images are loaded from the theme folder under Variables.AppThemes on
                    // each click, with a new Bitmap every time; a missing file makes the Bitmap
                    // constructor throw.
                    pnlTingkatAkses.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
                    pnlDataMaster.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    // The ampersand makes the following letter the Alt access key. Every forward
                    // case except the last resets this caption, so only the final step shows a
                    // different text.
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Data Master";
                    // Refresh runs while the window is still locked; LockWindowUpdate with
                    // IntPtr.Zero then releases the lock. Every page change in both handlers is
                    // bracketed by this same lock and release pair.
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgDataMaster to pgSistem; from here on the forward steps only switch pages
                // and load nothing.
                case 2:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    // pgSistem must carry Tag 3 for the next click to continue with case 3.
                    multiPanel1.SelectedPage = pgSistem;
                    lbTrans_DataMaster.ForeColor = System.Drawing.Color.White;
                    lbTrans_Sistem.ForeColor = System.Drawing.Color.Black;
                    pnlDataMaster.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
                    pnlSistem.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Sistem";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgSistem to pgPenjualan, the same step pattern.
                case 3:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    // The next forward click reaches case 4 only if pgPenjualan's Tag is 4.
                    multiPanel1.SelectedPage = pgPenjualan;
                    lbTrans_Sistem.ForeColor = System.Drawing.Color.White;
                    lbTrans_Penjualan.ForeColor = System.Drawing.Color.Black;
                    pnlSistem.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
                    pnlPenjualan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Penjualan";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgPenjualan to pgPembelian.
                case 4:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPembelian;
                    lbTrans_Penjualan.ForeColor = System.Drawing.Color.White;
                    lbTrans_Pembelian.ForeColor = System.Drawing.Color.Black;
                    pnlPenjualan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
                    pnlPembelian.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Pembelian";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgPembelian to pgPersediaan.
                case 5:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPersediaan;
                    lbTrans_Pembelian.ForeColor = System.Drawing.Color.White;
                    lbTrans_Persediaan.ForeColor = System.Drawing.Color.Black;
                    pnlPembelian.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
                    pnlPersediaan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Persediaan";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgPersediaan to pgAkuntansi.
                case 6:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgAkuntansi;
                    lbTrans_Persediaan.ForeColor = System.Drawing.Color.White;
                    lbTrans_Akuntansi.ForeColor = System.Drawing.Color.Black;
                    pnlPersediaan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
                    pnlAkuntansi.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Akuntansi";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgAkuntansi to pgLaporan, the last step before the final page.
                case 7:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgLaporan;
                    lbTrans_Akuntansi.ForeColor = System.Drawing.Color.White;
                    lbTrans_Laporan.ForeColor = System.Drawing.Color.Black;
                    pnlAkuntansi.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
                    pnlLaporan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Laporan";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // Moves onto pgPlugin, the final page, so the caption below changes instead of
                // being reset.
                case 8:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPlugin;
                    lbTrans_Laporan.ForeColor = System.Drawing.Color.White;
                    lbTrans_Plugin.ForeColor = System.Drawing.Color.Black;
                    pnlLaporan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
                    pnlPlugin.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_fokus.png");
                    // Shows that the next click finishes the wizard; Back's case 9 puts the
                    // caption back to &Lanjut.
                    btnNext.Text = "&Selesai";
                    Text = "Setting Hak Akses Pengguna - Plugin";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // Finishing step. It does not switch pages, and drawing is not locked here because
                // a message box is shown.
                case 9:

                    // The prompt quotes cbLevelAkses.Text. Any answer other than Yes leaves the
                    // form on pgPlugin unchanged, and the user can still go Back.
                    if (MessageBox.Show("Setting Hak Akses Pengguna '" + cbLevelAkses.Text + "' telah selesai.\nApakah anda ingin proses?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Save runs first; Close is reached only if SaveTemplateHakAkses returns
                        // without throwing.
                        SaveTemplateHakAkses();
                        this.Close();
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirror of btnNext_Click, walking the same chain downward: case n selects the page of tag
        /// n-1 and moves the step strip marking back by one. No case handles the first page, so Tag
        /// 1 falls to default.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            switch (MyConvert.ToInt32(multiPanel1.SelectedPage.Tag))
            {
                // Leaving the final page also restores the Next caption from &Selesai to &Lanjut,
                // because the forward step onto pgPlugin changed it.
                case 9:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgLaporan;
                    lbTrans_Plugin.ForeColor = System.Drawing.Color.White;
                    lbTrans_Laporan.ForeColor = System.Drawing.Color.Black;
                    pnlPlugin.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Normal.png");
                    pnlLaporan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Laporan";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgLaporan back to pgAkuntansi, the reverse of Next's case 7.
                case 8:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgAkuntansi;
                    lbTrans_Laporan.ForeColor = System.Drawing.Color.White;
                    lbTrans_Akuntansi.ForeColor = System.Drawing.Color.Black;
                    pnlLaporan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Normal.png");
                    pnlAkuntansi.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Akuntansi";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgAkuntansi back to pgPersediaan.
                case 7:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPersediaan;
                    lbTrans_Akuntansi.ForeColor = System.Drawing.Color.White;
                    lbTrans_Persediaan.ForeColor = System.Drawing.Color.Black;
                    pnlAkuntansi.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Normal.png");
                    pnlPersediaan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Persediaan";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgPersediaan back to pgPembelian.
                case 6:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPembelian;
                    lbTrans_Persediaan.ForeColor = System.Drawing.Color.White;
                    lbTrans_Pembelian.ForeColor = System.Drawing.Color.Black;
                    pnlPersediaan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Normal.png");
                    pnlPembelian.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Pembelian";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // From pgPembelian back to pgPenjualan.
                case 5:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPenjualan;
                    lbTrans_Pembelian.ForeColor = System.Drawing.Color.White;
                    lbTrans_Penjualan.ForeColor = System.Drawing.Color.Black;
                    pnlPembelian.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Normal.png");
                    pnlPenjualan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Penjualan";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;

                // From pgPenjualan back to pgSistem.
                case 4:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgSistem;
                    lbTrans_Penjualan.ForeColor = System.Drawing.Color.White;
                    lbTrans_Sistem.ForeColor = System.Drawing.Color.Black;
                    pnlPenjualan.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Normal.png");
                    pnlSistem.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Sistem";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;

                // From pgSistem back to pgDataMaster; no load runs on this path.
                case 3:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgDataMaster;
                    lbTrans_Sistem.ForeColor = System.Drawing.Color.White;
                    lbTrans_DataMaster.ForeColor = System.Drawing.Color.Black;
                    pnlSistem.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Normal.png");
                    pnlDataMaster.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Data Master";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);

                    break;

                // Returning to the first page, pgTingkatAkses.
                case 2:

                    // Tidak perlu refresh ulang dan memunculkan pesan. Terutama pada sistem Remote Desktop/Terminal Server
                    LockWindowUpdate(this.Handle);
                    // The only place in this file that turns Back off, since there is no earlier
                    // page; Next's case 1 turns it on again.
                    btnBack.Enabled = false;
                    multiPanel1.SelectedPage = pgTingkatAkses;
                    lbTrans_DataMaster.ForeColor = System.Drawing.Color.White;
                    lbTrans_TingkatAkses.ForeColor = System.Drawing.Color.Black;
                    pnlDataMaster.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Normal.png");
                    pnlTingkatAkses.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Tingkat Akses";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;

                // Reached for Tag 1 or any unexpected value; the form and its pages stay as they
                // are.
                default:
                    Console.WriteLine("Default case");
                    break;
            }
        }

        /// <summary>
        /// Places cb relative to an anchor checkbox. Passing the same box as both arguments makes
        /// it the head of a column; otherwise cb goes one 18-pixel row below the anchor. The
        /// container test is an exact type match, so a GroupBox subclass takes the Panel branch,
        /// and a cb without a Parent throws a NullReferenceException.
        /// </summary>
        private void SetLocation(CheckBox cb, CheckBox parent, int LeftFromParent)
        {
            // CheckBox ada di dalam GroupBox
            if (cb.Parent.GetType() == typeof(GroupBox))
            {
                // The anchor is recognised as cb itself by comparing Name, not by reference. In a
                // GroupBox the head sits at Top 15, below the group's caption line, so the next
                // two rows land at 33 and 51.
                if (parent.Name == cb.Name)
                    cb.Top = 15;
                else
                    cb.Top = parent.Top + 18;
            }
            // CheckBox ada di dalam Panel
            else
            {
                // In a Panel the head sits at Top 3, so a three-box column gets Tops 3, 21 and 39.
                if (parent.Name == cb.Name)
                    cb.Top = 3;
                else
                    cb.Top = parent.Top + 18;
            }
            // A self-anchored box with offset 0 keeps its own Left. The anchor's Left and Top are
            // used as plain numbers, whichever container the anchor sits in.
            cb.Left = parent.Left + LeftFromParent;
        }

        /// <summary>
        /// Lays out the permission checkboxes as chains. Each chain starts with a self-anchored
        /// box, and every later call reads the Top and Left of the box placed just before it. Calls
        /// inside a chain must therefore stay in this order, or a box would be placed from its
        /// anchor's old position. Visibility is not checked, so a hidden box still takes its
        /// 18-pixel row.
        /// </summary>
        private void SetLocation()
        {
            // cbAkuntansi_SaldoAwalAkun heads this column, and the three cbDataMaster_SaldoAwal
            // boxes follow in the order Persediaan, Hutang, Piutang with no indent.
            SetLocation(cbAkuntansi_SaldoAwalAkun, cbAkuntansi_SaldoAwalAkun, 0);

            SetLocation(cbDataMaster_SaldoAwalPersediaan, cbAkuntansi_SaldoAwalAkun, 0);
            SetLocation(cbDataMaster_SaldoAwalHutang, cbDataMaster_SaldoAwalPersediaan, 0);
            SetLocation(cbDataMaster_SaldoAwalPiutang, cbDataMaster_SaldoAwalHutang, 0);

            // cbDataMasterBaru forms a column of one box.
            SetLocation(cbDataMasterBaru, cbDataMasterBaru, 0);

            // Flat column of four rows under cbSistemSetupProgram.
            SetLocation(cbSistemSetupProgram, cbSistemSetupProgram, 0);
            SetLocation(cbSistemBackupData, cbSistemSetupProgram, 0);
            SetLocation(cbSistemSettingPengguna, cbSistemBackupData, 0);
            SetLocation(cbSistemSQLScript, cbSistemSettingPengguna, 0);

            // Pattern used by most transaction groups: the head box, then its Input option
            // indented 15 pixels, then Edit at the same indent because it is anchored to Input
            // with offset 0. With a GroupBox head at Top 15 and Left 6, Input lands at Top 33,
            // Left 21, and Edit at Top 51, Left 21.
            SetLocation(cbPenjualan_OrderPenjualan, cbPenjualan_OrderPenjualan, 0);
            SetLocation(cbPenjualan_OrderInput, cbPenjualan_OrderPenjualan, 15);
            SetLocation(cbPenjualan_OrderEdit, cbPenjualan_OrderInput, 0);

            // Longer chain: Kredit, TarikOrder and cbPenjualan_RubahHargaJual follow Edit one row
            // at a time and keep the 15-pixel indent.
            SetLocation(cbPenjualan_FakturPenjualan, cbPenjualan_FakturPenjualan, 0);
            SetLocation(cbPenjualan_FakturPenjualanInput, cbPenjualan_FakturPenjualan, 15);
            SetLocation(cbPenjualan_FakturPenjualanEdit, cbPenjualan_FakturPenjualanInput, 0);
            SetLocation(cbPenjualan_FakturPenjualanKredit, cbPenjualan_FakturPenjualanEdit, 0);
            SetLocation(cbPenjualan_FakturPenjualanTarikOrder, cbPenjualan_FakturPenjualanKredit, 0);
            SetLocation(cbPenjualan_RubahHargaJual, cbPenjualan_FakturPenjualanTarikOrder, 0);

            // Same indented pattern, ending with a Kredit row.
            SetLocation(cbPenjualan_ReturPenjualan, cbPenjualan_ReturPenjualan, 0);
            SetLocation(cbPenjualan_ReturInput, cbPenjualan_ReturPenjualan, 15);
            SetLocation(cbPenjualan_ReturEdit, cbPenjualan_ReturInput, 0);
            SetLocation(cbPenjualan_ReturKredit, cbPenjualan_ReturEdit, 0);

            SetLocation(cbPenjualan_PiutangUsaha, cbPenjualan_PiutangUsaha, 0);
            SetLocation(cbPenjualan_PiutangInput, cbPenjualan_PiutangUsaha, 15);
            SetLocation(cbPenjualan_PiutangEdit, cbPenjualan_PiutangInput, 0);
            // cbWriteOffPiutang continues the Piutang chain under Edit, so it shares that indent.
            SetLocation(cbWriteOffPiutang, cbPenjualan_PiutangEdit, 0);

            // Purchase groups repeat the sales layout: head, indented Input, then Edit and any
            // further rows at that indent.
            SetLocation(cbPembelian_OrderPembelian, cbPembelian_OrderPembelian, 0);
            SetLocation(cbPembelian_OrderInput, cbPembelian_OrderPembelian, 15);
            SetLocation(cbPembelian_OrderEdit, cbPembelian_OrderInput, 0);

            SetLocation(cbPembelian_FakturPembelian, cbPembelian_FakturPembelian, 0);
            SetLocation(cbPembelian_FakturPembelianInput, cbPembelian_FakturPembelian, 15);
            SetLocation(cbPembelian_FakturPembelianEdit, cbPembelian_FakturPembelianInput, 0);
            SetLocation(cbPembelian_FakturPembelianKredit, cbPembelian_FakturPembelianEdit, 0);
            SetLocation(cbPembelian_FakturPembelianTarikOrder, cbPembelian_FakturPembelianKredit, 0);

            SetLocation(cbPembelian_ReturPembelian, cbPembelian_ReturPembelian, 0);
            SetLocation(cbPembelian_ReturInput, cbPembelian_ReturPembelian, 15);
            SetLocation(cbPembelian_ReturEdit, cbPembelian_ReturInput, 0);
            SetLocation(cbPembelian_ReturKredit, cbPembelian_ReturEdit, 0);

            SetLocation(cbPembelian_HutangUsaha, cbPembelian_HutangUsaha, 0);
            SetLocation(cbPembelian_HutangInput, cbPembelian_HutangUsaha, 15);
            SetLocation(cbPembelian_HutangEdit, cbPembelian_HutangInput, 0);
            // cbWriteOffHutang continues the Hutang chain at the same indent.
            SetLocation(cbWriteOffHutang, cbPembelian_HutangEdit, 0);

            // Flat column of four rows with no indent.
            SetLocation(cbPersediaan_TampilkanHargaPokok, cbPersediaan_TampilkanHargaPokok, 0);
            SetLocation(cbPersediaan_RubahHargaJual, cbPersediaan_TampilkanHargaPokok, 0);
            SetLocation(cbPersediaan_StockOpname, cbPersediaan_RubahHargaJual, 0);
            SetLocation(cbPersediaan_Perakitan, cbPersediaan_StockOpname, 0);

            // Here Edit is the indented first child and Input follows below it, the reverse of the
            // sales and purchase groups; the transfer group below does the same.
            SetLocation(cbPersediaan_PenyesuaianPersediaan, cbPersediaan_PenyesuaianPersediaan, 0);
            SetLocation(cbPersediaan_PenyesuaianEdit, cbPersediaan_PenyesuaianPersediaan, 15);
            SetLocation(cbPersediaan_PenyesuaianInput, cbPersediaan_PenyesuaianEdit, 0);

            SetLocation(cbPersediaan_TransferBarang, cbPersediaan_TransferBarang, 0);
            SetLocation(cbPersediaan_TransferBarangEdit, cbPersediaan_TransferBarang, 15);
            SetLocation(cbPersediaan_TransferBarangInput, cbPersediaan_TransferBarangEdit, 0);

            // Cash-in and cash-out columns, each a head with indented Input and Edit rows.
            SetLocation(cbPerbankan_KasMasuk, cbPerbankan_KasMasuk, 0);
            SetLocation(cbPerbankan_KasMasukInput, cbPerbankan_KasMasuk, 15);
            SetLocation(cbPerbankan_KasMasukEdit, cbPerbankan_KasMasukInput, 0);

            SetLocation(cbPerbankan_KasKeluar, cbPerbankan_KasKeluar, 0);
            SetLocation(cbPerbankan_KasKeluarInput, cbPerbankan_KasKeluar, 15);
            SetLocation(cbPerbankan_KasKeluarEdit, cbPerbankan_KasKeluarInput, 0);

            // Same pattern for the journal: head, indented Input, then Edit.
            SetLocation(cbAkuntansi_JurnalUmum, cbAkuntansi_JurnalUmum, 0);
            SetLocation(cbAkuntansi_JurnalUmumInput, cbAkuntansi_JurnalUmum, 15);
            SetLocation(cbAkuntansi_JurnalUmumEdit, cbAkuntansi_JurnalUmumInput, 0);

            // Flat column of six rows from cbAkuntansi_BukuBesar down to
            // cbAkuntansi_PeriodeAkuntansi.
            SetLocation(cbAkuntansi_BukuBesar, cbAkuntansi_BukuBesar, 0);
            SetLocation(cbAkuntansi_AkunPenting, cbAkuntansi_BukuBesar, 0);
            SetLocation(cbAkuntansi_TutupBuku, cbAkuntansi_AkunPenting, 0);
            SetLocation(cbAkuntansi_HitungUlangSaldoAkun, cbAkuntansi_TutupBuku, 0);
            SetLocation(cbAkuntansi_RePosting, cbAkuntansi_HitungUlangSaldoAkun, 0);
            SetLocation(cbAkuntansi_PeriodeAkuntansi, cbAkuntansi_RePosting, 0);

            // Flat column of five report rows, ending with cbLaporan_Persediaan.
            SetLocation(cbLaporan_Keuangan, cbLaporan_Keuangan, 0);
            SetLocation(cbLaporan_BukuBesar, cbLaporan_Keuangan, 0);
            SetLocation(cbLaporan_Pembelian, cbLaporan_BukuBesar, 0);
            SetLocation(cbLaporan_Penjualan, cbLaporan_Pembelian, 0);
            SetLocation(cbLaporan_Persediaan, cbLaporan_Penjualan, 0);
        }
        #endregion
    }
}
