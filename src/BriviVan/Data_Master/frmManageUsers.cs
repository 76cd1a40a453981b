/*
 * Runs the back step, the layout and the load and save of access rights on a wizard-style form
 * that edits one user's permissions across several pages of checkboxes. btnBack_Click reads the
 * current page's Tag number, selects the previous page and restyles the step labels and panel
 * images. SetLocation stacks checkboxes in columns, each one placed relative to the box above it.
 * LoadHakAkses copies flag columns for _UserID from dtUser into the checkboxes. SaveHakAkses
 * queues one UPDATE per checkbox in ListSQLUser, adds delete and insert statements for the
 * warehouse and department limits, and runs them all as one Firebird script.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmManageUsers : Form
    {
        #region Navigation
        private void btnBack_Click(Object sender, EventArgs e)
        {
			// The page's Tag holds its step number as an object, so it is converted before the
			// switch. Each case names the step being left and moves one step back.
			int index = MyConvert.ToInt32(multiPanel1.SelectedPage.Tag);
            switch (index)
            {
                // Tag 8 is the mobile-rights step: its label turns white and its panel gets the
                // normal image, while the Laporan step regains the black label and the focus
                // image.
                case 8:
                    // Window drawing is locked around the whole swap so the page change, label
                    // colours and images appear together. The unlock at the end of each case must
                    // stay, or the form stops repainting.
                    LockWindowUpdate(Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgLaporan;
                    lbTrans_HakMobile.ForeColor = Color.White;
                    lbTrans_Laporan.ForeColor = Color.Black;
					// Every step panel uses the same two images from the theme's "Buat Data Baru"
					// folder: img_Normal for steps not shown and img_Fokus for the current one.
					pnlHakMobile.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Normal.png");
                    pnlLaporan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Fokus.png");
                    // The ampersand makes L the keyboard mnemonic (Alt+L). The text is reset here
                    // in case the next-button handler relabelled it on the last step.
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Laporan";
                    // Refresh repaints while drawing is still locked, so the locked region updates
                    // in one pass before LockWindowUpdate(IntPtr.Zero) releases it.
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                // Tag 7 is the Laporan step and goes back to Akuntansi. Each case below follows
                // the same pattern one step earlier.
                case 7:
                    LockWindowUpdate(Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgAkuntansi;
                    lbTrans_Laporan.ForeColor = Color.White;
                    lbTrans_Akuntansi.ForeColor = Color.Black;
                    pnlLaporan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Normal.png");
                    pnlAkuntansi.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Akuntansi";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 6:
                    LockWindowUpdate(Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPersediaan;
                    lbTrans_Akuntansi.ForeColor = Color.White;
                    lbTrans_Persediaan.ForeColor = Color.Black;
                    pnlAkuntansi.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Normal.png");
                    pnlPersediaan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Persediaan";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 5:
                    LockWindowUpdate(Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPembelian;
                    lbTrans_Persediaan.ForeColor = Color.White;
                    lbTrans_Pembelian.ForeColor = Color.Black;
                    pnlPersediaan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Normal.png");
                    pnlPembelian.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Pembelian";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 4:
                    LockWindowUpdate(Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPenjualan;
                    lbTrans_Pembelian.ForeColor = Color.White;
                    lbTrans_Penjualan.ForeColor = Color.Black;
                    pnlPembelian.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Normal.png");
                    pnlPenjualan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Penjualan";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 3:
                    LockWindowUpdate(Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgSistem;
                    lbTrans_Penjualan.ForeColor = Color.White;
                    lbTrans_Sistem.ForeColor = Color.Black;
                    pnlPenjualan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Normal.png");
                    pnlSistem.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Sistem";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                // Tag 2 is the Sistem step and goes back to Data Master, the first page, so Back
                // is disabled there rather than left enabled as in the later cases.
                case 2:
                    LockWindowUpdate(Handle);
                    btnBack.Enabled = false;
                    multiPanel1.SelectedPage = pgDataMaster;
                    lbTrans_Sistem.ForeColor = Color.White;
                    lbTrans_DataMaster.ForeColor = Color.Black;
                    pnlSistem.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Normal.png");
                    pnlDataMaster.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_Fokus.png");
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Data Master";
                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                // Any other tag, including the Data Master page itself, changes nothing and only
                // writes a console line.
                default:
                    Console.WriteLine("Default case");
                    break;
            }
        }

        /// <summary>
        /// Places cb relative to parent: a box passed as its own parent starts a column, and any
        /// other box sits 18 pixels below its parent. LeftFromParent indents it, so 15 marks a
        /// sub-option. Because the parent's Top must already be final, the calls that build a chain
        /// must run top-down.
        /// </summary>
        private void SetLocation(CheckBox cb, CheckBox parent, int LeftFromParent)
        {
            // The exact type is compared, so only a plain GroupBox parent takes the first branch.
            // Any other container, including a class derived from GroupBox, uses the else branch.
            if (cb.Parent.GetType() == typeof(GroupBox))
            {
                // A column head inside a GroupBox starts at 15 to clear the group caption.
                // Elsewhere it starts at 3.
                if (parent.Name == cb.Name)
                    cb.Top = 15;
                else
                    cb.Top = parent.Top + 18;
            }
            else
            {
                if (parent.Name == cb.Name)
                    cb.Top = 3;
                else
                    cb.Top = parent.Top + 18;
            }
            // For a column head, Left gains only the offset, and since every head here passes 0,
            // its designer position is kept.
            cb.Left = parent.Left + LeftFromParent;
        }

        /// <summary>
        /// Lays out every permission column in the order of its visual chain. For example,
        /// cbPenjualan_OrderPenjualan heads its column at Top 15 or 3. OrderInput is then 18 pixels
        /// lower and indented 15, and OrderEdit, chained to OrderInput with offset 0, is another 18
        /// lower with the same indent.
        /// </summary>
        private void SetLocation()
        {
            SetLocation(cbAkuntansi_SaldoAwalAkun, cbAkuntansi_SaldoAwalAkun, 0);
            // This Data Master saldo-awal box is chained below the Akuntansi saldo-awal box, so
            // their column continues from wherever that box sits.
            SetLocation(cbDataMaster_SaldoAwalPersediaan, cbAkuntansi_SaldoAwalAkun, 0);
            SetLocation(cbDataMaster_SaldoAwalHutang, cbDataMaster_SaldoAwalPersediaan, 0);
            SetLocation(cbDataMaster_SaldoAwalPiutang, cbDataMaster_SaldoAwalHutang, 0);

            SetLocation(cbDataMasterBaru, cbDataMasterBaru, 0);
            SetLocation(cbSetupProgram, cbSetupProgram, 0);
            SetLocation(cbBackupData, cbSetupProgram, 0);
            SetLocation(cbSettingPengguna, cbBackupData, 0);
            SetLocation(cbSQLScript, cbSettingPengguna, 0);

            SetLocation(cbPenjualan_OrderPenjualan, cbPenjualan_OrderPenjualan, 0);
            // Offset 15 makes the Input and Edit boxes visibly nested under their parent.
            SetLocation(cbPenjualan_OrderInput, cbPenjualan_OrderPenjualan, 15);
            SetLocation(cbPenjualan_OrderEdit, cbPenjualan_OrderInput, 0);
            SetLocation(cbPenjualan_FakturPenjualan, cbPenjualan_FakturPenjualan, 0);
            SetLocation(cbPenjualan_FakturPenjualanInput, cbPenjualan_FakturPenjualan, 15);
            SetLocation(cbPenjualan_FakturPenjualanEdit, cbPenjualan_FakturPenjualanInput, 0);
            SetLocation(cbPenjualan_FakturPenjualanKredit, cbPenjualan_FakturPenjualanEdit, 0);
            SetLocation(cbPenjualan_FakturPenjualanTarikOrder, cbPenjualan_FakturPenjualanKredit, 0);
            SetLocation(cbPenjualan_RubahHargaJual, cbPenjualan_FakturPenjualanTarikOrder, 0);
            SetLocation(cbPenjualan_ReturPenjualan, cbPenjualan_ReturPenjualan, 0);
            SetLocation(cbPenjualan_ReturInput, cbPenjualan_ReturPenjualan, 15);
            SetLocation(cbPenjualan_ReturEdit, cbPenjualan_ReturInput, 0);
            SetLocation(cbPenjualan_ReturKredit, cbPenjualan_ReturEdit, 0);
            SetLocation(cbPenjualan_PiutangUsaha, cbPenjualan_PiutangUsaha, 0);
            SetLocation(cbPenjualan_PiutangInput, cbPenjualan_PiutangUsaha, 15);
            SetLocation(cbPenjualan_PiutangEdit, cbPenjualan_PiutangInput, 0);
            SetLocation(cbWriteOffPiutang, cbPenjualan_PiutangEdit, 0);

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
            SetLocation(cbWriteOffHutang, cbPembelian_HutangEdit, 0);

            SetLocation(cbPersediaan_TampilkanHargaPokok, cbPersediaan_TampilkanHargaPokok, 0);
            SetLocation(cbPersediaan_RubahHargaJual, cbPersediaan_TampilkanHargaPokok, 0);
            SetLocation(cbPersediaan_StockOpname, cbPersediaan_RubahHargaJual, 0);
            SetLocation(cbPersediaan_Perakitan, cbPersediaan_StockOpname, 0);
            SetLocation(cbPersediaan_PenyesuaianPersediaan, cbPersediaan_PenyesuaianPersediaan, 0);
            // In the Persediaan groups the Edit box is chained before Input, so Edit is shown
            // above Input, unlike the sales and purchase groups.
            SetLocation(cbPersediaan_PenyesuaianEdit, cbPersediaan_PenyesuaianPersediaan, 15);
            SetLocation(cbPersediaan_PenyesuaianInput, cbPersediaan_PenyesuaianEdit, 0);
            SetLocation(cbPersediaan_TransferBarang, cbPersediaan_TransferBarang, 0);
            SetLocation(cbPersediaan_TransferBarangEdit, cbPersediaan_TransferBarang, 15);
            SetLocation(cbPersediaan_TransferBarangInput, cbPersediaan_TransferBarangEdit, 0);

            SetLocation(cbPerbankan_KasMasuk, cbPerbankan_KasMasuk, 0);
            SetLocation(cbPerbankan_KasMasukInput, cbPerbankan_KasMasuk, 15);
            SetLocation(cbPerbankan_KasMasukEdit, cbPerbankan_KasMasukInput, 0);
            SetLocation(cbPerbankan_KasKeluar, cbPerbankan_KasKeluar, 0);
            SetLocation(cbPerbankan_KasKeluarInput, cbPerbankan_KasKeluar, 15);
            SetLocation(cbPerbankan_KasKeluarEdit, cbPerbankan_KasKeluarInput, 0);

            SetLocation(cbAkuntansi_JurnalUmum, cbAkuntansi_JurnalUmum, 0);
            SetLocation(cbAkuntansi_JurnalUmumInput, cbAkuntansi_JurnalUmum, 15);
            SetLocation(cbAkuntansi_JurnalUmumEdit, cbAkuntansi_JurnalUmumInput, 0);
            SetLocation(cbAkuntansi_BukuBesar, cbAkuntansi_BukuBesar, 0);
            SetLocation(cbAkuntansi_AkunPenting, cbAkuntansi_BukuBesar, 0);
            SetLocation(cbAkuntansi_TutupBuku, cbAkuntansi_AkunPenting, 0);
            SetLocation(cbAkuntansi_HitungUlangSaldoAkun, cbAkuntansi_TutupBuku, 0);
            SetLocation(cbAkuntansi_RePosting, cbAkuntansi_HitungUlangSaldoAkun, 0);
            SetLocation(cbAkuntansi_PeriodeAkuntansi, cbAkuntansi_RePosting, 0);

            SetLocation(cbLaporan_Keuangan, cbLaporan_Keuangan, 0);
            SetLocation(cbLaporan_BukuBesar, cbLaporan_Keuangan, 0);
            SetLocation(cbLaporan_Pembelian, cbLaporan_BukuBesar, 0);
            SetLocation(cbLaporan_Penjualan, cbLaporan_Pembelian, 0);
            SetLocation(cbLaporan_Persediaan, cbLaporan_Penjualan, 0);
        }
        #endregion

        #region Checkbox Control
        /// <summary>
        /// All reads sit in one try, so an exception from any step ends loading there and is
        /// swallowed. Boxes after the failing call keep whatever state they already had.
        /// </summary>
        private void LoadHakAkses()
        {
            try
            {

                #region New Code
                // Each call pairs a checkbox with the Users column holding its flag. The same
                // pairs, in the same roles, are written back by SaveHakAkses, so a new permission
                // has to be added in both lists.
                LoadHakAkses(cbDataMasterBaru, "AC5");
                LoadHakAkses(cbDataMaster_SaldoAwalPersediaan, "AC76");
                LoadHakAkses(cbDataMaster_SaldoAwalHutang, "AC77");
                LoadHakAkses(cbDataMaster_SaldoAwalPiutang, "AC78");
                LoadHakAkses(cbSetupProgram, "AC1");
                LoadHakAkses(cbBackupData, "AC2");
                LoadHakAkses(cbSettingPengguna, "AC3");
                LoadHakAkses(cbSQLScript, "AC4");
                LoadHakAkses(cbDataMaster_LimitGudang, "AC7");
                LoadHakAkses(cbDataMaster_LimitDept, "AC8");
                // The limit lists are filled after the AC7 and AC8 flags are loaded, using the
                // same _UserID.
                LoadLimitasiDept(_UserID);
                LoadLimitasiGudang(_UserID);
                // The Input and Edit boxes are loaded before their parents at AC40 to AC43.
                // Setting a parent false later fires its CheckedChanged handler, where one exists,
                // and can clear children loaded here. For example, cbPenjualan_OrderPenjualan
                // going from checked to AC40=0 unchecks AC10 and AC11.
                LoadHakAkses(cbPenjualan_OrderInput, "AC10");
                LoadHakAkses(cbPenjualan_OrderEdit, "AC11");
                LoadHakAkses(cbPenjualan_FakturPenjualanInput, "AC13");
                LoadHakAkses(cbPenjualan_FakturPenjualanEdit, "AC14");
                LoadHakAkses(cbPenjualan_FakturPenjualanTarikOrder, "AC16");
                LoadHakAkses(cbPenjualan_FakturPenjualanKredit, "AC17");
                LoadHakAkses(cbPenjualan_RubahHargaJual, "AC6");

                LoadHakAkses(cbPenjualan_ReturInput, "AC18");
                LoadHakAkses(cbPenjualan_ReturEdit, "AC19");
                LoadHakAkses(cbPenjualan_ReturKredit, "AC21");

                LoadHakAkses(cbPenjualan_PiutangInput, "AC22");
                LoadHakAkses(cbPenjualan_PiutangEdit, "AC23");

                LoadHakAkses(cbPenjualan_OrderPenjualan, "AC40");
                LoadHakAkses(cbPenjualan_FakturPenjualan, "AC41");
                LoadHakAkses(cbPenjualan_ReturPenjualan, "AC42");
                LoadHakAkses(cbPenjualan_PiutangUsaha, "AC43");

                LoadHakAkses(cbWriteOffPiutang, "AC12");
                // Not every key follows the AC numbering, and the mobile keys below are also
                // column names passed through as they stand.
                LoadHakAkses(cbPOS_VoidTransaksi, "VOIDTRANSAKSI");

                LoadHakAkses(cbPembelian_OrderInput, "AC25");
                LoadHakAkses(cbPembelian_OrderEdit, "AC26");
                LoadHakAkses(cbPembelian_FakturPembelianInput, "AC28");
                LoadHakAkses(cbPembelian_FakturPembelianEdit, "AC29");
                LoadHakAkses(cbPembelian_FakturPembelianTarikOrder, "AC31");
                LoadHakAkses(cbPembelian_FakturPembelianKredit, "AC32");
                LoadHakAkses(cbPembelian_ReturInput, "AC33");
                LoadHakAkses(cbPembelian_ReturEdit, "AC34");
                LoadHakAkses(cbPembelian_ReturKredit, "AC36");
                LoadHakAkses(cbPembelian_HutangInput, "AC37");
                LoadHakAkses(cbPembelian_HutangEdit, "AC38");
                LoadHakAkses(cbPembelian_OrderPembelian, "AC44");
                LoadHakAkses(cbPembelian_FakturPembelian, "AC45");
                LoadHakAkses(cbPembelian_ReturPembelian, "AC46");
                LoadHakAkses(cbPembelian_HutangUsaha, "AC47");

                LoadHakAkses(cbWriteOffHutang, "AC20");

                LoadHakAkses(cbPersediaan_TampilkanHargaPokok, "AC50");
                LoadHakAkses(cbPersediaan_StockOpname, "AC51");
                LoadHakAkses(cbPersediaan_Perakitan, "AC52");
                LoadHakAkses(cbPersediaan_PenyesuaianPersediaan, "AC53");
                LoadHakAkses(cbPersediaan_PenyesuaianEdit, "AC54");
                LoadHakAkses(cbPersediaan_PenyesuaianInput, "AC55");
                LoadHakAkses(cbPersediaan_TransferBarang, "AC56");
                LoadHakAkses(cbPersediaan_TransferBarangEdit, "AC57");
                LoadHakAkses(cbPersediaan_TransferBarangInput, "AC58");
                LoadHakAkses(cbPersediaan_RubahHargaJual, "AC59");

                LoadHakAkses(cbPerbankan_KasMasuk, "AC60");
                LoadHakAkses(cbPerbankan_KasMasukInput, "AC61");
                LoadHakAkses(cbPerbankan_KasMasukEdit, "AC62");
                LoadHakAkses(cbPerbankan_KasKeluar, "AC63");
                LoadHakAkses(cbPerbankan_KasKeluarInput, "AC64");
                LoadHakAkses(cbPerbankan_KasKeluarEdit, "AC65");

                LoadHakAkses(cbAkuntansi_JurnalUmum, "AC66");
                LoadHakAkses(cbAkuntansi_JurnalUmumInput, "AC67");
                LoadHakAkses(cbAkuntansi_JurnalUmumEdit, "AC68");
                LoadHakAkses(cbAkuntansi_BukuBesar, "AC69");
                LoadHakAkses(cbAkuntansi_SaldoAwalAkun, "AC70");
                LoadHakAkses(cbAkuntansi_AkunPenting, "AC71");
                LoadHakAkses(cbAkuntansi_TutupBuku, "AC72");
                LoadHakAkses(cbAkuntansi_HitungUlangSaldoAkun, "AC73");
                LoadHakAkses(cbAkuntansi_RePosting, "AC74");
                LoadHakAkses(cbAkuntansi_PeriodeAkuntansi, "AC75");

                LoadHakAkses(cbLaporan_Keuangan, "AC80");
                LoadHakAkses(cbLaporan_BukuBesar, "AC81");
                LoadHakAkses(cbLaporan_Pembelian, "AC82");
                LoadHakAkses(cbLaporan_Penjualan, "AC83");
                LoadHakAkses(cbLaporan_Persediaan, "AC84");

                //Mobile
                LoadHakAkses(cbMobile_Dashboard, "MOBILE_DASHBOARD");
                LoadHakAkses(cbMobile_SetupProgram, "MOBILE_SETUPPROGRAM");
                LoadHakAkses(cbMobile_InputDataMaster, "MOBILE_INPUTDATAMASTER");
                LoadHakAkses(cbMobile_EditDataMaster, "MOBILE_EDITDATAMASTER");
                LoadHakAkses(cbMobile_EditPenjualan, "MOBILE_EDITPENJUALAN");
                LoadHakAkses(cbMobile_InputPembayaranPiutang, "MOBILE_INPUTPEMBAYARANPIUTANG");
                LoadHakAkses(cbMobile_EditPenerimaanBarang, "MOBILE_EDITPENERIMAANBARANG");
                LoadHakAkses(cbMobile_EditPembelian, "MOBILE_EDITPEMBELIAN");
                LoadHakAkses(cbMobile_InputPembayaranHutang, "MOBILE_INPUTPEMBAYARANHUTANG");
                LoadHakAkses(cbMobile_EditStokOpname, "MOBILE_EDITSTOKOPNAME");
                LoadHakAkses(cbMobile_EditTransferBarang, "MOBILE_EDITTRANSFERBARANG");
                #endregion
            }
            catch { }
        }


        /// <summary>
        /// Filters dtUser to the row whose NOINDEX equals _UserID and reads the column named by
        /// HakAkses. Only a value that converts to 1 checks the box, and any other value, such as 0
        /// or 2, clears it.
        /// </summary>
        private void LoadHakAkses(CheckBox cb, string HakAkses)
        {
            int Hasil = MyConvert.ToInt32(MyFunction.FilterDataTableString(dtUser, "NOINDEX", _UserID, HakAkses));
            if (Hasil == 1) cb.Checked = true; else cb.Checked = false;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal: O'Neil
        /// becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the complete save for the current user. Each flag becomes an UPDATE queued in
        /// ListSQLUser, and the limit tables are rebuilt by deleting the user's rows and
        /// re-inserting the grid contents. Everything goes to the database in one RunSQLScript call
        /// at the end.
        /// </summary>
        private void SaveHakAkses()
        {

            #region New Code
            SaveHakAkses(cbDataMasterBaru, "AC5");
            SaveHakAkses(cbDataMaster_SaldoAwalPersediaan, "AC76");
            SaveHakAkses(cbDataMaster_SaldoAwalHutang, "AC77");
            SaveHakAkses(cbDataMaster_SaldoAwalPiutang, "AC78");
            SaveHakAkses(cbSetupProgram, "AC1");
            SaveHakAkses(cbBackupData, "AC2");
            SaveHakAkses(cbSettingPengguna, "AC3");
            SaveHakAkses(cbSQLScript, "AC4");
            SaveHakAkses(cbDataMaster_LimitGudang, "AC7");
            SaveHakAkses(cbDataMaster_LimitDept, "AC8");

            // SQLLimit is kept apart from ListSQLUser and appended only at the end, so the script
            // runs every flag UPDATE first and then the limit deletes and inserts.
            string SQLLimit = "";

            // Both limit tables are always cleared for this user, so unticking a limit box removes
            // all of that user's rows in that table.
            SQLLimit = "delete from LIMITGUDANG_USER where IDUSER = '" + SqlText(_UserID) + "'; ";
            SQLLimit += "delete from LIMITDEPT_USER where IDUSER = '" + SqlText(_UserID) + "'; ";

            if (cbDataMaster_LimitGudang.Checked)
            {
                // One insert per grid row, read from the ID cell. With two warehouse rows and AC7
                // ticked, the script gets one delete for each table and two LIMITGUDANG_USER
                // inserts.
                for (int i = 0; i < dgvLimitasiGudang.Rows.Count; i++)
                {
                    // Value.ToString is called on each ID cell without a check, so every row
                    // counted here is expected to hold an ID.
                    string var_idgudang = dgvLimitasiGudang.Rows[i].Cells["ID"].Value.ToString();

                    SQLLimit = SQLLimit + "insert into LIMITGUDANG_USER(IDUSER, IDGUDANG) values ('" + SqlText(_UserID) + "', '" + SqlText(var_idgudang) + "'); ";
                }
            }

            // Department limits follow the same rule as warehouses, using the dgvLimitasiDept grid
            // and LIMITDEPT_USER.
            if (cbDataMaster_LimitDept.Checked)
            {
                for (int i = 0; i < dgvLimitasiDept.Rows.Count; i++)
                {
                    string var_iddepartemen = dgvLimitasiDept.Rows[i].Cells["ID"].Value.ToString();

                    SQLLimit = SQLLimit + "insert into LIMITDEPT_USER(IDUSER, IDDEPT) values ('" + SqlText(_UserID) + "', '" + SqlText(var_iddepartemen) + "'); ";
                }
            }

            // The remaining flags are queued in the same order as in LoadHakAkses. Order does not
            // change the result, since each UPDATE sets a different column.
            SaveHakAkses(cbPenjualan_OrderInput, "AC10");
            SaveHakAkses(cbPenjualan_OrderEdit, "AC11");
            SaveHakAkses(cbPenjualan_FakturPenjualanInput, "AC13");
            SaveHakAkses(cbPenjualan_FakturPenjualanEdit, "AC14");
            SaveHakAkses(cbPenjualan_FakturPenjualanTarikOrder, "AC16");
            SaveHakAkses(cbPenjualan_FakturPenjualanKredit, "AC17");
            SaveHakAkses(cbPenjualan_RubahHargaJual, "AC6");

            SaveHakAkses(cbPenjualan_ReturInput, "AC18");
            SaveHakAkses(cbPenjualan_ReturEdit, "AC19");
            SaveHakAkses(cbPenjualan_ReturKredit, "AC21");

            SaveHakAkses(cbPenjualan_PiutangInput, "AC22");
            SaveHakAkses(cbPenjualan_PiutangEdit, "AC23");

            SaveHakAkses(cbPenjualan_OrderPenjualan, "AC40");
            SaveHakAkses(cbPenjualan_FakturPenjualan, "AC41");
            SaveHakAkses(cbPenjualan_ReturPenjualan, "AC42");
            SaveHakAkses(cbPenjualan_PiutangUsaha, "AC43");

            SaveHakAkses(cbWriteOffPiutang, "AC12");
            SaveHakAkses(cbPOS_VoidTransaksi, "VOIDTRANSAKSI");

            SaveHakAkses(cbPembelian_OrderInput, "AC25");
            SaveHakAkses(cbPembelian_OrderEdit, "AC26");
            SaveHakAkses(cbPembelian_FakturPembelianInput, "AC28");
            SaveHakAkses(cbPembelian_FakturPembelianEdit, "AC29");
            SaveHakAkses(cbPembelian_FakturPembelianTarikOrder, "AC31");
            SaveHakAkses(cbPembelian_FakturPembelianKredit, "AC32");
            SaveHakAkses(cbPembelian_ReturInput, "AC33");
            SaveHakAkses(cbPembelian_ReturEdit, "AC34");
            SaveHakAkses(cbPembelian_ReturKredit, "AC36");
            SaveHakAkses(cbPembelian_HutangInput, "AC37");
            SaveHakAkses(cbPembelian_HutangEdit, "AC38");
            SaveHakAkses(cbPembelian_OrderPembelian, "AC44");
            SaveHakAkses(cbPembelian_FakturPembelian, "AC45");
            SaveHakAkses(cbPembelian_ReturPembelian, "AC46");
            SaveHakAkses(cbPembelian_HutangUsaha, "AC47");

            SaveHakAkses(cbWriteOffHutang, "AC20");

            SaveHakAkses(cbPersediaan_TampilkanHargaPokok, "AC50");
            SaveHakAkses(cbPersediaan_StockOpname, "AC51");
            SaveHakAkses(cbPersediaan_Perakitan, "AC52");
            SaveHakAkses(cbPersediaan_PenyesuaianPersediaan, "AC53");
            SaveHakAkses(cbPersediaan_PenyesuaianEdit, "AC54");
            SaveHakAkses(cbPersediaan_PenyesuaianInput, "AC55");
            SaveHakAkses(cbPersediaan_TransferBarang, "AC56");
            SaveHakAkses(cbPersediaan_TransferBarangEdit, "AC57");
            SaveHakAkses(cbPersediaan_TransferBarangInput, "AC58");
            SaveHakAkses(cbPersediaan_RubahHargaJual, "AC59");

            SaveHakAkses(cbPerbankan_KasMasuk, "AC60");
            SaveHakAkses(cbPerbankan_KasMasukInput, "AC61");
            SaveHakAkses(cbPerbankan_KasMasukEdit, "AC62");
            SaveHakAkses(cbPerbankan_KasKeluar, "AC63");
            SaveHakAkses(cbPerbankan_KasKeluarInput, "AC64");
            SaveHakAkses(cbPerbankan_KasKeluarEdit, "AC65");

            SaveHakAkses(cbAkuntansi_JurnalUmum, "AC66");
            SaveHakAkses(cbAkuntansi_JurnalUmumInput, "AC67");
            SaveHakAkses(cbAkuntansi_JurnalUmumEdit, "AC68");
            SaveHakAkses(cbAkuntansi_BukuBesar, "AC69");
            SaveHakAkses(cbAkuntansi_SaldoAwalAkun, "AC70");
            SaveHakAkses(cbAkuntansi_AkunPenting, "AC71");
            SaveHakAkses(cbAkuntansi_TutupBuku, "AC72");
            SaveHakAkses(cbAkuntansi_HitungUlangSaldoAkun, "AC73");
            SaveHakAkses(cbAkuntansi_RePosting, "AC74");
            SaveHakAkses(cbAkuntansi_PeriodeAkuntansi, "AC75");

            SaveHakAkses(cbLaporan_Keuangan, "AC80");
            SaveHakAkses(cbLaporan_BukuBesar, "AC81");
            SaveHakAkses(cbLaporan_Pembelian, "AC82");
            SaveHakAkses(cbLaporan_Penjualan, "AC83");
            SaveHakAkses(cbLaporan_Persediaan, "AC84");

            //Mobile
            SaveHakAkses(cbMobile_Dashboard, "MOBILE_DASHBOARD");
            SaveHakAkses(cbMobile_SetupProgram, "MOBILE_SETUPPROGRAM");
            SaveHakAkses(cbMobile_InputDataMaster, "MOBILE_INPUTDATAMASTER");
            SaveHakAkses(cbMobile_EditDataMaster, "MOBILE_EDITDATAMASTER");
            SaveHakAkses(cbMobile_EditPenjualan, "MOBILE_EDITPENJUALAN");
            SaveHakAkses(cbMobile_InputPembayaranPiutang, "MOBILE_INPUTPEMBAYARANPIUTANG");
            SaveHakAkses(cbMobile_EditPenerimaanBarang, "MOBILE_EDITPENERIMAANBARANG");
            SaveHakAkses(cbMobile_EditPembelian, "MOBILE_EDITPEMBELIAN");
            SaveHakAkses(cbMobile_InputPembayaranHutang, "MOBILE_INPUTPEMBAYARANHUTANG");
            SaveHakAkses(cbMobile_EditStokOpname, "MOBILE_EDITSTOKOPNAME");
            SaveHakAkses(cbMobile_EditTransferBarang, "MOBILE_EDITTRANSFERBARANG");
            #endregion

            // Every statement queued in ListSQLUser is concatenated, including any left there
            // before this call, since the list is only appended to here.
            string SQL = "";
            foreach (string sql in ListSQLUser)
            {
                SQL += sql;
            }

            // The limit statements ride along with the UPDATEs and are sent only when queued
            // UPDATE text exists.
            if (SQL != "")
            {
                FirebirdAccess.RunSQLScript(SQL + SQLLimit);
            }
        }

        /// <summary>
        /// Queues one statement per permission, for example "Update Users Set AC5=1 where
        /// noindex='...'; ". The trailing semicolon and space let the statements be joined into a
        /// single script. The column name is inserted as given, and only the user id is quoted.
        /// </summary>
        private void SaveHakAkses(CheckBox cb, string HakAkses)
        {
            if (cb.Checked)
                ListSQLUser.Add("Update Users Set " + HakAkses + "=1 where noindex='" + SqlText(_UserID) + "'; ");
            else
                ListSQLUser.Add("Update Users Set " + HakAkses + "=0 where noindex='" + SqlText(_UserID) + "'; ");
        }

        /// <summary>
        /// Makes the order Input and Edit boxes depend on the order parent. Clearing the parent
        /// disables and unchecks both, so a save afterwards writes 0 for AC10 and AC11. Ticking the
        /// parent again only re-enables them and leaves them unchecked.
        /// </summary>
        private void cbPenjualan_OrderPenjualan_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPenjualan_OrderPenjualan.Checked)
            {
                cbPenjualan_OrderEdit.Enabled = true;
                cbPenjualan_OrderInput.Enabled = true;
            }
            else
            {
                cbPenjualan_OrderEdit.Enabled = false;
                cbPenjualan_OrderInput.Enabled = false;
                cbPenjualan_OrderEdit.Checked = false;
                cbPenjualan_OrderInput.Checked = false;
            }
        }
        #endregion
    }
}
