using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    partial class frmProject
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
            this.btnPenanggungJawab = new BriviVan.Components.ButtonImg();
            this.txtPenanggungJawab = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.cbIsSelesai = new System.Windows.Forms.CheckBox();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label pENGANGGUNGJAWABLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nAMAGUDANGLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label kODEGUDANGLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenanggungJawab)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(403, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(363, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(137, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(129, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Project";
            // 
            // pENGANGGUNGJAWABLabel
            // 
            pENGANGGUNGJAWABLabel.AutoSize = true;
            pENGANGGUNGJAWABLabel.Location = new System.Drawing.Point(5, 112);
            pENGANGGUNGJAWABLabel.Name = "pENGANGGUNGJAWABLabel";
            pENGANGGUNGJAWABLabel.Size = new System.Drawing.Size(115, 13);
            pENGANGGUNGJAWABLabel.TabIndex = 131;
            pENGANGGUNGJAWABLabel.Text = "Penanggung Jawab :";
            // 
            // nAMAGUDANGLabel
            // 
            nAMAGUDANGLabel.AutoSize = true;
            nAMAGUDANGLabel.Location = new System.Drawing.Point(5, 88);
            nAMAGUDANGLabel.Name = "nAMAGUDANGLabel";
            nAMAGUDANGLabel.Size = new System.Drawing.Size(83, 13);
            nAMAGUDANGLabel.TabIndex = 130;
            nAMAGUDANGLabel.Text = "Nama Project : ";
            // 
            // kODEGUDANGLabel
            // 
            kODEGUDANGLabel.AutoSize = true;
            kODEGUDANGLabel.Location = new System.Drawing.Point(5, 64);
            kODEGUDANGLabel.Name = "kODEGUDANGLabel";
            kODEGUDANGLabel.Size = new System.Drawing.Size(77, 13);
            kODEGUDANGLabel.TabIndex = 128;
            kODEGUDANGLabel.Text = "Kode Project :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 136);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(45, 13);
            label1.TabIndex = 135;
            label1.Text = "Status :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 162);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(403, 38);
            this.panel4.TabIndex = 5;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(271, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(335, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnPenanggungJawab
            // 
            this.btnPenanggungJawab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenanggungJawab.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPenanggungJawab.DownImage = null;
            this.btnPenanggungJawab.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPenanggungJawab.HoverImage = null;
            this.btnPenanggungJawab.Location = new System.Drawing.Point(374, 109);
            this.btnPenanggungJawab.Name = "btnPenanggungJawab";
            this.btnPenanggungJawab.NormalImage = null;
            this.btnPenanggungJawab.Size = new System.Drawing.Size(22, 22);
            this.btnPenanggungJawab.TabIndex = 132;
            this.btnPenanggungJawab.TabStop = false;
            this.btnPenanggungJawab.Tag = "600";
            this.btnPenanggungJawab.Text = "Cari";
            this.btnPenanggungJawab.Click += new System.EventHandler(this.btnPenanggungJawab_Click);
            // 
            // txtPenanggungJawab
            // 
            this.txtPenanggungJawab.Location = new System.Drawing.Point(119, 109);
            this.txtPenanggungJawab.Name = "txtPenanggungJawab";
            this.txtPenanggungJawab.Size = new System.Drawing.Size(252, 22);
            this.txtPenanggungJawab.TabIndex = 2;
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(119, 85);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(252, 22);
            this.txtNama.TabIndex = 1;
            this.txtNama.Leave += new System.EventHandler(this.txtNama_Leave);
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(119, 61);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(185, 22);
            this.txtKode.TabIndex = 0;
            this.txtKode.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // cbIsSelesai
            // 
            this.cbIsSelesai.AutoSize = true;
            this.cbIsSelesai.Location = new System.Drawing.Point(310, 63);
            this.cbIsSelesai.Name = "cbIsSelesai";
            this.cbIsSelesai.Size = new System.Drawing.Size(61, 17);
            this.cbIsSelesai.TabIndex = 4;
            this.cbIsSelesai.Text = "Selesai";
            this.cbIsSelesai.UseVisualStyleBackColor = true;
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Location = new System.Drawing.Point(119, 133);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(252, 21);
            this.cbStatus.TabIndex = 3;
            this.cbStatus.ValueMember = "NOINDEX";
            // 
            // frmProject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 200);
            this.Controls.Add(label1);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.cbIsSelesai);
            this.Controls.Add(this.btnPenanggungJawab);
            this.Controls.Add(this.txtPenanggungJawab);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(pENGANGGUNGJAWABLabel);
            this.Controls.Add(nAMAGUDANGLabel);
            this.Controls.Add(kODEGUDANGLabel);
            this.Controls.Add(this.panel4);
            this.Name = "frmProject";
            this.Text = "Data Project";
            this.Load += new System.EventHandler(this.frmProject_Load);
            this.Shown += new System.EventHandler(this.frmProject_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProject_KeyDown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(kODEGUDANGLabel, 0);
            this.Controls.SetChildIndex(nAMAGUDANGLabel, 0);
            this.Controls.SetChildIndex(pENGANGGUNGJAWABLabel, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(this.txtPenanggungJawab, 0);
            this.Controls.SetChildIndex(this.btnPenanggungJawab, 0);
            this.Controls.SetChildIndex(this.cbIsSelesai, 0);
            this.Controls.SetChildIndex(this.cbStatus, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPenanggungJawab)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private Components.ButtonImg btnPenanggungJawab;
        private TextBox txtPenanggungJawab;
        private TextBox txtNama;
        private TextBox txtKode;
        private System.Windows.Forms.CheckBox cbIsSelesai;
        private System.Windows.Forms.ComboBox cbStatus;
    }
}
