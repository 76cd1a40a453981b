namespace ObsaRix.Data_Master
{
    partial class frmKendaraan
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
            this.components = new System.ComponentModel.Container();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtWarna = new System.Windows.Forms.TextBox();
            this.bNKKENDARAANBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSDATAMASTER = new ObsaRix.Data_Source.DSDATAMASTER();
            this.lbSubDept = new System.Windows.Forms.Label();
            this.txtNOPOL = new System.Windows.Forms.TextBox();
            this.txtType = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDealer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPemilik = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAlamat = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTelp = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.bNK_KENDARAANTableAdapter = new ObsaRix.Data_Source.DSDATAMASTERTableAdapters.BNK_KENDARAANTableAdapter();
            this.txtKilo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.bNKMEREKKENDARAANBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bNK_MEREKKENDARAANTableAdapter = new ObsaRix.Data_Source.DSDATAMASTERTableAdapters.BNK_MEREKKENDARAANTableAdapter();
            this.buttonImg2 = new BriviVan.Components.ButtonImg();
            System.Windows.Forms.Label aCC_NAMELabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bNKKENDARAANBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSDATAMASTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNKMEREKKENDARAANBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).BeginInit();
            this.SuspendLayout();
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(110, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(201, 15);
            this.lbInfoDataMaster.Text = "Masukkan Informasi Data Kendaraan";
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new System.Drawing.Point(15, 69);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new System.Drawing.Size(61, 13);
            aCC_NAMELabel.TabIndex = 106;
            aCC_NAMELabel.Text = "No. Polisi :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 310);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(421, 38);
            this.panel4.TabIndex = 7;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(289, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(353, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtWarna
            // 
            this.txtWarna.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bNKKENDARAANBindingSource, "WARNA", true));
            this.txtWarna.Location = new System.Drawing.Point(80, 111);
            this.txtWarna.Name = "txtWarna";
            this.txtWarna.Size = new System.Drawing.Size(312, 22);
            this.txtWarna.TabIndex = 1;
            // 
            // bNKKENDARAANBindingSource
            // 
            this.bNKKENDARAANBindingSource.DataMember = "BNK_KENDARAAN";
            this.bNKKENDARAANBindingSource.DataSource = this.dSDATAMASTER;
            this.bNKKENDARAANBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bNKKENDARAANBindingSource_AddingNew);
            // 
            // dSDATAMASTER
            // 
            this.dSDATAMASTER.DataSetName = "DSDATAMASTER";
            this.dSDATAMASTER.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lbSubDept
            // 
            this.lbSubDept.AutoSize = true;
            this.lbSubDept.Location = new System.Drawing.Point(15, 114);
            this.lbSubDept.Name = "lbSubDept";
            this.lbSubDept.Size = new System.Drawing.Size(47, 13);
            this.lbSubDept.TabIndex = 108;
            this.lbSubDept.Text = "Warna :";
            // 
            // txtNOPOL
            // 
            this.txtNOPOL.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bNKKENDARAANBindingSource, "NOPOL", true));
            this.txtNOPOL.Location = new System.Drawing.Point(80, 66);
            this.txtNOPOL.Name = "txtNOPOL";
            this.txtNOPOL.Size = new System.Drawing.Size(312, 22);
            this.txtNOPOL.TabIndex = 0;
            // 
            // txtType
            // 
            this.txtType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bNKKENDARAANBindingSource, "TYPE", true));
            this.txtType.Location = new System.Drawing.Point(80, 134);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(312, 22);
            this.txtType.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 110;
            this.label1.Text = "Type :";
            // 
            // txtDealer
            // 
            this.txtDealer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bNKKENDARAANBindingSource, "DEALER", true));
            this.txtDealer.Location = new System.Drawing.Point(80, 157);
            this.txtDealer.Name = "txtDealer";
            this.txtDealer.Size = new System.Drawing.Size(312, 22);
            this.txtDealer.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 112;
            this.label2.Text = "Dealer :";
            // 
            // txtPemilik
            // 
            this.txtPemilik.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bNKKENDARAANBindingSource, "PEMILIK", true));
            this.txtPemilik.Location = new System.Drawing.Point(80, 180);
            this.txtPemilik.Name = "txtPemilik";
            this.txtPemilik.Size = new System.Drawing.Size(312, 22);
            this.txtPemilik.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 183);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 114;
            this.label3.Text = "Pemilik :";
            // 
            // txtAlamat
            // 
            this.txtAlamat.Location = new System.Drawing.Point(80, 226);
            this.txtAlamat.Multiline = true;
            this.txtAlamat.Name = "txtAlamat";
            this.txtAlamat.Size = new System.Drawing.Size(312, 55);
            this.txtAlamat.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 229);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 116;
            this.label4.Text = "Alamat :";
            // 
            // txtTelp
            // 
            this.txtTelp.Location = new System.Drawing.Point(80, 203);
            this.txtTelp.Name = "txtTelp";
            this.txtTelp.Size = new System.Drawing.Size(312, 22);
            this.txtTelp.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 206);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 118;
            this.label5.Text = "Telp. / HP :";
            // 
            // bNK_KENDARAANTableAdapter
            // 
            this.bNK_KENDARAANTableAdapter.ClearBeforeFill = true;
            // 
            // txtKilo
            // 
            this.txtKilo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bNKKENDARAANBindingSource, "KILOMETER", true));
            this.txtKilo.Location = new System.Drawing.Point(80, 282);
            this.txtKilo.Name = "textBox1";
            this.txtKilo.Size = new System.Drawing.Size(312, 22);
            this.txtKilo.TabIndex = 121;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 13);
            this.label6.TabIndex = 122;
            this.label6.Text = "Kilometer :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 124;
            this.label7.Text = "Merek :";
            // 
            // comboBox1
            // 
            this.comboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bNKKENDARAANBindingSource, "IDMEREK", true));
            this.comboBox1.DataSource = this.bNKMEREKKENDARAANBindingSource;
            this.comboBox1.DisplayMember = "MEREK";
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(80, 89);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(312, 21);
            this.comboBox1.TabIndex = 125;
            this.comboBox1.ValueMember = "NOINDEX";
            // 
            // bNKMEREKKENDARAANBindingSource
            // 
            this.bNKMEREKKENDARAANBindingSource.DataMember = "BNK_MEREKKENDARAAN";
            this.bNKMEREKKENDARAANBindingSource.DataSource = this.dSDATAMASTER;
            // 
            // bNK_MEREKKENDARAANTableAdapter
            // 
            this.bNK_MEREKKENDARAANTableAdapter.ClearBeforeFill = true;
            // 
            // buttonImg2
            // 
            this.buttonImg2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg2.DownImage = null;
            this.buttonImg2.HoverImage = null;
            this.buttonImg2.Location = new System.Drawing.Point(395, 180);
            this.buttonImg2.Name = "buttonImg2";
            this.buttonImg2.NormalImage = null;
            this.buttonImg2.Size = new System.Drawing.Size(22, 22);
            this.buttonImg2.TabIndex = 126;
            this.buttonImg2.TabStop = false;
            this.buttonImg2.Tag = "600";
            this.buttonImg2.Text = "Cari";
            this.buttonImg2.Click += new System.EventHandler(this.btnBaru_Click);
            // 
            // frmKendaraan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 348);
            this.Controls.Add(this.buttonImg2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtKilo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtTelp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAlamat);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPemilik);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDealer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtWarna);
            this.Controls.Add(this.lbSubDept);
            this.Controls.Add(aCC_NAMELabel);
            this.Controls.Add(this.txtNOPOL);
            this.Controls.Add(this.panel4);
            this.Name = "frmKendaraan";
            this.Text = "Data Kendaraan";
            this.Load += new System.EventHandler(this.frmKendaraan_Load);
            this.Shown += new System.EventHandler(this.frmKendaraan_Shown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtNOPOL, 0);
            this.Controls.SetChildIndex(aCC_NAMELabel, 0);
            this.Controls.SetChildIndex(this.lbSubDept, 0);
            this.Controls.SetChildIndex(this.txtWarna, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtType, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtDealer, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtPemilik, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtAlamat, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtTelp, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtKilo, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.comboBox1, 0);
            this.Controls.SetChildIndex(this.buttonImg2, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bNKKENDARAANBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSDATAMASTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bNKMEREKKENDARAANBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtWarna;
        private System.Windows.Forms.Label lbSubDept;
        private System.Windows.Forms.TextBox txtNOPOL;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDealer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPemilik;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtAlamat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTelp;
        private System.Windows.Forms.Label label5;
        private Data_Source.DSDATAMASTER dSDATAMASTER;
        private System.Windows.Forms.BindingSource bNKKENDARAANBindingSource;
        private Data_Source.DSDATAMASTERTableAdapters.BNK_KENDARAANTableAdapter bNK_KENDARAANTableAdapter;
        private System.Windows.Forms.TextBox txtKilo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.BindingSource bNKMEREKKENDARAANBindingSource;
        private Data_Source.DSDATAMASTERTableAdapters.BNK_MEREKKENDARAANTableAdapter bNK_MEREKKENDARAANTableAdapter;
        private BriviVan.Components.ButtonImg buttonImg2;


    }
}
