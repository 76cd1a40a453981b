namespace BriviVan
{
	public partial class frmFrontData : System.Windows.Forms.Form
	{
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrontData));
			Telerik.Charting.GradientElement gradientElement1 = new Telerik.Charting.GradientElement();
			Telerik.Charting.GradientElement gradientElement2 = new Telerik.Charting.GradientElement();
			Telerik.Charting.GradientElement gradientElement3 = new Telerik.Charting.GradientElement();
			Telerik.Charting.Styles.ChartMargins charMargins1 = new Telerik.Charting.Styles.ChartMargins();
			Telerik.Charting.Styles.ChartMargins charMargins2 = new Telerik.Charting.Styles.ChartMargins();
			Telerik.Charting.Styles.ChartMargins charMargins3 = new Telerik.Charting.Styles.ChartMargins();
			Telerik.Charting.Styles.ChartPaddings chartPaddings1 = new Telerik.Charting.Styles.ChartPaddings();
			Telerik.Charting.ChartSeries series1 = new Telerik.Charting.ChartSeries();
			Telerik.Charting.GradientElement gradientElement4 = new Telerik.Charting.GradientElement();
			Telerik.Charting.GradientElement gradientElement5 = new Telerik.Charting.GradientElement();
			Telerik.Charting.GradientElement gradientElement6 = new Telerik.Charting.GradientElement();
			Telerik.Charting.ChartSeriesItem series1DataItem1 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series1DataItem2 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series1DataItem3 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series1DataItem4 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series1DataItem5 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series1DataItem6 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series1DataItem7 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series1DataItem8 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeries series2 = new Telerik.Charting.ChartSeries();
			Telerik.Charting.GradientElement gradientElement7 = new Telerik.Charting.GradientElement();
			Telerik.Charting.GradientElement gradientElement8 = new Telerik.Charting.GradientElement();
			Telerik.Charting.GradientElement gradientElement9 = new Telerik.Charting.GradientElement();
			Telerik.Charting.ChartSeriesItem series2DataItem1 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series2DataItem2 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series2DataItem3 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series2DataItem4 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series2DataItem5 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series2DataItem6 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series2DataItem7 = new Telerik.Charting.ChartSeriesItem();
			Telerik.Charting.ChartSeriesItem series2DataItem8 = new Telerik.Charting.ChartSeriesItem();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.lbUpdateHPP.Text = "Update HPP Persediaan";
			this.lbUpdateHPP.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbUpdateHPP_LinkClicked);
			// 
			// linkLabel18
			// 
			this.linkLabel18.AutoSize = true;
			this.linkLabel18.BackColor = System.Drawing.Color.White;
			this.linkLabel18.Location = new System.Drawing.Point(17, 31);
			this.linkLabel18.Name = "linkLabel18";
			this.linkLabel18.Size = new System.Drawing.Size(94, 13);
			this.linkLabel18.TabIndex = 36;
			this.linkLabel18.TabStop = true;
			this.linkLabel18.Text = "Setting Harga Jual";
			this.linkLabel18.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel18_LinkClicked);
			// 
			// linkLabel17
			// 
			this.linkLabel17.AutoSize = true;
			this.linkLabel17.BackColor = System.Drawing.Color.White;
			this.linkLabel17.Location = new System.Drawing.Point(162, 63);
			this.linkLabel17.Name = "linkLabel17";
			this.linkLabel17.Size = new System.Drawing.Size(111, 13);
			this.linkLabel17.TabIndex = 35;
			this.linkLabel17.TabStop = true;
			this.linkLabel17.Text = "Daftar Stock Minimum";
			this.linkLabel17.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel17_LinkClicked);
			// 
			// linkLabel16
			// 
			this.linkLabel16.AutoSize = true;
			this.linkLabel16.BackColor = System.Drawing.Color.White;
			this.linkLabel16.Location = new System.Drawing.Point(162, 47);
			this.linkLabel16.Name = "linkLabel16";
			this.linkLabel16.Size = new System.Drawing.Size(126, 13);
			this.linkLabel16.TabIndex = 34;
			this.linkLabel16.TabStop = true;
			this.linkLabel16.Text = "Daftar Lokasi Persediaan";
			this.linkLabel16.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel16_LinkClicked);
			// 
			// linkLabel9
			// 
			this.linkLabel9.AutoSize = true;
			this.linkLabel9.BackColor = System.Drawing.Color.White;
			this.linkLabel9.Location = new System.Drawing.Point(162, 79);
			this.linkLabel9.Name = "linkLabel9";
			this.linkLabel9.Size = new System.Drawing.Size(77, 13);
			this.linkLabel9.TabIndex = 5;
			this.linkLabel9.TabStop = true;
			this.linkLabel9.Text = "Daftar Gudang";
			this.linkLabel9.Visible = false;
			this.linkLabel9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel9_LinkClicked);
			// 
			// linkLabel6
			// 
			this.linkLabel6.AutoSize = true;
			this.linkLabel6.BackColor = System.Drawing.Color.White;
			this.linkLabel6.Location = new System.Drawing.Point(162, 31);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(129, 13);
			this.linkLabel6.TabIndex = 4;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Daftar Satuan Persediaan";
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
			// 
			// linkLabel7
			// 
			this.linkLabel7.AutoSize = true;
			this.linkLabel7.BackColor = System.Drawing.Color.White;
			this.linkLabel7.Location = new System.Drawing.Point(162, 15);
			this.linkLabel7.Name = "linkLabel7";
			this.linkLabel7.Size = new System.Drawing.Size(142, 13);
			this.linkLabel7.TabIndex = 3;
			this.linkLabel7.TabStop = true;
			this.linkLabel7.Text = "Daftar Kelompok Persediaan";
			this.linkLabel7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel7_LinkClicked);
			// 
			// linkLabel8
			// 
			this.linkLabel8.AutoSize = true;
			this.linkLabel8.BackColor = System.Drawing.Color.White;
			this.linkLabel8.Location = new System.Drawing.Point(17, 15);
			this.linkLabel8.Name = "linkLabel8";
			this.linkLabel8.Size = new System.Drawing.Size(110, 13);
			this.linkLabel8.TabIndex = 0;
			this.linkLabel8.TabStop = true;
			this.linkLabel8.Text = "Buat Persediaan Baru";
			this.linkLabel8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel8_LinkClicked);
			// 
			// panelShadowImage12
			// 
			this.panelShadowImage12.BackColor = System.Drawing.Color.White;
			this.panelShadowImage12.BackgroundColor = System.Drawing.Color.White;
			this.panelShadowImage12.ContentColor = System.Drawing.Color.White;
			this.panelShadowImage12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelShadowImage12.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage12.ImageButtomCenter")));
			this.panelShadowImage12.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage12.ImageButtomLeft")));
			this.panelShadowImage12.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage12.ImageButtomRight")));
			this.panelShadowImage12.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage12.ImageCenterCenter")));
			this.panelShadowImage12.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage12.ImageCenterLeft")));
			this.panelShadowImage12.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage12.ImageCenterRight")));
			this.panelShadowImage12.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage12.ImageTopCenter")));
			this.panelShadowImage12.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage12.ImageTopLeft")));
			this.panelShadowImage12.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage12.ImageTopRight")));
			this.panelShadowImage12.Location = new System.Drawing.Point(0, 0);
			this.panelShadowImage12.Name = "panelShadowImage12";
			this.panelShadowImage12.Size = new System.Drawing.Size(331, 105);
			this.panelShadowImage12.TabIndex = 33;
			this.panelShadowImage12.Tag = "11";
			// 
			// pgPurchase
			// 
			this.pgPurchase.Controls.Add(this.splitter7);
			this.pgPurchase.Controls.Add(this.pnlDetailPembelian);
			this.pgPurchase.Controls.Add(this.pnlTaskPurchase);
			this.pgPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgPurchase.Location = new System.Drawing.Point(0, 0);
			this.pgPurchase.Name = "pgPurchase";
			this.pgPurchase.Size = new System.Drawing.Size(1155, 686);
			this.pgPurchase.TabIndex = 9;
			this.pgPurchase.Tag = "101";
			this.pgPurchase.Text = "Pemasok dan Pembelian";
			// 
			// splitter7
			// 
			this.splitter7.BackColor = System.Drawing.Color.White;
			this.splitter7.Location = new System.Drawing.Point(334, 0);
			this.splitter7.Name = "splitter7";
			this.splitter7.Size = new System.Drawing.Size(3, 686);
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
			this.pnlDetailPembelian.Size = new System.Drawing.Size(821, 686);
			this.pnlDetailPembelian.TabIndex = 10;
			this.pnlDetailPembelian.Tag = "201";
			// 
			// multiPanelPembelian
			// 
			this.multiPanelPembelian.Controls.Add(this.pgPurchase_Daftar1);
			this.multiPanelPembelian.Controls.Add(this.pgPurchase_Daftar2);
			this.multiPanelPembelian.Controls.Add(this.pgPurchase_RincianHutang);
			this.multiPanelPembelian.Controls.Add(this.pgPurchase_LihatJurnal);
			this.multiPanelPembelian.Dock = System.Windows.Forms.DockStyle.Fill;
			this.multiPanelPembelian.Location = new System.Drawing.Point(0, 21);
			this.multiPanelPembelian.Name = "multiPanelPembelian";
			this.multiPanelPembelian.SelectedPage = this.pgPurchase_Daftar2;
			this.multiPanelPembelian.Size = new System.Drawing.Size(821, 665);
			this.multiPanelPembelian.TabIndex = 3;
			// 
			// pgPurchase_Daftar1
			// 
			this.pgPurchase_Daftar1.Controls.Add(this.alphaGradientPanel1);
			this.pgPurchase_Daftar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgPurchase_Daftar1.Location = new System.Drawing.Point(0, 0);
			this.pgPurchase_Daftar1.Name = "pgPurchase_Daftar1";
			this.pgPurchase_Daftar1.Size = new System.Drawing.Size(400, 415);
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
			this.alphaGradientPanel1.Controls.Add(this.panel22);
			this.alphaGradientPanel1.Controls.Add(this.panel23);
			this.alphaGradientPanel1.CornerRadius = 1;
			this.alphaGradientPanel1.Corners = MyComponents.Corner.All;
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
			this.alphaGradientPanel1.ImagePosition = MyComponents.ImagePosition.Center;
			this.alphaGradientPanel1.ImageSize = new System.Drawing.Size(48, 48);
			this.alphaGradientPanel1.Location = new System.Drawing.Point(0, 0);
			this.alphaGradientPanel1.Margin = new System.Windows.Forms.Padding(1);
			this.alphaGradientPanel1.Name = "alphaGradientPanel1";
			this.alphaGradientPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
			this.alphaGradientPanel1.Rounded = true;
			this.alphaGradientPanel1.Size = new System.Drawing.Size(400, 415);
			this.alphaGradientPanel1.TabIndex = 5;
			this.alphaGradientPanel1.Tag = "103";
			// 
			// panel22
			// 
			this.panel22.Controls.Add(this.radChart2);
			this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel22.Location = new System.Drawing.Point(0, 254);
			this.panel22.Name = "panel22";
			this.panel22.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
			this.panel22.Size = new System.Drawing.Size(400, 157);
			this.panel22.TabIndex = 15;
			this.panel22.Tag = "151";
			// 
			// radChart2
			// 
			this.radChart2.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
			this.radChart2.Appearance.Border.Width = 5F;
			gradientElement1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
			gradientElement2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			gradientElement2.Position = 0.5F;
			gradientElement3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
			gradientElement3.Position = 1F;
			this.radChart2.Appearance.FillStyle.FillSettings.ComplexGradient.AddRange(new Telerik.Charting.GradientElement[] {
            gradientElement1,
            gradientElement2,
            gradientElement3});
			this.radChart2.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.ComplexGradient;
			this.radChart2.ChartTitle.Appearance.Dimensions.Margins = charMargins1;
			this.radChart2.ChartTitle.Appearance.FillStyle.MainColor = System.Drawing.Color.Empty;
			this.radChart2.ChartTitle.Marker.Visible = true;
			this.radChart2.ChartTitle.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.White;
			this.radChart2.ChartTitle.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
			this.radChart2.ChartTitle.TextBlock.Text = "Grafik Pembelian";
			this.radChart2.ContextMenuStrip = this.tsHomeStokMinimum;
			this.radChart2.DefaultType = Telerik.Charting.ChartSeriesType.Area;
			this.radChart2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radChart2.Legend.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.Legend.Appearance.Dimensions.Margins = charMargins2;
			this.radChart2.Legend.Appearance.FillStyle.MainColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.Legend.Appearance.ItemTextAppearance.TextProperties.Color = System.Drawing.Color.White;
			this.radChart2.Legend.Appearance.Visible = false;
			this.radChart2.Legend.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Left;
			this.radChart2.Legend.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.radChart2.Legend.Visible = false;
			this.radChart2.Location = new System.Drawing.Point(4, 0);
			this.radChart2.Name = "radChart2";
			this.radChart2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.radChart2.PlotArea.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.Appearance.Dimensions.Margins = charMargins3;
			this.radChart2.PlotArea.Appearance.FillStyle.MainColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.Appearance.FillStyle.SecondColor = System.Drawing.Color.Transparent;
			this.radChart2.PlotArea.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Top;
			this.radChart2.PlotArea.Appearance.SeriesPalette = "Rainbow";
			this.radChart2.PlotArea.XAxis.Appearance.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.XAxis.Appearance.MajorGridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.XAxis.Appearance.MajorGridLines.Width = 0F;
			this.radChart2.PlotArea.XAxis.Appearance.MajorTick.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.XAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
			this.radChart2.PlotArea.XAxis.Appearance.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
			chartPaddings1.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings1.Bottom")));
			this.radChart2.PlotArea.XAxis.AxisLabel.Appearance.Dimensions.Paddings = chartPaddings1;
			this.radChart2.PlotArea.XAxis.AxisLabel.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.radChart2.PlotArea.XAxis.LayoutMode = Telerik.Charting.Styles.ChartAxisLayoutMode.Normal;
			this.radChart2.PlotArea.XAxis.Visible = Telerik.Charting.Styles.ChartAxisVisibility.True;
			this.radChart2.PlotArea.YAxis.Appearance.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.YAxis.Appearance.MajorGridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.YAxis.Appearance.MajorTick.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.YAxis.Appearance.MinorGridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.YAxis.Appearance.MinorGridLines.Width = 0F;
			this.radChart2.PlotArea.YAxis.Appearance.MinorTick.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.radChart2.PlotArea.YAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
			this.radChart2.PlotArea.YAxis.AutoScale = false;
			this.radChart2.PlotArea.YAxis.AxisLabel.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.radChart2.PlotArea.YAxis.MaxValue = 100D;
			this.radChart2.PlotArea.YAxis.Step = 10D;
			gradientElement4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
			gradientElement5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(239)))), ((int)(((byte)(252)))));
			gradientElement5.Position = 0.5F;
			gradientElement6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(217)))), ((int)(((byte)(238)))));
			gradientElement6.Position = 1F;
			series1.Appearance.FillStyle.FillSettings.ComplexGradient.AddRange(new Telerik.Charting.GradientElement[] {
            gradientElement4,
            gradientElement5,
            gradientElement6});
			series1.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.ComplexGradient;
			series1.Appearance.FillStyle.MainColor = System.Drawing.Color.Red;
			series1.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
			series1DataItem1.Name = "Item 8";
			series1DataItem1.XValue = 0D;
			series1DataItem2.Name = "Item 1";
			series1DataItem2.XValue = 1D;
			series1DataItem2.YValue = 28D;
			series1DataItem3.Name = "Item 2";
			series1DataItem3.XValue = 2D;
			series1DataItem3.YValue = 80D;
			series1DataItem4.Name = "Item 3";
			series1DataItem4.XValue = 3D;
			series1DataItem4.YValue = 61D;
			series1DataItem5.Name = "Item 4";
			series1DataItem5.XValue = 4D;
			series1DataItem5.YValue = 66D;
			series1DataItem6.Name = "Item 5";
			series1DataItem6.XValue = 5D;
			series1DataItem6.YValue = 76D;
			series1DataItem7.Name = "Item 6";
			series1DataItem7.XValue = 6D;
			series1DataItem7.YValue = 81D;
			series1DataItem8.Name = "Item 7";
			series1DataItem8.XValue = 7D;
			series1DataItem8.YValue = 80D;
			series1.Items.AddRange(new Telerik.Charting.ChartSeriesItem[] {
            series1DataItem1,
            series1DataItem2,
            series1DataItem3,
            series1DataItem4,
            series1DataItem5,
            series1DataItem6,
            series1DataItem7,
            series1DataItem8});
			series1.Name = "Series 1";
			series1.Type = Telerik.Charting.ChartSeriesType.Area;
			series2.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(160)))), ((int)(((byte)(0)))));
			gradientElement7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(222)))), ((int)(((byte)(78)))));
			gradientElement8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(207)))), ((int)(((byte)(27)))));
			gradientElement8.Position = 0.5F;
			gradientElement9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(181)))), ((int)(((byte)(3)))));
			gradientElement9.Position = 1F;
			series2.Appearance.FillStyle.FillSettings.ComplexGradient.AddRange(new Telerik.Charting.GradientElement[] {
            gradientElement7,
            gradientElement8,
            gradientElement9});
			series2.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.ComplexGradient;
			series2.Appearance.FillStyle.MainColor = System.Drawing.Color.Orange;
			series2.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
			series2DataItem1.Name = "Item 8";
			series2DataItem1.XValue = 0D;
			series2DataItem2.Name = "Item 1";
			series2DataItem2.XValue = 1D;
			series2DataItem2.YValue = 1D;
			series2DataItem3.Name = "Item 2";
			series2DataItem3.XValue = 2D;
			series2DataItem3.YValue = 38D;
			series2DataItem4.Name = "Item 3";
			series2DataItem4.XValue = 3D;
			series2DataItem4.YValue = 78D;
			series2DataItem5.Name = "Item 4";
			series2DataItem5.XValue = 4D;
			series2DataItem5.YValue = 66D;
			series2DataItem6.Name = "Item 5";
			series2DataItem6.XValue = 5D;
			series2DataItem6.YValue = 21D;
			series2DataItem7.Name = "Item 6";
			series2DataItem7.XValue = 6D;
			series2DataItem7.YValue = 7D;
			series2DataItem8.Name = "Item 7";
			series2DataItem8.XValue = 7D;
			series2DataItem8.YValue = 33D;
			series2.Items.AddRange(new Telerik.Charting.ChartSeriesItem[] {
            series2DataItem1,
            series2DataItem2,
            series2DataItem3,
            series2DataItem4,
            series2DataItem5,
            series2DataItem6,
            series2DataItem7,
            series2DataItem8});
			series2.Name = "Series 2";
			series2.Type = Telerik.Charting.ChartSeriesType.Area;
			this.radChart2.Series.AddRange(new Telerik.Charting.ChartSeries[] {
            series1,
            series2});
			this.radChart2.Size = new System.Drawing.Size(396, 157);
			this.radChart2.Skin = "DeepGray";
			this.radChart2.TabIndex = 17;
			// 
			// panel23
			// 
			this.panel23.Controls.Add(this.dgvPurchase1);
			this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel23.Location = new System.Drawing.Point(0, 0);
			this.panel23.Name = "panel23";
			this.panel23.Padding = new System.Windows.Forms.Padding(4, 4, 0, 0);
			this.panel23.Size = new System.Drawing.Size(400, 254);
			this.panel23.TabIndex = 14;
			this.panel23.Tag = "150";
			// 
			// dgvPurchase1
			// 
			this.dgvPurchase1.AllowUserToAddRows = false;
			this.dgvPurchase1.AllowUserToDeleteRows = false;
			this.dgvPurchase1.AllowUserToResizeRows = false;
			this.dgvPurchase1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvPurchase1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgvPurchase1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvPurchase1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPurchase1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvPurchase1.ColumnHeadersHeight = 20;
			this.dgvPurchase1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvPurchase1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
			this.dgvPurchase1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPurchase1.GridColor = System.Drawing.SystemColors.Control;
			this.dgvPurchase1.Location = new System.Drawing.Point(4, 4);
			this.dgvPurchase1.MultiSelect = false;
			this.dgvPurchase1.Name = "dgvPurchase1";
			this.dgvPurchase1.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPurchase1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvPurchase1.RowHeadersVisible = false;
			this.dgvPurchase1.RowTemplate.Height = 17;
			this.dgvPurchase1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPurchase1.Size = new System.Drawing.Size(396, 250);
			this.dgvPurchase1.TabIndex = 2;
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
			// pgPurchase_Daftar2
			// 
			this.pgPurchase_Daftar2.Controls.Add(this.panel42);
			this.pgPurchase_Daftar2.Controls.Add(this.panelShadowImage9);
			this.pgPurchase_Daftar2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgPurchase_Daftar2.Location = new System.Drawing.Point(0, 0);
			this.pgPurchase_Daftar2.Name = "pgPurchase_Daftar2";
			this.pgPurchase_Daftar2.Size = new System.Drawing.Size(821, 665);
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
			this.panel42.Size = new System.Drawing.Size(816, 662);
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
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPurchase2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvPurchase2.ColumnHeadersHeight = 20;
			this.dgvPurchase2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvPurchase2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
			this.dgvPurchase2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPurchase2.GridColor = System.Drawing.SystemColors.Control;
			this.dgvPurchase2.Location = new System.Drawing.Point(0, 40);
			this.dgvPurchase2.MultiSelect = false;
			this.dgvPurchase2.Name = "dgvPurchase2";
			this.dgvPurchase2.ReadOnly = true;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPurchase2.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
			this.dgvPurchase2.RowHeadersVisible = false;
			this.dgvPurchase2.RowTemplate.Height = 17;
			this.dgvPurchase2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPurchase2.Size = new System.Drawing.Size(816, 622);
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
			this.pnlEditPembelian.Controls.Add(this.pnlEditHutangUsaha);
			this.pnlEditPembelian.Controls.Add(this.pnlEditButtonPembelian);
			this.pnlEditPembelian.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlEditPembelian.Location = new System.Drawing.Point(0, 0);
			this.pnlEditPembelian.Name = "pnlEditPembelian";
			this.pnlEditPembelian.Size = new System.Drawing.Size(816, 40);
			this.pnlEditPembelian.TabIndex = 12;
			this.pnlEditPembelian.Tag = "350";
			// 
			// pnlEditHutangUsaha
			// 
			this.pnlEditHutangUsaha.BackColor = System.Drawing.SystemColors.Control;
			this.pnlEditHutangUsaha.Controls.Add(this.panel1);
			this.pnlEditHutangUsaha.Controls.Add(this.buttonImg57);
			this.pnlEditHutangUsaha.Controls.Add(this.btnUpdateHutang);
			this.pnlEditHutangUsaha.Controls.Add(this.btnFilterHutangUsaha);
			this.pnlEditHutangUsaha.Controls.Add(this.buttonImg35);
			this.pnlEditHutangUsaha.Controls.Add(this.btnRincianPembelian);
			this.pnlEditHutangUsaha.Controls.Add(this.imBtnPembayaranHutangUsaha);
			this.pnlEditHutangUsaha.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlEditHutangUsaha.Location = new System.Drawing.Point(0, 0);
			this.pnlEditHutangUsaha.Name = "pnlEditHutangUsaha";
			this.pnlEditHutangUsaha.Size = new System.Drawing.Size(816, 40);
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
			this.btnCariHutang.Click += new System.EventHandler(this.btnCariHutang_Click);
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
			this.txtCariHutang.Click += new System.EventHandler(this.textBox1_Click);
			this.txtCariHutang.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			this.txtCariHutang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariHutang_KeyDown);
			this.txtCariHutang.Leave += new System.EventHandler(this.textBox1_Leave);
			// 
			// buttonImg57
			// 
			this.buttonImg57.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonImg57.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonImg57.DownImage = null;
			this.buttonImg57.HoverImage = null;
			this.buttonImg57.Location = new System.Drawing.Point(278, 0);
			this.buttonImg57.Name = "buttonImg57";
			this.buttonImg57.NormalImage = null;
			this.buttonImg57.Size = new System.Drawing.Size(12, 40);
			this.buttonImg57.TabIndex = 58;
			this.buttonImg57.TabStop = false;
			this.buttonImg57.Tag = "310";
			// 
			// btnUpdateHutang
			// 
			this.btnUpdateHutang.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnUpdateHutang.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnUpdateHutang.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnUpdateHutang.DownImage = null;
			this.btnUpdateHutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnUpdateHutang.HoverImage = null;
			this.btnUpdateHutang.Location = new System.Drawing.Point(211, 0);
			this.btnUpdateHutang.Name = "btnUpdateHutang";
			this.btnUpdateHutang.NormalImage = null;
			this.btnUpdateHutang.Size = new System.Drawing.Size(67, 40);
			this.btnUpdateHutang.TabIndex = 60;
			this.btnUpdateHutang.TabStop = false;
			this.btnUpdateHutang.Tag = "304";
			this.btnUpdateHutang.Text = "Update";
			this.btnUpdateHutang.Click += new System.EventHandler(this.btnUpdateHutang_Click);
			// 
			// btnFilterHutangUsaha
			// 
			this.btnFilterHutangUsaha.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFilterHutangUsaha.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnFilterHutangUsaha.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnFilterHutangUsaha.DownImage = null;
			this.btnFilterHutangUsaha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.btnFilterHutangUsaha.HoverImage = null;
			this.btnFilterHutangUsaha.Location = new System.Drawing.Point(154, 0);
			this.btnFilterHutangUsaha.Name = "btnFilterHutangUsaha";
			this.btnFilterHutangUsaha.NormalImage = null;
			this.btnFilterHutangUsaha.Size = new System.Drawing.Size(57, 40);
			this.btnFilterHutangUsaha.TabIndex = 59;
			this.btnFilterHutangUsaha.TabStop = false;
			this.btnFilterHutangUsaha.Tag = "303";
			this.btnFilterHutangUsaha.Text = "Filter";
			this.btnFilterHutangUsaha.Click += new System.EventHandler(this.btnFilterHutangUsaha_Click);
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
			this.imBtnPembayaranHutangUsaha.Click += new System.EventHandler(this.imBtnPembayaranHutang_Click);
			// 
			// pnlEditButtonPembelian
			// 
			this.pnlEditButtonPembelian.BackColor = System.Drawing.SystemColors.Control;
			this.pnlEditButtonPembelian.Controls.Add(this.panel19);
			this.pnlEditButtonPembelian.Controls.Add(this.buttonImg34);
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
			this.pnlEditButtonPembelian.Size = new System.Drawing.Size(816, 40);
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
			this.txtCariPembelian.Click += new System.EventHandler(this.textBox1_Click);
			this.txtCariPembelian.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			this.txtCariPembelian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariPembelian_KeyDown);
			this.txtCariPembelian.Leave += new System.EventHandler(this.textBox1_Leave);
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
			// buttonImg5
			// 
			this.buttonImg5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.buttonImg5.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonImg5.Dock = System.Windows.Forms.DockStyle.Right;
			this.buttonImg5.DownImage = null;
			this.buttonImg5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.buttonImg5.HoverImage = null;
			this.buttonImg5.Location = new System.Drawing.Point(780, 0);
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
			this.imBtnUpdate_Purchase.Click += new System.EventHandler(this.imBtnUpdate_Purchase_Click);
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
			this.imBtnFilter_Purchase.Click += new System.EventHandler(this.imBtnFilter_Purchase_Click);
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
			this.imBtnDelete_Purchase.Click += new System.EventHandler(this.buttonImg11_Click);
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
			this.imBtnEdit_Purchase.Click += new System.EventHandler(this.btnEdit_Purchase2_Click);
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
			this.imBtnAdd_Purchase.Click += new System.EventHandler(this.btnAdd_Purchase2_Click);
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
			this.panelShadowImage9.Size = new System.Drawing.Size(821, 665);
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
			this.pgPurchase_RincianHutang.Size = new System.Drawing.Size(821, 549);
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
			this.panel21.Controls.Add(this.panel47);
			this.panel21.Location = new System.Drawing.Point(2, 0);
			this.panel21.Name = "panel21";
			this.panel21.Size = new System.Drawing.Size(816, 546);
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
		}
	}
}
