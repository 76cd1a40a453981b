/*
 * A Windows Forms form that builds a 40-pixel toolbar of image buttons and a search box across its
 * top, then dresses each control with bitmaps from the current theme folder. The constructor must
 * run InitializeComponent before loadImage, because the control fields stay null until the
 * designer code creates them. loadImage sizes each button to its normal image, shows the journal
 * button only when accounting is enabled, and reads the search panel's colour from the theme's
 * Color.ini.
 */
using System.Windows.Forms;
using BriviVan.Components;

namespace BriviVan.Transaction
{
    public class frmDaftarStandar : Form
    {
        private ButtonImg btnBaru;
        private ButtonImg btnEdit;
        private ButtonImg btnHapus;
        private ButtonImg pnlSeparator;
        private ButtonImg btnFilter;
        private ButtonImg btnUpdate;
        private ButtonImg btnJurnal;
        private ButtonImg buttonImg30;
        /// <summary>
        /// A field initializer, so it runs before the constructor body and fixes the Color.ini path
        /// from Variables.AppThemes at construction time.
        /// </summary>
        private IniFile iniColor = new IniFile($@"{Variables.AppThemes}\Color.ini");
        private Panel pnlCari;
        private ButtonImg btnCari;
        private TextBox txtCari;
        private ButtonImg btnTutup;
        private Panel pnlTop;
        private System.ComponentModel.IContainer components = null;

        public frmDaftarStandar()
        {
            InitializeComponent();
            // Needs the controls that InitializeComponent has just created; swapping these two
            // calls would throw a NullReferenceException on the first button.
            loadImage();
        }

