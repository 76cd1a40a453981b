/*
 * Builds a stretchable frame from nine picture boxes that the designer lays out by docking. A top
 * strip holds two corners and a center, the middle panel holds a left, center and right box, and a
 * bottom strip repeats the top. Each Image property sets one box's background image. For a
 * non-null image, it also sizes the box width to the image, and the top-left and bottom-left
 * setters also set their strip's height. Boxes docked Fill stretch with the control, so only the
 * edge boxes keep fixed sizes. BackgroundColor colors the border boxes, and ContentColor colors
 * the middle box.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace MComponents
{
    public partial class PanelShadowImage : UserControl
    {
        public PanelShadowImage()
        {
            InitializeComponent();
        }

        [Category("Appearance"),Description("Top Left Image.")]
        public Image ImageTopLeft
        {
            get {
                return pbTL.BackgroundImage;
            }
            set
            {
                // A null image clears the box and leaves its size as it was. Only the top-left
                // height sets the top strip height, so corners in one row
                // should match.
                pbTL.BackgroundImage = value;
                if (value == null) return;
                pbTL.Width = pbTL.BackgroundImage.Width;
                panel4.Height = pbTL.BackgroundImage.Height;
            }
        }
        [Category("Appearance"), Description("Top Center Image.")]
        public Image ImageTopCenter
        {
            get {
                return pbTC.BackgroundImage;
            }
            set
            {
                pbTC.BackgroundImage = value;
                if (value == null) return;
                // This box is docked Fill, so its final width comes from the strip and not from
                // the image.
                pbTC.Width = pbTC.BackgroundImage.Width;
            }
        }
        [Category("Appearance"), Description("Top Right Image.")]
        public Image ImageTopRight
        {
            get
            {
                return pbTR.BackgroundImage;
            }
            set
            {
                pbTR.BackgroundImage = value;
                if (value == null) return;
                // The box is docked Right, so its width moves the boundary of the stretching
                // top-center area.
                pbTR.Width = pbTR.BackgroundImage.Width;
            }
        }
        [Category("Appearance"), Description("Center Left Image.")]
        public Image ImageCenterLeft
        {
            get
            {
                return pbCL.BackgroundImage;
            }
            set
            {
                pbCL.BackgroundImage = value;
                if (value == null) return;
                // Sets the left margin of the middle row. The height follows the middle panel
                // through docking.
                pbCL.Width = pbCL.BackgroundImage.Width;
            }
        }
        [Category("Appearance"), Description("Center Center Image.")]
        public Image ImageCenterCenter
        {
            get
            {
                return pbCC.BackgroundImage;
            }
            set
            {
                pbCC.BackgroundImage = value;
                if (value == null) return;
                // Docked Fill like the top center, so the middle panel's size decides the visible
                // area.
                pbCC.Width = pbCC.BackgroundImage.Width;
            }
        }
        [Category("Appearance"), Description("Center Right Image.")]
        public Image ImageCenterRight
        {
            get
            {
                return pbCR.BackgroundImage;
            }
            set
            {
                pbCR.BackgroundImage = value;
                if (value == null) return;
                pbCR.Width = pbCR.BackgroundImage.Width;
            }
        }
        [Category("Appearance"), Description("Top Buttom Image.")]
        public Image ImageButtomLeft
        {
            get {
                return pbBL.BackgroundImage;
            }
            set
            {
                pbBL.BackgroundImage = value;
                if (value == null) return;
                pbBL.Width = pbBL.BackgroundImage.Width;
                // The bottom strip height comes only from the bottom-left image. A 6x8 image gives
                // a box 6 pixels wide and a strip 8 pixels tall.
                panel2.Height = pbBL.BackgroundImage.Height;
            }
        }
        [Category("Appearance"), Description("Top Buttom Image.")]
        public Image ImageButtomCenter
        {
            get
            {
                return pbBC.BackgroundImage;
            }
            set
            {
                pbBC.BackgroundImage = value;
                if (value == null) return;
                pbBC.Width = pbBC.BackgroundImage.Width;
            }
        }
        [Category("Appearance"), Description("Top Buttom Image.")]
        public Image ImageButtomRight
        {
            get
            {
                return pbBR.BackgroundImage;
            }
            set
            {
                pbBR.BackgroundImage = value;
                if (value == null) return;
                pbBR.Width = pbBR.BackgroundImage.Width;
            }
        }


        [Category("Appearance"), Description("Background Color.")]
        Color _BackgroundColor = Color.White;
        public Color BackgroundColor {
            get { return _BackgroundColor; }
            set { 
                // Together with ContentColor, this setter reaches every box and panel. The middle
                // box and middle panel are left to ContentColor.
                _BackgroundColor = value;
                pbTC.BackColor = _BackgroundColor ;
                pbTL.BackColor = _BackgroundColor ;
                pbTR.BackColor = _BackgroundColor ;
                pbCL.BackColor = _BackgroundColor ;
                pbCR.BackColor = _BackgroundColor ;
                pbBC.BackColor = _BackgroundColor ;
                pbBL.BackColor = _BackgroundColor ;
                pbBR.BackColor = _BackgroundColor ;
                this.BackColor = _BackgroundColor;
                panel1.BackColor = _BackgroundColor;
                panel2.BackColor = _BackgroundColor;
                panel4.BackColor = _BackgroundColor;
            }
        }

        [Category("Appearance"), Description("Conent Color.")]
        Color _ContentColor = Color.White;
        public Color ContentColor
        {
            get { return _ContentColor; }
            set
            {
                // Colors only the middle box and its panel, so the content area can differ from
                // the frame.
                _ContentColor = value;
                pbCC.BackColor = _ContentColor;
                panel3.BackColor = _ContentColor;
            }
        }
    }
}
