using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.Charting;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Docked children lay out in reverse Add order; reordering Add calls moves toolbar
        /// buttons.
        /// </summary>
        private void InitializeComponentPart11()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrontData));
            Telerik.Charting.GradientElement gradientElement1 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement2 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement3 = new Telerik.Charting.GradientElement();
            Telerik.Charting.Styles.ChartMargins chartMargins1 = new Telerik.Charting.Styles.ChartMargins();
            Telerik.Charting.Styles.ChartMargins chartMargins2 = new Telerik.Charting.Styles.ChartMargins();
            Telerik.Charting.Styles.ChartMargins chartMargins3 = new Telerik.Charting.Styles.ChartMargins();
            Telerik.Charting.Styles.ChartPaddings chartPaddings6 = new Telerik.Charting.Styles.ChartPaddings();
            Telerik.Charting.ChartSeries chartSeries3 = new Telerik.Charting.ChartSeries();
            Telerik.Charting.GradientElement gradientElement4 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement5 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement6 = new Telerik.Charting.GradientElement();
            Telerik.Charting.ChartSeries chartSeries4 = new Telerik.Charting.ChartSeries();
            Telerik.Charting.GradientElement gradientElement7 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement8 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement9 = new Telerik.Charting.GradientElement();
            DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlHomeContent3.TabIndex = 3;
            this.pnlHomeContent3.Tag = "101";
            this.pnlHomeContent3.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlHomeContent3_Layout);
            // 
            // imTglNext
            // 
            this.imTglNext.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.imTglNext.BackColor = System.Drawing.Color.Transparent;
            this.imTglNext.Cursor = Cursors.Hand;
            this.imTglNext.DialogResult = DialogResult.None;
            this.imTglNext.DownImage = null;
            this.imTglNext.HoverImage = null;
            this.imTglNext.Location = new System.Drawing.Point(368, 115);
            this.imTglNext.Name = "imTglNext";
            this.imTglNext.NormalImage = ((System.Drawing.Image)(resources.GetObject("imTglNext.NormalImage")));
            this.imTglNext.Size = new System.Drawing.Size(16, 16);
            this.imTglNext.TabIndex = 22;
            this.imTglNext.TabStop = false;
            this.imTglNext.Tag = "";
            this.imTglNext.Click += new System.EventHandler(this.imTglNext_Click);
            // 
            // imTglBack
            // 
            this.imTglBack.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.imTglBack.BackColor = System.Drawing.Color.Transparent;
            this.imTglBack.Cursor = Cursors.Hand;
            this.imTglBack.DialogResult = DialogResult.None;
            this.imTglBack.DownImage = null;
            this.imTglBack.HoverImage = null;
            this.imTglBack.Location = new System.Drawing.Point(12, 115);
            this.imTglBack.Name = "imTglBack";
            this.imTglBack.NormalImage = ((System.Drawing.Image)(resources.GetObject("imTglBack.NormalImage")));
            this.imTglBack.Size = new System.Drawing.Size(16, 16);
            this.imTglBack.TabIndex = 21;
            this.imTglBack.TabStop = false;
            this.imTglBack.Tag = "";
            this.imTglBack.Click += new System.EventHandler(this.imTglBack_Click);
            // 
            // ChartPenjualan1Periode
            // 
            this.ChartPenjualan1Periode.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.ChartPenjualan1Periode.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ChartPenjualan1Periode.Appearance.Border.Width = 0F;
            gradientElement1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            gradientElement2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            gradientElement2.Position = 0.5F;
            gradientElement3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            gradientElement3.Position = 1F;
            this.ChartPenjualan1Periode.Appearance.FillStyle.FillSettings.ComplexGradient.AddRange(new Telerik.Charting.GradientElement[] {
            gradientElement1,
            gradientElement2,
            gradientElement3});
            this.ChartPenjualan1Periode.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Gradient;
            this.ChartPenjualan1Periode.Appearance.FillStyle.MainColor = System.Drawing.Color.Gray;
            this.ChartPenjualan1Periode.Appearance.FillStyle.SecondColor = System.Drawing.Color.DimGray;
            this.ChartPenjualan1Periode.AutoLayout = true;
            this.ChartPenjualan1Periode.AutoTextWrap = true;
            this.ChartPenjualan1Periode.ChartTitle.Appearance.Dimensions.Margins = chartMargins1;
            this.ChartPenjualan1Periode.ChartTitle.Appearance.FillStyle.MainColor = System.Drawing.Color.Empty;
            this.ChartPenjualan1Periode.ChartTitle.Appearance.Visible = false;
            this.ChartPenjualan1Periode.ChartTitle.Marker.Visible = true;
            this.ChartPenjualan1Periode.ChartTitle.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.White;
            this.ChartPenjualan1Periode.ChartTitle.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 14F);
            this.ChartPenjualan1Periode.ChartTitle.TextBlock.Text = "Grafik Penjualan";
            this.ChartPenjualan1Periode.ChartTitle.Visible = false;
            this.ChartPenjualan1Periode.DefaultType = Telerik.Charting.ChartSeriesType.Bar;
            this.ChartPenjualan1Periode.Legend.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.Legend.Appearance.Dimensions.Margins = chartMargins2;
            this.ChartPenjualan1Periode.Legend.Appearance.FillStyle.MainColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.Legend.Appearance.ItemTextAppearance.TextProperties.Color = System.Drawing.Color.White;
            this.ChartPenjualan1Periode.Legend.Appearance.Visible = false;
            this.ChartPenjualan1Periode.Legend.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Bottom;
            this.ChartPenjualan1Periode.Legend.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ChartPenjualan1Periode.Legend.Visible = false;
            this.ChartPenjualan1Periode.Location = new System.Drawing.Point(1, 0);
            this.ChartPenjualan1Periode.Name = "ChartPenjualan1Periode";
            this.ChartPenjualan1Periode.PlotArea.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.Appearance.Dimensions.Margins = chartMargins3;
            this.ChartPenjualan1Periode.PlotArea.Appearance.FillStyle.MainColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.Appearance.FillStyle.SecondColor = System.Drawing.Color.Transparent;
            this.ChartPenjualan1Periode.PlotArea.XAxis.Appearance.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.XAxis.Appearance.MajorGridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.XAxis.Appearance.MajorGridLines.Width = 0F;
            this.ChartPenjualan1Periode.PlotArea.XAxis.Appearance.MajorTick.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.XAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
            this.ChartPenjualan1Periode.PlotArea.XAxis.AutoScale = false;
            chartPaddings6.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings6.Bottom")));
            this.ChartPenjualan1Periode.PlotArea.XAxis.AxisLabel.Appearance.Dimensions.Paddings = chartPaddings6;
            this.ChartPenjualan1Periode.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ChartPenjualan1Periode.PlotArea.XAxis.AxisLabel.TextBlock.Text = "Tanggal";
            this.ChartPenjualan1Periode.PlotArea.XAxis.MaxItemsCount = 10;
            this.ChartPenjualan1Periode.PlotArea.XAxis.MaxValue = 10D;
            this.ChartPenjualan1Periode.PlotArea.XAxis.MinValue = 1D;
            this.ChartPenjualan1Periode.PlotArea.YAxis.Appearance.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.YAxis.Appearance.MajorGridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.YAxis.Appearance.MajorTick.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.YAxis.Appearance.MinorGridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.YAxis.Appearance.MinorGridLines.Width = 0F;
            this.ChartPenjualan1Periode.PlotArea.YAxis.Appearance.MinorTick.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartPenjualan1Periode.PlotArea.YAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
            this.ChartPenjualan1Periode.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ChartPenjualan1Periode.PlotArea.YAxis.AxisLabel.TextBlock.Text = "Total Penjualan";
            this.ChartPenjualan1Periode.PlotArea.YAxis.MaxValue = 100D;
            this.ChartPenjualan1Periode.PlotArea.YAxis.Step = 10D;
            gradientElement4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            gradientElement5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(239)))), ((int)(((byte)(252)))));
            gradientElement5.Position = 0.5F;
            gradientElement6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(217)))), ((int)(((byte)(238)))));
            gradientElement6.Position = 1F;
            chartSeries3.Appearance.FillStyle.FillSettings.ComplexGradient.AddRange(new Telerik.Charting.GradientElement[] {
            gradientElement4,
            gradientElement5,
            gradientElement6});
            chartSeries3.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.ComplexGradient;
            chartSeries3.Appearance.FillStyle.MainColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            chartSeries3.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
            chartSeries3.Name = "Series 1";
            chartSeries3.Type = Telerik.Charting.ChartSeriesType.Bar;
            chartSeries4.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(160)))), ((int)(((byte)(0)))));
            gradientElement7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(222)))), ((int)(((byte)(78)))));
            gradientElement8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(207)))), ((int)(((byte)(27)))));
            gradientElement8.Position = 0.5F;
            gradientElement9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(181)))), ((int)(((byte)(3)))));
            gradientElement9.Position = 1F;
            chartSeries4.Appearance.FillStyle.FillSettings.ComplexGradient.AddRange(new Telerik.Charting.GradientElement[] {
            gradientElement7,
            gradientElement8,
            gradientElement9});
            chartSeries4.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.ComplexGradient;
            chartSeries4.Appearance.FillStyle.MainColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(254)))), ((int)(((byte)(122)))));
            chartSeries4.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
            chartSeries4.Name = "Series 2";
            chartSeries4.Type = Telerik.Charting.ChartSeriesType.Bar;
            this.ChartPenjualan1Periode.Series.AddRange(new Telerik.Charting.ChartSeries[] {
            chartSeries3,
            chartSeries4});
            this.ChartPenjualan1Periode.Size = new System.Drawing.Size(393, 141);
            this.ChartPenjualan1Periode.Skin = "DeepGray";
            this.ChartPenjualan1Periode.TabIndex = 20;
            // 
            // lbNoDataHome3
            // 
            this.lbNoDataHome3.AutoSize = true;
            this.lbNoDataHome3.BackColor = System.Drawing.SystemColors.Window;
            this.lbNoDataHome3.Location = new System.Drawing.Point(145, 65);
            this.lbNoDataHome3.Name = "lbNoDataHome3";
            this.lbNoDataHome3.Size = new System.Drawing.Size(47, 13);
            this.lbNoDataHome3.TabIndex = 19;
            this.lbNoDataHome3.Text = "No Data";
            // 
            // panelShadowImage21
            // 
            this.panelShadowImage21.BackColor = System.Drawing.Color.White;
            this.panelShadowImage21.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage21.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage21.Dock = DockStyle.Fill;
            this.panelShadowImage21.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage21.ImageButtomCenter")));
            this.panelShadowImage21.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage21.ImageButtomLeft")));
            this.panelShadowImage21.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage21.ImageButtomRight")));
            this.panelShadowImage21.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage21.ImageCenterCenter")));
            this.panelShadowImage21.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage21.ImageCenterLeft")));
            this.panelShadowImage21.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage21.ImageCenterRight")));
            this.panelShadowImage21.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage21.ImageTopCenter")));
            this.panelShadowImage21.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage21.ImageTopLeft")));
            this.panelShadowImage21.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage21.ImageTopRight")));
            this.panelShadowImage21.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage21.Name = "panelShadowImage21";
            this.panelShadowImage21.Size = new System.Drawing.Size(395, 142);
            this.panelShadowImage21.TabIndex = 17;
            this.panelShadowImage21.Tag = "20";
            // 
            // pnlHomeHeader3
            // 
            this.pnlHomeHeader3.BackColor = System.Drawing.Color.Gray;
            this.pnlHomeHeader3.Controls.Add(this.lbHome3);
            this.pnlHomeHeader3.Controls.Add(this.buttonImg2);
            this.pnlHomeHeader3.Controls.Add(this.pictureBox47);
            this.pnlHomeHeader3.Controls.Add(this.pictureBox48);
            this.pnlHomeHeader3.Dock = DockStyle.Top;
            this.pnlHomeHeader3.Location = new System.Drawing.Point(0, 0);
            this.pnlHomeHeader3.Name = "pnlHomeHeader3";
            this.pnlHomeHeader3.Size = new System.Drawing.Size(395, 22);
            this.pnlHomeHeader3.TabIndex = 15;
            this.pnlHomeHeader3.Tag = "250";
            // 
            // lbHome3
            // 
            this.lbHome3.BackColor = System.Drawing.Color.Transparent;
            this.lbHome3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHome3.Location = new System.Drawing.Point(12, 3);
            this.lbHome3.Name = "lbHome3";
            this.lbHome3.Size = new System.Drawing.Size(323, 16);
            this.lbHome3.TabIndex = 23;
            this.lbHome3.Tag = "10";
            this.lbHome3.Text = "Penjualan Periode desember 2012 (dalam Rp 000)";
            // 
            // buttonImg2
            // 
            this.buttonImg2.DialogResult = DialogResult.None;
            this.buttonImg2.Dock = DockStyle.Right;
            this.buttonImg2.DownImage = null;
            this.buttonImg2.HoverImage = null;
            this.buttonImg2.Location = new System.Drawing.Point(295, 0);
            this.buttonImg2.Name = "buttonImg2";
            this.buttonImg2.NormalImage = null;
            this.buttonImg2.Size = new System.Drawing.Size(100, 22);
            this.buttonImg2.TabIndex = 4;
            this.buttonImg2.TabStop = false;
            this.buttonImg2.Tag = "500";
            this.buttonImg2.Click += new System.EventHandler(this.buttonImg2_Click_1);
            // 
            // pictureBox47
            // 
            this.pictureBox47.Dock = DockStyle.Left;
            this.pictureBox47.Location = new System.Drawing.Point(0, 0);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(100, 22);
            this.pictureBox47.TabIndex = 3;
            this.pictureBox47.TabStop = false;
            this.pictureBox47.Tag = "504";
            // 
            // pictureBox48
            // 
            this.pictureBox48.Dock = DockStyle.Fill;
            this.pictureBox48.Location = new System.Drawing.Point(0, 0);
            this.pictureBox48.Name = "pictureBox48";
            this.pictureBox48.Size = new System.Drawing.Size(395, 22);
            this.pictureBox48.TabIndex = 5;
            this.pictureBox48.TabStop = false;
            this.pictureBox48.Tag = "505";
            // 
            // pgSales
            // 
            this.pgSales.BackColor = System.Drawing.Color.Red;
            this.pgSales.Controls.Add(this.splitter2);
            this.pgSales.Controls.Add(this.pnlDetailSales);
            this.pgSales.Controls.Add(this.pnlTaskSales);
            this.pgSales.Dock = DockStyle.Fill;
            this.pgSales.Location = new System.Drawing.Point(0, 0);
            this.pgSales.Name = "pgSales";
            this.pgSales.Size = new System.Drawing.Size(1155, 686);
            this.pgSales.TabIndex = 1;
            this.pgSales.Tag = "101";
            this.pgSales.Text = "Pelanggan dan Penjualan";
            this.pgSales.Resize += new System.EventHandler(this.pgSales_Resize);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.Control;
            this.splitter2.Location = new System.Drawing.Point(356, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(5, 686);
            this.splitter2.TabIndex = 11;
            this.splitter2.TabStop = false;
            // 
            // pnlDetailSales
            // 
            this.pnlDetailSales.BackColor = System.Drawing.Color.Transparent;
            this.pnlDetailSales.Controls.Add(this.multiPanelSales);
            this.pnlDetailSales.Controls.Add(this.pnlHeaderDaftarSales);
            this.pnlDetailSales.Dock = DockStyle.Fill;
            this.pnlDetailSales.Location = new System.Drawing.Point(356, 0);
            this.pnlDetailSales.Name = "pnlDetailSales";
            this.pnlDetailSales.Size = new System.Drawing.Size(799, 686);
            this.pnlDetailSales.TabIndex = 10;
            this.pnlDetailSales.Tag = "201";
            this.pnlDetailSales.Resize += new System.EventHandler(this.pnlDetailSales_Resize);
            // 
            // multiPanelSales
            // 
            this.multiPanelSales.Controls.Add(this.pgSales_RincianPiutang);
            this.multiPanelSales.Controls.Add(this.pgSales_Daftar2);
            this.multiPanelSales.Controls.Add(this.pgSales_LihatJurnal);
            this.multiPanelSales.Dock = DockStyle.Fill;
            this.multiPanelSales.Location = new System.Drawing.Point(0, 35);
            this.multiPanelSales.Name = "multiPanelSales";
            this.multiPanelSales.SelectedPage = this.pgSales_RincianPiutang;
            this.multiPanelSales.Size = new System.Drawing.Size(799, 651);
            this.multiPanelSales.TabIndex = 3;
            // 
            // pgSales_RincianPiutang
            // 
            this.pgSales_RincianPiutang.Controls.Add(this.panel44);
            this.pgSales_RincianPiutang.Controls.Add(this.panelShadowImage4);
            this.pgSales_RincianPiutang.Dock = DockStyle.Fill;
            this.pgSales_RincianPiutang.Location = new System.Drawing.Point(0, 0);
            this.pgSales_RincianPiutang.Name = "pgSales_RincianPiutang";
            this.pgSales_RincianPiutang.Size = new System.Drawing.Size(799, 651);
            this.pgSales_RincianPiutang.TabIndex = 3;
            this.pgSales_RincianPiutang.Text = "Page_1";
            // 
            // panel44
            // 
            this.panel44.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.panel44.Controls.Add(this.dgvSales_RincianPiutang);
            this.panel44.Controls.Add(this.panel54);
            this.panel44.Controls.Add(this.panel51);
            this.panel44.Location = new System.Drawing.Point(2, 0);
            this.panel44.Name = "panel44";
            this.panel44.Size = new System.Drawing.Size(794, 648);
            this.panel44.TabIndex = 18;
            this.panel44.Tag = "150";
            // 
            // dgvSales_RincianPiutang
            // 
            this.dgvSales_RincianPiutang.AllowUserToAddRows = false;
            this.dgvSales_RincianPiutang.AllowUserToDeleteRows = false;
            this.dgvSales_RincianPiutang.AllowUserToResizeRows = false;
            this.dgvSales_RincianPiutang.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSales_RincianPiutang.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSales_RincianPiutang.BorderStyle = BorderStyle.None;
            this.dgvSales_RincianPiutang.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvSales_RincianPiutang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSales_RincianPiutang.ColumnHeadersHeight = 20;
            this.dgvSales_RincianPiutang.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSales_RincianPiutang.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28});
            this.dgvSales_RincianPiutang.Dock = DockStyle.Fill;
            this.dgvSales_RincianPiutang.GridColor = System.Drawing.SystemColors.Control;
            this.dgvSales_RincianPiutang.Location = new System.Drawing.Point(0, 40);
            this.dgvSales_RincianPiutang.MultiSelect = false;
            this.dgvSales_RincianPiutang.Name = "dgvSales_RincianPiutang";
            this.dgvSales_RincianPiutang.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvSales_RincianPiutang.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSales_RincianPiutang.RowHeadersVisible = false;
            this.dgvSales_RincianPiutang.RowTemplate.Height = 17;
            this.dgvSales_RincianPiutang.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSales_RincianPiutang.Size = new System.Drawing.Size(794, 404);
            this.dgvSales_RincianPiutang.TabIndex = 2;
            this.dgvSales_RincianPiutang.CurrentCellChanged += new System.EventHandler(this.dgvSales_RincianPiutang_CurrentCellChanged);
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            // 
            // panel54
            // 
            this.panel54.Controls.Add(this.dgvSales_DetailPembayaranPiutang);
            this.panel54.Controls.Add(this.panel55);
            this.panel54.Controls.Add(this.panel56);
            this.panel54.Dock = DockStyle.Bottom;
            this.panel54.Location = new System.Drawing.Point(0, 444);
            this.panel54.Name = "panel54";
            this.panel54.Size = new System.Drawing.Size(794, 204);
            this.panel54.TabIndex = 13;
            // 
            // dgvSales_DetailPembayaranPiutang
            // 
            this.dgvSales_DetailPembayaranPiutang.AllowUserToAddRows = false;
            this.dgvSales_DetailPembayaranPiutang.AllowUserToDeleteRows = false;
            this.dgvSales_DetailPembayaranPiutang.AllowUserToResizeRows = false;
            this.dgvSales_DetailPembayaranPiutang.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSales_DetailPembayaranPiutang.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSales_DetailPembayaranPiutang.BorderStyle = BorderStyle.None;
            this.dgvSales_DetailPembayaranPiutang.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvSales_DetailPembayaranPiutang.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSales_DetailPembayaranPiutang.ColumnHeadersHeight = 20;
            this.dgvSales_DetailPembayaranPiutang.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSales_DetailPembayaranPiutang.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30});
            this.dgvSales_DetailPembayaranPiutang.Dock = DockStyle.Fill;
            this.dgvSales_DetailPembayaranPiutang.GridColor = System.Drawing.SystemColors.Control;
            this.dgvSales_DetailPembayaranPiutang.Location = new System.Drawing.Point(0, 30);
            this.dgvSales_DetailPembayaranPiutang.MultiSelect = false;
            this.dgvSales_DetailPembayaranPiutang.Name = "dgvSales_DetailPembayaranPiutang";
            this.dgvSales_DetailPembayaranPiutang.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvSales_DetailPembayaranPiutang.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSales_DetailPembayaranPiutang.RowHeadersVisible = false;
            this.dgvSales_DetailPembayaranPiutang.RowTemplate.Height = 17;
            this.dgvSales_DetailPembayaranPiutang.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSales_DetailPembayaranPiutang.Size = new System.Drawing.Size(794, 125);
            this.dgvSales_DetailPembayaranPiutang.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.ReadOnly = true;
            // 
            // panel55
            // 
            this.panel55.Controls.Add(this.imBtnHapusPembayaranPiutang);
            this.panel55.Controls.Add(this.imBtnEditPembayaranPiutang);
            this.panel55.Dock = DockStyle.Bottom;
            this.panel55.Location = new System.Drawing.Point(0, 155);
            this.panel55.Name = "panel55";
            this.panel55.Size = new System.Drawing.Size(794, 49);
            this.panel55.TabIndex = 1;
            this.panel55.Tag = "350";
            // 
            // imBtnHapusPembayaranPiutang
            // 
            this.imBtnHapusPembayaranPiutang.Cursor = Cursors.Hand;
            this.imBtnHapusPembayaranPiutang.DialogResult = DialogResult.None;
            this.imBtnHapusPembayaranPiutang.Dock = DockStyle.Left;
            this.imBtnHapusPembayaranPiutang.DownImage = null;
            this.imBtnHapusPembayaranPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnHapusPembayaranPiutang.HoverImage = null;
            this.imBtnHapusPembayaranPiutang.Location = new System.Drawing.Point(71, 0);
            this.imBtnHapusPembayaranPiutang.Name = "imBtnHapusPembayaranPiutang";
            this.imBtnHapusPembayaranPiutang.NormalImage = null;
            this.imBtnHapusPembayaranPiutang.Size = new System.Drawing.Size(71, 49);
            this.imBtnHapusPembayaranPiutang.TabIndex = 59;
            this.imBtnHapusPembayaranPiutang.TabStop = false;
            this.imBtnHapusPembayaranPiutang.Tag = "302";
            this.imBtnHapusPembayaranPiutang.Text = "Hapus";
            this.imBtnHapusPembayaranPiutang.Click += new System.EventHandler(this.imBtnHapusPembayaranPiutang_Click);
            // 
            // imBtnEditPembayaranPiutang
            // 
            this.imBtnEditPembayaranPiutang.Cursor = Cursors.Hand;
            this.imBtnEditPembayaranPiutang.DialogResult = DialogResult.None;
            this.imBtnEditPembayaranPiutang.Dock = DockStyle.Left;
            this.imBtnEditPembayaranPiutang.DownImage = null;
            this.imBtnEditPembayaranPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnEditPembayaranPiutang.HoverImage = null;
            this.imBtnEditPembayaranPiutang.Location = new System.Drawing.Point(0, 0);
            this.imBtnEditPembayaranPiutang.Name = "imBtnEditPembayaranPiutang";
            this.imBtnEditPembayaranPiutang.NormalImage = null;
            this.imBtnEditPembayaranPiutang.Size = new System.Drawing.Size(71, 49);
            this.imBtnEditPembayaranPiutang.TabIndex = 58;
            this.imBtnEditPembayaranPiutang.TabStop = false;
            this.imBtnEditPembayaranPiutang.Tag = "301";
            this.imBtnEditPembayaranPiutang.Text = "Edit";
            this.imBtnEditPembayaranPiutang.Click += new System.EventHandler(this.imBtnEditPembayaranPiutang_Click);
            // 
            // panel56
            // 
            this.panel56.BackColor = System.Drawing.Color.Gray;
            this.panel56.Controls.Add(this.lbCicilanPembayaranPiutang);
            this.panel56.Controls.Add(this.pictureBox27);
            this.panel56.Controls.Add(this.pictureBox28);
            this.panel56.Controls.Add(this.pictureBox29);
            this.panel56.Dock = DockStyle.Top;
            this.panel56.Location = new System.Drawing.Point(0, 0);
            this.panel56.Name = "panel56";
            this.panel56.Size = new System.Drawing.Size(794, 30);
            this.panel56.TabIndex = 0;
            this.panel56.Tag = "100";
            // 
            // lbCicilanPembayaranPiutang
            // 
            this.lbCicilanPembayaranPiutang.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lbCicilanPembayaranPiutang.BackColor = System.Drawing.Color.Transparent;
            this.lbCicilanPembayaranPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCicilanPembayaranPiutang.ForeColor = System.Drawing.SystemColors.Window;
            this.lbCicilanPembayaranPiutang.Location = new System.Drawing.Point(5, 6);
            this.lbCicilanPembayaranPiutang.Name = "lbCicilanPembayaranPiutang";
            this.lbCicilanPembayaranPiutang.Size = new System.Drawing.Size(777, 18);
            this.lbCicilanPembayaranPiutang.TabIndex = 32;
            this.lbCicilanPembayaranPiutang.Tag = "10";
            this.lbCicilanPembayaranPiutang.Text = "Rincian Pembayaran ";
            // 
            // pictureBox27
            // 
            this.pictureBox27.Dock = DockStyle.Right;
            this.pictureBox27.Location = new System.Drawing.Point(694, 0);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(100, 30);
            this.pictureBox27.TabIndex = 34;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Tag = "502";
            // 
            // pictureBox28
            // 
            this.pictureBox28.Dock = DockStyle.Left;
            this.pictureBox28.Location = new System.Drawing.Point(0, 0);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(100, 30);
            this.pictureBox28.TabIndex = 33;
            this.pictureBox28.TabStop = false;
            this.pictureBox28.Tag = "502";
            // 
            // pictureBox29
            // 
            this.pictureBox29.Dock = DockStyle.Fill;
            this.pictureBox29.Location = new System.Drawing.Point(0, 0);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(794, 30);
            this.pictureBox29.TabIndex = 35;
            this.pictureBox29.TabStop = false;
            this.pictureBox29.Tag = "502";
            // 
            // panel51
            // 
            this.panel51.BackColor = System.Drawing.SystemColors.Control;
            this.panel51.Controls.Add(this.panel52);
            this.panel51.Dock = DockStyle.Top;
            this.panel51.Location = new System.Drawing.Point(0, 0);
            this.panel51.Name = "panel51";
            this.panel51.Size = new System.Drawing.Size(794, 40);
            this.panel51.TabIndex = 12;
            this.panel51.Tag = "350";
            // 
            // panel52
            // 
            this.panel52.BackColor = System.Drawing.SystemColors.Control;
            this.panel52.Controls.Add(this.panel53);
            this.panel52.Controls.Add(this.buttonImg32);
            this.panel52.Controls.Add(this.imBtnUpdatePiutang);
            this.panel52.Controls.Add(this.buttonImg23);
            this.panel52.Controls.Add(this.pnlSeparatorWriteOffPiutang);
            this.panel52.Controls.Add(this.imbtnWriteOffPiutang);
            this.panel52.Controls.Add(this.imbtnRincianPiutang);
            this.panel52.Controls.Add(this.buttonImg27);
            this.panel52.Controls.Add(this.imBtnPembayaranPiutang);
            this.panel52.Controls.Add(this.imbtnTutup_RicianPiutang);
            this.panel52.Dock = DockStyle.Fill;
            this.panel52.Location = new System.Drawing.Point(0, 0);
            this.panel52.Name = "panel52";
            this.panel52.Size = new System.Drawing.Size(794, 40);
            this.panel52.TabIndex = 14;
            this.panel52.Tag = "350";
            // 
            // panel53
            // 
            this.panel53.Controls.Add(this.btnCariRincianPiutang);
            this.panel53.Controls.Add(this.txtCariRincianPiutang);
            this.panel53.Dock = DockStyle.Left;
            this.panel53.Location = new System.Drawing.Point(358, 0);
            this.panel53.Name = "panel53";
            this.panel53.Size = new System.Drawing.Size(73, 40);
            this.panel53.TabIndex = 65;
            this.panel53.Tag = "325";
            // 
            // btnCariRincianPiutang
            // 
            this.btnCariRincianPiutang.Cursor = Cursors.Hand;
            this.btnCariRincianPiutang.DialogResult = DialogResult.None;
            this.btnCariRincianPiutang.Dock = DockStyle.Right;
            this.btnCariRincianPiutang.DownImage = null;
            this.btnCariRincianPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCariRincianPiutang.HoverImage = null;
            this.btnCariRincianPiutang.Location = new System.Drawing.Point(48, 0);
            this.btnCariRincianPiutang.Name = "btnCariRincianPiutang";
            this.btnCariRincianPiutang.NormalImage = null;
            this.btnCariRincianPiutang.Size = new System.Drawing.Size(25, 40);
            this.btnCariRincianPiutang.TabIndex = 41;
            this.btnCariRincianPiutang.TabStop = false;
            this.btnCariRincianPiutang.Tag = "315";
            this.btnCariRincianPiutang.Text = "Cari";
            this.btnCariRincianPiutang.Click += new System.EventHandler(this.btnCariRincianPiutang_Click);
            // 
            // txtCariRincianPiutang
            // 
            this.txtCariRincianPiutang.BorderStyle = BorderStyle.None;
            this.txtCariRincianPiutang.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtCariRincianPiutang.Location = new System.Drawing.Point(7, 10);
            this.txtCariRincianPiutang.Name = "txtCariRincianPiutang";
            this.txtCariRincianPiutang.Size = new System.Drawing.Size(175, 13);
            this.txtCariRincianPiutang.TabIndex = 42;
            this.txtCariRincianPiutang.Text = "Cari. . .";
            this.txtCariRincianPiutang.Click += new System.EventHandler(this.textBox1_Click);
            this.txtCariRincianPiutang.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtCariRincianPiutang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCariRincianPiutang_KeyDown);
            this.txtCariRincianPiutang.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // buttonImg32
            // 
            this.buttonImg32.Cursor = Cursors.Hand;
            this.buttonImg32.DialogResult = DialogResult.None;
            this.buttonImg32.Dock = DockStyle.Left;
            this.buttonImg32.DownImage = null;
            this.buttonImg32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg32.HoverImage = null;
            this.buttonImg32.Location = new System.Drawing.Point(343, 0);
            this.buttonImg32.Name = "buttonImg32";
            this.buttonImg32.NormalImage = null;
            this.buttonImg32.Size = new System.Drawing.Size(15, 40);
            this.buttonImg32.TabIndex = 66;
            this.buttonImg32.TabStop = false;
            this.buttonImg32.Tag = "310";
            // 
            // imBtnUpdatePiutang
            // 
            this.imBtnUpdatePiutang.Cursor = Cursors.Hand;
            this.imBtnUpdatePiutang.DialogResult = DialogResult.None;
            this.imBtnUpdatePiutang.Dock = DockStyle.Left;
            this.imBtnUpdatePiutang.DownImage = null;
            this.imBtnUpdatePiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnUpdatePiutang.HoverImage = null;
            this.imBtnUpdatePiutang.Location = new System.Drawing.Point(278, 0);
            this.imBtnUpdatePiutang.Name = "imBtnUpdatePiutang";
            this.imBtnUpdatePiutang.NormalImage = null;
            this.imBtnUpdatePiutang.Size = new System.Drawing.Size(65, 40);
            this.imBtnUpdatePiutang.TabIndex = 62;
            this.imBtnUpdatePiutang.TabStop = false;
            this.imBtnUpdatePiutang.Tag = "304";
            this.imBtnUpdatePiutang.Text = "Update";
            this.imBtnUpdatePiutang.Click += new System.EventHandler(this.imBtnUpdatePiutang_Click);
            // 
            // buttonImg23
            // 
            this.buttonImg23.Cursor = Cursors.Hand;
            this.buttonImg23.DialogResult = DialogResult.None;
            this.buttonImg23.Dock = DockStyle.Left;
            this.buttonImg23.DownImage = null;
            this.buttonImg23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg23.HoverImage = null;
            this.buttonImg23.Location = new System.Drawing.Point(222, 0);
            this.buttonImg23.Name = "buttonImg23";
            this.buttonImg23.NormalImage = null;
            this.buttonImg23.Size = new System.Drawing.Size(56, 40);
            this.buttonImg23.TabIndex = 61;
            this.buttonImg23.TabStop = false;
            this.buttonImg23.Tag = "303";
            this.buttonImg23.Text = "Filter";
            // 
            // pnlSeparatorWriteOffPiutang
            // 
            this.pnlSeparatorWriteOffPiutang.Cursor = Cursors.Hand;
            this.pnlSeparatorWriteOffPiutang.DialogResult = DialogResult.None;
            this.pnlSeparatorWriteOffPiutang.Dock = DockStyle.Left;
            this.pnlSeparatorWriteOffPiutang.DownImage = null;
            this.pnlSeparatorWriteOffPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlSeparatorWriteOffPiutang.HoverImage = null;
            this.pnlSeparatorWriteOffPiutang.Location = new System.Drawing.Point(207, 0);
            this.pnlSeparatorWriteOffPiutang.Name = "pnlSeparatorWriteOffPiutang";
            this.pnlSeparatorWriteOffPiutang.NormalImage = null;
            this.pnlSeparatorWriteOffPiutang.Size = new System.Drawing.Size(15, 40);
            this.pnlSeparatorWriteOffPiutang.TabIndex = 59;
            this.pnlSeparatorWriteOffPiutang.TabStop = false;
            this.pnlSeparatorWriteOffPiutang.Tag = "310";
            // 
            // imbtnWriteOffPiutang
            // 
            this.imbtnWriteOffPiutang.Cursor = Cursors.Hand;
            this.imbtnWriteOffPiutang.DialogResult = DialogResult.None;
            this.imbtnWriteOffPiutang.Dock = DockStyle.Left;
            this.imbtnWriteOffPiutang.DownImage = null;
            this.imbtnWriteOffPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnWriteOffPiutang.HoverImage = null;
            this.imbtnWriteOffPiutang.Location = new System.Drawing.Point(142, 0);
            this.imbtnWriteOffPiutang.Name = "imbtnWriteOffPiutang";
            this.imbtnWriteOffPiutang.NormalImage = null;
            this.imbtnWriteOffPiutang.Size = new System.Drawing.Size(65, 40);
            this.imbtnWriteOffPiutang.TabIndex = 58;
            this.imbtnWriteOffPiutang.TabStop = false;
            this.imbtnWriteOffPiutang.Tag = "325";
            this.imbtnWriteOffPiutang.Text = "Write Off";
            // 
            // imbtnRincianPiutang
            // 
            this.imbtnRincianPiutang.Cursor = Cursors.Hand;
            this.imbtnRincianPiutang.DialogResult = DialogResult.None;
            this.imbtnRincianPiutang.Dock = DockStyle.Left;
            this.imbtnRincianPiutang.DownImage = null;
            this.imbtnRincianPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnRincianPiutang.HoverImage = null;
            this.imbtnRincianPiutang.Location = new System.Drawing.Point(86, 0);
            this.imbtnRincianPiutang.Name = "imbtnRincianPiutang";
            this.imbtnRincianPiutang.NormalImage = null;
            this.imbtnRincianPiutang.Size = new System.Drawing.Size(56, 40);
            this.imbtnRincianPiutang.TabIndex = 57;
            this.imbtnRincianPiutang.TabStop = false;
            this.imbtnRincianPiutang.Tag = "301";
            this.imbtnRincianPiutang.Text = "Perincian";
            this.imbtnRincianPiutang.Click += new System.EventHandler(this.imbtnRincianPiutang_Click);
            // 
            // buttonImg27
            // 
            this.buttonImg27.Cursor = Cursors.Hand;
            this.buttonImg27.DialogResult = DialogResult.None;
            this.buttonImg27.Dock = DockStyle.Left;
            this.buttonImg27.DownImage = null;
            this.buttonImg27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg27.HoverImage = null;
            this.buttonImg27.Location = new System.Drawing.Point(71, 0);
            this.buttonImg27.Name = "buttonImg27";
            this.buttonImg27.NormalImage = null;
            this.buttonImg27.Size = new System.Drawing.Size(15, 40);
            this.buttonImg27.TabIndex = 56;
            this.buttonImg27.TabStop = false;
            this.buttonImg27.Tag = "310";
            // 
            // imBtnPembayaranPiutang
            // 
            this.imBtnPembayaranPiutang.Cursor = Cursors.Hand;
            this.imBtnPembayaranPiutang.DialogResult = DialogResult.None;
            this.imBtnPembayaranPiutang.Dock = DockStyle.Left;
            this.imBtnPembayaranPiutang.DownImage = null;
            this.imBtnPembayaranPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imBtnPembayaranPiutang.HoverImage = null;
            this.imBtnPembayaranPiutang.Location = new System.Drawing.Point(0, 0);
            this.imBtnPembayaranPiutang.Name = "imBtnPembayaranPiutang";
            this.imBtnPembayaranPiutang.NormalImage = null;
            this.imBtnPembayaranPiutang.Size = new System.Drawing.Size(71, 40);
            this.imBtnPembayaranPiutang.TabIndex = 55;
            this.imBtnPembayaranPiutang.TabStop = false;
            this.imBtnPembayaranPiutang.Tag = "307";
            this.imBtnPembayaranPiutang.Text = "Pembayaran";
            this.imBtnPembayaranPiutang.Click += new System.EventHandler(this.imBtnPembayaranPiutangUsaha_Click);
            // 
            // imbtnTutup_RicianPiutang
            // 
            this.imbtnTutup_RicianPiutang.Cursor = Cursors.Hand;
            this.imbtnTutup_RicianPiutang.DialogResult = DialogResult.None;
            this.imbtnTutup_RicianPiutang.Dock = DockStyle.Right;
            this.imbtnTutup_RicianPiutang.DownImage = null;
            this.imbtnTutup_RicianPiutang.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.imbtnTutup_RicianPiutang.HoverImage = null;
            this.imbtnTutup_RicianPiutang.Location = new System.Drawing.Point(744, 0);
            this.imbtnTutup_RicianPiutang.Name = "imbtnTutup_RicianPiutang";
            this.imbtnTutup_RicianPiutang.NormalImage = null;
            this.imbtnTutup_RicianPiutang.Size = new System.Drawing.Size(50, 40);
            this.imbtnTutup_RicianPiutang.TabIndex = 50;
            this.imbtnTutup_RicianPiutang.TabStop = false;
            this.imbtnTutup_RicianPiutang.Tag = "305";
            this.imbtnTutup_RicianPiutang.Text = "Tutup";
            this.imbtnTutup_RicianPiutang.Click += new System.EventHandler(this.imbtnTutup_RicianPiutang_Click);
            // 
            // panelShadowImage4
            // 
            this.panelShadowImage4.BackColor = System.Drawing.Color.White;
            this.panelShadowImage4.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage4.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage4.Dock = DockStyle.Fill;
            this.panelShadowImage4.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage4.ImageButtomCenter")));
            this.panelShadowImage4.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage4.ImageButtomLeft")));
            this.panelShadowImage4.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage4.ImageButtomRight")));
            this.panelShadowImage4.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage4.ImageCenterCenter")));
            this.panelShadowImage4.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage4.ImageCenterLeft")));
            this.panelShadowImage4.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage4.ImageCenterRight")));
            this.panelShadowImage4.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage4.ImageTopCenter")));
            this.panelShadowImage4.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage4.ImageTopLeft")));
            this.panelShadowImage4.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage4.ImageTopRight")));
            this.panelShadowImage4.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage4.Name = "panelShadowImage4";
            this.panelShadowImage4.Size = new System.Drawing.Size(799, 651);
            this.panelShadowImage4.TabIndex = 19;
            this.panelShadowImage4.Tag = "10";
            // 
            // pgSales_Daftar2
            // 
            this.pgSales_Daftar2.BackColor = System.Drawing.Color.Red;
            this.pgSales_Daftar2.Controls.Add(this.panel8);
            this.pgSales_Daftar2.Dock = DockStyle.Fill;
            this.pgSales_Daftar2.Location = new System.Drawing.Point(0, 0);
            this.pgSales_Daftar2.Name = "pgSales_Daftar2";
            this.pgSales_Daftar2.Size = new System.Drawing.Size(799, 651);
            this.pgSales_Daftar2.TabIndex = 1;
            this.pgSales_Daftar2.Tag = "101";
            this.pgSales_Daftar2.Text = "Page_2";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.panel31);
            this.panel8.Controls.Add(this.panelShadowImage3);
            this.panel8.Dock = DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(799, 651);
            this.panel8.TabIndex = 19;
            // 
            // panel31
            // 
            this.panel31.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.panel31.Controls.Add(this.panel36);
            this.panel31.Location = new System.Drawing.Point(2, 0);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(794, 644);
            this.panel31.TabIndex = 18;
            this.panel31.Tag = "";
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.dgvSales2);
            this.panel36.Controls.Add(this.pnlEditPenjualan);
            this.panel36.Controls.Add(this.pnlButtonSales);
            this.panel36.Controls.Add(this.pnlPengalihanService);
            this.panel36.Dock = DockStyle.Fill;
            this.panel36.Location = new System.Drawing.Point(0, 0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(794, 644);
            this.panel36.TabIndex = 20;
            // 
            // dgvSales2
            // 
            this.dgvSales2.AllowUserToAddRows = false;
            this.dgvSales2.AllowUserToDeleteRows = false;
            this.dgvSales2.AllowUserToResizeRows = false;
            this.dgvSales2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSales2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSales2.BorderStyle = BorderStyle.None;
            this.dgvSales2.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.dgvSales2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSales2.ColumnHeadersHeight = 20;
            this.dgvSales2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSales2.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.dgvSales2.Dock = DockStyle.Fill;
            this.dgvSales2.GridColor = System.Drawing.SystemColors.Control;
            this.dgvSales2.Location = new System.Drawing.Point(0, 40);
            this.dgvSales2.MultiSelect = false;
            this.dgvSales2.Name = "dgvSales2";
            this.dgvSales2.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(125)))), ((int)(((byte)(125)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.dgvSales2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSales2.RowHeadersVisible = false;
            this.dgvSales2.RowTemplate.Height = 17;
            this.dgvSales2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSales2.Size = new System.Drawing.Size(794, 338);
            this.dgvSales2.TabIndex = 16;
            this.dgvSales2.CurrentCellChanged += new System.EventHandler(this.dgvSales2_CurrentCellChanged);
            this.dgvSales2.Sorted += new System.EventHandler(this.dgvSales2_Sorted);
            this.dgvSales2.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSales2_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // pnlEditPenjualan
            // 
            this.pnlEditPenjualan.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEditPenjualan.Controls.Add(this.pnlEditButtonPenjualan);
            this.pnlEditPenjualan.Controls.Add(this.pnlEditPiutangUsaha);
            this.pnlEditPenjualan.Dock = DockStyle.Top;
            this.pnlEditPenjualan.Location = new System.Drawing.Point(0, 0);
            this.pnlEditPenjualan.Name = "pnlEditPenjualan";
            this.pnlEditPenjualan.Size = new System.Drawing.Size(794, 40);
            this.pnlEditPenjualan.TabIndex = 14;
            this.pnlEditPenjualan.Tag = "350";
            // 
            // pnlEditButtonPenjualan
            // 
            this.pnlEditButtonPenjualan.Controls.Add(this.buttonImg3);
            this.pnlEditButtonPenjualan.Controls.Add(this.pnlCari_Sales);
            this.pnlEditButtonPenjualan.Controls.Add(this.buttonImg30);
            this.pnlEditButtonPenjualan.Controls.Add(this.imBtnLihatJurnal_Sales);
            this.pnlEditButtonPenjualan.Controls.Add(this.imBtnUpdate_Sales);
            this.pnlEditButtonPenjualan.Controls.Add(this.imBtnFilter_Sales);
            this.pnlEditButtonPenjualan.Controls.Add(this.pnlSeparator_Sales);
            this.pnlEditButtonPenjualan.Controls.Add(this.imBtnHapus_Sales);
            this.pnlEditButtonPenjualan.Controls.Add(this.imBtnEdit_Sales);
            this.pnlEditButtonPenjualan.Controls.Add(this.imBtnAdd_Sales);
            this.pnlEditButtonPenjualan.Dock = DockStyle.Fill;
            this.pnlEditButtonPenjualan.Location = new System.Drawing.Point(0, 0);
            this.pnlEditButtonPenjualan.Name = "pnlEditButtonPenjualan";
            this.pnlEditButtonPenjualan.Size = new System.Drawing.Size(794, 40);
            this.pnlEditButtonPenjualan.TabIndex = 1;
            // 
            // buttonImg3
            // 
            this.buttonImg3.Cursor = Cursors.Hand;
            this.buttonImg3.DialogResult = DialogResult.None;
            this.buttonImg3.Dock = DockStyle.Right;
            this.buttonImg3.DownImage = null;
            this.buttonImg3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonImg3.HoverImage = null;
            this.buttonImg3.Location = new System.Drawing.Point(758, 0);
            this.buttonImg3.Name = "buttonImg3";
            this.buttonImg3.NormalImage = null;
            this.buttonImg3.Size = new System.Drawing.Size(36, 40);
            this.buttonImg3.TabIndex = 44;
            this.buttonImg3.TabStop = false;
            this.buttonImg3.Tag = "305";
            this.buttonImg3.Text = "Tutup";
            this.buttonImg3.Visible = false;
            // 
            // pnlCari_Sales
            // 
            this.pnlCari_Sales.Controls.Add(this.btnCari);
            this.pnlCari_Sales.Controls.Add(this.textBox1);
            this.pnlCari_Sales.Dock = DockStyle.Left;
            this.pnlCari_Sales.Location = new System.Drawing.Point(402, 0);
            this.pnlCari_Sales.Name = "pnlCari_Sales";
            this.pnlCari_Sales.Size = new System.Drawing.Size(55, 40);
            this.pnlCari_Sales.TabIndex = 43;
            this.pnlCari_Sales.Tag = "325";
            // 
            // btnCari
            // 
            this.btnCari.Cursor = Cursors.Hand;
            this.btnCari.DialogResult = DialogResult.None;
            this.btnCari.Dock = DockStyle.Right;
            this.btnCari.DownImage = null;
            this.btnCari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        }
    }
}
