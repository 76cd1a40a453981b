/*
 * A Windows Forms point-of-sale screen for retail or pharmacy sales, holding datasets, binding
 * sources and running totals for a sale alongside its designer controls. The constructor builds
 * the controls, calls SetLayout, sets default text on the reference and item-info boxes, then
 * calls LoadPOSThemes, creates the printer object and reads two hardware flags from SetupApp.ini.
 * Because LoadPOSThemes runs after SetLayout, its writes win wherever both touch the same
 * property, such as lbTotal's text color. LoadDataTop fills dsTop with payment terms from Firebird
 * and binds them to cbTOP.
 */
using FastReport;
using LPrinterTest;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        #region CALL PRINTER
        /// <summary>
        /// Created in the constructor after the theme is loaded; nothing in the layout code depends
        /// on it.
        /// </summary>
        private LPrinter MyPrinter; // Library Printer
        #endregion

        #region Data,Module,SetObject,Inisial,Settings
        /// <summary>
        /// Field initializers run before the constructor body, so Variables.appPath must already be
        /// set when this form is constructed or the path becomes a bare "\Config.ini".
        /// </summary>
        private IniFile iniFile = new IniFile(Variables.appPath + @"\" + "Config.ini");
        /// <summary>
        /// Assigned in the constructor, where it is read once for the POS display and cash drawer
        /// flags.
        /// </summary>
        private IniFile iniSetupApp;
        private DataSet dsPelanggan = new DataSet();
        private BindingSource bsPelanggan = new BindingSource();
        /// <summary>
        /// Filled by LoadDataTop with the payment-terms query and exposed to cbTOP through bsTop.
        /// </summary>
        private DataSet dsTop = new DataSet();
        private BindingSource bsTop = new BindingSource();
        private DataSet dsInventory = new DataSet();
        private BindingSource bsInventory = new BindingSource();
        private DataSet dsUOM = new DataSet();
        private BindingSource bsUOM = new BindingSource();
        private DataSet dsPajak = new DataSet();
        private BindingSource bsPajak = new BindingSource();
        private DataSet dsService = new DataSet();
        private BindingSource bsService = new BindingSource();
        private DataSet dsCards = new DataSet();
        private BindingSource bsCards = new BindingSource();
        private DataSet dsGudang = new DataSet();
        private BindingSource bsGudang = new BindingSource();
        private DataSet dsSalesman = new DataSet();
        private BindingSource bsSalesman = new BindingSource();
        private DataTable dtPOSInv = new DataTable();
        private DataTable dtPOSUomMulti = new DataTable();
        private DataTable dtPOSHargaJual = new DataTable();
        private DataTable dtPOSHargaJualByTanggal = new DataTable();
        /// <summary>
        /// Resolved once when the form is constructed; it is the current user's local application
        /// data folder.
        /// </summary>
        private string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        public string golPelanggan;
        public string golPelanggan2 = "";
        public double discGol = 0d;
        public int golHargaBerdasar = 0;
        
        private ToolStripMenuItem menuItem;
        public string _idGenjur;
        private string golPelangganDef = "";
        private string golPelanggan2Def = "";
        private double discGolDef = 0d;

        /// <summary>
        /// Prompt strings; the four below this one are each written into both Text and
        /// TextHighlight of their box by the constructor, so each box starts out showing its own
        /// prompt.
        /// </summary>
        private string defaulStr = "Barcode Scanner atau Kode Barang [F2]";
        private string defaulStrIDCard = "Scan Member Cards [F4]";
        private string defaultNoref = "No Transaksi Default by Service";
        private string defaultInfoKode = "Kode Barang";
        private string defaultInfoNama = "Nama Barang";
        private string defaultinfoHarga = "Harga Satuan";
        private bool _isScanData = false;
        public string mode = "LR";
        #endregion
        #region Variabel Terkait Penjualan

        public string _idPenjualan;
        private bool isKeydown = false;
        private bool _isEdited = true;
        private bool _isDataPending = false;
        private bool isHargaJualIncTaxService = false;
        private int _KelompokTrans;
        private double TotalSubPenjualan, TotalPajak, TotalService, TotalTuslah;
        private double TotalEmbalase, TotalBelanjaPoin, TotalMarkup;
        private double nilaiPoin;
        private int jumlahPoinOld;
        private int tmrCtr = 0;
        private int jumlahExecute = 0;

        /// <summary>
        /// Both flags are set only from SetupApp.ini in the constructor: true when the stored value
        /// is exactly "1", false for any other text.
        /// </summary>
        private bool UseCustomerDisplay = false;
        private bool UseCashDrawerUSB = false;

        private string noindexGudangPersediaan;
        /// <summary>
        /// Starts at zero; nothing in the layout code changes it.
        /// </summary>
        private double bataskredit = 0;
        #endregion

        #region Layout
        private int xPos = 0;
        private int YPos = 0;
        #endregion
        #region Controls
        /// <summary>
        /// Container for designer-created components; it stays null until the designer setup
        /// assigns it.
        /// </summary>
        private IContainer components = null;
        private Panel pnlTOP;
        private Panel pnlButtom;
        private Panel panel6;
        private Label txtTotalPenjualan;
        private Label lbTotalPenjualan;
        private Label txtTotalPajak;
        private TextBox txtDiskonNominal;
        private Label txtSubTotal;
        private TextBox txtDiskonPersen;
        private Label label9;
        private Label label10;
        private Panel pnlBawah;
        private Button btnBukaDataPending;
        private Button btnPendingTransaksi;
        private Button btnBatal;
        private Button btnSimpan;
        private Label label7;
        private Panel pnlPOS;
        private TextBox txtQTY;
        public TextBox txtItemScan;
        private TextBox txtBayar;
        private Label label1;
        private DataGridView dgvItemPenjualan;
        private DataGridViewTextBoxColumn ACC_NAME;
        private DataGridViewTextBoxColumn Column1;
        private ContextMenuStrip cmsItemPenjualan;
        private ToolStripMenuItem hapusBarisToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem masukkanNoSeriToolStripMenuItem;
        private BriviVan.Components.ButtonImg btnPelanggan;
        private Label label2;
        private BriviVan.Components.MDateTimePicker dtTanggalTrans;
        private BriviVan.Components.MyTextBox txtNoRef;
        private Label label4;
        public CheckBox cbTunai;
        private Panel pnlKredit;
        private ComboBox cbTOP;
        private Panel pnlKilometer;
        private TextBox txtKilometer;
        private Label label16;
        private Panel pnlStandby;
        private Label lbTotalText;
        private Label lbTotal;
        private Button btnTutup;
        private TextBox txtBiayaLain;
        private Label label13;
        public Panel panel5;
        public Panel pnlPembayaran;
        public TextBox txtPemilikKartu;
        public Label label8;
        public TextBox txtNomorKartu;
        public Label label15;
        public ComboBox cbBayarDengan;
        public Label label14;
        private System.Windows.Forms.Timer timer1;
        private Panel panel3;
        private Button btnUpdate;
        private DataGridView dgvSerial;
        private DataGridViewTextBoxColumn ITEMINDEX;
        private DataGridViewTextBoxColumn IDBARANG;
        private DataGridViewTextBoxColumn SERIAL;
        private DataGridViewTextBoxColumn NOJURNAL;
        private Panel pnlHeader;
        private BriviVan.Components.ButtonImg imHeaderLeft;
        private Label lbHeader;
        private System.Windows.Forms.Timer TimerTextHeader;
        private TextBox txtNoResep;
        private Panel pnlDokterHeader;
        private BriviVan.Components.ButtonImg btnDokter;
        private TextBox txtRuanganKomisiNominal;
        private TextBox txtRuanganKomisiPersen;
        private Label label20;
        private TextBox txtDokterKomisiNominal;
        private TextBox txtDokterKomisiPersen;
        private Label label18;
        private Label label19;
        private BriviVan.Components.ButtonImg btnRuangan;
        private TextBox txtRuanganNama;
        private Label label17;
        private TextBox txtDokterNama;
        private Label label3;
        private Label label21;
        private Panel panel1;
        private Panel panel8;
        private Panel pnlTuslah;
        private Label label24;
        private Label txtTotalEmbalase;
        private Label label22;
        private Label txtTotalTuslah;
        private CheckBox cbGunakanResep;
        private TextBox txtNoRM;
        private Label lbNoRM;
        private Label lbNoResep;
        private Label label26;
        private Label lbTanggal;
        private Label lbTotalPajak;
        private Label label5;
        private Label lbTOP;
        private BriviVan.Components.ButtonImg btnTOP;
        private Button btnKasKeluarLain;
        private Button btnKasMasukLain;
        private Label lbKet;
        private TextBox txtKeterangan;
        private DataGridView dgvExpireDate;
        private ToolStripMenuItem miMasukkanExpireDate;
        private DataGridView dgvItemRacikanED;
        private DataGridViewTextBoxColumn ITEMRACIKED_ITEMINDEX;
        private DataGridViewTextBoxColumn ITEMRACIKED_IDBARANGRACIKAN;
        private DataGridViewTextBoxColumn ITEMRACIKED_IDBARANG;
        private DataGridViewTextBoxColumn ITEMRACIKED_EXDATE;
        private DataGridViewTextBoxColumn ITEMRACIKED_QTYKELUAR;
        private DataGridViewTextBoxColumn ITEMRACIKED_NOJURNAL;
        private DataGridView dgvItemRacikan;
        private DataGridViewTextBoxColumn ITEMRACIK_ITEMINDEX;
        private DataGridViewTextBoxColumn ITEMRACIK_IDBARANGRACIK;
        private DataGridViewTextBoxColumn ITEMRACIK_IDBARANG;
        private DataGridViewTextBoxColumn ITEMRACIK_IDSATUAN;
        private DataGridViewTextBoxColumn ITEMRACIK_JUMLAH;
        private DataGridViewTextBoxColumn ITEMRACIK_HARGA;
        private DataGridViewTextBoxColumn ITEMRACIK_IDSATUANPENGALI;
        private DataGridViewTextBoxColumn ITEMRACIK_QTYSATUANPENGALI;
        private ToolStripMenuItem masukkanItemRacikanToolStripMenuItem;
        private Panel panel2;
        private BriviVan.Components.ButtonImg btnSaleman;
        private TextBox txtSalesman;
        private Label label6;
        private TextBox txtDept;
        private BriviVan.Components.ButtonImg btnDept;
        private Label lbDept;
        private Label lbTotalService;
        private Label txtTotalService;
        private Panel pnlTotalPiutang;
        private Button button1;
        private Label label12;
        public Label lbSisaPiutang;
        private System.Windows.Forms.Timer tmPiutangTotal;
        private TextBox txtAlamatPasien;
        private Label lbAlamatPasien;
        private TextBox txtTelpPasien;
        private Label lbTelpPasien;
        private ToolStripMenuItem editDataBarangToolStripMenuItem;
        private Label lbTotalItem;
        private TextBox txtJumlahR;
        private Label lbJumlahR;
        private LinkLabel lbHistory;
        private TextBox txtPelanggan;
        private Panel pnlKendaraan;
        private BriviVan.Components.ButtonImg btnKendaraan;
        private TextBox txtKendaraan;
        private Label label11;
        private LinkLabel lbHistoryKendaraan;
        private Panel pnlInfoBarang;
        private BriviVan.Components.MyTextBox txtInfoNama;
        private BriviVan.Components.MyTextBox txtInfoKode;
        private PictureBox pbInfoGambar;
        private DataGridView dgvInfoHarga;
        private DataGridViewTextBoxColumn dgvHargaGol;
        private DataGridViewTextBoxColumn dgvHargaRange;
        private DataGridViewTextBoxColumn dgvHargaJual;
        private BriviVan.Components.MyTextBox txtInfoHarga;
        private ToolStripMenuItem stokPerGudangToolStripMenuItem;
        private System.Windows.Forms.Timer tmStatusOnline;
        private DataGridViewTextBoxColumn ITEMINDEXEXDATE;
        private DataGridViewTextBoxColumn IDBARANGEXDATE;
        private DataGridViewTextBoxColumn BATCHNO;
        private DataGridViewTextBoxColumn EXDATE;
        private DataGridViewTextBoxColumn QTYKELUAR;
        private DataGridViewTextBoxColumn NOJURNALEXDATE;
        private DataGridViewTextBoxColumn INDEXEXDATE;
        private ToolStripMenuItem jumlahF8ToolStripMenuItem;
        private ToolStripMenuItem jumlahInsertToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        #endregion
        #region Design Auto Gen
        /// <summary>
        /// Order matters here: controls must exist before SetLayout and LoadPOSThemes touch them,
        /// and LoadPOSThemes must come after SetLayout so its theme colors and button images take
        /// effect over the earlier settings.
        /// </summary>
        public frmPOSRetail()
        {
            Debug.DebugTime("Konstruktor Start");
            Debug.DebugTime("InitializeComponent Start");
            InitializeComponent();
            Debug.DebugTime("InitializeComponent Start");
            Debug.DebugTime("SetLayout Start");
            // Applies grid configuration, grid heights, label colors and the date format before
            // the theme pass.
            SetLayout(this);
            Debug.DebugTime("SetLayout End");
            // btnTOP was already passed to this helper inside SetLayout; LoadPOSThemes later
            // assigns its three images explicitly, and that assignment runs last.
            MyFunction.SettingImageCari(btnTOP);
            MyFunction.SettingImageCari(btnKendaraan);
            MyFunction.SettingImageCari(btnSaleman);
            // Text and TextHighlight get the same string, so the reference box opens showing the
            // default reference prompt; Refresh repaints it immediately.
            txtNoRef.TextHighlight = defaultNoref;
            txtNoRef.Text = defaultNoref;
            txtNoRef.Refresh();

            // The three info boxes get the same treatment as txtNoRef, each with its own default
            // caption.
            txtInfoHarga.TextHighlight = defaultinfoHarga;
            txtInfoHarga.Text = defaultinfoHarga;
            txtInfoHarga.Refresh();

            txtInfoKode.TextHighlight = defaultInfoKode;
            txtInfoKode.Text = defaultInfoKode;
            txtInfoKode.Refresh();

            txtInfoNama.TextHighlight = defaultInfoNama;
            txtInfoNama.Text = defaultInfoNama;
            txtInfoNama.Refresh();
            // Runs after the placeholders are set; it loads several theme PNGs with new Bitmap,
            // which throws if any of those files is missing.
            LoadPOSThemes();

            // One printer object is created per form instance and kept in MyPrinter.
            MyPrinter = new LPrinterTest.LPrinter();

            iniSetupApp = new IniFile(Variables.appPath + @"\" + "SetupApp.ini");
            // An absent or different value, such as "0" or "true", leaves the feature off; only
            // the literal "1" turns it on.
            if (iniSetupApp.IniReadValue("POS", "POS_UseCustomerDisplay") == "1") UseCustomerDisplay = true; else UseCustomerDisplay = false;
            if (iniSetupApp.IniReadValue("POS", "POS_UseCashDrawerUSB") == "1") UseCashDrawerUSB = true; else UseCashDrawerUSB = false;

            Debug.DebugTime("Konstruktor End");
        }
        #endregion
        #region Methods
        /// <summary>
        /// Terms are sorted by duedays ascending, so the shortest term appears first in cbTOP.
        /// </summary>
        private void LoadDataTop()
        {
            string sql = "select t.noindex, t.termofpayment, t.duedays from termofpaymen t order by t.duedays";
            // Clearing the filter before rebinding keeps a filter left from an earlier load from
            // hiding rows of the new data.
            bsTop.Filter = "";
            // The query result is copied into dsTop and that DataSet becomes the binding source's
            // data.
            bsTop.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sql), dsTop);
            // The binding relies on the table produced by DataTableToDataSet being named "Table1";
            // a different name would leave the combo empty or fail to bind.
            bsTop.DataMember = "Table1";
            cbTOP.DataSource = bsTop;
            cbTOP.DisplayMember = "termofpayment";
            // cbTOP shows the termofpayment text while SelectedValue returns the row's NOINDEX
            // key.
            cbTOP.ValueMember = "NOINDEX";
        }

        /// <summary>
        /// Reads colors from the theme's Color.ini and sizes several panels to match the theme
        /// images, so changing an image resizes the layout around it.
        /// </summary>
        private void LoadPOSThemes()
        {
            Debug.DebugTime("LoadPOSThemes Start");
            // Each color is stored without the leading hash; every read below prefixes "#" before
            // converting.
            IniFile iniThemes = new IniFile(Variables.AppThemes + @"\Color.ini");

            //set background
            this.BackColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("Color", "BackgroundForm"));

            //header 
            imHeaderLeft.NormalImage = new Bitmap(Variables.AppThemes + @"\POS\header_pos_kiri.png");
            // The header button takes the width of its image so the artwork is not stretched or
            // clipped.
            imHeaderLeft.Width = imHeaderLeft.NormalImage.Width;
            pnlHeader.BackgroundImage = new Bitmap(Variables.AppThemes + @"\POS\header_pos_tengah.png");
            // The header height comes from the middle image, and pnlStandby's Top below depends on
            // it.
            pnlHeader.Height = pnlHeader.BackgroundImage.Height;
            pnlHeader.BackColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "HeaderColor"));

            //panelTop
            pnlTOP.BackColor = pnlHeader.BackColor;
            // pnlTOP copies the header color just above, so both always match.
            pnlButtom.BackColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "FooterColor"));

            //panelStandby
            pnlStandby.Dock = DockStyle.None;
            // Docking is turned off first because a docked panel is sized by its parent and would
            // ignore the image-based width and height set next.
            pnlStandby.BackgroundImage = new Bitmap(Variables.AppThemes + @"\POS\total-pos.png");
            pnlStandby.Width = pnlStandby.BackgroundImage.Width;
            pnlStandby.Height = pnlStandby.BackgroundImage.Height;
            // Places the standby panel directly under the header: for pnlTOP.Top 0 and a header
            // image 60 high, Top becomes 60.
            pnlStandby.Top = pnlTOP.Top + pnlHeader.Height;

            //panelBottom
            pnlBawah.BackColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "PanelBawah"));

            //lbtotal
            lbTotal.Left = 0;
            // lbTotal spans the panel minus 20 pixels and sits 20 pixels above its bottom edge;
            // with a 400x150 panel and a 40-high label, Width is 380 and Top is 90, right-aligned.
            lbTotal.Width = pnlStandby.Width - 20;
            lbTotal.Top = pnlStandby.Height - lbTotal.Height - 20;
            lbTotal.TextAlign = ContentAlignment.TopRight;
            // This color replaces the FontColor that SetLayout gave lbTotal, since this method
            // runs later.
            lbTotal.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "LabelTotalColor"));

            //Edisi
            switch (MFitur._POSEdition)
            {
                // RETAIL hides every prescription, patient and doctor field and the tuslah panel,
                // then closes the gaps left behind.
                case "RETAIL":
                    cbGunakanResep.Visible = false;
                    lbNoResep.Visible = false;
                    txtNoResep.Visible = false;

                    lbNoRM.Visible = false;
                    txtNoRM.Visible = false;

                    lbTelpPasien.Visible = false;
                    txtTelpPasien.Visible = false;

                    lbAlamatPasien.Visible = false;
                    txtAlamatPasien.Visible = false;

                    lbJumlahR.Visible = false;
                    txtJumlahR.Visible = false;

                    // The date label and picker move up into the row the hidden prescription
                    // number used.
                    lbTanggal.Top = lbNoResep.Top;
                    dtTanggalTrans.Top = txtNoResep.Top;

                    pnlDokterHeader.Visible = false;

                    pnlTuslah.Visible = false;
                    // RETAIL uses a shorter top panel (191) than APOTEK (213) because fewer fields
                    // remain.
                    pnlTOP.Height = 191;

                    // The cash in and cash out buttons go 10 pixels below the total-sales label,
                    // side by side with a 5-pixel gap; for a label at Y 100 and 30 high, both tops
                    // are 140.
                    btnKasMasukLain.Top = lbTotalPenjualan.Location.Y + lbTotalPenjualan.Height + 10;
                    btnKasKeluarLain.Top = btnKasMasukLain.Location.Y;
                    btnKasMasukLain.Left = lbTotalPenjualan.Location.X + 2;
                    btnKasKeluarLain.Left = btnKasMasukLain.Location.X + btnKasMasukLain.Width + 5;
                    break;
                // APOTEK shows all the fields RETAIL hides and also sets the bottom panel to 127
                // high; any edition other than these two keeps the designer's visibility and
                // sizes.
                case "APOTEK":
                    cbGunakanResep.Visible = true;
                    lbNoResep.Visible = true;
                    txtNoResep.Visible = true;
                    lbNoRM.Visible = true;
                    txtNoRM.Visible = true;
                    lbTelpPasien.Visible = true;
                    txtTelpPasien.Visible = true;
                    lbAlamatPasien.Visible = true;
                    txtAlamatPasien.Visible = true;
                    lbJumlahR.Visible = true;
                    txtJumlahR.Visible = true;

                    pnlDokterHeader.Visible = true;
                    pnlTuslah.Visible = true;

                    pnlButtom.Height = 127;
                    pnlTOP.Height = 213;
                    break;
            }

            //default color

            lbTotalPajak.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "FontColor"));
            // The same FontColor value is read from the ini once per control.
            lbTOP.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "FontColor"));
            txtSubTotal.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "FontColor"));
            txtTotalPenjualan.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "FontColor"));
            lbHeader.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "LabelKembaliColor"));
            // The header label shows the logged-in user's name rather than a title.
            lbHeader.Text = Variables.AppUserName;

            // Each search button has its text cleared, gets normal, hover and down images, and
            // takes the width of the normal image; these assignments come after the helper calls
            // in SetLayout and the constructor.
            btnTOP.Text = "";
            btnTOP.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
            btnTOP.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
            btnTOP.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
            btnTOP.Width = btnTOP.NormalImage.Width;

            btnPelanggan.Text = "";
            btnPelanggan.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
            btnPelanggan.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
            btnPelanggan.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
            btnPelanggan.Width = btnPelanggan.NormalImage.Width;

            btnDept.Text = "";
            btnDept.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
            btnDept.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
            btnDept.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
            btnDept.Width = btnDept.NormalImage.Width;




            Debug.DebugTime("Set Layout 1");
            #region GridColor
            // Odd rows, even rows, selection, font, grid lines, background and header colors all
            // come from the POS section of Color.ini.
            dgvItemPenjualan.RowsDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "Grid_BarisGanjil"));
            dgvItemPenjualan.AlternatingRowsDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "Grid_BarisGenap"));
            dgvItemPenjualan.DefaultCellStyle.SelectionBackColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "Grid_SelectionColor"));
            dgvItemPenjualan.RowsDefaultCellStyle.SelectionForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "Grid_SelectionFontColor"));
            dgvItemPenjualan.RowsDefaultCellStyle.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "Grid_GridFontColor"));
            dgvItemPenjualan.GridColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "Grid_GarisPemisahKolom"));
            dgvItemPenjualan.BackgroundColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "Grid_BackgroundColor"));
            dgvItemPenjualan.ColumnHeadersDefaultCellStyle.BackColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "Grid_HeaderColor"));
            dgvItemPenjualan.ColumnHeadersDefaultCellStyle.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "Grid_HeaderFontColor"));

            // A stored size of zero means keep the designer font; otherwise a new font with the
            // same family and that point size is used.
            if (SetupProgram.GetIntValueSetupProgram("POS_FontGridHeader") != 0)
                dgvItemPenjualan.ColumnHeadersDefaultCellStyle.Font = new Font(dgvItemPenjualan.Font.FontFamily, SetupProgram.GetIntValueSetupProgram("POS_FontGridHeader"));
            if (SetupProgram.GetIntValueSetupProgram("POS_FontGridItem") != 0)
                dgvItemPenjualan.Font = new Font(dgvItemPenjualan.Font.FontFamily, SetupProgram.GetIntValueSetupProgram("POS_FontGridItem"));
            #endregion
            Debug.DebugTime("Set Panel Bawah Start");
            #region SetPanelBawah
            // Zero in any of these three settings means leave the designer value for that
            // property.
            int _tinggiTombol = SetupProgram.GetIntValueSetupProgram("POS_TinggiTombol");
            int _lebarTombol = SetupProgram.GetIntValueSetupProgram("POS_LebarTombol");
            int _fontTombol = SetupProgram.GetIntValueSetupProgram("POS_FontTombol");

            if (_tinggiTombol != 0)
            {
                btnSimpan.Height = _tinggiTombol;
                btnPendingTransaksi.Height = _tinggiTombol;
                btnBukaDataPending.Height = _tinggiTombol;
                btnBatal.Height = _tinggiTombol;
                btnUpdate.Height = _tinggiTombol;
                btnTutup.Height = _tinggiTombol;
            }

            if (_lebarTombol != 0)
            {
                btnSimpan.Width = _lebarTombol;
                btnPendingTransaksi.Width = _lebarTombol;
                btnBukaDataPending.Width = _lebarTombol;
                btnBatal.Width = _lebarTombol;
                btnUpdate.Width = _lebarTombol;
                btnTutup.Width = _lebarTombol;
            }

            if (_fontTombol != 0)
            {
                // The family comes from the grid's font, which only changes size above, so buttons
                // share the grid's typeface.
                btnSimpan.Font = new Font(dgvItemPenjualan.Font.FontFamily, _fontTombol);
                btnPendingTransaksi.Font = new Font(dgvItemPenjualan.Font.FontFamily, _fontTombol);
                btnBukaDataPending.Font = new Font(dgvItemPenjualan.Font.FontFamily, _fontTombol);
                btnBatal.Font = new Font(dgvItemPenjualan.Font.FontFamily, _fontTombol);
                btnUpdate.Font = new Font(dgvItemPenjualan.Font.FontFamily, _fontTombol);
                btnTutup.Font = new Font(dgvItemPenjualan.Font.FontFamily, _fontTombol);
            }

            // Each button is centered vertically in pnlBawah; with the panel 60 high and a 40-high
            // button, Top is 10, and integer division drops any odd pixel.
            btnSimpan.Top = (pnlBawah.Height - btnSimpan.Height) / 2;
            btnPendingTransaksi.Top = (pnlBawah.Height - btnPendingTransaksi.Height) / 2;
            btnBukaDataPending.Top = (pnlBawah.Height - btnBukaDataPending.Height) / 2;
            btnBatal.Top = (pnlBawah.Height - btnBatal.Height) / 2;
            btnUpdate.Top = (pnlBawah.Height - btnUpdate.Height) / 2;
            btnTutup.Top = (pnlBawah.Height - btnTutup.Height) / 2;

            // Simpan, pending, open pending and batal are chained left to right with 3-pixel gaps;
            // at width 100 each their Left values are 3, 106, 209 and 312.
            btnSimpan.Left = 3;
            btnPendingTransaksi.Left = btnSimpan.Left + btnSimpan.Width + 3;
            btnBukaDataPending.Left = btnPendingTransaksi.Left + btnPendingTransaksi.Width + 3;
            btnBatal.Left = btnBukaDataPending.Left + btnBukaDataPending.Width + 3;
            // Tutup is pinned 3 pixels from the right edge and Update sits 3 pixels to its left,
            // so these two follow the panel width while the others follow the button widths.
            btnTutup.Left = pnlBawah.Width - btnTutup.Width - 3;
            btnUpdate.Left = btnTutup.Left - btnUpdate.Width - 3;
            #endregion
            Debug.DebugTime("Set Panel Bawah Start");

            Debug.DebugTime("LoadPOSThemes End");
        }
        #endregion
        #region Variabel Layout
        /// <summary>
        /// Reads Color.ini on its own, configures both grids, applies optional height settings and
        /// sets label colors and the date format.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            IniFile iniThemes = new IniFile(Variables.AppThemes + @"\Color.ini");
            this.BackColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("Color", "BackgroundForm"));

            // Runs before the height overrides below, so nonzero setup heights take effect over
            // anything this configuration sets.
            ComponentConfig.DataGridView_List(dgvItemPenjualan);
            ComponentConfig.DataGridView_List(dgvInfoHarga);

            #region SetAutoSizeGrid
            int _tinggiGridHeader = SetupProgram.GetIntValueSetupProgram("POS_TinggiGridHeader");
            int _tinggiGridItem = SetupProgram.GetIntValueSetupProgram("POS_TinggiGridItem");

            // RowTemplate height applies to rows created afterwards, so it must be set before
            // items are added to the grid.
            if (_tinggiGridHeader != 0) dgvItemPenjualan.ColumnHeadersHeight = _tinggiGridHeader;
            if (_tinggiGridItem != 0) dgvItemPenjualan.RowTemplate.Height = _tinggiGridItem;
            #endregion

            // A transparent background lets whatever is behind the total labels show through.
            lbTotal.BackColor = Color.Transparent;
            // LoadPOSThemes later replaces lbTotal's color with LabelTotalColor; lbTotalText keeps
            // this FontColor.
            lbTotal.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "FontColor"));

            lbTotalText.BackColor = Color.Transparent;
            lbTotalText.ForeColor = MyFunction.HexStringToColor("#" + iniThemes.IniReadValue("POS", "FontColor"));

            MyFunction.SettingImageCari(btnDept);
            MyFunction.SettingImageCari(btnPelanggan);
            MyFunction.SettingImageCari(btnDokter);
            MyFunction.SettingImageCari(btnRuangan);
            MyFunction.SettingImageCari(btnTOP);
            // The custom format lets the picker show dates in the application's configured short
            // date pattern.
            dtTanggalTrans.Format = DateTimePickerFormat.Custom;
            dtTanggalTrans.CustomFormat = Variables.ShortDateFormat;
        }
        #endregion        
    }
}
