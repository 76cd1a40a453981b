namespace ObsaRix.Data_Master
{
    partial class frmDataPelanggan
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nAMALabel;
            System.Windows.Forms.Label kODELabel;
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.cARDSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dSDATAMASTER = new ObsaRix.Data_Source.DSDATAMASTER();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtContactPerson = new System.Windows.Forms.TextBox();
            this.cARDSLOCATIONBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtFAX = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtHandphone = new System.Windows.Forms.TextBox();
            this.txtTelp_1 = new System.Windows.Forms.TextBox();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtNegara = new System.Windows.Forms.TextBox();
            this.txtState = new System.Windows.Forms.TextBox();
            this.txtKota = new System.Windows.Forms.TextBox();
            this.txtALamat = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cARDSTableAdapter = new ObsaRix.Data_Source.DSDATAMASTERTableAdapters.CARDSTableAdapter();
            this.cARDS_LOCATIONTableAdapter = new ObsaRix.Data_Source.DSDATAMASTERTableAdapters.CARDS_LOCATIONTableAdapter();
            nAMALabel = new System.Windows.Forms.Label();
            kODELabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cARDSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSDATAMASTER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cARDSLOCATIONBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(398, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(358, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(98, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(201, 15);
            this.lbInfoDataMaster.Text = "Masukkan Informasi Data Pelanggan";
            // 
            // nAMALabel
            // 
            nAMALabel.AutoSize = true;
            nAMALabel.Location = new System.Drawing.Point(7, 94);
            nAMALabel.Name = "nAMALabel";
            nAMALabel.Size = new System.Drawing.Size(42, 13);
            nAMALabel.TabIndex = 33;
            nAMALabel.Text = "Nama :";
            // 
            // kODELabel
            // 
            kODELabel.AutoSize = true;
            kODELabel.Location = new System.Drawing.Point(7, 69);
            kODELabel.Name = "kODELabel";
            kODELabel.Size = new System.Drawing.Size(39, 13);
            kODELabel.TabIndex = 32;
            kODELabel.Text = "Kode :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 339);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(398, 38);
            this.panel4.TabIndex = 8;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(266, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(330, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtNama
            // 
            this.txtNama.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSBindingSource, "NAMA", true));
            this.txtNama.Location = new System.Drawing.Point(58, 90);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(335, 22);
            this.txtNama.TabIndex = 31;
            // 
            // cARDSBindingSource
            // 
            this.cARDSBindingSource.DataMember = "CARDS";
            this.cARDSBindingSource.DataSource = this.dSDATAMASTER;
            this.cARDSBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.cARDSBindingSource_AddingNew);
            this.cARDSBindingSource.PositionChanged += new System.EventHandler(this.cARDSBindingSource_PositionChanged);
            // 
            // dSDATAMASTER
            // 
            this.dSDATAMASTER.DataSetName = "DSDATAMASTER";
            this.dSDATAMASTER.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(58, 66);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(147, 22);
            this.txtKode.TabIndex = 30;
            // 
            // txtContactPerson
            // 
            this.txtContactPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "CP1_1", true));
            this.txtContactPerson.Location = new System.Drawing.Point(58, 309);
            this.txtContactPerson.Name = "txtContactPerson";
            this.txtContactPerson.Size = new System.Drawing.Size(147, 22);
            this.txtContactPerson.TabIndex = 70;
            // 
            // cARDSLOCATIONBindingSource
            // 
            this.cARDSLOCATIONBindingSource.DataMember = "CARDS_LOCATION";
            this.cARDSLOCATIONBindingSource.DataSource = this.dSDATAMASTER;
            this.cARDSLOCATIONBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.cARDSLOCATIONBindingSource_AddingNew);
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "EMAIL", true));
            this.txtEmail.Location = new System.Drawing.Point(263, 284);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(130, 22);
            this.txtEmail.TabIndex = 66;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(210, 287);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 67;
            this.label28.Text = "Email :";
            // 
            // txtFAX
            // 
            this.txtFAX.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "FAX", true));
            this.txtFAX.Location = new System.Drawing.Point(263, 260);
            this.txtFAX.Name = "txtFAX";
            this.txtFAX.Size = new System.Drawing.Size(130, 22);
            this.txtFAX.TabIndex = 64;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(210, 263);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(32, 13);
            this.label29.TabIndex = 65;
            this.label29.Text = "FAX :";
            // 
            // txtHandphone
            // 
            this.txtHandphone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "TELP1_3", true));
            this.txtHandphone.Location = new System.Drawing.Point(58, 285);
            this.txtHandphone.Name = "txtHandphone";
            this.txtHandphone.Size = new System.Drawing.Size(147, 22);
            this.txtHandphone.TabIndex = 62;
            // 
            // txtTelp_1
            // 
            this.txtTelp_1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "TELP1_1", true));
            this.txtTelp_1.Location = new System.Drawing.Point(58, 260);
            this.txtTelp_1.Name = "txtTelp_1";
            this.txtTelp_1.Size = new System.Drawing.Size(147, 22);
            this.txtTelp_1.TabIndex = 58;
            // 
            // txtPostCode
            // 
            this.txtPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "ZIPCODE", true));
            this.txtPostCode.Location = new System.Drawing.Point(263, 187);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(130, 22);
            this.txtPostCode.TabIndex = 56;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(210, 190);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 13);
            this.label33.TabIndex = 57;
            this.label33.Text = "Kode Pos :";
            // 
            // txtNegara
            // 
            this.txtNegara.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "NEGARA", true));
            this.txtNegara.Location = new System.Drawing.Point(58, 235);
            this.txtNegara.Name = "txtNegara";
            this.txtNegara.Size = new System.Drawing.Size(147, 22);
            this.txtNegara.TabIndex = 54;
            // 
            // txtState
            // 
            this.txtState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "STATE", true));
            this.txtState.Location = new System.Drawing.Point(58, 211);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(147, 22);
            this.txtState.TabIndex = 52;
            // 
            // txtKota
            // 
            this.txtKota.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "KOTA", true));
            this.txtKota.Location = new System.Drawing.Point(58, 187);
            this.txtKota.Name = "txtKota";
            this.txtKota.Size = new System.Drawing.Size(147, 22);
            this.txtKota.TabIndex = 51;
            // 
            // txtALamat
            // 
            this.txtALamat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSLOCATIONBindingSource, "ALAMAT", true));
            this.txtALamat.Location = new System.Drawing.Point(58, 115);
            this.txtALamat.Multiline = true;
            this.txtALamat.Name = "txtALamat";
            this.txtALamat.Size = new System.Drawing.Size(335, 69);
            this.txtALamat.TabIndex = 50;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(7, 190);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 13);
            this.label36.TabIndex = 72;
            this.label36.Text = "Kota :";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 312);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 13);
            this.label26.TabIndex = 71;
            this.label26.Text = "CP :";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(7, 288);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(27, 13);
            this.label30.TabIndex = 63;
            this.label30.Text = "HP :";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 262);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(34, 13);
            this.label32.TabIndex = 59;
            this.label32.Text = "Telp :";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(7, 238);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 13);
            this.label34.TabIndex = 55;
            this.label34.Text = "Negara :";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(7, 214);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 13);
            this.label35.TabIndex = 53;
            this.label35.Text = "Provinsi :";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(7, 118);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 13);
            this.label37.TabIndex = 49;
            this.label37.Text = "Alamat :";
            // 
            // cARDSTableAdapter
            // 
            this.cARDSTableAdapter.ClearBeforeFill = true;
            // 
            // cARDS_LOCATIONTableAdapter
            // 
            this.cARDS_LOCATIONTableAdapter.ClearBeforeFill = true;
            // 
            // frmDataPelanggan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 377);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txtContactPerson);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtFAX);
            this.Controls.Add(this.txtHandphone);
            this.Controls.Add(this.txtTelp_1);
            this.Controls.Add(this.txtPostCode);
            this.Controls.Add(this.txtNegara);
            this.Controls.Add(this.txtState);
            this.Controls.Add(this.txtKota);
            this.Controls.Add(this.txtALamat);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label37);
            this.Controls.Add(nAMALabel);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(kODELabel);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label33);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cARDSBindingSource, "KODE", true));
            this.Name = "frmDataPelanggan";
            this.Text = "Data Pelanggan";
            this.Load += new System.EventHandler(this.frmDataPelanggan_Load);
            this.Shown += new System.EventHandler(this.frmDataPelanggan_Shown);
            this.Controls.SetChildIndex(this.label33, 0);
            this.Controls.SetChildIndex(this.label29, 0);
            this.Controls.SetChildIndex(this.label28, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(kODELabel, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(nAMALabel, 0);
            this.Controls.SetChildIndex(this.label37, 0);
            this.Controls.SetChildIndex(this.label35, 0);
            this.Controls.SetChildIndex(this.label34, 0);
            this.Controls.SetChildIndex(this.label32, 0);
            this.Controls.SetChildIndex(this.label30, 0);
            this.Controls.SetChildIndex(this.label26, 0);
            this.Controls.SetChildIndex(this.label36, 0);
            this.Controls.SetChildIndex(this.txtALamat, 0);
            this.Controls.SetChildIndex(this.txtKota, 0);
            this.Controls.SetChildIndex(this.txtState, 0);
            this.Controls.SetChildIndex(this.txtNegara, 0);
            this.Controls.SetChildIndex(this.txtPostCode, 0);
            this.Controls.SetChildIndex(this.txtTelp_1, 0);
            this.Controls.SetChildIndex(this.txtHandphone, 0);
            this.Controls.SetChildIndex(this.txtFAX, 0);
            this.Controls.SetChildIndex(this.txtEmail, 0);
            this.Controls.SetChildIndex(this.txtContactPerson, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cARDSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dSDATAMASTER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cARDSLOCATIONBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.TextBox txtContactPerson;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtFAX;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtHandphone;
        private System.Windows.Forms.TextBox txtTelp_1;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtNegara;
        private System.Windows.Forms.TextBox txtState;
        private System.Windows.Forms.TextBox txtKota;
        private System.Windows.Forms.TextBox txtALamat;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private ObsaRix.Data_Source.DSDATAMASTER dSDATAMASTER;
        private System.Windows.Forms.BindingSource cARDSBindingSource;
        private ObsaRix.Data_Source.DSDATAMASTERTableAdapters.CARDSTableAdapter cARDSTableAdapter;
        private System.Windows.Forms.BindingSource cARDSLOCATIONBindingSource;
        private ObsaRix.Data_Source.DSDATAMASTERTableAdapters.CARDS_LOCATIONTableAdapter cARDS_LOCATIONTableAdapter;
    }
}
