namespace BriviVan.Data_Master.Plugin_Mobile
{
    partial class frmMobileLimitInvg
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
            this.txtGol = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGol = new BriviVan.Components.ButtonImg();
            this.btnKelompok = new BriviVan.Components.ButtonImg();
            this.txtKelompok = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompok)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(382, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(342, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(66, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(250, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Limitasi Kelompok Persediaan";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 122);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(382, 38);
            this.panel4.TabIndex = 7;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(250, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 1;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(314, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 0;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtGol
            // 
            this.txtGol.BackColor = System.Drawing.SystemColors.Window;
            this.txtGol.Location = new System.Drawing.Point(81, 66);
            this.txtGol.Name = "txtGol";
            this.txtGol.ReadOnly = true;
            this.txtGol.Size = new System.Drawing.Size(270, 22);
            this.txtGol.TabIndex = 150;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 151;
            this.label1.Text = "Golongan :";
            // 
            // btnGol
            // 
            this.btnGol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGol.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGol.DownImage = null;
            this.btnGol.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnGol.HoverImage = null;
            this.btnGol.Location = new System.Drawing.Point(353, 66);
            this.btnGol.Name = "btnGol";
            this.btnGol.NormalImage = null;
            this.btnGol.Size = new System.Drawing.Size(22, 22);
            this.btnGol.TabIndex = 153;
            this.btnGol.TabStop = false;
            this.btnGol.Tag = "600";
            this.btnGol.Text = "Cari";
            this.btnGol.Click += new System.EventHandler(this.btnGol_Click);
            // 
            // btnKelompok
            // 
            this.btnKelompok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKelompok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKelompok.DownImage = null;
            this.btnKelompok.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKelompok.HoverImage = null;
            this.btnKelompok.Location = new System.Drawing.Point(353, 91);
            this.btnKelompok.Name = "btnKelompok";
            this.btnKelompok.NormalImage = null;
            this.btnKelompok.Size = new System.Drawing.Size(22, 22);
            this.btnKelompok.TabIndex = 156;
            this.btnKelompok.TabStop = false;
            this.btnKelompok.Tag = "600";
            this.btnKelompok.Text = "Cari";
            this.btnKelompok.Click += new System.EventHandler(this.btnKelompok_Click);
            // 
            // txtKelompok
            // 
            this.txtKelompok.BackColor = System.Drawing.SystemColors.Window;
            this.txtKelompok.Location = new System.Drawing.Point(81, 91);
            this.txtKelompok.Name = "txtKelompok";
            this.txtKelompok.ReadOnly = true;
            this.txtKelompok.Size = new System.Drawing.Size(270, 22);
            this.txtKelompok.TabIndex = 154;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 155;
            this.label2.Text = "Kelompok :";
            // 
            // frmMobileLimitInvg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 160);
            this.Controls.Add(this.btnKelompok);
            this.Controls.Add(this.txtKelompok);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnGol);
            this.Controls.Add(this.txtGol);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.Name = "frmMobileLimitInvg";
            this.Text = "Data Limitasi Kelompok Persediaan";
            this.Shown += new System.EventHandler(this.frmMobileLimitInvg_Shown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtGol, 0);
            this.Controls.SetChildIndex(this.btnGol, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtKelompok, 0);
            this.Controls.SetChildIndex(this.btnKelompok, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnGol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompok)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtGol;
        private System.Windows.Forms.Label label1;
        private BriviVan.Components.ButtonImg btnGol;
        private BriviVan.Components.ButtonImg btnKelompok;
        private System.Windows.Forms.TextBox txtKelompok;
        private System.Windows.Forms.Label label2;
    }
}
