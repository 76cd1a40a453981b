/*
 * Applies the active theme to the frmFrontData form and to every control beneath a given root.
 * SetLayout reads colours from Color.ini and sizes from Configure.ini in the theme folder
 * (Variables.AppThemes), then sets the form's padding and background. It then visits each child
 * control and styles it from the pair of its exact runtime type and its Tag: background colours,
 * bitmaps, widths, heights and paddings. It recurses into every child, so one call on the form
 * themes the whole control tree depth-first, parents before their children.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using MyComponents;
using BriviVan.Components;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using FastReport;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Telerik.WinControls.UI;
using Items = BriviVan.Item;

#pragma warning disable CS0659 // 'MyComboBox' overrides Object.Equals(object o) but does not override Object.GetHashCode()
#pragma warning disable CS0659 // 'Categories' overrides Object.Equals(object o) but does not override Object.GetHashCode()
namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Themes ctrl's direct children and then, through the recursive call at the end of the
        /// loop, all their descendants. Each call, including each recursive one, builds its own
        /// IniFile readers and reassigns the form's Padding and BackColor and calls setPageColor
        /// before it touches any child. A control is styled only when its exact type (not a
        /// subclass) and its Tag match one of the cases below. Tag numbers only have meaning within
        /// a type: "150" on a PictureBox and "150" on a Panel get different colours.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // Any exception thrown while reading the ini files or setting the form-level padding
            // and colour ends up in the catch at the bottom, which does nothing, so none of ctrl's
            // children are visited for that call.
            try
            {
                // Colour values come from the [Color] section of Color.ini and are stored as hex
                // digits without a leading '#'. Every use below prepends "#" before passing the
                // value to HexStringToColor, so a stored "FFFFFF" becomes "#FFFFFF".
                IniFile IniColor = new IniFile(Variables.AppThemes + "\\Color.ini");
                // Layout numbers (ContentPadding, OtherPadding, PanelHeaderHeight,
                // PanelEditHeight) come from the [FrontData] section of Configure.ini.
                IniFile IniWindows = new IniFile(Variables.AppThemes + "\\Configure.ini");

                // The form padding starts as ContentPadding on all four sides, and then its top
                // and bottom are replaced with OtherPadding. Example: ContentPadding=10 and
                // OtherPadding=5 give Left 10, Top 5, Right 10, Bottom 5.
                Padding padd = new Padding(MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "ContentPadding")));
                padd.Top = MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "OtherPadding"));
                padd.Right = padd.Right;
                padd.Bottom = MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "OtherPadding"));
                padd.Left = padd.Left;
                // Padding is a struct, so the edits above only affect the local copy, and they
                // reach the form only through this assignment.
                this.Padding = padd;

                // Sets the form background to BackgroundMainForm, the same key most panels,
                // picture boxes and splitters below use. Because of this, the themed children
                // blend with the form around them.
                this.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                // setPageColor is called before the child loop, so any colour it sets on pages can
                // still be overwritten by the per-control cases that follow.
                setPageColor();

                // Only the direct children of ctrl are iterated here. Deeper levels are reached
                // through SetLayout(c) at the end of each iteration.
                foreach (Control c in ctrl.Controls)
                {
                    // This per-child try lets one failing control (for example a missing theme
                    // bitmap) show its message and then move on to the next sibling. Because
                    // SetLayout(c) is inside the same try, a failure also skips that control's own
                    // descendants.
                    try
                    {
                        // Progress is reported only while the loading screen exposed as
                        // frm.Loading exists. When it is null, the styling still runs without any
                        // feedback.
                        if (frm.Loading != null)
                        {
                            // Shows the full type name of the control being themed, for example
                            // "Update Control - System.Windows.Forms.Panel".
                            frm.Loading.lbDetail.Text = "Update Control - " + c.GetType().ToString();
                            // The UI thread is busy in this loop and is not pumping messages, so
                            // each loading-screen element is repainted synchronously with Refresh.
                            // Without these calls, the label would not visibly change until the
                            // whole layout pass finished.
                            frm.Loading.lbDetail.Refresh();
                            frm.Loading.lbHeader.Refresh();
                            frm.Loading.imloading.Refresh();
                        }
                        // PanelShadowImage draws a nine-slice frame: four corners, top and bottom
                        // edges, and left and right sides. Each tag selects a set of eight bitmaps
                        // plus the outer background colour and the inner content colour.
                        if (c.GetType() == typeof(Components.PanelShadowImage))
                        {
                            //Artikel Tab Content
                            Components.PanelShadowImage pnl = (Components.PanelShadowImage)c;
                            // Tag "10" uses the plain frame set from FrontData\Panel. Tag "11"
                            // differs from it only in its three top images, which come from the
                            // ...White variants.
                            if (pnl.Tag == "10")
                            {
                                // Each Bitmap constructor loads a file from the theme folder. A
                                // missing file throws, and the rest of this control's assignments
                                // and its children are then skipped through the per-child catch.
                                pnl.ImageTopLeft = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTL.png");
                                pnl.ImageTopCenter = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTC.png");
                                pnl.ImageTopRight = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTR.png");
                                pnl.ImageCenterLeft = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imCL.png");
                                pnl.ImageCenterRight = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imCR.png");
                                pnl.ImageButtomLeft = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBL.png");
                                pnl.ImageButtomCenter = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBC.png");
                                pnl.ImageButtomRight = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBR.png");
                                pnl.BackgroundColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                pnl.ContentColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));
                            }
                            // Tag "11" keeps the standard side and bottom images, so only the top
                            // edge of this panel looks different from tag "10".
                            if (pnl.Tag == "11")
                            {
                                //Artikel Tab Edit
                                pnl.ImageTopLeft = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTLWhite.png");
                                pnl.ImageTopCenter = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTCWhite.png");
                                pnl.ImageTopRight = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTRWhite.png");
                                pnl.ImageCenterLeft = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imCL.png");
                                pnl.ImageCenterRight = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imCR.png");
                                pnl.ImageButtomLeft = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBL.png");
                                pnl.ImageButtomCenter = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBC.png");
                                pnl.ImageButtomRight = new Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBR.png");
                                pnl.BackgroundColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                pnl.ContentColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));
                            }
                            // Tag "20" takes all eight images from the separate
                            // FrontData\PanelHome set, using the imgHome_ prefix.
                            if (pnl.Tag == "20")
                            {
                                pnl.ImageTopLeft = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_TL.png");
                                pnl.ImageTopCenter = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_TC.png");
                                pnl.ImageTopRight = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_TR.png");
                                pnl.ImageCenterLeft = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_CL.png");
                                pnl.ImageCenterRight = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_CR.png");
                                pnl.ImageButtomLeft = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_BL.png");
                                pnl.ImageButtomCenter = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_BC.png");
                                pnl.ImageButtomRight = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_BR.png");
                                pnl.BackgroundColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                pnl.ContentColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));

                            }
                        }
                        // PictureBox tags "501" to "506" each load one header strip image: 501–503
                        // from FrontData and 504–506 from FrontData\PanelHome. Each then resizes
                        // the box to that image's width.
                        if (c.GetType() == typeof(PictureBox))
                        {
                            // Tag "501" gets the left header piece, tag "502" the centre piece and
                            // tag "503" the right piece.
                            if (c.Tag == "501")
                            {
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\pnlHeaderKiri.png");
                                // The width follows the loaded bitmap, so replacing the image file
                                // in the theme changes the control's width without any code
                                // change.
                                c.Width = c.BackgroundImage.Width;
                            }
                            if (c.Tag == "502")
                            {
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\pnlHeaderTengah.png");
                                c.Width = c.BackgroundImage.Width;
                            }
                            if (c.Tag == "503")
                            {
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\pnlHeaderKanan.png");
                                c.Width = c.BackgroundImage.Width;
                            }
                            if (c.Tag == "504")
                            {
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                // Panel tag "250" loads this same pnlhome_kiri.png to take its
                                // height, so that panel ends up as tall as this picture box's
                                // image.
                                c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhome_kiri.png");
                                c.Width = c.BackgroundImage.Width;
                            }
                            if (c.Tag == "505")
                            {
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhome_tengah.png");
                                c.Width = c.BackgroundImage.Width;
                            }
                            if (c.Tag == "506")
                            {
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan.png");
                                c.Width = c.BackgroundImage.Width;
                            }
                            // PictureBox tag "150" only gets a colour, and it is
                            // PanelContentFrontData rather than the BackgroundMainForm used by
                            // Panel tag "150".
                            if (c.Tag == "150")
                            {
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));
                            }
                        }
                        // Only controls whose exact type is Panel arrive here. Derived panel types
                        // such as AlphaGradientPanel or PanelShadowImage are handled in their own
                        // blocks.
                        if (c.GetType() == typeof(Panel))
                        {
                            // The header panel takes its colour from PanelHeader and its height
                            // from PanelHeaderHeight in Configure.ini.
                            if (c.Tag == "100")
                            {
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelHeader"));
                                c.Height = MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "PanelHeaderHeight"));
                            }
                            // Tags "150" and "151" end up with only the BackgroundMainForm colour.
                            // The Padding values built in these branches are local and are never
                            // assigned to the control.
                            if (c.Tag == "150")
                            {
                                Padding padd4 = new Padding(MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "ContentPadding")));
                                padd4.Top = padd4.Top;
                                padd4.Right = padd4.Right;
                                padd4.Bottom = padd4.Bottom;
                                padd4.Left = padd4.Left;
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                            }
                            if (c.Tag == "151")
                            {
                                Padding padd41 = new Padding(MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "ContentPadding")));
                                padd41.Top = padd41.Top;
                                padd41.Right = padd41.Right;
                                padd41.Bottom = padd41.Bottom;
                                padd41.Left = padd41.Left;
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                            }
                            if (c.Tag == "200")
                            {
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                            }
                            // Tag "201" has zero padding except on the left, which is
                            // OtherPadding. With OtherPadding=5 the result is Left 5, Top 0, Right
                            // 0, Bottom 0.
                            if (c.Tag == "201")
                            {
                                Padding padd2 = new Padding(0);
                                padd2.Top = padd2.Top;
                                padd2.Right = padd2.Right;
                                padd2.Bottom = padd2.Bottom;
                                padd2.Left = MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "OtherPadding"));
                                c.Padding = padd2;
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                            }
                            // The PictureBox here is never added to a form. It is created only so
                            // the pnlhome_kiri.png bitmap can be loaded and its height read, and
                            // that height becomes this panel's height.
                            if (c.Tag == "250")
                            {
                                PictureBox img = new PictureBox();
                                img.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhome_kiri.png");
                                c.Height = img.BackgroundImage.Height;
                            }
                            // Tag "325" uses bgCari.png as its background and is sized to that
                            // image's width. Its colour is PanelEditFrontData, matching the edit
                            // strip of tag "350".
                            if (c.Tag == "325")
                            {
                                c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\bgCari.png");
                                c.Width = c.BackgroundImage.Width;
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelEditFrontData"));
                            }
                            // The edit strip's height comes from PanelEditHeight, so it can be
                            // changed from Configure.ini without a rebuild.
                            if (c.Tag == "350")
                            {
                                c.Height = MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "PanelEditHeight"));
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelEditFrontData"));
                            }
                            // Tags "500", "501" and "601" all get zero padding except 4 pixels at
                            // the bottom. Tag "501" also has its height fixed at 300.
                            if (c.Tag == "500")
                            {
                                Padding padd3 = new Padding(0);
                                padd3.Top = padd3.Top;
                                padd3.Right = padd3.Right;
                                padd3.Bottom = 4;
                                padd3.Left = padd3.Left;
                                c.Padding = padd3;
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                            }
                            if (c.Tag == "501")
                            {
                                Padding padd4 = new Padding(0);
                                padd4.Top = padd4.Top;
                                padd4.Right = padd4.Right;
                                padd4.Bottom = 4;
                                padd4.Left = padd4.Left;
                                c.Padding = padd4;
                                c.Height = 300;
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                            }
                            // Tag "600" is the mirror of "201": its only padding is on the right,
                            // set to OtherPadding.
                            if (c.Tag == "600")
                            {
                                Padding padd5 = new Padding(0);
                                padd5.Top = padd5.Top;
                                padd5.Right = MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "OtherPadding"));
                                padd5.Bottom = padd5.Bottom;
                                padd5.Left = padd5.Left;
                                c.Padding = padd5;
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                            }
                            if (c.Tag == "601")
                            {
                                Padding padd6 = new Padding(0);
                                padd6.Top = padd6.Top;
                                padd6.Right = padd6.Right;
                                padd6.Bottom = 4;
                                padd6.Left = padd6.Left;
                                c.Padding = padd6;
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                            }
                            // Tag "700" is the only plain Panel case that uses the content colour
                            // PanelContentFrontData instead of the form background colour.
                            if (c.Tag == "700")
                            {
                                //Artikel Tab Control, Content (Form)
                                c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));
                            }

                        }
                        // Every AlphaGradientPanel has its border turned off, whatever its tag.
                        // Tags "100" to "103" then set BackColor to the form background and the
                        // first gradient stop to the content colour.
                        if (c.GetType() == typeof(AlphaGradientPanel))
                        {
                            var gradientPanel = (AlphaGradientPanel)c;
                            gradientPanel.Border = false;
                            if (c.Tag == "100")
                            {
                                Padding padd1 = new Padding(MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "ContentPadding")));
                                padd1.Top = 4;
                                padd1.Right = 1;
                                padd1.Bottom = 1;
                                padd1.Left = 8;

                                gradientPanel.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                // Indexing Colors[0] needs the panel to have at least one gradient
                                // colour defined. If the list is empty, the exception is caught
                                // per child and shown in a message box.
                                gradientPanel.Colors[0].Color = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));
                            }
                            // Tag "101" is the only gradient case that sets ContentPadding: zero
                            // on every side except the bottom, which is OtherPadding.
                            if (c.Tag == "101")
                            {
                                Padding padd2 = new Padding(0);
                                padd2.Top = padd2.Top;
                                padd2.Right = padd2.Right;
                                padd2.Bottom = MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "OtherPadding"));
                                padd2.Left = padd2.Left;
                                gradientPanel.ContentPadding = padd2;
                                gradientPanel.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                gradientPanel.Colors[0].Color = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));

                            }
                            // Tags "102" and "103" differ from "100" only in the unapplied local
                            // padding values. Their colours are the same as tag "100".
                            if (c.Tag == "102")
                            {
                                Padding padd3 = new Padding(MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "ContentPadding")));
                                padd3.Top = 1;
                                padd3.Right = 1;
                                padd3.Bottom = 5;
                                padd3.Left = 8;
                                gradientPanel.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                gradientPanel.Colors[0].Color = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));
                            }
                            if (c.Tag == "103")
                            {
                                Padding padd4 = new Padding(MyConvert.ToInt32(IniWindows.IniReadValue("FrontData", "ContentPadding")));
                                padd4.Top = 4;
                                padd4.Right = 9;
                                padd4.Bottom = 5;
                                padd4.Left = 4;
                                gradientPanel.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                                gradientPanel.Colors[0].Color = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));
                            }
                        }
                        // Every ButtonImg is wired for hover handling by the next two lines before
                        // its tag is checked. After that, a tag picks the Normal, Hover and Down
                        // bitmaps, and the button's width is set to the width of the Normal image.
                        if (c.GetType() == typeof(ButtonImg))
                        {
                            var imgbtn = (ButtonImg)c;
                            //buat efek pada buttone, semua button pasti manggil mouseenter dan mouseleave
                            c.MouseEnter += imgbtn_MouseEnter;
                            // imgbtn_MouseEnter and imgbtn_MouseLeave are shared by all ButtonImg
                            // controls in the tree, so they must work out which button raised the
                            // event from their sender argument.
                            c.MouseLeave += imgbtn_MouseLeave;
                            // Tag "100" is the only button case that keeps its text and images. It
                            // just gets the content colour.
                            if (imgbtn.Tag == "100")
                            {
                                imgbtn.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));
                            }
                            // For each image button, Text is cleared so only the bitmap shows. The
                            // three images are named <Action>_Normal/_Hover/_Down in
                            // FrontData\Button.
                            if (imgbtn.Tag == "300")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Down.png");
                                // The button is as wide as its Normal image. The Hover and Down
                                // images are expected to have the same width, since the width is
                                // not changed again when the state changes.
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            if (imgbtn.Tag == "301")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            if (imgbtn.Tag == "302")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            if (imgbtn.Tag == "303")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            if (imgbtn.Tag == "304")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            if (imgbtn.Tag == "305")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            if (imgbtn.Tag == "307")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\pembayaran_normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\pembayaran_hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\pembayaran_down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            if (imgbtn.Tag == "306")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\detail_pembayaran_normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\detail_pembayaran_hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\detail_pembayaran_down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            // Tag "310" is a separator: it sets only a Normal image, with no hover
                            // or down images.
                            if (imgbtn.Tag == "310")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Separator.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            // Tag "322" loads the journal images and shows the button only when
                            // Fitur.UseAccounting is true. Otherwise it is hidden, and this is
                            // checked again on each layout pass.
                            if (imgbtn.Tag == "322")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Jurnal_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Jurnal_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Jurnal_Down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                                if (Fitur.UseAccounting) imgbtn.Visible = true; else imgbtn.Visible = false;
                            }
                            // Tag "500" takes its images from FrontData\PanelHome and is the only
                            // button sized in both width and height from its Normal image.
                            if (imgbtn.Tag == "500")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan_normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan_hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan_down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                                imgbtn.Height = imgbtn.NormalImage.Height;
                            }
                            if (imgbtn.Tag == "315")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            // Tag "325" on a ButtonImg is unrelated to Panel tag "325". Because
                            // the type check comes first, each control can match only its own
                            // type's case.
                            if (imgbtn.Tag == "325")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanPiutang_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanPiutang_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanPiutang_Down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            if (imgbtn.Tag == "326")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanHutang_Normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanHutang_Hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanHutang_Down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                            // Tag "600" is the one button case that loads from the DataPopup theme
                            // folder instead of FrontData.
                            if (imgbtn.Tag == "600")
                            {
                                imgbtn.Text = "";
                                imgbtn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                                imgbtn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                                imgbtn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                                imgbtn.Width = imgbtn.NormalImage.Width;
                            }
                        }
                        // Only MultiPanelPage controls tagged "101" are styled here, with the form
                        // background colour. Untagged pages keep whatever setPageColor or the
                        // designer gave them.
                        if (c.GetType() == typeof(MyComponents.MultiPanelPage))
                        {
                            if (c.Tag == "101")
                            {
                                MyComponents.MultiPanelPage pnl = (MyComponents.MultiPanelPage)c;
                                pnl.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                            }
                        }
                        // Every Splitter, whatever its tag, is forced to 2 pixels wide and painted
                        // in the form background colour, so it shows only as a thin gap.
                        if (c.GetType() == typeof(Splitter))
                        {
                            c.Width = 2;
                            c.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "BackgroundMainForm"));
                        }
                        if (c.GetType() == typeof(DataGridView))
                        {
                            // Grid styling is handed to ComponentConfig.DataGridView_List. The
                            // grid's own children are still visited afterwards by the recursive
                            // call below.
                            ComponentConfig.DataGridView_List(c as DataGridView);
                        }
                        if (c.GetType() == typeof(Telerik.WinControls.UI.RadChart))
                        {
                        }
                        // Only labels tagged "11" get a colour, the content background
                        // PanelContentFrontData. Labels with other tags, including "10", keep
                        // their designer colours.
                        if (c.GetType() == typeof(System.Windows.Forms.Label))
                        {
                            Label lb = (Label)c;
                            if (lb.Tag == "10")
                            {
                            }
                            if (lb.Tag == "11")
                            {
                                lb.BackColor = MyFunction.HexStringToColor("#" + IniColor.IniReadValue("Color", "PanelContentFrontData"));
                            }
                        }

                        // Recursing after the control's own styling means a parent's size, padding
                        // and colour are already set when its children are processed. Leaf
                        // controls simply run an empty loop.
                        SetLayout(c);
                    }
                    catch (Exception ex)
                    {
                        // A failure on one control is shown to the user with only the exception
                        // message, and the loop then continues with the next sibling.
                        MessageBox.Show(ex.Message);
                    }

                }
            }
            catch (Exception)
            {
            }
        }

    }
}

#pragma warning restore CS0659 // 'Categories' overrides Object.Equals(object o) but does not override Object.GetHashCode()
#pragma warning restore CS0659 // 'MyComboBox' overrides Object.Equals(object o) but does not override Object.GetHashCode()
