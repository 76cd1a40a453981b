/*
 * A form where the user types or pastes opening balances into a grid and posts them to a Firebird
 * database, as payables (hutang) or receivables (piutang). The caller first runs
 * RunImportHutangPiutang, which sets the mode in _isHutang, sets the titles and builds the five
 * grid columns. btnSimpan_Click checks the accounting period and then runs one of two import
 * routines. Each routine checks every grid row, writes four linked records for each valid row and
 * collects messages in strErrorImport. It then recalculates the opening balance of each account
 * per currency and shows either the errors or a completion message.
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
    /// <summary>
    /// Inherits panel10001, panel20001 and lbInfoDataMaster from frmStandar, and uses them for the
    /// title line and the header text.
    /// </summary>
    public class frmImportSaldoAwalHutang : frmStandar
    {
        /// <summary>
        /// Grid being edited. Both import routines read its cells by position: 0 code, 2 date, 3
        /// reference, 4 amount. The column order set in SetDataGrid must therefore stay as it is.
        /// </summary>
        private DataGridView dataGridView1;
        /// <summary>
        /// Designer columns. SetDataGrid clears them when it builds the five import columns.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Panel panel4;
        private Button button1;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        /// <summary>
        /// Context menu with copy, paste and delete-row items, bound to Ctrl+C, Ctrl+V and Delete
        /// in the designer.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteCtrlVToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem hapusBarisToolStripMenuItem;

        /// <summary>
        /// True = Hutang, False = Piutang
        /// </summary>
        private bool _isHutang = true;

        /// <summary>
        /// List keterangan error pada saat import impor
        /// </summary>
        private List<string> strErrorImport = new List<string>();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// SetLayout must run after InitializeComponent, because it walks the controls that
        /// InitializeComponent creates.
        /// </summary>
        public frmImportSaldoAwalHutang()
        {
            InitializeComponent();

            SetLayout(this);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Recursive styling pass over the whole control tree. It sets the popup line image at the
        /// start of each call, makes plain Label controls transparent and sends them to the back,
        /// and applies the list style to DataGridViews. The type checks use exact equality, so
        /// subclasses of Label or DataGridView are skipped.
        /// </summary>
        private void SetLayout(Control ctrl)
        {
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // The children are copied into an array first, because SendToBack reorders the
            // Controls collection, and changing a collection while enumerating it directly would
            // throw.
            foreach (Control cs in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (cs.GetType() == typeof(Label))
                {
                    cs.BackColor = Color.Transparent;
                    cs.SendToBack();
                }

                if (cs.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)cs;
                    ComponentConfig.DataGridView_List(dgv);
                }

                // Recurses into every child, including labels and grids, so nested panels get the
                // same treatment.
                SetLayout(cs);
            }
        }

        /// <summary>
        /// Resets the grid to an editable, unbound layout with five named columns: KODE, NAMA,
        /// TANGGAL, NOREF, JUMLAH. The import code reads them by index, and it never reads NAMA.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            dgv.ReadOnly = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();

            if (_isHutang)
            {
                dgv.Columns.Add("KODE", "Kode Supplier");
                dgv.Columns.Add("NAMA", "Nama Supplier");
                // The date header shows the configured short date format, so the user knows what
                // MyConvert.ToDate will be given.
                dgv.Columns.Add("TANGGAL", "Tanggal ("+ Variables.ShortDateFormat +")");
                dgv.Columns.Add("NOREF", "No. Transaksi");
                dgv.Columns.Add("JUMLAH", "Jumlah Hutang");
            }
            else
            {
                dgv.Columns.Add("KODE", "Kode Pelanggan");
                dgv.Columns.Add("NAMA", "Nama Pelanggan");
                dgv.Columns.Add("TANGGAL", "Tanggal (mm/dd/yyyy)");
                dgv.Columns.Add("NOREF", "No. Transaksi");
                dgv.Columns.Add("JUMLAH", "Jumlah Piutang");
            }
            // With the grid in Fill mode, these weights split the width in the ratio
            // 100:200:100:100:150. NAMA gets 200/650, about 31%, and JUMLAH about 23%.
            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 200;
            dgv.Columns["TANGGAL"].FillWeight = 100;
            dgv.Columns["NOREF"].FillWeight = 100;
            dgv.Columns["JUMLAH"].FillWeight = 150;
            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["TANGGAL"].ReadOnly = false;
            dgv.Columns["NOREF"].ReadOnly = false;
            dgv.Columns["JUMLAH"].ReadOnly = false;

            dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Public entry point that the caller must invoke after construction. It stores the mode,
        /// sets the window caption and header label, and rebuilds the grid columns for suppliers or
        /// customers.
        /// </summary>
        public void RunImportHutangPiutang(bool isHutang)
        {
            _isHutang = isHutang;

            if (_isHutang)
            {
                this.Text = "Import Saldo Awal Hutang Usaha";
                lbInfoDataMaster.Text = "Import Saldo Awal Hutang - Dari CSV File";
            }
            else
            {
                this.Text = "Import Saldo Awal Piutang Usaha";
                lbInfoDataMaster.Text = "Import Saldo Awal Piutang Usaha - Dari CSV File";
            }

            SetDataGrid(dataGridView1);
        }

        /// <summary>
        /// Checks for the sample CSV under the application path. If the file exists it only pumps
        /// pending window messages; otherwise it shows a not-found message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (File.Exists(Variables.appPath + @"\CSV\Import\Saldo Awal\Saldo Awal Hutang.csv"))
            {
                Application.DoEvents();
            }
            else
                MessageBox.Show("File Contoh CSV Tidak ditemukan");
        }

        /// <summary>
        /// Imports payable opening balances after a Yes confirmation. Each row is handled on its
        /// own, so a bad row is reported and skipped while the other rows continue. After the loop
        /// it resets the payable account balances from the stored totals and either lists the
        /// errors or reopens the account opening balance screen and closes.
        /// </summary>
        private void ImportSaldoAwalHutang()
        {
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengimpor Saldo Awal Hutang Usaha ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                strErrorImport.Clear();
                frm.Loading2 = new frmLoading2();
                frm.Loading2.Show();

                // Rows.Count includes the grid's blank new row, which the IsNewRow check skips.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].IsNewRow) continue;
                    try
                    {
                        if (frm.Loading2 != null)
                        {
                            // The progress text shows the zero-based index against the total that
                            // includes the new row. With three data rows, the first row shows "0
                            // dari 4".
                            frm.Loading2.lbHeader.Text = "Impor Saldo Awal Hutang Usaha - " + i.ToString() + " dari " + dataGridView1.Rows.Count.ToString();
                            // If a cell is empty, Value is null and ToString throws. The outer
                            // catch then reports that row by its 1-based number.
                            frm.Loading2.lbDetail.Text = "Impor Saldo Awal Hutang Usaha '" + dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "'";

                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();

                            // Looks up the card id by code after removing carriage returns that
                            // pasted text can leave in a cell. An empty result means the code was
                            // not found, and the row is skipped.
                            string idSupplier = FirebirdAccess.GetFieldResult("select noindex from cards where kode = '" + SqlText(dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\r", "")) + "'", "noindex");
                            DateTime Tanggal = new DateTime();
                            if (idSupplier == "")
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Kode Supplier '" + dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                                strErrorImport.Add(Environment.NewLine);
                                continue;
                            }

                            try
                            {
                                // Parsing failures from MyConvert.ToDate are caught here, reported
                                // with the raw text and the row is skipped, so no record is
                                // written for it.
                                Tanggal = MyConvert.ToDate(dataGridView1.Rows[i].Cells[2].Value.ToString().Replace("\r", ""));
                            }
                            catch (Exception)
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Format Tanggal '" + dataGridView1.Rows[i].Cells[2].Value.ToString().Replace("\r", "") + "' Salah.");
                                strErrorImport.Add(Environment.NewLine);
                                continue;
                            }

                            // Rejects zero or negative amounts. The message identifies the row by
                            // its NOREF value rather than by row number.
                            if (MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")) <= 0)
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Jumlah Hutang Untuk Noref '" + dataGridView1.Rows[i].Cells[3].Value.ToString().Replace("\r", "") + "' Kurang ato Sama Dengan Nol.");
                                strErrorImport.Add(Environment.NewLine);
                                continue;
                            }

                            int igen = MyFunction.GetNomorRef(BriviVan.KelTrans.SaldoAwalHutang, Tanggal.Year, Tanggal.Month);
                            // New journal header id. The same id links all four inserts: GENJURID
                            // in SALDOAWAL_HUTANG, nojurnal in pembelian, and both indexjurnal and
                            // masterjurnal in hutangpiutang.
                            string idgenjur = FirebirdAccess.GetTableNoindex("GenJur");
                            string noref = dataGridView1.Rows[i].Cells[3].Value.ToString().Replace("\r", "");
                            // Joins year, month and day with hyphens. Month and day go through
                            // GetNoJurnal with the "00" pattern, and the result is stored as the
                            // header's tanggal literal.
                            string tgl1 = Tanggal.Year.ToString() + "-" + MyFunction.GetNoJurnal(Tanggal.Month, "00") + "-" + MyFunction.GetNoJurnal(Tanggal.Day, "00");
                            // Journal header with the payable opening-balance transaction group,
                            // the default department, an empty description and the current user
                            // id.
                            string query1 = "Insert Into Genjur (noindex, keltrans, deptid, tanggal, noref, keterangan, USERINPUT) values('"+idgenjur+"', "+ BriviVan.KelTrans.SaldoAwalHutang.ToString() +", "+ Variables.DefaultDept.ToString() +", '"+tgl1+"', '"+SqlText(noref)+"', '', '"+Variables.AppUserID+"')";
                            FirebirdAccess.RunQuery(query1);

                            // The amount is written with the invariant culture, so the decimal
                            // separator is always a dot, e.g. 1500.5 rather than 1500,5 under a
                            // comma locale.
                            string query2 = "Insert Into SALDOAWAL_HUTANG(IDSUPPLIER,GENJURID,TOTAL_HUTANG,MATAUANG) values ('" + idSupplier + "','" + idgenjur + "'," + MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")).ToString(CultureInfo.InvariantCulture) + ",'"+ Variables.DefaultCurrencyID +"') ";
                            FirebirdAccess.RunQuery(query2);

                            // Purchase record tying the supplier to the journal: istunai 0,
                            // tipepembelian 3, the row amount, and the payable account from
                            // AkunPenting.
                            string query3 = "insert into pembelian(noindex, nojurnal, idsupplier, istunai, tipepembelian, total_pembelian, akunpembelian) values ('"+ FirebirdAccess.GetTableNoindex("PEMBELIAN") +"', '"+ idgenjur +"', '"+ idSupplier +"', 0, 3, "+ MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")).ToString(CultureInfo.InvariantCulture) + ", '"+ AkunPenting.AkunHutangUsaha +"')";
                            FirebirdAccess.RunQuery(query3);

                            string h1 = idgenjur;
                            // Open payable item with ishutang 1. Total and sisa both equal the
                            // amount and cicilan is 0, so the whole balance starts unpaid.
                            String query4 = "Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) values ('" + idSupplier + "', 1, '" + idgenjur + "', '" + h1 + "'," + MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")).ToString(CultureInfo.InvariantCulture) + ",0," + MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")).ToString(CultureInfo.InvariantCulture) +")";
                            FirebirdAccess.RunQuery(query4);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches any other failure for the row, including database errors, and
                        // reports it with the 1-based row number. Inserts that already ran for the
                        // row are not undone here.
                        strErrorImport.Add("Tidak Dapat di Import Baris " + (i + 1).ToString() + ": " + ex.Message);
                        strErrorImport.Add(Environment.NewLine);
                    }
                }

                // Totals are summed over the whole SALDOAWAL_HUTANG table grouped by currency, not
                // just this batch. Earlier imports are therefore included, and this runs even when
                // every row failed.
                DataTable dt1 = FirebirdAccess.GetDataTable("select sum(total_hutang) as totalhutang, matauang from saldoawal_hutang group by matauang");

                foreach (DataRow drh in dt1.Rows)
                {
                    // Finds the payable account configured for the currency and the default
                    // department through its description in acc_config.
                    string KodeAk = FirebirdAccess.GetFieldResult("select acc_code from acc_config where keterangan='" + AkunPenting.KetHutangUsaha + "' and currencyid = '" + drh["matauang"]?.ToString() + "' and deptid = " + Variables.DefaultDept.ToString(), "acc_code");
                    // Overwrites the account's SaldoAwal with the currency total rather than
                    // adding to it. The invariant conversion keeps a dot as the decimal separator.
                    string qTotal = "Update ACC Set SaldoAwal = " + Convert.ToString(drh["totalhutang"], CultureInfo.InvariantCulture) + " where acc.acc_code = '" + KodeAk + "'";
                    FirebirdAccess.RunQuery(qTotal);
                }

                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }

                string strTemp = "";
                foreach (string str in strErrorImport)
                {
                    strTemp = strTemp + str;
                }

                // When there are any errors, the form stays open with its rows after the error
                // dialog. Only a run with no errors reopens the opening balance screen and closes
                // this form.
                if (strTemp != "")
                {
                    FrmError frmError = new FrmError();
                    frmError.RunError("Error Import Saldo Awal Hutang Usaha", strTemp);
                    frmError.ShowDialog();
                }
                else
                {
                    if (MessageBox.Show("Import Telah Selesai.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.None) == DialogResult.OK)
                    {
                        frm.MainForm.saldoAwalAkunToolStripMenuItem.PerformClick();
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Receivables version of ImportSaldoAwalHutang with the same row checks and error
        /// handling. It writes to SALDOAWAL_PIUTANG and penjualan, marks hutangpiutang with
        /// ishutang 0, and updates the receivable account.
        /// </summary>
        private void ImportSaldoAwalPiutang()
        {
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengimpor Saldo Awal Piutang Usaha ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                strErrorImport.Clear();
                frm.Loading2 = new frmLoading2();
                frm.Loading2.Show();

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].IsNewRow) continue;
                    try
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.lbHeader.Text = "Impor Saldo Awal Piutang Usaha - " + i.ToString() + " dari " + dataGridView1.Rows.Count.ToString();
                            frm.Loading2.lbDetail.Text = "Impor Saldo Awal Piutang Usaha '" + dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "'";

                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();

                            // Here idSupplier holds the customer's card id, found in the same
                            // cards table by code.
                            string idSupplier = FirebirdAccess.GetFieldResult("select noindex from cards where kode = '" + SqlText(dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\r", "")) + "'", "noindex");
                            DateTime Tanggal = new DateTime();
                            if (idSupplier == "")
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Kode Pelanggan '" + dataGridView1.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                                strErrorImport.Add(Environment.NewLine);
                                continue;
                            }

                            try
                            {
                                Tanggal = MyConvert.ToDate(dataGridView1.Rows[i].Cells[2].Value.ToString().Replace("\r", ""));
                            }
                            catch (Exception)
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Format Tanggal '" + dataGridView1.Rows[i].Cells[2].Value.ToString().Replace("\r", "") + "' Salah.");
                                strErrorImport.Add(Environment.NewLine);
                                continue;
                            }

                            if (MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")) <= 0)
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Jumlah Piutang Untuk Noref '" + dataGridView1.Rows[i].Cells[3].Value.ToString().Replace("\r", "") + "' Kurang ato Sama Dengan Nol.");
                                strErrorImport.Add(Environment.NewLine);
                                continue;
                            }

                            int igen = MyFunction.GetNomorRef(BriviVan.KelTrans.SaldoAwalPiutang, Tanggal.Year, Tanggal.Month);
                            string idgenjur = FirebirdAccess.GetTableNoindex("GenJur");
                            string noref = dataGridView1.Rows[i].Cells[3].Value.ToString().Replace("\r", "");
                            string tgl1 = Tanggal.Year.ToString() + "-" + MyFunction.GetNoJurnal(Tanggal.Month, "00") + "-" + MyFunction.GetNoJurnal(Tanggal.Day, "00");
                            string query1 = "Insert Into Genjur (noindex, keltrans, deptid, tanggal, noref, keterangan, USERINPUT) values('" + idgenjur + "', " + BriviVan.KelTrans.SaldoAwalPiutang.ToString() + ", " + Variables.DefaultDept.ToString() + ", '" + tgl1 + "', '" + SqlText(noref) + "', '', '"+ Variables.AppUserID +"')";
                            FirebirdAccess.RunQuery(query1);

                            string query2 = "Insert Into SALDOAWAL_PIUTANG(IDCUST,GENJURID,TOTAL_PIUTANG,MATAUANG) values ('" + idSupplier + "','" + idgenjur + "'," + MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")).ToString(CultureInfo.InvariantCulture) + ",'" + Variables.DefaultCurrencyID + "') ";
                            FirebirdAccess.RunQuery(query2);

                            // Sales record for the customer: istunai 0, TIPEPENJUALAN 2, the row
                            // amount, and the receivable account from AkunPenting.
                            string query3 = "insert into penjualan(noindex, nojurnal, IDCUSTOMER, istunai, TIPEPENJUALAN, TOTAL_PENJUALAN, AKUNPENJUALAN) values ('" + FirebirdAccess.GetTableNoindex("PENJUALAN") + "', '" + idgenjur + "', '" + idSupplier + "', 0, 2, " + MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")).ToString(CultureInfo.InvariantCulture) + ", '" + AkunPenting.AkunPiutangUsaha + "')";
                            FirebirdAccess.RunQuery(query3);

                            string h1 = idgenjur;
                            // Open receivable item with ishutang 0. Total equals sisa and cicilan
                            // is 0.
                            String query4 = "Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) values ('" + idSupplier + "', 0, '" + idgenjur + "', '" + h1 + "'," + MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")).ToString(CultureInfo.InvariantCulture) + ",0," + MyConvert.ToDouble(dataGridView1.Rows[i].Cells[4].Value.ToString().Replace("\r", "")).ToString(CultureInfo.InvariantCulture) + ")";
                            FirebirdAccess.RunQuery(query4);
                        }
                    }
                    catch (Exception ex)
                    {
                        strErrorImport.Add("Tidak Dapat di Import Baris " + (i + 1).ToString() + ": " + ex.Message);
                        strErrorImport.Add(Environment.NewLine);
                    }
                }

                // Recalculates from every stored receivable opening balance per currency and
                // overwrites each matching account's SaldoAwal.
                DataTable dt1 = FirebirdAccess.GetDataTable("select sum(total_piutang) as totalpiutang, matauang from saldoawal_piutang group by matauang");
                foreach (DataRow drh in dt1.Rows)
                {
                    string KodeAk = FirebirdAccess.GetFieldResult("select acc_code from acc_config where keterangan='" + AkunPenting.KetPiutangUsaha + "' and currencyid = '" + drh["matauang"]?.ToString() + "' and deptid = " + Variables.DefaultDept.ToString(), "acc_code");
                    string qTotal = "Update ACC Set SaldoAwal = " + Convert.ToString(drh["totalpiutang"], CultureInfo.InvariantCulture) + " where acc.acc_code = '" + KodeAk + "'";
                    FirebirdAccess.RunQuery(qTotal);
                }

                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }

                string strTemp = "";
                foreach (string str in strErrorImport)
                {
                    strTemp = strTemp + str;
                }

                if (strTemp != "")
                {
                    FrmError frmError = new FrmError();
                    frmError.RunError("Error Import Saldo Awal Piutang Usaha", strTemp);
                    frmError.ShowDialog();
                }
                else
                {
                    if (MessageBox.Show("Import Telah Selesai.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.None) == DialogResult.OK)
                    {
                        frm.MainForm.saldoAwalAkunToolStripMenuItem.PerformClick();
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Import is allowed only while the current accounting month and year equal the starting
        /// period. Otherwise a message points to the period setting and nothing is written.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (varAcc.PeriodeBulanAcc != varAcc.PeriodeBulanAwal || varAcc.PeriodeTahunAcc != varAcc.PeriodeTahunAwal)
            {
                MessageBox.Show("Untuk Meng-Edit Saldo Awal Akun Anda Harus Kembali Ke Periode Awal Akuntansi.\n\rSilahkan Rubah Periode Akuntansi dari Akuntansi > Tools > Periode Akuntansi.");
            }
            else
            {
                if (_isHutang)
                    ImportSaldoAwalHutang();
                else
                    ImportSaldoAwalPiutang();
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel, so a modal caller sees Cancel.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copying is handed to MDataGridView and runs from the menu or from Ctrl+C.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.CopyClipboard(dataGridView1);
        }

        /// <summary>
        /// Pasting fills the grid through MDataGridView, and it is the main way to bring in
        /// spreadsheet rows before importing.
        /// </summary>
        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.PasteClipboard(dataGridView1);
        }

        /// <summary>
        /// Deletes the current row after confirmation, and runs from the menu or the Delete key.
        /// </summary>
        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int index = 0;
            try
            {
                // If there is no current row, CurrentRow is null and this throws; the catch falls
                // back to row 0.
                index = dataGridView1.CurrentRow.Index;
            }
            catch
            {
                index = 0;
            }
            // The blank new row cannot be removed, so it is left alone.
            if (dataGridView1.Rows[index].IsNewRow)
                return;
            if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dataGridView1.Rows[index].Cells["KODE"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dataGridView1.Rows.RemoveAt(index);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only during explicit disposal, then lets
            // the base form clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCtrlVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.hapusBarisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(485, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(445, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(128, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(228, 15);
            this.lbInfoDataMaster.Text = "Import Saldo Awal Hutang - Dari CSV File";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 60);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(485, 270);
            this.dataGridView1.TabIndex = 94;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column1.HeaderText = "Kode";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 58;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Nama";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteCtrlVToolStripMenuItem,
            this.toolStripMenuItem1,
            this.hapusBarisToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(161, 76);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteCtrlVToolStripMenuItem
            // 
            this.pasteCtrlVToolStripMenuItem.Name = "pasteCtrlVToolStripMenuItem";
            this.pasteCtrlVToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.pasteCtrlVToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.pasteCtrlVToolStripMenuItem.Text = "&Paste";
            this.pasteCtrlVToolStripMenuItem.Click += new System.EventHandler(this.pasteCtrlVToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
            // 
            // hapusBarisToolStripMenuItem
            // 
            this.hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            this.hapusBarisToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.hapusBarisToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.hapusBarisToolStripMenuItem.Text = "&Hapus Baris";
            this.hapusBarisToolStripMenuItem.Click += new System.EventHandler(this.hapusBarisToolStripMenuItem_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(485, 38);
            this.panel4.TabIndex = 93;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "&Load CSV File";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(353, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(417, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Import";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // frmImportSaldoAwalHutang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 368);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel4);
            this.Name = "frmImportSaldoAwalHutang";
            this.Text = "Import Saldo Awal Hutang";
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.dataGridView1, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
