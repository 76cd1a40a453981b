using System;

namespace BriviVan.Data_Master.Data_Filter
{
    partial class frmFilterCards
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
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.cbKlasifikasi = new System.Windows.Forms.ComboBox();
            this.cbGolongan = new System.Windows.Forms.ComboBox();
            this.chkbxKelompok = new System.Windows.Forms.CheckBox();
            this.chkbxGudang = new System.Windows.Forms.CheckBox();
            this.cbAktive = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label aCC_NAMELabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(375, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(335, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(127, 14);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 189);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(375, 38);
            this.panel4.TabIndex = 93;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(240, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSimpan.Location = new System.Drawing.Point(305, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Ok";
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new System.Drawing.Point(6, 92);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new System.Drawing.Size(63, 13);
            aCC_NAMELabel.TabIndex = 128;
            aCC_NAMELabel.Text = "Klasifikasi :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 68);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 13);
            label1.TabIndex = 130;
            label1.Text = "Golongan :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(7, 116);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(37, 13);
            label6.TabIndex = 137;
            label6.Text = "Aktif :";
            // 
            // cbKlasifikasi
            // 
            this.cbKlasifikasi.DisplayMember = "NOINDEX";
            this.cbKlasifikasi.Location = new System.Drawing.Point(76, 89);
            this.cbKlasifikasi.Name = "cbKlasifikasi";
            this.cbKlasifikasi.Size = new System.Drawing.Size(222, 21);
            this.cbKlasifikasi.TabIndex = 129;
            this.cbKlasifikasi.ValueMember = "NOINDEX";
            // 
            // cbGolongan
            // 
            this.cbGolongan.DisplayMember = "NOINDEX";
            this.cbGolongan.Location = new System.Drawing.Point(76, 65);
            this.cbGolongan.Name = "cbGolongan";
            this.cbGolongan.Size = new System.Drawing.Size(222, 21);
            this.cbGolongan.TabIndex = 131;
            this.cbGolongan.ValueMember = "NOINDEX";
            // 
            // chkbxKelompok
            // 
            this.chkbxKelompok.AutoSize = true;
            this.chkbxKelompok.Checked = true;
            this.chkbxKelompok.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxKelompok.Location = new System.Drawing.Point(302, 67);
            this.chkbxKelompok.Name = "chkbxKelompok";
            this.chkbxKelompok.Size = new System.Drawing.Size(60, 17);
            this.chkbxKelompok.TabIndex = 134;
            this.chkbxKelompok.Text = "Semua";
            this.chkbxKelompok.UseVisualStyleBackColor = true;
            // 
            // chkbxGudang
            // 
            this.chkbxGudang.AutoSize = true;
            this.chkbxGudang.Checked = true;
            this.chkbxGudang.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxGudang.Location = new System.Drawing.Point(302, 91);
            this.chkbxGudang.Name = "chkbxGudang";
            this.chkbxGudang.Size = new System.Drawing.Size(60, 17);
            this.chkbxGudang.TabIndex = 135;
            this.chkbxGudang.Text = "Semua";
            this.chkbxGudang.UseVisualStyleBackColor = true;
            // 
            // cbAktive
            // 
            this.cbAktive.DisplayMember = "NAMAGUDANG";
            this.cbAktive.Items.AddRange(new object[] {
            "-- Semua --",
            "Aktif",
            "Tidak Aktif"});
            this.cbAktive.Location = new System.Drawing.Point(76, 113);
            this.cbAktive.Name = "cbAktive";
            this.cbAktive.Size = new System.Drawing.Size(222, 21);
            this.cbAktive.TabIndex = 138;
            this.cbAktive.Text = "-- Semua --";
            this.cbAktive.ValueMember = "NOINDEX";
            // 
            // frmFilterCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 227);
            this.Controls.Add(aCC_NAMELabel);
            this.Controls.Add(label1);
            this.Controls.Add(label6);
            this.Controls.Add(this.cbKlasifikasi);
            this.Controls.Add(this.cbGolongan);
            this.Controls.Add(this.chkbxKelompok);
            this.Controls.Add(this.chkbxGudang);
            this.Controls.Add(this.cbAktive);
            this.Controls.Add(this.panel4);
            this.Name = "frmFilterCards";
            this.Text = "frmFilterCards";
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.cbAktive, 0);
            this.Controls.SetChildIndex(this.chkbxGudang, 0);
            this.Controls.SetChildIndex(this.chkbxKelompok, 0);
            this.Controls.SetChildIndex(this.cbGolongan, 0);
            this.Controls.SetChildIndex(this.cbKlasifikasi, 0);
            this.Controls.SetChildIndex(label6, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(aCC_NAMELabel, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private static String _IDKlas;

        private static int _isAktive;

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.ComboBox cbKlasifikasi;
        private System.Windows.Forms.ComboBox cbGolongan;
        private System.Windows.Forms.CheckBox chkbxKelompok;
        private System.Windows.Forms.CheckBox chkbxGudang;
        private System.Windows.Forms.ComboBox cbAktive;
    }
}
