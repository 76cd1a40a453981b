namespace BriviVan.Data_Master.Hotel
{
    partial class frmRoomTipe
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvFasilitas = new System.Windows.Forms.DataGridView();
            this.KODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JUMLAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtKet = new System.Windows.Forms.TextBox();
            this.txtTarif = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pbGambar = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtExtraBed = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label nAMAGUDANGLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label kODEGUDANGLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFasilitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGambar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(543, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(503, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(196, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(150, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Room Tipe";
            // 
            // nAMAGUDANGLabel
            // 
            nAMAGUDANGLabel.AutoSize = true;
            nAMAGUDANGLabel.Location = new System.Drawing.Point(10, 90);
            nAMAGUDANGLabel.Name = "nAMAGUDANGLabel";
            nAMAGUDANGLabel.Size = new System.Drawing.Size(99, 13);
            nAMAGUDANGLabel.TabIndex = 91;
            nAMAGUDANGLabel.Text = "Nama Room Tipe :";
            // 
            // kODEGUDANGLabel
            // 
            kODEGUDANGLabel.AutoSize = true;
            kODEGUDANGLabel.Location = new System.Drawing.Point(10, 65);
            kODEGUDANGLabel.Name = "kODEGUDANGLabel";
            kODEGUDANGLabel.Size = new System.Drawing.Size(96, 13);
            kODEGUDANGLabel.TabIndex = 89;
            kODEGUDANGLabel.Text = "Kode Room Tipe :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(10, 165);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(72, 13);
            label4.TabIndex = 108;
            label4.Text = "Keterangan :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(10, 114);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 13);
            label3.TabIndex = 107;
            label3.Text = "Tarif :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 140);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(83, 13);
            label1.TabIndex = 112;
            label1.Text = "Tarif ExtraBed :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnHapusBaris);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 392);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(543, 38);
            this.panel4.TabIndex = 7;
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Location = new System.Drawing.Point(9, 7);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(94, 25);
            this.btnHapusBaris.TabIndex = 7;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(412, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(476, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(108, 87);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(205, 22);
            this.txtNama.TabIndex = 2;
            this.txtNama.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(108, 62);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(205, 22);
            this.txtKode.TabIndex = 1;
            this.txtKode.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvFasilitas);
            this.groupBox1.Location = new System.Drawing.Point(6, 218);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(532, 172);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fasilitas";
            // 
            // dgvFasilitas
            // 
            this.dgvFasilitas.AllowUserToDeleteRows = false;
            this.dgvFasilitas.AllowUserToResizeRows = false;
            this.dgvFasilitas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFasilitas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFasilitas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KODE,
            this.NAMA,
            this.JUMLAH});
            this.dgvFasilitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFasilitas.Location = new System.Drawing.Point(3, 18);
            this.dgvFasilitas.MultiSelect = false;
            this.dgvFasilitas.Name = "dgvFasilitas";
            this.dgvFasilitas.RowHeadersVisible = false;
            this.dgvFasilitas.Size = new System.Drawing.Size(526, 151);
            this.dgvFasilitas.TabIndex = 4;
            this.dgvFasilitas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFasilitas_CellDoubleClick);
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
            this.txtKet.Location = new System.Drawing.Point(108, 162);
            this.txtKet.Multiline = true;
            this.txtKet.Name = "txtKet";
            this.txtKet.Size = new System.Drawing.Size(205, 42);
            this.txtKet.TabIndex = 5;
            // 
            // txtTarif
            // 
            this.txtTarif.Location = new System.Drawing.Point(108, 112);
            this.txtTarif.Name = "txtTarif";
            this.txtTarif.Size = new System.Drawing.Size(205, 22);
            this.txtTarif.TabIndex = 3;
            this.txtTarif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTarif.Validating += new System.ComponentModel.CancelEventHandler(this.txtTarif_Validating);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(356, 203);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(167, 13);
            this.label40.TabIndex = 110;
            this.label40.Text = "Klik 2x Untuk Merubah Gambar";
            // 
            // pbGambar
            // 
            this.pbGambar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGambar.Location = new System.Drawing.Point(319, 62);
            this.pbGambar.Name = "pbGambar";
            this.pbGambar.Size = new System.Drawing.Size(219, 138);
            this.pbGambar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbGambar.TabIndex = 109;
            this.pbGambar.TabStop = false;
            this.pbGambar.DoubleClick += new System.EventHandler(this.pbGambar_DoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "JPEG files (*.jpg)";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "JPEG files (*.jpg)|*.jpg|BMP files (*.bmp)|*.bmp|PNG files (*.png)|*.png|All files (*.*)|*.*";
            // 
            // txtExtraBed
            // 
            this.txtExtraBed.Location = new System.Drawing.Point(108, 137);
            this.txtExtraBed.Name = "txtExtraBed";
            this.txtExtraBed.Size = new System.Drawing.Size(205, 22);
            this.txtExtraBed.TabIndex = 4;
            this.txtExtraBed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraBed.Validating += new System.ComponentModel.CancelEventHandler(this.txtTarif_Validating);
            // 
            // frmRoomTipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 430);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtExtraBed);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.pbGambar);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtKet);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtTarif);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(nAMAGUDANGLabel);
            this.Controls.Add(kODEGUDANGLabel);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmRoomTipe";
            this.Text = "Room Tipe";
            this.Load += new System.EventHandler(this.frmRoomTipe_Load);
            this.Shown += new System.EventHandler(this.frmRoomTipe_Shown);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(kODEGUDANGLabel, 0);
            this.Controls.SetChildIndex(nAMAGUDANGLabel, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(this.txtTarif, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtKet, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.pbGambar, 0);
            this.Controls.SetChildIndex(this.label40, 0);
            this.Controls.SetChildIndex(this.txtExtraBed, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFasilitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGambar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvFasilitas;
        private System.Windows.Forms.Button btnHapusBaris;
        private System.Windows.Forms.DataGridViewTextBoxColumn KODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn JUMLAH;
        private System.Windows.Forms.TextBox txtKet;
        private System.Windows.Forms.TextBox txtTarif;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pbGambar;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txtExtraBed;
    }
}
