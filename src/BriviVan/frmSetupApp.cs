/*
 * Declares the controls and helper objects of frmSetupApp, a Form subclass marked partial, as
 * fields that every partial declaration of the class shares. No method appears here, so no data or
 * control path runs through these lines, and each field is null until some member of the class
 * assigns it. Most fields are private; six of them, the pnlStatusMainForm group, pnlMenuMainForm
 * and miniToolStrip, are public and can be reached through any frmSetupApp reference. The rest
 * follow name-prefix groups: MultiPanelPage pages, setting triples of Panel, TextBox and Label,
 * prefix and number TextBoxes, and option CheckBoxes, RadioButtons, ComboBoxes and NumericUpDowns.
 */
using System.Windows.Forms;
using System.Net.Http;
using Newtonsoft.Json;

using MyComponents;
using Telerik.WinControls.UI;

namespace BriviVan
{
    public partial class frmSetupApp : Form
    {
        /// <summary>
        /// Declared without an initializer, so it holds null until a member of the class assigns
        /// it; any access to its members before then throws a NullReferenceException.
        /// </summary>
        private ToolStripMenuItem menuItem;
        /// <summary>
        /// Holds the form's IniFile object and starts out null, so any member that calls into it
        /// has to run after it has been assigned.
        /// </summary>
        private IniFile iniSetupApp;

