namespace BriviVan.Data_Master
{
    partial class frmRubahHargaJual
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbBerdasar = new System.Windows.Forms.Label();
            this.cbHitungBerdasar = new System.Windows.Forms.ComboBox();
            this.cbHargaJualPersen = new System.Windows.Forms.CheckBox();
            this.txtKurs = new System.Windows.Forms.TextBox();
            this.buttonImg5 = new BriviVan.Components.ButtonImg();
            this.label20 = new System.Windows.Forms.Label();
            this.txtMarkup = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHargaMaster = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtHargaBeli = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHargaJual = new System.Windows.Forms.TextBox();
            this.lbHargaMaster = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvHargaJual = new System.Windows.Forms.DataGridView();
            this.GOL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DARI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HINGGA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SATUANJUAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HARGAJUAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbNamaBarang = new System.Windows.Forms.Label();
            this.lbKodeBarang = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg5)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHargaJual)).BeginInit();
            this.cmsItem.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(513, 51);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(473, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(166, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(180, 15);
            this.lbInfoDataMaster.Text = "Masukkan Harga Jual Persediaan";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 367);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(513, 38);
            this.panel4.TabIndex = 2;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(353, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(73, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(429, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(78, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.txtMarkup);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtHargaMaster);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtHargaBeli);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtHargaJual);
            this.groupBox1.Controls.Add(this.lbHargaMaster);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 105);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(513, 94);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Harga Jual Satuan";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbBerdasar);
            this.panel1.Controls.Add(this.cbHitungBerdasar);
            this.panel1.Controls.Add(this.cbHargaJualPersen);
            this.panel1.Controls.Add(this.txtKurs);
            this.panel1.Controls.Add(this.buttonImg5);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(3, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(507, 27);
            this.panel1.TabIndex = 143;
            // 
            // lbBerdasar
            // 
            this.lbBerdasar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBerdasar.AutoSize = true;
            this.lbBerdasar.Location = new System.Drawing.Point(257, 6);
            this.lbBerdasar.Name = "lbBerdasar";
            this.lbBerdasar.Size = new System.Drawing.Size(111, 13);
            this.lbBerdasar.TabIndex = 143;
            this.lbBerdasar.Text = "Harga Berdasarkan :";
            this.lbBerdasar.Visible = false;
            // 
            // cbHitungBerdasar
            // 
            this.cbHitungBerdasar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHitungBerdasar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHitungBerdasar.FormattingEnabled = true;
            this.cbHitungBerdasar.Items.AddRange(new object[] {
            "-- Pilih --",
            "Harga Pokok",
            "Harga Beli Terakhir",
            "Harga Master"});
            this.cbHitungBerdasar.Location = new System.Drawing.Point(371, 3);
            this.cbHitungBerdasar.Name = "cbHitungBerdasar";
            this.cbHitungBerdasar.Size = new System.Drawing.Size(133, 21);
            this.cbHitungBerdasar.TabIndex = 142;
            this.cbHitungBerdasar.Visible = false;
            // 
            // cbHargaJualPersen
            // 
            this.cbHargaJualPersen.AutoSize = true;
            this.cbHargaJualPersen.Location = new System.Drawing.Point(3, 5);
            this.cbHargaJualPersen.Name = "cbHargaJualPersen";
            this.cbHargaJualPersen.Size = new System.Drawing.Size(169, 17);
            this.cbHargaJualPersen.TabIndex = 141;
            this.cbHargaJualPersen.Text = "Harga Jual dalam Persen (%)";
            this.cbHargaJualPersen.UseVisualStyleBackColor = true;
            this.cbHargaJualPersen.CheckedChanged += new System.EventHandler(this.cbHargaJualPersen_CheckedChanged);
            // 
            // txtKurs
            // 
            this.txtKurs.Location = new System.Drawing.Point(393, 3);
            this.txtKurs.Name = "txtKurs";
            this.txtKurs.Size = new System.Drawing.Size(38, 22);
            this.txtKurs.TabIndex = 118;
            this.txtKurs.Visible = false;
            // 
            // buttonImg5
            // 
            this.buttonImg5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg5.DownImage = null;
            this.buttonImg5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg5.HoverImage = null;
            this.buttonImg5.Location = new System.Drawing.Point(431, 3);
            this.buttonImg5.Name = "buttonImg5";
            this.buttonImg5.NormalImage = null;
            this.buttonImg5.Size = new System.Drawing.Size(22, 22);
            this.buttonImg5.TabIndex = 140;
            this.buttonImg5.TabStop = false;
            this.buttonImg5.Tag = "600";
            this.buttonImg5.Text = "Cari";
            this.buttonImg5.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(317, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 117;
            this.label20.Text = "Mata Uang :";
            this.label20.Visible = false;
            // 
            // txtMarkup
            // 
            this.txtMarkup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMarkup.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarkup.Location = new System.Drawing.Point(374, 38);
            this.txtMarkup.Name = "txtMarkup";
            this.txtMarkup.Size = new System.Drawing.Size(133, 22);
            this.txtMarkup.TabIndex = 8;
            this.txtMarkup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMarkup.TextChanged += new System.EventHandler(this.txtMarkup_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(244, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Markup Harga Beli (%) :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHargaMaster
            // 
            this.txtHargaMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHargaMaster.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHargaMaster.Location = new System.Drawing.Point(374, 13);
            this.txtHargaMaster.Name = "txtHargaMaster";
            this.txtHargaMaster.Size = new System.Drawing.Size(133, 22);
            this.txtHargaMaster.TabIndex = 5;
            this.txtHargaMaster.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHargaMaster.Visible = false;
            this.txtHargaMaster.Validating += new System.ComponentModel.CancelEventHandler(this.txtHargaMaster_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(2, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Harga Beli :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHargaBeli
            // 
            this.txtHargaBeli.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHargaBeli.Location = new System.Drawing.Point(69, 13);
            this.txtHargaBeli.Name = "txtHargaBeli";
            this.txtHargaBeli.Size = new System.Drawing.Size(116, 22);
            this.txtHargaBeli.TabIndex = 3;
            this.txtHargaBeli.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHargaBeli.TextChanged += new System.EventHandler(this.txtHargaBeli_TextChanged);
            this.txtHargaBeli.Validating += new System.ComponentModel.CancelEventHandler(this.txtHargaBeli_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(2, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Harga Jual :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHargaJual
            // 
            this.txtHargaJual.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHargaJual.Location = new System.Drawing.Point(69, 38);
            this.txtHargaJual.Name = "txtHargaJual";
            this.txtHargaJual.Size = new System.Drawing.Size(116, 22);
            this.txtHargaJual.TabIndex = 0;
            this.txtHargaJual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHargaJual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHargaJual_KeyDown);
            this.txtHargaJual.Validating += new System.ComponentModel.CancelEventHandler(this.txtHargaJual_Validating);
            // 
            // lbHargaMaster
            // 
            this.lbHargaMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHargaMaster.AutoSize = true;
            this.lbHargaMaster.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHargaMaster.Location = new System.Drawing.Point(289, 16);
            this.lbHargaMaster.Name = "lbHargaMaster";
            this.lbHargaMaster.Size = new System.Drawing.Size(82, 13);
            this.lbHargaMaster.TabIndex = 6;
            this.lbHargaMaster.Text = "Harga Master :";
            this.lbHargaMaster.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbHargaMaster.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvHargaJual);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(0, 199);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(513, 168);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Multi Harga Jual";
            // 
            // dgvHargaJual
            // 
            this.dgvHargaJual.AllowUserToDeleteRows = false;
            this.dgvHargaJual.AllowUserToOrderColumns = true;
            this.dgvHargaJual.AllowUserToResizeRows = false;
            this.dgvHargaJual.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHargaJual.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvHargaJual.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHargaJual.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHargaJual.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GOL,
            this.DARI,
            this.HINGGA,
            this.SATUANJUAL,
            this.HARGAJUAL});
            this.dgvHargaJual.ContextMenuStrip = this.cmsItem;
            this.dgvHargaJual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHargaJual.Location = new System.Drawing.Point(3, 18);
            this.dgvHargaJual.Margin = new System.Windows.Forms.Padding(0);
            this.dgvHargaJual.MultiSelect = false;
            this.dgvHargaJual.Name = "dgvHargaJual";
            this.dgvHargaJual.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvHargaJual.RowHeadersVisible = false;
            this.dgvHargaJual.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvHargaJual.Size = new System.Drawing.Size(507, 147);
            this.dgvHargaJual.TabIndex = 121;
            this.dgvHargaJual.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHargaJual_CellDoubleClick);
            this.dgvHargaJual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvHargaJual_KeyDown);
            // 
            // GOL
            // 
            this.GOL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.GOL.FillWeight = 150F;
            this.GOL.HeaderText = "Gol.";
            this.GOL.Name = "GOL";
            this.GOL.Width = 53;
            // 
            // DARI
            // 
            this.DARI.DataPropertyName = "DARI";
            this.DARI.HeaderText = "Dari";
            this.DARI.Name = "DARI";
            // 
            // HINGGA
            // 
            this.HINGGA.DataPropertyName = "HINGGA";
            this.HINGGA.HeaderText = "Hingga";
            this.HINGGA.Name = "HINGGA";
            // 
            // SATUANJUAL
            // 
            this.SATUANJUAL.FillWeight = 50F;
            this.SATUANJUAL.HeaderText = "Satuan";
            this.SATUANJUAL.Name = "SATUANJUAL";
            // 
            // HARGAJUAL
            // 
            this.HARGAJUAL.DataPropertyName = "HARGAJUAL";
            this.HARGAJUAL.HeaderText = "Harga Jual";
            this.HARGAJUAL.Name = "HARGAJUAL";
            // 
            // cmsItem
            // 
            this.cmsItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem});
            this.cmsItem.Name = "cmsItemPembelian";
            this.cmsItem.Size = new System.Drawing.Size(137, 26);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.hapusBarisToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbNamaBarang);
            this.panel2.Controls.Add(this.lbKodeBarang);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(0, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(513, 54);
            this.panel2.TabIndex = 94;
            // 
            // lbNamaBarang
            // 
            this.lbNamaBarang.AutoSize = true;
            this.lbNamaBarang.Location = new System.Drawing.Point(104, 27);
            this.lbNamaBarang.Name = "lbNamaBarang";
            this.lbNamaBarang.Size = new System.Drawing.Size(99, 19);
            this.lbNamaBarang.TabIndex = 3;
            this.lbNamaBarang.Text = "Nama Barang :";
            // 
            // lbKodeBarang
            // 
            this.lbKodeBarang.AutoSize = true;
            this.lbKodeBarang.Location = new System.Drawing.Point(104, 5);
            this.lbKodeBarang.Name = "lbKodeBarang";
            this.lbKodeBarang.Size = new System.Drawing.Size(98, 19);
            this.lbKodeBarang.TabIndex = 2;
            this.lbKodeBarang.Text = "Kode Barang : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "Nama Barang :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kode Barang : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmRubahHargaJual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 405);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Name = "frmRubahHargaJual";
            this.Text = "Rubah Harga Jual";
            this.Load += new System.EventHandler(this.frmRubahHargaJual_Load);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg5)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHargaJual)).EndInit();
            this.cmsItem.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbNamaBarang;
        private System.Windows.Forms.Label lbKodeBarang;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtHargaJual;
        private System.Windows.Forms.DataGridView dgvHargaJual;
        private System.Windows.Forms.DataGridViewTextBoxColumn GOL;
        private System.Windows.Forms.DataGridViewTextBoxColumn DARI;
        private System.Windows.Forms.DataGridViewTextBoxColumn HINGGA;
        private System.Windows.Forms.DataGridViewTextBoxColumn SATUANJUAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn HARGAJUAL;
        private System.Windows.Forms.ContextMenuStrip cmsItem;
        private System.Windows.Forms.ToolStripMenuItem hapusBarisToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtHargaBeli;
        private System.Windows.Forms.TextBox txtHargaMaster;
        private System.Windows.Forms.Label lbHargaMaster;
        private System.Windows.Forms.TextBox txtMarkup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbBerdasar;
        private System.Windows.Forms.ComboBox cbHitungBerdasar;
        private System.Windows.Forms.CheckBox cbHargaJualPersen;
        private System.Windows.Forms.TextBox txtKurs;
        private BriviVan.Components.ButtonImg buttonImg5;
        private System.Windows.Forms.Label label20;
    }
}
