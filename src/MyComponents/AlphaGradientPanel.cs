/*
 * Paints a panel whose content area is filled with a solid colour or a gradient, built from a list
 * of colours that each carry their own alpha, inside an outline that can have rounded corners,
 * with an optional faded image and border on top. OnPaint works out the content rectangle and gets
 * the outline from ShapePath. It then fills the outline with the brush from FillBrush, draws the
 * image through DrawImage, and draws the border last, so each layer paints over the one before.
 * ColorWithAlpha invalidates its Parent when changed. Of the panel's own properties, only
 * GradientSize, ContentPadding and Image repaint when set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MyComponents
{
    /// <summary>
    /// Corners of an AlphaGradientPanel that are drawn rounded when Rounded is set.
    /// </summary>
    [Flags]
    public enum Corner
    {
        /// <summary>
        /// Each value is a separate bit, so corners combine with | and ShapePath tests each one
        /// with &amp;; None leaves every corner square.
        /// </summary>
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        All = TopLeft | TopRight | BottomLeft | BottomRight
    }

    /// <summary>
    /// Where the panel's Image is drawn inside its content area (less ImagePadding).
    /// Center, CenterCenter and Centered all centre it; Content stretches it over the area.
    /// </summary>
    public enum ImagePosition
    {
        /// <summary>
        /// Left sits at the area's left edge, centred vertically; TopRight is pinned to the area's
        /// top-right corner at ImageSize.
        /// </summary>
        Left,
        TopRight,
        Center,
        CenterCenter,
        Centered,
        Content
    }

    /// <summary>
    /// One colour of the panel's fill, with its own alpha (0-255). Parent is the control repainted
    /// when the colour changes.
    /// </summary>
    public class ColorWithAlpha
    {
        private Color color = Color.White;
        /// <summary>
        /// Stored unclamped; only ToColor limits it, so 300 paints as 255 and -5 as 0.
        /// </summary>
        private int alpha = 255;

        public Color Color
        {
            get { return color; }
            set { color = value; Parent?.Invalidate(); }
        }

        public int Alpha
        {
            get { return alpha; }
            set { alpha = value; Parent?.Invalidate(); }
        }

        /// <summary>
        /// Hidden from the property grid; while it is null, the setters above repaint nothing.
        /// </summary>
        [Browsable(false)]
        public Control Parent { get; set; }

        public Color ToColor()
        {
            // FromArgb(alpha, color) keeps the colour's RGB and replaces only its alpha.
            return Color.FromArgb(Math.Max(0, Math.Min(255, alpha)), color);
        }
    }

    /// <summary>
    /// Panel that fills its content area (the client area less ContentPadding) with Colors: the
    /// first colour alone, or a linear gradient across GradientSize when Gradient is set. Corners
    /// listed in Corners are rounded by CornerRadius when Rounded is set, Border draws the outline
    /// in BorderColor, and Image is drawn at ImagePosition with ImageAlpha percent opacity
    /// (in grey when Grayscale is set).
    /// </summary>
    public class AlphaGradientPanel : Panel
    {
        private Padding contentPadding = new Padding(0);
        private Size gradientSize = Size.Empty;
        private Image image;

        public AlphaGradientPanel()
        {
            // All drawing happens in OnPaint into a double buffer, and ResizeRedraw repaints
            // everything on resize, because the outline and gradient depend on the size.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// The designer writes the list's items into this same getter-only instance.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<ColorWithAlpha> Colors { get; } = new List<ColorWithAlpha>();

        public bool Gradient { get; set; }
        public LinearGradientMode GradientMode { get; set; } = LinearGradientMode.Vertical;
        public WrapMode GradientWrapMode { get; set; } = WrapMode.Tile;
        /// <summary>Position (0..1) of the last colour's peak; 1 is a plain gradient from first to last colour.</summary>
        public float GradientOffset { get; set; } = 1F;
        /// <summary>
        /// When either dimension is zero or less, the gradient spans the content rectangle;
        /// otherwise it starts at the content's top-left and repeats by GradientWrapMode.
        /// </summary>
        public Size GradientSize
        {
            get { return gradientSize; }
            set { gradientSize = value; Invalidate(); }
        }
        /// <summary>
        /// These auto-properties do not invalidate, so a change shows only on the next repaint.
        /// </summary>
        public bool Rounded { get; set; }
        public int CornerRadius { get; set; } = 10;
        public Corner Corners { get; set; } = Corner.All;
        public bool Border { get; set; }
        public Color BorderColor { get; set; } = SystemColors.ActiveBorder;
        public Padding ContentPadding
        {
            get { return contentPadding; }
            set { contentPadding = value; Invalidate(); }
        }
        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }
        public int ImageAlpha { get; set; } = 75;
        public bool Grayscale { get; set; }
        public ImagePosition ImagePosition { get; set; } = ImagePosition.Center;
        public Padding ImagePadding { get; set; } = new Padding(5);
        public Size ImageSize { get; set; } = new Size(48, 48);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The -1 keeps the 1-pixel border inside the client area: with Width 100 and no
            // padding, r.Right is 99, the last pixel column.
            Rectangle r = new Rectangle(contentPadding.Left, contentPadding.Top,
                Width - contentPadding.Horizontal - 1, Height - contentPadding.Vertical - 1);
            // Padding larger than the panel leaves nothing to draw, so no brush or arcs are built
            // from an empty rectangle.
            if (r.Width <= 0 || r.Height <= 0) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath path = ShapePath(r))
            {
                // With no colours only the background shows; FillBrush reads Colors[0], so it
                // needs at least one colour.
                if (Colors.Count > 0)
                    using (Brush brush = FillBrush(r)) e.Graphics.FillPath(brush, path);
                if (image != null) DrawImage(e.Graphics, r);
                if (Border)
                    using (Pen pen = new Pen(BorderColor)) e.Graphics.DrawPath(pen, path);
            }
        }

        private Brush FillBrush(Rectangle r)
        {
            if (!Gradient || Colors.Count < 2) return new SolidBrush(Colors[0].ToColor());
            Rectangle area = gradientSize.Width > 0 && gradientSize.Height > 0 ? new Rectangle(r.Location, gradientSize) : r;
            // The brush runs from the first to the last colour; any colours in between come from
            // the blend below.
            LinearGradientBrush brush = new LinearGradientBrush(area, Colors[0].ToColor(), Colors[Colors.Count - 1].ToColor(), GradientMode);
            brush.WrapMode = GradientWrapMode;
            // Three or more colours are spaced evenly, e.g. 0, 0.5, 1 for three. With exactly two,
            // a GradientOffset strictly between 0 and 1 peaks at the last colour at that fraction
            // and returns to the first; 0.5 gives first, last, first.
            if (Colors.Count > 2)
            {
                ColorBlend blend = new ColorBlend(Colors.Count);
                for (int i = 0; i < Colors.Count; i++)
                {
                    blend.Colors[i] = Colors[i].ToColor();
                    blend.Positions[i] = (float)i / (Colors.Count - 1);
                }
                brush.InterpolationColors = blend;
            }
            else if (GradientOffset > 0F && GradientOffset < 1F)
                brush.SetBlendTriangularShape(GradientOffset);
            return brush;
        }

        private GraphicsPath ShapePath(Rectangle r)
        {
            GraphicsPath path = new GraphicsPath();
            // The diameter is capped by the shorter side so each arc fits, e.g. CornerRadius 10 on
            // a 200×15 rectangle gives d = 15; a radius of zero or less gives a plain rectangle.
            int d = Math.Min(CornerRadius * 2, Math.Min(r.Width, r.Height));
            if (!Rounded || d <= 0)
            {
                path.AddRectangle(r);
                return path;
            }
            // Corners are added clockwise from top-left. A square corner adds a zero-length line
            // at that point, so the segments that join the pieces pass through the corner, and
            // CloseFigure joins the last one back to the first.
            if ((Corners & Corner.TopLeft) != 0) path.AddArc(r.X, r.Y, d, d, 180, 90);
            else path.AddLine(r.X, r.Y, r.X, r.Y);
            if ((Corners & Corner.TopRight) != 0) path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            else path.AddLine(r.Right, r.Y, r.Right, r.Y);
            if ((Corners & Corner.BottomRight) != 0) path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            else path.AddLine(r.Right, r.Bottom, r.Right, r.Bottom);
            if ((Corners & Corner.BottomLeft) != 0) path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            else path.AddLine(r.X, r.Bottom, r.X, r.Bottom);
            path.CloseFigure();
            return path;
        }

        private void DrawImage(Graphics g, Rectangle r)
        {
            Rectangle area = new Rectangle(r.X + ImagePadding.Left, r.Y + ImagePadding.Top,
                r.Width - ImagePadding.Horizontal, r.Height - ImagePadding.Vertical);
            // An empty ImageSize uses the image's own pixel size; otherwise the image is scaled to
            // ImageSize.
            Size size = ImageSize.IsEmpty ? image.Size : ImageSize;
            Rectangle dest;
            switch (ImagePosition)
            {
                case ImagePosition.Left:
                    dest = new Rectangle(area.X, area.Y + (area.Height - size.Height) / 2, size.Width, size.Height);
                    break;
                case ImagePosition.TopRight:
                    dest = new Rectangle(area.Right - size.Width, area.Y, size.Width, size.Height);
                    break;
                case ImagePosition.Content:
                    dest = area;
                    break;
                // Covers Center, CenterCenter and Centered using integer division, e.g. area width
                // 100 and image width 48 gives an offset of 26.
                default:
                    dest = new Rectangle(area.X + (area.Width - size.Width) / 2, area.Y + (area.Height - size.Height) / 2, size.Width, size.Height);
                    break;
            }
            ColorMatrix matrix = new ColorMatrix();
            if (Grayscale)
                for (int i = 0; i < 3; i++)
                {
                    // Each output RGB channel becomes 0.299R + 0.587G + 0.114B; rows are input
                    // channels and columns are output channels.
                    matrix[0, i] = 0.299F;
                    matrix[1, i] = 0.587F;
                    matrix[2, i] = 0.114F;
                }
            // Matrix33 scales alpha, and ImageAlpha is a percentage clamped to 0..100, so 75 draws
            // at 0.75 opacity.
            matrix.Matrix33 = Math.Max(0, Math.Min(100, ImageAlpha)) / 100F;
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                // The whole source image is scaled into dest through the colour matrix.
                g.DrawImage(image, dest, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }
}