        /// <summary>
        /// Its type is plain Panel even though its name matches the AlphaGradientPanel fields
        /// further down, so only Panel members can be reached through this field without a cast.
        /// </summary>
        private Panel alphaGradientPanel1;
        /// <summary>
        /// The seven ColorWithAlpha fields, colorWithAlpha1 to colorWithAlpha7, are interleaved
        /// with button1 and button2. Their position among the declarations does not link them to
        /// those buttons, because none of these fields has an initializer that could depend on
        /// order.
        /// </summary>
        private ColorWithAlpha colorWithAlpha1;
        private Button button1;
        private ColorWithAlpha colorWithAlpha2;
        private Button button2;
        private ColorWithAlpha colorWithAlpha3;
        private ColorWithAlpha colorWithAlpha4;
        private ColorWithAlpha colorWithAlpha5;
        private ColorWithAlpha colorWithAlpha6;
        private ColorWithAlpha colorWithAlpha7;
        /// <summary>
        /// One ColorDialog for the whole form. ShowDialog returns DialogResult.OK only when the
        /// user confirms a choice, so Color should be read only after checking that result.
        /// </summary>
        private ColorDialog colorDialog1;
        private LinkLabel lbSetupPrefikdanNoTrans;
        private Panel panel7;
        private Button button4;
        /// <summary>
        /// The file declares ten MultiPanelPage fields. Nine carry the pg prefix; Page_2 breaks
        /// that naming.
        /// </summary>
        private MultiPanel multiPanel1;
        private MultiPanelPage pgThemes;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Panel panel2;
        /// <summary>
        /// The setting fields after this panel come in triples that share a suffix: a Panel named
        /// pnlX, a TextBox named txtX and a numbered Label, for example pnlChartTitle,
        /// txtChartTitle and label41. Keeping that suffix the same across all three when renaming
        /// leaves the pairing readable, because the label numbers do not follow it.
        /// </summary>
        private AlphaGradientPanel pnlSettingColor;
        private Panel pnlChartTitle;
        private TextBox txtChartTitle;
        private Label label41;
        private Panel pnlAxisTextColor;
        private TextBox txtAxisTextColor;
        private Label label39;
        private Panel pnlAxisColor;
        private TextBox txtAxisColor;
        private Label label40;
        private Panel pnlButtonColor;
        private TextBox txtButtonColor;
        private Label label38;
        private Panel pnlBorderColor;
        private TextBox txtBorderColor;
        private Label label21;
        private Panel pnlBackgroundGradasi2;
        private TextBox txtBackgroundGradasi2;
        private Label label22;
        private Panel pnlBackgroundGradasi1;
        private TextBox txtBackgroundGradasi1;
        private Label label23;
        private Label label20;
        private Panel panel4;
        private Panel pnlSelectionFontColor;
        private TextBox txtSelectionFontColor;
        private Label label17;
        private Panel pnlSelectionColor;
        private TextBox txtSelectionColor;
        private Label label18;
        private Panel pnlGridFontColor;
        private TextBox txtGridFontColor;
        private Label label19;
        private Panel pnlBackgroundColor;
        private TextBox txtBackgroundColor;
        private Label label11;
        private Panel pnlGarisPemisahKolom;
        private TextBox txtGarisPemisahKolom;
        private Label label12;
        private Panel pnlBarisGenap;
        private TextBox txtBarisGenap;
        private Label label13;
        private Panel pnlBarisGanjil;
        private TextBox txtBarisGanjil;
        private Label label14;
        private Panel pnlHeaderFontColor;
        private TextBox txtHeaderFontColor;
        private Label label15;
        private Panel pnlHeaderColor;
        private TextBox txtHeaderColor;
        private Label label16;
        private Label label10;
        private Panel panel3;
        private Panel pnlContentFrontData;
        private TextBox txtContentFrontData;
        private Label label9;
        private Panel pnlPanelHeader;
        private TextBox txtPanelHeader;
        private Label label6;
        private Panel pnlLabelColor;
        private TextBox txtLabelColor;
        private Label label7;
        private Panel pnlGradasiPanel2;
        private TextBox txtGradasiPanel2;
        private Label label5;
        private Panel pnlGradasiPanel1;
        private TextBox txtGradasiPanel1;
        private Label label4;
        private Panel pnlMainColor;
        private TextBox txtMainColor;
        private Label label3;
        private Label label1;
        /// <summary>
        /// The second AlphaGradientPanel of the group. It is declared directly after the last
        /// triple of the pnlSettingColor group and ahead of that group's save and reset buttons.
        /// </summary>
        private AlphaGradientPanel pnlSettingLayout;
        private Label label2;
        private Panel panel1;
        private Button btnResetThemes;
        private Button btnSaveThemes;
        private TabPage tabPage3;
        private MultiPanelPage pgSales;
        private Splitter splitter2;
        private Panel pnlDetailSales;
        private AlphaGradientPanel alphaGradientPanel4;
        private Panel panel16;
        /// <summary>
        /// Chart control from the Telerik.WinControls.UI namespace imported at the top.
        /// </summary>
        private RadChart radChart1;
        private Panel panel14;
        /// <summary>
        /// Holds two text-box column fields, Column1 and Column2, which are declared right after
        /// it; their generic names say nothing about their content.
        /// </summary>
        private DataGridView dgvCustomer;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Panel panel5;
        private Label lbDaftardanGrafik;
        private Panel pnlTaskSales;
        private AlphaGradientPanel alphaGradientPanel3;
        /// <summary>
        /// Each of the four PictureBox names lineCP_CR, lineSI_CP, lineSI_SR and lineSO_SI joins
        /// two suffixes. Some of those suffixes also appear on the imButton fields below, so a
        /// rename on one side should be mirrored on the other.
        /// </summary>
        private PictureBox lineCP_CR;
        private PictureBox lineSI_CP;
        private PictureBox lineSI_SR;
        private PictureBox lineSO_SI;
        /// <summary>
        /// ButtonImg is qualified with Components and is not brought in through a using directive.
        /// </summary>
        private Components.ButtonImg imButtonCR;
        private Components.ButtonImg imButtonRC;
        private Components.ButtonImg imButtonSR;
        private Components.ButtonImg imButtonSI;
        private Components.ButtonImg imButtonSO;
        private AlphaGradientPanel alphaGradientPanel5;
        private AlphaGradientPanel alphaGradientPanel6;
        private Components.ButtonImg imButtonCustomer;
        private Panel panel9;
        private Label label8;
        /// <summary>
        /// Public, unlike most fields here. Any code holding a frmSetupApp can read or replace this
        /// field and the four after it, so changing their names or types affects code outside this
        /// class as well.
        /// </summary>
        public Panel pnlStatusMainForm;
        public AlphaGradientPanel pnlStatusMainFormGradasi;
        public Label lbInfo;
        /// <summary>
        /// Typed as ToolStrip even though it has the pnl prefix of the Panel fields around it.
        /// </summary>
        public ToolStrip pnlStatusMainFormX;
        public Panel pnlMenuMainForm;
        /// <summary>
        /// Six ButtonImg fields carrying the imBtn prefix, followed by three PictureBox fields; all
        /// of them are private, unlike pnlMenuMainForm just above.
        /// </summary>
        private Components.ButtonImg imBtnLaporan;
        private Components.ButtonImg imBtnHome;
        private Components.ButtonImg imBtnPenjualan;
        private Components.ButtonImg imBtnPerbankan;
        private Components.ButtonImg imBtnPersediaan;
        private Components.ButtonImg imBtnPembelian;
        private PictureBox imgKiri;
        private PictureBox imgTengah;
        private PictureBox imgKanan;
        /// <summary>
        /// The other MultiPanelPage fields carry a pg prefix; this one does not. The thirteen
        /// Panel, TextBox and Label triples that follow use the same pnlX, txtX and labelN scheme
        /// as the first group of triples.
        /// </summary>
        private MultiPanelPage Page_2;
        private Panel panel6;
        private Button button3;
        private Panel pnlControlBoxInnerBorder;
        private TextBox txtControlBoxInnerBorder;
        private Label label37;
        private Panel pnlControlCloseBoxPressed;
        private TextBox txtControlCloseBoxPressed;
        private Label label31;
        private Panel pnlControlCloseBoxHover;
        private TextBox txtControlCloseBoxHover;
        private Label label32;
        private Panel pnlControlBoxPressed;
        private TextBox txtControlBoxPressed;
        private Label label33;
        private Panel pnlControlBoxHover;
        private TextBox txtControlBoxHover;
        private Label label34;
        private Panel pnlControlBoxDeactive;
        private TextBox txtControlBoxDeactive;
        private Label label35;
        private Panel pnlControlBoxActive;
        private TextBox txtControlBoxActive;
        private Label label36;
        private Panel pnlBackground;
        private TextBox txtBackground;
        private Label label28;
        private Panel pnlInnerBorder;
        private TextBox txtInnerBorder;
        private Label label29;
        private Panel pnlBorder;
        private TextBox txtBorder;
        private Label label30;
        private Panel pnlCaptionText;
        private TextBox txtCaptionText;
        private Label label25;
        private Panel pnlCaptionDeactive;
        private TextBox txtCaptionDeactive;
        private Label label26;
        private Panel pnlCaptionActive;
        private TextBox txtCaptionActive;
        private Label label27;
        private Label label24;
        private MultiPanelPage pgPrefik;
        /// <summary>
        /// Public ToolStrip, the last of the six public fields, declared well apart from the other
        /// five.
        /// </summary>
        public ToolStrip miniToolStrip;
        private AlphaGradientPanel alphaGradientPanel2;
        private Panel panel29;
        /// <summary>
        /// The pnlPrefik and pnlSetting panels are AlphaGradientPanel instances. The txtPrefik
        /// TextBoxes that follow each pair with one numbered Label, and those label numbers do not
        /// follow the order of the declarations.
        /// </summary>
        private AlphaGradientPanel pnlPrefikTransaksi;
        private TextBox txtPrefikJurnalUmum;
        private Label label48;
        private Label label49;
        private Panel panel18;
        private TextBox txtPrefikDataGudang;
        private Label label54;
        private TextBox txtPrefikDataPersediaan;
        private Label label55;
        private TextBox txtPrefikDataKaryawan;
        private Label label56;
        private TextBox txtPrefikDataSupplier;
        private Label label57;
        private TextBox txtPrefikDataPelanggan;
        private Label label58;
        private Label label59;
        private Panel panel28;
        private Label label66;
        private AlphaGradientPanel pnlSettingNomorTransaksi;
        private Label label67;
        private Panel panel12;
        private Button btnSimpanPrefik;
        private TextBox txtPrefikGolKaryawan;
        private Label label52;
        private TextBox txtPrefikGolPelanggan;
        private Label label53;
        /// <summary>
        /// The txtNomor fields and the txtKet fields further down come in matching sets of five
        /// with the same suffixes: PenerimaanPiutangUsaha, PembayaranHutangUsaha, KasKeluar,
        /// KasMasuk and JurnalUmum. Adding or removing an entry in one set leaves the two out of
        /// step unless the other set changes as well.
        /// </summary>
        private TextBox txtNomorPenerimaanPiutangUsaha;
        private Label label42;
        private TextBox txtNomorPembayaranHutangUsaha;
        private Label label45;
        private TextBox txtNomorKasKeluar;
        private Label label60;
        private TextBox txtNomorKasMasuk;
        private Label label61;
        private TextBox txtNomorJurnalUmum;
        private Label label62;
        private Label label63;
        private Panel panel8;
        private TextBox txtKetPenerimaanPiutangUsaha;
        private Label label64;
        private TextBox txtKetPembayaranHutangUsaha;
        private Label label65;
        private TextBox txtKetKasKeluar;
        private Label label68;
        private TextBox txtKetKasMasuk;
        private Label label69;
        private TextBox txtKetJurnalUmum;
        private Label label70;
        private Label label71;
        private Panel panel10;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel1;
        private MultiPanelPage pgPenjualan;
        private Button btnPelanggan;
        private TextBox txtPelangganUmum;
        private MultiPanelPage pgPembelian;
        private Panel panel11;
        private GroupBox groupBox1;
        /// <summary>
        /// The cbPenjualan and cbPembelian fields mirror each other with matching suffixes such as
        /// TampilkanGudang, TampilkanPajak and TampilkanDiskon. When an option is added on one
        /// side, the other side is where its counterpart would go.
        /// </summary>
        private CheckBox cbPenjualan_TampilkanGudang;
        private CheckBox cbPenjualan_TampilkanPajak;
        private CheckBox cbPenjualan_TampilkanDiskon;
        private CheckBox cbPenjualan_TampilkanKeterangan;
        private CheckBox cbPenjualan_TampilkanOrder;
        private GroupBox groupBox2;
        private CheckBox cbPembelian_TampilkanOrder;
        private CheckBox cbPembelian_TampilkanGudang;
        private CheckBox cbPembelian_TampilkanPajak;
        private CheckBox cbPembelian_TampilkanDiskon;
        private CheckBox cbPembelian_TampilkanKeterangan;
        private LinkLabel linkLabel3;
        private MultiPanelPage pgPersediaan;
        private GroupBox gbControlSerial;
        private CheckBox cbPersediaan_SerialUnique;
        private CheckBox cbPersediaan_SerialIsDigit;
        private CheckBox cbPersediaan_BatasiPanjangSerial;
        private Label lbPersediaan_PanjangSerial;
        private TextBox txtPersediaan_PanjangSerial;
        /// <summary>
        /// A ComboBox, not a CheckBox, despite sharing the cb prefix with the option check boxes.
        /// Its selection is read through SelectedIndex or SelectedItem, which are -1 and null when
        /// nothing has been chosen.
        /// </summary>
        private ComboBox cbPenjualan_DiskonDalam;
        private Label lbPenjualan_DiskonDalam;
        private ComboBox cbPembelian_DiskonDalam;
        private Label lbPembelian_DiskonDalam;
        private ComboBox cbPembelian_DiskonPer;
        private Label lbPembelian_DiskonPer;
        private ComboBox cbPenjualan_DiskonPer;
        private Label lbPenjualan_DiskonPer;
        private LinkLabel linkLabel4;
        private MultiPanelPage pgPOS;
        private CheckBox cbPOS_ScanBarcodeBuatBaru;
        private CheckBox cbPOS_OtomatisCetakStruk;
        private GroupBox groupBox4;
        private Button btnPOS_Printer;
        private TextBox txtPOS_Printer;
        private Label label50;
        private GroupBox groupBox5;
        private TextBox txtPOS_FooterStruk;
        private Label label51;
        private Button btnPOS_FileStruk;
        private TextBox txtPOS_FileStruk;
        private Label label72;
        private GroupBox groupBox6;
        private Label label73;
        /// <summary>
        /// Has two column fields, KASIR and JUMLAHUANG, whose names are all upper case, unlike the
        /// other column fields here.
        /// </summary>
        private DataGridView dgvPOS_JumlahUangKasir;
        private DataGridViewTextBoxColumn KASIR;
        private DataGridViewTextBoxColumn JUMLAHUANG;
        /// <summary>
        /// A ContextMenuStrip with one item field declared right after it. Which control shows it
        /// depends on a ContextMenuStrip property assignment, and none appears among these
        /// declarations.
        /// </summary>
        private ContextMenuStrip cmsItem;
        private ToolStripMenuItem hapusBarisToolStripMenuItem;
        private CheckBox cbPOS_BarcodeMenggunakanSerial;
        private GroupBox groupBox7;
        private CheckBox cbPersediaan_Merek;
        private CheckBox cbPersediaan_HargaJual;
        private CheckBox cbPersediaan_HPP;
        private CheckBox cbPersediaan_HargaBeli;
        private CheckBox cbPersediaan_Lokasi;
        private CheckBox cbPersediaan_Satuan;
        private CheckBox cbPersediaan_Kelompok;
        private CheckBox cbPersediaan_Kode;
        private GroupBox groupBox9;
        private CheckBox cbOrder_TampilkanHarga;
        private CheckBox cbOrder_TampilkanDiskon;
        private CheckBox cbOrder_TampilkanTotal;
        private CheckBox cbPOS_BuatBarisBaru;
        private GroupBox groupBox10;
        private CheckBox cbPembelian_SetOrderSelesai;
        private GroupBox groupBox11;
        /// <summary>
        /// A NumericUpDown despite the txt prefix used by the TextBox fields. Value is a decimal
        /// that the control keeps between Minimum and Maximum, and assigning a Value outside that
        /// range throws ArgumentOutOfRangeException, so any stored number loaded into it has to
        /// fall inside the range first.
        /// </summary>
        private NumericUpDown txtPOS_TinggiGridItem;
        private Label label81;
        private NumericUpDown txtPOS_TinggiGridHeader;
        private Label label80;
        private CheckBox cbPembelian_MasukkanPajakKeHargaPokok;
        private CheckBox cbPOS_DotMatrixPrinter;
        private GroupBox groupBox12;
        private CheckBox cbPenjualan_DotMatrix;
        private Button btnPenjualan_Printer;
        private TextBox txtPenjualan_Printer;
        private Button btnPenjualan_FileFaktur;
        private TextBox txtPenjualan_FileFaktur;
        private Label label83;
        private GroupBox groupBox13;
        private Button btnPenjualan_FileRetur;
        private TextBox txtPenjualan_FileRetur;
        private Label label84;
        private GroupBox groupBox14;
        private GroupBox groupBox15;
        private CheckBox cbPersediaan_PopupMerek;
        private CheckBox cbPersediaan_PopupLokasi;
        private CheckBox cbPersediaan_PopupSatuan;
        private CheckBox cbPersediaan_PopupKelompok;
        private CheckBox cbPersediaan_PopupKode;
        private GroupBox groupBox16;
        /// <summary>
        /// In Windows Forms, radio buttons turn each other off only when they share the same parent
        /// container. These two therefore have to sit in one container to act as a single choice,
        /// and the same holds for every RadioButton group below.
        /// </summary>
        private RadioButton rbPersediaan_OpnameGunakanAkunLainnya;
        private RadioButton rbPersediaan_OpnameGunakanAkunHPP;
        private TextBox txtPersediaan_OpnameGunakanAkunLain;
        private Label lbAkunPenyOpname;
        private Components.ButtonImg btnAkunPenyOpname;
        private NumericUpDown txtPOS_FontGridItem;
        private Label label85;
        private NumericUpDown txtPOS_FontGridHeader;
        private Label label86;
        private GroupBox groupBox17;
        private NumericUpDown txtPOS_LebarTombol;
        private Label label90;
        private NumericUpDown txtPOS_FontTombol;
        private Label label89;
        private NumericUpDown txtPOS_TinggiTombol;
        private Label label88;
        private NumericUpDown txtPOS_TinggiPanelBawah;
        private Label label87;
        /// <summary>
        /// The cmbPOS fields use a cmb prefix, while other ComboBoxes in the file, such as
        /// cbPenjualan_DiskonDalam, use cb, so the prefix alone does not tell a ComboBox from a
        /// CheckBox.
        /// </summary>
        private ComboBox cmbPOS_PoleTampilkan;
        private Label label92;
        private ComboBox cmbPOS_PolePort;
        private CheckBox cbPOS_UseCustomerDisplay;
        private CheckBox cbPOS_AutoCutter;
        private Label label91;
        private Button btnPOS_PoleSetPosisi;
        private TextBox txtPOS_PoleLine1;
        private Label label93;
        /// <summary>
        /// Each supplier or salesman option is declared as a pair of RadioButtons with Nama and
        /// Kode suffixes followed by one CheckBox with the same stem. The pattern repeats for the
        /// Popup variants and again for SalesmanBeli and SalesmanJual.
        /// </summary>
        private RadioButton rbPersediaan_SupplierNama;
        private RadioButton rbPersediaan_SupplierKode;
        private CheckBox cbPersediaan_Supplier;
        private RadioButton rbPersediaan_PopupSupplierNama;
        private RadioButton rbPersediaan_PopupSupplierKode;
        private CheckBox cbPersediaan_PopupSupplier;
        private TextBox txtPrefikKasKeluar;
        private Label label43;
        private TextBox txtPrefikKasMasuk;
        private Label label44;
        private TextBox txtPrefikTransferBarang;
        private Label label46;
        private TextBox txtPrefikPerakitanBarang;
        private Label label47;
        private TextBox txtPrefikStockOpname;
        private Label label103;
        private TextBox txtPrefikPenyPersediaan;
        private Label label98;
        private TextBox txtPrefikPembayaranHutang;
        private Label label99;
        private TextBox txtPrefikReturPembelian;
        private Label label100;
        private TextBox txtPrefikFakturPembelian;
        private Label label101;
        private TextBox txtPrefikOrderPembelian;
        private Label label102;
        private TextBox txtPrefikPembPiutang;
        private Label label96;
        private TextBox txtPrefikReturPenjualan;
        private Label label97;
        private TextBox txtPrefikFakturPenjualan;
        private Label label94;
        private TextBox txtPrefikOrderPenjualan;
        private Label label95;
        private ComboBox cmbPOS_CashDrawerPort;
        private Label label104;
        private CheckBox cbPOS_UseCashDrawerUSB;
        private CheckBox cbPOS_TampilkanPiutangTotal;
        private CheckBox cbPenjualan_TampilkanStock;
        private Label label105;
        private NumericUpDown txtPOS_JarakFooter;
        private Panel panel15;
        /// <summary>
        /// A GroupBox even though its name starts with cb like the CheckBox fields.
        /// </summary>
        private GroupBox cbPenjualan_gbPoinPenjualan;
        private Button button5;
        private CheckBox cbPembelian_TampilkanHargaJual;
        private CheckBox cbPembelian_HitungTotalBuatBarisBaru;
        private LinkLabel lbSetupUmum;
        private MultiPanelPage pgSetupUmum;
        private Panel panel17;
        private GroupBox ss;
        private Button btnSetupGudangDefault;
        private TextBox txtSetupGudangDefault;
        private GroupBox groupBox20;
        private GroupBox groupBox21;
        /// <summary>
        /// textBox1 to textBox3 and numericUpDown1 keep generic names, so the declarations give no
        /// hint of which setting each one belongs to.
        /// </summary>
        private TextBox textBox2;
        private TextBox textBox1;
        private TextBox textBox3;
        private NumericUpDown numericUpDown1;
        private CheckBox cbPersediaan_Ket;
        private CheckBox cbPenjualan_SetOrderSelesai;
        private CheckBox cbPersediaan_HPPdariHargaBeli;
        private CheckBox cbPersediaan_CekStockSebelumSimpan;
        private CheckBox cbPOS_HarusMenggunakanSalesman;
        private CheckBox cbPOS_HargaJualMinimum;
        private CheckBox cbPOS_ContinuousForm;
        private Button btnSetupDeptDefault;
        private TextBox txtSetupDeptDefault;
        private CheckBox cbPenjualan_TampilkanService;
        private CheckBox cbPersediaan_UpdateAfterEdit;
        private CheckBox cbPenjualan_HargaJualIncTaxService;
        private CheckBox cbGlobal_FilterDataPerDept;
        private CheckBox cbPenjualan_PembHutangPiutangSimple;
        private GroupBox gbControlEd;
        private GroupBox groupBox3;
        private NumericUpDown nmPOS_PembulatanPer;
        private Label lbPembulatan;
        private CheckBox cbPOS_GunakanPembulatan;
        private CheckBox cbPembelian_EditFakturTanpaMutasi;
        private Button button7;
        /// <summary>
        /// One of three cbGlobal ComboBox fields, the others being cbGlobal_FormDataNama and
        /// cbGlobal_FormatingNumber. The remaining cbGlobal fields are CheckBoxes.
        /// </summary>
        private ComboBox cbGlobal_PopupPelangganBy;
        private Label label120;
        private Panel panel13;
        /// <summary>
        /// Declares three column fields: dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2 and
        /// column3. The last one is lower case, unlike Column1 and Column2 of dgvCustomer.
        /// </summary>
        private DataGridView dgvSetup_Poin;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn column3;
        private CheckBox cbPersediaan_TampilkanGambar;
        private TextBox txtPrefikDataRekan;
        private Label label74;
        private CheckBox cbGlobal_CetakFakturPilihFile;
        private GroupBox groupBox8;
        /// <summary>
        /// Three mutually exclusive choices when they share one parent, as with any RadioButton
        /// group. With AutoCheck at its default of true, checking one of them clears the other two.
        /// </summary>
        private RadioButton rbGlobal_PenomoranTahunan;
        private RadioButton rbGlobal_PenomoranBulanan;
        private RadioButton rbGlobal_PenomoranHarian;
        private CheckBox cbGlobal_AktifkanPenomoran;
        private CheckBox cbPembelian_TampilkanStock;
        /// <summary>
        /// A three-way RadioButton group with Manual, FEFO and FIFO suffixes. Like the other
        /// groups, it holds only one checked button when all three share a container.
        /// </summary>
        private RadioButton rbPersediaan_EdMenggunakanManual;
        private RadioButton rbPersediaan_EdMenggunakanFEFO;
        private RadioButton rbPersediaan_EdMenggunakanFIFO;
        /// <summary>
        /// A RadioButton even though it uses the cb prefix of the CheckBox fields, so it is read
        /// through Checked and is affected by the sibling-exclusion rule of RadioButton.
        /// </summary>
        private RadioButton cbPenjualan_ReOrderPenjualan;
        private GroupBox groupBox19;
        private NumericUpDown nmPOS_ApotekNominal1R;
        private Label lbApotekNominal1R;
        private CheckBox cbPOS_ApotekTambahkanTuslah;
        private ComboBox cbGlobal_FormDataNama;
        private Label label75;
        private GroupBox groupBox18;
        /// <summary>
        /// Another RadioButton with the cb prefix. The CheckBox declared right after it shares the
        /// cbPenjualan stem but is a different control type.
        /// </summary>
        private RadioButton cbPenjualan_PenolakanOrder;
        private CheckBox cbPenjualan_ControlPenarikanOrder;
        private CheckBox cbPenjualan_SplitFakturBerdasarKategori;
        private CheckBox cbPembelian_SplitFakturBerdasarKategori;
        private LinkLabel lbInfoPerusahaan;
        private MultiPanelPage pgInfoPerusahaan;
        private TextBox txtInfo_Nama;
        private Label label76;
        private TextBox txtInfo_Fax;
        private Label label79;
        private TextBox txtInfo_Telp;
        private Label label78;
        private TextBox txtInfo_Alamat;
        private Label label77;
        /// <summary>
        /// The only PictureBox among the txtInfo fields; it is declared next to label106.
        /// </summary>
        private PictureBox pbInfo_Logo;
        private Label label106;
        private GroupBox groupBox22;
        private TextBox txtInfo_NoSIKA;
        private Label label121;
        private TextBox txtInfo_NoSTRA;
        private Label label111;
        private TextBox txtInfo_PJawabJabatan;
        private Label label110;
        private TextBox txtInfo_PJawabAlamat;
        private Label label109;
        private TextBox txtInfo_PJawabNama;
        private Label label108;
        private TextBox txtInfo_NoIzin;
        private Label label107;
        /// <summary>
        /// The single OpenFileDialog of the form. FileName is meaningful only after ShowDialog has
        /// returned DialogResult.OK.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private CheckBox cbPersediaan_PencarianMenggunakanBatch;
        private CheckBox cbPersediaan_CekEdBatch;
        private CheckBox cbPersediaan_PopupKeterangan;
        private RadioButton rbPersediaan_SalesmanBeliNama;
        private RadioButton rbPersediaan_SalesmanBeliKode;
        private CheckBox cbPersediaan_SalesmanBeli;
        private RadioButton rbPersediaan_SalesmanJualNama;
        private RadioButton rbPersediaan_SalesmanJualKode;
        private CheckBox cbPersediaan_SalesmanJual;
        private RadioButton rbPersediaan_PopUpSalesmanJualNama;
        private RadioButton rbPersediaan_PopUpSalesmanJualKode;
        private CheckBox cbPersediaan_PopUpSalesmanJual;
        private RadioButton rbPersediaan_PopUpSalesmanBeliNama;
        private RadioButton rbPersediaan_PopUpSalesmanBeliKode;
        private CheckBox cbPersediaan_PopUpSalesmanBeli;
        /// <summary>
        /// panel19 to panel24 are declared in the order 22, 23, 24, 21, 20, 19. The order of field
        /// declarations has no effect here, since none of these fields has an initializer.
        /// </summary>
        private Panel panel22;
        private Panel panel23;
        private Panel panel24;
        private Panel panel21;
        private Panel panel20;
        private Panel panel19;
        private CheckBox cbPenjualan_DaftarPenjualanPerTanggal;
        private CheckBox cbPembelian_JatuhTempoFormatTanggal;
        private CheckBox cbPenjualan_JatuhTempoFormatTanggal;
        private CheckBox cbPOS_TampilkanPanelInfoBarang;
        private CheckBox cbPembelian_GunakanPesananSupplier;
        /// <summary>
        /// The last field. It is a ComboBox despite the cb prefix, so its chosen entry is read
        /// through SelectedIndex or SelectedItem, not Checked.
        /// </summary>
        private ComboBox cbGlobal_FormatingNumber;
    }
}
