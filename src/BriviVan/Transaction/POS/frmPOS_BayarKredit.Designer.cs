namespace BriviVan.Transaction.POS
{
    partial class frmPOS_BayarKredit
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUangMuka;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbSisaPiutang;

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
            this.label2 = new System.Windows.Forms.Label();
            this.txtUangMuka = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbSisaPiutang = new System.Windows.Forms.Label();
            this.SuspendLayout();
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
            this.cbCetakStruk.Location = new System.Drawing.Point(130, 172);
            this.cbCetakStruk.TabIndex = 1;
            // 
            // btnSimpan
            // 
            this.btnSimpan.TabIndex = 2;
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.TabIndex = 3;
            // 
            // frmPOS_BayarKredit
            // 
            this.ClientSize = new System.Drawing.Size(421, 250);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUangMuka);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbSisaPiutang);
            this.Name = "frmPOS_BayarKredit";
            this.Text = "Penjualan Kredit";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
