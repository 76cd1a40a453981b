namespace BriviVan.Data_Master
{
    partial class frmDataSalesman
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
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label aCC_NAMELabel;
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.btnCards = new BriviVan.Components.ButtonImg();
            this.txtCards = new System.Windows.Forms.TextBox();
            this.txtAlamat = new System.Windows.Forms.TextBox();
            this.txtTelp = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.lbCard = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            aCC_NAMELabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCards)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(384, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(344, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(120, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(143, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Salesman";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 144);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(48, 13);
            label3.TabIndex = 133;
            label3.Text = "Alamat :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 119);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(34, 13);
            label2.TabIndex = 131;
            label2.Text = "Telp :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 94);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(42, 13);
            label1.TabIndex = 129;
            label1.Text = "Nama :";
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new System.Drawing.Point(12, 69);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new System.Drawing.Size(39, 13);
            aCC_NAMELabel.TabIndex = 127;
            aCC_NAMELabel.Text = "Kode :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 194);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(384, 38);
            this.panel4.TabIndex = 138;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(253, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(316, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnCards
            // 
            this.btnCards.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCards.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCards.DownImage = null;
            this.btnCards.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCards.HoverImage = null;
            this.btnCards.Location = new System.Drawing.Point(357, 166);
            this.btnCards.Name = "btnCards";
            this.btnCards.NormalImage = null;
            this.btnCards.Size = new System.Drawing.Size(22, 22);
            this.btnCards.TabIndex = 137;
            this.btnCards.TabStop = false;
            this.btnCards.Tag = "600";
            this.btnCards.Text = "Cari";
            this.btnCards.Click += new System.EventHandler(this.btnCards_Click);
            // 
            // txtCards
            // 
            this.txtCards.BackColor = System.Drawing.SystemColors.Window;
            this.txtCards.Location = new System.Drawing.Point(96, 166);
            this.txtCards.Name = "txtCards";
            this.txtCards.ReadOnly = true;
            this.txtCards.Size = new System.Drawing.Size(259, 22);
            this.txtCards.TabIndex = 136;
            // 
            // txtAlamat
            // 
            this.txtAlamat.Location = new System.Drawing.Point(96, 141);
            this.txtAlamat.Name = "txtAlamat";
            this.txtAlamat.Size = new System.Drawing.Size(259, 22);
            this.txtAlamat.TabIndex = 134;
            // 
            // txtTelp
            // 
            this.txtTelp.Location = new System.Drawing.Point(96, 116);
            this.txtTelp.Name = "txtTelp";
            this.txtTelp.Size = new System.Drawing.Size(259, 22);
            this.txtTelp.TabIndex = 132;
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(96, 91);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(259, 22);
            this.txtNama.TabIndex = 130;
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(96, 66);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(259, 22);
            this.txtKode.TabIndex = 128;
            // 
            // lbCard
            // 
            this.lbCard.AutoSize = true;
            this.lbCard.Location = new System.Drawing.Point(12, 169);
            this.lbCard.Name = "lbCard";
            this.lbCard.Size = new System.Drawing.Size(49, 13);
            this.lbCard.TabIndex = 139;
            this.lbCard.Text = "Suplier :";
            // 
            // frmDataSalesman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 232);
            this.Controls.Add(this.lbCard);
            this.Controls.Add(this.btnCards);
            this.Controls.Add(this.txtCards);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtAlamat);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtTelp);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(aCC_NAMELabel);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(this.panel4);
            this.Name = "frmDataSalesman";
            this.Text = "Data Salesman";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataSalesman_KeyDown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(aCC_NAMELabel, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.txtTelp, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.txtAlamat, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtCards, 0);
            this.Controls.SetChildIndex(this.btnCards, 0);
            this.Controls.SetChildIndex(this.lbCard, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCards)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtKode;
        private Components.ButtonImg btnCards;
        private System.Windows.Forms.TextBox txtCards;
        private System.Windows.Forms.TextBox txtAlamat;
        private System.Windows.Forms.TextBox txtTelp;
        private System.Windows.Forms.Label lbCard;
    }
}
