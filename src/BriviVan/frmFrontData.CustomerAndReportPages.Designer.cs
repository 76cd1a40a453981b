namespace BriviVan
{
    partial class frmFrontData
    {
        private void InitializeComponentPart13()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrontData));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Neraca Standar");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Laba Rugi Standar");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("aa");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Neraca Standar");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Laba Rugi Standar");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("aa");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("Neraca Standar");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("Laba Rugi Standar");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("aa");
            
            this.alphaGradientPanel3.GradientSize = new System.Drawing.Size(0, 0);
            this.alphaGradientPanel3.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.alphaGradientPanel3.Grayscale = false;
            this.alphaGradientPanel3.Image = null;
            this.alphaGradientPanel3.ImageAlpha = 75;
            this.alphaGradientPanel3.ImagePadding = new System.Windows.Forms.Padding(5);
            this.alphaGradientPanel3.ImagePosition = MyComponents.ImagePosition.Centered;
            this.alphaGradientPanel3.ImageSize = new System.Drawing.Size(48, 48);
            this.alphaGradientPanel3.Location = new System.Drawing.Point(0, 35);
            this.alphaGradientPanel3.Margin = new System.Windows.Forms.Padding(1);
            this.alphaGradientPanel3.Name = "alphaGradientPanel3";
            this.alphaGradientPanel3.Rounded = false;
            this.alphaGradientPanel3.Size = new System.Drawing.Size(356, 530);
            this.alphaGradientPanel3.TabIndex = 3;
            this.alphaGradientPanel3.Tag = "101";
            this.alphaGradientPanel3.Resize += new System.EventHandler(this.alphaGradientPanel3_Resize);
            // 
            // lbRO
            // 
            this.lbRO.BackColor = System.Drawing.Color.Transparent;
            this.lbRO.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbRO.Location = new System.Drawing.Point(7, 241);
            this.lbRO.Name = "lbRO";
            this.lbRO.Size = new System.Drawing.Size(75, 30);
            this.lbRO.TabIndex = 49;
            this.lbRO.Tag = "11";
            this.lbRO.Text = "Order Ulang";
            this.lbRO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbRO.Click += new System.EventHandler(this.imButtonRO_Click);
            // 
            // lineSO_RO
            // 
            this.lineSO_RO.Image = ((System.Drawing.Image)(resources.GetObject("lineSO_RO.Image")));
            this.lineSO_RO.Location = new System.Drawing.Point(46, 144);
            this.lineSO_RO.Name = "lineSO_RO";
            this.lineSO_RO.Size = new System.Drawing.Size(1, 35);
            this.lineSO_RO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lineSO_RO.TabIndex = 48;
            this.lineSO_RO.TabStop = false;
            this.lineSO_RO.Tag = "150";
            // 
            // imButtonRO
            // 
            this.imButtonRO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonRO.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonRO.DownImage = null;
            this.imButtonRO.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonRO.HoverImage")));
            this.imButtonRO.Location = new System.Drawing.Point(20, 183);
            this.imButtonRO.Name = "imButtonRO";
            this.imButtonRO.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonRO.NormalImage")));
            this.imButtonRO.Size = new System.Drawing.Size(55, 55);
            this.imButtonRO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonRO.TabIndex = 47;
            this.imButtonRO.TabStop = false;
            this.imButtonRO.Tag = "100";
            this.imButtonRO.Click += new System.EventHandler(this.imButtonRO_Click);
            // 
            // lb_Service
            // 
            this.lb_Service.BackColor = System.Drawing.SystemColors.Window;
            this.lb_Service.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_Service.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_Service.Location = new System.Drawing.Point(271, 459);
            this.lb_Service.Name = "lb_Service";
            this.lb_Service.Size = new System.Drawing.Size(75, 30);
            this.lb_Service.TabIndex = 46;
            this.lb_Service.Tag = "11";
            this.lb_Service.Text = "Service";
            this.lb_Service.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lb_Service.Visible = false;
            // 
            // imButton_Service
            // 
            this.imButton_Service.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButton_Service.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButton_Service.DownImage = null;
            this.imButton_Service.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButton_Service.HoverImage")));
            this.imButton_Service.Location = new System.Drawing.Point(280, 403);
            this.imButton_Service.Name = "imButton_Service";
            this.imButton_Service.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButton_Service.NormalImage")));
            this.imButton_Service.Size = new System.Drawing.Size(55, 55);
            this.imButton_Service.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButton_Service.TabIndex = 45;
            this.imButton_Service.TabStop = false;
            this.imButton_Service.Tag = "100";
            this.imButton_Service.Visible = false;
            this.imButton_Service.Click += new System.EventHandler(this.imButton_Service_Click);
            // 
            // lb_Garansi
            // 
            this.lb_Garansi.BackColor = System.Drawing.SystemColors.Window;
            this.lb_Garansi.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_Garansi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_Garansi.Location = new System.Drawing.Point(181, 459);
            this.lb_Garansi.Name = "lb_Garansi";
            this.lb_Garansi.Size = new System.Drawing.Size(75, 30);
            this.lb_Garansi.TabIndex = 44;
            this.lb_Garansi.Tag = "11";
            this.lb_Garansi.Text = "Garansi";
            this.lb_Garansi.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lb_Garansi.Visible = false;
            // 
            // imButton_Garansi
            // 
            this.imButton_Garansi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButton_Garansi.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButton_Garansi.DownImage = null;
            this.imButton_Garansi.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButton_Garansi.HoverImage")));
            this.imButton_Garansi.Location = new System.Drawing.Point(190, 403);
            this.imButton_Garansi.Name = "imButton_Garansi";
            this.imButton_Garansi.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButton_Garansi.NormalImage")));
            this.imButton_Garansi.Size = new System.Drawing.Size(55, 55);
            this.imButton_Garansi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButton_Garansi.TabIndex = 43;
            this.imButton_Garansi.TabStop = false;
            this.imButton_Garansi.Tag = "100";
            this.imButton_Garansi.Visible = false;
            this.imButton_Garansi.Click += new System.EventHandler(this.imButton_Garansi_Click);
            // 
            // lb_PointOfSales
            // 
            this.lb_PointOfSales.BackColor = System.Drawing.SystemColors.Window;
            this.lb_PointOfSales.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_PointOfSales.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_PointOfSales.Location = new System.Drawing.Point(11, 459);
            this.lb_PointOfSales.Name = "lb_PointOfSales";
            this.lb_PointOfSales.Size = new System.Drawing.Size(75, 30);
            this.lb_PointOfSales.TabIndex = 42;
            this.lb_PointOfSales.Tag = "11";
            this.lb_PointOfSales.Text = "Point Of Sales";
            this.lb_PointOfSales.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // imButton_PointOfSales
            // 
            this.imButton_PointOfSales.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButton_PointOfSales.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButton_PointOfSales.DownImage = null;
            this.imButton_PointOfSales.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButton_PointOfSales.HoverImage")));
            this.imButton_PointOfSales.Location = new System.Drawing.Point(20, 403);
            this.imButton_PointOfSales.Name = "imButton_PointOfSales";
            this.imButton_PointOfSales.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButton_PointOfSales.NormalImage")));
            this.imButton_PointOfSales.Size = new System.Drawing.Size(55, 55);
            this.imButton_PointOfSales.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButton_PointOfSales.TabIndex = 41;
            this.imButton_PointOfSales.TabStop = false;
            this.imButton_PointOfSales.Tag = "100";
            this.imButton_PointOfSales.Click += new System.EventHandler(this.imButton_PointOfSales_Click);
            // 
            // pbSales_Buttom
            // 
            this.pbSales_Buttom.BackColor = System.Drawing.Color.White;
            this.pbSales_Buttom.Image = ((System.Drawing.Image)(resources.GetObject("pbSales_Buttom.Image")));
            this.pbSales_Buttom.Location = new System.Drawing.Point(12, 396);
            this.pbSales_Buttom.Name = "pbSales_Buttom";
            this.pbSales_Buttom.Size = new System.Drawing.Size(338, 1);
            this.pbSales_Buttom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSales_Buttom.TabIndex = 40;
            this.pbSales_Buttom.TabStop = false;
            this.pbSales_Buttom.Tag = "150";
            // 
            // lb_PenerimaanUangMuka
            // 
            this.lb_PenerimaanUangMuka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lb_PenerimaanUangMuka.BackColor = System.Drawing.SystemColors.Window;
            this.lb_PenerimaanUangMuka.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_PenerimaanUangMuka.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lb_PenerimaanUangMuka.Location = new System.Drawing.Point(11, 354);
            this.lb_PenerimaanUangMuka.Name = "lb_PenerimaanUangMuka";
            this.lb_PenerimaanUangMuka.Size = new System.Drawing.Size(75, 30);
            this.lb_PenerimaanUangMuka.TabIndex = 39;
            this.lb_PenerimaanUangMuka.Tag = "11";
            this.lb_PenerimaanUangMuka.Text = "Penerimaan Uang Muka";
            this.lb_PenerimaanUangMuka.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // imButton_PenerimaanUangMuka
            // 
            this.imButton_PenerimaanUangMuka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imButton_PenerimaanUangMuka.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButton_PenerimaanUangMuka.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButton_PenerimaanUangMuka.DownImage = null;
            this.imButton_PenerimaanUangMuka.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButton_PenerimaanUangMuka.HoverImage")));
            this.imButton_PenerimaanUangMuka.Location = new System.Drawing.Point(20, 298);
            this.imButton_PenerimaanUangMuka.Name = "imButton_PenerimaanUangMuka";
            this.imButton_PenerimaanUangMuka.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButton_PenerimaanUangMuka.NormalImage")));
            this.imButton_PenerimaanUangMuka.Size = new System.Drawing.Size(55, 55);
            this.imButton_PenerimaanUangMuka.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButton_PenerimaanUangMuka.TabIndex = 38;
            this.imButton_PenerimaanUangMuka.TabStop = false;
            this.imButton_PenerimaanUangMuka.Tag = "100";
            // 
            // lbCR
            // 
            this.lbCR.BackColor = System.Drawing.Color.Transparent;
            this.lbCR.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbCR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbCR.Location = new System.Drawing.Point(272, 241);
            this.lbCR.Name = "lbCR";
            this.lbCR.Size = new System.Drawing.Size(75, 30);
            this.lbCR.TabIndex = 16;
            this.lbCR.Tag = "11";
            this.lbCR.Text = "Kelebihan Pembayaran";
            this.lbCR.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lbCR.Visible = false;
            // 
            // lbRC
            // 
            this.lbRC.BackColor = System.Drawing.Color.Transparent;
            this.lbRC.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbRC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbRC.Location = new System.Drawing.Point(121, 241);
            this.lbRC.Name = "lbRC";
            this.lbRC.Size = new System.Drawing.Size(75, 30);
            this.lbRC.TabIndex = 15;
            this.lbRC.Tag = "11";
            this.lbRC.Text = "Piutang Usaha";
            this.lbRC.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbSR
            // 
            this.lbSR.BackColor = System.Drawing.Color.Transparent;
            this.lbSR.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbSR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbSR.Location = new System.Drawing.Point(272, 94);
            this.lbSR.Name = "lbSR";
            this.lbSR.Size = new System.Drawing.Size(75, 30);
            this.lbSR.TabIndex = 14;
            this.lbSR.Tag = "11";
            this.lbSR.Text = "Retur Penjualan";
            this.lbSR.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbSI
            // 
            this.lbSI.BackColor = System.Drawing.Color.Transparent;
            this.lbSI.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbSI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbSI.Location = new System.Drawing.Point(121, 94);
            this.lbSI.Name = "lbSI";
            this.lbSI.Size = new System.Drawing.Size(75, 30);
            this.lbSI.TabIndex = 13;
            this.lbSI.Tag = "11";
            this.lbSI.Text = "Faktur Penjualan";
            this.lbSI.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lineCP_CR
            // 
            this.lineCP_CR.Image = ((System.Drawing.Image)(resources.GetObject("lineCP_CR.Image")));
            this.lineCP_CR.Location = new System.Drawing.Point(195, 209);
            this.lineCP_CR.Name = "lineCP_CR";
            this.lineCP_CR.Size = new System.Drawing.Size(50, 2);
            this.lineCP_CR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lineCP_CR.TabIndex = 11;
            this.lineCP_CR.TabStop = false;
            this.lineCP_CR.Tag = "150";
            this.lineCP_CR.Visible = false;
            // 
            // lineSI_CP
            // 
            this.lineSI_CP.Image = ((System.Drawing.Image)(resources.GetObject("lineSI_CP.Image")));
            this.lineSI_CP.Location = new System.Drawing.Point(160, 144);
            this.lineSI_CP.Name = "lineSI_CP";
            this.lineSI_CP.Size = new System.Drawing.Size(1, 35);
            this.lineSI_CP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lineSI_CP.TabIndex = 10;
            this.lineSI_CP.TabStop = false;
            this.lineSI_CP.Tag = "150";
            // 
            // lineSI_SR
            // 
            this.lineSI_SR.BackColor = System.Drawing.Color.White;
            this.lineSI_SR.Image = ((System.Drawing.Image)(resources.GetObject("lineSI_SR.Image")));
            this.lineSI_SR.Location = new System.Drawing.Point(195, 69);
            this.lineSI_SR.Name = "lineSI_SR";
            this.lineSI_SR.Size = new System.Drawing.Size(50, 1);
            this.lineSI_SR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lineSI_SR.TabIndex = 9;
            this.lineSI_SR.TabStop = false;
            this.lineSI_SR.Tag = "150";
            // 
            // lineSO_SI
            // 
            this.lineSO_SI.Image = ((System.Drawing.Image)(resources.GetObject("lineSO_SI.Image")));
            this.lineSO_SI.Location = new System.Drawing.Point(78, 69);
            this.lineSO_SI.Name = "lineSO_SI";
            this.lineSO_SI.Size = new System.Drawing.Size(50, 1);
            this.lineSO_SI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lineSO_SI.TabIndex = 8;
            this.lineSO_SI.TabStop = false;
            this.lineSO_SI.Tag = "150";
            // 
            // imButtonCR
            // 
            this.imButtonCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imButtonCR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonCR.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonCR.DownImage = null;
            this.imButtonCR.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonCR.HoverImage")));
            this.imButtonCR.Location = new System.Drawing.Point(280, 183);
            this.imButtonCR.Name = "imButtonCR";
            this.imButtonCR.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonCR.NormalImage")));
            this.imButtonCR.Size = new System.Drawing.Size(55, 55);
            this.imButtonCR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonCR.TabIndex = 6;
            this.imButtonCR.TabStop = false;
            this.imButtonCR.Tag = "100";
            this.imButtonCR.Visible = false;
            this.imButtonCR.Click += new System.EventHandler(this.imButtonCR_Click);
            this.imButtonCR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imButtonSO_MouseClick);
            // 
            // imButtonRC
            // 
            this.imButtonRC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonRC.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonRC.DownImage = null;
            this.imButtonRC.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonRC.HoverImage")));
            this.imButtonRC.Location = new System.Drawing.Point(134, 183);
            this.imButtonRC.Name = "imButtonRC";
            this.imButtonRC.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonRC.NormalImage")));
            this.imButtonRC.Size = new System.Drawing.Size(55, 55);
            this.imButtonRC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonRC.TabIndex = 5;
            this.imButtonRC.TabStop = false;
            this.imButtonRC.Tag = "100";
            this.imButtonRC.Click += new System.EventHandler(this.imButtonRC_Click);
            this.imButtonRC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imButtonSO_MouseClick);
            // 
            // imButtonSR
            // 
            this.imButtonSR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imButtonSR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonSR.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonSR.DownImage = null;
            this.imButtonSR.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonSR.HoverImage")));
            this.imButtonSR.Location = new System.Drawing.Point(280, 36);
            this.imButtonSR.Name = "imButtonSR";
            this.imButtonSR.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonSR.NormalImage")));
            this.imButtonSR.Size = new System.Drawing.Size(55, 55);
            this.imButtonSR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonSR.TabIndex = 4;
            this.imButtonSR.TabStop = false;
            this.imButtonSR.Tag = "100";
            this.imButtonSR.Click += new System.EventHandler(this.imButtonSR_Click);
            this.imButtonSR.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imButtonSO_MouseClick);
            // 
            // imButtonSI
            // 
            this.imButtonSI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonSI.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonSI.DownImage = null;
            this.imButtonSI.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonSI.HoverImage")));
            this.imButtonSI.Location = new System.Drawing.Point(134, 36);
            this.imButtonSI.Name = "imButtonSI";
            this.imButtonSI.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonSI.NormalImage")));
            this.imButtonSI.Size = new System.Drawing.Size(55, 55);
            this.imButtonSI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonSI.TabIndex = 3;
            this.imButtonSI.TabStop = false;
            this.imButtonSI.Tag = "100";
            this.imButtonSI.Click += new System.EventHandler(this.imButtonSI_Click);
            this.imButtonSI.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imButtonSO_MouseClick);
            // 
            // imButtonSO
            // 
            this.imButtonSO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonSO.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonSO.DownImage = null;
            this.imButtonSO.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonSO.HoverImage")));
            this.imButtonSO.Location = new System.Drawing.Point(20, 36);
            this.imButtonSO.Name = "imButtonSO";
            this.imButtonSO.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonSO.NormalImage")));
            this.imButtonSO.Size = new System.Drawing.Size(55, 55);
            this.imButtonSO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonSO.TabIndex = 2;
            this.imButtonSO.TabStop = false;
            this.imButtonSO.Tag = "100";
            this.imButtonSO.Click += new System.EventHandler(this.imButtonSO_Click);
            this.imButtonSO.MouseClick += new System.Windows.Forms.MouseEventHandler(this.imButtonSO_MouseClick);
            // 
            // lbSO
            // 
            this.lbSO.BackColor = System.Drawing.Color.White;
            this.lbSO.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbSO.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.lbSO.Location = new System.Drawing.Point(11, 94);
            this.lbSO.Name = "lbSO";
            this.lbSO.Size = new System.Drawing.Size(75, 30);
            this.lbSO.TabIndex = 12;
            this.lbSO.Tag = "11";
            this.lbSO.Text = "Order Penjualan";
            this.lbSO.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panelShadowImage1
            // 
            this.panelShadowImage1.BackColor = System.Drawing.Color.White;
            this.panelShadowImage1.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage1.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage1.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage1.ImageButtomCenter")));
            this.panelShadowImage1.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage1.ImageButtomLeft")));
            this.panelShadowImage1.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage1.ImageButtomRight")));
            this.panelShadowImage1.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage1.ImageCenterCenter")));
            this.panelShadowImage1.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage1.ImageCenterLeft")));
            this.panelShadowImage1.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage1.ImageCenterRight")));
            this.panelShadowImage1.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage1.ImageTopCenter")));
            this.panelShadowImage1.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage1.ImageTopLeft")));
            this.panelShadowImage1.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage1.ImageTopRight")));
            this.panelShadowImage1.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage1.Name = "panelShadowImage1";
            this.panelShadowImage1.Size = new System.Drawing.Size(356, 530);
            this.panelShadowImage1.TabIndex = 17;
            this.panelShadowImage1.Tag = "10";
            // 
            // splitter5
            // 
            this.splitter5.BackColor = System.Drawing.SystemColors.Control;
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter5.Location = new System.Drawing.Point(0, 565);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(356, 5);
            this.splitter5.TabIndex = 17;
            this.splitter5.TabStop = false;
            // 
            // pnlCustomerShortcut
            // 
            this.pnlCustomerShortcut.BackColor = System.Drawing.Color.Transparent;
            this.pnlCustomerShortcut.Border = true;
            this.pnlCustomerShortcut.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlCustomerShortcut.Colors.Add(this.colorWithAlpha3);
            this.pnlCustomerShortcut.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlCustomerShortcut.Controls.Add(this.linkLabel25);
            this.pnlCustomerShortcut.Controls.Add(this.linkLabel23);
            this.pnlCustomerShortcut.Controls.Add(this.linkLabel24);
            this.pnlCustomerShortcut.Controls.Add(this.linkLabel19);
            this.pnlCustomerShortcut.Controls.Add(this.linkLabel15);
            this.pnlCustomerShortcut.Controls.Add(this.linkLabel4);
            this.pnlCustomerShortcut.Controls.Add(this.linkLabel5);
            this.pnlCustomerShortcut.Controls.Add(this.linkLabel1);
            this.pnlCustomerShortcut.Controls.Add(this.lbAddCustomer);
            this.pnlCustomerShortcut.Controls.Add(this.panelShadowImage2);
            this.pnlCustomerShortcut.CornerRadius = 10;
            this.pnlCustomerShortcut.Corners = ((MyComponents.Corner)((((MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight) 
            | MyComponents.Corner.BottomLeft) 
            | MyComponents.Corner.BottomRight)));
            this.pnlCustomerShortcut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCustomerShortcut.Gradient = false;
            this.pnlCustomerShortcut.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlCustomerShortcut.GradientOffset = 1F;
            this.pnlCustomerShortcut.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlCustomerShortcut.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlCustomerShortcut.Grayscale = false;
            this.pnlCustomerShortcut.Image = null;
            this.pnlCustomerShortcut.ImageAlpha = 75;
            this.pnlCustomerShortcut.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlCustomerShortcut.ImagePosition = MyComponents.ImagePosition.Centered;
            this.pnlCustomerShortcut.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlCustomerShortcut.Location = new System.Drawing.Point(0, 570);
            this.pnlCustomerShortcut.Margin = new System.Windows.Forms.Padding(1);
            this.pnlCustomerShortcut.Name = "pnlCustomerShortcut";
            this.pnlCustomerShortcut.Rounded = false;
            this.pnlCustomerShortcut.Size = new System.Drawing.Size(356, 116);
            this.pnlCustomerShortcut.TabIndex = 2;
            this.pnlCustomerShortcut.Tag = "102";
            // 
            // linkLabel25
            // 
            this.linkLabel25.AutoSize = true;
            this.linkLabel25.BackColor = System.Drawing.Color.White;
            this.linkLabel25.Location = new System.Drawing.Point(177, 80);
            this.linkLabel25.Name = "linkLabel25";
            this.linkLabel25.Size = new System.Drawing.Size(182, 13);
            this.linkLabel25.TabIndex = 22;
            this.linkLabel25.TabStop = true;
            this.linkLabel25.Text = "Setting Diskon Per Kelompok Barang";
            this.linkLabel25.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel25_LinkClicked);
            // 
            // linkLabel23
            // 
            this.linkLabel23.AutoSize = true;
            this.linkLabel23.BackColor = System.Drawing.Color.White;
            this.linkLabel23.Location = new System.Drawing.Point(177, 63);
            this.linkLabel23.Name = "linkLabel23";
            this.linkLabel23.Size = new System.Drawing.Size(123, 13);
            this.linkLabel23.TabIndex = 21;
            this.linkLabel23.TabStop = true;
            this.linkLabel23.Text = "Setting Bonus Penjualan";
            this.linkLabel23.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel23_LinkClicked);
            // 
            // linkLabel24
            // 
            this.linkLabel24.AutoSize = true;
            this.linkLabel24.BackColor = System.Drawing.Color.White;
            this.linkLabel24.Location = new System.Drawing.Point(177, 47);
            this.linkLabel24.Name = "linkLabel24";
            this.linkLabel24.Size = new System.Drawing.Size(98, 13);
            this.linkLabel24.TabIndex = 20;
            this.linkLabel24.TabStop = true;
            this.linkLabel24.Text = "Setting Hari Diskon";
            this.linkLabel24.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel24_LinkClicked);
            // 
            // linkLabel19
            // 
            this.linkLabel19.AutoSize = true;
            this.linkLabel19.BackColor = System.Drawing.Color.White;
            this.linkLabel19.Location = new System.Drawing.Point(177, 31);
            this.linkLabel19.Name = "linkLabel19";
            this.linkLabel19.Size = new System.Drawing.Size(111, 13);
            this.linkLabel19.TabIndex = 19;
            this.linkLabel19.TabStop = true;
            this.linkLabel19.Text = "Cek Serial Persediaan";
            this.linkLabel19.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel19_LinkClicked);
            // 
            // linkLabel15
            // 
            this.linkLabel15.AutoSize = true;
            this.linkLabel15.BackColor = System.Drawing.Color.White;
            this.linkLabel15.Location = new System.Drawing.Point(177, 15);
            this.linkLabel15.Name = "linkLabel15";
            this.linkLabel15.Size = new System.Drawing.Size(86, 13);
            this.linkLabel15.TabIndex = 5;
            this.linkLabel15.TabStop = true;
            this.linkLabel15.Text = "Daftar Karyawan";
            this.linkLabel15.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel15_LinkClicked);
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.BackColor = System.Drawing.Color.White;
            this.linkLabel4.Location = new System.Drawing.Point(17, 72);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(135, 13);
            this.linkLabel4.TabIndex = 4;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Daftar Golongan Karyawan";
            this.linkLabel4.Visible = false;
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.BackColor = System.Drawing.Color.White;
            this.linkLabel5.Location = new System.Drawing.Point(17, 31);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(104, 13);
            this.linkLabel5.TabIndex = 3;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Buat Karyawan Baru";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(17, 56);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(139, 13);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Daftar Golongan Pelanggan";
            this.linkLabel1.Visible = false;
            // 
            // lbAddCustomer
            // 
            this.lbAddCustomer.AutoSize = true;
            this.lbAddCustomer.BackColor = System.Drawing.Color.White;
            this.lbAddCustomer.Location = new System.Drawing.Point(17, 15);
            this.lbAddCustomer.Name = "lbAddCustomer";
            this.lbAddCustomer.Size = new System.Drawing.Size(108, 13);
            this.lbAddCustomer.TabIndex = 0;
            this.lbAddCustomer.TabStop = true;
            this.lbAddCustomer.Text = "Buat Pelanggan Baru";
            this.lbAddCustomer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbAddCustomer_Click);
            // 
            // panelShadowImage2
            // 
            this.panelShadowImage2.BackColor = System.Drawing.Color.White;
            this.panelShadowImage2.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage2.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage2.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage2.ImageButtomCenter")));
            this.panelShadowImage2.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage2.ImageButtomLeft")));
            this.panelShadowImage2.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage2.ImageButtomRight")));
            this.panelShadowImage2.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage2.ImageCenterCenter")));
            this.panelShadowImage2.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage2.ImageCenterLeft")));
            this.panelShadowImage2.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage2.ImageCenterRight")));
            this.panelShadowImage2.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage2.ImageTopCenter")));
            this.panelShadowImage2.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage2.ImageTopLeft")));
            this.panelShadowImage2.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage2.ImageTopRight")));
            this.panelShadowImage2.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage2.Name = "panelShadowImage2";
            this.panelShadowImage2.Size = new System.Drawing.Size(356, 116);
            this.panelShadowImage2.TabIndex = 18;
            this.panelShadowImage2.Tag = "11";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.RoyalBlue;
            this.panel9.Controls.Add(this.lbAlurPenjualan);
            this.panel9.Controls.Add(this.pictureBox16);
            this.panel9.Controls.Add(this.pictureBox17);
            this.panel9.Controls.Add(this.pictureBox15);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(356, 35);
            this.panel9.TabIndex = 15;
            this.panel9.Tag = "100";
            // 
            // lbAlurPenjualan
            // 
            this.lbAlurPenjualan.BackColor = System.Drawing.Color.Transparent;
            this.lbAlurPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbAlurPenjualan.Location = new System.Drawing.Point(12, 9);
            this.lbAlurPenjualan.Name = "lbAlurPenjualan";
            this.lbAlurPenjualan.Size = new System.Drawing.Size(331, 17);
            this.lbAlurPenjualan.TabIndex = 23;
            this.lbAlurPenjualan.Tag = "10";
            this.lbAlurPenjualan.Text = "Alur Transaksi Penjualan";
            // 
            // pictureBox16
            // 
            this.pictureBox16.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox16.Location = new System.Drawing.Point(256, 0);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(100, 35);
            this.pictureBox16.TabIndex = 4;
            this.pictureBox16.TabStop = false;
            this.pictureBox16.Tag = "503";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox17.Location = new System.Drawing.Point(0, 0);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(100, 35);
            this.pictureBox17.TabIndex = 3;
            this.pictureBox17.TabStop = false;
            this.pictureBox17.Tag = "501";
            // 
            // pictureBox15
            // 
            this.pictureBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox15.Location = new System.Drawing.Point(0, 0);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(356, 35);
            this.pictureBox15.TabIndex = 5;
            this.pictureBox15.TabStop = false;
            this.pictureBox15.Tag = "502";
            // 
            // pgReports
            // 
            this.pgReports.Controls.Add(this.splitter6);
            this.pgReports.Controls.Add(this.pnlDetailLaporan);
            this.pgReports.Controls.Add(this.pnlKategori);
            this.pgReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgReports.Location = new System.Drawing.Point(0, 0);
            this.pgReports.Name = "pgReports";
            this.pgReports.Size = new System.Drawing.Size(1155, 686);
            this.pgReports.TabIndex = 5;
            this.pgReports.Tag = "101";
            this.pgReports.Text = "Laporan";
            // 
            // splitter6
            // 
            this.splitter6.Location = new System.Drawing.Point(282, 0);
            this.splitter6.Name = "splitter6";
            this.splitter6.Size = new System.Drawing.Size(3, 686);
            this.splitter6.TabIndex = 2;
            this.splitter6.TabStop = false;
            // 
            // pnlDetailLaporan
            // 
            this.pnlDetailLaporan.Controls.Add(this.pbSampleReport);
            this.pnlDetailLaporan.Controls.Add(this.panelShadowImage6);
            this.pnlDetailLaporan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetailLaporan.Location = new System.Drawing.Point(282, 0);
            this.pnlDetailLaporan.Name = "pnlDetailLaporan";
            this.pnlDetailLaporan.Size = new System.Drawing.Size(873, 686);
            this.pnlDetailLaporan.TabIndex = 1;
            // 
            // pbSampleReport
            // 
            this.pbSampleReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbSampleReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbSampleReport.Location = new System.Drawing.Point(0, 0);
            this.pbSampleReport.Name = "pbSampleReport";
            this.pbSampleReport.Size = new System.Drawing.Size(873, 686);
            this.pbSampleReport.TabIndex = 21;
            this.pbSampleReport.TabStop = false;
            this.pbSampleReport.Resize += new System.EventHandler(this.pbSampleReport_Resize);
            // 
            // panelShadowImage6
            // 
            this.panelShadowImage6.BackColor = System.Drawing.Color.White;
            this.panelShadowImage6.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage6.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage6.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage6.ImageButtomCenter")));
            this.panelShadowImage6.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage6.ImageButtomLeft")));
            this.panelShadowImage6.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage6.ImageButtomRight")));
            this.panelShadowImage6.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage6.ImageCenterCenter")));
            this.panelShadowImage6.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage6.ImageCenterLeft")));
            this.panelShadowImage6.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage6.ImageCenterRight")));
            this.panelShadowImage6.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage6.ImageTopCenter")));
            this.panelShadowImage6.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage6.ImageTopLeft")));
            this.panelShadowImage6.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage6.ImageTopRight")));
            this.panelShadowImage6.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage6.Name = "panelShadowImage6";
            this.panelShadowImage6.Size = new System.Drawing.Size(873, 686);
            this.panelShadowImage6.TabIndex = 19;
            this.panelShadowImage6.Tag = "10";
            // 
            // pnlKategori
            // 
            this.pnlKategori.AutoScroll = true;
            this.pnlKategori.Controls.Add(this.pnlLaporanLainnya);
            this.pnlKategori.Controls.Add(this.button1);
            this.pnlKategori.Controls.Add(this.pnlLaporanPersediaan);
            this.pnlKategori.Controls.Add(this.pnlLaporanPembelian);
            this.pnlKategori.Controls.Add(this.pnlLaporanPenjualan);
            this.pnlKategori.Controls.Add(this.pnlLaporanBukuBesar);
            this.pnlKategori.Controls.Add(this.pnlLaporanKeuangan);
            this.pnlKategori.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlKategori.Location = new System.Drawing.Point(0, 0);
            this.pnlKategori.Name = "pnlKategori";
            this.pnlKategori.Size = new System.Drawing.Size(282, 686);
            this.pnlKategori.TabIndex = 0;
            this.pnlKategori.Tag = "600";
            // 
            // pnlLaporanLainnya
            // 
            this.pnlLaporanLainnya.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLaporanLainnya.Controls.Add(this.lvLaporan_Lainnya);
            this.pnlLaporanLainnya.Controls.Add(this.panel15);
            this.pnlLaporanLainnya.Controls.Add(this.panelShadowImage39);
            this.pnlLaporanLainnya.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLaporanLainnya.Location = new System.Drawing.Point(0, 445);
            this.pnlLaporanLainnya.Name = "pnlLaporanLainnya";
            this.pnlLaporanLainnya.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlLaporanLainnya.Size = new System.Drawing.Size(282, 89);
            this.pnlLaporanLainnya.TabIndex = 23;
            this.pnlLaporanLainnya.Tag = "601";
            // 
            // lvLaporan_Lainnya
            // 
            this.lvLaporan_Lainnya.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLaporan_Lainnya.BackColor = System.Drawing.SystemColors.Window;
            this.lvLaporan_Lainnya.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvLaporan_Lainnya.ContextMenuStrip = this.cmsReport;
            this.lvLaporan_Lainnya.HideSelection = false;
            this.lvLaporan_Lainnya.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                listViewItem1,
                listViewItem2,
                listViewItem3});
            this.lvLaporan_Lainnya.Location = new System.Drawing.Point(15, 29);
            this.lvLaporan_Lainnya.Name = "lvLaporan_Lainnya";
            this.lvLaporan_Lainnya.Size = new System.Drawing.Size(264, 53);
            this.lvLaporan_Lainnya.TabIndex = 20;
            this.lvLaporan_Lainnya.Tag = "Lainnya";
            this.lvLaporan_Lainnya.UseCompatibleStateImageBehavior = false;
            this.lvLaporan_Lainnya.View = System.Windows.Forms.View.List;
            this.lvLaporan_Lainnya.DoubleClick += new System.EventHandler(this.lvDetailLaporan_DoubleClick);
            // 
            // cmsReport
            // 
            this.cmsReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewToolStripMenuItem,
            this.designToolStripMenuItem});
            this.cmsReport.Name = "cmsReport";
            this.cmsReport.Size = new System.Drawing.Size(116, 48);
            this.cmsReport.Opening += new System.ComponentModel.CancelEventHandler(this.cmsReport_Opening);
            // 
            // previewToolStripMenuItem
            // 
            this.previewToolStripMenuItem.Name = "previewToolStripMenuItem";
            this.previewToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.previewToolStripMenuItem.Text = "Preview";
            this.previewToolStripMenuItem.Click += new System.EventHandler(this.previewToolStripMenuItem_Click);
            // 
            // designToolStripMenuItem
            // 
            this.designToolStripMenuItem.Name = "designToolStripMenuItem";
            this.designToolStripMenuItem.Size = new System.Drawing.Size(115, 22);
            this.designToolStripMenuItem.Text = "Design";
            this.designToolStripMenuItem.Click += new System.EventHandler(this.designToolStripMenuItem_Click);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Gray;
            this.panel15.Controls.Add(this.lbLaporan_Lainnya);
            this.panel15.Controls.Add(this.buttonImg58);
            this.panel15.Controls.Add(this.pictureBox70);
            this.panel15.Controls.Add(this.pictureBox71);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(282, 28);
            this.panel15.TabIndex = 15;
            this.panel15.Tag = "";
            // 
            // lbLaporan_Lainnya
            // 
            this.lbLaporan_Lainnya.BackColor = System.Drawing.Color.Transparent;
            this.lbLaporan_Lainnya.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLaporan_Lainnya.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbLaporan_Lainnya.Location = new System.Drawing.Point(1, 5);
            this.lbLaporan_Lainnya.Name = "lbLaporan_Lainnya";
            this.lbLaporan_Lainnya.Size = new System.Drawing.Size(222, 17);
            this.lbLaporan_Lainnya.TabIndex = 23;
            this.lbLaporan_Lainnya.Tag = "10";
            this.lbLaporan_Lainnya.Text = "Lainnya";
            // 
            // buttonImg58
            // 
            this.buttonImg58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg58.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg58.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg58.DownImage = null;
            this.buttonImg58.HoverImage = null;
            this.buttonImg58.Location = new System.Drawing.Point(182, 0);
            this.buttonImg58.Name = "buttonImg58";
            this.buttonImg58.NormalImage = null;
            this.buttonImg58.Size = new System.Drawing.Size(100, 28);
            this.buttonImg58.TabIndex = 4;
            this.buttonImg58.TabStop = false;
            this.buttonImg58.Tag = "500";
            this.buttonImg58.Click += new System.EventHandler(this.buttonImg58_Click);
            // 
            // pictureBox70
            // 
            this.pictureBox70.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox70.Location = new System.Drawing.Point(0, 0);
            this.pictureBox70.Name = "pictureBox70";
            this.pictureBox70.Size = new System.Drawing.Size(100, 28);
            this.pictureBox70.TabIndex = 3;
            this.pictureBox70.TabStop = false;
            this.pictureBox70.Tag = "504";
            // 
            // pictureBox71
            // 
            this.pictureBox71.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox71.Location = new System.Drawing.Point(0, 0);
            this.pictureBox71.Name = "pictureBox71";
            this.pictureBox71.Size = new System.Drawing.Size(282, 28);
            this.pictureBox71.TabIndex = 5;
            this.pictureBox71.TabStop = false;
            this.pictureBox71.Tag = "505";
            // 
            // panelShadowImage39
            // 
            this.panelShadowImage39.BackColor = System.Drawing.Color.White;
            this.panelShadowImage39.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage39.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage39.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage39.ImageButtomCenter")));
            this.panelShadowImage39.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage39.ImageButtomLeft")));
            this.panelShadowImage39.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage39.ImageButtomRight")));
            this.panelShadowImage39.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage39.ImageCenterCenter")));
            this.panelShadowImage39.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage39.ImageCenterLeft")));
            this.panelShadowImage39.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage39.ImageCenterRight")));
            this.panelShadowImage39.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage39.ImageTopCenter")));
            this.panelShadowImage39.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage39.ImageTopLeft")));
            this.panelShadowImage39.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage39.ImageTopRight")));
            this.panelShadowImage39.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage39.Name = "panelShadowImage39";
            this.panelShadowImage39.Size = new System.Drawing.Size(282, 85);
            this.panelShadowImage39.TabIndex = 22;
            this.panelShadowImage39.Tag = "20";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Location = new System.Drawing.Point(4, 9109);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 23);
            this.button1.TabIndex = 21;
            this.button1.Text = "Design Report";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // pnlLaporanPersediaan
            // 
            this.pnlLaporanPersediaan.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLaporanPersediaan.Controls.Add(this.lvLaporan_Persediaan);
            this.pnlLaporanPersediaan.Controls.Add(this.panel10);
            this.pnlLaporanPersediaan.Controls.Add(this.panelShadowImage28);
            this.pnlLaporanPersediaan.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLaporanPersediaan.Location = new System.Drawing.Point(0, 356);
            this.pnlLaporanPersediaan.Name = "pnlLaporanPersediaan";
            this.pnlLaporanPersediaan.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlLaporanPersediaan.Size = new System.Drawing.Size(282, 89);
            this.pnlLaporanPersediaan.TabIndex = 22;
            this.pnlLaporanPersediaan.Tag = "601";
            // 
            // lvLaporan_Persediaan
            // 
            this.lvLaporan_Persediaan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLaporan_Persediaan.BackColor = System.Drawing.SystemColors.Window;
            this.lvLaporan_Persediaan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvLaporan_Persediaan.ContextMenuStrip = this.cmsReport;
            this.lvLaporan_Persediaan.HideSelection = false;
            this.lvLaporan_Persediaan.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                listViewItem4,
                listViewItem5,
                listViewItem6});
            this.lvLaporan_Persediaan.Location = new System.Drawing.Point(15, 29);
            this.lvLaporan_Persediaan.Name = "lvLaporan_Persediaan";
            this.lvLaporan_Persediaan.Size = new System.Drawing.Size(264, 53);
            this.lvLaporan_Persediaan.TabIndex = 20;
            this.lvLaporan_Persediaan.Tag = "Persediaan";
            this.lvLaporan_Persediaan.UseCompatibleStateImageBehavior = false;
            this.lvLaporan_Persediaan.View = System.Windows.Forms.View.List;
            this.lvLaporan_Persediaan.SelectedIndexChanged += new System.EventHandler(this.lvDetailLaporan_SelectedIndexChanged);
            this.lvLaporan_Persediaan.DoubleClick += new System.EventHandler(this.lvDetailLaporan_DoubleClick);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Gray;
            this.panel10.Controls.Add(this.lbLaporan_Persediaan);
            this.panel10.Controls.Add(this.buttonImg29);
            this.panel10.Controls.Add(this.pictureBox62);
            this.panel10.Controls.Add(this.pictureBox63);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(282, 28);
            this.panel10.TabIndex = 15;
            this.panel10.Tag = "";
            // 
            // lbLaporan_Persediaan
            // 
            this.lbLaporan_Persediaan.BackColor = System.Drawing.Color.Transparent;
            this.lbLaporan_Persediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLaporan_Persediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbLaporan_Persediaan.Location = new System.Drawing.Point(1, 5);
            this.lbLaporan_Persediaan.Name = "lbLaporan_Persediaan";
            this.lbLaporan_Persediaan.Size = new System.Drawing.Size(222, 17);
            this.lbLaporan_Persediaan.TabIndex = 23;
            this.lbLaporan_Persediaan.Tag = "10";
            this.lbLaporan_Persediaan.Text = "Persediaan";
            this.lbLaporan_Persediaan.Click += new System.EventHandler(this.buttonImg29_Click);
            // 
            // buttonImg29
            // 
            this.buttonImg29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg29.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg29.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg29.DownImage = null;
            this.buttonImg29.HoverImage = null;
            this.buttonImg29.Location = new System.Drawing.Point(182, 0);
            this.buttonImg29.Name = "buttonImg29";
            this.buttonImg29.NormalImage = null;
            this.buttonImg29.Size = new System.Drawing.Size(100, 28);
            this.buttonImg29.TabIndex = 4;
            this.buttonImg29.TabStop = false;
            this.buttonImg29.Tag = "500";
            this.buttonImg29.Click += new System.EventHandler(this.buttonImg29_Click);
            // 
            // pictureBox62
            // 
            this.pictureBox62.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox62.Location = new System.Drawing.Point(0, 0);
            this.pictureBox62.Name = "pictureBox62";
            this.pictureBox62.Size = new System.Drawing.Size(100, 28);
            this.pictureBox62.TabIndex = 3;
            this.pictureBox62.TabStop = false;
            this.pictureBox62.Tag = "504";
            // 
            // pictureBox63
            // 
            this.pictureBox63.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox63.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox63.Location = new System.Drawing.Point(0, 0);
            this.pictureBox63.Name = "pictureBox63";
            this.pictureBox63.Size = new System.Drawing.Size(282, 28);
            this.pictureBox63.TabIndex = 5;
            this.pictureBox63.TabStop = false;
            this.pictureBox63.Tag = "505";
            this.pictureBox63.Click += new System.EventHandler(this.buttonImg29_Click);
            // 
            // panelShadowImage28
            // 
            this.panelShadowImage28.BackColor = System.Drawing.Color.White;
            this.panelShadowImage28.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage28.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage28.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage28.ImageButtomCenter")));
            this.panelShadowImage28.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage28.ImageButtomLeft")));
            this.panelShadowImage28.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage28.ImageButtomRight")));
            this.panelShadowImage28.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage28.ImageCenterCenter")));
            this.panelShadowImage28.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage28.ImageCenterLeft")));
            this.panelShadowImage28.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage28.ImageCenterRight")));
            this.panelShadowImage28.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage28.ImageTopCenter")));
            this.panelShadowImage28.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage28.ImageTopLeft")));
            this.panelShadowImage28.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage28.ImageTopRight")));
            this.panelShadowImage28.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage28.Name = "panelShadowImage28";
            this.panelShadowImage28.Size = new System.Drawing.Size(282, 85);
            this.panelShadowImage28.TabIndex = 22;
            this.panelShadowImage28.Tag = "20";
            // 
            // pnlLaporanPembelian
            // 
            this.pnlLaporanPembelian.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLaporanPembelian.Controls.Add(this.lvLaporan_Pembelian);
            this.pnlLaporanPembelian.Controls.Add(this.panel7);
            this.pnlLaporanPembelian.Controls.Add(this.panelShadowImage29);
            this.pnlLaporanPembelian.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLaporanPembelian.Location = new System.Drawing.Point(0, 267);
            this.pnlLaporanPembelian.Name = "pnlLaporanPembelian";
            this.pnlLaporanPembelian.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlLaporanPembelian.Size = new System.Drawing.Size(282, 89);
            this.pnlLaporanPembelian.TabIndex = 21;
            this.pnlLaporanPembelian.Tag = "601";
            // 
            // lvLaporan_Pembelian
            // 
            this.lvLaporan_Pembelian.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLaporan_Pembelian.BackColor = System.Drawing.SystemColors.Window;
            this.lvLaporan_Pembelian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvLaporan_Pembelian.ContextMenuStrip = this.cmsReport;
            this.lvLaporan_Pembelian.HideSelection = false;
            this.lvLaporan_Pembelian.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                listViewItem7,
                listViewItem8,
                listViewItem9});
            this.lvLaporan_Pembelian.Location = new System.Drawing.Point(15, 29);
            this.lvLaporan_Pembelian.Name = "lvLaporan_Pembelian";
            this.lvLaporan_Pembelian.Size = new System.Drawing.Size(264, 53);
            this.lvLaporan_Pembelian.TabIndex = 20;
            this.lvLaporan_Pembelian.Tag = "Pembelian";
            this.lvLaporan_Pembelian.UseCompatibleStateImageBehavior = false;
            this.lvLaporan_Pembelian.View = System.Windows.Forms.View.List;
            this.lvLaporan_Pembelian.SelectedIndexChanged += new System.EventHandler(this.lvDetailLaporan_SelectedIndexChanged);
            this.lvLaporan_Pembelian.DoubleClick += new System.EventHandler(this.lvDetailLaporan_DoubleClick);
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gray;
            this.panel7.Controls.Add(this.lbLaporan_Pembelian);
            this.panel7.Controls.Add(this.buttonImg22);
            this.panel7.Controls.Add(this.pictureBox39);
            this.panel7.Controls.Add(this.pictureBox40);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(282, 28);
            this.panel7.TabIndex = 15;
            this.panel7.Tag = "";
            // 
            // lbLaporan_Pembelian
            // 
            this.lbLaporan_Pembelian.BackColor = System.Drawing.Color.Transparent;
            this.lbLaporan_Pembelian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLaporan_Pembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbLaporan_Pembelian.Location = new System.Drawing.Point(1, 5);
            this.lbLaporan_Pembelian.Name = "lbLaporan_Pembelian";
            this.lbLaporan_Pembelian.Size = new System.Drawing.Size(222, 17);
            this.lbLaporan_Pembelian.TabIndex = 23;
            this.lbLaporan_Pembelian.Tag = "10";
            this.lbLaporan_Pembelian.Text = "Pembelian dan Hutang Usaha";
            this.lbLaporan_Pembelian.Click += new System.EventHandler(this.buttonImg22_Click);
            // 
            // buttonImg22
            // 
            this.buttonImg22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg22.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg22.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg22.DownImage = null;
            this.buttonImg22.HoverImage = null;
            this.buttonImg22.Location = new System.Drawing.Point(182, 0);
            this.buttonImg22.Name = "buttonImg22";
            this.buttonImg22.NormalImage = null;
            this.buttonImg22.Size = new System.Drawing.Size(100, 28);
            this.buttonImg22.TabIndex = 4;
            this.buttonImg22.TabStop = false;
            this.buttonImg22.Tag = "500";
            this.buttonImg22.Click += new System.EventHandler(this.buttonImg22_Click);
            // 
            // pictureBox39
            // 
            this.pictureBox39.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox39.Location = new System.Drawing.Point(0, 0);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(100, 28);
            this.pictureBox39.TabIndex = 3;
            this.pictureBox39.TabStop = false;
            this.pictureBox39.Tag = "504";
            // 
            // pictureBox40
            // 
            this.pictureBox40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox40.Location = new System.Drawing.Point(0, 0);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(282, 28);
            this.pictureBox40.TabIndex = 5;
            this.pictureBox40.TabStop = false;
        }
    }
}
