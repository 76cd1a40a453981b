namespace BriviVan
{
    partial class frmSQLScript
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
            this.pnlTombol = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBuka = new System.Windows.Forms.Button();
            this.btnJalankan = new System.Windows.Forms.Button();
            this.txtScript = new System.Windows.Forms.TextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlTombol.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTombol
            // 
            this.pnlTombol.Controls.Add(this.btnBuka);
            this.pnlTombol.Controls.Add(this.btnJalankan);
            this.pnlTombol.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTombol.Name = "pnlTombol";
            this.pnlTombol.Size = new System.Drawing.Size(800, 36);
            // 
            // btnBuka
            // 
            this.btnBuka.Name = "btnBuka";
            this.btnBuka.Size = new System.Drawing.Size(100, 28);
            this.btnBuka.TabIndex = 0;
            this.btnBuka.Text = "Buka File";
            this.btnBuka.Click += new System.EventHandler(this.btnBuka_Click);
            // 
            // btnJalankan
            // 
            this.btnJalankan.Name = "btnJalankan";
            this.btnJalankan.Size = new System.Drawing.Size(100, 28);
            this.btnJalankan.TabIndex = 1;
            this.btnJalankan.Text = "Jalankan";
            this.btnJalankan.Click += new System.EventHandler(this.btnJalankan_Click);
            // 
            // txtScript
            // 
            this.txtScript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtScript.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtScript.Multiline = true;
            this.txtScript.Name = "txtScript";
            this.txtScript.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtScript.TabIndex = 2;
            this.txtScript.WordWrap = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "SQL Script (*.sql)|*.sql|Semua File (*.*)|*.*";
            // 
            // frmSQLScript
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.txtScript);
            this.Controls.Add(this.pnlTombol);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "frmSQLScript";
            this.Text = "Run SQL Script";
            this.pnlTombol.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel pnlTombol;
        private System.Windows.Forms.Button btnBuka;
        private System.Windows.Forms.Button btnJalankan;
        private System.Windows.Forms.TextBox txtScript;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
