namespace BriviVan.Data_Master
{
    partial class frmSaldoAwalPersediaan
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
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnBaru = new System.Windows.Forms.Button();
            this.btnHapus = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.dgvSaldoAwalPersediaan = new System.Windows.Forms.DataGridView();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.satuan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaldoAwal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HPP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnItemScan = new BriviVan.Components.ButtonImg();
            this.buttonImg1 = new BriviVan.Components.ButtonImg();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.bsGudang = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtItemScan = new System.Windows.Forms.TextBox();
            this.btnKelompokPersediaan = new BriviVan.Components.ButtonImg();
            this.txtGudang = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bsDaftarSaldoAwalPersediaan = new System.Windows.Forms.BindingSource(this.components);
            this.lbNoData = new System.Windows.Forms.Label();
            this.bsKelompokPersediaan = new System.Windows.Forms.BindingSource(this.components);
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaldoAwalPersediaan)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnItemScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGudang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompokPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDaftarSaldoAwalPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKelompokPersediaan)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(727, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(687, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(282, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(162, 15);
            this.lbInfoDataMaster.Text = "Daftar Saldo Awal Persediaan";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnEdit);
            this.panel4.Controls.Add(this.btnBaru);
            this.panel4.Controls.Add(this.btnHapus);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 380);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(727, 38);
            this.panel4.TabIndex = 91;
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
            this.btnBatal.Location = new System.Drawing.Point(660, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Tutup";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // dgvSaldoAwalPersediaan
            // 
            this.dgvSaldoAwalPersediaan.AllowUserToDeleteRows = false;
            this.dgvSaldoAwalPersediaan.AllowUserToResizeRows = false;
            this.dgvSaldoAwalPersediaan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSaldoAwalPersediaan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSaldoAwalPersediaan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaldoAwalPersediaan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1,
            this.satuan,
            this.SaldoAwal,
            this.HPP,
            this.Total});
            this.dgvSaldoAwalPersediaan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaldoAwalPersediaan.Location = new System.Drawing.Point(0, 146);
            this.dgvSaldoAwalPersediaan.MultiSelect = false;
            this.dgvSaldoAwalPersediaan.Name = "dgvSaldoAwalPersediaan";
            this.dgvSaldoAwalPersediaan.RowHeadersVisible = false;
            this.dgvSaldoAwalPersediaan.Size = new System.Drawing.Size(727, 234);
            this.dgvSaldoAwalPersediaan.TabIndex = 92;
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle1.Format = MyFunction.FormatCurr();
            dataGridViewCellStyle1.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle1;
            this.ACC_NAME.HeaderText = "Kode";
            this.ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            this.Column1.FillWeight = 150F;
            this.Column1.HeaderText = "Nama";
            this.Column1.Name = "Column1";
            // 
            // satuan
            // 
            this.satuan.HeaderText = "Satuan";
            this.satuan.Name = "satuan";
            this.satuan.ReadOnly = true;
            // 
            // SaldoAwal
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = MyFunction.FormatCurr();
            this.SaldoAwal.DefaultCellStyle = dataGridViewCellStyle2;
            this.SaldoAwal.HeaderText = "SaldoAwal";
            this.SaldoAwal.Name = "SaldoAwal";
            // 
            // HPP
            // 
            this.HPP.HeaderText = "Harga Pokok";
            this.HPP.Name = "HPP";
            // 
            // Total
            // 
            this.Total.HeaderText = "Harga Jual";
            this.Total.Name = "Total";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnItemScan);
            this.pnlTop.Controls.Add(this.buttonImg1);
            this.pnlTop.Controls.Add(this.comboBox1);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.txtItemScan);
            this.pnlTop.Controls.Add(this.btnKelompokPersediaan);
            this.pnlTop.Controls.Add(this.txtGudang);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 60);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(727, 86);
            this.pnlTop.TabIndex = 93;
            // 
            // btnItemScan
            // 
            this.btnItemScan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnItemScan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnItemScan.DownImage = null;
            this.btnItemScan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnItemScan.HoverImage = null;
            this.btnItemScan.Location = new System.Drawing.Point(343, 61);
            this.btnItemScan.Name = "btnItemScan";
            this.btnItemScan.NormalImage = null;
            this.btnItemScan.Size = new System.Drawing.Size(22, 22);
            this.btnItemScan.TabIndex = 129;
            this.btnItemScan.TabStop = false;
            this.btnItemScan.Tag = "600";
            this.btnItemScan.Text = "Cari";
            this.btnItemScan.Click += new System.EventHandler(this.btnItemScan_Click);
            // 
            // buttonImg1
            // 
            this.buttonImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg1.DownImage = null;
            this.buttonImg1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg1.HoverImage = null;
            this.buttonImg1.Location = new System.Drawing.Point(281, 30);
            this.buttonImg1.Name = "buttonImg1";
            this.buttonImg1.NormalImage = null;
            this.buttonImg1.Size = new System.Drawing.Size(22, 22);
            this.buttonImg1.TabIndex = 128;
            this.buttonImg1.TabStop = false;
            this.buttonImg1.Tag = "600";
            this.buttonImg1.Text = "Cari";
            // 
            // comboBox1
            // 
            this.comboBox1.AllowDrop = true;
            this.comboBox1.DataSource = this.bsKelompokPersediaan;
            this.comboBox1.DisplayMember = "NAMA";
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(64, 30);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(214, 21);
            this.comboBox1.TabIndex = 127;
            this.comboBox1.ValueMember = "NOINDEX";
            // 
            // bsGudang
            // 
            this.bsGudang.DataMember = "GUDANG";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 126;
            this.label1.Text = "Kelompok :";
            // 
            // txtItemScan
            // 
            this.txtItemScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtItemScan.Location = new System.Drawing.Point(2, 61);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.Size = new System.Drawing.Size(338, 22);
            this.txtItemScan.TabIndex = 124;
            this.txtItemScan.Text = "Barcode Scanner atau Masukkan Kode Barang / Jasa";
            this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
            this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
            this.txtItemScan.Enter += new System.EventHandler(this.txtItemScan_Enter);
            this.txtItemScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
            // 
            // btnKelompokPersediaan
            // 
            this.btnKelompokPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKelompokPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKelompokPersediaan.DownImage = null;
            this.btnKelompokPersediaan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKelompokPersediaan.HoverImage = null;
            this.btnKelompokPersediaan.Location = new System.Drawing.Point(281, 5);
            this.btnKelompokPersediaan.Name = "btnKelompokPersediaan";
            this.btnKelompokPersediaan.NormalImage = null;
            this.btnKelompokPersediaan.Size = new System.Drawing.Size(22, 22);
            this.btnKelompokPersediaan.TabIndex = 123;
            this.btnKelompokPersediaan.TabStop = false;
            this.btnKelompokPersediaan.Tag = "600";
            this.btnKelompokPersediaan.Text = "Cari";
            this.btnKelompokPersediaan.Click += new System.EventHandler(this.btnGudangOpname_Click);
            // 
            // txtGudang
            // 
            this.txtGudang.AllowDrop = true;
            this.txtGudang.DataSource = this.bsGudang;
            this.txtGudang.DisplayMember = "NAMAGUDANG";
            this.txtGudang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtGudang.Location = new System.Drawing.Point(64, 5);
            this.txtGudang.Name = "txtGudang";
            this.txtGudang.Size = new System.Drawing.Size(214, 21);
            this.txtGudang.TabIndex = 121;
            this.txtGudang.ValueMember = "NOINDEX";
            this.txtGudang.SelectedValueChanged += new System.EventHandler(this.txtGudang_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 120;
            this.label3.Text = "Gudang :";
            // 
            // bsDaftarSaldoAwalPersediaan
            // 
            this.bsDaftarSaldoAwalPersediaan.DataMember = "qryDaftarSaldoAwalPersediaan";
            // 
            // lbNoData
            // 
            this.lbNoData.AutoSize = true;
            this.lbNoData.BackColor = System.Drawing.Color.Transparent;
            this.lbNoData.Location = new System.Drawing.Point(312, 220);
            this.lbNoData.Name = "lbNoData";
            this.lbNoData.Size = new System.Drawing.Size(49, 13);
            this.lbNoData.TabIndex = 94;
            this.lbNoData.Text = "No Data";
            // 
            // bsKelompokPersediaan
            // 
            this.bsKelompokPersediaan.DataMember = "KELOMPOK_PERSEDIAAN";
            // 
            // frmSaldoAwalPersediaan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(727, 418);
            this.Controls.Add(this.dgvSaldoAwalPersediaan);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.lbNoData);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmSaldoAwalPersediaan";
            this.Text = "Saldo Awal Persediaan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSaldoAwalPersediaan_FormClosing);
            this.Load += new System.EventHandler(this.frmSaldoAwalPersediaan_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.frmSaldoAwalPersediaan_Layout);
            this.Controls.SetChildIndex(this.lbNoData, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.dgvSaldoAwalPersediaan, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaldoAwalPersediaan)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnItemScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGudang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompokPersediaan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDaftarSaldoAwalPersediaan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsKelompokPersediaan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.DataGridView dgvSaldoAwalPersediaan;
        private System.Windows.Forms.Button btnHapus;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnBaru;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.ComboBox txtGudang;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource bsDaftarSaldoAwalPersediaan;
        private System.Windows.Forms.BindingSource bsGudang;
        private System.Windows.Forms.Label lbNoData;
        private BriviVan.Components.ButtonImg btnKelompokPersediaan;
        public System.Windows.Forms.TextBox txtItemScan;
        private BriviVan.Components.ButtonImg buttonImg1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private BriviVan.Components.ButtonImg btnItemScan;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn satuan;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaldoAwal;
        private System.Windows.Forms.DataGridViewTextBoxColumn HPP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.BindingSource bsKelompokPersediaan;
    }
}
