/*
 * Shows a dialog where the user picks a gudang row and a type. On OK it stores both in static
 * properties, so callers can still read them after the form closes. The combo is filled on Load
 * from a Firebird query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Fitur = BriviVan.Fitur;

namespace BriviVan.Data_Filter
{
    public partial class frmFilterStockPerGudang : frmStandar
    {
         /// <summary>
         /// Static, so the value is shared by every instance and survives disposal of the form.
         /// </summary>
         private static string _gudang;
        public static string gudang
        {
            get { return _gudang; }
            set { _gudang = value; }
        }

        /// <summary>
        /// Holds 1 for Persediaan, 2 for Jasa and -1 for Semua, as set in btnSimpan_Click.
        /// </summary>
        private static int _TipePersediaan;
        public static int TipePersediaan
        {
            get { return _TipePersediaan; }
            set { _TipePersediaan = value; }
        }
        BindingSource bsGudang = new BindingSource();
        DataSet dsGudang = new DataSet();

        public frmFilterStockPerGudang()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            MyFunction.SettingImageCari(btnGudang);
        }

        private void LoadDataGudang()
        {

            string SQLcab = "";
            // Without multi-gudang only Variables.DefaultGudang is listed. Single quotes are
            // doubled to keep the value inside the SQL literal, e.g. a'b becomes a''b.
            if (!Fitur.MultiGudang)
                SQLcab = "select noindex, namagudang from gudang where noindex = '" + ("" + Variables.DefaultGudang).Replace("'", "''") + "'";
            else
                SQLcab = "SELECT noindex, namagudang FROM gudang order by namagudang asc";

            bsGudang.Filter = "";
            bsGudang.DataSource = FirebirdAccess.DataTableToDataSet
                (FirebirdAccess.GetDataTable(SQLcab), dsGudang);
            // The combo shows namagudang and returns NOINDEX as SelectedValue.
            bsGudang.DataMember = "Table1";
            cbGudang.DataSource = bsGudang;
            cbGudang.DisplayMember = "namagudang";
            cbGudang.ValueMember = "NOINDEX";

        }

        public void RunStockPerGudang(string Gudang)
        {
            gudang = Gudang;
            cbGudang.SelectedValue = Gudang;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {

                // Throws if the combo has no selection, e.g. when the query returned no rows.
                gudang = cbGudang.SelectedValue.ToString();

                // The radio buttons share groupBox1 and rbSemua starts checked, so exactly one
                // branch assigns.
                if (rbPersediaan.Checked == true)
                {
                    TipePersediaan = 1;
                }
                if (rbJasa.Checked == true)
                {
                    TipePersediaan = 2;
                }
                if (rbSemua.Checked == true)
                {
                    TipePersediaan = -1;
                }
                
                // Setting DialogResult closes the modal dialog and returns OK to the caller's
                // ShowDialog.
                this.DialogResult = DialogResult.OK;

        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnGudang_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang)
                return;
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                cbGudang.SelectedValue = Data_Master.frmDataPopUp.resultKey.ToString();
            }
        }

        private void frmFilterStockPerGudang_Load(object sender, EventArgs e)
        {
            LoadDataGudang();
        }
    }
}
