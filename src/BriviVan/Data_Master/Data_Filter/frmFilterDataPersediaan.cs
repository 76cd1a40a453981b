/*
 * Filter dialog for inventory data: the user chooses one item or all, a date range, and whether to
 * repost transactions. btnCari opens the inventory popup for the default warehouse and keeps the
 * picked noindex in txtBarang.Tag, with the item name as the text. OK copies the item, dates and
 * reposting flag into static properties for the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Data_Filter
{
    public partial class frmFilterDataPersediaan : frmStandar
    {
        private String defaultsemua = "-- Semua -- ";

        public static String idInv
        {
            get { return _idInv; }
            set { _idInv = value; }

        }

        public static DateTime tglDari
        {
            get { return _tglDari; }
            set { _tglDari = value; }
        }

        public static DateTime tglHingga
        {
            get { return _tglHingga; }
            set { _tglHingga = value; }
        }

        public static bool isReposting
        {
            get { return _isReposting; }
            set { _isReposting = value; }
        }

        public frmFilterDataPersediaan()
        {
            InitializeComponent();

            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            MyFunction.SettingImageCari(btnCari);
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            // Cancel clears idInv so a caller reading it afterwards gets an empty value rather
            // than the last choice.
            idInv = "";
            Close();
        }

        private void btnCari_Click(object sender, EventArgs e)
        {
            frm.PopUpPersediaan = new frmPopUpPersediaan();
            frm.PopUpPersediaan.RunDataPersediaan(MyConvert.ToStr(Variables.DefaultGudang));
            frm.PopUpPersediaan.ShowDialog();

            // Only an OK from the popup changes the item; the name is looked up by noindex with
            // single quotes doubled so a quote in the value stays inside the SQL string.
            if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
            {
                ckSemuaBarang.Checked = false;
                txtBarang.Tag = frmPopUpPersediaan.noindex;
                txtBarang.Text = FirebirdAccess.GetFieldResult("select nama from inventory where noindex = '" + 
                    (MyConvert.ToStr(txtBarang.Tag) ?? "").Replace("'", "''") + "'", "nama");
            }

        }

        private void ckSemuaBarang_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking Semua restores the all text but leaves txtBarang.Tag untouched; btnSimpan
            // ignores the Tag while the box is ticked.
            if (ckSemuaBarang.Checked) txtBarang.Text = defaultsemua;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // "-1" means every item; otherwise the noindex picked through btnCari, or the empty
            // string Load put in the Tag if nothing was picked.
            if (ckSemuaBarang.Checked) idInv = "-1";
            else idInv = MyConvert.ToStr(txtBarang.Tag);

            isReposting = ckReposting.Checked;

            tglDari = dtDari.Value;
            tglHingga = dtHingga.Value;

            // The dialog ends with Yes rather than OK, so callers must test for Yes.
            DialogResult = DialogResult.Yes;
        }

        private void frmFilterDataPersediaan_Load(object sender, EventArgs e)
        {
            txtBarang.Tag = "";
            txtBarang.Text = defaultsemua;
            ckSemuaBarang.Checked = true;

            // Defaults the range to the whole accounting month: for month 2 of a leap year, Dari
            // is day 1 and Hingga is day 29, as DaysInMonth returns 29.
            dtDari.Value = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
            dtHingga.Value = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, DateTime.DaysInMonth(varAcc.PeriodeTahunAcc,varAcc.PeriodeBulanAcc));
        }
    }
}
