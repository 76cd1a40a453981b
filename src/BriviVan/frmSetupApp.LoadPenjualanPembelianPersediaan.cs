/*
 * Loads the sales, purchasing and inventory tabs of the setup form, and loads and saves two
 * editable grids: points per customer group, and today's cash amounts per cashier. Most checkboxes
 * and combo boxes are filled from SetupProgram values, while the sales tab also reads SetupApp.ini
 * and lets a non-empty ini value win over the stored setting. LoadPenjualan also writes the chosen
 * default customer into POSVar, so loading the form changes shared POS state. The grid loaders
 * query Firebird, put the result into a DataSet and bind it through a BindingSource using the
 * member "Table1". Each save method reads the grid back by column name (IDGOL, IDUSER and the
 * amount columns) and rewrites the table with one delete-then-insert script, so it depends on the
 * columns its loader created.
 */
using LPrinterTest;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
namespace BriviVan
{
	public partial class frmSetupApp : Form
	{
		/// <summary>
		/// Fills the sales tab, then loads the points grid only when the points add-on file is
		/// present. The default customer id is read from the ini file first, and the setup value is
		/// used only when the ini entry is empty.
		/// </summary>
		private void LoadPenjualan()
		{
			// The ini file sits in the application folder given by Variables.appPath, and the
			// PENJUALAN section is read several times below.
			IniFile iniFile = new IniFile(Variables.appPath + "\\SetupApp.ini");
			string idPelangganUmum = iniFile.IniReadValue("PENJUALAN", "Penjualan_PelangganUmum");
			// An empty ini entry means "not set here", so the "Pelanggan Umum" setup value is used
			// as the default customer id.
			if (idPelangganUmum == "")
			{
				this.txtPelangganUmum.Tag = SetupProgram.GetStrValueSetupProgram("Pelanggan Umum");
			}
			else
			{
				this.txtPelangganUmum.Tag = idPelangganUmum;
			}
			// The Tag holds the customer's id (the cards.noindex key) and the Text holds the name
			// found for that id, so later code can read the id without parsing the display text.
			this.txtPelangganUmum.Text = FirebirdAccess.MyLookup("nama", "cards", "noindex", MyConvert.ToStr(this.txtPelangganUmum.Tag));
			// Publishing the id and name to POSVar makes this customer the default for the POS
			// screens as soon as the setup form loads, not only when it is saved.
			POSVar.IDPelanggan = MyConvert.ToStr(this.txtPelangganUmum.Tag);
			POSVar.NamaPelanggan = this.txtPelangganUmum.Text;
			this.cbPenjualan_TampilkanDiskon.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon");
			this.cbPenjualan_TampilkanGudang.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanGudang");
			this.cbPenjualan_TampilkanKeterangan.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanKeterangan");
			this.cbPenjualan_TampilkanPajak.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanPajak");
			this.cbPenjualan_TampilkanService.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanService");
			this.cbPenjualan_TampilkanOrder.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanOrder");
			// SelectedIndex must be -1 or a valid item index, so a stored integer outside the
			// combo's item count makes WinForms throw here.
			this.cbPenjualan_DiskonDalam.SelectedIndex = SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam");
			this.cbPenjualan_DiskonPer.SelectedIndex = SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer");
			this.cbPenjualan_TampilkanStock.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanStock");
			this.cbPenjualan_PembHutangPiutangSimple.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_PembHutangPiutangSimple");
			this.cbPenjualan_SplitFakturBerdasarKategori.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_SplitFakturBerdasarKategori");
			this.cbPenjualan_DaftarPenjualanPerTanggal.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_DaftarPenjualanPerTanggal");
			this.cbPenjualan_SetOrderSelesai.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_SetOrderSelesai");
			this.cbPenjualan_JatuhTempoFormatTanggal.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_JatuhTempoFormatTanggal");
			this.cbPenjualan_ControlPenarikanOrder.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_ControlPenarikanOrder");
			// The re-order and rejection options are read only when order-withdrawal control is
			// on. Otherwise they keep whatever state they already had.
			if (this.cbPenjualan_ControlPenarikanOrder.Checked)
			{
				this.cbPenjualan_ReOrderPenjualan.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_ReOrderPenjualan");
				this.cbPenjualan_PenolakanOrder.Checked = SetupProgram.GetBoolValueSetupProgram("Penjualan_PenolakanOrder");
			}
			// Only the exact text "1" turns these ini flags on. An empty, missing or any other
			// value leaves the box unchecked.
			if (iniFile.IniReadValue("PENJUALAN", "Penjualan_HargaJualIncTaxService") == "1")
			{
				this.cbPenjualan_HargaJualIncTaxService.Checked = true;
			}
			else
			{
				this.cbPenjualan_HargaJualIncTaxService.Checked = false;
			}
			this.txtPenjualan_FileFaktur.Text = iniFile.IniReadValue("PENJUALAN", "Penjualan_FileFaktur");
			this.txtPenjualan_FileRetur.Text = iniFile.IniReadValue("PENJUALAN", "Penjualan_FileRetur");
			// An empty printer entry falls back to the system default printer name, so the box
			// never starts blank when a default exists.
			if (iniFile.IniReadValue("PENJUALAN", "Penjualan_Printer") == "")
			{
				this.txtPenjualan_Printer.Text = Printing.GetDefaultPrinter();
			}
			else
			{
				this.txtPenjualan_Printer.Text = iniFile.IniReadValue("PENJUALAN", "Penjualan_Printer");
			}
			if (iniFile.IniReadValue("PENJUALAN", "Penjualan_DotMatrixPrinter") == "1")
			{
				this.cbPenjualan_DotMatrix.Checked = true;
			}
			else
			{
				this.cbPenjualan_DotMatrix.Checked = false;
			}
			// The points feature is switched on by the presence of usepoinpenjualan.dll in the
			// application folder. Without it, the points group is hidden and the early return
			// skips LoadPoin.
			if (!File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
			{
				this.cbPenjualan_gbPoinPenjualan.Visible = false;
				return;
			}
			this.LoadPoin();
		}
		/// <summary>
		/// Rebuilds the points grid from POS_SETTINGPOIN joined to golongan. It shows the group
		/// code and the two point values, and keeps the id columns hidden for SavePoin. Any
		/// exception is shown in a message box and not rethrown, so the form keeps loading.
		/// </summary>
		private void LoadPoin()
		{
			try
			{
				this.dgvSetup_Poin.Columns.Clear();
				this.dgvSetup_Poin.DataSource = null;
				this.bsPoin.DataSource = null;
				this.bsPoin.Filter = "";
				string sql = "select p.noindex, p.idgol, g.kode_gol, p.poin_penjualan, p.poin_penukaran from POS_SETTINGPOIN p inner join golongan g on p.idgol = g.noindex ";
				this.bsPoin.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sql), this.dsPoin);
				// The binding source points at the table named "Table1" inside dsPoin, which is
				// where DataTableToDataSet is expected to place the query result.
				this.bsPoin.DataMember = "Table1";
				this.dgvSetup_Poin.DataSource = this.bsPoin;
				// In the service edition an empty result can leave the grid without columns.
				// Adding the five columns by name keeps the name-based lookups below and in
				// SavePoin from failing.
				if (BraviviaEdition.BraviviaViaService && this.bsPoin.Count == 0)
				{
					this.dgvSetup_Poin.Columns.Add("NOINDEX", "noindex");
					this.dgvSetup_Poin.Columns.Add("IDGOL", "idgol");
					this.dgvSetup_Poin.Columns.Add("KODE_GOL", "KODE_GOL");
					this.dgvSetup_Poin.Columns.Add("POIN_PENJUALAN", "POIN_PENJUALAN");
					this.dgvSetup_Poin.Columns.Add("POIN_PENUKARAN", "POIN_PENUKARAN");
				}
				// Hides every column, and the next lines show only the three the user needs.
				// NOINDEX and IDGOL stay in the grid, hidden, because SavePoin reads IDGOL from
				// each row.
				int i = 0;
				while (i < this.dgvSetup_Poin.Columns.Count)
				{
					this.dgvSetup_Poin.Columns[i].Visible = false;
					i++;
				}
				// Columns["..."] returns null for an unknown name, so a missing column ends in a
				// NullReferenceException that the catch below shows to the user.
				this.dgvSetup_Poin.Columns["KODE_GOL"].Visible = true;
				this.dgvSetup_Poin.Columns["POIN_PENJUALAN"].Visible = true;
				this.dgvSetup_Poin.Columns["POIN_PENUKARAN"].Visible = true;
				this.dgvSetup_Poin.Columns["KODE_GOL"].ReadOnly = true;
				this.dgvSetup_Poin.Columns["KODE_GOL"].HeaderText = "Golongan";
				this.dgvSetup_Poin.Columns["POIN_PENJUALAN"].HeaderText = "Nilai 1 Poin Penjualan";
				this.dgvSetup_Poin.Columns["POIN_PENUKARAN"].HeaderText = "Nilai 1 Poin Penukaran";
				// When the grid fills its width, weights of 100:200:200 give the group column one
				// fifth of the width and each point column two fifths.
				this.dgvSetup_Poin.Columns["KODE_GOL"].FillWeight = 100f;
				this.dgvSetup_Poin.Columns["POIN_PENJUALAN"].FillWeight = 200f;
				this.dgvSetup_Poin.Columns["POIN_PENUKARAN"].FillWeight = 200f;
				this.dgvSetup_Poin.Columns["POIN_PENJUALAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSetup_Poin.Columns["POIN_PENJUALAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				// Both point columns use the application's currency format from
				// MyFunction.FormatCurr, so values display like money amounts.
				this.dgvSetup_Poin.Columns["POIN_PENJUALAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
				this.dgvSetup_Poin.Columns["POIN_PENUKARAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSetup_Poin.Columns["POIN_PENUKARAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				this.dgvSetup_Poin.Columns["POIN_PENUKARAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Replaces the whole points table with what the grid holds: one script deletes every row
		/// and then inserts one row per grid row.
		/// </summary>
		private void SavePoin()
		{
			string sqlHapus = "delete from pos_settingpoin; ";
			string sqlInsert = "";
			// The last row is treated as the grid's empty new-record row and skipped. For example,
			// three groups plus the new row give Rows.Count 4, so i runs 0 to 2.
			for (int i = 0; i < this.dgvSetup_Poin.Rows.Count - 1; i++)
			{
				// A row whose IDGOL cell is empty throws here, before RunSQLScript is reached, so
				// the table is left unchanged.
				string idGol = this.dgvSetup_Poin["IDGOL", i].Value.ToString();
				double poinPenjualan = MyConvert.ToDouble(this.dgvSetup_Poin["POIN_PENJUALAN", i].Value);
				double poinPenukaran = MyConvert.ToDouble(this.dgvSetup_Poin["POIN_PENUKARAN", i].Value);
				// Each insert ends in "; " so the statements can run as one script. Single quotes
				// in the id are doubled, and the two point values are written unquoted as numbers.
				sqlInsert = string.Concat(new string[]
				{
					sqlInsert,
					"insert into pos_settingpoin(idgol, poin_penjualan, poin_penukaran) values ('",
					idGol.Replace("'", "''"),
					"', ",
					poinPenjualan.ToString(),
					", ",
					poinPenukaran.ToString(),
					"); "
				});
			}
			// The delete always runs first in the same script. With no data rows, sqlInsert stays
			// empty and the table is simply emptied.
			FirebirdAccess.RunSQLScript(sqlHapus + sqlInsert);
		}
		/// <summary>
		/// Loads the cash amounts recorded for today's date, joined to users for the cashier name.
		/// When there are no rows it builds the columns by hand so the user can still enter
		/// amounts. Errors are shown in a message box and not rethrown.
		/// </summary>
		private void LoadUangKasir()
		{
			try
			{
				this.dgvPOS_JumlahUangKasir.Columns.Clear();
				this.dgvPOS_JumlahUangKasir.DataSource = null;
				this.bsUangKasir.DataSource = null;
				this.bsUangKasir.Filter = "";
				// Today's date is built as year, month and day joined by hyphens, with month and
				// day passed through MyFunction.GetNoJurnal with the pattern "00". The query
				// compares tanggal against this text.
				string tanggal = DateTime.Now.Year.ToString() + "-" + MyFunction.GetNoJurnal(DateTime.Now.Month, "00") + "-" + MyFunction.GetNoJurnal(DateTime.Now.Day, "00");
				// The inner join means an entry whose kasir has no matching users row is not
				// shown, so it would be dropped by the next save.
				string sql = "select k.noindex, k.kasir as iduser, u.username, k.tanggal, k.jumlah_uang from POS_JUMLAHUANGKASIR k inner join users u on k.kasir = u.noindex where k.tanggal = '" + tanggal + "'";
				this.bsUangKasir.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sql), this.dsUangKasir);
				this.bsUangKasir.DataMember = "Table1";
				this.dgvPOS_JumlahUangKasir.DataSource = this.bsUangKasir;
				// With no rows for today, automatic column generation is turned off and five
				// columns are added. Their DataPropertyName values match the query's column names,
				// so they bind to the same fields, and their Name values match what SaveUangKasir
				// reads.
				if (this.bsUangKasir.Count == 0)
				{
					this.dgvPOS_JumlahUangKasir.AutoGenerateColumns = false;
					this.dgvPOS_JumlahUangKasir.Columns.Clear();
					DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "NOINDEX";
					dataGridViewTextBoxColumn.DataPropertyName = "NOINDEX";
					dataGridViewTextBoxColumn.HeaderText = "No. Index";
					dataGridViewTextBoxColumn.Visible = false;
					this.dgvPOS_JumlahUangKasir.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "IDUSER";
					dataGridViewTextBoxColumn.DataPropertyName = "IDUSER";
					dataGridViewTextBoxColumn.HeaderText = "ID Kasir";
					dataGridViewTextBoxColumn.Width = 80;
					this.dgvPOS_JumlahUangKasir.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "USERNAME";
					dataGridViewTextBoxColumn.DataPropertyName = "USERNAME";
					dataGridViewTextBoxColumn.HeaderText = "Nama Kasir";
					dataGridViewTextBoxColumn.Width = 150;
					this.dgvPOS_JumlahUangKasir.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "TANGGAL";
					dataGridViewTextBoxColumn.DataPropertyName = "TANGGAL";
					dataGridViewTextBoxColumn.HeaderText = "Tanggal";
					dataGridViewTextBoxColumn.Width = 120;
					// The date column gets a day/month/year hour:minute format, although the loop
					// below hides it.
					dataGridViewTextBoxColumn.DefaultCellStyle = new DataGridViewCellStyle
					{
						Format = "dd/MM/yyyy HH:mm"
					};
					this.dgvPOS_JumlahUangKasir.Columns.Add(dataGridViewTextBoxColumn);
					dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
					dataGridViewTextBoxColumn.Name = "JUMLAH_UANG";
					dataGridViewTextBoxColumn.DataPropertyName = "JUMLAH_UANG";
					dataGridViewTextBoxColumn.HeaderText = "Jumlah Uang";
					dataGridViewTextBoxColumn.Width = 120;
					dataGridViewTextBoxColumn.DefaultCellStyle = new DataGridViewCellStyle
					{
						Format = "N0",
						Alignment = DataGridViewContentAlignment.MiddleRight
					};
					this.dgvPOS_JumlahUangKasir.Columns.Add(dataGridViewTextBoxColumn);
					this.dgvPOS_JumlahUangKasir.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
					// New-row entry is switched on so an empty day can still be filled in.
					// SaveUangKasir relies on the trailing new row when it skips the last grid
					// row.
					this.dgvPOS_JumlahUangKasir.AllowUserToAddRows = true;
					// Only the cashier name and amount stay visible. IDUSER is hidden but kept
					// because the save reads it for every row.
					int i = 0;
					while (i < this.dgvPOS_JumlahUangKasir.Columns.Count)
					{
						this.dgvPOS_JumlahUangKasir.Columns[i].Visible = false;
						i++;
					}
					this.dgvPOS_JumlahUangKasir.Columns["USERNAME"].Visible = true;
					this.dgvPOS_JumlahUangKasir.Columns["JUMLAH_UANG"].Visible = true;
					this.dgvPOS_JumlahUangKasir.Columns["USERNAME"].ReadOnly = true;
				}
				// When rows exist, the columns come from the binding, so this branch restyles
				// them. The 100:200 fill weights give the name column one third of the width and
				// the amount two thirds.
				if (this.bsUangKasir.Count > 0)
				{
					for (int i = 0; i < this.dgvPOS_JumlahUangKasir.Columns.Count; i++)
					{
						this.dgvPOS_JumlahUangKasir.Columns[i].Visible = false;
					}
					this.dgvPOS_JumlahUangKasir.Columns["USERNAME"].Visible = true;
					this.dgvPOS_JumlahUangKasir.Columns["JUMLAH_UANG"].Visible = true;
					this.dgvPOS_JumlahUangKasir.Columns["USERNAME"].ReadOnly = true;
					this.dgvPOS_JumlahUangKasir.Columns["USERNAME"].HeaderText = "Pengguna";
					this.dgvPOS_JumlahUangKasir.Columns["JUMLAH_UANG"].HeaderText = "Jumlah Uang";
					this.dgvPOS_JumlahUangKasir.Columns["USERNAME"].FillWeight = 100f;
					this.dgvPOS_JumlahUangKasir.Columns["JUMLAH_UANG"].FillWeight = 200f;
					this.dgvPOS_JumlahUangKasir.Columns["JUMLAH_UANG"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
					this.dgvPOS_JumlahUangKasir.Columns["JUMLAH_UANG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					this.dgvPOS_JumlahUangKasir.Columns["JUMLAH_UANG"].DefaultCellStyle.Format = MyFunction.FormatCurr();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Replaces today's cash entries: it deletes every row for today's date and inserts one row
		/// per grid row, all in one script. The date is taken again at save time, so it is the day
		/// of saving, not the day the grid was loaded.
		/// </summary>
		private void SaveUangKasir()
		{
			// This date comes from MyFunction.getTanggal, while the loader builds its own string.
			// Both must give the same text for the delete to match the rows the grid showed.
			string tanggal = MyFunction.getTanggal(DateTime.Now);
			string sqlHapus = "delete from POS_JUMLAHUANGKASIR where tanggal = '" + tanggal + "'; ";
			string sqlInsert = "";
			// As in SavePoin, the last grid row is taken as the new-record row and skipped. An
			// empty IDUSER cell throws before the script runs.
			for (int i = 0; i < this.dgvPOS_JumlahUangKasir.Rows.Count - 1; i++)
			{
				string idKasir = this.dgvPOS_JumlahUangKasir["IDUSER", i].Value.ToString();
				double jumlahUang = MyConvert.ToDouble(this.dgvPOS_JumlahUangKasir["JUMLAH_UANG", i].Value);
				// Each insert writes the cashier id quoted with single quotes doubled, the amount
				// unquoted, and today's date text, separated by "; ".
				sqlInsert = sqlInsert + "insert into POS_JUMLAHUANGKASIR(kasir, jumlah_uang, tanggal) values ('" + idKasir.Replace("'", "''") + "', " + jumlahUang.ToString() + ", '" + tanggal + "'); ";
			}
			// With no data rows only the delete runs, which clears today's entries.
			FirebirdAccess.RunSQLScript(sqlHapus + sqlInsert);
		}
		/// <summary>
		/// Copies the purchasing and purchase-order settings into their controls. Unlike the sales
		/// tab, it reads no ini file and has no conditions, apart from the two combo indexes that
		/// must be within range.
		/// </summary>
		private void LoadPembelian()
		{
			this.cbPembelian_TampilkanDiskon.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon");
			this.cbPembelian_TampilkanGudang.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanGudang");
			this.cbPembelian_TampilkanHargaJual.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanHargaJual");
			this.cbPembelian_TampilkanKeterangan.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanKeterangan");
			this.cbPembelian_TampilkanPajak.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanPajak");
			this.cbPembelian_TampilkanOrder.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanOrder");
			this.cbPembelian_TampilkanStock.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanStock");
			this.cbPembelian_DiskonDalam.SelectedIndex = SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam");
			this.cbPembelian_DiskonPer.SelectedIndex = SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer");
			this.cbOrder_TampilkanDiskon.Checked = SetupProgram.GetBoolValueSetupProgram("OrderPembelian_TampilkanDiskon");
			this.cbOrder_TampilkanHarga.Checked = SetupProgram.GetBoolValueSetupProgram("OrderPembelian_TampilkanHarga");
			this.cbOrder_TampilkanTotal.Checked = SetupProgram.GetBoolValueSetupProgram("OrderPembelian_TampilkanTotal");
			this.cbPembelian_SetOrderSelesai.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_SetOrderSelesai");
			this.cbPembelian_MasukkanPajakKeHargaPokok.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_MasukkanPajakKeHargaPokok");
			this.cbPembelian_HitungTotalBuatBarisBaru.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_HitungTotalBuatBarisBaru");
			this.cbPembelian_EditFakturTanpaMutasi.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_EditFakturTanpaMutasi");
			this.cbPembelian_SplitFakturBerdasarKategori.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_SplitFakturBerdasarKategori");
			this.cbPembelian_JatuhTempoFormatTanggal.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_JatuhTempoFormatTanggal");
			this.cbPembelian_GunakanPesananSupplier.Checked = SetupProgram.GetBoolValueSetupProgram("Pembelian_GunakanPesananSupplier");
		}
		/// <summary>
		/// Fills the inventory tab from setup values. It includes the code-or-name choices for
		/// supplier and salesman, the stock-opname account, the expiry-batch method, and the
		/// visibility of the expiry and serial groups, which depends on Fitur flags.
		/// </summary>
		private void LoadPersediaan()
		{
			// Lines up the "other account" radio button with the HPP account radio button above it
			// before the values are set.
			this.rbPersediaan_OpnameGunakanAkunLainnya.Left = this.rbPersediaan_OpnameGunakanAkunHPP.Left;
			this.cbPersediaan_HPPdariHargaBeli.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_HPPdariHargaBeli");
			this.cbPersediaan_CekStockSebelumSimpan.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_CekStockSebelumSimpan");
			this.cbPersediaan_UpdateAfterEdit.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_UpdateAfterEdit");
			this.cbPersediaan_TampilkanGambar.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanGambar");
			this.cbPersediaan_SerialUnique.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SerialUnique");
			this.cbPersediaan_SerialIsDigit.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SerialIsDigit");
			this.cbPersediaan_BatasiPanjangSerial.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_BatasiPanjangSerial");
			// The serial length is stored as an integer and shown as text, so a missing setting
			// shows whatever GetIntValueSetupProgram returns for it.
			this.txtPersediaan_PanjangSerial.Text = SetupProgram.GetIntValueSetupProgram("Persediaan_PanjangSerial").ToString();
			this.cbPersediaan_Kode.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanKode");
			this.cbPersediaan_Kelompok.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanKelompok");
			this.cbPersediaan_Satuan.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanSatuan");
			this.cbPersediaan_Lokasi.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanLokasi");
			this.cbPersediaan_HargaBeli.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanHargaBeli");
			this.cbPersediaan_HPP.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanHPP");
			this.cbPersediaan_HargaJual.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanHargaJual");
			this.cbPersediaan_Merek.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanMerek");
			this.cbPersediaan_Supplier.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_Supplier");
			this.cbPersediaan_Ket.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanKet");
			this.cbPersediaan_SalesmanBeli.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SalesmanBeli");
			this.cbPersediaan_SalesmanJual.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SalesmanJual");
			// Each code-or-name radio pair is read only when its parent checkbox is on. Otherwise
			// the radios keep their existing state.
			if (this.cbPersediaan_Supplier.Checked)
			{
				this.rbPersediaan_SupplierKode.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SupplierKode");
				this.rbPersediaan_SupplierNama.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SupplierNama");
			}
			if (this.cbPersediaan_SalesmanBeli.Checked)
			{
				this.rbPersediaan_SalesmanBeliKode.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SalesmanBeliKode");
				this.rbPersediaan_SalesmanBeliNama.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SalesmanBeliNama");
			}
			if (this.cbPersediaan_SalesmanJual.Checked)
			{
				this.rbPersediaan_SalesmanJualKode.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SalesmanJualKode");
				this.rbPersediaan_SalesmanJualNama.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_SalesmanJualNama");
			}
			this.cbPersediaan_PopupKelompok.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupKelompok");
			this.cbPersediaan_PopupKode.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupKode");
			this.cbPersediaan_PopupLokasi.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupLokasi");
			this.cbPersediaan_PopupMerek.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupMerek");
			this.cbPersediaan_PopupSatuan.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSatuan");
			this.cbPersediaan_PopupKeterangan.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupKeterangan");
			this.cbPersediaan_PopupSupplier.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSupplier");
			this.cbPersediaan_PopUpSalesmanBeli.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopUpSalesmanBeli");
			this.cbPersediaan_PopUpSalesmanJual.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopUpSalesmanJual");
			// The popup options follow the same rule: the code-or-name choice is loaded only when
			// the matching popup checkbox is checked.
			if (this.cbPersediaan_PopupSupplier.Checked)
			{
				this.rbPersediaan_PopupSupplierKode.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSupplierKode");
				this.rbPersediaan_PopupSupplierNama.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopupSupplierNama");
			}
			if (this.cbPersediaan_PopUpSalesmanBeli.Checked)
			{
				this.rbPersediaan_PopUpSalesmanBeliKode.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopUpSalesmanBeliKode");
				this.rbPersediaan_PopUpSalesmanBeliNama.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopUpSalesmanBeliNama");
			}
			if (this.cbPersediaan_PopUpSalesmanJual.Checked)
			{
				this.rbPersediaan_PopUpSalesmanJualKode.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopUpSalesmanJualKode");
				this.rbPersediaan_PopUpSalesmanJualNama.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PopUpSalesmanJualNama");
			}
			this.rbPersediaan_OpnameGunakanAkunHPP.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_OpnameGunakanAkunHPP");
			// The "other account" radio is on whenever the stored account value is anything other
			// than "-1". The same value is kept in the Tag as the account code.
			this.rbPersediaan_OpnameGunakanAkunLainnya.Checked = (SetupProgram.GetStrValueSetupProgram("Persediaan_OpnameGunakanAkunLain") != "-1");
			this.txtPersediaan_OpnameGunakanAkunLain.Tag = SetupProgram.GetStrValueSetupProgram("Persediaan_OpnameGunakanAkunLain");
			// For a non-empty code the box shows "code - name", where the name is looked up in acc
			// by acc_code. For example, code "X" is shown as "X - " followed by the acc_name found
			// for "X".
			if (this.txtPersediaan_OpnameGunakanAkunLain.Tag != null && MyConvert.ToStr(this.txtPersediaan_OpnameGunakanAkunLain.Tag) != "")
			{
				this.txtPersediaan_OpnameGunakanAkunLain.Text = MyConvert.ToStr(this.txtPersediaan_OpnameGunakanAkunLain.Tag) + " - " + FirebirdAccess.MyLookup("acc_name", "acc", "acc_code", MyConvert.ToStr(this.txtPersediaan_OpnameGunakanAkunLain.Tag));
			}
			// The three expiry-selection radios (FIFO, FEFO, manual) are each set from their own
			// setup flag.
			this.rbPersediaan_EdMenggunakanFIFO.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanFIFO");
			this.rbPersediaan_EdMenggunakanFEFO.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanFEFO");
			this.rbPersediaan_EdMenggunakanManual.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_EdMenggunakanManual");
			this.cbPersediaan_PencarianMenggunakanBatch.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_PencarianMenggunakanBatch");
			this.cbPersediaan_CekEdBatch.Checked = SetupProgram.GetBoolValueSetupProgram("Persediaan_CekEdBatch");
			// The expiry controls are shown only when Fitur.UseExDate is set, and the serial
			// controls only when Fitur.MenggunakanSerial is set. The return after showing the
			// serial group just skips the line that hides it.
			if (Fitur.UseExDate)
			{
				this.gbControlEd.Visible = true;
			}
			else
			{
				this.gbControlEd.Visible = false;
			}
			if (Fitur.MenggunakanSerial)
			{
				this.gbControlSerial.Visible = true;
				return;
			}
			this.gbControlSerial.Visible = false;
		}
	}
}
