/*
 * Loads and lays out a Windows Forms settings screen and fills its pages with current values. On
 * Load it adds an entry for itself to the main form's window menu, applies theme padding, colours
 * and images from the theme ini files, then runs the loaders in a fixed order. The loaders read
 * company data from Firebird, a logo from the web service, general settings from SetupApp.ini and
 * SetupProgram, and the static Prefik values. Resize handlers re-derive control positions from the
 * current sizes. The main-form preview methods share one path: SettingImageMainForm loads images,
 * sizes the buttons from them, then positions the buttons.
 */
using BriviVan.Components;
using MyComponents;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Policy;
using System.Windows.Forms;
using Telerik.Charting.Styles;
using Telerik.WinControls.UI;

namespace BriviVan
{
    public partial class frmSetupApp : Form
    {
        #region Print Preview
        /// <summary>
        /// One preview form kept for the life of this screen, so every click of button2 shows the
        /// same instance inside panel6.
        /// </summary>
        Form frmPreview = new Form();
        #endregion

        private BindingSource bsUangKasir = new BindingSource();
        private BindingSource bsPoin = new BindingSource();
        private DataSet dsPoin = new DataSet();
        private DataSet dsUangKasir = new DataSet();
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the grids configured below and every control
        /// used later are created there.
        /// </summary>
        public frmSetupApp()
        {
            InitializeComponent();
            // Opens the same SetupApp.ini under Variables.appPath that LoadSetupUmum reads.
            iniSetupApp = new IniFile(Variables.appPath + "\\SetupApp.ini");
            ComponentConfig.DataGridView_List(dgvSetup_Poin);
            ComponentConfig.DataGridView_List(dgvPOS_JumlahUangKasir);
        }

