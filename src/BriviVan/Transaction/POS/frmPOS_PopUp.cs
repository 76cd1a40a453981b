using System.Drawing;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// Base of the small POS pop-ups (frmPOS_Bayar, frmPOS_BayarKredit, frmKasLain): the popup
    /// divider image and the Simpan / Batal bar at the bottom. Each form wires its own buttons.
    /// </summary>
    public partial class frmPOS_PopUp : frmStandar
    {
        public frmPOS_PopUp()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }
    }
}
