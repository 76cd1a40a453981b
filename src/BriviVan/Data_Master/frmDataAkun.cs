/*
 * Windows Forms dialog that creates or edits one row of the Firebird ACC account table and can
 * delete an account code. Run removes spaces from the given code, fills the class, currency and
 * department lists and a snapshot of all codes, then shows the form modally. Shown then either
 * prepares a new header account or copies the stored row into the controls. Changing class, kind,
 * level, parent or department reloads the parent list and may propose a code through
 * AutoCreateAccountCode. Saving validates, writes with UPDATE OR INSERT matching on acc_code, and
 * passes an old code that was changed to HapusDataAkun.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public class frmDataAkun : frmStandar
    {
        /// <summary>
        /// Code of the account being edited, with spaces removed by Run. Save compares it with the
        /// text box to tell a rename from a plain edit.
        /// </summary>
        private string _KodeAkun;
        /// <summary>
        /// True when Run opened an existing account. It chooses between loading the row in Shown
        /// and starting a new header account, and it stops a department change from overwriting the
        /// code of an account being edited.
        /// </summary>
        private bool _isEdited = true;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private Label lbIsAkunHeader;
        private Label lbKelompok;
        private Button btnDataBank;
        private CheckBox cbKasBank;
        private ComboBox cbMataUang;
        private Button btnGenerateAkun;
        private CheckBox cbAktif;
        private ComboBox cbParentAkun;
        private ComboBox cbJenisAkun;
        private ComboBox cbKelompok;
        private TextBox txtKodeAkun;
        private TextBox txtNamaAkun;
        private Label lbMataUang;
        private Label lbkodeakun;
        private Label lbSubAkun;
        /// <summary>
        /// Snapshot of every ACC_CODE and ACC_NAME taken once in Run. GenerateKodeAkun checks the
        /// typed code against it, so codes saved after the dialog opened are not in it.
        /// </summary>
        private DataTable dtAkun = new DataTable();
        private BindingSource bsKelompok = new BindingSource();
        /// <summary>
        /// Each lookup keeps its own DataSet; its BindingSource reads the table named "Table1" from
        /// it.
        /// </summary>
        private DataSet dsKelompok = new DataSet();
        private BindingSource bsSubAkun = new BindingSource();
        private DataSet dsSubAkun = new DataSet();
        private BindingSource bsKurs = new BindingSource();
        private DataSet dsKurs = new DataSet();
        private Label lbAkunLevel;
        private ComboBox cbAkunLevel;
        private ComboBox cbDept;
        private Label lbDept;
        private BindingSource bsDept = new BindingSource();
        private DataSet dsDept = new DataSet();
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        /// <summary>
        /// Builds the controls, then loads the popup divider image for the base form's panel from
        /// the current theme folder.
        /// </summary>
        public frmDataAkun()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }
        #endregion

        #region Methods
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, and turns
        /// null into an empty literal. For example, Kas 'A' becomes Kas ''A''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the class combo from the class query. Its value is ACC_CLASS_ID. CekSebelumSimpan
        /// reads bsKelompok.Current, so this binding must exist before a save.
        /// </summary>
        private void LoadDataKelompok()
        {
            bsKelompok.Filter = "";
            bsKelompok.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryAkunClass()), dsKelompok);
            bsKelompok.DataMember = "Table1";
            cbKelompok.DataSource = bsKelompok;
            cbKelompok.DisplayMember = "acc_class_name";
            cbKelompok.ValueMember = "ACC_CLASS_ID";
        }

        /// <summary>
        /// Reloads the parent-account choices for one class and one level. The combo shows ACC_NAME
        /// and has ACC_CODE as its value, which Shown uses to select a stored parent.
        /// </summary>
        private void LoadDataSubAkun(int AccKlas, int AccLevel)
        {
            // Unbound first: Mono keeps reading the new rows through the previous table's columns.
            cbParentAkun.DataSource = null;
            bsSubAkun.Filter = "";
            bsSubAkun.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryAkunSub(AccKlas, AccLevel)), dsSubAkun);
            bsSubAkun.DataMember = "Table1";
            cbParentAkun.DataSource = bsSubAkun;
            cbParentAkun.DisplayMember = "ACC_NAME";
            cbParentAkun.ValueMember = "ACC_CODE";
        }

        /// <summary>
        /// Fills the currency combo. Its value is NOINDEX, which is saved as currencyid and
        /// reselected from CURRENCYID in Shown.
        /// </summary>
        private void LoadDataKurs()
        {
            bsKurs.Filter = "";
            bsKurs.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryCurrency()), dsKurs);
            bsKurs.DataMember = "Table1";
            cbMataUang.DataSource = bsKurs;
            cbMataUang.DisplayMember = "CURRENCYCODE";
            cbMataUang.ValueMember = "NOINDEX";
        }

        /// <summary>
        /// Fills the department combo. Its value DEPTID is saved with the account and is also the
        /// last segment in generated codes.
        /// </summary>
        private void LoadDataDept()
        {
            bsDept.Filter = "";
            bsDept.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryDepartment()), dsDept);
            bsDept.DataMember = "Table1";
            cbDept.DataSource = bsDept;
            cbDept.DisplayMember = "DEPTNAME";
            cbDept.ValueMember = "DEPTID";
        }

        /// <summary>
        /// Opens the dialog for an account code. The lists and the code snapshot are loaded before
        /// ShowDialog because the Shown handler and the combo events read them. Control returns to
        /// the caller only after the dialog closes.
        /// </summary>
        public void Run(bool isEdit, string KodeAkun)
        {
            _isEdited = isEdit;
            _KodeAkun = KodeAkun;

            // Rebuilds the code without any space characters, so "101 01" becomes "10101". The
            // else branch leaves the text unchanged.
            string a = "";
            for (int i = 0; i < _KodeAkun.Length; i++)
            {
                if (_KodeAkun[i].ToString() != " ")
                    a += _KodeAkun[i].ToString();
                else
                    a = a ?? "";
            }
            _KodeAkun = a;

            LoadDataKelompok();
            LoadDataKurs();
            LoadDataDept();

            dtAkun = FirebirdAccess.GetDataTable("select ACC_CODE, ACC_NAME from ACC");

            ShowDialog();
        }

        /// <summary>
        /// Returns false when the user declines the delete, when the account is still used by
        /// ACC_CONFIG, journal rows or sub accounts, or when the delete fails. The user is shown
        /// the reason in each case except declining.
        /// </summary>
        public bool HapusDataAkun(string KodeAkun)
        {
            // Removes spaces in the same way Run does before the code goes into the lookups.
            string a = "";
            for (int i = 0; i < KodeAkun.Length; i++)
            {
                if (KodeAkun[i].ToString() != " ")
                    a += KodeAkun[i].ToString();
                else
                    a = a ?? "";
            }
            KodeAkun = a;

            //cek di akun config 
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(
                    "select count(noindex) as jumlah from ACC_CONFIG where acc_code='" + EscapeSql(KodeAkun) + "'", "jumlah")) > 0)
            {
                MessageBox.Show("Anda tidak dapat menghapus akun '" + KodeAkun + "-" +
                                FirebirdAccess.MyLookup("acc_name",
                                    "acc",
                                    "acc_code",
                                    KodeAkun) + "' karena merupakan penting akun.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            //cek akun jurnal
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(
                    "select count(noindex) as jumlah from jurnal where acc_code='" + EscapeSql(KodeAkun) + "'", "jumlah")) > 0)
            {
                MessageBox.Show("Anda tidak dapat menghapus akun '" + KodeAkun + "-" +
                                FirebirdAccess.MyLookup("acc_name",
                                    "acc",
                                    "acc_code",
                                    KodeAkun) + "' karena telah digunakan oleh transaksi.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            //cek akun header
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(
                    "select count(acc_code) as jumlah from acc where PARENTACCOUNT='" +
                    EscapeSql(KodeAkun) + "' and acc_code<>'" + EscapeSql(KodeAkun) + "'", "jumlah")) > 0)
            {
                MessageBox.Show("Anda tidak dapat menghapus akun '" + KodeAkun + "-" +
                                FirebirdAccess.MyLookup("acc_name", "acc", "acc_code", KodeAkun) + "' karena merupakan Akun Header yang memiliki sub.", 
                    "Error", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
                return false;
            }

            #region "delete"
            // The outer catch also covers the name lookup inside the confirmation text, so a
            // failing query there returns false with its message.
            try
            {
                DialogResult diag = MessageBox.Show("Apakah anda yakin menghapus akun '" + FirebirdAccess.MyLookup("acc_name", "acc", "acc_code", KodeAkun) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (diag == DialogResult.Yes)
                {
                    try
                    {
                        // A RunQuery result of false returns false without a message from this
                        // method.
                        if (!FirebirdAccess.RunQuery("delete from acc where acc_code = '" + EscapeSql(KodeAkun) + "'")) return false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                        return false;
                    }
                }
                else
                    return false;
            }
            catch (Exception except)
            {
                MessageBox.Show(except.Message);
                return false;
            }
            #endregion

            return true;
        }
        #endregion

        #region events
        private void frmDataAkun_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the fields in the order shown on the form. It focuses the first one that fails
        /// and returns false, so btnSimpan_Click writes nothing.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (txtKodeAkun.Text == "")
            {
                MessageBox.Show("Kode Akun Tidak Boleh Kosong");
                txtKodeAkun.Focus();
                return false;
            }

            if (txtNamaAkun.Text == "")
            {
                MessageBox.Show("Nama Akun Tidak Boleh Kosong");
                txtNamaAkun.Focus();
                return false;
            }

            // The class and department checks test the displayed text, so a combo with no
            // selection is rejected here before SelectedValue is read during the save.
            if (cbKelompok.Text == "")
            {
                MessageBox.Show("Kelompok Akun Belum di Tentukan.");
                cbKelompok.Focus();
                return false;
            }

            if (cbDept.Text == "")
            {
                MessageBox.Show("Department Akun Belum di Tentukan.");
                cbDept.Focus();
                return false;
            }

            // A code another account already has would be overwritten by the save's UPDATE OR
            // INSERT, so only the account's own code (or a free one) is taken.
            if (_KodeAkun != txtKodeAkun.Text && isAkunExist(txtKodeAkun.Text))
            {
                MessageBox.Show("Kode Akun '" + txtKodeAkun.Text + "' Sudah Digunakan Akun Lain.");
                txtKodeAkun.Focus();
                return false;
            }

            // The first character of the code must equal the class id of the current class row.
            // For class 1, "1010001" passes and "2010001" fails. Text[0] is safe here because an
            // empty code was already rejected.
            if (((DataRowView)bsKelompok.Current)["acc_class_id"].ToString() != txtKodeAkun.Text[0].ToString())
            {
                MessageBox.Show("Kode Akun Yang Anda Masukkan Tidak Sesuai Dengan Kelompok Akun.\n\rPeriksa Kembali Kode Akun Yang Anda Masukkan", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtKodeAkun.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the ACC row from the controls. It writes the new row first and handles a renamed
        /// code only after that write has succeeded.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;

            string _kodeAkun = txtKodeAkun.Text;
            string _namaAkun = txtNamaAkun.Text;
            // The class number comes from the list position plus one, so the first class entry is
            // saved as 1. Shown does the reverse with ACC_CLASS minus one.
            int _kelompok = cbKelompok.SelectedIndex + 1;
            int _isHeader = 0;
            string _parent = "";
            int _isActive = 0;
            int _accLevel = 0;
            int _iskasbank = 0;
            string _mataUang = cbMataUang.SelectedValue.ToString();
            int _deptid = MyConvert.ToInt32(cbDept.SelectedValue); 

            // Index 1 is "Akun Kelompok", a header. A header with the parent combo enabled takes
            // its parent's code, looked up by name. Otherwise the header becomes its own parent.
            if (cbJenisAkun.SelectedIndex == 1)
            {
                if (cbParentAkun.Enabled) //jika dirinya yg subakun misal akun level 3
                {
                    _isHeader = 1;
                    _parent = FirebirdAccess.MyLookup(
                        "acc_code",
                        "acc",
                        "acc_name",
                        cbParentAkun.Text);
                }
                else
                {
                    _isHeader = 1;
                    _parent = txtKodeAkun.Text;
                }
            }
            else
            {
                _isHeader = 0;
                // A transaction account takes as its parent the header whose name matches the
                // chosen text. If nothing matches, the stored parent is whatever GetFieldResult
                // returns.
                _parent = FirebirdAccess.GetFieldResult(
                    "select acc_code from acc where acc_name = '" + EscapeSql(cbParentAkun.Text) + "' and isparent=1",
                    "acc_code");
            }

            if (cbAktif.Checked)
                _isActive = 1;
            else
                _isActive = 0;

            // List positions 0, 1 and 2 map to levels 2, 3 and 4. Any other position keeps level
            // 0.
            if (cbAkunLevel.SelectedIndex == 0)
                _accLevel = 2;
            else if (cbAkunLevel.SelectedIndex == 1)
                _accLevel = 3;
            else if (cbAkunLevel.SelectedIndex == 2)
                _accLevel = 4;
               

            if (cbKasBank.Checked)
                _iskasbank = 1;
            else
                _iskasbank = 0;
            //Masukkan ke database

            try
            {
                // The statement is built in parts and then joined. MATCHING (acc_code) makes it
                // update an existing row with this code or insert a new one.
                List<string> sqlq = new List<string>();
                sqlq.Add("update or insert into acc(");
                sqlq.Add("acc_code, acc_name, acc_class, isparent, parentaccount, isactive, acc_level, currencyid, iskasbank, DEPTID ");
                sqlq.Add(") values (");
                sqlq.Add("'" + EscapeSql(_kodeAkun) + "', " +
                         "'" + EscapeSql(_namaAkun) + "', " +
                         _kelompok.ToString() + ", " +
                         _isHeader.ToString() + ", " +
                         "'" + EscapeSql(_parent) + "', " +
                         _isActive.ToString() + ", " +
                         _accLevel.ToString() + ", " +
                         "'" + EscapeSql(_mataUang) + "', " +
                         _iskasbank.ToString() + ", " +
                         _deptid.ToString());
                sqlq.Add(") matching (acc_code); ");

                string SqlQuery = "";
                foreach (string s in sqlq)
                {
                    SqlQuery += s;
                }
                // On failure the dialog stays open with the message, and a changed code has not
                // touched the old row yet.
                if (!FirebirdAccess.RunSQLScript(SqlQuery)) return;

                if (_isEdited)
                {
                    if (_KodeAkun != txtKodeAkun.Text)
                    {
                        // A changed code is saved as a new row, so the old code goes through
                        // HapusDataAkun once the new row is written. Its in-use checks also block
                        // renaming an account that is still referenced; then the new row is removed
                        // again and the old one stays.
                        if (!HapusDataAkun(_KodeAkun))
                        {
                            FirebirdAccess.RunQuery("delete from acc where acc_code = '" + EscapeSql(_kodeAkun) + "'");
                            return;
                        }
                    }
                }
                // OK tells the front page's Edit to reload the list.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs after Run has loaded the lists. For a new account, choosing "Akun Kelompok" fires
        /// the kind handler, which also resets the level and proposes a code. The parent list is
        /// then loaded for class 1 at level 2.
        /// </summary>
        private void frmDataAkun_Shown(object sender, EventArgs e)
        {
            if (!_isEdited)
            {
                cbJenisAkun.SelectedIndex = 1;

                LoadDataSubAkun(1, (cbJenisAkun.SelectedIndex + 1));
            }
            else
            {
                // Loads the row field by field. txtKodeAkun is filled first so that the combo
                // events fired by the later assignments find the code in dtAkun and leave it as it
                // is.
                DataTable dt = FirebirdAccess.GetDataTable("select * from acc where acc_code='" + EscapeSql(_KodeAkun) + "'");

                foreach (DataRow x in dt.Rows)
                {
                    txtKodeAkun.Text = x["acc_code"].ToString();
                    txtNamaAkun.Text = x["acc_name"].ToString();
                    if (MyConvert.ToInt32(x["isParent"].ToString()) == 1)
                        cbJenisAkun.SelectedIndex = 1;
                    else
                        cbJenisAkun.SelectedIndex = 0;
                    if (MyConvert.ToInt32(x["ISACTIVE"].ToString()) == 1)
                        cbAktif.Checked = true;
                    else
                        cbAktif.Checked = false;
                    // ACC_LEVEL 2, 3 and 4 select positions 0, 1 and 2. The ISKASBANK check that
                    // follows is a separate statement that runs for every level.
                    if (MyConvert.ToInt32(x["ACC_LEVEL"].ToString()) == 2)
                        cbAkunLevel.SelectedIndex = 0;
                    else if (MyConvert.ToInt32(x["ACC_LEVEL"].ToString()) == 3)
                        cbAkunLevel.SelectedIndex = 1;
                    else if (MyConvert.ToInt32(x["ACC_LEVEL"].ToString()) == 4)
                        cbAkunLevel.SelectedIndex = 2;
                        if (MyConvert.ToInt32(x["ISKASBANK"].ToString()) == 1)
                        cbKasBank.Checked = true;
                    else
                        cbKasBank.Checked = false;
                    cbDept.SelectedValue =  x["DEPTID"];
                    cbMataUang.SelectedValue = x["CURRENCYID"];
                    // ACC_CLASS minus one gives the list position, so class 3 selects the third
                    // entry. Firing the class handler reloads the parent list before PARENTACCOUNT
                    // is selected on the next line.
                    cbKelompok.SelectedIndex = MyConvert.ToInt32(x["ACC_CLASS"].ToString()) - 1;
                    cbParentAkun.SelectedValue = x["PARENTACCOUNT"].ToString();
                }
            }
            SetDefaultValue();
        }

        /// <summary>
        /// Splits the decimal digits of a number into 3-4-2 groups. For example, 123456789 gives
        /// "123-4567-89". A number with fewer than nine digits throws IndexOutOfRangeException.
        /// </summary>
        private string formatKodeAkun(int _akun)
        {
            string hasil = "";
            string temp = _akun.ToString();
            hasil = "" + temp[0] + temp[1] + temp[2] + "-" + temp[3] + temp[4] + temp[5] + temp[6] + "-" + temp[7] + temp[8];
            return hasil;
        }


        /// <summary>
        /// Sub method untuk Auto generate kode akun
        /// ini dibuat agar kode cost center parent jg bisa di generate
        /// </summary>
        /// <param name="KelAkun">Kelompok Akun</param>
        /// <param name="isAkunKelompok">jika buat akun parent = true, sub akun = false</param>
        /// <param name="SubAkun">Kode akun parent</param>
        /// <param name="akunLevel">level akun parent</param>
        /// <param name="deptid">id department</param>
        public string AutoCreateAccountCode(int KelAkun, bool isAkunKelompok, string SubAkun, int akunLevel, int deptid)
        {
            // Any exception in the code building, such as a segment too short to index, is caught
            // and gives an empty code.
            string rValue = "";
            string query = "";
            try
            {
                    if (isAkunKelompok)
                    {
                        // The next header code starts from the highest existing header code for
                        // this level, class and department. An empty result means there is none
                        // yet.
                        query = "select max(acc_code) as acc_code from acc where isparent = 1 and ACC_LEVEL=" + akunLevel.ToString() + " and acc_class=" + KelAkun.ToString() + " and DEPTID = " + deptid.ToString();
                        rValue = FirebirdAccess.GetFieldResult(query, "acc_code");
                        string[] splt = rValue.Split('-');
                        switch (akunLevel)
                        {
                            case 2:
                            if (rValue == "") {
                                rValue = KelAkun.ToString() + MyFunction.GetNoJurnal(1, "00") + "-0000-" + MyFunction.GetNoJurnal(deptid, "00");
                            } else {
                                // Only the first segment is increased. With a highest code of
                                // "102-0000-01", it becomes 102, then the dashes and the
                                // department part are added.
                                rValue = (MyConvert.ToInt32(splt[0]) + 1).ToString() + "-0000-" + MyFunction.GetNoJurnal(deptid, "00");
                            }
                            break;
                        case 3:
                            if (rValue == "") {
                                // Digits 2 and 3 of the level-2 parent give its sequence. For
                                // parent "102-0000-01", the joined text is "102000001" and vvv1 is
                                // 2.
                                string[] s = SubAkun.Split('-'); //ambil sub akun level 2
                                string part = s[0]+s[1]+s[2];                       
                                int vvv1 = MyConvert.ToInt32(part[1].ToString() + part[2].ToString());
                                rValue = KelAkun.ToString() + MyFunction.GetNoJurnal(vvv1, "00") + "-0100-" + MyFunction.GetNoJurnal(deptid, "00");
                            } else {
                                string[] s = SubAkun.Split('-'); //ambil sub akun level 2
                                string part = s[0]+s[1]+s[2];                       
                                int vvv1 = MyConvert.ToInt32(part[1].ToString() + part[2].ToString());

                                string[] a = rValue.Split('-');
                                string lst = a[0]+a[1]+a[2];
                                // Digits 4 and 5 of the highest level-3 code give its sequence.
                                // From "102-0300-01", iii is 3 and the new middle segment is built
                                // from 4 followed by "00". The loop keeps raising iii while that
                                // code already exists in ACC.
                                int vvv = MyConvert.ToInt32(lst[1].ToString() + lst[2].ToString());
                                int iii = MyConvert.ToInt32(lst[3].ToString() + lst[4].ToString());
                                int jjj = MyConvert.ToInt32(lst[5].ToString() + lst[6].ToString());
                                int kkk = MyConvert.ToInt32(lst[7].ToString() + lst[8].ToString());
                                
                                rValue = KelAkun.ToString() + MyFunction.GetNoJurnal(vvv1, "00") + "-" + MyFunction.GetNoJurnal(iii + 1, "00") + "00-" + MyFunction.GetNoJurnal(deptid, "00");
                                while (isAkunExist(rValue)) {
                                    iii++;
                                    rValue = KelAkun.ToString() + MyFunction.GetNoJurnal(vvv1, "00") + "-" + MyFunction.GetNoJurnal(iii + 1, "00") + "00-" + MyFunction.GetNoJurnal(deptid, "00");
                                } 
                            }
                            break;
                        }
                    }                    
                    else //akun transaksi, isParent = 0
                    {
                        // For a transaction account the highest code is searched only among
                        // children of the given parent. Levels 2 and 3 share one rule. Any other
                        // level is returned as the raw MAX result.
                        query = "select max(acc_code) as acc_code from acc where isparent = 0 and ACC_LEVEL=" + akunLevel.ToString() + " and acc_class=" + KelAkun.ToString() + " and DEPTID = " + deptid.ToString() + " and acc.parentaccount = '" + EscapeSql(SubAkun) + "'";
                        rValue = FirebirdAccess.GetFieldResult(query, "acc_code");
                        string[] splt = rValue.Split('-');

                        switch (akunLevel)
                        {
                            case 2:
                            case 3:
                            if (rValue == "")
                            {
                                string[] s = SubAkun.Split('-'); //ambil sub akun level 1
                                string part = s[0]+s[1]+s[2];                       
                                // With no child yet, the code copies the parent's two sequence
                                // pairs and ends the middle segment in "01". Parent "102-0400-01"
                                // gives vvv1 2 and iii1 4.
                                int vvv1 = MyConvert.ToInt32(part[1].ToString() + part[2].ToString());
                                int iii1 = MyConvert.ToInt32(part[3].ToString() + part[4].ToString());

                                rValue = KelAkun.ToString() + MyFunction.GetNoJurnal(vvv1, "00") + "-" + MyFunction.GetNoJurnal(iii1, "00") + "01-" + MyFunction.GetNoJurnal(deptid, "00");
                            }
                            else
                            {
                                // The middle segment is read as a number and increased by one, so
                                // "0401" becomes 402 before formatting. The loop keeps adding one
                                // while ACC already holds the result.
                                rValue = splt[0] + "-" + MyFunction.GetNoJurnal(MyConvert.ToInt32(splt[1]) + 1, "0000") + "-" + MyFunction.GetNoJurnal(deptid, "00");
                                while(isAkunExist(rValue)) {
                                    string[] p = rValue.Split('-');
                                    rValue = p[0] +  "-" + MyFunction.GetNoJurnal(MyConvert.ToInt32(p[1]) + 1, "0000") + "-" + MyFunction.GetNoJurnal(deptid, "00");
                                }
                            }
                                break;
                        }
                    }                    
            }
            catch
            {
                    rValue = "";
            }
            return rValue;
        }

        /// <summary>
        /// Counts matching rows in the live ACC table, so unlike dtAkun it sees codes saved after
        /// the dialog opened.
        /// </summary>
        private bool isAkunExist(string KodeAkun)
        {
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(
                    "select count(*) as jumlah from acc where acc_code = '" + EscapeSql(KodeAkun) + "'", "jumlah")) > 0)
                return true;
            else
                return false;
        }

        private void SetDefaultValue()
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Index 0 is a transaction account. It shows the currency field, offers Kas/Bank only for
        /// class id 1, and uses the taller layout. A header hides Kas/Bank and locks the parent
        /// combo. Setting the level to its first entry fires the level handler if the level
        /// changes.
        /// </summary>
        private void cbJenisAkun_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJenisAkun.SelectedIndex == 0)
            {
                lbSubAkun.Visible = true;
                cbParentAkun.Visible = true;
                lbMataUang.Visible = true;
                cbMataUang.Visible = true;
                cbParentAkun.Enabled = true;
                cbAkunLevel.SelectedIndex = 0;
                cbParentAkun.Enabled = true;
                if (MyConvert.ToInt32(cbKelompok.SelectedValue) == 1)
                {
                    cbKasBank.Visible = true;
                    btnDataBank.Visible = true;
                }
                else
                {
                    cbKasBank.Visible = false;
                    btnDataBank.Visible = false;
                }
                Height = 360;
            }
            else
            {
                lbSubAkun.Visible = true;
                cbParentAkun.Visible = true;
                cbKasBank.Visible = false;
                btnDataBank.Visible = false;
                cbAkunLevel.SelectedIndex = 0;
                cbParentAkun.Enabled = false;
                Height = 330;
            }

            GenerateKodeAkun();
        }

        /// <summary>
        /// Proposes a code only when the box is empty or holds a code that is not in the dtAkun
        /// snapshot. For a code that already exists, it leaves the text and shows the Generate
        /// button for a manual request.
        /// </summary>
        private void GenerateKodeAkun()
        {
            bool isparent;
            if (cbJenisAkun.SelectedIndex == 1)
                isparent = true;
            else 
                isparent = false;

            if (txtKodeAkun.Text == "")
            {
                // The parent code is found by the displayed name, so two accounts with the same
                // name resolve to whichever code MyLookup returns.
                txtKodeAkun.Text = AutoCreateAccountCode(cbKelompok.SelectedIndex +1, isparent,
                                    FirebirdAccess.MyLookup(
                                        "acc_code",
                                        "acc",
                                        "acc_name",
                                        cbParentAkun.Text),
                                    MyConvert.ToInt32(cbAkunLevel.Text),
                                    MyConvert.ToInt32(cbDept.SelectedValue));
                btnGenerateAkun.Visible = false;
            }
            else
            {
                if (MyFunction.FilterDataTableString(dtAkun, "acc_code", txtKodeAkun.Text, "acc_code") == "")
                {
                    txtKodeAkun.Text = AutoCreateAccountCode(cbKelompok.SelectedIndex +1, isparent,
                                        FirebirdAccess.MyLookup(
                                            "acc_code",
                                            "acc",
                                            "acc_name",
                                            cbParentAkun.Text),
                                        MyConvert.ToInt32(cbAkunLevel.Text),
                                        MyConvert.ToInt32(cbDept.SelectedValue));
                    btnGenerateAkun.Visible = false;
                }
                else
                    btnGenerateAkun.Visible = true;
            }
        }

        /// <summary>
        /// Shows the active state in the checkbox text: black "Aktif" when checked, red "Tidak
        /// Aktif" when not.
        /// </summary>
        private void txtIsActive_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAktif.Checked)
            {
                cbAktif.ForeColor = System.Drawing.Color.Black;
                cbAktif.Text = "Aktif";
            }
            else
            {
                cbAktif.ForeColor = System.Drawing.Color.Red;
                cbAktif.Text = "Tidak Aktif";
            }
        }

        private void cbKelompok_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Moves bsKelompok to the row whose ACC_CLASS_ID equals the list position plus
                // one, so Current matches the selection that CekSebelumSimpan and the Kas/Bank
                // check read.
                bsKelompok.Position = bsKelompok.Find("ACC_CLASS_ID", cbKelompok.SelectedIndex + 1);
                LoadDataSubAkun(cbKelompok.SelectedIndex + 1, MyConvert.ToInt32(cbAkunLevel.Text));

            if (cbJenisAkun.SelectedIndex == 1)
            {
                cbKasBank.Visible = false;
                btnDataBank.Visible = false;
            }
            else
            {
                if (MyConvert.ToInt32(((DataRowView)bsKelompok.Current)["ACC_CLASS_ID"].ToString()) == 1)
                {
                    cbKasBank.Visible = true;
                    btnDataBank.Visible = true;
                }
                else
                {
                    cbKasBank.Visible = false;
                    btnDataBank.Visible = false;
                }
            }
            GenerateKodeAkun();
            }
            catch { }
        }

        /// <summary>
        /// Always replaces the code with a freshly built one, even when the typed code already
        /// exists.
        /// </summary>
        private void btnGenerateAkun_Click(object sender, EventArgs e)
        {

            bool isparent;
            if (cbJenisAkun.SelectedIndex == 1)
                isparent = true;
            else 
                isparent = false;

            txtKodeAkun.Text = AutoCreateAccountCode(cbKelompok.SelectedIndex +1, isparent,
                                FirebirdAccess.MyLookup(
                                    "acc_code",
                                    "acc",
                                    "acc_name",
                                    cbParentAkun.Text),
                                MyConvert.ToInt32(cbAkunLevel.Text),
                                MyConvert.ToInt32(cbDept.SelectedValue));
        }

        private void cbParentAkun_SelectedIndexChanged(object sender, EventArgs e)
        {
            GenerateKodeAkun();
        }

        private void cbKasBank_CheckedChanged(object sender, EventArgs e)
        {
            if (cbKasBank.Checked)
                btnDataBank.Visible = true;
            else
                btnDataBank.Visible = false;
        }

        /// <summary>
        /// Escape acts like the Batal button. Its DialogResult is Cancel, so the dialog closes and
        /// nothing is saved.
        /// </summary>
        private void frmDataAkun_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();
        }

        /// <summary>
        /// The parent combo is locked at level 2 and open at higher levels. A transaction account
        /// always has it open because it needs a parent.
        /// </summary>
        private void cbAkunLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbAkunLevel.SelectedIndex == 0)
                cbParentAkun.Enabled = false;
            else if (cbAkunLevel.SelectedIndex == 1 || cbAkunLevel.SelectedIndex == 2)
                cbParentAkun.Enabled = true;

            if (cbJenisAkun.SelectedIndex==0)   
                cbParentAkun.Enabled = true;

            // A header at level 3 takes its parent from level 2, so the level text "3" loads level
            // 2 accounts. Other cases load accounts of the same level.
            if (cbJenisAkun.SelectedIndex == 1 && (cbAkunLevel.SelectedIndex == 1 || cbAkunLevel.SelectedIndex == 2)) // lvl 2 and 3
                LoadDataSubAkun(cbKelompok.SelectedIndex + 1, (MyConvert.ToInt32(cbAkunLevel.Text) - 1));
            else
                LoadDataSubAkun(cbKelompok.SelectedIndex + 1, MyConvert.ToInt32(cbAkunLevel.Text));

            GenerateKodeAkun();

        }

        private void cbDept_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a new account gets a code for the new department. An edited account keeps the
            // code it was opened with.
            if (!_isEdited)
            {
                bool isparent;
                if (cbJenisAkun.SelectedIndex == 1)
                    isparent = true;
                else
                    isparent = false;
                txtKodeAkun.Text = AutoCreateAccountCode(cbKelompok.SelectedIndex + 1, isparent,
                                        FirebirdAccess.MyLookup(
                                            "acc_code",
                                            "acc",
                                            "acc_name",
                                            cbParentAkun.Text),
                                        MyConvert.ToInt32(cbAkunLevel.Text),
                                        MyConvert.ToInt32(cbDept.SelectedValue));
            }
        }

        /// <summary>
        /// Opens the bank data dialog for the code in the text box. It runs modally, owned by
        /// frm.MainForm.
        /// </summary>
        private void btnDataBank_Click(object sender, EventArgs e)
        {
            frmDataBank f = new frmDataBank();
            f.Run(txtKodeAkun.Text);
            f.ShowDialog(frm.MainForm);
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container when there is one, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. panel20001, panel10001 and lbInfoDataMaster belong to
        /// the base form and are only resized or moved here. cbJenisAkun lists the transaction kind
        /// before the header kind, and cbAkunLevel lists "2" and "3", whose text the handlers parse
        /// as the level. btnBatal has no click handler because its Cancel DialogResult closes the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.lbIsAkunHeader = new System.Windows.Forms.Label();
            this.lbKelompok = new System.Windows.Forms.Label();
            this.btnDataBank = new System.Windows.Forms.Button();
            this.cbKasBank = new System.Windows.Forms.CheckBox();
            this.cbMataUang = new System.Windows.Forms.ComboBox();
            this.btnGenerateAkun = new System.Windows.Forms.Button();
            this.cbAktif = new System.Windows.Forms.CheckBox();
            this.cbParentAkun = new System.Windows.Forms.ComboBox();
            this.cbJenisAkun = new System.Windows.Forms.ComboBox();
            this.cbKelompok = new System.Windows.Forms.ComboBox();
            this.txtKodeAkun = new System.Windows.Forms.TextBox();
            this.txtNamaAkun = new System.Windows.Forms.TextBox();
            this.lbMataUang = new System.Windows.Forms.Label();
            this.lbkodeakun = new System.Windows.Forms.Label();
            this.lbSubAkun = new System.Windows.Forms.Label();
            this.lbAkunLevel = new System.Windows.Forms.Label();
            this.cbAkunLevel = new System.Windows.Forms.ComboBox();
            this.cbDept = new System.Windows.Forms.ComboBox();
            this.lbDept = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lbNamaAkun1 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(387, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(347, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(133, 14);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(254)))), ((int)(((byte)(239)))));
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 284);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(387, 40);
            this.panel4.TabIndex = 40;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(256, 6);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(60, 26);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(317, 6);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(60, 26);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // lbIsAkunHeader
            // 
            this.lbIsAkunHeader.AutoSize = true;
            this.lbIsAkunHeader.Location = new System.Drawing.Point(10, 136);
            this.lbIsAkunHeader.Name = "lbIsAkunHeader";
            this.lbIsAkunHeader.Size = new System.Drawing.Size(68, 13);
            this.lbIsAkunHeader.TabIndex = 63;
            this.lbIsAkunHeader.Text = "Jenis Akun :";
            // 
            // lbKelompok
            // 
            this.lbKelompok.AutoSize = true;
            this.lbKelompok.Location = new System.Drawing.Point(10, 113);
            this.lbKelompok.Name = "lbKelompok";
            this.lbKelompok.Size = new System.Drawing.Size(67, 13);
            this.lbKelompok.TabIndex = 62;
            this.lbKelompok.Text = "Kelompok : ";
            // 
            // btnDataBank
            // 
            this.btnDataBank.Location = new System.Drawing.Point(246, 249);
            this.btnDataBank.Name = "btnDataBank";
            this.btnDataBank.Size = new System.Drawing.Size(132, 26);
            this.btnDataBank.TabIndex = 61;
            this.btnDataBank.Text = "Data Bank";
            this.btnDataBank.UseVisualStyleBackColor = true;
            this.btnDataBank.Visible = false;
            this.btnDataBank.Click += new System.EventHandler(this.btnDataBank_Click);
            // 
            // cbKasBank
            // 
            this.cbKasBank.AutoSize = true;
            this.cbKasBank.Location = new System.Drawing.Point(119, 255);
            this.cbKasBank.Name = "cbKasBank";
            this.cbKasBank.Size = new System.Drawing.Size(108, 17);
            this.cbKasBank.TabIndex = 60;
            this.cbKasBank.Text = "Akun Kas / Bank";
            this.cbKasBank.UseVisualStyleBackColor = true;
            this.cbKasBank.CheckedChanged += new System.EventHandler(this.cbKasBank_CheckedChanged);
            // 
            // cbMataUang
            // 
            this.cbMataUang.DisplayMember = "NOINDEX";
            this.cbMataUang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMataUang.FormattingEnabled = true;
            this.cbMataUang.Location = new System.Drawing.Point(119, 202);
            this.cbMataUang.Name = "cbMataUang";
            this.cbMataUang.Size = new System.Drawing.Size(259, 21);
            this.cbMataUang.TabIndex = 58;
            this.cbMataUang.ValueMember = "NOINDEX";
            // 
            // btnGenerateAkun
            // 
            this.btnGenerateAkun.Location = new System.Drawing.Point(230, 60);
            this.btnGenerateAkun.Name = "btnGenerateAkun";
            this.btnGenerateAkun.Size = new System.Drawing.Size(87, 26);
            this.btnGenerateAkun.TabIndex = 57;
            this.btnGenerateAkun.Text = "Generate";
            this.btnGenerateAkun.UseVisualStyleBackColor = true;
            this.btnGenerateAkun.Visible = false;
            this.btnGenerateAkun.Click += new System.EventHandler(this.btnGenerateAkun_Click);
            // 
            // cbAktif
            // 
            this.cbAktif.Checked = true;
            this.cbAktif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAktif.Location = new System.Drawing.Point(320, 60);
            this.cbAktif.Name = "cbAktif";
            this.cbAktif.Size = new System.Drawing.Size(82, 25);
            this.cbAktif.TabIndex = 54;
            this.cbAktif.Text = "Aktif";
            this.cbAktif.UseVisualStyleBackColor = true;
            this.cbAktif.CheckedChanged += new System.EventHandler(this.txtIsActive_CheckedChanged);
            // 
            // cbParentAkun
            // 
            this.cbParentAkun.DisplayMember = "ACC_CODE";
            this.cbParentAkun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParentAkun.FormattingEnabled = true;
            this.cbParentAkun.Location = new System.Drawing.Point(119, 179);
            this.cbParentAkun.Name = "cbParentAkun";
            this.cbParentAkun.Size = new System.Drawing.Size(259, 21);
            this.cbParentAkun.TabIndex = 53;
            this.cbParentAkun.ValueMember = "ACC_CODE";
            this.cbParentAkun.SelectedIndexChanged += new System.EventHandler(this.cbParentAkun_SelectedIndexChanged);
            // 
            // cbJenisAkun
            // 
            this.cbJenisAkun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJenisAkun.FormattingEnabled = true;
            this.cbJenisAkun.Items.AddRange(new object[] {
            "Akun Transaksi",
            "Akun Kelompok"});
            this.cbJenisAkun.Location = new System.Drawing.Point(119, 133);
            this.cbJenisAkun.Name = "cbJenisAkun";
            this.cbJenisAkun.Size = new System.Drawing.Size(259, 21);
            this.cbJenisAkun.TabIndex = 52;
            this.cbJenisAkun.SelectedIndexChanged += new System.EventHandler(this.cbJenisAkun_SelectedIndexChanged);
            // 
            // cbKelompok
            // 
            this.cbKelompok.DisplayMember = "ACC_CLASS_ID";
            this.cbKelompok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKelompok.FormattingEnabled = true;
            this.cbKelompok.Location = new System.Drawing.Point(119, 110);
            this.cbKelompok.Name = "cbKelompok";
            this.cbKelompok.Size = new System.Drawing.Size(259, 21);
            this.cbKelompok.TabIndex = 51;
            this.cbKelompok.ValueMember = "ACC_CLASS_ID";
            this.cbKelompok.SelectedIndexChanged += new System.EventHandler(this.cbKelompok_SelectedIndexChanged);
            // 
            // txtKodeAkun
            // 
            this.txtKodeAkun.Location = new System.Drawing.Point(119, 62);
            this.txtKodeAkun.Name = "txtKodeAkun";
            this.txtKodeAkun.Size = new System.Drawing.Size(109, 22);
            this.txtKodeAkun.TabIndex = 48;
            // 
            // txtNamaAkun
            // 
            this.txtNamaAkun.Location = new System.Drawing.Point(119, 86);
            this.txtNamaAkun.Name = "txtNamaAkun";
            this.txtNamaAkun.Size = new System.Drawing.Size(259, 22);
            this.txtNamaAkun.TabIndex = 50;
            // 
            // lbMataUang
            // 
            this.lbMataUang.AutoSize = true;
            this.lbMataUang.Location = new System.Drawing.Point(10, 205);
            this.lbMataUang.Name = "lbMataUang";
            this.lbMataUang.Size = new System.Drawing.Size(70, 13);
            this.lbMataUang.TabIndex = 59;
            this.lbMataUang.Text = "Mata Uang :";
            // 
            // lbkodeakun
            // 
            this.lbkodeakun.AutoSize = true;
            this.lbkodeakun.Location = new System.Drawing.Point(10, 65);
            this.lbkodeakun.Name = "lbkodeakun";
            this.lbkodeakun.Size = new System.Drawing.Size(69, 13);
            this.lbkodeakun.TabIndex = 47;
            this.lbkodeakun.Text = "Kode Akun :";
            // 
            // lbSubAkun
            // 
            this.lbSubAkun.AutoSize = true;
            this.lbSubAkun.Location = new System.Drawing.Point(10, 182);
            this.lbSubAkun.Name = "lbSubAkun";
            this.lbSubAkun.Size = new System.Drawing.Size(87, 13);
            this.lbSubAkun.TabIndex = 56;
            this.lbSubAkun.Text = "Sub Akun Dari :";
            // 
            // lbAkunLevel
            // 
            this.lbAkunLevel.AutoSize = true;
            this.lbAkunLevel.Location = new System.Drawing.Point(10, 159);
            this.lbAkunLevel.Name = "lbAkunLevel";
            this.lbAkunLevel.Size = new System.Drawing.Size(68, 13);
            this.lbAkunLevel.TabIndex = 65;
            this.lbAkunLevel.Text = "Akun Level :";
            // 
            // cbAkunLevel
            // 
            this.cbAkunLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAkunLevel.FormattingEnabled = true;
            this.cbAkunLevel.Items.AddRange(new object[] {
            "2",
            "3"});
            this.cbAkunLevel.Location = new System.Drawing.Point(119, 156);
            this.cbAkunLevel.Name = "cbAkunLevel";
            this.cbAkunLevel.Size = new System.Drawing.Size(259, 21);
            this.cbAkunLevel.TabIndex = 64;
            this.cbAkunLevel.SelectedIndexChanged += new System.EventHandler(this.cbAkunLevel_SelectedIndexChanged);
            // 
            // cbDept
            // 
            this.cbDept.DisplayMember = "DEPTID";
            this.cbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDept.FormattingEnabled = true;
            this.cbDept.Location = new System.Drawing.Point(119, 225);
            this.cbDept.Name = "cbDept";
            this.cbDept.Size = new System.Drawing.Size(259, 21);
            this.cbDept.TabIndex = 66;
            this.cbDept.ValueMember = "DEPTID";
            this.cbDept.SelectedIndexChanged += new System.EventHandler(this.cbDept_SelectedIndexChanged);
            // 
            // lbDept
            // 
            this.lbDept.AutoSize = true;
            this.lbDept.Location = new System.Drawing.Point(10, 228);
            this.lbDept.Name = "lbDept";
            this.lbDept.Size = new System.Drawing.Size(74, 13);
            this.lbDept.TabIndex = 67;
            this.lbDept.Text = "Department :";
            // 
            // lbNamaAkun1
            // 
            lbNamaAkun1.AutoSize = true;
            lbNamaAkun1.Location = new System.Drawing.Point(10, 89);
            lbNamaAkun1.Name = "aCC_NAMELabel";
            lbNamaAkun1.Size = new System.Drawing.Size(72, 13);
            lbNamaAkun1.TabIndex = 49;
            lbNamaAkun1.Text = "Nama Akun :";
            // 
            // frmDataAkun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 324);
            this.Controls.Add(this.cbDept);
            this.Controls.Add(this.lbDept);
            this.Controls.Add(this.lbAkunLevel);
            this.Controls.Add(this.cbAkunLevel);
            this.Controls.Add(this.lbIsAkunHeader);
            this.Controls.Add(this.lbKelompok);
            this.Controls.Add(this.btnDataBank);
            this.Controls.Add(this.cbKasBank);
            this.Controls.Add(this.cbMataUang);
            this.Controls.Add(this.cbAktif);
            this.Controls.Add(this.cbParentAkun);
            this.Controls.Add(this.cbJenisAkun);
            this.Controls.Add(this.cbKelompok);
            this.Controls.Add(this.txtKodeAkun);
            this.Controls.Add(this.txtNamaAkun);
            this.Controls.Add(this.lbMataUang);
            this.Controls.Add(this.lbkodeakun);
            this.Controls.Add(lbNamaAkun1);
            this.Controls.Add(this.lbSubAkun);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnGenerateAkun);
            this.Name = "frmDataAkun";
            this.Text = "frmDataAkun";
            this.Load += new System.EventHandler(this.frmDataAkun_Load);
            this.Shown += new System.EventHandler(this.frmDataAkun_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataAkun_KeyDown);
            this.Controls.SetChildIndex(this.btnGenerateAkun, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.lbSubAkun, 0);
            this.Controls.SetChildIndex(lbNamaAkun1, 0);
            this.Controls.SetChildIndex(this.lbkodeakun, 0);
            this.Controls.SetChildIndex(this.lbMataUang, 0);
            this.Controls.SetChildIndex(this.txtNamaAkun, 0);
            this.Controls.SetChildIndex(this.txtKodeAkun, 0);
            this.Controls.SetChildIndex(this.cbKelompok, 0);
            this.Controls.SetChildIndex(this.cbJenisAkun, 0);
            this.Controls.SetChildIndex(this.cbParentAkun, 0);
            this.Controls.SetChildIndex(this.cbAktif, 0);
            this.Controls.SetChildIndex(this.cbMataUang, 0);
            this.Controls.SetChildIndex(this.cbKasBank, 0);
            this.Controls.SetChildIndex(this.btnDataBank, 0);
            this.Controls.SetChildIndex(this.lbKelompok, 0);
            this.Controls.SetChildIndex(this.lbIsAkunHeader, 0);
            this.Controls.SetChildIndex(this.cbAkunLevel, 0);
            this.Controls.SetChildIndex(this.lbAkunLevel, 0);
            this.Controls.SetChildIndex(this.lbDept, 0);
            this.Controls.SetChildIndex(this.cbDept, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
