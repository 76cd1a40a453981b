namespace ObsaRix.Transaction
{
    partial class frmTambahDeposit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtRoom;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtNoref;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private Components.MDateTimePicker dtTanggal;
        private BriviVan.Components.ButtonImg btnRoom;
        private System.Windows.Forms.TextBox txtNamaTamu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDeposit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Label label3;
        private ObsaRix.Components.RowBindingSource gENJURBindingSource;
        private Data_Source.DS_HotelTransaction dS_HotelTransaction;
        private Data_Source.DS_HotelTransactionTableAdapters.GENJURTableAdapter gENJURTableAdapter;
        private System.Windows.Forms.TextBox txtCheckinNo;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox cbBayarDengan;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtPemilikKartu;
        public System.Windows.Forms.TextBox txtNomorKartu;
        public System.Windows.Forms.Label lbPemilikKartu;
        public System.Windows.Forms.Label lbNomorKartu;
        private Data_Source.DS_HotelPopUp dS_HotelPopUp;
        private System.Windows.Forms.BindingSource pOSBAYARDENGANBindingSource;
        private Data_Source.DS_HotelPopUpTableAdapters.POS_BAYARDENGANTableAdapter pOS_BAYARDENGANTableAdapter;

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
            this.txtRoom = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtNoref = new System.Windows.Forms.TextBox();
            this.gENJURBindingSource = new ObsaRix.Components.RowBindingSource(this.components);
            this.dS_HotelTransaction = new ObsaRix.Data_Source.DS_HotelTransaction();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtTanggal = new ObsaRix.Components.MDateTimePicker();
            this.btnRoom = new BriviVan.Components.ButtonImg();
            this.txtNamaTamu = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDeposit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gENJURTableAdapter = new ObsaRix.Data_Source.DS_HotelTransactionTableAdapters.GENJURTableAdapter();
            this.txtCheckinNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbBayarDengan = new System.Windows.Forms.ComboBox();
            this.pOSBAYARDENGANBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dS_HotelPopUp = new ObsaRix.Data_Source.DS_HotelPopUp();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPemilikKartu = new System.Windows.Forms.TextBox();
            this.txtNomorKartu = new System.Windows.Forms.TextBox();
            this.lbPemilikKartu = new System.Windows.Forms.Label();
            this.lbNomorKartu = new System.Windows.Forms.Label();
            this.pOS_BAYARDENGANTableAdapter = new ObsaRix.Data_Source.DS_HotelPopUpTableAdapters.POS_BAYARDENGANTableAdapter();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gENJURBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSBAYARDENGANBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelPopUp)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(333, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(293, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(77, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(179, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Tambah Deposit";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 285);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(333, 38);
            this.panel4.TabIndex = 3;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(199, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(263, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtRoom
            // 
            this.txtRoom.BackColor = System.Drawing.SystemColors.Window;
            this.txtRoom.Location = new System.Drawing.Point(99, 114);
            this.txtRoom.Name = "txtRoom";
            this.txtRoom.ReadOnly = true;
            this.txtRoom.Size = new System.Drawing.Size(205, 22);
            this.txtRoom.TabIndex = 0;
            this.txtRoom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRoom_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 165;
            this.label9.Text = "Room :";
            // 
            // txtNoref
            // 
            this.txtNoref.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gENJURBindingSource, "NOREF", true));
            this.txtNoref.Location = new System.Drawing.Point(99, 66);
            this.txtNoref.Name = "txtNoref";
            this.txtNoref.Size = new System.Drawing.Size(228, 22);
            this.txtNoref.TabIndex = 161;
            // 
            // gENJURBindingSource
            // 
            this.gENJURBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.gENJURBindingSource_AddingNew);
            this.gENJURBindingSource.DataMember = "GENJUR";
            this.gENJURBindingSource.DataSource = this.dS_HotelTransaction;
            // 
            // dS_HotelTransaction
            // 
            this.dS_HotelTransaction.DataSetName = "DS_HotelTransaction";
            this.dS_HotelTransaction.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(81, 13);
            this.label5.TabIndex = 163;
            this.label5.Text = "No. Transaksi :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 162;
            this.label4.Text = "Tanggal :";
            // 
            // dtTanggal
            // 
            this.dtTanggal.CustomFormat = "";
            this.dtTanggal.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.gENJURBindingSource, "TANGGAL", true));
            this.dtTanggal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggal.Location = new System.Drawing.Point(99, 90);
            this.dtTanggal.Name = "dtTanggal";
            this.dtTanggal.Size = new System.Drawing.Size(228, 22);
            this.dtTanggal.TabIndex = 173;
            // 
            // btnRoom
            // 
            this.btnRoom.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRoom.DownImage = null;
            this.btnRoom.HoverImage = null;
            this.btnRoom.Location = new System.Drawing.Point(305, 114);
            this.btnRoom.Name = "btnRoom";
            this.btnRoom.NormalImage = null;
            this.btnRoom.Size = new System.Drawing.Size(22, 22);
            this.btnRoom.TabIndex = 174;
            this.btnRoom.TabStop = false;
            this.btnRoom.Text = "Cari";
            this.btnRoom.Click += new System.EventHandler(this.btnRoom_Click);
            // 
            // txtNamaTamu
            // 
            this.txtNamaTamu.BackColor = System.Drawing.SystemColors.Window;
            this.txtNamaTamu.Location = new System.Drawing.Point(99, 138);
            this.txtNamaTamu.Name = "txtNamaTamu";
            this.txtNamaTamu.ReadOnly = true;
            this.txtNamaTamu.Size = new System.Drawing.Size(228, 22);
            this.txtNamaTamu.TabIndex = 175;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 176;
            this.label1.Text = "Guest Name :";
            // 
            // txtDeposit
            // 
            this.txtDeposit.BackColor = System.Drawing.SystemColors.Window;
            this.txtDeposit.Location = new System.Drawing.Point(99, 237);
            this.txtDeposit.Name = "txtDeposit";
            this.txtDeposit.Size = new System.Drawing.Size(228, 22);
            this.txtDeposit.TabIndex = 2;
            this.txtDeposit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeposit.Validating += new System.ComponentModel.CancelEventHandler(this.txtDeposit_Validating);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 240);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 178;
            this.label2.Text = "Deposit :";
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.BackColor = System.Drawing.SystemColors.Window;
            this.txtKeterangan.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gENJURBindingSource, "KETERANGAN", true));
            this.txtKeterangan.Location = new System.Drawing.Point(99, 186);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(228, 49);
            this.txtKeterangan.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 189);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 180;
            this.label3.Text = "Keterangan :";
            // 
            // gENJURTableAdapter
            // 
            this.gENJURTableAdapter.ClearBeforeFill = true;
            // 
            // txtCheckinNo
            // 
            this.txtCheckinNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCheckinNo.Location = new System.Drawing.Point(99, 162);
            this.txtCheckinNo.Name = "txtCheckinNo";
            this.txtCheckinNo.ReadOnly = true;
            this.txtCheckinNo.Size = new System.Drawing.Size(228, 22);
            this.txtCheckinNo.TabIndex = 181;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 182;
            this.label6.Text = "Checkin No. Bill :";
            // 
            // cbBayarDengan
            // 
            this.cbBayarDengan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBayarDengan.DataSource = this.pOSBAYARDENGANBindingSource;
            this.cbBayarDengan.DisplayMember = "NAMA";
            this.cbBayarDengan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBayarDengan.FormattingEnabled = true;
            this.cbBayarDengan.Location = new System.Drawing.Point(180, 262);
            this.cbBayarDengan.Name = "cbBayarDengan";
            this.cbBayarDengan.Size = new System.Drawing.Size(147, 21);
            this.cbBayarDengan.TabIndex = 187;
            this.cbBayarDengan.ValueMember = "NOINDEX";
            this.cbBayarDengan.SelectedIndexChanged += new System.EventHandler(this.cbBayarDengan_SelectedIndexChanged);
            // 
            // pOSBAYARDENGANBindingSource
            // 
            this.pOSBAYARDENGANBindingSource.DataMember = "POS_BAYARDENGAN";
            this.pOSBAYARDENGANBindingSource.DataSource = this.dS_HotelPopUp;
            // 
            // dS_HotelPopUp
            // 
            this.dS_HotelPopUp.DataSetName = "DS_HotelPopUp";
            this.dS_HotelPopUp.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.Location = new System.Drawing.Point(80, 264);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 20);
            this.label14.TabIndex = 188;
            this.label14.Text = "Pembayaran :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPemilikKartu
            // 
            this.txtPemilikKartu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPemilikKartu.Location = new System.Drawing.Point(180, 308);
            this.txtPemilikKartu.Name = "txtPemilikKartu";
            this.txtPemilikKartu.Size = new System.Drawing.Size(147, 22);
            this.txtPemilikKartu.TabIndex = 184;
            this.txtPemilikKartu.Visible = false;
            // 
            // txtNomorKartu
            // 
            this.txtNomorKartu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomorKartu.Location = new System.Drawing.Point(180, 285);
            this.txtNomorKartu.Name = "txtNomorKartu";
            this.txtNomorKartu.Size = new System.Drawing.Size(147, 22);
            this.txtNomorKartu.TabIndex = 183;
            this.txtNomorKartu.Visible = false;
            // 
            // lbPemilikKartu
            // 
            this.lbPemilikKartu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPemilikKartu.Location = new System.Drawing.Point(80, 310);
            this.lbPemilikKartu.Name = "lbPemilikKartu";
            this.lbPemilikKartu.Size = new System.Drawing.Size(97, 20);
            this.lbPemilikKartu.TabIndex = 186;
            this.lbPemilikKartu.Text = "Pemilik Kartu :";
            this.lbPemilikKartu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPemilikKartu.Visible = false;
            // 
            // lbNomorKartu
            // 
            this.lbNomorKartu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNomorKartu.Location = new System.Drawing.Point(80, 287);
            this.lbNomorKartu.Name = "lbNomorKartu";
            this.lbNomorKartu.Size = new System.Drawing.Size(97, 20);
            this.lbNomorKartu.TabIndex = 185;
            this.lbNomorKartu.Text = "Nomor Kartu :";
            this.lbNomorKartu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbNomorKartu.Visible = false;
            // 
            // pOS_BAYARDENGANTableAdapter
            // 
            this.pOS_BAYARDENGANTableAdapter.ClearBeforeFill = true;
            // 
            // frmTambahDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 323);
            this.Controls.Add(this.txtCheckinNo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtKeterangan);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDeposit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtNamaTamu);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRoom);
            this.Controls.Add(this.dtTanggal);
            this.Controls.Add(this.txtRoom);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtNoref);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.cbBayarDengan);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtPemilikKartu);
            this.Controls.Add(this.txtNomorKartu);
            this.Controls.Add(this.lbPemilikKartu);
            this.Controls.Add(this.lbNomorKartu);
            this.Name = "frmTambahDeposit";
            this.Text = "Tambah Deposit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTambahDeposit_FormClosing);
            this.Load += new System.EventHandler(this.frmTambahDeposit_Load);
            this.Shown += new System.EventHandler(this.frmTambahDeposit_Shown);
            this.Controls.SetChildIndex(this.lbNomorKartu, 0);
            this.Controls.SetChildIndex(this.lbPemilikKartu, 0);
            this.Controls.SetChildIndex(this.txtNomorKartu, 0);
            this.Controls.SetChildIndex(this.txtPemilikKartu, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.cbBayarDengan, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtNoref, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.txtRoom, 0);
            this.Controls.SetChildIndex(this.dtTanggal, 0);
            this.Controls.SetChildIndex(this.btnRoom, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtNamaTamu, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtDeposit, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtKeterangan, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtCheckinNo, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gENJURBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pOSBAYARDENGANBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dS_HotelPopUp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
