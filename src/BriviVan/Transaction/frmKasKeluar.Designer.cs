namespace BriviVan.Transaction
{
    partial class frmKasKeluar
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
            System.Windows.Forms.Label label2;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colorWithAlpha4 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha3 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha1 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha2 = new MyComponents.ColorWithAlpha();
            this.cbTipeKas = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbAkunPengeluaran = new System.Windows.Forms.ComboBox();
            this.pnlAkunPenerimaan = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.pnlHeaderTransaksi = new System.Windows.Forms.Panel();
            this.txtPenerima = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlCekGiro = new System.Windows.Forms.Panel();
            this.dtJatuhTempoCekGiro = new BriviVan.Components.MDateTimePicker();
            this.txtNoCekGiro = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbCekGiro = new System.Windows.Forms.CheckBox();
            this.btnPenerima = new BriviVan.Components.ButtonImg();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtTanggal = new BriviVan.Components.MDateTimePicker();
            this.txtNoRef = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbPenerima = new System.Windows.Forms.Label();
            this.multiPanel1 = new MyComponents.MultiPanel();
            this.pgKasKeluar = new MyComponents.MultiPanelPage();
            this.dgvItemKasKeluar = new System.Windows.Forms.DataGridView();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsKasKeluar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pgPembayaranHutang = new MyComponents.MultiPanelPage();
            this.dgvPembayaranHutang = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtUserInput = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtTotalNilai = new System.Windows.Forms.TextBox();
            this.lbTerbilang = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            tANGGALLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.pnlAkunPenerimaan.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlHeaderTransaksi.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            this.pnlCekGiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).BeginInit();
            this.multiPanel1.SuspendLayout();
            this.pgKasKeluar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemKasKeluar)).BeginInit();
            this.cmsKasKeluar.SuspendLayout();
            this.pgPembayaranHutang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPembayaranHutang)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tANGGALLabel
            // 
            tANGGALLabel.AutoSize = true;
            tANGGALLabel.Location = new System.Drawing.Point(6, 57);
            tANGGALLabel.Name = "tANGGALLabel";
            tANGGALLabel.Size = new System.Drawing.Size(52, 13);
            tANGGALLabel.TabIndex = 131;
            tANGGALLabel.Text = "Tanggal :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(3, 27);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(54, 13);
            label2.TabIndex = 135;
            label2.Text = "J.Tempo :";
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.Color.Silver;
            this.colorWithAlpha4.Parent = null;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.Color.Silver;
            this.colorWithAlpha2.Parent = null;
            // 
            // cbTipeKas
            // 
            this.cbTipeKas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTipeKas.FormattingEnabled = true;
            this.cbTipeKas.Items.AddRange(new object[] {
            "Kas Keluar",
            "Pembayaran Hutang"});
            this.cbTipeKas.Location = new System.Drawing.Point(542, 8);
            this.cbTipeKas.Name = "cbTipeKas";
            this.cbTipeKas.Size = new System.Drawing.Size(156, 21);
            this.cbTipeKas.TabIndex = 3;
            this.cbTipeKas.SelectedIndexChanged += new System.EventHandler(this.cbTipeKas_SelectedIndexChanged);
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
            // cbAkunPengeluaran
            // 
            this.cbAkunPengeluaran.DisplayMember = "ACC_NAME";
            this.cbAkunPengeluaran.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAkunPengeluaran.FormattingEnabled = true;
            this.cbAkunPengeluaran.Location = new System.Drawing.Point(108, 8);
            this.cbAkunPengeluaran.Name = "cbAkunPengeluaran";
            this.cbAkunPengeluaran.Size = new System.Drawing.Size(220, 21);
            this.cbAkunPengeluaran.TabIndex = 1;
            this.cbAkunPengeluaran.ValueMember = "ACC_CODE";
            this.cbAkunPengeluaran.SelectedIndexChanged += new System.EventHandler(this.cbAkunPengeluaran_SelectedIndexChanged);
            // 
            // pnlAkunPenerimaan
            // 
            this.pnlAkunPenerimaan.Controls.Add(this.cbTipeKas);
            this.pnlAkunPenerimaan.Controls.Add(this.cbAkunPengeluaran);
            this.pnlAkunPenerimaan.Controls.Add(this.label1);
            this.pnlAkunPenerimaan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAkunPenerimaan.Location = new System.Drawing.Point(0, 0);
            this.pnlAkunPenerimaan.Name = "pnlAkunPenerimaan";
            this.pnlAkunPenerimaan.Size = new System.Drawing.Size(701, 36);
            this.pnlAkunPenerimaan.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Akun Pengeluaran :";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(542, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 40);
            this.button2.TabIndex = 17;
            this.button2.Text = "Batal";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(623, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 40);
            this.button1.TabIndex = 16;
            this.button1.Text = "Simpan";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.pnlBottom.Controls.Add(this.btnHapusBaris);
            this.pnlBottom.Controls.Add(this.button2);
            this.pnlBottom.Controls.Add(this.button1);
            this.pnlBottom.Controls.Add(this.label7);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 406);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(701, 56);
            this.pnlBottom.TabIndex = 14;
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHapusBaris.Location = new System.Drawing.Point(5, 8);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(107, 40);
            this.btnHapusBaris.TabIndex = 21;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.UseVisualStyleBackColor = true;
            this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // pnlHeaderTransaksi
            // 
            this.pnlHeaderTransaksi.Controls.Add(this.txtPenerima);
            this.pnlHeaderTransaksi.Controls.Add(this.panel7);
            this.pnlHeaderTransaksi.Controls.Add(this.pnlCekGiro);
            this.pnlHeaderTransaksi.Controls.Add(this.cbCekGiro);
            this.pnlHeaderTransaksi.Controls.Add(this.btnPenerima);
            this.pnlHeaderTransaksi.Controls.Add(this.txtKeterangan);
            this.pnlHeaderTransaksi.Controls.Add(this.label4);
            this.pnlHeaderTransaksi.Controls.Add(this.dtTanggal);
            this.pnlHeaderTransaksi.Controls.Add(tANGGALLabel);
            this.pnlHeaderTransaksi.Controls.Add(this.txtNoRef);
            this.pnlHeaderTransaksi.Controls.Add(this.label3);
            this.pnlHeaderTransaksi.Controls.Add(this.lbPenerima);
            this.pnlHeaderTransaksi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeaderTransaksi.Location = new System.Drawing.Point(0, 36);
            this.pnlHeaderTransaksi.Name = "pnlHeaderTransaksi";
            this.pnlHeaderTransaksi.Size = new System.Drawing.Size(701, 125);
            this.pnlHeaderTransaksi.TabIndex = 16;
            // 
            // txtPenerima
            // 
            this.txtPenerima.BackColor = System.Drawing.SystemColors.Window;
            this.txtPenerima.Location = new System.Drawing.Point(77, 4);
            this.txtPenerima.Name = "txtPenerima";
            this.txtPenerima.ReadOnly = true;
            this.txtPenerima.Size = new System.Drawing.Size(214, 20);
            this.txtPenerima.TabIndex = 146;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtDept);
            this.panel7.Controls.Add(this.btnDept);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Location = new System.Drawing.Point(333, -1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(294, 26);
            this.panel7.TabIndex = 145;
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.Location = new System.Drawing.Point(61, 3);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(200, 20);
            this.txtDept.TabIndex = 141;
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDept.DownImage = null;
            this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDept.HoverImage = null;
            this.btnDept.Location = new System.Drawing.Point(264, 3);
            this.btnDept.Name = "btnDept";
            this.btnDept.NormalImage = null;
            this.btnDept.Size = new System.Drawing.Size(22, 22);
            this.btnDept.TabIndex = 142;
            this.btnDept.TabStop = false;
            this.btnDept.Tag = "600";
            this.btnDept.Text = "Cari";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 13);
            this.label9.TabIndex = 140;
            this.label9.Text = "Dept :";
            // 
            // pnlCekGiro
            // 
            this.pnlCekGiro.Controls.Add(this.dtJatuhTempoCekGiro);
            this.pnlCekGiro.Controls.Add(label2);
            this.pnlCekGiro.Controls.Add(this.txtNoCekGiro);
            this.pnlCekGiro.Controls.Add(this.label8);
            this.pnlCekGiro.Location = new System.Drawing.Point(334, 75);
            this.pnlCekGiro.Name = "pnlCekGiro";
            this.pnlCekGiro.Size = new System.Drawing.Size(317, 49);
            this.pnlCekGiro.TabIndex = 141;
            this.pnlCekGiro.Visible = false;
            // 
            // dtJatuhTempoCekGiro
            // 
            this.dtJatuhTempoCekGiro.CustomFormat = "";
            this.dtJatuhTempoCekGiro.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJatuhTempoCekGiro.Location = new System.Drawing.Point(60, 23);
            this.dtJatuhTempoCekGiro.Name = "dtJatuhTempoCekGiro";
            this.dtJatuhTempoCekGiro.Size = new System.Drawing.Size(200, 20);
            this.dtJatuhTempoCekGiro.TabIndex = 136;
            // 
            // txtNoCekGiro
            // 
            this.txtNoCekGiro.Location = new System.Drawing.Point(60, 0);
            this.txtNoCekGiro.Name = "txtNoCekGiro";
            this.txtNoCekGiro.Size = new System.Drawing.Size(200, 20);
            this.txtNoCekGiro.TabIndex = 134;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 133;
            this.label8.Text = "No. Cek :";
            // 
            // cbCekGiro
            // 
            this.cbCekGiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCekGiro.AutoSize = true;
            this.cbCekGiro.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbCekGiro.Location = new System.Drawing.Point(623, 3);
            this.cbCekGiro.Name = "cbCekGiro";
            this.cbCekGiro.Size = new System.Drawing.Size(75, 17);
            this.cbCekGiro.TabIndex = 140;
            this.cbCekGiro.Text = "Cek / Giro";
            this.cbCekGiro.UseVisualStyleBackColor = true;
            this.cbCekGiro.CheckedChanged += new System.EventHandler(this.cbCekGiro_CheckedChanged);
            // 
            // btnPenerima
            // 
            this.btnPenerima.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenerima.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPenerima.DownImage = null;
            this.btnPenerima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnPenerima.HoverImage = null;
            this.btnPenerima.Location = new System.Drawing.Point(294, 4);
            this.btnPenerima.Name = "btnPenerima";
            this.btnPenerima.NormalImage = null;
            this.btnPenerima.Size = new System.Drawing.Size(22, 22);
            this.btnPenerima.TabIndex = 139;
            this.btnPenerima.TabStop = false;
            this.btnPenerima.Tag = "600";
            this.btnPenerima.Text = "Cari";
            this.btnPenerima.Click += new System.EventHandler(this.btnPenerima_Click);
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(394, 26);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(200, 46);
            this.txtKeterangan.TabIndex = 134;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(337, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 133;
            this.label4.Text = "Ket. :";
            // 
            // dtTanggal
            // 
            this.dtTanggal.CustomFormat = "";
            this.dtTanggal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggal.Location = new System.Drawing.Point(77, 52);
            this.dtTanggal.Name = "dtTanggal";
            this.dtTanggal.Size = new System.Drawing.Size(214, 20);
            this.dtTanggal.TabIndex = 132;
            // 
            // txtNoRef
            // 
            this.txtNoRef.Location = new System.Drawing.Point(77, 28);
            this.txtNoRef.Name = "txtNoRef";
            this.txtNoRef.Size = new System.Drawing.Size(214, 20);
            this.txtNoRef.TabIndex = 130;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 129;
            this.label3.Text = "No. Ref";
            // 
            // lbPenerima
            // 
            this.lbPenerima.AutoSize = true;
            this.lbPenerima.Location = new System.Drawing.Point(6, 7);
            this.lbPenerima.Name = "lbPenerima";
            this.lbPenerima.Size = new System.Drawing.Size(57, 13);
            this.lbPenerima.TabIndex = 126;
            this.lbPenerima.Text = "Penerima :";
            this.lbPenerima.Click += new System.EventHandler(this.lbPenerima_Click);
            // 
            // multiPanel1
            // 
            this.multiPanel1.Controls.Add(this.pgKasKeluar);
            this.multiPanel1.Controls.Add(this.pgPembayaranHutang);
            this.multiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel1.Location = new System.Drawing.Point(0, 161);
            this.multiPanel1.Name = "multiPanel1";
            this.multiPanel1.SelectedPage = this.pgKasKeluar;
            this.multiPanel1.Size = new System.Drawing.Size(701, 245);
            this.multiPanel1.TabIndex = 17;
            // 
            // pgKasKeluar
            // 
            this.pgKasKeluar.Controls.Add(this.dgvItemKasKeluar);
            this.pgKasKeluar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgKasKeluar.Location = new System.Drawing.Point(0, 0);
            this.pgKasKeluar.Name = "pgKasKeluar";
            this.pgKasKeluar.Size = new System.Drawing.Size(701, 245);
            this.pgKasKeluar.TabIndex = 0;
            this.pgKasKeluar.Text = "Page_1";
            // 
            // dgvItemKasKeluar
            // 
            this.dgvItemKasKeluar.AllowUserToDeleteRows = false;
            this.dgvItemKasKeluar.AllowUserToResizeRows = false;
            this.dgvItemKasKeluar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemKasKeluar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemKasKeluar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemKasKeluar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
            this.dgvItemKasKeluar.ContextMenuStrip = this.cmsKasKeluar;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemKasKeluar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemKasKeluar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemKasKeluar.Location = new System.Drawing.Point(0, 0);
            this.dgvItemKasKeluar.Name = "dgvItemKasKeluar";
            this.dgvItemKasKeluar.RowHeadersVisible = false;
            this.dgvItemKasKeluar.Size = new System.Drawing.Size(701, 245);
            this.dgvItemKasKeluar.TabIndex = 12;
            this.dgvItemKasKeluar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemKasKeluar_CellDoubleClick);
            this.dgvItemKasKeluar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItemKasKeluar_CellFormatting);
            this.dgvItemKasKeluar.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemKasKeluar_CellValueChanged);
            this.dgvItemKasKeluar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItemKasKeluar_KeyDown);
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle3.Format = "#,0.";
            dataGridViewCellStyle3.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle3;
            this.ACC_NAME.HeaderText = "Nama Akun";
            this.ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // cmsKasKeluar
            // 
            this.cmsKasKeluar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem});
            this.cmsKasKeluar.Name = "cmsItemPembelian";
            this.cmsKasKeluar.Size = new System.Drawing.Size(137, 26);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // pgPembayaranHutang
            // 
            this.pgPembayaranHutang.Controls.Add(this.dgvPembayaranHutang);
            this.pgPembayaranHutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPembayaranHutang.Location = new System.Drawing.Point(0, 0);
            this.pgPembayaranHutang.Name = "pgPembayaranHutang";
            this.pgPembayaranHutang.Size = new System.Drawing.Size(701, 308);
            this.pgPembayaranHutang.TabIndex = 1;
            this.pgPembayaranHutang.Text = "Page_2";
            // 
            // dgvPembayaranHutang
            // 
            this.dgvPembayaranHutang.AllowUserToDeleteRows = false;
            this.dgvPembayaranHutang.AllowUserToResizeRows = false;
            this.dgvPembayaranHutang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPembayaranHutang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPembayaranHutang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPembayaranHutang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPembayaranHutang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvPembayaranHutang.ContextMenuStrip = this.cmsKasKeluar;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPembayaranHutang.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPembayaranHutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPembayaranHutang.Location = new System.Drawing.Point(0, 0);
            this.dgvPembayaranHutang.Name = "dgvPembayaranHutang";
            this.dgvPembayaranHutang.RowHeadersVisible = false;
            this.dgvPembayaranHutang.Size = new System.Drawing.Size(701, 308);
            this.dgvPembayaranHutang.TabIndex = 13;
            this.dgvPembayaranHutang.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemKasKeluar_CellDoubleClick);
            this.dgvPembayaranHutang.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPembayaranHutang_CellEndEdit);
            this.dgvPembayaranHutang.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPembayaranHutang_CellEnter);
            this.dgvPembayaranHutang.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPembayaranHutang_CellFormatting);
            this.dgvPembayaranHutang.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPembayaranHutang_CellValueChanged);
            this.dgvPembayaranHutang.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvPembayaranHutang_CellValuePushed);
            this.dgvPembayaranHutang.CurrentCellChanged += new System.EventHandler(this.dgvPembayaranHutang_CurrentCellChanged);
            this.dgvPembayaranHutang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItemKasKeluar_KeyDown);
            this.dgvPembayaranHutang.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvPembayaranHutang_KeyPress);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle6.Format = "#,0.";
            dataGridViewCellStyle6.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Nama Akun";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.txtTotalNilai);
            this.panel4.Controls.Add(this.lbTerbilang);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 462);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(701, 46);
            this.panel4.TabIndex = 27;
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel8.Controls.Add(this.txtUserInput);
            this.panel8.Controls.Add(this.label20);
            this.panel8.Enabled = false;
            this.panel8.Location = new System.Drawing.Point(3, 4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(143, 43);
            this.panel8.TabIndex = 185;
            // 
            // txtUserInput
            // 
            this.txtUserInput.Location = new System.Drawing.Point(6, 20);
            this.txtUserInput.Name = "txtUserInput";
            this.txtUserInput.Size = new System.Drawing.Size(132, 20);
            this.txtUserInput.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "User Input :";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 45);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(701, 1);
            this.panel6.TabIndex = 53;
            // 
            // txtTotalNilai
            // 
            this.txtTotalNilai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalNilai.Location = new System.Drawing.Point(484, 3);
            this.txtTotalNilai.Name = "txtTotalNilai";
            this.txtTotalNilai.ReadOnly = true;
            this.txtTotalNilai.Size = new System.Drawing.Size(214, 20);
            this.txtTotalNilai.TabIndex = 137;
            this.txtTotalNilai.Text = "0";
            this.txtTotalNilai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbTerbilang
            // 
            this.lbTerbilang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTerbilang.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTerbilang.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbTerbilang.Location = new System.Drawing.Point(147, 27);
            this.lbTerbilang.Name = "lbTerbilang";
            this.lbTerbilang.Size = new System.Drawing.Size(551, 15);
            this.lbTerbilang.TabIndex = 136;
            this.lbTerbilang.Text = "Nol";
            this.lbTerbilang.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(413, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 138;
            this.label6.Text = "Total Nilai :";
            // 
            // frmKasKeluar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(701, 508);
            this.Controls.Add(this.multiPanel1);
            this.Controls.Add(this.pnlHeaderTransaksi);
            this.Controls.Add(this.pnlAkunPenerimaan);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.panel4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmKasKeluar";
            this.Text = "Kas Keluar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKasKeluar_FormClosing);
            this.Load += new System.EventHandler(this.frmKasKeluar_Load);
            this.Shown += new System.EventHandler(this.frmKasKeluar_Shown);
            this.pnlAkunPenerimaan.ResumeLayout(false);
            this.pnlAkunPenerimaan.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlHeaderTransaksi.ResumeLayout(false);
            this.pnlHeaderTransaksi.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            this.pnlCekGiro.ResumeLayout(false);
            this.pnlCekGiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).EndInit();
            this.multiPanel1.ResumeLayout(false);
            this.pgKasKeluar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemKasKeluar)).EndInit();
            this.cmsKasKeluar.ResumeLayout(false);
            this.pgPembayaranHutang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPembayaranHutang)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }

        private MyComponents.ColorWithAlpha colorWithAlpha4;
        private MyComponents.ColorWithAlpha colorWithAlpha3;
        private MyComponents.ColorWithAlpha colorWithAlpha1;
        private MyComponents.ColorWithAlpha colorWithAlpha2;
        private System.Windows.Forms.ComboBox cbTipeKas;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbAkunPengeluaran;
        private System.Windows.Forms.Panel pnlAkunPenerimaan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlHeaderTransaksi;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Label label4;
        private BriviVan.Components.MDateTimePicker dtTanggal;
        private System.Windows.Forms.TextBox txtNoRef;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbPenerima;
        private MyComponents.MultiPanel multiPanel1;
        private MyComponents.MultiPanelPage pgKasKeluar;
        private System.Windows.Forms.DataGridView dgvItemKasKeluar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private MyComponents.MultiPanelPage pgPembayaranHutang;
        private System.Windows.Forms.DataGridView dgvPembayaranHutang;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button btnHapusBaris;
        private System.Windows.Forms.ContextMenuStrip cmsKasKeluar;
        private System.Windows.Forms.ToolStripMenuItem hapusBarisToolStripMenuItem;
        private BriviVan.Components.ButtonImg btnPenerima;
        private System.Windows.Forms.Panel pnlCekGiro;
        private BriviVan.Components.MDateTimePicker dtJatuhTempoCekGiro;
        private System.Windows.Forms.TextBox txtNoCekGiro;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbCekGiro;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtDept;
        private BriviVan.Components.ButtonImg btnDept;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox txtUserInput;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtTotalNilai;
        private System.Windows.Forms.Label lbTerbilang;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPenerima;
    }
}
