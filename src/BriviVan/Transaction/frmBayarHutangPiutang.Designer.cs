namespace BriviVan.Transaction
{
    partial class frmBayarHutangPiutang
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbCekGiro = new System.Windows.Forms.CheckBox();
            this.lbJudul = new System.Windows.Forms.Label();
            this.cbAkunKas = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTotalNilai = new System.Windows.Forms.TextBox();
            this.lbTerbilang = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNoRef = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTerimaDari = new System.Windows.Forms.TextBox();
            this.lbTerimaDari = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlCekGiro = new System.Windows.Forms.Panel();
            this.dtJatuhTempoCekGiro = new BriviVan.Components.MDateTimePicker();
            this.txtNoCekGiro = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnPenerima = new BriviVan.Components.ButtonImg();
            this.txtTanggal = new BriviVan.Components.MDateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvHistoryTransaksi = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tANGGALLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            this.pnlCekGiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoryTransaksi)).BeginInit();
            this.SuspendLayout();
            // 
            // tANGGALLabel
            // 
            tANGGALLabel.AutoSize = true;
            tANGGALLabel.Location = new System.Drawing.Point(2, 109);
            tANGGALLabel.Name = "tANGGALLabel";
            tANGGALLabel.Size = new System.Drawing.Size(52, 13);
            tANGGALLabel.TabIndex = 205;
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
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 380);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(638, 38);
            this.panel4.TabIndex = 2;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(506, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(570, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.cbCekGiro);
            this.panel3.Controls.Add(this.lbJudul);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(638, 27);
            this.panel3.TabIndex = 198;
            // 
            // cbCekGiro
            // 
            this.cbCekGiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCekGiro.AutoSize = true;
            this.cbCekGiro.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbCekGiro.Location = new System.Drawing.Point(560, 5);
            this.cbCekGiro.Name = "cbCekGiro";
            this.cbCekGiro.Size = new System.Drawing.Size(75, 17);
            this.cbCekGiro.TabIndex = 143;
            this.cbCekGiro.Text = "Cek / Giro";
            this.cbCekGiro.UseVisualStyleBackColor = true;
            this.cbCekGiro.CheckedChanged += new System.EventHandler(this.cbCekGiro_CheckedChanged);
            // 
            // lbJudul
            // 
            this.lbJudul.AutoSize = true;
            this.lbJudul.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbJudul.Location = new System.Drawing.Point(2, 4);
            this.lbJudul.Name = "lbJudul";
            this.lbJudul.Size = new System.Drawing.Size(175, 19);
            this.lbJudul.TabIndex = 8;
            this.lbJudul.Text = "Pembayaran Hutang";
            // 
            // cbAkunKas
            // 
            this.cbAkunKas.DisplayMember = "ACC_NAME";
            this.cbAkunKas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAkunKas.FormattingEnabled = true;
            this.cbAkunKas.Location = new System.Drawing.Point(104, 33);
            this.cbAkunKas.Name = "cbAkunKas";
            this.cbAkunKas.Size = new System.Drawing.Size(214, 21);
            this.cbAkunKas.TabIndex = 200;
            this.cbAkunKas.ValueMember = "ACC_CODE";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 199;
            this.label1.Text = "Akun Penerimaan :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 210;
            this.label6.Text = "Jumlah Bayar :";
            // 
            // txtTotalNilai
            // 
            this.txtTotalNilai.Location = new System.Drawing.Point(104, 127);
            this.txtTotalNilai.Name = "txtTotalNilai";
            this.txtTotalNilai.Size = new System.Drawing.Size(214, 20);
            this.txtTotalNilai.TabIndex = 1;
            this.txtTotalNilai.Text = "0";
            this.txtTotalNilai.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalNilai.TextChanged += new System.EventHandler(this.txtTotalNilai_TextChanged);
            this.txtTotalNilai.Validating += new System.ComponentModel.CancelEventHandler(this.txtTotalNilai_Validating);
            // 
            // lbTerbilang
            // 
            this.lbTerbilang.AutoSize = true;
            this.lbTerbilang.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTerbilang.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbTerbilang.Location = new System.Drawing.Point(101, 154);
            this.lbTerbilang.Name = "lbTerbilang";
            this.lbTerbilang.Size = new System.Drawing.Size(26, 15);
            this.lbTerbilang.TabIndex = 208;
            this.lbTerbilang.Text = "Nol";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 154);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 207;
            this.label5.Text = "Terbilang :";
            // 
            // txtNoRef
            // 
            this.txtNoRef.Location = new System.Drawing.Point(104, 81);
            this.txtNoRef.Name = "txtNoRef";
            this.txtNoRef.Size = new System.Drawing.Size(214, 20);
            this.txtNoRef.TabIndex = 204;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 203;
            this.label3.Text = "No. Ref";
            // 
            // txtTerimaDari
            // 
            this.txtTerimaDari.Enabled = false;
            this.txtTerimaDari.Location = new System.Drawing.Point(104, 57);
            this.txtTerimaDari.Name = "txtTerimaDari";
            this.txtTerimaDari.Size = new System.Drawing.Size(214, 20);
            this.txtTerimaDari.TabIndex = 202;
            // 
            // lbTerimaDari
            // 
            this.lbTerimaDari.AutoSize = true;
            this.lbTerimaDari.Location = new System.Drawing.Point(2, 60);
            this.lbTerimaDari.Name = "lbTerimaDari";
            this.lbTerimaDari.Size = new System.Drawing.Size(67, 13);
            this.lbTerimaDari.TabIndex = 201;
            this.lbTerimaDari.Text = "Terima Dari :";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtDept);
            this.panel7.Controls.Add(this.btnDept);
            this.panel7.Controls.Add(this.label9);
            this.panel7.Location = new System.Drawing.Point(349, 53);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(289, 26);
            this.panel7.TabIndex = 215;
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
            this.pnlCekGiro.Location = new System.Drawing.Point(350, 127);
            this.pnlCekGiro.Name = "pnlCekGiro";
            this.pnlCekGiro.Size = new System.Drawing.Size(285, 49);
            this.pnlCekGiro.TabIndex = 214;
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
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(410, 79);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(200, 46);
            this.txtKeterangan.TabIndex = 213;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(353, 82);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 212;
            this.label4.Text = "Ket. :";
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotal.Location = new System.Drawing.Point(353, 28);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(123, 20);
            this.lbTotal.TabIndex = 216;
            this.lbTotal.Text = "Total Hutang :";
            // 
            // txtTotal
            // 
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(482, 25);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(153, 28);
            this.txtTotal.TabIndex = 217;
            this.txtTotal.Text = "1.000";
            this.txtTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnPenerima
            // 
            this.btnPenerima.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenerima.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPenerima.DownImage = null;
            this.btnPenerima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnPenerima.HoverImage = null;
            this.btnPenerima.Location = new System.Drawing.Point(320, 57);
            this.btnPenerima.Name = "btnPenerima";
            this.btnPenerima.NormalImage = null;
            this.btnPenerima.Size = new System.Drawing.Size(22, 22);
            this.btnPenerima.TabIndex = 211;
            this.btnPenerima.TabStop = false;
            this.btnPenerima.Tag = "600";
            this.btnPenerima.Text = "Cari";
            this.btnPenerima.Click += new System.EventHandler(this.btnPenerima_Click);
            // 
            // txtTanggal
            // 
            this.txtTanggal.CustomFormat = "";
            this.txtTanggal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtTanggal.Location = new System.Drawing.Point(104, 104);
            this.txtTanggal.Name = "txtTanggal";
            this.txtTanggal.Size = new System.Drawing.Size(214, 20);
            this.txtTanggal.TabIndex = 206;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvHistoryTransaksi);
            this.groupBox1.Location = new System.Drawing.Point(6, 176);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(632, 203);
            this.groupBox1.TabIndex = 218;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "History Transaksi";
            // 
            // dgvHistoryTransaksi
            // 
            this.dgvHistoryTransaksi.AllowUserToAddRows = false;
            this.dgvHistoryTransaksi.AllowUserToDeleteRows = false;
            this.dgvHistoryTransaksi.AllowUserToResizeRows = false;
            this.dgvHistoryTransaksi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHistoryTransaksi.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvHistoryTransaksi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHistoryTransaksi.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHistoryTransaksi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHistoryTransaksi.ColumnHeadersHeight = 20;
            this.dgvHistoryTransaksi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvHistoryTransaksi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dgvHistoryTransaksi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistoryTransaksi.GridColor = System.Drawing.SystemColors.Control;
            this.dgvHistoryTransaksi.Location = new System.Drawing.Point(3, 16);
            this.dgvHistoryTransaksi.MultiSelect = false;
            this.dgvHistoryTransaksi.Name = "dgvHistoryTransaksi";
            this.dgvHistoryTransaksi.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHistoryTransaksi.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHistoryTransaksi.RowHeadersVisible = false;
            this.dgvHistoryTransaksi.RowTemplate.Height = 17;
            this.dgvHistoryTransaksi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistoryTransaksi.Size = new System.Drawing.Size(626, 184);
            this.dgvHistoryTransaksi.TabIndex = 17;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // frmBayarHutangPiutang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 418);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.pnlCekGiro);
            this.Controls.Add(this.txtKeterangan);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnPenerima);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTotalNilai);
            this.Controls.Add(this.lbTerbilang);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTanggal);
            this.Controls.Add(tANGGALLabel);
            this.Controls.Add(this.txtNoRef);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTerimaDari);
            this.Controls.Add(this.lbTerimaDari);
            this.Controls.Add(this.cbAkunKas);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBayarHutangPiutang";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pembayaran Hutang Piutang";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBayarHutangPiutang_FormClosing);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            this.pnlCekGiro.ResumeLayout(false);
            this.pnlCekGiro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistoryTransaksi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbJudul;
        private System.Windows.Forms.ComboBox cbAkunKas;
        private System.Windows.Forms.Label label1;
        private BriviVan.Components.ButtonImg btnPenerima;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTotalNilai;
        private System.Windows.Forms.Label lbTerbilang;
        private System.Windows.Forms.Label label5;
        private BriviVan.Components.MDateTimePicker txtTanggal;
        private System.Windows.Forms.TextBox txtNoRef;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTerimaDari;
        private System.Windows.Forms.Label lbTerimaDari;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtDept;
        private BriviVan.Components.ButtonImg btnDept;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlCekGiro;
        private BriviVan.Components.MDateTimePicker dtJatuhTempoCekGiro;
        private System.Windows.Forms.TextBox txtNoCekGiro;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbCekGiro;
        private System.Windows.Forms.Label lbTotal;
        private System.Windows.Forms.Label txtTotal;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.DataGridView dgvHistoryTransaksi;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    }
}
