/*
 * Filter dialog that picks one classification or all, plus an active status, and hands the choice
 * out through static properties. Load fills the classification list from CARDS_KLASIFIKASI, then
 * the combo box and the Semua checkbox keep each other in step. OK writes IDKlas and isAktive for
 * the caller to read after the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Data_Filter
{
    public partial class frmFilterDataNama : frmStandar
    {

        BindingSource bsKlas = new BindingSource();
        DataSet dsKlas = new DataSet();

        string DefaultSemua = "-- Semua --";

        /// <summary>
        /// Static, so the value from the last OK outlives the form and is shared by every instance;
        /// "-1" means all classifications.
        /// </summary>
        public static String IDKlas
        {
            get { return _IDKlas; }
            set { _IDKlas = value; }

        }
        public static int isAktive
        {
            get { return _isAktive; }
            set { _isAktive = value; }
        }

        public frmFilterDataNama()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

        }

        private void LoadDataKlas()
        {
            string SQL;

            SQL = "SELECT noindex, nama FROM CARDS_KLASIFIKASI order by nama asc";

            bsKlas.Filter = "";
            bsKlas.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(SQL), dsKlas);
            // DataMember must name the table inside dsKlas that holds the query rows, here Table1.
            bsKlas.DataMember = "Table1";
            cbKlas.DataSource = bsKlas;
            cbKlas.DisplayMember = "NAMA";
            cbKlas.ValueMember = "NOINDEX";
        }

        private void frmFilterDataNama_Load(object sender, EventArgs e)
        {
            LoadDataKlas();
            // Show the all text and tick the checkbox so a fresh dialog starts with no
            // classification filter; index 1 of cbAktive is Aktif.
            cbKlas.Text = DefaultSemua;

            ckKlas.Checked = true;
            cbAktive.SelectedIndex = 1;

        }

        private void cbKlas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a real classification unticks Semua, so OK sends its NOINDEX instead of
            // "-1".
            if (cbKlas.Text != DefaultSemua)
            {
                ckKlas.Checked = false;
            }
        }

        private void ckKlas_CheckedChanged(object sender, EventArgs e)
        {
            if (ckKlas.Checked) cbKlas.Text = DefaultSemua;

        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {

            // "-1" stands for all classifications; otherwise SelectedValue is the NOINDEX of the
            // chosen row.
            if (ckKlas.Checked) IDKlas = "-1";
            else IDKlas = cbKlas.SelectedValue.ToString();

            // The list index is stored as is: 0 for all, 1 for Aktif, 2 for Tidak Aktif.
            isAktive = cbAktive.SelectedIndex;
        }
    }
}
