namespace BriviVan.Transaction.POS
{
    partial class frmPOS_BayarStandar
    {
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Label lbTotal;
        protected System.Windows.Forms.CheckBox cbCetakStruk;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lbTotal = new System.Windows.Forms.Label();
            this.cbCetakStruk = new System.Windows.Forms.CheckBox();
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
            // cbCetakStruk
            // 
            this.cbCetakStruk.AutoSize = true;
            this.cbCetakStruk.Checked = true;
            this.cbCetakStruk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCetakStruk.Name = "cbCetakStruk";
            this.cbCetakStruk.Text = "Cetak Struk";
            // 
            // btnBatal
            // 
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // frmPOS_BayarStandar
            // 
            this.AcceptButton = this.btnSimpan;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.cbCetakStruk);
            this.Name = "frmPOS_BayarStandar";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
