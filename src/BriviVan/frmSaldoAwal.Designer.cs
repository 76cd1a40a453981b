namespace BriviVan
{
    partial class frmSaldoAwal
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
            this.dgvSaldoAwal = new System.Windows.Forms.DataGridView();
            this.pnlTombol = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSimpan = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaldoAwal)).BeginInit();
            this.pnlTombol.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSaldoAwal
            // 
            this.dgvSaldoAwal.AllowUserToAddRows = false;
            this.dgvSaldoAwal.AllowUserToDeleteRows = false;
            this.dgvSaldoAwal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSaldoAwal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaldoAwal.Name = "dgvSaldoAwal";
            this.dgvSaldoAwal.TabIndex = 0;
            // 
            // pnlTombol
            // 
            this.pnlTombol.Controls.Add(this.btnSimpan);
            this.pnlTombol.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTombol.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlTombol.Name = "pnlTombol";
            this.pnlTombol.Size = new System.Drawing.Size(800, 36);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(100, 28);
            this.btnSimpan.TabIndex = 1;
            this.btnSimpan.Text = "Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // frmSaldoAwal
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvSaldoAwal);
            this.Controls.Add(this.pnlTombol);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "frmSaldoAwal";
            this.Text = "Saldo Awal Akun";
            this.Load += new System.EventHandler(this.frmSaldoAwal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaldoAwal)).EndInit();
            this.pnlTombol.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSaldoAwal;
        private System.Windows.Forms.FlowLayoutPanel pnlTombol;
        private System.Windows.Forms.Button btnSimpan;
    }
}
