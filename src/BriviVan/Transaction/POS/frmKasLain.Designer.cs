namespace BriviVan.Transaction.POS
{
    partial class frmKasLain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbKelompok;
        private System.Windows.Forms.ComboBox cbKelompok;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtJumlah;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKeterangan;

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
            this.lbKelompok = new System.Windows.Forms.Label();
            this.cbKelompok = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtJumlah = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbKelompok
            // 
            this.lbKelompok.AutoSize = true;
            this.lbKelompok.Location = new System.Drawing.Point(20, 75);
            this.lbKelompok.Name = "lbKelompok";
            this.lbKelompok.Text = "Masuk Atas :";
            // 
            // cbKelompok
            // 
            this.cbKelompok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKelompok.Location = new System.Drawing.Point(110, 72);
            this.cbKelompok.Name = "cbKelompok";
            this.cbKelompok.Size = new System.Drawing.Size(290, 21);
            this.cbKelompok.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 103);
            this.label2.Name = "label2";
            this.label2.Text = "Jumlah :";
            // 
            // txtJumlah
            // 
            this.txtJumlah.Location = new System.Drawing.Point(110, 100);
            this.txtJumlah.Name = "txtJumlah";
            this.txtJumlah.Size = new System.Drawing.Size(150, 20);
            this.txtJumlah.TabIndex = 1;
            this.txtJumlah.Text = "0";
            this.txtJumlah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJumlah.Leave += new System.EventHandler(this.txtJumlah_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 131);
            this.label3.Name = "label3";
            this.label3.Text = "Keterangan :";
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(110, 128);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(290, 60);
            this.txtKeterangan.TabIndex = 2;
            // 
            // btnSimpan
            // 
            this.btnSimpan.TabIndex = 3;
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.TabIndex = 4;
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // frmKasLain
            // 
            this.ClientSize = new System.Drawing.Size(421, 240);
            this.Controls.Add(this.lbKelompok);
            this.Controls.Add(this.cbKelompok);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtJumlah);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtKeterangan);
            this.Name = "frmKasLain";
            this.Text = "Kas Lain";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
