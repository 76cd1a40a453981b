using System.Windows.Forms;
namespace BriviVan.Data_Master
{
    partial class frmRubahAkun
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRubahAkun));
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtTujuan = new System.Windows.Forms.TextBox();
            this.txtDari = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDari = new BriviVan.Components.ButtonImg();
            this.btnTujuan = new BriviVan.Components.ButtonImg();
            this.txtSQL = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTujuan)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(379, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(339, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(128, 14);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(379, 38);
            this.panel4.TabIndex = 9;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(313, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Tutup";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Location = new System.Drawing.Point(3, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Proses";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtTujuan
            // 
            this.txtTujuan.Location = new System.Drawing.Point(125, 90);
            this.txtTujuan.Name = "txtTujuan";
            this.txtTujuan.Size = new System.Drawing.Size(225, 20);
            this.txtTujuan.TabIndex = 147;
            // 
            // txtDari
            // 
            this.txtDari.Location = new System.Drawing.Point(125, 66);
            this.txtDari.Name = "txtDari";
            this.txtDari.Size = new System.Drawing.Size(225, 20);
            this.txtDari.TabIndex = 146;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(109, 13);
            this.label2.TabIndex = 149;
            this.label2.Text = "Perubahan Akun Ke :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 148;
            this.label1.Text = "Perubahan Akun Dari :";
            // 
            // btnDari
            // 
            this.btnDari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDari.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDari.DownImage = null;
            this.btnDari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDari.HoverImage = null;
            this.btnDari.Location = new System.Drawing.Point(353, 66);
            this.btnDari.Name = "btnDari";
            this.btnDari.NormalImage = null;
            this.btnDari.Size = new System.Drawing.Size(22, 22);
            this.btnDari.TabIndex = 151;
            this.btnDari.TabStop = false;
            this.btnDari.Tag = "600";
            this.btnDari.Text = "Cari";
            this.btnDari.Click += new System.EventHandler(this.btnDari_Click);
            // 
            // btnTujuan
            // 
            this.btnTujuan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTujuan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTujuan.DownImage = null;
            this.btnTujuan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTujuan.HoverImage = null;
            this.btnTujuan.Location = new System.Drawing.Point(353, 90);
            this.btnTujuan.Name = "btnTujuan";
            this.btnTujuan.NormalImage = null;
            this.btnTujuan.Size = new System.Drawing.Size(22, 22);
            this.btnTujuan.TabIndex = 150;
            this.btnTujuan.TabStop = false;
            this.btnTujuan.Tag = "600";
            this.btnTujuan.Text = "Cari";
            this.btnTujuan.Click += new System.EventHandler(this.btnTujuan_Click);
            // 
            // txtSQL
            // 
            this.txtSQL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSQL.Location = new System.Drawing.Point(3, 131);
            this.txtSQL.Multiline = true;
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.Size = new System.Drawing.Size(372, 193);
            this.txtSQL.TabIndex = 152;
            this.txtSQL.Text = resources.GetString("txtSQL.Text");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 153;
            this.label3.Text = "SQL Script :";
            // 
            // frmRubahAkun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 368);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSQL);
            this.Controls.Add(this.btnDari);
            this.Controls.Add(this.btnTujuan);
            this.Controls.Add(this.txtTujuan);
            this.Controls.Add(this.txtDari);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.Name = "frmRubahAkun";
            this.Text = "frmRubahAkun";
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtDari, 0);
            this.Controls.SetChildIndex(this.txtTujuan, 0);
            this.Controls.SetChildIndex(this.btnTujuan, 0);
            this.Controls.SetChildIndex(this.btnDari, 0);
            this.Controls.SetChildIndex(this.txtSQL, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnDari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTujuan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private Components.ButtonImg btnDari;
        private Components.ButtonImg btnTujuan;
        private TextBox txtTujuan;
        private TextBox txtDari;
        private Label label2;
        private Label label1;
        private TextBox txtSQL;
        private Label label3;

    }
}
