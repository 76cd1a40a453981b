namespace BriviVan.Transaction
{
    partial class frmKasMasuk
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
            this.pnlAkunPenerimaan = new System.Windows.Forms.Panel();
            this.cbTipeKas = new System.Windows.Forms.ComboBox();
            this.cbAkunPenerimaan = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlHeaderTransaksi = new System.Windows.Forms.Panel();
            this.txtTerimaDari = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlCekGiro = new System.Windows.Forms.Panel();
            this.txtAkunGiro = new System.Windows.Forms.TextBox();
            this.btnAkunGiro = new BriviVan.Components.ButtonImg();
            this.label5 = new System.Windows.Forms.Label();
            this.dtJatuhTempoCekGiro = new BriviVan.Components.MDateTimePicker();
            this.txtNoCekGiro = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnPenerima = new BriviVan.Components.ButtonImg();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtTanggal = new BriviVan.Components.MDateTimePicker();
            this.txtNoRef = new BriviVan.Components.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbTerimaDari = new System.Windows.Forms.Label();
            this.cbCekGiro = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotalNilai = new System.Windows.Forms.TextBox();
            this.lbTerbilang = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCetakTagihan = new System.Windows.Forms.Button();
            this.btnBukaTagihan = new System.Windows.Forms.Button();
            this.btnSimpanTagihan = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.multiPanel1 = new MyComponents.MultiPanel();
            this.pgKasMasuk = new MyComponents.MultiPanelPage();
            this.dgvItemKasMasuk = new System.Windows.Forms.DataGridView();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsKasMasuk = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pgPembayaranPiutang = new MyComponents.MultiPanelPage();
            this.dgvPembayaranPiutang = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colorWithAlpha1 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha2 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha3 = new MyComponents.ColorWithAlpha();
            this.colorWithAlpha4 = new MyComponents.ColorWithAlpha();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtUserInput = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            tANGGALLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.pnlAkunPenerimaan.SuspendLayout();
            this.pnlHeaderTransaksi.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            this.pnlCekGiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunGiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.multiPanel1.SuspendLayout();
            this.pgKasMasuk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemKasMasuk)).BeginInit();
            this.cmsKasMasuk.SuspendLayout();
            this.pgPembayaranPiutang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPembayaranPiutang)).BeginInit();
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
            // pnlAkunPenerimaan
            // 
            this.pnlAkunPenerimaan.Controls.Add(this.cbTipeKas);
            this.pnlAkunPenerimaan.Controls.Add(this.cbAkunPenerimaan);
            this.pnlAkunPenerimaan.Controls.Add(this.label1);
            this.pnlAkunPenerimaan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAkunPenerimaan.Location = new System.Drawing.Point(0, 0);
            this.pnlAkunPenerimaan.Name = "pnlAkunPenerimaan";
            this.pnlAkunPenerimaan.Size = new System.Drawing.Size(939, 36);
            this.pnlAkunPenerimaan.TabIndex = 0;
            // 
            // cbTipeKas
            // 
            this.cbTipeKas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTipeKas.FormattingEnabled = true;
            this.cbTipeKas.Items.AddRange(new object[] {
            "Kas Masuk",
            "Pembayaran Piutang"});
            this.cbTipeKas.Location = new System.Drawing.Point(780, 8);
            this.cbTipeKas.Name = "cbTipeKas";
            this.cbTipeKas.Size = new System.Drawing.Size(156, 21);
            this.cbTipeKas.TabIndex = 3;
            this.cbTipeKas.SelectedIndexChanged += new System.EventHandler(this.cbTipeKas_SelectedIndexChanged);
            // 
            // cbAkunPenerimaan
            // 
            this.cbAkunPenerimaan.DisplayMember = "ACC_NAME";
            this.cbAkunPenerimaan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAkunPenerimaan.FormattingEnabled = true;
            this.cbAkunPenerimaan.Location = new System.Drawing.Point(108, 8);
            this.cbAkunPenerimaan.Name = "cbAkunPenerimaan";
            this.cbAkunPenerimaan.Size = new System.Drawing.Size(220, 21);
            this.cbAkunPenerimaan.TabIndex = 1;
            this.cbAkunPenerimaan.ValueMember = "ACC_CODE";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Akun Penerimaan :";
            // 
            // pnlHeaderTransaksi
            // 
            this.pnlHeaderTransaksi.Controls.Add(this.txtTerimaDari);
            this.pnlHeaderTransaksi.Controls.Add(this.panel7);
            this.pnlHeaderTransaksi.Controls.Add(this.pnlCekGiro);
            this.pnlHeaderTransaksi.Controls.Add(this.btnPenerima);
            this.pnlHeaderTransaksi.Controls.Add(this.txtKeterangan);
            this.pnlHeaderTransaksi.Controls.Add(this.label4);
            this.pnlHeaderTransaksi.Controls.Add(this.dtTanggal);
            this.pnlHeaderTransaksi.Controls.Add(tANGGALLabel);
            this.pnlHeaderTransaksi.Controls.Add(this.txtNoRef);
            this.pnlHeaderTransaksi.Controls.Add(this.label3);
            this.pnlHeaderTransaksi.Controls.Add(this.lbTerimaDari);
            this.pnlHeaderTransaksi.Controls.Add(this.cbCekGiro);
            this.pnlHeaderTransaksi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeaderTransaksi.Location = new System.Drawing.Point(0, 36);
            this.pnlHeaderTransaksi.Name = "pnlHeaderTransaksi";
            this.pnlHeaderTransaksi.Size = new System.Drawing.Size(939, 125);
            this.pnlHeaderTransaksi.TabIndex = 1;
            // 
            // txtTerimaDari
            // 
            this.txtTerimaDari.BackColor = System.Drawing.SystemColors.Window;
            this.txtTerimaDari.Location = new System.Drawing.Point(77, 4);
            this.txtTerimaDari.Name = "txtTerimaDari";
            this.txtTerimaDari.ReadOnly = true;
            this.txtTerimaDari.Size = new System.Drawing.Size(214, 20);
            this.txtTerimaDari.TabIndex = 147;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtDept);
            this.panel7.Controls.Add(this.btnDept);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Location = new System.Drawing.Point(322, -1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(270, 26);
            this.panel7.TabIndex = 146;
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.Location = new System.Drawing.Point(41, 3);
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
            this.btnDept.Location = new System.Drawing.Point(244, 3);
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
            this.pnlCekGiro.Controls.Add(this.txtAkunGiro);
            this.pnlCekGiro.Controls.Add(this.btnAkunGiro);
            this.pnlCekGiro.Controls.Add(this.label5);
            this.pnlCekGiro.Controls.Add(this.dtJatuhTempoCekGiro);
            this.pnlCekGiro.Controls.Add(label2);
            this.pnlCekGiro.Controls.Add(this.txtNoCekGiro);
            this.pnlCekGiro.Controls.Add(this.label8);
            this.pnlCekGiro.Location = new System.Drawing.Point(595, 1);
            this.pnlCekGiro.Name = "pnlCekGiro";
            this.pnlCekGiro.Size = new System.Drawing.Size(262, 71);
            this.pnlCekGiro.TabIndex = 143;
            this.pnlCekGiro.Visible = false;
            // 
            // txtAkunGiro
            // 
            this.txtAkunGiro.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunGiro.Location = new System.Drawing.Point(60, 46);
            this.txtAkunGiro.Name = "txtAkunGiro";
            this.txtAkunGiro.ReadOnly = true;
            this.txtAkunGiro.Size = new System.Drawing.Size(170, 20);
            this.txtAkunGiro.TabIndex = 144;
            this.txtAkunGiro.TextChanged += new System.EventHandler(this.txtAkunGiro_TextChanged);
            // 
            // btnAkunGiro
            // 
            this.btnAkunGiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunGiro.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunGiro.DownImage = null;
            this.btnAkunGiro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunGiro.HoverImage = null;
            this.btnAkunGiro.Location = new System.Drawing.Point(234, 46);
            this.btnAkunGiro.Name = "btnAkunGiro";
            this.btnAkunGiro.NormalImage = null;
            this.btnAkunGiro.Size = new System.Drawing.Size(22, 22);
            this.btnAkunGiro.TabIndex = 145;
            this.btnAkunGiro.TabStop = false;
            this.btnAkunGiro.Tag = "600";
            this.btnAkunGiro.Text = "Cari";
            this.btnAkunGiro.Click += new System.EventHandler(this.btnAkunGiro_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 143;
            this.label5.Text = "Akun Giro :";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // dtJatuhTempoCekGiro
            // 
            this.dtJatuhTempoCekGiro.CustomFormat = "";
            this.dtJatuhTempoCekGiro.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtJatuhTempoCekGiro.Location = new System.Drawing.Point(60, 23);
            this.dtJatuhTempoCekGiro.Name = "dtJatuhTempoCekGiro";
            this.dtJatuhTempoCekGiro.Size = new System.Drawing.Size(170, 20);
            this.dtJatuhTempoCekGiro.TabIndex = 136;
            // 
            // txtNoCekGiro
            // 
            this.txtNoCekGiro.Location = new System.Drawing.Point(60, 0);
            this.txtNoCekGiro.Name = "txtNoCekGiro";
            this.txtNoCekGiro.Size = new System.Drawing.Size(170, 20);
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
            this.btnPenerima.TabIndex = 140;
            this.btnPenerima.TabStop = false;
            this.btnPenerima.Tag = "600";
            this.btnPenerima.Text = "Cari";
            this.btnPenerima.Click += new System.EventHandler(this.btnPenerima_Click);
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(363, 26);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(200, 46);
            this.txtKeterangan.TabIndex = 134;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(326, 29);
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
            this.txtNoRef.TextHighlight = null;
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
            // lbTerimaDari
            // 
            this.lbTerimaDari.AutoSize = true;
            this.lbTerimaDari.Location = new System.Drawing.Point(6, 7);
            this.lbTerimaDari.Name = "lbTerimaDari";
            this.lbTerimaDari.Size = new System.Drawing.Size(67, 13);
            this.lbTerimaDari.TabIndex = 126;
            this.lbTerimaDari.Text = "Terima Dari :";
            // 
            // cbCekGiro
            // 
            this.cbCekGiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCekGiro.AutoSize = true;
            this.cbCekGiro.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbCekGiro.Location = new System.Drawing.Point(861, 3);
            this.cbCekGiro.Name = "cbCekGiro";
            this.cbCekGiro.Size = new System.Drawing.Size(75, 17);
            this.cbCekGiro.TabIndex = 142;
            this.cbCekGiro.Text = "Cek / Giro";
            this.cbCekGiro.UseVisualStyleBackColor = true;
            this.cbCekGiro.CheckedChanged += new System.EventHandler(this.cbCekGiro_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(651, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 13);
            this.label6.TabIndex = 138;
            this.label6.Text = "Total Nilai :";
            // 
            // txtTotalNilai
            // 
            this.txtTotalNilai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalNilai.Location = new System.Drawing.Point(722, 3);
            this.txtTotalNilai.Name = "txtTotalNilai";
            this.txtTotalNilai.ReadOnly = true;
            this.txtTotalNilai.Size = new System.Drawing.Size(214, 20);
            this.txtTotalNilai.TabIndex = 137;
            this.txtTotalNilai.Text = "0";
            this.txtTotalNilai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalNilai.TextChanged += new System.EventHandler(this.txtTotalNilai_TextChanged);
            // 
            // lbTerbilang
            // 
            this.lbTerbilang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTerbilang.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTerbilang.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbTerbilang.Location = new System.Drawing.Point(147, 27);
            this.lbTerbilang.Name = "lbTerbilang";
            this.lbTerbilang.Size = new System.Drawing.Size(789, 15);
            this.lbTerbilang.TabIndex = 136;
            this.lbTerbilang.Text = "Nol";
            this.lbTerbilang.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.pnlBottom.Controls.Add(this.btnCetakTagihan);
            this.pnlBottom.Controls.Add(this.btnBukaTagihan);
            this.pnlBottom.Controls.Add(this.btnSimpanTagihan);
            this.pnlBottom.Controls.Add(this.button2);
            this.pnlBottom.Controls.Add(this.btnHapusBaris);
            this.pnlBottom.Controls.Add(this.button1);
            this.pnlBottom.Controls.Add(this.label7);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 447);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(939, 56);
            this.pnlBottom.TabIndex = 10;
            // 
            // btnCetakTagihan
            // 
            this.btnCetakTagihan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCetakTagihan.Location = new System.Drawing.Point(344, 8);
            this.btnCetakTagihan.Name = "btnCetakTagihan";
            this.btnCetakTagihan.Size = new System.Drawing.Size(107, 40);
            this.btnCetakTagihan.TabIndex = 25;
            this.btnCetakTagihan.Text = "&Cetak Tagihan";
            this.btnCetakTagihan.UseVisualStyleBackColor = true;
            this.btnCetakTagihan.Click += new System.EventHandler(this.btnCetakTagihan_Click);
            // 
            // btnBukaTagihan
            // 
            this.btnBukaTagihan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBukaTagihan.Location = new System.Drawing.Point(231, 8);
            this.btnBukaTagihan.Name = "btnBukaTagihan";
            this.btnBukaTagihan.Size = new System.Drawing.Size(107, 40);
            this.btnBukaTagihan.TabIndex = 24;
            this.btnBukaTagihan.Text = "&Buka Tagihan";
            this.btnBukaTagihan.UseVisualStyleBackColor = true;
            this.btnBukaTagihan.Click += new System.EventHandler(this.btnBukaTagihan_Click);
            // 
            // btnSimpanTagihan
            // 
            this.btnSimpanTagihan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSimpanTagihan.Location = new System.Drawing.Point(118, 8);
            this.btnSimpanTagihan.Name = "btnSimpanTagihan";
            this.btnSimpanTagihan.Size = new System.Drawing.Size(107, 40);
            this.btnSimpanTagihan.TabIndex = 23;
            this.btnSimpanTagihan.Text = "&Simpan Sebagai Tagihan";
            this.btnSimpanTagihan.UseVisualStyleBackColor = true;
            this.btnSimpanTagihan.Click += new System.EventHandler(this.btnSimpanTagihan_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(780, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 40);
            this.button2.TabIndex = 17;
            this.button2.Text = "Batal";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHapusBaris.Location = new System.Drawing.Point(5, 8);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(107, 40);
            this.btnHapusBaris.TabIndex = 22;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.UseVisualStyleBackColor = true;
            this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(861, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 40);
            this.button1.TabIndex = 16;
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
            // multiPanel1
            // 
            this.multiPanel1.Controls.Add(this.pgKasMasuk);
            this.multiPanel1.Controls.Add(this.pgPembayaranPiutang);
            this.multiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel1.Location = new System.Drawing.Point(0, 161);
            this.multiPanel1.Name = "multiPanel1";
            this.multiPanel1.SelectedPage = this.pgPembayaranPiutang;
            this.multiPanel1.Size = new System.Drawing.Size(939, 240);
            this.multiPanel1.TabIndex = 11;
            // 
            // pgKasMasuk
            // 
            this.pgKasMasuk.Controls.Add(this.dgvItemKasMasuk);
            this.pgKasMasuk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgKasMasuk.Location = new System.Drawing.Point(0, 0);
            this.pgKasMasuk.Name = "pgKasMasuk";
            this.pgKasMasuk.Size = new System.Drawing.Size(710, 286);
            this.pgKasMasuk.TabIndex = 0;
            this.pgKasMasuk.Text = "Page_1";
            // 
            // dgvItemKasMasuk
            // 
            this.dgvItemKasMasuk.AllowUserToDeleteRows = false;
            this.dgvItemKasMasuk.AllowUserToResizeRows = false;
            this.dgvItemKasMasuk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemKasMasuk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemKasMasuk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemKasMasuk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
            this.dgvItemKasMasuk.ContextMenuStrip = this.cmsKasMasuk;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemKasMasuk.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemKasMasuk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemKasMasuk.Location = new System.Drawing.Point(0, 0);
            this.dgvItemKasMasuk.Name = "dgvItemKasMasuk";
            this.dgvItemKasMasuk.RowHeadersVisible = false;
            this.dgvItemKasMasuk.Size = new System.Drawing.Size(710, 286);
            this.dgvItemKasMasuk.TabIndex = 8;
            this.dgvItemKasMasuk.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemKasMasuk_CellDoubleClick);
            this.dgvItemKasMasuk.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItemKasMasuk_CellFormatting);
            this.dgvItemKasMasuk.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemKasMasuk_CellValueChanged);
            this.dgvItemKasMasuk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItemKasMasuk_KeyDown);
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
            // cmsKasMasuk
            // 
            this.cmsKasMasuk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem});
            this.cmsKasMasuk.Name = "cmsItemPembelian";
            this.cmsKasMasuk.Size = new System.Drawing.Size(137, 26);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // pgPembayaranPiutang
            // 
            this.pgPembayaranPiutang.Controls.Add(this.dgvPembayaranPiutang);
            this.pgPembayaranPiutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPembayaranPiutang.Location = new System.Drawing.Point(0, 0);
            this.pgPembayaranPiutang.Name = "pgPembayaranPiutang";
            this.pgPembayaranPiutang.Size = new System.Drawing.Size(939, 240);
            this.pgPembayaranPiutang.TabIndex = 1;
            this.pgPembayaranPiutang.Text = "Page_2";
            // 
            // dgvPembayaranPiutang
            // 
            this.dgvPembayaranPiutang.AllowUserToDeleteRows = false;
            this.dgvPembayaranPiutang.AllowUserToResizeRows = false;
            this.dgvPembayaranPiutang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPembayaranPiutang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPembayaranPiutang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPembayaranPiutang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvPembayaranPiutang.ContextMenuStrip = this.cmsKasMasuk;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPembayaranPiutang.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPembayaranPiutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPembayaranPiutang.Location = new System.Drawing.Point(0, 0);
            this.dgvPembayaranPiutang.Name = "dgvPembayaranPiutang";
            this.dgvPembayaranPiutang.RowHeadersVisible = false;
            this.dgvPembayaranPiutang.Size = new System.Drawing.Size(939, 240);
            this.dgvPembayaranPiutang.TabIndex = 9;
            this.dgvPembayaranPiutang.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPembayaranPiutang_CellDoubleClick);
            this.dgvPembayaranPiutang.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPembayaranPiutang_CellEndEdit);
            this.dgvPembayaranPiutang.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPembayaranPiutang_CellEnter);
            this.dgvPembayaranPiutang.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPembayaranPiutang_CellFormatting);
            this.dgvPembayaranPiutang.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPembayaranPiutang_CellValueChanged);
            this.dgvPembayaranPiutang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPembayaranPiutang_KeyDown);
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
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colorWithAlpha1.Parent = null;
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.Color.Silver;
            this.colorWithAlpha2.Parent = null;
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colorWithAlpha3.Parent = null;
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.Color.Silver;
            this.colorWithAlpha4.Parent = null;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.txtTotalNilai);
            this.panel4.Controls.Add(this.lbTerbilang);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 401);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(939, 46);
            this.panel4.TabIndex = 26;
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
            this.panel6.Size = new System.Drawing.Size(939, 1);
            this.panel6.TabIndex = 53;
            // 
            // frmKasMasuk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 503);
            this.Controls.Add(this.multiPanel1);
            this.Controls.Add(this.pnlHeaderTransaksi);
            this.Controls.Add(this.pnlAkunPenerimaan);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnlBottom);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmKasMasuk";
            this.Text = "Kas Masuk";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKasMasuk_FormClosing);
            this.Load += new System.EventHandler(this.frmKasMasuk_Load);
            this.Shown += new System.EventHandler(this.frmKasMasuk_Shown);
            this.pnlAkunPenerimaan.ResumeLayout(false);
            this.pnlAkunPenerimaan.PerformLayout();
            this.pnlHeaderTransaksi.ResumeLayout(false);
            this.pnlHeaderTransaksi.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            this.pnlCekGiro.ResumeLayout(false);
            this.pnlCekGiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunGiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.multiPanel1.ResumeLayout(false);
            this.pgKasMasuk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemKasMasuk)).EndInit();
            this.cmsKasMasuk.ResumeLayout(false);
            this.pgPembayaranPiutang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPembayaranPiutang)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlAkunPenerimaan;
        private System.Windows.Forms.Panel pnlHeaderTransaksi;
        private System.Windows.Forms.ComboBox cbTipeKas;
        private System.Windows.Forms.ComboBox cbAkunPenerimaan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private MyComponents.MultiPanel multiPanel1;
        private MyComponents.MultiPanelPage pgKasMasuk;
        private MyComponents.MultiPanelPage pgPembayaranPiutang;
        private MyComponents.ColorWithAlpha colorWithAlpha3;
        private MyComponents.ColorWithAlpha colorWithAlpha4;
        private MyComponents.ColorWithAlpha colorWithAlpha1;
        private MyComponents.ColorWithAlpha colorWithAlpha2;
        private System.Windows.Forms.Label lbTerbilang;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Label label4;
        private BriviVan.Components.MDateTimePicker dtTanggal;
        private BriviVan.Components.MyTextBox txtNoRef;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbTerimaDari;
        private System.Windows.Forms.DataGridView dgvItemKasMasuk;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.TextBox txtTotalNilai;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView dgvPembayaranPiutang;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button btnHapusBaris;
        private System.Windows.Forms.ContextMenuStrip cmsKasMasuk;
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
        private System.Windows.Forms.TextBox txtTerimaDari;
        private System.Windows.Forms.Button btnBukaTagihan;
        private System.Windows.Forms.Button btnSimpanTagihan;
        private System.Windows.Forms.Button btnCetakTagihan;
        private System.Windows.Forms.TextBox txtAkunGiro;
        private BriviVan.Components.ButtonImg btnAkunGiro;
        private System.Windows.Forms.Label label5;
    }
}
