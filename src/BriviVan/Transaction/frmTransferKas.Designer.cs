namespace BriviVan.Transaction
{
    partial class frmTransferKas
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
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDari = new System.Windows.Forms.TextBox();
            this.txtTujuan = new System.Windows.Forms.TextBox();
            this.btnTujuan = new BriviVan.Components.ButtonImg();
            this.btnDari = new BriviVan.Components.ButtonImg();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtJumlah = new System.Windows.Forms.TextBox();
            this.txtNoref = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtTgl = new BriviVan.Components.MDateTimePicker();
            this.txtJumlahCharge = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnAkunCharge = new BriviVan.Components.ButtonImg();
            this.txtAkunCharge = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtUserInput = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnProject = new BriviVan.Components.ButtonImg();
            this.txtProject = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTujuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProject)).BeginInit();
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
            this.lbInfoDataMaster.Location = new System.Drawing.Point(159, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(224, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Transfer Antar Kas / Bank";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 209);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(543, 38);
            this.panel4.TabIndex = 8;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(411, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(475, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Transfer Dari :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 93;
            this.label2.Text = "Transfer Tujuan :";
            // 
            // txtDari
            // 
            this.txtDari.BackColor = System.Drawing.SystemColors.Window;
            this.txtDari.Location = new System.Drawing.Point(101, 65);
            this.txtDari.Name = "txtDari";
            this.txtDari.ReadOnly = true;
            this.txtDari.Size = new System.Drawing.Size(139, 22);
            this.txtDari.TabIndex = 0;
            // 
            // txtTujuan
            // 
            this.txtTujuan.BackColor = System.Drawing.SystemColors.Window;
            this.txtTujuan.Location = new System.Drawing.Point(101, 89);
            this.txtTujuan.Name = "txtTujuan";
            this.txtTujuan.ReadOnly = true;
            this.txtTujuan.Size = new System.Drawing.Size(139, 22);
            this.txtTujuan.TabIndex = 1;
            // 
            // btnTujuan
            // 
            this.btnTujuan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTujuan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTujuan.DownImage = null;
            this.btnTujuan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTujuan.HoverImage = null;
            this.btnTujuan.Location = new System.Drawing.Point(243, 89);
            this.btnTujuan.Name = "btnTujuan";
            this.btnTujuan.NormalImage = null;
            this.btnTujuan.Size = new System.Drawing.Size(22, 22);
            this.btnTujuan.TabIndex = 144;
            this.btnTujuan.TabStop = false;
            this.btnTujuan.Tag = "600";
            this.btnTujuan.Text = "Cari";
            this.btnTujuan.Click += new System.EventHandler(this.btnTujuan_Click);
            // 
            // btnDari
            // 
            this.btnDari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDari.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDari.DownImage = null;
            this.btnDari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDari.HoverImage = null;
            this.btnDari.Location = new System.Drawing.Point(243, 65);
            this.btnDari.Name = "btnDari";
            this.btnDari.NormalImage = null;
            this.btnDari.Size = new System.Drawing.Size(22, 22);
            this.btnDari.TabIndex = 145;
            this.btnDari.TabStop = false;
            this.btnDari.Tag = "600";
            this.btnDari.Text = "Cari";
            this.btnDari.Click += new System.EventHandler(this.btnDari_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 146;
            this.label3.Text = "Jumlah :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(274, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 147;
            this.label4.Text = "Tanggal :";
            // 
            // txtJumlah
            // 
            this.txtJumlah.Location = new System.Drawing.Point(101, 113);
            this.txtJumlah.Name = "txtJumlah";
            this.txtJumlah.Size = new System.Drawing.Size(139, 22);
            this.txtJumlah.TabIndex = 2;
            this.txtJumlah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNoref
            // 
            this.txtNoref.Location = new System.Drawing.Point(353, 65);
            this.txtNoref.Name = "txtNoref";
            this.txtNoref.Size = new System.Drawing.Size(162, 22);
            this.txtNoref.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(274, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 149;
            this.label5.Text = "No. Transaksi :";
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(353, 161);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(162, 44);
            this.txtKeterangan.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(274, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 13);
            this.label6.TabIndex = 151;
            this.label6.Text = "Keterangan :";
            // 
            // dtTgl
            // 
            this.dtTgl.CustomFormat = "";
            this.dtTgl.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTgl.Location = new System.Drawing.Point(353, 89);
            this.dtTgl.Name = "dtTgl";
            this.dtTgl.Size = new System.Drawing.Size(162, 22);
            this.dtTgl.TabIndex = 6;
            // 
            // txtJumlahCharge
            // 
            this.txtJumlahCharge.Location = new System.Drawing.Point(101, 137);
            this.txtJumlahCharge.Name = "txtJumlahCharge";
            this.txtJumlahCharge.Size = new System.Drawing.Size(139, 22);
            this.txtJumlahCharge.TabIndex = 3;
            this.txtJumlahCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 140);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 154;
            this.label7.Text = "Charge :";
            // 
            // btnAkunCharge
            // 
            this.btnAkunCharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunCharge.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunCharge.DownImage = null;
            this.btnAkunCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunCharge.HoverImage = null;
            this.btnAkunCharge.Location = new System.Drawing.Point(243, 161);
            this.btnAkunCharge.Name = "btnAkunCharge";
            this.btnAkunCharge.NormalImage = null;
            this.btnAkunCharge.Size = new System.Drawing.Size(22, 22);
            this.btnAkunCharge.TabIndex = 158;
            this.btnAkunCharge.TabStop = false;
            this.btnAkunCharge.Tag = "600";
            this.btnAkunCharge.Text = "Cari";
            this.btnAkunCharge.Click += new System.EventHandler(this.btnAkunCharge_Click);
            // 
            // txtAkunCharge
            // 
            this.txtAkunCharge.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunCharge.Location = new System.Drawing.Point(101, 161);
            this.txtAkunCharge.Name = "txtAkunCharge";
            this.txtAkunCharge.ReadOnly = true;
            this.txtAkunCharge.Size = new System.Drawing.Size(139, 22);
            this.txtAkunCharge.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 156;
            this.label8.Text = "Akun Charge :";
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDept.DownImage = null;
            this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDept.HoverImage = null;
            this.btnDept.Location = new System.Drawing.Point(518, 113);
            this.btnDept.Name = "btnDept";
            this.btnDept.NormalImage = null;
            this.btnDept.Size = new System.Drawing.Size(22, 22);
            this.btnDept.TabIndex = 161;
            this.btnDept.TabStop = false;
            this.btnDept.Tag = "600";
            this.btnDept.Text = "Cari";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.Location = new System.Drawing.Point(353, 113);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(162, 22);
            this.txtDept.TabIndex = 159;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(274, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 160;
            this.label9.Text = "Dept :";
            // 
            // txtUserInput
            // 
            this.txtUserInput.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserInput.Location = new System.Drawing.Point(101, 185);
            this.txtUserInput.Name = "txtUserInput";
            this.txtUserInput.ReadOnly = true;
            this.txtUserInput.Size = new System.Drawing.Size(139, 22);
            this.txtUserInput.TabIndex = 162;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 188);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 163;
            this.label10.Text = "User Input :";
            // 
            // btnProject
            // 
            this.btnProject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProject.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnProject.DownImage = null;
            this.btnProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnProject.HoverImage = null;
            this.btnProject.Location = new System.Drawing.Point(518, 137);
            this.btnProject.Name = "btnProject";
            this.btnProject.NormalImage = null;
            this.btnProject.Size = new System.Drawing.Size(22, 22);
            this.btnProject.TabIndex = 166;
            this.btnProject.TabStop = false;
            this.btnProject.Tag = "600";
            this.btnProject.Text = "Cari";
            this.btnProject.Click += new System.EventHandler(this.btnProject_Click);
            // 
            // txtProject
            // 
            this.txtProject.BackColor = System.Drawing.SystemColors.Window;
            this.txtProject.Location = new System.Drawing.Point(353, 137);
            this.txtProject.Name = "txtProject";
            this.txtProject.ReadOnly = true;
            this.txtProject.Size = new System.Drawing.Size(162, 22);
            this.txtProject.TabIndex = 164;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(274, 140);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 13);
            this.label11.TabIndex = 165;
            this.label11.Text = "Project :";
            // 
            // frmTransferKas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(543, 247);
            this.Controls.Add(this.btnProject);
            this.Controls.Add(this.txtProject);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtUserInput);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnDept);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btnAkunCharge);
            this.Controls.Add(this.txtAkunCharge);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtJumlahCharge);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.dtTgl);
            this.Controls.Add(this.txtKeterangan);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtNoref);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtJumlah);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnDari);
            this.Controls.Add(this.btnTujuan);
            this.Controls.Add(this.txtTujuan);
            this.Controls.Add(this.txtDari);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.Name = "frmTransferKas";
            this.Text = "Transfer Antar Kas / Bank";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTransferKas_FormClosing);
            this.Load += new System.EventHandler(this.frmTransferKas_Load);
            this.Shown += new System.EventHandler(this.frmTransferKas_Shown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtDari, 0);
            this.Controls.SetChildIndex(this.txtTujuan, 0);
            this.Controls.SetChildIndex(this.btnTujuan, 0);
            this.Controls.SetChildIndex(this.btnDari, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtJumlah, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtNoref, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtKeterangan, 0);
            this.Controls.SetChildIndex(this.dtTgl, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtJumlahCharge, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtAkunCharge, 0);
            this.Controls.SetChildIndex(this.btnAkunCharge, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtDept, 0);
            this.Controls.SetChildIndex(this.btnDept, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txtUserInput, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtProject, 0);
            this.Controls.SetChildIndex(this.btnProject, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTujuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProject)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDari;
        private System.Windows.Forms.TextBox txtTujuan;
        private BriviVan.Components.ButtonImg btnTujuan;
        private BriviVan.Components.ButtonImg btnDari;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtJumlah;
        private System.Windows.Forms.TextBox txtNoref;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Label label6;
        private BriviVan.Components.MDateTimePicker dtTgl;
        private System.Windows.Forms.TextBox txtJumlahCharge;
        private System.Windows.Forms.Label label7;
        private BriviVan.Components.ButtonImg btnAkunCharge;
        private System.Windows.Forms.TextBox txtAkunCharge;
        private System.Windows.Forms.Label label8;
        private BriviVan.Components.ButtonImg btnDept;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtUserInput;
        private System.Windows.Forms.Label label10;
        private BriviVan.Components.ButtonImg btnProject;
        private System.Windows.Forms.TextBox txtProject;
        private System.Windows.Forms.Label label11;
    }
}
