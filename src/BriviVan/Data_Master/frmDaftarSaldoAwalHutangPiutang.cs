/*
 * Lists opening balances of either payables (mode 0) or receivables (mode 1). The top grid shows a
 * total per party, and the bottom grid shows the entries of the party selected in the top grid.
 * RunSaldoAwal sets the mode and binds the top grid; binding fires CurrentCellChanged, which reads
 * the selected row's hidden ID column and loads the details through LoadRincian. The Baru, Edit
 * and Hapus buttons work through the input forms and then reload everything with RunSaldoAwal. The
 * Tutup button can first write the per-currency totals into ACC.SaldoAwal. While open, the form
 * also has an entry in the main form's window menu.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MyComponents;

namespace BriviVan.Data_Master
{
    public partial class frmDaftarSaldoAwalHutangPiutang : frmStandar
    {
        /// <summary>
        /// Window-menu entry added in Load and disposed in FormClosing; its click brings this form
        /// to the front or opens a new one.
        /// </summary>
        ToolStripMenuItem menuItem = null;
        // Variabel transparent label
        private TransparentLabel lbTrans_Rincian = null;

        /// <summary>
        /// Binding source and data set for the payables list; the detail pair below holds one
        /// party's payable entries. Each reload refills them through
        /// FirebirdAccess.DataTableToDataSet.
        /// </summary>
        BindingSource bsHutang = new BindingSource();
        DataSet dsHutang = new DataSet();
        BindingSource bsHutangRincian = new BindingSource();
        DataSet dsHutangRincian = new DataSet();

        /// <summary>
        /// Same two pairs for receivables, used only when _kelompok is 1.
        /// </summary>
        BindingSource bsPiutang = new BindingSource();
        DataSet dsPiutang = new DataSet();
        BindingSource bsPiutangRincian = new BindingSource();
        DataSet dsPiutangRincian = new DataSet();

        /// <summary>
        /// Mode set by RunSaldoAwal: 0 for payables, 1 for receivables. Every event handler
        /// switches on it, and any other value makes them do nothing.
        /// </summary>
        int _kelompok = 0;

        public frmDaftarSaldoAwalHutangPiutang()
        {
            // Must run first, because LoadTransparentLabel wraps lbCicilanPembayaranPiutang and
            // SetLayout walks the controls created here.
            InitializeComponent();

            // Me-load transparent label
            LoadTransparentLabel();

            // Memberi layout pada semua control di form
            SetLayout(this);

            // Mono binds a grid again when its handle is made and drops the column layout
            // RunSaldoAwal sets before the form is shown, so the handles are made first.
            IntPtr handle = dgvSaldoAwal.Handle;
            handle = dgvRincianSaldoAwal.Handle;
        }

        // Mensetting layout form
        public void SetLayout(Control ctrl)
        {
            // Membuat inifile dari configure dan color
            IniFile myIniConfig = new IniFile(Variables.AppThemes + @"\Configure.ini");
            // Theme settings are read from the Configure.ini and Color.ini files in the active
            // theme folder.
            IniFile myIniColor = new IniFile(Variables.AppThemes + @"\Color.ini");

            // Memberi color background form dari setting color
            BackColor = MyFunction.HexStringToColor("#" + myIniColor.IniReadValue("Color", "BackgroundForm"));

            // Memberi padding pada content dari setting layout
            Padding myPadding = new Padding(MyConvert.ToInt32(myIniConfig.IniReadValue("FrontData", "ContentPadding")));
            // The padding starts uniform at ContentPadding, then top and bottom are replaced by
            // OtherPadding, while left and right keep ContentPadding. For example, ContentPadding
            // 10 and OtherPadding 4 give (10, 4, 10, 4).
            myPadding.Top = MyConvert.ToInt32(myIniConfig.IniReadValue("FrontData", "OtherPadding"));
            myPadding.Right = myPadding.Right;
            myPadding.Bottom = MyConvert.ToInt32(myIniConfig.IniReadValue("FrontData", "OtherPadding"));
            myPadding.Left = myPadding.Left;
            // These form-level settings use this form, not ctrl, so every recursive call applies
            // them again.
            Padding = myPadding;

            // Memberi background image pada PopUp
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // Cari semua label di form
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                // Label BackColor nya transparent
                if (c.GetType() == typeof(Label)) // Label
                {
                    // Types are compared exactly, so controls of a class derived from Label are
                    // not matched here.
                    c.BackColor = Color.Transparent;
                    // SendToBack reorders ctrl.Controls, which is why the loop walks a ToArray
                    // snapshot instead of the live collection.
                    c.SendToBack();
                }

                // DataGridView
                if (c.GetType() == typeof(DataGridView))
                {
                    DataGridView dg = (DataGridView)c;
                    // Applies the shared list-grid style to both grids, including grids nested
                    // inside panels, since the walk recurses.
                    ComponentConfig.DataGridView_List(dg);
                }

                // Header panel
                if (c.GetType() == typeof(PictureBox))
                {
                    // Header Panel
                    if (Convert.ToString(c.Tag) == "502")
                    {
                        // Yang tengah
                        c.BackColor = MyFunction.HexStringToColor("#" + myIniColor.IniReadValue("Color", "BackgroundMainForm"));
                        // Only picture boxes tagged "502" get the header image; all three in the
                        // rincian header panel carry that tag.
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + @"\FrontData\pnlHeaderTengah.png");
                        // The width is fitted to the image, though docking still governs a picture
                        // box docked to Fill.
                        c.Width = c.BackgroundImage.Width;
                    }
                }

                // Proses berulang jika mempunyai anak
                SetLayout(c);
            }
        }

        /// <summary>
        /// Replaces the rincian heading with a TransparentLabel whose text is later changed through
        /// SetText.
        /// </summary>
        private void LoadTransparentLabel()
        {
            // Membuat inifile dari configure dan color
            IniFile myIniColor = new IniFile(Variables.AppThemes + @"\Color.ini");

            // Transparent label judul Rincian
            lbTrans_Rincian = new MyComponents.TransparentLabel(lbCicilanPembayaranPiutang);
            lbTrans_Rincian.ForeColor = MyFunction.HexStringToColor("#" + myIniColor.IniReadValue("Color", "LabelColor"));
            lbTrans_Rincian.Left = 5;
            // Centres the label vertically in its parent; for example, a parent 30 high and a
            // label 18 high give a top of 6.
            lbTrans_Rincian.Top = (lbTrans_Rincian.Parent.Height - lbTrans_Rincian.Height) / 2;
        }

        #region FUNCTION
        private void RunDaftarHutang(DataGridView dgv)
        {
            // Unbinding first makes the grid rebuild its columns from the new source. It also
            // fires CurrentCellChanged with no current row, which that handler ignores.
            dgv.DataSource = null;

            #region QUERY (Menampilkan Daftar Pelanggan)

            bsHutang.Filter = "";
            bsHutang.DataSource = FirebirdAccess.DataTableToDataSet(
            FirebirdAccess.GetDataTable(sqlSaldoAwal.qryDaftarSaldoAwalHutang()), dsHutang);
            // "Table1" is the table name the query result is read from inside the data set.
            bsHutang.DataMember = "Table1";
            dgv.DataSource = bsHutang;
            
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // Hides every column, including the ones generated from the query such as
                // IDSUPPLIER. Those still exist, so LoadRincianSaldoAwalHutang can read the
                // selected party's ID from them.
                dgv.Columns[i].Visible = false;
            }

            // Only the four designer columns are shown again. TOTAL_HUTANG keeps its designer
            // binding to the TOTAL_HUTANG field here.
            dgv.Columns["KODE"].Visible = true;
            dgv.Columns["NAMA"].Visible = true;
            dgv.Columns["CURRENCYCODE"].Visible = true;
            dgv.Columns["TOTAL_HUTANG"].Visible = true;

            dgv.Columns["KODE"].HeaderText = "Kode";
            dgv.Columns["NAMA"].HeaderText = "Nama";
            dgv.Columns["CURRENCYCODE"].HeaderText = "Mata Uang";
            dgv.Columns["TOTAL_HUTANG"].HeaderText = "Total Hutang";

            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 150;
            dgv.Columns["CURRENCYCODE"].FillWeight = 100;
            dgv.Columns["TOTAL_HUTANG"].FillWeight = 100;

            dgv.Columns["TOTAL_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["CURRENCYCODE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["CURRENCYCODE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            #endregion
        }

        private void RunDaftarHutang(DataGridView dgv, string IDCards)
        {
            // The heading shows the name looked up in Cards whose Noindex matches the ID.
            lbTrans_Rincian.SetText = "Rincian Hutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", IDCards);
            LoadRincian(dgv, bsHutangRincian, dsHutangRincian, sqlSaldoAwal.qryRincianSaldoAwalHutang(IDCards), "TOTAL_HUTANG", "Total Hutang");
        }

        /// <summary>
        /// Loads a detail list and shows only its date, reference and total, the total read from
        /// the given column under the given header.
        /// </summary>
        private void LoadRincian(DataGridView dgv, BindingSource bs, DataSet ds, string query, string kolomTotal, string headerTotal)
        {
            dgv.DataSource = null;

            #region QUERY (Menampilkan Daftar Pelanggan)

            bs.Filter = "";
            // TOTAL_RINCIAN has no field binding in the designer, so it is pointed at kolomTotal
            // before binding. The same column then serves both the payables and the receivables
            // totals.
            dgv.Columns["TOTAL_RINCIAN"].DataPropertyName = kolomTotal;
            bs.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(query), ds);
            bs.DataMember = "Table1";
            dgv.DataSource = bs;

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // Hidden columns such as IDSUPPLIER, IDCUST and GENJURID stay in the grid;
                // btnEdit_Click and btnHapus_Click read them.
                dgv.Columns[i].Visible = false;
            }

            dgv.Columns["TANGGAL"].Visible = true;
            dgv.Columns["NOREF"].Visible = true;
            dgv.Columns["TOTAL_RINCIAN"].Visible = true;

            dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
            dgv.Columns["NOREF"].HeaderText = "No.Ref";
            dgv.Columns["TOTAL_RINCIAN"].HeaderText = headerTotal;

            dgv.Columns["TANGGAL"].FillWeight = 150;
            dgv.Columns["NOREF"].FillWeight = 150;
            dgv.Columns["TOTAL_RINCIAN"].FillWeight = 100;

            dgv.Columns["TOTAL_RINCIAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL_RINCIAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL_RINCIAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            #endregion
        }

        private void RunDaftarPiutang(DataGridView dgv)
        {
            dgv.DataSource = null;

            #region QUERY (Menampilkan Daftar Pelanggan)

            bsPiutang.Filter = "";
            // Rebound before DataSource is assigned, so the column fills from TOTAL_PIUTANG when
            // the grid binds.
            dgv.Columns["TOTAL_HUTANG"].DataPropertyName = "TOTAL_PIUTANG";
            bsPiutang.DataSource = FirebirdAccess.DataTableToDataSet(
            FirebirdAccess.GetDataTable(sqlSaldoAwal.qryDaftarSaldoAwalPiutang()), dsPiutang);
            bsPiutang.DataMember = "Table1";
            dgv.DataSource = bsPiutang;

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Visible = false;
            }

            dgv.Columns["KODE"].Visible = true;
            dgv.Columns["NAMA"].Visible = true;
            dgv.Columns["CURRENCYCODE"].Visible = true;
            // The receivables total shows in the TOTAL_HUTANG column, bound above to TOTAL_PIUTANG.
            // Only the header text differs from the payables list.
            dgv.Columns["TOTAL_HUTANG"].Visible = true;

            dgv.Columns["KODE"].HeaderText = "Kode";
            dgv.Columns["NAMA"].HeaderText = "Nama";
            dgv.Columns["CURRENCYCODE"].HeaderText = "Mata Uang";
            dgv.Columns["TOTAL_HUTANG"].HeaderText = "Total Piutang";

            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 150;
            dgv.Columns["CURRENCYCODE"].FillWeight = 100;
            dgv.Columns["TOTAL_HUTANG"].FillWeight = 100;

            dgv.Columns["TOTAL_HUTANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL_HUTANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["CURRENCYCODE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["CURRENCYCODE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            #endregion
        }

        private void RunDaftarPiutang(DataGridView dgv, string IDCards)
        {
            lbTrans_Rincian.SetText = "Rincian Piutang Usaha - " + FirebirdAccess.MyLookup("Nama", "Cards", "Noindex", IDCards);
            LoadRincian(dgv, bsPiutangRincian, dsPiutangRincian, sqlSaldoAwal.qryRincianSladoAwalPiutang(IDCards), "TOTAL_PIUTANG", "Total Piutang");
        }

        private void LoadRincianSaldoAwalHutang()
        {
            // A current row is present here, because the CurrentCellChanged handler returns when
            // it is null. If the list is empty, "-1" is passed so the detail grid is still rebound
            // and its heading refreshed.
            if (dgvSaldoAwal.Rows.Count > 0)
                RunDaftarHutang(dgvRincianSaldoAwal, MyConvert.ToStr(dgvSaldoAwal.Rows[dgvSaldoAwal.CurrentRow.Index].Cells["IDSUPPLIER"].Value));
            else
                RunDaftarHutang(dgvRincianSaldoAwal, "-1");
        }

        private void LoadRincianSaldoAwalPiutang()
        {
            // Same flow as the payables variant, but it reads IDCUST and calls ToString on the
            // cell value directly instead of MyConvert.ToStr.
            if (dgvSaldoAwal.Rows.Count > 0)
                RunDaftarPiutang(dgvRincianSaldoAwal, dgvSaldoAwal.Rows[dgvSaldoAwal.CurrentRow.Index].Cells["IDCUST"].Value.ToString());
            else
                RunDaftarPiutang(dgvRincianSaldoAwal, "-1");
        }

        /// <summary>
        /// Public entry point that selects the mode and loads both grids. The Baru, Edit and Hapus
        /// handlers also call it to reload after a change.
        /// </summary>
        public void RunSaldoAwal(int Kelompok)
        {
            // Must be set before the grid is bound, because binding fires CurrentCellChanged,
            // which picks the detail loader from _kelompok.
            _kelompok = Kelompok;

            switch (_kelompok)
            {
                case 0: // Hutang
                    lbInfoDataMaster.Text = "Daftar Saldo Awal Hutang Usaha";
                    // Resets the detail heading to its plain form. The detail load started by
                    // binding then replaces it with one that includes the party name, as long as
                    // the list has a current row.
                    lbTrans_Rincian.SetText = "Rincian Hutang Usaha";
                    RunDaftarHutang(dgvSaldoAwal);
                    break;
                case 1: // Piutang
                    lbInfoDataMaster.Text = "Daftar Saldo Awal Piutang Usaha";
                    lbTrans_Rincian.SetText = "Rincian Piutang Usaha";
                    RunDaftarPiutang(dgvSaldoAwal);
                    break;
            }
        }
        #endregion

        private void frmDaftarSaldoAwalHutangPiutang_Load(object sender, EventArgs e)
        {
            // The entry takes the form's name and its caption as it stands when Load runs.
            menuItem = new ToolStripMenuItem();
            menuItem.Name = this.Name;
            menuItem.Text = this.Text;

            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
            menuItem.Click += new EventHandler(menuItem_Click);
        }

        void menuItem_Click(object sender, EventArgs e)
        {
            // Cleared first so the reference is set again from the AssignedForm result below.
            frm.DaftarSaldoAwalHutangPiutang = null;

            // If AssignedForm returns null, a new maximised MDI child of the main form is created
            // and shown. Otherwise the returned form is activated.
            if ((frm.DaftarSaldoAwalHutangPiutang = (frmDaftarSaldoAwalHutangPiutang)MyFunction.AssignedForm(typeof(frmDaftarSaldoAwalHutangPiutang))) == null)
            {
                frm.DaftarSaldoAwalHutangPiutang = new frmDaftarSaldoAwalHutangPiutang();
                frm.DaftarSaldoAwalHutangPiutang.MdiParent = frm.MainForm;
                frm.DaftarSaldoAwalHutangPiutang.WindowState = FormWindowState.Maximized;
                frm.DaftarSaldoAwalHutangPiutang.Show();
            }
            else
            {
                frm.DaftarSaldoAwalHutangPiutang.Activate();
            }
        }

        #region EVENT erorr
        private void dgvSaldoAwal_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while a grid is unbound or has no rows, for example just after
            // DataSource is set to null.
            if (dgvSaldoAwal.CurrentRow == null)
                return;
            if (_kelompok == 0)
                LoadRincianSaldoAwalHutang();
            else if (_kelompok == 1)
                LoadRincianSaldoAwalPiutang();
        }
        #endregion

        private void frmDaftarSaldoAwalHutangPiutang_Resize(object sender, EventArgs e)
        {
            // The top grid takes half of the height left after the header and button panels;
            // panel1, docked to Fill, gets the rest. For example, (400 - 56 - 38) / 2 = 153.
            dgvSaldoAwal.Height = ((this.Height - this.panel20001.Height) - this.pnlButtom.Height) / 2;
        }

        /// <summary>
        /// This is the button captioned Tutup. It always closes the form, except when the period
        /// check below stops it. Answering No skips the account update and just closes.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {

            string ket = "";
            string AkunID = "";

            switch (_kelompok)
            {
                case 0: // Hutang
                    ket = "Hutang Usaha";
                    break;
                case 1: // Piutang
                    ket = "Piutang Usaha";
                    break;
            }

            if (MessageBox.Show("Buat Saldo Awal Akun Otomatis atas '" + ket + "'??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Account opening balances are written only while the current accounting month and
                // year equal the starting period. Otherwise a message is shown and the form stays
                // open.
                if ((varAcc.PeriodeBulanAcc != varAcc.PeriodeBulanAwal) || (varAcc.PeriodeTahunAcc != varAcc.PeriodeTahunAwal))
                {
                    MessageBox.Show("Untuk Meng-Edit Saldo Awal Akun Anda Harus Kembali Ke Periode Awal Akuntansi.\n\rSilahkan Rubah Periode Akuntansi dari Akuntansi > Tools > Periode Akuntansi.");
                    return;
                }

                // Proses update totalhutang / piutang ke acc
                if (_kelompok == 0) // Hutang
                {
                    // One row per currency: two entries of 100 and 250 in the same currency give a
                    // totalhutang of 350 for that currency.
                    DataTable mytable = FirebirdAccess.GetDataTable("select sum(total_hutang) as totalhutang, matauang from saldoawal_hutang group by matauang");
                    foreach (DataRow item in mytable.Rows)
                    {
                        // Finds the payables account configured for this currency in the default
                        // department; its SaldoAwal is then overwritten with the sum.
                        AkunID = FirebirdAccess.GetFieldResult("select acc_code from acc_config where keterangan='" + SqlText(AkunPenting.KetHutangUsaha) + "' and currencyid = '" + SqlText(item["matauang"]) + "' and deptid = " + Variables.DefaultDept, "acc_code");
                        string query = "Update ACC Set SaldoAwal = " + SqlNumber(item["totalhutang"]) + " where acc.acc_code = '" + SqlText(AkunID) + "'";
                        FirebirdAccess.RunQuery(query);
                    }
                }
                else if (_kelompok == 1) // Piutang
                {
                    // The same per-currency total and overwrite, done for receivables with the
                    // receivables account description.
                    DataTable mytable = FirebirdAccess.GetDataTable("select sum(total_piutang) as totalpiutang, matauang from saldoawal_piutang group by matauang");
                    foreach (DataRow item in mytable.Rows)
                    {
                        AkunID = FirebirdAccess.GetFieldResult("select acc_code from acc_config where keterangan='" + SqlText(AkunPenting.KetPiutangUsaha) + "' and currencyid = '" + SqlText(item["matauang"]) + "' and deptid = " + Variables.DefaultDept, "acc_code");
                        string query = "Update ACC Set SaldoAwal = " + SqlNumber(item["totalpiutang"]) + " where acc.acc_code = '" + SqlText(AkunID) + "'";
                        FirebirdAccess.RunQuery(query);
                    }
                }

                // Triggers the main form's opening-balance-account menu item once the updates have
                // run.
                frm.MainForm.saldoAwalAkunToolStripMenuItem.PerformClick();
            }

            this.Close();
        }

        private void btnBaru_Click(object sender, EventArgs e)
        {
            switch (_kelompok)
            {
                case 0: // Hutang
                    frm.InputSaldoAwalHutang = new frmInputSaldoAwalHutang();
                    // Called with false and "-1" for both IDs. The list is reloaded only when the
                    // dialog returns OK.
                    frm.InputSaldoAwalHutang.RunInputSaldoHutangPiutang(false, "-1", "-1");
                    if (frm.InputSaldoAwalHutang.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        RunSaldoAwal(_kelompok);
                    }
                    break;
                case 1: // Piutang
                    frm.InputSaldoAwalPiutang = new frmInputSaldoAwalPiutang();
                    frm.InputSaldoAwalPiutang.RunInputSaldoHutangPiutang(false, "-1", "-1");
                    if (frm.InputSaldoAwalPiutang.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        RunSaldoAwal(_kelompok);
                    }
                    break;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int myPointer = 0;
            try
            {
                // CurrentRow is null when nothing is selected, so the NullReferenceException falls
                // back to row 0.
                myPointer = dgvRincianSaldoAwal.CurrentRow.Index;
            }
            catch
            {
                myPointer = 0;
            }

            if (dgvRincianSaldoAwal.RowCount > 0)
            {
                switch (_kelompok)
                {
                    case 0: // Hutang
                        string myIDSupplier = "";
                        string myRecID = "";
                        try
                        {
                            // If CurrentRow is null, the GENJURID read throws, and the catch takes
                            // both IDs from row 0. Either way both values come from the same row.
                            myIDSupplier = dgvRincianSaldoAwal.Rows[myPointer].Cells["IDSUPPLIER"].Value.ToString();
                            myRecID = dgvRincianSaldoAwal.Rows[dgvRincianSaldoAwal.CurrentRow.Index].Cells["GENJURID"].Value.ToString();
                        }
                        catch
                        {
                            myIDSupplier = dgvRincianSaldoAwal.Rows[0].Cells["IDSUPPLIER"].Value.ToString();
                            myRecID = dgvRincianSaldoAwal.Rows[0].Cells["GENJURID"].Value.ToString();
                        }

                        frm.InputSaldoAwalHutang = new frmInputSaldoAwalHutang();
                        // Called with true and the selected party and record IDs; the list is
                        // reloaded when the dialog returns OK.
                        frm.InputSaldoAwalHutang.RunInputSaldoHutangPiutang(true, myIDSupplier, myRecID);
                        if (frm.InputSaldoAwalHutang.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            RunSaldoAwal(_kelompok);
                        }
                        break;

                    case 1: // Piutang
                        string myIDCards = "";
                        string myIRecID = "";
                        try
                        {
                            // The receivables branch uses the same row choice as payables but
                            // reads the party ID from IDCUST.
                            myIDCards = dgvRincianSaldoAwal.Rows[myPointer].Cells["IDCUST"].Value.ToString();
                            myIRecID = dgvRincianSaldoAwal.Rows[dgvRincianSaldoAwal.CurrentRow.Index].Cells["GENJURID"].Value.ToString();
                        }
                        catch
                        {
                            myIDCards = dgvRincianSaldoAwal.Rows[0].Cells["IDCUST"].Value.ToString();
                            myIRecID = dgvRincianSaldoAwal.Rows[0].Cells["GENJURID"].Value.ToString();
                        }

                        frm.InputSaldoAwalPiutang = new frmInputSaldoAwalPiutang();
                        frm.InputSaldoAwalPiutang.RunInputSaldoHutangPiutang(true, myIDCards, myIRecID);
                        if (frm.InputSaldoAwalPiutang.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            RunSaldoAwal(_kelompok);
                        }
                        break;
                }
            }

            
        }

        private void frmDaftarSaldoAwalHutangPiutang_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposes the window-menu entry created in Load.
            menuItem.Dispose();
        }

        // Menulis nilai sebagai isi string literal SQL (tanda kutip digandakan)
        private static string SqlText(object value)
        {
            // Doubles single quotes so the value stays inside one SQL string literal; for example,
            // a'b becomes a''b. Null and DBNull both become an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        // Menulis nilai angka untuk SQL dengan titik desimal; null menjadi 0
        private static string SqlNumber(object value)
        {
            if (value == null || value == DBNull.Value)
                return "0";
            // InvariantCulture keeps 1234.5 as "1234.5" even under a culture whose decimal
            // separator is a comma.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private void btnHapus_Click(object sender, EventArgs e)
        {
            int myPointer = 0;
            
            try
            {
                // As in btnEdit_Click, a missing current row falls back to row 0.
                myPointer = dgvRincianSaldoAwal.CurrentRow.Index;
            }
            catch
            {
                myPointer = 0;
            }

            if (dgvRincianSaldoAwal.RowCount > 0)
            {
                switch (_kelompok)
                {
                    case 0: // Hutang

                        string myIDSupplier = "";
                        string myRecID = "";
                        
                        try
                        {
                            // Both IDs come either from the current row or, if reading them
                            // throws, from row 0.
                            myIDSupplier = dgvRincianSaldoAwal.Rows[myPointer].Cells["IDSUPPLIER"].Value.ToString();
                            myRecID = dgvRincianSaldoAwal.Rows[dgvRincianSaldoAwal.CurrentRow.Index].Cells["GENJURID"].Value.ToString();
                        }
                        catch
                        {
                            myIDSupplier = dgvRincianSaldoAwal.Rows[0].Cells["IDSUPPLIER"].Value.ToString();
                            myRecID = dgvRincianSaldoAwal.Rows[0].Cells["GENJURID"].Value.ToString();
                        }

                        frm.InputSaldoAwalHutang = new frmInputSaldoAwalHutang();
                        // The input form is created only to call its delete method and is never
                        // shown. The delete runs right away without a confirmation prompt, then
                        // both grids are reloaded.
                        frm.InputSaldoAwalHutang.HapusSaldoHutangPiutang(myIDSupplier, myRecID);
                        RunSaldoAwal(_kelompok);

                        break;
                    case 1: // Piutang

                        string myIDCards = "";
                        string myIRecID = "";

                        try
                        {
                            myIDCards = dgvRincianSaldoAwal.Rows[myPointer].Cells["IDCUST"].Value.ToString();
                            myIRecID = dgvRincianSaldoAwal.Rows[dgvRincianSaldoAwal.CurrentRow.Index].Cells["GENJURID"].Value.ToString();
                        }
                        catch
                        {
                            myIDCards = dgvRincianSaldoAwal.Rows[0].Cells["IDCUST"].Value.ToString();
                            myIRecID = dgvRincianSaldoAwal.Rows[0].Cells["GENJURID"].Value.ToString();
                        }

                        frm.InputSaldoAwalPiutang = new frmInputSaldoAwalPiutang();
                        // The receivables delete goes through frmInputSaldoAwalPiutang with the
                        // IDCUST value and the record's GENJURID.
                        frm.InputSaldoAwalPiutang.HapusSaldoHutangPiutang(myIDCards, myIRecID);
                        RunSaldoAwal(_kelompok);
                        break;
                }
            }
        }
    }
}
