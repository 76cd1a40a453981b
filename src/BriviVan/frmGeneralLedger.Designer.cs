namespace BriviVan
{
    partial class frmGeneralLedger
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
            System.Windows.Forms.Label tANGGALLabel;
            System.Windows.Forms.Label nOREFLabel;
            System.Windows.Forms.Label kETERANGANLabel;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtNoref = new BriviVan.Components.MyTextBox();
            this.txtKet = new System.Windows.Forms.TextBox();
            this.dgvJurnal = new System.Windows.Forms.DataGridView();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsJurnalUmum = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotDebit = new System.Windows.Forms.Label();
            this.txtTotKredit = new System.Windows.Forms.Label();
            this.txtTotSelisih = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtProject = new System.Windows.Forms.TextBox();
            this.lbPenerima = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtUserInput = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSimpanPeriodik = new System.Windows.Forms.Button();
            this.btnBukaPeriodik = new System.Windows.Forms.Button();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.btnProject = new BriviVan.Components.ButtonImg();
            this.dtTgl = new BriviVan.Components.MDateTimePicker();
            tANGGALLabel = new System.Windows.Forms.Label();
            nOREFLabel = new System.Windows.Forms.Label();
            kETERANGANLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJurnal)).BeginInit();
            this.cmsJurnalUmum.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProject)).BeginInit();
            this.SuspendLayout();
            // 
            // tANGGALLabel
            // 
            tANGGALLabel.AutoSize = true;
            tANGGALLabel.Location = new System.Drawing.Point(9, 33);
            tANGGALLabel.Name = "tANGGALLabel";
            tANGGALLabel.Size = new System.Drawing.Size(52, 13);
            tANGGALLabel.TabIndex = 1;
            tANGGALLabel.Text = "Tanggal :";
            // 
            // nOREFLabel
            // 
            nOREFLabel.AutoSize = true;
            nOREFLabel.Location = new System.Drawing.Point(7, 6);
            nOREFLabel.Name = "nOREFLabel";
            nOREFLabel.Size = new System.Drawing.Size(79, 13);
            nOREFLabel.TabIndex = 3;
            nOREFLabel.Text = "No. Transaksi :";
            // 
            // kETERANGANLabel
            // 
            kETERANGANLabel.AutoSize = true;
            kETERANGANLabel.Location = new System.Drawing.Point(9, 58);
            kETERANGANLabel.Name = "kETERANGANLabel";
            kETERANGANLabel.Size = new System.Drawing.Size(70, 13);
            kETERANGANLabel.TabIndex = 5;
            kETERANGANLabel.Text = "Keterangan :";
            // 
            // txtNoref
            // 
            this.txtNoref.Location = new System.Drawing.Point(85, 3);
            this.txtNoref.Name = "txtNoref";
            this.txtNoref.Size = new System.Drawing.Size(200, 21);
            this.txtNoref.TabIndex = 0;
            // 
            // txtKet
            // 
            this.txtKet.Location = new System.Drawing.Point(85, 54);
            this.txtKet.Multiline = true;
            this.txtKet.Name = "txtKet";
            this.txtKet.Size = new System.Drawing.Size(200, 56);
            this.txtKet.TabIndex = 2;
            // 
            // dgvJurnal
            // 
            this.dgvJurnal.AllowUserToDeleteRows = false;
            this.dgvJurnal.AllowUserToResizeRows = false;
            this.dgvJurnal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvJurnal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvJurnal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvJurnal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
            this.dgvJurnal.ContextMenuStrip = this.cmsJurnalUmum;
            this.dgvJurnal.Location = new System.Drawing.Point(0, 0);
            this.dgvJurnal.Name = "dgvJurnal";
            this.dgvJurnal.RowHeadersVisible = false;
            this.dgvJurnal.Size = new System.Drawing.Size(589, 195);
            this.dgvJurnal.TabIndex = 0;
            this.dgvJurnal.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.jURNALDataGridView_CellDoubleClick);
            this.dgvJurnal.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.jURNALDataGridView_CellFormatting);
            this.dgvJurnal.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.jURNALDataGridView_CellValueChanged);
            this.dgvJurnal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.jURNALDataGridView_KeyDown);
            this.dgvJurnal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.jURNALDataGridView_KeyPress);
            this.dgvJurnal.Leave += new System.EventHandler(this.jURNALDataGridView_Leave);
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle1.Format = "#,0.";
            dataGridViewCellStyle1.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle1;
            this.ACC_NAME.HeaderText = "Nama Akun";
            this.ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // cmsJurnalUmum
            // 
            this.cmsJurnalUmum.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem});
            this.cmsJurnalUmum.Name = "cmsItemPembelian";
            this.cmsJurnalUmum.Size = new System.Drawing.Size(137, 26);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.button3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 19);
            this.label1.TabIndex = 8;
            this.label1.Text = "Jurnal Umum";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel1.Controls.Add(this.btnBukaPeriodik);
            this.panel1.Controls.Add(this.btnSimpanPeriodik);
            this.panel1.Controls.Add(this.btnHapusBaris);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 415);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(589, 39);
            this.panel1.TabIndex = 1;
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHapusBaris.Location = new System.Drawing.Point(221, 8);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(107, 23);
            this.btnHapusBaris.TabIndex = 20;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.UseVisualStyleBackColor = true;
            this.btnHapusBaris.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(433, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Batal";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(510, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Simpan";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(355, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Total Debit :";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(355, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Total Kredit :";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(355, 249);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Selisih :";
            // 
            // txtTotDebit
            // 
            this.txtTotDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotDebit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.txtTotDebit.Location = new System.Drawing.Point(429, 198);
            this.txtTotDebit.Name = "txtTotDebit";
            this.txtTotDebit.Size = new System.Drawing.Size(153, 14);
            this.txtTotDebit.TabIndex = 16;
            this.txtTotDebit.Text = "0";
            this.txtTotDebit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotKredit
            // 
            this.txtTotKredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotKredit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.txtTotKredit.Location = new System.Drawing.Point(429, 225);
            this.txtTotKredit.Name = "txtTotKredit";
            this.txtTotKredit.Size = new System.Drawing.Size(153, 14);
            this.txtTotKredit.TabIndex = 17;
            this.txtTotKredit.Text = "0";
            this.txtTotKredit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotSelisih
            // 
            this.txtTotSelisih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotSelisih.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.txtTotSelisih.Location = new System.Drawing.Point(429, 249);
            this.txtTotSelisih.Name = "txtTotSelisih";
            this.txtTotSelisih.Size = new System.Drawing.Size(153, 14);
            this.txtTotSelisih.TabIndex = 18;
            this.txtTotSelisih.Text = "0";
            this.txtTotSelisih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(589, 30);
            this.panel2.TabIndex = 19;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel7);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.txtNoref);
            this.panel3.Controls.Add(tANGGALLabel);
            this.panel3.Controls.Add(nOREFLabel);
            this.panel3.Controls.Add(kETERANGANLabel);
            this.panel3.Controls.Add(this.dtTgl);
            this.panel3.Controls.Add(this.txtKet);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(589, 114);
            this.panel3.TabIndex = 2;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtDept);
            this.panel7.Controls.Add(this.btnDept);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Location = new System.Drawing.Point(291, 26);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(277, 28);
            this.panel7.TabIndex = 144;
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.Location = new System.Drawing.Point(46, 3);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(200, 21);
            this.txtDept.TabIndex = 141;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 140;
            this.label5.Text = "Dept :";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtProject);
            this.panel6.Controls.Add(this.btnProject);
            this.panel6.Controls.Add(this.lbPenerima);
            this.panel6.Location = new System.Drawing.Point(291, -1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(277, 28);
            this.panel6.TabIndex = 143;
            // 
            // txtProject
            // 
            this.txtProject.BackColor = System.Drawing.SystemColors.Window;
            this.txtProject.Location = new System.Drawing.Point(46, 3);
            this.txtProject.Name = "txtProject";
            this.txtProject.ReadOnly = true;
            this.txtProject.Size = new System.Drawing.Size(200, 21);
            this.txtProject.TabIndex = 141;
            // 
            // lbPenerima
            // 
            this.lbPenerima.AutoSize = true;
            this.lbPenerima.Location = new System.Drawing.Point(1, 6);
            this.lbPenerima.Name = "lbPenerima";
            this.lbPenerima.Size = new System.Drawing.Size(48, 13);
            this.lbPenerima.TabIndex = 140;
            this.lbPenerima.Text = "Project :";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.dgvJurnal);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.txtTotSelisih);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.txtTotKredit);
            this.panel4.Controls.Add(this.txtTotDebit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 144);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(589, 271);
            this.panel4.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel8.Controls.Add(this.txtUserInput);
            this.panel8.Controls.Add(this.label20);
            this.panel8.Enabled = false;
            this.panel8.Location = new System.Drawing.Point(0, 199);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(141, 43);
            this.panel8.TabIndex = 186;
            // 
            // txtUserInput
            // 
            this.txtUserInput.Location = new System.Drawing.Point(6, 20);
            this.txtUserInput.Name = "txtUserInput";
            this.txtUserInput.Size = new System.Drawing.Size(132, 21);
            this.txtUserInput.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "User Input :";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 270);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(589, 1);
            this.panel5.TabIndex = 52;
            // 
            // btnSimpanPeriodik
            // 
            this.btnSimpanPeriodik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSimpanPeriodik.Location = new System.Drawing.Point(3, 8);
            this.btnSimpanPeriodik.Name = "btnSimpanPeriodik";
            this.btnSimpanPeriodik.Size = new System.Drawing.Size(107, 23);
            this.btnSimpanPeriodik.TabIndex = 21;
            this.btnSimpanPeriodik.Text = "&Simpan Periodik";
            this.btnSimpanPeriodik.UseVisualStyleBackColor = true;
            this.btnSimpanPeriodik.Click += new System.EventHandler(this.btnSimpanPeriodik_Click);
            // 
            // btnBukaPeriodik
            // 
            this.btnBukaPeriodik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBukaPeriodik.Location = new System.Drawing.Point(112, 8);
            this.btnBukaPeriodik.Name = "btnBukaPeriodik";
            this.btnBukaPeriodik.Size = new System.Drawing.Size(107, 23);
            this.btnBukaPeriodik.TabIndex = 22;
            this.btnBukaPeriodik.Text = "&Buka Periodik";
            this.btnBukaPeriodik.UseVisualStyleBackColor = true;
            this.btnBukaPeriodik.Click += new System.EventHandler(this.btnBukaPeriodik_Click);
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDept.DownImage = null;
            this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDept.HoverImage = null;
            this.btnDept.Location = new System.Drawing.Point(249, 3);
            this.btnDept.Name = "btnDept";
            this.btnDept.NormalImage = null;
            this.btnDept.Size = new System.Drawing.Size(22, 22);
            this.btnDept.TabIndex = 142;
            this.btnDept.TabStop = false;
            this.btnDept.Tag = "600";
            this.btnDept.Text = "Cari";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // btnProject
            // 
            this.btnProject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProject.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnProject.DownImage = null;
            this.btnProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnProject.HoverImage = null;
            this.btnProject.Location = new System.Drawing.Point(249, 3);
            this.btnProject.Name = "btnProject";
            this.btnProject.NormalImage = null;
            this.btnProject.Size = new System.Drawing.Size(22, 22);
            this.btnProject.TabIndex = 142;
            this.btnProject.TabStop = false;
            this.btnProject.Tag = "600";
            this.btnProject.Text = "Cari";
            this.btnProject.Click += new System.EventHandler(this.btnProject_Click);
            // 
            // dtTgl
            // 
            this.dtTgl.CustomFormat = "";
            this.dtTgl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTgl.Location = new System.Drawing.Point(85, 28);
            this.dtTgl.Name = "dtTgl";
            this.dtTgl.Size = new System.Drawing.Size(200, 21);
            this.dtTgl.TabIndex = 1;
            // 
            // frmGeneralLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 454);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmGeneralLedger";
            this.Text = "Jurnal Umum";
            this.Activated += new System.EventHandler(this.frmGeneralLedger_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGeneralLedger_FormClosing);
            this.Load += new System.EventHandler(this.frmGeneralLedger_Load);
            this.Shown += new System.EventHandler(this.frmGeneralLedger_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvJurnal)).EndInit();
            this.cmsJurnalUmum.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProject)).EndInit();
            this.ResumeLayout(false);

        }

        private BriviVan.Components.MDateTimePicker dtTgl;
        private BriviVan.Components.MyTextBox txtNoref;
        private System.Windows.Forms.TextBox txtKet;
        private System.Windows.Forms.DataGridView dgvJurnal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label txtTotDebit;
        private System.Windows.Forms.Label txtTotKredit;
        private System.Windows.Forms.Label txtTotSelisih;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button btnHapusBaris;
        private System.Windows.Forms.ContextMenuStrip cmsJurnalUmum;
        private System.Windows.Forms.ToolStripMenuItem hapusBarisToolStripMenuItem;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtProject;
        private BriviVan.Components.ButtonImg btnProject;
        private System.Windows.Forms.Label lbPenerima;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtDept;
        private BriviVan.Components.ButtonImg btnDept;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtUserInput;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnBukaPeriodik;
        private System.Windows.Forms.Button btnSimpanPeriodik;
    }
}
