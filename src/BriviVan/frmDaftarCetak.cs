using System;
using System.IO;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Lists the print layouts (.frx) in Faktur_json\&lt;Jenis&gt; for the user to pick one. The
    /// chosen file is left in the static filename for the caller to read after OK.
    /// </summary>
    public partial class frmDaftarCetak : frmStandar
    {
        public static string filename = "";
        private string folder = "";

        public frmDaftarCetak()
        {
            InitializeComponent();
        }

        public void RunDaftarCetak(string Jenis, string ID, string IDPerson = "")
        {
            lbInfoDataMaster.Text = "Pilih Format Cetak " + Jenis;
            folder = Variables.appPath + "\\Faktur_json\\" + Jenis;
            lstFile.Items.Clear();
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.frx"))
                    lstFile.Items.Add(Path.GetFileName(file));
            }
            if (lstFile.Items.Count > 0)
                lstFile.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstFile.SelectedItem == null)
                return;
            filename = folder + "\\" + lstFile.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
