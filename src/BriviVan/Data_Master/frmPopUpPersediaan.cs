/*
 * Shows a modal list of stock items for one warehouse and returns the chosen item through static
 * properties that the caller reads after ShowDialog. Callers load it with one of three
 * RunDataPersediaan overloads. The one-argument overload resets the grid and runs the search
 * button, and btnCari_Click calls Persediaan.CariBarang. That search either fills the grid from a
 * "daftar" reply or stores a single "rincian" item and closes with OK. The other overloads fill
 * the grid straight from a CariPersediaan reply or from a DataTable the caller supplies.
 * SetDataGridPersediaan builds the named columns that InsertDataGrid and btnOk_Click depend on.
 * Key handlers send Enter, Escape, F5 and the arrow keys to the OK, cancel, update and search
 * actions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Pop-up that lists stock items for one warehouse. The chosen item comes back through the
    /// static noindex, gudang and kode members, so the caller reads them after the dialog closes
    /// with OK.
    /// </summary>
    public class frmPopUpPersediaan : frmStandar
    {
        /// <summary>
        /// Created in the constructor rather than by InitializeComponent; the hover handlers
        /// attached in SetLayout2 all share this one instance.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// These backing fields are static, so every instance shares them. The last pick made in
        /// any instance overwrites them.
        /// </summary>
        private static string _noindex;
        /// <summary>
        /// Warehouse id shared through the gudang property. Each RunDataPersediaan overload
        /// overwrites it, and btnCari_Click and GetDataTable read it as the warehouse to search.
        /// </summary>
        private static string _gudang;
        /// <summary>
        /// Item code of the confirmed pick, written next to _noindex by btnOk_Click or by a
        /// single-item search reply.
        /// </summary>
        private static string _kode;
        /// <summary>
        /// CariDataGrid writes its built search expression into this binding source's Filter
        /// property.
        /// </summary>
        private BindingSource bsDataPopup;
        /// <summary>
        /// Public, so code outside the form can reach the grid. Every RunDataPersediaan overload
        /// clears its columns, so the four designer columns below last only until the first load.
        /// </summary>
        public DataGridView dataGridView1;
        private DataGridViewTextBoxColumn NOINDEX;
        private DataGridViewTextBoxColumn Kode;
        private DataGridViewTextBoxColumn Nama;
        private DataGridViewTextBoxColumn Kelompok;
        private Panel pnlFilter;
        private Button button2;
        private Button btnUpdate;
        private Panel panel18;
        private Panel pnlEditButtonKasBank;
        private Components.ButtonImg btnTutup;
        private Panel panel58;
        private Components.ButtonImg btnCari;
        private TextBox txtCari;
        private Components.ButtonImg pnlSeparator_KasBank;
        private Components.ButtonImg btnHapus;
        private Components.ButtonImg btnEdit;
        private Components.ButtonImg btnBaru;
        private ToolStrip toolStrip10;
        private ToolStripButton toolStripButton60;
        private ToolStripButton toolStripButton61;
        private ToolStripButton toolStripButton62;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton63;
        private ToolStripButton toolStripButton64;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripButton toolStripButton65;
        private ToolStripButton toolStripButton66;
        /// <summary>
        /// Every confirm path in this form goes through this button's PerformClick: a double click,
        /// Enter on the grid, and Enter on an empty search box.
        /// </summary>
        private Components.ButtonImg btnOk;
        /// <summary>
        /// Holds the NOINDEX of the confirmed item. It is set by btnOk_Click, or by btnCari_Click
        /// when the search answers with a single item.
        /// </summary>
        public static string noindex
        {
            get { return _noindex;}
            set { _noindex = value;}
        }

        /// <summary>
        /// Shared by all instances. It is set by each RunDataPersediaan overload and by the filter
        /// dialog in button2_Click, and read back by callers after OK.
        /// </summary>
        public static string gudang
        {
            get { return _gudang; }
            set { _gudang = value;}
        }

        /// <summary>
        /// Item code of the pick, filled in at the same moment as noindex.
        /// </summary>
        public static string kode
        {
            get { return _kode; }
            set { _kode = value;}
        }

        /// <summary>
        /// RunType is 1 after RunDataPersediaan(string) and 2 after the other two overloads.
        /// </summary>
        private int JumlahKlik = 0;
        private int RunType = 0; // 1=Standar, 2=Custom
        /// <summary>
        /// Selects the branch in btnBaru_Click and btnEdit_Click. Each overload sets it to
        /// DaftarDataPersediaanPerGudang, and while it is still empty those two buttons do nothing.
        /// </summary>
        private string NamaGrid = "";
        /// <summary>
        /// True only while txtCari has focus. The form-level Enter handler checks it so that
        /// txtCari_KeyDown alone decides what Enter does there.
        /// </summary>
        private bool isSearch = false;
        /// <summary>
        /// Extra filter expression that CariDataGrid ANDs with the search text. Every
        /// RunDataPersediaan overload resets it to empty.
        /// </summary>
        private string ColumnFilter = "";

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Builds the controls, themes them, then sizes the form to a fraction of the primary
        /// screen. The theme pass has to follow InitializeComponent, because it walks the controls
        /// that method creates.
        /// </summary>
        public frmPopUpPersediaan()
        {
            InitializeComponent();

            // The hover handlers that SetLayout2 attaches use this tooltip, so it has to exist
            // before the form is shown.
            toolTip1 = new ToolTip();

            // Passing the form itself styles every control on it, including the header panels that
            // come from the base form.
            SetLayout2(this);
            // Integer division runs before the multiply. For example, 1366x768 gives
            // 3*(1366/4)=1023 wide and 4*(768/5)=612 high.
            this.Width = 3*(Screen.PrimaryScreen.Bounds.Width/4);
            // These values replace the size that the designer's ClientSize of 537x459 gave the
            // form.
            this.Height = 4*(Screen.PrimaryScreen.Bounds.Height/5);
        }

        /// <summary>
        /// Walks ctrl and all its descendants and styles labels, tagged panels, grids and image
        /// buttons from files under Variables.AppThemes. Every listed theme image must exist, or
        /// the Bitmap constructor throws during construction.
        /// </summary>
        private void SetLayout2(Control ctrl)
        {
            IniFile ColorIni;
            // Panel colours below come from the Color section of this file, with a # put before
            // the stored hex value.
            ColorIni = new IniFile(Variables.AppThemes + "\\Color.ini");
            IniFile Config;
            Config = new IniFile(Variables.AppThemes + "\\Configure.ini");

            // The line under the caption uses the popup line image from the theme's DataPopup
            // folder.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            // ToArray takes a snapshot of the children, so the z-order changes made by SendToBack
            // inside the loop cannot disturb the enumeration.
            foreach (Control item in ctrl.Controls.Cast<Control>().ToArray())
            {
                // Exact type match, so subclasses of Label, Panel or DataGridView are not styled
                // here.
                if (item.GetType() == typeof(Label))
                {
                    item.BackColor = Color.Transparent;
                    // Sending labels to the back keeps them behind sibling controls in the same
                    // container.
                    item.SendToBack();
                }

                if (item.GetType() == typeof(Panel))
                {
                    if (item.Tag == "350") // Edit Panel Transaksi
                    {
                        // Tag 350 marks both panel18 and the button panel inside it, so both
                        // receive the fixed height and the PanelEditFrontData colour.
                        item.Height = 35;
                        item.BackColor = item.BackColor = MyFunction.HexStringToColor("#" + ColorIni.IniReadValue("Color", "PanelEditFrontData"));
                        ;
                    }
                    if (item.Tag == "325") // Search Panel
                    {
                        item.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\bgCari.png");
                        // The panel takes the width of its background image, so the search box art
                        // is shown at its own size.
                        item.Width = item.BackgroundImage.Width;
                        item.BackColor = item.BackColor = MyFunction.HexStringToColor("#" + ColorIni.IniReadValue("Color", "PanelEditFrontData"));
                    }
                }

                if (item.GetType() == typeof (DataGridView))
                {
                    DataGridView grd = (DataGridView) item;
                    // This runs only from the constructor, before any RunDataPersediaan call
                    // rebuilds the grid's columns.
                    ComponentConfig.DataGridView_List(grd);
                }

                if (item.GetType() == typeof(Components.ButtonImg))
                {
                    Components.ButtonImg btn = (Components.ButtonImg) item;
                    // The handlers are attached on every call, so running this twice over the same
                    // controls would attach them twice. The constructor calls it once.
                    item.MouseEnter += imgbtn_MouseEnter;
                    item.MouseLeave += imgbtn_MouseLeave;

                    // Tag 300 belongs to btnBaru. Like every tagged button below, it loses its
                    // caption text so only the theme images show.
                    if (btn.Tag == "300") // Baru
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Baru_Normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Baru_Hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Baru_Down.png");
                        // Button width follows the normal-state image so the clickable area
                        // matches the art.
                        btn.Width = btn.NormalImage.Width;
                    }
                    if (btn.Tag == "301") // Edit
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Edit_Normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Edit_Hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Edit_Down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                    if (btn.Tag == "302") // Delete
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Hapus_Normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Hapus_Hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Hapus_Down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                    // Tag 320 belongs to btnTutup, so the close button shows the Batal art.
                    if (btn.Tag == "320") // Batal
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Batal_Normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Batal_Hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Batal_Down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                    // Tag 321 belongs to btnOk, the button every confirm path clicks.
                    if (btn.Tag == "321") // Ok
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Ok_Normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Ok_Hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\Ok_Down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                    // The separator gets only a normal image, so it has no hover or pressed look.
                    if (btn.Tag == "310") // Separator
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Separator.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                    // Tag 315 belongs to btnCari, which sits beside txtCari inside the search
                    // panel panel58.
                    if (btn.Tag == "315") // Cari
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\cari_Normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\cari_Hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\cari_Down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                    if (btn.Tag == "600") // Data Pop UP
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                }

                // Recursion comes after the item itself, so nested children are styled too, for
                // example the buttons inside pnlEditButtonKasBank inside panel18.
                SetLayout2(item);
            }
        }

        /// <summary>
        /// Tooltip text is chosen by the button's Tag. Tags without a case, such as 310 for the
        /// separator, show an empty tip.
        /// </summary>
        private void imgbtn_MouseEnter(object sender, EventArgs e)
        {
            // Stays empty for tags that have no case, and Show is still called with it.
            string tipInfo = "";
            Components.ButtonImg b = sender as Components.ButtonImg;
            if (b != null)
            {
                toolTip1.InitialDelay = 500;

                // MyConvert.ToInt32 turns the Tag into a number for the switch. For example,
                // btnTutup's tag 320 gives the tip Batal.
                switch (MyConvert.ToInt32(b.Tag))
                {
                    case 300: // Baru
                        tipInfo = "Tambah Baru";
                        break;
                    case 301: // Edir
                        tipInfo = "Edit";
                        break;
                    case 302: // Delete
                        tipInfo = "Hapus";
                        break;
                    case 303: // Filter
                        tipInfo = "Filter";
                        break;
                    case 304: // Update
                        tipInfo = "Update";
                        break;
                    case 305: // Tutup
                        tipInfo = "Tutup";
                        break;
                    case 315: // Cari
                        tipInfo = "Cari";
                        break;
                    case 320: // Batal
                        tipInfo = "Batal";
                        break;
                    case 321: // Ok
                        tipInfo = "Ok";
                        break;
                }

                // The tip is tied to the button itself, so imgbtn_MouseLeave can hide it by the
                // same control.
                toolTip1.Show(tipInfo, b);
            }
        }

        private void imgbtn_MouseLeave(object sender, EventArgs e)
        {
            Components.ButtonImg b = sender as Components.ButtonImg;
            if (b != null)
            {
                // Hiding by control matches the Show call in imgbtn_MouseEnter.
                toolTip1.Hide(b);
            }
        }

        /// <summary>
        /// Escape in frmPopUpPersediaan_KeyDown reaches this handler too, through
        /// btnTutup.PerformClick.
        /// </summary>
        private void btnTutup_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Rebuilds the grid's columns from scratch as unbound text columns, and InsertDataGrid
        /// fills cells by these names. NOINDEX must stay the first column, because btnEdit_Click
        /// reads Cells[0] as the item index.
        /// </summary>
        private void SetDataGridPersediaan()
        {
            // Start and end timing marks bracket the column rebuild.
            Debug.DebugTime("SetDataGridPersediaan Start");
            // The data source is cleared before the columns, so no bound columns remain when the
            // new set is added.
            dataGridView1.DataSource = null;
            dataGridView1.Columns.Clear();

            // Add Column
            dataGridView1.Columns.Add("NOINDEX", "NOINDEX");
            dataGridView1.Columns.Add("KODE", "KODE");
            dataGridView1.Columns.Add("NAMA", "NAMA");
            dataGridView1.Columns.Add("KODE_SATUAN", "KODE_SATUAN");
            dataGridView1.Columns.Add("NAMA_MEREK", "NAMA_MEREK");
            dataGridView1.Columns.Add("NAMA_KELOMPOK", "NAMA_KELOMPOK");
            dataGridView1.Columns.Add("NAMA_LOKASI", "NAMA_LOKASI");
            dataGridView1.Columns.Add("HARGA_BELI", "HARGA_BELI");
            dataGridView1.Columns.Add("HARGA_POKOK", "HARGA_POKOK");
            dataGridView1.Columns.Add("HARGA_JUAL", "HARGA_JUAL");
            dataGridView1.Columns.Add("STOK", "STOK");
            dataGridView1.Columns.Add("IDKELOMPOK", "IDKELOMPOK");
            dataGridView1.Columns.Add("IDLOKASI", "IDLOKASI");
            dataGridView1.Columns.Add("ISPERSEDIAAN", "ISPERSEDIAAN");
            dataGridView1.Columns.Add("ISJASA", "ISJASA");
            dataGridView1.Columns.Add("ISACTIVE", "ISACTIVE");
            dataGridView1.Columns.Add("KETERANGAN", "Keterangan");
            dataGridView1.Columns.Add("KODE_SUPPLIER", "KODE_SUPPLIER");
            dataGridView1.Columns.Add("NAMA_SUPPLIER", "NAMA_SUPPLIER");
            dataGridView1.Columns.Add("KODE_SALESMANBELI", "KODE_SALESMANBELI");
            dataGridView1.Columns.Add("NAMA_SALESMANBELI", "NAMA_SALESMANBELI");
            // Every column starts hidden, and the settings below switch individual columns back
            // on.
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            // Each optional column has its own switch in the program setup, read through
            // SetupProgram.GetBoolValueSetupProgram.
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSatuan")) dataGridView1.Columns["KODE_SATUAN"].Visible = true;
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupMerek")) dataGridView1.Columns["NAMA_MEREK"].Visible = true;
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupKelompok")) dataGridView1.Columns["NAMA_KELOMPOK"].Visible = true;
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupLokasi")) dataGridView1.Columns["NAMA_LOKASI"].Visible = true;
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupKeterangan")) dataGridView1.Columns["KETERANGAN"].Visible = true;
            // A hidden column still holds its values. btnOk_Click can therefore read KODE and
            // NOINDEX even when neither is shown.
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupKode")) dataGridView1.Columns["KODE"].Visible = true;
            // Supplier and sub-supplier columns need both the group switch and their own switch to
            // be set.
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSupplier"))
            {
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSupplierKode")) dataGridView1.Columns["KODE_SUPPLIER"].Visible = true;
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSupplierNama")) dataGridView1.Columns["NAMA_SUPPLIER"].Visible = true;
            }
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopUpSalesmanBeli"))
            {
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSalesmanBeliKode")) dataGridView1.Columns["KODE_SALESMANBELI"].Visible = true;
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSalesmanBeliNama")) dataGridView1.Columns["NAMA_SALESMANBELI"].Visible = true;
            }

            // Name, stock and sale price are always shown, whatever the settings say.
            dataGridView1.Columns["NAMA"].Visible = true;
            dataGridView1.Columns["STOK"].Visible = true;
            dataGridView1.Columns["HARGA_JUAL"].Visible = true;

            // Only the columns that can become visible get friendly headers. NOINDEX and the id
            // and flag columns keep their raw names, since nothing here ever shows them.
            dataGridView1.Columns["KODE"].HeaderText = "Kode";
            dataGridView1.Columns["NAMA"].HeaderText = "Nama";
            dataGridView1.Columns["KODE_SATUAN"].HeaderText = "Satuan";
            dataGridView1.Columns["STOK"].HeaderText = "Stock";
            dataGridView1.Columns["HARGA_JUAL"].HeaderText = "Harga Jual";
            dataGridView1.Columns["NAMA_KELOMPOK"].HeaderText = "Kelompok";
            dataGridView1.Columns["NAMA_MEREK"].HeaderText = "Merek";
            dataGridView1.Columns["NAMA_LOKASI"].HeaderText = "Lokasi";
            dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";
            dataGridView1.Columns["KODE_SUPPLIER"].HeaderText = "Supplier";
            // The supplier code and name columns share the header Supplier, and the two
            // sub-supplier columns share Sub Supplier.
            dataGridView1.Columns["NAMA_SUPPLIER"].HeaderText = "Supplier";
            dataGridView1.Columns["KODE_SALESMANBELI"].HeaderText = "Sub Supplier";
            dataGridView1.Columns["NAMA_SALESMANBELI"].HeaderText = "Sub Supplier";

            // Under Fill sizing these weights are relative among visible columns. NAMA at 200 gets
            // twice the width of KODE at 100.
            dataGridView1.Columns["KODE"].FillWeight = 100;
            dataGridView1.Columns["NAMA"].FillWeight = 200;
            dataGridView1.Columns["KODE_SATUAN"].FillWeight = 100;
            dataGridView1.Columns["STOK"].FillWeight = 100;
            dataGridView1.Columns["HARGA_JUAL"].FillWeight = 100;
            dataGridView1.Columns["NAMA_KELOMPOK"].FillWeight = 100;
            dataGridView1.Columns["NAMA_MEREK"].FillWeight = 100;
            dataGridView1.Columns["NAMA_LOKASI"].FillWeight = 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
            // The supplier and sub-supplier code columns weigh 75, so when shown each takes three
            // quarters of a KODE column's width.
            dataGridView1.Columns["KODE_SUPPLIER"].FillWeight = 75;
            dataGridView1.Columns["NAMA_SUPPLIER"].FillWeight = 100;
            dataGridView1.Columns["KODE_SALESMANBELI"].FillWeight = 75;
            dataGridView1.Columns["NAMA_SALESMANBELI"].FillWeight = 100;

            // Custom Set Alignment Right 
            dataGridView1.Columns["STOK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Stock is right-aligned in both header and cells so the numbers line up on their last
            // digit.
            dataGridView1.Columns["STOK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // InsertDataGrid stores STOK and HARGA_JUAL as doubles, so this numeric format applies
            // to them.
            dataGridView1.Columns["STOK"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dataGridView1.Columns["HARGA_JUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["HARGA_JUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // HARGA_JUAL uses the same MyFunction.FormatCurr format string as STOK.
            dataGridView1.Columns["HARGA_JUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            Debug.DebugTime("SetDataGridPersediaan End");
        }

        /// <summary>
        /// Standard entry point. It resets the grid, sets the warehouse caption, then loads rows
        /// through btnCari_Click using the current search text. That search can close the dialog
        /// with OK when it answers with a single item.
        /// </summary>
        internal void RunDataPersediaan(string Gudang)
        {
            RunType = 1;

            // The warehouse goes into the shared static, which btnCari_Click reads when the search
            // runs below.
            gudang = Gudang;
            dataGridView1.Columns.Clear();
            Text = "Daftar Data Persediaan";

            // The default warehouse shows its configured name. Any other warehouse shows
            // kodegudang looked up in dtGudang by noindex.
            if (gudang.Equals(Variables.DefaultGudang))
                lbInfoDataMaster.Text = "Daftar Persediaan Per Gudang '" + Variables.DefaultGudangName + "'";
            else
                lbInfoDataMaster.Text = "Daftar Persediaan Per Gudang '" + MyFunction.CariDataTable(PublicTableAdapter.dtGudang, "noindex", gudang, "kodegudang") + "'";

            // Lets btnBaru_Click and btnEdit_Click open the item form for this list.
            NamaGrid = "DaftarDataPersediaanPerGudang";

            // All three maintenance buttons follow the single DataMaster_Baru right, so a user who
            // may add items here may also edit and delete them.
            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            // With no extra filter, CariDataGrid filters on the search text alone.
            ColumnFilter = "";
            SetDataGridPersediaan();
            dataGridView1.Rows.Clear();

            // Loading goes through the search button, so the outcome follows btnCari_Click: a
            // filled grid, an empty grid, or the dialog already set to OK.
            btnCari.PerformClick();
        }

        /// <summary>
        /// Loads rows for the caller's search text through Persediaan.CariPersediaan. The reply
        /// must parse as JSON and hold data.item. Parse and lookup errors are not caught here and
        /// reach the caller.
        /// </summary>
        internal void RunDataPersediaan(string Gudang, string Cari, bool isCari)
        {
            RunType = 2;
            gudang = Gudang;
            string namagudang = "";
            dataGridView1.Columns.Clear();
            Text = "Daftar Data Persediaan";

            // Only the default warehouse gets a name, so the caption shows '' for any other
            // warehouse.
            if (gudang.Equals(Variables.DefaultGudang)) namagudang = Variables.DefaultGudangName;

            lbInfoDataMaster.Text = "Daftar Persediaan Per Gudang '" + namagudang + "'";

            NamaGrid = "DaftarDataPersediaanPerGudang";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            ColumnFilter = "";
            SetDataGridPersediaan();
            dataGridView1.Rows.Clear();

            // CariPersediaan is a different call from the CariBarang used in btnCari_Click. This
            // overload never closes the dialog, even when the reply is a single item; it shows
            // that item's details in the grid.
            string json = Persediaan.CariPersediaan(gudang, Cari);
            // JObject.Parse throws on text that is not a JSON object. A missing data key makes the
            // indexing below throw as well.
            JObject payload = JObject.Parse(json);

            // One hit comes back as its details ("rincian"), as the transaction forms read it; several as the list.
            JToken item = MyConvert.ToStr(payload["data"]["tipe"]) == "rincian" ? payload["data"]["item"]["detail_barang"] : payload["data"]["item"];
            // mjson.toDataTable turns the chosen JSON into a table, whose column names must match
            // the ones InsertDataGrid reads.
            DataTable dt = mjson.toDataTable(item.ToString());

            InsertDataGrid(dataGridView1, dt);
        }

        /// <summary>
        /// Shows rows the caller already fetched. The warehouse name is read from the gudang table
        /// with quotes doubled in the id. Any error is shown in a message box instead of being
        /// thrown.
        /// </summary>
        internal void RunDataPersediaan(string idGudang, DataTable dt) 
        {
            // The whole body is guarded, so a failed warehouse lookup or a missing column in dt
            // ends in a message box. If the failure happens mid-fill, the rows added so far stay.
            try
            { 
                RunType = 2;
                gudang = idGudang;
                string namagudang = "";
                dataGridView1.Columns.Clear();
                Text = "Daftar Data Persediaan";

                if (gudang.Equals(Variables.DefaultGudang))
                    namagudang = Variables.DefaultGudangName;
                else
                    namagudang = FirebirdAccess.GetFieldResult("select namagudang from gudang where noindex = '" + gudang.Replace("'", "''") + "'","namagudang");
                lbInfoDataMaster.Text = "Daftar Persediaan Per Gudang '" + namagudang + "'";

                NamaGrid = "DaftarDataPersediaanPerGudang";

                btnBaru.Visible = UserAkses.DataMaster_Baru;
                btnEdit.Visible = UserAkses.DataMaster_Baru;
                btnHapus.Visible = UserAkses.DataMaster_Baru;

                ColumnFilter = "";
                SetDataGridPersediaan();
                dataGridView1.Rows.Clear();
                
                // dt is shown as given and no search runs, so this overload cannot close the
                // dialog by itself.
                InsertDataGrid(dataGridView1, dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show("RunDataPersediaan(DataTable dt)" + Environment.NewLine + ex.Message);
            }
            
        }

        private void frmPopUpPersediaan_Shown(object sender, EventArgs e)
        {
            // The search box gets focus on show, so the user can type and press Enter at once.
            txtCari.Focus();
        }

        /// <summary>
        /// After the item form returns, the list is reloaded through RunDataPersediaan, which runs
        /// the search again. Nothing happens for any other NamaGrid value.
        /// </summary>
        private void btnBaru_Click(object sender, EventArgs e)
        {
            switch (NamaGrid)
            {
                case "DaftarDataPersediaanPerGudang":
                    // A new item form goes into the shared frm.DataPersediaan slot. Run gets false
                    // and "-1" here, while btnEdit_Click passes true and the row's NOINDEX.
                    frm.DataPersediaan = new frmDataPersediaan();
                    frm.DataPersediaan.Run(false, "-1");

                    // The reload always uses the one-argument overload, even if the list first
                    // came from another overload. Afterwards the grid shows the search result for
                    // the current text, and a single-item reply closes the dialog.
                    RunDataPersediaan(_gudang);
                    break;

            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no current row the index falls back to 0. The row count check below keeps an
            // empty grid from being read.
            int i = dataGridView1.CurrentRow?.Index ?? 0;
            if (dataGridView1.RowCount > 0)
            {
                switch (NamaGrid)
                {
                    case "DaftarDataPersediaanPerGudang":
                        frm.DataPersediaan = new frmDataPersediaan();
                        frm.DataPersediaan.Run(true, dataGridView1.Rows[i].Cells[0].Value.ToString());

                        // Same reload as btnBaru_Click, so edits show up in the list at once.
                        RunDataPersediaan(_gudang);
                        break;
                }
            }
        }

        /// <summary>
        /// Confirms the current row and closes the dialog with OK. An empty grid returns without
        /// closing. On any error the message is shown and the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The index is read before the empty check. With rows present but no current row, it
            // falls back to the first row.
            int i = dataGridView1.CurrentRow?.Index ?? 0;

            // Returning before the try leaves DialogResult unchanged, so the dialog stays open.
            if (dataGridView1.Rows.Count == 0) return;

            try
            {
                // ToString on a null cell value throws, and the catch below turns that into a
                // message.
                noindex = dataGridView1.Rows[i].Cells["NOINDEX"].Value.ToString();
                gudang = gudang;
                kode = dataGridView1.Rows[i].Cells["KODE"].Value.ToString();
                // Both statics are written before DialogResult is set, so a caller checking for OK
                // already sees the new values.
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Each SQL fragment ends with a space so the joined text keeps keywords apart. The
        /// warehouse id has its quotes doubled, and a null id becomes ''.
        /// </summary>
        private DataTable GetDataTable()
        {
            List<string> SqlList = new List<string>();
            SqlList.Add("SELECT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.SATUAN AS IDSATUAN,  ");
            SqlList.Add("UOM.KODE AS KODESATUAN, STOCKPERGUDANG.STOCK, STOCKPERGUDANG.GUDANG, INVENTORY.BARCODE ");
            // STOCKPERGUDANG links to INVENTORY through KODEBARANG, which holds the item's
            // NOINDEX.
            SqlList.Add("FROM STOCKPERGUDANG RIGHT OUTER JOIN INVENTORY ON STOCKPERGUDANG.KODEBARANG = INVENTORY.NOINDEX  ");
            // The unit code comes from the multiplier unit IDSATUANPENGALI, not from
            // INVENTORY.SATUAN, which is returned separately as IDSATUAN.
            SqlList.Add("INNER JOIN UOM ON INVENTORY.IDSATUANPENGALI = UOM.NOINDEX  ");
            // This test on STOCKPERGUDANG drops the rows the right outer join adds with a null
            // GUDANG. Only active items with a stock row for this warehouse remain.
            SqlList.Add("WHERE (STOCKPERGUDANG.GUDANG = '" + (gudang ?? "").Replace("'", "''") + "') AND (INVENTORY.ISACTIVE = 1) ");

            string SQL = "";
            foreach (string sql in SqlList)
            {
                SQL += sql;
            }

            // The finished text goes to FirebirdAccess.GetDataTable as one string, with no
            // parameters.
            DataTable dt = FirebirdAccess.GetDataTable(SQL);
            return dt;
        }

        /// <summary>
        /// Builds a BindingSource filter that ORs a "like" test over each visible string column.
        /// With text ab on KODE and NAMA it gives "KODE like '*ab*' OR NAMA like '*ab*'". Single
        /// quotes are doubled for the filter syntax.
        /// </summary>
        private void CariDataGrid()
        {
            string filter = "";

            try
            {
                // When the grid has columns, one like clause is added for each visible string
                // column, and the clauses are joined with OR.
                if (dataGridView1.Columns.Count > 0)
                {
                    for (int i = 0; i < dataGridView1.Columns.Count; i++)
                    {
                        if (dataGridView1.Columns[i].Visible && dataGridView1.Columns[i].ValueType == typeof(string))
                        {
                            // In BindingSource filter syntax * is a wildcard, so '*ab*' matches ab
                            // anywhere in the value.
                            filter = filter + " OR " + dataGridView1.Columns[i].Name + " like '*" + txtCari.Text.Replace("'", "''") + "*'";
                        }
                    }
                    // Strips the leading " OR " of four characters. If no column matched, filter
                    // is empty, Remove throws, and the catch below shows the message.
                    filter = filter.Remove(0, 4);
                }
                else
                {
                    filter = dataGridView1.Columns[0].Name+"='"+txtCari.Text.Replace("'", "''")+"'";
                }

                // A non-empty ColumnFilter is ANDed with the search, and each side is bracketed so
                // the ORs stay grouped.
                if (ColumnFilter != "")
                    bsDataPopup.Filter = "(" + ColumnFilter + ") AND (" + filter + ")";
                else
                    bsDataPopup.Filter = filter;
            }
            catch (Exception exception)
            {
                // If Remove throws, the catch runs before any Filter assignment, so the binding
                // source keeps its old filter.
                MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one grid row per DataRow and leaves existing rows in place, so callers clear
        /// first. dt must contain every column named below, or the row lookup throws.
        /// </summary>
        private void InsertDataGrid(DataGridView dgv, DataTable dt)
        {
            // An empty table adds no rows and leaves the grid as it was.
            foreach (DataRow row in dt.Rows)
            {
                // The row just added is always the last one, because AllowUserToAddRows is off and
                // no new-row placeholder sits at the end. That is why Count - 1 addresses it.
                dgv.Rows.Add();
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["NOINDEX"].Value = row["NOINDEX"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["KODE"].Value = row["KODE"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["NAMA"].Value = row["NAMA"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["KODE_SATUAN"].Value = row["KODE_SATUAN"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["NAMA_KELOMPOK"].Value = row["NAMA_KELOMPOK"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["NAMA_LOKASI"].Value = row["NAMA_LOKASI"];
                // Prices and stock are converted to double so the numeric cell format applies.
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["HARGA_BELI"].Value = MyConvert.ToDouble(row["HARGA_BELI"]);
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["HARGA_POKOK"].Value = MyConvert.ToDouble(row["HARGA_POKOK"]);
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["HARGA_JUAL"].Value = MyConvert.ToDouble(row["HARGA_JUAL"]);
                // STOK and HARGA_JUAL get the FormatCurr format set in SetDataGridPersediaan,
                // while HARGA_BELI and HARGA_POKOK stay in hidden columns.
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["STOK"].Value = MyConvert.ToDouble(row["STOK"]);
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["IDKELOMPOK"].Value = row["IDKELOMPOK"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["IDLOKASI"].Value = row["IDLOKASI"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["ISPERSEDIAAN"].Value = row["ISPERSEDIAAN"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["ISJASA"].Value = row["ISJASA"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["ISACTIVE"].Value = row["ISACTIVE"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["NAMA_MEREK"].Value = row["NAMA_MEREK"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["KETERANGAN"].Value = row["KETERANGAN"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["KODE_SUPPLIER"].Value = row["KODE_SUPPLIER"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["NAMA_SUPPLIER"].Value = row["NAMA_SUPPLIER"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["KODE_SALESMANBELI"].Value = row["KODE_SALESMANBELI"];
                dgv.Rows[dataGridView1.Rows.Count - 1].Cells["NAMA_SALESMANBELI"].Value = row["NAMA_SALESMANBELI"];
            }
        }

        /// <summary>
        /// The rows are cleared first, so any reply type other than daftar leaves the grid empty.
        /// </summary>
        private void btnCari_Click(object sender, EventArgs e)
        {
            Debug.DebugTime("Cari Barang Start");
            
            dataGridView1.Rows.Clear();

            // The search sends the shared warehouse id and the box text exactly as typed; an empty
            // box is sent as it is.
            string json = Persediaan.CariBarang(gudang, txtCari.Text);
            JObject payload = JObject.Parse(json);

            // data.tipe selects the outcome. rincian means a single item and closes the dialog
            // with OK, daftar fills the list, and error leaves the list empty.
            string status = payload["data"]["tipe"].ToString();
            // ToString on a missing data or tipe key throws a null reference error, and this
            // method does not catch it. A tipe value with no case leaves the grid cleared.
            switch (status)
            {
                case "rincian":
                    DataTable dt = mjson.toDataTable(payload["data"]["item"]["detail_barang"].ToString());
                    // If detail_barang holds several rows, the last one wins.
                    foreach (DataRow row in dt.Rows)
                    {
                        noindex = row["NOINDEX"].ToString();
                        gudang = gudang;
                        kode = row["KODE"].ToString();
                    }
                    // Closing here returns the pick without the user pressing OK. A caller that
                    // reads noindex and kode after ShowDialog sees the detail row's values.
                    DialogResult = DialogResult.OK;
                    break;
                case "daftar":
                    // A list reply carries its rows directly under data.item, unlike the nested
                    // detail_barang of a single-item reply.
                    DataTable dt1 = mjson.toDataTable(payload["data"]["item"].ToString());

                    InsertDataGrid(dataGridView1, dt1);
                    break;
                case "error":
                    dataGridView1.Rows.Clear();
                    break;
            }

            Debug.DebugTime("Cari Barang End");
        }

        private void txtCari_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with empty text confirms the current row. Enter with text runs a search
            // instead.
            if (e.KeyCode == Keys.Return && txtCari.Text == "")
                btnOk.PerformClick();
            else if (e.KeyCode == Keys.Return && txtCari.Text != "")
                btnCari.PerformClick();

            // Up and Down move focus to the grid so the arrow keys browse the list.
            if (e.KeyCode == Keys.Down)
            {
                dataGridView1.Focus();
            }
            if (e.KeyCode == Keys.Up)
            {
                dataGridView1.Focus();
            }
        }

        private void frmPopUpPersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through btnTutup, which sets DialogResult to Cancel.
            if (e.KeyCode == Keys.Escape)
                btnTutup.PerformClick();

            // While the search box has focus, Enter is left to txtCari_KeyDown, so the two
            // handlers do not both act on it.
            if (e.KeyCode == Keys.Return && !isSearch)
                btnOk.PerformClick();

            // The update reloads with the old search text first. The text is then cleared and
            // searched again, so F5 ends with the result of an empty search. A single-item reply
            // to the first search already sets OK.
            if (e.KeyCode == Keys.F5)
            {
                btnUpdate.PerformClick();

                // Changing the text does not search by itself; the explicit click below runs the
                // search.
                txtCari.Text = "";
                btnCari.PerformClick();
            }
        }

        private void txtCari_Leave(object sender, EventArgs e)
        {
            // Once focus leaves the box, Enter on the form confirms the current row again.
            isSearch = false;
        }

        private void txtCari_Enter(object sender, EventArgs e)
        {
            // Set when the box gets focus, so the form-level Enter check leaves Enter to
            // txtCari_KeyDown.
            isSearch = true;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The event arguments are ignored, so a double click on any cell, header cells
            // included, confirms the current row.
            btnOk.PerformClick();
        }

        private void btnHapus_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On OK the warehouse chosen in the filter form replaces this form's warehouse, and the
        /// list is reloaded for it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The filter dialog opens with the current warehouse already chosen.
            BriviVan.Data_Filter.frmFilterStockPerGudang f = new BriviVan.Data_Filter.frmFilterStockPerGudang();
            f.RunStockPerGudang(gudang);
            f.ShowDialog(this);
            if (f.DialogResult == DialogResult.OK)
            {
                // The new id is read from the filter form's static gudang after the dialog has
                // closed.
                gudang = BriviVan.Data_Filter.frmFilterStockPerGudang.gudang;
                RunDataPersediaan(BriviVan.Data_Filter.frmFilterStockPerGudang.gudang);

            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the grid confirms the current row, the same as a double click.
            if (e.KeyCode == Keys.Return)
                btnOk.PerformClick();
        }

        /// <summary>
        /// Wired to btnUpdate. It shows a loading form while the list reloads and closes it
        /// afterwards.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The loading form sits in the shared frm.Loading2 slot, and each update puts a new
            // one there.
            frm.Loading2 = new frmLoading2();
            frm.Loading2.Show();
            if (frm.Loading2 != null)
            {
                frm.Loading2.lbHeader.Text = "Update Data Persediaan";
                frm.Loading2.lbDetail.Text = "Update Data Persediaan";
                // Refresh paints the labels at once. The reload below runs on the same thread and
                // would otherwise hold off normal painting.
                frm.Loading2.lbHeader.Refresh();
                frm.Loading2.lbDetail.Refresh();

                frm.Loading2.imloading.Refresh();
            }

                // The reload uses the one-argument overload, so the search text still in txtCari
                // is applied again.
                RunDataPersediaan(gudang);

            if (frm.Loading2 != null)
            {
                frm.Loading2.isClose = false;
                frm.Loading2.Close();
                frm.Loading2.Dispose();
            }
        }

        private void txtCari_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A letter or digit typed on the grid moves focus to the search box. Only focus moves; the
        /// search text is not changed here.
        /// </summary>
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (char.IsLetterOrDigit(c))
                txtCari.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler this class uses, including the four
        /// design-time grid columns that the first load replaces. The SetChildIndex calls set the
        /// docking order, so the header, the bottom button panel and the filter strip dock first
        /// and the grid fills the space that remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.NOINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kelompok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pnlEditButtonKasBank = new System.Windows.Forms.Panel();
            this.btnTutup = new BriviVan.Components.ButtonImg();
            this.panel58 = new System.Windows.Forms.Panel();
            this.btnCari = new BriviVan.Components.ButtonImg();
            this.txtCari = new System.Windows.Forms.TextBox();
            this.pnlSeparator_KasBank = new BriviVan.Components.ButtonImg();
            this.btnHapus = new BriviVan.Components.ButtonImg();
            this.btnEdit = new BriviVan.Components.ButtonImg();
            this.btnBaru = new BriviVan.Components.ButtonImg();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton60 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton61 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton62 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton63 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton64 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton65 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton66 = new System.Windows.Forms.ToolStripButton();
            this.btnOk = new BriviVan.Components.ButtonImg();
            this.panel20001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.panel18.SuspendLayout();
            this.pnlEditButtonKasBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTutup)).BeginInit();
            this.panel58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_KasBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHapus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaru)).BeginInit();
            this.toolStrip10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(537, 57);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(497, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(204, 18);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(128, 15);
            this.lbInfoDataMaster.Text = "Daftar Data Persediaan";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeight = 22;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NOINDEX,
            this.Kode,
            this.Nama,
            this.Kelompok});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.Location = new System.Drawing.Point(0, 87);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(537, 330);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
            // 
            // NOINDEX
            // 
            this.NOINDEX.HeaderText = "NOINDEX";
            this.NOINDEX.Name = "NOINDEX";
            this.NOINDEX.ReadOnly = true;
            this.NOINDEX.Visible = false;
            // 
            // Kode
            // 
            this.Kode.HeaderText = "Kode";
            this.Kode.Name = "Kode";
            this.Kode.ReadOnly = true;
            // 
            // Nama
            // 
            this.Nama.FillWeight = 200F;
            this.Nama.HeaderText = "Nama";
            this.Nama.Name = "Nama";
            this.Nama.ReadOnly = true;
            // 
            // Kelompok
            // 
            this.Kelompok.HeaderText = "Kelompok";
            this.Kelompok.Name = "Kelompok";
            this.Kelompok.ReadOnly = true;
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.button2);
            this.pnlFilter.Controls.Add(this.btnUpdate);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 57);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(537, 30);
            this.pnlFilter.TabIndex = 5;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(376, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "Filter";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.Location = new System.Drawing.Point(457, 4);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.Control;
            this.panel18.Controls.Add(this.pnlEditButtonKasBank);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel18.Location = new System.Drawing.Point(0, 417);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(537, 42);
            this.panel18.TabIndex = 14;
            this.panel18.Tag = "350";
            // 
            // pnlEditButtonKasBank
            // 
            this.pnlEditButtonKasBank.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEditButtonKasBank.Controls.Add(this.btnTutup);
            this.pnlEditButtonKasBank.Controls.Add(this.panel58);
            this.pnlEditButtonKasBank.Controls.Add(this.pnlSeparator_KasBank);
            this.pnlEditButtonKasBank.Controls.Add(this.btnHapus);
            this.pnlEditButtonKasBank.Controls.Add(this.btnEdit);
            this.pnlEditButtonKasBank.Controls.Add(this.btnBaru);
            this.pnlEditButtonKasBank.Controls.Add(this.toolStrip10);
            this.pnlEditButtonKasBank.Controls.Add(this.btnOk);
            this.pnlEditButtonKasBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditButtonKasBank.Location = new System.Drawing.Point(0, 0);
            this.pnlEditButtonKasBank.Name = "pnlEditButtonKasBank";
            this.pnlEditButtonKasBank.Size = new System.Drawing.Size(537, 42);
            this.pnlEditButtonKasBank.TabIndex = 17;
            this.pnlEditButtonKasBank.Tag = "350";
            // 
            // btnTutup
            // 
            this.btnTutup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTutup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTutup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTutup.DownImage = null;
            this.btnTutup.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnTutup.HoverImage = null;
            this.btnTutup.Location = new System.Drawing.Point(465, 0);
            this.btnTutup.Name = "btnTutup";
            this.btnTutup.NormalImage = null;
            this.btnTutup.Size = new System.Drawing.Size(36, 42);
            this.btnTutup.TabIndex = 45;
            this.btnTutup.TabStop = false;
            this.btnTutup.Tag = "320";
            this.btnTutup.Text = "Batal";
            this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click);
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.btnCari);
            this.panel58.Controls.Add(this.txtCari);
            this.panel58.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel58.Location = new System.Drawing.Point(205, 0);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(110, 42);
            this.panel58.TabIndex = 43;
            this.panel58.Tag = "325";
            // 
            // btnCari
            // 
            this.btnCari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCari.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCari.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCari.DownImage = null;
            this.btnCari.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnCari.HoverImage = null;
            this.btnCari.Location = new System.Drawing.Point(85, 0);
            this.btnCari.Name = "btnCari";
            this.btnCari.NormalImage = null;
            this.btnCari.Size = new System.Drawing.Size(25, 42);
            this.btnCari.TabIndex = 43;
            this.btnCari.TabStop = false;
            this.btnCari.Tag = "315";
            this.btnCari.Text = "Cari";
            this.btnCari.Click += new System.EventHandler(this.btnCari_Click);
            // 
            // txtCari
            // 
            this.txtCari.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCari.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCari.Location = new System.Drawing.Point(7, 10);
            this.txtCari.Name = "txtCari";
            this.txtCari.Size = new System.Drawing.Size(175, 15);
            this.txtCari.TabIndex = 44;
            this.txtCari.TextChanged += new System.EventHandler(this.txtCari_TextChanged);
            this.txtCari.Enter += new System.EventHandler(this.txtCari_Enter);
            this.txtCari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCari_KeyDown);
            this.txtCari.Leave += new System.EventHandler(this.txtCari_Leave);
            // 
            // pnlSeparator_KasBank
            // 
            this.pnlSeparator_KasBank.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlSeparator_KasBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeparator_KasBank.DownImage = null;
            this.pnlSeparator_KasBank.HoverImage = null;
            this.pnlSeparator_KasBank.Location = new System.Drawing.Point(193, 0);
            this.pnlSeparator_KasBank.Name = "pnlSeparator_KasBank";
            this.pnlSeparator_KasBank.NormalImage = null;
            this.pnlSeparator_KasBank.Size = new System.Drawing.Size(12, 42);
            this.pnlSeparator_KasBank.TabIndex = 39;
            this.pnlSeparator_KasBank.TabStop = false;
            this.pnlSeparator_KasBank.Tag = "310";
            // 
            // btnHapus
            // 
            this.btnHapus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHapus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHapus.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHapus.DownImage = null;
            this.btnHapus.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnHapus.HoverImage = null;
            this.btnHapus.Location = new System.Drawing.Point(124, 0);
            this.btnHapus.Name = "btnHapus";
            this.btnHapus.NormalImage = null;
            this.btnHapus.Size = new System.Drawing.Size(69, 42);
            this.btnHapus.TabIndex = 38;
            this.btnHapus.TabStop = false;
            this.btnHapus.Tag = "302";
            this.btnHapus.Text = "Delete";
            this.btnHapus.Click += new System.EventHandler(this.btnHapus_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.DownImage = null;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnEdit.HoverImage = null;
            this.btnEdit.Location = new System.Drawing.Point(57, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.NormalImage = null;
            this.btnEdit.Size = new System.Drawing.Size(67, 42);
            this.btnEdit.TabIndex = 37;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "301";
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnBaru
            // 
            this.btnBaru.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBaru.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBaru.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBaru.DownImage = null;
            this.btnBaru.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnBaru.HoverImage = null;
            this.btnBaru.Location = new System.Drawing.Point(0, 0);
            this.btnBaru.Name = "btnBaru";
            this.btnBaru.NormalImage = null;
            this.btnBaru.Size = new System.Drawing.Size(57, 42);
            this.btnBaru.TabIndex = 36;
            this.btnBaru.TabStop = false;
            this.btnBaru.Tag = "300";
            this.btnBaru.Text = "Add";
            this.btnBaru.Click += new System.EventHandler(this.btnBaru_Click);
            // 
            // toolStrip10
            // 
            this.toolStrip10.AutoSize = false;
            this.toolStrip10.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip10.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip10.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton60,
            this.toolStripButton61,
            this.toolStripButton62,
            this.toolStripSeparator1,
            this.toolStripButton63,
            this.toolStripButton64,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripTextBox1,
            this.toolStripButton65,
            this.toolStripButton66});
            this.toolStrip10.Location = new System.Drawing.Point(0, 0);
            this.toolStrip10.Name = "toolStrip10";
            this.toolStrip10.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip10.Size = new System.Drawing.Size(591, 41);
            this.toolStrip10.TabIndex = 0;
            this.toolStrip10.Text = "toolStrip8";
            this.toolStrip10.Visible = false;
            // 
            // toolStripButton60
            // 
            this.toolStripButton60.Image = global::BriviVan.Properties.Resources.add;
            this.toolStripButton60.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton60.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton60.Name = "toolStripButton60";
            this.toolStripButton60.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton60.Text = "&Baru";
            // 
            // toolStripButton61
            // 
            this.toolStripButton61.Image = global::BriviVan.Properties.Resources.Edit;
            this.toolStripButton61.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton61.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton61.Name = "toolStripButton61";
            this.toolStripButton61.Size = new System.Drawing.Size(55, 38);
            this.toolStripButton61.Text = "&Edit";
            // 
            // toolStripButton62
            // 
            this.toolStripButton62.Image = global::BriviVan.Properties.Resources.Delete;
            this.toolStripButton62.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton62.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton62.Name = "toolStripButton62";
            this.toolStripButton62.Size = new System.Drawing.Size(69, 38);
            this.toolStripButton62.Text = "&Hapus";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton63
            // 
            this.toolStripButton63.Image = global::BriviVan.Properties.Resources.Filter;
            this.toolStripButton63.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton63.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton63.Name = "toolStripButton63";
            this.toolStripButton63.Size = new System.Drawing.Size(60, 38);
            this.toolStripButton63.Text = "&Filter";
            // 
            // toolStripButton64
            // 
            this.toolStripButton64.Image = global::BriviVan.Properties.Resources.Update;
            this.toolStripButton64.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton64.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton64.Name = "toolStripButton64";
            this.toolStripButton64.Size = new System.Drawing.Size(73, 38);
            this.toolStripButton64.Text = "&Update";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(34, 38);
            this.toolStripLabel1.Text = "Cari :";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(200, 41);
            // 
            // toolStripButton65
            // 
            this.toolStripButton65.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton65.Image = global::BriviVan.Properties.Resources.Search;
            this.toolStripButton65.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton65.Name = "toolStripButton65";
            this.toolStripButton65.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton65.Text = "toolStripButton7";
            // 
            // toolStripButton66
            // 
            this.toolStripButton66.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton66.Image = global::BriviVan.Properties.Resources.Close_24;
            this.toolStripButton66.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton66.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton66.Name = "toolStripButton66";
            this.toolStripButton66.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton66.Text = "Tutup";
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.DownImage = null;
            this.btnOk.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnOk.HoverImage = null;
            this.btnOk.Location = new System.Drawing.Point(501, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalImage = null;
            this.btnOk.Size = new System.Drawing.Size(36, 42);
            this.btnOk.TabIndex = 44;
            this.btnOk.TabStop = false;
            this.btnOk.Tag = "321";
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmPopUpPersediaan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 459);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.panel18);
            this.Name = "frmPopUpPersediaan";
            this.Text = "Daftar Data Persediaan";
            this.Shown += new System.EventHandler(this.frmPopUpPersediaan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPopUpPersediaan_KeyDown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel18, 0);
            this.Controls.SetChildIndex(this.pnlFilter, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.pnlEditButtonKasBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTutup)).EndInit();
            this.panel58.ResumeLayout(false);
            this.panel58.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_KasBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHapus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaru)).EndInit();
            this.toolStrip10.ResumeLayout(false);
            this.toolStrip10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
