namespace BriviVan
{
    partial class frmDaftarCetak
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
            this.lstFile = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstFile
            // 
            this.lstFile.Location = new System.Drawing.Point(20, 70);
            this.lstFile.Name = "lstFile";
            this.lstFile.Size = new System.Drawing.Size(380, 225);
            this.lstFile.TabIndex = 0;
            this.lstFile.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(220, 310);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Location = new System.Drawing.Point(315, 310);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(85, 28);
            this.btnBatal.TabIndex = 2;
            this.btnBatal.Text = "Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // frmDaftarCetak
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(421, 355);
            this.Controls.Add(this.lstFile);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBatal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmDaftarCetak";
            this.Text = "Daftar Cetak";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox lstFile;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnBatal;
    }
}
