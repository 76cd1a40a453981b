namespace ObsaRix.Transaction
{
    partial class frmCheckIn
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
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label nAMAGUDANGLabel;
            System.Windows.Forms.Label lbKodeBooking;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label13;
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtTamuInfo = new System.Windows.Forms.TextBox();
            this.hCHECKINBindingSource = new ObsaRix.Components.RowBindingSource(this.components);
            this.dS_HotelTransaction = new ObsaRix.Data_Source.DS_HotelTransaction();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtTelp = new System.Windows.Forms.TextBox();
            this.txtAlamat = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtSalesman = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvDetailRoom = new System.Windows.Forms.DataGridView();
            this.KODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JUMLAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtKet = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbJudul = new System.Windows.Forms.Label();
            this.lbTotalService = new System.Windows.Forms.Label();
            this.txtTotalService = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotalCheckin = new System.Windows.Forms.Label();
            this.lbTotalPenjualan = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotalPajak = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDiskonNominal = new System.Windows.Forms.TextBox();
            this.txtSubTotal = new System.Windows.Forms.Label();
            this.txtBiayaLain = new System.Windows.Forms.TextBox();
            this.txtDiskonPersen = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lbDiskon = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtTotalDeposit = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtNoRef = new System.Windows.Forms.TextBox();
            this.gENJURBindingSource = new ObsaRix.Components.RowBindingSource(this.components);
            this.cbSpesialPrice = new System.Windows.Forms.CheckBox();
            this.dtTanggal = new ObsaRix.Components.MDateTimePicker();
            this.btnSalesman = new BriviVan.Components.ButtonImg();
            this.btnCariBooking = new BriviVan.Components.ButtonImg();
            this.txtTglCheckin = new ObsaRix.Components.MDateTimePicker();
            this.txtTglCheckout = new ObsaRix.Components.MDateTimePicker();
            this.gENJURTableAdapter = new ObsaRix.Data_Source.DS_HotelTransactionTableAdapters.GENJURTableAdapter();
            this.h_CHECKINTableAdapter = new ObsaRix.Data_Source.DS_HotelTransactionTableAdapters.H_CHECKINTableAdapter();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            nAMAGUDANGLabel = new System.Windows.Forms.Label();
            lbKodeBooking = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hCHECKINBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelTransaction)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailRoom)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gENJURBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSalesman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariBooking)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            label10.Location = new System.Drawing.Point(489, 70);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(110, 17);
            label10.TabIndex = 164;
            label10.Text = "Total Deposit :";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(296, 72);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(61, 13);
            label9.TabIndex = 163;
            label9.Text = "Tamu Info :";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(296, 50);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(64, 13);
            label8.TabIndex = 162;
            label8.Text = "Check-Out :";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(296, 28);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 13);
            label7.TabIndex = 161;
            label7.Text = "Check-In :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(3, 138);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(38, 13);
            label4.TabIndex = 158;
            label4.Text = "Email :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 116);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 13);
            label3.TabIndex = 157;
            label3.Text = "Telp :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 72);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(45, 13);
            label2.TabIndex = 156;
            label2.Text = "Alamat :";
            // 
            // nAMAGUDANGLabel
            // 
            nAMAGUDANGLabel.AutoSize = true;
            nAMAGUDANGLabel.Location = new System.Drawing.Point(3, 50);
            nAMAGUDANGLabel.Name = "nAMAGUDANGLabel";
            nAMAGUDANGLabel.Size = new System.Drawing.Size(71, 13);
            nAMAGUDANGLabel.TabIndex = 152;
            nAMAGUDANGLabel.Text = "Nama Tamu :";
            // 
            // lbKodeBooking
            // 
            lbKodeBooking.AutoSize = true;
            lbKodeBooking.Location = new System.Drawing.Point(3, 28);
            lbKodeBooking.Name = "lbKodeBooking";
            lbKodeBooking.Size = new System.Drawing.Size(80, 13);
            lbKodeBooking.TabIndex = 151;
            lbKodeBooking.Text = "Kode Booking :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(296, 116);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(59, 13);
            label1.TabIndex = 168;
            label1.Text = "Salesman :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(296, 94);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(68, 13);
            label5.TabIndex = 171;
            label5.Text = "Keterangan :";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(3, 6);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(52, 13);
            label14.TabIndex = 173;
            label14.Text = "Tanggal :";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(296, 6);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(79, 13);
            label13.TabIndex = 176;
            label13.Text = "No. Transaksi :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnHapusBaris);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 472);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(757, 38);
            this.panel4.TabIndex = 13;
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Location = new System.Drawing.Point(8, 7);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(94, 25);
            this.btnHapusBaris.TabIndex = 8;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(626, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(690, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtTamuInfo
            // 
            this.txtTamuInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTamuInfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hCHECKINBindingSource, "TAMUINFO", true));
            this.txtTamuInfo.Location = new System.Drawing.Point(376, 69);
            this.txtTamuInfo.Multiline = true;
            this.txtTamuInfo.Name = "txtTamuInfo";
            this.txtTamuInfo.ReadOnly = true;
            this.txtTamuInfo.Size = new System.Drawing.Size(205, 20);
            this.txtTamuInfo.TabIndex = 7;
            // 
            // hCHECKINBindingSource
            // 
            this.hCHECKINBindingSource.DataMember = "H_CHECKIN";
            this.hCHECKINBindingSource.DataSource = this.dS_HotelTransaction;
            this.hCHECKINBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.hCHECKINBindingSource_AddingNew);
            // 
            // dS_HotelTransaction
            // 
            this.dS_HotelTransaction.DataSetName = "DS_HotelTransaction";
            this.dS_HotelTransaction.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hCHECKINBindingSource, "EMAIL", true));
            this.txtEmail.Location = new System.Drawing.Point(81, 135);
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(205, 20);
            this.txtEmail.TabIndex = 4;
            // 
            // txtTelp
            // 
            this.txtTelp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hCHECKINBindingSource, "NO_TELP", true));
            this.txtTelp.Location = new System.Drawing.Point(81, 113);
            this.txtTelp.Multiline = true;
            this.txtTelp.Name = "txtTelp";
            this.txtTelp.Size = new System.Drawing.Size(205, 20);
            this.txtTelp.TabIndex = 3;
            // 
            // txtAlamat
            // 
            this.txtAlamat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hCHECKINBindingSource, "ALAMAT", true));
            this.txtAlamat.Location = new System.Drawing.Point(81, 69);
            this.txtAlamat.Multiline = true;
            this.txtAlamat.Name = "txtAlamat";
            this.txtAlamat.Size = new System.Drawing.Size(205, 42);
            this.txtAlamat.TabIndex = 2;
            // 
            // txtNama
            // 
            this.txtNama.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hCHECKINBindingSource, "NAMATAMU", true));
            this.txtNama.Location = new System.Drawing.Point(81, 47);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(205, 20);
            this.txtNama.TabIndex = 1;
            // 
            // txtKode
            // 
            this.txtKode.BackColor = System.Drawing.SystemColors.Window;
            this.txtKode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hCHECKINBindingSource, "KODEBOOKING", true));
            this.txtKode.Location = new System.Drawing.Point(81, 25);
            this.txtKode.Name = "txtKode";
            this.txtKode.ReadOnly = true;
            this.txtKode.Size = new System.Drawing.Size(181, 20);
            this.txtKode.TabIndex = 0;
            // 
            // txtSalesman
            // 
            this.txtSalesman.BackColor = System.Drawing.SystemColors.Window;
            this.txtSalesman.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.hCHECKINBindingSource, "IDSALESMAN", true));
            this.txtSalesman.Location = new System.Drawing.Point(376, 113);
            this.txtSalesman.Name = "txtSalesman";
            this.txtSalesman.ReadOnly = true;
            this.txtSalesman.Size = new System.Drawing.Size(181, 20);
            this.txtSalesman.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDetailRoom);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 192);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(757, 124);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detail Room :";
            // 
            // dgvDetailRoom
            // 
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
            this.dgvDetailRoom.RowHeadersVisible = false;
            this.dgvDetailRoom.Size = new System.Drawing.Size(751, 105);
            this.dgvDetailRoom.TabIndex = 6;
            this.dgvDetailRoom.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetailRoom_CellClick);
            this.dgvDetailRoom.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetailRoom_CellContentClick);
            this.dgvDetailRoom.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetailRoom_CellDoubleClick);
            this.dgvDetailRoom.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDetailRoom_CellFormatting);
            this.dgvDetailRoom.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetailRoom_CellValueChanged);
            this.dgvDetailRoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetailRoom_KeyDown);
            // 
            // KODE
            // 
            this.KODE.FillWeight = 75F;
            this.KODE.HeaderText = "Kode";
            this.KODE.Name = "KODE";
            // 
            // NAMA
            // 
            this.NAMA.FillWeight = 150F;
            this.NAMA.HeaderText = "Nama";
            this.NAMA.Name = "NAMA";
            // 
            // JUMLAH
            // 
            this.JUMLAH.HeaderText = "Jumlah";
            this.JUMLAH.Name = "JUMLAH";
            // 
            // txtKet
            // 
            this.txtKet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gENJURBindingSource, "KETERANGAN", true));
            this.txtKet.Location = new System.Drawing.Point(376, 91);
            this.txtKet.Name = "txtKet";
            this.txtKet.Size = new System.Drawing.Size(205, 20);
            this.txtKet.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbJudul);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(757, 27);
            this.panel3.TabIndex = 172;
            // 
            // lbJudul
            // 
            this.lbJudul.AutoSize = true;
            this.lbJudul.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbJudul.Location = new System.Drawing.Point(2, 4);
            this.lbJudul.Name = "lbJudul";
            this.lbJudul.Size = new System.Drawing.Size(82, 19);
            this.lbJudul.TabIndex = 8;
            this.lbJudul.Text = "Check-In";
            // 
            // lbTotalService
            // 
            this.lbTotalService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTotalService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalService.Location = new System.Drawing.Point(489, 110);
            this.lbTotalService.Name = "lbTotalService";
            this.lbTotalService.Size = new System.Drawing.Size(110, 17);
            this.lbTotalService.TabIndex = 193;
            this.lbTotalService.Text = "Total Serive :";
            this.lbTotalService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalService
            // 
            this.txtTotalService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalService.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.hCHECKINBindingSource, "AKUNSERVICE", true));
            this.txtTotalService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalService.Location = new System.Drawing.Point(605, 111);
            this.txtTotalService.Name = "txtTotalService";
            this.txtTotalService.Size = new System.Drawing.Size(146, 15);
            this.txtTotalService.TabIndex = 194;
            this.txtTotalService.Text = "0";
            this.txtTotalService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(492, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 17);
            this.label6.TabIndex = 184;
            this.label6.Text = "Sub Total :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalCheckin
            // 
            this.txtTotalCheckin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalCheckin.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.hCHECKINBindingSource, "AKUNCHECKIN", true));
            this.txtTotalCheckin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalCheckin.Location = new System.Drawing.Point(605, 131);
            this.txtTotalCheckin.Name = "txtTotalCheckin";
            this.txtTotalCheckin.Size = new System.Drawing.Size(146, 15);
            this.txtTotalCheckin.TabIndex = 192;
            this.txtTotalCheckin.Text = "0";
            this.txtTotalCheckin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTotalPenjualan
            // 
            this.lbTotalPenjualan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTotalPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalPenjualan.Location = new System.Drawing.Point(489, 129);
            this.lbTotalPenjualan.Name = "lbTotalPenjualan";
            this.lbTotalPenjualan.Size = new System.Drawing.Size(110, 17);
            this.lbTotalPenjualan.TabIndex = 188;
            this.lbTotalPenjualan.Text = "Total :";
            this.lbTotalPenjualan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(489, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 17);
            this.label11.TabIndex = 187;
            this.label11.Text = "Total Pajak :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalPajak
            // 
            this.txtTotalPajak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPajak.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.hCHECKINBindingSource, "AKUNPAJAK", true));
            this.txtTotalPajak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPajak.Location = new System.Drawing.Point(605, 91);
            this.txtTotalPajak.Name = "txtTotalPajak";
            this.txtTotalPajak.Size = new System.Drawing.Size(146, 15);
            this.txtTotalPajak.TabIndex = 191;
            this.txtTotalPajak.Text = "0";
            this.txtTotalPajak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(489, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 17);
            this.label15.TabIndex = 189;
            this.label15.Text = "Biaya Lain :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiskonNominal
            // 
            this.txtDiskonNominal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiskonNominal.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.hCHECKINBindingSource, "AKUNDISKON", true));
            this.txtDiskonNominal.Location = new System.Drawing.Point(605, 47);
            this.txtDiskonNominal.Name = "txtDiskonNominal";
            this.txtDiskonNominal.Size = new System.Drawing.Size(146, 20);
            this.txtDiskonNominal.TabIndex = 182;
            this.txtDiskonNominal.Text = "0";
            this.txtDiskonNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonNominal.TextChanged += new System.EventHandler(this.txtBiayaLain_TextChanged);
            this.txtDiskonNominal.Validating += new System.ComponentModel.CancelEventHandler(this.txtBiayaLain_Validating);
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubTotal.Location = new System.Drawing.Point(605, 6);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Size = new System.Drawing.Size(146, 15);
            this.txtSubTotal.TabIndex = 190;
            this.txtSubTotal.Text = "0";
            this.txtSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBiayaLain
            // 
            this.txtBiayaLain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBiayaLain.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.hCHECKINBindingSource, "AKUNBIAYA", true));
            this.txtBiayaLain.Location = new System.Drawing.Point(605, 24);
            this.txtBiayaLain.Name = "txtBiayaLain";
            this.txtBiayaLain.Size = new System.Drawing.Size(146, 20);
            this.txtBiayaLain.TabIndex = 181;
            this.txtBiayaLain.Text = "0";
            this.txtBiayaLain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiayaLain.TextChanged += new System.EventHandler(this.txtBiayaLain_TextChanged);
            this.txtBiayaLain.Validating += new System.ComponentModel.CancelEventHandler(this.txtBiayaLain_Validating);
            // 
            // txtDiskonPersen
            // 
            this.txtDiskonPersen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiskonPersen.Location = new System.Drawing.Point(399, 68);
            this.txtDiskonPersen.Name = "txtDiskonPersen";
            this.txtDiskonPersen.Size = new System.Drawing.Size(35, 20);
            this.txtDiskonPersen.TabIndex = 183;
            this.txtDiskonPersen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonPersen.Visible = false;
            this.txtDiskonPersen.Validating += new System.ComponentModel.CancelEventHandler(this.txtBiayaLain_Validating);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(434, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 186;
            this.label12.Text = "% =";
            this.label12.Visible = false;
            // 
            // lbDiskon
            // 
            this.lbDiskon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbDiskon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiskon.Location = new System.Drawing.Point(489, 48);
            this.lbDiskon.Name = "lbDiskon";
            this.lbDiskon.Size = new System.Drawing.Size(110, 17);
            this.lbDiskon.TabIndex = 185;
            this.lbDiskon.Text = "Diskon :";
            this.lbDiskon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtTotalDeposit);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lbTotalService);
            this.panel1.Controls.Add(this.lbDiskon);
            this.panel1.Controls.Add(this.txtTotalService);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtDiskonPersen);
            this.panel1.Controls.Add(this.txtTotalCheckin);
            this.panel1.Controls.Add(this.txtBiayaLain);
            this.panel1.Controls.Add(this.lbTotalPenjualan);
            this.panel1.Controls.Add(this.txtSubTotal);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtDiskonNominal);
            this.panel1.Controls.Add(this.txtTotalPajak);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(label10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 316);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(757, 156);
            this.panel1.TabIndex = 195;
            // 
            // txtTotalDeposit
            // 
            this.txtTotalDeposit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalDeposit.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.hCHECKINBindingSource, "AKUNDEPOSIT", true));
            this.txtTotalDeposit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalDeposit.Location = new System.Drawing.Point(605, 71);
            this.txtTotalDeposit.Name = "txtTotalDeposit";
            this.txtTotalDeposit.Size = new System.Drawing.Size(146, 15);
            this.txtTotalDeposit.TabIndex = 195;
            this.txtTotalDeposit.Text = "0";
            this.txtTotalDeposit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtNoRef);
            this.panel2.Controls.Add(this.cbSpesialPrice);
            this.panel2.Controls.Add(label14);
            this.panel2.Controls.Add(this.dtTanggal);
            this.panel2.Controls.Add(nAMAGUDANGLabel);
            this.panel2.Controls.Add(this.txtKode);
            this.panel2.Controls.Add(this.txtKet);
            this.panel2.Controls.Add(this.txtNama);
            this.panel2.Controls.Add(label5);
            this.panel2.Controls.Add(label2);
            this.panel2.Controls.Add(this.btnSalesman);
            this.panel2.Controls.Add(this.txtAlamat);
            this.panel2.Controls.Add(this.txtSalesman);
            this.panel2.Controls.Add(label3);
            this.panel2.Controls.Add(label1);
            this.panel2.Controls.Add(this.txtTelp);
            this.panel2.Controls.Add(label4);
            this.panel2.Controls.Add(this.btnCariBooking);
            this.panel2.Controls.Add(this.txtEmail);
            this.panel2.Controls.Add(label7);
            this.panel2.Controls.Add(this.txtTamuInfo);
            this.panel2.Controls.Add(label8);
            this.panel2.Controls.Add(label9);
            this.panel2.Controls.Add(this.txtTglCheckin);
            this.panel2.Controls.Add(this.txtTglCheckout);
            this.panel2.Controls.Add(lbKodeBooking);
            this.panel2.Controls.Add(label13);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 27);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(757, 165);
            this.panel2.TabIndex = 196;
            // 
            // txtNoRef
            // 
            this.txtNoRef.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gENJURBindingSource, "NOREF", true));
            this.txtNoRef.Location = new System.Drawing.Point(376, 3);
            this.txtNoRef.Name = "txtNoRef";
            this.txtNoRef.Size = new System.Drawing.Size(205, 20);
            this.txtNoRef.TabIndex = 175;
            // 
            // gENJURBindingSource
            // 
            this.gENJURBindingSource.DataMember = "GENJUR";
            this.gENJURBindingSource.DataSource = this.dS_HotelTransaction;
            this.gENJURBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.gENJURBindingSource_AddingNew);
            this.gENJURBindingSource.CurrentChanged += new System.EventHandler(this.gENJURBindingSource_CurrentChanged);
            // 
            // cbSpesialPrice
            // 
            this.cbSpesialPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSpesialPrice.AutoSize = true;
            this.cbSpesialPrice.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.hCHECKINBindingSource, "ISSPESIALTARIF", true));
            this.cbSpesialPrice.Location = new System.Drawing.Point(665, 27);
            this.cbSpesialPrice.Name = "cbSpesialPrice";
            this.cbSpesialPrice.Size = new System.Drawing.Size(87, 17);
            this.cbSpesialPrice.TabIndex = 174;
            this.cbSpesialPrice.Text = "Spesial Price";
            this.cbSpesialPrice.UseVisualStyleBackColor = true;
            this.cbSpesialPrice.CheckedChanged += new System.EventHandler(this.cbSpesialPrice_CheckedChanged);
            // 
            // dtTanggal
            // 
            this.dtTanggal.CustomFormat = "";
            this.dtTanggal.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.gENJURBindingSource, "TANGGAL", true));
            this.dtTanggal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggal.Location = new System.Drawing.Point(81, 3);
            this.dtTanggal.Name = "dtTanggal";
            this.dtTanggal.Size = new System.Drawing.Size(205, 20);
            this.dtTanggal.TabIndex = 172;
            // 
            // btnSalesman
            // 
            this.btnSalesman.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSalesman.DownImage = null;
            this.btnSalesman.HoverImage = null;
            this.btnSalesman.Location = new System.Drawing.Point(559, 112);
            this.btnSalesman.Name = "btnSalesman";
            this.btnSalesman.NormalImage = null;
            this.btnSalesman.Size = new System.Drawing.Size(22, 22);
            this.btnSalesman.TabIndex = 169;
            this.btnSalesman.TabStop = false;
            this.btnSalesman.Text = "Cari";
            this.btnSalesman.Click += new System.EventHandler(this.btnSalesman_Click);
            // 
            // btnCariBooking
            // 
            this.btnCariBooking.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCariBooking.DownImage = null;
            this.btnCariBooking.HoverImage = null;
            this.btnCariBooking.Location = new System.Drawing.Point(264, 24);
            this.btnCariBooking.Name = "btnCariBooking";
            this.btnCariBooking.NormalImage = null;
            this.btnCariBooking.Size = new System.Drawing.Size(22, 22);
            this.btnCariBooking.TabIndex = 165;
            this.btnCariBooking.TabStop = false;
            this.btnCariBooking.Text = "Cari";
            this.btnCariBooking.Click += new System.EventHandler(this.btnCariBooking_Click);
            // 
            // txtTglCheckin
            // 
            this.txtTglCheckin.CustomFormat = "";
            this.txtTglCheckin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.hCHECKINBindingSource, "CHECKIN", true));
            this.txtTglCheckin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtTglCheckin.Location = new System.Drawing.Point(376, 25);
            this.txtTglCheckin.Name = "txtTglCheckin";
            this.txtTglCheckin.Size = new System.Drawing.Size(205, 20);
            this.txtTglCheckin.TabIndex = 5;
            this.txtTglCheckin.ValueChanged += new System.EventHandler(this.txtTglCheckin_ValueChanged);
            // 
            // txtTglCheckout
            // 
            this.txtTglCheckout.CustomFormat = "";
            this.txtTglCheckout.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.hCHECKINBindingSource, "CHECKOUT", true));
            this.txtTglCheckout.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtTglCheckout.Location = new System.Drawing.Point(376, 47);
            this.txtTglCheckout.Name = "txtTglCheckout";
            this.txtTglCheckout.Size = new System.Drawing.Size(205, 20);
            this.txtTglCheckout.TabIndex = 6;
            this.txtTglCheckout.ValueChanged += new System.EventHandler(this.txtTglCheckin_ValueChanged);
            // 
            // gENJURTableAdapter
            // 
            this.gENJURTableAdapter.ClearBeforeFill = true;
            // 
            // h_CHECKINTableAdapter
            // 
            this.h_CHECKINTableAdapter.ClearBeforeFill = true;
            // 
            // frmCheckIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 510);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Name = "frmCheckIn";
            this.Text = "Check-In";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCheckIn_FormClosing);
            this.Shown += new System.EventHandler(this.frmCheckIn_Shown);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hCHECKINBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelTransaction)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailRoom)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gENJURBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSalesman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariBooking)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtTamuInfo;
        private ObsaRix.Components.MDateTimePicker txtTglCheckout;
        private ObsaRix.Components.MDateTimePicker txtTglCheckin;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtTelp;
        private System.Windows.Forms.TextBox txtAlamat;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtKode;
        private BriviVan.Components.ButtonImg btnCariBooking;
        private BriviVan.Components.ButtonImg btnSalesman;
        private System.Windows.Forms.TextBox txtSalesman;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvDetailRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn KODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn JUMLAH;
        private System.Windows.Forms.Button btnHapusBaris;
        private System.Windows.Forms.TextBox txtKet;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbJudul;
        private System.Windows.Forms.Label lbTotalService;
        private System.Windows.Forms.Label txtTotalService;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label txtTotalCheckin;
        private System.Windows.Forms.Label lbTotalPenjualan;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label txtTotalPajak;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtDiskonNominal;
        private System.Windows.Forms.Label txtSubTotal;
        private System.Windows.Forms.TextBox txtBiayaLain;
        private System.Windows.Forms.TextBox txtDiskonPersen;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbDiskon;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private ObsaRix.Components.MDateTimePicker dtTanggal;
        private ObsaRix.Components.RowBindingSource hCHECKINBindingSource;
        private ObsaRix.Data_Source.DS_HotelTransaction dS_HotelTransaction;
        private ObsaRix.Components.RowBindingSource gENJURBindingSource;
        private ObsaRix.Data_Source.DS_HotelTransactionTableAdapters.GENJURTableAdapter gENJURTableAdapter;
        private ObsaRix.Data_Source.DS_HotelTransactionTableAdapters.H_CHECKINTableAdapter h_CHECKINTableAdapter;
        private System.Windows.Forms.CheckBox cbSpesialPrice;
        private System.Windows.Forms.Label txtTotalDeposit;
        private System.Windows.Forms.TextBox txtNoRef;
    }
}
