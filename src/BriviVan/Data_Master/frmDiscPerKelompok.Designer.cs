namespace BriviVan.Data_Master
{
    partial class frmDiscPerKelompok
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.dgvDiscPerKelompok = new System.Windows.Forms.DataGridView();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscPerKelompok)).BeginInit();
            this.SuspendLayout();
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(84, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(252, 15);
            this.lbInfoDataMaster.Text = "Daftar Diskon Penjualan Per Kelompok Barang";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(421, 38);
            this.panel4.TabIndex = 92;
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(347, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(70, 25);
            this.btnSimpan.TabIndex = 9;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(108, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(103, 25);
            this.button2.TabIndex = 8;
            this.button2.Text = "&Hapus Semua";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "&Hapus Baris";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(275, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(70, 25);
            this.btnBatal.TabIndex = 5;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // dgvDiscPerKelompok
            // 
            this.dgvDiscPerKelompok.AllowUserToDeleteRows = false;
            this.dgvDiscPerKelompok.AllowUserToResizeRows = false;
            this.dgvDiscPerKelompok.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDiscPerKelompok.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDiscPerKelompok.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiscPerKelompok.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
            this.dgvDiscPerKelompok.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDiscPerKelompok.Location = new System.Drawing.Point(0, 60);
            this.dgvDiscPerKelompok.MultiSelect = false;
            this.dgvDiscPerKelompok.Name = "dgvDiscPerKelompok";
            this.dgvDiscPerKelompok.RowHeadersVisible = false;
            this.dgvDiscPerKelompok.Size = new System.Drawing.Size(421, 270);
            this.dgvDiscPerKelompok.TabIndex = 96;
            this.dgvDiscPerKelompok.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDiscPerKelompok_CellDoubleClick);
            this.dgvDiscPerKelompok.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDiscPerKelompok_CellFormatting);
            this.dgvDiscPerKelompok.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDiscPerKelompok_KeyDown);
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle1.Format = "#0";
            dataGridViewCellStyle1.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle1;
            this.ACC_NAME.HeaderText = "Nama Akun";
            this.ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // frmDiscPerKelompok
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 368);
            this.Controls.Add(this.dgvDiscPerKelompok);
            this.Controls.Add(this.panel4);
            this.Name = "frmDiscPerKelompok";
            this.Text = "Diskon Penjualan Per Kelompok Barang";
            this.Load += new System.EventHandler(this.frmDiscPerKelompok_Load);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.dgvDiscPerKelompok, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiscPerKelompok)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.DataGridView dgvDiscPerKelompok;
        private System.Windows.Forms.BindingSource bsDiscPerKelompok = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Data.DataSet dsDiscPerKelompok = new System.Data.DataSet();
    }
}
