/*
 * Records a hotel check-in as a journal header row (GENJUR) and a check-in row (H_CHECKIN), both
 * held in a typed dataset and bound to the header controls. The room lines live only in an unbound
 * grid and are written with concatenated Firebird SQL. A caller first calls RunCheckin to set the
 * mode and ids, then shows the form; the Shown handler either adds new rows or loads the saved
 * ones and copies them into the controls. Grid edits recompute each row's total and then the
 * footer totals. HapusCheckin blanks a saved check-in and its linked records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ObsaRix.Data_Source;
using ObsaRix.Data_Source.DS_HotelTransactionTableAdapters;
using FirebirdSql.Data.Isql;

namespace ObsaRix.Transaction
{
    public partial class frmCheckIn : Form
    {
        /// <summary>
        /// Journal number reserved by the journal AddingNew handler. It stays non-zero until a
        /// successful save sets it to 0, and the closing handler checks it to decide whether to
        /// hand the number back.
        /// </summary>
        private int _Nojurnal;
        /// <summary>
        /// True when an existing check-in is opened; it stays true until RunCheckin sets it. The
        /// Shown handler uses it to choose between adding new rows and loading saved ones, and
        /// btnSimpan_Click uses it to decide whether to clear the old dependent journals first.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// Check-in key: department, hyphen, table counter, as built in the check-in AddingNew
        /// handler. Grid rows store it in IDCHECKIN, and SaveVariable replaces the saved detail
        /// lines that carry it.
        /// </summary>
        private string _idCheckin;
        /// <summary>
        /// Key of the journal header linked to the check-in. It must hold the new journal's key
        /// before a check-in row is added, because the check-in AddingNew handler copies it into
        /// GENJURID.
        /// </summary>
        private string _GenjurID;
        /// <summary>
        /// Sums left by the last HitungTotal pass. The fee and discount TextChanged handler reuses
        /// them to rebuild the grand total without looking up tax and service rates again.
        /// </summary>
        double TotalSubPenjualan, TotalDeposit, TotalPajak, TotalService;
        /// <summary>
        /// Read from the INI file in RunCheckin. When true, row totals already contain tax and
        /// service, and those amounts are taken out of the totals instead of added on top.
        /// </summary>
        bool isHargaJualIncTaxService = false;

        public frmCheckIn()
        {
            InitializeComponent();
           
            // The designer binds only Tag on these controls, to the account columns; these
            // bindings add Text for the amounts. A null column shows as "0", values use the
            // currency format, and edits reach the row only on validation.
            txtTotalDeposit.DataBindings.Add("Text", hCHECKINBindingSource, "DEPOSIT", true, DataSourceUpdateMode.OnValidation, "0", MyFunction.FormatCurr());
            txtBiayaLain.DataBindings.Add("Text", hCHECKINBindingSource, "TOTAL_BIAYA", true, DataSourceUpdateMode.OnValidation, "0", MyFunction.FormatCurr());
            txtDiskonPersen.DataBindings.Add("Text", hCHECKINBindingSource, "DISKON_PERSEN", true, DataSourceUpdateMode.OnValidation, "0", MyFunction.FormatCurr());
            txtDiskonNominal.DataBindings.Add("Text", hCHECKINBindingSource, "DISKON_NOMINAL", true, DataSourceUpdateMode.OnValidation, "0", MyFunction.FormatCurr());
            txtTotalPajak.DataBindings.Add("Text", hCHECKINBindingSource, "TOTAL_PAJAK", true, DataSourceUpdateMode.OnValidation, "0", MyFunction.FormatCurr());
            txtTotalService.DataBindings.Add("Text", hCHECKINBindingSource, "TOTAL_SERVICE", true, DataSourceUpdateMode.OnValidation, "0", MyFunction.FormatCurr());
            txtTotalCheckin.DataBindings.Add("Text", hCHECKINBindingSource, "TOTAL_CHECKIN", true, DataSourceUpdateMode.OnValidation, "0", MyFunction.FormatCurr());

            MyFunction.SettingImageCari(btnCariBooking);
            MyFunction.SettingImageCari(btnSalesman);

            ComponentConfig.DataGridView_List(dgvDetailRoom);
        }

        /// <summary>
        /// Turns a value into a quoted SQL string literal for the concatenated queries. Null
        /// becomes '' and each single quote is doubled, so a'b becomes 'a''b'. Every id and code
        /// that this class splices into SQL passes through it.
        /// </summary>
        private static string apAddText(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>
        /// Removes a saved check-in by blanking rows with UPDATE ... SET null rather than deleting
        /// them. It refuses when the check-in's receivable entries are used elsewhere, otherwise
        /// asks for confirmation. It then frees the booking and rooms, and blanks the linked
        /// journals, journal lines, receivable and cash-receipt rows in one script. Last, it
        /// recomputes the balance of every master receivable entry.
        /// </summary>
        public void HapusCheckin(string idCheckin)
        {
            string noref = "";
            string GenjurId = "";

            //ambil nomor faktur
            DataTable dt3 = FirebirdAccess.GetDataTable("select NOINDEX, GENJURID, KODEBOOKING, NAMATAMU from H_CHECKIN where noindex="
                                + apAddText(idCheckin));
            // Takes the journal id and the display reference (booking code, hyphen, guest name)
            // from the check-in row. With several matches the last one wins; with none both stay
            // empty.
            foreach (DataRow dr in dt3.Rows)
            {
                GenjurId = dr["GENJURID"].ToString();
                noref = dr["KODEBOOKING"].ToString() + "-" + dr["NAMATAMU"].ToString();
            }

            //cek apakah genjur terpakai di tabel hutang piutang
            DataTable dt4 = FirebirdAccess.GetDataTable("SELECT  COUNT(INDEXJURNAL) FROM H_HUTANGPIUTANG " +
                                                        "WHERE IDCHECKIN" + "=" + apAddText(idCheckin) +
                                                        " AND INDEXJURNAL <> MASTERJURNAL GROUP BY INDEXJURNAL");
            // The query returns one row per distinct INDEXJURNAL that differs from its
            // MASTERJURNAL. More than one such group blocks the deletion, and the method returns
            // without asking.
            if (dt4.Rows.Count > 1)
            {
                MessageBox.Show("Anda Tidak Dapat Menghapus Checkin '" + noref + "' Karena Telah di Gunakan Oleh Transaksi Lainnya.",
                                               "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (MessageBox.Show("Apakah Anda Yakin Menghapus Checkin '" + noref + "' ", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == DialogResult.Yes)
            {
                // Statements are collected with their trailing semicolons and later joined into
                // one script for RunSQLScript, so every one must end with a semicolon.
                List<string> strListDelete = new List<string>();

                //set berdasarkan kode booking
                strListDelete.Add("UPDATE H_BOOKING SET IDBOOKINGSTATUS=1 WHERE KODE=(SELECT KODEBOOKING FROM H_CHECKIN WHERE noindex="
                                        + apAddText(idCheckin) + ");");

                //set berdasarkan ID Checkin
                DataTable dtDetail = FirebirdAccess.GetDataTable("select * from H_CHECKIN_DETAIL where IDCHECKIN="
                                        + apAddText(idCheckin));
                // Each room in the saved detail lines gets ROOMSTATUS 1, the same value
                // SaveVariable writes when it frees rooms before rewriting the lines.
                foreach (DataRow dr3 in dtDetail.Rows)
                {
                    strListDelete.Add("update H_ROOMDATA set ROOMSTATUS=1 where noindex="
                                        + apAddText(dr3["IDROOM"].ToString()) + ";");
                }

                //delete hutang piutang berdasarkan genjurid checkin
                DataTable dt = FirebirdAccess.GetDataTable("SELECT * FROM H_HUTANGPIUTANG where indexjurnal in (select noindex from genjur where keltrans in(100, 101)) and masterjurnal=" + apAddText(GenjurId));
                // Each journal of KELTRANS 100 or 101 whose receivable entry names this check-in's
                // journal as master is blanked. Its lines in both journal tables and its
                // cash-receipt row are blanked with it.
                foreach (DataRow dr2 in dt.Rows)
                {
                    strListDelete.Add("update h_hutangpiutang set IDCHECKIN=null, ishutang=null, indexjurnal=null,masterjurnal=null, total=null, cicilan=null, sisa=null " +
                                            "where indexjurnal=" + apAddText(dr2["indexjurnal"].ToString()) + ";");

                    strListDelete.Add("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null, lastupdate=null " +
                                        "where noindex=" + apAddText(dr2["indexjurnal"].ToString()) + ";");

                    strListDelete.Add("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null " +
                                        "where genjurid= " + apAddText(dr2["indexjurnal"].ToString()) + ";");

                    strListDelete.Add("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null " +
                                      "where genjurid= " + apAddText(dr2["indexjurnal"].ToString()) + ";");

                    strListDelete.Add("update kasmasuk set nojurnal=null, IDCHECKIN=null, jumlah=null where nojurnal="
                                        + apAddText(dr2["indexjurnal"].ToString()) + ";");
                }

                // The detail lines are blanked next, then the check-in row itself, matched by
                // GENJURID rather than by its own key. The check-in's journal, its lines, and its
                // receivable and cash-receipt rows follow.
                strListDelete.Add("update h_checkin_detail set IDCHECKIN=null, IDROOM=null, JUMLAH_TAMU=null, TOTALEXTRABED=null, " +
                                    "HARGA=null, DISKON=null, DISKON_NOMINAL=null, HARGA_EXTRABED=null, IDPAJAK=null where IDCHECKIN=" + apAddText(idCheckin) + ";");

                strListDelete.Add("update h_checkin set GENJURID=null, KODEBOOKING=null, NAMATAMU=null, EMAIL=null, ALAMAT=null, NO_TELP=null, " +
                                    "CHECKIN=null, CHECKOUT=null, TAMUINFO=null, KETERANGAN=null, IDSALESMAN=null, IDBOOKINGSTATUS=null, DEPOSIT=null, " +
                                    "AKUNDEPOSIT=null, TOTAL_CHECKIN=null, TOTAL_BIAYA=null, DISKON_PERSEN=null, DISKON_NOMINAL=null, TOTAL_PAJAK=null, " +
                                    "TOTAL_SERVICE=null, AKUNCHECKIN=null, AKUNBIAYA=null, AKUNDISKON=null, AKUNPAJAK=null, AKUNSERVICE=null, ISCHECKOUT=null, " +
                                    "TGLCHECKOUT=null where GENJURID=" + apAddText(GenjurId) + ";");

                //update jurnal berdasarkan genjurid checkin
                strListDelete.Add("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null " +
                                    "where genjurid= " + apAddText(GenjurId) + ";");

                strListDelete.Add("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null " +
                                  "where genjurid= " + apAddText(GenjurId) + ";");

                strListDelete.Add("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null, lastupdate=null " +
                                    "where noindex=" + apAddText(GenjurId) + ";");

                //update hutang piutang berdasarkan genjurid checkin
                strListDelete.Add("update h_hutangpiutang set IDCHECKIN=null, ishutang=null, indexjurnal=null,masterjurnal=null, total=null, cicilan=null, sisa=null " +
                                        "where indexjurnal=" + apAddText(GenjurId) + ";");

                //update kasmasuk berdasarkan genjurid checkin
                strListDelete.Add("update kasmasuk set nojurnal=null, IDCHECKIN=null, jumlah=null where nojurnal="
                                        + apAddText(GenjurId) + ";");

                //create query bttch delete string strListDelete
                string SQLdelete = "";

                // Plain concatenation: each statement already ends with a semicolon, so the script
                // runner can split them again.
                foreach (string st in strListDelete)
                {
                    string stString = st;
                    SQLdelete = SQLdelete + stString;
                }

                if (SQLdelete != "")
                {
                    FirebirdAccess.RunSQLScript(SQLdelete);
                }

                //hitung ulang sisa hutng dan piutang berdasarkan masterjurnal
                List<string> strListSisa = new List<string>();
                // Recomputes sisa on each master receivable row (indexjurnal equal to
                // masterjurnal) as sum(total) minus sum(cicilan) over all rows sharing its
                // masterjurnal. For example, rows with total 1000000 and cicilan 0, and total 0
                // and cicilan 400000, give sisa 600000. Rows blanked above have a null
                // masterjurnal, so they drop out of the sums.
                strListSisa.Add("update h_hutangpiutang hp set hp.sisa = (select (sum(total) - sum(cicilan)) from h_hutangpiutang ");
                strListSisa.Add("where masterjurnal is not null and hp.masterjurnal=masterjurnal ");
                strListSisa.Add("group by masterjurnal) ");
                strListSisa.Add("where hp.indexjurnal=hp.masterjurnal");

                string SQLsisa = "";
                foreach (string st in strListSisa)
                {
                    string stString = st;
                    SQLsisa = SQLsisa + stString;
                }

                // A single statement without a semicolon, so it goes through RunQuery rather than
                // the script runner.
                FirebirdAccess.RunQuery(SQLsisa);
            }
        }

        /// <summary>
        /// Must be called before the form is shown, because the Shown handler branches on the mode
        /// set here. It also rebuilds the grid columns and reads the tax-and-service-inclusive
        /// setting from the INI file. Only the exact value "1" turns that setting on; a missing key
        /// or any other text leaves it off.
        /// </summary>
        public void RunCheckin(bool isEdited, string idCheckin)
        {
            _isEdited = isEdited;
            _idCheckin = idCheckin;
            // Stored journal id for an existing check-in. For a new one it is replaced when the
            // journal AddingNew handler builds a fresh key.
            _GenjurID = FirebirdAccess.GetFieldResult("SELECT GENJURID FROM H_CHECKIN WHERE NOINDEX=" + apAddText(idCheckin), "GENJURID");
            SetDataGrid(dgvDetailRoom);

            IniFile ini = new IniFile(Variables.appDataPath + @"\Bravivia Accounting\iniSetupApp.ini");
            if (ini.IniReadValue("PENJUALAN", "Penjualan_HargaJualIncTaxService") == "1")
                isHargaJualIncTaxService = true;
            else
                isHargaJualIncTaxService = false;

            // The service label and amount are shown for every check-in, whatever the setup says.
            lbTotalService.Visible = true;
            txtTotalService.Visible = true;

            lbDiskon.Text = "Diskon (" + Variables.DefaultCurrencySymbol + ") :";
        }

        /// <summary>
        /// Replaces the designer's three columns with the room-line layout. Id columns, the
        /// extra-bed rate and the tax and service keys stay hidden but carry the values that
        /// SaveVariable writes and HitungTotal looks up. Columns are addressed by name everywhere
        /// in this class, so a renamed column needs every lookup changed.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            dgv.Columns.Clear();
            if (dgv.Rows.Count > 0)
                dgv.Rows.Clear();

            dgv.Columns.Add("IDCHECKIN", "IDCHECKIN");
            dgv.Columns.Add("IDROOM", "IDROOM");

            dgv.Columns.Add("NAMAROOM", "Room");
            dgv.Columns.Add("ROOMTYPE", "Room Type");

            dgv.Columns.Add("JUMLAH_TAMU", "Pax");
            dgv.Columns.Add("TOTALEXTRABED", "Qty ExtraBed");
            dgv.Columns.Add("TOTALDAY", "Day");
            dgv.Columns.Add("HARGA", "Tarif");
            dgv.Columns.Add("DISKON_PERSEN", "Disc. (%)");
            dgv.Columns.Add("DISKON_NOMINAL", "Disc. (" + Variables.DefaultCurrencySymbol +")");

            dgv.Columns.Add("IDPAJAK", "IDPAJAK");
            dgv.Columns.Add("PAJAK", "Pajak");
            dgv.Columns.Add("IDSERVICE", "IDSERVICE");
            dgv.Columns.Add("SERVICE", "Service");
            dgv.Columns.Add("DEPOSIT", "Deposit");
            
            dgv.Columns.Add("HARGAEXTRABED", "HARGAEXTRABED");
            dgv.Columns.Add("TOTAL", "Total");

            //visible
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Visible = false;
            }

            dgv.Columns["NAMAROOM"].Visible = true;
            dgv.Columns["ROOMTYPE"].Visible = true;
            dgv.Columns["JUMLAH_TAMU"].Visible = true;
            dgv.Columns["TOTALEXTRABED"].Visible = true;
            dgv.Columns["TOTALDAY"].Visible = true;
            dgv.Columns["HARGA"].Visible = true;
            dgv.Columns["DEPOSIT"].Visible = true;

            dgv.Columns["TOTAL"].Visible = true;
            // The rate starts read-only; the special-price checkbox unlocks it.
            dgv.Columns["HARGA"].ReadOnly = true;
        

            // The else belongs to the inner if. With discounts shown, a setting of 0 shows the
            // percent column and any other value shows the nominal column; with discounts hidden,
            // neither appears.
            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                    dgv.Columns["DISKON_PERSEN"].Visible = true;
                else
                    dgv.Columns["DISKON_NOMINAL"].Visible = true;


            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanPajak"))
                dgv.Columns["PAJAK"].Visible = true;
            else
                dgv.Columns["PAJAK"].Visible = false;

            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanService"))
                dgv.Columns["SERVICE"].Visible = true;
            else
                dgv.Columns["SERVICE"].Visible = false;

            //width

            dgv.Columns["NAMAROOM"].FillWeight = 100;
            dgv.Columns["ROOMTYPE"].FillWeight = 100;
            dgv.Columns["JUMLAH_TAMU"].FillWeight = 75;
            dgv.Columns["TOTALEXTRABED"].FillWeight = 75;
            dgv.Columns["TOTALDAY"].FillWeight = 75;
            dgv.Columns["DISKON_PERSEN"].FillWeight = 75;
            dgv.Columns["DISKON_NOMINAL"].FillWeight = 100;
            dgv.Columns["HARGA"].FillWeight = 100;
            dgv.Columns["PAJAK"].FillWeight = 100;
            dgv.Columns["TOTAL"].FillWeight = 100;
            //readonly
            dgv.Columns["NAMAROOM"].ReadOnly = true;
            dgv.Columns["ROOMTYPE"].ReadOnly = true;
            dgv.Columns["TOTALDAY"].ReadOnly = true;

            dgv.Columns["PAJAK"].ReadOnly = true;
            dgv.Columns["SERVICE"].ReadOnly = true;
            dgv.Columns["TOTAL"].ReadOnly = true;

            //align
            dgv.Columns["TOTALEXTRABED"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTALEXTRABED"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTALEXTRABED"].DefaultCellStyle.Format = "N0";

            dgv.Columns["TOTALDAY"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTALDAY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTALDAY"].DefaultCellStyle.Format = "N0";

            dgv.Columns["JUMLAH_TAMU"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH_TAMU"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH_TAMU"].DefaultCellStyle.Format = "N0";

            dgv.Columns["HARGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgv.Columns["DISKON_PERSEN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["DISKON_PERSEN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["DISKON_PERSEN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgv.Columns["DISKON_NOMINAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["DISKON_NOMINAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["DISKON_NOMINAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgv.Columns["DEPOSIT"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["DEPOSIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["DEPOSIT"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgv.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            //sorting
            for (int i = 0; i < dgv.ColumnCount; i++)
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

        }

        /// <summary>
        /// Rebuilds the grid from the saved lines of _idCheckin, one grid row per line, and looks
        /// up the room name, room type and the tax and service codes. Row i always matches the i-th
        /// data row because the grid is cleared first.
        /// </summary>
        private void LoadItemCheckin(DataGridView dgv)
        {
            dgv.Rows.Clear();
            int i = 0;
            DataTable dt = FirebirdAccess.GetDataTable("select * from H_CHECKIN_DETAIL where IDCHECKIN=" + apAddText(_idCheckin));
            foreach (DataRow dr in dt.Rows)
            {
                dgv.Rows.Add();
                dgv.Rows[i].Cells["IDCHECKIN"].Value = dr["IDCHECKIN"].ToString();
                dgv.Rows[i].Cells["IDROOM"].Value = dr["IDROOM"].ToString();

                dgv.Rows[i].Cells["IDPAJAK"].Value = dr["IDPAJAK"].ToString();
                dgv.Rows[i].Cells["IDSERVICE"].Value = dr["IDSERVICE"].ToString();
                dgv.Rows[i].Cells["JUMLAH_TAMU"].Value = dr["JUMLAH_TAMU"].ToString();
                dgv.Rows[i].Cells["HARGAEXTRABED"].Value = dr["HARGA_EXTRABED"];
                
                dgv.Rows[i].Cells["TOTALDAY"].Value = dr["TOTALDAY"];
                dgv.Rows[i].Cells["TOTALEXTRABED"].Value = dr["TOTALEXTRABED"];

                dgv.Rows[i].Cells["HARGA"].Value = dr["HARGA"];
                dgv.Rows[i].Cells["DISKON_PERSEN"].Value = dr["DISKON"];
                dgv.Rows[i].Cells["DISKON_NOMINAL"].Value = dr["DISKON_NOMINAL"];

                // Setting a watched column fires CellValueChanged, which recomputes the row's
                // TOTAL from the cells filled so far. DEPOSIT is the last watched column set here,
                // so its pass sees all of the row's inputs.
                dgv.Rows[i].Cells["DEPOSIT"].Value = dr["DEPOSIT"];

                // Implicit join of room and room type; a room without a matching type leaves the
                // name and type cells empty.
                DataTable dt2 = FirebirdAccess.GetDataTable("select r.nama as RoomName, t.nama as RoomType FROM H_ROOMDATA r, H_ROOMTIPE t where r.IDROOMTIPE=t.noindex and r.noindex="
                                                            + apAddText(dr["IDROOM"].ToString()));
                foreach (DataRow dr2 in dt2.Rows)
                {
                    dgv.Rows[i].Cells["NAMAROOM"].Value = dr2["RoomName"];
                    dgv.Rows[i].Cells["ROOMTYPE"].Value = dr2["RoomType"];
                }

                dgv.Rows[i].Cells["SERVICE"].Value = FirebirdAccess.MyLookup("KODE", "H_SERVICE", "NOINDEX", dr["IDSERVICE"].ToString());
                dgv.Rows[i].Cells["PAJAK"].Value = FirebirdAccess.MyLookup("KODEPAJAK", "PAJAK", "NOINDEX", dr["IDPAJAK"].ToString());

                i++;
            }
            // One final pass, once every row is filled, so the footer reflects all lines.
            HitungTotal();

        }

        /// <summary>
        /// Refills the check-in table with the row whose key is _idCheckin (the adapter clears the
        /// table first) and takes its journal id from that row. With no matching row, Current is
        /// null and the indexer throws; the Shown handler catches this and closes the form.
        /// </summary>
        private void LoadDefaultCheckin()
        {
            hCHECKINBindingSource.DataSource = dS_HotelTransaction;
            hCHECKINBindingSource.DataMember = dS_HotelTransaction.H_CHECKIN.TableName;

            h_CHECKINTableAdapter.Fill(dS_HotelTransaction.H_CHECKIN, _idCheckin);
            _GenjurID = (hCHECKINBindingSource.Current as DataRowView)["GENJURID"].ToString();

        }
        
        /// <summary>
        /// Copies the current journal and check-in rows into the controls and resolves the
        /// salesman's name from the stored id. It then formats the amounts and loads the grid. Any
        /// exception, such as a DBNull check-in date or no current row, is swallowed and skips
        /// every later step, including the grid load.
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                txtNoRef.Text = (gENJURBindingSource.Current as DataRowView)["NOREF"].ToString();
                txtKode.Text = (hCHECKINBindingSource.Current as DataRowView)["KODEBOOKING"].ToString();
                txtNama.Text = (hCHECKINBindingSource.Current as DataRowView)["NAMATAMU"].ToString();
                txtAlamat.Text = (hCHECKINBindingSource.Current as DataRowView)["ALAMAT"].ToString();
                txtTelp.Text = (hCHECKINBindingSource.Current as DataRowView)["NO_TELP"].ToString();
                txtEmail.Text = (hCHECKINBindingSource.Current as DataRowView)["EMAIL"].ToString();

                txtTglCheckin.Value = (DateTime)(hCHECKINBindingSource.Current as DataRowView)["CHECKIN"];
                txtTglCheckout.Value = (DateTime)(hCHECKINBindingSource.Current as DataRowView)["CHECKOUT"];
                txtTamuInfo.Text = (hCHECKINBindingSource.Current as DataRowView)["TAMUINFO"].ToString();
                txtKet.Text = (hCHECKINBindingSource.Current as DataRowView)["KETERANGAN"].ToString();

                txtSalesman.Tag = (hCHECKINBindingSource.Current as DataRowView)["IDSALESMAN"];
                txtSalesman.Text = FirebirdAccess.MyLookup("nama", "CARDS", "noindex", txtSalesman.Tag.ToString());
                
                txtTotalDeposit.Tag = (hCHECKINBindingSource.Current as DataRowView)["AKUNDEPOSIT"];
                txtTotalDeposit.Text = MyFunction.FormatCurr(MyConvert.ToDouble((hCHECKINBindingSource.Current as DataRowView)["DEPOSIT"].ToString()));
                
                txtBiayaLain.Tag = (hCHECKINBindingSource.Current as DataRowView)["AKUNBIAYA"];
                txtBiayaLain.Text = MyFunction.FormatCurr(MyConvert.ToDouble((hCHECKINBindingSource.Current as DataRowView)["TOTAL_BIAYA"].ToString()));
                
                txtDiskonNominal.Tag = (hCHECKINBindingSource.Current as DataRowView)["AKUNDISKON"];
                txtDiskonNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble((hCHECKINBindingSource.Current as DataRowView)["DISKON_NOMINAL"].ToString()));
                
                txtTotalPajak.Tag = (hCHECKINBindingSource.Current as DataRowView)["AKUNPAJAK"];
                txtTotalPajak.Text = MyFunction.FormatCurr(MyConvert.ToDouble((hCHECKINBindingSource.Current as DataRowView)["TOTAL_PAJAK"].ToString()));

                txtTotalService.Tag = (hCHECKINBindingSource.Current as DataRowView)["AKUNSERVICE"];
                txtTotalService.Text = MyFunction.FormatCurr(MyConvert.ToDouble((hCHECKINBindingSource.Current as DataRowView)["TOTAL_SERVICE"].ToString()));

                txtTotalCheckin.Tag = (hCHECKINBindingSource.Current as DataRowView)["AKUNCHECKIN"];
                txtTotalCheckin.Text = MyFunction.FormatCurr(MyConvert.ToDouble((hCHECKINBindingSource.Current as DataRowView)["TOTAL_CHECKIN"].ToString()));

                // The sub total starts at zero; the HitungTotal call at the end of LoadItemCheckin
                // replaces it.
                txtSubTotal.Text = MyFunction.FormatCurr(0);

                LoadItemCheckin(dgvDetailRoom);

            }
            catch { }
        }

        /// <summary>
        /// Writes the journal header fields and the nights count into the bound rows and marks the
        /// booking. It then replaces the stored room lines with the grid's rows in one batch. When
        /// anything throws, it shows the error and returns false, which stops btnSimpan_Click
        /// before the adapters update.
        /// </summary>
        private bool SaveVariable()
        {
            try
            {
                (gENJURBindingSource.Current as DataRowView)["NOREF"] = txtNoRef.Text;
                (gENJURBindingSource.Current as DataRowView)["KETERANGAN"] = "";
                (gENJURBindingSource.Current as DataRowView)["TANGGAL"] = dtTanggal.Value;
                (gENJURBindingSource.Current as DataRowView)["ISPOSTED"] = 1;
                (gENJURBindingSource.Current as DataRowView)["ISPENDING"] = 0;
                (gENJURBindingSource.Current as DataRowView)["deptid"] = Variables.DefaultDept;

                // Nights are the whole calendar days between the two dates, with a minimum of one.
                // A check-in on the 10th and check-out on the 13th gives 3; the same day gives 1.
                // Times of day are ignored.
                int TotalDay = Convert.ToInt32((txtTglCheckout.Value.Date - txtTglCheckin.Value.Date).TotalDays);
                if (TotalDay == 0) TotalDay = 1;
                (hCHECKINBindingSource.Current as DataRowView)["TOTALDAY"] = TotalDay;

                // Runs at once as its own query, before the batch is built or executed.
                FirebirdAccess.RunQuery("update H_BOOKING set IDBOOKINGSTATUS=2 where kode=" + apAddText(txtKode.Text));

                List<string> strListInsert = new List<string>();
                // The rooms of the saved detail rows are freed and those rows deleted at the start
                // of the same script, so a failing insert takes the delete back with it.
                strListInsert.Add("UPDATE H_ROOMDATA SET ROOMSTATUS=1 WHERE NOINDEX IN (SELECT IDROOM FROM H_CHECKIN_DETAIL WHERE IDCHECKIN=" + apAddText(_idCheckin) + ");");
                strListInsert.Add("delete from H_CHECKIN_DETAIL where IDCHECKIN=" + apAddText(_idCheckin) + ";");
                // Rows.Count - 1 leaves out the grid's empty new-row line, and rows with no
                // IDCHECKIN are also skipped.
                for (int i = 0; i < dgvDetailRoom.Rows.Count - 1; i++)
                {
                    if (dgvDetailRoom.Rows[i].Cells["IDCHECKIN"].Value == null)
                        continue;
                    else
                    {
                        if (dgvDetailRoom.Rows[i].Cells["IDCHECKIN"].Value.ToString() == "")
                            continue;
                    }

                    // Each line gets a fresh counter from GetTableIDProc and a key of department,
                    // hyphen, counter, the same shape the header rows use.
                    int indextable = FirebirdAccess.GetTableIDProc("H_CHECKIN_DETAIL");
                    string index = Variables.DefaultDept + "-" + indextable;
                    string IDRoom = dgvDetailRoom.Rows[i].Cells["IDROOM"].Value.ToString();
                    int Pax = Convert.ToInt32(dgvDetailRoom.Rows[i].Cells["JUMLAH_TAMU"].Value);
                    int QtyExtraBed = Convert.ToInt32(dgvDetailRoom.Rows[i].Cells["TOTALEXTRABED"].Value);
                    double Tarif = Convert.ToDouble(dgvDetailRoom.Rows[i].Cells["HARGA"].Value);
                    double Disc_Persen = Convert.ToDouble(dgvDetailRoom.Rows[i].Cells["DISKON_PERSEN"].Value);
                    double Disc_Nominal = Convert.ToDouble(dgvDetailRoom.Rows[i].Cells["DISKON_NOMINAL"].Value);
                    string IDService = dgvDetailRoom.Rows[i].Cells["IDSERVICE"].Value.ToString();
                    string IDPajak = dgvDetailRoom.Rows[i].Cells["IDPAJAK"].Value.ToString();
                    double HARGAEXTRABED = Convert.ToDouble(dgvDetailRoom.Rows[i].Cells["HARGAEXTRABED"].Value);
                    double Deposit = Convert.ToDouble(dgvDetailRoom.Rows[i].Cells["DEPOSIT"].Value);

                    // Numbers are written with the invariant culture, so the SQL always gets a dot
                    // as the decimal separator whatever the regional settings. TOTALDAY comes from
                    // the date pickers and is the same for every line.
                    strListInsert.Add("insert into H_CHECKIN_DETAIL(noindex, indextable, IDCHECKIN, IDROOM, JUMLAH_TAMU, TOTALDAY, TOTALEXTRABED, HARGA, DISKON, DISKON_NOMINAL, HARGA_EXTRABED, IDPAJAK, IDSERVICE, DEPOSIT) " +
                                     "values (" + apAddText(index) + ", " + indextable + ", " + apAddText(_idCheckin) + ", " + apAddText(IDRoom) + ", " + Pax +
                                     ", " + TotalDay + ", " + QtyExtraBed + ", " + Tarif.ToString(CultureInfo.InvariantCulture) + ", " + Disc_Persen.ToString(CultureInfo.InvariantCulture) + ", " + Disc_Nominal.ToString(CultureInfo.InvariantCulture) + ", " + HARGAEXTRABED.ToString(CultureInfo.InvariantCulture) +
                                     ", " + apAddText(IDPajak) + ", " + apAddText(IDService) + ", " + Deposit.ToString(CultureInfo.InvariantCulture) + ");");


                    // The room taken by the line gets ROOMSTATUS 0, the opposite of the 1 written
                    // when lines are freed.
                    strListInsert.Add("UPDATE H_ROOMDATA SET ROOMSTATUS = 0 WHERE NOINDEX=" + apAddText(IDRoom) + ";");
                }


                string SQLInsert = "";
                foreach (string st in strListInsert)
                {
                    string stString = st;
                    SQLInsert = SQLInsert + stString;
                }

                if (SQLInsert != "")
                {
                    // FbScript parses the joined text into separate statements, which
                    // FbBatchExecution runs in order on its own connection built from MyDB.ConStr.
                    FbScript script = new FbScript(SQLInsert);
                    script.Parse();
                    using (FirebirdSql.Data.FirebirdClient.FbConnection myFBcon = new FirebirdSql.Data.FirebirdClient.FbConnection(MyDB.ConStr))
                    {
                        try
                        {
                            FbBatchExecution fbExec = new FbBatchExecution(myFBcon);
                            foreach (FbStatement Command in script.Results)
                            {
                                fbExec.Statements.Add(Command);
                            }
                            fbExec.Execute(true);

                        }
                        catch (FirebirdSql.Data.FirebirdClient.FbException ex)
                        {
                            // A Firebird error shows its message and returns false; any other
                            // exception reaches the outer handler, which does the same.
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                            return false;
                        }
                    }
                }

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the field to fix. Name,
        /// address and phone must be non-empty. Check-out must not be before check-in, comparing
        /// full date and time. The grid needs at least one row besides its new-row line, and a
        /// special price needs a remark.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (txtNama.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNama.Focus();
                return false;
            }

            if (txtAlamat.Text == "")
            {
                MessageBox.Show("Alamat Tidak Boleh Kosong");
                txtAlamat.Focus();
                return false;
            }
            if (txtTelp.Text == "")
            {
                MessageBox.Show("Telp. Tidak Boleh Kosong");
                txtTelp.Focus();
                return false;
            }

            if (txtTglCheckout.Value < txtTglCheckin.Value)
            {
                MessageBox.Show("Tanggal Check-Out Harus Lebih Besar dari Tanggal Check-In");
                txtTglCheckout.Focus();
                return false;
            }

            if (dgvDetailRoom.Rows.Count <= 1)
            {
                MessageBox.Show("Detail Transaksi Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            if (cbSpesialPrice.Checked)
            {
                if (txtKet.Text == "")
                {
                    MessageBox.Show("Anda Harus Memasukkan Keterangan Atas Transaksi ini.");
                    txtKet.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates and writes the room lines while a check-in row exists. When editing, it blanks
        /// the journals that depended on the old totals. It then pushes the journal header and
        /// check-in rows through their adapters. A final dialog either starts a new check-in on the
        /// same form or closes it.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // With no check-in row there is nothing to validate, and the method goes straight to
            // the journal clean-up and adapter updates.
            if (hCHECKINBindingSource.Count > 0)
            {
                if (!CekSebelumSimpan()) return;

                if (!SaveVariable()) return;
            }
            try
            {
                if (_isEdited)
                {
                    // Second receivable row (skip 1) that names this journal as master. That row,
                    // its cash-receipt row and its journal are blanked below, along with the lines
                    // of the check-in's own journal.
                    string resultHutangPiutang = FirebirdAccess.GetFieldResult(" select first 1 skip 1 indexjurnal from h_hutangpiutang where masterjurnal=" + apAddText(_GenjurID), "indexjurnal");
                   
                    List<string> strListDelete = new List<string>();

                    //delete jurnal hutang 
                    DataTable dt = FirebirdAccess.GetDataTable("SELECT * FROM H_HUTANGPIUTANG where indexjurnal in (select noindex from genjur where keltrans in(100, 101)) and masterjurnal=" + apAddText(_GenjurID));
                    // The same blanking as in HapusCheckin, applied to journals of KELTRANS 100
                    // and 101 that hang off this check-in's journal.
                    foreach (DataRow dr in dt.Rows)
                    {
                        strListDelete.Add("update h_hutangpiutang set IDCHECKIN=null, ishutang=null, indexjurnal=null,masterjurnal=null, total=null, cicilan=null, sisa=null " +
                                                "where indexjurnal=" + apAddText(dr["indexjurnal"].ToString()) + ";");
                        strListDelete.Add("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null, lastupdate=null " +
                                        "where noindex=" + apAddText(dr["indexjurnal"].ToString()) + ";");
                        strListDelete.Add("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null " +
                                        "where genjurid= " + apAddText(dr["indexjurnal"].ToString()) + ";");
                        strListDelete.Add("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null " +
                                        "where genjurid= " + apAddText(dr["indexjurnal"].ToString()) + ";");
                        strListDelete.Add("update kasmasuk set nojurnal=null, IDCHECKIN=null, jumlah=null where nojurnal="
                                        + apAddText(dr["indexjurnal"].ToString()) + ";");

                    }

                    //update hutang piutang berdasarkan genjurid checkin
                    strListDelete.Add("update h_hutangpiutang set IDCHECKIN=null, ishutang=null, indexjurnal=null,masterjurnal=null, total=null, cicilan=null, sisa=null " +
                                            "where indexjurnal=" + apAddText(resultHutangPiutang) + ";");
                    strListDelete.Add("update h_hutangpiutang set IDCHECKIN=null, ishutang=null, indexjurnal=null,masterjurnal=null, total=null, cicilan=null, sisa=null " +
                                            "where indexjurnal=" + apAddText(_GenjurID) + ";");
                    //update kasmasuk berdasarkan genjurid checkin
                    strListDelete.Add("update kasmasuk set nojurnal=null, IDCHECKIN=null, jumlah=null where nojurnal=" + apAddText(resultHutangPiutang) + ";");
                    strListDelete.Add("update genjur set keltrans=-1, deptid=null, tanggal=null, noref=null, isedited=null, userinput=null, isposted=null, ispending=null where noindex=" + apAddText(resultHutangPiutang) + ";");
                    strListDelete.Add("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= " + apAddText(_GenjurID) + ";");
                    strListDelete.Add("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= " + apAddText(_GenjurID) + ";");
                    // The check-in's journal row itself is kept and marked as edited by the
                    // current user; only its lines are cleared.
                    strListDelete.Add("Update genjur set ISEDITED ='T', USEREDIT=" + apAddText(Variables.AppUserID) + " where noindex=" + apAddText(_GenjurID) + ";");
                     

                    //create query bttch delete string strListDelete
                    string SQLdelete = "";

                    foreach (string st in strListDelete)
                    {
                        string stString = st;
                        SQLdelete = SQLdelete + stString;
                    }

                    if (SQLdelete != "") FirebirdAccess.RunSQLScript(SQLdelete);

                }

                // Validate pushes pending control edits into the bound rows. The journal header is
                // written before the check-in row, which carries its key in GENJURID.
                this.Validate();
                this.gENJURBindingSource.EndEdit();
                gENJURTableAdapter.Update(dS_HotelTransaction.GENJUR);

                this.hCHECKINBindingSource.EndEdit();
                this.h_CHECKINTableAdapter.Update(this.dS_HotelTransaction.H_CHECKIN);

                // Clears isposted after the adapter has written the row with the ISPOSTED value of
                // 1 set in SaveVariable.
                FirebirdAccess.RunQuery("update genjur set isposted=0 where noindex = " + apAddText(_GenjurID));
                // The reserved number is now used, so the closing handler must not hand it back.
                _Nojurnal = 0;

                if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?", "Konfirmasi",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Validate();
                    // AddNew raises the journal AddingNew handler, which reserves a new number and
                    // also adds a fresh check-in row before the controls are refreshed.
                    this.gENJURBindingSource.AddNew();
                    SetDefaultValue();
                    dgvDetailRoom.Rows.Clear();
                    txtNama.Focus();
                }
                else
                {
                    this.Close();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// A new check-in adds a journal row, whose AddingNew handler also adds the check-in row.
        /// An existing one fills the journal by _GenjurID and the check-in by _idCheckin. A load
        /// failure closes the form and skips SetDefaultValue; an AddNew failure only shows a
        /// message and still falls through to it.
        /// </summary>
        private void frmCheckIn_Shown(object sender, EventArgs e)
        {
            
            try
            {
                if (_isEdited == false)
                {
                    try
                    {
                        this.Validate();
                        gENJURBindingSource.EndEdit();
                        gENJURBindingSource.AddNew();

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    gENJURTableAdapter.Fill(dS_HotelTransaction.GENJUR, _GenjurID); 
                    LoadDefaultCheckin();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
                return;
            }
         
                SetDefaultValue();
          
        }

        /// <summary>
        /// Builds the new journal row here instead of letting the binding source create one. It
        /// reserves the next number for kind 100 and builds the key from the department and table
        /// counter. The reference is CI followed by the formatted number.
        /// </summary>
        private void gENJURBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            _Nojurnal = MyFunction.GetNomorRef(100);

            int indextable = FirebirdAccess.GetTableIDProc("GENJUR");
            DataView view = (DataView)this.gENJURBindingSource.List;
            DataRowView row = view.AddNew();
            row["Noindex"] = Variables.DefaultDept + "-" +indextable;
            row["INDEXTABLE"] = indextable;
            row["DEPTID"] = Variables.DefaultDept;
            row["TANGGAL"] = System.DateTime.Now;
            row["NOREF"] = "CI" + MyFunction.GetNoJurnal(_Nojurnal, "000000");
            row["KELTRANS"] = 100;
            row["ISEDITED"] = "F";
            row["USERINPUT"] = Variables.AppUserID;
            e.NewObject = row;
            // MoveLast makes the new journal row current, so the bound controls and later Current
            // reads see it.
            this.gENJURBindingSource.MoveLast();

            // Must be set before the check-in AddNew below, because that handler copies it into
            // the new row's GENJURID.
            _GenjurID = Variables.DefaultDept + "-" + indextable;

            hCHECKINBindingSource.AddNew();
        }

        /// <summary>
        /// Builds the new check-in row with the current journal key, now as both check-in and
        /// check-out, zero amounts and empty guest fields. It also sets the default accounts for
        /// cash, other fees, discount and deposit. The new key becomes _idCheckin, which grid rows
        /// added later store.
        /// </summary>
        private void hCHECKINBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            int indextable = FirebirdAccess.GetTableIDProc("H_CHECKIN");
            DataView view = (DataView)this.hCHECKINBindingSource.List;
            DataRowView row = view.AddNew();
            row["Noindex"] = Variables.DefaultDept + "-" + indextable;
            row["INDEXTABLE"] = indextable;
            row["GENJURID"] = _GenjurID;

            row["CHECKIN"] = DateTime.Now;
            row["CHECKOUT"] = DateTime.Now;

            row["idsalesman"] = null;

            row["ISCHECKOUT"] = 0;
            row["AKUNCHECKIN"] = AkunPenting.AkunHotelKasCheckin;
            row["AKUNBIAYA"] = AkunPenting.AkunOngkosKirimPenjualan;
            row["AKUNDISKON"] = AkunPenting.AkunDiskonPenjualan;
            row["AKUNDEPOSIT"] = AkunPenting.AkunHotelDeposit;

            // Unlike the other nights calculations, this one has no minimum of one, so equal dates
            // store 0; SaveVariable writes the clamped value before saving.
            row["TOTALDAY"] = Convert.ToInt32((txtTglCheckout.Value.Date - txtTglCheckin.Value.Date).TotalDays);

            row["KODEBOOKING"] = null;
            row["NAMATAMU"] = null;
            row["ALAMAT"] = null;
            row["NO_TELP"] = null;
            row["EMAIL"] = null;

            row["TAMUINFO"] = null;
            row["KETERANGAN"] = null;

            row["IDSALESMAN"] = null;

            row["DEPOSIT"] = 0;
            row["TOTAL_BIAYA"] = 0;

            row["DISKON_NOMINAL"] = 0;
            row["TOTAL_PAJAK"] = 0;
            row["TOTAL_SERVICE"] = 0;

            row["TOTAL_CHECKIN"] = 0;
            e.NewObject = row;
            // MoveLast makes the new check-in row current for the bound controls and
            // SetDefaultValue.
            this.hCHECKINBindingSource.MoveLast();

            _idCheckin = Variables.DefaultDept + "-" + indextable;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by double-click and Enter, and driven by the current cell's column. NAMAROOM
        /// picks a room and fills the current row from the room, its type, tax and service. PAJAK
        /// and SERVICE pick a code and its key for that row. After a room pick the current cell is
        /// still in NAMAROOM, so only one of the three branches acts.
        /// </summary>
        private void GridDoubleClik()
        {
            if (dgvDetailRoom.CurrentCell.OwningColumn.Name == "NAMAROOM")
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDaftarRoom(1);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // The join returns at most one room, and none when the room lacks a matching
                    // type, tax or service; in that case no cells are filled.
                    DataTable dt = FirebirdAccess.GetDataTable("select first 1 skip 0 r.*, rt.nama as roomtype, p.KODEPAJAK as pajak, s.kode as service from H_ROOMDATA r, " +
                                                               "H_ROOMTIPE rt, pajak p, h_service s where r.idpajak = p.noindex and r.idservice=s.noindex and " +
                                                               "r.IDROOMTIPE = rt.noindex and r.noindex= " + apAddText(Data_Master.frmDataPopUp.resultKey));
                    BriviVan.MDataGridView.AddRowForNewRow(dgvDetailRoom);
                    foreach (DataRow dr in dt.Rows)
                    {
                        int TotalDay = Convert.ToInt32((txtTglCheckout.Value.Date - txtTglCheckin.Value.Date).TotalDays);
                        if (TotalDay == 0) TotalDay = 1;

                        dgvDetailRoom["IDCHECKIN", dgvDetailRoom.CurrentRow.Index].Value = _idCheckin;
                        dgvDetailRoom["IDROOM", dgvDetailRoom.CurrentRow.Index].Value = dr["noindex"];
                        dgvDetailRoom["TOTALDAY", dgvDetailRoom.CurrentRow.Index].Value = TotalDay;
                        dgvDetailRoom["TOTALEXTRABED", dgvDetailRoom.CurrentRow.Index].Value = 0;
                        dgvDetailRoom["HARGA", dgvDetailRoom.CurrentRow.Index].Value = Convert.ToDouble(dr["TARIF"]);
                        dgvDetailRoom["DISKON_PERSEN", dgvDetailRoom.CurrentRow.Index].Value = 0;
                        dgvDetailRoom["DISKON_NOMINAL", dgvDetailRoom.CurrentRow.Index].Value = 0;
                        
                        dgvDetailRoom["IDSERVICE", dgvDetailRoom.CurrentRow.Index].Value = dr["IDSERVICE"];
                        dgvDetailRoom["SERVICE", dgvDetailRoom.CurrentRow.Index].Value = dr["SERVICE"];

                        dgvDetailRoom["IDPAJAK", dgvDetailRoom.CurrentRow.Index].Value = dr["IDPAJAK"];
                        dgvDetailRoom["PAJAK", dgvDetailRoom.CurrentRow.Index].Value = dr["pajak"];

                        
                        dgvDetailRoom["HARGAEXTRABED", dgvDetailRoom.CurrentRow.Index].Value = Convert.ToDouble(dr["TARIF_EXTRABED"]);
                        dgvDetailRoom["NAMAROOM", dgvDetailRoom.CurrentRow.Index].Value = dr["nama"];
                        dgvDetailRoom["ROOMTYPE", dgvDetailRoom.CurrentRow.Index].Value = dr["roomtype"];

                        // The room's tax and service are set after its last watched column.
                        HitungTotal();
                    }
                }
            }

            if (dgvDetailRoom.CurrentCell.OwningColumn.Name == "PAJAK")
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDataPajak();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    DataTable dt = FirebirdAccess.GetDataTable("select * from pajak where noindex=" + apAddText(Data_Master.frmDataPopUp.resultKey));
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The code goes into the visible cell and the key into the hidden IDPAJAK,
                        // which HitungTotal uses to look up the rate.
                        dgvDetailRoom.CurrentCell.Value = dr["KODEPAJAK"];
                        dgvDetailRoom["IDPAJAK", dgvDetailRoom.CurrentRow.Index].Value = dr["noindex"];
                        HitungTotal();
                    }
                }
            }

            if (dgvDetailRoom.CurrentCell.OwningColumn.Name == "SERVICE")
            {
                frm.DataPopUp = new Data_Master.frmDataPopUp();
                frm.DataPopUp.RunDaftarService();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    DataTable dt = FirebirdAccess.GetDataTable("select * from h_service where noindex=" + apAddText(Data_Master.frmDataPopUp.resultKey));
                    foreach (DataRow dr in dt.Rows)
                    {
                        dgvDetailRoom.CurrentCell.Value = dr["kode"];
                        dgvDetailRoom["IDSERVICE", dgvDetailRoom.CurrentRow.Index].Value = dr["noindex"];
                        HitungTotal();
                    }
                }
            }
        }

        private void dgvDetailRoom_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
            GridDoubleClik();
        }

        /// <summary>
        /// Removes the current grid row after confirmation; with no current row the index falls
        /// back to 0. Nothing happens when the grid holds only its new-row line, or when the row
        /// has no IDCHECKIN, which also covers that empty line.
        /// </summary>
        private void btnHapusBaris_Click(object sender, EventArgs e)
        {
            int index = 0;
            try
            {
                index = dgvDetailRoom.CurrentRow.Index;
            }
            catch
            {
                index = 0;
            }

            if (dgvDetailRoom.Rows.Count <= 1)
                return;

            if (dgvDetailRoom.Rows[index].Cells["IDCHECKIN"].Value == null)
                return;

            if (MessageBox.Show("Apakah anda yakin menghapus '" + dgvDetailRoom.Rows[index].Cells["NAMAROOM"].Value.ToString() + "' ??",
                "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removing a row does not fire CellValueChanged, so the totals are recomputed
                // here.
                dgvDetailRoom.Rows.RemoveAt(index);
                HitungTotal();
            }

        }

        /// <summary>
        /// Picks a card with the popup in mode 2 and keeps its key in the text box's Tag, showing
        /// the card's name. The key is also written straight into the current check-in row's
        /// IDSALESMAN.
        /// </summary>
        private void btnSalesman_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtSalesman.Tag = Data_Master.frmDataPopUp.resultKey;
                txtSalesman.Text = FirebirdAccess.MyLookup("nama", "cards", "noindex", txtSalesman.Tag.ToString());
                (hCHECKINBindingSource.Current as DataRowView)["IDSALESMAN"] = Data_Master.frmDataPopUp.resultKey;
            }
        }

        /// <summary>
        /// Fills the guest fields and dates from a chosen booking and rebuilds the grid from that
        /// booking's lines. Pax comes from the booking line; the rate, extra-bed rate, tax and
        /// service come from the room.
        /// </summary>
        private void btnCariBooking_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDaftarBooking();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                DataTable dt = FirebirdAccess.GetDataTable("select b.* from H_BOOKING b where b.noindex=" + apAddText(Data_Master.frmDataPopUp.resultKey));
                foreach (DataRow dr in dt.Rows)
                {
                    // Before the text box is overwritten, the booking whose code it still holds
                    // gets status 1 again, the value HapusCheckin also writes. Switching bookings
                    // therefore releases the one picked before.
                    FirebirdAccess.RunQuery("update H_BOOKING set IDBOOKINGSTATUS=1 where kode=" + apAddText(txtKode.Text));

                    txtKode.Text = dr["kode"].ToString();
                    txtNama.Text = dr["NAMA"].ToString();
                    txtEmail.Text = dr["EMAIL"].ToString();
                    txtTelp.Text = dr["NO_TELP"].ToString();
                    txtAlamat.Text = dr["ALAMAT"].ToString();

                    txtTglCheckin.Value = Convert.ToDateTime(dr["CHECKIN"]);
                    txtTglCheckout.Value = Convert.ToDateTime(dr["CHECKOUT"]);
                }

                // Cleared after the dates are set, so the nights that the pickers' ValueChanged
                // handler wrote into the old rows are discarded.
                dgvDetailRoom.Rows.Clear();

                DataTable dt2 = FirebirdAccess.GetDataTable("select * from H_BOOKING_DETAIL where idbooking="
                                                           + apAddText(Data_Master.frmDataPopUp.resultKey));
                foreach (DataRow dr in dt2.Rows)
                {
                    DataTable dt3 = FirebirdAccess.GetDataTable("select first 1 skip 0 r.*, rt.nama as roomtype, p.KODEPAJAK as pajak, s.kode as service from H_ROOMDATA r, " +
                                                               "H_ROOMTIPE rt, pajak p, h_service s where r.idpajak = p.noindex and r.idservice=s.noindex and " +
                                                               "r.IDROOMTIPE = rt.noindex and r.noindex= " + apAddText(dr["idroom"].ToString()));
                    foreach (DataRow dr2 in dt3.Rows)
                    {
                        int TotalDay = Convert.ToInt32((txtTglCheckout.Value.Date - txtTglCheckin.Value.Date).TotalDays);
                        if (TotalDay == 0) TotalDay = 1;

                        dgvDetailRoom.Rows.Add();

                        // Rows.Add puts the new row just above the grid's new-row line, so its
                        // index is Rows.Count - 2. After the first Add the count is 2 and the row
                        // is 0.
                        dgvDetailRoom["IDCHECKIN", dgvDetailRoom.Rows.Count - 2].Value = _idCheckin;
                        dgvDetailRoom["IDROOM", dgvDetailRoom.Rows.Count - 2].Value = dr2["noindex"];
                        dgvDetailRoom["TOTALDAY", dgvDetailRoom.Rows.Count - 2].Value = TotalDay;
                        dgvDetailRoom["TOTALEXTRABED", dgvDetailRoom.Rows.Count - 2].Value = 0;
                        dgvDetailRoom["JUMLAH_TAMU", dgvDetailRoom.Rows.Count - 2].Value = MyConvert.ToInt32(dr["jumlah_tamu"].ToString());
                        dgvDetailRoom["HARGA", dgvDetailRoom.Rows.Count - 2].Value = Convert.ToDouble(dr2["TARIF"]);
                        dgvDetailRoom["DISKON_PERSEN", dgvDetailRoom.Rows.Count - 2].Value = 0;
                        dgvDetailRoom["DISKON_NOMINAL", dgvDetailRoom.Rows.Count - 2].Value = 0;

                        dgvDetailRoom["IDSERVICE", dgvDetailRoom.Rows.Count - 2].Value = dr2["IDSERVICE"];
                        dgvDetailRoom["SERVICE", dgvDetailRoom.Rows.Count - 2].Value = dr2["SERVICE"];

                        dgvDetailRoom["IDPAJAK", dgvDetailRoom.Rows.Count - 2].Value = dr2["IDPAJAK"];
                        dgvDetailRoom["PAJAK", dgvDetailRoom.Rows.Count - 2].Value = dr2["pajak"];

                        dgvDetailRoom["HARGAEXTRABED", dgvDetailRoom.Rows.Count - 2].Value = Convert.ToDouble(dr2["TARIF_EXTRABED"]);
                        
                        dgvDetailRoom["NAMAROOM", dgvDetailRoom.Rows.Count - 2].Value = dr2["nama"];
                        dgvDetailRoom["ROOMTYPE", dgvDetailRoom.Rows.Count - 2].Value = dr2["roomtype"];

                    }
                }

                // The last room's tax and service are set after its last watched column.
                HitungTotal();
            }
        }

        /// <summary>
        /// Sums TOTAL, tax, service and deposit over every row except the new-row line, then writes
        /// the footer labels and the grand total. Rates come from the PAJAK and H_SERVICE tables by
        /// the row's hidden keys, one lookup each per row. An exception, such as a row with no
        /// TOTAL yet, ends the pass silently before any label is written.
        /// </summary>
        private void HitungTotal()
        {
            try
            {
                TotalSubPenjualan = 0;
                TotalPajak = 0;
                TotalService = 0;
                TotalDeposit = 0;
              
                for (int t = 0; t < dgvDetailRoom.Rows.Count - 1; t++)
                {
                    string IDPajak = Convert.ToString(dgvDetailRoom["IDPAJAK", t].Value);
                    string IDService = Convert.ToString(dgvDetailRoom["IDSERVICE", t].Value);

                    TotalSubPenjualan += MyConvert.ToDouble(dgvDetailRoom["TOTAL", t].Value.ToString());

                    double PersenPajak = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "noindex", IDPajak));
                    double PersenService = MyConvert.ToDouble(FirebirdAccess.MyLookup("PERSENSERVICE", "H_SERVICE", "noindex", IDService));
                    double subTotal = Convert.ToDouble(dgvDetailRoom["TOTAL", t].Value);
                   
                   
                    if (isHargaJualIncTaxService)
                    {
                        // Inclusive prices: the tax part of a row is total minus total / (1 +
                        // rate/100), so 1100000 at 10% gives 1100000 - 1000000 = 100000. Service
                        // is taken from the same full total on its own, not after the tax is
                        // removed.
                        TotalPajak +=  subTotal - (subTotal / ((100 + PersenPajak) / 100));
                        TotalService +=  subTotal - (subTotal / ((100 + PersenService) / 100));
                    }
                    else
                    {
                        // Exclusive prices: tax and service are each the rate applied to the row
                        // total, so 1000000 at 10% tax and 5% service gives 100000 and 50000.
                        TotalPajak += (subTotal) * (PersenPajak / 100);
                        TotalService += (subTotal) * (PersenService / 100);
                    }

                    TotalDeposit += MyConvert.ToDouble(dgvDetailRoom["DEPOSIT", t].Value);

                }

                txtSubTotal.Text = MyFunction.FormatCurr(TotalSubPenjualan);
                txtTotalDeposit.Text = MyFunction.FormatCurr(TotalDeposit);
                txtTotalPajak.Text = MyFunction.FormatCurr(TotalPajak);
                txtTotalService.Text = MyFunction.FormatCurr(TotalService);

                // The grand total adds other fees and subtracts the nominal discount. With
                // inclusive prices, tax and service are already inside the sub total. Otherwise
                // they are added: 1000000 + 100000 + 50000 + 20000 - 10000 = 1160000.
                if (isHargaJualIncTaxService)
                {
                    txtTotalCheckin.Text = MyFunction.FormatCurr((TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text))
                    - MyConvert.ToDouble(txtDiskonNominal.Text));
                }
                else
                {
                    txtTotalCheckin.Text = MyFunction.FormatCurr(TotalSubPenjualan + TotalPajak + TotalService + MyConvert.ToDouble(txtBiayaLain.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                }

            }

            catch
            {
            }
        }

        /// <summary>
        /// Only the listed input columns trigger a recompute; TOTAL and the lookup columns do not.
        /// Any conversion error, for example text in a number cell or a DBNull from the database,
        /// leaves the row's TOTAL as it was and skips the footer update.
        /// </summary>
        private void dgvDetailRoom_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvDetailRoom.Columns["JUMLAH_TAMU"].Index
                    || e.ColumnIndex == dgvDetailRoom.Columns["HARGA"].Index
                    || e.ColumnIndex == dgvDetailRoom.Columns["DISKON_PERSEN"].Index
                    || e.ColumnIndex == dgvDetailRoom.Columns["DISKON_NOMINAL"].Index
                    || e.ColumnIndex == dgvDetailRoom.Columns["TOTALEXTRABED"].Index 
                    || e.ColumnIndex == dgvDetailRoom.Columns["TOTALDAY"].Index
                    || e.ColumnIndex == dgvDetailRoom.Columns["DEPOSIT"].Index)
                {

                    int TotalDay = Convert.ToInt32((txtTglCheckout.Value.Date - txtTglCheckin.Value.Date).TotalDays);
                    if (TotalDay == 0) TotalDay = 1;

                    // Row total is ((rate + extra-bed rate x extra beds) x (1 - percent discount
                    // / 100) - nominal discount) x nights. For example, with no percent discount,
                    // (500000 + 150000 x 1 - 50000) x 3 = 1800000. Nights come from the date
                    // pickers, not from the TOTALDAY cell. TOTAL is not a
                    // watched column, so writing it does not re-enter this handler.
                    dgvDetailRoom["TOTAL", e.RowIndex].Value = ((Convert.ToDouble(dgvDetailRoom["HARGA", e.RowIndex].Value)
                        + Convert.ToDouble(dgvDetailRoom["HARGAEXTRABED", e.RowIndex].Value) * Convert.ToDouble(dgvDetailRoom["TOTALEXTRABED", e.RowIndex].Value))
                        * (1 - Convert.ToDouble(dgvDetailRoom["DISKON_PERSEN", e.RowIndex].Value) / 100)
                        - Convert.ToDouble(dgvDetailRoom["DISKON_NOMINAL", e.RowIndex].Value)) * TotalDay;


                    // Every watched edit recomputes all footer totals, with two database lookups
                    // per row.
                    HitungTotal();
                }
            }
            catch
            {
 
            }
        }

        private void dgvDetailRoom_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Commits the edit as soon as cell content is clicked, so the value is stored and
        /// CellValueChanged runs without waiting for the cell to lose focus.
        /// </summary>
        private void dgvDetailRoom_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvDetailRoom.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Display only: the rate, both discounts and the deposit are shown as absolute values in
        /// the currency format, so a negative value appears without its sign. The stored value is
        /// unchanged, and any failure leaves the cell's usual formatting.
        /// </summary>
        private void dgvDetailRoom_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            #region Current Code
            
            try
            {
                if (e.ColumnIndex == dgvDetailRoom.Columns["HARGA"].Index
                || e.ColumnIndex == dgvDetailRoom.Columns["DISKON_PERSEN"].Index
                || e.ColumnIndex == dgvDetailRoom.Columns["DISKON_NOMINAL"].Index
                || e.ColumnIndex == dgvDetailRoom.Columns["DEPOSIT"].Index)
                {
                    try
                    {
                        e.Value = Math.Abs(MyConvert.ToDouble(e.Value.ToString())).ToString(MyFunction.FormatCurr());
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
 

            #endregion
           
        }

        /// <summary>
        /// Shared by the other-fee, nominal-discount and percent-discount boxes. On leaving a box,
        /// its text is parsed and rewritten in the currency format, which also fires TextChanged
        /// for the first two.
        /// </summary>
        private void txtBiayaLain_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox btn = (TextBox)sender;
            btn.Text = MyFunction.FormatCurr(MyConvert.ToDouble(btn.Text));
        }

        /// <summary>
        /// Shared by the other-fee and nominal-discount boxes. It rebuilds the grand total with the
        /// same formula as HitungTotal, but from the totals cached by HitungTotal's last pass.
        /// </summary>
        private void txtBiayaLain_TextChanged(object sender, EventArgs e)
        {
            if (isHargaJualIncTaxService)
                txtTotalCheckin.Text = MyFunction.FormatCurr((TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text))
                    - MyConvert.ToDouble(txtDiskonNominal.Text));
            else
                txtTotalCheckin.Text = MyFunction.FormatCurr(TotalSubPenjualan + TotalPajak + TotalService + MyConvert.ToDouble(txtBiayaLain.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
        }

        /// <summary>
        /// Shared by both date pickers. Writing TOTALDAY, a watched column, fires CellValueChanged
        /// for each row, which recomputes that row's TOTAL and the footer.
        /// </summary>
        private void txtTglCheckin_ValueChanged(object sender, EventArgs e)
        {
            int TotalDay = Convert.ToInt32((txtTglCheckout.Value.Date - txtTglCheckin.Value.Date).TotalDays);
            if (TotalDay == 0) TotalDay = 1;

            for (int i = 0; i < dgvDetailRoom.Rows.Count - 1; i++)
            {
                dgvDetailRoom["TOTALDAY", i].Value = TotalDay;
            }
        }

        private void dgvDetailRoom_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the same pickers as a double-click on the current cell.
            if (e.KeyData == Keys.Return)
                 GridDoubleClik();
        }

        /// <summary>
        /// The rate column is editable only while special price is checked, and CekSebelumSimpan
        /// then requires a remark.
        /// </summary>
        private void cbSpesialPrice_CheckedChanged(object sender, EventArgs e)
        {
            
            if (cbSpesialPrice.Checked)
                dgvDetailRoom.Columns["HARGA"].ReadOnly = false;
            else
                dgvDetailRoom.Columns["HARGA"].ReadOnly = true;

        }

        private void gENJURBindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void frmCheckIn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // For a new check-in, the number reserved in the journal AddingNew handler is passed
            // back with kind 100 when the form closes unsaved; a saved one is cleared to 0.
            if (_isEdited == false && _Nojurnal != 0)
                MyFunction.InsertNoJurgal(100, _Nojurnal);
        }

    }
}
