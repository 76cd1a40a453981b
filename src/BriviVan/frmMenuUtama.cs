using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// The start menu. Each button closes the dialog with the DialogResult that
    /// MainForm.tampilkanManuUtama branches on: Retry opens data, OK creates new data, Yes asks
    /// for sample data, Ignore for a restore and Cancel exits.
    /// </summary>
    public partial class frmMenuUtama : frmStandar
    {
        public frmMenuUtama()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Menu Utama";
        }
    }
}
