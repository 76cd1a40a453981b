using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        /// <summary>
        /// tabControl1 is added first so it fills what the docked panels leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label99;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBukaDataPending = new System.Windows.Forms.Button();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.btnPendingTransaksi = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.ckAmbilDariPesananOutlet = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSubSupplier = new System.Windows.Forms.TextBox();
            this.btnSubSupplier = new BriviVan.Components.ButtonImg();
            this.txtNoRef = new BriviVan.Components.MyTextBox();
            this.txtSupplier = new System.Windows.Forms.TextBox();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.pnlGudang = new System.Windows.Forms.Panel();
            this.btnGudang = new BriviVan.Components.ButtonImg();
            this.label19 = new System.Windows.Forms.Label();
            this.txtGudang = new System.Windows.Forms.TextBox();
            this.btnPenerima = new BriviVan.Components.ButtonImg();
            this.pnlKet = new System.Windows.Forms.Panel();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.pnlPO = new System.Windows.Forms.Panel();
            this.btnPO = new BriviVan.Components.ButtonImg();
            this.lbNomorPO = new System.Windows.Forms.Label();
            this.txtNomorPO = new System.Windows.Forms.TextBox();
            this.dtTanggalTrans = new BriviVan.Components.MDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbJudul = new System.Windows.Forms.Label();
            this.cbTipePembelian = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbPosting = new System.Windows.Forms.CheckBox();
            this.cbDiskonSebelumPajak = new System.Windows.Forms.CheckBox();
            this.lbHistorySupplier = new System.Windows.Forms.LinkLabel();
            this.cbTunai = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbTipe = new System.Windows.Forms.ComboBox();
            this.cbDiskonDalam = new System.Windows.Forms.CheckBox();
            this.cbOrderClose = new System.Windows.Forms.CheckBox();
            this.pnlPOS = new System.Windows.Forms.Panel();
            this.txtCariBarangPerSupplier = new BriviVan.Components.MyTextBox();
            this.txtQTY = new System.Windows.Forms.TextBox();
            this.btnItemScan = new System.Windows.Forms.Button();
            this.txtItemScan = new System.Windows.Forms.TextBox();
            this.ckLoadBarangPerSupplier = new System.Windows.Forms.CheckBox();
            this.pnlDebitKreditMemo = new System.Windows.Forms.Panel();
            this.btnShipVia = new BriviVan.Components.ButtonImg();
            this.cbShipVia = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dtTanggalPengantaran = new BriviVan.Components.MDateTimePicker();
            this.pnlKredit = new System.Windows.Forms.Panel();
            this.btnTOP = new BriviVan.Components.ButtonImg();
            this.cbTOP = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotalPembelian = new System.Windows.Forms.Label();
            this.txtTotalPajak = new System.Windows.Forms.Label();
            this.txtSubTotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUangMuka = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lbUangMuka = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtBiayaLain = new System.Windows.Forms.TextBox();
            this.txtDiskonPersen = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDiskonNominal = new System.Windows.Forms.TextBox();
            this.lbTotalPembelian = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.dgvItemPembelian = new System.Windows.Forms.DataGridView();
            this.ACC_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsItemPembelian = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingHargaJualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDataBarangToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miMasukkanExDate = new System.Windows.Forms.ToolStripMenuItem();
            this.masukkanNoSeriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvBiayaPembelian = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSerial = new System.Windows.Forms.DataGridView();
            this.ITEMINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDBARANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SERIAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOJURNAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAkunUangMuka = new System.Windows.Forms.Button();
            this.txtAkunUangMuka = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnAkunDiskon = new System.Windows.Forms.Button();
            this.txtAkunDiskon = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnAkunBiayaLain = new System.Windows.Forms.Button();
            this.txtAkunBiayaLain = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.btnAkunPembelian = new System.Windows.Forms.Button();
            this.txtAkunPembelian = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.dgvDetailOrder = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpItem = new System.Windows.Forms.TabPage();
            this.tpBiaya = new System.Windows.Forms.TabPage();
            this.tpUangMuka = new System.Windows.Forms.TabPage();
            this.tpAkuntansi = new System.Windows.Forms.TabPage();
            this.dgvExpireDate = new System.Windows.Forms.DataGridView();
            this.ITEMINDEXEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDBARANGEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BATCHNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QTYKELUAR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NOJURNALEXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtUserInput = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnBagPembelian = new BriviVan.Components.ButtonImg();
            this.cbBagPembelian = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            label99 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlGudang.SuspendLayout();
            this.pnlKet.SuspendLayout();
            this.pnlPO.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlPOS.SuspendLayout();
            this.pnlDebitKreditMemo.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlKredit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemPembelian)).BeginInit();
            this.cmsItemPembelian.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBiayaPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailOrder)).BeginInit();
            this.tpItem.SuspendLayout();
            this.tpBiaya.SuspendLayout();
            this.tpAkuntansi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBagPembelian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShipVia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPO)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(3, 3);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(116, 13);
            label3.TabIndex = 26;
            label3.Text = "Tanggal Pengantaran :";
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(3, 99);
            label99.Name = "tANGGALLabel";
            label99.Size = new System.Drawing.Size(52, 13);
            label99.TabIndex = 22;
            label99.Text = "Tanggal :";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(3, 9);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(68, 13);
            label5.TabIndex = 24;
            label5.Text = "Keterangan :";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(375, 8);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(29, 13);
            label12.TabIndex = 103;
            label12.Text = "Qty :";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel1.Controls.Add(this.btnBukaDataPending);
            this.panel1.Controls.Add(this.btnHapusBaris);
            this.panel1.Controls.Add(this.btnPendingTransaksi);
            this.panel1.Controls.Add(this.btnBatal);
            this.panel1.Controls.Add(this.btnSimpan);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 455);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(724, 39);
            this.panel1.TabIndex = 10;
            // 
            // btnBukaDataPending
            // 
            this.btnBukaDataPending.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBukaDataPending.Location = new System.Drawing.Point(229, 8);
            this.btnBukaDataPending.Name = "btnBukaDataPending";
            this.btnBukaDataPending.Size = new System.Drawing.Size(117, 23);
            this.btnBukaDataPending.TabIndex = 20;
            this.btnBukaDataPending.Text = "Bu&ka Data Pending";
            this.btnBukaDataPending.UseVisualStyleBackColor = true;
            this.btnBukaDataPending.Visible = false;
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHapusBaris.Location = new System.Drawing.Point(3, 8);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(107, 23);
            this.btnHapusBaris.TabIndex = 19;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.UseVisualStyleBackColor = true;
            this.btnHapusBaris.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnPendingTransaksi
            // 
            this.btnPendingTransaksi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPendingTransaksi.Location = new System.Drawing.Point(116, 8);
            this.btnPendingTransaksi.Name = "btnPendingTransaksi";
            this.btnPendingTransaksi.Size = new System.Drawing.Size(107, 23);
            this.btnPendingTransaksi.TabIndex = 18;
            this.btnPendingTransaksi.Text = "&Pending";
            this.btnPendingTransaksi.UseVisualStyleBackColor = true;
            this.btnPendingTransaksi.Visible = false;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(565, 8);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(75, 23);
            this.btnBatal.TabIndex = 17;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.UseVisualStyleBackColor = true;
            this.btnBatal.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(646, 8);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(75, 23);
            this.btnSimpan.TabIndex = 16;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.UseVisualStyleBackColor = true;
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(506, -16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "label7";
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeader.Controls.Add(this.ckAmbilDariPesananOutlet);
            this.pnlHeader.Controls.Add(this.label21);
            this.pnlHeader.Controls.Add(this.txtSubSupplier);
            this.pnlHeader.Controls.Add(this.btnSubSupplier);
            this.pnlHeader.Controls.Add(this.txtNoRef);
            this.pnlHeader.Controls.Add(this.txtSupplier);
            this.pnlHeader.Controls.Add(this.btnDept);
            this.pnlHeader.Controls.Add(this.txtDept);
            this.pnlHeader.Controls.Add(this.label26);
            this.pnlHeader.Controls.Add(this.pnlGudang);
            this.pnlHeader.Controls.Add(this.btnPenerima);
            this.pnlHeader.Controls.Add(this.pnlKet);
            this.pnlHeader.Controls.Add(this.pnlPO);
            this.pnlHeader.Controls.Add(this.dtTanggalTrans);
            this.pnlHeader.Controls.Add(label99);
            this.pnlHeader.Controls.Add(this.label2);
            this.pnlHeader.Controls.Add(this.label1);
            this.pnlHeader.Controls.Add(this.panel3);
            this.pnlHeader.Controls.Add(this.panel2);
            this.pnlHeader.Controls.Add(this.pnlPOS);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(724, 167);
            this.pnlHeader.TabIndex = 15;
            // 
            // ckAmbilDariPesananOutlet
            // 
            this.ckAmbilDariPesananOutlet.AutoSize = true;
            this.ckAmbilDariPesananOutlet.Location = new System.Drawing.Point(393, 101);
            this.ckAmbilDariPesananOutlet.Name = "ckAmbilDariPesananOutlet";
            this.ckAmbilDariPesananOutlet.Size = new System.Drawing.Size(149, 17);
            this.ckAmbilDariPesananOutlet.TabIndex = 190;
            this.ckAmbilDariPesananOutlet.Text = "Ambil Dari Pesanan Outlet";
            this.ckAmbilDariPesananOutlet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckAmbilDariPesananOutlet.UseVisualStyleBackColor = true;
            this.ckAmbilDariPesananOutlet.CheckedChanged += new System.EventHandler(this.ckAmbilDariPesananOutlet_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 56);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 13);
            this.label21.TabIndex = 189;
            this.label21.Text = "Sub Supplier :";
            // 
            // txtSubSupplier
            // 
            this.txtSubSupplier.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubSupplier.Location = new System.Drawing.Point(84, 52);
            this.txtSubSupplier.Name = "txtSubSupplier";
            this.txtSubSupplier.ReadOnly = true;
            this.txtSubSupplier.Size = new System.Drawing.Size(198, 20);
            this.txtSubSupplier.TabIndex = 188;
            // 
            // btnSubSupplier
            // 
            this.btnSubSupplier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSubSupplier.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSubSupplier.DownImage = null;
            this.btnSubSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnSubSupplier.HoverImage = null;
            this.btnSubSupplier.Location = new System.Drawing.Point(285, 51);
            this.btnSubSupplier.Name = "btnSubSupplier";
            this.btnSubSupplier.NormalImage = null;
            this.btnSubSupplier.Size = new System.Drawing.Size(22, 22);
            this.btnSubSupplier.TabIndex = 187;
            this.btnSubSupplier.TabStop = false;
            this.btnSubSupplier.Tag = "600";
            this.btnSubSupplier.Text = "Cari";
            this.btnSubSupplier.Click += new System.EventHandler(this.btnSubSupplier_Click);
            // 
            // txtNoRef
            // 
            this.txtNoRef.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNoRef.Location = new System.Drawing.Point(84, 74);
            this.txtNoRef.Name = "txtNoRef";
            this.txtNoRef.Size = new System.Drawing.Size(198, 20);
            this.txtNoRef.TabIndex = 186;
            this.txtNoRef.Text = "Test HighLigh";
            this.txtNoRef.TextHighlight = "Test HighLigh";
            // 
            // txtSupplier
            // 
            this.txtSupplier.BackColor = System.Drawing.SystemColors.Window;
            this.txtSupplier.Location = new System.Drawing.Point(84, 30);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(198, 20);
            this.txtSupplier.TabIndex = 171;
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDept.DownImage = null;
            this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDept.HoverImage = null;
            this.btnDept.Location = new System.Drawing.Point(285, 116);
            this.btnDept.Name = "btnDept";
            this.btnDept.NormalImage = null;
            this.btnDept.Size = new System.Drawing.Size(22, 22);
            this.btnDept.TabIndex = 170;
            this.btnDept.TabStop = false;
            this.btnDept.Tag = "600";
            this.btnDept.Text = "Cari";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.Location = new System.Drawing.Point(84, 118);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(198, 20);
            this.txtDept.TabIndex = 168;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 121);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(36, 13);
            this.label26.TabIndex = 169;
            this.label26.Text = "Dept :";
            // 
            // pnlGudang
            // 
            this.pnlGudang.Controls.Add(this.btnGudang);
            this.pnlGudang.Controls.Add(this.label19);
            this.pnlGudang.Controls.Add(this.txtGudang);
            this.pnlGudang.Location = new System.Drawing.Point(319, 50);
            this.pnlGudang.Name = "pnlGudang";
            this.pnlGudang.Size = new System.Drawing.Size(306, 26);
            this.pnlGudang.TabIndex = 142;
            // 
            // btnGudang
            // 
            this.btnGudang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGudang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudang.DownImage = null;
            this.btnGudang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnGudang.HoverImage = null;
            this.btnGudang.Location = new System.Drawing.Point(275, 3);
            this.btnGudang.Name = "btnGudang";
            this.btnGudang.NormalImage = null;
            this.btnGudang.Size = new System.Drawing.Size(22, 22);
            this.btnGudang.TabIndex = 142;
            this.btnGudang.TabStop = false;
            this.btnGudang.Tag = "600";
            this.btnGudang.Text = "Cari";
            this.btnGudang.Click += new System.EventHandler(this.btnGudang_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 13);
            this.label19.TabIndex = 33;
            this.label19.Text = "Gudang :";
            // 
            // txtGudang
            // 
            this.txtGudang.BackColor = System.Drawing.SystemColors.Window;
            this.txtGudang.Location = new System.Drawing.Point(74, 3);
            this.txtGudang.Name = "txtGudang";
            this.txtGudang.ReadOnly = true;
            this.txtGudang.Size = new System.Drawing.Size(198, 20);
            this.txtGudang.TabIndex = 32;
            // 
            // btnPenerima
            // 
            this.btnPenerima.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenerima.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPenerima.DownImage = null;
            this.btnPenerima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnPenerima.HoverImage = null;
            this.btnPenerima.Location = new System.Drawing.Point(285, 29);
            this.btnPenerima.Name = "btnPenerima";
            this.btnPenerima.NormalImage = null;
            this.btnPenerima.Size = new System.Drawing.Size(22, 22);
            this.btnPenerima.TabIndex = 141;
            this.btnPenerima.TabStop = false;
            this.btnPenerima.Tag = "600";
            this.btnPenerima.Text = "Cari";
            this.btnPenerima.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // pnlKet
            // 
            this.pnlKet.Controls.Add(this.txtKeterangan);
            this.pnlKet.Controls.Add(label5);
            this.pnlKet.Location = new System.Drawing.Point(319, 72);
            this.pnlKet.Name = "pnlKet";
            this.pnlKet.Size = new System.Drawing.Size(306, 26);
            this.pnlKet.TabIndex = 52;
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(74, 3);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(198, 22);
            this.txtKeterangan.TabIndex = 22;
            // 
            // pnlPO
            // 
            this.pnlPO.Controls.Add(this.btnPO);
            this.pnlPO.Controls.Add(this.lbNomorPO);
            this.pnlPO.Controls.Add(this.txtNomorPO);
            this.pnlPO.Location = new System.Drawing.Point(319, 26);
            this.pnlPO.Name = "pnlPO";
            this.pnlPO.Size = new System.Drawing.Size(306, 26);
            this.pnlPO.TabIndex = 51;
            this.pnlPO.Visible = false;
            // 
            // btnPO
            // 
            this.btnPO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPO.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPO.DownImage = null;
            this.btnPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnPO.HoverImage = null;
            this.btnPO.Location = new System.Drawing.Point(275, 3);
            this.btnPO.Name = "btnPO";
            this.btnPO.NormalImage = null;
            this.btnPO.Size = new System.Drawing.Size(22, 22);
            this.btnPO.TabIndex = 142;
            this.btnPO.TabStop = false;
            this.btnPO.Tag = "600";
            this.btnPO.Text = "Cari";
            this.btnPO.Click += new System.EventHandler(this.btnNomorPO_Click);
            // 
            // lbNomorPO
            // 
            this.lbNomorPO.AutoSize = true;
            this.lbNomorPO.Location = new System.Drawing.Point(3, 6);
            this.lbNomorPO.Name = "lbNomorPO";
            this.lbNomorPO.Size = new System.Drawing.Size(48, 13);
            this.lbNomorPO.TabIndex = 33;
            this.lbNomorPO.Text = "No. PO :";
            // 
            // txtNomorPO
            // 
            this.txtNomorPO.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomorPO.Location = new System.Drawing.Point(74, 3);
            this.txtNomorPO.Name = "txtNomorPO";
            this.txtNomorPO.ReadOnly = true;
            this.txtNomorPO.Size = new System.Drawing.Size(198, 20);
            this.txtNomorPO.TabIndex = 32;
            // 
            // dtTanggalTrans
            // 
            this.dtTanggalTrans.CustomFormat = "";
            this.dtTanggalTrans.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggalTrans.Location = new System.Drawing.Point(84, 96);
            this.dtTanggalTrans.Name = "dtTanggalTrans";
            this.dtTanggalTrans.Size = new System.Drawing.Size(198, 20);
            this.dtTanggalTrans.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "No. Transaksi :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Supplier :";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbJudul);
            this.panel3.Controls.Add(this.cbTipePembelian);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(518, 27);
            this.panel3.TabIndex = 49;
            // 
            // lbJudul
            // 
            this.lbJudul.AutoSize = true;
            this.lbJudul.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbJudul.Location = new System.Drawing.Point(2, 4);
            this.lbJudul.Name = "lbJudul";
            this.lbJudul.Size = new System.Drawing.Size(95, 19);
            this.lbJudul.TabIndex = 8;
            this.lbJudul.Text = "Pembelian";
            // 
            // cbTipePembelian
            // 
            this.cbTipePembelian.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTipePembelian.FormattingEnabled = true;
            this.cbTipePembelian.Items.AddRange(new object[] {
            "Order Pembelian",
            "Faktur Pembelian",
            "Retur Pembelian"});
            this.cbTipePembelian.Location = new System.Drawing.Point(267, 4);
            this.cbTipePembelian.Name = "cbTipePembelian";
            this.cbTipePembelian.Size = new System.Drawing.Size(150, 21);
            this.cbTipePembelian.TabIndex = 25;
            this.cbTipePembelian.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cbPosting);
            this.panel2.Controls.Add(this.cbDiskonSebelumPajak);
            this.panel2.Controls.Add(this.lbHistorySupplier);
            this.panel2.Controls.Add(this.cbTunai);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.cbTipe);
            this.panel2.Controls.Add(this.cbDiskonDalam);
            this.panel2.Controls.Add(this.cbOrderClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(518, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(206, 141);
            this.panel2.TabIndex = 23;
            // 
            // cbPosting
            // 
            this.cbPosting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPosting.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbPosting.Location = new System.Drawing.Point(139, 8);
            this.cbPosting.Name = "cbPosting";
            this.cbPosting.Size = new System.Drawing.Size(64, 17);
            this.cbPosting.TabIndex = 27;
            this.cbPosting.Text = "Posting";
            this.cbPosting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbPosting.UseVisualStyleBackColor = true;
            // 
            // cbDiskonSebelumPajak
            // 
            this.cbDiskonSebelumPajak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDiskonSebelumPajak.AutoSize = true;
            this.cbDiskonSebelumPajak.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbDiskonSebelumPajak.Location = new System.Drawing.Point(42, 104);
            this.cbDiskonSebelumPajak.Name = "cbDiskonSebelumPajak";
            this.cbDiskonSebelumPajak.Size = new System.Drawing.Size(160, 17);
            this.cbDiskonSebelumPajak.TabIndex = 57;
            this.cbDiskonSebelumPajak.Text = "Diskon Akhir Sebelum Pajak";
            this.cbDiskonSebelumPajak.UseVisualStyleBackColor = true;
            this.cbDiskonSebelumPajak.Visible = false;
            // 
            // lbHistorySupplier
            // 
            this.lbHistorySupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHistorySupplier.AutoSize = true;
            this.lbHistorySupplier.Location = new System.Drawing.Point(164, 55);
            this.lbHistorySupplier.Name = "lbHistorySupplier";
            this.lbHistorySupplier.Size = new System.Drawing.Size(39, 13);
            this.lbHistorySupplier.TabIndex = 56;
            this.lbHistorySupplier.TabStop = true;
            this.lbHistorySupplier.Text = "History";
            this.lbHistorySupplier.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbHistorySupplier_LinkClicked);
            // 
            // cbTunai
            // 
            this.cbTunai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTunai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTunai.FormattingEnabled = true;
            this.cbTunai.Items.AddRange(new object[] {
            "Tunai",
            "Kredit"});
            this.cbTunai.Location = new System.Drawing.Point(138, 30);
            this.cbTunai.Name = "cbTunai";
            this.cbTunai.Size = new System.Drawing.Size(65, 21);
            this.cbTunai.TabIndex = 31;
            this.cbTunai.SelectedIndexChanged += new System.EventHandler(this.cbTunai_CheckedChanged);
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(16, 33);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(34, 13);
            this.label27.TabIndex = 30;
            this.label27.Text = "Tipe :";
            // 
            // cbTipe
            // 
            this.cbTipe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipe.FormattingEnabled = true;
            this.cbTipe.Items.AddRange(new object[] {
            "Barang",
            "Jasa"});
            this.cbTipe.Location = new System.Drawing.Point(53, 30);
            this.cbTipe.Name = "cbTipe";
            this.cbTipe.Size = new System.Drawing.Size(83, 21);
            this.cbTipe.TabIndex = 29;
            this.cbTipe.SelectedIndexChanged += new System.EventHandler(this.cbTipe_SelectedIndexChanged);
            // 
            // cbDiskonDalam
            // 
            this.cbDiskonDalam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDiskonDalam.AutoSize = true;
            this.cbDiskonDalam.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbDiskonDalam.Location = new System.Drawing.Point(93, 121);
            this.cbDiskonDalam.Name = "cbDiskonDalam";
            this.cbDiskonDalam.Size = new System.Drawing.Size(109, 17);
            this.cbDiskonDalam.TabIndex = 27;
            this.cbDiskonDalam.Text = "Diskon Dalam (%)";
            this.cbDiskonDalam.UseVisualStyleBackColor = true;
            this.cbDiskonDalam.Visible = false;
            this.cbDiskonDalam.CheckedChanged += new System.EventHandler(this.cbDiskonDalam_CheckedChanged);
            // 
            // cbOrderClose
            // 
            this.cbOrderClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbOrderClose.Location = new System.Drawing.Point(53, 54);
            this.cbOrderClose.Name = "cbOrderClose";
            this.cbOrderClose.Size = new System.Drawing.Size(64, 17);
            this.cbOrderClose.TabIndex = 26;
            this.cbOrderClose.Text = "Selesai";
            this.cbOrderClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbOrderClose.UseVisualStyleBackColor = true;
            this.cbOrderClose.Visible = false;
            // 
            // pnlPOS
            // 
            this.pnlPOS.Controls.Add(this.txtCariBarangPerSupplier);
            this.pnlPOS.Controls.Add(this.txtQTY);
            this.pnlPOS.Controls.Add(this.btnItemScan);
            this.pnlPOS.Controls.Add(this.txtItemScan);
            this.pnlPOS.Controls.Add(label12);
            this.pnlPOS.Controls.Add(this.ckLoadBarangPerSupplier);
            this.pnlPOS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPOS.Location = new System.Drawing.Point(0, 141);
            this.pnlPOS.Name = "pnlPOS";
            this.pnlPOS.Size = new System.Drawing.Size(724, 26);
            this.pnlPOS.TabIndex = 50;
            this.pnlPOS.Resize += new System.EventHandler(this.pnlPOS_Resize);
            // 
            // txtCariBarangPerSupplier
            // 
            this.txtCariBarangPerSupplier.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCariBarangPerSupplier.Location = new System.Drawing.Point(594, 3);
            this.txtCariBarangPerSupplier.Name = "txtCariBarangPerSupplier";
            this.txtCariBarangPerSupplier.Size = new System.Drawing.Size(300, 20);
            this.txtCariBarangPerSupplier.TabIndex = 187;
            this.txtCariBarangPerSupplier.Text = "cari barang";
            this.txtCariBarangPerSupplier.TextHighlight = "cari barang";
            this.txtCariBarangPerSupplier.Visible = false;
            this.txtCariBarangPerSupplier.TextChanged += new System.EventHandler(this.txtCariBarangPerSupplier_TextChanged);
            // 
            // txtQTY
            // 
            this.txtQTY.Location = new System.Drawing.Point(403, 3);
            this.txtQTY.Name = "txtQTY";
            this.txtQTY.Size = new System.Drawing.Size(43, 20);
            this.txtQTY.TabIndex = 103;
            this.txtQTY.Text = "1";
            this.txtQTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQTY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQTY_KeyDown);
            // 
            // btnItemScan
            // 
            this.btnItemScan.Location = new System.Drawing.Point(342, 2);
            this.btnItemScan.Name = "btnItemScan";
            this.btnItemScan.Size = new System.Drawing.Size(30, 23);
            this.btnItemScan.TabIndex = 102;
            this.btnItemScan.Text = ". . .";
            this.btnItemScan.UseVisualStyleBackColor = true;
            this.btnItemScan.Click += new System.EventHandler(this.btnItemScan_Click);
            // 
            // txtItemScan
            // 
            this.txtItemScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtItemScan.Location = new System.Drawing.Point(3, 3);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.Size = new System.Drawing.Size(338, 22);
            this.txtItemScan.TabIndex = 101;
            this.txtItemScan.Text = "Barcode Scanner atau Masukkan Kode Barang / Jasa";
            this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
            this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
            this.txtItemScan.Enter += new System.EventHandler(this.txtItemScan_Enter);
            this.txtItemScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
            // 
            // ckLoadBarangPerSupplier
            // 
            this.ckLoadBarangPerSupplier.AutoSize = true;
            this.ckLoadBarangPerSupplier.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckLoadBarangPerSupplier.Location = new System.Drawing.Point(422, 4);
            this.ckLoadBarangPerSupplier.Name = "ckLoadBarangPerSupplier";
            this.ckLoadBarangPerSupplier.Size = new System.Drawing.Size(169, 17);
            this.ckLoadBarangPerSupplier.TabIndex = 188;
            this.ckLoadBarangPerSupplier.Text = "Load Barang Per Sub Supplier";
            this.ckLoadBarangPerSupplier.UseVisualStyleBackColor = true;
            // 
            // pnlDebitKreditMemo
            // 
            this.pnlDebitKreditMemo.Controls.Add(this.btnShipVia);
            this.pnlDebitKreditMemo.Controls.Add(this.cbShipVia);
            this.pnlDebitKreditMemo.Controls.Add(this.label8);
            this.pnlDebitKreditMemo.Location = new System.Drawing.Point(3, 42);
            this.pnlDebitKreditMemo.Name = "pnlDebitKreditMemo";
            this.pnlDebitKreditMemo.Size = new System.Drawing.Size(138, 43);
            this.pnlDebitKreditMemo.TabIndex = 47;
            // 
            // btnShipVia
            // 
            this.btnShipVia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShipVia.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShipVia.DownImage = null;
            this.btnShipVia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnShipVia.HoverImage = null;
            this.btnShipVia.Location = new System.Drawing.Point(116, 19);
            this.btnShipVia.Name = "btnShipVia";
            this.btnShipVia.NormalImage = null;
            this.btnShipVia.Size = new System.Drawing.Size(22, 22);
            this.btnShipVia.TabIndex = 144;
            this.btnShipVia.TabStop = false;
            this.btnShipVia.Tag = "600";
            this.btnShipVia.Text = "Cari";
            this.btnShipVia.Click += new System.EventHandler(this.btnShipVia_Click);
            // 
            // cbShipVia
            // 
            this.cbShipVia.DisplayMember = "NAMA";
            this.cbShipVia.FormattingEnabled = true;
            this.cbShipVia.Location = new System.Drawing.Point(6, 19);
            this.cbShipVia.Name = "cbShipVia";
            this.cbShipVia.Size = new System.Drawing.Size(107, 21);
            this.cbShipVia.TabIndex = 22;
            this.cbShipVia.ValueMember = "NOINDEX";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(74, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Pengantaran :";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dtTanggalPengantaran);
            this.panel5.Controls.Add(label3);
            this.panel5.Location = new System.Drawing.Point(3, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(139, 43);
            this.panel5.TabIndex = 27;
            // 
            // dtTanggalPengantaran
            // 
            this.dtTanggalPengantaran.CustomFormat = "";
            this.dtTanggalPengantaran.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTanggalPengantaran.Location = new System.Drawing.Point(6, 19);
            this.dtTanggalPengantaran.Name = "dtTanggalPengantaran";
            this.dtTanggalPengantaran.Size = new System.Drawing.Size(135, 20);
            this.dtTanggalPengantaran.TabIndex = 27;
            // 
            // pnlKredit
            // 
            this.pnlKredit.Controls.Add(this.btnTOP);
            this.pnlKredit.Controls.Add(this.cbTOP);
            this.pnlKredit.Controls.Add(this.label4);
            this.pnlKredit.Location = new System.Drawing.Point(140, 42);
            this.pnlKredit.Name = "pnlKredit";
            this.pnlKredit.Size = new System.Drawing.Size(138, 43);
            this.pnlKredit.TabIndex = 28;
            this.pnlKredit.Visible = false;
            // 
            // btnTOP
            // 
            this.btnTOP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTOP.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTOP.DownImage = null;
            this.btnTOP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTOP.HoverImage = null;
            this.btnTOP.Location = new System.Drawing.Point(116, 20);
            this.btnTOP.Name = "btnTOP";
            this.btnTOP.NormalImage = null;
            this.btnTOP.Size = new System.Drawing.Size(22, 22);
            this.btnTOP.TabIndex = 145;
            this.btnTOP.TabStop = false;
            this.btnTOP.Tag = "600";
            this.btnTOP.Text = "Cari";
            this.btnTOP.Click += new System.EventHandler(this.buttonImg2_Click);
            // 
            // cbTOP
            // 
            this.cbTOP.DisplayMember = "TOP";
            this.cbTOP.FormattingEnabled = true;
            this.cbTOP.Location = new System.Drawing.Point(6, 20);
            this.cbTOP.Name = "cbTOP";
            this.cbTOP.Size = new System.Drawing.Size(107, 21);
            this.cbTOP.TabIndex = 22;
            this.cbTOP.ValueMember = "NOINDEX";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Term Of Payement";
            // 
            // txtTotalPembelian
            // 
            this.txtTotalPembelian.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPembelian.Location = new System.Drawing.Point(571, 107);
            this.txtTotalPembelian.Name = "txtTotalPembelian";
            this.txtTotalPembelian.Size = new System.Drawing.Size(146, 15);
            this.txtTotalPembelian.TabIndex = 50;
            this.txtTotalPembelian.Text = "0";
            this.txtTotalPembelian.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalPajak
            // 
            this.txtTotalPajak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPajak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalPajak.Location = new System.Drawing.Point(571, 66);
            this.txtTotalPajak.Name = "txtTotalPajak";
            this.txtTotalPajak.Size = new System.Drawing.Size(146, 15);
            this.txtTotalPajak.TabIndex = 49;
            this.txtTotalPajak.Text = "0";
            this.txtTotalPajak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubTotal.Location = new System.Drawing.Point(571, 2);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Size = new System.Drawing.Size(146, 15);
            this.txtSubTotal.TabIndex = 48;
            this.txtSubTotal.Text = "0";
            this.txtSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(462, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 17);
            this.label6.TabIndex = 29;
            this.label6.Text = "Sub Total :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUangMuka
            // 
            this.txtUangMuka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUangMuka.BackColor = System.Drawing.SystemColors.Window;
            this.txtUangMuka.Enabled = false;
            this.txtUangMuka.Location = new System.Drawing.Point(571, 84);
            this.txtUangMuka.Name = "txtUangMuka";
            this.txtUangMuka.Size = new System.Drawing.Size(146, 20);
            this.txtUangMuka.TabIndex = 43;
            this.txtUangMuka.Text = "0";
            this.txtUangMuka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(606, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 13);
            this.label9.TabIndex = 34;
            this.label9.Text = "% =";
            // 
            // lbUangMuka
            // 
            this.lbUangMuka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbUangMuka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUangMuka.Location = new System.Drawing.Point(459, 85);
            this.lbUangMuka.Name = "lbUangMuka";
            this.lbUangMuka.Size = new System.Drawing.Size(110, 17);
            this.lbUangMuka.TabIndex = 42;
            this.lbUangMuka.Text = "Uang Muka :";
            this.lbUangMuka.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(459, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 17);
            this.label10.TabIndex = 31;
            this.label10.Text = "Diskon :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBiayaLain
            // 
            this.txtBiayaLain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBiayaLain.Location = new System.Drawing.Point(571, 20);
            this.txtBiayaLain.Name = "txtBiayaLain";
            this.txtBiayaLain.Size = new System.Drawing.Size(146, 20);
            this.txtBiayaLain.TabIndex = 41;
            this.txtBiayaLain.Text = "0";
            this.txtBiayaLain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiayaLain.TextChanged += new System.EventHandler(this.txtBiayaLain_TextChanged);
            this.txtBiayaLain.Enter += new System.EventHandler(this.txtBiayaLain_Enter);
            this.txtBiayaLain.Leave += new System.EventHandler(this.txtBiayaLain_Leave);
            this.txtBiayaLain.Validating += new System.ComponentModel.CancelEventHandler(this.txtBiayaLain_Validating);
            // 
            // txtDiskonPersen
            // 
            this.txtDiskonPersen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiskonPersen.Location = new System.Drawing.Point(571, 43);
            this.txtDiskonPersen.Name = "txtDiskonPersen";
            this.txtDiskonPersen.Size = new System.Drawing.Size(35, 20);
            this.txtDiskonPersen.TabIndex = 33;
            this.txtDiskonPersen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonPersen.TextChanged += new System.EventHandler(this.txtDiskonPersen_TextChanged);
            this.txtDiskonPersen.Enter += new System.EventHandler(this.txtDiskonPersen_Enter);
            this.txtDiskonPersen.Leave += new System.EventHandler(this.txtDiskonPersen_Leave);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(459, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(110, 17);
            this.label15.TabIndex = 40;
            this.label15.Text = "Biaya Lain :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiskonNominal
            // 
            this.txtDiskonNominal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiskonNominal.Location = new System.Drawing.Point(633, 43);
            this.txtDiskonNominal.Name = "txtDiskonNominal";
            this.txtDiskonNominal.Size = new System.Drawing.Size(84, 20);
            this.txtDiskonNominal.TabIndex = 35;
            this.txtDiskonNominal.Text = "0";
            this.txtDiskonNominal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiskonNominal.TextChanged += new System.EventHandler(this.txtDiskonNominal_TextChanged);
            this.txtDiskonNominal.Enter += new System.EventHandler(this.txtDiskonPersen_Enter);
            this.txtDiskonNominal.Leave += new System.EventHandler(this.txtDiskonNominal_Leave);
            // 
            // lbTotalPembelian
            // 
            this.lbTotalPembelian.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTotalPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalPembelian.Location = new System.Drawing.Point(459, 105);
            this.lbTotalPembelian.Name = "lbTotalPembelian";
            this.lbTotalPembelian.Size = new System.Drawing.Size(110, 17);
            this.lbTotalPembelian.TabIndex = 38;
            this.lbTotalPembelian.Text = "Total Pembelian :";
            this.lbTotalPembelian.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(459, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 17);
            this.label11.TabIndex = 36;
            this.label11.Text = "Total Pajak :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvItemPembelian
            // 
            this.dgvItemPembelian.AllowUserToDeleteRows = false;
            this.dgvItemPembelian.AllowUserToResizeRows = false;
            this.dgvItemPembelian.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItemPembelian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemPembelian.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemPembelian.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1});
            this.dgvItemPembelian.ContextMenuStrip = this.cmsItemPembelian;
            this.dgvItemPembelian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemPembelian.Location = new System.Drawing.Point(0, 0);
            this.dgvItemPembelian.MultiSelect = false;
            this.dgvItemPembelian.Name = "dgvItemPembelian";
            this.dgvItemPembelian.RowHeadersVisible = false;
            this.dgvItemPembelian.Size = new System.Drawing.Size(716, 136);
            this.dgvItemPembelian.TabIndex = 19;
            this.dgvItemPembelian.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPembelian_CellDoubleClick);
            this.dgvItemPembelian.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPembelian_CellEndEdit);
            this.dgvItemPembelian.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPembelian_CellEnter);
            this.dgvItemPembelian.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItemPembelian_CellFormatting);
            this.dgvItemPembelian.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPembelian_CellMouseEnter);
            this.dgvItemPembelian.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvItemPembelian_CellValidating);
            this.dgvItemPembelian.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItemPembelian_CellValueChanged);
            this.dgvItemPembelian.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvItemPembelian_CellValueNeeded);
            this.dgvItemPembelian.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvItemPembelian_CellValuePushed);
            this.dgvItemPembelian.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(this.dgvItemPembelian_ColumnStateChanged);
            this.dgvItemPembelian.CurrentCellChanged += new System.EventHandler(this.dgvItemPembelian_CurrentCellChanged);
            this.dgvItemPembelian.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvItemPembelian_DefaultValuesNeeded);
            this.dgvItemPembelian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItemPembelian_KeyDown);
            this.dgvItemPembelian.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvItemPembelian_KeyPress);
            this.dgvItemPembelian.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvItemPembelian_KeyUp);
            this.dgvItemPembelian.Leave += new System.EventHandler(this.dgvItemPembelian_Leave);
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle51.Format = "#.0,00";
            dataGridViewCellStyle51.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle51;
            this.ACC_NAME.HeaderText = "Nama Akun";
            this.ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // cmsItemPembelian
            // 
            this.cmsItemPembelian.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusBarisToolStripMenuItem,
            this.settingHargaJualToolStripMenuItem,
            this.editDataBarangToolStripMenuItem,
            this.toolStripMenuItem1,
            this.miMasukkanExDate,
            this.masukkanNoSeriToolStripMenuItem});
            this.cmsItemPembelian.Name = "cmsItemPembelian";
            this.cmsItemPembelian.Size = new System.Drawing.Size(202, 142);
            this.cmsItemPembelian.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItemPembelian_Opening);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.button1_Click);
            // 
            // settingHargaJualToolStripMenuItem
            // 
            this.settingHargaJualToolStripMenuItem.Name = "settingHargaJualToolStripMenuItem";
            this.settingHargaJualToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.settingHargaJualToolStripMenuItem.Text = "Setting Harga Jual";
            this.settingHargaJualToolStripMenuItem.Click += new System.EventHandler(this.settingHargaJualToolStripMenuItem_Click);
            // 
            // editDataBarangToolStripMenuItem
            // 
            this.editDataBarangToolStripMenuItem.Name = "editDataBarangToolStripMenuItem";
            this.editDataBarangToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.editDataBarangToolStripMenuItem.Text = "Edit Data Barang";
            this.editDataBarangToolStripMenuItem.Click += new System.EventHandler(this.editDataBarangToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(198, 6);
            // 
            // miMasukkanExDate
            // 
            this.miMasukkanExDate.Name = "miMasukkanExDate";
            this.miMasukkanExDate.Size = new System.Drawing.Size(201, 22);
            this.miMasukkanExDate.Text = "Masukkan ED dan Batch";
            this.miMasukkanExDate.Visible = false;
            this.miMasukkanExDate.Click += new System.EventHandler(this.miMasukkanExDate_Click);
            // 
            // masukkanNoSeriToolStripMenuItem
            // 
            this.masukkanNoSeriToolStripMenuItem.Name = "masukkanNoSeriToolStripMenuItem";
            this.masukkanNoSeriToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.masukkanNoSeriToolStripMenuItem.Text = "Masukkan No.Seri";
            this.masukkanNoSeriToolStripMenuItem.Visible = false;
            this.masukkanNoSeriToolStripMenuItem.Click += new System.EventHandler(this.masukkanNoSeriToolStripMenuItem_Click);
            // 
            // dgvBiayaPembelian
            // 
            this.dgvBiayaPembelian.AllowUserToDeleteRows = false;
            this.dgvBiayaPembelian.AllowUserToResizeRows = false;
            this.dgvBiayaPembelian.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBiayaPembelian.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBiayaPembelian.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvBiayaPembelian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBiayaPembelian.Location = new System.Drawing.Point(0, 0);
            this.dgvBiayaPembelian.Name = "dgvBiayaPembelian";
            this.dgvBiayaPembelian.RowHeadersVisible = false;
            this.dgvBiayaPembelian.Size = new System.Drawing.Size(716, 136);
            this.dgvBiayaPembelian.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle52.Format = "#.0,00";
            dataGridViewCellStyle52.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle52;
            this.dataGridViewTextBoxColumn1.HeaderText = "Nama Akun";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dgvSerial
            // 
            this.dgvSerial.AllowUserToAddRows = false;
            this.dgvSerial.AllowUserToDeleteRows = false;
            this.dgvSerial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerial.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMINDEX,
            this.IDBARANG,
            this.SERIAL,
            this.NOJURNAL});
            this.dgvSerial.Location = new System.Drawing.Point(426, 6);
            this.dgvSerial.Name = "dgvSerial";
            this.dgvSerial.ReadOnly = true;
            this.dgvSerial.RowHeadersVisible = false;
            this.dgvSerial.Size = new System.Drawing.Size(315, 93);
            this.dgvSerial.TabIndex = 30;
            this.dgvSerial.Visible = false;
            // 
            // ITEMINDEX
            // 
            this.ITEMINDEX.HeaderText = "ITEMINDEX";
            this.ITEMINDEX.Name = "ITEMINDEX";
            this.ITEMINDEX.ReadOnly = true;
            // 
            // IDBARANG
            // 
            this.IDBARANG.HeaderText = "IDBARANG";
            this.IDBARANG.Name = "IDBARANG";
            this.IDBARANG.ReadOnly = true;
            // 
            // SERIAL
            // 
            this.SERIAL.HeaderText = "SERIAL";
            this.SERIAL.Name = "SERIAL";
            this.SERIAL.ReadOnly = true;
            // 
            // NOJURNAL
            // 
            this.NOJURNAL.HeaderText = "NOJURNAL";
            this.NOJURNAL.Name = "NOJURNAL";
            this.NOJURNAL.ReadOnly = true;
            // 
            // btnAkunUangMuka
            // 
            this.btnAkunUangMuka.Location = new System.Drawing.Point(338, 76);
            this.btnAkunUangMuka.Name = "btnAkunUangMuka";
            this.btnAkunUangMuka.Size = new System.Drawing.Size(30, 23);
            this.btnAkunUangMuka.TabIndex = 29;
            this.btnAkunUangMuka.Text = ". . .";
            this.btnAkunUangMuka.UseVisualStyleBackColor = true;
            this.btnAkunUangMuka.Click += new System.EventHandler(this.btnAkunUangMuka_Click);
            // 
            // txtAkunUangMuka
            // 
            this.txtAkunUangMuka.Location = new System.Drawing.Point(84, 77);
            this.txtAkunUangMuka.Name = "txtAkunUangMuka";
            this.txtAkunUangMuka.Size = new System.Drawing.Size(250, 20);
            this.txtAkunUangMuka.TabIndex = 27;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0, 77);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 13);
            this.label18.TabIndex = 28;
            this.label18.Text = "Uang Muka :";
            // 
            // btnAkunDiskon
            // 
            this.btnAkunDiskon.Location = new System.Drawing.Point(338, 51);
            this.btnAkunDiskon.Name = "btnAkunDiskon";
            this.btnAkunDiskon.Size = new System.Drawing.Size(30, 23);
            this.btnAkunDiskon.TabIndex = 26;
            this.btnAkunDiskon.Text = ". . .";
            this.btnAkunDiskon.UseVisualStyleBackColor = true;
            this.btnAkunDiskon.Click += new System.EventHandler(this.btnAkunDiskon_Click);
            // 
            // txtAkunDiskon
            // 
            this.txtAkunDiskon.Location = new System.Drawing.Point(84, 52);
            this.txtAkunDiskon.Name = "txtAkunDiskon";
            this.txtAkunDiskon.Size = new System.Drawing.Size(250, 20);
            this.txtAkunDiskon.TabIndex = 24;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0, 52);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 25;
            this.label17.Text = "Diskon :";
            // 
            // btnAkunBiayaLain
            // 
            this.btnAkunBiayaLain.Location = new System.Drawing.Point(338, 26);
            this.btnAkunBiayaLain.Name = "btnAkunBiayaLain";
            this.btnAkunBiayaLain.Size = new System.Drawing.Size(30, 23);
            this.btnAkunBiayaLain.TabIndex = 23;
            this.btnAkunBiayaLain.Text = ". . .";
            this.btnAkunBiayaLain.UseVisualStyleBackColor = true;
            this.btnAkunBiayaLain.Click += new System.EventHandler(this.btnAkunBiayaLain_Click);
            // 
            // txtAkunBiayaLain
            // 
            this.txtAkunBiayaLain.Location = new System.Drawing.Point(84, 27);
            this.txtAkunBiayaLain.Name = "txtAkunBiayaLain";
            this.txtAkunBiayaLain.Size = new System.Drawing.Size(250, 20);
            this.txtAkunBiayaLain.TabIndex = 21;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Biaya Lain :";
            // 
            // btnAkunPembelian
            // 
            this.btnAkunPembelian.Location = new System.Drawing.Point(338, 1);
            this.btnAkunPembelian.Name = "btnAkunPembelian";
            this.btnAkunPembelian.Size = new System.Drawing.Size(30, 23);
            this.btnAkunPembelian.TabIndex = 20;
            this.btnAkunPembelian.Text = ". . .";
            this.btnAkunPembelian.UseVisualStyleBackColor = true;
            this.btnAkunPembelian.Click += new System.EventHandler(this.btnAkunPembelian_Click);
            // 
            // txtAkunPembelian
            // 
            this.txtAkunPembelian.Location = new System.Drawing.Point(84, 2);
            this.txtAkunPembelian.Name = "txtAkunPembelian";
            this.txtAkunPembelian.Size = new System.Drawing.Size(250, 20);
            this.txtAkunPembelian.TabIndex = 18;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 13);
            this.label14.TabIndex = 19;
            this.label14.Text = "Pembelian :";
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tpDetail);
            this.tabControl1.Controls.Add(this.tpItem);
            this.tabControl1.Controls.Add(this.tpBiaya);
            this.tabControl1.Controls.Add(this.tpUangMuka);
            this.tabControl1.Controls.Add(this.tpAkuntansi);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 167);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(724, 162);
            this.tabControl1.TabIndex = 20;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.dgvDetailOrder);
            this.tpDetail.Location = new System.Drawing.Point(4, 4);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(716, 136);
            this.tpDetail.TabIndex = 4;
            this.tpDetail.Text = "Detail Order";
            this.tpDetail.UseVisualStyleBackColor = true;
            // 
            // dgvDetailOrder
            // 
            this.dgvDetailOrder.AllowUserToDeleteRows = false;
            this.dgvDetailOrder.AllowUserToResizeRows = false;
            this.dgvDetailOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDetailOrder.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle56.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle56.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetailOrder.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle56;
            this.dgvDetailOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetailOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle60.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle60.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle60.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle60.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDetailOrder.DefaultCellStyle = dataGridViewCellStyle60;
            this.dgvDetailOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDetailOrder.Location = new System.Drawing.Point(0, 0);
            this.dgvDetailOrder.MultiSelect = false;
            this.dgvDetailOrder.Name = "dgvDetailOrder";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle61.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle61.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle61.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle61.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle61.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDetailOrder.RowHeadersDefaultCellStyle = dataGridViewCellStyle61;
            this.dgvDetailOrder.RowHeadersVisible = false;
            this.dgvDetailOrder.Size = new System.Drawing.Size(716, 136);
            this.dgvDetailOrder.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle62.Format = "#,0.";
            dataGridViewCellStyle62.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle62;
            this.dataGridViewTextBoxColumn3.HeaderText = "Nama Akun";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // tpItem
            // 
            this.tpItem.Controls.Add(this.dgvItemPembelian);
            this.tpItem.Location = new System.Drawing.Point(4, 4);
            this.tpItem.Name = "tpItem";
            this.tpItem.Size = new System.Drawing.Size(716, 136);
            this.tpItem.TabIndex = 0;
            this.tpItem.Text = "Item";
            this.tpItem.UseVisualStyleBackColor = true;
            // 
            // tpBiaya
            // 
            this.tpBiaya.Controls.Add(this.dgvBiayaPembelian);
            this.tpBiaya.Location = new System.Drawing.Point(4, 4);
            this.tpBiaya.Name = "tpBiaya";
            this.tpBiaya.Size = new System.Drawing.Size(716, 136);
            this.tpBiaya.TabIndex = 1;
            this.tpBiaya.Text = "Biaya";
            this.tpBiaya.UseVisualStyleBackColor = true;
            // 
            // tpUangMuka
            // 
            this.tpUangMuka.Location = new System.Drawing.Point(4, 4);
            this.tpUangMuka.Name = "tpUangMuka";
            this.tpUangMuka.Size = new System.Drawing.Size(716, 136);
            this.tpUangMuka.TabIndex = 2;
            this.tpUangMuka.Text = "Uang Muka";
            this.tpUangMuka.UseVisualStyleBackColor = true;
            // 
            // tpAkuntansi
            // 
            this.tpAkuntansi.Controls.Add(this.dgvExpireDate);
            this.tpAkuntansi.Controls.Add(this.dgvSerial);
            this.tpAkuntansi.Controls.Add(this.txtAkunPembelian);
            this.tpAkuntansi.Controls.Add(this.btnAkunUangMuka);
            this.tpAkuntansi.Controls.Add(this.label14);
            this.tpAkuntansi.Controls.Add(this.txtAkunUangMuka);
            this.tpAkuntansi.Controls.Add(this.btnAkunPembelian);
            this.tpAkuntansi.Controls.Add(this.label18);
            this.tpAkuntansi.Controls.Add(this.label13);
            this.tpAkuntansi.Controls.Add(this.btnAkunDiskon);
            this.tpAkuntansi.Controls.Add(this.txtAkunBiayaLain);
            this.tpAkuntansi.Controls.Add(this.txtAkunDiskon);
            this.tpAkuntansi.Controls.Add(this.btnAkunBiayaLain);
            this.tpAkuntansi.Controls.Add(this.label17);
            this.tpAkuntansi.Location = new System.Drawing.Point(4, 4);
            this.tpAkuntansi.Name = "tpAkuntansi";
            this.tpAkuntansi.Size = new System.Drawing.Size(716, 136);
            this.tpAkuntansi.TabIndex = 3;
            this.tpAkuntansi.Text = "Kontrol Akun";
            this.tpAkuntansi.UseVisualStyleBackColor = true;
            // 
            // dgvExpireDate
            // 
            this.dgvExpireDate.AllowUserToAddRows = false;
            this.dgvExpireDate.AllowUserToDeleteRows = false;
            this.dgvExpireDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExpireDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ITEMINDEXEXDATE,
            this.IDBARANGEXDATE,
            this.BATCHNO,
            this.EXDATE,
            this.QTYKELUAR,
            this.NOJURNALEXDATE});
            this.dgvExpireDate.Location = new System.Drawing.Point(381, 77);
            this.dgvExpireDate.Name = "dgvExpireDate";
            this.dgvExpireDate.ReadOnly = true;
            this.dgvExpireDate.RowHeadersVisible = false;
            this.dgvExpireDate.Size = new System.Drawing.Size(406, 83);
            this.dgvExpireDate.TabIndex = 50;
            this.dgvExpireDate.Visible = false;
            // 
            // ITEMINDEXEXDATE
            // 
            this.ITEMINDEXEXDATE.HeaderText = "ITEMINDEX";
            this.ITEMINDEXEXDATE.Name = "ITEMINDEXEXDATE";
            this.ITEMINDEXEXDATE.ReadOnly = true;
            // 
            // IDBARANGEXDATE
            // 
            this.IDBARANGEXDATE.HeaderText = "IDBARANG";
            this.IDBARANGEXDATE.Name = "IDBARANGEXDATE";
            this.IDBARANGEXDATE.ReadOnly = true;
            // 
            // BATCHNO
            // 
            this.BATCHNO.HeaderText = "BATCHNO";
            this.BATCHNO.Name = "BATCHNO";
            this.BATCHNO.ReadOnly = true;
            // 
            // EXDATE
            // 
            this.EXDATE.HeaderText = "EXDATE";
            this.EXDATE.Name = "EXDATE";
            this.EXDATE.ReadOnly = true;
            // 
            // QTYKELUAR
            // 
            this.QTYKELUAR.HeaderText = "QTYKELUAR";
            this.QTYKELUAR.Name = "QTYKELUAR";
            this.QTYKELUAR.ReadOnly = true;
            // 
            // NOJURNALEXDATE
            // 
            this.NOJURNALEXDATE.HeaderText = "NOJURNAL";
            this.NOJURNALEXDATE.Name = "NOJURNALEXDATE";
            this.NOJURNALEXDATE.ReadOnly = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.panel4.Controls.Add(this.panel8);
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.txtTotalPembelian);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.lbTotalPembelian);
            this.panel4.Controls.Add(this.txtTotalPajak);
            this.panel4.Controls.Add(this.txtDiskonNominal);
            this.panel4.Controls.Add(this.pnlDebitKreditMemo);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.txtSubTotal);
            this.panel4.Controls.Add(this.txtDiskonPersen);
            this.panel4.Controls.Add(this.txtBiayaLain);
            this.panel4.Controls.Add(this.txtUangMuka);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label9);
            this.panel4.Controls.Add(this.lbUangMuka);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.pnlKredit);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 329);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(724, 126);
            this.panel4.TabIndex = 25;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtUserInput);
            this.panel8.Controls.Add(this.label20);
            this.panel8.Enabled = false;
            this.panel8.Location = new System.Drawing.Point(3, 84);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(138, 43);
            this.panel8.TabIndex = 185;
            // 
            // txtUserInput
            // 
            this.txtUserInput.Location = new System.Drawing.Point(6, 20);
            this.txtUserInput.Name = "txtUserInput";
            this.txtUserInput.Size = new System.Drawing.Size(132, 20);
            this.txtUserInput.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(3, 3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "User Input :";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnBagPembelian);
            this.panel7.Controls.Add(this.cbBagPembelian);
            this.panel7.Controls.Add(this.label16);
            this.panel7.Enabled = false;
            this.panel7.Location = new System.Drawing.Point(141, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(138, 43);
            this.panel7.TabIndex = 55;
            // 
            // btnBagPembelian
            // 
            this.btnBagPembelian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBagPembelian.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBagPembelian.DownImage = null;
            this.btnBagPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBagPembelian.HoverImage = null;
            this.btnBagPembelian.Location = new System.Drawing.Point(116, 20);
            this.btnBagPembelian.Name = "btnBagPembelian";
            this.btnBagPembelian.NormalImage = null;
            this.btnBagPembelian.Size = new System.Drawing.Size(22, 22);
            this.btnBagPembelian.TabIndex = 144;
            this.btnBagPembelian.TabStop = false;
            this.btnBagPembelian.Tag = "600";
            this.btnBagPembelian.Text = "Cari";
            this.btnBagPembelian.Click += new System.EventHandler(this.btnBagPembelian_Click);
            // 
            // cbBagPembelian
            // 
            this.cbBagPembelian.DisplayMember = "NAMA";
            this.cbBagPembelian.FormattingEnabled = true;
            this.cbBagPembelian.Location = new System.Drawing.Point(6, 20);
            this.cbBagPembelian.Name = "cbBagPembelian";
            this.cbBagPembelian.Size = new System.Drawing.Size(107, 21);
            this.cbBagPembelian.TabIndex = 22;
            this.cbBagPembelian.ValueMember = "NOINDEX";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 13);
            this.label16.TabIndex = 21;
            this.label16.Text = "Bag. Pembelian";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 125);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(724, 1);
            this.panel6.TabIndex = 53;
            // 
            // frmPembelian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 494);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlHeader);
            this.Name = "frmPembelian";
            this.Text = "Faktur Pembelian";
            this.Activated += new System.EventHandler(this.frmPembelian_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPembelian_FormClosing);
            this.Load += new System.EventHandler(this.frmPembelian_Load);
            this.Shown += new System.EventHandler(this.frmPembelian_Shown);
            this.SizeChanged += new System.EventHandler(this.frmPembelian_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlGudang.ResumeLayout(false);
            this.pnlGudang.PerformLayout();
            this.pnlKet.ResumeLayout(false);
            this.pnlKet.PerformLayout();
            this.pnlPO.ResumeLayout(false);
            this.pnlPO.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlPOS.ResumeLayout(false);
            this.pnlPOS.PerformLayout();
            this.pnlDebitKreditMemo.ResumeLayout(false);
            this.pnlDebitKreditMemo.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlKredit.ResumeLayout(false);
            this.pnlKredit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemPembelian)).EndInit();
            this.cmsItemPembelian.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBiayaPembelian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetailOrder)).EndInit();
            this.tpItem.ResumeLayout(false);
            this.tpBiaya.ResumeLayout(false);
            this.tpAkuntansi.ResumeLayout(false);
            this.tpAkuntansi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExpireDate)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBagPembelian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShipVia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenerima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPO)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
