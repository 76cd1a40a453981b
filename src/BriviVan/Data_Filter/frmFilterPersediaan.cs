/*
 * Lets the user pick supplier, item group, warehouse, location, brand, active state, item type and
 * a minimum-stock flag for an inventory listing, and keeps the picks in static properties. Each
 * lookup combo is filled from a Firebird query through its own BindingSource and DataSet, and is
 * paired with a "Semua" checkbox. Checking the box puts the "all" text in the combo, and picking a
 * real row unchecks the box. A caller may call runFilterPersediaan before showing the form to
 * preset supplier and warehouse. The Load handler then binds the lists that are still unbound and
 * resets the others to "all". Pressing OK runs btnSimpan_Click, which stores "-1" for each checked
 * box or empty selection and otherwise stores the row's NOINDEX.
 */
namespace BriviVan.Data_Filter
{
    using BriviVan.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Inherits panel10001, panel20001 and lbInfoDataMaster from frmStandar; the constructor and
    /// InitializeComponent only restyle them.
    /// </summary>
    public class frmFilterPersediaan : frmStandar
    {
        /// <summary>
        /// Static, so the choices outlive the dialog and the listing can read them after it closes.
        /// Cancel never writes them, so the previous choices stay in place.
        /// </summary>
        private static string _IDSupplier;
        private static string _IDKelompok;
        private static string _IDGudang;
        private static string _IDLokasi;
        private static string _IDMerek;
        /// <summary>
        /// Before the first OK these three are 0, which for isAktive and Tipe is the "all" list
        /// position and for StokLimit matches an unchecked stock-limit box.
        /// </summary>
        private static int _isAktive;
        private static int _Tipe;
        private static int _StokLimit;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private ComboBox cbGudang;
        private ComboBox cbKelompok;
        private ComboBox cbLokasi;
        private CheckBox ckKelompok;
        private CheckBox ckGudang;
        private CheckBox ckLokasi;
        private ComboBox cbAktif;
        private ComboBox cbTipe;
        private Panel panel1;
        private ComboBox cbSupplier;
        private CheckBox ckSupplier;
        private ComboBox cbMerek;
        private CheckBox ckMerek;
        private CheckBox ckStokLimit;

        /// <summary>
        /// These properties are plain pass-throughs with no checks. A caller that sets IDSupplier
        /// or IDGudang before creating the form loses the value, because the constructor clears
        /// both.
        /// </summary>
        public static string IDSupplier
        {
            get { return _IDSupplier; }
            set { _IDSupplier = value; }
        }

        public static string IDKelompok
        {
            get { return _IDKelompok; }
            set { _IDKelompok = value; }
        }

        public static string IDGudang
        {
            get { return _IDGudang; }
            set { _IDGudang = value; }
        }

        public static string IDLokasi
        {
            get { return _IDLokasi; }
            set { _IDLokasi = value; }
        }

        public static string IDMerek
        {
            get { return _IDMerek; }
            set { _IDMerek = value; }
        }

        public static int isAktive
        {
            get { return _isAktive; }
            set { _isAktive = value; }
        }

        public static int Tipe
        {
            get { return _Tipe; }
            set { _Tipe = value; }
        }
        public static int StokLimit
        {
            get { return _StokLimit; }
            set { _StokLimit = value; }
        }
        /// <summary>
        /// One BindingSource and DataSet per lookup, reused each time a Load method runs; each Load
        /// method clears the binding's Filter first so every row is shown.
        /// </summary>
        BindingSource bsSupplier = new BindingSource();
        DataSet dsSupplier = new DataSet();
        BindingSource bsKelompok = new BindingSource();
        DataSet dsKelompok = new DataSet();
        BindingSource bsGudang = new BindingSource();
        DataSet dsGudang = new DataSet();
        BindingSource bsLokasi = new BindingSource();
        DataSet dsLokasi = new DataSet();
        BindingSource bsMerek = new BindingSource();
        DataSet dsMerek = new DataSet();
        /// <summary>
        /// Handlers compare combo Text against this exact string to tell "all" from a real pick, so
        /// it must stay identical everywhere it is set.
        /// </summary>
        string DefaultSemua = "-- Semua --";
        private IContainer components = null;
        /// <summary>
        /// Clears supplier and warehouse so that a plain Show, without runFilterPersediaan, opens
        /// with both on "all".
        /// </summary>
        public frmFilterPersediaan()
        {
            this.InitializeComponent();
            // The image is read from the theme folder during construction; new Bitmap(path) throws
            // if the file is missing, so the form cannot open without it.
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            IDSupplier = "";
            IDGudang = "";
        }

