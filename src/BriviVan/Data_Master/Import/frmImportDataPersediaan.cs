/*
 * Lets a user fill a grid with stock-item rows and write them to the database in one of three
 * formats chosen in cbFormatImport: new items, item locations, or new items linked to a supplier
 * and salesmen. RunImportPersediaan or a change of format rebuilds the grid columns through
 * SetDataGrid, and loading a CSV file replaces them with the file's own columns. On Import,
 * btnSimpan_Click clears strErrorImport, opens the loading form that every import method requires,
 * and runs the method for the selected index. It then shows the collected errors or a completion
 * message. Each import reads cells by index and builds its SQL as text, sent in batches plus one
 * final script.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


using System.Data.OleDb;
using System.Data.SqlClient;
using System.Management;
using System.IO;


using FastReport.Design.StandardDesigner;
using FastReport;
using static BriviVan.Reporting;

namespace BriviVan.Data_Master.Import
{
    /// <summary>
    /// Imports stock items from the grid in one of three formats chosen in cbFormatImport. Rows
    /// that fail are collected in strErrorImport and shown at the end.
    /// </summary>
    public class frmImportDataPersediaan : frmStandar
    {
        /// <summary>
        /// Each message is followed by a separate NewLine entry. The list is cleared at the start
        /// of every import and joined into one text for FrmError.
        /// </summary>
        List<string> strErrorImport = new List<string>();

        private Panel panel4;
        private Button button1;
        private Button btnBatal;
        private Button btnSimpan;
        /// <summary>
        /// Holds the tables built from loaded CSV files; button2_Click passes it to
        /// DataTableToDataSet, and the grid reaches its Table1 through bs.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Sits between ds and the grid, so the grid shows whichever table DataMember names; its
        /// Filter is reset on every CSV load.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteCtrlVToolStripMenuItem;
        /// <summary>
        /// The single source for every import: rows are read from here by cell index, whether they
        /// were typed, pasted or loaded from a CSV file.
        /// </summary>
        private DataGridView dgv;
        /// <summary>
        /// Design-time column that disappears as soon as SetDataGrid or a CSV load clears the
        /// columns.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private Button button2;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem hapusBarisToolStripMenuItem;
        /// <summary>
        /// Its item order fixes the format numbers 0, 1 and 2 that SetDataGrid and btnSimpan_Click
        /// switch on, so both switches must follow any reordering of the items.
        /// </summary>
        private ComboBox cbFormatImport;
        private Label label1;
        /// <summary>
        /// Container for designer components such as the context menu; it is released in Dispose.
        /// </summary>
        private IContainer components = null;

        public frmImportDataPersediaan()
        {
            // SetLayout walks the control tree, so the controls must exist first.
            InitializeComponent();
            SetLayout(this);
        }

        /// <summary>
        /// Recurses through all nested controls. Labels become transparent and go behind their
        /// siblings, and grids get the shared list configuration.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // Variables.AppThemes supplies the theme folder; because SetLayout recurses, this
            // assignment repeats for every control visited, each time with a new Bitmap.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            // The children are copied to an array first because SendToBack reorders the live
            // Controls collection, and enumerating that collection while it changes would break
            // the loop.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                // The exact-type test means subclasses of Label or DataGridView are not matched
                // and keep their own look.
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = Color.Transparent;
                    c.SendToBack();
                }
                //Jika User Menggunakan DataGridView
                if (c.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)c;
                    ComponentConfig.DataGridView_List(dgv);
                }

                // Recursion goes into every child, including the ones just styled, so labels and
                // grids nested inside panels are reached too.
                SetLayout(c);
            }
        }

        #region Set Format CVS

        /// <summary>
        /// Import reads cells by position, not by name. For this format 0=KODE, 1=NAMA, 2=SATUAN,
        /// 3=KELOMPOK, 4=HARGAJUAL, 5=HARGABELI, 6=KETERANGAN, so reordering these Add calls
        /// changes what gets imported.
        /// </summary>
        void SetGridPersediaanSimple(DataGridView dgv)
        {
            // Column names double as keys for the settings below and for the KODE lookup in
            // hapusBarisToolStripMenuItem_Click; the header texts are only shown to the user.
            dgv.Columns.Add("KODE", "Kode Barang");
            dgv.Columns.Add("NAMA", "Nama Barang");
            dgv.Columns.Add("SATUAN", "Satuan");
            dgv.Columns.Add("KELOMPOK", "Kelompok");
            dgv.Columns.Add("HARGAJUAL", "HargaJual");
            dgv.Columns.Add("HARGABELI", "Harga Beli");
            dgv.Columns.Add("KETERANGAN", "Keterangan");

            // With AutoSizeColumnsMode set to Fill, these weights are shares of the width: they
            // sum to 950, so NAMA gets 200/950, about 21 percent, and KODE about 11 percent.
            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 200;
            dgv.Columns["SATUAN"].FillWeight = 100;
            dgv.Columns["KELOMPOK"].FillWeight = 100;
            dgv.Columns["HARGAJUAL"].FillWeight = 150;
            dgv.Columns["HARGABELI"].FillWeight = 150;
            dgv.Columns["KETERANGAN"].FillWeight = 150;

            // Cells stay editable so values can be typed, or pasted through the context menu,
            // before the import runs.
            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["SATUAN"].ReadOnly = false;
            dgv.Columns["KELOMPOK"].ReadOnly = false;
            dgv.Columns["HARGAJUAL"].ReadOnly = false;
            dgv.Columns["HARGABELI"].ReadOnly = false;
            dgv.Columns["KETERANGAN"].ReadOnly = false;

            //Set Format
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            // Format and alignment only change how the price is shown; the import converts each
            // cell's Value on its own.
            dgv.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Purchase price gets the same currency display and right alignment as the selling
            // price.
            dgv.Columns["HARGABELI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["HARGABELI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGABELI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        /// <summary>
        /// Import reads 0=KODE as the item to update, 2=LOKASI as the location code, and 1=NAMA
        /// only for the error message.
        /// </summary>
        void SetGridImportLokasiBarang(DataGridView dgv)
        {
            // LOKASI holds a location code that ImportLokasiBarang resolves against
            // INV_LOCATION.KODELOKASI; NAMA is only used to name the item in error messages.
            dgv.Columns.Add("KODE", "Kode Barang");
            dgv.Columns.Add("NAMA", "Nama Barang");
            dgv.Columns.Add("LOKASI", "Kode Lokasi");           
  
            // Weights 100, 200 and 100 give NAMA half of the filled width and each code column a
            // quarter.
            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 200;
            dgv.Columns["LOKASI"].FillWeight = 100;  

            // All three cells stay editable so codes can be typed or pasted.
            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["LOKASI"].ReadOnly = false;        
  
        }

        /// <summary>
        /// Columns 0 to 6 match the simple format. 7=KODE_SUPPLIER, 8=KODE_SALESMAN_BELI and
        /// 9=KODE_SALESMAN_JUAL are read by position in ImportDataPersediaanSupplier.
        /// </summary>
        void SetGridPersediaanSupplier(DataGridView dgv)
        {
            // The first seven columns repeat the simple format in the same order, so data laid out
            // for format 0 fills columns 0 to 6 here unchanged.
            dgv.Columns.Add("KODE", "Kode Barang");
            dgv.Columns.Add("NAMA", "Nama Barang");
            dgv.Columns.Add("SATUAN", "Satuan");
            dgv.Columns.Add("KELOMPOK", "Kelompok");
            dgv.Columns.Add("HARGAJUAL", "HargaJual");
            dgv.Columns.Add("HARGABELI", "Harga Beli");
            dgv.Columns.Add("KETERANGAN", "Keterangan");
            dgv.Columns.Add("KODE_SUPPLIER", "Kode Supplier");
            dgv.Columns.Add("KODE_SALESMAN_BELI", "Kode Salesman Beli");
            dgv.Columns.Add("KODE_SALESMAN_JUAL", "Kode Salesman Jual");

            // The ten weights sum to 875; NAMA at 150 takes about 17 percent and each column
            // weighted 75 about 9 percent.
            dgv.Columns["KODE"].FillWeight = 75;
            dgv.Columns["NAMA"].FillWeight = 150;
            dgv.Columns["SATUAN"].FillWeight = 75;
            dgv.Columns["KELOMPOK"].FillWeight = 100;
            dgv.Columns["HARGAJUAL"].FillWeight = 75;
            dgv.Columns["HARGABELI"].FillWeight = 75;
            dgv.Columns["KETERANGAN"].FillWeight = 100;
            dgv.Columns["KODE_SUPPLIER"].FillWeight = 75;
            dgv.Columns["KODE_SALESMAN_BELI"].FillWeight = 75;
            dgv.Columns["KODE_SALESMAN_JUAL"].FillWeight = 75;

            // Every column, including the three link codes, stays editable.
            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["SATUAN"].ReadOnly = false;
            dgv.Columns["KELOMPOK"].ReadOnly = false;
            dgv.Columns["HARGAJUAL"].ReadOnly = false;
            dgv.Columns["HARGABELI"].ReadOnly = false;
            dgv.Columns["KETERANGAN"].ReadOnly = false;
            dgv.Columns["KODE_SUPPLIER"].ReadOnly = false;
            dgv.Columns["KODE_SALESMAN_BELI"].ReadOnly = false;
            dgv.Columns["KODE_SALESMAN_JUAL"].ReadOnly = false;

            //Set Format
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            // Only the two price columns get currency formatting; the supplier and salesman code
            // columns remain plain text.
            dgv.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.Columns["HARGABELI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["HARGABELI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGABELI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        /// <summary>
        /// DataSource is cleared before the columns so leftover CSV-bound columns are not kept. The
        /// cases follow the order of the cbFormatImport items; any other index leaves the grid with
        /// no columns.
        /// </summary>
        void SetDataGrid(DataGridView dgv, int format)
        {
            // Turning ReadOnly off here keeps the cells editable, whatever setting the grid had
            // before.
            dgv.ReadOnly = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();
            switch (format)
            {
                case 0: SetGridPersediaanSimple(dgv); break;
                case 1: SetGridImportLokasiBarang(dgv); break;
                case 2: SetGridPersediaanSupplier(dgv); break;
            }
        }
        #endregion

        /// <summary>
        /// Setting SelectedIndex fires SelectedIndexChanged only when the index actually changes.
        /// The explicit call also builds the grid when it was already 0.
        /// </summary>
        public void RunImportPersediaan()
        {
            cbFormatImport.SelectedIndex = 0;

            SetDataGrid(dgv, cbFormatImport.SelectedIndex);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The sample path is built from Variables.appPath; a missing file is reported in a
            // message box.
            if (File.Exists(Variables.appPath + "\\CSV\\Import\\Data Master\\Import Data Persediaan.csv"))
            {
                Application.DoEvents();
            }
            else
                MessageBox.Show("File Contoh CSV Tidak ditemukan");
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. it's
        /// becomes it''s. Null stays null.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Creates a non-parent, active, level-2 account under the first parent account of class
        /// kelompok and returns the new code. The parent lookup runs twice and both must return the
        /// same row. frmDataAkun is used only for AutoCreateAccountCode and is closed even if the
        /// insert throws.
        /// </summary>
        string BuatAkun(int kelompok, string NamaAkun)
        {
            frmDataAkun frm = new frmDataAkun();
            try
            {
                // kelompok is an int and goes into the query text unquoted, so for class 4 the
                // filter reads acc_class = 4 and isparent=1.
                var acc_code = frm.AutoCreateAccountCode(kelompok, false, FirebirdAccess.GetFieldResult("select first 1 skip 0 ACC_CODE from acc where acc_class = " + kelompok.ToString() + " and isparent=1", "Acc_Code"), 2, Variables.DefaultDept);
                // The account name passes through SqlText, so a group named Men's Wear is written
                // as Men''s Wear inside the literal. The row is written as ISPARENT 0, ISACTIVE 1,
                // SALDOAWAL 0, ISKASBANK 0 and ACC_LEVEL 2, with the default currency and
                // department.
                FirebirdAccess.RunQuery("INSERT INTO ACC (ACC_CODE, ACC_NAME, ACC_CLASS, ISPARENT, PARENTACCOUNT, ISACTIVE, SALDOAWAL, CURRENCYID, DEPTID, ISKASBANK, ACC_LEVEL) VALUES ('" + acc_code + "', '" + SqlText(NamaAkun) + "', " + kelompok.ToString() + ", 0, '" + FirebirdAccess.GetFieldResult("select first 1 skip 0 ACC_CODE from acc where acc_class = " + kelompok.ToString() + " and isparent=1", "Acc_Code") + "', 1, 0, '" + Variables.DefaultCurrencyID + "', " + Variables.DefaultDept.ToString() + ", 0, 2)");
                // Callers store this code in the INVENTORY_GROUP account columns, so it must be
                // the same ACC_CODE the insert just wrote.
                return acc_code;
            }
            finally
            {
                // Runs both after the return and when the insert throws.
                frm.Close();
            }
        }

        #region Import

        /// <summary>
        /// One service call returns default ids (first location, first tax, first service) and the
        /// list of warehouses. New items take these defaults.
        /// </summary>
        private void ImportDataPersediaan()
        {
            //Generate record
            var sqlRecord = new { sqlmaster = @"select (select first 1 skip 0 noindex from INV_LOCATION) as lokasi, (SELECT first 1 SKIP 0 NOINDEX FROM PAJAK) as idpajak, (select first 1 skip 0 noindex from h_service) as idservice from rdb$database ",
    sqlgudang = @"select noindex, KODEGUDANG as kode, NAMAGUDANG as nama from gudang" };
            // Both queries travel in one JSON body to the getmultiquery service, and the reply
            // must hold a data object keyed by sqlmaster and sqlgudang. This runs outside the row
            // try, so an unparsable or incomplete reply stops the import before any row is read.
            var resultSql = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(sqlRecord), "getmultiquery"));

            // Each keyed result is turned back into a DataTable through mjson; dtGudang drives the
            // per-warehouse stock rows further down.
            var dtMaster = mjson.toDataTable((resultSql["data"]["sqlmaster"]).ToString());
            var dtGudang = mjson.toDataTable((resultSql["data"]["sqlgudang"]).ToString());

            string idLokasi = "";
            string idPajak = "";
            string idPajakPembelian = "";
            string idService = "";
            // rdb$database yields one row, so this loop sets each id once. If the table is empty
            // the ids stay empty strings.
            foreach (DataRow dr in dtMaster.Rows)
            {
                idLokasi = dr["lokasi"].ToString();
                idPajak = dr["idpajak"].ToString();
                // Purchase tax takes the same first PAJAK row as sales tax.
                idPajakPembelian = dr["idpajak"].ToString();
                idService = dr["idservice"].ToString();
            }

            // strSqlQuery collects INVENTORY inserts and strUpdateSctok the matching
            // STOCKPERGUDANG inserts, so each batch writes its items before their stock rows;
            // UjiSQlSimpan counts rows since the last flush.
            string strSqlQuery = "";
            string strUpdateSctok = "";
            int UjiSQlSimpan = 0;
            // Only passes that reach the bottom of the loop count toward the 200-row batch. Rows
            // rejected by a continue or dropped by the catch are not counted. Buffers are cleared
            // only when RunSQLScript reports success.
            for (int i = 0; i < dgv.Rows.Count - 1; i++)
            {  
                try
                {
                    // All row work happens only while frm.Loading2 is set; btnSimpan_Click creates
                    // it before dispatching.
                    if (frm.Loading2 != null)
                    {
                        // A null code cell throws on ToString() here, and the catch drops the row
                        // without adding an error message.
                        Debug.DebugTime("Import '" + dgv.Rows[i].Cells[0].Value.ToString() + "' 0");
                        // i is zero-based and the total counts every grid row, so ten data rows
                        // plus the placeholder show 0 dari 11 on the first pass.
                        frm.Loading2.lbHeader.Text = "Impor Data Persediaan - " + i.ToString() + " dari " + dgv.Rows.Count.ToString();
                        frm.Loading2.lbDetail.Text = "Impor Data Persediaan '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "'";
                        // The loop runs on the UI thread without pumping messages, so each label
                        // is repainted by hand to keep progress visible.
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();

                        // These defaults stand when the lookup returns no row or a cell is null.
                        string kode_satuan = "";
                        string kode_keLompok = "";
                        double HargaJual = 0;
                        string KodeBarang = "";
                        double HargaBeli = 0;
                        string Keterangan = "";

                        #region query old
                        // The numbered DebugTime markers 0 to 4 bracket the phases of a row:
                        // start, lookup, checks, group creation and insert building.
                        Debug.DebugTime("Import 1");
                        // One round trip fetches three scalar lookups from rdb$database: unit id,
                        // group id and an existing item code. A lookup with no match returns
                        // DBNull, and its ToString() is the empty string that the checks below
                        // test for.
                        string strqCek = @"select first 1 (select first 1 noindex from uom where kode='" + SqlText(dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "")) + "') as idsatuan, (select first 1 noindex from inventory_group where nama = '" + SqlText(dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", "")) + "') as idKelompok, (select first 1 kode from inventory where kode = '" + SqlText(dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "")) + "') as kode_barang from rdb$database ";
                        // Cells 0, 2 and 3 are already converted with ToString() while the query
                        // text is built, so a null in any of them throws before this call and the
                        // row goes to the catch with its row number.
                        DataTable dttemp = FirebirdAccess.GetDataTable(strqCek);
                        // The single rdb$database row makes this body run once; each value is
                        // taken only when its cell is non-null.
                        foreach (DataRow dr in dttemp.Rows)
                        {
                            if (dgv.Rows[i].Cells[2].Value != null)
                                kode_satuan = dr["idsatuan"].ToString();
                            if (dgv.Rows[i].Cells[3].Value != null)
                                kode_keLompok = dr["idkelompok"].ToString();
                            // The price goes through MyFunction.FormatCurr and back to double, so
                            // what is stored is the value as the currency format renders it.
                            if (dgv.Rows[i].Cells[4].Value != null)
                                HargaJual = MyConvert.ToDouble(MyFunction.FormatCurr(MyConvert.ToDouble(dgv.Rows[i].Cells[4].Value.ToString().Replace("\r", ""))));
                            if (dgv.Rows[i].Cells[0].Value != null)
                                KodeBarang = dr["kode_barang"].ToString();
                            if (dgv.Rows[i].Cells[5].Value != null)
                                HargaBeli = MyConvert.ToDouble(MyFunction.FormatCurr(MyConvert.ToDouble(dgv.Rows[i].Cells[5].Value.ToString().Replace("\r", ""))));
                            // The description is kept raw here and escaped with SqlText only when
                            // the insert is built.
                            if (dgv.Rows[i].Cells[6].Value != null)
                                Keterangan = dgv.Rows[i].Cells[6].Value.ToString().Replace("\r", "");
                        }

                        #endregion

                        Debug.DebugTime("Import 2");

                        // A unit code not found in uom rejects the row before any group or account
                        // is created for it.
                        if ((kode_satuan == ""))
                        {
                            // The message names the row by its item code; all messages are shown
                            // together once every row has been processed.
                            strErrorImport.Add("Tidak Dapat di Import Karena ID Satuan Untuk Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                            strErrorImport.Add(Environment.NewLine);
                            continue;
                        }
               
                        // An item code already in INVENTORY rejects the row. The comparison is an
                        // exact string match against the cell with carriage returns stripped.
                        if (KodeBarang == dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", ""))
                        {
                            strErrorImport.Add("Tidak Dapat di Import Karena Kode Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Telah Digunakan.");
                            strErrorImport.Add(Environment.NewLine);
                            continue;
                        }
                   
                        // A missing group gets four new ledger accounts and an INVENTORY_GROUP
                        // row. They are written at once rather than buffered, so later CSV rows
                        // naming the same group find it through the lookup above.
                        if (kode_keLompok == "")
                        {
                            //Buat Akun 
                            var noind_acc = BuatAkun(1, dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                            // With the call above, four BuatAkun calls each insert an ACC row at
                            // once: class 1 named after the group, then class 4 prefixed
                            // Pendapatan, class 5 prefixed HPP and class 4 prefixed Retur
                            // Penjualan.
                            var noind_acc_pendapatan = BuatAkun(4, "Pendapatan " + dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                            var noind_acc_hpp = BuatAkun(5, "HPP " + dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                            var noind_acc_returjual = BuatAkun(4, "Retur Penjualan " + dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));

                            // The returned NOINDEX is both the INVENTORY_GROUP key and the
                            // KELOMPOK of the item inserted below.
                            kode_keLompok = FirebirdAccess.GetTableNoindex("");
                            // Code and name of the new group both take the group cell text; the
                            // lookup above matches on nama, so the name is what later rows must
                            // repeat exactly.
                            string strKode = SqlText(dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                            string strNama = SqlText(dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                            // The group's unit and multiplier unit are the unit of the row that
                            // caused its creation, with multiplier quantity 1.
                            string strSatuan = kode_satuan;
                            string strgudang = Variables.DefaultGudang;
                            int strdeptid = Variables.DefaultDept;

                            List<string> r = new List<string>();
                                r.Add("INSERT INTO INVENTORY_GROUP (");
                                r.Add("NOINDEX, KODE, NAMA, SATUAN, GUDANG, DEPTID, METODEHPP, ISPERSEDIAAN, ISNONPERSEDIAAN, ISJASA, ISRAKITAN, ISKONSINYASI, AKUNPERSEDIAAN, AKUNPENDAPATAN, AKUNHPP, AKUNPEMBELIAN, AKUNRETURPENJUALAN, AKUNRETURPEMBELIAN, IDSATUANPENGALI, QTYSATUANPENGALI, LOCATION" + "");
                                r.Add(") VALUES (");
                                // AKUNPEMBELIAN and AKUNRETURPEMBELIAN reuse the class-1 account
                                // created from the group name; only income, cost and sales-return
                                // get their own accounts.
                                r.Add("'" + kode_keLompok + "', '" + strKode + "', '" + strNama + "', '" + strSatuan + "', '" + strgudang + "', " + strdeptid.ToString() + ", 3, 1, 0,0,0,0,'" + noind_acc + "', '" + noind_acc_pendapatan + "', '" + noind_acc_hpp + "', '" + noind_acc + "', '" + noind_acc_returjual + "', '" + noind_acc + "', '" + strSatuan + "', " + 1.ToString() + ", '" + idLokasi + "'" + "");
                                r.Add("); ");

                                string strsqlho = "";
                                // The parts are joined with no separator beyond the spaces and
                                // punctuation already inside them, giving one statement that ends
                                // in a semicolon.
                                foreach (string str in r)
                                {
                                    strsqlho = strsqlho + str;
                                }
                            // Written immediately, outside the batch buffers, so the group exists
                            // before any buffered item that refers to it is flushed.
                            FirebirdAccess.RunSQLScript(strsqlho);
                        }
                        Debug.DebugTime("Import 3");
                        //Generate Data
                        string sIdInven = FirebirdAccess.GetTableNoindex("INVENTORY");
                        string sKodeBarang = SqlText(dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", ""));
                        // A null name cell throws here and the row goes to the catch; any group
                        // and accounts already created for it above stay in the database.
                        string sNamaBarang = SqlText(dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", ""));
                        string sKelompok = kode_keLompok;
                        string sSatuan = kode_satuan;
                        string sGudang = Variables.DefaultGudang;
                        int sDeptID = Variables.DefaultDept;
                        double sHargaJual = HargaJual;
                        string sCurrencyID = Variables.DefaultCurrencyID;
                        // The multiplier unit is the base unit with quantity 1, so each new item
                        // starts with a single unit level.
                        string sSatuanPengali = sSatuan;
                        int QTYPengali = 1;
                        string sSatuanP1 = sSatuan;
                        int QTYKonvP1 = 1;
                        double sHargaBeli = HargaBeli;
                        string sKeterangan = SqlText(Keterangan);
                        Debug.DebugTime("Import 4");
                        List<string> r2 = new List<string>();
                        r2.Add("INSERT INTO INVENTORY (");
                        r2.Add("NOINDEX, KODE, NAMA, KELOMPOK, SATUAN, GUDANG, DEPTID, METODEHPP, ISPERSEDIAAN, ISNONPERSEDIAAN, ISJASA, ISRAKITAN, ISKONSINYASI, ISSERIAL, HARGAJUAL, PAJAKPENJUALAN, PAJAKPEMBELIAN, MATAUANG, ISACTIVE, LOCATION, IDSATUANPENGALI, QTYSATUANPENGALI, hargabeli, QTYSATUAN1, keterangan, IDSERVICE, PERSEN_HJ" + "");
                        r2.Add(") VALUES (");
                        // Prices use InvariantCulture, so 12500.5 is written as 12500.5 even where
                        // the user's culture would write 12500,5, which would split the value into
                        // two inside VALUES. The tax, location and service ids are the defaults
                        // loaded at the top.
                        r2.Add("'" + sIdInven + "', '" + sKodeBarang + "', '" + sNamaBarang + "', '" + sKelompok + "', '" + sSatuan + "', '" + sGudang + "', " + sDeptID.ToString() + ", 3, 1, 0, 0, 0, 0, 0, " + sHargaJual.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + idPajak + "', '" + idPajakPembelian + "', '" + sCurrencyID + "', 1, '" + idLokasi + "', '" + sSatuanPengali + "', " + QTYPengali.ToString() + ", " + HargaBeli.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + QTYKonvP1.ToString() + ", '" + sKeterangan + "', '" + idService + "', 0 ");
                        r2.Add("); ");

                        string strsql = "";
                        foreach (string str in r2)
                        {
                            strsql = strsql + str;
                        }
                        // The item insert is only buffered here and is written with the next batch
                        // or the final script.
                        strSqlQuery += strsql;

                        //Insert Stock Per Gudang
                        foreach (DataRow dr in dtGudang.Rows)
                        {
                            // Each warehouse in dtGudang gets a zero-stock row for the item; 10
                            // items and 3 warehouses put 30 statements in the buffer.
                            var gudang = dr["noindex"].ToString();
                            strUpdateSctok = strUpdateSctok + "Insert Into STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + sIdInven + "', '" + gudang + "', 0); ";
                        }
             
                    }
                }
                catch (Exception ex)
                {
                    // The placeholder row raises no message; any other failure is reported with
                    // its one-based row number, so i = 4 prints Baris 5.
                    if (!dgv.Rows[i].IsNewRow)
                    {
                        strErrorImport.Add("Tidak Dapat di Import Baris " + (i + 1).ToString() + ": " + ex.Message);
                        strErrorImport.Add(Environment.NewLine);
                    }
                    // continue skips the batch counter below, so a failed row does not move the
                    // flush point.
                    continue;
                }
               
                // The check comes before the increment: the first flush happens on the 201st
                // counted row and includes it, and after a reset the counter restarts at 1, so
                // later flushes come every 200 rows. If RunSQLScript returns false the counter
                // passes 200, no further batch flush happens and everything waits for the final
                // script.
                if (UjiSQlSimpan == 200)
                {
                    if (FirebirdAccess.RunSQLScript(strSqlQuery + strUpdateSctok))
                    {
                        strSqlQuery = "";
                        strUpdateSctok = "";
                        UjiSQlSimpan = 0;
                    }

                }
                UjiSQlSimpan++;
  
            }

            // The item inserts leave the six account columns empty. This UPDATE runs after them in
            // the same script and copies them from each item's group. It has no WHERE clause, so
            // it refreshes every item in INVENTORY, not only the imported ones.
            if (strSqlQuery != "")
            {
                string strsqlhargapokok = "Update Inventory Set " +
                "AKUNPERSEDIAAN=(select AKUNPERSEDIAAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNPENDAPATAN=(select AKUNPENDAPATAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNHPP=(select AKUNHPP from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNPEMBELIAN=(select AKUNPEMBELIAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNRETURPEMBELIAN=(select AKUNRETURPEMBELIAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNRETURPENJUALAN=(select AKUNRETURPENJUALAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK) ";
                // Leftover items, their stock rows and the account update go out in one script,
                // with the update last so it sees the newly inserted items.
                FirebirdAccess.RunSQLScript(strSqlQuery + strUpdateSctok + strsqlhargapokok);
            }
          
        }

        /// <summary>
        /// Defaults come from a direct query rather than the service, and no warehouse list is
        /// needed because stock rows use the default warehouse.
        /// </summary>
        private void ImportDataPersediaanSupplier()
        {
            //Generate record
            string sqlRecord = @"select (select first 1 skip 0 noindex from INV_LOCATION) as lokasi, (SELECT FIRST 1 SKIP 0 NOINDEX FROM PAJAK) as idpajak, (select first 1 skip 0 noindex from h_service) as idservice from rdb$database ";                       
            // The same default ids are read straight from the database in one query, so this
            // import does not depend on the getmultiquery service.
            DataTable dtMaster = FirebirdAccess.GetDataTable(sqlRecord);

            string idLokasi = "";
            string idPajak = "";
            string idPajakPembelian = "";
            string idService = "";
            foreach (DataRow dr in dtMaster.Rows)
            {
                idLokasi = dr["lokasi"].ToString();
                idPajak = dr["idpajak"].ToString();
                idPajakPembelian = dr["idpajak"].ToString();
                idService = dr["idservice"].ToString();
            }

            string strSqlQuery = "";
            string strUpdateSctok = "";
            int UjiSQlSimpan = 0;

            // Runs up to Rows.Count, so the placeholder row is visited; its null code cell throws
            // at the first ToString() and the catch drops it without a message because IsNewRow is
            // true.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                try
                {
                    if (frm.Loading2 != null)
                    {
                        Debug.DebugTime("Import '" + dgv.Rows[i].Cells[0].Value.ToString() + "' 0");
                        frm.Loading2.lbHeader.Text = "Impor Data Persediaan - " + i.ToString() + " dari " + dgv.Rows.Count.ToString();
                        frm.Loading2.lbDetail.Text = "Impor Data Persediaan '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "'";
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();

                        {
                            string kode_satuan = "";
                            string kode_keLompok = "";
                            double HargaJual = 0;
                            string KodeBarang = "";
                            double HargaBeli = 0;
                            string Keterangan = "";
                            string KodeSupplier = "";
                            string KodeSalBeli = "";
                            string KodeSalJual = "";

                            #region query old
                            Debug.DebugTime("Import 1");                       
                            string strqCek = @"select first 1 (select first 1 noindex from uom where kode='" + SqlText(dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "")) + "') as idsatuan, (select first 1 noindex from inventory_group where nama = '" + SqlText(dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", "")) + "') as idKelompok, (select first 1 kode from inventory where kode = '" + SqlText(dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "")) + "') as kode_barang from rdb$database ";
                            // Same three lookups as the simple import: unit by uom.kode, group by
                            // inventory_group.nama and existing item by inventory.kode.
                            DataTable dttemp = FirebirdAccess.GetDataTable(strqCek);
                            foreach (DataRow dr in dttemp.Rows)
                            {
                                if (dgv.Rows[i].Cells[2].Value != null)
                                    kode_satuan = MyConvert.ToStr(dr["idsatuan"]);
                                if (dgv.Rows[i].Cells[3].Value != null)
                                    kode_keLompok = MyConvert.ToStr(dr["idkelompok"]);
                                if (dgv.Rows[i].Cells[4].Value != null)
                                    HargaJual = MyConvert.ToDouble(MyFunction.FormatCurr(MyConvert.ToDouble(dgv.Rows[i].Cells[4].Value.ToString().Replace("\r", ""))));
                                if (dgv.Rows[i].Cells[0].Value != null)
                                    KodeBarang = MyConvert.ToStr(dr["kode_barang"]);
                                if (dgv.Rows[i].Cells[5].Value != null)
                                    HargaBeli = MyConvert.ToDouble(MyFunction.FormatCurr(MyConvert.ToDouble(dgv.Rows[i].Cells[5].Value.ToString().Replace("\r", ""))));
                                if (dgv.Rows[i].Cells[6].Value != null)
                                    Keterangan = dgv.Rows[i].Cells[6].Value.ToString().Replace("\r", "");
                                if (dgv.Rows[i].Cells[7].Value != null)
                                    KodeSupplier = dgv.Rows[i].Cells[7].Value.ToString().Replace("\r", "");
                                if (dgv.Rows[i].Cells[8].Value != null)
                                    KodeSalBeli = dgv.Rows[i].Cells[8].Value.ToString().Replace("\r", "");
                                if (dgv.Rows[i].Cells[9].Value != null)
                                    KodeSalJual = dgv.Rows[i].Cells[9].Value.ToString().Replace("\r", "");
                            }

                            #endregion

                            Debug.DebugTime("Import 2");

                            // Here an unknown unit is created with both code and name set to the
                            // cell text, while the simple import rejects such a row. It runs
                            // immediately, so later rows reuse the new unit.
                            if ((kode_satuan == ""))
                            {
                                // The new unit's NOINDEX becomes the item's unit and, if a group
                                // is created below, the group's unit too.
                                kode_satuan = FirebirdAccess.GetTableNoindex("UOM");
                                string strNama = SqlText(dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", ""));
                                FirebirdAccess.RunSQLScript("insert into uom(noindex, kode, nama) values ('" + kode_satuan + "', '" + strNama + "', '" + strNama + "'); ");
                            }

                            // The duplicate-code check comes after unit creation, so a rejected
                            // row can still leave a new UOM row behind.
                            if (KodeBarang == dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", ""))
                            {
                                // Same duplicate-code message as the simple import, named by the
                                // item code.
                                strErrorImport.Add("Tidak Dapat di Import Karena Kode Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Telah Digunakan.");
                                strErrorImport.Add(Environment.NewLine);
                                continue;
                            }

                            if ((kode_keLompok == ""))
                            {
                                //Buat Akun 
                                var noind_acc = BuatAkun(1, dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                                // Same four accounts and group as the simple import; the group's
                                // unit may be the unit created just above.
                                var noind_acc_pendapatan = BuatAkun(4, "Pendapatan " + dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                                var noind_acc_hpp = BuatAkun(5, "HPP " + dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                                var noind_acc_returjual = BuatAkun(4, "Retur Penjualan " + dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));

                                // This id is written as the group NOINDEX and as the item's
                                // KELOMPOK.
                                kode_keLompok = FirebirdAccess.GetTableNoindex("");     

                                string strKode = SqlText(dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", "")); 
                                string strNama = SqlText(dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                                string strSatuan = kode_satuan;
                                string strgudang = Variables.DefaultGudang;
                                int strdeptid = Variables.DefaultDept;
          
                                List<string> r = new List<string>();
                                r.Add("INSERT INTO INVENTORY_GROUP (");
                                r.Add("NOINDEX, KODE, NAMA, SATUAN, GUDANG, DEPTID, METODEHPP, ISPERSEDIAAN, ISNONPERSEDIAAN, ISJASA, ISRAKITAN, ISKONSINYASI, AKUNPERSEDIAAN, AKUNPENDAPATAN, AKUNHPP, AKUNPEMBELIAN, AKUNRETURPENJUALAN, AKUNRETURPEMBELIAN, IDSATUANPENGALI, QTYSATUANPENGALI, LOCATION" + "");
                                r.Add(") VALUES (");
                                r.Add("'" + kode_keLompok + "', '" + strKode + "', '" + strNama + "', '" + strSatuan + "', '" + strgudang + "', " + strdeptid.ToString() + ", 3, 1, 0,0,0,0,'" + noind_acc + "', '" + noind_acc_pendapatan + "', '" + noind_acc_hpp + "', '" + noind_acc + "', '" + noind_acc_returjual + "', '" + noind_acc + "', '" + strSatuan + "', " + 1.ToString() + ", '" + idLokasi + "'" + "");
                                r.Add("); ");

                                string strsqlho = "";
                                foreach (string str in r)
                                {
                                    strsqlho = strsqlho + str;
                                }
                                // Also written at once, so the group row exists before the
                                // buffered items that point to it.
                                FirebirdAccess.RunSQLScript(strsqlho);
                            }
                            Debug.DebugTime("Import 3");
                            //Generate Data
                            string sIdInven = FirebirdAccess.GetTableNoindex("INVENTORY");
                            string sKodeBarang = SqlText(dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", ""));
                            string sNamaBarang = SqlText(dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", ""));
                            string sKelompok = kode_keLompok;
                            string sSatuan = kode_satuan;
                            string sGudang = Variables.DefaultGudang;
                            int sDeptID = Variables.DefaultDept;
                            double sHargaJual = HargaJual;
                            string sCurrencyID = Variables.DefaultCurrencyID;
                            string sSatuanPengali = sSatuan;
                            int QTYPengali = 1;
                            string sSatuanP1 = sSatuan;
                            int QTYKonvP1 = 1;
                            double sHargaBeli = HargaBeli;
                            string sKeterangan = SqlText(Keterangan);
                            string id_supplier = KodeSupplier;
                            string id_sal_beli = KodeSalBeli;
                            string id_sal_jual = KodeSalJual;


                            // An empty code is stored as NULL. Otherwise a subquery takes the
                            // first matching NOINDEX, which is also NULL when no card matches.
                            string id_supplier2 = "";
                            if (id_supplier == "")
                                id_supplier2 = "null";
                            else
                                id_supplier2 = "(SELECT first 1 NOINDEX FROM CARDS WHERE KODE = '" + SqlText(id_supplier) + "') ";

                            string id_sal_beli2 = "";
                            if (id_sal_beli == "")
                                id_sal_beli2 = "null";
                            else
                                id_sal_beli2 = "(SELECT first 1 NOINDEX FROM SALESMAN_BELI WHERE KODE = '" + SqlText(id_sal_beli) + "') ";


                            string id_sal_jual2 = "";
                            if (id_sal_jual == "")
                                id_sal_jual2 = "null";
                            else
                                id_sal_jual2 = "(SELECT first 1 NOINDEX FROM SALESMAN_JUAL WHERE KODE = '" + SqlText(id_sal_jual) + "') ";

                            Debug.DebugTime("Import 4");
                            List<string> r2 = new List<string>();
                            r2.Add("INSERT INTO INVENTORY (");
                            r2.Add("NOINDEX, KODE, NAMA, KELOMPOK, SATUAN, GUDANG, DEPTID, METODEHPP, ISPERSEDIAAN, ISNONPERSEDIAAN, ISJASA, ISRAKITAN, ISKONSINYASI, ISSERIAL, HARGAJUAL, PAJAKPENJUALAN, PAJAKPEMBELIAN, MATAUANG, ISACTIVE, LOCATION, IDSATUANPENGALI, QTYSATUANPENGALI, hargabeli, QTYSATUAN1, keterangan, IDSERVICE, SUPPLIERUTAMA, IDSALESMAN_BELI, IDSALESMAN_JUAL" + "");
                            r2.Add(") VALUES (");
                            // The three link values go in unquoted because each is either the
                            // keyword null or a subquery; unlike the simple import, PERSEN_HJ is
                            // not written here.
                            r2.Add("'" + sIdInven + "', '" + sKodeBarang + "', '" + sNamaBarang + "', '" + sKelompok + "', '" + sSatuan + "', '" + sGudang + "', " + sDeptID.ToString() + ", 3, 1, 0, 0, 0, 0, 0, " + sHargaJual.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + idPajak + "', '" + idPajakPembelian + "', '" + sCurrencyID + "', 1, '" + idLokasi + "', '" + sSatuanPengali + "', " + QTYPengali.ToString() + ", " + HargaBeli.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + QTYKonvP1.ToString() + ", '" + sKeterangan + "', '" + idService + "', " + id_supplier2 + ", " + id_sal_beli2 + ", " + id_sal_jual2 + " ");
                            r2.Add("); ");

                            string strsql = "";
                            foreach (string str in r2)
                            {
                                strsql = strsql + str;
                            }
                            strSqlQuery += strsql;

                            //Insert Stock Per Gudang
                            strUpdateSctok = strUpdateSctok + "Insert Into STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + sIdInven + "', '" + Variables.DefaultGudang + "', 0); ";

                        }
                    }
                }
                catch (Exception ex)
                {
                    // As in the simple import, only real rows are reported, with their one-based
                    // row number.
                    if (!dgv.Rows[i].IsNewRow)
                    {
                        strErrorImport.Add("Tidak Dapat di Import Baris " + (i + 1).ToString() + ": " + ex.Message);
                        strErrorImport.Add(Environment.NewLine);
                    }
                    continue;
                }

                // Same 200-row batching as the simple import, with the check placed before the
                // increment.
                if (UjiSQlSimpan == 200)
                {
                    if (FirebirdAccess.RunSQLScript(strSqlQuery + strUpdateSctok))
                    {
                        strSqlQuery = "";
                        strUpdateSctok = "";
                        UjiSQlSimpan = 0;
                    }

                }
                UjiSQlSimpan++;

            }

            if (strSqlQuery != "")
            {
                // The WHERE compares KELOMPOK with itself, which is true for every row whose
                // KELOMPOK is not NULL, so the refresh reaches all grouped items and not only the
                // imported ones.
                string strsqlhargapokok = "Update Inventory Set " +
                "AKUNPERSEDIAAN=(select AKUNPERSEDIAAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNPENDAPATAN=(select AKUNPENDAPATAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNHPP=(select AKUNHPP from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNPEMBELIAN=(select AKUNPEMBELIAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNRETURPEMBELIAN=(select AKUNRETURPEMBELIAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK), " +
                "AKUNRETURPENJUALAN=(select AKUNRETURPENJUALAN from INVENTORY_GROUP where INVENTORY_GROUP.noindex = inventory.KELOMPOK) where inventory.kelompok = inventory.KELOMPOK";


                // Remaining items, their default-warehouse stock rows and the account refresh go
                // out together, with the refresh last.
                FirebirdAccess.RunSQLScript(strSqlQuery + strUpdateSctok + strsqlhargapokok);
            }

        }

        /// <summary>
        /// Sets LOCATION on existing items matched by code. A code that matches no item updates
        /// nothing and is not reported.
        /// </summary>
        private void ImportLokasiBarang()
        { 
            //Generate Data
            List<string> stBuilder = new List<string>();

            // Runs to Rows.Count; the placeholder throws on its null code cell and is dropped
            // without a message.
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                try
                {
                    if (frm.Loading2 != null)
                    {
                        Debug.DebugTime("Import '" + dgv.Rows[i].Cells[0].Value.ToString() + "' 0");
                        frm.Loading2.lbHeader.Text = "Impor Data Persediaan - " + i.ToString() + " dari " + dgv.Rows.Count.ToString();
                        frm.Loading2.lbDetail.Text = "Impor Data Persediaan '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "'";
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();

                        // Stays empty unless a location row matches the code in column 2.
                        string kode_lokasi = "";
                        // A null location cell leaves kode_lokasi empty, so the row is rejected
                        // below.
                        if (dgv.Rows[i].Cells[2].Value != null)
                            kode_lokasi = FirebirdAccess.GetFieldResult("select noindex from INV_LOCATION where KODELOKASI='" + SqlText(dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "")) + "'", "noindex");
            
                        Debug.DebugTime("Import 2");
                       
                        // An empty result means no INV_LOCATION row has this KODELOKASI, and the
                        // row is rejected without touching inventory.
                        if ((kode_lokasi == ""))
                        {
                            // A null name cell throws here and sends the row to the catch, which
                            // reports it with the generic row-number message instead.
                            strErrorImport.Add("Tidak Dapat di Import Karena Kode Lokasi Untuk Barang '" + dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                            strErrorImport.Add(Environment.NewLine);
                            continue;
                        }

                        if (kode_lokasi != "")
                        {                        
                            // The update matches inventory.kode exactly; a code with no item
                            // changes nothing.
                            stBuilder.Add("update inventory set LOCATION='" + kode_lokasi + "' where kode='" + SqlText(dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "")) + "'; ");
                        }          
                       
                        // Statements are flushed once more than 100 are buffered, i.e. at 101. The
                        // remainder is written after the loop.
                        if (stBuilder.Count > 100)
                        { 
                            string strsql = "";
                            foreach (string str in stBuilder)
                            {
                                strsql = strsql + str;
                            }
                            // The buffer is cleared after the script whatever RunSQLScript
                            // returns.
                            FirebirdAccess.RunSQLScript(strsql);
                            stBuilder.Clear();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Nothing follows in the loop body, so the row simply ends here after the
                    // message.
                    if (!dgv.Rows[i].IsNewRow)
                    {
                        strErrorImport.Add("Tidak Dapat di Import Baris " + (i + 1).ToString() + ": " + ex.Message);
                        strErrorImport.Add(Environment.NewLine);
                    }
                }

            }
            // With 250 valid rows the loop flushes at 101 and again at 202 statements, leaving 48
            // for this final script.
            if (stBuilder.Count > 0)
            {
                string strsql = "";
                foreach (string str in stBuilder)
                {
                    strsql = strsql + str;
                }
                FirebirdAccess.RunSQLScript(strsql);

            }
        }

        #endregion

        /// <summary>
        /// Errors from the previous run are cleared first. The loading form must exist before
        /// dispatching, since every import does its row work only while it is set.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Nothing is cleared or written unless the user confirms.
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengimpor Data Persediaan ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                strErrorImport.Clear();

                // A new loading form is made for each run and shown without blocking, so the
                // import proceeds on this thread while it is visible.
                frm.Loading2 = new frmLoading2();
                frm.Loading2.Show();
                // The index matches the SetDataGrid cases, so each method reads the column layout
                // the grid was built with; an index of -1 runs nothing and ends with the
                // completion message.
                switch (cbFormatImport.SelectedIndex)
                {
                    case 0: ImportDataPersediaan(); break;
                    case 1: ImportLokasiBarang(); break;
                    case 2: ImportDataPersediaanSupplier(); break;
                }

                // The loading form is closed and disposed after the import, before any error
                // dialog opens.
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }

                // Entries already carry their own NewLine items, so plain concatenation gives one
                // message per line.
                string strError = "";
                foreach (string str in strErrorImport)
                {
                    strError = strError + str;
                }
                // Any collected text opens FrmError modally; otherwise a plain completion message
                // is shown.
                if (strError != "")
                {
                    FrmError frm = new FrmError();
                    frm.RunError("Error Import Data Persediaan", strError);
                    frm.ShowDialog();
                }
                else
                    MessageBox.Show("Import Telah Selesai.");
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.CopyClipboard(dgv);
        }

        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.PasteClipboard(dgv);
        }

        /// <summary>
        /// Clearing the columns lets the grid build its columns from the CSV header. Import still
        /// reads cells by position, so the CSV column order must follow the selected format.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The dialog opens at the C drive root, and RestoreDirectory puts the working
            // directory back afterwards; the first filter shows both .txt and .csv files.
            OpenFileDialog op = new OpenFileDialog();
            op.Title = "Select file";
            op.InitialDirectory = "c:\\";
            op.Filter = "Text and CSV Files(*.txt, *.csv)|*.txt;*.csv|Text Files(*.txt)|*.txt|CSV Files(*.csv)|*.csv|All Files(*.*)|*.*";
            op.FilterIndex = 1;
            op.RestoreDirectory = true;

            if (op.ShowDialog() == DialogResult.OK)
            {
                dgv.Columns.Clear();
                dgv.DataSource = null;

                bs.Filter = "";
                // The CSV is loaded into ds and shown through the table named Table1. Filter is
                // reset so no earlier filter hides rows.
                bs.DataSource = FirebirdAccess.DataTableToDataSet(MyFunction.CsvToDataTable(op.FileName), ds);

                bs.DataMember = "Table1";
                dgv.DataSource = bs;

                // DoEvents lets the newly bound grid repaint before the handler returns.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// With no current row the first row is used. The prompt reads a column named KODE, which
        /// after a CSV load must come from the CSV header.
        /// </summary>
        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = dgv.CurrentRow?.Index ?? 0;
            // The placeholder row holds no data and the grid will not remove it, so the handler
            // stops there.
            if (dgv.Rows[index].IsNewRow)
                return;

            // A null KODE value throws on ToString() before the prompt appears.
            if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgv.Rows[index].Cells["KODE"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Removal affects only the grid and the data behind it; nothing is written to the
                // database.
                dgv.Rows.RemoveAt(index);
            }
        }

        /// <summary>
        /// Left empty; the grid is set up by RunImportPersediaan and the format handler.
        /// </summary>
        private void frmImportDataPersediaan_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilding the columns also unbinds the grid, so changing the format discards any loaded
        /// CSV data.
        /// </summary>
        private void cbFormatImport_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDataGrid(dgv, cbFormatImport.SelectedIndex);
        }

        /// <summary>
        /// Releases the designer components before the base form's own cleanup.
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
        /// Builds the bottom panel with its four buttons, the grid that fills the rest of the form
        /// with the copy, paste and delete menu, and the format combo with its label inside
        /// panel20001; the combo items follow the order of the SetDataGrid and btnSimpan_Click
        /// switch cases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCtrlVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFormatImport = new System.Windows.Forms.ComboBox();
            this.panel20001.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Controls.Add(this.cbFormatImport);
            this.panel20001.Controls.Add(this.label1);
            this.panel20001.Size = new System.Drawing.Size(471, 97);
            this.panel20001.Controls.SetChildIndex(this.panel10001, 0);
            this.panel20001.Controls.SetChildIndex(this.lbInfoDataMaster, 0);
            this.panel20001.Controls.SetChildIndex(this.label1, 0);
            this.panel20001.Controls.SetChildIndex(this.cbFormatImport, 0);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(431, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(130, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(211, 15);
            this.lbInfoDataMaster.Text = "Import Data Persediaan - Dari CSV File";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteCtrlVToolStripMenuItem,
            this.toolStripMenuItem1,
            this.hapusBarisToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 98);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteCtrlVToolStripMenuItem
            // 
            this.pasteCtrlVToolStripMenuItem.Name = "pasteCtrlVToolStripMenuItem";
            this.pasteCtrlVToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.pasteCtrlVToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pasteCtrlVToolStripMenuItem.Text = "&Paste";
            this.pasteCtrlVToolStripMenuItem.Click += new System.EventHandler(this.pasteCtrlVToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.hapusBarisToolStripMenuItem.Text = "&Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.hapusBarisToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(471, 38);
            this.panel4.TabIndex = 95;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(106, 7);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(97, 25);
            this.button2.TabIndex = 8;
            this.button2.Text = "&Load Data CSV";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "&Contoh CSV";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(339, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(403, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Import";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dgv.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(0, 97);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.Size = new System.Drawing.Size(471, 233);
            this.dgv.TabIndex = 96;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Format :";
            // 
            // cbFormatImport
            // 
            this.cbFormatImport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormatImport.FormattingEnabled = true;
            this.cbFormatImport.Items.AddRange(new object[] {
            "Import Data Persediaan Simple",
            "Import Lokasi Persediaan",
            "Import Data Persediaan dengan Supplier"});
            this.cbFormatImport.Location = new System.Drawing.Point(58, 66);
            this.cbFormatImport.Name = "cbFormatImport";
            this.cbFormatImport.Size = new System.Drawing.Size(237, 21);
            this.cbFormatImport.TabIndex = 7;
            this.cbFormatImport.SelectedIndexChanged += new System.EventHandler(this.cbFormatImport_SelectedIndexChanged);
            // 
            // frmImportDataPersediaan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 368);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmImportDataPersediaan";
            this.Text = "Import Data Persediaan";
            this.Load += new System.EventHandler(this.frmImportDataPersediaan_Load);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
