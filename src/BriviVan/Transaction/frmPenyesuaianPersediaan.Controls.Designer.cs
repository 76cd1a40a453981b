namespace BriviVan.Transaction
{
    partial class frmPenyesuaianPersediaan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label tANGGALLabel;
            System.Windows.Forms.Label nOREFLabel;
            System.Windows.Forms.Label kETERANGANLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtNoref = new BriviVan.Components.MyTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtUserInput = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnAkunPenyesuaian = new BriviVan.Components.ButtonImg();
            this.txtAkunPenyesuaian = new System.Windows.Forms.TextBox();
            this.lbAkunPenyesuaian = new System.Windows.Forms.Label();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlStockOpname = new System.Windows.Forms.Panel();
            this.rbGunakanAkunLain = new System.Windows.Forms.RadioButton();
            this.rbGunakanAkunHPP = new System.Windows.Forms.RadioButton();
            this.btnAkunPenyOpname = new BriviVan.Components.ButtonImg();
            this.btnGudangOpname = new BriviVan.Components.ButtonImg();
            this.txtAkunPenyOpname = new System.Windows.Forms.TextBox();
            this.lbAkunPenyOpname = new System.Windows.Forms.Label();
            this.txtGudangOpname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtTgl = new BriviVan.Components.MDateTimePicker();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbJudul = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbCetakFaktur = new System.Windows.Forms.CheckBox();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.btnUpdateHargaRakitan = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlTransferBarang = new System.Windows.Forms.Panel();
            this.btnGudangTujuan = new BriviVan.Components.ButtonImg();
            this.btnGudangAsal = new BriviVan.Components.ButtonImg();
            this.txtGudangTujuan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGudangAsal = new System.Windows.Forms.TextBox();
            this.lbPenerima = new System.Windows.Forms.Label();
            this.btnPesananCabang = new BriviVan.Components.ButtonImg();
            this.txtNoPesananCabang = new System.Windows.Forms.TextBox();
            this.lbPesananCabang = new System.Windows.Forms.Label();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.imBtnBiaya = new BriviVan.Components.ButtonImg();
            this.imBtnItem = new BriviVan.Components.ButtonImg();
            this.MultiPanel1 = new MyComponents.MultiPanel();
            this.pgItemPenyesuaian = new MyComponents.MultiPanelPage();
            this.dgvExpireDate = new System.Windows.Forms.DataGridView();
            this.ITEMINDEXEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDBARANGEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QTYKELUAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOJURNALEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSerial = new System.Windows.Forms.DataGridView();
            this.ITEMINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOJURNAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPenyesuaian = new System.Windows.Forms.DataGridView();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsPersediaan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rubahHargaJualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.masukkanNoSeriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masukkanExpireDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pgBiayaPerakitan = new MyComponents.MultiPanelPage();
            this.dgvBiayaPerakitan = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnUpdateHPP = new System.Windows.Forms.Button();
            this.lbInfoQty = new System.Windows.Forms.Label();
            this.txtQTY = new System.Windows.Forms.TextBox();
            this.txtItemScan = new System.Windows.Forms.TextBox();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.koreksiExpireDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tANGGALLabel = new System.Windows.Forms.Label();
            nOREFLabel = new System.Windows.Forms.Label();
            kETERANGANLabel = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyesuaian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            this.pnlStockOpname.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudangOpname)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlTransferBarang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudangTujuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudangAsal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPesananCabang)).BeginInit();
            this.pnlTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnBiaya)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnItem)).BeginInit();
            this.MultiPanel1.SuspendLayout();
            this.pgItemPenyesuaian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPenyesuaian)).BeginInit();
            this.cmsPersediaan.SuspendLayout();
            this.pgBiayaPerakitan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBiayaPerakitan)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tANGGALLabel
            // 
            tANGGALLabel.AutoSize = true;
            tANGGALLabel.Location = new System.Drawing.Point(7, 31);
            tANGGALLabel.Name = "tANGGALLabel";
            tANGGALLabel.Size = new System.Drawing.Size(52, 13);
            tANGGALLabel.TabIndex = 1;
            tANGGALLabel.Text = "Tanggal :";
            // 
            // nOREFLabel
            // 
            nOREFLabel.AutoSize = true;
            nOREFLabel.Location = new System.Drawing.Point(7, 6);
            nOREFLabel.Name = "nOREFLabel";
            nOREFLabel.Size = new System.Drawing.Size(79, 13);
            nOREFLabel.TabIndex = 3;
            nOREFLabel.Text = "No. Transaksi :";
            // 
            // kETERANGANLabel
            // 
            kETERANGANLabel.AutoSize = true;
            kETERANGANLabel.Location = new System.Drawing.Point(7, 76);
            kETERANGANLabel.Name = "kETERANGANLabel";
            kETERANGANLabel.Size = new System.Drawing.Size(68, 13);
            kETERANGANLabel.TabIndex = 5;
            kETERANGANLabel.Text = "Keterangan :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(341, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 106;
            this.label12.Text = "Qty* [F3]:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtNoref);
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.btnAkunPenyesuaian);
            this.panel3.Controls.Add(this.txtAkunPenyesuaian);
            this.panel3.Controls.Add(this.lbAkunPenyesuaian);
            this.panel3.Controls.Add(this.btnDept);
            this.panel3.Controls.Add(this.txtDept);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.pnlStockOpname);
            this.panel3.Controls.Add(tANGGALLabel);
            this.panel3.Controls.Add(nOREFLabel);
            this.panel3.Controls.Add(kETERANGANLabel);
            this.panel3.Controls.Add(this.dtTgl);
            this.panel3.Controls.Add(this.txtKeterangan);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(814, 112);
            this.panel3.TabIndex = 22;
            // 
            // txtNoref
            // 
            this.txtNoref.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoref.Location = new System.Drawing.Point(87, 3);
            this.txtNoref.Name = "txtNoref";
            this.txtNoref.Size = new System.Drawing.Size(170, 20);
            this.txtNoref.TabIndex = 187;
            this.txtNoref.Text = "Test HighLigh";
            this.txtNoref.TextHighlight = "Test HighLigh";
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.Controls.Add(this.txtUserInput);
            this.panel8.Controls.Add(this.label20);
            this.panel8.Enabled = false;
            this.panel8.Location = new System.Drawing.Point(673, 1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(138, 43);
            this.panel8.TabIndex = 186;
            // 
            // txtUserInput
            // 
            this.txtUserInput.Location = new System.Drawing.Point(6, 20);
            this.txtUserInput.Name = "txtUserInput";
            this.txtUserInput.Size = new System.Drawing.Size(132, 20);
            this.txtUserInput.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "User Input :";
            // 
            // btnAkunPenyesuaian
            // 
            this.btnAkunPenyesuaian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunPenyesuaian.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunPenyesuaian.DownImage = null;
            this.btnAkunPenyesuaian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunPenyesuaian.HoverImage = null;
            this.btnAkunPenyesuaian.Location = new System.Drawing.Point(644, 3);
            this.btnAkunPenyesuaian.Name = "btnAkunPenyesuaian";
            this.btnAkunPenyesuaian.NormalImage = null;
            this.btnAkunPenyesuaian.Size = new System.Drawing.Size(22, 22);
            this.btnAkunPenyesuaian.TabIndex = 167;
            this.btnAkunPenyesuaian.TabStop = false;
            this.btnAkunPenyesuaian.Tag = "600";
            this.btnAkunPenyesuaian.Text = "Cari";
            this.btnAkunPenyesuaian.Visible = false;
            this.btnAkunPenyesuaian.Click += new System.EventHandler(this.btnAkunPenyesuaian_Click);
            // 
            // txtAkunPenyesuaian
            // 
            this.txtAkunPenyesuaian.Location = new System.Drawing.Point(454, 3);
            this.txtAkunPenyesuaian.Name = "txtAkunPenyesuaian";
            this.txtAkunPenyesuaian.Size = new System.Drawing.Size(187, 20);
            this.txtAkunPenyesuaian.TabIndex = 166;
            this.txtAkunPenyesuaian.Tag = "";
            this.txtAkunPenyesuaian.Visible = false;
            // 
            // lbAkunPenyesuaian
            // 
            this.lbAkunPenyesuaian.AutoSize = true;
            this.lbAkunPenyesuaian.Location = new System.Drawing.Point(351, 6);
            this.lbAkunPenyesuaian.Name = "lbAkunPenyesuaian";
            this.lbAkunPenyesuaian.Size = new System.Drawing.Size(102, 13);
            this.lbAkunPenyesuaian.TabIndex = 165;
            this.lbAkunPenyesuaian.Text = "Akun Penyesuaian :";
            this.lbAkunPenyesuaian.Visible = false;
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDept.DownImage = null;
            this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDept.HoverImage = null;
            this.btnDept.Location = new System.Drawing.Point(261, 47);
            this.btnDept.Name = "btnDept";
            this.btnDept.NormalImage = null;
            this.btnDept.Size = new System.Drawing.Size(22, 22);
            this.btnDept.TabIndex = 164;
            this.btnDept.TabStop = false;
            this.btnDept.Tag = "600";
            this.btnDept.Text = "Cari";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.Location = new System.Drawing.Point(87, 49);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(170, 20);
            this.txtDept.TabIndex = 162;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 163;
            this.label9.Text = "Dept :";
            // 
            // pnlStockOpname
            // 
            this.pnlStockOpname.Controls.Add(this.rbGunakanAkunLain);
            this.pnlStockOpname.Controls.Add(this.rbGunakanAkunHPP);
            this.pnlStockOpname.Controls.Add(this.btnAkunPenyOpname);
            this.pnlStockOpname.Controls.Add(this.btnGudangOpname);
            this.pnlStockOpname.Controls.Add(this.txtAkunPenyOpname);
            this.pnlStockOpname.Controls.Add(this.lbAkunPenyOpname);
            this.pnlStockOpname.Controls.Add(this.txtGudangOpname);
            this.pnlStockOpname.Controls.Add(this.label3);
            this.pnlStockOpname.Location = new System.Drawing.Point(348, 26);
            this.pnlStockOpname.Name = "pnlStockOpname";
            this.pnlStockOpname.Size = new System.Drawing.Size(293, 87);
            this.pnlStockOpname.TabIndex = 7;
            this.pnlStockOpname.Visible = false;
            // 
            // rbGunakanAkunLain
            // 
            this.rbGunakanAkunLain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbGunakanAkunLain.AutoSize = true;
            this.rbGunakanAkunLain.Location = new System.Drawing.Point(9, 43);
            this.rbGunakanAkunLain.Name = "rbGunakanAkunLain";
            this.rbGunakanAkunLain.Size = new System.Drawing.Size(137, 17);
            this.rbGunakanAkunLain.TabIndex = 144;
            this.rbGunakanAkunLain.Text = "Gunakan Akun Lainnya";
            this.rbGunakanAkunLain.UseVisualStyleBackColor = true;
            this.rbGunakanAkunLain.CheckedChanged += new System.EventHandler(this.rbGunakanAkunHPP_CheckedChanged);
            // 
            // rbGunakanAkunHPP
            // 
            this.rbGunakanAkunHPP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbGunakanAkunHPP.AutoSize = true;
            this.rbGunakanAkunHPP.Checked = true;
            this.rbGunakanAkunHPP.Location = new System.Drawing.Point(9, 26);
            this.rbGunakanAkunHPP.Name = "rbGunakanAkunHPP";
            this.rbGunakanAkunHPP.Size = new System.Drawing.Size(122, 17);
            this.rbGunakanAkunHPP.TabIndex = 143;
            this.rbGunakanAkunHPP.TabStop = true;
            this.rbGunakanAkunHPP.Text = "Gunakan Akun HPP";
            this.rbGunakanAkunHPP.UseVisualStyleBackColor = true;
            this.rbGunakanAkunHPP.CheckedChanged += new System.EventHandler(this.rbGunakanAkunHPP_CheckedChanged);
            // 
            // btnAkunPenyOpname
            // 
            this.btnAkunPenyOpname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunPenyOpname.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunPenyOpname.DownImage = null;
            this.btnAkunPenyOpname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunPenyOpname.HoverImage = null;
            this.btnAkunPenyOpname.Location = new System.Drawing.Point(249, 62);
            this.btnAkunPenyOpname.Name = "btnAkunPenyOpname";
            this.btnAkunPenyOpname.NormalImage = null;
            this.btnAkunPenyOpname.Size = new System.Drawing.Size(22, 22);
            this.btnAkunPenyOpname.TabIndex = 142;
            this.btnAkunPenyOpname.TabStop = false;
            this.btnAkunPenyOpname.Tag = "600";
            this.btnAkunPenyOpname.Text = "Cari";
            this.btnAkunPenyOpname.Visible = false;
            this.btnAkunPenyOpname.Click += new System.EventHandler(this.btnAkunPenyOpname_Click);
            // 
            // btnGudangOpname
            // 
            this.btnGudangOpname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGudangOpname.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudangOpname.DownImage = null;
            this.btnGudangOpname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnGudangOpname.HoverImage = null;
            this.btnGudangOpname.Location = new System.Drawing.Point(249, 2);
            this.btnGudangOpname.Name = "btnGudangOpname";
            this.btnGudangOpname.NormalImage = null;
            this.btnGudangOpname.Size = new System.Drawing.Size(22, 22);
            this.btnGudangOpname.TabIndex = 141;
            this.btnGudangOpname.TabStop = false;
            this.btnGudangOpname.Tag = "600";
            this.btnGudangOpname.Text = "Cari";
            this.btnGudangOpname.Click += new System.EventHandler(this.btnGudangOpname_Click);
            // 
            // txtAkunPenyOpname
            // 
            this.txtAkunPenyOpname.Location = new System.Drawing.Point(59, 62);
            this.txtAkunPenyOpname.Name = "txtAkunPenyOpname";
            this.txtAkunPenyOpname.Size = new System.Drawing.Size(187, 20);
            this.txtAkunPenyOpname.TabIndex = 140;
            this.txtAkunPenyOpname.Tag = "-1";
            this.txtAkunPenyOpname.Visible = false;
            // 
            // lbAkunPenyOpname
            // 
            this.lbAkunPenyOpname.AutoSize = true;
            this.lbAkunPenyOpname.Location = new System.Drawing.Point(21, 65);
            this.lbAkunPenyOpname.Name = "lbAkunPenyOpname";
            this.lbAkunPenyOpname.Size = new System.Drawing.Size(38, 13);
            this.lbAkunPenyOpname.TabIndex = 139;
            this.lbAkunPenyOpname.Text = "Akun :";
            this.lbAkunPenyOpname.Visible = false;
            // 
            // txtGudangOpname
            // 
            this.txtGudangOpname.Location = new System.Drawing.Point(59, 2);
            this.txtGudangOpname.Name = "txtGudangOpname";
            this.txtGudangOpname.Size = new System.Drawing.Size(187, 20);
            this.txtGudangOpname.TabIndex = 138;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 137;
            this.label3.Text = "Gudang :";
            // 
            // dtTgl
            // 
            this.dtTgl.CustomFormat = "";
            this.dtTgl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTgl.Location = new System.Drawing.Point(87, 26);
            this.dtTgl.Name = "dtTgl";
            this.dtTgl.Size = new System.Drawing.Size(170, 20);
            this.dtTgl.TabIndex = 2;
            this.dtTgl.ValueChanged += new System.EventHandler(this.dtTgl_ValueChanged);
            this.dtTgl.Leave += new System.EventHandler(this.dtTgl_Leave);
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(87, 72);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(252, 34);
            this.txtKeterangan.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbJudul);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(814, 27);
            this.panel2.TabIndex = 21;
            // 
            // lbJudul
            // 
            this.lbJudul.AutoSize = true;
            this.lbJudul.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbJudul.Location = new System.Drawing.Point(6, 3);
            this.lbJudul.Name = "lbJudul";
            this.lbJudul.Size = new System.Drawing.Size(206, 20);
            this.lbJudul.TabIndex = 8;
            this.lbJudul.Text = "Penyesuaian Persediaan";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel1.Controls.Add(this.cbCetakFaktur);
            this.panel1.Controls.Add(this.btnHapusBaris);
            this.panel1.Controls.Add(this.btnUpdateHargaRakitan);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 387);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 39);
            this.panel1.TabIndex = 23;
            // 
            // cbCetakFaktur
            // 
            this.cbCetakFaktur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCetakFaktur.AutoSize = true;
            this.cbCetakFaktur.Location = new System.Drawing.Point(561, 12);
            this.cbCetakFaktur.Name = "cbCetakFaktur";
            this.cbCetakFaktur.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cbCetakFaktur.Size = new System.Drawing.Size(87, 17);
            this.cbCetakFaktur.TabIndex = 25;
            this.cbCetakFaktur.Text = "Cetak Faktur";
            this.cbCetakFaktur.UseVisualStyleBackColor = true;
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHapusBaris.Location = new System.Drawing.Point(5, 8);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(107, 23);
            this.btnHapusBaris.TabIndex = 21;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.UseVisualStyleBackColor = true;
            this.btnHapusBaris.Click += new System.EventHandler(this.hapusBarisToolStripMenuItem_Click);
            // 
            // btnUpdateHargaRakitan
            // 
            this.btnUpdateHargaRakitan.Location = new System.Drawing.Point(114, 8);
            this.btnUpdateHargaRakitan.Name = "btnUpdateHargaRakitan";
            this.btnUpdateHargaRakitan.Size = new System.Drawing.Size(138, 23);
            this.btnUpdateHargaRakitan.TabIndex = 18;
            this.btnUpdateHargaRakitan.Text = "Update Harga Rakitan";
            this.btnUpdateHargaRakitan.UseVisualStyleBackColor = true;
            this.btnUpdateHargaRakitan.Click += new System.EventHandler(this.btnUpdateHargaRakitan_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(655, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 17;
            this.button2.Text = "Batal";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(736, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "Simpan";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(506, -16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "label7";
            // 
            // pnlTransferBarang
            // 
            this.pnlTransferBarang.Controls.Add(this.btnGudangTujuan);
            this.pnlTransferBarang.Controls.Add(this.btnGudangAsal);
            this.pnlTransferBarang.Controls.Add(this.txtGudangTujuan);
            this.pnlTransferBarang.Controls.Add(this.label1);
            this.pnlTransferBarang.Controls.Add(this.txtGudangAsal);
            this.pnlTransferBarang.Controls.Add(this.lbPenerima);
            this.pnlTransferBarang.Controls.Add(this.btnPesananCabang);
            this.pnlTransferBarang.Controls.Add(this.txtNoPesananCabang);
            this.pnlTransferBarang.Controls.Add(this.lbPesananCabang);
            this.pnlTransferBarang.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTransferBarang.Location = new System.Drawing.Point(0, 139);
            this.pnlTransferBarang.Name = "pnlTransferBarang";
            this.pnlTransferBarang.Size = new System.Drawing.Size(814, 30);
            this.pnlTransferBarang.TabIndex = 25;
            this.pnlTransferBarang.Visible = false;
            // 
            // btnGudangTujuan
            // 
            this.btnGudangTujuan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGudangTujuan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudangTujuan.DownImage = null;
            this.btnGudangTujuan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnGudangTujuan.HoverImage = null;
            this.btnGudangTujuan.Location = new System.Drawing.Point(533, 5);
            this.btnGudangTujuan.Name = "btnGudangTujuan";
            this.btnGudangTujuan.NormalImage = null;
            this.btnGudangTujuan.Size = new System.Drawing.Size(22, 22);
            this.btnGudangTujuan.TabIndex = 136;
            this.btnGudangTujuan.TabStop = false;
            this.btnGudangTujuan.Tag = "600";
            this.btnGudangTujuan.Text = "Cari";
            this.btnGudangTujuan.Click += new System.EventHandler(this.btnGudangTujuan_Click);
            // 
            // btnGudangAsal
            // 
            this.btnGudangAsal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGudangAsal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudangAsal.DownImage = null;
            this.btnGudangAsal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnGudangAsal.HoverImage = null;
            this.btnGudangAsal.Location = new System.Drawing.Point(261, 5);
            this.btnGudangAsal.Name = "btnGudangAsal";
            this.btnGudangAsal.NormalImage = null;
            this.btnGudangAsal.Size = new System.Drawing.Size(22, 22);
            this.btnGudangAsal.TabIndex = 135;
            this.btnGudangAsal.TabStop = false;
            this.btnGudangAsal.Tag = "600";
            this.btnGudangAsal.Text = "Cari";
            this.btnGudangAsal.Click += new System.EventHandler(this.btnGudangAsal_Click);
            // 
            // txtGudangTujuan
            // 
            this.txtGudangTujuan.BackColor = System.Drawing.SystemColors.Window;
            this.txtGudangTujuan.Location = new System.Drawing.Point(359, 5);
            this.txtGudangTujuan.Name = "txtGudangTujuan";
            this.txtGudangTujuan.ReadOnly = true;
            this.txtGudangTujuan.Size = new System.Drawing.Size(170, 20);
            this.txtGudangTujuan.TabIndex = 133;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(289, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 132;
            this.label1.Text = "Ke Gudang :";
            // 
            // txtGudangAsal
            // 
            this.txtGudangAsal.BackColor = System.Drawing.SystemColors.Window;
            this.txtGudangAsal.Location = new System.Drawing.Point(87, 5);
            this.txtGudangAsal.Name = "txtGudangAsal";
            this.txtGudangAsal.ReadOnly = true;
            this.txtGudangAsal.Size = new System.Drawing.Size(170, 20);
            this.txtGudangAsal.TabIndex = 130;
            // 
            // lbPenerima
            // 
            this.lbPenerima.AutoSize = true;
            this.lbPenerima.Location = new System.Drawing.Point(7, 8);
            this.lbPenerima.Name = "lbPenerima";
            this.lbPenerima.Size = new System.Drawing.Size(73, 13);
            this.lbPenerima.TabIndex = 129;
            this.lbPenerima.Text = "Dari Gudang :";
            // 
            // btnPesananCabang
            // 
            this.btnPesananCabang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPesananCabang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPesananCabang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPesananCabang.DownImage = null;
            this.btnPesananCabang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnPesananCabang.HoverImage = null;
            this.btnPesananCabang.Location = new System.Drawing.Point(789, 5);
            this.btnPesananCabang.Name = "btnPesananCabang";
            this.btnPesananCabang.NormalImage = null;
            this.btnPesananCabang.Size = new System.Drawing.Size(22, 22);
            this.btnPesananCabang.TabIndex = 139;
            this.btnPesananCabang.TabStop = false;
            this.btnPesananCabang.Tag = "600";
            this.btnPesananCabang.Text = "Cari";
            this.btnPesananCabang.Click += new System.EventHandler(this.btnPesananCabang_Click);
            // 
            // txtNoPesananCabang
            // 
            this.txtNoPesananCabang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNoPesananCabang.BackColor = System.Drawing.SystemColors.Window;
            this.txtNoPesananCabang.Location = new System.Drawing.Point(617, 5);
            this.txtNoPesananCabang.Name = "txtNoPesananCabang";
            this.txtNoPesananCabang.ReadOnly = true;
            this.txtNoPesananCabang.Size = new System.Drawing.Size(170, 20);
            this.txtNoPesananCabang.TabIndex = 138;
            // 
            // lbPesananCabang
            // 
            this.lbPesananCabang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPesananCabang.AutoSize = true;
            this.lbPesananCabang.Location = new System.Drawing.Point(518, 8);
            this.lbPesananCabang.Name = "lbPesananCabang";
            this.lbPesananCabang.Size = new System.Drawing.Size(95, 13);
            this.lbPesananCabang.TabIndex = 137;
            this.lbPesananCabang.Text = "Pesanan Cabang :";
            // 
            // pnlTab
            // 
            this.pnlTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlTab.Controls.Add(this.imBtnBiaya);
            this.pnlTab.Controls.Add(this.imBtnItem);
            this.pnlTab.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTab.Location = new System.Drawing.Point(0, 362);
            this.pnlTab.Name = "pnlTab";
            this.pnlTab.Size = new System.Drawing.Size(814, 25);
            this.pnlTab.TabIndex = 27;
            this.pnlTab.Visible = false;
            // 
            // imBtnBiaya
            // 
            this.imBtnBiaya.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.imBtnBiaya.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnBiaya.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnBiaya.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnBiaya.DownImage = null;
            this.imBtnBiaya.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnBiaya.HoverImage = null;
            this.imBtnBiaya.Location = new System.Drawing.Point(50, 0);
            this.imBtnBiaya.Name = "imBtnBiaya";
            this.imBtnBiaya.NormalImage = null;
            this.imBtnBiaya.Size = new System.Drawing.Size(49, 25);
            this.imBtnBiaya.TabIndex = 24;
            this.imBtnBiaya.TabStop = false;
            this.imBtnBiaya.Tag = "1";
            this.imBtnBiaya.Text = "Biaya";
            this.imBtnBiaya.Click += new System.EventHandler(this.imBtnBiaya_Click_1);
            // 
            // imBtnItem
            // 
            this.imBtnItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.imBtnItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnItem.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnItem.DownImage = null;
            this.imBtnItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnItem.HoverImage = null;
            this.imBtnItem.Location = new System.Drawing.Point(0, 0);
            this.imBtnItem.Name = "imBtnItem";
            this.imBtnItem.NormalImage = null;
            this.imBtnItem.Size = new System.Drawing.Size(50, 25);
            this.imBtnItem.TabIndex = 25;
            this.imBtnItem.TabStop = false;
            this.imBtnItem.Tag = "2";
            this.imBtnItem.Text = "Item";
            this.imBtnItem.Click += new System.EventHandler(this.imBtnItem_Click_1);
            // 
            // MultiPanel1
            // 
            this.MultiPanel1.Controls.Add(this.pgItemPenyesuaian);
            this.MultiPanel1.Controls.Add(this.pgBiayaPerakitan);
            this.MultiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MultiPanel1.Location = new System.Drawing.Point(0, 199);
            this.MultiPanel1.Name = "MultiPanel1";
            this.MultiPanel1.SelectedPage = this.pgItemPenyesuaian;
            this.MultiPanel1.Size = new System.Drawing.Size(814, 163);
            this.MultiPanel1.TabIndex = 28;
            // 
            // pgItemPenyesuaian
            // 
            this.pgItemPenyesuaian.Controls.Add(this.dgvExpireDate);
            this.pgItemPenyesuaian.Controls.Add(this.dgvSerial);
            this.pgItemPenyesuaian.Controls.Add(this.dgvPenyesuaian);
            this.pgItemPenyesuaian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgItemPenyesuaian.Location = new System.Drawing.Point(0, 0);
            this.pgItemPenyesuaian.Name = "pgItemPenyesuaian";
            this.pgItemPenyesuaian.Size = new System.Drawing.Size(814, 163);
            this.pgItemPenyesuaian.TabIndex = 0;
            this.pgItemPenyesuaian.Text = "Page_1";
            // 
            // dgvExpireDate
            // 
            this.dgvExpireDate.AllowUserToAddRows = false;
            this.dgvExpireDate.AllowUserToDeleteRows = false;
            this.dgvExpireDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExpireDate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExpireDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExpireDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMINDEXEXDATE,
            this.IDBARANGEXDATE,
            this.EXDATE,
            this.QTYKELUAR,
            this.NOJURNALEXDATE});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExpireDate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExpireDate.Location = new System.Drawing.Point(0, 70);
            this.dgvExpireDate.Name = "dgvExpireDate";
            this.dgvExpireDate.ReadOnly = true;
            this.dgvExpireDate.RowHeadersVisible = false;
            this.dgvExpireDate.Size = new System.Drawing.Size(406, 93);
            this.dgvExpireDate.TabIndex = 50;
            this.dgvExpireDate.Visible = false;
            // 
            // ITEMINDEXEXDATE
            // 
            this.ITEMINDEXEXDATE.HeaderText = "ITEMINDEX";
            this.ITEMINDEXEXDATE.Name = "ITEMINDEXEXDATE";
            this.ITEMINDEXEXDATE.ReadOnly = true;
            // 
            // IDBARANGEXDATE
            // 
            this.IDBARANGEXDATE.HeaderText = "IDBARANG";
            this.IDBARANGEXDATE.Name = "IDBARANGEXDATE";
            this.IDBARANGEXDATE.ReadOnly = true;
            // 
            // EXDATE
            // 
            this.EXDATE.HeaderText = "EXDATE";
            this.EXDATE.Name = "EXDATE";
            this.EXDATE.ReadOnly = true;
            // 
            // QTYKELUAR
            // 
            this.QTYKELUAR.HeaderText = "QTYKELUAR";
            this.QTYKELUAR.Name = "QTYKELUAR";
            this.QTYKELUAR.ReadOnly = true;
            // 
            // NOJURNALEXDATE
            // 
            this.NOJURNALEXDATE.HeaderText = "NOJURNAL";
            this.NOJURNALEXDATE.Name = "NOJURNALEXDATE";
            this.NOJURNALEXDATE.ReadOnly = true;
            // 
            // dgvSerial
            // 
            this.dgvSerial.AllowUserToAddRows = false;
            this.dgvSerial.AllowUserToDeleteRows = false;
            this.dgvSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSerial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMINDEX,
            this.IDBARANG,
            this.SERIAL,
            this.NOJURNAL});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSerial.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSerial.Location = new System.Drawing.Point(408, 70);
            this.dgvSerial.Name = "dgvSerial";
            this.dgvSerial.ReadOnly = true;
            this.dgvSerial.RowHeadersVisible = false;
            this.dgvSerial.Size = new System.Drawing.Size(406, 93);
            this.dgvSerial.TabIndex = 44;
            this.dgvSerial.Visible = false;
            // 
            // ITEMINDEX
            // 
            this.ITEMINDEX.HeaderText = "ITEMINDEX";
            this.ITEMINDEX.Name = "ITEMINDEX";
            this.ITEMINDEX.ReadOnly = true;
            // 
            // IDBARANG
            // 
            this.IDBARANG.HeaderText = "IDBARANG";
            this.IDBARANG.Name = "IDBARANG";
            this.IDBARANG.ReadOnly = true;
            // 
            // SERIAL
            // 
            this.SERIAL.HeaderText = "SERIAL";
            this.SERIAL.Name = "SERIAL";
            this.SERIAL.ReadOnly = true;
            // 
            // NOJURNAL
            // 
            this.NOJURNAL.HeaderText = "NOJURNAL";
            this.NOJURNAL.Name = "NOJURNAL";
            this.NOJURNAL.ReadOnly = true;
            // 
            // dgvPenyesuaian
            // 
            this.dgvPenyesuaian.AllowUserToDeleteRows = false;
            this.dgvPenyesuaian.AllowUserToResizeRows = false;
            this.dgvPenyesuaian.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPenyesuaian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPenyesuaian.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPenyesuaian.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPenyesuaian.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
            this.dgvPenyesuaian.ContextMenuStrip = this.cmsPersediaan;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPenyesuaian.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPenyesuaian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPenyesuaian.Location = new System.Drawing.Point(0, 0);
            this.dgvPenyesuaian.MultiSelect = false;
            this.dgvPenyesuaian.Name = "dgvPenyesuaian";
            this.dgvPenyesuaian.RowHeadersVisible = false;
            this.dgvPenyesuaian.Size = new System.Drawing.Size(814, 163);
            this.dgvPenyesuaian.TabIndex = 19;
            this.dgvPenyesuaian.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPenyesuaian_CellDoubleClick);
            this.dgvPenyesuaian.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPenyesuaian_CellFormatting);
            this.dgvPenyesuaian.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPenyesuaian_CellValueChanged);
            this.dgvPenyesuaian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPenyesuaian_KeyDown);
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle7.Format = "#0";
            dataGridViewCellStyle7.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle7;
            this.ACC_NAME.HeaderText = "Nama Akun";
            this.ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // cmsPersediaan
            // 
            this.cmsPersediaan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem,
            this.rubahHargaJualToolStripMenuItem,
            this.toolStripMenuItem1,
            this.masukkanNoSeriToolStripMenuItem,
            this.masukkanExpireDateToolStripMenuItem,
            this.toolStripMenuItem2,
            this.koreksiExpireDateToolStripMenuItem});
            this.cmsPersediaan.Name = "cmsItemPembelian";
            this.cmsPersediaan.Size = new System.Drawing.Size(191, 148);
            this.cmsPersediaan.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItemPembelian_Opening);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.hapusBarisToolStripMenuItem_Click);
            // 
            // rubahHargaJualToolStripMenuItem
            // 
            this.rubahHargaJualToolStripMenuItem.Name = "rubahHargaJualToolStripMenuItem";
            this.rubahHargaJualToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.rubahHargaJualToolStripMenuItem.Text = "Setting Harga Jual";
            this.rubahHargaJualToolStripMenuItem.Click += new System.EventHandler(this.rubahHargaJualToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // masukkanNoSeriToolStripMenuItem
            // 
            this.masukkanNoSeriToolStripMenuItem.Name = "masukkanNoSeriToolStripMenuItem";
            this.masukkanNoSeriToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.masukkanNoSeriToolStripMenuItem.Text = "Masukkan No.Seri";
            this.masukkanNoSeriToolStripMenuItem.Visible = false;
            this.masukkanNoSeriToolStripMenuItem.Click += new System.EventHandler(this.masukkanNoSeriToolStripMenuItem_Click);
            // 
            // masukkanExpireDateToolStripMenuItem
            // 
            this.masukkanExpireDateToolStripMenuItem.Name = "masukkanExpireDateToolStripMenuItem";
            this.masukkanExpireDateToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.masukkanExpireDateToolStripMenuItem.Text = "Masukkan Expire Date";
            this.masukkanExpireDateToolStripMenuItem.Visible = false;
            this.masukkanExpireDateToolStripMenuItem.Click += new System.EventHandler(this.masukkanExpireDateToolStripMenuItem_Click);
            // 
            // pgBiayaPerakitan
            // 
            this.pgBiayaPerakitan.Controls.Add(this.dgvBiayaPerakitan);
            this.pgBiayaPerakitan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgBiayaPerakitan.Location = new System.Drawing.Point(0, 0);
            this.pgBiayaPerakitan.Name = "pgBiayaPerakitan";
            this.pgBiayaPerakitan.Size = new System.Drawing.Size(645, 193);
            this.pgBiayaPerakitan.TabIndex = 1;
            this.pgBiayaPerakitan.Text = "Page_2";
            // 
            // dgvBiayaPerakitan
            // 
            this.dgvBiayaPerakitan.AllowUserToDeleteRows = false;
            this.dgvBiayaPerakitan.AllowUserToResizeRows = false;
            this.dgvBiayaPerakitan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBiayaPerakitan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBiayaPerakitan.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvBiayaPerakitan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBiayaPerakitan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvBiayaPerakitan.ContextMenuStrip = this.cmsPersediaan;
            this.dgvBiayaPerakitan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBiayaPerakitan.Location = new System.Drawing.Point(0, 0);
            this.dgvBiayaPerakitan.Name = "dgvBiayaPerakitan";
            this.dgvBiayaPerakitan.RowHeadersVisible = false;
            this.dgvBiayaPerakitan.Size = new System.Drawing.Size(645, 193);
            this.dgvBiayaPerakitan.TabIndex = 9;
            this.dgvBiayaPerakitan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBiayaPerakitan_CellContentDoubleClick);
            this.dgvBiayaPerakitan.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBiayaPerakitan_CellFormatting);
            this.dgvBiayaPerakitan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBiayaPerakitan_CellValueChanged);
            this.dgvBiayaPerakitan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBiayaPerakitan_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle8.Format = "#0";
            dataGridViewCellStyle8.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "Nama Akun";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnUpdateHPP);
            this.panel4.Controls.Add(this.lbInfoQty);
            this.panel4.Controls.Add(this.txtQTY);
            this.panel4.Controls.Add(this.txtItemScan);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 169);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(814, 30);
            this.panel4.TabIndex = 29;
            // 
            // btnUpdateHPP
            // 
            this.btnUpdateHPP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateHPP.Location = new System.Drawing.Point(736, 5);
            this.btnUpdateHPP.Name = "btnUpdateHPP";
            this.btnUpdateHPP.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateHPP.TabIndex = 108;
            this.btnUpdateHPP.Text = "Update HPP";
            this.btnUpdateHPP.UseVisualStyleBackColor = true;
            this.btnUpdateHPP.Click += new System.EventHandler(this.btnUpdateHPP_Click);
            // 
            // lbInfoQty
            // 
            this.lbInfoQty.AutoSize = true;
            this.lbInfoQty.Location = new System.Drawing.Point(437, 9);
            this.lbInfoQty.Name = "lbInfoQty";
            this.lbInfoQty.Size = new System.Drawing.Size(194, 13);
            this.lbInfoQty.TabIndex = 107;
            this.lbInfoQty.Text = "*Qty Minus (-) Untuk Pengurangan Stok";
            // 
            // txtQTY
            // 
            this.txtQTY.Location = new System.Drawing.Point(388, 6);
            this.txtQTY.Name = "txtQTY";
            this.txtQTY.Size = new System.Drawing.Size(43, 20);
            this.txtQTY.TabIndex = 105;
            this.txtQTY.Text = "1";
            this.txtQTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQTY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQTY_KeyDown);
            // 
            // txtItemScan
            // 
            this.txtItemScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtItemScan.Location = new System.Drawing.Point(1, 5);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.Size = new System.Drawing.Size(338, 22);
            this.txtItemScan.TabIndex = 104;
            this.txtItemScan.Text = "Barcode Scanner atau Kode Barang [F2]";
            this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
            this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
            this.txtItemScan.Enter += new System.EventHandler(this.txtItemScan_Enter);
            this.txtItemScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemScan_KeyPress);
            this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // koreksiExpireDateToolStripMenuItem
            // 
            this.koreksiExpireDateToolStripMenuItem.Name = "koreksiExpireDateToolStripMenuItem";
            this.koreksiExpireDateToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.koreksiExpireDateToolStripMenuItem.Text = "Koreksi Expire Date";
            this.koreksiExpireDateToolStripMenuItem.Click += new System.EventHandler(this.koreksiExpireDateToolStripMenuItem_Click);
            // 
            // frmPenyesuaianPersediaan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 426);
            this.Controls.Add(this.MultiPanel1);
            this.Controls.Add(this.pnlTab);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnlTransferBarang);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmPenyesuaianPersediaan";
            this.Text = "frmPenyesuaianPersediaan";
            this.Activated += new System.EventHandler(this.frmPenyesuaianPersediaan_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPenyesuaianPersediaan_FormClosing);
            this.Load += new System.EventHandler(this.frmPenyesuaianPersediaan_Load);
            this.Shown += new System.EventHandler(this.frmPenyesuaianPersediaan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPenyesuaianPersediaan_KeyDown);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyesuaian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            this.pnlStockOpname.ResumeLayout(false);
            this.pnlStockOpname.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudangOpname)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTransferBarang.ResumeLayout(false);
            this.pnlTransferBarang.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudangTujuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudangAsal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPesananCabang)).EndInit();
            this.pnlTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imBtnBiaya)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnItem)).EndInit();
            this.MultiPanel1.ResumeLayout(false);
            this.pgItemPenyesuaian.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPenyesuaian)).EndInit();
            this.cmsPersediaan.ResumeLayout(false);
            this.pgBiayaPerakitan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBiayaPerakitan)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
