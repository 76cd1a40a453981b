namespace BriviVan.Data_Master
{
    partial class frmDataService
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private bool _isEdited = true;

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
            this.txtService = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAkunService = new BriviVan.Components.ButtonImg();
            this.txtAkunService = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunService)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(331, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(291, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(100, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(130, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Service";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 155);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(331, 38);
            this.panel4.TabIndex = 6;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(200, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(264, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtService
            // 
            this.txtService.Location = new System.Drawing.Point(86, 107);
            this.txtService.Name = "txtService";
            this.txtService.Size = new System.Drawing.Size(60, 22);
            this.txtService.TabIndex = 102;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 101;
            this.label5.Text = "Service (%) :";
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(86, 84);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(217, 22);
            this.txtNama.TabIndex = 99;
            this.txtNama.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 98;
            this.label2.Text = "Nama Service :";
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(86, 61);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(217, 22);
            this.txtKode.TabIndex = 97;
            this.txtKode.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 96;
            this.label1.Text = "Kode Service :";
            // 
            // btnAkunService
            // 
            this.btnAkunService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunService.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunService.DownImage = null;
            this.btnAkunService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAkunService.HoverImage = null;
            this.btnAkunService.Location = new System.Drawing.Point(306, 130);
            this.btnAkunService.Name = "btnAkunService";
            this.btnAkunService.NormalImage = null;
            this.btnAkunService.Size = new System.Drawing.Size(22, 22);
            this.btnAkunService.TabIndex = 130;
            this.btnAkunService.TabStop = false;
            this.btnAkunService.Tag = "600";
            this.btnAkunService.Text = "Cari";
            this.btnAkunService.Click += new System.EventHandler(this.btnAkunJual_Click);
            // 
            // txtAkunService
            // 
            this.txtAkunService.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunService.Location = new System.Drawing.Point(86, 130);
            this.txtAkunService.Name = "txtAkunService";
            this.txtAkunService.ReadOnly = true;
            this.txtAkunService.Size = new System.Drawing.Size(217, 22);
            this.txtAkunService.TabIndex = 129;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 128;
            this.label3.Text = "Akun Service :";
            // 
            // frmDataService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 193);
            this.Controls.Add(this.btnAkunService);
            this.Controls.Add(this.txtAkunService);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtService);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDataService";
            this.Text = "Data Service";
            this.Shown += new System.EventHandler(this.frmDataService_Shown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtService, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtAkunService, 0);
            this.Controls.SetChildIndex(this.btnAkunService, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunService)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtService;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.Label label1;
        private Components.ButtonImg btnAkunService;
        private System.Windows.Forms.TextBox txtAkunService;
        private System.Windows.Forms.Label label3;
    }
}
