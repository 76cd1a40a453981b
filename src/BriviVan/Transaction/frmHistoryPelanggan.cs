/*
 * Shows one customer's sales lines from a Firebird database in a grid, lets the user search them
 * and prints the invoice of a chosen line. RunHistoryPelanggan has to be called before the form is
 * shown: it stores the customer in _idPelanggan, sets the title label and calls LoadDataHistory.
 * LoadDataHistory queries the database, binds the result through bs to dgvSales2 and rebuilds the
 * visible columns. The search box holds a placeholder, defaulStr, and its KeyDown, Leave and
 * TextChanged handlers keep that text paired with a hint colour. Enter in the box either queries
 * again through the two-argument LoadDataHistory or only sets bs.Filter through CariDataGrid, and
 * LoadDataHistory clears that filter before it binds. The grid's context menu reads the hidden
 * journal and customer ids of the current row to print an invoice.
 */
using BriviVan.Data_Master;
using MyComponents;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    /// <summary>
    /// panel20001, panel10001 and lbInfoDataMaster are used here but not declared in this class, so
    /// they are inherited from frmStandar.
    /// </summary>
    public class frmHistoryPelanggan : frmStandar
    {
        #region variable
        /// <summary>
        /// One BindingSource serves every load. Its Filter holds the in-grid search, and both
        /// LoadDataHistory overloads clear it before they rebind.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Each load passes this same DataSet to DataTableToDataSet, and bs reads the table named
        /// by its DataMember from it.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// This must match the designer's txtItemScan.Text exactly. Every check for "the box is
        /// empty" compares against this string, and the two-argument LoadDataHistory treats it as
        /// no search.
        /// </summary>
        private string defaulStr = "Masukkan Kode atau Nama [F2]";
        /// <summary>
        /// Holds cmsDaftarPenjualan, which InitializeComponent creates with this container. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panel4;
        private Button btnTutup;
        private Panel panel1;
        private Button btnItemScan;
        private DataGridView dgvSales2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        public TextBox txtItemScan;
        private CheckBox ckCariSeluruh;
        private ToolStripSeparator toolStripSeparator50;
        private ToolStripMenuItem toolStripMenuItem9;
        private ContextMenuStrip cmsDaftarPenjualan;
        private ToolStripMenuItem toolStripMenuItem10;
        /// <summary>
        /// The customer whose history is shown. RunHistoryPelanggan and btnItemScan_Click set it,
        /// and a database search on Enter reads it.
        /// </summary>
        private string _idPelanggan;
        #endregion variable
        #region load
        /// <summary>
        /// The form opens maximized and without a border.
        /// </summary>
        public frmHistoryPelanggan()
        {
            this.InitializeComponent();
            base.WindowState = FormWindowState.Maximized;
            base.FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// Doubling single quotes keeps the value inside a quoted SQL literal. For example, O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Single quotes also delimit string literals in BindingSource.Filter expressions, so
            // CariDataGrid uses the same doubling for its filter text.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// This must run before the form is shown. It sets the theme line, the grid style and the
        /// customer, then loads that customer's history.
        /// </summary>
        public void RunHistoryPelanggan(string idPelanggan)
        {
            // This runs first and outside any try, so the customer and the grid are only set up if
            // this image loads.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvSales2);
            // Stored before the load so that a later Enter with "Cari Seluruh Transaksi" ticked
            // queries this same customer.
            _idPelanggan = idPelanggan;
            DataTable dt = FirebirdAccess.GetDataTable("select noindex, kode, nama from cards where noindex='" + EscapeSql(idPelanggan) + "'");
            // There is at most one card per noindex. If none matches, the label keeps its designer
            // text.
            foreach (DataRow row in dt.Rows)
            {
                lbInfoDataMaster.Text = "Daftar History Penjualan " + row["kode"].ToString() + "-" + row["nama"].ToString();
            }

            WindowState = FormWindowState.Maximized;
            // The one-argument overload loads the unfiltered list. The search box still shows its
            // placeholder at this point.
            LoadDataHistory(idPelanggan);

            txtItemScan.Focus();
        }

        /// <summary>
        /// Builds one grid line per sales detail line in this customer's keltrans = 2 journals.
        /// total is qty × (harga1 − diskon_currency), so the discount applies per unit: qty 3,
        /// harga1 10000 and diskon 500 give 3 × 9500 = 28500. The salesman join is a LEFT OUTER
        /// JOIN, so sales with no salesman still appear, with an empty Salesman cell. Two detail
        /// lines of one journal that match in every grouped field merge into one line: total is
        /// their sum, while qty shows the single value.
        /// </summary>
        private void LoadDataHistory(string idPelanggan)
        {
            // Any exception here, whether from the query or from a column name below that the
            // result lacks, ends in the empty catch, and the grid is left as far as the setup got.
            try
            {
                // Clearing first drops the designer's Column1/Column2 and the last load's columns.
                // The grid then rebuilds its columns from the query.
                dgvSales2.Columns.Clear();
                // Firebird's "first 500 skip 0" caps the list at 500 lines, newest first by
                // g.indextable. g.indextable has to stay in GROUP BY because the ORDER BY uses it.
                string sqlCmd = "SELECT " +
                    "first 500 skip 0 g.noindex, " +
                    "g.tanggal, " +
                    "g.noref, " +
                    "g.keterangan, " +
                    "p.idcustomer, " +
                    "p.apotek_norm AS kilometer, " +
                    "inv.kode, " +
                    "inv.nama, " +
        "pd.qty, " +
            "pd.harga1, " +
            "pd.diskon_currency, " +
            "emp.nama AS salesman, " +
            "SUM(pd.qty * (harga1 - pd.diskon_currency)) AS total " +
            "FROM genjur g INNER JOIN " +
            "penjualan p ON p.nojurnal = g.noindex INNER JOIN " +
            "penjualan_detail pd ON pd.indexpenjualan = p.noindex INNER JOIN " +
            "inventory inv ON pd.kodebarang = inv.noindex LEFT OUTER JOIN " +
            "cards emp ON emp.noindex = p.idsalesman " +
            "WHERE (g.keltrans = 2) AND (p.idcustomer = '" + EscapeSql(idPelanggan) + "') " +
            "GROUP BY g.indextable, g.noindex, g.tanggal, g.noref, g.keterangan, p.idcustomer, p.apotek_norm, inv.kode, inv.nama, pd.qty, pd.harga1, pd.diskon_currency, emp.nama order by g.indextable desc ";

                // Detaching the grid before replacing the binding source's data means it rebinds
                // once to the new table.
                dgvSales2.DataSource = null;
                // Without this, a filter from an earlier CariDataGrid search would carry over and
                // hide rows of the new result.
                bs.RemoveFilter();
                bs.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlCmd), ds);
                // This must name the table that DataTableToDataSet puts into ds, or the grid binds
                // to nothing.
                bs.DataMember = "Table1";
                // Binding generates the columns from the query's column names. The KILOMETER,
                // SALESMAN and TOTAL lookups below depend on the AS aliases in the SQL.
                dgvSales2.DataSource = bs;
                // Everything is hidden first and only the listed columns are shown. noindex and
                // idcustomer stay in each row, hidden, for printing.
                for (int i = 0; i < dgvSales2.Columns.Count; i++)
                {
                    dgvSales2.Columns[i].Visible = false;
                }
                // Grid lookups by column name ignore case, so "TANGGAL" and "Salesman" match the
                // lower-case names as well.
                dgvSales2.Columns["TANGGAL"].Visible = true;
                dgvSales2.Columns["NOREF"].Visible = true;
                dgvSales2.Columns["KETERANGAN"].Visible = true;
                // The kilometer column is only shown when MFitur._isBengkel is set, but its header
                // and width are set either way.
                if (MFitur._isBengkel)
                    dgvSales2.Columns["KILOMETER"].Visible = true;
                else
                    dgvSales2.Columns["KILOMETER"].Visible = false;
                dgvSales2.Columns["SALESMAN"].Visible = true;
                dgvSales2.Columns["KODE"].Visible = true;
                dgvSales2.Columns["NAMA"].Visible = true;
                dgvSales2.Columns["QTY"].Visible = true;
                dgvSales2.Columns["HARGA1"].Visible = true;
                dgvSales2.Columns["DISKON_CURRENCY"].Visible = true;
                dgvSales2.Columns["TOTAL"].Visible = true;
                dgvSales2.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgvSales2.Columns["NOREF"].HeaderText = "No.Ref";
                dgvSales2.Columns["KETERANGAN"].HeaderText = "Ket.";
                dgvSales2.Columns["KILOMETER"].HeaderText = "KM";
                dgvSales2.Columns["SALESMAN"].HeaderText = "Salesman";
                dgvSales2.Columns["KODE"].HeaderText = "Kode";
                dgvSales2.Columns["NAMA"].HeaderText = "Nama";
                dgvSales2.Columns["QTY"].HeaderText = "Qty";
                dgvSales2.Columns["HARGA1"].HeaderText = "Harga";
                dgvSales2.Columns["DISKON_CURRENCY"].HeaderText = "Diskon (Rp)";
                dgvSales2.Columns["TOTAL"].HeaderText = "Total";

                // The grid's AutoSizeColumnsMode is Fill, so visible columns share the width in
                // proportion to these weights. Without KM the weights add up to 1250, and
                // KETERANGAN gets 200/1250 = 16% of the width.
                dgvSales2.Columns["TANGGAL"].FillWeight = 100;
                dgvSales2.Columns["NOREF"].FillWeight = 100;
                dgvSales2.Columns["KETERANGAN"].FillWeight = 200;
                dgvSales2.Columns["KILOMETER"].FillWeight = 100;
                dgvSales2.Columns["SALESMAN"].FillWeight = 150;
                dgvSales2.Columns["KODE"].FillWeight = 100;
                dgvSales2.Columns["NAMA"].FillWeight = 200;
                dgvSales2.Columns["QTY"].FillWeight = 100;
                dgvSales2.Columns["HARGA1"].FillWeight = 100;
                dgvSales2.Columns["DISKON_CURRENCY"].FillWeight = 100;
                dgvSales2.Columns["TOTAL"].FillWeight = 100;

                // Money columns are right-aligned in both header and cells, so the header sits
                // over the digits.
                dgvSales2.Columns["HARGA1"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["HARGA1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The money columns use the shared currency format and right alignment, so amounts
                // line up.
                dgvSales2.Columns["HARGA1"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvSales2.Columns["DISKON_CURRENCY"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["DISKON_CURRENCY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["DISKON_CURRENCY"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvSales2.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }

        /// <summary>
        /// The search variant, whose only caller is txtItemScan_KeyDown on Enter with the database
        /// option ticked. When the match is on inv.nama, only the matching item lines of a sale are
        /// listed. When it is on noref or keterangan, every line of that sale is listed.
        /// </summary>
        private void LoadDataHistory(string idPelanggan, string cari)
        {
            // cari is compared with Equals, so a null would throw, and this catch would swallow
            // it. The caller passes the text box's Text.
            try
            {
                // Clearing the columns first drops those of the previous load, so the visibility
                // loop below only sees this query's columns.
                dgvSales2.Columns.Clear();
                string sqlCmd = "";
                // The placeholder counts as no search text. This runs the unfiltered query, the
                // same as the one-argument overload.
                if (cari.Equals(defaulStr))
                {
                    sqlCmd = "SELECT " +
                    "first 500 skip 0 g.noindex, " +
                    "g.tanggal, " +
                    "g.noref, " +
                    "g.keterangan, " +
                    "p.idcustomer, " +
                    "p.apotek_norm AS kilometer, " +
                    "inv.kode, " +
                    "inv.nama, " +
        "pd.qty, " +
            "pd.harga1, " +
            "pd.diskon_currency, " +
            "emp.nama AS salesman, " +
            "SUM(pd.qty * (harga1 - pd.diskon_currency)) AS total " +
            "FROM genjur g INNER JOIN " +
            "penjualan p ON p.nojurnal = g.noindex INNER JOIN " +
            "penjualan_detail pd ON pd.indexpenjualan = p.noindex INNER JOIN " +
            "inventory inv ON pd.kodebarang = inv.noindex LEFT OUTER JOIN " +
            "cards emp ON emp.noindex = p.idsalesman " +
            "WHERE (g.keltrans = 2) AND (p.idcustomer = '" + EscapeSql(idPelanggan) + "') " +
            "GROUP BY g.indextable, g.noindex, g.tanggal, g.noref, g.keterangan, p.idcustomer, p.apotek_norm, inv.kode, inv.nama, pd.qty, pd.harga1, pd.diskon_currency, emp.nama order by g.indextable desc ";
                }
                else
                {
                    // The search text is matched, ignoring case, anywhere in the reference, the
                    // notes or the item name. It is limited to this customer and still capped at
                    // 500 rows.
                    sqlCmd = "SELECT " +
                    "first 500 skip 0 g.noindex, " +
                    "g.tanggal, " +
                    "g.noref, " +
                    "g.keterangan, " +
                    "p.idcustomer, " +
                    "p.apotek_norm AS kilometer, " +
                    "inv.kode, " +
                    "inv.nama, " +
                    "pd.qty, " +
                    "pd.harga1, " +
                    "pd.diskon_currency, " +
                    "emp.nama AS salesman, " +
                    "SUM(pd.qty * (harga1 - pd.diskon_currency)) AS total " +
                    "FROM genjur g INNER JOIN " +
                    "penjualan p ON p.nojurnal = g.noindex INNER JOIN " +
                    "penjualan_detail pd ON pd.indexpenjualan = p.noindex INNER JOIN " +
                    "inventory inv ON pd.kodebarang = inv.noindex LEFT OUTER JOIN " +
                    "cards emp ON emp.noindex = p.idsalesman " +
                    "WHERE (g.keltrans = 2) AND (p.idcustomer = '" + EscapeSql(idPelanggan) + "' and ((upper(g.noref) like upper('%" + EscapeSql(cari) + "%')) or (upper(g.keterangan) like upper('%" + EscapeSql(cari) + "%')) or (upper(inv.nama) like upper('%" + EscapeSql(cari) + "%')))) " +
                    "GROUP BY g.indextable, g.noindex, g.tanggal, g.noref, g.keterangan, p.idcustomer, p.apotek_norm, inv.kode, inv.nama, pd.qty, pd.harga1, pd.diskon_currency, emp.nama order by g.indextable desc ";
                }

                // From here on, this repeats the binding and column setup of the one-argument
                // overload. A column change made there needs the same change here, or the two
                // views will differ.
                dgvSales2.DataSource = null;
                bs.RemoveFilter();
                bs.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlCmd), ds);
                bs.DataMember = "Table1";
                dgvSales2.DataSource = bs;
                for (int i = 0; i < dgvSales2.Columns.Count; i++)
                {
                    dgvSales2.Columns[i].Visible = false;
                }
                dgvSales2.Columns["TANGGAL"].Visible = true;
                dgvSales2.Columns["NOREF"].Visible = true;
                dgvSales2.Columns["KETERANGAN"].Visible = true;
                if (MFitur._isBengkel)
                    dgvSales2.Columns["KILOMETER"].Visible = true;
                else
                    dgvSales2.Columns["KILOMETER"].Visible = false;
                dgvSales2.Columns["SALESMAN"].Visible = true;
                dgvSales2.Columns["KODE"].Visible = true;
                dgvSales2.Columns["NAMA"].Visible = true;
                dgvSales2.Columns["QTY"].Visible = true;
                dgvSales2.Columns["HARGA1"].Visible = true;
                dgvSales2.Columns["DISKON_CURRENCY"].Visible = true;
                dgvSales2.Columns["TOTAL"].Visible = true;
                dgvSales2.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgvSales2.Columns["NOREF"].HeaderText = "No.Ref";
                dgvSales2.Columns["KETERANGAN"].HeaderText = "Ket.";
                dgvSales2.Columns["KILOMETER"].HeaderText = "KM";
                dgvSales2.Columns["SALESMAN"].HeaderText = "Salesman";
                dgvSales2.Columns["KODE"].HeaderText = "Kode";
                dgvSales2.Columns["NAMA"].HeaderText = "Nama";
                dgvSales2.Columns["QTY"].HeaderText = "Qty";
                dgvSales2.Columns["HARGA1"].HeaderText = "Harga";
                dgvSales2.Columns["DISKON_CURRENCY"].HeaderText = "Diskon (Rp)";
                dgvSales2.Columns["TOTAL"].HeaderText = "Total";

                dgvSales2.Columns["TANGGAL"].FillWeight = 100;
                dgvSales2.Columns["NOREF"].FillWeight = 100;
                dgvSales2.Columns["KETERANGAN"].FillWeight = 200;
                dgvSales2.Columns["KILOMETER"].FillWeight = 100;
                dgvSales2.Columns["SALESMAN"].FillWeight = 150;
                dgvSales2.Columns["KODE"].FillWeight = 100;
                dgvSales2.Columns["NAMA"].FillWeight = 200;
                dgvSales2.Columns["QTY"].FillWeight = 100;
                dgvSales2.Columns["HARGA1"].FillWeight = 100;
                dgvSales2.Columns["DISKON_CURRENCY"].FillWeight = 100;
                dgvSales2.Columns["TOTAL"].FillWeight = 100;

                dgvSales2.Columns["HARGA1"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["HARGA1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["HARGA1"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvSales2.Columns["DISKON_CURRENCY"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["DISKON_CURRENCY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["DISKON_CURRENCY"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvSales2.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSales2.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }
        #endregion
        #region form action
        /// <summary>
        /// Escape closes the form through the close button, which carries DialogResult.OK.
        /// </summary>
        private void frmHistoryPelanggan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnTutup.PerformClick();
        }
        #endregion form action
        #region action
        /// <summary>
        /// This picks another customer from the card list. _idPelanggan is updated so a later "Cari
        /// Seluruh Transaksi" search uses the new customer.
        /// </summary>
        private void btnItemScan_Click(object sender, EventArgs e)
        {
            // RunDataCards(0) prepares the list before the modal ShowDialog. The result is read
            // only after the dialog closes.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(0);
            frm.DataPopUp.ShowDialog();
            // Any result other than OK leaves the customer, the label and the grid as they were.
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                DataTable dt = FirebirdAccess.GetDataTable("select noindex, kode, nama from cards where noindex='" + EscapeSql(frmDataPopUp.resultKey) + "'");
                // The label and search box only change if the card is found. The history is
                // reloaded either way.
                foreach (DataRow row in dt.Rows)
                {
                    lbInfoDataMaster.Text = "Daftar History Penjualan " + row["kode"].ToString() + "-" + row["nama"].ToString();
                    txtItemScan.Text = defaulStr;
                    txtItemScan.Focus();
                }
                // resultKey is read from frmDataPopUp itself rather than from the dialog instance.
                _idPelanggan = frmDataPopUp.resultKey;
                LoadDataHistory(frmDataPopUp.resultKey);
            }
        }

        /// <summary>
        /// A click on the placeholder puts the caret at the start. A click on typed text leaves the
        /// caret where the user clicked.
        /// </summary>
        private void txtItemScan_Click(object sender, EventArgs e)
        {
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.SelectionStart = 0;
            }
        }

        /// <summary>
        /// Each time the box gets focus, the caret goes to position 0, whatever the text.
        /// </summary>
        private void txtItemScan_Enter(object sender, EventArgs e)
        {
            txtItemScan.SelectionStart = 0;
        }

        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            ColorConverter cc = new ColorConverter();
            // The arrow keys hand focus to the grid and put the placeholder back. Any bs.Filter
            // from an earlier grid search stays in effect.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                dgvSales2.Focus();
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Back && txtItemScan.Text == defaulStr)
            {
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Enter && txtItemScan.Text == defaulStr)
            {
                // Enter on the placeholder filters with empty text. The pattern becomes '**',
                // which widens the list again after an earlier grid search.
                CariDataGrid(dgvSales2, "");
            }
            else
            {
                // F2 goes through btnItemScan so that the picker runs the same code as a click.
                if (e.KeyCode == Keys.F2)
                {
                    btnItemScan.PerformClick();
                }
                // Enter with real text starts a search. The text box's own text is used as the
                // search term.
                if (e.KeyCode == Keys.Enter && txtItemScan.Text != defaulStr)
                {
                    // With "Cari Seluruh Transaksi" ticked, the search goes back to the database.
                    // Otherwise it only filters the rows already loaded.
                    if (ckCariSeluruh.Checked)
                    {
                        // The database search is limited to _idPelanggan, not to whatever customer
                        // the label shows if the picker failed to find the card.
                        LoadDataHistory(_idPelanggan, txtItemScan.Text);
                    }
                    else
                        CariDataGrid(dgvSales2, txtItemScan.Text);
                }
                if (e.KeyCode == Keys.Down)
                {
                    dgvSales2.Focus();
                }
                if (e.KeyCode == Keys.Up)
                {
                    dgvSales2.Focus();
                }
                // KeyDown fires before the character is inserted. Clearing the placeholder here
                // makes the first typed key start a fresh entry.
                if (txtItemScan.Text == defaulStr)
                {
                    // Function keys F2 to F12 leave the placeholder in place, so F2 can open the
                    // customer picker without wiping the hint.
                    if (PressKarakterKhusus(e)) return;
                    // Text is set before ForeColor on purpose. The TextChanged handler this
                    // triggers still sees the old colour.
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Returns true for F2 to F12 and false for every other key, including F1, letters and
        /// modifier keys. The caller only keeps the placeholder when this returns true, so any
        /// other key, even Shift pressed alone, clears it.
        /// </summary>
        private bool PressKarakterKhusus(KeyEventArgs e)
        {
            // !(k != F2 && ... && k != F11) is true when k is any of F2 to F11, and the || adds
            // F12. F1 matches neither part, so it returns false.
            if (!(e.KeyCode != Keys.F2 && e.KeyCode != Keys.F3 && e.KeyCode != Keys.F4 && e.KeyCode != Keys.F5 && e.KeyCode != Keys.F6 && e.KeyCode != Keys.F7 && e.KeyCode != Keys.F8 && e.KeyCode != Keys.F9 && e.KeyCode != Keys.F10 && e.KeyCode != Keys.F11) || e.KeyCode == Keys.F12) return true;
            else return false;
        }

        /// <summary>
        /// Only an empty box gets the hint back. Typed text stays when focus moves away, for
        /// example to the grid.
        /// </summary>
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            if (txtItemScan.Text == "")
            {
                ColorConverter cc = new ColorConverter();
                // Text is set before the hint colour. The other way round, TextChanged would see
                // the placeholder already in the hint colour and clear it at once.
                txtItemScan.Text = defaulStr;
                // #A06D87 is 160,109,135, the same colour the designer gives the box. TextChanged
                // relies on that colour to tell the hint from typed text.
                txtItemScan.ForeColor = (Color)cc.ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// The colour, not only the text, marks the box as holding the hint. This handler changes
        /// Text itself, so it runs again inside itself, and each inner run sees the colour as it
        /// was before the outer run changes it.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            ColorConverter cc = new ColorConverter();
            // If the user deletes all typed text, the hint comes back in the hint colour.
            if (txtItemScan.Text == "" && txtItemScan.ForeColor == SystemColors.WindowText)
            {
                // As in txtItemScan_Leave, Text comes before the colour. The inner TextChanged
                // then sees the normal colour and leaves the placeholder alone.
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)cc.ConvertFromString("#A06D87");
            }
            else
            {
                // The hint text in the hint colour is cleared to an empty box.
                if (txtItemScan.Text == defaulStr && txtItemScan.ForeColor == (Color)cc.ConvertFromString("#A06D87"))
                {
                    // The colour is set after the text. The inner run has by then already seen ""
                    // in the hint colour and set the normal colour through its last branch.
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
                // Any real text is drawn in the normal window colour.
                if (txtItemScan.Text != defaulStr)
                {
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }
        #endregion action

        /// <summary>
        /// Focus is set again once the form is visible, because the call in RunHistoryPelanggan can
        /// come before the form is shown.
        /// </summary>
        private void frmHistoryPelanggan_Shown(object sender, EventArgs e)
        {
            txtItemScan.Focus();
        }

        /// <summary>
        /// This narrows the loaded rows through BindingSource.Filter, in DataView filter syntax,
        /// where * is the wildcard. The database is not queried again.
        /// </summary>
        private void CariDataGrid(DataGridView dgv, string TextCari)
        {
            // Builds a DataView filter expression over the grid's columns and applies it to bs, so
            // only the rows already loaded are searched.
            string CmdWhere = "";
            try
            {
                if (dgv.Columns.Count > 0)
                {
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        // The test uses the grid column's ValueType, which binding takes from the
                        // DataTable column. Date and number columns are never matched, and neither
                        // is KILOMETER while it is hidden.
                        if (dgv.Columns[i].Visible && dgv.Columns[i].ValueType == typeof(string))
                        {
                            // Only visible text columns take part, joined with OR. Hidden ids and
                            // number columns are never matched.
                            CmdWhere = CmdWhere + " OR " + dgv.Columns[i].Name + " like '*" + EscapeSql(TextCari) + "*'";
                        }
                    }
                    // This strips the leading " OR " left by the loop.
                    CmdWhere = CmdWhere.Remove(0, 4);
                }
                else
                {
                    CmdWhere = dgv.Columns[0].Name + "='" + EscapeSql(TextCari) + "'";
                }
                // Setting Filter hides the rows that don't match without a new query. The next
                // LoadDataHistory clears it.
                bs.Filter = CmdWhere;
            }
            catch (Exception Err)
            {
                // A filter that cannot be applied is reported in a message box and is not thrown
                // to the caller.
                MessageBox.Show(Err.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This prints the invoice for the selected row. With CetakFakturPilihFile = 1 in
        /// SetupApp.ini, the user picks a layout in frmDaftarCetak. Otherwise the
        /// Penjualan_FileFaktur layout is used, or the standard .frx when that entry is empty.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            string sKode = "";
            string KodePelanggan = "";
            int irow = 0;

            IniFile MyIni2 = new IniFile(Variables.appPath + "\\SetupApp.ini");

            // The ini setting is read each time the menu is used, so this choice is made per
            // click.
            if (MyIni2.IniReadValue("SETUPUMUM", "CetakFakturPilihFile") == "1")
            {
                // With no current row this falls back to the first row. Rows.Count is checked next
                // so an empty grid prints nothing.
                try
                { if (dgvSales2.CurrentRow != null) irow = dgvSales2.CurrentRow.Index; else irow = 0; }
                catch
                { irow = 0; }
                if (dgvSales2.Rows.Count > 0)
                {
                    // Cells[0] is g.noindex, the first column in the query, which is the journal
                    // id. AllowUserToOrderColumns only changes DisplayIndex, so index 0 still
                    // refers to it after the user drags columns.
                    sKode = dgvSales2.Rows[irow].Cells[0].Value.ToString();
                    // VariableReport.IDGenjurReport and FileNameReport are set before CetakFaktur
                    // is called.
                    VariableReport.IDGenjurReport = sKode;
                    // idcustomer is hidden but still in the row, so it can be read by name.
                    KodePelanggan = dgvSales2.Rows[irow].Cells["idcustomer"].Value.ToString();
                    frm.DaftarCetak = new frmDaftarCetak();
                    frm.DaftarCetak.RunDaftarCetak("Penjualan", sKode, KodePelanggan);
                    frm.DaftarCetak.ShowDialog();
                    if (frm.DaftarCetak.DialogResult == DialogResult.OK)
                    {
                        VariableReport.FileNameReport = frmDaftarCetak.filename;
                        // This only prints if the layout dialog returned OK. Cancel leaves only
                        // IDGenjurReport set.
                        frm.FrontData.CetakFaktur(sKode, KodePelanggan, frmDaftarCetak.filename);
                    }
                }
            }
            else
            {
                // With no current row, CurrentRow.Index throws and the catch picks row 0. This
                // ends the same way as the explicit null check in the other branch.
                try
                { irow = dgvSales2.CurrentRow.Index; }
                catch
                { irow = 0; }
                if (dgvSales2.Rows.Count > 0)
                {
                    sKode = dgvSales2.Rows[irow].Cells[0].Value.ToString();
                    VariableReport.IDGenjurReport = sKode;
                    // The ini entry is a file name joined under Faktur_json\Penjualan. For
                    // example, an entry of A.frx gives appPath\Faktur_json\Penjualan\A.frx.
                    if (MyIni2.IniReadValue("PENJUALAN", "Penjualan_FileFaktur") != "")
                    {
                        // FileNameReport is set to the same path that is passed to CetakFaktur.
                        VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\" + MyIni2.IniReadValue("PENJUALAN", "Penjualan_FileFaktur");
                        frm.FrontData.CetakFaktur(sKode, Variables.appPath + "\\Faktur_json\\Penjualan\\" + MyIni2.IniReadValue("PENJUALAN", "Penjualan_FileFaktur"));
                    }
                    else
                    {
                        if (BraviviaEdition.BraviviaViaService)
                        {
                            VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx";
                            frm.FrontData.CetakFaktur(sKode, Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx");
                        }
                        else
                        {
                            VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx";
                            frm.FrontData.CetakFaktur(sKode, Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx");
                        }
                    }
                }
            }
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true. The base form then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the layout and attaches the handlers. txtItemScan.Text is set to the placeholder
        /// before its TextChanged handler is attached, so start-up does not run the placeholder
        /// logic. The SetChildIndex calls put dgvSales2 at index 0, so it is docked last and fills
        /// the space left between the top and bottom panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnTutup = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ckCariSeluruh = new System.Windows.Forms.CheckBox();
            this.btnItemScan = new System.Windows.Forms.Button();
            this.txtItemScan = new System.Windows.Forms.TextBox();
            this.dgvSales2 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDaftarPenjualan = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales2)).BeginInit();
            this.cmsDaftarPenjualan.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(687, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(647, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(275, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(136, 15);
            this.lbInfoDataMaster.Text = "Daftar History Penjualan";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnTutup);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 283);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(687, 38);
            this.panel4.TabIndex = 94;
            // 
            // btnTutup
            // 
            this.btnTutup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTutup.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTutup.Location = new System.Drawing.Point(597, 7);
            this.btnTutup.Name = "btnTutup";
            this.btnTutup.Size = new System.Drawing.Size(84, 25);
            this.btnTutup.TabIndex = 5;
            this.btnTutup.Text = "&Tutup";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ckCariSeluruh);
            this.panel1.Controls.Add(this.btnItemScan);
            this.panel1.Controls.Add(this.txtItemScan);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 34);
            this.panel1.TabIndex = 95;
            // 
            // ckCariSeluruh
            // 
            this.ckCariSeluruh.AutoSize = true;
            this.ckCariSeluruh.Location = new System.Drawing.Point(391, 9);
            this.ckCariSeluruh.Name = "ckCariSeluruh";
            this.ckCariSeluruh.Size = new System.Drawing.Size(139, 17);
            this.ckCariSeluruh.TabIndex = 105;
            this.ckCariSeluruh.Text = "Cari Seluruh Transaksi";
            this.ckCariSeluruh.UseVisualStyleBackColor = true;
            // 
            // btnItemScan
            // 
            this.btnItemScan.Location = new System.Drawing.Point(345, 5);
            this.btnItemScan.Name = "btnItemScan";
            this.btnItemScan.Size = new System.Drawing.Size(40, 23);
            this.btnItemScan.TabIndex = 104;
            this.btnItemScan.Text = "Cari";
            this.btnItemScan.UseVisualStyleBackColor = true;
            this.btnItemScan.Click += new System.EventHandler(this.btnItemScan_Click);
            // 
            // txtItemScan
            // 
            this.txtItemScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtItemScan.Location = new System.Drawing.Point(6, 6);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.Size = new System.Drawing.Size(338, 22);
            this.txtItemScan.TabIndex = 103;
            this.txtItemScan.Text = "Masukkan Kode atau Nama [F2]";
            this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
            this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
            this.txtItemScan.Enter += new System.EventHandler(this.txtItemScan_Enter);
            this.txtItemScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
            // 
            // dgvSales2
            // 
            this.dgvSales2.AllowUserToAddRows = false;
            this.dgvSales2.AllowUserToDeleteRows = false;
            this.dgvSales2.AllowUserToOrderColumns = true;
            this.dgvSales2.AllowUserToResizeRows = false;
            this.dgvSales2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSales2.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSales2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSales2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSales2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgvSales2.ContextMenuStrip = this.cmsDaftarPenjualan;
            this.dgvSales2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSales2.Location = new System.Drawing.Point(0, 94);
            this.dgvSales2.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSales2.MultiSelect = false;
            this.dgvSales2.Name = "dgvSales2";
            this.dgvSales2.ReadOnly = true;
            this.dgvSales2.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvSales2.RowHeadersVisible = false;
            this.dgvSales2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSales2.Size = new System.Drawing.Size(687, 189);
            this.dgvSales2.TabIndex = 96;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 78;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(152, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItem9.Text = "Hapus";
            // 
            // cmsDaftarPenjualan
            // 
            this.cmsDaftarPenjualan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10});
            this.cmsDaftarPenjualan.Name = "contextMenuStrip1";
            this.cmsDaftarPenjualan.ShowImageMargin = false;
            this.cmsDaftarPenjualan.Size = new System.Drawing.Size(116, 26);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(115, 22);
            this.toolStripMenuItem10.Text = "Cetak Faktur";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // frmHistoryPelanggan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 321);
            this.Controls.Add(this.dgvSales2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmHistoryPelanggan";
            this.Text = "History Penjualan";
            this.Shown += new System.EventHandler(this.frmHistoryPelanggan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHistoryPelanggan_KeyDown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgvSales2, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales2)).EndInit();
            this.cmsDaftarPenjualan.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
