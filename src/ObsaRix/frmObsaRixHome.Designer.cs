namespace ObsaRix
{
    public partial class frmObsaRixHome
    {
        #region InitializeComponent

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObsaRix.frmObsaRixHome));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.multiPanel1 = new MyComponents.MultiPanel();
            this.pgPurchase = new MyComponents.MultiPanelPage();
            this.splitter7 = new System.Windows.Forms.Splitter();
            this.pnlDetailPembelian = new System.Windows.Forms.Panel();
            this.multiPanelPembelian = new MyComponents.MultiPanel();
            this.pgPurchase_LihatJurnal = new MyComponents.MultiPanelPage();
            this.panel67 = new System.Windows.Forms.Panel();
            this.dgvPurchase_LihatJurnal = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel68 = new System.Windows.Forms.Panel();
            this.toolStrip15 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton95 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton96 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton97 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton98 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton99 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel16 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox13 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton100 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton101 = new System.Windows.Forms.ToolStripButton();
            this.panel69 = new System.Windows.Forms.Panel();
            this.buttonImg1 = new BriviVan.Components.ButtonImg();
            this.pnlCekHargaBeliBarang = new System.Windows.Forms.Panel();
            this.txtCekHarga_KodeBarang = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.toolStrip16 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton102 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton103 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton104 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton105 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton106 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel17 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox14 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton107 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton108 = new System.Windows.Forms.ToolStripButton();
            this.pgPurchase_Daftar1 = new MyComponents.MultiPanelPage();
            this.alphaGradientPanel1 = new MyComponents.AlphaGradientPanel();
            this.colorWithAlpha2 = new MyComponents.ColorWithAlpha();
            this.pgPurchase_Daftar2 = new MyComponents.MultiPanelPage();
            this.panel42 = new System.Windows.Forms.Panel();
            this.dgvPurchase2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEditPembelian = new System.Windows.Forms.Panel();
            this.tsPurchase_Daftar2 = new System.Windows.Forms.ToolStrip();
            this.btnAdd_Purchase2 = new System.Windows.Forms.ToolStripButton();
            this.btnEdit_Purchase2 = new System.Windows.Forms.ToolStripButton();
            this.btnHapus_Purchase2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter_Purchase2 = new System.Windows.Forms.ToolStripButton();
            this.btnUpdate_Purchase2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.txtCari_Purchase2 = new System.Windows.Forms.ToolStripTextBox();
            this.btnCari_Purchase2 = new System.Windows.Forms.ToolStripButton();
            this.btnTutup_Purchase2 = new System.Windows.Forms.ToolStripButton();
            this.pnlEditHutangUsaha = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCariHutang = new BriviVan.Components.ButtonImg();
            this.txtCariHutang = new System.Windows.Forms.TextBox();
            this.buttonImg2 = new BriviVan.Components.ButtonImg();
            this.buttonImg4 = new BriviVan.Components.ButtonImg();
            this.buttonImg7 = new BriviVan.Components.ButtonImg();
            this.buttonImg35 = new BriviVan.Components.ButtonImg();
            this.btnRincianPembelian = new BriviVan.Components.ButtonImg();
            this.imBtnPembayaranHutangUsaha = new BriviVan.Components.ButtonImg();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.pnlEditButtonPembelian = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.btnCariPembelian = new BriviVan.Components.ButtonImg();
            this.txtCariPembelian = new System.Windows.Forms.TextBox();
            this.buttonImg34 = new BriviVan.Components.ButtonImg();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.buttonImg5 = new BriviVan.Components.ButtonImg();
            this.imBtnJurnal_Purchase = new BriviVan.Components.ButtonImg();
            this.imBtnUpdate_Purchase = new BriviVan.Components.ButtonImg();
            this.imBtnFilter_Purchase = new BriviVan.Components.ButtonImg();
            this.pnlSeparator_Purchase = new BriviVan.Components.ButtonImg();
            this.imBtnDelete_Purchase = new BriviVan.Components.ButtonImg();
            this.imBtnEdit_Purchase = new BriviVan.Components.ButtonImg();
            this.imBtnAdd_Purchase = new BriviVan.Components.ButtonImg();
            this.panelShadowImage9 = new MComponents.PanelShadowImage();
            this.pgPurchase_RincianHutang = new MyComponents.MultiPanelPage();
            this.panel21 = new System.Windows.Forms.Panel();
            this.dgvPurchase_RincianHutang = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCariRincianHutang = new BriviVan.Components.ButtonImg();
            this.txtCariRincianHutang = new System.Windows.Forms.TextBox();
            this.buttonImg3 = new BriviVan.Components.ButtonImg();
            this.imbtnTutup_RicianHutang = new BriviVan.Components.ButtonImg();
            this.buttonImg6 = new BriviVan.Components.ButtonImg();
            this.imBtnUpdateHutang = new BriviVan.Components.ButtonImg();
            this.imBtnDeleteHutang = new BriviVan.Components.ButtonImg();
            this.buttonImg9 = new BriviVan.Components.ButtonImg();
            this.imbtnWriteOffHutang = new BriviVan.Components.ButtonImg();
            this.imbtnRincianHutang = new BriviVan.Components.ButtonImg();
            this.buttonImg12 = new BriviVan.Components.ButtonImg();
            this.imBtnPembayaranHutang = new BriviVan.Components.ButtonImg();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.panelShadowImage10 = new MComponents.PanelShadowImage();
            this.pgReservationChart = new MyComponents.MultiPanelPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dgvReservationChart = new CYRELIO.Data.CustomDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.buttonImg17 = new BriviVan.Components.ButtonImg();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.buttonImg18 = new BriviVan.Components.ButtonImg();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton37 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton38 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton39 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton40 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox6 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton42 = new System.Windows.Forms.ToolStripButton();
            this.buttonImg19 = new BriviVan.Components.ButtonImg();
            this.buttonImg20 = new BriviVan.Components.ButtonImg();
            this.buttonImg21 = new BriviVan.Components.ButtonImg();
            this.buttonImg22 = new BriviVan.Components.ButtonImg();
            this.buttonImg23 = new BriviVan.Components.ButtonImg();
            this.buttonImg24 = new BriviVan.Components.ButtonImg();
            this.buttonImg25 = new BriviVan.Components.ButtonImg();
            this.buttonImg26 = new BriviVan.Components.ButtonImg();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.buttonImg8 = new BriviVan.Components.ButtonImg();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonImg10 = new BriviVan.Components.ButtonImg();
            this.buttonImg11 = new BriviVan.Components.ButtonImg();
            this.buttonImg13 = new BriviVan.Components.ButtonImg();
            this.buttonImg14 = new BriviVan.Components.ButtonImg();
            this.buttonImg15 = new BriviVan.Components.ButtonImg();
            this.buttonImg16 = new BriviVan.Components.ButtonImg();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton29 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton30 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton31 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox5 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pnl16 = new System.Windows.Forms.Panel();
            this.lbDaftardanGrafik = new System.Windows.Forms.Label();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pnlTaskPurchase = new System.Windows.Forms.Panel();
            this.splitter9 = new System.Windows.Forms.Splitter();
            this.alphaGradientPanel6 = new MyComponents.AlphaGradientPanel();
            this.imBtnPembayaran = new BriviVan.Components.ButtonImg();
            this.lbPembayaran = new System.Windows.Forms.Label();
            this.lineSI_CP = new System.Windows.Forms.PictureBox();
            this.lineVP_VR = new System.Windows.Forms.PictureBox();
            this.lbBooking = new System.Windows.Forms.Label();
            this.imBtnBooking = new BriviVan.Components.ButtonImg();
            this.lbCheckOut = new System.Windows.Forms.Label();
            this.lbCheckIn = new System.Windows.Forms.Label();
            this.linePO_PC = new System.Windows.Forms.PictureBox();
            this.imBtnCheckOut = new BriviVan.Components.ButtonImg();
            this.imBtnCheckin = new BriviVan.Components.ButtonImg();
            this.panelShadowImage7 = new MComponents.PanelShadowImage();
            this.panel28 = new System.Windows.Forms.Panel();
            this.lbAlurTransaksi = new System.Windows.Forms.Label();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.splitter8 = new System.Windows.Forms.Splitter();
            this.pnlSupplierShortcut = new MyComponents.AlphaGradientPanel();
            this.colorWithAlpha3 = new MyComponents.ColorWithAlpha();
            this.lbDepositAdd = new System.Windows.Forms.LinkLabel();
            this.lbDaftarReservationChart = new System.Windows.Forms.LinkLabel();
            this.panelShadowImage8 = new MComponents.PanelShadowImage();
            this.colorWithAlpha1 = new MyComponents.ColorWithAlpha();
            this.cmsDaftar = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.CheckoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CancelBookingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsJumlahCuci = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setJumlahCuci0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dsDaftar1 = new ObsaRix.Data_Source.DS_HotelHome();
            this.bsDaftar = new System.Windows.Forms.BindingSource(this.components);
            this.multiPanel1.SuspendLayout();
            this.pgPurchase.SuspendLayout();
            this.pnlDetailPembelian.SuspendLayout();
            this.multiPanelPembelian.SuspendLayout();
            this.pgPurchase_LihatJurnal.SuspendLayout();
            this.panel67.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase_LihatJurnal)).BeginInit();
            this.panel68.SuspendLayout();
            this.toolStrip15.SuspendLayout();
            this.panel69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).BeginInit();
            this.pnlCekHargaBeliBarang.SuspendLayout();
            this.toolStrip16.SuspendLayout();
            this.pgPurchase_Daftar1.SuspendLayout();
            this.pgPurchase_Daftar2.SuspendLayout();
            this.panel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase2)).BeginInit();
            this.pnlEditPembelian.SuspendLayout();
            this.tsPurchase_Daftar2.SuspendLayout();
            this.pnlEditHutangUsaha.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRincianPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranHutangUsaha)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlEditButtonPembelian.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg34)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnJurnal_Purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdate_Purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnFilter_Purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_Purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnDelete_Purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnEdit_Purchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnAdd_Purchase)).BeginInit();
            this.pgPurchase_RincianHutang.SuspendLayout();
            this.panel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase_RincianHutang)).BeginInit();
            this.panel26.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariRincianHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnTutup_RicianHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdateHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnDeleteHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnWriteOffHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnRincianHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranHutang)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.pgReservationChart.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReservationChart)).BeginInit();
            this.panel5.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg18)).BeginInit();
            this.toolStrip6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg26)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg16)).BeginInit();
            this.toolStrip5.SuspendLayout();
            this.pnl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.pnlTaskPurchase.SuspendLayout();
            this.alphaGradientPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSI_CP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineVP_VR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnBooking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linePO_PC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnCheckOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnCheckin)).BeginInit();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.pnlSupplierShortcut.SuspendLayout();
            this.cmsDaftar.SuspendLayout();
            this.cmsJumlahCuci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsDaftar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDaftar)).BeginInit();
            this.SuspendLayout();
            // 
            // multiPanel1
            // 
            this.multiPanel1.Controls.Add(this.pgPurchase);
            this.multiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel1.Location = new System.Drawing.Point(0, 0);
            this.multiPanel1.Name = "multiPanel1";
            this.multiPanel1.SelectedPage = this.pgPurchase;
            this.multiPanel1.Size = new System.Drawing.Size(1074, 431);
            this.multiPanel1.TabIndex = 0;
            // 
            // pgPurchase
            // 
            this.pgPurchase.Controls.Add(this.splitter7);
            this.pgPurchase.Controls.Add(this.pnlDetailPembelian);
            this.pgPurchase.Controls.Add(this.pnlTaskPurchase);
            this.pgPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPurchase.Location = new System.Drawing.Point(0, 0);
            this.pgPurchase.Name = "pgPurchase";
            this.pgPurchase.Size = new System.Drawing.Size(1074, 431);
            this.pgPurchase.TabIndex = 10;
            this.pgPurchase.Tag = "101";
            this.pgPurchase.Text = "Pemasok dan Pembelian";
            // 
            // splitter7
            // 
            this.splitter7.BackColor = System.Drawing.Color.White;
            this.splitter7.Location = new System.Drawing.Point(334, 0);
            this.splitter7.Name = "splitter7";
            this.splitter7.Size = new System.Drawing.Size(3, 431);
            this.splitter7.TabIndex = 11;
            this.splitter7.TabStop = false;
            // 
            // pnlDetailPembelian
            // 
            this.pnlDetailPembelian.BackColor = System.Drawing.Color.Transparent;
            this.pnlDetailPembelian.Controls.Add(this.multiPanelPembelian);
            this.pnlDetailPembelian.Controls.Add(this.pnl16);
            this.pnlDetailPembelian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetailPembelian.Location = new System.Drawing.Point(334, 0);
            this.pnlDetailPembelian.Name = "pnlDetailPembelian";
            this.pnlDetailPembelian.Size = new System.Drawing.Size(740, 431);
            this.pnlDetailPembelian.TabIndex = 10;
            this.pnlDetailPembelian.Tag = "201";
            // 
            // multiPanelPembelian
            // 
            this.multiPanelPembelian.Controls.Add(this.pgPurchase_LihatJurnal);
            this.multiPanelPembelian.Controls.Add(this.pgPurchase_Daftar1);
            this.multiPanelPembelian.Controls.Add(this.pgPurchase_Daftar2);
            this.multiPanelPembelian.Controls.Add(this.pgPurchase_RincianHutang);
            this.multiPanelPembelian.Controls.Add(this.pgReservationChart);
            this.multiPanelPembelian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanelPembelian.Location = new System.Drawing.Point(0, 21);
            this.multiPanelPembelian.Name = "multiPanelPembelian";
            this.multiPanelPembelian.SelectedPage = this.pgReservationChart;
            this.multiPanelPembelian.Size = new System.Drawing.Size(740, 410);
            this.multiPanelPembelian.TabIndex = 3;
            // 
            // pgPurchase_LihatJurnal
            // 
            this.pgPurchase_LihatJurnal.Controls.Add(this.panel67);
            this.pgPurchase_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPurchase_LihatJurnal.Location = new System.Drawing.Point(0, 0);
            this.pgPurchase_LihatJurnal.Name = "pgPurchase_LihatJurnal";
            this.pgPurchase_LihatJurnal.Size = new System.Drawing.Size(740, 410);
            this.pgPurchase_LihatJurnal.TabIndex = 4;
            this.pgPurchase_LihatJurnal.Text = "Page_1";
            // 
            // panel67
            // 
            this.panel67.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel67.Controls.Add(this.dgvPurchase_LihatJurnal);
            this.panel67.Controls.Add(this.panel68);
            this.panel67.Location = new System.Drawing.Point(2, 0);
            this.panel67.Name = "panel67";
            this.panel67.Size = new System.Drawing.Size(735, 407);
            this.panel67.TabIndex = 20;
            this.panel67.Tag = "150";
            // 
            // dgvPurchase_LihatJurnal
            // 
            this.dgvPurchase_LihatJurnal.AllowUserToAddRows = false;
            this.dgvPurchase_LihatJurnal.AllowUserToDeleteRows = false;
            this.dgvPurchase_LihatJurnal.AllowUserToResizeRows = false;
            this.dgvPurchase_LihatJurnal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPurchase_LihatJurnal.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase_LihatJurnal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurchase_LihatJurnal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_LihatJurnal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurchase_LihatJurnal.ColumnHeadersHeight = 20;
            this.dgvPurchase_LihatJurnal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchase_LihatJurnal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42});
            this.dgvPurchase_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchase_LihatJurnal.GridColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase_LihatJurnal.Location = new System.Drawing.Point(0, 40);
            this.dgvPurchase_LihatJurnal.MultiSelect = false;
            this.dgvPurchase_LihatJurnal.Name = "dgvPurchase_LihatJurnal";
            this.dgvPurchase_LihatJurnal.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_LihatJurnal.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPurchase_LihatJurnal.RowHeadersVisible = false;
            this.dgvPurchase_LihatJurnal.RowTemplate.Height = 17;
            this.dgvPurchase_LihatJurnal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchase_LihatJurnal.Size = new System.Drawing.Size(735, 367);
            this.dgvPurchase_LihatJurnal.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            // 
            // panel68
            // 
            this.panel68.BackColor = System.Drawing.SystemColors.Control;
            this.panel68.Controls.Add(this.toolStrip15);
            this.panel68.Controls.Add(this.panel69);
            this.panel68.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel68.Location = new System.Drawing.Point(0, 0);
            this.panel68.Name = "panel68";
            this.panel68.Size = new System.Drawing.Size(735, 40);
            this.panel68.TabIndex = 12;
            this.panel68.Tag = "350";
            // 
            // toolStrip15
            // 
            this.toolStrip15.AutoSize = false;
            this.toolStrip15.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip15.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip15.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton95,
            this.toolStripButton96,
            this.toolStripButton97,
            this.toolStripSeparator32,
            this.toolStripButton98,
            this.toolStripButton99,
            this.toolStripSeparator33,
            this.toolStripLabel16,
            this.toolStripTextBox13,
            this.toolStripButton100,
            this.toolStripButton101});
            this.toolStrip15.Location = new System.Drawing.Point(0, 0);
            this.toolStrip15.Name = "toolStrip15";
            this.toolStrip15.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip15.Size = new System.Drawing.Size(595, 41);
            this.toolStrip15.TabIndex = 0;
            this.toolStrip15.Text = "toolStrip15";
            this.toolStrip15.Visible = false;
            // 
            // toolStripButton95
            // 
            this.toolStripButton95.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton95.Image")));
            this.toolStripButton95.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton95.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton95.Name = "toolStripButton95";
            this.toolStripButton95.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton95.Text = "&Baru";
            // 
            // toolStripButton96
            // 
            this.toolStripButton96.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton96.Image")));
            this.toolStripButton96.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton96.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton96.Name = "toolStripButton96";
            this.toolStripButton96.Size = new System.Drawing.Size(55, 38);
            this.toolStripButton96.Text = "&Edit";
            // 
            // toolStripButton97
            // 
            this.toolStripButton97.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton97.Image")));
            this.toolStripButton97.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton97.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton97.Name = "toolStripButton97";
            this.toolStripButton97.Size = new System.Drawing.Size(69, 38);
            this.toolStripButton97.Text = "&Hapus";
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.AutoSize = false;
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton98
            // 
            this.toolStripButton98.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton98.Image")));
            this.toolStripButton98.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton98.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton98.Name = "toolStripButton98";
            this.toolStripButton98.Size = new System.Drawing.Size(60, 38);
            this.toolStripButton98.Text = "&Filter";
            // 
            // toolStripButton99
            // 
            this.toolStripButton99.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton99.Image")));
            this.toolStripButton99.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton99.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton99.Name = "toolStripButton99";
            this.toolStripButton99.Size = new System.Drawing.Size(73, 38);
            this.toolStripButton99.Text = "&Update";
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel16
            // 
            this.toolStripLabel16.Name = "toolStripLabel16";
            this.toolStripLabel16.Size = new System.Drawing.Size(34, 38);
            this.toolStripLabel16.Text = "Cari :";
            // 
            // toolStripTextBox13
            // 
            this.toolStripTextBox13.Name = "toolStripTextBox13";
            this.toolStripTextBox13.Size = new System.Drawing.Size(200, 41);
            // 
            // toolStripButton100
            // 
            this.toolStripButton100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton100.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton100.Image")));
            this.toolStripButton100.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton100.Name = "toolStripButton100";
            this.toolStripButton100.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton100.Text = "toolStripButton7";
            // 
            // toolStripButton101
            // 
            this.toolStripButton101.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton101.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton101.Image")));
            this.toolStripButton101.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton101.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton101.Name = "toolStripButton101";
            this.toolStripButton101.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton101.Text = "Tutup";
            // 
            // panel69
            // 
            this.panel69.BackColor = System.Drawing.SystemColors.Control;
            this.panel69.Controls.Add(this.buttonImg1);
            this.panel69.Controls.Add(this.pnlCekHargaBeliBarang);
            this.panel69.Controls.Add(this.toolStrip16);
            this.panel69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel69.Location = new System.Drawing.Point(0, 0);
            this.panel69.Name = "panel69";
            this.panel69.Size = new System.Drawing.Size(735, 40);
            this.panel69.TabIndex = 14;
            this.panel69.Tag = "350";
            // 
            // buttonImg1
            // 
            this.buttonImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg1.DownImage = null;
            this.buttonImg1.HoverImage = null;
            this.buttonImg1.Location = new System.Drawing.Point(683, 0);
            this.buttonImg1.Name = "buttonImg1";
            this.buttonImg1.NormalImage = null;
            this.buttonImg1.Size = new System.Drawing.Size(52, 40);
            this.buttonImg1.TabIndex = 52;
            this.buttonImg1.TabStop = false;
            this.buttonImg1.Tag = "305";
            this.buttonImg1.Text = "Tutup";
            this.buttonImg1.Click += new System.EventHandler(this.buttonImg1_Click);
            // 
            // pnlCekHargaBeliBarang
            // 
            this.pnlCekHargaBeliBarang.Controls.Add(this.txtCekHarga_KodeBarang);
            this.pnlCekHargaBeliBarang.Controls.Add(this.label11);
            this.pnlCekHargaBeliBarang.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCekHargaBeliBarang.Location = new System.Drawing.Point(0, 0);
            this.pnlCekHargaBeliBarang.Name = "pnlCekHargaBeliBarang";
            this.pnlCekHargaBeliBarang.Size = new System.Drawing.Size(397, 40);
            this.pnlCekHargaBeliBarang.TabIndex = 51;
            // 
            // txtCekHarga_KodeBarang
            // 
            this.txtCekHarga_KodeBarang.Location = new System.Drawing.Point(57, 9);
            this.txtCekHarga_KodeBarang.Name = "txtCekHarga_KodeBarang";
            this.txtCekHarga_KodeBarang.Size = new System.Drawing.Size(252, 20);
            this.txtCekHarga_KodeBarang.TabIndex = 130;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = "Barang :";
            // 
            // toolStrip16
            // 
            this.toolStrip16.AutoSize = false;
            this.toolStrip16.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip16.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip16.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton102,
            this.toolStripButton103,
            this.toolStripButton104,
            this.toolStripSeparator34,
            this.toolStripButton105,
            this.toolStripButton106,
            this.toolStripSeparator35,
            this.toolStripLabel17,
            this.toolStripTextBox14,
            this.toolStripButton107,
            this.toolStripButton108});
            this.toolStrip16.Location = new System.Drawing.Point(0, 0);
            this.toolStrip16.Name = "toolStrip16";
            this.toolStrip16.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip16.Size = new System.Drawing.Size(591, 41);
            this.toolStrip16.TabIndex = 0;
            this.toolStrip16.Text = "toolStrip8";
            this.toolStrip16.Visible = false;
            // 
            // toolStripButton102
            // 
            this.toolStripButton102.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton102.Image")));
            this.toolStripButton102.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton102.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton102.Name = "toolStripButton102";
            this.toolStripButton102.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton102.Text = "&Baru";
            // 
            // toolStripButton103
            // 
            this.toolStripButton103.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton103.Image")));
            this.toolStripButton103.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton103.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton103.Name = "toolStripButton103";
            this.toolStripButton103.Size = new System.Drawing.Size(55, 38);
            this.toolStripButton103.Text = "&Edit";
            // 
            // toolStripButton104
            // 
            this.toolStripButton104.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton104.Image")));
            this.toolStripButton104.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton104.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton104.Name = "toolStripButton104";
            this.toolStripButton104.Size = new System.Drawing.Size(69, 38);
            this.toolStripButton104.Text = "&Hapus";
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.AutoSize = false;
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton105
            // 
            this.toolStripButton105.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton105.Image")));
            this.toolStripButton105.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton105.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton105.Name = "toolStripButton105";
            this.toolStripButton105.Size = new System.Drawing.Size(60, 38);
            this.toolStripButton105.Text = "&Filter";
            // 
            // toolStripButton106
            // 
            this.toolStripButton106.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton106.Image")));
            this.toolStripButton106.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton106.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton106.Name = "toolStripButton106";
            this.toolStripButton106.Size = new System.Drawing.Size(73, 38);
            this.toolStripButton106.Text = "&Update";
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel17
            // 
            this.toolStripLabel17.Name = "toolStripLabel17";
            this.toolStripLabel17.Size = new System.Drawing.Size(34, 38);
            this.toolStripLabel17.Text = "Cari :";
            // 
            // toolStripTextBox14
            // 
            this.toolStripTextBox14.Name = "toolStripTextBox14";
            this.toolStripTextBox14.Size = new System.Drawing.Size(200, 41);
            // 
            // toolStripButton107
            // 
            this.toolStripButton107.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton107.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton107.Image")));
            this.toolStripButton107.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton107.Name = "toolStripButton107";
            this.toolStripButton107.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton107.Text = "toolStripButton7";
            // 
            // toolStripButton108
            // 
            this.toolStripButton108.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton108.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton108.Image")));
            this.toolStripButton108.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton108.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton108.Name = "toolStripButton108";
            this.toolStripButton108.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton108.Text = "Tutup";
            // 
            // pgPurchase_Daftar1
            // 
            this.pgPurchase_Daftar1.Controls.Add(this.alphaGradientPanel1);
            this.pgPurchase_Daftar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPurchase_Daftar1.Location = new System.Drawing.Point(0, 0);
            this.pgPurchase_Daftar1.Name = "pgPurchase_Daftar1";
            this.pgPurchase_Daftar1.Size = new System.Drawing.Size(740, 410);
            this.pgPurchase_Daftar1.TabIndex = 0;
            this.pgPurchase_Daftar1.Tag = "u";
            this.pgPurchase_Daftar1.Text = "Page_1";
            // 
            // alphaGradientPanel1
            // 
            this.alphaGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel1.Border = true;
            this.alphaGradientPanel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel1.Colors.Add(this.colorWithAlpha2);
            this.alphaGradientPanel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel1.CornerRadius = 1;
            this.alphaGradientPanel1.Corners = ((MyComponents.Corner)((((MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight)
            | MyComponents.Corner.BottomLeft)
            | MyComponents.Corner.BottomRight)));
            this.alphaGradientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alphaGradientPanel1.Gradient = false;
            this.alphaGradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel1.GradientOffset = 1F;
            this.alphaGradientPanel1.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel1.Grayscale = false;
            this.alphaGradientPanel1.Image = null;
            this.alphaGradientPanel1.ImageAlpha = 75;
            this.alphaGradientPanel1.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel1.ImagePosition = MyComponents.ImagePosition.Left;
            this.alphaGradientPanel1.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel1.Location = new System.Drawing.Point(0, 0);
            this.alphaGradientPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.alphaGradientPanel1.Name = "alphaGradientPanel1";
            this.alphaGradientPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.alphaGradientPanel1.Rounded = true;
            this.alphaGradientPanel1.Size = new System.Drawing.Size(740, 410);
            this.alphaGradientPanel1.TabIndex = 5;
            this.alphaGradientPanel1.Tag = "103";
            // 
            // colorWithAlpha2
            // 
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = System.Drawing.SystemColors.Window;
            this.colorWithAlpha2.Parent = null;
            // 
            // pgPurchase_Daftar2
            // 
            this.pgPurchase_Daftar2.Controls.Add(this.panel42);
            this.pgPurchase_Daftar2.Controls.Add(this.panelShadowImage9);
            this.pgPurchase_Daftar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPurchase_Daftar2.Location = new System.Drawing.Point(0, 0);
            this.pgPurchase_Daftar2.Name = "pgPurchase_Daftar2";
            this.pgPurchase_Daftar2.Size = new System.Drawing.Size(740, 410);
            this.pgPurchase_Daftar2.TabIndex = 1;
            this.pgPurchase_Daftar2.Tag = "101";
            this.pgPurchase_Daftar2.Text = "Page_2";
            // 
            // panel42
            // 
            this.panel42.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel42.Controls.Add(this.dgvPurchase2);
            this.panel42.Controls.Add(this.pnlEditPembelian);
            this.panel42.Location = new System.Drawing.Point(2, 0);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(735, 407);
            this.panel42.TabIndex = 17;
            this.panel42.Tag = "150";
            // 
            // dgvPurchase2
            // 
            this.dgvPurchase2.AllowUserToAddRows = false;
            this.dgvPurchase2.AllowUserToDeleteRows = false;
            this.dgvPurchase2.AllowUserToResizeRows = false;
            this.dgvPurchase2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPurchase2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurchase2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPurchase2.ColumnHeadersHeight = 20;
            this.dgvPurchase2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchase2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchase2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPurchase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchase2.GridColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase2.Location = new System.Drawing.Point(0, 40);
            this.dgvPurchase2.MultiSelect = false;
            this.dgvPurchase2.Name = "dgvPurchase2";
            this.dgvPurchase2.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase2.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPurchase2.RowHeadersVisible = false;
            this.dgvPurchase2.RowTemplate.Height = 17;
            this.dgvPurchase2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchase2.Size = new System.Drawing.Size(735, 367);
            this.dgvPurchase2.TabIndex = 2;
            this.dgvPurchase2.Sorted += new System.EventHandler(this.dgvPurchase2_Sorted);
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // pnlEditPembelian
            // 
            this.pnlEditPembelian.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEditPembelian.Controls.Add(this.tsPurchase_Daftar2);
            this.pnlEditPembelian.Controls.Add(this.pnlEditHutangUsaha);
            this.pnlEditPembelian.Controls.Add(this.pnlEditButtonPembelian);
            this.pnlEditPembelian.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEditPembelian.Location = new System.Drawing.Point(0, 0);
            this.pnlEditPembelian.Name = "pnlEditPembelian";
            this.pnlEditPembelian.Size = new System.Drawing.Size(735, 40);
            this.pnlEditPembelian.TabIndex = 12;
            this.pnlEditPembelian.Tag = "350";
            // 
            // tsPurchase_Daftar2
            // 
            this.tsPurchase_Daftar2.AutoSize = false;
            this.tsPurchase_Daftar2.BackColor = System.Drawing.SystemColors.Control;
            this.tsPurchase_Daftar2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsPurchase_Daftar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd_Purchase2,
            this.btnEdit_Purchase2,
            this.btnHapus_Purchase2,
            this.toolStripSeparator11,
            this.btnFilter_Purchase2,
            this.btnUpdate_Purchase2,
            this.toolStripSeparator12,
            this.toolStripLabel6,
            this.txtCari_Purchase2,
            this.btnCari_Purchase2,
            this.btnTutup_Purchase2});
            this.tsPurchase_Daftar2.Location = new System.Drawing.Point(0, 0);
            this.tsPurchase_Daftar2.Name = "tsPurchase_Daftar2";
            this.tsPurchase_Daftar2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsPurchase_Daftar2.Size = new System.Drawing.Size(390, 41);
            this.tsPurchase_Daftar2.TabIndex = 0;
            this.tsPurchase_Daftar2.Text = "toolStrip8";
            this.tsPurchase_Daftar2.Visible = false;
            // 
            // btnAdd_Purchase2
            // 
            this.btnAdd_Purchase2.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd_Purchase2.Image")));
            this.btnAdd_Purchase2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnAdd_Purchase2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd_Purchase2.Name = "btnAdd_Purchase2";
            this.btnAdd_Purchase2.Size = new System.Drawing.Size(59, 38);
            this.btnAdd_Purchase2.Text = "&Baru";
            // 
            // btnEdit_Purchase2
            // 
            this.btnEdit_Purchase2.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit_Purchase2.Image")));
            this.btnEdit_Purchase2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnEdit_Purchase2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit_Purchase2.Name = "btnEdit_Purchase2";
            this.btnEdit_Purchase2.Size = new System.Drawing.Size(55, 38);
            this.btnEdit_Purchase2.Text = "&Edit";
            // 
            // btnHapus_Purchase2
            // 
            this.btnHapus_Purchase2.Image = ((System.Drawing.Image)(resources.GetObject("btnHapus_Purchase2.Image")));
            this.btnHapus_Purchase2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnHapus_Purchase2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHapus_Purchase2.Name = "btnHapus_Purchase2";
            this.btnHapus_Purchase2.Size = new System.Drawing.Size(69, 38);
            this.btnHapus_Purchase2.Text = "&Hapus";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.AutoSize = false;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(4, 40);
            // 
            // btnFilter_Purchase2
            // 
            this.btnFilter_Purchase2.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter_Purchase2.Image")));
            this.btnFilter_Purchase2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFilter_Purchase2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter_Purchase2.Name = "btnFilter_Purchase2";
            this.btnFilter_Purchase2.Size = new System.Drawing.Size(60, 38);
            this.btnFilter_Purchase2.Text = "&Filter";
            // 
            // btnUpdate_Purchase2
            // 
            this.btnUpdate_Purchase2.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate_Purchase2.Image")));
            this.btnUpdate_Purchase2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnUpdate_Purchase2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnUpdate_Purchase2.Name = "btnUpdate_Purchase2";
            this.btnUpdate_Purchase2.Size = new System.Drawing.Size(73, 38);
            this.btnUpdate_Purchase2.Text = "&Update";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(34, 38);
            this.toolStripLabel6.Text = "Cari :";
            // 
            // txtCari_Purchase2
            // 
            this.txtCari_Purchase2.Name = "txtCari_Purchase2";
            this.txtCari_Purchase2.Size = new System.Drawing.Size(200, 23);
            // 
            // btnCari_Purchase2
            // 
            this.btnCari_Purchase2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCari_Purchase2.Image = ((System.Drawing.Image)(resources.GetObject("btnCari_Purchase2.Image")));
            this.btnCari_Purchase2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCari_Purchase2.Name = "btnCari_Purchase2";
            this.btnCari_Purchase2.Size = new System.Drawing.Size(23, 20);
            this.btnCari_Purchase2.Text = "toolStripButton7";
            // 
            // btnTutup_Purchase2
            // 
            this.btnTutup_Purchase2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnTutup_Purchase2.Image = ((System.Drawing.Image)(resources.GetObject("btnTutup_Purchase2.Image")));
            this.btnTutup_Purchase2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnTutup_Purchase2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTutup_Purchase2.Name = "btnTutup_Purchase2";
            this.btnTutup_Purchase2.Size = new System.Drawing.Size(67, 28);
            this.btnTutup_Purchase2.Text = "Tutup";
            // 
            // pnlEditHutangUsaha
            // 
            this.pnlEditHutangUsaha.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEditHutangUsaha.Controls.Add(this.panel1);
            this.pnlEditHutangUsaha.Controls.Add(this.buttonImg2);
            this.pnlEditHutangUsaha.Controls.Add(this.buttonImg4);
            this.pnlEditHutangUsaha.Controls.Add(this.buttonImg7);
            this.pnlEditHutangUsaha.Controls.Add(this.buttonImg35);
            this.pnlEditHutangUsaha.Controls.Add(this.btnRincianPembelian);
            this.pnlEditHutangUsaha.Controls.Add(this.imBtnPembayaranHutangUsaha);
            this.pnlEditHutangUsaha.Controls.Add(this.toolStrip1);
            this.pnlEditHutangUsaha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditHutangUsaha.Location = new System.Drawing.Point(0, 0);
            this.pnlEditHutangUsaha.Name = "pnlEditHutangUsaha";
            this.pnlEditHutangUsaha.Size = new System.Drawing.Size(735, 40);
            this.pnlEditHutangUsaha.TabIndex = 14;
            this.pnlEditHutangUsaha.Tag = "350";
            this.pnlEditHutangUsaha.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCariHutang);
            this.panel1.Controls.Add(this.txtCariHutang);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(290, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(80, 40);
            this.panel1.TabIndex = 52;
            this.panel1.Tag = "325";
            // 
            // btnCariHutang
            // 
            this.btnCariHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCariHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCariHutang.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCariHutang.DownImage = null;
            this.btnCariHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCariHutang.HoverImage = null;
            this.btnCariHutang.Location = new System.Drawing.Point(55, 0);
            this.btnCariHutang.Name = "btnCariHutang";
            this.btnCariHutang.NormalImage = null;
            this.btnCariHutang.Size = new System.Drawing.Size(25, 40);
            this.btnCariHutang.TabIndex = 43;
            this.btnCariHutang.TabStop = false;
            this.btnCariHutang.Tag = "315";
            this.btnCariHutang.Text = "Cari";
            // 
            // txtCariHutang
            // 
            this.txtCariHutang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCariHutang.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtCariHutang.Location = new System.Drawing.Point(7, 10);
            this.txtCariHutang.Name = "txtCariHutang";
            this.txtCariHutang.Size = new System.Drawing.Size(175, 13);
            this.txtCariHutang.TabIndex = 44;
            this.txtCariHutang.Text = "Cari. . .";
            // 
            // buttonImg2
            // 
            this.buttonImg2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg2.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg2.DownImage = null;
            this.buttonImg2.HoverImage = null;
            this.buttonImg2.Location = new System.Drawing.Point(278, 0);
            this.buttonImg2.Name = "buttonImg2";
            this.buttonImg2.NormalImage = null;
            this.buttonImg2.Size = new System.Drawing.Size(12, 40);
            this.buttonImg2.TabIndex = 56;
            this.buttonImg2.TabStop = false;
            this.buttonImg2.Tag = "310";
            // 
            // buttonImg4
            // 
            this.buttonImg4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg4.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg4.DownImage = null;
            this.buttonImg4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg4.HoverImage = null;
            this.buttonImg4.Location = new System.Drawing.Point(211, 0);
            this.buttonImg4.Name = "buttonImg4";
            this.buttonImg4.NormalImage = null;
            this.buttonImg4.Size = new System.Drawing.Size(67, 40);
            this.buttonImg4.TabIndex = 55;
            this.buttonImg4.TabStop = false;
            this.buttonImg4.Tag = "304";
            this.buttonImg4.Text = "Update";
            // 
            // buttonImg7
            // 
            this.buttonImg7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg7.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg7.DownImage = null;
            this.buttonImg7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg7.HoverImage = null;
            this.buttonImg7.Location = new System.Drawing.Point(154, 0);
            this.buttonImg7.Name = "buttonImg7";
            this.buttonImg7.NormalImage = null;
            this.buttonImg7.Size = new System.Drawing.Size(57, 40);
            this.buttonImg7.TabIndex = 54;
            this.buttonImg7.TabStop = false;
            this.buttonImg7.Tag = "303";
            this.buttonImg7.Text = "Filter";
            // 
            // buttonImg35
            // 
            this.buttonImg35.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg35.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg35.DownImage = null;
            this.buttonImg35.HoverImage = null;
            this.buttonImg35.Location = new System.Drawing.Point(142, 0);
            this.buttonImg35.Name = "buttonImg35";
            this.buttonImg35.NormalImage = null;
            this.buttonImg35.Size = new System.Drawing.Size(12, 40);
            this.buttonImg35.TabIndex = 53;
            this.buttonImg35.TabStop = false;
            this.buttonImg35.Tag = "310";
            // 
            // btnRincianPembelian
            // 
            this.btnRincianPembelian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRincianPembelian.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRincianPembelian.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRincianPembelian.DownImage = null;
            this.btnRincianPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRincianPembelian.HoverImage = null;
            this.btnRincianPembelian.Location = new System.Drawing.Point(71, 0);
            this.btnRincianPembelian.Name = "btnRincianPembelian";
            this.btnRincianPembelian.NormalImage = null;
            this.btnRincianPembelian.Size = new System.Drawing.Size(71, 40);
            this.btnRincianPembelian.TabIndex = 51;
            this.btnRincianPembelian.TabStop = false;
            this.btnRincianPembelian.Tag = "306";
            this.btnRincianPembelian.Text = "Perincian";
            this.btnRincianPembelian.Click += new System.EventHandler(this.btnRincianPembelian_Click);
            // 
            // imBtnPembayaranHutangUsaha
            // 
            this.imBtnPembayaranHutangUsaha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnPembayaranHutangUsaha.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnPembayaranHutangUsaha.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnPembayaranHutangUsaha.DownImage = null;
            this.imBtnPembayaranHutangUsaha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnPembayaranHutangUsaha.HoverImage = null;
            this.imBtnPembayaranHutangUsaha.Location = new System.Drawing.Point(0, 0);
            this.imBtnPembayaranHutangUsaha.Name = "imBtnPembayaranHutangUsaha";
            this.imBtnPembayaranHutangUsaha.NormalImage = null;
            this.imBtnPembayaranHutangUsaha.Size = new System.Drawing.Size(71, 40);
            this.imBtnPembayaranHutangUsaha.TabIndex = 50;
            this.imBtnPembayaranHutangUsaha.TabStop = false;
            this.imBtnPembayaranHutangUsaha.Tag = "307";
            this.imBtnPembayaranHutangUsaha.Text = "Pembayaran";
            this.imBtnPembayaranHutangUsaha.Click += new System.EventHandler(this.imBtnPembayaranHutangUsaha_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator8,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator13,
            this.toolStripLabel4,
            this.toolStripTextBox2,
            this.toolStripButton7,
            this.toolStripButton12});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(470, 41);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip8";
            this.toolStrip1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton1.Text = "&Baru";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(55, 38);
            this.toolStripButton2.Text = "&Edit";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(69, 38);
            this.toolStripButton3.Text = "&Hapus";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.AutoSize = false;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(60, 38);
            this.toolStripButton4.Text = "&Filter";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(73, 38);
            this.toolStripButton5.Text = "&Update";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(34, 38);
            this.toolStripLabel4.Text = "Cari :";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(200, 23);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton7.Text = "toolStripButton7";
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            this.toolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton12.Text = "Tutup";
            // 
            // pnlEditButtonPembelian
            // 
            this.pnlEditButtonPembelian.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEditButtonPembelian.Controls.Add(this.panel19);
            this.pnlEditButtonPembelian.Controls.Add(this.buttonImg34);
            this.pnlEditButtonPembelian.Controls.Add(this.toolStrip2);
            this.pnlEditButtonPembelian.Controls.Add(this.buttonImg5);
            this.pnlEditButtonPembelian.Controls.Add(this.imBtnJurnal_Purchase);
            this.pnlEditButtonPembelian.Controls.Add(this.imBtnUpdate_Purchase);
            this.pnlEditButtonPembelian.Controls.Add(this.imBtnFilter_Purchase);
            this.pnlEditButtonPembelian.Controls.Add(this.pnlSeparator_Purchase);
            this.pnlEditButtonPembelian.Controls.Add(this.imBtnDelete_Purchase);
            this.pnlEditButtonPembelian.Controls.Add(this.imBtnEdit_Purchase);
            this.pnlEditButtonPembelian.Controls.Add(this.imBtnAdd_Purchase);
            this.pnlEditButtonPembelian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditButtonPembelian.Location = new System.Drawing.Point(0, 0);
            this.pnlEditButtonPembelian.Name = "pnlEditButtonPembelian";
            this.pnlEditButtonPembelian.Size = new System.Drawing.Size(735, 40);
            this.pnlEditButtonPembelian.TabIndex = 16;
            this.pnlEditButtonPembelian.Tag = "350";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.btnCariPembelian);
            this.panel19.Controls.Add(this.txtCariPembelian);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel19.Location = new System.Drawing.Point(402, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(80, 40);
            this.panel19.TabIndex = 43;
            this.panel19.Tag = "325";
            // 
            // btnCariPembelian
            // 
            this.btnCariPembelian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCariPembelian.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCariPembelian.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCariPembelian.DownImage = null;
            this.btnCariPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCariPembelian.HoverImage = null;
            this.btnCariPembelian.Location = new System.Drawing.Point(55, 0);
            this.btnCariPembelian.Name = "btnCariPembelian";
            this.btnCariPembelian.NormalImage = null;
            this.btnCariPembelian.Size = new System.Drawing.Size(25, 40);
            this.btnCariPembelian.TabIndex = 43;
            this.btnCariPembelian.TabStop = false;
            this.btnCariPembelian.Tag = "315";
            this.btnCariPembelian.Text = "Cari";
            this.btnCariPembelian.Click += new System.EventHandler(this.btnCariPembelian_Click);
            // 
            // txtCariPembelian
            // 
            this.txtCariPembelian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCariPembelian.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtCariPembelian.Location = new System.Drawing.Point(7, 10);
            this.txtCariPembelian.Name = "txtCariPembelian";
            this.txtCariPembelian.Size = new System.Drawing.Size(175, 13);
            this.txtCariPembelian.TabIndex = 44;
            this.txtCariPembelian.Text = "Cari. . .";
            this.txtCariPembelian.Click += new System.EventHandler(this.txtCariPembelian_Click);
            this.txtCariPembelian.TextChanged += new System.EventHandler(this.txtCariPembelian_TextChanged);
            this.txtCariPembelian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariPembelian_KeyDown);
            this.txtCariPembelian.Leave += new System.EventHandler(this.txtCariPembelian_Leave);
            // 
            // buttonImg34
            // 
            this.buttonImg34.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg34.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg34.DownImage = null;
            this.buttonImg34.HoverImage = null;
            this.buttonImg34.Location = new System.Drawing.Point(390, 0);
            this.buttonImg34.Name = "buttonImg34";
            this.buttonImg34.NormalImage = null;
            this.buttonImg34.Size = new System.Drawing.Size(12, 40);
            this.buttonImg34.TabIndex = 45;
            this.buttonImg34.TabStop = false;
            this.buttonImg34.Tag = "310";
            // 
            // toolStrip2
            // 
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton18,
            this.toolStripButton19,
            this.toolStripButton20,
            this.toolStripSeparator14,
            this.toolStripButton21,
            this.toolStripButton22,
            this.toolStripSeparator15,
            this.toolStripLabel7,
            this.toolStripTextBox3,
            this.toolStripButton23,
            this.toolStripButton24});
            this.toolStrip2.Location = new System.Drawing.Point(390, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(95, 41);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip8";
            this.toolStrip2.Visible = false;
            // 
            // toolStripButton18
            // 
            this.toolStripButton18.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton18.Image")));
            this.toolStripButton18.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton18.Name = "toolStripButton18";
            this.toolStripButton18.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton18.Text = "&Baru";
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(55, 28);
            this.toolStripButton19.Text = "&Edit";
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton20.Image")));
            this.toolStripButton20.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(69, 28);
            this.toolStripButton20.Text = "&Hapus";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.AutoSize = false;
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
            this.toolStripButton21.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new System.Drawing.Size(60, 26);
            this.toolStripButton21.Text = "&Filter";
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton22.Image")));
            this.toolStripButton22.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton22.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Size = new System.Drawing.Size(73, 28);
            this.toolStripButton22.Text = "&Update";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel7
            // 
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new System.Drawing.Size(34, 15);
            this.toolStripLabel7.Text = "Cari :";
            // 
            // toolStripTextBox3
            // 
            this.toolStripTextBox3.Name = "toolStripTextBox3";
            this.toolStripTextBox3.Size = new System.Drawing.Size(200, 23);
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton23.Text = "toolStripButton7";
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton24.Text = "Tutup";
            // 
            // buttonImg5
            // 
            this.buttonImg5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg5.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg5.DownImage = null;
            this.buttonImg5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg5.HoverImage = null;
            this.buttonImg5.Location = new System.Drawing.Point(699, 0);
            this.buttonImg5.Name = "buttonImg5";
            this.buttonImg5.NormalImage = null;
            this.buttonImg5.Size = new System.Drawing.Size(36, 40);
            this.buttonImg5.TabIndex = 44;
            this.buttonImg5.TabStop = false;
            this.buttonImg5.Tag = "305";
            this.buttonImg5.Text = "Tutup";
            this.buttonImg5.Visible = false;
            // 
            // imBtnJurnal_Purchase
            // 
            this.imBtnJurnal_Purchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnJurnal_Purchase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnJurnal_Purchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnJurnal_Purchase.DownImage = null;
            this.imBtnJurnal_Purchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnJurnal_Purchase.HoverImage = null;
            this.imBtnJurnal_Purchase.Location = new System.Drawing.Point(329, 0);
            this.imBtnJurnal_Purchase.Name = "imBtnJurnal_Purchase";
            this.imBtnJurnal_Purchase.NormalImage = null;
            this.imBtnJurnal_Purchase.Size = new System.Drawing.Size(61, 40);
            this.imBtnJurnal_Purchase.TabIndex = 47;
            this.imBtnJurnal_Purchase.TabStop = false;
            this.imBtnJurnal_Purchase.Tag = "322";
            this.imBtnJurnal_Purchase.Text = "Jurnal";
            this.imBtnJurnal_Purchase.Click += new System.EventHandler(this.imBtnJurnal_Purchase_Click);
            // 
            // imBtnUpdate_Purchase
            // 
            this.imBtnUpdate_Purchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnUpdate_Purchase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnUpdate_Purchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnUpdate_Purchase.DownImage = null;
            this.imBtnUpdate_Purchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnUpdate_Purchase.HoverImage = null;
            this.imBtnUpdate_Purchase.Location = new System.Drawing.Point(262, 0);
            this.imBtnUpdate_Purchase.Name = "imBtnUpdate_Purchase";
            this.imBtnUpdate_Purchase.NormalImage = null;
            this.imBtnUpdate_Purchase.Size = new System.Drawing.Size(67, 40);
            this.imBtnUpdate_Purchase.TabIndex = 41;
            this.imBtnUpdate_Purchase.TabStop = false;
            this.imBtnUpdate_Purchase.Tag = "304";
            this.imBtnUpdate_Purchase.Text = "Update";
            // 
            // imBtnFilter_Purchase
            // 
            this.imBtnFilter_Purchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnFilter_Purchase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnFilter_Purchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnFilter_Purchase.DownImage = null;
            this.imBtnFilter_Purchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnFilter_Purchase.HoverImage = null;
            this.imBtnFilter_Purchase.Location = new System.Drawing.Point(205, 0);
            this.imBtnFilter_Purchase.Name = "imBtnFilter_Purchase";
            this.imBtnFilter_Purchase.NormalImage = null;
            this.imBtnFilter_Purchase.Size = new System.Drawing.Size(57, 40);
            this.imBtnFilter_Purchase.TabIndex = 40;
            this.imBtnFilter_Purchase.TabStop = false;
            this.imBtnFilter_Purchase.Tag = "303";
            this.imBtnFilter_Purchase.Text = "Filter";
            // 
            // pnlSeparator_Purchase
            // 
            this.pnlSeparator_Purchase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlSeparator_Purchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeparator_Purchase.DownImage = null;
            this.pnlSeparator_Purchase.HoverImage = null;
            this.pnlSeparator_Purchase.Location = new System.Drawing.Point(193, 0);
            this.pnlSeparator_Purchase.Name = "pnlSeparator_Purchase";
            this.pnlSeparator_Purchase.NormalImage = null;
            this.pnlSeparator_Purchase.Size = new System.Drawing.Size(12, 40);
            this.pnlSeparator_Purchase.TabIndex = 39;
            this.pnlSeparator_Purchase.TabStop = false;
            this.pnlSeparator_Purchase.Tag = "310";
            // 
            // imBtnDelete_Purchase
            // 
            this.imBtnDelete_Purchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnDelete_Purchase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnDelete_Purchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnDelete_Purchase.DownImage = null;
            this.imBtnDelete_Purchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnDelete_Purchase.HoverImage = null;
            this.imBtnDelete_Purchase.Location = new System.Drawing.Point(124, 0);
            this.imBtnDelete_Purchase.Name = "imBtnDelete_Purchase";
            this.imBtnDelete_Purchase.NormalImage = null;
            this.imBtnDelete_Purchase.Size = new System.Drawing.Size(69, 40);
            this.imBtnDelete_Purchase.TabIndex = 38;
            this.imBtnDelete_Purchase.TabStop = false;
            this.imBtnDelete_Purchase.Tag = "302";
            this.imBtnDelete_Purchase.Text = "Delete";
            this.imBtnDelete_Purchase.Click += new System.EventHandler(this.imBtnDelete_Purchase_Click);
            // 
            // imBtnEdit_Purchase
            // 
            this.imBtnEdit_Purchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnEdit_Purchase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnEdit_Purchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnEdit_Purchase.DownImage = null;
            this.imBtnEdit_Purchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnEdit_Purchase.HoverImage = null;
            this.imBtnEdit_Purchase.Location = new System.Drawing.Point(57, 0);
            this.imBtnEdit_Purchase.Name = "imBtnEdit_Purchase";
            this.imBtnEdit_Purchase.NormalImage = null;
            this.imBtnEdit_Purchase.Size = new System.Drawing.Size(67, 40);
            this.imBtnEdit_Purchase.TabIndex = 37;
            this.imBtnEdit_Purchase.TabStop = false;
            this.imBtnEdit_Purchase.Tag = "301";
            this.imBtnEdit_Purchase.Text = "Edit";
            this.imBtnEdit_Purchase.Click += new System.EventHandler(this.imBtnEdit_Purchase_Click);
            // 
            // imBtnAdd_Purchase
            // 
            this.imBtnAdd_Purchase.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnAdd_Purchase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnAdd_Purchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnAdd_Purchase.DownImage = null;
            this.imBtnAdd_Purchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnAdd_Purchase.HoverImage = null;
            this.imBtnAdd_Purchase.Location = new System.Drawing.Point(0, 0);
            this.imBtnAdd_Purchase.Name = "imBtnAdd_Purchase";
            this.imBtnAdd_Purchase.NormalImage = null;
            this.imBtnAdd_Purchase.Size = new System.Drawing.Size(57, 40);
            this.imBtnAdd_Purchase.TabIndex = 36;
            this.imBtnAdd_Purchase.TabStop = false;
            this.imBtnAdd_Purchase.Tag = "300";
            this.imBtnAdd_Purchase.Text = "Add";
            this.imBtnAdd_Purchase.Click += new System.EventHandler(this.imBtnAdd_Purchase_Click);
            // 
            // panelShadowImage9
            // 
            this.panelShadowImage9.BackColor = System.Drawing.Color.White;
            this.panelShadowImage9.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage9.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage9.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage9.ImageButtomCenter")));
            this.panelShadowImage9.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage9.ImageButtomLeft")));
            this.panelShadowImage9.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage9.ImageButtomRight")));
            this.panelShadowImage9.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage9.ImageCenterCenter")));
            this.panelShadowImage9.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage9.ImageCenterLeft")));
            this.panelShadowImage9.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage9.ImageCenterRight")));
            this.panelShadowImage9.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage9.ImageTopCenter")));
            this.panelShadowImage9.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage9.ImageTopLeft")));
            this.panelShadowImage9.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage9.ImageTopRight")));
            this.panelShadowImage9.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage9.Name = "panelShadowImage9";
            this.panelShadowImage9.Size = new System.Drawing.Size(740, 410);
            this.panelShadowImage9.TabIndex = 32;
            this.panelShadowImage9.Tag = "10";
            // 
            // pgPurchase_RincianHutang
            // 
            this.pgPurchase_RincianHutang.Controls.Add(this.panel21);
            this.pgPurchase_RincianHutang.Controls.Add(this.panelShadowImage10);
            this.pgPurchase_RincianHutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPurchase_RincianHutang.Location = new System.Drawing.Point(0, 0);
            this.pgPurchase_RincianHutang.Name = "pgPurchase_RincianHutang";
            this.pgPurchase_RincianHutang.Size = new System.Drawing.Size(740, 410);
            this.pgPurchase_RincianHutang.TabIndex = 2;
            this.pgPurchase_RincianHutang.Text = "Page_1";
            // 
            // panel21
            // 
            this.panel21.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel21.Controls.Add(this.dgvPurchase_RincianHutang);
            this.panel21.Controls.Add(this.panel26);
            this.panel21.Location = new System.Drawing.Point(2, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(735, 407);
            this.panel21.TabIndex = 18;
            this.panel21.Tag = "150";
            // 
            // dgvPurchase_RincianHutang
            // 
            this.dgvPurchase_RincianHutang.AllowUserToAddRows = false;
            this.dgvPurchase_RincianHutang.AllowUserToDeleteRows = false;
            this.dgvPurchase_RincianHutang.AllowUserToResizeRows = false;
            this.dgvPurchase_RincianHutang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPurchase_RincianHutang.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase_RincianHutang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurchase_RincianHutang.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_RincianHutang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPurchase_RincianHutang.ColumnHeadersHeight = 20;
            this.dgvPurchase_RincianHutang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurchase_RincianHutang.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchase_RincianHutang.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvPurchase_RincianHutang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurchase_RincianHutang.GridColor = System.Drawing.SystemColors.Control;
            this.dgvPurchase_RincianHutang.Location = new System.Drawing.Point(0, 40);
            this.dgvPurchase_RincianHutang.MultiSelect = false;
            this.dgvPurchase_RincianHutang.Name = "dgvPurchase_RincianHutang";
            this.dgvPurchase_RincianHutang.ReadOnly = true;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurchase_RincianHutang.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvPurchase_RincianHutang.RowHeadersVisible = false;
            this.dgvPurchase_RincianHutang.RowTemplate.Height = 17;
            this.dgvPurchase_RincianHutang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurchase_RincianHutang.Size = new System.Drawing.Size(735, 367);
            this.dgvPurchase_RincianHutang.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.SystemColors.Control;
            this.panel26.Controls.Add(this.panel2);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(735, 40);
            this.panel26.TabIndex = 12;
            this.panel26.Tag = "350";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.buttonImg3);
            this.panel2.Controls.Add(this.imbtnTutup_RicianHutang);
            this.panel2.Controls.Add(this.buttonImg6);
            this.panel2.Controls.Add(this.imBtnUpdateHutang);
            this.panel2.Controls.Add(this.imBtnDeleteHutang);
            this.panel2.Controls.Add(this.buttonImg9);
            this.panel2.Controls.Add(this.imbtnWriteOffHutang);
            this.panel2.Controls.Add(this.imbtnRincianHutang);
            this.panel2.Controls.Add(this.buttonImg12);
            this.panel2.Controls.Add(this.imBtnPembayaranHutang);
            this.panel2.Controls.Add(this.toolStrip3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(735, 40);
            this.panel2.TabIndex = 17;
            this.panel2.Tag = "350";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCariRincianHutang);
            this.panel3.Controls.Add(this.txtCariRincianHutang);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(440, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(80, 40);
            this.panel3.TabIndex = 43;
            this.panel3.Tag = "325";
            // 
            // btnCariRincianHutang
            // 
            this.btnCariRincianHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCariRincianHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCariRincianHutang.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCariRincianHutang.DownImage = null;
            this.btnCariRincianHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCariRincianHutang.HoverImage = null;
            this.btnCariRincianHutang.Location = new System.Drawing.Point(55, 0);
            this.btnCariRincianHutang.Name = "btnCariRincianHutang";
            this.btnCariRincianHutang.NormalImage = null;
            this.btnCariRincianHutang.Size = new System.Drawing.Size(25, 40);
            this.btnCariRincianHutang.TabIndex = 43;
            this.btnCariRincianHutang.TabStop = false;
            this.btnCariRincianHutang.Tag = "315";
            this.btnCariRincianHutang.Text = "Cari";
            // 
            // txtCariRincianHutang
            // 
            this.txtCariRincianHutang.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCariRincianHutang.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtCariRincianHutang.Location = new System.Drawing.Point(7, 10);
            this.txtCariRincianHutang.Name = "txtCariRincianHutang";
            this.txtCariRincianHutang.Size = new System.Drawing.Size(175, 13);
            this.txtCariRincianHutang.TabIndex = 44;
            this.txtCariRincianHutang.Text = "Cari. . .";
            // 
            // buttonImg3
            // 
            this.buttonImg3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg3.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg3.DownImage = null;
            this.buttonImg3.HoverImage = null;
            this.buttonImg3.Location = new System.Drawing.Point(428, 0);
            this.buttonImg3.Name = "buttonImg3";
            this.buttonImg3.NormalImage = null;
            this.buttonImg3.Size = new System.Drawing.Size(12, 40);
            this.buttonImg3.TabIndex = 45;
            this.buttonImg3.TabStop = false;
            this.buttonImg3.Tag = "310";
            // 
            // imbtnTutup_RicianHutang
            // 
            this.imbtnTutup_RicianHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnTutup_RicianHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnTutup_RicianHutang.Dock = System.Windows.Forms.DockStyle.Right;
            this.imbtnTutup_RicianHutang.DownImage = null;
            this.imbtnTutup_RicianHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnTutup_RicianHutang.HoverImage = null;
            this.imbtnTutup_RicianHutang.Location = new System.Drawing.Point(699, 0);
            this.imbtnTutup_RicianHutang.Name = "imbtnTutup_RicianHutang";
            this.imbtnTutup_RicianHutang.NormalImage = null;
            this.imbtnTutup_RicianHutang.Size = new System.Drawing.Size(36, 40);
            this.imbtnTutup_RicianHutang.TabIndex = 44;
            this.imbtnTutup_RicianHutang.TabStop = false;
            this.imbtnTutup_RicianHutang.Tag = "305";
            this.imbtnTutup_RicianHutang.Text = "Tutup";
            this.imbtnTutup_RicianHutang.Click += new System.EventHandler(this.imbtnTutup_RicianHutang_Click);
            // 
            // buttonImg6
            // 
            this.buttonImg6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg6.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg6.DownImage = null;
            this.buttonImg6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg6.HoverImage = null;
            this.buttonImg6.Location = new System.Drawing.Point(367, 0);
            this.buttonImg6.Name = "buttonImg6";
            this.buttonImg6.NormalImage = null;
            this.buttonImg6.Size = new System.Drawing.Size(61, 40);
            this.buttonImg6.TabIndex = 47;
            this.buttonImg6.TabStop = false;
            this.buttonImg6.Tag = "322";
            this.buttonImg6.Text = "Jurnal";
            this.buttonImg6.Visible = false;
            this.buttonImg6.Click += new System.EventHandler(this.imBtnJurnal_Purchase_Click);
            // 
            // imBtnUpdateHutang
            // 
            this.imBtnUpdateHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnUpdateHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnUpdateHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnUpdateHutang.DownImage = null;
            this.imBtnUpdateHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnUpdateHutang.HoverImage = null;
            this.imBtnUpdateHutang.Location = new System.Drawing.Point(300, 0);
            this.imBtnUpdateHutang.Name = "imBtnUpdateHutang";
            this.imBtnUpdateHutang.NormalImage = null;
            this.imBtnUpdateHutang.Size = new System.Drawing.Size(67, 40);
            this.imBtnUpdateHutang.TabIndex = 41;
            this.imBtnUpdateHutang.TabStop = false;
            this.imBtnUpdateHutang.Tag = "304";
            this.imBtnUpdateHutang.Text = "Update";
            // 
            // imBtnDeleteHutang
            // 
            this.imBtnDeleteHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnDeleteHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnDeleteHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnDeleteHutang.DownImage = null;
            this.imBtnDeleteHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnDeleteHutang.HoverImage = null;
            this.imBtnDeleteHutang.Location = new System.Drawing.Point(243, 0);
            this.imBtnDeleteHutang.Name = "imBtnDeleteHutang";
            this.imBtnDeleteHutang.NormalImage = null;
            this.imBtnDeleteHutang.Size = new System.Drawing.Size(57, 40);
            this.imBtnDeleteHutang.TabIndex = 40;
            this.imBtnDeleteHutang.TabStop = false;
            this.imBtnDeleteHutang.Tag = "302";
            this.imBtnDeleteHutang.Text = "Delete";
            this.imBtnDeleteHutang.Click += new System.EventHandler(this.imBtnDeleteHutang_Click);
            // 
            // buttonImg9
            // 
            this.buttonImg9.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg9.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg9.DownImage = null;
            this.buttonImg9.HoverImage = null;
            this.buttonImg9.Location = new System.Drawing.Point(231, 0);
            this.buttonImg9.Name = "buttonImg9";
            this.buttonImg9.NormalImage = null;
            this.buttonImg9.Size = new System.Drawing.Size(12, 40);
            this.buttonImg9.TabIndex = 39;
            this.buttonImg9.TabStop = false;
            this.buttonImg9.Tag = "310";
            this.buttonImg9.Visible = false;
            // 
            // imbtnWriteOffHutang
            // 
            this.imbtnWriteOffHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnWriteOffHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnWriteOffHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imbtnWriteOffHutang.DownImage = null;
            this.imbtnWriteOffHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnWriteOffHutang.HoverImage = null;
            this.imbtnWriteOffHutang.Location = new System.Drawing.Point(162, 0);
            this.imbtnWriteOffHutang.Name = "imbtnWriteOffHutang";
            this.imbtnWriteOffHutang.NormalImage = null;
            this.imbtnWriteOffHutang.Size = new System.Drawing.Size(69, 40);
            this.imbtnWriteOffHutang.TabIndex = 38;
            this.imbtnWriteOffHutang.TabStop = false;
            this.imbtnWriteOffHutang.Tag = "326";
            this.imbtnWriteOffHutang.Text = "Write Off";
            this.imbtnWriteOffHutang.Visible = false;
            // 
            // imbtnRincianHutang
            // 
            this.imbtnRincianHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnRincianHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnRincianHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imbtnRincianHutang.DownImage = null;
            this.imbtnRincianHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnRincianHutang.HoverImage = null;
            this.imbtnRincianHutang.Location = new System.Drawing.Point(95, 0);
            this.imbtnRincianHutang.Name = "imbtnRincianHutang";
            this.imbtnRincianHutang.NormalImage = null;
            this.imbtnRincianHutang.Size = new System.Drawing.Size(67, 40);
            this.imbtnRincianHutang.TabIndex = 37;
            this.imbtnRincianHutang.TabStop = false;
            this.imbtnRincianHutang.Tag = "301";
            this.imbtnRincianHutang.Text = "Perincian";
            this.imbtnRincianHutang.Visible = false;
            // 
            // buttonImg12
            // 
            this.buttonImg12.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg12.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg12.DownImage = null;
            this.buttonImg12.HoverImage = null;
            this.buttonImg12.Location = new System.Drawing.Point(83, 0);
            this.buttonImg12.Name = "buttonImg12";
            this.buttonImg12.NormalImage = null;
            this.buttonImg12.Size = new System.Drawing.Size(12, 40);
            this.buttonImg12.TabIndex = 48;
            this.buttonImg12.TabStop = false;
            this.buttonImg12.Tag = "310";
            // 
            // imBtnPembayaranHutang
            // 
            this.imBtnPembayaranHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnPembayaranHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnPembayaranHutang.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnPembayaranHutang.DownImage = null;
            this.imBtnPembayaranHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnPembayaranHutang.HoverImage = null;
            this.imBtnPembayaranHutang.Location = new System.Drawing.Point(0, 0);
            this.imBtnPembayaranHutang.Name = "imBtnPembayaranHutang";
            this.imBtnPembayaranHutang.NormalImage = null;
            this.imBtnPembayaranHutang.Size = new System.Drawing.Size(83, 40);
            this.imBtnPembayaranHutang.TabIndex = 36;
            this.imBtnPembayaranHutang.TabStop = false;
            this.imBtnPembayaranHutang.Tag = "307";
            this.imBtnPembayaranHutang.Text = "Pembayaran";
            this.imBtnPembayaranHutang.Click += new System.EventHandler(this.imBtnPembayaranHutang_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton6,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripSeparator1,
            this.toolStripButton10,
            this.toolStripButton11,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.toolStripTextBox1,
            this.toolStripButton13,
            this.toolStripButton14});
            this.toolStrip3.Location = new System.Drawing.Point(390, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip3.Size = new System.Drawing.Size(95, 41);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip8";
            this.toolStrip3.Visible = false;
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton6.Text = "&Baru";
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(55, 28);
            this.toolStripButton8.Text = "&Edit";
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(69, 28);
            this.toolStripButton9.Text = "&Hapus";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(60, 26);
            this.toolStripButton10.Text = "&Filter";
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(73, 28);
            this.toolStripButton11.Text = "&Update";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(34, 15);
            this.toolStripLabel1.Text = "Cari :";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(200, 23);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton13.Text = "toolStripButton7";
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            this.toolStripButton14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton14.Text = "Tutup";
            // 
            // panelShadowImage10
            // 
            this.panelShadowImage10.BackColor = System.Drawing.Color.White;
            this.panelShadowImage10.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage10.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage10.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageButtomCenter")));
            this.panelShadowImage10.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageButtomLeft")));
            this.panelShadowImage10.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageButtomRight")));
            this.panelShadowImage10.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageCenterCenter")));
            this.panelShadowImage10.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageCenterLeft")));
            this.panelShadowImage10.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageCenterRight")));
            this.panelShadowImage10.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageTopCenter")));
            this.panelShadowImage10.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageTopLeft")));
            this.panelShadowImage10.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage10.ImageTopRight")));
            this.panelShadowImage10.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage10.Name = "panelShadowImage10";
            this.panelShadowImage10.Size = new System.Drawing.Size(740, 410);
            this.panelShadowImage10.TabIndex = 32;
            this.panelShadowImage10.Tag = "10";
            // 
            // pgReservationChart
            // 
            this.pgReservationChart.Controls.Add(this.panel4);
            this.pgReservationChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgReservationChart.Location = new System.Drawing.Point(0, 0);
            this.pgReservationChart.Name = "pgReservationChart";
            this.pgReservationChart.Size = new System.Drawing.Size(740, 410);
            this.pgReservationChart.TabIndex = 5;
            this.pgReservationChart.Text = "Page_1";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.dgvReservationChart);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.panel10);
            this.panel4.Location = new System.Drawing.Point(3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(735, 407);
            this.panel4.TabIndex = 18;
            this.panel4.Tag = "150";
            // 
            // dgvReservationChart
            // 
            this.dgvReservationChart.AllowUserToAddRows = false;
            this.dgvReservationChart.AllowUserToDeleteRows = false;
            this.dgvReservationChart.AllowUserToResizeColumns = false;
            this.dgvReservationChart.AllowUserToResizeRows = false;
            this.dgvReservationChart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReservationChart.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvReservationChart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvReservationChart.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReservationChart.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvReservationChart.ColumnHeadersHeight = 20;
            this.dgvReservationChart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvReservationChart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReservationChart.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvReservationChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvReservationChart.GridColor = System.Drawing.SystemColors.Control;
            this.dgvReservationChart.Location = new System.Drawing.Point(0, 40);
            this.dgvReservationChart.MultiSelect = false;
            this.dgvReservationChart.Name = "dgvReservationChart";
            this.dgvReservationChart.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReservationChart.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvReservationChart.RowHeadersVisible = false;
            this.dgvReservationChart.RowTemplate.Height = 17;
            this.dgvReservationChart.Size = new System.Drawing.Size(735, 188);
            this.dgvReservationChart.TabIndex = 2;
            this.dgvReservationChart.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReservationChart_CellClick);
            this.dgvReservationChart.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReservationChart_CellClick);
            this.dgvReservationChart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvReservationChart_CellFormatting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.Controls.Add(this.toolStrip4);
            this.panel5.Controls.Add(this.panel8);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(735, 40);
            this.panel5.TabIndex = 12;
            this.panel5.Tag = "350";
            // 
            // toolStrip4
            // 
            this.toolStrip4.AutoSize = false;
            this.toolStrip4.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton15,
            this.toolStripButton16,
            this.toolStripButton17,
            this.toolStripSeparator3,
            this.toolStripButton25,
            this.toolStripButton26,
            this.toolStripSeparator4,
            this.toolStripLabel2,
            this.toolStripTextBox4,
            this.toolStripButton27,
            this.toolStripButton28});
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip4.Size = new System.Drawing.Size(390, 41);
            this.toolStrip4.TabIndex = 0;
            this.toolStrip4.Text = "toolStrip8";
            this.toolStrip4.Visible = false;
            // 
            // toolStripButton15
            // 
            this.toolStripButton15.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton15.Image")));
            this.toolStripButton15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton15.Name = "toolStripButton15";
            this.toolStripButton15.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton15.Text = "&Baru";
            // 
            // toolStripButton16
            // 
            this.toolStripButton16.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton16.Image")));
            this.toolStripButton16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton16.Name = "toolStripButton16";
            this.toolStripButton16.Size = new System.Drawing.Size(55, 38);
            this.toolStripButton16.Text = "&Edit";
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(69, 38);
            this.toolStripButton17.Text = "&Hapus";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Size = new System.Drawing.Size(60, 38);
            this.toolStripButton25.Text = "&Filter";
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Size = new System.Drawing.Size(73, 38);
            this.toolStripButton26.Text = "&Update";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(34, 38);
            this.toolStripLabel2.Text = "Cari :";
            // 
            // toolStripTextBox4
            // 
            this.toolStripTextBox4.Name = "toolStripTextBox4";
            this.toolStripTextBox4.Size = new System.Drawing.Size(200, 23);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
            this.toolStripButton27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton27.Text = "toolStripButton7";
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton28.Text = "Tutup";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.Control;
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.buttonImg18);
            this.panel8.Controls.Add(this.toolStrip6);
            this.panel8.Controls.Add(this.buttonImg19);
            this.panel8.Controls.Add(this.buttonImg20);
            this.panel8.Controls.Add(this.buttonImg21);
            this.panel8.Controls.Add(this.buttonImg22);
            this.panel8.Controls.Add(this.buttonImg23);
            this.panel8.Controls.Add(this.buttonImg24);
            this.panel8.Controls.Add(this.buttonImg25);
            this.panel8.Controls.Add(this.buttonImg26);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(735, 40);
            this.panel8.TabIndex = 16;
            this.panel8.Tag = "350";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.buttonImg17);
            this.panel9.Controls.Add(this.textBox2);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel9.Location = new System.Drawing.Point(402, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(80, 40);
            this.panel9.TabIndex = 43;
            this.panel9.Tag = "325";
            // 
            // buttonImg17
            // 
            this.buttonImg17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg17.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg17.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg17.DownImage = null;
            this.buttonImg17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg17.HoverImage = null;
            this.buttonImg17.Location = new System.Drawing.Point(55, 0);
            this.buttonImg17.Name = "buttonImg17";
            this.buttonImg17.NormalImage = null;
            this.buttonImg17.Size = new System.Drawing.Size(25, 40);
            this.buttonImg17.TabIndex = 43;
            this.buttonImg17.TabStop = false;
            this.buttonImg17.Tag = "315";
            this.buttonImg17.Text = "Cari";
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.textBox2.Location = new System.Drawing.Point(7, 10);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(175, 13);
            this.textBox2.TabIndex = 44;
            this.textBox2.Text = "Cari. . .";
            // 
            // buttonImg18
            // 
            this.buttonImg18.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg18.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg18.DownImage = null;
            this.buttonImg18.HoverImage = null;
            this.buttonImg18.Location = new System.Drawing.Point(390, 0);
            this.buttonImg18.Name = "buttonImg18";
            this.buttonImg18.NormalImage = null;
            this.buttonImg18.Size = new System.Drawing.Size(12, 40);
            this.buttonImg18.TabIndex = 45;
            this.buttonImg18.TabStop = false;
            this.buttonImg18.Tag = "310";
            // 
            // toolStrip6
            // 
            this.toolStrip6.AutoSize = false;
            this.toolStrip6.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip6.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton36,
            this.toolStripButton37,
            this.toolStripButton38,
            this.toolStripSeparator7,
            this.toolStripButton39,
            this.toolStripButton40,
            this.toolStripSeparator9,
            this.toolStripLabel5,
            this.toolStripTextBox6,
            this.toolStripButton41,
            this.toolStripButton42});
            this.toolStrip6.Location = new System.Drawing.Point(390, 0);
            this.toolStrip6.Name = "toolStrip6";
            this.toolStrip6.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip6.Size = new System.Drawing.Size(95, 41);
            this.toolStrip6.TabIndex = 0;
            this.toolStrip6.Text = "toolStrip8";
            this.toolStrip6.Visible = false;
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton36.Image")));
            this.toolStripButton36.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton36.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton36.Text = "&Baru";
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton37.Image")));
            this.toolStripButton37.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton37.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.Size = new System.Drawing.Size(55, 28);
            this.toolStripButton37.Text = "&Edit";
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton38.Image")));
            this.toolStripButton38.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton38.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.Size = new System.Drawing.Size(69, 28);
            this.toolStripButton38.Text = "&Hapus";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AutoSize = false;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton39
            // 
            this.toolStripButton39.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton39.Image")));
            this.toolStripButton39.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton39.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton39.Name = "toolStripButton39";
            this.toolStripButton39.Size = new System.Drawing.Size(60, 26);
            this.toolStripButton39.Text = "&Filter";
            // 
            // toolStripButton40
            // 
            this.toolStripButton40.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton40.Image")));
            this.toolStripButton40.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton40.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton40.Name = "toolStripButton40";
            this.toolStripButton40.Size = new System.Drawing.Size(73, 28);
            this.toolStripButton40.Text = "&Update";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(34, 15);
            this.toolStripLabel5.Text = "Cari :";
            // 
            // toolStripTextBox6
            // 
            this.toolStripTextBox6.Name = "toolStripTextBox6";
            this.toolStripTextBox6.Size = new System.Drawing.Size(200, 23);
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton41.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton41.Image")));
            this.toolStripButton41.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton41.Text = "toolStripButton7";
            // 
            // toolStripButton42
            // 
            this.toolStripButton42.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton42.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton42.Image")));
            this.toolStripButton42.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton42.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton42.Name = "toolStripButton42";
            this.toolStripButton42.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton42.Text = "Tutup";
            // 
            // buttonImg19
            // 
            this.buttonImg19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg19.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg19.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg19.DownImage = null;
            this.buttonImg19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg19.HoverImage = null;
            this.buttonImg19.Location = new System.Drawing.Point(699, 0);
            this.buttonImg19.Name = "buttonImg19";
            this.buttonImg19.NormalImage = null;
            this.buttonImg19.Size = new System.Drawing.Size(36, 40);
            this.buttonImg19.TabIndex = 44;
            this.buttonImg19.TabStop = false;
            this.buttonImg19.Tag = "305";
            this.buttonImg19.Text = "Tutup";
            this.buttonImg19.Visible = false;
            // 
            // buttonImg20
            // 
            this.buttonImg20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg20.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg20.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg20.DownImage = null;
            this.buttonImg20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg20.HoverImage = null;
            this.buttonImg20.Location = new System.Drawing.Point(329, 0);
            this.buttonImg20.Name = "buttonImg20";
            this.buttonImg20.NormalImage = null;
            this.buttonImg20.Size = new System.Drawing.Size(61, 40);
            this.buttonImg20.TabIndex = 47;
            this.buttonImg20.TabStop = false;
            this.buttonImg20.Tag = "322";
            this.buttonImg20.Text = "Jurnal";
            // 
            // buttonImg21
            // 
            this.buttonImg21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg21.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg21.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg21.DownImage = null;
            this.buttonImg21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg21.HoverImage = null;
            this.buttonImg21.Location = new System.Drawing.Point(262, 0);
            this.buttonImg21.Name = "buttonImg21";
            this.buttonImg21.NormalImage = null;
            this.buttonImg21.Size = new System.Drawing.Size(67, 40);
            this.buttonImg21.TabIndex = 41;
            this.buttonImg21.TabStop = false;
            this.buttonImg21.Tag = "304";
            this.buttonImg21.Text = "Update";
            // 
            // buttonImg22
            // 
            this.buttonImg22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg22.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg22.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg22.DownImage = null;
            this.buttonImg22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg22.HoverImage = null;
            this.buttonImg22.Location = new System.Drawing.Point(205, 0);
            this.buttonImg22.Name = "buttonImg22";
            this.buttonImg22.NormalImage = null;
            this.buttonImg22.Size = new System.Drawing.Size(57, 40);
            this.buttonImg22.TabIndex = 40;
            this.buttonImg22.TabStop = false;
            this.buttonImg22.Tag = "303";
            this.buttonImg22.Text = "Filter";
            // 
            // buttonImg23
            // 
            this.buttonImg23.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg23.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg23.DownImage = null;
            this.buttonImg23.HoverImage = null;
            this.buttonImg23.Location = new System.Drawing.Point(193, 0);
            this.buttonImg23.Name = "buttonImg23";
            this.buttonImg23.NormalImage = null;
            this.buttonImg23.Size = new System.Drawing.Size(12, 40);
            this.buttonImg23.TabIndex = 39;
            this.buttonImg23.TabStop = false;
            this.buttonImg23.Tag = "310";
            // 
            // buttonImg24
            // 
            this.buttonImg24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg24.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg24.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg24.DownImage = null;
            this.buttonImg24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg24.HoverImage = null;
            this.buttonImg24.Location = new System.Drawing.Point(124, 0);
            this.buttonImg24.Name = "buttonImg24";
            this.buttonImg24.NormalImage = null;
            this.buttonImg24.Size = new System.Drawing.Size(69, 40);
            this.buttonImg24.TabIndex = 38;
            this.buttonImg24.TabStop = false;
            this.buttonImg24.Tag = "302";
            this.buttonImg24.Text = "Delete";
            // 
            // buttonImg25
            // 
            this.buttonImg25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg25.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg25.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg25.DownImage = null;
            this.buttonImg25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg25.HoverImage = null;
            this.buttonImg25.Location = new System.Drawing.Point(57, 0);
            this.buttonImg25.Name = "buttonImg25";
            this.buttonImg25.NormalImage = null;
            this.buttonImg25.Size = new System.Drawing.Size(67, 40);
            this.buttonImg25.TabIndex = 37;
            this.buttonImg25.TabStop = false;
            this.buttonImg25.Tag = "301";
            this.buttonImg25.Text = "Edit";
            // 
            // buttonImg26
            // 
            this.buttonImg26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg26.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg26.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg26.DownImage = null;
            this.buttonImg26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg26.HoverImage = null;
            this.buttonImg26.Location = new System.Drawing.Point(0, 0);
            this.buttonImg26.Name = "buttonImg26";
            this.buttonImg26.NormalImage = null;
            this.buttonImg26.Size = new System.Drawing.Size(57, 40);
            this.buttonImg26.TabIndex = 36;
            this.buttonImg26.TabStop = false;
            this.buttonImg26.Tag = "300";
            this.buttonImg26.Text = "Add";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.buttonImg10);
            this.panel6.Controls.Add(this.buttonImg11);
            this.panel6.Controls.Add(this.buttonImg13);
            this.panel6.Controls.Add(this.buttonImg14);
            this.panel6.Controls.Add(this.buttonImg15);
            this.panel6.Controls.Add(this.buttonImg16);
            this.panel6.Controls.Add(this.toolStrip5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(735, 40);
            this.panel6.TabIndex = 14;
            this.panel6.Tag = "350";
            this.panel6.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.buttonImg8);
            this.panel7.Controls.Add(this.textBox1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(290, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(80, 40);
            this.panel7.TabIndex = 52;
            this.panel7.Tag = "325";
            // 
            // buttonImg8
            // 
            this.buttonImg8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg8.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg8.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg8.DownImage = null;
            this.buttonImg8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg8.HoverImage = null;
            this.buttonImg8.Location = new System.Drawing.Point(55, 0);
            this.buttonImg8.Name = "buttonImg8";
            this.buttonImg8.NormalImage = null;
            this.buttonImg8.Size = new System.Drawing.Size(25, 40);
            this.buttonImg8.TabIndex = 43;
            this.buttonImg8.TabStop = false;
            this.buttonImg8.Tag = "315";
            this.buttonImg8.Text = "Cari";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.textBox1.Location = new System.Drawing.Point(7, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(175, 13);
            this.textBox1.TabIndex = 44;
            this.textBox1.Text = "Cari. . .";
            // 
            // buttonImg10
            // 
            this.buttonImg10.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg10.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg10.DownImage = null;
            this.buttonImg10.HoverImage = null;
            this.buttonImg10.Location = new System.Drawing.Point(278, 0);
            this.buttonImg10.Name = "buttonImg10";
            this.buttonImg10.NormalImage = null;
            this.buttonImg10.Size = new System.Drawing.Size(12, 40);
            this.buttonImg10.TabIndex = 56;
            this.buttonImg10.TabStop = false;
            this.buttonImg10.Tag = "310";
            // 
            // buttonImg11
            // 
            this.buttonImg11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg11.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg11.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg11.DownImage = null;
            this.buttonImg11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg11.HoverImage = null;
            this.buttonImg11.Location = new System.Drawing.Point(211, 0);
            this.buttonImg11.Name = "buttonImg11";
            this.buttonImg11.NormalImage = null;
            this.buttonImg11.Size = new System.Drawing.Size(67, 40);
            this.buttonImg11.TabIndex = 55;
            this.buttonImg11.TabStop = false;
            this.buttonImg11.Tag = "304";
            this.buttonImg11.Text = "Update";
            // 
            // buttonImg13
            // 
            this.buttonImg13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg13.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg13.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg13.DownImage = null;
            this.buttonImg13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg13.HoverImage = null;
            this.buttonImg13.Location = new System.Drawing.Point(154, 0);
            this.buttonImg13.Name = "buttonImg13";
            this.buttonImg13.NormalImage = null;
            this.buttonImg13.Size = new System.Drawing.Size(57, 40);
            this.buttonImg13.TabIndex = 54;
            this.buttonImg13.TabStop = false;
            this.buttonImg13.Tag = "303";
            this.buttonImg13.Text = "Filter";
            // 
            // buttonImg14
            // 
            this.buttonImg14.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg14.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg14.DownImage = null;
            this.buttonImg14.HoverImage = null;
            this.buttonImg14.Location = new System.Drawing.Point(142, 0);
            this.buttonImg14.Name = "buttonImg14";
            this.buttonImg14.NormalImage = null;
            this.buttonImg14.Size = new System.Drawing.Size(12, 40);
            this.buttonImg14.TabIndex = 53;
            this.buttonImg14.TabStop = false;
            this.buttonImg14.Tag = "310";
            // 
            // buttonImg15
            // 
            this.buttonImg15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg15.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg15.DownImage = null;
            this.buttonImg15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg15.HoverImage = null;
            this.buttonImg15.Location = new System.Drawing.Point(71, 0);
            this.buttonImg15.Name = "buttonImg15";
            this.buttonImg15.NormalImage = null;
            this.buttonImg15.Size = new System.Drawing.Size(71, 40);
            this.buttonImg15.TabIndex = 51;
            this.buttonImg15.TabStop = false;
            this.buttonImg15.Tag = "306";
            this.buttonImg15.Text = "Perincian";
            // 
            // buttonImg16
            // 
            this.buttonImg16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg16.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg16.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg16.DownImage = null;
            this.buttonImg16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg16.HoverImage = null;
            this.buttonImg16.Location = new System.Drawing.Point(0, 0);
            this.buttonImg16.Name = "buttonImg16";
            this.buttonImg16.NormalImage = null;
            this.buttonImg16.Size = new System.Drawing.Size(71, 40);
            this.buttonImg16.TabIndex = 50;
            this.buttonImg16.TabStop = false;
            this.buttonImg16.Tag = "307";
            this.buttonImg16.Text = "Pembayaran";
            // 
            // toolStrip5
            // 
            this.toolStrip5.AutoSize = false;
            this.toolStrip5.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip5.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton29,
            this.toolStripButton30,
            this.toolStripButton31,
            this.toolStripSeparator5,
            this.toolStripButton32,
            this.toolStripButton33,
            this.toolStripSeparator6,
            this.toolStripLabel3,
            this.toolStripTextBox5,
            this.toolStripButton34,
            this.toolStripButton35});
            this.toolStrip5.Location = new System.Drawing.Point(0, 0);
            this.toolStrip5.Name = "toolStrip5";
            this.toolStrip5.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip5.Size = new System.Drawing.Size(470, 41);
            this.toolStrip5.TabIndex = 0;
            this.toolStrip5.Text = "toolStrip8";
            this.toolStrip5.Visible = false;
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton29.Image")));
            this.toolStripButton29.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton29.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Size = new System.Drawing.Size(59, 38);
            this.toolStripButton29.Text = "&Baru";
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton30.Image")));
            this.toolStripButton30.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton30.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Size = new System.Drawing.Size(55, 38);
            this.toolStripButton30.Text = "&Edit";
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton31.Image")));
            this.toolStripButton31.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton31.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.Size = new System.Drawing.Size(69, 38);
            this.toolStripButton31.Text = "&Hapus";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(4, 40);
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton32.Image")));
            this.toolStripButton32.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton32.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.Size = new System.Drawing.Size(60, 38);
            this.toolStripButton32.Text = "&Filter";
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton33.Image")));
            this.toolStripButton33.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton33.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.Size = new System.Drawing.Size(73, 38);
            this.toolStripButton33.Text = "&Update";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 41);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(34, 38);
            this.toolStripLabel3.Text = "Cari :";
            // 
            // toolStripTextBox5
            // 
            this.toolStripTextBox5.Name = "toolStripTextBox5";
            this.toolStripTextBox5.Size = new System.Drawing.Size(200, 23);
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton34.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton34.Image")));
            this.toolStripButton34.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton34.Text = "toolStripButton7";
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton35.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton35.Image")));
            this.toolStripButton35.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton35.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.Size = new System.Drawing.Size(67, 28);
            this.toolStripButton35.Text = "Tutup";
            // 
            // panel10
            // 
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 228);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(735, 179);
            this.panel10.TabIndex = 13;
            this.panel10.Tag = "700";
            // 
            // pnl16
            // 
            this.pnl16.BackColor = System.Drawing.SystemColors.HotTrack;
            this.pnl16.Controls.Add(this.lbDaftardanGrafik);
            this.pnl16.Controls.Add(this.pictureBox21);
            this.pnl16.Controls.Add(this.pictureBox22);
            this.pnl16.Controls.Add(this.pictureBox23);
            this.pnl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl16.Location = new System.Drawing.Point(0, 0);
            this.pnl16.Name = "pnl16";
            this.pnl16.Size = new System.Drawing.Size(740, 21);
            this.pnl16.TabIndex = 2;
            this.pnl16.Tag = "100";
            // 
            // lbDaftardanGrafik
            // 
            this.lbDaftardanGrafik.BackColor = System.Drawing.Color.Transparent;
            this.lbDaftardanGrafik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDaftardanGrafik.Location = new System.Drawing.Point(3, 4);
            this.lbDaftardanGrafik.Name = "lbDaftardanGrafik";
            this.lbDaftardanGrafik.Size = new System.Drawing.Size(528, 18);
            this.lbDaftardanGrafik.TabIndex = 31;
            this.lbDaftardanGrafik.Tag = "10";
            this.lbDaftardanGrafik.Text = "Daftar Transaksi - SPK";
            // 
            // pictureBox21
            // 
            this.pictureBox21.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox21.Location = new System.Drawing.Point(640, 0);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(100, 21);
            this.pictureBox21.TabIndex = 29;
            this.pictureBox21.TabStop = false;
            this.pictureBox21.Tag = "503";
            // 
            // pictureBox22
            // 
            this.pictureBox22.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox22.Location = new System.Drawing.Point(0, 0);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(100, 21);
            this.pictureBox22.TabIndex = 28;
            this.pictureBox22.TabStop = false;
            this.pictureBox22.Tag = "501";
            // 
            // pictureBox23
            // 
            this.pictureBox23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox23.Location = new System.Drawing.Point(0, 0);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(740, 21);
            this.pictureBox23.TabIndex = 30;
            this.pictureBox23.TabStop = false;
            this.pictureBox23.Tag = "502";
            // 
            // pnlTaskPurchase
            // 
            this.pnlTaskPurchase.BackColor = System.Drawing.Color.Transparent;
            this.pnlTaskPurchase.Controls.Add(this.splitter9);
            this.pnlTaskPurchase.Controls.Add(this.alphaGradientPanel6);
            this.pnlTaskPurchase.Controls.Add(this.panel28);
            this.pnlTaskPurchase.Controls.Add(this.splitter8);
            this.pnlTaskPurchase.Controls.Add(this.pnlSupplierShortcut);
            this.pnlTaskPurchase.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTaskPurchase.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskPurchase.Name = "pnlTaskPurchase";
            this.pnlTaskPurchase.Size = new System.Drawing.Size(334, 431);
            this.pnlTaskPurchase.TabIndex = 9;
            this.pnlTaskPurchase.Tag = "200";
            // 
            // splitter9
            // 
            this.splitter9.BackColor = System.Drawing.Color.White;
            this.splitter9.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter9.Location = new System.Drawing.Point(0, 34);
            this.splitter9.Name = "splitter9";
            this.splitter9.Size = new System.Drawing.Size(334, 2);
            this.splitter9.TabIndex = 12;
            this.splitter9.TabStop = false;
            this.splitter9.Visible = false;
            // 
            // alphaGradientPanel6
            // 
            this.alphaGradientPanel6.BackColor = System.Drawing.Color.Transparent;
            this.alphaGradientPanel6.Border = true;
            this.alphaGradientPanel6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel6.Colors.Add(this.colorWithAlpha2);
            this.alphaGradientPanel6.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel6.Controls.Add(this.imBtnPembayaran);
            this.alphaGradientPanel6.Controls.Add(this.lbPembayaran);
            this.alphaGradientPanel6.Controls.Add(this.lineSI_CP);
            this.alphaGradientPanel6.Controls.Add(this.lineVP_VR);
            this.alphaGradientPanel6.Controls.Add(this.lbBooking);
            this.alphaGradientPanel6.Controls.Add(this.imBtnBooking);
            this.alphaGradientPanel6.Controls.Add(this.lbCheckOut);
            this.alphaGradientPanel6.Controls.Add(this.lbCheckIn);
            this.alphaGradientPanel6.Controls.Add(this.linePO_PC);
            this.alphaGradientPanel6.Controls.Add(this.imBtnCheckOut);
            this.alphaGradientPanel6.Controls.Add(this.imBtnCheckin);
            this.alphaGradientPanel6.Controls.Add(this.panelShadowImage7);
            this.alphaGradientPanel6.CornerRadius = 10;
            this.alphaGradientPanel6.Corners = ((MyComponents.Corner)((((MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight) 
            | MyComponents.Corner.BottomLeft) 
            | MyComponents.Corner.BottomRight)));
            this.alphaGradientPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alphaGradientPanel6.Gradient = false;
            this.alphaGradientPanel6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel6.GradientOffset = 1F;
            this.alphaGradientPanel6.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel6.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel6.Grayscale = false;
            this.alphaGradientPanel6.Image = null;
            this.alphaGradientPanel6.ImageAlpha = 75;
            this.alphaGradientPanel6.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel6.ImagePosition = MyComponents.ImagePosition.Left;
            this.alphaGradientPanel6.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel6.Location = new System.Drawing.Point(0, 34);
            this.alphaGradientPanel6.Margin = new System.Windows.Forms.Padding(1);
            this.alphaGradientPanel6.Name = "alphaGradientPanel6";
            this.alphaGradientPanel6.Rounded = false;
            this.alphaGradientPanel6.Size = new System.Drawing.Size(334, 247);
            this.alphaGradientPanel6.TabIndex = 3;
            this.alphaGradientPanel6.Tag = "101";
            this.alphaGradientPanel6.Resize += new System.EventHandler(this.alphaGradientPanel6_Resize);
            // 
            // imBtnPembayaran
            // 
            this.imBtnPembayaran.BackColor = System.Drawing.Color.White;
            this.imBtnPembayaran.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnPembayaran.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnPembayaran.DownImage = null;
            this.imBtnPembayaran.HoverImage = ((System.Drawing.Image)(resources.GetObject("imBtnPembayaran.HoverImage")));
            this.imBtnPembayaran.Location = new System.Drawing.Point(139, 145);
            this.imBtnPembayaran.Name = "imBtnPembayaran";
            this.imBtnPembayaran.NormalImage = ((System.Drawing.Image)(resources.GetObject("imBtnPembayaran.NormalImage")));
            this.imBtnPembayaran.Size = new System.Drawing.Size(55, 55);
            this.imBtnPembayaran.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imBtnPembayaran.TabIndex = 37;
            this.imBtnPembayaran.TabStop = false;
            this.imBtnPembayaran.Tag = "100";
            this.imBtnPembayaran.Click += new System.EventHandler(this.imBtnPembayaran_Click);
            // 
            // lbPembayaran
            // 
            this.lbPembayaran.BackColor = System.Drawing.Color.Transparent;
            this.lbPembayaran.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPembayaran.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbPembayaran.Location = new System.Drawing.Point(130, 201);
            this.lbPembayaran.Name = "lbPembayaran";
            this.lbPembayaran.Size = new System.Drawing.Size(75, 30);
            this.lbPembayaran.TabIndex = 36;
            this.lbPembayaran.Tag = "11";
            this.lbPembayaran.Text = "Pembayaran";
            this.lbPembayaran.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbPembayaran.Click += new System.EventHandler(this.imBtnPembayaran_Click);
            // 
            // lineSI_CP
            // 
            this.lineSI_CP.Image = ((System.Drawing.Image)(resources.GetObject("lineSI_CP.Image")));
            this.lineSI_CP.Location = new System.Drawing.Point(169, 104);
            this.lineSI_CP.Name = "lineSI_CP";
            this.lineSI_CP.Size = new System.Drawing.Size(1, 35);
            this.lineSI_CP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lineSI_CP.TabIndex = 35;
            this.lineSI_CP.TabStop = false;
            this.lineSI_CP.Tag = "150";
            // 
            // lineVP_VR
            // 
            this.lineVP_VR.Image = ((System.Drawing.Image)(resources.GetObject("lineVP_VR.Image")));
            this.lineVP_VR.Location = new System.Drawing.Point(200, 177);
            this.lineVP_VR.Name = "lineVP_VR";
            this.lineVP_VR.Size = new System.Drawing.Size(52, 1);
            this.lineVP_VR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lineVP_VR.TabIndex = 34;
            this.lineVP_VR.TabStop = false;
            this.lineVP_VR.Tag = "150";
            // 
            // lbBooking
            // 
            this.lbBooking.BackColor = System.Drawing.Color.Transparent;
            this.lbBooking.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBooking.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbBooking.Location = new System.Drawing.Point(12, 78);
            this.lbBooking.Name = "lbBooking";
            this.lbBooking.Size = new System.Drawing.Size(75, 30);
            this.lbBooking.TabIndex = 33;
            this.lbBooking.Tag = "11";
            this.lbBooking.Text = "Booking";
            this.lbBooking.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbBooking.Click += new System.EventHandler(this.imBtnBooking_Click);
            // 
            // imBtnBooking
            // 
            this.imBtnBooking.BackColor = System.Drawing.Color.White;
            this.imBtnBooking.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnBooking.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnBooking.DownImage = null;
            this.imBtnBooking.HoverImage = ((System.Drawing.Image)(resources.GetObject("imBtnBooking.HoverImage")));
            this.imBtnBooking.Location = new System.Drawing.Point(20, 21);
            this.imBtnBooking.Name = "imBtnBooking";
            this.imBtnBooking.NormalImage = ((System.Drawing.Image)(resources.GetObject("imBtnBooking.NormalImage")));
            this.imBtnBooking.Size = new System.Drawing.Size(55, 55);
            this.imBtnBooking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imBtnBooking.TabIndex = 32;
            this.imBtnBooking.TabStop = false;
            this.imBtnBooking.Tag = "100";
            this.imBtnBooking.Click += new System.EventHandler(this.imBtnBooking_Click);
            // 
            // lbCheckOut
            // 
            this.lbCheckOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbCheckOut.BackColor = System.Drawing.Color.Transparent;
            this.lbCheckOut.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCheckOut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbCheckOut.Location = new System.Drawing.Point(247, 202);
            this.lbCheckOut.Name = "lbCheckOut";
            this.lbCheckOut.Size = new System.Drawing.Size(75, 30);
            this.lbCheckOut.TabIndex = 26;
            this.lbCheckOut.Tag = "11";
            this.lbCheckOut.Text = "Check-OUT";
            this.lbCheckOut.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbCheckOut.Click += new System.EventHandler(this.imBtnCheckOut_Click);
            // 
            // lbCheckIn
            // 
            this.lbCheckIn.BackColor = System.Drawing.Color.Transparent;
            this.lbCheckIn.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCheckIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbCheckIn.Location = new System.Drawing.Point(131, 78);
            this.lbCheckIn.Name = "lbCheckIn";
            this.lbCheckIn.Size = new System.Drawing.Size(75, 30);
            this.lbCheckIn.TabIndex = 25;
            this.lbCheckIn.Tag = "11";
            this.lbCheckIn.Text = "Check-IN";
            this.lbCheckIn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbCheckIn.Click += new System.EventHandler(this.imBtnCheckin_Click);
            // 
            // linePO_PC
            // 
            this.linePO_PC.Image = ((System.Drawing.Image)(resources.GetObject("linePO_PC.Image")));
            this.linePO_PC.Location = new System.Drawing.Point(81, 53);
            this.linePO_PC.Name = "linePO_PC";
            this.linePO_PC.Size = new System.Drawing.Size(52, 1);
            this.linePO_PC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.linePO_PC.TabIndex = 21;
            this.linePO_PC.TabStop = false;
            this.linePO_PC.Tag = "150";
            // 
            // imBtnCheckOut
            // 
            this.imBtnCheckOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imBtnCheckOut.BackColor = System.Drawing.Color.White;
            this.imBtnCheckOut.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnCheckOut.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnCheckOut.DownImage = null;
            this.imBtnCheckOut.HoverImage = ((System.Drawing.Image)(resources.GetObject("imBtnCheckOut.HoverImage")));
            this.imBtnCheckOut.Location = new System.Drawing.Point(258, 145);
            this.imBtnCheckOut.Name = "imBtnCheckOut";
            this.imBtnCheckOut.NormalImage = ((System.Drawing.Image)(resources.GetObject("imBtnCheckOut.NormalImage")));
            this.imBtnCheckOut.Size = new System.Drawing.Size(55, 55);
            this.imBtnCheckOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imBtnCheckOut.TabIndex = 17;
            this.imBtnCheckOut.TabStop = false;
            this.imBtnCheckOut.Tag = "100";
            this.imBtnCheckOut.Click += new System.EventHandler(this.imBtnCheckOut_Click);
            // 
            // imBtnCheckin
            // 
            this.imBtnCheckin.BackColor = System.Drawing.Color.White;
            this.imBtnCheckin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnCheckin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnCheckin.DownImage = null;
            this.imBtnCheckin.HoverImage = ((System.Drawing.Image)(resources.GetObject("imBtnCheckin.HoverImage")));
            this.imBtnCheckin.Location = new System.Drawing.Point(139, 21);
            this.imBtnCheckin.Name = "imBtnCheckin";
            this.imBtnCheckin.NormalImage = ((System.Drawing.Image)(resources.GetObject("imBtnCheckin.NormalImage")));
            this.imBtnCheckin.Size = new System.Drawing.Size(55, 55);
            this.imBtnCheckin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imBtnCheckin.TabIndex = 16;
            this.imBtnCheckin.TabStop = false;
            this.imBtnCheckin.Tag = "100";
            this.imBtnCheckin.Click += new System.EventHandler(this.imBtnCheckin_Click);
            // 
            // panelShadowImage7
            // 
            this.panelShadowImage7.BackColor = System.Drawing.Color.White;
            this.panelShadowImage7.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage7.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage7.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage7.ImageButtomCenter")));
            this.panelShadowImage7.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage7.ImageButtomLeft")));
            this.panelShadowImage7.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage7.ImageButtomRight")));
            this.panelShadowImage7.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage7.ImageCenterCenter")));
            this.panelShadowImage7.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage7.ImageCenterLeft")));
            this.panelShadowImage7.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage7.ImageCenterRight")));
            this.panelShadowImage7.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage7.ImageTopCenter")));
            this.panelShadowImage7.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage7.ImageTopLeft")));
            this.panelShadowImage7.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage7.ImageTopRight")));
            this.panelShadowImage7.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage7.Name = "panelShadowImage7";
            this.panelShadowImage7.Size = new System.Drawing.Size(334, 247);
            this.panelShadowImage7.TabIndex = 31;
            this.panelShadowImage7.Tag = "10";
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel28.Controls.Add(this.lbAlurTransaksi);
            this.panel28.Controls.Add(this.pictureBox18);
            this.panel28.Controls.Add(this.pictureBox19);
            this.panel28.Controls.Add(this.pictureBox20);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(334, 34);
            this.panel28.TabIndex = 0;
            this.panel28.Tag = "100";
            // 
            // lbAlurTransaksi
            // 
            this.lbAlurTransaksi.BackColor = System.Drawing.Color.Transparent;
            this.lbAlurTransaksi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlurTransaksi.Location = new System.Drawing.Point(3, 5);
            this.lbAlurTransaksi.Name = "lbAlurTransaksi";
            this.lbAlurTransaksi.Size = new System.Drawing.Size(296, 18);
            this.lbAlurTransaksi.TabIndex = 27;
            this.lbAlurTransaksi.Tag = "10";
            this.lbAlurTransaksi.Text = "Alur Transaksi";
            // 
            // pictureBox18
            // 
            this.pictureBox18.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox18.Location = new System.Drawing.Point(234, 0);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(100, 34);
            this.pictureBox18.TabIndex = 25;
            this.pictureBox18.TabStop = false;
            this.pictureBox18.Tag = "503";
            // 
            // pictureBox19
            // 
            this.pictureBox19.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox19.Location = new System.Drawing.Point(0, 0);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(100, 34);
            this.pictureBox19.TabIndex = 24;
            this.pictureBox19.TabStop = false;
            this.pictureBox19.Tag = "501";
            // 
            // pictureBox20
            // 
            this.pictureBox20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox20.Location = new System.Drawing.Point(0, 0);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(334, 34);
            this.pictureBox20.TabIndex = 26;
            this.pictureBox20.TabStop = false;
            this.pictureBox20.Tag = "502";
            // 
            // splitter8
            // 
            this.splitter8.BackColor = System.Drawing.Color.White;
            this.splitter8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter8.Location = new System.Drawing.Point(0, 281);
            this.splitter8.Name = "splitter8";
            this.splitter8.Size = new System.Drawing.Size(334, 5);
            this.splitter8.TabIndex = 13;
            this.splitter8.TabStop = false;
            // 
            // pnlSupplierShortcut
            // 
            this.pnlSupplierShortcut.BackColor = System.Drawing.Color.Transparent;
            this.pnlSupplierShortcut.Border = true;
            this.pnlSupplierShortcut.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlSupplierShortcut.Colors.Add(this.colorWithAlpha3);
            this.pnlSupplierShortcut.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlSupplierShortcut.Controls.Add(this.lbDepositAdd);
            this.pnlSupplierShortcut.Controls.Add(this.lbDaftarReservationChart);
            this.pnlSupplierShortcut.Controls.Add(this.panelShadowImage8);
            this.pnlSupplierShortcut.CornerRadius = 10;
            this.pnlSupplierShortcut.Corners = ((MyComponents.Corner)((((MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight)
            | MyComponents.Corner.BottomLeft)
            | MyComponents.Corner.BottomRight)));
            this.pnlSupplierShortcut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSupplierShortcut.Gradient = false;
            this.pnlSupplierShortcut.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlSupplierShortcut.GradientOffset = 1F;
            this.pnlSupplierShortcut.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlSupplierShortcut.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlSupplierShortcut.Grayscale = false;
            this.pnlSupplierShortcut.Image = null;
            this.pnlSupplierShortcut.ImageAlpha = 75;
            this.pnlSupplierShortcut.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlSupplierShortcut.ImagePosition = MyComponents.ImagePosition.Left;
            this.pnlSupplierShortcut.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlSupplierShortcut.Location = new System.Drawing.Point(0, 286);
            this.pnlSupplierShortcut.Margin = new System.Windows.Forms.Padding(1);
            this.pnlSupplierShortcut.Name = "pnlSupplierShortcut";
            this.pnlSupplierShortcut.Rounded = false;
            this.pnlSupplierShortcut.Size = new System.Drawing.Size(334, 145);
            this.pnlSupplierShortcut.TabIndex = 2;
            this.pnlSupplierShortcut.Tag = "102";
            // 
            // colorWithAlpha3
            // 
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = System.Drawing.SystemColors.Window;
            this.colorWithAlpha3.Parent = null;
            // 
            // lbDepositAdd
            // 
            this.lbDepositAdd.AutoSize = true;
            this.lbDepositAdd.BackColor = System.Drawing.Color.White;
            this.lbDepositAdd.Location = new System.Drawing.Point(228, 3);
            this.lbDepositAdd.Name = "lbDepositAdd";
            this.lbDepositAdd.Size = new System.Drawing.Size(85, 13);
            this.lbDepositAdd.TabIndex = 19;
            this.lbDepositAdd.TabStop = true;
            this.lbDepositAdd.Text = "Tambah &Deposit";
            this.lbDepositAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDepositAdd_LinkClicked);
            // 
            // lbDaftarReservationChart
            // 
            this.lbDaftarReservationChart.AutoSize = true;
            this.lbDaftarReservationChart.BackColor = System.Drawing.Color.White;
            this.lbDaftarReservationChart.Location = new System.Drawing.Point(3, 3);
            this.lbDaftarReservationChart.Name = "lbDaftarReservationChart";
            this.lbDaftarReservationChart.Size = new System.Drawing.Size(124, 13);
            this.lbDaftarReservationChart.TabIndex = 5;
            this.lbDaftarReservationChart.TabStop = true;
            this.lbDaftarReservationChart.Text = "Daftar Reservation Chart";
            this.lbDaftarReservationChart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbDaftarKendaraan_LinkClicked);
            // 
            // panelShadowImage8
            // 
            this.panelShadowImage8.BackColor = System.Drawing.Color.White;
            this.panelShadowImage8.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage8.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage8.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage8.ImageButtomCenter")));
            this.panelShadowImage8.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage8.ImageButtomLeft")));
            this.panelShadowImage8.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage8.ImageButtomRight")));
            this.panelShadowImage8.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage8.ImageCenterCenter")));
            this.panelShadowImage8.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage8.ImageCenterLeft")));
            this.panelShadowImage8.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage8.ImageCenterRight")));
            this.panelShadowImage8.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage8.ImageTopCenter")));
            this.panelShadowImage8.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage8.ImageTopLeft")));
            this.panelShadowImage8.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage8.ImageTopRight")));
            this.panelShadowImage8.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage8.Name = "panelShadowImage8";
            this.panelShadowImage8.Size = new System.Drawing.Size(334, 145);
            this.panelShadowImage8.TabIndex = 18;
            this.panelShadowImage8.Tag = "11";
            // 
            // colorWithAlpha1
            // 
            this.colorWithAlpha1.Alpha = 255;
            this.colorWithAlpha1.Color = System.Drawing.SystemColors.Window;
            this.colorWithAlpha1.Parent = null;
            // 
            // cmsDaftar
            // 
            this.cmsDaftar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripSeparator50,
            this.toolStripMenuItem10,
            this.toolStripMenuItem1,
            this.CheckoutToolStripMenuItem,
            this.CancelBookingToolStripMenuItem});
            this.cmsDaftar.Name = "contextMenuStrip1";
            this.cmsDaftar.ShowImageMargin = false;
            this.cmsDaftar.Size = new System.Drawing.Size(133, 148);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItem7.Text = "Baru";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItem8.Text = "Edit";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItem9.Text = "Hapus";
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(129, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(132, 22);
            this.toolStripMenuItem10.Text = "Cetak Faktur";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(129, 6);
            // 
            // CheckoutToolStripMenuItem
            // 
            this.CheckoutToolStripMenuItem.Name = "CheckoutToolStripMenuItem";
            this.CheckoutToolStripMenuItem.ShowShortcutKeys = false;
            this.CheckoutToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.CheckoutToolStripMenuItem.Text = "Check Out";
            this.CheckoutToolStripMenuItem.Click += new System.EventHandler(this.CheckoutToolStripMenuItem_Click);
            // 
            // CancelBookingToolStripMenuItem
            // 
            this.CancelBookingToolStripMenuItem.Name = "CancelBookingToolStripMenuItem";
            this.CancelBookingToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.CancelBookingToolStripMenuItem.Text = "Cancel Booking";
            this.CancelBookingToolStripMenuItem.Click += new System.EventHandler(this.CancelBookingToolStripMenuItem_Click);
            // 
            // cmsJumlahCuci
            // 
            this.cmsJumlahCuci.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setJumlahCuci0ToolStripMenuItem});
            this.cmsJumlahCuci.Name = "contextMenuStrip1";
            this.cmsJumlahCuci.ShowImageMargin = false;
            this.cmsJumlahCuci.Size = new System.Drawing.Size(154, 26);
            // 
            // setJumlahCuci0ToolStripMenuItem
            // 
            this.setJumlahCuci0ToolStripMenuItem.Name = "setJumlahCuci0ToolStripMenuItem";
            this.setJumlahCuci0ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.setJumlahCuci0ToolStripMenuItem.Text = "Set Jumlah Cuci = 0";
            this.setJumlahCuci0ToolStripMenuItem.Click += new System.EventHandler(this.setJumlahCuci0ToolStripMenuItem_Click);
            // 
            // dsDaftar1
            // 
            this.dsDaftar1.DataSetName = "DS_HotelHome";
            this.dsDaftar1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bsDaftar
            // 
            this.bsDaftar.DataSource = this.dsDaftar1;
            this.bsDaftar.Position = 0;
            // 
            // frmObsaRixHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 431);
            this.Controls.Add(this.multiPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmObsaRixHome";
            this.Text = "ObsaRix";
            this.Load += new System.EventHandler(this.frmFixedAssetHome_Load);
            this.Shown += new System.EventHandler(this.frmFixedAssetHome_Shown);
            this.multiPanel1.ResumeLayout(false);
            this.pgPurchase.ResumeLayout(false);
            this.pnlDetailPembelian.ResumeLayout(false);
            this.multiPanelPembelian.ResumeLayout(false);
            this.pgPurchase_LihatJurnal.ResumeLayout(false);
            this.panel67.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase_LihatJurnal)).EndInit();
            this.panel68.ResumeLayout(false);
            this.toolStrip15.ResumeLayout(false);
            this.toolStrip15.PerformLayout();
            this.panel69.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).EndInit();
            this.pnlCekHargaBeliBarang.ResumeLayout(false);
            this.pnlCekHargaBeliBarang.PerformLayout();
            this.toolStrip16.ResumeLayout(false);
            this.toolStrip16.PerformLayout();
            this.pgPurchase_Daftar1.ResumeLayout(false);
            this.pgPurchase_Daftar2.ResumeLayout(false);
            this.panel42.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase2)).EndInit();
            this.pnlEditPembelian.ResumeLayout(false);
            this.tsPurchase_Daftar2.ResumeLayout(false);
            this.tsPurchase_Daftar2.PerformLayout();
            this.pnlEditHutangUsaha.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariHutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRincianPembelian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranHutangUsaha)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlEditButtonPembelian.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariPembelian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg34)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnJurnal_Purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdate_Purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnFilter_Purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_Purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnDelete_Purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnEdit_Purchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnAdd_Purchase)).EndInit();
            this.pgPurchase_RincianHutang.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase_RincianHutang)).EndInit();
            this.panel26.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariRincianHutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnTutup_RicianHutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdateHutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnDeleteHutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnWriteOffHutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnRincianHutang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranHutang)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.pgReservationChart.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReservationChart)).EndInit();
            this.panel5.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg18)).EndInit();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg26)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg16)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.pnl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            this.pnlTaskPurchase.ResumeLayout(false);
            this.alphaGradientPanel6.ResumeLayout(false);
            this.alphaGradientPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSI_CP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineVP_VR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnBooking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linePO_PC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnCheckOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnCheckin)).EndInit();
            this.panel28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.pnlSupplierShortcut.ResumeLayout(false);
            this.pnlSupplierShortcut.PerformLayout();
            this.cmsDaftar.ResumeLayout(false);
            this.cmsJumlahCuci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsDaftar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDaftar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
