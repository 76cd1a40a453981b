using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BriviVan.Components
{
    /// <summary>
    /// Button that shows one of three images by mouse state (normal, hover, pressed) and its
    /// caption as a tooltip. Set Image_Normal, not Image.
    /// </summary>
    public class ButtonTransparent : Button
    {
        // is the mouse over this button
        private bool hover = false;

        // is the mouse down on this button
        private bool down = false;

        // the image to show when the button is hovered over
        private Image m_HoverImage;

        // the image to show when the button is depressed
        private Image m_DownImage;

        // the image to show when the button is normal
        private Image m_NormalImage;

        private ToolTip tooltip = new ToolTip();
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Gets/Sets the image to show when the button is hovered over.
        /// </summary>
        [Category("Appearance"),
        Description("Image to show when the button is hovered over.")]
        public Image Image_Hover
        {
            get { return m_HoverImage; }
            set
            {
                m_HoverImage = value;
                // Takes effect at once only if the button is currently hovered.
                if (hover) this.Image = value;
            }
        }

        /// <summary>
        /// Gets/Sets the image to show when the button is depressed.
        /// </summary>
        [Category("Appearance"),
        Description("Image to show when the button is depressed.")]
        public Image Image_Down
        {
            get { return m_DownImage; }
            set
            {
                m_DownImage = value;
                // Takes effect at once only while the button is pressed.
                if (down) this.Image = value; 
                
            }
        } 

        /// <summary>
        /// Gets/Sets the image to show when the button is not in any
        /// other state.  This is the default "appearance" of the button.
        /// Do not assign the Image property directly.
        /// </summary>
        [Category("Appearance"),
        Description("Image to show when the button is not in any other state.")]
        public Image Image_Normal
        {
            get { return m_NormalImage; }
            set
            {
                m_NormalImage = value;
                // Shown at once only when neither hovered nor pressed.
                if (!hover && !down) this.Image = value;
            }
        }

        /// <summary>
        /// Raises the MouseMove event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnMouseMove(
            System.Windows.Forms.MouseEventArgs e)
        {
            hover = true;
            if (down)
            {
                // While pressed, moving keeps the down image; the comparison skips reassigning it
                // on every move.
                if (m_DownImage != null &&
                    this.Image != m_DownImage) Image = m_DownImage;
            }
            else
            {
                // Without a hover image the normal one is shown.
                if (m_HoverImage != null) this.Image = m_HoverImage;
                else this.Image = m_NormalImage;
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Raises the MouseLeave event.
        /// Overrides Control.OnMouseLeave.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            // Leaving always drops back to the normal image and hides the tooltip.
            this.Image = m_NormalImage;
            tooltip.Hide(this);
            base.OnMouseLeave(e);

        }

        /// <summary>
        /// Raises the MouseEnter event.
        /// Overrides Control.OnMouseEnter.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            String btnTootik = this.Text;
            // Only the first '&' is removed: "&Ok" shows "Ok", "A&&B" shows "A&B".
            int index = btnTootik.IndexOf("&");
            if (index != -1)
            {
                btnTootik = btnTootik.Remove(index, 1);
            }
            tooltip.SetToolTip(this, btnTootik);
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Raises the MouseDown event.
        /// Overrides Control.OnMouseDown.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Taking focus lets OnLeave restore the normal image once focus moves elsewhere.
            this.Focus();
            OnMouseUp(null); // solves mouseup unfired bug 
            down = true;
            // Without a down image the current image stays.
            if (m_DownImage != null) Image = m_DownImage;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Raises the MouseUp event.
        /// Overrides Control.OnMouseUp.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            down = false;
            if (hover)
            {
                // Hovered with no hover image: the image is left as it was.
                if (m_HoverImage != null) Image = m_HoverImage;
            }
            else Image = m_NormalImage;
            if (e != null) base.OnMouseUp(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Losing focus resets to the normal image even if the mouse is still over the button.
            Image = m_NormalImage;
            base.OnLeave(e);
        }
        protected override void OnBackgroundImageChanged(EventArgs e)
        {
            if (BackgroundImage != null)
            {
                this.Width = BackgroundImage.Width;
                this.Height = BackgroundImage.Height;
            }
            base.OnBackgroundImageChanged(e);
        }

        #region Hide some properties that are not supported by this control

        /// <summary>
        /// Hides the base class Image property from the designer
        /// because we don't want the user to reference it.  Instead
        /// we use Image_Normal.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image Image
        {
            // Hidden from the designer; the three state images drive it.
            get { return base.Image; }
            set { base.Image = value; }
        }

        /// <summary>
        /// Hides the backgroundimagelayout property.  Doesn't apply to this control.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout
        {
            get { return base.BackgroundImageLayout; }
            set { base.BackgroundImageLayout = value; }
        }
        /// <summary>
        /// Hides the background image property because it is not used.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image BackgroundImage
        {
            get { return base.BackgroundImage; }
            set { base.BackgroundImage = value; }
        }
        /// <summary>
        /// Hides the FlatStyle property because this control is always flat.
        /// </summary>
        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new FlatStyle FlatStyle
        {
            // Any assigned value becomes Flat; with no getter the property is write-only.
            set { base.FlatStyle = FlatStyle.Flat; }
        }

        #endregion

    }
}
