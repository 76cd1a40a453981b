/*
 * Moves settings between this setup form's controls and two stores: INI values, through
 * iniSetupApp or a fresh IniFile on SetupApp.ini, and a settings table read and written through
 * the SetupProgram helpers. LoadPOS fills the POS page from both stores, falling back to defaults
 * where a value is empty or zero. Most save steps come in pairs: a bool method validates input,
 * writes INI values and updates session variables in Variables or POSVar, and a string method
 * returns SQL fragments built by SetupProgram, which it joins but does not run. A false return
 * from a bool method means a message was shown or an exception was swallowed. SaveInfoPerusahaan
 * also uploads a chosen logo over HTTP and reloads the company table into
 * PublicTableAdapter.dtCompany.
 */
using LPrinterTest;
using System.Collections.Specialized;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Windows.Forms;
using FirebirdSql;
using MyComponents;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;

namespace BriviVan
{
    public partial class frmSetupApp : Form
    {
		/// <summary>
		/// Fills the POS page from the INI section POS and from the settings table, then calls
		/// LoadUangKasir as its last step. Flags stored in the INI file count as on only when the
		/// value is exactly "1". Sizes read from the table are applied only when they are nonzero.
		/// </summary>
		private void LoadPOS()
		{
			// Any value other than "1", including an empty or missing one, leaves the box
			// unchecked.
			if (this.iniSetupApp.IniReadValue("POS", "POS_OtomatisCetakStruk") == "1")
			{
				this.cbPOS_OtomatisCetakStruk.Checked = true;
			}
			else
			{
				this.cbPOS_OtomatisCetakStruk.Checked = false;
			}
			if (this.iniSetupApp.IniReadValue("POS", "POS_ScanBarcodeBuatBaru") == "1")
			{
				this.cbPOS_ScanBarcodeBuatBaru.Checked = true;
			}
			else
			{
				this.cbPOS_ScanBarcodeBuatBaru.Checked = false;
			}
			// These six flags come from the settings table through SetupProgram, not from the INI
			// section read above and below.
			this.cbPOS_BarcodeMenggunakanSerial.Checked = SetupProgram.GetBoolValueSetupProgram("POS_BarcodeMenggunakanSerial");
			this.cbPOS_BuatBarisBaru.Checked = SetupProgram.GetBoolValueSetupProgram("POS_BuatBarisBaru");
			this.cbPOS_TampilkanPiutangTotal.Checked = SetupProgram.GetBoolValueSetupProgram("POS_TampilkanPiutangTotal");
			this.cbPOS_HarusMenggunakanSalesman.Checked = SetupProgram.GetBoolValueSetupProgram("POS_HarusMenggunakanSalesman");
			this.cbPOS_HargaJualMinimum.Checked = SetupProgram.GetBoolValueSetupProgram("POS_HargaJualMinimum");
			this.cbPOS_TampilkanPanelInfoBarang.Checked = SetupProgram.GetBoolValueSetupProgram("POS_TampilkanPanelInfoBarang");
			// A stored zero counts as unset, so the control keeps its current value. For example,
			// a POS_TinggiGridHeader of 0 leaves txtPOS_TinggiGridHeader unchanged, while 28 sets
			// it to 28. The same pattern is used for the seven size values that follow, and each
			// one is read twice.
			if (SetupProgram.GetIntValueSetupProgram("POS_TinggiGridHeader") != 0)
			{
				this.txtPOS_TinggiGridHeader.Value = (decimal)SetupProgram.GetIntValueSetupProgram("POS_TinggiGridHeader");
			}
			if (SetupProgram.GetIntValueSetupProgram("POS_TinggiGridItem") != 0)
			{
				this.txtPOS_TinggiGridItem.Value = (decimal)SetupProgram.GetIntValueSetupProgram("POS_TinggiGridItem");
			}
			if (SetupProgram.GetIntValueSetupProgram("POS_FontGridHeader") != 0)
			{
				this.txtPOS_FontGridHeader.Value = (decimal)SetupProgram.GetIntValueSetupProgram("POS_FontGridHeader");
			}
			if (SetupProgram.GetIntValueSetupProgram("POS_FontGridItem") != 0)
			{
				this.txtPOS_FontGridItem.Value = (decimal)SetupProgram.GetIntValueSetupProgram("POS_FontGridItem");
			}
			if (SetupProgram.GetIntValueSetupProgram("POS_TinggiPanelBawah") != 0)
			{
				this.txtPOS_TinggiPanelBawah.Value = (decimal)SetupProgram.GetIntValueSetupProgram("POS_TinggiPanelBawah");
			}
			if (SetupProgram.GetIntValueSetupProgram("POS_TinggiTombol") != 0)
			{
				this.txtPOS_TinggiTombol.Value = (decimal)SetupProgram.GetIntValueSetupProgram("POS_TinggiTombol");
			}
			if (SetupProgram.GetIntValueSetupProgram("POS_LebarTombol") != 0)
			{
				this.txtPOS_LebarTombol.Value = (decimal)SetupProgram.GetIntValueSetupProgram("POS_LebarTombol");
			}
			if (SetupProgram.GetIntValueSetupProgram("POS_FontTombol") != 0)
			{
				this.txtPOS_FontTombol.Value = (decimal)SetupProgram.GetIntValueSetupProgram("POS_FontTombol");
			}
			// The rounding flag also controls whether its label and amount field are visible. When
			// the flag is off, the amount is reset to zero instead of being loaded.
			if (SetupProgram.GetBoolValueSetupProgram("POS_GunakanPembulatan"))
			{
				this.cbPOS_GunakanPembulatan.Checked = true;
				this.lbPembulatan.Visible = true;
				this.nmPOS_PembulatanPer.Visible = true;
				this.nmPOS_PembulatanPer.Value = (decimal)SetupProgram.GetCurrValueSetupProgram("POS_PembulatanPer");
			}
			else
			{
				this.cbPOS_GunakanPembulatan.Checked = false;
				this.lbPembulatan.Visible = false;
				this.nmPOS_PembulatanPer.Visible = false;
				this.nmPOS_PembulatanPer.Value = decimal.Zero;
			}
			// Follows the rounding pattern: the tuslah flag shows or hides the nominal label and
			// field, and the nominal is set to zero when the flag is off.
			if (SetupProgram.GetBoolValueSetupProgram("POS_ApotekTambahkanTuslah"))
			{
				this.cbPOS_ApotekTambahkanTuslah.Checked = true;
				this.lbApotekNominal1R.Visible = true;
				this.nmPOS_ApotekNominal1R.Visible = true;
				this.nmPOS_ApotekNominal1R.Value = (decimal)SetupProgram.GetCurrValueSetupProgram("POS_ApotekNominal1R");
			}
			else
			{
				this.cbPOS_ApotekTambahkanTuslah.Checked = false;
				this.lbApotekNominal1R.Visible = false;
				this.nmPOS_ApotekNominal1R.Visible = false;
				this.nmPOS_ApotekNominal1R.Value = decimal.Zero;
			}
			// An empty printer setting falls back to the name returned by
			// Printing.GetDefaultPrinter, so the box is never left blank because the INI value is
			// missing.
			if (this.iniSetupApp.IniReadValue("POS", "POS_Printer") == "")
			{
				this.txtPOS_Printer.Text = Printing.GetDefaultPrinter();
			}
			else
			{
				this.txtPOS_Printer.Text = this.iniSetupApp.IniReadValue("POS", "POS_Printer");
			}
			if (this.iniSetupApp.IniReadValue("POS", "POS_DotMatrixPrinter") == "1")
			{
				this.cbPOS_DotMatrixPrinter.Checked = true;
			}
			else
			{
				this.cbPOS_DotMatrixPrinter.Checked = false;
			}
			if (this.iniSetupApp.IniReadValue("POS", "POS_AutoCutter") == "1")
			{
				this.cbPOS_AutoCutter.Checked = true;
			}
			else
			{
				this.cbPOS_AutoCutter.Checked = false;
			}
			if (this.iniSetupApp.IniReadValue("POS", "POS_ContinuousForm") == "1")
			{
				this.cbPOS_ContinuousForm.Checked = true;
			}
			else
			{
				this.cbPOS_ContinuousForm.Checked = false;
			}
			// The footer spacing is stored as text in the INI file and converted with
			// MyConvert.ToInt32 before it is given to the control.
			this.txtPOS_JarakFooter.Value = MyConvert.ToInt32(this.iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
			// The port, display mode and first-line text are read only when the customer display
			// is enabled. Otherwise those three controls keep whatever they already held.
			if (this.iniSetupApp.IniReadValue("POS", "POS_UseCustomerDisplay") == "1")
			{
				this.cbPOS_UseCustomerDisplay.Checked = true;
				this.cmbPOS_PolePort.Text = this.iniSetupApp.IniReadValue("POS", "POS_PolePort");
				// The stored number is used directly as the combo's SelectedIndex, so it must
				// match the position of an item in cmbPOS_PoleTampilkan.
				this.cmbPOS_PoleTampilkan.SelectedIndex = MyConvert.ToInt32(this.iniSetupApp.IniReadValue("POS", "POS_PoleTampilkan"));
				this.txtPOS_PoleLine1.Text = this.iniSetupApp.IniReadValue("POS", "POS_PoleLine1");
			}
			else
			{
				this.cbPOS_UseCustomerDisplay.Checked = false;
			}
			// The cash drawer port is read only when the USB cash drawer is enabled, in the same
			// way as the customer display block above.
			if (this.iniSetupApp.IniReadValue("POS", "POS_UseCashDrawerUSB") == "1")
			{
				this.cbPOS_UseCashDrawerUSB.Checked = true;
				this.cmbPOS_CashDrawerPort.Text = this.iniSetupApp.IniReadValue("POS", "POS_CashDrawerPort");
			}
			else
			{
				this.cbPOS_UseCashDrawerUSB.Checked = false;
			}
			// The footer comes from the settings table. An empty stored footer is replaced by this
			// built-in text.
			string footerDefault = "Maaf Barang Yang Sudah di beli.\n\rTidak Dapat di Tukar atau di kembalikan.\n\rTerima Kasih Atas Kunjungan Anda.";
			if (SetupProgram.GetStrValueSetupProgram("POS_FooterStruk") == "")
			{
				this.txtPOS_FooterStruk.Text = footerDefault;
			}
			else
			{
				this.txtPOS_FooterStruk.Text = SetupProgram.GetStrValueSetupProgram("POS_FooterStruk");
			}
			// An empty receipt file setting falls back to the report file name "Struk
			// Penjualan.frx".
			if (this.iniSetupApp.IniReadValue("POS", "POS_FileStruk") == "")
			{
				txtPOS_FileStruk.Text = "Struk Penjualan.frx";
			}
			else
			{
				txtPOS_FileStruk.Text = this.iniSetupApp.IniReadValue("POS", "POS_FileStruk");
			}
			this.LoadUangKasir();
		}

		/// <summary>
		/// Uploads a newly chosen logo, if there is one, and then reloads every company row into
		/// PublicTableAdapter.dtCompany. It does not use the UPDATE text from
		/// sqlSaveInfoPerusahaan. Any exception from the upload or the query is caught and returns
		/// false without a message.
		/// </summary>
		private bool SaveInfoPerusahaan()
		{
			try
			{
				// A non-null Tag on the logo picture box holds the file path of the chosen logo.
				// Without one, only the company table reload runs.
				if (this.pbInfo_Logo.Tag != null)
				{
					// ServicePointManager.SecurityProtocol is process-wide, so this setting also
					// applies to later HTTP requests made by the application.
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
					string url = MyDB.ServiceUrl + "/api/barang/upload";
					string path = MyConvert.ToStr(this.pbInfo_Logo.Tag);
					System.Collections.Specialized.NameValueCollection dataItem = new System.Collections.Specialized.NameValueCollection();
					System.Collections.Specialized.NameValueCollection fileItem = new System.Collections.Specialized.NameValueCollection();
					// The upload sends the form field idbarang with the value "logo" and the file
					// under the field name "file" to the barang upload endpoint under
					// MyDB.ServiceUrl.
					dataItem.Add("idbarang", "logo");
					fileItem.Add("file", path);

					UploadService.sendHttpRequest(url, dataItem, fileItem);
				}

				// Re-reads the whole company table so that the in-memory copy matches what is
				// stored.
				PublicTableAdapter.dtCompany = FirebirdAccess.GetDataTable("select * from company");

			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Builds one UPDATE statement that sets ten Company columns from the info text boxes. It
		/// ends in "; " so it can be joined with other statements. This method only returns the
		/// text and does not run it.
		/// </summary>
		private string sqlSaveInfoPerusahaan()
		{
			string nama = MyFunction.KoreksiTandaPetikString(this.txtInfo_Nama.Text);
			string alamat = MyFunction.KoreksiTandaPetikString(this.txtInfo_Alamat.Text);
			string fax = MyFunction.KoreksiTandaPetikString(this.txtInfo_Fax.Text);
			string noIzin = MyFunction.KoreksiTandaPetikString(this.txtInfo_NoIzin.Text);
			string noSika = MyFunction.KoreksiTandaPetikString(this.txtInfo_NoSIKA.Text);
			string noStra = MyFunction.KoreksiTandaPetikString(this.txtInfo_NoSTRA.Text);
			string pjawabAlamat = MyFunction.KoreksiTandaPetikString(this.txtInfo_PJawabAlamat.Text);
			string pjawabJabatan = MyFunction.KoreksiTandaPetikString(this.txtInfo_PJawabJabatan.Text);
			string pjawabNama = MyFunction.KoreksiTandaPetikString(this.txtInfo_PJawabNama.Text);
			string telp = MyFunction.KoreksiTandaPetikString(this.txtInfo_Telp.Text);
			// There is no WHERE clause, so every row of Company gets these values.
			// Each value has passed through KoreksiTandaPetikString before being placed inside
			// single quotes.
			return "Update Company set COMPANYNAME = '" + nama + "', ALAMAT1 = '" + alamat + "', FAX = '" + fax + "', NOIZIN = '" + noIzin + "', LAIN_SIKA = '" + noSika + "', LAIN_STRA = '" + noStra + "', PJAWAB_NAMA = '" + pjawabNama + "', PJAWAB_ALAMAT = '" + pjawabAlamat + "', PJAWAB_JABATAN = '" + pjawabJabatan + "', TELP = '" + telp + "' ; ";
		}

		/// <summary>
		/// Writes the general settings to SetupApp.ini in the application folder through a new
		/// IniFile instance, not through iniSetupApp. It also updates the session's default
		/// warehouse and department in Variables, so they take effect without a reload. Any
		/// exception returns false without a message.
		/// </summary>
		private bool SaveSetupUmum()
		{
			try
			{
				IniFile iniFile = new IniFile(Variables.appPath + "\\SetupApp.ini");
				iniFile.IniWriteValue("SETUPUMUM", "Setting_GudangDefault", MyConvert.ToStr(this.txtSetupGudangDefault.Tag));
				// The warehouse id stays a string in both the INI file and Variables. The
				// department id below is converted to an int for Variables but written to the INI
				// file as a string.
				Variables.DefaultGudang = MyConvert.ToStr(this.txtSetupGudangDefault.Tag);
				Variables.DefaultGudangName = this.txtSetupGudangDefault.Text;
				iniFile.IniWriteValue("SETUPUMUM", "Setting_DeptDefault", MyConvert.ToStr(this.txtSetupDeptDefault.Tag));
				Variables.DefaultDept = MyConvert.ToInt32(this.txtSetupDeptDefault.Tag);
				Variables.DefaultDeptName = this.txtSetupDeptDefault.Text;
				// Each checkbox is written as "1" or "0", which is the form LoadPOS and other
				// readers test for with == "1".
				if (this.cbGlobal_FilterDataPerDept.Checked)
				{
					iniFile.IniWriteValue("SETUPUMUM", "FilterDataPerDept", "1");
				}
				else
				{
					iniFile.IniWriteValue("SETUPUMUM", "FilterDataPerDept", "0");
				}
				if (this.cbGlobal_CetakFakturPilihFile.Checked)
				{
					iniFile.IniWriteValue("SETUPUMUM", "CetakFakturPilihFile", "1");
				}
				else
				{
					iniFile.IniWriteValue("SETUPUMUM", "CetakFakturPilihFile", "0");
				}
				// The number format is stored as its combo SelectedIndex converted to text, so it
				// depends on the order of the combo's items.
				iniFile.IniWriteValue("SETUPUMUM", "Global_FormatingNumber", MyConvert.ToStr(this.cbGlobal_FormatingNumber.SelectedIndex));
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns settings-table SQL for two combo choices, stored by SelectedIndex. An index of
		/// -1, meaning nothing is selected, is passed on unchanged.
		/// </summary>
		private string sqlSaveSetupUmum()
		{
			string sSql = "";
			sSql = SetupProgram.sqlSaveIntTableSetupProgram(this.cbGlobal_PopupPelangganBy.SelectedIndex, "Global_PopupPelangganBy") + SetupProgram.sqlSaveIntTableSetupProgram(this.cbGlobal_FormDataNama.SelectedIndex, "Global_FormDataNama");
			return sSql;
		}

		/// <summary>
		/// Checks the discount settings first. If either discount combo is blank while discounts
		/// are shown, it shows a message, switches multiPanel1 to the sales page, focuses the empty
		/// combo and returns false before writing anything. After that it writes the sales INI
		/// values and updates POSVar, and it always returns true.
		/// </summary>
		private bool SavePenjualan()
		{
			if (this.cbPenjualan_TampilkanDiskon.Checked)
			{
				// The check uses the combo's Text, so typed or selected text passes, and only an
				// empty string fails.
				if (this.cbPenjualan_DiskonDalam.Text == "")
				{
					MessageBox.Show("Diskon Penjualan belum ditentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.multiPanel1.SelectedPage = this.pgPenjualan;
					this.cbPenjualan_DiskonDalam.Focus();
					return false;
				}
				if (this.cbPenjualan_DiskonPer.Text == "")
				{
					MessageBox.Show("Diskon Per belum ditentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.multiPanel1.SelectedPage = this.pgPenjualan;
					this.cbPenjualan_DiskonPer.Focus();
					return false;
				}
			}
			// The default customer's id is taken from the text box's Tag and its display name from
			// Text. POSVar is updated so the running session uses the new customer at once.
			this.iniSetupApp.IniWriteValue("PENJUALAN", "Penjualan_PelangganUmum", MyConvert.ToStr(this.txtPelangganUmum.Tag));
			POSVar.IDPelanggan = MyConvert.ToStr(this.txtPelangganUmum.Tag);
			POSVar.NamaPelanggan = this.txtPelangganUmum.Text;
			this.iniSetupApp.IniWriteValue("PENJUALAN", "Penjualan_FileFaktur", this.txtPenjualan_FileFaktur.Text);
			this.iniSetupApp.IniWriteValue("PENJUALAN", "Penjualan_FileRetur", this.txtPenjualan_FileRetur.Text);
			this.iniSetupApp.IniWriteValue("PENJUALAN", "Penjualan_Printer", this.txtPenjualan_Printer.Text);
			if (this.cbPenjualan_DotMatrix.Checked)
			{
				this.iniSetupApp.IniWriteValue("PENJUALAN", "Penjualan_DotMatrixPrinter", "1");
			}
			else
			{
				this.iniSetupApp.IniWriteValue("PENJUALAN", "Penjualan_DotMatrixPrinter", "0");
			}
			// SavePoin runs only when usepoinpenjualan.dll is present in the application folder.
			// The file's existence acts as the switch for the points feature.
			if (File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
			{
				this.SavePoin();
			}
			if (this.cbPenjualan_HargaJualIncTaxService.Checked)
			{
				this.iniSetupApp.IniWriteValue("PENJUALAN", "Penjualan_HargaJualIncTaxService", "1");
			}
			else
			{
				this.iniSetupApp.IniWriteValue("PENJUALAN", "Penjualan_HargaJualIncTaxService", "0");
			}
			return true;
		}

		/// <summary>
		/// Returns settings-table SQL for the sales options. The two order sub-options,
		/// ReOrderPenjualan and PenolakanOrder, keep their checkbox values only while
		/// ControlPenarikanOrder is checked. Otherwise both are stored as false; for example, with
		/// the control off and reorder checked, Penjualan_ReOrderPenjualan is saved as false.
		/// </summary>
		private string sqlSavePenjualan()
		{
			string sSql = "";
			sSql = SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_TampilkanDiskon.Checked, "Penjualan_TampilkanDiskon") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_TampilkanGudang.Checked, "Penjualan_TampilkanGudang") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_TampilkanKeterangan.Checked, "Penjualan_TampilkanKeterangan") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_TampilkanPajak.Checked, "Penjualan_TampilkanPajak") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_TampilkanService.Checked, "Penjualan_TampilkanService") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_TampilkanOrder.Checked, "Penjualan_TampilkanOrder") + SetupProgram.sqlSaveIntTableSetupProgram(this.cbPenjualan_DiskonDalam.SelectedIndex, "Penjualan_DiskonDalam") + SetupProgram.sqlSaveIntTableSetupProgram(this.cbPenjualan_DiskonPer.SelectedIndex, "Penjualan_DiskonPer") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_TampilkanStock.Checked, "Penjualan_TampilkanStock") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_PembHutangPiutangSimple.Checked, "Penjualan_PembHutangPiutangSimple") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_SplitFakturBerdasarKategori.Checked, "Penjualan_SplitFakturBerdasarKategori") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_DaftarPenjualanPerTanggal.Checked, "Penjualan_DaftarPenjualanPerTanggal") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_SetOrderSelesai.Checked, "Penjualan_SetOrderSelesai") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_JatuhTempoFormatTanggal.Checked, "Penjualan_JatuhTempoFormatTanggal");
			if (this.cbPenjualan_ControlPenarikanOrder.Checked)
			{
				// A literal true is passed because this branch is reached only when
				// ControlPenarikanOrder is checked.
				sSql += SetupProgram.sqlSaveBoolTableSetupProgram(true, "Penjualan_ControlPenarikanOrder") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_ReOrderPenjualan.Checked, "Penjualan_ReOrderPenjualan") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_PenolakanOrder.Checked, "Penjualan_PenolakanOrder");
			}
			else
			{
				sSql += SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPenjualan_ControlPenarikanOrder.Checked, "Penjualan_ControlPenarikanOrder") + SetupProgram.sqlSaveBoolTableSetupProgram(false, "Penjualan_ReOrderPenjualan") + SetupProgram.sqlSaveBoolTableSetupProgram(false, "Penjualan_PenolakanOrder");
			}
			return sSql;
		}

		/// <summary>
		/// Only validates and writes nothing. Like SavePenjualan, it requires both purchase
		/// discount combos to have text when discounts are shown, and on failure it switches
		/// multiPanel1 to pgPembelian.
		/// </summary>
		private bool SavePembelian()
		{
			if (this.cbPembelian_TampilkanDiskon.Checked)
			{
				if (this.cbPembelian_DiskonDalam.Text == "")
				{
					MessageBox.Show("Diskon Pembelian belum ditentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.multiPanel1.SelectedPage = this.pgPembelian;
					this.cbPembelian_DiskonDalam.Focus();
					return false;
				}
				if (this.cbPembelian_DiskonPer.Text == "")
				{
					MessageBox.Show("Diskon Per belum ditentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.multiPanel1.SelectedPage = this.pgPembelian;
					this.cbPembelian_DiskonPer.Focus();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Returns settings-table SQL for the purchase options. This includes three purchase-order
		/// display flags stored under OrderPembelian_ keys, which come from the cbOrder_ checkboxes
		/// rather than the cbPembelian_ ones.
		/// </summary>
		private string sqlSavePembelian()
		{
			string sSql = "";
			sSql = SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_TampilkanDiskon.Checked, "Pembelian_TampilkanDiskon") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_TampilkanGudang.Checked, "Pembelian_TampilkanGudang") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_TampilkanHargaJual.Checked, "Pembelian_TampilkanHargaJual") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_TampilkanKeterangan.Checked, "Pembelian_TampilkanKeterangan") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_TampilkanPajak.Checked, "Pembelian_TampilkanPajak") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_TampilkanOrder.Checked, "Pembelian_TampilkanOrder") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_TampilkanStock.Checked, "Pembelian_TampilkanStock") + SetupProgram.sqlSaveIntTableSetupProgram(this.cbPembelian_DiskonDalam.SelectedIndex, "Pembelian_DiskonDalam") + SetupProgram.sqlSaveIntTableSetupProgram(this.cbPembelian_DiskonPer.SelectedIndex, "Pembelian_DiskonPer") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbOrder_TampilkanDiskon.Checked, "OrderPembelian_TampilkanDiskon") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbOrder_TampilkanHarga.Checked, "OrderPembelian_TampilkanHarga") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbOrder_TampilkanTotal.Checked, "OrderPembelian_TampilkanTotal") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_SetOrderSelesai.Checked, "Pembelian_SetOrderSelesai") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_MasukkanPajakKeHargaPokok.Checked, "Pembelian_MasukkanPajakKeHargaPokok") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_HitungTotalBuatBarisBaru.Checked, "Pembelian_HitungTotalBuatBarisBaru") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_EditFakturTanpaMutasi.Checked, "Pembelian_EditFakturTanpaMutasi") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_SplitFakturBerdasarKategori.Checked, "Pembelian_SplitFakturBerdasarKategori") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_JatuhTempoFormatTanggal.Checked, "Pembelian_JatuhTempoFormatTanggal") + SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPembelian_GunakanPesananSupplier.Checked, "Pembelian_GunakanPesananSupplier");
			return sSql;
		}

		/// <summary>
		/// Validates the serial length when limiting is on, and checks the opname account when the
		/// other-account option is chosen. Either failure shows a message, switches to
		/// pgPersediaan, focuses the field and returns false. It then sets Variables.MetodeKeluarED
		/// to 1, 2 or 3 from the expiry radios. If no radio is checked, the previous value is kept.
		/// </summary>
		private bool SavePersediaan()
		{
			try
			{
				if (this.cbPersediaan_BatasiPanjangSerial.Checked)
				{
					// If MyConvert.ToInt32 throws on this text, the catch below reports that the
					// serial must be made of digits. Any other exception inside the try block gets
					// the same message.
					MyConvert.ToInt32(this.txtPersediaan_PanjangSerial.Text);
					// A length of zero or less is rejected. For example, "0" or "-3" fails here,
					// while "12" passes.
					if (MyConvert.ToInt32(this.txtPersediaan_PanjangSerial.Text) <= 0)
					{
						MessageBox.Show("Panjang Serial Harus Lebih besar dari 0.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						this.multiPanel1.SelectedPage = this.pgPersediaan;
						this.txtPersediaan_PanjangSerial.Focus();
						return false;
					}
				}
			}
			catch
			{
				MessageBox.Show("Serial Harus Menggunakan Digit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.multiPanel1.SelectedPage = this.pgPersediaan;
				this.txtPersediaan_PanjangSerial.Focus();
				return false;
			}
			if (this.rbPersediaan_OpnameGunakanAkunLainnya.Checked)
			{
				// A missing or empty tag, or "-1", counts as an unset account here.
				string akunOpname = MyConvert.ToStr(this.txtPersediaan_OpnameGunakanAkunLain.Tag);
				if (string.IsNullOrEmpty(akunOpname) || akunOpname == "-1")
				{
					MessageBox.Show("Akun Opname Belum di Tentukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.multiPanel1.SelectedPage = this.pgPersediaan;
					this.txtPersediaan_OpnameGunakanAkunLain.Focus();
					return false;
				}
			}
			// The expiry method is kept in memory as 1 for FIFO, 2 for FEFO or 3 for manual.
			// sqlSavePersediaan stores the same choice in the table as three separate bool
			// settings.
			if (this.rbPersediaan_EdMenggunakanFIFO.Checked)
			{
				Variables.MetodeKeluarED = 1;
			}
			else if (this.rbPersediaan_EdMenggunakanFEFO.Checked)
			{
				Variables.MetodeKeluarED = 2;
			}
			else if (this.rbPersediaan_EdMenggunakanManual.Checked)
			{
				Variables.MetodeKeluarED = 3;
			}
			return true;
		}

		/// <summary>
		/// Returns settings-table SQL for the inventory options. Serial length is converted from
		/// text and saved whether or not limiting is checked. Each supplier or salesman Kode/Nama
		/// radio pair is added only when its parent checkbox is checked, so with the parent
		/// unchecked this SQL leaves those stored pairs alone.
		/// </summary>
		private string sqlSavePersediaan()
		{
			string sSql = "";
			sSql = SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_HPPdariHargaBeli.Checked, "Persediaan_HPPdariHargaBeli")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_CekStockSebelumSimpan.Checked, "Persediaan_CekStockSebelumSimpan")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_UpdateAfterEdit.Checked, "Persediaan_UpdateAfterEdit")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_TampilkanGambar.Checked, "Persediaan_TampilkanGambar")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_SerialUnique.Checked, "Persediaan_SerialUnique")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_SerialIsDigit.Checked, "Persediaan_SerialIsDigit")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_BatasiPanjangSerial.Checked, "Persediaan_BatasiPanjangSerial")
				+ SetupProgram.sqlSaveIntTableSetupProgram(MyConvert.ToInt32(this.txtPersediaan_PanjangSerial.Text), "Persediaan_PanjangSerial")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_Kode.Checked, "Persediaan_TampilkanKode")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_Kelompok.Checked, "Persediaan_TampilkanKelompok")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_Satuan.Checked, "Persediaan_TampilkanSatuan")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_Lokasi.Checked, "Persediaan_TampilkanLokasi")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_HargaBeli.Checked, "Persediaan_TampilkanHargaBeli")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_HPP.Checked, "Persediaan_TampilkanHPP")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_HargaJual.Checked, "Persediaan_TampilkanHargaJual")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_Merek.Checked, "Persediaan_TampilkanMerek")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_Supplier.Checked, "Persediaan_Supplier")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_SalesmanBeli.Checked, "Persediaan_SalesmanBeli")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_SalesmanJual.Checked, "Persediaan_SalesmanJual")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_Ket.Checked, "Persediaan_TampilkanKet");
			// The supplier column's Kode/Nama choice is written only while the supplier column is
			// shown.
			if (this.cbPersediaan_Supplier.Checked)
			{
				sSql += SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_SupplierKode.Checked, "Persediaan_SupplierKode")
					+ SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_SupplierNama.Checked, "Persediaan_SupplierNama");
			}
			// The Kode/Nama choice for the buying salesman column follows the same rule as the
			// supplier pair above.
			if (this.cbPersediaan_SalesmanBeli.Checked)
			{
				sSql += SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_SalesmanBeliKode.Checked, "Persediaan_SalesmanBeliKode")
					+ SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_SalesmanBeliNama.Checked, "Persediaan_SalesmanBeliNama");
			}
			if (this.cbPersediaan_SalesmanJual.Checked)
			{
				sSql += SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_SalesmanJualKode.Checked, "Persediaan_SalesmanJualKode")
					+ SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_SalesmanJualNama.Checked, "Persediaan_SalesmanJualNama");
			}
			// Popup column flags are saved unconditionally. Their dependent Kode/Nama pairs below
			// are gated in the same way as the display columns above.
			sSql += SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PopupKelompok.Checked, "Persediaan_PopupKelompok")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PopupKode.Checked, "Persediaan_PopupKode")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PopupLokasi.Checked, "Persediaan_PopupLokasi")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PopupMerek.Checked, "Persediaan_PopupMerek")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PopupSatuan.Checked, "Persediaan_PopupSatuan")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PopupKeterangan.Checked, "Persediaan_PopupKeterangan")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PopupSupplier.Checked, "Persediaan_PopupSupplier")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PopUpSalesmanBeli.Checked, "Persediaan_PopUpSalesmanBeli")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PopUpSalesmanJual.Checked, "Persediaan_PopUpSalesmanJual");
			// The popup supplier Kode/Nama choice is written only when the popup supplier column
			// is checked.
			if (this.cbPersediaan_PopupSupplier.Checked)
			{
				sSql += SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_PopupSupplierKode.Checked, "Persediaan_PopupSupplierKode")
					+ SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_PopupSupplierNama.Checked, "Persediaan_PopupSupplierNama");
			}
			if (this.cbPersediaan_PopUpSalesmanBeli.Checked)
			{
				sSql += SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_PopUpSalesmanBeliKode.Checked, "Persediaan_PopUpSalesmanBeliKode")
					+ SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_PopUpSalesmanBeliNama.Checked, "Persediaan_PopUpSalesmanBeliNama");
			}
			if (this.cbPersediaan_PopUpSalesmanJual.Checked)
			{
				sSql += SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_PopUpSalesmanJualKode.Checked, "Persediaan_PopUpSalesmanJualKode")
					+ SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_PopUpSalesmanJualNama.Checked, "Persediaan_PopUpSalesmanJualNama");
			}
			// The other-account Tag is saved even when the HPP account option is chosen, in which
			// case it may be empty or "-1", because SavePersediaan checks it only for the
			// other-account option. The three expiry radios are stored as separate bools here.
			sSql += SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_OpnameGunakanAkunHPP.Checked, "Persediaan_OpnameGunakanAkunHPP")
				+ SetupProgram.sqlSaveStrTableSetupProgram(MyConvert.ToStr(this.txtPersediaan_OpnameGunakanAkunLain.Tag), "Persediaan_OpnameGunakanAkunLain")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_EdMenggunakanFIFO.Checked, "Persediaan_EdMenggunakanFIFO")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_EdMenggunakanFEFO.Checked, "Persediaan_EdMenggunakanFEFO")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.rbPersediaan_EdMenggunakanManual.Checked, "Persediaan_EdMenggunakanManual")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_PencarianMenggunakanBatch.Checked, "Persediaan_PencarianMenggunakanBatch")
				+ SetupProgram.sqlSaveBoolTableSetupProgram(this.cbPersediaan_CekEdBatch.Checked, "Persediaan_CekEdBatch");
			return sSql;
		}
    }
}
