/*
 * Frames a borderless multiline TextBox with a nine-piece image border: a top, a center and a
 * bottom panel each hold left, center and right PictureBoxes. Entering the text box loads the
 * Hover PNGs from the theme folder into all nine pieces, widens the control by 8 pixels while
 * moving it 4 pixels left, and insets the text box. Leaving the text box reverses this with the
 * Normal PNGs. After each swap, SetLayout walks the control tree and sizes each PictureBox to its
 * background image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Components
{
    public class PanelShadowImg : UserControl
    {
        private IContainer components = null;

        public PanelShadowImg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the inner text box rather than the UserControl's own text.
        /// </summary>
        public override string Text
        {
            get { return textBox1.Text; }
            set
            {
                textBox1.Text = value;
            }
        }


        /// <summary>
        /// Shared Paint handler for pbTC, pbBC, pbCL, pbCC and pbCR. It tiles the sender's Image
        /// across the clip rectangle, and any exception is swallowed.
        /// </summary>
        private void pbTC_Paint(object sender, PaintEventArgs e)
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
        /// Pressing Return while the UserControl itself has focus moves focus to the text box,
        /// which raises textBox1_Enter and switches to the Hover look.
        /// </summary>
        private void MemoImg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox1.Focus();
            }

        }

        /// <summary>
        /// Recurses through all children. Only controls whose exact type is PictureBox are sized,
        /// so subclasses are skipped, and each matched PictureBox needs a background image for its
        /// size to be read.
        /// </summary>
        void SetLayout(Control ctrl)
        {
            foreach (Control item in ctrl.Controls)
            {
                if (item.GetType() == typeof(PictureBox))
                {
                    PictureBox pb = (PictureBox)item;
                    item.Width = pb.BackgroundImage.Width;
                    item.Height = pb.BackgroundImage.Height;
                }
                SetLayout(item);
            }
        }


        private void MemoImg_Load(object sender, EventArgs e)
        {

        }

        private void textBox1_Leave(object sender, EventArgs e)
        {
            this.pbTL.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TL_Normal.png");
            this.pbTR.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TR_Normal.png");
            this.pbTC.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TC_Normal.png");

            this.pbCL.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CL_Normal.png");
            this.pbCR.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CR_Normal.png");
            this.pbCC.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CC_Normal.png");

            this.pbBL.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BL_Normal.png");
            this.pbBR.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BR_Normal.png");
            this.pbBC.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BC_Normal.png");


            // Sums the three panel heights as they stand before panel1 and panel2 are reset below;
            // with the designer sizes this is 4 + 4 + 58 = 66.
            this.Height = panel1.Height + panel2.Height + panel3.Height;
            // Reverses the widening in textBox1_Enter: a control 190 wide at Left 6 returns to 182
            // wide at Left 10. Enter and Leave have to alternate, or the control drifts.
            this.Width -= 8;
            this.Left += 4;
            // Takes the text box size from pbCC before SetLayout resizes the pieces, inset by 5
            // pixels.
            textBox1.Width = pbCC.Width - 5;
            textBox1.Height = pbCC.Height - 5;
            textBox1.Top = 4;
            textBox1.Left = 4;

            // The top and bottom rows take the height of their left corner images.
            this.panel1.Height = pbTL.BackgroundImage.Height;
            this.panel2.Height = pbBL.BackgroundImage.Height;

            SetLayout(this);
        }


        private void textBox1_Enter(object sender, EventArgs e)
        {
            this.pbTL.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TL_Hover.png");
            this.pbTR.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TR_Hover.png");
            this.pbTC.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TC_Hover.png");

            this.pbCL.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CL_Hover.png");
            this.pbCR.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CR_Hover.png");
            this.pbCC.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CC_Hover.png");

            this.pbBL.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BL_Hover.png");
            this.pbBR.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BR_Hover.png");
            this.pbBC.BackgroundImage = new Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BC_Hover.png");


            this.Height = panel1.Height + panel2.Height + panel3.Height;
            // Grows by 8 and shifts left by 4, so the frame extends equally on both sides.
            this.Width += 8;
            this.Left -= 4;
            // Insets the text box by 10 and places it at (8, 5) inside the widened frame.
            textBox1.Width = pbCC.Width - 10;
            textBox1.Height = pbCC.Height - 10;
            textBox1.Top = 5;
            textBox1.Left = 8;

            this.panel1.Height = pbTL.BackgroundImage.Height;
            this.panel2.Height = pbBL.BackgroundImage.Height;

            SetLayout(this);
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbTC = new System.Windows.Forms.PictureBox();
            this.pbTR = new System.Windows.Forms.PictureBox();
            this.pbTL = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbBC = new System.Windows.Forms.PictureBox();
            this.pbBR = new System.Windows.Forms.PictureBox();
            this.pbBL = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbCR = new System.Windows.Forms.PictureBox();
            this.pbCC = new System.Windows.Forms.PictureBox();
            this.pbCL = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTL)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBL)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCL)).BeginInit();
            this.SuspendLayout();
            // panel1
            this.panel1.Controls.Add(this.pbTC);
            this.panel1.Controls.Add(this.pbTR);
            this.panel1.Controls.Add(this.pbTL);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(182, 4);
            this.panel1.TabIndex = 8;
            // pbTC
            this.pbTC.BackgroundImage = Properties.Resources.TC_Normal;
            this.pbTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbTC.Location = new System.Drawing.Point(4, 0);
            this.pbTC.Name = "pbTC";
            this.pbTC.Size = new System.Drawing.Size(174, 4);
            this.pbTC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTC.TabIndex = 7;
            this.pbTC.TabStop = false;
            this.pbTC.Paint += new System.Windows.Forms.PaintEventHandler(this.pbTC_Paint);
            // pbTR
            this.pbTR.BackgroundImage = Properties.Resources.TR_Normal;
            this.pbTR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbTR.Location = new System.Drawing.Point(178, 0);
            this.pbTR.Name = "pbTR";
            this.pbTR.Size = new System.Drawing.Size(4, 4);
            this.pbTR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTR.TabIndex = 6;
            this.pbTR.TabStop = false;
            // pbTL
            this.pbTL.BackgroundImage = Properties.Resources.TL_Normal;
            this.pbTL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbTL.Location = new System.Drawing.Point(0, 0);
            this.pbTL.Name = "pbTL";
            this.pbTL.Size = new System.Drawing.Size(4, 4);
            this.pbTL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTL.TabIndex = 5;
            this.pbTL.TabStop = false;
            // panel2
            this.panel2.Controls.Add(this.pbBC);
            this.panel2.Controls.Add(this.pbBR);
            this.panel2.Controls.Add(this.pbBL);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 62);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(182, 4);
            this.panel2.TabIndex = 9;
            // pbBC
            this.pbBC.BackgroundImage = Properties.Resources.BC_Normal;
            this.pbBC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbBC.Location = new System.Drawing.Point(4, 0);
            this.pbBC.Name = "pbBC";
            this.pbBC.Size = new System.Drawing.Size(174, 4);
            this.pbBC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBC.TabIndex = 7;
            this.pbBC.TabStop = false;
            this.pbBC.Paint += new System.Windows.Forms.PaintEventHandler(this.pbTC_Paint);
            // pbBR
            this.pbBR.BackgroundImage = Properties.Resources.BR_Normal;
            this.pbBR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbBR.Location = new System.Drawing.Point(178, 0);
            this.pbBR.Name = "pbBR";
            this.pbBR.Size = new System.Drawing.Size(4, 4);
            this.pbBR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBR.TabIndex = 6;
            this.pbBR.TabStop = false;
            // pbBL
            this.pbBL.BackgroundImage = Properties.Resources.BL_Normal;
            this.pbBL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbBL.Location = new System.Drawing.Point(0, 0);
            this.pbBL.Name = "pbBL";
            this.pbBL.Size = new System.Drawing.Size(4, 4);
            this.pbBL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbBL.TabIndex = 5;
            this.pbBL.TabStop = false;
            // panel3
            this.panel3.Controls.Add(this.pbCR);
            this.panel3.Controls.Add(this.pbCC);
            this.panel3.Controls.Add(this.pbCL);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(182, 58);
            this.panel3.TabIndex = 10;
            // pbCR
            this.pbCR.BackgroundImage = Properties.Resources.CR_Normal;
            this.pbCR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbCR.Location = new System.Drawing.Point(178, 0);
            this.pbCR.Name = "pbCR";
            this.pbCR.Size = new System.Drawing.Size(4, 58);
            this.pbCR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCR.TabIndex = 9;
            this.pbCR.TabStop = false;
            this.pbCR.Paint += new System.Windows.Forms.PaintEventHandler(this.pbTC_Paint);
            // pbCC
            this.pbCC.BackgroundImage = Properties.Resources.CC_Normal;
            this.pbCC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbCC.Location = new System.Drawing.Point(4, 0);
            this.pbCC.Name = "pbCC";
            this.pbCC.Size = new System.Drawing.Size(178, 58);
            this.pbCC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCC.TabIndex = 8;
            this.pbCC.TabStop = false;
            this.pbCC.Paint += new System.Windows.Forms.PaintEventHandler(this.pbTC_Paint);
            // pbCL
            this.pbCL.BackgroundImage = Properties.Resources.CL_Normal;
            this.pbCL.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbCL.Location = new System.Drawing.Point(0, 0);
            this.pbCL.Name = "pbCL";
            this.pbCL.Size = new System.Drawing.Size(4, 58);
            this.pbCL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbCL.TabIndex = 7;
            this.pbCL.TabStop = false;
            this.pbCL.Paint += new System.Windows.Forms.PaintEventHandler(this.pbTC_Paint);
            // textBox1
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox1.Location = new System.Drawing.Point(4, 4);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(176, 60);
            this.textBox1.TabIndex = 12;
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // PanelShadowImg
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "PanelShadowImg";
            this.Size = new System.Drawing.Size(182, 66);
            this.Load += new System.EventHandler(this.MemoImg_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MemoImg_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTL)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBL)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// panel1 docks to the top, panel2 to the bottom, and panel3 fills the space between them;
        /// each panel holds its row's left, center and right pieces.
        /// </summary>
        private Panel panel1;
        private PictureBox pbTC;
        private PictureBox pbTR;
        private PictureBox pbTL;
        private Panel panel2;
        private PictureBox pbBC;
        private PictureBox pbBR;
        private PictureBox pbBL;
        private Panel panel3;
        private PictureBox pbCR;
        private PictureBox pbCC;
        private PictureBox pbCL;
        private TextBox textBox1;
    }
}
