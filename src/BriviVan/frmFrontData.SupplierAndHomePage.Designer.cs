using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MyComponents;
namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFrontData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();

            this.imButtonPR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imButtonPR.BackColor = System.Drawing.Color.White;
            this.imButtonPR.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonPR.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonPR.DownImage = null;
            this.imButtonPR.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonPR.HoverImage")));
            this.imButtonPR.Location = new System.Drawing.Point(257, 21);
            this.imButtonPR.Name = "imButtonPR";
            this.imButtonPR.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonPR.NormalImage")));
            this.imButtonPR.Size = new System.Drawing.Size(55, 55);
            this.imButtonPR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonPR.TabIndex = 18;
            this.imButtonPR.TabStop = false;
            this.imButtonPR.Tag = "100";
            this.imButtonPR.Click += new System.EventHandler(this.imButtonPR_Click);
            // 
            // imButtonPC
            // 
            this.imButtonPC.BackColor = System.Drawing.Color.White;
            this.imButtonPC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonPC.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonPC.DownImage = null;
            this.imButtonPC.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonPC.HoverImage")));
            this.imButtonPC.Location = new System.Drawing.Point(139, 21);
            this.imButtonPC.Name = "imButtonPC";
            this.imButtonPC.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonPC.NormalImage")));
            this.imButtonPC.Size = new System.Drawing.Size(55, 55);
            this.imButtonPC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonPC.TabIndex = 17;
            this.imButtonPC.TabStop = false;
            this.imButtonPC.Tag = "100";
            this.imButtonPC.Click += new System.EventHandler(this.imButtonPC_Click);
            // 
            // imButtonPO
            // 
            this.imButtonPO.BackColor = System.Drawing.Color.White;
            this.imButtonPO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonPO.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonPO.DownImage = null;
            this.imButtonPO.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonPO.HoverImage")));
            this.imButtonPO.Location = new System.Drawing.Point(20, 21);
            this.imButtonPO.Name = "imButtonPO";
            this.imButtonPO.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonPO.NormalImage")));
            this.imButtonPO.Size = new System.Drawing.Size(55, 55);
            this.imButtonPO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonPO.TabIndex = 16;
            this.imButtonPO.TabStop = false;
            this.imButtonPO.Tag = "100";
            this.imButtonPO.Click += new System.EventHandler(this.imButtonPO_Click);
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
            this.panelShadowImage7.Size = new System.Drawing.Size(334, 467);
            this.panelShadowImage7.TabIndex = 31;
            this.panelShadowImage7.Tag = "10";
            // 
            // pnlSupplier
            // 
            this.pnlSupplier.BackColor = System.Drawing.Color.Transparent;
            this.pnlSupplier.Border = true;
            this.pnlSupplier.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlSupplier.Colors.Add(this.colorWithAlpha1);
            this.pnlSupplier.ContentPadding = new System.Windows.Forms.Padding(4);
            this.pnlSupplier.Controls.Add(this.imButtonSupplier);
            this.pnlSupplier.Controls.Add(this.LineKary_Supp);
            this.pnlSupplier.Controls.Add(this.imButtonEmployee);
            this.pnlSupplier.CornerRadius = 10;
            this.pnlSupplier.Corners = MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight | MyComponents.Corner.BottomLeft | MyComponents.Corner.BottomRight;
            this.pnlSupplier.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSupplier.Gradient = false;
            this.pnlSupplier.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlSupplier.GradientOffset = 1F;
            this.pnlSupplier.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlSupplier.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlSupplier.Grayscale = false;
            this.pnlSupplier.Image = null;
            this.pnlSupplier.ImageAlpha = 75;
            this.pnlSupplier.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlSupplier.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlSupplier.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlSupplier.Location = new System.Drawing.Point(0, 34);
            this.pnlSupplier.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSupplier.Name = "pnlSupplier";
            this.pnlSupplier.Rounded = true;
            this.pnlSupplier.Size = new System.Drawing.Size(334, 75);
            this.pnlSupplier.TabIndex = 1;
            this.pnlSupplier.Tag = "100";
            this.pnlSupplier.Visible = false;
            this.pnlSupplier.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlSupplier_Layout);
            // 
            // imButtonSupplier
            // 
            this.imButtonSupplier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonSupplier.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonSupplier.DownImage = null;
            this.imButtonSupplier.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonSupplier.HoverImage")));
            this.imButtonSupplier.Location = new System.Drawing.Point(20, 6);
            this.imButtonSupplier.Name = "imButtonSupplier";
            this.imButtonSupplier.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonSupplier.NormalImage")));
            this.imButtonSupplier.Size = new System.Drawing.Size(55, 55);
            this.imButtonSupplier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonSupplier.TabIndex = 16;
            this.imButtonSupplier.TabStop = false;
            this.imButtonSupplier.Tag = "Klik Untuk Menampilkan Daftar Supplier.";
            this.imButtonSupplier.Click += new System.EventHandler(this.imButtonSupplier_Click);
            // 
            // LineKary_Supp
            // 
            this.LineKary_Supp.BackColor = System.Drawing.Color.White;
            this.LineKary_Supp.Image = ((System.Drawing.Image)(resources.GetObject("LineKary_Supp.Image")));
            this.LineKary_Supp.Location = new System.Drawing.Point(74, 36);
            this.LineKary_Supp.Name = "LineKary_Supp";
            this.LineKary_Supp.Size = new System.Drawing.Size(61, 2);
            this.LineKary_Supp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LineKary_Supp.TabIndex = 9;
            this.LineKary_Supp.TabStop = false;
            this.LineKary_Supp.Visible = false;
            // 
            // imButtonEmployee
            // 
            this.imButtonEmployee.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imButtonEmployee.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imButtonEmployee.DownImage = null;
            this.imButtonEmployee.HoverImage = ((System.Drawing.Image)(resources.GetObject("imButtonEmployee.HoverImage")));
            this.imButtonEmployee.Location = new System.Drawing.Point(141, 6);
            this.imButtonEmployee.Name = "imButtonEmployee";
            this.imButtonEmployee.NormalImage = ((System.Drawing.Image)(resources.GetObject("imButtonEmployee.NormalImage")));
            this.imButtonEmployee.Size = new System.Drawing.Size(55, 55);
            this.imButtonEmployee.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imButtonEmployee.TabIndex = 1;
            this.imButtonEmployee.TabStop = false;
            this.imButtonEmployee.Tag = "Klik Untuk Menampilkan Daftar Pelanggan.";
            this.imButtonEmployee.Visible = false;
            this.imButtonEmployee.Click += new System.EventHandler(this.imButtonKaryawan_Click);
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel28.Controls.Add(this.lbAlurPembelian);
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
            // lbAlurPembelian
            // 
            this.lbAlurPembelian.BackColor = System.Drawing.Color.Transparent;
            this.lbAlurPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAlurPembelian.Location = new System.Drawing.Point(3, 5);
            this.lbAlurPembelian.Name = "lbAlurPembelian";
            this.lbAlurPembelian.Size = new System.Drawing.Size(296, 18);
            this.lbAlurPembelian.TabIndex = 27;
            this.lbAlurPembelian.Tag = "10";
            this.lbAlurPembelian.Text = "Alur Transaksi Pembelian";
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
            this.splitter8.Location = new System.Drawing.Point(0, 576);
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
            this.pnlSupplierShortcut.Controls.Add(this.linkLabel20);
            this.pnlSupplierShortcut.Controls.Add(this.linkLabel14);
            this.pnlSupplierShortcut.Controls.Add(this.linkLabel2);
            this.pnlSupplierShortcut.Controls.Add(this.linkLabel3);
            this.pnlSupplierShortcut.Controls.Add(this.lbAddSupplier);
            this.pnlSupplierShortcut.Controls.Add(this.panelShadowImage8);
            this.pnlSupplierShortcut.CornerRadius = 10;
            this.pnlSupplierShortcut.Corners = MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight | MyComponents.Corner.BottomLeft | MyComponents.Corner.BottomRight;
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
            this.pnlSupplierShortcut.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlSupplierShortcut.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlSupplierShortcut.Location = new System.Drawing.Point(0, 581);
            this.pnlSupplierShortcut.Margin = new System.Windows.Forms.Padding(1);
            this.pnlSupplierShortcut.Name = "pnlSupplierShortcut";
            this.pnlSupplierShortcut.Rounded = false;
            this.pnlSupplierShortcut.Size = new System.Drawing.Size(334, 105);
            this.pnlSupplierShortcut.TabIndex = 2;
            this.pnlSupplierShortcut.Tag = "102";
            // 
            // linkLabel20
            // 
            this.linkLabel20.AutoSize = true;
            this.linkLabel20.BackColor = System.Drawing.Color.White;
            this.linkLabel20.Location = new System.Drawing.Point(169, 31);
            this.linkLabel20.Name = "linkLabel20";
            this.linkLabel20.Size = new System.Drawing.Size(78, 13);
            this.linkLabel20.TabIndex = 19;
            this.linkLabel20.TabStop = true;
            this.linkLabel20.Text = "Cek Harga Beli";
            this.linkLabel20.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel20_LinkClicked);
            // 
            // linkLabel14
            // 
            this.linkLabel14.AutoSize = true;
            this.linkLabel14.BackColor = System.Drawing.Color.White;
            this.linkLabel14.Location = new System.Drawing.Point(169, 15);
            this.linkLabel14.Name = "linkLabel14";
            this.linkLabel14.Size = new System.Drawing.Size(86, 13);
            this.linkLabel14.TabIndex = 5;
            this.linkLabel14.TabStop = true;
            this.linkLabel14.Text = "Daftar Karyawan";
            this.linkLabel14.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel14_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.BackColor = System.Drawing.Color.White;
            this.linkLabel2.Location = new System.Drawing.Point(169, 50);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(135, 13);
            this.linkLabel2.TabIndex = 4;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Daftar Golongan Karyawan";
            this.linkLabel2.Visible = false;
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.BackColor = System.Drawing.Color.White;
            this.linkLabel3.Location = new System.Drawing.Point(17, 31);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(104, 13);
            this.linkLabel3.TabIndex = 3;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Buat Karyawan Baru";
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // lbAddSupplier
            // 
            this.lbAddSupplier.AutoSize = true;
            this.lbAddSupplier.BackColor = System.Drawing.Color.White;
            this.lbAddSupplier.Location = new System.Drawing.Point(17, 15);
            this.lbAddSupplier.Name = "lbAddSupplier";
            this.lbAddSupplier.Size = new System.Drawing.Size(95, 13);
            this.lbAddSupplier.TabIndex = 0;
            this.lbAddSupplier.TabStop = true;
            this.lbAddSupplier.Text = "Buat Supplier Baru";
            this.lbAddSupplier.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbAddSupplier_LinkClicked);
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
            this.panelShadowImage8.Size = new System.Drawing.Size(334, 105);
            this.panelShadowImage8.TabIndex = 18;
            this.panelShadowImage8.Tag = "11";
            // 
            // pgHome
            // 
            this.pgHome.Controls.Add(this.pnlDetailHome);
            this.pgHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgHome.Location = new System.Drawing.Point(0, 0);
            this.pgHome.Name = "pgHome";
            this.pgHome.Size = new System.Drawing.Size(1155, 686);
            this.pgHome.TabIndex = 0;
            this.pgHome.Tag = "101";
            this.pgHome.Text = "Reminder dan Dashboard";
            // 
            // pnlDetailHome
            // 
            this.pnlDetailHome.AutoScroll = true;
            this.pnlDetailHome.BackColor = System.Drawing.Color.Transparent;
            this.pnlDetailHome.Controls.Add(this.pnlHomeKanan);
            this.pnlDetailHome.Controls.Add(this.pnlHomeKiri);
            this.pnlDetailHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetailHome.Location = new System.Drawing.Point(0, 0);
            this.pnlDetailHome.Name = "pnlDetailHome";
            this.pnlDetailHome.Size = new System.Drawing.Size(1155, 686);
            this.pnlDetailHome.TabIndex = 7;
            this.pnlDetailHome.Tag = "200";
            this.pnlDetailHome.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlDetailHome_Layout);
            this.pnlDetailHome.Resize += new System.EventHandler(this.pnlDetailHome_Resize);
            // 
            // pnlHomeKanan
            // 
            this.pnlHomeKanan.BackColor = System.Drawing.Color.Maroon;
            this.pnlHomeKanan.Controls.Add(this.pnlHomeGiroKeluar);
            this.pnlHomeKanan.Controls.Add(this.pnlHome4);
            this.pnlHomeKanan.Controls.Add(this.pnlHome5);
            this.pnlHomeKanan.Controls.Add(this.pnlHome6);
            this.pnlHomeKanan.Location = new System.Drawing.Point(413, 6);
            this.pnlHomeKanan.Name = "pnlHomeKanan";
            this.pnlHomeKanan.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.pnlHomeKanan.Size = new System.Drawing.Size(298, 418);
            this.pnlHomeKanan.TabIndex = 14;
            this.pnlHomeKanan.Tag = "200";
            // 
            // pnlHomeGiroKeluar
            // 
            this.pnlHomeGiroKeluar.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHomeGiroKeluar.Controls.Add(this.pnlHomeContentGiroKeluar);
            this.pnlHomeGiroKeluar.Controls.Add(this.pnlHomeHeaderGiroKeluar);
            this.pnlHomeGiroKeluar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHomeGiroKeluar.Location = new System.Drawing.Point(4, 504);
            this.pnlHomeGiroKeluar.Name = "pnlHomeGiroKeluar";
            this.pnlHomeGiroKeluar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlHomeGiroKeluar.Size = new System.Drawing.Size(294, 168);
            this.pnlHomeGiroKeluar.TabIndex = 19;
            this.pnlHomeGiroKeluar.Tag = "500";
            // 
            // pnlHomeContentGiroKeluar
            // 
            this.pnlHomeContentGiroKeluar.BackColor = System.Drawing.Color.White;
            this.pnlHomeContentGiroKeluar.Border = true;
            this.pnlHomeContentGiroKeluar.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlHomeContentGiroKeluar.Colors.Add(this.colorWithAlpha4);
            this.pnlHomeContentGiroKeluar.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlHomeContentGiroKeluar.Controls.Add(this.dgvHomeGiroKeluar);
            this.pnlHomeContentGiroKeluar.Controls.Add(this.lbNoDataHomeGiroKeluar);
            this.pnlHomeContentGiroKeluar.Controls.Add(this.panelShadowImage38);
            this.pnlHomeContentGiroKeluar.CornerRadius = 20;
            this.pnlHomeContentGiroKeluar.Corners = MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight | MyComponents.Corner.BottomLeft | MyComponents.Corner.BottomRight;
            this.pnlHomeContentGiroKeluar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeContentGiroKeluar.Gradient = false;
            this.pnlHomeContentGiroKeluar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHomeContentGiroKeluar.GradientOffset = 1F;
            this.pnlHomeContentGiroKeluar.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlHomeContentGiroKeluar.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlHomeContentGiroKeluar.Grayscale = false;
            this.pnlHomeContentGiroKeluar.Image = null;
            this.pnlHomeContentGiroKeluar.ImageAlpha = 75;
            this.pnlHomeContentGiroKeluar.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlHomeContentGiroKeluar.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlHomeContentGiroKeluar.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlHomeContentGiroKeluar.Location = new System.Drawing.Point(0, 22);
            this.pnlHomeContentGiroKeluar.Margin = new System.Windows.Forms.Padding(1);
            this.pnlHomeContentGiroKeluar.Name = "pnlHomeContentGiroKeluar";
            this.pnlHomeContentGiroKeluar.Rounded = false;
            this.pnlHomeContentGiroKeluar.Size = new System.Drawing.Size(294, 142);
            this.pnlHomeContentGiroKeluar.TabIndex = 3;
            this.pnlHomeContentGiroKeluar.Tag = "101";
            this.pnlHomeContentGiroKeluar.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlHomeContentGiroKeluar_Layout);
            // 
            // colorWithAlpha4
            // 
            this.colorWithAlpha4.Alpha = 255;
            this.colorWithAlpha4.Color = System.Drawing.Color.White;
            this.colorWithAlpha4.Parent = null;
            // 
            // dgvHomeGiroKeluar
            // 
            this.dgvHomeGiroKeluar.AllowUserToAddRows = false;
            this.dgvHomeGiroKeluar.AllowUserToDeleteRows = false;
            this.dgvHomeGiroKeluar.AllowUserToResizeRows = false;
            this.dgvHomeGiroKeluar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHomeGiroKeluar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeGiroKeluar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHomeGiroKeluar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHomeGiroKeluar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn53,
            this.dataGridViewTextBoxColumn54});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHomeGiroKeluar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHomeGiroKeluar.Location = new System.Drawing.Point(1, 0);
            this.dgvHomeGiroKeluar.MultiSelect = false;
            this.dgvHomeGiroKeluar.Name = "dgvHomeGiroKeluar";
            this.dgvHomeGiroKeluar.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeGiroKeluar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHomeGiroKeluar.RowHeadersVisible = false;
            this.dgvHomeGiroKeluar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHomeGiroKeluar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHomeGiroKeluar.Size = new System.Drawing.Size(292, 141);
            this.dgvHomeGiroKeluar.TabIndex = 20;
            this.dgvHomeGiroKeluar.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvHomeGiroKeluar_DataError);
            // 
            // dataGridViewTextBoxColumn53
            // 
            this.dataGridViewTextBoxColumn53.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
            this.dataGridViewTextBoxColumn53.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn54
            // 
            this.dataGridViewTextBoxColumn54.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn54.Name = "dataGridViewTextBoxColumn54";
            this.dataGridViewTextBoxColumn54.ReadOnly = true;
            // 
            // lbNoDataHomeGiroKeluar
            // 
            this.lbNoDataHomeGiroKeluar.AutoSize = true;
            this.lbNoDataHomeGiroKeluar.BackColor = System.Drawing.SystemColors.Window;
            this.lbNoDataHomeGiroKeluar.Location = new System.Drawing.Point(145, 65);
            this.lbNoDataHomeGiroKeluar.Name = "lbNoDataHomeGiroKeluar";
            this.lbNoDataHomeGiroKeluar.Size = new System.Drawing.Size(47, 13);
            this.lbNoDataHomeGiroKeluar.TabIndex = 19;
            this.lbNoDataHomeGiroKeluar.Text = "No Data";
            // 
            // panelShadowImage38
            // 
            this.panelShadowImage38.BackColor = System.Drawing.Color.White;
            this.panelShadowImage38.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage38.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage38.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage38.ImageButtomCenter")));
            this.panelShadowImage38.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage38.ImageButtomLeft")));
            this.panelShadowImage38.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage38.ImageButtomRight")));
            this.panelShadowImage38.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage38.ImageCenterCenter")));
            this.panelShadowImage38.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage38.ImageCenterLeft")));
            this.panelShadowImage38.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage38.ImageCenterRight")));
            this.panelShadowImage38.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage38.ImageTopCenter")));
            this.panelShadowImage38.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage38.ImageTopLeft")));
            this.panelShadowImage38.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage38.ImageTopRight")));
            this.panelShadowImage38.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage38.Name = "panelShadowImage38";
            this.panelShadowImage38.Size = new System.Drawing.Size(294, 142);
            this.panelShadowImage38.TabIndex = 17;
            this.panelShadowImage38.Tag = "20";
            // 
            // pnlHomeHeaderGiroKeluar
            // 
            this.pnlHomeHeaderGiroKeluar.BackColor = System.Drawing.Color.Gray;
            this.pnlHomeHeaderGiroKeluar.Controls.Add(this.lbHomeGiroKeluar);
            this.pnlHomeHeaderGiroKeluar.Controls.Add(this.buttonImg56);
            this.pnlHomeHeaderGiroKeluar.Controls.Add(this.pictureBox68);
            this.pnlHomeHeaderGiroKeluar.Controls.Add(this.pictureBox69);
            this.pnlHomeHeaderGiroKeluar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHomeHeaderGiroKeluar.Location = new System.Drawing.Point(0, 0);
            this.pnlHomeHeaderGiroKeluar.Name = "pnlHomeHeaderGiroKeluar";
            this.pnlHomeHeaderGiroKeluar.Size = new System.Drawing.Size(294, 22);
            this.pnlHomeHeaderGiroKeluar.TabIndex = 15;
            this.pnlHomeHeaderGiroKeluar.Tag = "250";
            // 
            // lbHomeGiroKeluar
            // 
            this.lbHomeGiroKeluar.BackColor = System.Drawing.Color.Transparent;
            this.lbHomeGiroKeluar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHomeGiroKeluar.Location = new System.Drawing.Point(12, 3);
            this.lbHomeGiroKeluar.Name = "lbHomeGiroKeluar";
            this.lbHomeGiroKeluar.Size = new System.Drawing.Size(261, 16);
            this.lbHomeGiroKeluar.TabIndex = 23;
            this.lbHomeGiroKeluar.Tag = "10";
            this.lbHomeGiroKeluar.Text = "Giro Keluar";
            // 
            // buttonImg56
            // 
            this.buttonImg56.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg56.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg56.DownImage = null;
            this.buttonImg56.HoverImage = null;
            this.buttonImg56.Location = new System.Drawing.Point(194, 0);
            this.buttonImg56.Name = "buttonImg56";
            this.buttonImg56.NormalImage = null;
            this.buttonImg56.Size = new System.Drawing.Size(100, 22);
            this.buttonImg56.TabIndex = 4;
            this.buttonImg56.TabStop = false;
            this.buttonImg56.Tag = "500";
            this.buttonImg56.Click += new System.EventHandler(this.buttonImg56_Click);
            // 
            // pictureBox68
            // 
            this.pictureBox68.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox68.Location = new System.Drawing.Point(0, 0);
            this.pictureBox68.Name = "pictureBox68";
            this.pictureBox68.Size = new System.Drawing.Size(100, 22);
            this.pictureBox68.TabIndex = 3;
            this.pictureBox68.TabStop = false;
            this.pictureBox68.Tag = "504";
            // 
            // pictureBox69
            // 
            this.pictureBox69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox69.Location = new System.Drawing.Point(0, 0);
            this.pictureBox69.Name = "pictureBox69";
            this.pictureBox69.Size = new System.Drawing.Size(294, 22);
            this.pictureBox69.TabIndex = 5;
            this.pictureBox69.TabStop = false;
            this.pictureBox69.Tag = "505";
            // 
            // pnlHome4
            // 
            this.pnlHome4.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHome4.Controls.Add(this.pnlHomeContent4);
            this.pnlHome4.Controls.Add(this.pnlHomeHeader4);
            this.pnlHome4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHome4.Location = new System.Drawing.Point(4, 336);
            this.pnlHome4.Name = "pnlHome4";
            this.pnlHome4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlHome4.Size = new System.Drawing.Size(294, 168);
            this.pnlHome4.TabIndex = 14;
            this.pnlHome4.Tag = "500";
            // 
            // pnlHomeContent4
            // 
            this.pnlHomeContent4.BackColor = System.Drawing.Color.White;
            this.pnlHomeContent4.Border = true;
            this.pnlHomeContent4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlHomeContent4.Colors.Add(this.colorWithAlpha4);
            this.pnlHomeContent4.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlHomeContent4.Controls.Add(this.dgvHomeStokMinimum);
            this.pnlHomeContent4.Controls.Add(this.lbNoDataHome4);
            this.pnlHomeContent4.Controls.Add(this.panelShadowImage23);
            this.pnlHomeContent4.CornerRadius = 20;
            this.pnlHomeContent4.Corners = MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight | MyComponents.Corner.BottomLeft | MyComponents.Corner.BottomRight;
            this.pnlHomeContent4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeContent4.Gradient = false;
            this.pnlHomeContent4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHomeContent4.GradientOffset = 1F;
            this.pnlHomeContent4.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlHomeContent4.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlHomeContent4.Grayscale = false;
            this.pnlHomeContent4.Image = null;
            this.pnlHomeContent4.ImageAlpha = 75;
            this.pnlHomeContent4.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlHomeContent4.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlHomeContent4.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlHomeContent4.Location = new System.Drawing.Point(0, 22);
            this.pnlHomeContent4.Margin = new System.Windows.Forms.Padding(1);
            this.pnlHomeContent4.Name = "pnlHomeContent4";
            this.pnlHomeContent4.Rounded = false;
            this.pnlHomeContent4.Size = new System.Drawing.Size(294, 142);
            this.pnlHomeContent4.TabIndex = 3;
            this.pnlHomeContent4.Tag = "101";
            this.pnlHomeContent4.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlHomeContent4_Layout);
            // 
            // dgvHomeStokMinimum
            // 
            this.dgvHomeStokMinimum.AllowUserToAddRows = false;
            this.dgvHomeStokMinimum.AllowUserToDeleteRows = false;
            this.dgvHomeStokMinimum.AllowUserToResizeRows = false;
            this.dgvHomeStokMinimum.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHomeStokMinimum.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeStokMinimum.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvHomeStokMinimum.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHomeStokMinimum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHomeStokMinimum.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvHomeStokMinimum.Location = new System.Drawing.Point(1, 0);
            this.dgvHomeStokMinimum.MultiSelect = false;
            this.dgvHomeStokMinimum.Name = "dgvHomeStokMinimum";
            this.dgvHomeStokMinimum.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeStokMinimum.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvHomeStokMinimum.RowHeadersVisible = false;
            this.dgvHomeStokMinimum.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHomeStokMinimum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHomeStokMinimum.Size = new System.Drawing.Size(292, 141);
            this.dgvHomeStokMinimum.TabIndex = 20;
            this.dgvHomeStokMinimum.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvHomeStokMinimum_DataError);
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            // 
            // lbNoDataHome4
            // 
            this.lbNoDataHome4.AutoSize = true;
            this.lbNoDataHome4.BackColor = System.Drawing.SystemColors.Window;
            this.lbNoDataHome4.Location = new System.Drawing.Point(173, 65);
            this.lbNoDataHome4.Name = "lbNoDataHome4";
            this.lbNoDataHome4.Size = new System.Drawing.Size(47, 13);
            this.lbNoDataHome4.TabIndex = 19;
            this.lbNoDataHome4.Text = "No Data";
            // 
            // panelShadowImage23
            // 
            this.panelShadowImage23.BackColor = System.Drawing.Color.White;
            this.panelShadowImage23.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage23.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage23.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage23.ImageButtomCenter")));
            this.panelShadowImage23.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage23.ImageButtomLeft")));
            this.panelShadowImage23.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage23.ImageButtomRight")));
            this.panelShadowImage23.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage23.ImageCenterCenter")));
            this.panelShadowImage23.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage23.ImageCenterLeft")));
            this.panelShadowImage23.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage23.ImageCenterRight")));
            this.panelShadowImage23.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage23.ImageTopCenter")));
            this.panelShadowImage23.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage23.ImageTopLeft")));
            this.panelShadowImage23.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage23.ImageTopRight")));
            this.panelShadowImage23.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage23.Name = "panelShadowImage23";
            this.panelShadowImage23.Size = new System.Drawing.Size(294, 142);
            this.panelShadowImage23.TabIndex = 17;
            this.panelShadowImage23.Tag = "20";
            // 
            // pnlHomeHeader4
            // 
            this.pnlHomeHeader4.BackColor = System.Drawing.Color.Gray;
            this.pnlHomeHeader4.Controls.Add(this.lbHome4);
            this.pnlHomeHeader4.Controls.Add(this.buttonImg7);
            this.pnlHomeHeader4.Controls.Add(this.pictureBox54);
            this.pnlHomeHeader4.Controls.Add(this.pictureBox55);
            this.pnlHomeHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHomeHeader4.Location = new System.Drawing.Point(0, 0);
            this.pnlHomeHeader4.Name = "pnlHomeHeader4";
            this.pnlHomeHeader4.Size = new System.Drawing.Size(294, 22);
            this.pnlHomeHeader4.TabIndex = 15;
            this.pnlHomeHeader4.Tag = "250";
            // 
            // lbHome4
            // 
            this.lbHome4.BackColor = System.Drawing.Color.Transparent;
            this.lbHome4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHome4.Location = new System.Drawing.Point(12, 3);
            this.lbHome4.Name = "lbHome4";
            this.lbHome4.Size = new System.Drawing.Size(261, 16);
            this.lbHome4.TabIndex = 23;
            this.lbHome4.Tag = "10";
            this.lbHome4.Text = "Stok Minimum";
            // 
            // buttonImg7
            // 
            this.buttonImg7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg7.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg7.DownImage = null;
            this.buttonImg7.HoverImage = null;
            this.buttonImg7.Location = new System.Drawing.Point(194, 0);
            this.buttonImg7.Name = "buttonImg7";
            this.buttonImg7.NormalImage = null;
            this.buttonImg7.Size = new System.Drawing.Size(100, 22);
            this.buttonImg7.TabIndex = 4;
            this.buttonImg7.TabStop = false;
            this.buttonImg7.Tag = "500";
            this.buttonImg7.Click += new System.EventHandler(this.buttonImg7_Click);
            // 
            // pictureBox54
            // 
            this.pictureBox54.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox54.Location = new System.Drawing.Point(0, 0);
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.Size = new System.Drawing.Size(100, 22);
            this.pictureBox54.TabIndex = 3;
            this.pictureBox54.TabStop = false;
            this.pictureBox54.Tag = "504";
            // 
            // pictureBox55
            // 
            this.pictureBox55.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox55.Location = new System.Drawing.Point(0, 0);
            this.pictureBox55.Name = "pictureBox55";
            this.pictureBox55.Size = new System.Drawing.Size(294, 22);
            this.pictureBox55.TabIndex = 5;
            this.pictureBox55.TabStop = false;
            this.pictureBox55.Tag = "505";
            // 
            // pnlHome5
            // 
            this.pnlHome5.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHome5.Controls.Add(this.pnlHomeContent5);
            this.pnlHome5.Controls.Add(this.pnlHomeHeader5);
            this.pnlHome5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHome5.Location = new System.Drawing.Point(4, 168);
            this.pnlHome5.Name = "pnlHome5";
            this.pnlHome5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlHome5.Size = new System.Drawing.Size(294, 168);
            this.pnlHome5.TabIndex = 21;
            this.pnlHome5.Tag = "500";
            // 
            // pnlHomeContent5
            // 
            this.pnlHomeContent5.BackColor = System.Drawing.Color.White;
            this.pnlHomeContent5.Border = true;
            this.pnlHomeContent5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlHomeContent5.Colors.Add(this.colorWithAlpha4);
            this.pnlHomeContent5.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlHomeContent5.Controls.Add(this.dgvHomeSaldoKasBank);
            this.pnlHomeContent5.Controls.Add(this.lbNoDataHome5);
            this.pnlHomeContent5.Controls.Add(this.panelShadowImage24);
            this.pnlHomeContent5.CornerRadius = 20;
            this.pnlHomeContent5.Corners = MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight | MyComponents.Corner.BottomLeft | MyComponents.Corner.BottomRight;
            this.pnlHomeContent5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeContent5.Gradient = false;
            this.pnlHomeContent5.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHomeContent5.GradientOffset = 1F;
            this.pnlHomeContent5.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlHomeContent5.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlHomeContent5.Grayscale = false;
            this.pnlHomeContent5.Image = null;
            this.pnlHomeContent5.ImageAlpha = 75;
            this.pnlHomeContent5.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlHomeContent5.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlHomeContent5.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlHomeContent5.Location = new System.Drawing.Point(0, 22);
            this.pnlHomeContent5.Margin = new System.Windows.Forms.Padding(1);
            this.pnlHomeContent5.Name = "pnlHomeContent5";
            this.pnlHomeContent5.Rounded = false;
            this.pnlHomeContent5.Size = new System.Drawing.Size(294, 142);
            this.pnlHomeContent5.TabIndex = 3;
            this.pnlHomeContent5.Tag = "101";
            this.pnlHomeContent5.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlHomeContent5_Layout);
            // 
            // dgvHomeSaldoKasBank
            // 
            this.dgvHomeSaldoKasBank.AllowUserToAddRows = false;
            this.dgvHomeSaldoKasBank.AllowUserToDeleteRows = false;
            this.dgvHomeSaldoKasBank.AllowUserToResizeRows = false;
            this.dgvHomeSaldoKasBank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvHomeSaldoKasBank.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeSaldoKasBank.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvHomeSaldoKasBank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHomeSaldoKasBank.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHomeSaldoKasBank.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvHomeSaldoKasBank.Location = new System.Drawing.Point(1, 0);
            this.dgvHomeSaldoKasBank.MultiSelect = false;
            this.dgvHomeSaldoKasBank.Name = "dgvHomeSaldoKasBank";
            this.dgvHomeSaldoKasBank.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHomeSaldoKasBank.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvHomeSaldoKasBank.RowHeadersVisible = false;
            this.dgvHomeSaldoKasBank.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvHomeSaldoKasBank.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHomeSaldoKasBank.Size = new System.Drawing.Size(292, 141);
            this.dgvHomeSaldoKasBank.TabIndex = 20;
            this.dgvHomeSaldoKasBank.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvHomeSaldoKasBank_DataError);
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            // 
            // lbNoDataHome5
            // 
            this.lbNoDataHome5.AutoSize = true;
            this.lbNoDataHome5.BackColor = System.Drawing.SystemColors.Window;
            this.lbNoDataHome5.Location = new System.Drawing.Point(145, 65);
            this.lbNoDataHome5.Name = "lbNoDataHome5";
            this.lbNoDataHome5.Size = new System.Drawing.Size(47, 13);
            this.lbNoDataHome5.TabIndex = 19;
            this.lbNoDataHome5.Text = "No Data";
            // 
            // panelShadowImage24
            // 
            this.panelShadowImage24.BackColor = System.Drawing.Color.White;
            this.panelShadowImage24.BackgroundColor = System.Drawing.Color.White;
            this.panelShadowImage24.ContentColor = System.Drawing.Color.White;
            this.panelShadowImage24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelShadowImage24.ImageButtomCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage24.ImageButtomCenter")));
            this.panelShadowImage24.ImageButtomLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage24.ImageButtomLeft")));
            this.panelShadowImage24.ImageButtomRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage24.ImageButtomRight")));
            this.panelShadowImage24.ImageCenterCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage24.ImageCenterCenter")));
            this.panelShadowImage24.ImageCenterLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage24.ImageCenterLeft")));
            this.panelShadowImage24.ImageCenterRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage24.ImageCenterRight")));
            this.panelShadowImage24.ImageTopCenter = ((System.Drawing.Image)(resources.GetObject("panelShadowImage24.ImageTopCenter")));
            this.panelShadowImage24.ImageTopLeft = ((System.Drawing.Image)(resources.GetObject("panelShadowImage24.ImageTopLeft")));
            this.panelShadowImage24.ImageTopRight = ((System.Drawing.Image)(resources.GetObject("panelShadowImage24.ImageTopRight")));
            this.panelShadowImage24.Location = new System.Drawing.Point(0, 0);
            this.panelShadowImage24.Name = "panelShadowImage24";
            this.panelShadowImage24.Size = new System.Drawing.Size(294, 142);
            this.panelShadowImage24.TabIndex = 17;
            this.panelShadowImage24.Tag = "20";
            // 
            // pnlHomeHeader5
            // 
            this.pnlHomeHeader5.BackColor = System.Drawing.Color.Gray;
            this.pnlHomeHeader5.Controls.Add(this.lbHome5);
            this.pnlHomeHeader5.Controls.Add(this.buttonImg15);
            this.pnlHomeHeader5.Controls.Add(this.pictureBox56);
            this.pnlHomeHeader5.Controls.Add(this.pictureBox57);
            this.pnlHomeHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHomeHeader5.Location = new System.Drawing.Point(0, 0);
            this.pnlHomeHeader5.Name = "pnlHomeHeader5";
            this.pnlHomeHeader5.Size = new System.Drawing.Size(294, 22);
            this.pnlHomeHeader5.TabIndex = 15;
            this.pnlHomeHeader5.Tag = "250";
            // 
            // lbHome5
            // 
            this.lbHome5.BackColor = System.Drawing.Color.Transparent;
            this.lbHome5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHome5.Location = new System.Drawing.Point(12, 3);
            this.lbHome5.Name = "lbHome5";
            this.lbHome5.Size = new System.Drawing.Size(261, 16);
            this.lbHome5.TabIndex = 23;
            this.lbHome5.Tag = "10";
            this.lbHome5.Text = "Saldo Kas Bank";
            // 
            // buttonImg15
            // 
            this.buttonImg15.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg15.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonImg15.DownImage = null;
            this.buttonImg15.HoverImage = null;
            this.buttonImg15.Location = new System.Drawing.Point(194, 0);
            this.buttonImg15.Name = "buttonImg15";
            this.buttonImg15.NormalImage = null;
            this.buttonImg15.Size = new System.Drawing.Size(100, 22);
            this.buttonImg15.TabIndex = 4;
            this.buttonImg15.TabStop = false;
            this.buttonImg15.Tag = "500";
            this.buttonImg15.Click += new System.EventHandler(this.buttonImg15_Click);
            // 
            // pictureBox56
            // 
            this.pictureBox56.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox56.Location = new System.Drawing.Point(0, 0);
            this.pictureBox56.Name = "pictureBox56";
            this.pictureBox56.Size = new System.Drawing.Size(100, 22);
            this.pictureBox56.TabIndex = 3;
            this.pictureBox56.TabStop = false;
            this.pictureBox56.Tag = "504";
            // 
            // pictureBox57
            // 
            this.pictureBox57.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox57.Location = new System.Drawing.Point(0, 0);
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.Size = new System.Drawing.Size(294, 22);
            this.pictureBox57.TabIndex = 5;
            this.pictureBox57.TabStop = false;
            this.pictureBox57.Tag = "505";
            // 
            // pnlHome6
            // 
            this.pnlHome6.BackColor = System.Drawing.SystemColors.Control;
            this.pnlHome6.Controls.Add(this.pnlHomeContent6);
            this.pnlHome6.Controls.Add(this.pnlHomeHeader6);
            this.pnlHome6.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHome6.Location = new System.Drawing.Point(4, 0);
            this.pnlHome6.Name = "pnlHome6";
            this.pnlHome6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.pnlHome6.Size = new System.Drawing.Size(294, 168);
            this.pnlHome6.TabIndex = 20;
            this.pnlHome6.Tag = "500";
            // 
            // pnlHomeContent6
            // 
            this.pnlHomeContent6.BackColor = System.Drawing.Color.White;
            this.pnlHomeContent6.Border = true;
            this.pnlHomeContent6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlHomeContent6.Colors.Add(this.colorWithAlpha4);
            this.pnlHomeContent6.ContentPadding = new System.Windows.Forms.Padding(0);
            this.pnlHomeContent6.Controls.Add(this.imLRNext);
            this.pnlHomeContent6.Controls.Add(this.imLRBack);
            this.pnlHomeContent6.Controls.Add(this.ChartHomeLabaRugi);
            this.pnlHomeContent6.Controls.Add(this.lbNoDataHome6);
            this.pnlHomeContent6.Controls.Add(this.panelShadowImage25);
            this.pnlHomeContent6.CornerRadius = 20;
            this.pnlHomeContent6.Corners = MyComponents.Corner.TopLeft | MyComponents.Corner.TopRight | MyComponents.Corner.BottomLeft | MyComponents.Corner.BottomRight;
            this.pnlHomeContent6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHomeContent6.Gradient = false;
            this.pnlHomeContent6.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlHomeContent6.GradientOffset = 1F;
            this.pnlHomeContent6.GradientSize = new System.Drawing.Size(0, 0);
            this.pnlHomeContent6.GradientWrapMode = System.Drawing.Drawing2D.WrapMode.Tile;
            this.pnlHomeContent6.Grayscale = false;
            this.pnlHomeContent6.Image = null;
            this.pnlHomeContent6.ImageAlpha = 75;
            this.pnlHomeContent6.ImagePadding = new System.Windows.Forms.Padding(5);
            this.pnlHomeContent6.ImagePosition = MyComponents.ImagePosition.Center;
            this.pnlHomeContent6.ImageSize = new System.Drawing.Size(48, 48);
            this.pnlHomeContent6.Location = new System.Drawing.Point(0, 22);
            this.pnlHomeContent6.Margin = new System.Windows.Forms.Padding(1);
            this.pnlHomeContent6.Name = "pnlHomeContent6";
            this.pnlHomeContent6.Rounded = false;
            this.pnlHomeContent6.Size = new System.Drawing.Size(294, 142);
            this.pnlHomeContent6.TabIndex = 3;
            this.pnlHomeContent6.Tag = "101";
            this.pnlHomeContent6.Layout += new System.Windows.Forms.LayoutEventHandler(this.pnlHomeContent6_Layout);
            // 
            // imLRNext
            // 
            this.imLRNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.imLRNext.BackColor = System.Drawing.Color.Transparent;
            this.imLRNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imLRNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imLRNext.DownImage = null;
            this.imLRNext.HoverImage = null;
            this.imLRNext.Location = new System.Drawing.Point(268, 115);
            this.imLRNext.Name = "imLRNext";
        }
    }
}
