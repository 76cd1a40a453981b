/*
 * Seeds the month list and year box from varAcc when the form opens; on Simpan it writes both back
 * to the company table, reloads configuration and refreshes the main form's status bar. The dialog
 * closes with OK only when the update succeeds.
 */
using System;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Sets the current accounting period (company PERIODMONTH/PERIODYEAR) and reloads the
    /// configuration so varAcc and the status bar follow it.
    /// </summary>
    public partial class frmPeriodeAkuntansi : frmStandar
    {
        public frmPeriodeAkuntansi()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Periode Akuntansi";
            cbBulan.Items.AddRange(NamaBulan.BulanPanjang);
            // The stored month is 1-based and the list index 0-based; Math.Max sends a stored 0 to
            // the first entry instead of an invalid index of -1.
            cbBulan.SelectedIndex = Math.Max(0, varAcc.PeriodeBulanAcc - 1);
            // Assigning a value below Minimum would throw, so an unset year of 0 is shown as 1900.
            numTahun.Value = Math.Max(numTahun.Minimum, varAcc.PeriodeTahunAcc);
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // The index converts back to a 1-based month, e.g. index 2 gives PERIODMONTH = 3. With
            // no WHERE clause, every company row gets the period.
            if (FirebirdAccess.RunQuery("update company set PERIODMONTH = " + (cbBulan.SelectedIndex + 1).ToString() + ", PERIODYEAR = " + ((int)numTahun.Value).ToString()))
            {
                // The configuration is reloaded before the status bar is refreshed, so the bar
                // reads the new period.
                MyFunction.BukaTabelConfig();
                frm.MainForm.updateStatusBar();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
