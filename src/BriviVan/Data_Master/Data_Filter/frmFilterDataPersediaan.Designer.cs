using System;

namespace BriviVan.Data_Master.Data_Filter
{
    partial class frmFilterDataPersediaan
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
            this.txtBarang = new System.Windows.Forms.TextBox();
            this.ckSemuaBarang = new System.Windows.Forms.CheckBox();
            this.btnCari = new BriviVan.Components.ButtonImg();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.dtHingga = new BriviVan.Components.MDateTimePicker();
            this.dtDari = new BriviVan.Components.MDateTimePicker();
            this.ckReposting = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(350, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(310, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(86, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(178, 15);
            this.lbInfoDataMaster.Text = "Masukkan Filter Data Persediaan";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(12, 78);
            label11.Name = "label1";
            label11.Size = new System.Drawing.Size(81, 13);
            label11.TabIndex = 118;
            label11.Text = "Nama Barang :";
            // 
            // txtBarang
            // 
            this.txtBarang.Location = new System.Drawing.Point(96, 75);
            this.txtBarang.Name = "txtBarang";
            this.txtBarang.Size = new System.Drawing.Size(222, 22);
            this.txtBarang.TabIndex = 119;
            // 
            // ckSemuaBarang
            // 
            this.ckSemuaBarang.AutoSize = true;
            this.ckSemuaBarang.Checked = true;
            this.ckSemuaBarang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckSemuaBarang.Location = new System.Drawing.Point(96, 102);
            this.ckSemuaBarang.Name = "ckSemuaBarang";
            this.ckSemuaBarang.Size = new System.Drawing.Size(60, 17);
            this.ckSemuaBarang.TabIndex = 120;
            this.ckSemuaBarang.Text = "Semua";
            this.ckSemuaBarang.UseVisualStyleBackColor = true;
            this.ckSemuaBarang.CheckedChanged += new System.EventHandler(this.ckSemuaBarang_CheckedChanged);
            // 
            // btnCari
            // 
            this.btnCari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCari.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCari.DownImage = null;
            this.btnCari.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnCari.HoverImage = null;
            this.btnCari.Location = new System.Drawing.Point(321, 74);
            this.btnCari.Name = "btnCari";
            this.btnCari.NormalImage = null;
            this.btnCari.Size = new System.Drawing.Size(22, 22);
            this.btnCari.TabIndex = 144;
            this.btnCari.TabStop = false;
            this.btnCari.Tag = "600";
            this.btnCari.Text = "Cari";
            this.btnCari.Click += new System.EventHandler(this.btnCari_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 217);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(350, 38);
            this.panel4.TabIndex = 145;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(215, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSimpan.Location = new System.Drawing.Point(280, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Ok";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // dtHingga
            // 
            this.dtHingga.CustomFormat = "";
            this.dtHingga.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtHingga.Location = new System.Drawing.Point(96, 185);
            this.dtHingga.Name = "dtHingga";
            this.dtHingga.Size = new System.Drawing.Size(222, 22);
            this.dtHingga.TabIndex = 149;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 190);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(51, 13);
            label2.TabIndex = 148;
            label2.Text = "Hingga :";
            // 
            // dtDari
            // 
            this.dtDari.CustomFormat = "";
            this.dtDari.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDari.Location = new System.Drawing.Point(96, 160);
            this.dtDari.Name = "dtDari";
            this.dtDari.Size = new System.Drawing.Size(222, 22);
            this.dtDari.TabIndex = 147;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 165);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(34, 13);
            label3.TabIndex = 146;
            label3.Text = "Dari :";
            // 
            // ckReposting
            // 
            this.ckReposting.AutoSize = true;
            this.ckReposting.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckReposting.Location = new System.Drawing.Point(15, 140);
            this.ckReposting.Name = "ckReposting";
            this.ckReposting.Size = new System.Drawing.Size(129, 17);
            this.ckReposting.TabIndex = 151;
            this.ckReposting.Text = "Reposting Transaksi";
            this.ckReposting.UseVisualStyleBackColor = true;
            // 
            // frmFilterDataPersediaan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 255);
            this.Controls.Add(this.ckReposting);
            this.Controls.Add(this.dtHingga);
            this.Controls.Add(label2);
            this.Controls.Add(this.dtDari);
            this.Controls.Add(label3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnCari);
            this.Controls.Add(label11);
            this.Controls.Add(this.txtBarang);
            this.Controls.Add(this.ckSemuaBarang);
            this.Name = "frmFilterDataPersediaan";
            this.ShowIcon = false;
            this.Text = "Filter Data Persediaan";
            this.Load += new System.EventHandler(this.frmFilterDataPersediaan_Load);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.ckSemuaBarang, 0);
            this.Controls.SetChildIndex(this.txtBarang, 0);
            this.Controls.SetChildIndex(label11, 0);
            this.Controls.SetChildIndex(this.btnCari, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.dtDari, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.dtHingga, 0);
            this.Controls.SetChildIndex(this.ckReposting, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private static String _idInv;

        private static DateTime _tglDari;
        private static DateTime _tglHingga;

        private static bool _isReposting;

        private System.Windows.Forms.TextBox txtBarang;
        private System.Windows.Forms.CheckBox ckSemuaBarang;
        private BriviVan.Components.ButtonImg btnCari;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private BriviVan.Components.MDateTimePicker dtHingga;
        private BriviVan.Components.MDateTimePicker dtDari;
        private System.Windows.Forms.CheckBox ckReposting;
    }
}
