/*
 * Runs a step-by-step wizard that edits one user's access rights, with each group of rights on its
 * own page of multiPanel1. The constructor lays out the designer controls, wraps each step's
 * header label in a TransparentLabel, sizes the group boxes and check boxes, and prepares the two
 * limit grids. RunManageUser loads the user's row into dtUser and opens the first page.
 * btnNext_Click then reads the current page's Tag as a step number and selects the next page,
 * moving the black header text and the focus image along with it. On the final step it asks for
 * confirmation, calls SaveHakAkses and closes the form, reusing the _UserID and dtUser that
 * RunManageUser stored, so RunManageUser has to run before the wizard is finished.
 */
using MyComponents;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmManageUsers : Form
    {
        /// <summary>
        /// Id of the user being edited. RunManageUser sets it, and both the users query and the
        /// final confirmation message use it.
        /// </summary>
        private string _UserID;
        /// <summary>
        /// Rows from the users table whose noindex equals _UserID. RunManageUser replaces this
        /// table. The window title and the final confirmation both pass it to FilterDataTableString
        /// together with NOINDEX, _UserID and Username.
        /// </summary>
        private DataTable dtUser = new DataTable();

        private List<string> ListSQLUser = new List<string>();

        private IContainer components = null;

        #region Trans Label
        /// <summary>
        /// SetTransLabel creates these labels, not the designer. Black ForeColor marks the header
        /// of the current step and white marks the others, so each page change in btnNext_Click
        /// flips exactly two of them.
        /// </summary>
        private TransparentLabel lbTrans_DataMaster;
        private TransparentLabel lbTrans_Sistem;
        private TransparentLabel lbTrans_Penjualan;
        private TransparentLabel lbTrans_Pembelian;
        private TransparentLabel lbTrans_Persediaan;
        private TransparentLabel lbTrans_Akuntansi;
        private TransparentLabel lbTrans_Laporan;
        private TransparentLabel lbTrans_HakMobile;
        #endregion

        #region AlphaGradientPanel
        private AlphaGradientPanel panel1;
        private ColorWithAlpha color1;
        private ColorWithAlpha color2;
        private Panel pnlLaporan;
        private Label lbLaporan;
        private Panel pnlAkuntansi;
        private Label lbAkuntansi;
        private Panel pnlPersediaan;
        private Label lbPersediaan;
        private Panel pnlPembelian;
        private Label lbPembelian;
        private Panel pnlPenjualan;
        private Label lbPenjualan;
        private Panel pnlSistem;
        private Label lbSistem;
        private Panel pnlTop;
        private Panel panel4;
        private Panel panel2;
        private Panel pnlShape2;
        private Button btnBatal;
        private Button btnNext;
        private Button btnBack;
        private Button btnHelp;
        private MultiPanel multiPanel1;
        private MultiPanelPage pgPenjualan;
        private MultiPanelPage pgAkuntansi;
        private MultiPanelPage pgSistem;
        private MultiPanelPage pgPembelian;
        private MultiPanelPage pgPersediaan;
        private MultiPanelPage pgLaporan;
        private CheckBox cbSetupProgram;
        private CheckBox cbSettingPengguna;
        private CheckBox cbSQLScript;
        private CheckBox cbBackupData;
        private Panel pnlDataMaster;
        private Label lbDataMaster; 
        #endregion

        #region DataMaster
        private MultiPanelPage pgDataMaster;
        private CheckBox cbDataMaster_SaldoAwalHutang;
        private CheckBox cbDataMaster_SaldoAwalPersediaan;
        private CheckBox cbDataMasterBaru;
        private GroupBox gbHutangUsaha;
        private CheckBox cbPembelian_HutangUsaha;
        private CheckBox cbPembelian_HutangEdit;
        private CheckBox cbPembelian_HutangInput; 
        #endregion

        #region Pembelian
        private GroupBox gbReturPembelian;
        private CheckBox cbPembelian_ReturPembelian;
        private CheckBox cbPembelian_ReturInput;
        private CheckBox cbPembelian_ReturEdit;
        private CheckBox cbPembelian_ReturKredit;
        private GroupBox gbFakturPembelian;
        private CheckBox cbPembelian_FakturPembelian;
        private CheckBox cbPembelian_FakturPembelianInput;
        private CheckBox cbPembelian_FakturPembelianEdit;
        private CheckBox cbPembelian_FakturPembelianKredit;
        private CheckBox cbPembelian_FakturPembelianTarikOrder;
        private GroupBox gbOrderPembelian;
        private CheckBox cbPembelian_OrderPembelian;
        private CheckBox cbPembelian_OrderInput;
        private CheckBox cbPembelian_OrderEdit; 
        #endregion

        #region Penjualan
        private GroupBox gbPiutangUsaha;
        private CheckBox cbPenjualan_PiutangUsaha;
        private CheckBox cbPenjualan_PiutangEdit;
        private CheckBox cbPenjualan_PiutangInput;
        private GroupBox gbReturPenjualan;
        private CheckBox cbPenjualan_ReturPenjualan;
        private CheckBox cbPenjualan_ReturInput;
        private CheckBox cbPenjualan_ReturEdit;
        private CheckBox cbPenjualan_ReturKredit;
        private GroupBox gbFakturPenjualan;
        private CheckBox cbPenjualan_FakturPenjualan;
        private CheckBox cbPenjualan_FakturPenjualanInput;
        private CheckBox cbPenjualan_FakturPenjualanEdit;
        private CheckBox cbPenjualan_FakturPenjualanKredit;
        private CheckBox cbPenjualan_FakturPenjualanTarikOrder;
        private GroupBox gbOrderPenjualan;
        private CheckBox cbPenjualan_OrderPenjualan;
        private CheckBox cbPenjualan_OrderInput;
        private CheckBox cbPenjualan_OrderEdit; 
        #endregion

        private CheckBox cbWriteOffPiutang;
        private CheckBox cbWriteOffHutang;

        #region Persediaan
        private GroupBox groupBox3;
        private CheckBox cbPersediaan_TransferBarang;
        private CheckBox cbPersediaan_TransferBarangInput;
        private CheckBox cbPersediaan_TransferBarangEdit;
        private GroupBox groupBox2;
        private CheckBox cbPersediaan_PenyesuaianPersediaan;
        private CheckBox cbPersediaan_PenyesuaianInput;
        private CheckBox cbPersediaan_PenyesuaianEdit;
        private GroupBox groupBox1;
        private CheckBox cbPersediaan_Perakitan;
        private CheckBox cbPersediaan_StockOpname;
        private CheckBox cbPersediaan_TampilkanHargaPokok; 
        #endregion

        #region Akuntansi
        private GroupBox groupBox7;
        private CheckBox cbAkuntansi_RePosting;
        private CheckBox cbAkuntansi_HitungUlangSaldoAkun;
        private CheckBox cbAkuntansi_TutupBuku;
        private CheckBox cbAkuntansi_BukuBesar;
        private CheckBox cbAkuntansi_AkunPenting;
        private GroupBox groupBox5;
        private CheckBox cbAkuntansi_JurnalUmum;
        private CheckBox cbAkuntansi_JurnalUmumInput;
        private CheckBox cbAkuntansi_JurnalUmumEdit;
        private GroupBox groupBox4;
        private CheckBox cbPerbankan_KasKeluar;
        private CheckBox cbPerbankan_KasKeluarInput;
        private CheckBox cbPerbankan_KasKeluarEdit;
        private GroupBox groupBox6;
        private CheckBox cbPerbankan_KasMasuk;
        private CheckBox cbPerbankan_KasMasukEdit;
        private CheckBox cbPerbankan_KasMasukInput;
        private CheckBox cbAkuntansi_PeriodeAkuntansi;
        private GroupBox groupBox8;
        private CheckBox cbDataMaster_SaldoAwalPiutang;
        private CheckBox cbAkuntansi_SaldoAwalAkun; 
        #endregion

        #region Laporan
        private GroupBox groupBox9;
        private CheckBox cbLaporan_Persediaan;
        private CheckBox cbLaporan_Pembelian;
        private CheckBox cbLaporan_Penjualan;
        private CheckBox cbLaporan_BukuBesar;
        private CheckBox cbLaporan_Keuangan;
        #endregion

        private CheckBox cbPenjualan_RubahHargaJual;
        private CheckBox cbPersediaan_RubahHargaJual;

        #region Data Limitasi
        private GroupBox gbGudangDept;
        private CheckBox cbDataMaster_LimitDept;
        private CheckBox cbDataMaster_LimitGudang;
        private Panel pnlLimitasiDept;
        private DataGridView dgvLimitasiDept;
        private Panel pnlLimitasiGudang;
        private DataGridView dgvLimitasiGudang;
        private ContextMenuStrip cmsLimitDept;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip cmsLimitGudang;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem hapusBarisToolStripMenuItem;
        #endregion

        private GroupBox groupBox10;
        private CheckBox cbPOS_VoidTransaksi;

        #region Hak Mobile
        private Panel pnlHakMobile;
        private Label lbHakMobile;
        private MultiPanelPage pgHakMobile;
        private GroupBox groupBox11;
        private CheckBox cbMobile_InputDataMaster;
        private CheckBox cbMobile_EditDataMaster;
        private GroupBox groupBox12;
        private CheckBox cbMobile_EditPenjualan;
        private CheckBox cbMobile_InputPembayaranPiutang;
        private GroupBox groupBox13;
        private CheckBox cbMobile_SetupProgram;
        private CheckBox cbMobile_Dashboard;
        private GroupBox groupBox15;
        private CheckBox cbMobile_EditStokOpname;
        private CheckBox cbMobile_EditTransferBarang;
        private GroupBox groupBox14;
        private CheckBox cbMobile_InputPembayaranHutang;
        private CheckBox cbMobile_EditPenerimaanBarang;
        private CheckBox cbMobile_EditPembelian;
        #endregion

        /// <summary>
        /// Win32 LockWindowUpdate: a window handle stops drawing in that window, and a zero handle
        /// releases the lock. btnNext_Click wraps every page change between these two calls.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        public frmManageUsers()
        {
            // Must run first, because every later call here reads designer-created controls.
            // SetTransLabel also needs the header labels already inside their panels so it can
            // read Parent.Height.
            InitializeComponent();
            FormClosed += frmStandar.LepasFormMilik;
            this.SetLayout(this);
            this.SetTransLabel();
            // Starts from the form itself, so group boxes and check boxes are resized at any
            // nesting depth.
            this.SetHeightGroupBox(this);
            this.SetComponent();
        }

        private void SetComponent()
        {
            // Each grid goes through ComponentConfig.DataGridView_List before SetDataGridLimitasi
            // rebuilds its columns. The ID/KODE/NAMA column set is therefore the last one applied
            // to both grids.
            ComponentConfig.DataGridView_List(this.dgvLimitasiDept);
            ComponentConfig.DataGridView_List(this.dgvLimitasiGudang);

            this.SetDataGridLimitasi(this.dgvLimitasiDept);
            this.SetDataGridLimitasi(this.dgvLimitasiGudang);
        }

        /// <summary>
        /// Walks the control tree depth first and sizes each control whose exact type is GroupBox
        /// or CheckBox.
        /// </summary>
        private void SetHeightGroupBox(Control ctrl)
        {
            foreach (Control c in ctrl.Controls)
            {
                // An exact type comparison, so controls derived from GroupBox or CheckBox are not
                // resized.
                if (c.GetType() == typeof(GroupBox))
                {
                    GroupBox gb = (GroupBox)c;

                    // Height is 18 pixels per child control plus 20. For example, a box holding
                    // four check boxes gets 4 * 18 + 20 = 92. Every child counts, not only check
                    // boxes.
                    gb.Height = (gb.Controls.Count * 18) + 20;
                }

                if (c.GetType() == typeof(CheckBox))
                {
                    CheckBox cb = (CheckBox)c;

                    // AutoSize is switched off so the computed width is kept. Width is 8 pixels
                    // per character of text, so a check box reading "Input" (5 characters) becomes
                    // 40 pixels wide.
                    cb.AutoSize = false;
                    cb.Width = cb.Text.Length * 8;
                }

                // The recursion also enters the group box that was just resized, which is how its
                // check boxes get their widths.
                SetHeightGroupBox(c);
            }
        }

        /// <summary>
        /// Method set label mendapatkan label transparan
        /// </summary>
        private void SetTransLabel()
        {
            // Every header gets the same treatment: white text, 15 pixels from the left, and
            // vertically centred with Top = (parent height - label height) / 2. For example, a
            // 40-pixel panel and a 14-pixel label give Top = 13.
            lbTrans_DataMaster = new TransparentLabel(lbDataMaster);
            lbTrans_DataMaster.ForeColor = Color.White;
            lbTrans_DataMaster.Left = 15;
            lbTrans_DataMaster.Top = (lbTrans_DataMaster.Parent.Height - lbTrans_DataMaster.Height) / 2;

            lbTrans_Sistem = new TransparentLabel(lbSistem);
            lbTrans_Sistem.ForeColor = Color.White;
            lbTrans_Sistem.Left = 15;
            lbTrans_Sistem.Top = (lbTrans_Sistem.Parent.Height - lbTrans_Sistem.Height) / 2;

            lbTrans_Persediaan = new TransparentLabel(lbPersediaan);
            lbTrans_Persediaan.ForeColor = Color.White;
            lbTrans_Persediaan.Left = 15;
            lbTrans_Persediaan.Top = (lbTrans_Persediaan.Parent.Height - lbTrans_Persediaan.Height) / 2;

            lbTrans_Penjualan = new TransparentLabel(lbPenjualan);
            lbTrans_Penjualan.ForeColor = Color.White;
            lbTrans_Penjualan.Left = 15;
            lbTrans_Penjualan.Top = (lbTrans_Penjualan.Parent.Height - lbTrans_Penjualan.Height) / 2;

            lbTrans_Pembelian = new TransparentLabel(lbPembelian);
            lbTrans_Pembelian.ForeColor = Color.White;
            lbTrans_Pembelian.Left = 15;
            lbTrans_Pembelian.Top = (lbTrans_Pembelian.Parent.Height - lbTrans_Pembelian.Height) / 2;

            lbTrans_Laporan = new TransparentLabel(lbLaporan);
            lbTrans_Laporan.ForeColor = Color.White;
            lbTrans_Laporan.Left = 15;
            lbTrans_Laporan.Top = (lbTrans_Laporan.Parent.Height - lbTrans_Laporan.Height) / 2;


            lbTrans_Akuntansi = new TransparentLabel(lbAkuntansi);
            lbTrans_Akuntansi.ForeColor = Color.White;
            lbTrans_Akuntansi.Left = 15;
            lbTrans_Akuntansi.Top = (lbTrans_Akuntansi.Parent.Height - lbTrans_Akuntansi.Height) / 2;

            // The Hak Mobile header follows the same pattern, so lbHakMobile must already have a
            // parent panel when this runs.
            lbTrans_HakMobile = new TransparentLabel(lbHakMobile);
            lbTrans_HakMobile.ForeColor = Color.White;
            lbTrans_HakMobile.Left = 15;
            lbTrans_HakMobile.Top = (lbTrans_HakMobile.Parent.Height - lbTrans_HakMobile.Height) / 2;
        }

        public void SetLayout(Control ctrl)
        {
            // The wizard opens on pgDataMaster, so only the Data Master panel gets the focus image
            // and the rest get the normal one. Paths are built from Variables.AppThemes, and the
            // Bitmap constructor throws if a file cannot be loaded.
            pnlDataMaster.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_fokus.png");
            pnlSistem.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
            pnlPenjualan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
            pnlPembelian.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
            pnlPersediaan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
            pnlAkuntansi.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
            pnlLaporan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");

            // Blanks any text on the step panels; the visible step names come from the transparent
            // labels.
            this.pnlTop.Text = "";
            this.pnlDataMaster.Text = "";
            this.pnlSistem.Text = "";
            this.pnlPenjualan.Text = "";
            this.pnlPembelian.Text = "";
            this.pnlPersediaan.Text = "";
            this.pnlAkuntansi.Text = "";
            this.pnlLaporan.Text = "";
        }

        private void SetDataGridLimitasi(DataGridView dgv)
        {
            // Rebuilds the grid from scratch: columns are removed first, then any remaining rows
            // are cleared.
            dgv.Columns.Clear();
            if (dgv.Rows.Count > 0)
                dgv.Rows.Clear();

            dgv.Columns.Add("ID", "ID");
            dgv.Columns.Add("KODE", "Kode");
            dgv.Columns.Add("NAMA", "Nama");

            // Relative widths. Under fill sizing the two visible columns split the width 75:100,
            // so KODE takes about 43% and NAMA about 57%.
            dgv.Columns["KODE"].FillWeight = 75;
            dgv.Columns["NAMA"].FillWeight = 100;

            dgv.Columns["KODE"].ReadOnly = true;
            dgv.Columns["NAMA"].ReadOnly = true;

            // Holds the linked record's key written by LoadLimitasiGudang or LoadLimitasiDept,
            // without showing it.
            dgv.Columns["ID"].Visible = false;

            // Turning sorting off means header clicks never reorder the rows.
            for (int i = 0; i < dgv.ColumnCount; i++)
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void LoadLimitasiGudang(string idUser)
        {
            // Clearing first means that loading again replaces the rows instead of appending to
            // them.
            if (dgvLimitasiGudang.Rows.Count > 0)
                dgvLimitasiGudang.Rows.Clear();
            
            // A null idUser becomes an empty string, and each single quote is doubled so the value
            // stays inside the quoted literal (ab'c becomes ab''c). The query joins
            // LIMITGUDANG_USER to GUDANG on idgudang = noindex to get each gudang's code and name.
            DataTable dtTemp = FirebirdAccess.GetDataTable("select lp.IDGUDANG, g.kodegudang, g.namagudang from LIMITGUDANG_USER lp, GUDANG g " +
                                                            "where lp.idgudang=g.noindex and lp.IDUSER ='" + (idUser ?? "").Replace("'", "''") + "'");

            foreach (DataRow row in dtTemp.Rows)
            {
                // Rows.Add appends a row, which is then filled through index Count - 1. Cell
                // lookup by column name ignores case, so "kode" and "nama" find the KODE and NAMA
                // columns.
                dgvLimitasiGudang.Rows.Add();
                dgvLimitasiGudang.Rows[dgvLimitasiGudang.Rows.Count - 1].Cells["ID"].Value = row["idgudang"].ToString();
                dgvLimitasiGudang.Rows[dgvLimitasiGudang.Rows.Count - 1].Cells["kode"].Value = row["kodegudang"].ToString();
                dgvLimitasiGudang.Rows[dgvLimitasiGudang.Rows.Count - 1].Cells["nama"].Value = row["namagudang"].ToString();
            }
        }

        private void LoadLimitasiDept(string idUser)
        {
            if (dgvLimitasiDept.Rows.Count > 0)
                dgvLimitasiDept.Rows.Clear();

            // Same pattern as the gudang grid, but the join is on IDDEPT = DEPTID. As a result,
            // the hidden ID cell and the visible Kode cell of each row hold the same value.
            DataTable dtTemp = FirebirdAccess.GetDataTable("select lp.IDDEPT, d.DEPTID, d.DEPTNAME from LIMITDEPT_USER lp, DEPARTMENT d " +
                                                            "where lp.IDDEPT=d.DEPTID and lp.IDUSER ='" + (idUser ?? "").Replace("'", "''") + "'");

            foreach (DataRow row in dtTemp.Rows)
            {
                dgvLimitasiDept.Rows.Add();
                dgvLimitasiDept.Rows[dgvLimitasiDept.Rows.Count - 1].Cells["ID"].Value = row["IDDEPT"].ToString();
                dgvLimitasiDept.Rows[dgvLimitasiDept.Rows.Count - 1].Cells["kode"].Value = row["DEPTID"].ToString();
                dgvLimitasiDept.Rows[dgvLimitasiDept.Rows.Count - 1].Cells["nama"].Value = row["DEPTNAME"].ToString();
            }
        }

        public void RunManageUser(string UserID)
        {
            // Stored for the final step of btnNext_Click, which repeats the lookup in its
            // confirmation message.
            _UserID = UserID;
            // The id is escaped the same way as in the limit queries: null becomes empty and
            // single quotes are doubled.
            dtUser = FirebirdAccess.GetDataTable("select * from users where noindex = '" + (_UserID ?? "").Replace("'", "''") + "'");

            // The title shows whatever FilterDataTableString returns for dtUser, NOINDEX, _UserID
            // and Username.
            this.Text = "Hak Akses User '" + MyFunction.FilterDataTableString(dtUser, "NOINDEX", _UserID, "Username") + "'";
            // Opens on the first page, which matches the focus image SetLayout gave pnlDataMaster.
            multiPanel1.SelectedPage = pgDataMaster;

            this.lbTrans_DataMaster.ForeColor = Color.Black;

            // Back is disabled on the first page. Every page change in btnNext_Click enables it
            // again.
            btnBack.Enabled = false;
        }

        //This method is called every time the control needs to be resized. 
        private void frmManageUsers_Resize(object sender, EventArgs e)
        {
            // Only direct children of the form are checked. An AlphaGradientPanel nested inside
            // another container keeps its old GradientSize.
            foreach (Control ctrl in this.Controls) //All containers are usually made of base Form class.
            {
                if (ctrl.GetType() == typeof(AlphaGradientPanel)) //Find each panel which I use. 
                {
                    AlphaGradientPanel pnl = (AlphaGradientPanel)ctrl;
                    pnl.GradientSize = pnl.Size; //Every time the control is resized, I am recalculate gradient area to fit panel. 
                }
            }
        }

        private void frmManageUsers_Load(object sender, EventArgs e)
        {
            // Runs when the form loads, after the constructor has finished the layout and grid
            // setup.
            this.SetLocation();
            this.LoadHakAkses();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The selected page's Tag is treated as its step number. A tag that matches none of
            // the cases 1 to 8 makes the click do nothing.
            int TagNo = MyConvert.ToInt32(multiPanel1.SelectedPage.Tag);

            switch (TagNo)
            {
                #region Sistem
                // Step 1 moves to pgSistem. Cases 1 to 7 share one pattern: lock drawing, enable
                // Back, select the next page, turn the previous header white and the new one
                // black, swap the normal and focus images, set the button and window text,
                // refresh, then unlock.
                case 1:
                    // Drawing stays locked while the page, colours and images change, and the lock
                    // is released only after the refresh at the end of the case.
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgSistem;
                    this.lbTrans_DataMaster.ForeColor = Color.White;
                    this.lbTrans_Sistem.ForeColor = Color.Black;

                    // The image moves from the step being left to the step being entered. Each
                    // call loads a new Bitmap from the theme folder.
                    pnlDataMaster.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
                    pnlSistem.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_fokus.png");

                    // The ampersand makes L the keyboard access letter of the button.
                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Sistem";

                    // Forces the repaint while the window is still locked; the lock is released on
                    // the next line.
                    this.Refresh();
                    LockWindowUpdate((IntPtr)0);
                    break;
                #endregion

                #region Penjualan
                // Step 2 moves to pgPenjualan and releases the Sistem highlight that case 1 set.
                case 2:
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPenjualan;
                    this.lbTrans_Sistem.ForeColor = Color.White;
                    this.lbTrans_Penjualan.ForeColor = Color.Black;

                    pnlSistem.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
                    pnlPenjualan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_fokus.png");

                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Penjualan";

                    this.Refresh();
                    LockWindowUpdate((IntPtr)0);
                    break;
                #endregion

                #region Pembelian
                // Step 3 moves to pgPembelian, taking the highlight from Penjualan.
                case 3:
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPembelian;
                    this.lbTrans_Penjualan.ForeColor = Color.White;
                    this.lbTrans_Pembelian.ForeColor = Color.Black;

                    pnlPenjualan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
                    pnlPembelian.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_fokus.png");

                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Pembelian";

                    this.Refresh();
                    LockWindowUpdate((IntPtr)0);
                    break;
                #endregion

                #region Persediaan
                // Step 4 moves to pgPersediaan, taking the highlight from Pembelian.
                case 4:
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgPersediaan;
                    this.lbTrans_Pembelian.ForeColor = Color.White;
                    this.lbTrans_Persediaan.ForeColor = Color.Black;

                    pnlPembelian.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
                    pnlPersediaan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_fokus.png");

                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Persediaan";

                    this.Refresh();
                    LockWindowUpdate((IntPtr)0);
                    break;
                #endregion

                #region Akuntansi
                // Step 5 moves to pgAkuntansi, taking the highlight from Persediaan.
                case 5:
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgAkuntansi;
                    this.lbTrans_Persediaan.ForeColor = Color.White;
                    this.lbTrans_Akuntansi.ForeColor = Color.Black;

                    pnlPersediaan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
                    pnlAkuntansi.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_fokus.png");

                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Akuntansi";

                    this.Refresh();
                    LockWindowUpdate((IntPtr)0);
                    break;
                #endregion

                #region Laporan
                // Step 6 moves to pgLaporan, taking the highlight from Akuntansi.
                case 6:
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgLaporan;
                    this.lbTrans_Akuntansi.ForeColor = Color.White;
                    this.lbTrans_Laporan.ForeColor = Color.Black;

                    pnlAkuntansi.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
                    pnlLaporan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_fokus.png");

                    btnNext.Text = "&Lanjut";
                    Text = "Setting Hak Akses Pengguna - Laporan";

                    this.Refresh();
                    LockWindowUpdate((IntPtr)0);
                    break;
                #endregion

                #region Hak Mobile
                // Step 7 moves to pgHakMobile, the last page this switch selects.
                case 7:
                    LockWindowUpdate(this.Handle);
                    btnBack.Enabled = true;
                    multiPanel1.SelectedPage = pgHakMobile;

                    this.lbTrans_Laporan.ForeColor = Color.White;
                    this.lbTrans_HakMobile.ForeColor = Color.Black;

                    this.pnlLaporan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_normal.png");
                    this.pnlHakMobile.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Buat Data Baru\\img_fokus.png");

                    // The button reads Selesai instead of Lanjut here, marking the last page
                    // shown.
                    btnNext.Text = "&Selesai";
                    Text = "Setting Hak Akses Pengguna - Hak Mobile";

                    this.Refresh();
                    LockWindowUpdate((IntPtr)0);
                    break;
                #endregion

                #region Selesai
                // Step 8 saves nothing unless the user answers Yes. Answering No leaves the form
                // open on the same page.
                case 8:
                    if (MessageBox.Show("Setting Hak Akses Pengguna '" + MyFunction.FilterDataTableString(dtUser, "NOINDEX", _UserID, "Username") +
                        "' telah selesai.\nApakah anda ingin proses?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // SaveHakAkses, MyFunction.SetHakAksesUser and
                        // frm.MainForm.LoadHakAksesUser run in that order. The form closes only
                        // after all three return, so an exception in any of them leaves it open.
                        this.SaveHakAkses();

                        MyFunction.SetHakAksesUser();
                        frm.MainForm.LoadHakAksesUser();

                        this.Close();
                    }
                    break; 
                #endregion
            }
        }
    }
}
