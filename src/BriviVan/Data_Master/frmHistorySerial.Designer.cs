using System;
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    partial class frmHistorySerial
    {
        /// <summary>
        /// Variabel designer yang diperlukan.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Membersihkan semua sumber daya yang digunakan.
        /// </summary>
        /// <param name="disposing">true jika sumber daya terkelola harus dibuang; false jika tidak.</param>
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
        /// Metode yang diperlukan untuk mendukung Designer - jangan ubah
        /// konten metode ini dengan editor kode.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHistorySerial));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtItemScan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnRincian = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.dgvHistorySerial = new System.Windows.Forms.DataGridView();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel20001.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorySerial)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(680, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(640, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(248, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(184, 15);
            this.lbInfoDataMaster.Text = "History Serial Number Persediaan";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtItemScan);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 60);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(680, 28);
            this.pnlTop.TabIndex = 94;
            // 
            // txtItemScan
            // 
            this.txtItemScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtItemScan.Location = new System.Drawing.Point(57, 3);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.Size = new System.Drawing.Size(294, 22);
            this.txtItemScan.TabIndex = 124;
            this.txtItemScan.Text = "Masukkan No. Seri";
            this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
            this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
            this.txtItemScan.Enter += new System.EventHandler(this.txtItemScan_Enter);
            this.txtItemScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 131;
            this.label1.Text = "No. Seri :";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnRincian);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 399);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(680, 38);
            this.panel4.TabIndex = 95;
            // 
            // btnRincian
            // 
            this.btnRincian.BackColor = System.Drawing.SystemColors.Control;
            this.btnRincian.Location = new System.Drawing.Point(5, 7);
            this.btnRincian.Name = "btnRincian";
            this.btnRincian.Size = new System.Drawing.Size(103, 25);
            this.btnRincian.TabIndex = 8;
            this.btnRincian.Text = "&Rincian";
            this.btnRincian.UseVisualStyleBackColor = true;
            this.btnRincian.Click += new System.EventHandler(this.btnRincian_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.BackColor = System.Drawing.SystemColors.Control;
            this.btnBatal.Location = new System.Drawing.Point(590, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(85, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Tutup";
            this.btnBatal.UseVisualStyleBackColor = true;
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // dgvHistorySerial
            // 
            this.dgvHistorySerial.AllowUserToAddRows = false;
            this.dgvHistorySerial.AllowUserToDeleteRows = false;
            this.dgvHistorySerial.AllowUserToResizeRows = false;
            this.dgvHistorySerial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHistorySerial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvHistorySerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistorySerial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
            this.dgvHistorySerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistorySerial.Location = new System.Drawing.Point(0, 88);
            this.dgvHistorySerial.MultiSelect = false;
            this.dgvHistorySerial.Name = "dgvHistorySerial";
            this.dgvHistorySerial.ReadOnly = true;
            this.dgvHistorySerial.RowHeadersVisible = false;
            this.dgvHistorySerial.Size = new System.Drawing.Size(680, 311);
            this.dgvHistorySerial.TabIndex = 96;
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle7.Format = "#,0.";
            dataGridViewCellStyle7.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle7;
            this.ACC_NAME.HeaderText = "Kode";
            this.ACC_NAME.Name = "ACC_NAME";
            this.ACC_NAME.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 150F;
            this.Column1.HeaderText = "Nama";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // frmHistorySerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 437);
            this.Controls.Add(this.dgvHistorySerial);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmHistorySerial";
            this.Text = "History Serial Number";
            this.Shown += new System.EventHandler(this.frmHistorySerial_Shown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.dgvHistorySerial, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorySerial)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlTop;
        public System.Windows.Forms.TextBox txtItemScan;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnRincian;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.DataGridView dgvHistorySerial;
        private DataGridViewTextBoxColumn ACC_NAME;
        private DataGridViewTextBoxColumn Column1;
        private Label label1;
    }
}
