using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyComponents;
using BriviVan;

namespace BriviVan.Data_Master
{
    public partial class frmManageUsers : Form
    {

        #region KODE YG SELALU ADA
        /// <summary>
        /// Top-docked controls stack in reverse Add order, so reordering Adds reorders them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            MyComponents.ColorWithAlpha colorWithAlpha3 = new MyComponents.ColorWithAlpha();
            MyComponents.ColorWithAlpha colorWithAlpha4 = new MyComponents.ColorWithAlpha();
            this.panel1 = new MyComponents.AlphaGradientPanel();
            this.pnlHakMobile = new System.Windows.Forms.Panel();
            this.lbHakMobile = new System.Windows.Forms.Label();
            this.pnlLaporan = new System.Windows.Forms.Panel();
            this.lbLaporan = new System.Windows.Forms.Label();
            this.pnlAkuntansi = new System.Windows.Forms.Panel();
            this.lbAkuntansi = new System.Windows.Forms.Label();
            this.pnlPersediaan = new System.Windows.Forms.Panel();
            this.lbPersediaan = new System.Windows.Forms.Label();
            this.pnlPembelian = new System.Windows.Forms.Panel();
            this.lbPembelian = new System.Windows.Forms.Label();
            this.pnlPenjualan = new System.Windows.Forms.Panel();
            this.lbPenjualan = new System.Windows.Forms.Label();
            this.pnlSistem = new System.Windows.Forms.Panel();
            this.lbSistem = new System.Windows.Forms.Label();
            this.pnlDataMaster = new System.Windows.Forms.Panel();
            this.lbDataMaster = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlShape2 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.multiPanel1 = new MyComponents.MultiPanel();
            this.pgSistem = new MyComponents.MultiPanelPage();
            this.cbSetupProgram = new System.Windows.Forms.CheckBox();
            this.cbSettingPengguna = new System.Windows.Forms.CheckBox();
            this.cbSQLScript = new System.Windows.Forms.CheckBox();
            this.cbBackupData = new System.Windows.Forms.CheckBox();
            this.pgPenjualan = new MyComponents.MultiPanelPage();
            this.gbPiutangUsaha = new System.Windows.Forms.GroupBox();
            this.cbWriteOffPiutang = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_PiutangUsaha = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_PiutangEdit = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_PiutangInput = new System.Windows.Forms.CheckBox();
            this.gbReturPenjualan = new System.Windows.Forms.GroupBox();
            this.cbPenjualan_ReturPenjualan = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_ReturInput = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_ReturEdit = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_ReturKredit = new System.Windows.Forms.CheckBox();
            this.gbFakturPenjualan = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cbPOS_VoidTransaksi = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_RubahHargaJual = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_FakturPenjualan = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_FakturPenjualanInput = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_FakturPenjualanEdit = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_FakturPenjualanKredit = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_FakturPenjualanTarikOrder = new System.Windows.Forms.CheckBox();
            this.gbOrderPenjualan = new System.Windows.Forms.GroupBox();
            this.cbPenjualan_OrderPenjualan = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_OrderInput = new System.Windows.Forms.CheckBox();
            this.cbPenjualan_OrderEdit = new System.Windows.Forms.CheckBox();
            this.pgPembelian = new MyComponents.MultiPanelPage();
            this.gbHutangUsaha = new System.Windows.Forms.GroupBox();
            this.cbWriteOffHutang = new System.Windows.Forms.CheckBox();
            this.cbPembelian_HutangUsaha = new System.Windows.Forms.CheckBox();
            this.cbPembelian_HutangEdit = new System.Windows.Forms.CheckBox();
            this.cbPembelian_HutangInput = new System.Windows.Forms.CheckBox();
            this.gbReturPembelian = new System.Windows.Forms.GroupBox();
            this.cbPembelian_ReturPembelian = new System.Windows.Forms.CheckBox();
            this.cbPembelian_ReturInput = new System.Windows.Forms.CheckBox();
            this.cbPembelian_ReturEdit = new System.Windows.Forms.CheckBox();
            this.cbPembelian_ReturKredit = new System.Windows.Forms.CheckBox();
            this.gbFakturPembelian = new System.Windows.Forms.GroupBox();
            this.cbPembelian_FakturPembelian = new System.Windows.Forms.CheckBox();
            this.cbPembelian_FakturPembelianInput = new System.Windows.Forms.CheckBox();
            this.cbPembelian_FakturPembelianEdit = new System.Windows.Forms.CheckBox();
            this.cbPembelian_FakturPembelianKredit = new System.Windows.Forms.CheckBox();
            this.cbPembelian_FakturPembelianTarikOrder = new System.Windows.Forms.CheckBox();
            this.gbOrderPembelian = new System.Windows.Forms.GroupBox();
            this.cbPembelian_OrderPembelian = new System.Windows.Forms.CheckBox();
            this.cbPembelian_OrderInput = new System.Windows.Forms.CheckBox();
            this.cbPembelian_OrderEdit = new System.Windows.Forms.CheckBox();
            this.pgPersediaan = new MyComponents.MultiPanelPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbPersediaan_TransferBarang = new System.Windows.Forms.CheckBox();
            this.cbPersediaan_TransferBarangInput = new System.Windows.Forms.CheckBox();
            this.cbPersediaan_TransferBarangEdit = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbPersediaan_PenyesuaianPersediaan = new System.Windows.Forms.CheckBox();
            this.cbPersediaan_PenyesuaianInput = new System.Windows.Forms.CheckBox();
            this.cbPersediaan_PenyesuaianEdit = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbPersediaan_RubahHargaJual = new System.Windows.Forms.CheckBox();
            this.cbPersediaan_Perakitan = new System.Windows.Forms.CheckBox();
            this.cbPersediaan_StockOpname = new System.Windows.Forms.CheckBox();
            this.cbPersediaan_TampilkanHargaPokok = new System.Windows.Forms.CheckBox();
            this.pgAkuntansi = new MyComponents.MultiPanelPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbAkuntansi_PeriodeAkuntansi = new System.Windows.Forms.CheckBox();
            this.cbAkuntansi_RePosting = new System.Windows.Forms.CheckBox();
            this.cbAkuntansi_HitungUlangSaldoAkun = new System.Windows.Forms.CheckBox();
            this.cbAkuntansi_TutupBuku = new System.Windows.Forms.CheckBox();
            this.cbAkuntansi_BukuBesar = new System.Windows.Forms.CheckBox();
            this.cbAkuntansi_AkunPenting = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbAkuntansi_JurnalUmum = new System.Windows.Forms.CheckBox();
            this.cbAkuntansi_JurnalUmumInput = new System.Windows.Forms.CheckBox();
            this.cbAkuntansi_JurnalUmumEdit = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbPerbankan_KasKeluar = new System.Windows.Forms.CheckBox();
            this.cbPerbankan_KasKeluarInput = new System.Windows.Forms.CheckBox();
            this.cbPerbankan_KasKeluarEdit = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbPerbankan_KasMasuk = new System.Windows.Forms.CheckBox();
            this.cbPerbankan_KasMasukEdit = new System.Windows.Forms.CheckBox();
            this.cbPerbankan_KasMasukInput = new System.Windows.Forms.CheckBox();
            this.pgLaporan = new MyComponents.MultiPanelPage();
            this.cbLaporan_Persediaan = new System.Windows.Forms.CheckBox();
            this.cbLaporan_Pembelian = new System.Windows.Forms.CheckBox();
            this.cbLaporan_Penjualan = new System.Windows.Forms.CheckBox();
            this.cbLaporan_BukuBesar = new System.Windows.Forms.CheckBox();
            this.cbLaporan_Keuangan = new System.Windows.Forms.CheckBox();
            this.pgDataMaster = new MyComponents.MultiPanelPage();
            this.gbGudangDept = new System.Windows.Forms.GroupBox();
            this.cbDataMaster_LimitDept = new System.Windows.Forms.CheckBox();
            this.cbDataMaster_LimitGudang = new System.Windows.Forms.CheckBox();
            this.pnlLimitasiDept = new System.Windows.Forms.Panel();
            this.dgvLimitasiDept = new System.Windows.Forms.DataGridView();
            this.cmsLimitDept = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlLimitasiGudang = new System.Windows.Forms.Panel();
            this.dgvLimitasiGudang = new System.Windows.Forms.DataGridView();
            this.cmsLimitGudang = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cbDataMasterBaru = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cbAkuntansi_SaldoAwalAkun = new System.Windows.Forms.CheckBox();
            this.cbDataMaster_SaldoAwalPiutang = new System.Windows.Forms.CheckBox();
            this.cbDataMaster_SaldoAwalPersediaan = new System.Windows.Forms.CheckBox();
            this.cbDataMaster_SaldoAwalHutang = new System.Windows.Forms.CheckBox();
            this.pgHakMobile = new MyComponents.MultiPanelPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.cbMobile_EditStokOpname = new System.Windows.Forms.CheckBox();
            this.cbMobile_EditTransferBarang = new System.Windows.Forms.CheckBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.cbMobile_InputPembayaranHutang = new System.Windows.Forms.CheckBox();
            this.cbMobile_EditPenerimaanBarang = new System.Windows.Forms.CheckBox();
            this.cbMobile_EditPembelian = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cbMobile_EditPenjualan = new System.Windows.Forms.CheckBox();
            this.cbMobile_InputPembayaranPiutang = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cbMobile_InputDataMaster = new System.Windows.Forms.CheckBox();
            this.cbMobile_EditDataMaster = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cbMobile_SetupProgram = new System.Windows.Forms.CheckBox();
            this.cbMobile_Dashboard = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.pnlHakMobile.SuspendLayout();
            this.pnlLaporan.SuspendLayout();
            this.pnlAkuntansi.SuspendLayout();
            this.pnlPersediaan.SuspendLayout();
            this.pnlPembelian.SuspendLayout();
            this.pnlPenjualan.SuspendLayout();
            this.pnlSistem.SuspendLayout();
            this.pnlDataMaster.SuspendLayout();
            this.panel4.SuspendLayout();
            this.multiPanel1.SuspendLayout();
            this.pgSistem.SuspendLayout();
            this.pgPenjualan.SuspendLayout();
            this.gbPiutangUsaha.SuspendLayout();
            this.gbReturPenjualan.SuspendLayout();
            this.gbFakturPenjualan.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.gbOrderPenjualan.SuspendLayout();
            this.pgPembelian.SuspendLayout();
            this.gbHutangUsaha.SuspendLayout();
            this.gbReturPembelian.SuspendLayout();
            this.gbFakturPembelian.SuspendLayout();
            this.gbOrderPembelian.SuspendLayout();
            this.pgPersediaan.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pgAkuntansi.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pgLaporan.SuspendLayout();
            this.pgDataMaster.SuspendLayout();
            this.gbGudangDept.SuspendLayout();
            this.pnlLimitasiDept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimitasiDept)).BeginInit();
            this.cmsLimitDept.SuspendLayout();
            this.pnlLimitasiGudang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimitasiGudang)).BeginInit();
            this.cmsLimitGudang.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.pgHakMobile.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Border = true;
            this.panel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            colorWithAlpha3.Alpha = 255;
            colorWithAlpha3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(69)))), ((int)(((byte)(69)))));
            colorWithAlpha3.Parent = null;
            colorWithAlpha4.Alpha = 255;
            colorWithAlpha4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            colorWithAlpha4.Parent = null;
            this.panel1.Colors.Add(colorWithAlpha3);
            this.panel1.Colors.Add(colorWithAlpha4);
            this.panel1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.panel1.Controls.Add(this.pnlHakMobile);
            this.panel1.Controls.Add(this.pnlLaporan);
            this.panel1.Controls.Add(this.pnlAkuntansi);
            this.panel1.Controls.Add(this.pnlPersediaan);
            this.panel1.Controls.Add(this.pnlPembelian);
            this.panel1.Controls.Add(this.pnlPenjualan);
            this.panel1.Controls.Add(this.pnlSistem);
            this.panel1.Controls.Add(this.pnlDataMaster);
            this.panel1.Controls.Add(this.pnlTop);
            this.panel1.CornerRadius = 20;
            this.panel1.Corners = ((MyComponents.Corner)((((MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight)
                        | MyComponents.Corner.BottomLeft)
                        | MyComponents.Corner.BottomRight)));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Gradient = true;
            this.panel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panel1.GradientOffset = 1F;
            this.panel1.GradientSize = new System.Drawing.Size(171, 387);
            this.panel1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.panel1.Grayscale = false;
            this.panel1.Image = null;
            this.panel1.ImageAlpha = 75;
            this.panel1.ImagePadding = new System.Windows.Forms.Padding(5);
            this.panel1.ImagePosition = MyComponents.ImagePosition.CenterCenter;
            this.panel1.ImageSize = new System.Drawing.Size(48, 48);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Rounded = false;
            this.panel1.Size = new System.Drawing.Size(165, 422);
            this.panel1.TabIndex = 103;
            // 
            // pnlHakMobile
            // 
            this.pnlHakMobile.BackColor = System.Drawing.Color.Transparent;
            this.pnlHakMobile.Controls.Add(this.lbHakMobile);
            this.pnlHakMobile.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlHakMobile.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHakMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlHakMobile.Location = new System.Drawing.Point(0, 260);
            this.pnlHakMobile.Name = "pnlHakMobile";
            this.pnlHakMobile.Size = new System.Drawing.Size(165, 35);
            this.pnlHakMobile.TabIndex = 38;
            this.pnlHakMobile.Tag = "0";
            // 
            // lbHakMobile
            // 
            this.lbHakMobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbHakMobile.ForeColor = System.Drawing.Color.White;
            this.lbHakMobile.Location = new System.Drawing.Point(10, 11);
            this.lbHakMobile.Name = "lbHakMobile";
            this.lbHakMobile.Size = new System.Drawing.Size(155, 15);
            this.lbHakMobile.TabIndex = 4;
            this.lbHakMobile.Text = "Hak Akses Mobile";
            // 
            // pnlLaporan
            // 
            this.pnlLaporan.BackColor = System.Drawing.Color.Transparent;
            this.pnlLaporan.Controls.Add(this.lbLaporan);
            this.pnlLaporan.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlLaporan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLaporan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlLaporan.Location = new System.Drawing.Point(0, 225);
            this.pnlLaporan.Name = "pnlLaporan";
            this.pnlLaporan.Size = new System.Drawing.Size(165, 35);
            this.pnlLaporan.TabIndex = 35;
            this.pnlLaporan.Tag = "0";
            // 
            // lbLaporan
            // 
            this.lbLaporan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbLaporan.ForeColor = System.Drawing.Color.White;
            this.lbLaporan.Location = new System.Drawing.Point(10, 11);
            this.lbLaporan.Name = "lbLaporan";
            this.lbLaporan.Size = new System.Drawing.Size(155, 15);
            this.lbLaporan.TabIndex = 4;
            this.lbLaporan.Text = "Laporan";
            // 
            // pnlAkuntansi
            // 
            this.pnlAkuntansi.BackColor = System.Drawing.Color.Transparent;
            this.pnlAkuntansi.Controls.Add(this.lbAkuntansi);
            this.pnlAkuntansi.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlAkuntansi.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAkuntansi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlAkuntansi.Location = new System.Drawing.Point(0, 190);
            this.pnlAkuntansi.Name = "pnlAkuntansi";
            this.pnlAkuntansi.Size = new System.Drawing.Size(165, 35);
            this.pnlAkuntansi.TabIndex = 34;
            this.pnlAkuntansi.Tag = "0";
            // 
            // lbAkuntansi
            // 
            this.lbAkuntansi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbAkuntansi.ForeColor = System.Drawing.Color.White;
            this.lbAkuntansi.Location = new System.Drawing.Point(10, 11);
            this.lbAkuntansi.Name = "lbAkuntansi";
            this.lbAkuntansi.Size = new System.Drawing.Size(155, 15);
            this.lbAkuntansi.TabIndex = 4;
            this.lbAkuntansi.Text = "Perbankan dan Akuntansi";
            // 
            // pnlPersediaan
            // 
            this.pnlPersediaan.BackColor = System.Drawing.Color.Transparent;
            this.pnlPersediaan.Controls.Add(this.lbPersediaan);
            this.pnlPersediaan.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlPersediaan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPersediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlPersediaan.Location = new System.Drawing.Point(0, 155);
            this.pnlPersediaan.Name = "pnlPersediaan";
            this.pnlPersediaan.Size = new System.Drawing.Size(165, 35);
            this.pnlPersediaan.TabIndex = 33;
            this.pnlPersediaan.Tag = "0";
            // 
            // lbPersediaan
            // 
            this.lbPersediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbPersediaan.ForeColor = System.Drawing.Color.White;
            this.lbPersediaan.Location = new System.Drawing.Point(10, 11);
            this.lbPersediaan.Name = "lbPersediaan";
            this.lbPersediaan.Size = new System.Drawing.Size(155, 15);
            this.lbPersediaan.TabIndex = 3;
            this.lbPersediaan.Text = "Persediaan";
            // 
            // pnlPembelian
            // 
            this.pnlPembelian.BackColor = System.Drawing.Color.Transparent;
            this.pnlPembelian.Controls.Add(this.lbPembelian);
            this.pnlPembelian.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlPembelian.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlPembelian.Location = new System.Drawing.Point(0, 120);
            this.pnlPembelian.Name = "pnlPembelian";
            this.pnlPembelian.Size = new System.Drawing.Size(165, 35);
            this.pnlPembelian.TabIndex = 32;
            this.pnlPembelian.Tag = "0";
            // 
            // lbPembelian
            // 
            this.lbPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbPembelian.ForeColor = System.Drawing.Color.White;
            this.lbPembelian.Location = new System.Drawing.Point(10, 11);
            this.lbPembelian.Name = "lbPembelian";
            this.lbPembelian.Size = new System.Drawing.Size(155, 15);
            this.lbPembelian.TabIndex = 2;
            this.lbPembelian.Text = "Pembelian dan Hutang";
            // 
            // pnlPenjualan
            // 
            this.pnlPenjualan.BackColor = System.Drawing.Color.Transparent;
            this.pnlPenjualan.Controls.Add(this.lbPenjualan);
            this.pnlPenjualan.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlPenjualan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlPenjualan.Location = new System.Drawing.Point(0, 85);
            this.pnlPenjualan.Name = "pnlPenjualan";
            this.pnlPenjualan.Size = new System.Drawing.Size(165, 35);
            this.pnlPenjualan.TabIndex = 31;
            this.pnlPenjualan.Tag = "0";
            // 
            // lbPenjualan
            // 
            this.lbPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbPenjualan.ForeColor = System.Drawing.Color.White;
            this.lbPenjualan.Location = new System.Drawing.Point(10, 10);
            this.lbPenjualan.Name = "lbPenjualan";
            this.lbPenjualan.Size = new System.Drawing.Size(155, 15);
            this.lbPenjualan.TabIndex = 1;
            this.lbPenjualan.Text = "Penjualan dan Piutang";
            // 
            // pnlSistem
            // 
            this.pnlSistem.BackColor = System.Drawing.Color.Transparent;
            this.pnlSistem.Controls.Add(this.lbSistem);
            this.pnlSistem.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlSistem.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSistem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlSistem.Location = new System.Drawing.Point(0, 50);
            this.pnlSistem.Name = "pnlSistem";
            this.pnlSistem.Size = new System.Drawing.Size(165, 35);
            this.pnlSistem.TabIndex = 30;
            this.pnlSistem.Tag = "0";
            // 
            // lbSistem
            // 
            this.lbSistem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbSistem.ForeColor = System.Drawing.Color.White;
            this.lbSistem.Location = new System.Drawing.Point(10, 10);
            this.lbSistem.Name = "lbSistem";
            this.lbSistem.Size = new System.Drawing.Size(155, 15);
            this.lbSistem.TabIndex = 1;
            this.lbSistem.Text = "Sistem";
            // 
            // pnlDataMaster
            // 
            this.pnlDataMaster.BackColor = System.Drawing.Color.Transparent;
            this.pnlDataMaster.Controls.Add(this.lbDataMaster);
            this.pnlDataMaster.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlDataMaster.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDataMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlDataMaster.Location = new System.Drawing.Point(0, 15);
            this.pnlDataMaster.Name = "pnlDataMaster";
            this.pnlDataMaster.Size = new System.Drawing.Size(165, 35);
            this.pnlDataMaster.TabIndex = 37;
            this.pnlDataMaster.Tag = "0";
            // 
            // lbDataMaster
            // 
            this.lbDataMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lbDataMaster.ForeColor = System.Drawing.Color.White;
            this.lbDataMaster.Location = new System.Drawing.Point(10, 10);
            this.lbDataMaster.Name = "lbDataMaster";
            this.lbDataMaster.Size = new System.Drawing.Size(155, 15);
            this.lbDataMaster.TabIndex = 1;
            this.lbDataMaster.Text = "Data Master";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(165, 15);
            this.pnlTop.TabIndex = 28;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.pnlShape2);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnNext);
            this.panel4.Controls.Add(this.btnBack);
            this.panel4.Controls.Add(this.btnHelp);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(165, 383);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(479, 39);
            this.panel4.TabIndex = 104;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(479, 1);
            this.panel2.TabIndex = 102;
            this.panel2.Tag = "11";
            // 
            // pnlShape2
            // 
            this.pnlShape2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlShape2.Location = new System.Drawing.Point(0, 0);
            this.pnlShape2.Name = "pnlShape2";
            this.pnlShape2.Size = new System.Drawing.Size(479, 1);
            this.pnlShape2.TabIndex = 3;
            this.pnlShape2.Tag = "11";
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBatal.Location = new System.Drawing.Point(400, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(75, 25);
            this.btnBatal.TabIndex = 2;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNext.Location = new System.Drawing.Point(319, 7);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "&Lanjut";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBack.Location = new System.Drawing.Point(238, 7);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 25);
            this.btnBack.TabIndex = 1;
            this.btnBack.Text = "&Kembali";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(6, 7);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 25);
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "&Petunjuk";
            this.btnHelp.Visible = false;
            // 
            // multiPanel1
            // 
            this.multiPanel1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.multiPanel1.Controls.Add(this.pgSistem);
            this.multiPanel1.Controls.Add(this.pgPenjualan);
            this.multiPanel1.Controls.Add(this.pgPembelian);
            this.multiPanel1.Controls.Add(this.pgPersediaan);
            this.multiPanel1.Controls.Add(this.pgAkuntansi);
            this.multiPanel1.Controls.Add(this.pgLaporan);
            this.multiPanel1.Controls.Add(this.pgDataMaster);
            this.multiPanel1.Controls.Add(this.pgHakMobile);
            this.multiPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiPanel1.Location = new System.Drawing.Point(165, 0);
            this.multiPanel1.Name = "multiPanel1";
            this.multiPanel1.SelectedPage = this.pgHakMobile;
            this.multiPanel1.Size = new System.Drawing.Size(479, 383);
            this.multiPanel1.TabIndex = 105;
            this.multiPanel1.Tag = "";
            // 
            // pgSistem
            // 
            this.pgSistem.AutoScroll = true;
            this.pgSistem.BackColor = System.Drawing.SystemColors.Control;
            this.pgSistem.Controls.Add(this.cbSetupProgram);
            this.pgSistem.Controls.Add(this.cbSettingPengguna);
            this.pgSistem.Controls.Add(this.cbSQLScript);
            this.pgSistem.Controls.Add(this.cbBackupData);
            this.pgSistem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSistem.Location = new System.Drawing.Point(0, 0);
            this.pgSistem.Name = "pgSistem";
            this.pgSistem.Size = new System.Drawing.Size(479, 383);
            this.pgSistem.TabIndex = 1;
            this.pgSistem.Tag = "2";
            this.pgSistem.Text = "Page_2";
            // 
            // cbSetupProgram
            // 
            this.cbSetupProgram.AutoSize = true;
            this.cbSetupProgram.Location = new System.Drawing.Point(3, 3);
            this.cbSetupProgram.Name = "cbSetupProgram";
            this.cbSetupProgram.Size = new System.Drawing.Size(96, 17);
            this.cbSetupProgram.TabIndex = 8;
            this.cbSetupProgram.Text = "Setup Program";
            this.cbSetupProgram.UseVisualStyleBackColor = true;
            // 
            // cbSettingPengguna
            // 
            this.cbSettingPengguna.Location = new System.Drawing.Point(3, 46);
            this.cbSettingPengguna.Name = "cbSettingPengguna";
            this.cbSettingPengguna.Size = new System.Drawing.Size(219, 17);
            this.cbSettingPengguna.TabIndex = 7;
            this.cbSettingPengguna.Text = "Setting Pengguna dan Hak Akses";
            this.cbSettingPengguna.UseVisualStyleBackColor = true;
            // 
            // cbSQLScript
            // 
            this.cbSQLScript.AutoSize = true;
            this.cbSQLScript.Location = new System.Drawing.Point(3, 69);
            this.cbSQLScript.Name = "cbSQLScript";
            this.cbSQLScript.Size = new System.Drawing.Size(105, 17);
            this.cbSQLScript.TabIndex = 6;
            this.cbSQLScript.Text = "Buka SQL Editor";
            this.cbSQLScript.UseVisualStyleBackColor = true;
            // 
            // cbBackupData
            // 
            this.cbBackupData.AutoSize = true;
            this.cbBackupData.Location = new System.Drawing.Point(3, 26);
            this.cbBackupData.Name = "cbBackupData";
            this.cbBackupData.Size = new System.Drawing.Size(89, 17);
            this.cbBackupData.TabIndex = 5;
            this.cbBackupData.Tag = "";
            this.cbBackupData.Text = "Backup Data";
            this.cbBackupData.UseVisualStyleBackColor = true;
            // 
            // pgPenjualan
            // 
            this.pgPenjualan.BackColor = System.Drawing.SystemColors.Control;
            this.pgPenjualan.Controls.Add(this.gbPiutangUsaha);
            this.pgPenjualan.Controls.Add(this.gbReturPenjualan);
            this.pgPenjualan.Controls.Add(this.gbFakturPenjualan);
            this.pgPenjualan.Controls.Add(this.gbOrderPenjualan);
            this.pgPenjualan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPenjualan.Location = new System.Drawing.Point(0, 0);
            this.pgPenjualan.Name = "pgPenjualan";
            this.pgPenjualan.Size = new System.Drawing.Size(479, 383);
            this.pgPenjualan.TabIndex = 2;
            this.pgPenjualan.Tag = "3";
            this.pgPenjualan.Text = "Page_3";
            // 
            // gbPiutangUsaha
            // 
            this.gbPiutangUsaha.Controls.Add(this.cbWriteOffPiutang);
            this.gbPiutangUsaha.Controls.Add(this.cbPenjualan_PiutangUsaha);
            this.gbPiutangUsaha.Controls.Add(this.cbPenjualan_PiutangEdit);
            this.gbPiutangUsaha.Controls.Add(this.cbPenjualan_PiutangInput);
            this.gbPiutangUsaha.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbPiutangUsaha.Location = new System.Drawing.Point(0, 289);
            this.gbPiutangUsaha.Name = "gbPiutangUsaha";
            this.gbPiutangUsaha.Size = new System.Drawing.Size(479, 95);
            this.gbPiutangUsaha.TabIndex = 25;
            this.gbPiutangUsaha.TabStop = false;
            this.gbPiutangUsaha.Text = "Piutang Usaha";
            // 
            // cbWriteOffPiutang
            // 
            this.cbWriteOffPiutang.AutoSize = true;
            this.cbWriteOffPiutang.Enabled = false;
            this.cbWriteOffPiutang.Location = new System.Drawing.Point(50, 68);
            this.cbWriteOffPiutang.Name = "cbWriteOffPiutang";
            this.cbWriteOffPiutang.Size = new System.Drawing.Size(168, 17);
            this.cbWriteOffPiutang.TabIndex = 20;
            this.cbWriteOffPiutang.Text = "Hapus Piutang Tidak Tertagih";
            this.cbWriteOffPiutang.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_PiutangUsaha
            // 
            this.cbPenjualan_PiutangUsaha.AutoSize = true;
            this.cbPenjualan_PiutangUsaha.Location = new System.Drawing.Point(25, 15);
            this.cbPenjualan_PiutangUsaha.Name = "cbPenjualan_PiutangUsaha";
            this.cbPenjualan_PiutangUsaha.Size = new System.Drawing.Size(96, 17);
            this.cbPenjualan_PiutangUsaha.TabIndex = 18;
            this.cbPenjualan_PiutangUsaha.Text = "Piutang Usaha";
            this.cbPenjualan_PiutangUsaha.UseVisualStyleBackColor = true;
            this.cbPenjualan_PiutangUsaha.CheckedChanged += new System.EventHandler(this.cbPenjualan_PiutangUsaha_CheckedChanged);
            // 
            // cbPenjualan_PiutangEdit
            // 
            this.cbPenjualan_PiutangEdit.AutoSize = true;
            this.cbPenjualan_PiutangEdit.Enabled = false;
            this.cbPenjualan_PiutangEdit.Location = new System.Drawing.Point(50, 50);
            this.cbPenjualan_PiutangEdit.Name = "cbPenjualan_PiutangEdit";
            this.cbPenjualan_PiutangEdit.Size = new System.Drawing.Size(216, 17);
            this.cbPenjualan_PiutangEdit.TabIndex = 16;
            this.cbPenjualan_PiutangEdit.Text = "Edit, Hapus Pembayaran Piutang Usaha";
            this.cbPenjualan_PiutangEdit.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_PiutangInput
            // 
            this.cbPenjualan_PiutangInput.AutoSize = true;
            this.cbPenjualan_PiutangInput.Enabled = false;
            this.cbPenjualan_PiutangInput.Location = new System.Drawing.Point(50, 34);
            this.cbPenjualan_PiutangInput.Name = "cbPenjualan_PiutangInput";
            this.cbPenjualan_PiutangInput.Size = new System.Drawing.Size(185, 17);
            this.cbPenjualan_PiutangInput.TabIndex = 15;
            this.cbPenjualan_PiutangInput.Text = "Input Pembayaran Piutang Usaha";
            this.cbPenjualan_PiutangInput.UseVisualStyleBackColor = true;
            // 
            // gbReturPenjualan
            // 
            this.gbReturPenjualan.Controls.Add(this.cbPenjualan_ReturPenjualan);
            this.gbReturPenjualan.Controls.Add(this.cbPenjualan_ReturInput);
            this.gbReturPenjualan.Controls.Add(this.cbPenjualan_ReturEdit);
            this.gbReturPenjualan.Controls.Add(this.cbPenjualan_ReturKredit);
            this.gbReturPenjualan.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbReturPenjualan.Location = new System.Drawing.Point(0, 198);
            this.gbReturPenjualan.Name = "gbReturPenjualan";
            this.gbReturPenjualan.Size = new System.Drawing.Size(479, 91);
            this.gbReturPenjualan.TabIndex = 24;
            this.gbReturPenjualan.TabStop = false;
            this.gbReturPenjualan.Text = "Retur Penjualan";
            // 
            // cbPenjualan_ReturPenjualan
            // 
            this.cbPenjualan_ReturPenjualan.AutoSize = true;
            this.cbPenjualan_ReturPenjualan.Location = new System.Drawing.Point(25, 15);
            this.cbPenjualan_ReturPenjualan.Name = "cbPenjualan_ReturPenjualan";
            this.cbPenjualan_ReturPenjualan.Size = new System.Drawing.Size(102, 17);
            this.cbPenjualan_ReturPenjualan.TabIndex = 17;
            this.cbPenjualan_ReturPenjualan.Text = "Retur Penjualan";
            this.cbPenjualan_ReturPenjualan.UseVisualStyleBackColor = true;
            this.cbPenjualan_ReturPenjualan.CheckedChanged += new System.EventHandler(this.cbPenjualan_ReturPenjualan_CheckedChanged);
            // 
            // cbPenjualan_ReturInput
            // 
            this.cbPenjualan_ReturInput.AutoSize = true;
            this.cbPenjualan_ReturInput.Enabled = false;
            this.cbPenjualan_ReturInput.Location = new System.Drawing.Point(50, 33);
            this.cbPenjualan_ReturInput.Name = "cbPenjualan_ReturInput";
            this.cbPenjualan_ReturInput.Size = new System.Drawing.Size(129, 17);
            this.cbPenjualan_ReturInput.TabIndex = 7;
            this.cbPenjualan_ReturInput.Text = "Input Retur Penjualan";
            this.cbPenjualan_ReturInput.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_ReturEdit
            // 
            this.cbPenjualan_ReturEdit.AutoSize = true;
            this.cbPenjualan_ReturEdit.Enabled = false;
            this.cbPenjualan_ReturEdit.Location = new System.Drawing.Point(50, 50);
            this.cbPenjualan_ReturEdit.Name = "cbPenjualan_ReturEdit";
            this.cbPenjualan_ReturEdit.Size = new System.Drawing.Size(160, 17);
            this.cbPenjualan_ReturEdit.TabIndex = 8;
            this.cbPenjualan_ReturEdit.Text = "Edit, Hapus Retur Penjualan";
            this.cbPenjualan_ReturEdit.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_ReturKredit
            // 
            this.cbPenjualan_ReturKredit.AutoSize = true;
            this.cbPenjualan_ReturKredit.Enabled = false;
            this.cbPenjualan_ReturKredit.Location = new System.Drawing.Point(50, 67);
            this.cbPenjualan_ReturKredit.Name = "cbPenjualan_ReturKredit";
            this.cbPenjualan_ReturKredit.Size = new System.Drawing.Size(169, 17);
            this.cbPenjualan_ReturKredit.TabIndex = 16;
            this.cbPenjualan_ReturKredit.Text = "Retur Penjualan Secara Kredit";
            this.cbPenjualan_ReturKredit.UseVisualStyleBackColor = true;
            // 
            // gbFakturPenjualan
            // 
            this.gbFakturPenjualan.Controls.Add(this.groupBox10);
            this.gbFakturPenjualan.Controls.Add(this.cbPenjualan_RubahHargaJual);
            this.gbFakturPenjualan.Controls.Add(this.cbPenjualan_FakturPenjualan);
            this.gbFakturPenjualan.Controls.Add(this.cbPenjualan_FakturPenjualanInput);
            this.gbFakturPenjualan.Controls.Add(this.cbPenjualan_FakturPenjualanEdit);
            this.gbFakturPenjualan.Controls.Add(this.cbPenjualan_FakturPenjualanKredit);
            this.gbFakturPenjualan.Controls.Add(this.cbPenjualan_FakturPenjualanTarikOrder);
            this.gbFakturPenjualan.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFakturPenjualan.Location = new System.Drawing.Point(0, 75);
            this.gbFakturPenjualan.Name = "gbFakturPenjualan";
            this.gbFakturPenjualan.Size = new System.Drawing.Size(479, 123);
            this.gbFakturPenjualan.TabIndex = 23;
            this.gbFakturPenjualan.TabStop = false;
            this.gbFakturPenjualan.Text = "Faktur Penjualan";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cbPOS_VoidTransaksi);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox10.Location = new System.Drawing.Point(238, 16);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(238, 104);
            this.groupBox10.TabIndex = 21;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Hak Akses POS";
            // 
            // cbPOS_VoidTransaksi
            // 
            this.cbPOS_VoidTransaksi.AutoSize = true;
            this.cbPOS_VoidTransaksi.Location = new System.Drawing.Point(6, 21);
            this.cbPOS_VoidTransaksi.Name = "cbPOS_VoidTransaksi";
            this.cbPOS_VoidTransaksi.Size = new System.Drawing.Size(185, 17);
            this.cbPOS_VoidTransaksi.TabIndex = 6;
            this.cbPOS_VoidTransaksi.Text = "Hapus Baris / Batalkan Transaksi";
            this.cbPOS_VoidTransaksi.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_RubahHargaJual
            // 
            this.cbPenjualan_RubahHargaJual.AutoSize = true;
            this.cbPenjualan_RubahHargaJual.Enabled = false;
            this.cbPenjualan_RubahHargaJual.Location = new System.Drawing.Point(50, 106);
            this.cbPenjualan_RubahHargaJual.Name = "cbPenjualan_RubahHargaJual";
            this.cbPenjualan_RubahHargaJual.Size = new System.Drawing.Size(112, 17);
            this.cbPenjualan_RubahHargaJual.TabIndex = 20;
            this.cbPenjualan_RubahHargaJual.Text = "Rubah Harga Jual";
            this.cbPenjualan_RubahHargaJual.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_FakturPenjualan
            // 
            this.cbPenjualan_FakturPenjualan.AutoSize = true;
            this.cbPenjualan_FakturPenjualan.Location = new System.Drawing.Point(25, 15);
            this.cbPenjualan_FakturPenjualan.Name = "cbPenjualan_FakturPenjualan";
            this.cbPenjualan_FakturPenjualan.Size = new System.Drawing.Size(106, 17);
            this.cbPenjualan_FakturPenjualan.TabIndex = 18;
            this.cbPenjualan_FakturPenjualan.Text = "Faktur Penjualan";
            this.cbPenjualan_FakturPenjualan.UseVisualStyleBackColor = true;
            this.cbPenjualan_FakturPenjualan.CheckedChanged += new System.EventHandler(this.cbPenjualan_FakturPenjualan_CheckedChanged);
            // 
            // cbPenjualan_FakturPenjualanInput
            // 
            this.cbPenjualan_FakturPenjualanInput.AutoSize = true;
            this.cbPenjualan_FakturPenjualanInput.Enabled = false;
            this.cbPenjualan_FakturPenjualanInput.Location = new System.Drawing.Point(50, 37);
            this.cbPenjualan_FakturPenjualanInput.Name = "cbPenjualan_FakturPenjualanInput";
            this.cbPenjualan_FakturPenjualanInput.Size = new System.Drawing.Size(133, 17);
            this.cbPenjualan_FakturPenjualanInput.TabIndex = 5;
            this.cbPenjualan_FakturPenjualanInput.Text = "Input Faktur Penjualan";
            this.cbPenjualan_FakturPenjualanInput.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_FakturPenjualanEdit
            // 
            this.cbPenjualan_FakturPenjualanEdit.AutoSize = true;
            this.cbPenjualan_FakturPenjualanEdit.Enabled = false;
            this.cbPenjualan_FakturPenjualanEdit.Location = new System.Drawing.Point(50, 54);
            this.cbPenjualan_FakturPenjualanEdit.Name = "cbPenjualan_FakturPenjualanEdit";
            this.cbPenjualan_FakturPenjualanEdit.Size = new System.Drawing.Size(164, 17);
            this.cbPenjualan_FakturPenjualanEdit.TabIndex = 6;
            this.cbPenjualan_FakturPenjualanEdit.Text = "Edit, Hapus Faktur Penjualan";
            this.cbPenjualan_FakturPenjualanEdit.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_FakturPenjualanKredit
            // 
            this.cbPenjualan_FakturPenjualanKredit.AutoSize = true;
            this.cbPenjualan_FakturPenjualanKredit.Enabled = false;
            this.cbPenjualan_FakturPenjualanKredit.Location = new System.Drawing.Point(50, 88);
            this.cbPenjualan_FakturPenjualanKredit.Name = "cbPenjualan_FakturPenjualanKredit";
            this.cbPenjualan_FakturPenjualanKredit.Size = new System.Drawing.Size(173, 17);
            this.cbPenjualan_FakturPenjualanKredit.TabIndex = 17;
            this.cbPenjualan_FakturPenjualanKredit.Text = "Faktur Penjualan Secara Kredit";
            this.cbPenjualan_FakturPenjualanKredit.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_FakturPenjualanTarikOrder
            // 
            this.cbPenjualan_FakturPenjualanTarikOrder.AutoSize = true;
            this.cbPenjualan_FakturPenjualanTarikOrder.Enabled = false;
            this.cbPenjualan_FakturPenjualanTarikOrder.Location = new System.Drawing.Point(50, 72);
            this.cbPenjualan_FakturPenjualanTarikOrder.Name = "cbPenjualan_FakturPenjualanTarikOrder";
            this.cbPenjualan_FakturPenjualanTarikOrder.Size = new System.Drawing.Size(182, 17);
            this.cbPenjualan_FakturPenjualanTarikOrder.TabIndex = 15;
            this.cbPenjualan_FakturPenjualanTarikOrder.Text = "Tarik Order dari Faktur Penjualan";
            this.cbPenjualan_FakturPenjualanTarikOrder.UseVisualStyleBackColor = true;
            // 
            // gbOrderPenjualan
            // 
            this.gbOrderPenjualan.Controls.Add(this.cbPenjualan_OrderPenjualan);
            this.gbOrderPenjualan.Controls.Add(this.cbPenjualan_OrderInput);
            this.gbOrderPenjualan.Controls.Add(this.cbPenjualan_OrderEdit);
            this.gbOrderPenjualan.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOrderPenjualan.Location = new System.Drawing.Point(0, 0);
            this.gbOrderPenjualan.Name = "gbOrderPenjualan";
            this.gbOrderPenjualan.Size = new System.Drawing.Size(479, 75);
            this.gbOrderPenjualan.TabIndex = 22;
            this.gbOrderPenjualan.TabStop = false;
            this.gbOrderPenjualan.Text = "Order Penjualan";
            // 
            // cbPenjualan_OrderPenjualan
            // 
            this.cbPenjualan_OrderPenjualan.AutoSize = true;
            this.cbPenjualan_OrderPenjualan.Location = new System.Drawing.Point(25, 15);
            this.cbPenjualan_OrderPenjualan.Name = "cbPenjualan_OrderPenjualan";
            this.cbPenjualan_OrderPenjualan.Size = new System.Drawing.Size(102, 17);
            this.cbPenjualan_OrderPenjualan.TabIndex = 10;
            this.cbPenjualan_OrderPenjualan.Text = "Order Penjualan";
            this.cbPenjualan_OrderPenjualan.UseVisualStyleBackColor = true;
            this.cbPenjualan_OrderPenjualan.CheckedChanged += new System.EventHandler(this.cbPenjualan_OrderPenjualan_CheckedChanged);
            // 
            // cbPenjualan_OrderInput
            // 
            this.cbPenjualan_OrderInput.AutoSize = true;
            this.cbPenjualan_OrderInput.Enabled = false;
            this.cbPenjualan_OrderInput.Location = new System.Drawing.Point(50, 33);
            this.cbPenjualan_OrderInput.Name = "cbPenjualan_OrderInput";
            this.cbPenjualan_OrderInput.Size = new System.Drawing.Size(129, 17);
            this.cbPenjualan_OrderInput.TabIndex = 3;
            this.cbPenjualan_OrderInput.Text = "Input Order Penjualan";
            this.cbPenjualan_OrderInput.UseVisualStyleBackColor = true;
            // 
            // cbPenjualan_OrderEdit
            // 
            this.cbPenjualan_OrderEdit.AutoSize = true;
            this.cbPenjualan_OrderEdit.Enabled = false;
            this.cbPenjualan_OrderEdit.Location = new System.Drawing.Point(50, 53);
            this.cbPenjualan_OrderEdit.Name = "cbPenjualan_OrderEdit";
            this.cbPenjualan_OrderEdit.Size = new System.Drawing.Size(160, 17);
            this.cbPenjualan_OrderEdit.TabIndex = 4;
            this.cbPenjualan_OrderEdit.Text = "Edit, Hapus Order Penjualan";
            this.cbPenjualan_OrderEdit.UseVisualStyleBackColor = true;
            // 
            // pgPembelian
            // 
            this.pgPembelian.BackColor = System.Drawing.SystemColors.Control;
            this.pgPembelian.Controls.Add(this.gbHutangUsaha);
            this.pgPembelian.Controls.Add(this.gbReturPembelian);
            this.pgPembelian.Controls.Add(this.gbFakturPembelian);
            this.pgPembelian.Controls.Add(this.gbOrderPembelian);
            this.pgPembelian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPembelian.Location = new System.Drawing.Point(0, 0);
            this.pgPembelian.Name = "pgPembelian";
            this.pgPembelian.Size = new System.Drawing.Size(479, 383);
            this.pgPembelian.TabIndex = 3;
            this.pgPembelian.Tag = "4";
            this.pgPembelian.Text = "Page_4";
            // 
            // gbHutangUsaha
            // 
            this.gbHutangUsaha.Controls.Add(this.cbWriteOffHutang);
            this.gbHutangUsaha.Controls.Add(this.cbPembelian_HutangUsaha);
            this.gbHutangUsaha.Controls.Add(this.cbPembelian_HutangEdit);
            this.gbHutangUsaha.Controls.Add(this.cbPembelian_HutangInput);
            this.gbHutangUsaha.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbHutangUsaha.Location = new System.Drawing.Point(0, 269);
            this.gbHutangUsaha.Name = "gbHutangUsaha";
            this.gbHutangUsaha.Size = new System.Drawing.Size(479, 92);
            this.gbHutangUsaha.TabIndex = 29;
            this.gbHutangUsaha.TabStop = false;
            this.gbHutangUsaha.Text = "Hutang Usaha";
            // 
            // cbWriteOffHutang
            // 
            this.cbWriteOffHutang.AutoSize = true;
            this.cbWriteOffHutang.Enabled = false;
            this.cbWriteOffHutang.Location = new System.Drawing.Point(44, 73);
            this.cbWriteOffHutang.Name = "cbWriteOffHutang";
            this.cbWriteOffHutang.Size = new System.Drawing.Size(167, 17);
            this.cbWriteOffHutang.TabIndex = 21;
            this.cbWriteOffHutang.Text = "Hapus Hutang Tidak Tertagih";
            this.cbWriteOffHutang.UseVisualStyleBackColor = true;
            // 
            // cbPembelian_HutangUsaha
            // 
            this.cbPembelian_HutangUsaha.Location = new System.Drawing.Point(25, 15);
            this.cbPembelian_HutangUsaha.Name = "cbPembelian_HutangUsaha";
            this.cbPembelian_HutangUsaha.Size = new System.Drawing.Size(147, 17);
            this.cbPembelian_HutangUsaha.TabIndex = 20;
            this.cbPembelian_HutangUsaha.Text = "Hutang Usaha";
            this.cbPembelian_HutangUsaha.UseVisualStyleBackColor = true;
            this.cbPembelian_HutangUsaha.CheckedChanged += new System.EventHandler(this.cbPembelian_HutangUsaha_CheckedChanged);
            // 
            // cbPembelian_HutangEdit
            // 
            this.cbPembelian_HutangEdit.AutoSize = true;
            this.cbPembelian_HutangEdit.Enabled = false;
            this.cbPembelian_HutangEdit.Location = new System.Drawing.Point(44, 50);
            this.cbPembelian_HutangEdit.Name = "cbPembelian_HutangEdit";
            this.cbPembelian_HutangEdit.Size = new System.Drawing.Size(215, 17);
            this.cbPembelian_HutangEdit.TabIndex = 16;
            this.cbPembelian_HutangEdit.Text = "Edit, Hapus Pembayaran Hutang Usaha";
            this.cbPembelian_HutangEdit.UseVisualStyleBackColor = true;
            // 
            // cbPembelian_HutangInput
            // 
            this.cbPembelian_HutangInput.AutoSize = true;
            this.cbPembelian_HutangInput.Enabled = false;
            this.cbPembelian_HutangInput.Location = new System.Drawing.Point(44, 34);
            this.cbPembelian_HutangInput.Name = "cbPembelian_HutangInput";
            this.cbPembelian_HutangInput.Size = new System.Drawing.Size(184, 17);
            this.cbPembelian_HutangInput.TabIndex = 15;
            this.cbPembelian_HutangInput.Text = "Input Pembayaran Hutang Usaha";
            this.cbPembelian_HutangInput.UseVisualStyleBackColor = true;
            // 
            // gbReturPembelian
            // 
            this.gbReturPembelian.Controls.Add(this.cbPembelian_ReturPembelian);
            this.gbReturPembelian.Controls.Add(this.cbPembelian_ReturInput);
            this.gbReturPembelian.Controls.Add(this.cbPembelian_ReturEdit);
            this.gbReturPembelian.Controls.Add(this.cbPembelian_ReturKredit);
            this.gbReturPembelian.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbReturPembelian.Location = new System.Drawing.Point(0, 181);
            this.gbReturPembelian.Name = "gbReturPembelian";
            this.gbReturPembelian.Size = new System.Drawing.Size(479, 88);
            this.gbReturPembelian.TabIndex = 28;
            this.gbReturPembelian.TabStop = false;
            this.gbReturPembelian.Text = "Retur Pembelian";
            // 
            // cbPembelian_ReturPembelian
            // 
            this.cbPembelian_ReturPembelian.Location = new System.Drawing.Point(25, 15);
            this.cbPembelian_ReturPembelian.Name = "cbPembelian_ReturPembelian";
            this.cbPembelian_ReturPembelian.Size = new System.Drawing.Size(147, 15);
            this.cbPembelian_ReturPembelian.TabIndex = 19;
            this.cbPembelian_ReturPembelian.Text = "Retur Pembelian";
            this.cbPembelian_ReturPembelian.UseVisualStyleBackColor = true;
            this.cbPembelian_ReturPembelian.CheckedChanged += new System.EventHandler(this.cbPembelian_ReturPembelian_CheckedChanged);
            // 
            // cbPembelian_ReturInput
            // 
            this.cbPembelian_ReturInput.AutoSize = true;
            this.cbPembelian_ReturInput.Enabled = false;
            this.cbPembelian_ReturInput.Location = new System.Drawing.Point(44, 33);
            this.cbPembelian_ReturInput.Name = "cbPembelian_ReturInput";
            this.cbPembelian_ReturInput.Size = new System.Drawing.Size(131, 17);
            this.cbPembelian_ReturInput.TabIndex = 7;
            this.cbPembelian_ReturInput.Text = "Input Retur Pembelian";
            this.cbPembelian_ReturInput.UseVisualStyleBackColor = true;
            // 
            // cbPembelian_ReturEdit
            // 
            this.cbPembelian_ReturEdit.AutoSize = true;
            this.cbPembelian_ReturEdit.Enabled = false;
            this.cbPembelian_ReturEdit.Location = new System.Drawing.Point(44, 50);
            this.cbPembelian_ReturEdit.Name = "cbPembelian_ReturEdit";
            this.cbPembelian_ReturEdit.Size = new System.Drawing.Size(162, 17);
            this.cbPembelian_ReturEdit.TabIndex = 8;
            this.cbPembelian_ReturEdit.Text = "Edit, Hapus Retur Pembelian";
            this.cbPembelian_ReturEdit.UseVisualStyleBackColor = true;
            // 
            // cbPembelian_ReturKredit
            // 
            this.cbPembelian_ReturKredit.AutoSize = true;
            this.cbPembelian_ReturKredit.Enabled = false;
            this.cbPembelian_ReturKredit.Location = new System.Drawing.Point(44, 68);
            this.cbPembelian_ReturKredit.Name = "cbPembelian_ReturKredit";
            this.cbPembelian_ReturKredit.Size = new System.Drawing.Size(171, 17);
            this.cbPembelian_ReturKredit.TabIndex = 16;
            this.cbPembelian_ReturKredit.Text = "Retur Pembelian Secara Kredit";
            this.cbPembelian_ReturKredit.UseVisualStyleBackColor = true;
            // 
            // gbFakturPembelian
            // 
            this.gbFakturPembelian.Controls.Add(this.cbPembelian_FakturPembelian);
            this.gbFakturPembelian.Controls.Add(this.cbPembelian_FakturPembelianInput);
            this.gbFakturPembelian.Controls.Add(this.cbPembelian_FakturPembelianEdit);
            this.gbFakturPembelian.Controls.Add(this.cbPembelian_FakturPembelianKredit);
            this.gbFakturPembelian.Controls.Add(this.cbPembelian_FakturPembelianTarikOrder);
            this.gbFakturPembelian.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbFakturPembelian.Location = new System.Drawing.Point(0, 75);
            this.gbFakturPembelian.Name = "gbFakturPembelian";
            this.gbFakturPembelian.Size = new System.Drawing.Size(479, 106);
            this.gbFakturPembelian.TabIndex = 27;
            this.gbFakturPembelian.TabStop = false;
            this.gbFakturPembelian.Text = "Faktur Pembelian";
            // 
            // cbPembelian_FakturPembelian
            // 
            this.cbPembelian_FakturPembelian.Location = new System.Drawing.Point(25, 15);
            this.cbPembelian_FakturPembelian.Name = "cbPembelian_FakturPembelian";
            this.cbPembelian_FakturPembelian.Size = new System.Drawing.Size(147, 15);
            this.cbPembelian_FakturPembelian.TabIndex = 18;
            this.cbPembelian_FakturPembelian.Text = "Faktur Pembelian";
            this.cbPembelian_FakturPembelian.UseVisualStyleBackColor = true;
            this.cbPembelian_FakturPembelian.CheckedChanged += new System.EventHandler(this.cbPembelian_FakturPembelian_CheckedChanged);
            // 
            // cbPembelian_FakturPembelianInput
            // 
            this.cbPembelian_FakturPembelianInput.AutoSize = true;
            this.cbPembelian_FakturPembelianInput.Enabled = false;
            this.cbPembelian_FakturPembelianInput.Location = new System.Drawing.Point(44, 32);
            this.cbPembelian_FakturPembelianInput.Name = "cbPembelian_FakturPembelianInput";
            this.cbPembelian_FakturPembelianInput.Size = new System.Drawing.Size(135, 17);
            this.cbPembelian_FakturPembelianInput.TabIndex = 5;
            this.cbPembelian_FakturPembelianInput.Text = "Input Faktur Pembelian";
            this.cbPembelian_FakturPembelianInput.UseVisualStyleBackColor = true;
            // 
            // cbPembelian_FakturPembelianEdit
            // 
            this.cbPembelian_FakturPembelianEdit.AutoSize = true;
            this.cbPembelian_FakturPembelianEdit.Enabled = false;
            this.cbPembelian_FakturPembelianEdit.Location = new System.Drawing.Point(44, 49);
            this.cbPembelian_FakturPembelianEdit.Name = "cbPembelian_FakturPembelianEdit";
            this.cbPembelian_FakturPembelianEdit.Size = new System.Drawing.Size(166, 17);
            this.cbPembelian_FakturPembelianEdit.TabIndex = 6;
            this.cbPembelian_FakturPembelianEdit.Text = "Edit, Hapus Faktur Pembelian";
            this.cbPembelian_FakturPembelianEdit.UseVisualStyleBackColor = true;
            // 
            // cbPembelian_FakturPembelianKredit
            // 
            this.cbPembelian_FakturPembelianKredit.AutoSize = true;
            this.cbPembelian_FakturPembelianKredit.Enabled = false;
            this.cbPembelian_FakturPembelianKredit.Location = new System.Drawing.Point(44, 83);
            this.cbPembelian_FakturPembelianKredit.Name = "cbPembelian_FakturPembelianKredit";
            this.cbPembelian_FakturPembelianKredit.Size = new System.Drawing.Size(195, 17);
            this.cbPembelian_FakturPembelianKredit.TabIndex = 17;
            this.cbPembelian_FakturPembelianKredit.Text = "Faktur Penjualan Secara Pembelian";
            this.cbPembelian_FakturPembelianKredit.UseVisualStyleBackColor = true;
            // 
            // cbPembelian_FakturPembelianTarikOrder
            // 
            this.cbPembelian_FakturPembelianTarikOrder.Enabled = false;
            this.cbPembelian_FakturPembelianTarikOrder.Location = new System.Drawing.Point(44, 67);
            this.cbPembelian_FakturPembelianTarikOrder.Name = "cbPembelian_FakturPembelianTarikOrder";
            this.cbPembelian_FakturPembelianTarikOrder.Size = new System.Drawing.Size(214, 17);
            this.cbPembelian_FakturPembelianTarikOrder.TabIndex = 15;
            this.cbPembelian_FakturPembelianTarikOrder.Text = "Tarik Order dari Faktur Pembelian";
            this.cbPembelian_FakturPembelianTarikOrder.UseVisualStyleBackColor = true;
            // 
            // gbOrderPembelian
            // 
            this.gbOrderPembelian.Controls.Add(this.cbPembelian_OrderPembelian);
            this.gbOrderPembelian.Controls.Add(this.cbPembelian_OrderInput);
            this.gbOrderPembelian.Controls.Add(this.cbPembelian_OrderEdit);
            this.gbOrderPembelian.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbOrderPembelian.Location = new System.Drawing.Point(0, 0);
            this.gbOrderPembelian.Name = "gbOrderPembelian";
            this.gbOrderPembelian.Size = new System.Drawing.Size(479, 75);
            this.gbOrderPembelian.TabIndex = 26;
            this.gbOrderPembelian.TabStop = false;
            this.gbOrderPembelian.Text = "Order Pembelian";
            // 
            // cbPembelian_OrderPembelian
            // 
            this.cbPembelian_OrderPembelian.AutoSize = true;
            this.cbPembelian_OrderPembelian.Location = new System.Drawing.Point(25, 15);
            this.cbPembelian_OrderPembelian.Name = "cbPembelian_OrderPembelian";
            this.cbPembelian_OrderPembelian.Size = new System.Drawing.Size(104, 17);
            this.cbPembelian_OrderPembelian.TabIndex = 11;
            this.cbPembelian_OrderPembelian.Text = "Order Pembelian";
            this.cbPembelian_OrderPembelian.UseVisualStyleBackColor = true;
            this.cbPembelian_OrderPembelian.CheckedChanged += new System.EventHandler(this.cbPembelian_OrderPembelian_CheckedChanged);
            // 
            // cbPembelian_OrderInput
            // 
            this.cbPembelian_OrderInput.Enabled = false;
            this.cbPembelian_OrderInput.Location = new System.Drawing.Point(40, 32);
            this.cbPembelian_OrderInput.Name = "cbPembelian_OrderInput";
            this.cbPembelian_OrderInput.Size = new System.Drawing.Size(147, 17);
            this.cbPembelian_OrderInput.TabIndex = 3;
            this.cbPembelian_OrderInput.Text = "Input Order Pembelian";
            this.cbPembelian_OrderInput.UseVisualStyleBackColor = true;
            // 
            // cbPembelian_OrderEdit
            // 
            this.cbPembelian_OrderEdit.Enabled = false;
            this.cbPembelian_OrderEdit.Location = new System.Drawing.Point(40, 48);
            this.cbPembelian_OrderEdit.Name = "cbPembelian_OrderEdit";
            this.cbPembelian_OrderEdit.Size = new System.Drawing.Size(162, 17);
            this.cbPembelian_OrderEdit.TabIndex = 4;
            this.cbPembelian_OrderEdit.Text = "Edit, Hapus Order Pembelian";
            this.cbPembelian_OrderEdit.UseVisualStyleBackColor = true;
            // 
            // pgPersediaan
            // 
            this.pgPersediaan.BackColor = System.Drawing.SystemColors.Control;
            this.pgPersediaan.Controls.Add(this.groupBox3);
            this.pgPersediaan.Controls.Add(this.groupBox2);
            this.pgPersediaan.Controls.Add(this.groupBox1);
            this.pgPersediaan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgPersediaan.Location = new System.Drawing.Point(0, 0);
            this.pgPersediaan.Name = "pgPersediaan";
            this.pgPersediaan.Size = new System.Drawing.Size(479, 383);
            this.pgPersediaan.TabIndex = 4;
            this.pgPersediaan.Tag = "5";
            this.pgPersediaan.Text = "Page_5";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbPersediaan_TransferBarang);
            this.groupBox3.Controls.Add(this.cbPersediaan_TransferBarangInput);
            this.groupBox3.Controls.Add(this.cbPersediaan_TransferBarangEdit);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 177);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(479, 85);
            this.groupBox3.TabIndex = 28;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Transfer Barang Antar Gudang";
            // 
            // cbPersediaan_TransferBarang
            // 
            this.cbPersediaan_TransferBarang.AutoSize = true;
            this.cbPersediaan_TransferBarang.Location = new System.Drawing.Point(25, 15);
            this.cbPersediaan_TransferBarang.Name = "cbPersediaan_TransferBarang";
            this.cbPersediaan_TransferBarang.Size = new System.Drawing.Size(171, 17);
            this.cbPersediaan_TransferBarang.TabIndex = 11;
            this.cbPersediaan_TransferBarang.Text = "Transfer Barang Antar Gudang";
            this.cbPersediaan_TransferBarang.UseVisualStyleBackColor = true;
            this.cbPersediaan_TransferBarang.CheckedChanged += new System.EventHandler(this.cbPersediaan_TransferBarang_CheckedChanged);
            // 
            // cbPersediaan_TransferBarangInput
            // 
            this.cbPersediaan_TransferBarangInput.Enabled = false;
            this.cbPersediaan_TransferBarangInput.Location = new System.Drawing.Point(40, 32);
            this.cbPersediaan_TransferBarangInput.Name = "cbPersediaan_TransferBarangInput";
            this.cbPersediaan_TransferBarangInput.Size = new System.Drawing.Size(206, 17);
            this.cbPersediaan_TransferBarangInput.TabIndex = 3;
            this.cbPersediaan_TransferBarangInput.Text = "Input Transfer Barang";
            this.cbPersediaan_TransferBarangInput.UseVisualStyleBackColor = true;
            // 
            // cbPersediaan_TransferBarangEdit
            // 
            this.cbPersediaan_TransferBarangEdit.Enabled = false;
            this.cbPersediaan_TransferBarangEdit.Location = new System.Drawing.Point(40, 48);
            this.cbPersediaan_TransferBarangEdit.Name = "cbPersediaan_TransferBarangEdit";
            this.cbPersediaan_TransferBarangEdit.Size = new System.Drawing.Size(236, 17);
            this.cbPersediaan_TransferBarangEdit.TabIndex = 4;
            this.cbPersediaan_TransferBarangEdit.Text = "Edit, Hapus Transfer Barang";
            this.cbPersediaan_TransferBarangEdit.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbPersediaan_PenyesuaianPersediaan);
            this.groupBox2.Controls.Add(this.cbPersediaan_PenyesuaianInput);
            this.groupBox2.Controls.Add(this.cbPersediaan_PenyesuaianEdit);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(479, 85);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Penyesuaian Persediaan";
            // 
            // cbPersediaan_PenyesuaianPersediaan
            // 
            this.cbPersediaan_PenyesuaianPersediaan.AutoSize = true;
            this.cbPersediaan_PenyesuaianPersediaan.Location = new System.Drawing.Point(25, 15);
            this.cbPersediaan_PenyesuaianPersediaan.Name = "cbPersediaan_PenyesuaianPersediaan";
            this.cbPersediaan_PenyesuaianPersediaan.Size = new System.Drawing.Size(143, 17);
            this.cbPersediaan_PenyesuaianPersediaan.TabIndex = 11;
            this.cbPersediaan_PenyesuaianPersediaan.Text = "Penyesuaian Persediaan";
            this.cbPersediaan_PenyesuaianPersediaan.UseVisualStyleBackColor = true;
            this.cbPersediaan_PenyesuaianPersediaan.CheckedChanged += new System.EventHandler(this.cbPersediaan_PenyesuaianPersediaan_CheckedChanged);
            // 
            // cbPersediaan_PenyesuaianInput
            // 
            this.cbPersediaan_PenyesuaianInput.Enabled = false;
            this.cbPersediaan_PenyesuaianInput.Location = new System.Drawing.Point(40, 32);
            this.cbPersediaan_PenyesuaianInput.Name = "cbPersediaan_PenyesuaianInput";
            this.cbPersediaan_PenyesuaianInput.Size = new System.Drawing.Size(206, 17);
            this.cbPersediaan_PenyesuaianInput.TabIndex = 3;
            this.cbPersediaan_PenyesuaianInput.Text = "Input Penyesuaian Persediaan";
            this.cbPersediaan_PenyesuaianInput.UseVisualStyleBackColor = true;
            // 
            // cbPersediaan_PenyesuaianEdit
            // 
            this.cbPersediaan_PenyesuaianEdit.Enabled = false;
            this.cbPersediaan_PenyesuaianEdit.Location = new System.Drawing.Point(40, 48);
            this.cbPersediaan_PenyesuaianEdit.Name = "cbPersediaan_PenyesuaianEdit";
            this.cbPersediaan_PenyesuaianEdit.Size = new System.Drawing.Size(236, 17);
            this.cbPersediaan_PenyesuaianEdit.TabIndex = 4;
            this.cbPersediaan_PenyesuaianEdit.Text = "Edit, Hapus Penyesuaian Persediaan";
            this.cbPersediaan_PenyesuaianEdit.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbPersediaan_RubahHargaJual);
            this.groupBox1.Controls.Add(this.cbPersediaan_Perakitan);
            this.groupBox1.Controls.Add(this.cbPersediaan_StockOpname);
            this.groupBox1.Controls.Add(this.cbPersediaan_TampilkanHargaPokok);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 92);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Persediaan";
            // 
            // cbPersediaan_RubahHargaJual
            // 
            this.cbPersediaan_RubahHargaJual.Location = new System.Drawing.Point(25, 33);
            this.cbPersediaan_RubahHargaJual.Name = "cbPersediaan_RubahHargaJual";
            this.cbPersediaan_RubahHargaJual.Size = new System.Drawing.Size(236, 17);
            this.cbPersediaan_RubahHargaJual.TabIndex = 16;
            this.cbPersediaan_RubahHargaJual.Text = "Merubah Harga Jual";
            this.cbPersediaan_RubahHargaJual.UseVisualStyleBackColor = true;
            // 
            // cbPersediaan_Perakitan
            // 
            this.cbPersediaan_Perakitan.AutoSize = true;
            this.cbPersediaan_Perakitan.Location = new System.Drawing.Point(25, 71);
            this.cbPersediaan_Perakitan.Name = "cbPersediaan_Perakitan";
            this.cbPersediaan_Perakitan.Size = new System.Drawing.Size(127, 17);
            this.cbPersediaan_Perakitan.TabIndex = 13;
            this.cbPersediaan_Perakitan.Text = "Perakitan Persediaan";
            this.cbPersediaan_Perakitan.UseVisualStyleBackColor = true;
            // 
            // cbPersediaan_StockOpname
            // 
            this.cbPersediaan_StockOpname.AutoSize = true;
            this.cbPersediaan_StockOpname.Location = new System.Drawing.Point(25, 52);
            this.cbPersediaan_StockOpname.Name = "cbPersediaan_StockOpname";
            this.cbPersediaan_StockOpname.Size = new System.Drawing.Size(153, 17);
            this.cbPersediaan_StockOpname.TabIndex = 12;
            this.cbPersediaan_StockOpname.Text = "Stock Opname Persediaan";
            this.cbPersediaan_StockOpname.UseVisualStyleBackColor = true;
            // 
            // cbPersediaan_TampilkanHargaPokok
            // 
            this.cbPersediaan_TampilkanHargaPokok.Location = new System.Drawing.Point(25, 15);
            this.cbPersediaan_TampilkanHargaPokok.Name = "cbPersediaan_TampilkanHargaPokok";
            this.cbPersediaan_TampilkanHargaPokok.Size = new System.Drawing.Size(236, 17);
            this.cbPersediaan_TampilkanHargaPokok.TabIndex = 3;
            this.cbPersediaan_TampilkanHargaPokok.Text = "Tampilkan Harga Beli, Harga Pokok";
            this.cbPersediaan_TampilkanHargaPokok.UseVisualStyleBackColor = true;
            // 
            // pgAkuntansi
            // 
            this.pgAkuntansi.BackColor = System.Drawing.SystemColors.Control;
            this.pgAkuntansi.Controls.Add(this.groupBox7);
            this.pgAkuntansi.Controls.Add(this.groupBox5);
            this.pgAkuntansi.Controls.Add(this.groupBox4);
            this.pgAkuntansi.Controls.Add(this.groupBox6);
            this.pgAkuntansi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgAkuntansi.Location = new System.Drawing.Point(0, 0);
            this.pgAkuntansi.Name = "pgAkuntansi";
            this.pgAkuntansi.Size = new System.Drawing.Size(479, 383);
            this.pgAkuntansi.TabIndex = 5;
            this.pgAkuntansi.Tag = "6";
            this.pgAkuntansi.Text = "Page_6";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbAkuntansi_PeriodeAkuntansi);
            this.groupBox7.Controls.Add(this.cbAkuntansi_RePosting);
            this.groupBox7.Controls.Add(this.cbAkuntansi_HitungUlangSaldoAkun);
            this.groupBox7.Controls.Add(this.cbAkuntansi_TutupBuku);
            this.groupBox7.Controls.Add(this.cbAkuntansi_BukuBesar);
            this.groupBox7.Controls.Add(this.cbAkuntansi_AkunPenting);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(0, 222);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(479, 160);
            this.groupBox7.TabIndex = 32;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Akuntansi";
            // 
            // cbAkuntansi_PeriodeAkuntansi
            // 
            this.cbAkuntansi_PeriodeAkuntansi.Location = new System.Drawing.Point(25, 125);
            this.cbAkuntansi_PeriodeAkuntansi.Name = "cbAkuntansi_PeriodeAkuntansi";
            this.cbAkuntansi_PeriodeAkuntansi.Size = new System.Drawing.Size(236, 17);
            this.cbAkuntansi_PeriodeAkuntansi.TabIndex = 26;
            this.cbAkuntansi_PeriodeAkuntansi.Text = "Periode Akuntansi";
            this.cbAkuntansi_PeriodeAkuntansi.UseVisualStyleBackColor = true;
            // 
            // cbAkuntansi_RePosting
            // 
            this.cbAkuntansi_RePosting.Location = new System.Drawing.Point(25, 107);
            this.cbAkuntansi_RePosting.Name = "cbAkuntansi_RePosting";
            this.cbAkuntansi_RePosting.Size = new System.Drawing.Size(236, 17);
            this.cbAkuntansi_RePosting.TabIndex = 23;
            this.cbAkuntansi_RePosting.Text = "Re-Posting Transaksi";
            this.cbAkuntansi_RePosting.UseVisualStyleBackColor = true;
            // 
            // cbAkuntansi_HitungUlangSaldoAkun
            // 
            this.cbAkuntansi_HitungUlangSaldoAkun.Location = new System.Drawing.Point(25, 84);
            this.cbAkuntansi_HitungUlangSaldoAkun.Name = "cbAkuntansi_HitungUlangSaldoAkun";
            this.cbAkuntansi_HitungUlangSaldoAkun.Size = new System.Drawing.Size(236, 17);
            this.cbAkuntansi_HitungUlangSaldoAkun.TabIndex = 22;
            this.cbAkuntansi_HitungUlangSaldoAkun.Text = "Hitung Ulang Saldo Akun";
            this.cbAkuntansi_HitungUlangSaldoAkun.UseVisualStyleBackColor = true;
            // 
            // cbAkuntansi_TutupBuku
            // 
            this.cbAkuntansi_TutupBuku.Location = new System.Drawing.Point(25, 61);
            this.cbAkuntansi_TutupBuku.Name = "cbAkuntansi_TutupBuku";
            this.cbAkuntansi_TutupBuku.Size = new System.Drawing.Size(236, 17);
            this.cbAkuntansi_TutupBuku.TabIndex = 21;
            this.cbAkuntansi_TutupBuku.Text = "Tutup Buku Bulan dan Tahun";
            this.cbAkuntansi_TutupBuku.UseVisualStyleBackColor = true;
            // 
            // cbAkuntansi_BukuBesar
            // 
            this.cbAkuntansi_BukuBesar.AutoSize = true;
            this.cbAkuntansi_BukuBesar.Location = new System.Drawing.Point(25, 15);
            this.cbAkuntansi_BukuBesar.Name = "cbAkuntansi_BukuBesar";
            this.cbAkuntansi_BukuBesar.Size = new System.Drawing.Size(81, 17);
            this.cbAkuntansi_BukuBesar.TabIndex = 20;
            this.cbAkuntansi_BukuBesar.Text = "Buku Besar";
            this.cbAkuntansi_BukuBesar.UseVisualStyleBackColor = true;
            // 
            // cbAkuntansi_AkunPenting
            // 
            this.cbAkuntansi_AkunPenting.Location = new System.Drawing.Point(25, 38);
            this.cbAkuntansi_AkunPenting.Name = "cbAkuntansi_AkunPenting";
            this.cbAkuntansi_AkunPenting.Size = new System.Drawing.Size(236, 17);
            this.cbAkuntansi_AkunPenting.TabIndex = 19;
            this.cbAkuntansi_AkunPenting.Text = "Setting Akun Penting";
            this.cbAkuntansi_AkunPenting.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbAkuntansi_JurnalUmum);
            this.groupBox5.Controls.Add(this.cbAkuntansi_JurnalUmumInput);
            this.groupBox5.Controls.Add(this.cbAkuntansi_JurnalUmumEdit);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 152);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(479, 70);
            this.groupBox5.TabIndex = 30;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Jurnal Umum";
            // 
            // cbAkuntansi_JurnalUmum
            // 
            this.cbAkuntansi_JurnalUmum.AutoSize = true;
            this.cbAkuntansi_JurnalUmum.Location = new System.Drawing.Point(25, 15);
            this.cbAkuntansi_JurnalUmum.Name = "cbAkuntansi_JurnalUmum";
            this.cbAkuntansi_JurnalUmum.Size = new System.Drawing.Size(87, 17);
            this.cbAkuntansi_JurnalUmum.TabIndex = 11;
            this.cbAkuntansi_JurnalUmum.Text = "Jurnal Umum";
            this.cbAkuntansi_JurnalUmum.UseVisualStyleBackColor = true;
            this.cbAkuntansi_JurnalUmum.CheckedChanged += new System.EventHandler(this.cbAkuntansi_JurnalUmum_CheckedChanged);
            // 
            // cbAkuntansi_JurnalUmumInput
            // 
            this.cbAkuntansi_JurnalUmumInput.Enabled = false;
            this.cbAkuntansi_JurnalUmumInput.Location = new System.Drawing.Point(40, 32);
            this.cbAkuntansi_JurnalUmumInput.Name = "cbAkuntansi_JurnalUmumInput";
            this.cbAkuntansi_JurnalUmumInput.Size = new System.Drawing.Size(206, 17);
            this.cbAkuntansi_JurnalUmumInput.TabIndex = 3;
            this.cbAkuntansi_JurnalUmumInput.Text = "Input Jurnal Umum";
            this.cbAkuntansi_JurnalUmumInput.UseVisualStyleBackColor = true;
            // 
            // cbAkuntansi_JurnalUmumEdit
            // 
            this.cbAkuntansi_JurnalUmumEdit.Enabled = false;
            this.cbAkuntansi_JurnalUmumEdit.Location = new System.Drawing.Point(40, 48);
            this.cbAkuntansi_JurnalUmumEdit.Name = "cbAkuntansi_JurnalUmumEdit";
            this.cbAkuntansi_JurnalUmumEdit.Size = new System.Drawing.Size(236, 17);
            this.cbAkuntansi_JurnalUmumEdit.TabIndex = 4;
            this.cbAkuntansi_JurnalUmumEdit.Text = "Edit, Hapus Jurnal Umum";
            this.cbAkuntansi_JurnalUmumEdit.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbPerbankan_KasKeluar);
            this.groupBox4.Controls.Add(this.cbPerbankan_KasKeluarInput);
            this.groupBox4.Controls.Add(this.cbPerbankan_KasKeluarEdit);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 73);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(479, 79);
            this.groupBox4.TabIndex = 29;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Kas Keluar";
            // 
            // cbPerbankan_KasKeluar
            // 
            this.cbPerbankan_KasKeluar.AutoSize = true;
            this.cbPerbankan_KasKeluar.Location = new System.Drawing.Point(25, 15);
            this.cbPerbankan_KasKeluar.Name = "cbPerbankan_KasKeluar";
            this.cbPerbankan_KasKeluar.Size = new System.Drawing.Size(77, 17);
            this.cbPerbankan_KasKeluar.TabIndex = 14;
            this.cbPerbankan_KasKeluar.Text = "Kas Keluar";
            this.cbPerbankan_KasKeluar.UseVisualStyleBackColor = true;
            this.cbPerbankan_KasKeluar.CheckedChanged += new System.EventHandler(this.cbPerbankan_KasKeluar_CheckedChanged);
            // 
            // cbPerbankan_KasKeluarInput
            // 
            this.cbPerbankan_KasKeluarInput.Enabled = false;
            this.cbPerbankan_KasKeluarInput.Location = new System.Drawing.Point(40, 32);
            this.cbPerbankan_KasKeluarInput.Name = "cbPerbankan_KasKeluarInput";
            this.cbPerbankan_KasKeluarInput.Size = new System.Drawing.Size(206, 17);
            this.cbPerbankan_KasKeluarInput.TabIndex = 12;
            this.cbPerbankan_KasKeluarInput.Text = "Input Kas Keluar";
            this.cbPerbankan_KasKeluarInput.UseVisualStyleBackColor = true;
            // 
            // cbPerbankan_KasKeluarEdit
            // 
            this.cbPerbankan_KasKeluarEdit.Enabled = false;
            this.cbPerbankan_KasKeluarEdit.Location = new System.Drawing.Point(40, 48);
            this.cbPerbankan_KasKeluarEdit.Name = "cbPerbankan_KasKeluarEdit";
            this.cbPerbankan_KasKeluarEdit.Size = new System.Drawing.Size(236, 17);
            this.cbPerbankan_KasKeluarEdit.TabIndex = 13;
            this.cbPerbankan_KasKeluarEdit.Text = "Edit, Hapus Kas Keluar";
            this.cbPerbankan_KasKeluarEdit.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbPerbankan_KasMasuk);
            this.groupBox6.Controls.Add(this.cbPerbankan_KasMasukEdit);
            this.groupBox6.Controls.Add(this.cbPerbankan_KasMasukInput);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(479, 73);
            this.groupBox6.TabIndex = 31;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Kas Masuk";
            // 
            // cbPerbankan_KasMasuk
            // 
            this.cbPerbankan_KasMasuk.AutoSize = true;
            this.cbPerbankan_KasMasuk.Location = new System.Drawing.Point(25, 15);
            this.cbPerbankan_KasMasuk.Name = "cbPerbankan_KasMasuk";
            this.cbPerbankan_KasMasuk.Size = new System.Drawing.Size(79, 17);
            this.cbPerbankan_KasMasuk.TabIndex = 11;
            this.cbPerbankan_KasMasuk.Text = "Kas Masuk";
            this.cbPerbankan_KasMasuk.UseVisualStyleBackColor = true;
            this.cbPerbankan_KasMasuk.CheckedChanged += new System.EventHandler(this.cbPerbankan_KasMasuk_CheckedChanged);
            // 
            // cbPerbankan_KasMasukEdit
            // 
            this.cbPerbankan_KasMasukEdit.Enabled = false;
            this.cbPerbankan_KasMasukEdit.Location = new System.Drawing.Point(40, 48);
            this.cbPerbankan_KasMasukEdit.Name = "cbPerbankan_KasMasukEdit";
            this.cbPerbankan_KasMasukEdit.Size = new System.Drawing.Size(236, 17);
            this.cbPerbankan_KasMasukEdit.TabIndex = 4;
            this.cbPerbankan_KasMasukEdit.Text = "Edit, Hapus Kas Masuk";
            this.cbPerbankan_KasMasukEdit.UseVisualStyleBackColor = true;
            // 
            // cbPerbankan_KasMasukInput
            // 
            this.cbPerbankan_KasMasukInput.Enabled = false;
            this.cbPerbankan_KasMasukInput.Location = new System.Drawing.Point(40, 32);
            this.cbPerbankan_KasMasukInput.Name = "cbPerbankan_KasMasukInput";
            this.cbPerbankan_KasMasukInput.Size = new System.Drawing.Size(206, 17);
            this.cbPerbankan_KasMasukInput.TabIndex = 3;
            this.cbPerbankan_KasMasukInput.Text = "Input Kas Masuk";
            this.cbPerbankan_KasMasukInput.UseVisualStyleBackColor = true;
            // 
            // pgLaporan
            // 
            this.pgLaporan.BackColor = System.Drawing.SystemColors.Control;
            this.pgLaporan.Controls.Add(this.cbLaporan_Persediaan);
            this.pgLaporan.Controls.Add(this.cbLaporan_Pembelian);
            this.pgLaporan.Controls.Add(this.cbLaporan_Penjualan);
            this.pgLaporan.Controls.Add(this.cbLaporan_BukuBesar);
            this.pgLaporan.Controls.Add(this.cbLaporan_Keuangan);
            this.pgLaporan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgLaporan.Location = new System.Drawing.Point(0, 0);
            this.pgLaporan.Name = "pgLaporan";
            this.pgLaporan.Size = new System.Drawing.Size(479, 383);
            this.pgLaporan.TabIndex = 6;
            this.pgLaporan.Tag = "7";
            this.pgLaporan.Text = "Page_1";
            // 
            // cbLaporan_Persediaan
            // 
            this.cbLaporan_Persediaan.Location = new System.Drawing.Point(3, 91);
            this.cbLaporan_Persediaan.Name = "cbLaporan_Persediaan";
            this.cbLaporan_Persediaan.Size = new System.Drawing.Size(236, 17);
            this.cbLaporan_Persediaan.TabIndex = 35;
            this.cbLaporan_Persediaan.Text = "Laporan Persediaan";
            this.cbLaporan_Persediaan.UseVisualStyleBackColor = true;
            // 
            // cbLaporan_Pembelian
            // 
            this.cbLaporan_Pembelian.Location = new System.Drawing.Point(3, 68);
            this.cbLaporan_Pembelian.Name = "cbLaporan_Pembelian";
            this.cbLaporan_Pembelian.Size = new System.Drawing.Size(236, 17);
            this.cbLaporan_Pembelian.TabIndex = 34;
            this.cbLaporan_Pembelian.Text = "Laporan Pembelian dan Hutang Usaha";
            this.cbLaporan_Pembelian.UseVisualStyleBackColor = true;
            // 
            // cbLaporan_Penjualan
            // 
            this.cbLaporan_Penjualan.Location = new System.Drawing.Point(3, 48);
            this.cbLaporan_Penjualan.Name = "cbLaporan_Penjualan";
            this.cbLaporan_Penjualan.Size = new System.Drawing.Size(236, 17);
            this.cbLaporan_Penjualan.TabIndex = 33;
            this.cbLaporan_Penjualan.Text = "Laporan Penjualan dan Piutang Usaha";
            this.cbLaporan_Penjualan.UseVisualStyleBackColor = true;
            // 
            // cbLaporan_BukuBesar
            // 
            this.cbLaporan_BukuBesar.Location = new System.Drawing.Point(3, 25);
            this.cbLaporan_BukuBesar.Name = "cbLaporan_BukuBesar";
            this.cbLaporan_BukuBesar.Size = new System.Drawing.Size(236, 17);
            this.cbLaporan_BukuBesar.TabIndex = 32;
            this.cbLaporan_BukuBesar.Text = "Laporan Buku Besar";
            this.cbLaporan_BukuBesar.UseVisualStyleBackColor = true;
            // 
            // cbLaporan_Keuangan
            // 
            this.cbLaporan_Keuangan.Location = new System.Drawing.Point(3, 3);
            this.cbLaporan_Keuangan.Name = "cbLaporan_Keuangan";
            this.cbLaporan_Keuangan.Size = new System.Drawing.Size(236, 17);
            this.cbLaporan_Keuangan.TabIndex = 31;
            this.cbLaporan_Keuangan.Text = "Laporan Keuangan";
            this.cbLaporan_Keuangan.UseVisualStyleBackColor = true;
            // 
            // pgDataMaster
            // 
            this.pgDataMaster.BackColor = System.Drawing.SystemColors.Control;
            this.pgDataMaster.Controls.Add(this.gbGudangDept);
            this.pgDataMaster.Controls.Add(this.groupBox9);
            this.pgDataMaster.Controls.Add(this.groupBox8);
            this.pgDataMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgDataMaster.Location = new System.Drawing.Point(0, 0);
            this.pgDataMaster.Name = "pgDataMaster";
            this.pgDataMaster.Size = new System.Drawing.Size(479, 383);
            this.pgDataMaster.TabIndex = 7;
            this.pgDataMaster.Tag = "1";
            this.pgDataMaster.Text = "Page_1";
            // 
            // gbGudangDept
            // 
            this.gbGudangDept.Controls.Add(this.cbDataMaster_LimitDept);
            this.gbGudangDept.Controls.Add(this.cbDataMaster_LimitGudang);
            this.gbGudangDept.Controls.Add(this.pnlLimitasiDept);
            this.gbGudangDept.Controls.Add(this.pnlLimitasiGudang);
            this.gbGudangDept.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbGudangDept.Location = new System.Drawing.Point(0, 146);
            this.gbGudangDept.Name = "gbGudangDept";
            this.gbGudangDept.Size = new System.Drawing.Size(479, 205);
            this.gbGudangDept.TabIndex = 14;
            this.gbGudangDept.TabStop = false;
            this.gbGudangDept.Text = "Gudang dan Deparment";
            // 
            // cbDataMaster_LimitDept
            // 
            this.cbDataMaster_LimitDept.Location = new System.Drawing.Point(237, 19);
            this.cbDataMaster_LimitDept.Name = "cbDataMaster_LimitDept";
            this.cbDataMaster_LimitDept.Size = new System.Drawing.Size(220, 17);
            this.cbDataMaster_LimitDept.TabIndex = 28;
            this.cbDataMaster_LimitDept.Text = "Limitasi Departement";
            this.cbDataMaster_LimitDept.UseVisualStyleBackColor = true;
            this.cbDataMaster_LimitDept.CheckedChanged += new System.EventHandler(this.cbDataMaster_LimitDept_CheckedChanged);
            // 
            // cbDataMaster_LimitGudang
            // 
            this.cbDataMaster_LimitGudang.Location = new System.Drawing.Point(8, 19);
            this.cbDataMaster_LimitGudang.Name = "cbDataMaster_LimitGudang";
            this.cbDataMaster_LimitGudang.Size = new System.Drawing.Size(220, 17);
            this.cbDataMaster_LimitGudang.TabIndex = 27;
            this.cbDataMaster_LimitGudang.Text = "Limitasi Gudang";
            this.cbDataMaster_LimitGudang.UseVisualStyleBackColor = true;
            this.cbDataMaster_LimitGudang.CheckedChanged += new System.EventHandler(this.cbDataMaster_LimitGudang_CheckedChanged);
            // 
            // pnlLimitasiDept
            // 
            this.pnlLimitasiDept.Controls.Add(this.dgvLimitasiDept);
            this.pnlLimitasiDept.Location = new System.Drawing.Point(237, 36);
            this.pnlLimitasiDept.Name = "pnlLimitasiDept";
            this.pnlLimitasiDept.Size = new System.Drawing.Size(227, 157);
            this.pnlLimitasiDept.TabIndex = 1;
            this.pnlLimitasiDept.Visible = false;
            // 
            // dgvLimitasiDept
            // 
            this.dgvLimitasiDept.AllowUserToAddRows = false;
            this.dgvLimitasiDept.AllowUserToDeleteRows = false;
            this.dgvLimitasiDept.AllowUserToResizeRows = false;
            this.dgvLimitasiDept.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLimitasiDept.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLimitasiDept.ContextMenuStrip = this.cmsLimitDept;
            this.dgvLimitasiDept.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLimitasiDept.Location = new System.Drawing.Point(0, 0);
            this.dgvLimitasiDept.MultiSelect = false;
            this.dgvLimitasiDept.Name = "dgvLimitasiDept";
            this.dgvLimitasiDept.RowHeadersVisible = false;
            this.dgvLimitasiDept.Size = new System.Drawing.Size(227, 157);
            this.dgvLimitasiDept.TabIndex = 3;
            // 
            // cmsLimitDept
            // 
            this.cmsLimitDept.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.cmsLimitDept.Name = "cmsPendapatan";
            this.cmsLimitDept.Size = new System.Drawing.Size(137, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem1.Text = "&Add";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem2.Text = "&Hapus Baris";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // pnlLimitasiGudang
            // 
            this.pnlLimitasiGudang.Controls.Add(this.dgvLimitasiGudang);
            this.pnlLimitasiGudang.Location = new System.Drawing.Point(8, 36);
            this.pnlLimitasiGudang.Name = "pnlLimitasiGudang";
            this.pnlLimitasiGudang.Size = new System.Drawing.Size(227, 157);
            this.pnlLimitasiGudang.TabIndex = 0;
            this.pnlLimitasiGudang.Visible = false;
            // 
            // dgvLimitasiGudang
            // 
            this.dgvLimitasiGudang.AllowUserToAddRows = false;
            this.dgvLimitasiGudang.AllowUserToDeleteRows = false;
            this.dgvLimitasiGudang.AllowUserToResizeRows = false;
            this.dgvLimitasiGudang.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLimitasiGudang.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLimitasiGudang.ContextMenuStrip = this.cmsLimitGudang;
            this.dgvLimitasiGudang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLimitasiGudang.Location = new System.Drawing.Point(0, 0);
            this.dgvLimitasiGudang.MultiSelect = false;
            this.dgvLimitasiGudang.Name = "dgvLimitasiGudang";
            this.dgvLimitasiGudang.RowHeadersVisible = false;
            this.dgvLimitasiGudang.Size = new System.Drawing.Size(227, 157);
            this.dgvLimitasiGudang.TabIndex = 3;
            // 
            // cmsLimitGudang
            // 
            this.cmsLimitGudang.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.hapusBarisToolStripMenuItem});
            this.cmsLimitGudang.Name = "cmsPendapatan";
            this.cmsLimitGudang.Size = new System.Drawing.Size(137, 48);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.addToolStripMenuItem.Text = "&Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.hapusBarisToolStripMenuItem.Text = "&Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.hapusBarisToolStripMenuItem_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cbDataMasterBaru);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(0, 101);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(479, 45);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Data Master";
            // 
            // cbDataMasterBaru
            // 
            this.cbDataMasterBaru.Location = new System.Drawing.Point(25, 19);
            this.cbDataMasterBaru.Name = "cbDataMasterBaru";
            this.cbDataMasterBaru.Size = new System.Drawing.Size(238, 17);
            this.cbDataMasterBaru.TabIndex = 6;
            this.cbDataMasterBaru.Text = "Buat Baru, Edit, Hapus Data Master";
            this.cbDataMasterBaru.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cbAkuntansi_SaldoAwalAkun);
            this.groupBox8.Controls.Add(this.cbDataMaster_SaldoAwalPiutang);
            this.groupBox8.Controls.Add(this.cbDataMaster_SaldoAwalPersediaan);
            this.groupBox8.Controls.Add(this.cbDataMaster_SaldoAwalHutang);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.Location = new System.Drawing.Point(0, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(479, 101);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Saldo Awal";
            // 
            // cbAkuntansi_SaldoAwalAkun
            // 
            this.cbAkuntansi_SaldoAwalAkun.Location = new System.Drawing.Point(25, 15);
            this.cbAkuntansi_SaldoAwalAkun.Name = "cbAkuntansi_SaldoAwalAkun";
            this.cbAkuntansi_SaldoAwalAkun.Size = new System.Drawing.Size(236, 17);
            this.cbAkuntansi_SaldoAwalAkun.TabIndex = 25;
            this.cbAkuntansi_SaldoAwalAkun.Text = "Saldo Awal Akun";
            this.cbAkuntansi_SaldoAwalAkun.UseVisualStyleBackColor = true;
            // 
            // cbDataMaster_SaldoAwalPiutang
            // 
            this.cbDataMaster_SaldoAwalPiutang.AutoSize = true;
            this.cbDataMaster_SaldoAwalPiutang.Location = new System.Drawing.Point(25, 80);
            this.cbDataMaster_SaldoAwalPiutang.Name = "cbDataMaster_SaldoAwalPiutang";
            this.cbDataMaster_SaldoAwalPiutang.Size = new System.Drawing.Size(152, 17);
            this.cbDataMaster_SaldoAwalPiutang.TabIndex = 9;
            this.cbDataMaster_SaldoAwalPiutang.Text = "Saldo Awal Piutang Usaha";
            this.cbDataMaster_SaldoAwalPiutang.UseVisualStyleBackColor = true;
            // 
            // cbDataMaster_SaldoAwalPersediaan
            // 
            this.cbDataMaster_SaldoAwalPersediaan.AutoSize = true;
            this.cbDataMaster_SaldoAwalPersediaan.Location = new System.Drawing.Point(25, 36);
            this.cbDataMaster_SaldoAwalPersediaan.Name = "cbDataMaster_SaldoAwalPersediaan";
            this.cbDataMaster_SaldoAwalPersediaan.Size = new System.Drawing.Size(135, 17);
            this.cbDataMaster_SaldoAwalPersediaan.TabIndex = 7;
            this.cbDataMaster_SaldoAwalPersediaan.Text = "Saldo Awal Persediaan";
            this.cbDataMaster_SaldoAwalPersediaan.UseVisualStyleBackColor = true;
            // 
            // cbDataMaster_SaldoAwalHutang
            // 
            this.cbDataMaster_SaldoAwalHutang.AutoSize = true;
            this.cbDataMaster_SaldoAwalHutang.Location = new System.Drawing.Point(25, 58);
            this.cbDataMaster_SaldoAwalHutang.Name = "cbDataMaster_SaldoAwalHutang";
            this.cbDataMaster_SaldoAwalHutang.Size = new System.Drawing.Size(151, 17);
            this.cbDataMaster_SaldoAwalHutang.TabIndex = 8;
            this.cbDataMaster_SaldoAwalHutang.Text = "Saldo Awal Hutang Usaha";
            this.cbDataMaster_SaldoAwalHutang.UseVisualStyleBackColor = true;
            // 
            // pgHakMobile
            // 
            this.pgHakMobile.BackColor = System.Drawing.SystemColors.Control;
            this.pgHakMobile.Controls.Add(this.groupBox15);
            this.pgHakMobile.Controls.Add(this.groupBox14);
            this.pgHakMobile.Controls.Add(this.groupBox12);
            this.pgHakMobile.Controls.Add(this.groupBox11);
            this.pgHakMobile.Controls.Add(this.groupBox13);
            this.pgHakMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgHakMobile.Location = new System.Drawing.Point(0, 0);
            this.pgHakMobile.Name = "pgHakMobile";
            this.pgHakMobile.Size = new System.Drawing.Size(479, 383);
            this.pgHakMobile.TabIndex = 8;
            this.pgHakMobile.Tag = "8";
            this.pgHakMobile.Text = "Hak Akses Mobile";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.cbMobile_EditStokOpname);
            this.groupBox15.Controls.Add(this.cbMobile_EditTransferBarang);
            this.groupBox15.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox15.Location = new System.Drawing.Point(0, 255);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(479, 60);
            this.groupBox15.TabIndex = 14;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Transaksi Persediaan";
            // 
            // cbMobile_EditStokOpname
            // 
            this.cbMobile_EditStokOpname.Location = new System.Drawing.Point(25, 15);
            this.cbMobile_EditStokOpname.Name = "cbMobile_EditStokOpname";
            this.cbMobile_EditStokOpname.Size = new System.Drawing.Size(236, 17);
            this.cbMobile_EditStokOpname.TabIndex = 25;
            this.cbMobile_EditStokOpname.Text = "Edit, Hapus Transaksi Stok Opname";
            this.cbMobile_EditStokOpname.UseVisualStyleBackColor = true;
            // 
            // cbMobile_EditTransferBarang
            // 
            this.cbMobile_EditTransferBarang.AutoSize = true;
            this.cbMobile_EditTransferBarang.Location = new System.Drawing.Point(25, 33);
            this.cbMobile_EditTransferBarang.Name = "cbMobile_EditTransferBarang";
            this.cbMobile_EditTransferBarang.Size = new System.Drawing.Size(209, 17);
            this.cbMobile_EditTransferBarang.TabIndex = 7;
            this.cbMobile_EditTransferBarang.Text = "Edit, Hapus Transaksi Transfer Barang";
            this.cbMobile_EditTransferBarang.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.cbMobile_InputPembayaranHutang);
            this.groupBox14.Controls.Add(this.cbMobile_EditPenerimaanBarang);
            this.groupBox14.Controls.Add(this.cbMobile_EditPembelian);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox14.Location = new System.Drawing.Point(0, 180);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(479, 75);
            this.groupBox14.TabIndex = 13;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Transaksi Penerimaan Barang && Pembelian";
            // 
            // cbMobile_InputPembayaranHutang
            // 
            this.cbMobile_InputPembayaranHutang.AutoSize = true;
            this.cbMobile_InputPembayaranHutang.Location = new System.Drawing.Point(25, 51);
            this.cbMobile_InputPembayaranHutang.Name = "cbMobile_InputPembayaranHutang";
            this.cbMobile_InputPembayaranHutang.Size = new System.Drawing.Size(184, 17);
            this.cbMobile_InputPembayaranHutang.TabIndex = 26;
            this.cbMobile_InputPembayaranHutang.Text = "Input Pembayaran Hutang Usaha";
            this.cbMobile_InputPembayaranHutang.UseVisualStyleBackColor = true;
            // 
            // cbMobile_EditPenerimaanBarang
            // 
            this.cbMobile_EditPenerimaanBarang.Location = new System.Drawing.Point(25, 15);
            this.cbMobile_EditPenerimaanBarang.Name = "cbMobile_EditPenerimaanBarang";
            this.cbMobile_EditPenerimaanBarang.Size = new System.Drawing.Size(236, 17);
            this.cbMobile_EditPenerimaanBarang.TabIndex = 25;
            this.cbMobile_EditPenerimaanBarang.Text = "Edit, Hapus Transaksi Penerimaan Barang";
            this.cbMobile_EditPenerimaanBarang.UseVisualStyleBackColor = true;
            // 
            // cbMobile_EditPembelian
            // 
            this.cbMobile_EditPembelian.AutoSize = true;
            this.cbMobile_EditPembelian.Location = new System.Drawing.Point(25, 33);
            this.cbMobile_EditPembelian.Name = "cbMobile_EditPembelian";
            this.cbMobile_EditPembelian.Size = new System.Drawing.Size(182, 17);
            this.cbMobile_EditPembelian.TabIndex = 7;
            this.cbMobile_EditPembelian.Text = "Edit, Hapus Transaksi Pembelian";
            this.cbMobile_EditPembelian.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cbMobile_EditPenjualan);
            this.groupBox12.Controls.Add(this.cbMobile_InputPembayaranPiutang);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox12.Location = new System.Drawing.Point(0, 120);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(479, 60);
            this.groupBox12.TabIndex = 11;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Transaksi Penjualan";
            // 
            // cbMobile_EditPenjualan
            // 
            this.cbMobile_EditPenjualan.Location = new System.Drawing.Point(25, 15);
            this.cbMobile_EditPenjualan.Name = "cbMobile_EditPenjualan";
            this.cbMobile_EditPenjualan.Size = new System.Drawing.Size(236, 17);
            this.cbMobile_EditPenjualan.TabIndex = 25;
            this.cbMobile_EditPenjualan.Text = "Edit, Hapus Transaksi Penjualan";
            this.cbMobile_EditPenjualan.UseVisualStyleBackColor = true;
            // 
            // cbMobile_InputPembayaranPiutang
            // 
            this.cbMobile_InputPembayaranPiutang.AutoSize = true;
            this.cbMobile_InputPembayaranPiutang.Location = new System.Drawing.Point(25, 33);
            this.cbMobile_InputPembayaranPiutang.Name = "cbMobile_InputPembayaranPiutang";
            this.cbMobile_InputPembayaranPiutang.Size = new System.Drawing.Size(151, 17);
            this.cbMobile_InputPembayaranPiutang.TabIndex = 7;
            this.cbMobile_InputPembayaranPiutang.Text = "Input Pembayaran Piutang";
            this.cbMobile_InputPembayaranPiutang.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cbMobile_InputDataMaster);
            this.groupBox11.Controls.Add(this.cbMobile_EditDataMaster);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox11.Location = new System.Drawing.Point(0, 60);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(479, 60);
            this.groupBox11.TabIndex = 10;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Data Master";
            // 
            // cbMobile_InputDataMaster
            // 
            this.cbMobile_InputDataMaster.Location = new System.Drawing.Point(25, 15);
            this.cbMobile_InputDataMaster.Name = "cbMobile_InputDataMaster";
            this.cbMobile_InputDataMaster.Size = new System.Drawing.Size(236, 17);
            this.cbMobile_InputDataMaster.TabIndex = 25;
            this.cbMobile_InputDataMaster.Text = "Input Data Master";
            this.cbMobile_InputDataMaster.UseVisualStyleBackColor = true;
            // 
            // cbMobile_EditDataMaster
            // 
            this.cbMobile_EditDataMaster.AutoSize = true;
            this.cbMobile_EditDataMaster.Location = new System.Drawing.Point(25, 33);
            this.cbMobile_EditDataMaster.Name = "cbMobile_EditDataMaster";
            this.cbMobile_EditDataMaster.Size = new System.Drawing.Size(142, 17);
            this.cbMobile_EditDataMaster.TabIndex = 7;
            this.cbMobile_EditDataMaster.Text = "Edit, Hapus Data Master";
            this.cbMobile_EditDataMaster.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.cbMobile_SetupProgram);
            this.groupBox13.Controls.Add(this.cbMobile_Dashboard);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox13.Location = new System.Drawing.Point(0, 0);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(479, 60);
            this.groupBox13.TabIndex = 12;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Setup Umum";
            // 
            // cbMobile_SetupProgram
            // 
            this.cbMobile_SetupProgram.Location = new System.Drawing.Point(25, 33);
            this.cbMobile_SetupProgram.Name = "cbMobile_SetupProgram";
            this.cbMobile_SetupProgram.Size = new System.Drawing.Size(236, 17);
            this.cbMobile_SetupProgram.TabIndex = 27;
            this.cbMobile_SetupProgram.Text = "Setup Program";
            this.cbMobile_SetupProgram.UseVisualStyleBackColor = true;
            // 
            // cbMobile_Dashboard
            // 
            this.cbMobile_Dashboard.Location = new System.Drawing.Point(25, 15);
            this.cbMobile_Dashboard.Name = "cbMobile_Dashboard";
            this.cbMobile_Dashboard.Size = new System.Drawing.Size(236, 17);
            this.cbMobile_Dashboard.TabIndex = 26;
            this.cbMobile_Dashboard.Text = "Dashboard Home";
            this.cbMobile_Dashboard.UseVisualStyleBackColor = true;
            // 
            // frmManageUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 422);
            this.Controls.Add(this.multiPanel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManageUsers";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hak Akses User ";
            this.Load += new System.EventHandler(this.frmManageUsers_Load);
            this.Resize += new System.EventHandler(this.frmManageUsers_Resize);
            this.panel1.ResumeLayout(false);
            this.pnlHakMobile.ResumeLayout(false);
            this.pnlLaporan.ResumeLayout(false);
            this.pnlAkuntansi.ResumeLayout(false);
            this.pnlPersediaan.ResumeLayout(false);
            this.pnlPembelian.ResumeLayout(false);
            this.pnlPenjualan.ResumeLayout(false);
            this.pnlSistem.ResumeLayout(false);
            this.pnlDataMaster.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.multiPanel1.ResumeLayout(false);
            this.pgSistem.ResumeLayout(false);
            this.pgSistem.PerformLayout();
            this.pgPenjualan.ResumeLayout(false);
            this.gbPiutangUsaha.ResumeLayout(false);
            this.gbPiutangUsaha.PerformLayout();
            this.gbReturPenjualan.ResumeLayout(false);
            this.gbReturPenjualan.PerformLayout();
            this.gbFakturPenjualan.ResumeLayout(false);
            this.gbFakturPenjualan.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.gbOrderPenjualan.ResumeLayout(false);
            this.gbOrderPenjualan.PerformLayout();
            this.pgPembelian.ResumeLayout(false);
            this.gbHutangUsaha.ResumeLayout(false);
            this.gbHutangUsaha.PerformLayout();
            this.gbReturPembelian.ResumeLayout(false);
            this.gbReturPembelian.PerformLayout();
            this.gbFakturPembelian.ResumeLayout(false);
            this.gbFakturPembelian.PerformLayout();
            this.gbOrderPembelian.ResumeLayout(false);
            this.gbOrderPembelian.PerformLayout();
            this.pgPersediaan.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pgAkuntansi.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.pgLaporan.ResumeLayout(false);
            this.pgDataMaster.ResumeLayout(false);
            this.gbGudangDept.ResumeLayout(false);
            this.pnlLimitasiDept.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimitasiDept)).EndInit();
            this.cmsLimitDept.ResumeLayout(false);
            this.pnlLimitasiGudang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimitasiGudang)).EndInit();
            this.cmsLimitGudang.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.pgHakMobile.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

}
