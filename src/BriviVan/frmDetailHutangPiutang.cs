/*
 * Shows one card's open receivable or payable documents in the upper grid and the payments or
 * returns recorded against the selected document in the lower grid, with image buttons to add,
 * edit and delete payments, open the source document and reload. The constructor builds the
 * designer controls, lays transparent labels over two captions, then themes every control
 * recursively, choosing by control type and Tag. The colours and sizes come from Color.ini and
 * Configure.ini under Variables.AppThemes, and the images from files under the same folder.
 * RunDetailHutangPiutang must then be called: it stores the mode in KelHutPiutang (0 receivables,
 * 1 payables, going by the titles it writes) and fills both grids through
 * frm.FrontData.RunDaftarHutang. Every button handler branches on that stored mode and reads keys
 * from a grid's current row, falling back to the first row when that read throws. The payment
 * handlers open cash-in or cash-out MDI children under frm.MainForm while window drawing is
 * locked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BriviVan
{
    public partial class frmDetailHutangPiutang : Form
    {
        /// <summary>
        /// Shared by imgbtn_MouseEnter and imgbtn_MouseLeave; it is created in the constructor
        /// before SetLayout attaches those handlers, so it exists before any button can raise them.
        /// </summary>
        private ToolTip toolTip1;
        /// <summary>
        /// Mode set by RunDetailHutangPiutang: 0 selects the receivable path and 1 the payable path
        /// in every toolbar handler. It stays 0 until that call, and any other value makes the
        /// handlers' switches do nothing.
        /// </summary>
        private int KelHutPiutang;
        /// <summary>
        /// Overlays built in LoadTransparentLabel on top of the two designer labels; titles are
        /// written through their SetText rather than to the underlying Label.
        /// </summary>
        private MyComponents.TransparentLabel lbTrans_DaftarDanGrafikSales, lbTrans_CicilanPembayaranPiutang;

        /// <summary>
        /// Win32 call that stops drawing of the given window; passing a zero handle turns drawing
        /// back on. The handlers wrap the opening of a maximised MDI child in this pair so the main
        /// window repaints once, after Refresh, instead of showing each intermediate step.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);
        /// <summary>
        /// Same text as the search box's design-time placeholder set in InitializeComponent.
        /// </summary>
        private string defaulStr = "Cari. . .";

        public frmDetailHutangPiutang()
        {
            // Must come first: LoadTransparentLabel and SetLayout both read controls that exist
            // only after the designer code has run.
            InitializeComponent();
            toolTip1 = new ToolTip();
            // Runs before SetLayout, so each label's vertical centring uses its parent's height as
            // it stands at this point, before any theme resizing.
            LoadTransparentLabel();
            // Walks the whole control tree starting from the form itself, theming each control by
            // its type and Tag and hooking the tooltip handlers onto image buttons.
            SetLayout(this);

        }

        /// <summary>
        /// Loads the form for one card. Kelompok 0 fills it as a receivable list and 1 as a payable
        /// list; any other value is stored but loads nothing. Both paths clear the grey placeholder
        /// from the search box and give it the normal text colour. They fill the upper grid through
        /// RunDaftarHutang with the same Kelompok and then load the lower grid for whichever row is
        /// current.
        /// </summary>
        public void RunDetailHutangPiutang(string CardsID, int DeptID, int Kelompok)
        {
            // Stored before anything else so the toolbar handlers later pick the matching branch.
            KelHutPiutang = Kelompok;
            switch (Kelompok)
            {
                case 0:
                    // The card's name is looked up in Cards by Noindex and appended; in this
                    // branch the window caption is set first and then copied into the header
                    // label.
                    Text = "Daftar Piutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", CardsID);
                    lbTrans_DaftarDanGrafikSales.SetText = Text;
                    txtCariRincianPiutang.ForeColor = System.Drawing.SystemColors.WindowText;
                    txtCariRincianPiutang.Text = "";
                    txtCariRincianPiutang.SelectionStart = 0;
                    txtCariRincianPiutang.Focus();
                    // Fills the upper grid first; the lower grid is loaded next because it reads
                    // the upper grid's current row.
                    frm.FrontData.RunDaftarHutang(dgvSales_RincianPiutang, CardsID, DeptID, Kelompok);
                    LoadCicilanPembayaranPiutang();

                    break;
                case 1:
                    // Here only the header label receives the title; the window caption keeps its
                    // designer value.
                    lbTrans_DaftarDanGrafikSales.SetText = "Daftar Hutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", CardsID);
                    txtCariRincianPiutang.ForeColor = System.Drawing.SystemColors.WindowText;
                    txtCariRincianPiutang.Text = "";
                    txtCariRincianPiutang.SelectionStart = 0;
                    txtCariRincianPiutang.Focus();
                    frm.FrontData.RunDaftarHutang(dgvSales_RincianPiutang, CardsID, DeptID, Kelompok);
                    LoadCicilanPembayaranHutang();

                    break;
            }
        }

        #region Set Style
        /// <summary>
        /// Colours both overlays from the LabelColor key of the theme's Color.ini, with '#'
        /// prefixed so the value parses as hex. Each is placed 5 pixels from the left and centred
        /// vertically: with a parent 35 high and a label 17 high, Top = (35 - 17) / 2 = 9, integer
        /// division dropping any half pixel.
        /// </summary>
        private void LoadTransparentLabel()
        {
            //Label Title Form
            IniFile MyConfig = new IniFile(Variables.AppThemes + "\\Color.ini");
            lbTrans_DaftarDanGrafikSales = new MyComponents.TransparentLabel(lbDaftardanGrafik);
            lbTrans_DaftarDanGrafikSales.ForeColor = MyFunction.HexStringToColor("#" + MyConfig.IniReadValue("Color", "LabelColor"));
            lbTrans_DaftarDanGrafikSales.Left = 5;
            lbTrans_DaftarDanGrafikSales.Top = (lbTrans_DaftarDanGrafikSales.Parent.Height - lbTrans_DaftarDanGrafikSales.Height) / 2;

            lbTrans_CicilanPembayaranPiutang = new MyComponents.TransparentLabel(lbCicilanPembayaranPiutang);
            lbTrans_CicilanPembayaranPiutang.ForeColor = MyFunction.HexStringToColor("#" + MyConfig.IniReadValue("Color", "LabelColor"));
            lbTrans_CicilanPembayaranPiutang.Left = 5;
            lbTrans_CicilanPembayaranPiutang.Top = (lbTrans_CicilanPembayaranPiutang.Parent.Height - lbTrans_CicilanPembayaranPiutang.Height) / 2;

        }
        /// <summary>
        /// Applies the theme to ctrl and, through the recursive call at the end of the loop, to
        /// every descendant. Matching uses exact types via GetType(), so subclasses of Panel,
        /// PictureBox or DataGridView are not styled by these branches. Each branch compares the
        /// string held in Tag; controls with no Tag or an unlisted one are only recursed into.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            IniFile MyColor = new IniFile(Variables.AppThemes + "\\Color.ini");
            IniFile MyConfig = new IniFile(Variables.AppThemes + "\\Configure.ini");
            // ContentPadding sets all four sides; Top and Bottom are then replaced by
            // OtherPadding, leaving Left and Right at ContentPadding. For example ContentPadding
            // 10 and OtherPadding 4 give Left 10, Top 4, Right 10, Bottom 4.
            Padding FormPadding = new Padding(MyConvert.ToInt32(MyConfig.IniReadValue("FrontData", "ContentPadding")));
            FormPadding.Top = MyConvert.ToInt32(MyConfig.IniReadValue("FrontData", "OtherPadding"));
            FormPadding.Right = FormPadding.Right;
            FormPadding.Bottom = MyConvert.ToInt32(MyConfig.IniReadValue("FrontData", "OtherPadding"));
            FormPadding.Left = FormPadding.Left;
            // These form-level assignments sit inside the method, so they run again on every
            // recursive call, once for each control visited.
            this.Padding = FormPadding;
            this.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "BackgroundMainForm"));

            foreach (Control c in ctrl.Controls)
            {
                if (c.GetType() == typeof(DataGridView))
                {
                    // Grids get the shared list styling from ComponentConfig.
                    ComponentConfig.DataGridView_List(c as DataGridView);
                }

                if (c.GetType() == typeof(Panel))
                {
                    // Tag 100 marks header strips: background from the PanelHeader colour and
                    // height from PanelHeaderHeight in Configure.ini.
                    if ((c.Tag as string) == "100")
                    {
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "PanelHeader"));
                        c.Height = MyConvert.ToInt32(MyConfig.IniReadValue("FrontData", "PanelHeaderHeight"));
                    }

                    else if ((c.Tag as string) == "325")
                    {
                        // Tag 325 is the holder of the search box and its button: the background
                        // image is loaded from the theme folder and the panel's width set to the
                        // image's width, so the image decides how much room the search box gets.
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\bgCari.png");
                        c.Width = c.BackgroundImage.Width;
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "PanelEditFrontData"));
                    }

                    else if ((c.Tag as string) == "350")
                    {
                        // Tag 350 marks the button bars and their container panels; their height
                        // comes from PanelEditHeight.
                        c.Height = MyConvert.ToInt32(MyConfig.IniReadValue("FrontData", "PanelEditHeight"));
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "PanelEditFrontData"));
                    }
                }

                if (c.GetType() == typeof(BriviVan.Components.ButtonImg))
                {
                    BriviVan.Components.ButtonImg btnImg = (BriviVan.Components.ButtonImg)c;
                    // Handlers are added each time SetLayout reaches a button; the constructor
                    // calls it once, so each button gets one pair, and any further call would add
                    // another pair.
                    c.MouseEnter += imgbtn_MouseEnter;
                    c.MouseLeave += imgbtn_MouseLeave;

                    if ((btnImg.Tag as string) == "100")
                    {
                        btnImg.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "PanelContentFrontData"));
                    }

                    else if ((btnImg.Tag as string) == "300")
                    {
                        // Image buttons drop their text and take normal, hover and pressed images
                        // from the theme's Button folder, and their width follows the normal
                        // image, overriding the designer width. Tags 300 to 307 and 315 each pick
                        // one image set by file name.
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }

                    else if ((btnImg.Tag as string) == "301")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }

                    else if ((btnImg.Tag as string) == "302")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }

                    else if ((btnImg.Tag as string) == "303")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }
                    else if ((btnImg.Tag as string) == "304")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }

                    else if ((btnImg.Tag as string) == "305")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }

                    else if ((btnImg.Tag as string) == "307")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\pembayaran_normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\pembayaran_hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\pembayaran_down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }

                    else if ((btnImg.Tag as string) == "306")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\detail_pembayaran_normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\detail_pembayaran_hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\detail_pembayaran_down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }

                    else if ((btnImg.Tag as string) == "310")
                    {
                        btnImg.Text = "";
                        // Tag 310 marks spacer buttons: only a normal image is loaded, so the
                        // hover and pressed images stay null as the designer left them.
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Separator.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }

                    else if ((btnImg.Tag as string) == "500")
                    {
                        btnImg.Text = "";
                        // Tag 500 is the only button case that also takes its height from the
                        // image.
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan_normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan_hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan_down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                        btnImg.Height = btnImg.NormalImage.Height;
                    }

                    else if ((btnImg.Tag as string) == "315")
                    {
                        btnImg.Text = "";
                        btnImg.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Normal.png");
                        btnImg.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Hover.png");
                        btnImg.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Down.png");
                        btnImg.Width = btnImg.NormalImage.Width;
                    }
                }

                if (c.GetType() == typeof(PictureBox))
                {
                    // Picture boxes tagged 501, 502 and 503 build the header strip from left,
                    // middle and right images; 504 to 506 use the home-panel images instead. Each
                    // gets the main background colour behind the image and the image's width.
                    if ((c.Tag as string) == "501")
                    {
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "BackgroundMainForm"));
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\pnlHeaderKiri.png");
                        c.Width = c.BackgroundImage.Width;
                    }

                    else if ((c.Tag as string) == "502")
                    {
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "BackgroundMainForm"));
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\pnlHeaderTengah.png");
                        c.Width = c.BackgroundImage.Width;
                    }

                    else if ((c.Tag as string) == "503")
                    {
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "BackgroundMainForm"));
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\pnlHeaderKanan.png");
                        c.Width = c.BackgroundImage.Width;
                    }

                    else if ((c.Tag as string) == "504")
                    {
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "BackgroundMainForm"));
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhome_kiri.png");
                        c.Width = c.BackgroundImage.Width;
                    }

                    else if ((c.Tag as string) == "505")
                    {
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "BackgroundMainForm"));
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhome_tengah.png");
                        c.Width = c.BackgroundImage.Width;
                    }

                    else if ((c.Tag as string) == "506")
                    {
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "BackgroundMainForm"));
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan.png");
                        c.Width = c.BackgroundImage.Width;
                    }
                    else if ((c.Tag as string) == "150")
                    {
                        c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "PanelContentFrontData"));
                    }
                }

                if (c.GetType() == typeof(Splitter))
                {
                    // Splitters are narrowed to 2 pixels and coloured like the form background.
                    c.Width = 2;
                    c.BackColor = MyFunction.HexStringToColor("#" + MyColor.IniReadValue("Color", "BackgroundMainForm"));
                }
                // Recursion happens for every child, styled or not, so buttons and boxes nested
                // several panels deep are reached.
                SetLayout(c);
            }
        }
        /// <summary>
        /// Shows a tooltip for an image button after parsing its Tag as an integer. Tags with no
        /// case here, such as 307 or 310, leave Text empty, so Show is called with an empty string.
        /// </summary>
        private void imgbtn_MouseEnter(object sender, EventArgs e)
        {
            string Text = "";
            BriviVan.Components.ButtonImg picture = sender as BriviVan.Components.ButtonImg;
            if (picture != null)
            {
                // Set on each entry; the value is in milliseconds.
                toolTip1.InitialDelay = 500;
                switch (MyConvert.ToInt32(picture.Tag))
                {
                    case 300:
                        Text = "Tambah Baru";
                        break;

                    case 301:
                        Text = "Edit";
                        break;

                    case 302:
                        Text = "Hapus";
                        break;

                    case 303:
                        Text = "Filter";
                        break;

                    case 304:
                        Text = "Update";
                        break;

                    case 305:
                        Text = "Tutup";
                        break;

                    case 315:
                        Text = "Cari";
                        break;
                }
                toolTip1.Show(Text, picture);
            }
        }
        /// <summary>
        /// Hides the tooltip that imgbtn_MouseEnter showed for the same button.
        /// </summary>
        private void imgbtn_MouseLeave(object sender, EventArgs e)
        {
            BriviVan.Components.ButtonImg picture = sender as BriviVan.Components.ButtonImg;
            if (picture != null)
            {
                toolTip1.Hide(picture);
            }
        }
        #endregion


        /// <summary>
        /// Fills the lower grid with the payable entries for the upper grid's current document,
        /// passing its idcards and noindex with group 1, and titles the section with that
        /// document's noref from genjur. If reading the current row throws, for example when
        /// CurrentRow is null, it retries with row 0; a failure there is swallowed. With an empty
        /// upper grid it passes -1 for both keys and shows the title without a reference.
        /// </summary>
        private void LoadCicilanPembayaranHutang()
        {
            if (dgvSales_RincianPiutang.Rows.Count > 0)
            {
                try
                {
                    frm.FrontData.RunDaftarHutang(dgvSales_DetailPembayaranPiutang, dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow.Index].Cells["idcards"].Value.ToString(),
                        dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow.Index].Cells["noindex"].Value.ToString(), 1);

                    lbTrans_CicilanPembayaranPiutang.SetText = "Daftar Pembayaran Hutang Usaha - " + FirebirdAccess.MyLookup("noref", "genjur", "Noindex", dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow.Index].Cells["noindex"].Value.ToString());

                }
                catch
                {
                    try
                    {
                        frm.FrontData.RunDaftarHutang(dgvSales_DetailPembayaranPiutang, dgvSales_RincianPiutang.Rows[0].Cells["IDCARDS"].Value.ToString(),
                        dgvSales_RincianPiutang.Rows[0].Cells["noindex"].Value.ToString(), 1);

                        lbTrans_CicilanPembayaranPiutang.SetText = "Daftar Pembayaran Hutang Usaha - " + FirebirdAccess.MyLookup("noref", "genjur", "Noindex", dgvSales_RincianPiutang.Rows[0].Cells["noindex"].Value.ToString());

                    }
                    catch { }
                }
            }
            else
            {
                frm.FrontData.RunDaftarHutang(dgvSales_DetailPembayaranPiutang, "-1", "-1", 1);
                lbTrans_CicilanPembayaranPiutang.SetText = "Daftar Pembayaran Hutang Usaha";
            }
        }
        /// <summary>
        /// Same steps as LoadCicilanPembayaranHutang but with group 0 and receivable wording;
        /// RunDetailHutangPiutang, the update button and the delete handler choose between the two
        /// by KelHutPiutang, so they need to stay in step.
        /// </summary>
        private void LoadCicilanPembayaranPiutang()
        {
            if (dgvSales_RincianPiutang.Rows.Count > 0)
            {
                try
                {
                    frm.FrontData.RunDaftarHutang(dgvSales_DetailPembayaranPiutang, dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow.Index].Cells["idcards"].Value.ToString(),
                        dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow.Index].Cells["noindex"].Value.ToString(), 0);

                    lbTrans_CicilanPembayaranPiutang.SetText = "Daftar Pembayaran Piutang Usaha - " + FirebirdAccess.MyLookup("noref", "genjur", "Noindex", dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow.Index].Cells["noindex"].Value.ToString());

                }
                catch
                {
                    try
                    {
                        frm.FrontData.RunDaftarHutang(dgvSales_DetailPembayaranPiutang, dgvSales_RincianPiutang.Rows[0].Cells["IDCARDS"].Value.ToString(),
                        dgvSales_RincianPiutang.Rows[0].Cells["noindex"].Value.ToString(), 0);

                        lbTrans_CicilanPembayaranPiutang.SetText = "Daftar Pembayaran Piutang Usaha - " + FirebirdAccess.MyLookup("noref", "genjur", "Noindex", dgvSales_RincianPiutang.Rows[0].Cells["noindex"].Value.ToString());

                    }
                    catch { }
                }
            }
            else
            {
                frm.FrontData.RunDaftarHutang(dgvSales_DetailPembayaranPiutang, "-1", "-1", 0);
                lbTrans_CicilanPembayaranPiutang.SetText = "Daftar Pembayaran Piutang Usaha";
            }
        }

        #region TOOLBAR DETAIL PIUTANG
        /// <summary>
        /// Opens a new payment for the card of the selected document: the cash-in form for
        /// receivables, the cash-out form for payables.
        /// </summary>
        private void imBtnPembayaranPiutang_Click(object sender, EventArgs e)
        {
            string CardsID;
            switch (KelHutPiutang)
            {
                case 0:
                    if (dgvSales_RincianPiutang.Rows.Count > 0)
                    {
                        try
                        {
                            // Falls back to the first row when the current row cannot be read.
                            CardsID = dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow.Index].Cells["IDCARDS"].Value.ToString();
                        }
                        catch
                        {
                            CardsID = dgvSales_RincianPiutang.Rows[0].Cells["IDCARDS"].Value.ToString();
                        }
                    }
                    else
                    {
                        // An empty list returns here, before the window lock is taken, so there is
                        // nothing to release.
                        MessageBox.Show("Tidak ada piutang yang akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                
                    LockWindowUpdate(frm.MainForm.Handle);
                    frm.KasMasuk = null;
                    // When AssignedForm yields null, a new maximised MDI child is built and
                    // RunPembayaranPiutang is called with false and -1 before Show. Otherwise the
                    // form it returned is only activated, so this CardsID is not passed to it.
                    if ((frm.KasMasuk = (Transaction.frmKasMasuk)MyFunction.AssignedForm(typeof(Transaction.frmKasMasuk))) == null)
                    {
                        frm.KasMasuk = new Transaction.frmKasMasuk();
                        frm.KasMasuk.MdiParent = frm.MainForm;
                        frm.KasMasuk.WindowState = FormWindowState.Maximized;
                        frm.KasMasuk.RunPembayaranPiutang(false, CardsID, "-1");
                        frm.KasMasuk.Show();
                    }
                    else
                    {
                        frm.KasMasuk.Activate();
                    }
                    frm.MainForm.Refresh();
                    // A zero handle re-enables drawing after the single Refresh.
                    LockWindowUpdate((IntPtr)0);

                    break;
                case 1:
                    if (dgvSales_RincianPiutang.Rows.Count > 0)
                    {
                        try
                        {
                            CardsID = dgvSales_RincianPiutang.Rows[dgvSales_RincianPiutang.CurrentRow.Index].Cells["IDCARDS"].Value.ToString();
                        }
                        catch
                        {
                            CardsID = dgvSales_RincianPiutang.Rows[0].Cells["IDCARDS"].Value.ToString();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Tidak Ada Hutang Yang Akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    LockWindowUpdate(frm.MainForm.Handle);
                    frm.KasKeluar = null;
                    if ((frm.KasKeluar = (Transaction.frmKasKeluar)MyFunction.AssignedForm(typeof(Transaction.frmKasKeluar))) == null)
                    {
                        frm.KasKeluar = new Transaction.frmKasKeluar();
                        frm.KasKeluar.MdiParent = frm.MainForm;
                        frm.KasKeluar.WindowState = FormWindowState.Maximized;
                        frm.KasKeluar.RunPembayaranHutang(false, CardsID, "-1");
                        frm.KasKeluar.Show();
                    }
                    else
                    {
                        frm.KasKeluar.Activate();
                    }
                    frm.MainForm.Refresh();
                    LockWindowUpdate((IntPtr)0);
                    break;
            }
        }
        /// <summary>
        /// Opens the source document behind the selected upper-grid row. The transaction kind is
        /// looked up in genjur using the row's first cell, and EditPenjualan or EditPurchase
        /// receives that kind together with the grid itself.
        /// </summary>
        private void imbtnRincianPiutang_Click(object sender, EventArgs e)
        {
            int Row = 0;
            try
            {
                // CurrentRow is null when no row is current; that throws here and selects row 0.
                Row = dgvSales_RincianPiutang.CurrentRow.Index;
            }
            catch
            {
                Row = 0;
            }
            // Checked after the index is read, so an empty grid still returns before any lookup.
            if (dgvSales_RincianPiutang.RowCount <= 0) return;
            int keltrans = MyConvert.ToInt32(FirebirdAccess.MyLookup("keltrans", "genjur",
            "noindex", dgvSales_RincianPiutang.Rows[Row].Cells[0].Value.ToString()));

            switch (KelHutPiutang)
            {
                case 0:
                    frm.FrontData.EditPenjualan(keltrans, dgvSales_RincianPiutang);
                    break;
                case 1:
                    frm.FrontData.EditPurchase(keltrans, dgvSales_RincianPiutang);
                    break;
            }
        }
        /// <summary>
        /// Edits the payment selected in the lower grid. The card comes from the upper grid's
        /// current row and the payment's noindex from the lower grid; if either read throws, both
        /// fall back to row 0 of their grids together. A return is reopened in its document editor;
        /// any other entry opens the cash-in or cash-out form with true and the payment's noindex.
        /// </summary>
        private void imBtnEditPembayaranPiutang_Click(object sender, EventArgs e)
        {
            int Row = 0;
            try
            {
                Row = dgvSales_RincianPiutang.CurrentRow.Index;
            }
            catch
            {
                Row = 0;
            }
            // An empty payment list returns silently, before the mode switch.
            if (dgvSales_DetailPembayaranPiutang.RowCount <= 0) return;

            string CardsID;
            string noindex;
            int keltrans;
            switch (KelHutPiutang)
            {
                case 0:
                    if (dgvSales_RincianPiutang.Rows.Count > 0)
                    {
                        try
                        {
                            CardsID = dgvSales_RincianPiutang.Rows[Row].Cells["IDCARDS"].Value.ToString();
                            noindex = dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow.Index].Cells["noindex"].Value.ToString();
                        }
                        catch
                        {
                            CardsID = dgvSales_RincianPiutang.Rows[0].Cells["IDCARDS"].Value.ToString();
                            noindex = dgvSales_DetailPembayaranPiutang.Rows[0].Cells["noindex"].Value.ToString();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Tidak ada piutang yang akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    keltrans = MyConvert.ToInt32(FirebirdAccess.MyLookup("Keltrans", "genjur", "noindex", noindex));
                    // Sales returns are documents rather than payments, so they go to
                    // EditPenjualan with the lower grid instead of the cash-in form.
                    if (keltrans == KelTrans.ReturPenjualan) { frm.FrontData.EditPenjualan(keltrans, dgvSales_DetailPembayaranPiutang); }
                    else
                    {

                        LockWindowUpdate(frm.MainForm.Handle);
                        frm.KasMasuk = null;
                        if ((frm.KasMasuk = (Transaction.frmKasMasuk)MyFunction.AssignedForm(typeof(Transaction.frmKasMasuk))) == null)
                        {
                            frm.KasMasuk = new Transaction.frmKasMasuk();
                            frm.KasMasuk.MdiParent = frm.MainForm;
                            frm.KasMasuk.WindowState = FormWindowState.Maximized;
                            // As in the new-payment handler, only a newly built form receives
                            // these arguments; an already open one is just activated.
                            frm.KasMasuk.RunPembayaranPiutang(true, CardsID, noindex);
                            frm.KasMasuk.Show();
                        }
                        else
                        {
                            frm.KasMasuk.Activate();
                        }
                        frm.MainForm.Refresh();
                        LockWindowUpdate((IntPtr)0);
                    }
                    break;

                case 1:
                    if (dgvSales_RincianPiutang.Rows.Count > 0)
                    {
                        try
                        {
                            CardsID = dgvSales_RincianPiutang.Rows[Row].Cells["IDCARDS"].Value.ToString();
                            noindex = dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow.Index].Cells["noindex"].Value.ToString();
                        }
                        catch
                        {
                            CardsID = dgvSales_RincianPiutang.Rows[0].Cells["IDCARDS"].Value.ToString();
                            noindex = dgvSales_DetailPembayaranPiutang.Rows[0].Cells["noindex"].Value.ToString();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Tidak ada hutang yang akan dibayar.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    keltrans = MyConvert.ToInt32(FirebirdAccess.MyLookup("Keltrans", "genjur", "noindex", noindex));
                    // Purchase returns go to EditPurchase; every other entry is handled as a
                    // payment.
                    if (keltrans == KelTrans.ReturPembelian) { frm.FrontData.EditPurchase(keltrans, dgvSales_DetailPembayaranPiutang); }
                    else
                    {
                        LockWindowUpdate(frm.MainForm.Handle);
                        frm.KasKeluar = null;
                        if ((frm.KasKeluar = (Transaction.frmKasKeluar)MyFunction.AssignedForm(typeof(Transaction.frmKasKeluar))) == null)
                        {
                            frm.KasKeluar = new Transaction.frmKasKeluar();
                            frm.KasKeluar.MdiParent = frm.MainForm;
                            frm.KasKeluar.WindowState = FormWindowState.Maximized;
                            frm.KasKeluar.RunPembayaranHutang(true, CardsID, noindex);
                            frm.KasKeluar.Show();
                        }
                        else
                        {
                            frm.KasKeluar.Activate();
                        }
                        frm.MainForm.Refresh();
                        LockWindowUpdate((IntPtr)0);
                    }
                    break;
            }
        }
        /// <summary>
        /// Deletes the selected lower-grid entry after a date check and a Yes/No prompt. value1
        /// holds the reference shown in the prompt, and value2 holds the genjur noindex used for
        /// every lookup and change.
        /// </summary>
        private void imBtnHapusPembayaranPiutang_Click(object sender, EventArgs e)
        {
            int keltrans; DialogResult hasil;
            string value1 = "";
            string value2 = "";
            if (dgvSales_DetailPembayaranPiutang.Rows.Count <= 0) return;
            // The ?. with ?? 0 reads row 0 when no row is current, so the date read does not hit a
            // null row.
            DateTime tanggal = MyConvert.toDate(dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow?.Index ?? 0].Cells["tanggal"].Value);
            // A false result from CekTanggalTransaksi stops the deletion before any prompt is
            // shown.
            if (!MyFunction.CekTanggalTransaksi(tanggal)) return;

            switch (KelHutPiutang)
            {
                case 0:
                    if (dgvSales_DetailPembayaranPiutang.Rows.Count > 0)
                    {
                        try
                        {
                            value1 = dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow.Index].Cells["noref"].Value.ToString();
                            value2 = dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow.Index].Cells["noindex"].Value.ToString();
                        }
                        catch
                        {
                            value1 = dgvSales_DetailPembayaranPiutang.Rows[0].Cells["noref"].Value.ToString();
                            value2 = dgvSales_DetailPembayaranPiutang.Rows[0].Cells["noindex"].Value.ToString();
                        }
                    }
                    else { return; }

                    keltrans = MyConvert.ToInt32(FirebirdAccess.MyLookup("Keltrans", "genjur", "noindex", value2));
                    if (keltrans == KelTrans.ReturPenjualan)
                    {
                        hasil = MessageBox.Show("Apakah Anda Yakin Menghapus Retur Penjualan Atas Transaksi '" + value1 + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (hasil == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The return is unposted first, then its detail rows, header and
                            // journal entry are blanked. The detail update must run before the
                            // header update because it finds its rows through penjualan.nojurnal,
                            // which the next statement sets to null. Single quotes in value2 are
                            // doubled so the value stays inside the SQL string literal.
                            JualBeli.UnpostingJualBeli(value2, false);
                            FirebirdAccess.RunQuery("Update penjualan_detail Set INDEXPENJUALAN=null, KODEBARANG=null, QTYORDER=null, QTY=null, SATUAN=null, IDPAJAK=null, CURRENCYID=null, GUDANG=null where INDEXPENJUALAN= (select noindex from penjualan where nojurnal='" + value2.Replace("'", "''") + "')");
                            FirebirdAccess.RunQuery("Update Penjualan Set NOJURNAL=null, IDCUSTOMER=null, ISTUNAI=null, AKUNPENJUALAN=null, AKUNBIAYA=null, AKUNDISKON=null, AKUNUANGMUKA=null, AKUNPAJAK=null, NOMORPO=null where NOJURNAL='" + value2.Replace("'", "''") + "'");
                            FirebirdAccess.RunQuery("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null where noindex='" + value2.Replace("'", "''") + "'");
                        }
                        // Reloads even when No was chosen; the payment branch below reloads only
                        // after Yes.
                        LoadCicilanPembayaranPiutang();
                    }
                    else {
                        hasil = MessageBox.Show("Apakah Anda Yakin Menghapus Pembayaran Piutang '" + value1 + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (hasil == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Removal of a plain payment is left to
                            // HutangPiutang.HapusPembayaranHutangUsaha, followed by a reload of
                            // the lower grid.
                            HutangPiutang.HapusPembayaranHutangUsaha(value2);
                            LoadCicilanPembayaranPiutang();
                        }
                    }
                    break;

                case 1:
                    if (dgvSales_DetailPembayaranPiutang.Rows.Count > 0)
                    {
                        try
                        {
                            value1 = dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow.Index].Cells["noref"].Value.ToString();
                            value2 = dgvSales_DetailPembayaranPiutang.Rows[dgvSales_DetailPembayaranPiutang.CurrentRow.Index].Cells["noindex"].Value.ToString();
                        }
                        catch
                        {
                            value1 = dgvSales_DetailPembayaranPiutang.Rows[0].Cells["noref"].Value.ToString();
                            value2 = dgvSales_DetailPembayaranPiutang.Rows[0].Cells["noindex"].Value.ToString();
                        }
                    }
                    else { return; }

                    keltrans = MyConvert.ToInt32(FirebirdAccess.MyLookup("Keltrans", "genjur", "noindex", value2));
                    if (keltrans == KelTrans.ReturPembelian)
                    {
                        hasil = MessageBox.Show("Apakah Anda Yakin Menghapus Retur Pembelian Atas Transaksi '" + value1 + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (hasil == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Same sequence as the sales return, on the purchase tables with true;
                            // pembelian_detail again goes before pembelian for the same nojurnal
                            // reason.
                            JualBeli.UnpostingJualBeli(value2, true);
                            FirebirdAccess.RunQuery("Update pembelian_detail Set INDEXPEMBELIAN=null, KODEBARANG=null, QTYORDER=null, QTY=null, SATUAN=null, IDPAJAK=null, CURRENCYID=null, GUDANG=null where INDEXPEMBELIAN= (select noindex from pembelian where nojurnal='" + value2.Replace("'", "''") + "')");
                            FirebirdAccess.RunQuery("Update pembelian Set NOJURNAL=null, IDSUPPLIER=null, ISTUNAI=null, AKUNPEMBELIAN=null, AKUNBIAYA=null, AKUNDISKON=null, AKUNUANGMUKA=null, AKUNPAJAK=null, NOMORPO=null where NOJURNAL='" + value2.Replace("'", "''") + "'");
                            FirebirdAccess.RunQuery("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null where noindex='" + value2.Replace("'", "''") + "'");
                        }
                        LoadCicilanPembayaranHutang();
                    }

                    else {
                        hasil = MessageBox.Show("Apakah Anda Yakin Menghapus Pembayaran Hutang '" + value1 + "' ??", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (hasil == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Uses the same delete call as the receivable branch, then reloads
                            // with the payable loader.
                            HutangPiutang.HapusPembayaranHutangUsaha(value2);
                            LoadCicilanPembayaranHutang();
                        }
                    }
                    break;
            }
        }

        private void imbtnTutup_RicianPiutang_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the lower grid with the payments against the selected document, as opening the
        /// form does.
        /// </summary>
        private void imBtnUpdatePiutang_Click(object sender, EventArgs e)
        {
            // KelHutPiutang is 0 until RunDetailHutangPiutang runs, so before that call the
            // receivable loader is used.
            switch (KelHutPiutang)
            {
                case 0:
                    LoadCicilanPembayaranPiutang();
                    break;
                case 1:
                    LoadCicilanPembayaranHutang();
                    break;
            }
        }
        #endregion
    }
}
