using MyComponents;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Telerik.Charting;
using Telerik.Charting.Styles;
using Telerik.WinControls.UI;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFrontData));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            GradientElement gradientElement1 = new GradientElement();
            GradientElement gradientElement2 = new GradientElement();
            GradientElement gradientElement3 = new GradientElement();
            ChartMargins chartMargins1 = new ChartMargins();
            ChartMargins chartMargins2 = new ChartMargins();
            ChartMargins chartMargins3 = new ChartMargins();
            ChartPaddings chartPaddings5 = new ChartPaddings();

            this.label5.TabIndex = 27;
            this.label5.Text = "0";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.label9.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label9.Location = new Point(662, 31);
            this.label9.Name = "label9";
            this.label9.Size = new Size(151, 12);
            this.label9.TabIndex = 26;
            this.label9.Text = "0";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            this.label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label15.Location = new Point(662, 6);
            this.label15.Name = "label15";
            this.label15.Size = new Size(151, 12);
            this.label15.TabIndex = 25;
            this.label15.Text = "0";
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            this.label16.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new Point(586, 55);
            this.label16.Name = "label16";
            this.label16.Size = new Size(67, 13);
            this.label16.TabIndex = 21;
            this.label16.Text = "Saldo Akhir :";
            this.label17.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(586, 31);
            this.label17.Name = "label17";
            this.label17.Size = new Size(68, 13);
            this.label17.TabIndex = 20;
            this.label17.Text = "Saldo Akun :";
            this.label18.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(586, 5);
            this.label18.Name = "label18";
            this.label18.Size = new Size(66, 13);
            this.label18.TabIndex = 19;
            this.label18.Text = "Saldo Awal :";
            this.panelShadowImage16.BackColor = Color.White;
            this.panelShadowImage16.BackgroundColor = Color.White;
            this.panelShadowImage16.ContentColor = Color.White;
            this.panelShadowImage16.Dock = DockStyle.Fill;
            this.panelShadowImage16.ImageButtomCenter = (Image)resources.GetObject("panelShadowImage16.ImageButtomCenter");
            this.panelShadowImage16.ImageButtomLeft = (Image)resources.GetObject("panelShadowImage16.ImageButtomLeft");
            this.panelShadowImage16.ImageButtomRight = (Image)resources.GetObject("panelShadowImage16.ImageButtomRight");
            this.panelShadowImage16.ImageCenterCenter = (Image)resources.GetObject("panelShadowImage16.ImageCenterCenter");
            this.panelShadowImage16.ImageCenterLeft = (Image)resources.GetObject("panelShadowImage16.ImageCenterLeft");
            this.panelShadowImage16.ImageCenterRight = (Image)resources.GetObject("panelShadowImage16.ImageCenterRight");
            this.panelShadowImage16.ImageTopCenter = (Image)resources.GetObject("panelShadowImage16.ImageTopCenter");
            this.panelShadowImage16.ImageTopLeft = (Image)resources.GetObject("panelShadowImage16.ImageTopLeft");
            this.panelShadowImage16.ImageTopRight = (Image)resources.GetObject("panelShadowImage16.ImageTopRight");
            this.panelShadowImage16.Location = new Point(0, 0);
            this.panelShadowImage16.Name = "panelShadowImage16";
            this.panelShadowImage16.Size = new Size(821, 396);
            this.panelShadowImage16.TabIndex = 34;
            this.panelShadowImage16.Tag = "10";
            panel25.BackColor = Color.RoyalBlue;
            panel25.Controls.Add(this.lbDaftardanGrafikKasBank);
            panel25.Controls.Add(this.pictureBox7);
            panel25.Controls.Add(this.pictureBox9);
            panel25.Controls.Add(this.pictureBox10);
            panel25.Dock = DockStyle.Top;
            panel25.Location = new Point(0, 0);
            panel25.Name = "panel25";
            panel25.Size = new Size(821, 40);
            panel25.TabIndex = 2;
            panel25.Tag = "100";
            this.lbDaftardanGrafikKasBank.Font = new Font("Microsoft Sans Serif", 9.75f);
            this.lbDaftardanGrafikKasBank.ForeColor = Color.White;
            this.lbDaftardanGrafikKasBank.Location = new Point(4, 12);
            this.lbDaftardanGrafikKasBank.Margin = new Padding(0);
            this.lbDaftardanGrafikKasBank.Name = "lbDaftardanGrafikKasBank";
            this.lbDaftardanGrafikKasBank.Size = new Size(582, 17);
            this.lbDaftardanGrafikKasBank.TabIndex = 1;
            this.lbDaftardanGrafikKasBank.Tag = "10";
            this.lbDaftardanGrafikKasBank.Text = "Daftar - Kas dan Bank";
            this.pictureBox7.Dock = DockStyle.Right;
            this.pictureBox7.Location = new Point(721, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new Size(100, 40);
            this.pictureBox7.TabIndex = 28;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Tag = "503";
            this.pictureBox9.Dock = DockStyle.Left;
            this.pictureBox9.Location = new Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(100, 40);
            this.pictureBox9.TabIndex = 27;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Tag = "501";
            //
            // pictureBox10
            //
            this.pictureBox10.Dock = DockStyle.Fill;
            this.pictureBox10.Location = new Point(0, 0);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(821, 40);
            this.pictureBox10.TabIndex = 29;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Tag = "502";
            this.pnlTaskKasBank.BackColor = SystemColors.Control;
            this.pnlTaskKasBank.Controls.Add(this.alphaGradientPanel18);
            this.pnlTaskKasBank.Controls.Add(this.panel40);
            this.pnlTaskKasBank.Controls.Add(this.splitter14);
            this.pnlTaskKasBank.Controls.Add(this.pnlKasBankShortcut);
            this.pnlTaskKasBank.Dock = DockStyle.Left;
            this.pnlTaskKasBank.Location = new Point(0, 0);
            this.pnlTaskKasBank.Name = "pnlTaskKasBank";
            this.pnlTaskKasBank.Size = new Size(334, 436);
            this.pnlTaskKasBank.TabIndex = 9;
            this.pnlTaskKasBank.Tag = "200";
            //
            // alphaGradientPanel18
            //
            this.alphaGradientPanel18.BackColor = Color.Transparent;
            this.alphaGradientPanel18.Border = true;
            this.alphaGradientPanel18.BorderColor = SystemColors.ActiveBorder;
            this.alphaGradientPanel18.Colors.Add(this.colorWithAlpha2);
            this.alphaGradientPanel18.ContentPadding = new Padding(0);
            this.alphaGradientPanel18.Controls.Add(this.label22);
            this.alphaGradientPanel18.Controls.Add(this.label23);
            this.alphaGradientPanel18.Controls.Add(this.lbKasKeluar);
            this.alphaGradientPanel18.Controls.Add(this.lbKasMasuk);
            this.alphaGradientPanel18.Controls.Add(this.imButtonRekonsiliasi);
            this.alphaGradientPanel18.Controls.Add(this.imButtonTransferKas);
            this.alphaGradientPanel18.Controls.Add(this.pictureBox8);
            this.alphaGradientPanel18.Controls.Add(this.imButtonKasKeluar);
            this.alphaGradientPanel18.Controls.Add(this.imButtonKasMasuk);
            this.alphaGradientPanel18.Controls.Add(this.Line_KasMasukKasKeluar);
            this.alphaGradientPanel18.Controls.Add(this.panelShadowImage14);
            this.alphaGradientPanel18.CornerRadius = 10;
            this.alphaGradientPanel18.Corners = Corner.All;
            this.alphaGradientPanel18.Dock = DockStyle.Fill;
            this.alphaGradientPanel18.Gradient = false;
            this.alphaGradientPanel18.GradientMode = LinearGradientMode.Vertical;
            this.alphaGradientPanel18.GradientOffset = 1f;
            this.alphaGradientPanel18.GradientSize = new Size(0, 0);
            this.alphaGradientPanel18.GradientWrapMode = WrapMode.Tile;
            this.alphaGradientPanel18.Grayscale = false;
            this.alphaGradientPanel18.Image = null;
            this.alphaGradientPanel18.ImageAlpha = 75;
            this.alphaGradientPanel18.ImagePadding = new Padding(0);
            this.alphaGradientPanel18.ImagePosition = ImagePosition.Center;
            this.alphaGradientPanel18.ImageSize = new Size(48, 48);
            this.alphaGradientPanel18.Location = new Point(0, 40);
            this.alphaGradientPanel18.Margin = new Padding(1);
            this.alphaGradientPanel18.Name = "alphaGradientPanel18";
            this.alphaGradientPanel18.Rounded = false;
            this.alphaGradientPanel18.Size = new Size(334, 286);
            this.alphaGradientPanel18.TabIndex = 3;
            this.alphaGradientPanel18.Tag = "101";
            //
            // colorWithAlpha2
            //
            this.colorWithAlpha2.Alpha = 255;
            this.colorWithAlpha2.Color = Color.Gray;
            this.colorWithAlpha2.Parent = null;
            //
            // label22
            //
            this.label22.BackColor = SystemColors.Window;
            this.label22.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label22.ForeColor = Color.FromArgb(85, 85, 85);
            this.label22.Location = new Point(146, 167);
            this.label22.Name = "label22";
            this.label22.Size = new Size(75, 30);
            this.label22.TabIndex = 17;
            this.label22.Tag = "11";
            this.label22.Text = "Rekonsiliasi Bank";
            this.label22.TextAlign = ContentAlignment.TopCenter;
            this.label22.Visible = false;
            //
            // label23
            //
            this.label23.BackColor = SystemColors.Window;
            this.label23.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label23.ForeColor = Color.FromArgb(85, 85, 85);
            this.label23.Location = new Point(12, 167);
            this.label23.Name = "label23";
            this.label23.Size = new Size(75, 30);
            this.label23.TabIndex = 16;
            this.label23.Tag = "11";
            this.label23.Text = "Transfer Kas";
            this.label23.TextAlign = ContentAlignment.TopCenter;
            //
            // lbKasKeluar
            //
            this.lbKasKeluar.BackColor = SystemColors.Window;
            this.lbKasKeluar.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbKasKeluar.ForeColor = Color.FromArgb(85, 85, 85);
            this.lbKasKeluar.Location = new Point(147, 78);
            this.lbKasKeluar.Name = "lbKasKeluar";
            this.lbKasKeluar.Size = new Size(75, 30);
            this.lbKasKeluar.TabIndex = 15;
            this.lbKasKeluar.Tag = "11";
            this.lbKasKeluar.Text = "Kas Keluar";
            this.lbKasKeluar.TextAlign = ContentAlignment.TopCenter;
            //
            // lbKasMasuk
            //
            this.lbKasMasuk.BackColor = SystemColors.Window;
            this.lbKasMasuk.Font = new Font("Segoe UI Semibold", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbKasMasuk.ForeColor = Color.FromArgb(85, 85, 85);
            this.lbKasMasuk.Location = new Point(12, 78);
            this.lbKasMasuk.Name = "lbKasMasuk";
            this.lbKasMasuk.Size = new Size(75, 30);
            this.lbKasMasuk.TabIndex = 14;
            this.lbKasMasuk.Tag = "11";
            this.lbKasMasuk.Text = "Kas Masuk";
            this.lbKasMasuk.TextAlign = ContentAlignment.TopCenter;
            //
            // imButtonRekonsiliasi
            //
            this.imButtonRekonsiliasi.Cursor = Cursors.Hand;
            this.imButtonRekonsiliasi.DialogResult = DialogResult.None;
            this.imButtonRekonsiliasi.DownImage = null;
            this.imButtonRekonsiliasi.HoverImage = (Image)resources.GetObject("imButtonRekonsiliasi.HoverImage");
            this.imButtonRekonsiliasi.Location = new Point(154, 111);
            this.imButtonRekonsiliasi.Name = "imButtonRekonsiliasi";
            this.imButtonRekonsiliasi.NormalImage = (Image)resources.GetObject("imButtonRekonsiliasi.NormalImage");
            this.imButtonRekonsiliasi.Size = new Size(55, 55);
            this.imButtonRekonsiliasi.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imButtonRekonsiliasi.TabIndex = 10;
            this.imButtonRekonsiliasi.TabStop = false;
            this.imButtonRekonsiliasi.Tag = "100";
            this.imButtonRekonsiliasi.Visible = false;
            this.imButtonTransferKas.Cursor = Cursors.Hand;
            this.imButtonTransferKas.DialogResult = DialogResult.None;
            this.imButtonTransferKas.DownImage = null;
            this.imButtonTransferKas.HoverImage = (Image)resources.GetObject("imButtonTransferKas.HoverImage");
            this.imButtonTransferKas.Location = new Point(21, 111);
            this.imButtonTransferKas.Name = "imButtonTransferKas";
            this.imButtonTransferKas.NormalImage = (Image)resources.GetObject("imButtonTransferKas.NormalImage");
            this.imButtonTransferKas.Size = new Size(55, 55);
            this.imButtonTransferKas.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imButtonTransferKas.TabIndex = 9;
            this.imButtonTransferKas.TabStop = false;
            this.imButtonTransferKas.Tag = "100";
            this.imButtonTransferKas.Click += imButtonTransferKas_Click;
            //
            // pictureBox8
            //
            this.pictureBox8.Image = (Image)resources.GetObject("pictureBox8.Image");
            this.pictureBox8.Location = new Point(80, 144);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(70, 1);
            this.pictureBox8.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 11;
            this.pictureBox8.TabStop = false;
            this.pictureBox8.Tag = "150";
            this.pictureBox8.Visible = false;
            //
            // imButtonKasKeluar
            //
            this.imButtonKasKeluar.Cursor = Cursors.Hand;
            this.imButtonKasKeluar.DialogResult = DialogResult.None;
            this.imButtonKasKeluar.DownImage = null;
            this.imButtonKasKeluar.HoverImage = (Image)resources.GetObject("imButtonKasKeluar.HoverImage");
            this.imButtonKasKeluar.Location = new Point(156, 22);
            this.imButtonKasKeluar.Name = "imButtonKasKeluar";
            this.imButtonKasKeluar.NormalImage = (Image)resources.GetObject("imButtonKasKeluar.NormalImage");
            this.imButtonKasKeluar.Size = new Size(55, 55);
            this.imButtonKasKeluar.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imButtonKasKeluar.TabIndex = 3;
            this.imButtonKasKeluar.TabStop = false;
            this.imButtonKasKeluar.Tag = "100";
            this.imButtonKasKeluar.Click += imButtonKasKeluar_Click;
            //
            // imButtonKasMasuk
            //
            this.imButtonKasMasuk.Cursor = Cursors.Hand;
            this.imButtonKasMasuk.DialogResult = DialogResult.None;
            this.imButtonKasMasuk.DownImage = null;
            this.imButtonKasMasuk.HoverImage = (Image)resources.GetObject("imButtonKasMasuk.HoverImage");
            this.imButtonKasMasuk.Location = new Point(21, 22);
            this.imButtonKasMasuk.Name = "imButtonKasMasuk";
            this.imButtonKasMasuk.NormalImage = (Image)resources.GetObject("imButtonKasMasuk.NormalImage");
            this.imButtonKasMasuk.Size = new Size(55, 55);
            this.imButtonKasMasuk.SizeMode = PictureBoxSizeMode.AutoSize;
            this.imButtonKasMasuk.TabIndex = 2;
            this.imButtonKasMasuk.TabStop = false;
            this.imButtonKasMasuk.Tag = "100";
            this.imButtonKasMasuk.Click += imButtonKasMasuk_Click;
            //
            // Line_KasMasukKasKeluar
            //
            this.Line_KasMasukKasKeluar.Image = (Image)resources.GetObject("Line_KasMasukKasKeluar.Image");
            this.Line_KasMasukKasKeluar.Location = new Point(80, 55);
            this.Line_KasMasukKasKeluar.Name = "Line_KasMasukKasKeluar";
            this.Line_KasMasukKasKeluar.Size = new Size(70, 1);
            this.Line_KasMasukKasKeluar.SizeMode = PictureBoxSizeMode.StretchImage;
            this.Line_KasMasukKasKeluar.TabIndex = 8;
            this.Line_KasMasukKasKeluar.TabStop = false;
            this.Line_KasMasukKasKeluar.Tag = "150";
            //
            // panelShadowImage14
            //
            this.panelShadowImage14.BackColor = Color.White;
            this.panelShadowImage14.BackgroundColor = Color.White;
            this.panelShadowImage14.ContentColor = Color.White;
            this.panelShadowImage14.Dock = DockStyle.Fill;
            this.panelShadowImage14.ImageButtomCenter = (Image)resources.GetObject("panelShadowImage14.ImageButtomCenter");
            this.panelShadowImage14.ImageButtomLeft = (Image)resources.GetObject("panelShadowImage14.ImageButtomLeft");
            this.panelShadowImage14.ImageButtomRight = (Image)resources.GetObject("panelShadowImage14.ImageButtomRight");
            this.panelShadowImage14.ImageCenterCenter = (Image)resources.GetObject("panelShadowImage14.ImageCenterCenter");
            this.panelShadowImage14.ImageCenterLeft = (Image)resources.GetObject("panelShadowImage14.ImageCenterLeft");
            this.panelShadowImage14.ImageCenterRight = (Image)resources.GetObject("panelShadowImage14.ImageCenterRight");
            this.panelShadowImage14.ImageTopCenter = (Image)resources.GetObject("panelShadowImage14.ImageTopCenter");
            this.panelShadowImage14.ImageTopLeft = (Image)resources.GetObject("panelShadowImage14.ImageTopLeft");
            this.panelShadowImage14.ImageTopRight = (Image)resources.GetObject("panelShadowImage14.ImageTopRight");
            this.panelShadowImage14.Location = new Point(0, 0);
            this.panelShadowImage14.Name = "panelShadowImage14";
            this.panelShadowImage14.Size = new Size(334, 286);
            this.panelShadowImage14.TabIndex = 33;
            this.panelShadowImage14.Tag = "10";
            this.panel40.BackColor = Color.RoyalBlue;
            this.panel40.Controls.Add(this.lbAlurKasBank);
            this.panel40.Controls.Add(this.pictureBox4);
            this.panel40.Controls.Add(this.pictureBox5);
            this.panel40.Controls.Add(this.pictureBox6);
            this.panel40.Dock = DockStyle.Top;
            this.panel40.Location = new Point(0, 0);
            this.panel40.Name = "panel40";
            this.panel40.Size = new Size(334, 40);
            this.panel40.TabIndex = 0;
            this.panel40.Tag = "100";
            //
            // lbAlurKasBank
            //
            this.lbAlurKasBank.BackColor = Color.Transparent;
            this.lbAlurKasBank.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbAlurKasBank.Location = new Point(4, 12);
            this.lbAlurKasBank.Name = "lbAlurKasBank";
            this.lbAlurKasBank.Size = new Size(331, 17);
            this.lbAlurKasBank.TabIndex = 27;
            this.lbAlurKasBank.Tag = "10";
            this.lbAlurKasBank.Text = "Aktivitas Transaksi Kas Bank";
            this.pictureBox4.Dock = DockStyle.Right;
            this.pictureBox4.Location = new Point(234, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(100, 40);
            this.pictureBox4.TabIndex = 25;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Tag = "503";
            this.pictureBox5.Dock = DockStyle.Left;
            this.pictureBox5.Location = new Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(100, 40);
            this.pictureBox5.TabIndex = 24;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Tag = "501";
            this.pictureBox6.Dock = DockStyle.Fill;
            this.pictureBox6.Location = new Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(334, 40);
            this.pictureBox6.TabIndex = 26;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Tag = "502";
            this.splitter14.BackColor = SystemColors.Control;
            this.splitter14.Dock = DockStyle.Bottom;
            this.splitter14.Location = new Point(0, 326);
            this.splitter14.Name = "splitter14";
            this.splitter14.Size = new Size(334, 5);
            this.splitter14.TabIndex = 13;
            this.splitter14.TabStop = false;
            //
            // pnlKasBankShortcut
            //
            this.pnlKasBankShortcut.BackColor = Color.Transparent;
            this.pnlKasBankShortcut.Border = true;
            this.pnlKasBankShortcut.BorderColor = SystemColors.ActiveBorder;
            this.pnlKasBankShortcut.Colors.Add(this.colorWithAlpha3);
            this.pnlKasBankShortcut.ContentPadding = new Padding(0);
            this.pnlKasBankShortcut.Controls.Add(this.linkLabel11);
            this.pnlKasBankShortcut.Controls.Add(this.linkLabel22);
            this.pnlKasBankShortcut.Controls.Add(this.linkLabel21);
            this.pnlKasBankShortcut.Controls.Add(this.panelShadowImage15);
            this.pnlKasBankShortcut.CornerRadius = 10;
            this.pnlKasBankShortcut.Corners = Corner.All;
            this.pnlKasBankShortcut.Dock = DockStyle.Bottom;
            this.pnlKasBankShortcut.Gradient = false;
            this.pnlKasBankShortcut.GradientMode = LinearGradientMode.Vertical;
            this.pnlKasBankShortcut.GradientOffset = 1f;
            this.pnlKasBankShortcut.GradientSize = new Size(0, 0);
            this.pnlKasBankShortcut.GradientWrapMode = WrapMode.Tile;
            this.pnlKasBankShortcut.Grayscale = false;
            this.pnlKasBankShortcut.Image = null;
            this.pnlKasBankShortcut.ImageAlpha = 75;
            this.pnlKasBankShortcut.ImagePadding = new Padding(5);
            this.pnlKasBankShortcut.ImagePosition = ImagePosition.Center;
            this.pnlKasBankShortcut.ImageSize = new Size(48, 48);
            this.pnlKasBankShortcut.Location = new Point(0, 331);
            this.pnlKasBankShortcut.Margin = new Padding(1);
            this.pnlKasBankShortcut.Name = "pnlKasBankShortcut";
            this.pnlKasBankShortcut.Rounded = false;
            this.pnlKasBankShortcut.Size = new Size(334, 105);
            this.pnlKasBankShortcut.TabIndex = 2;
            this.pnlKasBankShortcut.Tag = "102";
            //
            // colorWithAlpha3
            //
            this.colorWithAlpha3.Alpha = 255;
            this.colorWithAlpha3.Color = Color.White;
            this.colorWithAlpha3.Parent = null;
            //
            // linkLabel11
            //
            this.linkLabel11.AutoSize = true;
            this.linkLabel11.BackColor = Color.White;
            this.linkLabel11.Location = new Point(18, 61);
            this.linkLabel11.Name = "linkLabel11";
            this.linkLabel11.Size = new Size(204, 13);
            this.linkLabel11.TabIndex = 36;
            this.linkLabel11.TabStop = true;
            this.linkLabel11.Text = "Daftar Penerimaan Uang Muka Penjualan";
            this.linkLabel11.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel11_LinkClicked);
            //
            // linkLabel22
            //
            this.linkLabel22.AutoSize = true;
            this.linkLabel22.BackColor = Color.White;
            this.linkLabel22.Location = new Point(18, 31);
            this.linkLabel22.Name = "linkLabel22";
            this.linkLabel22.Size = new Size(91, 13);
            this.linkLabel22.TabIndex = 35;
            this.linkLabel22.TabStop = true;
            this.linkLabel22.Text = "Daftar Giro Keluar";
            this.linkLabel22.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel22_LinkClicked);
            //
            // linkLabel21
            //
            this.linkLabel21.AutoSize = true;
            this.linkLabel21.BackColor = Color.White;
            this.linkLabel21.Location = new Point(18, 15);
            this.linkLabel21.Name = "linkLabel21";
            this.linkLabel21.Size = new Size(93, 13);
            this.linkLabel21.TabIndex = 34;
            this.linkLabel21.TabStop = true;
            this.linkLabel21.Text = "Daftar Giro Masuk";
            this.linkLabel21.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel21_LinkClicked);
            //
            // panelShadowImage15
            //
            this.panelShadowImage15.BackColor = Color.White;
            this.panelShadowImage15.BackgroundColor = Color.White;
            this.panelShadowImage15.ContentColor = Color.White;
            this.panelShadowImage15.Dock = DockStyle.Fill;
            this.panelShadowImage15.ImageButtomCenter = (Image)resources.GetObject("panelShadowImage15.ImageButtomCenter");
            this.panelShadowImage15.ImageButtomLeft = (Image)resources.GetObject("panelShadowImage15.ImageButtomLeft");
            this.panelShadowImage15.ImageButtomRight = (Image)resources.GetObject("panelShadowImage15.ImageButtomRight");
            this.panelShadowImage15.ImageCenterCenter = (Image)resources.GetObject("panelShadowImage15.ImageCenterCenter");
            this.panelShadowImage15.ImageCenterLeft = (Image)resources.GetObject("panelShadowImage15.ImageCenterLeft");
            this.panelShadowImage15.ImageCenterRight = (Image)resources.GetObject("panelShadowImage15.ImageCenterRight");
            this.panelShadowImage15.ImageTopCenter = (Image)resources.GetObject("panelShadowImage15.ImageTopCenter");
            this.panelShadowImage15.ImageTopLeft = (Image)resources.GetObject("panelShadowImage15.ImageTopLeft");
            this.panelShadowImage15.ImageTopRight = (Image)resources.GetObject("panelShadowImage15.ImageTopRight");
            this.panelShadowImage15.Location = new Point(0, 0);
            this.panelShadowImage15.Name = "panelShadowImage15";
            this.panelShadowImage15.Size = new Size(334, 105);
            this.panelShadowImage15.TabIndex = 33;
            this.panelShadowImage15.Tag = "11";
            //
            // pgAkuntansi
            //
            this.pgAkuntansi.BackColor = Color.Red;
            this.pgAkuntansi.Controls.Add(this.splitter3);
            this.pgAkuntansi.Controls.Add(this.panel33);
            this.pgAkuntansi.Controls.Add(this.pnlTaskAkuntansi);
            this.pgAkuntansi.Dock = DockStyle.Fill;
            this.pgAkuntansi.Location = new Point(0, 0);
            this.pgAkuntansi.Name = "pgAkuntansi";
            this.pgAkuntansi.Size = new Size(1155, 686);
            this.pgAkuntansi.TabIndex = 11;
            this.pgAkuntansi.Tag = "101";
            this.pgAkuntansi.Text = "Akuntansi";
            //
            // splitter3
            //
            this.splitter3.BackColor = SystemColors.Control;
            this.splitter3.Location = new Point(334, 0);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new Size(3, 686);
            this.splitter3.TabIndex = 11;
            this.splitter3.TabStop = false;
            //
            // panel33
            //
            this.panel33.BackColor = Color.Transparent;
            this.panel33.Controls.Add(this.multiPanel_Akuntansi);
            this.panel33.Controls.Add(this.panel39);
            this.panel33.Dock = DockStyle.Fill;
            this.panel33.Location = new Point(334, 0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new Size(821, 686);
            this.panel33.TabIndex = 10;
            this.panel33.Tag = "201";
            //
            // multiPanel_Akuntansi
            //
            this.multiPanel_Akuntansi.Controls.Add(this.pgAkuntansi_LihatJurnal);
            this.multiPanel_Akuntansi.Controls.Add(this.pgAkuntansi_Daftar1);
            this.multiPanel_Akuntansi.Controls.Add(this.pgAkuntansi_Daftar2);
            this.multiPanel_Akuntansi.Dock = DockStyle.Fill;
            this.multiPanel_Akuntansi.Location = new Point(0, 21);
            this.multiPanel_Akuntansi.Name = "multiPanel_Akuntansi";
            this.multiPanel_Akuntansi.SelectedPage = this.pgAkuntansi_Daftar2;
            this.multiPanel_Akuntansi.Size = new Size(821, 665);
            this.multiPanel_Akuntansi.TabIndex = 3;
            //
            // pgAkuntansi_LihatJurnal
            //
            this.pgAkuntansi_LihatJurnal.Controls.Add(this.panel78);
            this.pgAkuntansi_LihatJurnal.Controls.Add(this.panelShadowImage34);
            this.pgAkuntansi_LihatJurnal.Dock = DockStyle.Fill;
            this.pgAkuntansi_LihatJurnal.Location = new Point(0, 0);
            this.pgAkuntansi_LihatJurnal.Name = "pgAkuntansi_LihatJurnal";
            this.pgAkuntansi_LihatJurnal.Size = new Size(810, 630);
            this.pgAkuntansi_LihatJurnal.TabIndex = 6;
            this.pgAkuntansi_LihatJurnal.Text = "Page_1";
            //
            // panel78
            //
            this.panel78.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel78.Controls.Add(this.dgvAkuntansi_LihatJurnal);
            this.panel78.Controls.Add(this.panel79);
            this.panel78.Location = new Point(2, 0);
            this.panel78.Name = "panel78";
            this.panel78.Size = new Size(805, 627);
            this.panel78.TabIndex = 20;
            this.panel78.Tag = "150";
            this.dgvAkuntansi_LihatJurnal.AllowUserToAddRows = false;
            this.dgvAkuntansi_LihatJurnal.AllowUserToDeleteRows = false;
            this.dgvAkuntansi_LihatJurnal.AllowUserToResizeRows = false;
            this.dgvAkuntansi_LihatJurnal.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAkuntansi_LihatJurnal.BackgroundColor = SystemColors.Control;
            this.dgvAkuntansi_LihatJurnal.BorderStyle = BorderStyle.None;
            this.dgvAkuntansi_LihatJurnal.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(125, 125, 125);
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvAkuntansi_LihatJurnal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAkuntansi_LihatJurnal.ColumnHeadersHeight = 20;
            this.dgvAkuntansi_LihatJurnal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvAkuntansi_LihatJurnal.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn47, this.dataGridViewTextBoxColumn48 });
            this.dgvAkuntansi_LihatJurnal.Dock = DockStyle.Fill;
            this.dgvAkuntansi_LihatJurnal.GridColor = SystemColors.Control;
            this.dgvAkuntansi_LihatJurnal.Location = new Point(0, 40);
            this.dgvAkuntansi_LihatJurnal.MultiSelect = false;
            this.dgvAkuntansi_LihatJurnal.Name = "dgvAkuntansi_LihatJurnal";
            this.dgvAkuntansi_LihatJurnal.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(125, 125, 125);
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvAkuntansi_LihatJurnal.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAkuntansi_LihatJurnal.RowHeadersVisible = false;
            this.dgvAkuntansi_LihatJurnal.RowTemplate.Height = 17;
            this.dgvAkuntansi_LihatJurnal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvAkuntansi_LihatJurnal.Size = new Size(805, 587);
            this.dgvAkuntansi_LihatJurnal.TabIndex = 2;
            //
            // dataGridViewTextBoxColumn47
            //
            this.dataGridViewTextBoxColumn47.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn48
            //
            this.dataGridViewTextBoxColumn48.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            this.panel79.BackColor = SystemColors.Control;
            this.panel79.Controls.Add(this.panel80);
            this.panel79.Dock = DockStyle.Top;
            this.panel79.Location = new Point(0, 0);
            this.panel79.Name = "panel79";
            this.panel79.Size = new Size(805, 40);
            this.panel79.TabIndex = 12;
            this.panel79.Tag = "350";
            this.panel80.BackColor = SystemColors.Control;
            this.panel80.Controls.Add(this.buttonImg40);
            this.panel80.Dock = DockStyle.Fill;
            this.panel80.Location = new Point(0, 0);
            this.panel80.Name = "panel80";
            this.panel80.Size = new Size(805, 40);
            this.panel80.TabIndex = 14;
            this.panel80.Tag = "350";
            //
            // buttonImg40
            //
            this.buttonImg40.Cursor = Cursors.Hand;
            this.buttonImg40.DialogResult = DialogResult.None;
            this.buttonImg40.Dock = DockStyle.Right;
            this.buttonImg40.DownImage = null;
            this.buttonImg40.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.buttonImg40.HoverImage = null;
            this.buttonImg40.Location = new Point(755, 0);
            this.buttonImg40.Name = "buttonImg40";
            this.buttonImg40.NormalImage = null;
            this.buttonImg40.Size = new Size(50, 40);
            this.buttonImg40.TabIndex = 50;
            this.buttonImg40.TabStop = false;
            this.buttonImg40.Tag = "305";
            this.buttonImg40.Text = "Tutup";
            this.buttonImg40.Click += buttonImg40_Click;
            //
            // panelShadowImage34
            //
            this.panelShadowImage34.BackColor = Color.White;
            this.panelShadowImage34.BackgroundColor = Color.White;
            this.panelShadowImage34.ContentColor = Color.White;
            this.panelShadowImage34.Dock = DockStyle.Fill;
            this.panelShadowImage34.ImageButtomCenter = (Image)resources.GetObject("panelShadowImage34.ImageButtomCenter");
            this.panelShadowImage34.ImageButtomLeft = (Image)resources.GetObject("panelShadowImage34.ImageButtomLeft");
            this.panelShadowImage34.ImageButtomRight = (Image)resources.GetObject("panelShadowImage34.ImageButtomRight");
            this.panelShadowImage34.ImageCenterCenter = (Image)resources.GetObject("panelShadowImage34.ImageCenterCenter");
            this.panelShadowImage34.ImageCenterLeft = (Image)resources.GetObject("panelShadowImage34.ImageCenterLeft");
            this.panelShadowImage34.ImageCenterRight = (Image)resources.GetObject("panelShadowImage34.ImageCenterRight");
            this.panelShadowImage34.ImageTopCenter = (Image)resources.GetObject("panelShadowImage34.ImageTopCenter");
            this.panelShadowImage34.ImageTopLeft = (Image)resources.GetObject("panelShadowImage34.ImageTopLeft");
            this.panelShadowImage34.ImageTopRight = (Image)resources.GetObject("panelShadowImage34.ImageTopRight");
            this.panelShadowImage34.Location = new Point(0, 0);
            this.panelShadowImage34.Name = "panelShadowImage34";
            this.panelShadowImage34.Size = new Size(810, 630);
            this.panelShadowImage34.TabIndex = 33;
            this.panelShadowImage34.Tag = "10";
            //
            // pgAkuntansi_Daftar1
            //
            this.pgAkuntansi_Daftar1.Controls.Add(this.alphaGradientPanel15);
            this.pgAkuntansi_Daftar1.Dock = DockStyle.Fill;
            this.pgAkuntansi_Daftar1.Location = new Point(0, 0);
            this.pgAkuntansi_Daftar1.Name = "pgAkuntansi_Daftar1";
            this.pgAkuntansi_Daftar1.Size = new Size(810, 630);
            this.pgAkuntansi_Daftar1.TabIndex = 0;
            this.pgAkuntansi_Daftar1.Tag = "101";
            this.pgAkuntansi_Daftar1.Text = "Page_1";
            //
            // alphaGradientPanel15
            //
            this.alphaGradientPanel15.BackColor = Color.Transparent;
            this.alphaGradientPanel15.Border = true;
            this.alphaGradientPanel15.BorderColor = SystemColors.ActiveBorder;
            this.alphaGradientPanel15.Colors.Add(this.colorWithAlpha2);
            this.alphaGradientPanel15.ContentPadding = new Padding(0);
            this.alphaGradientPanel15.Controls.Add(this.panel34);
            this.alphaGradientPanel15.Controls.Add(this.panel35);
            this.alphaGradientPanel15.CornerRadius = 1;
            this.alphaGradientPanel15.Corners = Corner.All;
            this.alphaGradientPanel15.Dock = DockStyle.Fill;
            this.alphaGradientPanel15.Gradient = false;
            this.alphaGradientPanel15.GradientMode = LinearGradientMode.Vertical;
            this.alphaGradientPanel15.GradientOffset = 1f;
            this.alphaGradientPanel15.GradientSize = new Size(0, 0);
            this.alphaGradientPanel15.GradientWrapMode = WrapMode.Tile;
            this.alphaGradientPanel15.Grayscale = false;
            this.alphaGradientPanel15.Image = null;
            this.alphaGradientPanel15.ImageAlpha = 75;
            this.alphaGradientPanel15.ImagePadding = new Padding(5);
            this.alphaGradientPanel15.ImagePosition = ImagePosition.Center;
            this.alphaGradientPanel15.ImageSize = new Size(48, 48);
            this.alphaGradientPanel15.Location = new Point(0, 0);
            this.alphaGradientPanel15.Margin = new Padding(1);
            this.alphaGradientPanel15.Name = "alphaGradientPanel15";
            this.alphaGradientPanel15.Padding = new Padding(0, 0, 4, 4);
            this.alphaGradientPanel15.Rounded = true;
            this.alphaGradientPanel15.Size = new Size(810, 630);
            this.alphaGradientPanel15.TabIndex = 5;
            this.alphaGradientPanel15.Tag = "103";
            //
            // panel34
            //
            this.panel34.Controls.Add(this.comboBox1);
            this.panel34.Controls.Add(this.radChart4);
            this.panel34.Dock = DockStyle.Fill;
            this.panel34.Location = new Point(0, 254);
            this.panel34.Name = "panel34";
            this.panel34.Padding = new Padding(4, 0, 0, 0);
            this.panel34.Size = new Size(806, 372);
            this.panel34.TabIndex = 15;
            this.panel34.Tag = "151";
            this.comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.comboBox1.FlatStyle = FlatStyle.Flat;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "Grafik Harta", "Grafik Laba - Rugi" });
            this.comboBox1.Location = new Point(653, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(145, 21);
            this.comboBox1.TabIndex = 18;
            this.radChart4.Appearance.Border.Color = Color.FromArgb(83, 83, 83);
            this.radChart4.Appearance.Border.Width = 5f;
            gradientElement1.Color = Color.FromArgb(113, 113, 113);
            gradientElement2.Color = Color.FromArgb(180, 180, 180);
            gradientElement2.Position = 0.5f;
            gradientElement3.Color = Color.FromArgb(113, 113, 113);
            gradientElement3.Position = 1f;
            this.radChart4.Appearance.FillStyle.FillSettings.ComplexGradient.AddRange(new GradientElement[] { gradientElement1, gradientElement2, gradientElement3 });
            this.radChart4.Appearance.FillStyle.FillType = FillType.ComplexGradient;
            this.radChart4.ChartTitle.Appearance.Dimensions.Margins = chartMargins1;
            this.radChart4.ChartTitle.Appearance.FillStyle.MainColor = Color.Empty;
            this.radChart4.ChartTitle.Marker.Visible = true;
            this.radChart4.ChartTitle.TextBlock.Appearance.TextProperties.Color = Color.White;
            this.radChart4.ChartTitle.TextBlock.Appearance.TextProperties.Font = new Font("Verdana", 9.75f, FontStyle.Bold);
            this.radChart4.ChartTitle.TextBlock.Text = "Grafik Penjualan";
            this.radChart4.ContextMenuStrip = this.tsHomeStokMinimum;
            this.radChart4.DefaultType = ChartSeriesType.Area;
            this.radChart4.Dock = DockStyle.Fill;
            this.radChart4.Legend.Appearance.Border.Color = Color.FromArgb(76, 255, 255, 255);
            this.radChart4.Legend.Appearance.Dimensions.Margins = chartMargins2;
            this.radChart4.Legend.Appearance.FillStyle.MainColor = Color.FromArgb(37, 255, 255, 255);
            this.radChart4.Legend.Appearance.ItemTextAppearance.TextProperties.Color = Color.White;
            this.radChart4.Legend.Appearance.Visible = false;
            this.radChart4.Legend.TextBlock.Appearance.Position.AlignedPosition = AlignedPositions.Left;
            this.radChart4.Legend.TextBlock.Appearance.TextProperties.Color = Color.FromArgb(238, 238, 238);
            this.radChart4.Legend.Visible = false;
            this.radChart4.Location = new Point(4, 0);
            this.radChart4.Name = "radChart4";
            this.radChart4.Padding = new Padding(4, 0, 4, 0);
            this.radChart4.PlotArea.Appearance.Border.Color = Color.FromArgb(76, 255, 255, 255);
            this.radChart4.PlotArea.Appearance.Dimensions.Margins = chartMargins3;
            this.radChart4.PlotArea.Appearance.FillStyle.MainColor = Color.FromArgb(50, 255, 255, 255);
            this.radChart4.PlotArea.Appearance.FillStyle.SecondColor = Color.Transparent;
            this.radChart4.PlotArea.Appearance.Position.AlignedPosition = AlignedPositions.TopLeft;
            this.radChart4.PlotArea.Appearance.SeriesPalette = "Rainbow";
            this.radChart4.PlotArea.XAxis.Appearance.Color = Color.FromArgb(76, 255, 255, 255);
            this.radChart4.PlotArea.XAxis.Appearance.MajorGridLines.Color = Color.FromArgb(179, 255, 255, 255);
            this.radChart4.PlotArea.XAxis.Appearance.MajorGridLines.Width = 0f;
            this.radChart4.PlotArea.XAxis.Appearance.MajorTick.Color = Color.FromArgb(179, 255, 255, 255);
            this.radChart4.PlotArea.XAxis.Appearance.TextAppearance.TextProperties.Color = Color.White;
            this.radChart4.PlotArea.XAxis.Appearance.Visible = ChartAxisVisibility.True;
            chartPaddings5.Bottom = (Unit)resources.GetObject("chartPaddings5.Bottom");
            this.radChart4.PlotArea.XAxis.AxisLabel.Appearance.Dimensions.Paddings = chartPaddings5;
            this.radChart4.PlotArea.XAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = Color.FromArgb(238, 238, 238);
            this.radChart4.PlotArea.XAxis.LayoutMode = ChartAxisLayoutMode.Normal;
            this.radChart4.PlotArea.XAxis.Visible = ChartAxisVisibility.True;
            this.radChart4.PlotArea.YAxis.Appearance.Color = Color.FromArgb(76, 255, 255, 255);
            this.radChart4.PlotArea.YAxis.Appearance.MajorGridLines.Color = Color.FromArgb(179, 255, 255, 255);
            this.radChart4.PlotArea.YAxis.Appearance.MajorTick.Color = Color.FromArgb(179, 255, 255, 255);
            this.radChart4.PlotArea.YAxis.Appearance.MinorGridLines.Color = Color.FromArgb(179, 255, 255, 255);
            this.radChart4.PlotArea.YAxis.Appearance.MinorGridLines.Width = 0f;
            this.radChart4.PlotArea.YAxis.Appearance.MinorTick.Color = Color.FromArgb(179, 255, 255, 255);
            this.radChart4.PlotArea.YAxis.Appearance.TextAppearance.TextProperties.Color = Color.White;
            this.radChart4.PlotArea.YAxis.AutoScale = false;
            this.radChart4.PlotArea.YAxis.AxisLabel.TextBlock.Appearance.TextProperties.Color = Color.FromArgb(238, 238, 238);
            this.radChart4.PlotArea.YAxis.MaxValue = 100;
            this.radChart4.PlotArea.YAxis.Step = 10;
        }
    }
}
