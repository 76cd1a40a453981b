/*
 * Runs an SQL script that moves data from one account to another. The user picks a source account
 * and a target account with the search buttons, and can edit the script in the multiline box. On
 * Proses, every @AKUNDARI and @AKUNTUJUAN in the script is replaced with the chosen account keys,
 * and the whole script is run in one call. The form closes only when the script succeeds.
 */
using System;
using System.Windows.Forms;
using System.Text;

namespace BriviVan.Data_Master
{
    public partial class frmRubahAkun : frmStandar
    {
        public frmRubahAkun()
        {
            InitializeComponent();
            this.panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // The caption is cleared so that only the search images show, and the width is taken
            // from the normal image, which replaces the designer's 22 pixels.
            this.btnDari.Text = "";
            this.btnDari.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
            this.btnDari.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
            this.btnDari.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
            this.btnDari.Width = this.btnDari.NormalImage.Width;

            this.btnTujuan.Text = "";
            this.btnTujuan.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
            this.btnTujuan.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
            this.btnTujuan.DownImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
            this.btnTujuan.Width = this.btnTujuan.NormalImage.Width;
        }

        private void btnDari_Click(object sender, EventArgs e)
        {
            // The lookup is given the text box itself, so the chosen account can be kept on that
            // box for btnSimpan_Click.
            MyFunction.LookupAkun(this.txtDari);
        }

        private void btnTujuan_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(this.txtTujuan);
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Only the Tag of each box is substituted, never its visible text, and
            // StringBuilder.Replace swaps every occurrence. For example, "akun = '@AKUNDARI'" with
            // Tag 1001 becomes "akun = '1001'".
            StringBuilder strSQL = new StringBuilder(this.txtSQL.Text);
            strSQL.Replace("@AKUNDARI", MyConvert.ToStr(this.txtDari.Tag));
            strSQL.Replace("@AKUNTUJUAN", MyConvert.ToStr(this.txtTujuan.Tag));
            try
            {
                FirebirdAccess.RunSQLScript(strSQL.ToString());
                // On failure the form stays open with the script unchanged, so the user can
                // correct it and run it again.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
