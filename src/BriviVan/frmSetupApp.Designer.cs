using System.Windows.Forms;
using MyComponents;
using Telerik.WinControls.UI;

namespace BriviVan
{
    partial class frmSetupApp
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// The controls sit on one MultiPanel page per setup section, picked from the links on the
        /// left; their fields are declared in FrmSetupApp.cs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.alphaGradientPanel1 = new Panel();
            this.colorWithAlpha1 = new MyComponents.ColorWithAlpha();
            this.button1 = new Button();
            this.colorWithAlpha2 = new MyComponents.ColorWithAlpha();
            this.button2 = new Button();
            this.colorWithAlpha3 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha4 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha5 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha6 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha7 = new MyComponents.ColorWithAlpha();
            this.colorDialog1 = new ColorDialog();
            this.lbSetupPrefikdanNoTrans = new LinkLabel();
            this.panel7 = new Panel();
            this.button4 = new Button();
            this.multiPanel1 = new MultiPanel();
            this.pgThemes = new MultiPanelPage();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel2 = new Panel();
            this.pnlSettingColor = new AlphaGradientPanel();
            this.pnlChartTitle = new Panel();
            this.txtChartTitle = new TextBox();
            this.label41 = new Label();
            this.pnlAxisTextColor = new Panel();
            this.txtAxisTextColor = new TextBox();
            this.label39 = new Label();
            this.pnlAxisColor = new Panel();
            this.txtAxisColor = new TextBox();
            this.label40 = new Label();
            this.pnlButtonColor = new Panel();
            this.txtButtonColor = new TextBox();
            this.label38 = new Label();
            this.pnlBorderColor = new Panel();
            this.txtBorderColor = new TextBox();
            this.label21 = new Label();
            this.pnlBackgroundGradasi2 = new Panel();
            this.txtBackgroundGradasi2 = new TextBox();
            this.label22 = new Label();
            this.pnlBackgroundGradasi1 = new Panel();
            this.txtBackgroundGradasi1 = new TextBox();
            this.label23 = new Label();
            this.label20 = new Label();
            this.panel4 = new Panel();
            this.pnlSelectionFontColor = new Panel();
            this.txtSelectionFontColor = new TextBox();
            this.label17 = new Label();
            this.pnlSelectionColor = new Panel();
            this.txtSelectionColor = new TextBox();
            this.label18 = new Label();
            this.pnlGridFontColor = new Panel();
            this.txtGridFontColor = new TextBox();
            this.label19 = new Label();
            this.pnlBackgroundColor = new Panel();
            this.txtBackgroundColor = new TextBox();
            this.label11 = new Label();
            this.pnlGarisPemisahKolom = new Panel();
            this.txtGarisPemisahKolom = new TextBox();
            this.label12 = new Label();
            this.pnlBarisGenap = new Panel();
            this.txtBarisGenap = new TextBox();
            this.label13 = new Label();
            this.pnlBarisGanjil = new Panel();
            this.txtBarisGanjil = new TextBox();
            this.label14 = new Label();
            this.pnlHeaderFontColor = new Panel();
            this.txtHeaderFontColor = new TextBox();
            this.label15 = new Label();
            this.pnlHeaderColor = new Panel();
            this.txtHeaderColor = new TextBox();
            this.label16 = new Label();
            this.label10 = new Label();
            this.panel3 = new Panel();
            this.pnlContentFrontData = new Panel();
            this.txtContentFrontData = new TextBox();
            this.label9 = new Label();
            this.pnlPanelHeader = new Panel();
            this.txtPanelHeader = new TextBox();
            this.label6 = new Label();
            this.pnlLabelColor = new Panel();
            this.txtLabelColor = new TextBox();
            this.label7 = new Label();
            this.pnlGradasiPanel2 = new Panel();
            this.txtGradasiPanel2 = new TextBox();
            this.label5 = new Label();
            this.pnlGradasiPanel1 = new Panel();
            this.txtGradasiPanel1 = new TextBox();
            this.label4 = new Label();
            this.pnlMainColor = new Panel();
            this.txtMainColor = new TextBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.pnlSettingLayout = new AlphaGradientPanel();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.btnResetThemes = new Button();
            this.btnSaveThemes = new Button();
            this.tabPage3 = new TabPage();
            this.pgSales = new MultiPanelPage();
            this.splitter2 = new Splitter();
            this.pnlDetailSales = new Panel();
            this.alphaGradientPanel4 = new AlphaGradientPanel();
            this.panel16 = new Panel();
            this.radChart1 = new RadChart();
            this.panel14 = new Panel();
            this.dgvCustomer = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.panel5 = new Panel();
            this.lbDaftardanGrafik = new Label();
            this.pnlTaskSales = new Panel();
            this.alphaGradientPanel3 = new AlphaGradientPanel();
            this.lineCP_CR = new PictureBox();
            this.lineSI_CP = new PictureBox();
            this.lineSI_SR = new PictureBox();
            this.lineSO_SI = new PictureBox();
            this.imButtonCR = new Components.ButtonImg();
            this.imButtonRC = new Components.ButtonImg();
            this.imButtonSR = new Components.ButtonImg();
            this.imButtonSI = new Components.ButtonImg();
            this.imButtonSO = new Components.ButtonImg();
            this.alphaGradientPanel5 = new AlphaGradientPanel();
            this.alphaGradientPanel6 = new AlphaGradientPanel();
            this.imButtonCustomer = new Components.ButtonImg();
            this.panel9 = new Panel();
            this.label8 = new Label();
            this.pnlStatusMainForm = new Panel();
            this.pnlStatusMainFormGradasi = new AlphaGradientPanel();
            this.lbInfo = new Label();
            this.pnlStatusMainFormX = new ToolStrip();
            this.pnlMenuMainForm = new Panel();
            this.imBtnLaporan = new Components.ButtonImg();
            this.imBtnHome = new Components.ButtonImg();
            this.imBtnPenjualan = new Components.ButtonImg();
            this.imBtnPerbankan = new Components.ButtonImg();
            this.imBtnPersediaan = new Components.ButtonImg();
            this.imBtnPembelian = new Components.ButtonImg();
            this.imgKiri = new PictureBox();
            this.imgTengah = new PictureBox();
            this.imgKanan = new PictureBox();
            this.Page_2 = new MultiPanelPage();
            this.panel6 = new Panel();
            this.button3 = new Button();
            this.pnlControlBoxInnerBorder = new Panel();
            this.txtControlBoxInnerBorder = new TextBox();
            this.label37 = new Label();
            this.pnlControlCloseBoxPressed = new Panel();
            this.txtControlCloseBoxPressed = new TextBox();
            this.label31 = new Label();
            this.pnlControlCloseBoxHover = new Panel();
            this.txtControlCloseBoxHover = new TextBox();
            this.label32 = new Label();
            this.pnlControlBoxPressed = new Panel();
            this.txtControlBoxPressed = new TextBox();
            this.label33 = new Label();
            this.pnlControlBoxHover = new Panel();
            this.txtControlBoxHover = new TextBox();
            this.label34 = new Label();
            this.pnlControlBoxDeactive = new Panel();
            this.txtControlBoxDeactive = new TextBox();
            this.label35 = new Label();
            this.pnlControlBoxActive = new Panel();
            this.txtControlBoxActive = new TextBox();
            this.label36 = new Label();
            this.pnlBackground = new Panel();
            this.txtBackground = new TextBox();
            this.label28 = new Label();
            this.pnlInnerBorder = new Panel();
            this.txtInnerBorder = new TextBox();
            this.label29 = new Label();
            this.pnlBorder = new Panel();
            this.txtBorder = new TextBox();
            this.label30 = new Label();
            this.pnlCaptionText = new Panel();
            this.txtCaptionText = new TextBox();
            this.label25 = new Label();
            this.pnlCaptionDeactive = new Panel();
            this.txtCaptionDeactive = new TextBox();
            this.label26 = new Label();
            this.pnlCaptionActive = new Panel();
            this.txtCaptionActive = new TextBox();
            this.label27 = new Label();
            this.label24 = new Label();
            this.pgPrefik = new MultiPanelPage();
            this.miniToolStrip = new ToolStrip();
            this.alphaGradientPanel2 = new AlphaGradientPanel();
            this.panel29 = new Panel();
            this.pnlPrefikTransaksi = new AlphaGradientPanel();
            this.txtPrefikJurnalUmum = new TextBox();
            this.label48 = new Label();
            this.label49 = new Label();
            this.panel18 = new Panel();
            this.txtPrefikDataGudang = new TextBox();
            this.label54 = new Label();
            this.txtPrefikDataPersediaan = new TextBox();
            this.label55 = new Label();
            this.txtPrefikDataKaryawan = new TextBox();
            this.label56 = new Label();
            this.txtPrefikDataSupplier = new TextBox();
            this.label57 = new Label();
            this.txtPrefikDataPelanggan = new TextBox();
            this.label58 = new Label();
            this.label59 = new Label();
            this.panel28 = new Panel();
            this.label66 = new Label();
            this.pnlSettingNomorTransaksi = new AlphaGradientPanel();
            this.label67 = new Label();
            this.panel12 = new Panel();
            this.btnSimpanPrefik = new Button();
            this.txtPrefikGolKaryawan = new TextBox();
            this.label52 = new Label();
            this.txtPrefikGolPelanggan = new TextBox();
            this.label53 = new Label();
            this.txtNomorPenerimaanPiutangUsaha = new TextBox();
            this.label42 = new Label();
            this.txtNomorPembayaranHutangUsaha = new TextBox();
            this.label45 = new Label();
            this.txtNomorKasKeluar = new TextBox();
            this.label60 = new Label();
            this.txtNomorKasMasuk = new TextBox();
            this.label61 = new Label();
            this.txtNomorJurnalUmum = new TextBox();
            this.label62 = new Label();
            this.label63 = new Label();
            this.panel8 = new Panel();
            this.txtKetPenerimaanPiutangUsaha = new TextBox();
            this.label64 = new Label();
            this.txtKetPembayaranHutangUsaha = new TextBox();
            this.label65 = new Label();
            this.txtKetKasKeluar = new TextBox();
            this.label68 = new Label();
            this.txtKetKasMasuk = new TextBox();
            this.label69 = new Label();
            this.txtKetJurnalUmum = new TextBox();
            this.label70 = new Label();
            this.label71 = new Label();
            this.panel10 = new Panel();
            this.linkLabel2 = new LinkLabel();
            this.linkLabel1 = new LinkLabel();
            this.pgPenjualan = new MultiPanelPage();
            this.btnPelanggan = new Button();
            this.txtPelangganUmum = new TextBox();
            this.pgPembelian = new MultiPanelPage();
            this.panel11 = new Panel();
            this.groupBox1 = new GroupBox();
            this.cbPenjualan_TampilkanGudang = new CheckBox();
            this.cbPenjualan_TampilkanPajak = new CheckBox();
            this.cbPenjualan_TampilkanDiskon = new CheckBox();
            this.cbPenjualan_TampilkanKeterangan = new CheckBox();
            this.cbPenjualan_TampilkanOrder = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.cbPembelian_TampilkanOrder = new CheckBox();
            this.cbPembelian_TampilkanGudang = new CheckBox();
            this.cbPembelian_TampilkanPajak = new CheckBox();
            this.cbPembelian_TampilkanDiskon = new CheckBox();
            this.cbPembelian_TampilkanKeterangan = new CheckBox();
            this.linkLabel3 = new LinkLabel();
            this.pgPersediaan = new MultiPanelPage();
            this.gbControlSerial = new GroupBox();
            this.cbPersediaan_SerialUnique = new CheckBox();
            this.cbPersediaan_SerialIsDigit = new CheckBox();
            this.cbPersediaan_BatasiPanjangSerial = new CheckBox();
            this.lbPersediaan_PanjangSerial = new Label();
            this.txtPersediaan_PanjangSerial = new TextBox();
            this.cbPenjualan_DiskonDalam = new ComboBox();
            this.lbPenjualan_DiskonDalam = new Label();
            this.cbPembelian_DiskonDalam = new ComboBox();
            this.lbPembelian_DiskonDalam = new Label();
            this.cbPembelian_DiskonPer = new ComboBox();
            this.lbPembelian_DiskonPer = new Label();
            this.cbPenjualan_DiskonPer = new ComboBox();
            this.lbPenjualan_DiskonPer = new Label();
            this.linkLabel4 = new LinkLabel();
            this.pgPOS = new MultiPanelPage();
            this.cbPOS_ScanBarcodeBuatBaru = new CheckBox();
            this.cbPOS_OtomatisCetakStruk = new CheckBox();
            this.groupBox4 = new GroupBox();
            this.btnPOS_Printer = new Button();
            this.txtPOS_Printer = new TextBox();
            this.label50 = new Label();
            this.groupBox5 = new GroupBox();
            this.txtPOS_FooterStruk = new TextBox();
            this.label51 = new Label();
            this.btnPOS_FileStruk = new Button();
            this.txtPOS_FileStruk = new TextBox();
            this.label72 = new Label();
            this.groupBox6 = new GroupBox();
            this.label73 = new Label();
            this.dgvPOS_JumlahUangKasir = new DataGridView();
            this.KASIR = new DataGridViewTextBoxColumn();
            this.JUMLAHUANG = new DataGridViewTextBoxColumn();
            this.cmsItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new ToolStripMenuItem();
            this.cbPOS_BarcodeMenggunakanSerial = new CheckBox();
            this.groupBox7 = new GroupBox();
            this.cbPersediaan_Merek = new CheckBox();
            this.cbPersediaan_HargaJual = new CheckBox();
            this.cbPersediaan_HPP = new CheckBox();
            this.cbPersediaan_HargaBeli = new CheckBox();
            this.cbPersediaan_Lokasi = new CheckBox();
            this.cbPersediaan_Satuan = new CheckBox();
            this.cbPersediaan_Kelompok = new CheckBox();
            this.cbPersediaan_Kode = new CheckBox();
            this.groupBox9 = new GroupBox();
            this.cbOrder_TampilkanHarga = new CheckBox();
            this.cbOrder_TampilkanDiskon = new CheckBox();
            this.cbOrder_TampilkanTotal = new CheckBox();
            this.cbPOS_BuatBarisBaru = new CheckBox();
            this.groupBox10 = new GroupBox();
            this.cbPembelian_SetOrderSelesai = new CheckBox();
            this.groupBox11 = new GroupBox();
            this.txtPOS_TinggiGridItem = new NumericUpDown();
            this.label81 = new Label();
            this.txtPOS_TinggiGridHeader = new NumericUpDown();
            this.label80 = new Label();
            this.cbPembelian_MasukkanPajakKeHargaPokok = new CheckBox();
            this.cbPOS_DotMatrixPrinter = new CheckBox();
            this.groupBox12 = new GroupBox();
            this.cbPenjualan_DotMatrix = new CheckBox();
            this.btnPenjualan_Printer = new Button();
            this.txtPenjualan_Printer = new TextBox();
            this.btnPenjualan_FileFaktur = new Button();
            this.txtPenjualan_FileFaktur = new TextBox();
            this.label83 = new Label();
            this.groupBox13 = new GroupBox();
            this.btnPenjualan_FileRetur = new Button();
            this.txtPenjualan_FileRetur = new TextBox();
            this.label84 = new Label();
            this.groupBox14 = new GroupBox();
            this.groupBox15 = new GroupBox();
            this.cbPersediaan_PopupMerek = new CheckBox();
            this.cbPersediaan_PopupLokasi = new CheckBox();
            this.cbPersediaan_PopupSatuan = new CheckBox();
            this.cbPersediaan_PopupKelompok = new CheckBox();
            this.cbPersediaan_PopupKode = new CheckBox();
            this.groupBox16 = new GroupBox();
            this.rbPersediaan_OpnameGunakanAkunLainnya = new RadioButton();
            this.rbPersediaan_OpnameGunakanAkunHPP = new RadioButton();
            this.txtPersediaan_OpnameGunakanAkunLain = new TextBox();
            this.lbAkunPenyOpname = new Label();
            this.btnAkunPenyOpname = new Components.ButtonImg();
            this.txtPOS_FontGridItem = new NumericUpDown();
            this.label85 = new Label();
            this.txtPOS_FontGridHeader = new NumericUpDown();
            this.label86 = new Label();
            this.groupBox17 = new GroupBox();
            this.txtPOS_LebarTombol = new NumericUpDown();
            this.label90 = new Label();
            this.txtPOS_FontTombol = new NumericUpDown();
            this.label89 = new Label();
            this.txtPOS_TinggiTombol = new NumericUpDown();
            this.label88 = new Label();
            this.txtPOS_TinggiPanelBawah = new NumericUpDown();
            this.label87 = new Label();
            this.cmbPOS_PoleTampilkan = new ComboBox();
            this.label92 = new Label();
            this.cmbPOS_PolePort = new ComboBox();
            this.cbPOS_UseCustomerDisplay = new CheckBox();
            this.cbPOS_AutoCutter = new CheckBox();
            this.label91 = new Label();
            this.btnPOS_PoleSetPosisi = new Button();
            this.txtPOS_PoleLine1 = new TextBox();
            this.label93 = new Label();
            this.rbPersediaan_SupplierNama = new RadioButton();
            this.rbPersediaan_SupplierKode = new RadioButton();
            this.cbPersediaan_Supplier = new CheckBox();
            this.rbPersediaan_PopupSupplierNama = new RadioButton();
            this.rbPersediaan_PopupSupplierKode = new RadioButton();
            this.cbPersediaan_PopupSupplier = new CheckBox();
            this.txtPrefikKasKeluar = new TextBox();
            this.label43 = new Label();
            this.txtPrefikKasMasuk = new TextBox();
            this.label44 = new Label();
            this.txtPrefikTransferBarang = new TextBox();
            this.label46 = new Label();
            this.txtPrefikPerakitanBarang = new TextBox();
            this.label47 = new Label();
            this.txtPrefikStockOpname = new TextBox();
            this.label103 = new Label();
            this.txtPrefikPenyPersediaan = new TextBox();
            this.label98 = new Label();
            this.txtPrefikPembayaranHutang = new TextBox();
            this.label99 = new Label();
            this.txtPrefikReturPembelian = new TextBox();
            this.label100 = new Label();
            this.txtPrefikFakturPembelian = new TextBox();
            this.label101 = new Label();
            this.txtPrefikOrderPembelian = new TextBox();
            this.label102 = new Label();
            this.txtPrefikPembPiutang = new TextBox();
            this.label96 = new Label();
            this.txtPrefikReturPenjualan = new TextBox();
            this.label97 = new Label();
            this.txtPrefikFakturPenjualan = new TextBox();
            this.label94 = new Label();
            this.txtPrefikOrderPenjualan = new TextBox();
            this.label95 = new Label();
            this.cmbPOS_CashDrawerPort = new ComboBox();
            this.label104 = new Label();
            this.cbPOS_UseCashDrawerUSB = new CheckBox();
            this.cbPOS_TampilkanPiutangTotal = new CheckBox();
            this.cbPenjualan_TampilkanStock = new CheckBox();
            this.label105 = new Label();
            this.txtPOS_JarakFooter = new NumericUpDown();
            this.panel15 = new Panel();
            this.cbPenjualan_gbPoinPenjualan = new GroupBox();
            this.button5 = new Button();
            this.cbPembelian_TampilkanHargaJual = new CheckBox();
            this.cbPembelian_HitungTotalBuatBarisBaru = new CheckBox();
            this.lbSetupUmum = new LinkLabel();
            this.pgSetupUmum = new MultiPanelPage();
            this.panel17 = new Panel();
            this.ss = new GroupBox();
            this.btnSetupGudangDefault = new Button();
            this.txtSetupGudangDefault = new TextBox();
            this.groupBox20 = new GroupBox();
            this.groupBox21 = new GroupBox();
            this.textBox2 = new TextBox();
            this.textBox1 = new TextBox();
            this.textBox3 = new TextBox();
            this.numericUpDown1 = new NumericUpDown();
            this.cbPersediaan_Ket = new CheckBox();
            this.cbPenjualan_SetOrderSelesai = new CheckBox();
            this.cbPersediaan_HPPdariHargaBeli = new CheckBox();
            this.cbPersediaan_CekStockSebelumSimpan = new CheckBox();
            this.cbPOS_HarusMenggunakanSalesman = new CheckBox();
            this.cbPOS_HargaJualMinimum = new CheckBox();
            this.cbPOS_ContinuousForm = new CheckBox();
            this.btnSetupDeptDefault = new Button();
            this.txtSetupDeptDefault = new TextBox();
            this.cbPenjualan_TampilkanService = new CheckBox();
            this.cbPersediaan_UpdateAfterEdit = new CheckBox();
            this.cbPenjualan_HargaJualIncTaxService = new CheckBox();
            this.cbGlobal_FilterDataPerDept = new CheckBox();
            this.cbPenjualan_PembHutangPiutangSimple = new CheckBox();
            this.gbControlEd = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.nmPOS_PembulatanPer = new NumericUpDown();
            this.lbPembulatan = new Label();
            this.cbPOS_GunakanPembulatan = new CheckBox();
            this.cbPembelian_EditFakturTanpaMutasi = new CheckBox();
            this.button7 = new Button();
            this.cbGlobal_PopupPelangganBy = new ComboBox();
            this.label120 = new Label();
            this.panel13 = new Panel();
            this.dgvSetup_Poin = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.column3 = new DataGridViewTextBoxColumn();
            this.cbPersediaan_TampilkanGambar = new CheckBox();
            this.txtPrefikDataRekan = new TextBox();
            this.label74 = new Label();
            this.cbGlobal_CetakFakturPilihFile = new CheckBox();
            this.groupBox8 = new GroupBox();
            this.rbGlobal_PenomoranTahunan = new RadioButton();
            this.rbGlobal_PenomoranBulanan = new RadioButton();
            this.rbGlobal_PenomoranHarian = new RadioButton();
            this.cbGlobal_AktifkanPenomoran = new CheckBox();
            this.cbPembelian_TampilkanStock = new CheckBox();
            this.rbPersediaan_EdMenggunakanManual = new RadioButton();
            this.rbPersediaan_EdMenggunakanFEFO = new RadioButton();
            this.rbPersediaan_EdMenggunakanFIFO = new RadioButton();
            this.cbPenjualan_ReOrderPenjualan = new RadioButton();
            this.groupBox19 = new GroupBox();
            this.nmPOS_ApotekNominal1R = new NumericUpDown();
            this.lbApotekNominal1R = new Label();
            this.cbPOS_ApotekTambahkanTuslah = new CheckBox();
            this.cbGlobal_FormDataNama = new ComboBox();
            this.label75 = new Label();
            this.groupBox18 = new GroupBox();
            this.cbPenjualan_PenolakanOrder = new RadioButton();
            this.cbPenjualan_ControlPenarikanOrder = new CheckBox();
            this.cbPenjualan_SplitFakturBerdasarKategori = new CheckBox();
            this.cbPembelian_SplitFakturBerdasarKategori = new CheckBox();
            this.lbInfoPerusahaan = new LinkLabel();
            this.pgInfoPerusahaan = new MultiPanelPage();
            this.txtInfo_Nama = new TextBox();
            this.label76 = new Label();
            this.txtInfo_Fax = new TextBox();
            this.label79 = new Label();
            this.txtInfo_Telp = new TextBox();
            this.label78 = new Label();
            this.txtInfo_Alamat = new TextBox();
            this.label77 = new Label();
            this.pbInfo_Logo = new PictureBox();
            this.label106 = new Label();
            this.groupBox22 = new GroupBox();
            this.txtInfo_NoSIKA = new TextBox();
            this.label121 = new Label();
            this.txtInfo_NoSTRA = new TextBox();
            this.label111 = new Label();
            this.txtInfo_PJawabJabatan = new TextBox();
            this.label110 = new Label();
            this.txtInfo_PJawabAlamat = new TextBox();
            this.label109 = new Label();
            this.txtInfo_PJawabNama = new TextBox();
            this.label108 = new Label();
            this.txtInfo_NoIzin = new TextBox();
            this.label107 = new Label();
            this.openFileDialog1 = new OpenFileDialog();
            this.cbPersediaan_PencarianMenggunakanBatch = new CheckBox();
            this.cbPersediaan_CekEdBatch = new CheckBox();
            this.cbPersediaan_PopupKeterangan = new CheckBox();
            this.rbPersediaan_SalesmanBeliNama = new RadioButton();
            this.rbPersediaan_SalesmanBeliKode = new RadioButton();
            this.cbPersediaan_SalesmanBeli = new CheckBox();
            this.rbPersediaan_SalesmanJualNama = new RadioButton();
            this.rbPersediaan_SalesmanJualKode = new RadioButton();
            this.cbPersediaan_SalesmanJual = new CheckBox();
            this.rbPersediaan_PopUpSalesmanJualNama = new RadioButton();
            this.rbPersediaan_PopUpSalesmanJualKode = new RadioButton();
            this.cbPersediaan_PopUpSalesmanJual = new CheckBox();
            this.rbPersediaan_PopUpSalesmanBeliNama = new RadioButton();
            this.rbPersediaan_PopUpSalesmanBeliKode = new RadioButton();
            this.cbPersediaan_PopUpSalesmanBeli = new CheckBox();
            this.panel22 = new Panel();
            this.panel23 = new Panel();
            this.panel24 = new Panel();
            this.panel21 = new Panel();
            this.panel20 = new Panel();
            this.panel19 = new Panel();
            this.cbPenjualan_DaftarPenjualanPerTanggal = new CheckBox();
            this.cbPembelian_JatuhTempoFormatTanggal = new CheckBox();
            this.cbPenjualan_JatuhTempoFormatTanggal = new CheckBox();
            this.cbPOS_TampilkanPanelInfoBarang = new CheckBox();
            this.cbPembelian_GunakanPesananSupplier = new CheckBox();
            this.cbGlobal_FormatingNumber = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.radChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineCP_CR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSI_CP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSI_SR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSO_SI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnLaporan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPenjualan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPerbankan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKiri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTengah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPOS_JumlahUangKasir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_TinggiGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_TinggiGridHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_FontGridItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_FontGridHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_LebarTombol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_FontTombol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_TinggiTombol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_TinggiPanelBawah)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_JarakFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmPOS_PembulatanPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetup_Poin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmPOS_ApotekNominal1R)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo_Logo)).BeginInit();
            this.SuspendLayout();
            // alphaGradientPanel1
            this.alphaGradientPanel1.Name = "alphaGradientPanel1";
            this.alphaGradientPanel1.Controls.Add(this.lbInfoPerusahaan);
            this.alphaGradientPanel1.Controls.Add(this.lbSetupUmum);
            this.alphaGradientPanel1.Controls.Add(this.lbSetupPrefikdanNoTrans);
            this.alphaGradientPanel1.Controls.Add(this.linkLabel1);
            this.alphaGradientPanel1.Controls.Add(this.linkLabel2);
            this.alphaGradientPanel1.Controls.Add(this.linkLabel3);
            this.alphaGradientPanel1.Controls.Add(this.linkLabel4);
            this.alphaGradientPanel1.Controls.Add(this.button1);
            this.alphaGradientPanel1.Controls.Add(this.button2);
            this.alphaGradientPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.alphaGradientPanel1.Width = 200;
            // colorWithAlpha1
            this.colorWithAlpha1.Color = System.Drawing.Color.White;
            // button1
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(10, 206);
            this.button1.Size = new System.Drawing.Size(180, 23);
            this.button1.Text = "Themes";
            this.button1.Click += this.button1_Click;
            // colorWithAlpha2
            this.colorWithAlpha2.Color = System.Drawing.Color.Gainsboro;
            // button2
            this.button2.Name = "button2";
            this.button2.Location = new System.Drawing.Point(10, 234);
            this.button2.Size = new System.Drawing.Size(180, 23);
            this.button2.Text = "Skin Form";
            this.button2.Click += this.button2_Click;
            // colorWithAlpha3
            this.colorWithAlpha3.Color = System.Drawing.Color.White;
            // colorWithAlpha4
            this.colorWithAlpha4.Color = System.Drawing.Color.Gainsboro;
            // colorWithAlpha5
            this.colorWithAlpha5.Color = System.Drawing.Color.White;
            // colorWithAlpha6
            this.colorWithAlpha6.Color = System.Drawing.Color.Gainsboro;
            // colorWithAlpha7
            this.colorWithAlpha7.Color = System.Drawing.Color.Gainsboro;
            // lbSetupPrefikdanNoTrans
            this.lbSetupPrefikdanNoTrans.Name = "lbSetupPrefikdanNoTrans";
            this.lbSetupPrefikdanNoTrans.Location = new System.Drawing.Point(10, 66);
            this.lbSetupPrefikdanNoTrans.Size = new System.Drawing.Size(180, 23);
            this.lbSetupPrefikdanNoTrans.Text = "Setup Prefik dan No. Transaksi";
            this.lbSetupPrefikdanNoTrans.LinkClicked += this.lbSetupPrefikdanNoTrans_LinkClicked;
            // panel7
            this.panel7.Name = "panel7";
            this.panel7.Controls.Add(this.button4);
            this.panel7.Controls.Add(this.button7);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Height = 40;
            // button4
            this.button4.Name = "button4";
            this.button4.Location = new System.Drawing.Point(10, 6);
            this.button4.Size = new System.Drawing.Size(90, 28);
            this.button4.Text = "Simpan";
            this.button4.Click += this.button4_Click;
            // multiPanel1
            this.multiPanel1.Name = "multiPanel1";
            this.multiPanel1.Controls.Add(this.pgInfoPerusahaan);
            this.multiPanel1.Controls.Add(this.pgSetupUmum);
            this.multiPanel1.Controls.Add(this.pgPrefik);
            this.multiPanel1.Controls.Add(this.pgPenjualan);
            this.multiPanel1.Controls.Add(this.pgPembelian);
            this.multiPanel1.Controls.Add(this.pgPersediaan);
            this.multiPanel1.Controls.Add(this.pgPOS);
            this.multiPanel1.Controls.Add(this.pgThemes);
            this.multiPanel1.Controls.Add(this.Page_2);
            this.multiPanel1.Controls.Add(this.pgSales);
            this.multiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            // pgThemes
            this.pgThemes.Name = "pgThemes";
            this.pgThemes.Controls.Add(this.tabControl1);
            this.pgThemes.Dock = System.Windows.Forms.DockStyle.Fill;
            // tabControl1
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabPages.Add(this.tabPage1);
            this.tabControl1.TabPages.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.SelectedIndexChanged += this.tabControl1_SelectedIndexChanged;
            this.tabControl1.DrawItem += this.tabControl1_DrawItem;
            // tabPage1
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Controls.Add(this.pnlSettingColor);
            this.tabPage1.Controls.Add(this.pnlSettingLayout);
            this.tabPage1.Text = "Warna";
            this.tabPage1.Resize += this.tabPage1_Resize;
            // pnlSettingColor
            this.pnlSettingColor.Name = "pnlSettingColor";
            this.pnlSettingColor.Controls.Add(this.pnlChartTitle);
            this.pnlSettingColor.Controls.Add(this.txtChartTitle);
            this.pnlSettingColor.Controls.Add(this.label41);
            this.pnlSettingColor.Controls.Add(this.pnlAxisTextColor);
            this.pnlSettingColor.Controls.Add(this.txtAxisTextColor);
            this.pnlSettingColor.Controls.Add(this.label39);
            this.pnlSettingColor.Controls.Add(this.pnlAxisColor);
            this.pnlSettingColor.Controls.Add(this.txtAxisColor);
            this.pnlSettingColor.Controls.Add(this.label40);
            this.pnlSettingColor.Controls.Add(this.pnlButtonColor);
            this.pnlSettingColor.Controls.Add(this.txtButtonColor);
            this.pnlSettingColor.Controls.Add(this.label38);
            this.pnlSettingColor.Controls.Add(this.pnlBorderColor);
            this.pnlSettingColor.Controls.Add(this.txtBorderColor);
            this.pnlSettingColor.Controls.Add(this.label21);
            this.pnlSettingColor.Controls.Add(this.pnlBackgroundGradasi2);
            this.pnlSettingColor.Controls.Add(this.txtBackgroundGradasi2);
            this.pnlSettingColor.Controls.Add(this.label22);
            this.pnlSettingColor.Controls.Add(this.pnlBackgroundGradasi1);
            this.pnlSettingColor.Controls.Add(this.txtBackgroundGradasi1);
            this.pnlSettingColor.Controls.Add(this.label23);
            this.pnlSettingColor.Controls.Add(this.pnlSelectionFontColor);
            this.pnlSettingColor.Controls.Add(this.txtSelectionFontColor);
            this.pnlSettingColor.Controls.Add(this.label17);
            this.pnlSettingColor.Controls.Add(this.pnlSelectionColor);
            this.pnlSettingColor.Controls.Add(this.txtSelectionColor);
            this.pnlSettingColor.Controls.Add(this.label18);
            this.pnlSettingColor.Controls.Add(this.pnlGridFontColor);
            this.pnlSettingColor.Controls.Add(this.txtGridFontColor);
            this.pnlSettingColor.Controls.Add(this.label19);
            this.pnlSettingColor.Controls.Add(this.pnlBackgroundColor);
            this.pnlSettingColor.Controls.Add(this.txtBackgroundColor);
            this.pnlSettingColor.Controls.Add(this.label11);
            this.pnlSettingColor.Controls.Add(this.pnlGarisPemisahKolom);
            this.pnlSettingColor.Controls.Add(this.txtGarisPemisahKolom);
            this.pnlSettingColor.Controls.Add(this.label12);
            this.pnlSettingColor.Controls.Add(this.pnlBarisGenap);
            this.pnlSettingColor.Controls.Add(this.txtBarisGenap);
            this.pnlSettingColor.Controls.Add(this.label13);
            this.pnlSettingColor.Controls.Add(this.pnlBarisGanjil);
            this.pnlSettingColor.Controls.Add(this.txtBarisGanjil);
            this.pnlSettingColor.Controls.Add(this.label14);
            this.pnlSettingColor.Controls.Add(this.pnlHeaderFontColor);
            this.pnlSettingColor.Controls.Add(this.txtHeaderFontColor);
            this.pnlSettingColor.Controls.Add(this.label15);
            this.pnlSettingColor.Controls.Add(this.pnlHeaderColor);
            this.pnlSettingColor.Controls.Add(this.txtHeaderColor);
            this.pnlSettingColor.Controls.Add(this.label16);
            this.pnlSettingColor.Controls.Add(this.pnlContentFrontData);
            this.pnlSettingColor.Controls.Add(this.txtContentFrontData);
            this.pnlSettingColor.Controls.Add(this.label9);
            this.pnlSettingColor.Controls.Add(this.pnlPanelHeader);
            this.pnlSettingColor.Controls.Add(this.txtPanelHeader);
            this.pnlSettingColor.Controls.Add(this.label6);
            this.pnlSettingColor.Controls.Add(this.pnlLabelColor);
            this.pnlSettingColor.Controls.Add(this.txtLabelColor);
            this.pnlSettingColor.Controls.Add(this.label7);
            this.pnlSettingColor.Controls.Add(this.pnlGradasiPanel2);
            this.pnlSettingColor.Controls.Add(this.txtGradasiPanel2);
            this.pnlSettingColor.Controls.Add(this.label5);
            this.pnlSettingColor.Controls.Add(this.pnlGradasiPanel1);
            this.pnlSettingColor.Controls.Add(this.txtGradasiPanel1);
            this.pnlSettingColor.Controls.Add(this.label4);
            this.pnlSettingColor.Controls.Add(this.pnlMainColor);
            this.pnlSettingColor.Controls.Add(this.txtMainColor);
            this.pnlSettingColor.Controls.Add(this.label3);
            this.pnlSettingColor.AutoScroll = true;
            this.pnlSettingColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSettingColor.Width = 480;
            this.pnlSettingColor.Colors.Add(this.colorWithAlpha1);
            this.pnlSettingColor.Colors.Add(this.colorWithAlpha2);
            // pnlChartTitle
            this.pnlChartTitle.Name = "pnlChartTitle";
            this.pnlChartTitle.Location = new System.Drawing.Point(425, 10);
            this.pnlChartTitle.Size = new System.Drawing.Size(40, 21);
            this.pnlChartTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChartTitle.DoubleClick += this.pnlChartTitle_DoubleClick;
            // txtChartTitle
            this.txtChartTitle.Name = "txtChartTitle";
            this.txtChartTitle.Location = new System.Drawing.Point(220, 10);
            this.txtChartTitle.Size = new System.Drawing.Size(200, 21);
            this.txtChartTitle.Leave += this.txtChartTitle_Leave;
            // label41
            this.label41.Name = "label41";
            this.label41.Location = new System.Drawing.Point(10, 13);
            this.label41.AutoSize = true;
            this.label41.Text = "Chart Title";
            // pnlAxisTextColor
            this.pnlAxisTextColor.Name = "pnlAxisTextColor";
            this.pnlAxisTextColor.Location = new System.Drawing.Point(425, 36);
            this.pnlAxisTextColor.Size = new System.Drawing.Size(40, 21);
            this.pnlAxisTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAxisTextColor.DoubleClick += this.pnlAxisTextColor_DoubleClick;
            // txtAxisTextColor
            this.txtAxisTextColor.Name = "txtAxisTextColor";
            this.txtAxisTextColor.Location = new System.Drawing.Point(220, 36);
            this.txtAxisTextColor.Size = new System.Drawing.Size(200, 21);
            this.txtAxisTextColor.Leave += this.txtAxisTextColor_Leave;
            // label39
            this.label39.Name = "label39";
            this.label39.Location = new System.Drawing.Point(10, 39);
            this.label39.AutoSize = true;
            this.label39.Text = "Axis Text Color";
            // pnlAxisColor
            this.pnlAxisColor.Name = "pnlAxisColor";
            this.pnlAxisColor.Location = new System.Drawing.Point(425, 62);
            this.pnlAxisColor.Size = new System.Drawing.Size(40, 21);
            this.pnlAxisColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAxisColor.DoubleClick += this.pnlAxisColor_DoubleClick;
            // txtAxisColor
            this.txtAxisColor.Name = "txtAxisColor";
            this.txtAxisColor.Location = new System.Drawing.Point(220, 62);
            this.txtAxisColor.Size = new System.Drawing.Size(200, 21);
            this.txtAxisColor.Leave += this.txtAxisColor_Leave;
            // label40
            this.label40.Name = "label40";
            this.label40.Location = new System.Drawing.Point(10, 65);
            this.label40.AutoSize = true;
            this.label40.Text = "Axis Color";
            // pnlButtonColor
            this.pnlButtonColor.Name = "pnlButtonColor";
            this.pnlButtonColor.Location = new System.Drawing.Point(425, 88);
            this.pnlButtonColor.Size = new System.Drawing.Size(40, 21);
            this.pnlButtonColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButtonColor.DoubleClick += this.pnlButtonColor_DoubleClick;
            // txtButtonColor
            this.txtButtonColor.Name = "txtButtonColor";
            this.txtButtonColor.Location = new System.Drawing.Point(220, 88);
            this.txtButtonColor.Size = new System.Drawing.Size(200, 21);
            this.txtButtonColor.Leave += this.txtButtonColor_Leave;
            // label38
            this.label38.Name = "label38";
            this.label38.Location = new System.Drawing.Point(10, 91);
            this.label38.AutoSize = true;
            this.label38.Text = "Button Color";
            // pnlBorderColor
            this.pnlBorderColor.Name = "pnlBorderColor";
            this.pnlBorderColor.Location = new System.Drawing.Point(425, 114);
            this.pnlBorderColor.Size = new System.Drawing.Size(40, 21);
            this.pnlBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorderColor.DoubleClick += this.pnlBorderColor_DoubleClick;
            // txtBorderColor
            this.txtBorderColor.Name = "txtBorderColor";
            this.txtBorderColor.Location = new System.Drawing.Point(220, 114);
            this.txtBorderColor.Size = new System.Drawing.Size(200, 21);
            this.txtBorderColor.Leave += this.txtBorderColor_Leave;
            // label21
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(10, 117);
            this.label21.AutoSize = true;
            this.label21.Text = "Border Color";
            // pnlBackgroundGradasi2
            this.pnlBackgroundGradasi2.Name = "pnlBackgroundGradasi2";
            this.pnlBackgroundGradasi2.Location = new System.Drawing.Point(425, 140);
            this.pnlBackgroundGradasi2.Size = new System.Drawing.Size(40, 21);
            this.pnlBackgroundGradasi2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBackgroundGradasi2.DoubleClick += this.pnlBackgroundGradasi2_DoubleClick;
            // txtBackgroundGradasi2
            this.txtBackgroundGradasi2.Name = "txtBackgroundGradasi2";
            this.txtBackgroundGradasi2.Location = new System.Drawing.Point(220, 140);
            this.txtBackgroundGradasi2.Size = new System.Drawing.Size(200, 21);
            this.txtBackgroundGradasi2.Leave += this.txtBackgroundGradasi2_Leave;
            // label22
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(10, 143);
            this.label22.AutoSize = true;
            this.label22.Text = "Background Gradasi2";
            // pnlBackgroundGradasi1
            this.pnlBackgroundGradasi1.Name = "pnlBackgroundGradasi1";
            this.pnlBackgroundGradasi1.Location = new System.Drawing.Point(425, 166);
            this.pnlBackgroundGradasi1.Size = new System.Drawing.Size(40, 21);
            this.pnlBackgroundGradasi1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBackgroundGradasi1.DoubleClick += this.pnlBackgroundGradasi1_DoubleClick;
            // txtBackgroundGradasi1
            this.txtBackgroundGradasi1.Name = "txtBackgroundGradasi1";
            this.txtBackgroundGradasi1.Location = new System.Drawing.Point(220, 166);
            this.txtBackgroundGradasi1.Size = new System.Drawing.Size(200, 21);
            this.txtBackgroundGradasi1.Leave += this.txtBackgroundGradasi1_Leave;
            // label23
            this.label23.Name = "label23";
            this.label23.Location = new System.Drawing.Point(10, 169);
            this.label23.AutoSize = true;
            this.label23.Text = "Background Gradasi1";
            // pnlSelectionFontColor
            this.pnlSelectionFontColor.Name = "pnlSelectionFontColor";
            this.pnlSelectionFontColor.Location = new System.Drawing.Point(425, 192);
            this.pnlSelectionFontColor.Size = new System.Drawing.Size(40, 21);
            this.pnlSelectionFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectionFontColor.DoubleClick += this.pnlSelectionFontColor_DoubleClick;
            // txtSelectionFontColor
            this.txtSelectionFontColor.Name = "txtSelectionFontColor";
            this.txtSelectionFontColor.Location = new System.Drawing.Point(220, 192);
            this.txtSelectionFontColor.Size = new System.Drawing.Size(200, 21);
            this.txtSelectionFontColor.Leave += this.txtSelectionFontColor_Leave;
            // label17
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(10, 195);
            this.label17.AutoSize = true;
            this.label17.Text = "Selection Font Color";
            // pnlSelectionColor
            this.pnlSelectionColor.Name = "pnlSelectionColor";
            this.pnlSelectionColor.Location = new System.Drawing.Point(425, 218);
            this.pnlSelectionColor.Size = new System.Drawing.Size(40, 21);
            this.pnlSelectionColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectionColor.DoubleClick += this.pnlSelectionColor_DoubleClick;
            // txtSelectionColor
            this.txtSelectionColor.Name = "txtSelectionColor";
            this.txtSelectionColor.Location = new System.Drawing.Point(220, 218);
            this.txtSelectionColor.Size = new System.Drawing.Size(200, 21);
            this.txtSelectionColor.Leave += this.txtSelectionColor_Leave;
            // label18
            this.label18.Name = "label18";
            this.label18.Location = new System.Drawing.Point(10, 221);
            this.label18.AutoSize = true;
            this.label18.Text = "Selection Color";
            // pnlGridFontColor
            this.pnlGridFontColor.Name = "pnlGridFontColor";
            this.pnlGridFontColor.Location = new System.Drawing.Point(425, 244);
            this.pnlGridFontColor.Size = new System.Drawing.Size(40, 21);
            this.pnlGridFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGridFontColor.DoubleClick += this.pnlGridFontColor_DoubleClick;
            // txtGridFontColor
            this.txtGridFontColor.Name = "txtGridFontColor";
            this.txtGridFontColor.Location = new System.Drawing.Point(220, 244);
            this.txtGridFontColor.Size = new System.Drawing.Size(200, 21);
            this.txtGridFontColor.Leave += this.txtGridFontColor_Leave;
            // label19
            this.label19.Name = "label19";
            this.label19.Location = new System.Drawing.Point(10, 247);
            this.label19.AutoSize = true;
            this.label19.Text = "Grid Font Color";
            // pnlBackgroundColor
            this.pnlBackgroundColor.Name = "pnlBackgroundColor";
            this.pnlBackgroundColor.Location = new System.Drawing.Point(425, 270);
            this.pnlBackgroundColor.Size = new System.Drawing.Size(40, 21);
            this.pnlBackgroundColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBackgroundColor.DoubleClick += this.pnlBackgroundColor_DoubleClick;
            // txtBackgroundColor
            this.txtBackgroundColor.Name = "txtBackgroundColor";
            this.txtBackgroundColor.Location = new System.Drawing.Point(220, 270);
            this.txtBackgroundColor.Size = new System.Drawing.Size(200, 21);
            this.txtBackgroundColor.Leave += this.txtBackgroundColor_Leave;
            // label11
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(10, 273);
            this.label11.AutoSize = true;
            this.label11.Text = "Background Color";
            // pnlGarisPemisahKolom
            this.pnlGarisPemisahKolom.Name = "pnlGarisPemisahKolom";
            this.pnlGarisPemisahKolom.Location = new System.Drawing.Point(425, 296);
            this.pnlGarisPemisahKolom.Size = new System.Drawing.Size(40, 21);
            this.pnlGarisPemisahKolom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGarisPemisahKolom.DoubleClick += this.pnlGarisPemisahKolom_DoubleClick;
            // txtGarisPemisahKolom
            this.txtGarisPemisahKolom.Name = "txtGarisPemisahKolom";
            this.txtGarisPemisahKolom.Location = new System.Drawing.Point(220, 296);
            this.txtGarisPemisahKolom.Size = new System.Drawing.Size(200, 21);
            this.txtGarisPemisahKolom.Leave += this.txtGarisPemisahKolom_Leave;
            // label12
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(10, 299);
            this.label12.AutoSize = true;
            this.label12.Text = "Garis Pemisah Kolom";
            // pnlBarisGenap
            this.pnlBarisGenap.Name = "pnlBarisGenap";
            this.pnlBarisGenap.Location = new System.Drawing.Point(425, 322);
            this.pnlBarisGenap.Size = new System.Drawing.Size(40, 21);
            this.pnlBarisGenap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBarisGenap.DoubleClick += this.pnlBarisGenap_DoubleClick;
            // txtBarisGenap
            this.txtBarisGenap.Name = "txtBarisGenap";
            this.txtBarisGenap.Location = new System.Drawing.Point(220, 322);
            this.txtBarisGenap.Size = new System.Drawing.Size(200, 21);
            this.txtBarisGenap.Leave += this.txtBarisGenap_Leave;
            // label13
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(10, 325);
            this.label13.AutoSize = true;
            this.label13.Text = "Baris Genap";
            // pnlBarisGanjil
            this.pnlBarisGanjil.Name = "pnlBarisGanjil";
            this.pnlBarisGanjil.Location = new System.Drawing.Point(425, 348);
            this.pnlBarisGanjil.Size = new System.Drawing.Size(40, 21);
            this.pnlBarisGanjil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBarisGanjil.DoubleClick += this.pnlBarisGanjil_DoubleClick;
            // txtBarisGanjil
            this.txtBarisGanjil.Name = "txtBarisGanjil";
            this.txtBarisGanjil.Location = new System.Drawing.Point(220, 348);
            this.txtBarisGanjil.Size = new System.Drawing.Size(200, 21);
            this.txtBarisGanjil.Leave += this.txtBarisGanjil_Leave;
            // label14
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(10, 351);
            this.label14.AutoSize = true;
            this.label14.Text = "Baris Ganjil";
            // pnlHeaderFontColor
            this.pnlHeaderFontColor.Name = "pnlHeaderFontColor";
            this.pnlHeaderFontColor.Location = new System.Drawing.Point(425, 374);
            this.pnlHeaderFontColor.Size = new System.Drawing.Size(40, 21);
            this.pnlHeaderFontColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeaderFontColor.DoubleClick += this.pnlHeaderFontColor_DoubleClick;
            // txtHeaderFontColor
            this.txtHeaderFontColor.Name = "txtHeaderFontColor";
            this.txtHeaderFontColor.Location = new System.Drawing.Point(220, 374);
            this.txtHeaderFontColor.Size = new System.Drawing.Size(200, 21);
            this.txtHeaderFontColor.Leave += this.txtHeaderFontColor_Leave;
            // label15
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(10, 377);
            this.label15.AutoSize = true;
            this.label15.Text = "Header Font Color";
            // pnlHeaderColor
            this.pnlHeaderColor.Name = "pnlHeaderColor";
            this.pnlHeaderColor.Location = new System.Drawing.Point(425, 400);
            this.pnlHeaderColor.Size = new System.Drawing.Size(40, 21);
            this.pnlHeaderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlHeaderColor.DoubleClick += this.pnlHeaderColor_DoubleClick;
            // txtHeaderColor
            this.txtHeaderColor.Name = "txtHeaderColor";
            this.txtHeaderColor.Location = new System.Drawing.Point(220, 400);
            this.txtHeaderColor.Size = new System.Drawing.Size(200, 21);
            this.txtHeaderColor.Leave += this.txtHeaderColor_Leave;
            // label16
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(10, 403);
            this.label16.AutoSize = true;
            this.label16.Text = "Header Color";
            // pnlContentFrontData
            this.pnlContentFrontData.Name = "pnlContentFrontData";
            this.pnlContentFrontData.Location = new System.Drawing.Point(425, 426);
            this.pnlContentFrontData.Size = new System.Drawing.Size(40, 21);
            this.pnlContentFrontData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlContentFrontData.DoubleClick += this.pnlContentFrontData_DoubleClick;
            // txtContentFrontData
            this.txtContentFrontData.Name = "txtContentFrontData";
            this.txtContentFrontData.Location = new System.Drawing.Point(220, 426);
            this.txtContentFrontData.Size = new System.Drawing.Size(200, 21);
            this.txtContentFrontData.Leave += this.txtContentFrontData_Leave;
            // label9
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(10, 429);
            this.label9.AutoSize = true;
            this.label9.Text = "Content Front Data";
            // pnlPanelHeader
            this.pnlPanelHeader.Name = "pnlPanelHeader";
            this.pnlPanelHeader.Location = new System.Drawing.Point(425, 452);
            this.pnlPanelHeader.Size = new System.Drawing.Size(40, 21);
            this.pnlPanelHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPanelHeader.DoubleClick += this.pnlPanelHeader_DoubleClick;
            // txtPanelHeader
            this.txtPanelHeader.Name = "txtPanelHeader";
            this.txtPanelHeader.Location = new System.Drawing.Point(220, 452);
            this.txtPanelHeader.Size = new System.Drawing.Size(200, 21);
            this.txtPanelHeader.Leave += this.txtPanelHeader_Leave;
            // label6
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(10, 455);
            this.label6.AutoSize = true;
            this.label6.Text = "Panel Header";
            // pnlLabelColor
            this.pnlLabelColor.Name = "pnlLabelColor";
            this.pnlLabelColor.Location = new System.Drawing.Point(425, 478);
            this.pnlLabelColor.Size = new System.Drawing.Size(40, 21);
            this.pnlLabelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLabelColor.DoubleClick += this.pnlLabelColor_DoubleClick;
            // txtLabelColor
            this.txtLabelColor.Name = "txtLabelColor";
            this.txtLabelColor.Location = new System.Drawing.Point(220, 478);
            this.txtLabelColor.Size = new System.Drawing.Size(200, 21);
            this.txtLabelColor.Leave += this.txtLabelColor_Leave;
            // label7
            this.label7.Name = "label7";
            this.label7.Location = new System.Drawing.Point(10, 481);
            this.label7.AutoSize = true;
            this.label7.Text = "Label Color";
            // pnlGradasiPanel2
            this.pnlGradasiPanel2.Name = "pnlGradasiPanel2";
            this.pnlGradasiPanel2.Location = new System.Drawing.Point(425, 504);
            this.pnlGradasiPanel2.Size = new System.Drawing.Size(40, 21);
            this.pnlGradasiPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGradasiPanel2.DoubleClick += this.pnlGradasiPanel2_DoubleClick;
            // txtGradasiPanel2
            this.txtGradasiPanel2.Name = "txtGradasiPanel2";
            this.txtGradasiPanel2.Location = new System.Drawing.Point(220, 504);
            this.txtGradasiPanel2.Size = new System.Drawing.Size(200, 21);
            this.txtGradasiPanel2.Leave += this.txtGradasiPanel2_Leave;
            // label5
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(10, 507);
            this.label5.AutoSize = true;
            this.label5.Text = "Gradasi Panel2";
            // pnlGradasiPanel1
            this.pnlGradasiPanel1.Name = "pnlGradasiPanel1";
            this.pnlGradasiPanel1.Location = new System.Drawing.Point(425, 530);
            this.pnlGradasiPanel1.Size = new System.Drawing.Size(40, 21);
            this.pnlGradasiPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGradasiPanel1.DoubleClick += this.pnlGradasiPanel1_DoubleClick;
            // txtGradasiPanel1
            this.txtGradasiPanel1.Name = "txtGradasiPanel1";
            this.txtGradasiPanel1.Location = new System.Drawing.Point(220, 530);
            this.txtGradasiPanel1.Size = new System.Drawing.Size(200, 21);
            this.txtGradasiPanel1.Leave += this.txtGradasiPanel1_Leave;
            // label4
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(10, 533);
            this.label4.AutoSize = true;
            this.label4.Text = "Gradasi Panel1";
            // pnlMainColor
            this.pnlMainColor.Name = "pnlMainColor";
            this.pnlMainColor.Location = new System.Drawing.Point(425, 556);
            this.pnlMainColor.Size = new System.Drawing.Size(40, 21);
            this.pnlMainColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMainColor.DoubleClick += this.pnlMainColor_DoubleClick;
            // txtMainColor
            this.txtMainColor.Name = "txtMainColor";
            this.txtMainColor.Location = new System.Drawing.Point(220, 556);
            this.txtMainColor.Size = new System.Drawing.Size(200, 21);
            this.txtMainColor.Leave += this.txtMainColor_Leave;
            // label3
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(10, 559);
            this.label3.AutoSize = true;
            this.label3.Text = "Main Color";
            // pnlSettingLayout
            this.pnlSettingLayout.Name = "pnlSettingLayout";
            this.pnlSettingLayout.Controls.Add(this.panel1);
            this.pnlSettingLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSettingLayout.Colors.Add(this.colorWithAlpha3);
            this.pnlSettingLayout.Colors.Add(this.colorWithAlpha4);
            // panel1
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.btnResetThemes);
            this.panel1.Controls.Add(this.btnSaveThemes);
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Size = new System.Drawing.Size(560, 86);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Height = 40;
            // btnResetThemes
            this.btnResetThemes.Name = "btnResetThemes";
            this.btnResetThemes.Location = new System.Drawing.Point(105, 6);
            this.btnResetThemes.Size = new System.Drawing.Size(90, 28);
            this.btnResetThemes.Text = "Reset";
            this.btnResetThemes.Click += this.btnResetThemes_Click;
            // btnSaveThemes
            this.btnSaveThemes.Name = "btnSaveThemes";
            this.btnSaveThemes.Location = new System.Drawing.Point(10, 6);
            this.btnSaveThemes.Size = new System.Drawing.Size(90, 28);
            this.btnSaveThemes.Text = "Simpan";
            this.btnSaveThemes.Click += this.btnSaveThemes_Click;
            // tabPage3
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Controls.Add(this.pnlStatusMainForm);
            this.tabPage3.Controls.Add(this.pnlMenuMainForm);
            this.tabPage3.Text = "Tampilan";
            this.tabPage3.Layout += this.tabPage3_Layout;
            // pgSales
            this.pgSales.Name = "pgSales";
            this.pgSales.Controls.Add(this.splitter2);
            this.pgSales.Controls.Add(this.pnlDetailSales);
            this.pgSales.Controls.Add(this.pnlTaskSales);
            this.pgSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSales.Resize += this.pgSales_Resize;
            // splitter2
            this.splitter2.Name = "splitter2";
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Left;
            // pnlDetailSales
            this.pnlDetailSales.Name = "pnlDetailSales";
            this.pnlDetailSales.Controls.Add(this.alphaGradientPanel4);
            this.pnlDetailSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetailSales.Resize += this.pnlDetailSales_Resize;
            // alphaGradientPanel4
            this.alphaGradientPanel4.Name = "alphaGradientPanel4";
            this.alphaGradientPanel4.Controls.Add(this.panel16);
            this.alphaGradientPanel4.Controls.Add(this.panel14);
            this.alphaGradientPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel16
            this.panel16.Name = "panel16";
            this.panel16.Controls.Add(this.radChart1);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Height = 200;
            // radChart1
            this.radChart1.Name = "radChart1";
            this.radChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel14
            this.panel14.Name = "panel14";
            this.panel14.Controls.Add(this.dgvCustomer);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            // dgvCustomer
            this.dgvCustomer.Name = "dgvCustomer";
            this.dgvCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column1, this.Column2 });
            // pnlTaskSales
            this.pnlTaskSales.Name = "pnlTaskSales";
            this.pnlTaskSales.Controls.Add(this.alphaGradientPanel3);
            this.pnlTaskSales.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTaskSales.Width = 300;
            // alphaGradientPanel3
            this.alphaGradientPanel3.Name = "alphaGradientPanel3";
            this.alphaGradientPanel3.Controls.Add(this.lineCP_CR);
            this.alphaGradientPanel3.Controls.Add(this.lineSI_CP);
            this.alphaGradientPanel3.Controls.Add(this.lineSI_SR);
            this.alphaGradientPanel3.Controls.Add(this.lineSO_SI);
            this.alphaGradientPanel3.Controls.Add(this.imButtonCR);
            this.alphaGradientPanel3.Controls.Add(this.imButtonRC);
            this.alphaGradientPanel3.Controls.Add(this.imButtonSR);
            this.alphaGradientPanel3.Controls.Add(this.imButtonSI);
            this.alphaGradientPanel3.Controls.Add(this.imButtonSO);
            this.alphaGradientPanel3.Controls.Add(this.imButtonCustomer);
            this.alphaGradientPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alphaGradientPanel3.Resize += this.alphaGradientPanel3_Resize;
            // lineCP_CR
            this.lineCP_CR.Name = "lineCP_CR";
            this.lineCP_CR.Location = new System.Drawing.Point(220, 10);
            this.lineCP_CR.Size = new System.Drawing.Size(120, 120);
            this.lineCP_CR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // lineSI_CP
            this.lineSI_CP.Name = "lineSI_CP";
            this.lineSI_CP.Location = new System.Drawing.Point(220, 136);
            this.lineSI_CP.Size = new System.Drawing.Size(120, 120);
            this.lineSI_CP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // lineSI_SR
            this.lineSI_SR.Name = "lineSI_SR";
            this.lineSI_SR.Location = new System.Drawing.Point(220, 262);
            this.lineSI_SR.Size = new System.Drawing.Size(120, 120);
            this.lineSI_SR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // lineSO_SI
            this.lineSO_SI.Name = "lineSO_SI";
            this.lineSO_SI.Location = new System.Drawing.Point(220, 388);
            this.lineSO_SI.Size = new System.Drawing.Size(120, 120);
            this.lineSO_SI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // imButtonCR
            this.imButtonCR.Name = "imButtonCR";
            this.imButtonCR.Location = new System.Drawing.Point(10, 514);
            this.imButtonCR.Size = new System.Drawing.Size(200, 25);
            this.imButtonCR.Location = new System.Drawing.Point(200, 110);
            this.imButtonCR.Size = new System.Drawing.Size(64, 64);
            // imButtonRC
            this.imButtonRC.Name = "imButtonRC";
            this.imButtonRC.Location = new System.Drawing.Point(10, 544);
            this.imButtonRC.Size = new System.Drawing.Size(200, 25);
            this.imButtonRC.Location = new System.Drawing.Point(110, 110);
            this.imButtonRC.Size = new System.Drawing.Size(64, 64);
            // imButtonSR
            this.imButtonSR.Name = "imButtonSR";
            this.imButtonSR.Location = new System.Drawing.Point(10, 574);
            this.imButtonSR.Size = new System.Drawing.Size(200, 25);
            this.imButtonSR.Location = new System.Drawing.Point(20, 110);
            this.imButtonSR.Size = new System.Drawing.Size(64, 64);
            // imButtonSI
            this.imButtonSI.Name = "imButtonSI";
            this.imButtonSI.Location = new System.Drawing.Point(10, 604);
            this.imButtonSI.Size = new System.Drawing.Size(200, 25);
            this.imButtonSI.Location = new System.Drawing.Point(200, 20);
            this.imButtonSI.Size = new System.Drawing.Size(64, 64);
            // imButtonSO
            this.imButtonSO.Name = "imButtonSO";
            this.imButtonSO.Location = new System.Drawing.Point(10, 634);
            this.imButtonSO.Size = new System.Drawing.Size(200, 25);
            this.imButtonSO.Location = new System.Drawing.Point(110, 20);
            this.imButtonSO.Size = new System.Drawing.Size(64, 64);
            // imButtonCustomer
            this.imButtonCustomer.Name = "imButtonCustomer";
            this.imButtonCustomer.Location = new System.Drawing.Point(10, 664);
            this.imButtonCustomer.Size = new System.Drawing.Size(200, 25);
            this.imButtonCustomer.Location = new System.Drawing.Point(20, 20);
            this.imButtonCustomer.Size = new System.Drawing.Size(64, 64);
            // pnlStatusMainForm
            this.pnlStatusMainForm.Name = "pnlStatusMainForm";
            this.pnlStatusMainForm.Controls.Add(this.pnlStatusMainFormGradasi);
            this.pnlStatusMainForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStatusMainForm.Height = 30;
            this.pnlStatusMainForm.Resize += this.pnlStatusMainForm_Resize;
            // pnlStatusMainFormGradasi
            this.pnlStatusMainFormGradasi.Name = "pnlStatusMainFormGradasi";
            this.pnlStatusMainFormGradasi.Controls.Add(this.lbInfo);
            this.pnlStatusMainFormGradasi.Controls.Add(this.pnlStatusMainFormX);
            this.pnlStatusMainFormGradasi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatusMainFormGradasi.Colors.Add(this.colorWithAlpha5);
            this.pnlStatusMainFormGradasi.Colors.Add(this.colorWithAlpha6);
            this.pnlStatusMainFormGradasi.Resize += this.pnlStatusMainFormGradasi_Resize;
            // lbInfo
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new System.Drawing.Point(10, 8);
            // pnlStatusMainFormX
            this.pnlStatusMainFormX.Name = "pnlStatusMainFormX";
            this.pnlStatusMainFormX.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlStatusMainFormX.Visible = false;
            // pnlMenuMainForm
            this.pnlMenuMainForm.Name = "pnlMenuMainForm";
            this.pnlMenuMainForm.Controls.Add(this.imgKiri);
            this.pnlMenuMainForm.Controls.Add(this.imBtnHome);
            this.pnlMenuMainForm.Controls.Add(this.imBtnPenjualan);
            this.pnlMenuMainForm.Controls.Add(this.imBtnPembelian);
            this.pnlMenuMainForm.Controls.Add(this.imBtnPersediaan);
            this.pnlMenuMainForm.Controls.Add(this.imBtnPerbankan);
            this.pnlMenuMainForm.Controls.Add(this.imBtnLaporan);
            this.pnlMenuMainForm.Controls.Add(this.imgKanan);
            this.pnlMenuMainForm.Controls.Add(this.imgTengah);
            this.pnlMenuMainForm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMenuMainForm.Height = 80;
            this.pnlMenuMainForm.Resize += this.pnlMenuMainForm_Resize;
            // imBtnLaporan
            this.imBtnLaporan.Name = "imBtnLaporan";
            this.imBtnLaporan.Location = new System.Drawing.Point(460, 5);
            this.imBtnLaporan.Size = new System.Drawing.Size(70, 70);
            // imBtnHome
            this.imBtnHome.Name = "imBtnHome";
            this.imBtnHome.Location = new System.Drawing.Point(85, 5);
            this.imBtnHome.Size = new System.Drawing.Size(70, 70);
            this.imBtnHome.Click += this.imBtnHome_Click;
            // imBtnPenjualan
            this.imBtnPenjualan.Name = "imBtnPenjualan";
            this.imBtnPenjualan.Location = new System.Drawing.Point(160, 5);
            this.imBtnPenjualan.Size = new System.Drawing.Size(70, 70);
            // imBtnPerbankan
            this.imBtnPerbankan.Name = "imBtnPerbankan";
            this.imBtnPerbankan.Location = new System.Drawing.Point(385, 5);
            this.imBtnPerbankan.Size = new System.Drawing.Size(70, 70);
            // imBtnPersediaan
            this.imBtnPersediaan.Name = "imBtnPersediaan";
            this.imBtnPersediaan.Location = new System.Drawing.Point(310, 5);
            this.imBtnPersediaan.Size = new System.Drawing.Size(70, 70);
            // imBtnPembelian
            this.imBtnPembelian.Name = "imBtnPembelian";
            this.imBtnPembelian.Location = new System.Drawing.Point(235, 5);
            this.imBtnPembelian.Size = new System.Drawing.Size(70, 70);
            // imgKiri
            this.imgKiri.Name = "imgKiri";
            this.imgKiri.Location = new System.Drawing.Point(10, 5);
            this.imgKiri.Size = new System.Drawing.Size(70, 70);
            // imgTengah
            this.imgTengah.Name = "imgTengah";
            this.imgTengah.Visible = false;
            this.imgTengah.Paint += this.imgTengah_Paint;
            // imgKanan
            this.imgKanan.Name = "imgKanan";
            this.imgKanan.Location = new System.Drawing.Point(535, 5);
            this.imgKanan.Size = new System.Drawing.Size(70, 70);
            // Page_2
            this.Page_2.Name = "Page_2";
            this.Page_2.Controls.Add(this.panel6);
            this.Page_2.Controls.Add(this.button3);
            this.Page_2.Controls.Add(this.pnlControlBoxInnerBorder);
            this.Page_2.Controls.Add(this.txtControlBoxInnerBorder);
            this.Page_2.Controls.Add(this.label37);
            this.Page_2.Controls.Add(this.pnlControlCloseBoxPressed);
            this.Page_2.Controls.Add(this.txtControlCloseBoxPressed);
            this.Page_2.Controls.Add(this.label31);
            this.Page_2.Controls.Add(this.pnlControlCloseBoxHover);
            this.Page_2.Controls.Add(this.txtControlCloseBoxHover);
            this.Page_2.Controls.Add(this.label32);
            this.Page_2.Controls.Add(this.pnlControlBoxPressed);
            this.Page_2.Controls.Add(this.txtControlBoxPressed);
            this.Page_2.Controls.Add(this.label33);
            this.Page_2.Controls.Add(this.pnlControlBoxHover);
            this.Page_2.Controls.Add(this.txtControlBoxHover);
            this.Page_2.Controls.Add(this.label34);
            this.Page_2.Controls.Add(this.pnlControlBoxDeactive);
            this.Page_2.Controls.Add(this.txtControlBoxDeactive);
            this.Page_2.Controls.Add(this.label35);
            this.Page_2.Controls.Add(this.pnlControlBoxActive);
            this.Page_2.Controls.Add(this.txtControlBoxActive);
            this.Page_2.Controls.Add(this.label36);
            this.Page_2.Controls.Add(this.pnlBackground);
            this.Page_2.Controls.Add(this.txtBackground);
            this.Page_2.Controls.Add(this.label28);
            this.Page_2.Controls.Add(this.pnlInnerBorder);
            this.Page_2.Controls.Add(this.txtInnerBorder);
            this.Page_2.Controls.Add(this.label29);
            this.Page_2.Controls.Add(this.pnlBorder);
            this.Page_2.Controls.Add(this.txtBorder);
            this.Page_2.Controls.Add(this.label30);
            this.Page_2.Controls.Add(this.pnlCaptionText);
            this.Page_2.Controls.Add(this.txtCaptionText);
            this.Page_2.Controls.Add(this.label25);
            this.Page_2.Controls.Add(this.pnlCaptionDeactive);
            this.Page_2.Controls.Add(this.txtCaptionDeactive);
            this.Page_2.Controls.Add(this.label26);
            this.Page_2.Controls.Add(this.pnlCaptionActive);
            this.Page_2.Controls.Add(this.txtCaptionActive);
            this.Page_2.Controls.Add(this.label27);
            this.Page_2.AutoScroll = true;
            this.Page_2.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel6
            this.panel6.Name = "panel6";
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Width = 300;
            // button3
            this.button3.Name = "button3";
            this.button3.Location = new System.Drawing.Point(10, 10);
            this.button3.Size = new System.Drawing.Size(200, 25);
            this.button3.Text = "button3";
            this.button3.Click += this.button3_Click;
            // pnlControlBoxInnerBorder
            this.pnlControlBoxInnerBorder.Name = "pnlControlBoxInnerBorder";
            this.pnlControlBoxInnerBorder.Location = new System.Drawing.Point(425, 40);
            this.pnlControlBoxInnerBorder.Size = new System.Drawing.Size(40, 21);
            this.pnlControlBoxInnerBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControlBoxInnerBorder.DoubleClick += this.pnlControlBoxInnerBorder_DoubleClick;
            this.pnlControlBoxInnerBorder.BackColorChanged += this.pnlControlBoxInnerBorder_BackColorChanged;
            // txtControlBoxInnerBorder
            this.txtControlBoxInnerBorder.Name = "txtControlBoxInnerBorder";
            this.txtControlBoxInnerBorder.Location = new System.Drawing.Point(220, 40);
            this.txtControlBoxInnerBorder.Size = new System.Drawing.Size(200, 21);
            this.txtControlBoxInnerBorder.Leave += this.txtControlBoxInnerBorder_Leave;
            // label37
            this.label37.Name = "label37";
            this.label37.Location = new System.Drawing.Point(10, 43);
            this.label37.AutoSize = true;
            this.label37.Text = "Control Box Inner Border";
            // pnlControlCloseBoxPressed
            this.pnlControlCloseBoxPressed.Name = "pnlControlCloseBoxPressed";
            this.pnlControlCloseBoxPressed.Location = new System.Drawing.Point(425, 66);
            this.pnlControlCloseBoxPressed.Size = new System.Drawing.Size(40, 21);
            this.pnlControlCloseBoxPressed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControlCloseBoxPressed.DoubleClick += this.pnlControlCloseBoxPressed_DoubleClick;
            this.pnlControlCloseBoxPressed.BackColorChanged += this.pnlControlCloseBoxPressed_BackColorChanged;
            // txtControlCloseBoxPressed
            this.txtControlCloseBoxPressed.Name = "txtControlCloseBoxPressed";
            this.txtControlCloseBoxPressed.Location = new System.Drawing.Point(220, 66);
            this.txtControlCloseBoxPressed.Size = new System.Drawing.Size(200, 21);
            this.txtControlCloseBoxPressed.Leave += this.txtControlCloseBoxPressed_Leave;
            // label31
            this.label31.Name = "label31";
            this.label31.Location = new System.Drawing.Point(10, 69);
            this.label31.AutoSize = true;
            this.label31.Text = "Control Close Box Pressed";
            // pnlControlCloseBoxHover
            this.pnlControlCloseBoxHover.Name = "pnlControlCloseBoxHover";
            this.pnlControlCloseBoxHover.Location = new System.Drawing.Point(425, 92);
            this.pnlControlCloseBoxHover.Size = new System.Drawing.Size(40, 21);
            this.pnlControlCloseBoxHover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControlCloseBoxHover.DoubleClick += this.pnlControlCloseBoxHover_DoubleClick;
            this.pnlControlCloseBoxHover.BackColorChanged += this.pnlControlCloseBoxHover_BackColorChanged;
            // txtControlCloseBoxHover
            this.txtControlCloseBoxHover.Name = "txtControlCloseBoxHover";
            this.txtControlCloseBoxHover.Location = new System.Drawing.Point(220, 92);
            this.txtControlCloseBoxHover.Size = new System.Drawing.Size(200, 21);
            this.txtControlCloseBoxHover.Leave += this.txtControlCloseBoxHover_Leave;
            // label32
            this.label32.Name = "label32";
            this.label32.Location = new System.Drawing.Point(10, 95);
            this.label32.AutoSize = true;
            this.label32.Text = "Control Close Box Hover";
            // pnlControlBoxPressed
            this.pnlControlBoxPressed.Name = "pnlControlBoxPressed";
            this.pnlControlBoxPressed.Location = new System.Drawing.Point(425, 118);
            this.pnlControlBoxPressed.Size = new System.Drawing.Size(40, 21);
            this.pnlControlBoxPressed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControlBoxPressed.DoubleClick += this.pnlControlBoxPressed_DoubleClick;
            this.pnlControlBoxPressed.BackColorChanged += this.pnlControlBoxPressed_BackColorChanged;
            // txtControlBoxPressed
            this.txtControlBoxPressed.Name = "txtControlBoxPressed";
            this.txtControlBoxPressed.Location = new System.Drawing.Point(220, 118);
            this.txtControlBoxPressed.Size = new System.Drawing.Size(200, 21);
            this.txtControlBoxPressed.Leave += this.txtControlBoxPressed_Leave;
            // label33
            this.label33.Name = "label33";
            this.label33.Location = new System.Drawing.Point(10, 121);
            this.label33.AutoSize = true;
            this.label33.Text = "Control Box Pressed";
            // pnlControlBoxHover
            this.pnlControlBoxHover.Name = "pnlControlBoxHover";
            this.pnlControlBoxHover.Location = new System.Drawing.Point(425, 144);
            this.pnlControlBoxHover.Size = new System.Drawing.Size(40, 21);
            this.pnlControlBoxHover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControlBoxHover.DoubleClick += this.pnlControlBoxHover_DoubleClick;
            this.pnlControlBoxHover.BackColorChanged += this.pnlControlBoxHover_BackColorChanged;
            // txtControlBoxHover
            this.txtControlBoxHover.Name = "txtControlBoxHover";
            this.txtControlBoxHover.Location = new System.Drawing.Point(220, 144);
            this.txtControlBoxHover.Size = new System.Drawing.Size(200, 21);
            this.txtControlBoxHover.Leave += this.txtControlBoxHover_Leave;
            // label34
            this.label34.Name = "label34";
            this.label34.Location = new System.Drawing.Point(10, 147);
            this.label34.AutoSize = true;
            this.label34.Text = "Control Box Hover";
            // pnlControlBoxDeactive
            this.pnlControlBoxDeactive.Name = "pnlControlBoxDeactive";
            this.pnlControlBoxDeactive.Location = new System.Drawing.Point(425, 170);
            this.pnlControlBoxDeactive.Size = new System.Drawing.Size(40, 21);
            this.pnlControlBoxDeactive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControlBoxDeactive.DoubleClick += this.pnlControlBoxDeactive_DoubleClick;
            this.pnlControlBoxDeactive.BackColorChanged += this.pnlControlBoxDeactive_BackColorChanged;
            // txtControlBoxDeactive
            this.txtControlBoxDeactive.Name = "txtControlBoxDeactive";
            this.txtControlBoxDeactive.Location = new System.Drawing.Point(220, 170);
            this.txtControlBoxDeactive.Size = new System.Drawing.Size(200, 21);
            this.txtControlBoxDeactive.Leave += this.txtControlBoxDeactive_Leave;
            // label35
            this.label35.Name = "label35";
            this.label35.Location = new System.Drawing.Point(10, 173);
            this.label35.AutoSize = true;
            this.label35.Text = "Control Box Deactive";
            // pnlControlBoxActive
            this.pnlControlBoxActive.Name = "pnlControlBoxActive";
            this.pnlControlBoxActive.Location = new System.Drawing.Point(425, 196);
            this.pnlControlBoxActive.Size = new System.Drawing.Size(40, 21);
            this.pnlControlBoxActive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControlBoxActive.DoubleClick += this.pnlControlBoxActive_DoubleClick;
            this.pnlControlBoxActive.BackColorChanged += this.pnlControlBoxActive_BackColorChanged;
            // txtControlBoxActive
            this.txtControlBoxActive.Name = "txtControlBoxActive";
            this.txtControlBoxActive.Location = new System.Drawing.Point(220, 196);
            this.txtControlBoxActive.Size = new System.Drawing.Size(200, 21);
            this.txtControlBoxActive.Leave += this.txtControlBoxActive_Leave;
            // label36
            this.label36.Name = "label36";
            this.label36.Location = new System.Drawing.Point(10, 199);
            this.label36.AutoSize = true;
            this.label36.Text = "Control Box Active";
            // pnlBackground
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Location = new System.Drawing.Point(425, 222);
            this.pnlBackground.Size = new System.Drawing.Size(40, 21);
            this.pnlBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBackground.DoubleClick += this.pnlBackground_DoubleClick;
            this.pnlBackground.BackColorChanged += this.pnlBackground_BackColorChanged;
            // txtBackground
            this.txtBackground.Name = "txtBackground";
            this.txtBackground.Location = new System.Drawing.Point(220, 222);
            this.txtBackground.Size = new System.Drawing.Size(200, 21);
            this.txtBackground.Leave += this.txtBackground_Leave;
            // label28
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(10, 225);
            this.label28.AutoSize = true;
            this.label28.Text = "Background";
            // pnlInnerBorder
            this.pnlInnerBorder.Name = "pnlInnerBorder";
            this.pnlInnerBorder.Location = new System.Drawing.Point(425, 248);
            this.pnlInnerBorder.Size = new System.Drawing.Size(40, 21);
            this.pnlInnerBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInnerBorder.DoubleClick += this.pnlInnerBorder_DoubleClick;
            this.pnlInnerBorder.BackColorChanged += this.pnlInnerBorder_BackColorChanged;
            // txtInnerBorder
            this.txtInnerBorder.Name = "txtInnerBorder";
            this.txtInnerBorder.Location = new System.Drawing.Point(220, 248);
            this.txtInnerBorder.Size = new System.Drawing.Size(200, 21);
            this.txtInnerBorder.Leave += this.txtInnerBorder_Leave;
            // label29
            this.label29.Name = "label29";
            this.label29.Location = new System.Drawing.Point(10, 251);
            this.label29.AutoSize = true;
            this.label29.Text = "Inner Border";
            // pnlBorder
            this.pnlBorder.Name = "pnlBorder";
            this.pnlBorder.Location = new System.Drawing.Point(425, 274);
            this.pnlBorder.Size = new System.Drawing.Size(40, 21);
            this.pnlBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBorder.DoubleClick += this.pnlBorder_DoubleClick;
            this.pnlBorder.BackColorChanged += this.pnlBorder_BackColorChanged;
            // txtBorder
            this.txtBorder.Name = "txtBorder";
            this.txtBorder.Location = new System.Drawing.Point(220, 274);
            this.txtBorder.Size = new System.Drawing.Size(200, 21);
            this.txtBorder.Leave += this.txtBorder_Leave;
            // label30
            this.label30.Name = "label30";
            this.label30.Location = new System.Drawing.Point(10, 277);
            this.label30.AutoSize = true;
            this.label30.Text = "Border";
            // pnlCaptionText
            this.pnlCaptionText.Name = "pnlCaptionText";
            this.pnlCaptionText.Location = new System.Drawing.Point(425, 300);
            this.pnlCaptionText.Size = new System.Drawing.Size(40, 21);
            this.pnlCaptionText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCaptionText.DoubleClick += this.pnlCaptionText_DoubleClick;
            this.pnlCaptionText.BackColorChanged += this.pnlCaptionText_BackColorChanged;
            // txtCaptionText
            this.txtCaptionText.Name = "txtCaptionText";
            this.txtCaptionText.Location = new System.Drawing.Point(220, 300);
            this.txtCaptionText.Size = new System.Drawing.Size(200, 21);
            this.txtCaptionText.Leave += this.txtCaptionText_Leave;
            // label25
            this.label25.Name = "label25";
            this.label25.Location = new System.Drawing.Point(10, 303);
            this.label25.AutoSize = true;
            this.label25.Text = "Caption Text";
            // pnlCaptionDeactive
            this.pnlCaptionDeactive.Name = "pnlCaptionDeactive";
            this.pnlCaptionDeactive.Location = new System.Drawing.Point(425, 326);
            this.pnlCaptionDeactive.Size = new System.Drawing.Size(40, 21);
            this.pnlCaptionDeactive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCaptionDeactive.DoubleClick += this.pnlCaptionDeactive_DoubleClick;
            this.pnlCaptionDeactive.BackColorChanged += this.pnlCaptionDeactive_BackColorChanged;
            // txtCaptionDeactive
            this.txtCaptionDeactive.Name = "txtCaptionDeactive";
            this.txtCaptionDeactive.Location = new System.Drawing.Point(220, 326);
            this.txtCaptionDeactive.Size = new System.Drawing.Size(200, 21);
            this.txtCaptionDeactive.Leave += this.txtCaptionDeactive_Leave;
            // label26
            this.label26.Name = "label26";
            this.label26.Location = new System.Drawing.Point(10, 329);
            this.label26.AutoSize = true;
            this.label26.Text = "Caption Deactive";
            // pnlCaptionActive
            this.pnlCaptionActive.Name = "pnlCaptionActive";
            this.pnlCaptionActive.Location = new System.Drawing.Point(425, 352);
            this.pnlCaptionActive.Size = new System.Drawing.Size(40, 21);
            this.pnlCaptionActive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCaptionActive.DoubleClick += this.pnlCaptionActive_DoubleClick;
            this.pnlCaptionActive.BackColorChanged += this.pnlCaptionActive_BackColorChanged;
            // txtCaptionActive
            this.txtCaptionActive.Name = "txtCaptionActive";
            this.txtCaptionActive.Location = new System.Drawing.Point(220, 352);
            this.txtCaptionActive.Size = new System.Drawing.Size(200, 21);
            this.txtCaptionActive.Leave += this.txtCaptionActive_Leave;
            // label27
            this.label27.Name = "label27";
            this.label27.Location = new System.Drawing.Point(10, 355);
            this.label27.AutoSize = true;
            this.label27.Text = "Caption Active";
            // pgPrefik
            this.pgPrefik.Name = "pgPrefik";
            this.pgPrefik.Controls.Add(this.panel29);
            this.pgPrefik.Controls.Add(this.btnSimpanPrefik);
            this.pgPrefik.AutoScroll = true;
            this.pgPrefik.Dock = System.Windows.Forms.DockStyle.Fill;
            // panel29
            this.panel29.Name = "panel29";
            this.panel29.Controls.Add(this.pnlPrefikTransaksi);
            this.panel29.Controls.Add(this.pnlSettingNomorTransaksi);
            this.panel29.Location = new System.Drawing.Point(10, 10);
            this.panel29.Size = new System.Drawing.Size(560, 86);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Resize += this.panel29_Resize;
            // pnlPrefikTransaksi
            this.pnlPrefikTransaksi.Name = "pnlPrefikTransaksi";
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikJurnalUmum);
            this.pnlPrefikTransaksi.Controls.Add(this.label48);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikDataGudang);
            this.pnlPrefikTransaksi.Controls.Add(this.label54);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikDataPersediaan);
            this.pnlPrefikTransaksi.Controls.Add(this.label55);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikDataKaryawan);
            this.pnlPrefikTransaksi.Controls.Add(this.label56);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikDataSupplier);
            this.pnlPrefikTransaksi.Controls.Add(this.label57);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikDataPelanggan);
            this.pnlPrefikTransaksi.Controls.Add(this.label58);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikGolKaryawan);
            this.pnlPrefikTransaksi.Controls.Add(this.label52);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikGolPelanggan);
            this.pnlPrefikTransaksi.Controls.Add(this.label53);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikKasKeluar);
            this.pnlPrefikTransaksi.Controls.Add(this.label43);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikKasMasuk);
            this.pnlPrefikTransaksi.Controls.Add(this.label44);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikTransferBarang);
            this.pnlPrefikTransaksi.Controls.Add(this.label46);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikPerakitanBarang);
            this.pnlPrefikTransaksi.Controls.Add(this.label47);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikStockOpname);
            this.pnlPrefikTransaksi.Controls.Add(this.label103);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikPenyPersediaan);
            this.pnlPrefikTransaksi.Controls.Add(this.label98);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikPembayaranHutang);
            this.pnlPrefikTransaksi.Controls.Add(this.label99);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikReturPembelian);
            this.pnlPrefikTransaksi.Controls.Add(this.label100);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikFakturPembelian);
            this.pnlPrefikTransaksi.Controls.Add(this.label101);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikOrderPembelian);
            this.pnlPrefikTransaksi.Controls.Add(this.label102);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikPembPiutang);
            this.pnlPrefikTransaksi.Controls.Add(this.label96);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikReturPenjualan);
            this.pnlPrefikTransaksi.Controls.Add(this.label97);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikFakturPenjualan);
            this.pnlPrefikTransaksi.Controls.Add(this.label94);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikOrderPenjualan);
            this.pnlPrefikTransaksi.Controls.Add(this.label95);
            this.pnlPrefikTransaksi.Controls.Add(this.txtPrefikDataRekan);
            this.pnlPrefikTransaksi.Controls.Add(this.label74);
            this.pnlPrefikTransaksi.AutoScroll = true;
            this.pnlPrefikTransaksi.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPrefikTransaksi.Width = 480;
            // txtPrefikJurnalUmum
            this.txtPrefikJurnalUmum.Name = "txtPrefikJurnalUmum";
            this.txtPrefikJurnalUmum.Location = new System.Drawing.Point(220, 10);
            this.txtPrefikJurnalUmum.Size = new System.Drawing.Size(200, 21);
            // label48
            this.label48.Name = "label48";
            this.label48.Location = new System.Drawing.Point(10, 13);
            this.label48.AutoSize = true;
            this.label48.Text = "Jurnal Umum";
            // txtPrefikDataGudang
            this.txtPrefikDataGudang.Name = "txtPrefikDataGudang";
            this.txtPrefikDataGudang.Location = new System.Drawing.Point(220, 36);
            this.txtPrefikDataGudang.Size = new System.Drawing.Size(200, 21);
            // label54
            this.label54.Name = "label54";
            this.label54.Location = new System.Drawing.Point(10, 39);
            this.label54.AutoSize = true;
            this.label54.Text = "Data Gudang";
            // txtPrefikDataPersediaan
            this.txtPrefikDataPersediaan.Name = "txtPrefikDataPersediaan";
            this.txtPrefikDataPersediaan.Location = new System.Drawing.Point(220, 62);
            this.txtPrefikDataPersediaan.Size = new System.Drawing.Size(200, 21);
            // label55
            this.label55.Name = "label55";
            this.label55.Location = new System.Drawing.Point(10, 65);
            this.label55.AutoSize = true;
            this.label55.Text = "Data Persediaan";
            // txtPrefikDataKaryawan
            this.txtPrefikDataKaryawan.Name = "txtPrefikDataKaryawan";
            this.txtPrefikDataKaryawan.Location = new System.Drawing.Point(220, 88);
            this.txtPrefikDataKaryawan.Size = new System.Drawing.Size(200, 21);
            // label56
            this.label56.Name = "label56";
            this.label56.Location = new System.Drawing.Point(10, 91);
            this.label56.AutoSize = true;
            this.label56.Text = "Data Karyawan";
            // txtPrefikDataSupplier
            this.txtPrefikDataSupplier.Name = "txtPrefikDataSupplier";
            this.txtPrefikDataSupplier.Location = new System.Drawing.Point(220, 114);
            this.txtPrefikDataSupplier.Size = new System.Drawing.Size(200, 21);
            // label57
            this.label57.Name = "label57";
            this.label57.Location = new System.Drawing.Point(10, 117);
            this.label57.AutoSize = true;
            this.label57.Text = "Data Supplier";
            // txtPrefikDataPelanggan
            this.txtPrefikDataPelanggan.Name = "txtPrefikDataPelanggan";
            this.txtPrefikDataPelanggan.Location = new System.Drawing.Point(220, 140);
            this.txtPrefikDataPelanggan.Size = new System.Drawing.Size(200, 21);
            // label58
            this.label58.Name = "label58";
            this.label58.Location = new System.Drawing.Point(10, 143);
            this.label58.AutoSize = true;
            this.label58.Text = "Data Pelanggan";
            // pnlSettingNomorTransaksi
            this.pnlSettingNomorTransaksi.Name = "pnlSettingNomorTransaksi";
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtNomorPenerimaanPiutangUsaha);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label42);
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtNomorPembayaranHutangUsaha);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label45);
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtNomorKasKeluar);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label60);
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtNomorKasMasuk);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label61);
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtNomorJurnalUmum);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label62);
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtKetPenerimaanPiutangUsaha);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label64);
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtKetPembayaranHutangUsaha);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label65);
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtKetKasKeluar);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label68);
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtKetKasMasuk);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label69);
            this.pnlSettingNomorTransaksi.Controls.Add(this.txtKetJurnalUmum);
            this.pnlSettingNomorTransaksi.Controls.Add(this.label70);
            this.pnlSettingNomorTransaksi.AutoScroll = true;
            this.pnlSettingNomorTransaksi.Dock = System.Windows.Forms.DockStyle.Fill;
            // btnSimpanPrefik
            this.btnSimpanPrefik.Name = "btnSimpanPrefik";
            this.btnSimpanPrefik.Location = new System.Drawing.Point(10, 102);
            this.btnSimpanPrefik.Size = new System.Drawing.Size(200, 25);
            this.btnSimpanPrefik.Text = "Simpan Prefik";
            this.btnSimpanPrefik.Click += this.btnSimpanPrefik_Click;
            // txtPrefikGolKaryawan
            this.txtPrefikGolKaryawan.Name = "txtPrefikGolKaryawan";
            this.txtPrefikGolKaryawan.Location = new System.Drawing.Point(220, 166);
            this.txtPrefikGolKaryawan.Size = new System.Drawing.Size(200, 21);
            // label52
            this.label52.Name = "label52";
            this.label52.Location = new System.Drawing.Point(10, 169);
            this.label52.AutoSize = true;
            this.label52.Text = "Gol Karyawan";
            // txtPrefikGolPelanggan
            this.txtPrefikGolPelanggan.Name = "txtPrefikGolPelanggan";
            this.txtPrefikGolPelanggan.Location = new System.Drawing.Point(220, 192);
            this.txtPrefikGolPelanggan.Size = new System.Drawing.Size(200, 21);
            // label53
            this.label53.Name = "label53";
            this.label53.Location = new System.Drawing.Point(10, 195);
            this.label53.AutoSize = true;
            this.label53.Text = "Gol Pelanggan";
            // txtNomorPenerimaanPiutangUsaha
            this.txtNomorPenerimaanPiutangUsaha.Name = "txtNomorPenerimaanPiutangUsaha";
            this.txtNomorPenerimaanPiutangUsaha.Location = new System.Drawing.Point(220, 10);
            this.txtNomorPenerimaanPiutangUsaha.Size = new System.Drawing.Size(200, 21);
            // label42
            this.label42.Name = "label42";
            this.label42.Location = new System.Drawing.Point(10, 13);
            this.label42.AutoSize = true;
            this.label42.Text = "Penerimaan Piutang Usaha";
            // txtNomorPembayaranHutangUsaha
            this.txtNomorPembayaranHutangUsaha.Name = "txtNomorPembayaranHutangUsaha";
            this.txtNomorPembayaranHutangUsaha.Location = new System.Drawing.Point(220, 36);
            this.txtNomorPembayaranHutangUsaha.Size = new System.Drawing.Size(200, 21);
            // label45
            this.label45.Name = "label45";
            this.label45.Location = new System.Drawing.Point(10, 39);
            this.label45.AutoSize = true;
            this.label45.Text = "Pembayaran Hutang Usaha";
            // txtNomorKasKeluar
            this.txtNomorKasKeluar.Name = "txtNomorKasKeluar";
            this.txtNomorKasKeluar.Location = new System.Drawing.Point(220, 62);
            this.txtNomorKasKeluar.Size = new System.Drawing.Size(200, 21);
            // label60
            this.label60.Name = "label60";
            this.label60.Location = new System.Drawing.Point(10, 65);
            this.label60.AutoSize = true;
            this.label60.Text = "Kas Keluar";
            // txtNomorKasMasuk
            this.txtNomorKasMasuk.Name = "txtNomorKasMasuk";
            this.txtNomorKasMasuk.Location = new System.Drawing.Point(220, 88);
            this.txtNomorKasMasuk.Size = new System.Drawing.Size(200, 21);
            // label61
            this.label61.Name = "label61";
            this.label61.Location = new System.Drawing.Point(10, 91);
            this.label61.AutoSize = true;
            this.label61.Text = "Kas Masuk";
            // txtNomorJurnalUmum
            this.txtNomorJurnalUmum.Name = "txtNomorJurnalUmum";
            this.txtNomorJurnalUmum.Location = new System.Drawing.Point(220, 114);
            this.txtNomorJurnalUmum.Size = new System.Drawing.Size(200, 21);
            // label62
            this.label62.Name = "label62";
            this.label62.Location = new System.Drawing.Point(10, 117);
            this.label62.AutoSize = true;
            this.label62.Text = "Jurnal Umum";
            // txtKetPenerimaanPiutangUsaha
            this.txtKetPenerimaanPiutangUsaha.Name = "txtKetPenerimaanPiutangUsaha";
            this.txtKetPenerimaanPiutangUsaha.Location = new System.Drawing.Point(220, 140);
            this.txtKetPenerimaanPiutangUsaha.Size = new System.Drawing.Size(200, 21);
            // label64
            this.label64.Name = "label64";
            this.label64.Location = new System.Drawing.Point(10, 143);
            this.label64.AutoSize = true;
            this.label64.Text = "Penerimaan Piutang Usaha";
            // txtKetPembayaranHutangUsaha
            this.txtKetPembayaranHutangUsaha.Name = "txtKetPembayaranHutangUsaha";
            this.txtKetPembayaranHutangUsaha.Location = new System.Drawing.Point(220, 166);
            this.txtKetPembayaranHutangUsaha.Size = new System.Drawing.Size(200, 21);
            // label65
            this.label65.Name = "label65";
            this.label65.Location = new System.Drawing.Point(10, 169);
            this.label65.AutoSize = true;
            this.label65.Text = "Pembayaran Hutang Usaha";
            // txtKetKasKeluar
            this.txtKetKasKeluar.Name = "txtKetKasKeluar";
            this.txtKetKasKeluar.Location = new System.Drawing.Point(220, 192);
            this.txtKetKasKeluar.Size = new System.Drawing.Size(200, 21);
            // label68
            this.label68.Name = "label68";
            this.label68.Location = new System.Drawing.Point(10, 195);
            this.label68.AutoSize = true;
            this.label68.Text = "Kas Keluar";
            // txtKetKasMasuk
            this.txtKetKasMasuk.Name = "txtKetKasMasuk";
            this.txtKetKasMasuk.Location = new System.Drawing.Point(220, 218);
            this.txtKetKasMasuk.Size = new System.Drawing.Size(200, 21);
            // label69
            this.label69.Name = "label69";
            this.label69.Location = new System.Drawing.Point(10, 221);
            this.label69.AutoSize = true;
            this.label69.Text = "Kas Masuk";
            // txtKetJurnalUmum
            this.txtKetJurnalUmum.Name = "txtKetJurnalUmum";
            this.txtKetJurnalUmum.Location = new System.Drawing.Point(220, 244);
            this.txtKetJurnalUmum.Size = new System.Drawing.Size(200, 21);
            // label70
            this.label70.Name = "label70";
            this.label70.Location = new System.Drawing.Point(10, 247);
            this.label70.AutoSize = true;
            this.label70.Text = "Jurnal Umum";
            // linkLabel2
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Location = new System.Drawing.Point(10, 122);
            this.linkLabel2.Size = new System.Drawing.Size(180, 23);
            this.linkLabel2.Text = "Pembelian";
            this.linkLabel2.LinkClicked += this.linkLabel2_LinkClicked;
            // linkLabel1
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Location = new System.Drawing.Point(10, 94);
            this.linkLabel1.Size = new System.Drawing.Size(180, 23);
            this.linkLabel1.Text = "Penjualan";
            this.linkLabel1.LinkClicked += this.linkLabel1_LinkClicked;
            // pgPenjualan
            this.pgPenjualan.Name = "pgPenjualan";
            this.pgPenjualan.Controls.Add(this.btnPelanggan);
            this.pgPenjualan.Controls.Add(this.txtPelangganUmum);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_TampilkanGudang);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_TampilkanPajak);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_TampilkanDiskon);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_TampilkanKeterangan);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_TampilkanOrder);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_DiskonDalam);
            this.pgPenjualan.Controls.Add(this.lbPenjualan_DiskonDalam);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_DiskonPer);
            this.pgPenjualan.Controls.Add(this.lbPenjualan_DiskonPer);
            this.pgPenjualan.Controls.Add(this.cbOrder_TampilkanHarga);
            this.pgPenjualan.Controls.Add(this.cbOrder_TampilkanDiskon);
            this.pgPenjualan.Controls.Add(this.cbOrder_TampilkanTotal);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_DotMatrix);
            this.pgPenjualan.Controls.Add(this.btnPenjualan_Printer);
            this.pgPenjualan.Controls.Add(this.txtPenjualan_Printer);
            this.pgPenjualan.Controls.Add(this.btnPenjualan_FileFaktur);
            this.pgPenjualan.Controls.Add(this.txtPenjualan_FileFaktur);
            this.pgPenjualan.Controls.Add(this.label83);
            this.pgPenjualan.Controls.Add(this.btnPenjualan_FileRetur);
            this.pgPenjualan.Controls.Add(this.txtPenjualan_FileRetur);
            this.pgPenjualan.Controls.Add(this.label84);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_TampilkanStock);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_gbPoinPenjualan);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_SetOrderSelesai);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_TampilkanService);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_HargaJualIncTaxService);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_PembHutangPiutangSimple);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_ReOrderPenjualan);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_PenolakanOrder);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_ControlPenarikanOrder);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_SplitFakturBerdasarKategori);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_DaftarPenjualanPerTanggal);
            this.pgPenjualan.Controls.Add(this.cbPenjualan_JatuhTempoFormatTanggal);
            this.pgPenjualan.AutoScroll = true;
            this.pgPenjualan.Dock = System.Windows.Forms.DockStyle.Fill;
            // btnPelanggan
            this.btnPelanggan.Name = "btnPelanggan";
            this.btnPelanggan.Location = new System.Drawing.Point(10, 10);
            this.btnPelanggan.Size = new System.Drawing.Size(200, 25);
            this.btnPelanggan.Text = "Pelanggan";
            this.btnPelanggan.Click += this.btnPelanggan_Click;
            // txtPelangganUmum
            this.txtPelangganUmum.Name = "txtPelangganUmum";
            this.txtPelangganUmum.Location = new System.Drawing.Point(220, 40);
            this.txtPelangganUmum.Size = new System.Drawing.Size(200, 21);
            // pgPembelian
            this.pgPembelian.Name = "pgPembelian";
            this.pgPembelian.Controls.Add(this.cbPembelian_TampilkanOrder);
            this.pgPembelian.Controls.Add(this.cbPembelian_TampilkanGudang);
            this.pgPembelian.Controls.Add(this.cbPembelian_TampilkanPajak);
            this.pgPembelian.Controls.Add(this.cbPembelian_TampilkanDiskon);
            this.pgPembelian.Controls.Add(this.cbPembelian_TampilkanKeterangan);
            this.pgPembelian.Controls.Add(this.cbPembelian_DiskonDalam);
            this.pgPembelian.Controls.Add(this.lbPembelian_DiskonDalam);
            this.pgPembelian.Controls.Add(this.cbPembelian_DiskonPer);
            this.pgPembelian.Controls.Add(this.lbPembelian_DiskonPer);
            this.pgPembelian.Controls.Add(this.cbPembelian_SetOrderSelesai);
            this.pgPembelian.Controls.Add(this.cbPembelian_MasukkanPajakKeHargaPokok);
            this.pgPembelian.Controls.Add(this.cbPembelian_TampilkanHargaJual);
            this.pgPembelian.Controls.Add(this.cbPembelian_HitungTotalBuatBarisBaru);
            this.pgPembelian.Controls.Add(this.cbPembelian_EditFakturTanpaMutasi);
            this.pgPembelian.Controls.Add(this.cbPembelian_TampilkanStock);
            this.pgPembelian.Controls.Add(this.cbPembelian_SplitFakturBerdasarKategori);
            this.pgPembelian.Controls.Add(this.cbPembelian_JatuhTempoFormatTanggal);
            this.pgPembelian.Controls.Add(this.cbPembelian_GunakanPesananSupplier);
            this.pgPembelian.AutoScroll = true;
            this.pgPembelian.Dock = System.Windows.Forms.DockStyle.Fill;
            // cbPenjualan_TampilkanGudang
            this.cbPenjualan_TampilkanGudang.Name = "cbPenjualan_TampilkanGudang";
            this.cbPenjualan_TampilkanGudang.Location = new System.Drawing.Point(10, 66);
            this.cbPenjualan_TampilkanGudang.AutoSize = true;
            this.cbPenjualan_TampilkanGudang.Text = "Tampilkan Gudang";
            // cbPenjualan_TampilkanPajak
            this.cbPenjualan_TampilkanPajak.Name = "cbPenjualan_TampilkanPajak";
            this.cbPenjualan_TampilkanPajak.Location = new System.Drawing.Point(10, 90);
            this.cbPenjualan_TampilkanPajak.AutoSize = true;
            this.cbPenjualan_TampilkanPajak.Text = "Tampilkan Pajak";
            // cbPenjualan_TampilkanDiskon
            this.cbPenjualan_TampilkanDiskon.Name = "cbPenjualan_TampilkanDiskon";
            this.cbPenjualan_TampilkanDiskon.Location = new System.Drawing.Point(10, 114);
            this.cbPenjualan_TampilkanDiskon.AutoSize = true;
            this.cbPenjualan_TampilkanDiskon.Text = "Tampilkan Diskon";
            this.cbPenjualan_TampilkanDiskon.CheckedChanged += this.cbPenjualan_TampilkanDiskon_CheckedChanged;
            // cbPenjualan_TampilkanKeterangan
            this.cbPenjualan_TampilkanKeterangan.Name = "cbPenjualan_TampilkanKeterangan";
            this.cbPenjualan_TampilkanKeterangan.Location = new System.Drawing.Point(10, 138);
            this.cbPenjualan_TampilkanKeterangan.AutoSize = true;
            this.cbPenjualan_TampilkanKeterangan.Text = "Tampilkan Keterangan";
            // cbPenjualan_TampilkanOrder
            this.cbPenjualan_TampilkanOrder.Name = "cbPenjualan_TampilkanOrder";
            this.cbPenjualan_TampilkanOrder.Location = new System.Drawing.Point(10, 162);
            this.cbPenjualan_TampilkanOrder.AutoSize = true;
            this.cbPenjualan_TampilkanOrder.Text = "Tampilkan Order";
            // cbPembelian_TampilkanOrder
            this.cbPembelian_TampilkanOrder.Name = "cbPembelian_TampilkanOrder";
            this.cbPembelian_TampilkanOrder.Location = new System.Drawing.Point(10, 10);
            this.cbPembelian_TampilkanOrder.AutoSize = true;
            this.cbPembelian_TampilkanOrder.Text = "Tampilkan Order";
            // cbPembelian_TampilkanGudang
            this.cbPembelian_TampilkanGudang.Name = "cbPembelian_TampilkanGudang";
            this.cbPembelian_TampilkanGudang.Location = new System.Drawing.Point(10, 34);
            this.cbPembelian_TampilkanGudang.AutoSize = true;
            this.cbPembelian_TampilkanGudang.Text = "Tampilkan Gudang";
            // cbPembelian_TampilkanPajak
            this.cbPembelian_TampilkanPajak.Name = "cbPembelian_TampilkanPajak";
            this.cbPembelian_TampilkanPajak.Location = new System.Drawing.Point(10, 58);
            this.cbPembelian_TampilkanPajak.AutoSize = true;
            this.cbPembelian_TampilkanPajak.Text = "Tampilkan Pajak";
            // cbPembelian_TampilkanDiskon
            this.cbPembelian_TampilkanDiskon.Name = "cbPembelian_TampilkanDiskon";
            this.cbPembelian_TampilkanDiskon.Location = new System.Drawing.Point(10, 82);
            this.cbPembelian_TampilkanDiskon.AutoSize = true;
            this.cbPembelian_TampilkanDiskon.Text = "Tampilkan Diskon";
            this.cbPembelian_TampilkanDiskon.CheckedChanged += this.cbPembelian_TampilkanDiskon_CheckedChanged;
            // cbPembelian_TampilkanKeterangan
            this.cbPembelian_TampilkanKeterangan.Name = "cbPembelian_TampilkanKeterangan";
            this.cbPembelian_TampilkanKeterangan.Location = new System.Drawing.Point(10, 106);
            this.cbPembelian_TampilkanKeterangan.AutoSize = true;
            this.cbPembelian_TampilkanKeterangan.Text = "Tampilkan Keterangan";
            // linkLabel3
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Location = new System.Drawing.Point(10, 150);
            this.linkLabel3.Size = new System.Drawing.Size(180, 23);
            this.linkLabel3.Text = "Persediaan";
            this.linkLabel3.LinkClicked += this.linkLabel3_LinkClicked;
            // pgPersediaan
            this.pgPersediaan.Name = "pgPersediaan";
            this.pgPersediaan.Controls.Add(this.gbControlSerial);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_Merek);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_HargaJual);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_HPP);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_HargaBeli);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_Lokasi);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_Satuan);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_Kelompok);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_Kode);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PopupMerek);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PopupLokasi);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PopupSatuan);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PopupKelompok);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PopupKode);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_OpnameGunakanAkunLainnya);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_OpnameGunakanAkunHPP);
            this.pgPersediaan.Controls.Add(this.txtPersediaan_OpnameGunakanAkunLain);
            this.pgPersediaan.Controls.Add(this.lbAkunPenyOpname);
            this.pgPersediaan.Controls.Add(this.btnAkunPenyOpname);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_SupplierNama);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_SupplierKode);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_Supplier);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_PopupSupplierNama);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_PopupSupplierKode);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PopupSupplier);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_Ket);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_HPPdariHargaBeli);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_CekStockSebelumSimpan);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_UpdateAfterEdit);
            this.pgPersediaan.Controls.Add(this.gbControlEd);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_TampilkanGambar);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PencarianMenggunakanBatch);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_CekEdBatch);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PopupKeterangan);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_SalesmanBeliNama);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_SalesmanBeliKode);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_SalesmanBeli);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_SalesmanJualNama);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_SalesmanJualKode);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_SalesmanJual);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_PopUpSalesmanJualNama);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_PopUpSalesmanJualKode);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PopUpSalesmanJual);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_PopUpSalesmanBeliNama);
            this.pgPersediaan.Controls.Add(this.rbPersediaan_PopUpSalesmanBeliKode);
            this.pgPersediaan.Controls.Add(this.cbPersediaan_PopUpSalesmanBeli);
            this.pgPersediaan.AutoScroll = true;
            this.pgPersediaan.Dock = System.Windows.Forms.DockStyle.Fill;
            // gbControlSerial
            this.gbControlSerial.Name = "gbControlSerial";
            this.gbControlSerial.Controls.Add(this.cbPersediaan_SerialUnique);
            this.gbControlSerial.Controls.Add(this.cbPersediaan_SerialIsDigit);
            this.gbControlSerial.Controls.Add(this.cbPersediaan_BatasiPanjangSerial);
            this.gbControlSerial.Controls.Add(this.lbPersediaan_PanjangSerial);
            this.gbControlSerial.Controls.Add(this.txtPersediaan_PanjangSerial);
            this.gbControlSerial.Location = new System.Drawing.Point(10, 10);
            this.gbControlSerial.Size = new System.Drawing.Size(560, 138);
            this.gbControlSerial.Text = "Control Serial";
            // cbPersediaan_SerialUnique
            this.cbPersediaan_SerialUnique.Name = "cbPersediaan_SerialUnique";
            this.cbPersediaan_SerialUnique.Location = new System.Drawing.Point(10, 20);
            this.cbPersediaan_SerialUnique.AutoSize = true;
            this.cbPersediaan_SerialUnique.Text = "Serial Unique";
            // cbPersediaan_SerialIsDigit
            this.cbPersediaan_SerialIsDigit.Name = "cbPersediaan_SerialIsDigit";
            this.cbPersediaan_SerialIsDigit.Location = new System.Drawing.Point(10, 44);
            this.cbPersediaan_SerialIsDigit.AutoSize = true;
            this.cbPersediaan_SerialIsDigit.Text = "Serial Is Digit";
            // cbPersediaan_BatasiPanjangSerial
            this.cbPersediaan_BatasiPanjangSerial.Name = "cbPersediaan_BatasiPanjangSerial";
            this.cbPersediaan_BatasiPanjangSerial.Location = new System.Drawing.Point(10, 68);
            this.cbPersediaan_BatasiPanjangSerial.AutoSize = true;
            this.cbPersediaan_BatasiPanjangSerial.Text = "Batasi Panjang Serial";
            this.cbPersediaan_BatasiPanjangSerial.CheckedChanged += this.cbPersediaan_BatasiPanjangSerial_CheckedChanged;
            // lbPersediaan_PanjangSerial
            this.lbPersediaan_PanjangSerial.Name = "lbPersediaan_PanjangSerial";
            this.lbPersediaan_PanjangSerial.Location = new System.Drawing.Point(10, 95);
            this.lbPersediaan_PanjangSerial.AutoSize = true;
            this.lbPersediaan_PanjangSerial.Text = "Panjang Serial";
            // txtPersediaan_PanjangSerial
            this.txtPersediaan_PanjangSerial.Name = "txtPersediaan_PanjangSerial";
            this.txtPersediaan_PanjangSerial.Location = new System.Drawing.Point(220, 92);
            this.txtPersediaan_PanjangSerial.Size = new System.Drawing.Size(200, 21);
            // cbPenjualan_DiskonDalam
            this.cbPenjualan_DiskonDalam.Name = "cbPenjualan_DiskonDalam";
            this.cbPenjualan_DiskonDalam.Location = new System.Drawing.Point(220, 186);
            this.cbPenjualan_DiskonDalam.Size = new System.Drawing.Size(200, 21);
            this.cbPenjualan_DiskonDalam.Items.AddRange(new object[] { "Persen", "Nilai" });
            // lbPenjualan_DiskonDalam
            this.lbPenjualan_DiskonDalam.Name = "lbPenjualan_DiskonDalam";
            this.lbPenjualan_DiskonDalam.Location = new System.Drawing.Point(10, 189);
            this.lbPenjualan_DiskonDalam.AutoSize = true;
            this.lbPenjualan_DiskonDalam.Text = "Diskon Dalam";
            // cbPembelian_DiskonDalam
            this.cbPembelian_DiskonDalam.Name = "cbPembelian_DiskonDalam";
            this.cbPembelian_DiskonDalam.Location = new System.Drawing.Point(220, 130);
            this.cbPembelian_DiskonDalam.Size = new System.Drawing.Size(200, 21);
            this.cbPembelian_DiskonDalam.Items.AddRange(new object[] { "Persen", "Nilai" });
            // lbPembelian_DiskonDalam
            this.lbPembelian_DiskonDalam.Name = "lbPembelian_DiskonDalam";
            this.lbPembelian_DiskonDalam.Location = new System.Drawing.Point(10, 133);
            this.lbPembelian_DiskonDalam.AutoSize = true;
            this.lbPembelian_DiskonDalam.Text = "Diskon Dalam";
            // cbPembelian_DiskonPer
            this.cbPembelian_DiskonPer.Name = "cbPembelian_DiskonPer";
            this.cbPembelian_DiskonPer.Location = new System.Drawing.Point(220, 156);
            this.cbPembelian_DiskonPer.Size = new System.Drawing.Size(200, 21);
            this.cbPembelian_DiskonPer.Items.AddRange(new object[] { "Per Satuan", "Per Baris" });
            // lbPembelian_DiskonPer
            this.lbPembelian_DiskonPer.Name = "lbPembelian_DiskonPer";
            this.lbPembelian_DiskonPer.Location = new System.Drawing.Point(10, 159);
            this.lbPembelian_DiskonPer.AutoSize = true;
            this.lbPembelian_DiskonPer.Text = "Diskon Per";
            // cbPenjualan_DiskonPer
            this.cbPenjualan_DiskonPer.Name = "cbPenjualan_DiskonPer";
            this.cbPenjualan_DiskonPer.Location = new System.Drawing.Point(220, 212);
            this.cbPenjualan_DiskonPer.Size = new System.Drawing.Size(200, 21);
            this.cbPenjualan_DiskonPer.Items.AddRange(new object[] { "Per Satuan", "Per Baris" });
            // lbPenjualan_DiskonPer
            this.lbPenjualan_DiskonPer.Name = "lbPenjualan_DiskonPer";
            this.lbPenjualan_DiskonPer.Location = new System.Drawing.Point(10, 215);
            this.lbPenjualan_DiskonPer.AutoSize = true;
            this.lbPenjualan_DiskonPer.Text = "Diskon Per";
            // linkLabel4
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Location = new System.Drawing.Point(10, 178);
            this.linkLabel4.Size = new System.Drawing.Size(180, 23);
            this.linkLabel4.Text = "POS";
            this.linkLabel4.LinkClicked += this.linkLabel4_LinkClicked;
            // pgPOS
            this.pgPOS.Name = "pgPOS";
            this.pgPOS.Controls.Add(this.cbPOS_ScanBarcodeBuatBaru);
            this.pgPOS.Controls.Add(this.cbPOS_OtomatisCetakStruk);
            this.pgPOS.Controls.Add(this.btnPOS_Printer);
            this.pgPOS.Controls.Add(this.txtPOS_Printer);
            this.pgPOS.Controls.Add(this.label50);
            this.pgPOS.Controls.Add(this.txtPOS_FooterStruk);
            this.pgPOS.Controls.Add(this.label51);
            this.pgPOS.Controls.Add(this.btnPOS_FileStruk);
            this.pgPOS.Controls.Add(this.txtPOS_FileStruk);
            this.pgPOS.Controls.Add(this.label72);
            this.pgPOS.Controls.Add(this.label73);
            this.pgPOS.Controls.Add(this.dgvPOS_JumlahUangKasir);
            this.pgPOS.Controls.Add(this.cbPOS_BarcodeMenggunakanSerial);
            this.pgPOS.Controls.Add(this.cbPOS_BuatBarisBaru);
            this.pgPOS.Controls.Add(this.txtPOS_TinggiGridItem);
            this.pgPOS.Controls.Add(this.label81);
            this.pgPOS.Controls.Add(this.txtPOS_TinggiGridHeader);
            this.pgPOS.Controls.Add(this.label80);
            this.pgPOS.Controls.Add(this.cbPOS_DotMatrixPrinter);
            this.pgPOS.Controls.Add(this.txtPOS_FontGridItem);
            this.pgPOS.Controls.Add(this.label85);
            this.pgPOS.Controls.Add(this.txtPOS_FontGridHeader);
            this.pgPOS.Controls.Add(this.label86);
            this.pgPOS.Controls.Add(this.txtPOS_LebarTombol);
            this.pgPOS.Controls.Add(this.label90);
            this.pgPOS.Controls.Add(this.txtPOS_FontTombol);
            this.pgPOS.Controls.Add(this.label89);
            this.pgPOS.Controls.Add(this.txtPOS_TinggiTombol);
            this.pgPOS.Controls.Add(this.label88);
            this.pgPOS.Controls.Add(this.txtPOS_TinggiPanelBawah);
            this.pgPOS.Controls.Add(this.label87);
            this.pgPOS.Controls.Add(this.cmbPOS_PoleTampilkan);
            this.pgPOS.Controls.Add(this.label92);
            this.pgPOS.Controls.Add(this.cmbPOS_PolePort);
            this.pgPOS.Controls.Add(this.cbPOS_UseCustomerDisplay);
            this.pgPOS.Controls.Add(this.cbPOS_AutoCutter);
            this.pgPOS.Controls.Add(this.btnPOS_PoleSetPosisi);
            this.pgPOS.Controls.Add(this.txtPOS_PoleLine1);
            this.pgPOS.Controls.Add(this.label93);
            this.pgPOS.Controls.Add(this.cmbPOS_CashDrawerPort);
            this.pgPOS.Controls.Add(this.label104);
            this.pgPOS.Controls.Add(this.cbPOS_UseCashDrawerUSB);
            this.pgPOS.Controls.Add(this.cbPOS_TampilkanPiutangTotal);
            this.pgPOS.Controls.Add(this.label105);
            this.pgPOS.Controls.Add(this.txtPOS_JarakFooter);
            this.pgPOS.Controls.Add(this.cbPOS_HarusMenggunakanSalesman);
            this.pgPOS.Controls.Add(this.cbPOS_HargaJualMinimum);
            this.pgPOS.Controls.Add(this.cbPOS_ContinuousForm);
            this.pgPOS.Controls.Add(this.nmPOS_PembulatanPer);
            this.pgPOS.Controls.Add(this.lbPembulatan);
            this.pgPOS.Controls.Add(this.cbPOS_GunakanPembulatan);
            this.pgPOS.Controls.Add(this.nmPOS_ApotekNominal1R);
            this.pgPOS.Controls.Add(this.lbApotekNominal1R);
            this.pgPOS.Controls.Add(this.cbPOS_ApotekTambahkanTuslah);
            this.pgPOS.Controls.Add(this.cbPOS_TampilkanPanelInfoBarang);
            this.pgPOS.AutoScroll = true;
            this.pgPOS.Dock = System.Windows.Forms.DockStyle.Fill;
            // cbPOS_ScanBarcodeBuatBaru
            this.cbPOS_ScanBarcodeBuatBaru.Name = "cbPOS_ScanBarcodeBuatBaru";
            this.cbPOS_ScanBarcodeBuatBaru.Location = new System.Drawing.Point(10, 10);
            this.cbPOS_ScanBarcodeBuatBaru.AutoSize = true;
            this.cbPOS_ScanBarcodeBuatBaru.Text = "Scan Barcode Buat Baru";
            // cbPOS_OtomatisCetakStruk
            this.cbPOS_OtomatisCetakStruk.Name = "cbPOS_OtomatisCetakStruk";
            this.cbPOS_OtomatisCetakStruk.Location = new System.Drawing.Point(10, 34);
            this.cbPOS_OtomatisCetakStruk.AutoSize = true;
            this.cbPOS_OtomatisCetakStruk.Text = "Otomatis Cetak Struk";
            // groupBox4
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Enter += this.groupBox4_Enter;
            // btnPOS_Printer
            this.btnPOS_Printer.Name = "btnPOS_Printer";
            this.btnPOS_Printer.Location = new System.Drawing.Point(425, 58);
            this.btnPOS_Printer.Size = new System.Drawing.Size(30, 21);
            this.btnPOS_Printer.Text = "...";
            this.btnPOS_Printer.Click += this.btnPOS_Printer_Click;
            // txtPOS_Printer
            this.txtPOS_Printer.Name = "txtPOS_Printer";
            this.txtPOS_Printer.Location = new System.Drawing.Point(220, 58);
            this.txtPOS_Printer.Size = new System.Drawing.Size(200, 21);
            // label50
            this.label50.Name = "label50";
            this.label50.Location = new System.Drawing.Point(10, 61);
            this.label50.AutoSize = true;
            this.label50.Text = "Printer";
            // txtPOS_FooterStruk
            this.txtPOS_FooterStruk.Name = "txtPOS_FooterStruk";
            this.txtPOS_FooterStruk.Location = new System.Drawing.Point(220, 84);
            this.txtPOS_FooterStruk.Size = new System.Drawing.Size(200, 21);
            // label51
            this.label51.Name = "label51";
            this.label51.Location = new System.Drawing.Point(10, 87);
            this.label51.AutoSize = true;
            this.label51.Text = "Footer Struk";
            // btnPOS_FileStruk
            this.btnPOS_FileStruk.Name = "btnPOS_FileStruk";
            this.btnPOS_FileStruk.Location = new System.Drawing.Point(425, 110);
            this.btnPOS_FileStruk.Size = new System.Drawing.Size(30, 21);
            this.btnPOS_FileStruk.Text = "...";
            this.btnPOS_FileStruk.Click += this.btnPOS_FileStruk_Click;
            // txtPOS_FileStruk
            this.txtPOS_FileStruk.Name = "txtPOS_FileStruk";
            this.txtPOS_FileStruk.Location = new System.Drawing.Point(220, 110);
            this.txtPOS_FileStruk.Size = new System.Drawing.Size(200, 21);
            // label72
            this.label72.Name = "label72";
            this.label72.Location = new System.Drawing.Point(10, 113);
            this.label72.AutoSize = true;
            this.label72.Text = "File Struk";
            // label73
            this.label73.Name = "label73";
            this.label73.Location = new System.Drawing.Point(10, 139);
            this.label73.AutoSize = true;
            this.label73.Text = "Jumlah Uang Kasir";
            // dgvPOS_JumlahUangKasir
            this.dgvPOS_JumlahUangKasir.Name = "dgvPOS_JumlahUangKasir";
            this.dgvPOS_JumlahUangKasir.Location = new System.Drawing.Point(220, 136);
            this.dgvPOS_JumlahUangKasir.Size = new System.Drawing.Size(330, 150);
            this.dgvPOS_JumlahUangKasir.ContextMenuStrip = this.cmsItem;
            this.dgvPOS_JumlahUangKasir.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.KASIR, this.JUMLAHUANG });
            this.dgvPOS_JumlahUangKasir.CellDoubleClick += this.dgvPOS_JumlahUangKasir_CellDoubleClick;
            this.dgvPOS_JumlahUangKasir.KeyDown += this.dgvPOS_JumlahUangKasir_KeyDown;
            // cmsItem
            this.cmsItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.hapusBarisToolStripMenuItem });
            // hapusBarisToolStripMenuItem
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += this.hapusBarisToolStripMenuItem_Click;
            // cbPOS_BarcodeMenggunakanSerial
            this.cbPOS_BarcodeMenggunakanSerial.Name = "cbPOS_BarcodeMenggunakanSerial";
            this.cbPOS_BarcodeMenggunakanSerial.Location = new System.Drawing.Point(10, 292);
            this.cbPOS_BarcodeMenggunakanSerial.AutoSize = true;
            this.cbPOS_BarcodeMenggunakanSerial.Text = "Barcode Menggunakan Serial";
            // cbPersediaan_Merek
            this.cbPersediaan_Merek.Name = "cbPersediaan_Merek";
            this.cbPersediaan_Merek.Location = new System.Drawing.Point(10, 154);
            this.cbPersediaan_Merek.AutoSize = true;
            this.cbPersediaan_Merek.Text = "Merek";
            // cbPersediaan_HargaJual
            this.cbPersediaan_HargaJual.Name = "cbPersediaan_HargaJual";
            this.cbPersediaan_HargaJual.Location = new System.Drawing.Point(10, 178);
            this.cbPersediaan_HargaJual.AutoSize = true;
            this.cbPersediaan_HargaJual.Text = "Harga Jual";
            // cbPersediaan_HPP
            this.cbPersediaan_HPP.Name = "cbPersediaan_HPP";
            this.cbPersediaan_HPP.Location = new System.Drawing.Point(10, 202);
            this.cbPersediaan_HPP.AutoSize = true;
            this.cbPersediaan_HPP.Text = "HPP";
            // cbPersediaan_HargaBeli
            this.cbPersediaan_HargaBeli.Name = "cbPersediaan_HargaBeli";
            this.cbPersediaan_HargaBeli.Location = new System.Drawing.Point(10, 226);
            this.cbPersediaan_HargaBeli.AutoSize = true;
            this.cbPersediaan_HargaBeli.Text = "Harga Beli";
            // cbPersediaan_Lokasi
            this.cbPersediaan_Lokasi.Name = "cbPersediaan_Lokasi";
            this.cbPersediaan_Lokasi.Location = new System.Drawing.Point(10, 250);
            this.cbPersediaan_Lokasi.AutoSize = true;
            this.cbPersediaan_Lokasi.Text = "Lokasi";
            // cbPersediaan_Satuan
            this.cbPersediaan_Satuan.Name = "cbPersediaan_Satuan";
            this.cbPersediaan_Satuan.Location = new System.Drawing.Point(10, 274);
            this.cbPersediaan_Satuan.AutoSize = true;
            this.cbPersediaan_Satuan.Text = "Satuan";
            // cbPersediaan_Kelompok
            this.cbPersediaan_Kelompok.Name = "cbPersediaan_Kelompok";
            this.cbPersediaan_Kelompok.Location = new System.Drawing.Point(10, 298);
            this.cbPersediaan_Kelompok.AutoSize = true;
            this.cbPersediaan_Kelompok.Text = "Kelompok";
            // cbPersediaan_Kode
            this.cbPersediaan_Kode.Name = "cbPersediaan_Kode";
            this.cbPersediaan_Kode.Location = new System.Drawing.Point(10, 322);
            this.cbPersediaan_Kode.AutoSize = true;
            this.cbPersediaan_Kode.Text = "Kode";
            // cbOrder_TampilkanHarga
            this.cbOrder_TampilkanHarga.Name = "cbOrder_TampilkanHarga";
            this.cbOrder_TampilkanHarga.Location = new System.Drawing.Point(10, 238);
            this.cbOrder_TampilkanHarga.AutoSize = true;
            this.cbOrder_TampilkanHarga.Text = "Tampilkan Harga";
            // cbOrder_TampilkanDiskon
            this.cbOrder_TampilkanDiskon.Name = "cbOrder_TampilkanDiskon";
            this.cbOrder_TampilkanDiskon.Location = new System.Drawing.Point(10, 262);
            this.cbOrder_TampilkanDiskon.AutoSize = true;
            this.cbOrder_TampilkanDiskon.Text = "Tampilkan Diskon";
            // cbOrder_TampilkanTotal
            this.cbOrder_TampilkanTotal.Name = "cbOrder_TampilkanTotal";
            this.cbOrder_TampilkanTotal.Location = new System.Drawing.Point(10, 286);
            this.cbOrder_TampilkanTotal.AutoSize = true;
            this.cbOrder_TampilkanTotal.Text = "Tampilkan Total";
            // cbPOS_BuatBarisBaru
            this.cbPOS_BuatBarisBaru.Name = "cbPOS_BuatBarisBaru";
            this.cbPOS_BuatBarisBaru.Location = new System.Drawing.Point(10, 316);
            this.cbPOS_BuatBarisBaru.AutoSize = true;
            this.cbPOS_BuatBarisBaru.Text = "Buat Baris Baru";
            // cbPembelian_SetOrderSelesai
            this.cbPembelian_SetOrderSelesai.Name = "cbPembelian_SetOrderSelesai";
            this.cbPembelian_SetOrderSelesai.Location = new System.Drawing.Point(10, 182);
            this.cbPembelian_SetOrderSelesai.AutoSize = true;
            this.cbPembelian_SetOrderSelesai.Text = "Set Order Selesai";
            // txtPOS_TinggiGridItem
            this.txtPOS_TinggiGridItem.Name = "txtPOS_TinggiGridItem";
            this.txtPOS_TinggiGridItem.Location = new System.Drawing.Point(220, 340);
            this.txtPOS_TinggiGridItem.Size = new System.Drawing.Size(100, 21);
            // label81
            this.label81.Name = "label81";
            this.label81.Location = new System.Drawing.Point(10, 343);
            this.label81.AutoSize = true;
            this.label81.Text = "Tinggi Grid Item";
            // txtPOS_TinggiGridHeader
            this.txtPOS_TinggiGridHeader.Name = "txtPOS_TinggiGridHeader";
            this.txtPOS_TinggiGridHeader.Location = new System.Drawing.Point(220, 366);
            this.txtPOS_TinggiGridHeader.Size = new System.Drawing.Size(100, 21);
            // label80
            this.label80.Name = "label80";
            this.label80.Location = new System.Drawing.Point(10, 369);
            this.label80.AutoSize = true;
            this.label80.Text = "Tinggi Grid Header";
            // cbPembelian_MasukkanPajakKeHargaPokok
            this.cbPembelian_MasukkanPajakKeHargaPokok.Name = "cbPembelian_MasukkanPajakKeHargaPokok";
            this.cbPembelian_MasukkanPajakKeHargaPokok.Location = new System.Drawing.Point(10, 206);
            this.cbPembelian_MasukkanPajakKeHargaPokok.AutoSize = true;
            this.cbPembelian_MasukkanPajakKeHargaPokok.Text = "Masukkan Pajak Ke Harga Pokok";
            // cbPOS_DotMatrixPrinter
            this.cbPOS_DotMatrixPrinter.Name = "cbPOS_DotMatrixPrinter";
            this.cbPOS_DotMatrixPrinter.Location = new System.Drawing.Point(10, 392);
            this.cbPOS_DotMatrixPrinter.AutoSize = true;
            this.cbPOS_DotMatrixPrinter.Text = "Dot Matrix Printer";
            // cbPenjualan_DotMatrix
            this.cbPenjualan_DotMatrix.Name = "cbPenjualan_DotMatrix";
            this.cbPenjualan_DotMatrix.Location = new System.Drawing.Point(10, 310);
            this.cbPenjualan_DotMatrix.AutoSize = true;
            this.cbPenjualan_DotMatrix.Text = "Dot Matrix";
            // btnPenjualan_Printer
            this.btnPenjualan_Printer.Name = "btnPenjualan_Printer";
            this.btnPenjualan_Printer.Location = new System.Drawing.Point(425, 334);
            this.btnPenjualan_Printer.Size = new System.Drawing.Size(30, 21);
            this.btnPenjualan_Printer.Text = "...";
            this.btnPenjualan_Printer.Click += this.btnPenjualan_Printer_Click;
            // txtPenjualan_Printer
            this.txtPenjualan_Printer.Name = "txtPenjualan_Printer";
            this.txtPenjualan_Printer.Location = new System.Drawing.Point(220, 334);
            this.txtPenjualan_Printer.Size = new System.Drawing.Size(200, 21);
            // btnPenjualan_FileFaktur
            this.btnPenjualan_FileFaktur.Name = "btnPenjualan_FileFaktur";
            this.btnPenjualan_FileFaktur.Location = new System.Drawing.Point(425, 360);
            this.btnPenjualan_FileFaktur.Size = new System.Drawing.Size(30, 21);
            this.btnPenjualan_FileFaktur.Text = "...";
            this.btnPenjualan_FileFaktur.Click += this.btnPenjualan_FileFaktur_Click;
            // txtPenjualan_FileFaktur
            this.txtPenjualan_FileFaktur.Name = "txtPenjualan_FileFaktur";
            this.txtPenjualan_FileFaktur.Location = new System.Drawing.Point(220, 360);
            this.txtPenjualan_FileFaktur.Size = new System.Drawing.Size(200, 21);
            // label83
            this.label83.Name = "label83";
            this.label83.Location = new System.Drawing.Point(10, 363);
            this.label83.AutoSize = true;
            this.label83.Text = "File Faktur";
            // btnPenjualan_FileRetur
            this.btnPenjualan_FileRetur.Name = "btnPenjualan_FileRetur";
            this.btnPenjualan_FileRetur.Location = new System.Drawing.Point(425, 386);
            this.btnPenjualan_FileRetur.Size = new System.Drawing.Size(30, 21);
            this.btnPenjualan_FileRetur.Text = "...";
            this.btnPenjualan_FileRetur.Click += this.btnPenjualan_FileRetur_Click;
            // txtPenjualan_FileRetur
            this.txtPenjualan_FileRetur.Name = "txtPenjualan_FileRetur";
            this.txtPenjualan_FileRetur.Location = new System.Drawing.Point(220, 386);
            this.txtPenjualan_FileRetur.Size = new System.Drawing.Size(200, 21);
            // label84
            this.label84.Name = "label84";
            this.label84.Location = new System.Drawing.Point(10, 389);
            this.label84.AutoSize = true;
            this.label84.Text = "File Retur";
            // cbPersediaan_PopupMerek
            this.cbPersediaan_PopupMerek.Name = "cbPersediaan_PopupMerek";
            this.cbPersediaan_PopupMerek.Location = new System.Drawing.Point(10, 346);
            this.cbPersediaan_PopupMerek.AutoSize = true;
            this.cbPersediaan_PopupMerek.Text = "Popup Merek";
            // cbPersediaan_PopupLokasi
            this.cbPersediaan_PopupLokasi.Name = "cbPersediaan_PopupLokasi";
            this.cbPersediaan_PopupLokasi.Location = new System.Drawing.Point(10, 370);
            this.cbPersediaan_PopupLokasi.AutoSize = true;
            this.cbPersediaan_PopupLokasi.Text = "Popup Lokasi";
            // cbPersediaan_PopupSatuan
            this.cbPersediaan_PopupSatuan.Name = "cbPersediaan_PopupSatuan";
            this.cbPersediaan_PopupSatuan.Location = new System.Drawing.Point(10, 394);
            this.cbPersediaan_PopupSatuan.AutoSize = true;
            this.cbPersediaan_PopupSatuan.Text = "Popup Satuan";
            // cbPersediaan_PopupKelompok
            this.cbPersediaan_PopupKelompok.Name = "cbPersediaan_PopupKelompok";
            this.cbPersediaan_PopupKelompok.Location = new System.Drawing.Point(10, 418);
            this.cbPersediaan_PopupKelompok.AutoSize = true;
            this.cbPersediaan_PopupKelompok.Text = "Popup Kelompok";
            // cbPersediaan_PopupKode
            this.cbPersediaan_PopupKode.Name = "cbPersediaan_PopupKode";
            this.cbPersediaan_PopupKode.Location = new System.Drawing.Point(10, 442);
            this.cbPersediaan_PopupKode.AutoSize = true;
            this.cbPersediaan_PopupKode.Text = "Popup Kode";
            // rbPersediaan_OpnameGunakanAkunLainnya
            this.rbPersediaan_OpnameGunakanAkunLainnya.Name = "rbPersediaan_OpnameGunakanAkunLainnya";
            this.rbPersediaan_OpnameGunakanAkunLainnya.Location = new System.Drawing.Point(10, 466);
            this.rbPersediaan_OpnameGunakanAkunLainnya.AutoSize = true;
            this.rbPersediaan_OpnameGunakanAkunLainnya.Text = "Opname Gunakan Akun Lainnya";
            // rbPersediaan_OpnameGunakanAkunHPP
            this.rbPersediaan_OpnameGunakanAkunHPP.Name = "rbPersediaan_OpnameGunakanAkunHPP";
            this.rbPersediaan_OpnameGunakanAkunHPP.Location = new System.Drawing.Point(10, 490);
            this.rbPersediaan_OpnameGunakanAkunHPP.AutoSize = true;
            this.rbPersediaan_OpnameGunakanAkunHPP.Text = "Opname Gunakan Akun HPP";
            this.rbPersediaan_OpnameGunakanAkunHPP.CheckedChanged += this.rbPersediaan_OpnameGunakanAkunHPP_CheckedChanged;
            // txtPersediaan_OpnameGunakanAkunLain
            this.txtPersediaan_OpnameGunakanAkunLain.Name = "txtPersediaan_OpnameGunakanAkunLain";
            this.txtPersediaan_OpnameGunakanAkunLain.Location = new System.Drawing.Point(220, 514);
            this.txtPersediaan_OpnameGunakanAkunLain.Size = new System.Drawing.Size(200, 21);
            // lbAkunPenyOpname
            this.lbAkunPenyOpname.Name = "lbAkunPenyOpname";
            this.lbAkunPenyOpname.Location = new System.Drawing.Point(10, 517);
            this.lbAkunPenyOpname.AutoSize = true;
            this.lbAkunPenyOpname.Text = "Opname Gunakan Akun Lain";
            // btnAkunPenyOpname
            this.btnAkunPenyOpname.Name = "btnAkunPenyOpname";
            this.btnAkunPenyOpname.Location = new System.Drawing.Point(10, 540);
            this.btnAkunPenyOpname.Size = new System.Drawing.Size(200, 25);
            this.btnAkunPenyOpname.Click += this.btnAkunPenyOpname_Click;
            // txtPOS_FontGridItem
            this.txtPOS_FontGridItem.Name = "txtPOS_FontGridItem";
            this.txtPOS_FontGridItem.Location = new System.Drawing.Point(220, 416);
            this.txtPOS_FontGridItem.Size = new System.Drawing.Size(100, 21);
            // label85
            this.label85.Name = "label85";
            this.label85.Location = new System.Drawing.Point(10, 419);
            this.label85.AutoSize = true;
            this.label85.Text = "Font Grid Item";
            // txtPOS_FontGridHeader
            this.txtPOS_FontGridHeader.Name = "txtPOS_FontGridHeader";
            this.txtPOS_FontGridHeader.Location = new System.Drawing.Point(220, 442);
            this.txtPOS_FontGridHeader.Size = new System.Drawing.Size(100, 21);
            // label86
            this.label86.Name = "label86";
            this.label86.Location = new System.Drawing.Point(10, 445);
            this.label86.AutoSize = true;
            this.label86.Text = "Font Grid Header";
            // txtPOS_LebarTombol
            this.txtPOS_LebarTombol.Name = "txtPOS_LebarTombol";
            this.txtPOS_LebarTombol.Location = new System.Drawing.Point(220, 468);
            this.txtPOS_LebarTombol.Size = new System.Drawing.Size(100, 21);
            // label90
            this.label90.Name = "label90";
            this.label90.Location = new System.Drawing.Point(10, 471);
            this.label90.AutoSize = true;
            this.label90.Text = "Lebar Tombol";
            // txtPOS_FontTombol
            this.txtPOS_FontTombol.Name = "txtPOS_FontTombol";
            this.txtPOS_FontTombol.Location = new System.Drawing.Point(220, 494);
            this.txtPOS_FontTombol.Size = new System.Drawing.Size(100, 21);
            // label89
            this.label89.Name = "label89";
            this.label89.Location = new System.Drawing.Point(10, 497);
            this.label89.AutoSize = true;
            this.label89.Text = "Font Tombol";
            // txtPOS_TinggiTombol
            this.txtPOS_TinggiTombol.Name = "txtPOS_TinggiTombol";
            this.txtPOS_TinggiTombol.Location = new System.Drawing.Point(220, 520);
            this.txtPOS_TinggiTombol.Size = new System.Drawing.Size(100, 21);
            // label88
            this.label88.Name = "label88";
            this.label88.Location = new System.Drawing.Point(10, 523);
            this.label88.AutoSize = true;
            this.label88.Text = "Tinggi Tombol";
            // txtPOS_TinggiPanelBawah
            this.txtPOS_TinggiPanelBawah.Name = "txtPOS_TinggiPanelBawah";
            this.txtPOS_TinggiPanelBawah.Location = new System.Drawing.Point(220, 546);
            this.txtPOS_TinggiPanelBawah.Size = new System.Drawing.Size(100, 21);
            // label87
            this.label87.Name = "label87";
            this.label87.Location = new System.Drawing.Point(10, 549);
            this.label87.AutoSize = true;
            this.label87.Text = "Tinggi Panel Bawah";
            // cmbPOS_PoleTampilkan
            this.cmbPOS_PoleTampilkan.Name = "cmbPOS_PoleTampilkan";
            this.cmbPOS_PoleTampilkan.Location = new System.Drawing.Point(220, 572);
            this.cmbPOS_PoleTampilkan.Size = new System.Drawing.Size(200, 21);
            this.cmbPOS_PoleTampilkan.Items.AddRange(new object[] { "Total", "Jumlah x Harga", "Kode Barang", "Nama Barang" });
            // label92
            this.label92.Name = "label92";
            this.label92.Location = new System.Drawing.Point(10, 575);
            this.label92.AutoSize = true;
            this.label92.Text = "Pole Tampilkan";
            // cmbPOS_PolePort
            this.cmbPOS_PolePort.Name = "cmbPOS_PolePort";
            this.cmbPOS_PolePort.Location = new System.Drawing.Point(220, 598);
            this.cmbPOS_PolePort.Size = new System.Drawing.Size(200, 21);
            // cbPOS_UseCustomerDisplay
            this.cbPOS_UseCustomerDisplay.Name = "cbPOS_UseCustomerDisplay";
            this.cbPOS_UseCustomerDisplay.Location = new System.Drawing.Point(10, 624);
            this.cbPOS_UseCustomerDisplay.AutoSize = true;
            this.cbPOS_UseCustomerDisplay.Text = "Use Customer Display";
            this.cbPOS_UseCustomerDisplay.CheckedChanged += this.cbPOS_UseCustomerDisplay_CheckedChanged;
            // cbPOS_AutoCutter
            this.cbPOS_AutoCutter.Name = "cbPOS_AutoCutter";
            this.cbPOS_AutoCutter.Location = new System.Drawing.Point(10, 648);
            this.cbPOS_AutoCutter.AutoSize = true;
            this.cbPOS_AutoCutter.Text = "Auto Cutter";
            // btnPOS_PoleSetPosisi
            this.btnPOS_PoleSetPosisi.Name = "btnPOS_PoleSetPosisi";
            this.btnPOS_PoleSetPosisi.Location = new System.Drawing.Point(10, 672);
            this.btnPOS_PoleSetPosisi.Size = new System.Drawing.Size(200, 25);
            this.btnPOS_PoleSetPosisi.Text = "Pole Set Posisi";
            this.btnPOS_PoleSetPosisi.Click += this.btnPOS_PoleSetPosisi_Click;
            // txtPOS_PoleLine1
            this.txtPOS_PoleLine1.Name = "txtPOS_PoleLine1";
            this.txtPOS_PoleLine1.Location = new System.Drawing.Point(220, 702);
            this.txtPOS_PoleLine1.Size = new System.Drawing.Size(200, 21);
            // label93
            this.label93.Name = "label93";
            this.label93.Location = new System.Drawing.Point(10, 705);
            this.label93.AutoSize = true;
            this.label93.Text = "Pole Line1";
            // rbPersediaan_SupplierNama
            this.rbPersediaan_SupplierNama.Name = "rbPersediaan_SupplierNama";
            this.rbPersediaan_SupplierNama.Location = new System.Drawing.Point(10, 570);
            this.rbPersediaan_SupplierNama.AutoSize = true;
            this.rbPersediaan_SupplierNama.Text = "Supplier Nama";
            // rbPersediaan_SupplierKode
            this.rbPersediaan_SupplierKode.Name = "rbPersediaan_SupplierKode";
            this.rbPersediaan_SupplierKode.Location = new System.Drawing.Point(10, 594);
            this.rbPersediaan_SupplierKode.AutoSize = true;
            this.rbPersediaan_SupplierKode.Text = "Supplier Kode";
            // cbPersediaan_Supplier
            this.cbPersediaan_Supplier.Name = "cbPersediaan_Supplier";
            this.cbPersediaan_Supplier.Location = new System.Drawing.Point(10, 618);
            this.cbPersediaan_Supplier.AutoSize = true;
            this.cbPersediaan_Supplier.Text = "Supplier";
            this.cbPersediaan_Supplier.CheckedChanged += this.cbPersediaan_Supplier_CheckedChanged;
            // rbPersediaan_PopupSupplierNama
            this.rbPersediaan_PopupSupplierNama.Name = "rbPersediaan_PopupSupplierNama";
            this.rbPersediaan_PopupSupplierNama.Location = new System.Drawing.Point(10, 642);
            this.rbPersediaan_PopupSupplierNama.AutoSize = true;
            this.rbPersediaan_PopupSupplierNama.Text = "Popup Supplier Nama";
            // rbPersediaan_PopupSupplierKode
            this.rbPersediaan_PopupSupplierKode.Name = "rbPersediaan_PopupSupplierKode";
            this.rbPersediaan_PopupSupplierKode.Location = new System.Drawing.Point(10, 666);
            this.rbPersediaan_PopupSupplierKode.AutoSize = true;
            this.rbPersediaan_PopupSupplierKode.Text = "Popup Supplier Kode";
            // cbPersediaan_PopupSupplier
            this.cbPersediaan_PopupSupplier.Name = "cbPersediaan_PopupSupplier";
            this.cbPersediaan_PopupSupplier.Location = new System.Drawing.Point(10, 690);
            this.cbPersediaan_PopupSupplier.AutoSize = true;
            this.cbPersediaan_PopupSupplier.Text = "Popup Supplier";
            this.cbPersediaan_PopupSupplier.CheckedChanged += this.cbPersediaan_PopupSupplier_CheckedChanged;
            // txtPrefikKasKeluar
            this.txtPrefikKasKeluar.Name = "txtPrefikKasKeluar";
            this.txtPrefikKasKeluar.Location = new System.Drawing.Point(220, 218);
            this.txtPrefikKasKeluar.Size = new System.Drawing.Size(200, 21);
            // label43
            this.label43.Name = "label43";
            this.label43.Location = new System.Drawing.Point(10, 221);
            this.label43.AutoSize = true;
            this.label43.Text = "Kas Keluar";
            // txtPrefikKasMasuk
            this.txtPrefikKasMasuk.Name = "txtPrefikKasMasuk";
            this.txtPrefikKasMasuk.Location = new System.Drawing.Point(220, 244);
            this.txtPrefikKasMasuk.Size = new System.Drawing.Size(200, 21);
            // label44
            this.label44.Name = "label44";
            this.label44.Location = new System.Drawing.Point(10, 247);
            this.label44.AutoSize = true;
            this.label44.Text = "Kas Masuk";
            // txtPrefikTransferBarang
            this.txtPrefikTransferBarang.Name = "txtPrefikTransferBarang";
            this.txtPrefikTransferBarang.Location = new System.Drawing.Point(220, 270);
            this.txtPrefikTransferBarang.Size = new System.Drawing.Size(200, 21);
            // label46
            this.label46.Name = "label46";
            this.label46.Location = new System.Drawing.Point(10, 273);
            this.label46.AutoSize = true;
            this.label46.Text = "Transfer Barang";
            // txtPrefikPerakitanBarang
            this.txtPrefikPerakitanBarang.Name = "txtPrefikPerakitanBarang";
            this.txtPrefikPerakitanBarang.Location = new System.Drawing.Point(220, 296);
            this.txtPrefikPerakitanBarang.Size = new System.Drawing.Size(200, 21);
            // label47
            this.label47.Name = "label47";
            this.label47.Location = new System.Drawing.Point(10, 299);
            this.label47.AutoSize = true;
            this.label47.Text = "Perakitan Barang";
            // txtPrefikStockOpname
            this.txtPrefikStockOpname.Name = "txtPrefikStockOpname";
            this.txtPrefikStockOpname.Location = new System.Drawing.Point(220, 322);
            this.txtPrefikStockOpname.Size = new System.Drawing.Size(200, 21);
            // label103
            this.label103.Name = "label103";
            this.label103.Location = new System.Drawing.Point(10, 325);
            this.label103.AutoSize = true;
            this.label103.Text = "Stock Opname";
            // txtPrefikPenyPersediaan
            this.txtPrefikPenyPersediaan.Name = "txtPrefikPenyPersediaan";
            this.txtPrefikPenyPersediaan.Location = new System.Drawing.Point(220, 348);
            this.txtPrefikPenyPersediaan.Size = new System.Drawing.Size(200, 21);
            // label98
            this.label98.Name = "label98";
            this.label98.Location = new System.Drawing.Point(10, 351);
            this.label98.AutoSize = true;
            this.label98.Text = "Peny Persediaan";
            // txtPrefikPembayaranHutang
            this.txtPrefikPembayaranHutang.Name = "txtPrefikPembayaranHutang";
            this.txtPrefikPembayaranHutang.Location = new System.Drawing.Point(220, 374);
            this.txtPrefikPembayaranHutang.Size = new System.Drawing.Size(200, 21);
            // label99
            this.label99.Name = "label99";
            this.label99.Location = new System.Drawing.Point(10, 377);
            this.label99.AutoSize = true;
            this.label99.Text = "Pembayaran Hutang";
            // txtPrefikReturPembelian
            this.txtPrefikReturPembelian.Name = "txtPrefikReturPembelian";
            this.txtPrefikReturPembelian.Location = new System.Drawing.Point(220, 400);
            this.txtPrefikReturPembelian.Size = new System.Drawing.Size(200, 21);
            // label100
            this.label100.Name = "label100";
            this.label100.Location = new System.Drawing.Point(10, 403);
            this.label100.AutoSize = true;
            this.label100.Text = "Retur Pembelian";
            // txtPrefikFakturPembelian
            this.txtPrefikFakturPembelian.Name = "txtPrefikFakturPembelian";
            this.txtPrefikFakturPembelian.Location = new System.Drawing.Point(220, 426);
            this.txtPrefikFakturPembelian.Size = new System.Drawing.Size(200, 21);
            // label101
            this.label101.Name = "label101";
            this.label101.Location = new System.Drawing.Point(10, 429);
            this.label101.AutoSize = true;
            this.label101.Text = "Faktur Pembelian";
            // txtPrefikOrderPembelian
            this.txtPrefikOrderPembelian.Name = "txtPrefikOrderPembelian";
            this.txtPrefikOrderPembelian.Location = new System.Drawing.Point(220, 452);
            this.txtPrefikOrderPembelian.Size = new System.Drawing.Size(200, 21);
            // label102
            this.label102.Name = "label102";
            this.label102.Location = new System.Drawing.Point(10, 455);
            this.label102.AutoSize = true;
            this.label102.Text = "Order Pembelian";
            // txtPrefikPembPiutang
            this.txtPrefikPembPiutang.Name = "txtPrefikPembPiutang";
            this.txtPrefikPembPiutang.Location = new System.Drawing.Point(220, 478);
            this.txtPrefikPembPiutang.Size = new System.Drawing.Size(200, 21);
            // label96
            this.label96.Name = "label96";
            this.label96.Location = new System.Drawing.Point(10, 481);
            this.label96.AutoSize = true;
            this.label96.Text = "Pemb Piutang";
            // txtPrefikReturPenjualan
            this.txtPrefikReturPenjualan.Name = "txtPrefikReturPenjualan";
            this.txtPrefikReturPenjualan.Location = new System.Drawing.Point(220, 504);
            this.txtPrefikReturPenjualan.Size = new System.Drawing.Size(200, 21);
            // label97
            this.label97.Name = "label97";
            this.label97.Location = new System.Drawing.Point(10, 507);
            this.label97.AutoSize = true;
            this.label97.Text = "Retur Penjualan";
            // txtPrefikFakturPenjualan
            this.txtPrefikFakturPenjualan.Name = "txtPrefikFakturPenjualan";
            this.txtPrefikFakturPenjualan.Location = new System.Drawing.Point(220, 530);
            this.txtPrefikFakturPenjualan.Size = new System.Drawing.Size(200, 21);
            // label94
            this.label94.Name = "label94";
            this.label94.Location = new System.Drawing.Point(10, 533);
            this.label94.AutoSize = true;
            this.label94.Text = "Faktur Penjualan";
            // txtPrefikOrderPenjualan
            this.txtPrefikOrderPenjualan.Name = "txtPrefikOrderPenjualan";
            this.txtPrefikOrderPenjualan.Location = new System.Drawing.Point(220, 556);
            this.txtPrefikOrderPenjualan.Size = new System.Drawing.Size(200, 21);
            // label95
            this.label95.Name = "label95";
            this.label95.Location = new System.Drawing.Point(10, 559);
            this.label95.AutoSize = true;
            this.label95.Text = "Order Penjualan";
            // cmbPOS_CashDrawerPort
            this.cmbPOS_CashDrawerPort.Name = "cmbPOS_CashDrawerPort";
            this.cmbPOS_CashDrawerPort.Location = new System.Drawing.Point(220, 728);
            this.cmbPOS_CashDrawerPort.Size = new System.Drawing.Size(200, 21);
            // label104
            this.label104.Name = "label104";
            this.label104.Location = new System.Drawing.Point(10, 731);
            this.label104.AutoSize = true;
            this.label104.Text = "Cash Drawer Port";
            // cbPOS_UseCashDrawerUSB
            this.cbPOS_UseCashDrawerUSB.Name = "cbPOS_UseCashDrawerUSB";
            this.cbPOS_UseCashDrawerUSB.Location = new System.Drawing.Point(10, 754);
            this.cbPOS_UseCashDrawerUSB.AutoSize = true;
            this.cbPOS_UseCashDrawerUSB.Text = "Use Cash Drawer USB";
            this.cbPOS_UseCashDrawerUSB.CheckedChanged += this.cbPOS_UseCashDrawerUSB_CheckedChanged;
            // cbPOS_TampilkanPiutangTotal
            this.cbPOS_TampilkanPiutangTotal.Name = "cbPOS_TampilkanPiutangTotal";
            this.cbPOS_TampilkanPiutangTotal.Location = new System.Drawing.Point(10, 778);
            this.cbPOS_TampilkanPiutangTotal.AutoSize = true;
            this.cbPOS_TampilkanPiutangTotal.Text = "Tampilkan Piutang Total";
            // cbPenjualan_TampilkanStock
            this.cbPenjualan_TampilkanStock.Name = "cbPenjualan_TampilkanStock";
            this.cbPenjualan_TampilkanStock.Location = new System.Drawing.Point(10, 412);
            this.cbPenjualan_TampilkanStock.AutoSize = true;
            this.cbPenjualan_TampilkanStock.Text = "Tampilkan Stock";
            // label105
            this.label105.Name = "label105";
            this.label105.Location = new System.Drawing.Point(10, 805);
            this.label105.AutoSize = true;
            this.label105.Text = "Jarak Footer";
            // txtPOS_JarakFooter
            this.txtPOS_JarakFooter.Name = "txtPOS_JarakFooter";
            this.txtPOS_JarakFooter.Location = new System.Drawing.Point(220, 802);
            this.txtPOS_JarakFooter.Size = new System.Drawing.Size(100, 21);
            // cbPenjualan_gbPoinPenjualan
            this.cbPenjualan_gbPoinPenjualan.Name = "cbPenjualan_gbPoinPenjualan";
            this.cbPenjualan_gbPoinPenjualan.Controls.Add(this.button5);
            this.cbPenjualan_gbPoinPenjualan.Controls.Add(this.dgvSetup_Poin);
            this.cbPenjualan_gbPoinPenjualan.Location = new System.Drawing.Point(10, 436);
            this.cbPenjualan_gbPoinPenjualan.Size = new System.Drawing.Size(560, 230);
            this.cbPenjualan_gbPoinPenjualan.Text = " Poin Penjualan";
            // button5
            this.button5.Name = "button5";
            this.button5.Location = new System.Drawing.Point(10, 20);
            this.button5.Size = new System.Drawing.Size(200, 25);
            this.button5.Text = "button5";
            this.button5.Click += this.button5_Click;
            // cbPembelian_TampilkanHargaJual
            this.cbPembelian_TampilkanHargaJual.Name = "cbPembelian_TampilkanHargaJual";
            this.cbPembelian_TampilkanHargaJual.Location = new System.Drawing.Point(10, 230);
            this.cbPembelian_TampilkanHargaJual.AutoSize = true;
            this.cbPembelian_TampilkanHargaJual.Text = "Tampilkan Harga Jual";
            // cbPembelian_HitungTotalBuatBarisBaru
            this.cbPembelian_HitungTotalBuatBarisBaru.Name = "cbPembelian_HitungTotalBuatBarisBaru";
            this.cbPembelian_HitungTotalBuatBarisBaru.Location = new System.Drawing.Point(10, 254);
            this.cbPembelian_HitungTotalBuatBarisBaru.AutoSize = true;
            this.cbPembelian_HitungTotalBuatBarisBaru.Text = "Hitung Total Buat Baris Baru";
            // lbSetupUmum
            this.lbSetupUmum.Name = "lbSetupUmum";
            this.lbSetupUmum.Location = new System.Drawing.Point(10, 38);
            this.lbSetupUmum.Size = new System.Drawing.Size(180, 23);
            this.lbSetupUmum.Text = "Setup Umum";
            this.lbSetupUmum.LinkClicked += this.lbSetupUmum_LinkClicked;
            // pgSetupUmum
            this.pgSetupUmum.Name = "pgSetupUmum";
            this.pgSetupUmum.Controls.Add(this.btnSetupGudangDefault);
            this.pgSetupUmum.Controls.Add(this.txtSetupGudangDefault);
            this.pgSetupUmum.Controls.Add(this.textBox2);
            this.pgSetupUmum.Controls.Add(this.textBox1);
            this.pgSetupUmum.Controls.Add(this.textBox3);
            this.pgSetupUmum.Controls.Add(this.numericUpDown1);
            this.pgSetupUmum.Controls.Add(this.btnSetupDeptDefault);
            this.pgSetupUmum.Controls.Add(this.txtSetupDeptDefault);
            this.pgSetupUmum.Controls.Add(this.cbGlobal_FilterDataPerDept);
            this.pgSetupUmum.Controls.Add(this.cbGlobal_PopupPelangganBy);
            this.pgSetupUmum.Controls.Add(this.label120);
            this.pgSetupUmum.Controls.Add(this.cbGlobal_CetakFakturPilihFile);
            this.pgSetupUmum.Controls.Add(this.rbGlobal_PenomoranTahunan);
            this.pgSetupUmum.Controls.Add(this.rbGlobal_PenomoranBulanan);
            this.pgSetupUmum.Controls.Add(this.rbGlobal_PenomoranHarian);
            this.pgSetupUmum.Controls.Add(this.cbGlobal_AktifkanPenomoran);
            this.pgSetupUmum.Controls.Add(this.cbGlobal_FormDataNama);
            this.pgSetupUmum.Controls.Add(this.label75);
            this.pgSetupUmum.Controls.Add(this.cbGlobal_FormatingNumber);
            this.pgSetupUmum.AutoScroll = true;
            this.pgSetupUmum.Dock = System.Windows.Forms.DockStyle.Fill;
            // btnSetupGudangDefault
            this.btnSetupGudangDefault.Name = "btnSetupGudangDefault";
            this.btnSetupGudangDefault.Location = new System.Drawing.Point(425, 10);
            this.btnSetupGudangDefault.Size = new System.Drawing.Size(30, 21);
            this.btnSetupGudangDefault.Text = "...";
            this.btnSetupGudangDefault.Click += this.btnSetupGudangDefault_Click;
            // txtSetupGudangDefault
            this.txtSetupGudangDefault.Name = "txtSetupGudangDefault";
            this.txtSetupGudangDefault.Location = new System.Drawing.Point(220, 10);
            this.txtSetupGudangDefault.Size = new System.Drawing.Size(200, 21);
            // textBox2
            this.textBox2.Name = "textBox2";
            this.textBox2.Location = new System.Drawing.Point(220, 36);
            this.textBox2.Size = new System.Drawing.Size(200, 21);
            // textBox1
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new System.Drawing.Point(220, 62);
            this.textBox1.Size = new System.Drawing.Size(200, 21);
            // textBox3
            this.textBox3.Name = "textBox3";
            this.textBox3.Location = new System.Drawing.Point(220, 88);
            this.textBox3.Size = new System.Drawing.Size(200, 21);
            // numericUpDown1
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Location = new System.Drawing.Point(220, 114);
            this.numericUpDown1.Size = new System.Drawing.Size(100, 21);
            // cbPersediaan_Ket
            this.cbPersediaan_Ket.Name = "cbPersediaan_Ket";
            this.cbPersediaan_Ket.Location = new System.Drawing.Point(10, 714);
            this.cbPersediaan_Ket.AutoSize = true;
            this.cbPersediaan_Ket.Text = "Ket";
            // cbPenjualan_SetOrderSelesai
            this.cbPenjualan_SetOrderSelesai.Name = "cbPenjualan_SetOrderSelesai";
            this.cbPenjualan_SetOrderSelesai.Location = new System.Drawing.Point(10, 672);
            this.cbPenjualan_SetOrderSelesai.AutoSize = true;
            this.cbPenjualan_SetOrderSelesai.Text = "Set Order Selesai";
            // cbPersediaan_HPPdariHargaBeli
            this.cbPersediaan_HPPdariHargaBeli.Name = "cbPersediaan_HPPdariHargaBeli";
            this.cbPersediaan_HPPdariHargaBeli.Location = new System.Drawing.Point(10, 738);
            this.cbPersediaan_HPPdariHargaBeli.AutoSize = true;
            this.cbPersediaan_HPPdariHargaBeli.Text = "HPPdari Harga Beli";
            // cbPersediaan_CekStockSebelumSimpan
            this.cbPersediaan_CekStockSebelumSimpan.Name = "cbPersediaan_CekStockSebelumSimpan";
            this.cbPersediaan_CekStockSebelumSimpan.Location = new System.Drawing.Point(10, 762);
            this.cbPersediaan_CekStockSebelumSimpan.AutoSize = true;
            this.cbPersediaan_CekStockSebelumSimpan.Text = "Cek Stock Sebelum Simpan";
            // cbPOS_HarusMenggunakanSalesman
            this.cbPOS_HarusMenggunakanSalesman.Name = "cbPOS_HarusMenggunakanSalesman";
            this.cbPOS_HarusMenggunakanSalesman.Location = new System.Drawing.Point(10, 828);
            this.cbPOS_HarusMenggunakanSalesman.AutoSize = true;
            this.cbPOS_HarusMenggunakanSalesman.Text = "Harus Menggunakan Salesman";
            // cbPOS_HargaJualMinimum
            this.cbPOS_HargaJualMinimum.Name = "cbPOS_HargaJualMinimum";
            this.cbPOS_HargaJualMinimum.Location = new System.Drawing.Point(10, 852);
            this.cbPOS_HargaJualMinimum.AutoSize = true;
            this.cbPOS_HargaJualMinimum.Text = "Harga Jual Minimum";
            // cbPOS_ContinuousForm
            this.cbPOS_ContinuousForm.Name = "cbPOS_ContinuousForm";
            this.cbPOS_ContinuousForm.Location = new System.Drawing.Point(10, 876);
            this.cbPOS_ContinuousForm.AutoSize = true;
            this.cbPOS_ContinuousForm.Text = "Continuous Form";
            // btnSetupDeptDefault
            this.btnSetupDeptDefault.Name = "btnSetupDeptDefault";
            this.btnSetupDeptDefault.Location = new System.Drawing.Point(425, 140);
            this.btnSetupDeptDefault.Size = new System.Drawing.Size(30, 21);
            this.btnSetupDeptDefault.Text = "...";
            this.btnSetupDeptDefault.Click += this.btnSetupDeptDefault_Click;
            // txtSetupDeptDefault
            this.txtSetupDeptDefault.Name = "txtSetupDeptDefault";
            this.txtSetupDeptDefault.Location = new System.Drawing.Point(220, 140);
            this.txtSetupDeptDefault.Size = new System.Drawing.Size(200, 21);
            // cbPenjualan_TampilkanService
            this.cbPenjualan_TampilkanService.Name = "cbPenjualan_TampilkanService";
            this.cbPenjualan_TampilkanService.Location = new System.Drawing.Point(10, 696);
            this.cbPenjualan_TampilkanService.AutoSize = true;
            this.cbPenjualan_TampilkanService.Text = "Tampilkan Service";
            // cbPersediaan_UpdateAfterEdit
            this.cbPersediaan_UpdateAfterEdit.Name = "cbPersediaan_UpdateAfterEdit";
            this.cbPersediaan_UpdateAfterEdit.Location = new System.Drawing.Point(10, 786);
            this.cbPersediaan_UpdateAfterEdit.AutoSize = true;
            this.cbPersediaan_UpdateAfterEdit.Text = "Update After Edit";
            // cbPenjualan_HargaJualIncTaxService
            this.cbPenjualan_HargaJualIncTaxService.Name = "cbPenjualan_HargaJualIncTaxService";
            this.cbPenjualan_HargaJualIncTaxService.Location = new System.Drawing.Point(10, 720);
            this.cbPenjualan_HargaJualIncTaxService.AutoSize = true;
            this.cbPenjualan_HargaJualIncTaxService.Text = "Harga Jual Inc Tax Service";
            // cbGlobal_FilterDataPerDept
            this.cbGlobal_FilterDataPerDept.Name = "cbGlobal_FilterDataPerDept";
            this.cbGlobal_FilterDataPerDept.Location = new System.Drawing.Point(10, 166);
            this.cbGlobal_FilterDataPerDept.AutoSize = true;
            this.cbGlobal_FilterDataPerDept.Text = "Filter Data Per Dept";
            // cbPenjualan_PembHutangPiutangSimple
            this.cbPenjualan_PembHutangPiutangSimple.Name = "cbPenjualan_PembHutangPiutangSimple";
            this.cbPenjualan_PembHutangPiutangSimple.Location = new System.Drawing.Point(10, 744);
            this.cbPenjualan_PembHutangPiutangSimple.AutoSize = true;
            this.cbPenjualan_PembHutangPiutangSimple.Text = "Pemb Hutang Piutang Simple";
            // gbControlEd
            this.gbControlEd.Name = "gbControlEd";
            this.gbControlEd.Controls.Add(this.rbPersediaan_EdMenggunakanManual);
            this.gbControlEd.Controls.Add(this.rbPersediaan_EdMenggunakanFEFO);
            this.gbControlEd.Controls.Add(this.rbPersediaan_EdMenggunakanFIFO);
            this.gbControlEd.Location = new System.Drawing.Point(10, 810);
            this.gbControlEd.Size = new System.Drawing.Size(560, 112);
            this.gbControlEd.Text = "Control Ed";
            // nmPOS_PembulatanPer
            this.nmPOS_PembulatanPer.Name = "nmPOS_PembulatanPer";
            this.nmPOS_PembulatanPer.Location = new System.Drawing.Point(220, 900);
            this.nmPOS_PembulatanPer.Size = new System.Drawing.Size(100, 21);
            // lbPembulatan
            this.lbPembulatan.Name = "lbPembulatan";
            this.lbPembulatan.Location = new System.Drawing.Point(10, 903);
            this.lbPembulatan.AutoSize = true;
            this.lbPembulatan.Text = "Pembulatan Per";
            // cbPOS_GunakanPembulatan
            this.cbPOS_GunakanPembulatan.Name = "cbPOS_GunakanPembulatan";
            this.cbPOS_GunakanPembulatan.Location = new System.Drawing.Point(10, 926);
            this.cbPOS_GunakanPembulatan.AutoSize = true;
            this.cbPOS_GunakanPembulatan.Text = "Gunakan Pembulatan";
            this.cbPOS_GunakanPembulatan.CheckedChanged += this.cbPOS_GunakanPembulatan_CheckedChanged;
            // cbPembelian_EditFakturTanpaMutasi
            this.cbPembelian_EditFakturTanpaMutasi.Name = "cbPembelian_EditFakturTanpaMutasi";
            this.cbPembelian_EditFakturTanpaMutasi.Location = new System.Drawing.Point(10, 278);
            this.cbPembelian_EditFakturTanpaMutasi.AutoSize = true;
            this.cbPembelian_EditFakturTanpaMutasi.Text = "Edit Faktur Tanpa Mutasi";
            // button7
            this.button7.Name = "button7";
            this.button7.Location = new System.Drawing.Point(105, 6);
            this.button7.Size = new System.Drawing.Size(90, 28);
            this.button7.Text = "Tutup";
            this.button7.Click += this.button7_Click;
            // cbGlobal_PopupPelangganBy
            this.cbGlobal_PopupPelangganBy.Name = "cbGlobal_PopupPelangganBy";
            this.cbGlobal_PopupPelangganBy.Location = new System.Drawing.Point(220, 190);
            this.cbGlobal_PopupPelangganBy.Size = new System.Drawing.Size(200, 21);
            this.cbGlobal_PopupPelangganBy.Items.AddRange(new object[] { "Nama", "Kode", "Golongan", "Tanggal Input" });
            // label120
            this.label120.Name = "label120";
            this.label120.Location = new System.Drawing.Point(10, 193);
            this.label120.AutoSize = true;
            this.label120.Text = "Popup Pelanggan By";
            // dgvSetup_Poin
            this.dgvSetup_Poin.Name = "dgvSetup_Poin";
            this.dgvSetup_Poin.Location = new System.Drawing.Point(220, 50);
            this.dgvSetup_Poin.Size = new System.Drawing.Size(330, 150);
            this.dgvSetup_Poin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.column3 });
            this.dgvSetup_Poin.CellDoubleClick += this.dgvSetup_Poin_CellDoubleClick;
            this.dgvSetup_Poin.KeyDown += this.dgvSetup_Poin_KeyDown;
            // cbPersediaan_TampilkanGambar
            this.cbPersediaan_TampilkanGambar.Name = "cbPersediaan_TampilkanGambar";
            this.cbPersediaan_TampilkanGambar.Location = new System.Drawing.Point(10, 928);
            this.cbPersediaan_TampilkanGambar.AutoSize = true;
            this.cbPersediaan_TampilkanGambar.Text = "Tampilkan Gambar";
            // txtPrefikDataRekan
            this.txtPrefikDataRekan.Name = "txtPrefikDataRekan";
            this.txtPrefikDataRekan.Location = new System.Drawing.Point(220, 582);
            this.txtPrefikDataRekan.Size = new System.Drawing.Size(200, 21);
            // label74
            this.label74.Name = "label74";
            this.label74.Location = new System.Drawing.Point(10, 585);
            this.label74.AutoSize = true;
            this.label74.Text = "Data Rekan";
            // cbGlobal_CetakFakturPilihFile
            this.cbGlobal_CetakFakturPilihFile.Name = "cbGlobal_CetakFakturPilihFile";
            this.cbGlobal_CetakFakturPilihFile.Location = new System.Drawing.Point(10, 216);
            this.cbGlobal_CetakFakturPilihFile.AutoSize = true;
            this.cbGlobal_CetakFakturPilihFile.Text = "Cetak Faktur Pilih File";
            // rbGlobal_PenomoranTahunan
            this.rbGlobal_PenomoranTahunan.Name = "rbGlobal_PenomoranTahunan";
            this.rbGlobal_PenomoranTahunan.Location = new System.Drawing.Point(10, 240);
            this.rbGlobal_PenomoranTahunan.AutoSize = true;
            this.rbGlobal_PenomoranTahunan.Text = "Penomoran Tahunan";
            // rbGlobal_PenomoranBulanan
            this.rbGlobal_PenomoranBulanan.Name = "rbGlobal_PenomoranBulanan";
            this.rbGlobal_PenomoranBulanan.Location = new System.Drawing.Point(10, 264);
            this.rbGlobal_PenomoranBulanan.AutoSize = true;
            this.rbGlobal_PenomoranBulanan.Text = "Penomoran Bulanan";
            // rbGlobal_PenomoranHarian
            this.rbGlobal_PenomoranHarian.Name = "rbGlobal_PenomoranHarian";
            this.rbGlobal_PenomoranHarian.Location = new System.Drawing.Point(10, 288);
            this.rbGlobal_PenomoranHarian.AutoSize = true;
            this.rbGlobal_PenomoranHarian.Text = "Penomoran Harian";
            // cbGlobal_AktifkanPenomoran
            this.cbGlobal_AktifkanPenomoran.Name = "cbGlobal_AktifkanPenomoran";
            this.cbGlobal_AktifkanPenomoran.Location = new System.Drawing.Point(10, 312);
            this.cbGlobal_AktifkanPenomoran.AutoSize = true;
            this.cbGlobal_AktifkanPenomoran.Text = "Aktifkan Penomoran";
            this.cbGlobal_AktifkanPenomoran.CheckedChanged += this.cbGlobal_AktifkanPenomoran_CheckedChanged;
            // cbPembelian_TampilkanStock
            this.cbPembelian_TampilkanStock.Name = "cbPembelian_TampilkanStock";
            this.cbPembelian_TampilkanStock.Location = new System.Drawing.Point(10, 302);
            this.cbPembelian_TampilkanStock.AutoSize = true;
            this.cbPembelian_TampilkanStock.Text = "Tampilkan Stock";
            // rbPersediaan_EdMenggunakanManual
            this.rbPersediaan_EdMenggunakanManual.Name = "rbPersediaan_EdMenggunakanManual";
            this.rbPersediaan_EdMenggunakanManual.Location = new System.Drawing.Point(10, 20);
            this.rbPersediaan_EdMenggunakanManual.AutoSize = true;
            this.rbPersediaan_EdMenggunakanManual.Text = "Ed Menggunakan Manual";
            // rbPersediaan_EdMenggunakanFEFO
            this.rbPersediaan_EdMenggunakanFEFO.Name = "rbPersediaan_EdMenggunakanFEFO";
            this.rbPersediaan_EdMenggunakanFEFO.Location = new System.Drawing.Point(10, 44);
            this.rbPersediaan_EdMenggunakanFEFO.AutoSize = true;
            this.rbPersediaan_EdMenggunakanFEFO.Text = "Ed Menggunakan FEFO";
            // rbPersediaan_EdMenggunakanFIFO
            this.rbPersediaan_EdMenggunakanFIFO.Name = "rbPersediaan_EdMenggunakanFIFO";
            this.rbPersediaan_EdMenggunakanFIFO.Location = new System.Drawing.Point(10, 68);
            this.rbPersediaan_EdMenggunakanFIFO.AutoSize = true;
            this.rbPersediaan_EdMenggunakanFIFO.Text = "Ed Menggunakan FIFO";
            // cbPenjualan_ReOrderPenjualan
            this.cbPenjualan_ReOrderPenjualan.Name = "cbPenjualan_ReOrderPenjualan";
            this.cbPenjualan_ReOrderPenjualan.Location = new System.Drawing.Point(10, 768);
            this.cbPenjualan_ReOrderPenjualan.AutoSize = true;
            this.cbPenjualan_ReOrderPenjualan.Text = "Re Order Penjualan";
            // nmPOS_ApotekNominal1R
            this.nmPOS_ApotekNominal1R.Name = "nmPOS_ApotekNominal1R";
            this.nmPOS_ApotekNominal1R.Location = new System.Drawing.Point(220, 950);
            this.nmPOS_ApotekNominal1R.Size = new System.Drawing.Size(100, 21);
            // lbApotekNominal1R
            this.lbApotekNominal1R.Name = "lbApotekNominal1R";
            this.lbApotekNominal1R.Location = new System.Drawing.Point(10, 953);
            this.lbApotekNominal1R.AutoSize = true;
            this.lbApotekNominal1R.Text = "Apotek Nominal1 R";
            // cbPOS_ApotekTambahkanTuslah
            this.cbPOS_ApotekTambahkanTuslah.Name = "cbPOS_ApotekTambahkanTuslah";
            this.cbPOS_ApotekTambahkanTuslah.Location = new System.Drawing.Point(10, 976);
            this.cbPOS_ApotekTambahkanTuslah.AutoSize = true;
            this.cbPOS_ApotekTambahkanTuslah.Text = "Apotek Tambahkan Tuslah";
            this.cbPOS_ApotekTambahkanTuslah.CheckedChanged += this.cbPOS_ApotekTambahkanTuslah_CheckedChanged;
            // cbGlobal_FormDataNama
            this.cbGlobal_FormDataNama.Name = "cbGlobal_FormDataNama";
            this.cbGlobal_FormDataNama.Location = new System.Drawing.Point(220, 336);
            this.cbGlobal_FormDataNama.Size = new System.Drawing.Size(200, 21);
            this.cbGlobal_FormDataNama.Items.AddRange(new object[] { "Sederhana", "Lengkap" });
            // label75
            this.label75.Name = "label75";
            this.label75.Location = new System.Drawing.Point(10, 339);
            this.label75.AutoSize = true;
            this.label75.Text = "Form Data Nama";
            // cbPenjualan_PenolakanOrder
            this.cbPenjualan_PenolakanOrder.Name = "cbPenjualan_PenolakanOrder";
            this.cbPenjualan_PenolakanOrder.Location = new System.Drawing.Point(10, 792);
            this.cbPenjualan_PenolakanOrder.AutoSize = true;
            this.cbPenjualan_PenolakanOrder.Text = "Penolakan Order";
            // cbPenjualan_ControlPenarikanOrder
            this.cbPenjualan_ControlPenarikanOrder.Name = "cbPenjualan_ControlPenarikanOrder";
            this.cbPenjualan_ControlPenarikanOrder.Location = new System.Drawing.Point(10, 816);
            this.cbPenjualan_ControlPenarikanOrder.AutoSize = true;
            this.cbPenjualan_ControlPenarikanOrder.Text = "Control Penarikan Order";
            this.cbPenjualan_ControlPenarikanOrder.CheckedChanged += this.cbPenjualan_ControlPenarikanOrder_CheckedChanged;
            // cbPenjualan_SplitFakturBerdasarKategori
            this.cbPenjualan_SplitFakturBerdasarKategori.Name = "cbPenjualan_SplitFakturBerdasarKategori";
            this.cbPenjualan_SplitFakturBerdasarKategori.Location = new System.Drawing.Point(10, 840);
            this.cbPenjualan_SplitFakturBerdasarKategori.AutoSize = true;
            this.cbPenjualan_SplitFakturBerdasarKategori.Text = "Split Faktur Berdasar Kategori";
            // cbPembelian_SplitFakturBerdasarKategori
            this.cbPembelian_SplitFakturBerdasarKategori.Name = "cbPembelian_SplitFakturBerdasarKategori";
            this.cbPembelian_SplitFakturBerdasarKategori.Location = new System.Drawing.Point(10, 326);
            this.cbPembelian_SplitFakturBerdasarKategori.AutoSize = true;
            this.cbPembelian_SplitFakturBerdasarKategori.Text = "Split Faktur Berdasar Kategori";
            // lbInfoPerusahaan
            this.lbInfoPerusahaan.Name = "lbInfoPerusahaan";
            this.lbInfoPerusahaan.Location = new System.Drawing.Point(10, 10);
            this.lbInfoPerusahaan.Size = new System.Drawing.Size(180, 23);
            this.lbInfoPerusahaan.Text = "Info Perusahaan";
            this.lbInfoPerusahaan.LinkClicked += this.lbInfoPerusahaan_LinkClicked;
            // pgInfoPerusahaan
            this.pgInfoPerusahaan.Name = "pgInfoPerusahaan";
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_Nama);
            this.pgInfoPerusahaan.Controls.Add(this.label76);
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_Fax);
            this.pgInfoPerusahaan.Controls.Add(this.label79);
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_Telp);
            this.pgInfoPerusahaan.Controls.Add(this.label78);
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_Alamat);
            this.pgInfoPerusahaan.Controls.Add(this.label77);
            this.pgInfoPerusahaan.Controls.Add(this.pbInfo_Logo);
            this.pgInfoPerusahaan.Controls.Add(this.label106);
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_NoSIKA);
            this.pgInfoPerusahaan.Controls.Add(this.label121);
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_NoSTRA);
            this.pgInfoPerusahaan.Controls.Add(this.label111);
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_PJawabJabatan);
            this.pgInfoPerusahaan.Controls.Add(this.label110);
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_PJawabAlamat);
            this.pgInfoPerusahaan.Controls.Add(this.label109);
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_PJawabNama);
            this.pgInfoPerusahaan.Controls.Add(this.label108);
            this.pgInfoPerusahaan.Controls.Add(this.txtInfo_NoIzin);
            this.pgInfoPerusahaan.Controls.Add(this.label107);
            this.pgInfoPerusahaan.AutoScroll = true;
            this.pgInfoPerusahaan.Dock = System.Windows.Forms.DockStyle.Fill;
            // txtInfo_Nama
            this.txtInfo_Nama.Name = "txtInfo_Nama";
            this.txtInfo_Nama.Location = new System.Drawing.Point(220, 10);
            this.txtInfo_Nama.Size = new System.Drawing.Size(200, 21);
            this.txtInfo_Nama.Leave += this.txtInfo_Nama_Leave;
            // label76
            this.label76.Name = "label76";
            this.label76.Location = new System.Drawing.Point(10, 13);
            this.label76.AutoSize = true;
            this.label76.Text = "Nama";
            // txtInfo_Fax
            this.txtInfo_Fax.Name = "txtInfo_Fax";
            this.txtInfo_Fax.Location = new System.Drawing.Point(220, 36);
            this.txtInfo_Fax.Size = new System.Drawing.Size(200, 21);
            // label79
            this.label79.Name = "label79";
            this.label79.Location = new System.Drawing.Point(10, 39);
            this.label79.AutoSize = true;
            this.label79.Text = "Fax";
            // txtInfo_Telp
            this.txtInfo_Telp.Name = "txtInfo_Telp";
            this.txtInfo_Telp.Location = new System.Drawing.Point(220, 62);
            this.txtInfo_Telp.Size = new System.Drawing.Size(200, 21);
            // label78
            this.label78.Name = "label78";
            this.label78.Location = new System.Drawing.Point(10, 65);
            this.label78.AutoSize = true;
            this.label78.Text = "Telp";
            // txtInfo_Alamat
            this.txtInfo_Alamat.Name = "txtInfo_Alamat";
            this.txtInfo_Alamat.Location = new System.Drawing.Point(220, 88);
            this.txtInfo_Alamat.Size = new System.Drawing.Size(200, 21);
            // label77
            this.label77.Name = "label77";
            this.label77.Location = new System.Drawing.Point(10, 91);
            this.label77.AutoSize = true;
            this.label77.Text = "Alamat";
            // pbInfo_Logo
            this.pbInfo_Logo.Name = "pbInfo_Logo";
            this.pbInfo_Logo.Location = new System.Drawing.Point(220, 114);
            this.pbInfo_Logo.Size = new System.Drawing.Size(120, 120);
            this.pbInfo_Logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbInfo_Logo.DoubleClick += this.pbGambar_DoubleClick;
            // label106
            this.label106.Name = "label106";
            this.label106.Location = new System.Drawing.Point(10, 117);
            this.label106.AutoSize = true;
            this.label106.Text = "Logo";
            // txtInfo_NoSIKA
            this.txtInfo_NoSIKA.Name = "txtInfo_NoSIKA";
            this.txtInfo_NoSIKA.Location = new System.Drawing.Point(220, 240);
            this.txtInfo_NoSIKA.Size = new System.Drawing.Size(200, 21);
            // label121
            this.label121.Name = "label121";
            this.label121.Location = new System.Drawing.Point(10, 243);
            this.label121.AutoSize = true;
            this.label121.Text = "No SIKA";
            // txtInfo_NoSTRA
            this.txtInfo_NoSTRA.Name = "txtInfo_NoSTRA";
            this.txtInfo_NoSTRA.Location = new System.Drawing.Point(220, 266);
            this.txtInfo_NoSTRA.Size = new System.Drawing.Size(200, 21);
            // label111
            this.label111.Name = "label111";
            this.label111.Location = new System.Drawing.Point(10, 269);
            this.label111.AutoSize = true;
            this.label111.Text = "No STRA";
            // txtInfo_PJawabJabatan
            this.txtInfo_PJawabJabatan.Name = "txtInfo_PJawabJabatan";
            this.txtInfo_PJawabJabatan.Location = new System.Drawing.Point(220, 292);
            this.txtInfo_PJawabJabatan.Size = new System.Drawing.Size(200, 21);
            // label110
            this.label110.Name = "label110";
            this.label110.Location = new System.Drawing.Point(10, 295);
            this.label110.AutoSize = true;
            this.label110.Text = "PJawab Jabatan";
            // txtInfo_PJawabAlamat
            this.txtInfo_PJawabAlamat.Name = "txtInfo_PJawabAlamat";
            this.txtInfo_PJawabAlamat.Location = new System.Drawing.Point(220, 318);
            this.txtInfo_PJawabAlamat.Size = new System.Drawing.Size(200, 21);
            // label109
            this.label109.Name = "label109";
            this.label109.Location = new System.Drawing.Point(10, 321);
            this.label109.AutoSize = true;
            this.label109.Text = "PJawab Alamat";
            // txtInfo_PJawabNama
            this.txtInfo_PJawabNama.Name = "txtInfo_PJawabNama";
            this.txtInfo_PJawabNama.Location = new System.Drawing.Point(220, 344);
            this.txtInfo_PJawabNama.Size = new System.Drawing.Size(200, 21);
            // label108
            this.label108.Name = "label108";
            this.label108.Location = new System.Drawing.Point(10, 347);
            this.label108.AutoSize = true;
            this.label108.Text = "PJawab Nama";
            // txtInfo_NoIzin
            this.txtInfo_NoIzin.Name = "txtInfo_NoIzin";
            this.txtInfo_NoIzin.Location = new System.Drawing.Point(220, 370);
            this.txtInfo_NoIzin.Size = new System.Drawing.Size(200, 21);
            // label107
            this.label107.Name = "label107";
            this.label107.Location = new System.Drawing.Point(10, 373);
            this.label107.AutoSize = true;
            this.label107.Text = "No Izin";
            // cbPersediaan_PencarianMenggunakanBatch
            this.cbPersediaan_PencarianMenggunakanBatch.Name = "cbPersediaan_PencarianMenggunakanBatch";
            this.cbPersediaan_PencarianMenggunakanBatch.Location = new System.Drawing.Point(10, 952);
            this.cbPersediaan_PencarianMenggunakanBatch.AutoSize = true;
            this.cbPersediaan_PencarianMenggunakanBatch.Text = "Pencarian Menggunakan Batch";
            // cbPersediaan_CekEdBatch
            this.cbPersediaan_CekEdBatch.Name = "cbPersediaan_CekEdBatch";
            this.cbPersediaan_CekEdBatch.Location = new System.Drawing.Point(10, 976);
            this.cbPersediaan_CekEdBatch.AutoSize = true;
            this.cbPersediaan_CekEdBatch.Text = "Cek Ed Batch";
            // cbPersediaan_PopupKeterangan
            this.cbPersediaan_PopupKeterangan.Name = "cbPersediaan_PopupKeterangan";
            this.cbPersediaan_PopupKeterangan.Location = new System.Drawing.Point(10, 1000);
            this.cbPersediaan_PopupKeterangan.AutoSize = true;
            this.cbPersediaan_PopupKeterangan.Text = "Popup Keterangan";
            // rbPersediaan_SalesmanBeliNama
            this.rbPersediaan_SalesmanBeliNama.Name = "rbPersediaan_SalesmanBeliNama";
            this.rbPersediaan_SalesmanBeliNama.Location = new System.Drawing.Point(10, 1024);
            this.rbPersediaan_SalesmanBeliNama.AutoSize = true;
            this.rbPersediaan_SalesmanBeliNama.Text = "Salesman Beli Nama";
            // rbPersediaan_SalesmanBeliKode
            this.rbPersediaan_SalesmanBeliKode.Name = "rbPersediaan_SalesmanBeliKode";
            this.rbPersediaan_SalesmanBeliKode.Location = new System.Drawing.Point(10, 1048);
            this.rbPersediaan_SalesmanBeliKode.AutoSize = true;
            this.rbPersediaan_SalesmanBeliKode.Text = "Salesman Beli Kode";
            // cbPersediaan_SalesmanBeli
            this.cbPersediaan_SalesmanBeli.Name = "cbPersediaan_SalesmanBeli";
            this.cbPersediaan_SalesmanBeli.Location = new System.Drawing.Point(10, 1072);
            this.cbPersediaan_SalesmanBeli.AutoSize = true;
            this.cbPersediaan_SalesmanBeli.Text = "Salesman Beli";
            this.cbPersediaan_SalesmanBeli.CheckedChanged += this.cbPersediaan_SalesmanBeli_CheckedChanged;
            // rbPersediaan_SalesmanJualNama
            this.rbPersediaan_SalesmanJualNama.Name = "rbPersediaan_SalesmanJualNama";
            this.rbPersediaan_SalesmanJualNama.Location = new System.Drawing.Point(10, 1096);
            this.rbPersediaan_SalesmanJualNama.AutoSize = true;
            this.rbPersediaan_SalesmanJualNama.Text = "Salesman Jual Nama";
            // rbPersediaan_SalesmanJualKode
            this.rbPersediaan_SalesmanJualKode.Name = "rbPersediaan_SalesmanJualKode";
            this.rbPersediaan_SalesmanJualKode.Location = new System.Drawing.Point(10, 1120);
            this.rbPersediaan_SalesmanJualKode.AutoSize = true;
            this.rbPersediaan_SalesmanJualKode.Text = "Salesman Jual Kode";
            // cbPersediaan_SalesmanJual
            this.cbPersediaan_SalesmanJual.Name = "cbPersediaan_SalesmanJual";
            this.cbPersediaan_SalesmanJual.Location = new System.Drawing.Point(10, 1144);
            this.cbPersediaan_SalesmanJual.AutoSize = true;
            this.cbPersediaan_SalesmanJual.Text = "Salesman Jual";
            this.cbPersediaan_SalesmanJual.CheckedChanged += this.cbPersediaan_SalesmanJual_CheckedChanged;
            // rbPersediaan_PopUpSalesmanJualNama
            this.rbPersediaan_PopUpSalesmanJualNama.Name = "rbPersediaan_PopUpSalesmanJualNama";
            this.rbPersediaan_PopUpSalesmanJualNama.Location = new System.Drawing.Point(10, 1168);
            this.rbPersediaan_PopUpSalesmanJualNama.AutoSize = true;
            this.rbPersediaan_PopUpSalesmanJualNama.Text = "Pop Up Salesman Jual Nama";
            // rbPersediaan_PopUpSalesmanJualKode
            this.rbPersediaan_PopUpSalesmanJualKode.Name = "rbPersediaan_PopUpSalesmanJualKode";
            this.rbPersediaan_PopUpSalesmanJualKode.Location = new System.Drawing.Point(10, 1192);
            this.rbPersediaan_PopUpSalesmanJualKode.AutoSize = true;
            this.rbPersediaan_PopUpSalesmanJualKode.Text = "Pop Up Salesman Jual Kode";
            // cbPersediaan_PopUpSalesmanJual
            this.cbPersediaan_PopUpSalesmanJual.Name = "cbPersediaan_PopUpSalesmanJual";
            this.cbPersediaan_PopUpSalesmanJual.Location = new System.Drawing.Point(10, 1216);
            this.cbPersediaan_PopUpSalesmanJual.AutoSize = true;
            this.cbPersediaan_PopUpSalesmanJual.Text = "Pop Up Salesman Jual";
            this.cbPersediaan_PopUpSalesmanJual.CheckedChanged += this.cbPersediaan_PopUpSalesmanJual_CheckedChanged;
            // rbPersediaan_PopUpSalesmanBeliNama
            this.rbPersediaan_PopUpSalesmanBeliNama.Name = "rbPersediaan_PopUpSalesmanBeliNama";
            this.rbPersediaan_PopUpSalesmanBeliNama.Location = new System.Drawing.Point(10, 1240);
            this.rbPersediaan_PopUpSalesmanBeliNama.AutoSize = true;
            this.rbPersediaan_PopUpSalesmanBeliNama.Text = "Pop Up Salesman Beli Nama";
            // rbPersediaan_PopUpSalesmanBeliKode
            this.rbPersediaan_PopUpSalesmanBeliKode.Name = "rbPersediaan_PopUpSalesmanBeliKode";
            this.rbPersediaan_PopUpSalesmanBeliKode.Location = new System.Drawing.Point(10, 1264);
            this.rbPersediaan_PopUpSalesmanBeliKode.AutoSize = true;
            this.rbPersediaan_PopUpSalesmanBeliKode.Text = "Pop Up Salesman Beli Kode";
            // cbPersediaan_PopUpSalesmanBeli
            this.cbPersediaan_PopUpSalesmanBeli.Name = "cbPersediaan_PopUpSalesmanBeli";
            this.cbPersediaan_PopUpSalesmanBeli.Location = new System.Drawing.Point(10, 1288);
            this.cbPersediaan_PopUpSalesmanBeli.AutoSize = true;
            this.cbPersediaan_PopUpSalesmanBeli.Text = "Pop Up Salesman Beli";
            this.cbPersediaan_PopUpSalesmanBeli.CheckedChanged += this.cbPersediaan_PopUpSalesmanBeli_CheckedChanged;
            // cbPenjualan_DaftarPenjualanPerTanggal
            this.cbPenjualan_DaftarPenjualanPerTanggal.Name = "cbPenjualan_DaftarPenjualanPerTanggal";
            this.cbPenjualan_DaftarPenjualanPerTanggal.Location = new System.Drawing.Point(10, 864);
            this.cbPenjualan_DaftarPenjualanPerTanggal.AutoSize = true;
            this.cbPenjualan_DaftarPenjualanPerTanggal.Text = "Daftar Penjualan Per Tanggal";
            // cbPembelian_JatuhTempoFormatTanggal
            this.cbPembelian_JatuhTempoFormatTanggal.Name = "cbPembelian_JatuhTempoFormatTanggal";
            this.cbPembelian_JatuhTempoFormatTanggal.Location = new System.Drawing.Point(10, 350);
            this.cbPembelian_JatuhTempoFormatTanggal.AutoSize = true;
            this.cbPembelian_JatuhTempoFormatTanggal.Text = "Jatuh Tempo Format Tanggal";
            // cbPenjualan_JatuhTempoFormatTanggal
            this.cbPenjualan_JatuhTempoFormatTanggal.Name = "cbPenjualan_JatuhTempoFormatTanggal";
            this.cbPenjualan_JatuhTempoFormatTanggal.Location = new System.Drawing.Point(10, 888);
            this.cbPenjualan_JatuhTempoFormatTanggal.AutoSize = true;
            this.cbPenjualan_JatuhTempoFormatTanggal.Text = "Jatuh Tempo Format Tanggal";
            // cbPOS_TampilkanPanelInfoBarang
            this.cbPOS_TampilkanPanelInfoBarang.Name = "cbPOS_TampilkanPanelInfoBarang";
            this.cbPOS_TampilkanPanelInfoBarang.Location = new System.Drawing.Point(10, 1000);
            this.cbPOS_TampilkanPanelInfoBarang.AutoSize = true;
            this.cbPOS_TampilkanPanelInfoBarang.Text = "Tampilkan Panel Info Barang";
            // cbPembelian_GunakanPesananSupplier
            this.cbPembelian_GunakanPesananSupplier.Name = "cbPembelian_GunakanPesananSupplier";
            this.cbPembelian_GunakanPesananSupplier.Location = new System.Drawing.Point(10, 374);
            this.cbPembelian_GunakanPesananSupplier.AutoSize = true;
            this.cbPembelian_GunakanPesananSupplier.Text = "Gunakan Pesanan Supplier";
            // cbGlobal_FormatingNumber
            this.cbGlobal_FormatingNumber.Name = "cbGlobal_FormatingNumber";
            this.cbGlobal_FormatingNumber.Location = new System.Drawing.Point(220, 362);
            this.cbGlobal_FormatingNumber.Size = new System.Drawing.Size(200, 21);
            this.cbGlobal_FormatingNumber.Items.AddRange(new object[] { "1,234.56", "1.234,56" });
            // 
            // frmSetupApp
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.multiPanel1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.alphaGradientPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "frmSetupApp";
            this.Text = "Setup Program";
            this.Activated += this.frmSetupApp_Activated;
            this.Load += this.frmSetupApp_Load;
            this.FormClosing += this.frmSetupApp_FormClosing;
            ((System.ComponentModel.ISupportInitialize)(this.radChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineCP_CR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSI_CP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSI_SR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSO_SI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonRC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnLaporan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPenjualan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPerbankan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPersediaan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembelian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKiri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTengah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgKanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPOS_JumlahUangKasir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_TinggiGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_TinggiGridHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_FontGridItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_FontGridHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_LebarTombol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_FontTombol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_TinggiTombol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_TinggiPanelBawah)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPOS_JarakFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmPOS_PembulatanPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetup_Poin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmPOS_ApotekNominal1R)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfo_Logo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
