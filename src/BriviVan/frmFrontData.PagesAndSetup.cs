/*
 * Builds and drives the main front-data form. The constructor shows a loading screen, builds the
 * controls, makes the shared list binding reset when a grid is unbound, wires eight background
 * workers for the home dashboard panels, and sizes the home panels. ChangePage and RunDaftarNama
 * switch the top-level multi-panel to a module page, clear that page's search box and filters, and
 * load its list. They do this while window redraw is locked, so the page appears in one paint.
 * Panel sizes are read from and written to Configure.ini in the theme folder, and closing the form
 * saves them before asking for confirmation.
 */
using CsvHelper;
using FastReport;
using FastReport.Utils;
using LPrinterTest;
using BriviVan.Data_Master;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Path of the current user's local application-data folder.
        /// </summary>
        string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        /// <summary>
        /// Reads Config.ini from the application folder. It is separate from the Configure.ini in
        /// the theme folder that holds panel sizes.
        /// </summary>
        IniFile iniFile = new IniFile(Variables.appPath + @"\Config.ini");
        /// <summary>
        /// One binding source is shared by the sales, purchase, inventory, cash/bank and accounting
        /// list grids. It is public so code outside the form can reach the list that is currently
        /// shown.
        /// </summary>
        public BindingSource bsGridFrontData = new BindingSource();
        BindingSource bsCicilanPembayaranHutang = new BindingSource();
        /// <summary>
        /// Holds the rows behind bsGridFrontData.
        /// </summary>
        public DataSet dsFrontData = new DataSet();
        DataSet dsFrontDataRincian = new DataSet();
        RichTextBoxPrintCtrl rtf = new RichTextBoxPrintCtrl();

        /// <summary>
        /// Set to false each time a list page is opened by ChangePage or RunDaftarNama.
        /// </summary>
        bool isTransaction = false;
        string imgBtnClick = "";
        /// <summary>
        /// Search and filter state for the list loaders. CariNama holds the typed name search.
        /// ColumnFilter is set to "ISAKTIF = 1" whenever a name list is opened, so only active
        /// entries show.
        /// </summary>
        String NamaGrid = "";
        String ColumnFilter = "";
        string CariNama = "";
        /// <summary>
        /// Period selectors for the sales and profit/loss charts. Both start at 1.
        /// </summary>
        int GrafikPenjualanPeriode = 1, GrafikLabaRugiPeriode = 1;
        /// <summary>
        /// Page counters for the inventory and sales lists, each paired with its last-page value.
        /// All start at 1.
        /// </summary>
        int HalamanDaftarInv = 1;
        int HalamanDaftarInvLast = 1;
        int HalamanDaftarSales = 1;
        int HalamanDaftarSalesLast = 1;
        int indexAkun = 0;
        /// <summary>
        /// These flags start true.
        /// </summary>
        bool RunOpname = true;
        bool isHeaderHitungHargajualClik = true;
        /// <summary>
        /// One worker per home dashboard panel. The constructor gives each one cancellation support
        /// and its own DoWork and RunWorkerCompleted handlers.
        /// </summary>
        BackgroundWorker bgHomeLabaRugi = new BackgroundWorker();
        BackgroundWorker bgHomePenjualanPeriode = new BackgroundWorker();
        BackgroundWorker bgHomeHutang = new BackgroundWorker();
        BackgroundWorker bgHomePiutang = new BackgroundWorker();
        BackgroundWorker bgHomeKasBank = new BackgroundWorker();
        BackgroundWorker bgHomeGiroMasuk = new BackgroundWorker();
        BackgroundWorker bgHomeGiroKeluar = new BackgroundWorker();
        BackgroundWorker bgHomeStockMinimum = new BackgroundWorker();
        /// <summary>
        /// Prompt text for the search boxes.
        /// </summary>
        string defaulStr = "Cari. . .";
        string defaulStrScanBarang = "Barcode Scanner atau Masukkan Kode Barang / Jasa"; //barcode
        /// <summary>
        /// Each home panel has its own BindingSource and DataSet pair, separate from
        /// bsGridFrontData.
        /// </summary>
        BindingSource bsHomeHutang = new BindingSource();
        DataSet dsHomeHutang = new DataSet();
        BindingSource bsHomePiutang = new BindingSource();
        DataSet dsHomePiutang = new DataSet();
        BindingSource bsHomeKasBank = new BindingSource();
        DataSet dsHomeKasBank = new DataSet();
        BindingSource bsHomeGiroMasuk = new BindingSource();
        DataSet dsHomeGiroMasuk = new DataSet();
        BindingSource bsHomeGiroKeluar = new BindingSource();
        DataSet dsHomeGiroKeluar = new DataSet();
        BindingSource bsHomeStockMinimun = new BindingSource();
        DataSet dsHomeStockMinimum = new DataSet();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The loading form is created and shown before InitializeComponent, so the user sees
        /// progress while the many controls are built.
        /// </summary>
        public frmFrontData()
        {
            frm.Loading = new frmLoading2(); frm.Loading.Show();

            if (frm.Loading != null)
            {
                // The UI thread stays busy until the constructor returns, so no messages are
                // pumped. The explicit Refresh calls paint the status text and image now rather
                // than after loading ends.
                frm.Loading.lbDetail.Text = "Initialize Component";
                frm.Loading.lbDetail.Refresh();
                frm.Loading.lbHeader.Refresh();
                frm.Loading.imloading.Refresh();
            }

            // Timing markers around InitializeComponent.
            Debug.DebugTime("InitializeComponent Start");
            InitializeComponent();
            Debug.DebugTime("InitializeComponent End");

            // The lists share bsGridFrontData. Under Mono a grid still bound to it when a shorter list replaces
            // it is moved to the old row, throws, and the new list stays blank; each list unbinds its grid
            // first, so the shared position goes back to the first row then.
            foreach (DataGridView dgv in new[] { dgvSales2, dgvPurchase2, dgvInventory2, dgvKasBank2, dgvAkuntansi2,
                dgvSales_RincianPiutang, dgvPurchase_RincianHutang, dgvInventory_StockMinimum })
                dgv.DataSourceChanged += (s, e) => { if (((DataGridView)s).DataSource == null) bsGridFrontData.Position = 0; };

            // These are created only after InitializeComponent has run.
            toolTip1 = new ToolTip();
            MyPrinter = new LPrinter();
            iniSetupApp = new IniFile(Variables.appPath + @"\SetupApp.ini");


            // WorkerSupportsCancellation lets a running dashboard load be stopped with
            // CancelAsync. Without it, CancelAsync throws InvalidOperationException. The same
            // setup repeats for every worker below.
            bgHomeLabaRugi.WorkerSupportsCancellation = true;
            bgHomeLabaRugi.DoWork += new DoWorkEventHandler(bgHomeLabaRugi_DoWork);
            bgHomeLabaRugi.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgHomeLabaRugi_RunWorkerCompleted);

            bgHomePenjualanPeriode.WorkerSupportsCancellation = true;
            bgHomePenjualanPeriode.DoWork += new DoWorkEventHandler(bgHomePenjualanPeriode_DoWork);
            bgHomePenjualanPeriode.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgHomePenjualanPeriode_RunWorkerCompleted);

            bgHomeHutang.WorkerSupportsCancellation = true;
            bgHomeHutang.DoWork += new DoWorkEventHandler(bgHomeHutang_DoWork);
            bgHomeHutang.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgHomeHutang_RunWorkerCompleted);

            bgHomePiutang.WorkerSupportsCancellation = true;
            bgHomePiutang.DoWork += new DoWorkEventHandler(bgHomePiutang_DoWork);
            bgHomePiutang.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgHomePiutang_RunWorkerCompleted);

            bgHomeKasBank.WorkerSupportsCancellation = true;
            bgHomeKasBank.DoWork += new DoWorkEventHandler(bgHomeKasBank_DoWork);
            bgHomeKasBank.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgHomeKasBank_RunWorkerCompleted);

            bgHomeGiroMasuk.WorkerSupportsCancellation = true;
            bgHomeGiroMasuk.DoWork += new DoWorkEventHandler(bgHomeGiroMasuk_DoWork);
            bgHomeGiroMasuk.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgHomeGiroMasuk_RunWorkerCompleted);

            bgHomeGiroKeluar.WorkerSupportsCancellation = true;
            bgHomeGiroKeluar.DoWork += new DoWorkEventHandler(bgHomeGiroKeluar_DoWork);
            bgHomeGiroKeluar.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgHomeGiroKeluar_RunWorkerCompleted);

            bgHomeStockMinimum.WorkerSupportsCancellation = true;
            bgHomeStockMinimum.DoWork += new DoWorkEventHandler(bgHomeStockMinimum_DoWork);
            bgHomeStockMinimum.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgHomeStockMinimum_RunWorkerCompleted);

            // Each home dashboard panel starts at a fixed 300-pixel height.
            pnlHome1.Height = 300;
            pnlHome2.Height = 300;
            pnlHome3.Height = 300;
            pnlHome4.Height = 300;
            pnlHome5.Height = 300;
            pnlHome6.Height = 300;
            pnlHomeGiroMasuk.Height = 300;
            pnlHomeGiroKeluar.Height = 300;

            // The left and right home columns start 1200 pixels tall and sit at the top of their
            // container. The left one is also pinned to its left edge.
            pnlHomeKiri.Height = 1200;
            pnlHomeKanan.Height = 1200;

            pnlHomeKiri.Top = 0;
            pnlHomeKanan.Top = 0;
            pnlHomeKiri.Left = 0;

        }
        /// <summary>
        /// Sets a white background on six of the module pages.
        /// </summary>
        private void setPageColor()
        {


            pgHome.BackColor = System.Drawing.Color.White;
            pgSales.BackColor = System.Drawing.Color.White;
            pgPurchase.BackColor = System.Drawing.Color.White;
            pgInventori.BackColor = System.Drawing.Color.White;
            pgKasBank.BackColor = System.Drawing.Color.White;
            pgReports.BackColor = System.Drawing.Color.White;


        }
        /// <summary>
        /// Restores panel sizes from the FrontData section of Configure.ini in the theme folder.
        /// The cash/bank and accounting panels read the customer and sales keys, so they open at
        /// the same sizes as the sales page.
        /// </summary>
        private void LoadKonfigureWindow()
        {
            IniFile iniKonfigure = new IniFile(Variables.AppThemes + "\\Configure.ini");

            pnlCustomerShortcut.Height = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelCustomerShortcutHeight"));
            pnlTaskSales.Width = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelSalesActivity"));
            pnlSupplier.Height = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelSupplierHeight"));
            pnlSupplierShortcut.Height = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelSupplierShortcutHeight"));
            pnlTaskPurchase.Width = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelPurchaseActivity"));
            pnlPersediaanShortcut.Height = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelInventoryShortcutHeight"));
            pnlTaskInventory.Width = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelInventoryActivity"));
            pnlKasBankShortcut.Height = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelCustomerShortcutHeight"));
            pnlTaskKasBank.Width = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelSalesActivity"));

            // The accounting panel height comes from PanelCustomerHeight.
            pnlAkuntansi.Height = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelCustomerHeight"));
            pnlAkuntansiShortcut.Height = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelCustomerShortcutHeight"));
            pnlTaskAkuntansi.Width = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelSalesActivity"));

        }
        /// <summary>
        /// Writes back three shortcut-height and activity-width pairs: sales, purchase and
        /// inventory. PanelSupplierHeight and PanelCustomerHeight are not written here, so they
        /// keep whatever value the file already holds.
        /// </summary>
        private void SaveKonfigureWindow()
        {
            IniFile iniKonfigure = new IniFile(Variables.AppThemes + "\\Configure.ini");

            iniKonfigure.IniWriteValue("FrontData", "PanelCustomerShortcutHeight", pnlCustomerShortcut.Height.ToString());
            iniKonfigure.IniWriteValue("FrontData", "PanelSalesActivity", pnlTaskSales.Width.ToString());

            iniKonfigure.IniWriteValue("FrontData", "PanelSupplierShortcutHeight", pnlSupplierShortcut.Height.ToString());
            iniKonfigure.IniWriteValue("FrontData", "PanelPurchaseActivity", pnlTaskPurchase.Width.ToString());

            iniKonfigure.IniWriteValue("FrontData", "PanelInventoryShortcutHeight", pnlPersediaanShortcut.Height.ToString());
            iniKonfigure.IniWriteValue("FrontData", "PanelInventoryActivity", pnlTaskInventory.Width.ToString());

        }
        /// <summary>
        /// Loads the normal and hover bitmaps for the front-data buttons from the theme's FrontData
        /// folder. Several buttons share a pair: RO uses the SO images, OrderSuplier uses PO,
        /// Penerimaan uses bukubesar, and imOpnameEd uses jurnalumum.
        /// </summary>
        private void SetImageFrontData()
        {
            // All loads share one try block. The first file that cannot be opened stops the rest,
            // so buttons after it keep their previous images, and one error box names the failure.
            try
            {

                imButtonSO.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SO.png");
                imButtonSO.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SO_hover.png");
                imButtonSI.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SI.png");
                imButtonSI.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SI_hover.png");
                imButtonSR.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SR.png");
                imButtonSR.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SR_hover.png");
                imButtonRO.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SO.png");
                imButtonRO.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SO_hover.png");
                imButtonRC.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\RC.png");
                imButtonRC.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\RC_hover.png");
                imButtonCR.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\CR.png");
                imButtonCR.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\CR_hover.png");
                imButton_PointOfSales.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\POS_normal.png");
                imButton_PointOfSales.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\POS_hover.png");
                imButton_Garansi.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\garansi_normal.png");
                imButton_Garansi.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\garansi_hover.png");
                imButton_Service.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\service_normal.png");
                imButton_Service.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\service_hover.png");

                imButtonEmployee.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\karyawan.png");
                imButtonEmployee.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\karyawan_hover.png");

                imButtonSupplier.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\supplier.png");
                imButtonSupplier.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\supplier_hover.png");

                imButtonPO.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PO.png");
                imButtonPO.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PO_hover.png");
                imButtonPC.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PC.png");
                imButtonPC.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PC_hover.png");
                imButtonPR.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PR.png");
                imButtonPR.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PR_hover.png");
                imButtonVP.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\VP.png");
                imButtonVP.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\VP_hover.png");
                // gudang
                imButtonOrderSuplier.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PO.png");
                imButtonOrderSuplier.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PO_hover.png");
                imButtonPenerimaan.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\bukubesar.png");
                imButtonPenerimaan.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\bukubesar_hover.png");

                imButtonVR.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\VR.png");
                imButtonVR.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\VR_hover.png");

                imStockOpname.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Opname.png");
                imStockOpname.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Opname_hover.png");
                imPenyesuaianPersediaan.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Penyesuaian.png");
                imPenyesuaianPersediaan.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Penyesuaian_hover.png");
                imBtnPerakitan.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Perakitan.png");
                imBtnPerakitan.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Perakitan_hover.png");
                imbtnTransferBarang.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\TransferBarang.png");
                imbtnTransferBarang.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\TransferBarang_hover.png");

                imOpnameEd.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\jurnalumum.png");
                imOpnameEd.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\jurnalumum_hover.png");

                imButtonKasMasuk.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\kasmasuk.png");
                imButtonKasMasuk.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\kasmasuk_hover.png");
                imButtonKasKeluar.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\kaskeluar.png");
                imButtonKasKeluar.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\kaskeluar_hover.png");
                imButton_PenerimaanUangMuka.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\penerimaanuangmuka.png");
                imButton_PenerimaanUangMuka.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\penerimaanuangmuka_hover.png");
                imButton_PembayaranUangMuka.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\pembayaranuangmuka.png");
                imButton_PembayaranUangMuka.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\pembayaranuangmuka_hover.png");
                imButtonTransferKas.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\transferkas.png");
                imButtonTransferKas.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\transferkas_hover.png");

                imButtonAkun.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\akun.png");
                imButtonAkun.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\akun_hover.png");
                imButtonJurnalUmum.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\jurnalumum.png");
                imButtonJurnalUmum.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\jurnalumum_hover.png");
                imButtonBukuBesar.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\bukubesar.png");
                imButtonBukuBesar.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\bukubesar_hover.png");

            }
            catch (Exception msg)
            {
                MessageBox.Show("Gambar Tidak ditemukan!!\n\r" + msg.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        public void LoadDataGrid(int Kelompok, DataGridView dgv)
        {

        }
        /// <summary>
        /// The panel sizes are saved on every close attempt, before the prompt, so they are written
        /// even when the user cancels.
        /// </summary>
        private void frmMainMenu_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            SaveKonfigureWindow();

            // During log-off the form closes with no prompt.
            if (!Variables.isLogOff)
            {
                // _isExiting blocks a second prompt. Application.Exit raises FormClosing again on
                // the open forms, and with the flag already set that pass goes straight through.
                if (!_isExiting)
                {
                    switch (MessageBox.Show("Anda Yakin Menutup Aplikasi Bravivia Cloud?",
                    "Bravivia Cloud", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            e.Cancel = false;
                            _isExiting = true;
                            Application.Exit();
                            break;

                        case DialogResult.No:
                            // Cancelling the close keeps the application running.
                            e.Cancel = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a name-list group to a page. Group 0 shows customers through ChangePage(1), and
        /// group 1 shows suppliers through ChangePage(2). Groups 2 and 3 load their lists into the
        /// sales grid here, and any other value does nothing. Unlike ChangePage, cases 2 and 3 do
        /// not call Activate or update the main form's info label.
        /// </summary>
        public void RunDaftarNama(int Kelompok)
        {
            switch (Kelompok)
            {
                case 0: ChangePage(1); break;
                case 1: ChangePage(2); break;
                case 2:
                    // LockWindowUpdate is a Win32 call that stops the window from redrawing until
                    // it is called again with IntPtr.Zero. Every path below must reach that
                    // unlock, or the window stays frozen.
                    LockWindowUpdate(frm.MainForm.Handle);
                    multiPanel1.SelectedPage = pgSales;
                    multiPanelSales.SelectedPage = pgSales_Daftar2;
                    isTransaction = false;
                    pnlEditPiutangUsaha.Visible = false;
                    pnlEditButtonPenjualan.Visible = true;
                    pnlPengalihanService.Visible = false;
                    multiPanelSales.SelectedPage = pgSales_Daftar2;
                    // As in ChangePage(1), the name search and the active-only filter are
                    // reset.
                    CariNama = "";
                    ColumnFilter = "ISAKTIF = 1";
                    // Group 2 reuses the sales page and dgvSales2. Only the title set below tells
                    // this list apart from the customer list.
                    RunDataCards(2, dgvSales2);

                    lbTrans_DaftarDanGrafikSales.SetText = "Daftar - Karyawan";
                    textBox1.ForeColor = SystemColors.WindowText;
                    textBox1.Text = "";
                    textBox1.SelectionStart = 0;
                    textBox1.Focus();

                    // Refresh runs while the window is still locked, and the unlock then shows the
                    // finished page in one paint rather than piece by piece.
                    Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 3:
                    LockWindowUpdate(frm.MainForm.Handle);
                    multiPanel1.SelectedPage = pgSales;
                    multiPanelSales.SelectedPage = pgSales_Daftar2;
                    isTransaction = false;
                    pnlEditPiutangUsaha.Visible = false;
                    pnlEditButtonPenjualan.Visible = true;
                    pnlPengalihanService.Visible = false;
                    multiPanelSales.SelectedPage = pgSales_Daftar2;
                    CariNama = "";
                    ColumnFilter = "ISAKTIF = 1";
                    // Group 3 follows the same path as group 2 with the list key 3 and its own
                    // title.
                    RunDataCards(3, dgvSales2);

                    lbTrans_DaftarDanGrafikSales.SetText = "Daftar - Lainnya";
                    textBox1.ForeColor = SystemColors.WindowText;
                    textBox1.Text = "";
                    textBox1.SelectionStart = 0;
                    textBox1.Focus();

                    Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
            }

        }
        /// <summary>
        /// Switches the main multi-panel to one module page: 0 home, 1 customers, 2 suppliers, 3
        /// inventory, 4 cash and bank, 5 accounting, 6 reports. Each case resets that page's search
        /// box and loads its list between a redraw lock and unlock.
        /// </summary>
        public void ChangePage(int PageIndex)
        {
            switch (PageIndex)
            {
                case 0:
                    LockWindowUpdate(frm.MainForm.Handle);
                    // The home page is shown only when UseFitDate.dll is absent from the
                    // application folder. When the file exists, case 0 only locks and unlocks, and
                    // the current page stays as it is.
                    if (!System.IO.File.Exists(Variables.appPath + "\\UseFitDate.dll"))
                    {
                        multiPanel1.SelectedPage = pgHome;
                        // ResetImage runs first. The home button's normal and hover images are
                        // then set to its pressed image, so it stays drawn as selected.
                        frm.MainForm.ResetImage();
                        frm.MainForm.imBtnHome.NormalImage = frm.MainForm.imBtnHome.DownImage;
                        frm.MainForm.imBtnHome.HoverImage = frm.MainForm.imBtnHome.DownImage;
                        LoadDataHome();
                        // Scrolls the home detail panel back to the top after the dashboard data
                        // is requested.
                        pnlDetailHome.VerticalScroll.Value = 0;
                    }
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 1:
                    // Only this case locks the form's own handle. The other cases lock the main
                    // form's handle.
                    LockWindowUpdate(this.Handle);
                    multiPanel1.SelectedPage = pgSales;
                    multiPanelSales.SelectedPage = pgSales_Daftar2;
                    isTransaction = false;
                    pnlEditPiutangUsaha.Visible = false;
                    pnlEditButtonPenjualan.Visible = true;
                    pnlPengalihanService.Visible = false;
                    multiPanelSales.SelectedPage = pgSales_Daftar2;
                    // Clearing CariNama and setting ColumnFilter before RunDataCards makes the
                    // customer list (key 0) open unsearched and limited to active rows.
                    CariNama = "";
                    ColumnFilter = "ISAKTIF = 1";
                    RunDataCards(0, dgvSales2);

                    lbTrans_DaftarDanGrafikSales.SetText = "Daftar - Pelanggan";
                    // The box is emptied with normal text colour rather than filled with the
                    // defaulStr prompt, and it takes focus so typing goes straight into the
                    // search.
                    textBox1.ForeColor = SystemColors.WindowText;
                    textBox1.Text = "";
                    textBox1.SelectionStart = 0;
                    textBox1.Focus();

                    Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 2:
                    LockWindowUpdate(frm.MainForm.Handle);
                    multiPanel1.SelectedPage = pgPurchase;
                    multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
                    isTransaction = false;
                    pnlEditHutangUsaha.Visible = false;
                    pnlEditButtonPembelian.Visible = true;
                    CariNama = "";
                    ColumnFilter = "ISAKTIF = 1";
                    // Suppliers load with list key 1 into dgvPurchase2, with the same search and
                    // active-only reset as customers.
                    RunDataCards(1, dgvPurchase2);

                    lbTrans_DaftarDanGrafikPembelian.SetText = "Daftar - Supplier";
                    txtCariPembelian.ForeColor = SystemColors.WindowText;
                    txtCariPembelian.Text = "";
                    txtCariPembelian.SelectionStart = 0;
                    txtCariPembelian.Focus();

                    // The presence of UseOrderPenerimaan.dll in the application folder decides
                    // whether the supplier-order and receiving buttons, labels and connector lines
                    // are shown. It also decides whether lbPO reads "Pesanan Cabang" or "Order
                    // Pembelian".
                    if (System.IO.File.Exists(Variables.appPath + "\\UseOrderPenerimaan.dll"))
                    {
                        imButtonOrderSuplier.Visible = true;
                        lbOrderSuplier.Visible = true;
                        linePO_OS.Visible = true;
                        imButtonPenerimaan.Visible = true;
                        lbPenerimaan.Visible = true;
                        lineOS_Penerimaan.Visible = true;
                        lbPO.Text = "Pesanan Cabang";
                    }
                    else
                    {
                        imButtonOrderSuplier.Visible = false;
                        lbOrderSuplier.Visible = false;
                        linePO_OS.Visible = false;
                        imButtonPenerimaan.Visible = false;
                        lbPenerimaan.Visible = false;
                        lineOS_Penerimaan.Visible = false;
                        lbPO.Text = "Order Pembelian";
                    }
                    Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 3:
                    LockWindowUpdate(frm.MainForm.Handle);
                    // The inventory edit panel height comes from PanelEditHeight in Configure.ini.
                    // SaveKonfigureWindow does not write this key.
                    IniFile iniKonfigure = new IniFile(Variables.AppThemes + "\\Configure.ini");
                    panel13.Height = MyConvert.ToInt32(iniKonfigure.IniReadValue("FrontData", "PanelEditHeight"));
                    multiPanel1.SelectedPage = pgInventori;
                    multiPanel_Inventory.SelectedPage = pgInventory_Daftar2;
                    isTransaction = false;
                    // Stock-opname panels are hidden so the page opens on the plain inventory
                    // list.
                    pnlStockOpname.Visible = false;
                    pnlStockOpnameTop.Visible = false;
                    pnlEditButtonPersediaan.Visible = true;
                    // The inventory list is loaded through RunDataPersediaan with argument 1
                    // rather than RunDataCards, so CariNama and ColumnFilter are not reset here.
                    RunDataPersediaan(dgvInventory2, 1);

                    // The title includes the default warehouse name from
                    // Variables.DefaultGudangName.
                    lbTrans_DaftarDanGrafikPersediaan.SetText = "Daftar - Persediaan " + Variables.DefaultGudangName;
                    txtCariPersediaan.ForeColor = SystemColors.WindowText;
                    txtCariPersediaan.Text = "";
                    txtCariPersediaan.SelectionStart = 0;
                    txtCariPersediaan.Focus();
                    Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 4:
                    LockWindowUpdate(frm.MainForm.Handle);
                    isTransaction = false;
                    multiPanel1.SelectedPage = pgKasBank;
                    multiPanel_KasBank.SelectedPage = pgKasBank_Daftar2;
                    // The cash/bank list has its own loader and does not use CariNama or
                    // ColumnFilter.
                    RunDataKasBank(dgvKasBank2);

                    lbTrans_DaftarDanGrafikKasBank.SetText = "Daftar - Kas dan Bank";
                    txtCariKasBank.ForeColor = SystemColors.WindowText;
                    txtCariKasBank.Text = "";
                    txtCariKasBank.SelectionStart = 0;
                    txtCariKasBank.Focus();
                    Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 5:
                    LockWindowUpdate(frm.MainForm.Handle);
                    multiPanel1.SelectedPage = pgAkuntansi;
                    multiPanel_Akuntansi.SelectedPage = pgAkuntansi_Daftar2;

                    lbTrans_DaftarDanGrafikAkuntansi.SetText = "Daftar - Akun";
                    txtCariAkuntansi.ForeColor = SystemColors.WindowText;
                    txtCariAkuntansi.Text = "";
                    txtCariAkuntansi.SelectionStart = 0;
                    txtCariAkuntansi.Focus();

                    // No loader is called directly for accounting. Clicking the account button
                    // programmatically runs that button's handler, which fills the page.
                    imButtonAkun.PerformClick();
                    Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
                case 6: LockWindowUpdate(frm.MainForm.Handle);
                    // The report list is built before the reports page is shown, and the
                    // programmatic click on buttonImg19 then runs that button's handler.
                    LoadReportList();
                    multiPanel1.SelectedPage = pgReports;
                    buttonImg19.PerformClick();
                    Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                    break;
            }
            // These run for every index, including ones no case matches. lbInfo on the main form
            // therefore always shows the Text of the page that is selected now.
            this.Activate();
            frm.MainForm.lbInfo.Text = multiPanel1.SelectedPage.Text;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Only switches to the cash/bank page. Unlike ChangePage(4), it does not reload the
            // list or reset the search box.
            multiPanel1.SelectedPage = pgKasBank;
        }

        public void button6_Click(object sender, EventArgs e)
        {
        }

        private void pgSales_Resize(object sender, EventArgs e)
        {
        }

        private void lineShape1_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
