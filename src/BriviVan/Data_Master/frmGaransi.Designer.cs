namespace BriviVan.Data_Master
{
    partial class frmGaransi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbSubDept = new System.Windows.Forms.Label();
            this.txtNoJurnal = new System.Windows.Forms.TextBox();
            this.txtKodeGaransi = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtKodeBarang = new System.Windows.Forms.TextBox();
            this.txtNoSeri = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNamaBarang = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtGaransiDari = new BriviVan.Components.MDateTimePicker();
            this.dtGaransiHingga = new BriviVan.Components.MDateTimePicker();
            this.btnNoSeri = new BriviVan.Components.ButtonImg();
            this.btnKodeBarang = new BriviVan.Components.ButtonImg();
            this.btnNoJurnal = new BriviVan.Components.ButtonImg();
            this.label6 = new System.Windows.Forms.Label();
            this.lbKasir = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aCC_CODELabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aCC_NAMELabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNoSeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodeBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNoJurnal)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(384, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(344, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(126, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(131, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Garansi";
            // 
            // aCC_CODELabel
            // 
            aCC_CODELabel.AutoSize = true;
            aCC_CODELabel.Location = new System.Drawing.Point(9, 67);
            aCC_CODELabel.Name = "aCC_CODELabel";
            aCC_CODELabel.Size = new System.Drawing.Size(81, 13);
            aCC_CODELabel.TabIndex = 100;
            aCC_CODELabel.Text = "No. Transaksi :";
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new System.Drawing.Point(9, 91);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new System.Drawing.Size(81, 13);
            aCC_NAMELabel.TabIndex = 102;
            aCC_NAMELabel.Text = "Kode Garansi :";
            // 
            // lbSubDept
            // 
            this.lbSubDept.AutoSize = true;
            this.lbSubDept.Location = new System.Drawing.Point(9, 115);
            this.lbSubDept.Name = "lbSubDept";
            this.lbSubDept.Size = new System.Drawing.Size(79, 13);
            this.lbSubDept.TabIndex = 106;
            this.lbSubDept.Text = "Kode Barang :";
            // 
            // txtNoJurnal
            // 
            this.txtNoJurnal.BackColor = System.Drawing.SystemColors.Window;
            this.txtNoJurnal.Location = new System.Drawing.Point(100, 64);
            this.txtNoJurnal.Name = "txtNoJurnal";
            this.txtNoJurnal.ReadOnly = true;
            this.txtNoJurnal.Size = new System.Drawing.Size(250, 22);
            this.txtNoJurnal.TabIndex = 1;
            // 
            // txtKodeGaransi
            // 
            this.txtKodeGaransi.Location = new System.Drawing.Point(100, 88);
            this.txtKodeGaransi.Name = "txtKodeGaransi";
            this.txtKodeGaransi.Size = new System.Drawing.Size(250, 22);
            this.txtKodeGaransi.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 319);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(384, 38);
            this.panel4.TabIndex = 7;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(253, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 2;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(316, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 1;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtKodeBarang
            // 
            this.txtKodeBarang.BackColor = System.Drawing.SystemColors.Window;
            this.txtKodeBarang.Location = new System.Drawing.Point(100, 112);
            this.txtKodeBarang.Name = "txtKodeBarang";
            this.txtKodeBarang.ReadOnly = true;
            this.txtKodeBarang.Size = new System.Drawing.Size(250, 22);
            this.txtKodeBarang.TabIndex = 2;
            // 
            // txtNoSeri
            // 
            this.txtNoSeri.BackColor = System.Drawing.SystemColors.Window;
            this.txtNoSeri.Location = new System.Drawing.Point(100, 160);
            this.txtNoSeri.Name = "txtNoSeri";
            this.txtNoSeri.ReadOnly = true;
            this.txtNoSeri.Size = new System.Drawing.Size(250, 22);
            this.txtNoSeri.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "No. Seri :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 110;
            this.label2.Text = "Garansi Dari :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 112;
            this.label3.Text = "Garansi Hingga :";
            // 
            // txtNamaBarang
            // 
            this.txtNamaBarang.BackColor = System.Drawing.SystemColors.Window;
            this.txtNamaBarang.Location = new System.Drawing.Point(100, 136);
            this.txtNamaBarang.Name = "txtNamaBarang";
            this.txtNamaBarang.ReadOnly = true;
            this.txtNamaBarang.Size = new System.Drawing.Size(250, 22);
            this.txtNamaBarang.TabIndex = 115;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 114;
            this.label4.Text = "Nama Barang :";
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(100, 232);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(250, 62);
            this.txtKeterangan.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 235);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 116;
            this.label5.Text = "Keterangan :";
            // 
            // dtGaransiDari
            // 
            this.dtGaransiDari.CustomFormat = "";
            this.dtGaransiDari.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtGaransiDari.Location = new System.Drawing.Point(100, 184);
            this.dtGaransiDari.Name = "dtGaransiDari";
            this.dtGaransiDari.Size = new System.Drawing.Size(250, 22);
            this.dtGaransiDari.TabIndex = 4;
            // 
            // dtGaransiHingga
            // 
            this.dtGaransiHingga.CustomFormat = "";
            this.dtGaransiHingga.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtGaransiHingga.Location = new System.Drawing.Point(100, 208);
            this.dtGaransiHingga.Name = "dtGaransiHingga";
            this.dtGaransiHingga.Size = new System.Drawing.Size(250, 22);
            this.dtGaransiHingga.TabIndex = 5;
            // 
            // btnNoSeri
            // 
            this.btnNoSeri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNoSeri.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNoSeri.DownImage = null;
            this.btnNoSeri.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnNoSeri.HoverImage = null;
            this.btnNoSeri.Location = new System.Drawing.Point(353, 160);
            this.btnNoSeri.Name = "btnNoSeri";
            this.btnNoSeri.NormalImage = null;
            this.btnNoSeri.Size = new System.Drawing.Size(22, 22);
            this.btnNoSeri.TabIndex = 126;
            this.btnNoSeri.TabStop = false;
            this.btnNoSeri.Tag = "600";
            this.btnNoSeri.Text = "Cari";
            this.btnNoSeri.Click += new System.EventHandler(this.btnNoSeri_Click);
            // 
            // btnKodeBarang
            // 
            this.btnKodeBarang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKodeBarang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKodeBarang.DownImage = null;
            this.btnKodeBarang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKodeBarang.HoverImage = null;
            this.btnKodeBarang.Location = new System.Drawing.Point(353, 112);
            this.btnKodeBarang.Name = "btnKodeBarang";
            this.btnKodeBarang.NormalImage = null;
            this.btnKodeBarang.Size = new System.Drawing.Size(22, 22);
            this.btnKodeBarang.TabIndex = 127;
            this.btnKodeBarang.TabStop = false;
            this.btnKodeBarang.Tag = "600";
            this.btnKodeBarang.Text = "Cari";
            this.btnKodeBarang.Click += new System.EventHandler(this.btnKodeBarang_Click);
            // 
            // btnNoJurnal
            // 
            this.btnNoJurnal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNoJurnal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNoJurnal.DownImage = null;
            this.btnNoJurnal.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnNoJurnal.HoverImage = null;
            this.btnNoJurnal.Location = new System.Drawing.Point(353, 64);
            this.btnNoJurnal.Name = "btnNoJurnal";
            this.btnNoJurnal.NormalImage = null;
            this.btnNoJurnal.Size = new System.Drawing.Size(22, 22);
            this.btnNoJurnal.TabIndex = 128;
            this.btnNoJurnal.TabStop = false;
            this.btnNoJurnal.Tag = "600";
            this.btnNoJurnal.Text = "Cari";
            this.btnNoJurnal.Click += new System.EventHandler(this.btnNoJurnal_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 299);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 129;
            this.label6.Text = "Bag. Penjualan :";
            // 
            // lbKasir
            // 
            this.lbKasir.AutoSize = true;
            this.lbKasir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKasir.Location = new System.Drawing.Point(97, 299);
            this.lbKasir.Name = "lbKasir";
            this.lbKasir.Size = new System.Drawing.Size(41, 13);
            this.lbKasir.TabIndex = 130;
            this.lbKasir.Text = "Kasir 1";
            // 
            // frmGaransi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 357);
            this.Controls.Add(this.lbKasir);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnNoJurnal);
            this.Controls.Add(this.btnKodeBarang);
            this.Controls.Add(this.btnNoSeri);
            this.Controls.Add(this.dtGaransiHingga);
            this.Controls.Add(this.txtKeterangan);
            this.Controls.Add(this.dtGaransiDari);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNamaBarang);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNoSeri);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKodeBarang);
            this.Controls.Add(this.lbSubDept);
            this.Controls.Add(aCC_CODELabel);
            this.Controls.Add(this.txtNoJurnal);
            this.Controls.Add(aCC_NAMELabel);
            this.Controls.Add(this.txtKodeGaransi);
            this.Controls.Add(this.panel4);
            this.Name = "frmGaransi";
            this.Text = "Garansi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGaransi_FormClosing);
            this.Load += new System.EventHandler(this.frmGaransi_Load);
            this.Shown += new System.EventHandler(this.frmGaransi_Shown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtKodeGaransi, 0);
            this.Controls.SetChildIndex(aCC_NAMELabel, 0);
            this.Controls.SetChildIndex(this.txtNoJurnal, 0);
            this.Controls.SetChildIndex(aCC_CODELabel, 0);
            this.Controls.SetChildIndex(this.lbSubDept, 0);
            this.Controls.SetChildIndex(this.txtKodeBarang, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtNoSeri, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtNamaBarang, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.dtGaransiDari, 0);
            this.Controls.SetChildIndex(this.txtKeterangan, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.dtGaransiHingga, 0);
            this.Controls.SetChildIndex(this.btnNoSeri, 0);
            this.Controls.SetChildIndex(this.btnKodeBarang, 0);
            this.Controls.SetChildIndex(this.btnNoJurnal, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.lbKasir, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnNoSeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodeBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNoJurnal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbSubDept;
        private System.Windows.Forms.TextBox txtNoJurnal;
        private System.Windows.Forms.TextBox txtKodeGaransi;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtKodeBarang;
        private System.Windows.Forms.TextBox txtNoSeri;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNamaBarang;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Label label5;
        private BriviVan.Components.MDateTimePicker dtGaransiDari;
        private BriviVan.Components.MDateTimePicker dtGaransiHingga;
        private BriviVan.Components.ButtonImg btnNoSeri;
        private BriviVan.Components.ButtonImg btnKodeBarang;
        private BriviVan.Components.ButtonImg btnNoJurnal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbKasir;
    }
}
