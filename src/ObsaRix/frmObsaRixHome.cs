/*
 * Hosts the application's main window and sets up process-wide state while it starts. The
 * constructor applies regional formats from Config.ini to the thread and application culture
 * before the controls are built. BukaData connects to the database and runs the login dialog when
 * the users table has rows. It then loads company period, default currency and setup data into
 * static holders such as Variables, varAcc and PublicTableAdapter. BukaData copies its format
 * settings back from the culture the constructor set, so it relies on SettingCultureInfo having
 * run first. The many control fields are the form's designer-built pages, grids, toolbars and
 * buttons.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using MyComponents;
using MComponents;
using ButtonImg = BriviVan.Components.ButtonImg;
using ObsaRix;
using ObsaRix.Data_Source;
using CYRELIO;
using CYRELIO.Data;
using BriviVan;
using BriviVan.Data_Master;
using FastReport;
using Telerik.WinControls.UI;

namespace ObsaRix
{
    /// <summary>
    /// Form utama aplikasi
    /// </summary>
    public partial class frmObsaRixHome : System.Windows.Forms.Form
    {
        bool isTransaction = false;
        private ToolTip toolTip1;

        private TransparentLabel lbTrans_AlurTransaksi;
        private TransparentLabel lbTrans_DaftarDanGrafik;
        private IniFile iniSetupApp;
        private MultiPanel multiPanel1;
        private ColorWithAlpha colorWithAlpha2;
        private ColorWithAlpha colorWithAlpha1;
        private ColorWithAlpha colorWithAlpha3;
        private MultiPanelPage pgPurchase;
        private System.Windows.Forms.Splitter splitter7;
        private Panel pnlDetailPembelian;
        private MultiPanel multiPanelPembelian;
        private MultiPanelPage pgPurchase_Daftar1;
        private AlphaGradientPanel alphaGradientPanel1;
        private MultiPanelPage pgPurchase_Daftar2;
        private Panel panel42;
        public DataGridView dgvPurchase2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private Panel pnlEditPembelian;
        private ToolStrip tsPurchase_Daftar2;
        private ToolStripButton btnAdd_Purchase2;
        private ToolStripButton btnEdit_Purchase2;
        private ToolStripButton btnHapus_Purchase2;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton btnFilter_Purchase2;
        private ToolStripButton btnUpdate_Purchase2;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripLabel toolStripLabel6;
        private ToolStripTextBox txtCari_Purchase2;
        private ToolStripButton btnCari_Purchase2;
        private ToolStripButton btnTutup_Purchase2;
        private Panel pnlEditButtonPembelian;
        private Panel panel19;
        private BriviVan.Components.ButtonImg btnCariPembelian;
        private TextBox txtCariPembelian;
        private ButtonImg buttonImg34;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton18;
        private ToolStripButton toolStripButton19;
        private ToolStripButton toolStripButton20;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton21;
        private ToolStripButton toolStripButton22;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripLabel toolStripLabel7;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripButton toolStripButton23;
        private ToolStripButton toolStripButton24;
        private ButtonImg buttonImg5;
        private ButtonImg imBtnJurnal_Purchase;
        private ButtonImg imBtnUpdate_Purchase;
        private ButtonImg imBtnFilter_Purchase;
        private ButtonImg pnlSeparator_Purchase;
        private ButtonImg imBtnDelete_Purchase;
        private ButtonImg imBtnEdit_Purchase;
        private ButtonImg imBtnAdd_Purchase;
        private Panel pnlEditHutangUsaha;
        private Panel panel1;
        private ButtonImg btnCariHutang;
        private TextBox txtCariHutang;
        private ButtonImg buttonImg35;
        private ButtonImg btnRincianPembelian;
        private ButtonImg imBtnPembayaranHutangUsaha;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripLabel toolStripLabel4;
        private ToolStripTextBox toolStripTextBox2;
        private ToolStripButton toolStripButton7;
        private ToolStripButton toolStripButton12;
        private PanelShadowImage panelShadowImage9;
        private MultiPanelPage pgPurchase_RincianHutang;
        private Panel panel21;
        public DataGridView dgvPurchase_RincianHutang;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private Panel panel26;
        private PanelShadowImage panelShadowImage10;
        private System.Windows.Forms.Panel pnl16;
        private System.Windows.Forms.Label lbDaftardanGrafik;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.Panel pnlTaskPurchase;
        private System.Windows.Forms.Splitter splitter9;
        private AlphaGradientPanel alphaGradientPanel6;
        private System.Windows.Forms.Label lbCheckOut;
        private System.Windows.Forms.Label lbCheckIn;
        private System.Windows.Forms.PictureBox linePO_PC;
        private ButtonImg imBtnCheckOut;
        private ButtonImg imBtnCheckin;
        private PanelShadowImage panelShadowImage7;
        private Panel panel28;
        private System.Windows.Forms.Label lbAlurTransaksi;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Splitter splitter8;
        private AlphaGradientPanel pnlSupplierShortcut;
        private System.Windows.Forms.LinkLabel lbDaftarReservationChart;
        private System.Windows.Forms.ContextMenuStrip cmsDaftar;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator50;
        private ToolStripMenuItem toolStripMenuItem10;
        private PanelShadowImage panelShadowImage8;
        private DS_HotelHome dsDaftar1;
        private BindingSource bsDaftar;
        private Label lbBooking;
        private ButtonImg imBtnBooking;
        private PictureBox lineVP_VR;
        private ContextMenuStrip cmsJumlahCuci;
        private ToolStripMenuItem setJumlahCuci0ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem CheckoutToolStripMenuItem;
        private ToolStripMenuItem CancelBookingToolStripMenuItem;
        private MultiPanelPage pgPurchase_LihatJurnal;
        private Panel panel67;
        public DataGridView dgvPurchase_LihatJurnal;
        private Panel panel68;
        private ToolStrip toolStrip15;
        private ToolStripButton toolStripButton95;
        private ToolStripButton toolStripButton96;
        private ToolStripButton toolStripButton97;
        private ToolStripSeparator toolStripSeparator32;
        private ToolStripButton toolStripButton98;
        private ToolStripButton toolStripButton99;
        private ToolStripSeparator toolStripSeparator33;
        private ToolStripLabel toolStripLabel16;
        private ToolStripTextBox toolStripTextBox13;
        private ToolStripButton toolStripButton100;
        private ToolStripButton toolStripButton101;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private Panel panel69;
        private Panel pnlCekHargaBeliBarang;
        private TextBox txtCekHarga_KodeBarang;
        private Label label11;
        private ToolStrip toolStrip16;
        private ToolStripButton toolStripButton102;
        private ToolStripButton toolStripButton103;
        private ToolStripButton toolStripButton104;
        private ToolStripSeparator toolStripSeparator34;
        private ToolStripButton toolStripButton105;
        private ToolStripButton toolStripButton106;
        private ToolStripSeparator toolStripSeparator35;
        private ToolStripLabel toolStripLabel17;
        private ToolStripTextBox toolStripTextBox14;
        private ToolStripButton toolStripButton107;
        private ToolStripButton toolStripButton108;
        private ButtonImg buttonImg1;
        private Panel panel2;
        private Panel panel3;
        private ButtonImg btnCariRincianHutang;
        private TextBox txtCariRincianHutang;
        private ButtonImg buttonImg3;
        private ButtonImg imbtnTutup_RicianHutang;
        private ButtonImg buttonImg6;
        private ButtonImg imBtnUpdateHutang;
        private ButtonImg imBtnDeleteHutang;
        private ButtonImg buttonImg9;
        private ButtonImg imbtnWriteOffHutang;
        private ButtonImg imbtnRincianHutang;
        private ButtonImg buttonImg12;
        private ButtonImg imBtnPembayaranHutang;
        private ToolStrip toolStrip3;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private LinkLabel lbDepositAdd;
        private ButtonImg imBtnPembayaran;
        private Label lbPembayaran;
        private PictureBox lineSI_CP;
        private ButtonImg buttonImg2;
        private ButtonImg buttonImg4;
        private ButtonImg buttonImg7;
        private MultiPanelPage pgReservationChart;
        private Panel panel4;
        public CustomDataGridView dgvReservationChart;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Panel panel5;
        private ToolStrip toolStrip4;
        private ToolStripButton toolStripButton15;
        private ToolStripButton toolStripButton16;
        private ToolStripButton toolStripButton17;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton25;
        private ToolStripButton toolStripButton26;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox toolStripTextBox4;
        private ToolStripButton toolStripButton27;
        private ToolStripButton toolStripButton28;
        private Panel panel6;
        private Panel panel7;
        private ButtonImg buttonImg8;
        private TextBox textBox1;
        private ButtonImg buttonImg10;
        private ButtonImg buttonImg11;
        private ButtonImg buttonImg13;
        private ButtonImg buttonImg14;
        private ButtonImg buttonImg15;
        private ButtonImg buttonImg16;
        private ToolStrip toolStrip5;
        private ToolStripButton toolStripButton29;
        private ToolStripButton toolStripButton30;
        private ToolStripButton toolStripButton31;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton32;
        private ToolStripButton toolStripButton33;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripLabel toolStripLabel3;
        private ToolStripTextBox toolStripTextBox5;
        private ToolStripButton toolStripButton34;
        private ToolStripButton toolStripButton35;
        private Panel panel8;
        private Panel panel9;
        private ButtonImg buttonImg17;
        private TextBox textBox2;
        private ButtonImg buttonImg18;
        private ToolStrip toolStrip6;
        private ToolStripButton toolStripButton36;
        private ToolStripButton toolStripButton37;
        private ToolStripButton toolStripButton38;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton toolStripButton39;
        private ToolStripButton toolStripButton40;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripLabel toolStripLabel5;
        private ToolStripTextBox toolStripTextBox6;
        private ToolStripButton toolStripButton41;
        private ToolStripButton toolStripButton42;
        private ButtonImg buttonImg19;
        private ButtonImg buttonImg20;
        private ButtonImg buttonImg21;
        private ButtonImg buttonImg22;
        private ButtonImg buttonImg23;
        private ButtonImg buttonImg24;
        private ButtonImg buttonImg25;
        private ButtonImg buttonImg26;
        private Panel panel10;

        /// <summary>
        /// Grid name and column filter both start empty; nothing in the constructor or BukaData
        /// sets them.
        /// </summary>
        private string NamaGrid = "";
        private string ColumnFilter = "";
        /// <summary>
        /// Placeholder text held as a string; it is read from here rather than repeated inline.
        /// </summary>
        private string defaulStr = "Cari. . .";

        /// <summary>
        /// Resolved once, when the form is constructed, to the per-user local application data
        /// folder of the account running the program.
        /// </summary>
        private string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        /// <summary>
        /// Standard designer container for components owned by the form; it stays null until
        /// something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor frmObsaRixHome
        /// </summary>
        public frmObsaRixHome()
        {
            // Culture has to be set before InitializeComponent, so the configured date and number
            // formats are already in effect on this thread when the controls are created.
            // SettingCultureInfo also fills the format fields of Variables.
            SettingCultureInfo();
            InitializeComponent();
            // Created after InitializeComponent, so any ToolTip assigned to this field during
            // initialization is replaced by a fresh one.
            this.toolTip1 = new ToolTip();
        }

        /// <summary>
        /// Mengatur tampilan Culture Info aplikasi
        /// </summary>
        private void SettingCultureInfo()
        {
            // Reads the REGIONAL section of Config.ini in the application folder. Each key that
            // comes back empty falls back to a default, and that default is written back, so after
            // the first run the file holds every key.
            IniFile iniCaption = new IniFile(Variables.appPath + "\\Config.ini");
            var iniFormat = iniCaption.IniReadValue("REGIONAL", "FORMAT");
            // FORMAT names the base culture, "en-US" when empty. A name the CultureInfo
            // constructor does not recognize throws from that constructor below, and nothing in
            // this method or the form constructor catches it.
            if (iniFormat == "")
            {
                iniFormat = "en-US";
                iniCaption.IniWriteValue("REGIONAL", "FORMAT", iniFormat);
            }
            var iniDateSparator = iniCaption.IniReadValue("REGIONAL", "DateSeparator");
            if (iniDateSparator == "")
            {
                iniDateSparator = "/";
                iniCaption.IniWriteValue("REGIONAL", "DateSeparator", "/");
                Variables.DateSeparator = "/";
            }
            string sLongDate = iniCaption.IniReadValue("REGIONAL", "LongDateFormat");
            if (sLongDate == "")
            {
                sLongDate = "dd MMMM yyyy";
                iniCaption.IniWriteValue("REGIONAL", "LongDateFormat", "dd MMMM yyyy");
                Variables.LongDateFormat = "dd MMMM yyyy";
            }
            string sShortDate = iniCaption.IniReadValue("REGIONAL", "ShortDateFormat");
            if (sShortDate == "")
            {
                sShortDate = "dd/MM/yyyy";
                iniCaption.IniWriteValue("REGIONAL", "ShortDateFormat", "dd/MM/yyyy");
                Variables.ShortDateFormat = "dd/MM/yyyy";
            }
            string sLongTime = iniCaption.IniReadValue("REGIONAL", "LongTimeFormat");
            if (sLongTime == "")
            {
                sLongTime = "HH:mm:ss";
                iniCaption.IniWriteValue("REGIONAL", "LongTimeFormat", "HH:mm:ss");
                Variables.LongTimeFormat = "HH:mm:ss";
            }
            string sShortTime = iniCaption.IniReadValue("REGIONAL", "ShortTimeFormat");
            if (sShortTime == "")
            {
                sShortTime = "HH:mm";
                iniCaption.IniWriteValue("REGIONAL", "ShortTimeFormat", "HH:mm");
                Variables.ShortTimeFormat = "HH:mm";
            }
            // DecimalDigit is kept as text here and only converted when it is applied to the
            // number format and to Variables.
            var iniDecimalDigit = iniCaption.IniReadValue("REGIONAL", "DecimalDigit");
            if (iniDecimalDigit == "")
            {
                iniDecimalDigit = "2";
                iniCaption.IniWriteValue("REGIONAL", "DecimalDigit", "2");
                Variables.DecimalDigits = 2;
            }

            // Values are read from the file again after any defaults were written, so Variables
            // takes what Config.ini now holds. This also covers the keys that already had values,
            // which the branches above do not copy.
            Variables.DateSeparator = iniCaption.IniReadValue("REGIONAL", "DateSeparator");
            Variables.LongDateFormat = iniCaption.IniReadValue("REGIONAL", "LongDateFormat");
            Variables.ShortDateFormat = iniCaption.IniReadValue("REGIONAL", "ShortDateFormat");
            Variables.LongTimeFormat = iniCaption.IniReadValue("REGIONAL", "LongTimeFormat");
            Variables.ShortTimeFormat = iniCaption.IniReadValue("REGIONAL", "ShortTimeFormat");
            Variables.DecimalDigits = MyConvert.ToInt32(iniCaption.IniReadValue("REGIONAL", "DecimalDigit"));

            // The culture comes from FORMAT, but its date and number settings are overridden
            // below, so FORMAT mainly decides the rest of the culture data.
            System.Globalization.CultureInfo infoCul = new System.Globalization.CultureInfo(iniFormat);
            // A DateTimeFormatInfo built with the parameterless constructor is
            // culture-independent. Only the separator and the four patterns come from the ini,
            // while month and day names in a pattern such as "dd MMMM yyyy" come from the
            // invariant culture and not from FORMAT.
            System.Globalization.DateTimeFormatInfo datInfo = new System.Globalization.DateTimeFormatInfo();
            datInfo.DateSeparator = Variables.DateSeparator;
            datInfo.LongDatePattern = Variables.LongDateFormat;
            datInfo.ShortDatePattern = Variables.ShortDateFormat;
            datInfo.LongTimePattern = Variables.LongTimeFormat;
            datInfo.ShortTimePattern = Variables.ShortTimeFormat;
            infoCul.DateTimeFormat = datInfo;

            // Separators are fixed to "." and "," whatever FORMAT is. With the default
            // DecimalDigit of 2, the value 1234.5 formatted with "N" shows as "1,234.50", and with
            // a DecimalDigit of 0 the value 1234.4 shows as "1,234".
            infoCul.NumberFormat.CurrencyDecimalSeparator = ".";
            infoCul.NumberFormat.CurrencyGroupSeparator = ",";
            infoCul.NumberFormat.NumberDecimalSeparator = ".";
            infoCul.NumberFormat.NumberGroupSeparator = ",";
            infoCul.NumberFormat.NumberDecimalDigits = MyConvert.ToInt32(iniDecimalDigit);
            // The same culture object is set as both the culture and the UI culture. Code that
            // reads CurrentUICulture, as BukaData does for number settings, therefore sees the
            // separators and digit count set here.
            System.Windows.Forms.Application.CurrentCulture = infoCul;
            System.Threading.Thread.CurrentThread.CurrentCulture = infoCul;

            System.Threading.Thread.CurrentThread.CurrentUICulture = infoCul;
        }

        /// <summary>
        /// Membuka Koneksi database dan mengecek User yang akan login
        /// </summary>
        public bool BukaData()
        {
            // Both settings keys get the same connection string from MyDB.ConStr before any
            // connection is opened. The FastReport registration adds the Firebird data connection
            // type to the connections that reports can use.
            ObsaRix.Properties.Settings.Default["ConnectionString"] = MyDB.ConStr;
            ObsaRix.Properties.Settings.Default["CONSTR"] = MyDB.ConStr;
            FastReport.Utils.RegisteredObjects.AddConnection(typeof(FastReport.Data.FirebirdDataConnection));
            try
            {
                FirebirdAccess.SetConnectionString();
                // User ID and name are cleared before connecting. A failed, cancelled or skipped
                // login therefore leaves them empty instead of holding an earlier value.
                Variables.AppUserID = "";
                Variables.AppUserName = "";
                FirebirdAccess.OpenFb();
                // Login only happens when the users table has at least one row. With zero users
                // the dialog is skipped, and startup continues with an empty AppUserID and
                // AppUserName.
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(noindex) as jumlah from users", "jumlah")) > 0)
                {
                    BriviVan.Data_Master.frmInputPassword f = new BriviVan.Data_Master.frmInputPassword();
                    try
                    {
                        f.RunPassowrd(false);
                        if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The match counts rows with the typed username and the encrypted form
                            // of the typed password, so stored passwords are compared as encrypted
                            // text. Single quotes are doubled so that a quote inside a name or
                            // password stays inside the SQL string literal.
                            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(noindex) as Jumlah from users where USERNAME='" + f.txtNama.Text.Replace("'", "''") + "' and USERPWD='" + Crypto.EncryptString(f.txtPassword.Text).Replace("'", "''") + "'", "jumlah")) > 0)
                            {
                                // On a match, the user's noindex becomes AppUserID, and both ID
                                // and name are saved to the APPLICATION section of Config.ini.
                                Variables.AppUserID = FirebirdAccess.MyLookup("noindex", "users", "username", f.txtNama.Text);
                                Variables.AppUserName = f.txtNama.Text;
                                IniFile iniUser = new IniFile(Variables.appPath + "\\Config.ini");
                                iniUser.IniWriteValue("APPLICATION", "APPUSERID", Variables.AppUserID);
                                iniUser.IniWriteValue("APPLICATION", "APPUSERNAME", Variables.AppUserName);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Username atau password salah.\n\rProgram akan di Tutup.");
                                // Returning false here, or when the dialog is not closed with OK,
                                // still runs the finally block first.
                                return false;
                            }
                        }
                        else
                            return false;
                    }
                    finally
                    {
                        // The finally block runs on both early returns and on exceptions, so the
                        // dialog is closed and disposed on every path. An exception thrown in the
                        // login check then reaches the catch below.
                        f.Close();
                        f.Dispose();
                    }
                    // Processes pending window messages so the area the dialog covered can repaint
                    // before the heavier loading that follows.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // Any exception from connecting, counting users or the login lookups shows its
                // message and aborts with false. The code after this block (SetLayout and the
                // COMPANY, Currency and SetupProgram queries) is outside the try, so its
                // exceptions go to the caller.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            SetLayout(this);

            // Each COMPANY row overwrites the values of the previous one, so with several rows the
            // last row wins. With no rows, the varAcc periods and the default department and
            // currency keep whatever values they already had.
            DataTable dt = FirebirdAccess.GetDataTable("Select * from COMPANY");
            foreach (DataRow dr in dt.Rows)
            {
                varAcc.PeriodeAkhirBulan = MyConvert.ToInt32(dr["PERIODENDOFMONTH"].ToString());
                varAcc.PeriodeBulanAcc = MyConvert.ToInt32(dr["PERIODMONTH"].ToString());
                varAcc.PeriodeBulanAwal = MyConvert.ToInt32(dr["CREATEDATAMONTH"].ToString());
                varAcc.PeriodeTahunAcc = MyConvert.ToInt32(dr["PERIODYEAR"].ToString());
                varAcc.PeriodeTahunAwal = MyConvert.ToInt32(dr["CREATEDATAYEAR"].ToString());

                Variables.DefaultDept = MyConvert.ToInt32(dr["DEFAULTDEPT"].ToString());
                Variables.DefaultCurrencyID = dr["CURRENCYID"].ToString();
            }
            // The currency row is chosen by the DefaultCurrencyID read from COMPANY, so this query
            // has to follow that loop. If no row matches, the currency code, name and symbol stay
            // unchanged.
            DataTable dtCur = FirebirdAccess.GetDataTable("select * from Currency where noindex ='" + Variables.DefaultCurrencyID + "'");
            foreach (DataRow drCur in dtCur.Rows)
            {
                Variables.DefaultCurrencyCode = drCur["CURRENCYCODE"].ToString();
                Variables.DefaultCurrencyName = drCur["CURRENCYNAME"].ToString();
                Variables.DefaultCurrencySymbol = drCur["CURRENCYSYMBOL"].ToString();
            }

            // Format fields are refreshed from the current culture, which SettingCultureInfo set
            // on this thread, so they match the Config.ini values. The decimal and group
            // separators become the fixed "." and ",".
            Variables.DateSeparator = System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator;
            Variables.LongDateFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.LongDatePattern;
            Variables.ShortDateFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortDatePattern;
            Variables.LongTimeFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.LongTimePattern;
            Variables.ShortTimeFormat = System.Globalization.DateTimeFormatInfo.CurrentInfo.ShortTimePattern;

            Variables.DecimalSeparator = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalSeparator;
            Variables.GroupSeparator = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberGroupSeparator;
            Variables.DecimalDigits = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.NumberDecimalDigits;

            // Both calls come after the user ID and the company and currency defaults are set.
            // Moving them above the login or the COMPANY loop would run them before those values
            // are loaded.
            Accounting.SettingAkunPenting();
            MyFunction.SetHakAksesUser();

            // The whole SetupProgram table is loaded into the dtSetupProgram member of
            // PublicTableAdapter, where code outside this form can read it. A true return means
            // login, connection and all of this loading completed.
            PublicTableAdapter.dtSetupProgram = FirebirdAccess.GetDataTable("Select * from SetupProgram");

            return true;
        }

        /// <summary>
        /// LockWindowUpdate from user32 stops drawing in the window whose handle is passed, and
        /// passing IntPtr.Zero releases the lock. Only one window can be locked at a time.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

    }
}
