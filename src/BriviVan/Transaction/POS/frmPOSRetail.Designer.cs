namespace BriviVan.Transaction.POS
{
    partial class frmPOSRetail
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the controls declared in frmPOSRetail.cs and wires them to the handlers of the
        /// frmPOSRetail pieces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsItemPenjualan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.masukkanNoSeriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miMasukkanExpireDate = new System.Windows.Forms.ToolStripMenuItem();
            this.masukkanItemRacikanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDataBarangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stokPerGudangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.jumlahF8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jumlahInsertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlPOS = new System.Windows.Forms.Panel();
            this.pnlTOP = new System.Windows.Forms.Panel();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.pnlBawah = new System.Windows.Forms.Panel();
            this.pnlStandby = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.imHeaderLeft = new BriviVan.Components.ButtonImg();
            this.lbHeader = new System.Windows.Forms.Label();
            this.lbTotalText = new System.Windows.Forms.Label();
            this.lbTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNoRef = new BriviVan.Components.MyTextBox();
            this.lbNoResep = new System.Windows.Forms.Label();
            this.txtNoResep = new System.Windows.Forms.TextBox();
            this.lbTanggal = new System.Windows.Forms.Label();
            this.dtTanggalTrans = new BriviVan.Components.MDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPelanggan = new System.Windows.Forms.TextBox();
            this.btnPelanggan = new BriviVan.Components.ButtonImg();
            this.lbHistory = new System.Windows.Forms.LinkLabel();
            this.label26 = new System.Windows.Forms.Label();
            this.cbTunai = new System.Windows.Forms.CheckBox();
            this.pnlKredit = new System.Windows.Forms.Panel();
            this.lbTOP = new System.Windows.Forms.Label();
            this.cbTOP = new System.Windows.Forms.ComboBox();
            this.btnTOP = new BriviVan.Components.ButtonImg();
            this.lbKet = new System.Windows.Forms.Label();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSalesman = new System.Windows.Forms.TextBox();
            this.btnSaleman = new BriviVan.Components.ButtonImg();
            this.lbDept = new System.Windows.Forms.Label();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.cbGunakanResep = new System.Windows.Forms.CheckBox();
            this.lbNoRM = new System.Windows.Forms.Label();
            this.txtNoRM = new System.Windows.Forms.TextBox();
            this.lbTelpPasien = new System.Windows.Forms.Label();
            this.txtTelpPasien = new System.Windows.Forms.TextBox();
            this.lbAlamatPasien = new System.Windows.Forms.Label();
            this.txtAlamatPasien = new System.Windows.Forms.TextBox();
            this.lbJumlahR = new System.Windows.Forms.Label();
            this.txtJumlahR = new System.Windows.Forms.TextBox();
            this.pnlKendaraan = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.txtKendaraan = new System.Windows.Forms.TextBox();
            this.btnKendaraan = new BriviVan.Components.ButtonImg();
            this.lbHistoryKendaraan = new System.Windows.Forms.LinkLabel();
            this.pnlKilometer = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtKilometer = new System.Windows.Forms.TextBox();
            this.pnlDokterHeader = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDokterNama = new System.Windows.Forms.TextBox();
            this.btnDokter = new BriviVan.Components.ButtonImg();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDokterKomisiPersen = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDokterKomisiNominal = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtRuanganNama = new System.Windows.Forms.TextBox();
            this.btnRuangan = new BriviVan.Components.ButtonImg();
            this.label19 = new System.Windows.Forms.Label();
            this.txtRuanganKomisiPersen = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtRuanganKomisiNominal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtQTY = new System.Windows.Forms.TextBox();
            this.txtItemScan = new System.Windows.Forms.TextBox();
            this.lbTotalItem = new System.Windows.Forms.Label();
            this.dgvItemPenjualan = new System.Windows.Forms.DataGridView();
            this.pnlInfoBarang = new System.Windows.Forms.Panel();
            this.txtInfoKode = new BriviVan.Components.MyTextBox();
            this.txtInfoNama = new BriviVan.Components.MyTextBox();
            this.txtInfoHarga = new BriviVan.Components.MyTextBox();
            this.pbInfoGambar = new System.Windows.Forms.PictureBox();
            this.dgvInfoHarga = new System.Windows.Forms.DataGridView();
            this.dgvSerial = new System.Windows.Forms.DataGridView();
            this.dgvExpireDate = new System.Windows.Forms.DataGridView();
            this.dgvItemRacikan = new System.Windows.Forms.DataGridView();
            this.dgvItemRacikanED = new System.Windows.Forms.DataGridView();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSubTotal = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDiskonPersen = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDiskonNominal = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBiayaLain = new System.Windows.Forms.TextBox();
            this.lbTotalPajak = new System.Windows.Forms.Label();
            this.txtTotalPajak = new System.Windows.Forms.Label();
            this.lbTotalService = new System.Windows.Forms.Label();
            this.txtTotalService = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBayar = new System.Windows.Forms.TextBox();
            this.lbTotalPenjualan = new System.Windows.Forms.Label();
            this.txtTotalPenjualan = new System.Windows.Forms.Label();
            this.btnKasMasukLain = new System.Windows.Forms.Button();
            this.btnKasKeluarLain = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlPembayaran = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.cbBayarDengan = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtNomorKartu = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPemilikKartu = new System.Windows.Forms.TextBox();
            this.pnlTuslah = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.txtTotalTuslah = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtTotalEmbalase = new System.Windows.Forms.Label();
            this.pnlTotalPiutang = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.lbSisaPiutang = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.btnPendingTransaksi = new System.Windows.Forms.Button();
            this.btnBukaDataPending = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnTutup = new System.Windows.Forms.Button();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOJURNAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMINDEXEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDBARANGEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BATCHNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QTYKELUAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOJURNALEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INDEXEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIK_ITEMINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIK_IDBARANGRACIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIK_IDBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIK_IDSATUAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIK_JUMLAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIK_HARGA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIK_IDSATUANPENGALI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIK_QTYSATUANPENGALI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIKED_ITEMINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIKED_IDBARANGRACIKAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIKED_IDBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIKED_EXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIKED_QTYKELUAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ITEMRACIKED_NOJURNAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHargaGol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHargaRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHargaJual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.TimerTextHeader = new System.Windows.Forms.Timer(this.components);
            this.tmPiutangTotal = new System.Windows.Forms.Timer(this.components);
            this.tmStatusOnline = new System.Windows.Forms.Timer(this.components);
            System.Windows.Forms.DataGridViewTextBoxColumn ITEMRACIKED_BATCHNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsItemPenjualan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemPenjualan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoHarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikanED)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoGambar)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlPOS.SuspendLayout();
            this.pnlTOP.SuspendLayout();
            this.pnlButtom.SuspendLayout();
            this.pnlBawah.SuspendLayout();
            this.pnlStandby.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlKredit.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlKendaraan.SuspendLayout();
            this.pnlKilometer.SuspendLayout();
            this.pnlDokterHeader.SuspendLayout();
            this.pnlInfoBarang.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlPembayaran.SuspendLayout();
            this.pnlTuslah.SuspendLayout();
            this.pnlTotalPiutang.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsItemPenjualan
            // 
            this.cmsItemPenjualan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem,
            this.toolStripMenuItem1,
            this.masukkanNoSeriToolStripMenuItem,
            this.miMasukkanExpireDate,
            this.masukkanItemRacikanToolStripMenuItem,
            this.editDataBarangToolStripMenuItem,
            this.stokPerGudangToolStripMenuItem,
            this.toolStripMenuItem2,
            this.jumlahF8ToolStripMenuItem,
            this.jumlahInsertToolStripMenuItem});
            this.cmsItemPenjualan.Name = "cmsItemPenjualan";
            this.cmsItemPenjualan.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItemPenjualan_Opening);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.hapusBarisToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // masukkanNoSeriToolStripMenuItem
            // 
            this.masukkanNoSeriToolStripMenuItem.Name = "masukkanNoSeriToolStripMenuItem";
            this.masukkanNoSeriToolStripMenuItem.Text = "Masukkan No. Seri";
            this.masukkanNoSeriToolStripMenuItem.Click += new System.EventHandler(this.masukkanNoSeriToolStripMenuItem_Click);
            // 
            // miMasukkanExpireDate
            // 
            this.miMasukkanExpireDate.Name = "miMasukkanExpireDate";
            this.miMasukkanExpireDate.Text = "Masukkan Expire Date";
            this.miMasukkanExpireDate.Click += new System.EventHandler(this.miMasukkanExpireDate_Click);
            // 
            // masukkanItemRacikanToolStripMenuItem
            // 
            this.masukkanItemRacikanToolStripMenuItem.Name = "masukkanItemRacikanToolStripMenuItem";
            this.masukkanItemRacikanToolStripMenuItem.Text = "Masukkan Item Racikan";
            this.masukkanItemRacikanToolStripMenuItem.Click += new System.EventHandler(this.masukkanItemRacikanToolStripMenuItem_Click);
            // 
            // editDataBarangToolStripMenuItem
            // 
            this.editDataBarangToolStripMenuItem.Name = "editDataBarangToolStripMenuItem";
            this.editDataBarangToolStripMenuItem.Text = "Edit Data Barang";
            this.editDataBarangToolStripMenuItem.Click += new System.EventHandler(this.editDataBarangToolStripMenuItem_Click);
            // 
            // stokPerGudangToolStripMenuItem
            // 
            this.stokPerGudangToolStripMenuItem.Name = "stokPerGudangToolStripMenuItem";
            this.stokPerGudangToolStripMenuItem.Text = "Stok Per Gudang";
            this.stokPerGudangToolStripMenuItem.Click += new System.EventHandler(this.stokPerGudangToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // jumlahF8ToolStripMenuItem
            // 
            this.jumlahF8ToolStripMenuItem.Name = "jumlahF8ToolStripMenuItem";
            this.jumlahF8ToolStripMenuItem.Text = "Satuan [F8]";
            this.jumlahF8ToolStripMenuItem.Click += new System.EventHandler(this.jumlahF8ToolStripMenuItem_Click);
            // 
            // jumlahInsertToolStripMenuItem
            // 
            this.jumlahInsertToolStripMenuItem.Name = "jumlahInsertToolStripMenuItem";
            this.jumlahInsertToolStripMenuItem.Text = "Jumlah [Insert]";
            this.jumlahInsertToolStripMenuItem.Click += new System.EventHandler(this.jumlahInsertToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dgvItemPenjualan);
            this.panel3.Controls.Add(this.pnlInfoBarang);
            this.panel3.Controls.Add(this.dgvSerial);
            this.panel3.Controls.Add(this.dgvExpireDate);
            this.panel3.Controls.Add(this.dgvItemRacikan);
            this.panel3.Controls.Add(this.dgvItemRacikanED);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // pnlPOS
            // 
            this.pnlPOS.Controls.Add(this.label1);
            this.pnlPOS.Controls.Add(this.txtQTY);
            this.pnlPOS.Controls.Add(this.txtItemScan);
            this.pnlPOS.Controls.Add(this.lbTotalItem);
            this.pnlPOS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPOS.Size = new System.Drawing.Size(1024, 40);
            this.pnlPOS.Name = "pnlPOS";
            // 
            // pnlTOP
            // 
            this.pnlTOP.Controls.Add(this.pnlStandby);
            this.pnlTOP.Controls.Add(this.panel1);
            this.pnlTOP.Controls.Add(this.pnlHeader);
            this.pnlTOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTOP.Size = new System.Drawing.Size(1024, 191);
            this.pnlTOP.Name = "pnlTOP";
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.panel8);
            this.pnlButtom.Controls.Add(this.panel6);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Size = new System.Drawing.Size(1024, 110);
            this.pnlButtom.Name = "pnlButtom";
            // 
            // pnlBawah
            // 
            this.pnlBawah.Controls.Add(this.btnSimpan);
            this.pnlBawah.Controls.Add(this.btnPendingTransaksi);
            this.pnlBawah.Controls.Add(this.btnBukaDataPending);
            this.pnlBawah.Controls.Add(this.btnBatal);
            this.pnlBawah.Controls.Add(this.btnUpdate);
            this.pnlBawah.Controls.Add(this.btnTutup);
            this.pnlBawah.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBawah.Size = new System.Drawing.Size(1024, 50);
            this.pnlBawah.Name = "pnlBawah";
            this.pnlBawah.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlBawah_Layout);
            this.pnlBawah.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlBawah_Paint);
            // 
            // pnlStandby
            // 
            this.pnlStandby.Controls.Add(this.lbTotalText);
            this.pnlStandby.Controls.Add(this.lbTotal);
            this.pnlStandby.Location = new System.Drawing.Point(624, 40);
            this.pnlStandby.Size = new System.Drawing.Size(400, 150);
            this.pnlStandby.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStandby.Name = "pnlStandby";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtNoRef);
            this.panel1.Controls.Add(this.lbNoResep);
            this.panel1.Controls.Add(this.txtNoResep);
            this.panel1.Controls.Add(this.lbTanggal);
            this.panel1.Controls.Add(this.dtTanggalTrans);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtPelanggan);
            this.panel1.Controls.Add(this.btnPelanggan);
            this.panel1.Controls.Add(this.lbHistory);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.cbTunai);
            this.panel1.Controls.Add(this.pnlKredit);
            this.panel1.Controls.Add(this.lbKet);
            this.panel1.Controls.Add(this.txtKeterangan);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lbDept);
            this.panel1.Controls.Add(this.txtDept);
            this.panel1.Controls.Add(this.btnDept);
            this.panel1.Controls.Add(this.cbGunakanResep);
            this.panel1.Controls.Add(this.lbNoRM);
            this.panel1.Controls.Add(this.txtNoRM);
            this.panel1.Controls.Add(this.lbTelpPasien);
            this.panel1.Controls.Add(this.txtTelpPasien);
            this.panel1.Controls.Add(this.lbAlamatPasien);
            this.panel1.Controls.Add(this.txtAlamatPasien);
            this.panel1.Controls.Add(this.lbJumlahR);
            this.panel1.Controls.Add(this.txtJumlahR);
            this.panel1.Controls.Add(this.pnlKendaraan);
            this.panel1.Controls.Add(this.pnlKilometer);
            this.panel1.Controls.Add(this.pnlDokterHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.imHeaderLeft);
            this.pnlHeader.Controls.Add(this.lbHeader);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Size = new System.Drawing.Size(1024, 40);
            this.pnlHeader.Name = "pnlHeader";
            // 
            // imHeaderLeft
            // 
            this.imHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.imHeaderLeft.Size = new System.Drawing.Size(40, 40);
            this.imHeaderLeft.Name = "imHeaderLeft";
            this.imHeaderLeft.TabIndex = 0;
            // 
            // lbHeader
            // 
            this.lbHeader.AutoSize = true;
            this.lbHeader.Location = new System.Drawing.Point(50, 12);
            this.lbHeader.Text = "User";
            this.lbHeader.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbHeader.Name = "lbHeader";
            // 
            // lbTotalText
            // 
            this.lbTotalText.AutoSize = true;
            this.lbTotalText.Location = new System.Drawing.Point(10, 10);
            this.lbTotalText.Text = "TOTAL";
            this.lbTotalText.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbTotalText.Name = "lbTotalText";
            // 
            // lbTotal
            // 
            this.lbTotal.Location = new System.Drawing.Point(0, 80);
            this.lbTotal.Size = new System.Drawing.Size(380, 50);
            this.lbTotal.Text = "0";
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbTotal.Font = new System.Drawing.Font("Segoe UI", 27.75F, System.Drawing.FontStyle.Bold);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.TextChanged += new System.EventHandler(this.lbTotal_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 11);
            this.label2.Text = "No. Transaksi :";
            this.label2.Name = "label2";
            // 
            // txtNoRef
            // 
            this.txtNoRef.Location = new System.Drawing.Point(110, 8);
            this.txtNoRef.Size = new System.Drawing.Size(180, 20);
            this.txtNoRef.Name = "txtNoRef";
            this.txtNoRef.TabIndex = 1;
            // 
            // lbNoResep
            // 
            this.lbNoResep.AutoSize = true;
            this.lbNoResep.Location = new System.Drawing.Point(10, 37);
            this.lbNoResep.Text = "No. Resep :";
            this.lbNoResep.Name = "lbNoResep";
            // 
            // txtNoResep
            // 
            this.txtNoResep.Location = new System.Drawing.Point(110, 34);
            this.txtNoResep.Size = new System.Drawing.Size(180, 20);
            this.txtNoResep.Name = "txtNoResep";
            this.txtNoResep.TabIndex = 2;
            this.txtNoResep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoResep_KeyDown);
            // 
            // lbTanggal
            // 
            this.lbTanggal.AutoSize = true;
            this.lbTanggal.Location = new System.Drawing.Point(10, 63);
            this.lbTanggal.Text = "Tanggal :";
            this.lbTanggal.Name = "lbTanggal";
            // 
            // dtTanggalTrans
            // 
            this.dtTanggalTrans.Location = new System.Drawing.Point(110, 60);
            this.dtTanggalTrans.Size = new System.Drawing.Size(180, 20);
            this.dtTanggalTrans.Name = "dtTanggalTrans";
            this.dtTanggalTrans.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 89);
            this.label4.Text = "Pelanggan :";
            this.label4.Name = "label4";
            // 
            // txtPelanggan
            // 
            this.txtPelanggan.Location = new System.Drawing.Point(110, 86);
            this.txtPelanggan.Size = new System.Drawing.Size(155, 20);
            this.txtPelanggan.ReadOnly = true;
            this.txtPelanggan.Name = "txtPelanggan";
            this.txtPelanggan.TabIndex = 4;
            // 
            // btnPelanggan
            // 
            this.btnPelanggan.Location = new System.Drawing.Point(266, 86);
            this.btnPelanggan.Size = new System.Drawing.Size(24, 20);
            this.btnPelanggan.Name = "btnPelanggan";
            this.btnPelanggan.TabIndex = 5;
            this.btnPelanggan.Click += new System.EventHandler(this.btnPenerima_Click);
            // 
            // lbHistory
            // 
            this.lbHistory.AutoSize = true;
            this.lbHistory.Location = new System.Drawing.Point(292, 89);
            this.lbHistory.Text = "History";
            this.lbHistory.Name = "lbHistory";
            this.lbHistory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHistory_LinkClicked);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 115);
            this.label26.Text = "Pembayaran :";
            this.label26.Name = "label26";
            // 
            // cbTunai
            // 
            this.cbTunai.Location = new System.Drawing.Point(110, 112);
            this.cbTunai.Size = new System.Drawing.Size(60, 20);
            this.cbTunai.Text = "Tunai";
            this.cbTunai.Checked = true;
            this.cbTunai.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTunai.Name = "cbTunai";
            this.cbTunai.TabIndex = 6;
            this.cbTunai.CheckedChanged += new System.EventHandler(this.cbTunai_CheckedChanged);
            // 
            // pnlKredit
            // 
            this.pnlKredit.Controls.Add(this.lbTOP);
            this.pnlKredit.Controls.Add(this.cbTOP);
            this.pnlKredit.Controls.Add(this.btnTOP);
            this.pnlKredit.Location = new System.Drawing.Point(175, 110);
            this.pnlKredit.Size = new System.Drawing.Size(200, 24);
            this.pnlKredit.Visible = false;
            this.pnlKredit.Name = "pnlKredit";
            // 
            // lbTOP
            // 
            this.lbTOP.AutoSize = true;
            this.lbTOP.Location = new System.Drawing.Point(0, 5);
            this.lbTOP.Text = "Termin :";
            this.lbTOP.Name = "lbTOP";
            // 
            // cbTOP
            // 
            this.cbTOP.Location = new System.Drawing.Point(50, 2);
            this.cbTOP.Size = new System.Drawing.Size(120, 21);
            this.cbTOP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTOP.Name = "cbTOP";
            this.cbTOP.TabIndex = 7;
            // 
            // btnTOP
            // 
            this.btnTOP.Location = new System.Drawing.Point(172, 2);
            this.btnTOP.Size = new System.Drawing.Size(24, 20);
            this.btnTOP.Name = "btnTOP";
            this.btnTOP.TabIndex = 8;
            this.btnTOP.Click += new System.EventHandler(this.btnTOP_Click);
            // 
            // lbKet
            // 
            this.lbKet.AutoSize = true;
            this.lbKet.Location = new System.Drawing.Point(10, 141);
            this.lbKet.Text = "Keterangan :";
            this.lbKet.Name = "lbKet";
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(110, 138);
            this.txtKeterangan.Size = new System.Drawing.Size(265, 20);
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.TabIndex = 9;
            this.txtKeterangan.Leave += new System.EventHandler(this.txtKeterangan_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtSalesman);
            this.panel2.Controls.Add(this.btnSaleman);
            this.panel2.Location = new System.Drawing.Point(390, 8);
            this.panel2.Size = new System.Drawing.Size(280, 24);
            this.panel2.Name = "panel2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 3);
            this.label6.Text = "Salesman :";
            this.label6.Name = "label6";
            // 
            // txtSalesman
            // 
            this.txtSalesman.Location = new System.Drawing.Point(90, 0);
            this.txtSalesman.Size = new System.Drawing.Size(160, 20);
            this.txtSalesman.ReadOnly = true;
            this.txtSalesman.Name = "txtSalesman";
            this.txtSalesman.TabIndex = 10;
            // 
            // btnSaleman
            // 
            this.btnSaleman.Location = new System.Drawing.Point(252, 0);
            this.btnSaleman.Size = new System.Drawing.Size(24, 20);
            this.btnSaleman.Name = "btnSaleman";
            this.btnSaleman.TabIndex = 11;
            this.btnSaleman.Click += new System.EventHandler(this.btnSaleman_Click);
            // 
            // lbDept
            // 
            this.lbDept.AutoSize = true;
            this.lbDept.Location = new System.Drawing.Point(390, 37);
            this.lbDept.Text = "Departemen :";
            this.lbDept.Name = "lbDept";
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(480, 34);
            this.txtDept.Size = new System.Drawing.Size(160, 20);
            this.txtDept.ReadOnly = true;
            this.txtDept.Name = "txtDept";
            this.txtDept.TabIndex = 12;
            // 
            // btnDept
            // 
            this.btnDept.Location = new System.Drawing.Point(642, 34);
            this.btnDept.Size = new System.Drawing.Size(24, 20);
            this.btnDept.Name = "btnDept";
            this.btnDept.TabIndex = 13;
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // cbGunakanResep
            // 
            this.cbGunakanResep.Location = new System.Drawing.Point(390, 60);
            this.cbGunakanResep.Size = new System.Drawing.Size(120, 20);
            this.cbGunakanResep.Text = "Gunakan Resep";
            this.cbGunakanResep.Name = "cbGunakanResep";
            this.cbGunakanResep.TabIndex = 14;
            this.cbGunakanResep.CheckedChanged += new System.EventHandler(this.cbGunakanResep_CheckedChanged);
            // 
            // lbNoRM
            // 
            this.lbNoRM.AutoSize = true;
            this.lbNoRM.Location = new System.Drawing.Point(390, 89);
            this.lbNoRM.Text = "No. RM :";
            this.lbNoRM.Name = "lbNoRM";
            // 
            // txtNoRM
            // 
            this.txtNoRM.Location = new System.Drawing.Point(480, 86);
            this.txtNoRM.Size = new System.Drawing.Size(160, 20);
            this.txtNoRM.Name = "txtNoRM";
            this.txtNoRM.TabIndex = 15;
            this.txtNoRM.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoRM_KeyDown);
            // 
            // lbTelpPasien
            // 
            this.lbTelpPasien.AutoSize = true;
            this.lbTelpPasien.Location = new System.Drawing.Point(390, 115);
            this.lbTelpPasien.Text = "Telp. Pasien :";
            this.lbTelpPasien.Name = "lbTelpPasien";
            // 
            // txtTelpPasien
            // 
            this.txtTelpPasien.Location = new System.Drawing.Point(480, 112);
            this.txtTelpPasien.Size = new System.Drawing.Size(160, 20);
            this.txtTelpPasien.Name = "txtTelpPasien";
            this.txtTelpPasien.TabIndex = 16;
            this.txtTelpPasien.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelpPasien_KeyDown);
            // 
            // lbAlamatPasien
            // 
            this.lbAlamatPasien.AutoSize = true;
            this.lbAlamatPasien.Location = new System.Drawing.Point(390, 141);
            this.lbAlamatPasien.Text = "Alamat Pasien :";
            this.lbAlamatPasien.Name = "lbAlamatPasien";
            // 
            // txtAlamatPasien
            // 
            this.txtAlamatPasien.Location = new System.Drawing.Point(480, 138);
            this.txtAlamatPasien.Size = new System.Drawing.Size(160, 20);
            this.txtAlamatPasien.Name = "txtAlamatPasien";
            this.txtAlamatPasien.TabIndex = 17;
            this.txtAlamatPasien.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAlamatPasien_KeyDown);
            // 
            // lbJumlahR
            // 
            this.lbJumlahR.AutoSize = true;
            this.lbJumlahR.Location = new System.Drawing.Point(390, 167);
            this.lbJumlahR.Text = "Jumlah R/ :";
            this.lbJumlahR.Name = "lbJumlahR";
            // 
            // txtJumlahR
            // 
            this.txtJumlahR.Location = new System.Drawing.Point(480, 164);
            this.txtJumlahR.Size = new System.Drawing.Size(60, 20);
            this.txtJumlahR.Name = "txtJumlahR";
            this.txtJumlahR.TabIndex = 18;
            // 
            // pnlKendaraan
            // 
            this.pnlKendaraan.Controls.Add(this.label11);
            this.pnlKendaraan.Controls.Add(this.txtKendaraan);
            this.pnlKendaraan.Controls.Add(this.btnKendaraan);
            this.pnlKendaraan.Controls.Add(this.lbHistoryKendaraan);
            this.pnlKendaraan.Location = new System.Drawing.Point(390, 60);
            this.pnlKendaraan.Size = new System.Drawing.Size(280, 24);
            this.pnlKendaraan.Visible = false;
            this.pnlKendaraan.Name = "pnlKendaraan";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0, 3);
            this.label11.Text = "Kendaraan :";
            this.label11.Name = "label11";
            // 
            // txtKendaraan
            // 
            this.txtKendaraan.Location = new System.Drawing.Point(90, 0);
            this.txtKendaraan.Size = new System.Drawing.Size(130, 20);
            this.txtKendaraan.ReadOnly = true;
            this.txtKendaraan.Name = "txtKendaraan";
            this.txtKendaraan.TabIndex = 19;
            // 
            // btnKendaraan
            // 
            this.btnKendaraan.Location = new System.Drawing.Point(222, 0);
            this.btnKendaraan.Size = new System.Drawing.Size(24, 20);
            this.btnKendaraan.Name = "btnKendaraan";
            this.btnKendaraan.TabIndex = 20;
            this.btnKendaraan.Click += new System.EventHandler(this.btnKendaraan_Click);
            // 
            // lbHistoryKendaraan
            // 
            this.lbHistoryKendaraan.AutoSize = true;
            this.lbHistoryKendaraan.Location = new System.Drawing.Point(248, 3);
            this.lbHistoryKendaraan.Text = "History";
            this.lbHistoryKendaraan.Name = "lbHistoryKendaraan";
            this.lbHistoryKendaraan.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHistoryKendaraan_LinkClicked);
            // 
            // pnlKilometer
            // 
            this.pnlKilometer.Controls.Add(this.label16);
            this.pnlKilometer.Controls.Add(this.txtKilometer);
            this.pnlKilometer.Location = new System.Drawing.Point(390, 86);
            this.pnlKilometer.Size = new System.Drawing.Size(280, 24);
            this.pnlKilometer.Visible = false;
            this.pnlKilometer.Name = "pnlKilometer";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(0, 3);
            this.label16.Text = "Kilometer :";
            this.label16.Name = "label16";
            // 
            // txtKilometer
            // 
            this.txtKilometer.Location = new System.Drawing.Point(90, 0);
            this.txtKilometer.Size = new System.Drawing.Size(100, 20);
            this.txtKilometer.Name = "txtKilometer";
            this.txtKilometer.TabIndex = 21;
            this.txtKilometer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKilometer_KeyDown);
            // 
            // pnlDokterHeader
            // 
            this.pnlDokterHeader.Controls.Add(this.label3);
            this.pnlDokterHeader.Controls.Add(this.txtDokterNama);
            this.pnlDokterHeader.Controls.Add(this.btnDokter);
            this.pnlDokterHeader.Controls.Add(this.label18);
            this.pnlDokterHeader.Controls.Add(this.txtDokterKomisiPersen);
            this.pnlDokterHeader.Controls.Add(this.label20);
            this.pnlDokterHeader.Controls.Add(this.txtDokterKomisiNominal);
            this.pnlDokterHeader.Controls.Add(this.label17);
            this.pnlDokterHeader.Controls.Add(this.txtRuanganNama);
            this.pnlDokterHeader.Controls.Add(this.btnRuangan);
            this.pnlDokterHeader.Controls.Add(this.label19);
            this.pnlDokterHeader.Controls.Add(this.txtRuanganKomisiPersen);
            this.pnlDokterHeader.Controls.Add(this.label21);
            this.pnlDokterHeader.Controls.Add(this.txtRuanganKomisiNominal);
            this.pnlDokterHeader.Location = new System.Drawing.Point(680, 8);
            this.pnlDokterHeader.Size = new System.Drawing.Size(330, 110);
            this.pnlDokterHeader.Name = "pnlDokterHeader";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 3);
            this.label3.Text = "Dokter :";
            this.label3.Name = "label3";
            // 
            // txtDokterNama
            // 
            this.txtDokterNama.Location = new System.Drawing.Point(100, 0);
            this.txtDokterNama.Size = new System.Drawing.Size(190, 20);
            this.txtDokterNama.ReadOnly = true;
            this.txtDokterNama.Name = "txtDokterNama";
            this.txtDokterNama.TabIndex = 22;
            // 
            // btnDokter
            // 
            this.btnDokter.Location = new System.Drawing.Point(292, 0);
            this.btnDokter.Size = new System.Drawing.Size(24, 20);
            this.btnDokter.Name = "btnDokter";
            this.btnDokter.TabIndex = 23;
            this.btnDokter.Click += new System.EventHandler(this.btnDokter_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0, 29);
            this.label18.Text = "Komisi Dokter :";
            this.label18.Name = "label18";
            // 
            // txtDokterKomisiPersen
            // 
            this.txtDokterKomisiPersen.Location = new System.Drawing.Point(100, 26);
            this.txtDokterKomisiPersen.Size = new System.Drawing.Size(50, 20);
            this.txtDokterKomisiPersen.Name = "txtDokterKomisiPersen";
            this.txtDokterKomisiPersen.TabIndex = 24;
            this.txtDokterKomisiPersen.Leave += new System.EventHandler(this.txtDokterKomisiPersen_Leave);
            this.txtDokterKomisiPersen.TextChanged += new System.EventHandler(this.txtDokterKomisiPersen_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(152, 29);
            this.label20.Text = "%";
            this.label20.Name = "label20";
            // 
            // txtDokterKomisiNominal
            // 
            this.txtDokterKomisiNominal.Location = new System.Drawing.Point(170, 26);
            this.txtDokterKomisiNominal.Size = new System.Drawing.Size(120, 20);
            this.txtDokterKomisiNominal.Name = "txtDokterKomisiNominal";
            this.txtDokterKomisiNominal.TabIndex = 25;
            this.txtDokterKomisiNominal.Leave += new System.EventHandler(this.txtDokterKomisiNominal_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0, 55);
            this.label17.Text = "Ruangan :";
            this.label17.Name = "label17";
            // 
            // txtRuanganNama
            // 
            this.txtRuanganNama.Location = new System.Drawing.Point(100, 52);
            this.txtRuanganNama.Size = new System.Drawing.Size(190, 20);
            this.txtRuanganNama.ReadOnly = true;
            this.txtRuanganNama.Name = "txtRuanganNama";
            this.txtRuanganNama.TabIndex = 26;
            // 
            // btnRuangan
            // 
            this.btnRuangan.Location = new System.Drawing.Point(292, 52);
            this.btnRuangan.Size = new System.Drawing.Size(24, 20);
            this.btnRuangan.Name = "btnRuangan";
            this.btnRuangan.TabIndex = 27;
            this.btnRuangan.Click += new System.EventHandler(this.btnRuangan_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0, 81);
            this.label19.Text = "Komisi Ruangan :";
            this.label19.Name = "label19";
            // 
            // txtRuanganKomisiPersen
            // 
            this.txtRuanganKomisiPersen.Location = new System.Drawing.Point(100, 78);
            this.txtRuanganKomisiPersen.Size = new System.Drawing.Size(50, 20);
            this.txtRuanganKomisiPersen.Name = "txtRuanganKomisiPersen";
            this.txtRuanganKomisiPersen.TabIndex = 28;
            this.txtRuanganKomisiPersen.Leave += new System.EventHandler(this.txtRuanganKomisiPersen_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(152, 81);
            this.label21.Text = "%";
            this.label21.Name = "label21";
            // 
            // txtRuanganKomisiNominal
            // 
            this.txtRuanganKomisiNominal.Location = new System.Drawing.Point(170, 78);
            this.txtRuanganKomisiNominal.Size = new System.Drawing.Size(120, 20);
            this.txtRuanganKomisiNominal.Name = "txtRuanganKomisiNominal";
            this.txtRuanganKomisiNominal.TabIndex = 29;
            this.txtRuanganKomisiNominal.Leave += new System.EventHandler(this.txtRuanganKomisiNominal_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Text = "Jumlah :";
            this.label1.Name = "label1";
            // 
            // txtQTY
            // 
            this.txtQTY.Location = new System.Drawing.Point(65, 9);
            this.txtQTY.Size = new System.Drawing.Size(60, 20);
            this.txtQTY.Text = "1";
            this.txtQTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQTY.Name = "txtQTY";
            this.txtQTY.TabIndex = 30;
            this.txtQTY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQTY_KeyDown);
            // 
            // txtItemScan
            // 
            this.txtItemScan.Location = new System.Drawing.Point(135, 9);
            this.txtItemScan.Size = new System.Drawing.Size(400, 20);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.TabIndex = 31;
            this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
            this.txtItemScan.Enter += new System.EventHandler(this.txtItemScan_Enter);
            this.txtItemScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
            this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
            // 
            // lbTotalItem
            // 
            this.lbTotalItem.AutoSize = true;
            this.lbTotalItem.Location = new System.Drawing.Point(550, 12);
            this.lbTotalItem.Text = "Total Item = 0";
            this.lbTotalItem.Name = "lbTotalItem";
            // 
            // dgvItemPenjualan
            // 
            this.dgvItemPenjualan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
            this.dgvItemPenjualan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemPenjualan.AllowUserToAddRows = false;
            this.dgvItemPenjualan.ContextMenuStrip = this.cmsItemPenjualan;
            this.dgvItemPenjualan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemPenjualan.MultiSelect = false;
            this.dgvItemPenjualan.Name = "dgvItemPenjualan";
            this.dgvItemPenjualan.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPenjualan_CellClick);
            this.dgvItemPenjualan.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvItemPenjualan_RowsAdded);
            this.dgvItemPenjualan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvItemPenjualan_KeyPress);
            this.dgvItemPenjualan.Leave += new System.EventHandler(this.dgvItemPenjualan_Leave);
            this.dgvItemPenjualan.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPenjualan_CellDoubleClick);
            this.dgvItemPenjualan.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItemPenjualan_CellFormatting);
            this.dgvItemPenjualan.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPenjualan_CellValueChanged);
            this.dgvItemPenjualan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItemPenjualan_KeyDown);
            // 
            // pnlInfoBarang
            // 
            this.pnlInfoBarang.Controls.Add(this.txtInfoKode);
            this.pnlInfoBarang.Controls.Add(this.txtInfoNama);
            this.pnlInfoBarang.Controls.Add(this.txtInfoHarga);
            this.pnlInfoBarang.Controls.Add(this.pbInfoGambar);
            this.pnlInfoBarang.Controls.Add(this.dgvInfoHarga);
            this.pnlInfoBarang.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlInfoBarang.Size = new System.Drawing.Size(260, 300);
            this.pnlInfoBarang.Name = "pnlInfoBarang";
            // 
            // txtInfoKode
            // 
            this.txtInfoKode.Location = new System.Drawing.Point(5, 5);
            this.txtInfoKode.Size = new System.Drawing.Size(250, 20);
            this.txtInfoKode.ReadOnly = true;
            this.txtInfoKode.Name = "txtInfoKode";
            this.txtInfoKode.TabIndex = 32;
            // 
            // txtInfoNama
            // 
            this.txtInfoNama.Location = new System.Drawing.Point(5, 30);
            this.txtInfoNama.Size = new System.Drawing.Size(250, 20);
            this.txtInfoNama.ReadOnly = true;
            this.txtInfoNama.Name = "txtInfoNama";
            this.txtInfoNama.TabIndex = 33;
            // 
            // txtInfoHarga
            // 
            this.txtInfoHarga.Location = new System.Drawing.Point(5, 55);
            this.txtInfoHarga.Size = new System.Drawing.Size(250, 20);
            this.txtInfoHarga.ReadOnly = true;
            this.txtInfoHarga.Name = "txtInfoHarga";
            this.txtInfoHarga.TabIndex = 34;
            // 
            // pbInfoGambar
            // 
            this.pbInfoGambar.Location = new System.Drawing.Point(5, 80);
            this.pbInfoGambar.Size = new System.Drawing.Size(250, 120);
            this.pbInfoGambar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbInfoGambar.Name = "pbInfoGambar";
            // 
            // dgvInfoHarga
            // 
            this.dgvInfoHarga.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvHargaGol,
            this.dgvHargaRange,
            this.dgvHargaJual});
            this.dgvInfoHarga.Location = new System.Drawing.Point(5, 205);
            this.dgvInfoHarga.Size = new System.Drawing.Size(250, 90);
            this.dgvInfoHarga.AllowUserToAddRows = false;
            this.dgvInfoHarga.ReadOnly = true;
            this.dgvInfoHarga.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvInfoHarga.Name = "dgvInfoHarga";
            // 
            // dgvSerial
            // 
            this.dgvSerial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMINDEX,
            this.IDBARANG,
            this.SERIAL,
            this.NOJURNAL});
            this.dgvSerial.Location = new System.Drawing.Point(0, 0);
            this.dgvSerial.Size = new System.Drawing.Size(240, 150);
            this.dgvSerial.AllowUserToAddRows = false;
            this.dgvSerial.Visible = false;
            this.dgvSerial.Name = "dgvSerial";
            // 
            // dgvExpireDate
            // 
            this.dgvExpireDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMINDEXEXDATE,
            this.IDBARANGEXDATE,
            this.BATCHNO,
            this.EXDATE,
            this.QTYKELUAR,
            this.NOJURNALEXDATE,
            this.INDEXEXDATE});
            this.dgvExpireDate.Location = new System.Drawing.Point(0, 0);
            this.dgvExpireDate.Size = new System.Drawing.Size(240, 150);
            this.dgvExpireDate.AllowUserToAddRows = false;
            this.dgvExpireDate.Visible = false;
            this.dgvExpireDate.Name = "dgvExpireDate";
            // 
            // dgvItemRacikan
            // 
            this.dgvItemRacikan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMRACIK_ITEMINDEX,
            this.ITEMRACIK_IDBARANGRACIK,
            this.ITEMRACIK_IDBARANG,
            this.ITEMRACIK_IDSATUAN,
            this.ITEMRACIK_JUMLAH,
            this.ITEMRACIK_HARGA,
            this.ITEMRACIK_IDSATUANPENGALI,
            this.ITEMRACIK_QTYSATUANPENGALI});
            this.dgvItemRacikan.Location = new System.Drawing.Point(0, 0);
            this.dgvItemRacikan.Size = new System.Drawing.Size(240, 150);
            this.dgvItemRacikan.AllowUserToAddRows = false;
            this.dgvItemRacikan.Visible = false;
            this.dgvItemRacikan.Name = "dgvItemRacikan";
            // 
            // dgvItemRacikanED
            // 
            this.dgvItemRacikanED.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMRACIKED_ITEMINDEX,
            this.ITEMRACIKED_IDBARANGRACIKAN,
            this.ITEMRACIKED_IDBARANG,
            this.ITEMRACIKED_EXDATE,
            this.ITEMRACIKED_QTYKELUAR,
            this.ITEMRACIKED_NOJURNAL,
            ITEMRACIKED_BATCHNO});
            this.dgvItemRacikanED.Location = new System.Drawing.Point(0, 0);
            this.dgvItemRacikanED.Size = new System.Drawing.Size(240, 150);
            this.dgvItemRacikanED.AllowUserToAddRows = false;
            this.dgvItemRacikanED.Visible = false;
            this.dgvItemRacikanED.Name = "dgvItemRacikanED";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel5);
            this.panel8.Controls.Add(this.pnlTuslah);
            this.panel8.Controls.Add(this.pnlTotalPiutang);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.txtSubTotal);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Controls.Add(this.txtDiskonPersen);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.txtDiskonNominal);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.txtBiayaLain);
            this.panel6.Controls.Add(this.lbTotalPajak);
            this.panel6.Controls.Add(this.txtTotalPajak);
            this.panel6.Controls.Add(this.lbTotalService);
            this.panel6.Controls.Add(this.txtTotalService);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.txtBayar);
            this.panel6.Controls.Add(this.lbTotalPenjualan);
            this.panel6.Controls.Add(this.txtTotalPenjualan);
            this.panel6.Controls.Add(this.btnKasMasukLain);
            this.panel6.Controls.Add(this.btnKasKeluarLain);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Size = new System.Drawing.Size(560, 110);
            this.panel6.Name = "panel6";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 8);
            this.label9.Text = "Sub Total :";
            this.label9.Name = "label9";
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Location = new System.Drawing.Point(85, 8);
            this.txtSubTotal.Size = new System.Drawing.Size(100, 15);
            this.txtSubTotal.Text = "0";
            this.txtSubTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtSubTotal.Name = "txtSubTotal";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 31);
            this.label10.Text = "Diskon (%) :";
            this.label10.Name = "label10";
            // 
            // txtDiskonPersen
            // 
            this.txtDiskonPersen.Location = new System.Drawing.Point(85, 28);
            this.txtDiskonPersen.Size = new System.Drawing.Size(100, 20);
            this.txtDiskonPersen.Text = "0";
            this.txtDiskonPersen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonPersen.Name = "txtDiskonPersen";
            this.txtDiskonPersen.TabIndex = 35;
            this.txtDiskonPersen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiskonPersen_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 57);
            this.label5.Text = "Diskon :";
            this.label5.Name = "label5";
            // 
            // txtDiskonNominal
            // 
            this.txtDiskonNominal.Location = new System.Drawing.Point(85, 54);
            this.txtDiskonNominal.Size = new System.Drawing.Size(100, 20);
            this.txtDiskonNominal.Text = "0";
            this.txtDiskonNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonNominal.Name = "txtDiskonNominal";
            this.txtDiskonNominal.TabIndex = 36;
            this.txtDiskonNominal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiskonNominal_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 83);
            this.label13.Text = "Biaya Lain :";
            this.label13.Name = "label13";
            // 
            // txtBiayaLain
            // 
            this.txtBiayaLain.Location = new System.Drawing.Point(85, 80);
            this.txtBiayaLain.Size = new System.Drawing.Size(100, 20);
            this.txtBiayaLain.Text = "0";
            this.txtBiayaLain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiayaLain.Name = "txtBiayaLain";
            this.txtBiayaLain.TabIndex = 37;
            this.txtBiayaLain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBiayaLain_KeyDown);
            this.txtBiayaLain.Leave += new System.EventHandler(this.txtBiayaLain_Leave);
            // 
            // lbTotalPajak
            // 
            this.lbTotalPajak.AutoSize = true;
            this.lbTotalPajak.Location = new System.Drawing.Point(195, 8);
            this.lbTotalPajak.Text = "Pajak :";
            this.lbTotalPajak.Name = "lbTotalPajak";
            // 
            // txtTotalPajak
            // 
            this.txtTotalPajak.Location = new System.Drawing.Point(265, 8);
            this.txtTotalPajak.Size = new System.Drawing.Size(100, 15);
            this.txtTotalPajak.Text = "0";
            this.txtTotalPajak.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtTotalPajak.Name = "txtTotalPajak";
            // 
            // lbTotalService
            // 
            this.lbTotalService.AutoSize = true;
            this.lbTotalService.Location = new System.Drawing.Point(195, 31);
            this.lbTotalService.Text = "Service :";
            this.lbTotalService.Name = "lbTotalService";
            // 
            // txtTotalService
            // 
            this.txtTotalService.Location = new System.Drawing.Point(265, 31);
            this.txtTotalService.Size = new System.Drawing.Size(100, 15);
            this.txtTotalService.Text = "0";
            this.txtTotalService.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtTotalService.Name = "txtTotalService";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(195, 57);
            this.label7.Text = "Bayar :";
            this.label7.Name = "label7";
            // 
            // txtBayar
            // 
            this.txtBayar.Location = new System.Drawing.Point(265, 54);
            this.txtBayar.Size = new System.Drawing.Size(100, 20);
            this.txtBayar.Text = "0";
            this.txtBayar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBayar.Name = "txtBayar";
            this.txtBayar.TabIndex = 38;
            this.txtBayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBayar_KeyDown);
            this.txtBayar.TextChanged += new System.EventHandler(this.txtBayar_TextChanged);
            // 
            // lbTotalPenjualan
            // 
            this.lbTotalPenjualan.AutoSize = true;
            this.lbTotalPenjualan.Location = new System.Drawing.Point(375, 8);
            this.lbTotalPenjualan.Text = "Total Penjualan :";
            this.lbTotalPenjualan.Name = "lbTotalPenjualan";
            // 
            // txtTotalPenjualan
            // 
            this.txtTotalPenjualan.Location = new System.Drawing.Point(375, 28);
            this.txtTotalPenjualan.Size = new System.Drawing.Size(180, 20);
            this.txtTotalPenjualan.Text = "0";
            this.txtTotalPenjualan.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtTotalPenjualan.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalPenjualan.Name = "txtTotalPenjualan";
            this.txtTotalPenjualan.TextChanged += new System.EventHandler(this.txtTotalPenjualan_TextChanged);
            // 
            // btnKasMasukLain
            // 
            this.btnKasMasukLain.Location = new System.Drawing.Point(375, 54);
            this.btnKasMasukLain.Size = new System.Drawing.Size(88, 24);
            this.btnKasMasukLain.Text = "Kas Masuk Lain";
            this.btnKasMasukLain.UseVisualStyleBackColor = true;
            this.btnKasMasukLain.Name = "btnKasMasukLain";
            this.btnKasMasukLain.TabIndex = 39;
            this.btnKasMasukLain.Click += new System.EventHandler(this.btnKasMasukLain_Click);
            // 
            // btnKasKeluarLain
            // 
            this.btnKasKeluarLain.Location = new System.Drawing.Point(467, 54);
            this.btnKasKeluarLain.Size = new System.Drawing.Size(88, 24);
            this.btnKasKeluarLain.Text = "Kas Keluar Lain";
            this.btnKasKeluarLain.UseVisualStyleBackColor = true;
            this.btnKasKeluarLain.Name = "btnKasKeluarLain";
            this.btnKasKeluarLain.TabIndex = 40;
            this.btnKasKeluarLain.Click += new System.EventHandler(this.btnKasKeluarLain_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pnlPembayaran);
            this.panel5.Location = new System.Drawing.Point(5, 5);
            this.panel5.Size = new System.Drawing.Size(300, 80);
            this.panel5.Name = "panel5";
            // 
            // pnlPembayaran
            // 
            this.pnlPembayaran.Controls.Add(this.label14);
            this.pnlPembayaran.Controls.Add(this.cbBayarDengan);
            this.pnlPembayaran.Controls.Add(this.label15);
            this.pnlPembayaran.Controls.Add(this.txtNomorKartu);
            this.pnlPembayaran.Controls.Add(this.label8);
            this.pnlPembayaran.Controls.Add(this.txtPemilikKartu);
            this.pnlPembayaran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPembayaran.Name = "pnlPembayaran";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0, 6);
            this.label14.Text = "Bayar Dengan :";
            this.label14.Name = "label14";
            // 
            // cbBayarDengan
            // 
            this.cbBayarDengan.Location = new System.Drawing.Point(95, 3);
            this.cbBayarDengan.Size = new System.Drawing.Size(200, 21);
            this.cbBayarDengan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBayarDengan.Items.AddRange(new object[] {
            "Tunai",
            "Kartu"});
            this.cbBayarDengan.Name = "cbBayarDengan";
            this.cbBayarDengan.TabIndex = 41;
            this.cbBayarDengan.SelectedIndexChanged += new System.EventHandler(this.cbBayarDengan_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0, 32);
            this.label15.Text = "No. Kartu :";
            this.label15.Name = "label15";
            // 
            // txtNomorKartu
            // 
            this.txtNomorKartu.Location = new System.Drawing.Point(95, 29);
            this.txtNomorKartu.Size = new System.Drawing.Size(200, 20);
            this.txtNomorKartu.Name = "txtNomorKartu";
            this.txtNomorKartu.TabIndex = 42;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 58);
            this.label8.Text = "Pemilik Kartu :";
            this.label8.Name = "label8";
            // 
            // txtPemilikKartu
            // 
            this.txtPemilikKartu.Location = new System.Drawing.Point(95, 55);
            this.txtPemilikKartu.Size = new System.Drawing.Size(200, 20);
            this.txtPemilikKartu.Name = "txtPemilikKartu";
            this.txtPemilikKartu.TabIndex = 43;
            // 
            // pnlTuslah
            // 
            this.pnlTuslah.Controls.Add(this.label22);
            this.pnlTuslah.Controls.Add(this.txtTotalTuslah);
            this.pnlTuslah.Controls.Add(this.label24);
            this.pnlTuslah.Controls.Add(this.txtTotalEmbalase);
            this.pnlTuslah.Location = new System.Drawing.Point(310, 5);
            this.pnlTuslah.Size = new System.Drawing.Size(150, 50);
            this.pnlTuslah.Name = "pnlTuslah";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(0, 3);
            this.label22.Text = "Tuslah :";
            this.label22.Name = "label22";
            // 
            // txtTotalTuslah
            // 
            this.txtTotalTuslah.Location = new System.Drawing.Point(65, 3);
            this.txtTotalTuslah.Size = new System.Drawing.Size(80, 15);
            this.txtTotalTuslah.Text = "0";
            this.txtTotalTuslah.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtTotalTuslah.Name = "txtTotalTuslah";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(0, 26);
            this.label24.Text = "Embalase :";
            this.label24.Name = "label24";
            // 
            // txtTotalEmbalase
            // 
            this.txtTotalEmbalase.Location = new System.Drawing.Point(65, 26);
            this.txtTotalEmbalase.Size = new System.Drawing.Size(80, 15);
            this.txtTotalEmbalase.Text = "0";
            this.txtTotalEmbalase.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.txtTotalEmbalase.Name = "txtTotalEmbalase";
            // 
            // pnlTotalPiutang
            // 
            this.pnlTotalPiutang.Controls.Add(this.label12);
            this.pnlTotalPiutang.Controls.Add(this.lbSisaPiutang);
            this.pnlTotalPiutang.Controls.Add(this.button1);
            this.pnlTotalPiutang.Location = new System.Drawing.Point(310, 58);
            this.pnlTotalPiutang.Size = new System.Drawing.Size(150, 48);
            this.pnlTotalPiutang.Visible = false;
            this.pnlTotalPiutang.Name = "pnlTotalPiutang";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 3);
            this.label12.Text = "Sisa Piutang :";
            this.label12.Name = "label12";
            // 
            // lbSisaPiutang
            // 
            this.lbSisaPiutang.AutoSize = true;
            this.lbSisaPiutang.Location = new System.Drawing.Point(75, 3);
            this.lbSisaPiutang.Text = "0";
            this.lbSisaPiutang.Name = "lbSisaPiutang";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(0, 20);
            this.button1.Size = new System.Drawing.Size(145, 25);
            this.button1.Text = "Bayar Piutang";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Name = "button1";
            this.button1.TabIndex = 44;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Location = new System.Drawing.Point(3, 7);
            this.btnSimpan.Size = new System.Drawing.Size(95, 35);
            this.btnSimpan.Text = "Simpan";
            this.btnSimpan.UseVisualStyleBackColor = true;
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.TabIndex = 45;
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnPendingTransaksi
            // 
            this.btnPendingTransaksi.Location = new System.Drawing.Point(3, 7);
            this.btnPendingTransaksi.Size = new System.Drawing.Size(95, 35);
            this.btnPendingTransaksi.Text = "Pending";
            this.btnPendingTransaksi.UseVisualStyleBackColor = true;
            this.btnPendingTransaksi.Name = "btnPendingTransaksi";
            this.btnPendingTransaksi.TabIndex = 46;
            this.btnPendingTransaksi.Click += new System.EventHandler(this.btnPendingTransaksi_Click);
            // 
            // btnBukaDataPending
            // 
            this.btnBukaDataPending.Location = new System.Drawing.Point(3, 7);
            this.btnBukaDataPending.Size = new System.Drawing.Size(95, 35);
            this.btnBukaDataPending.Text = "Buka Pending";
            this.btnBukaDataPending.UseVisualStyleBackColor = true;
            this.btnBukaDataPending.Name = "btnBukaDataPending";
            this.btnBukaDataPending.TabIndex = 47;
            this.btnBukaDataPending.Click += new System.EventHandler(this.btnBukaDataPending_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Location = new System.Drawing.Point(3, 7);
            this.btnBatal.Size = new System.Drawing.Size(95, 35);
            this.btnBatal.Text = "Batal";
            this.btnBatal.UseVisualStyleBackColor = true;
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.TabIndex = 48;
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(3, 7);
            this.btnUpdate.Size = new System.Drawing.Size(95, 35);
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.TabIndex = 49;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnTutup
            // 
            this.btnTutup.Location = new System.Drawing.Point(3, 7);
            this.btnTutup.Size = new System.Drawing.Size(95, 35);
            this.btnTutup.Text = "Tutup";
            this.btnTutup.UseVisualStyleBackColor = true;
            this.btnTutup.Name = "btnTutup";
            this.btnTutup.TabIndex = 50;
            this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click);
            // 
            // ACC_NAME
            // 
            this.ACC_NAME.HeaderText = "ACC_NAME";
            this.ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // ITEMINDEX
            // 
            this.ITEMINDEX.HeaderText = "ITEMINDEX";
            this.ITEMINDEX.Name = "ITEMINDEX";
            // 
            // IDBARANG
            // 
            this.IDBARANG.HeaderText = "IDBARANG";
            this.IDBARANG.Name = "IDBARANG";
            // 
            // SERIAL
            // 
            this.SERIAL.HeaderText = "SERIAL";
            this.SERIAL.Name = "SERIAL";
            // 
            // NOJURNAL
            // 
            this.NOJURNAL.HeaderText = "NOJURNAL";
            this.NOJURNAL.Name = "NOJURNAL";
            // 
            // ITEMINDEXEXDATE
            // 
            this.ITEMINDEXEXDATE.HeaderText = "ITEMINDEXEXDATE";
            this.ITEMINDEXEXDATE.Name = "ITEMINDEXEXDATE";
            // 
            // IDBARANGEXDATE
            // 
            this.IDBARANGEXDATE.HeaderText = "IDBARANGEXDATE";
            this.IDBARANGEXDATE.Name = "IDBARANGEXDATE";
            // 
            // BATCHNO
            // 
            this.BATCHNO.HeaderText = "BATCHNO";
            this.BATCHNO.Name = "BATCHNO";
            // 
            // EXDATE
            // 
            this.EXDATE.HeaderText = "EXDATE";
            this.EXDATE.Name = "EXDATE";
            // 
            // QTYKELUAR
            // 
            this.QTYKELUAR.HeaderText = "QTYKELUAR";
            this.QTYKELUAR.Name = "QTYKELUAR";
            // 
            // NOJURNALEXDATE
            // 
            this.NOJURNALEXDATE.HeaderText = "NOJURNALEXDATE";
            this.NOJURNALEXDATE.Name = "NOJURNALEXDATE";
            // 
            // INDEXEXDATE
            // 
            this.INDEXEXDATE.HeaderText = "INDEXEXDATE";
            this.INDEXEXDATE.Name = "INDEXEXDATE";
            // 
            // ITEMRACIK_ITEMINDEX
            // 
            this.ITEMRACIK_ITEMINDEX.HeaderText = "ITEMRACIK_ITEMINDEX";
            this.ITEMRACIK_ITEMINDEX.Name = "ITEMRACIK_ITEMINDEX";
            // 
            // ITEMRACIK_IDBARANGRACIK
            // 
            this.ITEMRACIK_IDBARANGRACIK.HeaderText = "ITEMRACIK_IDBARANGRACIK";
            this.ITEMRACIK_IDBARANGRACIK.Name = "ITEMRACIK_IDBARANGRACIK";
            // 
            // ITEMRACIK_IDBARANG
            // 
            this.ITEMRACIK_IDBARANG.HeaderText = "ITEMRACIK_IDBARANG";
            this.ITEMRACIK_IDBARANG.Name = "ITEMRACIK_IDBARANG";
            // 
            // ITEMRACIK_IDSATUAN
            // 
            this.ITEMRACIK_IDSATUAN.HeaderText = "ITEMRACIK_IDSATUAN";
            this.ITEMRACIK_IDSATUAN.Name = "ITEMRACIK_IDSATUAN";
            // 
            // ITEMRACIK_JUMLAH
            // 
            this.ITEMRACIK_JUMLAH.HeaderText = "ITEMRACIK_JUMLAH";
            this.ITEMRACIK_JUMLAH.Name = "ITEMRACIK_JUMLAH";
            // 
            // ITEMRACIK_HARGA
            // 
            this.ITEMRACIK_HARGA.HeaderText = "ITEMRACIK_HARGA";
            this.ITEMRACIK_HARGA.Name = "ITEMRACIK_HARGA";
            // 
            // ITEMRACIK_IDSATUANPENGALI
            // 
            this.ITEMRACIK_IDSATUANPENGALI.HeaderText = "ITEMRACIK_IDSATUANPENGALI";
            this.ITEMRACIK_IDSATUANPENGALI.Name = "ITEMRACIK_IDSATUANPENGALI";
            // 
            // ITEMRACIK_QTYSATUANPENGALI
            // 
            this.ITEMRACIK_QTYSATUANPENGALI.HeaderText = "ITEMRACIK_QTYSATUANPENGALI";
            this.ITEMRACIK_QTYSATUANPENGALI.Name = "ITEMRACIK_QTYSATUANPENGALI";
            // 
            // ITEMRACIKED_ITEMINDEX
            // 
            this.ITEMRACIKED_ITEMINDEX.HeaderText = "ITEMRACIKED_ITEMINDEX";
            this.ITEMRACIKED_ITEMINDEX.Name = "ITEMRACIKED_ITEMINDEX";
            // 
            // ITEMRACIKED_IDBARANGRACIKAN
            // 
            this.ITEMRACIKED_IDBARANGRACIKAN.HeaderText = "ITEMRACIKED_IDBARANGRACIKAN";
            this.ITEMRACIKED_IDBARANGRACIKAN.Name = "ITEMRACIKED_IDBARANGRACIKAN";
            // 
            // ITEMRACIKED_IDBARANG
            // 
            this.ITEMRACIKED_IDBARANG.HeaderText = "ITEMRACIKED_IDBARANG";
            this.ITEMRACIKED_IDBARANG.Name = "ITEMRACIKED_IDBARANG";
            // 
            // ITEMRACIKED_EXDATE
            // 
            this.ITEMRACIKED_EXDATE.HeaderText = "ITEMRACIKED_EXDATE";
            this.ITEMRACIKED_EXDATE.Name = "ITEMRACIKED_EXDATE";
            // 
            // ITEMRACIKED_QTYKELUAR
            // 
            this.ITEMRACIKED_QTYKELUAR.HeaderText = "ITEMRACIKED_QTYKELUAR";
            this.ITEMRACIKED_QTYKELUAR.Name = "ITEMRACIKED_QTYKELUAR";
            // 
            // ITEMRACIKED_NOJURNAL
            // 
            this.ITEMRACIKED_NOJURNAL.HeaderText = "ITEMRACIKED_NOJURNAL";
            this.ITEMRACIKED_NOJURNAL.Name = "ITEMRACIKED_NOJURNAL";
            // 
            // dgvHargaGol
            // 
            this.dgvHargaGol.HeaderText = "Golongan";
            this.dgvHargaGol.Name = "dgvHargaGol";
            // 
            // dgvHargaRange
            // 
            this.dgvHargaRange.HeaderText = "Range";
            this.dgvHargaRange.Name = "dgvHargaRange";
            // 
            // dgvHargaJual
            // 
            this.dgvHargaJual.HeaderText = "Harga Jual";
            this.dgvHargaJual.Name = "dgvHargaJual";
            // 
            // ITEMRACIKED_BATCHNO
            // 
            ITEMRACIKED_BATCHNO.HeaderText = "ITEMRACIKED_BATCHNO";
            ITEMRACIKED_BATCHNO.Name = "ITEMRACIKED_BATCHNO";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TimerTextHeader
            // 
            this.TimerTextHeader.Tick += new System.EventHandler(this.TimerTextHeader_Tick);
            // 
            // tmPiutangTotal
            // 
            this.tmPiutangTotal.Interval = 300;
            this.tmPiutangTotal.Tick += new System.EventHandler(this.tmPiutangTotal_Tick);
            // 
            // tmStatusOnline
            // 
            this.tmStatusOnline.Enabled = true;
            this.tmStatusOnline.Interval = 5000;
            this.tmStatusOnline.Tick += new System.EventHandler(this.tmStatusOnline_Tick);
            // 
            // frmPOSRetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlPOS);
            this.Controls.Add(this.pnlTOP);
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.pnlBawah);
            this.KeyPreview = true;
            this.Name = "frmPOSRetail";
            this.Text = "Point Of Sales";
            this.Shown += new System.EventHandler(this.frmPOSRetail_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPOSRetail_FormClosing);
            this.Activated += new System.EventHandler(this.frmPOSRetail_Activated);
            this.Load += new System.EventHandler(this.frmPOSRetail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPOSRetail_KeyDown);
            this.cmsItemPenjualan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemPenjualan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInfoHarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikanED)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoGambar)).EndInit();
            this.pnlTotalPiutang.ResumeLayout(false);
            this.pnlTotalPiutang.PerformLayout();
            this.pnlTuslah.ResumeLayout(false);
            this.pnlTuslah.PerformLayout();
            this.pnlPembayaran.ResumeLayout(false);
            this.pnlPembayaran.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlInfoBarang.ResumeLayout(false);
            this.pnlInfoBarang.PerformLayout();
            this.pnlDokterHeader.ResumeLayout(false);
            this.pnlDokterHeader.PerformLayout();
            this.pnlKilometer.ResumeLayout(false);
            this.pnlKilometer.PerformLayout();
            this.pnlKendaraan.ResumeLayout(false);
            this.pnlKendaraan.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlKredit.ResumeLayout(false);
            this.pnlKredit.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlStandby.ResumeLayout(false);
            this.pnlStandby.PerformLayout();
            this.pnlBawah.ResumeLayout(false);
            this.pnlBawah.PerformLayout();
            this.pnlButtom.ResumeLayout(false);
            this.pnlButtom.PerformLayout();
            this.pnlTOP.ResumeLayout(false);
            this.pnlTOP.PerformLayout();
            this.pnlPOS.ResumeLayout(false);
            this.pnlPOS.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
