namespace BriviVan.Data_Master.Data_Filter
{
    partial class frmFilterAkun
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.cbDept = new System.Windows.Forms.ComboBox();
            this.ckDept = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(390, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(350, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(134, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(121, 15);
            this.lbInfoDataMaster.Text = "Masukkan Filter Akun";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 129);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(390, 38);
            this.panel4.TabIndex = 93;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(255, 7);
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
            this.btnSimpan.Location = new System.Drawing.Point(320, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Ok";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 78);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 13);
            label1.TabIndex = 115;
            label1.Text = "Department :";
            // 
            // cbDept
            // 
            this.cbDept.DisplayMember = "NOINDEX";
            this.cbDept.Location = new System.Drawing.Point(89, 75);
            this.cbDept.Name = "cbDept";
            this.cbDept.Size = new System.Drawing.Size(222, 21);
            this.cbDept.TabIndex = 116;
            this.cbDept.ValueMember = "NOINDEX";
            this.cbDept.SelectedIndexChanged += new System.EventHandler(this.cbDept_SelectedIndexChanged);
            // 
            // ckDept
            // 
            this.ckDept.AutoSize = true;
            this.ckDept.Checked = true;
            this.ckDept.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckDept.Location = new System.Drawing.Point(315, 77);
            this.ckDept.Name = "ckDept";
            this.ckDept.Size = new System.Drawing.Size(60, 17);
            this.ckDept.TabIndex = 117;
            this.ckDept.Text = "Semua";
            this.ckDept.UseVisualStyleBackColor = true;
            this.ckDept.CheckedChanged += new System.EventHandler(this.ckDept_CheckedChanged);
            // 
            // frmFilterAkun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 167);
            this.Controls.Add(label1);
            this.Controls.Add(this.cbDept);
            this.Controls.Add(this.ckDept);
            this.Controls.Add(this.panel4);
            this.Name = "frmFilterAkun";
            this.Text = "Filter Akun";
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.ckDept, 0);
            this.Controls.SetChildIndex(this.cbDept, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.ComboBox cbDept;
        private System.Windows.Forms.CheckBox ckDept;
    }
}
