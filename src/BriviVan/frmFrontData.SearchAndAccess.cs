/*
 * Wires the front-data screen's search boxes, delete buttons and detail shortcuts to their grids.
 * Each search box shows the placeholder defaulStr in a muted color, and its KeyDown handler clicks
 * a search button on Enter or F5. The button handlers shown here pass CariDataGrid either the
 * typed text or an empty string when the placeholder is showing, and CariDataGrid filters
 * bsGridFrontData in memory. On the DaftarDataPersediaan grid, CariPersediaan re-queries the data
 * and rebuilds the pager instead. The shared form fields NamaGrid, ColumnFilter and isTransaction
 * choose which branch runs, and LoadHakAksesUser shows or hides the flow buttons from permissions
 * and feature flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan
{
	public partial class frmFrontData : Form
	{
		/// <summary>
		/// Applies a text search to the grid selected by NamaGrid. The customer list reloads
		/// through RunDataCards, and other grids get a RowFilter on bsGridFrontData. Afterwards the
		/// status-icon column is repainted for the three order and service grids.
		/// </summary>
		private void CariDataGrid(DataGridView dgv, string TextCari)
		{
			string CariFilter = "";
			// Doubles single quotes because the text is placed inside a quoted filter literal, so
			// O'Neil becomes O''Neil.
			string escapedCari = TextCari == null ? "" : TextCari.Replace("'", "''");
			try
			{
				switch (this.NamaGrid)
				{
				case "DaftarPelanggan":
					// This branch ignores TextCari and reads textBox1 directly. It hands the name
					// to RunDataCards through the CariNama field, which is empty when the
					// placeholder is showing.
					if (this.textBox1.Text != this.defaulStr)
					{
						this.CariNama = this.textBox1.Text;
						this.RunDataCards(0, dgv);
					}
					else
					{
						this.CariNama = "";
						this.RunDataCards(0, dgv);
					}
					break;
				default:
					if (dgv.Columns.Count > 0)
					{
						// Only visible string columns are searched, each as a contains match. For
						// visible string columns KODE and NAMA with text ab, the loop builds " OR
						// KODE like '*ab*' OR NAMA like '*ab*'".
						for (int i = 0; i < dgv.Columns.Count; i++)
						{
							if (dgv.Columns[i].Visible && dgv.Columns[i].ValueType == typeof(string))
							{
								CariFilter = CariFilter + " OR " + dgv.Columns[i].Name + " like '*" + escapedCari + "*'";
							}
						}
						// Strips the leading " OR " (four characters) that the first loop pass
						// added, leaving "KODE like '*ab*' OR NAMA like '*ab*'".
						CariFilter = CariFilter.Remove(0, 4);
					}
					else
					{
						CariFilter = dgv.Columns[0].Name + "='" + escapedCari + "'";
					}
					// The grid's standing ColumnFilter is kept and ANDed with the search. With
					// ColumnFilter ISACTIVE=1 the result is "(ISACTIVE=1) AND (KODE like '*ab*' OR
					// NAMA like '*ab*')", and the parentheses stop the ORs from escaping the AND.
					if (this.ColumnFilter != "")
					{
						this.bsGridFrontData.Filter = "(" + this.ColumnFilter + ") AND (" + CariFilter + ")";
					}
					else
					{
						this.bsGridFrontData.Filter = CariFilter;
					}
					break;
				}
				// Runs after the filter has changed the visible rows, so the icons match the
				// filtered list. Grid row j is paired with bsGridFrontData item j by index, so
				// this relies on both lists having the same order and length.
				if (this.NamaGrid == "DaftarOrderPembelian")
				{
					for (int j = 0; j < this.dgvPurchase2.RowCount; j++)
					{
						if ((this.bsGridFrontData[j] as DataRowView)["ORDERCLOSE"].ToString() == "1")
						{
							// A new Bitmap is loaded from the application's image folder for every
							// row on every search. A value of 1 in ORDERCLOSE gets the checklist
							// image, and any other value gets the blank one.
							this.dgvPurchase2.Rows[j].Cells["ISORDERCLOSE"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
						}
						else
						{
							this.dgvPurchase2.Rows[j].Cells["ISORDERCLOSE"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
						}
					}
				}
				if (this.NamaGrid == "DaftarService")
				{
					for (int k = 0; k < this.dgvSales2.RowCount; k++)
					{
						// The service grid uses ISSELESAI and the ISSERVICESELESAI cell, but
						// follows the same index pairing as the purchase-order loop above.
						if ((this.bsGridFrontData[k] as DataRowView)["ISSELESAI"].ToString() == "1")
						{
							this.dgvSales2.Rows[k].Cells["ISSERVICESELESAI"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
						}
						else
						{
							this.dgvSales2.Rows[k].Cells["ISSERVICESELESAI"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
						}
					}
				}
				if (this.NamaGrid == "DaftarOrderPenjualan")
				{
					for (int l = 0; l < this.dgvSales2.RowCount; l++)
					{
						if ((this.bsGridFrontData[l] as DataRowView)["ORDERCLOSE"].ToString() == "1")
						{
							this.dgvSales2.Rows[l].Cells["ISORDERCLOSE"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
						}
						else
						{
							this.dgvSales2.Rows[l].Cells["ISORDERCLOSE"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure while building the filter, reloading or painting icons is shown in a
				// message box and not rethrown, so the caller continues.
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Key handling for the search box. Enter searches and F5 clears the box and searches, and
		/// both run before the placeholder logic below.
		/// </summary>
		private void textBox1_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.btnCari.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				this.btnCari.PerformClick();
			}
			ColorConverter colorConverter = new ColorConverter();
			// Arrow keys leave the text untouched so they do not wipe the placeholder.
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			// Enter or Backspace on the placeholder keeps the hint in place instead of clearing
			// it.
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == this.defaulStr)
			{
				textBox.Text = this.defaulStr;
				return;
			}
			// Any other key on the placeholder empties the box first. KeyDown fires before the
			// character is inserted, so the typed character replaces the hint instead of being
			// appended to it.
			if (textBox.Text == this.defaulStr)
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// A click on the placeholder moves the caret to the start.
		/// </summary>
		private void textBox1_Click(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (textBox.Text == this.defaulStr)
			{
				textBox.SelectionStart = 0;
			}
		}

		/// <summary>
		/// When focus leaves an empty box, the placeholder comes back in the muted color. Text is
		/// set before the color so that TextChanged, seeing the old color, does not clear it again.
		/// </summary>
		private void textBox1_Leave(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (textBox.Text == "")
			{
				ColorConverter colorConverter = new ColorConverter();
				textBox.Text = this.defaulStr;
				textBox.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
			}
		}

		/// <summary>
		/// Keeps the placeholder and its color in step. Clearing a box that is in normal color
		/// brings the hint back at once. Placeholder text in the muted color is emptied, and any
		/// real text is forced to the normal color.
		/// </summary>
		private void textBox1_TextChanged(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			ColorConverter colorConverter = new ColorConverter();
			if (textBox.Text == "" && textBox.ForeColor == SystemColors.WindowText)
			{
				// Text is assigned before ForeColor. The nested TextChanged this raises still sees
				// the normal color, so the second branch does not remove the placeholder that was
				// just written.
				textBox.Text = this.defaulStr;
				textBox.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
				return;
			}
			if (textBox.Text == this.defaulStr && textBox.ForeColor == (Color)colorConverter.ConvertFromString("#A06D87"))
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
			if (textBox.Text != this.defaulStr)
			{
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// The placeholder counts as an empty search, which gives like '**' patterns that place no
		/// text constraint on the rows.
		/// </summary>
		private void buttonImg33_Click(object sender, EventArgs e)
		{
			if (this.dgvSales2.Rows.Count < 0)
			{
				return;
			}
			if (this.textBox3.Text == this.defaulStr)
			{
				this.CariDataGrid(this.dgvSales2, "");
				return;
			}
			this.CariDataGrid(this.dgvSales2, this.textBox3.Text);
		}

		/// <summary>
		/// Same key pattern as textBox1_KeyDown, with btnCariPiutang as the target button.
		/// </summary>
		private void textBox3_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.btnCariPiutang.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				this.btnCariPiutang.PerformClick();
			}
			ColorConverter colorConverter = new ColorConverter();
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == this.defaulStr)
			{
				textBox.Text = this.defaulStr;
				return;
			}
			if (textBox.Text == this.defaulStr)
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// Searches the receivable detail grid with this box's text, or with an empty string when
		/// the placeholder is showing.
		/// </summary>
		private void btnCariRincianPiutang_Click(object sender, EventArgs e)
		{
			if (this.dgvSales_RincianPiutang.Rows.Count < 0)
			{
				return;
			}
			if (this.txtCariRincianPiutang.Text == this.defaulStr)
			{
				this.CariDataGrid(this.dgvSales_RincianPiutang, "");
				return;
			}
			this.CariDataGrid(this.dgvSales_RincianPiutang, this.txtCariRincianPiutang.Text);
		}

		/// <summary>
		/// Same key pattern as textBox1_KeyDown, targeting btnCariRincianPiutang.
		/// </summary>
		private void txtCariRincianPiutang_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.btnCariRincianPiutang.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				this.btnCariRincianPiutang.PerformClick();
			}
			ColorConverter colorConverter = new ColorConverter();
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == this.defaulStr)
			{
				textBox.Text = this.defaulStr;
				return;
			}
			if (textBox.Text == this.defaulStr)
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// Same key pattern as textBox1_KeyDown, targeting btnCariPembelian.
		/// </summary>
		private void txtCariPembelian_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.btnCariPembelian.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				this.btnCariPembelian.PerformClick();
			}
			ColorConverter colorConverter = new ColorConverter();
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == this.defaulStr)
			{
				textBox.Text = this.defaulStr;
				return;
			}
			if (textBox.Text == this.defaulStr)
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		private void btnCariPembelian_Click(object sender, EventArgs e)
		{
			if (this.dgvPurchase2.Rows.Count < 0)
			{
				return;
			}
			if (this.txtCariPembelian.Text == this.defaulStr)
			{
				this.CariDataGrid(this.dgvPurchase2, "");
				return;
			}
			this.CariDataGrid(this.dgvPurchase2, this.txtCariPembelian.Text);
		}

		/// <summary>
		/// Searches the purchase grid with the payables box text, or with an empty string when the
		/// placeholder is showing.
		/// </summary>
		private void btnCariHutang_Click(object sender, EventArgs e)
		{
			if (this.dgvPurchase2.Rows.Count < 0)
			{
				return;
			}
			if (this.txtCariHutang.Text == this.defaulStr)
			{
				this.CariDataGrid(this.dgvPurchase2, "");
				return;
			}
			this.CariDataGrid(this.dgvPurchase2, this.txtCariHutang.Text);
		}

		/// <summary>
		/// Same key pattern as textBox1_KeyDown, targeting btnCariHutang.
		/// </summary>
		private void txtCariHutang_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.btnCariHutang.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				this.btnCariHutang.PerformClick();
			}
			ColorConverter colorConverter = new ColorConverter();
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == this.defaulStr)
			{
				textBox.Text = this.defaulStr;
				return;
			}
			if (textBox.Text == this.defaulStr)
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// The filter is applied to dgvPurchase_RincianHutang using txtRincianHutang.
		/// </summary>
		private void btnRincianHutang_Click(object sender, EventArgs e)
		{
			if (this.dgvPurchase2.Rows.Count < 0)
			{
				return;
			}
			if (this.txtRincianHutang.Text == this.defaulStr)
			{
				this.CariDataGrid(this.dgvPurchase_RincianHutang, "");
				return;
			}
			this.CariDataGrid(this.dgvPurchase_RincianHutang, this.txtRincianHutang.Text);
		}

		/// <summary>
		/// Same key pattern as textBox1_KeyDown, targeting btnRincianHutang.
		/// </summary>
		private void txtRincianHutang_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.btnRincianHutang.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				this.btnRincianHutang.PerformClick();
			}
			ColorConverter colorConverter = new ColorConverter();
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == this.defaulStr)
			{
				textBox.Text = this.defaulStr;
				return;
			}
			if (textBox.Text == this.defaulStr)
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// Same key pattern as textBox1_KeyDown, targeting btnCariPersediaan.
		/// </summary>
		private void txtCariPersediaan_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.btnCariPersediaan.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				this.btnCariPersediaan.PerformClick();
			}
			ColorConverter colorConverter = new ColorConverter();
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == this.defaulStr)
			{
				textBox.Text = this.defaulStr;
				return;
			}
			if (textBox.Text == this.defaulStr)
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// Appends one grid row per DataTable row, copying a fixed set of columns by name. Both the
		/// table and the grid must contain every name listed here. Price and quantity cells hold
		/// formatted strings, not numbers: with DecimalDigits 2, a price of 1234.5 becomes
		/// "1,234.50" under the current culture.
		/// </summary>
		private void InsertDataGridPersediaan(DataGridView dgv, DataTable dt)
		{
			foreach (DataRow dataRow in dt.Rows)
			{
				dgv.Rows.Add();
				dgv.Rows[dgv.Rows.Count - 1].Cells["NOINDEX"].Value = dataRow["NOINDEX"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["KODE"].Value = dataRow["KODE"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["NAMA"].Value = dataRow["NAMA"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["BARCODE"].Value = dataRow["BARCODE"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["SATUAN"].Value = dataRow["SATUAN"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["KELOMPOK"].Value = dataRow["KELOMPOK"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["NAMALOKASI"].Value = dataRow["NAMALOKASI"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["HARGABELI"].Value = MyConvert.ToDouble(dataRow["HARGABELI"]).ToString("N" + Variables.DecimalDigits.ToString());
				dgv.Rows[dgv.Rows.Count - 1].Cells["HARGAPOKOK"].Value = MyConvert.ToDouble(dataRow["HARGAPOKOK"]).ToString("N" + Variables.DecimalDigits.ToString());
				dgv.Rows[dgv.Rows.Count - 1].Cells["HARGAJUAL"].Value = MyConvert.ToDouble(dataRow["HARGAJUAL"]).ToString("N" + Variables.DecimalDigits.ToString());
				dgv.Rows[dgv.Rows.Count - 1].Cells["QTYONHAND"].Value = MyConvert.ToDouble(dataRow["QTYONHAND"]).ToString("N" + Variables.DecimalDigits.ToString());
				dgv.Rows[dgv.Rows.Count - 1].Cells["IDKELOMPOK"].Value = dataRow["IDKELOMPOK"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["IDLOKASI"].Value = dataRow["IDLOKASI"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["ISPERSEDIAAN"].Value = dataRow["ISPERSEDIAAN"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["ISJASA"].Value = dataRow["ISJASA"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["ISACTIVE"].Value = dataRow["ISACTIVE"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["MEREK"].Value = dataRow["MEREK"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["KODESUPPLIER"].Value = dataRow["KODESUPPLIER"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["NAMASUPPLIER"].Value = dataRow["NAMASUPPLIER"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["KODE_SALESMANBELI"].Value = dataRow["KODE_SALESMANBELI"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["NAMA_SALESMANBELI"].Value = dataRow["NAMA_SALESMANBELI"];
				dgv.Rows[dgv.Rows.Count - 1].Cells["KETERANGAN"].Value = dataRow["KETERANGAN"];
			}
		}

		/// <summary>
		/// Reloads the inventory list from CariData.Persediaan for the default warehouse. It passes
		/// the search text, or an empty string for the placeholder, together with ColumnFilter, and
		/// resets the pager to page 1. Debug.DebugTime marks timing points between steps.
		/// </summary>
		private void CariPersediaan()
		{
			Debug.DebugTime("CariPersediaan 0");
			int jumlahData = 0;
			// Rows are added by hand, so the grid must be emptied first or old results would stay
			// above the new ones.
			this.dgvInventory2.Rows.Clear();
			if (this.txtCariPersediaan.Text == this.defaulStr)
			{
				Debug.DebugTime("CariPersediaan 0.1");
				DataTable dt = CariData.Persediaan(Variables.DefaultGudang, 0, "", this.ColumnFilter);
				Debug.DebugTime("CariPersediaan 0.2");
				this.InsertDataGridPersediaan(this.dgvInventory2, dt);
				Debug.DebugTime("CariPersediaan 0.3");
				this.HalamanDaftarInv = 1;
				// The last-page value is computed from the loaded row count, as on the search path.
				jumlahData = dt.Rows.Count;
				// The last page is the row count divided by 500, rounded up. For 1201 rows,
				// 1201/500 is 2 with 201 left over, so there are 3 pages. For 1000 rows the answer
				// is 2, and for 0 rows it is 0. Every returned row is still put in the grid, and
				// the page count only feeds the navigation controls.
				this.HalamanDaftarInvLast = jumlahData / 500;
				if (jumlahData - this.HalamanDaftarInvLast * 500 != 0)
				{
					this.HalamanDaftarInvLast++;
				}
				// On page 1, Next and Last are enabled and First and Prev are disabled. The label
				// reads, for example, "of {3}", with the braces included as literal text.
				this.tsInvMoveLast.Enabled = true;
				this.tsInvMoveNext.Enabled = true;
				this.tsInvMoveFirst.Enabled = false;
				this.tsInvMovePrev.Enabled = false;
				this.tsInvTextBox.Text = "1";
				this.tsInvLabelOf.Text = "of {" + this.HalamanDaftarInvLast.ToString() + "}";
				Debug.DebugTime("CariPersediaan 0.4");
			}
			else
			{
				Debug.DebugTime("CariPersediaan 1.1");
				DataTable dt = CariData.Persediaan(Variables.DefaultGudang, 0, this.txtCariPersediaan.Text, this.ColumnFilter);
				Debug.DebugTime("CariPersediaan 1.2");
				this.InsertDataGridPersediaan(this.dgvInventory2, dt);
				Debug.DebugTime("CariPersediaan 1.3");
				jumlahData = dt.Rows.Count;
				this.HalamanDaftarInv = 1;
				this.HalamanDaftarInvLast = jumlahData / 500;
				if (jumlahData - this.HalamanDaftarInvLast * 500 != 0)
				{
					this.HalamanDaftarInvLast++;
				}
				this.tsInvMoveLast.Enabled = true;
				this.tsInvMoveNext.Enabled = true;
				this.tsInvMoveFirst.Enabled = false;
				this.tsInvMovePrev.Enabled = false;
				this.tsInvTextBox.Text = "1";
				this.tsInvLabelOf.Text = "of {" + this.HalamanDaftarInvLast.ToString() + "}";
				Debug.DebugTime("CariPersediaan 1.6");
			}
			// The count label shows the grid's row count with thousands separators, so 1201 rows
			// read "Count : 1,201".
			this.lbJumlahRow.Text = "Count : " + this.dgvInventory2.RowCount.ToString("N0");
		}

		/// <summary>
		/// The DaftarDataPersediaan list goes back to the data source through CariPersediaan. Other
		/// inventory grids are filtered in memory by CariDataGrid.
		/// </summary>
		private void btnCariPersediaan_Click(object sender, EventArgs e)
		{
			if (this.dgvInventory2.Rows.Count < 0)
			{
				return;
			}
			if (this.NamaGrid == "DaftarDataPersediaan")
			{
				this.CariPersediaan();
				return;
			}
			if (this.txtCariPersediaan.Text == this.defaulStr)
			{
				this.CariDataGrid(this.dgvInventory2, "");
				return;
			}
			this.CariDataGrid(this.dgvInventory2, this.txtCariPersediaan.Text);
		}

		/// <summary>
		/// Switches the inventory area to its list page outside transaction mode. The edit panel
		/// height comes from the FrontData PanelEditHeight key in Configure.ini under the theme
		/// folder. Setting isTransaction to false makes the delete handlers below act on master
		/// data.
		/// </summary>
		private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			IniFile iniFile = new IniFile(Variables.AppThemes + "\\Configure.ini");
			this.isTransaction = false;
			this.panel13.Height = MyConvert.ToInt32(iniFile.IniReadValue("FrontData", "PanelEditHeight"));
			this.multiPanel_Inventory.SelectedPage = this.pgInventory_Daftar2;
			this.RunDataLokasiPersediaan(this.dgvInventory2);
			this.lbTrans_DaftarDanGrafikPersediaan.SetText = this.linkLabel16.Text;
		}

		/// <summary>
		/// Same key pattern as textBox1_KeyDown, targeting btnCariKasBank.
		/// </summary>
		private void textBox4_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.btnCariKasBank.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				this.btnCariKasBank.PerformClick();
			}
			ColorConverter colorConverter = new ColorConverter();
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == this.defaulStr)
			{
				textBox.Text = this.defaulStr;
				return;
			}
			if (textBox.Text == this.defaulStr)
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// Searches the cash and bank grid with this box's text, or with an empty string when the
		/// placeholder is showing.
		/// </summary>
		private void btnCariKasBank_Click(object sender, EventArgs e)
		{
			if (this.dgvKasBank2.Rows.Count < 0)
			{
				return;
			}
			if (this.txtCariKasBank.Text == this.defaulStr)
			{
				this.CariDataGrid(this.dgvKasBank2, "");
				return;
			}
			this.CariDataGrid(this.dgvKasBank2, this.txtCariKasBank.Text);
		}

		/// <summary>
		/// Same key pattern as textBox1_KeyDown, targeting btnCariAkuntansi.
		/// </summary>
		private void txtCariAkuntansi_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				this.btnCariAkuntansi.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				this.btnCariAkuntansi.PerformClick();
			}
			ColorConverter colorConverter = new ColorConverter();
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == this.defaulStr)
			{
				textBox.Text = this.defaulStr;
				return;
			}
			if (textBox.Text == this.defaulStr)
			{
				textBox.Text = "";
				textBox.ForeColor = SystemColors.WindowText;
			}
		}

		private void btnCariAkuntansi_Click(object sender, EventArgs e)
		{
			if (this.dgvAkuntansi2.Rows.Count < 0)
			{
				return;
			}
			// An empty search filters the grid in transaction mode. Outside it, the handler hands
			// off to imButtonAkun's click handler instead of filtering.
			if (this.txtCariAkuntansi.Text == this.defaulStr)
			{
				if (this.isTransaction)
				{
					this.CariDataGrid(this.dgvAkuntansi2, "");
					return;
				}
				this.imButtonAkun.PerformClick();
				return;
			}
			else
			{
				this.CariDataGrid(this.dgvAkuntansi2, this.txtCariAkuntansi.Text);
			}
		}

		/// <summary>
		/// LockWindowUpdate on the main form's handle stops repainting while the delete runs.
		/// IntPtr.Zero releases the lock after Refresh.
		/// </summary>
		private void imBtnHapus_Sales_Click(object sender, EventArgs e)
		{
			LockWindowUpdate(frm.MainForm.Handle);
			// isTransaction decides whether the selected row is deleted as a sales transaction of
			// type TipePenjualan or as master data.
			if (this.isTransaction)
			{
				this.HapusPenjualan(this.TipePenjualan, this.dgvSales2);
			}
			else
			{
				this.HapusDataMaster(this.dgvSales2);
			}
			this.Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		/// <summary>
		/// Deletes a general journal entry in transaction mode, or a master record otherwise.
		/// </summary>
		private void buttonImg50_Click(object sender, EventArgs e)
		{
			if (this.isTransaction)
			{
				this.HapusAkuntansi(KelTrans.JurnalUmum, this.dgvAkuntansi2);
				return;
			}
			this.HapusDataMaster(this.dgvAkuntansi2);
		}

		/// <summary>
		/// Deletes an inventory transaction of type TipePersediaan, or a master record outside
		/// transaction mode.
		/// </summary>
		private void imBtnHapus_Persediaan_Click(object sender, EventArgs e)
		{
			if (this.isTransaction)
			{
				this.HapusPersediaan(this.TipePersediaan, this.dgvInventory2);
				return;
			}
			this.HapusDataMaster(this.dgvInventory2);
		}

		/// <summary>
		/// Deletes a purchase transaction of type TipePembelian, or a master record outside
		/// transaction mode.
		/// </summary>
		private void buttonImg11_Click(object sender, EventArgs e)
		{
			if (this.isTransaction)
			{
				this.HapusPurchase(this.TipePembelian, this.dgvPurchase2);
				return;
			}
			this.HapusDataMaster(this.dgvPurchase2);
		}

		/// <summary>
		/// Deletes a cash or bank transaction of type TipeKasBank, or a master record outside
		/// transaction mode.
		/// </summary>
		private void buttonImg42_Click(object sender, EventArgs e)
		{
			if (this.isTransaction)
			{
				this.HapusKasBank(this.TipeKasBank, this.dgvKasBank2);
				return;
			}
			this.HapusDataMaster(this.dgvKasBank2);
		}

		/// <summary>
		/// Sets the visibility of each flow button, its label and its connector lines. Most groups
		/// need both a user permission in UserAkses and a feature flag in Fitur. Every group is set
		/// both ways, so calling this again after a permission change resets the screen.
		/// </summary>
		public void LoadHakAksesUser()
		{
			if (UserAkses.Penjualan_OrderPenjualan && Fitur.OrderPenjualan)
			{
				this.imButtonSO.Visible = true;
				this.lineSO_SI.Visible = true;
				this.lbSO.Visible = true;
				// The RO group appears only when the SO group is visible and the
				// Penjualan_ControlPenarikanOrder setting is on.
				if (SetupProgram.GetBoolValueSetupProgram("Penjualan_ControlPenarikanOrder"))
				{
					this.imButtonRO.Visible = true;
					this.lineSO_RO.Visible = true;
					this.lbRO.Visible = true;
					// Penjualan_ReOrderPenjualan takes precedence over Penjualan_PenolakanOrder.
					// If neither is on, lbRO keeps its current text.
					if (SetupProgram.GetBoolValueSetupProgram("Penjualan_ReOrderPenjualan"))
					{
						this.lbRO.Text = "Order Ulang";
					}
					else if (SetupProgram.GetBoolValueSetupProgram("Penjualan_PenolakanOrder"))
					{
						this.lbRO.Text = "Penolakan Order";
					}
				}
				else
				{
					this.imButtonRO.Visible = false;
					this.lineSO_RO.Visible = false;
					this.lbRO.Visible = false;
				}
			}
			else
			{
				this.imButtonSO.Visible = false;
				this.lineSO_SI.Visible = false;
				this.lbSO.Visible = false;
				this.imButtonRO.Visible = false;
				this.lineSO_RO.Visible = false;
				this.lbRO.Visible = false;
			}
			if (UserAkses.Penjualan_FakturPenjualan)
			{
				this.imButtonSI.Visible = true;
				this.lbSI.Visible = true;
			}
			else
			{
				this.imButtonSI.Visible = false;
				this.lbSI.Visible = false;
			}
			if (UserAkses.Penjualan_ReturPenjualan && Fitur.ReturPenjualan)
			{
				this.imButtonSR.Visible = true;
				this.lineSI_SR.Visible = true;
				this.lbSR.Visible = true;
			}
			else
			{
				this.imButtonSR.Visible = false;
				this.lineSI_SR.Visible = false;
				this.lbSR.Visible = false;
			}
			if (UserAkses.Penjualan_PiutangUsaha)
			{
				this.imButtonRC.Visible = true;
				this.lineSI_CP.Visible = true;
				this.lbRC.Visible = true;
			}
			else
			{
				this.imButtonRC.Visible = false;
				this.lineSI_CP.Visible = false;
				this.lbRC.Visible = false;
			}
			if (UserAkses.Pembelian_OrderPembelian && Fitur.OrderPembelian)
			{
				this.imButtonPO.Visible = true;
				this.linePO_PC.Visible = true;
				this.lbPO.Visible = true;
			}
			else
			{
				this.imButtonPO.Visible = false;
				this.linePO_PC.Visible = false;
				this.lbPO.Visible = false;
			}
			if (UserAkses.Pembelian_FakturPembelian)
			{
				this.imButtonPC.Visible = true;
				this.lbPC.Visible = true;
			}
			else
			{
				this.imButtonPC.Visible = false;
				this.lbPC.Visible = false;
			}
			if (UserAkses.Pembelian_ReturPembelian && Fitur.ReturPembelian)
			{
				this.imButtonPR.Visible = true;
				this.linePC_PR.Visible = true;
				this.lbPR.Visible = true;
			}
			else
			{
				this.imButtonPR.Visible = false;
				this.linePC_PR.Visible = false;
				this.lbPR.Visible = false;
			}
			if (UserAkses.Pembelian_HutangUsaha)
			{
				this.imButtonVP.Visible = true;
				this.linePC_VP.Visible = true;
				this.lbVP.Visible = true;
			}
			else
			{
				this.imButtonVP.Visible = false;
				this.linePC_VP.Visible = false;
				this.lbVP.Visible = false;
			}
			if (UserAkses.Persediaan_StockOpname && Fitur.StockOpname)
			{
				this.imStockOpname.Visible = true;
				this.lbOpname.Visible = true;
				this.Line_OpnamePenyesuaian.Visible = true;
				this.imOpnameEd.Visible = true;
				this.lbOpnameED.Visible = true;
			}
			else
			{
				this.imStockOpname.Visible = false;
				this.lbOpname.Visible = false;
				this.Line_OpnamePenyesuaian.Visible = false;
				this.imOpnameEd.Visible = false;
				this.lbOpnameED.Visible = false;
			}
			if (UserAkses.Persediaan_PenyesuaianPersediaan)
			{
				this.imPenyesuaianPersediaan.Visible = true;
				this.lbPenyesuaian.Visible = true;
			}
			else
			{
				this.imPenyesuaianPersediaan.Visible = false;
				this.lbPenyesuaian.Visible = false;
			}
			if (UserAkses.Persediaan_Perakitan && Fitur.PerakitanBarang)
			{
				this.imBtnPerakitan.Visible = true;
				this.lbPerakitan.Visible = true;
				this.Line_PenyesuaianPerakitan.Visible = true;
			}
			else
			{
				this.imBtnPerakitan.Visible = false;
				this.lbPerakitan.Visible = false;
				this.Line_PenyesuaianPerakitan.Visible = false;
			}
			if (UserAkses.Persediaan_TransferBarang && Fitur.MultiGudang)
			{
				this.imbtnTransferBarang.Visible = true;
				this.lbTransfer.Visible = true;
				this.Line_PenyesuaianTransfer.Visible = true;
			}
			else
			{
				this.imbtnTransferBarang.Visible = false;
				this.lbTransfer.Visible = false;
				this.Line_PenyesuaianTransfer.Visible = false;
			}
			if (UserAkses.Perbankan_KasMasuk)
			{
				this.imButtonKasMasuk.Visible = true;
				this.lbKasMasuk.Visible = true;
			}
			else
			{
				this.imButtonKasMasuk.Visible = false;
				this.lbKasMasuk.Visible = false;
			}
			if (UserAkses.Perbankan_KasKeluar)
			{
				this.imButtonKasKeluar.Visible = true;
				this.lbKasKeluar.Visible = true;
				this.Line_KasMasukKasKeluar.Visible = true;
			}
			else
			{
				this.imButtonKasKeluar.Visible = false;
				this.lbKasKeluar.Visible = false;
				this.Line_KasMasukKasKeluar.Visible = false;
			}
			if (UserAkses.Akuntansi_JurnalUmum)
			{
				this.imButtonJurnalUmum.Visible = true;
				this.lbJurnalUmum.Visible = true;
			}
			else
			{
				this.imButtonJurnalUmum.Visible = false;
				this.lbJurnalUmum.Visible = false;
			}
			// The early return stands in for an else, so only one of the two visibility states is
			// applied.
			if (UserAkses.Akuntansi_BukuBesar)
			{
				this.imButtonBukuBesar.Visible = true;
				this.lbBukuBesar.Visible = true;
				this.LineJU_BB.Visible = true;
				return;
			}
			this.imButtonBukuBesar.Visible = false;
			this.lbBukuBesar.Visible = false;
			this.LineJU_BB.Visible = false;
		}

		private void imbtnRincianPiutang_Click(object sender, EventArgs e)
		{
			this.EditPenjualan(this.TipePenjualan, this.dgvSales_RincianPiutang);
		}

		private void dgvHomeHutangUsaha_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.RunRincianHutangPiutang(this.dgvHomeHutangUsaha, 1);
		}

		/// <summary>
		/// Opens the payable or receivable detail for the selected row. Kelompok is 1 from the
		/// payables grid and 0 from the receivables grid. An empty grid is ignored.
		/// </summary>
		private void RunRincianHutangPiutang(DataGridView dgv, int Kelompok)
		{
			if (dgv.RowCount <= 0)
			{
				return;
			}
			// Uses the current row, or row 0 when there is none. The first cell gives the card id
			// and the deptid cell gives the department.
			string idCards = dgv.Rows[dgv.CurrentRow == null ? 0 : dgv.CurrentRow.Index].Cells[0].Value.ToString();
			int deptID = MyConvert.ToInt32(dgv.Rows[dgv.CurrentRow == null ? 0 : dgv.CurrentRow.Index].Cells["deptid"].Value);
			LockWindowUpdate(frm.MainForm.Handle);
			frm.DetailHutangPiutang = null;
			// One detail form is reused. If AssignedForm finds none, a maximized MDI child of the
			// main form is created, loaded and shown. Otherwise the existing form is reloaded and
			// brought to the front.
			if ((frm.DetailHutangPiutang = (frmDetailHutangPiutang)MyFunction.AssignedForm(typeof(frmDetailHutangPiutang))) == null)
			{
				frm.DetailHutangPiutang = new frmDetailHutangPiutang();
				frm.DetailHutangPiutang.MdiParent = frm.MainForm;
				frm.DetailHutangPiutang.WindowState = FormWindowState.Maximized;
				frm.DetailHutangPiutang.RunDetailHutangPiutang(idCards, deptID, Kelompok);
				frm.DetailHutangPiutang.Show();
			}
			else
			{
				frm.DetailHutangPiutang.RunDetailHutangPiutang(idCards, deptID, Kelompok);
				frm.DetailHutangPiutang.Activate();
			}
			// Repaints and then releases the window-update lock taken above.
			this.Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		private void dgvHomePiutangUsaha_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.RunRincianHutangPiutang(this.dgvHomePiutangUsaha, 0);
		}
	}
}
