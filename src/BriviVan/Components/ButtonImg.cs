/*
 * A PictureBox that changes its Image as the mouse enters, leaves, presses and releases, and on
 * click passes its DialogResult to the owning form. Two flags, hover and down, record the mouse
 * state. The image setters read these flags, so a newly assigned image shows at once only when it
 * matches the current state. Down takes priority over hover. A null image for a state leaves the
 * picture as it was when that state is entered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Components
{
    /// <summary>
    /// Picture that works as a button: shows NormalImage, HoverImage while the mouse is over it and
    /// DownImage while pressed. A click hands DialogResult to its form, as a Button does.
    /// </summary>
    public class ButtonImg : PictureBox
    {
        /// <summary>
        /// hover is true while the pointer is inside the control; down is true from mouse-down
        /// until mouse-up.
        /// </summary>
        private bool hover = false;
        private bool down = false;
        private Image m_NormalImage;
        private Image m_HoverImage;
        private Image m_DownImage;

        [Category("Appearance"), Description("Image to show when the button is not in any other state.")]
        public Image NormalImage
        {
            get { return m_NormalImage; }
            set
            {
                m_NormalImage = value;
                if (!hover && !down) Image = value;
            }
        }

        [Category("Appearance"), Description("Image to show when the button is hovered over.")]
        public Image HoverImage
        {
            get { return m_HoverImage; }
            set
            {
                m_HoverImage = value;
                if (hover && !down) Image = value;
            }
        }

        [Category("Appearance"), Description("Image to show when the button is depressed.")]
        public Image DownImage
        {
            get { return m_DownImage; }
            set
            {
                m_DownImage = value;
                if (down) Image = value;
            }
        }

        /// <summary>
        /// Result given to the parent form when the button is clicked (None leaves the form open).
        /// </summary>
        [Category("Behavior"), DefaultValue(DialogResult.None)]
        public DialogResult DialogResult { get; set; } = DialogResult.None;

        public void PerformClick()
        {
            if (Enabled) OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            // The form's DialogResult is set before base.OnClick, so Click handlers run first and
            // a modal form then closes with this result; None leaves the form's result untouched.
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            if (!down && m_HoverImage != null) Image = m_HoverImage;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            if (!down && m_NormalImage != null) Image = m_NormalImage;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            down = true;
            // The press shows DownImage whatever hover is; with DownImage null, down is still
            // recorded but the current image stays.
            if (m_DownImage != null) Image = m_DownImage;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            down = false;
            // If hover is set but HoverImage is null, the else branch shows NormalImage instead.
            if (hover && m_HoverImage != null) Image = m_HoverImage;
            else if (m_NormalImage != null) Image = m_NormalImage;
            base.OnMouseUp(e);
        }
    }
}
