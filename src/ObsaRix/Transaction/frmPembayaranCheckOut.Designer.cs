namespace ObsaRix.Transaction
{
    partial class frmPembayaranCheckOut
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
            System.Windows.Forms.Label nAMAGUDANGLabel;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label lbKodeBooking;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtTamuInfo = new System.Windows.Forms.TextBox();
            this.lbTotalService = new System.Windows.Forms.Label();
            this.txtTotalTagihan = new System.Windows.Forms.Label();
            this.txtTotalSisa = new System.Windows.Forms.Label();
            this.lbTotalPenjualan = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvDetailRoom = new System.Windows.Forms.DataGridView();
            this.KODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JUMLAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsDaftar = new System.Windows.Forms.BindingSource(this.components);
            this.dsDaftar1 = new ObsaRix.Data_Source.DS_HotelHome();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalDeposit = new System.Windows.Forms.Label();
            this.pnlBayar = new System.Windows.Forms.Panel();
            this.cbBayarDengan = new System.Windows.Forms.ComboBox();
            this.pOSBAYARDENGANBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_HotelPopUp = new ObsaRix.Data_Source.DS_HotelPopUp();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPemilikKartu = new System.Windows.Forms.TextBox();
            this.txtNomorKartu = new System.Windows.Forms.TextBox();
            this.lbPemilikKartu = new System.Windows.Forms.Label();
            this.lbNomorKartu = new System.Windows.Forms.Label();
            this.txtBayar = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pOS_BAYARDENGANTableAdapter = new ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.POS_BAYARDENGANTableAdapter();
            this.txtKembali = new System.Windows.Forms.Label();
            this.lbBayarText = new System.Windows.Forms.Label();
            this.dtTanggal = new ObsaRix.Components.MDateTimePicker();
            this.gENJURBindingSource = new ObsaRix.Components.RowBindingSource(this.components);
            this.dS_HotelTransaction = new ObsaRix.Data_Source.DS_HotelTransaction();
            this.txtNoref = new System.Windows.Forms.TextBox();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.gENJURTableAdapter = new ObsaRix.Data_Source.DS_HotelTransactionTableAdapters.GENJURTableAdapter();
            nAMAGUDANGLabel = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            lbKodeBooking = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDaftar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDaftar1)).BeginInit();
            this.pnlBayar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pOSBAYARDENGANBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelPopUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gENJURBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelTransaction)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Controls.Add(this.txtKeterangan);
            this.panel20001.Controls.Add(label5);
            this.panel20001.Controls.Add(this.txtNoref);
            this.panel20001.Controls.Add(label2);
            this.panel20001.Controls.Add(this.dtTanggal);
            this.panel20001.Controls.Add(this.txtKembali);
            this.panel20001.Controls.Add(this.lbBayarText);
            this.panel20001.Controls.Add(this.label1);
            this.panel20001.Controls.Add(this.txtTotalDeposit);
            this.panel20001.Controls.Add(this.lbTotalService);
            this.panel20001.Controls.Add(this.txtTotalTagihan);
            this.panel20001.Controls.Add(this.txtKode);
            this.panel20001.Controls.Add(this.txtTotalSisa);
            this.panel20001.Controls.Add(lbKodeBooking);
            this.panel20001.Controls.Add(this.lbTotalPenjualan);
            this.panel20001.Controls.Add(label9);
            this.panel20001.Controls.Add(nAMAGUDANGLabel);
            this.panel20001.Controls.Add(this.txtTamuInfo);
            this.panel20001.Controls.Add(this.txtNama);
            this.panel20001.Controls.Add(label4);
            this.panel20001.Size = new System.Drawing.Size(499, 186);
            this.panel20001.TabIndex = 10;
            this.panel20001.Controls.SetChildIndex(label4, 0);
            this.panel20001.Controls.SetChildIndex(this.txtNama, 0);
            this.panel20001.Controls.SetChildIndex(this.txtTamuInfo, 0);
            this.panel20001.Controls.SetChildIndex(nAMAGUDANGLabel, 0);
            this.panel20001.Controls.SetChildIndex(label9, 0);
            this.panel20001.Controls.SetChildIndex(this.lbTotalPenjualan, 0);
            this.panel20001.Controls.SetChildIndex(lbKodeBooking, 0);
            this.panel20001.Controls.SetChildIndex(this.txtTotalSisa, 0);
            this.panel20001.Controls.SetChildIndex(this.txtKode, 0);
            this.panel20001.Controls.SetChildIndex(this.txtTotalTagihan, 0);
            this.panel20001.Controls.SetChildIndex(this.panel10001, 0);
            this.panel20001.Controls.SetChildIndex(this.lbTotalService, 0);
            this.panel20001.Controls.SetChildIndex(this.lbInfoDataMaster, 0);
            this.panel20001.Controls.SetChildIndex(this.txtTotalDeposit, 0);
            this.panel20001.Controls.SetChildIndex(this.label1, 0);
            this.panel20001.Controls.SetChildIndex(this.lbBayarText, 0);
            this.panel20001.Controls.SetChildIndex(this.txtKembali, 0);
            this.panel20001.Controls.SetChildIndex(this.dtTanggal, 0);
            this.panel20001.Controls.SetChildIndex(label2, 0);
            this.panel20001.Controls.SetChildIndex(this.txtNoref, 0);
            this.panel20001.Controls.SetChildIndex(label5, 0);
            this.panel20001.Controls.SetChildIndex(this.txtKeterangan, 0);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(459, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(167, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(165, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Pembayaran";
            // 
            // nAMAGUDANGLabel
            // 
            nAMAGUDANGLabel.AutoSize = true;
            nAMAGUDANGLabel.Location = new System.Drawing.Point(6, 144);
            nAMAGUDANGLabel.Name = "nAMAGUDANGLabel";
            nAMAGUDANGLabel.Size = new System.Drawing.Size(71, 13);
            nAMAGUDANGLabel.TabIndex = 170;
            nAMAGUDANGLabel.Text = "Nama Tamu :";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(6, 166);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(62, 13);
            label9.TabIndex = 171;
            label9.Text = "Room Info :";
            // 
            // lbKodeBooking
            // 
            lbKodeBooking.AutoSize = true;
            lbKodeBooking.Location = new System.Drawing.Point(6, 122);
            lbKodeBooking.Name = "lbKodeBooking";
            lbKodeBooking.Size = new System.Drawing.Size(80, 13);
            lbKodeBooking.TabIndex = 169;
            lbKodeBooking.Text = "Kode Booking :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 56);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 13);
            label2.TabIndex = 204;
            label2.Text = "Tanggal :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(6, 78);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 13);
            label4.TabIndex = 206;
            label4.Text = "No. Transaksi :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(6, 100);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(68, 13);
            label5.TabIndex = 208;
            label5.Text = "Keterangan :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 393);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(499, 38);
            this.panel4.TabIndex = 14;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(368, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(432, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtKode
            // 
            this.txtKode.BackColor = System.Drawing.SystemColors.Window;
            this.txtKode.Location = new System.Drawing.Point(84, 119);
            this.txtKode.Name = "txtKode";
            this.txtKode.ReadOnly = true;
            this.txtKode.Size = new System.Drawing.Size(205, 20);
            this.txtKode.TabIndex = 166;
            // 
            // txtNama
            // 
            this.txtNama.BackColor = System.Drawing.SystemColors.Window;
            this.txtNama.Location = new System.Drawing.Point(84, 141);
            this.txtNama.Name = "txtNama";
            this.txtNama.ReadOnly = true;
            this.txtNama.Size = new System.Drawing.Size(205, 20);
            this.txtNama.TabIndex = 167;
            // 
            // txtTamuInfo
            // 
            this.txtTamuInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTamuInfo.Location = new System.Drawing.Point(84, 163);
            this.txtTamuInfo.Multiline = true;
            this.txtTamuInfo.Name = "txtTamuInfo";
            this.txtTamuInfo.ReadOnly = true;
            this.txtTamuInfo.Size = new System.Drawing.Size(205, 20);
            this.txtTamuInfo.TabIndex = 168;
            // 
            // lbTotalService
            // 
            this.lbTotalService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTotalService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalService.Location = new System.Drawing.Point(302, 53);
            this.lbTotalService.Name = "lbTotalService";
            this.lbTotalService.Size = new System.Drawing.Size(88, 17);
            this.lbTotalService.TabIndex = 197;
            this.lbTotalService.Text = "Total Tagihan :";
            this.lbTotalService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalTagihan
            // 
            this.txtTotalTagihan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalTagihan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalTagihan.Location = new System.Drawing.Point(388, 54);
            this.txtTotalTagihan.Name = "txtTotalTagihan";
            this.txtTotalTagihan.Size = new System.Drawing.Size(104, 15);
            this.txtTotalTagihan.TabIndex = 198;
            this.txtTotalTagihan.Text = "0";
            this.txtTotalTagihan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalSisa
            // 
            this.txtTotalSisa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalSisa.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalSisa.Location = new System.Drawing.Point(400, 93);
            this.txtTotalSisa.Name = "txtTotalSisa";
            this.txtTotalSisa.Size = new System.Drawing.Size(96, 18);
            this.txtTotalSisa.TabIndex = 196;
            this.txtTotalSisa.Text = "0";
            this.txtTotalSisa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotalPenjualan
            // 
            this.lbTotalPenjualan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTotalPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalPenjualan.Location = new System.Drawing.Point(307, 93);
            this.lbTotalPenjualan.Name = "lbTotalPenjualan";
            this.lbTotalPenjualan.Size = new System.Drawing.Size(83, 18);
            this.lbTotalPenjualan.TabIndex = 195;
            this.lbTotalPenjualan.Text = "Sisa :";
            this.lbTotalPenjualan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDetailRoom);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 186);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(499, 112);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detail Piutang :";
            // 
            // dgvDetailRoom
            // 
            this.dgvDetailRoom.AllowUserToAddRows = false;
            this.dgvDetailRoom.AllowUserToDeleteRows = false;
            this.dgvDetailRoom.AllowUserToResizeRows = false;
            this.dgvDetailRoom.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDetailRoom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetailRoom.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KODE,
            this.NAMA,
            this.JUMLAH});
            this.dgvDetailRoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetailRoom.Location = new System.Drawing.Point(3, 16);
            this.dgvDetailRoom.MultiSelect = false;
            this.dgvDetailRoom.Name = "dgvDetailRoom";
            this.dgvDetailRoom.ReadOnly = true;
            this.dgvDetailRoom.RowHeadersVisible = false;
            this.dgvDetailRoom.Size = new System.Drawing.Size(493, 93);
            this.dgvDetailRoom.TabIndex = 6;
            // 
            // KODE
            // 
            this.KODE.FillWeight = 75F;
            this.KODE.HeaderText = "Kode";
            this.KODE.Name = "KODE";
            this.KODE.ReadOnly = true;
            // 
            // NAMA
            // 
            this.NAMA.FillWeight = 150F;
            this.NAMA.HeaderText = "Nama";
            this.NAMA.Name = "NAMA";
            this.NAMA.ReadOnly = true;
            // 
            // JUMLAH
            // 
            this.JUMLAH.HeaderText = "Jumlah";
            this.JUMLAH.Name = "JUMLAH";
            this.JUMLAH.ReadOnly = true;
            // 
            // bsDaftar
            // 
            this.bsDaftar.DataSource = this.dsDaftar1;
            this.bsDaftar.Position = 0;
            // 
            // dsDaftar1
            // 
            this.dsDaftar1.DataSetName = "DS_HotelHome";
            this.dsDaftar1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(302, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 17);
            this.label1.TabIndex = 199;
            this.label1.Text = "Total Deposit :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalDeposit
            // 
            this.txtTotalDeposit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalDeposit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalDeposit.Location = new System.Drawing.Point(388, 74);
            this.txtTotalDeposit.Name = "txtTotalDeposit";
            this.txtTotalDeposit.Size = new System.Drawing.Size(104, 15);
            this.txtTotalDeposit.TabIndex = 200;
            this.txtTotalDeposit.Text = "0";
            this.txtTotalDeposit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlBayar
            // 
            this.pnlBayar.Controls.Add(this.cbBayarDengan);
            this.pnlBayar.Controls.Add(this.label14);
            this.pnlBayar.Controls.Add(this.txtPemilikKartu);
            this.pnlBayar.Controls.Add(this.txtNomorKartu);
            this.pnlBayar.Controls.Add(this.lbPemilikKartu);
            this.pnlBayar.Controls.Add(this.lbNomorKartu);
            this.pnlBayar.Controls.Add(this.txtBayar);
            this.pnlBayar.Controls.Add(this.label3);
            this.pnlBayar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBayar.Location = new System.Drawing.Point(0, 298);
            this.pnlBayar.Name = "pnlBayar";
            this.pnlBayar.Size = new System.Drawing.Size(499, 95);
            this.pnlBayar.TabIndex = 0;
            // 
            // cbBayarDengan
            // 
            this.cbBayarDengan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBayarDengan.DataSource = this.pOSBAYARDENGANBindingSource;
            this.cbBayarDengan.DisplayMember = "NAMA";
            this.cbBayarDengan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBayarDengan.FormattingEnabled = true;
            this.cbBayarDengan.Location = new System.Drawing.Point(349, 25);
            this.cbBayarDengan.Name = "cbBayarDengan";
            this.cbBayarDengan.Size = new System.Drawing.Size(147, 21);
            this.cbBayarDengan.TabIndex = 164;
            this.cbBayarDengan.ValueMember = "NOINDEX";
            this.cbBayarDengan.SelectedIndexChanged += new System.EventHandler(this.cbBayarDengan_SelectedIndexChanged);
            // 
            // pOSBAYARDENGANBindingSource
            // 
            this.pOSBAYARDENGANBindingSource.DataMember = "POS_BAYARDENGAN";
            this.pOSBAYARDENGANBindingSource.DataSource = this.dS_HotelPopUp;
            // 
            // dS_HotelPopUp
            // 
            this.dS_HotelPopUp.DataSetName = "DS_HotelPopUp";
            this.dS_HotelPopUp.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(247, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 13);
            this.label14.TabIndex = 165;
            this.label14.Text = "Pembayaran - [F8] :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPemilikKartu
            // 
            this.txtPemilikKartu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPemilikKartu.Location = new System.Drawing.Point(349, 72);
            this.txtPemilikKartu.Name = "txtPemilikKartu";
            this.txtPemilikKartu.Size = new System.Drawing.Size(147, 20);
            this.txtPemilikKartu.TabIndex = 161;
            this.txtPemilikKartu.Visible = false;
            this.txtPemilikKartu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPemilikKartu_KeyDown);
            // 
            // txtNomorKartu
            // 
            this.txtNomorKartu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomorKartu.Location = new System.Drawing.Point(349, 49);
            this.txtNomorKartu.Name = "txtNomorKartu";
            this.txtNomorKartu.Size = new System.Drawing.Size(147, 20);
            this.txtNomorKartu.TabIndex = 160;
            this.txtNomorKartu.Visible = false;
            this.txtNomorKartu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNomorKartu_KeyDown);
            // 
            // lbPemilikKartu
            // 
            this.lbPemilikKartu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPemilikKartu.AutoSize = true;
            this.lbPemilikKartu.Location = new System.Drawing.Point(242, 75);
            this.lbPemilikKartu.Name = "lbPemilikKartu";
            this.lbPemilikKartu.Size = new System.Drawing.Size(107, 13);
            this.lbPemilikKartu.TabIndex = 163;
            this.lbPemilikKartu.Text = "Pemilik Kartu - [F10] :";
            this.lbPemilikKartu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPemilikKartu.Visible = false;
            // 
            // lbNomorKartu
            // 
            this.lbNomorKartu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNomorKartu.AutoSize = true;
            this.lbNomorKartu.Location = new System.Drawing.Point(247, 52);
            this.lbNomorKartu.Name = "lbNomorKartu";
            this.lbNomorKartu.Size = new System.Drawing.Size(99, 13);
            this.lbNomorKartu.TabIndex = 162;
            this.lbNomorKartu.Text = "Nomor Kartu - [F9] :";
            this.lbNomorKartu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbNomorKartu.Visible = false;
            // 
            // txtBayar
            // 
            this.txtBayar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBayar.Location = new System.Drawing.Point(348, 2);
            this.txtBayar.Name = "txtBayar";
            this.txtBayar.Size = new System.Drawing.Size(147, 20);
            this.txtBayar.TabIndex = 71;
            this.txtBayar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBayar.TextChanged += new System.EventHandler(this.txtBayar_TextChanged);
            this.txtBayar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBayar_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(235, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 17);
            this.label3.TabIndex = 72;
            this.label3.Text = "Bayar - [F7] :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pOS_BAYARDENGANTableAdapter
            // 
            this.pOS_BAYARDENGANTableAdapter.ClearBeforeFill = true;
            // 
            // txtKembali
            // 
            this.txtKembali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKembali.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKembali.Location = new System.Drawing.Point(400, 114);
            this.txtKembali.Name = "txtKembali";
            this.txtKembali.Size = new System.Drawing.Size(96, 18);
            this.txtKembali.TabIndex = 202;
            this.txtKembali.Text = "0";
            this.txtKembali.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbBayarText
            // 
            this.lbBayarText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBayarText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBayarText.Location = new System.Drawing.Point(306, 114);
            this.lbBayarText.Name = "lbBayarText";
            this.lbBayarText.Size = new System.Drawing.Size(83, 18);
            this.lbBayarText.TabIndex = 201;
            this.lbBayarText.Text = "Kembali :";
            this.lbBayarText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTanggal
            // 
            this.dtTanggal.CustomFormat = "";
            this.dtTanggal.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.gENJURBindingSource, "TANGGAL", true));
            this.dtTanggal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggal.Location = new System.Drawing.Point(84, 53);
            this.dtTanggal.Name = "dtTanggal";
            this.dtTanggal.Size = new System.Drawing.Size(205, 20);
            this.dtTanggal.TabIndex = 203;
            // 
            // gENJURBindingSource
            // 
            this.gENJURBindingSource.DataMember = "GENJUR";
            this.gENJURBindingSource.DataSource = this.dS_HotelTransaction;
            this.gENJURBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.gENJURBindingSource_AddingNew);
            // 
            // dS_HotelTransaction
            // 
            this.dS_HotelTransaction.DataSetName = "DS_HotelTransaction";
            this.dS_HotelTransaction.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtNoref
            // 
            this.txtNoref.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gENJURBindingSource, "NOREF", true));
            this.txtNoref.Location = new System.Drawing.Point(84, 75);
            this.txtNoref.Multiline = true;
            this.txtNoref.Name = "txtNoref";
            this.txtNoref.Size = new System.Drawing.Size(205, 20);
            this.txtNoref.TabIndex = 205;
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gENJURBindingSource, "KETERANGAN", true));
            this.txtKeterangan.Location = new System.Drawing.Point(84, 97);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(205, 20);
            this.txtKeterangan.TabIndex = 207;
            // 
            // gENJURTableAdapter
            // 
            this.gENJURTableAdapter.ClearBeforeFill = true;
            // 
            // frmPembayaranCheckOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 431);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlBayar);
            this.Controls.Add(this.panel4);
            this.Name = "frmPembayaranCheckOut";
            this.Text = "Pembayaran";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPembayaranCheckOut_FormClosing);
            this.Load += new System.EventHandler(this.frmPembayaranCheckOut_Load);
            this.Shown += new System.EventHandler(this.frmPembayaranCheckOut_Shown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.pnlBayar, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDaftar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDaftar1)).EndInit();
            this.pnlBayar.ResumeLayout(false);
            this.pnlBayar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pOSBAYARDENGANBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelPopUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gENJURBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelTransaction)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtTamuInfo;
        private System.Windows.Forms.Label lbTotalService;
        private System.Windows.Forms.Label txtTotalTagihan;
        private System.Windows.Forms.Label txtTotalSisa;
        private System.Windows.Forms.Label lbTotalPenjualan;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvDetailRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn KODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn JUMLAH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label txtTotalDeposit;
        private System.Windows.Forms.Panel pnlBayar;
        public System.Windows.Forms.ComboBox cbBayarDengan;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtPemilikKartu;
        public System.Windows.Forms.TextBox txtNomorKartu;
        public System.Windows.Forms.Label lbPemilikKartu;
        public System.Windows.Forms.Label lbNomorKartu;
        private System.Windows.Forms.TextBox txtBayar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource bsDaftar;
        private ObsaRix.Data_Source.DS_HotelHome dsDaftar1;
        private ObsaRix.Data_Source.DS_HotelPopUp dS_HotelPopUp;
        private System.Windows.Forms.BindingSource pOSBAYARDENGANBindingSource;
        private ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.POS_BAYARDENGANTableAdapter pOS_BAYARDENGANTableAdapter;
        private System.Windows.Forms.Label txtKembali;
        private System.Windows.Forms.Label lbBayarText;
        private ObsaRix.Components.MDateTimePicker dtTanggal;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.TextBox txtNoref;
        private ObsaRix.Components.RowBindingSource gENJURBindingSource;
        private ObsaRix.Data_Source.DS_HotelTransaction dS_HotelTransaction;
        private ObsaRix.Data_Source.DS_HotelTransactionTableAdapters.GENJURTableAdapter gENJURTableAdapter;
    }
}
