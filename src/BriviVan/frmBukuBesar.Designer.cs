namespace BriviVan
{
    partial class frmBukuBesar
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
            this.lbAkun = new System.Windows.Forms.Label();
            this.dgvBukuBesar = new System.Windows.Forms.DataGridView();
            this.pnlSaldo = new System.Windows.Forms.FlowLayoutPanel();
            this.lbSaldoAwal = new System.Windows.Forms.Label();
            this.lbMutasi = new System.Windows.Forms.Label();
            this.lbSaldoAkhir = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBukuBesar)).BeginInit();
            this.pnlSaldo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAkun
            // 
            this.lbAkun.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAkun.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.lbAkun.Name = "lbAkun";
            this.lbAkun.Padding = new System.Windows.Forms.Padding(6);
            this.lbAkun.Size = new System.Drawing.Size(800, 30);
            // 
            // dgvBukuBesar
            // 
            this.dgvBukuBesar.AllowUserToAddRows = false;
            this.dgvBukuBesar.AllowUserToDeleteRows = false;
            this.dgvBukuBesar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBukuBesar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBukuBesar.Name = "dgvBukuBesar";
            this.dgvBukuBesar.ReadOnly = true;
            this.dgvBukuBesar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBukuBesar.TabIndex = 0;
            // 
            // pnlSaldo
            // 
            this.pnlSaldo.Controls.Add(this.lbSaldoAwal);
            this.pnlSaldo.Controls.Add(this.lbMutasi);
            this.pnlSaldo.Controls.Add(this.lbSaldoAkhir);
            this.pnlSaldo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSaldo.Name = "pnlSaldo";
            this.pnlSaldo.Padding = new System.Windows.Forms.Padding(6);
            this.pnlSaldo.Size = new System.Drawing.Size(800, 32);
            // 
            // lbSaldoAwal
            // 
            this.lbSaldoAwal.AutoSize = true;
            this.lbSaldoAwal.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.lbSaldoAwal.Name = "lbSaldoAwal";
            // 
            // lbMutasi
            // 
            this.lbMutasi.AutoSize = true;
            this.lbMutasi.Margin = new System.Windows.Forms.Padding(3, 3, 30, 3);
            this.lbMutasi.Name = "lbMutasi";
            // 
            // lbSaldoAkhir
            // 
            this.lbSaldoAkhir.AutoSize = true;
            this.lbSaldoAkhir.Name = "lbSaldoAkhir";
            // 
            // frmBukuBesar
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvBukuBesar);
            this.Controls.Add(this.pnlSaldo);
            this.Controls.Add(this.lbAkun);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "frmBukuBesar";
            this.Text = "Buku Besar";
            ((System.ComponentModel.ISupportInitialize)(this.dgvBukuBesar)).EndInit();
            this.pnlSaldo.ResumeLayout(false);
            this.pnlSaldo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbAkun;
        private System.Windows.Forms.DataGridView dgvBukuBesar;
        private System.Windows.Forms.FlowLayoutPanel pnlSaldo;
        private System.Windows.Forms.Label lbSaldoAwal;
        private System.Windows.Forms.Label lbMutasi;
        private System.Windows.Forms.Label lbSaldoAkhir;
    }
}
