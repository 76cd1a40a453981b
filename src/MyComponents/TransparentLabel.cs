using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyComponents
{
    /// <summary>
    /// Label drawn over its parent's background (gradient panels). Made from an existing Label it
    /// takes that label's place, text, font and colour and hides it. SetText gets or sets the text.
    /// </summary>
    public class TransparentLabel : Control
    {
        public TransparentLabel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
        }

        public TransparentLabel(Label label) : this()
        {
            Text = label.Text;
            Font = label.Font;
            ForeColor = label.ForeColor;
            Bounds = label.Bounds;
            Anchor = label.Anchor;
            Tag = label.Tag;
            label.Parent?.Controls.Add(this);
            BringToFront();
            label.Visible = false;
        }

        public string SetText
        {
            get { return Text; }
            set { Text = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
