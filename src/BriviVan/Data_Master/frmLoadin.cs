/*
 * Borderless loading splash whose background colour, background image and animation come from the
 * theme folder in Variables.AppThemes. The constructor sizes the form to its background image,
 * then places the animation and the detail label from that size. lbHeader, lbDetail and imloading
 * are public so callers can change the text. Closing is blocked until a caller clears isClose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public class frmLoading2 : Form
    {
        public Label lbHeader;
        public Label lbDetail;
        public BriviVan.Components.ButtonImg imloading;
        public bool isClose = true;

        private IContainer components = null;

        public frmLoading2()
        {
            InitializeComponent();
            // Color.ini holds the colour without a leading "#", so one is added before conversion.
            IniFile ini = new IniFile(Variables.AppThemes + "\\Color.ini");

            this.BackColor = MyFunction.HexStringToColor("#" + ini.IniReadValue("Color", "BackgroundMainForm"));

            this.BackgroundImage = new Bitmap(Variables.AppThemes + "\\MenuUtama\\bgloading.png");
            // The animated image is given as the control's normal image. The sizing below reads
            // the control's Image.
            imloading.NormalImage = new Bitmap(Variables.AppThemes + "\\MenuUtama\\loading.gif");

            // The detail strip keeps a fixed grey with white text whatever the theme says.
            lbDetail.BackColor = MyFunction.HexStringToColor("#5F5F5F");
            lbDetail.ForeColor = Color.White;

            // The form takes the background image's size, so the centring below uses the image
            // width.
            this.Width = this.BackgroundImage.Width;
            this.Height = this.BackgroundImage.Height;

            // The control takes the exact size of its image, which the centring and the label
            // width below depend on.
            imloading.Width = imloading.Image.Width;
            imloading.Height = imloading.Image.Height;
            // Centres the animation horizontally, e.g. form width 344 and image width 300 give
            // Left 22.
            imloading.Left = (this.Width - imloading.Width) / 2;

            // The detail text lines up under the animation and has the same width.
            lbDetail.Left = imloading.Left;
            lbDetail.Width = imloading.Image.Width;
        }

        private void frmLoadin_Load(object sender, EventArgs e)
        {

        }

        private void frmLoadin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While isClose is true, its default, every close request is cancelled, including
            // Close() from code. Callers must set it to false before closing.
            e.Cancel = isClose;
        }

        private void frmLoadin_Shown(object sender, EventArgs e)
        {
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
            this.lbHeader = new Label();
            this.lbDetail = new Label();
            this.imloading = new BriviVan.Components.ButtonImg();
            ((ISupportInitialize)(this.imloading)).BeginInit();
            this.SuspendLayout();
            // 
            // lbHeader
            // 
            this.lbHeader.AutoSize = true;
            this.lbHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbHeader.Location = new Point(9, 9);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new Size(103, 13);
            this.lbHeader.TabIndex = 0;
            this.lbHeader.Text = "Silahkan Tunggu. . .";
            this.lbHeader.Visible = false;
            // 
            // lbDetail
            // 
            this.lbDetail.Location = new Point(19, 76);
            this.lbDetail.Name = "lbDetail";
            this.lbDetail.Size = new Size(306, 36);
            this.lbDetail.TabIndex = 1;
            this.lbDetail.Text = "Sedang Membuka Data";
            // 
            // imloading
            // 
            this.imloading.DialogResult = DialogResult.None;
            this.imloading.DownImage = null;
            this.imloading.HoverImage = null;
            this.imloading.Location = new Point(22, 50);
            this.imloading.Name = "imloading";
            this.imloading.NormalImage = null;
            this.imloading.Size = new Size(303, 15);
            this.imloading.TabIndex = 2;
            this.imloading.TabStop = false;
            // 
            // frmLoading2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(344, 150);
            this.Controls.Add(this.imloading);
            this.Controls.Add(this.lbDetail);
            this.Controls.Add(this.lbHeader);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoading2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.frmLoadin_FormClosing);
            this.Load += new EventHandler(this.frmLoadin_Load);
            this.Shown += new EventHandler(this.frmLoadin_Shown);
            ((ISupportInitialize)(this.imloading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
