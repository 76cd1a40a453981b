namespace BriviVan.Data_Master
{
    partial class frmService
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpInformasi = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnStatusService = new BriviVan.Components.ButtonImg();
            this.btnKodeBarang = new BriviVan.Components.ButtonImg();
            this.cbServiceStatus = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtKeluhan = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtKelengkapan = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtWaktuService = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.cbSelesai = new System.Windows.Forms.CheckBox();
            this.cbAlihkanService = new System.Windows.Forms.CheckBox();
            this.cbGunakanGaransi = new System.Windows.Forms.CheckBox();
            this.txtNamaBarang = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNoSeri = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKodeBarang = new System.Windows.Forms.TextBox();
            this.lbSubDept = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lbGaransiHingga = new System.Windows.Forms.Label();
            this.lbKodeGaransi = new System.Windows.Forms.Label();
            this.lbNojurnal = new System.Windows.Forms.Label();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.btnNoJurnal = new BriviVan.Components.ButtonImg();
            this.label14 = new System.Windows.Forms.Label();
            this.txtGaransiHingga = new System.Windows.Forms.TextBox();
            this.btnKodeCust = new BriviVan.Components.ButtonImg();
            this.txtNoJurnal = new System.Windows.Forms.TextBox();
            this.txtNamaCust = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtKodeGaransi = new System.Windows.Forms.TextBox();
            this.txtKodeCust = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtKodeService = new System.Windows.Forms.TextBox();
            this.dtTanggalService = new BriviVan.Components.MDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.lbKasir = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tpSparePart = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvBarangJasa = new System.Windows.Forms.DataGridView();
            this.cmsPengerjaan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.lbTotalBarangJasa = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvTeknisi = new System.Windows.Forms.DataGridView();
            this.tpPengalihan = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.dtTanggalKirim = new BriviVan.Components.MDateTimePicker();
            this.txtKetPenerimaan = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtKetPengalihan = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtEstimasiPengalihan = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.dtTanggalTerima = new BriviVan.Components.MDateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnKodePengalihan = new BriviVan.Components.ButtonImg();
            this.txtKodePengalihan = new System.Windows.Forms.TextBox();
            this.txtNamaPengalihan = new System.Windows.Forms.TextBox();
            this.tpPembayaran = new System.Windows.Forms.TabPage();
            this.lbTanggal = new System.Windows.Forms.Label();
            this.dtTanggalTrans = new BriviVan.Components.MDateTimePicker();
            this.txtNoRef = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.gbAkuntansi = new System.Windows.Forms.GroupBox();
            this.pnlAkuntansi = new System.Windows.Forms.Panel();
            this.btnAkunDiskon = new BriviVan.Components.ButtonImg();
            this.btnAkunBiayaLain = new BriviVan.Components.ButtonImg();
            this.btnAkunService = new BriviVan.Components.ButtonImg();
            this.txtAkunService = new System.Windows.Forms.TextBox();
            this.txtAkunDiskon = new System.Windows.Forms.TextBox();
            this.txtAkunBiayaLain = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtTotalPajak = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnCetakStruk = new System.Windows.Forms.Button();
            this.btnPostingPembayaran = new System.Windows.Forms.Button();
            this.txtTotalPenjualan = new System.Windows.Forms.Label();
            this.lbTotalPenjualan = new System.Windows.Forms.Label();
            this.cbBayarDengan = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPemilikKartu = new System.Windows.Forms.TextBox();
            this.lbPemilikKartu = new System.Windows.Forms.Label();
            this.txtNomorKartu = new System.Windows.Forms.TextBox();
            this.lbNomorKartu = new System.Windows.Forms.Label();
            this.txtSubTotal = new System.Windows.Forms.Label();
            this.txtBiayaLain = new System.Windows.Forms.TextBox();
            this.txtDiskonNominal = new System.Windows.Forms.TextBox();
            this.txtDiskonPersen = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpInformasi.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnStatusService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodeBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaktuService)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNoJurnal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodeCust)).BeginInit();
            this.tpSparePart.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarangJasa)).BeginInit();
            this.cmsPengerjaan.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeknisi)).BeginInit();
            this.tpPengalihan.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstimasiPengalihan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodePengalihan)).BeginInit();
            this.tpPembayaran.SuspendLayout();
            this.gbAkuntansi.SuspendLayout();
            this.pnlAkuntansi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunDiskon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunBiayaLain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunService)).BeginInit();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(629, 58);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(589, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(249, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(130, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Service";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 444);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(629, 38);
            this.panel4.TabIndex = 10;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(498, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 2;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(561, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 1;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tpInformasi);
            this.tabControl1.Controls.Add(this.tpSparePart);
            this.tabControl1.Controls.Add(this.tpPengalihan);
            this.tabControl1.Controls.Add(this.tpPembayaran);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 58);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(629, 386);
            this.tabControl1.TabIndex = 9;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpInformasi
            // 
            this.tpInformasi.Controls.Add(this.panel2);
            this.tpInformasi.Location = new System.Drawing.Point(4, 4);
            this.tpInformasi.Name = "tpInformasi";
            this.tpInformasi.Padding = new System.Windows.Forms.Padding(3);
            this.tpInformasi.Size = new System.Drawing.Size(621, 360);
            this.tpInformasi.TabIndex = 0;
            this.tpInformasi.Text = "Informasi";
            this.tpInformasi.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(615, 354);
            this.panel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnStatusService);
            this.groupBox1.Controls.Add(this.btnKodeBarang);
            this.groupBox1.Controls.Add(this.cbServiceStatus);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtKeluhan);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtKelengkapan);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtWaktuService);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cbSelesai);
            this.groupBox1.Controls.Add(this.cbAlihkanService);
            this.groupBox1.Controls.Add(this.cbGunakanGaransi);
            this.groupBox1.Controls.Add(this.txtNamaBarang);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtNoSeri);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtKodeBarang);
            this.groupBox1.Controls.Add(this.lbSubDept);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 173);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(615, 181);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data Barang Service";
            // 
            // btnStatusService
            // 
            this.btnStatusService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStatusService.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnStatusService.DownImage = null;
            this.btnStatusService.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnStatusService.HoverImage = null;
            this.btnStatusService.Location = new System.Drawing.Point(587, 20);
            this.btnStatusService.Name = "btnStatusService";
            this.btnStatusService.NormalImage = null;
            this.btnStatusService.Size = new System.Drawing.Size(22, 22);
            this.btnStatusService.TabIndex = 248;
            this.btnStatusService.TabStop = false;
            this.btnStatusService.Tag = "600";
            this.btnStatusService.Text = "Cari";
            this.btnStatusService.Click += new System.EventHandler(this.btnStatusService_Click);
            // 
            // btnKodeBarang
            // 
            this.btnKodeBarang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKodeBarang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKodeBarang.DownImage = null;
            this.btnKodeBarang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKodeBarang.HoverImage = null;
            this.btnKodeBarang.Location = new System.Drawing.Point(285, 21);
            this.btnKodeBarang.Name = "btnKodeBarang";
            this.btnKodeBarang.NormalImage = null;
            this.btnKodeBarang.Size = new System.Drawing.Size(22, 22);
            this.btnKodeBarang.TabIndex = 247;
            this.btnKodeBarang.TabStop = false;
            this.btnKodeBarang.Tag = "600";
            this.btnKodeBarang.Text = "Cari";
            this.btnKodeBarang.Click += new System.EventHandler(this.btnKodeBarang_Click);
            // 
            // cbServiceStatus
            // 
            this.cbServiceStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbServiceStatus.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbServiceStatus.FormattingEnabled = true;
            this.cbServiceStatus.Location = new System.Drawing.Point(397, 21);
            this.cbServiceStatus.Name = "cbServiceStatus";
            this.cbServiceStatus.Size = new System.Drawing.Size(188, 21);
            this.cbServiceStatus.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(314, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 13);
            this.label12.TabIndex = 245;
            this.label12.Text = "Status Service :";
            // 
            // txtKeluhan
            // 
            this.txtKeluhan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeluhan.Location = new System.Drawing.Point(103, 93);
            this.txtKeluhan.Multiline = true;
            this.txtKeluhan.Name = "txtKeluhan";
            this.txtKeluhan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKeluhan.Size = new System.Drawing.Size(204, 40);
            this.txtKeluhan.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(6, 96);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 243;
            this.label10.Text = "Keluhan :";
            // 
            // txtKelengkapan
            // 
            this.txtKelengkapan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKelengkapan.Location = new System.Drawing.Point(103, 135);
            this.txtKelengkapan.Multiline = true;
            this.txtKelengkapan.Name = "txtKelengkapan";
            this.txtKelengkapan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKelengkapan.Size = new System.Drawing.Size(204, 40);
            this.txtKelengkapan.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 242;
            this.label5.Text = "Kelengkapan :";
            // 
            // txtWaktuService
            // 
            this.txtWaktuService.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWaktuService.Location = new System.Drawing.Point(397, 45);
            this.txtWaktuService.Name = "txtWaktuService";
            this.txtWaktuService.Size = new System.Drawing.Size(67, 22);
            this.txtWaktuService.TabIndex = 5;
            this.txtWaktuService.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(470, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 13);
            this.label13.TabIndex = 238;
            this.label13.Text = "Hari";
            // 
            // cbSelesai
            // 
            this.cbSelesai.AutoSize = true;
            this.cbSelesai.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSelesai.Location = new System.Drawing.Point(506, 153);
            this.cbSelesai.Name = "cbSelesai";
            this.cbSelesai.Size = new System.Drawing.Size(61, 17);
            this.cbSelesai.TabIndex = 8;
            this.cbSelesai.Text = "Selesai";
            this.cbSelesai.UseVisualStyleBackColor = true;
            // 
            // cbAlihkanService
            // 
            this.cbAlihkanService.AutoSize = true;
            this.cbAlihkanService.Checked = true;
            this.cbAlihkanService.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlihkanService.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAlihkanService.Location = new System.Drawing.Point(322, 153);
            this.cbAlihkanService.Name = "cbAlihkanService";
            this.cbAlihkanService.Size = new System.Drawing.Size(103, 17);
            this.cbAlihkanService.TabIndex = 7;
            this.cbAlihkanService.Text = "Alihkan Service";
            this.cbAlihkanService.UseVisualStyleBackColor = true;
            this.cbAlihkanService.CheckedChanged += new System.EventHandler(this.cbAlihkanService_CheckedChanged);
            // 
            // cbGunakanGaransi
            // 
            this.cbGunakanGaransi.AutoSize = true;
            this.cbGunakanGaransi.Checked = true;
            this.cbGunakanGaransi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbGunakanGaransi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGunakanGaransi.Location = new System.Drawing.Point(322, 137);
            this.cbGunakanGaransi.Name = "cbGunakanGaransi";
            this.cbGunakanGaransi.Size = new System.Drawing.Size(142, 17);
            this.cbGunakanGaransi.TabIndex = 6;
            this.cbGunakanGaransi.Text = "Gunakan Data Garansi";
            this.cbGunakanGaransi.UseVisualStyleBackColor = true;
            this.cbGunakanGaransi.CheckedChanged += new System.EventHandler(this.cbGunakanGaransi_CheckedChanged);
            // 
            // txtNamaBarang
            // 
            this.txtNamaBarang.BackColor = System.Drawing.SystemColors.Window;
            this.txtNamaBarang.Enabled = false;
            this.txtNamaBarang.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNamaBarang.Location = new System.Drawing.Point(103, 45);
            this.txtNamaBarang.Name = "txtNamaBarang";
            this.txtNamaBarang.ReadOnly = true;
            this.txtNamaBarang.Size = new System.Drawing.Size(204, 22);
            this.txtNamaBarang.TabIndex = 228;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 227;
            this.label4.Text = "Nama Barang :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(314, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 226;
            this.label3.Text = "Waktu Service :";
            // 
            // txtNoSeri
            // 
            this.txtNoSeri.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoSeri.Location = new System.Drawing.Point(103, 69);
            this.txtNoSeri.Name = "txtNoSeri";
            this.txtNoSeri.Size = new System.Drawing.Size(204, 22);
            this.txtNoSeri.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 225;
            this.label1.Text = "No. Seri :";
            // 
            // txtKodeBarang
            // 
            this.txtKodeBarang.BackColor = System.Drawing.SystemColors.Window;
            this.txtKodeBarang.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKodeBarang.Location = new System.Drawing.Point(103, 21);
            this.txtKodeBarang.Name = "txtKodeBarang";
            this.txtKodeBarang.ReadOnly = true;
            this.txtKodeBarang.Size = new System.Drawing.Size(179, 22);
            this.txtKodeBarang.TabIndex = 0;
            // 
            // lbSubDept
            // 
            this.lbSubDept.AutoSize = true;
            this.lbSubDept.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSubDept.Location = new System.Drawing.Point(6, 24);
            this.lbSubDept.Name = "lbSubDept";
            this.lbSubDept.Size = new System.Drawing.Size(79, 13);
            this.lbSubDept.TabIndex = 224;
            this.lbSubDept.Text = "Kode Barang :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lbGaransiHingga);
            this.groupBox2.Controls.Add(this.lbKodeGaransi);
            this.groupBox2.Controls.Add(this.lbNojurnal);
            this.groupBox2.Controls.Add(this.txtKeterangan);
            this.groupBox2.Controls.Add(this.btnNoJurnal);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtGaransiHingga);
            this.groupBox2.Controls.Add(this.btnKodeCust);
            this.groupBox2.Controls.Add(this.txtNoJurnal);
            this.groupBox2.Controls.Add(this.txtNamaCust);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtKodeGaransi);
            this.groupBox2.Controls.Add(this.txtKodeCust);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtKodeService);
            this.groupBox2.Controls.Add(this.dtTanggalService);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lbKasir);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(615, 173);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informasi Service";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(6, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 252;
            this.label8.Text = "Kode Service :";
            // 
            // lbGaransiHingga
            // 
            this.lbGaransiHingga.AutoSize = true;
            this.lbGaransiHingga.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGaransiHingga.Location = new System.Drawing.Point(6, 73);
            this.lbGaransiHingga.Name = "lbGaransiHingga";
            this.lbGaransiHingga.Size = new System.Drawing.Size(93, 13);
            this.lbGaransiHingga.TabIndex = 251;
            this.lbGaransiHingga.Text = "Garansi Hingga :";
            // 
            // lbKodeGaransi
            // 
            this.lbKodeGaransi.AutoSize = true;
            this.lbKodeGaransi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKodeGaransi.Location = new System.Drawing.Point(6, 48);
            this.lbKodeGaransi.Name = "lbKodeGaransi";
            this.lbKodeGaransi.Size = new System.Drawing.Size(81, 13);
            this.lbKodeGaransi.TabIndex = 250;
            this.lbKodeGaransi.Text = "Kode Garansi :";
            // 
            // lbNojurnal
            // 
            this.lbNojurnal.AutoSize = true;
            this.lbNojurnal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNojurnal.Location = new System.Drawing.Point(6, 26);
            this.lbNojurnal.Name = "lbNojurnal";
            this.lbNojurnal.Size = new System.Drawing.Size(80, 13);
            this.lbNojurnal.TabIndex = 249;
            this.lbNojurnal.Text = "No. Transaksi :";
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.BackColor = System.Drawing.SystemColors.Window;
            this.txtKeterangan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeterangan.Location = new System.Drawing.Point(397, 144);
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(212, 22);
            this.txtKeterangan.TabIndex = 4;
            // 
            // btnNoJurnal
            // 
            this.btnNoJurnal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNoJurnal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNoJurnal.DownImage = null;
            this.btnNoJurnal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnNoJurnal.HoverImage = null;
            this.btnNoJurnal.Location = new System.Drawing.Point(285, 20);
            this.btnNoJurnal.Name = "btnNoJurnal";
            this.btnNoJurnal.NormalImage = null;
            this.btnNoJurnal.Size = new System.Drawing.Size(22, 22);
            this.btnNoJurnal.TabIndex = 247;
            this.btnNoJurnal.TabStop = false;
            this.btnNoJurnal.Tag = "600";
            this.btnNoJurnal.Text = "Cari";
            this.btnNoJurnal.Click += new System.EventHandler(this.btnNoJurnal_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(314, 147);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 13);
            this.label14.TabIndex = 234;
            this.label14.Text = "Keterangan :";
            // 
            // txtGaransiHingga
            // 
            this.txtGaransiHingga.BackColor = System.Drawing.SystemColors.Window;
            this.txtGaransiHingga.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGaransiHingga.ForeColor = System.Drawing.Color.Maroon;
            this.txtGaransiHingga.Location = new System.Drawing.Point(103, 70);
            this.txtGaransiHingga.Name = "txtGaransiHingga";
            this.txtGaransiHingga.ReadOnly = true;
            this.txtGaransiHingga.Size = new System.Drawing.Size(204, 22);
            this.txtGaransiHingga.TabIndex = 2;
            this.txtGaransiHingga.Text = "22 Mei 2012";
            // 
            // btnKodeCust
            // 
            this.btnKodeCust.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKodeCust.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKodeCust.DownImage = null;
            this.btnKodeCust.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKodeCust.HoverImage = null;
            this.btnKodeCust.Location = new System.Drawing.Point(587, 94);
            this.btnKodeCust.Name = "btnKodeCust";
            this.btnKodeCust.NormalImage = null;
            this.btnKodeCust.Size = new System.Drawing.Size(22, 22);
            this.btnKodeCust.TabIndex = 203;
            this.btnKodeCust.TabStop = false;
            this.btnKodeCust.Tag = "600";
            this.btnKodeCust.Text = "Cari";
            this.btnKodeCust.Click += new System.EventHandler(this.btnKodeCust_Click);
            // 
            // txtNoJurnal
            // 
            this.txtNoJurnal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNoJurnal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoJurnal.Location = new System.Drawing.Point(103, 20);
            this.txtNoJurnal.Name = "txtNoJurnal";
            this.txtNoJurnal.ReadOnly = true;
            this.txtNoJurnal.Size = new System.Drawing.Size(179, 22);
            this.txtNoJurnal.TabIndex = 0;
            // 
            // txtNamaCust
            // 
            this.txtNamaCust.BackColor = System.Drawing.SystemColors.Window;
            this.txtNamaCust.Enabled = false;
            this.txtNamaCust.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNamaCust.Location = new System.Drawing.Point(397, 119);
            this.txtNamaCust.Name = "txtNamaCust";
            this.txtNamaCust.ReadOnly = true;
            this.txtNamaCust.Size = new System.Drawing.Size(212, 22);
            this.txtNamaCust.TabIndex = 198;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(314, 122);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 13);
            this.label11.TabIndex = 202;
            this.label11.Text = "Nama Cust :";
            // 
            // txtKodeGaransi
            // 
            this.txtKodeGaransi.BackColor = System.Drawing.SystemColors.Window;
            this.txtKodeGaransi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKodeGaransi.Location = new System.Drawing.Point(103, 45);
            this.txtKodeGaransi.Name = "txtKodeGaransi";
            this.txtKodeGaransi.ReadOnly = true;
            this.txtKodeGaransi.Size = new System.Drawing.Size(204, 22);
            this.txtKodeGaransi.TabIndex = 1;
            // 
            // txtKodeCust
            // 
            this.txtKodeCust.BackColor = System.Drawing.SystemColors.Window;
            this.txtKodeCust.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKodeCust.Location = new System.Drawing.Point(397, 94);
            this.txtKodeCust.Name = "txtKodeCust";
            this.txtKodeCust.ReadOnly = true;
            this.txtKodeCust.Size = new System.Drawing.Size(188, 22);
            this.txtKodeCust.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(314, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 201;
            this.label9.Text = "Kode Cust :";
            // 
            // txtKodeService
            // 
            this.txtKodeService.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKodeService.Location = new System.Drawing.Point(103, 95);
            this.txtKodeService.Name = "txtKodeService";
            this.txtKodeService.Size = new System.Drawing.Size(204, 22);
            this.txtKodeService.TabIndex = 1;
            // 
            // dtTanggalService
            // 
            this.dtTanggalService.CustomFormat = "";
            this.dtTanggalService.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtTanggalService.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggalService.Location = new System.Drawing.Point(103, 120);
            this.dtTanggalService.Name = "dtTanggalService";
            this.dtTanggalService.Size = new System.Drawing.Size(204, 22);
            this.dtTanggalService.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 199;
            this.label2.Text = "Tanggal Service :";
            // 
            // lbKasir
            // 
            this.lbKasir.AutoSize = true;
            this.lbKasir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKasir.Location = new System.Drawing.Point(100, 147);
            this.lbKasir.Name = "lbKasir";
            this.lbKasir.Size = new System.Drawing.Size(41, 13);
            this.lbKasir.TabIndex = 232;
            this.lbKasir.Text = "Kasir 1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 231;
            this.label6.Text = "Bag. Penjualan :";
            // 
            // tpSparePart
            // 
            this.tpSparePart.Controls.Add(this.groupBox4);
            this.tpSparePart.Controls.Add(this.groupBox3);
            this.tpSparePart.Location = new System.Drawing.Point(4, 4);
            this.tpSparePart.Name = "tpSparePart";
            this.tpSparePart.Padding = new System.Windows.Forms.Padding(3);
            this.tpSparePart.Size = new System.Drawing.Size(621, 360);
            this.tpSparePart.TabIndex = 1;
            this.tpSparePart.Text = "Pengerjaan";
            this.tpSparePart.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel3);
            this.groupBox4.Controls.Add(this.panel5);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.Location = new System.Drawing.Point(3, 114);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(615, 243);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Barang / Jasa";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvBarangJasa);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(3, 18);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(609, 196);
            this.panel3.TabIndex = 1;
            // 
            // dgvBarangJasa
            // 
            this.dgvBarangJasa.AllowUserToDeleteRows = false;
            this.dgvBarangJasa.AllowUserToResizeRows = false;
            this.dgvBarangJasa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBarangJasa.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBarangJasa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBarangJasa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBarangJasa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1,
            this.Column4,
            this.Column2,
            this.Column3,
            this.Column5});
            this.dgvBarangJasa.ContextMenuStrip = this.cmsPengerjaan;
            this.dgvBarangJasa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBarangJasa.Location = new System.Drawing.Point(0, 0);
            this.dgvBarangJasa.MultiSelect = false;
            this.dgvBarangJasa.Name = "dgvBarangJasa";
            this.dgvBarangJasa.RowHeadersVisible = false;
            this.dgvBarangJasa.Size = new System.Drawing.Size(609, 196);
            this.dgvBarangJasa.TabIndex = 2;
            this.dgvBarangJasa.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBarangJasa_CellDoubleClick);
            this.dgvBarangJasa.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBarangJasa_CellFormatting);
            this.dgvBarangJasa.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBarangJasa_CellValueChanged);
            this.dgvBarangJasa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBarangJasa_KeyDown);
            // 
            // cmsPengerjaan
            // 
            this.cmsPengerjaan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem});
            this.cmsPengerjaan.Name = "cmsItemPembelian";
            this.cmsPengerjaan.Size = new System.Drawing.Size(137, 26);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.hapusBarisToolStripMenuItem_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.lbTotalBarangJasa);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 214);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(609, 26);
            this.panel5.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(321, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 17);
            this.label7.TabIndex = 49;
            this.label7.Text = "Total Barang / Jasa :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotalBarangJasa
            // 
            this.lbTotalBarangJasa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTotalBarangJasa.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalBarangJasa.Location = new System.Drawing.Point(461, 6);
            this.lbTotalBarangJasa.Name = "lbTotalBarangJasa";
            this.lbTotalBarangJasa.Size = new System.Drawing.Size(146, 15);
            this.lbTotalBarangJasa.TabIndex = 50;
            this.lbTotalBarangJasa.Text = "0";
            this.lbTotalBarangJasa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(615, 111);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Teknisi";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvTeknisi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(3, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(609, 90);
            this.panel1.TabIndex = 2;
            // 
            // dgvTeknisi
            // 
            this.dgvTeknisi.AllowUserToDeleteRows = false;
            this.dgvTeknisi.AllowUserToResizeRows = false;
            this.dgvTeknisi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTeknisi.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTeknisi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTeknisi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTeknisi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.dgvTeknisi.ContextMenuStrip = this.cmsPengerjaan;
            this.dgvTeknisi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTeknisi.Location = new System.Drawing.Point(0, 0);
            this.dgvTeknisi.MultiSelect = false;
            this.dgvTeknisi.Name = "dgvTeknisi";
            this.dgvTeknisi.RowHeadersVisible = false;
            this.dgvTeknisi.Size = new System.Drawing.Size(609, 90);
            this.dgvTeknisi.TabIndex = 2;
            this.dgvTeknisi.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTeknisi_CellDoubleClick);
            this.dgvTeknisi.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTeknisi_CellFormatting);
            this.dgvTeknisi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTeknisi_KeyDown);
            // 
            // tpPengalihan
            // 
            this.tpPengalihan.Controls.Add(this.groupBox5);
            this.tpPengalihan.Location = new System.Drawing.Point(4, 4);
            this.tpPengalihan.Name = "tpPengalihan";
            this.tpPengalihan.Padding = new System.Windows.Forms.Padding(3);
            this.tpPengalihan.Size = new System.Drawing.Size(621, 360);
            this.tpPengalihan.TabIndex = 2;
            this.tpPengalihan.Text = "Pengalihan";
            this.tpPengalihan.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.dtTanggalKirim);
            this.groupBox5.Controls.Add(this.txtKetPenerimaan);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.txtKetPengalihan);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.txtEstimasiPengalihan);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.dtTanggalTerima);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.btnKodePengalihan);
            this.groupBox5.Controls.Add(this.txtKodePengalihan);
            this.groupBox5.Controls.Add(this.txtNamaPengalihan);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(615, 354);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Pengalihan Service";
            // 
            // dtTanggalKirim
            // 
            this.dtTanggalKirim.CustomFormat = "";
            this.dtTanggalKirim.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtTanggalKirim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggalKirim.Location = new System.Drawing.Point(102, 74);
            this.dtTanggalKirim.Name = "dtTanggalKirim";
            this.dtTanggalKirim.Size = new System.Drawing.Size(150, 22);
            this.dtTanggalKirim.TabIndex = 2;
            // 
            // txtKetPenerimaan
            // 
            this.txtKetPenerimaan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKetPenerimaan.Location = new System.Drawing.Point(102, 167);
            this.txtKetPenerimaan.Multiline = true;
            this.txtKetPenerimaan.Name = "txtKetPenerimaan";
            this.txtKetPenerimaan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKetPenerimaan.Size = new System.Drawing.Size(351, 40);
            this.txtKetPenerimaan.TabIndex = 275;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(6, 170);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 13);
            this.label17.TabIndex = 276;
            this.label17.Text = "Ket. Penerimaan :";
            // 
            // txtKetPengalihan
            // 
            this.txtKetPengalihan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKetPengalihan.Location = new System.Drawing.Point(102, 124);
            this.txtKetPengalihan.Multiline = true;
            this.txtKetPengalihan.Name = "txtKetPengalihan";
            this.txtKetPengalihan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKetPengalihan.Size = new System.Drawing.Size(351, 40);
            this.txtKetPengalihan.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(6, 127);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(93, 13);
            this.label23.TabIndex = 274;
            this.label23.Text = "Ket. Pengalihan :";
            // 
            // txtEstimasiPengalihan
            // 
            this.txtEstimasiPengalihan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEstimasiPengalihan.Location = new System.Drawing.Point(371, 77);
            this.txtEstimasiPengalihan.Name = "txtEstimasiPengalihan";
            this.txtEstimasiPengalihan.Size = new System.Drawing.Size(48, 22);
            this.txtEstimasiPengalihan.TabIndex = 3;
            this.txtEstimasiPengalihan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEstimasiPengalihan.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(425, 79);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 13);
            this.label20.TabIndex = 272;
            this.label20.Text = "Hari";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(258, 79);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(115, 13);
            this.label21.TabIndex = 271;
            this.label21.Text = "Estimasi Pengalihan :";
            // 
            // dtTanggalTerima
            // 
            this.dtTanggalTerima.CustomFormat = "";
            this.dtTanggalTerima.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtTanggalTerima.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggalTerima.Location = new System.Drawing.Point(102, 99);
            this.dtTanggalTerima.Name = "dtTanggalTerima";
            this.dtTanggalTerima.Size = new System.Drawing.Size(150, 22);
            this.dtTanggalTerima.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(6, 104);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(88, 13);
            this.label19.TabIndex = 269;
            this.label19.Text = "Tanggal Terima :";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(6, 79);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 13);
            this.label18.TabIndex = 267;
            this.label18.Text = "Tanggal Kirim :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(6, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 13);
            this.label15.TabIndex = 255;
            this.label15.Text = "Nama :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(6, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 13);
            this.label16.TabIndex = 254;
            this.label16.Text = "Kode :";
            // 
            // btnKodePengalihan
            // 
            this.btnKodePengalihan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKodePengalihan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKodePengalihan.DownImage = null;
            this.btnKodePengalihan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKodePengalihan.HoverImage = null;
            this.btnKodePengalihan.Location = new System.Drawing.Point(431, 24);
            this.btnKodePengalihan.Name = "btnKodePengalihan";
            this.btnKodePengalihan.NormalImage = null;
            this.btnKodePengalihan.Size = new System.Drawing.Size(22, 22);
            this.btnKodePengalihan.TabIndex = 253;
            this.btnKodePengalihan.TabStop = false;
            this.btnKodePengalihan.Tag = "600";
            this.btnKodePengalihan.Text = "Cari";
            this.btnKodePengalihan.Click += new System.EventHandler(this.btnKodePengalihan_Click);
            // 
            // txtKodePengalihan
            // 
            this.txtKodePengalihan.BackColor = System.Drawing.SystemColors.Window;
            this.txtKodePengalihan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKodePengalihan.Location = new System.Drawing.Point(102, 24);
            this.txtKodePengalihan.Name = "txtKodePengalihan";
            this.txtKodePengalihan.ReadOnly = true;
            this.txtKodePengalihan.Size = new System.Drawing.Size(326, 22);
            this.txtKodePengalihan.TabIndex = 0;
            // 
            // txtNamaPengalihan
            // 
            this.txtNamaPengalihan.BackColor = System.Drawing.SystemColors.Window;
            this.txtNamaPengalihan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNamaPengalihan.Location = new System.Drawing.Point(102, 49);
            this.txtNamaPengalihan.Name = "txtNamaPengalihan";
            this.txtNamaPengalihan.ReadOnly = true;
            this.txtNamaPengalihan.Size = new System.Drawing.Size(351, 22);
            this.txtNamaPengalihan.TabIndex = 1;
            // 
            // tpPembayaran
            // 
            this.tpPembayaran.Controls.Add(this.lbTanggal);
            this.tpPembayaran.Controls.Add(this.dtTanggalTrans);
            this.tpPembayaran.Controls.Add(this.txtNoRef);
            this.tpPembayaran.Controls.Add(this.label26);
            this.tpPembayaran.Controls.Add(this.gbAkuntansi);
            this.tpPembayaran.Controls.Add(this.txtTotalPajak);
            this.tpPembayaran.Controls.Add(this.label29);
            this.tpPembayaran.Controls.Add(this.panel6);
            this.tpPembayaran.Controls.Add(this.txtTotalPenjualan);
            this.tpPembayaran.Controls.Add(this.lbTotalPenjualan);
            this.tpPembayaran.Controls.Add(this.cbBayarDengan);
            this.tpPembayaran.Controls.Add(this.label27);
            this.tpPembayaran.Controls.Add(this.txtPemilikKartu);
            this.tpPembayaran.Controls.Add(this.lbPemilikKartu);
            this.tpPembayaran.Controls.Add(this.txtNomorKartu);
            this.tpPembayaran.Controls.Add(this.lbNomorKartu);
            this.tpPembayaran.Controls.Add(this.txtSubTotal);
            this.tpPembayaran.Controls.Add(this.txtBiayaLain);
            this.tpPembayaran.Controls.Add(this.txtDiskonNominal);
            this.tpPembayaran.Controls.Add(this.txtDiskonPersen);
            this.tpPembayaran.Controls.Add(this.label25);
            this.tpPembayaran.Controls.Add(this.label22);
            this.tpPembayaran.Controls.Add(this.label24);
            this.tpPembayaran.Controls.Add(this.label28);
            this.tpPembayaran.Location = new System.Drawing.Point(4, 4);
            this.tpPembayaran.Name = "tpPembayaran";
            this.tpPembayaran.Padding = new System.Windows.Forms.Padding(3);
            this.tpPembayaran.Size = new System.Drawing.Size(621, 360);
            this.tpPembayaran.TabIndex = 3;
            this.tpPembayaran.Text = "Pembayaran";
            this.tpPembayaran.UseVisualStyleBackColor = true;
            // 
            // lbTanggal
            // 
            this.lbTanggal.AutoSize = true;
            this.lbTanggal.Location = new System.Drawing.Point(3, 36);
            this.lbTanggal.Name = "lbTanggal";
            this.lbTanggal.Size = new System.Drawing.Size(118, 13);
            this.lbTanggal.TabIndex = 181;
            this.lbTanggal.Text = "Tanggal Pembayaran :";
            // 
            // dtTanggalTrans
            // 
            this.dtTanggalTrans.CustomFormat = "";
            this.dtTanggalTrans.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggalTrans.Location = new System.Drawing.Point(124, 31);
            this.dtTanggalTrans.Name = "dtTanggalTrans";
            this.dtTanggalTrans.Size = new System.Drawing.Size(198, 22);
            this.dtTanggalTrans.TabIndex = 179;
            // 
            // txtNoRef
            // 
            this.txtNoRef.Location = new System.Drawing.Point(124, 6);
            this.txtNoRef.Name = "txtNoRef";
            this.txtNoRef.Size = new System.Drawing.Size(198, 22);
            this.txtNoRef.TabIndex = 178;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 13);
            this.label26.TabIndex = 180;
            this.label26.Text = "No. Transaksi :";
            // 
            // gbAkuntansi
            // 
            this.gbAkuntansi.Controls.Add(this.pnlAkuntansi);
            this.gbAkuntansi.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbAkuntansi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbAkuntansi.Location = new System.Drawing.Point(3, 205);
            this.gbAkuntansi.Name = "gbAkuntansi";
            this.gbAkuntansi.Size = new System.Drawing.Size(615, 122);
            this.gbAkuntansi.TabIndex = 6;
            this.gbAkuntansi.TabStop = false;
            this.gbAkuntansi.Text = "Kontrol Akun";
            // 
            // pnlAkuntansi
            // 
            this.pnlAkuntansi.Controls.Add(this.btnAkunDiskon);
            this.pnlAkuntansi.Controls.Add(this.btnAkunBiayaLain);
            this.pnlAkuntansi.Controls.Add(this.btnAkunService);
            this.pnlAkuntansi.Controls.Add(this.txtAkunService);
            this.pnlAkuntansi.Controls.Add(this.txtAkunDiskon);
            this.pnlAkuntansi.Controls.Add(this.txtAkunBiayaLain);
            this.pnlAkuntansi.Controls.Add(this.label33);
            this.pnlAkuntansi.Controls.Add(this.label34);
            this.pnlAkuntansi.Controls.Add(this.label36);
            this.pnlAkuntansi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAkuntansi.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAkuntansi.Location = new System.Drawing.Point(3, 18);
            this.pnlAkuntansi.Name = "pnlAkuntansi";
            this.pnlAkuntansi.Size = new System.Drawing.Size(609, 101);
            this.pnlAkuntansi.TabIndex = 1;
            // 
            // btnAkunDiskon
            // 
            this.btnAkunDiskon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunDiskon.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunDiskon.DownImage = null;
            this.btnAkunDiskon.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnAkunDiskon.HoverImage = null;
            this.btnAkunDiskon.Location = new System.Drawing.Point(551, 62);
            this.btnAkunDiskon.Name = "btnAkunDiskon";
            this.btnAkunDiskon.NormalImage = null;
            this.btnAkunDiskon.Size = new System.Drawing.Size(22, 22);
            this.btnAkunDiskon.TabIndex = 256;
            this.btnAkunDiskon.TabStop = false;
            this.btnAkunDiskon.Tag = "600";
            this.btnAkunDiskon.Text = "Cari";
            this.btnAkunDiskon.Click += new System.EventHandler(this.btnAkunDiskon_Click_1);
            // 
            // btnAkunBiayaLain
            // 
            this.btnAkunBiayaLain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunBiayaLain.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunBiayaLain.DownImage = null;
            this.btnAkunBiayaLain.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnAkunBiayaLain.HoverImage = null;
            this.btnAkunBiayaLain.Location = new System.Drawing.Point(551, 37);
            this.btnAkunBiayaLain.Name = "btnAkunBiayaLain";
            this.btnAkunBiayaLain.NormalImage = null;
            this.btnAkunBiayaLain.Size = new System.Drawing.Size(22, 22);
            this.btnAkunBiayaLain.TabIndex = 255;
            this.btnAkunBiayaLain.TabStop = false;
            this.btnAkunBiayaLain.Tag = "600";
            this.btnAkunBiayaLain.Text = "Cari";
            this.btnAkunBiayaLain.Click += new System.EventHandler(this.btnAkunBiayaLain_Click_1);
            // 
            // btnAkunService
            // 
            this.btnAkunService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunService.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunService.DownImage = null;
            this.btnAkunService.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnAkunService.HoverImage = null;
            this.btnAkunService.Location = new System.Drawing.Point(551, 12);
            this.btnAkunService.Name = "btnAkunService";
            this.btnAkunService.NormalImage = null;
            this.btnAkunService.Size = new System.Drawing.Size(22, 22);
            this.btnAkunService.TabIndex = 254;
            this.btnAkunService.TabStop = false;
            this.btnAkunService.Tag = "600";
            this.btnAkunService.Text = "Cari";
            this.btnAkunService.Click += new System.EventHandler(this.btnAkunService_Click);
            // 
            // txtAkunService
            // 
            this.txtAkunService.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunService.Location = new System.Drawing.Point(118, 12);
            this.txtAkunService.Name = "txtAkunService";
            this.txtAkunService.ReadOnly = true;
            this.txtAkunService.Size = new System.Drawing.Size(430, 22);
            this.txtAkunService.TabIndex = 0;
            // 
            // txtAkunDiskon
            // 
            this.txtAkunDiskon.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunDiskon.Location = new System.Drawing.Point(118, 62);
            this.txtAkunDiskon.Name = "txtAkunDiskon";
            this.txtAkunDiskon.ReadOnly = true;
            this.txtAkunDiskon.Size = new System.Drawing.Size(430, 22);
            this.txtAkunDiskon.TabIndex = 4;
            // 
            // txtAkunBiayaLain
            // 
            this.txtAkunBiayaLain.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunBiayaLain.Location = new System.Drawing.Point(118, 37);
            this.txtAkunBiayaLain.Name = "txtAkunBiayaLain";
            this.txtAkunBiayaLain.ReadOnly = true;
            this.txtAkunBiayaLain.Size = new System.Drawing.Size(430, 22);
            this.txtAkunBiayaLain.TabIndex = 2;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 15);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(48, 13);
            this.label33.TabIndex = 43;
            this.label33.Text = "Service :";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 65);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(49, 13);
            this.label34.TabIndex = 49;
            this.label34.Text = "Diskon :";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 40);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 13);
            this.label36.TabIndex = 46;
            this.label36.Text = "Biaya Lain :";
            // 
            // txtTotalPajak
            // 
            this.txtTotalPajak.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPajak.Location = new System.Drawing.Point(125, 136);
            this.txtTotalPajak.Name = "txtTotalPajak";
            this.txtTotalPajak.Size = new System.Drawing.Size(197, 15);
            this.txtTotalPajak.TabIndex = 114;
            this.txtTotalPajak.Text = "0";
            this.txtTotalPajak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(3, 134);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 17);
            this.label29.TabIndex = 113;
            this.label29.Text = "Total Pajak :";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnCetakStruk);
            this.panel6.Controls.Add(this.btnPostingPembayaran);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 327);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(615, 30);
            this.panel6.TabIndex = 7;
            // 
            // btnCetakStruk
            // 
            this.btnCetakStruk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCetakStruk.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCetakStruk.Location = new System.Drawing.Point(373, 3);
            this.btnCetakStruk.Name = "btnCetakStruk";
            this.btnCetakStruk.Size = new System.Drawing.Size(115, 23);
            this.btnCetakStruk.TabIndex = 13;
            this.btnCetakStruk.Text = "Cetak Struk";
            this.btnCetakStruk.UseVisualStyleBackColor = true;
            this.btnCetakStruk.Click += new System.EventHandler(this.btnCetakStruk_Click);
            // 
            // btnPostingPembayaran
            // 
            this.btnPostingPembayaran.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPostingPembayaran.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPostingPembayaran.Location = new System.Drawing.Point(489, 3);
            this.btnPostingPembayaran.Name = "btnPostingPembayaran";
            this.btnPostingPembayaran.Size = new System.Drawing.Size(122, 23);
            this.btnPostingPembayaran.TabIndex = 12;
            this.btnPostingPembayaran.Text = "Posting Pembayaran";
            this.btnPostingPembayaran.UseVisualStyleBackColor = true;
            this.btnPostingPembayaran.Click += new System.EventHandler(this.btnPostingPembayaran_Click);
            // 
            // txtTotalPenjualan
            // 
            this.txtTotalPenjualan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPenjualan.Location = new System.Drawing.Point(125, 156);
            this.txtTotalPenjualan.Name = "txtTotalPenjualan";
            this.txtTotalPenjualan.Size = new System.Drawing.Size(197, 15);
            this.txtTotalPenjualan.TabIndex = 111;
            this.txtTotalPenjualan.Text = "0";
            this.txtTotalPenjualan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotalPenjualan
            // 
            this.lbTotalPenjualan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalPenjualan.Location = new System.Drawing.Point(3, 156);
            this.lbTotalPenjualan.Name = "lbTotalPenjualan";
            this.lbTotalPenjualan.Size = new System.Drawing.Size(110, 17);
            this.lbTotalPenjualan.TabIndex = 110;
            this.lbTotalPenjualan.Text = "Total Service :";
            this.lbTotalPenjualan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBayarDengan
            // 
            this.cbBayarDengan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBayarDengan.FormattingEnabled = true;
            this.cbBayarDengan.Items.AddRange(new object[] {
            "TUNAI",
            "KARTU DEBIT",
            "KARTU KREDIT"});
            this.cbBayarDengan.Location = new System.Drawing.Point(124, 176);
            this.cbBayarDengan.Name = "cbBayarDengan";
            this.cbBayarDengan.Size = new System.Drawing.Size(198, 21);
            this.cbBayarDengan.TabIndex = 3;
            this.cbBayarDengan.SelectedIndexChanged += new System.EventHandler(this.cbBayarDengan_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 179);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(75, 13);
            this.label27.TabIndex = 109;
            this.label27.Text = "Pembayaran :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPemilikKartu
            // 
            this.txtPemilikKartu.Location = new System.Drawing.Point(416, 178);
            this.txtPemilikKartu.Name = "txtPemilikKartu";
            this.txtPemilikKartu.Size = new System.Drawing.Size(163, 22);
            this.txtPemilikKartu.TabIndex = 5;
            this.txtPemilikKartu.Visible = false;
            // 
            // lbPemilikKartu
            // 
            this.lbPemilikKartu.AutoSize = true;
            this.lbPemilikKartu.Location = new System.Drawing.Point(328, 181);
            this.lbPemilikKartu.Name = "lbPemilikKartu";
            this.lbPemilikKartu.Size = new System.Drawing.Size(79, 13);
            this.lbPemilikKartu.TabIndex = 105;
            this.lbPemilikKartu.Text = "Pemilik Kartu :";
            this.lbPemilikKartu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPemilikKartu.Visible = false;
            // 
            // txtNomorKartu
            // 
            this.txtNomorKartu.Location = new System.Drawing.Point(416, 153);
            this.txtNomorKartu.Name = "txtNomorKartu";
            this.txtNomorKartu.Size = new System.Drawing.Size(163, 22);
            this.txtNomorKartu.TabIndex = 4;
            this.txtNomorKartu.Visible = false;
            // 
            // lbNomorKartu
            // 
            this.lbNomorKartu.AutoSize = true;
            this.lbNomorKartu.Location = new System.Drawing.Point(328, 156);
            this.lbNomorKartu.Name = "lbNomorKartu";
            this.lbNomorKartu.Size = new System.Drawing.Size(78, 13);
            this.lbNomorKartu.TabIndex = 104;
            this.lbNomorKartu.Text = "Nomor Kartu :";
            this.lbNomorKartu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbNomorKartu.Visible = false;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubTotal.Location = new System.Drawing.Point(125, 66);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Size = new System.Drawing.Size(197, 15);
            this.txtSubTotal.TabIndex = 93;
            this.txtSubTotal.Text = "0";
            this.txtSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBiayaLain
            // 
            this.txtBiayaLain.Location = new System.Drawing.Point(124, 86);
            this.txtBiayaLain.Name = "txtBiayaLain";
            this.txtBiayaLain.Size = new System.Drawing.Size(197, 22);
            this.txtBiayaLain.TabIndex = 0;
            this.txtBiayaLain.Text = "0";
            this.txtBiayaLain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiayaLain.TextChanged += new System.EventHandler(this.txtBiayaLain_TextChanged);
            // 
            // txtDiskonNominal
            // 
            this.txtDiskonNominal.Location = new System.Drawing.Point(186, 111);
            this.txtDiskonNominal.Name = "txtDiskonNominal";
            this.txtDiskonNominal.Size = new System.Drawing.Size(135, 22);
            this.txtDiskonNominal.TabIndex = 2;
            this.txtDiskonNominal.Text = "0";
            this.txtDiskonNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonNominal.TextChanged += new System.EventHandler(this.txtDiskonNominal_TextChanged);
            this.txtDiskonNominal.Leave += new System.EventHandler(this.txtDiskonNominal_Leave);
            // 
            // txtDiskonPersen
            // 
            this.txtDiskonPersen.Location = new System.Drawing.Point(124, 111);
            this.txtDiskonPersen.Name = "txtDiskonPersen";
            this.txtDiskonPersen.Size = new System.Drawing.Size(35, 22);
            this.txtDiskonPersen.TabIndex = 1;
            this.txtDiskonPersen.Text = "0";
            this.txtDiskonPersen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonPersen.TextChanged += new System.EventHandler(this.txtDiskonPersen_TextChanged);
            this.txtDiskonPersen.Leave += new System.EventHandler(this.txtDiskonPersen_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(159, 114);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(27, 13);
            this.label25.TabIndex = 87;
            this.label25.Text = "% =";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(3, 66);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(107, 17);
            this.label22.TabIndex = 92;
            this.label22.Text = "Sub Total :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(3, 86);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 17);
            this.label24.TabIndex = 90;
            this.label24.Text = "Biaya Lain :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(3, 111);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 17);
            this.label28.TabIndex = 86;
            this.label28.Text = "Diskon :";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Kode";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 150F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Nama";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Komisi";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle2.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle2;
            this.ACC_NAME.HeaderText = "Kode";
            this.ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            this.Column1.FillWeight = 150F;
            this.Column1.HeaderText = "Nama";
            this.Column1.Name = "Column1";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Jumlah";
            this.Column4.Name = "Column4";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Satuan";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Harga";
            this.Column3.Name = "Column3";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Total";
            this.Column5.Name = "Column5";
            // 
            // frmService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 482);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel4);
            this.Name = "frmService";
            this.Text = "Data Service";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmService_FormClosing);
            this.Load += new System.EventHandler(this.frmService_Load);
            this.Shown += new System.EventHandler(this.frmService_Shown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpInformasi.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnStatusService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodeBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWaktuService)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNoJurnal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodeCust)).EndInit();
            this.tpSparePart.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBarangJasa)).EndInit();
            this.cmsPengerjaan.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTeknisi)).EndInit();
            this.tpPengalihan.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstimasiPengalihan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodePengalihan)).EndInit();
            this.tpPembayaran.ResumeLayout(false);
            this.tpPembayaran.PerformLayout();
            this.gbAkuntansi.ResumeLayout(false);
            this.pnlAkuntansi.ResumeLayout(false);
            this.pnlAkuntansi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunDiskon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunBiayaLain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunService)).EndInit();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpInformasi;
        private System.Windows.Forms.TabPage tpSparePart;
        private System.Windows.Forms.TabPage tpPengalihan;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown txtWaktuService;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cbSelesai;
        private System.Windows.Forms.CheckBox cbAlihkanService;
        private System.Windows.Forms.CheckBox cbGunakanGaransi;
        private System.Windows.Forms.Label lbKasir;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNamaBarang;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNoSeri;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKodeBarang;
        private System.Windows.Forms.Label lbSubDept;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtGaransiHingga;
        private System.Windows.Forms.TextBox txtNoJurnal;
        private System.Windows.Forms.TextBox txtKodeGaransi;
        private BriviVan.Components.ButtonImg btnKodeCust;
        private System.Windows.Forms.TextBox txtNamaCust;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtKodeCust;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtKodeService;
        private BriviVan.Components.MDateTimePicker dtTanggalService;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKeluhan;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtKelengkapan;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbServiceStatus;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Label label14;
        private BriviVan.Components.ButtonImg btnNoJurnal;
        private BriviVan.Components.ButtonImg btnKodeBarang;
        private System.Windows.Forms.Label lbNojurnal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbGaransiHingga;
        private System.Windows.Forms.Label lbKodeGaransi;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgvBarangJasa;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvTeknisi;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbTotalBarangJasa;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private BriviVan.Components.ButtonImg btnKodePengalihan;
        private System.Windows.Forms.TextBox txtKodePengalihan;
        private System.Windows.Forms.TextBox txtNamaPengalihan;
        private System.Windows.Forms.NumericUpDown txtEstimasiPengalihan;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private BriviVan.Components.MDateTimePicker dtTanggalTerima;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtKetPengalihan;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TabPage tpPembayaran;
        public System.Windows.Forms.ComboBox cbBayarDengan;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox txtPemilikKartu;
        public System.Windows.Forms.Label lbPemilikKartu;
        public System.Windows.Forms.TextBox txtNomorKartu;
        public System.Windows.Forms.Label lbNomorKartu;
        private System.Windows.Forms.Label txtSubTotal;
        private System.Windows.Forms.TextBox txtBiayaLain;
        private System.Windows.Forms.TextBox txtDiskonNominal;
        private System.Windows.Forms.TextBox txtDiskonPersen;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label txtTotalPenjualan;
        private System.Windows.Forms.Label lbTotalPenjualan;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btnCetakStruk;
        private System.Windows.Forms.Button btnPostingPembayaran;
        private System.Windows.Forms.Label txtTotalPajak;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox gbAkuntansi;
        private System.Windows.Forms.Panel pnlAkuntansi;
        private System.Windows.Forms.TextBox txtAkunService;
        private System.Windows.Forms.TextBox txtAkunDiskon;
        private System.Windows.Forms.TextBox txtAkunBiayaLain;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ContextMenuStrip cmsPengerjaan;
        private System.Windows.Forms.ToolStripMenuItem hapusBarisToolStripMenuItem;
        private System.Windows.Forms.TextBox txtKetPenerimaan;
        private System.Windows.Forms.Label label17;
        private BriviVan.Components.MDateTimePicker dtTanggalKirim;
        private System.Windows.Forms.Label lbTanggal;
        private BriviVan.Components.MDateTimePicker dtTanggalTrans;
        private System.Windows.Forms.TextBox txtNoRef;
        private System.Windows.Forms.Label label26;
        private BriviVan.Components.ButtonImg btnAkunDiskon;
        private BriviVan.Components.ButtonImg btnAkunBiayaLain;
        private BriviVan.Components.ButtonImg btnAkunService;
        private BriviVan.Components.ButtonImg btnStatusService;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
    }
}
