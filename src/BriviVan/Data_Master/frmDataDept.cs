/*
 * A modal dialog that adds or edits one row of the DEPARTMENT table, and also offers a standalone
 * delete with confirmation. A caller invokes Run with the mode and ID; Run fills the
 * parent-department combo and, when editing, copies the stored row into the fields before showing
 * the form. Saving goes through CekSebelumSimpan and then sends a single update-or-insert
 * statement. The Sub Dept checkbox decides whether the parent combo is shown and which SUBDEPT
 * value is written. HapusDataDept works on its own and needs no Run call or visible form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BriviVan;
using System.Drawing;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding or editing one department row; the caller picks the mode through Run.
    /// </summary>
    public class frmDataDept : frmStandar
    {
        /// <summary>
        /// Set by Run and read only by SetDefaultValue to pick the row to load.
        /// </summary>
        private int _idDataDept;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtDeptName;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox cbSubDept;
        private System.Windows.Forms.TextBox txtDeptID;
        private System.Windows.Forms.Label lbSubDept;
        /// <summary>
        /// Starts as true, so unless Run sets it first, CekSebelumSimpan skips the existing-ID
        /// check.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// Backs cbSubDept; LoadDataSubDept rebinds it on each Run, and dsDept receives the loaded
        /// table.
        /// </summary>
        private BindingSource bsDept = new BindingSource();
        private DataSet dsDept = new DataSet();

        
        public frmDataDept()
        {
            InitializeComponent();
        }

        /// <summary>
        /// idDept goes through MyConvert.ToInt32, so the SQL carries a plain number, for example
        /// "7" becomes DEPTID = 7. The name lookup sits outside the try, so an error there reaches
        /// the caller, while an error from the delete is caught and reported as the department
        /// being in use.
        /// </summary>
        public void HapusDataDept(string idDept)
        {
            string DeptName;
            // Read before the prompt so both the confirmation and the error message can name the
            // department.
            DeptName = FirebirdAccess.GetFieldResult("select DEPTNAME from DEPARTMENT where DEPTID = " + MyConvert.ToInt32(idDept).ToString(), "DEPTNAME");
            try
            {
                if (MessageBox.Show("Apakah Anda Yakin Menghapus Data Departemen '" + DeptName + "'??", "Konfirmasi",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    FirebirdAccess.RunQuery("delete from DEPARTMENT where DEPTID = " + MyConvert.ToInt32(idDept).ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show("Tidak Dapat Menghapus Data Departemen '" + DeptName 
                    + "' karena telah digunakan." + Environment.NewLine + e.Message);
            }
        }

        /// <summary>
        /// Only main departments (ISSUBDEPT = 0) are listed, so a sub-department can only be placed
        /// under a main department.
        /// </summary>
        private void LoadDataSubDept()
        {
            string sql = "SELECT * FROM department WHERE (ISSUBDEPT = 0)";
            // Cleared so a filter left on bsDept cannot hide the main departments about to be
            // bound.
            bsDept.Filter = "";
            bsDept.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sql), dsDept);
            // Must match the table name that DataTableToDataSet puts into dsDept.
            bsDept.DataMember = "Table1";

            cbSubDept.DataSource = bsDept;
            cbSubDept.DisplayMember = "DEPTNAME";
            cbSubDept.ValueMember = "DEPTID";
        }

        /// <summary>
        /// Blocks until the dialog closes. With isEdited the row for idDataDept is loaded into the
        /// fields; otherwise they start empty.
        /// </summary>
        public void Run(bool isEdited, int idDataDept)
        {
            _isEdited = isEdited;
            _idDataDept = idDataDept;

            lbInfoDataMaster.Text = "Masukkan Data Departemen";
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // The combo list must be loaded before SetDefaultValue, or setting SelectedValue has
            // no rows to match.
            LoadDataSubDept();
            if (isEdited) SetDefaultValue();
            // In edit mode the ID cannot change, so the update or insert in btnSimpan_Click
            // matches the loaded row rather than creating a new one.
            txtDeptID.ReadOnly = isEdited;
            this.ShowDialog();
        }

        private void SetDefaultValue()
        {
            try
            {
                DataTable dt3 = FirebirdAccess.GetDataTable("select d.deptid, d.deptname, d.issubdept, d.subdept, dept.deptname as NamaSubDept from DEPARTMENT d left outer join DEPARTMENT dept on"
                                                          + " d.subdept = dept.deptid where d.deptid = " + _idDataDept.ToString());
                // If no row has this ID the loop never runs and every field stays empty; errors
                // are swallowed, so the form may be only partly filled.
                foreach (DataRow dr in dt3.Rows)
                {
                    try
                    {
                        // Any value other than 1 is treated as a main department.
                        int st = MyConvert.ToInt32(dr["ISSUBDEPT"]);
                        // Setting Checked raises checkBox1_CheckedChanged, which shows or hides
                        // the parent-department controls.
                        if (st == 1)
                            checkBox1.Checked = true;
                        else checkBox1.Checked = false;

                        txtDeptID.Text = dr["deptid"].ToString();
                        txtDeptName.Text = dr["deptname"].ToString();
                        // Matched against the DEPTID values that LoadDataSubDept bound as
                        // ValueMember.
                        cbSubDept.SelectedValue = dr["subdept"];
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false after showing a message and focusing the bad field; btnSimpan_Click stops
        /// there without saving.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            // Only a fully empty field is rejected; spaces pass.
            if (txtDeptID.Text == "")
            {
                MessageBox.Show("Departemen ID Tidak Boleh Kosong");
                txtDeptID.Focus();
                return false;
            }
            if (txtDeptName.Text == "")
            {
                MessageBox.Show("Nama Departemen Tidak Boleh Kosong");
                txtDeptName.Focus();
                return false;
            }
            // The existing-ID check runs only when adding, since an edited row is expected to
            // already exist. The ID is compared as an integer, the same form that btnSimpan_Click
            // writes.
            if (!_isEdited)
            {
                // Example: ID text "12" runs select count(deptid) ... where deptid = 12, and a
                // count of 1 rejects the save.
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(deptid) as jumlah from DEPARTMENT where deptid = " + MyConvert.ToInt32(txtDeptID.Text).ToString(), "jumlah")) > 0)
                {
                    MessageBox.Show("Dept ID Telah di Gunakan.\n\rSilahkan Gunakan Dept ID Lainnya");
                    txtDeptID.SelectAll();
                    txtDeptID.Focus();
                    return false;
                }
            }
            return true;
        }

        private void frmDataDept_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The label and combo change together, so the parent choice is visible exactly when the
        /// row is a sub-department.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                lbSubDept.Visible = true;
                cbSubDept.Visible = true;
            }
            else
            {
                lbSubDept.Visible = false;
                cbSubDept.Visible = false;
            }
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan())
                return;

            try
            {
                // Stored as 1 or 0; SetDefaultValue reads 1 back as checked.
                int isSubDept = 0;
                if (checkBox1.Checked) isSubDept = 1;

                string execQuery = "";
                List<string> lS = new List<string>();

                // One statement serves both adding and editing.
                lS.Add("update or insert into DEPARTMENT(");
                lS.Add("DEPTID, DEPTNAME, ISSUBDEPT, SUBDEPT");
                lS.Add(") values (");
                // A main department refers to itself as SUBDEPT, as the department list and
                // GetDeptID expect. A combo with no selection sends SQL null as SUBDEPT.
                lS.Add("'" + MyConvert.ToInt32(txtDeptID.Text) + "', '" + txtDeptName.Text.Replace("'", "''") + "', " + isSubDept + ", " + (checkBox1.Checked ? (cbSubDept.SelectedValue ?? "null") : MyConvert.ToInt32(txtDeptID.Text))
                      );
                lS.Add(");"
                    );

                // Parts are joined with no separators. Example: ID 12, name O'Neil, unchecked
                // gives update or insert into DEPARTMENT(DEPTID, DEPTNAME, ISSUBDEPT, SUBDEPT)
                // values ('12', 'O''Neil', 0, 12);
                foreach (string s in lS)
                    execQuery += s;

                if (execQuery != "")
                    FirebirdAccess.RunQuery(execQuery);

                // Reached only if the query succeeds; on error the form stays open with the
                // entered values.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Ends ShowDialog without writing anything, so control returns to Run's caller.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDataDept_Shown(object sender, EventArgs e)
        {
            
        }

        private void cbSubDept_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape behaves exactly like the Batal button.
        /// </summary>
        private void frmDataDept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// panel20001, panel10001 and lbInfoDataMaster belong to frmStandar and are only resized or
        /// moved here. lbSubDept and cbSubDept start hidden to match the unchecked checkbox. The
        /// SetChildIndex calls reorder the controls so that panel20001 ends up at the front.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            System.Windows.Forms.Label aCC_NAMELabel;
            this.txtDeptName = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbSubDept = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.Label aCC_CODELabel;
            this.txtDeptID = new System.Windows.Forms.TextBox();
            this.lbSubDept = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(386, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(346, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(133, 14);
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel = new System.Windows.Forms.Label();
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new System.Drawing.Point(7, 99);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new System.Drawing.Size(70, 13);
            aCC_NAMELabel.TabIndex = 91;
            aCC_NAMELabel.Text = "Nama Dept :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 144);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(386, 38);
            this.panel4.TabIndex = 88;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(255, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(318, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtDeptName
            // 
            this.txtDeptName.Location = new System.Drawing.Point(87, 96);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Size = new System.Drawing.Size(259, 22);
            this.txtDeptName.TabIndex = 92;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(275, 70);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(74, 17);
            this.checkBox1.TabIndex = 95;
            this.checkBox1.Text = "Sub Dept";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // cbSubDept
            // 
            this.cbSubDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubDept.FormattingEnabled = true;
            this.cbSubDept.Location = new System.Drawing.Point(87, 121);
            this.cbSubDept.Name = "cbSubDept";
            this.cbSubDept.Size = new System.Drawing.Size(259, 21);
            this.cbSubDept.TabIndex = 97;
            this.cbSubDept.ValueMember = "DEPTID";
            this.cbSubDept.Visible = false;
            this.cbSubDept.SelectedIndexChanged += new System.EventHandler(this.cbSubDept_SelectedIndexChanged);
            // 
            // aCC_CODELabel
            // 
            aCC_CODELabel = new System.Windows.Forms.Label();
            aCC_CODELabel.AutoSize = true;
            aCC_CODELabel.Location = new System.Drawing.Point(7, 74);
            aCC_CODELabel.Name = "aCC_CODELabel";
            aCC_CODELabel.Size = new System.Drawing.Size(52, 13);
            aCC_CODELabel.TabIndex = 89;
            aCC_CODELabel.Text = "Dept ID :";
            // 
            // txtDeptID
            // 
            this.txtDeptID.Location = new System.Drawing.Point(87, 71);
            this.txtDeptID.Name = "txtDeptID";
            this.txtDeptID.Size = new System.Drawing.Size(73, 22);
            this.txtDeptID.TabIndex = 90;
            // 
            // lbSubDept
            // 
            this.lbSubDept.AutoSize = true;
            this.lbSubDept.Location = new System.Drawing.Point(7, 124);
            this.lbSubDept.Name = "lbSubDept";
            this.lbSubDept.Size = new System.Drawing.Size(57, 13);
            this.lbSubDept.TabIndex = 98;
            this.lbSubDept.Text = "Sub Dari :";
            this.lbSubDept.Visible = false;
            // 
            // frmDataDept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 182);
            this.Controls.Add(this.lbSubDept);
            this.Controls.Add(this.cbSubDept);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(aCC_CODELabel);
            this.Controls.Add(this.txtDeptID);
            this.Controls.Add(aCC_NAMELabel);
            this.Controls.Add(this.txtDeptName);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDataDept";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Departemen";
            this.Load += new System.EventHandler(this.frmDataDept_Load);
            this.Shown += new System.EventHandler(this.frmDataDept_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataDept_KeyDown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtDeptName, 0);
            this.Controls.SetChildIndex(aCC_NAMELabel, 0);
            this.Controls.SetChildIndex(this.txtDeptID, 0);
            this.Controls.SetChildIndex(aCC_CODELabel, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.cbSubDept, 0);
            this.Controls.SetChildIndex(this.lbSubDept, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
