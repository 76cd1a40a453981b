/*
 * Lets a user correct the batch numbers, expire dates and counted stock recorded for one item in
 * one warehouse, then writes the correction as a single SQL script. RunKoreksiExpireDate must be
 * called first. It rebuilds the grid columns, stores the item and warehouse ids, fills the header
 * and loads each stored batch with its recorded stock as the starting count. Every grid add,
 * removal or cell edit recomputes the total difference between the header stock and the summed
 * counts, and Proses saves only when that total is zero. Saving reverses each stored batch, sets
 * TERJUAL to MASUK on the item's open rows and inserts the counted rows, all under one journal
 * number.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
        
namespace BriviVan.Data_Master
{
	/// <summary>
	/// panel10001, panel20001 and lbInfoDataMaster are used here without being declared, so they
	/// come from frmStandar.
	/// </summary>
	public class frmKoreksiExpireDate : frmStandar
	{
		private TextBox txtSatuan;
        private Label label4;
        private TextBox txtGudang;
        private Label label6;
        private TextBox txtStock;
        private Label label3;
        private TextBox txtNama;
        /// <summary>
        /// Its Tag holds the item noindex, and txtGudang's Tag holds the warehouse noindex.
        /// InsertExDate reads both from there, not from the shown text.
        /// </summary>
        private TextBox txtKode;
        private Label label2;
        private Label label1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        public DataGridView dgvExDate;
        /// <summary>
        /// After SetDataGrid clears the grid, this field still points at the removed designer
        /// column. The grid column named EXDATE is a separate CalendarColumn made there.
        /// </summary>
        private DataGridViewTextBoxColumn EXDATE;
        private DataGridViewTextBoxColumn Jumlah;
        private Panel panel4;
        private Button btnHapusSemua;
        private Button btnHapus;
        private Button btnBatal;
        private Button btnSimpan;
        private Panel pnlTotalED;
        private Label txtTotalSelisih;
        private Label label10;
        private System.ComponentModel.IContainer components = null;

		public frmKoreksiExpireDate() 
		{
			InitializeComponent();
			panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
			ComponentConfig.DataGridView_List(dgvExDate);
		}

		private static string EscapeSql(string value)
		{
			// Quotes are doubled for SQL string literals, and null becomes an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}

		public void RunKoreksiExpireDate(string _IDBarang, string _IDGudang)
		{
			// This must run before the rows are filled, because it replaces the designer columns
			// with the named columns used below.
			this.SetDataGrid();
			// Both ids go into the Tags before the lookup, so they stay set for saving even when
			// the item query returns no row.
			txtKode.Tag = _IDBarang;
			txtGudang.Tag = _IDGudang;

			string strSQL = "select inv.kode, inv.nama, inv.satuan as idsatuan, uom.kode as kode_satuan, ";
			strSQL = strSQL + "	   (select namagudang from gudang where noindex = '" + EscapeSql(_IDGudang) + "') as nam_gudang ";
			strSQL = strSQL + "from inventory inv ";
			// The inner join drops an item whose satuan has no matching uom row, which also leaves
			// the header empty.
			strSQL = strSQL + "inner join uom on inv.satuan = uom.noindex";
			strSQL = strSQL + " where INV.noindex = '" + EscapeSql(_IDBarang) + "'";

			DataTable Tbl = FirebirdAccess.GetDataTable(strSQL);
			// The item is selected by noindex. If nothing matches, the header fields stay empty.
			foreach (DataRow dr in Tbl.Rows)
			{
				txtKode.Text = (dr["kode"].ToString());
				txtNama.Text = (dr["nama"].ToString());
				txtSatuan.Tag = dr["idsatuan"].ToString();
				txtSatuan.Text = (dr["kode_satuan"].ToString());
				txtGudang.Tag = _IDGudang;
				txtGudang.Text = (dr["nam_gudang"].ToString());
				// The header stock is shown with no decimals, and HitungTotalSelisih parses this
				// text back as the amount it compares against.
				txtStock.Text = Persediaan.GetStockPersediaan(_IDBarang, _IDGudang).ToString("N0");
			}
			
			dgvExDate.Rows.Clear();
			var TblEX = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(_IDBarang, _IDGudang, Variables.MetodeKeluarED));
			// Rows.Add raises RowsAdded and each cell assignment raises CellValueChanged, so the
			// total is recomputed as rows fill. With header stock 100 and batches of 60 and 40,
			// the total opens at 0. With batches of 60 and 30, it opens at 10 and saving is
			// blocked.
			foreach (DataRow drEX in TblEX.Rows)
			{
				dgvExDate.Rows.Add();
				
				// The grid keeps its new-row placeholder last, so after Rows.Add() the row just
				// added sits at Count - 2.
				dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["BATCHNO"].Value = drEX["BATCHNO"];
				dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["EXDATE"].Value = MyConvert.toDate(drEX["EXDATE"]);
				dgvExDate.Rows[dgvExDate.Rows.Count-2].Cells["STOKPROGRAM"].Value = drEX["STOCK"];
				// Physical stock starts equal to recorded stock, so every row opens with a
				// difference of 0.
				dgvExDate.Rows[dgvExDate.Rows.Count-2].Cells["STOKFISIK"].Value = drEX["STOCK"];
				dgvExDate.Rows[dgvExDate.Rows.Count-2].Cells["SELISIH"].Value = 0;
			}
		}
		
        private void SetDataGrid()
        {
        	// This drops the designer's EXDATE and Jumlah columns; EXDATE comes back as a calendar
        	// column under the same name.
        	dgvExDate.Columns.Clear();
        	
        	MDataGridView.CalendarColumn EXDATE = new MDataGridView.CalendarColumn();
			EXDATE.Name = "EXDATE";
			EXDATE.HeaderText = "Expire Date";
			
			// Columns.Add with a name and a header creates plain text columns. Only EXDATE gets
			// the calendar editor.
			dgvExDate.Columns.Add("BATCHNO", "No. Batch");
	        dgvExDate.Columns.Add(EXDATE);
	        dgvExDate.Columns.Add("STOKPROGRAM", "Stok Program");
	        dgvExDate.Columns.Add("STOKFISIK", "Stok Fisik");
	        dgvExDate.Columns.Add("SELISIH", "Selisih");
	        
            dgvExDate.Columns["BATCHNO"].ReadOnly = false;
            dgvExDate.Columns["EXDATE"].ReadOnly = false;
            // Users edit only the batch, the date and the counted stock. Recorded stock is loaded
            // and the difference is computed.
            dgvExDate.Columns["STOKPROGRAM"].ReadOnly = true;
            dgvExDate.Columns["STOKFISIK"].ReadOnly = false;
            dgvExDate.Columns["SELISIH"].ReadOnly = true;

            // In Fill mode, widths follow these weights. Out of a total of 600, batch and date
            // each get 150, a quarter of the width.
            dgvExDate.Columns["BATCHNO"].FillWeight = 150;
            dgvExDate.Columns["EXDATE"].FillWeight = 150;
            dgvExDate.Columns["STOKPROGRAM"].FillWeight = 100;
			dgvExDate.Columns["STOKFISIK"].FillWeight = 100;
			dgvExDate.Columns["SELISIH"].FillWeight = 100;
			
			
			dgvExDate.Columns["STOKPROGRAM"].DefaultCellStyle.Format = "N0";
			dgvExDate.Columns["STOKPROGRAM"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgvExDate.Columns["STOKPROGRAM"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			
			dgvExDate.Columns["STOKFISIK"].DefaultCellStyle.Format = "N0";
			dgvExDate.Columns["STOKFISIK"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgvExDate.Columns["STOKFISIK"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			
			dgvExDate.Columns["SELISIH"].DefaultCellStyle.Format = "N0";
			dgvExDate.Columns["SELISIH"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dgvExDate.Columns["SELISIH"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }
        void btnBatal_Click(object sender, EventArgs e)
        {
        	this.Close();
        }

        void btnHapus_Click(object sender, EventArgs e)
        {
        	int i = 0;
        	// When no row is current, the handler falls back to row 0.
        	try { i = dgvExDate.CurrentRow.Index; } catch { i = 0; }
        	if (dgvExDate.Rows.Count <= 0) return;
        	// RemoveAt cannot remove the uncommitted new row.
        	if (dgvExDate.Rows[i].IsNewRow) return;
			if (dgvExDate.Rows.Count > 0)
			{
				// The confirmation names the chosen row's batch and expire date. Only Yes removes
				// the row, which raises RowsRemoved and updates the total.
				if (
					MessageBox.Show(
						"Apakah Anda Yakin Menghapus Baris Batchno '" + MyConvert.ToStr(dgvExDate.Rows[i].Cells["BATCHNO"].Value) + "' dan ED '" + MyConvert.toDate(dgvExDate.Rows[i].Cells["EXDATE"].Value).ToString() + "' ??",
					"Konfirmasi", 
					MessageBoxButtons.YesNo, 
					MessageBoxIcon.Question) == DialogResult.Yes)
					dgvExDate.Rows.RemoveAt(i);
			} 
        }

        void btnHapusSemua_Click(object sender, EventArgs e)
        {
        	if (dgvExDate.Rows.Count <= 0) return;
			if (MessageBox.Show(
						"Apakah Anda Yakin Menghapus Seluruh ED '" + txtNama.Text + "' ??",
					"Konfirmasi", 
					MessageBoxButtons.YesNo, 
					MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Clearing raises RowsRemoved, and with no counts left the total equals the header
				// stock. Stock 100 shows 100, and saving is blocked.
				dgvExDate.Rows.Clear();
			}
        }
        
        void dgvExDate_KeyDown(object sender, KeyEventArgs e)
        {
        	if (Keys.Delete == e.KeyCode)
        	{
				// The designer sets AllowUserToDeleteRows to false, so Delete goes through the
				// confirmed single-row removal instead.
				btnHapus_Click(sender, e);
			}
        }
        
        /// <summary>
        /// This shows stock minus the sum of the physical counts. For example, stock 100 with
        /// counts 60 and 30 gives 10. Empty cells count as 0, and any conversion failure shows 0.
        /// </summary>
        private void HitungTotalSelisih()
		{
		    try
		    {
		        double qtyFisik = MyConvert.ToDouble(txtStock.Text);
		        // The sum runs over every grid row, including the new-row placeholder, whose empty
		        // STOKFISIK adds 0.
		        double totalSelisih = dgvExDate.Rows
		            .Cast<DataGridViewRow>()
		            .Sum(t => MyConvert.ToDouble(t.Cells["STOKFISIK"].Value ?? 0));
		
		        // This is header stock minus counted stock, the opposite direction of a row's
		        // SELISIH, which is counted minus recorded.
		        txtTotalSelisih.Text = (qtyFisik - totalSelisih).ToString("N0");
		    }
		    catch
		    {
		        txtTotalSelisih.Text = "0";
		    }
		}
		void dgvExDate_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
		    // Header cells raise this event with index -1.
		    if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
		
		    // Only an edit of STOKFISIK rewrites the row's SELISIH. Writing SELISIH raises this
		    // event again, but that pass skips this branch.
		    if (e.ColumnIndex == dgvExDate.Columns["STOKFISIK"].Index)
		    {
		        double resultFisik = MyConvert.ToDouble(dgvExDate["STOKFISIK", e.RowIndex]?.Value);
		        double resultProgram = MyConvert.ToDouble(dgvExDate["STOKPROGRAM", e.RowIndex]?.Value);
		
		        // A positive result means more was counted than recorded: 8 counted against 10
		        // recorded gives -2.
		        dgvExDate["SELISIH", e.RowIndex].Value = resultFisik - resultProgram;
		    }
		
		    // Edits to any column, batch and date included, recompute the total.
		    HitungTotalSelisih();
		}
		/// <summary>
		/// Totals are recomputed on every add and removal, including Rows.Clear.
		/// </summary>
		void dgvExDate_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
		    HitungTotalSelisih();
		}
		void dgvExDate_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
		    HitungTotalSelisih();
		}

		/// <summary>
		/// Builds one script in three parts, in this order: reversals of stored stock, then the
		/// update, then the counted rows. It returns what RunSQLScript returns for that script.
		/// </summary>
		private bool InsertExDate()
		{
			string sSQL = "";
			string sNojurExDate = "";

			// One journal number is shared by every row written in this correction.
			string sNojurPabrikan = FirebirdAccess.GetTableNoindex("GenJur");

			sNojurExDate = sNojurPabrikan;

			// Stock is re-read from the database rather than the grid, so the reversal uses the
			// stock stored at the time of saving.
			DataTable TblExDate = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag),Variables.MetodeKeluarED));
			// Each stored batch is cancelled by an opposite entry: positive stock 12 gives KELUAR
			// 12, negative stock -5 gives MASUK 5, and zero gives no row.
			foreach (DataRow row in TblExDate.Rows)
			{
				// A new noindex is taken for each stored batch, even one with zero stock that
				// writes no row. It fills both noindex and INDEXMUTASI.
				string sNoindexED = FirebirdAccess.GetTableNoindex("EXPIREDATE");
				string sBatchNoED = EscapeSql(MyConvert.ToStr(row["BATCHNO"]));
				double sStockED = MyConvert.ToDouble(row["STOCK"]);
				DateTime tEXDate = MyConvert.toDate(row["EXDATE"]);
				// This builds year-month-day without leading zeros, so month 3 and day 5 give
				// "-3-5".
				string dEXDate = tEXDate.Year.ToString() + "-" + tEXDate.Month.ToString() + "-" + tEXDate.Day.ToString();
				// Math.Abs writes only the magnitude, and the branch picks the column, so this
				// negation does not change the stored value.
				double stockProgram = -1 * sStockED;

				if (sStockED > 0)
				{
					// The invariant culture keeps a dot as the decimal separator, so 12.5 is
					// written as 12.5 whatever the user's locale.
					sSQL = sSQL + "insert into EXPIREDATE (noindex, batchno, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values ( '" +
						sNoindexED + "', '" + sBatchNoED + "', '" + EscapeSql(MyConvert.ToStr(txtKode.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(txtGudang.Tag)) + "', '" + sNojurExDate + "', 0, " + Math.Abs(stockProgram).ToString(System.Globalization.CultureInfo.InvariantCulture) + " , 0, '" + dEXDate + "', '" +
						sNoindexED + "'); ";
				}
				else if (sStockED < 0)
				{
					sSQL = sSQL + "insert into EXPIREDATE (noindex, batchno, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values ( '" + 
						sNoindexED + "', '" + sBatchNoED + "', '" + EscapeSql(MyConvert.ToStr(txtKode.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(txtGudang.Tag)) + "', '" + sNojurExDate + "'," + Math.Abs(stockProgram).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0 , 0, '" + dEXDate + "', '" +
						sNoindexED + "'); ";
				}
			}
			
			// The update comes after the reversal inserts in the same script, so those rows are
			// closed too when MASUK differs from TERJUAL. The counted rows are appended after it
			// and stay open.
			string sKoreksiED = sSQL + "update expiredate set terjual = masuk where kodebarang = '" + EscapeSql(MyConvert.ToStr(txtKode.Tag)) + "' and gudang = '" + EscapeSql(MyConvert.ToStr(txtGudang.Tag)) + "' and masuk<> terjual; ";

			// Count - 1 skips the trailing new-row placeholder.
			for (int i = 0; i < dgvExDate.Rows.Count - 1; i++)
			{
				string sNoindexED = FirebirdAccess.GetTableNoindex("EXPIREDATE");
				DateTime tEXDate = MyConvert.toDate(dgvExDate.Rows[i].Cells["EXDATE"].Value);
				string dEXDate = tEXDate.Year.ToString() + "-" + tEXDate.Month.ToString() + "-" + tEXDate.Day.ToString();
				string sBatchNoED = EscapeSql(MyConvert.ToStr(dgvExDate.Rows[i].Cells["BATCHNO"].Value));
				// A count of 0 writes nothing, so a batch counted as empty is left only with its
				// reversal and the update.
				double sStockFisikED = MyConvert.ToDouble(dgvExDate.Rows[i].Cells["STOKFISIK"].Value);
				
				if (sStockFisikED > 0)
				{
					// A positive count goes to MASUK, the reverse of the reversal step. Counting
					// 60 inserts MASUK 60 and TERJUAL 0, a row the update above does not touch.
					sKoreksiED = sKoreksiED + "insert into EXPIREDATE (noindex, batchno, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values ( '" +
						sNoindexED + "', '" + sBatchNoED + "', '" + EscapeSql(MyConvert.ToStr(txtKode.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(txtGudang.Tag)) + "', '" + sNojurExDate + "'," + Math.Abs(sStockFisikED).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0 , 0, '" + dEXDate + "', '" +
						sNoindexED + "'); ";
				}
				else if (sStockFisikED < 0)
				{
					// A negative count goes to KELUAR as its magnitude, so -5 becomes KELUAR 5.
					sKoreksiED = sKoreksiED + "insert into EXPIREDATE (noindex, batchno, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values ( '" +
						sNoindexED + "', '" + sBatchNoED + "', '" + EscapeSql(MyConvert.ToStr(txtKode.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(txtGudang.Tag)) + "', '" + sNojurExDate + "', 0, " + Math.Abs(sStockFisikED).ToString(System.Globalization.CultureInfo.InvariantCulture) + " , 0, '" + dEXDate + "', '" + 
						sNoindexED + "'); ";
				} 
			}

			// The script is never empty, since it always contains the update.
			if (!sKoreksiED.Equals("")) return FirebirdAccess.RunSQLScript(sKoreksiED);
			return true;
		}

        void btnSimpan_Click(object sender, EventArgs e)
        {
        	// Writing happens only when the total difference is zero. Otherwise focus returns to the grid
        	// and nothing is stored.
        	if (MyConvert.ToDouble(txtTotalSelisih.Text) != 0)
        	{
        		MessageBox.Show("Terdapat Selisih Jumlah Expire Date dengan Stok Fisik.\n\rPeriksa kembali Expire Date yang anda masukkan.",
							   "Warning",
							   MessageBoxButtons.OK,
							   MessageBoxIcon.Warning);
				dgvExDate.Focus();
        	}
        	else
        	{
		        // A script that fails has shown its error; the form stays open.
		        if (InsertExDate()) Close();
        	}
        }
        /// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
		        components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code
		/// <summary>
		/// Lays out the header boxes, the grid tab with its total panel, and the button bar. It
		/// also wires the grid's CellValueChanged, RowsAdded, RowsRemoved and KeyDown handlers,
		/// which keep the total current and route Delete to row removal.
		/// </summary>
		private void InitializeComponent() {
			
			this.txtSatuan = new TextBox();
			this.label4 = new Label();
			this.txtGudang = new TextBox();
			this.label6 = new Label();
			this.txtStock = new TextBox();
			this.label3 = new Label();
			this.txtNama = new TextBox();
			this.txtKode = new TextBox();
			this.label2 = new Label();
			this.label1 = new Label();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.dgvExDate = new DataGridView();
			this.EXDATE = new DataGridViewTextBoxColumn();
			this.Jumlah = new DataGridViewTextBoxColumn();
			this.pnlTotalED = new Panel();
			this.txtTotalSelisih = new Label();
			this.label10 = new Label();
			this.panel4 = new Panel();
			this.btnHapusSemua = new Button();
			this.btnHapus = new Button();
			this.btnBatal = new Button();
			this.btnSimpan = new Button();
			this.panel20001.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvExDate)).BeginInit();
			this.pnlTotalED.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();

			// 
			// panel20001
			// 
			this.panel20001.Size = new System.Drawing.Size(484, 60);
			this.panel10001.Size = new System.Drawing.Size(444, 2);
			this.lbInfoDataMaster.Location = new System.Drawing.Point(162, 14);
			this.lbInfoDataMaster.Size = new System.Drawing.Size(160, 15);
			this.lbInfoDataMaster.Text = "Koreksi Batch && Expired Date";

			this.txtSatuan.AcceptsReturn = true;
			this.txtSatuan.BackColor = SystemColors.Window;
			this.txtSatuan.Location = new System.Drawing.Point(102, 116);
			this.txtSatuan.Name = "txtSatuan";
			this.txtSatuan.ReadOnly = true;
			this.txtSatuan.Size = new System.Drawing.Size(263, 22);
			this.txtSatuan.TabIndex = 145;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(14, 119);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 13);
			this.label4.TabIndex = 146;
			this.label4.Text = "Satuan :";
			// 
			// txtGudang
			// 
			this.txtGudang.BackColor = SystemColors.Window;
			this.txtGudang.Location = new System.Drawing.Point(102, 141);
			this.txtGudang.Name = "txtGudang";
			this.txtGudang.ReadOnly = true;
			this.txtGudang.Size = new System.Drawing.Size(263, 22);
			this.txtGudang.TabIndex = 135;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(15, 144);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 13);
			this.label6.TabIndex = 143;
			this.label6.Text = "Gudang :";
			// 
			// txtStock
			// 
			this.txtStock.BackColor = SystemColors.Window;
			this.txtStock.Location = new System.Drawing.Point(103, 166);
			this.txtStock.Name = "txtStock";
			this.txtStock.ReadOnly = true;
			this.txtStock.Size = new System.Drawing.Size(143, 22);
			this.txtStock.TabIndex = 136;
			this.txtStock.TextAlign = HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 169);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(87, 13);
			this.label3.TabIndex = 140;
			this.label3.Text = "Stock Program :";
			// 
			// txtNama
			// 
			this.txtNama.BackColor = SystemColors.Window;
			this.txtNama.Location = new System.Drawing.Point(102, 91);
			this.txtNama.Name = "txtNama";
			this.txtNama.ReadOnly = true;
			this.txtNama.Size = new System.Drawing.Size(263, 22);
			this.txtNama.TabIndex = 134;
			// 
			// txtKode
			// 
			this.txtKode.BackColor = SystemColors.Window;
			this.txtKode.Location = new System.Drawing.Point(102, 66);
			this.txtKode.Name = "txtKode";
			this.txtKode.ReadOnly = true;
			this.txtKode.Size = new System.Drawing.Size(263, 22);
			this.txtKode.TabIndex = 133;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 94);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(42, 13);
			this.label2.TabIndex = 139;
			this.label2.Text = "Nama :";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 69);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(39, 13);
			this.label1.TabIndex = 138;
			this.label1.Text = "Kode :";
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Location = new System.Drawing.Point(3, 194);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(475, 230);
			this.tabControl1.TabIndex = 147;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.dgvExDate);
			this.tabPage1.Controls.Add(this.pnlTotalED);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(467, 204);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Daftar Batch && Expire Date";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// dgvExDate
			// 
			this.dgvExDate.AllowUserToDeleteRows = false;
			this.dgvExDate.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dgvExDate.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvExDate.Columns.AddRange(new DataGridViewColumn[] { this.EXDATE, this.Jumlah });
			this.dgvExDate.Dock = DockStyle.Fill;
			this.dgvExDate.Location = new System.Drawing.Point(3, 3);
			this.dgvExDate.Name = "dgvExDate";
			this.dgvExDate.RowHeadersVisible = false;
			this.dgvExDate.RowTemplate.Resizable = DataGridViewTriState.False;
			this.dgvExDate.Size = new System.Drawing.Size(461, 169);
			this.dgvExDate.TabIndex = 103;
			this.dgvExDate.CellValueChanged += new DataGridViewCellEventHandler(this.dgvExDate_CellValueChanged);
			this.dgvExDate.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvExDate_RowsAdded);
			this.dgvExDate.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvExDate_RowsRemoved);
			this.dgvExDate.KeyDown += dgvExDate_KeyDown;
			// 
			// EXDATE
			// 
			this.EXDATE.HeaderText = "Expire Date";
			this.EXDATE.Name = "EXDATE";
			// 
			// Jumlah
			// 
			this.Jumlah.HeaderText = "Jumlah";
			this.Jumlah.Name = "Jumlah";
			// 
			// pnlTotalED
			// 
			this.pnlTotalED.Controls.Add(this.txtTotalSelisih);
			this.pnlTotalED.Controls.Add(this.label10);
			this.pnlTotalED.Dock = DockStyle.Bottom;
			this.pnlTotalED.Location = new System.Drawing.Point(3, 172);
			this.pnlTotalED.Name = "pnlTotalED";
			this.pnlTotalED.Size = new System.Drawing.Size(461, 29);
			this.pnlTotalED.TabIndex = 105;
			// 
			// txtTotalSelisih
			// 
			this.txtTotalSelisih.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtTotalSelisih.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
			this.txtTotalSelisih.Location = new System.Drawing.Point(340, 7);
			this.txtTotalSelisih.Name = "txtTotalSelisih";
			this.txtTotalSelisih.Size = new System.Drawing.Size(120, 14);
			this.txtTotalSelisih.TabIndex = 138;
			this.txtTotalSelisih.Text = "0";
			this.txtTotalSelisih.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			this.label10.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.label10.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
			this.label10.Location = new System.Drawing.Point(117, 7);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(217, 14);
			this.label10.TabIndex = 137;
			this.label10.Text = "Total Selisih Stok dan ED :";
			this.label10.TextAlign = ContentAlignment.MiddleRight;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btnHapusSemua);
			this.panel4.Controls.Add(this.btnHapus);
			this.panel4.Controls.Add(this.btnBatal);
			this.panel4.Controls.Add(this.btnSimpan);
			this.panel4.Dock = DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 423);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(484, 38);
			this.panel4.TabIndex = 148;
			// 
			// btnHapusSemua
			// 
			this.btnHapusSemua.Location = new System.Drawing.Point(94, 7);
			this.btnHapusSemua.Name = "btnHapusSemua";
			this.btnHapusSemua.Size = new System.Drawing.Size(86, 25);
			this.btnHapusSemua.TabIndex = 12;
			this.btnHapusSemua.Text = "&Hapus Semua";
			this.btnHapusSemua.Click += new EventHandler(this.btnHapusSemua_Click);
			// 
			// btnHapus
			// 
			this.btnHapus.Location = new System.Drawing.Point(6, 7);
			this.btnHapus.Name = "btnHapus";
			this.btnHapus.Size = new System.Drawing.Size(86, 25);
			this.btnHapus.TabIndex = 11;
			this.btnHapus.Text = "&Hapus Baris";
			this.btnHapus.Click += new EventHandler(this.btnHapus_Click);
			// 
			// btnBatal
			// 
			this.btnBatal.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnBatal.Location = new System.Drawing.Point(352, 7);
			this.btnBatal.Name = "btnBatal";
			this.btnBatal.Size = new System.Drawing.Size(62, 25);
			this.btnBatal.TabIndex = 6;
			this.btnBatal.Text = "&Tutup";
			this.btnBatal.Click += new EventHandler(this.btnBatal_Click);
			// 
			// btnSimpan
			// 
			this.btnSimpan.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnSimpan.Location = new System.Drawing.Point(416, 7);
			this.btnSimpan.Name = "btnSimpan";
			this.btnSimpan.Size = new System.Drawing.Size(62, 25);
			this.btnSimpan.TabIndex = 5;
			this.btnSimpan.Text = "&Proses";
			this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);
			// 
			// frmKoreksiExpireDate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(484, 461);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.txtSatuan);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtGudang);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtStock);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtNama);
			this.Controls.Add(this.txtKode);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "frmKoreksiExpireDate";
			Text = "Koreksi Batch dan Expire Date";
			this.Controls.SetChildIndex(this.panel20001, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.txtKode, 0);
			this.Controls.SetChildIndex(this.txtNama, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.txtStock, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.txtGudang, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.txtSatuan, 0);
			this.Controls.SetChildIndex(this.tabControl1, 0);
			this.Controls.SetChildIndex(this.panel4, 0);
			this.panel20001.ResumeLayout(false);
			this.panel20001.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvExDate)).EndInit();
			this.pnlTotalED.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
