using MyComponents;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan
{
    partial class frmFrontData
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrontData));
            Telerik.Charting.GradientElement gradientElement1 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement2 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement3 = new Telerik.Charting.GradientElement();
            Telerik.Charting.Styles.ChartMargins chartMargins7 = new Telerik.Charting.Styles.ChartMargins();
            Telerik.Charting.Styles.ChartMargins chartMargins8 = new Telerik.Charting.Styles.ChartMargins();
            Telerik.Charting.Styles.ChartMargins chartMargins9 = new Telerik.Charting.Styles.ChartMargins();
            Telerik.Charting.Styles.ChartPaddings chartPaddings2 = new Telerik.Charting.Styles.ChartPaddings();
            Telerik.Charting.ChartSeries chartSeries1 = new Telerik.Charting.ChartSeries();
            Telerik.Charting.GradientElement gradientElement4 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement5 = new Telerik.Charting.GradientElement();
            Telerik.Charting.GradientElement gradientElement6 = new Telerik.Charting.GradientElement();
            Telerik.Charting.ChartSeriesItem chartSeriesItem1 = new Telerik.Charting.ChartSeriesItem();
            Telerik.Charting.ChartSeriesItem chartSeriesItem2 = new Telerik.Charting.ChartSeriesItem();
            Telerik.Charting.ChartSeriesItem chartSeriesItem3 = new Telerik.Charting.ChartSeriesItem();
            Telerik.Charting.ChartSeriesItem chartSeriesItem4 = new Telerik.Charting.ChartSeriesItem();
            Telerik.Charting.ChartSeriesItem chartSeriesItem5 = new Telerik.Charting.ChartSeriesItem();
            Telerik.Charting.ChartSeriesItem chartSeriesItem6 = new Telerik.Charting.ChartSeriesItem();
            Telerik.Charting.ChartSeriesItem chartSeriesItem7 = new Telerik.Charting.ChartSeriesItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imLRNext.NormalImage = ((System.Drawing.Image)(resources.GetObject("imLRNext.NormalImage")));
            this.imLRNext.Size = new System.Drawing.Size(16, 16);
            this.imLRNext.TabIndex = 24;
            this.imLRNext.TabStop = false;
            this.imLRNext.Tag = "";
            this.imLRNext.Click += new System.EventHandler(this.imLRNext_Click);
            this.imLRBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imLRBack.BackColor = System.Drawing.Color.Transparent;
            this.imLRBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imLRBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imLRBack.DownImage = null;
            this.imLRBack.HoverImage = null;
            this.imLRBack.Location = new System.Drawing.Point(12, 115);
            this.imLRBack.Name = "imLRBack";
            this.imLRBack.NormalImage = ((System.Drawing.Image)(resources.GetObject("imLRBack.NormalImage")));
            this.imLRBack.Size = new System.Drawing.Size(16, 16);
            this.imLRBack.TabIndex = 23;
            this.imLRBack.TabStop = false;
            this.imLRBack.Tag = "";
            this.imLRBack.Click += new System.EventHandler(this.imLRBack_Click);
            // 
            // ChartHomeLabaRugi
            // 
            this.ChartHomeLabaRugi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChartHomeLabaRugi.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(83)))), ((int)(((byte)(83)))));
            this.ChartHomeLabaRugi.Appearance.Border.Width = 0F;
            gradientElement1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            gradientElement2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            gradientElement2.Position = 0.5F;
            gradientElement3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(113)))), ((int)(((byte)(113)))));
            gradientElement3.Position = 1F;
            this.ChartHomeLabaRugi.Appearance.FillStyle.FillSettings.ComplexGradient.AddRange(new Telerik.Charting.GradientElement[] {
            gradientElement1,
            gradientElement2,
            gradientElement3});
            this.ChartHomeLabaRugi.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.ComplexGradient;
            this.ChartHomeLabaRugi.Appearance.FillStyle.MainColor = System.Drawing.Color.Gray;
            this.ChartHomeLabaRugi.Appearance.FillStyle.SecondColor = System.Drawing.Color.DimGray;
            this.ChartHomeLabaRugi.AutoLayout = true;
            this.ChartHomeLabaRugi.AutoTextWrap = true;
            this.ChartHomeLabaRugi.ChartTitle.Appearance.Dimensions.Margins = chartMargins7;
            this.ChartHomeLabaRugi.ChartTitle.Appearance.FillStyle.MainColor = System.Drawing.Color.Empty;
            this.ChartHomeLabaRugi.ChartTitle.Appearance.Visible = false;
            this.ChartHomeLabaRugi.ChartTitle.Marker.Visible = true;
            this.ChartHomeLabaRugi.ChartTitle.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.White;
            this.ChartHomeLabaRugi.ChartTitle.TextBlock.Appearance.TextProperties.Font = new System.Drawing.Font("Verdana", 14F);
            this.ChartHomeLabaRugi.ChartTitle.TextBlock.Text = "Grafik Penjualan";
            this.ChartHomeLabaRugi.ChartTitle.Visible = false;
            this.ChartHomeLabaRugi.DefaultType = Telerik.Charting.ChartSeriesType.Area;
            this.ChartHomeLabaRugi.Legend.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.Legend.Appearance.Dimensions.Margins = chartMargins8;
            this.ChartHomeLabaRugi.Legend.Appearance.FillStyle.MainColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.Legend.Appearance.ItemTextAppearance.TextProperties.Color = System.Drawing.Color.White;
            this.ChartHomeLabaRugi.Legend.Appearance.Visible = false;
            this.ChartHomeLabaRugi.Legend.TextBlock.Appearance.Position.AlignedPosition = Telerik.Charting.Styles.AlignedPositions.Left;
            this.ChartHomeLabaRugi.Legend.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ChartHomeLabaRugi.Legend.Visible = false;
            this.ChartHomeLabaRugi.Location = new System.Drawing.Point(0, 0);
            this.ChartHomeLabaRugi.Name = "ChartHomeLabaRugi";
            this.ChartHomeLabaRugi.PlotArea.Appearance.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.Appearance.Dimensions.Margins = chartMargins9;
            this.ChartHomeLabaRugi.PlotArea.Appearance.FillStyle.MainColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.Appearance.FillStyle.SecondColor = System.Drawing.Color.Transparent;
            this.ChartHomeLabaRugi.PlotArea.XAxis.Appearance.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.XAxis.Appearance.MajorGridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.XAxis.Appearance.MajorGridLines.Width = 0F;
            this.ChartHomeLabaRugi.PlotArea.XAxis.Appearance.MajorTick.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.XAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
            this.ChartHomeLabaRugi.PlotArea.XAxis.AutoScale = false;
            chartPaddings2.Bottom = ((Telerik.Charting.Styles.Unit)(resources.GetObject("chartPaddings2.Bottom")));
            this.ChartHomeLabaRugi.PlotArea.XAxis.AxisLabel.Appearance.Dimensions.Paddings = chartPaddings2;
            this.ChartHomeLabaRugi.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ChartHomeLabaRugi.PlotArea.XAxis.AxisLabel.TextBlock.Text = "Tanggal";
            this.ChartHomeLabaRugi.PlotArea.XAxis.IsZeroBased = false;
            this.ChartHomeLabaRugi.PlotArea.XAxis.LayoutMode = Telerik.Charting.Styles.ChartAxisLayoutMode.Normal;
            this.ChartHomeLabaRugi.PlotArea.XAxis.MaxItemsCount = 10;
            this.ChartHomeLabaRugi.PlotArea.XAxis.MaxValue = 10D;
            this.ChartHomeLabaRugi.PlotArea.XAxis.MinValue = 1D;
            this.ChartHomeLabaRugi.PlotArea.YAxis.Appearance.Color = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.YAxis.Appearance.MajorGridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.YAxis.Appearance.MajorTick.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.YAxis.Appearance.MinorGridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.YAxis.Appearance.MinorGridLines.Width = 0F;
            this.ChartHomeLabaRugi.PlotArea.YAxis.Appearance.MinorTick.Color = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ChartHomeLabaRugi.PlotArea.YAxis.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
            this.ChartHomeLabaRugi.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ChartHomeLabaRugi.PlotArea.YAxis.AxisLabel.TextBlock.Text = "Total Penjualan";
            this.ChartHomeLabaRugi.PlotArea.YAxis.MaxValue = 15000D;
            this.ChartHomeLabaRugi.PlotArea.YAxis.MinValue = -10000D;
            this.ChartHomeLabaRugi.PlotArea.YAxis.Step = 5000D;
            chartSeries1.Appearance.BarWidthPercent = new decimal(new int[] {
            95,
            0,
            0,
            0});
            chartSeries1.Appearance.Border.Color = System.Drawing.SystemColors.Info;
            gradientElement4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            gradientElement5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(239)))), ((int)(((byte)(252)))));
            gradientElement5.Position = 0.5F;
            gradientElement6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(217)))), ((int)(((byte)(238)))));
            gradientElement6.Position = 1F;
            chartSeries1.Appearance.FillStyle.FillSettings.ComplexGradient.AddRange(new Telerik.Charting.GradientElement[] {
            gradientElement4,
            gradientElement5,
            gradientElement6});
            chartSeries1.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeries1.Appearance.FillStyle.MainColor = System.Drawing.Color.DeepSkyBlue;
            chartSeries1.Appearance.TextAppearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeries1.Appearance.TextAppearance.FillStyle.MainColor = System.Drawing.Color.Transparent;
            chartSeries1.Appearance.TextAppearance.TextProperties.Color = System.Drawing.Color.White;
            chartSeriesItem1.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeriesItem1.Appearance.FillStyle.MainColor = System.Drawing.Color.LightSkyBlue;
            chartSeriesItem1.Label.TextBlock.Text = "2.500";
            chartSeriesItem1.Name = "Item 1";
            chartSeriesItem1.PointAppearance.FillStyle.MainColor = System.Drawing.Color.Yellow;
            chartSeriesItem1.PointAppearance.Visible = true;
            chartSeriesItem1.YValue = 10000D;
            chartSeriesItem2.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeriesItem2.Appearance.FillStyle.MainColor = System.Drawing.Color.LightSkyBlue;
            chartSeriesItem2.Label.TextBlock.Text = "3.500";
            chartSeriesItem2.Name = "Item 2";
            chartSeriesItem2.YValue = 12000D;
            chartSeriesItem3.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeriesItem3.Appearance.FillStyle.MainColor = System.Drawing.Color.LightSkyBlue;
            chartSeriesItem3.Name = "Item 3";
            chartSeriesItem3.YValue = 15000D;
            chartSeriesItem4.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeriesItem4.Appearance.FillStyle.MainColor = System.Drawing.Color.LightCoral;
            chartSeriesItem4.Name = "Item 4";
            chartSeriesItem4.PointAppearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeriesItem4.PointAppearance.FillStyle.MainColor = System.Drawing.Color.Yellow;
            chartSeriesItem4.PointAppearance.Visible = true;
            chartSeriesItem4.YValue = -10000D;
            chartSeriesItem5.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeriesItem5.Appearance.FillStyle.MainColor = System.Drawing.Color.LightCoral;
            chartSeriesItem5.Name = "Item 5";
            chartSeriesItem5.YValue = -6000D;
            chartSeriesItem6.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeriesItem6.Appearance.FillStyle.MainColor = System.Drawing.Color.LightSkyBlue;
            chartSeriesItem6.Name = "Item 6";
            chartSeriesItem6.YValue = 8000D;
            chartSeriesItem7.Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Solid;
            chartSeriesItem7.Appearance.FillStyle.MainColor = System.Drawing.Color.LightSkyBlue;
            chartSeriesItem7.Name = "Item 7";
            chartSeriesItem7.YValue = 11000D;
            chartSeries1.Items.AddRange(new Telerik.Charting.ChartSeriesItem[] {
            chartSeriesItem1,
            chartSeriesItem2,
            chartSeriesItem3,
            chartSeriesItem4,
            chartSeriesItem5,
            chartSeriesItem6,
            chartSeriesItem7});
            chartSeries1.Name = "Series 1";
            chartSeries1.Type = Telerik.Charting.ChartSeriesType.Area;
            this.ChartHomeLabaRugi.Series.AddRange(new Telerik.Charting.ChartSeries[] {
            chartSeries1});
            this.ChartHomeLabaRugi.Size = new System.Drawing.Size(294, 141);
            this.ChartHomeLabaRugi.Skin = "DeepGray";
            this.ChartHomeLabaRugi.TabIndex = 22;
            // 
            // lbNoDataHome6
            // 
            this.lbNoDataHome6.AutoSize = true;
            this.lbNoDataHome6.BackColor = System.Drawing.SystemColors.Window;
            this.lbNoDataHome6.Location = new System.Drawing.Point(173, 65);
            this.lbNoDataHome6.Name = "lbNoDataHome6";
            this.lbNoDataHome6.Size = new System.Drawing.Size(47, 13);
            this.lbNoDataHome6.TabIndex = 19;
            this.lbNoDataHome6.Text = "No Data";
            // 
            // panelShadowImage25
            // 
            this.panelShadowImage25.BackColor = System.Drawing.Color.White;
            this.panelShadowImage25.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage25.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage25.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage25.ImageButtomCenter")));
            this.panelShadowImage25.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage25.ImageButtomLeft")));
            this.panelShadowImage25.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage25.ImageButtomRight")));
            this.panelShadowImage25.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage25.ImageCenterCenter")));
            this.panelShadowImage25.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage25.ImageCenterLeft")));
            this.panelShadowImage25.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage25.ImageCenterRight")));
            this.panelShadowImage25.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage25.ImageTopCenter")));
            this.panelShadowImage25.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage25.ImageTopLeft")));
            this.panelShadowImage25.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage25.ImageTopRight")));
            this.panelShadowImage25.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage25.Name = "panelShadowImage25";
            this.panelShadowImage25.Size = new System.Drawing.Size(294, 142);
            this.panelShadowImage25.TabIndex = 17;
            this.panelShadowImage25.Tag = "20";
            // 
            // pnlHomeHeader6
            // 
            this.pnlHomeHeader6.BackColor = System.Drawing.Color.Gray;
            this.pnlHomeHeader6.Controls.Add(this.lbHome6);
            this.pnlHomeHeader6.Controls.Add(this.buttonImg18);
            this.pnlHomeHeader6.Controls.Add(this.pictureBox58);
            this.pnlHomeHeader6.Controls.Add(this.pictureBox59);
            this.pnlHomeHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHomeHeader6.Location = new System.Drawing.Point(0, 0);
            this.pnlHomeHeader6.Name = "pnlHomeHeader6";
            this.pnlHomeHeader6.Size = new System.Drawing.Size(294, 22);
            this.pnlHomeHeader6.TabIndex = 15;
            this.pnlHomeHeader6.Tag = "250";
            // 
            // lbHome6
            // 
            this.lbHome6.BackColor = System.Drawing.Color.Transparent;
            this.lbHome6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHome6.Location = new System.Drawing.Point(12, 3);
            this.lbHome6.Name = "lbHome6";
            this.lbHome6.Size = new System.Drawing.Size(261, 16);
            this.lbHome6.TabIndex = 23;
            this.lbHome6.Tag = "10";
            this.lbHome6.Text = "Grafik Laba Rugi";
            // 
            // buttonImg18
            // 
            this.buttonImg18.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg18.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg18.DownImage = null;
            this.buttonImg18.HoverImage = null;
            this.buttonImg18.Location = new System.Drawing.Point(194, 0);
            this.buttonImg18.Name = "buttonImg18";
            this.buttonImg18.NormalImage = null;
            this.buttonImg18.Size = new System.Drawing.Size(100, 22);
            this.buttonImg18.TabIndex = 4;
            this.buttonImg18.TabStop = false;
            this.buttonImg18.Tag = "500";
            this.buttonImg18.Click += new System.EventHandler(this.buttonImg18_Click);
            // 
            // pictureBox58
            // 
            this.pictureBox58.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox58.Location = new System.Drawing.Point(0, 0);
            this.pictureBox58.Name = "pictureBox58";
            this.pictureBox58.Size = new System.Drawing.Size(100, 22);
            this.pictureBox58.TabIndex = 3;
            this.pictureBox58.TabStop = false;
            this.pictureBox58.Tag = "504";
            // 
            // pictureBox59
            // 
            this.pictureBox59.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox59.Location = new System.Drawing.Point(0, 0);
            this.pictureBox59.Name = "pictureBox59";
            this.pictureBox59.Size = new System.Drawing.Size(294, 22);
            this.pictureBox59.TabIndex = 5;
            this.pictureBox59.TabStop = false;
            this.pictureBox59.Tag = "505";
            // 
            // pnlHomeKiri
            // 
            this.pnlHomeKiri.Controls.Add(this.pnlHomeGiroMasuk);
            this.pnlHomeKiri.Controls.Add(this.pnlHome2);
            this.pnlHomeKiri.Controls.Add(this.pnlHome1);
            this.pnlHomeKiri.Controls.Add(this.pnlHome3);
            this.pnlHomeKiri.Location = new System.Drawing.Point(8, 6);
            this.pnlHomeKiri.Name = "pnlHomeKiri";
            this.pnlHomeKiri.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pnlHomeKiri.Size = new System.Drawing.Size(399, 418);
            this.pnlHomeKiri.TabIndex = 13;
            this.pnlHomeKiri.Tag = "200";
            // 
            // pnlHomeGiroMasuk
            // 
            this.pnlHomeGiroMasuk.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHomeGiroMasuk.Controls.Add(this.pnlHomeContentGiroMasuk);
            this.pnlHomeGiroMasuk.Controls.Add(this.pnlHomeHeaderGiroMasuk);
            this.pnlHomeGiroMasuk.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHomeGiroMasuk.Location = new System.Drawing.Point(0, 504);
            this.pnlHomeGiroMasuk.Name = "pnlHomeGiroMasuk";
            this.pnlHomeGiroMasuk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlHomeGiroMasuk.Size = new System.Drawing.Size(395, 168);
            this.pnlHomeGiroMasuk.TabIndex = 18;
            this.pnlHomeGiroMasuk.Tag = "500";
            // 
            // pnlHomeContentGiroMasuk
            // 
            this.pnlHomeContentGiroMasuk.BackColor = System.Drawing.Color.White;
            this.pnlHomeContentGiroMasuk.Border = true;
            this.pnlHomeContentGiroMasuk.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlHomeContentGiroMasuk.Colors.Add(this.colorWithAlpha4);
            this.pnlHomeContentGiroMasuk.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlHomeContentGiroMasuk.Controls.Add(this.dgvHomeGiroMasuk);
            this.pnlHomeContentGiroMasuk.Controls.Add(this.lbNoDataHomeGiroMasuk);
            this.pnlHomeContentGiroMasuk.Controls.Add(this.panelShadowImage37);
            this.pnlHomeContentGiroMasuk.CornerRadius = 20;
            this.pnlHomeContentGiroMasuk.Corners = MyComponents.Corner.All;
            this.pnlHomeContentGiroMasuk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeContentGiroMasuk.Gradient = false;
            this.pnlHomeContentGiroMasuk.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHomeContentGiroMasuk.GradientOffset = 1F;
            this.pnlHomeContentGiroMasuk.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlHomeContentGiroMasuk.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlHomeContentGiroMasuk.Grayscale = false;
            this.pnlHomeContentGiroMasuk.Image = ((System.Drawing.Image)(null));
            this.pnlHomeContentGiroMasuk.ImageAlpha = 75;
            this.pnlHomeContentGiroMasuk.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlHomeContentGiroMasuk.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlHomeContentGiroMasuk.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlHomeContentGiroMasuk.Location = new System.Drawing.Point(0, 22);
            this.pnlHomeContentGiroMasuk.Margin = new System.Windows.Forms.Padding(1);
            this.pnlHomeContentGiroMasuk.Name = "pnlHomeContentGiroMasuk";
            this.pnlHomeContentGiroMasuk.Rounded = false;
            this.pnlHomeContentGiroMasuk.Size = new System.Drawing.Size(395, 142);
            this.pnlHomeContentGiroMasuk.TabIndex = 3;
            this.pnlHomeContentGiroMasuk.Tag = "101";
            this.pnlHomeContentGiroMasuk.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlHomeContentGiroMasuk_Layout);
            // 
            // dgvHomeGiroMasuk
            // 
            this.dgvHomeGiroMasuk.AllowUserToAddRows = false;
            this.dgvHomeGiroMasuk.AllowUserToDeleteRows = false;
            this.dgvHomeGiroMasuk.AllowUserToResizeRows = false;
            this.dgvHomeGiroMasuk.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHomeGiroMasuk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeGiroMasuk.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvHomeGiroMasuk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHomeGiroMasuk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn51,
            this.dataGridViewTextBoxColumn52});
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHomeGiroMasuk.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgvHomeGiroMasuk.Location = new System.Drawing.Point(1, 0);
            this.dgvHomeGiroMasuk.MultiSelect = false;
            this.dgvHomeGiroMasuk.Name = "dgvHomeGiroMasuk";
            this.dgvHomeGiroMasuk.ReadOnly = true;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeGiroMasuk.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dgvHomeGiroMasuk.RowHeadersVisible = false;
            this.dgvHomeGiroMasuk.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHomeGiroMasuk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHomeGiroMasuk.Size = new System.Drawing.Size(393, 141);
            this.dgvHomeGiroMasuk.TabIndex = 20;
            this.dgvHomeGiroMasuk.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvHomeGiroMasuk_DataError);
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn52
            // 
            this.dataGridViewTextBoxColumn52.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn52.Name = "dataGridViewTextBoxColumn52";
            this.dataGridViewTextBoxColumn52.ReadOnly = true;
            // 
            // lbNoDataHomeGiroMasuk
            // 
            this.lbNoDataHomeGiroMasuk.AutoSize = true;
            this.lbNoDataHomeGiroMasuk.BackColor = System.Drawing.SystemColors.Window;
            this.lbNoDataHomeGiroMasuk.Location = new System.Drawing.Point(145, 65);
            this.lbNoDataHomeGiroMasuk.Name = "lbNoDataHomeGiroMasuk";
            this.lbNoDataHomeGiroMasuk.Size = new System.Drawing.Size(47, 13);
            this.lbNoDataHomeGiroMasuk.TabIndex = 19;
            this.lbNoDataHomeGiroMasuk.Text = "No Data";
            // 
            // panelShadowImage37
            // 
            this.panelShadowImage37.BackColor = System.Drawing.Color.White;
            this.panelShadowImage37.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage37.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage37.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage37.ImageButtomCenter")));
            this.panelShadowImage37.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage37.ImageButtomLeft")));
            this.panelShadowImage37.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage37.ImageButtomRight")));
            this.panelShadowImage37.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage37.ImageCenterCenter")));
            this.panelShadowImage37.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage37.ImageCenterLeft")));
            this.panelShadowImage37.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage37.ImageCenterRight")));
            this.panelShadowImage37.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage37.ImageTopCenter")));
            this.panelShadowImage37.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage37.ImageTopLeft")));
            this.panelShadowImage37.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage37.ImageTopRight")));
            this.panelShadowImage37.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage37.Name = "panelShadowImage37";
            this.panelShadowImage37.Size = new System.Drawing.Size(395, 142);
            this.panelShadowImage37.TabIndex = 17;
            this.panelShadowImage37.Tag = "20";
            // 
            // pnlHomeHeaderGiroMasuk
            // 
            this.pnlHomeHeaderGiroMasuk.BackColor = System.Drawing.Color.Gray;
            this.pnlHomeHeaderGiroMasuk.Controls.Add(this.lbHomeGiroMasuk);
            this.pnlHomeHeaderGiroMasuk.Controls.Add(this.buttonImg41);
            this.pnlHomeHeaderGiroMasuk.Controls.Add(this.pictureBox66);
            this.pnlHomeHeaderGiroMasuk.Controls.Add(this.pictureBox67);
            this.pnlHomeHeaderGiroMasuk.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHomeHeaderGiroMasuk.Location = new System.Drawing.Point(0, 0);
            this.pnlHomeHeaderGiroMasuk.Name = "pnlHomeHeaderGiroMasuk";
            this.pnlHomeHeaderGiroMasuk.Size = new System.Drawing.Size(395, 22);
            this.pnlHomeHeaderGiroMasuk.TabIndex = 15;
            this.pnlHomeHeaderGiroMasuk.Tag = "250";
            // 
            // lbHomeGiroMasuk
            // 
            this.lbHomeGiroMasuk.BackColor = System.Drawing.Color.Transparent;
            this.lbHomeGiroMasuk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHomeGiroMasuk.Location = new System.Drawing.Point(12, 3);
            this.lbHomeGiroMasuk.Name = "lbHomeGiroMasuk";
            this.lbHomeGiroMasuk.Size = new System.Drawing.Size(261, 16);
            this.lbHomeGiroMasuk.TabIndex = 23;
            this.lbHomeGiroMasuk.Tag = "10";
            this.lbHomeGiroMasuk.Text = "Giro Masuk";
            // 
            // buttonImg41
            // 
            this.buttonImg41.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg41.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg41.DownImage = null;
            this.buttonImg41.HoverImage = null;
            this.buttonImg41.Location = new System.Drawing.Point(295, 0);
            this.buttonImg41.Name = "buttonImg41";
            this.buttonImg41.NormalImage = null;
            this.buttonImg41.Size = new System.Drawing.Size(100, 22);
            this.buttonImg41.TabIndex = 4;
            this.buttonImg41.TabStop = false;
            this.buttonImg41.Tag = "500";
            this.buttonImg41.Click += new System.EventHandler(this.buttonImg41_Click);
            // 
            // pictureBox66
            // 
            this.pictureBox66.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox66.Location = new System.Drawing.Point(0, 0);
            this.pictureBox66.Name = "pictureBox66";
            this.pictureBox66.Size = new System.Drawing.Size(100, 22);
            this.pictureBox66.TabIndex = 3;
            this.pictureBox66.TabStop = false;
            this.pictureBox66.Tag = "504";
            // 
            // pictureBox67
            // 
            this.pictureBox67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox67.Location = new System.Drawing.Point(0, 0);
            this.pictureBox67.Name = "pictureBox67";
            this.pictureBox67.Size = new System.Drawing.Size(395, 22);
            this.pictureBox67.TabIndex = 5;
            this.pictureBox67.TabStop = false;
            this.pictureBox67.Tag = "505";
            // 
            // pnlHome2
            // 
            this.pnlHome2.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHome2.Controls.Add(this.pnlHomeContent2);
            this.pnlHome2.Controls.Add(this.pnlHomeHeader2);
            this.pnlHome2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHome2.Location = new System.Drawing.Point(0, 336);
            this.pnlHome2.Name = "pnlHome2";
            this.pnlHome2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlHome2.Size = new System.Drawing.Size(395, 168);
            this.pnlHome2.TabIndex = 20;
            this.pnlHome2.Tag = "500";
            // 
            // pnlHomeContent2
            // 
            this.pnlHomeContent2.BackColor = System.Drawing.Color.White;
            this.pnlHomeContent2.Border = true;
            this.pnlHomeContent2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlHomeContent2.Colors.Add(this.colorWithAlpha4);
            this.pnlHomeContent2.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlHomeContent2.Controls.Add(this.dgvHomePiutangUsaha);
            this.pnlHomeContent2.Controls.Add(this.lbNoDataHome2);
            this.pnlHomeContent2.Controls.Add(this.panelShadowImage22);
            this.pnlHomeContent2.CornerRadius = 20;
            this.pnlHomeContent2.Corners = MyComponents.Corner.All;
            this.pnlHomeContent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeContent2.Gradient = false;
            this.pnlHomeContent2.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHomeContent2.GradientOffset = 1F;
            this.pnlHomeContent2.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlHomeContent2.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlHomeContent2.Grayscale = false;
            this.pnlHomeContent2.Image = ((System.Drawing.Image)(null));
            this.pnlHomeContent2.ImageAlpha = 75;
            this.pnlHomeContent2.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlHomeContent2.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlHomeContent2.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlHomeContent2.Location = new System.Drawing.Point(0, 22);
            this.pnlHomeContent2.Margin = new System.Windows.Forms.Padding(1);
            this.pnlHomeContent2.Name = "pnlHomeContent2";
            this.pnlHomeContent2.Rounded = false;
            this.pnlHomeContent2.Size = new System.Drawing.Size(395, 142);
            this.pnlHomeContent2.TabIndex = 3;
            this.pnlHomeContent2.Tag = "101";
            this.pnlHomeContent2.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlHomeContent2_Layout);
            // 
            // dgvHomePiutangUsaha
            // 
            this.dgvHomePiutangUsaha.AllowUserToAddRows = false;
            this.dgvHomePiutangUsaha.AllowUserToDeleteRows = false;
            this.dgvHomePiutangUsaha.AllowUserToResizeRows = false;
            this.dgvHomePiutangUsaha.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHomePiutangUsaha.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomePiutangUsaha.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvHomePiutangUsaha.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHomePiutangUsaha.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32});
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHomePiutangUsaha.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvHomePiutangUsaha.Location = new System.Drawing.Point(1, 0);
            this.dgvHomePiutangUsaha.MultiSelect = false;
            this.dgvHomePiutangUsaha.Name = "dgvHomePiutangUsaha";
            this.dgvHomePiutangUsaha.ReadOnly = true;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomePiutangUsaha.RowHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvHomePiutangUsaha.RowHeadersVisible = false;
            this.dgvHomePiutangUsaha.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHomePiutangUsaha.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHomePiutangUsaha.Size = new System.Drawing.Size(393, 141);
            this.dgvHomePiutangUsaha.TabIndex = 19;
            this.dgvHomePiutangUsaha.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvHomePiutangUsaha_DataError);
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            // 
            // lbNoDataHome2
            // 
            this.lbNoDataHome2.AutoSize = true;
            this.lbNoDataHome2.BackColor = System.Drawing.SystemColors.Window;
            this.lbNoDataHome2.Location = new System.Drawing.Point(173, 65);
            this.lbNoDataHome2.Name = "lbNoDataHome2";
            this.lbNoDataHome2.Size = new System.Drawing.Size(47, 13);
            this.lbNoDataHome2.TabIndex = 18;
            this.lbNoDataHome2.Text = "No Data";
            // 
            // panelShadowImage22
            // 
            this.panelShadowImage22.BackColor = System.Drawing.Color.White;
            this.panelShadowImage22.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage22.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage22.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage22.ImageButtomCenter")));
            this.panelShadowImage22.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage22.ImageButtomLeft")));
            this.panelShadowImage22.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage22.ImageButtomRight")));
            this.panelShadowImage22.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage22.ImageCenterCenter")));
            this.panelShadowImage22.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage22.ImageCenterLeft")));
            this.panelShadowImage22.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage22.ImageCenterRight")));
            this.panelShadowImage22.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage22.ImageTopCenter")));
            this.panelShadowImage22.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage22.ImageTopLeft")));
            this.panelShadowImage22.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage22.ImageTopRight")));
            this.panelShadowImage22.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage22.Name = "panelShadowImage22";
            this.panelShadowImage22.Size = new System.Drawing.Size(395, 142);
            this.panelShadowImage22.TabIndex = 17;
            this.panelShadowImage22.Tag = "20";
            // 
            // pnlHomeHeader2
            // 
            this.pnlHomeHeader2.BackColor = System.Drawing.Color.Gray;
            this.pnlHomeHeader2.Controls.Add(this.lbHome2);
            this.pnlHomeHeader2.Controls.Add(this.buttonImg4);
            this.pnlHomeHeader2.Controls.Add(this.pictureBox49);
            this.pnlHomeHeader2.Controls.Add(this.pictureBox50);
            this.pnlHomeHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHomeHeader2.Location = new System.Drawing.Point(0, 0);
            this.pnlHomeHeader2.Name = "pnlHomeHeader2";
            this.pnlHomeHeader2.Size = new System.Drawing.Size(395, 22);
            this.pnlHomeHeader2.TabIndex = 15;
            this.pnlHomeHeader2.Tag = "250";
            // 
            // lbHome2
            // 
            this.lbHome2.BackColor = System.Drawing.Color.Transparent;
            this.lbHome2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHome2.Location = new System.Drawing.Point(12, 3);
            this.lbHome2.Name = "lbHome2";
            this.lbHome2.Size = new System.Drawing.Size(261, 16);
            this.lbHome2.TabIndex = 23;
            this.lbHome2.Tag = "10";
            this.lbHome2.Text = "Daftar Piutang Usaha";
            // 
            // buttonImg4
            // 
            this.buttonImg4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg4.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg4.DownImage = null;
            this.buttonImg4.HoverImage = null;
            this.buttonImg4.Location = new System.Drawing.Point(295, 0);
            this.buttonImg4.Name = "buttonImg4";
            this.buttonImg4.NormalImage = null;
            this.buttonImg4.Size = new System.Drawing.Size(100, 22);
            this.buttonImg4.TabIndex = 4;
            this.buttonImg4.TabStop = false;
            this.buttonImg4.Tag = "500";
            this.buttonImg4.Click += new System.EventHandler(this.buttonImg4_Click);
            // 
            // pictureBox49
            // 
            this.pictureBox49.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox49.Location = new System.Drawing.Point(0, 0);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new System.Drawing.Size(100, 22);
            this.pictureBox49.TabIndex = 3;
            this.pictureBox49.TabStop = false;
            this.pictureBox49.Tag = "504";
            // 
            // pictureBox50
            // 
            this.pictureBox50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox50.Location = new System.Drawing.Point(0, 0);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new System.Drawing.Size(395, 22);
            this.pictureBox50.TabIndex = 5;
            this.pictureBox50.TabStop = false;
            this.pictureBox50.Tag = "505";
            // 
            // pnlHome1
            // 
            this.pnlHome1.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHome1.Controls.Add(this.pnlHomeContent1);
            this.pnlHome1.Controls.Add(this.pnlHomeHeader1);
            this.pnlHome1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHome1.Location = new System.Drawing.Point(0, 168);
            this.pnlHome1.Name = "pnlHome1";
            this.pnlHome1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlHome1.Size = new System.Drawing.Size(395, 168);
            this.pnlHome1.TabIndex = 12;
            this.pnlHome1.Tag = "500";
            // 
            // pnlHomeContent1
            // 
            this.pnlHomeContent1.BackColor = System.Drawing.Color.White;
            this.pnlHomeContent1.Border = true;
            this.pnlHomeContent1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlHomeContent1.Colors.Add(this.colorWithAlpha4);
            this.pnlHomeContent1.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlHomeContent1.Controls.Add(this.dgvHomeHutangUsaha);
            this.pnlHomeContent1.Controls.Add(this.lbNoDataHome1);
            this.pnlHomeContent1.Controls.Add(this.panelShadowImage20);
            this.pnlHomeContent1.CornerRadius = 20;
            this.pnlHomeContent1.Corners = MyComponents.Corner.All;
            this.pnlHomeContent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeContent1.Gradient = false;
            this.pnlHomeContent1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHomeContent1.GradientOffset = 1F;
            this.pnlHomeContent1.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlHomeContent1.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlHomeContent1.Grayscale = false;
            this.pnlHomeContent1.Image = ((System.Drawing.Image)(null));
            this.pnlHomeContent1.ImageAlpha = 75;
            this.pnlHomeContent1.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlHomeContent1.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlHomeContent1.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlHomeContent1.Location = new System.Drawing.Point(0, 22);
            this.pnlHomeContent1.Margin = new System.Windows.Forms.Padding(1);
            this.pnlHomeContent1.Name = "pnlHomeContent1";
            this.pnlHomeContent1.Rounded = false;
            this.pnlHomeContent1.Size = new System.Drawing.Size(395, 142);
            this.pnlHomeContent1.TabIndex = 3;
            this.pnlHomeContent1.Tag = "101";
            this.pnlHomeContent1.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlHomeContent1_Layout);
            // 
            // dgvHomeHutangUsaha
            // 
            this.dgvHomeHutangUsaha.AllowUserToAddRows = false;
            this.dgvHomeHutangUsaha.AllowUserToDeleteRows = false;
            this.dgvHomeHutangUsaha.AllowUserToResizeRows = false;
            this.dgvHomeHutangUsaha.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHomeHutangUsaha.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeHutangUsaha.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvHomeHutangUsaha.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHomeHutangUsaha.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHomeHutangUsaha.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvHomeHutangUsaha.Location = new System.Drawing.Point(1, 0);
            this.dgvHomeHutangUsaha.MultiSelect = false;
            this.dgvHomeHutangUsaha.Name = "dgvHomeHutangUsaha";
            this.dgvHomeHutangUsaha.ReadOnly = true;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeHutangUsaha.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvHomeHutangUsaha.RowHeadersVisible = false;
            this.dgvHomeHutangUsaha.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHomeHutangUsaha.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHomeHutangUsaha.Size = new System.Drawing.Size(393, 141);
            this.dgvHomeHutangUsaha.TabIndex = 18;
            this.dgvHomeHutangUsaha.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHomeHutangUsaha_CellDoubleClick);
            this.dgvHomeHutangUsaha.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvHomeHutangUsaha_DataError);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // lbNoDataHome1
            // 
            this.lbNoDataHome1.AutoSize = true;
            this.lbNoDataHome1.BackColor = System.Drawing.SystemColors.Window;
            this.lbNoDataHome1.Location = new System.Drawing.Point(145, 65);
            this.lbNoDataHome1.Name = "lbNoDataHome1";
            this.lbNoDataHome1.Size = new System.Drawing.Size(47, 13);
            this.lbNoDataHome1.TabIndex = 19;
            this.lbNoDataHome1.Text = "No Data";
            // 
            // panelShadowImage20
            // 
            this.panelShadowImage20.BackColor = System.Drawing.Color.White;
            this.panelShadowImage20.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage20.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage20.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage20.ImageButtomCenter")));
            this.panelShadowImage20.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage20.ImageButtomLeft")));
            this.panelShadowImage20.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage20.ImageButtomRight")));
            this.panelShadowImage20.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage20.ImageCenterCenter")));
            this.panelShadowImage20.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage20.ImageCenterLeft")));
            this.panelShadowImage20.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage20.ImageCenterRight")));
            this.panelShadowImage20.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage20.ImageTopCenter")));
            this.panelShadowImage20.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage20.ImageTopLeft")));
            this.panelShadowImage20.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage20.ImageTopRight")));
            this.panelShadowImage20.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage20.Name = "panelShadowImage20";
            this.panelShadowImage20.Size = new System.Drawing.Size(395, 142);
            this.panelShadowImage20.TabIndex = 17;
            this.panelShadowImage20.Tag = "20";
            this.panelShadowImage20.Load += new System.EventHandler(this.panelShadowImage20_Load);
            // 
            // pnlHomeHeader1
            // 
            this.pnlHomeHeader1.BackColor = System.Drawing.Color.Gray;
            this.pnlHomeHeader1.Controls.Add(this.lbHome1);
            this.pnlHomeHeader1.Controls.Add(this.pictureBox51);
            this.pnlHomeHeader1.Controls.Add(this.pictureBox52);
            this.pnlHomeHeader1.Controls.Add(this.pictureBox53);
            this.pnlHomeHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHomeHeader1.Location = new System.Drawing.Point(0, 0);
            this.pnlHomeHeader1.Name = "pnlHomeHeader1";
            this.pnlHomeHeader1.Size = new System.Drawing.Size(395, 22);
            this.pnlHomeHeader1.TabIndex = 15;
            this.pnlHomeHeader1.Tag = "250";
            // 
            // lbHome1
            // 
            this.lbHome1.BackColor = System.Drawing.Color.Transparent;
            this.lbHome1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHome1.Location = new System.Drawing.Point(12, 3);
            this.lbHome1.Name = "lbHome1";
            this.lbHome1.Size = new System.Drawing.Size(261, 16);
            this.lbHome1.TabIndex = 23;
            this.lbHome1.Tag = "10";
            this.lbHome1.Text = "Daftar Hutang Usaha";
            // 
            // pictureBox51
            // 
            this.pictureBox51.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pictureBox51.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox51.DownImage = null;
            this.pictureBox51.HoverImage = null;
            this.pictureBox51.Location = new System.Drawing.Point(295, 0);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.NormalImage = null;
            this.pictureBox51.Size = new System.Drawing.Size(100, 22);
            this.pictureBox51.TabIndex = 4;
            this.pictureBox51.TabStop = false;
            this.pictureBox51.Tag = "500";
            this.pictureBox51.Click += new System.EventHandler(this.buttonImg2_Click);
            // 
            // pictureBox52
            // 
            this.pictureBox52.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox52.Location = new System.Drawing.Point(0, 0);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new System.Drawing.Size(100, 22);
            this.pictureBox52.TabIndex = 3;
            this.pictureBox52.TabStop = false;
            this.pictureBox52.Tag = "504";
            // 
            // pictureBox53
            // 
            this.pictureBox53.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox53.Location = new System.Drawing.Point(0, 0);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new System.Drawing.Size(395, 22);
            this.pictureBox53.TabIndex = 5;
            this.pictureBox53.TabStop = false;
            this.pictureBox53.Tag = "505";
            // 
            // pnlHome3
            // 
            this.pnlHome3.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHome3.Controls.Add(this.pnlHomeContent3);
            this.pnlHome3.Controls.Add(this.pnlHomeHeader3);
            this.pnlHome3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHome3.Location = new System.Drawing.Point(0, 0);
            this.pnlHome3.Name = "pnlHome3";
            this.pnlHome3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlHome3.Size = new System.Drawing.Size(395, 168);
            this.pnlHome3.TabIndex = 15;
            this.pnlHome3.Tag = "500";
            // 
            // pnlHomeContent3
            // 
            this.pnlHomeContent3.BackColor = System.Drawing.Color.White;
            this.pnlHomeContent3.Border = true;
            this.pnlHomeContent3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlHomeContent3.Colors.Add(this.colorWithAlpha4);
            this.pnlHomeContent3.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlHomeContent3.Controls.Add(this.imTglNext);
            this.pnlHomeContent3.Controls.Add(this.imTglBack);
            this.pnlHomeContent3.Controls.Add(this.ChartPenjualan1Periode);
            this.pnlHomeContent3.Controls.Add(this.lbNoDataHome3);
            this.pnlHomeContent3.Controls.Add(this.panelShadowImage21);
            this.pnlHomeContent3.CornerRadius = 20;
            this.pnlHomeContent3.Corners = MyComponents.Corner.All;
            this.pnlHomeContent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeContent3.Gradient = false;
            this.pnlHomeContent3.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHomeContent3.GradientOffset = 1F;
            this.pnlHomeContent3.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlHomeContent3.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlHomeContent3.Grayscale = false;
            this.pnlHomeContent3.Image = ((System.Drawing.Image)(null));
            this.pnlHomeContent3.ImageAlpha = 75;
            this.pnlHomeContent3.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlHomeContent3.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlHomeContent3.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlHomeContent3.Location = new System.Drawing.Point(0, 22);
            this.pnlHomeContent3.Margin = new System.Windows.Forms.Padding(1);
            this.pnlHomeContent3.Name = "pnlHomeContent3";
            this.pnlHomeContent3.Rounded = false;
            this.pnlHomeContent3.Size = new System.Drawing.Size(395, 142);
        }

        #endregion
    }
}
