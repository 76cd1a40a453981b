/*
 * Imports opening inventory balances from rows pasted into a grid, one item, unit and warehouse
 * per row. On Import, each row's codes are looked up in Firebird to get their index keys and the
 * row is checked. A row that passes is written as a journal header, an opening balance row and an
 * incoming stock movement, and the warehouse stock and item prices are then updated. After the
 * last row, every inventory account's opening balance is recomputed from the whole opening balance
 * table. Rejections collect in strErrorImport and are shown together, and the cells read by
 * position exist only after RunImportSaldoAwalPersediaan has replaced the designer's single
 * column.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Import
{
    public class frmImportSaldoAwalPersediaan : frmStandar
    {
        /// <summary>
        /// Rejection messages for one import run. They are cleared when each run starts.
        /// </summary>
        List<string> strErrorImport = new List<string>();

        /// <summary>
        /// Owns the context menu, so Dispose releases it with the form.
        /// </summary>
        private IContainer components = null;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private Button button1;
        /// <summary>
        /// Attached to the grid and gives it the copy and paste commands, also reachable through
        /// Ctrl+C and Ctrl+V.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteCtrlVToolStripMenuItem;
        /// <summary>
        /// Holds the rows to import. The import reads its cells by position, so pasted data must
        /// follow the column order set in SetDataGrid.
        /// </summary>
        private DataGridView dgv;
        /// <summary>
        /// Placeholder column from the designer. It disappears when SetDataGrid clears the columns.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;

        public frmImportSaldoAwalPersediaan()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent because it walks the controls created there.
            this.SetLayout(this);
        }

        /// <summary>
        /// Walks every nested control recursively. The exact type comparison means controls derived
        /// from Label or DataGridView are not restyled.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            base.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            // ToArray takes a copy first because SendToBack reorders the Controls collection that
            // is being looped over.
            foreach (Control control in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (control.GetType() == typeof(Label))
                {
                    control.BackColor = Color.Transparent;
                    control.SendToBack();
                }
                if (control.GetType() == typeof(DataGridView))
                {
                    DataGridView GridName = (DataGridView)control;
                    ComponentConfig.DataGridView_List(GridName);
                }
                // Recursion reaches every depth, so labels and grids inside panels are styled too.
                this.SetLayout(control);
            }
        }

        /// <summary>
        /// The column order fixes the cell indexes read during import: 0 code, 2 unit, 3 warehouse,
        /// 4 cost price, 5 selling price, 6 stock. Column 1 (name) is only shown.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            dgv.ReadOnly = false;
            // Unbinding first means the grid holds only the seven columns added below.
            dgv.DataSource = null;
            dgv.Columns.Clear();

            dgv.Columns.Add("KODE", "Kode");
            dgv.Columns.Add("NAMA", "Nama");
            dgv.Columns.Add("SATUAN", "Satuan");
            dgv.Columns.Add("GUDANG", "Gudang");
            dgv.Columns.Add("HARGAPOKOK", "Harga Pokok");
            dgv.Columns.Add("HARGAJUAL", "Harga Jual");
            dgv.Columns.Add("STOCK", "Stock");

            // AutoSizeColumnsMode is Fill, so these weights split the width. They total 950, and
            // the name column gets 200/950, about 21%.
            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 200;
            dgv.Columns["SATUAN"].FillWeight = 100;
            dgv.Columns["GUDANG"].FillWeight = 100;
            dgv.Columns["HARGAPOKOK"].FillWeight = 150;
            dgv.Columns["HARGAJUAL"].FillWeight = 150;
            dgv.Columns["STOCK"].FillWeight = 150;

            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["SATUAN"].ReadOnly = false;
            dgv.Columns["GUDANG"].ReadOnly = false;
            dgv.Columns["HARGAPOKOK"].ReadOnly = false;
            dgv.Columns["HARGAJUAL"].ReadOnly = false;
            dgv.Columns["STOCK"].ReadOnly = false;

            // The format changes only how values are displayed. The import reads each cell through
            // ToString().
            dgv.Columns["HARGAPOKOK"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["HARGAPOKOK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAPOKOK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.Columns["STOCK"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["STOCK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["STOCK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Calling this again empties the grid, because clearing all its columns also removes its
        /// rows.
        /// </summary>
        public void RunImportSaldoAwalPersediaan()
        {
            this.SetDataGrid(this.dgv);
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// The text must parse under the invariant culture, so the decimal separator is a dot. "R"
        /// keeps the full value, e.g. "1500.25" is written back as "1500.25".
        /// </summary>
        private static string SqlNumber(string value)
        {
            // Text such as "1.500,25" fails here under the invariant culture. The FormatException
            // reaches the outer catch and rejects the row as "Baris n" before any insert has run.
            double number = double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
            return number.ToString("R", CultureInfo.InvariantCulture);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only the sample file's existence under the application folder is checked. A message
            // appears when it is missing.
            if (File.Exists(Variables.appPath + "\\CSV\\Import\\Saldo Awal\\Saldo Awal Persediaan.csv"))
            {
                Application.DoEvents();
            }
            else
                MessageBox.Show("File Contoh CSV Tidak ditemukan");
        }

        /// <summary>
        /// Checks the period, asks for confirmation, then processes rows one by one on the UI
        /// thread, recomputes the account balances and reports the rejections.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Opening balances can be imported only while the current accounting period equals the
            // first period, in both month and year.
            if (varAcc.PeriodeBulanAcc != varAcc.PeriodeBulanAwal || varAcc.PeriodeTahunAcc != varAcc.PeriodeTahunAwal)
            {
                MessageBox.Show("Untuk Meng-Edit Saldo Awal Akun Anda Harus Kembali Ke Periode Awal Akuntansi.\n\rSilahkan Rubah Periode Akuntansi dari Akuntansi > Tools > Periode Akuntansi.");
                return;
            }

            if (MessageBox.Show("Apakah Anda Yakin Akan Mengimpor Saldo Awal Persediaan ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                strErrorImport.Clear();
                // The loading window is kept in frm.Loading2 and closed after the account update
                // below.
                frm.Loading2 = new frmLoading2();
                frm.Loading2.Show();
                // Rows.Count includes the grid's empty new row at the end. Its null cells throw on
                // ToString, and the catch below skips it without a message.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    try
                    {
                        if (frm.Loading2 != null)
                        {
                            // The counter starts at 0. With three pasted rows plus the new row,
                            // the first row shows "0 dari 4".
                            frm.Loading2.lbHeader.Text = "Impor Saldo Awal Persediaan - " + i.ToString() + " dari " + dgv.Rows.Count.ToString();
                            // Pasted cells can end with a carriage return. It is stripped before
                            // display, lookups and messages.
                            frm.Loading2.lbDetail.Text = "Impor Saldo Awal Persediaan '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "'";
                            // The loop runs on the UI thread without pumping messages, so the
                            // labels are repainted by hand.
                            frm.Loading2.lbHeader.Refresh(); frm.Loading2.lbDetail.Refresh(); frm.Loading2.imloading.Refresh();



                            // Codes are matched exactly after the carriage return is removed.
                            // Leading or trailing spaces are kept and make the lookup fail.
                            string INVENTORYIDX = FirebirdAccess.GetFieldResult("select noindex from inventory where kode = '" + SqlText(dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "")) + "'", "noindex");
                            string SATUANIDX = FirebirdAccess.GetFieldResult("select noindex from uom where kode = '" + SqlText(dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "")) + "'", "noindex");
                            string GUDANGIDX = FirebirdAccess.GetFieldResult("select noindex from gudang where kodegudang = '" + SqlText(dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", "")) + "'", "noindex");
                            // The checks run in this order. The first one that fails rejects the
                            // row with a single message, and later checks are not reached. A
                            // lookup that finds nothing returns an empty string.
                            if (INVENTORYIDX == "")
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Kode Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                                // Each message is followed by its own newline entry, so joining
                                // the list later gives one message per line.
                                strErrorImport.Add(System.Environment.NewLine);
                                continue;
                            }
                            if (SATUANIDX == "")
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Kode Satuan '" + dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "") + "' Untuk Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                                strErrorImport.Add(System.Environment.NewLine);
                                continue;
                            }
                            if (GUDANGIDX == "")
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Kode Gudang '" + dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", "") + "' Untuk Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                                strErrorImport.Add(System.Environment.NewLine);
                                continue;
                            }
                            // Cost price and stock must both be above zero. The selling price in
                            // cell 5 is not checked here.
                            if (MyConvert.ToDouble(dgv.Rows[i].Cells[4].Value.ToString().Replace("\r", "")) <= 0)
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Harga Pokok Untuk Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Kurang ato Sama Dengan Nol.");
                                strErrorImport.Add(System.Environment.NewLine);
                                continue;
                            }
                            if (MyConvert.ToDouble(dgv.Rows[i].Cells[6].Value.ToString().Replace("\r", "")) <= 0)
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Stok Untuk Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Kurang ato Sama Dengan Nol.");
                                strErrorImport.Add(System.Environment.NewLine);
                                continue;
                            }
                            // A row is rejected if any stock movement already exists for this item
                            // in this warehouse. That includes a movement written by an earlier
                            // row of the same paste, so a repeated item and warehouse pair is
                            // booked only once.
                            string Sqmppr = "Select count(*) as Jumlah from mutasipersediaan where kodebarang='" + INVENTORYIDX + "' and gudang='" + GUDANGIDX + "'";
                            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(Sqmppr, "Jumlah")) > 0)
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Telah Ada Mutasi Atas Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "'");
                                strErrorImport.Add(System.Environment.NewLine);
                                continue;
                            }
                            // The reference number is taken from the first accounting period, not
                            // from the current date.
                            int Nomor = MyFunction.GetNomorRef(KelTrans.SaldoAwalPersediaan, Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());
                            // This one key links the journal header, the opening balance row's
                            // GENJURID and the stock movement written below.
                            string GenJURIDX = FirebirdAccess.GetTableNoindex("GenJur");
                            string Nomorstr = MyFunction.GetNomorTransaksi(KelTrans.SaldoAwalPersediaan, Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), Nomor);

                            // The journal date is the last day of the first period's month. For a
                            // first month of 30 days, the day is 30.
                            int tHari = System.DateTime.DaysInMonth(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());
                            DateTime dtDate = new DateTime(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), tHari);

                            string saldoAwalSql = SqlNumber(dgv.Rows[i].Cells[6].Value.ToString().Replace("\r", ""));
                            string hppSql = SqlNumber(dgv.Rows[i].Cells[4].Value.ToString().Replace("\r", ""));
                            string hargaJualSql = SqlNumber(dgv.Rows[i].Cells[5].Value.ToString().Replace("\r", ""));

                            // The date is written as year-month-day without zero padding, so month
                            // 3 day 31 ends in "-3-31". The description is empty and ISPOSTED is
                            // 1.
                            string sqlHeadGenJur = "Insert Into Genjur (noindex, keltrans, deptid, tanggal, noref, keterangan, USERINPUT, ISPOSTED) values('" + GenJURIDX + "', " +
                                KelTrans.SaldoAwalPersediaan.ToString() + ", " +
                                Variables.DefaultDept.ToString() + ", '" +
                                dtDate.Year.ToString() + "-" + dtDate.Month.ToString() + "-" + dtDate.Day.ToString() + "', '" +
                                Nomorstr + "', '" +
                                "" + "', '" +
                                Variables.AppUserID + "', 1)";
                            FirebirdAccess.RunQuery(sqlHeadGenJur);

                            // The same unit index is stored as both the unit and the multiplier
                            // unit, with a multiplier of 1.
                            string sqlHeadSAPers = "Insert Into SaldoAwal_Persediaan" +
                                "(IDBARANG,IDGUDANG,IDSATUAN,SALDOAWAL,HPP,HARGAJUAL,GENJURID,IDSATUANPENGALI,QTYSATUANPENGALI) values ('" +
                                INVENTORYIDX + "','" +
                                GUDANGIDX + "','" +
                                SATUANIDX + "'," +
                                saldoAwalSql + ", " +
                                hppSql + "," +
                                hargaJualSql + ",'" +
                                GenJURIDX + "','" +
                                SATUANIDX + "',1) ";
                            // The three numbers come from the SqlNumber strings and use a dot as
                            // the decimal separator, whatever the machine culture is.
                            FirebirdAccess.RunQuery(sqlHeadSAPers);

                            #region Mutasi
                            // By this point the journal header and the opening balance row are
                            // already inserted. A failure below shows its message, but those two
                            // inserts stay.
                            try
                            {
                                string INVENTORYIDXDetail = INVENTORYIDX;
                                string GUDANGIDXDetail = GUDANGIDX;

                                // The same cells are read again through MyConvert for the movement
                                // and price updates, apart from the strings used in the insert.
                                double qty = MyConvert.ToDouble(dgv.Rows[i].Cells[6].Value.ToString().Replace("\r", ""));
                                double Harga = MyConvert.ToDouble(dgv.Rows[i].Cells[5].Value.ToString().Replace("\r", ""));
                                double hpp = MyConvert.ToDouble(dgv.Rows[i].Cells[4].Value.ToString().Replace("\r", ""));

                                // The quantity is booked as incoming at the cost price. Math.Abs
                                // only matters for a negative value, and that is already rejected
                                // above.
                                Persediaan.UpdateMutasiPersediaan(GenJURIDX, INVENTORYIDXDetail, GUDANGIDXDetail, Math.Abs(qty), 0, hpp, 0, 0);

                                // The warehouse stock is recomputed from all movements, so it must
                                // run after UpdateMutasiPersediaan has added this row's quantity.
                                string SQLMstore = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + INVENTORYIDXDetail + "' and gudang = '" + GUDANGIDXDetail + "'";
                                double Stockpergudang = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(SQLMstore, "stock"));
                                Persediaan.UpdateStokPerGudang(INVENTORYIDXDetail, GUDANGIDXDetail, Stockpergudang);

                                // The item's total stock comes from GetStockPersediaan and is
                                // stored with the cost price passed in both price arguments.
                                Persediaan.UpdateInventory(INVENTORYIDXDetail, Persediaan.GetStockPersediaan(INVENTORYIDXDetail, "-1"), hpp, hpp);

                                // A selling price of 0 leaves the item's existing selling price
                                // unchanged.
                                if (Harga != 0)
                                    FirebirdAccess.RunQuery("Update INVENTORY set HARGAJUAL = " + Harga.ToString("R", CultureInfo.InvariantCulture) + " where noindex = '" + INVENTORYIDX + "'");
                            }
                            catch (Exception ex)
                            {
                                // The message box halts the loop until it is dismissed. No entry
                                // is added to strErrorImport, so a run whose only failures land
                                // here still ends with "Import Telah Selesai."
                                MessageBox.Show(ex.Message); ;
                            }
                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in a real row becomes a numbered rejection. The trailing
                        // new row is skipped silently.
                        if (!dgv.Rows[i].IsNewRow)
                        {
                            // The row number is 1-based, so the row at i = 2 is reported as "Baris
                            // 3".
                            strErrorImport.Add("Tidak Dapat di Import Baris " + (i + 1).ToString() + ": " + ex.Message);
                            strErrorImport.Add(System.Environment.NewLine);
                        }
                    }

                }
                DataTable dt;
                // This total covers every row in SaldoAwal_Persediaan, not only the rows imported
                // in this run, so each account's SaldoAwal is overwritten with the full opening
                // stock value for that inventory account. For example, 10 × 2500 plus 4 × 1000 on
                // one account gives 29000.
                dt = FirebirdAccess.GetDataTable("select inventory.akunpersediaan as kodeakun, sum(saldoawal_persediaan.saldoawal * hpp) as saldo from saldoawal_persediaan, inventory " +
                    " where saldoawal_persediaan.idbarang=inventory.noindex " +
                    " group by inventory.akunpersediaan");
                // This runs even when every row was rejected, so account balances are rewritten
                // from the existing table anyway.
                foreach (DataRow Drow in dt.Rows)
                {
                    // The invariant culture keeps a dot as the decimal separator in the written
                    // total.
                    string sqlAkun = "Update ACC Set SaldoAwal = " + Convert.ToString(Drow["saldo"], CultureInfo.InvariantCulture) + " where acc.acc_code = '" + Drow["kodeakun"]?.ToString() + "'";
                    FirebirdAccess.RunQuery(sqlAkun);
                }

                // The loading window closes before the report appears, so the report is not hidden
                // behind it.
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close(); frm.Loading2.Dispose();
                }

                // Joining the messages and their newline entries gives one rejection per line. An
                // empty string means no row was rejected.
                String strEr = "";
                foreach (string rStr in strErrorImport)
                {
                    strEr += rStr;
                }
                // The error report appears only when at least one row was rejected. Otherwise,
                // confirming the message opens the account opening balance screen and closes this
                // form.
                if (strEr != "")
                {
                    FrmError frmEr = new FrmError();
                    frmEr.RunError("Error Import Saldo Awal Persediaan", strEr);
                    // The report is modal. This form stays open afterwards, so the grid can be
                    // corrected and imported again.
                    frmEr.ShowDialog();
                }
                else
                {
                    if (MessageBox.Show("Import Telah Selesai.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.None) == System.Windows.Forms.DialogResult.OK)
                    {
                        frm.MainForm.saldoAwalAkunToolStripMenuItem.PerformClick();
                        this.Close();
                    }
                }
            }
        }
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copying is done by MDataGridView from the grid's current cells.
            MDataGridView.CopyClipboard(dgv);
        }

        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pasting through MDataGridView fills the grid by position, so the clipboard columns
            // must follow the seven-column order.
            MDataGridView.PasteClipboard(dgv);
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            // btnBatal also has DialogResult Cancel, so a modal caller sees Cancel as well.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components exists only when InitializeComponent has run. The check avoids disposing
            // a null container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a bottom panel with the three buttons, and a grid that fills the rest
        /// with the copy and paste menu. The grid's single placeholder column is replaced by
        /// SetDataGrid.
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
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel10001
            // 
            base.panel10001.Size = new System.Drawing.Size(431, 2);
            // 
            // panel20001
            // 
            base.panel20001.Size = new System.Drawing.Size(471, 60);
            // 
            // lbInfoDataMaster
            // 
            base.lbInfoDataMaster.Location = new System.Drawing.Point(113, 14);
            base.lbInfoDataMaster.Size = new System.Drawing.Size(245, 15);
            base.lbInfoDataMaster.Text = "Import Saldo Awal Persediaan - Dari CSV File";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(471, 38);
            this.panel4.TabIndex = 91;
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
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteCtrlVToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(145, 48);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteCtrlVToolStripMenuItem
            // 
            this.pasteCtrlVToolStripMenuItem.Name = "pasteCtrlVToolStripMenuItem";
            this.pasteCtrlVToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteCtrlVToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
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
            this.dgv.Location = new System.Drawing.Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.Size = new System.Drawing.Size(471, 270);
            this.dgv.TabIndex = 99;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // frmImportSaldoAwalPersediaan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 368);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmImportSaldoAwalPersediaan";
            this.Text = "Import Saldo Awal Persediaan";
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
    }
}
