/*
 * Creates or edits one project row in JOB_DESC. A caller uses Run to set the mode and key; Run
 * fills the status list, loads the row or sets defaults, and then shows the form modally. Simpan
 * checks the code and name, gets a new key for a new record, and builds a single "update or insert
 * ... matching (noindex)" statement. The department id is kept on txtKode.Tag and the responsible
 * person's key on txtPenanggungJawab.Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmProject : frmStandar
    {
        /// <summary>
        /// When this is false, the first save gets a fresh key from GetTableNoindex.
        /// </summary>
        private bool _isEdited = true;

        /// <summary>
        /// The key written as noindex. For a new record it is replaced on save, so a failed save
        /// that is retried reuses that same key.
        /// </summary>
        private string _idProject;

        BindingSource bsStatus = new BindingSource();
        DataSet dsStatus = new DataSet();

        public frmProject()
        {
            InitializeComponent();
            this.panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            MyFunction.SettingImageCari(this.btnPenanggungJawab);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside one SQL string literal: O'Brien
        /// becomes O''Brien. A null value stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void LoadStatus()
        {
            bsStatus.Filter = "";
            // The combo shows the status text, but SelectedValue gives noindex, and save writes
            // that value to JOB_DESC.status.
            bsStatus.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable("select noindex, status from JOB_STATUS"), dsStatus);
            bsStatus.DataMember = "Table1";
            cbStatus.DataSource = bsStatus;
            cbStatus.DisplayMember = "status";
            cbStatus.ValueMember = "noindex";
        }

        /// <summary>
        /// The status list is loaded before the row is read so that setting SelectedValue can match
        /// an item. The call blocks until the dialog closes.
        /// </summary>
        public void Run(bool isEdited, string idProject)
        {
            _isEdited = isEdited;
            _idProject = idProject;
            LoadStatus();

            if (_isEdited)
            {
                string strQuery = "select j.noindex, j.kode, j.nama, j.deptid, j.penanggungjawab, c.nama as namapenanggungjawab, j.status, j.isselesai from JOB_DESC j left outer join cards c on j.penanggungjawab = c.noindex where j.noindex= '" + SqlText(_idProject) + "'; ";
                DataTable dt = FirebirdAccess.GetDataTable(strQuery);
                // If no row matches, the fields stay empty, and a later save inserts a new row
                // under the given id.
                foreach (DataRow rw in dt.Rows)
                {
                    this.txtKode.Tag = rw["deptid"];
                    this.txtKode.Text = rw["kode"].ToString();
                    this.txtNama.Text = rw["nama"].ToString();
                    this.txtPenanggungJawab.Tag = rw["penanggungjawab"];
                    this.txtPenanggungJawab.Text = rw["namapenanggungjawab"].ToString();
                    this.cbStatus.SelectedValue = rw["status"].ToString();
                    // The checkbox is only ever turned on here, so a row whose value is not 1
                    // keeps the unchecked state.
                    if (MyConvert.ToInt32(rw["isselesai"]) == 1) this.cbIsSelesai.Checked = true;
                }
            }
            else
            {
                // For a new project the department comes from Variables.DefaultDept, held on
                // txtKode.Tag.
                this.txtKode.Tag = Variables.DefaultDept;
                this.cbIsSelesai.Checked = false;
            }
            this.ShowDialog();
        }

        /// <summary>
        /// Checks the code and then the name, and puts focus on the first empty one. A value made
        /// only of spaces still passes.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (this.txtKode.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                this.txtKode.Focus();
                return false;
            }
            else if (this.txtNama.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                this.txtNama.Focus();
                return false;
            }
            else
                return true;
        }

        private void frmProject_Load(object sender, EventArgs e)
        {
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;
            try
            {
                string strSQL = "";
                if (!_isEdited)
                {
                    _idProject = FirebirdAccess.GetTableNoindex("JOB_DESC");
                }
                string penanggungJawab = "";
                // A missing key is written as a bare SQL null. Otherwise it is quoted, so a Tag of
                // 42 becomes '42'.
                if (this.txtPenanggungJawab.Tag == null || this.txtPenanggungJawab.Tag == DBNull.Value)
                    penanggungJawab = "null";
                else
                    penanggungJawab = "'" + SqlText(MyConvert.ToStr(this.txtPenanggungJawab.Tag)) + "'";

                int isSelesai = 0;
                if (this.cbIsSelesai.Checked) isSelesai = 1;

                List<string> list = new List<string>();
                list.Add("update or insert into JOB_DESC(");
                list.Add("noindex, kode, nama, deptid, ");
                list.Add("penanggungjawab, status, isselesai");
                list.Add(") values (");
                // The values follow the column order above: key, code, name, department.
                list.Add("'" + SqlText(_idProject) + "', '" + SqlText(this.txtKode.Text) + "', '" + SqlText(this.txtNama.Text) + "', '" + SqlText(MyConvert.ToStr(this.txtKode.Tag)) + "', ");
                list.Add(penanggungJawab + ", " + (this.cbStatus.SelectedValue == null ? "null" : "'" + SqlText(this.cbStatus.SelectedValue.ToString()) + "'") + ", " + isSelesai + " ");
                // Firebird updates the row that has the same noindex, or inserts one if there is
                // none.
                list.Add(") matching (noindex); ");

                foreach (string str in list)
                    strSQL += str;

                FirebirdAccess.RunSQLScript(strSQL);

                this.Close();
            }
            catch (Exception ex)
            {
                // The form stays open after an error, so the entered values can be saved again.
                MessageBox.Show(ex.Message);
            }
        }

        private void frmProject_Shown(object sender, EventArgs e)
        {
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPenanggungJawab_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog(this);

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // The key and the displayed name are set only when the popup returns OK. The name
                // is looked up from cards by that key.
                this.txtPenanggungJawab.Tag = frmDataPopUp.resultKey;
                this.txtPenanggungJawab.Text = FirebirdAccess.MyLookup("nama", "cards", "noindex", frmDataPopUp.resultKey.ToString());
            }
        }

        private void frmProject_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the Batal button, so it closes the form the same way.
            if (e.KeyCode == Keys.Escape) this.btnBatal.PerformClick();
        }

        private void txtKode_Leave(object sender, EventArgs e)
        {
            string strTxt = this.txtKode.Text;
            string strTxtBaru = "";
            for (int i = 0; i < strTxt.Length; i++)
            {
                // Each single quote is replaced with a backtick when leaving the field: O'Brien
                // becomes O`Brien. txtNama_Leave does the same for the name.
                if (strTxt[i].ToString() != "'") strTxtBaru += strTxt[i].ToString(); else strTxtBaru += "`";
            }
            this.txtKode.Text = strTxtBaru;
        }

        private void txtNama_Leave(object sender, EventArgs e)
        {
            string strTxt = this.txtNama.Text;
            string strTxtBaru = "";
            for (int i = 0; i < strTxt.Length; i++)
            {
                if (strTxt[i].ToString() != "'") strTxtBaru += strTxt[i].ToString(); else strTxtBaru += "`";
            }
            this.txtNama.Text = strTxtBaru;
        }
    }
}
