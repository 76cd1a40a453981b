/*
 * Applies a theme read from INI files and image folders to this form's control tree, and loads the
 * booking list into a grid. SetLayout reads Color.ini and Configure.ini under Variables.AppThemes,
 * sets the form's own padding and colour, then walks ctrl.Controls depth-first. For each control
 * it picks a style from the exact runtime type and then the Tag value, and it recurses into every
 * child. The image buttons it styles get hover handlers that show a tooltip chosen by the same Tag
 * numbers. RunDataBooking binds a grid to dsDaftar1.qryDaftarBooking through bsDaftar, fills it
 * for a date window around the current month, and then writes each row's room codes from a
 * separate query.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MComponents;
using ButtonImg = BriviVan.Components.ButtonImg;
using MyComponents;

namespace ObsaRix
{
    public partial class frmObsaRixHome : Form
    {
        /// <summary>
        /// Restyles ctrl's whole subtree. Every branch tests the exact type with GetType() ==
        /// typeof(...), so a subclass of Panel, Label or PictureBox matches none of them and keeps
        /// its designer look, though its children are still visited. A missing image file makes the
        /// Bitmap constructor throw, and nothing here catches it, so the exception reaches the
        /// caller.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // Both IniFile objects are created again on every call, including each recursive call
            // for a child control.
            IniFile ThemeColor = new IniFile(Variables.AppThemes + "\\Color.ini");
            IniFile ThemeConfig = new IniFile(Variables.AppThemes + "\\Configure.ini");

            // Padding(int) puts ContentPadding on all four sides, and the next lines replace Top
            // and Bottom with OtherPadding. With ContentPadding 10 and OtherPadding 4, the form
            // gets Left 10, Top 4, Right 10, Bottom 4.
            Padding myPadding = new Padding(MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "ContentPadding")));

            myPadding.Top = MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "OtherPadding"));
            myPadding.Right = myPadding.Right;
            myPadding.Bottom = MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "OtherPadding"));
            myPadding.Left = myPadding.Left;

            // These are the form's own Padding and BackColor, not ctrl's. Each recursive call
            // therefore assigns the same form values again.
            Padding = myPadding;
            BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));

            // Only direct children are handled in this loop. Deeper levels are reached through the
            // recursive call at the end of each pass.
            foreach (Control item in ctrl.Controls)
            {
                // The Tag values 10, 11 and 20 pick eight edge and corner images plus two colours.
                // The property names with "Buttom" are spelled as the component declares them.
                if (item.GetType() == typeof(PanelShadowImage))
                {
                    var panel = (PanelShadowImage)item;
                    if (panel.Tag == "10")
                    {
                        panel.ImageTopLeft = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTL.png");
                        panel.ImageTopCenter = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTC.png");
                        panel.ImageTopRight = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTR.png");
                        panel.ImageCenterLeft = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imCL.png");
                        panel.ImageCenterRight = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imCR.png");
                        panel.ImageButtomLeft = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBL.png");
                        panel.ImageButtomCenter = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBC.png");
                        panel.ImageButtomRight = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBR.png");
                        panel.BackgroundColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        panel.ContentColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }

                    // Tag 11 matches tag 10 except that the three top images use the White files.
                    if (panel.Tag == "11")
                    {
                        panel.ImageTopLeft = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTLWhite.png");
                        panel.ImageTopCenter = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTCWhite.png");
                        panel.ImageTopRight = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imTRWhite.png");
                        panel.ImageCenterLeft = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imCL.png");
                        panel.ImageCenterRight = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imCR.png");
                        panel.ImageButtomLeft = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBL.png");
                        panel.ImageButtomCenter = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBC.png");
                        panel.ImageButtomRight = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Panel\\imBR.png");
                        panel.BackgroundColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        panel.ContentColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }
                    // Tag 20 takes all eight images from the PanelHome folder instead of Panel.
                    if (panel.Tag == "20")
                    {
                        panel.ImageTopLeft = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_TL.png");
                        panel.ImageTopCenter = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_TC.png");
                        panel.ImageTopRight = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_TR.png");
                        panel.ImageCenterLeft = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_CL.png");
                        panel.ImageCenterRight = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_CR.png");
                        panel.ImageButtomLeft = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_BL.png");
                        panel.ImageButtomCenter = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_BC.png");
                        panel.ImageButtomRight = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\imgHome_BR.png");
                        panel.BackgroundColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        panel.ContentColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }
                }
                
                // For tags 501 to 506 the control width is made equal to the loaded image's width.
                // Replacing a theme image therefore resizes the control.
                if (item.GetType() == typeof(PictureBox))
                {
                    if (item.Tag == "501")
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        item.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\pnlHeaderKiri.png");
                        item.Width = item.BackgroundImage.Width;
                    }
                    if (item.Tag == "502") 
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        item.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\pnlHeaderTengah.png");
                        item.Width = item.BackgroundImage.Width;
                    }
                    if (item.Tag == "503")
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        item.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\pnlHeaderKanan.png");
                        item.Width = item.BackgroundImage.Width;
                    }
                    if (item.Tag == "504")
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        item.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhome_kiri.png");
                        item.Width = item.BackgroundImage.Width;
                    }
                    if (item.Tag == "505")
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        item.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhome_tengah.png");
                        item.Width = item.BackgroundImage.Width;
                    }
                    if (item.Tag == "506")
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        item.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan.png");
                        item.Width = item.BackgroundImage.Width;
                    }
                    // Tag 150 on a PictureBox gets only the content colour and no image. Tag 150
                    // on a Panel is handled separately below.
                    if (item.Tag == "150") 
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }
                }

                // Only controls whose type is exactly Panel enter here. The tags reuse numbers
                // that mean something else on other control types, because the type is tested
                // before the tag.
                if (item.GetType() == typeof(Panel))
                {
                    // The header panel's height comes from PanelHeaderHeight in Configure.ini, so
                    // the theme controls the header size.
                    if (item.Tag == "100")
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelHeader"));
                        item.Height = MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "PanelHeaderHeight"));
                    }
                    if (item.Tag == "200")
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                    }
                    if (item.Tag == "201")
                    {
                        Padding myHeaderPadding = new Padding(0);
                        myHeaderPadding.Top = myHeaderPadding.Top;
                        myHeaderPadding.Right = myHeaderPadding.Right;
                        myHeaderPadding.Bottom = myHeaderPadding.Bottom;
                        // Only the left side gets OtherPadding. The other three sides stay 0 from
                        // Padding(0).
                        myHeaderPadding.Left = MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "OtherPadding"));
                        item.Padding = myHeaderPadding;

                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                    }
                    if (item.Tag == "150")
                    {
                        Padding myContentPadding = new Padding(MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "ContentPadding")));
                        myContentPadding.Top = myContentPadding.Top;
                        myContentPadding.Right = myContentPadding.Right;
                        myContentPadding.Bottom = myContentPadding.Bottom;
                        myContentPadding.Left = myContentPadding.Left;
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                    }

                    if (item.Tag == "151")
                    {
                        Padding myContentPadding = new Padding(MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "ContentPadding")));
                        myContentPadding.Top = myContentPadding.Top;
                        myContentPadding.Right = myContentPadding.Right;
                        myContentPadding.Bottom = myContentPadding.Bottom;
                        myContentPadding.Left = myContentPadding.Left;
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                    }
                    // The panel is sized to the width of bgCari.png, and its background colour
                    // uses PanelEditFrontData, the same colour as the tag 350 panel.
                    if (item.Tag == "325")
                    {
                        item.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\bgCari.png");
                        item.Width = item.BackgroundImage.Width;
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelEditFrontData"));
                    }
                    // The edit strip's height comes from PanelEditHeight, and its colour comes
                    // from PanelEditFrontData.
                    if (item.Tag == "350")
                    {
                        item.Height = MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "PanelEditHeight"));
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelEditFrontData"));
                    }
                    // Tags 500 and 501 get identical settings: bottom padding 4, a fixed height of
                    // 275 and the main background colour.
                    if (item.Tag == "500")
                    {
                        Padding myContentPadding = new Padding(0);
                        myContentPadding.Top = myContentPadding.Top;
                        myContentPadding.Right = myContentPadding.Right;
                        myContentPadding.Bottom = 4;
                        myContentPadding.Left = myContentPadding.Left;
                        item.Padding = myContentPadding;
                        item.Height = 275;
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                    }
                    if (item.Tag == "501")
                    {
                        Padding myContentPadding = new Padding(0);
                        myContentPadding.Top = myContentPadding.Top;
                        myContentPadding.Right = myContentPadding.Right;
                        myContentPadding.Bottom = 4;
                        myContentPadding.Left = myContentPadding.Left;
                        item.Padding = myContentPadding;
                        item.Height = 275;
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                    }
                    // Only the right side gets OtherPadding. The other sides are 0.
                    if (item.Tag == "600")
                    {
                        Padding myContentPadding = new Padding(0);
                        myContentPadding.Top = myContentPadding.Top;
                        myContentPadding.Right = MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "OtherPadding"));
                        myContentPadding.Bottom = myContentPadding.Bottom;
                        myContentPadding.Left = myContentPadding.Left;
                        item.Padding = myContentPadding;
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                    }
                    if (item.Tag == "601")
                    {
                        Padding myContentPadding = new Padding(0);
                        myContentPadding.Top = myContentPadding.Top;
                        myContentPadding.Right = myContentPadding.Right;
                        myContentPadding.Bottom = 4;
                        myContentPadding.Left = myContentPadding.Left;
                        item.Padding = myContentPadding;
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                    }
                    if (item.Tag == "700")
                    {
                        item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }
                }
                
                // Every AlphaGradientPanel loses its border before any tag is checked, whatever
                // its Tag is.
                if (item.GetType() == typeof(AlphaGradientPanel))
                {
                    var panel = (AlphaGradientPanel)item;
                    // The tag branches below write Colors[0], so each AlphaGradientPanel with one
                    // of those tags needs at least one entry in Colors.
                    panel.Border = false;
                    if (item.Tag == "100")
                    {
                        Padding myContentPadding = new Padding(MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "ContentPadding")));
                        myContentPadding.Top = 4;
                        myContentPadding.Right = 1;
                        myContentPadding.Bottom = 1;
                        myContentPadding.Left = 8;
                        panel.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        panel.Colors[0].Color = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }

                    if (item.Tag == "101")
                    {
                        Padding myContentPadding = new Padding(0);
                        myContentPadding.Top = myContentPadding.Top;
                        myContentPadding.Right = myContentPadding.Right;
                        // For tag 101 only the bottom content padding comes from OtherPadding.
                        // Top, right and left stay 0.
                        myContentPadding.Bottom = MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "OtherPadding"));
                        myContentPadding.Left = myContentPadding.Left;
                        panel.ContentPadding = myContentPadding;
                        panel.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        panel.Colors[0].Color = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }

                    if (item.Tag == "102")
                    {
                        Padding myContentPadding = new Padding(MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "ContentPadding")));
                        myContentPadding.Top = 1;
                        myContentPadding.Right = 1;
                        myContentPadding.Bottom = 5;
                        myContentPadding.Left = 8;
                        panel.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        panel.Colors[0].Color = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }

                    if (item.Tag == "103")
                    {
                        Padding myContentPadding = new Padding(MyConvert.ToInt32(ThemeConfig.IniReadValue("FrontData", "ContentPadding")));
                        myContentPadding.Top = 4;
                        myContentPadding.Right = 9;
                        myContentPadding.Bottom = 5;
                        myContentPadding.Left = 4;
                        panel.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                        panel.Colors[0].Color = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }

                }

                // MouseEnter and MouseLeave handlers are attached to every ButtonImg, whatever its
                // Tag. The handlers are never removed, so running SetLayout again over the same
                // controls adds another pair each time.
                if (item.GetType() == typeof(ButtonImg))
                {
                    var img = (ButtonImg)item;

                    item.MouseEnter += new EventHandler(imgbtn_MouseEnter);
                    item.MouseLeave += new EventHandler(imgbtn_MouseLeave);

                    if (img.Tag == "100")
                    {
                        img.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }


                    // The button tags 300 to 326 follow one pattern. Text is cleared so only the
                    // image shows, three state images are loaded, and the width is set to the
                    // normal image's width.
                    if (img.Tag == "300")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Down.png");

                        // Sizing from NormalImage assumes the hover and down images have the same
                        // width, because those images are never measured.
                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "301")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "302")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "303")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "304")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "305")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "307")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\pembayaran_normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\pembayaran_hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\pembayaran_down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "306")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\detail_pembayaran_normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\detail_pembayaran_hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\detail_pembayaran_down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    // The separator loads only NormalImage. HoverImage and DownImage keep whatever
                    // values the button already had.
                    if (img.Tag == "310")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Separator.png");

                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "322")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Jurnal_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Jurnal_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Jurnal_Down.png");

                        img.Width = img.NormalImage.Width;
                        // Of all the button branches, only tag 322 forces the button visible.
                        img.Visible = true;
                    }

                    // Tag 500 also takes its height from the image. The images come from PanelHome
                    // rather than the Button folder.
                    if (img.Tag == "500")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan_normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan_hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\PanelHome\\pnlhomekanan_down.png");

                        img.Width = img.NormalImage.Width;
                        img.Height = img.NormalImage.Height;
                    }

                    if (img.Tag == "315")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "325")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanPiutang_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanPiutang_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanPiutang_Down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    if (img.Tag == "326")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanHutang_Normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanHutang_Hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\PenghapusanHutang_Down.png");

                        img.Width = img.NormalImage.Width;
                    }
                    // Tag 600 loads its images from the DataPopup folder instead of FrontData.
                    if (img.Tag == "600")
                    {
                        img.Text = "";
                        img.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        img.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        img.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");

                        img.Width = img.NormalImage.Width;
                    }
                }

                // The page colour is set only for tag 101, after the cast to MultiPanelPage.
                if (item.GetType() == typeof(MyComponents.MultiPanelPage))
                {
                    if (item.Tag == "101")
                    {
                        var m = (MyComponents.MultiPanelPage)item;
                        m.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                    }
                }
                // Every Splitter is set to 2 pixels wide and given the background colour, with no
                // Tag check.
                if (item.GetType() == typeof(Splitter))
                {
                    item.Width = 2;
                    item.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "BackgroundMainForm"));
                }
                // Every grid of exact type DataGridView is passed to
                // ComponentConfig.DataGridView_List, whatever its Tag.
                if (item.GetType() == typeof(System.Windows.Forms.DataGridView))
                {
                    ComponentConfig.DataGridView_List(item as DataGridView);
                }

                // Only labels with Tag 11 are changed. They get the content colour so they blend
                // with the content panels.
                if (item.GetType() == typeof(Label))
                {
                    var label = (Label)item;
                    if (label.Tag == "11")
                    {
                        label.BackColor = MyFunction.HexStringToColor("#" + ThemeColor.IniReadValue("Color", "PanelContentFrontData"));
                    }
                    
                }

                // The recursion runs for every child of any type, after that child has been
                // styled. All nested levels, such as controls inside panels and pages, go through
                // the same rules.
                SetLayout(item);
            }

        }
        #region Mouse in/out
        /// <summary>
        /// Picks tooltip text from the button's Tag parsed as an integer. Only seven tags have a
        /// case. For any other tag, such as 306, 310 or 322, txt stays an empty string when Show is
        /// called.
        /// </summary>
        private void imgbtn_MouseEnter(object sender, EventArgs e)
        {
            string txt = "";

            ButtonImg thisButton = sender as ButtonImg;
            if (thisButton != null)
            {
                // InitialDelay is set on the shared toolTip1 at every hover, so it stays 500 ms
                // for every other use of that tooltip.
                toolTip1.InitialDelay = 500;
                // The Tag is converted with ToString() and then MyConvert.ToInt32. This works for
                // the numeric strings that SetLayout compares against.
                switch (MyConvert.ToInt32(thisButton.Tag.ToString()))
                {
                    case 300:
                        txt = "Tambah Baru";
                        break;
                    case 301:
                        txt = "Edit";
                        break;
                    case 302:
                        txt = "Hapus";
                        break;
                    case 303:
                        txt = "Filter";
                        break;
                    case 304:
                        txt = "Update";
                        break;
                    case 305:
                        txt = "Tutup";
                        break;
                    case 315:
                        txt = "Cari";
                        break;
                }

                // The tooltip is shown for this button. MouseLeave hides it for the same button,
                // so the two handlers act as a pair.
                toolTip1.Show(txt, thisButton);
            }
        }

        /// <summary>
        /// Hides only the tooltip tied to the button being left. A tooltip shown for another
        /// control is not affected.
        /// </summary>
        private void imgbtn_MouseLeave(object sender, EventArgs e)
        {
            ButtonImg imgbtn = sender as ButtonImg;
            if (imgbtn != null)
            {
                toolTip1.Hide(imgbtn);
            }
        }
        #endregion

        /// <summary>
        /// The order matters here. This form is registered in frm.ObsaRixHome before BukaData runs,
        /// and the INI, page and image steps run only after data opened successfully.
        /// </summary>
        private void frmFixedAssetHome_Load(object sender, EventArgs e)
        {
            // Opens the database and logs in before anything reads it; without it the window closes.
            frm.ObsaRixHome = this;
            // Returning right after Close() stops the setup lines below from running on a form
            // that is closing.
            if (!BukaData()) { Close(); return; }
            // The setup INI path is appDataPath plus a fixed subfolder and file name. It is only
            // opened here, not read.
            iniSetupApp = new IniFile(appDataPath + "\\Bravivia Accounting\\iniSetupApp.ini");

            // isTransaction is set true on load, and the purchase page container is switched to
            // pgPurchase_Daftar2 before the labels and images are loaded.
            isTransaction = true;
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            LoadTransparentLabel();
            LoadImage();
        }

        #region BindingSource and DataSource

        /// <summary>
        /// Rebuilds dgv as the booking list. It unbinds first, binds to bsDaftar, fills the typed
        /// table for a date window, shows and captions seven columns, and then writes ROOMINFO for
        /// each row. Any exception inside is shown in a message box and not rethrown.
        /// </summary>
        internal void RunDataBooking(DataGridView dgv)
        {
            try
            {
                // A new table adapter is created on every call. Its Fill takes the two window
                // dates as query parameters.
                Data_Source.DS_HotelHomeTableAdapters.qryDaftarBookingTableAdapter TA_Booking = new Data_Source.DS_HotelHomeTableAdapters.qryDaftarBookingTableAdapter();
                // Clearing the columns removes those of whatever list was bound before. Binding to
                // bsDaftar then generates columns from the qryDaftarBooking schema.
                dgv.Columns.Clear();
                
                // NamaGrid and, further down, ColumnFilter are fields shared with the rest of the
                // form. They are set here to the booking list's values.
                NamaGrid = "DaftarBooking";

                //sembunyikan2 panel edit pda hard code
                dgv.ContextMenuStrip = cmsDaftar;
                pnlEditHutangUsaha.Visible = false;
                pnlEditButtonPembelian.Visible = true;

                imBtnAdd_Purchase.Visible = true;
                imBtnEdit_Purchase.Visible = true;
                imBtnDelete_Purchase.Visible = true;
                pnlSeparator_Purchase.Visible = true;

                // Both this grid and dgvPurchase_RincianHutang are unbound before bsDaftar is
                // repointed.
                dgv.DataSource = null;
                dgvPurchase_RincianHutang.DataSource = null;
                // The filter is cleared before rebinding and again before Fill. All filled rows
                // therefore stay visible, and the room loop below uses that to walk bsDaftar by
                // index.
                bsDaftar.Filter = "";
                // Day 1 of the current month, and the day returned by
                // Accounting.GetTanggalAkhirBulan for the current month and year. The result is
                // used as that month's last day.
                DateTime _tgl1 = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
                DateTime _tgl2 = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, Accounting.GetTanggalAkhirBulan(DateTime.Now.Month, DateTime.Now.Year));
                // The window starts one month before the first day of this month and ends three
                // months after the computed last day. It therefore covers the previous month, this
                // month and the three months that follow.
                DateTime _tglawal = _tgl1.AddMonths(-1);
                DateTime _tglakhir = _tgl2.AddMonths(3);

                // The grid is bound before Fill so the columns exist from the typed table's
                // schema. The name lookups after Fill depend on those columns.
                bsDaftar.DataSource = dsDaftar1;
                bsDaftar.DataMember = dsDaftar1.qryDaftarBooking.TableName;
                dgv.DataSource = bsDaftar;

                ColumnFilter = "";
                bsDaftar.Filter = ColumnFilter;

                // Fill loads the rows into dsDaftar1.qryDaftarBooking. Because bsDaftar points at
                // that table, the grid shows them.
                TA_Booking.Fill(dsDaftar1.qryDaftarBooking, _tglawal, _tglakhir);
                // Every generated column is hidden first, and then only the seven named ones are
                // shown. A new column in the query stays hidden unless it is added below.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }
                // Each name must exist as a column. A missing one returns null from the indexer,
                // and the resulting exception goes to the catch block.
                dgv.Columns["KODE"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["NO_TELP"].Visible = true;
                dgv.Columns["ROOMINFO"].Visible = true;
                dgv.Columns["CHECKIN"].Visible = true;
                dgv.Columns["CHECKOUT"].Visible = true;
                dgv.Columns["STATUS"].Visible = true;

                // The header captions are set here, separately from the column names that the code
                // looks up.
                dgv.Columns["KODE"].HeaderText = "Kode Booking";
                dgv.Columns["NAMA"].HeaderText = "Nama Tamu";
                dgv.Columns["NO_TELP"].HeaderText = "Telp";
                dgv.Columns["ROOMINFO"].HeaderText = "Room Info";
                dgv.Columns["CHECKIN"].HeaderText = "Check-In";
                dgv.Columns["CHECKOUT"].HeaderText = "Check-Out";
                dgv.Columns["STATUS"].HeaderText = "Status";

                // FillWeight only affects widths when the grid's AutoSizeColumnsMode is Fill, and
                // only visible columns share the space. The seven weights add up to 575, so NAMA
                // and ROOMINFO each get 100/575, about 17%, and each 75 column gets about 13%.
                dgv.Columns["KODE"].FillWeight = 75;
                dgv.Columns["NAMA"].FillWeight = 100;
                dgv.Columns["NO_TELP"].FillWeight = 75;
                dgv.Columns["ROOMINFO"].FillWeight = 100;
                dgv.Columns["CHECKIN"].FillWeight = 75;
                dgv.Columns["CHECKOUT"].FillWeight = 75;
                dgv.Columns["STATUS"].FillWeight = 75;

                // This format applies to cell values that are DateTime, so they display as day,
                // short month name and four-digit year.
                dgv.Columns["CHECKIN"].DefaultCellStyle.Format = "dd MMM yyyy";
                dgv.Columns["CHECKOUT"].DefaultCellStyle.Format = "dd MMM yyyy";

                // Runs one extra database query per booking row. A list of N bookings makes N
                // queries after the Fill. Row i of dgv matches bsDaftar[i] because the grid is
                // bound to bsDaftar and no filter or sort is set here.
                for (int i = 0; i < bsDaftar.Count; i++)
                {
                    // noindex is hidden in the grid but still read from the bound DataRowView. Its
                    // value identifies the booking for the room query.
                    string IDHeader = (bsDaftar[i] as DataRowView)["noindex"].ToString();
                    string nama="";
                    // Single quotes in IDHeader are doubled because the value is placed inside a
                    // quoted SQL literal. The query joins the booking details to the room data to
                    // get the room codes.
                    System.Data.DataTable dt = FirebirdAccess.GetDataTable("select r.kode from h_booking_detail bd inner join h_roomdata r on bd.idroom=r.noindex where bd.idbooking = '" + IDHeader.Replace("'", "''") + "'");
                    foreach(System.Data.DataRow row in dt.Rows)
                    {
                        nama += ", " + row["kode"].ToString();
                    }
                    // Remove(0, 1) drops only the first character, the comma. Rooms A and B build
                    // ", A, B", and the result is " A, B". With no rooms the string stays "" and
                    // is left as is.
                    if (nama != "") nama = nama.Remove(0, 1);
                    // The room list is written straight into the grid cell by column name. This
                    // runs after Fill, so it replaces whatever ROOMINFO value the query returned.
                    dgv.Rows[i].Cells["ROOMINFO"].Value = nama;
                }
            }
            catch (Exception ex)
            {
                // Any failure shows only the exception message. The grid stays in whatever state
                // the method had reached, for example bound but without room info.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion     
   
    }
}
