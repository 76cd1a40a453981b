/*
 * Shows the rows an import could not process, as read-only text under a title. The caller fills
 * the dialog through RunError, which sets the window caption, the header label and the message
 * text, and then shows it. Tutup closes it.
 */
using System;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Error list of the CSV imports: shows the rows that could not be imported, one message a
    /// line, under the title of the import that produced them.
    /// </summary>
    public class FrmError : frmStandar
    {
        private TextBox txtError;
        private Panel panel4;
        private Button btnTutup;
        private System.ComponentModel.IContainer components = null;

        public FrmError()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        /// <summary>
        /// Fills the dialog; the caller shows it.
        /// </summary>
        public void RunError(string judul, string pesanError)
        {
            Text = judul;
            lbInfoDataMaster.Text = judul;
            txtError.Text = pesanError;
            // Setting SelectionStart to 0 puts the caret at the first message.
            txtError.SelectionStart = 0;
        }

        private void btnTutup_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The box has word wrap turned off and scroll bars on both sides, so each message stays on
        /// one line. It is anchored on all four sides so it grows with the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtError = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnTutup = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(560, 60);
            this.panel10001.Size = new System.Drawing.Size(520, 2);
            this.txtError.Location = new System.Drawing.Point(10, 66);
            this.txtError.Multiline = true;
            this.txtError.ReadOnly = true;
            this.txtError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtError.WordWrap = false;
            this.txtError.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtError.Size = new System.Drawing.Size(540, 290);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Size = new System.Drawing.Size(560, 38);
            this.btnTutup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnTutup.Location = new System.Drawing.Point(488, 7);
            this.btnTutup.Size = new System.Drawing.Size(62, 25);
            this.btnTutup.Text = "&Tutup";
            this.btnTutup.Click += new System.EventHandler(this.btnTutup_Click);
            this.panel4.Controls.Add(this.btnTutup);
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.txtError);
            this.Controls.Add(this.panel4);
            this.Name = "FrmError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Error";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
