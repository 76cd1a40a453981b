/*
 * Custom-painted control that draws an image on a transparent background. With AutoScale on, it
 * scales the image to fit and centers it; otherwise it draws the image at natural size from the
 * top-left corner.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace MComponents
{
    public class TransPicturebox: Control 
    {
        public TransPicturebox()
        {
            // ResizeRedraw repaints on every resize so the scaled image tracks the size.
            // SupportsTransparentBackColor is what allows the Transparent back color set below.
            SetStyle(
            ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.SupportsTransparentBackColor |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);
            this.BackColor = Color.Transparent;
        }
        private Image _Image;
        public Image Image
        {
            // Neither setter invalidates, so a new image or mode shows at the next repaint.
            set { _Image = value; }
            get { return _Image; }
        }
        private bool _autoscale = true;
        public bool AutoScale
        {
            set { _autoscale = value; }
            get { return _autoscale; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_Image != null)
            {
                if (_autoscale)
                {
                    Rectangle Rectdest = new Rectangle(); 
                    Size sizesource = Image.Size; 
                    // This keeps the aspect ratio. Example: a 200x100 client area and a 400x100
                    // image give a = min(0.5, 1) = 0.5, so the image is drawn 200x50 at (0,25).
                    float a = Math.Min((float)this.ClientRectangle.Width / (float)sizesource.Width, (float)this.ClientRectangle.Height / (float)sizesource.Height);
                    Rectdest.Width = (int)(sizesource.Width * a); 
                    Rectdest.Height = (int)(sizesource.Height * a);
                    Rectdest.X = (this.ClientRectangle.Width - Rectdest.Width) / 2; 
                    Rectdest.Y = (this.ClientRectangle.Height - Rectdest.Height) / 2;
                    e.Graphics.DrawImage(_Image, Rectdest);
                }
                else
                {
                    e.Graphics.DrawImage(_Image, new Point(0, 0));
                }
            }
        }
	}
}
