/*
 * Shows the sales history of one vehicle in a read-only grid and lets the user search it and print
 * an invoice for a chosen row. RunHistoryKendaraan stores the vehicle key, sets the header from
 * the kendaraan table and loads up to 500 sale lines; the lookup button can switch to another
 * vehicle and reload. The search box keeps a placeholder text in a hint color, and Enter either
 * filters the loaded rows through the BindingSource or, with the checkbox ticked, queries the
 * database again with a LIKE search. The fields bs, ds and _idKendaraan carry state between
 * loading, searching and the print menu, which reads hidden key columns of the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BriviVan.Data_Master;

namespace BriviVan.Transaction
{
    /// <summary>
    /// Full-screen history form built on frmStandar, from which it takes the header panels and
    /// lbInfoDataMaster that it resizes and retitles but does not declare.
    /// </summary>
    public class frmHistoryKendaraan : frmStandar
    {
        /// <summary>
        /// Shared by both loaders and by CariDataGrid: loaders rebind it to new data, and
        /// CariDataGrid sets its Filter over the rows already loaded.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Reused for every load and handed to FirebirdAccess.DataTableToDataSet, so each query
        /// result reaches the grid through this one DataSet.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Placeholder text, equal to the designer's initial txtItemScan.Text; every handler
        /// compares against it to tell the hint from a real search term.
        /// </summary>
        String defaulStr = "Masukkan Kode atau Nama [F2]";
        /// <summary>
        /// Vehicle key of the history being shown; set by RunHistoryKendaraan and by the lookup
        /// button, and read by the search overload of LoadDataHistory.
        /// </summary>
        private string _idKendaraan;
        private Panel panel4;
        private Button btnTutup;
        private Panel panel1;
        private Button btnItemScan;
        private DataGridView dgvSales2;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        public TextBox txtItemScan;
        private CheckBox ckCariSeluruh;
        private ContextMenuStrip cmsDaftarPenjualan;
        private ToolStripMenuItem toolStripMenuItem10;

        /// <summary>
        /// The form always opens maximized and without a border.
        /// </summary>
        public frmHistoryKendaraan()
        {
            InitializeComponent();
            WindowState = FormWindowState.Maximized;
            FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its SQL string literal, e.g. a'b
        /// becomes a''b; null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Entry point: stores the key before loading so later searches with the checkbox ticked
        /// query the same vehicle.
        /// </summary>
        public void RunHistoryKendaraan(string idKendaraan)
        {
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvSales2);
            _idKendaraan = idKendaraan;

            // If no vehicle row matches, the header keeps its previous text; if several match, the
            // last one written wins.
            var dtKendaraan = FirebirdAccess.GetDataTable("select noindex, nopol, tipe from kendaraan where noindex='" + EscapeSql(idKendaraan) + "'");
            foreach (DataRow column in dtKendaraan.Rows)
            {
                lbInfoDataMaster.Text = "Daftar History Kendaraan " + column["Nopol"] + "-" + column["Tipe"];
            }
            WindowState = FormWindowState.Maximized;


			LoadDataHistory(idKendaraan);
            txtItemScan.Focus();
        }

        /// <summary>
        /// Loads every sale line for the given vehicle, rebuilding the grid columns from the query
        /// result and showing, titling, sizing and formatting twelve of them.
        /// </summary>
        private void LoadDataHistory(String idKendaraan)
        {

            try
            {
                dgvSales2.Columns.Clear();

				// Firebird FIRST 500 SKIP 0 caps the result at the 500 newest rows by
				// g.indextable. Total is qty times the net unit price; e.g. qty 2, harga1 50000,
				// diskon_currency 5000 gives 2 × 45000 = 90000. Every other selected column is in
				// the GROUP BY, so detail lines identical in all of them fall into one row whose
				// total is the sum.
				String str =
			"SELECT first 500 skip 0 g.noindex, g.tanggal, g.noref, g.keterangan, p.idcustomer, c.nama as pelanggan, "+
			"p.KM_TERAKHIR AS kilometer, inv.kode, inv.nama, pd.qty, pd.harga1, pd.diskon_currency, emp.nama AS salesman, SUM(pd.qty * (harga1 - pd.diskon_currency)) AS total "+
			"FROM genjur g "+
			"INNER JOIN penjualan p ON p.nojurnal = g.noindex "+
			"INNER JOIN penjualan_detail pd ON pd.indexpenjualan = p.noindex "+
			"INNER JOIN inventory inv ON pd.kodebarang = inv.noindex "+
			"INNER JOIN CARDS C ON p.idcustomer = c.noindex " +
			"LEFT OUTER JOIN cards emp ON emp.noindex = p.idsalesman "+
			"WHERE (g.keltrans = 2) AND (p.IDKENDARAAN = '"+ EscapeSql(idKendaraan) + "') "+
			"GROUP BY g.indextable, g.noindex, g.tanggal, g.noref, g.keterangan,  p.idcustomer, c.nama, p.KM_TERAKHIR, inv.kode, inv.nama, pd.qty, pd.harga1, pd.diskon_currency, emp.nama order by g.indextable desc ";


                // Unbinding first and removing the filter stop a search filter from an earlier
                // load from applying to the new rows.
                dgvSales2.DataSource = null;
                bs.RemoveFilter();
                bs.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(str), ds);
                bs.DataMember = "Table1";
                dgvSales2.DataSource = bs;

                // Hiding every column first keeps NOINDEX and IDCUSTOMER in the grid but out of
                // sight; the print menu reads both from the current row.
                for (var i = 0; i < dgvSales2.Columns.Count; i++) dgvSales2.Columns[i].Visible = false;

                #region Tampilkan kolom
                dgvSales2.Columns["TANGGAL"].Visible = true;
                dgvSales2.Columns["NOREF"].Visible = true;
                dgvSales2.Columns["KETERANGAN"].Visible = true;
                dgvSales2.Columns["PELANGGAN"].Visible = true;
                dgvSales2.Columns["KILOMETER"].Visible = true;
                dgvSales2.Columns["SALESMAN"].Visible = true;
                dgvSales2.Columns["KODE"].Visible = true;
                dgvSales2.Columns["NAMA"].Visible = true;
                dgvSales2.Columns["QTY"].Visible = true;
				dgvSales2.Columns["HARGA1"].Visible = true;
				dgvSales2.Columns["DISKON_CURRENCY"].Visible = true;
				dgvSales2.Columns["TOTAL"].Visible = true;
				#endregion

				#region Header Text
				dgvSales2.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgvSales2.Columns["NOREF"].HeaderText = "No.Ref";
                dgvSales2.Columns["KETERANGAN"].HeaderText = "Ket.";
                dgvSales2.Columns["PELANGGAN"].HeaderText = "Pelanggan";
                dgvSales2.Columns["KILOMETER"].HeaderText = "KM";
                dgvSales2.Columns["SALESMAN"].HeaderText = "Salesman";
                dgvSales2.Columns["KODE"].HeaderText = "Kode";
                dgvSales2.Columns["NAMA"].HeaderText = "Nama";
                dgvSales2.Columns["QTY"].HeaderText = "Qty";
                dgvSales2.Columns["HARGA1"].HeaderText = "Harga";
                dgvSales2.Columns["DISKON_CURRENCY"].HeaderText = "Diskon (Rp)";
                dgvSales2.Columns["TOTAL"].HeaderText = "Total";
                #endregion

                #region Sizing
                // With the grid in Fill mode, widths follow these weights, so KETERANGAN at 200
                // gets twice the width of TANGGAL at 100; PELANGGAN keeps the default weight of
                // 100.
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
				#endregion

				#region Format view
				// The three money columns are right-aligned and use the currency format string
				// from MyFunction.FormatCurr.
				dgvSales2.Columns["HARGA1"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["HARGA1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["HARGA1"].DefaultCellStyle.Format = MyFunction.FormatCurr();

				dgvSales2.Columns["DISKON_CURRENCY"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["DISKON_CURRENCY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["DISKON_CURRENCY"].DefaultCellStyle.Format = MyFunction.FormatCurr();

				dgvSales2.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
				#endregion
			}
            catch
            {
            }
        }

		/// <summary>
		/// Search overload: it always filters by the vehicle in _idKendaraan. When cari is the
		/// placeholder it runs the same query as the single-argument load.
		/// </summary>
		private void LoadDataHistory(String idPelanggan, String cari)
		{
			try
			{
				dgvSales2.Columns.Clear();

				String str ="";
				if (cari.Equals(defaulStr))
				{
					str =
					"SELECT first 500 skip 0 g.noindex, g.tanggal, g.noref, g.keterangan, p.idcustomer, c.nama as pelanggan, " +
					"p.KM_TERAKHIR AS kilometer, inv.kode, inv.nama, pd.qty, pd.harga1, pd.diskon_currency, emp.nama AS salesman, SUM(pd.qty * (harga1 - pd.diskon_currency)) AS total " +
					"FROM genjur g " +
					"INNER JOIN penjualan p ON p.nojurnal = g.noindex " +
					"INNER JOIN penjualan_detail pd ON pd.indexpenjualan = p.noindex " +
					"INNER JOIN inventory inv ON pd.kodebarang = inv.noindex " +
					"INNER JOIN CARDS C ON p.idcustomer = c.noindex " +
					"LEFT OUTER JOIN cards emp ON emp.noindex = p.idsalesman " +
					"WHERE (g.keltrans = 2) AND (p.idkendaraan = '" + EscapeSql(_idKendaraan) + "') " +
					"GROUP BY g.indextable, g.noindex, g.tanggal, g.noref, g.keterangan, p.idcustomer, c.nama, p.KM_TERAKHIR, inv.kode, inv.nama, pd.qty, pd.harga1, pd.diskon_currency, emp.nama order by g.indextable desc ";
				}
				else
                {
					str =
				"SELECT first 500 skip 0 g.noindex, g.tanggal, g.noref, g.keterangan, p.idcustomer, c.nama as pelanggan, " +
				"p.KM_TERAKHIR AS kilometer, inv.kode, inv.nama, pd.qty, pd.harga1, pd.diskon_currency, emp.nama AS salesman, SUM(pd.qty * (harga1 - pd.diskon_currency)) AS total " +
				"FROM genjur g " +
				"INNER JOIN penjualan p ON p.nojurnal = g.noindex " +
				"INNER JOIN penjualan_detail pd ON pd.indexpenjualan = p.noindex " +
				"INNER JOIN inventory inv ON pd.kodebarang = inv.noindex " +
				"INNER JOIN CARDS C ON p.idcustomer = c.noindex " +
				"LEFT OUTER JOIN cards emp ON emp.noindex = p.idsalesman " +
				"WHERE (g.keltrans = 2) AND (p.idkendaraan = '" + EscapeSql(_idKendaraan) + "' and ((upper(g.noref) like upper('%" + EscapeSql(cari) + "%')) or (upper(g.keterangan) like upper('%" + EscapeSql(cari) + "%')) or (upper(inv.nama) like upper('%" + EscapeSql(cari) + "%')))) " +
				"GROUP BY g.indextable, g.noindex, g.tanggal, g.noref, g.keterangan, p.idcustomer, c.nama, p.KM_TERAKHIR, inv.kode, inv.nama, pd.qty, pd.harga1, pd.diskon_currency, emp.nama order by g.indextable desc ";
                }

				dgvSales2.DataSource = null;
				bs.RemoveFilter();
				bs.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(str), ds);
				bs.DataMember = "Table1";
				dgvSales2.DataSource = bs;

				for (var i = 0; i < dgvSales2.Columns.Count; i++) dgvSales2.Columns[i].Visible = false;

				#region Tampilkan kolom
				dgvSales2.Columns["TANGGAL"].Visible = true;
				dgvSales2.Columns["NOREF"].Visible = true;
				dgvSales2.Columns["KETERANGAN"].Visible = true;
				dgvSales2.Columns["PELANGGAN"].Visible = true;
				dgvSales2.Columns["KILOMETER"].Visible = true;
				dgvSales2.Columns["SALESMAN"].Visible = true;
				dgvSales2.Columns["KODE"].Visible = true;
				dgvSales2.Columns["NAMA"].Visible = true;
				dgvSales2.Columns["QTY"].Visible = true;
				dgvSales2.Columns["HARGA1"].Visible = true;
				dgvSales2.Columns["DISKON_CURRENCY"].Visible = true;
				dgvSales2.Columns["TOTAL"].Visible = true;
				#endregion

				#region Header Text
				dgvSales2.Columns["TANGGAL"].HeaderText = "Tanggal";
				dgvSales2.Columns["NOREF"].HeaderText = "No.Ref";
				dgvSales2.Columns["KETERANGAN"].HeaderText = "Ket.";
				dgvSales2.Columns["PELANGGAN"].HeaderText = "Pelanggan";
				dgvSales2.Columns["KILOMETER"].HeaderText = "KM";
				dgvSales2.Columns["SALESMAN"].HeaderText = "Salesman";
				dgvSales2.Columns["KODE"].HeaderText = "Kode";
				dgvSales2.Columns["NAMA"].HeaderText = "Nama";
				dgvSales2.Columns["QTY"].HeaderText = "Qty";
				dgvSales2.Columns["HARGA1"].HeaderText = "Harga";
				dgvSales2.Columns["DISKON_CURRENCY"].HeaderText = "Diskon (Rp)";
				dgvSales2.Columns["TOTAL"].HeaderText = "Total";
				#endregion

				#region Sizing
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
				#endregion

				#region Format view
				dgvSales2.Columns["HARGA1"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["HARGA1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["HARGA1"].DefaultCellStyle.Format = MyFunction.FormatCurr();

				dgvSales2.Columns["DISKON_CURRENCY"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["DISKON_CURRENCY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["DISKON_CURRENCY"].DefaultCellStyle.Format = MyFunction.FormatCurr();

				dgvSales2.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dgvSales2.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
				#endregion
			}
			catch
			{
			}
		}

		/// <summary>
		/// Escape triggers the close button, whose DialogResult of OK closes the form when it is
		/// shown modally.
		/// </summary>
		private void frmHistoryPelanggan_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) btnTutup.PerformClick();
        }

        /// <summary>
        /// Opens the vehicle lookup. On OK it shows the chosen vehicle in the header, resets the search
        /// box to the placeholder and reloads with the chosen key.
        /// </summary>
        private void btnItemScan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataKendaraan("");
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                DataTable data =
                    FirebirdAccess.GetDataTable(
                        "select noindex, nopol, tipe from kendaraan where noindex='" + EscapeSql(frmDataPopUp.resultKey) + "'");
                foreach (DataRow column in data.Rows)
                {
                    lbInfoDataMaster.Text = "Daftar History Kendaraan " + column["Nopol"] + "-" + column["Tipe"];
                    txtItemScan.Text = defaulStr;
                    txtItemScan.Focus();
                }
                // The key is stored and the history reloaded even when the vehicle lookup finds no
                // row; the header, placeholder reset and focus change only happen for a found row.
                _idKendaraan = frmDataPopUp.resultKey;
                LoadDataHistory(frmDataPopUp.resultKey);

            }
        }

        private void txtItemScan_Click(object sender, EventArgs e)
        {
            // Clicking while the placeholder shows puts the caret at its start.
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.SelectionStart = 0;
            }
        }

        private void txtItemScan_Enter(object sender, EventArgs e)
        {
            txtItemScan.SelectionStart = 0;
        }

        /// <summary>
        /// Up or Down hand focus to the grid and restore the placeholder. Enter on the placeholder
        /// filters with an empty term. Enter on real text searches the database or filters locally,
        /// depending on the checkbox. F2 opens the vehicle lookup.
        /// </summary>
        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                dgvSales2.Focus();
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Back && txtItemScan.Text == defaulStr)
            {
                // Backspace on the placeholder puts the same text back, so the hint cannot be
                // partly erased.
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Enter && txtItemScan.Text == defaulStr)
            {
                CariDataGrid(dgvSales2, "");
            }
            else
            {
                if (e.KeyCode == Keys.F2)
                {
                    btnItemScan.PerformClick();
                }
                if (e.KeyCode == Keys.Enter && txtItemScan.Text != defaulStr)
                {
                    if(ckCariSeluruh.Checked)
                    {
						LoadDataHistory(_idKendaraan, txtItemScan.Text);

					}
					else CariDataGrid(dgvSales2, txtItemScan.Text);
				}
                if (e.KeyCode == Keys.Down)
                {
                    dgvSales2.Focus();
                }
				if (e.KeyCode == Keys.Up)
                {
                    dgvSales2.Focus();
                }

                // KeyDown runs before the typed character is inserted, so clearing the placeholder
                // here lets the first keystroke start an empty box. F2 to F12 leave the hint in
                // place, while F1, Shift or Ctrl clear it.
                if (txtItemScan.Text == defaulStr)
                {
                    if (PressKarakterKhusus(e)) return;

                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Returns true only for F2 through F12.
        /// </summary>
        private bool PressKarakterKhusus(KeyEventArgs e)
        {
            return !(e.KeyCode != Keys.F2 && e.KeyCode != Keys.F3 && e.KeyCode != Keys.F4 && e.KeyCode != Keys.F5 && e.KeyCode != Keys.F6 && e.KeyCode != Keys.F7 && e.KeyCode != Keys.F8 && e.KeyCode != Keys.F9 && e.KeyCode != Keys.F10 && e.KeyCode != Keys.F11 && e.KeyCode != Keys.F12);
        }

        /// <summary>
        /// Leaving an empty box restores the placeholder in the hint color.
        /// </summary>
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            var colorConverter = new ColorConverter();
            if (txtItemScan.Text == "")
            {
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// The hint color marks the placeholder state. Emptying a box in normal text color brings
        /// the hint back; the placeholder in the hint color is replaced by an empty box; any other
        /// text gets the normal color. Setting Text here raises this handler again, and the color
        /// checks end that nested call without changing the state.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            var colorConverter = new ColorConverter();
            if (txtItemScan.Text == "" && (txtItemScan.ForeColor == SystemColors.WindowText))
            {

                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
            }
            else
            {
                if (txtItemScan.Text == defaulStr && txtItemScan.ForeColor == (Color)colorConverter.ConvertFromString("#A06D87"))
                {
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
                if (txtItemScan.Text != defaulStr)
                {
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Focus is set once the form is visible so the search box receives the first keystrokes.
        /// </summary>
        private void frmHistoryPelanggan_Shown(object sender, EventArgs e)
        {
            txtItemScan.Focus();
        }

        /// <summary>
        /// Builds a DataView filter across every visible string column, with * as wildcard. With
        /// NOREF and KETERANGAN visible and "ban", it gives NOREF like '*ban*' OR KETERANGAN like
        /// '*ban*'.
        /// </summary>
        private void CariDataGrid(DataGridView dgv, string TextCari)
        {
            String strCari = "";
            try
            {
                if (dgv.Columns.Count > 0)
                {
                    for (var i = 0; i < dgv.Columns.Count; i++)
                    {
                        if (dgv.Columns[i].Visible && dgv.Columns[i].ValueType == typeof (String))
                        {
                            strCari = strCari + " OR " + dgv.Columns[i].Name + " like '*" + TextCari + "*'";
                        }
                    }
                    // Removes the leading " OR " (four characters). With no visible string column
                    // the string is empty, Remove throws, and the catch shows the message.
                    strCari = strCari.Remove(0, 4);
                }
                else
                {
                    strCari = dgv.Columns[0].Name + "='" + TextCari + "'";
                }
                // Setting the filter applies it to the loaded rows without another database query;
                // any exception from building or applying it is shown in an error box.
                bs.Filter = strCari;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prints the invoice for the current grid row; SetupApp.ini decides whether the user picks
        /// a template or a fixed one is used.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
		{
			string nojurnalPenjualan = "";
			string idCustomer = "";

			int index1 = 0;
			IniFile ini = new IniFile(Variables.appPath + "\\SetupApp.ini");
			// With CetakFakturPilihFile set to 1, frmDaftarCetak offers a template and the invoice
			// prints only if the user confirms with OK.
			if (ini.IniReadValue("SETUPUMUM", "CetakFakturPilihFile") == "1")
			{
				try
				{
					// Without a current row the first row is used; the row count check below
					// returns before any cell is read from an empty grid.
					if (dgvSales2.CurrentRow != null)
						index1 = dgvSales2.CurrentRow.Index;
					else
						index1 = 0;
				}
				catch
				{
					index1 = 0;
				}

				if (dgvSales2.Rows.Count <= 0) return;
				// Cells[0] is NOINDEX, the journal key, because g.noindex is the first column the
				// query selects.
				nojurnalPenjualan = dgvSales2.Rows[index1].Cells[0].Value.ToString();
				VariableReport.IDGenjurReport = nojurnalPenjualan;
				idCustomer = dgvSales2.Rows[index1].Cells["idcustomer"].Value.ToString();

				frm.DaftarCetak = new frmDaftarCetak();
				frm.DaftarCetak.RunDaftarCetak("Penjualan", nojurnalPenjualan, idCustomer);
				frm.DaftarCetak.ShowDialog();
				if (frm.DaftarCetak.DialogResult == DialogResult.OK)
				{
					VariableReport.FileNameReport = frmDaftarCetak.filename;
					frm.FrontData.CetakFaktur(nojurnalPenjualan, idCustomer, frmDaftarCetak.filename);
				}
			}
			else
			{
				try
				{
					// Without a current row, CurrentRow.Index throws and the catch falls back to
					// the first row.
					index1 = dgvSales2.CurrentRow.Index;
				}
				catch
				{
					index1 = 0;
				}

				if (dgvSales2.Rows.Count <= 0) return;
				nojurnalPenjualan = dgvSales2.Rows[index1].Cells[0].Value.ToString();
				VariableReport.IDGenjurReport = nojurnalPenjualan;
				// A template named under PENJUALAN/Penjualan_FileFaktur is looked up in
				// Faktur_json\Penjualan under the application path.
				if (ini.IniReadValue("PENJUALAN", "Penjualan_FileFaktur") != "")
				{
					VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\" +
													ini.IniReadValue("PENJUALAN", "Penjualan_FileFaktur");
					frm.FrontData.CetakFaktur(nojurnalPenjualan, Variables.appPath + "\\Faktur_json\\Penjualan\\" +
												ini.IniReadValue("PENJUALAN", "Penjualan_FileFaktur"));
				}
				else
				{
					// With no template configured, the standard Faktur Penjualan .frx is used,
					// with VariableReport.FileNameReport set before the print call.
					if (BraviviaEdition.BraviviaViaService)
					{
						VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx";
						frm.FrontData.CetakFaktur(nojurnalPenjualan, Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx");
					}
					else
					{
						VariableReport.FileNameReport = Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx";
						frm.FrontData.CetakFaktur(nojurnalPenjualan, Variables.appPath + "\\Faktur_json\\Penjualan\\Faktur Penjualan - Standar.frx");
					}
				}
			}
		}

        /// <summary>
        /// Container owning the grid's context menu, which is created with it and freed in Dispose.
        /// </summary>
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
        /// Lays out the header inherited from frmStandar, a bottom bar with the close button, a top
        /// search strip and the grid filling the rest. The grid's context menu holds the print
        /// item. The SetChildIndex calls set the z-order; docking works from the back of that
        /// order, so the grid, moved to the front last, fills the space the panels leave.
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
            // cmsDaftarPenjualan
            // 
            this.cmsDaftarPenjualan.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10});
            this.cmsDaftarPenjualan.Name = "contextMenuStrip1";
            this.cmsDaftarPenjualan.ShowImageMargin = false;
            this.cmsDaftarPenjualan.Size = new System.Drawing.Size(156, 48);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(155, 22);
            this.toolStripMenuItem10.Text = "Cetak Faktur";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // frmHistoryKendaraan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 321);
            this.Controls.Add(this.dgvSales2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmHistoryKendaraan";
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
    }
}
