/*
 * Edits one general-journal entry: a header with date, reference number, description, department,
 * project and input user, plus a grid of account lines with debit and credit amounts. Callers must
 * call JurnalUmum first, which builds the grid's ACC_CODE, ACC_NAME, DEBIT and KREDIT columns;
 * nearly every other method looks those columns up by name. On Shown the form fills defaults for a
 * new entry or loads an existing one, and cell events keep the totals current while the user
 * edits. Simpan posts the entry as JSON to the "jurnalumum" service. Simpan Periodik writes it
 * straight to the genjur and jurnal tables, and Buka Periodik copies the lines of a stored
 * periodic entry back into the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BriviVan.Components;
using BriviVan.Data_Master;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BriviVan
{
    public partial class frmGeneralLedger : Form
    {
        /// <summary>
        /// Entry this form adds to the main form's window menu in Load; FormClosing disposes it.
        /// </summary>
        private ToolStripMenuItem menuItem;
        private int _Nojurnal = 0;
        /// <summary>
        /// While true, CellValueChanged does nothing, so filling the grid from the database neither
        /// zeroes the opposite amount nor recomputes totals per cell. It starts true and is cleared
        /// by SetDefaultValue and at the end of LoadJurnalUmum.
        /// </summary>
        private bool _isLoadDataEdit = true;

        /// <summary>
        /// Chooses between new and edit mode: default loading, the insertfull or editfull service
        /// call, unposting before a periodic save, and whether the form closes after saving.
        /// </summary>
        private bool isEdited = false;
        /// <summary>
        /// Key of the genjur header being edited. A new entry gets a fresh key from GetTableNoindex
        /// in loaddefaultgenjur, and saves write header and lines under this key.
        /// </summary>
        private String _idGenjur = "";
        /// <summary>
        /// Running sums of the grid's committed rows, rebuilt by HitungTotalSaldo. Both save paths
        /// compare them, and the Tab auto-fill uses their difference.
        /// </summary>
        private Double TotalDebit = 0;
        private Double TotalKredit = 0;
        /// <summary>
        /// Placeholder shown in the reference box. Simpan sends an empty reference when the box
        /// still holds exactly this text.
        /// </summary>
        private String defaultNoref = "No Transaksi Default by Service";

        public frmGeneralLedger()
        {
            // Layout and colour settings come from Configure.ini and Color.ini under the current
            // theme folder.
            IniFile ini = new IniFile(Variables.AppThemes + "\\" + "Configure.ini");
            IniFile iniColor = new IniFile(Variables.AppThemes + "\\" + "Color.ini");
            InitializeComponent();
            this.txtNoref.TextHighlight = defaultNoref;
            this.txtNoref.Text = defaultNoref;
            this.txtNoref.Refresh();
            this.BackColor = MyFunction.HexStringToColor("#" + iniColor.IniReadValue("Color", "BackgroundForm"));
            // Every side starts from ContentPadding; top and bottom are then replaced by
            // OtherPadding, while left and right keep ContentPadding.
            Padding paddingPanel = new Padding(MyConvert.ToInt32(ini.IniReadValue("FrontData", "ContentPadding")));
            paddingPanel.Top = MyConvert.ToInt32(ini.IniReadValue("FrontData", "OtherPadding"));
            paddingPanel.Right = paddingPanel.Right;
            paddingPanel.Bottom = MyConvert.ToInt32(ini.IniReadValue("FrontData", "OtherPadding"));
            paddingPanel.Left = paddingPanel.Left;
            this.Padding = paddingPanel;

            // Start Button Cari Project
            btnProject.Text = "";
            // The three search images are loaded once here and the department button reuses the
            // same Bitmap objects. Each button is sized to its image's width.
            btnProject.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
            btnProject.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
            btnProject.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
            btnProject.Width = btnProject.NormalImage.Width;
            btnDept.Text = "";
            btnDept.NormalImage = btnProject.NormalImage;
            btnDept.HoverImage = btnProject.HoverImage;
            btnDept.DownImage = btnProject.DownImage;
            btnDept.Width = btnDept.NormalImage.Width;
            // End Button Cari Project
        }

        /// <summary>
        /// Clears an entry without removing its header row. It stops if the stored date fails
        /// CekTanggalTransaksi, asks for confirmation, unposts the lines, then nulls KELTRANS,
        /// DEPTID, NOREF and KETERANGAN on the genjur row. Any exception is shown in a message box.
        /// </summary>
        public void HapusJurnalUmumX(int KelompokTrans, String GenjurID)
        {
            DateTime tgl = MyConvert.toDate(FirebirdAccess.MyLookup("tanggal", "genjur", "noindex", GenjurID));
            if (!MyFunction.CekTanggalTransaksi(tgl)) return;

            DialogResult dlgResult = MessageBox.Show("Apakah anda yakin menghapus Transaksi '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", GenjurID) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                try
                {
                    // Unposting runs first; the header update runs only if it does not throw,
                    // because both share the try block.
                    UnpostingJurnalUmum(GenjurID);
                    
                    FirebirdAccess.RunQuery("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null where noindex='" + GenjurID + "'");
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message);
                }
            }
        }

        /// <summary>
        /// Deletes an entry through the service. It reads the header for its date and reference,
        /// stops if the date fails CekTanggalTransaksi, and after a Yes posts {noindex} to
        /// "jurnalumum/delete". When no header row matches, tgl stays at default(DateTime) and
        /// noref stays empty.
        /// </summary>
        public void HapusJurnalUmum(String GenjurID)
        {
            DateTime tgl = new DateTime();
            Int32 thn = 0, bln = 0, tahunbulan = -1, deptid = 0;
            string noref = "";
            Int32 keltrans = -1;

            System.Data.DataTable dt1 = FirebirdAccess.GetDataTable("select tanggal, extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid, noref, keltrans from genjur where noindex='" + GenjurID + "'");
            foreach (DataRow dr in dt1.Rows)
            {
                tgl = MyConvert.toDate(dr["tanggal"]);
                bln = MyConvert.ToInt32(dr["bulan"]);
                thn = MyConvert.ToInt32(dr["tahun"]);
                deptid = MyConvert.ToInt32(dr["deptid"]);
                noref = dr["noref"].ToString();
                keltrans = MyConvert.ToInt32(dr["keltrans"]);
            }

            tahunbulan = Accounting.GetTahunBulan(thn, bln);
            if (!MyFunction.CekTanggalTransaksi(tgl)) return;

            DialogResult dlgResult = MessageBox.Show("Apakah anda yakin menghapus Transaksi '" + noref + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                var jsonObject = new { noindex = GenjurID };
                JObject jsonResult = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(jsonObject), "jurnalumum/delete"));
                var dataCategory = MyConvert.ToInt32(jsonResult["status"]);
                // For this endpoint a non-zero status counts as failure and its message is shown.
                // A zero status returns silently.
                if (dataCategory != 0)
                {
                    MessageBox.Show(jsonResult["message"].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Defaults for a new entry: today's date, a new genjur key, the default department and the
        /// signed-in user. Tags hold ids and Text holds display names, and the save paths read the
        /// Tags.
        /// </summary>
        private void loaddefaultgenjur()
        {
            dtTgl.Value = DateTime.Now;
            _idGenjur = FirebirdAccess.GetTableNoindex("GenJur");

            txtDept.Tag = Variables.DefaultDept;
            txtDept.Text = Variables.DefaultDeptName;

            dtTgl.Value = DateTime.Now;
            txtUserInput.Tag = Variables.AppUserID;
            txtUserInput.Text = Variables.AppUserName;
        }

        /// <summary>
        /// Resets the form for a fresh entry. Only new mode gets a new key and default header
        /// values; in edit mode the key is kept. Totals are zeroed and all grid rows are cleared,
        /// but the reference, description and project boxes keep their text.
        /// </summary>
        private void SetDefaultValue()
        {
            if (isEdited == false)
            {
                loaddefaultgenjur();
            }

            _isLoadDataEdit = false;
            TotalDebit = 0;
            TotalKredit = 0;

            txtTotDebit.Text = String.Format("{0:" + MyFunction.FormatCurr() + "}", TotalDebit);
            txtTotKredit.Text = String.Format("{0:" + MyFunction.FormatCurr() + "}", TotalKredit);
            txtTotSelisih.Text = String.Format("{0:" + MyFunction.FormatCurr() + "}", (TotalDebit - TotalKredit));

            dgvJurnal.Rows.Clear();
        }

        /// <summary>
        /// Replaces the designer columns with the four named columns the rest of the form uses.
        /// DEBIT and KREDIT take the currency format and right alignment, and ACC_NAME is read-only
        /// because GridDoubleKlik fills it from the account table.
        /// </summary>
        private void SetDataGrid()
        {
            dgvJurnal.Columns.Clear();
            dgvJurnal.Rows.Clear();
            this.dgvJurnal.Columns.Add("ACC_CODE", "Kode Akun");
            this.dgvJurnal.Columns.Add("ACC_NAME", "Nama Akun");
            this.dgvJurnal.Columns.Add("DEBIT", "Debit");
            this.dgvJurnal.Columns.Add("KREDIT", "Kredit");
            this.dgvJurnal.Columns["DEBIT"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            this.dgvJurnal.Columns["KREDIT"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvJurnal.Columns["DEBIT"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvJurnal.Columns["KREDIT"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvJurnal.Columns["DEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvJurnal.Columns["KREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvJurnal.Columns["ACC_CODE"].Width = 100;
            dgvJurnal.Columns["ACC_NAME"].Width = 200;
            dgvJurnal.Columns["DEBIT"].Width = 100;
            dgvJurnal.Columns["KREDIT"].Width = 100;
            dgvJurnal.Columns["ACC_NAME"].ReadOnly = true;
        }

        /// <summary>
        /// Registers the form in the main window menu so the user can return to it from there.
        /// </summary>
        private void frmGeneralLedger_Load(object sender, EventArgs e)
        {
            this.menuItem = new ToolStripMenuItem();
            menuItem.Name = this.Name;
            menuItem.Text = this.Text;
            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
            menuItem.Click += new EventHandler(menuItem_Click);
        }

        /// <summary>
        /// Re-opens the single journal window. It looks up an open instance through AssignedForm
        /// and activates it, or creates a new maximized MDI child when none is open.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            frm.GeneralLedger = null;
            if ((frm.GeneralLedger = (frmGeneralLedger)MyFunction.AssignedForm(typeof(frmGeneralLedger))) == null)
            {
                frm.GeneralLedger = new frmGeneralLedger();
                frm.GeneralLedger.MdiParent = frm.MainForm;
                frm.GeneralLedger.WindowState = FormWindowState.Maximized;
                frm.GeneralLedger.Show();
            }
            else
            {
                frm.GeneralLedger.Activate();
            }
        }

        /// <summary>
        /// Must run before the form is shown. It stores the mode and entry key that Shown and
        /// LoadJurnalUmum read, and builds the grid columns.
        /// </summary>
        public void JurnalUmum(bool isEdit, String GenJurID)
        {
            this.isEdited = isEdit;
            this._idGenjur = GenJurID;

            SetDataGrid();
        }

        /// <summary>
        /// In edit mode, loads the header and lines of genjurid with one joined query. Every result
        /// row repeats the header values, so the header controls end up holding the last row's
        /// copy, and each row adds one grid line. Inner joins on acc and department mean lines
        /// without a matching account, or a header without a matching department, return nothing.
        /// Project and user are outer-joined and may be empty. Totals are computed once, after the
        /// flag is cleared.
        /// </summary>
        private void LoadJurnalUmum(String genjurid)
        {
            try
            {
                _isLoadDataEdit = true;
                if (isEdited == true)
                {
                    string sqlDataLine = "select g.noindex, g.keltrans as idkeltrans, g.deptid as id_dept, d.deptname as nama_dept, g.jobid as id_job, job_desc.nama as nama_job, g.tanggal, g.noref, g.keterangan, " +
                    " g.userinput, u.username as userinputname, " +
                    " j.acc_code as id_akun, a.acc_name as nama_akun, j.debit, j.kredit from genjur g inner join jurnal j on j.genjurid = g.noindex inner join acc a on j.acc_code = a.acc_code inner join department d on g.deptid = d.deptid left outer join job_desc on g.jobid = job_desc.noindex left outer join users u on g.userinput = u.noindex where j.genjurid = '" + genjurid + "'";
                    Int32 nLine = 0;
                    System.Data.DataTable dt3 = FirebirdAccess.GetDataTable(sqlDataLine);
                    foreach (DataRow dr in dt3.Rows)
                    {
                        this._idGenjur = dr["noindex"].ToString();
                        this.txtNoref.Text = dr["noref"].ToString();
                        this.dtTgl.Value = MyConvert.toDate(dr["tanggal"]);
                        this.txtKet.Text = dr["keterangan"].ToString();

                        this.txtDept.Tag = dr["id_dept"];
                        this.txtDept.Text = dr["nama_dept"].ToString();

                        this.txtProject.Tag = dr["id_job"];
                        this.txtProject.Text = dr["nama_job"].ToString();

                        this.txtUserInput.Tag = dr["userinput"];
                        this.txtUserInput.Text = dr["userinputname"].ToString();

                        // Rows.Add inserts above the grid's new-row placeholder, so the added
                        // row's index equals nLine.
                        dgvJurnal.Rows.Add();
                        this.dgvJurnal.Rows[nLine].Cells["ACC_CODE"].Value = dr["id_akun"].ToString();
                        this.dgvJurnal.Rows[nLine].Cells["ACC_NAME"].Value = dr["nama_akun"].ToString();
                        this.dgvJurnal.Rows[nLine].Cells["DEBIT"].Value = MyConvert.ToDouble(dr["debit"]);
                        this.dgvJurnal.Rows[nLine].Cells["KREDIT"].Value = MyConvert.ToDouble(dr["KREDIT"]);
                        nLine++;
                    }
                }
                _isLoadDataEdit = false;
                HitungTotalSaldo();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }

        /// <summary>
        /// Runs after JurnalUmum has built the columns. It applies the shared list style, turns off
        /// sorting on every column except the last, applies defaults in new mode, then loads the
        /// entry; in new mode the load step only clears the flag and computes totals.
        /// </summary>
        private void frmGeneralLedger_Shown(object sender, EventArgs e)
        {
            BriviVan.ComponentConfig.DataGridView_List(dgvJurnal);
            for (int i = 0; i < dgvJurnal.ColumnCount - 1; i++) dgvJurnal.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

            if (isEdited == false)
            {
                SetDefaultValue();
            }

            LoadJurnalUmum(_idGenjur);
            dgvJurnal.Focus();
        }

        private void gJurnalBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        private void frmGeneralLedger_FormClosing(object sender, FormClosingEventArgs e)
        {
            menuItem.Dispose();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads the header to get its date, stops without changes when CekTanggalTransaksi rejects
        /// that date, otherwise runs the script built by Accounting.sqlUnpostingJurnal for this
        /// key. With no matching header, the check sees default(DateTime).
        /// </summary>
        private void UnpostingJurnalUmum(String GenjurID)
        {
            DateTime tgl = new DateTime();
            Int32 thn = 0, bln = 0, tahunbulan = -1, deptid = 0;
            string noref = "";
            Int32 keltrans = -1;
            System.Data.DataTable dt1 = FirebirdAccess.GetDataTable("select tanggal, extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid, noref, keltrans from genjur where noindex='" + GenjurID + "'");
            foreach (DataRow dr in dt1.Rows)
            {
                tgl = MyConvert.toDate(dr["tanggal"]);
                bln = MyConvert.ToInt32(dr["bulan"]);
                thn = MyConvert.ToInt32(dr["tahun"]);
                deptid = MyConvert.ToInt32(dr["deptid"]);
                noref = dr["noref"].ToString();
                keltrans = MyConvert.ToInt32(dr["keltrans"]);
            }

            tahunbulan = Accounting.GetTahunBulan(thn, bln);
            if (!MyFunction.CekTanggalTransaksi(tgl)) return;

            FirebirdAccess.RunSQLScript(Accounting.sqlUnpostingJurnal(GenjurID));
        }

        /// <summary>
        /// Turns grid rows into a DataTable with one string-named column per grid column, which
        /// Json.NET serializes as an array of row objects. Rows whose first cell is null are
        /// skipped, so the empty new-row placeholder is dropped. When ColumnCek is not empty, rows
        /// whose value in that column converts to 0 are skipped too. A grid with no rows gives a
        /// table with no columns.
        /// </summary>
        private System.Data.DataTable dgvToJsonFormat(DataGridView dgv, string ColumnCek)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            if (dgv.Rows.Count > 0)
            {
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    dt.Columns.Add(col.Name);
                }
                
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.Cells[0].Value == null) continue;
                    else
                    {
                        if (ColumnCek != "")
                        {
                            Double DataCekCol = MyConvert.ToDouble(row.Cells[ColumnCek].Value);
                            if (DataCekCol == 0) continue;
                        }

                        String UomTemp = "";
                        DataRow dataRow = dt.NewRow();
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            // Null cells become DBNull so the row keeps one slot per column.
                            if (cell.Value == null) dataRow[cell.ColumnIndex] = DBNull.Value;
                            else
                            {
                                // An EXDATE column is written as year-month-day text, with month
                                // and day each passed through GetNoJurnal with "00". The journal
                                // grid has no such column, so its cells are copied as they are.
                                if (cell.OwningColumn.Name == "EXDATE")
                                {
                                    DateTime dataDate = MyConvert.ToDate(cell.Value);
                                    String data = dataDate.Year.ToString() + "-" + MyFunction.GetNoJurnal(dataDate.Month, "00") + "-" + MyFunction.GetNoJurnal(dataDate.Day, "00");
                                    dataRow[cell.ColumnIndex] = data;
                                }
                                else
                                {
                                    dataRow[cell.ColumnIndex] = cell.Value;    
                                }
                            }
                        }
                        dt.Rows.Add(dataRow);
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Saves through the service. It needs at least one committed row besides the new-row
        /// placeholder, equal formatted totals and a date accepted by CekTanggalTransaksi. It then
        /// posts the header and the grid lines as JSON to insertfull for a new entry or editfull
        /// for an existing one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (dgvJurnal.Rows.Count <= 1)
            {
                MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Totals are compared as formatted text, so any difference the currency format does
            // not display counts as balanced. For example, if the format shows no decimals, 100.2
            // and 100.4 both print as "100" and the save proceeds.
            if (String.Format("{0:" + MyFunction.FormatCurr() + "}", TotalDebit) != String.Format("{0:" + MyFunction.FormatCurr() + "}", TotalKredit))
            {
                MessageBox.Show("Total Debit Tidak Sama Dengan Total Kredit.\n\rPeriksa Kembali Transaksi Anda.", "Cek Saldo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DateTime tgl = dtTgl.Value;
            if (!MyFunction.CekTanggalTransaksi(tgl)) return;
            
            string no_genjurid = _idGenjur;
            int keltrans = KelTrans.JurnalUmum;
            int deptid = MyConvert.ToInt32(txtDept.Tag);
            string Noref = txtNoref.Text;
            if (txtNoref.Text == defaultNoref) Noref = "";
            string keterangan = txtKet.Text;
            string userInput = MyConvert.ToStr(txtUserInput.Tag);
            // Month and day carry no leading zeros, so month 3 and day 5 end in "-3-5".
            string tanggal = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
            int validasi = 1;

            string stripUOM = "";
            
            // An empty check column means zero-amount lines are still sent; only rows without an
            // account code are dropped.
            System.Data.DataTable dtjsonPembelian = dgvToJsonFormat(this.dgvJurnal, stripUOM);

            string noindex = "";
            var jsonObject = new { jurnalheader = new { no_genjurid = no_genjurid, keltrans = keltrans, deptid = deptid, Noref = Noref, keterangan = keterangan, userInput = userInput, AppUserID = Variables.AppUserID, tanggal = tanggal, validasi = validasi }, jurnaldetail = dtjsonPembelian };
            try
            {
                JObject jsonResult = null;
                if (isEdited == false)
                {
                    jsonResult = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(jsonObject), "jurnalumum/insertfull"));
                }
                else
                {
                    jsonResult = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(jsonObject), "jurnalumum/editfull"));
                }

                // For these endpoints status 1 means failure: any open Loading2 form is closed and
                // the message is shown. Any other status is read as success, and data.NOINDEX is
                // taken from the reply.
                if (MyConvert.ToInt32(jsonResult["status"]) == 1)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }

                    MessageBox.Show(jsonResult["message"].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    noindex = MyConvert.ToStr(((JValue)jsonResult["data"]["NOINDEX"]).Value);
                }
            }
            catch (Exception es)
            {
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                MessageBox.Show(es.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // After a new entry the user chooses between starting another entry, which gets a
            // fresh key, and closing. After an edit the form always resets and closes.
            if (isEdited == false)
            {
                if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Validate();
                    SetDefaultValue();
                }
                else
                {
                    this.Validate();
                    SetDefaultValue();
                    this.Close();
                }
            }
            else
            {
                this.Validate();
                SetDefaultValue();
                this.Close();
            }
        }

        private void jURNALBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        /// <summary>
        /// Opens the account picker when the current cell is in ACC_CODE. On OK it ends the edit,
        /// writes the chosen code and the matching acc_name into the remembered row. Double-click
        /// and Enter both call it.
        /// </summary>
        private void GridDoubleKlik()
        {
            if (dgvJurnal.CurrentCell.OwningColumn.Name == "ACC_CODE")
            {
                // Under Mono, ending the edit of a row just added moves the current cell to the
                // grid's new row, so the row is taken first.
                int row = dgvJurnal.CurrentCell.RowIndex;
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataAkun();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    dgvJurnal.EndEdit();
                    dgvJurnal["ACC_CODE", row].Value = frmDataPopUp.resultKey;
                    dgvJurnal["ACC_NAME", row].Value = FirebirdAccess.GetFieldResult("select acc_name from acc where acc_code = '" + frmDataPopUp.resultKey + "'", "acc_name");
                }
            }
        }

        private void jURNALDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridDoubleKlik();
        }

        /// <summary>
        /// Shows DEBIT and KREDIT values as numbers in the currency format. Any exception is
        /// swallowed and the cell keeps its default display.
        /// </summary>
        private void jURNALDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvJurnal.Columns["DEBIT"].Index || e.ColumnIndex == dgvJurnal.Columns["KREDIT"].Index)
                {
                    double nilai = MyConvert.ToDouble(e.Value);
                    e.Value = nilai.ToString(MyFunction.FormatCurr());
                }
            }
            catch { }
        }
      
        /// <summary>
        /// Stores the entry straight in the database without posting. One batch upserts the genjur
        /// header matched on noindex, then inserts one jurnal line per committed grid row; the
        /// placeholder row is excluded by the -1 bound. Quotes in text are doubled. It returns true
        /// only when RunQuery reports success, and shows any exception under this method's name.
        /// </summary>
        private bool InsertJurnalUmumPeriodik()
        {
            try
            {
                int tahun, bulan = dtTgl.Value.Month; tahun = dtTgl.Value.Year;
                int tahunbulan = Accounting.GetTahunBulan(tahun, bulan);

                // Group value 1 is written as keltrans whatever the form's mode.
                int keltrans = 1;
                int deptid = MyConvert.ToInt32(txtDept.Tag);
                string tanggal = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                string noref = txtNoref.Text.Replace("'", "''");
                string keterangan = txtKet.Text.Replace("'", "''");
                int IsEdited = 0;
                if (this.isEdited == true) IsEdited = 1;
                string userInput = MyConvert.ToStr(txtUserInput.Tag);
                string userEdit = Variables.AppUserID;
                int useredit = 0;
                int statusPosting = 1; // Save tanpa posting
                string jobid = "null";
                // An empty project Tag writes SQL null; otherwise the id is quoted.
                if (MyConvert.ToStr(txtProject.Tag) != "") jobid = "'" + MyConvert.ToStr(txtProject.Tag) + "'";

                // Values are positional: isposted receives useredit (0) and ispending receives
                // statusPosting (1).
                string SQLheader = "update or insert into genjur " +
                    "( noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, " +
                    "userinput, useredit, isposted, ispending, jobid ) " +
                    "values ('" + _idGenjur + "', " + keltrans + ", " + deptid + ", '" + tanggal + "', '" + noref + "', '" + keterangan + "', " + IsEdited + ", '" + userInput + "', '" + userEdit + "', " + useredit + ", " + statusPosting + ", " + jobid + " ) matching (noindex); ";
                string SQLdetail = "";
                for (int Row = 0; Row < this.dgvJurnal.Rows.Count - 1; Row++)
                {
                    // Empty amounts are set to 0 in the grid itself before the line is built, so
                    // the grid shows 0 afterwards.
                    if (this.dgvJurnal.Rows[Row].Cells[2].Value == null) this.dgvJurnal.Rows[Row].Cells[2].Value = 0;
                    if (this.dgvJurnal.Rows[Row].Cells[3].Value == null) this.dgvJurnal.Rows[Row].Cells[3].Value = 0;
                    // Amounts use invariant culture so the decimal separator is always a dot,
                    // whatever the user's locale.
                    SQLdetail = SQLdetail + "insert into jurnal ( GENJURID, ACC_CODE, DEPTID, DEBIT, KREDIT, TAHUN, BULAN, TAHUNBULAN ) " +
                        "VALUES ('" + _idGenjur + "', '" + MyConvert.ToStr(this.dgvJurnal.Rows[Row].Cells[0].Value).Replace("'", "''") + "', " + MyConvert.ToStr(txtDept.Tag) + ", " + MyConvert.ToDouble(this.dgvJurnal.Rows[Row].Cells[2].Value).ToString(CultureInfo.InvariantCulture) + ", " + MyConvert.ToDouble(this.dgvJurnal.Rows[Row].Cells[3].Value).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + "," + tahunbulan + "); ";
                }                
                if(FirebirdAccess.RunQuery(SQLheader + SQLdetail))
                {
                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, MethodInfo.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Direct-write variant with posting: the same header upsert and line inserts as the
        /// periodic save, with ispending 0 and amounts sent as quoted culture-formatted text. After
        /// the batch succeeds it calls PostingTransaksi with "postingjurnal2"; a failure shows
        /// Variables.ResponseRest and returns false, although the rows stay written.
        /// </summary>
        private bool InsertJurnalUmum()
        {
            try
            {
                int tahun, bulan = dtTgl.Value.Month; tahun = dtTgl.Value.Year;
                int tahunbulan = Accounting.GetTahunBulan(tahun, bulan);

                int keltrans = 1;
                int deptid = MyConvert.ToInt32(txtDept.Tag);
                string tanggal = dtTgl.Value.Year.ToString() + "-" + dtTgl.Value.Month.ToString() + "-" + dtTgl.Value.Day.ToString();
                string noref = txtNoref.Text.Replace("'", "''");
                string keterangan = txtKet.Text.Replace("'", "''");
                int IsEdited = 0;
                if (this.isEdited == true) IsEdited = 1;
                string userInput = MyConvert.ToStr(txtUserInput.Tag);
                string userEdit = Variables.AppUserID;
                int useredit = 0;
                int statusPosting = 0; // Save tanpa posting

                string jobid = "null";
                if (MyConvert.ToStr(txtProject.Tag) != "") jobid = "'" + MyConvert.ToStr(txtProject.Tag) + "'";

                string SQLheader = "update or insert into genjur " +
                    "( noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, " +
                    "userinput, useredit, isposted, ispending, jobid ) " +
                    "values ('" + _idGenjur + "', " + keltrans + ", " + deptid + ", '" + tanggal + "', '" + noref + "', '" + keterangan + "', " + IsEdited + ", '" + userInput + "', '" + userEdit + "', " + useredit + ", " + statusPosting + ", " + jobid + " ) matching (noindex); ";
                string SQLdetail = "";
                for (int Row = 0; Row < this.dgvJurnal.Rows.Count - 1; Row++)
                {
                    if (this.dgvJurnal.Rows[Row].Cells[2].Value == null) this.dgvJurnal.Rows[Row].Cells[2].Value = 0;
                    if (this.dgvJurnal.Rows[Row].Cells[3].Value == null) this.dgvJurnal.Rows[Row].Cells[3].Value = 0;
                    SQLdetail = SQLdetail + "insert into jurnal ( GENJURID, ACC_CODE, DEPTID, DEBIT, KREDIT, TAHUN, BULAN, TAHUNBULAN ) " +
                        "VALUES ('" + _idGenjur + "', '" + MyConvert.ToStr(this.dgvJurnal.Rows[Row].Cells[0].Value).Replace("'", "''") + "', " + MyConvert.ToStr(txtDept.Tag) + ", '" + MyConvert.ToStr(this.dgvJurnal.Rows[Row].Cells[2].Value).Replace("'", "''") + "', '" + MyConvert.ToStr(this.dgvJurnal.Rows[Row].Cells[3].Value).Replace("'", "''") + "', " + tahun + ", " + bulan + "," + tahunbulan + "); ";
                }

                if (FirebirdAccess.RunQuery(SQLheader + SQLdetail))
                {
                    if (MyFunction.PostingTransaksi("postingjurnal2", _idGenjur, 0) == false)
                    {
                        MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    return true;
                }
                return false;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, MethodInfo.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Sums DEBIT and KREDIT over every row except the last, which is the grid's new-row
        /// placeholder. Any exception resets both totals to 0, and the finally block always
        /// refreshes the three labels. For example, lines of 1000/0 and 0/400 show debit 1000,
        /// credit 400 and difference 600.
        /// </summary>
        private void HitungTotalSaldo()
        {
            TotalDebit = 0;
            TotalKredit = 0;

            try
            {
                for (int i = 0; i < dgvJurnal.RowCount - 1; i++)
                {
                    TotalDebit = TotalDebit + MyConvert.ToDouble(dgvJurnal.Rows[i].Cells["DEBIT"].Value);
                    TotalKredit = TotalKredit + MyConvert.ToDouble(dgvJurnal.Rows[i].Cells["KREDIT"].Value);
                }
            }
            catch
            {
                TotalDebit = 0;
                TotalKredit = 0;
            }
            finally
            {
                txtTotDebit.Text = String.Format("{0:" + MyFunction.FormatCurr() + "}", TotalDebit);
                txtTotKredit.Text = String.Format("{0:" + MyFunction.FormatCurr() + "}", TotalKredit);
                txtTotSelisih.Text = String.Format("{0:" + MyFunction.FormatCurr() + "}", (TotalDebit - TotalKredit));
            }
        }

        /// <summary>
        /// Keeps each line one-sided and the totals current. A non-zero amount typed in DEBIT sets
        /// KREDIT to 0, and the reverse; a zero amount leaves the other side alone. Writing 0 into
        /// the other cell raises this event again for that column, which zeroes nothing and
        /// recomputes totals once more. For example, a line with credit 500 that gets debit 200
        /// ends at 200/0.
        /// </summary>
        private void jURNALDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_isLoadDataEdit == true) return;
            if (e.ColumnIndex == dgvJurnal.Columns["DEBIT"].Index || e.ColumnIndex == dgvJurnal.Columns["KREDIT"].Index)
            {
                // Header-row notifications carry a negative row index and have no cells to read.
                if (e.RowIndex < 0)
                    return;

                var row = dgvJurnal.Rows[e.RowIndex];
                string columnName = dgvJurnal.Columns[e.ColumnIndex].Name;

                double debitValue = 0;
                double kreditValue = 0;

                var debitCell = row.Cells["DEBIT"]?.Value;
                var kreditCell = row.Cells["KREDIT"]?.Value;

                // Text that does not parse leaves the amount at 0, so it never clears the opposite
                // side.
                if (debitCell != null)
                    double.TryParse(debitCell.ToString(), out debitValue);
                if (kreditCell != null)
                    double.TryParse(kreditCell.ToString(), out kreditValue);

                if (columnName == "DEBIT" && debitValue != 0)
                {
                    row.Cells["KREDIT"].Value = 0;
                }
                else if (columnName == "KREDIT" && kreditValue != 0)
                {
                    row.Cells["DEBIT"].Value = 0;
                }

                HitungTotalSaldo();
            }
        }

        /// <summary>
        /// Shows this form's title in the main window's info label whenever it becomes active.
        /// </summary>
        private void frmGeneralLedger_Activated(object sender, EventArgs e)
        {
            frm.MainForm.lbInfo.Text = this.Text;
        }

        /// <summary>
        /// Deletes the current row after confirmation, or row 0 when CurrentRow is unavailable. Any
        /// exception from the dialog or removal is swallowed, including removing the grid's
        /// uncommitted new row, which the grid refuses. Totals are recomputed only after a removal
        /// succeeds.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            int i = 0;
            try
            {
                i = dgvJurnal.CurrentRow.Index;
            }
            catch
            {
                i = 0;
            }

            if (dgvJurnal.Rows.Count > 0)
            {
                try
                {
                    DialogResult dlgResult = MessageBox.Show("Apakah anda yakin menghapus baris '" + MyConvert.ToStr(dgvJurnal.Rows[i].Cells["ACC_NAME"].Value) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dlgResult == DialogResult.Yes)
                    {
                        dgvJurnal.Rows.RemoveAt(i);
                        HitungTotalSaldo();
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Project picker: on OK the project's name from job_desc goes into the text box and its
        /// key into Tag, which the direct-write saves use as jobid.
        /// </summary>
        private void btnProject_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataProject();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtProject.Text = FirebirdAccess.GetFieldResult("select nama from job_desc where noindex = '" + frmDataPopUp.resultKey + "'", "nama");
                txtProject.Tag = frmDataPopUp.resultKey;
            }

        }



        /// <summary>
        /// The department picker opens only when Fitur.MultiDept is on; otherwise the default
        /// department from loaddefaultgenjur stays.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            if (Fitur.MultiDept == true)
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataDeptartemen();
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    txtDept.Text = FirebirdAccess.GetFieldResult("select deptname from department where deptid = " + frmDataPopUp.resultKey, "deptname");
                    txtDept.Tag = frmDataPopUp.resultKey;
                }
            }
        }

        /// <summary>
        /// Auto-balances the last line. A Tab keypress in the KREDIT cell of the bottom row, when
        /// that row has an account and no credit, fills the credit with the difference of the
        /// totals. Because HitungTotalSaldo skips the bottom row, the difference covers only the
        /// lines above: debit 1000 and credit 400 give 600.
        /// </summary>
        private void jURNALDataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvJurnal.CurrentCell.ColumnIndex == dgvJurnal.Columns["KREDIT"].Index && dgvJurnal.CurrentRow.Index == dgvJurnal.RowCount - 1)
            {
                if (e.KeyChar == '\t')
                {
                    if (dgvJurnal.Rows[dgvJurnal.CurrentRow.Index].Cells["ACC_CODE"].Value != null && MyConvert.ToDouble(dgvJurnal.Rows[dgvJurnal.CurrentRow.Index].Cells["KREDIT"].Value) == 0)
                    {
                        HitungTotalSaldo();
                        dgvJurnal.Rows[dgvJurnal.CurrentRow.Index].Cells["KREDIT"].Value = TotalDebit - TotalKredit;
                        dgvJurnal.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Enter opens the account picker instead of moving down a row. A Tab in the KREDIT cell of
        /// the bottom row commits that row.
        /// </summary>
        private void jURNALDataGridView_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                GridDoubleKlik();
                e.SuppressKeyPress = true;
            }

            if (e.KeyCode == Keys.Tab)
            {
                if (dgvJurnal.CurrentCell.ColumnIndex == dgvJurnal.Columns["KREDIT"].Index && dgvJurnal.CurrentRow.Index == dgvJurnal.RowCount - 1)
                {
                    // The added row goes in above the new-row placeholder at RowCount - 1. The
                    // values typed into the placeholder are copied up into the added row at
                    // RowCount - 2, then the placeholder is cleared. An empty account or name
                    // makes ToString throw, and the empty catch stops the copy part-way.
                    dgvJurnal.Rows.Add();
                    try
                    {
                        string oriAcc_code = dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["ACC_CODE"].Value.ToString();
                        string oriAcc_Name = dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["ACC_NAME"].Value.ToString();
                        double oriDebit = MyConvert.ToDouble(dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["DEBIT"].Value);
                        double oriKredit = MyConvert.ToDouble(dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["KREDIT"].Value);

                        dgvJurnal.Rows[dgvJurnal.RowCount - 2].Cells["ACC_CODE"].Value = oriAcc_code;
                        dgvJurnal.Rows[dgvJurnal.RowCount - 2].Cells["ACC_NAME"].Value = oriAcc_Name;
                        dgvJurnal.Rows[dgvJurnal.RowCount - 2].Cells["DEBIT"].Value = oriDebit;
                        dgvJurnal.Rows[dgvJurnal.RowCount - 2].Cells["KREDIT"].Value = oriKredit;

                        dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["ACC_CODE"].Value = null;
                        dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["ACC_NAME"].Value = null;
                        dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["DEBIT"].Value = null;
                        dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["KREDIT"].Value = null;
                    }
                    catch (Exception er)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the grid handles Tab, so a Tab from the KREDIT cell of the bottom row
        /// commits it into a real row. Unlike KeyDown, this requires an account code; if the copy
        /// throws, the row at RowCount - 1 is removed. The key is always passed on to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (dgvJurnal.Focused == true)
            {
                if (keyData == Keys.Tab)
                {
                    // Trigger code when tab key was pressed.
                    // Here we want to skip to next line.
                    if (dgvJurnal.CurrentCell.ColumnIndex == dgvJurnal.Columns["KREDIT"].Index && dgvJurnal.CurrentRow.Index == dgvJurnal.RowCount - 1)
                    {
                        if (dgvJurnal.Rows[dgvJurnal.CurrentRow.Index].Cells["ACC_CODE"].Value != null)
                        {
                            dgvJurnal.Rows.Add();
                            try
                            {
                                string oriAcc_code = dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["ACC_CODE"].Value.ToString();
                                string oriAcc_Name = dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["ACC_NAME"].Value.ToString();
                                double oriDebit = MyConvert.ToDouble(dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["DEBIT"].Value);
                                double oriKredit = MyConvert.ToDouble(dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["KREDIT"].Value);

                                dgvJurnal.Rows[dgvJurnal.RowCount - 2].Cells["ACC_CODE"].Value = oriAcc_code;
                                dgvJurnal.Rows[dgvJurnal.RowCount - 2].Cells["ACC_NAME"].Value = oriAcc_Name;
                                dgvJurnal.Rows[dgvJurnal.RowCount - 2].Cells["DEBIT"].Value = oriDebit;
                                dgvJurnal.Rows[dgvJurnal.RowCount - 2].Cells["KREDIT"].Value = oriKredit;

                                dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["ACC_CODE"].Value = null;
                                dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["ACC_NAME"].Value = null;
                                dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["DEBIT"].Value = null;
                                dgvJurnal.Rows[dgvJurnal.RowCount - 1].Cells["KREDIT"].Value = null;
                            }
                            catch (Exception er)
                            {
                                dgvJurnal.Rows.RemoveAt(dgvJurnal.RowCount - 1);
                            }
                        }
                    }

                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void jURNALDataGridView_Leave(object sender, EventArgs e)
        {
            if (dgvJurnal.Rows.Count <= 1) return;
        }

        /// <summary>
        /// Periodic save: the same empty and balance checks as Simpan. In edit mode it first checks
        /// the stored date, unposts the lines and marks the header edited by the current user, then
        /// writes the entry with InsertJurnalUmumPeriodik. The confirmation and reset follow only
        /// when that write returns true.
        /// </summary>
        private void btnSimpanPeriodik_Click(object sender, EventArgs e)
        {
            if (dgvJurnal.Rows.Count <= 1)
            {
                MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (String.Format("{0:" + MyFunction.FormatCurr() + "}", TotalDebit) != String.Format("{0:" + MyFunction.FormatCurr() + "}", TotalKredit))
            {
                MessageBox.Show("Total Debit Tidak Sama Dengan Total Kredit.\n\rPeriksa Kembali Transaksi Anda.", "Cek Saldo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (isEdited == true)
            {
                DateTime tglLama = MyConvert.toDate(FirebirdAccess.MyLookup("tanggal", "genjur", "noindex", _idGenjur));
                if (!MyFunction.CekTanggalTransaksi(tglLama)) return;
                UnpostingJurnalUmum(_idGenjur);
                FirebirdAccess.RunQuery("Update genjur set ISEDITED ='T', USEREDIT='" + Variables.AppUserID + "' where noindex='" + _idGenjur + "'");
            }

            if (InsertJurnalUmumPeriodik() == true)
            {
                if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Validate();
                    SetDefaultValue();
                }
                else
                {
                    this.Validate();
                    SetDefaultValue();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Copies the lines of a stored periodic entry, chosen from a picker, into the grid and
        /// replaces its rows. Header fields and _idGenjur are untouched, so the next save writes
        /// these lines under the current entry's key. Each cell set raises CellValueChanged, and
        /// the final HitungTotalSaldo gives the totals for the full set of loaded lines.
        /// </summary>
        private void btnBukaPeriodik_Click(object sender, EventArgs e)
        {
            try
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDaftarJurnalUmumPeriodik();
                frm.DataPopUp.ShowDialog();

                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    Int32 nLine = 0;
                    // Row indexes restart at 0 after the clear, matching nLine as each Rows.Add
                    // inserts above the placeholder.
                    dgvJurnal.Rows.Clear();

                    string sqlDataLine = "select j.acc_code, acc.acc_name, j.debit, j.kredit from jurnal j inner join acc on j.acc_code = acc.acc_code where j.genjurid = '" + frmDataPopUp.resultKey + "'; ";
                    System.Data.DataTable dt3 = FirebirdAccess.GetDataTable(sqlDataLine);
                    foreach (DataRow dr in dt3.Rows)
                    {
                        dgvJurnal.Rows.Add();
                        this.dgvJurnal.Rows[nLine].Cells["ACC_CODE"].Value = dr["acc_code"].ToString();
                        this.dgvJurnal.Rows[nLine].Cells["ACC_NAME"].Value = dr["acc_name"].ToString();
                        this.dgvJurnal.Rows[nLine].Cells["DEBIT"].Value = MyConvert.ToDouble(dr["debit"]);
                        this.dgvJurnal.Rows[nLine].Cells["KREDIT"].Value = MyConvert.ToDouble(dr["KREDIT"]);
                        nLine++;
                    }
                    HitungTotalSaldo();
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message);
            }
        }
    }
}
