#pragma warning disable 1591
#pragma warning disable CS1591

namespace BriviVan
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Windows.Forms.Design", "4.0.0.0")]
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlMenuMainForm = new System.Windows.Forms.Panel();
            imBtnLaporan = new BriviVan.Components.ButtonImg();
            imBtnAkuntansi = new BriviVan.Components.ButtonImg();
            imBtnPerbankan = new BriviVan.Components.ButtonImg();
            imBtnPersediaan = new BriviVan.Components.ButtonImg();
            imBtnPembelian = new BriviVan.Components.ButtonImg();
            imgKanan = new System.Windows.Forms.PictureBox();
            imBtnPenjualan = new BriviVan.Components.ButtonImg();
            imBtnHome = new BriviVan.Components.ButtonImg();
            imgKiri = new System.Windows.Forms.PictureBox();
            pnlStatusMainForm = new System.Windows.Forms.Panel();
            pnlStatusMainFormGradasi = new MyComponents.AlphaGradientPanel();
            Gradasi1 = new MyComponents.ColorWithAlpha();
            Gradasi2 = new MyComponents.ColorWithAlpha();
            lbInfo = new System.Windows.Forms.Label();
            pnlStatusMainFormX = new System.Windows.Forms.ToolStrip();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            statusBar = new System.Windows.Forms.StatusBar();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            buatDataBaruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            bukaDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            backupDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            restoreDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            exportImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importDataMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importDataNamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            persediaanDataBarangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importDataPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importSupplierDataPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importBarcodePersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importLokasiPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importDataKonversiSatuanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importHargaJualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importHargaJualPersenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            updateHargaJualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importSaldoAwalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saldoAwalPersediaanToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            saldoAwalHutangUsahaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saldoAwalPiutangUsahaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            importTransaksiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stockOpnameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            runSQLScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            kalkulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            resetIndexTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            cekSatuanPengaliTransaksiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            optimasiTableTransaksiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            resetStokSeluruhBarangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            updateEDDanBatchPenjualanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            updateLaporanDanFakturToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportImportDariDatabaseBriviVanountingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportDataKeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            importDataDariFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            infoExportImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            tutupDanTampilkanMenuUtamaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataAkunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataNamaAlamatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataPelangganToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataGolonganPelangganToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataSupplierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataGolonganSupplierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataKaryawanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataGolonganKaryawanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataSalesmanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            salesmanPembelianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            salesmanPenjualanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataLainnyaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataMataUangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataPajakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataGudangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataDepartemenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            roomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            roomFasilitasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            roomStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            roomTipeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            roomToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            roomHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            persediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataKelompokPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataSatuanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataLokasiPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            historySerialPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            historyExpireDateDanBatchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pOSToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            pembayaranToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dataVocherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            hitungUlangToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            saldoPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hargaPokokPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            updateDataPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            updateMutasiPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            saldoAwalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saldoAwalPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saldoAwalHutangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saldoAwalPiutangUsahaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saldoAwalAkunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setupProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setupDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            themaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            windowsXPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            windowsVistaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            basicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            blackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            silverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vistaAeroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vistaBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vistaGreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            vistaTealToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            windowsAeroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aeroBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aeroSilverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aeroBlackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            macOSXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            greenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            khakiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            officeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            office2007SilverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setupUsersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setupUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hakAksesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gantiPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tutupSemuaWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            braviviaRemoteSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            autoPostingTransaksiPOSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tesTransaksiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fakturPenjualanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            deleteFakturPenjualanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            braviviaUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            akuntansiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            daftarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            daftarAkunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            daftarBukuBesarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aktivitasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            jurnalUmumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            hitungUlangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hitungUlangSaldoAkunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tutupBukuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tutupBukuBulanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            tutupBukuTahunanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            periodeAkuntansiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            rePostingTransactionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            koreksiJurnalTidakSeimbangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            postingJurnalTransaksiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setupAkunPentingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            TransaksiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            postingTransaksiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            unpostingFakturPenjualanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            repostingFakturPenjualanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            unpostingPenyesuaianPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            hitungUlangTerjualMutasiPersediaanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            POSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            postingTransaksiPerPeriodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hotelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            frontOfficeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            settingToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            penjualanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            orderPenjualanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            pengirimanBarangDOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fakturPenjualanToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            returPenjualanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            piutangUsahaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            pluginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            braviviaMobileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            daftarUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            limitasiKelompokPerGolonganToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dordeVanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            homeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            settingToolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            settingToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            laporanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            laporanKeuanganToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            labaRugiStandarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            designLaporanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            panel1 = new System.Windows.Forms.Panel();
            txtDebug = new System.Windows.Forms.TextBox();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            timer1 = new System.Windows.Forms.Timer(components);
            toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            pnlMenuMainForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(imBtnLaporan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnAkuntansi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnPerbankan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgKanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnPenjualan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnHome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imgKiri)).BeginInit();
            pnlStatusMainForm.SuspendLayout();
            pnlStatusMainFormGradasi.SuspendLayout();
            menuStrip1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlMenuMainForm
            // 
            pnlMenuMainForm.Controls.Add(imBtnLaporan);
            pnlMenuMainForm.Controls.Add(imBtnAkuntansi);
            pnlMenuMainForm.Controls.Add(imBtnPerbankan);
            pnlMenuMainForm.Controls.Add(imBtnPersediaan);
            pnlMenuMainForm.Controls.Add(imBtnPembelian);
            pnlMenuMainForm.Controls.Add(imgKanan);
            pnlMenuMainForm.Controls.Add(imBtnPenjualan);
            pnlMenuMainForm.Controls.Add(imBtnHome);
            pnlMenuMainForm.Controls.Add(imgKiri);
            pnlMenuMainForm.Dock = System.Windows.Forms.DockStyle.Top;
            pnlMenuMainForm.Location = new System.Drawing.Point(0, 24);
            pnlMenuMainForm.Name = "pnlMenuMainForm";
            pnlMenuMainForm.Size = new System.Drawing.Size(800, 75);
            pnlMenuMainForm.TabIndex = 4;
            pnlMenuMainForm.Visible = false;
            pnlMenuMainForm.Layout += new LayoutEventHandler(pnlMenuMainForm_Layout);
            pnlMenuMainForm.Resize += new EventHandler(pnlMenuMainForm_Resize);
            // 
            // imBtnLaporan
            // 
            imBtnLaporan.Cursor = System.Windows.Forms.Cursors.Hand;
            imBtnLaporan.DialogResult = System.Windows.Forms.DialogResult.None;
            imBtnLaporan.DownImage = null;
            imBtnLaporan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            imBtnLaporan.HoverImage = null;
            imBtnLaporan.Location = new System.Drawing.Point(500, 0);
            imBtnLaporan.Name = "imBtnLaporan";
            imBtnLaporan.NormalImage = null;
            imBtnLaporan.Size = new System.Drawing.Size(75, 75);
            imBtnLaporan.TabIndex = 25;
            imBtnLaporan.TabStop = false;
            imBtnLaporan.Tag = "6";
            imBtnLaporan.Text = "Laporan";
            imBtnLaporan.Click += new EventHandler(button1_Click);
            // 
            // imBtnAkuntansi
            // 
            imBtnAkuntansi.Cursor = System.Windows.Forms.Cursors.Hand;
            imBtnAkuntansi.DialogResult = System.Windows.Forms.DialogResult.None;
            imBtnAkuntansi.DownImage = null;
            imBtnAkuntansi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            imBtnAkuntansi.HoverImage = null;
            imBtnAkuntansi.Location = new System.Drawing.Point(425, 0);
            imBtnAkuntansi.Name = "imBtnAkuntansi";
            imBtnAkuntansi.NormalImage = null;
            imBtnAkuntansi.Size = new System.Drawing.Size(75, 75);
            imBtnAkuntansi.TabIndex = 28;
            imBtnAkuntansi.TabStop = false;
            imBtnAkuntansi.Tag = "5";
            imBtnAkuntansi.Text = "Akuntansi";
            imBtnAkuntansi.Click += new EventHandler(button1_Click);
            // 
            // imBtnPerbankan
            // 
            imBtnPerbankan.Cursor = System.Windows.Forms.Cursors.Hand;
            imBtnPerbankan.DialogResult = System.Windows.Forms.DialogResult.None;
            imBtnPerbankan.DownImage = null;
            imBtnPerbankan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            imBtnPerbankan.HoverImage = null;
            imBtnPerbankan.Location = new System.Drawing.Point(350, 0);
            imBtnPerbankan.Name = "imBtnPerbankan";
            imBtnPerbankan.NormalImage = null;
            imBtnPerbankan.Size = new System.Drawing.Size(75, 75);
            imBtnPerbankan.TabIndex = 24;
            imBtnPerbankan.TabStop = false;
            imBtnPerbankan.Tag = "4";
            imBtnPerbankan.Text = "Perbankan";
            imBtnPerbankan.Click += new EventHandler(button1_Click);
            // 
            // imBtnPersediaan
            // 
            imBtnPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            imBtnPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            imBtnPersediaan.DownImage = null;
            imBtnPersediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            imBtnPersediaan.HoverImage = null;
            imBtnPersediaan.Location = new System.Drawing.Point(275, 0);
            imBtnPersediaan.Name = "imBtnPersediaan";
            imBtnPersediaan.NormalImage = null;
            imBtnPersediaan.Size = new System.Drawing.Size(75, 75);
            imBtnPersediaan.TabIndex = 23;
            imBtnPersediaan.TabStop = false;
            imBtnPersediaan.Tag = "3";
            imBtnPersediaan.Text = "Persediaan";
            imBtnPersediaan.Click += new EventHandler(button1_Click);
            // 
            // imBtnPembelian
            // 
            imBtnPembelian.Cursor = System.Windows.Forms.Cursors.Hand;
            imBtnPembelian.DialogResult = System.Windows.Forms.DialogResult.None;
            imBtnPembelian.DownImage = null;
            imBtnPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            imBtnPembelian.HoverImage = null;
            imBtnPembelian.Location = new System.Drawing.Point(200, 0);
            imBtnPembelian.Name = "imBtnPembelian";
            imBtnPembelian.NormalImage = null;
            imBtnPembelian.Size = new System.Drawing.Size(75, 75);
            imBtnPembelian.TabIndex = 22;
            imBtnPembelian.TabStop = false;
            imBtnPembelian.Tag = "2";
            imBtnPembelian.Text = "Pembelian";
            imBtnPembelian.Click += new EventHandler(button1_Click);
            // 
            // imgKanan
            // 
            imgKanan.Dock = System.Windows.Forms.DockStyle.Right;
            imgKanan.Location = new System.Drawing.Point(775, 0);
            imgKanan.Name = "imgKanan";
            imgKanan.Size = new System.Drawing.Size(25, 75);
            imgKanan.TabIndex = 26;
            imgKanan.TabStop = false;
            // 
            // imBtnPenjualan
            // 
            imBtnPenjualan.Cursor = System.Windows.Forms.Cursors.Hand;
            imBtnPenjualan.DialogResult = System.Windows.Forms.DialogResult.None;
            imBtnPenjualan.DownImage = null;
            imBtnPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            imBtnPenjualan.HoverImage = null;
            imBtnPenjualan.Location = new System.Drawing.Point(125, 0);
            imBtnPenjualan.Name = "imBtnPenjualan";
            imBtnPenjualan.NormalImage = null;
            imBtnPenjualan.Size = new System.Drawing.Size(75, 75);
            imBtnPenjualan.TabIndex = 21;
            imBtnPenjualan.TabStop = false;
            imBtnPenjualan.Tag = "1";
            imBtnPenjualan.Text = "Penjualan";
            imBtnPenjualan.Click += new EventHandler(button1_Click);
            // 
            // imBtnHome
            // 
            imBtnHome.Cursor = System.Windows.Forms.Cursors.Hand;
            imBtnHome.DialogResult = System.Windows.Forms.DialogResult.None;
            imBtnHome.DownImage = null;
            imBtnHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            imBtnHome.HoverImage = null;
            imBtnHome.Location = new System.Drawing.Point(50, 0);
            imBtnHome.Name = "imBtnHome";
            imBtnHome.NormalImage = null;
            imBtnHome.Size = new System.Drawing.Size(75, 75);
            imBtnHome.TabIndex = 20;
            imBtnHome.TabStop = false;
            imBtnHome.Tag = "0";
            imBtnHome.Text = "Home";
            imBtnHome.Click += new EventHandler(button1_Click);
            // 
            // imgKiri
            // 
            imgKiri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            imgKiri.Dock = System.Windows.Forms.DockStyle.Left;
            imgKiri.Location = new System.Drawing.Point(0, 0);
            imgKiri.Name = "imgKiri";
            imgKiri.Size = new System.Drawing.Size(50, 75);
            imgKiri.TabIndex = 19;
            imgKiri.TabStop = false;
            // 
            // pnlStatusMainForm
            // 
            pnlStatusMainForm.BackColor = System.Drawing.SystemColors.Control;
            pnlStatusMainForm.Controls.Add(pnlStatusMainFormGradasi);
            pnlStatusMainForm.Controls.Add(pnlStatusMainFormX);
            pnlStatusMainForm.Dock = System.Windows.Forms.DockStyle.Top;
            pnlStatusMainForm.Location = new System.Drawing.Point(0, 99);
            pnlStatusMainForm.Name = "pnlStatusMainForm";
            pnlStatusMainForm.Size = new System.Drawing.Size(800, 48);
            pnlStatusMainForm.TabIndex = 5;
            pnlStatusMainForm.Tag = "101";
            pnlStatusMainForm.Visible = false;
            pnlStatusMainForm.Resize += new EventHandler(pnlStatusMainForm_Resize);
            // 
            // pnlStatusMainFormGradasi
            // 
            pnlStatusMainFormGradasi.BackColor = System.Drawing.SystemColors.Control;
            pnlStatusMainFormGradasi.Border = false;
            pnlStatusMainFormGradasi.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            pnlStatusMainFormGradasi.Colors.Add(Gradasi1);
            pnlStatusMainFormGradasi.Colors.Add(Gradasi2);
            pnlStatusMainFormGradasi.ContentPadding = new System.Windows.Forms.Padding(0);
            pnlStatusMainFormGradasi.Controls.Add(lbInfo);
            pnlStatusMainFormGradasi.CornerRadius = 8;
            pnlStatusMainFormGradasi.Corners = MyComponents.Corner.None;
            pnlStatusMainFormGradasi.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlStatusMainFormGradasi.Gradient = true;
            pnlStatusMainFormGradasi.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            pnlStatusMainFormGradasi.GradientOffset = 1F;
            pnlStatusMainFormGradasi.GradientSize = new System.Drawing.Size(766, 32);
            pnlStatusMainFormGradasi.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            pnlStatusMainFormGradasi.Grayscale = false;
            pnlStatusMainFormGradasi.Image = null;
            pnlStatusMainFormGradasi.ImageAlpha = 75;
            pnlStatusMainFormGradasi.ImagePadding = new System.Windows.Forms.Padding(5);
            pnlStatusMainFormGradasi.ImagePosition = MyComponents.ImagePosition.TopRight;
            pnlStatusMainFormGradasi.ImageSize = new System.Drawing.Size(48, 48);
            pnlStatusMainFormGradasi.Location = new System.Drawing.Point(0, 0);
            pnlStatusMainFormGradasi.Margin = new System.Windows.Forms.Padding(0);
            pnlStatusMainFormGradasi.Name = "pnlStatusMainFormGradasi";
            pnlStatusMainFormGradasi.Rounded = true;
            pnlStatusMainFormGradasi.Size = new System.Drawing.Size(800, 48);
            pnlStatusMainFormGradasi.TabIndex = 13;
            pnlStatusMainFormGradasi.Resize += new EventHandler(pnlStatusMainFormGradasi_Resize);
            // 
            // Gradasi1
            // 
            Gradasi1.Alpha = (byte)255;
            Gradasi1.Color = System.Drawing.SystemColors.Control;
            Gradasi1.Parent = null;
            // 
            // Gradasi2
            // 
            Gradasi2.Alpha = (byte)255;
            Gradasi2.Color = System.Drawing.SystemColors.Control;
            Gradasi2.Parent = null;
            // 
            // lbInfo
            // 
            lbInfo.AutoSize = true;
            lbInfo.BackColor = System.Drawing.Color.Transparent;
            lbInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)(0));
            lbInfo.ForeColor = System.Drawing.Color.Black;
            lbInfo.Location = new System.Drawing.Point(0, 16);
            lbInfo.Name = "lbInfo";
            lbInfo.Size = new System.Drawing.Size(45, 16);
            lbInfo.TabIndex = 13;
            lbInfo.Text = "label1";
            // 
            // pnlStatusMainFormX
            // 
            pnlStatusMainFormX.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            pnlStatusMainFormX.Location = new System.Drawing.Point(0, 0);
            pnlStatusMainFormX.Name = "pnlStatusMainFormX";
            pnlStatusMainFormX.Size = new System.Drawing.Size(800, 25);
            pnlStatusMainFormX.TabIndex = 11;
            pnlStatusMainFormX.Visible = false;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.AutoSize = false;
            toolStripSeparator2.ForeColor = System.Drawing.SystemColors.Control;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            toolStripSeparator2.Size = new System.Drawing.Size(17, 25);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // toolStripTextBox1
            // 
            toolStripTextBox1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            toolStripTextBox1.ForeColor = System.Drawing.Color.FromArgb(160, 109, 135);
            toolStripTextBox1.Name = "toolStripTextBox1";
            toolStripTextBox1.Size = new System.Drawing.Size(200, 23);
            toolStripTextBox1.Text = "Global Search";
            toolStripTextBox1.Enter += new EventHandler(toolStripTextBox1_Enter);
            toolStripTextBox1.Leave += new EventHandler(toolStripTextBox1_Leave);
            // 
            // toolStripLabel1
            // 
            toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            toolStripLabel1.Name = "toolStripLabel1";
            toolStripLabel1.Size = new System.Drawing.Size(65, 26);
            toolStripLabel1.Text = "Pencarian :";
            // 
            // statusBar
            // 
            statusBar.Location = new System.Drawing.Point(0, 538);
            statusBar.Name = "statusBar";
            statusBar.ShowPanels = true;
            statusBar.Size = new System.Drawing.Size(800, 24);
            statusBar.SizingGrip = false;
            statusBar.TabIndex = 7;
            statusBar.Visible = false;
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.DefaultExt = "*.FBK";
            saveFileDialog1.Filter = "Backup Database File|*.FBK";
            // 
            // fileToolStripMenuItem
            // 
            fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { buatDataBaruToolStripMenuItem, bukaDataToolStripMenuItem, toolStripMenuItem1, backupDataToolStripMenuItem, restoreDataToolStripMenuItem, toolStripMenuItem12, exportImportToolStripMenuItem, toolsToolStripMenuItem1, exportImportDariDatabaseBriviVanountingToolStripMenuItem, toolStripMenuItem17, tutupDanTampilkanMenuUtamaToolStripMenuItem, toolStripMenuItem2, exitToolStripMenuItem });
            fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            fileToolStripMenuItem.Text = "&File";
            // 
            // buatDataBaruToolStripMenuItem
            // 
            buatDataBaruToolStripMenuItem.Name = "buatDataBaruToolStripMenuItem";
            buatDataBaruToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            buatDataBaruToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            buatDataBaruToolStripMenuItem.Text = "Buat Data Ba&ru";
            buatDataBaruToolStripMenuItem.Click += new EventHandler(buatDataBaruToolStripMenuItem_Click);
            // 
            // bukaDataToolStripMenuItem
            // 
            bukaDataToolStripMenuItem.Name = "bukaDataToolStripMenuItem";
            bukaDataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            bukaDataToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            bukaDataToolStripMenuItem.Text = "&Buka Data";
            bukaDataToolStripMenuItem.Click += new EventHandler(bukaDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(255, 6);
            // 
            // backupDataToolStripMenuItem
            // 
            backupDataToolStripMenuItem.Name = "backupDataToolStripMenuItem";
            backupDataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            backupDataToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            backupDataToolStripMenuItem.Text = "Ba&ckup Data";
            backupDataToolStripMenuItem.Click += new EventHandler(backupDataToolStripMenuItem_Click);
            // 
            // restoreDataToolStripMenuItem
            // 
            restoreDataToolStripMenuItem.Name = "restoreDataToolStripMenuItem";
            restoreDataToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            restoreDataToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            restoreDataToolStripMenuItem.Text = "&Restore Data";
            restoreDataToolStripMenuItem.Click += new EventHandler(restoreDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Size = new System.Drawing.Size(255, 6);
            // 
            // exportImportToolStripMenuItem
            // 
            exportImportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { importDataMasterToolStripMenuItem, importSaldoAwalToolStripMenuItem, importTransaksiToolStripMenuItem });
            exportImportToolStripMenuItem.Name = "exportImportToolStripMenuItem";
            exportImportToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            exportImportToolStripMenuItem.Text = "Import Data dari CSV";
            // 
            // importDataMasterToolStripMenuItem
            // 
            importDataMasterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { importDataNamaToolStripMenuItem, persediaanDataBarangToolStripMenuItem });
            importDataMasterToolStripMenuItem.Name = "importDataMasterToolStripMenuItem";
            importDataMasterToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            importDataMasterToolStripMenuItem.Text = "Import Data Master";
            // 
            // importDataNamaToolStripMenuItem
            // 
            importDataNamaToolStripMenuItem.Name = "importDataNamaToolStripMenuItem";
            importDataNamaToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            importDataNamaToolStripMenuItem.Text = "Import Data Nama";
            importDataNamaToolStripMenuItem.Click += new EventHandler(importDataNamaToolStripMenuItem_Click);
            // 
            // persediaanDataBarangToolStripMenuItem
            // 
            persediaanDataBarangToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { importDataPersediaanToolStripMenuItem, importSupplierDataPersediaanToolStripMenuItem, importBarcodePersediaanToolStripMenuItem, importLokasiPersediaanToolStripMenuItem, importDataKonversiSatuanToolStripMenuItem, importHargaJualToolStripMenuItem, importHargaJualPersenToolStripMenuItem, updateHargaJualToolStripMenuItem });
            persediaanDataBarangToolStripMenuItem.Name = "persediaanDataBarangToolStripMenuItem";
            persediaanDataBarangToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            persediaanDataBarangToolStripMenuItem.Text = "Persediaan / Data Barang";
            // 
            // importDataPersediaanToolStripMenuItem
            // 
            importDataPersediaanToolStripMenuItem.Name = "importDataPersediaanToolStripMenuItem";
            importDataPersediaanToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            importDataPersediaanToolStripMenuItem.Text = "Import Data Persediaan";
            importDataPersediaanToolStripMenuItem.Click += new EventHandler(importDataPersediaanToolStripMenuItem_Click);
            // 
            // importSupplierDataPersediaanToolStripMenuItem
            // 
            importSupplierDataPersediaanToolStripMenuItem.Name = "importSupplierDataPersediaanToolStripMenuItem";
            importSupplierDataPersediaanToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            importSupplierDataPersediaanToolStripMenuItem.Text = "Import Supplier Data Persediaan";
            importSupplierDataPersediaanToolStripMenuItem.Click += new EventHandler(importSupplierDataPersediaanToolStripMenuItem_Click);
            // 
            // importBarcodePersediaanToolStripMenuItem
            // 
            importBarcodePersediaanToolStripMenuItem.Name = "importBarcodePersediaanToolStripMenuItem";
            importBarcodePersediaanToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            importBarcodePersediaanToolStripMenuItem.Text = "Import Barcode Persediaan";
            importBarcodePersediaanToolStripMenuItem.Click += new EventHandler(importBarcodePersediaanToolStripMenuItem_Click);
            // 
            // importLokasiPersediaanToolStripMenuItem
            // 
            importLokasiPersediaanToolStripMenuItem.Name = "importLokasiPersediaanToolStripMenuItem";
            importLokasiPersediaanToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            importLokasiPersediaanToolStripMenuItem.Text = "Import Lokasi Persediaan";
            importLokasiPersediaanToolStripMenuItem.Click += new EventHandler(importLokasiPersediaanToolStripMenuItem_Click);
            // 
            // importDataKonversiSatuanToolStripMenuItem
            // 
            importDataKonversiSatuanToolStripMenuItem.Name = "importDataKonversiSatuanToolStripMenuItem";
            importDataKonversiSatuanToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            importDataKonversiSatuanToolStripMenuItem.Text = "Import Data Konversi Satuan";
            importDataKonversiSatuanToolStripMenuItem.Click += new EventHandler(importDataKonversiSatuanToolStripMenuItem_Click);
            // 
            // importHargaJualToolStripMenuItem
            // 
            importHargaJualToolStripMenuItem.Name = "importHargaJualToolStripMenuItem";
            importHargaJualToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            importHargaJualToolStripMenuItem.Text = "Import Harga Jual";
            importHargaJualToolStripMenuItem.Click += new EventHandler(importHargaJualToolStripMenuItem_Click);
            // 
            // importHargaJualPersenToolStripMenuItem
            // 
            importHargaJualPersenToolStripMenuItem.Name = "importHargaJualPersenToolStripMenuItem";
            importHargaJualPersenToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            importHargaJualPersenToolStripMenuItem.Text = "Import Harga Jual Persen";
            importHargaJualPersenToolStripMenuItem.Click += new EventHandler(importHargaJualPersenToolStripMenuItem_Click);
            // 
            // updateHargaJualToolStripMenuItem
            // 
            updateHargaJualToolStripMenuItem.Name = "updateHargaJualToolStripMenuItem";
            updateHargaJualToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            updateHargaJualToolStripMenuItem.Text = "Update Harga Jual";
            updateHargaJualToolStripMenuItem.Click += new EventHandler(updateHargaJualToolStripMenuItem_Click);
            // 
            // importSaldoAwalToolStripMenuItem
            // 
            importSaldoAwalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { saldoAwalPersediaanToolStripMenuItem1, saldoAwalHutangUsahaToolStripMenuItem, saldoAwalPiutangUsahaToolStripMenuItem1 });
            importSaldoAwalToolStripMenuItem.Name = "importSaldoAwalToolStripMenuItem";
            importSaldoAwalToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            importSaldoAwalToolStripMenuItem.Text = "Import Saldo Awal";
            // 
            // saldoAwalPersediaanToolStripMenuItem1
            // 
            saldoAwalPersediaanToolStripMenuItem1.Name = "saldoAwalPersediaanToolStripMenuItem1";
            saldoAwalPersediaanToolStripMenuItem1.Size = new System.Drawing.Size(211, 22);
            saldoAwalPersediaanToolStripMenuItem1.Text = "Saldo Awal Persediaan";
            saldoAwalPersediaanToolStripMenuItem1.Click += new EventHandler(saldoAwalPersediaanToolStripMenuItem1_Click);
            // 
            // saldoAwalHutangUsahaToolStripMenuItem
            // 
            saldoAwalHutangUsahaToolStripMenuItem.Name = "saldoAwalHutangUsahaToolStripMenuItem";
            saldoAwalHutangUsahaToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            saldoAwalHutangUsahaToolStripMenuItem.Text = "Saldo Awal Hutang Usaha";
            saldoAwalHutangUsahaToolStripMenuItem.Click += new EventHandler(saldoAwalHutangUsahaToolStripMenuItem_Click);
            // 
            // saldoAwalPiutangUsahaToolStripMenuItem1
            // 
            saldoAwalPiutangUsahaToolStripMenuItem1.Name = "saldoAwalPiutangUsahaToolStripMenuItem1";
            saldoAwalPiutangUsahaToolStripMenuItem1.Size = new System.Drawing.Size(211, 22);
            saldoAwalPiutangUsahaToolStripMenuItem1.Text = "Saldo Awal Piutang Usaha";
            saldoAwalPiutangUsahaToolStripMenuItem1.Click += new EventHandler(saldoAwalPiutangUsahaToolStripMenuItem1_Click);
            // 
            // importTransaksiToolStripMenuItem
            // 
            importTransaksiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { stockOpnameToolStripMenuItem });
            importTransaksiToolStripMenuItem.Name = "importTransaksiToolStripMenuItem";
            importTransaksiToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            importTransaksiToolStripMenuItem.Text = "Import Transaksi";
            // 
            // stockOpnameToolStripMenuItem
            // 
            stockOpnameToolStripMenuItem.Name = "stockOpnameToolStripMenuItem";
            stockOpnameToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            stockOpnameToolStripMenuItem.Text = "Stock Opname";
            stockOpnameToolStripMenuItem.Click += new EventHandler(stockOpnameToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem1
            // 
            toolsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { runSQLScriptToolStripMenuItem, kalkulatorToolStripMenuItem, toolStripMenuItem21, resetIndexTableToolStripMenuItem, cekSatuanPengaliTransaksiToolStripMenuItem, toolStripMenuItem22, optimasiTableTransaksiToolStripMenuItem, toolStripMenuItem26, resetStokSeluruhBarangToolStripMenuItem, updateEDDanBatchPenjualanToolStripMenuItem, toolStripMenuItem30, updateLaporanDanFakturToolStripMenuItem });
            toolsToolStripMenuItem1.Name = "toolsToolStripMenuItem1";
            toolsToolStripMenuItem1.Size = new System.Drawing.Size(258, 22);
            toolsToolStripMenuItem1.Text = "Tools";
            // 
            // runSQLScriptToolStripMenuItem
            // 
            runSQLScriptToolStripMenuItem.Name = "runSQLScriptToolStripMenuItem";
            runSQLScriptToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            runSQLScriptToolStripMenuItem.Text = "Run SQL Script";
            runSQLScriptToolStripMenuItem.Click += new EventHandler(runSQLScriptToolStripMenuItem_Click);
            // 
            // kalkulatorToolStripMenuItem
            // 
            kalkulatorToolStripMenuItem.Name = "kalkulatorToolStripMenuItem";
            kalkulatorToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            kalkulatorToolStripMenuItem.Text = "Kalkulator";
            kalkulatorToolStripMenuItem.Click += new EventHandler(kalkulatorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            toolStripMenuItem21.Name = "toolStripMenuItem21";
            toolStripMenuItem21.Size = new System.Drawing.Size(240, 6);
            // 
            // resetIndexTableToolStripMenuItem
            // 
            resetIndexTableToolStripMenuItem.Name = "resetIndexTableToolStripMenuItem";
            resetIndexTableToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            resetIndexTableToolStripMenuItem.Text = "Reset Index Table";
            resetIndexTableToolStripMenuItem.Click += new EventHandler(resetIndexTableToolStripMenuItem_Click);
            // 
            // cekSatuanPengaliTransaksiToolStripMenuItem
            // 
            cekSatuanPengaliTransaksiToolStripMenuItem.Name = "cekSatuanPengaliTransaksiToolStripMenuItem";
            cekSatuanPengaliTransaksiToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            cekSatuanPengaliTransaksiToolStripMenuItem.Text = "Update Satuan Pengali Transaksi";
            cekSatuanPengaliTransaksiToolStripMenuItem.Click += new EventHandler(cekSatuanPengaliTransaksiToolStripMenuItem_Click);
            // 
            // toolStripMenuItem22
            // 
            toolStripMenuItem22.Name = "toolStripMenuItem22";
            toolStripMenuItem22.Size = new System.Drawing.Size(240, 6);
            // 
            // optimasiTableTransaksiToolStripMenuItem
            // 
            optimasiTableTransaksiToolStripMenuItem.Name = "optimasiTableTransaksiToolStripMenuItem";
            optimasiTableTransaksiToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            optimasiTableTransaksiToolStripMenuItem.Text = "&Optimasi Database";
            optimasiTableTransaksiToolStripMenuItem.Click += new EventHandler(optimasiTableTransaksiToolStripMenuItem_Click);
            // 
            // toolStripMenuItem26
            // 
            toolStripMenuItem26.Name = "toolStripMenuItem26";
            toolStripMenuItem26.Size = new System.Drawing.Size(240, 6);
            // 
            // resetStokSeluruhBarangToolStripMenuItem
            // 
            resetStokSeluruhBarangToolStripMenuItem.Name = "resetStokSeluruhBarangToolStripMenuItem";
            resetStokSeluruhBarangToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            resetStokSeluruhBarangToolStripMenuItem.Text = "Reset Stok Seluruh Barang";
            resetStokSeluruhBarangToolStripMenuItem.Click += new EventHandler(resetStokSeluruhBarangToolStripMenuItem_Click);
            // 
            // updateEDDanBatchPenjualanToolStripMenuItem
            // 
            updateEDDanBatchPenjualanToolStripMenuItem.Name = "updateEDDanBatchPenjualanToolStripMenuItem";
            updateEDDanBatchPenjualanToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            updateEDDanBatchPenjualanToolStripMenuItem.Text = "Update ED dan Batch Penjualan";
            updateEDDanBatchPenjualanToolStripMenuItem.Click += new EventHandler(updateEDDanBatchPenjualanToolStripMenuItem_Click);
            // 
            // toolStripMenuItem30
            // 
            toolStripMenuItem30.Name = "toolStripMenuItem30";
            toolStripMenuItem30.Size = new System.Drawing.Size(240, 6);
            // 
            // updateLaporanDanFakturToolStripMenuItem
            // 
            updateLaporanDanFakturToolStripMenuItem.Name = "updateLaporanDanFakturToolStripMenuItem";
            updateLaporanDanFakturToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            updateLaporanDanFakturToolStripMenuItem.Text = "Update Laporan dan Faktur";
            updateLaporanDanFakturToolStripMenuItem.Click += new EventHandler(updateLaporanDanFakturToolStripMenuItem_Click);
            // 
            // exportImportDariDatabaseBriviVanountingToolStripMenuItem
            // 
            exportImportDariDatabaseBriviVanountingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { exportDataKeFileToolStripMenuItem, importDataDariFileToolStripMenuItem, infoExportImportToolStripMenuItem });
            exportImportDariDatabaseBriviVanountingToolStripMenuItem.Name = "exportImportDariDatabaseBriviVanountingToolStripMenuItem";
            exportImportDariDatabaseBriviVanountingToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            exportImportDariDatabaseBriviVanountingToolStripMenuItem.Text = "Export / Import";
            // 
            // exportDataKeFileToolStripMenuItem
            // 
            exportDataKeFileToolStripMenuItem.Name = "exportDataKeFileToolStripMenuItem";
            exportDataKeFileToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            exportDataKeFileToolStripMenuItem.Text = "Export Data";
            exportDataKeFileToolStripMenuItem.Click += new EventHandler(exportDataKeFileToolStripMenuItem_Click);
            // 
            // importDataDariFileToolStripMenuItem
            // 
            importDataDariFileToolStripMenuItem.Name = "importDataDariFileToolStripMenuItem";
            importDataDariFileToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            importDataDariFileToolStripMenuItem.Text = "Import Data";
            importDataDariFileToolStripMenuItem.Click += new EventHandler(importDataDariFileToolStripMenuItem_Click);
            // 
            // infoExportImportToolStripMenuItem
            // 
            infoExportImportToolStripMenuItem.Name = "infoExportImportToolStripMenuItem";
            infoExportImportToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            infoExportImportToolStripMenuItem.Text = "Info Export / Import";
            infoExportImportToolStripMenuItem.Click += new EventHandler(infoExportImportToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            toolStripMenuItem17.Name = "toolStripMenuItem17";
            toolStripMenuItem17.Size = new System.Drawing.Size(255, 6);
            // 
            // tutupDanTampilkanMenuUtamaToolStripMenuItem
            // 
            tutupDanTampilkanMenuUtamaToolStripMenuItem.Name = "tutupDanTampilkanMenuUtamaToolStripMenuItem";
            tutupDanTampilkanMenuUtamaToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            tutupDanTampilkanMenuUtamaToolStripMenuItem.Text = "&Tutup Dan Tampilkan Menu Utama";
            tutupDanTampilkanMenuUtamaToolStripMenuItem.Click += new EventHandler(tutupDanTampilkanMenuUtamaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new System.Drawing.Size(255, 6);
            // 
            // exitToolStripMenuItem
            // 
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            exitToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            exitToolStripMenuItem.Text = "&Keluar";
            exitToolStripMenuItem.Click += new EventHandler(exitToolStripMenuItem_Click);
            // 
            // dataToolStripMenuItem
            // 
            dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dataAkunToolStripMenuItem, dataNamaAlamatToolStripMenuItem, dataMataUangToolStripMenuItem, dataPajakToolStripMenuItem, dataServiceToolStripMenuItem, dataGudangToolStripMenuItem, dataDepartemenToolStripMenuItem, roomToolStripMenuItem, persediaanToolStripMenuItem, pOSToolStripMenuItem1, toolStripMenuItem16, hitungUlangToolStripMenuItem1, toolStripMenuItem18, saldoAwalToolStripMenuItem });
            dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            dataToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            dataToolStripMenuItem.Text = "&Data";
            dataToolStripMenuItem.Click += new EventHandler(dataToolStripMenuItem_Click);
            // 
            // dataAkunToolStripMenuItem
            // 
            dataAkunToolStripMenuItem.Name = "dataAkunToolStripMenuItem";
            dataAkunToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            dataAkunToolStripMenuItem.Text = "Data Akun";
            dataAkunToolStripMenuItem.Click += new EventHandler(dataAkunToolStripMenuItem_Click);
            // 
            // dataNamaAlamatToolStripMenuItem
            // 
            dataNamaAlamatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dataPelangganToolStripMenuItem, dataSupplierToolStripMenuItem, dataKaryawanToolStripMenuItem, dataSalesmanToolStripMenuItem, dataLainnyaToolStripMenuItem });
            dataNamaAlamatToolStripMenuItem.Name = "dataNamaAlamatToolStripMenuItem";
            dataNamaAlamatToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            dataNamaAlamatToolStripMenuItem.Text = "Data Nama";
            // 
            // dataPelangganToolStripMenuItem
            // 
            dataPelangganToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dataGolonganPelangganToolStripMenuItem });
            dataPelangganToolStripMenuItem.Name = "dataPelangganToolStripMenuItem";
            dataPelangganToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            dataPelangganToolStripMenuItem.Text = "Data Pelanggan";
            dataPelangganToolStripMenuItem.Click += new EventHandler(dataPelangganToolStripMenuItem_Click);
            // 
            // dataGolonganPelangganToolStripMenuItem
            // 
            dataGolonganPelangganToolStripMenuItem.Name = "dataGolonganPelangganToolStripMenuItem";
            dataGolonganPelangganToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            dataGolonganPelangganToolStripMenuItem.Text = "Data Golongan Pelanggan";
            dataGolonganPelangganToolStripMenuItem.Click += new EventHandler(dataGolonganPelangganToolStripMenuItem_Click);
            // 
            // dataSupplierToolStripMenuItem
            // 
            dataSupplierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dataGolonganSupplierToolStripMenuItem });
            dataSupplierToolStripMenuItem.Name = "dataSupplierToolStripMenuItem";
            dataSupplierToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            dataSupplierToolStripMenuItem.Text = "Data Supplier";
            dataSupplierToolStripMenuItem.Click += new EventHandler(dataSupplierToolStripMenuItem_Click);
            // 
            // dataGolonganSupplierToolStripMenuItem
            // 
            dataGolonganSupplierToolStripMenuItem.Name = "dataGolonganSupplierToolStripMenuItem";
            dataGolonganSupplierToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            dataGolonganSupplierToolStripMenuItem.Text = "Data Golongan Supplier";
            dataGolonganSupplierToolStripMenuItem.Click += new EventHandler(dataGolonganSupplierToolStripMenuItem_Click);
            // 
            // dataKaryawanToolStripMenuItem
            // 
            dataKaryawanToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dataGolonganKaryawanToolStripMenuItem });
            dataKaryawanToolStripMenuItem.Name = "dataKaryawanToolStripMenuItem";
            dataKaryawanToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            dataKaryawanToolStripMenuItem.Text = "Data Karyawan";
            dataKaryawanToolStripMenuItem.Click += new EventHandler(dataKaryawanToolStripMenuItem_Click);
            // 
            // dataGolonganKaryawanToolStripMenuItem
            // 
            dataGolonganKaryawanToolStripMenuItem.Name = "dataGolonganKaryawanToolStripMenuItem";
            dataGolonganKaryawanToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            dataGolonganKaryawanToolStripMenuItem.Text = "Data Golongan Karyawan";
            dataGolonganKaryawanToolStripMenuItem.Click += new EventHandler(dataGolonganKaryawanToolStripMenuItem_Click);
            // 
            // dataSalesmanToolStripMenuItem
            // 
            dataSalesmanToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { salesmanPembelianToolStripMenuItem, salesmanPenjualanToolStripMenuItem });
            dataSalesmanToolStripMenuItem.Name = "dataSalesmanToolStripMenuItem";
            dataSalesmanToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            dataSalesmanToolStripMenuItem.Text = "Data Salesman";
            // 
            // salesmanPembelianToolStripMenuItem
            // 
            salesmanPembelianToolStripMenuItem.Name = "salesmanPembelianToolStripMenuItem";
            salesmanPembelianToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            salesmanPembelianToolStripMenuItem.Text = "Salesman Pembelian";
            salesmanPembelianToolStripMenuItem.Click += new EventHandler(salesmanPembelianToolStripMenuItem_Click);
            // 
            // salesmanPenjualanToolStripMenuItem
            // 
            salesmanPenjualanToolStripMenuItem.Name = "salesmanPenjualanToolStripMenuItem";
            salesmanPenjualanToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            salesmanPenjualanToolStripMenuItem.Text = "Salesman Penjualan";
            salesmanPenjualanToolStripMenuItem.Click += new EventHandler(salesmanPenjualanToolStripMenuItem_Click);
            // 
            // dataLainnyaToolStripMenuItem
            // 
            dataLainnyaToolStripMenuItem.Name = "dataLainnyaToolStripMenuItem";
            dataLainnyaToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            dataLainnyaToolStripMenuItem.Text = "Data Lainnya";
            dataLainnyaToolStripMenuItem.Click += new EventHandler(dataLainnyaToolStripMenuItem_Click);
            // 
            // dataMataUangToolStripMenuItem
            // 
            dataMataUangToolStripMenuItem.Name = "dataMataUangToolStripMenuItem";
            dataMataUangToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            dataMataUangToolStripMenuItem.Text = "Data Mata &Uang";
            dataMataUangToolStripMenuItem.Click += new EventHandler(dataMataUangToolStripMenuItem_Click);
            // 
            // dataPajakToolStripMenuItem
            // 
            dataPajakToolStripMenuItem.Name = "dataPajakToolStripMenuItem";
            dataPajakToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            dataPajakToolStripMenuItem.Text = "Data Pajak";
            dataPajakToolStripMenuItem.Click += new EventHandler(dataPajakToolStripMenuItem_Click);
            // 
            // dataServiceToolStripMenuItem
            // 
            dataServiceToolStripMenuItem.Name = "dataServiceToolStripMenuItem";
            dataServiceToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            dataServiceToolStripMenuItem.Text = "Data Service";
            dataServiceToolStripMenuItem.Click += new EventHandler(dataServiceToolStripMenuItem_Click);
            // 
            // dataGudangToolStripMenuItem
            // 
            dataGudangToolStripMenuItem.Name = "dataGudangToolStripMenuItem";
            dataGudangToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            dataGudangToolStripMenuItem.Text = "Data Gudang";
            dataGudangToolStripMenuItem.Click += new EventHandler(dataGudangToolStripMenuItem_Click);
            // 
            // dataDepartemenToolStripMenuItem
            // 
            dataDepartemenToolStripMenuItem.Name = "dataDepartemenToolStripMenuItem";
            dataDepartemenToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            dataDepartemenToolStripMenuItem.Text = "Data Department";
            dataDepartemenToolStripMenuItem.Click += new EventHandler(dataDepartemenToolStripMenuItem_Click);
            // 
            // roomToolStripMenuItem
            // 
            roomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { roomFasilitasToolStripMenuItem, roomStatusToolStripMenuItem, roomTipeToolStripMenuItem, roomToolStripMenuItem1, toolStripMenuItem23, roomHistoryToolStripMenuItem });
            roomToolStripMenuItem.Name = "roomToolStripMenuItem";
            roomToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            roomToolStripMenuItem.Text = "Room";
            // 
            // roomFasilitasToolStripMenuItem
            // 
            roomFasilitasToolStripMenuItem.Name = "roomFasilitasToolStripMenuItem";
            roomFasilitasToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            roomFasilitasToolStripMenuItem.Text = "Room &Fasilitas";
            roomFasilitasToolStripMenuItem.Click += new EventHandler(roomFasilitasToolStripMenuItem_Click);
            // 
            // roomStatusToolStripMenuItem
            // 
            roomStatusToolStripMenuItem.Name = "roomStatusToolStripMenuItem";
            roomStatusToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            roomStatusToolStripMenuItem.Text = "Room &Status";
            roomStatusToolStripMenuItem.Click += new EventHandler(roomStatusToolStripMenuItem_Click);
            // 
            // roomTipeToolStripMenuItem
            // 
            roomTipeToolStripMenuItem.Name = "roomTipeToolStripMenuItem";
            roomTipeToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            roomTipeToolStripMenuItem.Text = "Room &Tipe";
            roomTipeToolStripMenuItem.Click += new EventHandler(roomTipeToolStripMenuItem_Click);
            // 
            // roomToolStripMenuItem1
            // 
            roomToolStripMenuItem1.Name = "roomToolStripMenuItem1";
            roomToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            roomToolStripMenuItem1.Text = "Data &Room";
            roomToolStripMenuItem1.Click += new EventHandler(roomToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem23
            // 
            toolStripMenuItem23.Name = "toolStripMenuItem23";
            toolStripMenuItem23.Size = new System.Drawing.Size(147, 6);
            // 
            // roomHistoryToolStripMenuItem
            // 
            roomHistoryToolStripMenuItem.Name = "roomHistoryToolStripMenuItem";
            roomHistoryToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            roomHistoryToolStripMenuItem.Text = "Room &History";
            // 
            // persediaanToolStripMenuItem
            // 
            persediaanToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { dataPersediaanToolStripMenuItem, dataKelompokPersediaanToolStripMenuItem, dataSatuanToolStripMenuItem, dataLokasiPersediaanToolStripMenuItem, toolStripMenuItem20, historySerialPersediaanToolStripMenuItem, historyExpireDateDanBatchToolStripMenuItem, toolStripMenuItem32 });
            persediaanToolStripMenuItem.Name = "persediaanToolStripMenuItem";
            persediaanToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            persediaanToolStripMenuItem.Text = "Persediaan";
            // 
            // dataPersediaanToolStripMenuItem
            // 
            dataPersediaanToolStripMenuItem.Name = "dataPersediaanToolStripMenuItem";
            dataPersediaanToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            dataPersediaanToolStripMenuItem.Text = "Data Persediaan";
            dataPersediaanToolStripMenuItem.Click += new EventHandler(dataPersediaanToolStripMenuItem_Click);
            // 
            // dataKelompokPersediaanToolStripMenuItem
            // 
            dataKelompokPersediaanToolStripMenuItem.Name = "dataKelompokPersediaanToolStripMenuItem";
            dataKelompokPersediaanToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            dataKelompokPersediaanToolStripMenuItem.Text = "Data Kelompok Persediaan";
            dataKelompokPersediaanToolStripMenuItem.Click += new EventHandler(dataKelompokPersediaanToolStripMenuItem_Click);
            // 
            // dataSatuanToolStripMenuItem
            // 
            dataSatuanToolStripMenuItem.Name = "dataSatuanToolStripMenuItem";
            dataSatuanToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            dataSatuanToolStripMenuItem.Text = "Data Satuan";
            dataSatuanToolStripMenuItem.Click += new EventHandler(dataSatuanToolStripMenuItem_Click);
            // 
            // dataLokasiPersediaanToolStripMenuItem
            // 
            dataLokasiPersediaanToolStripMenuItem.Name = "dataLokasiPersediaanToolStripMenuItem";
            dataLokasiPersediaanToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            dataLokasiPersediaanToolStripMenuItem.Text = "Data Lokasi Persediaan";
            dataLokasiPersediaanToolStripMenuItem.Click += new EventHandler(dataLokasiPersediaanToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            toolStripMenuItem20.Name = "toolStripMenuItem20";
            toolStripMenuItem20.Size = new System.Drawing.Size(227, 6);
            // 
            // historySerialPersediaanToolStripMenuItem
            // 
            historySerialPersediaanToolStripMenuItem.Name = "historySerialPersediaanToolStripMenuItem";
            historySerialPersediaanToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            historySerialPersediaanToolStripMenuItem.Text = "History Serial Persediaan";
            historySerialPersediaanToolStripMenuItem.Click += new EventHandler(historySerialPersediaanToolStripMenuItem_Click);
            // 
            // historyExpireDateDanBatchToolStripMenuItem
            // 
            historyExpireDateDanBatchToolStripMenuItem.Name = "historyExpireDateDanBatchToolStripMenuItem";
            historyExpireDateDanBatchToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            historyExpireDateDanBatchToolStripMenuItem.Text = "History Expire Date dan Batch";
            historyExpireDateDanBatchToolStripMenuItem.Click += new EventHandler(historyExpireDateDanBatchToolStripMenuItem_Click);
            // 
            // pOSToolStripMenuItem1
            // 
            pOSToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { pembayaranToolStripMenuItem, dataVocherToolStripMenuItem });
            pOSToolStripMenuItem1.Name = "pOSToolStripMenuItem1";
            pOSToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            pOSToolStripMenuItem1.Text = "POS";
            // 
            // pembayaranToolStripMenuItem
            // 
            pembayaranToolStripMenuItem.Name = "pembayaranToolStripMenuItem";
            pembayaranToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            pembayaranToolStripMenuItem.Text = "Pembayaran";
            pembayaranToolStripMenuItem.Click += new EventHandler(pembayaranToolStripMenuItem_Click);
            // 
            // dataVocherToolStripMenuItem
            // 
            dataVocherToolStripMenuItem.Name = "dataVocherToolStripMenuItem";
            dataVocherToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            dataVocherToolStripMenuItem.Text = "Data Vocher";
            dataVocherToolStripMenuItem.Click += new EventHandler(dataVocherToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            toolStripMenuItem16.Name = "toolStripMenuItem16";
            toolStripMenuItem16.Size = new System.Drawing.Size(177, 6);
            // 
            // hitungUlangToolStripMenuItem1
            // 
            hitungUlangToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { saldoPersediaanToolStripMenuItem, hargaPokokPersediaanToolStripMenuItem, updateDataPersediaanToolStripMenuItem, updateMutasiPersediaanToolStripMenuItem });
            hitungUlangToolStripMenuItem1.Name = "hitungUlangToolStripMenuItem1";
            hitungUlangToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            hitungUlangToolStripMenuItem1.Text = "Hitung Ulang";
            // 
            // saldoPersediaanToolStripMenuItem
            // 
            saldoPersediaanToolStripMenuItem.Name = "saldoPersediaanToolStripMenuItem";
            saldoPersediaanToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            saldoPersediaanToolStripMenuItem.Text = "Stock Persediaan";
            saldoPersediaanToolStripMenuItem.Click += new EventHandler(saldoPersediaanToolStripMenuItem_Click);
            // 
            // hargaPokokPersediaanToolStripMenuItem
            // 
            hargaPokokPersediaanToolStripMenuItem.Name = "hargaPokokPersediaanToolStripMenuItem";
            hargaPokokPersediaanToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            hargaPokokPersediaanToolStripMenuItem.Text = "Harga Pokok Persediaan";
            hargaPokokPersediaanToolStripMenuItem.Click += new EventHandler(hargaPokokPersediaanToolStripMenuItem_Click);
            // 
            // updateDataPersediaanToolStripMenuItem
            // 
            updateDataPersediaanToolStripMenuItem.Name = "updateDataPersediaanToolStripMenuItem";
            updateDataPersediaanToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            updateDataPersediaanToolStripMenuItem.Text = "Update Data Persediaan";
            updateDataPersediaanToolStripMenuItem.Click += new EventHandler(updateDataPersediaanToolStripMenuItem_Click);
            // 
            // updateMutasiPersediaanToolStripMenuItem
            // 
            updateMutasiPersediaanToolStripMenuItem.Name = "updateMutasiPersediaanToolStripMenuItem";
            updateMutasiPersediaanToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            updateMutasiPersediaanToolStripMenuItem.Text = "Update Mutasi Persediaan";
            updateMutasiPersediaanToolStripMenuItem.Click += new EventHandler(updateMutasiPersediaanToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            toolStripMenuItem18.Name = "toolStripMenuItem18";
            toolStripMenuItem18.Size = new System.Drawing.Size(177, 6);
            // 
            // saldoAwalToolStripMenuItem
            // 
            saldoAwalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { saldoAwalPersediaanToolStripMenuItem, saldoAwalHutangToolStripMenuItem, saldoAwalPiutangUsahaToolStripMenuItem, saldoAwalAkunToolStripMenuItem });
            saldoAwalToolStripMenuItem.Name = "saldoAwalToolStripMenuItem";
            saldoAwalToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            saldoAwalToolStripMenuItem.Text = "Saldo Awal";
            // 
            // saldoAwalPersediaanToolStripMenuItem
            // 
            saldoAwalPersediaanToolStripMenuItem.Name = "saldoAwalPersediaanToolStripMenuItem";
            saldoAwalPersediaanToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            saldoAwalPersediaanToolStripMenuItem.Text = "Saldo Awal Persediaan";
            saldoAwalPersediaanToolStripMenuItem.Click += new EventHandler(saldoAwalPersediaanToolStripMenuItem_Click);
            // 
            // saldoAwalHutangToolStripMenuItem
            // 
            saldoAwalHutangToolStripMenuItem.Name = "saldoAwalHutangToolStripMenuItem";
            saldoAwalHutangToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            saldoAwalHutangToolStripMenuItem.Text = "Saldo Awal Hutang Usaha";
            saldoAwalHutangToolStripMenuItem.Click += new EventHandler(saldoAwalHutangToolStripMenuItem_Click);
            // 
            // saldoAwalPiutangUsahaToolStripMenuItem
            // 
            saldoAwalPiutangUsahaToolStripMenuItem.Name = "saldoAwalPiutangUsahaToolStripMenuItem";
            saldoAwalPiutangUsahaToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            saldoAwalPiutangUsahaToolStripMenuItem.Text = "Saldo Awal Piutang Usaha";
            saldoAwalPiutangUsahaToolStripMenuItem.Click += new EventHandler(saldoAwalPiutangUsahaToolStripMenuItem_Click);
            // 
            // saldoAwalAkunToolStripMenuItem
            // 
            saldoAwalAkunToolStripMenuItem.Name = "saldoAwalAkunToolStripMenuItem";
            saldoAwalAkunToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            saldoAwalAkunToolStripMenuItem.Text = "Saldo Awal Akun";
            saldoAwalAkunToolStripMenuItem.Click += new EventHandler(saldoAwalAkunToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { setupProgramToolStripMenuItem, setupDataToolStripMenuItem, themaToolStripMenuItem, setupUsersToolStripMenuItem });
            settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            settingToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            settingToolStripMenuItem.Text = "&Setting";
            settingToolStripMenuItem.Click += new EventHandler(settingToolStripMenuItem_Click);
            // 
            // setupProgramToolStripMenuItem
            // 
            setupProgramToolStripMenuItem.Name = "setupProgramToolStripMenuItem";
            setupProgramToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            setupProgramToolStripMenuItem.Text = "Setup P&rogram";
            setupProgramToolStripMenuItem.Click += new EventHandler(setupProgramToolStripMenuItem_Click);
            // 
            // setupDataToolStripMenuItem
            // 
            setupDataToolStripMenuItem.Name = "setupDataToolStripMenuItem";
            setupDataToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            setupDataToolStripMenuItem.Text = "Setup &Data";
            setupDataToolStripMenuItem.Visible = false;
            // 
            // themaToolStripMenuItem
            // 
            themaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { windowsXPToolStripMenuItem, windowsVistaToolStripMenuItem, windowsAeroToolStripMenuItem, macOSXToolStripMenuItem, officeToolStripMenuItem });
            themaToolStripMenuItem.Name = "themaToolStripMenuItem";
            themaToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            themaToolStripMenuItem.Text = "Default &Skins";
            themaToolStripMenuItem.Visible = false;
            // 
            // windowsXPToolStripMenuItem
            // 
            windowsXPToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem3, toolStripMenuItem4, toolStripMenuItem5, toolStripMenuItem6 });
            windowsXPToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            windowsXPToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            windowsXPToolStripMenuItem.Name = "windowsXPToolStripMenuItem";
            windowsXPToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            windowsXPToolStripMenuItem.Text = "Windows XP";
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem3.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.ShowShortcutKeys = false;
            toolStripMenuItem3.Size = new System.Drawing.Size(116, 22);
            toolStripMenuItem3.Tag = "XPBLUE";
            toolStripMenuItem3.Text = "Blue";
            toolStripMenuItem3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItem4
            // 
            toolStripMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem4.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Size = new System.Drawing.Size(116, 22);
            toolStripMenuItem4.Tag = "XPOLIVE";
            toolStripMenuItem4.Text = "Olive";
            toolStripMenuItem4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItem5
            // 
            toolStripMenuItem5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem5.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(116, 22);
            toolStripMenuItem5.Tag = "XPSILVER";
            toolStripMenuItem5.Text = "Metallic";
            toolStripMenuItem5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItem6
            // 
            toolStripMenuItem6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem6.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Size = new System.Drawing.Size(116, 22);
            toolStripMenuItem6.Tag = "XPROYALE";
            toolStripMenuItem6.Text = "Royale";
            toolStripMenuItem6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // windowsVistaToolStripMenuItem
            // 
            windowsVistaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { basicToolStripMenuItem, blackToolStripMenuItem, silverToolStripMenuItem, vistaAeroToolStripMenuItem, vistaBlueToolStripMenuItem, vistaGreenToolStripMenuItem, vistaTealToolStripMenuItem });
            windowsVistaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            windowsVistaToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            windowsVistaToolStripMenuItem.Name = "windowsVistaToolStripMenuItem";
            windowsVistaToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            windowsVistaToolStripMenuItem.Text = "Windows Vista";
            // 
            // basicToolStripMenuItem
            // 
            basicToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            basicToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            basicToolStripMenuItem.Name = "basicToolStripMenuItem";
            basicToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            basicToolStripMenuItem.Tag = "VISTABASIC";
            basicToolStripMenuItem.Text = "Vista Basic";
            // 
            // blackToolStripMenuItem
            // 
            blackToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            blackToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            blackToolStripMenuItem.Name = "blackToolStripMenuItem";
            blackToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            blackToolStripMenuItem.Tag = "VISTABLACK";
            blackToolStripMenuItem.Text = "Vista Black";
            // 
            // silverToolStripMenuItem
            // 
            silverToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            silverToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            silverToolStripMenuItem.Name = "silverToolStripMenuItem";
            silverToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            silverToolStripMenuItem.Tag = "VISTASILVER";
            silverToolStripMenuItem.Text = "Vista Silver";
            // 
            // vistaAeroToolStripMenuItem
            // 
            vistaAeroToolStripMenuItem.Name = "vistaAeroToolStripMenuItem";
            vistaAeroToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            vistaAeroToolStripMenuItem.Tag = "VISTAAERO";
            vistaAeroToolStripMenuItem.Text = "Vista Aero";
            // 
            // vistaBlueToolStripMenuItem
            // 
            vistaBlueToolStripMenuItem.Name = "vistaBlueToolStripMenuItem";
            vistaBlueToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            vistaBlueToolStripMenuItem.Tag = "VISTABLUE";
            vistaBlueToolStripMenuItem.Text = "Vista Blue";
            // 
            // vistaGreenToolStripMenuItem
            // 
            vistaGreenToolStripMenuItem.Name = "vistaGreenToolStripMenuItem";
            vistaGreenToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            vistaGreenToolStripMenuItem.Tag = "VISTAGREEN";
            vistaGreenToolStripMenuItem.Text = "Vista Green";
            // 
            // vistaTealToolStripMenuItem
            // 
            vistaTealToolStripMenuItem.Name = "vistaTealToolStripMenuItem";
            vistaTealToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            vistaTealToolStripMenuItem.Tag = "VISTATEAL";
            vistaTealToolStripMenuItem.Text = "Vista Teal";
            // 
            // windowsAeroToolStripMenuItem
            // 
            windowsAeroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { aeroBlueToolStripMenuItem, aeroSilverToolStripMenuItem, aeroBlackToolStripMenuItem });
            windowsAeroToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            windowsAeroToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            windowsAeroToolStripMenuItem.Name = "windowsAeroToolStripMenuItem";
            windowsAeroToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            windowsAeroToolStripMenuItem.Text = "Windows Aero";
            // 
            // aeroBlueToolStripMenuItem
            // 
            aeroBlueToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            aeroBlueToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            aeroBlueToolStripMenuItem.Name = "aeroBlueToolStripMenuItem";
            aeroBlueToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            aeroBlueToolStripMenuItem.Tag = "AEROBLUE";
            aeroBlueToolStripMenuItem.Text = "Aero Blue";
            // 
            // aeroSilverToolStripMenuItem
            // 
            aeroSilverToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            aeroSilverToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            aeroSilverToolStripMenuItem.Name = "aeroSilverToolStripMenuItem";
            aeroSilverToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            aeroSilverToolStripMenuItem.Tag = "AEROSILVER";
            aeroSilverToolStripMenuItem.Text = "Aero Silver";
            // 
            // aeroBlackToolStripMenuItem
            // 
            aeroBlackToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            aeroBlackToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            aeroBlackToolStripMenuItem.Name = "aeroBlackToolStripMenuItem";
            aeroBlackToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            aeroBlackToolStripMenuItem.Tag = "AEROBLACK";
            aeroBlackToolStripMenuItem.Text = "Aero Black";
            // 
            // macOSXToolStripMenuItem
            // 
            macOSXToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem7, toolStripMenuItem8, toolStripMenuItem9, greenToolStripMenuItem, khakiToolStripMenuItem });
            macOSXToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            macOSXToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            macOSXToolStripMenuItem.Name = "macOSXToolStripMenuItem";
            macOSXToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            macOSXToolStripMenuItem.Text = "Mac OS-X";
            // 
            // toolStripMenuItem7
            // 
            toolStripMenuItem7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem7.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(147, 22);
            toolStripMenuItem7.Tag = "OSXTIGER";
            toolStripMenuItem7.Text = "OS-X Tiger";
            // 
            // toolStripMenuItem8
            // 
            toolStripMenuItem8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem8.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Size = new System.Drawing.Size(147, 22);
            toolStripMenuItem8.Tag = "OSXPANTHER";
            toolStripMenuItem8.Text = "OS-X Panther";
            // 
            // toolStripMenuItem9
            // 
            toolStripMenuItem9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem9.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new System.Drawing.Size(147, 22);
            toolStripMenuItem9.Tag = "OSXLEOPARD";
            toolStripMenuItem9.Text = "OS-X Leopard";
            // 
            // greenToolStripMenuItem
            // 
            greenToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            greenToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            greenToolStripMenuItem.Name = "greenToolStripMenuItem";
            greenToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            greenToolStripMenuItem.Tag = "OSXITUNES";
            greenToolStripMenuItem.Text = "OS-X iTunes";
            // 
            // khakiToolStripMenuItem
            // 
            khakiToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            khakiToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            khakiToolStripMenuItem.Name = "khakiToolStripMenuItem";
            khakiToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            khakiToolStripMenuItem.Tag = "OSXBRUSHED";
            khakiToolStripMenuItem.Text = "OS-X Brushed";
            // 
            // officeToolStripMenuItem
            // 
            officeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem10, toolStripMenuItem11, office2007SilverToolStripMenuItem });
            officeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            officeToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            officeToolStripMenuItem.Name = "officeToolStripMenuItem";
            officeToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            officeToolStripMenuItem.Text = "Office 2007";
            // 
            // toolStripMenuItem10
            // 
            toolStripMenuItem10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem10.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.Size = new System.Drawing.Size(164, 22);
            toolStripMenuItem10.Tag = "OFFICE2007BLUE";
            toolStripMenuItem10.Text = "Office 2007 Blue";
            toolStripMenuItem10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolStripMenuItem11
            // 
            toolStripMenuItem11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            toolStripMenuItem11.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new System.Drawing.Size(164, 22);
            toolStripMenuItem11.Tag = "OFFICE2007BLACK";
            toolStripMenuItem11.Text = "Office 2007 Black";
            toolStripMenuItem11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // office2007SilverToolStripMenuItem
            // 
            office2007SilverToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            office2007SilverToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            office2007SilverToolStripMenuItem.Name = "office2007SilverToolStripMenuItem";
            office2007SilverToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            office2007SilverToolStripMenuItem.Tag = "OFFICE2007SILVER";
            office2007SilverToolStripMenuItem.Text = "Office 2007 Silver";
            // 
            // setupUsersToolStripMenuItem
            // 
            setupUsersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { setupUserToolStripMenuItem, hakAksesToolStripMenuItem, gantiPasswordToolStripMenuItem });
            setupUsersToolStripMenuItem.Name = "setupUsersToolStripMenuItem";
            setupUsersToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            setupUsersToolStripMenuItem.Text = "Setup Pengguna";
            // 
            // setupUserToolStripMenuItem
            // 
            setupUserToolStripMenuItem.Name = "setupUserToolStripMenuItem";
            setupUserToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            setupUserToolStripMenuItem.Text = "Data Pengguna";
            setupUserToolStripMenuItem.Click += new EventHandler(setupUserToolStripMenuItem_Click);
            // 
            // hakAksesToolStripMenuItem
            // 
            hakAksesToolStripMenuItem.Name = "hakAksesToolStripMenuItem";
            hakAksesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            hakAksesToolStripMenuItem.Text = "Tingkat Akses";
            hakAksesToolStripMenuItem.Click += new EventHandler(hakAksesToolStripMenuItem_Click);
            // 
            // gantiPasswordToolStripMenuItem
            // 
            gantiPasswordToolStripMenuItem.Name = "gantiPasswordToolStripMenuItem";
            gantiPasswordToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            gantiPasswordToolStripMenuItem.Text = "Ganti Password";
            gantiPasswordToolStripMenuItem.Click += new EventHandler(gantiPasswordToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tutupSemuaWindowToolStripMenuItem, toolStripMenuItem13 });
            windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            windowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            windowToolStripMenuItem.Text = "&Window";
            windowToolStripMenuItem.Click += new EventHandler(windowToolStripMenuItem_Click);
            // 
            // tutupSemuaWindowToolStripMenuItem
            // 
            tutupSemuaWindowToolStripMenuItem.Name = "tutupSemuaWindowToolStripMenuItem";
            tutupSemuaWindowToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            tutupSemuaWindowToolStripMenuItem.Text = "Tutup Semua Window";
            tutupSemuaWindowToolStripMenuItem.Click += new EventHandler(tutupSemuaWindowToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Size = new System.Drawing.Size(188, 6);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { braviviaRemoteSupportToolStripMenuItem, autoPostingTransaksiPOSToolStripMenuItem, tesTransaksiToolStripMenuItem, braviviaUpdateToolStripMenuItem });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            helpToolStripMenuItem.Text = "&Bantuan";
            helpToolStripMenuItem.Click += new EventHandler(helpToolStripMenuItem_Click);
            // 
            // braviviaRemoteSupportToolStripMenuItem
            // 
            braviviaRemoteSupportToolStripMenuItem.Name = "braviviaRemoteSupportToolStripMenuItem";
            braviviaRemoteSupportToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            braviviaRemoteSupportToolStripMenuItem.Text = "Bravivia &Remote Support";
            braviviaRemoteSupportToolStripMenuItem.Visible = false;
            braviviaRemoteSupportToolStripMenuItem.Click += new EventHandler(braviviaRemoteSupportToolStripMenuItem_Click);
            // 
            // autoPostingTransaksiPOSToolStripMenuItem
            // 
            autoPostingTransaksiPOSToolStripMenuItem.Name = "autoPostingTransaksiPOSToolStripMenuItem";
            autoPostingTransaksiPOSToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            autoPostingTransaksiPOSToolStripMenuItem.Text = "Update Barcode ke Multi Satuan";
            autoPostingTransaksiPOSToolStripMenuItem.Visible = false;
            autoPostingTransaksiPOSToolStripMenuItem.Click += new EventHandler(autoPostingTransaksiPOSToolStripMenuItem_Click);
            // 
            // tesTransaksiToolStripMenuItem
            // 
            tesTransaksiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { fakturPenjualanToolStripMenuItem, deleteFakturPenjualanToolStripMenuItem });
            tesTransaksiToolStripMenuItem.Name = "tesTransaksiToolStripMenuItem";
            tesTransaksiToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            tesTransaksiToolStripMenuItem.Text = "Tes Transaksi";
            tesTransaksiToolStripMenuItem.Visible = false;
            // 
            // fakturPenjualanToolStripMenuItem
            // 
            fakturPenjualanToolStripMenuItem.Name = "fakturPenjualanToolStripMenuItem";
            fakturPenjualanToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            fakturPenjualanToolStripMenuItem.Text = "Insert Faktur Penjualan";
            fakturPenjualanToolStripMenuItem.Click += new EventHandler(fakturPenjualanToolStripMenuItem_Click);
            // 
            // deleteFakturPenjualanToolStripMenuItem
            // 
            deleteFakturPenjualanToolStripMenuItem.Name = "deleteFakturPenjualanToolStripMenuItem";
            deleteFakturPenjualanToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            deleteFakturPenjualanToolStripMenuItem.Text = "Delete Faktur Penjualan";
            deleteFakturPenjualanToolStripMenuItem.Click += new EventHandler(deleteFakturPenjualanToolStripMenuItem_Click);
            // 
            // braviviaUpdateToolStripMenuItem
            // 
            braviviaUpdateToolStripMenuItem.Name = "braviviaUpdateToolStripMenuItem";
            braviviaUpdateToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            braviviaUpdateToolStripMenuItem.Text = "Bravivia Update";
            braviviaUpdateToolStripMenuItem.Click += new EventHandler(braviviaUpdateToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { fileToolStripMenuItem, dataToolStripMenuItem, akuntansiToolStripMenuItem, TransaksiToolStripMenuItem, settingToolStripMenuItem, pluginToolStripMenuItem, windowToolStripMenuItem, helpToolStripMenuItem, laporanToolStripMenuItem });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(800, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            // 
            // akuntansiToolStripMenuItem
            // 
            akuntansiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { daftarToolStripMenuItem1, aktivitasToolStripMenuItem, toolStripMenuItem14, hitungUlangToolStripMenuItem, tutupBukuToolStripMenuItem, toolStripMenuItem15, toolsToolStripMenuItem, setupAkunPentingToolStripMenuItem });
            akuntansiToolStripMenuItem.Name = "akuntansiToolStripMenuItem";
            akuntansiToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            akuntansiToolStripMenuItem.Text = "Akuntansi";
            // 
            // daftarToolStripMenuItem1
            // 
            daftarToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { daftarAkunToolStripMenuItem, daftarBukuBesarToolStripMenuItem });
            daftarToolStripMenuItem1.Name = "daftarToolStripMenuItem1";
            daftarToolStripMenuItem1.Size = new System.Drawing.Size(179, 22);
            daftarToolStripMenuItem1.Text = "Daftar";
            daftarToolStripMenuItem1.Visible = false;
            // 
            // daftarAkunToolStripMenuItem
            // 
            daftarAkunToolStripMenuItem.Name = "daftarAkunToolStripMenuItem";
            daftarAkunToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            daftarAkunToolStripMenuItem.Text = "Daftar Akun";
            // 
            // daftarBukuBesarToolStripMenuItem
            // 
            daftarBukuBesarToolStripMenuItem.Name = "daftarBukuBesarToolStripMenuItem";
            daftarBukuBesarToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            daftarBukuBesarToolStripMenuItem.Text = "Daftar Buku Besar";
            daftarBukuBesarToolStripMenuItem.Click += new EventHandler(daftarBukuBesarToolStripMenuItem_Click);
            // 
            // aktivitasToolStripMenuItem
            // 
            aktivitasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { jurnalUmumToolStripMenuItem });
            aktivitasToolStripMenuItem.Name = "aktivitasToolStripMenuItem";
            aktivitasToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            aktivitasToolStripMenuItem.Text = "Aktivitas";
            aktivitasToolStripMenuItem.Visible = false;
            // 
            // jurnalUmumToolStripMenuItem
            // 
            jurnalUmumToolStripMenuItem.Name = "jurnalUmumToolStripMenuItem";
            jurnalUmumToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            jurnalUmumToolStripMenuItem.Text = "Jurnal Umum";
            jurnalUmumToolStripMenuItem.Click += new EventHandler(jurnalUmumToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Size = new System.Drawing.Size(176, 6);
            toolStripMenuItem14.Visible = false;
            // 
            // hitungUlangToolStripMenuItem
            // 
            hitungUlangToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { hitungUlangSaldoAkunToolStripMenuItem });
            hitungUlangToolStripMenuItem.Name = "hitungUlangToolStripMenuItem";
            hitungUlangToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            hitungUlangToolStripMenuItem.Text = "Hitung Ulang";
            // 
            // hitungUlangSaldoAkunToolStripMenuItem
            // 
            hitungUlangSaldoAkunToolStripMenuItem.Name = "hitungUlangSaldoAkunToolStripMenuItem";
            hitungUlangSaldoAkunToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            hitungUlangSaldoAkunToolStripMenuItem.Text = "Hitung Ulang Saldo Akun";
            hitungUlangSaldoAkunToolStripMenuItem.Click += new EventHandler(hitungUlangSaldoAkunToolStripMenuItem_Click);
            // 
            // tutupBukuToolStripMenuItem
            // 
            tutupBukuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tutupBukuBulanToolStripMenuItem, tutupBukuTahunanToolStripMenuItem });
            tutupBukuToolStripMenuItem.Name = "tutupBukuToolStripMenuItem";
            tutupBukuToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            tutupBukuToolStripMenuItem.Text = "Tutup Buku";
            // 
            // tutupBukuBulanToolStripMenuItem
            // 
            tutupBukuBulanToolStripMenuItem.Name = "tutupBukuBulanToolStripMenuItem";
            tutupBukuBulanToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            tutupBukuBulanToolStripMenuItem.Text = "Tutup Buku Bulanan";
            tutupBukuBulanToolStripMenuItem.Click += new EventHandler(tutupBukuBulanToolStripMenuItem_Click);
            // 
            // tutupBukuTahunanToolStripMenuItem
            // 
            tutupBukuTahunanToolStripMenuItem.Name = "tutupBukuTahunanToolStripMenuItem";
            tutupBukuTahunanToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            tutupBukuTahunanToolStripMenuItem.Text = "Tutup Buku Tahunan";
            // 
            // toolStripMenuItem15
            // 
            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Size = new System.Drawing.Size(176, 6);
            // 
            // toolsToolStripMenuItem
            // 
            toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { periodeAkuntansiToolStripMenuItem, toolStripMenuItem24, rePostingTransactionToolStripMenuItem, koreksiJurnalTidakSeimbangToolStripMenuItem, toolStripMenuItem25, postingJurnalTransaksiToolStripMenuItem });
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            toolsToolStripMenuItem.Text = "Tools";
            // 
            // periodeAkuntansiToolStripMenuItem
            // 
            periodeAkuntansiToolStripMenuItem.Name = "periodeAkuntansiToolStripMenuItem";
            periodeAkuntansiToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            periodeAkuntansiToolStripMenuItem.Text = "Periode Akuntansi";
            periodeAkuntansiToolStripMenuItem.Click += new EventHandler(periodeAkuntansiToolStripMenuItem_Click);
            // 
            // toolStripMenuItem24
            // 
            toolStripMenuItem24.Name = "toolStripMenuItem24";
            toolStripMenuItem24.Size = new System.Drawing.Size(230, 6);
            // 
            // rePostingTransactionToolStripMenuItem
            // 
            rePostingTransactionToolStripMenuItem.Name = "rePostingTransactionToolStripMenuItem";
            rePostingTransactionToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            rePostingTransactionToolStripMenuItem.Text = "Re-Posting Jurnal";
            rePostingTransactionToolStripMenuItem.Click += new EventHandler(rePostingTransactionToolStripMenuItem_Click);
            // 
            // koreksiJurnalTidakSeimbangToolStripMenuItem
            // 
            koreksiJurnalTidakSeimbangToolStripMenuItem.Name = "koreksiJurnalTidakSeimbangToolStripMenuItem";
            koreksiJurnalTidakSeimbangToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            koreksiJurnalTidakSeimbangToolStripMenuItem.Text = "Koreksi Jurnal Tidak Seimbang";
            koreksiJurnalTidakSeimbangToolStripMenuItem.Click += new EventHandler(koreksiJurnalTidakSeimbangToolStripMenuItem_Click);
            // 
            // toolStripMenuItem25
            // 
            toolStripMenuItem25.Name = "toolStripMenuItem25";
            toolStripMenuItem25.Size = new System.Drawing.Size(230, 6);
            // 
            // postingJurnalTransaksiToolStripMenuItem
            // 
            postingJurnalTransaksiToolStripMenuItem.Name = "postingJurnalTransaksiToolStripMenuItem";
            postingJurnalTransaksiToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
            postingJurnalTransaksiToolStripMenuItem.Text = "&Posting Jurnal Transaksi";
            postingJurnalTransaksiToolStripMenuItem.Click += new EventHandler(postingJurnalTransaksiToolStripMenuItem_Click);
            // 
            // setupAkunPentingToolStripMenuItem
            // 
            setupAkunPentingToolStripMenuItem.Name = "setupAkunPentingToolStripMenuItem";
            setupAkunPentingToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            setupAkunPentingToolStripMenuItem.Text = "Setup Akun Penting";
            setupAkunPentingToolStripMenuItem.Click += new EventHandler(setupAkunPentingToolStripMenuItem_Click);
            // 
            // TransaksiToolStripMenuItem
            // 
            TransaksiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { postingTransaksiToolStripMenuItem1, POSToolStripMenuItem, hotelToolStripMenuItem, penjualanToolStripMenuItem });
            TransaksiToolStripMenuItem.Name = "TransaksiToolStripMenuItem";
            TransaksiToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            TransaksiToolStripMenuItem.Text = "Transaksi";
            // 
            // postingTransaksiToolStripMenuItem1
            // 
            postingTransaksiToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { unpostingFakturPenjualanToolStripMenuItem, repostingFakturPenjualanToolStripMenuItem, toolStripMenuItem29, unpostingPenyesuaianPersediaanToolStripMenuItem, toolStripMenuItem31, hitungUlangTerjualMutasiPersediaanToolStripMenuItem });
            postingTransaksiToolStripMenuItem1.Name = "postingTransaksiToolStripMenuItem1";
            postingTransaksiToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            postingTransaksiToolStripMenuItem1.Text = "Posting Transaksi";
            postingTransaksiToolStripMenuItem1.Click += new EventHandler(postingTransaksiToolStripMenuItem1_Click);
            // 
            // unpostingFakturPenjualanToolStripMenuItem
            // 
            unpostingFakturPenjualanToolStripMenuItem.Name = "unpostingFakturPenjualanToolStripMenuItem";
            unpostingFakturPenjualanToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            unpostingFakturPenjualanToolStripMenuItem.Text = "Unposting Faktur Penjualan";
            unpostingFakturPenjualanToolStripMenuItem.Click += new EventHandler(unpostingFakturPenjualanToolStripMenuItem_Click);
            // 
            // repostingFakturPenjualanToolStripMenuItem
            // 
            repostingFakturPenjualanToolStripMenuItem.Name = "repostingFakturPenjualanToolStripMenuItem";
            repostingFakturPenjualanToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            repostingFakturPenjualanToolStripMenuItem.Text = "Reposting Faktur Penjualan";
            repostingFakturPenjualanToolStripMenuItem.Click += new EventHandler(repostingFakturPenjualanToolStripMenuItem_Click);
            // 
            // toolStripMenuItem29
            // 
            toolStripMenuItem29.Name = "toolStripMenuItem29";
            toolStripMenuItem29.Size = new System.Drawing.Size(278, 6);
            // 
            // unpostingPenyesuaianPersediaanToolStripMenuItem
            // 
            unpostingPenyesuaianPersediaanToolStripMenuItem.Name = "unpostingPenyesuaianPersediaanToolStripMenuItem";
            unpostingPenyesuaianPersediaanToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            unpostingPenyesuaianPersediaanToolStripMenuItem.Text = "Unposting Penyesuaian Persediaan";
            unpostingPenyesuaianPersediaanToolStripMenuItem.Click += new EventHandler(unpostingPenyesuaianPersediaanToolStripMenuItem_Click);
            // 
            // toolStripMenuItem31
            // 
            toolStripMenuItem31.Name = "toolStripMenuItem31";
            toolStripMenuItem31.Size = new System.Drawing.Size(278, 6);
            // 
            // hitungUlangTerjualMutasiPersediaanToolStripMenuItem
            // 
            hitungUlangTerjualMutasiPersediaanToolStripMenuItem.Name = "hitungUlangTerjualMutasiPersediaanToolStripMenuItem";
            hitungUlangTerjualMutasiPersediaanToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
            hitungUlangTerjualMutasiPersediaanToolStripMenuItem.Text = "Hitung Ulang Terjual Mutasi Persediaan";
            hitungUlangTerjualMutasiPersediaanToolStripMenuItem.Click += new EventHandler(hitungUlangTerjualMutasiPersediaanToolStripMenuItem_Click);
            // 
            // POSToolStripMenuItem
            // 
            POSToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { postingTransaksiPerPeriodeToolStripMenuItem });
            POSToolStripMenuItem.Name = "POSToolStripMenuItem";
            POSToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            POSToolStripMenuItem.Text = "POS";
            POSToolStripMenuItem.Visible = false;
            // 
            // postingTransaksiPerPeriodeToolStripMenuItem
            // 
            postingTransaksiPerPeriodeToolStripMenuItem.Name = "postingTransaksiPerPeriodeToolStripMenuItem";
            postingTransaksiPerPeriodeToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            postingTransaksiPerPeriodeToolStripMenuItem.Text = "Posting Transaksi Per Periode";
            postingTransaksiPerPeriodeToolStripMenuItem.Visible = false;
            postingTransaksiPerPeriodeToolStripMenuItem.Click += new EventHandler(postingTransaksiPerPeriodeToolStripMenuItem_Click);
            // 
            // hotelToolStripMenuItem
            // 
            hotelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { frontOfficeToolStripMenuItem, settingToolStripMenuItem3 });
            hotelToolStripMenuItem.Name = "hotelToolStripMenuItem";
            hotelToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            hotelToolStripMenuItem.Text = "&Hotel";
            hotelToolStripMenuItem.Visible = false;
            // 
            // frontOfficeToolStripMenuItem
            // 
            frontOfficeToolStripMenuItem.Name = "frontOfficeToolStripMenuItem";
            frontOfficeToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            frontOfficeToolStripMenuItem.Text = "Front Office";
            frontOfficeToolStripMenuItem.Click += new EventHandler(frontOfficeToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem3
            // 
            settingToolStripMenuItem3.Name = "settingToolStripMenuItem3";
            settingToolStripMenuItem3.Size = new System.Drawing.Size(137, 22);
            settingToolStripMenuItem3.Text = "Setting";
            settingToolStripMenuItem3.Click += new EventHandler(settingToolStripMenuItem3_Click);
            // 
            // penjualanToolStripMenuItem
            // 
            penjualanToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { orderPenjualanToolStripMenuItem, pengirimanBarangDOToolStripMenuItem, fakturPenjualanToolStripMenuItem1, returPenjualanToolStripMenuItem, toolStripMenuItem27, piutangUsahaToolStripMenuItem, toolStripMenuItem28 });
            penjualanToolStripMenuItem.Name = "penjualanToolStripMenuItem";
            penjualanToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            penjualanToolStripMenuItem.Text = "Penjualan";
            // 
            // orderPenjualanToolStripMenuItem
            // 
            orderPenjualanToolStripMenuItem.Name = "orderPenjualanToolStripMenuItem";
            orderPenjualanToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            orderPenjualanToolStripMenuItem.Text = "Order Penjualan";
            // 
            // pengirimanBarangDOToolStripMenuItem
            // 
            pengirimanBarangDOToolStripMenuItem.Name = "pengirimanBarangDOToolStripMenuItem";
            pengirimanBarangDOToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            pengirimanBarangDOToolStripMenuItem.Text = "Pengiriman Barang (DO)";
            // 
            // fakturPenjualanToolStripMenuItem1
            // 
            fakturPenjualanToolStripMenuItem1.Name = "fakturPenjualanToolStripMenuItem1";
            fakturPenjualanToolStripMenuItem1.Size = new System.Drawing.Size(203, 22);
            fakturPenjualanToolStripMenuItem1.Text = "Faktur Penjualan";
            // 
            // returPenjualanToolStripMenuItem
            // 
            returPenjualanToolStripMenuItem.Name = "returPenjualanToolStripMenuItem";
            returPenjualanToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            returPenjualanToolStripMenuItem.Text = "Retur Penjualan";
            // 
            // toolStripMenuItem27
            // 
            toolStripMenuItem27.Name = "toolStripMenuItem27";
            toolStripMenuItem27.Size = new System.Drawing.Size(200, 6);
            // 
            // piutangUsahaToolStripMenuItem
            // 
            piutangUsahaToolStripMenuItem.Name = "piutangUsahaToolStripMenuItem";
            piutangUsahaToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            piutangUsahaToolStripMenuItem.Text = "Piutang Usaha";
            // 
            // toolStripMenuItem28
            // 
            toolStripMenuItem28.Name = "toolStripMenuItem28";
            toolStripMenuItem28.Size = new System.Drawing.Size(200, 6);
            // 
            // pluginToolStripMenuItem
            // 
            pluginToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { braviviaMobileToolStripMenuItem, dordeVanToolStripMenuItem });
            pluginToolStripMenuItem.Name = "pluginToolStripMenuItem";
            pluginToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            pluginToolStripMenuItem.Text = "Plugin";
            // 
            // braviviaMobileToolStripMenuItem
            // 
            braviviaMobileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { daftarUserToolStripMenuItem, limitasiKelompokPerGolonganToolStripMenuItem });
            braviviaMobileToolStripMenuItem.Name = "braviviaMobileToolStripMenuItem";
            braviviaMobileToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            braviviaMobileToolStripMenuItem.Text = "Bravivia Mobile";
            // 
            // daftarUserToolStripMenuItem
            // 
            daftarUserToolStripMenuItem.Name = "daftarUserToolStripMenuItem";
            daftarUserToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            daftarUserToolStripMenuItem.Text = "Daftar User";
            daftarUserToolStripMenuItem.Click += new EventHandler(daftarUserToolStripMenuItem_Click);
            // 
            // limitasiKelompokPerGolonganToolStripMenuItem
            // 
            limitasiKelompokPerGolonganToolStripMenuItem.Name = "limitasiKelompokPerGolonganToolStripMenuItem";
            limitasiKelompokPerGolonganToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            limitasiKelompokPerGolonganToolStripMenuItem.Text = "Limitasi Kelompok Per Golongan";
            limitasiKelompokPerGolonganToolStripMenuItem.Click += new EventHandler(limitasiKelompokPerGolonganToolStripMenuItem_Click);
            // 
            // dordeVanToolStripMenuItem
            // 
            dordeVanToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { homeToolStripMenuItem, settingToolStripMenuItem1, settingToolStripMenuItem2 });
            dordeVanToolStripMenuItem.Name = "dordeVanToolStripMenuItem";
            dordeVanToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            dordeVanToolStripMenuItem.Text = "Toko Contoh";
            // 
            // homeToolStripMenuItem
            // 
            homeToolStripMenuItem.Name = "homeToolStripMenuItem";
            homeToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            homeToolStripMenuItem.Text = "Home";
            homeToolStripMenuItem.Click += new EventHandler(homeToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem1
            // 
            settingToolStripMenuItem1.Name = "settingToolStripMenuItem1";
            settingToolStripMenuItem1.Size = new System.Drawing.Size(108, 6);
            // 
            // settingToolStripMenuItem2
            // 
            settingToolStripMenuItem2.Name = "settingToolStripMenuItem2";
            settingToolStripMenuItem2.Size = new System.Drawing.Size(111, 22);
            settingToolStripMenuItem2.Text = "Setting";
            settingToolStripMenuItem2.Click += new EventHandler(settingToolStripMenuItem2_Click);
            // 
            // laporanToolStripMenuItem
            // 
            laporanToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { laporanKeuanganToolStripMenuItem, toolStripMenuItem19, designLaporanToolStripMenuItem });
            laporanToolStripMenuItem.Name = "laporanToolStripMenuItem";
            laporanToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            laporanToolStripMenuItem.Text = "Laporan";
            laporanToolStripMenuItem.Visible = false;
            // 
            // laporanKeuanganToolStripMenuItem
            // 
            laporanKeuanganToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { labaRugiStandarToolStripMenuItem });
            laporanKeuanganToolStripMenuItem.Name = "laporanKeuanganToolStripMenuItem";
            laporanKeuanganToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            laporanKeuanganToolStripMenuItem.Text = "Laporan Keuangan";
            // 
            // labaRugiStandarToolStripMenuItem
            // 
            labaRugiStandarToolStripMenuItem.Name = "labaRugiStandarToolStripMenuItem";
            labaRugiStandarToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            labaRugiStandarToolStripMenuItem.Text = "Laba Rugi Standar";
            labaRugiStandarToolStripMenuItem.Click += new EventHandler(labaRugiStandarToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            toolStripMenuItem19.Name = "toolStripMenuItem19";
            toolStripMenuItem19.Size = new System.Drawing.Size(170, 6);
            // 
            // designLaporanToolStripMenuItem
            // 
            designLaporanToolStripMenuItem.Name = "designLaporanToolStripMenuItem";
            designLaporanToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            designLaporanToolStripMenuItem.Text = "Design Laporan";
            designLaporanToolStripMenuItem.Click += new EventHandler(designLaporanToolStripMenuItem_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(txtDebug);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(536, 147);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(264, 391);
            panel1.TabIndex = 9;
            panel1.Visible = false;
            // 
            // txtDebug
            // 
            txtDebug.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDebug.Location = new System.Drawing.Point(0, 0);
            txtDebug.Multiline = true;
            txtDebug.Name = "txtDebug";
            txtDebug.Size = new System.Drawing.Size(264, 391);
            txtDebug.TabIndex = 0;
            // 
            // openFileDialog1
            // 
            openFileDialog1.DefaultExt = "(gbak.exe)";
            openFileDialog1.FileName = "openFileDialog1";
            openFileDialog1.Filter = "gbak File (gbak.exe)|*.exe";
            // 
            // openFileDialog2
            // 
            openFileDialog2.FileName = "openFileDialog2";
            // 
            // timer1
            // 
            timer1.Interval = 5000;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // toolStripMenuItem32
            // 
            toolStripMenuItem32.Name = "toolStripMenuItem32";
            toolStripMenuItem32.Size = new System.Drawing.Size(227, 6);
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(77, 77, 77);
            ClientSize = new System.Drawing.Size(800, 562);
            Controls.Add(panel1);
            Controls.Add(statusBar);
            Controls.Add(pnlStatusMainForm);
            Controls.Add(pnlMenuMainForm);
            Controls.Add(menuStrip1);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            MinimumSize = new System.Drawing.Size(800, 550);
            Name = "MainForm";
            Text = "Bravivia Cloud";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Activated += new EventHandler(MainForm_Activated);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(MainForm_FormClosing);
            Load += new EventHandler(MainForm_Load);
            Shown += new EventHandler(MainForm_Shown);
            Layout += new LayoutEventHandler(MainForm_Layout);
            Resize += new EventHandler(MainForm_Resize);
            pnlMenuMainForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(imBtnLaporan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnAkuntansi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnPerbankan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnPersediaan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnPembelian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgKanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnPenjualan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imBtnHome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imgKiri)).EndInit();
            pnlStatusMainForm.ResumeLayout(false);
            pnlStatusMainForm.PerformLayout();
            pnlStatusMainFormGradasi.ResumeLayout(false);
            pnlStatusMainFormGradasi.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel pnlMenuMainForm;
        private BriviVan.Components.ButtonImg imBtnLaporan;
        public BriviVan.Components.ButtonImg imBtnAkuntansi;
        private BriviVan.Components.ButtonImg imBtnPerbankan;
        private BriviVan.Components.ButtonImg imBtnPersediaan;
        private BriviVan.Components.ButtonImg imBtnPembelian;
        private System.Windows.Forms.PictureBox imgKanan;
        private BriviVan.Components.ButtonImg imBtnPenjualan;
        public BriviVan.Components.ButtonImg imBtnHome;
        private System.Windows.Forms.PictureBox imgKiri;
        public System.Windows.Forms.Panel pnlStatusMainForm;
        public MyComponents.AlphaGradientPanel pnlStatusMainFormGradasi;
        private MyComponents.ColorWithAlpha Gradasi1;
        private MyComponents.ColorWithAlpha Gradasi2;
        public System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.ToolStrip pnlStatusMainFormX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        public System.Windows.Forms.StatusBar statusBar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buatDataBaruToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bukaDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem backupDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem exportImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importDataMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importDataNamaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem persediaanDataBarangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importDataPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importSupplierDataPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importBarcodePersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importLokasiPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importDataKonversiSatuanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importHargaJualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importHargaJualPersenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateHargaJualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importSaldoAwalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saldoAwalPersediaanToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saldoAwalHutangUsahaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saldoAwalPiutangUsahaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem importTransaksiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockOpnameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem runSQLScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kalkulatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem resetIndexTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cekSatuanPengaliTransaksiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem optimasiTableTransaksiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem resetStokSeluruhBarangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateEDDanBatchPenjualanToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem30;
        private System.Windows.Forms.ToolStripMenuItem updateLaporanDanFakturToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportImportDariDatabaseBriviVanountingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportDataKeFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importDataDariFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoExportImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem tutupDanTampilkanMenuUtamaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataAkunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataNamaAlamatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataPelangganToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataGolonganPelangganToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataSupplierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataGolonganSupplierToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataKaryawanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataGolonganKaryawanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataSalesmanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesmanPembelianToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salesmanPenjualanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataLainnyaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataMataUangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataPajakToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataServiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataGudangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataDepartemenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roomToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roomFasilitasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roomStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roomTipeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem roomToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem roomHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem persediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataKelompokPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataSatuanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataLokasiPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem historySerialPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historyExpireDateDanBatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pOSToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pembayaranToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataVocherToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem hitungUlangToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saldoPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hargaPokokPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateDataPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateMutasiPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem saldoAwalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saldoAwalPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saldoAwalHutangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saldoAwalPiutangUsahaToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem saldoAwalAkunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupProgramToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem themaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsXPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem windowsVistaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem basicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem silverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vistaAeroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vistaBlueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vistaGreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vistaTealToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowsAeroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aeroBlueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aeroSilverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aeroBlackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem macOSXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem greenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem khakiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem officeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem office2007SilverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupUsersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hakAksesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gantiPasswordToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tutupSemuaWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem braviviaRemoteSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoPostingTransaksiPOSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tesTransaksiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fakturPenjualanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteFakturPenjualanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem braviviaUpdateToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem akuntansiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daftarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem daftarAkunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daftarBukuBesarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aktivitasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jurnalUmumToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem hitungUlangToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hitungUlangSaldoAkunToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tutupBukuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tutupBukuBulanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tutupBukuTahunanToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem periodeAkuntansiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem rePostingTransactionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem koreksiJurnalTidakSeimbangToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem postingJurnalTransaksiToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem setupAkunPentingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TransaksiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem postingTransaksiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem unpostingFakturPenjualanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem repostingFakturPenjualanToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem29;
        private System.Windows.Forms.ToolStripMenuItem unpostingPenyesuaianPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem31;
        private System.Windows.Forms.ToolStripMenuItem hitungUlangTerjualMutasiPersediaanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem POSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem postingTransaksiPerPeriodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hotelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem frontOfficeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem penjualanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orderPenjualanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pengirimanBarangDOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fakturPenjualanToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem returPenjualanToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem piutangUsahaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem pluginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem braviviaMobileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daftarUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem limitasiKelompokPerGolonganToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dordeVanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator settingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem settingToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem laporanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem laporanKeuanganToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labaRugiStandarToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem designLaporanToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TextBox txtDebug;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem32;
    }
}

#pragma warning restore CS1591
#pragma warning restore 1591
