/*
 * Imports stock-count rows pasted into a grid and posts them to a Firebird database as inventory
 * adjustments. The user picks one of two layouts in cbFormatImport, and SetDataGrid rebuilds the
 * grid columns for that layout. btnSimpan_Click then sends the grid to ImportOpnameDefaultFormat
 * or ImportOpnameWithED and afterwards recalculates account balances. Each import walks the grid
 * row by row, turns codes into record ids, takes the difference between counted and recorded
 * stock, and writes journal, stock-mutation and per-warehouse stock records. Rows that fail
 * validation or throw are collected in strErrorImport and shown together at the end. The
 * expire-date path shares one journal header (held in GenjurID) across all rows, while the default
 * path creates one header per row.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Globalization;
using BriviVan.Data_Master;
namespace BriviVan.Transaction.Import
{
    public class frmImportStockOpname : BriviVan.frmStandar
    {
		/// <summary>
		/// SetLayout runs after InitializeComponent because it walks and restyles the controls that
		/// InitializeComponent creates.
		/// </summary>
		public frmImportStockOpname()
		{
			InitializeComponent();
            this.SetLayout(this);
        }

        /// <summary>
        /// Recursively visits every child control. Labels become transparent and are sent behind
        /// their siblings, and grids get the shared list styling. The check uses exact type
        /// equality, so a control that only derives from Label or DataGridView is not restyled,
        /// although its children are still visited.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // The theme image is loaded from a file path built from Variables.AppThemes.
            // Constructing a Bitmap from a missing file throws, so the form cannot open without
            // that file.
            this.panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            // The child list is copied to an array first, so the z-order changes made by
            // SendToBack cannot disturb the loop.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = System.Drawing.Color.Transparent;
                    c.SendToBack();
                }
                if (c.GetType() == typeof(DataGridView))
                {
                    DataGridView dv = (DataGridView)c;
                    ComponentConfig.DataGridView_List(dv);
                }
                SetLayout(c);
            }
        }

        /// <summary>
        /// Builds the seven-column layout for format 0. ImportOpnameDefaultFormat reads cells by
        /// position, so the order here is a contract: 0 item code, 1 name, 2 unit, 3 counted
        /// quantity, 4 cost price, 5 opname account, 6 warehouse code. Reordering or inserting a
        /// column here shifts every read in the import.
        /// </summary>
        private void SetDataGridDefault(DataGridView dgv)
        {
            dgv.ReadOnly = false;
            // The DataSource is dropped before the columns are cleared, so that the grid holds
            // only the manually added columns that follow.
            dgv.DataSource = null;
            dgv.Columns.Clear();
            
            dgv.Columns.Add("KODE", "Kode Barang");
            dgv.Columns.Add("NAMA", "Nama Barang");
            dgv.Columns.Add("SATUAN", "Satuan");
            dgv.Columns.Add("JUMLAH", "Jumlah");
            dgv.Columns.Add("HARGA", "Harga Pokok");
            dgv.Columns.Add("AKUN", "Akun Opname");
            dgv.Columns.Add("GUDANG", "Kode Gudang");

            // The weights are relative because the designer sets AutoSizeColumnsMode to Fill. They
            // total 850, so the name column gets 200/850, about 24% of the width, and the
            // warehouse column gets about 18%.
            dgv.Columns["KODE"].FillWeight = 100f;
            dgv.Columns["NAMA"].FillWeight = 200f;
            dgv.Columns["SATUAN"].FillWeight = 100f;
            dgv.Columns["JUMLAH"].FillWeight = 100f;
            dgv.Columns["HARGA"].FillWeight = 100f;
            dgv.Columns["AKUN"].FillWeight = 100f;
            dgv.Columns["GUDANG"].FillWeight = 150f;

            // Every column is left editable, because the grid is the input area that users fill or
            // paste into.
            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["SATUAN"].ReadOnly = false;
            dgv.Columns["JUMLAH"].ReadOnly = false;
            dgv.Columns["HARGA"].ReadOnly = false;
            dgv.Columns["AKUN"].ReadOnly = false;
            dgv.Columns["GUDANG"].ReadOnly = false;

            // Only the quantity and cost columns are numeric, so only they get the currency format
            // and right alignment.
            dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.Columns["HARGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["HARGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


        }

        /// <summary>
        /// Builds the seven-column layout for format 1, which ImportOpnameWithED reads by position:
        /// 0 item code, 1 name, 2 unit, 3 counted quantity, 4 warehouse code, 5 batch number, 6
        /// expiry date. This layout has no cost or account column, because that import takes the
        /// cost from Persediaan.GetHargaPokok and the account from program setup.
        /// </summary>
        private void SetDataGridWithED(DataGridView dgv)
        {
            dgv.ReadOnly = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();
            
            dgv.Columns.Add("KODE", "Kode Barang");
            dgv.Columns.Add("NAMA", "Nama Barang");
            dgv.Columns.Add("SATUAN", "Satuan");
            dgv.Columns.Add("JUMLAH", "Jumlah");
            dgv.Columns.Add("GUDANG", "Kode Gudang");
            dgv.Columns.Add("BATCHNO", "No Batch");
            // The header shows the expected day/month/year order, because ImportOpnameWithED turns
            // this text into a date with MyConvert.ToDate.
            dgv.Columns.Add("EXDATE", "Expire Date (dd/MM/yyyy)");

            dgv.Columns["KODE"].FillWeight = 100f;
            dgv.Columns["NAMA"].FillWeight = 200f;
            dgv.Columns["SATUAN"].FillWeight = 100f;
            dgv.Columns["JUMLAH"].FillWeight = 100f;            
            dgv.Columns["GUDANG"].FillWeight = 150f;
            dgv.Columns["BATCHNO"].FillWeight = 100f;
            dgv.Columns["EXDATE"].FillWeight = 100f;

            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["SATUAN"].ReadOnly = false;
            dgv.Columns["JUMLAH"].ReadOnly = false;            
            dgv.Columns["GUDANG"].ReadOnly = false;
            dgv.Columns["BATCHNO"].ReadOnly = false;
            dgv.Columns["EXDATE"].ReadOnly = false;

            
            dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

        }

        /// <summary>
        /// Maps a combo index to a layout. Any value other than 0 or 1 leaves the grid unchanged,
        /// including -1 when nothing is selected.
        /// </summary>
        private void SetDataGrid(DataGridView dgv, int format)
        {
            switch (format)
            {
                case 0:
                    this.SetDataGridDefault(dgv);
                    break;                
                case 1:
                    this.SetDataGridWithED(dgv);
                    break;
            }
        }
		/// <summary>
		/// Setting SelectedIndex raises SelectedIndexChanged only when the index actually changes.
		/// The explicit SetDataGrid call therefore makes sure the grid is built even if index 0 was
		/// already selected.
		/// </summary>
		public void RunImportStockOpname()
		{
                 cbFormatImport.SelectedIndex = 0;
                SetDataGrid(this.dgv, this.cbFormatImport.SelectedIndex);
		}


        private void button1_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Variables.appPath + @"\CSV\Import\Transaksi\Stock Opname.csv"))
            {
                Application.DoEvents();
            }
            else MessageBox.Show("File Contoh CSV Tidak ditemukan");
        }

        /// <summary>
        /// The journal header id of the current expire-date import. ImportOpnameWithED sets it once
        /// before its row loop, and InsertExDate reads it, so InsertExDate must only run after that
        /// assignment.
        /// </summary>
        string GenjurID = "";
        /// <summary>
        /// Error messages collected during one import. Each message is followed by a separate
        /// NewLine entry, so that simple concatenation in btnSimpan_Click yields one message per
        /// line. The list is cleared at the start of each import.
        /// </summary>
        List<string> strErrorImport = new List<string>();

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal. For
        /// example, a'b becomes a''b, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Handles one grid row at a time, and each valid row gets its own journal header, mutation
        /// record and stock refresh. A row that fails validation is skipped with a message. A row
        /// that throws is reported with its one-based row number, and the loop continues with the
        /// next row.
        /// </summary>
        private void ImportOpnameDefaultFormat()
        {
            // Both values are overwritten per row with the year and month read back from the
            // stored journal date.
            int tahun = varAcc.PeriodeTahunAcc;
            int bulan = varAcc.PeriodeBulanAcc;
            // The date string has no zero padding, so the third day of the fifth month gives
            // year-5-3. All rows of this run use this same string.
            string tanggal = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
            for (int barisData = 0; barisData < this.dgv.Rows.Count; barisData++)
            {
                try
                {
                    // Cells 0 and 1 are dereferenced without a null check, so an empty code or
                    // name throws and lands in the catch. Carriage returns are removed because
                    // pasted text can keep the \r of CRLF line ends.
                    string kodebarang = this.dgv.Rows[barisData].Cells[0].Value.ToString().Replace("\r", "");
                    string namabarang = this.dgv.Rows[barisData].Cells[1].Value.ToString().Replace("\r", "");

                    // The counter is zero-based, so the first of ten rows shows 0 of 10. The
                    // Refresh calls repaint the loading form immediately, because this loop runs
                    // on the UI thread.
                    frm.Loading2.lbHeader.Text = "Impor Stock Opname - " + barisData.ToString() + " dari " + this.dgv.Rows.Count.ToString();
                    frm.Loading2.lbDetail.Text = "Impor Stock Opname '" + namabarang + "'";

                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();

                    double selisih = 0;
                    string barang = kodebarang;
                    // Unit, warehouse and account use null-conditional reads, so an empty cell
                    // becomes an empty string. That string then fails its lookup below instead of
                    // throwing.
                    string satuan = this.dgv.Rows[barisData].Cells[2].Value?.ToString().Replace("\r", "") ?? "";
                    string gudang = this.dgv.Rows[barisData].Cells[6].Value?.ToString().Replace("\r", "") ?? "";
                    string no_akun_opname = this.dgv.Rows[barisData].Cells[5].Value?.ToString().Replace("\r", "") ?? "";

                    // One round trip resolves all four codes. rdb$database is Firebird's one-row
                    // system table, so the result has exactly one row of four sub-selects, and
                    // each sub-select is null when nothing matches.
                    string accQuery = @"
                        SELECT 
                            (SELECT FIRST 1 noindex FROM inventory WHERE kode = '" + SqlText(barang) + @"') AS idbarang,
                            (SELECT FIRST 1 noindex FROM uom WHERE kode = '" + SqlText(satuan) + @"') AS idsatuan,
                            (SELECT FIRST 1 noindex FROM gudang WHERE kodegudang = '" + SqlText(gudang) + @"') AS idgudang,
                            (SELECT FIRST 1 ACC_CODE FROM acc WHERE ACC_CODE = '" + SqlText(no_akun_opname) + @"') AS akun
                        FROM rdb$database";

                    DataTable accResult = FirebirdAccess.GetDataTable(accQuery);

                    string idbarang = "";
                    string idsatuan = "";
                    string idgudang = "";
                    string idakun = "";

                    // A null column value (DBNull) converts to an empty string. An unmatched code
                    // therefore leaves its id empty, and the checks below reject the row.
                    if (accResult != null && accResult.Rows.Count > 0)
                    {
                        idbarang = accResult.Rows[0]["IDBARANG"]?.ToString() ?? "";
                        idsatuan = accResult.Rows[0]["IDSATUAN"]?.ToString() ?? "";
                        idgudang = accResult.Rows[0]["IDGUDANG"]?.ToString() ?? "";
                        idakun = accResult.Rows[0]["AKUN"]?.ToString() ?? "";
                    }

                    // Quantity and cost are read without null checks, so a blank cell in column 3
                    // or 4 throws and the row is reported through the catch.
                    double TempJumlahPosting = MyConvert.ToDouble(this.dgv.Rows[barisData].Cells[3].Value.ToString().Replace("\r", ""));
                    double TempHargaPosting = MyConvert.ToDouble(this.dgv.Rows[barisData].Cells[4].Value.ToString().Replace("\r", ""));

                    selisih = Math.Abs(MyConvert.ToDouble(this.dgv.Rows[barisData].Cells[3].Value.ToString().Replace("\r", "")));

                    // This reads the stock currently recorded for the item in this warehouse. The
                    // query runs before the id checks, so it also runs with empty ids.
                    double StockPersediaan = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select Stock From STOCKPERGUDANG where kodebarang= '" + idbarang + "' and gudang = '" + idgudang + "'", "Stock"));
                    double HargaPosting = TempHargaPosting;
                    double HargaPostingGenjur = TempHargaPosting;
                    // Positive means a surplus and negative a shortage. For example, a count of 8
                    // against a recorded 10 gives -2, a stock-out of 2; a count of 12 gives +2, a
                    // stock-in.
                    double Jumlah = TempJumlahPosting - StockPersediaan;
                    // The checks run in a fixed order (item, unit, warehouse, account, zero
                    // difference), and only the first failure is reported for a row.
                    if (idbarang == "")
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena Kode Barang '" + kodebarang + "' Tidak Ditemukan.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    if (idsatuan == "")
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena Kode Satuan '" + this.dgv.Rows[barisData].Cells[2].Value.ToString().Replace("\r", "") + "' Untuk Barang '" + kodebarang + "' Tidak Ditemukan.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    if (idgudang == "")
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena Kode Gudang '" + this.dgv.Rows[barisData].Cells[6].Value.ToString().Replace("\r", "") + "' Untuk Barang '" + kodebarang + "' Tidak Ditemukan.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    if (idakun == "")
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena akun '" + this.dgv.Rows[barisData].Cells[5].Value.ToString().Replace("\r", "") + "' Untuk Barang '" + kodebarang + "' Tidak Ditemukan.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    // A count equal to the recorded stock produces no posting and is reported as
                    // an error row.
                    if (Jumlah == 0)
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena Jumlah Untuk Barang '" + kodebarang + "' sama dengan Nol.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    // The reference number uses the current year and month, not the accounting
                    // period.
                    int idRef = MyFunction.GetNomorRef((int)KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month);
                    string noindexGenjur = FirebirdAccess.GetTableNoindex("GenJur");
                    string noRef = MyFunction.GetNomorTransaksi((int)KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month, idRef);
                    int maxtanggal = DateTime.DaysInMonth(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());

                    DateTime tanggalperiodeawal = new DateTime(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), maxtanggal);


                    // The header gets the StockOpname transaction group, the default department,
                    // today's date string and the current user, with an empty description.
                    string queryGenjur = "Insert Into Genjur (noindex, keltrans, deptid, tanggal, noref, keterangan, USERINPUT) values('" + noindexGenjur + "', " + ((int)KelTrans.StockOpname).ToString() + ", " + Variables.DefaultDept.ToString() + ", '" + tanggal + "', '" + noRef + "', '', '" + Variables.AppUserID + "')";
                    FirebirdAccess.RunQuery(queryGenjur);

                    // The year and month are read back from the stored date, so that the journal
                    // lines and the tahunbulan key match the date as the database kept it.
                    int bulan2 = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + noindexGenjur + "'", "bulan"));
                    int tahun2 = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + noindexGenjur + "'", "tahun"));
                    int tahunbulan = Accounting.GetTahunBulan(tahun2, bulan2);
                    tahun = tahun2;
                    bulan = bulan2;
                    // A surplus is written as an incoming mutation of the absolute difference, at
                    // the cost from the grid, with nothing sold.
                    if (Jumlah > 0)
                    {
                        FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + idbarang + "', '" + idgudang + "', '" + noindexGenjur + "', " + Math.Abs(Jumlah).ToString(CultureInfo.InvariantCulture) + ", 0, " + HargaPosting.ToString(CultureInfo.InvariantCulture) + ", 0, 0)");
                    }
                    else
                    {
                        if (Fitur.UseAccounting)
                        {
                            if (MyFunction.FormatCurr(HargaPosting, 6) != MyFunction.FormatCurr(HargaPostingGenjur, 6))
                            {
                                double selisihharga = (HargaPosting - HargaPostingGenjur);
                                string akunpersediaan = FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", idbarang);
                                string akunOpname = idakun;
                                if (selisihharga > 0)
                                {
                                    string query2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + noindexGenjur + "','" + akunpersediaan + "', " + Variables.DefaultDept.ToString() + ", " + Math.Abs(selisihharga * Jumlah).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun2.ToString() + ", " + bulan2.ToString() + ", " + tahunbulan.ToString() + ")";
                                    FirebirdAccess.RunQuery(query2);

                                    string query3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + noindexGenjur + "','" + akunOpname + "', " + Variables.DefaultDept.ToString() + ", 0, " + Math.Abs(selisihharga * Jumlah).ToString(CultureInfo.InvariantCulture) + ", " + tahun2.ToString() + ", " + bulan2.ToString() + ", " + tahunbulan.ToString() + ")";
                                    FirebirdAccess.RunQuery(query3);
                                }
                                else
                                {
                                    string query2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + noindexGenjur + "','" + akunpersediaan + "', " + Variables.DefaultDept.ToString() + ", 0, " + Math.Abs(selisihharga * Jumlah).ToString(CultureInfo.InvariantCulture) + ", " + tahun2.ToString() + ", " + bulan2.ToString() + ", " + tahunbulan.ToString() + ")";
                                    FirebirdAccess.RunQuery(query2);

                                    string query3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + noindexGenjur + "','" + akunOpname + "', " + Variables.DefaultDept.ToString() + ", " + Math.Abs(selisihharga * Jumlah).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun2.ToString() + ", " + bulan2.ToString() + ", " + tahunbulan.ToString() + ")";
                                    FirebirdAccess.RunQuery(query3);
                                }
                            }
                        }
                        // A shortage is written as an outgoing mutation, with the grid cost used
                        // as both cost and selling price. Persediaan.UpdateTerjualMutasiPersediaan
                        // then receives the quantity and the item's metodehpp value.
                        FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + idbarang + "', '" + idgudang + "', '" + noindexGenjur + "', 0, " + Math.Abs(Jumlah).ToString(CultureInfo.InvariantCulture) + ", " + HargaPostingGenjur.ToString(CultureInfo.InvariantCulture) + ", 0, " + HargaPostingGenjur.ToString(CultureInfo.InvariantCulture) + ")"); Persediaan.UpdateTerjualMutasiPersediaan(noindexGenjur, idbarang, idgudang, Math.Abs(Jumlah), MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select metodehpp from inventory where noindex = '" + idbarang + "'", "metodehpp")));
                    }

                    // Current stock is recomputed from the mutation history as total incoming
                    // minus total outgoing, counting only mutations whose journal header has a
                    // transaction group. For example, 10 in and 2 out gives 8.
                    string sqlStock = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + idbarang + "' and mut.gudang = '" + idgudang + "'";
                    double stockterkini = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlStock, "stock"));

                    // The recomputed figure is written to the per-warehouse stock. The item's
                    // stock (read with "-1" as the warehouse argument) and its cost price as of
                    // today are then passed to Persediaan.UpdateInventory.
                    Persediaan.UpdateStokPerGudang(idbarang, idgudang, stockterkini);
                    Persediaan.UpdateInventory(idbarang, Persediaan.GetStockPersediaan(idbarang, "-1"), 0.0, Persediaan.GetHargaPokok(idbarang, idgudang, 1.0, tanggal));
                    // The inventory journal row stores the signed difference, so a shortage is
                    // negative. It uses the same warehouse for GUDANG and GUDANG2 and the same
                    // unit as its own multiplier unit with factor 1, then posts through both
                    // accounting routines.
                    if (Fitur.UseAccounting)
                    {
                        List<string> s_query = new List<string>();
                        s_query.Add("INSERT INTO JURNAL_PERSEDIAAN (");
                        s_query.Add("GENJURID, KODEBARANG, JUMLAH, SATUAN, HARGA, AKUN, GUDANG, GUDANG2, IDSATUANPENGALI, QTYSATUANPENGALI ");
                        s_query.Add(") VALUES (");
                        s_query.Add("'" + noindexGenjur + "', '" + idbarang + "', " + Jumlah.ToString(CultureInfo.InvariantCulture) + ", '" + idsatuan + "', " + TempHargaPosting.ToString(CultureInfo.InvariantCulture) + ", '" + idakun + "', '" + idgudang + "', '" + idgudang + "', '" + idsatuan + "', 1");
                        s_query.Add(")");

                        string q = "";
                        foreach (string s in s_query) { q += s; }

                        FirebirdAccess.RunQuery(q);

                        Accounting.PostingJurnalKhususPersediaan(noindexGenjur);
                        Accounting.PostingJurnal2(noindexGenjur);
                    }
                }
                catch (Exception ex)
                {
                    // The grid's empty new-row placeholder throws on its null cells. It is skipped
                    // silently, while any other failing row is reported with its one-based row
                    // number.
                    if (!this.dgv.Rows[barisData].IsNewRow)
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Baris " + (barisData + 1).ToString() + ": " + ex.Message);
                        this.strErrorImport.Add(Environment.NewLine);
                    }
                }
            }

        }


        /// <summary>
        /// Creates one journal header before the loop, and every valid row is posted under it. For
        /// each row, any existing stock is first cleared to zero, then the counted quantity is
        /// posted, and an expiry record is added when a date was given.
        /// </summary>
        private void ImportOpnameWithED()
        {
            int tahun = varAcc.PeriodeTahunAcc;
            int bulan = varAcc.PeriodeBulanAcc;

            // The header id is taken before the insert, because it is written into the header
            // itself and later referenced by every row of this import.
            string noindexGenjur = FirebirdAccess.GetTableNoindex("GenJur");
            int idRef = MyFunction.GetNomorRef((int)KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month);
            string noRef = MyFunction.GetNomorTransaksi((int)KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month, idRef);
            string tanggal = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();

            // Stored in the field because InsertExDate reads the header id from there rather than
            // from a parameter.
            this.GenjurID = noindexGenjur;

            List<string> s_query = new List<string>();
            s_query.Add("insert into genjur(");
            s_query.Add("noindex, keltrans, deptid, tanggal, noref, isedited, userinput, isposted, ispending");
            s_query.Add(") VALUES (");
            // The header starts with isposted set to 1. Each postingStockOpname call sets it back
            // to 0.
            s_query.Add("'" + noindexGenjur + "', " + ((int)KelTrans.StockOpname).ToString() + ", " + Variables.DefaultDept.ToString() + ", '" + tanggal + "', '" + noRef + "', 'F', '" + Variables.AppUserID + "', 1, 0");
            s_query.Add(")");

            string q = "";
            foreach (string s in s_query) { q += s; }

            FirebirdAccess.RunQuery(q);

            for (int barisData = 0; barisData < this.dgv.Rows.Count; barisData++)
            {
                try
                {
                    string kodebarang = this.dgv.Rows[barisData].Cells[0].Value.ToString().Replace("\r", "");
                    string namabarang = this.dgv.Rows[barisData].Cells[1].Value.ToString().Replace("\r", "");
                    string satuan = MyConvert.ToStr(this.dgv.Rows[barisData].Cells[2].Value.ToString()).Replace("\r", "");


                    frm.Loading2.lbHeader.Text = "Impor Stock Opname - " + barisData.ToString() + " dari " + this.dgv.Rows.Count.ToString();
                    frm.Loading2.lbDetail.Text = "Impor Stock Opname '" + namabarang + "'";

                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();

                    string idbarang = "";
                    string idsatuan = "";
                    string idgudang = "";
                    // A one-row query in the same style as the default format, using cell 4 for
                    // the warehouse. Here idsatuan is the unit of the first inventory row whose
                    // unit has the given code.
                    DataTable dt12 = FirebirdAccess.GetDataTable("select (select first 1 noindex from inventory where kode = '" + SqlText(kodebarang) + "') as idbarang, (select first 1 satuan from inventory inv inner join uom on inv.satuan = uom.noindex where uom.kode = '" + SqlText(MyConvert.ToStr(satuan)) + "') as idsatuan, (select first 1 noindex from gudang where kodegudang = '" + SqlText(MyConvert.ToStr(this.dgv.Rows[barisData].Cells[4].Value).Replace("\r", "")) + "') as idgudang from rdb$database");
                    foreach (DataRow dr2 in dt12.Rows)
                    {
                        idbarang = MyConvert.ToStr(dr2["idbarang"]);
                        idsatuan = MyConvert.ToStr(dr2["idsatuan"]);
                        idgudang = MyConvert.ToStr(dr2["idgudang"]);
                    }

                    // The lowercase jumlah is the counted quantity that gets posted. The
                    // capitalised Jumlah is only the difference used for the zero check.
                    double jumlah = MyConvert.ToDouble(this.dgv.Rows[barisData].Cells[3].Value.ToString().Replace("\r", ""));
                    string batchno = MyConvert.ToStr(this.dgv.Rows[barisData].Cells[5].Value).Replace("\r", "");
                    string exdate = MyConvert.ToStr(this.dgv.Rows[barisData].Cells[6].Value).Replace("\r", "");

                    string akunOpname = "";
                    double hpp = 0, TempHargaPosting = 0, HargaPosting = 0, StockPersediaan = 0, JumlahLama = 0, Jumlah = 0;
                    string exdateRepo = "";

                    // The cost is computed by Persediaan.GetHargaPokok for this item and warehouse
                    // at the counted quantity and today's date, not read from the grid.
                    hpp = Persediaan.GetHargaPokok(idbarang, idgudang, jumlah, tanggal);
                    TempHargaPosting = hpp;
                    HargaPosting = hpp;
                    JumlahLama = StockPersediaan = Persediaan.GetStockPersediaan(idbarang, idgudang);
                    Jumlah = jumlah - StockPersediaan;

                    akunOpname = "";
                    // A setup flag chooses the account: when it is off, a fixed account from setup
                    // is used; when it is on, the item's own AKUNHPP is used.
                    if (!SetupProgram.GetBoolValueSetupProgram("Persediaan_OpnameGunakanAkunHPP")) akunOpname = SetupProgram.GetStrValueSetupProgram("Persediaan_OpnameGunakanAkunLain");
                    else akunOpname = FirebirdAccess.GetFieldResult("select AKUNHPP from inventory where noindex='" + idbarang + "'", "AKUNHPP");
                    // A date that cannot be parsed leaves exdateRepo empty while exdate keeps its
                    // text, so an expiry row is still inserted, with an empty date.
                    try
                    {
                        DateTime exTanggal = MyConvert.ToDate(exdate);
                        exdateRepo = exTanggal.Year.ToString() + "-" + exTanggal.Month.ToString() + "-" + exTanggal.Day.ToString();
                    }
                    catch
                    {
                        exdateRepo = "";
                    }
                    if (idbarang == "")
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena Kode Barang '" + kodebarang + "' Tidak Ditemukan.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    if (idsatuan == "")
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena Kode Satuan '" + this.dgv.Rows[barisData].Cells[2].Value.ToString().Replace("\r", "") + "' Untuk Barang '" + kodebarang + "' Tidak Ditemukan.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    if (idgudang == "")
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena Kode Gudang '" + MyConvert.ToStr(this.dgv.Rows[barisData].Cells[4].Value).Replace("\r", "") + "' Untuk Barang '" + kodebarang + "' Tidak Ditemukan.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    if (akunOpname == "")
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena akun '" + this.dgv.Rows[barisData].Cells[5].Value.ToString().Replace("\r", "") + "' Untuk Barang '" + kodebarang + "' Tidak Ditemukan.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    if (Jumlah == 0)
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Karena Jumlah Untuk Barang '" + kodebarang + "' sama dengan Nol.");
                        this.strErrorImport.Add(Environment.NewLine);
                        continue;
                    }
                    // Existing stock is first posted out in full. For example, with 10 on record
                    // and 8 counted, -10 is posted here and +8 below, giving a net change of -2.
                    if (MyConvert.ToInt32(StockPersediaan) != 0)
                    {
                        int tempJumlah = (-1) * MyConvert.ToInt32(StockPersediaan);

                        postingStockOpname(noindexGenjur, idbarang, idgudang, tempJumlah, idsatuan, hpp, akunOpname);
                    }

                    // Existing expiry records for this item and warehouse are cleared before the
                    // new count is posted.
                    ResetExDate(idbarang, idgudang);
                    // A count of 0 takes the outgoing branch of postingStockOpname with a quantity
                    // of 0.
                    postingStockOpname(noindexGenjur, idbarang, idgudang, jumlah, idsatuan, hpp, akunOpname);

                    // Expiry rows are added only when the date cell has text. The counted quantity
                    // becomes the incoming amount.
                    if (exdate != "")
                        InsertExDate(idbarang, idgudang, jumlah, batchno, exdateRepo);
                }
                catch (Exception ex)
                {
                    if (!this.dgv.Rows[barisData].IsNewRow)
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Baris " + (barisData + 1).ToString() + ": " + ex.Message);
                        this.strErrorImport.Add(Environment.NewLine);
                    }
                }
            }

        }

        /// <summary>
        /// Posts one signed quantity for one item under an existing header. It writes the inventory
        /// journal row, then an incoming mutation when Jumlah is above 0 and an outgoing one
        /// otherwise, then refreshes warehouse and item stock. The header is left with isposted set
        /// to 0.
        /// </summary>
        private void postingStockOpname(string noindexgenjur, string idBarang, string idGudang, double Jumlah, string idSatuan, double HPP, string AkunOpname)
        {
            string tanggal = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();

            string barang = idBarang;
            
            List<string> s_query = new List<string>();
            s_query.Add("INSERT INTO JURNAL_PERSEDIAAN (");
            s_query.Add("GENJURID, KODEBARANG, JUMLAH, SATUAN, HARGA, AKUN, GUDANG, GUDANG2, IDSATUANPENGALI, QTYSATUANPENGALI ");
            s_query.Add(") VALUES (");
            s_query.Add("'" + noindexgenjur + "', '" + idBarang + "', " + Jumlah.ToString(CultureInfo.InvariantCulture) + ", '" + idSatuan + "', " + HPP.ToString(CultureInfo.InvariantCulture) + ", '" + AkunOpname + "', '" + idGudang + "', '" + idGudang + "', '" + idSatuan + "', 1");
            s_query.Add(")");

            string q = "";
            foreach (string s in s_query) { q += s; }

            FirebirdAccess.RunQuery(q);

            // Zero takes the outgoing branch, so a zero quantity writes an outgoing mutation of 0.
            if (Jumlah > 0)
            {
                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + idBarang + "', '" + idGudang + "', '" + noindexgenjur + "', " + Math.Abs(Jumlah).ToString(CultureInfo.InvariantCulture) + ", 0, " + HPP.ToString(CultureInfo.InvariantCulture) + ", 0, 0)");
            }
            else
            {
                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + idBarang + "', '" + idGudang + "', '" + noindexgenjur + "', 0, " + Math.Abs(Jumlah).ToString(CultureInfo.InvariantCulture) + ", " + HPP.ToString(CultureInfo.InvariantCulture) + ", 0, " + HPP.ToString(CultureInfo.InvariantCulture) + ")"); Persediaan.UpdateTerjualMutasiPersediaan(noindexgenjur, idBarang, idGudang, Math.Abs(Jumlah), MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select metodehpp from inventory where noindex = '" + idBarang + "'", "metodehpp")));
            }

            // Same history-based recount as the default format, so the stored stock reflects every
            // mutation written so far, including the one just written.
            string sqlStock = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + idBarang + "' and mut.gudang = '" + idGudang + "'";
            double stockterkini = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlStock, "stock"));

            Persediaan.UpdateStokPerGudang(idBarang, idGudang, stockterkini);
            Persediaan.UpdateInventory(idBarang, Persediaan.GetStockPersediaan(idBarang, "-1"), 0.0, Persediaan.GetHargaPokok(idBarang, idGudang, 1.0, tanggal));

            // This runs after every call, so the header that ImportOpnameWithED created with
            // isposted 1 ends at 0 once any row has been posted.
            FirebirdAccess.RunQuery("update genjur set isposted=0 where noindex = '" + noindexgenjur + "'");
        }

        /// <summary>
        /// Blanks every column of the matching expiry rows instead of deleting them. The rows stay
        /// in the table but no longer match any item or warehouse filter.
        /// </summary>
        private void ResetExDate(string idBarang, string IDGudang)
        {
            FirebirdAccess.RunQuery("update expiredate set kodebarang=null, gudang=null, nojurnal=null, masuk=null, keluar=null, terjual=null, exdate=null, indexmutasi=null, batchno=null where KODEBARANG='" + idBarang + "' and GUDANG='" + IDGudang + "'");
        }

        /// <summary>
        /// The journal reference comes from the GenjurID field, so this must run after
        /// ImportOpnameWithED has set it. The rows are stored with KELUAR and TERJUAL set to 0.
        /// </summary>
        private void InsertExDate(string IDBarang, string IDGudang, double Jumlah, string batchno, string Exdate)
        {
            FirebirdAccess.RunQuery("insert into EXPIREDATE (KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, BATCHNO, EXDATE) values('" + IDBarang + "', '" + IDGudang + "', '" + GenjurID + "'," + Jumlah.ToString(CultureInfo.InvariantCulture) + ", 0 , 0, '" + SqlText(batchno) + "', '" + Exdate + "')");
        }


        /// <summary>
        /// The period is captured before the import and passed to HitungUlangSaldoAkun afterwards.
        /// Rebalancing uses the accounting period, not the dates of the new entries.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            int tahun = varAcc.PeriodeTahunAcc;
            int bulan = varAcc.PeriodeBulanAcc;
            if (System.Windows.Forms.MessageBox.Show("Apakah Anda Yakin Akan Mengimpor Stock Opname Persediaan ??", "Konfirmasi", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Clears the errors from a previous run, so the result dialog shows only this
                // run's messages.
                this.strErrorImport.Clear();
                // The import methods update frm.Loading2 directly, so it must be created and shown
                // before they run.
                frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                frm.Loading2.Show();

                // An index other than 0 or 1 runs no import, but the account recalculation below
                // still runs.
                switch (this.cbFormatImport.SelectedIndex)
                {
                    case 0:
                        this.ImportOpnameDefaultFormat();
                        break;
                    case 1:
                        this.ImportOpnameWithED();
                        break;
                }

                

                Accounting.HitungUlangSaldoAkun(tahun, bulan);

                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                // An empty joined string means no row failed. Otherwise all messages are shown
                // together in one error dialog.
                string s = "";
                foreach (string s2 in this.strErrorImport) { s += s2; }
                if (s != "")
                {
                    FrmError myError = new FrmError();
                    myError.RunError("Error Import Saldo Awal Persediaan", s);
                    myError.ShowDialog();
                }
                else System.Windows.Forms.MessageBox.Show("Import Telah Selesai.");
            }
        }
        /// <summary>
        /// Bound to Ctrl+C in the grid's context menu.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MDataGridView.CopyClipboard(this.dgv);
        }

        /// <summary>
        /// Bound to Ctrl+V in the grid's context menu. This fills the grid that the import methods
        /// then read by column position.
        /// </summary>
        private void pasteCtrlVToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            MDataGridView.PasteClipboard(this.dgv);
        }
        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// SetDataGrid clears all columns, and clearing the columns also removes the rows, so
        /// switching format discards any data already in the grid.
        /// </summary>
        private void cbFormatImport_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetDataGrid(this.dgv, this.cbFormatImport.SelectedIndex);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The single placeholder column here is replaced as soon as
        /// SetDataGrid runs. panel20001, panel10001 and lbInfoDataMaster are not created in this
        /// method; they are only configured and re-ordered here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCtrlVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbFormatImport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Controls.Add(this.cbFormatImport);
            this.panel20001.Controls.Add(this.label1);
            this.panel20001.Size = new System.Drawing.Size(507, 89);
            this.panel20001.Controls.SetChildIndex(this.panel10001, 0);
            this.panel20001.Controls.SetChildIndex(this.lbInfoDataMaster, 0);
            this.panel20001.Controls.SetChildIndex(this.label1, 0);
            this.panel20001.Controls.SetChildIndex(this.cbFormatImport, 0);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(467, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(121, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(265, 15);
            this.lbInfoDataMaster.Text = "Import Stock Opname Persediaan - Dari CSV File";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(507, 38);
            this.panel4.TabIndex = 93;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(96, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "&Contoh CSV";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(375, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Tutup";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSimpan.Location = new System.Drawing.Point(439, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Import";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteCtrlVToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C;
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteCtrlVToolStripMenuItem
            // 
            this.pasteCtrlVToolStripMenuItem.Name = "pasteCtrlVToolStripMenuItem";
            this.pasteCtrlVToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V;
            this.pasteCtrlVToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pasteCtrlVToolStripMenuItem.Text = "Paste";
            this.pasteCtrlVToolStripMenuItem.Click += new System.EventHandler(this.pasteCtrlVToolStripMenuItem_Click);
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
            this.dgv.Location = new System.Drawing.Point(0, 89);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.Size = new System.Drawing.Size(507, 241);
            this.dgv.TabIndex = 98;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // cbFormatImport
            // 
            this.cbFormatImport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormatImport.FormattingEnabled = true;
            this.cbFormatImport.Items.AddRange(new object[] {
            "Import Stock Default Format",
            "Import Stock With Expire Date (ED)"});
            this.cbFormatImport.Location = new System.Drawing.Point(60, 62);
            this.cbFormatImport.Name = "cbFormatImport";
            this.cbFormatImport.Size = new System.Drawing.Size(237, 21);
            this.cbFormatImport.TabIndex = 9;
            this.cbFormatImport.SelectedIndexChanged += new System.EventHandler(this.cbFormatImport_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Format :";
            // 
            // frmImportStockOpname
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 368);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmImportStockOpname";
            this.Text = "Import Stock Opname Persediaan";
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteCtrlVToolStripMenuItem;
        /// <summary>
        /// The input grid. Both import methods read it by column position, so its layout must come
        /// from SetDataGrid for the selected format.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Index 0 selects the default layout and index 1 the expire-date layout. The same index
        /// drives both SetDataGrid and the import choice in btnSimpan_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox cbFormatImport;
        private System.Windows.Forms.Label label1;
    }
}
