/*
 * Shows one of many pick lists in a single grid and returns the chosen row's key through static
 * properties. A caller constructs the dialog, calls one Run method, then shows it; each Run method
 * sets captions and NamaGrid, loads a query into dsDataPopUp as Table1, binds it through
 * bsDataPopup and shows only chosen columns. Search narrows rows with a DataView row filter over
 * visible text columns, ANDed with ColumnFilter, or in service mode reloads card and vehicle lists
 * from the server. Add, edit and delete switch on NamaGrid and reload that list; OK copies column
 * 0 into resultKey.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using BriviVan.Components;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// A single pick-list dialog serves many lists. A caller runs one Run method to load a list,
    /// which sets the title, NamaGrid, the add/edit/delete buttons and the bound data, then shows
    /// the dialog. The picked key comes back through the static properties.
    /// </summary>
    public class frmDataPopUp : frmStandar
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent, not by the designer, so it is null
        /// until then. SetLayout2 attaches the hover handlers that use it, and those handlers can
        /// only fire once the form is on screen, after this field is set.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// One BindingSource over dsDataPopUp is reused for every list. Its Filter alone decides
        /// which loaded rows the grid shows.
        /// </summary>
        private BindingSource bsDataPopup = new BindingSource();
        /// <summary>
        /// Every Run method hands this DataSet to FirebirdAccess.DataTableToDataSet together with
        /// the new table and binds to the table named Table1 inside it. The same instance serves
        /// all lists for the life of the dialog, so the rows shown depend on the last Run call and
        /// the current filter.
        /// </summary>
        private DataSet dsDataPopUp = new DataSet();

        private BindingSource bsHotel = new BindingSource();
        private DataSet dsHotel = new DataSet();

        /// <summary>
        /// All one-time setup happens here: controls, tooltip, theme styling and the grid handle. A
        /// caller can therefore call any Run method right after new and before ShowDialog, and the
        /// column layout set there is kept when the dialog opens.
        /// </summary>
        public frmDataPopUp()
        {
            // Creates and wires every designer control, including dataGridView1, the buttons and
            // txtCari. The lines below read these fields and would fail on null if this call moved
            // after them.
            InitializeComponent();
            // The tooltip is created after InitializeComponent and before SetLayout2. The hover
            // handlers that SetLayout2 attaches use it.
            toolTip1 = new ToolTip();
            // Styling needs the designer controls to exist, so it runs after InitializeComponent.
            // It reads theme files from Variables.AppThemes.
            this.SetLayout2(this);
            // Mono binds a grid again when its handle is made and drops the column layout the
            // Run methods set before ShowDialog, so the handle is made before any list is loaded.
            IntPtr handle = dataGridView1.Handle;
        }
        /// <summary>
        /// This is set only by RunDataCards and holds the card type of the last load.
        /// </summary>
        int tipedatacards;

        /// <summary>
        /// SetLayout2 attaches this to every ButtonImg, so it also fires for the separator and for
        /// any tag without a case; for those the text stays empty but Show is still called. The
        /// switch works on the tag converted to a number, so designer string tags such as "300" map
        /// to the integer cases.
        /// </summary>
        void imgbtn_MouseEnter(object sender, EventArgs e)
        {
            string sIsi = "";
            var button = sender as ButtonImg;
            if (button != null)
            {
                this.toolTip1.InitialDelay = 500;
                // The button Tag is turned into a number to choose the tooltip text. An unknown or
                // empty tag matches no case and shows an empty tooltip.
                switch (MyConvert.ToInt32(MyConvert.ToStr(button.Tag)))
                {
                    // add
                    case 300: sIsi = "Tambah Baru"; break;

                    // edit
                    case 301: sIsi = "Edit"; break;

                    // delete
                    case 302: sIsi = "Hapus"; break;

                    // filter
                    case 303: sIsi = "Filter"; break;

                    // update
                    case 304: sIsi = "Update"; break;

                    // close
                    case 305: sIsi = "Tutup"; break;

                    // search
                    case 315: sIsi = "Cari"; break;

                    // batal
                    case 320: sIsi = "Batal"; break;

                    // ok
                    case 321: sIsi = "Ok"; break;
                }

                // No duration is passed to Show, so hiding is left to imgbtn_MouseLeave, which
                // calls Hide on the same button.
                this.toolTip1.Show(sIsi, button);
            }
        }

        void imgbtn_MouseLeave(object sender, EventArgs e)
        {
            var button = sender as ButtonImg;

            // The tooltip is hidden only for a ButtonImg sender; other senders are ignored.
            if (button != null)
                this.toolTip1.Hide(button);
        }

        /// <summary>
        /// Recursively styles ctrl and all its descendants: each child is matched by exact type and
        /// by Tag, themed, and then walked in turn. The constructor calls it once with the form.
        /// Every image is read from the theme folder named by Variables.AppThemes, so each file
        /// named below must exist there; a missing one throws out of new Bitmap and the dialog
        /// cannot be built.
        /// </summary>
        private void SetLayout2(Control ctrl)
        {
            // Both readers are built again on every recursive call, once for each control visited,
            // from Color.ini and Configure.ini in the theme folder.
            IniFile myColor = new IniFile(Variables.AppThemes + @"\Color.ini");
            IniFile myConfigure = new IniFile(Variables.AppThemes + @"\Configure.ini");

            // new Bitmap keeps its image file open until the bitmap is disposed. A missing theme
            // file throws here, which makes the constructor fail.
            this.panel10001.BackgroundImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // Types are compared exactly, so a subclass of Label, Panel, DataGridView or ButtonImg
            // gets none of this styling.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                // Labels are made transparent and pushed to the back of their parent's z-order, so
                // the panel background or image behind them shows through and other controls in
                // the same parent draw over them.
                if (c.GetType() == typeof(System.Windows.Forms.Label))
                {
                    c.BackColor = System.Drawing.Color.Transparent;
                    c.SendToBack();
                }

                if (c.GetType() == typeof(System.Windows.Forms.Panel))
                {
                    #region setlayout panel
                    // Tag is an object, so == compares references here. It matches the designer's
                    // "350" because identical string literals share one interned instance. A Tag
                    // built at runtime, such as from a number or a concatenation, would not match.
                    if (c.Tag == "350")
                    {
                        c.Height = 35;
                        // Panels tagged "350" get a fixed height of 35 and the theme colour
                        // PanelEditFrontData from Color.ini. The colour is read as hex with "#"
                        // put in front.
                        c.BackColor = MyFunction.HexStringToColor("#" + myColor.IniReadValue("Color", "PanelEditFrontData"));
                    }

                    // Tag 325 marks panel58, the search panel that holds txtCari and btnCari. A
                    // wider or narrower bgCari.png therefore changes how much room txtCari has
                    // beside btnCari.
                    if (c.Tag == "325")
                    {
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + @"\FrontData\Button\bgCari.png");
                        // The search panel takes the width of its background image.
                        c.Width = c.BackgroundImage.Width;
                        c.BackColor = MyFunction.HexStringToColor("#" + myColor.IniReadValue("Color", "PanelEditFrontData"));
                    }
                    #endregion
                }

                // dataGridView1 is the only grid here. Grid-wide styling is left to
                // ComponentConfig.DataGridView_List; the Run methods later set only column-level
                // properties such as Visible, HeaderText and FillWeight.
                if (c.GetType() == typeof(DataGridView))
                {
                    DataGridView d = (DataGridView)c;
                    ComponentConfig.DataGridView_List(d);
                }
                
                // Every ButtonImg gets both hover handlers whatever its tag, and each control is
                // visited once in the recursion, so each button gets them once. In the designer
                // the tags are 300 btnBaru, 301 btnEdit, 302 btnHapus, 310 pnlSeparator_KasBank,
                // 315 btnCari, 320 btnTutup and 321 btnOk, and the blocks below load each one's
                // images by those tags.
                if (c.GetType() == typeof(ButtonImg))
                {
                    ButtonImg b = (ButtonImg)c;

                    // add
                    c.MouseEnter += imgbtn_MouseEnter;
                    c.MouseLeave += imgbtn_MouseLeave;

                    // This is a reference comparison on object, the same as for the panel tags.
                    // Only a Tag assigned from the literal "300" matches.
                    if (b.Tag == "300")
                    {
                        // The designer caption, Add here, is cleared so the button shows only its
                        // images; the normal, hover and down bitmaps loaded next cover its three
                        // states.
                        b.Text		= "";
                        b.NormalImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Baru_Normal.png");
                        b.HoverImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Baru_Hover.png");
                        b.DownImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Baru_Down.png");
                        // Each button is sized to the width of its normal image so the drawn art
                        // fits without stretching.
                        b.Width = b.NormalImage.Width;
                    }

                    // edit
                    if (b.Tag == "301")
                    {
                        b.Text		= "";
                        b.NormalImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Edit_Normal.png");
                        b.HoverImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Edit_Hover.png");
                        b.DownImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Edit_Down.png");
                        b.Width = b.NormalImage.Width;
                    }

                    // delete
                    if (b.Tag == "302")
                    {
                        b.Text		= "";
                        b.NormalImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Hapus_Normal.png");
                        b.HoverImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Hapus_Hover.png");
                        b.DownImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Hapus_Down.png");
                        b.Width = b.NormalImage.Width;
                    }

                    // batal
                    if (b.Tag == "320")
                    {
                        // Tag 320 is btnTutup, so the cancel button shows the Batal images; its
                        // click ends the dialog with Cancel.
                        b.Text		= "";
                        b.NormalImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Batal_Normal.png");
                        b.HoverImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Batal_Hover.png");
                        b.DownImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Batal_Down.png");
                        b.Width = b.NormalImage.Width;
                    }

                    // ok
                    if (b.Tag == "321")
                    {
                        // Tag 321 is btnOk; its images come from the same DataPopup folder as the
                        // other dialog buttons.
                        b.Text		= "";
                        b.NormalImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Ok_Normal.png");
                        b.HoverImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Ok_Hover.png");
                        b.DownImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\Ok_Down.png");
                        b.Width = b.NormalImage.Width;
                    }

                    // separator
                    if (b.Tag == "310")
                    {
                        // The separator gets a normal image only, and in the designer it has no
                        // Click handler and no hand cursor, so it only divides the button row.
                        b.Text		= "";
                        b.NormalImage	= new Bitmap(Variables.AppThemes + @"\FrontData\Button\Separator.png");
                        b.Width = b.NormalImage.Width;
                    }

                    // Tag 315 is btnCari, docked right inside panel58; sizing it to its image
                    // width keeps it in line with the search panel background.
                    if (b.Tag == "315")
                    {
                        b.Text		= "";
                        b.NormalImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\cari_Normal.png");
                        b.HoverImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\cari_Hover.png");
                        b.DownImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\cari_Down.png");
                        b.Width = b.NormalImage.Width;
                    }

                    // No control in this form's designer carries tag 600; this block only takes
                    // effect for a ButtonImg added elsewhere with that tag.
                    if (b.Tag == "600")
                    {
                        b.Text		= "";
                        b.NormalImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
                        b.HoverImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
                        b.DownImage	= new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
                        b.Width = b.NormalImage.Width;
                    }
                }
                // This recurses into every child after styling it, so controls inside the button
                // panels are reached as well.
                SetLayout2(c);
            }
            // This runs at every level of the recursion, so the filter panel ends hidden whatever
            // its designer setting.
            pnlFilter.Visible = false;
        }

        private void btnTutup_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Focus goes to the search box every time the dialog is shown. That runs txtCari_Enter and
        /// sets isSearch, so the first Enter press is handled by txtCari_KeyDown, not by the form
        /// handler.
        /// </summary>
        private void frmDataPopUp_Shown(object sender, EventArgs e)
        {
            txtCari.Focus();
        }

        
        private void frmDataPopUp_Load(object sender, EventArgs e)
        {
        }

        #region "========== MENAMPILKAN DATA MASTER ==========="
        /// <summary>
        /// Loads cash and bank accounts. Every Run method keeps the same order: clear columns, set
        /// captions and NamaGrid, set buttons, unbind, clear the filter, load and bind, apply
        /// ColumnFilter where used, hide all columns, then show and size the chosen ones. It only
        /// prepares the grid; the caller shows the dialog afterwards.
        /// </summary>
        internal void RunDataKasBank()
        {
            // Clearing removes the designer columns (NOINDEX, Kode, Nama, Kelompok) and those
            // generated for the previous list. The columns then come only from this query's
            // result.
            this.dataGridView1.Columns.Clear();
            Text = "Daftar Akun Kas Bank";
            lbInfoDataMaster.Text = "Daftar - Akun Kas Bank";
            // DaftarAkun is shared with both RunDataAkun overloads. Add and edit on this list
            // therefore reload through RunDataAkun(), which lists every account, not only cash and
            // bank ones, with ColumnFilter cleared.
            NamaGrid = "DaftarAkun";

            // These three flags combine the master-data add right with the accounting feature.
            // btnHapus_Click has no DaftarAkun case, so a visible delete button on this list only
            // re-applies the search.
            btnBaru.Visible = UserAkses.DataMaster_Baru && Fitur.UseAccounting;
            btnEdit.Visible = UserAkses.DataMaster_Baru && Fitur.UseAccounting;
            btnHapus.Visible = UserAkses.DataMaster_Baru && Fitur.UseAccounting;

            // Unbinding the grid before the new data arrives lets it build its columns once, from
            // the new table, when it is bound again below.
            dataGridView1.DataSource	= null;
            // The filter is cleared before the data source is swapped. Otherwise a filter naming
            // columns of the previous list would be evaluated against the new table, and a column
            // it names might be missing there.
            bsDataPopup.Filter		= "";
            // qryAkunKasBank receives an empty string as its argument; narrowing by what the user
            // types happens afterwards in memory through bsDataPopup.Filter, not in the query.
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryAkunKasBank("")), dsDataPopUp);
            // The binding reads the table named "Table1" from dsDataPopUp. RunDataMultiSatuan
            // names its own table the same way so that this line works for it too.
            bsDataPopup.DataMember	= "Table1";
            dataGridView1.DataSource	= bsDataPopup;

            // The account list is limited to the departments derived from the default department.
            // Because the limit is stored in ColumnFilter, every later search is ANDed with it as
            // well.
            ColumnFilter = "deptid in (" + MyFunction.GetDeptID(Variables.DefaultDept) + ")";
            bsDataPopup.Filter = ColumnFilter;

            // Every generated column starts hidden. The lines below show only the columns picked
            // for this list, so extra columns in the query stay out of view but remain readable by
            // name.
            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            // With no rows the method stops here, so an empty list shows no visible columns.
            // Rows.Count matches the bound row count because AllowUserToAddRows is false, so no
            // new-row placeholder is counted.
            if (dataGridView1.Rows.Count == 0)
                return;

            // Each name must exist in the query result. The name indexer returns null for an
            // unknown name, so the property access then throws; this method has no try, so that
            // exception reaches the caller.
            dataGridView1.Columns["ACC_CODE"].Visible	= true;
            dataGridView1.Columns["ACC_NAME"].Visible	= true;
            dataGridView1.Columns["SUBACC"].Visible		= true;

            dataGridView1.Columns["ACC_CODE"].HeaderText	= "Kode";
            dataGridView1.Columns["ACC_NAME"].HeaderText	= "Nama";
            dataGridView1.Columns["SUBACC"].HeaderText		= "Sub Akun";

            // FillWeight matters because AutoSizeColumnsMode is Fill: visible columns share the
            // width in proportion. Here 100, 200 and 100 give the name half the width and code and
            // sub-account a quarter each.
            dataGridView1.Columns["ACC_CODE"].FillWeight	= 100;
            dataGridView1.Columns["ACC_NAME"].FillWeight	= 200;
            dataGridView1.Columns["SUBACC"].FillWeight		= 100;

        }

        /// <summary>
        /// Loads all accounts with their department. The whole body sits in a try with an empty
        /// catch, so a failed query or a missing column name stops the setup part way with no
        /// message, and the grid shows whatever was done by then.
        /// </summary>
        internal void RunDataAkun()
        {
            try
            {
                this.dataGridView1.Columns.Clear();
                Text = "Daftar Akun";
                lbInfoDataMaster.Text = "Daftar - Akun";
                NamaGrid = "DaftarAkun";

                btnBaru.Visible = UserAkses.DataMaster_Baru && Fitur.UseAccounting;
                btnEdit.Visible = UserAkses.DataMaster_Baru && Fitur.UseAccounting;
                btnHapus.Visible = UserAkses.DataMaster_Baru && Fitur.UseAccounting;

                dataGridView1.DataSource = null;
                bsDataPopup.Filter = "";
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryAkun("")), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                // ColumnFilter is reset so a department limit left by RunDataKasBank in the same
                // dialog is not ANDed into searches on this list.
                ColumnFilter = "";
                bsDataPopup.Filter = ColumnFilter;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }

                if (dataGridView1.Rows.Count == 0)
                    return;

                dataGridView1.Columns["ACC_CODE"].Visible = true;
                dataGridView1.Columns["ACC_NAME"].Visible = true;
                dataGridView1.Columns["SUBACC"].Visible = true;
                dataGridView1.Columns["DEPTNAME"].Visible = true;

                dataGridView1.Columns["ACC_CODE"].HeaderText = "Kode";
                dataGridView1.Columns["ACC_NAME"].HeaderText = "Nama";
                dataGridView1.Columns["SUBACC"].HeaderText = "Sub Akun";
                dataGridView1.Columns["DEPTNAME"].HeaderText = "Dept.";

                // Four visible columns weighted 100, 200, 100 and 100 sum to 500, so the name
                // column takes 200/500, two fifths of the width, and each other column one fifth.
                dataGridView1.Columns["ACC_CODE"].FillWeight = 100;
                dataGridView1.Columns["ACC_NAME"].FillWeight = 200;
                dataGridView1.Columns["SUBACC"].FillWeight = 100;
                dataGridView1.Columns["DEPTNAME"].FillWeight = 100;
            }
            catch { }

        }

        /// <summary>
        /// Lists the accounts of one department. The department goes to qryAkun as an argument, so
        /// the restriction is done by the query and ColumnFilter stays empty for in-memory
        /// searches.
        /// </summary>
        internal void RunDataAkun(int deptid)
        {
            try
            {
                this.dataGridView1.Columns.Clear();
                Text = "Daftar Akun";
                lbInfoDataMaster.Text = "Daftar - Akun";
                NamaGrid = "DaftarAkun";

                // The add, edit and delete buttons are shown only with the master-data add access
                // and the accounting feature on.
                btnBaru.Visible = UserAkses.DataMaster_Baru && Fitur.UseAccounting;
                btnEdit.Visible = UserAkses.DataMaster_Baru && Fitur.UseAccounting;
                btnHapus.Visible = UserAkses.DataMaster_Baru && Fitur.UseAccounting;

                dataGridView1.DataSource = null;
                bsDataPopup.Filter = "";
                // qryAkun receives the department id and an empty search string; the search text
                // is applied later as a row filter.
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryAkun(deptid, "")), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;
                // In service mode an empty result returns before the column setup below, so all
                // generated columns remain as they were created.
                if (BraviviaEdition.BraviviaViaService)
                    if (this.dataGridView1.Rows.Count == 0)
                        return;

                ColumnFilter = "";
                bsDataPopup.Filter = ColumnFilter;

                // Outside service mode there is no empty-result return, so the column setup below
                // runs even with no rows. The bound empty table still carries its columns, so the
                // names are found and the headers show above an empty grid.
                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }

                // This chained assignment sets all four columns visible at once.
                dataGridView1.Columns["ACC_CODE"].Visible =
                dataGridView1.Columns["ACC_NAME"].Visible =
                dataGridView1.Columns["SUBACC"].Visible =
                dataGridView1.Columns["DEPTNAME"].Visible = true;

                dataGridView1.Columns["ACC_CODE"].HeaderText = "Kode";
                dataGridView1.Columns["ACC_NAME"].HeaderText = "Nama";
                dataGridView1.Columns["SUBACC"].HeaderText = "Sub Akun";
                dataGridView1.Columns["DEPTNAME"].HeaderText = "Dept.";

                dataGridView1.Columns["ACC_CODE"].FillWeight = 100;
                dataGridView1.Columns["ACC_NAME"].FillWeight = 200;
                dataGridView1.Columns["SUBACC"].FillWeight = 100;
                dataGridView1.Columns["DEPTNAME"].FillWeight = 100;
            }
            catch { }

        }

        internal void RunDataGol(int _cardType)
        {
            try
            {
                // Columns are cleared inside the try; a failure anywhere in this method is
                // reported by the catch below and the method then returns normally.
                this.dataGridView1.Columns.Clear();

                // The card type picks the title and NamaGrid. 0, 1 and 2 are the only handled
                // types, and any other value keeps the previous title and NamaGrid.
                switch (_cardType)
                {
                    case 0: Text = "Golongan Pelanggan";
                        lbInfoDataMaster.Text = "Daftar Data - Golongan Pelanggan";
                        NamaGrid = "GolPelanggan";
                        break;

                    case 1: Text = "Golongan Supplier";
                        lbInfoDataMaster.Text = "Daftar Data - Golongan Supplier";
                        NamaGrid = "GolSupplier";
                        break;

                    case 2: Text = "Golongan Karyawan";
                        lbInfoDataMaster.Text = "Daftar Data - Golongan Karyawan";
                        NamaGrid = "GolKaryawan";
                        break;
                }
                
                // Group lists need only the master-data add right; there is no accounting-feature
                // check here.
                btnBaru.Visible = UserAkses.DataMaster_Baru;
                btnEdit.Visible = UserAkses.DataMaster_Baru;
                btnHapus.Visible = UserAkses.DataMaster_Baru;

                dataGridView1.DataSource = null;
                // The source is detached before the filter is cleared, so the clear does not run
                // against the previous table.
                bsDataPopup.DataSource = null;
                bsDataPopup.Filter = "";
                // The card type goes to the group query too, so each type loads its own groups.
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryGolongan(_cardType)), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }

                if (dataGridView1.Rows.Count == 0)
                    return;

                // KODE_GOL, NAMA_GOL and KETERANGAN must come from qryGolongan for every card
                // type, because one layout serves customer, supplier and employee groups.
                dataGridView1.Columns["KODE_GOL"].Visible	= true;
                dataGridView1.Columns["NAMA_GOL"].Visible	= true;
                dataGridView1.Columns["KETERANGAN"].Visible	= true;

                dataGridView1.Columns["KODE_GOL"].HeaderText = "Kode";
                dataGridView1.Columns["NAMA_GOL"].HeaderText = "Nama";
                dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";

                dataGridView1.Columns["KODE_GOL"].FillWeight	= 100;
                dataGridView1.Columns["NAMA_GOL"].FillWeight	= 200;
                dataGridView1.Columns["KETERANGAN"].FillWeight	= 100;
            }
            catch(Exception ex) 
            {
                // Only ex.Message is shown, with no caption or icon; the grid keeps whatever
                // layout had been reached.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Loads card classifications. NamaGrid is set to the exact string the add and edit
        /// handlers test for this list; delete has no case for it.
        /// </summary>
        internal void RunDataKlasfikasiCards()
        {
            this.dataGridView1.Columns.Clear();
            Text = "Daftar Data Klasifikasi";
            lbInfoDataMaster.Text = "Daftar - Data Klasifikasi";
            NamaGrid = "DaftarKlasifkasiCards";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            // qryCardsKlasifikasi takes no argument, so the full classification list is loaded and
            // searched in memory.
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryCardsKlasifikasi()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            // Only KODE and NAMA are shown; weights 100 and 200 split the width one third to two
            // thirds.
            dataGridView1.Columns["KODE"].Visible	= true;
            dataGridView1.Columns["NAMA"].Visible	= true;

            dataGridView1.Columns["KODE"].HeaderText	= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText	= "Nama";

            dataGridView1.Columns["KODE"].FillWeight	= 100;
            dataGridView1.Columns["NAMA"].FillWeight	= 200;

        }

        /// <summary>
        /// Loads inventory groups. Add and edit reload through this method; btnHapus_Click has no
        /// case for DaftarKelompokPersediaan, so delete only re-applies the search.
        /// </summary>
        internal void RunDataKelompokPersediaan()
        {
            this.dataGridView1.Columns.Clear();
            Text = "Daftar Kelompok Persediaan";
            lbInfoDataMaster.Text = "Daftar - Kelompok Persediaan";
            NamaGrid = "DaftarKelompokPersediaan";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryInventoryGroup()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible		= true;
            dataGridView1.Columns["NAMA"].Visible		= true;
            dataGridView1.Columns["NAMASATUAN"].Visible	= true;

            dataGridView1.Columns["KODE"].HeaderText		= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText		= "Nama";
            dataGridView1.Columns["NAMASATUAN"].HeaderText	= "Satuan";

            dataGridView1.Columns["KODE"].FillWeight		= 100;
            dataGridView1.Columns["NAMA"].FillWeight		= 200;
            dataGridView1.Columns["NAMASATUAN"].FillWeight	= 100;

        }

        /// <summary>
        /// Loads inventory sub-groups. Unlike the group list, delete is handled, through
        /// frmDataKelompok2.HapusDataSubKelompok, and the list then reloads through this method.
        /// </summary>
        internal void RunDataKelompok2()
        {
            this.dataGridView1.Columns.Clear();
            Text = "Daftar Sub Kelompok Persediaan";
            lbInfoDataMaster.Text = "Daftar - Sub Kelompok Persediaan";
            NamaGrid = "DaftarKelompok2";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryInventoryGroup2()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible		= true;
            dataGridView1.Columns["NAMA"].Visible		= true;

            dataGridView1.Columns["KODE"].HeaderText		= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText		= "Nama";

            dataGridView1.Columns["KODE"].FillWeight		= 100;
            dataGridView1.Columns["NAMA"].FillWeight		= 200;

        }

        /// <summary>
        /// Loads units of measure. filter is a caller-supplied DataView row-filter expression; an
        /// empty string shows every unit. Add and edit reload with RunDataSatuan(""), which shows
        /// every unit. Errors are swallowed by the empty catch.
        /// </summary>
        internal void RunDataSatuan(string filter)
        {
            try
            {
                this.dataGridView1.Columns.Clear();
                Text = "Daftar Data Satuan";
                lbInfoDataMaster.Text = "Daftar - Data Satuan";
                NamaGrid = "DaftarDataSatuan";

                btnBaru.Visible = UserAkses.DataMaster_Baru;
                btnEdit.Visible = UserAkses.DataMaster_Baru;
                btnHapus.Visible = UserAkses.DataMaster_Baru;


                dataGridView1.DataSource = null;
                bsDataPopup.Filter = "";
                // qryUOM takes no argument; any restriction comes only from the filter parameter
                // below.
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryUOM()), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                // An empty filter argument leaves the list unfiltered. Any other value is applied
                // as a DataView row filter expression.
                if (filter != "")
                    bsDataPopup.Filter = filter;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }

                if (dataGridView1.Rows.Count == 0)
                    return;

                dataGridView1.Columns["KODE"].Visible		= true;
                dataGridView1.Columns["NAMA"].Visible		= true;

                dataGridView1.Columns["KODE"].HeaderText		= "Kode";
                dataGridView1.Columns["NAMA"].HeaderText		= "Nama";

                dataGridView1.Columns["KODE"].FillWeight		= 100;
                dataGridView1.Columns["NAMA"].FillWeight		= 200;
            }
            catch { }

        }

        /// <summary>
        /// This builds the unit list in memory from the two tables passed in; it reads nothing from
        /// the database. Add, edit and delete stay hidden for it.
        /// </summary>
        internal void RunDataMultiSatuan(DataTable dtInv, DataTable dtUomMulti, string idBarang)
        {
            // Everything, the hand-built table included, sits in a try with an empty catch. A
            // missing column in dtInv or dtUomMulti stops the method silently, and if that happens
            // before the bind below the grid stays empty.
            try
            {
                this.dataGridView1.Columns.Clear();
                Text = "Daftar Data Multi Satuan";
                lbInfoDataMaster.Text = "Daftar - Data Multi Satuan";
                NamaGrid = "DaftarDataMultiSatuan";

                // All three buttons are hidden in one chained assignment; DaftarDataMultiSatuan
                // has no case in the add, edit or delete handlers either.
                btnBaru.Visible =
                btnEdit.Visible =
                btnHapus.Visible = false;

                dataGridView1.DataSource = null;
                bsDataPopup.Filter = "";

                // The table is declared by hand: NOINDEX and KODE as text, ISI and HARGABELI as
                // double. Because search uses only visible string columns, ISI and HARGABELI never
                // take part in it; of the shown columns only KODE does.
                DataTable DT = new DataTable();
                DT.TableName = "Table1";

                DataColumn DC = new DataColumn("NOINDEX", typeof(string));
                DT.Columns.Add(DC);

                DC = new DataColumn("KODE", typeof(string));
                DT.Columns.Add(DC);

                DC = new DataColumn("ISI", typeof(double));
                DT.Columns.Add(DC);
                
                DC = new DataColumn("HARGABELI", typeof(double));
                DT.Columns.Add(DC);

                // index is the DT row being written. It stays 0 through the base-unit loop and is
                // raised by one before each extra-unit row.
                int index = 0;
                // The inventory rows are selected from this copy of dtInv, and the multi-unit rows
                // below from a copy of dtUomMulti; nothing is written back to either input table.
                DataTable dt = dtInv.Copy();
                // idBarang is placed inside quotes in a DataTable.Select expression, so it is
                // compared as text against NOINDEX.
                DataRow[] dr = dt.Select("NOINDEX = '" + idBarang + "'");
                // This adds the base unit of the item with ISI 1 and its own purchase price. It is
                // meant to be row 0, ahead of the multi-unit rows.
                foreach (DataRow d in dr)
                {
                    DT.Rows.Add();
                    DT.Rows[index]["NOINDEX"] = d["IDSATUAN"].ToString();
                    DT.Rows[index]["KODE"] = d["KODE_SATUAN"].ToString();
                    DT.Rows[index]["ISI"] = 1;
                    DT.Rows[index]["HARGABELI"] = MyConvert.ToDouble(d["HARGA_BELI"]);

                    // The label takes the code and name of the last matching inventory row.
                    lbInfoDataMaster.Text = "Daftar - Data Multi Satuan '" + d["KODE"].ToString() + "-" + d["NAMA"].ToString() + "'";
                }

                // Each extra unit follows the base row. ISI is its multiplier, and HARGABELI is
                // the base purchase price times that multiplier. For example, a base price of
                // 2,500 with QTYSATUANPENGALI 12 gives 30,000.
                if (dtUomMulti.Rows.Count > 0)
                {
                    // The multi-unit rows are selected by IDBARANG with idBarang quoted as text,
                    // the same way NOINDEX is matched above.
                    DataTable dtMulti = dtUomMulti.Copy();
                    DataRow[] dm = dtMulti.Select("IDBARANG = '" + idBarang + "'");
                    foreach (DataRow m in dm)
                    {
                        // The counter is advanced before the row is added, so each new row is
                        // written at the index it just received.
                        index = index + 1;
                        DT.Rows.Add();
                        DT.Rows[index]["NOINDEX"] = m["IDSATUAN"].ToString();
                        DT.Rows[index]["KODE"] = m["KODE_SATUAN"].ToString();
                        DT.Rows[index]["ISI"] = MyConvert.ToDouble(m["QTYSATUANPENGALI"]);
                        DT.Rows[index]["HARGABELI"] = MyConvert.ToDouble(dr[0]["HARGA_BELI"]) * MyConvert.ToDouble(m["QTYSATUANPENGALI"]);
                    }
                }

               
                // The hand-built table goes through the same DataTableToDataSet call as query
                // results, so it binds as Table1 exactly like them.
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(DT, dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }

                if (dataGridView1.Rows.Count == 0)
                    return;

                // KODE and ISI are always shown; HARGABELI only when the access check below
                // passes.
                dataGridView1.Columns["KODE"].Visible	= true;
                dataGridView1.Columns["ISI"].Visible	= true;
                // The purchase price is shown only when the user has cost-price access and the
                // setup flag Persediaan_TampilkanHargaBeli is on. Otherwise the column stays
                // hidden but is still filled.
                if (UserAkses.Persediaan_TampilkanHargaPokok)
                {
                    if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanHargaBeli"))
                        dataGridView1.Columns["HARGABELI"].Visible = true;
                }

                dataGridView1.Columns["KODE"].HeaderText	= "Kode";
                dataGridView1.Columns["ISI"].HeaderText	= "Isi";
                dataGridView1.Columns["HARGABELI"].HeaderText	= "Harga Beli";

                dataGridView1.Columns["KODE"].FillWeight	= 100;
                dataGridView1.Columns["ISI"].FillWeight	= 100;
                dataGridView1.Columns["HARGABELI"].FillWeight	= 100;

                // ISI and HARGABELI are right-aligned in header and cells and formatted with
                // MyFunction.FormatCurr, so the quantity uses the same number format as the price.
                dataGridView1.Columns["ISI"].HeaderCell.Style.Alignment	= DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["ISI"].DefaultCellStyle.Alignment	= DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["ISI"].DefaultCellStyle.Format	= MyFunction.FormatCurr();

                dataGridView1.Columns["HARGABELI"].HeaderCell.Style.Alignment	= DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["HARGABELI"].DefaultCellStyle.Alignment	= DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["HARGABELI"].DefaultCellStyle.Format	= MyFunction.FormatCurr();
            }
            catch { }

        }

        /// <summary>
        /// Loads departments, limited by the user's department list when that restriction is on.
        /// Edit converts column 0 to Int32 for the department form, so the query's first column
        /// must hold the numeric department id for edit to open the right record.
        /// </summary>
        internal void RunDataDeptartemen()
        {
            this.dataGridView1.Columns.Clear();
            Text = "Daftar Data Departemen";
            lbInfoDataMaster.Text = "Daftar - Data Departemen";
            NamaGrid = "DaftarDataDepartemen";

            btnBaru.Visible =
            btnEdit.Visible =
            btnHapus.Visible = UserAkses.DataMaster_Baru;
           
            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            // qryDepartment takes no argument; the department limit is applied afterwards as
            // ColumnFilter.
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDepartment()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            // The department limit applies only when the user is restricted and has a non-empty
            // list. That list is placed inside IN (...) as a comma-separated list.
            ColumnFilter = "";
            if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                ColumnFilter = "DEPTID IN (" + UserAkses.LimitDept + ")";
            
            bsDataPopup.Filter = ColumnFilter;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            // DEPTID is both shown and used in ColumnFilter; the row filter reads the bound table,
            // so it would apply even if the column were hidden.
            dataGridView1.Columns["DEPTID"].Visible	 = true;
            dataGridView1.Columns["DEPTNAME"].Visible = true;
            dataGridView1.Columns["SUBDEPT"].Visible	 = true;

            dataGridView1.Columns["DEPTID"].HeaderText	= "Dept. ID";
            dataGridView1.Columns["DEPTNAME"].HeaderText	= "Nama";
            dataGridView1.Columns["SUBDEPT"].HeaderText	= "Sub Dari";

            dataGridView1.Columns["DEPTID"].FillWeight	= 100;
            dataGridView1.Columns["DEPTNAME"].FillWeight	= 200;
            dataGridView1.Columns["SUBDEPT"].FillWeight	= 100;

        }

        /// <summary>
        /// Loads taxes. PAJAK keeps the grid's default alignment and format; only its header marks
        /// the value as a percent.
        /// </summary>
        internal void RunDataPajak()
        {
            this.dataGridView1.Columns.Clear();
            Text = "Daftar Data Pajak";
            lbInfoDataMaster.Text = "Daftar - Data Pajak";
            NamaGrid = "DaftarDataPajak";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            // qryPajak takes no argument; the whole tax list is loaded and searched in memory.
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryPajak()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODEPAJAK"].Visible	= true;
            dataGridView1.Columns["NAMAPAJAK"].Visible	= true;
            dataGridView1.Columns["PAJAK"].Visible		= true;

            dataGridView1.Columns["KODEPAJAK"].HeaderText	= "Kode";
            dataGridView1.Columns["NAMAPAJAK"].HeaderText	= "Nama";
            dataGridView1.Columns["PAJAK"].HeaderText		= "Nilai Pajak (%)";

            dataGridView1.Columns["KODEPAJAK"].FillWeight	= 100;
            dataGridView1.Columns["NAMAPAJAK"].FillWeight	= 200;
            dataGridView1.Columns["PAJAK"].FillWeight		= 100;

        }

        /// <summary>
        /// Loads currencies. CURRENCYSYMBOL is weighted 50 beside 100 and 200, so it takes 50/350,
        /// about one seventh of the width, and the name four sevenths.
        /// </summary>
        internal void RunDataKurs()
        {

            this.dataGridView1.Columns.Clear();
            Text = "Daftar Data Mata Uang";
            lbInfoDataMaster.Text = "Daftar - Data Mata Uang";
            NamaGrid = "DaftarDataKurs";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;


            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryCurrency()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["CURRENCYCODE"].Visible	= true;
            dataGridView1.Columns["CURRENCYNAME"].Visible	= true;
            dataGridView1.Columns["CURRENCYSYMBOL"].Visible	= true;

            dataGridView1.Columns["CURRENCYCODE"].HeaderText	= "Kode";
            dataGridView1.Columns["CURRENCYNAME"].HeaderText	= "Nama";
            dataGridView1.Columns["CURRENCYSYMBOL"].HeaderText	= "Simbol";

            dataGridView1.Columns["CURRENCYCODE"].FillWeight	= 100;
            dataGridView1.Columns["CURRENCYNAME"].FillWeight	= 200;
            dataGridView1.Columns["CURRENCYSYMBOL"].FillWeight	= 50;

        }

        /// <summary>
        /// Loads warehouses, restricted to the user's warehouse list when that restriction is on.
        /// Add, edit and delete all reload through this method.
        /// </summary>
        internal void RunDataGudang()
        {

            this.dataGridView1.Columns.Clear();
            Text = "Daftar Data Gudang";
            lbInfoDataMaster.Text = "Daftar - Data Gudang";
            NamaGrid = "DaftarDataGudang";

            btnBaru.Visible =
            btnEdit.Visible =
            btnHapus.Visible = UserAkses.DataMaster_Baru;
            
            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryGudang()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            // The warehouse limit works like the department limit, as a NOINDEX IN (...) list
            // taken from the user settings.
            ColumnFilter = "";
            if (UserAkses.DataMaster_LimitGudang && UserAkses.LimitGudang != "")
                ColumnFilter = "NOINDEX IN (" + UserAkses.LimitGudang + ")";

            bsDataPopup.Filter = ColumnFilter;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            // NOINDEX is not shown, but the row filter reads the bound table, so the ColumnFilter
            // on NOINDEX still applies.
            dataGridView1.Columns["KODEGUDANG"].Visible	= true;
            dataGridView1.Columns["NAMAGUDANG"].Visible	= true;

            dataGridView1.Columns["KODEGUDANG"].HeaderText	= "Kode";
            dataGridView1.Columns["NAMAGUDANG"].HeaderText	= "Nama";

            dataGridView1.Columns["KODEGUDANG"].FillWeight	= 100;
            dataGridView1.Columns["NAMAGUDANG"].FillWeight	= 200;

        }

        /// <summary>
        /// Loads name cards of one type. typeCard picks the caption and NamaGrid for -1 through 4
        /// and is passed to qryCards; any other value keeps the previous caption and NamaGrid but
        /// is still queried. Errors are swallowed.
        /// </summary>
        internal void RunDataCards(int typeCard)
        {
            // The card type is stored before loading so later code can tell which card list is
            // shown.
            tipedatacards = typeCard;
            // Columns are cleared before the try, so even when loading fails the previous list's
            // columns are gone.
            dataGridView1.Columns.Clear();

            try
            {
                switch (typeCard)
                {
                    case -1: Text = "Daftar Nama";
                        lbInfoDataMaster.Text = "Daftar - Nama";
                        NamaGrid = "DaftarNama";
                        break;

                    case 0: 
                        Text = "Daftar Pelanggan";
                        lbInfoDataMaster.Text = "Daftar - Pelanggan";
                        NamaGrid = "DaftarPelanggan";
                        break;
                    
                    case 1: 
                        Text = "Daftar Supplier";
                        lbInfoDataMaster.Text = "Daftar - Supplier";
                        NamaGrid = "DaftarSupplier";
                        break;
                    
                    case 2: 
                        Text = "Daftar Karyawan";
                        lbInfoDataMaster.Text = "Daftar - Karyawan";
                        NamaGrid = "DaftarKaryawan";
                        break;
                    
                    case 3:
                        Text = "Daftar Rekan Usaha / Lainnya";
                        lbInfoDataMaster.Text = "Daftar - Rekan Usaha / Lainnya";
                        NamaGrid = "DaftarLainnya";
                        break;

                    case 4:
                        Text = "Daftar Pelanggan dan Karyawan";
                        lbInfoDataMaster.Text = "Daftar - Pelanggan dan Karyawan";
                        NamaGrid = "DaftarPelangganKary";
                        break;
                }
                
                btnBaru.Visible = UserAkses.DataMaster_Baru;
                btnEdit.Visible = UserAkses.DataMaster_Baru;
                btnHapus.Visible = UserAkses.DataMaster_Baru;
                
                dataGridView1.DataSource = null;
                // The BindingSource is detached before its filter is cleared, as in RunDataGol, so
                // the clear runs with no table behind it.
                bsDataPopup.DataSource = null;
                bsDataPopup.Filter = "";
                // In service mode the server query already filters by CariNama. Otherwise the full
                // list loads and typing filters it in memory.
                if (BraviviaEdition.BraviviaViaService)
                    bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryCards(typeCard, CariNama)), dsDataPopUp);
                else
                    bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryCards(typeCard, "")), dsDataPopUp);
                
                bsDataPopup.DataMember = "Table1";
                // In service mode btnCari calls this method again for the card lists, so each
                // search reloads from the server with the current CariNama.
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }

                if (dataGridView1.Rows.Count == 0)
                    return;

                // These columns are set inside the try with an empty catch, so a result lacking
                // NAMATIPE or NAMA_GOL stops the layout at that line with no message.
                dataGridView1.Columns["KODE"].Visible		= true;
                dataGridView1.Columns["NAMA"].Visible		= true;
                dataGridView1.Columns["NAMATIPE"].Visible	= true;
                dataGridView1.Columns["NAMA_GOL"].Visible	= true;

                dataGridView1.Columns["KODE"].HeaderText		= "Kode";
                dataGridView1.Columns["NAMA"].HeaderText		= "Nama";
                dataGridView1.Columns["NAMATIPE"].HeaderText	= "Tipe";
                dataGridView1.Columns["NAMA_GOL"].HeaderText	= "Gol.";
              
                dataGridView1.Columns["KODE"].FillWeight		= 100;
                dataGridView1.Columns["NAMA"].FillWeight		= 200;
                dataGridView1.Columns["NAMATIPE"].FillWeight	= 100;
                dataGridView1.Columns["NAMA_GOL"].FillWeight	= 100;
            }


            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the customer detail list with the same four visible columns as RunDataCards. Other
        /// columns from qryPelangganDetail stay hidden but can still be read by name. Columns are
        /// cleared before the try.
        /// </summary>
        internal void RunDataPelangganDetail()
        {
            this.dataGridView1.Columns.Clear();

            try
            {

                Text = "Daftar Nama";
                lbInfoDataMaster.Text = "Daftar - Nama";
                // This list reuses the NamaGrid "DaftarPelanggan". Add, edit and OK therefore
                // treat it like the customer list, and a reload after add or edit goes through
                // RunDataCards(0), not this method.
                NamaGrid = "DaftarPelanggan";

                btnBaru.Visible = UserAkses.DataMaster_Baru;
                btnEdit.Visible = UserAkses.DataMaster_Baru;
                btnHapus.Visible = UserAkses.DataMaster_Baru;

                dataGridView1.DataSource = null;
                bsDataPopup.DataSource = null;
                bsDataPopup.Filter = "";
                // qryPelangganDetail takes no argument, so unlike RunDataCards this list does not
                // use CariNama, even in service mode.
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryPelangganDetail()), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }

                if (dataGridView1.Rows.Count == 0)
                    return;

                dataGridView1.Columns["KODE"].Visible = true;
                dataGridView1.Columns["NAMA"].Visible = true;
                dataGridView1.Columns["NAMATIPE"].Visible = true;
                dataGridView1.Columns["NAMA_GOL"].Visible = true;

                dataGridView1.Columns["KODE"].HeaderText = "Kode";
                dataGridView1.Columns["NAMA"].HeaderText = "Nama";
                dataGridView1.Columns["NAMATIPE"].HeaderText = "Tipe";
                dataGridView1.Columns["NAMA_GOL"].HeaderText = "Gol.";

                dataGridView1.Columns["KODE"].FillWeight = 100;
                dataGridView1.Columns["NAMA"].FillWeight = 200;
                dataGridView1.Columns["NAMATIPE"].FillWeight = 100;
                dataGridView1.Columns["NAMA_GOL"].FillWeight = 100;
            }

            catch (Exception)
            {
            }
        } 
        #endregion

        #region HOTEL TEMPLATE MODIF FORM BESAR

        /// <summary>
        /// Loads assembly items with a query that takes no arguments, so the whole list is loaded
        /// and searched in memory.
        /// </summary>
        internal void RunDataPersediaanRakitan()
        {
            this.dataGridView1.Columns.Clear();
            Text = "Daftar Data Rakitan";
            lbInfoDataMaster.Text = "Daftar - Data Rakitan";
            // This list reuses "DaftarDataPersediaan", so add and edit open the inventory form,
            // the same as for RunDataPersediaan.
            NamaGrid = "DaftarDataPersediaan";

            btnBaru.Visible = UserAkses.DataMaster_Baru; 
            btnEdit.Visible = UserAkses.DataMaster_Baru; 
            btnHapus.Visible = UserAkses.DataMaster_Baru; 

            this.dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarRakitanPersediaan()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            this.dataGridView1.DataSource = bsDataPopup;


            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible				= true;
            dataGridView1.Columns["NAMA"].Visible				= true;
            dataGridView1.Columns["KELOMPOK"].Visible			= true;

            dataGridView1.Columns["KODE"].HeaderText     		= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText     		= "Nama";
            dataGridView1.Columns["KELOMPOK"].HeaderText	= "Kelompok";

            dataGridView1.Columns["KODE"].FillWeight	= 100;
            dataGridView1.Columns["NAMA"].FillWeight	= 200;
            dataGridView1.Columns["KELOMPOK"].FillWeight = 100;
        }


        /// <summary>
        /// Loads one page of inventory. PageInv and Cari go to the query; afterwards typing narrows
        /// only the rows of this page in memory, because btnCari has no server reload for
        /// DaftarDataPersediaan.
        /// </summary>
        internal void RunDataPersediaan(int PageInv, string Cari)
        {

            dataGridView1.Columns.Clear();
            Text = "Daftar Data Persediaan";
            lbInfoDataMaster.Text = "Daftar - Data Persediaan";
            NamaGrid = "DaftarDataPersediaan";
            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            // The page number and search text go into the query, so this list is paged and
            // searched on the server, not only in memory.
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryPersediaan(PageInv, Cari)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            // ColumnFilter is reset so no restriction from an earlier list is ANDed into searches
            // of this page.
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible				= true;
            dataGridView1.Columns["NAMA"].Visible				= true;
            dataGridView1.Columns["KELOMPOK"].Visible			= true;

            dataGridView1.Columns["KODE"].HeaderText     		= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText     		= "Nama";
            dataGridView1.Columns["KELOMPOK"].HeaderText	= "Kelompok";

            dataGridView1.Columns["KODE"].FillWeight	= 100;
            dataGridView1.Columns["NAMA"].FillWeight	= 200;
            dataGridView1.Columns["KELOMPOK"].FillWeight = 100;
        }

        /// <summary>
        /// Replaces the current list with stock per warehouse. button2_Click calls it with the
        /// warehouse chosen in frmFilterStockPerGudang.
        /// </summary>
        internal void RunDataStockPersediaan(string gudang)
        {
            // The filter panel is hidden whenever a per-warehouse stock list is loaded.
            pnlFilter.Visible = false;
            dataGridView1.Columns.Clear();
            Text = "Daftar Data Persediaan";
            // The title shows the warehouse code found by the warehouse id.
            lbInfoDataMaster.Text = "Daftar Persediaan Per Gudang " +
                FirebirdAccess.MyLookup("kodegudang", "gudang", "noindex", gudang);
            // DaftarDataPersediaanPerGudang has no case in the add, edit or delete handlers; a
            // click on those buttons only re-applies the search.
            NamaGrid = "DaftarDataPersediaanPerGudang";
            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            // qryDaftarStockPerGudang receives the warehouse id, so the restriction to one
            // warehouse is done in the query.
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarStockPerGudang(gudang)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible	= true;
            dataGridView1.Columns["NAMA"].Visible	= true;
            // STOCK is shown here without the right alignment and currency format that
            // RunDaftarStockPerGudang gives its STOCK column.
            dataGridView1.Columns["STOCK"].Visible	= true;

            dataGridView1.Columns["KODE"].HeaderText		= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText		= "Nama";
            dataGridView1.Columns["STOCK"].HeaderText		= "Stok";

            dataGridView1.Columns["KODE"].FillWeight	= 100;
            dataGridView1.Columns["NAMA"].FillWeight	= 200;
            dataGridView1.Columns["STOCK"].FillWeight	= 100;
        }

        /// <summary>
        /// Loads inventory locations for all items. Add and edit reload through this method; delete
        /// has a case only for the per-item detail list.
        /// </summary>
        internal void RunDataLokasiPersediaan()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Data Lokasi Persediaan";
            lbInfoDataMaster.Text = "Daftar - Data Lokasi Persediaan";
            NamaGrid = "DaftarDataLokasiPersediaan";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;


            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryInvLocation()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODELOKASI"].Visible				= true;
            dataGridView1.Columns["NAMALOKASI"].Visible				= true;
            dataGridView1.Columns["NAMAPENANGGUNGJAWAB"].Visible	= true;


            dataGridView1.Columns["KODELOKASI"].HeaderText     		= "Kode";
            dataGridView1.Columns["NAMALOKASI"].HeaderText     		= "Nama";
            dataGridView1.Columns["NAMAPENANGGUNGJAWAB"].HeaderText	= "Penanggung Jawab";

            // Weights 100, 200 and 150 sum to 450, so the name takes 200/450, about 44 percent of
            // the width, and the responsible person a third.
            dataGridView1.Columns["KODELOKASI"].FillWeight	= 100;
            dataGridView1.Columns["NAMALOKASI"].FillWeight	= 200;
            dataGridView1.Columns["NAMAPENANGGUNGJAWAB"].FillWeight	= 150;
        }

        /// <summary>
        /// Empty until RunDataLokasiPersediaanDetail runs. The detail cases in add, edit and delete
        /// pass it to the location form and reload the list with it.
        /// </summary>
        string _idBarangLokasi = "";
        /// <summary>
        /// Loads the locations of one item; qryInvLocation is called with the item id, so the rows
        /// are narrowed by the query.
        /// </summary>
        internal void RunDataLokasiPersediaanDetail(string idBarang)
        {
            // The item id is kept so add, edit and delete can reload the location list for the
            // same item.
            _idBarangLokasi = idBarang;

            dataGridView1.Columns.Clear();
            Text = "Daftar Data Lokasi Persediaan";
            lbInfoDataMaster.Text = "Daftar - Data Lokasi Persediaan Detail";
            NamaGrid = "DaftarDataLokasiPersediaanDetail";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryInvLocation(idBarang)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODELOKASI"].Visible				= true;
            dataGridView1.Columns["NAMALOKASI"].Visible				= true;
            // NAMAGUDANG is shown here in place of the responsible-person column of the all-items
            // list.
            dataGridView1.Columns["NAMAGUDANG"].Visible				= true;

            dataGridView1.Columns["KODELOKASI"].HeaderText     		= "Kode";
            dataGridView1.Columns["NAMALOKASI"].HeaderText     		= "Nama";
            dataGridView1.Columns["NAMAGUDANG"].HeaderText            = "Gudang";

            dataGridView1.Columns["KODELOKASI"].FillWeight	= 100;
            dataGridView1.Columns["NAMALOKASI"].FillWeight	= 200;
            dataGridView1.Columns["NAMAGUDANG"].FillWeight	= 150;
        }

        /// <summary>
        /// Loads inventory brands. Add, edit and delete all reload through this method.
        /// </summary>
        internal void RunDataMerekPersediaan()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Data Merek Persediaan";
            lbInfoDataMaster.Text = "Daftar - Data Merek Persediaan";
            NamaGrid = "DaftarDataMerekPersediaan";
            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryInvBrand()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible			= true;
            dataGridView1.Columns["NAMA"].Visible			= true;
            dataGridView1.Columns["KETERANGAN"].Visible	= true;


            dataGridView1.Columns["KODE"].HeaderText     		= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText     		= "Nama";
            dataGridView1.Columns["KETERANGAN"].HeaderText	= "Keterangan";

            dataGridView1.Columns["KODE"].FillWeight	= 100;
            dataGridView1.Columns["NAMA"].FillWeight	= 200;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 150;
        }

        /// <summary>
        /// Loads application users as a read-only list: the three buttons are hidden and
        /// DaftarUsers has no case in their handlers. A failure is shown in a message box.
        /// </summary>
        internal void RunDataUsers()
        {
            try
            {
                dataGridView1.Columns.Clear();
                Text = "Daftar Pengguna";
                lbInfoDataMaster.Text = "Daftar - Pengguna";
                NamaGrid = "DaftarUsers";

                btnBaru.Visible = false;
                btnEdit.Visible = false;
                btnHapus.Visible = false;

                dataGridView1.DataSource = null;
                bsDataPopup.Filter = "";
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryUsers()), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
                if (dataGridView1.Rows.Count == 0)
                    return;

                // USERNAME is what the user sees, but OK returns column 0 of the qryUsers result.
                dataGridView1.Columns["USERNAME"].Visible	= true;
                dataGridView1.Columns["JABATAN"].Visible		= true;


                dataGridView1.Columns["USERNAME"].HeaderText	= "Pengguna";
                dataGridView1.Columns["JABATAN"].HeaderText	= "Jabatan";

                dataGridView1.Columns["USERNAME"].FillWeight	= 100;
                dataGridView1.Columns["JABATAN"].FillWeight	= 150;
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Loads user access levels. Add and edit open frmTingkatAkses and reload through this
        /// method; delete has no case for DaftarLevelAccess.
        /// </summary>
        internal void RunDataLevelAkses()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Tingkat Pengguna";
            lbInfoDataMaster.Text = "Daftar - Tingkat Pengguna";
            NamaGrid = "DaftarLevelAccess";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;


            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryUsersPosition()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["NAMA"].Visible			= true;
            dataGridView1.Columns["KETERANGAN"].Visible	= true;

            dataGridView1.Columns["NAMA"].HeaderText     		= "Level Akses";
            dataGridView1.Columns["KETERANGAN"].HeaderText     = "Keterangan";

            dataGridView1.Columns["NAMA"].FillWeight		= 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
        }

        /// <summary>
        /// Loads shipping methods. Add and edit open frmShipVia and reload through this method;
        /// delete has no case for this list.
        /// </summary>
        internal void RunDataPengantaranVia()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Data Pengantaran Via";
            lbInfoDataMaster.Text = "Daftar - Data Pengantaran Via";
            NamaGrid = "DaftarDataPengantaranVia";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;


            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryShipVia()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible		= true;
            dataGridView1.Columns["NAMA"].Visible		= true;
            dataGridView1.Columns["PJAWAB"].Visible	= true;
            dataGridView1.Columns["ALAMAT"].Visible	= true;

            dataGridView1.Columns["KODE"].HeaderText     	= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText     	= "Nama";
            dataGridView1.Columns["PJAWAB"].HeaderText     = "Penanggung Jawab";
            dataGridView1.Columns["ALAMAT"].HeaderText     = "Alamat";

            // Weights 75, 100, 100 and 200 sum to 475, so ALAMAT takes about 42 percent of the
            // width and KODE about 16 percent.
            dataGridView1.Columns["KODE"].FillWeight      = 75;
            dataGridView1.Columns["NAMA"].FillWeight		= 100;
            dataGridView1.Columns["PJAWAB"].FillWeight	= 100;
            dataGridView1.Columns["ALAMAT"].FillWeight		= 200;
        }

        /// <summary>
        /// Loads rooms. Add and edit open frmDataRuangan and reload through this method; the
        /// responsible person's name is filled in row by row after binding.
        /// </summary>
        internal void RunDataRuangan()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Data Ruangan";
            lbInfoDataMaster.Text = "Daftar - Data Ruangan";
            NamaGrid = "DaftarDataRuangan";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;


            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryApotekRuangan()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible					= true;
            dataGridView1.Columns["NAMA"].Visible					= true;
            dataGridView1.Columns["KOMISIPERSEN"].Visible			= true;
            dataGridView1.Columns["NAMAPENANGGUNGJAWAB"].Visible	= true;

            dataGridView1.Columns["KODE"].HeaderText = "Kode";
            dataGridView1.Columns["NAMA"].HeaderText = "Nama";
            dataGridView1.Columns["KOMISIPERSEN"].HeaderText = "Komisi (%)";
            dataGridView1.Columns["NAMAPENANGGUNGJAWAB"].HeaderText = "Penanggung Jawab";
           
            dataGridView1.Columns["KODE"].FillWeight					= 100;
            dataGridView1.Columns["NAMA"].FillWeight						= 200;
            dataGridView1.Columns["KOMISIPERSEN"].FillWeight			= 75;
            dataGridView1.Columns["NAMAPENANGGUNGJAWAB"].FillWeight		= 150;

            // KOMISIPERSEN is right-aligned and formatted with MyFunction.FormatCurr, the same way
            // as money columns.
            dataGridView1.Columns["KOMISIPERSEN"].HeaderCell.Style.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["KOMISIPERSEN"].DefaultCellStyle.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["KOMISIPERSEN"].DefaultCellStyle.Format		= MyFunction.FormatCurr();

            // This runs one lookup query per row, so the time grows with the row count. The lookup
            // writes the name of the responsible card into the bound DataRowView, which changes
            // the underlying DataTable row. NAMAPENANGGUNGJAWAB must already be a column in the
            // query result.
            for (int i = 0; i < bsDataPopup.Count; i++)
            {
                (bsDataPopup[i] as DataRowView)["NAMAPENANGGUNGJAWAB"] = FirebirdAccess.MyLookup(
                            "nama", "cards", "noindex", (bsDataPopup[i] as DataRowView)["penanggungjawab"].ToString());
            }
        }

        /// <summary>
        /// Loads payment terms. Add and edit open frmTermOfPayment and reload through this method;
        /// delete has no case for DaftarDataTOP.
        /// </summary>
        internal void RunDataTermOfPayment()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Data Termin Pembayaran";
            lbInfoDataMaster.Text = "Daftar - Data Termin Pembayaran";
            NamaGrid = "DaftarDataTOP";
            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryTermOfPayment()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["TOP"].Visible				= true;
            dataGridView1.Columns["KETERANGAN"].Visible		= true;

            dataGridView1.Columns["TOP"].HeaderText     		= "Termin Pembayaran";
            dataGridView1.Columns["KETERANGAN"].HeaderText		= "Keterangan";
           
            dataGridView1.Columns["TOP"].FillWeight		= 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight	= 150;
        }

        /// <summary>
        /// Loads service statuses; add and edit use frmService_Status and reload through this
        /// method.
        /// </summary>
        internal void RunDataServiceStatus()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Service Status";
            lbInfoDataMaster.Text = "Daftar - Service Status";
            NamaGrid = "DaftarServiceStatus";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryServiceStatus()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["NAMASTATUS"].Visible			= true;
            dataGridView1.Columns["KETERANGAN"].Visible		= true;


            dataGridView1.Columns["NAMASTATUS"].HeaderText = "Status";
            dataGridView1.Columns["KETERANGAN"].HeaderText     		= "Keterangan";

            dataGridView1.Columns["NAMASTATUS"].FillWeight	= 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 150;
        }

        /// <summary>
        /// Lists batches with expiry dates and stock for the text cariBatch, which also goes into
        /// the caption and label. btnOk returns the batch number, expiry date and stock of the
        /// picked row in the static properties.
        /// </summary>
        internal void RunDataBatch(string cariBatch)
        {
            // The grid is editable only for this list and the expiry-date list, and of the visible
            // columns only STOCK stays writable. The value typed there is what btnOk returns in
            // stoked.
            dataGridView1.ReadOnly = false;
            pnlFilter.Visible = false;
            Text = "Daftar ED dan Batch - " + cariBatch;
            lbInfoDataMaster.Text = "Daftar ED dan Batch - " + cariBatch;
            NamaGrid = "DaftarBatch";
            // Columns are cleared after the grid-level ReadOnly is switched off; that flag belongs
            // to the grid, not to the columns being removed.
            dataGridView1.Columns.Clear();

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarBatch(cariBatch)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            // With no rows the method returns before the EXDATE loop below, so that loop only runs
            // over a non-empty list.
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible		= true;
            dataGridView1.Columns["NAMA"].Visible		= true;
            dataGridView1.Columns["BATCHNO"].Visible	= true;
            dataGridView1.Columns["EXDATE"].Visible	= true;
            dataGridView1.Columns["STOCK"].Visible		= true;

            dataGridView1.Columns["KODE"].ReadOnly		= true;
            dataGridView1.Columns["NAMA"].ReadOnly		= true;
            // BATCHNO and EXDATE are reached through lowercase names above and uppercase names
            // here. Both forms reach the same column, because name lookup ignores case.
            dataGridView1.Columns["BATCHNO"].ReadOnly	= true;
            dataGridView1.Columns["EXDATE"].ReadOnly	= true;
            dataGridView1.Columns["STOCK"].ReadOnly		= false;

            dataGridView1.Columns["KODE"].HeaderText		= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText		= "Nama";
            dataGridView1.Columns["BATCHNO"].HeaderText	= "Batch No";
            dataGridView1.Columns["EXDATE"].HeaderText	= "ED";
            dataGridView1.Columns["STOCK"].HeaderText		= "Stok";

            // Weights 50, 100, 75, 75 and 75 sum to 375, so NAMA takes about 27 percent of the
            // width and KODE about 13 percent.
            dataGridView1.Columns["KODE"].FillWeight		= 50;
            dataGridView1.Columns["NAMA"].FillWeight		= 100;
            dataGridView1.Columns["BATCHNO"].FillWeight	= 75;
            dataGridView1.Columns["EXDATE"].FillWeight	= 75;
            dataGridView1.Columns["STOCK"].FillWeight		= 75;

            // Each binding item a is paired with grid row a. This holds only while the grid has no
            // sort of its own, because both then follow the binding order. The EXDATE text of each
            // row is parsed again with MyConvert.ToDate and written back into the bound row.
            for (int a = 0; a < bsDataPopup.Count; a++)
            {
                (bsDataPopup[a] as System.Data.DataRowView)["EXDATE"] = MyConvert.ToDate(dataGridView1.Rows[a].Cells["exdate"].Value.ToString());

            }
        }

        /// <summary>
        /// Lists the batches of one item in one warehouse with expiry date and stock. The item name
        /// is looked up twice, once for the caption and once for the label. As in RunDataBatch, the
        /// grid is made editable and only STOCK is writable.
        /// </summary>
        internal void RunDataExpireDate(string KodeBarang, string Gudang)
        {
            dataGridView1.ReadOnly = false;
            pnlFilter.Visible = false;
            Text = "Daftar Tanggal Kadaluwarsa - " + FirebirdAccess.MyLookup("nama", "inventory", "noindex", KodeBarang);
            lbInfoDataMaster.Text = "Daftar Tanggal Kadaluwarsa - " + FirebirdAccess.MyLookup("nama", "inventory", "noindex", KodeBarang);
            NamaGrid = "DaftarExpireDate";
            // The item id is kept for later use by this list.
            _kodeBarangExDate = KodeBarang;
            dataGridView1.Columns.Clear();

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            // The expiry-date query also takes the program's expiry issue method,
            // Variables.MetodeKeluarED.
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(KodeBarang, Gudang, Variables.MetodeKeluarED)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["BATCHNO"].Visible		= true;
            dataGridView1.Columns["EXDATE"].Visible		= true;
            dataGridView1.Columns["STOCK"].Visible		= true;

            dataGridView1.Columns["BATCHNO"].ReadOnly		= true;
            dataGridView1.Columns["EXDATE"].ReadOnly		= true;
            // STOCK is the only writable column here as well; OK returns its value as stoked.
            dataGridView1.Columns["STOCK"].ReadOnly		= false;

            dataGridView1.Columns["BATCHNO"].HeaderText	= "Batch No";
            dataGridView1.Columns["EXDATE"].HeaderText	= "Tgl. Kadaluwarsa";
            dataGridView1.Columns["STOCK"].HeaderText		= "Stock";

            dataGridView1.Columns["BATCHNO"].FillWeight	= 100;
            dataGridView1.Columns["EXDATE"].FillWeight	= 150;
            dataGridView1.Columns["STOCK"].FillWeight		= 100;  
        }

        /// <summary>
        /// Loads projects. Add and edit open frmProject and reload through this method; delete has
        /// no case for DaftarProject.
        /// </summary>
        internal void RunDataProject()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Project";
            lbInfoDataMaster.Text = "Daftar - Project";
            NamaGrid = "DaftarProject";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;


            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryJobDesc()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible				= true;
            dataGridView1.Columns["NAMA"].Visible				= true;


            dataGridView1.Columns["KODE"].HeaderText     		= "Kode Project";
            dataGridView1.Columns["NAMA"].HeaderText     		= "Nama Project";

            dataGridView1.Columns["KODE"].FillWeight	= 100;
            dataGridView1.Columns["NAMA"].FillWeight	= 150;
        }

        #endregion

        #region "Persediaan"

        internal void RunDaftarStockPerGudang(string idBarang)
        {
            // The left join lists every warehouse, including those with no stock row for the item,
            // where stock is null. Quotes in the id are doubled before it goes into the literal.
            string sql = "select g.kodegudang, g.namagudang, s.stock " +
                "from gudang g left join stockpergudang s on g.noindex = s.gudang and " + 
                "s.kodebarang = '" + EscapeSql(idBarang) + "'" ;

            dataGridView1.Columns.Clear();
            Text = "Daftar Stock Per Gudang";
            // The item name for the label comes from a separate query on inventory by noindex,
            // with the id escaped the same way as in the list query.
            lbInfoDataMaster.Text = "Daftar Stock '" + FirebirdAccess.GetFieldResult("select nama from inventory where noindex='" + EscapeSql(idBarang) + "'", "nama") + "'";
            NamaGrid = "DaftarStockPerGudang";

            // The buttons are hidden, and DaftarStockPerGudang has no case in their handlers.
            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            // ColumnFilter is reset and the empty filter set before the new data is bound, so no
            // earlier restriction reaches this list's searches.
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sql), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODEGUDANG"].Visible = true;
            dataGridView1.Columns["NAMAGUDANG"].Visible = true;
            dataGridView1.Columns["STOCK"].Visible = true;

            dataGridView1.Columns["KODEGUDANG"].HeaderText		= "Kode";
            dataGridView1.Columns["NAMAGUDANG"].HeaderText		= "Gudang";
            dataGridView1.Columns["STOCK"].HeaderText		= "Stock";

            dataGridView1.Columns["KODEGUDANG"].FillWeight = 100;
            dataGridView1.Columns["NAMAGUDANG"].FillWeight = 200;
            dataGridView1.Columns["STOCK"].FillWeight = 75;

            // STOCK is right-aligned and formatted with MyFunction.FormatCurr; a warehouse with no
            // stock row shows an empty cell.
            dataGridView1.Columns["STOCK"].HeaderCell.Style.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["STOCK"].DefaultCellStyle.Alignment  = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["STOCK"].DefaultCellStyle.Format		= MyFunction.FormatCurr();
        }

        internal void RunDaftarSerialBarang(string idBarang)
        {
            // Only serials whose nojurnalout equals '-1' are listed, along with their warehouse
            // names.
            string sql = "select s.serial, g.namagudang from history_serial s inner join gudang g on s.gudang = g.noindex where " +
                "s.nojurnalout = '-1' and s.kodebarang = '" + EscapeSql(idBarang) + "'";

            dataGridView1.Columns.Clear();
            Text = "Daftar No. Seri Per Gudang";
            // The item name for the label is looked up the same way as in RunDaftarStockPerGudang.
            lbInfoDataMaster.Text = "Daftar No. Seri '" + FirebirdAccess.GetFieldResult("select nama from inventory where noindex='" + EscapeSql(idBarang) + "'", "nama") + "'";
            NamaGrid = "DaftarSerialBarang";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sql), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }

            if (dataGridView1.Rows.Count == 0)
                return;

            // serial is the first column of the query, so OK returns the serial number as
            // resultKey.
            dataGridView1.Columns["SERIAL"].Visible		= true;
            dataGridView1.Columns["NAMAGUDANG"].Visible	= true;

            dataGridView1.Columns["SERIAL"].HeaderText	= "No. Seri";
            // The lowercase "namagudang" finds the NAMAGUDANG column because lookup by column name
            // ignores case.
            dataGridView1.Columns["NAMAGUDANG"].HeaderText	= "Gudang";
            
            dataGridView1.Columns["SERIAL"].FillWeight = 100;
            dataGridView1.Columns["NAMAGUDANG"].FillWeight = 100;
        }

        /// <summary>
        /// Loads vehicles matching cari. btnCari in service mode calls it with txtCari.Text; add,
        /// edit and delete reload it with an empty string.
        /// </summary>
        internal void RunDataKendaraan(string cari)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Kendaraan";
            lbInfoDataMaster.Text = "Daftar - Kendaraan";
            NamaGrid = "DaftarKendaraan";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryKendaraan(cari)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["NOPOL"].Visible		= true;
            dataGridView1.Columns["NAMA_PEMILIK"].Visible	= true;
            dataGridView1.Columns["TIPE"].Visible		= true;
            dataGridView1.Columns["WARNA"].Visible		= true;
            dataGridView1.Columns["KM_TERAKHIR"].Visible = true;

            dataGridView1.Columns["NOPOL"].HeaderText		= "Nopol";
            dataGridView1.Columns["NAMA_PEMILIK"].HeaderText	= "Pemilik";
            dataGridView1.Columns["TIPE"].HeaderText		= "Tipe";
            dataGridView1.Columns["WARNA"].HeaderText		= "Warna";
            dataGridView1.Columns["KM_TERAKHIR"].HeaderText	= "KM Terakhir";
           
            // Weights 50, 100, 100, 100 and 50 sum to 400, so NOPOL and KM_TERAKHIR take an eighth
            // each and the other three a quarter each.
            dataGridView1.Columns["NOPOL"].FillWeight		= 50;
            dataGridView1.Columns["NAMA_PEMILIK"].FillWeight	= 100;
            dataGridView1.Columns["TIPE"].FillWeight		= 100;
            dataGridView1.Columns["WARNA"].FillWeight		= 100;
            dataGridView1.Columns["KM_TERAKHIR"].FillWeight	= 50;
        
        }

        /// <summary>
        /// Set by RunDataSalesmanBeli. The add, edit and delete cases of both salesman lists pass
        /// it to their reload.
        /// </summary>
        string idcards_salesman = "";
        internal void RunDataSalesmanBeli(string idCards)
        {
            // The supplier card id is kept for reloads after add, edit and delete.
            idcards_salesman = idCards;
            dataGridView1.Columns.Clear();
            Text = "Daftar Salesman Pembelian";
            lbInfoDataMaster.Text = "Daftar - Salesman Pembelian";
            NamaGrid = "DaftarSalesmanBeli";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qrySalesmanBeli(idCards)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible		= true;
            dataGridView1.Columns["NAMA"].Visible		= true;
            dataGridView1.Columns["NAMA_SUPPLIER"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText		= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText		= "Nama";
            dataGridView1.Columns["NAMA_SUPPLIER"].HeaderText = "Supplier";

            dataGridView1.Columns["KODE"].FillWeight		= 50;
            dataGridView1.Columns["NAMA"].FillWeight		= 100;
            dataGridView1.Columns["NAMA_SUPPLIER"].FillWeight = 100;

        }

        /// <summary>
        /// Loads the sales salesmen for card idCards, with phone, address and customer name shown.
        /// </summary>
        internal void RunDataSalesmanJual(string idCards)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Salesman Penjualan";
            lbInfoDataMaster.Text = "Daftar - Salesman Penjualan";
            NamaGrid = "DaftarSalesmanJual";

            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qrySalesmanJual(idCards)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible				= true;
            dataGridView1.Columns["NAMA"].Visible				= true;
            dataGridView1.Columns["TELP"].Visible				= true;
            dataGridView1.Columns["ALAMAT"].Visible				= true;
            dataGridView1.Columns["NAMA_PELANGGAN"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText		= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText		= "Nama";
            dataGridView1.Columns["TELP"].HeaderText		= "Telp";
            dataGridView1.Columns["ALAMAT"].HeaderText		= "Alamat";
            dataGridView1.Columns["NAMA_PELANGGAN"].HeaderText = "Pelanggan";

            // Weights 50, 100, 50, 100 and 100 sum to 400: KODE and TELP take an eighth each, the
            // other three a quarter each.
            dataGridView1.Columns["KODE"].FillWeight		= 50;
            dataGridView1.Columns["NAMA"].FillWeight		= 100;
            dataGridView1.Columns["TELP"].FillWeight		= 50;
            dataGridView1.Columns["ALAMAT"].FillWeight		= 100;
            dataGridView1.Columns["NAMA_PELANGGAN"].FillWeight = 100;
        
        }

        /// <summary>
        /// Lists the printers installed on this machine. The list is filled directly, without
        /// bsDataPopup, and NamaGrid DaftarPrinter has no case in the button handlers.
        /// </summary>
        internal void RunDaftarPrinter()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Printer";
            lbInfoDataMaster.Text = "Daftar - Printer";
            NamaGrid = "DaftarPrinter";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.Columns.Clear();          
            // The printer list is built without a data source. One text column is added, and one
            // row per installed printer follows in the order the system reports them.
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();
            // Columns.Add with a name and a header creates a text box column named PRINTER; as the
            // only column, it fills the whole width whatever its weight.
            dataGridView1.Columns.Add("PRINTER", "Nama Printer");
            dataGridView1.Columns["PRINTER"].FillWeight = 100;

            int i = 0;
            // InstalledPrinters enumerates the printer names as strings; ToString gives each name.
            foreach (object printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                dataGridView1.Rows.Add();
                // The printer name is put in column 0, which btnOk returns as resultKey.
                dataGridView1.Rows[i].Cells[0].Value = printer.ToString();
                i++;
            }
        }
 
        /// <summary>
        /// Lists the items of one transaction. The reference number for the label is read from
        /// genjur by noindex with GenjurID escaped.
        /// </summary>
        internal void RunDataBarangPerTransaksi(string GenjurID)
        {
            string noref = FirebirdAccess.GetFieldResult("select noref from genjur where noindex='" + EscapeSql(GenjurID) + "'", "noref");
            dataGridView1.Columns.Clear();
            Text = "Daftar Barang Per Transaksi";
            lbInfoDataMaster.Text = "Daftar - Barang Per Transaksi '" + noref + "'";
            NamaGrid = "DaftarBarangPerTransaksi";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            // qryDaftarBarangPerTransaksi receives the transaction id; the visible columns are the
            // same as in the inventory list.
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarBarangPerTransaksi(GenjurID)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["KODE"].Visible			= true;
            dataGridView1.Columns["NAMA"].Visible			= true;
            dataGridView1.Columns["KELOMPOK"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText     	= "Kode";
            dataGridView1.Columns["NAMA"].HeaderText     	= "Nama";
            dataGridView1.Columns["KELOMPOK"].HeaderText     = "Kelompok";

            dataGridView1.Columns["KODE"].FillWeight      = 100;
            dataGridView1.Columns["NAMA"].FillWeight		= 150;
            dataGridView1.Columns["KELOMPOK"].FillWeight	= 100;
        }

        /// <summary>
        /// Lists sales of the current accounting period held in varAcc. Errors, including an
        /// invalid period date, are swallowed.
        /// </summary>
        internal void RunDaftarPenjualan()
        {
            try
            {
                dataGridView1.Columns.Clear();
                Text = "Daftar Penjualan";
                // The label shows the long month name from Accounting.GetNamaBulanPanjang and the
                // year of the accounting period.
                lbInfoDataMaster.Text = "Daftar - Penjualan Periode " + Accounting.GetNamaBulanPanjang(
                    varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc.ToString();
                NamaGrid = "DaftarPenjualan";

                btnBaru.Visible = false;
                btnEdit.Visible = false;
                btnHapus.Visible = false;

                dataGridView1.DataSource = null;
                bsDataPopup.Filter = "";

                // The range runs from day 1 of the accounting month to the day
                // GetTanggalAkhirBulan gives. If that day is not valid for the month, the DateTime
                // constructor throws, and the empty catch leaves the list unloaded.
                DateTime dari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime sampai = new DateTime(varAcc.PeriodeTahunAcc,
                    varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
                bsDataPopup.Filter = "";
                // qryDaftarPenjualan is called here with the two dates; the other
                // RunDaftarPenjualan uses the overload that takes a customer id.
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarPenjualan(dari, sampai)), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
                if (dataGridView1.Rows.Count == 0)
                    return;

                dataGridView1.Columns["TANGGAL"].Visible = true;
                dataGridView1.Columns["NOREF"].Visible = true;
                dataGridView1.Columns["NAMACUSTOMER"].Visible = true;
                dataGridView1.Columns["TOTAL_PENJUALAN"].Visible   = true;

                dataGridView1.Columns["TANGGAL"].HeaderText = "Tanggal";
                dataGridView1.Columns["NOREF"].HeaderText = "No. Transaksi";
                dataGridView1.Columns["NAMACUSTOMER"].HeaderText = "Nama Pelanggan";
                dataGridView1.Columns["TOTAL_PENJUALAN"].HeaderText = "Total";

                dataGridView1.Columns["TANGGAL"].FillWeight = 100;
                dataGridView1.Columns["NOREF"].FillWeight = 100;
                dataGridView1.Columns["NAMACUSTOMER"].FillWeight = 150;
                dataGridView1.Columns["TOTAL_PENJUALAN"].FillWeight = 100;

                // TOTAL_PENJUALAN is right-aligned in header and cells and formatted with
                // MyFunction.FormatCurr.
                dataGridView1.Columns["TOTAL_PENJUALAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }

        /// <summary>
        /// Lists serials issued by one transaction for one item. Only SERIAL is shown, and OK
        /// returns column 0 of the query result. Errors are swallowed.
        /// </summary>
        internal void RunSerialBarangPerTransaksi(string GenjurID, string kodebarang)
        {
            try
            {
                dataGridView1.Columns.Clear();
                Text = "Serial Barang Per Tranasaksi";
                // MyLookup is called as field, table, key column, key value here and at its other
                // calls in this form.
                lbInfoDataMaster.Text = "Daftar - Serial Barang Per Transaksi " + FirebirdAccess.MyLookup("noref", "genjur", "noindex", GenjurID);
                NamaGrid = "DaftarSerialBarangPerTransaksi";

                btnBaru.Visible = false;
                btnEdit.Visible = false;
                btnHapus.Visible = false;

                dataGridView1.DataSource = null;
                bsDataPopup.Filter = "";
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(
                    sqlDataPopUp.qryDaftarSerialKeluarPerTransaksi(GenjurID, kodebarang)), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
                if (dataGridView1.Rows.Count == 0)
                    return;

                dataGridView1.Columns["SERIAL"].Visible = true;
                dataGridView1.Columns["SERIAL"].HeaderText = "Serial";
                dataGridView1.Columns["SERIAL"].FillWeight = 100;
            }
            catch { }
        }

        /// <summary>
        /// Lists today's other cash-in entries of one cashier. Add, edit and delete open frmKasLain
        /// with cash-in selected and reload this list.
        /// </summary>
        internal void RunKasMasukLain(string idKasir)
        {
            try
            {
                dataGridView1.Columns.Clear();
                Text = "Daftar Kas Masuk Lain";
                // idKasir is looked up in cards by noindex to name the cashier; the id is escaped
                // before it goes into the literal.
                string namaKasir=FirebirdAccess.GetFieldResult("select nama from cards where noindex='" + EscapeSql(idKasir) + "'", "nama");
                lbInfoDataMaster.Text = "Daftar - Kas Masuk Lain Kasir '" + namaKasir + "'";
                NamaGrid = "DaftarKasMasukLain";

                // The add, edit and delete buttons are shown here without an access check.
                btnBaru.Visible = true;
                btnEdit.Visible = true;
                btnHapus.Visible = true;

                dataGridView1.DataSource = null;

                // The query is built for the current moment, so the list follows the machine
                // clock, not the accounting period.
                DateTime tanggal = DateTime.Now;

                bsDataPopup.Filter = "";
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(
                    sqlDataPopUp.qryPos_KasMasukLain(idKasir, tanggal)), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
                if (dataGridView1.Rows.Count == 0)
                    return;

                dataGridView1.Columns["TANGGAL"].Visible = true;
                // KELOMPOK is shown under the header Masuk Atas; the cash-out list shows the same
                // column as Keluar Atas.
                dataGridView1.Columns["KELOMPOK"].Visible = true;
                dataGridView1.Columns["JUMLAH"].Visible = true;
                dataGridView1.Columns["KETERANGAN"].Visible = true;

                dataGridView1.Columns["TANGGAL"].HeaderText = "Tanggal";
                dataGridView1.Columns["KELOMPOK"].HeaderText = "Masuk Atas";
                dataGridView1.Columns["JUMLAH"].HeaderText = "Jumlah";
                dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";

                // Weights 100, 100, 150 and 200 sum to 550, so KETERANGAN takes about 36 percent
                // of the width.
                dataGridView1.Columns["TANGGAL"].FillWeight = 100;
                dataGridView1.Columns["KELOMPOK"].FillWeight = 100;
                dataGridView1.Columns["JUMLAH"].FillWeight = 150;
                dataGridView1.Columns["KETERANGAN"].FillWeight = 200;

                dataGridView1.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }

        /// <summary>
        /// Same layout as RunKasMasukLain for cash out; unlike it, a failure is shown in a message
        /// box.
        /// </summary>
        internal void RunKasKeluarLain(string idKasir)
        {
            try
            {
                dataGridView1.Columns.Clear();
                Text = "Daftar Kas Keluar Lain";
                string namaKasir = FirebirdAccess.GetFieldResult("select nama from cards where noindex='" + EscapeSql(idKasir) + "'", "nama");
                lbInfoDataMaster.Text = "Daftar - Kas Keluar Lain Kasir '" + namaKasir + "'";
                NamaGrid = "DaftarKasKeluarLain";

                btnBaru.Visible = true;
                btnEdit.Visible = true;
                btnHapus.Visible = true;

                dataGridView1.DataSource = null;

                DateTime tanggal = DateTime.Now;

                bsDataPopup.Filter = "";
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(
                    sqlDataPopUp.qryPos_KasKeluarLain(idKasir, tanggal)), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
                if (dataGridView1.Rows.Count == 0)
                    return;

                dataGridView1.Columns["TANGGAL"].Visible = true;
                dataGridView1.Columns["KELOMPOK"].Visible = true;
                dataGridView1.Columns["JUMLAH"].Visible = true;
                dataGridView1.Columns["KETERANGAN"].Visible = true;

                dataGridView1.Columns["TANGGAL"].HeaderText = "Tanggal";
                dataGridView1.Columns["KELOMPOK"].HeaderText = "Keluar Atas";
                dataGridView1.Columns["JUMLAH"].HeaderText = "Jumlah";
                dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";

                dataGridView1.Columns["TANGGAL"].FillWeight = 100;
                dataGridView1.Columns["KELOMPOK"].FillWeight = 100;
                dataGridView1.Columns["JUMLAH"].FillWeight = 150;
                dataGridView1.Columns["KETERANGAN"].FillWeight = 200;

                dataGridView1.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        
        /// <summary>
        /// Lists sales with a guarantee number in the current accounting period. There is no
        /// empty-result return: the bound empty table still has its columns, so the layout below
        /// runs and the headers show over no rows.
        /// </summary>
        internal void RunDaftarPenjualanByGaransi()
        {
            try
            {
                dataGridView1.Columns.Clear();
                Text = "Daftar Penjualan";
                lbInfoDataMaster.Text = "Daftar - Penjualan By Garansi Periode " + Accounting.GetNamaBulanPanjang(
                    varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc.ToString();
                NamaGrid = "DaftarPenjualanByGaransi";

                btnBaru.Visible = false;
                btnEdit.Visible = false;
                btnHapus.Visible = false;

                dataGridView1.DataSource = null;

                DateTime dari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime sampai = new DateTime(varAcc.PeriodeTahunAcc,
                    varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
                bsDataPopup.Filter = "";
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarPenjualanByGaransi(dari, sampai)), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }

                dataGridView1.Columns["TANGGAL"].Visible		= true;
                dataGridView1.Columns["NOREF"].Visible		= true;
                dataGridView1.Columns["NOGARANSI"].Visible	= true;
                dataGridView1.Columns["NAMACUSTOMER"].Visible = true;

                dataGridView1.Columns["TANGGAL"].HeaderText = "Tanggal";
                dataGridView1.Columns["NOREF"].HeaderText = "No. Transaksi";
                dataGridView1.Columns["NOGARANSI"].HeaderText = "Kode Garansi";
                dataGridView1.Columns["NAMACUSTOMER"].HeaderText = "Nama Pelanggan";

                dataGridView1.Columns["TANGGAL"].FillWeight = 100;
                dataGridView1.Columns["NOREF"].FillWeight = 100;
                dataGridView1.Columns["NOGARANSI"].FillWeight = 100;
                dataGridView1.Columns["NAMACUSTOMER"].FillWeight = 150;
            }
            catch { }
        }

        #endregion

        #region ===== PLUGIN MOBILE SALES =====
        /// <summary>
        /// Loads mobile users. Add, edit and delete open frmPenggunaMobile and reload through this
        /// method; errors are swallowed.
        /// </summary>
        internal void RunMobileDataUser()
        {
            try
            {
                dataGridView1.Columns.Clear();
                Text = "Daftar Pengguna Mobile";
                lbInfoDataMaster.Text = "Daftar - Pengguna Mobile";
                NamaGrid = "DaftarMobilePengguna";

                btnBaru.Visible = UserAkses.DataMaster_Baru;
                btnEdit.Visible = UserAkses.DataMaster_Baru;
                btnHapus.Visible = UserAkses.DataMaster_Baru;

                dataGridView1.DataSource = null;
                bsDataPopup.Filter = "";
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryMobileDaftarPengguna()), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
                if (dataGridView1.Rows.Count == 0)
                    return;

                dataGridView1.Columns["USERNAME"].Visible		= true;
                dataGridView1.Columns["KODEPELANGGAN"].Visible	= true;
                dataGridView1.Columns["NAMAPELANGGAN"].Visible	= true;

                dataGridView1.Columns["USERNAME"].HeaderText	= "Username";
                dataGridView1.Columns["KODEPELANGGAN"].HeaderText = "Kode Pelanggan";
                dataGridView1.Columns["NAMAPELANGGAN"].HeaderText = "Nama Pelanggan";

                dataGridView1.Columns["USERNAME"].FillWeight	= 100;
                dataGridView1.Columns["KODEPELANGGAN"].FillWeight	= 150;
                dataGridView1.Columns["NAMAPELANGGAN"].FillWeight = 200;
            }
            catch { }
        }

        /// <summary>
        /// Loads the inventory-group limits used by the mobile plugin. Add, edit and delete use
        /// frmMobileLimitInvg; a load failure is shown as a message.
        /// </summary>
        internal void RunMobileLimitInvg()
        {
            try
            {
                dataGridView1.Columns.Clear();
                Text = "Daftar Limitasi Kelompok Persediaan";
                lbInfoDataMaster.Text = "Daftar - Limitasi Kelompok Persediaan";
                NamaGrid = "DaftarMobileLimitInvg";

                btnBaru.Visible = UserAkses.DataMaster_Baru;
                btnEdit.Visible = UserAkses.DataMaster_Baru;
                btnHapus.Visible = UserAkses.DataMaster_Baru;

                dataGridView1.DataSource = null;
                bsDataPopup.Filter = "";
                bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryMobileDaftarLimitKelInvg()), dsDataPopUp);
                bsDataPopup.DataMember = "Table1";
                dataGridView1.DataSource = bsDataPopup;

                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
                if (dataGridView1.Rows.Count == 0)
                    return;

                dataGridView1.Columns["KODE_GOL"].Visible		= true;
                dataGridView1.Columns["KODE_KELOMPOK"].Visible	= true;
                dataGridView1.Columns["NAMA_KELOMPOK"].Visible	= true;

                dataGridView1.Columns["KODE_GOL"].HeaderText	= "Golongan";
                dataGridView1.Columns["KODE_KELOMPOK"].HeaderText = "Kode Kelompok";
                dataGridView1.Columns["NAMA_KELOMPOK"].HeaderText = "Nama Kelompok";

                dataGridView1.Columns["KODE_GOL"].FillWeight	= 100;
                dataGridView1.Columns["KODE_KELOMPOK"].FillWeight	= 150;
                dataGridView1.Columns["NAMA_KELOMPOK"].FillWeight = 200;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        } 

        #endregion

        #region JURNAL INTERNAL

        /// <summary>
        /// Lists the journal lines of one transaction, with debit and credit amounts. It is
        /// read-only: the buttons are hidden and this NamaGrid has no case in their handlers.
        /// </summary>
        internal void RunDaftarJurnalTransaksi(string idGenjur)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Jurnal Transaksi";
            lbInfoDataMaster.Text = "Daftar Jurnal Transaksi - " + FirebirdAccess.MyLookup("noref", "genjur", "Noindex", idGenjur);
            NamaGrid = "DaftarJurnalTransaksi";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarJurnalTransaksi(idGenjur)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["ACC_CODE"].Visible	= true;
            dataGridView1.Columns["ACC_NAME"].Visible = true;
            dataGridView1.Columns["DEBIT"].Visible	= true;
            dataGridView1.Columns["KREDIT"].Visible		= true;

            dataGridView1.Columns["ACC_CODE"].HeaderText	= "Kode Akun";
            dataGridView1.Columns["ACC_NAME"].HeaderText     = "Nama Akun";
            dataGridView1.Columns["DEBIT"].HeaderText      = "Debit";
            dataGridView1.Columns["KREDIT"].HeaderText		= "Kredit";

            // Weights 75, 150, 75 and 75 sum to 375, so the account name takes 40 percent of the
            // width and each other column 20 percent.
            dataGridView1.Columns["ACC_CODE"].FillWeight = 75;
            dataGridView1.Columns["ACC_NAME"].FillWeight = 150;
            dataGridView1.Columns["DEBIT"].FillWeight = 75;
            dataGridView1.Columns["KREDIT"].FillWeight = 75;

            dataGridView1.Columns["DEBIT"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["DEBIT"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["DEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dataGridView1.Columns["KREDIT"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["KREDIT"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["KREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Lists purchase orders of one supplier card; the supplier's name for caption and label is
        /// found with MyLookup on Cards.
        /// </summary>
        internal void RunDaftarOrderPembelian(string idSupplier)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Order Pembelian";
            lbInfoDataMaster.Text = "Daftar Order Pembelian - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", idSupplier);
            NamaGrid = "DaftarOrderPembelian";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarOrderPembelian(idSupplier)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["TANGGAL"].Visible	= true;
            dataGridView1.Columns["NOREF"].Visible = true;
            dataGridView1.Columns["DEPTNAME"].Visible = true;
            dataGridView1.Columns["KETERANGAN"].Visible		= true;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].Visible		= true;

            dataGridView1.Columns["TANGGAL"].HeaderText	= "Tanggal";
            dataGridView1.Columns["NOREF"].HeaderText     = "No.Ref";
            dataGridView1.Columns["DEPTNAME"].HeaderText      = "Department";
            dataGridView1.Columns["KETERANGAN"].HeaderText		= "Keterangan";
            dataGridView1.Columns["TOTAL_PEMBELIAN"].HeaderText = "Total";

            dataGridView1.Columns["TANGGAL"].FillWeight = 100;
            dataGridView1.Columns["NOREF"].FillWeight = 100;
            dataGridView1.Columns["DEPTNAME"].FillWeight = 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].FillWeight = 100;

            // TOTAL_PEMBELIAN is right-aligned and formatted with MyFunction.FormatCurr; the
            // branch-order and purchase lists below set it up the same way.
            dataGridView1.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["TOTAL_PEMBELIAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Lists branch orders for one warehouse, with the same visible columns as the purchase
        /// order list, TOTAL_PEMBELIAN included.
        /// </summary>
        internal void RunDaftarPesananCabang(string idGudang)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Pesanan Cabang";
            lbInfoDataMaster.Text = "Daftar Pesanan Cabang - " + FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "Noindex", idGudang);
            NamaGrid = "DaftarPesananCabang";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarPesananCabang(idGudang)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["TANGGAL"].Visible = true;
            dataGridView1.Columns["NOREF"].Visible = true;
            dataGridView1.Columns["DEPTNAME"].Visible = true;
            dataGridView1.Columns["KETERANGAN"].Visible = true;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].Visible = true;

            dataGridView1.Columns["TANGGAL"].HeaderText = "Tanggal";
            dataGridView1.Columns["NOREF"].HeaderText = "No.Ref";
            dataGridView1.Columns["DEPTNAME"].HeaderText = "Department";
            dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";
            dataGridView1.Columns["TOTAL_PEMBELIAN"].HeaderText = "Total";

            dataGridView1.Columns["TANGGAL"].FillWeight = 100;
            dataGridView1.Columns["NOREF"].FillWeight = 100;
            dataGridView1.Columns["DEPTNAME"].FillWeight = 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].FillWeight = 100;

            dataGridView1.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["TOTAL_PEMBELIAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Lists purchases of one supplier card; read-only, with the same visible columns as the
        /// purchase order list.
        /// </summary>
        internal void RunDaftarPembelian(string idSupplier)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Order Pembelian";
            lbInfoDataMaster.Text = "Daftar Pembelian - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", idSupplier);
            NamaGrid = "DaftarPembelian";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarPembelian(idSupplier)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["TANGGAL"].Visible = true;
            dataGridView1.Columns["NOREF"].Visible = true;
            dataGridView1.Columns["DEPTNAME"].Visible = true;
            dataGridView1.Columns["KETERANGAN"].Visible = true;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].Visible = true;

            dataGridView1.Columns["TANGGAL"].HeaderText = "Tanggal";
            dataGridView1.Columns["NOREF"].HeaderText = "No.Ref";
            dataGridView1.Columns["DEPTNAME"].HeaderText = "Department";
            dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";
            dataGridView1.Columns["TOTAL_PEMBELIAN"].HeaderText = "Total";

            dataGridView1.Columns["TANGGAL"].FillWeight = 100;
            dataGridView1.Columns["NOREF"].FillWeight = 100;
            dataGridView1.Columns["DEPTNAME"].FillWeight = 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].FillWeight = 100;

            dataGridView1.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["TOTAL_PEMBELIAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Lists purchases of one supplier from qryDaftarPembelianKreditBelumLunas, with the same
        /// columns as RunDaftarPembelian.
        /// </summary>
        internal void RunDaftarPembelianKreditBelumLunas(string idSupplier)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Order Pembelian";
            lbInfoDataMaster.Text = "Daftar Pembelian - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", idSupplier);
            // This list reuses the NamaGrid "DaftarPembelian", so it has no handler of its own in
            // the button events.
            NamaGrid = "DaftarPembelian";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarPembelianKreditBelumLunas(idSupplier)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            // This tests the binding count where the other lists test Rows.Count. The result is
            // the same, because AllowUserToAddRows is false and no placeholder row is added.
            if (bsDataPopup.Count == 0)
                return;

            dataGridView1.Columns["TANGGAL"].Visible = true;
            dataGridView1.Columns["NOREF"].Visible = true;
            dataGridView1.Columns["DEPTNAME"].Visible = true;
            dataGridView1.Columns["KETERANGAN"].Visible = true;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].Visible = true;

            dataGridView1.Columns["TANGGAL"].HeaderText = "Tanggal";
            dataGridView1.Columns["NOREF"].HeaderText = "No.Ref";
            dataGridView1.Columns["DEPTNAME"].HeaderText = "Department";
            dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";
            dataGridView1.Columns["TOTAL_PEMBELIAN"].HeaderText = "Total";

            dataGridView1.Columns["TANGGAL"].FillWeight = 100;
            dataGridView1.Columns["NOREF"].FillWeight = 100;
            dataGridView1.Columns["DEPTNAME"].FillWeight = 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].FillWeight = 100;

            dataGridView1.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["TOTAL_PEMBELIAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TOTAL_PEMBELIAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Lists sales orders of one customer card; read-only.
        /// </summary>
        internal void RunDaftarOrderPenjualan(string idCustomer)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Order Penjualan";
            lbInfoDataMaster.Text = "Daftar Order Penjualan - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", idCustomer);
            NamaGrid = "DaftarOrderPenjualan";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarOrderPenjualan(idCustomer)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["TANGGAL"].Visible	= true;
            dataGridView1.Columns["NOREF"].Visible = true;
            dataGridView1.Columns["KETERANGAN"].Visible		= true;
            dataGridView1.Columns["TOTAL_PENJUALAN"].Visible		= true;

            dataGridView1.Columns["TANGGAL"].HeaderText	= "Tanggal";
            dataGridView1.Columns["NOREF"].HeaderText     = "No.Ref";
            dataGridView1.Columns["KETERANGAN"].HeaderText		= "Keterangan";
            // "TOTAL_Penjualan" and "TOTAL_PENJUALAN" name the same column here, because the
            // column-name indexer of DataGridView ignores case.
            dataGridView1.Columns["TOTAL_PENJUALAN"].HeaderText = "Total";

            dataGridView1.Columns["TANGGAL"].FillWeight = 100;
            dataGridView1.Columns["NOREF"].FillWeight = 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
            dataGridView1.Columns["TOTAL_PENJUALAN"].FillWeight = 100;

            dataGridView1.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["TOTAL_PENJUALAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Lists sales of one customer. It shares NamaGrid DaftarPenjualan with the period
        /// overload, so OK and the handlers treat both the same.
        /// </summary>
        internal void RunDaftarPenjualan(string idCustomer)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Penjualan";
            lbInfoDataMaster.Text = "Daftar Penjualan - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", idCustomer);
            NamaGrid = "DaftarPenjualan";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarPenjualan(idCustomer)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["TANGGAL"].Visible	= true;
            dataGridView1.Columns["NOREF"].Visible = true;
            dataGridView1.Columns["KETERANGAN"].Visible = true;
            dataGridView1.Columns["TOTAL_PENJUALAN"].Visible = true;

            dataGridView1.Columns["TANGGAL"].HeaderText	= "Tanggal";
            dataGridView1.Columns["NOREF"].HeaderText     = "No.Ref";
            dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";
            dataGridView1.Columns["TOTAL_PENJUALAN"].HeaderText = "Total";

            dataGridView1.Columns["TANGGAL"].FillWeight = 100;
            dataGridView1.Columns["NOREF"].FillWeight = 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
            dataGridView1.Columns["TOTAL_PENJUALAN"].FillWeight = 100;

            dataGridView1.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["TOTAL_PENJUALAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TOTAL_PENJUALAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Lists open items of one card as payables or receivables. idSupplier names the card,
        /// isHutang picks the caption and NamaGrid, and DeptID is passed to the query.
        /// </summary>
        internal void RunDaftarHutangUsaha(string idSupplier, bool isHutang, int DeptID)
        {
            dataGridView1.Columns.Clear();
            // isSupplier is 1 for payables (isHutang true) and 0 for receivables, and the same
            // query serves both.
            int isSupplier = 0;
            if (isHutang)
            {
                // The card name is looked up twice, once for the caption and once for the label.
                Text = "Daftar Hutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", idSupplier);
                lbInfoDataMaster.Text = "Daftar Hutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", idSupplier);
                NamaGrid = "DaftarHutangUsahaBySupplier";
                isSupplier = 1;
            }
            else
            {
                Text = "Daftar Piutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", idSupplier);
                lbInfoDataMaster.Text = "Daftar Piutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", idSupplier);
                NamaGrid = "DaftarPiutangUsahaByCustomer";
                isSupplier = 0;
            }

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(
                sqlDataPopUp.qryHutangPerSupplier(idSupplier, isSupplier, DeptID)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["NOREF"].Visible = true;
            dataGridView1.Columns["TANGGAL"].Visible = true;
            dataGridView1.Columns["JATUHTEMPO"].Visible = true;
            dataGridView1.Columns["SISA_HUTANG"].Visible = true;

            dataGridView1.Columns["TANGGAL"].HeaderText = "Tanggal";
            dataGridView1.Columns["NOREF"].HeaderText = "No.Ref";
            dataGridView1.Columns["JATUHTEMPO"].HeaderText = "Jatuh Tempo";
            dataGridView1.Columns["SISA_HUTANG"].HeaderText = "Sisa Hutang";

            dataGridView1.Columns["TANGGAL"].FillWeight = 100;
            dataGridView1.Columns["NOREF"].FillWeight = 150;
            dataGridView1.Columns["JATUHTEMPO"].FillWeight = 100;
            dataGridView1.Columns["SISA_HUTANG"].FillWeight = 100;

            // SISA_HUTANG is right-aligned and formatted as currency; the same column holds the
            // remaining amount for payables and receivables alike.
            dataGridView1.Columns["SISA_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["SISA_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["SISA_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Lists periodic general-journal entries. Delete removes the current entry through
        /// frmGeneralLedger and reloads this list.
        /// </summary>
        internal void RunDaftarJurnalUmumPeriodik()
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Jurnal Umum Periodik";
            lbInfoDataMaster.Text = "Daftar - Jurnal Umum Periodik";
            NamaGrid = "DaftarJurnalUmumPeriodik";

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            // Delete is the only action offered for this list.
            btnHapus.Visible = true;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            // qryDaftarJurnalUmumPeriodik takes no argument, so every periodic entry is loaded and
            // searched in memory.
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarJurnalUmumPeriodik()), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["TANGGAL"].Visible		= true;
            dataGridView1.Columns["NOREF"].Visible		= true;
            dataGridView1.Columns["KETERANGAN"].Visible	= true;
            dataGridView1.Columns["SALDO"].Visible		= true;

            dataGridView1.Columns["TANGGAL"].HeaderText	= "Tanggal";
            dataGridView1.Columns["NOREF"].HeaderText     = "No.Ref";
            dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";
            dataGridView1.Columns["SALDO"].HeaderText     = "Total";

            dataGridView1.Columns["TANGGAL"].FillWeight = 100;
            dataGridView1.Columns["NOREF"].FillWeight = 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
            dataGridView1.Columns["SALDO"].FillWeight = 100;

            dataGridView1.Columns["SALDO"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["SALDO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["SALDO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Lists receivable billing notes of one customer. Delete asks for confirmation, removes
        /// the note and its lines in one script and reloads.
        /// </summary>
        internal void RunDaftarTagihanPiutang(string idpelanggan)
        {
            dataGridView1.Columns.Clear();
            Text = "Daftar Tagihan Piutang";
            lbInfoDataMaster.Text = "Daftar - Tagihan Piutang";
            NamaGrid = "DaftarTagihanPiutang";
            // The customer id is kept here so a delete can rebuild this same list afterwards.
            idPelangganTagihan = idpelanggan;

            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = true;

            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarTagihanPiutang(idpelanggan)), dsDataPopUp);
            bsDataPopup.DataMember = "Table1";
            dataGridView1.DataSource = bsDataPopup;

            for (int i = 0; i < dataGridView1.Columns.Count; i++)
            {
                dataGridView1.Columns[i].Visible = false;
            }
            if (dataGridView1.Rows.Count == 0)
                return;

            dataGridView1.Columns["NOREF"].Visible = true;
            dataGridView1.Columns["TANGGAL"].Visible = true;
            dataGridView1.Columns["KETERANGAN"].Visible = true;
            dataGridView1.Columns["SALDO"].Visible = true;

            dataGridView1.Columns["TANGGAL"].HeaderText = "Tanggal";
            dataGridView1.Columns["NOREF"].HeaderText = "No.Ref";
            dataGridView1.Columns["KETERANGAN"].HeaderText = "Keterangan";
            dataGridView1.Columns["SALDO"].HeaderText = "Total";

            dataGridView1.Columns["TANGGAL"].FillWeight = 100;
            dataGridView1.Columns["NOREF"].FillWeight = 100;
            dataGridView1.Columns["KETERANGAN"].FillWeight = 200;
            dataGridView1.Columns["SALDO"].FillWeight = 100;

            dataGridView1.Columns["SALDO"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dataGridView1.Columns["SALDO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["SALDO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        #endregion
        #region EVENT BUTTON
        private void btnBaru_Click(object sender, EventArgs e)
        {
            // NamaGrid decides which add form opens. Each case opens its form, then runs the
            // matching Run method again so the grid shows the change. A list whose NamaGrid has no
            // case here does nothing.
            switch (NamaGrid)
            {
                case "GolPelanggan":
                    // Each case creates a fresh form, keeps it in the matching frm field and calls
                    // its Run with false and -1; the edit handler passes true and the row key
                    // instead. The reload runs once Run has returned.
                    frm.DataGolongan = new frmDataGolongan();
                    frm.DataGolongan.Run(0, false, "-1");
                    RunDataGol(0);
                    break;

                case "GolSupplier":
                    frm.DataGolongan = new frmDataGolongan();
                    frm.DataGolongan.Run(1, false, "-1");
                    RunDataGol(1);
                    break;

                case "GolKaryawan":
                    frm.DataGolongan = new frmDataGolongan();
                    frm.DataGolongan.Run(2, false, "-1");
                    RunDataGol(2);
                    break;

                case "DaftarAkun":
                    frm.DataAkun = new frmDataAkun();
                    frm.DataAkun.Run(false, "-1");
                    RunDataAkun();
                    break;

                case "DaftarKelompokPersediaan":
                    frm.DataKelompokPersediaan = new frmDataKelompokPersediaan();
                    frm.DataKelompokPersediaan.Run(false, "-1");
                    RunDataKelompokPersediaan();
                    break;

                case "DaftarKelompok2":
                    frm.DataKelompok2 = new frmDataKelompok2();
                    frm.DataKelompok2.Run(false, "-1");
                    RunDataKelompok2();
                    break;

                // Units reload with an empty filter, which shows every unit.
                case "DaftarDataSatuan":
                    frm.DataSatuan = new frmDataSatuan();
                    frm.DataSatuan.Run(false, "-1");
                    RunDataSatuan("");
                    break;

                case "DaftarNama":
                    // Global_FormDataNama chooses between the short card form (0) and the complete
                    // card form (1). Any other value opens no form, but the search below still
                    // runs.
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        // frmDataCards opens with card type -1 here, and the reload uses the same
                        // type as the list.
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(-1, false, "-1");
                        RunDataCards(-1);
                    }
                    else if(SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(-1, false, "-1");
                        RunDataCards(-1);
                    }
                    break;


                case "DaftarPelanggan":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(0, false, "-1");
                        RunDataCards(0);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(0, false, "-1");
                        RunDataCards(0);
                    }
                    break;

                case "DaftarSupplier":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(1, false, "-1");
                        RunDataCards(1);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(1, false, "-1");
                        RunDataCards(1);
                    }
                    break;
                    
                case "DaftarKaryawan":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(2, false, "-1");
                        RunDataCards(2);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(2, false, "-1");
                        RunDataCards(2);
                    }
                    break;
                    
                case "DaftarLainnya":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(3, false, "-1");
                        RunDataCards(3);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(3, false, "-1");
                        RunDataCards(3);
                    }
                    break;

                case "DaftarPelangganKary":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(4, false, "-1");
                        RunDataCards(4);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(4, false, "-1");
                        RunDataCards(4);
                    }
                    break;

                case "DaftarDataGudang":
                    frm.DataGudang = new frmDataGudang();
                    frm.DataGudang.Run(false, "-1");
                    RunDataGudang();
                    break;
                   
                case "DaftarDataDepartemen":
                    frm.DataDept = new frmDataDept();
                    // The department form takes an int id, so -1 is passed as a number here,
                    // unlike the string "-1" the other forms receive.
                    frm.DataDept.Run(false, -1);
                    RunDataDeptartemen();
                    break;
                    
                case "DaftarDataPajak":
                    frm.DataPajak = new frmDataPajak();
                    frm.DataPajak.Run(false, "-1");
                    RunDataPajak();
                    break;
                 
                // There is no reload in this case, because RunDataPersediaan needs a page and
                // search text that this handler does not keep. Only the search re-run at the end
                // touches the list.
                case "DaftarDataPersediaan":
                    frm.DataPersediaan = new frmDataPersediaan();
                    frm.DataPersediaan.Run(false, "-1");
                    break;
                    
                case "DaftarDataKurs":
                    frm.DataMataUang = new frmDataMataUang();
                    frm.DataMataUang.Run(false, "-1");
                    RunDataKurs();
                    break;
                   
                case "DaftarDataLokasiPersediaan":
                    frm.LokasiPersediaan = new frmDataLokasiPersediaan();
                    frm.LokasiPersediaan.Run(false, "-1");
                    RunDataLokasiPersediaan();
                    break;
                    
                // The item id saved by RunDataLokasiPersediaanDetail goes to the detail form and
                // to the reload, so the list stays on the same item.
                case "DaftarDataLokasiPersediaanDetail":
                    frm.LokasiPersediaanDetail = new frmDataLokasiPersediaanDetail();
                    frm.LokasiPersediaanDetail.Run(false, "-1", _idBarangLokasi);
                    RunDataLokasiPersediaanDetail(_idBarangLokasi);
                    break;
                    
               case "DaftarDataMerekPersediaan":
                    frm.MerekPersediaan = new frmDataMerekPersediaan();
                    frm.MerekPersediaan.Run(false, "-1");
                    RunDataMerekPersediaan();
                    break;

                case "DaftarLevelAccess":
                    frm.TingkatAkses = new frmTingkatAkses();
                    frm.TingkatAkses.Run(false, "-1");
                    RunDataLevelAkses();
                    break;

                case "DaftarDataPengantaranVia":
                    frm.ShipVia = new frmShipVia();
                    frm.ShipVia.Run(false, "-1");
                    RunDataPengantaranVia();
                    break;

                case "DaftarDataTOP":
                    frm.TermOfPayment = new frmTermOfPayment();
                    frm.TermOfPayment.Run(false, "-1");
                    RunDataTermOfPayment();
                    break;

                case "DaftarServiceStatus":
                    frm.Service_Status = new frmService_Status();
                    frm.Service_Status.Run(false, "-1");
                    RunDataServiceStatus();
                    break;

                case "DaftarDataRuangan":
                    frm.DataRuangan = new frmDataRuangan();
                    frm.DataRuangan.Run(false, "-1");
                    RunDataRuangan();
                    break;

                // The third argument true selects cash in; the DaftarKasKeluarLain case passes
                // false.
                case "DaftarKasMasukLain":
                    frm.KasLain = new BriviVan.Transaction.POS.frmKasLain();
                    frm.KasLain.RunKasKeluarMasukLain(false, "-1", true);
                    // The list is reloaded for the current user. The nama of the users row with
                    // the current AppUserID is passed in as idKasir.
                    RunKasMasukLain(FirebirdAccess.GetFieldResult(
                        "select nama as idkasir from users where noindex='" + Variables.AppUserID + "'", "idkasir"));
                    break;

                case "DaftarKasKeluarLain":
                    frm.KasLain = new BriviVan.Transaction.POS.frmKasLain();
                    frm.KasLain.RunKasKeluarMasukLain(false, "-1", false);
                    RunKasKeluarLain(FirebirdAccess.GetFieldResult(
                        "select nama as idkasir from users where noindex='" + Variables.AppUserID + "'", "idkasir"));
                    break;

                case "DaftarProject":
                    frm.Project = new frmProject();
                    frm.Project.Run(false, "-1");
                    RunDataProject();
                    break;

                // The classification, vehicle and salesman forms take an empty string as the
                // new-record key, not -1.
                case "DaftarKlasifkasiCards":
                    frm.DataKlasfikasiCards = new frmDataKlasfikasiCards();
                    frm.DataKlasfikasiCards.Run(false, "");
                    RunDataKlasfikasiCards();
                    break;
                case "DaftarKendaraan":
                    frm.DataKendaraan = new frmDataKendaraan();
                    frm.DataKendaraan.Run(false, "");
                    RunDataKendaraan("");
                    break;
                // The last argument to frmDataSalesman.Run is true for purchase salesmen and false
                // for sales salesmen, matching the delete cases.
                case "DaftarSalesmanBeli":
                    frm.DataSalesman = new frmDataSalesman();
                    frm.DataSalesman.Run(false, "", true);
                    RunDataSalesmanBeli(idcards_salesman);
                    break;
                case "DaftarSalesmanJual":
                    frm.DataSalesman = new frmDataSalesman();
                    frm.DataSalesman.Run(false, "", false);
                    RunDataSalesmanJual(idcards_salesman);
                    break;

                // The mobile plugin forms use their own Run method names but the same
                // false-and-empty-key pattern for a new record.
                case "DaftarMobilePengguna":
                    frm.PenggunaMobile = new BriviVan.Data_Master.Plugin_Mobile.frmPenggunaMobile();
                    frm.PenggunaMobile.RunPenggunaMobile(false, "");
                    RunMobileDataUser();
                    break;

                case "DaftarMobileLimitInvg":
                    frm.MobileLimitInvg = new BriviVan.Data_Master.Plugin_Mobile.frmMobileLimitInvg();
                    frm.MobileLimitInvg.RunLimitInvg(false, "");
                    RunMobileLimitInvg();
                    break;
            }

            // After the add form closes, the Run method above has reset the filter to
            // ColumnFilter. Clicking Cari applies the text still in txtCari again, so the user's
            // search survives the reload.
            txtCari.Focus();
            btnCari.PerformClick();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The row index falls back to 0 when nothing is current. The RowCount check below
            // guards the empty grid before that index is used.
            int index = dataGridView1.CurrentRow == null ? 0 : dataGridView1.CurrentRow.Index;
            if (dataGridView1.RowCount <= 0)
                return;
    
            // Each case reads the key from column 0 of the current row with Value.ToString(); a
            // DBNull cell gives an empty string. The form opens with true for edit mode and that
            // key, and the list then reloads.
            switch (NamaGrid)
            {
                case "GolPelanggan":  
                    frm.DataGolongan = new frmDataGolongan();
                    frm.DataGolongan.Run(0, true, dataGridView1.Rows[index].Cells[0].Value.ToString());  
                    RunDataGol(0);

                    break;
                
                case "GolSupplier":
                    frm.DataGolongan = new frmDataGolongan();
                    frm.DataGolongan.Run(1, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataGol(1);
                    
                    break;
                
                case "GolKaryawan":
                    frm.DataGolongan = new frmDataGolongan();
                    frm.DataGolongan.Run(2, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataGol(2);
                    
                    break;
                
                case "DaftarAkun" :
                    frm.DataAkun = new frmDataAkun();
                    frm.DataAkun.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataAkun();
                   
                    break;
                
                case "DaftarKelompokPersediaan" :
                    frm.DataKelompokPersediaan = new frmDataKelompokPersediaan();
                    frm.DataKelompokPersediaan.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());	
                    RunDataKelompokPersediaan();
                   
                    break;
                
                case "DaftarKelompok2" :
                    frm.DataKelompok2 = new frmDataKelompok2();
                    frm.DataKelompok2.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());	
                    RunDataKelompok2();
                   
                    break;
                
                case "DaftarDataSatuan" :
                    frm.DataSatuan = new frmDataSatuan();
                    frm.DataSatuan.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());	
					RunDataSatuan("");
                     
                    break;
                
               // DaftarNama opens the edit with card type -1, the same type the list was loaded
               // with.
               case "DaftarNama" :
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(-1, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(-1);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(-1, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(-1);
                    }
                   break;

                case "DaftarPelanggan":
                // The combined customer-and-employee list shares this branch, so the edit opens
                // with card type 0 and the list is reloaded through RunDataCards(0).
                case "DaftarPelangganKary":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(0, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(0);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(0, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(0);
                    }
                    break;

                case "DaftarSupplier"  :
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(1, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(1);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(1, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(1);
                    }
                   break;
               
                case "DaftarKaryawan"  :
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(2, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(2);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(2, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(2);
                    }
                   break;
               
                case "DaftarLainnya"  :
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(3, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(3);
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(3, true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                        RunDataCards(3);
                    }
                   break;
               
                case "DaftarDataGudang" :
                    frm.DataGudang = new frmDataGudang();
                    frm.DataGudang.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataGudang();
                     
                    break;
               
                case "DaftarDataDepartemen" :
                    frm.DataDept = new frmDataDept();
                    // The department key in column 0 is converted to Int32 for the department
                    // form.
                    frm.DataDept.Run(true, MyConvert.ToInt32(dataGridView1.Rows[index].Cells[0].Value.ToString()));
                    RunDataDeptartemen();
                     
                    break;
                    
                case "DaftarDataPajak" :
                    frm.DataPajak = new frmDataPajak();
                    frm.DataPajak.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataPajak();
                     
                    break;
                
                // After an edit the inventory list is not reloaded either; only the search re-run
                // at the end refreshes the filter.
                case "DaftarDataPersediaan" :
                    frm.DataPersediaan = new frmDataPersediaan();
                    frm.DataPersediaan.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                     
                    break;
                
                case "DaftarDataKurs" :
                    frm.DataMataUang = new frmDataMataUang();
                    frm.DataMataUang.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataKurs();
                     
                    break;
                
                case "DaftarDataLokasiPersediaan" :
                    frm.LokasiPersediaan = new frmDataLokasiPersediaan();
                    frm.LokasiPersediaan.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataLokasiPersediaan();
                     
                    break;
                
                case "DaftarDataLokasiPersediaanDetail" :
                    frm.LokasiPersediaanDetail = new frmDataLokasiPersediaanDetail();
                    // The location detail form gets both the location key and the item id saved by
                    // RunDataLokasiPersediaanDetail.
                    frm.LokasiPersediaanDetail.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString(), _idBarangLokasi);
					RunDataLokasiPersediaanDetail(_idBarangLokasi);
                     
                    break;
                
                case "DaftarDataMerekPersediaan" :
                    frm.MerekPersediaan = new frmDataMerekPersediaan();
                    frm.MerekPersediaan.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataMerekPersediaan();
                     
                    break;
                
                case "DaftarLevelAccess" :
                    frm.TingkatAkses = new frmTingkatAkses();
                    frm.TingkatAkses.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataLevelAkses();
                     
                    break;
                
                case "DaftarDataPengantaranVia" :
                    frm.ShipVia = new frmShipVia();
                    frm.ShipVia.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataPengantaranVia();
                     
                    break;
                
                case "DaftarDataTOP" :
                    frm.TermOfPayment = new frmTermOfPayment();
                    frm.TermOfPayment.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataTermOfPayment();
                     
                    break;
                
                case "DaftarServiceStatus" :
                    frm.Service_Status = new frmService_Status();
                    frm.Service_Status.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataServiceStatus();
                     
                    break;
                
                case "DaftarDataRuangan" :
                    frm.DataRuangan = new frmDataRuangan();
                    frm.DataRuangan.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataRuangan();
                     
                    break;
                
                case "DaftarKasMasukLain" :
                    frm.KasLain = new BriviVan.Transaction.POS.frmKasLain();
                    // The third argument true selects cash in, and the reload looks up the current
                    // user as in the add handler.
                    frm.KasLain.RunKasKeluarMasukLain(true, dataGridView1.Rows[index].Cells[0].Value.ToString(), true);
                    RunKasMasukLain(FirebirdAccess.GetFieldResult(
                        "select nama as idkasir from users where noindex='" + Variables.AppUserID + "'", "idkasir"));
                     
                    break;

                case "DaftarKasKeluarLain":
                    frm.KasLain = new BriviVan.Transaction.POS.frmKasLain();
                    frm.KasLain.RunKasKeluarMasukLain(true, dataGridView1.Rows[index].Cells[0].Value.ToString(), false);
                    RunKasKeluarLain(FirebirdAccess.GetFieldResult(
                        "select nama as idkasir from users where noindex='" + Variables.AppUserID + "'", "idkasir"));

                    break;

                case "DaftarProject":
                    frm.Project = new frmProject();
                    frm.Project.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataProject();

                    break;

                case "DaftarKlasifkasiCards":
                    frm.DataKlasfikasiCards = new frmDataKlasfikasiCards();
                    frm.DataKlasfikasiCards.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataKlasfikasiCards();
                    break;
                    
                case "DaftarKendaraan":
                    frm.DataKendaraan = new frmDataKendaraan();
                    frm.DataKendaraan.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataKendaraan("");
                    break;

                case "DaftarSalesmanBeli":
                    frm.DataSalesman = new frmDataSalesman();
                    frm.DataSalesman.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString(), true);
                    RunDataSalesmanBeli(idcards_salesman);
                    break;
                case "DaftarSalesmanJual":
                    frm.DataSalesman = new frmDataSalesman();
                    frm.DataSalesman.Run(true, dataGridView1.Rows[index].Cells[0].Value.ToString(), false);
                    RunDataSalesmanJual(idcards_salesman);
                    break;

                case "DaftarMobilePengguna":
                    frm.PenggunaMobile = new BriviVan.Data_Master.Plugin_Mobile.frmPenggunaMobile();
                    frm.PenggunaMobile.RunPenggunaMobile(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunMobileDataUser();
                    break;

                case "DaftarMobileLimitInvg":
                    frm.MobileLimitInvg = new BriviVan.Data_Master.Plugin_Mobile.frmMobileLimitInvg();
                    frm.MobileLimitInvg.RunLimitInvg(true, dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunMobileLimitInvg();
                    break;
            }

            // This gives the same refresh as after an add: the list was reloaded without the
            // search text, and this click applies the search again.
            txtCari.Focus();
            btnCari.PerformClick();
        }

        private void btnHapus_Click(object sender, EventArgs e)
        {
            // An empty grid leaves the handler before any row is read.
            if (dataGridView1.RowCount <= 0) 
                return;

            int index = dataGridView1.CurrentRow == null ? 0 : dataGridView1.CurrentRow.Index;
            if (dataGridView1.RowCount <= 0) 
                return;

            // Apart from the billing-note case, no confirmation is asked in this handler; the key
            // from column 0 goes straight to the matching form's delete method and the list
            // reloads.
            switch (NamaGrid)
            {
                case "DaftarTagihanPiutang":
                    // The delete targets the row under the cursor. NOREF is shown in the
                    // confirmation, and column 0 is the id used in both statements.
                    string noreference = dataGridView1.Rows[index].Cells["NOREF"].Value.ToString();
                    var id = dataGridView1.Rows[index].Cells[0].Value.ToString();
                    if (MessageBox.Show("Apakah Anda Yakin Menghapus Nota Tagihan '" + noreference + "'??", "Konfirmasi",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Both statements run as one script. The TAGIHAN_PIUTANG rows that point
                        // at the master are deleted first, then the genjur row itself. Quotes in
                        // the id are doubled before it is placed in the literals.
                        string sqlHapusTagihan = "delete from TAGIHAN_PIUTANG where idgenjur_master = '" + EscapeSql(id) + "'; " +
                            "delete from genjur where noindex = '" + EscapeSql(id) + "'; ";
                        // The list is reloaded only when the script reports success, using the
                        // customer id stored by RunDaftarTagihanPiutang.
                        if (FirebirdAccess.RunSQLScript(sqlHapusTagihan))
                            RunDaftarTagihanPiutang(idPelangganTagihan);
                    }
                    break;

                case "GolPelanggan":
                case "GolSupplier":
                case "GolKaryawan":
                    frm.DataGolongan = new frmDataGolongan();
                    frm.DataGolongan.HapusDataGolongan(dataGridView1.Rows[index].Cells[0].Value.ToString());
                    // The group type is taken from NamaGrid: GolPelanggan gives 0, GolSupplier 1,
                    // and GolKaryawan, the only other name in this case, 2.
                    RunDataGol(NamaGrid == "GolPelanggan" ? 0 : NamaGrid == "GolSupplier" ? 1 : 2);
                    break;

                case "DaftarDataGudang":
                    frm.DataGudang = new frmDataGudang();
                    // The warehouse key in column 0 is passed as text to
                    // frmDataGudang.HapusDataGudang.
                    frm.DataGudang.HapusDataGudang(dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataGudang();
                    break;

                case "DaftarKelompok2":
                    frm.DataKelompok2 = new frmDataKelompok2();
                    frm.DataKelompok2.HapusDataSubKelompok(dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataKelompok2();
                    break;

                case "DaftarDataLokasiPersediaanDetail":
                    frm.LokasiPersediaanDetail = new frmDataLokasiPersediaanDetail();
                    frm.LokasiPersediaanDetail.HapusDataLokasiPersediaanDetail(dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataLokasiPersediaanDetail(_idBarangLokasi);
                     
                    break;
                
                case "DaftarDataMerekPersediaan" :
                    frm.MerekPersediaan = new frmDataMerekPersediaan();
                    frm.MerekPersediaan.HapusDataMerekPersediaan(dataGridView1.Rows[index].Cells[0].Value.ToString());
					RunDataMerekPersediaan();
                     
                    break;

                case "DaftarKasMasukLain":
                    frm.KasLain = new BriviVan.Transaction.POS.frmKasLain();
                    frm.KasLain.HapusKasKeluarMasukLain(dataGridView1.Rows[index].Cells[0].Value.ToString(), true);
                    RunKasMasukLain(FirebirdAccess.GetFieldResult(
                        "select nama as idkasir from users where noindex='" + Variables.AppUserID + "'", "idkasir"));

                    break;

                case "DaftarKasKeluarLain":
                    frm.KasLain = new BriviVan.Transaction.POS.frmKasLain();
                    frm.KasLain.HapusKasKeluarMasukLain(dataGridView1.Rows[index].Cells[0].Value.ToString(), false);
                    RunKasKeluarLain(FirebirdAccess.GetFieldResult(
                        "select nama as idkasir from users where noindex='" + Variables.AppUserID + "'", "idkasir"));

                    break;

                case "DaftarJurnalUmumPeriodik":
                    frm.GeneralLedger = new frmGeneralLedger();
                    // The periodic journal entry is deleted through
                    // frmGeneralLedger.HapusJurnalUmum with the id in column 0.
                    frm.GeneralLedger.HapusJurnalUmum(dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDaftarJurnalUmumPeriodik();
                    break;

                case "DaftarKendaraan":
                    frm.DataKendaraan = new frmDataKendaraan();
                    frm.DataKendaraan.HapusDataKendaraan(dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunDataKendaraan("");
                    break;

                case "DaftarSalesmanBeli":
                    frm.DataSalesman = new frmDataSalesman();
                    // The second argument true deletes from the purchase salesman list; the sales
                    // case passes false.
                    frm.DataSalesman.HapusDataSalesman(dataGridView1.Rows[index].Cells[0].Value.ToString(), true);
                    RunDataSalesmanBeli(idcards_salesman);
                    break;
                case "DaftarSalesmanJual":
                    frm.DataSalesman = new frmDataSalesman();
                    frm.DataSalesman.HapusDataSalesman(dataGridView1.Rows[index].Cells[0].Value.ToString(), false);
                    RunDataSalesmanJual(idcards_salesman);
                    break;

                case "DaftarRoomTipe":
                     break;

                case "DaftarMobilePengguna":
                    frm.PenggunaMobile = new BriviVan.Data_Master.Plugin_Mobile.frmPenggunaMobile();
                    frm.PenggunaMobile.HapusPenggunaMobile(dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunMobileDataUser();
                    break;

                case "DaftarMobileLimitInvg":
                    frm.MobileLimitInvg = new BriviVan.Data_Master.Plugin_Mobile.frmMobileLimitInvg();
                    frm.MobileLimitInvg.HapusLimitInvg(dataGridView1.Rows[index].Cells[0].Value.ToString());
                    RunMobileLimitInvg();
                    break;
            }

            // This re-applies the search text after the delete handler reloaded the list.
            txtCari.Focus();
            btnCari.PerformClick();
        }

        private void btnTutup_Click_1(object sender, EventArgs e)
        {
            // A Cancel result ends the modal dialog without touching resultKey, so the caller
            // still sees the previous value.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The index is taken before the empty check; with no rows the method returns before any
        /// cell is read. FullRowSelect with MultiSelect off leaves one current row to read.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            int index = dataGridView1.CurrentRow == null ? 0 : dataGridView1.CurrentRow.Index;
            if (dataGridView1.Rows.Count == 0) 
                return;

            try
            {
                // Column 0 of whatever the current list bound is taken as the key. Every query
                // behind a Run method must therefore put its key column first. In the
                // stock-per-warehouse list that is kodegudang, in the multi-unit list it is
                // NOINDEX (the unit id), and in the printer list it is the printer name.
                resultKey	= dataGridView1.Rows[index].Cells[0].Value.ToString();
                switch (NamaGrid)
                {
                    // The batch and expiry lists also return the batch number, expiry date and
                    // stock of the picked row. The stock value may have been edited in the grid.
                    case "DaftarBatch":
                    case "DaftarExpireDate":
                        batchno = dataGridView1.Rows[index].Cells["batchno"].Value.ToString();
                        ed = MyConvert.toDate(dataGridView1.Rows[index].Cells["exdate"].Value);
                        stoked = MyConvert.ToDouble(dataGridView1.Rows[index].Cells["STOCK"].Value);
                        break;

                    case "DaftarPenjualanByGaransi":
                        // NOINDEXGARANSI is not among the visible columns, so the query for this
                        // list must still return it, or this line throws and the message below is
                        // shown.
                        indexGaransi = dataGridView1.Rows[index].Cells["NOINDEXGARANSI"].Value.ToString();
                        break;

                    case "DaftarDataDepartemen":
                        break;
                }
                // Setting DialogResult ends a modal dialog. If an exception occurs above, the code
                // never reaches this line, so the dialog stays open after the message.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure only the message is shown and DialogResult is not set; resultKey may
                // already hold the new key if a later cell read failed.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCari_Click(object sender, EventArgs e)
        {
            // In service mode, Cari reloads the name-card lists and the vehicle list from the
            // server with the current text. For any other list in that mode, this button does
            // nothing, because filtering there happens in txtCari_TextChanged.
            if (BraviviaEdition.BraviviaViaService)
            {
                switch (NamaGrid)
                {
                    // The card lists take the search text from CariNama, which txtCari_TextChanged
                    // keeps equal to txtCari.Text; RunDataCards sends it to the server query.
                    case "DaftarNama":
                        RunDataCards(-1);
                        break;

                    case "DaftarPelanggan":
                        RunDataCards(0);
                        break;

                    case "DaftarSupplier":
                        RunDataCards(1);
                        break;

                    case "DaftarKaryawan":
                        RunDataCards(2);
                        break;

                    case "DaftarLainnya":
                        RunDataCards(3);
                        break;

                    case "DaftarPelangganKary":
                        RunDataCards(4);
                        break;
                    case "DaftarKendaraan":
                        // The vehicle list gets the search text directly as its argument.
                        RunDataKendaraan(txtCari.Text);
                        break;
                }
            }
            else
            {
                // Outside service mode, Cari builds the same in-memory filter as typing does.
                string sqlFilter = "";
                try
                {
                    if (dataGridView1.Columns.Count > 0)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            if (dataGridView1.Columns[i].Visible)
                            {
                                if (dataGridView1.Columns[i].ValueType == typeof(string))
                                {
                                    // Only visible string columns join the search. A DataView LIKE
                                    // comparison needs a string operand, so numeric and date
                                    // columns are left out. For visible KODE and NAMA and the text
                                    // "ab", the loop builds " OR KODE like '*ab*' OR NAMA like
                                    // '*ab*'". A '*' at both ends makes it a contains-match, and a
                                    // quote in the text is doubled, so O'Neil becomes '*O''Neil*'.
                                    sqlFilter += " OR " + dataGridView1.Columns[i].Name + " like '*" + txtCari.Text.Replace("'", "''") + "*'";
                                }
                            }
                        }
                        // This drops the leading " OR " (4 characters) that the first loop pass
                        // left in front of the first term. With no visible text column, as in an
                        // empty list, there is nothing to search and only ColumnFilter applies.
                        if (sqlFilter != "") sqlFilter = sqlFilter.Remove(0, 4);
                    }
                    else
                    {
                        sqlFilter = dataGridView1.Columns[0].Name + "='" + txtCari.Text.Replace("'", "''") + "'";
                    }

                    // ColumnFilter is the fixed restriction of the current list, such as a
                    // department or warehouse limit. It is ANDed with the search terms, so typing
                    // can only narrow that restricted set and never widen it. For example:
                    // "(deptid in (...)) AND (ACC_CODE like '*ab*' OR ACC_NAME like '*ab*')".
                    if (ColumnFilter != "" && sqlFilter != "")
                        bsDataPopup.Filter = "(" + ColumnFilter + ") AND (" + sqlFilter + ")";
                    else
                        bsDataPopup.Filter = sqlFilter != "" ? sqlFilter : ColumnFilter;
                }
                catch (Exception ex)
                {
                    // An expression the DataView rejects, for example one built from an unusual
                    // column name, is reported in a message box and the handler returns.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void txtCari_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the current row when the search box is empty, and also when exactly one
            // row is left. The one-row check comes before the search branch, so pressing Enter
            // after narrowing to a single match selects it instead of searching again.
            if (e.KeyCode == Keys.Enter && txtCari.Text == "")
                btnOk.PerformClick();
            else if(e.KeyCode == Keys.Enter && dataGridView1.Rows.Count == 1)
                btnOk.PerformClick();
            else if(e.KeyCode == Keys.Enter && txtCari.Text != "")
                btnCari.PerformClick();

            // The arrow keys move the binding position, so the grid selection follows even though
            // focus leaves the search box.
            if (e.KeyCode == Keys.Down)
            {
                // Focus moves to the grid first, so later arrow presses go to the grid's own
                // navigation instead of this handler.
                dataGridView1.Focus();
                // MoveNext stops at the last row and MovePrevious at the first, so the selection
                // does not wrap around.
                bsDataPopup.MoveNext();
            }
            if (e.KeyCode == Keys.Up)
            {
                dataGridView1.Focus();
                bsDataPopup.MovePrevious();
            }
        }

        private void frmDataPopUp_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clicks the Batal button, which ends the dialog with Cancel.
            if (e.KeyCode == Keys.Escape)
                btnTutup.PerformClick();

            // While txtCari has focus, isSearch is true and Enter is left to txtCari_KeyDown. This
            // stops one key press from both searching and picking a row.
            if (e.KeyCode == Keys.Enter && !isSearch)
                btnOk.PerformClick();

            // F5 clears the search text and runs the search again, which brings back the full list
            // within ColumnFilter.
            if (e.KeyCode == Keys.F5)
            {
                // Clearing the text already fires txtCari_TextChanged, which filters again; the
                // click then repeats the search, and in service mode reloads the card and vehicle
                // lists with the empty text.
                txtCari.Text = "";
                btnCari.PerformClick();
            }
                
        }

        /// <summary>
        /// This property is static, so it is shared by every instance of the dialog. The caller
        /// must read it after ShowDialog returns OK and before another popup picks a row and
        /// overwrites it.
        /// </summary>
        public static string resultKey { get; set; }

        /// <summary>
        /// Static like resultKey. btnOk fills it only for the guarantee sales list, from the hidden
        /// NOINDEXGARANSI column, so after other lists it keeps its previous value.
        /// </summary>
        public static string indexGaransi { get; set; }

        /// <summary>
        /// This is set true on entering the search box and false on leaving it, and it is read by
        /// the form-level Enter handling.
        /// </summary>
        bool isSearch = false;

        private void txtCari_Leave(object sender, EventArgs e)
        {
            isSearch = false;
        }

        private void txtCari_Enter(object sender, EventArgs e)
        {
            isSearch = true;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click anywhere in the grid, the header included, acts like OK on the
            // current row.
            btnOk.PerformClick();
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid picks the current row.
            if (e.KeyCode == Keys.Enter)
                btnOk.PerformClick();
        }
        #region "================ NEW ADVANCE SEARCH BY POPUP NAMA COLUMN ================"

        private void button2_Click(object sender, EventArgs e)
        {
            BriviVan.Data_Filter.frmFilterStockPerGudang formfilter = new BriviVan.Data_Filter.frmFilterStockPerGudang();
            // The warehouse filter opens only when the setup flag Persediaan_FilterPerGudang is on
            // and the user has per-warehouse stock access.
            bool Aktivasi = SetupProgram.GetBoolValueSetupProgram("Persediaan_FilterPerGudang");
            bool AksesFilter = UserAkses.Persediaan_StokPerGudang;
            if (Aktivasi && AksesFilter)
            {
                // ShowDialog blocks until the filter form closes; only an OK result reloads the
                // list.
                DialogResult kon =   formfilter.ShowDialog();
                if (kon == System.Windows.Forms.DialogResult.OK)
                {

                    // The chosen warehouse is read from the static gudang of frmFilterStockPerGudang
                    // after the filter dialog returns OK.
                    this.RunDataStockPersediaan(BriviVan.Data_Filter.frmFilterStockPerGudang.gudang);
                }
            }
        }
    
        #endregion

        /// <summary>
        /// Only focus moves: the key that triggered it stays with the grid, and the following keys
        /// go into txtCari, where each one filters again.
        /// </summary>
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char k = e.KeyChar;
            // A letter or digit typed in the grid sends focus to the search box, so the next keys
            // are typed into the search text.
            if (char.IsLetterOrDigit(k))
                txtCari.Focus();
        }

        private void txtCari_TextChanged(object sender, EventArgs e)
        {
            // CariNama keeps the search text for RunDataCards, which sends it to the server query
            // in service mode.
            CariNama = txtCari.Text;

            // In service mode the name-card lists and the vehicle list are searched on the server
            // from btnCari, so typing does not filter them here. Every other list is filtered in
            // memory on each keystroke.
            if (BraviviaEdition.BraviviaViaService)
            {
                switch (NamaGrid)
                {
                    case "DaftarNama":
                    case "DaftarPelanggan":
                    case "DaftarSupplier":
                    case "DaftarKaryawan":
                    case "DaftarLainnya":
                    case "DaftarPelangganKary":
                    case "DaftarKendaraan":
                        break;

                    default:
                        // This in-memory filter builder repeats the one in btnCari and the
                        // non-service branch below; a change to how search terms are built must be
                        // made in all three places.
                        string sqlFilter = "";
                        try
                        {
                            if (dataGridView1.Columns.Count > 0)
                            {
                                for (int i = 0; i < dataGridView1.Columns.Count; i++)
                                {
                                    if (dataGridView1.Columns[i].Visible)
                                    {
                                        if (dataGridView1.Columns[i].ValueType == typeof(string))
                                        {
                                            sqlFilter += " OR " + dataGridView1.Columns[i].Name + " like '*" + txtCari.Text.Replace("'", "''") + "*'";
                                        }
                                    }
                                }
                                if (sqlFilter != "") sqlFilter = sqlFilter.Remove(0, 4);
                            }
                            else
                            {
                                sqlFilter = dataGridView1.Columns[0].Name + "='" + txtCari.Text.Replace("'", "''") + "'";
                            }

                            if (ColumnFilter != "" && sqlFilter != "")
                                bsDataPopup.Filter = "(" + ColumnFilter + ") AND (" + sqlFilter + ")";
                            else
                                bsDataPopup.Filter = sqlFilter != "" ? sqlFilter : ColumnFilter;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;
                }
            }
            else
            {
                // Outside service mode every list, the card and vehicle lists included, is
                // filtered in memory on each keystroke.
                string sqlFilter = "";
                try
                {
                    if (dataGridView1.Columns.Count > 0)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            if (dataGridView1.Columns[i].Visible)
                            {
                                if (dataGridView1.Columns[i].ValueType == typeof(string))
                                {
                                    sqlFilter += " OR " + dataGridView1.Columns[i].Name + " like '*" + txtCari.Text.Replace("'", "''") + "*'";
                                }
                            }
                        }
                        if (sqlFilter != "") sqlFilter = sqlFilter.Remove(0, 4);
                    }
                    else
                    {
                        sqlFilter = dataGridView1.Columns[0].Name + "='" + txtCari.Text.Replace("'", "''") + "'";
                    }

                    if (ColumnFilter != "" && sqlFilter != "")
                        bsDataPopup.Filter = "(" + ColumnFilter + ") AND (" + sqlFilter + ")";
                    else
                        bsDataPopup.Filter = sqlFilter != "" ? sqlFilter : ColumnFilter;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        /// <summary>
        /// Single quotes are doubled so the value can sit inside a SQL string literal. Null stays
        /// null, and concatenating null gives "", so the query then compares against ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Only quotes are changed here; other characters pass through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// NamaGrid names the current list. It selects the branch in add, edit, delete, OK and
        /// search. CariNama mirrors the search text.
        /// </summary>
        private string CariNama = "",
            NamaGrid = "";

        private string _kodeBarangExDate = "";

        /// <summary>
        /// batchno, ed and stoked are also static. They are filled only for the batch and
        /// expiry-date lists, so after any other list they still hold the values of the last batch
        /// pick.
        /// </summary>
        public static string batchno { get; set; }

        /// <summary>
        /// Holds DateTime.MinValue until a batch or expiry pick sets it.
        /// </summary>
        public static DateTime ed { get; set; }

        public static double stoked { get; set; }

        /// <summary>
        /// Empty until RunDaftarTagihanPiutang stores the customer id.
        /// </summary>
        string idPelangganTagihan = "";
        /// <summary>
        /// This is the base row filter of the current list. Searches AND their terms onto it. Only
        /// some Run methods assign it.
        /// </summary>
        string ColumnFilter = "";

        /// <summary>
        /// InitializeComponent never assigns a container, so this stays null and the Dispose check
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn NOINDEX;
        private DataGridViewTextBoxColumn Kode;
        private DataGridViewTextBoxColumn Nama;
        private DataGridViewTextBoxColumn Kelompok;
        /// <summary>
        /// Holds the Filter and Update buttons. SetLayout2 hides it, and RunDataStockPersediaan,
        /// RunDataBatch and RunDataExpireDate hide it again.
        /// </summary>
        private Panel pnlFilter;
        private Button button2;
        private Button button1;
        private Panel panel18;
        /// <summary>
        /// Holds the add, edit and delete buttons, the separator and the search panel docked left,
        /// and Batal and OK docked right.
        /// </summary>
        private Panel pnlEditButtonKasBank;
        private ButtonImg btnTutup;
        private Panel panel58;
        private ButtonImg btnCari;
        private TextBox txtCari;
        /// <summary>
        /// Drawn as a separator by SetLayout2 through its tag 310; it has no click handler.
        /// </summary>
        private ButtonImg pnlSeparator_KasBank;
        private ButtonImg btnHapus;
        private ButtonImg btnEdit;
        private ButtonImg btnBaru;
        private ButtonImg btnOk;

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose; the base form handles
        /// its own state.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Docked controls are laid out from the highest child index down, so the
        /// grid, placed at index 0 with Dock Fill, takes whatever space the top filter panel and
        /// the bottom button panel leave.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataPopUp));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.NOINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kelompok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.pnlEditButtonKasBank = new System.Windows.Forms.Panel();
            this.btnTutup = new BriviVan.Components.ButtonImg();
            this.btnOk = new BriviVan.Components.ButtonImg();
            this.panel58 = new System.Windows.Forms.Panel();
            this.btnCari = new BriviVan.Components.ButtonImg();
            this.txtCari = new System.Windows.Forms.TextBox();
            this.pnlSeparator_KasBank = new BriviVan.Components.ButtonImg();
            this.btnHapus = new BriviVan.Components.ButtonImg();
            this.btnEdit = new BriviVan.Components.ButtonImg();
            this.btnBaru = new BriviVan.Components.ButtonImg();
            this.panel20001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlFilter.SuspendLayout();
            this.panel18.SuspendLayout();
            this.pnlEditButtonKasBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTutup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            this.panel58.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_KasBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHapus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaru)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(684, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(644, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(282, 14);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeight = 22;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NOINDEX,
            this.Kode,
            this.Nama,
            this.Kelompok});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.Location = new System.Drawing.Point(0, 90);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(684, 329);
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
            this.pnlFilter.Controls.Add(this.button1);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 60);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(684, 30);
            this.pnlFilter.TabIndex = 6;
            this.pnlFilter.Visible = false;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(523, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "Filter";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(604, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "Update";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.Control;
            this.panel18.Controls.Add(this.pnlEditButtonKasBank);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel18.Location = new System.Drawing.Point(0, 419);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(684, 42);
            this.panel18.TabIndex = 13;
            this.panel18.Tag = "350";
            // 
            // pnlEditButtonKasBank
            // 
            this.pnlEditButtonKasBank.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEditButtonKasBank.Controls.Add(this.btnTutup);
            this.pnlEditButtonKasBank.Controls.Add(this.btnOk);
            this.pnlEditButtonKasBank.Controls.Add(this.panel58);
            this.pnlEditButtonKasBank.Controls.Add(this.pnlSeparator_KasBank);
            this.pnlEditButtonKasBank.Controls.Add(this.btnHapus);
            this.pnlEditButtonKasBank.Controls.Add(this.btnEdit);
            this.pnlEditButtonKasBank.Controls.Add(this.btnBaru);
            this.pnlEditButtonKasBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditButtonKasBank.Location = new System.Drawing.Point(0, 0);
            this.pnlEditButtonKasBank.Name = "pnlEditButtonKasBank";
            this.pnlEditButtonKasBank.Size = new System.Drawing.Size(684, 42);
            this.pnlEditButtonKasBank.TabIndex = 17;
            this.pnlEditButtonKasBank.Tag = "350";
            // 
            // btnTutup
            // 
            this.btnTutup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTutup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTutup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnTutup.DownImage = null;
            this.btnTutup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTutup.HoverImage = null;
            this.btnTutup.Location = new System.Drawing.Point(612, 0);
            this.btnTutup.Name = "btnTutup";
            this.btnTutup.NormalImage = null;
            this.btnTutup.Size = new System.Drawing.Size(36, 42);
            this.btnTutup.TabIndex = 45;
            this.btnTutup.TabStop = false;
            this.btnTutup.Tag = "320";
            this.btnTutup.Text = "Batal";
            this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click_1);
            // 
            // btnOk
            // 
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOk.DownImage = null;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnOk.HoverImage = null;
            this.btnOk.Location = new System.Drawing.Point(648, 0);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalImage = null;
            this.btnOk.Size = new System.Drawing.Size(36, 42);
            this.btnOk.TabIndex = 44;
            this.btnOk.TabStop = false;
            this.btnOk.Tag = "321";
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
            this.btnCari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.btnHapus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.btnBaru.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            // frmDataPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.pnlFilter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmDataPopUp";
            this.Text = "frmDataPopUp";
            this.Load += new System.EventHandler(this.frmDataPopUp_Load);
            this.Shown += new System.EventHandler(this.frmDataPopUp_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataPopUp_KeyDown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.pnlFilter, 0);
            this.Controls.SetChildIndex(this.panel18, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.pnlEditButtonKasBank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTutup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            this.panel58.ResumeLayout(false);
            this.panel58.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_KasBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHapus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaru)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
