/*
 * Draws a resizable frame from nine images: a top row, a bottom row and a filling middle row, each
 * with a left and right edge around a stretching centre, and the content area in the middle. Each
 * image property sets a picture box's background image and matches that box's width to the image
 * width; the left-corner setters also fix the height of the top or bottom row. BackgroundColor
 * paints every edge box and panel, while ContentColor paints only the middle cell and its row, so
 * the two colours can differ.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Components
{
    public class PanelShadowImage : UserControl
    {
        /// <summary>
        /// Outer panel docked to fill the control; it holds the three rows.
        /// </summary>
        private Panel panel1;
        private Panel panel3;
        private PictureBox pbCR;
        private PictureBox pbCC;
        private PictureBox pbCL;
        private Panel panel2;
        private PictureBox pbBC;
        private PictureBox pbBR;
        private PictureBox pbBL;
        private Panel panel4;
        private PictureBox pbTC;
        private PictureBox pbTR;
        private PictureBox pbTL;

        [Category("Appearance")]
        [Description("Top Left Image.")]
        public System.Drawing.Image ImageTopLeft
        {
            get { return pbTL.BackgroundImage; }
            // The value must not be null: its Width and Height are read right after assignment, so
            // this one image sets both the corner width and the top row height.
            set { pbTL.BackgroundImage = value;
                pbTL.Width = pbTL.BackgroundImage.Width;
                panel4.Height = pbTL.BackgroundImage.Height;
            }
        }

        [Category("Appearance")]
        [Description("Top Center Image.")]
        public System.Drawing.Image ImageTopCenter
        {
            get { return pbTC.BackgroundImage; }
            set { pbTC.BackgroundImage = value;
            pbTC.Width = pbTC.BackgroundImage.Width;
            }
        }

        [Category("Appearance")]
        [Description("Top Right Image.")]
        public System.Drawing.Image ImageTopRight
        {
            get { return pbTR.BackgroundImage; }
            set { pbTR.BackgroundImage = value;
                pbTR.Width = pbTR.BackgroundImage.Width;
            }
        }

        [Category("Appearance")]
        [Description("Center Left Image.")]
        public System.Drawing.Image ImageCenterLeft
        {
            get { return pbCL.BackgroundImage; }
            set { pbCL.BackgroundImage = value;
            pbCL.Width = pbCL.BackgroundImage.Width;    
            }
        }

        [Category("Appearance")]
        [Description("Center Center Image.")]
        public System.Drawing.Image ImageCenterCenter
        {
            get { return pbCC.BackgroundImage; }
            set { pbCC.BackgroundImage = value;
            pbCC.Width = pbCC.BackgroundImage.Width;
            }
        }

        [Category("Appearance")]
        [Description("Center Right Image.")]
        public System.Drawing.Image ImageCenterRight
        {
            get { return pbCR.BackgroundImage; }
            set { pbCR.BackgroundImage = value;
            pbCR.Width = pbCR.BackgroundImage.Width;
            }
        }


        [Category("Appearance")]
        [Description("Top Buttom Image.")]
        public System.Drawing.Image ImageButtomLeft
        {
            get { return pbBL.BackgroundImage; }
            set { pbBL.BackgroundImage = value;
                pbBL.Width = pbBL.BackgroundImage.Width;
                // Only the bottom-left image sets the bottom row height; the bottom centre and
                // right images leave it unchanged.
                panel2.Height = pbBL.BackgroundImage.Height;
            }
        }

        [Category("Appearance")]
        [Description("Top Buttom Image.")]
        public System.Drawing.Image ImageButtomCenter
        {
            get { return pbBC.BackgroundImage; }
            set { pbBC.BackgroundImage = value;
            pbBC.Width = pbBC.BackgroundImage.Width;
            }
        }

        [Category("Appearance")]
        [Description("Top Buttom Image.")]
        public System.Drawing.Image ImageButtomRight
        {
            get { return pbBR.BackgroundImage; }
            set { pbBR.BackgroundImage = value;
            pbBR.Width = pbBR.BackgroundImage.Width;
            }
        }
        

        [Category("Appearance")]
        [Description("Background Color.")]
        private Color _BackgroundColor = Color.White;

        public Color BackgroundColor
        {
            set
            {
                // The value reaches every edge box, the control itself and panels 1, 2 and 4, but
                // not pbCC or panel3, which ContentColor owns.
                _BackgroundColor = value;
                pbTC.BackColor = _BackgroundColor;
                pbTL.BackColor = _BackgroundColor;
                pbTR.BackColor = _BackgroundColor;
                pbCL.BackColor = _BackgroundColor;
                pbCR.BackColor = _BackgroundColor;
                pbBC.BackColor = _BackgroundColor;
                pbBL.BackColor = _BackgroundColor;
                pbBR.BackColor = _BackgroundColor;
                this.BackColor = _BackgroundColor;
                panel1.BackColor = _BackgroundColor;
                panel2.BackColor = _BackgroundColor;
                panel4.BackColor = _BackgroundColor;
                
            }
            get { return _BackgroundColor; }
        }

        [Category("Appearance")]
        [Description("Conent Color.")]
        private Color _ContentColor = Color.White;

        public Color ContentColor
        {
            set
            {
                // The value reaches only the centre image box and the middle row panel; the middle
                // row's edge boxes stay with BackgroundColor.
                _ContentColor = value;
                pbCC.BackColor = _ContentColor;
                panel3.BackColor = _ContentColor;
            }
            get { return _ContentColor; }
        }

        private System.ComponentModel.IContainer components = null;

        public PanelShadowImage()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Docked children are laid out in reverse order of adding, so
        /// panel4 (Top) and panel2 (Bottom) claim their strips first, and panel3 (Fill), added
        /// first, gets what remains. At the default 239 by 83 size with 4-pixel rows, that leaves
        /// 239 by 75 for the middle row.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbCR = new System.Windows.Forms.PictureBox();
            this.pbCC = new System.Windows.Forms.PictureBox();
            this.pbCL = new System.Windows.Forms.PictureBox();
            this.pbTC = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbBC = new System.Windows.Forms.PictureBox();
            this.pbBR = new System.Windows.Forms.PictureBox();
            this.pbBL = new System.Windows.Forms.PictureBox();
            this.pbTR = new System.Windows.Forms.PictureBox();
            this.pbTL = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTC)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTL)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 83);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbCR);
            this.panel3.Controls.Add(this.pbCC);
            this.panel3.Controls.Add(this.pbCL);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(239, 75);
            this.panel3.TabIndex = 18;
            // 
            // pbCR
            // 
            this.pbCR.BackgroundImage = global::BriviVan.Properties.Resources.CR_Normal;
            this.pbCR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbCR.Location = new System.Drawing.Point(235, 0);
            this.pbCR.Name = "pbCR";
            this.pbCR.Size = new System.Drawing.Size(4, 75);
            this.pbCR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCR.TabIndex = 9;
            this.pbCR.TabStop = false;
            // 
            // pbCC
            // 
            this.pbCC.BackgroundImage = global::BriviVan.Properties.Resources.CC_Normal;
            this.pbCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCC.Location = new System.Drawing.Point(4, 0);
            this.pbCC.Name = "pbCC";
            this.pbCC.Size = new System.Drawing.Size(235, 75);
            this.pbCC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCC.TabIndex = 8;
            this.pbCC.TabStop = false;
            // 
            // pbCL
            // 
            this.pbCL.BackgroundImage = global::BriviVan.Properties.Resources.CL_Normal;
            this.pbCL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbCL.Location = new System.Drawing.Point(0, 0);
            this.pbCL.Name = "pbCL";
            this.pbCL.Size = new System.Drawing.Size(4, 75);
            this.pbCL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCL.TabIndex = 7;
            this.pbCL.TabStop = false;
            // 
            // pbTC
            // 
            this.pbTC.BackgroundImage = global::BriviVan.Properties.Resources.TC_Normal;
            this.pbTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbTC.Location = new System.Drawing.Point(4, 0);
            this.pbTC.Name = "pbTC";
            this.pbTC.Size = new System.Drawing.Size(231, 4);
            this.pbTC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTC.TabIndex = 7;
            this.pbTC.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pbBC);
            this.panel2.Controls.Add(this.pbBR);
            this.panel2.Controls.Add(this.pbBL);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 79);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(239, 4);
            this.panel2.TabIndex = 17;
            // 
            // pbBC
            // 
            this.pbBC.BackgroundImage = global::BriviVan.Properties.Resources.BC_Normal;
            this.pbBC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBC.Location = new System.Drawing.Point(4, 0);
            this.pbBC.Name = "pbBC";
            this.pbBC.Size = new System.Drawing.Size(231, 4);
            this.pbBC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBC.TabIndex = 7;
            this.pbBC.TabStop = false;
            // 
            // pbBR
            // 
            this.pbBR.BackgroundImage = global::BriviVan.Properties.Resources.BR_Normal;
            this.pbBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbBR.Location = new System.Drawing.Point(235, 0);
            this.pbBR.Name = "pbBR";
            this.pbBR.Size = new System.Drawing.Size(4, 4);
            this.pbBR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBR.TabIndex = 6;
            this.pbBR.TabStop = false;
            // 
            // pbBL
            // 
            this.pbBL.BackgroundImage = global::BriviVan.Properties.Resources.BL_Normal;
            this.pbBL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbBL.Location = new System.Drawing.Point(0, 0);
            this.pbBL.Name = "pbBL";
            this.pbBL.Size = new System.Drawing.Size(4, 4);
            this.pbBL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBL.TabIndex = 5;
            this.pbBL.TabStop = false;
            // 
            // pbTR
            // 
            this.pbTR.BackgroundImage = global::BriviVan.Properties.Resources.TR_Normal;
            this.pbTR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbTR.Location = new System.Drawing.Point(235, 0);
            this.pbTR.Name = "pbTR";
            this.pbTR.Size = new System.Drawing.Size(4, 4);
            this.pbTR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTR.TabIndex = 6;
            this.pbTR.TabStop = false;
            // 
            // pbTL
            // 
            this.pbTL.BackgroundImage = global::BriviVan.Properties.Resources.TL_Normal;
            this.pbTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbTL.Location = new System.Drawing.Point(0, 0);
            this.pbTL.Name = "pbTL";
            this.pbTL.Size = new System.Drawing.Size(4, 4);
            this.pbTL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTL.TabIndex = 5;
            this.pbTL.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pbTC);
            this.panel4.Controls.Add(this.pbTR);
            this.panel4.Controls.Add(this.pbTL);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(239, 4);
            this.panel4.TabIndex = 16;
            // 
            // PanelShadowImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "PanelShadowImage";
            this.Size = new System.Drawing.Size(239, 83);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTC)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTL)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