        private void LoadDataSupplier()
        {
            // Only cards rows with tipe = 1 are offered, sorted by name.
            string SQL = "SELECT noindex, nama FROM cards where tipe = 1 order by nama asc";
            bsSupplier.Filter = "";
            bsSupplier.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(SQL), dsSupplier);
            // The binding reads the table named "Table1" in the dataset. The name must match the
            // table the dataset holds.
            bsSupplier.DataMember = "Table1";
            this.cbSupplier.DataSource = bsSupplier;
            // Replaces the designer's DisplayMember of NOINDEX, so names are shown rather than
            // ids.
            this.cbSupplier.DisplayMember = "NAMA";
            // SelectedValue then yields the row's NOINDEX, which btnSimpan_Click stores and
            // runFilterPersediaan matches against.
            this.cbSupplier.ValueMember = "NOINDEX";
        }

        private void LoadDataKelompok()
        {
            // All groups are listed, sorted by name, with no filter like the supplier query's tipe
            // condition.
            string SQL = "SELECT noindex, nama FROM inventory_group order by nama asc";
            bsKelompok.Filter = "";
            bsKelompok.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(SQL), dsKelompok);
            bsKelompok.DataMember = "Table1";
            this.cbKelompok.DataSource = bsKelompok;
            this.cbKelompok.DisplayMember = "NAMA";
            this.cbKelompok.ValueMember = "NOINDEX";
        }

        private void LoadDataGudang()
        {
            string SQL = "";
            // With single-warehouse mode only the default warehouse is listed. Doubling quotes
            // keeps the id inside the SQL string literal.
            if (Fitur.MultiGudang == false)
                SQL = "select noindex, namagudang from gudang where noindex = '" + ("" + Variables.DefaultGudang).Replace("'", "''") + "'";
            else
                SQL = "SELECT noindex, namagudang FROM gudang order by namagudang asc";

            bsGudang.Filter = "";
            bsGudang.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(SQL), dsGudang);
            bsGudang.DataMember = "Table1";
            this.cbGudang.DataSource = bsGudang;
            this.cbGudang.DisplayMember = "namagudang";
            this.cbGudang.ValueMember = "NOINDEX";
        }
        private void LoadDataLokasi()
        {
            string SQL = "SELECT noindex, namalokasi FROM INV_LOCATION order by namalokasi asc";
            bsLokasi.Filter = "";
            bsLokasi.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(SQL), dsLokasi);
            bsLokasi.DataMember = "Table1";
            this.cbLokasi.DataSource = bsLokasi;
            this.cbLokasi.DisplayMember = "namalokasi";
            this.cbLokasi.ValueMember = "NOINDEX";
        }
        private void LoadDataMerek()
        {
            string SQL = "SELECT noindex, nama FROM INVBRAND order by nama asc";
            bsMerek.Filter = "";
            bsMerek.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(SQL), dsMerek);
            bsMerek.DataMember = "Table1";
            this.cbMerek.DataSource = bsMerek;
            this.cbMerek.DisplayMember = "NAMA";
            this.cbMerek.ValueMember = "NOINDEX";
        }

        /// <summary>
        /// Fills the supplier and warehouse lists before selecting, so the caller's ids can be
        /// applied by SelectedValue. "" and "-1" both mean "all" here, matching what
        /// btnSimpan_Click writes back.
        /// </summary>
        public void runFilterPersediaan(string idSupplier, string idGudang)
        {
            this.LoadDataSupplier();
            this.LoadDataGudang();

            IDSupplier = idSupplier;
            if (idSupplier == "" || idSupplier == "-1")
            {
                // Text is set before Checked, so if the check state changes, the CheckedChanged
                // handler only writes the same text again.
                cbSupplier.Text = DefaultSemua;
                ckSupplier.Checked = true;
            }
            else
            {
                // Setting SelectedValue can raise cbSupplier_SelectedIndexChanged, which unchecks
                // the box for a real row; the next line unchecks it explicitly either way.
                cbSupplier.SelectedValue = idSupplier;
                ckSupplier.Checked = false;
            }

            IDGudang = idGudang;
            // Same rule as for the supplier: "" or "-1" shows all, and any other id, for example
            // "3", is selected and Semua is unchecked.
            if (idGudang == "" || idGudang == "-1")
            {
                cbGudang.Text = DefaultSemua;
                ckGudang.Checked = true;
            }
            else
            {
                cbGudang.SelectedValue = idGudang;
                ckGudang.Checked = false;
            }
        }

        private void frmFilterPersediaan_Load(object sender, EventArgs e)
        {
            // Supplier and warehouse are loaded only if runFilterPersediaan has not bound them
            // yet; rebinding here would replace the lists and drop the selection made there.
            if (this.cbSupplier.DataSource == null)
                this.LoadDataSupplier();
            this.LoadDataKelompok();
            if (this.cbGudang.DataSource == null)
                this.LoadDataGudang();
            this.LoadDataLokasi();
            this.LoadDataMerek();

            // Group, location and brand have no preset, so every Load starts them on "all".
            this.cbKelompok.Text = DefaultSemua;
            this.cbLokasi.Text = DefaultSemua;
            this.cbMerek.Text = DefaultSemua;
            this.ckKelompok.Checked = true;
            this.ckLokasi.Checked = true;
            this.ckMerek.Checked = true;

            // Forces "all" only when no supplier was given. An id set by runFilterPersediaan keeps
            // its selection, and "-1" was already shown as "all" there.
            if (MyConvert.ToStr(IDSupplier) == "")
            {
                this.cbSupplier.Text = DefaultSemua;
                this.ckSupplier.Checked = true;
            }
            if (MyConvert.ToStr(IDGudang) == "")
            {
                this.cbGudang.Text = DefaultSemua;
                this.ckGudang.Checked = true;
            }
            // Index 1 is "Aktif", so the dialog opens showing active items only.
            this.cbAktif.SelectedIndex = 1;
        }

        /// <summary>
        /// "-- Semua --" is not a list item. Setting it as Text can fire this handler, and the
        /// comparison stops that from unchecking "Semua" again. Only a real pick clears the box.
        /// </summary>
        private void cbKelompok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbKelompok.Text != DefaultSemua)
            {
                this.ckKelompok.Checked = false;
            }
        }

        private void cbGudang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the group combo: only a real warehouse pick unchecks Semua.
            if (this.cbGudang.Text != DefaultSemua)
            {
                this.ckGudang.Checked = false;
            }
        }

        private void cbLokasi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbLokasi.Text != DefaultSemua)
            {
                this.ckLokasi.Checked = false;
            }
        }

        /// <summary>
        /// Unchecking leaves the text as it is. The user must then pick an item, which
        /// btnSimpan_Click reads through SelectedValue.
        /// </summary>
        private void chkbxKelompok_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckKelompok.Checked)
                this.cbKelompok.Text = DefaultSemua;
        }

        private void chkbxGudang_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Semua puts the marker text back. btnSimpan_Click then writes "-1" because
            // of the checkbox state, whatever row the combo still holds.
            if (this.ckGudang.Checked)
                this.cbGudang.Text = DefaultSemua;
        }

        private void chkbxLokasi_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckLokasi.Checked)
                this.cbLokasi.Text = DefaultSemua;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // "-1" stands for "all" in every id field. Otherwise the combo's NOINDEX value of the
            // selected row is stored as a string.
            if (this.ckSupplier.Checked || this.cbSupplier.SelectedValue == null)
                IDSupplier = "-1";
            else
                IDSupplier =  this.cbSupplier.SelectedValue.ToString();

            // The null check also covers an unchecked box with no row picked. SelectedValue is
            // null then, so the field falls back to "-1" and ToString is never called on null.
            if (this.ckKelompok.Checked || this.cbKelompok.SelectedValue == null)
                IDKelompok = "-1";
            else
                IDKelompok = this.cbKelompok.SelectedValue.ToString();

            if (this.ckGudang.Checked || this.cbGudang.SelectedValue == null)
                IDGudang = "-1";
            else
                IDGudang =  this.cbGudang.SelectedValue.ToString();

            if (this.ckLokasi.Checked || this.cbLokasi.SelectedValue == null)
                IDLokasi = "-1";
            else
                IDLokasi = this.cbLokasi.SelectedValue.ToString();

            if (this.ckMerek.Checked || this.cbMerek.SelectedValue == null)
                IDMerek = "-1";
            else
                IDMerek = this.cbMerek.SelectedValue.ToString();

            // Stores the list position, not the text: 0 = all, 1 = Aktif, 2 = Tidak Aktif.
            // Reordering the designer items changes what the listing receives.
            isAktive = this.cbAktif.SelectedIndex;
            // Same rule: 0 = all, 1 = Persediaan, 2 = Jasa.
            Tipe = this.cbTipe.SelectedIndex;

            // Stored as 1 or 0 rather than bool.
            if (this.ckStokLimit.Checked)
                StokLimit = 1;
            else
                StokLimit = 0;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cbSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A supplier pick unchecks Semua, but setting the marker text from runFilterPersediaan
            // or Load does not.
            if (this.cbSupplier.Text != DefaultSemua)
            {
                this.ckSupplier.Checked = false;
            }
        }

        private void ckSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckSupplier.Checked)
                this.cbSupplier.Text = DefaultSemua;
        }

        private void cbMerek_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule for brands: any real pick clears the Semua box.
            if (this.cbMerek.Text != DefaultSemua)
                this.ckMerek.Checked = false;
        }

        private void ckMerek_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckMerek.Checked)
                this.cbMerek.Text = DefaultSemua;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when disposing explicitly, then lets frmStandar
            // release its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler used above. The labels are locals, so only
        /// their text and position are set here. btnBatal carries DialogResult.Cancel and has no
        /// Click handler. btnSimpan carries DialogResult.OK and runs btnSimpan_Click first, so
        /// ShowDialog returns OK only after the static values have been written.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new Panel();
            this.btnBatal = new Button();
            this.btnSimpan = new Button();
            this.cbGudang = new ComboBox();
            this.cbKelompok = new ComboBox();
            this.cbLokasi = new ComboBox();
            this.ckKelompok = new CheckBox();
            this.ckGudang = new CheckBox();
            this.ckLokasi = new CheckBox();
            this.cbAktif = new ComboBox();
            this.cbTipe = new ComboBox();
            this.panel1 = new Panel();
            this.ckStokLimit = new CheckBox();
            this.cbSupplier = new ComboBox();
            this.ckSupplier = new CheckBox();
            this.cbMerek = new ComboBox();
            this.ckMerek = new CheckBox();
            Label lblGudang = new Label();
            Label lblKelompok = new Label();
            Label lblLokasi = new Label();
            Label lblAktif = new Label();
            Label lblTipe = new Label();
            Label lblMerek = new Label();
            Label lblSupplier = new Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new Size(375, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new Size(335, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new Point(127, 14);
            this.lbInfoDataMaster.Size = new Size(121, 15);
            this.lbInfoDataMaster.Text = "Filter Data Persediaan";
            // 
            // lblGudang
            // 
            lblGudang.AutoSize = true;
            lblGudang.Location = new Point(16, 54);
            lblGudang.Name = "aCC_NAMELabel";
            lblGudang.Size = new Size(55, 13);
            lblGudang.TabIndex = 104;
            lblGudang.Text = "Gudang :";
            // 
            // lblKelompok
            // 
            lblKelompok.AutoSize = true;
            lblKelompok.Location = new Point(16, 30);
            lblKelompok.Name = "label1";
            lblKelompok.Size = new Size(64, 13);
            lblKelompok.TabIndex = 107;
            lblKelompok.Text = "Kelompok :";
            // 
            // lblLokasi
            // 
            lblLokasi.AutoSize = true;
            lblLokasi.Location = new Point(17, 78);
            lblLokasi.Name = "label2";
            lblLokasi.Size = new Size(45, 13);
            lblLokasi.TabIndex = 110;
            lblLokasi.Text = "Lokasi :";
            // 
            // lblAktif
            // 
            lblAktif.AutoSize = true;
            lblAktif.Location = new Point(17, 126);
            lblAktif.Name = "label6";
            lblAktif.Size = new Size(37, 13);
            lblAktif.TabIndex = 126;
            lblAktif.Text = "Aktif :";
            // 
            // lblTipe
            // 
            lblTipe.AutoSize = true;
            lblTipe.Location = new Point(17, 150);
            lblTipe.Name = "label7";
            lblTipe.Size = new Size(35, 13);
            lblTipe.TabIndex = 128;
            lblTipe.Text = "Tipe :";
            // 
            // lblMerek
            // 
            lblMerek.AutoSize = true;
            lblMerek.Location = new Point(17, 102);
            lblMerek.Name = "label3";
            lblMerek.Size = new Size(45, 13);
            lblMerek.TabIndex = 130;
            lblMerek.Text = "Merek :";
            // 
            // lblSupplier
            // 
            lblSupplier.AutoSize = true;
            lblSupplier.Location = new Point(16, 6);
            lblSupplier.Name = "label4";
            lblSupplier.Size = new Size(53, 13);
            lblSupplier.TabIndex = 133;
            lblSupplier.Text = "Suppier :";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(221, 221, 221);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 253);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(375, 38);
            this.panel4.TabIndex = 92;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.DialogResult = DialogResult.Cancel;
            this.btnBatal.Location = new Point(240, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSimpan.DialogResult = DialogResult.OK;
            this.btnSimpan.Location = new Point(305, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Ok";
            this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);
            // 
            // cbGudang
            // 
            this.cbGudang.DisplayMember = "NOINDEX";
            this.cbGudang.Location = new Point(80, 51);
            this.cbGudang.Name = "cbGudang";
            this.cbGudang.Size = new Size(222, 21);
            this.cbGudang.TabIndex = 105;
            this.cbGudang.ValueMember = "NOINDEX";
            this.cbGudang.SelectedIndexChanged += new EventHandler(this.cbGudang_SelectedIndexChanged);
            // 
            // cbKelompok
            // 
            this.cbKelompok.DisplayMember = "NOINDEX";
            this.cbKelompok.Location = new Point(80, 27);
            this.cbKelompok.Name = "cbKelompok";
            this.cbKelompok.Size = new Size(222, 21);
            this.cbKelompok.TabIndex = 108;
            this.cbKelompok.ValueMember = "NOINDEX";
            this.cbKelompok.SelectedIndexChanged += new EventHandler(this.cbKelompok_SelectedIndexChanged);
            // 
            // cbLokasi
            // 
            this.cbLokasi.DisplayMember = "NOINDEX";
            this.cbLokasi.Location = new Point(80, 75);
            this.cbLokasi.Name = "cbLokasi";
            this.cbLokasi.Size = new Size(222, 21);
            this.cbLokasi.TabIndex = 111;
            this.cbLokasi.ValueMember = "NOINDEX";
            this.cbLokasi.SelectedIndexChanged += new EventHandler(this.cbLokasi_SelectedIndexChanged);
            // 
            // ckKelompok
            // 
            this.ckKelompok.AutoSize = true;
            this.ckKelompok.Checked = true;
            this.ckKelompok.CheckState = CheckState.Checked;
            this.ckKelompok.Location = new Point(306, 29);
            this.ckKelompok.Name = "ckKelompok";
            this.ckKelompok.Size = new Size(60, 17);
            this.ckKelompok.TabIndex = 114;
            this.ckKelompok.Text = "Semua";
            this.ckKelompok.UseVisualStyleBackColor = true;
            this.ckKelompok.CheckedChanged += new EventHandler(this.chkbxKelompok_CheckedChanged);
            // 
            // ckGudang
            // 
            this.ckGudang.AutoSize = true;
            this.ckGudang.Checked = true;
            this.ckGudang.CheckState = CheckState.Checked;
            this.ckGudang.Location = new Point(306, 53);
            this.ckGudang.Name = "ckGudang";
            this.ckGudang.Size = new Size(60, 17);
            this.ckGudang.TabIndex = 115;
            this.ckGudang.Text = "Semua";
            this.ckGudang.UseVisualStyleBackColor = true;
            this.ckGudang.CheckedChanged += new EventHandler(this.chkbxGudang_CheckedChanged);
            // 
            // ckLokasi
            // 
            this.ckLokasi.AutoSize = true;
            this.ckLokasi.Checked = true;
            this.ckLokasi.CheckState = CheckState.Checked;
            this.ckLokasi.Location = new Point(306, 77);
            this.ckLokasi.Name = "ckLokasi";
            this.ckLokasi.Size = new Size(60, 17);
            this.ckLokasi.TabIndex = 116;
            this.ckLokasi.Text = "Semua";
            this.ckLokasi.UseVisualStyleBackColor = true;
            this.ckLokasi.CheckedChanged += new EventHandler(this.chkbxLokasi_CheckedChanged);
            // 
            // cbAktif
            // 
            this.cbAktif.DisplayMember = "NAMAGUDANG";
            this.cbAktif.Items.AddRange(new object[] { "-- Semua --", "Aktif", "Tidak Aktif" });
            this.cbAktif.Location = new Point(80, 123);
            this.cbAktif.Name = "cbAktif";
            this.cbAktif.Size = new Size(222, 21);
            this.cbAktif.TabIndex = 127;
            this.cbAktif.Text = "-- Semua --";
            this.cbAktif.ValueMember = "NOINDEX";
            // 
            // cbTipe
            // 
            this.cbTipe.DisplayMember = "NAMAGUDANG";
            this.cbTipe.Items.AddRange(new object[] { "-- Semua --", "Persediaan", "Jasa" });
            this.cbTipe.Location = new Point(80, 147);
            this.cbTipe.Name = "cbTipe";
            this.cbTipe.Size = new Size(222, 21);
            this.cbTipe.TabIndex = 129;
            this.cbTipe.Text = "-- Semua --";
            this.cbTipe.ValueMember = "NOINDEX";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ckStokLimit);
            this.panel1.Controls.Add(lblSupplier);
            this.panel1.Controls.Add(this.cbSupplier);
            this.panel1.Controls.Add(this.ckSupplier);
            this.panel1.Controls.Add(lblMerek);
            this.panel1.Controls.Add(this.cbMerek);
            this.panel1.Controls.Add(this.ckMerek);
            this.panel1.Controls.Add(lblGudang);
            this.panel1.Controls.Add(lblKelompok);
            this.panel1.Controls.Add(lblLokasi);
            this.panel1.Controls.Add(lblAktif);
            this.panel1.Controls.Add(lblTipe);
            this.panel1.Controls.Add(this.cbGudang);
            this.panel1.Controls.Add(this.cbKelompok);
            this.panel1.Controls.Add(this.cbLokasi);
            this.panel1.Controls.Add(this.ckKelompok);
            this.panel1.Controls.Add(this.ckGudang);
            this.panel1.Controls.Add(this.ckLokasi);
            this.panel1.Controls.Add(this.cbAktif);
            this.panel1.Controls.Add(this.cbTipe);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(375, 231);
            this.panel1.TabIndex = 132;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // ckStokLimit
            // 
            this.ckStokLimit.AutoSize = true;
            this.ckStokLimit.Location = new Point(80, 174);
            this.ckStokLimit.Name = "ckStokLimit";
            this.ckStokLimit.Size = new Size(205, 17);
            this.ckStokLimit.TabIndex = 136;
            this.ckStokLimit.Text = "Stok Limit (Mencapai Stok Minimal)";
            this.ckStokLimit.UseVisualStyleBackColor = true;
            // 
            // cbSupplier
            // 
            this.cbSupplier.DisplayMember = "NOINDEX";
            this.cbSupplier.Location = new Point(80, 3);
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.Size = new Size(222, 21);
            this.cbSupplier.TabIndex = 134;
            this.cbSupplier.ValueMember = "NOINDEX";
            this.cbSupplier.SelectedIndexChanged += new EventHandler(this.cbSupplier_SelectedIndexChanged);
            // 
            // ckSupplier
            // 
            this.ckSupplier.AutoSize = true;
            this.ckSupplier.Checked = true;
            this.ckSupplier.CheckState = CheckState.Checked;
            this.ckSupplier.Location = new Point(306, 5);
            this.ckSupplier.Name = "ckSupplier";
            this.ckSupplier.Size = new Size(60, 17);
            this.ckSupplier.TabIndex = 135;
            this.ckSupplier.Text = "Semua";
            this.ckSupplier.UseVisualStyleBackColor = true;
            this.ckSupplier.CheckedChanged += new EventHandler(this.ckSupplier_CheckedChanged);
            // 
            // cbMerek
            // 
            this.cbMerek.DisplayMember = "NOINDEX";
            this.cbMerek.Location = new Point(80, 99);
            this.cbMerek.Name = "cbMerek";
            this.cbMerek.Size = new Size(222, 21);
            this.cbMerek.TabIndex = 131;
            this.cbMerek.ValueMember = "NOINDEX";
            this.cbMerek.SelectedIndexChanged += new EventHandler(this.cbMerek_SelectedIndexChanged);
            // 
            // ckMerek
            // 
            this.ckMerek.AutoSize = true;
            this.ckMerek.Checked = true;
            this.ckMerek.CheckState = CheckState.Checked;
            this.ckMerek.Location = new Point(306, 101);
            this.ckMerek.Name = "ckMerek";
            this.ckMerek.Size = new Size(60, 17);
            this.ckMerek.TabIndex = 132;
            this.ckMerek.Text = "Semua";
            this.ckMerek.UseVisualStyleBackColor = true;
            this.ckMerek.CheckedChanged += new EventHandler(this.ckMerek_CheckedChanged);
            // 
            // frmFilterPersediaan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(375, 291);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Name = "frmFilterPersediaan";
            this.Text = "Filter Persediaan";
            this.Load += new EventHandler(this.frmFilterPersediaan_Load);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
