/*
 * Lets the user pick one department or keep "Semua" ticked, then reloads account settings through
 * Accounting.SettingAkunPenting. The constructor fills the combo from the department query.
 * Picking an entry clears the "Semua" box, and ticking the box writes placeholder text into the
 * combo. On OK, Variables.DefaultDept is replaced only when a single department is chosen, and the
 * acc_config rows for that department and the company currency are passed on.
 */
using MyComponents;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BriviVan;

namespace BriviVan.Data_Master.Data_Filter
{
    public partial class frmFilterAkun : frmStandar
    {
        private static int _deptid;
        private string defaultsemua = "-- Semua -- ";
        System.Data.DataSet dsDept = new System.Data.DataSet();
        BindingSource bsDept = new BindingSource();

        /// <summary>
        /// Static, so the value is shared by every instance of the form.
        /// </summary>
        public static int deptid { get { return _deptid; } set { _deptid = value; } }

        public frmFilterAkun()
        {
            InitializeComponent();

            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            LoadDataDept();
        }

        private void LoadDataDept()
        {
            try
            {

                bsDept.Filter = "";
                // Any load failure is swallowed by the empty catch, which leaves the combo empty.
                // Binding can raise SelectedIndexChanged, which clears ckDept.
                bsDept.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDepartment()), dsDept);
                bsDept.DataMember = "Table1";
                cbDept.DataSource = bsDept;
                // These replace the NOINDEX members set in the designer.
                cbDept.DisplayMember = "DEPTNAME";
                cbDept.ValueMember = "DEPTID";
            }
            catch { }
        }


        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // With "Semua" ticked, DefaultDept keeps its earlier value. Choosing DEPTID 3, for
            // example, ends the query with ac.deptid=3.
            if (!ckDept.Checked)
                Variables.DefaultDept = MyConvert.ToInt32(cbDept.SelectedValue);
            var tb = FirebirdAccess.GetDataTable("select ac.*, " +
                "(select acc.acc_name from acc where acc.acc_code = ac.acc_code) " +
                " as namaakun from acc_config ac where ac.currencyid =(select CURRENCYID from company) and ac.deptid=" +
                Variables.DefaultDept);
            Accounting.SettingAkunPenting(tb);

            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cbDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            ckDept.Checked = false;
        }

        private void ckDept_CheckedChanged(object sender, EventArgs e)
        {
            if (ckDept.Checked) cbDept.Text = defaultsemua;
        }
    }
}
