/*
 * A list-picker dialog that shows vehicles or customer-type cards in one grid and returns the key
 * of the chosen row through static properties. A caller runs RunDataKendaraan or RunDataCards
 * first; each rebinds the grid to a table of dS_DataPopUp1, fills it, records the list kind in
 * NamaGrid and sets ColumnFilter. Searching narrows bsDataPopup.Filter on top of ColumnFilter. OK
 * (button, Enter, double-click) copies the first cell of the current row into resultKey and closes
 * with DialogResult.OK; Cancel or Escape closes with DialogResult.Cancel. SetLayout2 runs once
 * from the constructor to theme every control by its Tag code.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace ObsaRix.Data_Master
{
    public partial class frmDataPopUp2 : BriviVan.frmStandar
    {
        /// <summary>
        /// Shared by the hover handlers: MouseEnter shows a hint on a themed button and MouseLeave
        /// hides it again.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Names the list currently loaded; btnBaru, btnEdit and btnOk switch on it to decide which
        /// form to open or which extra value to return.
        /// </summary>
        private string NamaGrid = "";

        /// <summary>
        /// Static, so the chosen key stays readable after the dialog closes and is shared by every
        /// instance of this form; a new pick overwrites it.
        /// </summary>
        private static string _resultKey;
        public static string resultKey
        {
            get { return _resultKey; }
            set { _resultKey = value; }
        }

        /// <summary>
        /// Theming runs right after InitializeComponent, so every designer control exists before
        /// SetLayout2 walks the control tree.
        /// </summary>
        public frmDataPopUp2()
        {
            InitializeComponent();
            toolTip1 = new ToolTip();                  
            SetLayout2(this);
        }

        /// <summary>
        /// Picks the hint text from the button's numeric Tag code; a code with no case, such as the
        /// separator's 310, leaves ket empty, so an empty tooltip is shown.
        /// </summary>
        private void imgbtn_MouseEnter(object sender, EventArgs e)
        {
            string ket = "";
            BriviVan.Components.ButtonImg IMB = sender as BriviVan.Components.ButtonImg;
            if (IMB == null)
                return;
            toolTip1.InitialDelay = 500;
            switch (MyConvert.ToInt32(IMB.Tag.ToString()))
            {
                case 300: ket = "Tambah Baru"; break;
                case 301: ket = "Edit"; break;
                case 302: ket = "Hapus"; break;
                case 303: ket = "Filter"; break;
                case 304: ket = "Update"; break;
                case 305: ket = "Tutup"; break;
                case 315: ket = "Cari"; break;
                case 320: ket = "Batal"; break;
                case 321: ket = "Ok"; break;

            }
            toolTip1.Show(ket, IMB);           
        }

        private void imgbtn_MouseLeave(object sender, EventArgs e)
        {
            BriviVan.Components.ButtonImg IMB = sender as BriviVan.Components.ButtonImg;
            if (IMB != null)
                toolTip1.Hide(IMB);
        }

        /// <summary>
        /// Walks the control tree depth-first from ctrl, themes panels, grids and image buttons by
        /// their Tag codes, and wires the hover tooltips; it loads bitmaps and colours from
        /// Variables.AppThemes.
        /// </summary>
        private void SetLayout2(Control ctrl)
        {
            IniFile iniColor = new IniFile(Variables.AppThemes + @"\Color.ini");
            IniFile iniConfigure = new IniFile(Variables.AppThemes + @"\Configure.ini");

            //Ground Panel
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // The children are copied to an array because SendToBack reorders the Controls
            // collection while the loop is still running.
            foreach (Control Ctrl in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (Ctrl.GetType() == typeof(Label))
                {
                    Ctrl.BackColor = Color.Transparent;
                    Ctrl.SendToBack();
                }

                if (Ctrl.GetType() == typeof(Panel))
                {
                    // Tag 350 marks the bottom bars (panel18 and pnlEditButtonKasBank); both are
                    // shrunk to 35 pixels and coloured from the Color.ini value.
                    if (Ctrl.Tag == "350")
                    {
                        Ctrl.Height = 35;
                        Ctrl.BackColor = MyFunction.HexStringToColor(@"#" + iniColor.IniReadValue("Color", "PanelEditFrontData"));
                    }
                    // Tag 325 marks the search box panel; its width follows the background image
                    // so the box artwork fits exactly.
                    if (Ctrl.Tag == "325")
                    {
                        Ctrl.BackgroundImage = new Bitmap(Variables.AppThemes + @"\FrontData\Button\bgCari.png");
                        Ctrl.Width = Ctrl.BackgroundImage.Width;
                        Ctrl.BackColor = MyFunction.HexStringToColor(@"#" + iniColor.IniReadValue("Color", "PanelEditFrontData"));
                    }
                }

                if (Ctrl.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)Ctrl;
                    ComponentConfig.DataGridView_List(dgv);
                }

                if (Ctrl.GetType() == typeof(BriviVan.Components.ButtonImg))
                {
                    BriviVan.Components.ButtonImg imgbtn = (BriviVan.Components.ButtonImg)Ctrl;

                    // Hover handlers are attached to every image button, themed or not; a second
                    // SetLayout2 call would attach them twice.
                    Ctrl.MouseEnter += new EventHandler(imgbtn_MouseEnter);
                    Ctrl.MouseLeave += new EventHandler(imgbtn_MouseLeave);

                    // For each known code the caption is cleared and the three state images are
                    // loaded, then the width is taken from the normal image so the docked buttons
                    // line up with their artwork.
                    if (imgbtn.Tag == "300")
                    {
                        imgbtn.Text = "";
                        imgbtn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Baru_Normal.png");
                        imgbtn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Baru_Hover.png");
                        imgbtn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Baru_Down.png");
                        imgbtn.Width = imgbtn.NormalImage.Width;
                    }

                    if (imgbtn.Tag == "301")
                    {
                        imgbtn.Text = "";
                        imgbtn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Edit_Normal.png");
                        imgbtn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Edit_Hover.png");
                        imgbtn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Edit_Down.png");
                        imgbtn.Width = imgbtn.NormalImage.Width;
                    }

                    if (imgbtn.Tag == "302")
                    {
                        imgbtn.Text = "";
                        imgbtn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Hapus_Normal.png");
                        imgbtn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Hapus_Hover.png");
                        imgbtn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Hapus_Down.png");
                        imgbtn.Width = imgbtn.NormalImage.Width;
                    }

                    if (imgbtn.Tag == "320")
                    {
                        imgbtn.Text = "";
                        imgbtn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Batal_Normal.png");
                        imgbtn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Batal_Hover.png");
                        imgbtn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Batal_Down.png");
                        imgbtn.Width = imgbtn.NormalImage.Width;
                    }

                    if (imgbtn.Tag == "321")
                    {
                        imgbtn.Text = "";
                        imgbtn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Ok_Normal.png");
                        imgbtn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Ok_Hover.png");
                        imgbtn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Ok_Down.png");
                        imgbtn.Width = imgbtn.NormalImage.Width;
                    }

                    // The separator gets only a normal image, so it has no hover or pressed look.
                    if (imgbtn.Tag == "310") // Separator
                    {
                        imgbtn.Text = "";
                        imgbtn.NormalImage = new Bitmap(Variables.AppThemes + @"\FrontData\Button\Separator.png");
                        imgbtn.Width = imgbtn.NormalImage.Width;
                    }

                    if (imgbtn.Tag == "315")
                    {
                        imgbtn.Text = "";
                        imgbtn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\cari_Normal.png");
                        imgbtn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\cari_Hover.png");
                        imgbtn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\cari_Down.png");
                        imgbtn.Width = imgbtn.NormalImage.Width;
                    }

                     if (imgbtn.Tag == "600")
                    {
                        imgbtn.Text = "";
                        imgbtn.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
                        imgbtn.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
                        imgbtn.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
                        imgbtn.Width = imgbtn.NormalImage.Width;
                    }
                }
                // Recurses into the child so nested buttons, such as btnCari inside panel58, are
                // themed too.
                SetLayout2(Ctrl);
            }

            // Runs at the end of every recursive call, so the filter bar is hidden again whatever
            // the walk did.
            pnlFilter.Visible = false;
        }

        /// <summary>
        /// Loads the vehicle list; any failure during binding or filling is shown in a message box
        /// and leaves the grid partly set up.
        /// </summary>
        internal void RunDataKendaraan()
        {
            try
            {
                ObsaRix.Data_Source.DSDataPopUpTableAdapters.DAFTARKENDARAANTableAdapter DaftarKendaraanTableAdapter =
                    new ObsaRix.Data_Source.DSDataPopUpTableAdapters.DAFTARKENDARAANTableAdapter();
                // Clearing the designer columns lets the grid auto-generate columns from the bound
                // table, so Cells[0] later refers to the table's first column rather than NOINDEX.
                dataGridView1.Columns.Clear();

                this.Text = "Daftar Kendaraan";
                lbInfoDataMaster.Text = "Daftar - Nama Kendaraan";
                NamaGrid = "DaftarKendaraan";

                // Unbinding first, then resetting the filter, changing DataMember and rebinding
                // makes the grid rebuild its columns for the new table.
                dataGridView1.DataSource = null;
                ColumnFilter = "";
                bsDataPopup.Filter = ColumnFilter;
                bsDataPopup.DataSource = dS_DataPopUp1;
                bsDataPopup.DataMember = dS_DataPopUp1.DAFTARKENDARAAN.TableName;
                dataGridView1.DataSource = bsDataPopup;

                // Filled after binding, so the grid already shows the DAFTARKENDARAAN columns that
                // the loop below hides.
                DaftarKendaraanTableAdapter.Fill(dS_DataPopUp1.DAFTARKENDARAAN);

                // All generated columns are hidden first, then only the five listed ones are
                // shown, so new table columns stay hidden unless they are added here.
                for (int x = 0; x < dataGridView1.Columns.Count; x++)
                {
                    dataGridView1.Columns[x].Visible = false;
                }

                dataGridView1.Columns["NOPOL"].Visible = true;
                dataGridView1.Columns["TYPE"].Visible = true;
                dataGridView1.Columns["NAMA"].Visible = true;
                dataGridView1.Columns["ALAMAT"].Visible = true;
                dataGridView1.Columns["TELP1_1"].Visible = true;

                dataGridView1.Columns["NOPOL"].HeaderText = "No.Polisi";
                dataGridView1.Columns["TYPE"].HeaderText = "Type";
                dataGridView1.Columns["NAMA"].HeaderText = "Pemilik";
                dataGridView1.Columns["ALAMAT"].HeaderText = "Alamat";
                dataGridView1.Columns["TELP1_1"].HeaderText = "Telp";

                // Fill weights share the width in Fill mode: with 100, 100, 150, 200 and 100 the
                // address column gets 200/650 of the grid width.
                dataGridView1.Columns["NOPOL"].FillWeight = 100;
                dataGridView1.Columns["TYPE"].FillWeight = 100;
                dataGridView1.Columns["NAMA"].FillWeight = 150;
                dataGridView1.Columns["ALAMAT"].FillWeight = 200;
                dataGridView1.Columns["TELP1_1"].FillWeight = 100;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the customer-style cards table and limits it by type; -1 shows all types, 0 to 3
        /// show one type, and any other value keeps the previous captions and NamaGrid but still
        /// filters by that number.
        /// </summary>
        internal void RunDataCards(int typeCard)
        {
            ObsaRix.Data_Source.DSDataPopUpTableAdapters.DAFTARPELANGGANTableAdapter DaftarPelangganTableAdapter1 =
                new ObsaRix.Data_Source.DSDataPopUpTableAdapters.DAFTARPELANGGANTableAdapter();
            dataGridView1.Columns.Clear();
            
            // Only the window and label captions and NamaGrid depend on the case; supplier,
            // employee and other types get their own NamaGrid, which btnBaru and btnEdit do not
            // handle.
            switch (typeCard)
            {
                case -1:
                    this.Text = "Daftar Nama";
                    lbInfoDataMaster.Text = "Daftar - Nama";
                    NamaGrid = "DaftarPelanggan";
                    break;

                case 0:
                    this.Text = "Daftar Pelanggan";
                    lbInfoDataMaster.Text = "Daftar - Pelanggan";
                    NamaGrid = "DaftarPelanggan";
                    break;

                case 1:
                    this.Text = "Daftar Supplier";
                    lbInfoDataMaster.Text = "Daftar - Supplier";
                    NamaGrid = "DaftarSupplier";
                    break;

                case 2:
                    this.Text = "Daftar Karyawan";
                    lbInfoDataMaster.Text = "Daftar - Karyawan";
                    NamaGrid = "DaftarKaryawan";
                    break;

                case 3:
                    this.Text = "Daftar Rekan Usaha / Lainnya";
                    lbInfoDataMaster.Text = "Daftar - Rekan Usaha / Lainnya";
                    NamaGrid = "DaftarLainnya";
                    break;
            }

            dataGridView1.DataSource = null;
            bsDataPopup.DataSource = dS_DataPopUp1;
            bsDataPopup.DataMember = dS_DataPopUp1.DAFTARPELANGGAN.TableName;
            dataGridView1.DataSource = bsDataPopup;

            // The type restriction is kept in ColumnFilter so btnCari can combine it with the
            // search; for typeCard 2 the filter is TIPE=2.
            if (typeCard == -1)
                ColumnFilter = "";
            else
                ColumnFilter = "TIPE=" + typeCard;
            bsDataPopup.Filter = ColumnFilter;
            // Unlike RunDataKendaraan this method has no try block, so a failed Fill or a missing
            // column name throws to the caller.
            DaftarPelangganTableAdapter1.Fill(dS_DataPopUp1.DAFTARPELANGGAN);

            for (int x = 0; x < dataGridView1.Columns.Count; x++)
            {
                dataGridView1.Columns[x].Visible = false;
            }

            dataGridView1.Columns["KODE"].Visible = true;
            dataGridView1.Columns["NAMA"].Visible = true;
            dataGridView1.Columns["ALAMAT"].Visible = true;
            dataGridView1.Columns["TELP1_1"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText = "Kode";
            dataGridView1.Columns["NAMA"].HeaderText = "Nama";
            dataGridView1.Columns["ALAMAT"].HeaderText = "Alamat";
            dataGridView1.Columns["TELP1_1"].HeaderText = "Telp";

            dataGridView1.Columns["KODE"].FillWeight = 100;
            dataGridView1.Columns["NAMA"].FillWeight = 150;
            dataGridView1.Columns["ALAMAT"].FillWeight = 200;
            dataGridView1.Columns["TELP1_1"].FillWeight = 100;
        }

        private void btnTutup_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDataPopUp_Shown(object sender, EventArgs e)
        {
            txtCari.Focus();
        }

        private void frmDataPopUp_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a blank entry form for the current list kind, then reloads the list through
        /// frm.DataPopUp2 so the new record can appear; other list kinds do nothing.
        /// </summary>
        private void btnBaru_Click(object sender, EventArgs e)
        {
            switch (NamaGrid)
            {
                case "DaftarKendaraan":
                    frm.Kendaraan = new frmKendaraan();
                    frm.Kendaraan.Run(false, "-1");
                    frm.DataPopUp2.RunDataKendaraan();
                    break;

                case "DaftarPelanggan":
                    frm.DataPelanggan = new frmDataPelanggan();
                    frm.DataPelanggan.Run(false, "-1");
                    // Reloads with type 0, so after adding, the list shows customers only even if
                    // it was opened with -1.
                    frm.DataPopUp2.RunDataCards(0);
                    break;
            }
        }

        /// <summary>
        /// Opens the entry form for the current row, passing its first cell as the record key, then
        /// reloads the list.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            int a = 0;
            // With no current row the property is null, the NullReferenceException is caught and
            // row 0 is used instead.
            try
            {
                a = dataGridView1.CurrentRow.Index;
            }
            catch { a = 0; }

            // The row count is checked after the index is read, so an empty grid returns before
            // Rows[0] is used.
            if (dataGridView1.RowCount <= 0)
                return;

            switch (NamaGrid)
            {
                case "DaftarKendaraan":
                    frm.Kendaraan = new frmKendaraan();
                    frm.Kendaraan.Run(true, dataGridView1.Rows[a].Cells[0].Value.ToString());
                    frm.DataPopUp2.RunDataKendaraan();
                    break;

                case "DaftarPelanggan":
                    frm.DataPelanggan = new frmDataPelanggan();
                    frm.DataPelanggan.Run(true, dataGridView1.Rows[a].Cells[0].Value.ToString());
                    frm.DataPopUp2.RunDataCards(0);
                    break;
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to the
        /// caller.
        /// </summary>
        private void btnTutup_Click_1(object sender, EventArgs e)
        {
           this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Static like _resultKey; set only when NamaGrid is DaftarPenjualanByGaransi, otherwise it
        /// keeps its previous value.
        /// </summary>
        private static string _indexGaransi;
        public static string indexGaransi
        {
            get { return _indexGaransi; }
            set { _indexGaransi = value; }
        }
        /// <summary>
        /// Confirms the pick: copies the key of the current row (row 0 when none is current) into
        /// resultKey and closes with OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Int32 a = 0;
            try
            {
                a = dataGridView1.CurrentRow.Index;
            }
            catch { a = 0; }
            try
            {
                // An empty grid leaves the dialog open and resultKey unchanged.
                if (dataGridView1.Rows.Count == 0)
                {
                }
                else
                {
                    resultKey = dataGridView1.Rows[a].Cells[0].Value.ToString();

                    switch (NamaGrid)
                    {                        
                        case "DaftarPenjualanByGaransi":
                            _indexGaransi =dataGridView1.Rows[a].Cells["NOINDEXGARANSI"].Value.ToString();
                            break;
                    }

                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// isSearch is true while txtCari has focus and decides whether Enter on the form confirms;
        /// ColumnFilter holds the fixed part of the filter set by the Run methods.
        /// </summary>
        private string _kodeBarangExDate = "";
        private bool isSearch = false;
        private string ColumnFilter = "";

        /// <summary>
        /// Builds a DataView row filter that matches the search text anywhere in each visible text
        /// column and ANDs it with ColumnFilter.
        /// </summary>
        private void btnCari_Click(object sender, EventArgs e)
        {
            string cariBy = "";
            try
            {
                if (dataGridView1.Columns.Count > 0)
                {
                    for (int i = 0; i < dataGridView1.Columns.Count; i++)
                    {
                        // Only visible columns whose value type is string are searched, so numeric
                        // or date columns are skipped even when shown.
                        if (dataGridView1.Columns[i].Visible == true && dataGridView1.Columns[i].ValueType == typeof(string))

                            cariBy = cariBy + " OR " + dataGridView1.Columns[i].Name + " like '*" + txtCari.Text.Replace("'", "''") + "*'";
                    }
                    // Removes the leading " OR " added before the first term; if no visible text
                    // column exists cariBy is empty, Remove throws and the catch shows the
                    // message.
                    cariBy = cariBy.Remove(0, 4);
                }
                else
                {
                    // Single quotes are doubled so the text stays inside the quoted literal, e.g.
                    // O'Neil becomes O''Neil.
                    cariBy = dataGridView1.Columns[0].Name + "='" + txtCari.Text.Replace("'", "''") + "'";
                }

                // Example: ColumnFilter TIPE=0, search x and visible text columns KODE and NAMA
                // give (TIPE=0) AND (KODE like '*x*' OR NAMA like '*x*').
                if (ColumnFilter != "")
                    bsDataPopup.Filter = "(" + ColumnFilter + ") AND (" + cariBy + ")";
                else
                    bsDataPopup.Filter = cariBy;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enter confirms when the box is empty or only one row remains, otherwise it runs the
        /// search; the order of these tests matters, since a one-row result is confirmed even with
        /// text typed.
        /// </summary>
        private void txtCari_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && txtCari.Text == "")
                btnOk.PerformClick();
            else if (e.KeyCode==Keys.Return && dataGridView1.Rows.Count == 1)
                btnOk.PerformClick();
            else if (e.KeyCode == Keys.Return && txtCari.Text != "")
                btnCari.PerformClick();

            // Arrow keys move the binding position, which moves the grid's current row, and hand
            // focus to the grid so further keys go there.
            if (e.KeyCode == Keys.Down)
            {
                dataGridView1.Focus();
                bsDataPopup.MoveNext();
            }

            if (e.KeyCode == Keys.Up)
            {
                dataGridView1.Focus();
                bsDataPopup.MovePrevious();
            }
        }

        /// <summary>
        /// Escape cancels through btnTutup; Enter confirms only when the search box is not focused,
        /// so txtCari_KeyDown alone decides what Enter does while typing.
        /// </summary>
        private void frmDataPopUp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnTutup.PerformClick();

            if (e.KeyCode == Keys.Return && !isSearch)
                btnOk.PerformClick();

            // F5 clears the text and searches again, so the like patterns become '**' and only
            // ColumnFilter still narrows the list.
            if (e.KeyCode == Keys.F5)
            {
                txtCari.Text = "";
                btnCari.PerformClick();
            }
        }

        /// <summary>
        /// Leave and Enter keep isSearch equal to whether txtCari has focus.
        /// </summary>
        private void txtCari_Leave(object sender, EventArgs e)
        {
            isSearch = false;
        }

        private void txtCari_Enter(object sender, EventArgs e)
        {
            isSearch = true;
        }

        /// <summary>
        /// A double-click confirms the clicked row, because clicking a cell makes its row current
        /// before btnOk reads CurrentRow.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnOk.PerformClick();
        }

        /// <summary>
        /// Only returns early on an empty grid; no row is removed here.
        /// </summary>
        private void btnHapus_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount <= 0)
                return;
        }

        /// <summary>
        /// Enter inside the grid confirms the current row.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnOk.PerformClick();
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
    }
}
