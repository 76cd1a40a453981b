namespace BriviVan.Data_Master
{
    partial class frmDiskonPembayaran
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
            this.txtAkunDiskon = new System.Windows.Forms.TextBox();
            this.lbSubDept = new System.Windows.Forms.Label();
            this.txtJumlahDiskon = new System.Windows.Forms.TextBox();
            this.btnKode = new BriviVan.Components.ButtonImg();
            System.Windows.Forms.Label aCC_NAMELabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnKode)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(350, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(310, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(115, 14);
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new System.Drawing.Point(6, 68);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new System.Drawing.Size(88, 13);
            aCC_NAMELabel.TabIndex = 106;
            aCC_NAMELabel.Text = "Jumlah Diskon :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 117);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(350, 38);
            this.panel4.TabIndex = 91;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(219, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(284, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&OK";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtAkunDiskon
            // 
            this.txtAkunDiskon.Location = new System.Drawing.Point(94, 89);
            this.txtAkunDiskon.Name = "txtAkunDiskon";
            this.txtAkunDiskon.Size = new System.Drawing.Size(197, 22);
            this.txtAkunDiskon.TabIndex = 109;
            // 
            // lbSubDept
            // 
            this.lbSubDept.AutoSize = true;
            this.lbSubDept.Location = new System.Drawing.Point(6, 92);
            this.lbSubDept.Name = "lbSubDept";
            this.lbSubDept.Size = new System.Drawing.Size(79, 13);
            this.lbSubDept.TabIndex = 108;
            this.lbSubDept.Text = "Akun Diskon :";
            // 
            // txtJumlahDiskon
            // 
            this.txtJumlahDiskon.Location = new System.Drawing.Point(94, 65);
            this.txtJumlahDiskon.Name = "txtJumlahDiskon";
            this.txtJumlahDiskon.Size = new System.Drawing.Size(197, 22);
            this.txtJumlahDiskon.TabIndex = 107;
            this.txtJumlahDiskon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJumlahDiskon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJumlahDiskon_KeyDown);
            // 
            // btnKode
            // 
            this.btnKode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKode.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKode.DownImage = null;
            this.btnKode.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKode.HoverImage = null;
            this.btnKode.Location = new System.Drawing.Point(294, 89);
            this.btnKode.Name = "btnKode";
            this.btnKode.NormalImage = null;
            this.btnKode.Size = new System.Drawing.Size(22, 22);
            this.btnKode.TabIndex = 126;
            this.btnKode.TabStop = false;
            this.btnKode.Tag = "600";
            this.btnKode.Text = "Cari";
            this.btnKode.Click += new System.EventHandler(this.btnSatuan_Click);
            // 
            // frmDiskonPembayaran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 155);
            this.Controls.Add(this.btnKode);
            this.Controls.Add(this.txtAkunDiskon);
            this.Controls.Add(this.txtJumlahDiskon);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.lbSubDept);
            this.Controls.Add(aCC_NAMELabel);
            this.Name = "frmDiskonPembayaran";
            this.Text = "Diskon Pembayaran Hutang";
            this.Load += new System.EventHandler(this.frmDiskonPembayaran_Load);
            this.Shown += new System.EventHandler(this.frmDiskonPembayaran_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDiskonPembayaran_KeyDown);
            this.Controls.SetChildIndex(aCC_NAMELabel, 0);
            this.Controls.SetChildIndex(this.lbSubDept, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.txtJumlahDiskon, 0);
            this.Controls.SetChildIndex(this.txtAkunDiskon, 0);
            this.Controls.SetChildIndex(this.btnKode, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnKode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtAkunDiskon;
        private System.Windows.Forms.Label lbSubDept;
        private System.Windows.Forms.TextBox txtJumlahDiskon;
        private BriviVan.Components.ButtonImg btnKode;
    }
}
