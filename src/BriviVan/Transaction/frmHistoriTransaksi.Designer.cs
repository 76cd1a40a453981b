namespace BriviVan.Transaction
{
    partial class frmHistoriTransaksi
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpPenjualan;
        private System.Windows.Forms.TabPage tpPembelian;
        private System.Windows.Forms.DataGridView dgvPenjualan;
        private System.Windows.Forms.DataGridView dgvPembelian;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnTutup;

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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpPenjualan = new System.Windows.Forms.TabPage();
            this.tpPembelian = new System.Windows.Forms.TabPage();
            this.dgvPenjualan = new System.Windows.Forms.DataGridView();
            this.dgvPembelian = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnTutup = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tpPenjualan.SuspendLayout();
            this.tpPembelian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPenjualan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPembelian)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpPenjualan);
            this.tabControl1.Controls.Add(this.tpPembelian);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // tpPenjualan
            // 
            this.tpPenjualan.Controls.Add(this.dgvPenjualan);
            this.tpPenjualan.Name = "tpPenjualan";
            this.tpPenjualan.Text = "Penjualan";
            // 
            // tpPembelian
            // 
            this.tpPembelian.Controls.Add(this.dgvPembelian);
            this.tpPembelian.Name = "tpPembelian";
            this.tpPembelian.Text = "Pembelian";
            // 
            // dgvPenjualan
            // 
            this.dgvPenjualan.AllowUserToAddRows = false;
            this.dgvPenjualan.AllowUserToDeleteRows = false;
            this.dgvPenjualan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPenjualan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPenjualan.Name = "dgvPenjualan";
            this.dgvPenjualan.ReadOnly = true;
            this.dgvPenjualan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dgvPembelian
            // 
            this.dgvPembelian.AllowUserToAddRows = false;
            this.dgvPembelian.AllowUserToDeleteRows = false;
            this.dgvPembelian.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPembelian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPembelian.Name = "dgvPembelian";
            this.dgvPembelian.ReadOnly = true;
            this.dgvPembelian.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnTutup);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(421, 40);
            // 
            // btnTutup
            // 
            this.btnTutup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTutup.Location = new System.Drawing.Point(334, 8);
            this.btnTutup.Name = "btnTutup";
            this.btnTutup.Size = new System.Drawing.Size(75, 25);
            this.btnTutup.Text = "Tutup";
            this.btnTutup.UseVisualStyleBackColor = true;
            this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click);
            // 
            // frmHistoriTransaksi
            // 
            this.ClientSize = new System.Drawing.Size(421, 368);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel4);
            this.Name = "frmHistoriTransaksi";
            this.Text = "History Transaksi";
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tpPenjualan.ResumeLayout(false);
            this.tpPembelian.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPenjualan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPembelian)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
