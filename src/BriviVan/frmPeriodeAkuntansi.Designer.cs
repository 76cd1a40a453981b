namespace BriviVan
{
    partial class frmPeriodeAkuntansi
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbBulan = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numTahun = new System.Windows.Forms.NumericUpDown();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numTahun)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 83);
            this.label1.Name = "label1";
            this.label1.Text = "Bulan";
            // 
            // cbBulan
            // 
            this.cbBulan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBulan.Location = new System.Drawing.Point(120, 80);
            this.cbBulan.Name = "cbBulan";
            this.cbBulan.Size = new System.Drawing.Size(150, 21);
            this.cbBulan.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 113);
            this.label2.Name = "label2";
            this.label2.Text = "Tahun";
            // 
            // numTahun
            // 
            this.numTahun.Location = new System.Drawing.Point(120, 110);
            this.numTahun.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numTahun.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.numTahun.Name = "numTahun";
            this.numTahun.Size = new System.Drawing.Size(150, 21);
            this.numTahun.TabIndex = 1;
            this.numTahun.Value = new decimal(new int[] { 1900, 0, 0, 0 });
            // 
            // btnSimpan
            // 
            this.btnSimpan.Location = new System.Drawing.Point(220, 155);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(85, 28);
            this.btnSimpan.TabIndex = 2;
            this.btnSimpan.Text = "Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Location = new System.Drawing.Point(315, 155);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(85, 28);
            this.btnBatal.TabIndex = 3;
            this.btnBatal.Text = "Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // frmPeriodeAkuntansi
            // 
            this.AcceptButton = this.btnSimpan;
            this.ClientSize = new System.Drawing.Size(421, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbBulan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numTahun);
            this.Controls.Add(this.btnSimpan);
            this.Controls.Add(this.btnBatal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmPeriodeAkuntansi";
            this.Text = "Periode Akuntansi";
            ((System.ComponentModel.ISupportInitialize)(this.numTahun)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbBulan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numTahun;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Button btnBatal;
    }
}
