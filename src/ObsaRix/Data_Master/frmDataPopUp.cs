using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using MComponents;
using ButtonImg = BriviVan.Components.ButtonImg;
using ObsaRix.Data_Source;
using ObsaRix.Data_Source.DSDataPopUpTableAdapters;
using ObsaRix.Data_Source.DS_HotelPopUpTableAdapters;


namespace ObsaRix.Data_Master {
    public partial class frmDataPopUp : BriviVan.frmStandar {
        /// <summary>
        /// Key naming the list that is loaded. btnBaru_Click, btnEdit_Click and btnOk_Click switch
        /// on it, so each Run method must set it to one of the strings those switches expect.
        /// </summary>
        private string NamaGrid = "";
        private string _kodeBarangExDate = "";
        /// <summary>
        /// True while txtCari has focus. It stops the form-level Enter handler from confirming, so
        /// txtCari_KeyDown can choose between searching and confirming.
        /// </summary>
        private bool isSearch = false;
        /// <summary>
        /// Base row filter of the current list, such as "TIPE=1". btnCari_Click ANDs every search
        /// with it, so a search can never show rows outside the list's own subset.
        /// </summary>
        private string ColumnFilter = "";

        /// <summary>
        /// InitializeComponent must run first because SetLayout2 walks the controls it creates. The
        /// designer declares toolTip1 but does not create it, so the constructor builds it before
        /// any hover handler can use it.
        /// </summary>
        public frmDataPopUp() {
            InitializeComponent();
            toolTip1 = new ToolTip();
            SetLayout2(this);
        }

        /// <summary>
        /// Picks a tooltip by the button's numeric Tag; the Tag values are the same ones SetLayout2
        /// uses to choose images. A Tag that matches no case shows an empty tooltip, and a Tag that
        /// is not an integer string depends on how MyConvert.ToInt32 handles it.
        /// </summary>
        private void imgbtn_MouseEnter(object sender, EventArgs e) {
            string toolTipText = "";
            ButtonImg b = sender as ButtonImg;
            if (b != null) {
                // Half-second delay before the tooltip appears.
                toolTip1.InitialDelay = 500;
                switch (MyConvert.ToInt32(b.Tag.ToString())) {
                    case 300: toolTipText = "Tambah Baru"; break;
                    case 301: toolTipText = "Edit"; break;
                    case 302: toolTipText = "Hapus"; break;
                    case 303: toolTipText = "Filter"; break;
                    case 304: toolTipText = "Update"; break;
                    case 305: toolTipText = "Tutup"; break;
                    case 315: toolTipText = "Cari"; break;
                    case 320: toolTipText = "Batal"; break;
                    case 321: toolTipText = "Ok"; break;
                }
                toolTip1.Show(toolTipText, b);
            }
        }

        /// <summary>
        /// Hides the tooltip that imgbtn_MouseEnter showed for the same button.
        /// </summary>
        private void imgbtn_MouseLeave(object sender, EventArgs e) {
            ButtonImg b = sender as ButtonImg;
            if (b != null) {
                toolTip1.Hide(b);
            }
        }

