namespace BriviVan.Transaction
{
    partial class frmInputJumlahOpname
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtStockProgram;
        private System.Windows.Forms.TextBox txtStockFisik;
        private System.Windows.Forms.TextBox txtSelisih;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnBatal;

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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtStockProgram = new System.Windows.Forms.TextBox();
            this.txtStockFisik = new System.Windows.Forms.TextBox();
            this.txtSelisih = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Stock Program :";
            // 
            // txtStockProgram
            // 
            this.txtStockProgram.Location = new System.Drawing.Point(120, 12);
            this.txtStockProgram.Name = "txtStockProgram";
            this.txtStockProgram.ReadOnly = true;
            this.txtStockProgram.Size = new System.Drawing.Size(120, 20);
            this.txtStockProgram.TabStop = false;
            this.txtStockProgram.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Stock Fisik :";
            // 
            // txtStockFisik
            // 
            this.txtStockFisik.Location = new System.Drawing.Point(120, 38);
            this.txtStockFisik.Name = "txtStockFisik";
            this.txtStockFisik.Size = new System.Drawing.Size(120, 20);
            this.txtStockFisik.TabIndex = 0;
            this.txtStockFisik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockFisik.TextChanged += new System.EventHandler(this.txtStockFisik_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Selisih :";
            // 
            // txtSelisih
            // 
            this.txtSelisih.Location = new System.Drawing.Point(120, 64);
            this.txtSelisih.Name = "txtSelisih";
            this.txtSelisih.ReadOnly = true;
            this.txtSelisih.Size = new System.Drawing.Size(120, 20);
            this.txtSelisih.TabStop = false;
            this.txtSelisih.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(84, 98);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Location = new System.Drawing.Point(165, 98);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(75, 25);
            this.btnBatal.TabIndex = 2;
            this.btnBatal.Text = "Batal";
            this.btnBatal.UseVisualStyleBackColor = true;
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // frmInputJumlahOpname
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnBatal;
            this.ClientSize = new System.Drawing.Size(254, 135);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtStockProgram);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtStockFisik);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSelisih);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnBatal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputJumlahOpname";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Masukkan Jumlah Opname";
            this.Shown += new System.EventHandler(this.frmInputJumlahOpname_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
