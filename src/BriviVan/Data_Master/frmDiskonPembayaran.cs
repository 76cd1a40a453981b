/*
 * Collects a payment discount amount and the account to post it to, then exposes both through
 * static fields once the user confirms. The constructor builds the controls and applies theme
 * images recursively; RunDiskonPembayaran must be called before showing to pick payables or
 * receivables, which sets the title and the default discount account. On OK the account code from
 * the text box's Tag and the parsed amount are stored, and the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace BriviVan.Data_Master
{
    public partial class frmDiskonPembayaran : frmStandar
    {  
        /// <summary>
        /// Static, so the last values saved on OK remain readable after this instance is gone and
        /// are shared by every instance.
        /// </summary>
        public static string AkunDiskon;
        public static double JumlahDiskon;
        public frmDiskonPembayaran()
        {
            InitializeComponent();
            SetLayout2(this);
        }
        /// <summary>
        /// Walks the whole control tree depth-first, making labels transparent and giving the
        /// search button its themed images.
        /// </summary>
        public void SetLayout2(Control ctrl)
        {
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            foreach (Control ctr in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (ctr.GetType() == typeof(Label))
                {
                    ctr.BackColor = Color.Transparent;
                    ctr.SendToBack();
                }
                else if (ctr.GetType() == typeof(BriviVan.Components.ButtonImg))
                {
                    BriviVan.Components.ButtonImg btn = (BriviVan.Components.ButtonImg)ctr;
                    // Matches the search button, whose Tag is set to "600" in the designer; its
                    // text is cleared and its width taken from the normal image.
                    if (btn.Tag == (object)"600")
                    {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                }
                SetLayout2(ctr);
            }
        }
        /// <summary>
        /// 1 selects the purchase discount account and 2 the sales discount account; any other
        /// value leaves the title and account untouched.
        /// </summary>
        public void RunDiskonPembayaran(int Kelompok)
        {
             if (Kelompok == 1)
             {
                 Text = "Diskon Pembayaran Hutang Usaha";
                 lbInfoDataMaster.Text = "Masukkan " + Text;
                 txtAkunDiskon.Tag = AkunPenting.AkunDiskonPembelian;
                 // The box shows "code - name" for display, while the bare code stays in Tag,
                 // which is what saving reads.
                 txtAkunDiskon.Text = MyConvert.ToStr(txtAkunDiskon.Tag) + " - " + FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", MyConvert.ToStr(txtAkunDiskon.Tag));
            }
            else if (Kelompok ==2)
            {
                Text = "Diskon Pembayaran Piutang Usaha";
                lbInfoDataMaster.Text = "Masukkan " + Text;
                txtAkunDiskon.Tag = AkunPenting.AkunDiskonPenjualan;
                txtAkunDiskon.Text = MyConvert.ToStr(txtAkunDiskon.Tag) + " - " + FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", MyConvert.ToStr(txtAkunDiskon.Tag));
            }
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            try
            {
               // If reading either value throws, the message is shown and the form stays open
               // without closing.
               AkunDiskon = MyConvert.ToStr(txtAkunDiskon.Tag);
               JumlahDiskon = MyConvert.ToDouble(txtJumlahDiskon.Text);
               this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            this.Close();
        }

        private void btnSatuan_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunDiskon);
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frmDiskonPembayaran_Shown(object sender, EventArgs e)
        {
            // Resets the amount to 0 on every showing, so an earlier entry never carries over.
            txtJumlahDiskon.Text = "0";
            txtJumlahDiskon.Focus();
        }

        private void txtJumlahDiskon_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms and Escape cancels straight from the amount box.
            if (e.KeyCode == Keys.Return) btnSimpan.PerformClick();
            if (e.KeyCode == Keys.Escape) btnBatal.PerformClick();
        }

        private void frmDiskonPembayaran_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSimpan.PerformClick();
            if (e.KeyCode == Keys.Escape) btnBatal.PerformClick();
        }

        private void frmDiskonPembayaran_Load(object sender, EventArgs e)
        {

        }
    }
}