        /// <summary>
        /// Walks the whole control tree recursively and styles each control from the theme folder
        /// in Variables.AppThemes. Colours come from Color.ini and bitmaps come from the DataPopup
        /// and FrontData subfolders. Type checks use exact GetType equality, so subclasses of
        /// Label, Panel, DataGridView or ButtonImg are not styled.
        /// </summary>
        private void SetLayout2(Control ctrl) {
            IniFile ThemesColor = new IniFile(Variables.AppThemes + @"\Color.ini");
            IniFile ThemesConfig = new IniFile(Variables.AppThemes + @"\Configure.ini");

            // The header separator line is loaded once per call, so it is reloaded at every level
            // of the recursion.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            // The children are copied to an array first because SendToBack reorders ctrl.Controls,
            // which would break an enumeration over the live collection.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray()) {
                if (c.GetType() == typeof(Label)) {
                    c.BackColor = Color.Transparent;
                    c.SendToBack();
                }
                if (c.GetType() == typeof(Panel)) {
                    // Panels tagged "350" (panel18 and pnlEditButtonKasBank) form the bottom
                    // button bar; the colour is read as a hex string and prefixed with "#".
                    if (c.Tag == "350") {
                        c.Height = 35;
                        c.BackColor = MyFunction.HexStringToColor("#" + ThemesColor.IniReadValue("Color", "PanelEditFrontData"));
                    }
                    // The "325" panel holds the search box, and its width follows the background
                    // image so the box and the Cari button fit the artwork.
                    if (c.Tag == "325") {
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + @"\FrontData\Button\bgCari.png");
                        c.Width = c.BackgroundImage.Width;
                        c.BackColor = MyFunction.HexStringToColor("#" + ThemesColor.IniReadValue("Color", "PanelEditFrontData"));
                    }
                }
                // ComponentConfig.DataGridView_List applies the shared list-grid look.
                if (c.GetType() == typeof(DataGridView)) {
                    DataGridView dgv = (DataGridView)c;
                    ComponentConfig.DataGridView_List(dgv);
                }
                // Every ButtonImg gets the hover tooltip handlers, even ones whose Tag has no
                // image case below. The Tags 300–321 match the designer's Add, Edit, Delete,
                // separator, Cari, Batal and Ok buttons.
                if (c.GetType() == typeof(ButtonImg)) {
                    ButtonImg b = (ButtonImg)c;
                    c.MouseEnter += new EventHandler(imgbtn_MouseEnter);
                    c.MouseLeave += new EventHandler(imgbtn_MouseLeave);
                    // In each image case the text is cleared so only the bitmap shows, and the
                    // button width is set to the normal image's width. The control therefore sizes
                    // to whatever artwork the theme ships.
                    if (b.Tag == "300") {
                        b.Text = "";
                        b.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Baru_Normal.png");
                        b.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Baru_Hover.png");
                        b.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Baru_Down.png");
                        b.Width = b.NormalImage.Width;
                    }
                    if (b.Tag == "301") {
                        b.Text = "";
                        b.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Edit_Normal.png");
                        b.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Edit_Hover.png");
                        b.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Edit_Down.png");
                        b.Width = b.NormalImage.Width;
                    }
                    if (b.Tag == "302") {
                        b.Text = "";
                        b.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Hapus_Normal.png");
                        b.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Hapus_Hover.png");
                        b.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Hapus_Down.png");
                        b.Width = b.NormalImage.Width;
                    }
                    if (b.Tag == "320") {
                        b.Text = "";
                        b.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Batal_Normal.png");
                        b.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Batal_Hover.png");
                        b.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Batal_Down.png");
                        b.Width = b.NormalImage.Width;
                    }
                    if (b.Tag == "321") {
                        b.Text = "";
                        b.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Ok_Normal.png");
                        b.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Ok_Hover.png");
                        b.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\Ok_Down.png");
                        b.Width = b.NormalImage.Width;
                    }
                    // The separator gets only a normal image, so it has no hover or pressed state.
                    if (b.Tag == "310") {
                        b.Text = "";
                        b.NormalImage = new Bitmap(Variables.AppThemes + @"\FrontData\Button\Separator.png");
                        b.Width = b.NormalImage.Width;
                    }
                    if (b.Tag == "315") {
                        b.Text = "";
                        b.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\cari_Normal.png");
                        b.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\cari_Hover.png");
                        b.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\cari_Down.png");
                        b.Width = b.NormalImage.Width;
                    }
                    if (b.Tag == "600") {
                        b.Text = "";
                        b.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
                        b.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
                        b.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
                        b.Width = b.NormalImage.Width;
                    }
                }
                // Recurses so that nested children, such as the buttons inside
                // pnlEditButtonKasBank and panel58, are styled as well.
                SetLayout2(c);
            }
            // Runs at every recursion level, which keeps the filter strip hidden however deep the
            // walk goes.
            pnlFilter.Visible = false;
        }

        /// <summary>
        /// Same sequence as the other Run methods. It clears the designer columns, unbinds, points
        /// bsDataPopup at a table, rebinds so the grid generates one column per table column,
        /// fills, hides every column and then shows a chosen few. The column names below must exist
        /// in the table, or the name lookup fails.
        /// </summary>
        internal void RunDataAkun() {
            DAFTARAKUNTableAdapter daftarakun = new DAFTARAKUNTableAdapter();
            // Clearing removes the designer's NOINDEX, Kode, Nama and Kelompok columns. After
            // rebinding, Cells[0] is the first column of the bound table, and that is the value
            // btnOk_Click returns.
            dataGridView1.Columns.Clear();
            this.Text = "Daftar Akun";
            lbInfoDataMaster.Text = "Daftar - Akun";
            NamaGrid = "DaftarAkun";
            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;
            // Setting DataSource to null before rebinding makes the grid regenerate its columns
            // for the new table instead of keeping columns from the previous list.
            dataGridView1.DataSource = null;
            bsDataPopup.DataSource = dS_DataPopUp1;
            bsDataPopup.DataMember = dS_DataPopUp1.DAFTARAKUN.TableName;
            dataGridView1.DataSource = bsDataPopup;
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;

            // Filling after the grid is bound makes the rows appear through the binding source,
            // with the filter set just above already applied.
            daftarakun.Fill(dS_DataPopUp1.DAFTARAKUN);
            // All columns start hidden, so only the ones re-enabled below are shown. btnCari_Click
            // searches only the visible ones.
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }
            dataGridView1.Columns["ACC_CODE"].Visible = true;
            dataGridView1.Columns["ACC_NAME"].Visible = true;
            dataGridView1.Columns["SUBACC"].Visible = true;

            dataGridView1.Columns["ACC_CODE"].HeaderText = "Kode";
            dataGridView1.Columns["ACC_NAME"].HeaderText = "Nama";
            dataGridView1.Columns["SUBACC"].HeaderText = "Sub Akun";

            // With the grid in Fill mode these weights are ratios, so 100:200:100 gives the name
            // column half the width and the other two a quarter each.
            dataGridView1.Columns["ACC_CODE"].FillWeight = 100;
            dataGridView1.Columns["ACC_NAME"].FillWeight = 200;
            dataGridView1.Columns["SUBACC"].FillWeight = 100;
        }

        internal void RunDataPajak() {
            PAJAKTableAdapter pajak = new PAJAKTableAdapter();
            dataGridView1.Columns.Clear();
            this.Text = "Daftar Data Pajak";
            lbInfoDataMaster.Text = "Daftar - Data Pajak";
            NamaGrid = "DaftarDataPajak";            
            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;
            dataGridView1.DataSource = null;
            bsDataPopup.DataSource = dS_DataPopUp1;
            bsDataPopup.DataMember = dS_DataPopUp1.PAJAK.TableName;
            dataGridView1.DataSource = bsDataPopup;
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;

            pajak.Fill(dS_DataPopUp1.PAJAK);
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }
            dataGridView1.Columns["KODEPAJAK"].Visible = true;
            dataGridView1.Columns["NAMAPAJAK"].Visible = true;
            dataGridView1.Columns["PAJAK"].Visible = true;

            dataGridView1.Columns["KODEPAJAK"].HeaderText = "Kode";
            dataGridView1.Columns["NAMAPAJAK"].HeaderText = "Nama";
            dataGridView1.Columns["PAJAK"].HeaderText = "Nilai Pajak (%)";

            dataGridView1.Columns["KODEPAJAK"].FillWeight = 100;
            dataGridView1.Columns["NAMAPAJAK"].FillWeight = 200;
            dataGridView1.Columns["PAJAK"].FillWeight = 100;
        }

        /// <summary>
        /// Unlike most Run methods, this one does not change the Add, Edit and Delete buttons, so
        /// they keep whatever visibility the previous call left. Any failure, such as a missing
        /// column name, is caught and shown as a message box.
        /// </summary>
        internal void RunDataKendaraan() {
            try {
                DAFTARKENDARAANTableAdapter daftarkendaraan = new DAFTARKENDARAANTableAdapter();
                dataGridView1.Columns.Clear();
                this.Text = "Daftar Kendaraan";
                lbInfoDataMaster.Text = "Daftar - Kendaraan";
                NamaGrid = "DaftarKendaraan";
                dataGridView1.DataSource = null;
                ColumnFilter = "";
                bsDataPopup.Filter = ColumnFilter;
                bsDataPopup.DataSource = dS_DataPopUp1;
                bsDataPopup.DataMember = dS_DataPopUp1.DAFTARKENDARAAN.TableName;
                dataGridView1.DataSource = bsDataPopup;
                daftarkendaraan.Fill(dS_DataPopUp1.DAFTARKENDARAAN);
                for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }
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

                dataGridView1.Columns["NOPOL"].FillWeight = 100;
                dataGridView1.Columns["TYPE"].FillWeight = 100;
                dataGridView1.Columns["NAMA"].FillWeight = 150;            
                dataGridView1.Columns["ALAMAT"].FillWeight = 200;
                dataGridView1.Columns["TELP1_1"].FillWeight = 100;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// typeCard selects which contacts to show: -1 shows all of them, and 0 to 3 filter on
        /// TIPE. Both -1 and 0 use NamaGrid "DaftarPelanggan", so Add and Edit on either list
        /// reload it with RunDataCards(0).
        /// </summary>
        internal void RunDataCards(int typeCard) {            
            var daftarpelanggan = new DAFTARPELANGGANTableAdapter();
            dataGridView1.Columns.Clear();
            // A value outside -1..3 matches no case, so the title, label and NamaGrid stay as the
            // previous list left them.
            switch (typeCard) {
                case (-1):
                    this.Text = "Daftar Nama";
                    lbInfoDataMaster.Text = "Daftar - Nama";
                    NamaGrid = "DaftarPelanggan";
                    break;
                case (0):
                    this.Text = "Daftar Pelanggan";
                    lbInfoDataMaster.Text = "Daftar - Pelanggan";
                    NamaGrid = "DaftarPelanggan";
                    break;
                case (1):
                    this.Text = "Daftar Supplier";
                    lbInfoDataMaster.Text = "Daftar - Supplier";
                    NamaGrid = "DaftarSupplier";
                    break;
                case (2):
                    this.Text = "Daftar Karyawan";
                    lbInfoDataMaster.Text = "Daftar - Karyawan";
                    NamaGrid = "DaftarKaryawan";
                    break;
                case (3):
                    this.Text = "Daftar Rekan Usaha / Lainnya";
                    lbInfoDataMaster.Text = "Daftar - Rekan Usaha / Lainnya";
                    NamaGrid = "DaftarLainnya";
                    break;
            }
            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;
            dataGridView1.DataSource = null;
            bsDataPopup.DataSource = dS_DataPopUp1;
            bsDataPopup.DataMember = dS_DataPopUp1.DAFTARPELANGGAN.TableName;
            dataGridView1.DataSource = bsDataPopup;
            if (typeCard == -1) {
                ColumnFilter = "";
            } else {
                // For example, typeCard 2 gives the filter "TIPE=2", and btnCari_Click later wraps
                // it as "(TIPE=2) AND (…)".
                ColumnFilter = "TIPE=" + typeCard;
            }
            bsDataPopup.Filter = ColumnFilter;
            daftarpelanggan.Fill(dS_DataPopUp1.DAFTARPELANGGAN);
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }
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

        /// <summary>
        /// Loads the whole stock and service table with no base filter. STOCK and HARGAJUAL are
        /// right-aligned and shown in N2 format, for example 1234.5 becomes "1,234.50" under a
        /// culture that uses those separators.
        /// </summary>
        internal void RunDataPersediaan() {
            try {
                var daftarpersediaan = new DaftarPersediaanTableAdapter();
                dataGridView1.Columns.Clear();
                this.Text = "Daftar Barang dan Jasa";
                lbInfoDataMaster.Text = "Daftar - Barang dan Jasa";
                NamaGrid = "DaftarBarangJasa";
                btnBaru.Visible = false;
                btnEdit.Visible = false;
                btnHapus.Visible = false;
                dataGridView1.DataSource = null;
                ColumnFilter = "";
                bsDataPopup.Filter = ColumnFilter;
                bsDataPopup.DataSource = dS_DataPopUp1;
                bsDataPopup.DataMember = dS_DataPopUp1.DaftarPersediaan.TableName;
                dataGridView1.DataSource = bsDataPopup;
                daftarpersediaan.Fill(dS_DataPopUp1.DaftarPersediaan);
                for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }
                dataGridView1.Columns["KODE"].Visible = true;
                dataGridView1.Columns["NAMA"].Visible = true;
                dataGridView1.Columns["KODESATUAN"].Visible = true;
                dataGridView1.Columns["KELOMPOK"].Visible = true;
                dataGridView1.Columns["HARGAJUAL"].Visible = true;
                dataGridView1.Columns["STOCK"].Visible = true;

                dataGridView1.Columns["KODE"].HeaderText = "Kode";
                dataGridView1.Columns["NAMA"].HeaderText = "Nama";
                dataGridView1.Columns["KODESATUAN"].HeaderText = "Satuan";
                dataGridView1.Columns["KELOMPOK"].HeaderText = "Kelompok";
                dataGridView1.Columns["HARGAJUAL"].HeaderText = "Harga Jual";
                dataGridView1.Columns["STOCK"].HeaderText = "Stock";

                dataGridView1.Columns["KODE"].FillWeight = 100;
                dataGridView1.Columns["NAMA"].FillWeight = 150;
                dataGridView1.Columns["KODESATUAN"].FillWeight = 100;
                dataGridView1.Columns["KELOMPOK"].FillWeight = 150;
                dataGridView1.Columns["HargaJual"].FillWeight = 100;
                dataGridView1.Columns["STOCK"].FillWeight = 100;

                dataGridView1.Columns["STOCK"].DefaultCellStyle.Format = "N2";
                dataGridView1.Columns["STOCK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["STOCK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dataGridView1.Columns["HARGAJUAL"].DefaultCellStyle.Format = "N2";
                dataGridView1.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same table as RunDataPersediaan, but the base filter ISJASA=1 keeps only rows
        /// with ISJASA equal to 1, and searches stay inside that subset. The filter is set before
        /// the table is rebound and filled, so the rows appear already filtered.
        /// </summary>
        internal void RunDataJasa() {
            try {
                var daftarpersediaan = new DaftarPersediaanTableAdapter();
                dataGridView1.Columns.Clear();
                this.Text = "Daftar Jasa";
                lbInfoDataMaster.Text = "Daftar - Jasa";
                NamaGrid = "DaftarJasa";
                btnBaru.Visible = false;
                btnEdit.Visible = false;
                btnHapus.Visible = false;
                dataGridView1.DataSource = null;
                ColumnFilter = "ISJASA=1";
                bsDataPopup.Filter = ColumnFilter;
                bsDataPopup.DataSource = dS_DataPopUp1;
                bsDataPopup.DataMember = dS_DataPopUp1.DaftarPersediaan.TableName;
                dataGridView1.DataSource = bsDataPopup;
                daftarpersediaan.Fill(dS_DataPopUp1.DaftarPersediaan);
                for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }
                dataGridView1.Columns["KODE"].Visible = true;
                dataGridView1.Columns["NAMA"].Visible = true;
                dataGridView1.Columns["KELOMPOK"].Visible = true;
                dataGridView1.Columns["HARGAJUAL"].Visible = true;

                dataGridView1.Columns["KODE"].HeaderText = "Kode";
                dataGridView1.Columns["NAMA"].HeaderText = "Nama";
                dataGridView1.Columns["KELOMPOK"].HeaderText = "Kelompok";
                dataGridView1.Columns["HARGAJUAL"].HeaderText = "Harga Jual";

                dataGridView1.Columns["KODE"].FillWeight = 100;
                dataGridView1.Columns["NAMA"].FillWeight = 150;
                dataGridView1.Columns["KODESATUAN"].FillWeight = 100;
                dataGridView1.Columns["KELOMPOK"].FillWeight = 150;
                dataGridView1.Columns["HARGAJUAL"].FillWeight = 100;
                dataGridView1.Columns["HARGAJUAL"].DefaultCellStyle.Format = "N2";
                dataGridView1.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView1.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        // ------------------ Hotel ------------------ //

        internal void RunDaftarRoom(int roomStatus)
        {
            // Room list filtered by status: -1 shows every room, and 0 or 1 keep rows whose
            // ROOMSTATUS equals that value.
            ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.DaftarRoomTableAdapter tbl = new DaftarRoomTableAdapter();
            dataGridView1.Columns.Clear();
            this.Text = "Daftar Room";
            lbInfoDataMaster.Text = "Daftar - Room";
            NamaGrid = "DaftarRoom";
            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;
            dataGridView1.DataSource = null;
            // The old filter is cleared before the binding source switches to the hotel data set,
            // so an expression written for the previous table is not evaluated against the new
            // one.
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = dS_HotelPopUp;
            bsDataPopup.DataMember = dS_HotelPopUp.DaftarRoom.TableName;
            dataGridView1.DataSource = bsDataPopup;
            // A roomStatus outside -1..1 matches no case, so ColumnFilter keeps its previous value
            // and that filter is applied to the room table.
            switch (roomStatus)
            {
                case -1:
                    ColumnFilter = "";
                    break;
                case 0:
                    ColumnFilter = "ROOMSTATUS = 0";
                    break;
                case 1:
                    ColumnFilter = "ROOMSTATUS = 1";
                    break;
            }
            bsDataPopup.Filter = ColumnFilter;
            tbl.Fill(dS_HotelPopUp.DaftarRoom);
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }

            dataGridView1.Columns["KODE"].Visible = true;
            dataGridView1.Columns["NAMA"].Visible = true;
            dataGridView1.Columns["NAMAROOMTIPE"].Visible = true;
            dataGridView1.Columns["TARIF"].Visible = true;
            dataGridView1.Columns["KET"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText = "Kode";
            dataGridView1.Columns["NAMA"].HeaderText = "Nama";
            dataGridView1.Columns["NAMAROOMTIPE"].HeaderText = "Tipe";
            dataGridView1.Columns["TARIF"].HeaderText = "Tarif";
            dataGridView1.Columns["KET"].HeaderText = "Ket";

            dataGridView1.Columns["KODE"].FillWeight = 75;
            dataGridView1.Columns["NAMA"].FillWeight = 150;
            dataGridView1.Columns["NAMAROOMTIPE"].FillWeight = 150;
            dataGridView1.Columns["TARIF"].FillWeight = 100;
            dataGridView1.Columns["KET"].FillWeight = 150;

            dataGridView1.Columns["TARIF"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TARIF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The tariff format comes from MyFunction.FormatCurr, so it follows the application's
            // currency setting instead of a fixed pattern.
            dataGridView1.Columns["TARIF"].DefaultCellStyle.Format = MyFunction.FormatCurr();

        }

        /// <summary>
        /// This is the only list in the file that always shows Add, Edit and Delete; btnBaru_Click
        /// and btnEdit_Click handle its NamaGrid "DaftarBooking" by opening the booking form.
        /// </summary>
        internal void RunDaftarBooking()
        {
            ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.DaftarBookingTableAdapter tbl = new DaftarBookingTableAdapter();
            dataGridView1.Columns.Clear();
            this.Text = "Daftar Booking";
            lbInfoDataMaster.Text = "Daftar - Booking";
            NamaGrid = "DaftarBooking";
            btnBaru.Visible = true;
            btnEdit.Visible = true;
            btnHapus.Visible = true;
            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = dS_HotelPopUp;
            bsDataPopup.DataMember = dS_HotelPopUp.DaftarBooking.TableName;
            dataGridView1.DataSource = bsDataPopup;
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;
            tbl.Fill(dS_HotelPopUp.DaftarBooking);
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }

            dataGridView1.Columns["KODE"].Visible = true;
            dataGridView1.Columns["NAMA"].Visible = true;
            dataGridView1.Columns["ALAMAT"].Visible = true;
            dataGridView1.Columns["NO_TELP"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText = "Kode";
            dataGridView1.Columns["NAMA"].HeaderText = "Nama";
            dataGridView1.Columns["ALAMAT"].HeaderText = "Tipe";
            dataGridView1.Columns["NO_TELP"].HeaderText = "Telp";

            dataGridView1.Columns["KODE"].FillWeight = 75;
            dataGridView1.Columns["NAMA"].FillWeight = 100;
            dataGridView1.Columns["ALAMAT"].FillWeight = 150;
            dataGridView1.Columns["NO_TELP"].FillWeight = 100;

        }

        internal void RunDaftarRoomTipe()
        {
            ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.DaftarRoomTipeTableAdapter tbl = new DaftarRoomTipeTableAdapter();
            dataGridView1.Columns.Clear();
            this.Text = "Daftar Room Tipe";
            lbInfoDataMaster.Text = "Daftar - Room Tipe";
            NamaGrid = "DaftarRoomTipe";
            // The Add, Edit and Delete buttons all follow the single DataMaster_Baru permission,
            // so a user either has all three or none.
            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;
            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = dS_HotelPopUp;
            bsDataPopup.DataMember = dS_HotelPopUp.DaftarRoomTipe.TableName;
            dataGridView1.DataSource = bsDataPopup;
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;
            tbl.Fill(dS_HotelPopUp.DaftarRoomTipe);
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }

            dataGridView1.Columns["KODE"].Visible = true;
            dataGridView1.Columns["NAMA"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText = "Kode";
            dataGridView1.Columns["NAMA"].HeaderText = "Nama";

            dataGridView1.Columns["KODE"].FillWeight = 100;
            dataGridView1.Columns["NAMA"].FillWeight = 150;
        }

        internal void RunDaftarRoomFasilitas()
        {
            ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.DaftarRoomFasilitasTableAdapter tbl = new DaftarRoomFasilitasTableAdapter();
            dataGridView1.Columns.Clear();
            this.Text = "Daftar Room Fasilias";
            lbInfoDataMaster.Text = "Daftar - Room Fasilitas";
            NamaGrid = "DaftarRoomFasilitas";
            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;
            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = dS_HotelPopUp;
            bsDataPopup.DataMember = dS_HotelPopUp.DaftarRoomFasilitas.TableName;
            dataGridView1.DataSource = bsDataPopup;
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;
            tbl.Fill(dS_HotelPopUp.DaftarRoomFasilitas);
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }

            dataGridView1.Columns["KODE"].Visible = true;
            dataGridView1.Columns["NAMA"].Visible = true;
            dataGridView1.Columns["KET"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText = "Kode";
            dataGridView1.Columns["NAMA"].HeaderText = "Nama";
            dataGridView1.Columns["KET"].HeaderText = "Ket";

            dataGridView1.Columns["KODE"].FillWeight = 75;
            dataGridView1.Columns["NAMA"].FillWeight = 150;
            dataGridView1.Columns["KET"].FillWeight = 200;
        }

        /// <summary>
        /// Unfiltered room list with the same columns as RunDaftarRoom(int); unlike that overload,
        /// it shows Add, Edit and Delete according to DataMaster_Baru.
        /// </summary>
        internal void RunDaftarRoom()
        {
            ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.DaftarRoomTableAdapter tbl = new DaftarRoomTableAdapter();
            dataGridView1.Columns.Clear();
            this.Text = "Daftar Room";
            lbInfoDataMaster.Text = "Daftar - Room";
            NamaGrid = "DaftarRoom";
            btnBaru.Visible = UserAkses.DataMaster_Baru;
            btnEdit.Visible = UserAkses.DataMaster_Baru;
            btnHapus.Visible = UserAkses.DataMaster_Baru;
            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = dS_HotelPopUp;
            bsDataPopup.DataMember = dS_HotelPopUp.DaftarRoom.TableName;
            dataGridView1.DataSource = bsDataPopup;
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;
            tbl.Fill(dS_HotelPopUp.DaftarRoom);
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }

            dataGridView1.Columns["KODE"].Visible = true;
            dataGridView1.Columns["NAMA"].Visible = true;
            dataGridView1.Columns["NAMAROOMTIPE"].Visible = true;
            dataGridView1.Columns["TARIF"].Visible = true;
            dataGridView1.Columns["KET"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText = "Kode";
            dataGridView1.Columns["NAMA"].HeaderText = "Nama";
            dataGridView1.Columns["NAMAROOMTIPE"].HeaderText = "Tipe";
            dataGridView1.Columns["TARIF"].HeaderText = "Tarif";
            dataGridView1.Columns["KET"].HeaderText = "Ket";

            dataGridView1.Columns["KODE"].FillWeight = 75;
            dataGridView1.Columns["NAMA"].FillWeight = 150;
            dataGridView1.Columns["NAMAROOMTIPE"].FillWeight = 150;
            dataGridView1.Columns["TARIF"].FillWeight = 100;
            dataGridView1.Columns["KET"].FillWeight = 150;

            dataGridView1.Columns["TARIF"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TARIF"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["TARIF"].DefaultCellStyle.Format = MyFunction.FormatCurr();

        }

        internal void RunDaftarService()
        {
            ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.DaftarServiceTableAdapter tbl = new DaftarServiceTableAdapter();
            dataGridView1.Columns.Clear();
            this.Text = "Daftar Service";
            lbInfoDataMaster.Text = "Daftar - Service";
            NamaGrid = "DaftarService";
            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;
            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = dS_HotelPopUp;
            bsDataPopup.DataMember = dS_HotelPopUp.DaftarService.TableName;
            dataGridView1.DataSource = bsDataPopup;
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;
            tbl.Fill(dS_HotelPopUp.DaftarService);
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }

            dataGridView1.Columns["KODE"].Visible = true;
            dataGridView1.Columns["NAMA"].Visible = true;
            dataGridView1.Columns["PERSENSERVICE"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText = "Kode";
            dataGridView1.Columns["NAMA"].HeaderText = "Nama";
            dataGridView1.Columns["PERSENSERVICE"].HeaderText = "Nilai Service (%)";

            dataGridView1.Columns["KODE"].FillWeight = 75;
            dataGridView1.Columns["NAMA"].FillWeight = 150;
            dataGridView1.Columns["PERSENSERVICE"].FillWeight = 100;

            dataGridView1.Columns["PERSENSERVICE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns["PERSENSERVICE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The service percentage uses the currency format from MyFunction.FormatCurr, not a
            // percent format.
            dataGridView1.Columns["PERSENSERVICE"].DefaultCellStyle.Format = MyFunction.FormatCurr();

        }

        /// <summary>
        /// Lists the rooms returned by the check-in adapter together with the guest name and bill
        /// reference. The first table column still becomes the Cells[0] value that Ok returns.
        /// </summary>
        internal void RunDaftarRoomCheckin()
        {
            ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.DaftarRoomCheckinTableAdapter tbl = new DaftarRoomCheckinTableAdapter();
            dataGridView1.Columns.Clear();
            this.Text = "Daftar Room Checkin";
            lbInfoDataMaster.Text = "Daftar - Room Checkin";
            NamaGrid = "DaftarRoomCheckin";
            btnBaru.Visible = false;
            btnEdit.Visible = false;
            btnHapus.Visible = false;
            dataGridView1.DataSource = null;
            bsDataPopup.Filter = "";
            bsDataPopup.DataSource = dS_HotelPopUp;
            bsDataPopup.DataMember = dS_HotelPopUp.DaftarRoomCheckin.TableName;
            dataGridView1.DataSource = bsDataPopup;
            ColumnFilter = "";
            bsDataPopup.Filter = ColumnFilter;
            tbl.Fill(dS_HotelPopUp.DaftarRoomCheckin);
            for (int i = 0; i < dataGridView1.Columns.Count; i++) { dataGridView1.Columns[i].Visible = false; }

            dataGridView1.Columns["KODE"].Visible = true;
            dataGridView1.Columns["NAMATAMU"].Visible = true;
            dataGridView1.Columns["NOREF"].Visible = true;

            dataGridView1.Columns["KODE"].HeaderText = "Room";
            dataGridView1.Columns["NAMATAMU"].HeaderText = "Guest Name";
            dataGridView1.Columns["NOREF"].HeaderText = "Checkin No. Bill";

            dataGridView1.Columns["KODE"].FillWeight = 100;
            dataGridView1.Columns["NAMATAMU"].FillWeight = 150;
            dataGridView1.Columns["NOREF"].FillWeight = 100;

        }

        #region Control Event

        private void btnTutup_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Focusing the search box on show also fires txtCari_Enter, so isSearch is true from the
        /// start and Enter goes to txtCari_KeyDown.
        /// </summary>
        private void frmDataPopUp_Shown(object sender, EventArgs e) {
            txtCari.Focus();
        }

        private void frmDataPopUp_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Opens the editor for a new record, passing false and "-1" to its Run method. It then
        /// reloads the list through the shared frm.DataPopUp instance, not through this. A NamaGrid
        /// value with no case does nothing.
        /// </summary>
        private void btnBaru_Click(object sender, EventArgs e) {
            switch (NamaGrid) {
                case "DaftarKendaraan":
                    frm.Kendaraan = new frmKendaraan();
                    frm.Kendaraan.Run(false, "-1");
                    frm.DataPopUp.RunDataKendaraan();
                    break;
                case "DaftarPelanggan":
                    frm.DataPelanggan = new frmDataPelanggan();
                    frm.DataPelanggan.Run(false, "-1");
                    frm.DataPopUp.RunDataCards(0);
                    break;
                case "DaftarBooking":
                    frm.Booking = new ObsaRix.Transaction.frmBooking();
                    frm.Booking.Run(false, "-1");
                    frm.DataPopUp.RunDaftarBooking();
                    break;
            }
        }

        /// <summary>
        /// Edits the current row. If CurrentRow is null, the catch falls back to row 0, and the
        /// RowCount check skips the edit when the grid is empty. The record key passed to the
        /// editor is the row's first cell, the same value Ok returns.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e) {
            int i = 0;
            try {
                i = dataGridView1.CurrentRow.Index;
            } catch {
                i = 0;
            }

            if (dataGridView1.RowCount > 0) {
                switch (NamaGrid) {
                    case "DaftarKendaraan":
                        frm.Kendaraan = new frmKendaraan();
                        // Run(true, key) opens the vehicle editor for that key, and the list is
                        // then reloaded through frm.DataPopUp.
                        frm.Kendaraan.Run(true, dataGridView1.Rows[i].Cells[0].Value.ToString());
                        frm.DataPopUp.RunDataKendaraan();
                        frm.DataPopUp.RunDataKendaraan();
                        frm.DataPopUp.RunDataKendaraan();
                        break;
                    case "DaftarPelanggan":
                        frm.DataPelanggan = new frmDataPelanggan();
                        frm.DataPelanggan.Run(true, dataGridView1.Rows[i].Cells[0].Value.ToString());
                        frm.DataPopUp.RunDataCards(0);
                        break;
                    case "DaftarBooking":
                        frm.Booking = new ObsaRix.Transaction.frmBooking();
                        frm.Booking.Run(true, dataGridView1.Rows[i].Cells[0].Value.ToString());
                        frm.DataPopUp.RunDaftarBooking();
                        break;
                }
            }
        }

        /// <summary>
        /// This is the handler the designer wires to btnTutup. Setting DialogResult to Cancel
        /// closes the form when it is shown modally, and resultKey keeps whatever value it had
        /// before.
        /// </summary>
        private void btnTutup_Click_1(object sender, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Confirms the selection. The row index comes from CurrentRow, or 0 when there is none.
        /// The first cell goes to the static resultKey, so it stays readable after this instance
        /// closes. DialogResult is set to OK only if reading the cells succeeds. A null cell value
        /// or a missing column shows a message instead, and the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            int i = 0;
            try {
                i = dataGridView1.CurrentRow.Index;
            } catch {
                i = 0;
            }
            if (dataGridView1.Rows.Count > 0) {
                try {
                    resultKey = dataGridView1.Rows[i].Cells[0].Value.ToString();
                    switch (NamaGrid) {
                        // Only the "DaftarPenjualanByGaransi" list also reads the NOINDEXGARANSI
                        // column into indexGaransi; for every other NamaGrid, indexGaransi keeps
                        // its previous value.
                        case "DaftarPenjualanByGaransi":
                            indexGaransi = dataGridView1.Rows[i].Cells["NOINDEXGARANSI"].Value.ToString();
                            break;
                    }
                    this.DialogResult = DialogResult.OK;
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds a filter expression on the binding source with a case of "like" for each visible
        /// string column, joined by OR. For example, searching "ab" with KODE and NAMA visible
        /// gives "KODE like '*ab*' OR NAMA like '*ab*'". If ColumnFilter is "TIPE=1", the final
        /// filter is "(TIPE=1) AND (KODE like '*ab*' OR NAMA like '*ab*')". Any exception,
        /// including one from a malformed expression, is caught and shown as an error box.
        /// </summary>
        private void btnCari_Click(object sender, EventArgs e) {
            string q = "";
            try {
                // Single quotes are doubled so the text stays inside the quoted literal of the
                // filter expression; for example, O'Neil becomes O''Neil.
                string cari = txtCari.Text.Replace("'", "''");
                if (dataGridView1.Columns.Count > 0) {
                    for (int i = 0; i < dataGridView1.Columns.Count; i++) {
                        // Hidden and non-string columns are skipped, so numeric fields such as
                        // HARGAJUAL or TARIF are never searched.
                        if (dataGridView1.Columns[i].Visible == true)
                            if (dataGridView1.Columns[i].ValueType == typeof(string))
                                q += " OR " + dataGridView1.Columns[i].Name + " like '*" + cari + "*'";
                    }
                    // Removes the leading " OR " (four characters) left by the first term. If no
                    // visible string column exists, q is empty, Remove throws, and the catch shows
                    // the error.
                    q = q.Remove(0, 4);
                } else {
                    q = dataGridView1.Columns[0].Name + "='" + cari + "'";
                }

                if (ColumnFilter != "") {
                    bsDataPopup.Filter = "(" + ColumnFilter + ") AND (" + q + ")";
                } else
                    bsDataPopup.Filter = q;


            } catch (Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// With Enter, an empty box or a single remaining row confirms through Ok, and any other
        /// text runs the search. Up and Down move the focus to the grid and step the binding
        /// source, so arrow keys move the selection without clicking.
        /// </summary>
        private void txtCari_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Return && txtCari.Text == "") {
                btnOk.PerformClick();
            } else
                if (e.KeyCode == Keys.Return && dataGridView1.Rows.Count == 1) {
                    btnOk.PerformClick();
                } else
                    if (e.KeyCode == Keys.Return && txtCari.Text != "") {
                        btnCari.PerformClick();
                    }
            // Moving bsDataPopup changes the grid's current row, and that row is the one
            // btnOk_Click and btnEdit_Click read.
            if (e.KeyCode == Keys.Down) {
                dataGridView1.Focus();
                bsDataPopup.MoveNext();
            }
            if (e.KeyCode == Keys.Up) {
                dataGridView1.Focus();
                bsDataPopup.MovePrevious();
            }
        }

        /// <summary>
        /// Escape triggers btnTutup, whose wired handler cancels the dialog. Enter confirms only
        /// when isSearch is false, so while the search box has focus Enter is left to
        /// txtCari_KeyDown. F5 clears the text and re-runs the search, which gives a match-all "**"
        /// pattern combined with ColumnFilter.
        /// </summary>
        private void frmDataPopUp_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) btnTutup.PerformClick();
            if (e.KeyCode == Keys.Return && !isSearch) btnOk.PerformClick();
            if (e.KeyCode == Keys.F5) {
                txtCari.Text = "";
                btnCari.PerformClick();
            }
        }

        /// <summary>
        /// Leaving the search box lets the form-level Enter handler confirm again.
        /// </summary>
        private void txtCari_Leave(object sender, EventArgs e) {
            isSearch = false;
        }

        /// <summary>
        /// Entering the search box stops the form-level Enter handler from confirming.
        /// </summary>
        private void txtCari_Enter(object sender, EventArgs e) {
            isSearch = true;
        }

        /// <summary>
        /// Double-clicking any cell confirms the grid's current row through the same Ok path, not
        /// the row index in e.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            btnOk.PerformClick();
        }

        private void btnHapus_Click(object sender, EventArgs e) {
            if (dataGridView1.RowCount > 0) {

            }
        }

        /// <summary>
        /// Enter inside the grid confirms the current row.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return) btnOk.PerformClick();
        }

        private void button2_Click(object sender, EventArgs e) {
        }

        private void button1_Click(object sender, EventArgs e) {
        }

        #endregion






    }
}
