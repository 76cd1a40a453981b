using System.Drawing;

namespace BriviVan
{
    partial class frmFrontData
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrontData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCari.HoverImage = null;
            this.btnCari.Location = new System.Drawing.Point(30, 0);
            this.btnCari.Name = "btnCari";
            this.btnCari.NormalImage = null;
            this.btnCari.Size = new System.Drawing.Size(25, 40);
            this.btnCari.TabIndex = 37;
            this.btnCari.TabStop = false;
            this.btnCari.Tag = "315";
            this.btnCari.Text = "Cari";
            this.btnCari.Click += new System.EventHandler(this.btnCari_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.textBox1.Location = new System.Drawing.Point(7, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(175, 13);
            this.textBox1.TabIndex = 38;
            this.textBox1.Text = "Cari. . .";
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // buttonImg30
            // 
            this.buttonImg30.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg30.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg30.DownImage = null;
            this.buttonImg30.HoverImage = null;
            this.buttonImg30.Location = new System.Drawing.Point(390, 0);
            this.buttonImg30.Name = "buttonImg30";
            this.buttonImg30.NormalImage = null;
            this.buttonImg30.Size = new System.Drawing.Size(12, 40);
            this.buttonImg30.TabIndex = 45;
            this.buttonImg30.TabStop = false;
            this.buttonImg30.Tag = "310";
            // 
            // imBtnLihatJurnal_Sales
            // 
            this.imBtnLihatJurnal_Sales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnLihatJurnal_Sales.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnLihatJurnal_Sales.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnLihatJurnal_Sales.DownImage = null;
            this.imBtnLihatJurnal_Sales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnLihatJurnal_Sales.HoverImage = null;
            this.imBtnLihatJurnal_Sales.Location = new System.Drawing.Point(329, 0);
            this.imBtnLihatJurnal_Sales.Name = "imBtnLihatJurnal_Sales";
            this.imBtnLihatJurnal_Sales.NormalImage = null;
            this.imBtnLihatJurnal_Sales.Size = new System.Drawing.Size(61, 40);
            this.imBtnLihatJurnal_Sales.TabIndex = 46;
            this.imBtnLihatJurnal_Sales.TabStop = false;
            this.imBtnLihatJurnal_Sales.Tag = "322";
            this.imBtnLihatJurnal_Sales.Text = "Jurnal";
            this.imBtnLihatJurnal_Sales.Click += new System.EventHandler(this.imBtnLihatJurnal_Sales_Click);
            // 
            // imBtnUpdate_Sales
            // 
            this.imBtnUpdate_Sales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnUpdate_Sales.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnUpdate_Sales.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnUpdate_Sales.DownImage = null;
            this.imBtnUpdate_Sales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnUpdate_Sales.HoverImage = null;
            this.imBtnUpdate_Sales.Location = new System.Drawing.Point(262, 0);
            this.imBtnUpdate_Sales.Name = "imBtnUpdate_Sales";
            this.imBtnUpdate_Sales.NormalImage = null;
            this.imBtnUpdate_Sales.Size = new System.Drawing.Size(67, 40);
            this.imBtnUpdate_Sales.TabIndex = 41;
            this.imBtnUpdate_Sales.TabStop = false;
            this.imBtnUpdate_Sales.Tag = "304";
            this.imBtnUpdate_Sales.Text = "Update";
            this.imBtnUpdate_Sales.Click += new System.EventHandler(this.imBtnUpdate_Sales_Click);
            // 
            // imBtnFilter_Sales
            // 
            this.imBtnFilter_Sales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnFilter_Sales.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnFilter_Sales.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnFilter_Sales.DownImage = null;
            this.imBtnFilter_Sales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnFilter_Sales.HoverImage = null;
            this.imBtnFilter_Sales.Location = new System.Drawing.Point(205, 0);
            this.imBtnFilter_Sales.Name = "imBtnFilter_Sales";
            this.imBtnFilter_Sales.NormalImage = null;
            this.imBtnFilter_Sales.Size = new System.Drawing.Size(57, 40);
            this.imBtnFilter_Sales.TabIndex = 40;
            this.imBtnFilter_Sales.TabStop = false;
            this.imBtnFilter_Sales.Tag = "303";
            this.imBtnFilter_Sales.Text = "Filter";
            this.imBtnFilter_Sales.Click += new System.EventHandler(this.imBtnFilter_Sales_Click);
            // 
            // pnlSeparator_Sales
            // 
            this.pnlSeparator_Sales.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pnlSeparator_Sales.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSeparator_Sales.DownImage = null;
            this.pnlSeparator_Sales.HoverImage = null;
            this.pnlSeparator_Sales.Location = new System.Drawing.Point(193, 0);
            this.pnlSeparator_Sales.Name = "pnlSeparator_Sales";
            this.pnlSeparator_Sales.NormalImage = null;
            this.pnlSeparator_Sales.Size = new System.Drawing.Size(12, 40);
            this.pnlSeparator_Sales.TabIndex = 39;
            this.pnlSeparator_Sales.TabStop = false;
            this.pnlSeparator_Sales.Tag = "310";
            // 
            // imBtnHapus_Sales
            // 
            this.imBtnHapus_Sales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnHapus_Sales.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnHapus_Sales.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnHapus_Sales.DownImage = null;
            this.imBtnHapus_Sales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnHapus_Sales.HoverImage = null;
            this.imBtnHapus_Sales.Location = new System.Drawing.Point(124, 0);
            this.imBtnHapus_Sales.Name = "imBtnHapus_Sales";
            this.imBtnHapus_Sales.NormalImage = null;
            this.imBtnHapus_Sales.Size = new System.Drawing.Size(69, 40);
            this.imBtnHapus_Sales.TabIndex = 38;
            this.imBtnHapus_Sales.TabStop = false;
            this.imBtnHapus_Sales.Tag = "302";
            this.imBtnHapus_Sales.Text = "Delete";
            this.imBtnHapus_Sales.Click += new System.EventHandler(this.imBtnHapus_Sales_Click);
            // 
            // imBtnEdit_Sales
            // 
            this.imBtnEdit_Sales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnEdit_Sales.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnEdit_Sales.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnEdit_Sales.DownImage = null;
            this.imBtnEdit_Sales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnEdit_Sales.HoverImage = null;
            this.imBtnEdit_Sales.Location = new System.Drawing.Point(57, 0);
            this.imBtnEdit_Sales.Name = "imBtnEdit_Sales";
            this.imBtnEdit_Sales.NormalImage = null;
            this.imBtnEdit_Sales.Size = new System.Drawing.Size(67, 40);
            this.imBtnEdit_Sales.TabIndex = 37;
            this.imBtnEdit_Sales.TabStop = false;
            this.imBtnEdit_Sales.Tag = "301";
            this.imBtnEdit_Sales.Text = "Edit";
            this.imBtnEdit_Sales.Click += new System.EventHandler(this.btnEdit_pgSales2_Click);
            // 
            // imBtnAdd_Sales
            // 
            this.imBtnAdd_Sales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnAdd_Sales.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnAdd_Sales.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnAdd_Sales.DownImage = null;
            this.imBtnAdd_Sales.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnAdd_Sales.HoverImage = null;
            this.imBtnAdd_Sales.Location = new System.Drawing.Point(0, 0);
            this.imBtnAdd_Sales.Name = "imBtnAdd_Sales";
            this.imBtnAdd_Sales.NormalImage = null;
            this.imBtnAdd_Sales.Size = new System.Drawing.Size(57, 40);
            this.imBtnAdd_Sales.TabIndex = 36;
            this.imBtnAdd_Sales.TabStop = false;
            this.imBtnAdd_Sales.Tag = "300";
            this.imBtnAdd_Sales.Text = "Add";
            this.imBtnAdd_Sales.Click += new System.EventHandler(this.btnAdd_pgSales2_Click);
            // 
            // pnlEditPiutangUsaha
            // 
            this.pnlEditPiutangUsaha.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEditPiutangUsaha.Controls.Add(this.panel50);
            this.pnlEditPiutangUsaha.Controls.Add(this.buttonImg31);
            this.pnlEditPiutangUsaha.Controls.Add(this.btnUpdatePiutangUsaha);
            this.pnlEditPiutangUsaha.Controls.Add(this.btnFilterPiutangUsaha);
            this.pnlEditPiutangUsaha.Controls.Add(this.buttonImg59);
            this.pnlEditPiutangUsaha.Controls.Add(this.btnRincianPenjualan);
            this.pnlEditPiutangUsaha.Controls.Add(this.imBtnPembayaranPiutangUsaha);
            this.pnlEditPiutangUsaha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEditPiutangUsaha.Location = new System.Drawing.Point(0, 0);
            this.pnlEditPiutangUsaha.Name = "pnlEditPiutangUsaha";
            this.pnlEditPiutangUsaha.Size = new System.Drawing.Size(794, 40);
            this.pnlEditPiutangUsaha.TabIndex = 15;
            this.pnlEditPiutangUsaha.Tag = "350";
            this.pnlEditPiutangUsaha.Visible = false;
            // 
            // panel50
            // 
            this.panel50.Controls.Add(this.btnCariPiutang);
            this.panel50.Controls.Add(this.textBox3);
            this.panel50.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel50.Location = new System.Drawing.Point(290, 0);
            this.panel50.Name = "panel50";
            this.panel50.Size = new System.Drawing.Size(181, 40);
            this.panel50.TabIndex = 53;
            this.panel50.Tag = "325";
            // 
            // btnCariPiutang
            // 
            this.btnCariPiutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCariPiutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCariPiutang.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCariPiutang.DownImage = null;
            this.btnCariPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCariPiutang.HoverImage = null;
            this.btnCariPiutang.Location = new System.Drawing.Point(156, 0);
            this.btnCariPiutang.Name = "btnCariPiutang";
            this.btnCariPiutang.NormalImage = null;
            this.btnCariPiutang.Size = new System.Drawing.Size(25, 40);
            this.btnCariPiutang.TabIndex = 39;
            this.btnCariPiutang.TabStop = false;
            this.btnCariPiutang.Tag = "315";
            this.btnCariPiutang.Text = "Cari";
            this.btnCariPiutang.Click += new System.EventHandler(this.buttonImg33_Click);
            // 
            // textBox3
            // 
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.textBox3.Location = new System.Drawing.Point(7, 10);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(175, 13);
            this.textBox3.TabIndex = 40;
            this.textBox3.Text = "Cari. . .";
            this.textBox3.Click += new System.EventHandler(this.textBox1_Click);
            this.textBox3.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            this.textBox3.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // buttonImg31
            // 
            this.buttonImg31.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg31.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg31.DownImage = null;
            this.buttonImg31.HoverImage = null;
            this.buttonImg31.Location = new System.Drawing.Point(278, 0);
            this.buttonImg31.Name = "buttonImg31";
            this.buttonImg31.NormalImage = null;
            this.buttonImg31.Size = new System.Drawing.Size(12, 40);
            this.buttonImg31.TabIndex = 54;
            this.buttonImg31.TabStop = false;
            this.buttonImg31.Tag = "310";
            // 
            // btnUpdatePiutangUsaha
            // 
            this.btnUpdatePiutangUsaha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdatePiutangUsaha.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUpdatePiutangUsaha.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnUpdatePiutangUsaha.DownImage = null;
            this.btnUpdatePiutangUsaha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnUpdatePiutangUsaha.HoverImage = null;
            this.btnUpdatePiutangUsaha.Location = new System.Drawing.Point(211, 0);
            this.btnUpdatePiutangUsaha.Name = "btnUpdatePiutangUsaha";
            this.btnUpdatePiutangUsaha.NormalImage = null;
            this.btnUpdatePiutangUsaha.Size = new System.Drawing.Size(67, 40);
            this.btnUpdatePiutangUsaha.TabIndex = 57;
            this.btnUpdatePiutangUsaha.TabStop = false;
            this.btnUpdatePiutangUsaha.Tag = "304";
            this.btnUpdatePiutangUsaha.Text = "Update";
            this.btnUpdatePiutangUsaha.Click += new System.EventHandler(this.btnUpdatePiutangUsaha_Click);
            // 
            // btnFilterPiutangUsaha
            // 
            this.btnFilterPiutangUsaha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFilterPiutangUsaha.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFilterPiutangUsaha.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFilterPiutangUsaha.DownImage = null;
            this.btnFilterPiutangUsaha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnFilterPiutangUsaha.HoverImage = null;
            this.btnFilterPiutangUsaha.Location = new System.Drawing.Point(154, 0);
            this.btnFilterPiutangUsaha.Name = "btnFilterPiutangUsaha";
            this.btnFilterPiutangUsaha.NormalImage = null;
            this.btnFilterPiutangUsaha.Size = new System.Drawing.Size(57, 40);
            this.btnFilterPiutangUsaha.TabIndex = 56;
            this.btnFilterPiutangUsaha.TabStop = false;
            this.btnFilterPiutangUsaha.Tag = "303";
            this.btnFilterPiutangUsaha.Text = "Filter";
            this.btnFilterPiutangUsaha.Click += new System.EventHandler(this.btnFilterPiutangUsaha_Click);
            // 
            // buttonImg59
            // 
            this.buttonImg59.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg59.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonImg59.DownImage = null;
            this.buttonImg59.HoverImage = null;
            this.buttonImg59.Location = new System.Drawing.Point(142, 0);
            this.buttonImg59.Name = "buttonImg59";
            this.buttonImg59.NormalImage = null;
            this.buttonImg59.Size = new System.Drawing.Size(12, 40);
            this.buttonImg59.TabIndex = 55;
            this.buttonImg59.TabStop = false;
            this.buttonImg59.Tag = "310";
            // 
            // btnRincianPenjualan
            // 
            this.btnRincianPenjualan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRincianPenjualan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRincianPenjualan.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRincianPenjualan.DownImage = null;
            this.btnRincianPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRincianPenjualan.HoverImage = null;
            this.btnRincianPenjualan.Location = new System.Drawing.Point(71, 0);
            this.btnRincianPenjualan.Name = "btnRincianPenjualan";
            this.btnRincianPenjualan.NormalImage = null;
            this.btnRincianPenjualan.Size = new System.Drawing.Size(71, 40);
            this.btnRincianPenjualan.TabIndex = 51;
            this.btnRincianPenjualan.TabStop = false;
            this.btnRincianPenjualan.Tag = "306";
            this.btnRincianPenjualan.Text = "Perincian";
            this.btnRincianPenjualan.Click += new System.EventHandler(this.btnRincianPenjualan_Click);
            // 
            // imBtnPembayaranPiutangUsaha
            // 
            this.imBtnPembayaranPiutangUsaha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imBtnPembayaranPiutangUsaha.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imBtnPembayaranPiutangUsaha.Dock = System.Windows.Forms.DockStyle.Left;
            this.imBtnPembayaranPiutangUsaha.DownImage = null;
            this.imBtnPembayaranPiutangUsaha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnPembayaranPiutangUsaha.HoverImage = null;
            this.imBtnPembayaranPiutangUsaha.Location = new System.Drawing.Point(0, 0);
            this.imBtnPembayaranPiutangUsaha.Name = "imBtnPembayaranPiutangUsaha";
            this.imBtnPembayaranPiutangUsaha.NormalImage = null;
            this.imBtnPembayaranPiutangUsaha.Size = new System.Drawing.Size(71, 40);
            this.imBtnPembayaranPiutangUsaha.TabIndex = 50;
            this.imBtnPembayaranPiutangUsaha.TabStop = false;
            this.imBtnPembayaranPiutangUsaha.Tag = "307";
            this.imBtnPembayaranPiutangUsaha.Text = "Pembayaran";
            this.imBtnPembayaranPiutangUsaha.Click += new System.EventHandler(this.imBtnPembayaranPiutangUsaha_Click);
            // 
            // pnlButtonSales
            // 
            this.pnlButtonSales.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.pnlButtonSales.Controls.Add(this.label1);
            this.pnlButtonSales.Controls.Add(this.ckSemuaSales);
            this.pnlButtonSales.Controls.Add(this.tsSales);
            this.pnlButtonSales.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtonSales.Location = new System.Drawing.Point(0, 378);
            this.pnlButtonSales.Name = "pnlButtonSales";
            this.pnlButtonSales.Size = new System.Drawing.Size(794, 32);
            this.pnlButtonSales.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(726, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Row : ";
            // 
            // ckSemuaSales
            // 
            this.ckSemuaSales.AutoSize = true;
            this.ckSemuaSales.Location = new System.Drawing.Point(199, 9);
            this.ckSemuaSales.Name = "ckSemuaSales";
            this.ckSemuaSales.Size = new System.Drawing.Size(111, 17);
            this.ckSemuaSales.TabIndex = 6;
            this.ckSemuaSales.Text = "Tampilkan Semua";
            this.ckSemuaSales.UseVisualStyleBackColor = true;
            // 
            // tsSales
            // 
            this.tsSales.Dock = System.Windows.Forms.DockStyle.None;
            this.tsSales.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsSales.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSalesFirst,
            this.tsSalesPrev,
            this.toolStripSeparator1,
            this.tsSalesHal,
            this.tsSalesHalTotal,
            this.toolStripSeparator2,
            this.tsSalesNext,
            this.tsSalesLast});
            this.tsSales.Location = new System.Drawing.Point(1, 4);
            this.tsSales.Name = "tsSales";
            this.tsSales.Size = new System.Drawing.Size(194, 25);
            this.tsSales.TabIndex = 7;
            this.tsSales.Text = "toolStrip24";
            // 
            // tsSalesFirst
            // 
            this.tsSalesFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSalesFirst.Image = global::BriviVan.Properties.Resources.MoveFirst;
            this.tsSalesFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSalesFirst.Name = "tsSalesFirst";
            this.tsSalesFirst.Size = new System.Drawing.Size(23, 22);
            this.tsSalesFirst.Text = "toolStripButton160";
            this.tsSalesFirst.ToolTipText = "Move First";
            // 
            // tsSalesPrev
            // 
            this.tsSalesPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSalesPrev.Image = global::BriviVan.Properties.Resources.MovePrevious;
            this.tsSalesPrev.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSalesPrev.Name = "tsSalesPrev";
            this.tsSalesPrev.Size = new System.Drawing.Size(23, 22);
            this.tsSalesPrev.Text = "toolStripButton161";
            this.tsSalesPrev.ToolTipText = "Move Previous";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsSalesHal
            // 
            this.tsSalesHal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tsSalesHal.Name = "tsSalesHal";
            this.tsSalesHal.Size = new System.Drawing.Size(50, 25);
            // 
            // tsSalesHalTotal
            // 
            this.tsSalesHalTotal.Name = "tsSalesHalTotal";
            this.tsSalesHalTotal.Size = new System.Drawing.Size(35, 22);
            this.tsSalesHalTotal.Text = "of {0}";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsSalesNext
            // 
            this.tsSalesNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSalesNext.Image = global::BriviVan.Properties.Resources.MoveNext;
            this.tsSalesNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSalesNext.Name = "tsSalesNext";
            this.tsSalesNext.Size = new System.Drawing.Size(23, 22);
            this.tsSalesNext.Text = "toolStripButton162";
            this.tsSalesNext.ToolTipText = "Move Next";
            // 
            // tsSalesLast
            // 
            this.tsSalesLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSalesLast.Image = global::BriviVan.Properties.Resources.MoveLast;
            this.tsSalesLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSalesLast.Name = "tsSalesLast";
            this.tsSalesLast.Size = new System.Drawing.Size(23, 22);
            this.tsSalesLast.Text = "of {0}";
            this.tsSalesLast.ToolTipText = "Move Last";
            // 
            // pnlPengalihanService
            // 
            this.pnlPengalihanService.Controls.Add(this.label26);
            this.pnlPengalihanService.Controls.Add(this.txtRinSerStatus);
            this.pnlPengalihanService.Controls.Add(this.label30);
            this.pnlPengalihanService.Controls.Add(this.txtRinSerKet);
            this.pnlPengalihanService.Controls.Add(this.label29);
            this.pnlPengalihanService.Controls.Add(this.txtRinSerNoSeri);
            this.pnlPengalihanService.Controls.Add(this.txtRinSerKelengkapan);
            this.pnlPengalihanService.Controls.Add(this.label27);
            this.pnlPengalihanService.Controls.Add(this.txtRinSerKeluhan);
            this.pnlPengalihanService.Controls.Add(this.label28);
            this.pnlPengalihanService.Controls.Add(this.label25);
            this.pnlPengalihanService.Controls.Add(this.txtRinSerNama);
            this.pnlPengalihanService.Controls.Add(this.lbPengalihanHeader);
            this.pnlPengalihanService.Controls.Add(this.label13);
            this.pnlPengalihanService.Controls.Add(this.txtPengalihanEstimasi);
            this.pnlPengalihanService.Controls.Add(this.txtPengalihanTglTerima);
            this.pnlPengalihanService.Controls.Add(this.txtPengalihanTglKirim);
            this.pnlPengalihanService.Controls.Add(this.txtPengalihanKetPenerimaan);
            this.pnlPengalihanService.Controls.Add(this.lbPengalihanKetPenerimaan);
            this.pnlPengalihanService.Controls.Add(this.txtPengalihanKetPengalihan);
            this.pnlPengalihanService.Controls.Add(this.lbPengalihanKetPengalihan);
            this.pnlPengalihanService.Controls.Add(this.lbPengalihanEstimasiHari);
            this.pnlPengalihanService.Controls.Add(this.lbPengalihanEstimasi);
            this.pnlPengalihanService.Controls.Add(this.lbPengalihanTglTerima);
            this.pnlPengalihanService.Controls.Add(this.lbPengalihanTglKirim);
            this.pnlPengalihanService.Controls.Add(this.lbPengalihanNama);
            this.pnlPengalihanService.Controls.Add(this.lbPengaliahanKode);
            this.pnlPengalihanService.Controls.Add(this.txtPengalihanKode);
            this.pnlPengalihanService.Controls.Add(this.txtPengalihanNama);
            this.pnlPengalihanService.Controls.Add(this.panel83);
            this.pnlPengalihanService.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPengalihanService.Location = new System.Drawing.Point(0, 410);
            this.pnlPengalihanService.Name = "pnlPengalihanService";
            this.pnlPengalihanService.Size = new System.Drawing.Size(794, 234);
            this.pnlPengalihanService.TabIndex = 15;
            this.pnlPengalihanService.Tag = "700";
            this.pnlPengalihanService.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(12, 128);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(82, 13);
            this.label26.TabIndex = 311;
            this.label26.Text = "Status Service :";
            // 
            // txtRinSerStatus
            // 
            this.txtRinSerStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txtRinSerStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRinSerStatus.Location = new System.Drawing.Point(108, 125);
            this.txtRinSerStatus.Name = "txtRinSerStatus";
            this.txtRinSerStatus.ReadOnly = true;
            this.txtRinSerStatus.Size = new System.Drawing.Size(235, 20);
            this.txtRinSerStatus.TabIndex = 310;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(12, 104);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(68, 13);
            this.label30.TabIndex = 309;
            this.label30.Text = "Keterangan :";
            // 
            // txtRinSerKet
            // 
            this.txtRinSerKet.BackColor = System.Drawing.SystemColors.Window;
            this.txtRinSerKet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRinSerKet.Location = new System.Drawing.Point(108, 101);
            this.txtRinSerKet.Name = "txtRinSerKet";
            this.txtRinSerKet.ReadOnly = true;
            this.txtRinSerKet.Size = new System.Drawing.Size(235, 20);
            this.txtRinSerKet.TabIndex = 308;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(12, 80);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 13);
            this.label29.TabIndex = 307;
            this.label29.Text = "No Seri :";
            // 
            // txtRinSerNoSeri
            // 
            this.txtRinSerNoSeri.BackColor = System.Drawing.SystemColors.Window;
            this.txtRinSerNoSeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRinSerNoSeri.Location = new System.Drawing.Point(108, 77);
            this.txtRinSerNoSeri.Name = "txtRinSerNoSeri";
            this.txtRinSerNoSeri.ReadOnly = true;
            this.txtRinSerNoSeri.Size = new System.Drawing.Size(235, 20);
            this.txtRinSerNoSeri.TabIndex = 306;
            // 
            // txtRinSerKelengkapan
            // 
            this.txtRinSerKelengkapan.BackColor = System.Drawing.SystemColors.Window;
            this.txtRinSerKelengkapan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRinSerKelengkapan.Location = new System.Drawing.Point(108, 191);
            this.txtRinSerKelengkapan.Multiline = true;
            this.txtRinSerKelengkapan.Name = "txtRinSerKelengkapan";
            this.txtRinSerKelengkapan.ReadOnly = true;
            this.txtRinSerKelengkapan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRinSerKelengkapan.Size = new System.Drawing.Size(235, 40);
            this.txtRinSerKelengkapan.TabIndex = 304;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 194);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(76, 13);
            this.label27.TabIndex = 305;
            this.label27.Text = "Kelengkapan :";
            // 
            // txtRinSerKeluhan
            // 
            this.txtRinSerKeluhan.BackColor = System.Drawing.SystemColors.Window;
            this.txtRinSerKeluhan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRinSerKeluhan.Location = new System.Drawing.Point(108, 149);
            this.txtRinSerKeluhan.Multiline = true;
            this.txtRinSerKeluhan.Name = "txtRinSerKeluhan";
            this.txtRinSerKeluhan.ReadOnly = true;
            this.txtRinSerKeluhan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRinSerKeluhan.Size = new System.Drawing.Size(235, 40);
            this.txtRinSerKeluhan.TabIndex = 302;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(12, 152);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(52, 13);
            this.label28.TabIndex = 303;
            this.label28.Text = "Keluhan :";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(12, 56);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(78, 13);
            this.label25.TabIndex = 301;
            this.label25.Text = "Nama Barang :";
            // 
            // txtRinSerNama
            // 
            this.txtRinSerNama.BackColor = System.Drawing.SystemColors.Window;
            this.txtRinSerNama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRinSerNama.Location = new System.Drawing.Point(108, 53);
            this.txtRinSerNama.Name = "txtRinSerNama";
            this.txtRinSerNama.ReadOnly = true;
            this.txtRinSerNama.Size = new System.Drawing.Size(235, 20);
            this.txtRinSerNama.TabIndex = 299;
            // 
            // lbPengalihanHeader
            // 
            this.lbPengalihanHeader.AutoSize = true;
            this.lbPengalihanHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPengalihanHeader.Location = new System.Drawing.Point(416, 37);
            this.lbPengalihanHeader.Name = "lbPengalihanHeader";
            this.lbPengalihanHeader.Size = new System.Drawing.Size(125, 13);
            this.lbPengalihanHeader.TabIndex = 297;
            this.lbPengalihanHeader.Text = "Pengalihan Service :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 26);
            this.label13.TabIndex = 296;
            this.label13.Text = "Rincian Service \r\n:";
            // 
            // txtPengalihanEstimasi
            // 
            this.txtPengalihanEstimasi.BackColor = System.Drawing.SystemColors.Window;
            this.txtPengalihanEstimasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPengalihanEstimasi.Location = new System.Drawing.Point(697, 101);
            this.txtPengalihanEstimasi.Name = "txtPengalihanEstimasi";
            this.txtPengalihanEstimasi.ReadOnly = true;
            this.txtPengalihanEstimasi.Size = new System.Drawing.Size(50, 20);
            this.txtPengalihanEstimasi.TabIndex = 295;
            this.txtPengalihanEstimasi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPengalihanTglTerima
            // 
            this.txtPengalihanTglTerima.BackColor = System.Drawing.SystemColors.Window;
            this.txtPengalihanTglTerima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPengalihanTglTerima.Location = new System.Drawing.Point(512, 125);
            this.txtPengalihanTglTerima.Name = "txtPengalihanTglTerima";
            this.txtPengalihanTglTerima.ReadOnly = true;
            this.txtPengalihanTglTerima.Size = new System.Drawing.Size(129, 20);
            this.txtPengalihanTglTerima.TabIndex = 294;
            // 
            // txtPengalihanTglKirim
            // 
            this.txtPengalihanTglKirim.BackColor = System.Drawing.SystemColors.Window;
            this.txtPengalihanTglKirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPengalihanTglKirim.Location = new System.Drawing.Point(512, 101);
            this.txtPengalihanTglKirim.Name = "txtPengalihanTglKirim";
            this.txtPengalihanTglKirim.ReadOnly = true;
            this.txtPengalihanTglKirim.Size = new System.Drawing.Size(129, 20);
            this.txtPengalihanTglKirim.TabIndex = 293;
            // 
            // txtPengalihanKetPenerimaan
            // 
            this.txtPengalihanKetPenerimaan.BackColor = System.Drawing.SystemColors.Window;
            this.txtPengalihanKetPenerimaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPengalihanKetPenerimaan.Location = new System.Drawing.Point(512, 191);
            this.txtPengalihanKetPenerimaan.Multiline = true;
            this.txtPengalihanKetPenerimaan.Name = "txtPengalihanKetPenerimaan";
            this.txtPengalihanKetPenerimaan.ReadOnly = true;
            this.txtPengalihanKetPenerimaan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPengalihanKetPenerimaan.Size = new System.Drawing.Size(235, 40);
            this.txtPengalihanKetPenerimaan.TabIndex = 291;
            // 
            // lbPengalihanKetPenerimaan
            // 
            this.lbPengalihanKetPenerimaan.AutoSize = true;
            this.lbPengalihanKetPenerimaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPengalihanKetPenerimaan.Location = new System.Drawing.Point(416, 194);
            this.lbPengalihanKetPenerimaan.Name = "lbPengalihanKetPenerimaan";
            this.lbPengalihanKetPenerimaan.Size = new System.Drawing.Size(91, 13);
            this.lbPengalihanKetPenerimaan.TabIndex = 292;
            this.lbPengalihanKetPenerimaan.Text = "Ket. Penerimaan :";
            // 
            // txtPengalihanKetPengalihan
            // 
            this.txtPengalihanKetPengalihan.BackColor = System.Drawing.SystemColors.Window;
            this.txtPengalihanKetPengalihan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPengalihanKetPengalihan.Location = new System.Drawing.Point(512, 149);
            this.txtPengalihanKetPengalihan.Multiline = true;
            this.txtPengalihanKetPengalihan.Name = "txtPengalihanKetPengalihan";
            this.txtPengalihanKetPengalihan.ReadOnly = true;
            this.txtPengalihanKetPengalihan.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPengalihanKetPengalihan.Size = new System.Drawing.Size(235, 40);
            this.txtPengalihanKetPengalihan.TabIndex = 282;
            // 
            // lbPengalihanKetPengalihan
            // 
            this.lbPengalihanKetPengalihan.AutoSize = true;
            this.lbPengalihanKetPengalihan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPengalihanKetPengalihan.Location = new System.Drawing.Point(416, 152);
            this.lbPengalihanKetPengalihan.Name = "lbPengalihanKetPengalihan";
            this.lbPengalihanKetPengalihan.Size = new System.Drawing.Size(88, 13);
            this.lbPengalihanKetPengalihan.TabIndex = 290;
            this.lbPengalihanKetPengalihan.Text = "Ket. Pengalihan :";
            // 
            // lbPengalihanEstimasiHari
            // 
            this.lbPengalihanEstimasiHari.AutoSize = true;
            this.lbPengalihanEstimasiHari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPengalihanEstimasiHari.Location = new System.Drawing.Point(748, 107);
            this.lbPengalihanEstimasiHari.Name = "lbPengalihanEstimasiHari";
            this.lbPengalihanEstimasiHari.Size = new System.Drawing.Size(26, 13);
            this.lbPengalihanEstimasiHari.TabIndex = 289;
            this.lbPengalihanEstimasiHari.Text = "Hari";
            // 
            // lbPengalihanEstimasi
            // 
            this.lbPengalihanEstimasi.AutoSize = true;
            this.lbPengalihanEstimasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPengalihanEstimasi.Location = new System.Drawing.Point(645, 106);
            this.lbPengalihanEstimasi.Name = "lbPengalihanEstimasi";
            this.lbPengalihanEstimasi.Size = new System.Drawing.Size(51, 13);
            this.lbPengalihanEstimasi.TabIndex = 288;
            this.lbPengalihanEstimasi.Text = "Estimasi :";
            // 
            // lbPengalihanTglTerima
            // 
            this.lbPengalihanTglTerima.AutoSize = true;
            this.lbPengalihanTglTerima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPengalihanTglTerima.Location = new System.Drawing.Point(416, 130);
            this.lbPengalihanTglTerima.Name = "lbPengalihanTglTerima";
            this.lbPengalihanTglTerima.Size = new System.Drawing.Size(87, 13);
            this.lbPengalihanTglTerima.TabIndex = 287;
            this.lbPengalihanTglTerima.Text = "Tanggal Terima :";
            // 
            // lbPengalihanTglKirim
            // 
            this.lbPengalihanTglKirim.AutoSize = true;
            this.lbPengalihanTglKirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPengalihanTglKirim.Location = new System.Drawing.Point(416, 106);
            this.lbPengalihanTglKirim.Name = "lbPengalihanTglKirim";
            this.lbPengalihanTglKirim.Size = new System.Drawing.Size(77, 13);
            this.lbPengalihanTglKirim.TabIndex = 286;
            this.lbPengalihanTglKirim.Text = "Tanggal Kirim :";
            // 
            // lbPengalihanNama
            // 
            this.lbPengalihanNama.AutoSize = true;
            this.lbPengalihanNama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPengalihanNama.Location = new System.Drawing.Point(416, 80);
            this.lbPengalihanNama.Name = "lbPengalihanNama";
            this.lbPengalihanNama.Size = new System.Drawing.Size(41, 13);
            this.lbPengalihanNama.TabIndex = 285;
            this.lbPengalihanNama.Text = "Nama :";
            // 
            // lbPengaliahanKode
            // 
            this.lbPengaliahanKode.AutoSize = true;
            this.lbPengaliahanKode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPengaliahanKode.Location = new System.Drawing.Point(416, 56);
            this.lbPengaliahanKode.Name = "lbPengaliahanKode";
            this.lbPengaliahanKode.Size = new System.Drawing.Size(38, 13);
            this.lbPengaliahanKode.TabIndex = 284;
            this.lbPengaliahanKode.Text = "Kode :";
            // 
            // txtPengalihanKode
            // 
            this.txtPengalihanKode.BackColor = System.Drawing.SystemColors.Window;
            this.txtPengalihanKode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPengalihanKode.Location = new System.Drawing.Point(512, 53);
            this.txtPengalihanKode.Name = "txtPengalihanKode";
            this.txtPengalihanKode.ReadOnly = true;
            this.txtPengalihanKode.Size = new System.Drawing.Size(129, 20);
            this.txtPengalihanKode.TabIndex = 277;
            // 
            // txtPengalihanNama
            // 
            this.txtPengalihanNama.BackColor = System.Drawing.SystemColors.Window;
            this.txtPengalihanNama.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPengalihanNama.Location = new System.Drawing.Point(512, 77);
            this.txtPengalihanNama.Name = "txtPengalihanNama";
            this.txtPengalihanNama.ReadOnly = true;
            this.txtPengalihanNama.Size = new System.Drawing.Size(235, 20);
            this.txtPengalihanNama.TabIndex = 278;
            // 
            // panel83
            // 
            this.panel83.BackColor = System.Drawing.Color.Gray;
            this.panel83.Controls.Add(this.lbRincianPengalihanService);
            this.panel83.Controls.Add(this.pictureBox3);
            this.panel83.Controls.Add(this.pictureBox64);
            this.panel83.Controls.Add(this.pictureBox65);
            this.panel83.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel83.Location = new System.Drawing.Point(0, 0);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(794, 30);
            this.panel83.TabIndex = 0;
            this.panel83.Tag = "100";
            // 
            // lbRincianPengalihanService
            // 
            this.lbRincianPengalihanService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbRincianPengalihanService.BackColor = System.Drawing.Color.Transparent;
            this.lbRincianPengalihanService.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRincianPengalihanService.ForeColor = System.Drawing.SystemColors.Window;
            this.lbRincianPengalihanService.Location = new System.Drawing.Point(5, 6);
            this.lbRincianPengalihanService.Name = "lbRincianPengalihanService";
            this.lbRincianPengalihanService.Size = new System.Drawing.Size(777, 18);
            this.lbRincianPengalihanService.TabIndex = 32;
            this.lbRincianPengalihanService.Tag = "10";
            this.lbRincianPengalihanService.Text = "Rincian Service";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox3.Location = new System.Drawing.Point(694, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 30);
            this.pictureBox3.TabIndex = 34;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "502";
            // 
            // pictureBox64
            // 
            this.pictureBox64.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox64.Location = new System.Drawing.Point(0, 0);
            this.pictureBox64.Name = "pictureBox64";
            this.pictureBox64.Size = new System.Drawing.Size(100, 30);
            this.pictureBox64.TabIndex = 33;
            this.pictureBox64.TabStop = false;
            this.pictureBox64.Tag = "502";
            // 
            // pictureBox65
            // 
            this.pictureBox65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox65.Location = new System.Drawing.Point(0, 0);
            this.pictureBox65.Name = "pictureBox65";
            this.pictureBox65.Size = new System.Drawing.Size(794, 30);
            this.pictureBox65.TabIndex = 35;
            this.pictureBox65.TabStop = false;
            this.pictureBox65.Tag = "502";
            // 
            // panelShadowImage3
            // 
            this.panelShadowImage3.BackColor = System.Drawing.Color.White;
            this.panelShadowImage3.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage3.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage3.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage3.ImageButtomCenter")));
            this.panelShadowImage3.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage3.ImageButtomLeft")));
            this.panelShadowImage3.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage3.ImageButtomRight")));
            this.panelShadowImage3.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage3.ImageCenterCenter")));
            this.panelShadowImage3.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage3.ImageCenterLeft")));
            this.panelShadowImage3.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage3.ImageCenterRight")));
            this.panelShadowImage3.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage3.ImageTopCenter")));
            this.panelShadowImage3.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage3.ImageTopLeft")));
            this.panelShadowImage3.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage3.ImageTopRight")));
            this.panelShadowImage3.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage3.Name = "panelShadowImage3";
            this.panelShadowImage3.Size = new System.Drawing.Size(799, 651);
            this.panelShadowImage3.TabIndex = 24;
            this.panelShadowImage3.Tag = "10";
            // 
            // pgSales_LihatJurnal
            // 
            this.pgSales_LihatJurnal.Controls.Add(this.panel66);
            this.pgSales_LihatJurnal.Controls.Add(this.panelShadowImage31);
            this.pgSales_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgSales_LihatJurnal.Location = new System.Drawing.Point(0, 0);
            this.pgSales_LihatJurnal.Name = "pgSales_LihatJurnal";
            this.pgSales_LihatJurnal.Size = new System.Drawing.Size(799, 651);
            this.pgSales_LihatJurnal.TabIndex = 4;
            this.pgSales_LihatJurnal.Text = "Page_1";
            // 
            // panel66
            // 
            this.panel66.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel66.Controls.Add(this.dgvSales_LihatJurnal);
            this.panel66.Controls.Add(this.panel70);
            this.panel66.Location = new System.Drawing.Point(2, 0);
            this.panel66.Name = "panel66";
            this.panel66.Size = new System.Drawing.Size(794, 648);
            this.panel66.TabIndex = 19;
            this.panel66.Tag = "150";
            // 
            // dgvSales_LihatJurnal
            // 
            this.dgvSales_LihatJurnal.AllowUserToAddRows = false;
            this.dgvSales_LihatJurnal.AllowUserToDeleteRows = false;
            this.dgvSales_LihatJurnal.AllowUserToResizeRows = false;
            this.dgvSales_LihatJurnal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSales_LihatJurnal.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSales_LihatJurnal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSales_LihatJurnal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle65.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle65.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle65.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle65.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSales_LihatJurnal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle65;
            this.dgvSales_LihatJurnal.ColumnHeadersHeight = 20;
            this.dgvSales_LihatJurnal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSales_LihatJurnal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40});
            this.dgvSales_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSales_LihatJurnal.GridColor = System.Drawing.SystemColors.Control;
            this.dgvSales_LihatJurnal.Location = new System.Drawing.Point(0, 40);
            this.dgvSales_LihatJurnal.MultiSelect = false;
            this.dgvSales_LihatJurnal.Name = "dgvSales_LihatJurnal";
            this.dgvSales_LihatJurnal.ReadOnly = true;
            dataGridViewCellStyle66.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle66.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle66.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle66.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle66.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSales_LihatJurnal.RowHeadersDefaultCellStyle = dataGridViewCellStyle66;
            this.dgvSales_LihatJurnal.RowHeadersVisible = false;
            this.dgvSales_LihatJurnal.RowTemplate.Height = 17;
            this.dgvSales_LihatJurnal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSales_LihatJurnal.Size = new System.Drawing.Size(794, 608);
            this.dgvSales_LihatJurnal.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            // 
            // panel70
            // 
            this.panel70.BackColor = System.Drawing.SystemColors.Control;
            this.panel70.Controls.Add(this.panel71);
            this.panel70.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel70.Location = new System.Drawing.Point(0, 0);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(794, 40);
            this.panel70.TabIndex = 12;
            this.panel70.Tag = "350";
            // 
            // panel71
            // 
            this.panel71.BackColor = System.Drawing.SystemColors.Control;
            this.panel71.Controls.Add(this.imbtnTutupSales_LihatJurnal);
            this.panel71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel71.Location = new System.Drawing.Point(0, 0);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(794, 40);
            this.panel71.TabIndex = 14;
            this.panel71.Tag = "350";
            // 
            // imbtnTutupSales_LihatJurnal
            // 
            this.imbtnTutupSales_LihatJurnal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imbtnTutupSales_LihatJurnal.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imbtnTutupSales_LihatJurnal.Dock = System.Windows.Forms.DockStyle.Right;
            this.imbtnTutupSales_LihatJurnal.DownImage = null;
            this.imbtnTutupSales_LihatJurnal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnTutupSales_LihatJurnal.HoverImage = null;
            this.imbtnTutupSales_LihatJurnal.Location = new System.Drawing.Point(744, 0);
            this.imbtnTutupSales_LihatJurnal.Name = "imbtnTutupSales_LihatJurnal";
            this.imbtnTutupSales_LihatJurnal.NormalImage = null;
            this.imbtnTutupSales_LihatJurnal.Size = new System.Drawing.Size(50, 40);
            this.imbtnTutupSales_LihatJurnal.TabIndex = 50;
            this.imbtnTutupSales_LihatJurnal.TabStop = false;
            this.imbtnTutupSales_LihatJurnal.Tag = "305";
            this.imbtnTutupSales_LihatJurnal.Text = "Tutup";
            this.imbtnTutupSales_LihatJurnal.Click += new System.EventHandler(this.imbtnTutupSales_LihatJurnal_Click);
            // 
            // panelShadowImage31
            // 
            this.panelShadowImage31.BackColor = System.Drawing.Color.White;
            this.panelShadowImage31.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage31.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage31.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage31.ImageButtomCenter")));
            this.panelShadowImage31.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage31.ImageButtomLeft")));
            this.panelShadowImage31.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage31.ImageButtomRight")));
            this.panelShadowImage31.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage31.ImageCenterCenter")));
            this.panelShadowImage31.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage31.ImageCenterLeft")));
            this.panelShadowImage31.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage31.ImageCenterRight")));
            this.panelShadowImage31.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage31.ImageTopCenter")));
            this.panelShadowImage31.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage31.ImageTopLeft")));
            this.panelShadowImage31.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage31.ImageTopRight")));
            this.panelShadowImage31.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage31.Name = "panelShadowImage31";
            this.panelShadowImage31.Size = new System.Drawing.Size(799, 651);
            this.panelShadowImage31.TabIndex = 33;
            this.panelShadowImage31.Tag = "10";
            // 
            // pnlHeaderDaftarSales
            // 
            this.pnlHeaderDaftarSales.BackColor = System.Drawing.Color.RoyalBlue;
            this.pnlHeaderDaftarSales.Controls.Add(this.lbDaftardanGrafik);
            this.pnlHeaderDaftarSales.Controls.Add(this.pictureBox14);
            this.pnlHeaderDaftarSales.Controls.Add(this.pictureBox13);
            this.pnlHeaderDaftarSales.Controls.Add(this.pictureBox12);
            this.pnlHeaderDaftarSales.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeaderDaftarSales.Location = new System.Drawing.Point(0, 0);
            this.pnlHeaderDaftarSales.Name = "pnlHeaderDaftarSales";
            this.pnlHeaderDaftarSales.Size = new System.Drawing.Size(799, 35);
            this.pnlHeaderDaftarSales.TabIndex = 2;
            this.pnlHeaderDaftarSales.Tag = "100";
            // 
            // lbDaftardanGrafik
            // 
            this.lbDaftardanGrafik.BackColor = System.Drawing.Color.Transparent;
            this.lbDaftardanGrafik.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDaftardanGrafik.Location = new System.Drawing.Point(26, 9);
            this.lbDaftardanGrafik.Name = "lbDaftardanGrafik";
            this.lbDaftardanGrafik.Size = new System.Drawing.Size(508, 17);
            this.lbDaftardanGrafik.TabIndex = 22;
            this.lbDaftardanGrafik.Tag = "10";
            this.lbDaftardanGrafik.Text = "label24";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox14.Location = new System.Drawing.Point(100, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(599, 35);
            this.pictureBox14.TabIndex = 5;
            this.pictureBox14.TabStop = false;
            this.pictureBox14.Tag = "502";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox13.Location = new System.Drawing.Point(699, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(100, 35);
            this.pictureBox13.TabIndex = 4;
            this.pictureBox13.TabStop = false;
            this.pictureBox13.Tag = "503";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(100, 35);
            this.pictureBox12.TabIndex = 3;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Tag = "501";
            // 
            // pnlTaskSales
            // 
            this.pnlTaskSales.BackColor = System.Drawing.SystemColors.Control;
            this.pnlTaskSales.Controls.Add(this.alphaGradientPanel3);
            this.pnlTaskSales.Controls.Add(this.splitter5);
            this.pnlTaskSales.Controls.Add(this.pnlCustomerShortcut);
            this.pnlTaskSales.Controls.Add(this.panel9);
            this.pnlTaskSales.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTaskSales.Location = new System.Drawing.Point(0, 0);
            this.pnlTaskSales.Name = "pnlTaskSales";
            this.pnlTaskSales.Size = new System.Drawing.Size(356, 686);
            this.pnlTaskSales.TabIndex = 9;
            this.pnlTaskSales.Tag = "200";
            // 
            // alphaGradientPanel3
            // 
            this.alphaGradientPanel3.BackColor = System.Drawing.Color.White;
            this.alphaGradientPanel3.Border = true;
            this.alphaGradientPanel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.alphaGradientPanel3.Colors.Add(this.colorWithAlpha4);
            this.alphaGradientPanel3.ContentPadding = new System.Windows.Forms.Padding(0);
            this.alphaGradientPanel3.Controls.Add(this.lbRO);
            this.alphaGradientPanel3.Controls.Add(this.lineSO_RO);
            this.alphaGradientPanel3.Controls.Add(this.imButtonRO);
            this.alphaGradientPanel3.Controls.Add(this.lb_Service);
            this.alphaGradientPanel3.Controls.Add(this.imButton_Service);
            this.alphaGradientPanel3.Controls.Add(this.lb_Garansi);
            this.alphaGradientPanel3.Controls.Add(this.imButton_Garansi);
            this.alphaGradientPanel3.Controls.Add(this.lb_PointOfSales);
            this.alphaGradientPanel3.Controls.Add(this.imButton_PointOfSales);
            this.alphaGradientPanel3.Controls.Add(this.pbSales_Buttom);
            this.alphaGradientPanel3.Controls.Add(this.lb_PenerimaanUangMuka);
            this.alphaGradientPanel3.Controls.Add(this.imButton_PenerimaanUangMuka);
            this.alphaGradientPanel3.Controls.Add(this.lbCR);
            this.alphaGradientPanel3.Controls.Add(this.lbRC);
            this.alphaGradientPanel3.Controls.Add(this.lbSR);
            this.alphaGradientPanel3.Controls.Add(this.lbSI);
            this.alphaGradientPanel3.Controls.Add(this.lineCP_CR);
            this.alphaGradientPanel3.Controls.Add(this.lineSI_CP);
            this.alphaGradientPanel3.Controls.Add(this.lineSI_SR);
            this.alphaGradientPanel3.Controls.Add(this.lineSO_SI);
            this.alphaGradientPanel3.Controls.Add(this.imButtonCR);
            this.alphaGradientPanel3.Controls.Add(this.imButtonRC);
            this.alphaGradientPanel3.Controls.Add(this.imButtonSR);
            this.alphaGradientPanel3.Controls.Add(this.imButtonSI);
            this.alphaGradientPanel3.Controls.Add(this.imButtonSO);
            this.alphaGradientPanel3.Controls.Add(this.lbSO);
            this.alphaGradientPanel3.Controls.Add(this.panelShadowImage1);
            this.alphaGradientPanel3.CornerRadius = 20;
            this.alphaGradientPanel3.Corners = MyComponents.Corner.All;
            this.alphaGradientPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alphaGradientPanel3.Gradient = false;
            this.alphaGradientPanel3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.alphaGradientPanel3.GradientOffset = 1F;
        }

        #endregion
    }
}
