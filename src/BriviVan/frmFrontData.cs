/*
 * Declares the instance state of a Windows Forms window: a printer reference, an IniFile
 * reference, an int counter, an exit flag, a tooltip, four integer fields, eagerly built
 * transparent labels, eight DataTables, and a long run of control fields spread over several
 * multi-panel pages holding grids, charts, list views, buttons, menus and tool strips, ending with
 * an imported user32 function. Only the transparent labels are created when the object is built;
 * every other reference field starts null and must be assigned before use. No method body runs
 * here, so the only order the declarations impose is that field initializers finish before any
 * constructor body starts.
 */
using MyComponents;
using System;

using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BriviVan.Components;

namespace BriviVan
{
    public partial class frmFrontData : System.Windows.Forms.Form
    {
        #region variables

        /// <summary>
        /// The printer field has no initializer, so it stays null until assigned. Any use before
        /// then throws NullReferenceException.
        /// </summary>
        LPrinterTest.LPrinter MyPrinter;

        /// <summary>
        /// This starts as null in every new instance of the form and holds nothing until code
        /// assigns it.
        /// </summary>
        IniFile iniSetupApp;
        /// <summary>
        /// Each new form instance starts this counter at zero. Fields are per instance, so two open
        /// copies of this screen never share the count.
        /// </summary>
        int checkPrint = 0;
        /// <summary>
        /// Each instance starts with this flag false. It is a plain field with no locking, so it
        /// should only be read and written on the UI thread that owns the form.
        /// </summary>
        bool _isExiting = false;      

        /// <summary>
        /// The tooltip is declared without an initializer, so it is null until assigned.
        /// Set-tooltip calls made before then throw.
        /// </summary>
        System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// These four integers start at zero for each form instance. Zero is their value until
        /// something writes a different one.
        /// </summary>
        int TipePembelian = 0;
        /// <summary>
        /// TipePenjualan, TipePersediaan and TipeKasBank are separate int fields rather than an
        /// array or enum, so code that chooses one per page has to name each field explicitly; a
        /// local copy of any of them is a snapshot and does not follow later writes to the field.
        /// </summary>
        int TipePenjualan = 0;
        int TipePersediaan = 0;
        int TipeKasBank = 0;

        #region state

        /// <summary>
        /// The labels in this region are created by field initializers. Those run before the
        /// constructor body, so every one of these fields is non-null from the start of the
        /// constructor onward. Each field gets its own instance, and none is shared between forms
        /// or between fields.
        /// </summary>
        MyComponents.TransparentLabel lbTrans_DaftarDanGrafikSales = new MyComponents.TransparentLabel();
        /// <summary>
        /// Although written with the full MyComponents prefix, TransparentLabel is the same type
        /// the using MyComponents directive supplies, so either spelling names it. Constructing a
        /// label does not show it: in Windows Forms a control appears only after it is added to a
        /// parent's Controls collection, and until then its Parent is null.
        /// </summary>
        MyComponents.TransparentLabel lbTrans_AlurPenjualan = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_CicilanPembayaranPiutang = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_DaftarDanGrafikPembelian = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_AlurPembelian = new MyComponents.TransparentLabel();
        /// <summary>
        /// Form disposal reaches child controls through the Controls collection, so any of these
        /// eagerly created labels that is never added to a parent is not disposed along with the
        /// form.
        /// </summary>
        MyComponents.TransparentLabel lbTrans_DaftarDanGrafikPersediaan = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_AlurPersediaan = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_DaftarDanGrafikKasBank = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_AlurKasBank = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_DaftarDanGrafikAkuntansi = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_AlurAkuntansi = new MyComponents.TransparentLabel();
        /// <summary>
        /// lbTrans_RincianPengalihanService and the plain Label lbRincianPengalihanService further
        /// down are distinct fields of different types, as are lbTrans_AlurPenjualan and
        /// lbAlurPenjualan, so changing one of such a pair leaves the other untouched.
        /// </summary>
        MyComponents.TransparentLabel lbTrans_RincianPengalihanService = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_CicilanPembayaranHutang = new MyComponents.TransparentLabel();

        /// <summary>
        /// Same rule as the group above: one separate instance per field, created when the form
        /// object is constructed.
        /// </summary>
        MyComponents.TransparentLabel lbTrans_Home1 = new MyComponents.TransparentLabel();
        /// <summary>
        /// Nothing in these declarations ties lbTrans_Home1 to pnlHome1 or lbHome1, or
        /// lbTrans_HomeGiroMasuk to lbHomeGiroMasuk; matching numbers and suffixes are only names,
        /// so any pairing exists solely in the code that places or updates these labels.
        /// </summary>
        MyComponents.TransparentLabel lbTrans_Home2 = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_Home3 = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_Home4 = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_Home5 = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_Home6 = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_HomeGiroMasuk = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_HomeGiroKeluar = new MyComponents.TransparentLabel();

        /// <summary>
        /// This group is also built during field initialization, before any constructor code runs.
        /// Reassigning one of these fields later leaves the earlier instance to whatever still
        /// references it.
        /// </summary>
        MyComponents.TransparentLabel lbTrans_LaporanKeuangan = new MyComponents.TransparentLabel();
        /// <summary>
        /// Each of these labels has a name close to a report ListView such as lvLaporan_Keuangan
        /// and a plain Label such as lbLaporan_Keuangan, but the types differ, so a
        /// TransparentLabel field cannot be assigned where a Label or ListView is expected, or the
        /// reverse.
        /// </summary>
        MyComponents.TransparentLabel lbTrans_LaporanBukuBesar = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_LaporanPenjualan = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_LaporanPembelian = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_LaporanPersediaan = new MyComponents.TransparentLabel();
        MyComponents.TransparentLabel lbTrans_LaporanLainnya = new MyComponents.TransparentLabel();

        #region Home Variable
        /// <summary>
        /// These tables have no initializer, so each is null until code assigns it. Reading Rows or
        /// Columns before that throws NullReferenceException, so a widget that can refresh before
        /// its load step needs a null check.
        /// </summary>
        DataTable dtHomeLabaRugi;
        /// <summary>
        /// A DataGridView bound to one of these tables keeps a reference to the table object
        /// itself, so assigning a fresh DataTable to the field later does not change what the grid
        /// shows until its DataSource is set again to the new table.
        /// </summary>
        DataTable dtHomePenjualanPeriode;
        DataTable dtHomeHutang;
        DataTable dtHomePiutang;
        /// <summary>
        /// An empty DataTable is a valid object with Rows.Count of 0, which is not the same as a
        /// null field; a table filled from a result with no rows has zero rows, so a "no data"
        /// check has to test for both null and a count of zero.
        /// </summary>
        DataTable dtHomeKasBank;
        DataTable dtHomeGiroMasuk;
        DataTable dtHomeGiroKeluar;
        DataTable dtHomeStokMinimum;
        #endregion

