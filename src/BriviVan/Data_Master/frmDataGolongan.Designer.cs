namespace BriviVan.Data_Master
{
    partial class frmDataGolongan
    {
        /// <summary>
        /// Variabel designer yang diperlukan.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Membersihkan semua sumber daya yang digunakan.
        /// </summary>
        /// <param name="disposing">true jika sumber daya terkelola harus dibuang; false jika tidak.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kode yang dihasilkan Desainer Komponen

        /// <summary>
        /// Metode yang diperlukan untuk mendukung Desainer - jangan ubah 
        /// konten metode ini dengan editor kode.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label kODE_GOLLabel;
            System.Windows.Forms.Label nAMA_GOLLabel;
            System.Windows.Forms.Label kETERANGANLabel;
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtDisc = new System.Windows.Forms.TextBox();
            this.txtKet = new System.Windows.Forms.TextBox();
            this.lbDiskon = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ckLimitJualInvg = new System.Windows.Forms.CheckBox();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.tpHargaJual = new System.Windows.Forms.TabPage();
            this.gbHargaJual = new System.Windows.Forms.GroupBox();
            this.lbResepHarga = new System.Windows.Forms.Label();
            this.nmHargaResep = new System.Windows.Forms.NumericUpDown();
            this.lbResepPersen = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbBerdasar = new System.Windows.Forms.Label();
            this.nmHargaJual = new System.Windows.Forms.NumericUpDown();
            this.cbHitungBerdasar = new System.Windows.Forms.ComboBox();
            this.lbPersenHarga = new System.Windows.Forms.Label();
            this.tpLimitJualInvg = new System.Windows.Forms.TabPage();
            this.dgvLimitJualInvg = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            kODE_GOLLabel = new System.Windows.Forms.Label();
            nAMA_GOLLabel = new System.Windows.Forms.Label();
            kETERANGANLabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tpHargaJual.SuspendLayout();
            this.gbHargaJual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmHargaResep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmHargaJual)).BeginInit();
            this.tpLimitJualInvg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimitJualInvg)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(380, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(340, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(130, 14);
            // 
            // kODE_GOLLabel
            // 
            kODE_GOLLabel.AutoSize = true;
            kODE_GOLLabel.Location = new System.Drawing.Point(3, 5);
            kODE_GOLLabel.Name = "kODE_GOLLabel";
            kODE_GOLLabel.Size = new System.Drawing.Size(94, 13);
            kODE_GOLLabel.TabIndex = 11;
            kODE_GOLLabel.Text = "Kode Golongan :";
            // 
            // nAMA_GOLLabel
            // 
            nAMA_GOLLabel.AutoSize = true;
            nAMA_GOLLabel.Location = new System.Drawing.Point(3, 31);
            nAMA_GOLLabel.Name = "nAMA_GOLLabel";
            nAMA_GOLLabel.Size = new System.Drawing.Size(97, 13);
            nAMA_GOLLabel.TabIndex = 13;
            nAMA_GOLLabel.Text = "Nama Golongan :";
            // 
            // kETERANGANLabel
            // 
            kETERANGANLabel.AutoSize = true;
            kETERANGANLabel.Location = new System.Drawing.Point(3, 83);
            kETERANGANLabel.Name = "kETERANGANLabel";
            kETERANGANLabel.Size = new System.Drawing.Size(72, 13);
            kETERANGANLabel.TabIndex = 19;
            kETERANGANLabel.Text = "Keterangan :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 218);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(380, 38);
            this.panel4.TabIndex = 9;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(254, 8);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(60, 23);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(315, 8);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(60, 23);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(106, 2);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(258, 22);
            this.txtKode.TabIndex = 12;
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(106, 28);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(258, 22);
            this.txtNama.TabIndex = 14;
            // 
            // txtDisc
            // 
            this.txtDisc.Location = new System.Drawing.Point(106, 54);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Size = new System.Drawing.Size(45, 22);
            this.txtDisc.TabIndex = 18;
            // 
            // txtKet
            // 
            this.txtKet.Location = new System.Drawing.Point(106, 80);
            this.txtKet.Multiline = true;
            this.txtKet.Name = "txtKet";
            this.txtKet.Size = new System.Drawing.Size(258, 22);
            this.txtKet.TabIndex = 20;
            // 
            // lbDiskon
            // 
            this.lbDiskon.AutoSize = true;
            this.lbDiskon.Location = new System.Drawing.Point(3, 57);
            this.lbDiskon.Name = "lbDiskon";
            this.lbDiskon.Size = new System.Drawing.Size(103, 13);
            this.lbDiskon.TabIndex = 21;
            this.lbDiskon.Text = "Diskon Penjualan :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(151, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "%";
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tpHargaJual);
            this.tabControl1.Controls.Add(this.tpLimitJualInvg);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(380, 158);
            this.tabControl1.TabIndex = 23;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ckLimitJualInvg);
            this.tabPage1.Controls.Add(this.txtDept);
            this.tabPage1.Controls.Add(kODE_GOLLabel);
            this.tabPage1.Controls.Add(kETERANGANLabel);
            this.tabPage1.Controls.Add(this.txtKode);
            this.tabPage1.Controls.Add(this.txtNama);
            this.tabPage1.Controls.Add(this.lbDiskon);
            this.tabPage1.Controls.Add(this.txtDisc);
            this.tabPage1.Controls.Add(nAMA_GOLLabel);
            this.tabPage1.Controls.Add(this.txtKet);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(372, 132);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Gol.";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ckLimitJualInvg
            // 
            this.ckLimitJualInvg.AutoSize = true;
            this.ckLimitJualInvg.Location = new System.Drawing.Point(106, 108);
            this.ckLimitJualInvg.Name = "ckLimitJualInvg";
            this.ckLimitJualInvg.Size = new System.Drawing.Size(186, 17);
            this.ckLimitJualInvg.TabIndex = 24;
            this.ckLimitJualInvg.Text = "Limit Jual Kelompok Persediaan";
            this.ckLimitJualInvg.UseVisualStyleBackColor = true;
            this.ckLimitJualInvg.CheckedChanged += new System.EventHandler(this.ckLimitJualInvg_CheckedChanged);
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(173, 54);
            this.txtDept.Name = "txtDept";
            this.txtDept.Size = new System.Drawing.Size(45, 22);
            this.txtDept.TabIndex = 23;
            this.txtDept.Visible = false;
            // 
            // tpHargaJual
            // 
            this.tpHargaJual.Controls.Add(this.gbHargaJual);
            this.tpHargaJual.Location = new System.Drawing.Point(4, 4);
            this.tpHargaJual.Name = "tpHargaJual";
            this.tpHargaJual.Padding = new System.Windows.Forms.Padding(3);
            this.tpHargaJual.Size = new System.Drawing.Size(372, 132);
            this.tpHargaJual.TabIndex = 1;
            this.tpHargaJual.Text = "Harga Jual";
            this.tpHargaJual.UseVisualStyleBackColor = true;
            // 
            // gbHargaJual
            // 
            this.gbHargaJual.Controls.Add(this.lbResepHarga);
            this.gbHargaJual.Controls.Add(this.nmHargaResep);
            this.gbHargaJual.Controls.Add(this.lbResepPersen);
            this.gbHargaJual.Controls.Add(this.label2);
            this.gbHargaJual.Controls.Add(this.lbBerdasar);
            this.gbHargaJual.Controls.Add(this.nmHargaJual);
            this.gbHargaJual.Controls.Add(this.cbHitungBerdasar);
            this.gbHargaJual.Controls.Add(this.lbPersenHarga);
            this.gbHargaJual.Location = new System.Drawing.Point(13, 9);
            this.gbHargaJual.Name = "gbHargaJual";
            this.gbHargaJual.Size = new System.Drawing.Size(343, 101);
            this.gbHargaJual.TabIndex = 95;
            this.gbHargaJual.TabStop = false;
            this.gbHargaJual.Text = "Penentuan Harga Jual Per Golongan";
            // 
            // lbResepHarga
            // 
            this.lbResepHarga.AutoSize = true;
            this.lbResepHarga.Location = new System.Drawing.Point(6, 47);
            this.lbResepHarga.Name = "lbResepHarga";
            this.lbResepHarga.Size = new System.Drawing.Size(101, 13);
            this.lbResepHarga.TabIndex = 10;
            this.lbResepHarga.Text = "Harga Jual Resep :";
            // 
            // nmHargaResep
            // 
            this.nmHargaResep.DecimalPlaces = 2;
            this.nmHargaResep.Location = new System.Drawing.Point(121, 45);
            this.nmHargaResep.Name = "nmHargaResep";
            this.nmHargaResep.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.nmHargaResep.Size = new System.Drawing.Size(51, 22);
            this.nmHargaResep.TabIndex = 9;
            this.nmHargaResep.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // lbResepPersen
            // 
            this.lbResepPersen.AutoSize = true;
            this.lbResepPersen.Location = new System.Drawing.Point(176, 47);
            this.lbResepPersen.Name = "lbResepPersen";
            this.lbResepPersen.Size = new System.Drawing.Size(109, 13);
            this.lbResepPersen.TabIndex = 8;
            this.lbResepPersen.Text = "% Dari Harga Pokok";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Harga Jual :";
            // 
            // lbBerdasar
            // 
            this.lbBerdasar.AutoSize = true;
            this.lbBerdasar.Location = new System.Drawing.Point(8, 73);
            this.lbBerdasar.Name = "lbBerdasar";
            this.lbBerdasar.Size = new System.Drawing.Size(110, 13);
            this.lbBerdasar.TabIndex = 2;
            this.lbBerdasar.Text = "Harga Berdasarkan :";
            // 
            // nmHargaJual
            // 
            this.nmHargaJual.DecimalPlaces = 2;
            this.nmHargaJual.Location = new System.Drawing.Point(121, 21);
            this.nmHargaJual.Name = "nmHargaJual";
            this.nmHargaJual.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.nmHargaJual.Size = new System.Drawing.Size(51, 22);
            this.nmHargaJual.TabIndex = 6;
            this.nmHargaJual.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // cbHitungBerdasar
            // 
            this.cbHitungBerdasar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHitungBerdasar.FormattingEnabled = true;
            this.cbHitungBerdasar.Items.AddRange(new object[] {
            "-- Pilih --",
            "Harga Pokok",
            "Harga Beli Terakhir",
            "Harga Jual Informasi"});
            this.cbHitungBerdasar.Location = new System.Drawing.Point(121, 70);
            this.cbHitungBerdasar.Name = "cbHitungBerdasar";
            this.cbHitungBerdasar.Size = new System.Drawing.Size(121, 21);
            this.cbHitungBerdasar.TabIndex = 1;
            this.cbHitungBerdasar.SelectedIndexChanged += new System.EventHandler(this.cbHitungBerdasar_SelectedIndexChanged);
            // 
            // lbPersenHarga
            // 
            this.lbPersenHarga.AutoSize = true;
            this.lbPersenHarga.Location = new System.Drawing.Point(176, 23);
            this.lbPersenHarga.Name = "lbPersenHarga";
            this.lbPersenHarga.Size = new System.Drawing.Size(109, 13);
            this.lbPersenHarga.TabIndex = 1;
            this.lbPersenHarga.Text = "% Dari Harga Pokok";
            // 
            // tpLimitJualInvg
            // 
            this.tpLimitJualInvg.Controls.Add(this.dgvLimitJualInvg);
            this.tpLimitJualInvg.Location = new System.Drawing.Point(4, 4);
            this.tpLimitJualInvg.Name = "tpLimitJualInvg";
            this.tpLimitJualInvg.Padding = new System.Windows.Forms.Padding(3);
            this.tpLimitJualInvg.Size = new System.Drawing.Size(372, 132);
            this.tpLimitJualInvg.TabIndex = 2;
            this.tpLimitJualInvg.Text = "Limit Jual Kelompok Persediaan";
            this.tpLimitJualInvg.UseVisualStyleBackColor = true;
            // 
            // dgvLimitJualInvg
            // 
            this.dgvLimitJualInvg.AllowUserToAddRows = false;
            this.dgvLimitJualInvg.AllowUserToDeleteRows = false;
            this.dgvLimitJualInvg.AllowUserToOrderColumns = true;
            this.dgvLimitJualInvg.AllowUserToResizeRows = false;
            this.dgvLimitJualInvg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLimitJualInvg.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvLimitJualInvg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLimitJualInvg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLimitJualInvg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgvLimitJualInvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLimitJualInvg.Location = new System.Drawing.Point(3, 3);
            this.dgvLimitJualInvg.Margin = new System.Windows.Forms.Padding(0);
            this.dgvLimitJualInvg.MultiSelect = false;
            this.dgvLimitJualInvg.Name = "dgvLimitJualInvg";
            this.dgvLimitJualInvg.ReadOnly = true;
            this.dgvLimitJualInvg.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvLimitJualInvg.RowHeadersVisible = false;
            this.dgvLimitJualInvg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLimitJualInvg.Size = new System.Drawing.Size(366, 126);
            this.dgvLimitJualInvg.TabIndex = 1;
            this.dgvLimitJualInvg.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLimitJualInvg_CellClick);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 78;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // frmDataGolongan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 256);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel4);
            this.Name = "frmDataGolongan";
            this.Text = "frmDataGolongan";
            this.Load += new System.EventHandler(this.frmDataGolongan_Load);
            this.Shown += new System.EventHandler(this.frmDataGolongan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataGolongan_KeyDown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tpHargaJual.ResumeLayout(false);
            this.gbHargaJual.ResumeLayout(false);
            this.gbHargaJual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmHargaResep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmHargaJual)).EndInit();
            this.tpLimitJualInvg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimitJualInvg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtDisc;
        private System.Windows.Forms.TextBox txtKet;
        private System.Windows.Forms.Label lbDiskon;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tpHargaJual;
        private System.Windows.Forms.GroupBox gbHargaJual;
        private System.Windows.Forms.Label lbBerdasar;
        private System.Windows.Forms.NumericUpDown nmHargaJual;
        private System.Windows.Forms.ComboBox cbHitungBerdasar;
        private System.Windows.Forms.Label lbPersenHarga;
        private System.Windows.Forms.Label lbResepHarga;
        private System.Windows.Forms.NumericUpDown nmHargaResep;
        private System.Windows.Forms.Label lbResepPersen;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.CheckBox ckLimitJualInvg;
        private System.Windows.Forms.TabPage tpLimitJualInvg;
        private System.Windows.Forms.DataGridView dgvLimitJualInvg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