        #region Load Layout
        /// <summary>
        /// Recursively walks ctrl and all its descendants, applying theme padding, the main
        /// background colour and search-button images. Both ini files are reopened at every level
        /// of the recursion. Padding starts from ContentPadding on all four sides, then Top and
        /// Bottom are replaced by OtherPadding. For example, ContentPadding 8 and OtherPadding 4
        /// give (Left 8, Top 4, Right 8, Bottom 4). The form and pgSales get this padding again on
        /// every recursive call.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // Load Content Padding
            IniFile ini = new IniFile(Variables.AppThemes + "\\Color.ini");
            IniFile iniConfig = new IniFile(Variables.AppThemes + "\\Configure.ini");
            Padding content = new Padding(MyConvert.ToInt32(iniConfig.IniReadValue("FrontData","ContentPadding")));
            content.Top = MyConvert.ToInt32(iniConfig.IniReadValue("FrontData", "OtherPadding"));
            content.Right = content.Right;
            content.Bottom = MyConvert.ToInt32(iniConfig.IniReadValue("FrontData", "OtherPadding"));
            content.Left = content.Left;
            this.Padding = content;
            pgSales.Padding = content;
            foreach (Control ctrl2 in ctrl.Controls)
            {
                this.BackColor = MyFunction.HexStringToColor("#" + ini.IniReadValue("Color","BackgroundMainForm"));
                // Exact type comparison, so subclasses of Panel or ButtonImg are not matched here,
                // although they are still recursed into.
                if (ctrl2.GetType() == typeof(Panel))
                {
                    if (ctrl2.Tag == "600")
                    {
                        // Panels tagged "600" get right padding only, equal to OtherPadding; the
                        // other sides stay 0.
                        Padding content2 = new Padding(0);
                        content2.Top = content2.Top;
                        content2.Right = MyConvert.ToInt32(iniConfig.IniReadValue("FrontData", "OtherPadding"));
                        content2.Bottom = content2.Bottom;
                        content2.Left = content2.Left;
                        ctrl2.Padding = content2;
                        ctrl2.BackColor = MyFunction.HexStringToColor("#" + ini.IniReadValue("Color", "BackgroundMainForm"));
                    }
                }
                if(ctrl2.GetType() == typeof(ButtonImg))
                {
                    ButtonImg btnImg = (ButtonImg)ctrl2;
                    if(btnImg.Tag == "600")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        // Sizes the button to its normal-state bitmap, so the theme image sets the
                        // button width.
                        btnImg.Width = btnImg.NormalImage.Width;
                    }
                }
                // Recursing after the checks lets nested panels and buttons at any depth receive
                // the same treatment.
                SetLayout(ctrl2);
            }
        }

        /// <summary>
        /// Sizes the task panel to the sales page width divided by 2.5 and truncated, so a
        /// 1000-pixel page gives 400. It then loads normal and hover images for the six sales-flow
        /// buttons from the FrontData theme folder.
        /// </summary>
        private void SetPreviewDetail()
        {
            pnlTaskSales.Width = (int)((float)pgSales.Width / 2.5);

            imButtonCustomer.NormalImage = new Bitmap(Variables.AppThemes +  "\\FrontData\\customer.png");
            imButtonCustomer.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\customer_hover.png");
            imButtonSO.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SO.png");
            imButtonSO.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SO_hover.png");
            imButtonSI.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SI.png");
            imButtonSI.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SI_hover.png");
            imButtonSR.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SR.png");
            imButtonSR.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\SR_hover.png");
            imButtonRC.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\RC.png");
            imButtonRC.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\RC_hover.png");
            imButtonCR.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\CR.png");
            imButtonCR.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\CR_hover.png");
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            multiPanel1.SelectedPage = pgThemes;
        }

        /// <summary>
        /// Formats the red, green and blue channels as two uppercase hex digits each, ignoring
        /// alpha. Color.FromArgb(255, 128, 0) gives "FF8000". This is the same form the ini colour
        /// keys use once "#" is prefixed.
        /// </summary>
        private string ColorToDec(Color clr)
        {
            string hexR = string.Format("{0:X2}", clr.R);
            string hexG = string.Format("{0:X2}", clr.G);
            string hexB = string.Format("{0:X2}", clr.B);
            return string.Format("{0}{1}{2}", hexR, hexG, hexB);
        }

        #region Load Color Form
        /// <summary>
        /// Forces the form to repaint so any changed colours show.
        /// </summary>
        private void loadColorForm()
        {
            this.Invalidate();
            
        }
        #endregion

        /// <summary>
        /// Shows Page_2 and embeds the shared preview form in panel6.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            multiPanel1.SelectedPage = Page_2;
            loadColorForm();
            #region Sample Print Preview
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection; otherwise WinForms throws.
            frmPreview.TopLevel = false;
            panel6.Controls.Add(frmPreview);
            frmPreview.ShowInTaskbar = false;
            frmPreview.StartPosition = FormStartPosition.CenterParent;
            frmPreview.Text = "Sample Form New Style";
            frmPreview.Show();
            #endregion
        }

        /// <summary>
        /// Each time this window gains focus, the main form's status label shows this window's
        /// caption.
        /// </summary>
        private void frmSetupApp_Activated(object sender, EventArgs e)
        {
            frm.MainForm.lbInfo.Text = this.Text;
        }

        #region Form Designed

        /// <summary>
        /// Handler for the window-menu entry made in Load. A null result from
        /// MyFunction.AssignedForm leads to a new maximized MDI child of the main form being
        /// created and shown. Otherwise the existing instance is brought forward. The result is
        /// stored in frm.SetupApp either way.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            frm.SetupApp = null;
            if ((frm.SetupApp = (frmSetupApp)MyFunction.AssignedForm(typeof(frmSetupApp))) == null)
            {
                frm.SetupApp = new frmSetupApp();
                frm.SetupApp.MdiParent = frm.MainForm;
                frm.SetupApp.WindowState = FormWindowState.Maximized;
                frm.SetupApp.Show();
            }
            else
            {
                frm.SetupApp.Activate();
            }
        }


        /// <summary>
        /// Applies Configure.ini values to the main-form preview on the instance held in
        /// frm.SetupApp, not necessarily this. Horizontal padding is ContentPadding plus 4 and
        /// vertical padding is 0. ContentPadding 6 gives Left and Right 10, and lbInfo then starts
        /// at 20. After that it reloads the preview images and calls MainForm.SettingColor.
        /// </summary>
        private void SetThemesDesign()
        {
            IniFile iniConfig = new IniFile(Variables.AppThemes + "\\Configure.ini");
            Padding content = new Padding(MyConvert.ToInt32(iniConfig.IniReadValue("FrontData", "ContentPadding")));
            content.Top = 0;
            content.Right = MyConvert.ToInt32(iniConfig.IniReadValue("FrontData", "ContentPadding")) + 4 ;
            content.Bottom = 0;
            content.Left = MyConvert.ToInt32(iniConfig.IniReadValue("FrontData", "ContentPadding")) + 4;
            frm.SetupApp.pnlStatusMainFormGradasi.ContentPadding = content;

            frm.SetupApp.pnlStatusMainForm.Height = MyConvert.ToInt32(iniConfig.IniReadValue("MainForm", "PnlStatusMainFormHeight"));
            frm.SetupApp.pnlMenuMainForm.Padding = content;
            frm.SetupApp.lbInfo.Left = content.Left + 10;

            SettingImageMainForm();
            MainForm.SettingColor();
        }
        #endregion
        /// <summary>
        /// The menu item is created before the layout and loaders run, and it is disposed in
        /// FormClosing. Each loader runs only after SetLayout has styled the controls.
        /// </summary>
        private void frmSetupApp_Load(object sender, EventArgs e)
        {
            menuItem = new ToolStripMenuItem();
            menuItem.Name = this.Name;
            menuItem.Text = this.Text;
            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
            menuItem.Click += new EventHandler(menuItem_Click);
            multiPanel1.SelectedPage = pgSetupUmum;
            SetLayout(this);

            LoadInfoPerusahaan();
            LoadSetupUmum();
            LoadPrefik();
            LoadPenjualan();
            LoadPembelian();
            LoadPersediaan();
            LoadPOS();
        }

        /// <summary>
        /// Releases the window-menu entry created in Load when this form closes.
        /// </summary>
        private void frmSetupApp_FormClosing(object sender, FormClosingEventArgs e)
        {
            menuItem.Dispose();
        }

        #region Main Form
        /// <summary>
        /// Clears the captions on ButtonImg controls in the menu panel so only images show. It
        /// hides or shows the three banner pictures together, depending only on whether imgKiri.png
        /// exists. It then runs ResetImage, SetImageSize and ButtonImgPosition in that order,
        /// because sizes are read from the loaded images and positions from the sizes.
        /// </summary>
        public void SettingImageMainForm()
        {
            foreach (Control ctrl in pnlMenuMainForm.Controls)
            {
                if (ctrl.GetType() == typeof(ButtonImg))
                {
                    ctrl.Text = "";
                }
            }
            if (!File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png"))
            {
                imgKiri.Visible = false;
                imgTengah.Visible = false;
                imgKanan.Visible = false;
            }
            else
            {
                imgKiri.Visible = true;
                imgTengah.Visible = true;
                imgKanan.Visible = true;
            }

            ResetImage();
            SetImageSize();
            ButtonImgPosition();
        }

        /// <summary>
        /// Reloads every menu button's normal, hover and down bitmaps, which also clears any
        /// pressed look set by imBtnHome_Click. The three banner images are loaded only when
        /// imgKiri.png exists; imgKanan.png and imgTengah.png are then opened without their own
        /// check.
        /// </summary>
        private void ResetImage()
        {
            if (File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png"))
            {
                imgKiri.Image = new Bitmap(Variables.AppThemes + "\\MainForm\\imgKiri.png");
                imgKanan.Image = new Bitmap(Variables.AppThemes + "\\MainForm\\imgKanan.png");
                imgTengah.Image = new Bitmap(Variables.AppThemes + "\\MainForm\\imgTengah.png");
            }
            imBtnHome.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\home.png");
            imBtnHome.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\home_hover.png");
            imBtnHome.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\home_down.png");

            imBtnPenjualan.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\sales.png");
            imBtnPenjualan.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\sales_hover.png");
            imBtnPenjualan.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\sales_down.png");

            imBtnPembelian.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\purchase.png");
            imBtnPembelian.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\purchase_hover.png");
            imBtnPembelian.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\purchase_down.png");

            imBtnPersediaan.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\inventory.png");
            imBtnPersediaan.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\inventory_hover.png");
            imBtnPersediaan.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\inventory_down.png");

            imBtnPerbankan.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\banking.png");
            imBtnPerbankan.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\banking_hover.png");
            imBtnPerbankan.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\banking_down.png");

            imBtnLaporan.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\report.png");
            imBtnLaporan.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\report_hover.png");
            imBtnLaporan.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\report_down.png");
        }

        /// <summary>
        /// The menu panel height follows the home button image, and each button width follows its
        /// own image. Banner widths are set only when the banner images were loaded.
        /// </summary>
        private void SetImageSize()
        {
            pnlMenuMainForm.Height = imBtnHome.Image.Height;
            if (File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png"))
            {
                imgKiri.Width = imgKiri.Image.Width;
                imgKanan.Width = imgKanan.Image.Width;
            }
            imBtnHome.Width = imBtnHome.Image.Width;
            imBtnPenjualan.Width = imBtnPenjualan.Image.Width;
            imBtnPembelian.Width = imBtnPembelian.Image.Width;
            imBtnPersediaan.Width = imBtnPersediaan.Image.Width;
            imBtnPerbankan.Width = imBtnPerbankan.Image.Width;
            imBtnLaporan.Width = imBtnLaporan.Image.Width;
        }

        /// <summary>
        /// Places the six menu buttons according to MainFormBtnPosition in Configure.ini. Any other
        /// value, including an empty one, leaves the positions unchanged.
        /// </summary>
        private void ButtonImgPosition()
        {
            IniFile ini = new IniFile(Variables.AppThemes + "\\Configure.ini");
            switch (ini.IniReadValue("MainForm", "MainFormBtnPosition"))
            {
                // Buttons sit edge to edge, starting right after imgKiri.
                case "kiri":
                    imBtnHome.Left = imgKiri.Left + imgKiri.Width;
                    imBtnPenjualan.Left = imBtnHome.Left + imBtnHome.Width;
                    imBtnPembelian.Left = imBtnPenjualan.Left + imBtnPenjualan.Width;
                    imBtnPersediaan.Left = imBtnPembelian.Left + imBtnPembelian.Width;
                    imBtnPerbankan.Left = imBtnPersediaan.Left + imBtnPersediaan.Width;
                    imBtnLaporan.Left = imBtnPerbankan.Left + imBtnPerbankan.Width;
                    break;
                case "tengah":
                    // Spreads the free width evenly over seven gaps: before the first button,
                    // between each of the six, and after the last. For example, panel 1000,
                    // ContentPadding 10, buttons 600 and banners 100 give 1000 - 20 - 700 = 280,
                    // so each gap is 40. Integer division drops any remainder, and the margin
                    // turns negative if the buttons do not fit.
                    int xpad = MyConvert.ToInt32(ini.IniReadValue("FrontData", "ContentPadding"));
                    int totalButtonWidth = imBtnHome.Width + imBtnPenjualan.Width + imBtnPembelian.Width + imBtnPersediaan.Width + imBtnPerbankan.Width + imBtnLaporan.Width;
                    int sisaWidth = pnlMenuMainForm.Width - (xpad * 2) - (totalButtonWidth + (imgKiri.Width + imgKanan.Width));
                    int xMargin = sisaWidth / 7;

                    imBtnHome.Left = imgKiri.Left + imgKiri.Width + xMargin;
                    imBtnPenjualan.Left = imBtnHome.Left + imBtnHome.Width + xMargin;
                    imBtnPembelian.Left = imBtnPenjualan.Left + imBtnPenjualan.Width + xMargin;
                    imBtnPersediaan.Left = imBtnPembelian.Left + imBtnPembelian.Width + xMargin;
                    imBtnPerbankan.Left = imBtnPersediaan.Left + imBtnPersediaan.Width + xMargin;
                    imBtnLaporan.Left = imBtnPerbankan.Left + imBtnPerbankan.Width + xMargin;
                    break;
                case "kanan":
                    // Lays buttons out leftward from imgKanan, subtracting each previous button's
                    // width. Only the first two steps include a 30-pixel gap.
                    imBtnHome.Left = imgKanan.Left - imgKanan.Width - 30;
                    imBtnPenjualan.Left = imBtnHome.Left - imBtnHome.Width - 30;
                    imBtnPembelian.Left = imBtnPenjualan.Left - imBtnPenjualan.Width;
                    imBtnPersediaan.Left = imBtnPembelian.Left - imBtnPembelian.Width;
                    imBtnPerbankan.Left = imBtnPersediaan.Left - imBtnPersediaan.Width;
                    imBtnLaporan.Left = imBtnPerbankan.Left - imBtnPerbankan.Width;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Casts sender, so any ButtonImg wired to this handler works. ResetImage restores every
        /// button first. The clicked button then uses its down image for both normal and hover, so
        /// only the last clicked button looks pressed.
        /// </summary>
        private void imBtnHome_Click(object sender, EventArgs e)
        {
            ButtonImg btn = (ButtonImg)sender;
            ResetImage();
            btn.NormalImage = btn.DownImage;
            btn.HoverImage = btn.DownImage;
        }

        /// <summary>
        /// Tiles the middle banner image across the area being repainted, so any panel width is
        /// filled. The brush is disposed after each paint. Any exception, such as a null Image, is
        /// shown in a message box instead of being thrown from the paint handler.
        /// </summary>
        private void imgTengah_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                PictureBox source = (PictureBox)sender;
                TextureBrush d = new TextureBrush(source.Image, System.Drawing.Drawing2D.WrapMode.Tile);
                e.Graphics.FillRectangle(d, e.ClipRectangle);
                d.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show("imgTengah_Paint\n" + err.Message);
            }
           
        }

        private void pnlStatusMainFormGradasi_Resize(object sender, EventArgs e)
        {
            // Centres the label vertically; a 30-pixel panel with a 14-pixel label gives Top 8.
            lbInfo.Top = (pnlStatusMainFormGradasi.Height - lbInfo.Height) / 2;
        }

        private void pnlStatusMainForm_Resize(object sender, EventArgs e)
        {
            // Keeps the gradient sized to the whole panel as the status area resizes.
            pnlStatusMainFormGradasi.GradientSize = pnlStatusMainFormGradasi.Size;
        }

        private void pnlMenuMainForm_Resize(object sender, EventArgs e)
        {
            // Re-runs the placement so the "tengah" spacing, which depends on panel width, stays
            // correct.
            ButtonImgPosition();
        }

        

        #endregion

        #region Pos

        /// <summary>
        /// Splits the panel height into thirds: the top row's bottom edge sits on the first third
        /// line and the bottom row starts at the second. A 300-pixel panel gives h = 100, SO.Top =
        /// 100 - SO.Height and RC.Top = 200. SI and RC are centred horizontally. The connector
        /// lines are then placed from the button positions, so they must be set after the buttons.
        /// </summary>
        private void alphaGradientPanel3_Resize(object sender, EventArgs e)
        {
            int h = alphaGradientPanel3.Height / 3;
            imButtonSI.Left = (alphaGradientPanel3.Width - imButtonSI.Width) / 2;
            imButtonRC.Left = imButtonSI.Left;

            imButtonSO.Top = h - imButtonSO.Height;
            imButtonSI.Top = imButtonSO.Top;
            imButtonSR.Top = imButtonSO.Top;
            imButtonRC.Top = h * 2;
            imButtonCR.Top = imButtonRC.Top;

            lineSO_SI.Top = imButtonSO.Top + imButtonSO.Height / 2;
            lineSO_SI.Left = imButtonSO.Left + imButtonSO.Width + 2;
            lineSO_SI.Width = imButtonSI.Left - imButtonSO.Left - imButtonSO.Width;

            lineSI_SR.Top = imButtonSI.Top + imButtonSI.Height / 2;
            lineSI_SR.Left = imButtonSI.Left + imButtonSI.Width + 2;
            lineSI_SR.Width = imButtonSR.Left - imButtonSI.Left - imButtonSR.Width;

            lineSI_CP.Top = imButtonSI.Top + imButtonSI.Height + 2;
            lineSI_CP.Left = imButtonSI.Left + imButtonSI.Width / 2;
            lineSI_CP.Height = imButtonRC.Top - imButtonSI.Top - imButtonRC.Height;

            lineCP_CR.Top = imButtonRC.Top + imButtonRC.Height / 2;
            lineCP_CR.Left = imButtonRC.Left + imButtonRC.Width + 2;
            lineCP_CR.Width = imButtonCR.Left - imButtonRC.Left - imButtonCR.Width;
        }


        #endregion

        private void tabPage3_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void pnlDetailSales_Resize(object sender, EventArgs e)
        {
            // The lower panel takes half the detail area and the other panel gets the rest of
            // alphaGradientPanel4's height.
            panel16.Height = pnlDetailSales.Height / 2;
            panel14.Height = alphaGradientPanel4.Height - panel16.Height;
            // AutoSize is turned off so the explicit plot-area size holds. The plot area keeps a
            // 100-pixel margin in each dimension, so a 600 by 400 chart gets a 500 by 300 plot.
            radChart1.PlotArea.Appearance.Dimensions.AutoSize = false;
            radChart1.PlotArea.Appearance.Dimensions.Width = (Unit)(radChart1.Width - 100);
            radChart1.PlotArea.Appearance.Dimensions.Height = (Unit)(radChart1.Height - 100);
        }

        private void tabPage1_Resize(object sender, EventArgs e)
        {
            // The colour settings panel takes half the tab, and the layout panel takes what
            // remains minus 9 pixels; an 800-pixel tab gives 400 and 391.
            pnlSettingColor.Width = tabPage1.Width / 2;
            pnlSettingLayout.Width = tabPage1.Width - pnlSettingColor.Width - 9;
        }
        #region Color Settings
        /// <summary>
        /// Reads each colour from Color.ini in the Color, DataGridView and Chart sections. Each raw
        /// hex text goes into its text box, and the same value with "#" prefixed becomes the swatch
        /// panel's back colour, so each text box and swatch start in step.
        /// </summary>
        private void LoadSettingThemes()
        {
            IniFile iniColor = new IniFile(Variables.AppThemes + "\\Color.ini");
            txtMainColor.Text = iniColor.IniReadValue("Color", "BackgroundMainForm");
            pnlMainColor.BackColor = MyFunction.HexStringToColor("#" + txtMainColor.Text);
            txtGradasiPanel1.Text = iniColor.IniReadValue("Color", "PanelGradasi1");
            pnlGradasiPanel1.BackColor = MyFunction.HexStringToColor("#" + txtGradasiPanel1.Text);
            txtGradasiPanel2.Text = iniColor.IniReadValue("Color", "PanelGradasi2");
            pnlGradasiPanel2.BackColor = MyFunction.HexStringToColor("#" + txtGradasiPanel2.Text);
            txtLabelColor.Text = iniColor.IniReadValue("Color", "LabelColor");
            pnlLabelColor.BackColor = MyFunction.HexStringToColor("#" + txtLabelColor.Text);
            txtPanelHeader.Text = iniColor.IniReadValue("Color", "PanelHeader");
            pnlPanelHeader.BackColor = MyFunction.HexStringToColor("#" + txtPanelHeader.Text);
            txtContentFrontData.Text = iniColor.IniReadValue("Color", "PanelContentFrontData");
            pnlContentFrontData.BackColor = MyFunction.HexStringToColor("#" + txtContentFrontData.Text);
            txtButtonColor.Text = iniColor.IniReadValue("Color", "ButtonFontColor");
            pnlButtonColor.BackColor = MyFunction.HexStringToColor("#" + txtButtonColor.Text);

            txtHeaderColor.Text = iniColor.IniReadValue("DataGridView", "HeaderColor");
            pnlHeaderColor.BackColor = MyFunction.HexStringToColor("#" + txtHeaderColor.Text);
            txtHeaderFontColor.Text = iniColor.IniReadValue("DataGridView", "HeaderFontColor");
            pnlHeaderFontColor.BackColor = MyFunction.HexStringToColor("#" + txtHeaderFontColor.Text);
            txtBarisGanjil.Text = iniColor.IniReadValue("DataGridView", "BarisGanjil");
            pnlBarisGanjil.BackColor = MyFunction.HexStringToColor("#" + txtBarisGanjil.Text);
            txtBarisGenap.Text = iniColor.IniReadValue("DataGridView", "BarisGenap");
            pnlBarisGenap.BackColor = MyFunction.HexStringToColor("#" + txtBarisGenap.Text);
            txtGarisPemisahKolom.Text = iniColor.IniReadValue("DataGridView", "GarisPemisahKolom");
            pnlGarisPemisahKolom.BackColor = MyFunction.HexStringToColor("#" + txtGarisPemisahKolom.Text);
            txtBackgroundColor.Text = iniColor.IniReadValue("DataGridView", "BackgroundColor");
            pnlBackgroundColor.BackColor = MyFunction.HexStringToColor("#" + txtBackgroundColor.Text);
            txtGridFontColor.Text = iniColor.IniReadValue("DataGridView", "GridFontColor");
            pnlGridFontColor.BackColor = MyFunction.HexStringToColor("#" + txtGridFontColor.Text);
            txtSelectionColor.Text = iniColor.IniReadValue("DataGridView", "SelectionColor");
            pnlSelectionColor.BackColor = MyFunction.HexStringToColor("#" + txtSelectionColor.Text);
            txtSelectionFontColor.Text = iniColor.IniReadValue("DataGridView", "SelectionFontColor");
            pnlSelectionFontColor.BackColor = MyFunction.HexStringToColor("#" + txtSelectionFontColor.Text);

            txtBackgroundGradasi1.Text = iniColor.IniReadValue("Chart", "BackgroundGradasi1");
            pnlBackgroundGradasi1.BackColor = MyFunction.HexStringToColor("#" + txtBackgroundGradasi1.Text);
            txtBackgroundGradasi2.Text = iniColor.IniReadValue("Chart", "BackgroundGradasi2");
            pnlBackgroundGradasi2.BackColor = MyFunction.HexStringToColor("#" + txtBackgroundGradasi2.Text);
            txtBorderColor.Text = iniColor.IniReadValue("Chart", "BorderColor");
            pnlBorderColor.BackColor = MyFunction.HexStringToColor("#" + txtBorderColor.Text);
            txtAxisColor.Text = iniColor.IniReadValue("Chart", "AxisColor");
            pnlAxisColor.BackColor = MyFunction.HexStringToColor("#" + txtAxisColor.Text);
            txtAxisTextColor.Text = iniColor.IniReadValue("Chart", "AxisTextColor");
            pnlAxisTextColor.BackColor = MyFunction.HexStringToColor("#" + txtAxisTextColor.Text);
            txtChartTitle.Text = iniColor.IniReadValue("Chart", "ChartTitle");
            pnlChartTitle.BackColor = MyFunction.HexStringToColor("#" + txtChartTitle.Text);
        }
        #endregion

        #region Info Perusahaan
        /// <summary>
        /// Copies every row of the company table into the info fields, so with several rows the
        /// last one wins. The row ID is kept in txtInfo_Nama.Tag. Any database or field error is
        /// shown in a message box.
        /// </summary>
        private void LoadInfoPerusahaan()
        {
            try
            {
                DataTable dt = FirebirdAccess.GetDataTable("select * from company");
                foreach (DataRow dr in dt.Rows)
                {
                    txtInfo_Nama.Tag = dr["ID"];
                    txtInfo_Nama.Text = dr["COMPANYNAME"].ToString();
                    txtInfo_Alamat.Text = dr["ALAMAT1"].ToString();
                    txtInfo_Fax.Text = dr["FAX"].ToString();
                    txtInfo_NoIzin.Text = dr["NOIZIN"].ToString();
                    txtInfo_NoSIKA.Text = dr["LAIN_SIKA"].ToString();
                    txtInfo_NoSTRA.Text = dr["LAIN_STRA"].ToString();
                    txtInfo_PJawabAlamat.Text = dr["PJAWAB_ALAMAT"].ToString();
                    txtInfo_PJawabJabatan.Text = dr["PJAWAB_JABATAN"].ToString();
                    txtInfo_PJawabNama.Text = dr["PJAWAB_NAMA"].ToString();
                    txtInfo_Telp.Text = dr["TELP"].ToString();

                    #region Get Logo
                    // Inside the row loop, so the logo is requested once per company row.
                    try
                    {
                        // Forces TLS 1.2 process-wide before the HTTPS request; this setting
                        // affects every later ServicePointManager connection in the process.
                        ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                        string url = MyDB.ServiceUrl + "/api/logo/download/" + MyDB.tenant;
                        var request = WebRequest.Create(url);
                        // The service receives the tenant both in the URL and in the company-code
                        // header, with the bearer token for authorization.
                        request.Headers.Add("company-code", MyDB.tenant);
                        request.Headers.Add("Authorization", string.Format("Bearer {0}", MyDB.token));
                        using (var response = request.GetResponse())
                        using (var stream = response.GetResponseStream())
                        {
                            var pb = new PictureBox();
                            pb.Image = System.Drawing.Image.FromStream(stream);
                            Bitmap bmp = new Bitmap(pb.Image);
                            // The downloaded image is copied into a Bitmap and resized to the logo
                            // box, passing height before width.
                            pbInfo_Logo.Image = PlayWithImage.ImgResize(bmp, pbInfo_Logo.Height, pbInfo_Logo.Width);
                        }
                    }
                    catch
                    {

                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
     
        #endregion

        #region Setup Umum
        /// <summary>
        /// Each default takes one of two paths. If its SetupApp.ini key is non-empty, the values
        /// come from Variables, not from the ini text itself. Otherwise the first row of the table
        /// is used. An empty table leaves the text box untouched.
        /// </summary>
        private void LoadSetupUmum()
        {
            IniFile ini = new IniFile(Variables.appPath + "\\SetupApp.ini");
            string GudangDefault = ini.IniReadValue("SETUPUMUM", "Setting_GudangDefault");
            if (GudangDefault != "")
            {
                txtSetupGudangDefault.Tag = Variables.DefaultGudang;
                txtSetupGudangDefault.Text = Variables.DefaultGudangName;
            }
            else
            {
                DataTable dt = FirebirdAccess.GetDataTable("select first 1 noindex, namagudang from gudang");
                foreach (DataRow dr in dt.Rows)
                {
                    txtSetupGudangDefault.Tag = dr["NOINDEX"];
                    txtSetupGudangDefault.Text = MyConvert.ToStr(dr["NAMAGUDANG"]);
                }
            }

            string DeptDefault = ini.IniReadValue("SETUPUMUM", "Setting_DeptDefault");
            if (DeptDefault != "")
            {
                txtSetupDeptDefault.Tag = Variables.DefaultDept;
                txtSetupDeptDefault.Text = Variables.DefaultDeptName;
            }
            else
            {
                DataTable dt = FirebirdAccess.GetDataTable("select first 1 deptid, deptname from DEPARTMENT");
                foreach (DataRow dr in dt.Rows)
                {
                    txtSetupDeptDefault.Tag = dr["DEPTID"];
                    txtSetupDeptDefault.Text = MyConvert.ToStr(dr["DEPTNAME"]);
                }
            }

            // Only the exact value "1" checks the box; anything else, including an empty value,
            // unchecks it.
            if (ini.IniReadValue("SETUPUMUM", "FilterDataPerDept") == "1")
                cbGlobal_FilterDataPerDept.Checked = true;
            else
                cbGlobal_FilterDataPerDept.Checked = false;

            if (ini.IniReadValue("SETUPUMUM", "CetakFakturPilihFile") == "1")
                cbGlobal_CetakFakturPilihFile.Checked = true;
            else
                cbGlobal_CetakFakturPilihFile.Checked = false;

            // The two popup and form options come from SetupProgram, while number formatting comes
            // from SetupApp.ini, so the two stores must each hold valid indices for their combo
            // boxes.
            cbGlobal_PopupPelangganBy.SelectedIndex = MyConvert.ToInt32(SetupProgram.GetIntValueSetupProgram("Global_PopupPelangganBy"));
            cbGlobal_FormDataNama.SelectedIndex = MyConvert.ToInt32(SetupProgram.GetIntValueSetupProgram("Global_FormDataNama"));
            cbGlobal_FormatingNumber.SelectedIndex = MyConvert.ToInt32(ini.IniReadValue("SETUPUMUM", "Global_FormatingNumber"));

        }

        #endregion

        #region Setup Prefik
        /// <summary>
        /// Shows the current static Prefik values for master data first, then for transactions,
        /// each in its own text box.
        /// </summary>
        private void LoadPrefik()
        {
            txtPrefikDataPelanggan.Text = Prefik.DataPelanggan;
            txtPrefikDataKaryawan.Text = Prefik.DataKaryawan;
            txtPrefikDataSupplier.Text = Prefik.DataSupplier;
            txtPrefikDataRekan.Text = Prefik.DataRekan;
            txtPrefikDataPersediaan.Text = Prefik.DataPersediaan;
            txtPrefikDataGudang.Text = Prefik.DataGudang;

            txtPrefikJurnalUmum.Text = Prefik.JurnalUmum;
            txtPrefikOrderPembelian.Text = Prefik.OrderPembelian;
            txtPrefikFakturPembelian.Text = Prefik.FakturPembelian;
            txtPrefikReturPembelian.Text = Prefik.ReturPembelian;
            txtPrefikPembayaranHutang.Text = Prefik.PembHutang;
            txtPrefikOrderPenjualan.Text = Prefik.OrderPenjualan;
            txtPrefikFakturPenjualan.Text = Prefik.FakturPenjualan;
            txtPrefikReturPenjualan.Text = Prefik.ReturPenjualan;
            txtPrefikPembPiutang.Text = Prefik.PembPiutang;
            txtPrefikPenyPersediaan.Text = Prefik.PenyPersediaan;
            txtPrefikStockOpname.Text = Prefik.StockOpname;
            txtPrefikPerakitanBarang.Text = Prefik.PerakitanBarang;
            txtPrefikTransferBarang.Text = Prefik.TransferBarang;
            txtPrefikKasKeluar.Text = Prefik.KasKeluar;
            txtPrefikKasMasuk.Text = Prefik.KasMasuk;
        }
        #endregion
    }
}
