namespace BriviVan.Data_Master
{
    partial class frmDaftarSaldoAwalHutangPiutang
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnBaru = new System.Windows.Forms.Button();
            this.btnHapus = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.dgvSaldoAwal = new System.Windows.Forms.DataGridView();
            this.KODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CURRENCYCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_HUTANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvRincianSaldoAwal = new System.Windows.Forms.DataGridView();
            this.panel56 = new System.Windows.Forms.Panel();
            this.lbCicilanPembayaranPiutang = new System.Windows.Forms.Label();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.TANGGAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOREF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TOTAL_RINCIAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel20001.SuspendLayout();
            this.pnlButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaldoAwal)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRincianSaldoAwal)).BeginInit();
            this.panel56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(624, 56);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(584, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(222, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(180, 15);
            this.lbInfoDataMaster.Text = "Daftar Saldo Awal Hutang Usaha";
            // 
            // pnlButtom
            // 
            this.pnlButtom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.pnlButtom.Controls.Add(this.btnEdit);
            this.pnlButtom.Controls.Add(this.btnBaru);
            this.pnlButtom.Controls.Add(this.btnHapus);
            this.pnlButtom.Controls.Add(this.btnBatal);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 293);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(624, 38);
            this.pnlButtom.TabIndex = 92;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(68, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 25);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnBaru
            // 
            this.btnBaru.Location = new System.Drawing.Point(5, 7);
            this.btnBaru.Name = "btnBaru";
            this.btnBaru.Size = new System.Drawing.Size(60, 25);
            this.btnBaru.TabIndex = 8;
            this.btnBaru.Text = "&Baru";
            this.btnBaru.Click += new System.EventHandler(this.btnBaru_Click);
            // 
            // btnHapus
            // 
            this.btnHapus.Location = new System.Drawing.Point(131, 7);
            this.btnHapus.Name = "btnHapus";
            this.btnHapus.Size = new System.Drawing.Size(60, 25);
            this.btnHapus.TabIndex = 7;
            this.btnHapus.Text = "&Hapus";
            this.btnHapus.Click += new System.EventHandler(this.btnHapus_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(557, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Tutup";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // dgvSaldoAwal
            // 
            this.dgvSaldoAwal.AllowUserToAddRows = false;
            this.dgvSaldoAwal.AllowUserToDeleteRows = false;
            this.dgvSaldoAwal.AllowUserToResizeRows = false;
            this.dgvSaldoAwal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSaldoAwal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSaldoAwal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaldoAwal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KODE,
            this.NAMA,
            this.CURRENCYCODE,
            this.TOTAL_HUTANG});
            this.dgvSaldoAwal.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvSaldoAwal.Location = new System.Drawing.Point(0, 56);
            this.dgvSaldoAwal.MultiSelect = false;
            this.dgvSaldoAwal.Name = "dgvSaldoAwal";
            this.dgvSaldoAwal.ReadOnly = true;
            this.dgvSaldoAwal.RowHeadersVisible = false;
            this.dgvSaldoAwal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaldoAwal.Size = new System.Drawing.Size(624, 98);
            this.dgvSaldoAwal.TabIndex = 93;
            this.dgvSaldoAwal.CurrentCellChanged += new System.EventHandler(this.dgvSaldoAwal_CurrentCellChanged);
            // 
            // KODE
            // 
            dataGridViewCellStyle1.Format = "#,0.";
            dataGridViewCellStyle1.NullValue = null;
            this.KODE.DefaultCellStyle = dataGridViewCellStyle1;
            this.KODE.DataPropertyName = "KODE";
            this.KODE.HeaderText = "Kode";
            this.KODE.Name = "KODE";
            this.KODE.ReadOnly = true;
            // 
            // NAMA
            // 
            this.NAMA.FillWeight = 150F;
            this.NAMA.DataPropertyName = "NAMA";
            this.NAMA.HeaderText = "Nama";
            this.NAMA.Name = "NAMA";
            this.NAMA.ReadOnly = true;
            // 
            // CURRENCYCODE
            // 
            this.CURRENCYCODE.DataPropertyName = "CURRENCYCODE";
            this.CURRENCYCODE.HeaderText = "CURRENCYCODE";
            this.CURRENCYCODE.Name = "CURRENCYCODE";
            this.CURRENCYCODE.ReadOnly = true;
            // 
            // TOTAL_HUTANG
            // 
            this.TOTAL_HUTANG.DataPropertyName = "TOTAL_HUTANG";
            this.TOTAL_HUTANG.HeaderText = "TOTAL_HUTANG";
            this.TOTAL_HUTANG.Name = "TOTAL_HUTANG";
            this.TOTAL_HUTANG.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvRincianSaldoAwal);
            this.panel1.Controls.Add(this.panel56);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 154);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 139);
            this.panel1.TabIndex = 94;
            // 
            // dgvRincianSaldoAwal
            // 
            this.dgvRincianSaldoAwal.AllowUserToAddRows = false;
            this.dgvRincianSaldoAwal.AllowUserToDeleteRows = false;
            this.dgvRincianSaldoAwal.AllowUserToResizeRows = false;
            this.dgvRincianSaldoAwal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRincianSaldoAwal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRincianSaldoAwal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRincianSaldoAwal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TANGGAL,
            this.NOREF,
            this.TOTAL_RINCIAN});
            this.dgvRincianSaldoAwal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRincianSaldoAwal.Location = new System.Drawing.Point(0, 30);
            this.dgvRincianSaldoAwal.MultiSelect = false;
            this.dgvRincianSaldoAwal.Name = "dgvRincianSaldoAwal";
            this.dgvRincianSaldoAwal.ReadOnly = true;
            this.dgvRincianSaldoAwal.RowHeadersVisible = false;
            this.dgvRincianSaldoAwal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRincianSaldoAwal.Size = new System.Drawing.Size(624, 109);
            this.dgvRincianSaldoAwal.TabIndex = 96;
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.Gray;
            this.panel56.Controls.Add(this.lbCicilanPembayaranPiutang);
            this.panel56.Controls.Add(this.pictureBox27);
            this.panel56.Controls.Add(this.pictureBox28);
            this.panel56.Controls.Add(this.pictureBox29);
            this.panel56.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel56.Location = new System.Drawing.Point(0, 0);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(624, 30);
            this.panel56.TabIndex = 95;
            this.panel56.Tag = "100";
            // 
            // lbCicilanPembayaranPiutang
            // 
            this.lbCicilanPembayaranPiutang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCicilanPembayaranPiutang.BackColor = System.Drawing.Color.Transparent;
            this.lbCicilanPembayaranPiutang.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCicilanPembayaranPiutang.ForeColor = System.Drawing.SystemColors.Window;
            this.lbCicilanPembayaranPiutang.Location = new System.Drawing.Point(5, 6);
            this.lbCicilanPembayaranPiutang.Name = "lbCicilanPembayaranPiutang";
            this.lbCicilanPembayaranPiutang.Size = new System.Drawing.Size(607, 18);
            this.lbCicilanPembayaranPiutang.TabIndex = 32;
            this.lbCicilanPembayaranPiutang.Tag = "10";
            this.lbCicilanPembayaranPiutang.Text = "Rincian Hutang Usaha - ";
            // 
            // pictureBox27
            // 
            this.pictureBox27.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox27.Location = new System.Drawing.Point(524, 0);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(100, 30);
            this.pictureBox27.TabIndex = 34;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Tag = "502";
            // 
            // pictureBox28
            // 
            this.pictureBox28.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox28.Location = new System.Drawing.Point(0, 0);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(100, 30);
            this.pictureBox28.TabIndex = 33;
            this.pictureBox28.TabStop = false;
            this.pictureBox28.Tag = "502";
            // 
            // pictureBox29
            // 
            this.pictureBox29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox29.Location = new System.Drawing.Point(0, 0);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(624, 30);
            this.pictureBox29.TabIndex = 35;
            this.pictureBox29.TabStop = false;
            this.pictureBox29.Tag = "502";
            // 
            // TANGGAL
            // 
            dataGridViewCellStyle2.NullValue = null;
            this.TANGGAL.DefaultCellStyle = dataGridViewCellStyle2;
            this.TANGGAL.DataPropertyName = "TANGGAL";
            this.TANGGAL.HeaderText = "Tanggal";
            this.TANGGAL.Name = "TANGGAL";
            this.TANGGAL.ReadOnly = true;
            // 
            // NOREF
            // 
            this.NOREF.FillWeight = 150F;
            this.NOREF.DataPropertyName = "NOREF";
            this.NOREF.HeaderText = "No. Ref";
            this.NOREF.Name = "NOREF";
            this.NOREF.ReadOnly = true;
            // 
            // TOTAL_RINCIAN
            // 
            this.TOTAL_RINCIAN.HeaderText = "Total";
            this.TOTAL_RINCIAN.Name = "TOTAL_RINCIAN";
            this.TOTAL_RINCIAN.ReadOnly = true;
            // 
            // frmDaftarSaldoAwalHutangPiutang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 331);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvSaldoAwal);
            this.Controls.Add(this.pnlButtom);
            this.MaximizeBox = true;
            this.Name = "frmDaftarSaldoAwalHutangPiutang";
            this.Text = "Daftar Saldo Awal Hutang Usaha";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDaftarSaldoAwalHutangPiutang_FormClosing);
            this.Load += new System.EventHandler(this.frmDaftarSaldoAwalHutangPiutang_Load);
            this.Resize += new System.EventHandler(this.frmDaftarSaldoAwalHutangPiutang_Resize);
            this.Controls.SetChildIndex(this.pnlButtom, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.dgvSaldoAwal, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.pnlButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaldoAwal)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRincianSaldoAwal)).EndInit();
            this.panel56.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlButtom;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnBaru;
        private System.Windows.Forms.Button btnHapus;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.DataGridView dgvSaldoAwal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvRincianSaldoAwal;
        private System.Windows.Forms.Panel panel56;
        private System.Windows.Forms.Label lbCicilanPembayaranPiutang;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.DataGridViewTextBoxColumn KODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAMA;
        private System.Windows.Forms.DataGridViewTextBoxColumn CURRENCYCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_HUTANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn TANGGAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn NOREF;
        private System.Windows.Forms.DataGridViewTextBoxColumn TOTAL_RINCIAN;
    }
}
