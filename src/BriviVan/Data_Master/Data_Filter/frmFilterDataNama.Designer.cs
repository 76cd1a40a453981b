using System;

namespace BriviVan.Data_Master.Data_Filter
{
    partial class frmFilterDataNama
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
            this.cbKlas = new System.Windows.Forms.ComboBox();
            this.ckKlas = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.cbAktive = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(371, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(331, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(125, 14);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 69);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(63, 13);
            label1.TabIndex = 118;
            label1.Text = "Klasifikasi :";
            // 
            // cbKlas
            // 
            this.cbKlas.DisplayMember = "NOINDEX";
            this.cbKlas.Location = new System.Drawing.Point(76, 66);
            this.cbKlas.Name = "cbKlas";
            this.cbKlas.Size = new System.Drawing.Size(222, 21);
            this.cbKlas.TabIndex = 119;
            this.cbKlas.ValueMember = "NOINDEX";
            this.cbKlas.SelectedIndexChanged += new System.EventHandler(this.cbKlas_SelectedIndexChanged);
            // 
            // ckKlas
            // 
            this.ckKlas.AutoSize = true;
            this.ckKlas.Checked = true;
            this.ckKlas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckKlas.Location = new System.Drawing.Point(302, 68);
            this.ckKlas.Name = "ckKlas";
            this.ckKlas.Size = new System.Drawing.Size(60, 17);
            this.ckKlas.TabIndex = 120;
            this.ckKlas.Text = "Semua";
            this.ckKlas.UseVisualStyleBackColor = true;
            this.ckKlas.CheckedChanged += new System.EventHandler(this.ckKlas_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 189);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(371, 38);
            this.panel4.TabIndex = 122;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(236, 7);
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
            this.btnSimpan.Location = new System.Drawing.Point(301, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Ok";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(13, 93);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(37, 13);
            label6.TabIndex = 128;
            label6.Text = "Aktif :";
            // 
            // cbAktive
            // 
            this.cbAktive.DisplayMember = "NAMAGUDANG";
            this.cbAktive.Items.AddRange(new object[] {
            "-- Semua --",
            "Aktif",
            "Tidak Aktif"});
            this.cbAktive.Location = new System.Drawing.Point(76, 90);
            this.cbAktive.Name = "cbAktive";
            this.cbAktive.Size = new System.Drawing.Size(222, 21);
            this.cbAktive.TabIndex = 129;
            this.cbAktive.Text = "-- Semua --";
            this.cbAktive.ValueMember = "NOINDEX";
            // 
            // frmFilterDataNama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(371, 227);
            this.Controls.Add(label6);
            this.Controls.Add(this.cbAktive);
            this.Controls.Add(this.panel4);
            this.Controls.Add(label1);
            this.Controls.Add(this.cbKlas);
            this.Controls.Add(this.ckKlas);
            this.Name = "frmFilterDataNama";
            this.Text = "frmFilterDataNama";
            this.Load += new System.EventHandler(this.frmFilterDataNama_Load);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.ckKlas, 0);
            this.Controls.SetChildIndex(this.cbKlas, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.cbAktive, 0);
            this.Controls.SetChildIndex(label6, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private static String _IDKlas;

        private static int _isAktive;

        private System.Windows.Forms.ComboBox cbKlas;
        private System.Windows.Forms.CheckBox ckKlas;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.ComboBox cbAktive;
    }
}
