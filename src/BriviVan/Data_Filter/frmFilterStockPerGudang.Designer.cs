namespace BriviVan.Data_Filter
{
    partial class frmFilterStockPerGudang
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
            this.cbGudang = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbSemua = new System.Windows.Forms.RadioButton();
            this.rbJasa = new System.Windows.Forms.RadioButton();
            this.rbPersediaan = new System.Windows.Forms.RadioButton();
            this.btnGudang = new BriviVan.Components.ButtonImg();
            System.Windows.Forms.Label aCC_NAMELabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(306, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(266, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(62, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(182, 15);
            this.lbInfoDataMaster.Text = "Masukkan Filter Stok Per Gudang";
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new System.Drawing.Point(3, 69);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new System.Drawing.Size(55, 13);
            aCC_NAMELabel.TabIndex = 101;
            aCC_NAMELabel.Text = "Gudang :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 148);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(306, 38);
            this.panel4.TabIndex = 91;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(171, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(236, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Ok";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // cbGudang
            // 
            this.cbGudang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGudang.Location = new System.Drawing.Point(58, 66);
            this.cbGudang.Name = "cbGudang";
            this.cbGudang.Size = new System.Drawing.Size(204, 21);
            this.cbGudang.TabIndex = 102;
            this.cbGudang.ValueMember = "NOINDEX";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbSemua);
            this.groupBox1.Controls.Add(this.rbJasa);
            this.groupBox1.Controls.Add(this.rbPersediaan);
            this.groupBox1.Location = new System.Drawing.Point(9, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(289, 48);
            this.groupBox1.TabIndex = 104;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tipe";
            // 
            // rbSemua
            // 
            this.rbSemua.AutoSize = true;
            this.rbSemua.Checked = true;
            this.rbSemua.Location = new System.Drawing.Point(148, 19);
            this.rbSemua.Name = "rbSemua";
            this.rbSemua.Size = new System.Drawing.Size(59, 17);
            this.rbSemua.TabIndex = 2;
            this.rbSemua.TabStop = true;
            this.rbSemua.Text = "Semua";
            this.rbSemua.UseVisualStyleBackColor = true;
            // 
            // rbJasa
            // 
            this.rbJasa.AutoSize = true;
            this.rbJasa.Location = new System.Drawing.Point(95, 19);
            this.rbJasa.Name = "rbJasa";
            this.rbJasa.Size = new System.Drawing.Size(46, 17);
            this.rbJasa.TabIndex = 1;
            this.rbJasa.Text = "Jasa";
            this.rbJasa.UseVisualStyleBackColor = true;
            // 
            // rbPersediaan
            // 
            this.rbPersediaan.AutoSize = true;
            this.rbPersediaan.Location = new System.Drawing.Point(11, 19);
            this.rbPersediaan.Name = "rbPersediaan";
            this.rbPersediaan.Size = new System.Drawing.Size(81, 17);
            this.rbPersediaan.TabIndex = 0;
            this.rbPersediaan.Text = "Persediaan";
            this.rbPersediaan.UseVisualStyleBackColor = true;
            // 
            // btnGudang
            // 
            this.btnGudang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGudang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudang.DownImage = null;
            this.btnGudang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnGudang.HoverImage = null;
            this.btnGudang.Location = new System.Drawing.Point(264, 65);
            this.btnGudang.Name = "btnGudang";
            this.btnGudang.NormalImage = null;
            this.btnGudang.Size = new System.Drawing.Size(22, 22);
            this.btnGudang.TabIndex = 44;
            this.btnGudang.TabStop = false;
            this.btnGudang.Tag = "600";
            this.btnGudang.Text = "Cari";
            this.btnGudang.Click += new System.EventHandler(this.btnGudang_Click);
            // 
            // frmFilterStockPerGudang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 186);
            this.Controls.Add(this.btnGudang);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbGudang);
            this.Controls.Add(this.panel4);
            this.Controls.Add(aCC_NAMELabel);
            this.Name = "frmFilterStockPerGudang";
            this.Text = "Filter Stok Per Gudang";
            this.Load += new System.EventHandler(this.frmFilterStockPerGudang_Load);
            this.Controls.SetChildIndex(aCC_NAMELabel, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.cbGudang, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.btnGudang, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.ComboBox cbGudang;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbSemua;
        private System.Windows.Forms.RadioButton rbJasa;
        private System.Windows.Forms.RadioButton rbPersediaan;
        private BriviVan.Components.ButtonImg btnGudang;
    }
}
