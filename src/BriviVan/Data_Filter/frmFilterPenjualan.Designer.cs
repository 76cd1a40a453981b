namespace BriviVan.Data_Filter
{
    partial class frmFilterPenjualan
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            this.chkbxCards = new System.Windows.Forms.CheckBox();
            this.cbCards = new System.Windows.Forms.ComboBox();
            this.dtDari = new BriviVan.Components.MDateTimePicker();
            this.dtHingga = new BriviVan.Components.MDateTimePicker();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.lbCards = new System.Windows.Forms.Label();
            this.buttonImg1 = new BriviVan.Components.ButtonImg();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(336, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(296, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(110, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(116, 15);
            this.lbInfoDataMaster.Text = "Filter Data Penjualan";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 91);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(34, 13);
            label1.TabIndex = 136;
            label1.Text = "Dari :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 116);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(51, 13);
            label2.TabIndex = 138;
            label2.Text = "Hingga :";
            // 
            // chkbxCards
            // 
            this.chkbxCards.AutoSize = true;
            this.chkbxCards.Checked = true;
            this.chkbxCards.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxCards.Location = new System.Drawing.Point(273, 64);
            this.chkbxCards.Name = "chkbxCards";
            this.chkbxCards.Size = new System.Drawing.Size(60, 17);
            this.chkbxCards.TabIndex = 134;
            this.chkbxCards.Text = "Semua";
            this.chkbxCards.UseVisualStyleBackColor = true;
            this.chkbxCards.CheckedChanged += new System.EventHandler(this.chkbxCards_CheckedChanged);
            // 
            // cbCards
            // 
            this.cbCards.Location = new System.Drawing.Point(85, 62);
            this.cbCards.Name = "cbCards";
            this.cbCards.Size = new System.Drawing.Size(160, 21);
            this.cbCards.TabIndex = 133;
            this.cbCards.ValueMember = "NOINDEX";
            this.cbCards.SelectedIndexChanged += new System.EventHandler(this.cbCards_SelectedIndexChanged);
            // 
            // dtDari
            // 
            this.dtDari.CustomFormat = "";
            this.dtDari.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDari.Location = new System.Drawing.Point(85, 86);
            this.dtDari.Name = "dtDari";
            this.dtDari.Size = new System.Drawing.Size(160, 22);
            this.dtDari.TabIndex = 137;
            // 
            // dtHingga
            // 
            this.dtHingga.CustomFormat = "";
            this.dtHingga.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtHingga.Location = new System.Drawing.Point(85, 111);
            this.dtHingga.Name = "dtHingga";
            this.dtHingga.Size = new System.Drawing.Size(160, 22);
            this.dtHingga.TabIndex = 139;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 136);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(336, 38);
            this.panel4.TabIndex = 140;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(201, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSimpan.Location = new System.Drawing.Point(266, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Ok";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // lbCards
            // 
            this.lbCards.AutoSize = true;
            this.lbCards.Location = new System.Drawing.Point(11, 65);
            this.lbCards.Name = "lbCards";
            this.lbCards.Size = new System.Drawing.Size(68, 13);
            this.lbCards.TabIndex = 142;
            this.lbCards.Text = "Pelanggan :";
            // 
            // buttonImg1
            // 
            this.buttonImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg1.DownImage = null;
            this.buttonImg1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg1.HoverImage = null;
            this.buttonImg1.Location = new System.Drawing.Point(247, 62);
            this.buttonImg1.Name = "buttonImg1";
            this.buttonImg1.NormalImage = null;
            this.buttonImg1.Size = new System.Drawing.Size(22, 22);
            this.buttonImg1.TabIndex = 143;
            this.buttonImg1.TabStop = false;
            this.buttonImg1.Tag = "600";
            this.buttonImg1.Text = "Cari";
            // 
            // frmFilterPenjualan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 174);
            this.Controls.Add(this.buttonImg1);
            this.Controls.Add(this.lbCards);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.dtHingga);
            this.Controls.Add(label2);
            this.Controls.Add(this.dtDari);
            this.Controls.Add(label1);
            this.Controls.Add(this.chkbxCards);
            this.Controls.Add(this.cbCards);
            this.Name = "frmFilterPenjualan";
            this.Text = "Filter Penjualan";
            this.Load += new System.EventHandler(this.frmFilterPenjualan_Load);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.cbCards, 0);
            this.Controls.SetChildIndex(this.chkbxCards, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.dtDari, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.dtHingga, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.lbCards, 0);
            this.Controls.SetChildIndex(this.buttonImg1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkbxCards;
        private System.Windows.Forms.ComboBox cbCards;
        private BriviVan.Components.MDateTimePicker dtDari;
        private BriviVan.Components.MDateTimePicker dtHingga;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label lbCards;
        private BriviVan.Components.ButtonImg buttonImg1;
    }
}
