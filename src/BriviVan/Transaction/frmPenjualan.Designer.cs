using BriviVan.Components;

namespace BriviVan.Transaction
{
    partial class frmPenjualan
    {
        private void InitializeComponent()
        {
            {
                this.components = new System.ComponentModel.Container();
                System.Windows.Forms.Label label5;
                System.Windows.Forms.Label tANGGALLabel;
                System.Windows.Forms.Label label3;
                System.Windows.Forms.Label label12;
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
                System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
                this.pnlHeader = new System.Windows.Forms.Panel();
                this.txtPelanggan = new BriviVan.Components.MyTextBox();
                this.btnDept = new BriviVan.Components.ButtonImg();
                this.txtDept = new System.Windows.Forms.TextBox();
                this.label26 = new System.Windows.Forms.Label();
                this.pnlGudang = new System.Windows.Forms.Panel();
                this.btnGudang = new BriviVan.Components.ButtonImg();
                this.txtGudang = new System.Windows.Forms.TextBox();
                this.label25 = new System.Windows.Forms.Label();
                this.cbGunakanResep = new System.Windows.Forms.CheckBox();
                this.pnlResep = new System.Windows.Forms.Panel();
                this.txtNoRM = new System.Windows.Forms.TextBox();
                this.lbNoRM = new System.Windows.Forms.Label();
                this.txtNoResep = new System.Windows.Forms.TextBox();
                this.lbNoResep = new System.Windows.Forms.Label();
                this.btnPenerima = new BriviVan.Components.ButtonImg();
                this.pnlSO = new System.Windows.Forms.Panel();
                this.btnSO = new BriviVan.Components.ButtonImg();
                this.txtNomorSO = new System.Windows.Forms.TextBox();
                this.lbNomorSO = new System.Windows.Forms.Label();
                this.panel3 = new System.Windows.Forms.Panel();
                this.lbJudul = new System.Windows.Forms.Label();
                this.pnlPOS = new System.Windows.Forms.Panel();
                this.txtQTY = new System.Windows.Forms.TextBox();
                this.btnItemScan = new System.Windows.Forms.Button();
                this.txtItemScan = new System.Windows.Forms.TextBox();
                this.panel2 = new System.Windows.Forms.Panel();
                this.lbHistory = new System.Windows.Forms.LinkLabel();
                this.cbTunai = new System.Windows.Forms.ComboBox();
                this.label27 = new System.Windows.Forms.Label();
                this.cbTipe = new System.Windows.Forms.ComboBox();
                this.cbOrderClose = new System.Windows.Forms.CheckBox();
                this.cbTipePenjualan = new System.Windows.Forms.ComboBox();
                this.label1 = new System.Windows.Forms.Label();
                this.txtNoRef = new BriviVan.Components.MyTextBox();
                this.label2 = new System.Windows.Forms.Label();
                this.dtTanggalTrans = new BriviVan.Components.MDateTimePicker();
                this.pnlKet = new System.Windows.Forms.Panel();
                this.txtKeterangan = new System.Windows.Forms.TextBox();
                this.pnlDebitKreditMemo = new System.Windows.Forms.Panel();
                this.btnShipVia = new BriviVan.Components.ButtonImg();
                this.cbShipVia = new System.Windows.Forms.ComboBox();
                this.label8 = new System.Windows.Forms.Label();
                this.pnlKredit = new System.Windows.Forms.Panel();
                this.btnTOP = new BriviVan.Components.ButtonImg();
                this.cbTOP = new System.Windows.Forms.ComboBox();
                this.label4 = new System.Windows.Forms.Label();
                this.panel5 = new System.Windows.Forms.Panel();
                this.dtTanggalPengantaran = new BriviVan.Components.MDateTimePicker();
                this.txtTotalPenjualan = new System.Windows.Forms.Label();
                this.txtTotalPajak = new System.Windows.Forms.Label();
                this.txtSubTotal = new System.Windows.Forms.Label();
                this.label6 = new System.Windows.Forms.Label();
                this.label9 = new System.Windows.Forms.Label();
                this.txtUangMuka = new System.Windows.Forms.TextBox();
                this.label10 = new System.Windows.Forms.Label();
                this.lbUangMuka = new System.Windows.Forms.Label();
                this.txtDiskonPersen = new System.Windows.Forms.TextBox();
                this.txtBiayaLain = new System.Windows.Forms.TextBox();
                this.txtDiskonNominal = new System.Windows.Forms.TextBox();
                this.label15 = new System.Windows.Forms.Label();
                this.lbTotalPajak = new System.Windows.Forms.Label();
                this.lbTotalPenjualan = new System.Windows.Forms.Label();
                this.tpItemPenjualan = new System.Windows.Forms.TabPage();
                this.dgvItemRacikanED = new System.Windows.Forms.DataGridView();
                this.ITEMRACIKED_ITEMINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIKED_IDBARANGRACIKAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIKED_IDBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIKED_BATCHNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIKED_EXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIKED_QTYKELUAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIKED_NOJURNAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvItemRacikan = new System.Windows.Forms.DataGridView();
                this.ITEMRACIK_ITEMINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIK_IDBARANGRACIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIK_IDBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIK_IDSATUAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIK_JUMLAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIK_HARGA = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIK_IDSATUANPENGALI = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.ITEMRACIK_QTYSATUANPENGALI = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dgvItemPenjualan = new System.Windows.Forms.DataGridView();
                this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.cmsItemPenjualan = new System.Windows.Forms.ContextMenuStrip(this.components);
                this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.tambahBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
                this.masukkanNoSeriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.miMasukkanExpireDate = new System.Windows.Forms.ToolStripMenuItem();
                this.masukkanItemRacikanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                this.tpBiayaPenjualan = new System.Windows.Forms.TabPage();
                this.dgvBiayaPenjualan = new System.Windows.Forms.DataGridView();
                this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.tpUangMukaPenjualan = new System.Windows.Forms.TabPage();
                this.tpAkuntansi = new System.Windows.Forms.TabPage();
                this.dgvExpireDate = new System.Windows.Forms.DataGridView();
                this.ITEMINDEXEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.IDBARANGEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.BATCHNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.EXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.QTYKELUAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.NOJURNALEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.INDEXEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.btnAkunEmbalase = new System.Windows.Forms.Button();
                this.txtAkunEmbalase = new System.Windows.Forms.TextBox();
                this.lbAkunEmbalase = new System.Windows.Forms.Label();
                this.btnAkunTuslah = new System.Windows.Forms.Button();
                this.txtAkunTuslah = new System.Windows.Forms.TextBox();
                this.lbAkunTuslah = new System.Windows.Forms.Label();
                this.dgvSerial = new System.Windows.Forms.DataGridView();
                this.ITEMINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.IDBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.SERIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.NOJURNAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
                this.txtAkunPenjualan = new System.Windows.Forms.TextBox();
                this.btnAkunUangMuka = new System.Windows.Forms.Button();
                this.txtAkunUangMuka = new System.Windows.Forms.TextBox();
                this.btnAkunBiayaLain = new System.Windows.Forms.Button();
                this.btnAkunPembelian = new System.Windows.Forms.Button();
                this.txtAkunDiskon = new System.Windows.Forms.TextBox();
                this.txtAkunBiayaLain = new System.Windows.Forms.TextBox();
                this.btnAkunDiskon = new System.Windows.Forms.Button();
                this.label14 = new System.Windows.Forms.Label();
                this.label17 = new System.Windows.Forms.Label();
                this.label18 = new System.Windows.Forms.Label();
                this.label13 = new System.Windows.Forms.Label();
                this.panel1 = new System.Windows.Forms.Panel();
                this.cbCetakFaktur = new System.Windows.Forms.CheckBox();
                this.btnBukaDataPending = new System.Windows.Forms.Button();
                this.btnHapusBaris = new System.Windows.Forms.Button();
                this.btnPendingTransaksi = new System.Windows.Forms.Button();
                this.btnBatal = new System.Windows.Forms.Button();
                this.btnSimpan = new System.Windows.Forms.Button();
                this.label7 = new System.Windows.Forms.Label();
                this.tabControl1 = new System.Windows.Forms.TabControl();
                this.pnlButtom = new System.Windows.Forms.Panel();
                this.panel4 = new System.Windows.Forms.Panel();
                this.txtUserInput = new System.Windows.Forms.TextBox();
                this.label11 = new System.Windows.Forms.Label();
                this.lbHitungTuslah = new System.Windows.Forms.Label();
                this.lbTotalService = new System.Windows.Forms.Label();
                this.txtTotalService = new System.Windows.Forms.Label();
                this.txtHitungTuslah = new System.Windows.Forms.TextBox();
                this.txtTotalEmbalase = new System.Windows.Forms.Label();
                this.txtTotalTuslah = new System.Windows.Forms.Label();
                this.pnlDokterHeader = new System.Windows.Forms.Panel();
                this.btnDokter = new BriviVan.Components.ButtonImg();
                this.txtRuanganKomisiNominal = new System.Windows.Forms.TextBox();
                this.txtRuanganKomisiPersen = new System.Windows.Forms.TextBox();
                this.label20 = new System.Windows.Forms.Label();
                this.txtDokterKomisiNominal = new System.Windows.Forms.TextBox();
                this.txtDokterKomisiPersen = new System.Windows.Forms.TextBox();
                this.label19 = new System.Windows.Forms.Label();
                this.label21 = new System.Windows.Forms.Label();
                this.btnRuangan = new BriviVan.Components.ButtonImg();
                this.txtRuanganNama = new System.Windows.Forms.TextBox();
                this.label22 = new System.Windows.Forms.Label();
                this.txtDokterNama = new System.Windows.Forms.TextBox();
                this.label23 = new System.Windows.Forms.Label();
                this.label24 = new System.Windows.Forms.Label();
                this.panel7 = new System.Windows.Forms.Panel();
                this.btnSalesman = new BriviVan.Components.ButtonImg();
                this.cbSalesman = new System.Windows.Forms.ComboBox();
                this.label16 = new System.Windows.Forms.Label();
                this.panel6 = new System.Windows.Forms.Panel();
                this.lbEmbalase = new System.Windows.Forms.Label();
                this.lbTuslah = new System.Windows.Forms.Label();
                this.pnlKendaraan = new System.Windows.Forms.Panel();
                this.btnKendaraan = new BriviVan.Components.ButtonImg();
                this.txtKendaraan = new System.Windows.Forms.TextBox();
                this.label28 = new System.Windows.Forms.Label();
                this.pnlKilometer = new System.Windows.Forms.Panel();
                this.txtKilometer = new System.Windows.Forms.TextBox();
                this.label29 = new System.Windows.Forms.Label();
                this.editDataBarangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
                label5 = new System.Windows.Forms.Label();
                tANGGALLabel = new System.Windows.Forms.Label();
                label3 = new System.Windows.Forms.Label();
                label12 = new System.Windows.Forms.Label();
                this.pnlHeader.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
                this.pnlGudang.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).BeginInit();
                this.pnlResep.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).BeginInit();
                this.pnlSO.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnSO)).BeginInit();
                this.panel3.SuspendLayout();
                this.pnlPOS.SuspendLayout();
                this.panel2.SuspendLayout();
                this.pnlKet.SuspendLayout();
                this.pnlDebitKreditMemo.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnShipVia)).BeginInit();
                this.pnlKredit.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnTOP)).BeginInit();
                this.panel5.SuspendLayout();
                this.tpItemPenjualan.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikanED)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikan)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvItemPenjualan)).BeginInit();
                this.cmsItemPenjualan.SuspendLayout();
                this.tpBiayaPenjualan.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvBiayaPenjualan)).BeginInit();
                this.tpAkuntansi.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
                this.panel1.SuspendLayout();
                this.tabControl1.SuspendLayout();
                this.pnlButtom.SuspendLayout();
                this.panel4.SuspendLayout();
                this.pnlDokterHeader.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnDokter)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.btnRuangan)).BeginInit();
                this.panel7.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnSalesman)).BeginInit();
                this.pnlKendaraan.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnKendaraan)).BeginInit();
                this.pnlKilometer.SuspendLayout();
                this.SuspendLayout();
                // 
                // label5
                // 
                label5.AutoSize = true;
                label5.Location = new System.Drawing.Point(3, 9);
                label5.Name = "label5";
                label5.Size = new System.Drawing.Size(68, 13);
                label5.TabIndex = 24;
                label5.Text = "Keterangan :";
                // 
                // label3
                // 
                label3.AutoSize = true;
                label3.Location = new System.Drawing.Point(3, 3);
                label3.Name = "label3";
                label3.Size = new System.Drawing.Size(116, 13);
                label3.TabIndex = 26;
                label3.Text = "Tanggal Pengantaran :";
                // 
                // label12
                // 
                label12.AutoSize = true;
                label12.Location = new System.Drawing.Point(382, 8);
                label12.Name = "label12";
                label12.Size = new System.Drawing.Size(29, 13);
                label12.TabIndex = 103;
                label12.Text = "Qty :";
                // 
                // pnlHeader
                // 
                this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
                this.pnlHeader.Controls.Add(this.txtPelanggan);
                this.pnlHeader.Controls.Add(this.btnDept);
                this.pnlHeader.Controls.Add(this.txtDept);
                this.pnlHeader.Controls.Add(this.label26);
                this.pnlHeader.Controls.Add(this.pnlGudang);
                this.pnlHeader.Controls.Add(this.cbGunakanResep);
                this.pnlHeader.Controls.Add(this.pnlResep);
                this.pnlHeader.Controls.Add(this.btnPenerima);
                this.pnlHeader.Controls.Add(this.pnlSO);
                this.pnlHeader.Controls.Add(this.panel3);
                this.pnlHeader.Controls.Add(this.pnlPOS);
                this.pnlHeader.Controls.Add(this.panel2);
                this.pnlHeader.Controls.Add(this.dtTanggalTrans);
                this.pnlHeader.Controls.Add(this.txtNoRef);
                this.pnlHeader.Controls.Add(tANGGALLabel);
                this.pnlHeader.Controls.Add(this.label2);
                this.pnlHeader.Controls.Add(this.label1);
                this.pnlHeader.Controls.Add(this.pnlKet);
                this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
                this.pnlHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.pnlHeader.Location = new System.Drawing.Point(0, 0);
                this.pnlHeader.Name = "pnlHeader";
                this.pnlHeader.Size = new System.Drawing.Size(825, 168);
                this.pnlHeader.TabIndex = 0;
                // 
                // txtPelanggan
                // 
                this.txtPelanggan.BackColor = System.Drawing.SystemColors.Window;
                this.txtPelanggan.Location = new System.Drawing.Point(84, 30);
                this.txtPelanggan.Name = "txtPelanggan";
                this.txtPelanggan.ReadOnly = true;
                this.txtPelanggan.Size = new System.Drawing.Size(198, 20);
                this.txtPelanggan.TabIndex = 168;
                // 
                // btnDept
                // 
                this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnDept.DownImage = null;
                this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnDept.HoverImage = null;
                this.btnDept.Location = new System.Drawing.Point(285, 94);
                this.btnDept.Name = "btnDept";
                this.btnDept.NormalImage = null;
                this.btnDept.Size = new System.Drawing.Size(22, 22);
                this.btnDept.TabIndex = 167;
                this.btnDept.TabStop = false;
                this.btnDept.Tag = "600";
                this.btnDept.Text = "Cari";
                this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
                // 
                // txtDept
                // 
                this.txtDept.BackColor = System.Drawing.SystemColors.Window;
                this.txtDept.Location = new System.Drawing.Point(84, 96);
                this.txtDept.Name = "txtDept";
                this.txtDept.ReadOnly = true;
                this.txtDept.Size = new System.Drawing.Size(198, 20);
                this.txtDept.TabIndex = 165;
                // 
                // label26
                // 
                this.label26.AutoSize = true;
                this.label26.Location = new System.Drawing.Point(4, 99);
                this.label26.Name = "label26";
                this.label26.Size = new System.Drawing.Size(36, 13);
                this.label26.TabIndex = 166;
                this.label26.Text = "Dept :";
                // 
                // pnlGudang
                // 
                this.pnlGudang.Controls.Add(this.btnGudang);
                this.pnlGudang.Controls.Add(this.txtGudang);
                this.pnlGudang.Controls.Add(this.label25);
                this.pnlGudang.Location = new System.Drawing.Point(319, 51);
                this.pnlGudang.Name = "pnlGudang";
                this.pnlGudang.Size = new System.Drawing.Size(306, 26);
                this.pnlGudang.TabIndex = 145;
                // 
                // btnGudang
                // 
                this.btnGudang.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnGudang.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnGudang.DownImage = null;
                this.btnGudang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnGudang.HoverImage = null;
                this.btnGudang.Location = new System.Drawing.Point(275, 2);
                this.btnGudang.Name = "btnGudang";
                this.btnGudang.NormalImage = null;
                this.btnGudang.Size = new System.Drawing.Size(22, 22);
                this.btnGudang.TabIndex = 142;
                this.btnGudang.TabStop = false;
                this.btnGudang.Tag = "600";
                this.btnGudang.Text = "Cari";
                this.btnGudang.Click += new System.EventHandler(this.btnGudang_Click);
                // 
                // txtGudang
                // 
                this.txtGudang.BackColor = System.Drawing.SystemColors.Window;
                this.txtGudang.Location = new System.Drawing.Point(74, 3);
                this.txtGudang.Name = "txtGudang";
                this.txtGudang.ReadOnly = true;
                this.txtGudang.Size = new System.Drawing.Size(198, 20);
                this.txtGudang.TabIndex = 7;
                // 
                // label25
                // 
                this.label25.AutoSize = true;
                this.label25.Location = new System.Drawing.Point(3, 5);
                this.label25.Name = "label25";
                this.label25.Size = new System.Drawing.Size(51, 13);
                this.label25.TabIndex = 33;
                this.label25.Text = "Gudang :";
                // 
                // cbGunakanResep
                // 
                this.cbGunakanResep.Location = new System.Drawing.Point(247, 74);
                this.cbGunakanResep.Name = "cbGunakanResep";
                this.cbGunakanResep.Size = new System.Drawing.Size(60, 17);
                this.cbGunakanResep.TabIndex = 144;
                this.cbGunakanResep.Text = "Resep";
                this.cbGunakanResep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.cbGunakanResep.UseVisualStyleBackColor = true;
                this.cbGunakanResep.CheckedChanged += new System.EventHandler(this.cbGunakanResep_CheckedChanged);
                // 
                // pnlResep
                // 
                this.pnlResep.Controls.Add(this.txtNoRM);
                this.pnlResep.Controls.Add(this.lbNoRM);
                this.pnlResep.Controls.Add(this.txtNoResep);
                this.pnlResep.Controls.Add(this.lbNoResep);
                this.pnlResep.Location = new System.Drawing.Point(0, 117);
                this.pnlResep.Name = "pnlResep";
                this.pnlResep.Size = new System.Drawing.Size(625, 26);
                this.pnlResep.TabIndex = 143;
                // 
                // txtNoRM
                // 
                this.txtNoRM.Location = new System.Drawing.Point(393, 2);
                this.txtNoRM.Name = "txtNoRM";
                this.txtNoRM.Size = new System.Drawing.Size(198, 20);
                this.txtNoRM.TabIndex = 176;
                // 
                // lbNoRM
                // 
                this.lbNoRM.AutoSize = true;
                this.lbNoRM.Location = new System.Drawing.Point(322, 5);
                this.lbNoRM.Name = "lbNoRM";
                this.lbNoRM.Size = new System.Drawing.Size(45, 13);
                this.lbNoRM.TabIndex = 177;
                this.lbNoRM.Text = "Pasien :";
                // 
                // txtNoResep
                // 
                this.txtNoResep.Enabled = false;
                this.txtNoResep.Location = new System.Drawing.Point(84, 2);
                this.txtNoResep.Name = "txtNoResep";
                this.txtNoResep.Size = new System.Drawing.Size(198, 20);
                this.txtNoResep.TabIndex = 174;
                // 
                // lbNoResep
                // 
                this.lbNoResep.AutoSize = true;
                this.lbNoResep.Enabled = false;
                this.lbNoResep.Location = new System.Drawing.Point(3, 5);
                this.lbNoResep.Name = "lbNoResep";
                this.lbNoResep.Size = new System.Drawing.Size(64, 13);
                this.lbNoResep.TabIndex = 175;
                this.lbNoResep.Text = "No. Resep :";
                // 
                // btnPenerima
                // 
                this.btnPenerima.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnPenerima.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnPenerima.DownImage = null;
                this.btnPenerima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnPenerima.HoverImage = null;
                this.btnPenerima.Location = new System.Drawing.Point(285, 29);
                this.btnPenerima.Name = "btnPenerima";
                this.btnPenerima.NormalImage = null;
                this.btnPenerima.Size = new System.Drawing.Size(22, 22);
                this.btnPenerima.TabIndex = 142;
                this.btnPenerima.TabStop = false;
                this.btnPenerima.Tag = "600";
                this.btnPenerima.Text = "Cari";
                this.btnPenerima.Click += new System.EventHandler(this.btnSupplier_Click);
                // 
                // pnlSO
                // 
                this.pnlSO.Controls.Add(this.btnSO);
                this.pnlSO.Controls.Add(this.txtNomorSO);
                this.pnlSO.Controls.Add(this.lbNomorSO);
                this.pnlSO.Location = new System.Drawing.Point(319, 26);
                this.pnlSO.Name = "pnlSO";
                this.pnlSO.Size = new System.Drawing.Size(306, 26);
                this.pnlSO.TabIndex = 49;
                // 
                // btnSO
                // 
                this.btnSO.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnSO.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnSO.DownImage = null;
                this.btnSO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnSO.HoverImage = null;
                this.btnSO.Location = new System.Drawing.Point(275, 3);
                this.btnSO.Name = "btnSO";
                this.btnSO.NormalImage = null;
                this.btnSO.Size = new System.Drawing.Size(22, 22);
                this.btnSO.TabIndex = 142;
                this.btnSO.TabStop = false;
                this.btnSO.Tag = "600";
                this.btnSO.Text = "Cari";
                this.btnSO.Click += new System.EventHandler(this.btnNomorSO_Click);
                // 
                // txtNomorSO
                // 
                this.txtNomorSO.BackColor = System.Drawing.SystemColors.Window;
                this.txtNomorSO.Location = new System.Drawing.Point(74, 3);
                this.txtNomorSO.Name = "txtNomorSO";
                this.txtNomorSO.ReadOnly = true;
                this.txtNomorSO.Size = new System.Drawing.Size(198, 20);
                this.txtNomorSO.TabIndex = 7;
                // 
                // lbNomorSO
                // 
                this.lbNomorSO.AutoSize = true;
                this.lbNomorSO.Location = new System.Drawing.Point(3, 6);
                this.lbNomorSO.Name = "lbNomorSO";
                this.lbNomorSO.Size = new System.Drawing.Size(48, 13);
                this.lbNomorSO.TabIndex = 33;
                this.lbNomorSO.Text = "No. SO :";
                // 
                // panel3
                // 
                this.panel3.Controls.Add(this.lbJudul);
                this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
                this.panel3.Location = new System.Drawing.Point(0, 0);
                this.panel3.Name = "panel3";
                this.panel3.Size = new System.Drawing.Size(631, 27);
                this.panel3.TabIndex = 48;
                // 
                // lbJudul
                // 
                this.lbJudul.AutoSize = true;
                this.lbJudul.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbJudul.Location = new System.Drawing.Point(2, 4);
                this.lbJudul.Name = "lbJudul";
                this.lbJudul.Size = new System.Drawing.Size(91, 19);
                this.lbJudul.TabIndex = 8;
                this.lbJudul.Text = "Penjualan";
                // 
                // pnlPOS
                // 
                this.pnlPOS.Controls.Add(this.txtQTY);
                this.pnlPOS.Controls.Add(this.btnItemScan);
                this.pnlPOS.Controls.Add(this.txtItemScan);
                this.pnlPOS.Controls.Add(label12);
                this.pnlPOS.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.pnlPOS.Location = new System.Drawing.Point(0, 142);
                this.pnlPOS.Name = "pnlPOS";
                this.pnlPOS.Size = new System.Drawing.Size(631, 26);
                this.pnlPOS.TabIndex = 34;
                // 
                // txtQTY
                // 
                this.txtQTY.Location = new System.Drawing.Point(410, 3);
                this.txtQTY.Name = "txtQTY";
                this.txtQTY.Size = new System.Drawing.Size(43, 20);
                this.txtQTY.TabIndex = 103;
                this.txtQTY.Text = "1";
                this.txtQTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtQTY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQTY_KeyDown);
                // 
                // btnItemScan
                // 
                this.btnItemScan.Location = new System.Drawing.Point(343, 2);
                this.btnItemScan.Name = "btnItemScan";
                this.btnItemScan.Size = new System.Drawing.Size(30, 23);
                this.btnItemScan.TabIndex = 102;
                this.btnItemScan.Text = ". . .";
                this.btnItemScan.UseVisualStyleBackColor = true;
                this.btnItemScan.Click += new System.EventHandler(this.btnItemScan_Click);
                // 
                // txtItemScan
                // 
                this.txtItemScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
                this.txtItemScan.Location = new System.Drawing.Point(3, 3);
                this.txtItemScan.Name = "txtItemScan";
                this.txtItemScan.Size = new System.Drawing.Size(338, 22);
                this.txtItemScan.TabIndex = 101;
                this.txtItemScan.Text = "Barcode Scanner atau Masukkan Kode Barang / Jasa";
                this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
                this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
                this.txtItemScan.Enter += new System.EventHandler(this.txtItemScan_Enter);
                this.txtItemScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemScan_KeyDown);
                this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
                // 
                // panel2
                // 
                this.panel2.Controls.Add(this.lbHistory);
                this.panel2.Controls.Add(this.cbTunai);
                this.panel2.Controls.Add(this.label27);
                this.panel2.Controls.Add(this.cbTipe);
                this.panel2.Controls.Add(this.cbOrderClose);
                this.panel2.Controls.Add(this.cbTipePenjualan);
                this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
                this.panel2.Location = new System.Drawing.Point(631, 0);
                this.panel2.Name = "panel2";
                this.panel2.Size = new System.Drawing.Size(194, 168);
                this.panel2.TabIndex = 12;
                // 
                // lbHistory
                // 
                this.lbHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.lbHistory.AutoSize = true;
                this.lbHistory.Location = new System.Drawing.Point(151, 55);
                this.lbHistory.Name = "lbHistory";
                this.lbHistory.Size = new System.Drawing.Size(39, 13);
                this.lbHistory.TabIndex = 57;
                this.lbHistory.TabStop = true;
                this.lbHistory.Text = "History";
                this.lbHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHistory_LinkClicked);
                // 
                // cbTunai
                // 
                this.cbTunai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbTunai.FormattingEnabled = true;
                this.cbTunai.Items.AddRange(new object[] {
            "Tunai",
            "Kredit"});
                this.cbTunai.Location = new System.Drawing.Point(125, 29);
                this.cbTunai.Name = "cbTunai";
                this.cbTunai.Size = new System.Drawing.Size(65, 21);
                this.cbTunai.TabIndex = 28;
                this.cbTunai.SelectedIndexChanged += new System.EventHandler(this.cbTunai_CheckedChanged);
                // 
                // label27
                // 
                this.label27.AutoSize = true;
                this.label27.Location = new System.Drawing.Point(3, 32);
                this.label27.Name = "label27";
                this.label27.Size = new System.Drawing.Size(34, 13);
                this.label27.TabIndex = 27;
                this.label27.Text = "Tipe :";
                // 
                // cbTipe
                // 
                this.cbTipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                this.cbTipe.FormattingEnabled = true;
                this.cbTipe.Items.AddRange(new object[] {
            "Barang",
            "Jasa"});
                this.cbTipe.Location = new System.Drawing.Point(38, 29);
                this.cbTipe.Name = "cbTipe";
                this.cbTipe.Size = new System.Drawing.Size(83, 21);
                this.cbTipe.TabIndex = 26;
                this.cbTipe.SelectedIndexChanged += new System.EventHandler(this.cbTipe_SelectedIndexChanged);
                // 
                // cbOrderClose
                // 
                this.cbOrderClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.cbOrderClose.Location = new System.Drawing.Point(38, 54);
                this.cbOrderClose.Name = "cbOrderClose";
                this.cbOrderClose.Size = new System.Drawing.Size(72, 17);
                this.cbOrderClose.TabIndex = 1;
                this.cbOrderClose.Text = "Selesai";
                this.cbOrderClose.UseVisualStyleBackColor = true;
                this.cbOrderClose.Visible = false;
                // 
                // cbTipePenjualan
                // 
                this.cbTipePenjualan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.cbTipePenjualan.FormattingEnabled = true;
                this.cbTipePenjualan.Items.AddRange(new object[] {
            "Order Penjualan",
            "Faktur Penjualan",
            "Retur Penjualan"});
                this.cbTipePenjualan.Location = new System.Drawing.Point(38, 6);
                this.cbTipePenjualan.Name = "cbTipePenjualan";
                this.cbTipePenjualan.Size = new System.Drawing.Size(152, 21);
                this.cbTipePenjualan.TabIndex = 25;
                this.cbTipePenjualan.Visible = false;
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(3, 33);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(64, 13);
                this.label1.TabIndex = 16;
                this.label1.Text = "Pelanggan :";
                // 
                // txtNoRef
                // 
                this.txtNoRef.Location = new System.Drawing.Point(84, 52);
                this.txtNoRef.Name = "txtNoRef";
                this.txtNoRef.Size = new System.Drawing.Size(198, 20);
                this.txtNoRef.TabIndex = 2;
                this.txtNoRef.TextHighlight = null;
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(3, 55);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(79, 13);
                this.label2.TabIndex = 19;
                this.label2.Text = "No. Transaksi :";
                // 
                // dtTanggalTrans
                // 
                this.dtTanggalTrans.CustomFormat = "";
                this.dtTanggalTrans.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtTanggalTrans.Location = new System.Drawing.Point(84, 74);
                this.dtTanggalTrans.Name = "dtTanggalTrans";
                this.dtTanggalTrans.Size = new System.Drawing.Size(157, 20);
                this.dtTanggalTrans.TabIndex = 3;
                // 
                // tANGGALLabel
                // 
                tANGGALLabel.AutoSize = true;
                tANGGALLabel.Location = new System.Drawing.Point(3, 77);
                tANGGALLabel.Name = "tANGGALLabel";
                tANGGALLabel.Size = new System.Drawing.Size(52, 13);
                tANGGALLabel.TabIndex = 22;
                tANGGALLabel.Text = "Tanggal :";
                // 
                // pnlKet
                // 
                this.pnlKet.Controls.Add(this.txtKeterangan);
                this.pnlKet.Controls.Add(label5);
                this.pnlKet.Location = new System.Drawing.Point(319, 76);
                this.pnlKet.Name = "pnlKet";
                this.pnlKet.Size = new System.Drawing.Size(306, 26);
                this.pnlKet.TabIndex = 50;
                // 
                // txtKeterangan
                // 
                this.txtKeterangan.Location = new System.Drawing.Point(74, 3);
                this.txtKeterangan.Multiline = true;
                this.txtKeterangan.Name = "txtKeterangan";
                this.txtKeterangan.Size = new System.Drawing.Size(198, 22);
                this.txtKeterangan.TabIndex = 4;
                // 
                // pnlDebitKreditMemo
                // 
                this.pnlDebitKreditMemo.Controls.Add(this.btnShipVia);
                this.pnlDebitKreditMemo.Controls.Add(this.cbShipVia);
                this.pnlDebitKreditMemo.Controls.Add(this.label8);
                this.pnlDebitKreditMemo.Location = new System.Drawing.Point(6, 42);
                this.pnlDebitKreditMemo.Name = "pnlDebitKreditMemo";
                this.pnlDebitKreditMemo.Size = new System.Drawing.Size(138, 43);
                this.pnlDebitKreditMemo.TabIndex = 47;
                // 
                // btnShipVia
                // 
                this.btnShipVia.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnShipVia.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnShipVia.DownImage = null;
                this.btnShipVia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnShipVia.HoverImage = null;
                this.btnShipVia.Location = new System.Drawing.Point(116, 19);
                this.btnShipVia.Name = "btnShipVia";
                this.btnShipVia.NormalImage = null;
                this.btnShipVia.Size = new System.Drawing.Size(22, 22);
                this.btnShipVia.TabIndex = 143;
                this.btnShipVia.TabStop = false;
                this.btnShipVia.Tag = "600";
                this.btnShipVia.Text = "Cari";
                this.btnShipVia.Click += new System.EventHandler(this.btnShipVia_Click);
                // 
                // cbShipVia
                // 
                this.cbShipVia.DisplayMember = "NAMA";
                this.cbShipVia.FormattingEnabled = true;
                this.cbShipVia.Location = new System.Drawing.Point(6, 19);
                this.cbShipVia.Name = "cbShipVia";
                this.cbShipVia.Size = new System.Drawing.Size(107, 21);
                this.cbShipVia.TabIndex = 22;
                this.cbShipVia.ValueMember = "NOINDEX";
                // 
                // label8
                // 
                this.label8.AutoSize = true;
                this.label8.Location = new System.Drawing.Point(3, 3);
                this.label8.Name = "label8";
                this.label8.Size = new System.Drawing.Size(74, 13);
                this.label8.TabIndex = 21;
                this.label8.Text = "Pengantaran :";
                // 
                // pnlKredit
                // 
                this.pnlKredit.Controls.Add(this.btnTOP);
                this.pnlKredit.Controls.Add(this.cbTOP);
                this.pnlKredit.Controls.Add(this.label4);
                this.pnlKredit.Location = new System.Drawing.Point(143, 42);
                this.pnlKredit.Name = "pnlKredit";
                this.pnlKredit.Size = new System.Drawing.Size(138, 43);
                this.pnlKredit.TabIndex = 28;
                this.pnlKredit.Visible = false;
                // 
                // btnTOP
                // 
                this.btnTOP.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnTOP.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnTOP.DownImage = null;
                this.btnTOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnTOP.HoverImage = null;
                this.btnTOP.Location = new System.Drawing.Point(116, 19);
                this.btnTOP.Name = "btnTOP";
                this.btnTOP.NormalImage = null;
                this.btnTOP.Size = new System.Drawing.Size(22, 22);
                this.btnTOP.TabIndex = 144;
                this.btnTOP.TabStop = false;
                this.btnTOP.Tag = "600";
                this.btnTOP.Text = "Cari";
                this.btnTOP.Click += new System.EventHandler(this.btnTOP_Click);
                // 
                // cbTOP
                // 
                this.cbTOP.DisplayMember = "TOP";
                this.cbTOP.FormattingEnabled = true;
                this.cbTOP.Location = new System.Drawing.Point(6, 19);
                this.cbTOP.Name = "cbTOP";
                this.cbTOP.Size = new System.Drawing.Size(107, 21);
                this.cbTOP.TabIndex = 22;
                this.cbTOP.ValueMember = "NOINDEX";
                // 
                // label4
                // 
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(3, 3);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(95, 13);
                this.label4.TabIndex = 21;
                this.label4.Text = "Term Of Payement";
                // 
                // panel5
                // 
                this.panel5.Controls.Add(this.dtTanggalPengantaran);
                this.panel5.Controls.Add(label3);
                this.panel5.Location = new System.Drawing.Point(6, 0);
                this.panel5.Name = "panel5";
                this.panel5.Size = new System.Drawing.Size(138, 43);
                this.panel5.TabIndex = 27;
                // 
                // dtTanggalPengantaran
                // 
                this.dtTanggalPengantaran.CustomFormat = "";
                this.dtTanggalPengantaran.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                this.dtTanggalPengantaran.Location = new System.Drawing.Point(6, 19);
                this.dtTanggalPengantaran.Name = "dtTanggalPengantaran";
                this.dtTanggalPengantaran.Size = new System.Drawing.Size(135, 20);
                this.dtTanggalPengantaran.TabIndex = 27;
                // 
                // txtTotalPenjualan
                // 
                this.txtTotalPenjualan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtTotalPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtTotalPenjualan.Location = new System.Drawing.Point(672, 166);
                this.txtTotalPenjualan.Name = "txtTotalPenjualan";
                this.txtTotalPenjualan.Size = new System.Drawing.Size(146, 15);
                this.txtTotalPenjualan.TabIndex = 50;
                this.txtTotalPenjualan.Text = "0";
                this.txtTotalPenjualan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.txtTotalPenjualan.TextChanged += new System.EventHandler(this.txtTotalPenjualan_TextChanged);
                this.txtTotalPenjualan.Validating += new System.ComponentModel.CancelEventHandler(this.txtTotalPenjualan_Validating);
                // 
                // txtTotalPajak
                // 
                this.txtTotalPajak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtTotalPajak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtTotalPajak.Location = new System.Drawing.Point(672, 107);
                this.txtTotalPajak.Name = "txtTotalPajak";
                this.txtTotalPajak.Size = new System.Drawing.Size(146, 15);
                this.txtTotalPajak.TabIndex = 49;
                this.txtTotalPajak.Text = "0";
                this.txtTotalPajak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // txtSubTotal
                // 
                this.txtSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtSubTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtSubTotal.Location = new System.Drawing.Point(672, 43);
                this.txtSubTotal.Name = "txtSubTotal";
                this.txtSubTotal.Size = new System.Drawing.Size(146, 15);
                this.txtSubTotal.TabIndex = 48;
                this.txtSubTotal.Text = "0";
                this.txtSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // label6
                // 
                this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label6.Location = new System.Drawing.Point(563, 42);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(107, 17);
                this.label6.TabIndex = 29;
                this.label6.Text = "Sub Total :";
                this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // label9
                // 
                this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.label9.AutoSize = true;
                this.label9.Location = new System.Drawing.Point(707, 87);
                this.label9.Name = "label9";
                this.label9.Size = new System.Drawing.Size(24, 13);
                this.label9.TabIndex = 34;
                this.label9.Text = "% =";
                // 
                // txtUangMuka
                // 
                this.txtUangMuka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtUangMuka.BackColor = System.Drawing.SystemColors.Window;
                this.txtUangMuka.Location = new System.Drawing.Point(672, 145);
                this.txtUangMuka.Name = "txtUangMuka";
                this.txtUangMuka.Size = new System.Drawing.Size(146, 20);
                this.txtUangMuka.TabIndex = 43;
                this.txtUangMuka.Text = "0";
                this.txtUangMuka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                // 
                // label10
                // 
                this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label10.Location = new System.Drawing.Point(560, 85);
                this.label10.Name = "label10";
                this.label10.Size = new System.Drawing.Size(110, 17);
                this.label10.TabIndex = 31;
                this.label10.Text = "Diskon :";
                this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // lbUangMuka
                // 
                this.lbUangMuka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.lbUangMuka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbUangMuka.Location = new System.Drawing.Point(560, 146);
                this.lbUangMuka.Name = "lbUangMuka";
                this.lbUangMuka.Size = new System.Drawing.Size(110, 17);
                this.lbUangMuka.TabIndex = 42;
                this.lbUangMuka.Text = "Uang Muka :";
                this.lbUangMuka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // txtDiskonPersen
                // 
                this.txtDiskonPersen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtDiskonPersen.Location = new System.Drawing.Point(672, 84);
                this.txtDiskonPersen.Name = "txtDiskonPersen";
                this.txtDiskonPersen.Size = new System.Drawing.Size(35, 20);
                this.txtDiskonPersen.TabIndex = 2;
                this.txtDiskonPersen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtDiskonPersen.TextChanged += new System.EventHandler(this.txtDiskonPersen_TextChanged);
                this.txtDiskonPersen.Enter += new System.EventHandler(this.txtBiayaLain_Enter);
                this.txtDiskonPersen.Leave += new System.EventHandler(this.txtDiskonPersen_Leave);
                // 
                // txtBiayaLain
                // 
                this.txtBiayaLain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtBiayaLain.Location = new System.Drawing.Point(672, 61);
                this.txtBiayaLain.Name = "txtBiayaLain";
                this.txtBiayaLain.Size = new System.Drawing.Size(146, 20);
                this.txtBiayaLain.TabIndex = 0;
                this.txtBiayaLain.Text = "0";
                this.txtBiayaLain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtBiayaLain.TextChanged += new System.EventHandler(this.txtBiayaLain_TextChanged);
                this.txtBiayaLain.Enter += new System.EventHandler(this.txtBiayaLain_Enter);
                // 
                // txtDiskonNominal
                // 
                this.txtDiskonNominal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtDiskonNominal.Location = new System.Drawing.Point(734, 84);
                this.txtDiskonNominal.Name = "txtDiskonNominal";
                this.txtDiskonNominal.Size = new System.Drawing.Size(84, 20);
                this.txtDiskonNominal.TabIndex = 2;
                this.txtDiskonNominal.Text = "0";
                this.txtDiskonNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtDiskonNominal.TextChanged += new System.EventHandler(this.txtDiskonNominal_TextChanged);
                this.txtDiskonNominal.Enter += new System.EventHandler(this.txtBiayaLain_Enter);
                this.txtDiskonNominal.Leave += new System.EventHandler(this.txtDiskonNominal_Leave);
                // 
                // label15
                // 
                this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label15.Location = new System.Drawing.Point(560, 62);
                this.label15.Name = "label15";
                this.label15.Size = new System.Drawing.Size(110, 17);
                this.label15.TabIndex = 40;
                this.label15.Text = "Biaya Lain :";
                this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // lbTotalPajak
                // 
                this.lbTotalPajak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.lbTotalPajak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbTotalPajak.Location = new System.Drawing.Point(560, 106);
                this.lbTotalPajak.Name = "lbTotalPajak";
                this.lbTotalPajak.Size = new System.Drawing.Size(110, 17);
                this.lbTotalPajak.TabIndex = 36;
                this.lbTotalPajak.Text = "Total Pajak :";
                this.lbTotalPajak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // lbTotalPenjualan
                // 
                this.lbTotalPenjualan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.lbTotalPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbTotalPenjualan.Location = new System.Drawing.Point(545, 164);
                this.lbTotalPenjualan.Name = "lbTotalPenjualan";
                this.lbTotalPenjualan.Size = new System.Drawing.Size(122, 17);
                this.lbTotalPenjualan.TabIndex = 38;
                this.lbTotalPenjualan.Text = "Total Penjualan :";
                this.lbTotalPenjualan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // tpItemPenjualan
                // 
                this.tpItemPenjualan.Controls.Add(this.dgvItemRacikanED);
                this.tpItemPenjualan.Controls.Add(this.dgvItemRacikan);
                this.tpItemPenjualan.Controls.Add(this.dgvItemPenjualan);
                this.tpItemPenjualan.Location = new System.Drawing.Point(4, 4);
                this.tpItemPenjualan.Name = "tpItemPenjualan";
                this.tpItemPenjualan.Size = new System.Drawing.Size(817, 143);
                this.tpItemPenjualan.TabIndex = 0;
                this.tpItemPenjualan.Text = "Item";
                this.tpItemPenjualan.UseVisualStyleBackColor = true;
                // 
                // dgvItemRacikanED
                // 
                this.dgvItemRacikanED.AllowUserToAddRows = false;
                this.dgvItemRacikanED.AllowUserToDeleteRows = false;
                this.dgvItemRacikanED.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvItemRacikanED.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
                this.dgvItemRacikanED.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvItemRacikanED.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMRACIKED_ITEMINDEX,
            this.ITEMRACIKED_IDBARANGRACIKAN,
            this.ITEMRACIKED_IDBARANG,
            this.ITEMRACIKED_BATCHNO,
            this.ITEMRACIKED_EXDATE,
            this.ITEMRACIKED_QTYKELUAR,
            this.ITEMRACIKED_NOJURNAL});
                dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvItemRacikanED.DefaultCellStyle = dataGridViewCellStyle2;
                this.dgvItemRacikanED.Location = new System.Drawing.Point(403, 29);
                this.dgvItemRacikanED.Name = "dgvItemRacikanED";
                this.dgvItemRacikanED.ReadOnly = true;
                dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvItemRacikanED.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
                this.dgvItemRacikanED.RowHeadersVisible = false;
                this.dgvItemRacikanED.Size = new System.Drawing.Size(410, 83);
                this.dgvItemRacikanED.TabIndex = 179;
                this.dgvItemRacikanED.Visible = false;
                // 
                // ITEMRACIKED_ITEMINDEX
                // 
                this.ITEMRACIKED_ITEMINDEX.HeaderText = "ITEMINDEX";
                this.ITEMRACIKED_ITEMINDEX.Name = "ITEMRACIKED_ITEMINDEX";
                this.ITEMRACIKED_ITEMINDEX.ReadOnly = true;
                // 
                // ITEMRACIKED_IDBARANGRACIKAN
                // 
                this.ITEMRACIKED_IDBARANGRACIKAN.HeaderText = "IDBARANGRACIKAN";
                this.ITEMRACIKED_IDBARANGRACIKAN.Name = "ITEMRACIKED_IDBARANGRACIKAN";
                this.ITEMRACIKED_IDBARANGRACIKAN.ReadOnly = true;
                // 
                // ITEMRACIKED_IDBARANG
                // 
                this.ITEMRACIKED_IDBARANG.HeaderText = "IDBARANG";
                this.ITEMRACIKED_IDBARANG.Name = "ITEMRACIKED_IDBARANG";
                this.ITEMRACIKED_IDBARANG.ReadOnly = true;
                // 
                // ITEMRACIKED_BATCHNO
                // 
                this.ITEMRACIKED_BATCHNO.HeaderText = "BATCHNO";
                this.ITEMRACIKED_BATCHNO.Name = "ITEMRACIKED_BATCHNO";
                this.ITEMRACIKED_BATCHNO.ReadOnly = true;
                // 
                // ITEMRACIKED_EXDATE
                // 
                this.ITEMRACIKED_EXDATE.HeaderText = "EXDATE";
                this.ITEMRACIKED_EXDATE.Name = "ITEMRACIKED_EXDATE";
                this.ITEMRACIKED_EXDATE.ReadOnly = true;
                // 
                // ITEMRACIKED_QTYKELUAR
                // 
                this.ITEMRACIKED_QTYKELUAR.HeaderText = "QTYKELUAR";
                this.ITEMRACIKED_QTYKELUAR.Name = "ITEMRACIKED_QTYKELUAR";
                this.ITEMRACIKED_QTYKELUAR.ReadOnly = true;
                // 
                // ITEMRACIKED_NOJURNAL
                // 
                this.ITEMRACIKED_NOJURNAL.HeaderText = "NOJURNAL";
                this.ITEMRACIKED_NOJURNAL.Name = "ITEMRACIKED_NOJURNAL";
                this.ITEMRACIKED_NOJURNAL.ReadOnly = true;
                // 
                // dgvItemRacikan
                // 
                this.dgvItemRacikan.AllowUserToAddRows = false;
                this.dgvItemRacikan.AllowUserToDeleteRows = false;
                this.dgvItemRacikan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvItemRacikan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
                this.dgvItemRacikan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvItemRacikan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMRACIK_ITEMINDEX,
            this.ITEMRACIK_IDBARANGRACIK,
            this.ITEMRACIK_IDBARANG,
            this.ITEMRACIK_IDSATUAN,
            this.ITEMRACIK_JUMLAH,
            this.ITEMRACIK_HARGA,
            this.ITEMRACIK_IDSATUANPENGALI,
            this.ITEMRACIK_QTYSATUANPENGALI});
                dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvItemRacikan.DefaultCellStyle = dataGridViewCellStyle5;
                this.dgvItemRacikan.Location = new System.Drawing.Point(1, 29);
                this.dgvItemRacikan.Name = "dgvItemRacikan";
                this.dgvItemRacikan.ReadOnly = true;
                dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvItemRacikan.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
                this.dgvItemRacikan.RowHeadersVisible = false;
                this.dgvItemRacikan.Size = new System.Drawing.Size(399, 83);
                this.dgvItemRacikan.TabIndex = 178;
                this.dgvItemRacikan.Visible = false;
                // 
                // ITEMRACIK_ITEMINDEX
                // 
                this.ITEMRACIK_ITEMINDEX.HeaderText = "ITEMINDEX";
                this.ITEMRACIK_ITEMINDEX.Name = "ITEMRACIK_ITEMINDEX";
                this.ITEMRACIK_ITEMINDEX.ReadOnly = true;
                // 
                // ITEMRACIK_IDBARANGRACIK
                // 
                this.ITEMRACIK_IDBARANGRACIK.HeaderText = "IDBARANGRACIK";
                this.ITEMRACIK_IDBARANGRACIK.Name = "ITEMRACIK_IDBARANGRACIK";
                this.ITEMRACIK_IDBARANGRACIK.ReadOnly = true;
                // 
                // ITEMRACIK_IDBARANG
                // 
                this.ITEMRACIK_IDBARANG.HeaderText = "IDBARANG";
                this.ITEMRACIK_IDBARANG.Name = "ITEMRACIK_IDBARANG";
                this.ITEMRACIK_IDBARANG.ReadOnly = true;
                // 
                // ITEMRACIK_IDSATUAN
                // 
                this.ITEMRACIK_IDSATUAN.HeaderText = "ITEMRACIK_IDSATUAN";
                this.ITEMRACIK_IDSATUAN.Name = "ITEMRACIK_IDSATUAN";
                this.ITEMRACIK_IDSATUAN.ReadOnly = true;
                // 
                // ITEMRACIK_JUMLAH
                // 
                this.ITEMRACIK_JUMLAH.HeaderText = "JUMLAH";
                this.ITEMRACIK_JUMLAH.Name = "ITEMRACIK_JUMLAH";
                this.ITEMRACIK_JUMLAH.ReadOnly = true;
                // 
                // ITEMRACIK_HARGA
                // 
                this.ITEMRACIK_HARGA.HeaderText = "HARGA";
                this.ITEMRACIK_HARGA.Name = "ITEMRACIK_HARGA";
                this.ITEMRACIK_HARGA.ReadOnly = true;
                // 
                // ITEMRACIK_IDSATUANPENGALI
                // 
                this.ITEMRACIK_IDSATUANPENGALI.HeaderText = "ITEMRACIK_IDSATUANPENGALI";
                this.ITEMRACIK_IDSATUANPENGALI.Name = "ITEMRACIK_IDSATUANPENGALI";
                this.ITEMRACIK_IDSATUANPENGALI.ReadOnly = true;
                // 
                // ITEMRACIK_QTYSATUANPENGALI
                // 
                this.ITEMRACIK_QTYSATUANPENGALI.HeaderText = "ITEMRACIK_QTYSATUANPENGALI";
                this.ITEMRACIK_QTYSATUANPENGALI.Name = "ITEMRACIK_QTYSATUANPENGALI";
                this.ITEMRACIK_QTYSATUANPENGALI.ReadOnly = true;
                // 
                // dgvItemPenjualan
                // 
                this.dgvItemPenjualan.AllowUserToDeleteRows = false;
                this.dgvItemPenjualan.AllowUserToResizeRows = false;
                this.dgvItemPenjualan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                this.dgvItemPenjualan.BorderStyle = System.Windows.Forms.BorderStyle.None;
                dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvItemPenjualan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
                this.dgvItemPenjualan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvItemPenjualan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
                this.dgvItemPenjualan.ContextMenuStrip = this.cmsItemPenjualan;
                dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvItemPenjualan.DefaultCellStyle = dataGridViewCellStyle8;
                this.dgvItemPenjualan.Dock = System.Windows.Forms.DockStyle.Fill;
                this.dgvItemPenjualan.Location = new System.Drawing.Point(0, 0);
                this.dgvItemPenjualan.MultiSelect = false;
                this.dgvItemPenjualan.Name = "dgvItemPenjualan";
                dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvItemPenjualan.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
                this.dgvItemPenjualan.RowHeadersVisible = false;
                this.dgvItemPenjualan.Size = new System.Drawing.Size(817, 143);
                this.dgvItemPenjualan.TabIndex = 0;
                this.dgvItemPenjualan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPenjualan_CellDoubleClick);
                this.dgvItemPenjualan.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItemPenjualan_CellFormatting);
                this.dgvItemPenjualan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPenjualan_CellValueChanged);
                this.dgvItemPenjualan.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvItemPenjualan_RowsAdded);
                this.dgvItemPenjualan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItemPenjualan_KeyDown);
                // 
                // ACC_NAME
                // 
                dataGridViewCellStyle10.Format = "#,0.";
                dataGridViewCellStyle10.NullValue = null;
                this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle10;
                this.ACC_NAME.HeaderText = "Nama Akun";
                this.ACC_NAME.Name = "ACC_NAME";
                // 
                // Column1
                // 
                this.Column1.HeaderText = "Column1";
                this.Column1.Name = "Column1";
                // 
                // cmsItemPenjualan
                // 
                this.cmsItemPenjualan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem,
            this.tambahBarisToolStripMenuItem,
            this.editDataBarangToolStripMenuItem,
            this.toolStripMenuItem1,
            this.masukkanNoSeriToolStripMenuItem,
            this.miMasukkanExpireDate,
            this.masukkanItemRacikanToolStripMenuItem});
                this.cmsItemPenjualan.Name = "cmsItemPembelian";
                this.cmsItemPenjualan.Size = new System.Drawing.Size(200, 164);
                this.cmsItemPenjualan.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItemPenjualan_Opening);
                // 
                // hapusBarisToolStripMenuItem
                // 
                this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
                this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
                this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
                this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.btnHapusBaris_Click);
                // 
                // tambahBarisToolStripMenuItem
                // 
                this.tambahBarisToolStripMenuItem.Name = "tambahBarisToolStripMenuItem";
                this.tambahBarisToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
                this.tambahBarisToolStripMenuItem.Text = "Tambah Baris";
                this.tambahBarisToolStripMenuItem.Click += new System.EventHandler(this.tambahBarisToolStripMenuItem_Click);
                // 
                // toolStripMenuItem1
                // 
                this.toolStripMenuItem1.Name = "toolStripMenuItem1";
                this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 6);
                // 
                // masukkanNoSeriToolStripMenuItem
                // 
                this.masukkanNoSeriToolStripMenuItem.Name = "masukkanNoSeriToolStripMenuItem";
                this.masukkanNoSeriToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
                this.masukkanNoSeriToolStripMenuItem.Text = "Masukkan No.Seri";
                this.masukkanNoSeriToolStripMenuItem.Visible = false;
                this.masukkanNoSeriToolStripMenuItem.Click += new System.EventHandler(this.masukkanNoSeriToolStripMenuItem_Click);
                // 
                // miMasukkanExpireDate
                // 
                this.miMasukkanExpireDate.Name = "miMasukkanExpireDate";
                this.miMasukkanExpireDate.Size = new System.Drawing.Size(199, 22);
                this.miMasukkanExpireDate.Text = "Masukkan Expire Date";
                this.miMasukkanExpireDate.Visible = false;
                this.miMasukkanExpireDate.Click += new System.EventHandler(this.miMasukkanExpireDate_Click);
                // 
                // masukkanItemRacikanToolStripMenuItem
                // 
                this.masukkanItemRacikanToolStripMenuItem.Name = "masukkanItemRacikanToolStripMenuItem";
                this.masukkanItemRacikanToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
                this.masukkanItemRacikanToolStripMenuItem.Text = "Masukkan Item Racikan";
                this.masukkanItemRacikanToolStripMenuItem.Visible = false;
                this.masukkanItemRacikanToolStripMenuItem.Click += new System.EventHandler(this.masukkanItemRacikanToolStripMenuItem_Click);
                // 
                // tpBiayaPenjualan
                // 
                this.tpBiayaPenjualan.Controls.Add(this.dgvBiayaPenjualan);
                this.tpBiayaPenjualan.Location = new System.Drawing.Point(4, 4);
                this.tpBiayaPenjualan.Name = "tpBiayaPenjualan";
                this.tpBiayaPenjualan.Size = new System.Drawing.Size(817, 143);
                this.tpBiayaPenjualan.TabIndex = 1;
                this.tpBiayaPenjualan.Text = "Biaya";
                this.tpBiayaPenjualan.UseVisualStyleBackColor = true;
                // 
                // dgvBiayaPenjualan
                // 
                this.dgvBiayaPenjualan.AllowUserToDeleteRows = false;
                this.dgvBiayaPenjualan.AllowUserToResizeRows = false;
                this.dgvBiayaPenjualan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvBiayaPenjualan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
                this.dgvBiayaPenjualan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvBiayaPenjualan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
                dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvBiayaPenjualan.DefaultCellStyle = dataGridViewCellStyle12;
                this.dgvBiayaPenjualan.Dock = System.Windows.Forms.DockStyle.Fill;
                this.dgvBiayaPenjualan.Location = new System.Drawing.Point(0, 0);
                this.dgvBiayaPenjualan.Name = "dgvBiayaPenjualan";
                dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvBiayaPenjualan.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
                this.dgvBiayaPenjualan.RowHeadersVisible = false;
                this.dgvBiayaPenjualan.Size = new System.Drawing.Size(817, 143);
                this.dgvBiayaPenjualan.TabIndex = 10;
                // 
                // dataGridViewTextBoxColumn1
                // 
                dataGridViewCellStyle14.Format = "#,0.";
                dataGridViewCellStyle14.NullValue = null;
                this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle14;
                this.dataGridViewTextBoxColumn1.HeaderText = "Nama Akun";
                this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
                // 
                // dataGridViewTextBoxColumn2
                // 
                this.dataGridViewTextBoxColumn2.HeaderText = "Column1";
                this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
                // 
                // tpUangMukaPenjualan
                // 
                this.tpUangMukaPenjualan.Location = new System.Drawing.Point(4, 4);
                this.tpUangMukaPenjualan.Name = "tpUangMukaPenjualan";
                this.tpUangMukaPenjualan.Padding = new System.Windows.Forms.Padding(3);
                this.tpUangMukaPenjualan.Size = new System.Drawing.Size(817, 143);
                this.tpUangMukaPenjualan.TabIndex = 2;
                this.tpUangMukaPenjualan.Text = "Uang Muka";
                this.tpUangMukaPenjualan.UseVisualStyleBackColor = true;
                // 
                // tpAkuntansi
                // 
                this.tpAkuntansi.AutoScroll = true;
                this.tpAkuntansi.BackColor = System.Drawing.Color.Transparent;
                this.tpAkuntansi.Controls.Add(this.dgvExpireDate);
                this.tpAkuntansi.Controls.Add(this.btnAkunEmbalase);
                this.tpAkuntansi.Controls.Add(this.txtAkunEmbalase);
                this.tpAkuntansi.Controls.Add(this.lbAkunEmbalase);
                this.tpAkuntansi.Controls.Add(this.btnAkunTuslah);
                this.tpAkuntansi.Controls.Add(this.txtAkunTuslah);
                this.tpAkuntansi.Controls.Add(this.lbAkunTuslah);
                this.tpAkuntansi.Controls.Add(this.dgvSerial);
                this.tpAkuntansi.Controls.Add(this.txtAkunPenjualan);
                this.tpAkuntansi.Controls.Add(this.btnAkunUangMuka);
                this.tpAkuntansi.Controls.Add(this.txtAkunUangMuka);
                this.tpAkuntansi.Controls.Add(this.btnAkunBiayaLain);
                this.tpAkuntansi.Controls.Add(this.btnAkunPembelian);
                this.tpAkuntansi.Controls.Add(this.txtAkunDiskon);
                this.tpAkuntansi.Controls.Add(this.txtAkunBiayaLain);
                this.tpAkuntansi.Controls.Add(this.btnAkunDiskon);
                this.tpAkuntansi.Controls.Add(this.label14);
                this.tpAkuntansi.Controls.Add(this.label17);
                this.tpAkuntansi.Controls.Add(this.label18);
                this.tpAkuntansi.Controls.Add(this.label13);
                this.tpAkuntansi.Location = new System.Drawing.Point(4, 4);
                this.tpAkuntansi.Name = "tpAkuntansi";
                this.tpAkuntansi.Padding = new System.Windows.Forms.Padding(3);
                this.tpAkuntansi.Size = new System.Drawing.Size(817, 143);
                this.tpAkuntansi.TabIndex = 3;
                this.tpAkuntansi.Text = "Kontrol Akun";
                // 
                // dgvExpireDate
                // 
                this.dgvExpireDate.AllowUserToAddRows = false;
                this.dgvExpireDate.AllowUserToDeleteRows = false;
                dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvExpireDate.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
                this.dgvExpireDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvExpireDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMINDEXEXDATE,
            this.IDBARANGEXDATE,
            this.BATCHNO,
            this.EXDATE,
            this.QTYKELUAR,
            this.NOJURNALEXDATE,
            this.INDEXEXDATE});
                dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvExpireDate.DefaultCellStyle = dataGridViewCellStyle16;
                this.dgvExpireDate.Location = new System.Drawing.Point(370, 86);
                this.dgvExpireDate.Name = "dgvExpireDate";
                this.dgvExpireDate.ReadOnly = true;
                dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvExpireDate.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
                this.dgvExpireDate.RowHeadersVisible = false;
                this.dgvExpireDate.Size = new System.Drawing.Size(406, 62);
                this.dgvExpireDate.TabIndex = 49;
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
                // BATCHNO
                // 
                this.BATCHNO.HeaderText = "BATCHNO";
                this.BATCHNO.Name = "BATCHNO";
                this.BATCHNO.ReadOnly = true;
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
                // INDEXEXDATE
                // 
                this.INDEXEXDATE.HeaderText = "INDEXEXDATE";
                this.INDEXEXDATE.Name = "INDEXEXDATE";
                this.INDEXEXDATE.ReadOnly = true;
                // 
                // btnAkunEmbalase
                // 
                this.btnAkunEmbalase.Location = new System.Drawing.Point(334, 132);
                this.btnAkunEmbalase.Name = "btnAkunEmbalase";
                this.btnAkunEmbalase.Size = new System.Drawing.Size(30, 23);
                this.btnAkunEmbalase.TabIndex = 48;
                this.btnAkunEmbalase.Text = ". . .";
                this.btnAkunEmbalase.UseVisualStyleBackColor = true;
                this.btnAkunEmbalase.Click += new System.EventHandler(this.btnAkunEmbalase_Click);
                // 
                // txtAkunEmbalase
                // 
                this.txtAkunEmbalase.Location = new System.Drawing.Point(80, 133);
                this.txtAkunEmbalase.Name = "txtAkunEmbalase";
                this.txtAkunEmbalase.Size = new System.Drawing.Size(250, 20);
                this.txtAkunEmbalase.TabIndex = 46;
                // 
                // lbAkunEmbalase
                // 
                this.lbAkunEmbalase.AutoSize = true;
                this.lbAkunEmbalase.Location = new System.Drawing.Point(-1, 136);
                this.lbAkunEmbalase.Name = "lbAkunEmbalase";
                this.lbAkunEmbalase.Size = new System.Drawing.Size(59, 13);
                this.lbAkunEmbalase.TabIndex = 47;
                this.lbAkunEmbalase.Text = "Embalase :";
                // 
                // btnAkunTuslah
                // 
                this.btnAkunTuslah.Location = new System.Drawing.Point(334, 107);
                this.btnAkunTuslah.Name = "btnAkunTuslah";
                this.btnAkunTuslah.Size = new System.Drawing.Size(30, 23);
                this.btnAkunTuslah.TabIndex = 45;
                this.btnAkunTuslah.Text = ". . .";
                this.btnAkunTuslah.UseVisualStyleBackColor = true;
                this.btnAkunTuslah.Click += new System.EventHandler(this.btnAkunTuslah_Click);
                // 
                // txtAkunTuslah
                // 
                this.txtAkunTuslah.Location = new System.Drawing.Point(80, 108);
                this.txtAkunTuslah.Name = "txtAkunTuslah";
                this.txtAkunTuslah.Size = new System.Drawing.Size(250, 20);
                this.txtAkunTuslah.TabIndex = 43;
                // 
                // lbAkunTuslah
                // 
                this.lbAkunTuslah.AutoSize = true;
                this.lbAkunTuslah.Location = new System.Drawing.Point(-1, 111);
                this.lbAkunTuslah.Name = "lbAkunTuslah";
                this.lbAkunTuslah.Size = new System.Drawing.Size(45, 13);
                this.lbAkunTuslah.TabIndex = 44;
                this.lbAkunTuslah.Text = "Tuslah :";
                // 
                // dgvSerial
                // 
                this.dgvSerial.AllowUserToAddRows = false;
                this.dgvSerial.AllowUserToDeleteRows = false;
                dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvSerial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
                this.dgvSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dgvSerial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMINDEX,
            this.IDBARANG,
            this.SERIAL,
            this.NOJURNAL});
                dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
                dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                this.dgvSerial.DefaultCellStyle = dataGridViewCellStyle19;
                this.dgvSerial.Location = new System.Drawing.Point(370, 6);
                this.dgvSerial.Name = "dgvSerial";
                this.dgvSerial.ReadOnly = true;
                dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                this.dgvSerial.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
                this.dgvSerial.RowHeadersVisible = false;
                this.dgvSerial.Size = new System.Drawing.Size(406, 72);
                this.dgvSerial.TabIndex = 42;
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
                // txtAkunPenjualan
                // 
                this.txtAkunPenjualan.Location = new System.Drawing.Point(80, 8);
                this.txtAkunPenjualan.Name = "txtAkunPenjualan";
                this.txtAkunPenjualan.Size = new System.Drawing.Size(250, 20);
                this.txtAkunPenjualan.TabIndex = 30;
                // 
                // btnAkunUangMuka
                // 
                this.btnAkunUangMuka.Location = new System.Drawing.Point(334, 82);
                this.btnAkunUangMuka.Name = "btnAkunUangMuka";
                this.btnAkunUangMuka.Size = new System.Drawing.Size(30, 23);
                this.btnAkunUangMuka.TabIndex = 41;
                this.btnAkunUangMuka.Text = ". . .";
                this.btnAkunUangMuka.UseVisualStyleBackColor = true;
                this.btnAkunUangMuka.Click += new System.EventHandler(this.btnAkunUangMuka_Click);
                // 
                // txtAkunUangMuka
                // 
                this.txtAkunUangMuka.Location = new System.Drawing.Point(80, 83);
                this.txtAkunUangMuka.Name = "txtAkunUangMuka";
                this.txtAkunUangMuka.Size = new System.Drawing.Size(250, 20);
                this.txtAkunUangMuka.TabIndex = 39;
                // 
                // btnAkunBiayaLain
                // 
                this.btnAkunBiayaLain.Location = new System.Drawing.Point(334, 32);
                this.btnAkunBiayaLain.Name = "btnAkunBiayaLain";
                this.btnAkunBiayaLain.Size = new System.Drawing.Size(30, 23);
                this.btnAkunBiayaLain.TabIndex = 35;
                this.btnAkunBiayaLain.Text = ". . .";
                this.btnAkunBiayaLain.UseVisualStyleBackColor = true;
                this.btnAkunBiayaLain.Click += new System.EventHandler(this.btnAkunBiayaLain_Click);
                // 
                // btnAkunPembelian
                // 
                this.btnAkunPembelian.Location = new System.Drawing.Point(334, 7);
                this.btnAkunPembelian.Name = "btnAkunPembelian";
                this.btnAkunPembelian.Size = new System.Drawing.Size(30, 23);
                this.btnAkunPembelian.TabIndex = 32;
                this.btnAkunPembelian.Text = ". . .";
                this.btnAkunPembelian.UseVisualStyleBackColor = true;
                this.btnAkunPembelian.Click += new System.EventHandler(this.btnAkunPembelian_Click);
                // 
                // txtAkunDiskon
                // 
                this.txtAkunDiskon.Location = new System.Drawing.Point(80, 58);
                this.txtAkunDiskon.Name = "txtAkunDiskon";
                this.txtAkunDiskon.Size = new System.Drawing.Size(250, 20);
                this.txtAkunDiskon.TabIndex = 36;
                // 
                // txtAkunBiayaLain
                // 
                this.txtAkunBiayaLain.Location = new System.Drawing.Point(80, 33);
                this.txtAkunBiayaLain.Name = "txtAkunBiayaLain";
                this.txtAkunBiayaLain.Size = new System.Drawing.Size(250, 20);
                this.txtAkunBiayaLain.TabIndex = 33;
                // 
                // btnAkunDiskon
                // 
                this.btnAkunDiskon.Location = new System.Drawing.Point(334, 57);
                this.btnAkunDiskon.Name = "btnAkunDiskon";
                this.btnAkunDiskon.Size = new System.Drawing.Size(30, 23);
                this.btnAkunDiskon.TabIndex = 38;
                this.btnAkunDiskon.Text = ". . .";
                this.btnAkunDiskon.UseVisualStyleBackColor = true;
                this.btnAkunDiskon.Click += new System.EventHandler(this.btnAkunDiskon_Click);
                // 
                // label14
                // 
                this.label14.AutoSize = true;
                this.label14.Location = new System.Drawing.Point(-1, 11);
                this.label14.Name = "label14";
                this.label14.Size = new System.Drawing.Size(60, 13);
                this.label14.TabIndex = 31;
                this.label14.Text = "Penjualan :";
                // 
                // label17
                // 
                this.label17.AutoSize = true;
                this.label17.Location = new System.Drawing.Point(-1, 61);
                this.label17.Name = "label17";
                this.label17.Size = new System.Drawing.Size(46, 13);
                this.label17.TabIndex = 37;
                this.label17.Text = "Diskon :";
                // 
                // label18
                // 
                this.label18.AutoSize = true;
                this.label18.Location = new System.Drawing.Point(-1, 86);
                this.label18.Name = "label18";
                this.label18.Size = new System.Drawing.Size(69, 13);
                this.label18.TabIndex = 40;
                this.label18.Text = "Uang Muka :";
                // 
                // label13
                // 
                this.label13.AutoSize = true;
                this.label13.Location = new System.Drawing.Point(-1, 36);
                this.label13.Name = "label13";
                this.label13.Size = new System.Drawing.Size(62, 13);
                this.label13.TabIndex = 34;
                this.label13.Text = "Biaya Lain :";
                // 
                // panel1
                // 
                this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
                this.panel1.Controls.Add(this.cbCetakFaktur);
                this.panel1.Controls.Add(this.btnBukaDataPending);
                this.panel1.Controls.Add(this.btnHapusBaris);
                this.panel1.Controls.Add(this.btnPendingTransaksi);
                this.panel1.Controls.Add(this.btnBatal);
                this.panel1.Controls.Add(this.btnSimpan);
                this.panel1.Controls.Add(this.label7);
                this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.panel1.Location = new System.Drawing.Point(0, 523);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(825, 39);
                this.panel1.TabIndex = 11;
                // 
                // cbCetakFaktur
                // 
                this.cbCetakFaktur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.cbCetakFaktur.AutoSize = true;
                this.cbCetakFaktur.Location = new System.Drawing.Point(573, 12);
                this.cbCetakFaktur.Name = "cbCetakFaktur";
                this.cbCetakFaktur.RightToLeft = System.Windows.Forms.RightToLeft.No;
                this.cbCetakFaktur.Size = new System.Drawing.Size(87, 17);
                this.cbCetakFaktur.TabIndex = 24;
                this.cbCetakFaktur.Text = "Cetak Faktur";
                this.cbCetakFaktur.UseVisualStyleBackColor = true;
                // 
                // btnBukaDataPending
                // 
                this.btnBukaDataPending.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
                this.btnBukaDataPending.Location = new System.Drawing.Point(231, 8);
                this.btnBukaDataPending.Name = "btnBukaDataPending";
                this.btnBukaDataPending.Size = new System.Drawing.Size(117, 23);
                this.btnBukaDataPending.TabIndex = 23;
                this.btnBukaDataPending.Text = "Bu&ka Data Pending";
                this.btnBukaDataPending.UseVisualStyleBackColor = true;
                this.btnBukaDataPending.Visible = false;
                // 
                // btnHapusBaris
                // 
                this.btnHapusBaris.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
                this.btnHapusBaris.Location = new System.Drawing.Point(5, 8);
                this.btnHapusBaris.Name = "btnHapusBaris";
                this.btnHapusBaris.Size = new System.Drawing.Size(107, 23);
                this.btnHapusBaris.TabIndex = 22;
                this.btnHapusBaris.Text = "&Hapus Baris";
                this.btnHapusBaris.UseVisualStyleBackColor = true;
                this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
                // 
                // btnPendingTransaksi
                // 
                this.btnPendingTransaksi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
                this.btnPendingTransaksi.Location = new System.Drawing.Point(118, 8);
                this.btnPendingTransaksi.Name = "btnPendingTransaksi";
                this.btnPendingTransaksi.Size = new System.Drawing.Size(107, 23);
                this.btnPendingTransaksi.TabIndex = 21;
                this.btnPendingTransaksi.Text = "&Pending";
                this.btnPendingTransaksi.UseVisualStyleBackColor = true;
                this.btnPendingTransaksi.Visible = false;
                // 
                // btnBatal
                // 
                this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.btnBatal.Location = new System.Drawing.Point(666, 8);
                this.btnBatal.Name = "btnBatal";
                this.btnBatal.Size = new System.Drawing.Size(75, 23);
                this.btnBatal.TabIndex = 1;
                this.btnBatal.Text = "&Batal";
                this.btnBatal.UseVisualStyleBackColor = true;
                this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
                // 
                // btnSimpan
                // 
                this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.btnSimpan.Location = new System.Drawing.Point(747, 8);
                this.btnSimpan.Name = "btnSimpan";
                this.btnSimpan.Size = new System.Drawing.Size(75, 23);
                this.btnSimpan.TabIndex = 0;
                this.btnSimpan.Text = "&Simpan";
                this.btnSimpan.UseVisualStyleBackColor = true;
                this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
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
                // tabControl1
                // 
                this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
                this.tabControl1.Controls.Add(this.tpItemPenjualan);
                this.tabControl1.Controls.Add(this.tpBiayaPenjualan);
                this.tabControl1.Controls.Add(this.tpUangMukaPenjualan);
                this.tabControl1.Controls.Add(this.tpAkuntansi);
                this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tabControl1.Location = new System.Drawing.Point(0, 168);
                this.tabControl1.Multiline = true;
                this.tabControl1.Name = "tabControl1";
                this.tabControl1.SelectedIndex = 0;
                this.tabControl1.Size = new System.Drawing.Size(825, 169);
                this.tabControl1.TabIndex = 101;
                // 
                // pnlButtom
                // 
                this.pnlButtom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
                this.pnlButtom.Controls.Add(this.panel4);
                this.pnlButtom.Controls.Add(this.lbHitungTuslah);
                this.pnlButtom.Controls.Add(this.lbTotalService);
                this.pnlButtom.Controls.Add(this.txtTotalService);
                this.pnlButtom.Controls.Add(this.txtHitungTuslah);
                this.pnlButtom.Controls.Add(this.txtTotalEmbalase);
                this.pnlButtom.Controls.Add(this.txtTotalTuslah);
                this.pnlButtom.Controls.Add(this.pnlDokterHeader);
                this.pnlButtom.Controls.Add(this.panel7);
                this.pnlButtom.Controls.Add(this.panel6);
                this.pnlButtom.Controls.Add(this.label6);
                this.pnlButtom.Controls.Add(this.txtTotalPenjualan);
                this.pnlButtom.Controls.Add(this.pnlDebitKreditMemo);
                this.pnlButtom.Controls.Add(this.pnlKredit);
                this.pnlButtom.Controls.Add(this.lbTotalPenjualan);
                this.pnlButtom.Controls.Add(this.lbTotalPajak);
                this.pnlButtom.Controls.Add(this.txtTotalPajak);
                this.pnlButtom.Controls.Add(this.label15);
                this.pnlButtom.Controls.Add(this.txtDiskonNominal);
                this.pnlButtom.Controls.Add(this.txtSubTotal);
                this.pnlButtom.Controls.Add(this.panel5);
                this.pnlButtom.Controls.Add(this.txtBiayaLain);
                this.pnlButtom.Controls.Add(this.txtDiskonPersen);
                this.pnlButtom.Controls.Add(this.label9);
                this.pnlButtom.Controls.Add(this.lbUangMuka);
                this.pnlButtom.Controls.Add(this.txtUangMuka);
                this.pnlButtom.Controls.Add(this.label10);
                this.pnlButtom.Controls.Add(this.lbEmbalase);
                this.pnlButtom.Controls.Add(this.lbTuslah);
                this.pnlButtom.Controls.Add(this.pnlKendaraan);
                this.pnlButtom.Controls.Add(this.pnlKilometer);
                this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.pnlButtom.Location = new System.Drawing.Point(0, 337);
                this.pnlButtom.Name = "pnlButtom";
                this.pnlButtom.Size = new System.Drawing.Size(825, 186);
                this.pnlButtom.TabIndex = 102;
                // 
                // panel4
                // 
                this.panel4.Controls.Add(this.txtUserInput);
                this.panel4.Controls.Add(this.label11);
                this.panel4.Enabled = false;
                this.panel4.Location = new System.Drawing.Point(6, 84);
                this.panel4.Name = "panel4";
                this.panel4.Size = new System.Drawing.Size(138, 47);
                this.panel4.TabIndex = 184;
                // 
                // txtUserInput
                // 
                this.txtUserInput.Location = new System.Drawing.Point(6, 20);
                this.txtUserInput.Name = "txtUserInput";
                this.txtUserInput.Size = new System.Drawing.Size(132, 20);
                this.txtUserInput.TabIndex = 22;
                // 
                // label11
                // 
                this.label11.AutoSize = true;
                this.label11.Location = new System.Drawing.Point(3, 3);
                this.label11.Name = "label11";
                this.label11.Size = new System.Drawing.Size(62, 13);
                this.label11.TabIndex = 21;
                this.label11.Text = "User Input :";
                // 
                // lbHitungTuslah
                // 
                this.lbHitungTuslah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.lbHitungTuslah.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbHitungTuslah.Location = new System.Drawing.Point(302, 130);
                this.lbHitungTuslah.Name = "lbHitungTuslah";
                this.lbHitungTuslah.Size = new System.Drawing.Size(110, 17);
                this.lbHitungTuslah.TabIndex = 181;
                this.lbHitungTuslah.Text = "Pembulatan :";
                this.lbHitungTuslah.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.lbHitungTuslah.Visible = false;
                // 
                // lbTotalService
                // 
                this.lbTotalService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.lbTotalService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbTotalService.Location = new System.Drawing.Point(560, 126);
                this.lbTotalService.Name = "lbTotalService";
                this.lbTotalService.Size = new System.Drawing.Size(110, 17);
                this.lbTotalService.TabIndex = 179;
                this.lbTotalService.Text = "Total Serive :";
                this.lbTotalService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // txtTotalService
                // 
                this.txtTotalService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtTotalService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtTotalService.Location = new System.Drawing.Point(672, 127);
                this.txtTotalService.Name = "txtTotalService";
                this.txtTotalService.Size = new System.Drawing.Size(146, 15);
                this.txtTotalService.TabIndex = 180;
                this.txtTotalService.Text = "0";
                this.txtTotalService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // txtHitungTuslah
                // 
                this.txtHitungTuslah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtHitungTuslah.Location = new System.Drawing.Point(415, 129);
                this.txtHitungTuslah.Name = "txtHitungTuslah";
                this.txtHitungTuslah.Size = new System.Drawing.Size(146, 20);
                this.txtHitungTuslah.TabIndex = 178;
                this.txtHitungTuslah.Text = "0";
                this.txtHitungTuslah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtHitungTuslah.Visible = false;
                this.txtHitungTuslah.TextChanged += new System.EventHandler(this.txtHitungTuslah_TextChanged);
                this.txtHitungTuslah.Validating += new System.ComponentModel.CancelEventHandler(this.txtHitungTuslah_Validating);
                // 
                // txtTotalEmbalase
                // 
                this.txtTotalEmbalase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtTotalEmbalase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtTotalEmbalase.Location = new System.Drawing.Point(672, 23);
                this.txtTotalEmbalase.Name = "txtTotalEmbalase";
                this.txtTotalEmbalase.Size = new System.Drawing.Size(146, 15);
                this.txtTotalEmbalase.TabIndex = 175;
                this.txtTotalEmbalase.Text = "0";
                this.txtTotalEmbalase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // txtTotalTuslah
                // 
                this.txtTotalTuslah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.txtTotalTuslah.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.txtTotalTuslah.Location = new System.Drawing.Point(672, 3);
                this.txtTotalTuslah.Name = "txtTotalTuslah";
                this.txtTotalTuslah.Size = new System.Drawing.Size(146, 15);
                this.txtTotalTuslah.TabIndex = 173;
                this.txtTotalTuslah.Text = "0";
                this.txtTotalTuslah.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // pnlDokterHeader
                // 
                this.pnlDokterHeader.Controls.Add(this.btnDokter);
                this.pnlDokterHeader.Controls.Add(this.txtRuanganKomisiNominal);
                this.pnlDokterHeader.Controls.Add(this.txtRuanganKomisiPersen);
                this.pnlDokterHeader.Controls.Add(this.label20);
                this.pnlDokterHeader.Controls.Add(this.txtDokterKomisiNominal);
                this.pnlDokterHeader.Controls.Add(this.txtDokterKomisiPersen);
                this.pnlDokterHeader.Controls.Add(this.label19);
                this.pnlDokterHeader.Controls.Add(this.label21);
                this.pnlDokterHeader.Controls.Add(this.btnRuangan);
                this.pnlDokterHeader.Controls.Add(this.txtRuanganNama);
                this.pnlDokterHeader.Controls.Add(this.label22);
                this.pnlDokterHeader.Controls.Add(this.txtDokterNama);
                this.pnlDokterHeader.Controls.Add(this.label23);
                this.pnlDokterHeader.Controls.Add(this.label24);
                this.pnlDokterHeader.Location = new System.Drawing.Point(282, 0);
                this.pnlDokterHeader.Name = "pnlDokterHeader";
                this.pnlDokterHeader.Size = new System.Drawing.Size(312, 103);
                this.pnlDokterHeader.TabIndex = 171;
                // 
                // btnDokter
                // 
                this.btnDokter.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnDokter.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnDokter.DownImage = null;
                this.btnDokter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnDokter.HoverImage = null;
                this.btnDokter.Location = new System.Drawing.Point(289, 2);
                this.btnDokter.Name = "btnDokter";
                this.btnDokter.NormalImage = null;
                this.btnDokter.Size = new System.Drawing.Size(22, 22);
                this.btnDokter.TabIndex = 194;
                this.btnDokter.TabStop = false;
                this.btnDokter.Tag = "600";
                this.btnDokter.Text = "Cari";
                this.btnDokter.Click += new System.EventHandler(this.btnDokter_Click);
                // 
                // txtRuanganKomisiNominal
                // 
                this.txtRuanganKomisiNominal.Location = new System.Drawing.Point(155, 74);
                this.txtRuanganKomisiNominal.Name = "txtRuanganKomisiNominal";
                this.txtRuanganKomisiNominal.Size = new System.Drawing.Size(88, 20);
                this.txtRuanganKomisiNominal.TabIndex = 5;
                this.txtRuanganKomisiNominal.Text = "0";
                this.txtRuanganKomisiNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtRuanganKomisiNominal.Leave += new System.EventHandler(this.txtRuanganKomisiNominal_Leave);
                // 
                // txtRuanganKomisiPersen
                // 
                this.txtRuanganKomisiPersen.Location = new System.Drawing.Point(95, 74);
                this.txtRuanganKomisiPersen.Name = "txtRuanganKomisiPersen";
                this.txtRuanganKomisiPersen.Size = new System.Drawing.Size(35, 20);
                this.txtRuanganKomisiPersen.TabIndex = 4;
                this.txtRuanganKomisiPersen.Text = "0";
                this.txtRuanganKomisiPersen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtRuanganKomisiPersen.Leave += new System.EventHandler(this.txtRuanganKomisiPersen_Leave);
                // 
                // label20
                // 
                this.label20.AutoSize = true;
                this.label20.Location = new System.Drawing.Point(129, 77);
                this.label20.Name = "label20";
                this.label20.Size = new System.Drawing.Size(24, 13);
                this.label20.TabIndex = 193;
                this.label20.Text = "% =";
                // 
                // txtDokterKomisiNominal
                // 
                this.txtDokterKomisiNominal.Location = new System.Drawing.Point(155, 26);
                this.txtDokterKomisiNominal.Name = "txtDokterKomisiNominal";
                this.txtDokterKomisiNominal.Size = new System.Drawing.Size(88, 20);
                this.txtDokterKomisiNominal.TabIndex = 2;
                this.txtDokterKomisiNominal.Text = "0";
                this.txtDokterKomisiNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtDokterKomisiNominal.TextChanged += new System.EventHandler(this.txtDokterKomisiNominal_TextChanged);
                this.txtDokterKomisiNominal.Leave += new System.EventHandler(this.txtDokterKomisiNominal_Leave);
                // 
                // txtDokterKomisiPersen
                // 
                this.txtDokterKomisiPersen.Location = new System.Drawing.Point(95, 26);
                this.txtDokterKomisiPersen.Name = "txtDokterKomisiPersen";
                this.txtDokterKomisiPersen.Size = new System.Drawing.Size(35, 20);
                this.txtDokterKomisiPersen.TabIndex = 1;
                this.txtDokterKomisiPersen.Text = "0";
                this.txtDokterKomisiPersen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                this.txtDokterKomisiPersen.Leave += new System.EventHandler(this.txtDokterKomisiPersen_Leave);
                // 
                // label19
                // 
                this.label19.AutoSize = true;
                this.label19.Location = new System.Drawing.Point(129, 29);
                this.label19.Name = "label19";
                this.label19.Size = new System.Drawing.Size(24, 13);
                this.label19.TabIndex = 189;
                this.label19.Text = "% =";
                // 
                // label21
                // 
                this.label21.AutoSize = true;
                this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label21.Location = new System.Drawing.Point(2, 30);
                this.label21.Name = "label21";
                this.label21.Size = new System.Drawing.Size(78, 13);
                this.label21.TabIndex = 188;
                this.label21.Text = "Komisi Dokter :";
                // 
                // btnRuangan
                // 
                this.btnRuangan.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnRuangan.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnRuangan.DownImage = null;
                this.btnRuangan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnRuangan.HoverImage = null;
                this.btnRuangan.Location = new System.Drawing.Point(289, 50);
                this.btnRuangan.Name = "btnRuangan";
                this.btnRuangan.NormalImage = null;
                this.btnRuangan.Size = new System.Drawing.Size(22, 22);
                this.btnRuangan.TabIndex = 185;
                this.btnRuangan.TabStop = false;
                this.btnRuangan.Tag = "600";
                this.btnRuangan.Text = "Cari";
                this.btnRuangan.Click += new System.EventHandler(this.btnRuangan_Click);
                // 
                // txtRuanganNama
                // 
                this.txtRuanganNama.BackColor = System.Drawing.SystemColors.Window;
                this.txtRuanganNama.Location = new System.Drawing.Point(95, 50);
                this.txtRuanganNama.Name = "txtRuanganNama";
                this.txtRuanganNama.ReadOnly = true;
                this.txtRuanganNama.Size = new System.Drawing.Size(192, 20);
                this.txtRuanganNama.TabIndex = 3;
                // 
                // label22
                // 
                this.label22.AutoSize = true;
                this.label22.Location = new System.Drawing.Point(2, 55);
                this.label22.Name = "label22";
                this.label22.Size = new System.Drawing.Size(57, 13);
                this.label22.TabIndex = 184;
                this.label22.Text = "Ruangan :";
                // 
                // txtDokterNama
                // 
                this.txtDokterNama.BackColor = System.Drawing.SystemColors.Window;
                this.txtDokterNama.Location = new System.Drawing.Point(95, 2);
                this.txtDokterNama.Name = "txtDokterNama";
                this.txtDokterNama.ReadOnly = true;
                this.txtDokterNama.Size = new System.Drawing.Size(192, 20);
                this.txtDokterNama.TabIndex = 0;
                // 
                // label23
                // 
                this.label23.AutoSize = true;
                this.label23.Location = new System.Drawing.Point(2, 5);
                this.label23.Name = "label23";
                this.label23.Size = new System.Drawing.Size(45, 13);
                this.label23.TabIndex = 181;
                this.label23.Text = "Dokter :";
                // 
                // label24
                // 
                this.label24.AutoSize = true;
                this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label24.Location = new System.Drawing.Point(2, 77);
                this.label24.Name = "label24";
                this.label24.Size = new System.Drawing.Size(90, 13);
                this.label24.TabIndex = 192;
                this.label24.Text = "Komisi Ruangan :";
                // 
                // panel7
                // 
                this.panel7.Controls.Add(this.btnSalesman);
                this.panel7.Controls.Add(this.cbSalesman);
                this.panel7.Controls.Add(this.label16);
                this.panel7.Location = new System.Drawing.Point(143, 0);
                this.panel7.Name = "panel7";
                this.panel7.Size = new System.Drawing.Size(138, 43);
                this.panel7.TabIndex = 54;
                // 
                // btnSalesman
                // 
                this.btnSalesman.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnSalesman.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnSalesman.DownImage = null;
                this.btnSalesman.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnSalesman.HoverImage = null;
                this.btnSalesman.Location = new System.Drawing.Point(116, 20);
                this.btnSalesman.Name = "btnSalesman";
                this.btnSalesman.NormalImage = null;
                this.btnSalesman.Size = new System.Drawing.Size(22, 22);
                this.btnSalesman.TabIndex = 144;
                this.btnSalesman.TabStop = false;
                this.btnSalesman.Tag = "600";
                this.btnSalesman.Text = "Cari";
                this.btnSalesman.Click += new System.EventHandler(this.btnSalesman_Click);
                // 
                // cbSalesman
                // 
                this.cbSalesman.DisplayMember = "NAMA";
                this.cbSalesman.FormattingEnabled = true;
                this.cbSalesman.Location = new System.Drawing.Point(6, 20);
                this.cbSalesman.Name = "cbSalesman";
                this.cbSalesman.Size = new System.Drawing.Size(107, 21);
                this.cbSalesman.TabIndex = 22;
                this.cbSalesman.ValueMember = "NOINDEX";
                // 
                // label16
                // 
                this.label16.AutoSize = true;
                this.label16.Location = new System.Drawing.Point(3, 3);
                this.label16.Name = "label16";
                this.label16.Size = new System.Drawing.Size(85, 13);
                this.label16.TabIndex = 21;
                this.label16.Text = "Bag. Penjualan :";
                // 
                // panel6
                // 
                this.panel6.BackColor = System.Drawing.Color.White;
                this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.panel6.Location = new System.Drawing.Point(0, 185);
                this.panel6.Name = "panel6";
                this.panel6.Size = new System.Drawing.Size(825, 1);
                this.panel6.TabIndex = 53;
                // 
                // lbEmbalase
                // 
                this.lbEmbalase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.lbEmbalase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbEmbalase.Location = new System.Drawing.Point(560, 22);
                this.lbEmbalase.Name = "lbEmbalase";
                this.lbEmbalase.Size = new System.Drawing.Size(110, 17);
                this.lbEmbalase.TabIndex = 174;
                this.lbEmbalase.Text = "Embalase :";
                this.lbEmbalase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // lbTuslah
                // 
                this.lbTuslah.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.lbTuslah.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lbTuslah.Location = new System.Drawing.Point(560, 2);
                this.lbTuslah.Name = "lbTuslah";
                this.lbTuslah.Size = new System.Drawing.Size(110, 17);
                this.lbTuslah.TabIndex = 172;
                this.lbTuslah.Text = "Tuslah :";
                this.lbTuslah.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // pnlKendaraan
                // 
                this.pnlKendaraan.Controls.Add(this.btnKendaraan);
                this.pnlKendaraan.Controls.Add(this.txtKendaraan);
                this.pnlKendaraan.Controls.Add(this.label28);
                this.pnlKendaraan.Location = new System.Drawing.Point(149, 84);
                this.pnlKendaraan.Name = "pnlKendaraan";
                this.pnlKendaraan.Size = new System.Drawing.Size(252, 24);
                this.pnlKendaraan.TabIndex = 190;
                this.pnlKendaraan.Visible = false;
                // 
                // btnKendaraan
                // 
                this.btnKendaraan.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnKendaraan.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnKendaraan.DownImage = null;
                this.btnKendaraan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
                this.btnKendaraan.HoverImage = null;
                this.btnKendaraan.Location = new System.Drawing.Point(230, 2);
                this.btnKendaraan.Name = "btnKendaraan";
                this.btnKendaraan.NormalImage = null;
                this.btnKendaraan.Size = new System.Drawing.Size(22, 22);
                this.btnKendaraan.TabIndex = 144;
                this.btnKendaraan.TabStop = false;
                this.btnKendaraan.Tag = "600";
                this.btnKendaraan.Text = "Cari";
                this.btnKendaraan.Click += new System.EventHandler(this.btnKendaraan_Click);
                // 
                // txtKendaraan
                // 
                this.txtKendaraan.BackColor = System.Drawing.SystemColors.Window;
                this.txtKendaraan.Location = new System.Drawing.Point(83, 2);
                this.txtKendaraan.Name = "txtKendaraan";
                this.txtKendaraan.ReadOnly = true;
                this.txtKendaraan.Size = new System.Drawing.Size(144, 20);
                this.txtKendaraan.TabIndex = 4;
                // 
                // label28
                // 
                this.label28.AutoSize = true;
                this.label28.Location = new System.Drawing.Point(3, 5);
                this.label28.Name = "label28";
                this.label28.Size = new System.Drawing.Size(65, 13);
                this.label28.TabIndex = 21;
                this.label28.Text = "Kendaraan :";
                // 
                // pnlKilometer
                // 
                this.pnlKilometer.Controls.Add(this.txtKilometer);
                this.pnlKilometer.Controls.Add(this.label29);
                this.pnlKilometer.Location = new System.Drawing.Point(149, 107);
                this.pnlKilometer.Name = "pnlKilometer";
                this.pnlKilometer.Size = new System.Drawing.Size(252, 24);
                this.pnlKilometer.TabIndex = 189;
                this.pnlKilometer.Visible = false;
                // 
                // txtKilometer
                // 
                this.txtKilometer.Location = new System.Drawing.Point(83, 2);
                this.txtKilometer.Name = "txtKilometer";
                this.txtKilometer.Size = new System.Drawing.Size(144, 20);
                this.txtKilometer.TabIndex = 4;
                // 
                // label29
                // 
                this.label29.AutoSize = true;
                this.label29.Location = new System.Drawing.Point(3, 3);
                this.label29.Name = "label29";
                this.label29.Size = new System.Drawing.Size(56, 13);
                this.label29.TabIndex = 21;
                this.label29.Text = "Kilometer :";
                // 
                // editDataBarangToolStripMenuItem
                // 
                this.editDataBarangToolStripMenuItem.Name = "editDataBarangToolStripMenuItem";
                this.editDataBarangToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
                this.editDataBarangToolStripMenuItem.Text = "Edit Data Barang";
                this.editDataBarangToolStripMenuItem.Click += new System.EventHandler(this.editDataBarangToolStripMenuItem_Click);
                // 
                // frmPenjualan
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(825, 562);
                this.Controls.Add(this.tabControl1);
                this.Controls.Add(this.pnlHeader);
                this.Controls.Add(this.pnlButtom);
                this.Controls.Add(this.panel1);
                this.Name = "frmPenjualan";
                this.Text = "Penjualan";
                this.Activated += new System.EventHandler(this.frmPenjualan_Activated);
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPenjualan_FormClosing);
                this.Load += new System.EventHandler(this.frmPenjualan_Load);
                this.Shown += new System.EventHandler(this.frmPenjualan_Shown);
                this.pnlHeader.ResumeLayout(false);
                this.pnlHeader.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
                this.pnlGudang.ResumeLayout(false);
                this.pnlGudang.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).EndInit();
                this.pnlResep.ResumeLayout(false);
                this.pnlResep.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).EndInit();
                this.pnlSO.ResumeLayout(false);
                this.pnlSO.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnSO)).EndInit();
                this.panel3.ResumeLayout(false);
                this.panel3.PerformLayout();
                this.pnlPOS.ResumeLayout(false);
                this.pnlPOS.PerformLayout();
                this.panel2.ResumeLayout(false);
                this.panel2.PerformLayout();
                this.pnlKet.ResumeLayout(false);
                this.pnlKet.PerformLayout();
                this.pnlDebitKreditMemo.ResumeLayout(false);
                this.pnlDebitKreditMemo.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnShipVia)).EndInit();
                this.pnlKredit.ResumeLayout(false);
                this.pnlKredit.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnTOP)).EndInit();
                this.panel5.ResumeLayout(false);
                this.panel5.PerformLayout();
                this.tpItemPenjualan.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikanED)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikan)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvItemPenjualan)).EndInit();
                this.cmsItemPenjualan.ResumeLayout(false);
                this.tpBiayaPenjualan.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.dgvBiayaPenjualan)).EndInit();
                this.tpAkuntansi.ResumeLayout(false);
                this.tpAkuntansi.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
                this.panel1.ResumeLayout(false);
                this.panel1.PerformLayout();
                this.tabControl1.ResumeLayout(false);
                this.pnlButtom.ResumeLayout(false);
                this.pnlButtom.PerformLayout();
                this.panel4.ResumeLayout(false);
                this.panel4.PerformLayout();
                this.pnlDokterHeader.ResumeLayout(false);
                this.pnlDokterHeader.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnDokter)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.btnRuangan)).EndInit();
                this.panel7.ResumeLayout(false);
                this.panel7.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnSalesman)).EndInit();
                this.pnlKendaraan.ResumeLayout(false);
                this.pnlKendaraan.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.btnKendaraan)).EndInit();
                this.pnlKilometer.ResumeLayout(false);
                this.pnlKilometer.PerformLayout();
                this.ResumeLayout(false);

            }
        }
    }
}
