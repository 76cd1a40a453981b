/*
 * Records a transfer between two cash or bank accounts, with an optional bank charge, department
 * and project, as one general-journal entry. Run sets the mode and the genjur key and opens the
 * form as a dialog. The Shown handler then either fills defaults for a new entry or loads the
 * saved record. Saving validates the input, shows a loading popup and, when editing, first unposts
 * the old journal. InsertTransferKas then writes genjur, transferkas and the journal lines in one
 * script and posts them. The fields _idGenjur, _Nojurnal, _isEdited and _unpostingBerhasil carry
 * state between these handlers, and HapusTransferKas deletes a record without opening the form.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmTransferKas : frmStandar
    {
        /// <summary>
        /// Key of the genjur row being edited or created. It is written as genjur.noindex,
        /// transferkas.nojurnal and JURNAL.GENJURID. Run sets it, loaddefaultgenjur replaces it
        /// with a fresh key for new entries, and LoadTransferKas reassigns it from the loaded row.
        /// </summary>
        private string _idGenjur;
        /// <summary>
        /// Sequence number from GetNomorRef for the transfer kind in the year and month of dtTgl.
        /// It builds txtNoref and is passed to InsertNoJurgal when a new-entry form closes.
        /// </summary>
        private int _Nojurnal;

        /// <summary>
        /// True means an existing record is open. It chooses the Shown path, unposting before save,
        /// the isedited value and what happens after saving.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// Set by UnpostingTransferKas and read by btnSimpan_Click right after that call, to decide
        /// whether the save goes on.
        /// </summary>
        private bool _unpostingBerhasil;

        /// <summary>
        /// The theme image and the search icons are applied after InitializeComponent, because the
        /// controls only exist from that point.
        /// </summary>
        public frmTransferKas()
        {
            InitializeComponent();

            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            MyFunction.SettingImageCari(btnAkunCharge);
            MyFunction.SettingImageCari(btnDari);
            MyFunction.SettingImageCari(btnTujuan);
            MyFunction.SettingImageCari(btnDept);
            MyFunction.SettingImageCari(btnProject);
        }

        /// <summary>
        /// Walks the control tree recursively. Labels become transparent and move behind other
        /// controls, and lookup buttons get the theme's search images. Controls are copied to an
        /// array first, because SendToBack reorders the Controls collection while it is being
        /// enumerated.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            foreach (Control childControl in ctrl.Controls.Cast<Control>().ToArray())
            {
                // The exact type is compared, so classes derived from Label are not matched.
                if (childControl.GetType() == typeof(Label))
                {
                    ((Label)childControl).BackColor = Color.Transparent;
                    ((Label)childControl).SendToBack();
                }

                if (childControl.GetType() == typeof(Components.ButtonImg))
                {
                    var btnLook = (Components.ButtonImg)childControl;
                    // Tag "600" is set in the designer on all five lookup buttons (Dari, Tujuan,
                    // Akun Charge, Dept, Project).
                    if (btnLook.Tag == "600")
                    {
                        btnLook.Text = "";
                        btnLook.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btnLook.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btnLook.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");

                        // The width follows the normal image, so the button is exactly as wide as
                        // its icon.
                        btnLook.Width = btnLook.NormalImage.Width;
                    }
                }
                // Recursing into every child also reaches controls nested in panels.
                SetLayout(childControl);
            }
        }

        /// <summary>
        /// Both fields must be set before ShowDialog, because the Shown handler reads them. The
        /// call blocks until the form closes. For a new entry the given key is later replaced by
        /// loaddefaultgenjur.
        /// </summary>
        public void Run(bool isEdited, string idGenjur)
        {
            _isEdited = isEdited;
            _idGenjur = idGenjur;
            ShowDialog();
        }

        /// <summary>
        /// Deletes a saved transfer without opening the form. It reads the entry's date for the
        /// period check, asks for confirmation showing its noref, and then runs one script. The
        /// script unposts the journal, removes the transferkas rows and blanks the genjur row while
        /// keeping it.
        /// </summary>
        public void HapusTransferKas(string GenjurID)
        {
            DateTime _tgl = MyConvert.ToDate(FirebirdAccess.MyLookup("tanggal", "genjur", "noindex", GenjurID));

            // When the date check rejects the entry's date, nothing is deleted.
            if (!MyFunction.CekTanggalTransaksi(_tgl))
            {
                return;
            }

            DialogResult Result;
            Result = MessageBox.Show("Apakah anda yakin menghapus Transaksi '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", GenjurID) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Result == DialogResult.Yes)
            {
                try
                {
                    // Unposting comes first, then the transferkas delete, then the genjur reset.
                    // All three are sent as a single script to RunSQLScript.
                    string sqlTmp = Accounting.sqlUnpostingJurnal(GenjurID);
                    sqlTmp += "delete from transferkas where nojurnal = '" + GenjurID + "'; ";
                    // The genjur row stays, but keltrans -1 and the nulled fields detach it from
                    // the transfer kind.
                    sqlTmp += "update genjur set keterangan=null, keltrans = -1, deptid=null, noref=null, jobid=null where noindex='" + GenjurID + "'; ";
                    FirebirdAccess.RunSQLScript(sqlTmp);
                }
                catch (Exception Ex)
                {
                    // The error is only displayed, so a caller cannot tell whether the delete
                    // happened.
                    MessageBox.Show(Ex.Message);
                }
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saving reads the source account code from txtDari.Tag. The box is read-only, so this
        /// lookup is its only input.
        /// </summary>
        private void btnDari_Click(object sender, EventArgs e)
        {
            MyFunction.lookupAkunKasBank(txtDari);
        }

        private void btnTujuan_Click(object sender, EventArgs e)
        {
            MyFunction.lookupAkunKasBank(txtTujuan);
        }

        /// <summary>
        /// Uses the general account lookup, not the cash/bank lookup used for Dari and Tujuan.
        /// </summary>
        private void btnAkunCharge_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunCharge);
        }

        /// <summary>
        /// Prepares a new entry. The date is set first, because the sequence number and the
        /// transaction number are both derived from its year and month. It also takes a fresh
        /// genjur key, the default department and the current user as the inputting user.
        /// </summary>
        private void loaddefaultgenjur()
        {
            dtTgl.Value = DateTime.Now;
            _Nojurnal = MyFunction.GetNomorRef(KelTrans.TransferKas, dtTgl.Value.Year, dtTgl.Value.Month);
            _idGenjur = FirebirdAccess.GetTableNoindex("GenJur");
            txtNoref.Text = MyFunction.GetNomorTransaksi(KelTrans.TransferKas, dtTgl.Value.Year, dtTgl.Value.Month, _Nojurnal);

            txtDept.Tag = Variables.DefaultDept;
            txtDept.Text = Variables.DefaultDeptName;

            dtTgl.Value = DateTime.Now;
            txtUserInput.Tag = Variables.AppUserID;
            txtUserInput.Text = Variables.AppUserName;
        }

        private void frmTransferKas_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the query only in edit mode, so it returns at once for new entries. Source,
        /// destination and department use inner joins, so a record missing any of them yields no
        /// rows and the form stays as it was. Charge account, job and user are left joins and may
        /// come back null.
        /// </summary>
        private void LoadTransferKas(string genjurid)
        {
            try
            {
                if (_isEdited)
                {
                    string sqlTmp;
                    sqlTmp = "select g.noindex, g.keltrans as idkeltrans, g.deptid as id_dept, d.deptname as nama_dept, g.jobid as id_job, job_desc.nama as nama_job, g.tanggal, g.noref, g.keterangan, "
                        + " g.userinput, u.username as userinputname,  "
                        + " tf.dari as akun_dari, ad.acc_name as nama_akun_dari, "
                        + " tf.tujuan as akun_tujuan, atj.acc_name as nama_akun_tujuan, "
                        + " tf.jumlah, "
                        + " tf.akunbankcharge as akun_charge, ac.acc_name as nama_akun_charge, "
                        + " tf.nominalbankcharge as jumlah_charge "
                        + " from genjur g "
                        + " inner join transferkas tf on tf.nojurnal = g.noindex "
                        + " inner join acc ad on tf.dari = ad.acc_code "
                        + " inner join acc atj on tf.tujuan = atj.acc_code "
                        + " left outer join acc ac on tf.akunbankcharge = ac.acc_code "
                        + " inner join department d on g.deptid = d.deptid "
                        + " left outer join job_desc on g.jobid = job_desc.noindex "
                        + " left outer join users u on g.userinput = u.noindex "
                        + "where tf.nojurnal = '" + genjurid + "'";

                    DataTable _dtMaster = FirebirdAccess.GetDataTable(sqlTmp);
                    // Every row is copied into the same controls, so if there are several rows the
                    // last one wins.
                    foreach (DataRow row in _dtMaster.Rows)
                    {
                        _idGenjur = row["noindex"].ToString();
                        txtNoref.Text = row["noref"].ToString();
                        dtTgl.Value = MyConvert.toDate(row["tanggal"]);
                        txtKeterangan.Text = row["keterangan"].ToString();
                        txtDept.Tag = row["id_dept"];
                        txtDept.Text = row["nama_dept"].ToString();
                        txtProject.Tag = row["id_job"];
                        txtProject.Text = row["nama_job"].ToString();
                        txtUserInput.Tag = row["userinput"];
                        txtUserInput.Text = row["userinputname"].ToString();

                        // Tag keeps the raw account code that saving reads, while Text shows "code
                        // - name" for display.
                        txtDari.Tag = row["akun_dari"];
                        txtDari.Text = row["akun_dari"].ToString() + " - " + row["nama_akun_dari"].ToString();
                        txtTujuan.Tag = row["akun_tujuan"];
                        txtTujuan.Text = row["akun_tujuan"].ToString() + " - " + row["nama_akun_tujuan"].ToString();
                        txtJumlah.Text = String.Format("{0:" + MyFunction.FormatCurr() + "}", MyConvert.ToDouble(row["jumlah"]));
                        // When there is no charge account, the row yields DBNull.Value rather than
                        // null for Tag, and the text becomes " - ".
                        txtAkunCharge.Tag = row["akun_charge"];
                        txtAkunCharge.Text = row["akun_charge"].ToString() + " - " + row["nama_akun_charge"].ToString();
                        txtJumlahCharge.Text = String.Format("{0:" + MyFunction.FormatCurr() + "}", MyConvert.ToDouble(row["jumlah_charge"]));
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }

        private void SetDefaultValue()
        {
            loaddefaultgenjur();
        }

        /// <summary>
        /// For new entries only, InsertNoJurgal runs with _Nojurnal, the period of dtTgl and the
        /// default department on every close, whether the entry was saved or cancelled.
        /// </summary>
        private void frmTransferKas_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_isEdited)
            {
                MyFunction.InsertNoJurgal(KelTrans.TransferKas, _Nojurnal, dtTgl.Value.Year, dtTgl.Value.Month, Variables.DefaultDept);
            }
        }

        /// <summary>
        /// Runs once the form is visible. New entries get defaults, and LoadTransferKas then loads
        /// the record only in edit mode.
        /// </summary>
        private void frmTransferKas_Shown(object sender, EventArgs e)
        {
            if (!_isEdited)
            {
                SetDefaultValue();
            }
            LoadTransferKas(_idGenjur);
        }

        private void gENJURBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
        }

        private void tRANSFERKASBindingSource_AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
        {
        }

        /// <summary>
        /// Checks the inputs in order. The first failure shows a warning, moves focus to that field
        /// and returns false. The charge account is required only when the charge is above zero: a
        /// charge of 0 with no account passes, but a transfer amount of 0 or less is rejected.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (txtDari.Tag == null)
            {
                MessageBox.Show("Transfer Dari belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDari.Focus();
                return false;
            }

            if (txtTujuan.Tag == null)
            {
                MessageBox.Show("Transfer Tujuan belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtTujuan.Focus();
                return false;
            }

            if (MyConvert.ToDouble(txtJumlah.Text) <= 0)
            {
                MessageBox.Show("Jumlah Transfer tidak boleh kurang atau sama dengan Nol.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtJumlah.Focus();
                return false;
            }

            if (MyConvert.ToDouble(txtJumlahCharge.Text) > 0)
            {
                if (txtAkunCharge.Tag == null)
                {
                    MessageBox.Show("Akun Charge belum ditentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtAkunCharge.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds one SQL script: an upsert of genjur by noindex, a transferkas insert with a new
        /// key, two journal lines for the transfer and two more when there is a charge. It runs the
        /// script and then posts the entry. On failure it closes the loading popup, shows a message
        /// and returns false. On success it leaves the popup open for the caller to close.
        /// </summary>
        private bool InsertTransferKas()
        {
            try
            {
                int _Thn;
                int _Bln = dtTgl.Value.Month;
                _Thn = dtTgl.Value.Year;
                // The year-month period key, written into every journal line.
                int _TahunBulan = Accounting.GetTahunBulan(_Thn, _Bln);
                int _KelTrans = KelTrans.TransferKas;
                int _DeptID = MyConvert.ToInt32(txtDept.Tag);
                // Built as year-month-day without zero padding, so the fifth day gives "-5", and
                // used as a quoted SQL date literal.
                string _Tgl = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                // Single quotes are doubled so the text can sit inside a quoted SQL literal.
                string _NoRef = txtNoref.Text.Replace("'", "''");
                string _Ket = txtKeterangan.Text.Replace("'", "''");
                int _Isedited = 0; if (_isEdited) _Isedited = 1;
                string _UserInput = MyConvert.ToStr(txtUserInput.Tag);
                string _useredit = Variables.AppUserID;
                int _isposted = 0;
                int _ispending = 0;
                // Either the bare SQL literal null or the quoted project key, so an entry with no
                // project saves NULL.
                string _jobid = "null"; if (MyConvert.ToStr(txtProject.Tag) != "") _jobid = "'" + MyConvert.ToStr(txtProject.Tag) + "'";



                string sqlTmp;
                // Firebird "update or insert ... matching (noindex)" updates the row with this
                // noindex or inserts it. An edit therefore rewrites the existing genjur row, and a
                // new entry creates one with the key from loaddefaultgenjur.
                sqlTmp = "update or insert into genjur ( noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, userinput, useredit, isposted, ispending, jobid ) "
                       + "values ('" + _idGenjur + "', " + _KelTrans.ToString() + ", " + _DeptID.ToString() + ", '" + _Tgl + "', '" + _NoRef + "', '" + _Ket + "', " + _Isedited.ToString() + ", '" + _UserInput + "', "
                       + "'" + _useredit + "', " + _isposted.ToString() + ", " + _ispending.ToString() + ", " + _jobid + " ) matching (noindex); ";

                string _NoIndex;
                // A new transferkas key is taken on every save. When editing, the old row has
                // already been deleted by UnpostingTransferKas.
                _NoIndex = FirebirdAccess.GetTableNoindex("TRANSFERKAS");
                string _Dari = MyConvert.ToStr(txtDari.Tag);
                string _Tujuan = MyConvert.ToStr(txtTujuan.Tag);
                double _Jumlah = MyConvert.ToDouble(txtJumlah.Text);
                string _AkunCharge = "null";
                double _bankCharge = MyConvert.ToDouble(txtJumlahCharge.Text);
                // _AkunCharge stays the bare SQL null unless _Jumlah is nonzero and the charge
                // account Tag is set.
                if (_Jumlah != 0)
                {
                    if (txtAkunCharge.Tag != null)
                        _AkunCharge = "'" + MyConvert.ToStr(txtAkunCharge.Tag) + "'";
                }

                sqlTmp += "insert into transferkas ( noindex, nojurnal, dari, tujuan, jumlah, akunbankcharge, nominalbankcharge ) ";
                // InvariantCulture always writes a '.' decimal point, so a comma locale cannot
                // split one number into two SQL values.
                sqlTmp += "values ('" + _NoIndex + "', '" + _idGenjur + "', '" + _Dari + "', '" + _Tujuan + "', " + _Jumlah.ToString(CultureInfo.InvariantCulture) + ", " + _AkunCharge + ", " + _bankCharge.ToString(CultureInfo.InvariantCulture) + " ); ";

                #region -- Simpan Jurnal --
                // Simpan Jurnal Kredit
                List<string> lst = new List<string>();
                // The credit line moves the full transfer amount out of the source account.
                lst.Add("INSERT INTO JURNAL (");
                lst.Add("GENJURID, ACC_CODE, DEPTID, DEBIT, KREDIT, TAHUN, BULAN, TAHUNBULAN");
                lst.Add(") VALUES (");
                lst.Add("'" + _idGenjur + "', '" + MyConvert.ToStr(txtDari.Tag) + "', " + MyConvert.ToStr(txtDept.Tag) + ", 0, " + MyConvert.ToDouble(txtJumlah.Text).ToString(CultureInfo.InvariantCulture) + ", " + _Thn.ToString() + ", " + _Bln.ToString() + "," + _TahunBulan.ToString() + "");
                lst.Add("); ");
                string _paramKredit = "";
                foreach (var item in lst)
                {
                    _paramKredit += item;
                }
                sqlTmp += _paramKredit;

                lst = new List<string>();
                lst.Add("INSERT INTO JURNAL (");
                lst.Add("GENJURID, ACC_CODE, DEPTID, DEBIT, KREDIT, TAHUN, BULAN, TAHUNBULAN");
                lst.Add(") VALUES (");
                // The debit line puts the same amount into the destination account. A transfer of
                // 1,000,000 gives Dari a credit of 1,000,000 and Tujuan a debit of 1,000,000, so
                // the entry balances.
                lst.Add("'" + _idGenjur + "', '" + MyConvert.ToStr(txtTujuan.Tag) + "', " + MyConvert.ToStr(txtDept.Tag) + ", " + MyConvert.ToDouble(txtJumlah.Text).ToString(CultureInfo.InvariantCulture) + ", 0, " + _Thn.ToString() + ", " + _Bln.ToString() + "," + _TahunBulan.ToString() + "");
                lst.Add("); ");
                string _paramDebit = "";
                foreach (var item in lst)
                {
                    _paramDebit += item;
                }
                sqlTmp += _paramDebit;

                // A charge adds its own balanced pair: a debit to the charge account and a credit
                // to the source. With a charge of 6,500 on a 1,000,000 transfer, Dari is credited
                // 1,006,500 in total.
                if (MyConvert.ToDouble(txtJumlahCharge.Text) > 0)
                {
                    lst = new List<string>();
                    lst.Add("INSERT INTO JURNAL (");
                    lst.Add("GENJURID, ACC_CODE, DEPTID, DEBIT, KREDIT, TAHUN, BULAN, TAHUNBULAN");
                    lst.Add(") VALUES (");
                    lst.Add("'" + _idGenjur + "', '" + MyConvert.ToStr(txtAkunCharge.Tag) + "', " + MyConvert.ToStr(txtDept.Tag) + ", " + MyConvert.ToDouble(txtJumlahCharge.Text).ToString(CultureInfo.InvariantCulture) + ", 0, " + _Thn.ToString() + ", " + _Bln.ToString() + "," + _TahunBulan.ToString() + "");
                    lst.Add("); ");
                    _paramKredit = "";
                    foreach (var item in lst)
                    {
                        _paramKredit += item;
                    }
                    sqlTmp += _paramKredit;

                    lst = new List<string>();
                    lst.Add("INSERT INTO JURNAL (");
                    lst.Add("GENJURID, ACC_CODE, DEPTID, DEBIT, KREDIT, TAHUN, BULAN, TAHUNBULAN");
                    lst.Add(") VALUES (");
                    lst.Add("'" + _idGenjur + "', '" + MyConvert.ToStr(txtDari.Tag) + "', " + MyConvert.ToStr(txtDept.Tag) + ", 0, " + MyConvert.ToDouble(txtJumlahCharge.Text).ToString(CultureInfo.InvariantCulture) + ", " + _Thn.ToString() + ", " + _Bln.ToString() + "," + _TahunBulan.ToString() + "");
                    lst.Add("); ");
                    _paramDebit = "";
                    foreach (var item in lst)
                    {
                        _paramDebit += item;
                    }
                    sqlTmp += _paramDebit;
                }

                #endregion -- end if --

                // Posting runs only after the script succeeds. If posting fails, the genjur,
                // transferkas and journal rows written by the script remain, and the message shows
                // Variables.ResponseRest.
                if (FirebirdAccess.RunSQLScript(sqlTmp))
                {
                    if (!MyFunction.PostingTransaksi("postingjurnal2", _idGenjur, 0))
                    {
                        // The loading popup is closed before the message box, so the message is
                        // not left behind it. isClose is cleared first, as everywhere else in this
                        // form.
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    } 
                    MessageBox.Show("Gagal Insert Transfer Kas", "Gagal Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;

            }
            catch (Exception Ex)
            {
                // The message box caption is the current method's name, obtained through
                // reflection.
                MessageBox.Show(Ex.Message, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Clears the old transfer before an edited one is saved. The flag is reset first, so a
        /// true left over from an earlier call is never reused. The entry's date goes through the
        /// period check, and one script then unposts the journal, deletes the transferkas rows and
        /// marks genjur as edited by the current user.
        /// </summary>
        private void UnpostingTransferKas(string GenjurID)
        {
            _unpostingBerhasil = false;
            DateTime _tgl = new DateTime();
            int _bulan = 0;
            int _bln = 0;
            int _thn = 0;
            int _deptid = -1;
            string _noref = "";
            int _LastPost = -1;

            DataTable dtGenjur =
                FirebirdAccess.GetDataTable("select tanggal, extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid, noref, keltrans from genjur where noindex='" +
                    GenjurID + "'");
            // With no matching row, _tgl stays at the default DateTime when it reaches the date
            // check.
            foreach (DataRow DR in dtGenjur.Rows)
            {

                _tgl = MyConvert.toDate(DR["tanggal"]);
                _bln = MyConvert.ToInt32(DR["bulan"]);
                _thn = MyConvert.ToInt32(DR["tahun"]);
                _deptid = MyConvert.ToInt32(DR["deptid"]);
                _noref = DR["noref"].ToString();
                _LastPost = MyConvert.ToInt32(DR["keltrans"]);
            }

            _bulan = Accounting.GetTahunBulan(_thn, _bln);

            // When the date check fails, the method returns with _unpostingBerhasil still false
            // and shows no message of its own.
            if (!MyFunction.CekTanggalTransaksi(_tgl))
                return;
            string sqlTmp;

            sqlTmp = Accounting.sqlUnpostingJurnal(GenjurID);
            sqlTmp += "delete from transferkas where nojurnal = '" + GenjurID + "'; ";


            string sqlEdit;
            // This statement uses the field _idGenjur, while the rest of the script uses the
            // GenjurID parameter; the only caller passes _idGenjur.
            sqlEdit = "Update genjur set ISEDITED ='T', USEREDIT='" + Variables.AppUserID + "' where noindex='" + _idGenjur + "'; ";



            _unpostingBerhasil = FirebirdAccess.RunSQLScript(sqlTmp + sqlEdit);
            if (!_unpostingBerhasil)
                MessageBox.Show("Gagal Unposting Transfer Kas", "Gagal Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Validates the input, shows the loading popup, unposts the old data when editing, and
        /// inserts and posts the new data. It then either closes the form (edit) or offers to start
        /// another transfer (new).
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;


            try
            {
                #region -- Popup Loading --

                // The popup is kept in the shared frm.Loading2, so InsertTransferKas can close it
                // on its own failure paths.
                frm.Loading2 = new Data_Master.frmLoading2();
                frm.Loading2.Show();
                if (frm.Loading2 != null)
                {
                    frm.Loading2.lbHeader.Text = "Simpan Transaksi";
                    frm.Loading2.lbDetail.Text = "Harap Tunggu, Sedang Menyimpan Transaksi";
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();
                }

                #endregion -- Popup Loading --

                // The old journal and transferkas rows must be gone before inserting, or the entry
                // would carry both the old and the new lines.
                if (_isEdited)
                {
                    UnpostingTransferKas(_idGenjur);
                    if (!_unpostingBerhasil)
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        return;
                    }
                }
                // On failure InsertTransferKas has already closed the popup and shown a message.
                if (!InsertTransferKas())
                    return;
                    
                #region -- Popup Loading --

                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }

                #endregion -- Popup Loading --

                // The genjur upsert rewrote the row, so the edit marker and editing user are
                // written again here. The form then closes without offering a new transaction.
                if (_isEdited)
                {
                    FirebirdAccess.RunQuery("Update genjur set ISEDITED ='T', USEREDIT='" + Variables.AppUserID + "' where noindex='" +
                                            _idGenjur + "'");
                    Close();
                    return;
                }

                // Both answers reset the form, taking a new genjur key and number. "No" then
                // closes the form, so FormClosing passes the freshly taken _Nojurnal to
                // InsertNoJurgal.
                if (
                    MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?",
                                    "Konfirmasi", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Validate();
                    SetDefaultValue();
                }
                else
                {
                    Validate();
                    SetDefaultValue();
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the department popup in the shared frm.DataPopUp and reads the chosen key from the
        /// static resultKey. The name is looked up in DEPARTMENT, and a cancelled popup leaves the
        /// previous department in place.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", Data_Master.frmDataPopUp.resultKey);
                txtDept.Tag = Data_Master.frmDataPopUp.resultKey;
            }
        }

        /// <summary>
        /// Works the same way as the department lookup, but the name comes from job_desc.nama for
        /// the selected noindex.
        /// </summary>
        private void btnProject_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataProject();
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtProject.Text = FirebirdAccess.GetFieldResult("select nama from job_desc where noindex = '" + Data_Master.frmDataPopUp.resultKey + "'", "nama");
                txtProject.Tag = Data_Master.frmDataPopUp.resultKey;
            }
        }
    }
}
