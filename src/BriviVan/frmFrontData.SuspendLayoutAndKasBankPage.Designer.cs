using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Builds every page with layout suspended; the sales page opens first.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrontData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle125 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel38.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel59.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariAkuntansi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnJurnal_Akun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnFilter_Akun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_Akun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnHapus_Akun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnEdit_Akun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnAdd_Akun)).BeginInit();
            this.pnlInfoBukuBesar_Akuntansi2.SuspendLayout();
            this.panel39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            this.pnlTaskAkuntansi.SuspendLayout();
            this.alphaGradientPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonBukuBesar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonJurnalUmum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineJU_BB)).BeginInit();
            this.pnlAkuntansi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonAkun)).BeginInit();
            this.panel41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).BeginInit();
            this.pnlAkuntansiShortcut.SuspendLayout();
            this.pgInventori.SuspendLayout();
            this.panel4.SuspendLayout();
            this.multiPanel_Inventory.SuspendLayout();
            this.pgInventory_SettingHargaJual.SuspendLayout();
            this.panel81.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHargaJual)).BeginInit();
            this.panel82.SuspendLayout();
            this.pnlHeaderHargaJual.SuspendLayout();
            this.panel84.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariHargaJual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdate_HargaJual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnFilter_HargaJual)).BeginInit();
            this.panel85.SuspendLayout();
            this.panel86.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg54)).BeginInit();
            this.pnlButtomHargaJual.SuspendLayout();
            this.pgInventory_LihatJurnal.SuspendLayout();
            this.panel72.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory_LihatJurnal)).BeginInit();
            this.panel73.SuspendLayout();
            this.panel74.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg9)).BeginInit();
            this.pgInventory_Daftar2.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory2)).BeginInit();
            this.cmsCopyToClipboard.SuspendLayout();
            this.pnlButtom.SuspendLayout();
            this.tsInventory.SuspendLayout();
            this.pnlStockOpname.SuspendLayout();
            this.panel13.SuspendLayout();
            this.pnlEditButtonPersediaan.SuspendLayout();
            this.panel46.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnJurnal_Persediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdate_Persediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnFilter_Persediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_Persediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnHapus_Persediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnEdit_Persediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnAdd_Persediaan)).BeginInit();
            this.pnlStockOpnameTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnItemScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudangOpname)).BeginInit();
            this.pgInventory_StockMinimum.SuspendLayout();
            this.panel60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory_StockMinimum)).BeginInit();
            this.panel61.SuspendLayout();
            this.panel62.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSupplierStockMinimum)).BeginInit();
            this.panel63.SuspendLayout();
            this.panel64.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg28)).BeginInit();
            this.panel65.SuspendLayout();
            this.panel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            this.pnlTaskInventory.SuspendLayout();
            this.alphaGradientPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imOpnameEd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line_PenyesuaianPerakitan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line_PenyesuaianTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line_OpnamePenyesuaian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnTransferBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPerakitan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imPenyesuaianPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imStockOpname)).BeginInit();
            this.alphaGradientPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonPersediaan)).BeginInit();
            this.panel32.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            this.pnlPersediaanShortcut.SuspendLayout();
            this.pgPurchase.SuspendLayout();
            this.pnlDetailPembelian.SuspendLayout();
            this.multiPanelPembelian.SuspendLayout();
            this.pgPurchase_Daftar1.SuspendLayout();
            this.alphaGradientPanel1.SuspendLayout();
            this.panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radChart2)).BeginInit();
            this.panel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase1)).BeginInit();
            this.pgPurchase_Daftar2.SuspendLayout();
            this.panel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase2)).BeginInit();
            this.pnlEditPembelian.SuspendLayout();
            this.pnlEditHutangUsaha.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdateHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFilterHutangUsaha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRincianPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranHutangUsaha)).BeginInit();
            this.pnlEditButtonPembelian.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg34)).BeginInit();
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
            this.panel45.SuspendLayout();
            this.panel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRincianHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnUpdateHutangBySupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatorWriteOffHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnWriteOffHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnRincianHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnTutup_RincianHutang)).BeginInit();
            this.panel47.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase_DetailPembayaranHutang)).BeginInit();
            this.panel49.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnHapusPembayaranHutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnEditPembayaranHutang)).BeginInit();
            this.panel48.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            this.pgPurchase_LihatJurnal.SuspendLayout();
            this.panel67.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase_LihatJurnal)).BeginInit();
            this.panel68.SuspendLayout();
            this.panel69.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg8)).BeginInit();
            this.pnlCekHargaBeliBarang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCekHarga_KodeBarang)).BeginInit();
            this.pnl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            this.pnlTaskPurchase.SuspendLayout();
            this.alphaGradientPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linePO_OS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonOrderSuplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineOS_Penerimaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonPenerimaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPurchase_Buttom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButton_PembayaranUangMuka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineVP_VR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linePC_PR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linePC_VP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linePO_PC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonVP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonPO)).BeginInit();
            this.pnlSupplier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LineKary_Supp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonEmployee)).BeginInit();
            this.panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.pnlSupplierShortcut.SuspendLayout();
            this.pgHome.SuspendLayout();
            this.pnlDetailHome.SuspendLayout();
            this.pnlHomeKanan.SuspendLayout();
            this.pnlHomeGiroKeluar.SuspendLayout();
            this.pnlHomeContentGiroKeluar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHomeGiroKeluar)).BeginInit();
            this.pnlHomeHeaderGiroKeluar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).BeginInit();
            this.pnlHome4.SuspendLayout();
            this.pnlHomeContent4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHomeStokMinimum)).BeginInit();
            this.pnlHomeHeader4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox55)).BeginInit();
            this.pnlHome5.SuspendLayout();
            this.pnlHomeContent5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHomeSaldoKasBank)).BeginInit();
            this.pnlHomeHeader5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox57)).BeginInit();
            this.pnlHome6.SuspendLayout();
            this.pnlHomeContent6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imLRNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imLRBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartHomeLabaRugi)).BeginInit();
            this.pnlHomeHeader6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox59)).BeginInit();
            this.pnlHomeKiri.SuspendLayout();
            this.pnlHomeGiroMasuk.SuspendLayout();
            this.pnlHomeContentGiroMasuk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHomeGiroMasuk)).BeginInit();
            this.pnlHomeHeaderGiroMasuk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox67)).BeginInit();
            this.pnlHome2.SuspendLayout();
            this.pnlHomeContent2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHomePiutangUsaha)).BeginInit();
            this.pnlHomeHeader2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).BeginInit();
            this.pnlHome1.SuspendLayout();
            this.pnlHomeContent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHomeHutangUsaha)).BeginInit();
            this.pnlHomeHeader1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).BeginInit();
            this.pnlHome3.SuspendLayout();
            this.pnlHomeContent3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imTglNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imTglBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartPenjualan1Periode)).BeginInit();
            this.pnlHomeHeader3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).BeginInit();
            this.pgSales.SuspendLayout();
            this.pnlDetailSales.SuspendLayout();
            this.multiPanelSales.SuspendLayout();
            this.pgSales_RincianPiutang.SuspendLayout();
            this.panel44.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales_RincianPiutang)).BeginInit();
            this.panel54.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales_DetailPembayaranPiutang)).BeginInit();
            this.panel55.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnHapusPembayaranPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnEditPembayaranPiutang)).BeginInit();
            this.panel56.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            this.panel51.SuspendLayout();
            this.panel52.SuspendLayout();
            this.panel53.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariRincianPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdatePiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparatorWriteOffPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnWriteOffPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnRincianPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnTutup_RicianPiutang)).BeginInit();
            this.pgSales_Daftar2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales2)).BeginInit();
            this.pnlEditPenjualan.SuspendLayout();
            this.pnlEditButtonPenjualan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg3)).BeginInit();
            this.pnlCari_Sales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnLihatJurnal_Sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnUpdate_Sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnFilter_Sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator_Sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnHapus_Sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnEdit_Sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnAdd_Sales)).BeginInit();
            this.pnlEditPiutangUsaha.SuspendLayout();
            this.panel50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCariPiutang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdatePiutangUsaha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFilterPiutangUsaha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRincianPenjualan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imBtnPembayaranPiutangUsaha)).BeginInit();
            this.pnlButtonSales.SuspendLayout();
            this.tsSales.SuspendLayout();
            this.pnlPengalihanService.SuspendLayout();
            this.panel83.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox65)).BeginInit();
            this.pgSales_LihatJurnal.SuspendLayout();
            this.panel66.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales_LihatJurnal)).BeginInit();
            this.panel70.SuspendLayout();
            this.panel71.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imbtnTutupSales_LihatJurnal)).BeginInit();
            this.pnlHeaderDaftarSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.pnlTaskSales.SuspendLayout();
            this.alphaGradientPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lineSO_RO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonRO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButton_Service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButton_Garansi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButton_PointOfSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSales_Buttom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButton_PenerimaanUangMuka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineCP_CR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSI_CP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSI_SR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineSO_SI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonRC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imButtonSO)).BeginInit();
            this.pnlCustomerShortcut.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.pgReports.SuspendLayout();
            this.pnlDetailLaporan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSampleReport)).BeginInit();
            this.pnlKategori.SuspendLayout();
            this.pnlLaporanLainnya.SuspendLayout();
            this.cmsReport.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).BeginInit();
            this.pnlLaporanPersediaan.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).BeginInit();
            this.pnlLaporanPembelian.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            this.pnlLaporanPenjualan.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            this.pnlLaporanBukuBesar.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            this.pnlLaporanKeuangan.SuspendLayout();
            this.pnlTopReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.cmsDaftarService.SuspendLayout();
            this.cmsDaftarPenjualan.SuspendLayout();
            this.cmsDaftarGiro.SuspendLayout();
            this.cmsPersediaan.SuspendLayout();
            this.cmsDataCards.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLatar
            // 
            this.pnlLatar.BackColor = System.Drawing.Color.Transparent;
            this.pnlLatar.Controls.Add(this.multiPanel1);
            this.pnlLatar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLatar.Location = new System.Drawing.Point(0, 0);
            this.pnlLatar.Name = "pnlLatar";
            this.pnlLatar.Size = new System.Drawing.Size(1155, 686);
            this.pnlLatar.TabIndex = 1;
            this.pnlLatar.Tag = "";
            // 
            // multiPanel1
            // 
            this.multiPanel1.BackColor = System.Drawing.Color.Transparent;
            this.multiPanel1.Controls.Add(this.pgKasBank);
            this.multiPanel1.Controls.Add(this.pgAkuntansi);
            this.multiPanel1.Controls.Add(this.pgInventori);
            this.multiPanel1.Controls.Add(this.pgPurchase);
            this.multiPanel1.Controls.Add(this.pgHome);
            this.multiPanel1.Controls.Add(this.pgSales);
            this.multiPanel1.Controls.Add(this.pgReports);
            this.multiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel1.Location = new System.Drawing.Point(0, 0);
            this.multiPanel1.Name = "multiPanel1";
            this.multiPanel1.SelectedPage = this.pgSales;
            this.multiPanel1.Size = new System.Drawing.Size(1155, 686);
            this.multiPanel1.TabIndex = 3;
            // 
            // pgKasBank
            // 
            this.pgKasBank.BackColor = System.Drawing.Color.Red;
            this.pgKasBank.Controls.Add(this.splitter4);
            this.pgKasBank.Controls.Add(this.panel5);
            this.pgKasBank.Controls.Add(this.pnlTaskKasBank);
            this.pgKasBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgKasBank.Location = new System.Drawing.Point(0, 0);
            this.pgKasBank.Name = "pgKasBank";
            this.pgKasBank.Size = new System.Drawing.Size(1155, 436);
            this.pgKasBank.TabIndex = 12;
            this.pgKasBank.Tag = "101";
            this.pgKasBank.Text = "Kas dan Bank";
            // 
            // splitter4
            // 
            this.splitter4.BackColor = System.Drawing.SystemColors.Control;
            this.splitter4.Location = new System.Drawing.Point(334, 0);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(3, 436);
            this.splitter4.TabIndex = 11;
            this.splitter4.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.multiPanel_KasBank);
            this.panel5.Controls.Add(this.panel25);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(334, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(821, 436);
            this.panel5.TabIndex = 10;
            this.panel5.Tag = "201";
            // 
            // multiPanel_KasBank
            // 
            this.multiPanel_KasBank.Controls.Add(this.pgKasBank_LihatJurnal);
            this.multiPanel_KasBank.Controls.Add(this.pgKasBank_Daftar2);
            this.multiPanel_KasBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel_KasBank.Location = new System.Drawing.Point(0, 40);
            this.multiPanel_KasBank.Name = "multiPanel_KasBank";
            this.multiPanel_KasBank.SelectedPage = this.pgKasBank_Daftar2;
            this.multiPanel_KasBank.Size = new System.Drawing.Size(821, 396);
            this.multiPanel_KasBank.TabIndex = 3;
            // 
            // pgKasBank_LihatJurnal
            // 
            this.pgKasBank_LihatJurnal.Controls.Add(this.panel75);
            this.pgKasBank_LihatJurnal.Controls.Add(this.panelShadowImage33);
            this.pgKasBank_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgKasBank_LihatJurnal.Location = new System.Drawing.Point(0, 0);
            this.pgKasBank_LihatJurnal.Name = "pgKasBank_LihatJurnal";
            this.pgKasBank_LihatJurnal.Size = new System.Drawing.Size(810, 611);
            this.pgKasBank_LihatJurnal.TabIndex = 5;
            this.pgKasBank_LihatJurnal.Text = "Page_1";
            // 
            // panel75
            // 
            this.panel75.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel75.Controls.Add(this.dgvKasBank_LihatJurnal);
            this.panel75.Controls.Add(this.panel76);
            this.panel75.Location = new System.Drawing.Point(2, 0);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(805, 608);
            this.panel75.TabIndex = 20;
            this.panel75.Tag = "150";
            // 
            // dgvKasBank_LihatJurnal
            // 
            this.dgvKasBank_LihatJurnal.AllowUserToAddRows = false;
            this.dgvKasBank_LihatJurnal.AllowUserToDeleteRows = false;
            this.dgvKasBank_LihatJurnal.AllowUserToResizeRows = false;
            this.dgvKasBank_LihatJurnal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKasBank_LihatJurnal.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvKasBank_LihatJurnal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvKasBank_LihatJurnal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle122.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle122.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle122.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle122.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKasBank_LihatJurnal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle122;
            this.dgvKasBank_LihatJurnal.ColumnHeadersHeight = 20;
            this.dgvKasBank_LihatJurnal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvKasBank_LihatJurnal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46});
            this.dgvKasBank_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKasBank_LihatJurnal.GridColor = System.Drawing.SystemColors.Control;
            this.dgvKasBank_LihatJurnal.Location = new System.Drawing.Point(0, 40);
            this.dgvKasBank_LihatJurnal.MultiSelect = false;
            this.dgvKasBank_LihatJurnal.Name = "dgvKasBank_LihatJurnal";
            this.dgvKasBank_LihatJurnal.ReadOnly = true;
            dataGridViewCellStyle123.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle123.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle123.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle123.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle123.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKasBank_LihatJurnal.RowHeadersDefaultCellStyle = dataGridViewCellStyle123;
            this.dgvKasBank_LihatJurnal.RowHeadersVisible = false;
            this.dgvKasBank_LihatJurnal.RowTemplate.Height = 17;
            this.dgvKasBank_LihatJurnal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKasBank_LihatJurnal.Size = new System.Drawing.Size(805, 568);
            this.dgvKasBank_LihatJurnal.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            // 
            // panel76
            // 
            this.panel76.BackColor = System.Drawing.SystemColors.Control;
            this.panel76.Controls.Add(this.panel77);
            this.panel76.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel76.Location = new System.Drawing.Point(0, 0);
            this.panel76.Name = "panel76";
            this.panel76.Size = new System.Drawing.Size(805, 40);
            this.panel76.TabIndex = 12;
            this.panel76.Tag = "350";
            // 
            // panel77
            // 
            this.panel77.BackColor = System.Drawing.SystemColors.Control;
            this.panel77.Controls.Add(this.buttonImg33);
            this.panel77.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel77.Location = new System.Drawing.Point(0, 0);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(805, 40);
            this.panel77.TabIndex = 14;
            this.panel77.Tag = "350";
            // 
            // buttonImg33
            // 
            this.buttonImg33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg33.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg33.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg33.DownImage = null;
            this.buttonImg33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg33.HoverImage = null;
            this.buttonImg33.Location = new System.Drawing.Point(755, 0);
            this.buttonImg33.Name = "buttonImg33";
            this.buttonImg33.NormalImage = null;
            this.buttonImg33.Size = new System.Drawing.Size(50, 40);
            this.buttonImg33.TabIndex = 50;
            this.buttonImg33.TabStop = false;
            this.buttonImg33.Tag = "305";
            this.buttonImg33.Text = "Tutup";
            this.buttonImg33.Click += new System.EventHandler(this.buttonImg33_Click_1);
            // 
            // panelShadowImage33
            // 
            this.panelShadowImage33.BackColor = System.Drawing.Color.White;
            this.panelShadowImage33.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage33.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage33.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage33.ImageButtomCenter")));
            this.panelShadowImage33.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage33.ImageButtomLeft")));
            this.panelShadowImage33.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage33.ImageButtomRight")));
            this.panelShadowImage33.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage33.ImageCenterCenter")));
            this.panelShadowImage33.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage33.ImageCenterLeft")));
            this.panelShadowImage33.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage33.ImageCenterRight")));
            this.panelShadowImage33.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage33.ImageTopCenter")));
            this.panelShadowImage33.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage33.ImageTopLeft")));
            this.panelShadowImage33.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage33.ImageTopRight")));
            this.panelShadowImage33.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage33.Name = "panelShadowImage33";
            this.panelShadowImage33.Size = new System.Drawing.Size(810, 611);
            this.panelShadowImage33.TabIndex = 33;
            this.panelShadowImage33.Tag = "10";
            // 
            // pgKasBank_Daftar2
            // 
            this.pgKasBank_Daftar2.BackColor = System.Drawing.Color.Red;
            this.pgKasBank_Daftar2.Controls.Add(this.panel17);
            this.pgKasBank_Daftar2.Controls.Add(this.panelShadowImage16);
            this.pgKasBank_Daftar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgKasBank_Daftar2.Location = new System.Drawing.Point(0, 0);
            this.pgKasBank_Daftar2.Name = "pgKasBank_Daftar2";
            this.pgKasBank_Daftar2.Size = new System.Drawing.Size(821, 396);
            this.pgKasBank_Daftar2.TabIndex = 1;
            this.pgKasBank_Daftar2.Tag = "101";
            this.pgKasBank_Daftar2.Text = "Page_2";
            // 
            // panel17
            // 
            this.panel17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel17.Controls.Add(this.dgvKasBank2);
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Controls.Add(this.panel24);
            this.panel17.Location = new System.Drawing.Point(2, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(816, 393);
            this.panel17.TabIndex = 16;
            this.panel17.Tag = "150";
            // 
            // dgvKasBank2
            // 
            this.dgvKasBank2.AllowUserToAddRows = false;
            this.dgvKasBank2.AllowUserToDeleteRows = false;
            this.dgvKasBank2.AllowUserToResizeRows = false;
            this.dgvKasBank2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKasBank2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvKasBank2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvKasBank2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle124.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle124.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle124.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle124.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle124.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle124.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKasBank2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle124;
            this.dgvKasBank2.ColumnHeadersHeight = 20;
            this.dgvKasBank2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvKasBank2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22});
            this.dgvKasBank2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKasBank2.GridColor = System.Drawing.SystemColors.Control;
            this.dgvKasBank2.Location = new System.Drawing.Point(0, 40);
            this.dgvKasBank2.MultiSelect = false;
            this.dgvKasBank2.Name = "dgvKasBank2";
            this.dgvKasBank2.ReadOnly = true;
            dataGridViewCellStyle125.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle125.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle125.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle125.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle125.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle125.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle125.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKasBank2.RowHeadersDefaultCellStyle = dataGridViewCellStyle125;
            this.dgvKasBank2.RowHeadersVisible = false;
            this.dgvKasBank2.RowTemplate.Height = 17;
            this.dgvKasBank2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKasBank2.Size = new System.Drawing.Size(816, 282);
            this.dgvKasBank2.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.Control;
            this.panel18.Controls.Add(this.pnlEditButtonKasBank);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(816, 40);
            this.panel18.TabIndex = 12;
            this.panel18.Tag = "0";
            // 
            // pnlEditButtonKasBank
            // 
            this.pnlEditButtonKasBank.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEditButtonKasBank.Controls.Add(this.panel58);
            this.pnlEditButtonKasBank.Controls.Add(this.buttonImg38);
            this.pnlEditButtonKasBank.Controls.Add(this.buttonImg45);
            this.pnlEditButtonKasBank.Controls.Add(this.imBtnJurnal_KasBank);
            this.pnlEditButtonKasBank.Controls.Add(this.buttonImg39);
            this.pnlEditButtonKasBank.Controls.Add(this.imBtnFilter_KasBank);
            this.pnlEditButtonKasBank.Controls.Add(this.pnlSeparator_KasBank);
            this.pnlEditButtonKasBank.Controls.Add(this.imBtnHapus_KasBank);
            this.pnlEditButtonKasBank.Controls.Add(this.imBtnEdit_KasBank);
            this.pnlEditButtonKasBank.Controls.Add(this.imBtnAdd_KasBank);
            this.pnlEditButtonKasBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditButtonKasBank.Location = new System.Drawing.Point(0, 0);
            this.pnlEditButtonKasBank.Name = "pnlEditButtonKasBank";
            this.pnlEditButtonKasBank.Size = new System.Drawing.Size(816, 40);
            this.pnlEditButtonKasBank.TabIndex = 17;
            this.pnlEditButtonKasBank.Tag = "350";
            // 
            // panel58
            // 
            this.panel58.Controls.Add(this.btnCariKasBank);
            this.panel58.Controls.Add(this.txtCariKasBank);
            this.panel58.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel58.Location = new System.Drawing.Point(277, 0);
            this.panel58.Name = "panel58";
            this.panel58.Size = new System.Drawing.Size(80, 40);
            this.panel58.TabIndex = 43;
            this.panel58.Tag = "325";
            // 
            // btnCariKasBank
            // 
            this.btnCariKasBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCariKasBank.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCariKasBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCariKasBank.DownImage = null;
            this.btnCariKasBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCariKasBank.HoverImage = null;
            this.btnCariKasBank.Location = new System.Drawing.Point(55, 0);
            this.btnCariKasBank.Name = "btnCariKasBank";
            this.btnCariKasBank.NormalImage = null;
            this.btnCariKasBank.Size = new System.Drawing.Size(25, 40);
            this.btnCariKasBank.TabIndex = 43;
            this.btnCariKasBank.TabStop = false;
            this.btnCariKasBank.Tag = "315";
            this.btnCariKasBank.Text = "Cari";
            this.btnCariKasBank.Click += new System.EventHandler(this.btnCariKasBank_Click);
            // 
            // txtCariKasBank
            // 
            this.txtCariKasBank.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCariKasBank.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtCariKasBank.Location = new System.Drawing.Point(7, 10);
            this.txtCariKasBank.Name = "txtCariKasBank";
            this.txtCariKasBank.Size = new System.Drawing.Size(175, 13);
            this.txtCariKasBank.TabIndex = 44;
            this.txtCariKasBank.Text = "Cari. . .";
            this.txtCariKasBank.Click += new System.EventHandler(this.textBox1_Click);
            this.txtCariKasBank.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtCariKasBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            this.txtCariKasBank.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // buttonImg38
            // 
            this.buttonImg38.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg38.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg38.DownImage = null;
            this.buttonImg38.HoverImage = null;
            this.buttonImg38.Location = new System.Drawing.Point(265, 0);
            this.buttonImg38.Name = "buttonImg38";
            this.buttonImg38.NormalImage = null;
            this.buttonImg38.Size = new System.Drawing.Size(12, 40);
            this.buttonImg38.TabIndex = 45;
            this.buttonImg38.TabStop = false;
            this.buttonImg38.Tag = "310";
            // 
            // buttonImg45
            // 
            this.buttonImg45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg45.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg45.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg45.DownImage = null;
            this.buttonImg45.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg45.HoverImage = null;
            this.buttonImg45.Location = new System.Drawing.Point(780, 0);
            this.buttonImg45.Name = "buttonImg45";
            this.buttonImg45.NormalImage = null;
            this.buttonImg45.Size = new System.Drawing.Size(36, 40);
            this.buttonImg45.TabIndex = 44;
            this.buttonImg45.TabStop = false;
            this.buttonImg45.Tag = "305";
            this.buttonImg45.Text = "Tutup";
            this.buttonImg45.Visible = false;
            // 
            // imBtnJurnal_KasBank
            // 
            this.imBtnJurnal_KasBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnJurnal_KasBank.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnJurnal_KasBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnJurnal_KasBank.DownImage = null;
            this.imBtnJurnal_KasBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnJurnal_KasBank.HoverImage = null;
            this.imBtnJurnal_KasBank.Location = new System.Drawing.Point(222, 0);
            this.imBtnJurnal_KasBank.Name = "imBtnJurnal_KasBank";
            this.imBtnJurnal_KasBank.NormalImage = null;
            this.imBtnJurnal_KasBank.Size = new System.Drawing.Size(43, 40);
            this.imBtnJurnal_KasBank.TabIndex = 48;
            this.imBtnJurnal_KasBank.TabStop = false;
            this.imBtnJurnal_KasBank.Tag = "322";
            this.imBtnJurnal_KasBank.Text = "Jurnal";
            this.imBtnJurnal_KasBank.Click += new System.EventHandler(this.imBtnJurnal_KasBank_Click);
            // 
            // buttonImg39
            // 
            this.buttonImg39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg39.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg39.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg39.DownImage = null;
            this.buttonImg39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg39.HoverImage = null;
            this.buttonImg39.Location = new System.Drawing.Point(176, 0);
            this.buttonImg39.Name = "buttonImg39";
            this.buttonImg39.NormalImage = null;
            this.buttonImg39.Size = new System.Drawing.Size(46, 40);
            this.buttonImg39.TabIndex = 41;
            this.buttonImg39.TabStop = false;
            this.buttonImg39.Tag = "304";
            this.buttonImg39.Text = "Update";
            this.buttonImg39.Click += new System.EventHandler(this.buttonImg39_Click);
            // 
            // imBtnFilter_KasBank
            // 
            this.imBtnFilter_KasBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnFilter_KasBank.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnFilter_KasBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnFilter_KasBank.DownImage = null;
            this.imBtnFilter_KasBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnFilter_KasBank.HoverImage = null;
            this.imBtnFilter_KasBank.Location = new System.Drawing.Point(136, 0);
            this.imBtnFilter_KasBank.Name = "imBtnFilter_KasBank";
            this.imBtnFilter_KasBank.NormalImage = null;
            this.imBtnFilter_KasBank.Size = new System.Drawing.Size(40, 40);
            this.imBtnFilter_KasBank.TabIndex = 40;
            this.imBtnFilter_KasBank.TabStop = false;
            this.imBtnFilter_KasBank.Tag = "303";
            this.imBtnFilter_KasBank.Text = "Filter";
            this.imBtnFilter_KasBank.Click += new System.EventHandler(this.imBtnFilter_KasBank_Click);
            // 
            // pnlSeparator_KasBank
            // 
            this.pnlSeparator_KasBank.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlSeparator_KasBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeparator_KasBank.DownImage = null;
            this.pnlSeparator_KasBank.HoverImage = null;
            this.pnlSeparator_KasBank.Location = new System.Drawing.Point(124, 0);
            this.pnlSeparator_KasBank.Name = "pnlSeparator_KasBank";
            this.pnlSeparator_KasBank.NormalImage = null;
            this.pnlSeparator_KasBank.Size = new System.Drawing.Size(12, 40);
            this.pnlSeparator_KasBank.TabIndex = 39;
            this.pnlSeparator_KasBank.TabStop = false;
            this.pnlSeparator_KasBank.Tag = "310";
            // 
            // imBtnHapus_KasBank
            // 
            this.imBtnHapus_KasBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnHapus_KasBank.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnHapus_KasBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnHapus_KasBank.DownImage = null;
            this.imBtnHapus_KasBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnHapus_KasBank.HoverImage = null;
            this.imBtnHapus_KasBank.Location = new System.Drawing.Point(76, 0);
            this.imBtnHapus_KasBank.Name = "imBtnHapus_KasBank";
            this.imBtnHapus_KasBank.NormalImage = null;
            this.imBtnHapus_KasBank.Size = new System.Drawing.Size(48, 40);
            this.imBtnHapus_KasBank.TabIndex = 38;
            this.imBtnHapus_KasBank.TabStop = false;
            this.imBtnHapus_KasBank.Tag = "302";
            this.imBtnHapus_KasBank.Text = "Delete";
            this.imBtnHapus_KasBank.Click += new System.EventHandler(this.buttonImg42_Click);
            // 
            // imBtnEdit_KasBank
            // 
            this.imBtnEdit_KasBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnEdit_KasBank.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnEdit_KasBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnEdit_KasBank.DownImage = null;
            this.imBtnEdit_KasBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnEdit_KasBank.HoverImage = null;
            this.imBtnEdit_KasBank.Location = new System.Drawing.Point(35, 0);
            this.imBtnEdit_KasBank.Name = "imBtnEdit_KasBank";
            this.imBtnEdit_KasBank.NormalImage = null;
            this.imBtnEdit_KasBank.Size = new System.Drawing.Size(41, 40);
            this.imBtnEdit_KasBank.TabIndex = 37;
            this.imBtnEdit_KasBank.TabStop = false;
            this.imBtnEdit_KasBank.Tag = "301";
            this.imBtnEdit_KasBank.Text = "Edit";
            this.imBtnEdit_KasBank.Click += new System.EventHandler(this.btnEdit_KasBank_Click);
            // 
            // imBtnAdd_KasBank
            // 
            this.imBtnAdd_KasBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnAdd_KasBank.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnAdd_KasBank.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnAdd_KasBank.DownImage = null;
            this.imBtnAdd_KasBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnAdd_KasBank.HoverImage = null;
            this.imBtnAdd_KasBank.Location = new System.Drawing.Point(0, 0);
            this.imBtnAdd_KasBank.Name = "imBtnAdd_KasBank";
            this.imBtnAdd_KasBank.NormalImage = null;
            this.imBtnAdd_KasBank.Size = new System.Drawing.Size(35, 40);
            this.imBtnAdd_KasBank.TabIndex = 36;
            this.imBtnAdd_KasBank.TabStop = false;
            this.imBtnAdd_KasBank.Tag = "300";
            this.imBtnAdd_KasBank.Text = "Add";
            this.imBtnAdd_KasBank.Click += new System.EventHandler(this.btnAdd_KasBank_Click);
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.panel24.Controls.Add(this.label5);
            this.panel24.Controls.Add(this.label9);
            this.panel24.Controls.Add(this.label15);
            this.panel24.Controls.Add(this.label16);
            this.panel24.Controls.Add(this.label17);
            this.panel24.Controls.Add(this.label18);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel24.Location = new System.Drawing.Point(0, 322);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(816, 71);
            this.panel24.TabIndex = 22;
            this.panel24.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.Location = new System.Drawing.Point(662, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(151, 12);
        }
    }
}
