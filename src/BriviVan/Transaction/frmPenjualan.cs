/*
 * Windows Forms sales-entry form. The constructor applies theme padding and creates a printer
 * object. The Load handler sets the Firebird connection from the stored configuration, styles
 * every control recursively, shows or hides prescription and hotel fields from settings, and
 * fetches lookup data last. One service call runs four queries together. Three of the results fill
 * the cbSalesman, cbTOP and cbShipVia combos, each through its own DataSet and BindingSource pair,
 * and the fourth sets the customer's group and group-discount fields. Two edition switches show or
 * hide the controls that belong only to the APOTEK edition and resize the header and bottom
 * panels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net.Http;
using System.Data.SqlClient;
using RestSharp;
using Newtonsoft.Json;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// Both ini files are opened before InitializeComponent. Configure.ini is only needed here,
        /// while SetupApp.ini is kept in iniSetupApp so the Load handler can read the ResepUse flag
        /// from it later.
        /// </summary>
        public frmPenjualan()
        {
            IniFile myConfig = new IniFile(Variables.AppThemes + "\\Configure.ini");
            iniSetupApp = new IniFile(Variables.appPath + "\\SetupApp.ini");

            InitializeComponent();
            // Padding(int) sets all four sides to ContentPadding, and then Top and Bottom are
            // replaced with OtherPadding. For example, ContentPadding 10 and OtherPadding 4 give
            // left 10, top 4, right 10, bottom 4.
            Padding padInner = new Padding(MyConvert.ToInt32(myConfig.IniReadValue("FrontData", "ContentPadding")));
            padInner.Top = MyConvert.ToInt32(myConfig.IniReadValue("FrontData", "OtherPadding"));
            // Right and Left are assigned their own values, so they keep the ContentPadding figure
            // set by the constructor.
            padInner.Right = padInner.Right;
            padInner.Bottom = MyConvert.ToInt32(myConfig.IniReadValue("FrontData", "OtherPadding"));
            padInner.Left = padInner.Left;
            Padding = padInner;

            // btnKendaraan gets its search image from MyFunction.SettingImageCari here, not from
            // setImgCari, so it is absent from the SetComponent list.
            MyFunction.SettingImageCari(btnKendaraan);

            MyPrinter = new LPrinterTest.LPrinter();
        }

        private ToolStripMenuItem menuItem;
        LPrinterTest.LPrinter MyPrinter;
        /// <summary>
        /// Opened in the constructor; the Load handler reads Transaksi/ResepUse from it to decide
        /// whether the prescription and medical-record fields are shown.
        /// </summary>
        private IniFile iniSetupApp;

        /// <summary>
        /// Fills cbSalesman from the qrybagpenjualan result of LoadDataPembantu. The combo shows
        /// each row's nama and yields its noindex as SelectedValue.
        /// </summary>
        private void LoadBagPenjualan(DataTable dt)
        {
            // The combo is detached before its binding source receives a new data set and rebound
            // afterwards; LoadDataTop and LoadShipVia follow the same sequence.
            cbSalesman.DataSource = null;
            // Clearing the filter first keeps a filter left from an earlier load from hiding rows
            // of the new table.
            bsBagPenjualan.Filter = "";
            bsBagPenjualan.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsBagPenjualan);
            // The binding source reads the table named Table1 from the set returned by
            // DataTableToDataSet, so the three loaders depend on that table name.
            bsBagPenjualan.DataMember = "Table1";

            cbSalesman.DataSource = bsBagPenjualan;
            cbSalesman.DisplayMember = "nama";
            cbSalesman.ValueMember = "noindex";
        }

        /// <summary>
        /// Fills cbTOP with the payment terms returned by qrydatatop. The display is termofpayment
        /// and the value is noindex.
        /// </summary>
        private void LoadDataTop(DataTable dt)
        {
            // Unbound first: under Mono a combo whose binding source gets a new table keeps the old
            // table's columns and loses its selection, so a term it still shows is not its value.
            cbTOP.DataSource = null;
            // A filter left on bsTop from an earlier load is cleared before the new data set is
            // attached.
            bsTop.Filter = "";
            bsTop.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsTop);
            bsTop.DataMember = "Table1";

            cbTOP.DataSource = bsTop;
            // Rows arrive ordered by duedays in the query, so the list shows terms from the
            // shortest due period to the longest.
            cbTOP.DisplayMember = "termofpayment";
            cbTOP.ValueMember = "noindex";
        }

        /// <summary>
        /// Fills cbShipVia from qryshipvia (noindex, nama), with nama shown and noindex as the
        /// value.
        /// </summary>
        private void LoadShipVia(DataTable dt)
        {
            cbShipVia.DataSource = null;
            bsShipVia.Filter = "";
            bsShipVia.DataSource = FirebirdAccess.DataTableToDataSet(dt, dsShipVia);
            bsShipVia.DataMember = "Table1";

            cbShipVia.DataSource = bsShipVia;
            cbShipVia.DisplayMember = "nama";
            cbShipVia.ValueMember = "noindex";
        }

        BindingSource bsDataPelanggan = new BindingSource();
        DataSet dsDataPelanggan = new DataSet();

        /// <summary>
        /// Mendapatkan field-field yg dibutuhkan dari tabel cards
        /// </summary>
        DataSet dsPelanggan = new DataSet();
        /// <summary>
        /// Copies the customer's group, second group and group discount into golPelanggan,
        /// golPelanggan2 and discGol. Each row overwrites the previous one, so with several rows
        /// the last row's values remain. With no rows the fields keep what they held before, which
        /// is empty strings and 0.0 for a new form.
        /// </summary>
        private void LoadPelanggan(DataTable dt)
        {
            foreach (DataRow dr in dt.Rows)
            {
                // ToString on a DBNull gives an empty string, so a customer without a group leaves
                // golPelanggan empty instead of throwing.
                golPelanggan = dr["GOLONGAN"].ToString();
                golPelanggan2 = MyConvert.ToStr(dr["GOL2"]);

                discGol = MyConvert.ToDouble(dr["DISCOUNT"]);
            }
        }

        BindingSource bsPelanggan = new BindingSource();
        DataSet dsTop = new DataSet();
        BindingSource bsTop = new BindingSource();

        DataSet dsShipVia = new DataSet();
        BindingSource bsShipVia = new BindingSource();

        DataSet dsBagPenjualan = new DataSet();
        BindingSource bsBagPenjualan = new BindingSource();
        /// <summary>
        /// Sends all four lookup queries in one "getmultiquery" service call instead of separate
        /// database reads. The service's JSON answer is then split into one DataTable per query and
        /// handed to the four loaders.
        /// </summary>
        private void LoadDataPembantu()
        {
            try
            {
                // The anonymous object's property names become the JSON keys of the request, and
                // the response is read back under data with the same names, so a key renamed here
                // must be renamed in the lookups below. Single quotes in the customer ID are
                // doubled before it goes into the SQL text, and concatenating with "" turns a null
                // ID into an empty string.
                var pembantu = new {
                qrybagpenjualan = sqlDataPopUp.qryCards(2, ""),
                qrydatatop = "select t.noindex, t.termofpayment, t.duedays from termofpaymen t order by t.duedays",
                qryshipvia = "select noindex, nama from shipvia",
                qrypelanggan = "select nama, golongan, gol2, GOL.DISCOUNT from cards INNER JOIN GOLONGAN GOL ON CARDS.GOLONGAN = GOL.NOINDEX where CARDS.noindex = '" + (POSVar.IDPelanggan + "").Replace("'", "''") + "'" };

                var jsonResult = Newtonsoft.Json.Linq.JObject.Parse(ServiceFunction.callServicePost(Newtonsoft.Json.JsonConvert.SerializeObject(pembantu), "getmultiquery"));

                // All four tables are converted before any control is touched, so a failure in
                // parsing or converting any result leaves every combo and customer field as it
                // was.
                DataTable dt = mjson.toDataTable(jsonResult["data"]["qrybagpenjualan"].ToString());
                DataTable dt2 = mjson.toDataTable(jsonResult["data"]["qrydatatop"].ToString());
                DataTable dt3 = mjson.toDataTable(jsonResult["data"]["qryshipvia"].ToString());
                DataTable dt4 = mjson.toDataTable(jsonResult["data"]["qrypelanggan"].ToString());
                
                // The loaders run in this order, and an exception in one of them stops the ones
                // after it.
                LoadBagPenjualan(dt);
                LoadDataTop(dt2);
                LoadShipVia(dt3);
                LoadPelanggan(dt4);
            }
            catch (Exception e)
            {
                // Errors from the service call, parsing or loading are shown only as their message
                // text and are not rethrown, so the form keeps opening.
                MessageBox.Show(e.Message);
            }
        }

        #region FITUR

        /// <summary>
        /// Switches controls by MFitur._POSEdition. RETAIL hides the prescription, doctor, tuslah
        /// and embalase controls and their account pickers and sets the bottom and header panels to
        /// 147 and 143. APOTEK shows them all and uses 186 and 168. Any other edition value leaves
        /// visibility and heights unchanged.
        /// </summary>
        private void setFitur()
        {
            switch (MFitur._POSEdition)
            {
                case "RETAIL":
                    cbGunakanResep.Visible = false;
                    pnlResep.Visible = false;
                    pnlDokterHeader.Visible = false;
                    lbTuslah.Visible = false;
                    txtTotalTuslah.Visible = false;
                    lbEmbalase.Visible = false;
                    txtTotalEmbalase.Visible = false;
                    lbAkunTuslah.Visible = false;
                    txtAkunTuslah.Visible = false;
                    btnAkunTuslah.Visible = false;
                    lbAkunEmbalase.Visible = false;
                    txtAkunEmbalase.Visible = false;
                    btnAkunEmbalase.Visible = false;

                    pnlButtom.Height = 147;
                    pnlHeader.Height = 143;
                    break;
                case "APOTEK":
                    cbGunakanResep.Visible = true;
                    pnlResep.Visible = true;
                    pnlDokterHeader.Visible = true;
                    lbTuslah.Visible = true;
                    txtTotalTuslah.Visible = true;
                    lbEmbalase.Visible = true;
                    txtTotalEmbalase.Visible = true;

                    lbAkunTuslah.Visible = true;
                    txtAkunTuslah.Visible = true;
                    btnAkunTuslah.Visible = true;
                    lbAkunEmbalase.Visible = true;
                    txtAkunEmbalase.Visible = true;
                    btnAkunEmbalase.Visible = true;

                    pnlButtom.Height = 186;
                    pnlHeader.Height = 168;
                    break;
            }

            // The vehicle and kilometer panels depend only on whether UseKendaraan.dll exists in
            // the application folder, not on the edition.
            if (System.IO.File.Exists(Variables.appPath + "\\UseKendaraan.dll"))
            {
                pnlKendaraan.Visible = true;
                pnlKilometer.Visible = true;
                // When the panels are shown, their text boxes are cleared and their Tag reset to
                // null, so no vehicle or kilometer value from earlier stays on the form.
                txtKendaraan.Tag = null;
                txtKendaraan.Text = "";
                txtKilometer.Tag = null;
                txtKilometer.Text = "";
            }
            else
            {
                pnlKendaraan.Visible = false;
                pnlKilometer.Visible = false;
            }
        }
        #endregion

        #region CARI
        /// <summary>
        /// Turns a ButtonImg into a search button by loading its normal, hover and pressed images
        /// from the theme's DataPopup folder. The button is sized to the normal image's width, and
        /// a missing image file makes the Bitmap constructor throw.
        /// </summary>
        private void setImgCari(BriviVan.Components.ButtonImg btn)
        {
            btn.Text = "";
            btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
            btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
            btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
            btn.Width = btn.NormalImage.Width;
        }
        #endregion

        #region COMPONENT

        /// <summary>
        /// Gives the lookup buttons their search images. The caller is the Load handler, which runs
        /// SetComponent after SetLayout.
        /// </summary>
        private void SetComponent()
        {
            setImgCari(btnPenerima);
            setImgCari(btnDept);
            setImgCari(btnSO);
            setImgCari(btnGudang);
            setImgCari(btnSalesman);
            setImgCari(btnShipVia);
            setImgCari(btnTOP);

            setImgCari(btnDokter);
            setImgCari(btnRuangan);
        }
        private string defaulStr = "Barcode Scanner atau Masukkan Kode Barang / Jasa";
        /// <summary>
        /// Shown by SetLayout as both the highlight and the text of txtNoRef, so the reference
        /// field starts out holding this fixed string.
        /// </summary>
        private string defaultNoref = "No Transaksi Default by Service";
        /// <summary>
        /// golPelanggan, golPelanggan2 and discGol are filled by LoadPelanggan from the customer
        /// query.
        /// </summary>
        string golPelanggan = "";
        string golPelanggan2 = "";
        Double discGol = 0.0;
        #endregion

        #region SETLAYOUT
        /// <summary>
        /// Walks the control tree depth-first from ctrl. Labels get a transparent background and go
        /// to the back of the z-order, DateTimePickers use Variables.ShortDateFormat, DataGridViews
        /// get the list style from ComponentConfig, and ButtonImg controls may get search images.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // These lines run on every recursive call, so Color.ini is read, the form's BackColor
            // set and txtNoRef reset once for each container visited.
            IniFile myConfig = new IniFile(Variables.AppThemes + "\\Color.ini");
            BackColor = MyFunction.HexStringToColor("#" + myConfig.IniReadValue("Color", "BackgroundForm"));

            //set no ref auto generate
            txtNoRef.TextHighlight = defaultNoref;
            txtNoRef.Text = defaultNoref;
            txtNoRef.Refresh();
            // The children are copied to an array first, so reordering by SendToBack does not
            // disturb the loop over the collection.
            foreach (Control a in ctrl.Controls.Cast<Control>().ToArray())
            {
                // GetType() == typeof(...) is an exact match, so a control of a derived class
                // falls through every branch and is only recursed into.
                if (a.GetType() == typeof(System.Windows.Forms.Label))
                {
                    a.BackColor = Color.Transparent;
                    a.SendToBack();
                }
                else if (a.GetType() == typeof(DateTimePicker))
                {
                    DateTimePicker dtp = (DateTimePicker)a;
                    dtp.Format = DateTimePickerFormat.Custom;
                    dtp.CustomFormat = Variables.ShortDateFormat;
                }
                else if (a.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)a;
                    ComponentConfig.DataGridView_List(dgv);
                }
                else if (a.GetType() == typeof(BriviVan.Components.ButtonImg))
                {
                    BriviVan.Components.ButtonImg b = (BriviVan.Components.ButtonImg)a;
                    if (b.Tag == "600")
                    {
                        b.Text = "";
                        b.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        b.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        b.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        b.Width = b.NormalImage.Width;
                    }
                }
                // Recursion covers every child, including the ones just styled, so controls nested
                // in panels, tab pages and grids are reached too.
                SetLayout(a);
            }
        }
        #endregion

        string _idGenjur;
        public string _idPenjualan;
        private int _KelompokTrans;
        int TipePenjualan;

        #region DATALAYOUT
        /// <summary>
        /// Set from AKTIFKAN_BATASKREDIT in the configuration row read by the Load handler;
        /// isCekPiutang is filled the same way from CEK_KREDIT.
        /// </summary>
        int isAktifkanBatasKredit = 0;
        
        double totalPiutangPelanggan = 0.0;
        double BatasKreditPelanggan = 0.0;
        int isCekPiutang = 0;
        #endregion

        #region CEKSERIAL - OK
        /// <summary>
        /// Reports whether the item with the given code is serial-tracked. It returns true as soon
        /// as a matching items row has SERIALNUMBER equal to "1", and false when no row matches or
        /// none has that value.
        /// </summary>
        private bool cekSerial(string kode, int qty)
        {
            // Focus moves to btnItemScan before the lookup.
            btnItemScan.Select();
            // Unlike LoadDataPembantu, this reads the database directly through FirebirdAccess.
            // The code is quoted with single quotes doubled, and a null code becomes an empty
            // string.
            System.Data.DataTable myDT = FirebirdAccess.GetDataTable("select * from items where CODE = '" + (kode + "").Replace("'", "''") + "'");
            Boolean retVal = false;
            foreach (DataRow dr in myDT.Rows)
            {
                // The comparison is on the column's text, so only a value whose string form is
                // exactly "1" counts.
                if (dr["SERIALNUMBER"].ToString() == "1")
                {
                    retVal = true;
                    break;
                }
            }
            return retVal;
        }

        public DataTable itemScanResult = new System.Data.DataTable();
        #endregion

        #region CONTEXTMENU
        
        #endregion

        #region STATUSLAYOUT
        DataTable dtPenjualanInv = new DataTable();
        DataTable dtPenjualanUomMulti = new DataTable();

        DataTable dtPenjualanHargaJual = new DataTable();
        DataTable dtPenjualanHargaJualByTanggal = new DataTable();

        bool _isEdited = true;
        #endregion

        #region SIAP PAKAI

        /// <summary>
        /// While true, a change to the delivery date is not copied into the transaction date; it
        /// starts false.
        /// </summary>
        bool _isLoadDataEdit = false;
        private void dtTglPengiriman_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoadDataEdit == false)
            {
                // Keeps the transaction date equal to the delivery date whenever the picker
                // changes outside a data-edit load.
                dtTanggalTrans.Value = dtTanggalPengantaran.Value;
            }

        }


        double TotalBelanjaPoin = 0.0;

        /// <summary>
        /// Same visibility switch as setFitur but keyed on POSVar.FITUR. RETAIL sets the bottom
        /// panel to 145 instead of 147, and the UseKendaraan.dll check is not made here.
        /// </summary>
        private void setFitur2()
        {
            switch (POSVar.FITUR)
            {
                case "RETAIL":
                    cbGunakanResep.Visible = false;
                    pnlResep.Visible = false;
                    pnlDokterHeader.Visible = false;
                    lbTuslah.Visible = false;
                    txtTotalTuslah.Visible = false;
                    lbEmbalase.Visible = false;
                    txtTotalEmbalase.Visible = false;
                    lbAkunTuslah.Visible = false;
                    txtAkunTuslah.Visible = false;
                    btnAkunTuslah.Visible = false;
                    lbAkunEmbalase.Visible = false;
                    txtAkunEmbalase.Visible = false;
                    btnAkunEmbalase.Visible = false;

                    pnlButtom.Height = 145;
                    pnlHeader.Height = 143;
                    break;
                case "APOTEK":
                    cbGunakanResep.Visible = true;
                    pnlResep.Visible = true;
                    pnlDokterHeader.Visible = true;
                    lbTuslah.Visible = true;
                    txtTotalTuslah.Visible = true;
                    lbEmbalase.Visible = true;
                    txtTotalEmbalase.Visible = true;

                    lbAkunTuslah.Visible = true;
                    txtAkunTuslah.Visible = true;
                    btnAkunTuslah.Visible = true;
                    lbAkunEmbalase.Visible = true;
                    txtAkunEmbalase.Visible = true;
                    btnAkunEmbalase.Visible = true;

                    pnlButtom.Height = 186;
                    pnlHeader.Height = 168;
                    break;
            }
        }

        private void dgvItemPenjualan_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion

        bool isHargaJualIncTaxService = false;

        double TotalSubPenjualan = 0.0;
        double TotalPajak = 0.0;
        double TotalService = 0.0;
        double TotalTuslah = 0.0;
        double TotalEmbalase = 0.0;
        double TotalMarkup = 0.0;
        string noindexGudangPersediaan;

        int isApotekCekMasaBerlaku = 0;
        DateTime dtApotekSIABerlaku = default(DateTime);
        DateTime dtApotekSIPABerlaku = default(DateTime);

        /// <summary>
        /// Per-user local application data folder. The Load handler makes sure a
        /// BRAVIVIA_APPLICATION\CucSayfaData folder exists under it.
        /// </summary>
        string appDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        /// <summary>
        /// Runs the opening sequence: database configuration, folder creation, sizing, layout,
        /// settings-driven visibility, and the lookup load last. The Load handler's catch reports
        /// any exception from the earlier steps with the form name appended. LoadDataPembantu
        /// catches its own errors.
        /// </summary>
        private void frmTPenjualan_Load(object sender, EventArgs e)
        {
            try
            {
                #region DATABASECONFIGURE
                MyConfigure myIni = new MyConfigure();
                FirebirdAccess dbCon = new FirebirdAccess();
                System.Data.DataSet ds = myIni.GetConfigure();
                if (ds != null)
                {
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Each configuration row sets the connection string and both credit
                            // flags, so with more than one row the last row wins.
                            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                            {
                                // The stored password is run through POSVar.Base64Decode before
                                // being given to setstrKoneksi; the other three values are used as
                                // stored.
                                dbCon.setstrKoneksi(dr["SERVERNAME"].ToString(), dr["DATABASENAME"].ToString(), dr["USERNAME"].ToString(), POSVar.Base64Decode(dr["PASSWORD"].ToString()));
                                isAktifkanBatasKredit = MyConvert.ToInt32(dr["AKTIFKAN_BATASKREDIT"]);
                                // An empty credit-check value is read the same way as the flag
                                // above.
                                isCekPiutang = MyConvert.ToInt32(dr["CEK_KREDIT"]);
                            }
                        }
                    }
                }
                #endregion

                if (!Directory.Exists(appDataPath + @"\BRAVIVIA_APPLICATION\CucSayfaData"))
                {
                    Directory.CreateDirectory(appDataPath + @"\BRAVIVIA_APPLICATION\CucSayfaData");
                }

                // The form is sized to the primary screen's working area, the desktop minus the
                // taskbar, not to the screen it may later be shown on.
                this.Size = new Size(Screen.PrimaryScreen.WorkingArea.Size.Width, Screen.PrimaryScreen.WorkingArea.Size.Height);
                menuItem = new ToolStripMenuItem();
                SetLayout(this);
                // The item tab is selected, and the delivery date starts equal to the transaction
                // date.
                tabControl1.SelectedIndex = 0;//set layout tgl pengantaran - set tgl trans
                dtTanggalPengantaran.Value = dtTanggalTrans.Value;

                // In the APOTEK edition the customer box shows a hint that the sale is recorded as
                // a general customer.
                if (MFitur._POSEdition == "APOTEK")
                {
                    txtPelanggan.TextHighlight = "PADA APOTEK ANDA SECARA OTOMATIS DITRANSAKSIKAN SEBAGAI UMUM";
                }

                // Only a ResepUse value that converts to 1 shows the prescription number and
                // medical-record fields; any other value hides them.
                SetComponent();//cek apakah menggunakan resep. Jika menggunakan resep (1.1) maka tampilkan resep
                if (MyConvert.ToInt32(iniSetupApp.IniReadValue("Transaksi", "ResepUse")) == 1)
                {
                    txtNoResep.Visible = true;
                    lbNoResep.Visible = true;
                    lbNoRM.Visible = true;
                    txtNoRM.Visible = true;
                }
                else
                {
                    txtNoResep.Visible = false;
                    lbNoResep.Visible = false;
                    lbNoRM.Visible = false;
                    txtNoRM.Visible = false;
                }

                //jika pengaturannya 1.2 (hotel) maka set label dan textbox nama pemesan dan tipe pesanan
                #region PENGATURANHOTELPENJUALAN
                if (POSVar.DefaultPengaturan.HOTEL == 1)
                {
                    // label1 is shown only when the default settings have HOTEL equal to 1.
                    label1.Visible = true;
                }
                else
                {
                    label1.Visible = false;
                } 
                #endregion

                            //panggil load data pembantu (Bag Penjualan, Pelanggan, Syarat Pembayaran)
                            LoadDataPembantu();
            }
            catch (Exception ex)
            {
                // The form name is appended directly to the exception message, with no separator.
                MessageBox.Show(ex.Message + "frmPenjualan", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        string _transType = "";
        private void cbTunai_SelectedIndexChanged(object sender, EventArgs e)
        {
        }


        #region HITUNGTUSLAH

        /// <summary>
        /// When the box holds text, the number is converted through POSVar.DecimalToInt and written
        /// back as a string, and the box and its label are hidden. An empty box stays visible.
        /// </summary>
        private void txtHitungTuslah_Leave(object sender, EventArgs e)
        {
            if (txtHitungTuslah.Text != "")
            {
                txtHitungTuslah.Text = MyConvert.ToStr(POSVar.DecimalToInt(MyConvert.ToDouble(txtHitungTuslah.Text)));
                txtHitungTuslah.Visible = false;
                lbHitungTuslah.Visible = false;
            }

        }
        #endregion

        private void btnreget(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer-declared controls follow; cbShipVia, cbTOP and cbSalesman are filled by the
        /// lookup loaders, and the tuslah, embalase and resep controls are toggled by setFitur and
        /// setFitur2.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.TextBox txtNomorSO;
        private System.Windows.Forms.Label lbNomorSO;
        private BriviVan.Components.MDateTimePicker dtTanggalTrans;
        /// <summary>
        /// Given the default reference text as both highlight and content by SetLayout.
        /// </summary>
        private BriviVan.Components.MyTextBox txtNoRef;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox cbOrderClose;
        private System.Windows.Forms.ComboBox cbTipePenjualan;
        private System.Windows.Forms.TextBox txtKeterangan;
        /// <summary>
        /// Visibility follows the HOTEL default setting in the Load handler.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tpItemPenjualan;
        private System.Windows.Forms.TabPage tpBiayaPenjualan;
        private System.Windows.Forms.TabPage tpUangMukaPenjualan;
        private System.Windows.Forms.TabPage tpAkuntansi;
        private System.Windows.Forms.DataGridView dgvItemPenjualan;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label txtTotalPenjualan;
        private System.Windows.Forms.Label txtTotalPajak;
        private System.Windows.Forms.Label txtSubTotal;
        private System.Windows.Forms.Panel pnlDebitKreditMemo;
        private System.Windows.Forms.ComboBox cbShipVia;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtUangMuka;
        private System.Windows.Forms.Label lbUangMuka;
        private System.Windows.Forms.TextBox txtBiayaLain;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbTotalPenjualan;
        private System.Windows.Forms.Label lbTotalPajak;
        private System.Windows.Forms.TextBox txtDiskonNominal;
        private System.Windows.Forms.TextBox txtDiskonPersen;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlKredit;
        private System.Windows.Forms.ComboBox cbTOP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel5;
        private BriviVan.Components.MDateTimePicker dtTanggalPengantaran;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnAkunUangMuka;
        private System.Windows.Forms.TextBox txtAkunUangMuka;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnAkunDiskon;
        private System.Windows.Forms.TextBox txtAkunDiskon;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnAkunBiayaLain;
        private System.Windows.Forms.TextBox txtAkunBiayaLain;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnAkunPembelian;
        private System.Windows.Forms.TextBox txtAkunPenjualan;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pnlPOS;
        private System.Windows.Forms.TextBox txtQTY;
        private System.Windows.Forms.Button btnItemScan;
        /// <summary>
        /// Public, so code outside the form can read or set the scanned item code.
        /// </summary>
        public System.Windows.Forms.TextBox txtItemScan;
        private System.Windows.Forms.DataGridView dgvSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMINDEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDBARANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn SERIAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOJURNAL;
        private System.Windows.Forms.ContextMenuStrip cmsItemPenjualan;
        private System.Windows.Forms.ToolStripMenuItem hapusBarisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem masukkanNoSeriToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbJudul;
        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Panel pnlKet;
        private System.Windows.Forms.Panel pnlSO;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnBukaDataPending;
        private System.Windows.Forms.Button btnHapusBaris;
        private System.Windows.Forms.Button btnPendingTransaksi;
        private System.Windows.Forms.DataGridView dgvBiayaPenjualan;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private BriviVan.Components.ButtonImg btnPenerima;
        private BriviVan.Components.ButtonImg btnSO;
        private BriviVan.Components.ButtonImg btnShipVia;
        private BriviVan.Components.ButtonImg btnTOP;
        private System.Windows.Forms.Panel panel7;
        private BriviVan.Components.ButtonImg btnSalesman;
        private System.Windows.Forms.ComboBox cbSalesman;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel pnlDokterHeader;
        private BriviVan.Components.ButtonImg btnDokter;
        private System.Windows.Forms.TextBox txtRuanganKomisiNominal;
        private System.Windows.Forms.TextBox txtRuanganKomisiPersen;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtDokterKomisiNominal;
        private System.Windows.Forms.TextBox txtDokterKomisiPersen;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private BriviVan.Components.ButtonImg btnRuangan;
        private System.Windows.Forms.TextBox txtRuanganNama;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtDokterNama;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnlResep;
        private System.Windows.Forms.TextBox txtNoRM;
        private System.Windows.Forms.Label lbNoRM;
        private System.Windows.Forms.TextBox txtNoResep;
        private System.Windows.Forms.Label lbNoResep;
        private System.Windows.Forms.CheckBox cbGunakanResep;
        /// <summary>
        /// The tuslah and embalase totals are Labels, not text boxes, so they display values but
        /// take no input.
        /// </summary>
        private System.Windows.Forms.Label txtTotalEmbalase;
        private System.Windows.Forms.Label txtTotalTuslah;
        private System.Windows.Forms.Label lbEmbalase;
        private System.Windows.Forms.Label lbTuslah;
        private System.Windows.Forms.Button btnAkunEmbalase;
        private System.Windows.Forms.TextBox txtAkunEmbalase;
        private System.Windows.Forms.Label lbAkunEmbalase;
        private System.Windows.Forms.Button btnAkunTuslah;
        private System.Windows.Forms.TextBox txtAkunTuslah;
        private System.Windows.Forms.Label lbAkunTuslah;
        private System.Windows.Forms.CheckBox cbCetakFaktur;
        private System.Windows.Forms.DataGridView dgvExpireDate;
        private System.Windows.Forms.ToolStripMenuItem miMasukkanExpireDate;
        private System.Windows.Forms.ToolStripMenuItem masukkanItemRacikanToolStripMenuItem;
        /// <summary>
        /// Hidden together with lbHitungTuslah once it is left holding a value.
        /// </summary>
        private System.Windows.Forms.TextBox txtHitungTuslah;
        private System.Windows.Forms.Panel pnlGudang;
        private BriviVan.Components.ButtonImg btnGudang;
        private System.Windows.Forms.TextBox txtGudang;
        private System.Windows.Forms.Label label25;
        private BriviVan.Components.ButtonImg btnDept;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DataGridView dgvItemRacikanED;
        private System.Windows.Forms.DataGridView dgvItemRacikan;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIK_ITEMINDEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIK_IDBARANGRACIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIK_IDBARANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIK_IDSATUAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIK_JUMLAH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIK_HARGA;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIK_IDSATUANPENGALI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIK_QTYSATUANPENGALI;
        private System.Windows.Forms.Label lbHitungTuslah;
        private System.Windows.Forms.Label lbTotalService;
        private System.Windows.Forms.Label txtTotalService;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtUserInput;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIKED_ITEMINDEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIKED_IDBARANGRACIKAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIKED_IDBARANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIKED_BATCHNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIKED_EXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIKED_QTYKELUAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIKED_NOJURNAL;
        private System.Windows.Forms.ComboBox cbTunai;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cbTipe;
        private System.Windows.Forms.DataGridViewTextBoxColumn ITEMINDEXEXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDBARANGEXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn BATCHNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn QTYKELUAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOJURNALEXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn INDEXEXDATE;
        private System.Windows.Forms.LinkLabel lbHistory;
        /// <summary>
        /// Public like txtItemScan; in the APOTEK edition the Load handler sets its highlight text.
        /// </summary>
        public BriviVan.Components.MyTextBox txtPelanggan;
        private System.Windows.Forms.ToolStripMenuItem tambahBarisToolStripMenuItem;
        /// <summary>
        /// pnlKendaraan and pnlKilometer are shown by setFitur only when UseKendaraan.dll is
        /// present.
        /// </summary>
        private System.Windows.Forms.Panel pnlKendaraan;
        private BriviVan.Components.ButtonImg btnKendaraan;
        private System.Windows.Forms.TextBox txtKendaraan;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel pnlKilometer;
        private System.Windows.Forms.TextBox txtKilometer;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ToolStripMenuItem editDataBarangToolStripMenuItem;
    }
}
