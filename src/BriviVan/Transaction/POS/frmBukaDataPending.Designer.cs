namespace BriviVan.Transaction.POS
{
    partial class frmBukaDataPending
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private static string _GenjurID;

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        
        public static string GenjurID
        {
            get { return _GenjurID; }
            set { _GenjurID = value; }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHapus = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.dgvTransaksiPending = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransaksiPending)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(584, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(544, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(223, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(138, 15);
            this.lbInfoDataMaster.Text = "Daftar Transaksi Pending";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnHapus);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 323);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(584, 38);
            this.panel4.TabIndex = 1;
            // 
            // btnHapus
            // 
            this.btnHapus.Location = new System.Drawing.Point(3, 7);
            this.btnHapus.Name = "btnHapus";
            this.btnHapus.Size = new System.Drawing.Size(109, 25);
            this.btnHapus.TabIndex = 7;
            this.btnHapus.Text = "&Hapus Transaksi";
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(452, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(516, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Buka";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // dgvTransaksiPending
            // 
            this.dgvTransaksiPending.AllowUserToAddRows = false;
            this.dgvTransaksiPending.AllowUserToDeleteRows = false;
            this.dgvTransaksiPending.AllowUserToOrderColumns = true;
            this.dgvTransaksiPending.AllowUserToResizeRows = false;
            this.dgvTransaksiPending.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dgvTransaksiPending.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvTransaksiPending.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTransaksiPending.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTransaksiPending.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgvTransaksiPending.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransaksiPending.Location = new System.Drawing.Point(0, 60);
            this.dgvTransaksiPending.Margin = new System.Windows.Forms.Padding(0);
            this.dgvTransaksiPending.MultiSelect = false;
            this.dgvTransaksiPending.Name = "dgvTransaksiPending";
            this.dgvTransaksiPending.ReadOnly = true;
            this.dgvTransaksiPending.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvTransaksiPending.RowHeadersVisible = false;
            this.dgvTransaksiPending.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTransaksiPending.Size = new System.Drawing.Size(584, 263);
            this.dgvTransaksiPending.TabIndex = 0;
            this.dgvTransaksiPending.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTransaksiPending_CellContentDoubleClick);
            this.dgvTransaksiPending.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTransaksiPending_KeyDown);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 78;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 78;
            // 
            // frmBukaDataPending
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.dgvTransaksiPending);
            this.Controls.Add(this.panel4);
            this.Name = "frmBukaDataPending";
            this.Text = "Buka Transaksi Pending";
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.dgvTransaksiPending, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransaksiPending)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView dgvTransaksiPending;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button btnHapus;
    }
}
