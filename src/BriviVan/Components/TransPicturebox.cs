using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace BriviVan.Components
{
    /// <summary>
    /// Control that paints Image over a transparent background, either fitted to the client area or
    /// at natural size.
    /// </summary>
    public class TransPicturebox : Control
    {
        public TransPicturebox()
        {
            // SupportsTransparentBackColor must be set before BackColor becomes Transparent, or
            // that assignment is rejected.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        private System.Drawing.Image _Image;
        /// <summary>
        /// Setting Image does not invalidate the control, so a new image appears on the next
        /// repaint.
        /// </summary>
        public System.Drawing.Image Image
        {
            get { return _Image; }
            set { _Image = value; }
        }

        private bool _autoscale = true;

        public bool AutoScale
        {
            get { return _autoscale; }
            set { _autoscale = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (_Image != null)
            {
                if (_autoscale)
                {
                    // The rectangle which the image will be drawn to
                    // The size of the image will be calculated below and
                    // set to this variable
                    Rectangle r = new Rectangle();

                    // The size of the image to calculate
                    Size imgSize = Image.Size;

                    // The scaling to perform (1.0 equals 100% which means
                    // the image has the same size as in the file)
                    float IMAGE_SCALING = 0.0f;

                    // Calculation of the image size
                    IMAGE_SCALING =
                    Math.Min((float)ClientRectangle.Width / (float)imgSize.Width,
                             (float)ClientRectangle.Height / (float)imgSize.Height);
                    // Both sides use the smaller ratio so the aspect is kept. For a 200x100 client
                    // and a 400x100 image, the scale is 0.5, giving 200x50 at X=0, Y=25.
                    r.Width = (int)(imgSize.Width * IMAGE_SCALING);
                    r.Height = (int)(imgSize.Height * IMAGE_SCALING);

                    // Placing the image in the center of the user control
                    r.X = (this.ClientRectangle.Width - r.Width) / 2;
                    r.Y = (this.ClientRectangle.Height - r.Height) / 2;

                    e.Graphics.DrawImage(this._Image, r);
                }
                else
                {
                    // At natural size the image is drawn from the top-left corner and cropped if
                    // larger.
                    e.Graphics.DrawImage(this._Image, new Point(0, 0));

                }

            }
        }
    }
}
