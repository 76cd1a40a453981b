namespace BriviVan.Data_Master
{
    partial class frmDataCards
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
            System.Windows.Forms.Label bATASKREDITLabel;
            System.Windows.Forms.Label dISCONTDAYSLabel;
            System.Windows.Forms.Label dUEDAYSLabel;
            System.Windows.Forms.Label eARLYDISCONTLabel;
            System.Windows.Forms.Label kODELabel;
            System.Windows.Forms.Label nAMALabel;
            System.Windows.Forms.Label tYPELabel;
            System.Windows.Forms.Label kURSLabel;
            System.Windows.Forms.Label jABATANLabel;
            System.Windows.Forms.Label iSINDIVIDUALLabel;
            System.Windows.Forms.Label sEXLabel;
            System.Windows.Forms.Label tEMPAT_LAHIRLabel;
            System.Windows.Forms.Label aGAMALabel;
            System.Windows.Forms.Label tANGGAL_LAHIRLabel;
            System.Windows.Forms.Label cATATANLabel;
            System.Windows.Forms.Label gAMBARLabel;
            System.Windows.Forms.Label label41;
            System.Windows.Forms.Label label42;
            System.Windows.Forms.Label label43;
            System.Windows.Forms.Label label44;
            System.Windows.Forms.Label label45;
            System.Windows.Forms.Label label46;
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tYPETextBox = new System.Windows.Forms.TextBox();
            this.lbGolongan = new System.Windows.Forms.Label();
            this.tpPenjualan = new System.Windows.Forms.TabPage();
            this.lbResetJatuhTempo = new System.Windows.Forms.LinkLabel();
            this.btnTOP = new BriviVan.Components.ButtonImg();
            this.txtTOP = new System.Windows.Forms.TextBox();
            this.cbHargaJualDariGolongan = new System.Windows.Forms.CheckBox();
            this.txtBatasKredit = new System.Windows.Forms.TextBox();
            this.pnlTermOfPayment = new System.Windows.Forms.Panel();
            this.txtDendaKeterlambatan = new System.Windows.Forms.TextBox();
            this.txtEarlyDisc = new System.Windows.Forms.TextBox();
            this.txtJatuhTempo = new System.Windows.Forms.TextBox();
            this.txtHariDiskon = new System.Windows.Forms.TextBox();
            this.lbDendaKeterlambatanPersen = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.lbDendaKeterlambatan = new System.Windows.Forms.Label();
            this.tpAlamat = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbAlamat = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.multiPanel1 = new MyComponents.MultiPanel();
            this.pgAlamat1 = new MyComponents.MultiPanelPage();
            this.txtContactPerson1 = new System.Windows.Forms.TextBox();
            this.txtWebsite1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmail1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFAX1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtHanphone1 = new System.Windows.Forms.TextBox();
            this.txtTelp1_2 = new System.Windows.Forms.TextBox();
            this.txtTelp1_1 = new System.Windows.Forms.TextBox();
            this.txtPostCode1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtNegara1 = new System.Windows.Forms.TextBox();
            this.txtState1 = new System.Windows.Forms.TextBox();
            this.txtKota1 = new System.Windows.Forms.TextBox();
            this.txtAlamat1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pgAlamat2 = new MyComponents.MultiPanelPage();
            this.txtWebsite2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtEmail2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtFAX2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtContactPerson2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHandphone2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTelp2_2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTelp2_1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPostCode2 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtNegara2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtState2 = new System.Windows.Forms.TextBox();
            this.txtKota2 = new System.Windows.Forms.TextBox();
            this.txtAlamat2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.pgAlamat3 = new MyComponents.MultiPanelPage();
            this.txtContactPerson3 = new System.Windows.Forms.TextBox();
            this.txtWebsite3 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtEmail3 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtFAX3 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtHandphone3 = new System.Windows.Forms.TextBox();
            this.txtTelp3_2 = new System.Windows.Forms.TextBox();
            this.txtTelp3_1 = new System.Windows.Forms.TextBox();
            this.txtPostCode3 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtNegara3 = new System.Windows.Forms.TextBox();
            this.txtState3 = new System.Windows.Forms.TextBox();
            this.txtKota3 = new System.Windows.Forms.TextBox();
            this.txtAlamat3 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.btnKlas = new BriviVan.Components.ButtonImg();
            this.txtKlas = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.pbGambar = new System.Windows.Forms.PictureBox();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtBagPenjualan = new System.Windows.Forms.TextBox();
            this.lbBagPenjualan = new System.Windows.Forms.Label();
            this.btnBagPenjualan = new BriviVan.Components.ButtonImg();
            this.gbKomisi = new System.Windows.Forms.GroupBox();
            this.btnAkunKomisi = new BriviVan.Components.ButtonImg();
            this.txtAkunKomisi = new System.Windows.Forms.TextBox();
            this.lbAkunKomisi = new System.Windows.Forms.Label();
            this.cbTambahKomisi = new System.Windows.Forms.CheckBox();
            this.txtKomisi = new System.Windows.Forms.TextBox();
            this.lbKomisi = new System.Windows.Forms.Label();
            this.lbKomisiPersen = new System.Windows.Forms.Label();
            this.pnlIndividual = new System.Windows.Forms.Panel();
            this.cbSEX = new System.Windows.Forms.ComboBox();
            this.dtTglLahir = new BriviVan.Components.MDateTimePicker();
            this.txtAgama = new System.Windows.Forms.TextBox();
            this.txtTempatLahir = new System.Windows.Forms.TextBox();
            this.sEXTextBox = new System.Windows.Forms.TextBox();
            this.cbJenis = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.cbDept = new System.Windows.Forms.ComboBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.txtPIN = new System.Windows.Forms.TextBox();
            this.cbGudang = new System.Windows.Forms.ComboBox();
            this.txtKode = new BriviVan.Components.MyTextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.cbTipe = new System.Windows.Forms.ComboBox();
            this.txtJabatan = new System.Windows.Forms.TextBox();
            this.cbIsActive = new System.Windows.Forms.CheckBox();
            this.cbKurs = new System.Windows.Forms.ComboBox();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.myBtnImg1 = new System.Windows.Forms.Button();
            this.myBtnImg2 = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbGolongan = new System.Windows.Forms.ComboBox();
            this.cbGol2 = new System.Windows.Forms.ComboBox();
            this.lbGol2 = new System.Windows.Forms.Label();
            bATASKREDITLabel = new System.Windows.Forms.Label();
            dISCONTDAYSLabel = new System.Windows.Forms.Label();
            dUEDAYSLabel = new System.Windows.Forms.Label();
            eARLYDISCONTLabel = new System.Windows.Forms.Label();
            kODELabel = new System.Windows.Forms.Label();
            nAMALabel = new System.Windows.Forms.Label();
            tYPELabel = new System.Windows.Forms.Label();
            kURSLabel = new System.Windows.Forms.Label();
            jABATANLabel = new System.Windows.Forms.Label();
            iSINDIVIDUALLabel = new System.Windows.Forms.Label();
            sEXLabel = new System.Windows.Forms.Label();
            tEMPAT_LAHIRLabel = new System.Windows.Forms.Label();
            aGAMALabel = new System.Windows.Forms.Label();
            tANGGAL_LAHIRLabel = new System.Windows.Forms.Label();
            cATATANLabel = new System.Windows.Forms.Label();
            gAMBARLabel = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.tpPenjualan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTOP)).BeginInit();
            this.pnlTermOfPayment.SuspendLayout();
            this.tpAlamat.SuspendLayout();
            this.panel2.SuspendLayout();
            this.multiPanel1.SuspendLayout();
            this.pgAlamat1.SuspendLayout();
            this.pgAlamat2.SuspendLayout();
            this.pgAlamat3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnKlas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGambar)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBagPenjualan)).BeginInit();
            this.gbKomisi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunKomisi)).BeginInit();
            this.pnlIndividual.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(562, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(522, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(221, 14);
            // 
            // bATASKREDITLabel
            // 
            bATASKREDITLabel.AutoSize = true;
            bATASKREDITLabel.Location = new System.Drawing.Point(5, 7);
            bATASKREDITLabel.Name = "bATASKREDITLabel";
            bATASKREDITLabel.Size = new System.Drawing.Size(73, 13);
            bATASKREDITLabel.TabIndex = 73;
            bATASKREDITLabel.Text = "Batas Kredit :";
            // 
            // dISCONTDAYSLabel
            // 
            dISCONTDAYSLabel.AutoSize = true;
            dISCONTDAYSLabel.Location = new System.Drawing.Point(2, 5);
            dISCONTDAYSLabel.Name = "dISCONTDAYSLabel";
            dISCONTDAYSLabel.Size = new System.Drawing.Size(73, 13);
            dISCONTDAYSLabel.TabIndex = 37;
            dISCONTDAYSLabel.Text = "Hari Diskon :";
            // 
            // dUEDAYSLabel
            // 
            dUEDAYSLabel.AutoSize = true;
            dUEDAYSLabel.Location = new System.Drawing.Point(2, 53);
            dUEDAYSLabel.Name = "dUEDAYSLabel";
            dUEDAYSLabel.Size = new System.Drawing.Size(78, 13);
            dUEDAYSLabel.TabIndex = 39;
            dUEDAYSLabel.Text = "Jatuh Tempo :";
            // 
            // eARLYDISCONTLabel
            // 
            eARLYDISCONTLabel.AutoSize = true;
            eARLYDISCONTLabel.Location = new System.Drawing.Point(2, 29);
            eARLYDISCONTLabel.Name = "eARLYDISCONTLabel";
            eARLYDISCONTLabel.Size = new System.Drawing.Size(73, 13);
            eARLYDISCONTLabel.TabIndex = 41;
            eARLYDISCONTLabel.Text = "Diskon Hari :";
            // 
            // kODELabel
            // 
            kODELabel.AutoSize = true;
            kODELabel.Location = new System.Drawing.Point(3, 95);
            kODELabel.Name = "kODELabel";
            kODELabel.Size = new System.Drawing.Size(39, 13);
            kODELabel.TabIndex = 27;
            kODELabel.Text = "Kode :";
            // 
            // nAMALabel
            // 
            nAMALabel.AutoSize = true;
            nAMALabel.Location = new System.Drawing.Point(3, 119);
            nAMALabel.Name = "nAMALabel";
            nAMALabel.Size = new System.Drawing.Size(42, 13);
            nAMALabel.TabIndex = 29;
            nAMALabel.Text = "Nama :";
            // 
            // tYPELabel
            // 
            tYPELabel.AutoSize = true;
            tYPELabel.Location = new System.Drawing.Point(3, 73);
            tYPELabel.Name = "tYPELabel";
            tYPELabel.Size = new System.Drawing.Size(35, 13);
            tYPELabel.TabIndex = 31;
            tYPELabel.Text = "Tipe :";
            // 
            // kURSLabel
            // 
            kURSLabel.AutoSize = true;
            kURSLabel.Location = new System.Drawing.Point(277, 71);
            kURSLabel.Name = "kURSLabel";
            kURSLabel.Size = new System.Drawing.Size(70, 13);
            kURSLabel.TabIndex = 71;
            kURSLabel.Text = "Mata Uang :";
            kURSLabel.Visible = false;
            // 
            // jABATANLabel
            // 
            jABATANLabel.AutoSize = true;
            jABATANLabel.Location = new System.Drawing.Point(277, 95);
            jABATANLabel.Name = "jABATANLabel";
            jABATANLabel.Size = new System.Drawing.Size(53, 13);
            jABATANLabel.TabIndex = 74;
            jABATANLabel.Text = "Jabatan :";
            // 
            // iSINDIVIDUALLabel
            // 
            iSINDIVIDUALLabel.AutoSize = true;
            iSINDIVIDUALLabel.Location = new System.Drawing.Point(6, 12);
            iSINDIVIDUALLabel.Name = "iSINDIVIDUALLabel";
            iSINDIVIDUALLabel.Size = new System.Drawing.Size(38, 13);
            iSINDIVIDUALLabel.TabIndex = 65;
            iSINDIVIDUALLabel.Text = "Jenis :";
            // 
            // sEXLabel
            // 
            sEXLabel.AutoSize = true;
            sEXLabel.Location = new System.Drawing.Point(6, 11);
            sEXLabel.Name = "sEXLabel";
            sEXLabel.Size = new System.Drawing.Size(81, 13);
            sEXLabel.TabIndex = 40;
            sEXLabel.Text = "Jenis Kelamin :";
            // 
            // tEMPAT_LAHIRLabel
            // 
            tEMPAT_LAHIRLabel.AutoSize = true;
            tEMPAT_LAHIRLabel.Location = new System.Drawing.Point(6, 63);
            tEMPAT_LAHIRLabel.Name = "tEMPAT_LAHIRLabel";
            tEMPAT_LAHIRLabel.Size = new System.Drawing.Size(78, 13);
            tEMPAT_LAHIRLabel.TabIndex = 42;
            tEMPAT_LAHIRLabel.Text = "Tempat Lahir :";
            // 
            // aGAMALabel
            // 
            aGAMALabel.AutoSize = true;
            aGAMALabel.Location = new System.Drawing.Point(6, 85);
            aGAMALabel.Name = "aGAMALabel";
            aGAMALabel.Size = new System.Drawing.Size(48, 13);
            aGAMALabel.TabIndex = 44;
            aGAMALabel.Text = "Agama :";
            // 
            // tANGGAL_LAHIRLabel
            // 
            tANGGAL_LAHIRLabel.AutoSize = true;
            tANGGAL_LAHIRLabel.Location = new System.Drawing.Point(6, 40);
            tANGGAL_LAHIRLabel.Name = "tANGGAL_LAHIRLabel";
            tANGGAL_LAHIRLabel.Size = new System.Drawing.Size(82, 13);
            tANGGAL_LAHIRLabel.TabIndex = 46;
            tANGGAL_LAHIRLabel.Text = "Tanggal Lahir :";
            // 
            // cATATANLabel
            // 
            cATATANLabel.AutoSize = true;
            cATATANLabel.Location = new System.Drawing.Point(271, 41);
            cATATANLabel.Name = "cATATANLabel";
            cATATANLabel.Size = new System.Drawing.Size(53, 13);
            cATATANLabel.TabIndex = 82;
            cATATANLabel.Text = "Catatan :";
            // 
            // gAMBARLabel
            // 
            gAMBARLabel.AutoSize = true;
            gAMBARLabel.Location = new System.Drawing.Point(271, 108);
            gAMBARLabel.Name = "gAMBARLabel";
            gAMBARLabel.Size = new System.Drawing.Size(53, 13);
            gAMBARLabel.TabIndex = 84;
            gAMBARLabel.Text = "Gambar :";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(0, 57);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(55, 13);
            label41.TabIndex = 67;
            label41.Text = "Gudang :";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(1, 32);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(62, 13);
            label42.TabIndex = 69;
            label42.Text = "Password :";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(1, 7);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(64, 13);
            label43.TabIndex = 71;
            label43.Text = "Username :";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label44.Location = new System.Drawing.Point(285, 7);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(251, 12);
            label44.TabIndex = 72;
            label44.Text = "*Untuk merubah Username silahkan rubah Kode di atas";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(0, 81);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(74, 13);
            label45.TabIndex = 74;
            label45.Text = "Department :";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(5, 32);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(78, 13);
            label46.TabIndex = 76;
            label46.Text = "Jatuh Tempo :";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "JPEG files (*.jpg)";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "JPEG files (*.jpg)|*.jpg|BMP files (*.bmp)|*.bmp|PNG files (*.png)|*.png|All fi" +
    "les (*.*)|*.*";
            // 
            // tYPETextBox
            // 
            this.tYPETextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tYPETextBox.Location = new System.Drawing.Point(67, 72);
            this.tYPETextBox.Name = "tYPETextBox";
            this.tYPETextBox.Size = new System.Drawing.Size(11, 15);
            this.tYPETextBox.TabIndex = 32;
            this.tYPETextBox.TextChanged += new System.EventHandler(this.tYPETextBox_TextChanged);
            // 
            // lbGolongan
            // 
            this.lbGolongan.AutoSize = true;
            this.lbGolongan.Location = new System.Drawing.Point(3, 142);
            this.lbGolongan.Name = "lbGolongan";
            this.lbGolongan.Size = new System.Drawing.Size(31, 13);
            this.lbGolongan.TabIndex = 79;
            this.lbGolongan.Text = "Gol :";
            // 
            // tpPenjualan
            // 
            this.tpPenjualan.BackColor = System.Drawing.Color.White;
            this.tpPenjualan.Controls.Add(this.lbResetJatuhTempo);
            this.tpPenjualan.Controls.Add(this.btnTOP);
            this.tpPenjualan.Controls.Add(label46);
            this.tpPenjualan.Controls.Add(this.txtTOP);
            this.tpPenjualan.Controls.Add(this.cbHargaJualDariGolongan);
            this.tpPenjualan.Controls.Add(this.txtBatasKredit);
            this.tpPenjualan.Controls.Add(this.pnlTermOfPayment);
            this.tpPenjualan.Controls.Add(bATASKREDITLabel);
            this.tpPenjualan.Location = new System.Drawing.Point(4, 22);
            this.tpPenjualan.Name = "tpPenjualan";
            this.tpPenjualan.Padding = new System.Windows.Forms.Padding(3);
            this.tpPenjualan.Size = new System.Drawing.Size(545, 285);
            this.tpPenjualan.TabIndex = 2;
            this.tpPenjualan.Text = "Penjualan";
            // 
            // lbResetJatuhTempo
            // 
            this.lbResetJatuhTempo.AutoSize = true;
            this.lbResetJatuhTempo.Location = new System.Drawing.Point(83, 54);
            this.lbResetJatuhTempo.Name = "lbResetJatuhTempo";
            this.lbResetJatuhTempo.Size = new System.Drawing.Size(103, 13);
            this.lbResetJatuhTempo.TabIndex = 144;
            this.lbResetJatuhTempo.TabStop = true;
            this.lbResetJatuhTempo.Text = "Reset Jatuh Tempo";
            this.lbResetJatuhTempo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbResetJatuhTempo_LinkClicked);
            // 
            // btnTOP
            // 
            this.btnTOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTOP.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTOP.DownImage = null;
            this.btnTOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTOP.HoverImage = null;
            this.btnTOP.Location = new System.Drawing.Point(231, 29);
            this.btnTOP.Name = "btnTOP";
            this.btnTOP.NormalImage = null;
            this.btnTOP.Size = new System.Drawing.Size(22, 22);
            this.btnTOP.TabIndex = 143;
            this.btnTOP.TabStop = false;
            this.btnTOP.Tag = "600";
            this.btnTOP.Text = "Cari";
            this.btnTOP.Click += new System.EventHandler(this.btnTOP_Click);
            // 
            // txtTOP
            // 
            this.txtTOP.BackColor = System.Drawing.SystemColors.Window;
            this.txtTOP.Location = new System.Drawing.Point(86, 29);
            this.txtTOP.Name = "txtTOP";
            this.txtTOP.ReadOnly = true;
            this.txtTOP.Size = new System.Drawing.Size(143, 22);
            this.txtTOP.TabIndex = 77;
            this.txtTOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbHargaJualDariGolongan
            // 
            this.cbHargaJualDariGolongan.AutoSize = true;
            this.cbHargaJualDariGolongan.Location = new System.Drawing.Point(287, 5);
            this.cbHargaJualDariGolongan.Name = "cbHargaJualDariGolongan";
            this.cbHargaJualDariGolongan.Size = new System.Drawing.Size(256, 17);
            this.cbHargaJualDariGolongan.TabIndex = 75;
            this.cbHargaJualDariGolongan.Text = "Harga Jual Dari Setting Harga Jual Golongan";
            this.cbHargaJualDariGolongan.UseVisualStyleBackColor = true;
            // 
            // txtBatasKredit
            // 
            this.txtBatasKredit.Location = new System.Drawing.Point(86, 4);
            this.txtBatasKredit.Name = "txtBatasKredit";
            this.txtBatasKredit.Size = new System.Drawing.Size(143, 22);
            this.txtBatasKredit.TabIndex = 74;
            this.txtBatasKredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBatasKredit.Validating += new System.ComponentModel.CancelEventHandler(this.txtBatasKredit_Validating);
            // 
            // pnlTermOfPayment
            // 
            this.pnlTermOfPayment.BackColor = System.Drawing.Color.White;
            this.pnlTermOfPayment.Controls.Add(this.txtDendaKeterlambatan);
            this.pnlTermOfPayment.Controls.Add(eARLYDISCONTLabel);
            this.pnlTermOfPayment.Controls.Add(this.txtEarlyDisc);
            this.pnlTermOfPayment.Controls.Add(dUEDAYSLabel);
            this.pnlTermOfPayment.Controls.Add(this.txtJatuhTempo);
            this.pnlTermOfPayment.Controls.Add(dISCONTDAYSLabel);
            this.pnlTermOfPayment.Controls.Add(this.txtHariDiskon);
            this.pnlTermOfPayment.Controls.Add(this.lbDendaKeterlambatanPersen);
            this.pnlTermOfPayment.Controls.Add(this.label38);
            this.pnlTermOfPayment.Controls.Add(this.lbDendaKeterlambatan);
            this.pnlTermOfPayment.Location = new System.Drawing.Point(3, 87);
            this.pnlTermOfPayment.Name = "pnlTermOfPayment";
            this.pnlTermOfPayment.Size = new System.Drawing.Size(250, 74);
            this.pnlTermOfPayment.TabIndex = 72;
            // 
            // txtDendaKeterlambatan
            // 
            this.txtDendaKeterlambatan.Location = new System.Drawing.Point(83, 74);
            this.txtDendaKeterlambatan.Name = "txtDendaKeterlambatan";
            this.txtDendaKeterlambatan.Size = new System.Drawing.Size(63, 22);
            this.txtDendaKeterlambatan.TabIndex = 44;
            this.txtDendaKeterlambatan.Visible = false;
            // 
            // txtEarlyDisc
            // 
            this.txtEarlyDisc.Location = new System.Drawing.Point(83, 26);
            this.txtEarlyDisc.Name = "txtEarlyDisc";
            this.txtEarlyDisc.Size = new System.Drawing.Size(143, 22);
            this.txtEarlyDisc.TabIndex = 42;
            this.txtEarlyDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEarlyDisc.Validating += new System.ComponentModel.CancelEventHandler(this.txtBatasKredit_Validating);
            // 
            // txtJatuhTempo
            // 
            this.txtJatuhTempo.Location = new System.Drawing.Point(83, 50);
            this.txtJatuhTempo.Name = "txtJatuhTempo";
            this.txtJatuhTempo.Size = new System.Drawing.Size(143, 22);
            this.txtJatuhTempo.TabIndex = 40;
            this.txtJatuhTempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJatuhTempo.Validating += new System.ComponentModel.CancelEventHandler(this.txtBatasKredit_Validating);
            // 
            // txtHariDiskon
            // 
            this.txtHariDiskon.Location = new System.Drawing.Point(83, 2);
            this.txtHariDiskon.Name = "txtHariDiskon";
            this.txtHariDiskon.Size = new System.Drawing.Size(143, 22);
            this.txtHariDiskon.TabIndex = 38;
            this.txtHariDiskon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHariDiskon.Validating += new System.ComponentModel.CancelEventHandler(this.txtBatasKredit_Validating);
            // 
            // lbDendaKeterlambatanPersen
            // 
            this.lbDendaKeterlambatanPersen.AutoSize = true;
            this.lbDendaKeterlambatanPersen.Location = new System.Drawing.Point(145, 76);
            this.lbDendaKeterlambatanPersen.Name = "lbDendaKeterlambatanPersen";
            this.lbDendaKeterlambatanPersen.Size = new System.Drawing.Size(16, 13);
            this.lbDendaKeterlambatanPersen.TabIndex = 63;
            this.lbDendaKeterlambatanPersen.Text = "%";
            this.lbDendaKeterlambatanPersen.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(228, 29);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(16, 13);
            this.label38.TabIndex = 62;
            this.label38.Text = "%";
            // 
            // lbDendaKeterlambatan
            // 
            this.lbDendaKeterlambatan.AutoSize = true;
            this.lbDendaKeterlambatan.Location = new System.Drawing.Point(2, 76);
            this.lbDendaKeterlambatan.Name = "lbDendaKeterlambatan";
            this.lbDendaKeterlambatan.Size = new System.Drawing.Size(124, 13);
            this.lbDendaKeterlambatan.TabIndex = 64;
            this.lbDendaKeterlambatan.Text = "Denda Keterlambatan :";
            this.lbDendaKeterlambatan.Visible = false;
            // 
            // tpAlamat
            // 
            this.tpAlamat.BackColor = System.Drawing.Color.White;
            this.tpAlamat.Controls.Add(this.panel2);
            this.tpAlamat.Controls.Add(this.multiPanel1);
            this.tpAlamat.Location = new System.Drawing.Point(4, 22);
            this.tpAlamat.Name = "tpAlamat";
            this.tpAlamat.Padding = new System.Windows.Forms.Padding(3);
            this.tpAlamat.Size = new System.Drawing.Size(545, 285);
            this.tpAlamat.TabIndex = 1;
            this.tpAlamat.Text = "Alamat";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.cbAlamat);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(539, 29);
            this.panel2.TabIndex = 1;
            // 
            // cbAlamat
            // 
            this.cbAlamat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlamat.FormattingEnabled = true;
            this.cbAlamat.Items.AddRange(new object[] {
            "Alamat 1",
            "Alamat 2",
            "Alamat 3"});
            this.cbAlamat.Location = new System.Drawing.Point(75, 4);
            this.cbAlamat.Name = "cbAlamat";
            this.cbAlamat.Size = new System.Drawing.Size(164, 21);
            this.cbAlamat.TabIndex = 5;
            this.cbAlamat.SelectedIndexChanged += new System.EventHandler(this.cbAlamat_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Lokasi :";
            // 
            // multiPanel1
            // 
            this.multiPanel1.Controls.Add(this.pgAlamat1);
            this.multiPanel1.Controls.Add(this.pgAlamat2);
            this.multiPanel1.Controls.Add(this.pgAlamat3);
            this.multiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel1.Location = new System.Drawing.Point(3, 3);
            this.multiPanel1.Name = "multiPanel1";
            this.multiPanel1.SelectedPage = this.pgAlamat2;
            this.multiPanel1.Size = new System.Drawing.Size(539, 279);
            this.multiPanel1.TabIndex = 0;
            // 
            // pgAlamat1
            // 
            this.pgAlamat1.BackColor = System.Drawing.Color.White;
            this.pgAlamat1.Controls.Add(this.txtContactPerson1);
            this.pgAlamat1.Controls.Add(this.txtWebsite1);
            this.pgAlamat1.Controls.Add(this.label2);
            this.pgAlamat1.Controls.Add(this.txtEmail1);
            this.pgAlamat1.Controls.Add(this.label3);
            this.pgAlamat1.Controls.Add(this.txtFAX1);
            this.pgAlamat1.Controls.Add(this.label4);
            this.pgAlamat1.Controls.Add(this.txtHanphone1);
            this.pgAlamat1.Controls.Add(this.txtTelp1_2);
            this.pgAlamat1.Controls.Add(this.txtTelp1_1);
            this.pgAlamat1.Controls.Add(this.txtPostCode1);
            this.pgAlamat1.Controls.Add(this.label5);
            this.pgAlamat1.Controls.Add(this.txtNegara1);
            this.pgAlamat1.Controls.Add(this.txtState1);
            this.pgAlamat1.Controls.Add(this.txtKota1);
            this.pgAlamat1.Controls.Add(this.txtAlamat1);
            this.pgAlamat1.Controls.Add(this.label6);
            this.pgAlamat1.Controls.Add(this.label7);
            this.pgAlamat1.Controls.Add(this.label8);
            this.pgAlamat1.Controls.Add(this.label9);
            this.pgAlamat1.Controls.Add(this.label10);
            this.pgAlamat1.Controls.Add(this.label11);
            this.pgAlamat1.Controls.Add(this.label12);
            this.pgAlamat1.Controls.Add(this.label13);
            this.pgAlamat1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgAlamat1.Location = new System.Drawing.Point(0, 0);
            this.pgAlamat1.Name = "pgAlamat1";
            this.pgAlamat1.Size = new System.Drawing.Size(539, 284);
            this.pgAlamat1.TabIndex = 0;
            this.pgAlamat1.Text = "pgAlamat1";
            // 
            // txtContactPerson1
            // 
            this.txtContactPerson1.Location = new System.Drawing.Point(75, 246);
            this.txtContactPerson1.Name = "txtContactPerson1";
            this.txtContactPerson1.Size = new System.Drawing.Size(164, 22);
            this.txtContactPerson1.TabIndex = 70;
            // 
            // txtWebsite1
            // 
            this.txtWebsite1.Location = new System.Drawing.Point(301, 246);
            this.txtWebsite1.Name = "txtWebsite1";
            this.txtWebsite1.Size = new System.Drawing.Size(227, 22);
            this.txtWebsite1.TabIndex = 68;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 249);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 69;
            this.label2.Text = "Website :";
            // 
            // txtEmail1
            // 
            this.txtEmail1.Location = new System.Drawing.Point(301, 222);
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new System.Drawing.Size(227, 22);
            this.txtEmail1.TabIndex = 66;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(243, 225);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 67;
            this.label3.Text = "Email :";
            // 
            // txtFAX1
            // 
            this.txtFAX1.Location = new System.Drawing.Point(301, 198);
            this.txtFAX1.Name = "txtFAX1";
            this.txtFAX1.Size = new System.Drawing.Size(227, 22);
            this.txtFAX1.TabIndex = 64;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(243, 201);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 65;
            this.label4.Text = "FAX :";
            // 
            // txtHanphone1
            // 
            this.txtHanphone1.Location = new System.Drawing.Point(75, 222);
            this.txtHanphone1.Name = "txtHanphone1";
            this.txtHanphone1.Size = new System.Drawing.Size(164, 22);
            this.txtHanphone1.TabIndex = 62;
            // 
            // txtTelp1_2
            // 
            this.txtTelp1_2.Location = new System.Drawing.Point(75, 198);
            this.txtTelp1_2.Name = "txtTelp1_2";
            this.txtTelp1_2.Size = new System.Drawing.Size(164, 22);
            this.txtTelp1_2.TabIndex = 60;
            // 
            // txtTelp1_1
            // 
            this.txtTelp1_1.Location = new System.Drawing.Point(75, 174);
            this.txtTelp1_1.Name = "txtTelp1_1";
            this.txtTelp1_1.Size = new System.Drawing.Size(164, 22);
            this.txtTelp1_1.TabIndex = 58;
            // 
            // txtPostCode1
            // 
            this.txtPostCode1.Location = new System.Drawing.Point(301, 102);
            this.txtPostCode1.Name = "txtPostCode1";
            this.txtPostCode1.Size = new System.Drawing.Size(227, 22);
            this.txtPostCode1.TabIndex = 56;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(243, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 57;
            this.label5.Text = "Kode Pos :";
            // 
            // txtNegara1
            // 
            this.txtNegara1.Location = new System.Drawing.Point(75, 150);
            this.txtNegara1.Name = "txtNegara1";
            this.txtNegara1.Size = new System.Drawing.Size(164, 22);
            this.txtNegara1.TabIndex = 54;
            // 
            // txtState1
            // 
            this.txtState1.Location = new System.Drawing.Point(75, 126);
            this.txtState1.Name = "txtState1";
            this.txtState1.Size = new System.Drawing.Size(164, 22);
            this.txtState1.TabIndex = 52;
            // 
            // txtKota1
            // 
            this.txtKota1.Location = new System.Drawing.Point(75, 102);
            this.txtKota1.Name = "txtKota1";
            this.txtKota1.Size = new System.Drawing.Size(164, 22);
            this.txtKota1.TabIndex = 51;
            // 
            // txtAlamat1
            // 
            this.txtAlamat1.Location = new System.Drawing.Point(75, 31);
            this.txtAlamat1.Multiline = true;
            this.txtAlamat1.Name = "txtAlamat1";
            this.txtAlamat1.Size = new System.Drawing.Size(453, 69);
            this.txtAlamat1.TabIndex = 50;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(0, 105);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 72;
            this.label6.Text = "Kota :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 249);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 13);
            this.label7.TabIndex = 71;
            this.label7.Text = "CP :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(0, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 63;
            this.label8.Text = "Handphone :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "Telepon 2 :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(0, 177);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 13);
            this.label10.TabIndex = 59;
            this.label10.Text = "Telepon 1 :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0, 153);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 55;
            this.label11.Text = "Negara :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 129);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 53;
            this.label12.Text = "Provinsi :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0, 34);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 49;
            this.label13.Text = "Alamat :";
            // 
            // pgAlamat2
            // 
            this.pgAlamat2.BackColor = System.Drawing.Color.White;
            this.pgAlamat2.Controls.Add(this.txtWebsite2);
            this.pgAlamat2.Controls.Add(this.label15);
            this.pgAlamat2.Controls.Add(this.txtEmail2);
            this.pgAlamat2.Controls.Add(this.label16);
            this.pgAlamat2.Controls.Add(this.txtFAX2);
            this.pgAlamat2.Controls.Add(this.label17);
            this.pgAlamat2.Controls.Add(this.txtContactPerson2);
            this.pgAlamat2.Controls.Add(this.label14);
            this.pgAlamat2.Controls.Add(this.txtHandphone2);
            this.pgAlamat2.Controls.Add(this.label18);
            this.pgAlamat2.Controls.Add(this.txtTelp2_2);
            this.pgAlamat2.Controls.Add(this.label19);
            this.pgAlamat2.Controls.Add(this.txtTelp2_1);
            this.pgAlamat2.Controls.Add(this.label20);
            this.pgAlamat2.Controls.Add(this.txtPostCode2);
            this.pgAlamat2.Controls.Add(this.label21);
            this.pgAlamat2.Controls.Add(this.txtNegara2);
            this.pgAlamat2.Controls.Add(this.label22);
            this.pgAlamat2.Controls.Add(this.txtState2);
            this.pgAlamat2.Controls.Add(this.txtKota2);
            this.pgAlamat2.Controls.Add(this.txtAlamat2);
            this.pgAlamat2.Controls.Add(this.label23);
            this.pgAlamat2.Controls.Add(this.label24);
            this.pgAlamat2.Controls.Add(this.label25);
            this.pgAlamat2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgAlamat2.Location = new System.Drawing.Point(0, 0);
            this.pgAlamat2.Name = "pgAlamat2";
            this.pgAlamat2.Size = new System.Drawing.Size(539, 279);
            this.pgAlamat2.TabIndex = 1;
            this.pgAlamat2.Text = "Page_2";
            // 
            // txtWebsite2
            // 
            this.txtWebsite2.Location = new System.Drawing.Point(301, 246);
            this.txtWebsite2.Name = "txtWebsite2";
            this.txtWebsite2.Size = new System.Drawing.Size(227, 22);
            this.txtWebsite2.TabIndex = 52;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(243, 249);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 53;
            this.label15.Text = "Website :";
            // 
            // txtEmail2
            // 
            this.txtEmail2.Location = new System.Drawing.Point(301, 222);
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new System.Drawing.Size(227, 22);
            this.txtEmail2.TabIndex = 50;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(243, 225);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 51;
            this.label16.Text = "Email :";
            // 
            // txtFAX2
            // 
            this.txtFAX2.Location = new System.Drawing.Point(301, 198);
            this.txtFAX2.Name = "txtFAX2";
            this.txtFAX2.Size = new System.Drawing.Size(227, 22);
            this.txtFAX2.TabIndex = 48;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(243, 201);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 49;
            this.label17.Text = "FAX :";
            // 
            // txtContactPerson2
            // 
            this.txtContactPerson2.Location = new System.Drawing.Point(75, 246);
            this.txtContactPerson2.Name = "txtContactPerson2";
            this.txtContactPerson2.Size = new System.Drawing.Size(164, 22);
            this.txtContactPerson2.TabIndex = 46;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0, 249);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 47;
            this.label14.Text = "CP :";
            // 
            // txtHandphone2
            // 
            this.txtHandphone2.Location = new System.Drawing.Point(75, 222);
            this.txtHandphone2.Name = "txtHandphone2";
            this.txtHandphone2.Size = new System.Drawing.Size(164, 22);
            this.txtHandphone2.TabIndex = 38;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0, 225);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 13);
            this.label18.TabIndex = 39;
            this.label18.Text = "Handphone :";
            // 
            // txtTelp2_2
            // 
            this.txtTelp2_2.Location = new System.Drawing.Point(75, 198);
            this.txtTelp2_2.Name = "txtTelp2_2";
            this.txtTelp2_2.Size = new System.Drawing.Size(164, 22);
            this.txtTelp2_2.TabIndex = 36;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0, 201);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 13);
            this.label19.TabIndex = 37;
            this.label19.Text = "Telepon 2 :";
            // 
            // txtTelp2_1
            // 
            this.txtTelp2_1.Location = new System.Drawing.Point(75, 174);
            this.txtTelp2_1.Name = "txtTelp2_1";
            this.txtTelp2_1.Size = new System.Drawing.Size(164, 22);
            this.txtTelp2_1.TabIndex = 34;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(0, 177);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 13);
            this.label20.TabIndex = 35;
            this.label20.Text = "Telepon 1 :";
            // 
            // txtPostCode2
            // 
            this.txtPostCode2.Location = new System.Drawing.Point(301, 102);
            this.txtPostCode2.Name = "txtPostCode2";
            this.txtPostCode2.Size = new System.Drawing.Size(227, 22);
            this.txtPostCode2.TabIndex = 32;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(243, 105);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 13);
            this.label21.TabIndex = 33;
            this.label21.Text = "Kode Pos :";
            // 
            // txtNegara2
            // 
            this.txtNegara2.Location = new System.Drawing.Point(75, 150);
            this.txtNegara2.Name = "txtNegara2";
            this.txtNegara2.Size = new System.Drawing.Size(164, 22);
            this.txtNegara2.TabIndex = 30;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(0, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(50, 13);
            this.label22.TabIndex = 31;
            this.label22.Text = "Negara :";
            // 
            // txtState2
            // 
            this.txtState2.Location = new System.Drawing.Point(75, 126);
            this.txtState2.Name = "txtState2";
            this.txtState2.Size = new System.Drawing.Size(164, 22);
            this.txtState2.TabIndex = 28;
            // 
            // txtKota2
            // 
            this.txtKota2.Location = new System.Drawing.Point(75, 102);
            this.txtKota2.Name = "txtKota2";
            this.txtKota2.Size = new System.Drawing.Size(164, 22);
            this.txtKota2.TabIndex = 26;
            // 
            // txtAlamat2
            // 
            this.txtAlamat2.Location = new System.Drawing.Point(75, 31);
            this.txtAlamat2.Multiline = true;
            this.txtAlamat2.Name = "txtAlamat2";
            this.txtAlamat2.Size = new System.Drawing.Size(453, 69);
            this.txtAlamat2.TabIndex = 25;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(0, 129);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 13);
            this.label23.TabIndex = 29;
            this.label23.Text = "Provinsi :";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(0, 105);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(36, 13);
            this.label24.TabIndex = 27;
            this.label24.Text = "Kota :";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(0, 34);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(48, 13);
            this.label25.TabIndex = 24;
            this.label25.Text = "Alamat :";
            // 
            // pgAlamat3
            // 
            this.pgAlamat3.BackColor = System.Drawing.Color.White;
            this.pgAlamat3.Controls.Add(this.txtContactPerson3);
            this.pgAlamat3.Controls.Add(this.txtWebsite3);
            this.pgAlamat3.Controls.Add(this.label27);
            this.pgAlamat3.Controls.Add(this.txtEmail3);
            this.pgAlamat3.Controls.Add(this.label28);
            this.pgAlamat3.Controls.Add(this.txtFAX3);
            this.pgAlamat3.Controls.Add(this.label29);
            this.pgAlamat3.Controls.Add(this.txtHandphone3);
            this.pgAlamat3.Controls.Add(this.txtTelp3_2);
            this.pgAlamat3.Controls.Add(this.txtTelp3_1);
            this.pgAlamat3.Controls.Add(this.txtPostCode3);
            this.pgAlamat3.Controls.Add(this.label33);
            this.pgAlamat3.Controls.Add(this.txtNegara3);
            this.pgAlamat3.Controls.Add(this.txtState3);
            this.pgAlamat3.Controls.Add(this.txtKota3);
            this.pgAlamat3.Controls.Add(this.txtAlamat3);
            this.pgAlamat3.Controls.Add(this.label36);
            this.pgAlamat3.Controls.Add(this.label26);
            this.pgAlamat3.Controls.Add(this.label30);
            this.pgAlamat3.Controls.Add(this.label31);
            this.pgAlamat3.Controls.Add(this.label32);
            this.pgAlamat3.Controls.Add(this.label34);
            this.pgAlamat3.Controls.Add(this.label35);
            this.pgAlamat3.Controls.Add(this.label37);
            this.pgAlamat3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgAlamat3.Location = new System.Drawing.Point(0, 0);
            this.pgAlamat3.Name = "pgAlamat3";
            this.pgAlamat3.Size = new System.Drawing.Size(539, 284);
            this.pgAlamat3.TabIndex = 2;
            this.pgAlamat3.Text = "Page_3";
            // 
            // txtContactPerson3
            // 
            this.txtContactPerson3.Location = new System.Drawing.Point(75, 246);
            this.txtContactPerson3.Name = "txtContactPerson3";
            this.txtContactPerson3.Size = new System.Drawing.Size(164, 22);
            this.txtContactPerson3.TabIndex = 46;
            // 
            // txtWebsite3
            // 
            this.txtWebsite3.Location = new System.Drawing.Point(301, 246);
            this.txtWebsite3.Name = "txtWebsite3";
            this.txtWebsite3.Size = new System.Drawing.Size(227, 22);
            this.txtWebsite3.TabIndex = 44;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(243, 249);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 45;
            this.label27.Text = "Website :";
            // 
            // txtEmail3
            // 
            this.txtEmail3.Location = new System.Drawing.Point(301, 222);
            this.txtEmail3.Name = "txtEmail3";
            this.txtEmail3.Size = new System.Drawing.Size(227, 22);
            this.txtEmail3.TabIndex = 42;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(243, 225);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 13);
            this.label28.TabIndex = 43;
            this.label28.Text = "Email :";
            // 
            // txtFAX3
            // 
            this.txtFAX3.Location = new System.Drawing.Point(301, 198);
            this.txtFAX3.Name = "txtFAX3";
            this.txtFAX3.Size = new System.Drawing.Size(227, 22);
            this.txtFAX3.TabIndex = 40;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(243, 201);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(31, 13);
            this.label29.TabIndex = 41;
            this.label29.Text = "FAX :";
            // 
            // txtHandphone3
            // 
            this.txtHandphone3.Location = new System.Drawing.Point(75, 222);
            this.txtHandphone3.Name = "txtHandphone3";
            this.txtHandphone3.Size = new System.Drawing.Size(164, 22);
            this.txtHandphone3.TabIndex = 38;
            // 
            // txtTelp3_2
            // 
            this.txtTelp3_2.Location = new System.Drawing.Point(75, 198);
            this.txtTelp3_2.Name = "txtTelp3_2";
            this.txtTelp3_2.Size = new System.Drawing.Size(164, 22);
            this.txtTelp3_2.TabIndex = 36;
            // 
            // txtTelp3_1
            // 
            this.txtTelp3_1.Location = new System.Drawing.Point(75, 174);
            this.txtTelp3_1.Name = "txtTelp3_1";
            this.txtTelp3_1.Size = new System.Drawing.Size(164, 22);
            this.txtTelp3_1.TabIndex = 34;
            // 
            // txtPostCode3
            // 
            this.txtPostCode3.Location = new System.Drawing.Point(301, 102);
            this.txtPostCode3.Name = "txtPostCode3";
            this.txtPostCode3.Size = new System.Drawing.Size(227, 22);
            this.txtPostCode3.TabIndex = 32;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(243, 105);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 13);
            this.label33.TabIndex = 33;
            this.label33.Text = "Kode Pos :";
            // 
            // txtNegara3
            // 
            this.txtNegara3.Location = new System.Drawing.Point(75, 150);
            this.txtNegara3.Name = "txtNegara3";
            this.txtNegara3.Size = new System.Drawing.Size(164, 22);
            this.txtNegara3.TabIndex = 30;
            // 
            // txtState3
            // 
            this.txtState3.Location = new System.Drawing.Point(75, 126);
            this.txtState3.Name = "txtState3";
            this.txtState3.Size = new System.Drawing.Size(164, 22);
            this.txtState3.TabIndex = 28;
            // 
            // txtKota3
            // 
            this.txtKota3.Location = new System.Drawing.Point(75, 102);
            this.txtKota3.Name = "txtKota3";
            this.txtKota3.Size = new System.Drawing.Size(164, 22);
            this.txtKota3.TabIndex = 26;
            // 
            // txtAlamat3
            // 
            this.txtAlamat3.Location = new System.Drawing.Point(75, 31);
            this.txtAlamat3.Multiline = true;
            this.txtAlamat3.Name = "txtAlamat3";
            this.txtAlamat3.Size = new System.Drawing.Size(453, 69);
            this.txtAlamat3.TabIndex = 25;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(0, 105);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(36, 13);
            this.label36.TabIndex = 48;
            this.label36.Text = "Kota :";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(0, 249);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 13);
            this.label26.TabIndex = 47;
            this.label26.Text = "CP :";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0, 225);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(75, 13);
            this.label30.TabIndex = 39;
            this.label30.Text = "Handphone :";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(0, 201);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 13);
            this.label31.TabIndex = 37;
            this.label31.Text = "Telepon 2 :";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(0, 177);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(63, 13);
            this.label32.TabIndex = 35;
            this.label32.Text = "Telepon 1 :";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(0, 153);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(50, 13);
            this.label34.TabIndex = 31;
            this.label34.Text = "Negara :";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(0, 129);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 13);
            this.label35.TabIndex = 29;
            this.label35.Text = "Provinsi :";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(0, 34);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 13);
            this.label37.TabIndex = 24;
            this.label37.Text = "Alamat :";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tpDetail);
            this.tabControl1.Controls.Add(this.tpAlamat);
            this.tabControl1.Controls.Add(this.tpPenjualan);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(3, 163);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(553, 311);
            this.tabControl1.TabIndex = 6;
            // 
            // tpDetail
            // 
            this.tpDetail.BackColor = System.Drawing.Color.White;
            this.tpDetail.Controls.Add(this.btnKlas);
            this.tpDetail.Controls.Add(this.txtKlas);
            this.tpDetail.Controls.Add(this.label39);
            this.tpDetail.Controls.Add(this.label40);
            this.tpDetail.Controls.Add(gAMBARLabel);
            this.tpDetail.Controls.Add(this.pbGambar);
            this.tpDetail.Controls.Add(cATATANLabel);
            this.tpDetail.Controls.Add(this.txtKeterangan);
            this.tpDetail.Controls.Add(this.panel3);
            this.tpDetail.Controls.Add(this.cbJenis);
            this.tpDetail.Controls.Add(iSINDIVIDUALLabel);
            this.tpDetail.Location = new System.Drawing.Point(4, 22);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetail.Size = new System.Drawing.Size(545, 285);
            this.tpDetail.TabIndex = 0;
            this.tpDetail.Text = "Detail";
            // 
            // btnKlas
            // 
            this.btnKlas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKlas.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKlas.DownImage = null;
            this.btnKlas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKlas.HoverImage = null;
            this.btnKlas.Location = new System.Drawing.Point(522, 16);
            this.btnKlas.Name = "btnKlas";
            this.btnKlas.NormalImage = null;
            this.btnKlas.Size = new System.Drawing.Size(22, 22);
            this.btnKlas.TabIndex = 128;
            this.btnKlas.TabStop = false;
            this.btnKlas.Tag = "600";
            this.btnKlas.Text = "Cari";
            this.btnKlas.Click += new System.EventHandler(this.btnKlas_Click);
            // 
            // txtKlas
            // 
            this.txtKlas.BackColor = System.Drawing.SystemColors.Window;
            this.txtKlas.Location = new System.Drawing.Point(274, 16);
            this.txtKlas.Name = "txtKlas";
            this.txtKlas.Size = new System.Drawing.Size(246, 22);
            this.txtKlas.TabIndex = 127;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(271, 1);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(63, 13);
            this.label39.TabIndex = 126;
            this.label39.Text = "Klasifikasi :";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(271, 268);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(167, 13);
            this.label40.TabIndex = 86;
            this.label40.Text = "Klik 2x Untuk Merubah Gambar";
            // 
            // pbGambar
            // 
            this.pbGambar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGambar.Location = new System.Drawing.Point(274, 124);
            this.pbGambar.Name = "pbGambar";
            this.pbGambar.Size = new System.Drawing.Size(270, 142);
            this.pbGambar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbGambar.TabIndex = 85;
            this.pbGambar.TabStop = false;
            this.pbGambar.DoubleClick += new System.EventHandler(this.gAMBARPictureBox_DoubleClick_1);
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(274, 57);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(270, 47);
            this.txtKeterangan.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtBagPenjualan);
            this.panel3.Controls.Add(this.lbBagPenjualan);
            this.panel3.Controls.Add(this.btnBagPenjualan);
            this.panel3.Controls.Add(this.gbKomisi);
            this.panel3.Controls.Add(this.pnlIndividual);
            this.panel3.Location = new System.Drawing.Point(0, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(264, 236);
            this.panel3.TabIndex = 1;
            // 
            // txtBagPenjualan
            // 
            this.txtBagPenjualan.Location = new System.Drawing.Point(95, 211);
            this.txtBagPenjualan.Name = "txtBagPenjualan";
            this.txtBagPenjualan.Size = new System.Drawing.Size(145, 22);
            this.txtBagPenjualan.TabIndex = 80;
            // 
            // lbBagPenjualan
            // 
            this.lbBagPenjualan.AutoSize = true;
            this.lbBagPenjualan.Location = new System.Drawing.Point(6, 216);
            this.lbBagPenjualan.Name = "lbBagPenjualan";
            this.lbBagPenjualan.Size = new System.Drawing.Size(89, 13);
            this.lbBagPenjualan.TabIndex = 130;
            this.lbBagPenjualan.Text = "Bag. Penjualan :";
            // 
            // btnBagPenjualan
            // 
            this.btnBagPenjualan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBagPenjualan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBagPenjualan.DownImage = null;
            this.btnBagPenjualan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnBagPenjualan.HoverImage = null;
            this.btnBagPenjualan.Location = new System.Drawing.Point(242, 211);
            this.btnBagPenjualan.Name = "btnBagPenjualan";
            this.btnBagPenjualan.NormalImage = null;
            this.btnBagPenjualan.Size = new System.Drawing.Size(22, 22);
            this.btnBagPenjualan.TabIndex = 129;
            this.btnBagPenjualan.TabStop = false;
            this.btnBagPenjualan.Tag = "600";
            this.btnBagPenjualan.Text = "Cari";
            this.btnBagPenjualan.Click += new System.EventHandler(this.btnBagPenjualan_Click);
            // 
            // gbKomisi
            // 
            this.gbKomisi.Controls.Add(this.btnAkunKomisi);
            this.gbKomisi.Controls.Add(this.txtAkunKomisi);
            this.gbKomisi.Controls.Add(this.lbAkunKomisi);
            this.gbKomisi.Controls.Add(this.cbTambahKomisi);
            this.gbKomisi.Controls.Add(this.txtKomisi);
            this.gbKomisi.Controls.Add(this.lbKomisi);
            this.gbKomisi.Controls.Add(this.lbKomisiPersen);
            this.gbKomisi.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbKomisi.Location = new System.Drawing.Point(0, 109);
            this.gbKomisi.Name = "gbKomisi";
            this.gbKomisi.Size = new System.Drawing.Size(264, 102);
            this.gbKomisi.TabIndex = 79;
            this.gbKomisi.TabStop = false;
            this.gbKomisi.Text = "Komisi Karyawan :";
            this.gbKomisi.Visible = false;
            // 
            // btnAkunKomisi
            // 
            this.btnAkunKomisi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunKomisi.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunKomisi.DownImage = null;
            this.btnAkunKomisi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunKomisi.HoverImage = null;
            this.btnAkunKomisi.Location = new System.Drawing.Point(205, 79);
            this.btnAkunKomisi.Name = "btnAkunKomisi";
            this.btnAkunKomisi.NormalImage = null;
            this.btnAkunKomisi.Size = new System.Drawing.Size(22, 22);
            this.btnAkunKomisi.TabIndex = 142;
            this.btnAkunKomisi.TabStop = false;
            this.btnAkunKomisi.Tag = "600";
            this.btnAkunKomisi.Text = "Cari";
            this.btnAkunKomisi.Click += new System.EventHandler(this.btnAkunKomisi_Click);
            // 
            // txtAkunKomisi
            // 
            this.txtAkunKomisi.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunKomisi.Location = new System.Drawing.Point(12, 79);
            this.txtAkunKomisi.Name = "txtAkunKomisi";
            this.txtAkunKomisi.ReadOnly = true;
            this.txtAkunKomisi.Size = new System.Drawing.Size(191, 22);
            this.txtAkunKomisi.TabIndex = 141;
            // 
            // lbAkunKomisi
            // 
            this.lbAkunKomisi.AutoSize = true;
            this.lbAkunKomisi.Location = new System.Drawing.Point(9, 64);
            this.lbAkunKomisi.Name = "lbAkunKomisi";
            this.lbAkunKomisi.Size = new System.Drawing.Size(76, 13);
            this.lbAkunKomisi.TabIndex = 140;
            this.lbAkunKomisi.Text = "Akun Komisi :";
            // 
            // cbTambahKomisi
            // 
            this.cbTambahKomisi.AutoSize = true;
            this.cbTambahKomisi.Location = new System.Drawing.Point(12, 43);
            this.cbTambahKomisi.Name = "cbTambahKomisi";
            this.cbTambahKomisi.Size = new System.Drawing.Size(194, 17);
            this.cbTambahKomisi.TabIndex = 82;
            this.cbTambahKomisi.Text = "Tambahakan Komisi di Penjualan";
            this.cbTambahKomisi.UseVisualStyleBackColor = true;
            this.cbTambahKomisi.CheckedChanged += new System.EventHandler(this.cbTambahKomisi_CheckedChanged);
            // 
            // txtKomisi
            // 
            this.txtKomisi.Location = new System.Drawing.Point(53, 19);
            this.txtKomisi.Name = "txtKomisi";
            this.txtKomisi.Size = new System.Drawing.Size(48, 22);
            this.txtKomisi.TabIndex = 1;
            // 
            // lbKomisi
            // 
            this.lbKomisi.AutoSize = true;
            this.lbKomisi.Location = new System.Drawing.Point(9, 22);
            this.lbKomisi.Name = "lbKomisi";
            this.lbKomisi.Size = new System.Drawing.Size(46, 13);
            this.lbKomisi.TabIndex = 80;
            this.lbKomisi.Text = "Komisi :";
            // 
            // lbKomisiPersen
            // 
            this.lbKomisiPersen.AutoSize = true;
            this.lbKomisiPersen.Location = new System.Drawing.Point(100, 22);
            this.lbKomisiPersen.Name = "lbKomisiPersen";
            this.lbKomisiPersen.Size = new System.Drawing.Size(16, 13);
            this.lbKomisiPersen.TabIndex = 81;
            this.lbKomisiPersen.Text = "%";
            // 
            // pnlIndividual
            // 
            this.pnlIndividual.Controls.Add(this.cbSEX);
            this.pnlIndividual.Controls.Add(this.dtTglLahir);
            this.pnlIndividual.Controls.Add(this.txtAgama);
            this.pnlIndividual.Controls.Add(this.txtTempatLahir);
            this.pnlIndividual.Controls.Add(tANGGAL_LAHIRLabel);
            this.pnlIndividual.Controls.Add(aGAMALabel);
            this.pnlIndividual.Controls.Add(tEMPAT_LAHIRLabel);
            this.pnlIndividual.Controls.Add(sEXLabel);
            this.pnlIndividual.Controls.Add(this.sEXTextBox);
            this.pnlIndividual.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIndividual.Location = new System.Drawing.Point(0, 0);
            this.pnlIndividual.Name = "pnlIndividual";
            this.pnlIndividual.Size = new System.Drawing.Size(264, 109);
            this.pnlIndividual.TabIndex = 78;
            // 
            // cbSEX
            // 
            this.cbSEX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSEX.FormattingEnabled = true;
            this.cbSEX.Items.AddRange(new object[] {
            "-- Pilih --",
            "Laki - Laki",
            "Perempuan"});
            this.cbSEX.Location = new System.Drawing.Point(88, 8);
            this.cbSEX.Name = "cbSEX";
            this.cbSEX.Size = new System.Drawing.Size(160, 21);
            this.cbSEX.TabIndex = 0;
            this.cbSEX.SelectedIndexChanged += new System.EventHandler(this.cbSEX_SelectedIndexChanged);
            // 
            // dtTglLahir
            // 
            this.dtTglLahir.CustomFormat = "";
            this.dtTglLahir.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTglLahir.Location = new System.Drawing.Point(88, 34);
            this.dtTglLahir.Name = "dtTglLahir";
            this.dtTglLahir.Size = new System.Drawing.Size(160, 22);
            this.dtTglLahir.TabIndex = 1;
            // 
            // txtAgama
            // 
            this.txtAgama.Location = new System.Drawing.Point(88, 85);
            this.txtAgama.Name = "txtAgama";
            this.txtAgama.Size = new System.Drawing.Size(160, 22);
            this.txtAgama.TabIndex = 4;
            // 
            // txtTempatLahir
            // 
            this.txtTempatLahir.Location = new System.Drawing.Point(88, 60);
            this.txtTempatLahir.Name = "txtTempatLahir";
            this.txtTempatLahir.Size = new System.Drawing.Size(160, 22);
            this.txtTempatLahir.TabIndex = 3;
            // 
            // sEXTextBox
            // 
            this.sEXTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sEXTextBox.Location = new System.Drawing.Point(87, 8);
            this.sEXTextBox.Name = "sEXTextBox";
            this.sEXTextBox.Size = new System.Drawing.Size(11, 15);
            this.sEXTextBox.TabIndex = 41;
            this.sEXTextBox.TextChanged += new System.EventHandler(this.sEXTextBox_TextChanged);
            // 
            // cbJenis
            // 
            this.cbJenis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJenis.FormattingEnabled = true;
            this.cbJenis.Items.AddRange(new object[] {
            "Personal",
            "Perusahaan"});
            this.cbJenis.Location = new System.Drawing.Point(87, 8);
            this.cbJenis.Name = "cbJenis";
            this.cbJenis.Size = new System.Drawing.Size(161, 21);
            this.cbJenis.TabIndex = 0;
            this.cbJenis.SelectedIndexChanged += new System.EventHandler(this.cbJenis_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.cbDept);
            this.tabPage1.Controls.Add(label45);
            this.tabPage1.Controls.Add(label44);
            this.tabPage1.Controls.Add(label43);
            this.tabPage1.Controls.Add(this.txtID);
            this.tabPage1.Controls.Add(label42);
            this.tabPage1.Controls.Add(this.txtPIN);
            this.tabPage1.Controls.Add(this.cbGudang);
            this.tabPage1.Controls.Add(label41);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(545, 285);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Akses Mobile";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // cbDept
            // 
            this.cbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDept.FormattingEnabled = true;
            this.cbDept.Items.AddRange(new object[] {
            "Personal",
            "Perusahaan"});
            this.cbDept.Location = new System.Drawing.Point(76, 78);
            this.cbDept.Name = "cbDept";
            this.cbDept.Size = new System.Drawing.Size(206, 21);
            this.cbDept.TabIndex = 73;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(76, 4);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(206, 22);
            this.txtID.TabIndex = 70;
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(76, 29);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Size = new System.Drawing.Size(206, 22);
            this.txtPIN.TabIndex = 68;
            // 
            // cbGudang
            // 
            this.cbGudang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGudang.FormattingEnabled = true;
            this.cbGudang.Items.AddRange(new object[] {
            "Personal",
            "Perusahaan"});
            this.cbGudang.Location = new System.Drawing.Point(76, 54);
            this.cbGudang.Name = "cbGudang";
            this.cbGudang.Size = new System.Drawing.Size(206, 21);
            this.cbGudang.TabIndex = 66;
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(65, 92);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(206, 22);
            this.txtKode.TabIndex = 111;
            this.txtKode.TextHighlight = null;
            this.txtKode.Leave += new System.EventHandler(this.kODETextBox_Leave);
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(65, 116);
            this.txtNama.Name = "txtNama";

            this.txtNama.Size = new System.Drawing.Size(206, 22);
            this.txtNama.TabIndex = 1;
            this.txtNama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nAMATextBox_KeyDown);
            this.txtNama.Leave += new System.EventHandler(this.nAMATextBox_Leave);

            // 
            // cbTipe
            // 
            this.cbTipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipe.FormattingEnabled = true;
            this.cbTipe.Items.AddRange(new object[] {
            "Pelanggan",
            "Supplier",
            "Karyawan",
            "Lainnya"});
            this.cbTipe.Location = new System.Drawing.Point(65, 69);
            this.cbTipe.Name = "cbTipe";
            this.cbTipe.Size = new System.Drawing.Size(206, 21);
            this.cbTipe.TabIndex = 35;
            this.cbTipe.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // txtJabatan
            // 
            this.txtJabatan.Location = new System.Drawing.Point(349, 92);
            this.txtJabatan.Name = "txtJabatan";
            this.txtJabatan.Size = new System.Drawing.Size(202, 22);
            this.txtJabatan.TabIndex = 2;
            // 
            // cbIsActive
            // 
            this.cbIsActive.AutoSize = true;
            this.cbIsActive.Location = new System.Drawing.Point(501, 69);
            this.cbIsActive.Name = "cbIsActive";
            this.cbIsActive.Size = new System.Drawing.Size(50, 17);
            this.cbIsActive.TabIndex = 4;
            this.cbIsActive.Text = "Aktif";
            this.cbIsActive.UseVisualStyleBackColor = true;
            this.cbIsActive.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // cbKurs
            // 
            this.cbKurs.DisplayMember = "NOINDEX";
            this.cbKurs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKurs.FormattingEnabled = true;
            this.cbKurs.Location = new System.Drawing.Point(349, 69);
            this.cbKurs.Name = "cbKurs";
            this.cbKurs.Size = new System.Drawing.Size(93, 21);
            this.cbKurs.TabIndex = 5;
            this.cbKurs.ValueMember = "NOINDEX";
            this.cbKurs.Visible = false;
            this.cbKurs.SelectedIndexChanged += new System.EventHandler(this.cbKurs_SelectedIndexChanged);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(494, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(60, 26);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.cARDSBindingNavigatorSaveItem_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(433, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(60, 26);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.myBtnImg4_Click);
            // 
            // myBtnImg1
            // 
            this.myBtnImg1.Location = new System.Drawing.Point(7, 7);
            this.myBtnImg1.Name = "myBtnImg1";
            this.myBtnImg1.Size = new System.Drawing.Size(60, 26);
            this.myBtnImg1.TabIndex = 3;
            this.myBtnImg1.Text = "&Baru";
            this.myBtnImg1.Visible = false;
            // 
            // myBtnImg2
            // 
            this.myBtnImg2.Location = new System.Drawing.Point(69, 7);
            this.myBtnImg2.Name = "myBtnImg2";
            this.myBtnImg2.Size = new System.Drawing.Size(60, 26);
            this.myBtnImg2.TabIndex = 4;
            this.myBtnImg2.Text = "&Hapus";
            this.myBtnImg2.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(254)))), ((int)(((byte)(239)))));
            this.panel4.Controls.Add(this.myBtnImg2);
            this.panel4.Controls.Add(this.myBtnImg1);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 472);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(562, 38);
            this.panel4.TabIndex = 7;
            // 
            // cbGolongan
            // 
            this.cbGolongan.DisplayMember = "NOINDEX";
            this.cbGolongan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGolongan.FormattingEnabled = true;
            this.cbGolongan.Location = new System.Drawing.Point(65, 140);
            this.cbGolongan.Name = "cbGolongan";
            this.cbGolongan.Size = new System.Drawing.Size(206, 21);
            this.cbGolongan.TabIndex = 126;
            this.cbGolongan.ValueMember = "NOINDEX";
            this.cbGolongan.Visible = false;
            // 
            // cbGol2
            // 
            this.cbGol2.DisplayMember = "NOINDEX";
            this.cbGol2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGol2.FormattingEnabled = true;
            this.cbGol2.Location = new System.Drawing.Point(349, 116);
            this.cbGol2.Name = "cbGol2";
            this.cbGol2.Size = new System.Drawing.Size(202, 21);
            this.cbGol2.TabIndex = 128;
            this.cbGol2.ValueMember = "NOINDEX";
            this.cbGol2.Visible = false;
            // 
            // lbGol2
            // 
            this.lbGol2.AutoSize = true;
            this.lbGol2.Location = new System.Drawing.Point(277, 119);
            this.lbGol2.Name = "lbGol2";
            this.lbGol2.Size = new System.Drawing.Size(40, 13);
            this.lbGol2.TabIndex = 127;
            this.lbGol2.Text = "Gol 2 :";
            // 
            // frmDataCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(562, 510);
            this.Controls.Add(this.cbGol2);
            this.Controls.Add(this.lbGol2);
            this.Controls.Add(this.cbGolongan);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.cbKurs);
            this.Controls.Add(this.cbIsActive);
            this.Controls.Add(this.txtJabatan);
            this.Controls.Add(jABATANLabel);
            this.Controls.Add(kURSLabel);
            this.Controls.Add(this.cbTipe);
            this.Controls.Add(tYPELabel);
            this.Controls.Add(nAMALabel);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(kODELabel);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lbGolongan);
            this.Controls.Add(this.tYPETextBox);
            this.Name = "frmDataCards";
            this.Text = "Data Cards";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDataCards_FormClosing);
            this.Load += new System.EventHandler(this.frmDataCards_Load);
            this.Shown += new System.EventHandler(this.frmDataCards_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataCards_KeyDown);
            this.Controls.SetChildIndex(this.tYPETextBox, 0);
            this.Controls.SetChildIndex(this.lbGolongan, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(kODELabel, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(nAMALabel, 0);
            this.Controls.SetChildIndex(tYPELabel, 0);
            this.Controls.SetChildIndex(this.cbTipe, 0);
            this.Controls.SetChildIndex(kURSLabel, 0);
            this.Controls.SetChildIndex(jABATANLabel, 0);
            this.Controls.SetChildIndex(this.txtJabatan, 0);
            this.Controls.SetChildIndex(this.cbIsActive, 0);
            this.Controls.SetChildIndex(this.cbKurs, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.cbGolongan, 0);
            this.Controls.SetChildIndex(this.lbGol2, 0);
            this.Controls.SetChildIndex(this.cbGol2, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.tpPenjualan.ResumeLayout(false);
            this.tpPenjualan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTOP)).EndInit();
            this.pnlTermOfPayment.ResumeLayout(false);
            this.pnlTermOfPayment.PerformLayout();
            this.tpAlamat.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.multiPanel1.ResumeLayout(false);
            this.pgAlamat1.ResumeLayout(false);
            this.pgAlamat1.PerformLayout();
            this.pgAlamat2.ResumeLayout(false);
            this.pgAlamat2.PerformLayout();
            this.pgAlamat3.ResumeLayout(false);
            this.pgAlamat3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnKlas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGambar)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBagPenjualan)).EndInit();
            this.gbKomisi.ResumeLayout(false);
            this.gbKomisi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunKomisi)).EndInit();
            this.pnlIndividual.ResumeLayout(false);
            this.pnlIndividual.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox tYPETextBox;
        private System.Windows.Forms.Label lbGolongan;
        private System.Windows.Forms.TabPage tpPenjualan;
        private System.Windows.Forms.TextBox txtBatasKredit;
        private System.Windows.Forms.Panel pnlTermOfPayment;
        private System.Windows.Forms.TextBox txtDendaKeterlambatan;
        private System.Windows.Forms.TextBox txtEarlyDisc;
        private System.Windows.Forms.TextBox txtJatuhTempo;
        private System.Windows.Forms.TextBox txtHariDiskon;
        private System.Windows.Forms.Label lbDendaKeterlambatanPersen;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lbDendaKeterlambatan;
        private System.Windows.Forms.TabPage tpAlamat;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbAlamat;
        private System.Windows.Forms.Label label1;
        private MyComponents.MultiPanel multiPanel1;
        private MyComponents.MultiPanelPage pgAlamat1;
        private System.Windows.Forms.TextBox txtContactPerson1;
        private System.Windows.Forms.TextBox txtWebsite1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEmail1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFAX1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtHanphone1;
        private System.Windows.Forms.TextBox txtTelp1_2;
        private System.Windows.Forms.TextBox txtTelp1_1;
        private System.Windows.Forms.TextBox txtPostCode1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNegara1;
        private System.Windows.Forms.TextBox txtState1;
        private System.Windows.Forms.TextBox txtKota1;
        private System.Windows.Forms.TextBox txtAlamat1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private MyComponents.MultiPanelPage pgAlamat2;
        private System.Windows.Forms.TextBox txtWebsite2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtEmail2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtFAX2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtContactPerson2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHandphone2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtTelp2_2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtTelp2_1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtPostCode2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtNegara2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtState2;
        private System.Windows.Forms.TextBox txtKota2;
        private System.Windows.Forms.TextBox txtAlamat2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private MyComponents.MultiPanelPage pgAlamat3;
        private System.Windows.Forms.TextBox txtContactPerson3;
        private System.Windows.Forms.TextBox txtWebsite3;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtEmail3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtFAX3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtHandphone3;
        private System.Windows.Forms.TextBox txtTelp3_2;
        private System.Windows.Forms.TextBox txtTelp3_1;
        private System.Windows.Forms.TextBox txtPostCode3;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtNegara3;
        private System.Windows.Forms.TextBox txtState3;
        private System.Windows.Forms.TextBox txtKota3;
        private System.Windows.Forms.TextBox txtAlamat3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TabControl tabControl1;
        private BriviVan.Components.MyTextBox txtKode;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.ComboBox cbTipe;
        private System.Windows.Forms.TextBox txtJabatan;
        private System.Windows.Forms.CheckBox cbIsActive;
        private System.Windows.Forms.ComboBox cbKurs;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button myBtnImg1;
        private System.Windows.Forms.Button myBtnImg2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabPage tpDetail;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pbGambar;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox gbKomisi;
        private System.Windows.Forms.TextBox txtKomisi;
        private System.Windows.Forms.Label lbKomisi;
        private System.Windows.Forms.Label lbKomisiPersen;
        private System.Windows.Forms.Panel pnlIndividual;
        private System.Windows.Forms.ComboBox cbSEX;
        private BriviVan.Components.MDateTimePicker dtTglLahir;
        private System.Windows.Forms.TextBox txtAgama;
        private System.Windows.Forms.TextBox txtTempatLahir;
        private System.Windows.Forms.TextBox sEXTextBox;
        private System.Windows.Forms.ComboBox cbJenis;
        private BriviVan.Components.ButtonImg btnKlas;
        private System.Windows.Forms.TextBox txtKlas;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckBox cbHargaJualDariGolongan;
        private System.Windows.Forms.CheckBox cbTambahKomisi;
        private BriviVan.Components.ButtonImg btnAkunKomisi;
        private System.Windows.Forms.TextBox txtAkunKomisi;
        private System.Windows.Forms.Label lbAkunKomisi;
        private System.Windows.Forms.ComboBox cbGolongan;
        private BriviVan.Components.ButtonImg btnBagPenjualan;
        private System.Windows.Forms.TextBox txtBagPenjualan;
        private System.Windows.Forms.Label lbBagPenjualan;
        private System.Windows.Forms.ComboBox cbGol2;
        private System.Windows.Forms.Label lbGol2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtPIN;
        private System.Windows.Forms.ComboBox cbGudang;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.ComboBox cbDept;
        private BriviVan.Components.ButtonImg btnTOP;
        private System.Windows.Forms.TextBox txtTOP;
        private System.Windows.Forms.LinkLabel lbResetJatuhTempo;
    }
}
