/*
 * Builds a themed button from three image strips (left, center and right) with a flat, transparent
 * Button laid over the center strip. Mouse and focus events on that inner button swap all three
 * strips to a matching set of PNG files from the theme folder in Variables.AppThemes: Normal,
 * Hover, Click, Down or Disable. The side strips then resize to fit their new images. Clicks on
 * the inner button are raised again as this control's own Click. Two flags shared by the handlers,
 * isEnter and isDisable, decide which set a mouse leave restores and keep the images fixed while
 * the control is disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace BriviVan.Components
{
    public class MyBtnImg : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// True after the inner button gains focus or is pressed, and false after it loses focus.
        /// MouseLeave reads it to keep the Click images, rather than the Normal ones, while focus
        /// stays on the button.
        /// </summary>
        private bool isEnter;
        /// <summary>
        /// Holds the negation of Enabled and is set only in MyBtnImg_EnabledChanged. While it is
        /// true, each mouse and focus handler returns before touching images, so the Disable set
        /// stays shown.
        /// </summary>
        private bool isDisable;
        /// <summary>
        /// Backing store for DialogResult; the shown code only stores and returns it.
        /// </summary>
        private DialogResult m_DialogResult;

        public MyBtnImg()
        {
            InitializeComponent();
            // Moving the inner button into the center strip makes its Fill dock cover only the
            // area between the side strips. The transparent colors set below let the strip image
            // show behind the text, and the flat style draws no colored hover or press highlight
            // of its own.
            ImageListButton.Parent = imCenter;
            ImageListButton.BackColor = Color.Transparent;
            ImageListButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
            ImageListButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
        }

        public DialogResult DialogResult
        {
            get { return m_DialogResult; }
            set { m_DialogResult = value; }
        }

        /// <summary>
        /// Raises this control's Click directly through UserControl.OnClick, the same call
        /// ImageListButton_Click makes, so code can trigger the button without a mouse.
        /// </summary>
        public void PerformClick()
        {
            base.OnClick(System.EventArgs.Empty);
        }

        /// <summary>
        /// Shows the inner button's text in the designer under the name Text. Text below forwards
        /// to the same button, so both always return the same value.
        /// </summary>
        [System.ComponentModel.DisplayName("Text")]
        public string TextImg
        {
            get { return this.ImageListButton.Text; }
            set { this.ImageListButton.Text = value; }
        }

        public override string Text
        {
            get
            {
                return this.ImageListButton.Text;
            }
            set
            {

                this.ImageListButton.Text = value;
            }
        }

        private void labelTransparent1_Enter(object sender, EventArgs e)
        {
            // The flag is recorded before the disabled check so the focus state is still right for
            // the next MouseLeave once the control is enabled again.
            this.isEnter = true;
            if (isDisable)
                return;
            imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnClick_Left.png");
            imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnClick_Center.png");
            imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnClick_Right.png");
        }

        private void labelTransparent1_Leave(object sender, EventArgs e)
        {
            isEnter = false;
            if (isDisable)
                return;
            imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Left.png");
            imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Center.png");
            imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Right.png");
        }
        private void labelTransparent1_MouseDown(object sender, MouseEventArgs e)
        {
            isEnter = true;
            if (isDisable)
                return;
            imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnDown_Left.png");
            imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnDown_Center.png");
            imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnDown_Right.png");

        }

        private void labelTransparent1_MouseEnter(object sender, EventArgs e)
        {
            if (isDisable)
                return;
            imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnClick_Left.png");
            imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnClick_Center.png");
            imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnClick_Right.png");
        }

        private void labelTransparent1_MouseHover(object sender, EventArgs e)
        {
            if (isDisable)
                return;
            imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnHover_Left.png");
            imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnHover_Center.png");
            imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnHover_Right.png");
        }

        private void labelTransparent1_MouseLeave(object sender, EventArgs e)
        {
            if (isDisable)
                return;
            // If focus is still on the button, the Click set stays after the pointer leaves;
            // otherwise the Normal set returns.
            if (this.isEnter)
            {
                imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnClick_Left.png");
                imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnClick_Center.png");
                imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnClick_Right.png");
            }
            else
            {
                imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Left.png");
                imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Center.png");
                imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Right.png");
            }
        }
        /// <summary>
        /// After a press the pointer is still over the button, so the Hover set replaces the Down
        /// set.
        /// </summary>
        private void labelTransparent1_MouseUp(object sender, MouseEventArgs e)
        {
            if (isDisable)
                return;
            imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnHover_Left.png");
            imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnHover_Center.png");
            imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnHover_Right.png");
        }


        /// <summary>
        /// Tiles the sender's Image over the clip rectangle with a brush that is disposed right
        /// after use. Any exception, such as a failed cast of the sender to PictureBox or a missing
        /// image, is swallowed, so nothing is thrown out of the handler.
        /// </summary>
        private void imCenter_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                PictureBox pb = (PictureBox)sender;
                TextureBrush _brush = new TextureBrush(pb.Image, System.Drawing.Drawing2D.WrapMode.Tile);
                e.Graphics.FillRectangle(_brush, e.ClipRectangle);
                _brush.Dispose();
            }
            catch { }

        }

        /// <summary>
        /// The left strip sets both its own width and the height of the whole control. For example,
        /// a 4x30 left image gives a 4-pixel strip and a 30-pixel-tall button, while the right
        /// strip below adjusts only its width.
        /// </summary>
        private void imLeft_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (imLeft.BackgroundImage != null)
            {
                imLeft.Width = imLeft.BackgroundImage.Width;
                Height = imLeft.BackgroundImage.Height;
            }
        }

        private void imRight_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (imRight.BackgroundImage != null)
                imRight.Width = imRight.BackgroundImage.Width;
        }

        /// <summary>
        /// Applies the Normal set and the theme font color. The color comes from key
        /// ButtonFontColor in section Color of Color.ini and is prefixed with '#' before
        /// conversion. A failure inside the try stops at that step, so the images and color already
        /// assigned stay, and the designer ones remain for the rest.
        /// </summary>
        private void MyBtnImg_Load(object sender, EventArgs e)
        {

            IniFile MyIni = new IniFile(Variables.AppThemes + "\\Color.ini");
            try
            {
                this.imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Left.png");
                this.imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Center.png");
                this.imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Right.png");

                this.ImageListButton.ForeColor = MyFunction.HexStringToColor("#" + MyIni.IniReadValue("Color", "ButtonFontColor"));
            }
            catch { }

        }

        /// <summary>
        /// Raises a click on the inner button again as this control's own Click, so handlers
        /// attached to MyBtnImg fire.
        /// </summary>
        private void ImageListButton_Click(object sender, EventArgs e)
        {
            base.OnClick(System.EventArgs.Empty);
        }

        private void MyBtnImg_EnabledChanged(object sender, EventArgs e)
        {
            // The sender is this control, because the handler is wired to its own EnabledChanged.
            // Enabling the control again always returns to the Normal set, whatever the focus or
            // pointer position.
            if (!(sender as MyBtnImg).Enabled)
            {
                isDisable = true;
                imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnDisable_Left.png");
                imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnDisable_Center.png");
                imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnDisable_Right.png");
            }
            else
            {
                isDisable = false;
                imLeft.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Left.png");
                imCenter.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Center.png");
                imRight.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\Button\\btnNormal_Right.png");

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code


        private void InitializeComponent()
        {
            this.ImageListButton = new System.Windows.Forms.Button();
            this.imRight = new BriviVan.Components.ButtonImg();
            this.imLeft = new BriviVan.Components.ButtonImg();
            this.imCenter = new BriviVan.Components.ButtonImg();
            ((System.ComponentModel.ISupportInitialize)(this.imRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imCenter)).BeginInit();
            this.SuspendLayout();
            // ImageListButton
            this.ImageListButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImageListButton.FlatAppearance.BorderSize = 0;
            this.ImageListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImageListButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ImageListButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ImageListButton.Location = new System.Drawing.Point(3, 0);
            this.ImageListButton.Name = "ImageListButton";
            this.ImageListButton.Size = new System.Drawing.Size(144, 23);
            this.ImageListButton.TabIndex = 3;
            this.ImageListButton.Text = "Test";
            this.ImageListButton.UseVisualStyleBackColor = true;
            this.ImageListButton.Click += new System.EventHandler(this.ImageListButton_Click);
            this.ImageListButton.Enter += new System.EventHandler(this.labelTransparent1_Enter);
            this.ImageListButton.Leave += new System.EventHandler(this.labelTransparent1_Leave);
            this.ImageListButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelTransparent1_MouseDown);
            this.ImageListButton.MouseLeave += new System.EventHandler(this.labelTransparent1_MouseLeave);
            this.ImageListButton.MouseHover += new System.EventHandler(this.labelTransparent1_MouseHover);
            this.ImageListButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelTransparent1_MouseUp);
            // imRight
            this.imRight.BackgroundImage = Properties.Resources.btnNormal_Right;
            this.imRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.imRight.DownImage = null;
            this.imRight.HoverImage = null;
            this.imRight.Location = new System.Drawing.Point(147, 0);
            this.imRight.Name = "imRight";
            this.imRight.NormalImage = null;
            this.imRight.Size = new System.Drawing.Size(3, 23);
            this.imRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imRight.TabIndex = 1;
            this.imRight.TabStop = false;
            this.imRight.BackgroundImageChanged += new System.EventHandler(this.imRight_BackgroundImageChanged);
            // imLeft
            this.imLeft.BackgroundImage = Properties.Resources.btnNormal_Left;
            this.imLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.imLeft.DownImage = null;
            this.imLeft.HoverImage = null;
            this.imLeft.Location = new System.Drawing.Point(0, 0);
            this.imLeft.Name = "imLeft";
            this.imLeft.NormalImage = null;
            this.imLeft.Size = new System.Drawing.Size(3, 23);
            this.imLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imLeft.TabIndex = 0;
            this.imLeft.TabStop = false;
            this.imLeft.BackgroundImageChanged += new System.EventHandler(this.imLeft_BackgroundImageChanged);
            // imCenter
            this.imCenter.BackgroundImage = Properties.Resources.btnNormal_Center;
            this.imCenter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.imCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imCenter.DownImage = null;
            this.imCenter.HoverImage = null;
            this.imCenter.Location = new System.Drawing.Point(0, 0);
            this.imCenter.Name = "imCenter";
            this.imCenter.NormalImage = null;
            this.imCenter.Size = new System.Drawing.Size(150, 23);
            this.imCenter.TabIndex = 2;
            this.imCenter.TabStop = false;
            this.imCenter.Paint += new System.Windows.Forms.PaintEventHandler(this.imCenter_Paint);
            // MyBtnImg
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ImageListButton);
            this.Controls.Add(this.imRight);
            this.Controls.Add(this.imLeft);
            this.Controls.Add(this.imCenter);
            this.Name = "MyBtnImg";
            this.Size = new System.Drawing.Size(150, 23);
            this.Load += new System.EventHandler(this.MyBtnImg_Load);
            this.EnabledChanged += new System.EventHandler(this.MyBtnImg_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.imRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imCenter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The three slices of the button face: the left and right slices dock to the edges and
        /// size to their images, and the center fills the rest and hosts the inner button.
        /// </summary>
        private ButtonImg imLeft;
        private ButtonImg imRight;
        private ButtonImg imCenter;
        private Button ImageListButton;
    }
}
