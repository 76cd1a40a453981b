/*
 * Wraps a borderless TextBox over three picture boxes that draw a left cap, a tiled centre and a
 * right cap as its frame. Text and TextImg both forward to the inner box, and TextBoxControl
 * exposes it for the designer. Setting the cap images resizes the caps, and the left image's
 * height sets the control height and the text inset. On focus the inner box swaps all three images
 * for the Enter set loaded from the theme folder and grows the control by 4 pixels on each side;
 * on leaving it loads the Normal set and shrinks back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace BriviVan.Components
{
    public class textBoxImg : UserControl
    {
        private PictureBox pbLeft;
        private PictureBox pbCenter;
        private PictureBox pbRight;
        private TextBox textBox1;
        private System.ComponentModel.IContainer components = null;

        public textBoxImg()
        {
            InitializeComponent();
        }

        public override string Text
        {
            set
            {
                textBox1.Text = value;
            }
            get
            {
                return textBox1.Text;
            }
        }

        /// <summary>
        /// Content serialization makes the designer save the inner TextBox's own properties rather
        /// than replace the box.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content),
        Category("TextBoxImg"),
        DisplayName("TextBox"),
        Description("Text Box Control")]
        public TextBox TextBoxControl
        {
            get
            {
                return textBox1;
            }
        }

        [Bindable(true),
        Category("TextBoxImg"),
        DisplayName("Text"),
        Description("Text Box Image")]
        public String TextImg
        {
            set
            {
                textBox1.Text = value;
            }
            get
            {
                return textBox1.Text;
            }
        }

        [Bindable(true),
        Category("TextBoxImg"),
        DisplayName("ImageLeft"),
        Description("Picture Box Image")]
        public Image ImageLeft
        {
            get
            {
                return pbLeft.BackgroundImage;
            }
            set
            {
                pbLeft.BackgroundImage = value;
            }
        }

        [Bindable(true),
       Category("TextBoxImg"),
       DisplayName("ImageCenter"),
       Description("Picture Box Image")]
        public Image ImageCenter
        {
            get
            {
                return pbCenter.BackgroundImage;
            }
            set
            {
                pbCenter.BackgroundImage = value;
            }
        }

        [Bindable(true),
        Category("TextBoxImg"),
        DisplayName("ImageRight"),
        Description("Picture Box Image")]
        public Image ImageRight
        {
            get
            {
                return pbRight.BackgroundImage;
            }
            set
            {
                pbRight.BackgroundImage = value;
            }
        }

        private void pictureBox1_BackgroundImageChanged(object sender, EventArgs e)
        {
            this.Height = this.pbLeft.BackgroundImage.Height;
        }

        private void textBoxImg_MouseHover(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sizes the left cap and sets the control height from its image. A 20-pixel-high image
        /// gives a 4-pixel inset on top and left, and any other height gives an 8-pixel one, with
        /// the text width taken from the centre box's width minus that inset.
        /// </summary>
        private void pbLeft_BackgroundImageChanged(object sender, EventArgs e)
        {
            pbLeft.Width = this.pbLeft.BackgroundImage.Width;
            if (pbLeft.BackgroundImage.Height == 20)
            {
                this.Height = this.pbLeft.BackgroundImage.Height;
                textBox1.Width = this.pbCenter.Width - 4;
                textBox1.Top = 4;
                textBox1.Left = 4;
            }
            else
            {
                this.Height = this.pbLeft.BackgroundImage.Height;
                textBox1.Width = this.pbCenter.Width - 8;
                textBox1.Top = 8;
                textBox1.Left = 8;
            }
        }

        private void pbRight_BackgroundImageChanged(object sender, EventArgs e)
        {
            this.pbRight.Width = this.pbRight.BackgroundImage.Width;
        }

        /// <summary>
        /// Keeps the three picture boxes on the control's BackColor, which starts Transparent.
        /// </summary>
        private void textBoxImg_BackColorChanged(object sender, EventArgs e)
        {
            this.pbLeft.BackColor = this.BackColor;
            this.pbCenter.BackColor = this.BackColor;
            this.pbRight.BackColor = this.BackColor;
        }

        private void pbRight_BackgroundImageLayoutChanged(object sender, EventArgs e)
        {

            this.pbRight.Width = this.pbRight.BackgroundImage.Width;
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {
            // Images are loaded from the AppThemes folder on every focus. pbLeft is set after
            // pbCenter because its change handler reads pbCenter.Width. Example: a control at
            // (100, 50) and 200 wide moves to (96, 46) and becomes 208 wide; the inner box,
            // anchored right, widens with it.
            this.pbCenter.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Components\TextBoxImg\Enter_Tengah.png");
            this.pbLeft.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Components\TextBoxImg\Enter_Kiri.png");
            this.pbRight.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Components\TextBoxImg\Enter_Kanan.png");
            this.Top = this.Top - 4;
            this.Left = this.Left - 4;
            this.Width = this.Width + 8;
        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            // Mirrors the Enter handler; the 4-pixel moves and the 8-pixel width change must stay
            // equal and opposite, or each focus cycle shifts the control.
            this.pbCenter.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Components\TextBoxImg\Normal_Tengah.png");
            this.pbLeft.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Components\TextBoxImg\Normal_Kiri.png");
            this.pbRight.BackgroundImage = new Bitmap(Variables.AppThemes + @"\Components\TextBoxImg\Normal_Kanan.png");
            this.Top = this.Top + 4;
            this.Left = this.Left + 4;
            this.Width = this.Width - 8;
        }

        private void textBoxImg_Load(object sender, EventArgs e)
        {

        }

        private void pbCenter_Paint(object sender, PaintEventArgs e)
        {
            // Tiles the sender's Image across the area being repainted; any exception, such as one
            // from a box with no Image set, is swallowed and nothing is tiled.
            try
            {
                PictureBox pictureBox = (PictureBox)sender;
                TextureBrush textureBrush = new TextureBrush(pictureBox.Image, WrapMode.Tile);
                e.Graphics.FillRectangle(textureBrush, e.ClipRectangle);
                textureBrush.Dispose();
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.pbCenter = new System.Windows.Forms.PictureBox();
            this.pbLeft = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox1.Location = new System.Drawing.Point(4, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(194, 13);
            this.textBox1.TabIndex = 3;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // pbRight
            // 
            this.pbRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbRight.Location = new System.Drawing.Point(198, 0);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(2, 20);
            this.pbRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRight.TabIndex = 2;
            this.pbRight.TabStop = false;
            this.pbRight.BackgroundImageChanged += new System.EventHandler(this.pbRight_BackgroundImageChanged);
            this.pbRight.BackgroundImageLayoutChanged += new System.EventHandler(this.pbRight_BackgroundImageLayoutChanged);
            this.pbRight.MouseHover += new System.EventHandler(this.textBoxImg_MouseHover);
            // 
            // pbCenter
            // 
            this.pbCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCenter.Location = new System.Drawing.Point(2, 0);
            this.pbCenter.Name = "pbCenter";
            this.pbCenter.Size = new System.Drawing.Size(198, 20);
            this.pbCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCenter.TabIndex = 1;
            this.pbCenter.TabStop = false;
            this.pbCenter.Paint += new System.Windows.Forms.PaintEventHandler(this.pbCenter_Paint);
            this.pbCenter.MouseHover += new System.EventHandler(this.textBoxImg_MouseHover);
            // 
            // pbLeft
            // 
            this.pbLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbLeft.Location = new System.Drawing.Point(0, 0);
            this.pbLeft.Name = "pbLeft";
            this.pbLeft.Size = new System.Drawing.Size(2, 20);
            this.pbLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLeft.TabIndex = 0;
            this.pbLeft.TabStop = false;
            this.pbLeft.BackgroundImageChanged += new System.EventHandler(this.pbLeft_BackgroundImageChanged);
            this.pbLeft.MouseHover += new System.EventHandler(this.textBoxImg_MouseHover);
            // 
            // textBoxImg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pbRight);
            this.Controls.Add(this.pbCenter);
            this.Controls.Add(this.pbLeft);
            this.Name = "textBoxImg";
            this.Size = new System.Drawing.Size(200, 20);
            this.Load += new System.EventHandler(this.textBoxImg_Load);
            this.BackColorChanged += new System.EventHandler(this.textBoxImg_BackColorChanged);
            this.MouseHover += new System.EventHandler(this.textBoxImg_MouseHover);
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
