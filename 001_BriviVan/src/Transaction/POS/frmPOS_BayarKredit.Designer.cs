namespace BriviVan.Transaction.POS
{
    partial class frmPOS_BayarKredit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbTotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUangMuka;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbSisaPiutang;
        private System.Windows.Forms.CheckBox cbCetakStruk;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;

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
            this.label1 = new System.Windows.Forms.Label();
            this.lbTotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUangMuka = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbSisaPiutang = new System.Windows.Forms.Label();
            this.cbCetakStruk = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 72);
            this.label1.Name = "label1";
            this.label1.Text = "Total :";
            // 
            // lbTotal
            // 
            this.lbTotal.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbTotal.Location = new System.Drawing.Point(130, 66);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(270, 28);
            this.lbTotal.Text = "0";
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 107);
            this.label2.Name = "label2";
            this.label2.Text = "Uang Muka :";
            // 
            // txtUangMuka
            // 
            this.txtUangMuka.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtUangMuka.Location = new System.Drawing.Point(130, 102);
            this.txtUangMuka.Name = "txtUangMuka";
            this.txtUangMuka.Size = new System.Drawing.Size(270, 29);
            this.txtUangMuka.TabIndex = 0;
            this.txtUangMuka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUangMuka.TextChanged += new System.EventHandler(this.txtUangMuka_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 142);
            this.label3.Name = "label3";
            this.label3.Text = "Sisa Piutang :";
            // 
            // lbSisaPiutang
            // 
            this.lbSisaPiutang.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbSisaPiutang.Location = new System.Drawing.Point(130, 136);
            this.lbSisaPiutang.Name = "lbSisaPiutang";
            this.lbSisaPiutang.Size = new System.Drawing.Size(270, 28);
            this.lbSisaPiutang.Text = "0";
            this.lbSisaPiutang.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCetakStruk
            // 
            this.cbCetakStruk.AutoSize = true;
            this.cbCetakStruk.Checked = true;
            this.cbCetakStruk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCetakStruk.Location = new System.Drawing.Point(130, 172);
            this.cbCetakStruk.Name = "cbCetakStruk";
            this.cbCetakStruk.TabIndex = 1;
            this.cbCetakStruk.Text = "Cetak Struk";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(421, 40);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Location = new System.Drawing.Point(244, 8);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(75, 25);
            this.btnSimpan.TabIndex = 2;
            this.btnSimpan.Text = "Simpan";
            this.btnSimpan.UseVisualStyleBackColor = true;
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Location = new System.Drawing.Point(325, 8);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(75, 25);
            this.btnBatal.TabIndex = 3;
            this.btnBatal.Text = "Batal";
            this.btnBatal.UseVisualStyleBackColor = true;
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // frmPOS_BayarKredit
            // 
            this.AcceptButton = this.btnSimpan;
            this.ClientSize = new System.Drawing.Size(421, 250);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUangMuka);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbSisaPiutang);
            this.Controls.Add(this.cbCetakStruk);
            this.Controls.Add(this.panel4);
            this.Name = "frmPOS_BayarKredit";
            this.Text = "Penjualan Kredit";
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
