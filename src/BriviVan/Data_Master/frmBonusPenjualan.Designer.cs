namespace BriviVan.Data_Master
{
    partial class frmBonusPenjualan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnHapusSemua = new System.Windows.Forms.Button();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.dgvBonusPenj = new System.Windows.Forms.DataGridView();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsItemBonus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBonusPenj)).BeginInit();
            this.cmsItemBonus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(625, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(585, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(236, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(152, 15);
            this.lbInfoDataMaster.Text = "Masukkan Bonus Penjualan";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnHapusSemua);
            this.panel4.Controls.Add(this.btnHapusBaris);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 430);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(625, 38);
            this.panel4.TabIndex = 93;
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(552, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(70, 25);
            this.btnSimpan.TabIndex = 11;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(480, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(70, 25);
            this.btnBatal.TabIndex = 10;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnHapusSemua
            // 
            this.btnHapusSemua.Location = new System.Drawing.Point(108, 7);
            this.btnHapusSemua.Name = "btnHapusSemua";
            this.btnHapusSemua.Size = new System.Drawing.Size(103, 25);
            this.btnHapusSemua.TabIndex = 8;
            this.btnHapusSemua.Text = "&Hapus Semua";
            this.btnHapusSemua.Click += new System.EventHandler(this.btnHapusSemua_Click);
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Location = new System.Drawing.Point(3, 7);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(103, 25);
            this.btnHapusBaris.TabIndex = 7;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // dgvBonusPenj
            // 
            this.dgvBonusPenj.AllowUserToDeleteRows = false;
            this.dgvBonusPenj.AllowUserToResizeRows = false;
            this.dgvBonusPenj.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBonusPenj.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBonusPenj.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBonusPenj.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
            this.dgvBonusPenj.ContextMenuStrip = this.cmsItemBonus;
            this.dgvBonusPenj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBonusPenj.Location = new System.Drawing.Point(0, 60);
            this.dgvBonusPenj.MultiSelect = false;
            this.dgvBonusPenj.Name = "dgvBonusPenj";
            this.dgvBonusPenj.RowHeadersVisible = false;
            this.dgvBonusPenj.Size = new System.Drawing.Size(625, 370);
            this.dgvBonusPenj.TabIndex = 94;
            this.dgvBonusPenj.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBonusPenj_CellContentDoubleClick);
            this.dgvBonusPenj.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBonusPenj_CellFormatting);
            this.dgvBonusPenj.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBonusPenj_CellValueChanged);
            this.dgvBonusPenj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBonusPenj_KeyDown);
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle3.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle3;
            this.ACC_NAME.HeaderText = "Nama Akun";
            this.ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // cmsItemBonus
            // 
            this.cmsItemBonus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem});
            this.cmsItemBonus.Name = "cmsItemPembelian";
            this.cmsItemBonus.Size = new System.Drawing.Size(137, 26);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // frmBonusPenjualan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 468);
            this.Controls.Add(this.dgvBonusPenj);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmBonusPenjualan";
            this.Text = "Bonus Penjualan";
            this.Load += new System.EventHandler(this.frmBonusPenjualan_Load);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.dgvBonusPenj, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBonusPenj)).EndInit();
            this.cmsItemBonus.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnHapusSemua;
        private System.Windows.Forms.Button btnHapusBaris;
        private System.Windows.Forms.DataGridView dgvBonusPenj;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACC_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.ContextMenuStrip cmsItemBonus;
        private System.Windows.Forms.ToolStripMenuItem hapusBarisToolStripMenuItem;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Button btnBatal;
    }
}
