namespace BriviVan.Transaction.POS
{
    partial class frmPOS_Bayar
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbBayarDengan;
        private System.Windows.Forms.Panel pnlKartu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNomorKartu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPemilikKartu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBayar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbKembali;
        private System.Windows.Forms.CheckBox cbMultiPayment;
        private System.Windows.Forms.DataGridView dgvMultiPayment;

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
            this.cbBayarDengan = new System.Windows.Forms.ComboBox();
            this.pnlKartu = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNomorKartu = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPemilikKartu = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBayar = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lbKembali = new System.Windows.Forms.Label();
            this.cbMultiPayment = new System.Windows.Forms.CheckBox();
            this.dgvMultiPayment = new System.Windows.Forms.DataGridView();
            this.pnlKartu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiPayment)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 103);
            this.label2.Name = "label2";
            this.label2.Text = "Bayar Dengan :";
            // 
            // cbBayarDengan
            // 
            this.cbBayarDengan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBayarDengan.Location = new System.Drawing.Point(130, 100);
            this.cbBayarDengan.Name = "cbBayarDengan";
            this.cbBayarDengan.Size = new System.Drawing.Size(270, 21);
            this.cbBayarDengan.TabIndex = 0;
            this.cbBayarDengan.SelectedIndexChanged += new System.EventHandler(this.cbBayarDengan_SelectedIndexChanged);
            // 
            // pnlKartu
            // 
            this.pnlKartu.Controls.Add(this.label3);
            this.pnlKartu.Controls.Add(this.txtNomorKartu);
            this.pnlKartu.Controls.Add(this.label4);
            this.pnlKartu.Controls.Add(this.txtPemilikKartu);
            this.pnlKartu.Location = new System.Drawing.Point(20, 126);
            this.pnlKartu.Name = "pnlKartu";
            this.pnlKartu.Size = new System.Drawing.Size(380, 52);
            this.pnlKartu.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 5);
            this.label3.Name = "label3";
            this.label3.Text = "No. Kartu :";
            // 
            // txtNomorKartu
            // 
            this.txtNomorKartu.Location = new System.Drawing.Point(110, 2);
            this.txtNomorKartu.Name = "txtNomorKartu";
            this.txtNomorKartu.Size = new System.Drawing.Size(270, 20);
            this.txtNomorKartu.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 31);
            this.label4.Name = "label4";
            this.label4.Text = "Pemilik Kartu :";
            // 
            // txtPemilikKartu
            // 
            this.txtPemilikKartu.Location = new System.Drawing.Point(110, 28);
            this.txtPemilikKartu.Name = "txtPemilikKartu";
            this.txtPemilikKartu.Size = new System.Drawing.Size(270, 20);
            this.txtPemilikKartu.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 187);
            this.label5.Name = "label5";
            this.label5.Text = "Jumlah Bayar :";
            // 
            // txtBayar
            // 
            this.txtBayar.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtBayar.Location = new System.Drawing.Point(130, 182);
            this.txtBayar.Name = "txtBayar";
            this.txtBayar.Size = new System.Drawing.Size(270, 29);
            this.txtBayar.TabIndex = 3;
            this.txtBayar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBayar.TextChanged += new System.EventHandler(this.txtBayar_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 222);
            this.label6.Name = "label6";
            this.label6.Text = "Kembali :";
            // 
            // lbKembali
            // 
            this.lbKembali.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbKembali.Location = new System.Drawing.Point(130, 216);
            this.lbKembali.Name = "lbKembali";
            this.lbKembali.Size = new System.Drawing.Size(270, 28);
            this.lbKembali.Text = "0";
            this.lbKembali.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMultiPayment
            // 
            this.cbMultiPayment.AutoSize = true;
            this.cbMultiPayment.Location = new System.Drawing.Point(260, 250);
            this.cbMultiPayment.Name = "cbMultiPayment";
            this.cbMultiPayment.TabIndex = 7;
            this.cbMultiPayment.Text = "Multi Pembayaran";
            this.cbMultiPayment.CheckedChanged += new System.EventHandler(this.cbMultiPayment_CheckedChanged);
            // 
            // dgvMultiPayment
            // 
            this.dgvMultiPayment.AllowUserToAddRows = false;
            this.dgvMultiPayment.AllowUserToDeleteRows = false;
            this.dgvMultiPayment.Columns.Add("NOINDEX", "NOINDEX");
            this.dgvMultiPayment.Columns.Add("NAMA", "Bayar Dengan");
            this.dgvMultiPayment.Columns.Add("AKUN_PEMBAYARAN", "AKUN_PEMBAYARAN");
            this.dgvMultiPayment.Columns.Add("JUMLAH", "Jumlah");
            this.dgvMultiPayment.Columns["NOINDEX"].Visible = false;
            this.dgvMultiPayment.Columns["AKUN_PEMBAYARAN"].Visible = false;
            this.dgvMultiPayment.Columns["NAMA"].ReadOnly = true;
            this.dgvMultiPayment.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMultiPayment.Location = new System.Drawing.Point(20, 276);
            this.dgvMultiPayment.Name = "dgvMultiPayment";
            this.dgvMultiPayment.RowHeadersVisible = false;
            this.dgvMultiPayment.Size = new System.Drawing.Size(380, 110);
            this.dgvMultiPayment.TabIndex = 8;
            this.dgvMultiPayment.Visible = false;
            this.dgvMultiPayment.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMultiPayment_CellEndEdit);
            // 
            // cbCetakStruk
            // 
            this.cbCetakStruk.Location = new System.Drawing.Point(130, 250);
            this.cbCetakStruk.TabIndex = 4;
            // 
            // btnSimpan
            // 
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "Bayar";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.TabIndex = 6;
            // 
            // frmPOS_Bayar
            // 
            this.ClientSize = new System.Drawing.Size(421, 430);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbBayarDengan);
            this.Controls.Add(this.pnlKartu);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtBayar);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbKembali);
            this.Controls.Add(this.cbMultiPayment);
            this.Controls.Add(this.dgvMultiPayment);
            this.Name = "frmPOS_Bayar";
            this.Text = "Pembayaran";
            this.pnlKartu.ResumeLayout(false);
            this.pnlKartu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiPayment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
