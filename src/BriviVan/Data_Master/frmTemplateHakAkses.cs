/*
 * A Windows Forms screen for setting the access rights of a user position (tingkat akses), with
 * one page for each area of the program: system, sales, purchasing, inventory, accounting, reports
 * and others. The constructor prepares the themed side panels, wraps the side-panel labels in
 * transparent labels, gives the two limit grids their columns, and binds the list of positions
 * into the combo box. The load handler opens the first page. The search button lets the user pick
 * a level from a popup and then rebinds the combo. The combo's binding source and data set are
 * shared by the constructor and the popup handler, and the grids must get their columns before any
 * rows are loaded into them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MyComponents;
using BriviVan.Components;

namespace BriviVan.Data_Master
{
    public partial class frmTemplateHakAkses : Form
    {
        /// <summary>
        /// Win32 LockWindowUpdate: passing a window handle stops that window from redrawing, and
        /// passing IntPtr.Zero lets it redraw again.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Each TransparentLabel is built in SetTransLabel from the matching plain label, so these
        /// fields stay null until the constructor has run. The Load handler reads
        /// lbTrans_TingkatAkses and relies on that.
        /// </summary>
        TransparentLabel lbTrans_DataMaster;
        TransparentLabel lbTrans_TingkatAkses;
        TransparentLabel lbTrans_Sistem;
        TransparentLabel lbTrans_Penjualan;
        TransparentLabel lbTrans_Pembelian;
        TransparentLabel lbTrans_Persediaan;
        TransparentLabel lbTrans_Akuntansi;
        TransparentLabel lbTrans_Laporan;
        TransparentLabel lbTrans_Plugin;

        Panel panel4;
        Panel pnlShape2;
        Button btnBatal;
        Button btnNext;
        Button btnBack;
        Button btnHelp;
        MultiPanel multiPanel1;
        MultiPanelPage pgTingkatAkses;
        MultiPanelPage pgSistem;
        MultiPanelPage pgPenjualan;
        MultiPanelPage pgPembelian;
        MultiPanelPage pgPersediaan;
        MultiPanelPage pgAkuntansi;
        Label label2;
        ComboBox cbLevelAkses;
        Label label5;
        AlphaGradientPanel panel1;
        ColorWithAlpha color1;
        ColorWithAlpha color2;
        Panel pnlAkuntansi;
        Panel pnlPersediaan;
        Panel pnlPembelian;
        Panel pnlPenjualan;
        Panel pnlSistem;
        Panel pnlTingkatAkses;
        Panel pnlTop;
        Panel panel2;
        Label lbPembelian;
        Label lbPenjualan;
        Label lbSistem;
        Label lbTingkatAkses;
        Panel pnlLaporan;
        Label lbLaporan;
        Label lbAkuntansi;
        Label lbPersediaan;
        MultiPanelPage pgLaporan;
        CheckBox cbSistemBackupData;
        CheckBox cbSistemSQLScript;
        CheckBox cbSistemSettingPengguna;
        CheckBox cbSistemSetupProgram;
        Panel pnlDataMaster;
        Label lbDataMaster;
        MultiPanelPage pgDataMaster;
        CheckBox cbPenjualan_ReturEdit;
        CheckBox cbPenjualan_ReturInput;
        CheckBox cbPenjualan_FakturPenjualanEdit;
        CheckBox cbPenjualan_FakturPenjualanInput;
        CheckBox cbPenjualan_OrderEdit;
        CheckBox cbPenjualan_OrderInput;
        GroupBox gbPiutangUsaha;
        CheckBox cbPenjualan_PiutangEdit;
        CheckBox cbPenjualan_PiutangInput;
        GroupBox gbReturPenjualan;
        CheckBox cbPenjualan_ReturKredit;
        GroupBox gbFakturPenjualan;
        CheckBox cbPenjualan_FakturPenjualanKredit;
        CheckBox cbPenjualan_FakturPenjualanTarikOrder;
        GroupBox gbOrderPenjualan;
        GroupBox gbHutangUsaha;
        CheckBox cbPembelian_HutangEdit;
        CheckBox cbPembelian_HutangInput;
        GroupBox gbReturPembelian;
        CheckBox cbPembelian_ReturInput;
        CheckBox cbPembelian_ReturEdit;
        CheckBox cbPembelian_ReturKredit;
        GroupBox gbFakturPembelian;
        CheckBox cbPembelian_FakturPembelianInput;
        CheckBox cbPembelian_FakturPembelianEdit;
        CheckBox cbPembelian_FakturPembelianKredit;
        CheckBox cbPembelian_FakturPembelianTarikOrder;
        GroupBox gbOrderPembelian;
        CheckBox cbPembelian_OrderInput;
        CheckBox cbPembelian_OrderEdit;
        CheckBox cbPembelian_HutangUsaha;
        CheckBox cbPembelian_ReturPembelian;
        CheckBox cbPembelian_FakturPembelian;
        CheckBox cbPenjualan_PiutangUsaha;
        CheckBox cbPenjualan_ReturPenjualan;
        CheckBox cbPenjualan_FakturPenjualan;
        CheckBox cbPenjualan_OrderPenjualan;
        CheckBox cbPembelian_OrderPembelian;
        CheckBox cbWriteOffPiutang;
        CheckBox cbWriteOffHutang;
        GroupBox groupBox3;
        CheckBox cbPersediaan_TransferBarang;
        CheckBox cbPersediaan_TransferBarangInput;
        CheckBox cbPersediaan_TransferBarangEdit;
        GroupBox groupBox2;
        CheckBox cbPersediaan_PenyesuaianPersediaan;
        CheckBox cbPersediaan_PenyesuaianInput;
        CheckBox cbPersediaan_PenyesuaianEdit;
        GroupBox groupBox1;
        CheckBox cbPersediaan_Perakitan;
        CheckBox cbPersediaan_TampilkanHargaPokok;
        CheckBox cbPersediaan_StockOpname;
        GroupBox groupBox5;
        CheckBox cbAkuntansi_JurnalUmum;
        CheckBox cbAkuntansi_JurnalUmumInput;
        CheckBox cbAkuntansi_JurnalUmumEdit;
        GroupBox groupBox4;
        CheckBox cbPerbankan_KasKeluar;
        CheckBox cbPerbankan_KasKeluarInput;
        CheckBox cbPerbankan_KasKeluarEdit;
        CheckBox cbPerbankan_KasMasuk;
        CheckBox cbPerbankan_KasMasukInput;
        CheckBox cbPerbankan_KasMasukEdit;
        GroupBox groupBox7;
        CheckBox cbAkuntansi_RePosting;
        CheckBox cbAkuntansi_HitungUlangSaldoAkun;
        CheckBox cbAkuntansi_TutupBuku;
        CheckBox cbAkuntansi_BukuBesar;
        CheckBox cbAkuntansi_AkunPenting;
        GroupBox groupBox6;
        CheckBox cbAkuntansi_PeriodeAkuntansi;
        GroupBox groupBox8;
        CheckBox cbAkuntansi_SaldoAwalAkun;
        CheckBox cbDataMaster_SaldoAwalPiutang;
        CheckBox cbDataMaster_SaldoAwalPersediaan;
        CheckBox cbDataMaster_SaldoAwalHutang;
        GroupBox groupBox9;
        CheckBox cbDataMasterBaru;
        CheckBox cbLaporan_Persediaan;
        CheckBox cbLaporan_Pembelian;
        CheckBox cbLaporan_Penjualan;
        CheckBox cbLaporan_BukuBesar;
        CheckBox cbLaporan_Keuangan;
        ButtonImg btnKelompokPersediaan;
        CheckBox cbPenjualan_RubahHargaJual;
        CheckBox cbPersediaan_RubahHargaJual;
        GroupBox gbGudangDept;
        Panel pnlLimitasiDept;
        Panel pnlLimitasiGudang;
        CheckBox cbDataMaster_LimitDept;
        CheckBox cbDataMaster_LimitGudang;
        /// <summary>
        /// The two limit grids get their ID, KODE and NAMA columns from SetDataGridLimitasi. Their
        /// rows come only from LoadLimitasiGudang and LoadLimitasiDept.
        /// </summary>
        DataGridView dgvLimitasiDept;
        DataGridView dgvLimitasiGudang;
        ContextMenuStrip cmsLimitDept;
        ToolStripMenuItem toolStripMenuItem1;
        ToolStripMenuItem toolStripMenuItem2;
        ContextMenuStrip cmsLimitGudang;
        ToolStripMenuItem addToolStripMenuItem;
        ToolStripMenuItem hapusBarisToolStripMenuItem;
        MultiPanelPage pgPlugin;
        Panel pnlPlugin;
        Label lbPlugin;

        /// <summary>
        /// Binding source for cbLevelAkses. LoadTingkatAkses points it at a fresh copy of the
        /// position list each time it runs.
        /// </summary>
        BindingSource bsTingkatAkses = new BindingSource();
        /// <summary>
        /// Holds the position list that LoadTingkatAkses fills, and is reused on every reload.
        /// </summary>
        DataSet dsTingkatAkses = new DataSet();
        DataTable dtUsersPosition = new DataTable();


        public frmTemplateHakAkses()
        {
            InitializeComponent();
            // Attaches the shared close handler before any setup, so it is in place even if a
            // later constructor step throws.
            FormClosed += frmStandar.LepasFormMilik;

            // Order matters: the theme images and transparent labels come first, then the grid
            // columns, because the row loaders write to the cells by column name.
            SetLayout();
            SetTransLabel();
            SetLocation();
            SetComponent();

            // Keeps every column of USERS_POSITION in memory. The combo uses its own, narrower
            // query in LoadTingkatAkses.
            dtUsersPosition = FirebirdAccess.GetDataTable("select * from USERS_POSITION");
            LoadTingkatAkses();
        }

        private void LoadTingkatAkses()
        {
            string sql = "SELECT noindex, nama FROM USERS_POSITION";
            // The filter is cleared first so that no earlier filter hides positions in the rebuilt
            // list.
            bsTingkatAkses.Filter = "";
            bsTingkatAkses.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sql), dsTingkatAkses);
            // DataMember must match the name of the table that DataTableToDataSet places in
            // dsTingkatAkses. Otherwise the combo binds to nothing.
            bsTingkatAkses.DataMember = "Table1";
            cbLevelAkses.DataSource = bsTingkatAkses;
            // The combo shows the position name and returns its index as SelectedValue. The popup
            // handler uses that value to select a position.
            cbLevelAkses.DisplayMember = "nama"; cbLevelAkses.ValueMember = "NOINDEX";
        }

        private void SetComponent()
        {
            // The shared grid style is applied first. SetDataGridLimitasi then replaces all
            // columns with its own three.
            ComponentConfig.DataGridView_List(dgvLimitasiDept);
            ComponentConfig.DataGridView_List(dgvLimitasiGudang);

            SetDataGridLimitasi(dgvLimitasiDept);
            SetDataGridLimitasi(dgvLimitasiGudang);
        }

        /// <summary>
        /// Each block wraps one side-panel label, pins it 15 pixels from the left and centres it
        /// vertically in its parent. For example, a parent 40 pixels high and a label 14 pixels
        /// high give Top = (40 - 14) / 2 = 13. White marks a page that is not active, and the Load
        /// handler turns the first page's label black.
        /// </summary>
        private void SetTransLabel()
        {
            lbTrans_DataMaster = new TransparentLabel(lbDataMaster);
            lbTrans_DataMaster.ForeColor = Color.White;
            lbTrans_DataMaster.Left = 15;
            lbTrans_DataMaster.Top = (lbTrans_DataMaster.Parent.Height - lbTrans_DataMaster.Height) / 2;

            lbTrans_TingkatAkses = new TransparentLabel(lbTingkatAkses);
            lbTrans_TingkatAkses.ForeColor = Color.White;
            lbTrans_TingkatAkses.Left = 15;
            lbTrans_TingkatAkses.Top = (lbTrans_TingkatAkses.Parent.Height - lbTrans_TingkatAkses.Height) / 2;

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

            lbTrans_Plugin = new TransparentLabel(lbPlugin);
            lbTrans_Plugin.ForeColor = Color.White;
            lbTrans_Plugin.Left = 15;
            lbTrans_Plugin.Top = (lbTrans_Plugin.Parent.Height - lbTrans_Plugin.Height) / 2;

            lbTrans_Akuntansi = new TransparentLabel(lbAkuntansi);
            lbTrans_Akuntansi.ForeColor = Color.White;
            lbTrans_Akuntansi.Left = 15;
            lbTrans_Akuntansi.Top = (lbTrans_Akuntansi.Parent.Height - lbTrans_Akuntansi.Height) / 2;
        }

        private void SetLayout()
        {
            // Gives the position search button its search image before the panels are styled.
            MyFunction.SettingImageCari(btnKelompokPersediaan);

            // The Tingkat Akses panel starts with the focus image because it is the first page
            // shown. The listed panels after it get the normal image.
            pnlTingkatAkses.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_fokus.png");
            pnlSistem.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlPenjualan.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlPembelian.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlPersediaan.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlAkuntansi.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlLaporan.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");

            pnlTop.Text = "";
            pnlTingkatAkses.Text = "";
            pnlSistem.Text = "";
            pnlPenjualan.Text = "";
            pnlPembelian.Text = "";
            pnlPersediaan.Text = "";
            pnlAkuntansi.Text = "";
            pnlLaporan.Text = "";
        }

        /// <summary>
        /// Public overload: it resets the same panel images and texts, then walks the whole control
        /// tree under ctrl. It calls itself for every child, so the panel reset also runs once for
        /// each control it visits.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            pnlTingkatAkses.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_fokus.png");
            pnlSistem.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlPenjualan.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlPembelian.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlPersediaan.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlAkuntansi.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");
            pnlLaporan.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Buat Data Baru\img_normal.png");

            pnlTop.Text = "";
            pnlTingkatAkses.Text = "";
            pnlSistem.Text = "";
            pnlPenjualan.Text = "";
            pnlPembelian.Text = "";
            pnlPersediaan.Text = "";
            pnlAkuntansi.Text = "";
            pnlLaporan.Text = "";

            // ToArray takes a copy of the children first, because SendToBack below reorders
            // ctrl.Controls, and changing a collection while enumerating it would throw.
            foreach (Control ctr in ctrl.Controls.Cast<Control>().ToArray())
            {
                // The checks below compare exact types, so subclasses such as TransparentLabel are
                // not matched by the Label branch.
                if (ctr.GetType() == typeof(GroupBox))
                {
                    GroupBox gb = (GroupBox)ctr;
                    // Makes the group box tall enough for one 18-pixel row per child plus 20
                    // pixels for the caption and border. For example, 3 check boxes give 3 * 18 +
                    // 20 = 74.
                    gb.Height = (gb.Controls.Count * 18) + 20;
                }

                if (ctr.GetType() == typeof(CheckBox))
                {
                    CheckBox cb = (CheckBox)ctr;
                    cb.AutoSize = false;
                    // AutoSize is turned off so the width formula holds: 8 pixels per character.
                    // For example, "Input" (5 characters) gets a width of 40.
                    cb.Width = cb.Text.Length * 8;
                }

                if (ctr.GetType() == typeof(Label))
                {
                    ctr.BackColor = Color.Transparent;
                    // Plain labels become transparent and move behind their siblings, so they do
                    // not cover check boxes that overlap them.
                    ctr.SendToBack();
                }

                if (ctr.GetType() == typeof(ButtonImg))
                {
                    ButtonImg btn = (ButtonImg)ctr;
                    if (btn.Tag == "600")
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
                        // The button is made as wide as its normal image, so the image fills it
                        // exactly.
                        btn.Width = btn.NormalImage.Width;
                    }
                }

                SetLayout(ctr);
            }
        }

        private void SetDataGridLimitasi(DataGridView dgv)
        {
            // Removes every column and row, so the method can be called again on a grid without
            // adding duplicate columns.
            dgv.Columns.Clear();
            if (dgv.Rows.Count > 0) dgv.Rows.Clear();

            dgv.Columns.Add("ID", "ID");
            dgv.Columns.Add("KODE", "Kode");
            dgv.Columns.Add("NAMA", "Nama");

            // If the grid fills its width, KODE and NAMA share the visible space 75 to 100, which
            // is about 43% and 57%. The hidden ID column takes no space.
            dgv.Columns["KODE"].FillWeight = 75;
            dgv.Columns["NAMA"].FillWeight = 100;

            dgv.Columns["KODE"].ReadOnly = true;
            dgv.Columns["NAMA"].ReadOnly = true;

            // ID stays hidden but holds the warehouse or department key for each row.
            dgv.Columns["ID"].Visible = false;

            // Sorting is turned off on every column, so rows stay in the order they were loaded or
            // added.
            for (int i = 0; i < dgv.ColumnCount; i++)
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void LoadLimitasiGudang(string idUserPosition)
        {
            // Clears the old rows, so loading another position replaces the list instead of adding
            // to it.
            if (dgvLimitasiGudang.Rows.Count > 0) dgvLimitasiGudang.Rows.Clear();
            // Joins the position's warehouse limits with GUDANG to get the code and name. A null
            // id becomes an empty string, and single quotes are doubled so the value stays inside
            // the SQL string literal. A position with no limits leaves the grid empty.
            DataTable dtGudang = FirebirdAccess.GetDataTable(@"select lp.IDGUDANG, g.kodegudang, g.namagudang from LIMITGUDANG_POSITION lp, GUDANG g where lp.idgudang=g.noindex and lp.IDUSERPOSITION='" + (idUserPosition ?? "").Replace("'", "''") + @"'");
            foreach (DataRow dr in dtGudang.Rows)
            {
                // Each data row adds one grid row and then fills the last row, which is the one
                // just added.
                dgvLimitasiGudang.Rows.Add();

                dgvLimitasiGudang.Rows[dgvLimitasiGudang.Rows.Count - 1].Cells["ID"].Value = dr["idgudang"].ToString();
                dgvLimitasiGudang.Rows[dgvLimitasiGudang.Rows.Count - 1].Cells["kode"].Value = dr["kodegudang"].ToString();
                dgvLimitasiGudang.Rows[dgvLimitasiGudang.Rows.Count - 1].Cells["nama"].Value = dr["namagudang"].ToString();
            }
        }

        private void LoadLimitasiDept(string idUserPosition)
        {
            if (dgvLimitasiDept.Rows.Count > 0) dgvLimitasiDept.Rows.Clear();
            // Same pattern as LoadLimitasiGudang, but the department limits are joined with
            // DEPARTMENT on DEPTID. The same DEPTID fills both the ID and KODE cells.
            DataTable dtDept = FirebirdAccess.GetDataTable(@"select lp.IDDEPT, d.DEPTID, d.DEPTNAME from LIMITDEPT_POSITION lp, DEPARTMENT d where lp.IDDEPT=d.DEPTID and lp.IDUSERPOSITION='" + (idUserPosition ?? "").Replace("'", "''") + @"'");
            foreach (DataRow dr in dtDept.Rows)
            {
                dgvLimitasiDept.Rows.Add();

                dgvLimitasiDept.Rows[dgvLimitasiDept.Rows.Count - 1].Cells["ID"].Value = dr["IDDEPT"].ToString();
                dgvLimitasiDept.Rows[dgvLimitasiDept.Rows.Count - 1].Cells["kode"].Value = dr["DEPTID"].ToString();
                dgvLimitasiDept.Rows[dgvLimitasiDept.Rows.Count - 1].Cells["nama"].Value = dr["DEPTNAME"].ToString();
            }
        }

        private void frmHakAkses_Load(object sender, EventArgs e)
        {
            this.Text = "Setting Hak Akses Pengguna - Tingkat Akses";
            // Opens on the Tingkat Akses page. The black label marks it as the current step, and
            // Back is disabled because there is no earlier page.
            multiPanel1.SelectedPage = pgTingkatAkses;
            lbTrans_TingkatAkses.ForeColor = Color.Black;
            btnBack.Enabled = false;
        }

        private void btnKelompokPersediaan_Click(object sender, EventArgs e)
        {
            // The chosen key is read from the static frmDataPopUp.resultKey, not from the popup
            // instance.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataLevelAkses();
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // Reloads the list before selecting, so a level added in the popup is already in
                // the combo when SelectedValue is set. If the key is not in the list, the value
                // cannot be selected.
                LoadTingkatAkses();
                cbLevelAkses.SelectedValue = frmDataPopUp.resultKey;
            }
        }

        private void frmHakAkses_Resize(object sender, EventArgs e)
        {
            // Only direct children of the form are checked. After a resize, each gradient panel
            // gets its GradientSize set to its new Size, so the gradient covers the whole panel.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.GetType() == typeof(AlphaGradientPanel))
                {
                    AlphaGradientPanel c = (AlphaGradientPanel)ctrl;
                    c.GradientSize = c.Size;
                }
            }
        }
    }
}
