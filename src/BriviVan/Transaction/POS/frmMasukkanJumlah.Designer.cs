using System;
using System.Windows.Forms;
using System.Drawing;


namespace BriviVan.Transaction.POS
{
    partial class frmMasukkanJumlah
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
            this.btnCetakStruk = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.txtJumlah = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSatuan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHargaSatuan = new System.Windows.Forms.TextBox();
            this.lbHargaSatuan = new System.Windows.Forms.Label();
            this.txtQTYSatuanPengali = new System.Windows.Forms.TextBox();
            this.txtIDSatuanPengali = new System.Windows.Forms.TextBox();
            this.txtDiskonNominal = new System.Windows.Forms.TextBox();
            this.txtDiskonPersen = new System.Windows.Forms.TextBox();
            this.lbDiskonNominal = new System.Windows.Forms.Label();
            this.lbDiskon = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.panel4.Controls.Add(this.btnCetakStruk);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 100);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(306, 40);
            this.panel4.TabIndex = 3;
            // 
            // btnCetakStruk
            // 
            this.btnCetakStruk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCetakStruk.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCetakStruk.Location = new System.Drawing.Point(185, 5);
            this.btnCetakStruk.Name = "btnCetakStruk";
            this.btnCetakStruk.Size = new System.Drawing.Size(118, 30);
            this.btnCetakStruk.TabIndex = 0;
            this.btnCetakStruk.Text = "[F12] - &OK";
            this.btnCetakStruk.UseVisualStyleBackColor = true;
            this.btnCetakStruk.Click += new System.EventHandler(this.btnCetakStruk_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBatal.Location = new System.Drawing.Point(94, 5);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(89, 30);
            this.btnBatal.TabIndex = 1;
            this.btnBatal.Text = "[Esc] - &Batal";
            this.btnBatal.UseVisualStyleBackColor = true;
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // txtJumlah
            // 
            this.txtJumlah.Location = new System.Drawing.Point(128, 12);
            this.txtJumlah.Name = "txtJumlah";
            this.txtJumlah.Size = new System.Drawing.Size(146, 20);
            this.txtJumlah.TabIndex = 0;
            this.txtJumlah.Text = "1";
            this.txtJumlah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJumlah.TextChanged += new System.EventHandler(this.txtJumlah_TextChanged);
            this.txtJumlah.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtJumlah_KeyDown);
            this.txtJumlah.Leave += new System.EventHandler(this.txtJumlah_Leave);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 12);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 17);
            this.label13.TabIndex = 77;
            this.label13.Text = "Jumlah :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSatuan
            // 
            this.txtSatuan.BackColor = System.Drawing.SystemColors.Window;
            this.txtSatuan.Location = new System.Drawing.Point(128, 34);
            this.txtSatuan.Name = "txtSatuan";
            this.txtSatuan.ReadOnly = true;
            this.txtSatuan.Size = new System.Drawing.Size(146, 20);
            this.txtSatuan.TabIndex = 1;
            this.txtSatuan.Text = "PCS";
            this.txtSatuan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSatuan.DoubleClick += new System.EventHandler(this.txtSatuan_DoubleClick);
            this.txtSatuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSatuan_KeyDown);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 17);
            this.label1.TabIndex = 79;
            this.label1.Text = "Satuan - [F2]:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHargaSatuan
            // 
            this.txtHargaSatuan.Location = new System.Drawing.Point(128, 78);
            this.txtHargaSatuan.Name = "txtHargaSatuan";
            this.txtHargaSatuan.Size = new System.Drawing.Size(146, 20);
            this.txtHargaSatuan.TabIndex = 2;
            this.txtHargaSatuan.Text = "0";
            this.txtHargaSatuan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHargaSatuan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHargaSatuan_KeyDown);
            this.txtHargaSatuan.Leave += new System.EventHandler(this.txtJumlah_Leave);
            // 
            // lbHargaSatuan
            // 
            this.lbHargaSatuan.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHargaSatuan.Location = new System.Drawing.Point(12, 78);
            this.lbHargaSatuan.Name = "lbHargaSatuan";
            this.lbHargaSatuan.Size = new System.Drawing.Size(110, 17);
            this.lbHargaSatuan.TabIndex = 81;
            this.lbHargaSatuan.Text = "Harga Per Satuan :";
            this.lbHargaSatuan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQTYSatuanPengali
            // 
            this.txtQTYSatuanPengali.BackColor = System.Drawing.SystemColors.Window;
            this.txtQTYSatuanPengali.Location = new System.Drawing.Point(280, 34);
            this.txtQTYSatuanPengali.Name = "txtQTYSatuanPengali";
            this.txtQTYSatuanPengali.ReadOnly = true;
            this.txtQTYSatuanPengali.Size = new System.Drawing.Size(26, 20);
            this.txtQTYSatuanPengali.TabIndex = 82;
            this.txtQTYSatuanPengali.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQTYSatuanPengali.Visible = false;
            // 
            // txtIDSatuanPengali
            // 
            this.txtIDSatuanPengali.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDSatuanPengali.Location = new System.Drawing.Point(280, 12);
            this.txtIDSatuanPengali.Name = "txtIDSatuanPengali";
            this.txtIDSatuanPengali.ReadOnly = true;
            this.txtIDSatuanPengali.Size = new System.Drawing.Size(26, 20);
            this.txtIDSatuanPengali.TabIndex = 83;
            this.txtIDSatuanPengali.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIDSatuanPengali.Visible = false;
            // 
            // txtDiskonNominal
            // 
            this.txtDiskonNominal.Location = new System.Drawing.Point(206, 56);
            this.txtDiskonNominal.Name = "txtDiskonNominal";
            this.txtDiskonNominal.Size = new System.Drawing.Size(68, 20);
            this.txtDiskonNominal.TabIndex = 85;
            this.txtDiskonNominal.Text = "0";
            this.txtDiskonNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonNominal.TextChanged += new System.EventHandler(this.txtDiskonNominal_TextChanged);
            this.txtDiskonNominal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiskonNominal_KeyDown);
            this.txtDiskonNominal.Leave += new System.EventHandler(this.txtDiskonNominal_Leave);
            // 
            // txtDiskonPersen
            // 
            this.txtDiskonPersen.Location = new System.Drawing.Point(128, 56);
            this.txtDiskonPersen.Name = "txtDiskonPersen";
            this.txtDiskonPersen.Size = new System.Drawing.Size(35, 20);
            this.txtDiskonPersen.TabIndex = 84;
            this.txtDiskonPersen.Text = "0";
            this.txtDiskonPersen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonPersen.TextChanged += new System.EventHandler(this.txtDiskonPersen_TextChanged);
            this.txtDiskonPersen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiskonPersen_KeyDown);
            this.txtDiskonPersen.Leave += new System.EventHandler(this.txtDiskonPersen_Leave);
            // 
            // lbDiskonNominal
            // 
            this.lbDiskonNominal.AutoSize = true;
            this.lbDiskonNominal.Location = new System.Drawing.Point(163, 59);
            this.lbDiskonNominal.Name = "lbDiskonNominal";
            this.lbDiskonNominal.Size = new System.Drawing.Size(45, 13);
            this.lbDiskonNominal.TabIndex = 87;
            this.lbDiskonNominal.Text = "% = [F4]";
            // 
            // lbDiskon
            // 
            this.lbDiskon.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiskon.Location = new System.Drawing.Point(12, 56);
            this.lbDiskon.Name = "lbDiskon";
            this.lbDiskon.Size = new System.Drawing.Size(110, 17);
            this.lbDiskon.TabIndex = 86;
            this.lbDiskon.Text = "Diskon - [F3] :";
            this.lbDiskon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMasukkanJumlah
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 140);
            this.Controls.Add(this.txtDiskonNominal);
            this.Controls.Add(this.txtDiskonPersen);
            this.Controls.Add(this.lbDiskonNominal);
            this.Controls.Add(this.lbDiskon);
            this.Controls.Add(this.txtIDSatuanPengali);
            this.Controls.Add(this.txtQTYSatuanPengali);
            this.Controls.Add(this.txtHargaSatuan);
            this.Controls.Add(this.lbHargaSatuan);
            this.Controls.Add(this.txtSatuan);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtJumlah);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMasukkanJumlah";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Masukkan Jumlah dan Satuan";
            this.Load += new System.EventHandler(this.frmMasukkanJumlah_Load);
            this.Shown += new System.EventHandler(this.frmMasukkanJumlah_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMasukkanJumlah_KeyDown);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Panel panel4;
        private Button btnCetakStruk;
        private Button btnBatal;
        private TextBox txtJumlah;
        private Label label13;
        private TextBox txtSatuan;
        private Label label1;
        private TextBox txtHargaSatuan;
        private Label lbHargaSatuan;
        private TextBox txtQTYSatuanPengali;
        private TextBox txtIDSatuanPengali;
        private TextBox txtDiskonNominal;
        private TextBox txtDiskonPersen;
        private Label lbDiskonNominal;
        private Label lbDiskon;


    }
}
