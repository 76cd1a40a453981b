namespace BriviVan.Data_Master
{
    partial class frmDataPersediaan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label gAMBARLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKodePersediaan = new BriviVan.Components.MyTextBox();
            this.txtNamaPersediaan = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKelompokPersediaan = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new BriviVan.Components.MyTabControl();
            this.tpInformasi = new System.Windows.Forms.TabPage();
            this.txtHargaPembelian = new System.Windows.Forms.TextBox();
            this.txtSatuan = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.pnlPersenHJ = new System.Windows.Forms.Panel();
            this.btnCalc = new System.Windows.Forms.Button();
            this.txtPersenHJ = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btnSatuan1 = new BriviVan.Components.ButtonImg();
            this.txtHargaMaster = new System.Windows.Forms.TextBox();
            this.lbHargaMaster = new System.Windows.Forms.Label();
            this.btnGudang = new BriviVan.Components.ButtonImg();
            this.btnLokasi = new BriviVan.Components.ButtonImg();
            this.btnMerek = new BriviVan.Components.ButtonImg();
            this.txtLokasi = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonImg1 = new BriviVan.Components.ButtonImg();
            this.txtService = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnPajakPenjualan = new BriviVan.Components.ButtonImg();
            this.buttonImg3 = new BriviVan.Components.ButtonImg();
            this.txtPajakPembelian = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPajakPenjualan = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.gbInfoHarga = new System.Windows.Forms.GroupBox();
            this.txtHargaBeli = new System.Windows.Forms.TextBox();
            this.txtHargaJual = new System.Windows.Forms.TextBox();
            this.cbisHPPSamaDenganHargaJual = new System.Windows.Forms.CheckBox();
            this.lbHargaJual = new System.Windows.Forms.Label();
            this.lbInfoHargaPokok = new System.Windows.Forms.Label();
            this.lbHPP = new System.Windows.Forms.Label();
            this.lbHargaBeliTerakhir = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtStockMinimum = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lbCustomerOrder = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lbSupplierOrder = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbInfoStock = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMerek = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGudang = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbAverage = new System.Windows.Forms.RadioButton();
            this.rbLIFO = new System.Windows.Forms.RadioButton();
            this.rbFIFO = new System.Windows.Forms.RadioButton();
            this.tpRakitan = new System.Windows.Forms.TabPage();
            this.cbHargaJualDariItemRakitan = new System.Windows.Forms.CheckBox();
            this.nmMarkupPersen = new System.Windows.Forms.NumericUpDown();
            this.btnAkunMarkup = new BriviVan.Components.ButtonImg();
            this.txtAkunMarkup = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonImg6 = new BriviVan.Components.ButtonImg();
            this.txtAkunBiayaPerakitan = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBiayaPerakitan = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dgvItemRakitan = new System.Windows.Forms.DataGridView();
            this.KODEBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAMABARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAMASATUAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JUMLAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtJumlahRakit = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tpAkuntansi = new System.Windows.Forms.TabPage();
            this.btnAkunPembelian = new BriviVan.Components.ButtonImg();
            this.txtAkunPembelian = new System.Windows.Forms.TextBox();
            this.lbPembelian = new System.Windows.Forms.Label();
            this.btnBeban = new BriviVan.Components.ButtonImg();
            this.btnKonsinyasi = new BriviVan.Components.ButtonImg();
            this.btnReturPenjualan = new BriviVan.Components.ButtonImg();
            this.btnReturPembelian = new BriviVan.Components.ButtonImg();
            this.btnHargaPokok = new BriviVan.Components.ButtonImg();
            this.btnPenjualan = new BriviVan.Components.ButtonImg();
            this.btnPersediaan = new BriviVan.Components.ButtonImg();
            this.txtReturPenjualan = new System.Windows.Forms.TextBox();
            this.lbReturPenjualan = new System.Windows.Forms.Label();
            this.txtReturPembelian = new System.Windows.Forms.TextBox();
            this.lbReturPembelian = new System.Windows.Forms.Label();
            this.txtBeban = new System.Windows.Forms.TextBox();
            this.lbBeban = new System.Windows.Forms.Label();
            this.txtPersediaan = new System.Windows.Forms.TextBox();
            this.lbPersediaan = new System.Windows.Forms.Label();
            this.txtKonsinyasi = new System.Windows.Forms.TextBox();
            this.lbKonsinyasi = new System.Windows.Forms.Label();
            this.txtPendapatan = new System.Windows.Forms.TextBox();
            this.lbPenjualan = new System.Windows.Forms.Label();
            this.txtHargaPokok = new System.Windows.Forms.TextBox();
            this.lbHargaPokok = new System.Windows.Forms.Label();
            this.tpMultiSatuan = new System.Windows.Forms.TabPage();
            this.dgvMultiSatuan = new System.Windows.Forms.DataGridView();
            this.MUOM_Satuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MUOM_Kode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MUOM_QtyPengali = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MUOM_SatuanPengali = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpHargaJual = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvHargaJual = new System.Windows.Forms.DataGridView();
            this.GOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DARI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HINGGA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SATUANJUAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HARGAJUAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbBerdasar = new System.Windows.Forms.Label();
            this.cbHitungBerdasar = new System.Windows.Forms.ComboBox();
            this.cbHargaJualPersen = new System.Windows.Forms.CheckBox();
            this.txtKurs = new System.Windows.Forms.TextBox();
            this.buttonImg5 = new BriviVan.Components.ButtonImg();
            this.label20 = new System.Windows.Forms.Label();
            this.tpMultiLokasi = new System.Windows.Forms.TabPage();
            this.dgvLokasi = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpGambar = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.gAMBARPictureBox = new System.Windows.Forms.PictureBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtInfo5 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtInfo4 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtInfo3 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtInfo2 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtInfo1 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusDaftarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbSerial = new System.Windows.Forms.CheckBox();
            this.rbJasa = new System.Windows.Forms.RadioButton();
            this.rbNonPersediaan = new System.Windows.Forms.RadioButton();
            this.rbPersediaan = new System.Windows.Forms.RadioButton();
            this.cbRakitan = new System.Windows.Forms.CheckBox();
            this.cbKonsinyasi = new System.Windows.Forms.CheckBox();
            this.cbExDate = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cbIsActive = new System.Windows.Forms.CheckBox();
            this.btnSupplierUtama = new BriviVan.Components.ButtonImg();
            this.txtSupplierUtama = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btnKelompokPersediaan = new BriviVan.Components.ButtonImg();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnKelompok2 = new BriviVan.Components.ButtonImg();
            this.txtKelompok2 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnSubSupplier = new BriviVan.Components.ButtonImg();
            this.txtSubSupplier = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.cbTipePersediaan = new System.Windows.Forms.ComboBox();
            gAMBARLabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpInformasi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            this.pnlPersenHJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSatuan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLokasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMerek)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPajakPenjualan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg3)).BeginInit();
            this.gbInfoHarga.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tpRakitan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMarkupPersen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemRakitan)).BeginInit();
            this.cmsItem.SuspendLayout();
            this.tpAkuntansi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBeban)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKonsinyasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturPenjualan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHargaPokok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenjualan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPersediaan)).BeginInit();
            this.tpMultiSatuan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiSatuan)).BeginInit();
            this.tpHargaJual.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHargaJual)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg5)).BeginInit();
            this.tpMultiLokasi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLokasi)).BeginInit();
            this.tpGambar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gAMBARPictureBox)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupplierUtama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompokPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompok2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubSupplier)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(573, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(533, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(226, 14);
            // 
            // gAMBARLabel
            // 
            gAMBARLabel.AutoSize = true;
            gAMBARLabel.Location = new System.Drawing.Point(3, 8);
            gAMBARLabel.Name = "gAMBARLabel";
            gAMBARLabel.Size = new System.Drawing.Size(53, 13);
            gAMBARLabel.TabIndex = 87;
            gAMBARLabel.Text = "Gambar :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 541);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(573, 38);
            this.panel4.TabIndex = 139;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(445, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 1;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(507, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 0;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 91;
            this.label1.Text = "Kode :";
            // 
            // txtKodePersediaan
            // 
            this.txtKodePersediaan.Location = new System.Drawing.Point(94, 60);
            this.txtKodePersediaan.Name = "txtKodePersediaan";
            this.txtKodePersediaan.Size = new System.Drawing.Size(167, 22);
            this.txtKodePersediaan.TabIndex = 0;
            this.txtKodePersediaan.TextHighlight = null;
            this.txtKodePersediaan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKodePersediaan_KeyDown);
            this.txtKodePersediaan.Leave += new System.EventHandler(this.txtKodePersediaan_Leave);
            // 
            // txtNamaPersediaan
            // 
            this.txtNamaPersediaan.Location = new System.Drawing.Point(94, 84);
            this.txtNamaPersediaan.Name = "txtNamaPersediaan";
            this.txtNamaPersediaan.Size = new System.Drawing.Size(261, 22);
            this.txtNamaPersediaan.TabIndex = 2;
            this.txtNamaPersediaan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNamaPersediaan_KeyDown);
            this.txtNamaPersediaan.Leave += new System.EventHandler(this.txtNamaPersediaan_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 93;
            this.label2.Text = "Nama : ";
            // 
            // txtKelompokPersediaan
            // 
            this.txtKelompokPersediaan.BackColor = System.Drawing.SystemColors.Window;
            this.txtKelompokPersediaan.Location = new System.Drawing.Point(94, 108);
            this.txtKelompokPersediaan.Name = "txtKelompokPersediaan";
            this.txtKelompokPersediaan.ReadOnly = true;
            this.txtKelompokPersediaan.Size = new System.Drawing.Size(236, 22);
            this.txtKelompokPersediaan.TabIndex = 5;
            this.txtKelompokPersediaan.DoubleClick += new System.EventHandler(this.txtKelompokPersediaan_DoubleClick);
            this.txtKelompokPersediaan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKelompokPersediaan_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 97;
            this.label4.Text = "Kelompok :";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpInformasi);
            this.tabControl1.Controls.Add(this.tpRakitan);
            this.tabControl1.Controls.Add(this.tpAkuntansi);
            this.tabControl1.Controls.Add(this.tpMultiSatuan);
            this.tabControl1.Controls.Add(this.tpHargaJual);
            this.tabControl1.Controls.Add(this.tpMultiLokasi);
            this.tabControl1.Controls.Add(this.tpGambar);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(8, 235);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(562, 308);
            this.tabControl1.TabIndex = 7;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpInformasi
            // 
            this.tpInformasi.Controls.Add(this.txtSatuan);
            this.tpInformasi.Controls.Add(this.btnDept);
            this.tpInformasi.Controls.Add(this.lbInfoHargaPokok);
            this.tpInformasi.Controls.Add(this.txtDept);
            this.tpInformasi.Controls.Add(this.lbHPP);
            this.tpInformasi.Controls.Add(this.label23);
            this.tpInformasi.Controls.Add(this.pnlPersenHJ);
            this.tpInformasi.Controls.Add(this.btnSatuan1);
            this.tpInformasi.Controls.Add(this.txtHargaMaster);
            this.tpInformasi.Controls.Add(this.lbHargaMaster);
            this.tpInformasi.Controls.Add(this.btnGudang);
            this.tpInformasi.Controls.Add(this.btnLokasi);
            this.tpInformasi.Controls.Add(this.btnMerek);
            this.tpInformasi.Controls.Add(this.txtLokasi);
            this.tpInformasi.Controls.Add(this.label22);
            this.tpInformasi.Controls.Add(this.groupBox5);
            this.tpInformasi.Controls.Add(this.gbInfoHarga);
            this.tpInformasi.Controls.Add(this.groupBox3);
            this.tpInformasi.Controls.Add(this.txtMerek);
            this.tpInformasi.Controls.Add(this.label5);
            this.tpInformasi.Controls.Add(this.txtGudang);
            this.tpInformasi.Controls.Add(this.label6);
            this.tpInformasi.Controls.Add(this.label7);
            this.tpInformasi.Controls.Add(this.groupBox1);
            this.tpInformasi.Location = new System.Drawing.Point(4, 22);
            this.tpInformasi.Name = "tpInformasi";
            this.tpInformasi.Padding = new System.Windows.Forms.Padding(3);
            this.tpInformasi.Size = new System.Drawing.Size(554, 282);
            this.tpInformasi.TabIndex = 0;
            this.tpInformasi.Text = "Informasi";
            this.tpInformasi.UseVisualStyleBackColor = true;
            // 
            // txtHargaPembelian
            // 
            this.txtHargaPembelian.Location = new System.Drawing.Point(163, 11);
            this.txtHargaPembelian.Name = "txtHargaPembelian";
            this.txtHargaPembelian.Size = new System.Drawing.Size(93, 22);
            this.txtHargaPembelian.TabIndex = 157;
            this.txtHargaPembelian.Text = "0.00";
            this.txtHargaPembelian.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSatuan
            // 
            this.txtSatuan.BackColor = System.Drawing.SystemColors.Window;
            this.txtSatuan.Location = new System.Drawing.Point(60, 25);
            this.txtSatuan.Name = "txtSatuan";
            this.txtSatuan.ReadOnly = true;
            this.txtSatuan.Size = new System.Drawing.Size(163, 22);
            this.txtSatuan.TabIndex = 11;
            this.txtSatuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSatuan_KeyDown);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 14);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(137, 13);
            this.label33.TabIndex = 158;
            this.label33.Text = "Harga Pembelian (Bruto) :";
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDept.DownImage = null;
            this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDept.HoverImage = null;
            this.btnDept.Location = new System.Drawing.Point(227, 94);
            this.btnDept.Name = "btnDept";
            this.btnDept.NormalImage = null;
            this.btnDept.Size = new System.Drawing.Size(22, 22);
            this.btnDept.TabIndex = 155;
            this.btnDept.TabStop = false;
            this.btnDept.Tag = "600";
            this.btnDept.Text = "Cari";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.Location = new System.Drawing.Point(60, 94);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(163, 22);
            this.txtDept.TabIndex = 14;
            this.txtDept.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDept_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 97);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(38, 13);
            this.label23.TabIndex = 153;
            this.label23.Text = "Dept :";
            // 
            // pnlPersenHJ
            // 
            this.pnlPersenHJ.Controls.Add(this.btnCalc);
            this.pnlPersenHJ.Controls.Add(this.txtPersenHJ);
            this.pnlPersenHJ.Controls.Add(this.label21);
            this.pnlPersenHJ.Location = new System.Drawing.Point(263, 239);
            this.pnlPersenHJ.Name = "pnlPersenHJ";
            this.pnlPersenHJ.Size = new System.Drawing.Size(264, 29);
            this.pnlPersenHJ.TabIndex = 152;
            this.pnlPersenHJ.Visible = false;
            // 
            // btnCalc
            // 
            this.btnCalc.Location = new System.Drawing.Point(219, 1);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(38, 23);
            this.btnCalc.TabIndex = 139;
            this.btnCalc.Text = "calc";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // txtPersenHJ
            // 
            this.txtPersenHJ.Location = new System.Drawing.Point(163, 2);
            this.txtPersenHJ.Name = "txtPersenHJ";
            this.txtPersenHJ.Size = new System.Drawing.Size(50, 22);
            this.txtPersenHJ.TabIndex = 138;
            this.txtPersenHJ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPersenHJ.TextChanged += new System.EventHandler(this.txtPersenHJ_TextChanged);
            this.txtPersenHJ.Validating += new System.ComponentModel.CancelEventHandler(this.txtPersenHJ_Validating);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(126, 13);
            this.label21.TabIndex = 137;
            this.label21.Text = "Markup Harga Beli (%) :";
            // 
            // btnSatuan1
            // 
            this.btnSatuan1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSatuan1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSatuan1.DownImage = null;
            this.btnSatuan1.HoverImage = null;
            this.btnSatuan1.Location = new System.Drawing.Point(227, 25);
            this.btnSatuan1.Name = "btnSatuan1";
            this.btnSatuan1.NormalImage = null;
            this.btnSatuan1.Size = new System.Drawing.Size(22, 22);
            this.btnSatuan1.TabIndex = 151;
            this.btnSatuan1.TabStop = false;
            this.btnSatuan1.Tag = "600";
            this.btnSatuan1.Text = "Cari";
            this.btnSatuan1.Click += new System.EventHandler(this.btnSatuan_Click);
            // 
            // txtHargaMaster
            // 
            this.txtHargaMaster.Location = new System.Drawing.Point(426, 216);
            this.txtHargaMaster.Name = "txtHargaMaster";
            this.txtHargaMaster.Size = new System.Drawing.Size(94, 22);
            this.txtHargaMaster.TabIndex = 145;
            this.txtHargaMaster.Text = "0.00";
            this.txtHargaMaster.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHargaMaster.Visible = false;
            this.txtHargaMaster.Validating += new System.ComponentModel.CancelEventHandler(this.txtHargaBeli_Validating);
            // 
            // lbHargaMaster
            // 
            this.lbHargaMaster.AutoSize = true;
            this.lbHargaMaster.Location = new System.Drawing.Point(267, 219);
            this.lbHargaMaster.Name = "lbHargaMaster";
            this.lbHargaMaster.Size = new System.Drawing.Size(85, 13);
            this.lbHargaMaster.TabIndex = 139;
            this.lbHargaMaster.Text = "Harga Master : ";
            this.lbHargaMaster.Visible = false;
            // 
            // btnGudang
            // 
            this.btnGudang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGudang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudang.DownImage = null;
            this.btnGudang.HoverImage = null;
            this.btnGudang.Location = new System.Drawing.Point(227, 48);
            this.btnGudang.Name = "btnGudang";
            this.btnGudang.NormalImage = null;
            this.btnGudang.Size = new System.Drawing.Size(22, 22);
            this.btnGudang.TabIndex = 149;
            this.btnGudang.TabStop = false;
            this.btnGudang.Tag = "600";
            this.btnGudang.Text = "Cari";
            this.btnGudang.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnLokasi
            // 
            this.btnLokasi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLokasi.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLokasi.DownImage = null;
            this.btnLokasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLokasi.HoverImage = null;
            this.btnLokasi.Location = new System.Drawing.Point(227, 71);
            this.btnLokasi.Name = "btnLokasi";
            this.btnLokasi.NormalImage = null;
            this.btnLokasi.Size = new System.Drawing.Size(22, 22);
            this.btnLokasi.TabIndex = 148;
            this.btnLokasi.TabStop = false;
            this.btnLokasi.Tag = "600";
            this.btnLokasi.Text = "Cari";
            this.btnLokasi.Click += new System.EventHandler(this.btnLokasi_Click);
            // 
            // btnMerek
            // 
            this.btnMerek.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMerek.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMerek.DownImage = null;
            this.btnMerek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMerek.HoverImage = null;
            this.btnMerek.Location = new System.Drawing.Point(227, 2);
            this.btnMerek.Name = "btnMerek";
            this.btnMerek.NormalImage = null;
            this.btnMerek.Size = new System.Drawing.Size(22, 22);
            this.btnMerek.TabIndex = 147;
            this.btnMerek.TabStop = false;
            this.btnMerek.Tag = "600";
            this.btnMerek.Text = "Cari";
            this.btnMerek.Click += new System.EventHandler(this.btnMerek_Click);
            // 
            // txtLokasi
            // 
            this.txtLokasi.BackColor = System.Drawing.SystemColors.Window;
            this.txtLokasi.Location = new System.Drawing.Point(60, 71);
            this.txtLokasi.Name = "txtLokasi";
            this.txtLokasi.ReadOnly = true;
            this.txtLokasi.Size = new System.Drawing.Size(163, 22);
            this.txtLokasi.TabIndex = 13;
            this.txtLokasi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLokasi_KeyDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 74);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 13);
            this.label22.TabIndex = 133;
            this.label22.Text = "Lokasi :";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonImg1);
            this.groupBox5.Controls.Add(this.txtService);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.btnPajakPenjualan);
            this.groupBox5.Controls.Add(this.buttonImg3);
            this.groupBox5.Controls.Add(this.txtPajakPembelian);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.txtPajakPenjualan);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Location = new System.Drawing.Point(3, 158);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(254, 110);
            this.groupBox5.TabIndex = 132;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Informasi Pajak dan Service :";
            // 
            // buttonImg1
            // 
            this.buttonImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg1.DownImage = null;
            this.buttonImg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImg1.HoverImage = null;
            this.buttonImg1.Location = new System.Drawing.Point(224, 62);
            this.buttonImg1.Name = "buttonImg1";
            this.buttonImg1.NormalImage = null;
            this.buttonImg1.Size = new System.Drawing.Size(22, 22);
            this.buttonImg1.TabIndex = 143;
            this.buttonImg1.TabStop = false;
            this.buttonImg1.Tag = "600";
            this.buttonImg1.Text = "Cari";
            this.buttonImg1.Click += new System.EventHandler(this.buttonImg1_Click);
            // 
            // txtService
            // 
            this.txtService.Location = new System.Drawing.Point(100, 62);
            this.txtService.Name = "txtService";
            this.txtService.Size = new System.Drawing.Size(120, 22);
            this.txtService.TabIndex = 142;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 65);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 13);
            this.label24.TabIndex = 141;
            this.label24.Text = "Service :";
            // 
            // btnPajakPenjualan
            // 
            this.btnPajakPenjualan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPajakPenjualan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPajakPenjualan.DownImage = null;
            this.btnPajakPenjualan.HoverImage = null;
            this.btnPajakPenjualan.Location = new System.Drawing.Point(224, 16);
            this.btnPajakPenjualan.Name = "btnPajakPenjualan";
            this.btnPajakPenjualan.NormalImage = null;
            this.btnPajakPenjualan.Size = new System.Drawing.Size(22, 22);
            this.btnPajakPenjualan.TabIndex = 140;
            this.btnPajakPenjualan.TabStop = false;
            this.btnPajakPenjualan.Tag = "600";
            this.btnPajakPenjualan.Text = "Cari";
            this.btnPajakPenjualan.Click += new System.EventHandler(this.btnPajakPenjualan_Click);
            // 
            // buttonImg3
            // 
            this.buttonImg3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg3.DownImage = null;
            this.buttonImg3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImg3.HoverImage = null;
            this.buttonImg3.Location = new System.Drawing.Point(224, 39);
            this.buttonImg3.Name = "buttonImg3";
            this.buttonImg3.NormalImage = null;
            this.buttonImg3.Size = new System.Drawing.Size(22, 22);
            this.buttonImg3.TabIndex = 139;
            this.buttonImg3.TabStop = false;
            this.buttonImg3.Tag = "600";
            this.buttonImg3.Text = "Cari";
            this.buttonImg3.Click += new System.EventHandler(this.btnPajakPembelian_Click);
            // 
            // txtPajakPembelian
            // 
            this.txtPajakPembelian.Location = new System.Drawing.Point(100, 39);
            this.txtPajakPembelian.Name = "txtPajakPembelian";
            this.txtPajakPembelian.Size = new System.Drawing.Size(120, 22);
            this.txtPajakPembelian.TabIndex = 124;
            this.txtPajakPembelian.TextChanged += new System.EventHandler(this.txtPajakPembelian_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 13);
            this.label16.TabIndex = 123;
            this.label16.Text = "Pajak Pembelian :";
            // 
            // txtPajakPenjualan
            // 
            this.txtPajakPenjualan.Location = new System.Drawing.Point(100, 16);
            this.txtPajakPenjualan.Name = "txtPajakPenjualan";
            this.txtPajakPenjualan.Size = new System.Drawing.Size(120, 22);
            this.txtPajakPenjualan.TabIndex = 121;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 13);
            this.label17.TabIndex = 120;
            this.label17.Text = "Pajak Penjualan :";
            // 
            // gbInfoHarga
            // 
            this.gbInfoHarga.Controls.Add(this.txtHargaPembelian);
            this.gbInfoHarga.Controls.Add(this.txtHargaBeli);
            this.gbInfoHarga.Controls.Add(this.label33);
            this.gbInfoHarga.Controls.Add(this.txtHargaJual);
            this.gbInfoHarga.Controls.Add(this.cbisHPPSamaDenganHargaJual);
            this.gbInfoHarga.Controls.Add(this.lbHargaJual);
            this.gbInfoHarga.Controls.Add(this.lbHargaBeliTerakhir);
            this.gbInfoHarga.Location = new System.Drawing.Point(263, 95);
            this.gbInfoHarga.Name = "gbInfoHarga";
            this.gbInfoHarga.Size = new System.Drawing.Size(264, 102);
            this.gbInfoHarga.TabIndex = 15;
            this.gbInfoHarga.TabStop = false;
            this.gbInfoHarga.Text = "Informasi Harga";
            this.gbInfoHarga.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // txtHargaBeli
            // 
            this.txtHargaBeli.Location = new System.Drawing.Point(163, 36);
            this.txtHargaBeli.Name = "txtHargaBeli";
            this.txtHargaBeli.Size = new System.Drawing.Size(93, 22);
            this.txtHargaBeli.TabIndex = 1;
            this.txtHargaBeli.Text = "0.00";
            this.txtHargaBeli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHargaBeli.Enter += new System.EventHandler(this.txtHargaBeli_Enter);
            this.txtHargaBeli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHargaBeli_KeyDown);
            this.txtHargaBeli.Validating += new System.ComponentModel.CancelEventHandler(this.txtHargaBeli_Validating);
            // 
            // txtHargaJual
            // 
            this.txtHargaJual.Location = new System.Drawing.Point(163, 61);
            this.txtHargaJual.Name = "txtHargaJual";
            this.txtHargaJual.Size = new System.Drawing.Size(93, 22);
            this.txtHargaJual.TabIndex = 2;
            this.txtHargaJual.Text = "0.00";
            this.txtHargaJual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHargaJual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHargaJual_KeyDown);
            this.txtHargaJual.Leave += new System.EventHandler(this.txtHargaJual_Leave);
            this.txtHargaJual.Validating += new System.ComponentModel.CancelEventHandler(this.txtHargaBeli_Validating);
            // 
            // cbisHPPSamaDenganHargaJual
            // 
            this.cbisHPPSamaDenganHargaJual.Location = new System.Drawing.Point(9, 83);
            this.cbisHPPSamaDenganHargaJual.Name = "cbisHPPSamaDenganHargaJual";
            this.cbisHPPSamaDenganHargaJual.Size = new System.Drawing.Size(202, 17);
            this.cbisHPPSamaDenganHargaJual.TabIndex = 156;
            this.cbisHPPSamaDenganHargaJual.Text = "HPP sama dengan Harga Jual";
            this.cbisHPPSamaDenganHargaJual.UseVisualStyleBackColor = true;
            // 
            // lbHargaJual
            // 
            this.lbHargaJual.AutoSize = true;
            this.lbHargaJual.Location = new System.Drawing.Point(6, 64);
            this.lbHargaJual.Name = "lbHargaJual";
            this.lbHargaJual.Size = new System.Drawing.Size(67, 13);
            this.lbHargaJual.TabIndex = 136;
            this.lbHargaJual.Text = "Harga Jual :";
            // 
            // lbInfoHargaPokok
            // 
            this.lbInfoHargaPokok.Location = new System.Drawing.Point(427, 198);
            this.lbInfoHargaPokok.Name = "lbInfoHargaPokok";
            this.lbInfoHargaPokok.Size = new System.Drawing.Size(92, 13);
            this.lbInfoHargaPokok.TabIndex = 133;
            this.lbInfoHargaPokok.Text = "0.00";
            this.lbInfoHargaPokok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbInfoHargaPokok.Validating += new System.ComponentModel.CancelEventHandler(this.txtHargaBeli_Validating);
            // 
            // lbHPP
            // 
            this.lbHPP.AutoSize = true;
            this.lbHPP.Location = new System.Drawing.Point(268, 198);
            this.lbHPP.Name = "lbHPP";
            this.lbHPP.Size = new System.Drawing.Size(79, 13);
            this.lbHPP.TabIndex = 132;
            this.lbHPP.Text = "Harga Pokok :";
            // 
            // lbHargaBeliTerakhir
            // 
            this.lbHargaBeliTerakhir.AutoSize = true;
            this.lbHargaBeliTerakhir.Location = new System.Drawing.Point(6, 39);
            this.lbHargaBeliTerakhir.Name = "lbHargaBeliTerakhir";
            this.lbHargaBeliTerakhir.Size = new System.Drawing.Size(136, 13);
            this.lbHargaBeliTerakhir.TabIndex = 130;
            this.lbHargaBeliTerakhir.Text = "Harga Beli Terakhir (Net) :";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtStockMinimum);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.lbCustomerOrder);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.lbSupplierOrder);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.lbInfoStock);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(263, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(264, 89);
            this.groupBox3.TabIndex = 130;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Informasi Stok";
            // 
            // txtStockMinimum
            // 
            this.txtStockMinimum.Location = new System.Drawing.Point(163, 63);
            this.txtStockMinimum.Name = "txtStockMinimum";
            this.txtStockMinimum.Size = new System.Drawing.Size(93, 22);
            this.txtStockMinimum.TabIndex = 249;
            this.txtStockMinimum.Text = "0.00";
            this.txtStockMinimum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockMinimum.Validating += new System.ComponentModel.CancelEventHandler(this.txtHargaBeli_Validating);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 66);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 136;
            this.label15.Text = "Stok Minimal :";
            // 
            // lbCustomerOrder
            // 
            this.lbCustomerOrder.Location = new System.Drawing.Point(165, 48);
            this.lbCustomerOrder.Name = "lbCustomerOrder";
            this.lbCustomerOrder.Size = new System.Drawing.Size(92, 13);
            this.lbCustomerOrder.TabIndex = 135;
            this.lbCustomerOrder.Text = "0.00";
            this.lbCustomerOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 13);
            this.label13.TabIndex = 134;
            this.label13.Text = "Di Pesan Pelanggan :";
            // 
            // lbSupplierOrder
            // 
            this.lbSupplierOrder.Location = new System.Drawing.Point(165, 34);
            this.lbSupplierOrder.Name = "lbSupplierOrder";
            this.lbSupplierOrder.Size = new System.Drawing.Size(92, 13);
            this.lbSupplierOrder.TabIndex = 133;
            this.lbSupplierOrder.Text = "0.00";
            this.lbSupplierOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 13);
            this.label11.TabIndex = 132;
            this.label11.Text = "Di Pesan Supplier :";
            // 
            // lbInfoStock
            // 
            this.lbInfoStock.Location = new System.Drawing.Point(165, 20);
            this.lbInfoStock.Name = "lbInfoStock";
            this.lbInfoStock.Size = new System.Drawing.Size(92, 13);
            this.lbInfoStock.TabIndex = 131;
            this.lbInfoStock.Text = "0.00";
            this.lbInfoStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 130;
            this.label8.Text = "Jumlah Stock :";
            // 
            // txtMerek
            // 
            this.txtMerek.BackColor = System.Drawing.SystemColors.Window;
            this.txtMerek.Location = new System.Drawing.Point(60, 2);
            this.txtMerek.Name = "txtMerek";
            this.txtMerek.ReadOnly = true;
            this.txtMerek.Size = new System.Drawing.Size(163, 22);
            this.txtMerek.TabIndex = 10;
            this.txtMerek.TextChanged += new System.EventHandler(this.txtMerek_TextChanged);
            this.txtMerek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMerek_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 120;
            this.label5.Text = "Merek :";
            // 
            // txtGudang
            // 
            this.txtGudang.BackColor = System.Drawing.SystemColors.Window;
            this.txtGudang.Location = new System.Drawing.Point(60, 48);
            this.txtGudang.Name = "txtGudang";
            this.txtGudang.ReadOnly = true;
            this.txtGudang.Size = new System.Drawing.Size(163, 22);
            this.txtGudang.TabIndex = 12;
            this.txtGudang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGudang_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 117;
            this.label6.Text = "Gudang :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 114;
            this.label7.Text = "Satuan :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbAverage);
            this.groupBox1.Controls.Add(this.rbLIFO);
            this.groupBox1.Controls.Add(this.rbFIFO);
            this.groupBox1.Location = new System.Drawing.Point(6, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(251, 37);
            this.groupBox1.TabIndex = 123;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Metode Harga Pokok";
            // 
            // rbAverage
            // 
            this.rbAverage.AutoSize = true;
            this.rbAverage.Checked = true;
            this.rbAverage.Location = new System.Drawing.Point(116, 14);
            this.rbAverage.Name = "rbAverage";
            this.rbAverage.Size = new System.Drawing.Size(72, 17);
            this.rbAverage.TabIndex = 2;
            this.rbAverage.TabStop = true;
            this.rbAverage.Text = "AVERAGE";
            this.rbAverage.UseVisualStyleBackColor = true;
            // 
            // rbLIFO
            // 
            this.rbLIFO.AutoSize = true;
            this.rbLIFO.Location = new System.Drawing.Point(62, 14);
            this.rbLIFO.Name = "rbLIFO";
            this.rbLIFO.Size = new System.Drawing.Size(48, 17);
            this.rbLIFO.TabIndex = 1;
            this.rbLIFO.TabStop = true;
            this.rbLIFO.Text = "LIFO";
            this.rbLIFO.UseVisualStyleBackColor = true;
            // 
            // rbFIFO
            // 
            this.rbFIFO.AutoSize = true;
            this.rbFIFO.Location = new System.Drawing.Point(8, 14);
            this.rbFIFO.Name = "rbFIFO";
            this.rbFIFO.Size = new System.Drawing.Size(49, 17);
            this.rbFIFO.TabIndex = 0;
            this.rbFIFO.TabStop = true;
            this.rbFIFO.Text = "FIFO";
            this.rbFIFO.UseVisualStyleBackColor = true;
            // 
            // tpRakitan
            // 
            this.tpRakitan.Controls.Add(this.cbHargaJualDariItemRakitan);
            this.tpRakitan.Controls.Add(this.nmMarkupPersen);
            this.tpRakitan.Controls.Add(this.btnAkunMarkup);
            this.tpRakitan.Controls.Add(this.txtAkunMarkup);
            this.tpRakitan.Controls.Add(this.label14);
            this.tpRakitan.Controls.Add(this.label19);
            this.tpRakitan.Controls.Add(this.buttonImg6);
            this.tpRakitan.Controls.Add(this.txtAkunBiayaPerakitan);
            this.tpRakitan.Controls.Add(this.label18);
            this.tpRakitan.Controls.Add(this.txtBiayaPerakitan);
            this.tpRakitan.Controls.Add(this.label12);
            this.tpRakitan.Controls.Add(this.label10);
            this.tpRakitan.Controls.Add(this.dgvItemRakitan);
            this.tpRakitan.Controls.Add(this.txtJumlahRakit);
            this.tpRakitan.Controls.Add(this.label9);
            this.tpRakitan.Location = new System.Drawing.Point(4, 22);
            this.tpRakitan.Name = "tpRakitan";
            this.tpRakitan.Padding = new System.Windows.Forms.Padding(3);
            this.tpRakitan.Size = new System.Drawing.Size(554, 274);
            this.tpRakitan.TabIndex = 1;
            this.tpRakitan.Text = "Rakitan";
            this.tpRakitan.UseVisualStyleBackColor = true;
            // 
            // cbHargaJualDariItemRakitan
            // 
            this.cbHargaJualDariItemRakitan.AutoSize = true;
            this.cbHargaJualDariItemRakitan.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbHargaJualDariItemRakitan.Location = new System.Drawing.Point(347, 8);
            this.cbHargaJualDariItemRakitan.Name = "cbHargaJualDariItemRakitan";
            this.cbHargaJualDariItemRakitan.Size = new System.Drawing.Size(181, 17);
            this.cbHargaJualDariItemRakitan.TabIndex = 144;
            this.cbHargaJualDariItemRakitan.Text = "Harga Jual dari Item Penyusun";
            this.cbHargaJualDariItemRakitan.UseVisualStyleBackColor = true;
            // 
            // nmMarkupPersen
            // 
            this.nmMarkupPersen.Location = new System.Drawing.Point(94, 217);
            this.nmMarkupPersen.Name = "nmMarkupPersen";
            this.nmMarkupPersen.Size = new System.Drawing.Size(80, 22);
            this.nmMarkupPersen.TabIndex = 143;
            // 
            // btnAkunMarkup
            // 
            this.btnAkunMarkup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunMarkup.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunMarkup.DownImage = null;
            this.btnAkunMarkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAkunMarkup.HoverImage = null;
            this.btnAkunMarkup.Location = new System.Drawing.Point(506, 217);
            this.btnAkunMarkup.Name = "btnAkunMarkup";
            this.btnAkunMarkup.NormalImage = null;
            this.btnAkunMarkup.Size = new System.Drawing.Size(22, 22);
            this.btnAkunMarkup.TabIndex = 142;
            this.btnAkunMarkup.TabStop = false;
            this.btnAkunMarkup.Tag = "600";
            this.btnAkunMarkup.Text = "Cari";
            this.btnAkunMarkup.Click += new System.EventHandler(this.btnAkunMarkup_Click);
            // 
            // txtAkunMarkup
            // 
            this.txtAkunMarkup.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunMarkup.Location = new System.Drawing.Point(370, 217);
            this.txtAkunMarkup.Name = "txtAkunMarkup";
            this.txtAkunMarkup.ReadOnly = true;
            this.txtAkunMarkup.Size = new System.Drawing.Size(134, 22);
            this.txtAkunMarkup.TabIndex = 141;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(251, 220);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(83, 13);
            this.label14.TabIndex = 140;
            this.label14.Text = "Akun Markup :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 220);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 13);
            this.label19.TabIndex = 138;
            this.label19.Text = "Markup (%) :";
            // 
            // buttonImg6
            // 
            this.buttonImg6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg6.DownImage = null;
            this.buttonImg6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImg6.HoverImage = null;
            this.buttonImg6.Location = new System.Drawing.Point(506, 194);
            this.buttonImg6.Name = "buttonImg6";
            this.buttonImg6.NormalImage = null;
            this.buttonImg6.Size = new System.Drawing.Size(22, 22);
            this.buttonImg6.TabIndex = 137;
            this.buttonImg6.TabStop = false;
            this.buttonImg6.Tag = "600";
            this.buttonImg6.Text = "Cari";
            this.buttonImg6.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtAkunBiayaPerakitan
            // 
            this.txtAkunBiayaPerakitan.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunBiayaPerakitan.Location = new System.Drawing.Point(370, 194);
            this.txtAkunBiayaPerakitan.Name = "txtAkunBiayaPerakitan";
            this.txtAkunBiayaPerakitan.ReadOnly = true;
            this.txtAkunBiayaPerakitan.Size = new System.Drawing.Size(134, 22);
            this.txtAkunBiayaPerakitan.TabIndex = 123;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(251, 197);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 13);
            this.label18.TabIndex = 122;
            this.label18.Text = "Akun Biaya Perakitan :";
            // 
            // txtBiayaPerakitan
            // 
            this.txtBiayaPerakitan.Location = new System.Drawing.Point(94, 194);
            this.txtBiayaPerakitan.Name = "txtBiayaPerakitan";
            this.txtBiayaPerakitan.Size = new System.Drawing.Size(80, 22);
            this.txtBiayaPerakitan.TabIndex = 121;
            this.txtBiayaPerakitan.Text = "0.00";
            this.txtBiayaPerakitan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 197);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 13);
            this.label12.TabIndex = 120;
            this.label12.Text = "Biaya Perakitan :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(137, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 13);
            this.label10.TabIndex = 119;
            this.label10.Text = "dari item-item berikut";
            // 
            // dgvItemRakitan
            // 
            this.dgvItemRakitan.AllowUserToDeleteRows = false;
            this.dgvItemRakitan.AllowUserToOrderColumns = true;
            this.dgvItemRakitan.AllowUserToResizeRows = false;
            this.dgvItemRakitan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItemRakitan.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvItemRakitan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemRakitan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemRakitan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KODEBARANG,
            this.NAMABARANG,
            this.NAMASATUAN,
            this.JUMLAH});
            this.dgvItemRakitan.ContextMenuStrip = this.cmsItem;
            this.dgvItemRakitan.Location = new System.Drawing.Point(6, 29);
            this.dgvItemRakitan.Margin = new System.Windows.Forms.Padding(0);
            this.dgvItemRakitan.MultiSelect = false;
            this.dgvItemRakitan.Name = "dgvItemRakitan";
            this.dgvItemRakitan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvItemRakitan.RowHeadersVisible = false;
            this.dgvItemRakitan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvItemRakitan.Size = new System.Drawing.Size(522, 162);
            this.dgvItemRakitan.TabIndex = 118;
            this.dgvItemRakitan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemRakitan_CellDoubleClick);
            this.dgvItemRakitan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemRakitan_CellValueChanged);
            this.dgvItemRakitan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItemRakitan_KeyDown);
            // 
            // KODEBARANG
            // 
            this.KODEBARANG.HeaderText = "Kode Barang";
            this.KODEBARANG.Name = "KODEBARANG";
            // 
            // NAMABARANG
            // 
            this.NAMABARANG.FillWeight = 200F;
            this.NAMABARANG.HeaderText = "Nama Barang";
            this.NAMABARANG.Name = "NAMABARANG";
            this.NAMABARANG.ReadOnly = true;
            // 
            // NAMASATUAN
            // 
            this.NAMASATUAN.FillWeight = 50F;
            this.NAMASATUAN.HeaderText = "Satuan";
            this.NAMASATUAN.Name = "NAMASATUAN";
            // 
            // JUMLAH
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "#0";
            dataGridViewCellStyle5.NullValue = "0";
            this.JUMLAH.DefaultCellStyle = dataGridViewCellStyle5;
            this.JUMLAH.HeaderText = "Jumlah";
            this.JUMLAH.Name = "JUMLAH";
            // 
            // cmsItem
            // 
            this.cmsItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem});
            this.cmsItem.Name = "cmsItemPembelian";
            this.cmsItem.Size = new System.Drawing.Size(137, 26);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.hapusBarisToolStripMenuItem_Click);
            // 
            // txtJumlahRakit
            // 
            this.txtJumlahRakit.Location = new System.Drawing.Point(87, 6);
            this.txtJumlahRakit.Name = "txtJumlahRakit";
            this.txtJumlahRakit.Size = new System.Drawing.Size(48, 22);
            this.txtJumlahRakit.TabIndex = 117;
            this.txtJumlahRakit.Text = "0";
            this.txtJumlahRakit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 13);
            this.label9.TabIndex = 116;
            this.label9.Text = "Jumlah di Rakit :";
            // 
            // tpAkuntansi
            // 
            this.tpAkuntansi.Controls.Add(this.btnAkunPembelian);
            this.tpAkuntansi.Controls.Add(this.txtAkunPembelian);
            this.tpAkuntansi.Controls.Add(this.lbPembelian);
            this.tpAkuntansi.Controls.Add(this.btnBeban);
            this.tpAkuntansi.Controls.Add(this.btnKonsinyasi);
            this.tpAkuntansi.Controls.Add(this.btnReturPenjualan);
            this.tpAkuntansi.Controls.Add(this.btnReturPembelian);
            this.tpAkuntansi.Controls.Add(this.btnHargaPokok);
            this.tpAkuntansi.Controls.Add(this.btnPenjualan);
            this.tpAkuntansi.Controls.Add(this.btnPersediaan);
            this.tpAkuntansi.Controls.Add(this.txtReturPenjualan);
            this.tpAkuntansi.Controls.Add(this.lbReturPenjualan);
            this.tpAkuntansi.Controls.Add(this.txtReturPembelian);
            this.tpAkuntansi.Controls.Add(this.lbReturPembelian);
            this.tpAkuntansi.Controls.Add(this.txtBeban);
            this.tpAkuntansi.Controls.Add(this.lbBeban);
            this.tpAkuntansi.Controls.Add(this.txtPersediaan);
            this.tpAkuntansi.Controls.Add(this.lbPersediaan);
            this.tpAkuntansi.Controls.Add(this.txtKonsinyasi);
            this.tpAkuntansi.Controls.Add(this.lbKonsinyasi);
            this.tpAkuntansi.Controls.Add(this.txtPendapatan);
            this.tpAkuntansi.Controls.Add(this.lbPenjualan);
            this.tpAkuntansi.Controls.Add(this.txtHargaPokok);
            this.tpAkuntansi.Controls.Add(this.lbHargaPokok);
            this.tpAkuntansi.Location = new System.Drawing.Point(4, 22);
            this.tpAkuntansi.Name = "tpAkuntansi";
            this.tpAkuntansi.Padding = new System.Windows.Forms.Padding(3);
            this.tpAkuntansi.Size = new System.Drawing.Size(554, 274);
            this.tpAkuntansi.TabIndex = 2;
            this.tpAkuntansi.Text = "Kontrol Akun";
            this.tpAkuntansi.UseVisualStyleBackColor = true;
            // 
            // btnAkunPembelian
            // 
            this.btnAkunPembelian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunPembelian.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunPembelian.DownImage = null;
            this.btnAkunPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAkunPembelian.HoverImage = null;
            this.btnAkunPembelian.Location = new System.Drawing.Point(314, 87);
            this.btnAkunPembelian.Name = "btnAkunPembelian";
            this.btnAkunPembelian.NormalImage = null;
            this.btnAkunPembelian.Size = new System.Drawing.Size(22, 22);
            this.btnAkunPembelian.TabIndex = 148;
            this.btnAkunPembelian.TabStop = false;
            this.btnAkunPembelian.Tag = "600";
            this.btnAkunPembelian.Text = "Cari";
            this.btnAkunPembelian.Click += new System.EventHandler(this.btnAkunPembelian_Click);
            // 
            // txtAkunPembelian
            // 
            this.txtAkunPembelian.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunPembelian.Location = new System.Drawing.Point(103, 87);
            this.txtAkunPembelian.Name = "txtAkunPembelian";
            this.txtAkunPembelian.ReadOnly = true;
            this.txtAkunPembelian.Size = new System.Drawing.Size(208, 22);
            this.txtAkunPembelian.TabIndex = 147;
            // 
            // lbPembelian
            // 
            this.lbPembelian.AutoSize = true;
            this.lbPembelian.Location = new System.Drawing.Point(9, 90);
            this.lbPembelian.Name = "lbPembelian";
            this.lbPembelian.Size = new System.Drawing.Size(66, 13);
            this.lbPembelian.TabIndex = 146;
            this.lbPembelian.Text = "Pembelian :";
            // 
            // btnBeban
            // 
            this.btnBeban.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBeban.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBeban.DownImage = null;
            this.btnBeban.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBeban.HoverImage = null;
            this.btnBeban.Location = new System.Drawing.Point(314, 183);
            this.btnBeban.Name = "btnBeban";
            this.btnBeban.NormalImage = null;
            this.btnBeban.Size = new System.Drawing.Size(22, 22);
            this.btnBeban.TabIndex = 145;
            this.btnBeban.TabStop = false;
            this.btnBeban.Tag = "600";
            this.btnBeban.Text = "Cari";
            this.btnBeban.Visible = false;
            this.btnBeban.Click += new System.EventHandler(this.btnBeban_Click);
            // 
            // btnKonsinyasi
            // 
            this.btnKonsinyasi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKonsinyasi.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKonsinyasi.DownImage = null;
            this.btnKonsinyasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKonsinyasi.HoverImage = null;
            this.btnKonsinyasi.Location = new System.Drawing.Point(314, 159);
            this.btnKonsinyasi.Name = "btnKonsinyasi";
            this.btnKonsinyasi.NormalImage = null;
            this.btnKonsinyasi.Size = new System.Drawing.Size(22, 22);
            this.btnKonsinyasi.TabIndex = 144;
            this.btnKonsinyasi.TabStop = false;
            this.btnKonsinyasi.Tag = "600";
            this.btnKonsinyasi.Text = "Cari";
            this.btnKonsinyasi.Visible = false;
            this.btnKonsinyasi.Click += new System.EventHandler(this.btnKonsinyasi_Click);
            // 
            // btnReturPenjualan
            // 
            this.btnReturPenjualan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturPenjualan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReturPenjualan.DownImage = null;
            this.btnReturPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturPenjualan.HoverImage = null;
            this.btnReturPenjualan.Location = new System.Drawing.Point(314, 135);
            this.btnReturPenjualan.Name = "btnReturPenjualan";
            this.btnReturPenjualan.NormalImage = null;
            this.btnReturPenjualan.Size = new System.Drawing.Size(22, 22);
            this.btnReturPenjualan.TabIndex = 143;
            this.btnReturPenjualan.TabStop = false;
            this.btnReturPenjualan.Tag = "600";
            this.btnReturPenjualan.Text = "Cari";
            this.btnReturPenjualan.Click += new System.EventHandler(this.btnReturPenjualan_Click);
            // 
            // btnReturPembelian
            // 
            this.btnReturPembelian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturPembelian.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnReturPembelian.DownImage = null;
            this.btnReturPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReturPembelian.HoverImage = null;
            this.btnReturPembelian.Location = new System.Drawing.Point(314, 111);
            this.btnReturPembelian.Name = "btnReturPembelian";
            this.btnReturPembelian.NormalImage = null;
            this.btnReturPembelian.Size = new System.Drawing.Size(22, 22);
            this.btnReturPembelian.TabIndex = 142;
            this.btnReturPembelian.TabStop = false;
            this.btnReturPembelian.Tag = "600";
            this.btnReturPembelian.Text = "Cari";
            this.btnReturPembelian.Click += new System.EventHandler(this.btnReturPembelian_Click);
            // 
            // btnHargaPokok
            // 
            this.btnHargaPokok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHargaPokok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHargaPokok.DownImage = null;
            this.btnHargaPokok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHargaPokok.HoverImage = null;
            this.btnHargaPokok.Location = new System.Drawing.Point(314, 63);
            this.btnHargaPokok.Name = "btnHargaPokok";
            this.btnHargaPokok.NormalImage = null;
            this.btnHargaPokok.Size = new System.Drawing.Size(22, 22);
            this.btnHargaPokok.TabIndex = 141;
            this.btnHargaPokok.TabStop = false;
            this.btnHargaPokok.Tag = "600";
            this.btnHargaPokok.Text = "Cari";
            this.btnHargaPokok.Click += new System.EventHandler(this.btnHargaPokok_Click);
            // 
            // btnPenjualan
            // 
            this.btnPenjualan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenjualan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPenjualan.DownImage = null;
            this.btnPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPenjualan.HoverImage = null;
            this.btnPenjualan.Location = new System.Drawing.Point(314, 39);
            this.btnPenjualan.Name = "btnPenjualan";
            this.btnPenjualan.NormalImage = null;
            this.btnPenjualan.Size = new System.Drawing.Size(22, 22);
            this.btnPenjualan.TabIndex = 140;
            this.btnPenjualan.TabStop = false;
            this.btnPenjualan.Tag = "600";
            this.btnPenjualan.Text = "Cari";
            this.btnPenjualan.Click += new System.EventHandler(this.btnPenjualan_Click);
            // 
            // btnPersediaan
            // 
            this.btnPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPersediaan.DownImage = null;
            this.btnPersediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPersediaan.HoverImage = null;
            this.btnPersediaan.Location = new System.Drawing.Point(314, 15);
            this.btnPersediaan.Name = "btnPersediaan";
            this.btnPersediaan.NormalImage = null;
            this.btnPersediaan.Size = new System.Drawing.Size(22, 22);
            this.btnPersediaan.TabIndex = 139;
            this.btnPersediaan.TabStop = false;
            this.btnPersediaan.Tag = "600";
            this.btnPersediaan.Text = "Cari";
            this.btnPersediaan.Click += new System.EventHandler(this.btnPersediaan_Click);
            // 
            // txtReturPenjualan
            // 
            this.txtReturPenjualan.BackColor = System.Drawing.SystemColors.Window;
            this.txtReturPenjualan.Location = new System.Drawing.Point(103, 135);
            this.txtReturPenjualan.Name = "txtReturPenjualan";
            this.txtReturPenjualan.ReadOnly = true;
            this.txtReturPenjualan.Size = new System.Drawing.Size(208, 22);
            this.txtReturPenjualan.TabIndex = 108;
            // 
            // lbReturPenjualan
            // 
            this.lbReturPenjualan.AutoSize = true;
            this.lbReturPenjualan.Location = new System.Drawing.Point(9, 138);
            this.lbReturPenjualan.Name = "lbReturPenjualan";
            this.lbReturPenjualan.Size = new System.Drawing.Size(95, 13);
            this.lbReturPenjualan.TabIndex = 107;
            this.lbReturPenjualan.Text = "Retur Penjualan :";
            // 
            // txtReturPembelian
            // 
            this.txtReturPembelian.BackColor = System.Drawing.SystemColors.Window;
            this.txtReturPembelian.Location = new System.Drawing.Point(103, 111);
            this.txtReturPembelian.Name = "txtReturPembelian";
            this.txtReturPembelian.ReadOnly = true;
            this.txtReturPembelian.Size = new System.Drawing.Size(208, 22);
            this.txtReturPembelian.TabIndex = 105;
            // 
            // lbReturPembelian
            // 
            this.lbReturPembelian.AutoSize = true;
            this.lbReturPembelian.Location = new System.Drawing.Point(9, 114);
            this.lbReturPembelian.Name = "lbReturPembelian";
            this.lbReturPembelian.Size = new System.Drawing.Size(97, 13);
            this.lbReturPembelian.TabIndex = 104;
            this.lbReturPembelian.Text = "Retur Pembelian :";
            // 
            // txtBeban
            // 
            this.txtBeban.BackColor = System.Drawing.SystemColors.Window;
            this.txtBeban.Location = new System.Drawing.Point(103, 183);
            this.txtBeban.Name = "txtBeban";
            this.txtBeban.ReadOnly = true;
            this.txtBeban.Size = new System.Drawing.Size(208, 22);
            this.txtBeban.TabIndex = 102;
            this.txtBeban.Visible = false;
            // 
            // lbBeban
            // 
            this.lbBeban.AutoSize = true;
            this.lbBeban.Location = new System.Drawing.Point(9, 186);
            this.lbBeban.Name = "lbBeban";
            this.lbBeban.Size = new System.Drawing.Size(45, 13);
            this.lbBeban.TabIndex = 101;
            this.lbBeban.Text = "Beban :";
            this.lbBeban.Visible = false;
            // 
            // txtPersediaan
            // 
            this.txtPersediaan.BackColor = System.Drawing.SystemColors.Window;
            this.txtPersediaan.Location = new System.Drawing.Point(103, 15);
            this.txtPersediaan.Name = "txtPersediaan";
            this.txtPersediaan.ReadOnly = true;
            this.txtPersediaan.Size = new System.Drawing.Size(208, 22);
            this.txtPersediaan.TabIndex = 99;
            // 
            // lbPersediaan
            // 
            this.lbPersediaan.AutoSize = true;
            this.lbPersediaan.Location = new System.Drawing.Point(9, 18);
            this.lbPersediaan.Name = "lbPersediaan";
            this.lbPersediaan.Size = new System.Drawing.Size(69, 13);
            this.lbPersediaan.TabIndex = 98;
            this.lbPersediaan.Text = "Persediaan :";
            // 
            // txtKonsinyasi
            // 
            this.txtKonsinyasi.BackColor = System.Drawing.SystemColors.Window;
            this.txtKonsinyasi.Location = new System.Drawing.Point(103, 159);
            this.txtKonsinyasi.Name = "txtKonsinyasi";
            this.txtKonsinyasi.ReadOnly = true;
            this.txtKonsinyasi.Size = new System.Drawing.Size(208, 22);
            this.txtKonsinyasi.TabIndex = 94;
            this.txtKonsinyasi.Visible = false;
            // 
            // lbKonsinyasi
            // 
            this.lbKonsinyasi.AutoSize = true;
            this.lbKonsinyasi.Location = new System.Drawing.Point(9, 162);
            this.lbKonsinyasi.Name = "lbKonsinyasi";
            this.lbKonsinyasi.Size = new System.Drawing.Size(67, 13);
            this.lbKonsinyasi.TabIndex = 93;
            this.lbKonsinyasi.Text = "Konsinyasi :";
            this.lbKonsinyasi.Visible = false;
            // 
            // txtPendapatan
            // 
            this.txtPendapatan.BackColor = System.Drawing.SystemColors.Window;
            this.txtPendapatan.Location = new System.Drawing.Point(103, 39);
            this.txtPendapatan.Name = "txtPendapatan";
            this.txtPendapatan.ReadOnly = true;
            this.txtPendapatan.Size = new System.Drawing.Size(208, 22);
            this.txtPendapatan.TabIndex = 92;
            // 
            // lbPenjualan
            // 
            this.lbPenjualan.AutoSize = true;
            this.lbPenjualan.Location = new System.Drawing.Point(9, 42);
            this.lbPenjualan.Name = "lbPenjualan";
            this.lbPenjualan.Size = new System.Drawing.Size(75, 13);
            this.lbPenjualan.TabIndex = 91;
            this.lbPenjualan.Text = "Pendapatan :";
            // 
            // txtHargaPokok
            // 
            this.txtHargaPokok.BackColor = System.Drawing.SystemColors.Window;
            this.txtHargaPokok.Location = new System.Drawing.Point(103, 63);
            this.txtHargaPokok.Name = "txtHargaPokok";
            this.txtHargaPokok.ReadOnly = true;
            this.txtHargaPokok.Size = new System.Drawing.Size(208, 22);
            this.txtHargaPokok.TabIndex = 90;
            // 
            // lbHargaPokok
            // 
            this.lbHargaPokok.AutoSize = true;
            this.lbHargaPokok.Location = new System.Drawing.Point(9, 66);
            this.lbHargaPokok.Name = "lbHargaPokok";
            this.lbHargaPokok.Size = new System.Drawing.Size(79, 13);
            this.lbHargaPokok.TabIndex = 89;
            this.lbHargaPokok.Text = "Harga Pokok :";
            // 
            // tpMultiSatuan
            // 
            this.tpMultiSatuan.Controls.Add(this.dgvMultiSatuan);
            this.tpMultiSatuan.Location = new System.Drawing.Point(4, 22);
            this.tpMultiSatuan.Name = "tpMultiSatuan";
            this.tpMultiSatuan.Size = new System.Drawing.Size(554, 274);
            this.tpMultiSatuan.TabIndex = 5;
            this.tpMultiSatuan.Text = "Multi Satuan";
            this.tpMultiSatuan.UseVisualStyleBackColor = true;
            // 
            // dgvMultiSatuan
            // 
            this.dgvMultiSatuan.AllowUserToDeleteRows = false;
            this.dgvMultiSatuan.AllowUserToOrderColumns = true;
            this.dgvMultiSatuan.AllowUserToResizeRows = false;
            this.dgvMultiSatuan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMultiSatuan.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvMultiSatuan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMultiSatuan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMultiSatuan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MUOM_Satuan,
            this.MUOM_Kode,
            this.MUOM_QtyPengali,
            this.MUOM_SatuanPengali});
            this.dgvMultiSatuan.ContextMenuStrip = this.cmsItem;
            this.dgvMultiSatuan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMultiSatuan.Location = new System.Drawing.Point(0, 0);
            this.dgvMultiSatuan.Margin = new System.Windows.Forms.Padding(0);
            this.dgvMultiSatuan.MultiSelect = false;
            this.dgvMultiSatuan.Name = "dgvMultiSatuan";
            this.dgvMultiSatuan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvMultiSatuan.RowHeadersVisible = false;
            this.dgvMultiSatuan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMultiSatuan.Size = new System.Drawing.Size(554, 274);
            this.dgvMultiSatuan.TabIndex = 121;
            this.dgvMultiSatuan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMultiSatuan_CellDoubleClick);
            this.dgvMultiSatuan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMultiSatuan_CellDoubleClick);
            this.dgvMultiSatuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMultiSatuan_KeyDown);
            // 
            // MUOM_Satuan
            // 
            this.MUOM_Satuan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.MUOM_Satuan.HeaderText = "Satuan";
            this.MUOM_Satuan.Name = "MUOM_Satuan";
            this.MUOM_Satuan.Width = 68;
            // 
            // MUOM_Kode
            // 
            this.MUOM_Kode.FillWeight = 125F;
            this.MUOM_Kode.HeaderText = "Kode / Barcode";
            this.MUOM_Kode.Name = "MUOM_Kode";
            // 
            // MUOM_QtyPengali
            // 
            this.MUOM_QtyPengali.FillWeight = 75F;
            this.MUOM_QtyPengali.HeaderText = "Isi Per Satuan";
            this.MUOM_QtyPengali.Name = "MUOM_QtyPengali";
            // 
            // MUOM_SatuanPengali
            // 
            this.MUOM_SatuanPengali.HeaderText = "Satuan Pengali";
            this.MUOM_SatuanPengali.Name = "MUOM_SatuanPengali";
            // 
            // tpHargaJual
            // 
            this.tpHargaJual.Controls.Add(this.panel2);
            this.tpHargaJual.Controls.Add(this.panel1);
            this.tpHargaJual.Location = new System.Drawing.Point(4, 22);
            this.tpHargaJual.Name = "tpHargaJual";
            this.tpHargaJual.Padding = new System.Windows.Forms.Padding(3);
            this.tpHargaJual.Size = new System.Drawing.Size(554, 274);
            this.tpHargaJual.TabIndex = 3;
            this.tpHargaJual.Text = "Multi Harga Jual";
            this.tpHargaJual.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvHargaJual);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(548, 241);
            this.panel2.TabIndex = 142;
            // 
            // dgvHargaJual
            // 
            this.dgvHargaJual.AllowUserToDeleteRows = false;
            this.dgvHargaJual.AllowUserToOrderColumns = true;
            this.dgvHargaJual.AllowUserToResizeRows = false;
            this.dgvHargaJual.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHargaJual.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvHargaJual.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHargaJual.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHargaJual.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GOL,
            this.DARI,
            this.HINGGA,
            this.SATUANJUAL,
            this.HARGAJUAL});
            this.dgvHargaJual.ContextMenuStrip = this.cmsItem;
            this.dgvHargaJual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHargaJual.Location = new System.Drawing.Point(0, 0);
            this.dgvHargaJual.Margin = new System.Windows.Forms.Padding(0);
            this.dgvHargaJual.MultiSelect = false;
            this.dgvHargaJual.Name = "dgvHargaJual";
            this.dgvHargaJual.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvHargaJual.RowHeadersVisible = false;
            this.dgvHargaJual.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHargaJual.Size = new System.Drawing.Size(548, 241);
            this.dgvHargaJual.TabIndex = 120;
            this.dgvHargaJual.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHargaJual_CellDoubleClick);
            this.dgvHargaJual.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHargaJual_CellDoubleClick);
            this.dgvHargaJual.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvHargaJual_CellValidating);
            this.dgvHargaJual.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHargaJual_CellValueChanged);
            this.dgvHargaJual.Sorted += new System.EventHandler(this.dgvHargaJual_Sorted);
            this.dgvHargaJual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvHargaJual_KeyDown);
            this.dgvHargaJual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvHargaJual_KeyPress);
            this.dgvHargaJual.Validating += new System.ComponentModel.CancelEventHandler(this.dgvHargaJual_Validating);
            // 
            // GOL
            // 
            this.GOL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.GOL.FillWeight = 150F;
            this.GOL.HeaderText = "Gol.";
            this.GOL.Name = "GOL";
            this.GOL.Width = 53;
            // 
            // DARI
            // 
            this.DARI.DataPropertyName = "DARI";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = "0";
            this.DARI.DefaultCellStyle = dataGridViewCellStyle6;
            this.DARI.HeaderText = "Dari";
            this.DARI.Name = "DARI";
            // 
            // HINGGA
            // 
            this.HINGGA.DataPropertyName = "HINGGA";
            this.HINGGA.HeaderText = "Hingga";
            this.HINGGA.Name = "HINGGA";
            // 
            // SATUANJUAL
            // 
            this.SATUANJUAL.FillWeight = 50F;
            this.SATUANJUAL.HeaderText = "Satuan";
            this.SATUANJUAL.Name = "SATUANJUAL";
            // 
            // HARGAJUAL
            // 
            this.HARGAJUAL.DataPropertyName = "HARGAJUAL";
            this.HARGAJUAL.HeaderText = "Harga Jual";
            this.HARGAJUAL.Name = "HARGAJUAL";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbBerdasar);
            this.panel1.Controls.Add(this.cbHitungBerdasar);
            this.panel1.Controls.Add(this.cbHargaJualPersen);
            this.panel1.Controls.Add(this.txtKurs);
            this.panel1.Controls.Add(this.buttonImg5);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(548, 27);
            this.panel1.TabIndex = 141;
            // 
            // lbBerdasar
            // 
            this.lbBerdasar.AutoSize = true;
            this.lbBerdasar.Location = new System.Drawing.Point(288, 6);
            this.lbBerdasar.Name = "lbBerdasar";
            this.lbBerdasar.Size = new System.Drawing.Size(110, 13);
            this.lbBerdasar.TabIndex = 143;
            this.lbBerdasar.Text = "Harga Berdasarkan :";
            this.lbBerdasar.Visible = false;
            // 
            // cbHitungBerdasar
            // 
            this.cbHitungBerdasar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHitungBerdasar.FormattingEnabled = true;
            this.cbHitungBerdasar.Items.AddRange(new object[] {
            "-- Pilih --",
            "Harga Pokok",
            "Harga Beli Terakhir",
            "Harga Master"});
            this.cbHitungBerdasar.Location = new System.Drawing.Point(401, 3);
            this.cbHitungBerdasar.Name = "cbHitungBerdasar";
            this.cbHitungBerdasar.Size = new System.Drawing.Size(121, 21);
            this.cbHitungBerdasar.TabIndex = 142;
            this.cbHitungBerdasar.Visible = false;
            this.cbHitungBerdasar.SelectedIndexChanged += new System.EventHandler(this.cbHitungBerdasar_SelectedIndexChanged);
            // 
            // cbHargaJualPersen
            // 
            this.cbHargaJualPersen.AutoSize = true;
            this.cbHargaJualPersen.Location = new System.Drawing.Point(3, 5);
            this.cbHargaJualPersen.Name = "cbHargaJualPersen";
            this.cbHargaJualPersen.Size = new System.Drawing.Size(169, 17);
            this.cbHargaJualPersen.TabIndex = 141;
            this.cbHargaJualPersen.Text = "Harga Jual dalam Persen (%)";
            this.cbHargaJualPersen.UseVisualStyleBackColor = true;
            this.cbHargaJualPersen.CheckedChanged += new System.EventHandler(this.cbHargaJualPersen_CheckedChanged);
            // 
            // txtKurs
            // 
            this.txtKurs.Location = new System.Drawing.Point(458, 3);
            this.txtKurs.Name = "txtKurs";
            this.txtKurs.Size = new System.Drawing.Size(38, 22);
            this.txtKurs.TabIndex = 118;
            this.txtKurs.Visible = false;
            // 
            // buttonImg5
            // 
            this.buttonImg5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg5.DownImage = null;
            this.buttonImg5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonImg5.HoverImage = null;
            this.buttonImg5.Location = new System.Drawing.Point(496, 3);
            this.buttonImg5.Name = "buttonImg5";
            this.buttonImg5.NormalImage = null;
            this.buttonImg5.Size = new System.Drawing.Size(22, 22);
            this.buttonImg5.TabIndex = 140;
            this.buttonImg5.TabStop = false;
            this.buttonImg5.Tag = "600";
            this.buttonImg5.Text = "Cari";
            this.buttonImg5.Visible = false;
            this.buttonImg5.Click += new System.EventHandler(this.button4_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(382, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 117;
            this.label20.Text = "Mata Uang :";
            this.label20.Visible = false;
            // 
            // tpMultiLokasi
            // 
            this.tpMultiLokasi.Controls.Add(this.dgvLokasi);
            this.tpMultiLokasi.Location = new System.Drawing.Point(4, 22);
            this.tpMultiLokasi.Name = "tpMultiLokasi";
            this.tpMultiLokasi.Padding = new System.Windows.Forms.Padding(3);
            this.tpMultiLokasi.Size = new System.Drawing.Size(554, 274);
            this.tpMultiLokasi.TabIndex = 6;
            this.tpMultiLokasi.Text = "Multi Lokasi";
            this.tpMultiLokasi.UseVisualStyleBackColor = true;
            // 
            // dgvLokasi
            // 
            this.dgvLokasi.AllowUserToDeleteRows = false;
            this.dgvLokasi.AllowUserToOrderColumns = true;
            this.dgvLokasi.AllowUserToResizeRows = false;
            this.dgvLokasi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLokasi.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvLokasi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLokasi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLokasi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvLokasi.ContextMenuStrip = this.cmsItem;
            this.dgvLokasi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLokasi.Location = new System.Drawing.Point(3, 3);
            this.dgvLokasi.Margin = new System.Windows.Forms.Padding(0);
            this.dgvLokasi.MultiSelect = false;
            this.dgvLokasi.Name = "dgvLokasi";
            this.dgvLokasi.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvLokasi.RowHeadersVisible = false;
            this.dgvLokasi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLokasi.Size = new System.Drawing.Size(548, 268);
            this.dgvLokasi.TabIndex = 122;
            this.dgvLokasi.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLokasi_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.dataGridViewTextBoxColumn1.HeaderText = "Kode Lokasi";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 93;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 125F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Nama Lokasi";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 75F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Gudang";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // tpGambar
            // 
            this.tpGambar.Controls.Add(this.label40);
            this.tpGambar.Controls.Add(gAMBARLabel);
            this.tpGambar.Controls.Add(this.gAMBARPictureBox);
            this.tpGambar.Location = new System.Drawing.Point(4, 22);
            this.tpGambar.Name = "tpGambar";
            this.tpGambar.Padding = new System.Windows.Forms.Padding(3);
            this.tpGambar.Size = new System.Drawing.Size(554, 274);
            this.tpGambar.TabIndex = 4;
            this.tpGambar.Text = "Gambar";
            this.tpGambar.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(3, 168);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(167, 13);
            this.label40.TabIndex = 89;
            this.label40.Text = "Klik 2x Untuk Merubah Gambar";
            // 
            // gAMBARPictureBox
            // 
            this.gAMBARPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gAMBARPictureBox.Location = new System.Drawing.Point(6, 27);
            this.gAMBARPictureBox.Name = "gAMBARPictureBox";
            this.gAMBARPictureBox.Size = new System.Drawing.Size(270, 139);
            this.gAMBARPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.gAMBARPictureBox.TabIndex = 88;
            this.gAMBARPictureBox.TabStop = false;
            this.gAMBARPictureBox.Click += new System.EventHandler(this.gAMBARPictureBox_Click);
            this.gAMBARPictureBox.DoubleClick += new System.EventHandler(this.gAMBARPictureBox_DoubleClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtInfo5);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.txtInfo4);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.txtInfo3);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.txtInfo2);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.txtInfo1);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(554, 274);
            this.tabPage1.TabIndex = 7;
            this.tabPage1.Text = "Info Lain";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtInfo5
            // 
            this.txtInfo5.Location = new System.Drawing.Point(45, 106);
            this.txtInfo5.Name = "txtInfo5";
            this.txtInfo5.Size = new System.Drawing.Size(273, 22);
            this.txtInfo5.TabIndex = 102;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 108);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(40, 13);
            this.label30.TabIndex = 103;
            this.label30.Text = "Info5 :";
            // 
            // txtInfo4
            // 
            this.txtInfo4.Location = new System.Drawing.Point(45, 81);
            this.txtInfo4.Name = "txtInfo4";
            this.txtInfo4.Size = new System.Drawing.Size(273, 22);
            this.txtInfo4.TabIndex = 100;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(5, 83);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(40, 13);
            this.label31.TabIndex = 101;
            this.label31.Text = "Info4 :";
            // 
            // txtInfo3
            // 
            this.txtInfo3.Location = new System.Drawing.Point(45, 56);
            this.txtInfo3.Name = "txtInfo3";
            this.txtInfo3.Size = new System.Drawing.Size(273, 22);
            this.txtInfo3.TabIndex = 98;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(5, 58);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 99;
            this.label29.Text = "Info3 :";
            // 
            // txtInfo2
            // 
            this.txtInfo2.Location = new System.Drawing.Point(45, 31);
            this.txtInfo2.Name = "txtInfo2";
            this.txtInfo2.Size = new System.Drawing.Size(273, 22);
            this.txtInfo2.TabIndex = 96;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 33);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 97;
            this.label28.Text = "Info2 :";
            // 
            // txtInfo1
            // 
            this.txtInfo1.Location = new System.Drawing.Point(45, 6);
            this.txtInfo1.Name = "txtInfo1";
            this.txtInfo1.Size = new System.Drawing.Size(273, 22);
            this.txtInfo1.TabIndex = 94;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(5, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 13);
            this.label27.TabIndex = 95;
            this.label27.Text = "Info1 :";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusDaftarToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 26);
            // 
            // hapusDaftarToolStripMenuItem
            // 
            this.hapusDaftarToolStripMenuItem.Name = "hapusDaftarToolStripMenuItem";
            this.hapusDaftarToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hapusDaftarToolStripMenuItem.Text = "Hapus Baris";
            this.hapusDaftarToolStripMenuItem.Click += new System.EventHandler(this.hapusDaftarToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbSerial);
            this.groupBox2.Controls.Add(this.rbJasa);
            this.groupBox2.Controls.Add(this.rbNonPersediaan);
            this.groupBox2.Controls.Add(this.rbPersediaan);
            this.groupBox2.Controls.Add(this.cbRakitan);
            this.groupBox2.Controls.Add(this.cbKonsinyasi);
            this.groupBox2.Controls.Add(this.cbExDate);
            this.groupBox2.Location = new System.Drawing.Point(396, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(143, 110);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            // 
            // cbSerial
            // 
            this.cbSerial.AutoSize = true;
            this.cbSerial.Location = new System.Drawing.Point(6, 75);
            this.cbSerial.Name = "cbSerial";
            this.cbSerial.Size = new System.Drawing.Size(113, 17);
            this.cbSerial.TabIndex = 4;
            this.cbSerial.Text = "Pakai Nomor Seri";
            this.cbSerial.UseVisualStyleBackColor = true;
            // 
            // rbJasa
            // 
            this.rbJasa.AutoSize = true;
            this.rbJasa.Location = new System.Drawing.Point(6, 25);
            this.rbJasa.Name = "rbJasa";
            this.rbJasa.Size = new System.Drawing.Size(46, 17);
            this.rbJasa.TabIndex = 1;
            this.rbJasa.Text = "Jasa";
            this.rbJasa.UseVisualStyleBackColor = true;
            this.rbJasa.CheckedChanged += new System.EventHandler(this.rbJasa_CheckedChanged);
            // 
            // rbNonPersediaan
            // 
            this.rbNonPersediaan.AutoSize = true;
            this.rbNonPersediaan.Location = new System.Drawing.Point(6, 42);
            this.rbNonPersediaan.Name = "rbNonPersediaan";
            this.rbNonPersediaan.Size = new System.Drawing.Size(107, 17);
            this.rbNonPersediaan.TabIndex = 3;
            this.rbNonPersediaan.Text = "Non-Persediaan";
            this.rbNonPersediaan.UseVisualStyleBackColor = true;
            this.rbNonPersediaan.Visible = false;
            // 
            // rbPersediaan
            // 
            this.rbPersediaan.AutoSize = true;
            this.rbPersediaan.Location = new System.Drawing.Point(6, 9);
            this.rbPersediaan.Name = "rbPersediaan";
            this.rbPersediaan.Size = new System.Drawing.Size(81, 17);
            this.rbPersediaan.TabIndex = 0;
            this.rbPersediaan.Text = "Persediaan";
            this.rbPersediaan.UseVisualStyleBackColor = true;
            this.rbPersediaan.CheckedChanged += new System.EventHandler(this.rbPersediaan_CheckedChanged);
            // 
            // cbRakitan
            // 
            this.cbRakitan.Location = new System.Drawing.Point(6, 59);
            this.cbRakitan.Name = "cbRakitan";
            this.cbRakitan.Size = new System.Drawing.Size(115, 17);
            this.cbRakitan.TabIndex = 3;
            this.cbRakitan.Text = "Rakitan";
            this.cbRakitan.UseVisualStyleBackColor = true;
            this.cbRakitan.CheckedChanged += new System.EventHandler(this.cbRakitan_CheckedChanged);
            // 
            // cbKonsinyasi
            // 
            this.cbKonsinyasi.AutoSize = true;
            this.cbKonsinyasi.Location = new System.Drawing.Point(6, 112);
            this.cbKonsinyasi.Name = "cbKonsinyasi";
            this.cbKonsinyasi.Size = new System.Drawing.Size(80, 17);
            this.cbKonsinyasi.TabIndex = 5;
            this.cbKonsinyasi.Text = "Konsinyasi";
            this.cbKonsinyasi.UseVisualStyleBackColor = true;
            this.cbKonsinyasi.CheckedChanged += new System.EventHandler(this.cbKonsinyasi_CheckedChanged);
            // 
            // cbExDate
            // 
            this.cbExDate.AutoSize = true;
            this.cbExDate.Location = new System.Drawing.Point(6, 91);
            this.cbExDate.Name = "cbExDate";
            this.cbExDate.Size = new System.Drawing.Size(135, 17);
            this.cbExDate.TabIndex = 6;
            this.cbExDate.Text = "Tanggal Kadaluwarsa";
            this.cbExDate.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "JPEG files (*.jpg)";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "JPEG files (*.jpg)|*.jpg|BMP files (*.bmp)|*.bmp|PNG files (*.png)|*.png|All files" +
                " (*.*)|*.*";
            // 
            // cbIsActive
            // 
            this.cbIsActive.AutoSize = true;
            this.cbIsActive.Checked = true;
            this.cbIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIsActive.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIsActive.Location = new System.Drawing.Point(333, 65);
            this.cbIsActive.Name = "cbIsActive";
            this.cbIsActive.Size = new System.Drawing.Size(50, 17);
            this.cbIsActive.TabIndex = 1;
            this.cbIsActive.Text = "Aktif";
            this.cbIsActive.UseVisualStyleBackColor = true;
            this.cbIsActive.CheckedChanged += new System.EventHandler(this.cbIsActive_CheckedChanged);
            // 
            // btnSupplierUtama
            // 
            this.btnSupplierUtama.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSupplierUtama.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSupplierUtama.DownImage = null;
            this.btnSupplierUtama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSupplierUtama.HoverImage = null;
            this.btnSupplierUtama.Location = new System.Drawing.Point(333, 156);
            this.btnSupplierUtama.Name = "btnSupplierUtama";
            this.btnSupplierUtama.NormalImage = null;
            this.btnSupplierUtama.Size = new System.Drawing.Size(22, 22);
            this.btnSupplierUtama.TabIndex = 142;
            this.btnSupplierUtama.TabStop = false;
            this.btnSupplierUtama.Tag = "600";
            this.btnSupplierUtama.Text = "Cari";
            this.btnSupplierUtama.Click += new System.EventHandler(this.btnSupplierUtama_Click);
            // 
            // txtSupplierUtama
            // 
            this.txtSupplierUtama.BackColor = System.Drawing.SystemColors.Window;
            this.txtSupplierUtama.Location = new System.Drawing.Point(94, 156);
            this.txtSupplierUtama.Name = "txtSupplierUtama";
            this.txtSupplierUtama.ReadOnly = true;
            this.txtSupplierUtama.Size = new System.Drawing.Size(236, 22);
            this.txtSupplierUtama.TabIndex = 6;
            this.txtSupplierUtama.DoubleClick += new System.EventHandler(this.txtSupplierUtama_DoubleClick);
            this.txtSupplierUtama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplierUtama_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(5, 159);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(56, 13);
            this.label25.TabIndex = 141;
            this.label25.Text = "Supplier :";
            // 
            // btnKelompokPersediaan
            // 
            this.btnKelompokPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKelompokPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKelompokPersediaan.DownImage = null;
            this.btnKelompokPersediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKelompokPersediaan.HoverImage = null;
            this.btnKelompokPersediaan.Location = new System.Drawing.Point(333, 108);
            this.btnKelompokPersediaan.Name = "btnKelompokPersediaan";
            this.btnKelompokPersediaan.NormalImage = null;
            this.btnKelompokPersediaan.Size = new System.Drawing.Size(22, 22);
            this.btnKelompokPersediaan.TabIndex = 143;
            this.btnKelompokPersediaan.TabStop = false;
            this.btnKelompokPersediaan.Tag = "600";
            this.btnKelompokPersediaan.Text = "Cari";
            this.btnKelompokPersediaan.Click += new System.EventHandler(this.btnKelompokPersediaan_Click);
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.BackColor = System.Drawing.SystemColors.Window;
            this.txtKeterangan.Location = new System.Drawing.Point(94, 206);
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(236, 22);
            this.txtKeterangan.TabIndex = 144;
            this.txtKeterangan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeterangan_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 209);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 145;
            this.label3.Text = "Ket. :";
            // 
            // btnKelompok2
            // 
            this.btnKelompok2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKelompok2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKelompok2.DownImage = null;
            this.btnKelompok2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKelompok2.HoverImage = null;
            this.btnKelompok2.Location = new System.Drawing.Point(333, 132);
            this.btnKelompok2.Name = "btnKelompok2";
            this.btnKelompok2.NormalImage = null;
            this.btnKelompok2.Size = new System.Drawing.Size(22, 22);
            this.btnKelompok2.TabIndex = 148;
            this.btnKelompok2.TabStop = false;
            this.btnKelompok2.Tag = "600";
            this.btnKelompok2.Text = "Cari";
            this.btnKelompok2.Click += new System.EventHandler(this.btnKelompok2_Click);
            // 
            // txtKelompok2
            // 
            this.txtKelompok2.BackColor = System.Drawing.SystemColors.Window;
            this.txtKelompok2.Location = new System.Drawing.Point(94, 132);
            this.txtKelompok2.Name = "txtKelompok2";
            this.txtKelompok2.ReadOnly = true;
            this.txtKelompok2.Size = new System.Drawing.Size(236, 22);
            this.txtKelompok2.TabIndex = 146;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 135);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(87, 13);
            this.label26.TabIndex = 147;
            this.label26.Text = "Sub Kelompok :";
            // 
            // btnSubSupplier
            // 
            this.btnSubSupplier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubSupplier.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSubSupplier.DownImage = null;
            this.btnSubSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubSupplier.HoverImage = null;
            this.btnSubSupplier.Location = new System.Drawing.Point(333, 181);
            this.btnSubSupplier.Name = "btnSubSupplier";
            this.btnSubSupplier.NormalImage = null;
            this.btnSubSupplier.Size = new System.Drawing.Size(22, 22);
            this.btnSubSupplier.TabIndex = 151;
            this.btnSubSupplier.TabStop = false;
            this.btnSubSupplier.Tag = "600";
            this.btnSubSupplier.Text = "Cari";
            this.btnSubSupplier.Click += new System.EventHandler(this.btnSubSupplier_Click);
            // 
            // txtSubSupplier
            // 
            this.txtSubSupplier.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubSupplier.Location = new System.Drawing.Point(94, 181);
            this.txtSubSupplier.Name = "txtSubSupplier";
            this.txtSubSupplier.ReadOnly = true;
            this.txtSubSupplier.Size = new System.Drawing.Size(236, 22);
            this.txtSubSupplier.TabIndex = 149;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 184);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(79, 13);
            this.label32.TabIndex = 150;
            this.label32.Text = "Sub Supplier :";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(263, 59);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(67, 23);
            this.btnGenerate.TabIndex = 152;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // cbTipePersediaan
            // 
            this.cbTipePersediaan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipePersediaan.FormattingEnabled = true;
            this.cbTipePersediaan.Items.AddRange(new object[] {
            "Dibeli & Dijual",
            "Dibeli",
            "Dijual"});
            this.cbTipePersediaan.Location = new System.Drawing.Point(396, 165);
            this.cbTipePersediaan.Name = "cbTipePersediaan";
            this.cbTipePersediaan.Size = new System.Drawing.Size(143, 21);
            this.cbTipePersediaan.TabIndex = 153;
            // 
            // frmDataPersediaan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 579);
            this.Controls.Add(this.cbTipePersediaan);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnSubSupplier);
            this.Controls.Add(this.txtSubSupplier);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.btnKelompok2);
            this.Controls.Add(this.txtKelompok2);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txtKeterangan);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnKelompokPersediaan);
            this.Controls.Add(this.btnSupplierUtama);
            this.Controls.Add(this.txtSupplierUtama);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtKelompokPersediaan);
            this.Controls.Add(this.cbIsActive);
            this.Controls.Add(this.txtNamaPersediaan);
            this.Controls.Add(this.txtKodePersediaan);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDataPersediaan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Persediaan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDataPersediaan_FormClosing);
            this.Load += new System.EventHandler(this.frmDataPersediaan_Load);
            this.Shown += new System.EventHandler(this.frmDataPersediaan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataPersediaan_KeyDown);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtKodePersediaan, 0);
            this.Controls.SetChildIndex(this.txtNamaPersediaan, 0);
            this.Controls.SetChildIndex(this.cbIsActive, 0);
            this.Controls.SetChildIndex(this.txtKelompokPersediaan, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.label25, 0);
            this.Controls.SetChildIndex(this.txtSupplierUtama, 0);
            this.Controls.SetChildIndex(this.btnSupplierUtama, 0);
            this.Controls.SetChildIndex(this.btnKelompokPersediaan, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtKeterangan, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.txtKelompok2, 0);
            this.Controls.SetChildIndex(this.btnKelompok2, 0);
            this.Controls.SetChildIndex(this.label32, 0);
            this.Controls.SetChildIndex(this.txtSubSupplier, 0);
            this.Controls.SetChildIndex(this.btnSubSupplier, 0);
            this.Controls.SetChildIndex(this.btnGenerate, 0);
            this.Controls.SetChildIndex(this.cbTipePersediaan, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpInformasi.ResumeLayout(false);
            this.tpInformasi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            this.pnlPersenHJ.ResumeLayout(false);
            this.pnlPersenHJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSatuan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLokasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMerek)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPajakPenjualan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg3)).EndInit();
            this.gbInfoHarga.ResumeLayout(false);
            this.gbInfoHarga.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tpRakitan.ResumeLayout(false);
            this.tpRakitan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmMarkupPersen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemRakitan)).EndInit();
            this.cmsItem.ResumeLayout(false);
            this.tpAkuntansi.ResumeLayout(false);
            this.tpAkuntansi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPembelian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBeban)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKonsinyasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturPenjualan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturPembelian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHargaPokok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenjualan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPersediaan)).EndInit();
            this.tpMultiSatuan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiSatuan)).EndInit();
            this.tpHargaJual.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHargaJual)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg5)).EndInit();
            this.tpMultiLokasi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLokasi)).EndInit();
            this.tpGambar.ResumeLayout(false);
            this.tpGambar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gAMBARPictureBox)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupplierUtama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompokPersediaan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompok2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubSupplier)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label label1;
        private Components.MyTextBox txtKodePersediaan;
        private System.Windows.Forms.TextBox txtNamaPersediaan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKelompokPersediaan;
        private System.Windows.Forms.Label label4;
        private Components.MyTabControl tabControl1;
        private System.Windows.Forms.TabPage tpInformasi;
        private System.Windows.Forms.TabPage tpRakitan;
        private System.Windows.Forms.CheckBox cbHargaJualDariItemRakitan;
        private System.Windows.Forms.NumericUpDown nmMarkupPersen;
        private Components.ButtonImg btnAkunMarkup;
        private System.Windows.Forms.TextBox txtAkunMarkup;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private Components.ButtonImg buttonImg6;
        private System.Windows.Forms.TextBox txtAkunBiayaPerakitan;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBiayaPerakitan;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView dgvItemRakitan;
        private System.Windows.Forms.DataGridViewTextBoxColumn KODEBARANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAMABARANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAMASATUAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn JUMLAH;
        private System.Windows.Forms.ContextMenuStrip cmsItem;
        private System.Windows.Forms.ToolStripMenuItem hapusBarisToolStripMenuItem;
        private System.Windows.Forms.TextBox txtJumlahRakit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tpAkuntansi;
        private Components.ButtonImg btnAkunPembelian;
        private System.Windows.Forms.TextBox txtAkunPembelian;
        private System.Windows.Forms.Label lbPembelian;
        private Components.ButtonImg btnBeban;
        private Components.ButtonImg btnKonsinyasi;
        private Components.ButtonImg btnReturPenjualan;
        private Components.ButtonImg btnReturPembelian;
        private Components.ButtonImg btnHargaPokok;
        private Components.ButtonImg btnPenjualan;
        private Components.ButtonImg btnPersediaan;
        private System.Windows.Forms.TextBox txtReturPenjualan;
        private System.Windows.Forms.Label lbReturPenjualan;
        private System.Windows.Forms.TextBox txtReturPembelian;
        private System.Windows.Forms.Label lbReturPembelian;
        private System.Windows.Forms.TextBox txtBeban;
        private System.Windows.Forms.Label lbBeban;
        private System.Windows.Forms.TextBox txtPersediaan;
        private System.Windows.Forms.Label lbPersediaan;
        private System.Windows.Forms.TextBox txtKonsinyasi;
        private System.Windows.Forms.Label lbKonsinyasi;
        private System.Windows.Forms.TextBox txtPendapatan;
        private System.Windows.Forms.Label lbPenjualan;
        private System.Windows.Forms.TextBox txtHargaPokok;
        private System.Windows.Forms.Label lbHargaPokok;
        private System.Windows.Forms.TabPage tpMultiSatuan;
        private System.Windows.Forms.DataGridView dgvMultiSatuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUOM_Satuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUOM_Kode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUOM_QtyPengali;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUOM_SatuanPengali;
        private System.Windows.Forms.TabPage tpHargaJual;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvHargaJual;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOL;
        private System.Windows.Forms.DataGridViewTextBoxColumn DARI;
        private System.Windows.Forms.DataGridViewTextBoxColumn HINGGA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SATUANJUAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn HARGAJUAL;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbBerdasar;
        private System.Windows.Forms.ComboBox cbHitungBerdasar;
        private System.Windows.Forms.CheckBox cbHargaJualPersen;
        private System.Windows.Forms.TextBox txtKurs;
        private Components.ButtonImg buttonImg5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabPage tpMultiLokasi;
        private System.Windows.Forms.DataGridView dgvLokasi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.TabPage tpGambar;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label lbInfoStock;
        private System.Windows.Forms.Label lbInfoHargaPokok;
        private System.Windows.Forms.PictureBox gAMBARPictureBox;
        private System.Windows.Forms.Label lbCustomerOrder;
        private System.Windows.Forms.Label lbSupplierOrder;
        private System.Windows.Forms.Label lbHPP;
        private System.Windows.Forms.Label lbHargaBeliTerakhir;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtInfo5;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtInfo4;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtInfo3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtInfo2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtInfo1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hapusDaftarToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbSerial;
        private System.Windows.Forms.RadioButton rbJasa;
        private System.Windows.Forms.RadioButton rbNonPersediaan;
        private System.Windows.Forms.RadioButton rbPersediaan;
        private System.Windows.Forms.CheckBox cbRakitan;
        private System.Windows.Forms.CheckBox cbKonsinyasi;
        private System.Windows.Forms.CheckBox cbExDate;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox cbIsActive;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtPajakPembelian;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPajakPenjualan;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox gbInfoHarga;
        private System.Windows.Forms.TextBox txtHargaBeli;
        private System.Windows.Forms.TextBox txtHargaJual;
        private System.Windows.Forms.Label lbHargaJual;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtStockMinimum;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtMerek;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtGudang;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbAverage;
        private System.Windows.Forms.RadioButton rbLIFO;
        private System.Windows.Forms.RadioButton rbFIFO;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtLokasi;
        private Components.ButtonImg btnMerek;
        private System.Windows.Forms.Label lbHargaMaster;
        private System.Windows.Forms.TextBox txtHargaMaster;
        private Components.ButtonImg btnGudang;
        private Components.ButtonImg btnLokasi;
        private System.Windows.Forms.Panel pnlPersenHJ;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.TextBox txtPersenHJ;
        private System.Windows.Forms.Label label21;
        private Components.ButtonImg btnSatuan1;
        private Components.ButtonImg btnPajakPenjualan;
        private Components.ButtonImg buttonImg3;
        private System.Windows.Forms.TextBox txtService;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox cbisHPPSamaDenganHargaJual;
        private Components.ButtonImg buttonImg1;
        private Components.ButtonImg btnSupplierUtama;
        private System.Windows.Forms.TextBox txtSupplierUtama;
        private System.Windows.Forms.Label label25;
        private Components.ButtonImg btnKelompokPersediaan;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Label label3;
        private Components.ButtonImg btnKelompok2;
        private System.Windows.Forms.TextBox txtKelompok2;
        private System.Windows.Forms.Label label26;
        private Components.ButtonImg btnSubSupplier;
        private System.Windows.Forms.TextBox txtSubSupplier;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label label23;
        private Components.ButtonImg btnDept;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtHargaPembelian;
        private System.Windows.Forms.TextBox txtSatuan;
        private System.Windows.Forms.ComboBox cbTipePersediaan;
    }
}
