/*
 * A dialog that creates or edits one row in the users table. InputDataPengguna must be called
 * before the form is shown: it records the mode and id, then fills the three combo boxes. The
 * Shown handler then either blanks the inputs or loads the stored user into them. Saving first
 * runs CekSebelumSimpan, then upserts the user, copies the access columns from the chosen
 * users_position row, and rebuilds the user's warehouse and department limit rows from that
 * position. Text taken from the controls is quoted through EscapeSql before it is spliced into
 * query strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BriviVan.Components;

namespace BriviVan.Data_Master
{
    public class frmInputPengguna : BriviVan.frmStandar
    {
        /// <summary>
        /// Each BindingSource/DataSet pair feeds one combo box through its "Table1" member: Parent
        /// feeds cbParent, HakAkses feeds cbHakAkses, and Pengguna feeds txtPengguna, which is a
        /// ComboBox.
        /// </summary>
        BindingSource bsParent = new BindingSource();
        DataSet dsParent = new DataSet();
        BindingSource bsHakAkses = new BindingSource();
        DataSet dsHakAkses = new DataSet();
        BindingSource bsPengguna = new BindingSource();
        DataSet dsPengguna = new DataSet();

        /// <summary>
        /// Set only by InputDataPengguna. When true, Shown loads the existing row, the
        /// duplicate-username check skips that row, and saving reuses _UserID as noindex instead of
        /// fetching a new one.
        /// </summary>
        private bool _isEdited = false;
        /// <summary>
        /// Noindex of the users row being edited; it is read only when _isEdited is true.
        /// </summary>
        private string _UserID;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRePassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbHakAkses;
        private System.Windows.Forms.ComboBox cbParent;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox txtPengguna;
        private System.Windows.Forms.Label label6;
        private ButtonImg btnPengguna;

        public frmInputPengguna()
        {
            InitializeComponent();
            // The separator image is read from the theme folder during construction, so a missing
            // file makes the constructor throw.
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            MyFunction.SettingImageCari(btnPengguna);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal; for example it's
        /// becomes it''s. A null value gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Clearing Filter first keeps an earlier filter from hiding rows. NOINDEX is the key that
        /// btnSimpan_Click reads and btnPengguna_Click sets through SelectedValue.
        /// </summary>
        private void LoadDataPengguna()
        {
            bsPengguna.Filter = "";
            bsPengguna.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable("select noindex, nama from cards where tipe = 2 and ISAKTIF = 1"), dsPengguna);
            bsPengguna.DataMember = "Table1";
            txtPengguna.DataSource = bsPengguna;
            txtPengguna.DisplayMember = "nama";
            txtPengguna.ValueMember = "NOINDEX";
        }

        /// <summary>
        /// Shows username and keys by NOINDEX. On save the text chosen here is looked up back to a
        /// users noindex.
        /// </summary>
        private void LoadDataParent(string Filter)
        {
            bsParent.Filter = "";
            bsParent.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryUsers()), dsParent);
            bsParent.DataMember = "Table1";
            cbParent.DataSource = bsParent;
            cbParent.DisplayMember = "username";
            cbParent.ValueMember = "NOINDEX";
        }

        /// <summary>
        /// The NOINDEX chosen here is what gets saved as the user's JABATAN and used to find the
        /// position's limit rows.
        /// </summary>
        private void LoadHakAkses(string Filter)
        {
            bsHakAkses.Filter = "";
            bsHakAkses.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataPopUp.qryUsersPosition()), dsHakAkses);
            bsHakAkses.DataMember = "Table1";
            cbHakAkses.DataSource = bsHakAkses;
            cbHakAkses.DisplayMember = "NAMA";
            cbHakAkses.ValueMember = "NOINDEX";
        }

        private void frmInputPengguna_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shown sets SelectedValue on these combos, which only works once their lists are loaded,
        /// so this must run before the form is shown.
        /// </summary>
        public void InputDataPengguna(bool isEdit,string UserID)
        {
            _isEdited = isEdit;
            _UserID = UserID;
            LoadDataParent("");
            LoadHakAkses("");
            LoadDataPengguna();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, focusing the field that failed.
        /// Two empty password boxes count as equal and pass.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (txtPengguna.Text == "")
            {
                MessageBox.Show("Nama Pengguna Belum ditentukan.");
                txtPengguna.Focus();
                return false;
            }
            else if (txtUserName.Text == "")
            {
                MessageBox.Show("UserName Tidak Boleh Kosong");
                txtUserName.Focus();
                return false;
            }
            else if (txtPassword.Text != txtRePassword.Text)
            {
                MessageBox.Show("Password Tidak Sama");
                txtPassword.Focus(); txtPassword.SelectAll();
                txtRePassword.Clear();
                return false;
            }
            else if (cbHakAkses.Text == "")
            {
                MessageBox.Show("Hak Akses Belum ditentukan");
                cbHakAkses.Focus();
                return false;
            }
            else if (txtUserName.Text == cbParent.Text)
            {
                MessageBox.Show("Username tidak boleh sama dengan parent.");
                cbParent.Focus();
                return false;
            }
            else
            {
                // In edit mode the row being edited is left out of the count. For example, editing
                // id 7 named admin counts only admin rows whose noindex is not 7, so re-saving an
                // unchanged username is not treated as a duplicate.
                string filterEdit = _isEdited ? " and noindex <> '" + EscapeSql(_UserID) + "'" : "";
                {
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as Jumlah from users where username = '" + EscapeSql(txtUserName.Text) + "'" + filterEdit, "Jumlah")) > 0)
                    {
                        MessageBox.Show("Username yang anda masukkan telah ada di database.\n\rSilahkan gunakan user yang lain.","User Already Exist",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtUserName.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The steps depend on order: the upsert must come first because the access copy and the
        /// limit rows are keyed on noindex. Any exception shows its message and keeps the form
        /// open, and statements already executed stay as run.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;

            try
            {
                // A new user takes the next id from GetTableNoindex("USERS"). MATCHING (NOINDEX)
                // makes the statement update when that id exists and insert when it does not.
                string noindex = _isEdited ? EscapeSql(_UserID) : FirebirdAccess.GetTableNoindex("USERS");

                // NAMA stores the selected card's NOINDEX, not its displayed text, which is why
                // Shown restores it through SelectedValue.
                string namaPengguna = txtPengguna.SelectedValue.ToString();
                // When parent text is present, it is looked up to a users noindex for PARENT;
                // otherwise PARENT is left out of the column list.
                if (cbParent.Text != "")
                    FirebirdAccess.RunQuery("UPDATE OR INSERT into users (noindex,NAMA, USERNAME, USERPWD, PARENT, JABATAN, LASTUPDATE, APIPWD) values ('" + noindex + "', '" + EscapeSql(namaPengguna) + "', '" + EscapeSql(txtUserName.Text) + "', '" + EscapeSql(Crypto.EncryptString(txtPassword.Text)) + "', '" + FirebirdAccess.MyLookup("noindex", "users", "username", cbParent.Text) + "', '" + EscapeSql(cbHakAkses.SelectedValue.ToString()) + "', current_timestamp, '" + EscapeSql(txtPassword.Text) + "') MATCHING (NOINDEX); ");
                else
                    FirebirdAccess.RunQuery("UPDATE OR INSERT into users (noindex,NAMA, USERNAME, USERPWD, JABATAN, LASTUPDATE, APIPWD) values ('" + noindex + "', '" + EscapeSql(namaPengguna) + "', '" + EscapeSql(txtUserName.Text) + "', '" + EscapeSql(Crypto.EncryptString(txtPassword.Text)) + "', '" + EscapeSql(cbHakAkses.SelectedValue.ToString()) + "', current_timestamp, '" + EscapeSql(txtPassword.Text) + "') MATCHING (NOINDEX); ");

                // Builds one UPDATE copying ac1 through ac99 from the users_position row whose
                // noindex equals the user's JABATAN. The loop adds 1..98, each with a trailing
                // comma, and ac99 is added on its own without one so the SET list ends correctly.
                List<string> qry = new List<string>();
                qry.Add("update users set  ");
                for (int i = 1; i < 99; i++)
                {
                    qry.Add("ac"+i.ToString()+"=(select ac"+i.ToString()+" from users_position where users.jabatan=users_position.noindex), ");
                }
                qry.Add("ac99=(select ac99 from users_position where users.jabatan=users_position.noindex) ");
                qry.Add("where users.noindex='" + noindex + "'");

                string qryUpdate = "";
                foreach (string x in qry)
                {
                    qryUpdate += x;
                }
                FirebirdAccess.RunQuery(qryUpdate);

                // Deleting the user's old limit rows first means re-saving replaces them instead
                // of adding duplicates.
                FirebirdAccess.HapusDataTable("LIMITGUDANG_USER", "IDUSER", noindex);
                FirebirdAccess.HapusDataTable("LIMITDEPT_USER", "IDUSER", noindex);

                // The position limit tables are keyed by the position's nama rather than its
                // noindex, hence the subselect on USERS_POSITION.
                DataTable LimitGudang = FirebirdAccess.GetDataTable("select * from LIMITGUDANG_POSITION where IDUSERPOSITION=(select nama from USERS_POSITION where noindex='" + EscapeSql(cbHakAkses.SelectedValue.ToString()) + "')");

                // Inserts one LIMITGUDANG_USER row per idgudang of the position; a position with
                // no rows leaves the user with none.
                foreach (DataRow tb in LimitGudang.Rows)
                {
                    string pIDUSERPOSITION = noindex;
                    string pIDGUDANG = tb["idgudang"].ToString();
                    FirebirdAccess.RunQuery("insert into LIMITGUDANG_USER(IDUSER, IDGUDANG) values ('" + pIDUSERPOSITION + "', '" + EscapeSql(pIDGUDANG) + "')");
                }

                DataTable LimitDept = FirebirdAccess.GetDataTable("select * from LIMITDEPT_POSITION where IDUSERPOSITION=(select nama from USERS_POSITION where noindex='" + EscapeSql(cbHakAkses.SelectedValue.ToString()) + "')");

                // Same rebuild for departments, one LIMITDEPT_USER row per iddept.
                foreach (DataRow tb in LimitDept.Rows)
                {
                    string pIDUSERPOSITION = noindex;
                    string pIDDEPT = tb["iddept"].ToString();
                    FirebirdAccess.RunQuery("insert into LIMITDEPT_USER(IDUSER, IDDEPT) values ('" + pIDUSERPOSITION + "', '" + EscapeSql(pIDDEPT) + "')");
                }

                // DialogResult OK tells the caller that every step succeeded.
                DialogResult = DialogResult.OK;
                Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// In edit mode the stored password is decrypted into both boxes, so saving without changes
        /// passes the match check and re-encrypts the same text. If no row matches _UserID, the
        /// inputs are left as they were.
        /// </summary>
        private void frmInputPengguna_Shown(object sender, EventArgs e)
        {
            if (!_isEdited)
            {
                try
                {
                    txtPengguna.Text = "";
                    txtUserName.Text = "";
                    txtPassword.Text = "";
                    txtRePassword.Text = "";
                    cbHakAkses.Text = "";
                    cbParent.Text = "";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                DataTable db_users = FirebirdAccess.GetDataTable("select noindex, nama, username, userpwd, parent, jabatan from users where noindex='" + EscapeSql(_UserID) + "'");
                foreach (DataRow x in db_users.Rows)
                {
                    txtPengguna.SelectedValue = x["nama"].ToString();
                    txtUserName.Text = x["username"].ToString();
                    txtPassword.Text = Crypto.DecryptString(x["userpwd"].ToString());
                    txtRePassword.Text = Crypto.DecryptString(x["userpwd"].ToString());
                    cbHakAkses.SelectedValue = x["jabatan"].ToString();
                    // The stored parent noindex is turned back into a username; an empty parent
                    // leaves cbParent as loaded.
                    if (x["parent"].ToString() != "")
                        cbParent.Text = FirebirdAccess.MyLookup("username", "users", "noindex", x["parent"].ToString());
                }
            }
        }

        /// <summary>
        /// Opens the card picker with argument 2. On OK the list is reloaded before resultKey is
        /// selected, so the key can be found even if it was missing from the earlier list.
        /// </summary>
        private void btnPengguna_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                LoadDataPengguna();
                txtPengguna.SelectedValue = frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Disposes the designer components, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnBatal carries DialogResult.Cancel, so it closes the modal dialog without a handler,
        /// while btnSimpan closes it only through btnSimpan_Click. panel20001, panel10001 and
        /// lbInfoDataMaster are inherited from frmStandar and are only resized or relabelled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRePassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbHakAkses = new System.Windows.Forms.ComboBox();
            this.cbParent = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPengguna = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPengguna = new BriviVan.Components.ButtonImg();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPengguna)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(384, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(344, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(119, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(146, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Pengguna";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 218);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(384, 38);
            this.panel4.TabIndex = 5;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(252, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 1;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(316, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 0;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Username :";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(111, 98);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(237, 22);
            this.txtUserName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "Password :";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(111, 122);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(237, 22);
            this.txtPassword.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 94;
            this.label3.Text = "Re - Password :";
            // 
            // txtRePassword
            // 
            this.txtRePassword.Location = new System.Drawing.Point(111, 146);
            this.txtRePassword.Name = "txtRePassword";
            this.txtRePassword.PasswordChar = '*';
            this.txtRePassword.Size = new System.Drawing.Size(237, 22);
            this.txtRePassword.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 96;
            this.label4.Text = "Hak Akses :";
            // 
            // cbHakAkses
            // 
            this.cbHakAkses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHakAkses.FormattingEnabled = true;
            this.cbHakAkses.Location = new System.Drawing.Point(111, 170);
            this.cbHakAkses.Name = "cbHakAkses";
            this.cbHakAkses.Size = new System.Drawing.Size(237, 21);
            this.cbHakAkses.TabIndex = 4;
            // 
            // cbParent
            // 
            this.cbParent.FormattingEnabled = true;
            this.cbParent.ItemHeight = 13;
            this.cbParent.Location = new System.Drawing.Point(111, 193);
            this.cbParent.Name = "cbParent";
            this.cbParent.Size = new System.Drawing.Size(237, 21);
            this.cbParent.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 196);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 98;
            this.label5.Text = "Parent :";
            // 
            // txtPengguna
            // 
            this.txtPengguna.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtPengguna.Location = new System.Drawing.Point(111, 73);
            this.txtPengguna.Name = "txtPengguna";
            this.txtPengguna.Size = new System.Drawing.Size(237, 21);
            this.txtPengguna.TabIndex = 0;
            this.txtPengguna.ValueMember = "NOINDEX";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 100;
            this.label6.Text = "Nama Pengguna :";
            // 
            // btnPengguna
            // 
            this.btnPengguna.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPengguna.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPengguna.DownImage = null;
            this.btnPengguna.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPengguna.HoverImage = null;
            this.btnPengguna.Location = new System.Drawing.Point(350, 72);
            this.btnPengguna.Name = "btnPengguna";
            this.btnPengguna.NormalImage = null;
            this.btnPengguna.Size = new System.Drawing.Size(22, 22);
            this.btnPengguna.TabIndex = 145;
            this.btnPengguna.TabStop = false;
            this.btnPengguna.Tag = "600";
            this.btnPengguna.Text = "Cari";
            this.btnPengguna.Click += new System.EventHandler(this.btnPengguna_Click);
            // 
            // frmInputPengguna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 256);
            this.Controls.Add(this.btnPengguna);
            this.Controls.Add(this.txtPengguna);
            this.Controls.Add(this.cbParent);
            this.Controls.Add(this.cbHakAkses);
            this.Controls.Add(this.txtRePassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Name = "frmInputPengguna";
            this.Text = "Data Pengguna";
            this.Load += new System.EventHandler(this.frmInputPengguna_Load);
            this.Shown += new System.EventHandler(this.frmInputPengguna_Shown);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtUserName, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.txtRePassword, 0);
            this.Controls.SetChildIndex(this.cbHakAkses, 0);
            this.Controls.SetChildIndex(this.cbParent, 0);
            this.Controls.SetChildIndex(this.txtPengguna, 0);
            this.Controls.SetChildIndex(this.btnPengguna, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPengguna)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