        private void loadImage()
        {
            btnBaru.Text = "";
            btnBaru.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Normal.png");
            btnBaru.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Hover.png");
            btnBaru.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Baru_Down.png");
            // Every left-docked button takes the width of its normal image, so a wider bitmap
            // pushes every control to its right further along the row.
            btnBaru.Width = btnBaru.NormalImage.Width;

            btnEdit.Text = "";
            btnEdit.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Normal.png");
            btnEdit.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Hover.png");
            btnEdit.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Edit_Down.png");
            btnEdit.Width = btnEdit.NormalImage.Width;

            btnHapus.Text = "";
            btnHapus.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Normal.png");
            btnHapus.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Hover.png");
            btnHapus.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Hapus_Down.png");
            btnHapus.Width = btnHapus.NormalImage.Width;

            btnFilter.Text = "";
            btnFilter.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Normal.png");
            btnFilter.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Hover.png");
            btnFilter.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Filter_Down.png");
            btnFilter.Width = btnFilter.NormalImage.Width;

            btnUpdate.Text = "";
            btnUpdate.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Normal.png");
            btnUpdate.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Hover.png");
            btnUpdate.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Update_Down.png");
            btnUpdate.Width = btnUpdate.NormalImage.Width;

            btnJurnal.Text = "";
            btnJurnal.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Jurnal_Normal.png");
            btnJurnal.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Jurnal_Hover.png");
            btnJurnal.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Jurnal_Down.png");
            btnJurnal.Width = btnJurnal.NormalImage.Width;

            // The journal button's images are loaded either way; only its visibility depends on
            // the accounting feature flag.
            if (Fitur.UseAccounting)
                btnJurnal.Visible = true;
            else
                btnJurnal.Visible = false;

            // The designer sets this button to Visible = false, and nothing here changes that, so
            // it gets images but stays hidden.
            btnTutup.Text = "";
            btnTutup.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Normal.png");
            btnTutup.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Hover.png");
            btnTutup.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\Tutup_Down.png");
            btnTutup.Width = btnTutup.NormalImage.Width;

            btnCari.Text = "";
            btnCari.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Normal.png");
            btnCari.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Hover.png");
            btnCari.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\cari_Down.png");
            btnCari.Width = btnCari.NormalImage.Width;
            pnlCari.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\FrontData\\Button\\bgCari.png");
            // Resizing the left-docked search panel to its background image also moves btnCari,
            // which is docked right inside the panel.
            pnlCari.Width = pnlCari.BackgroundImage.Width;
            // The ini value is read from section "Color", key "PanelEditFrontData", and gets a "#"
            // prefix before conversion, so the file stores the hex digits without one.
            pnlCari.BackColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "PanelEditFrontData"));
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped
            // unless something else sets it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Left-docked controls are laid out in reverse order of Controls.Add, so btnBaru, added
        /// last, sits at x=0, then btnEdit at 68 (0 + 68) and btnHapus at 135 (68 + 67). Each
        /// SuspendLayout or BeginInit is paired with a ResumeLayout or EndInit at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlCari = new Panel();
            this.txtCari = new TextBox();
            this.pnlTop = new Panel();
            this.btnTutup = new ButtonImg();
            this.btnCari = new ButtonImg();
            this.buttonImg30 = new ButtonImg();
            this.btnJurnal = new ButtonImg();
            this.btnUpdate = new ButtonImg();
            this.btnFilter = new ButtonImg();
            this.pnlSeparator = new ButtonImg();
            this.btnHapus = new ButtonImg();
            this.btnEdit = new ButtonImg();
            this.btnBaru = new ButtonImg();
            this.pnlCari.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTutup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnJurnal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHapus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaru)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCari
            // 
            this.pnlCari.Controls.Add(this.btnCari);
            this.pnlCari.Controls.Add(this.txtCari);
            this.pnlCari.Dock = DockStyle.Left;
            this.pnlCari.Location = new System.Drawing.Point(413, 0);
            this.pnlCari.Name = "pnlCari";
            this.pnlCari.Size = new System.Drawing.Size(211, 40);
            this.pnlCari.TabIndex = 43;
            this.pnlCari.Tag = "325";
            // 
            // txtCari
            // 
            this.txtCari.BorderStyle = BorderStyle.None;
            this.txtCari.ForeColor = System.Drawing.Color.FromArgb(160, 109, 135);
            this.txtCari.Location = new System.Drawing.Point(7, 10);
            this.txtCari.Name = "txtCari";
            this.txtCari.Size = new System.Drawing.Size(175, 13);
            this.txtCari.TabIndex = 38;
            this.txtCari.Text = "Cari. . .";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnTutup);
            this.pnlTop.Controls.Add(this.pnlCari);
            this.pnlTop.Controls.Add(this.buttonImg30);
            this.pnlTop.Controls.Add(this.btnJurnal);
            this.pnlTop.Controls.Add(this.btnUpdate);
            this.pnlTop.Controls.Add(this.btnFilter);
            this.pnlTop.Controls.Add(this.pnlSeparator);
            this.pnlTop.Controls.Add(this.btnHapus);
            this.pnlTop.Controls.Add(this.btnEdit);
            this.pnlTop.Controls.Add(this.btnBaru);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(800, 40);
            this.pnlTop.TabIndex = 1;
            // 
            // btnTutup
            // 
            this.btnTutup.Cursor = Cursors.Hand;
            this.btnTutup.DialogResult = DialogResult.None;
            this.btnTutup.Dock = DockStyle.Right;
            this.btnTutup.DownImage = null;
            this.btnTutup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnTutup.HoverImage = null;
            this.btnTutup.Location = new System.Drawing.Point(764, 0);
            this.btnTutup.Name = "btnTutup";
            this.btnTutup.NormalImage = null;
            this.btnTutup.Size = new System.Drawing.Size(36, 40);
            this.btnTutup.TabIndex = 44;
            this.btnTutup.TabStop = false;
            this.btnTutup.Tag = "305";
            this.btnTutup.Text = "Tutup";
            this.btnTutup.Visible = false;
            // 
            // btnCari
            // 
            this.btnCari.Cursor = Cursors.Hand;
            this.btnCari.DialogResult = DialogResult.None;
            this.btnCari.Dock = DockStyle.Right;
            this.btnCari.DownImage = null;
            this.btnCari.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCari.HoverImage = null;
            this.btnCari.Location = new System.Drawing.Point(186, 0);
            this.btnCari.Name = "btnCari";
            this.btnCari.NormalImage = null;
            this.btnCari.Size = new System.Drawing.Size(25, 40);
            this.btnCari.TabIndex = 37;
            this.btnCari.TabStop = false;
            this.btnCari.Tag = "315";
            this.btnCari.Text = "Cari";
            // 
            // buttonImg30
            // 
            this.buttonImg30.DialogResult = DialogResult.None;
            this.buttonImg30.Dock = DockStyle.Left;
            this.buttonImg30.DownImage = null;
            this.buttonImg30.HoverImage = null;
            this.buttonImg30.Location = new System.Drawing.Point(401, 0);
            this.buttonImg30.Name = "buttonImg30";
            this.buttonImg30.NormalImage = null;
            this.buttonImg30.Size = new System.Drawing.Size(12, 40);
            this.buttonImg30.TabIndex = 45;
            this.buttonImg30.TabStop = false;
            this.buttonImg30.Tag = "310";
            // 
            // btnJurnal
            // 
            this.btnJurnal.Cursor = Cursors.Hand;
            this.btnJurnal.DialogResult = DialogResult.None;
            this.btnJurnal.Dock = DockStyle.Left;
            this.btnJurnal.DownImage = null;
            this.btnJurnal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnJurnal.HoverImage = null;
            this.btnJurnal.Location = new System.Drawing.Point(340, 0);
            this.btnJurnal.Name = "btnJurnal";
            this.btnJurnal.NormalImage = null;
            this.btnJurnal.Size = new System.Drawing.Size(61, 40);
            this.btnJurnal.TabIndex = 46;
            this.btnJurnal.TabStop = false;
            this.btnJurnal.Tag = "322";
            this.btnJurnal.Text = "Jurnal";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Cursor = Cursors.Hand;
            this.btnUpdate.DialogResult = DialogResult.None;
            this.btnUpdate.Dock = DockStyle.Left;
            this.btnUpdate.DownImage = null;
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnUpdate.HoverImage = null;
            this.btnUpdate.Location = new System.Drawing.Point(273, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.NormalImage = null;
            this.btnUpdate.Size = new System.Drawing.Size(67, 40);
            this.btnUpdate.TabIndex = 41;
            this.btnUpdate.TabStop = false;
            this.btnUpdate.Tag = "304";
            this.btnUpdate.Text = "Update";
            // 
            // btnFilter
            // 
            this.btnFilter.Cursor = Cursors.Hand;
            this.btnFilter.DialogResult = DialogResult.None;
            this.btnFilter.Dock = DockStyle.Left;
            this.btnFilter.DownImage = null;
            this.btnFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnFilter.HoverImage = null;
            this.btnFilter.Location = new System.Drawing.Point(216, 0);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.NormalImage = null;
            this.btnFilter.Size = new System.Drawing.Size(57, 40);
            this.btnFilter.TabIndex = 40;
            this.btnFilter.TabStop = false;
            this.btnFilter.Tag = "303";
            this.btnFilter.Text = "Filter";
            // 
            // pnlSeparator
            // 
            this.pnlSeparator.DialogResult = DialogResult.None;
            this.pnlSeparator.Dock = DockStyle.Left;
            this.pnlSeparator.DownImage = null;
            this.pnlSeparator.HoverImage = null;
            this.pnlSeparator.Location = new System.Drawing.Point(204, 0);
            this.pnlSeparator.Name = "pnlSeparator";
            this.pnlSeparator.NormalImage = null;
            this.pnlSeparator.Size = new System.Drawing.Size(12, 40);
            this.pnlSeparator.TabIndex = 39;
            this.pnlSeparator.TabStop = false;
            this.pnlSeparator.Tag = "310";
            // 
            // btnHapus
            // 
            this.btnHapus.Cursor = Cursors.Hand;
            this.btnHapus.DialogResult = DialogResult.None;
            this.btnHapus.Dock = DockStyle.Left;
            this.btnHapus.DownImage = null;
            this.btnHapus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnHapus.HoverImage = null;
            this.btnHapus.Location = new System.Drawing.Point(135, 0);
            this.btnHapus.Name = "btnHapus";
            this.btnHapus.NormalImage = null;
            this.btnHapus.Size = new System.Drawing.Size(69, 40);
            this.btnHapus.TabIndex = 38;
            this.btnHapus.TabStop = false;
            this.btnHapus.Tag = "302";
            this.btnHapus.Text = "Delete";
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = Cursors.Hand;
            this.btnEdit.DialogResult = DialogResult.None;
            this.btnEdit.Dock = DockStyle.Left;
            this.btnEdit.DownImage = null;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnEdit.HoverImage = null;
            this.btnEdit.Location = new System.Drawing.Point(68, 0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.NormalImage = null;
            this.btnEdit.Size = new System.Drawing.Size(67, 40);
            this.btnEdit.TabIndex = 37;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "301";
            this.btnEdit.Text = "Edit";
            // 
            // btnBaru
            // 
            this.btnBaru.Cursor = Cursors.Hand;
            this.btnBaru.DialogResult = DialogResult.None;
            this.btnBaru.Dock = DockStyle.Left;
            this.btnBaru.DownImage = null;
            this.btnBaru.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnBaru.HoverImage = null;
            this.btnBaru.Location = new System.Drawing.Point(0, 0);
            this.btnBaru.Name = "btnBaru";
            this.btnBaru.NormalImage = null;
            this.btnBaru.Size = new System.Drawing.Size(68, 40);
            this.btnBaru.TabIndex = 36;
            this.btnBaru.TabStop = false;
            this.btnBaru.Tag = "300";
            this.btnBaru.Text = "Add";
            // 
            // frmDaftarStandar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmDaftarStandar";
            this.ShowIcon = false;
            this.Text = "frmDaftarStandar";
            this.pnlCari.ResumeLayout(false);
            this.pnlCari.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnTutup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnJurnal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSeparator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnHapus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBaru)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
