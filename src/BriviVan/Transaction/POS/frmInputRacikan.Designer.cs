namespace BriviVan.Transaction.POS
{
    partial class frmInputRacikan
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView dgvItemRacikan;
        public System.Windows.Forms.DataGridView dgvExpireDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikIDBARANGRACIK;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikIDBARANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikKODEBARANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikNAMABARANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikIDSATUAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikSATUAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikJUMLAH;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikHARGA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikIDSATUANPENGALI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRacikQTYSATUANPENGALI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEDIDBARANGEXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEDBATCHNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEDEXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEDQTYKELUAR;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbSubtotal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTuslah;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEmbalase;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMarkup;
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
            this.dgvItemRacikan = new System.Windows.Forms.DataGridView();
            this.dgvExpireDate = new System.Windows.Forms.DataGridView();
            this.colRacikIDBARANGRACIK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRacikIDBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRacikKODEBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRacikNAMABARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRacikIDSATUAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRacikSATUAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRacikJUMLAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRacikHARGA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRacikIDSATUANPENGALI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRacikQTYSATUANPENGALI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEDIDBARANGEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEDBATCHNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEDEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEDQTYKELUAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbSubtotal = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTuslah = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmbalase = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMarkup = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).BeginInit();
            this.pnlTotal.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // IDBARANGRACIK
            // 
            this.colRacikIDBARANGRACIK.Name = "IDBARANGRACIK";
            this.colRacikIDBARANGRACIK.HeaderText = "IDBARANGRACIK";
            this.colRacikIDBARANGRACIK.Visible = false;
            // 
            // IDBARANG
            // 
            this.colRacikIDBARANG.Name = "IDBARANG";
            this.colRacikIDBARANG.HeaderText = "IDBARANG";
            this.colRacikIDBARANG.Visible = false;
            // 
            // KODEBARANG
            // 
            this.colRacikKODEBARANG.Name = "KODEBARANG";
            this.colRacikKODEBARANG.HeaderText = "Kode Barang";
            // 
            // NAMABARANG
            // 
            this.colRacikNAMABARANG.Name = "NAMABARANG";
            this.colRacikNAMABARANG.HeaderText = "Nama Barang";
            this.colRacikNAMABARANG.ReadOnly = true;
            // 
            // IDSATUAN
            // 
            this.colRacikIDSATUAN.Name = "IDSATUAN";
            this.colRacikIDSATUAN.HeaderText = "IDSATUAN";
            this.colRacikIDSATUAN.Visible = false;
            // 
            // SATUAN
            // 
            this.colRacikSATUAN.Name = "SATUAN";
            this.colRacikSATUAN.HeaderText = "Satuan";
            this.colRacikSATUAN.ReadOnly = true;
            // 
            // JUMLAH
            // 
            this.colRacikJUMLAH.Name = "JUMLAH";
            this.colRacikJUMLAH.HeaderText = "Jumlah";
            // 
            // HARGA
            // 
            this.colRacikHARGA.Name = "HARGA";
            this.colRacikHARGA.HeaderText = "Harga";
            // 
            // IDSATUANPENGALI
            // 
            this.colRacikIDSATUANPENGALI.Name = "IDSATUANPENGALI";
            this.colRacikIDSATUANPENGALI.HeaderText = "IDSATUANPENGALI";
            this.colRacikIDSATUANPENGALI.Visible = false;
            // 
            // QTYSATUANPENGALI
            // 
            this.colRacikQTYSATUANPENGALI.Name = "QTYSATUANPENGALI";
            this.colRacikQTYSATUANPENGALI.HeaderText = "QTYSATUANPENGALI";
            this.colRacikQTYSATUANPENGALI.Visible = false;
            // 
            // IDBARANGEXDATE
            // 
            this.colEDIDBARANGEXDATE.Name = "IDBARANGEXDATE";
            this.colEDIDBARANGEXDATE.HeaderText = "IDBARANGEXDATE";
            this.colEDIDBARANGEXDATE.Visible = false;
            // 
            // BATCHNO
            // 
            this.colEDBATCHNO.Name = "BATCHNO";
            this.colEDBATCHNO.HeaderText = "Batch No";
            // 
            // EXDATE
            // 
            this.colEDEXDATE.Name = "EXDATE";
            this.colEDEXDATE.HeaderText = "Expire Date";
            // 
            // QTYKELUAR
            // 
            this.colEDQTYKELUAR.Name = "QTYKELUAR";
            this.colEDQTYKELUAR.HeaderText = "Jumlah";
            // 
            // dgvItemRacikan
            // 
            this.dgvItemRacikan.AllowUserToAddRows = true;
            this.dgvItemRacikan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItemRacikan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRacikIDBARANGRACIK,
            this.colRacikIDBARANG,
            this.colRacikKODEBARANG,
            this.colRacikNAMABARANG,
            this.colRacikIDSATUAN,
            this.colRacikSATUAN,
            this.colRacikJUMLAH,
            this.colRacikHARGA,
            this.colRacikIDSATUANPENGALI,
            this.colRacikQTYSATUANPENGALI});
            this.dgvItemRacikan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemRacikan.Name = "dgvItemRacikan";
            this.dgvItemRacikan.TabIndex = 0;
            this.dgvItemRacikan.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemRacikan_CellEndEdit);
            // 
            // dgvExpireDate
            // 
            this.dgvExpireDate.AllowUserToAddRows = false;
            this.dgvExpireDate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExpireDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEDIDBARANGEXDATE,
            this.colEDBATCHNO,
            this.colEDEXDATE,
            this.colEDQTYKELUAR});
            this.dgvExpireDate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvExpireDate.Name = "dgvExpireDate";
            this.dgvExpireDate.Size = new System.Drawing.Size(560, 100);
            this.dgvExpireDate.TabIndex = 1;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.label1);
            this.pnlTotal.Controls.Add(this.lbSubtotal);
            this.pnlTotal.Controls.Add(this.label2);
            this.pnlTotal.Controls.Add(this.txtTuslah);
            this.pnlTotal.Controls.Add(this.label3);
            this.pnlTotal.Controls.Add(this.txtEmbalase);
            this.pnlTotal.Controls.Add(this.label4);
            this.pnlTotal.Controls.Add(this.txtMarkup);
            this.pnlTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(560, 60);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Text = "Subtotal :";
            // 
            // lbSubtotal
            // 
            this.lbSubtotal.AutoSize = true;
            this.lbSubtotal.Location = new System.Drawing.Point(80, 8);
            this.lbSubtotal.Name = "lbSubtotal";
            this.lbSubtotal.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 34);
            this.label2.Name = "label2";
            this.label2.Text = "Tuslah :";
            // 
            // txtTuslah
            // 
            this.txtTuslah.Location = new System.Drawing.Point(80, 31);
            this.txtTuslah.Name = "txtTuslah";
            this.txtTuslah.Size = new System.Drawing.Size(100, 20);
            this.txtTuslah.TabIndex = 2;
            this.txtTuslah.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 34);
            this.label3.Name = "label3";
            this.label3.Text = "Embalase :";
            // 
            // txtEmbalase
            // 
            this.txtEmbalase.Location = new System.Drawing.Point(260, 31);
            this.txtEmbalase.Name = "txtEmbalase";
            this.txtEmbalase.Size = new System.Drawing.Size(100, 20);
            this.txtEmbalase.TabIndex = 3;
            this.txtEmbalase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(370, 34);
            this.label4.Name = "label4";
            this.label4.Text = "Markup :";
            // 
            // txtMarkup
            // 
            this.txtMarkup.Location = new System.Drawing.Point(440, 31);
            this.txtMarkup.Name = "txtMarkup";
            this.txtMarkup.Size = new System.Drawing.Size(100, 20);
            this.txtMarkup.TabIndex = 4;
            this.txtMarkup.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(560, 40);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(392, 8);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(75, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "OK";
            this.btnSimpan.UseVisualStyleBackColor = true;
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(473, 8);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(75, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "Batal";
            this.btnBatal.UseVisualStyleBackColor = true;
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // frmInputRacikan
            // 
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.dgvItemRacikan);
            this.Controls.Add(this.dgvExpireDate);
            this.Controls.Add(this.pnlTotal);
            this.Controls.Add(this.panel4);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.pnlTotal, 0);
            this.Controls.SetChildIndex(this.dgvExpireDate, 0);
            this.Controls.SetChildIndex(this.dgvItemRacikan, 0);
            this.Name = "frmInputRacikan";
            this.Text = "Item Racikan";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemRacikan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).EndInit();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
