namespace BriviVan
{
    partial class frmSetupAkunPenting {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cbKurs = new System.Windows.Forms.ComboBox();
            this.tpLainnya = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbLainnya = new System.Windows.Forms.GroupBox();
            this.btnAkunModal = new BriviVan.Components.ButtonImg();
            this.txtAkunModal = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.gbApotek = new System.Windows.Forms.GroupBox();
            this.btnApotekEmbalase = new BriviVan.Components.ButtonImg();
            this.btnApotekTuslah = new BriviVan.Components.ButtonImg();
            this.txtApotekEmbalase = new System.Windows.Forms.TextBox();
            this.txtApotekTuslah = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonImg14 = new BriviVan.Components.ButtonImg();
            this.buttonImg15 = new BriviVan.Components.ButtonImg();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.btnLRPeriode = new BriviVan.Components.ButtonImg();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLRPeriode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtLRTahunBerjalan = new System.Windows.Forms.TextBox();
            this.txtLRDitahan = new System.Windows.Forms.TextBox();
            this.btnLRDithan = new BriviVan.Components.ButtonImg();
            this.btnLRTahunBerjalan = new BriviVan.Components.ButtonImg();
            this.btnPenyeimbangNeraca = new BriviVan.Components.ButtonImg();
            this.txtPenyeimbangNeraca = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tpPenjualanPembelian = new System.Windows.Forms.TabPage();
            this.buttonImg12 = new BriviVan.Components.ButtonImg();
            this.buttonImg2 = new BriviVan.Components.ButtonImg();
            this.buttonImg3 = new BriviVan.Components.ButtonImg();
            this.buttonImg4 = new BriviVan.Components.ButtonImg();
            this.buttonImg8 = new BriviVan.Components.ButtonImg();
            this.buttonImg7 = new BriviVan.Components.ButtonImg();
            this.buttonImg6 = new BriviVan.Components.ButtonImg();
            this.buttonImg5 = new BriviVan.Components.ButtonImg();
            this.buttonImg10 = new BriviVan.Components.ButtonImg();
            this.buttonImg9 = new BriviVan.Components.ButtonImg();
            this.buttonImg11 = new BriviVan.Components.ButtonImg();
            this.buttonImg1 = new BriviVan.Components.ButtonImg();
            this.btnPiutangGiro = new BriviVan.Components.ButtonImg();
            this.txtPiutangGiro = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtHutangGiro = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAkunKas = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtDiskonPenjualan = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDiskonPembelian = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtOngkosKirimPenjualan = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtOnkosKirimPembelian = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtUangMukaPenjualan = new System.Windows.Forms.TextBox();
            this.txtUangMukaPembelian = new System.Windows.Forms.TextBox();
            this.txtPenjualanTunai = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPembelianTunai = new System.Windows.Forms.TextBox();
            this.txtPiutangUsaha = new System.Windows.Forms.TextBox();
            this.txtHutangUsaha = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnAkunPajak = new BriviVan.Components.ButtonImg();
            this.txtAkunPajak = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpLainnya.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbLainnya.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunModal)).BeginInit();
            this.gbApotek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnApotekEmbalase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApotekTuslah)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg15)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLRPeriode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLRDithan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLRTahunBerjalan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenyeimbangNeraca)).BeginInit();
            this.tpPenjualanPembelian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPiutangGiro)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPajak)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(438, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(398, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(159, 14);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBatal);
            this.panel1.Controls.Add(this.btnSimpan);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 473);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 35);
            this.panel1.TabIndex = 20;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(288, 6);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(67, 23);
            this.btnBatal.TabIndex = 19;
            this.btnBatal.Text = "Batal";
            this.btnBatal.UseVisualStyleBackColor = true;
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(358, 6);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(75, 23);
            this.btnSimpan.TabIndex = 18;
            this.btnSimpan.Text = "Simpan";
            this.btnSimpan.UseVisualStyleBackColor = true;
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(253, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Mata Uang :";
            // 
            // cbKurs
            // 
            this.cbKurs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKurs.FormattingEnabled = true;
            this.cbKurs.Location = new System.Drawing.Point(318, 60);
            this.cbKurs.Name = "cbKurs";
            this.cbKurs.Size = new System.Drawing.Size(115, 21);
            this.cbKurs.TabIndex = 24;
            this.cbKurs.SelectedIndexChanged += new System.EventHandler(this.cbKurs_SelectedIndexChanged);
            // 
            // tpLainnya
            // 
            this.tpLainnya.Controls.Add(this.panel2);
            this.tpLainnya.Controls.Add(this.btnPenyeimbangNeraca);
            this.tpLainnya.Controls.Add(this.txtPenyeimbangNeraca);
            this.tpLainnya.Controls.Add(this.label8);
            this.tpLainnya.Controls.Add(this.label5);
            this.tpLainnya.Location = new System.Drawing.Point(4, 22);
            this.tpLainnya.Name = "tpLainnya";
            this.tpLainnya.Padding = new System.Windows.Forms.Padding(3);
            this.tpLainnya.Size = new System.Drawing.Size(424, 361);
            this.tpLainnya.TabIndex = 3;
            this.tpLainnya.Text = "Lainnya";
            this.tpLainnya.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gbLainnya);
            this.panel2.Controls.Add(this.gbApotek);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Location = new System.Drawing.Point(6, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(405, 321);
            this.panel2.TabIndex = 138;
            // 
            // gbLainnya
            // 
            this.gbLainnya.Controls.Add(this.btnAkunPajak);
            this.gbLainnya.Controls.Add(this.txtAkunPajak);
            this.gbLainnya.Controls.Add(this.label28);
            this.gbLainnya.Controls.Add(this.btnAkunModal);
            this.gbLainnya.Controls.Add(this.txtAkunModal);
            this.gbLainnya.Controls.Add(this.label29);
            this.gbLainnya.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbLainnya.Location = new System.Drawing.Point(0, 243);
            this.gbLainnya.Name = "gbLainnya";
            this.gbLainnya.Size = new System.Drawing.Size(405, 73);
            this.gbLainnya.TabIndex = 138;
            this.gbLainnya.TabStop = false;
            this.gbLainnya.Text = "Lainnya";
            this.gbLainnya.Visible = false;
            // 
            // btnAkunModal
            // 
            this.btnAkunModal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunModal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunModal.DownImage = null;
            this.btnAkunModal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnAkunModal.HoverImage = null;
            this.btnAkunModal.Location = new System.Drawing.Point(377, 17);
            this.btnAkunModal.Name = "btnAkunModal";
            this.btnAkunModal.NormalImage = null;
            this.btnAkunModal.Size = new System.Drawing.Size(22, 22);
            this.btnAkunModal.TabIndex = 133;
            this.btnAkunModal.TabStop = false;
            this.btnAkunModal.Tag = "600";
            this.btnAkunModal.Text = "Cari";
            this.btnAkunModal.Click += new System.EventHandler(this.btnAkunModal_Click);
            // 
            // txtAkunModal
            // 
            this.txtAkunModal.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunModal.Location = new System.Drawing.Point(155, 17);
            this.txtAkunModal.Name = "txtAkunModal";
            this.txtAkunModal.ReadOnly = true;
            this.txtAkunModal.Size = new System.Drawing.Size(219, 21);
            this.txtAkunModal.TabIndex = 13;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(69, 13);
            this.label29.TabIndex = 11;
            this.label29.Text = "Akun Modal :";
            // 
            // gbApotek
            // 
            this.gbApotek.Controls.Add(this.btnApotekEmbalase);
            this.gbApotek.Controls.Add(this.btnApotekTuslah);
            this.gbApotek.Controls.Add(this.txtApotekEmbalase);
            this.gbApotek.Controls.Add(this.txtApotekTuslah);
            this.gbApotek.Controls.Add(this.label1);
            this.gbApotek.Controls.Add(this.label23);
            this.gbApotek.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbApotek.Location = new System.Drawing.Point(0, 170);
            this.gbApotek.Name = "gbApotek";
            this.gbApotek.Size = new System.Drawing.Size(405, 73);
            this.gbApotek.TabIndex = 133;
            this.gbApotek.TabStop = false;
            this.gbApotek.Text = "Akun Apotek";
            this.gbApotek.Visible = false;
            // 
            // btnApotekEmbalase
            // 
            this.btnApotekEmbalase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApotekEmbalase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnApotekEmbalase.DownImage = null;
            this.btnApotekEmbalase.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnApotekEmbalase.HoverImage = null;
            this.btnApotekEmbalase.Location = new System.Drawing.Point(377, 41);
            this.btnApotekEmbalase.Name = "btnApotekEmbalase";
            this.btnApotekEmbalase.NormalImage = null;
            this.btnApotekEmbalase.Size = new System.Drawing.Size(22, 22);
            this.btnApotekEmbalase.TabIndex = 134;
            this.btnApotekEmbalase.TabStop = false;
            this.btnApotekEmbalase.Tag = "600";
            this.btnApotekEmbalase.Text = "Cari";
            this.btnApotekEmbalase.Click += new System.EventHandler(this.btnApotekEmbalase_Click);
            // 
            // btnApotekTuslah
            // 
            this.btnApotekTuslah.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApotekTuslah.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnApotekTuslah.DownImage = null;
            this.btnApotekTuslah.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnApotekTuslah.HoverImage = null;
            this.btnApotekTuslah.Location = new System.Drawing.Point(377, 17);
            this.btnApotekTuslah.Name = "btnApotekTuslah";
            this.btnApotekTuslah.NormalImage = null;
            this.btnApotekTuslah.Size = new System.Drawing.Size(22, 22);
            this.btnApotekTuslah.TabIndex = 133;
            this.btnApotekTuslah.TabStop = false;
            this.btnApotekTuslah.Tag = "600";
            this.btnApotekTuslah.Text = "Cari";
            this.btnApotekTuslah.Click += new System.EventHandler(this.btnApotekTuslah_Click);
            // 
            // txtApotekEmbalase
            // 
            this.txtApotekEmbalase.BackColor = System.Drawing.SystemColors.Window;
            this.txtApotekEmbalase.Location = new System.Drawing.Point(155, 41);
            this.txtApotekEmbalase.Name = "txtApotekEmbalase";
            this.txtApotekEmbalase.ReadOnly = true;
            this.txtApotekEmbalase.Size = new System.Drawing.Size(219, 21);
            this.txtApotekEmbalase.TabIndex = 14;
            // 
            // txtApotekTuslah
            // 
            this.txtApotekTuslah.BackColor = System.Drawing.SystemColors.Window;
            this.txtApotekTuslah.Location = new System.Drawing.Point(155, 17);
            this.txtApotekTuslah.Name = "txtApotekTuslah";
            this.txtApotekTuslah.ReadOnly = true;
            this.txtApotekTuslah.Size = new System.Drawing.Size(219, 21);
            this.txtApotekTuslah.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Akun Embalase :";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(72, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = "Akun Tuslah :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonImg14);
            this.groupBox2.Controls.Add(this.buttonImg15);
            this.groupBox2.Controls.Add(this.textBox13);
            this.groupBox2.Controls.Add(this.textBox14);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(405, 72);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Akun Penting Komisi";
            this.groupBox2.Visible = false;
            // 
            // buttonImg14
            // 
            this.buttonImg14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg14.DownImage = null;
            this.buttonImg14.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg14.HoverImage = null;
            this.buttonImg14.Location = new System.Drawing.Point(377, 41);
            this.buttonImg14.Name = "buttonImg14";
            this.buttonImg14.NormalImage = null;
            this.buttonImg14.Size = new System.Drawing.Size(22, 22);
            this.buttonImg14.TabIndex = 134;
            this.buttonImg14.TabStop = false;
            this.buttonImg14.Tag = "600";
            this.buttonImg14.Text = "Cari";
            // 
            // buttonImg15
            // 
            this.buttonImg15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg15.DownImage = null;
            this.buttonImg15.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg15.HoverImage = null;
            this.buttonImg15.Location = new System.Drawing.Point(377, 17);
            this.buttonImg15.Name = "buttonImg15";
            this.buttonImg15.NormalImage = null;
            this.buttonImg15.Size = new System.Drawing.Size(22, 22);
            this.buttonImg15.TabIndex = 133;
            this.buttonImg15.TabStop = false;
            this.buttonImg15.Tag = "600";
            this.buttonImg15.Text = "Cari";
            // 
            // textBox13
            // 
            this.textBox13.BackColor = System.Drawing.SystemColors.Window;
            this.textBox13.Location = new System.Drawing.Point(155, 41);
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(219, 21);
            this.textBox13.TabIndex = 14;
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.SystemColors.Window;
            this.textBox14.Location = new System.Drawing.Point(155, 17);
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(219, 21);
            this.textBox14.TabIndex = 13;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 44);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(131, 13);
            this.label20.TabIndex = 12;
            this.label20.Text = "Hutang Komisi Penjualan :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(4, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(93, 13);
            this.label21.TabIndex = 11;
            this.label21.Text = "Komisi Penjualan :";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.btnLRPeriode);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.txtLRPeriode);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtLRTahunBerjalan);
            this.groupBox3.Controls.Add(this.txtLRDitahan);
            this.groupBox3.Controls.Add(this.btnLRDithan);
            this.groupBox3.Controls.Add(this.btnLRTahunBerjalan);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(405, 98);
            this.groupBox3.TabIndex = 137;
            this.groupBox3.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(150, 13);
            this.label27.TabIndex = 134;
            this.label27.Text = "Laba Rugi Periode Akuntansi :";
            // 
            // btnLRPeriode
            // 
            this.btnLRPeriode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLRPeriode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLRPeriode.DownImage = null;
            this.btnLRPeriode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnLRPeriode.HoverImage = null;
            this.btnLRPeriode.Location = new System.Drawing.Point(377, 14);
            this.btnLRPeriode.Name = "btnLRPeriode";
            this.btnLRPeriode.NormalImage = null;
            this.btnLRPeriode.Size = new System.Drawing.Size(22, 22);
            this.btnLRPeriode.TabIndex = 136;
            this.btnLRPeriode.TabStop = false;
            this.btnLRPeriode.Tag = "600";
            this.btnLRPeriode.Text = "Cari";
            this.btnLRPeriode.Click += new System.EventHandler(this.btnLRPeriode_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(136, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Laba Rugi Tahun Berjalan :";
            // 
            // txtLRPeriode
            // 
            this.txtLRPeriode.BackColor = System.Drawing.SystemColors.Window;
            this.txtLRPeriode.Location = new System.Drawing.Point(155, 14);
            this.txtLRPeriode.Name = "txtLRPeriode";
            this.txtLRPeriode.ReadOnly = true;
            this.txtLRPeriode.Size = new System.Drawing.Size(219, 21);
            this.txtLRPeriode.TabIndex = 135;
            this.txtLRPeriode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLRPeriode_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 63);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Laba Rugi Ditahan :";
            // 
            // txtLRTahunBerjalan
            // 
            this.txtLRTahunBerjalan.BackColor = System.Drawing.SystemColors.Window;
            this.txtLRTahunBerjalan.Location = new System.Drawing.Point(155, 37);
            this.txtLRTahunBerjalan.Name = "txtLRTahunBerjalan";
            this.txtLRTahunBerjalan.ReadOnly = true;
            this.txtLRTahunBerjalan.Size = new System.Drawing.Size(219, 21);
            this.txtLRTahunBerjalan.TabIndex = 5;
            this.txtLRTahunBerjalan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLRTahunBerjalan_KeyDown);
            // 
            // txtLRDitahan
            // 
            this.txtLRDitahan.BackColor = System.Drawing.SystemColors.Window;
            this.txtLRDitahan.Location = new System.Drawing.Point(155, 60);
            this.txtLRDitahan.Name = "txtLRDitahan";
            this.txtLRDitahan.ReadOnly = true;
            this.txtLRDitahan.Size = new System.Drawing.Size(219, 21);
            this.txtLRDitahan.TabIndex = 6;
            this.txtLRDitahan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLRDitahan_KeyDown);
            // 
            // btnLRDithan
            // 
            this.btnLRDithan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLRDithan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLRDithan.DownImage = null;
            this.btnLRDithan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnLRDithan.HoverImage = null;
            this.btnLRDithan.Location = new System.Drawing.Point(377, 60);
            this.btnLRDithan.Name = "btnLRDithan";
            this.btnLRDithan.NormalImage = null;
            this.btnLRDithan.Size = new System.Drawing.Size(22, 22);
            this.btnLRDithan.TabIndex = 131;
            this.btnLRDithan.TabStop = false;
            this.btnLRDithan.Tag = "600";
            this.btnLRDithan.Text = "Cari";
            this.btnLRDithan.Click += new System.EventHandler(this.btnLRDithan_Click);
            // 
            // btnLRTahunBerjalan
            // 
            this.btnLRTahunBerjalan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLRTahunBerjalan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLRTahunBerjalan.DownImage = null;
            this.btnLRTahunBerjalan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnLRTahunBerjalan.HoverImage = null;
            this.btnLRTahunBerjalan.Location = new System.Drawing.Point(377, 37);
            this.btnLRTahunBerjalan.Name = "btnLRTahunBerjalan";
            this.btnLRTahunBerjalan.NormalImage = null;
            this.btnLRTahunBerjalan.Size = new System.Drawing.Size(22, 22);
            this.btnLRTahunBerjalan.TabIndex = 130;
            this.btnLRTahunBerjalan.TabStop = false;
            this.btnLRTahunBerjalan.Tag = "600";
            this.btnLRTahunBerjalan.Text = "Cari";
            this.btnLRTahunBerjalan.Click += new System.EventHandler(this.btnLRTahunBerjalan_Click);
            // 
            // btnPenyeimbangNeraca
            // 
            this.btnPenyeimbangNeraca.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenyeimbangNeraca.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPenyeimbangNeraca.DownImage = null;
            this.btnPenyeimbangNeraca.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPenyeimbangNeraca.HoverImage = null;
            this.btnPenyeimbangNeraca.Location = new System.Drawing.Point(381, 334);
            this.btnPenyeimbangNeraca.Name = "btnPenyeimbangNeraca";
            this.btnPenyeimbangNeraca.NormalImage = null;
            this.btnPenyeimbangNeraca.Size = new System.Drawing.Size(22, 22);
            this.btnPenyeimbangNeraca.TabIndex = 132;
            this.btnPenyeimbangNeraca.TabStop = false;
            this.btnPenyeimbangNeraca.Tag = "600";
            this.btnPenyeimbangNeraca.Text = "Cari";
            this.btnPenyeimbangNeraca.Visible = false;
            this.btnPenyeimbangNeraca.Click += new System.EventHandler(this.btnPenyeimbangNeraca_Click);
            // 
            // txtPenyeimbangNeraca
            // 
            this.txtPenyeimbangNeraca.BackColor = System.Drawing.SystemColors.Window;
            this.txtPenyeimbangNeraca.Location = new System.Drawing.Point(159, 334);
            this.txtPenyeimbangNeraca.Name = "txtPenyeimbangNeraca";
            this.txtPenyeimbangNeraca.ReadOnly = true;
            this.txtPenyeimbangNeraca.Size = new System.Drawing.Size(219, 21);
            this.txtPenyeimbangNeraca.TabIndex = 7;
            this.txtPenyeimbangNeraca.Visible = false;
            this.txtPenyeimbangNeraca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPenyeimbangNeraca_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 337);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(115, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Penyeimbang Neraca :";
            this.label8.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(208, 17);
            this.label5.TabIndex = 1;
            this.label5.Text = "Masukkan Akun Penting Lainnya.";
            // 
            // tpPenjualanPembelian
            // 
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg12);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg2);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg3);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg4);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg8);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg7);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg6);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg5);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg10);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg9);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg11);
            this.tpPenjualanPembelian.Controls.Add(this.buttonImg1);
            this.tpPenjualanPembelian.Controls.Add(this.btnPiutangGiro);
            this.tpPenjualanPembelian.Controls.Add(this.txtPiutangGiro);
            this.tpPenjualanPembelian.Controls.Add(this.label25);
            this.tpPenjualanPembelian.Controls.Add(this.txtHutangGiro);
            this.tpPenjualanPembelian.Controls.Add(this.label24);
            this.tpPenjualanPembelian.Controls.Add(this.txtAkunKas);
            this.tpPenjualanPembelian.Controls.Add(this.label22);
            this.tpPenjualanPembelian.Controls.Add(this.txtDiskonPenjualan);
            this.tpPenjualanPembelian.Controls.Add(this.label14);
            this.tpPenjualanPembelian.Controls.Add(this.txtDiskonPembelian);
            this.tpPenjualanPembelian.Controls.Add(this.label15);
            this.tpPenjualanPembelian.Controls.Add(this.groupBox1);
            this.tpPenjualanPembelian.Controls.Add(this.txtOngkosKirimPenjualan);
            this.tpPenjualanPembelian.Controls.Add(this.label16);
            this.tpPenjualanPembelian.Controls.Add(this.txtOnkosKirimPembelian);
            this.tpPenjualanPembelian.Controls.Add(this.label17);
            this.tpPenjualanPembelian.Controls.Add(this.txtUangMukaPenjualan);
            this.tpPenjualanPembelian.Controls.Add(this.txtUangMukaPembelian);
            this.tpPenjualanPembelian.Controls.Add(this.txtPenjualanTunai);
            this.tpPenjualanPembelian.Controls.Add(this.label11);
            this.tpPenjualanPembelian.Controls.Add(this.label12);
            this.tpPenjualanPembelian.Controls.Add(this.label13);
            this.tpPenjualanPembelian.Controls.Add(this.txtPembelianTunai);
            this.tpPenjualanPembelian.Controls.Add(this.txtPiutangUsaha);
            this.tpPenjualanPembelian.Controls.Add(this.txtHutangUsaha);
            this.tpPenjualanPembelian.Controls.Add(this.label2);
            this.tpPenjualanPembelian.Controls.Add(this.label3);
            this.tpPenjualanPembelian.Controls.Add(this.label9);
            this.tpPenjualanPembelian.Controls.Add(this.label4);
            this.tpPenjualanPembelian.Location = new System.Drawing.Point(4, 22);
            this.tpPenjualanPembelian.Name = "tpPenjualanPembelian";
            this.tpPenjualanPembelian.Padding = new System.Windows.Forms.Padding(3);
            this.tpPenjualanPembelian.Size = new System.Drawing.Size(424, 361);
            this.tpPenjualanPembelian.TabIndex = 2;
            this.tpPenjualanPembelian.Text = "Penjualan / Pembelian ";
            this.tpPenjualanPembelian.UseVisualStyleBackColor = true;
            // 
            // buttonImg12
            // 
            this.buttonImg12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg12.DownImage = null;
            this.buttonImg12.HoverImage = null;
            this.buttonImg12.Location = new System.Drawing.Point(365, 44);
            this.buttonImg12.Name = "buttonImg12";
            this.buttonImg12.NormalImage = null;
            this.buttonImg12.Size = new System.Drawing.Size(22, 22);
            this.buttonImg12.TabIndex = 155;
            this.buttonImg12.TabStop = false;
            this.buttonImg12.Tag = "600";
            this.buttonImg12.Text = "Cari";
            this.buttonImg12.Click += new System.EventHandler(this.btnHutangUsaha_Click);
            // 
            // buttonImg2
            // 
            this.buttonImg2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg2.DownImage = null;
            this.buttonImg2.HoverImage = null;
            this.buttonImg2.Location = new System.Drawing.Point(365, 92);
            this.buttonImg2.Name = "buttonImg2";
            this.buttonImg2.NormalImage = null;
            this.buttonImg2.Size = new System.Drawing.Size(22, 22);
            this.buttonImg2.TabIndex = 154;
            this.buttonImg2.TabStop = false;
            this.buttonImg2.Tag = "600";
            this.buttonImg2.Text = "Cari";
            this.buttonImg2.Click += new System.EventHandler(this.btnPiutangUsaha_Click);
            // 
            // buttonImg3
            // 
            this.buttonImg3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg3.DownImage = null;
            this.buttonImg3.HoverImage = null;
            this.buttonImg3.Location = new System.Drawing.Point(365, 140);
            this.buttonImg3.Name = "buttonImg3";
            this.buttonImg3.NormalImage = null;
            this.buttonImg3.Size = new System.Drawing.Size(22, 22);
            this.buttonImg3.TabIndex = 153;
            this.buttonImg3.TabStop = false;
            this.buttonImg3.Tag = "600";
            this.buttonImg3.Text = "Cari";
            this.buttonImg3.Click += new System.EventHandler(this.btnPembelianTunai_Click);
            // 
            // buttonImg4
            // 
            this.buttonImg4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg4.DownImage = null;
            this.buttonImg4.HoverImage = null;
            this.buttonImg4.Location = new System.Drawing.Point(365, 164);
            this.buttonImg4.Name = "buttonImg4";
            this.buttonImg4.NormalImage = null;
            this.buttonImg4.Size = new System.Drawing.Size(22, 22);
            this.buttonImg4.TabIndex = 152;
            this.buttonImg4.TabStop = false;
            this.buttonImg4.Tag = "600";
            this.buttonImg4.Text = "Cari";
            this.buttonImg4.Click += new System.EventHandler(this.btnPenjualanTunai_Click);
            // 
            // buttonImg8
            // 
            this.buttonImg8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg8.DownImage = null;
            this.buttonImg8.HoverImage = null;
            this.buttonImg8.Location = new System.Drawing.Point(365, 188);
            this.buttonImg8.Name = "buttonImg8";
            this.buttonImg8.NormalImage = null;
            this.buttonImg8.Size = new System.Drawing.Size(22, 22);
            this.buttonImg8.TabIndex = 151;
            this.buttonImg8.TabStop = false;
            this.buttonImg8.Tag = "600";
            this.buttonImg8.Text = "Cari";
            this.buttonImg8.Click += new System.EventHandler(this.btnAkunKas_Click);
            // 
            // buttonImg7
            // 
            this.buttonImg7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg7.DownImage = null;
            this.buttonImg7.HoverImage = null;
            this.buttonImg7.Location = new System.Drawing.Point(365, 212);
            this.buttonImg7.Name = "buttonImg7";
            this.buttonImg7.NormalImage = null;
            this.buttonImg7.Size = new System.Drawing.Size(22, 22);
            this.buttonImg7.TabIndex = 150;
            this.buttonImg7.TabStop = false;
            this.buttonImg7.Tag = "600";
            this.buttonImg7.Text = "Cari";
            this.buttonImg7.Click += new System.EventHandler(this.btnDiskonPembelian_Click);
            // 
            // buttonImg6
            // 
            this.buttonImg6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg6.DownImage = null;
            this.buttonImg6.HoverImage = null;
            this.buttonImg6.Location = new System.Drawing.Point(365, 236);
            this.buttonImg6.Name = "buttonImg6";
            this.buttonImg6.NormalImage = null;
            this.buttonImg6.Size = new System.Drawing.Size(22, 22);
            this.buttonImg6.TabIndex = 149;
            this.buttonImg6.TabStop = false;
            this.buttonImg6.Tag = "600";
            this.buttonImg6.Text = "Cari";
            this.buttonImg6.Click += new System.EventHandler(this.btnDiskonPenjualan_Click);
            // 
            // buttonImg5
            // 
            this.buttonImg5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg5.DownImage = null;
            this.buttonImg5.HoverImage = null;
            this.buttonImg5.Location = new System.Drawing.Point(365, 260);
            this.buttonImg5.Name = "buttonImg5";
            this.buttonImg5.NormalImage = null;
            this.buttonImg5.Size = new System.Drawing.Size(22, 22);
            this.buttonImg5.TabIndex = 148;
            this.buttonImg5.TabStop = false;
            this.buttonImg5.Tag = "600";
            this.buttonImg5.Text = "Cari";
            this.buttonImg5.Click += new System.EventHandler(this.btnUangMukaPembelian_Click);
            // 
            // buttonImg10
            // 
            this.buttonImg10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg10.DownImage = null;
            this.buttonImg10.HoverImage = null;
            this.buttonImg10.Location = new System.Drawing.Point(365, 284);
            this.buttonImg10.Name = "buttonImg10";
            this.buttonImg10.NormalImage = null;
            this.buttonImg10.Size = new System.Drawing.Size(22, 22);
            this.buttonImg10.TabIndex = 147;
            this.buttonImg10.TabStop = false;
            this.buttonImg10.Tag = "600";
            this.buttonImg10.Text = "Cari";
            this.buttonImg10.Click += new System.EventHandler(this.btnUangMukaPenjualan_Click);
            // 
            // buttonImg9
            // 
            this.buttonImg9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg9.DownImage = null;
            this.buttonImg9.HoverImage = null;
            this.buttonImg9.Location = new System.Drawing.Point(365, 308);
            this.buttonImg9.Name = "buttonImg9";
            this.buttonImg9.NormalImage = null;
            this.buttonImg9.Size = new System.Drawing.Size(22, 22);
            this.buttonImg9.TabIndex = 146;
            this.buttonImg9.TabStop = false;
            this.buttonImg9.Tag = "600";
            this.buttonImg9.Text = "Cari";
            this.buttonImg9.Click += new System.EventHandler(this.btnOngkosKirimPembelian_Click);
            // 
            // buttonImg11
            // 
            this.buttonImg11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg11.DownImage = null;
            this.buttonImg11.HoverImage = null;
            this.buttonImg11.Location = new System.Drawing.Point(365, 332);
            this.buttonImg11.Name = "buttonImg11";
            this.buttonImg11.NormalImage = null;
            this.buttonImg11.Size = new System.Drawing.Size(22, 22);
            this.buttonImg11.TabIndex = 145;
            this.buttonImg11.TabStop = false;
            this.buttonImg11.Tag = "600";
            this.buttonImg11.Text = "Cari";
            this.buttonImg11.Click += new System.EventHandler(this.btnOngkosKirimPenjualan_Click);
            // 
            // buttonImg1
            // 
            this.buttonImg1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg1.DownImage = null;
            this.buttonImg1.HoverImage = null;
            this.buttonImg1.Location = new System.Drawing.Point(365, 68);
            this.buttonImg1.Name = "buttonImg1";
            this.buttonImg1.NormalImage = null;
            this.buttonImg1.Size = new System.Drawing.Size(22, 22);
            this.buttonImg1.TabIndex = 144;
            this.buttonImg1.TabStop = false;
            this.buttonImg1.Tag = "600";
            this.buttonImg1.Text = "Cari";
            this.buttonImg1.Click += new System.EventHandler(this.btnHutangGiro_Click);
            // 
            // btnPiutangGiro
            // 
            this.btnPiutangGiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPiutangGiro.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPiutangGiro.DownImage = null;
            this.btnPiutangGiro.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPiutangGiro.HoverImage = null;
            this.btnPiutangGiro.Location = new System.Drawing.Point(365, 116);
            this.btnPiutangGiro.Name = "btnPiutangGiro";
            this.btnPiutangGiro.NormalImage = null;
            this.btnPiutangGiro.Size = new System.Drawing.Size(22, 22);
            this.btnPiutangGiro.TabIndex = 143;
            this.btnPiutangGiro.TabStop = false;
            this.btnPiutangGiro.Tag = "600";
            this.btnPiutangGiro.Text = "Cari";
            this.btnPiutangGiro.Click += new System.EventHandler(this.btnPiutangGiro_Click);
            // 
            // txtPiutangGiro
            // 
            this.txtPiutangGiro.BackColor = System.Drawing.SystemColors.Window;
            this.txtPiutangGiro.Location = new System.Drawing.Point(143, 116);
            this.txtPiutangGiro.Name = "txtPiutangGiro";
            this.txtPiutangGiro.ReadOnly = true;
            this.txtPiutangGiro.Size = new System.Drawing.Size(219, 21);
            this.txtPiutangGiro.TabIndex = 142;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 119);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 141;
            this.label25.Text = "Piutang Giro :";
            // 
            // txtHutangGiro
            // 
            this.txtHutangGiro.BackColor = System.Drawing.SystemColors.Window;
            this.txtHutangGiro.Location = new System.Drawing.Point(143, 68);
            this.txtHutangGiro.Name = "txtHutangGiro";
            this.txtHutangGiro.ReadOnly = true;
            this.txtHutangGiro.Size = new System.Drawing.Size(219, 21);
            this.txtHutangGiro.TabIndex = 139;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 71);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 13);
            this.label24.TabIndex = 138;
            this.label24.Text = "Hutang Giro :";
            // 
            // txtAkunKas
            // 
            this.txtAkunKas.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunKas.Location = new System.Drawing.Point(143, 188);
            this.txtAkunKas.Name = "txtAkunKas";
            this.txtAkunKas.ReadOnly = true;
            this.txtAkunKas.Size = new System.Drawing.Size(219, 21);
            this.txtAkunKas.TabIndex = 47;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 190);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 13);
            this.label22.TabIndex = 46;
            this.label22.Text = "Akun Kas :";
            // 
            // txtDiskonPenjualan
            // 
            this.txtDiskonPenjualan.BackColor = System.Drawing.SystemColors.Window;
            this.txtDiskonPenjualan.Location = new System.Drawing.Point(143, 236);
            this.txtDiskonPenjualan.Name = "txtDiskonPenjualan";
            this.txtDiskonPenjualan.ReadOnly = true;
            this.txtDiskonPenjualan.Size = new System.Drawing.Size(219, 21);
            this.txtDiskonPenjualan.TabIndex = 44;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 239);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 13);
            this.label14.TabIndex = 43;
            this.label14.Text = "Diskon Penjualan :";
            // 
            // txtDiskonPembelian
            // 
            this.txtDiskonPembelian.BackColor = System.Drawing.SystemColors.Window;
            this.txtDiskonPembelian.Location = new System.Drawing.Point(143, 212);
            this.txtDiskonPembelian.Name = "txtDiskonPembelian";
            this.txtDiskonPembelian.ReadOnly = true;
            this.txtDiskonPembelian.Size = new System.Drawing.Size(219, 21);
            this.txtDiskonPembelian.TabIndex = 41;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 215);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 13);
            this.label15.TabIndex = 40;
            this.label15.Text = "Diskon Pembelian :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button11);
            this.groupBox1.Controls.Add(this.button12);
            this.groupBox1.Controls.Add(this.textBox11);
            this.groupBox1.Controls.Add(this.textBox12);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Location = new System.Drawing.Point(3, 373);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(412, 78);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Akun Penting Denda";
            this.groupBox1.Visible = false;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(360, 39);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(41, 23);
            this.button11.TabIndex = 16;
            this.button11.Text = ". . .";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(360, 15);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(41, 23);
            this.button12.TabIndex = 15;
            this.button12.Text = ". . .";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // textBox11
            // 
            this.textBox11.BackColor = System.Drawing.SystemColors.Window;
            this.textBox11.Location = new System.Drawing.Point(169, 41);
            this.textBox11.Name = "textBox11";
            this.textBox11.ReadOnly = true;
            this.textBox11.Size = new System.Drawing.Size(187, 21);
            this.textBox11.TabIndex = 14;
            // 
            // textBox12
            // 
            this.textBox12.BackColor = System.Drawing.SystemColors.Window;
            this.textBox12.Location = new System.Drawing.Point(169, 17);
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(187, 21);
            this.textBox12.TabIndex = 13;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(169, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "Denda Keterlambatan Pembelian :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(4, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(168, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "Denda Keterlambatan Penjualan :";
            // 
            // txtOngkosKirimPenjualan
            // 
            this.txtOngkosKirimPenjualan.BackColor = System.Drawing.SystemColors.Window;
            this.txtOngkosKirimPenjualan.Location = new System.Drawing.Point(143, 332);
            this.txtOngkosKirimPenjualan.Name = "txtOngkosKirimPenjualan";
            this.txtOngkosKirimPenjualan.ReadOnly = true;
            this.txtOngkosKirimPenjualan.Size = new System.Drawing.Size(219, 21);
            this.txtOngkosKirimPenjualan.TabIndex = 35;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 335);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(112, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Biaya Lain Penjualan :";
            // 
            // txtOnkosKirimPembelian
            // 
            this.txtOnkosKirimPembelian.BackColor = System.Drawing.SystemColors.Window;
            this.txtOnkosKirimPembelian.Location = new System.Drawing.Point(143, 308);
            this.txtOnkosKirimPembelian.Name = "txtOnkosKirimPembelian";
            this.txtOnkosKirimPembelian.ReadOnly = true;
            this.txtOnkosKirimPembelian.Size = new System.Drawing.Size(219, 21);
            this.txtOnkosKirimPembelian.TabIndex = 30;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 311);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(113, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Biaya Lain Pembelian :";
            // 
            // txtUangMukaPenjualan
            // 
            this.txtUangMukaPenjualan.BackColor = System.Drawing.SystemColors.Window;
            this.txtUangMukaPenjualan.Location = new System.Drawing.Point(143, 284);
            this.txtUangMukaPenjualan.Name = "txtUangMukaPenjualan";
            this.txtUangMukaPenjualan.ReadOnly = true;
            this.txtUangMukaPenjualan.Size = new System.Drawing.Size(219, 21);
            this.txtUangMukaPenjualan.TabIndex = 25;
            // 
            // txtUangMukaPembelian
            // 
            this.txtUangMukaPembelian.BackColor = System.Drawing.SystemColors.Window;
            this.txtUangMukaPembelian.Location = new System.Drawing.Point(143, 260);
            this.txtUangMukaPembelian.Name = "txtUangMukaPembelian";
            this.txtUangMukaPembelian.ReadOnly = true;
            this.txtUangMukaPembelian.Size = new System.Drawing.Size(219, 21);
            this.txtUangMukaPembelian.TabIndex = 24;
            // 
            // txtPenjualanTunai
            // 
            this.txtPenjualanTunai.BackColor = System.Drawing.SystemColors.Window;
            this.txtPenjualanTunai.Location = new System.Drawing.Point(143, 164);
            this.txtPenjualanTunai.Name = "txtPenjualanTunai";
            this.txtPenjualanTunai.ReadOnly = true;
            this.txtPenjualanTunai.Size = new System.Drawing.Size(219, 21);
            this.txtPenjualanTunai.TabIndex = 23;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 287);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Uang Muka Penjualan :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 263);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "Uang Muka Pembelian :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 167);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Penjualan Tunai :";
            // 
            // txtPembelianTunai
            // 
            this.txtPembelianTunai.BackColor = System.Drawing.SystemColors.Window;
            this.txtPembelianTunai.Location = new System.Drawing.Point(143, 140);
            this.txtPembelianTunai.Name = "txtPembelianTunai";
            this.txtPembelianTunai.ReadOnly = true;
            this.txtPembelianTunai.Size = new System.Drawing.Size(219, 21);
            this.txtPembelianTunai.TabIndex = 16;
            // 
            // txtPiutangUsaha
            // 
            this.txtPiutangUsaha.BackColor = System.Drawing.SystemColors.Window;
            this.txtPiutangUsaha.Location = new System.Drawing.Point(143, 92);
            this.txtPiutangUsaha.Name = "txtPiutangUsaha";
            this.txtPiutangUsaha.ReadOnly = true;
            this.txtPiutangUsaha.Size = new System.Drawing.Size(219, 21);
            this.txtPiutangUsaha.TabIndex = 15;
            // 
            // txtHutangUsaha
            // 
            this.txtHutangUsaha.BackColor = System.Drawing.SystemColors.Window;
            this.txtHutangUsaha.Location = new System.Drawing.Point(143, 44);
            this.txtHutangUsaha.Name = "txtHutangUsaha";
            this.txtHutangUsaha.ReadOnly = true;
            this.txtHutangUsaha.Size = new System.Drawing.Size(219, 21);
            this.txtHutangUsaha.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 143);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Pembelian Tunai :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Piutang Usaha :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Hutang Usaha :";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(232, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Masukkan Akun Penting Perusahaan.";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpPenjualanPembelian);
            this.tabControl1.Controls.Add(this.tpLainnya);
            this.tabControl1.Location = new System.Drawing.Point(3, 87);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(432, 387);
            this.tabControl1.TabIndex = 22;
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDept.DownImage = null;
            this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDept.HoverImage = null;
            this.btnDept.Location = new System.Drawing.Point(208, 59);
            this.btnDept.Name = "btnDept";
            this.btnDept.NormalImage = null;
            this.btnDept.Size = new System.Drawing.Size(22, 22);
            this.btnDept.TabIndex = 173;
            this.btnDept.TabStop = false;
            this.btnDept.Tag = "600";
            this.btnDept.Text = "Cari";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.Location = new System.Drawing.Point(72, 60);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(134, 21);
            this.txtDept.TabIndex = 171;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 63);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(71, 13);
            this.label26.TabIndex = 172;
            this.label26.Text = "Department :";
            // 
            // btnAkunPajak
            // 
            this.btnAkunPajak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunPajak.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunPajak.DownImage = null;
            this.btnAkunPajak.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnAkunPajak.HoverImage = null;
            this.btnAkunPajak.Location = new System.Drawing.Point(377, 41);
            this.btnAkunPajak.Name = "btnAkunPajak";
            this.btnAkunPajak.NormalImage = null;
            this.btnAkunPajak.Size = new System.Drawing.Size(22, 22);
            this.btnAkunPajak.TabIndex = 136;
            this.btnAkunPajak.TabStop = false;
            this.btnAkunPajak.Tag = "600";
            this.btnAkunPajak.Text = "Cari";
            this.btnAkunPajak.Click += new System.EventHandler(this.btnAkunPajak_Click);
            // 
            // txtAkunPajak
            // 
            this.txtAkunPajak.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunPajak.Location = new System.Drawing.Point(155, 41);
            this.txtAkunPajak.Name = "txtAkunPajak";
            this.txtAkunPajak.ReadOnly = true;
            this.txtAkunPajak.Size = new System.Drawing.Size(219, 21);
            this.txtAkunPajak.TabIndex = 135;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(4, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(127, 13);
            this.label28.TabIndex = 134;
            this.label28.Text = "Akun Pajak Perusahaan :";
            // 
            // frmSetupAkunPenting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(438, 508);
            this.Controls.Add(this.btnDept);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.cbKurs);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmSetupAkunPenting";
            this.Text = "Setup Akun Penting";
            this.Load += new System.EventHandler(this.frmSetupAkunPenting_Load);
            this.Shown += new System.EventHandler(this.frmSetupAkunPenting_Shown);
            this.Resize += new System.EventHandler(this.frmSetupAkunPenting_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.cbKurs, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.txtDept, 0);
            this.Controls.SetChildIndex(this.btnDept, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tpLainnya.ResumeLayout(false);
            this.tpLainnya.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.gbLainnya.ResumeLayout(false);
            this.gbLainnya.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunModal)).EndInit();
            this.gbApotek.ResumeLayout(false);
            this.gbApotek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnApotekEmbalase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnApotekTuslah)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg15)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnLRPeriode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLRDithan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLRTahunBerjalan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenyeimbangNeraca)).EndInit();
            this.tpPenjualanPembelian.ResumeLayout(false);
            this.tpPenjualanPembelian.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPiutangGiro)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPajak)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbKurs;
        private System.Windows.Forms.TabPage tpLainnya;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPenyeimbangNeraca;
        private System.Windows.Forms.TextBox txtLRDitahan;
        private System.Windows.Forms.TextBox txtLRTahunBerjalan;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tpPenjualanPembelian;
        private System.Windows.Forms.TextBox txtOngkosKirimPenjualan;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtOnkosKirimPembelian;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtUangMukaPenjualan;
        private System.Windows.Forms.TextBox txtUangMukaPembelian;
        private System.Windows.Forms.TextBox txtPenjualanTunai;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtPembelianTunai;
        private System.Windows.Forms.TextBox txtPiutangUsaha;
        private System.Windows.Forms.TextBox txtHutangUsaha;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtDiskonPenjualan;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtDiskonPembelian;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtAkunKas;
        private System.Windows.Forms.Label label22;
        private BriviVan.Components.ButtonImg btnPenyeimbangNeraca;
        private BriviVan.Components.ButtonImg btnLRDithan;
        private BriviVan.Components.ButtonImg btnLRTahunBerjalan;
        private BriviVan.Components.ButtonImg buttonImg14;
        private BriviVan.Components.ButtonImg buttonImg15;
        private System.Windows.Forms.GroupBox gbApotek;
        private BriviVan.Components.ButtonImg btnApotekEmbalase;
        private BriviVan.Components.ButtonImg btnApotekTuslah;
        private System.Windows.Forms.TextBox txtApotekEmbalase;
        private System.Windows.Forms.TextBox txtApotekTuslah;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label23;
        private BriviVan.Components.ButtonImg btnPiutangGiro;
        private System.Windows.Forms.TextBox txtPiutangGiro;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtHutangGiro;
        private System.Windows.Forms.Label label24;
        private BriviVan.Components.ButtonImg buttonImg1;
        private BriviVan.Components.ButtonImg buttonImg11;
        private BriviVan.Components.ButtonImg buttonImg9;
        private BriviVan.Components.ButtonImg buttonImg10;
        private BriviVan.Components.ButtonImg buttonImg5;
        private BriviVan.Components.ButtonImg buttonImg7;
        private BriviVan.Components.ButtonImg buttonImg6;
        private BriviVan.Components.ButtonImg buttonImg8;
        private BriviVan.Components.ButtonImg buttonImg3;
        private BriviVan.Components.ButtonImg buttonImg4;
        private BriviVan.Components.ButtonImg buttonImg2;
        private BriviVan.Components.ButtonImg buttonImg12;
        private BriviVan.Components.ButtonImg btnDept;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label26;
        private BriviVan.Components.ButtonImg btnLRPeriode;
        private System.Windows.Forms.TextBox txtLRPeriode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gbLainnya;
        private BriviVan.Components.ButtonImg btnAkunModal;
        private System.Windows.Forms.TextBox txtAkunModal;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox3;
        private BriviVan.Components.ButtonImg btnAkunPajak;
        private System.Windows.Forms.TextBox txtAkunPajak;
        private System.Windows.Forms.Label label28;
    }
}
