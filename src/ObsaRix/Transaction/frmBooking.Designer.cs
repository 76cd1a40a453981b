namespace ObsaRix.Transaction
{
    partial class frmBooking
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nAMAGUDANGLabel;
            System.Windows.Forms.Label lbKodeBooking;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.hBOOKINGBindingSource = new ObsaRix.Components.RowBindingSource(this.components);
            this.dS_DMHotel = new ObsaRix.Data_Source.DS_DMHotel();
            this.daftarRoomTipeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_HotelPopUp = new ObsaRix.Data_Source.DS_HotelPopUp();
            this.label40 = new System.Windows.Forms.Label();
            this.pbGambar = new System.Windows.Forms.PictureBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtAlamat = new System.Windows.Forms.TextBox();
            this.txtTelp = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtTglCheckin = new ObsaRix.Components.MDateTimePicker();
            this.txtTglCheckout = new ObsaRix.Components.MDateTimePicker();
            this.txtKet = new System.Windows.Forms.TextBox();
            this.daftarRoomTipeTableAdapter = new ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.DaftarRoomTipeTableAdapter();
            this.h_BOOKINGTableAdapter = new ObsaRix.Data_Source.DS_DMHotelTableAdapters.H_BOOKINGTableAdapter();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.daftarStatusBookingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.daftarStatusBookingTableAdapter = new ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.DaftarStatusBookingTableAdapter();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvDetailRoom = new System.Windows.Forms.DataGridView();
            this.KODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JUMLAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nAMAGUDANGLabel = new System.Windows.Forms.Label();
            lbKodeBooking = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hBOOKINGBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_DMHotel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daftarRoomTipeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelPopUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGambar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daftarStatusBookingBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailRoom)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(586, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(546, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(207, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(171, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Booking Room";
            // 
            // nAMAGUDANGLabel
            // 
            nAMAGUDANGLabel.AutoSize = true;
            nAMAGUDANGLabel.Location = new System.Drawing.Point(4, 93);
            nAMAGUDANGLabel.Name = "nAMAGUDANGLabel";
            nAMAGUDANGLabel.Size = new System.Drawing.Size(72, 13);
            nAMAGUDANGLabel.TabIndex = 105;
            nAMAGUDANGLabel.Text = "Nama Tamu :";
            // 
            // lbKodeBooking
            // 
            lbKodeBooking.AutoSize = true;
            lbKodeBooking.Location = new System.Drawing.Point(4, 69);
            lbKodeBooking.Name = "lbKodeBooking";
            lbKodeBooking.Size = new System.Drawing.Size(86, 13);
            lbKodeBooking.TabIndex = 104;
            lbKodeBooking.Text = "Kode Booking :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(4, 117);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 13);
            label2.TabIndex = 110;
            label2.Text = "Alamat :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(4, 164);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 13);
            label3.TabIndex = 112;
            label3.Text = "Telp :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(299, 141);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(40, 13);
            label4.TabIndex = 114;
            label4.Text = "Email :";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(299, 69);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(58, 13);
            label7.TabIndex = 120;
            label7.Text = "Check-In :";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(299, 93);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(68, 13);
            label8.TabIndex = 122;
            label8.Text = "Check-Out :";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(299, 117);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(72, 13);
            label9.TabIndex = 136;
            label9.Text = "Keterangan :";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(299, 164);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(45, 13);
            label10.TabIndex = 138;
            label10.Text = "Status :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnHapusBaris);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 416);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(586, 38);
            this.panel4.TabIndex = 9;
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Location = new System.Drawing.Point(7, 7);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(94, 25);
            this.btnHapusBaris.TabIndex = 9;
            this.btnHapusBaris.Text = "&Hapus Baris";
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(455, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(519, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // hBOOKINGBindingSource
            // 
            this.hBOOKINGBindingSource.DataMember = "H_BOOKING";
            this.hBOOKINGBindingSource.DataSource = this.dS_DMHotel;
            this.hBOOKINGBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.hBOOKINGBindingSource_AddingNew);
            // 
            // dS_DMHotel
            // 
            this.dS_DMHotel.DataSetName = "DS_DMHotel";
            this.dS_DMHotel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // daftarRoomTipeBindingSource
            // 
            this.daftarRoomTipeBindingSource.DataMember = "DaftarRoomTipe";
            this.daftarRoomTipeBindingSource.DataSource = this.dS_HotelPopUp;
            // 
            // dS_HotelPopUp
            // 
            this.dS_HotelPopUp.DataSetName = "DS_HotelPopUp";
            this.dS_HotelPopUp.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(414, 194);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(167, 13);
            this.label40.TabIndex = 108;
            this.label40.Text = "Klik 2x Untuk Merubah Gambar";
            // 
            // pbGambar
            // 
            this.pbGambar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGambar.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.hBOOKINGBindingSource, "GAMBAR", true));
            this.pbGambar.Location = new System.Drawing.Point(362, 210);
            this.pbGambar.Name = "pbGambar";
            this.pbGambar.Size = new System.Drawing.Size(219, 201);
            this.pbGambar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbGambar.TabIndex = 107;
            this.pbGambar.TabStop = false;
            this.pbGambar.DoubleClick += new System.EventHandler(this.pbGambar_DoubleClick);
            // 
            // txtNama
            // 
            this.txtNama.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hBOOKINGBindingSource, "NAMA", true));
            this.txtNama.Location = new System.Drawing.Point(88, 90);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(205, 22);
            this.txtNama.TabIndex = 1;
            this.txtNama.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // txtKode
            // 
            this.txtKode.BackColor = System.Drawing.SystemColors.Window;
            this.txtKode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hBOOKINGBindingSource, "KODE", true));
            this.txtKode.Location = new System.Drawing.Point(88, 66);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(205, 22);
            this.txtKode.TabIndex = 101;
            this.txtKode.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // txtAlamat
            // 
            this.txtAlamat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hBOOKINGBindingSource, "ALAMAT", true));
            this.txtAlamat.Location = new System.Drawing.Point(88, 114);
            this.txtAlamat.Multiline = true;
            this.txtAlamat.Name = "txtAlamat";
            this.txtAlamat.Size = new System.Drawing.Size(205, 45);
            this.txtAlamat.TabIndex = 2;
            // 
            // txtTelp
            // 
            this.txtTelp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hBOOKINGBindingSource, "NO_TELP", true));
            this.txtTelp.Location = new System.Drawing.Point(88, 161);
            this.txtTelp.Multiline = true;
            this.txtTelp.Name = "txtTelp";
            this.txtTelp.Size = new System.Drawing.Size(205, 20);
            this.txtTelp.TabIndex = 3;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hBOOKINGBindingSource, "EMAIL", true));
            this.txtEmail.Location = new System.Drawing.Point(376, 138);
            this.txtEmail.Multiline = true;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(205, 20);
            this.txtEmail.TabIndex = 7;
            // 
            // txtTglCheckin
            // 
            this.txtTglCheckin.CustomFormat = "";
            this.txtTglCheckin.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.hBOOKINGBindingSource, "CHECKIN", true));
            this.txtTglCheckin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtTglCheckin.Location = new System.Drawing.Point(376, 66);
            this.txtTglCheckin.Name = "txtTglCheckin";
            this.txtTglCheckin.Size = new System.Drawing.Size(205, 22);
            this.txtTglCheckin.TabIndex = 4;
            // 
            // txtTglCheckout
            // 
            this.txtTglCheckout.CustomFormat = "";
            this.txtTglCheckout.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.hBOOKINGBindingSource, "CHECKOUT", true));
            this.txtTglCheckout.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtTglCheckout.Location = new System.Drawing.Point(376, 90);
            this.txtTglCheckout.Name = "txtTglCheckout";
            this.txtTglCheckout.Size = new System.Drawing.Size(205, 22);
            this.txtTglCheckout.TabIndex = 5;
            // 
            // txtKet
            // 
            this.txtKet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.hBOOKINGBindingSource, "KETERANGAN", true));
            this.txtKet.Location = new System.Drawing.Point(376, 114);
            this.txtKet.Name = "txtKet";
            this.txtKet.Size = new System.Drawing.Size(205, 22);
            this.txtKet.TabIndex = 6;
            // 
            // daftarRoomTipeTableAdapter
            // 
            this.daftarRoomTipeTableAdapter.ClearBeforeFill = true;
            // 
            // h_BOOKINGTableAdapter
            // 
            this.h_BOOKINGTableAdapter.ClearBeforeFill = true;
            // 
            // cbStatus
            // 
            this.cbStatus.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.hBOOKINGBindingSource, "IDBOOKINGSTATUS", true));
            this.cbStatus.DataSource = this.daftarStatusBookingBindingSource;
            this.cbStatus.DisplayMember = "NAMA";
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Enabled = false;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Location = new System.Drawing.Point(376, 161);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(205, 21);
            this.cbStatus.TabIndex = 11;
            this.cbStatus.ValueMember = "NOINDEX";
            // 
            // daftarStatusBookingBindingSource
            // 
            this.daftarStatusBookingBindingSource.DataMember = "DaftarStatusBooking";
            this.daftarStatusBookingBindingSource.DataSource = this.dS_HotelPopUp;
            // 
            // daftarStatusBookingTableAdapter
            // 
            this.daftarStatusBookingTableAdapter.ClearBeforeFill = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "JPEG files (*.jpg)";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "JPEG files (*.jpg)|*.jpg|BMP files (*.bmp)|*.bmp|PNG files (*.png)|*.png|All file" +
                "s (*.*)|*.*";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDetailRoom);
            this.groupBox1.Location = new System.Drawing.Point(8, 187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 224);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Room Detail";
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
            this.dgvDetailRoom.Location = new System.Drawing.Point(3, 18);
            this.dgvDetailRoom.MultiSelect = false;
            this.dgvDetailRoom.Name = "dgvDetailRoom";
            this.dgvDetailRoom.RowHeadersVisible = false;
            this.dgvDetailRoom.Size = new System.Drawing.Size(342, 203);
            this.dgvDetailRoom.TabIndex = 7;
            this.dgvDetailRoom.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetailRoom_CellDoubleClick);
            this.dgvDetailRoom.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDetailRoom_CellFormatting);
            this.dgvDetailRoom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDetailRoom_KeyDown);
            // 
            // KODE
            // 
            this.KODE.FillWeight = 75F;
            this.KODE.HeaderText = "Room";
            this.KODE.Name = "KODE";
            // 
            // NAMA
            // 
            this.NAMA.FillWeight = 150F;
            this.NAMA.HeaderText = "Tipe";
            this.NAMA.Name = "NAMA";
            // 
            // JUMLAH
            // 
            this.JUMLAH.HeaderText = "Pax";
            this.JUMLAH.Name = "JUMLAH";
            // 
            // frmBooking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 454);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(label10);
            this.Controls.Add(this.txtKet);
            this.Controls.Add(label9);
            this.Controls.Add(this.txtTglCheckout);
            this.Controls.Add(this.txtTglCheckin);
            this.Controls.Add(label8);
            this.Controls.Add(label7);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtTelp);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtAlamat);
            this.Controls.Add(label2);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.pbGambar);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(nAMAGUDANGLabel);
            this.Controls.Add(lbKodeBooking);
            this.Controls.Add(this.panel4);
            this.Name = "frmBooking";
            this.Text = "Booking Room";
            this.Load += new System.EventHandler(this.frmBooking_Load);
            this.Shown += new System.EventHandler(this.frmBooking_Shown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(lbKodeBooking, 0);
            this.Controls.SetChildIndex(nAMAGUDANGLabel, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(this.pbGambar, 0);
            this.Controls.SetChildIndex(this.label40, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.txtAlamat, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtTelp, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.txtEmail, 0);
            this.Controls.SetChildIndex(label7, 0);
            this.Controls.SetChildIndex(label8, 0);
            this.Controls.SetChildIndex(this.txtTglCheckin, 0);
            this.Controls.SetChildIndex(this.txtTglCheckout, 0);
            this.Controls.SetChildIndex(label9, 0);
            this.Controls.SetChildIndex(this.txtKet, 0);
            this.Controls.SetChildIndex(label10, 0);
            this.Controls.SetChildIndex(this.cbStatus, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hBOOKINGBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_DMHotel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daftarRoomTipeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelPopUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGambar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daftarStatusBookingBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailRoom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pbGambar;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.TextBox txtAlamat;
        private System.Windows.Forms.TextBox txtTelp;
        private System.Windows.Forms.TextBox txtEmail;
        private Components.MDateTimePicker txtTglCheckin;
        private Components.MDateTimePicker txtTglCheckout;
        private System.Windows.Forms.TextBox txtKet;
        private Data_Source.DS_HotelPopUp dS_HotelPopUp;
        private System.Windows.Forms.BindingSource daftarRoomTipeBindingSource;
        private Data_Source.DS_HotelPopUpTableAdapters.DaftarRoomTipeTableAdapter daftarRoomTipeTableAdapter;
        private ObsaRix.Components.RowBindingSource hBOOKINGBindingSource;
        private Data_Source.DS_DMHotel dS_DMHotel;
        private Data_Source.DS_DMHotelTableAdapters.H_BOOKINGTableAdapter h_BOOKINGTableAdapter;
        private System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.BindingSource daftarStatusBookingBindingSource;
        private Data_Source.DS_HotelPopUpTableAdapters.DaftarStatusBookingTableAdapter daftarStatusBookingTableAdapter;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvDetailRoom;
        private System.Windows.Forms.DataGridViewTextBoxColumn KODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn JUMLAH;
    private System.Windows.Forms.Button btnHapusBaris;

    }
}
