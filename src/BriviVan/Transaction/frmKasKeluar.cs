/*
 * Records cash leaving a cash or bank account in one of two modes held in _TipeKasKeluar: 1 posts
 * free lines against accounts, and 2 pays a supplier's open purchase debts. A caller starts the
 * form through RunKasKeluar or RunPembayaranHutang. Each sets the mode and the journal key, loads
 * the account list and builds the matching grid, then either draws a fresh reference number and
 * keys or reloads a stored entry through LoadDataKasKeluar. Grid edits recompute the shared
 * TotalNilai into txtTotalNilai.Tag, and button1_Click reads that Tag when it writes genjur,
 * kaskeluar, the detail lines and (in mode 2) hutangpiutang rows, then posts the journal. When the
 * form closes with isBatalTransaksi set, the reserved reference number goes to
 * MyFunction.InsertNoJurgal.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using MyComponents;
using BriviVan.Data_Master;
using BriviVan.Transaction;

namespace BriviVan.Transaction
{
    public partial class frmKasKeluar : Form
    {
        /// <summary>
        /// Entry in the main form's Window menu. frmKasKeluar_Shown creates it,
        /// frmKasKeluar_FormClosing disposes it, and clicking it runs menuItem_Click.
        /// </summary>
        ToolStripMenuItem menuItem;

        /// <summary>
        /// 1 for a cash-out entry and 2 for a debt payment. Only the two Run methods set it. Load,
        /// defaults, grid handling, saving and closing all switch on it, and while it is still 0
        /// none of those switches act.
        /// </summary>
        int _TipeKasKeluar;
        /// <summary>
        /// noindex of the genjur row being edited, or the new key taken in LoadDefaultGenjur. Every
        /// save query and every lookup of month and year keys on it.
        /// </summary>
        string _idGenjur;
        /// <summary>
        /// Sequence number from MyFunction.GetNomorRef that builds txtNoRef. FormClosing passes it
        /// to InsertNoJurgal when isBatalTransaksi is true.
        /// </summary>
        private int _Nojurnal;

        /// <summary>
        /// Starts true. The cancel button and the "No" answer after a save keep it true, and the
        /// "Yes" answer after a save sets it false. FormClosing reads it to decide whether the
        /// current _Nojurnal is handed back.
        /// </summary>
        bool isBatalTransaksi = true;
        /// <summary>
        /// True when the Run call opened a stored entry. The save then removes the old journal and
        /// payment records before rewriting, and it stamps genjur as edited by the current user.
        /// </summary>
        bool _isEdited = true;
        string _idKasMasuk = "";
        /// <summary>
        /// Mirrors cbCekGiro through its CheckedChanged handler. It picks the giro or the plain
        /// cash posting routine after a save.
        /// </summary>
        bool _isUseCekGiro = false;
        /// <summary>
        /// Set while LoadDataKasKeluar writes grid cells, so dgvItemKasKeluar_CellValueChanged does
        /// not recompute the total for every cell filled. The finally block in that method clears
        /// it again.
        /// </summary>
        bool isloaddataedit = false;

        /// <summary>
        /// Binding pair behind cbAkunPengeluaran, filled by LoadDataAkunPengeluaran. The combo's
        /// SelectedValue becomes the akunkeluardari account code of the saved entry.
        /// </summary>
        BindingSource bsAkunPenerima = new BindingSource();
        DataSet dsAkunPenerima = new DataSet();
        BindingSource bsCards = new BindingSource();
        DataSet dsCards = new DataSet();

        /// <summary>
        /// Builds the designer controls and applies theme padding from Configure.ini. It puts the
        /// search image on the recipient and department buttons, then styles every nested control
        /// through SetLayout.
        /// </summary>
        public frmKasKeluar()
        {
            IniFile c_ini = new IniFile(Variables.AppThemes + @"\Configure.ini");

            InitializeComponent();

            // ContentPadding sets all four sides, then OtherPadding overrides top and bottom. With
            // ContentPadding 10 and OtherPadding 4 the form gets Padding(10, 4, 10, 4).
            Padding contentPadding = new Padding(MyConvert.ToInt32(c_ini.IniReadValue("FrontData", "ContentPadding")));
            contentPadding.Top = MyConvert.ToInt32(c_ini.IniReadValue("FrontData", "OtherPadding"));
            contentPadding.Right = contentPadding.Right ;
            contentPadding.Bottom = MyConvert.ToInt32(c_ini.IniReadValue("FrontData", "OtherPadding"));
            contentPadding.Left = contentPadding.Left;
            this.Padding = contentPadding;

            MyFunction.SettingImageCari(btnPenerima);
            MyFunction.SettingImageCari(btnDept);

            SetLayout(this);
        }

        /// <summary>
        /// Runs the cash/bank account query and converts the result into dsAkunPenerima. It binds
        /// the combo to show acc_name and return acc_code, so SelectedValue assignments elsewhere
        /// must use account codes.
        /// </summary>
        void LoadDataAkunPengeluaran() 
        {
            string qry = sqlDataPopUp.qryAkunKasBank("");
            // A filter left over from an earlier load would hide rows of the new data, so it is
            // cleared before the source is swapped.
            bsAkunPenerima.Filter = "";
            bsAkunPenerima.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(qry), dsAkunPenerima);
            // The binding reads the table named Table1 inside dsAkunPenerima, which is where
            // DataTableToDataSet puts the query result.
            bsAkunPenerima.DataMember = "Table1";

            cbAkunPengeluaran.DataSource = bsAkunPenerima;
            cbAkunPengeluaran.DisplayMember = "acc_name";
            cbAkunPengeluaran.ValueMember = "acc_code";
        }

        /// <summary>
        /// Both Run methods call this, and SetDefaultValue calls it again, so the account list is
        /// reloaded on every reset before the cash account is selected.
        /// </summary>
        void LoadDataPembantu()
        {
            LoadDataAkunPengeluaran();
        }

        /// <summary>
        /// Recursively themes a control tree. The form back colour is re-read from Color.ini on
        /// each call, labels become transparent and move to the back of the z-order so they do not
        /// cover inputs, and grids get the shared list style. The type checks compare exact types,
        /// so subclasses of Label or DataGridView are left as they are but are still walked into.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            IniFile c_ini = new IniFile(Variables.AppThemes + @"\Color.ini");
            this.BackColor = MyFunction.HexStringToColor("#" + c_ini.IniReadValue("Color", "BackgroundForm"));

            // The controls are copied to an array first so that SendToBack, which reorders the
            // parent's collection, cannot change the sequence being walked.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                if ((c.GetType() == typeof(Label)))
                {
                    c.BackColor = Color.Transparent;
                    c.SendToBack();
                }

                if (c.GetType() == typeof(DataGridView))
                {
                    DataGridView d = (DataGridView)c;
                    ComponentConfig.DataGridView_List(d);
                }

                SetLayout(c);
            }
        }

        /// <summary>
        /// Deletes a stored cash-out from outside the form. The transaction date must pass
        /// CekTanggalTransaksi, and the user must confirm against the entry's noref. It then runs
        /// the unposting script, removes the debt payment rows for the journal and blanks the
        /// genjur descriptors. The genjur row itself is kept with keltrans, deptid, noref and
        /// keterangan set to null. An exception is shown as a message, and steps that already ran
        /// stay done.
        /// </summary>
        public void HapusKasKeluar(string idGenjur)
        {
            DateTime d = MyConvert.ToDate(FirebirdAccess.MyLookup("tanggal", "genjur", "noindex", idGenjur));
            if (!(MyFunction.CekTanggalTransaksi(d))) { return; }

            // noref is looked up here, before the update below blanks it, so the prompt can still
            // name the transaction.
            DialogResult res = MessageBox.Show("Apakah anda yakin menghapus Transaksi '" +
                FirebirdAccess.MyLookup("noref", "genjur", "noindex", idGenjur) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                try
                {
                    FirebirdAccess.RunSQLScript(Accounting.sqlUnpostingJurnal(idGenjur));
                    HutangPiutang.HapusPembayaranHutangUsaha( idGenjur);
                    FirebirdAccess.RunQuery("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null where noindex='" + idGenjur + "'");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the form in cash-out mode. The mode and key are set before anything that switches
        /// on them. The grid is rebuilt before SetDefaultValue clears it or LoadDataKasKeluar fills
        /// it, because both address its named columns.
        /// </summary>
        public void RunKasKeluar(bool isEdited, string idGenJur)
        {
            _isEdited = isEdited;
            _idGenjur = idGenJur;
            _TipeKasKeluar = 1;
            Text = "Kas Keluar";
            LoadDataPembantu();
            multiPanel1.SelectedPage = pgPembayaranHutang;
            SetDataGridItemKasKeluar();
            // Setting index 0 raises cbTipeKas_SelectedIndexChanged, which replaces the debt page
            // chosen above with pgKasKeluar, but only when the index was not already 0.
            cbTipeKas.SelectedIndex = 0;

            if (!_isEdited)
            {
                SetDefaultValue();
                this.Validate();
                this.Refresh();
            }
            else
            {
                LoadDataKasKeluar(idGenJur);
            }
        }

        /// <summary>
        /// Opens the form in debt payment mode with a supplier chosen in advance. Its card id goes
        /// into txtPenerima.Tag and its name is looked up from cards. SetDefaultValue leaves
        /// txtPenerima alone, so for a new entry the preset supplier stays. For an edit,
        /// LoadDataKasKeluar overwrites it with the stored recipient.
        /// </summary>
        public void RunPembayaranHutang(bool isEdited, string idSupplier, string idGenjur)
        {
            _isEdited = isEdited;
            _idGenjur = idGenjur;
            _TipeKasKeluar = 2;
            Text = "Pembayaran Hutang";
            LoadDataPembantu();
            multiPanel1.SelectedPage = pgPembayaranHutang;
            SetDataGridPembayaranHutang();
            cbTipeKas.SelectedIndex = 1;

            txtPenerima.Tag = idSupplier;
            txtPenerima.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + idSupplier + "'", "nama");

            if (!_isEdited)
            {
                this.Validate();
                SetDefaultValue();
                this.Refresh();
            }
            else
            {
                LoadDataKasKeluar(idGenjur);
            }
        }

        /// <summary>
        /// Fills the form from a stored journal. Inner joins tie genjur to kaskeluar, department
        /// and cards, so a journal that lacks any of these returns no rows and nothing is filled.
        /// Users is a left join, so a missing user only leaves the name empty. For each header row
        /// the detail lines are read in indextable order and placed in the grid of the current
        /// mode, then the total is recomputed.
        /// </summary>
        void LoadDataKasKeluar(string idGenjur)
        {
            try
            {
            isloaddataedit = true;
            _idGenjur = idGenjur;

            string qry = "select " +
                "g.noindex, g.noref, g.tanggal, g.keterangan, " +
                "g.userinput, u.username as userinputname,  " +
                "g.deptid as iddept, d.deptname as namadept, " +
                "k.noindex as idkaskeluar, k.terimadari, c.nama as namaterimadari, k.jumlah, k.akunkeluardari, " +
                "k.isgiro, k.nogiro, k.tglgirojthtempo, k.isgirocair " +
                "from genjur g " +
                "inner join kaskeluar k on k.nojurnal = g.noindex " +
                "inner join department d on g.deptid = d.deptid " +
                "left outer join users u on g.userinput = u.noindex " +
                "inner join cards c on k.terimadari = c.noindex " +
                "where g.noindex = '" + idGenjur + "'";

            DataTable dt = FirebirdAccess.GetDataTable(qry);
            foreach (DataRow dr in dt.Rows)
            {
                // This selects by account code, so it needs the account list that the Run methods
                // loaded before calling here.
                cbAkunPengeluaran.SelectedValue = dr["akunkeluardari"];
                txtPenerima.Tag = dr["terimadari"];
                txtPenerima.Text = dr["namaterimadari"].ToString();
                txtNoRef.Text = dr["noref"].ToString();
                dtTanggal.Value = MyConvert.toDate(dr["tanggal"]);
                txtDept.Tag = dr["iddept"];
                txtDept.Text = dr["namadept"].ToString();
                txtKeterangan.Text = dr["keterangan"].ToString();

                // isgiro is stored as 1 for a giro payment. Checking the box raises
                // cbCekGiro_CheckedChanged, which shows the giro panel and sets _isUseCekGiro for
                // the next save.
                int Cekgiro = MyConvert.ToInt32(dr["isgiro"]);
                if (Cekgiro == 1) { cbCekGiro.Checked = true; } else { cbCekGiro.Checked = false; }
                txtNoCekGiro.Text = dr["nogiro"].ToString();
                dtJatuhTempoCekGiro.Value = MyConvert.toDate( dr["tglgirojthtempo"]);
                txtUserInput.Tag = dr["userinput"];
                txtUserInput.Text = dr["userinputname"].ToString();

                // Load Detail
                string idKasKeluar = dr["idkaskeluar"].ToString();
                string qrd = "" +
                "select kodeakun, acc.acc_name as namaakun, kd.jumlah, " + 
                "kd.keterangan, kd.diskon, kd.akundiskon " +
                "from kaskeluar_detail kd " +
                "left outer join acc on kd.kodeakun = acc.acc_code " +
                "where kd.indexkaskeluar = '" + idKasKeluar + "' order by kd.indextable; ";

                // Index of the grid row being filled. It matches the row Rows.Add just appended
                // because the SetDataGrid call in the Run method emptied the grid first.
                int r = 0;
                // Row of this payment's debt rows: a line with a discount has a second one (see InsertHutangUsaha).
                int h = 0;
                // Each row carries kodeakun, jumlah, keterangan, diskon and akundiskon for one
                // saved line.
                DataTable dt1 = FirebirdAccess.GetDataTable(qrd);
                switch (_TipeKasKeluar)
                {
                    case 1 :
                        foreach (DataRow dr1 in dt1.Rows)
                        {
                            // Rows.Add places the row above the new-row placeholder, so the added
                            // row sits at index r.
                            dgvItemKasKeluar.Rows.Add();
                            dgvItemKasKeluar.Rows[r].Cells["ACC_CODE"].Value = dr1["kodeakun"].ToString();
                            dgvItemKasKeluar.Rows[r].Cells["ACC_NAME"].Value = dr1["namaakun"].ToString();
                            dgvItemKasKeluar.Rows[r].Cells["KETERANGAN"].Value = dr1["keterangan"].ToString();
                            dgvItemKasKeluar.Rows[r].Cells["NILAI"].Value = MyConvert.ToDouble(dr1["jumlah"]);
                            r++;
                        }
                        hitungtotalkaskeluar();
                        break;
                    case 2 :
                            foreach (DataRow dr1 in dt1.Rows)
                            {
                                dgvPembayaranHutang.Rows.Add();
                                // All hutangpiutang rows written by this payment journal, read
                                // again for each detail line. Row h is the one belonging to the
                                // current line, and its MASTERJURNAL is the purchase journal being
                                // paid.
                                string qrx = "select hutpi.*, g.noref, g.tanggal from hutangpiutang hutpi inner join genjur g on hutpi.masterjurnal = g.noindex where indexjurnal = '" + idGenjur + "' order by hutpi.indextable; ";
                                DataTable dt2 = FirebirdAccess.GetDataTable(qrx);
                                string noIndex = dt2.Rows[h]["MASTERJURNAL"].ToString();
                                string NORef = dt2.Rows[h]["noref"].ToString();
                                string Tanggal = dt2.Rows[h]["tanggal"].ToString();

                                // Sums every hutangpiutang row of that purchase: its original
                                // total and the instalments and remainder recorded so far.
                                DataTable dtx = FirebirdAccess.GetDataTable("SELECT SUM(TOTAL) AS TOTAL_HUTANG, SUM(CICILAN) AS TOTAL_CICILAN, SUM(SISA) AS SISA_HUTANG FROM HUTANGPIUTANG WHERE MASTERJURNAL = '" + noIndex + "'");
                                foreach (DataRow drx in dtx.Rows)
                                {
                                    dgvPembayaranHutang.Rows[r].Cells["TOTAL_HUTANG"].Value = MyConvert.ToDouble(drx["TOTAL_HUTANG"].ToString());
                                    // Shows the remainder as it stood before this payment: the
                                    // stored SISA sum plus this line's payment and discount.
                                    // Example: stored sisa 150, jumlah 400, diskon 50 gives 600.
                                    // The save check (payment plus discount not above the
                                    // remainder) then passes again for unchanged values.
                                    dgvPembayaranHutang.Rows[r].Cells["SISA_HUTANG"].Value = MyConvert.ToDouble(drx["SISA_HUTANG"].ToString()) + MyConvert.ToDouble(dr1["jumlah"]) + MyConvert.ToDouble(dr1["diskon"]);
                                }
                                dgvPembayaranHutang.Rows[r].Cells["DISKON"].Value =MyConvert.ToDouble(dr1["diskon"]);
                                dgvPembayaranHutang.Rows[r].Cells["BAYAR"].Value = MyConvert.ToDouble(dr1["jumlah"]);
                                dgvPembayaranHutang.Rows[r].Cells["AKUNDISKON"].Value = dr1["AKUNDISKON"].ToString();
                                dgvPembayaranHutang.Rows[r].Cells["NOREF"].Value = NORef;
                                dgvPembayaranHutang.Rows[r].Cells["TANGGAL"].Value = Tanggal;
                                dgvPembayaranHutang.Rows[r].Cells["NOINDEX"].Value = noIndex;
                                r++;                              
                                // A line with a discount wrote two hutangpiutang rows, so h skips
                                // both. Example: line A with diskon 50 and line B with diskon 0
                                // give rows A-payment, A-discount, B-payment. A reads row 0, h
                                // becomes 2, and B reads row 2.
                                h += MyConvert.ToDouble(dr1["diskon"]) != 0 ? 2 : 1;
                            }
                        hitungtotalpembayaranhutang();
                        break;
                }
            }
            // Also cleared in finally, so an exception part way through cannot leave total
            // recomputation switched off.
            isloaddataedit = false;
               
            }
            catch (Exception er)
            {
                // The message is the only report. Controls and rows filled before the failure stay
                // on screen.
                MessageBox.Show(er.Message);
            }
            finally
            {
            isloaddataedit = false;
            }
    
        }

        /// <summary>
        /// Brings the form forward from the Window menu. If MyFunction.AssignedForm finds no open
        /// frmKasKeluar, a new maximized MDI child of the main form is created and shown. Otherwise
        /// the found form is activated.
        /// </summary>
        void menuItem_Click(object sender, EventArgs e)
        {
            frm.KasKeluar = null;
            if ((frm.KasKeluar = (frmKasKeluar)MyFunction.AssignedForm(typeof(frmKasKeluar))) == null)
            {
                frm.KasKeluar = new frmKasKeluar();
                frm.KasKeluar.MdiParent = frm.MainForm;
                frm.KasKeluar.WindowState = FormWindowState.Maximized;
                frm.KasKeluar.Show();
            }
            else
            {
                frm.KasKeluar.Activate();
            }
        }
        void LoadItemKasKeluar(string IndexKasKeluar)
        {
            
        }
        /// <summary>
        /// Prepares a new journal. The date is set to now first, because the reference number is
        /// drawn per transaction group, year and month of that date. GetNomorTransaksi turns the
        /// number into the reference text. New genjur and kaskeluar keys follow, and the default
        /// department and current user are filled in.
        /// </summary>
        void LoadDefaultGenjur()
        {
            dtTanggal.Value = DateTime.Now;
            switch (_TipeKasKeluar)
            {
                case 1:
                    _Nojurnal = MyFunction.GetNomorRef((int)KelTrans.KasKeluar, dtTanggal.Value.Year, dtTanggal.Value.Month);
                    txtNoRef.Text = MyFunction.GetNomorTransaksi((int)KelTrans.KasKeluar, dtTanggal.Value.Year, dtTanggal.Value.Month, _Nojurnal);
                    break;
                case 2:
                    _Nojurnal = MyFunction.GetNomorRef((int)KelTrans.PembayaranHutang, dtTanggal.Value.Year, dtTanggal.Value.Month);
                    txtNoRef.Text = MyFunction.GetNomorTransaksi((int)KelTrans.PembayaranHutang, dtTanggal.Value.Year,  dtTanggal.Value.Month, _Nojurnal);
                    break;
            }

            // A fresh key is taken on every reset, so a "new transaction" after a save becomes a
            // separate genjur row rather than an update of the previous one.
            _idGenjur = FirebirdAccess.GetTableNoindex("GENJUR");

            _idKasMasuk = FirebirdAccess.GetTableNoindex("KASKELUAR");

            txtDept.Tag = Variables.DefaultDept;
            txtDept.Text = Variables.DefaultDeptName;
            txtKeterangan.Text = "";
            txtUserInput.Tag = Variables.AppUserID;
            txtUserInput.Text = Variables.AppUserName;
           
        }

        /// <summary>
        /// Resets the payment side. It selects the configured cash account, turns giro off, zeroes
        /// the total and its spelled-out text, and empties both grids.
        /// </summary>
        void LoadDefaultKasKeluar()
        {
            cbAkunPengeluaran.SelectedValue = AkunPenting.AkunKas;
            // If the box was checked, unchecking raises cbCekGiro_CheckedChanged, which clears
            // _isUseCekGiro and sets the header height. The height assigned on the next lines then
            // replaces the one that handler set.
            cbCekGiro.Checked = false;
            pnlCekGiro.Visible = false;
            pnlHeaderTransaksi.Height = 80;

            txtTotalNilai.Text = "0";
            txtTotalNilai.Tag = "";
            lbTerbilang.Text = "Nol";
            dgvItemKasKeluar.Rows.Clear();
            dgvPembayaranHutang.Rows.Clear();
        }

        /// <summary>
        /// The order matters. LoadDefaultGenjur reserves the number and keys, LoadDataPembantu
        /// reloads the account list, and only then can LoadDefaultKasKeluar select the cash account
        /// by code in that list.
        /// </summary>
        void SetDefaultValue() 
        {
            LoadDefaultGenjur();
            LoadDataPembantu();
            LoadDefaultKasKeluar();
            isloaddataedit = false;

        }

        bool CekSebelumSimpan()
        {
            return true;
        }

        /// <summary>
        /// Rebuilds the cash-out grid from scratch with four named columns. NILAI lands at index 3,
        /// which dgvItemKasKeluar_CellFormatting tests for.
        /// </summary>
        void SetDataGridItemKasKeluar() 
        {
            dgvItemKasKeluar.Columns.Clear();
            dgvItemKasKeluar.Rows.Clear();

            dgvItemKasKeluar.Columns.Add("ACC_CODE", "Kode Akun");
            dgvItemKasKeluar.Columns.Add("ACC_NAME", "Nama Akun");
            dgvItemKasKeluar.Columns.Add("KETERANGAN", "Keterangan");
            dgvItemKasKeluar.Columns.Add("NILAI", "Nilai");
            // The code is given by the account picker: under Mono a click on the current cell would begin its edit,
            // and the edit box would take the second click of the double-click that opens the picker.
            dgvItemKasKeluar.Columns["ACC_CODE"].ReadOnly = true;

            // Values are stored as numbers and shown with the application's currency format, right
            // aligned to match the header.
            dgvItemKasKeluar.Columns["NILAI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvItemKasKeluar.Columns["NILAI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvItemKasKeluar.Columns["NILAI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvItemKasKeluar.Columns["ACC_CODE"].Width = 100;
            dgvItemKasKeluar.Columns["ACC_NAME"].Width = 200;
            dgvItemKasKeluar.Columns["KETERANGAN"].Width = 200;
            dgvItemKasKeluar.Columns["NILAI"].Width = 100;

            // The loop stops one short of ColumnCount, so the last column, NILAI, keeps the grid's
            // default sort mode while the others are fixed.
            for (int i = 0; i < dgvItemKasKeluar.ColumnCount - 1; i++)
                dgvItemKasKeluar.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Rebuilds the debt grid. The column order gives NOREF 0, TANGGAL 1, TOTAL_HUTANG 2,
        /// SISA_HUTANG 3, DISKON 4, BAYAR 5, AKUNDISKON 6 and NOINDEX 7.
        /// dgvPembayaranHutang_CellFormatting relies on indices 4 and 5. The two hidden columns
        /// carry the discount account and the purchase journal key that the save uses.
        /// </summary>
        void SetDataGridPembayaranHutang()
        {
            dgvPembayaranHutang.Columns.Clear();
            dgvPembayaranHutang.Rows.Clear();

            dgvPembayaranHutang.Columns.Add("NOREF", "No.Ref");
            dgvPembayaranHutang.Columns.Add("TANGGAL", "Tanggal");
            dgvPembayaranHutang.Columns.Add("TOTAL_HUTANG", "Total Hutang");
            dgvPembayaranHutang.Columns.Add("SISA_HUTANG", "Sisa Hutang");
            dgvPembayaranHutang.Columns.Add("DISKON", "Diskon");
            dgvPembayaranHutang.Columns.Add("BAYAR", "Jumlah Bayar");
            dgvPembayaranHutang.Columns.Add("AKUNDISKON", "AKUNDISKON");
            dgvPembayaranHutang.Columns.Add("NOINDEX", "NOINDEX");


            dgvPembayaranHutang.Columns["TOTAL_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPembayaranHutang.Columns["TOTAL_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPembayaranHutang.Columns["TOTAL_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPembayaranHutang.Columns["SISA_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPembayaranHutang.Columns["SISA_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPembayaranHutang.Columns["SISA_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPembayaranHutang.Columns["DISKON"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPembayaranHutang.Columns["DISKON"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPembayaranHutang.Columns["DISKON"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPembayaranHutang.Columns["BAYAR"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvPembayaranHutang.Columns["BAYAR"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvPembayaranHutang.Columns["BAYAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvPembayaranHutang.Columns["NOREF"].Width = 150;
            dgvPembayaranHutang.Columns["TANGGAL"].Width = 100;
            dgvPembayaranHutang.Columns["TOTAL_HUTANG"].Width = 75;
            dgvPembayaranHutang.Columns["SISA_HUTANG"].Width = 75;
            dgvPembayaranHutang.Columns["DISKON"].Width = 75;
            dgvPembayaranHutang.Columns["BAYAR"].Width = 100;

            // Both come from hutangpiutang sums when an invoice is picked or loaded, and the save
            // compares payment plus discount against SISA_HUTANG.
            dgvPembayaranHutang.Columns["TOTAL_HUTANG"].ReadOnly = true;
            dgvPembayaranHutang.Columns["SISA_HUTANG"].ReadOnly = true;
            dgvPembayaranHutang.Columns["AKUNDISKON"].Visible = false;
            dgvPembayaranHutang.Columns["NOINDEX"].Visible = false;

            // As in the other grid, the loop skips the last column, NOINDEX.
            for (int i = 0; i < dgvPembayaranHutang.ColumnCount - 1; i++)
                dgvPembayaranHutang.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

        }
        
        private void frmKasKeluar_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the card picker. The argument passed to RunDataCards depends on the type combo: -1
        /// for index 0 and 1 for index 1. On OK the static resultKey becomes the recipient id in
        /// Tag and its name is read from cards.
        /// </summary>
        private void btnPenerima_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            if (cbTipeKas.SelectedIndex == 0) frm.DataPopUp.RunDataCards(-1);
            else if (cbTipeKas.SelectedIndex == 1) frm.DataPopUp.RunDataCards(1);
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtPenerima.Tag = frmDataPopUp.resultKey;
                txtPenerima.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + frmDataPopUp.resultKey + "'", "nama");
            }
        }

        /// <summary>
        /// Cancel. The flag makes FormClosing hand the reserved reference number to InsertNoJurgal.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            isBatalTransaksi = true;

            Close();
        }

        /// <summary>
        /// Focuses the grid of the current mode and registers the form in the main Window menu. The
        /// Run call has already set Text, so the entry reads "Kas Keluar" or "Pembayaran Hutang".
        /// </summary>
        private void frmKasKeluar_Shown(object sender, EventArgs e)
        {
            if (_TipeKasKeluar == 1) dgvItemKasKeluar.Focus();
            else if (_TipeKasKeluar == 2) dgvPembayaranHutang.Focus();
            

            menuItem = new ToolStripMenuItem();
            menuItem.Name = this.Name;
            menuItem.Text = this.Text;
            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
            menuItem.Click += new System.EventHandler(this.menuItem_Click);
        }

        /// <summary>
        /// Index 0 shows the cash-out page. Any other index shows the debt page.
        /// </summary>
        private void cbTipeKas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTipeKas.SelectedIndex == 0)
                multiPanel1.SelectedPage = pgKasKeluar;
            else
                multiPanel1.SelectedPage = pgPembayaranHutang;
        }

        /// <summary>
        /// Disposing the menu entry takes it off the Window menu. When the transaction counts as
        /// abandoned, the reference number is passed back with the transaction group of the current
        /// mode and the year and month that dtTanggal holds at closing.
        /// </summary>
        private void frmKasKeluar_FormClosing(object sender, FormClosingEventArgs e)
        {
            menuItem.Dispose();

            if (isBatalTransaksi)
            {
                if (_TipeKasKeluar == 1) MyFunction.InsertNoJurgal((int)KelTrans.KasKeluar, _Nojurnal, dtTanggal.Value.Year, dtTanggal.Value.Month, Variables.DefaultDept);
                if (_TipeKasKeluar == 2) MyFunction.InsertNoJurgal((int)KelTrans.PembayaranHutang, _Nojurnal,  dtTanggal.Value.Year, dtTanggal.Value.Month, Variables.DefaultDept);
            }
        }

        /// <summary>
        /// Display only: column 3 (NILAI) on real rows is parsed with the current culture and shown
        /// in currency format. A value that is empty or does not parse, where e.Value is null or
        /// Parse throws, is shown as a formatted 0 while the cell keeps what it holds.
        /// </summary>
        private void dgvItemKasKeluar_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)
                if (!(e.RowIndex == dgvItemKasKeluar.NewRowIndex))
                {
                    try
                    {
                        double result = Double.Parse(e.Value.ToString());
                        e.Value = result.ToString(MyFunction.FormatCurr());
                    }
                    catch
                    {
                        double result = 0;
                        e.Value = result.ToString(MyFunction.FormatCurr());
                    }
                }
        }

        /// <summary>
        /// A double-click and the Enter key in dgvItemKasKeluar_KeyDown both lead to the same
        /// picker logic.
        /// </summary>
        private void dgvItemKasKeluar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridDoubleKlik();
        }

        /// <summary>
        /// Opens the picker that fits the current mode and column. Mode 1 needs a recipient, and
        /// double-clicking the account code cell fills the code and account name of that row. Mode
        /// 2 needs a supplier: the NOREF cell lists that supplier's open debts, and the DISKON cell
        /// asks for a discount amount and account. If the current cell is in any other column,
        /// nothing happens.
        /// </summary>
        void GridDoubleKlik()
        {
            if (_TipeKasKeluar == 1)
            {
                if (txtPenerima.Text.ToString() == "")
                {
                    MessageBox.Show("Penerima Belum di Isi.");
                    txtPenerima.Focus();
                    return;
                }

                if (dgvItemKasKeluar.CurrentCell.OwningColumn.Name == "ACC_CODE")
                {
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataAkun();
                    frm.DataPopUp.ShowDialog(this);

                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        // The index is read before any row is added. On the placeholder, Rows.Add
                        // inserts a real row at that index and pushes the placeholder down, so
                        // baris then names the inserted row.
                        int baris = dgvItemKasKeluar.CurrentRow.Index;
                        // Mono keeps no value on the new row, so the picked account gets a row of its own first.
                        if (dgvItemKasKeluar.CurrentRow.IsNewRow) { dgvItemKasKeluar.CancelEdit(); dgvItemKasKeluar.Rows.Add(); }
                        dgvItemKasKeluar.EndEdit();
                        dgvItemKasKeluar["ACC_CODE", baris].Value = frmDataPopUp.resultKey;
                        // The account name is read from ACC by the picked code, keeping code and
                        // name of the row in step.
                        dgvItemKasKeluar["ACC_NAME", baris].Value = FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", frmDataPopUp.resultKey.ToString());
                    }
                }
            }
            if (_TipeKasKeluar == 2)
            {
                if (txtPenerima.Text.ToString() == "")
                {
                    MessageBox.Show("Supplier Belum di Isi.");
                    txtPenerima.Focus();
                }
                else
                {
                    if (dgvPembayaranHutang.CurrentCell.OwningColumn.Name == "NOREF")
                    {
                        // The debt list is filtered by the chosen department. A tag that converts
                        // to 0 is passed as -1.
                        int noDept = MyConvert.ToInt32(txtDept.Tag);
                        if (noDept == 0) noDept = -1;

                        frm.DataPopUp = new frmDataPopUp();
                        frm.DataPopUp.RunDaftarHutangUsaha(MyConvert.ToStr(txtPenerima.Tag), true, noDept);
                        frm.DataPopUp.ShowDialog(this);

                        if (frm.DataPopUp.DialogResult == DialogResult.OK)
                        {
                            // The double-click began editing the picked cell; under Mono EndEdit would write its empty text
                            // back over the picked invoice (and keep an empty new row), so that edit is dropped.
                            dgvPembayaranHutang.CancelEdit();
                            // True when the current row is the grid's last row, the new-row
                            // placeholder. Rows.Add then inserts a real row just above it, so
                            // CurrentRow.Index - 1 addresses the inserted row in this branch.
                            if (dgvPembayaranHutang.Rows[dgvPembayaranHutang.Rows.Count - 1].Index == dgvPembayaranHutang.CurrentRow.Index)
                            {
                                dgvPembayaranHutang.Rows.Add();
                                dgvPembayaranHutang["NOINDEX", dgvPembayaranHutang.CurrentRow.Index - 1].Value = frmDataPopUp.resultKey.ToString();
                                dgvPembayaranHutang["NOREF", dgvPembayaranHutang.CurrentRow.Index - 1].Value = FirebirdAccess.MyLookup("NOREF", "GENJUR", "NOINDEX", frmDataPopUp.resultKey.ToString());
                                // The invoice date is read from genjur and formatted with the
                                // application's short date pattern before it is stored as text.
                                dgvPembayaranHutang["TANGGAL", dgvPembayaranHutang.CurrentRow.Index - 1].Value = String.Format("{0:" + Variables.ShortDateFormat + "}", MyConvert.ToDate(FirebirdAccess.MyLookup("TANGGAL", "GENJUR", "NOINDEX", frmDataPopUp.resultKey)));
                                // Discount starts at 0 so the save's checks and inserts never meet
                                // an empty DISKON on a picked invoice.
                                dgvPembayaranHutang["DISKON", dgvPembayaranHutang.CurrentRow.Index - 1].Value = 0;

                                // The remainder is the invoice's total minus every instalment
                                // recorded against it, and the payment defaults to all of it.
                                // Example: total 1000 with earlier instalments of 400 gives
                                // SISA_HUTANG 600 and BAYAR 600.
                                DataTable dt = FirebirdAccess.GetDataTable("SELECT SUM(TOTAL) AS TOTAL_HUTANG, SUM(CICILAN) AS TOTAL_CICILAN, SUM(TOTAL-CICILAN) AS SISA_HUTANG FROM HUTANGPIUTANG WHERE MASTERJURNAL = '" + frmDataPopUp.resultKey.ToString() + "'");
                                foreach (DataRow dr in dt.Rows)
                                {
                                    dgvPembayaranHutang["TOTAL_HUTANG", dgvPembayaranHutang.CurrentRow.Index - 1].Value = dr["TOTAL_HUTANG"];
                                    dgvPembayaranHutang["SISA_HUTANG", dgvPembayaranHutang.CurrentRow.Index - 1].Value = dr["SISA_HUTANG"];
                                    dgvPembayaranHutang["BAYAR", dgvPembayaranHutang.CurrentRow.Index - 1].Value = dr["SISA_HUTANG"];
                                }
                            }
                            else
                            {
                                // The current row is a real row here, so picking again replaces
                                // its invoice, amounts and discount in place.
                                dgvPembayaranHutang["NOINDEX", dgvPembayaranHutang.CurrentRow.Index].Value = frmDataPopUp.resultKey.ToString();
                                dgvPembayaranHutang["NOREF", dgvPembayaranHutang.CurrentRow.Index].Value = FirebirdAccess.MyLookup("NOREF", "GENJUR", "NOINDEX", frmDataPopUp.resultKey.ToString());
                                dgvPembayaranHutang["TANGGAL", dgvPembayaranHutang.CurrentRow.Index].Value = String.Format("{0:" + Variables.ShortDateFormat + "}", MyConvert.ToDate(FirebirdAccess.MyLookup("TANGGAL", "GENJUR", "NOINDEX", frmDataPopUp.resultKey)));
                                dgvPembayaranHutang["DISKON", dgvPembayaranHutang.CurrentRow.Index].Value = 0;

                                DataTable dt = FirebirdAccess.GetDataTable("SELECT SUM(TOTAL) AS TOTAL_HUTANG, SUM(CICILAN) AS TOTAL_CICILAN, SUM(TOTAL-CICILAN) AS SISA_HUTANG FROM HUTANGPIUTANG WHERE MASTERJURNAL = '" + frmDataPopUp.resultKey.ToString() + "'");
                                foreach (DataRow dr in dt.Rows)
                                {
                                    dgvPembayaranHutang["TOTAL_HUTANG", dgvPembayaranHutang.CurrentRow.Index].Value = dr["TOTAL_HUTANG"];
                                    dgvPembayaranHutang["SISA_HUTANG", dgvPembayaranHutang.CurrentRow.Index].Value = dr["SISA_HUTANG"];
                                    dgvPembayaranHutang["BAYAR", dgvPembayaranHutang.CurrentRow.Index].Value = dr["SISA_HUTANG"];
                                }




                            }                            
                            // Commits the row so the written values count as entered.
                            dgvPembayaranHutang.EndEdit(); 
                        }
                    }

                    // The column is checked again after the NOREF branch. When that branch has
                    // just run, the current cell is still NOREF, so the discount dialog does not
                    // open as well.
                    if (dgvPembayaranHutang.CurrentCell.OwningColumn.Name == "DISKON")
                    {
                        frmDiskonPembayaran fdp = new frmDiskonPembayaran();
                        fdp.RunDiskonPembayaran(1);
                        fdp.ShowDialog(this);
                        if (fdp.DialogResult == DialogResult.OK)
                        {
                            // JumlahDiskon and AkunDiskon are static on frmDiskonPembayaran and
                            // hold what the dialog returned.
                            dgvPembayaranHutang["DISKON", dgvPembayaranHutang.CurrentRow.Index].Value = frmDiskonPembayaran.JumlahDiskon;
                            dgvPembayaranHutang["AKUNDISKON", dgvPembayaranHutang.CurrentRow.Index].Value = frmDiskonPembayaran.AkunDiskon;
                        }

                    }
                }             
            }
        }

        /// <summary>
        /// Enter acts like a double-click. Suppressing the key press stops the grid from also
        /// moving to the next row.
        /// </summary>
        private void dgvItemKasKeluar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GridDoubleKlik();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Sums BAYAR over the debt grid into TotalNilai, putting 0 into empty BAYAR and DISKON
        /// cells of real rows. Each such write raises CellValueChanged and re-enters this method,
        /// which settles once no empty cells are left. The text, Tag and spelled-out amount change
        /// only for a non-zero total, so a sum of 0 leaves the previous display. Exceptions are
        /// swallowed. Example: payments 600 and 250.5 give Tag 850.5, the value the save writes as
        /// kaskeluar.jumlah.
        /// </summary>
        void hitungtotalpembayaranhutang()
        {
            try
            {
                TotalNilai = 0;
                for (int i = 0; i < dgvPembayaranHutang.RowCount; i++)
                {
                    // Mono keeps no value on the new row, so filling it would raise this again forever.
                    if (dgvPembayaranHutang.Rows[i].Cells["BAYAR"].Value == null && !dgvPembayaranHutang.Rows[i].IsNewRow)
                        dgvPembayaranHutang.Rows[i].Cells["BAYAR"].Value = 0;
                    if (dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value == null && !dgvPembayaranHutang.Rows[i].IsNewRow)
                        dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value = 0;

                    TotalNilai += MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["BAYAR"].Value);
                }
                if (TotalNilai > 0 || TotalNilai < 0)
                {
                    txtTotalNilai.Text = Variables.DefaultCurrencyCode + " " + MyFunction.FormatCurr(TotalNilai);
                    txtTotalNilai.Tag = TotalNilai;
                    // The total goes through the currency format and back to a number, so the
                    // words match the figure as shown. The currency name is appended after them.
                    lbTerbilang.Text = NumberToIndonesia.TerbilangIndonesia(MyConvert.ToDouble(MyFunction.FormatCurr(TotalNilai))) + Variables.DefaultCurrencyName;
                }
                
            }
            catch { }
        }

        /// <summary>
        /// Same sum for the cash-out grid over NILAI. Unlike the debt version, it always rewrites
        /// the display, and on any exception it shows 0 and stores 0 in the Tag.
        /// </summary>
        void hitungtotalkaskeluar()
        {
            TotalNilai = 0;
            try
            {
                for (int i = 0; i < dgvItemKasKeluar.RowCount; i++)
                {
                    // Mono keeps no value on the new row, so filling it would raise this again forever.
                    if (dgvItemKasKeluar.Rows[i].Cells["NILAI"].Value == null && !dgvItemKasKeluar.Rows[i].IsNewRow) dgvItemKasKeluar.Rows[i].Cells["NILAI"].Value = 0;
                    TotalNilai = TotalNilai += MyConvert.ToDouble(dgvItemKasKeluar.Rows[i].Cells["NILAI"].Value);
                }

                txtTotalNilai.Text = Variables.DefaultCurrencyCode + " " + MyFunction.FormatCurr(TotalNilai);
                txtTotalNilai.Tag = TotalNilai;
                // Spells out the total in Indonesian words for lbTerbilang, followed by the
                // default currency name.
                lbTerbilang.Text = NumberToIndonesia.TerbilangIndonesia(MyConvert.ToDouble(TotalNilai.ToString())) + Variables.DefaultCurrencyName;
            }
            catch
            {
                TotalNilai = 0;
                txtTotalNilai.Text = Variables.DefaultCurrencyCode + " " + MyFunction.FormatCurr(TotalNilai);
                txtTotalNilai.Tag = TotalNilai;
                lbTerbilang.Text = NumberToIndonesia.TerbilangIndonesia(MyConvert.ToDouble(TotalNilai.ToString())) + Variables.DefaultCurrencyName;
            }
        }

        /// <summary>
        /// Skipped while LoadDataKasKeluar fills cells, which recomputes once at the end instead.
        /// </summary>
        private void dgvItemKasKeluar_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isloaddataedit) return;
            hitungtotalkaskeluar();
        }

        /// <summary>
        /// Writes a cash-out's kaskeluar row and detail lines for the current _idGenjur as one
        /// script. The update-or-insert matches on nojurnal, the following delete clears details
        /// found through that nojurnal, and one insert is added per grid row. It then posts the
        /// journal locally and through PostingTransaksi. It returns false, after a message, when
        /// the script fails, posting fails or an exception is raised.
        /// </summary>
        bool InsertKasKeluar()
        {
            try
            {
                int BulanTransaksi = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + _idGenjur + "'", "bulan"));
                int TahunTransaksi = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + _idGenjur + "'", "tahun"));

                StringBuilder sb = new StringBuilder();
                string varKasMasukArmada = MyFunction.QuoteString(FirebirdAccess.GetTableNoindex("kaskeluar"));
                string varGenJur = MyFunction.QuoteString(_idGenjur);
                string varTerimadari = MyFunction.QuoteString(txtPenerima.Tag);
                double varJumlah = MyConvert.ToDouble(txtTotalNilai.Tag);
                string varAkunKeluar = MyFunction.QuoteString(cbAkunPengeluaran.SelectedValue);
                int varGiro = 0;
                int varGiroCair = 0;
                string varAkungiro = "null";
                if (cbCekGiro.Checked)
                {
                    varGiro = 1;
                    varGiroCair = 0;
                    varAkungiro = MyFunction.QuoteString(AkunPenting.AkunHutangGiro);
                }
                string varNogiro = MyFunction.QuoteString(txtNoCekGiro.Text);
                // The due date is written as year-month-day text whether or not giro is ticked.
                // Only isgiro and akungiro depend on the box.
                string varJthtempo = MyFunction.QuoteString(dtJatuhTempoCekGiro.Value.Year.ToString() + '-' + dtJatuhTempoCekGiro.Value.Month.ToString() + '-' + dtJatuhTempoCekGiro.Value.Day.ToString());

                string qrM = "update or insert into kaskeluar " +
                "(noindex, nojurnal, terimadari, jumlah, akunkeluardari, isgiro, nogiro, tglgirojthtempo, isgirocair, akungiro ) " +
                "values " +
                "(" + varKasMasukArmada + ", " + varGenJur + ", " + varTerimadari + ", " + varJumlah.ToString(CultureInfo.InvariantCulture) + ", " + varAkunKeluar + ", " +
                 varGiro + ", " + varNogiro + ", " + varJthtempo + ", " + varGiroCair + ", " + varAkungiro + " ) " +
                "matching (nojurnal);";
                sb.Append(qrM);

                sb.Append(
                    "delete from KASKELUAR_DETAIL where indexkaskeluar = " +
                    "(select noindex from kaskeluar where nojurnal = '" + _idGenjur + "'); ");

                // Count - 1 leaves out the last row, the new-row placeholder.
                for (int i = 0; i < dgvItemKasKeluar.Rows.Count - 1; i++)
                {
                    if (dgvItemKasKeluar.Rows[i].Cells["NILAI"].Value == null) dgvItemKasKeluar.Rows[i].Cells["NILAI"].Value = 0;

                    string varkodeAkun = MyFunction.QuoteString(dgvItemKasKeluar.Rows[i].Cells["ACC_CODE"].Value);
                    double varJumlah1 = MyConvert.ToDouble(dgvItemKasKeluar.Rows[i].Cells["NILAI"].Value);
                    // Single quotes in the description are doubled before being put between
                    // quotes. An empty description gives null here and is written as an empty
                    // string.
                    string varketerangan = dgvItemKasKeluar.Rows[i].Cells["KETERANGAN"].Value?.ToString().Replace("'", "''");

                    string qr = "INSERT INTO KASKELUAR_DETAIL (INDEXKASKELUAR, KODEAKUN, JUMLAH, KETERANGAN) VALUES (" + varKasMasukArmada + ", " + varkodeAkun + ", " + varJumlah1.ToString(CultureInfo.InvariantCulture) + ", '" + varketerangan + "'); ";
                    sb.Append(qr);
                }

                // The header and detail statements go in one script, so the posting below never
                // runs over details that were not written.
                if (!(FirebirdAccess.RunSQLScript(sb.ToString()))) return false; ;

                //Posting Jurnal
                if (_isUseCekGiro)
                    Accounting.PostingJurnalKhususPengeluaranKasGiro(_idGenjur);
                else
                    Accounting.PostingJurnalKhususPengeluaranKas(_idGenjur);


                // The special-journal routine chosen by _isUseCekGiro runs first, then
                // PostingTransaksi with "postingjurnal2". On failure the loading window, if any,
                // is closed with isClose set to false first, and the text of
                // Variables.ResponseRest is shown.
                if (!(MyFunction.PostingTransaksi("postingjurnal2", _idGenjur, 0)))
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                
                    MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // The message title is this method's name, taken through reflection.
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Writes a debt payment after the genjur header exists. It needs that header because the
        /// month and year are read back from genjur by _idGenjur. Each grid line becomes a
        /// kaskeluar_detail against the purchase account of the paid invoice. One hutangpiutang
        /// instalment is written for the payment, and a second one for any discount, together with
        /// two journal lines moving the discount. The original debt row's remainder is then
        /// lowered. It posts like InsertKasKeluar and returns false on any failure.
        /// </summary>
        bool InsertHutangUsaha()
        {
            try
            {
                int BulanTransaksi = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + _idGenjur + "'", "bulan"));
                int TahunTransaksi = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + _idGenjur + "'", "tahun"));
                // Accounting.GetTahunBulan combines year and month into the period value stored in
                // jurnal.tahunbulan.
                int TahunBulan = Accounting.GetTahunBulan(TahunTransaksi, BulanTransaksi);

                StringBuilder sb = new StringBuilder();
                string varKasMasukArmada = MyFunction.QuoteString(FirebirdAccess.GetTableNoindex("kaskeluar"));
                string varGenJur = MyFunction.QuoteString(_idGenjur);
                string varTerimadari = MyFunction.QuoteString(txtPenerima.Tag);
                double varJumlah = MyConvert.ToDouble(txtTotalNilai.Tag);
                string varAkunKeluar = MyFunction.QuoteString(cbAkunPengeluaran.SelectedValue);
                int varGiro = 0;
                int varGiroCair = 0;
                string varAkungiro = "null";
                if (cbCekGiro.Checked)
                {
                    varGiro = 1;
                    varGiroCair = 0;
                    varAkungiro = MyFunction.QuoteString(AkunPenting.AkunHutangGiro);
                }
                string varNogiro = MyFunction.QuoteString(txtNoCekGiro.Text);
                string varJthtempo = MyFunction.QuoteString(dtJatuhTempoCekGiro.Value.Year.ToString() + '-' + dtJatuhTempoCekGiro.Value.Month.ToString() + '-' + dtJatuhTempoCekGiro.Value.Day.ToString());

                string qrM = "update or insert into kaskeluar " +
                "(noindex, nojurnal, terimadari, jumlah, akunkeluardari, isgiro, nogiro, tglgirojthtempo, isgirocair, akungiro ) " +
                "values " +
                "(" + varKasMasukArmada + ", " + varGenJur + ", " + varTerimadari + ", " + varJumlah.ToString(CultureInfo.InvariantCulture) + ", " + varAkunKeluar + ", " +
                 varGiro + ", " + varNogiro + ", " + varJthtempo + ", " + varGiroCair + ", " + varAkungiro + " ) " +
                "matching (nojurnal);";
                sb.Append(qrM);

                sb.Append(
                    "delete from KASKELUAR_DETAIL where indexkaskeluar = " +
                    "(select noindex from kaskeluar where nojurnal = '" + _idGenjur + "'); ");

                for (int i = 0; i < dgvPembayaranHutang.Rows.Count - 1; i++)
                {
                    // The detail account is the AkunPembelian of the purchase whose NOJURNAL
                    // equals the row's hidden NOINDEX, so each line is booked against the account
                    // that purchase used.
                    string varAkunPembelian = FirebirdAccess.GetFieldResult("Select AkunPembelian From Pembelian Where NOJURNAL = '" + dgvPembayaranHutang.Rows[i].Cells["NOINDEX"].Value.ToString() + "'", "AkunPembelian");
                   

                    if (dgvPembayaranHutang.Rows[i].Cells["BAYAR"].Value == null) dgvPembayaranHutang.Rows[i].Cells["BAYAR"].Value = 0;
                    if (dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value == null) dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value = 0;

                    // JUMLAH is passed as a quoted invariant-culture number. DISKON is unquoted,
                    // and AKUNDISKON is quoted through QuoteString from the hidden column.
                    string qr = "INSERT INTO KASKELUAR_DETAIL (INDEXKASKELUAR, KODEAKUN, JUMLAH, KETERANGAN, DISKON, AKUNDISKON) VALUES (" + varKasMasukArmada + ", '" + varAkunPembelian + "', '" + MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["BAYAR"].Value).ToString(CultureInfo.InvariantCulture) + "', '', " + MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value).ToString(CultureInfo.InvariantCulture) + ", " + MyFunction.QuoteString(dgvPembayaranHutang.Rows[i].Cells["AKUNDISKON"].Value) + " ); ";
                    sb.Append(qr);
                }

                // Only the kaskeluar row and its details go through the script. The hutangpiutang
                // and jurnal statements below run one at a time through RunQuery.
                if (!(FirebirdAccess.RunSQLScript(sb.ToString()))) return false; ;


                //HUTANG PIUTANG
                for (int i = 0; i < dgvPembayaranHutang.Rows.Count - 1; i++)
                {
                    // Each line adds one hutangpiutang row linking this payment journal
                    // (indexjurnal) to the paid purchase (masterjurnal), with total 0, the payment
                    // as cicilan and sisa 0. LoadDataKasKeluar later reads these rows back in this
                    // order.
                    string NoindexPembelian = dgvPembayaranHutang.Rows[i].Cells["NOINDEX"].Value.ToString();
                    string qry = "Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) values ('" + MyConvert.ToStr(txtPenerima.Tag) + "', 1, '" + _idGenjur + "', '" + NoindexPembelian + "',0," + MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["BAYAR"].Value.ToString()).ToString(CultureInfo.InvariantCulture) + ",0)";
                    FirebirdAccess.RunQuery(qry); 
                    
                    // A discount counts as a second instalment on the same purchase. It also
                    // credits the discount account and debits the purchase account by its absolute
                    // value. Example: a discount of 50 adds cicilan 50, a credit of 50 and a debit
                    // of 50.
                    if (MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value.ToString()) != 0)
                    {
                        string qry1 = "Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) values ('" + MyConvert.ToStr(txtPenerima.Tag) + "', 1, '" + _idGenjur + "', '" + NoindexPembelian + "',0," + MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value.ToString()).ToString(CultureInfo.InvariantCulture) + ",0)";
                        FirebirdAccess.RunQuery(qry1);

                        string qry2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values " +
                        "('" + _idGenjur + "'," + MyFunction.QuoteString(dgvPembayaranHutang.Rows[i].Cells["AKUNDISKON"].Value) + ", " + MyConvert.ToInt32(txtDept.Tag) + ", " +
                        "0, " + Math.Abs(MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value.ToString())).ToString(CultureInfo.InvariantCulture) + ", " +
                        TahunTransaksi + ", " + BulanTransaksi + ", " + TahunBulan + ")";

                        FirebirdAccess.RunQuery(qry2);

                        string qry3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values " +
                        "('" + _idGenjur + "', '" + FirebirdAccess.GetFieldResult("Select AkunPembelian From Pembelian Where NOJURNAL = '" + dgvPembayaranHutang.Rows[i].Cells["NOINDEX"].Value.ToString() + "'", "AkunPembelian") + "', " + MyConvert.ToInt32(txtDept.Tag) + ", " +
                        Math.Abs(MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value.ToString())).ToString(CultureInfo.InvariantCulture) + ", 0, " +
                        TahunTransaksi + ", " + BulanTransaksi + ", " + TahunBulan + ")";
                        
                        FirebirdAccess.RunQuery(qry3);
                    }

                    // SISA_HUTANG is the remainder shown on the line before this payment. The row
                    // whose INDEXJURNAL and MASTERJURNAL both equal the purchase key gets the new
                    // remainder. Example: 600 - (400 + 50) stores 150.
                    double TotalHutang = MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["SISA_HUTANG"].Value.ToString());
                    double Bayar = MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["BAYAR"].Value.ToString());
                    double Diskon = MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value.ToString());
                    string qry5 = "Update HutangPiutang Set Sisa = " + (TotalHutang -(Bayar + Diskon)).ToString(CultureInfo.InvariantCulture) + " WHERE INDEXJURNAL = '" + (NoindexPembelian) + "' and MASTERJURNAL='" + (NoindexPembelian) + "'";
                    FirebirdAccess.RunQuery(qry5);
                }


                //Posting Jurnal
                if (_isUseCekGiro)
                    Accounting.PostingJurnalKhususPengeluaranKasGiro(_idGenjur);
                else
                    Accounting.PostingJurnalKhususPengeluaranKas(_idGenjur);

                // Same posting sequence and failure handling as in InsertKasKeluar. It runs only
                // after every hutangpiutang row is in place.
                if (!(MyFunction.PostingTransaksi("postingjurnal2", _idGenjur, 0)))
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Removes the hutangpiutang payment records of a debt payment journal through
        /// HutangPiutang.HapusPembayaranHutangUsaha. The save calls it for an edit before
        /// InsertHutangUsaha writes the new ones.
        /// </summary>
        void UnpostingPembayaranHutang(string GenjurID)
        {
            int BulanTransaksi = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + GenjurID + "'", "bulan"));
            int TahunTransaksi = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + GenjurID + "'", "tahun"));

            HutangPiutang.HapusPembayaranHutangUsaha( GenjurID);

        }

        /// <summary>
        /// Save. The checks run in this order: recipient present; for giro, the giro payable
        /// account set, a giro number and confirmation when the due date equals the transaction
        /// date; then the transaction date allowed. The branch for the current mode then writes and
        /// posts the entry and asks whether to start a new one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (txtPenerima.Text.ToString() == "")
            {
                MessageBox.Show("Penerima Belum di Isi.");
                txtPenerima.Focus();
            }
            else
            {
                if (cbCekGiro.Checked)
                {
                    if (AkunPenting.AkunHutangGiro == null) 
                    {
                        MessageBox.Show("Akun Hutang Giro belum ditentukan.\n\rSilahkan Setting Akun Hutang Giro dari Akuntansi > Setup Akun Penting");
                        return;
                    }

                    if (txtNoCekGiro.Text == "")
                    {
                        MessageBox.Show("No Giro Belum ditentukan.");
                        txtNoCekGiro.Focus();
                        return;
                    }

                    // The dates are compared through their short date text, so only the calendar
                    // day counts, not the time.
                    if (dtJatuhTempoCekGiro.Value.ToShortDateString() == dtTanggal.Value.ToShortDateString())
                    {
                        if (MessageBox.Show("Tanggal Jatuh Tempo Giro sama dengan Tanggal Transaksi.\n\rLanjutkan Proses Penyimpanan ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) { dtJatuhTempoCekGiro.Focus(); return; }
                    }

                }

                
                if (!(MyFunction.CekTanggalTransaksi(dtTanggal.Value))) { return; }

                if (_TipeKasKeluar == 1)
                {
                    // A count of 1 or less means only the new-row placeholder is left.
                    if (dgvItemKasKeluar.Rows.Count <= 1)
                    {
                        MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Refreshes txtTotalNilai.Tag, which becomes kaskeluar.jumlah below.
                    hitungtotalkaskeluar();

                    if (_isEdited)
                    {
                        // When editing, the old journal is unposted and its payment records
                        // removed before the rows are written again under the same _idGenjur.
                        FirebirdAccess.RunSQLScript(Accounting.sqlUnpostingJurnal(_idGenjur));
                        HutangPiutang.HapusPembayaranHutangUsaha( _idGenjur);
                    }

                    StringBuilder sb = new StringBuilder();
                    int KelTransaki = (int)KelTrans.KasKeluar;
                    int deptid = MyConvert.ToInt32(txtDept.Tag);
                    string tanggal = dtTanggal.Value.Year.ToString() + '-' + dtTanggal.Value.Month.ToString() + '-' + dtTanggal.Value.Day.ToString();
                    string noref = txtNoRef.Text.Replace("'", "''");
                    string ket = txtKeterangan.Text.Replace("'", "''");
                    string isediting = "'F'";
                    string useredit = "null";
                    // Cash-outs store isedited as 'T' or 'F' and record the editing user only for
                    // an edit.
                    if (_isEdited) { isediting = "'T'"; useredit = MyFunction.QuoteString(Variables.AppUserID); }
                    string userinput = MyConvert.ToStr(txtUserInput.Tag);
                    int isposted = 1;
                    int ispending = 0;
                    string jobid = "null";

                    // Matching on noindex inserts a new journal and overwrites the header of an
                    // edited one in place.
                    string qry = "update or insert into genjur " +
                         "( noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, userinput, useredit, isposted, ispending, jobid ) " +
                         "values ('" + _idGenjur + "', " + KelTransaki + ", " + deptid + ", '" + tanggal + "', '" + noref + "', '" + ket + "', " + isediting + ", '" + userinput + "', " + useredit + ", " + isposted + ", " + ispending + ", " + jobid + " ) " +
                        " matching (noindex); ";

                    sb.Append(qry);

                    // Each save takes a new kaskeluar key, and every detail line inserted below
                    // points at it.
                    string varKasMasukArmada = MyFunction.QuoteString(FirebirdAccess.GetTableNoindex("KASKELUAR"));
                    string varGenJur = MyFunction.QuoteString(_idGenjur);
                    string varTerimadari = MyFunction.QuoteString(txtPenerima.Tag);
                    double varJumlah = MyConvert.ToDouble(txtTotalNilai.Tag);
                    string varAkunKeluar = MyFunction.QuoteString(cbAkunPengeluaran.SelectedValue);
                    int varGiro = 0;
                    string varNogiro = "null";
                    string varJthtempo = "null";
                    int varGiroCair = 0;
                    string varAkungiro = "null";

                    if (cbCekGiro.Checked)
                    {
                        varGiro = 1;
                        varNogiro = MyFunction.QuoteString(txtNoCekGiro.Text);
                        // For giro payments, the giro number, due date and giro payable account
                        // are filled in. Without giro they stay SQL null.
                        varJthtempo = MyFunction.QuoteString(dtJatuhTempoCekGiro.Value.Year.ToString() + '-' + MyFunction.GetNoJurnal(dtJatuhTempoCekGiro.Value.Month, "00") + '-' + MyFunction.GetNoJurnal(dtJatuhTempoCekGiro.Value.Day, "00"));
                        varAkungiro = MyFunction.QuoteString(AkunPenting.AkunHutangGiro);
                    }

                    string q = "insert into kaskeluar(noindex, nojurnal, terimadari, jumlah, akunkeluardari, isgiro, nogiro, tglgirojthtempo, isgirocair, akungiro ) values (" + varKasMasukArmada + ", " + varGenJur + ", " + varTerimadari + ", " + varJumlah.ToString(CultureInfo.InvariantCulture) + ", " + varAkunKeluar + ", " + "" + varGiro + ", " + varNogiro + ", " + varJthtempo + ", " + varGiroCair + ", " + varAkungiro + " ); ";

                    sb.Append(q);


                    string qrh = "";
                    for (int i = 0; i < dgvItemKasKeluar.Rows.Count - 1; i++)
                    {
                        // Rows with no account code are not written.
                        if (dgvItemKasKeluar.Rows[i].Cells["ACC_CODE"].Value == null) continue;

                        // Each detail line gets its own key from GetTableNoindex.
                        string varNoindex = MyFunction.QuoteString(FirebirdAccess.GetTableNoindex("KASKELUAR_DETAIL"));
                        string varIndKasKeluar = varKasMasukArmada;
                        string varkodeAkun = MyFunction.QuoteString(dgvItemKasKeluar.Rows[i].Cells["ACC_CODE"].Value);
                        double varJumlah1 = MyConvert.ToDouble(dgvItemKasKeluar.Rows[i].Cells["NILAI"].Value);
                        string varketerangan = MyFunction.QuoteString(dgvItemKasKeluar.Rows[i].Cells["KETERANGAN"].Value);

                        qrh = "insert into kaskeluar_detail (noindex, indexkaskeluar, kodeakun, jumlah, keterangan ) values (" + varNoindex + ", " + varIndKasKeluar + ", " + varkodeAkun + ", " + varJumlah1.ToString(CultureInfo.InvariantCulture) + ", " + varketerangan + " ); ";
                        sb.Append(qrh);
                    }

                    // On a failed script the loading window is closed and the save stops without
                    // posting.
                    if (!(FirebirdAccess.RunSQLScript(sb.ToString())))
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }

                        return;
                    }

                    //Posting Jurnal
                    if (_isUseCekGiro)
                        Accounting.PostingJurnalKhususPengeluaranKasGiro(_idGenjur);
                    else
                        Accounting.PostingJurnalKhususPengeluaranKas(_idGenjur);

                    // Posting runs only after the script succeeded. A failure closes the loading
                    // window and shows the text of Variables.ResponseRest.
                    if (!(MyFunction.PostingTransaksi("postingjurnal2", _idGenjur, 0)))
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        
                        MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }


                    // Both answers reset the form, which draws a new reference number and new
                    // keys. "Yes" keeps it open with isBatalTransaksi false. "No" sets it true and
                    // closes, so FormClosing hands the number drawn by that reset to
                    // InsertNoJurgal.
                    if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?",
                        "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        isBatalTransaksi = false;
                        this.Validate();
                        SetDefaultValue();
                        dgvItemKasKeluar.Rows.Clear();
                        dgvItemKasKeluar.Focus();
                    }
                    else
                    {
                        isBatalTransaksi = true;
                        this.Validate();
                        SetDefaultValue();
                        dgvItemKasKeluar.Rows.Clear();
                        dgvItemKasKeluar.Focus();

                        Close();
                    }
                }

                // Debt payment save. Every line must name an invoice and must not pay more than
                // its remainder. The genjur header is written first, old payment records are
                // removed when editing, and InsertHutangUsaha writes and posts the rest.
                if (_TipeKasKeluar == 2)
                {
                    if (dgvPembayaranHutang.Rows.Count <= 1)
                    {
                        MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                        // Recomputes the total so txtTotalNilai.Tag holds the sum that
                        // InsertHutangUsaha writes as jumlah.
                        hitungtotalpembayaranhutang();

                        for (int i = 0; i < dgvPembayaranHutang.Rows.Count - 1; i++)
                            {
                                // A line whose invoice was not picked from the list has no debt to check or pay.
                                if (dgvPembayaranHutang.Rows[i].Cells["NOINDEX"].Value == null)
                                {
                                    MessageBox.Show("No.Ref Hutang Belum di Isi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                double Pembayaran = MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["BAYAR"].Value.ToString());
                                double TotalHutang = MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["TOTAL_HUTANG"].Value.ToString());
                                double SisaHutang = MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["SISA_HUTANG"].Value.ToString());
                                double Diskon = MyConvert.ToDouble(dgvPembayaranHutang.Rows[i].Cells["DISKON"].Value.ToString());

                                // Payment and discount together may not exceed the remainder.
                                // Example: remainder 600, payment 580 and discount 30 give 610, so
                                // the save stops on that line's No.Ref.
                                if ((Pembayaran+Diskon) > SisaHutang)
                                {
                                    MessageBox.Show("Jumlah Pembayaran " + dgvPembayaranHutang.Rows[i].Cells["NOREF"].Value.ToString() + " Lebih Besar Dari Sisa Hutang.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            StringBuilder sb = new StringBuilder();
                            try
                            {
                                int KelTransaki = (int)KelTrans.PembayaranHutang;
                                int deptid = MyConvert.ToInt32(txtDept.Tag);
                                string tanggal = dtTanggal.Value.Year.ToString() + '-' + dtTanggal.Value.Month.ToString() + '-' + dtTanggal.Value.Day.ToString();
                                string noref = txtNoRef.Text.Replace("'", "''");
                                string ket = txtKeterangan.Text.Replace("'", "''");
                                int isediting = 0;
                                string useredit = "null";
                                // Debt payments write isedited as 1 or 0 here. For an edit, the
                                // update below then sets it to 'T' together with the editing user.
                                if (_isEdited) { isediting = 1; useredit = MyFunction.QuoteString(Variables.AppUserID); }
                                string userinput = MyConvert.ToStr(txtUserInput.Tag);
                                int isposted = 1;
                                int ispending = 0;
                                string jobid = "null";
                                string qry = "update or insert into genjur " +
                               "( noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, userinput, useredit, isposted, ispending, jobid ) " +
                               "values ('" + _idGenjur + "', " + KelTransaki + ", " + deptid + ", '" + tanggal + "', '" + noref + "', '" + ket + "', " + isediting + ", '" + userinput + "', " + useredit + ", " + isposted + ", " + ispending + ", " + jobid + " ) " +
                              " matching (noindex); ";

                                sb.Append(qry);

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }

                            // The header must exist before InsertHutangUsaha, which reads the
                            // transaction month and year back from this genjur row.
                            if (!(FirebirdAccess.RunSQLScript(sb.ToString()))) return;


                            if (_isEdited)
                            {
                                UnpostingPembayaranHutang(_idGenjur);
                                FirebirdAccess.RunQuery("Update genjur set ISEDITED ='T', USEREDIT='" + Variables.AppUserID + "' where noindex='" + _idGenjur + "'");
                            }
                            // On failure the save stops here. InsertHutangUsaha has already shown
                            // its own message.
                            if (!(InsertHutangUsaha())) return;
                     

                            // Same reset and close choice as the cash-out branch, applied to the
                            // debt grid.
                            if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?",
                                "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                isBatalTransaksi = false;
                                this.Validate();
                                SetDefaultValue();
                                dgvPembayaranHutang.Rows.Clear();
                                dgvPembayaranHutang.Focus();
                            }
                            else
                            {
                                isBatalTransaksi = true;
                                this.Validate();
                                SetDefaultValue();
                                dgvPembayaranHutang.Rows.Clear();
                                dgvPembayaranHutang.Focus();

                                Close();
                            }
                        }
            }
        }

        /// <summary>
        /// Display only: DISKON (index 4) and BAYAR (index 5) on real rows are shown in currency
        /// format. Anything that does not parse is shown as a formatted 0.
        /// </summary>
        private void dgvPembayaranHutang_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == 4 || e.ColumnIndex == 5))
                if (!(e.RowIndex == dgvPembayaranHutang.NewRowIndex))
                {
                    try
                    {
                        double result = Double.Parse(e.Value.ToString());
                        e.Value = result.ToString(MyFunction.FormatCurr());
                    }
                    catch
                    {
                        double result = 0;
                        e.Value = result.ToString(MyFunction.FormatCurr());
                    }
                }
        }

        /// <summary>
        /// Running total shared by both recompute methods. Each resets it before summing, and its
        /// value ends up in txtTotalNilai.Tag.
        /// </summary>
        double TotalNilai = 0;
        /// <summary>
        /// Unlike the cash-out grid, this does not check isloaddataedit, so each cell
        /// LoadDataKasKeluar writes also recomputes the total.
        /// </summary>
        private void dgvPembayaranHutang_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            hitungtotalpembayaranhutang();
        }

        private void dgvPembayaranHutang_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void dgvPembayaranHutang_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvPembayaranHutang_CurrentCellChanged(object sender, EventArgs e)
        {
            
        }

        private void dgvPembayaranHutang_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {

        }

        /// <summary>
        /// Finishing an edit in the DISKON column opens the discount dialog. On OK its amount and
        /// account overwrite what was typed, and the change raises CellValueChanged, which
        /// recomputes the total.
        /// </summary>
        private void dgvPembayaranHutang_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPembayaranHutang.CurrentCell.OwningColumn.Name == "DISKON")
            {
                frmDiskonPembayaran fdp = new frmDiskonPembayaran();
                fdp.RunDiskonPembayaran(1);
                fdp.ShowDialog(this);
                if (fdp.DialogResult == DialogResult.OK)
                {
                    dgvPembayaranHutang["DISKON", dgvPembayaranHutang.CurrentRow.Index].Value = frmDiskonPembayaran.JumlahDiskon;
                    dgvPembayaranHutang["AKUNDISKON", dgvPembayaranHutang.CurrentRow.Index].Value = frmDiskonPembayaran.AkunDiskon;
                }

            }
        }

        /// <summary>
        /// Deletes the current row of the visible page after confirmation. With no current row the
        /// index falls back to 0. Any exception, for example from an empty name or No.Ref cell in
        /// the prompt, or from the placeholder row that cannot be removed, ends the click silently.
        /// The total is not recomputed here, and the save recomputes it before writing.
        /// </summary>
        private void btnHapusBaris_Click(object sender, EventArgs e)
        {
            int i = 0;
            try
            {
                if (multiPanel1.SelectedPage == pgKasKeluar)
                    i = dgvItemKasKeluar.CurrentRow.Index;
                else if (multiPanel1.SelectedPage == pgPembayaranHutang)
                    i = dgvPembayaranHutang.CurrentRow.Index;
            }
            catch { i = 0; }

            if (multiPanel1.SelectedPage == pgKasKeluar)
            {
                if (dgvItemKasKeluar.Rows.Count > 0)
                {
                    try
                    {
                        if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvItemKasKeluar.Rows[i].Cells["ACC_NAME"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            dgvItemKasKeluar.Rows.RemoveAt(i);
                    }
                    catch { }
                }
            }
            else if (multiPanel1.SelectedPage == pgPembayaranHutang)
            {
                if (dgvPembayaranHutang.Rows.Count > 0)
                {
                    try
                    {
                        if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvPembayaranHutang.Rows[i].Cells["NOREF"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            dgvPembayaranHutang.Rows.RemoveAt(i);
                    }
                    catch { }
                }
            }
        }

        private void txtPenerima_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps _isUseCekGiro in step with the box and shows the giro fields. The header panel
        /// grows to 125 to fit them and shrinks to 75 without them.
        /// </summary>
        private void cbCekGiro_CheckedChanged(object sender, EventArgs e)
        {
            _isUseCekGiro = cbCekGiro.Checked;
            if (cbCekGiro.Checked)
            {
                pnlCekGiro.Visible = true;
                pnlHeaderTransaksi.Height = 125;
            }
            else
            {
                pnlCekGiro.Visible = false;
                pnlHeaderTransaksi.Height = 75;                
            }

        }

        private void lbPenerima_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The department can be changed only when Fitur.MultiDept is on. Otherwise it stays the
        /// default from LoadDefaultGenjur or the value loaded with the entry. On OK the name is
        /// looked up from DEPARTMENT and the id kept in Tag.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            if (Fitur.MultiDept)
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataDeptartemen();
                frm.DataPopUp.ShowDialog();

                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", frmDataPopUp.resultKey);
                    txtDept.Tag = frmDataPopUp.resultKey;
                }
            }
        }

        private void cbAkunPengeluaran_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
