namespace BriviVan.Transaction.POS
{
    partial class frmPOS_PopUp
    {
        protected System.Windows.Forms.Panel panel4;
        protected System.Windows.Forms.Button btnBatal;
        protected System.Windows.Forms.Button btnSimpan;

        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(421, 40);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Location = new System.Drawing.Point(244, 8);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(75, 25);
            this.btnSimpan.Text = "Simpan";
            this.btnSimpan.UseVisualStyleBackColor = true;
            // 
            // btnBatal
            // 
            this.btnBatal.Location = new System.Drawing.Point(325, 8);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(75, 25);
            this.btnBatal.Text = "Batal";
            this.btnBatal.UseVisualStyleBackColor = true;
            // 
            // frmPOS_PopUp
            // 
            this.Controls.Add(this.panel4);
            this.Name = "frmPOS_PopUp";
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