        #endregion

        /// <summary>
        /// From here on, the control fields have no initializer. Each is null until assigned, and
        /// touching one earlier throws NullReferenceException.
        /// </summary>
        private MyComponents.MultiPanel multiPanel1;
        /// <summary>
        /// multiPanel1 is declared with the MultiPanelPage fields pgHome, pgSales and pgReports,
        /// and pgPurchase, pgInventori, pgAkuntansi and pgKasBank follow later with the same type,
        /// so code that switches among these seven pages can handle them through that one type.
        /// </summary>
        private System.Windows.Forms.Panel pnlLatar;
        private MyComponents.MultiPanelPage pgHome;
        private MyComponents.MultiPanelPage pgSales;
        /// <summary>
        /// Field order does not decide parentage: the report panels such as pnlLaporanKeuangan are
        /// declared far below pgReports, and any control becomes a child of a page only when it is
        /// added to that page's Controls collection.
        /// </summary>
        private MyComponents.MultiPanelPage pgReports;
        private System.Windows.Forms.Panel pnlDetailSales;
        private System.Windows.Forms.Panel pnlHeaderDaftarSales;
        private System.Windows.Forms.Panel pnlTaskSales;
        /// <summary>
        /// A Splitter resizes the control docked directly before it on the same edge, so the order
        /// in which controls are added to their parent decides which panel a splitter like this one
        /// moves; reordering that collection changes the behaviour without any change to these
        /// fields.
        /// </summary>
        private System.Windows.Forms.Splitter splitter2;
        private MyComponents.ColorWithAlpha colorWithAlpha2;
        private MyComponents.AlphaGradientPanel pnlCustomerShortcut;
        private MyComponents.ColorWithAlpha colorWithAlpha3;
        private MyComponents.ColorWithAlpha colorWithAlpha1;
        private AlphaGradientPanel alphaGradientPanel3;
        /// <summary>
        /// Despite the pictureBox prefix, this field is a ButtonImg, not a PictureBox, so it only
        /// accepts a ButtonImg instance; pictureBox51 further down is the same case.
        /// </summary>
        private ButtonImg pictureBox2;
        private ButtonImg imButtonCR;
        private ButtonImg imButtonRC;
        private ButtonImg imButtonSR;
        private ButtonImg imButtonSI;
        private ButtonImg imButtonSO;
        private ButtonImg ButtonImg6;
        /// <summary>
        /// The line fields are plain PictureBox controls each named after two button codes, such as
        /// lineSO_SI beside the names imButtonSO and imButtonSI; the name is the only link, so
        /// moving a button leaves its line where its own bounds put it.
        /// </summary>
        private System.Windows.Forms.PictureBox lineSO_SI;
        private System.Windows.Forms.PictureBox lineSI_SR;
        private System.Windows.Forms.PictureBox lineSI_CP;
        private System.Windows.Forms.PictureBox lineCP_CR;
        /// <summary>
        /// cmBaru, toolStripMenuItem1 and cmDaftar are declared next to contextMenuStrip1, but a
        /// ToolStripItem appears in a menu only after being added to its Items collection, and the
        /// strip opens on right-click only for controls whose ContextMenuStrip property refers to
        /// it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cmBaru;
        /// <summary>
        /// Despite its name, toolStripMenuItem1 is a ToolStripSeparator, not a ToolStripMenuItem,
        /// so it has no DropDownItems or Checked property and cannot be passed where a menu item is
        /// required.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmDaftar;
        /// <summary>
        /// tsHomeStokMinimum is a ContextMenuStrip, not a ToolStrip, even though its ts prefix
        /// matches the tsInventory and tsSales strips declared much later.
        /// </summary>
        private ContextMenuStrip tsHomeStokMinimum;
        private ToolStripMenuItem chartTypeToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        /// <summary>
        /// A LinkLabel reports a click on its link text through LinkClicked, which passes the
        /// clicked Link; a handler attached to Click instead also fires for clicks on the control
        /// outside the link area.
        /// </summary>
        private LinkLabel linkLabel4;
        private LinkLabel linkLabel5;
        private LinkLabel linkLabel1;
        private LinkLabel lbAddCustomer;
        private MultiPanelPage pgPurchase;
        private Splitter splitter7;
        private Panel pnlDetailPembelian;
        private Panel pnl16;
        private Panel pnlTaskPurchase;
        private Splitter splitter8;
        private Splitter splitter9;
        private AlphaGradientPanel alphaGradientPanel6;
        private PictureBox lineVP_VR;
        private PictureBox linePC_PR;
        private PictureBox linePC_VP;
        private PictureBox linePO_PC;
        private ButtonImg imButtonVR;
        private ButtonImg imButtonVP;
        private ButtonImg imButtonPR;
        private ButtonImg imButtonPC;
        private ButtonImg imButtonPO;
        private AlphaGradientPanel pnlSupplierShortcut;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel3;
        private LinkLabel lbAddSupplier;
        private AlphaGradientPanel pnlSupplier;
        private ButtonImg imButtonSupplier;
        private PictureBox LineKary_Supp;
        private ButtonImg imButtonEmployee;
        private Panel panel28;
        /// <summary>
        /// pgInventori is spelled differently from the inner pages pgInventory_Daftar2,
        /// pgInventory_StockMinimum and the rest, so any code that refers to these fields, or
        /// builds their names as text, must use each spelling exactly as declared.
        /// </summary>
        private MultiPanelPage pgInventori;
        private Splitter splitter1;
        private Panel pnlTaskInventory;
        private Splitter splitter10;
        private Splitter splitter11;
        private AlphaGradientPanel alphaGradientPanel5;
        private PictureBox Line_PenyesuaianPerakitan;
        private PictureBox Line_PenyesuaianTransfer;
        private PictureBox Line_OpnamePenyesuaian;
        private ButtonImg imbtnTransferBarang;
        private ButtonImg imBtnPerakitan;
        private ButtonImg imPenyesuaianPersediaan;
        private ButtonImg imStockOpname;
        private AlphaGradientPanel pnlPersediaanShortcut;
        private LinkLabel linkLabel6;
        private LinkLabel linkLabel7;
        private LinkLabel linkLabel8;
        private AlphaGradientPanel alphaGradientPanel8;
        private ButtonImg imButtonPersediaan;
        private Panel panel32;
        private LinkLabel linkLabel9;
        private Panel panel4;
        private Panel panel30;
        /// <summary>
        /// Five inner MultiPanel fields exist besides multiPanel1: multiPanel_Inventory,
        /// multiPanelSales, multiPanel_Akuntansi, multiPanelPembelian and multiPanel_KasBank. Which
        /// MultiPanelPage belongs to which panel is fixed only when each page is added to a panel,
        /// not by where the fields are declared.
        /// </summary>
        private MultiPanel multiPanel_Inventory;
        private MultiPanelPage pgInventory_Daftar2;
        private Panel panel12;
        /// <summary>
        /// This grid is a public field, so code outside the form can reach it directly. Renaming it
        /// or changing its type breaks those callers, not just this class.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvInventory2;
        /// <summary>
        /// Columns such as dataGridViewTextBoxColumn5 and 6 are separate objects per grid; when a
        /// grid is bound while AutoGenerateColumns keeps its default of true, it also adds columns
        /// for any data field that no existing column names in its DataPropertyName.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Panel panel13;
        private MultiPanel multiPanelSales;
        private MultiPanelPage pgSales_Daftar2;
        private MultiPanelPage pgAkuntansi;
        private Splitter splitter3;
        private Panel panel33;
        private MultiPanel multiPanel_Akuntansi;
        private MultiPanelPage pgAkuntansi_Daftar1;
        private AlphaGradientPanel alphaGradientPanel15;
        private Panel panel34;
        /// <summary>
        /// radChart4 is a Telerik RadChart; the Telerik.WinControls.UI namespace is written out on
        /// every chart field because no using directive at the top imports it.
        /// </summary>
        private Telerik.WinControls.UI.RadChart radChart4;
        private Panel panel35;
        /// <summary>
        /// Public for the same reason as the other grids here. Its name and type are part of what
        /// outside code can depend on.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvAkuntansi1;
        /// <summary>
        /// dgvAkuntansi1 is declared with four text columns, dataGridViewTextBoxColumn9 through 12,
        /// while most other grids here are declared with two, so code that reads its cells by index
        /// has four declared positions, 0 to 3.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private MultiPanelPage pgAkuntansi_Daftar2;
        private Panel panel37;
        public System.Windows.Forms.DataGridView dgvAkuntansi2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private Panel panel38;
        private Panel panel39;
        private Label lbDaftarGrafikAkuntansi;
        private Panel pnlTaskAkuntansi;
        private Splitter splitter12;
        private Splitter splitter13;
        private AlphaGradientPanel alphaGradientPanel16;
        private PictureBox LineJU_BB;
        private ButtonImg imButtonBukuBesar;
        private ButtonImg imButtonJurnalUmum;
        private AlphaGradientPanel pnlAkuntansiShortcut;
        private AlphaGradientPanel pnlAkuntansi;
        private ButtonImg imButtonAkun;
        private Panel panel41;
        private Label lbAlurAkuntansi;
        private LinkLabel linkLabel14;
        private MultiPanel multiPanelPembelian;
        private MultiPanelPage pgPurchase_Daftar1;
        private AlphaGradientPanel alphaGradientPanel1;
        private Panel panel22;
        private Telerik.WinControls.UI.RadChart radChart2;
        private Panel panel23;
        /// <summary>
        /// Public field. Outside code holding this form can change the rows, columns and selection
        /// under this class.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvPurchase1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private MultiPanelPage pgPurchase_Daftar2;
        private Panel panel42;
        public System.Windows.Forms.DataGridView dgvPurchase2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private Panel pnlEditPembelian;
        private LinkLabel linkLabel15;
        /// <summary>
        /// A ComboBox raises SelectedIndexChanged both for a user's pick and when code sets
        /// SelectedIndex, so a handler on comboBox1 runs during setup as well as during use.
        /// </summary>
        private ComboBox comboBox1;
        private Panel pnlInfoBukuBesar_Akuntansi2;
        /// <summary>
        /// Label.Text holds only text, so an amount placed in lbSaldoAkhir, lbSaldoAkun or
        /// lbSaldoAwal has to be formatted on the way in and parsed on the way out; 1234.5
        /// formatted with "N2" in a culture that groups with dots shows as 1.234,50, which the
        /// invariant culture cannot read back correctly.
        /// </summary>
        private Label lbSaldoAkhir;
        private Label lbSaldoAkun;
        private Label lbSaldoAwal;
        private Label label4;
        private Label label12;
        private Label label14;
        private LinkLabel linkLabel10;
        private MultiPanelPage pgKasBank;
        private Splitter splitter4;
        private Panel panel5;
        private MultiPanel multiPanel_KasBank;
        private MultiPanelPage pgKasBank_Daftar2;
        private Panel panel17;
        /// <summary>
        /// Public field. Anything done to it from outside bypasses whatever state this form keeps
        /// about the grid.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvKasBank2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private Panel panel18;
        private Panel panel24;
        private Label label5;
        private Label label9;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Panel panel25;
        private Label lbDaftardanGrafikKasBank;
        private Panel pnlTaskKasBank;
        private Splitter splitter14;
        private AlphaGradientPanel alphaGradientPanel18;
        private ButtonImg imButtonKasKeluar;
        private ButtonImg imButtonKasMasuk;
        private PictureBox Line_KasMasukKasKeluar;
        private AlphaGradientPanel pnlKasBankShortcut;
        private Panel panel40;
        /// <summary>
        /// lbSO, lbSI, lbSR, lbRC and lbCR are plain Label fields whose suffixes match imButtonSO,
        /// imButtonSI, imButtonSR, imButtonRC and imButtonCR; a label and a button are separate
        /// controls, so a click on a label raises nothing on its button.
        /// </summary>
        private Label lbSO;
        private Label lbSI;
        private ButtonImg imButtonRekonsiliasi;
        private ButtonImg imButtonTransferKas;
        private PictureBox pictureBox8;
        private Label label22;
        private Label label23;
        private Label lbKasKeluar;
        private Label lbKasMasuk;
        private Panel panel31;
        private Panel panel36;
        private Panel pnlEditPenjualan;
        private Label lbDaftardanGrafik;
        private PictureBox pictureBox14;
        private PictureBox pictureBox13;
        private PictureBox pictureBox12;
        private ColorWithAlpha colorWithAlpha4;
        private Panel panel9;
        private PictureBox pictureBox16;
        private PictureBox pictureBox17;
        private PictureBox pictureBox15;
        private Label lbAlurPenjualan;
        private Splitter splitter5;
        private Label lbCR;
        private Label lbRC;
        private Label lbSR;
        private Panel pnlEditButtonPembelian;
        private Panel pnlEditHutangUsaha;
        private ButtonImg buttonImg5;
        private Panel panel19;
        private ButtonImg imBtnUpdate_Purchase;
        private ButtonImg imBtnFilter_Purchase;
        /// <summary>
        /// pnlSeparator_Purchase carries a pnl prefix but is a ButtonImg like the buttons around
        /// it; so are pnlSeparator_Sales, pnlSeparator_Persediaan, pnlSeparator_KasBank,
        /// pnlSeparator_Akun, pnlSeparatorWriteOffHutang and pnlSeparatorWriteOffPiutang, so none
        /// of them is a Panel.
        /// </summary>
        private ButtonImg pnlSeparator_Purchase;
        private ButtonImg imBtnDelete_Purchase;
        private ButtonImg imBtnEdit_Purchase;
        private ButtonImg imBtnAdd_Purchase;
        private Label lbDaftardanGrafikPembelian;
        private PictureBox pictureBox21;
        private PictureBox pictureBox22;
        private PictureBox pictureBox23;
        private Label lbAlurPembelian;
        private PictureBox pictureBox18;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private MultiPanelPage pgPurchase_RincianHutang;
        private Panel panel21;
        /// <summary>
        /// Public field, so the name is visible beyond this class.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvPurchase_RincianHutang;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private Panel panel26;
        /// <summary>
        /// imBtnPembayaranHutangUsaha here and imBtnPembayaranHutang further down are two different
        /// ButtonImg fields; a change meant for one does not reach the other.
        /// </summary>
        private ButtonImg imBtnPembayaranHutangUsaha;
        private ButtonImg btnRincianPembelian;
        private Panel panel47;
        private Panel panel49;
        private ButtonImg imbtnHapusPembayaranHutang;
        private ButtonImg imbtnEditPembayaranHutang;
        private Panel panel48;
        private Label lbCicilanPembayaranHutang;
        /// <summary>
        /// Public field. Changing its declaration affects every caller outside the form that uses
        /// it.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvPurchase_DetailPembayaranHutang;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private PictureBox pictureBox24;
        private PictureBox pictureBox25;
        private PictureBox pictureBox26;
        private Label lbVR;
        private Label lbVP;
        private Label lbPR;
        private Label lbPC;
        private Label lbPO;
        private Panel panel45;
        private ButtonImg imbtnUpdateHutangBySupplier;
        private ButtonImg buttonImg16;
        private ButtonImg pnlSeparatorWriteOffHutang;
        private ButtonImg imbtnWriteOffHutang;
        private ButtonImg imbtnRincianHutang;
        private ButtonImg buttonImg17;
        private ButtonImg imBtnPembayaranHutang;
        private ButtonImg imbtnTutup_RincianHutang;
        private Panel pnlEditButtonPenjualan;
        private ButtonImg buttonImg3;
        private Panel pnlCari_Sales;
        private ButtonImg imBtnUpdate_Sales;
        private ButtonImg imBtnFilter_Sales;
        private ButtonImg pnlSeparator_Sales;
        private ButtonImg imBtnHapus_Sales;
        private ButtonImg imBtnEdit_Sales;
        private ButtonImg imBtnAdd_Sales;
        private Panel pnlEditPiutangUsaha;
        private Panel panel50;
        private ButtonImg btnRincianPenjualan;
        private ButtonImg imBtnPembayaranPiutangUsaha;
        private MultiPanelPage pgSales_RincianPiutang;
        private Panel panel44;
        /// <summary>
        /// Public field. Outside code can reach this grid as well.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvSales_RincianPiutang;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private Panel panel51;
        private Panel panel52;
        private Panel panel53;
        private ButtonImg imBtnUpdatePiutang;
        private ButtonImg buttonImg23;
        private ButtonImg pnlSeparatorWriteOffPiutang;
        private ButtonImg imbtnWriteOffPiutang;
        private ButtonImg imbtnRincianPiutang;
        private ButtonImg buttonImg27;
        private ButtonImg imBtnPembayaranPiutang;
        /// <summary>
        /// This field is spelled imbtnTutup_RicianPiutang, while its counterpart is
        /// imbtnTutup_RincianHutang, so any code that refers to it must use this exact spelling.
        /// </summary>
        private ButtonImg imbtnTutup_RicianPiutang;
        private Panel panel54;
        /// <summary>
        /// Public field, reachable from outside the form.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvSales_DetailPembayaranPiutang;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
        private Panel panel55;
        private ButtonImg imBtnHapusPembayaranPiutang;
        private ButtonImg imBtnEditPembayaranPiutang;
        private Panel panel56;
        private Label lbCicilanPembayaranPiutang;
        private PictureBox pictureBox27;
        private PictureBox pictureBox28;
        private PictureBox pictureBox29;
        /// <summary>
        /// Inside namespace BriviVan, Components.PanelShadowImage resolves to
        /// BriviVan.Components.PanelShadowImage, the same type the using BriviVan.Components
        /// directive would supply without the prefix.
        /// </summary>
        private Components.PanelShadowImage panelShadowImage1;
        private Components.PanelShadowImage panelShadowImage2;
        private Panel panel8;
        private Components.PanelShadowImage panelShadowImage3;
        private Components.PanelShadowImage panelShadowImage4;
        private Label lbAlurPersediaan;
        private PictureBox pictureBox30;
        private PictureBox pictureBox31;
        private PictureBox pictureBox32;
        private Label lbDaftardanGrafikPersediaan;
        private PictureBox pictureBox33;
        private PictureBox pictureBox34;
        private PictureBox pictureBox35;
        private Label lbTransfer;
        private Label lbPerakitan;
        private Label lbPenyesuaian;
        private Label lbOpname;
        private Panel pnlEditButtonPersediaan;
        private ButtonImg buttonImg1;
        private ButtonImg imBtnUpdate_Persediaan;
        private ButtonImg imBtnFilter_Persediaan;
        private ButtonImg pnlSeparator_Persediaan;
        private ButtonImg imBtnHapus_Persediaan;
        private ButtonImg imBtnEdit_Persediaan;
        private ButtonImg imBtnAdd_Persediaan;
        private Panel pnlStockOpname;
        /// <summary>
        /// These three are standard System.Windows.Forms.Button controls rather than ButtonImg, so
        /// they raise Click through the ordinary button path, including the keyboard when one has
        /// focus and the space bar is pressed.
        /// </summary>
        private System.Windows.Forms.Button btnOpnameStockTercatat;
        private System.Windows.Forms.Button btnOpnameStockFisik;
        private System.Windows.Forms.Button btnProsesOpname;
        private Panel pnlStockOpnameTop;
        /// <summary>
        /// txtGudangOpname and txtAkunPenyOpname are declared here, and btnGudangOpname and
        /// btnAkunPenyOpname much later; declaration order has no effect on layout, which comes
        /// only from each control's parent, position and docking.
        /// </summary>
        private TextBox txtGudangOpname;
        private Label label3;
        private TextBox txtAkunPenyOpname;
        private Label lbAkunPenyOpname;
        private PictureBox pictureBox7;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private Label lbAlurKasBank;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private Label lbBukuBesar;
        private Label lbJurnalUmum;
        private Splitter splitter6;
        /// <summary>
        /// This panel is public, unlike most panels here. Outside code can add or remove child
        /// controls in it directly.
        /// </summary>
        public Panel pnlDetailLaporan;
        private Panel pnlKategori;
        /// <summary>
        /// Six report ListView fields exist: lvLaporan_Keuangan, _BukuBesar, _Pembelian,
        /// _Penjualan, _Persediaan and _Lainnya. SelectedItems is empty when nothing is chosen, so
        /// code reading SelectedItems[0] must first check that Count is above zero.
        /// </summary>
        private ListView lvLaporan_Keuangan;
        private Components.PanelShadowImage panelShadowImage6;
        private PictureBox pbSampleReport;
        private ContextMenuStrip cmsReport;
        private ToolStripMenuItem previewToolStripMenuItem;
        private ToolStripMenuItem designToolStripMenuItem;
        private Components.PanelShadowImage panelShadowImage8;
        private Components.PanelShadowImage panelShadowImage7;
        private Components.PanelShadowImage panelShadowImage9;
        private Components.PanelShadowImage panelShadowImage10;
        private Components.PanelShadowImage panelShadowImage11;
        private Components.PanelShadowImage panelShadowImage12;
        private Components.PanelShadowImage panelShadowImage13;
        private Components.PanelShadowImage panelShadowImage14;
        private Components.PanelShadowImage panelShadowImage15;
        private Components.PanelShadowImage panelShadowImage16;
        /// <summary>
        /// The numbers run out of order here, 19 before 17 and 18; field order has no effect on
        /// layout or z-order, which follow the order controls are added to their parent.
        /// </summary>
        private Components.PanelShadowImage panelShadowImage19;
        private Components.PanelShadowImage panelShadowImage17;
        private Components.PanelShadowImage panelShadowImage18;
        private PictureBox pictureBox44;
        private PictureBox pictureBox45;
        private PictureBox pictureBox46;
        private PictureBox pictureBox41;
        private PictureBox pictureBox42;
        private PictureBox pictureBox43;
        private Panel pnlLaporanKeuangan;
        private Panel pnlTopReport;
        private Label lbLaporan_Keuangan;
        private ButtonImg buttonImg19;
        private PictureBox pictureBox60;
        private PictureBox pictureBox61;
        private Panel pnlLaporanBukuBesar;
        private ListView lvLaporan_BukuBesar;
        private Panel panel3;
        private Label lbLaporan_BukuBesar;
        private ButtonImg buttonImg20;
        private PictureBox pictureBox11;
        private PictureBox pictureBox36;
        private Panel pnlLaporanPembelian;
        private ListView lvLaporan_Pembelian;
        private Panel panel7;
        private Label lbLaporan_Pembelian;
        private ButtonImg buttonImg22;
        private PictureBox pictureBox39;
        private PictureBox pictureBox40;
        private Panel pnlLaporanPenjualan;
        private ListView lvLaporan_Penjualan;
        private Panel panel2;
        private Label lbLaporan_Penjualan;
        private ButtonImg buttonImg21;
        private PictureBox pictureBox37;
        private PictureBox pictureBox38;
        private Panel pnlLaporanPersediaan;
        private ListView lvLaporan_Persediaan;
        private Panel panel10;
        private Label lbLaporan_Persediaan;
        private ButtonImg buttonImg29;
        private PictureBox pictureBox62;
        private PictureBox pictureBox63;
        private System.Windows.Forms.Button button1;
        private ButtonImg buttonImg30;
        private ButtonImg buttonImg32;
        private ButtonImg buttonImg31;
        /// <summary>
        /// Each ButtonImg and TextBox search pair, btnCari with textBox1 and btnCariPiutang with
        /// textBox3 among them, is declared side by side; TextChanged fires on every keystroke and
        /// on each assignment to Text, so work tied to it runs once per character typed.
        /// </summary>
        private ButtonImg btnCari;
        private TextBox textBox1;
        private ButtonImg btnCariPiutang;
        private TextBox textBox3;
        private ButtonImg btnCariRincianPiutang;
        private TextBox txtCariRincianPiutang;
        private ButtonImg btnCariPembelian;
        private TextBox txtCariPembelian;
        private ButtonImg buttonImg34;
        private Panel panel1;
        private ButtonImg btnCariHutang;
        private TextBox txtCariHutang;
        private ButtonImg buttonImg35;
        private Panel panel43;
        private ButtonImg btnRincianHutang;
        private TextBox txtRincianHutang;
        private ButtonImg buttonImg36;
        private Panel panel46;
        private ButtonImg btnCariPersediaan;
        private TextBox txtCariPersediaan;
        private ButtonImg buttonImg37;
        private LinkLabel linkLabel16;
        private Panel pnlEditButtonKasBank;
        private Panel panel58;
        private ButtonImg btnCariKasBank;
        private TextBox txtCariKasBank;
        private ButtonImg buttonImg38;
        private ButtonImg buttonImg39;
        private ButtonImg imBtnFilter_KasBank;
        private ButtonImg pnlSeparator_KasBank;
        private ButtonImg imBtnHapus_KasBank;
        private ButtonImg imBtnEdit_KasBank;
        private ButtonImg imBtnAdd_KasBank;
        private ButtonImg buttonImg45;
        private Panel panel57;
        private Panel panel59;
        private ButtonImg btnCariAkuntansi;
        private TextBox txtCariAkuntansi;
        private ButtonImg buttonImg46;
        private ButtonImg buttonImg47;
        private ButtonImg imBtnFilter_Akun;
        private ButtonImg pnlSeparator_Akun;
        private ButtonImg imBtnHapus_Akun;
        private ButtonImg imBtnEdit_Akun;
        private ButtonImg imBtnAdd_Akun;
        private ButtonImg buttonImg53;
        private LinkLabel linkLabel17;
        private MultiPanelPage pgInventory_StockMinimum;
        private Panel panel60;
        /// <summary>
        /// Public field. Outside code can reach this grid directly.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvInventory_StockMinimum;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private Panel panel61;
        private Panel panel62;
        private TextBox txtSupplierStockMinimum;
        private Label label6;
        private Panel panel63;
        private Panel panel64;
        private ButtonImg buttonImg10;
        private TextBox textBox6;
        private ButtonImg buttonImg11;
        private ButtonImg buttonImg12;
        private ButtonImg buttonImg13;
        private ButtonImg buttonImg14;
        private ButtonImg buttonImg24;
        private ButtonImg buttonImg25;
        private ButtonImg buttonImg26;
        private ButtonImg buttonImg28;
        private Panel panel65;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private ButtonImg btnSupplierStockMinimum;
        private ButtonImg btnAkunPenyOpname;
        private ButtonImg btnGudangOpname;
        /// <summary>
        /// Five MultiPanelPage fields end in _LihatJurnal, and each is declared with its own public
        /// grid and two text columns; nothing here shares one instance among them, so a layout
        /// change has to be repeated on all five.
        /// </summary>
        private MultiPanelPage pgSales_LihatJurnal;
        private Panel panel66;
        /// <summary>
        /// The journal-view grids from here on are public fields as well. Their names are part of
        /// what outside code can use.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvSales_LihatJurnal;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private Panel panel70;
        private Panel panel71;
        private ButtonImg imbtnTutupSales_LihatJurnal;
        private ButtonImg imBtnLihatJurnal_Sales;
        private MultiPanelPage pgPurchase_LihatJurnal;
        private Panel panel67;
        public System.Windows.Forms.DataGridView dgvPurchase_LihatJurnal;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private Panel panel68;
        private Panel panel69;
        private ButtonImg buttonImg8;
        private ButtonImg imBtnJurnal_Purchase;
        private Components.PanelShadowImage panelShadowImage30;
        private Components.PanelShadowImage panelShadowImage31;
        private MultiPanelPage pgInventory_LihatJurnal;
        private Panel panel72;
        public System.Windows.Forms.DataGridView dgvInventory_LihatJurnal;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private Panel panel73;
        private Panel panel74;
        private ButtonImg buttonImg9;
        private Components.PanelShadowImage panelShadowImage32;
        private ButtonImg imBtnJurnal_Persediaan;
        private MultiPanelPage pgKasBank_LihatJurnal;
        private Panel panel75;
        public System.Windows.Forms.DataGridView dgvKasBank_LihatJurnal;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private Panel panel76;
        private Panel panel77;
        private ButtonImg buttonImg33;
        private Components.PanelShadowImage panelShadowImage33;
        private ButtonImg imBtnJurnal_KasBank;
        private MultiPanelPage pgAkuntansi_LihatJurnal;
        private Panel panel78;
        public System.Windows.Forms.DataGridView dgvAkuntansi_LihatJurnal;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private Panel panel79;
        private Panel panel80;
        private ButtonImg buttonImg40;
        private Components.PanelShadowImage panelShadowImage34;
        private ButtonImg imBtnJurnal_Akun;
        private Label lb_PenerimaanUangMuka;
        private ButtonImg imButton_PenerimaanUangMuka;
        /// <summary>
        /// pbSales_Buttom and pbPurchase_Buttom are PictureBox fields spelled with Buttom, so any
        /// code that refers to them must use that spelling.
        /// </summary>
        private PictureBox pbSales_Buttom;
        private PictureBox pbPurchase_Buttom;
        private Label lb_PembayaranUangMuka;
        private ButtonImg imButton_PembayaranUangMuka;
        private ButtonImg btnItemScan;
        /// <summary>
        /// This text box is public, so outside code can read or write its Text. Setting Text from
        /// another class still raises TextChanged on this box.
        /// </summary>
        public TextBox txtItemScan;
        private Label lb_PointOfSales;
        private ButtonImg imButton_PointOfSales;
        /// <summary>
        /// Clipboard access in Windows Forms needs a single-threaded apartment thread, so a
        /// clipboard copy started from this menu works on the UI thread but throws
        /// ThreadStateException if it is moved to a worker thread.
        /// </summary>
        private ContextMenuStrip cmsCopyToClipboard;
        private ToolStripMenuItem copyToClipboardToolStripMenuItem;
        private Label lb_Service;
        private ButtonImg imButton_Service;
        private Label lb_Garansi;
        private ButtonImg imButton_Garansi;
        private Panel pnlPengalihanService;
        private Panel panel83;
        private Label lbRincianPengalihanService;
        private PictureBox pictureBox3;
        private PictureBox pictureBox64;
        private PictureBox pictureBox65;
        private TextBox txtPengalihanKetPenerimaan;
        private Label lbPengalihanKetPenerimaan;
        private TextBox txtPengalihanKetPengalihan;
        private Label lbPengalihanKetPengalihan;
        private Label lbPengalihanEstimasiHari;
        private Label lbPengalihanEstimasi;
        private Label lbPengalihanTglTerima;
        private Label lbPengalihanTglKirim;
        private Label lbPengalihanNama;
        private Label lbPengaliahanKode;
        /// <summary>
        /// Every txtPengalihan field is a TextBox, so whatever it shows is stored as text; a date,
        /// for example, must be parsed back with a culture in mind, since 03/04 reads as 3 April in
        /// a day-first culture and 4 March in a month-first one.
        /// </summary>
        private TextBox txtPengalihanKode;
        private TextBox txtPengalihanNama;
        private TextBox txtPengalihanTglTerima;
        private TextBox txtPengalihanTglKirim;
        /// <summary>
        /// Public field, declared among the private service-transfer fields. The declaration order
        /// here does not affect access.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvSales2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        /// <summary>
        /// txtPengalihanEstimasi is declared after dgvSales2 rather than with the other
        /// txtPengalihan fields. A number typed into it arrives as text, so int.TryParse gives 5
        /// for "5" but returns false and 0 for "5x".
        /// </summary>
        private TextBox txtPengalihanEstimasi;
        private ContextMenuStrip cmsDaftarService;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem hapusToolStripMenuItem;
        /// <summary>
        /// Despite its name, toolStripMenuItem5 is a ToolStripSeparator, so it has no Checked state
        /// or drop-down items, and it cannot take the place of the menu items around it.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem cetakPenerimaanToolStripMenuItem;
        private ToolStripMenuItem cetakPembayaranServiceToolStripMenuItem;
        private MultiPanelPage pgInventory_SettingHargaJual;
        private Panel panel81;
        /// <summary>
        /// Public field. Outside code can reach this grid directly.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvHargaJual;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
        private Panel panel82;
        private Panel pnlHeaderHargaJual;
        private Panel panel85;
        private Panel panel86;
        private ButtonImg buttonImg42;
        private TextBox textBox5;
        private ButtonImg buttonImg43;
        private ButtonImg buttonImg44;
        private ButtonImg buttonImg48;
        private ButtonImg buttonImg49;
        private ButtonImg buttonImg50;
        private ButtonImg buttonImg51;
        private ButtonImg buttonImg52;
        private ButtonImg buttonImg54;
        private Panel pnlButtomHargaJual;
        private Button btnProsesHargaJual;
        private LinkLabel linkLabel18;
        private Components.PanelShadowImage panelShadowImage35;
        private Components.PanelShadowImage panelShadowImage36;
        private Panel panel84;
        private ButtonImg btnCariHargaJual;
        private TextBox txtCariHargaJual;
        private ButtonImg buttonImg55;
        private ButtonImg imBtnUpdate_HargaJual;
        private ButtonImg imBtnFilter_HargaJual;
        private CheckBox cbHargaJualOtomatis;
        private Button btnSetHargaJual;
        private ContextMenuStrip cmsDaftarPenjualan;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator50;
        private ToolStripMenuItem toolStripMenuItem10;
        /// <summary>
        /// RadioButtons with AutoCheck on exclude each other only within one parent container, so
        /// rbGunakanAkunLain, rbGunakanAkunPersediaan and rbGunakanAkunHPP stay one choice only
        /// while they share the same parent.
        /// </summary>
        private RadioButton rbGunakanAkunLain;
        private RadioButton rbGunakanAkunPersediaan;
        private RadioButton rbGunakanAkunHPP;
        private LinkLabel linkLabel19;
        private LinkLabel linkLabel20;
        private Panel pnlCekHargaBeliBarang;
        private ButtonImg btnCekHarga_KodeBarang;
        private TextBox txtCekHarga_KodeBarang;
        private Label label11;
        private LinkLabel linkLabel22;
        private LinkLabel linkLabel21;
        private ContextMenuStrip cmsDaftarGiro;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripSeparator toolStripSeparator51;
        private ToolStripMenuItem toolStripMenuItem14;
        /// <summary>
        /// lbUpdateHPP, like lbRubahAkun, lbAddCustomer and lbAddSupplier, is a LinkLabel despite
        /// its lb prefix, so it raises LinkClicked and shows link styling, unlike the plain Label
        /// fields with that prefix.
        /// </summary>
        private LinkLabel lbUpdateHPP;
        private Components.PanelShadowImage panelShadowImage28;
        private Components.PanelShadowImage panelShadowImage27;
        private Components.PanelShadowImage panelShadowImage26;
        private Components.PanelShadowImage panelShadowImage5;
        private Components.PanelShadowImage panelShadowImage29;
        private LinkLabel linkLabel23;
        private LinkLabel linkLabel24;
        private Label label26;
        private TextBox txtRinSerStatus;
        private Label label30;
        private TextBox txtRinSerKet;
        private Label label29;
        private TextBox txtRinSerNoSeri;
        private TextBox txtRinSerKelengkapan;
        private Label label27;
        private TextBox txtRinSerKeluhan;
        private Label label28;
        private Label label25;
        private TextBox txtRinSerNama;
        private Label lbPengalihanHeader;
        private Label label13;
        private ButtonImg btnUpdatePiutangUsaha;
        private ButtonImg btnFilterPiutangUsaha;
        private ButtonImg buttonImg59;
        private Panel pnlButtom;
        /// <summary>
        /// Setting Checked from code raises CheckedChanged whenever the value changes, so a handler
        /// on cbSemuaInv or on ckSemuaSales further down also runs during programmatic setup, not
        /// only on a user's click.
        /// </summary>
        private CheckBox cbSemuaInv;
        private ButtonImg buttonImg57;
        private ButtonImg btnUpdateHutang;
        private ButtonImg btnFilterHutangUsaha;
        /// <summary>
        /// Public panel, like pnlDetailLaporan. Outside code can host controls inside it.
        /// </summary>
        public Panel pnlDetailHome;
        private LinkLabel linkLabel25;
        private LinkLabel lbRubahAkun;
        private Panel pnlLaporanLainnya;
        private ListView lvLaporan_Lainnya;
        private Panel panel15;
        private Label lbLaporan_Lainnya;
        private ButtonImg buttonImg58;
        private PictureBox pictureBox70;
        private PictureBox pictureBox71;
        private Components.PanelShadowImage panelShadowImage39;
        private ContextMenuStrip cmsPersediaan;
        private ToolStripMenuItem baruToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem1;
        private ToolStripMenuItem hapusToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem stockPerGudangToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem15;
        private Label lbOpnameED;
        private ButtonImg imOpnameEd;
        /// <summary>
        /// ToolStripTextBox.Text is a string. Any number shown or typed in this strip arrives as
        /// text and needs parsing before it can be used as a count.
        /// </summary>
        private ToolStrip tsInventory;
        /// <summary>
        /// These four ToolStripButton fields raise Click like any tool strip item; if more than one
        /// of them assigns tsInvTextBox.Text, each assignment raises TextChanged on that box, so a
        /// handler on it runs once per assignment.
        /// </summary>
        private ToolStripButton tsInvMoveFirst;
        private ToolStripButton tsInvMovePrev;
        private ToolStripSeparator toolStripSeparator54;
        private ToolStripTextBox tsInvTextBox;
        private ToolStripLabel tsInvLabelOf;
        private ToolStripSeparator toolStripSeparator55;
        private ToolStripButton tsInvMoveNext;
        private ToolStripButton tsInvMoveLast;
        private Panel pnlHomeKanan;
        private Panel pnlHomeGiroKeluar;
        private AlphaGradientPanel pnlHomeContentGiroKeluar;
        /// <summary>
        /// DataGridView written without namespace is the same System.Windows.Forms type as the
        /// fully qualified declarations above. Both spellings name one type.
        /// </summary>
        private DataGridView dgvHomeGiroKeluar;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn54;
        private Label lbNoDataHomeGiroKeluar;
        private Components.PanelShadowImage panelShadowImage38;
        private Panel pnlHomeHeaderGiroKeluar;
        private Label lbHomeGiroKeluar;
        private ButtonImg buttonImg56;
        private PictureBox pictureBox68;
        private PictureBox pictureBox69;
        private Panel pnlHome4;
        private AlphaGradientPanel pnlHomeContent4;
        /// <summary>
        /// Unlike the public grids earlier, dgvHomeStokMinimum, dgvHomeGiroKeluar,
        /// dgvHomeSaldoKasBank, dgvHomeGiroMasuk, dgvHomePiutangUsaha and dgvHomeHutangUsaha are
        /// private, so only this class can reach them.
        /// </summary>
        private DataGridView dgvHomeStokMinimum;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private Label lbNoDataHome4;
        private Components.PanelShadowImage panelShadowImage23;
        private Panel pnlHomeHeader4;
        private Label lbHome4;
        private ButtonImg buttonImg7;
        private PictureBox pictureBox54;
        private PictureBox pictureBox55;
        private Panel pnlHome5;
        private AlphaGradientPanel pnlHomeContent5;
        private DataGridView dgvHomeSaldoKasBank;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private Label lbNoDataHome5;
        private Components.PanelShadowImage panelShadowImage24;
        private Panel pnlHomeHeader5;
        private Label lbHome5;
        private ButtonImg buttonImg15;
        private PictureBox pictureBox56;
        private PictureBox pictureBox57;
        private Panel pnlHome6;
        private AlphaGradientPanel pnlHomeContent6;
        /// <summary>
        /// imLRNext and imLRBack are declared beside ChartHomeLabaRugi, as imTglNext and imTglBack
        /// are beside ChartPenjualan1Periode; the pairing is by name and order only, and each
        /// button acts only through whatever handler its Click is wired to.
        /// </summary>
        private ButtonImg imLRNext;
        private ButtonImg imLRBack;
        private Telerik.WinControls.UI.RadChart ChartHomeLabaRugi;
        private Label lbNoDataHome6;
        private Components.PanelShadowImage panelShadowImage25;
        private Panel pnlHomeHeader6;
        private Label lbHome6;
        private ButtonImg buttonImg18;
        private PictureBox pictureBox58;
        private PictureBox pictureBox59;
        private Panel pnlHomeKiri;
        private Panel pnlHomeGiroMasuk;
        private AlphaGradientPanel pnlHomeContentGiroMasuk;
        private DataGridView dgvHomeGiroMasuk;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn52;
        private Label lbNoDataHomeGiroMasuk;
        private Components.PanelShadowImage panelShadowImage37;
        private Panel pnlHomeHeaderGiroMasuk;
        private Label lbHomeGiroMasuk;
        private ButtonImg buttonImg41;
        private PictureBox pictureBox66;
        private PictureBox pictureBox67;
        private Panel pnlHome2;
        private AlphaGradientPanel pnlHomeContent2;
        private DataGridView dgvHomePiutangUsaha;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private Label lbNoDataHome2;
        private Components.PanelShadowImage panelShadowImage22;
        private Panel pnlHomeHeader2;
        private Label lbHome2;
        private ButtonImg buttonImg4;
        private PictureBox pictureBox49;
        private PictureBox pictureBox50;
        private Panel pnlHome1;
        private AlphaGradientPanel pnlHomeContent1;
        private DataGridView dgvHomeHutangUsaha;
        /// <summary>
        /// dgvHomeHutangUsaha uses column fields named Column1 and Column2, while the other home
        /// grids use numbered dataGridViewTextBoxColumn fields; a lookup by column Name must use
        /// the Name each column was given, which need not match its field name.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Label lbNoDataHome1;
        private Components.PanelShadowImage panelShadowImage20;
        private Panel pnlHomeHeader1;
        private Label lbHome1;
        private ButtonImg pictureBox51;
        private PictureBox pictureBox52;
        private PictureBox pictureBox53;
        private Panel pnlHome3;
        private AlphaGradientPanel pnlHomeContent3;
        private ButtonImg imTglNext;
        private ButtonImg imTglBack;
        private Telerik.WinControls.UI.RadChart ChartPenjualan1Periode;
        private Label lbNoDataHome3;
        private Components.PanelShadowImage panelShadowImage21;
        private Panel pnlHomeHeader3;
        private Label lbHome3;
        private ButtonImg buttonImg2;
        private PictureBox pictureBox47;
        private PictureBox pictureBox48;
        private ToolStripMenuItem hitungUlangStockToolStripMenuItem;
        /// <summary>
        /// A ToolStripItem belongs to only one ToolStrip's Items collection at a time, so adding
        /// cmsDataCardsBaru or one of its neighbours to a second strip removes it from the first.
        /// </summary>
        private ContextMenuStrip cmsDataCards;
        private ToolStripMenuItem cmsDataCardsBaru;
        private ToolStripMenuItem cmsDataCardsEdit;
        private ToolStripMenuItem cmsDataCardsHapus;
        private ToolStripSeparator cmsDataCardsSeparator;
        private ToolStripMenuItem cmsDataCardsPoin;
        private ToolStripMenuItem resetPoinToolStripMenuItem;
        private ToolStripMenuItem hitungUlangPoinToolStripMenuItem;
        /// <summary>
        /// toolStripMenuItem16 and toolStripMenuItem17 further down are ToolStripSeparator fields
        /// despite their names, so neither offers Checked or drop-down items.
        /// </summary>
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem daftarNoSeriToolStripMenuItem;
        /// <summary>
        /// Label text is not tied to any grid, so a count shown in lbJumlahRow stays as written
        /// until it is set again; adding or removing grid rows does not update it.
        /// </summary>
        private Label lbJumlahRow;
        private Label lbRO;
        /// <summary>
        /// lineSO_RO, lbRO and imButtonRO follow the same label, line and button naming as lbSO,
        /// lineSO_SI and imButtonSO, but names link nothing; where each is drawn comes from its own
        /// bounds and parent.
        /// </summary>
        private PictureBox lineSO_RO;
        private ButtonImg imButtonRO;
        private LinkLabel linkLabel11;
        private ToolStripMenuItem unPostingTransaksiToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem17;
        private Panel pnlButtonSales;
        private Label label1;
        private CheckBox ckSemuaSales;
        /// <summary>
        /// This strip has the same first/previous/text/label/next/last layout as tsInventory. Code
        /// that handles one can usually be matched against the other.
        /// </summary>
        private ToolStrip tsSales;
        private ToolStripButton tsSalesFirst;
        private ToolStripButton tsSalesPrev;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// tsSalesHal holds text, so int.TryParse turns "3" into 3, but for an empty box or "3a" it
        /// returns false and leaves 0, so a caller that ignores the return value treats bad input
        /// as 0.
        /// </summary>
        private ToolStripTextBox tsSalesHal;
        private ToolStripLabel tsSalesHalTotal;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsSalesNext;
        private ToolStripButton tsSalesLast;
        private Label lbPenerimaan;
        private PictureBox lineOS_Penerimaan;
        private ButtonImg imButtonPenerimaan;
        private Label lbOrderSuplier;
        /// <summary>
        /// linePO_OS and lineOS_Penerimaan follow the two-code naming of the other line fields, but
        /// no imButton field ends in OS; the name links nothing, and only each picture's bounds
        /// decide where it is drawn.
        /// </summary>
        private PictureBox linePO_OS;
        private ButtonImg imButtonOrderSuplier;
        private ToolStripMenuItem daftarBatchExdateToolStripMenuItem;

        #endregion

        /// <summary>
        /// This imports the Win32 LockWindowUpdate function from user32.dll. Passing a window
        /// handle stops that window from redrawing, and passing IntPtr.Zero lets it redraw again.
        /// Windows allows only one locked window at a time, so a call made while another window is
        /// locked returns false. Every lock should be undone in a finally block, or the window
        /// stays frozen after an exception. SetLastError is not set on this import, so
        /// Marshal.GetLastWin32Error does not report why a call failed.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);
    }
}
