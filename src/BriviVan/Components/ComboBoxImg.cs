/*
 * Wraps a ComboBox in a skinned frame made of three docked rows, each holding a left, a centre and
 * a right picture-box tile, and passes the list-binding properties through to the inner combo.
 * When the combo gains focus, every tile is reloaded from the theme folder's _Hover images and the
 * control grows 4 pixels on each side. When it loses focus, the _Normal images come back and the
 * control shrinks again. After each swap, SetLayout resizes every tile to its new image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BriviVan.Components
{
    [LookupBindingProperties("DataSource", "DataMember", "ValueMember",
    "LookupMember")]
    public partial class ComboBoxImg : UserControl
    {
        public ComboBoxImg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the inner combo's text, so the user control keeps no text of its own.
        /// </summary>
        public override string Text
        {
            get { return comboBox1.Text; }
            set { comboBox1.Text = value; }
        }

        /// <summary>
        /// Content serialization lets the designer save the inner combo's settings as part of this
        /// control.
        /// </summary>
        [Category("ComboBoxEntry"),
Description("ComboBox Control"),
DisplayName("ComboBox"),
DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBox ComboBoxControl
        {
            get { return comboBox1; }
        }

        [Category("ComboBoxEntry")]
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return comboBox1.DataSource; }
            set { comboBox1.DataSource = value; }
        }

        [Category("ComboBoxEntry")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, " +
    "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
    typeof(System.Drawing.Design.UITypeEditor))]
        [TypeConverter("System.Windows.Forms.Design.DataMemberFieldConverter, " +
    "System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string DataMember
        {
            // Maps to the combo's DisplayMember, which names the field shown for each item.
            get { return comboBox1.DisplayMember; }
            set { comboBox1.DisplayMember = value; }
        }

        [Category("ComboBoxEntry")]
        [Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design, " +
    "Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
    typeof(System.Drawing.Design.UITypeEditor))]
        public string ValueMember
        {
            get { return comboBox1.ValueMember; }
            set { comboBox1.ValueMember = value; }
        }

        [Category("ComboBoxEntry")]
        [Bindable(true)]
        [Browsable(false)]
        [DefaultValue("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LookupMember
        {
            // A null SelectedValue, as when nothing is selected, reads as an empty string. The
            // setter selects the item whose ValueMember value matches.
            get { return (comboBox1.SelectedValue != null) ? (comboBox1.SelectedValue.ToString()) : (""); }
            set { comboBox1.SelectedValue = value; }
        }

        /// <summary>
        /// Shared Paint handler for the tiles. It fills the area being redrawn with the box's Image
        /// repeated as a tile pattern, then disposes the brush. Any exception is swallowed, so a
        /// tile the brush cannot be built for just skips this fill.
        /// </summary>
        private void pictureBox3_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                PictureBox pic = (PictureBox)sender;
                TextureBrush bitmapBrush = new TextureBrush(pic.Image, WrapMode.Tile);

                e.Graphics.FillRectangle(bitmapBrush, e.ClipRectangle);
                bitmapBrush.Dispose();
            }
            catch { }
        }

        private void ComboBoxImg_Resize(object sender, EventArgs e)
        {
            // Keeps the combo 3 pixels narrower than the frame: a width of 47 gives 44.
            comboBox1.Width = this.Width - 3;
        }

        /// <summary>
        /// Recursively walks all descendants and sizes each control whose exact type is PictureBox
        /// to its BackgroundImage, so each such box needs a BackgroundImage set.
        /// </summary>
        private void SetLayout(Control ctrl)
        {
            foreach (Control cc in ctrl.Controls)
            {
                if (cc.GetType() == typeof(PictureBox))
                {
                    PictureBox pic = (PictureBox)cc;
                    cc.Width = pic.BackgroundImage.Width;
                    cc.Height = pic.BackgroundImage.Height;
                }

                SetLayout(cc);
            }
        }

        private void comboBox1_Leave(object sender, EventArgs e)
        {
            // Each call loads new Bitmaps from disk, from the MemoImg folder under the theme path.
            pbTL.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TL_Normal.png");
            pbTR.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TR_Normal.png");
            pbTC.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TC_Normal.png");

            pbCL.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CL_Normal.png");
            pbCR.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CR_Normal.png");
            pbCC.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CC_Normal.png");

            pbBL.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BL_Normal.png");
            pbBR.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BR_Normal.png");
            pbBC.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BC_Normal.png");

            // Undoes the Enter growth: height returns to 25, width shrinks by 8, and left and top
            // move forward by 4. A frame at (96, 46) goes back to (100, 50). Enter and Leave must
            // alternate, or the offsets pile up.
            this.Height = 25; this.Width -= 8; this.Left += 4; this.Top += 4;
            // Places the combo at (1, 2), 6 pixels wider than the centre tile.
            comboBox1.Width = pbCC.Width + 6; comboBox1.Height = 23; comboBox1.Top = 2; comboBox1.Left = 1;

            // The top and bottom rows take the height of their left corner images before the tiles
            // are resized.
            panel1.Height = pbTL.BackgroundImage.Height; panel2.Height = pbBL.BackgroundImage.Height;
            SetLayout(this);
        }

        private void comboBox1_Enter(object sender, EventArgs e)
        {
            pbTL.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TL_Hover.png");
            pbTR.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TR_Hover.png");
            pbTC.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\TC_Hover.png");

            pbCL.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CL_Hover.png");
            pbCR.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CR_Hover.png");
            pbCC.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\CC_Hover.png");

            pbBL.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BL_Hover.png");
            pbBR.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BR_Hover.png");
            pbBC.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\Components\\MemoImg\\BC_Hover.png");

            // Grows the frame by 4 pixels on every side and to 30 high: a frame at (100, 50) that
            // is 47 wide becomes (96, 46) and 55 wide.
            this.Height = 30; this.Width += 8; this.Left -= 4; this.Top -= 4;
            // Moves the combo to (5, 5), 6 pixels narrower than the centre tile, inside the
            // thicker hover border.
            comboBox1.Width = pbCC.Width - 6; comboBox1.Height = 23; comboBox1.Top = 5; comboBox1.Left = 5;

            panel1.Height = pbTL.BackgroundImage.Height; panel2.Height = pbBL.BackgroundImage.Height;
            SetLayout(this);
        }
    }
}
